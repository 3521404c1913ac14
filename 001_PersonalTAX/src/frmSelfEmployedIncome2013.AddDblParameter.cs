/*
 * Edits the self-employed trade records of one client and tax year, moving between a trade list
 * and a set of section pages. The linkLabel handlers, NextInvoke and BackInvoke hide every page
 * through PanelVisibleFalse, show the chosen panels and resize pnl_Body. Leaving a page for the
 * list runs a chain of Validate methods and then SaveData. Edit handlers set boolChange, and
 * SaveData writes the current trade's record only while it is set; boolHome records whether the
 * list is showing. Account figures come from one of three imports, and each one computes adjusted
 * profit through SaveDataSdjustedTotal, which reads and writes the PTaxAdjustedProfitsSchedule row
 * for the trade. BriteRel supplies the shared client, year, connection string, status, skin name
 * and validation flag.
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
    // Members of frmSelfEmployedIncome2013 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2013
    {
        // from frmSelfEmployedIncome2014
        public static void AddDblParameter(
          SqlCommand objCmd,
          string strParameterName,
          double dblValue)
        {
            // SqlDbType.Float is SQL Server's 8-byte float, which holds a .NET double without
            // loss. The value is then set by looking the parameter up by name, so strParameterName
            // must be the same string that was just added. SaveDataSdjustedTotal clears the
            // collection before it adds a second set, so names never repeat within one command
            // there.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            // The cast boxes the double, because SqlParameter.Value is typed as object.
            objCmd.Parameters[strParameterName].Value = (object)dblValue;
        }

        // from frmSelfEmployedIncome2014
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            // Same pattern as AddDblParameter, with SqlDbType.Int for whole-number keys.
            // SaveDataSdjustedTotal uses it for ClientID, PTaxYearID and TradeNo in both its
            // select and its write.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = (object)intValue;
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // While boolHome is true the trade list is showing and there is no page to step back
            // from, so the call does nothing.
            if (boolHome == false)
            {
                // intUtag is the number of the page being left. Each case opens the page before
                // it: tag 3 calls linkLabel2_Click, which shows the capital allowances and losses
                // panels, and tag 2 calls linkLabel1_Click, which shows the trade details page.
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
                        break;
                    // Tag 1, or any tag outside 2 to 6, leaves the pages for the trade list. Each
                    // Validate method sets BriteRel.Validate to true when its check fails, and the
                    // chain stops at the first failure, so the user stays on the page and nothing
                    // is saved.
                    default:
                        // The flag is cleared first, so a true value left over from an earlier
                        // check cannot stop this run before any check has been made.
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
                        // Validation passed. SaveData writes only if boolChange is set, so leaving
                        // an unedited trade costs no database write.
                        SaveData();
                        // Every section page is hidden before the list is shown, so no page is
                        // drawn over the list.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // The body is sized around the list: the list sits 18 from the top and the
                        // link panel 5 below it. With a list height of 300, pnl_Link.Top becomes
                        // 323 and the body height becomes 323 plus the link panel's height plus 5.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // With boolHome set, later Next and Back calls do nothing until a page is
                        // opened again and clears it.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        // The list is reloaded so it shows the record just saved. The status
                        // markers are then reset and set again for the selected trade.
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
            // Each current-year check runs before its prior-year partner, because a prior-year
            // check such as CheckStatus190 reads the visibility that the current-year check has
            // just set.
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

            // The layout arithmetic matches the return to the trade list in NextInvoke and
            // BackInvoke, so the body ends up the same size whichever path shows the list.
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
            // BackColor is the top colour and BackColor2 the bottom colour of the vertical
            // gradient. UseBackColor must be true for a DevExpress panel to use these appearance
            // colours instead of the skin's. panelControl17 is not in this list, so after another
            // theme has run it keeps that theme's colours.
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
            // These labels are forced to black. The other theme methods shown here do not set
            // label colours, so after switching from this theme the labels stay black.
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
        // adapted: statements on controls this year's form does not have are left out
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
            // Same four-value pattern as the other themes: top colour, bottom colour, vertical
            // mode, and the flag that makes DevExpress use them.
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

            panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            // panelControl15 is painted a second time with the same four values, so the panel
            // looks the same whichever of the two blocks runs last.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(234, 252, 255);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(154, 213, 248);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;


            #endregion
        }

        // from frmSelfEmployedIncome2014
        // adapted: statements on controls this year's form does not have are left out
        /// <summary>
        /// Gives the same panels as ChangeThemeLiquidSky a vertical gradient from (237, 240, 253)
        /// to (166, 181, 201). It sets the same four values per panel, so either theme method can
        /// follow the other and the last call decides every panel's look. Both methods need the
        /// same panel list.
        /// </summary>
        public void ChangeThemeLondonLiquidSky()//PAINT THE PANEL
        {
            
            #region SET COLOUR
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

            // This repeats the earlier panelControl15 block with identical values, so the panel's
            // final appearance does not depend on it.
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 240, 253);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(166, 181, 201);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;


            #endregion
        }

        // from frmSelfEmployedIncome2014
        // adapted: statements on controls this year's form does not have are left out
        public void ChangeThemeOffice2007Silver()
        {
            // Paints the same set of panels as ChangeThemeLiquidSky, including panelControl17,
            // with a gradient from near-white at the top to a light grey-blue at the bottom. All
            // four appearance values are set for each panel, so this theme fully replaces
            // whichever theme ran before it on these panels.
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
        }

        // from frmSelfEmployedIncome2014
        // adapted: statements on controls this year's form does not have are left out
        public void ChangeThemeStardust()
        {
            // Here the darker colour is BackColor and the near-white colour is BackColor2, so
            // unlike the other themes the gradient runs from dark at the top to light at the
            // bottom. The panel list is the same as in the Office 2007 Silver method.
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
        }

        // from frmSelfEmployedIncome2015
		public void ChangeTradeNo()
		{
			// Keeps a copy of the trade number as it is at this call. Later changes to intTradeNo
			// leave intOldTradeno unchanged until this is called again.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome2012
        private void CheckStatus18()
        {
            // pic18 shows only when the rezoning gains box gives a value above 0. Any value that
            // is not above 0 hides it.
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
            // A positive current-year PRSI amount shows pic19 and hides the prior-year marker
            // pic190, so the two markers are never both showing after this branch. Otherwise pic19
            // is hidden and pic190 is left for CheckStatus190 to decide.
            if (SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim()) > 0) {
                pic19.Visible = true;
                pic190.Visible = false;
                return;
            }
            this.pic19.Visible = false;
		}

        // from frmSelfEmployedIncome2020
        private void CheckStatus190() {
            // pic190 is shown only when pic19 is hidden and the prior-year PRSI amount is
            // positive. It is then moved onto pic19's position so the two markers share one spot.
            // This method never hides pic190, so it must run after CheckStatus19, which does the
            // hiding.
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
            // The skin name must match a case string exactly, including case and spacing;
            // "Office2003" has no space while the 2007 names do. The switch has no default branch.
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

        // from frmSelfEmployedIncome2014
        private void ClearAccounts()
        {
            // Empties the current-year account boxes so that a file import which lacks a row
            // leaves that box blank instead of showing an older figure. The adjusted net profit
            // and loss boxes are not in this list; the import recomputes them after it fills the
            // others.
            this.txt_sales_cy.Text = "";
            this.txt_govnreceipts_cy.Text = "";
            this.txt_otherincome_cy.Text = "";
            this.txt_purchases_cy.Text = "";
            this.txt_tradeprofit_cy.Text = "";
            this.txt_staffcosts_cy.Text = "";
            this.txt_subcontractors_cy.Text = "";
            this.txt_consproffees_cy.Text = "";
            this.txt_motortravelsubsist_cy.Text = "";
            this.txt_repairsrenewals_cy.Text = "";
            this.txt_depreciation_cy.Text = "";
            this.txt_provisionbaddebts_cy.Text = "";
            this.txt_provisionbaddebtsneg_cy.Text = "";
            this.txt_expensesother_cy.Text = "";
            this.txt_capitalintroduced_cy.Text = "";
            this.txt_drawings_cy.Text = "";
            this.txt_closingbalance_cy.Text = "";
            this.txt_closingbalanceneg_cy.Text = "";
            this.txt_stock_cy.Text = "";
            this.txt_debtors_cy.Text = "";
            this.txt_bankdebit_cy.Text = "";
            this.txt_bankcredit_cy.Text = "";
            this.txt_clientaccbalancedebit_cy.Text = "";
            this.txt_clientaccbalancecredit_cy.Text = "";
            this.txt_creditorsaccruals_cy.Text = "";
            this.txt_taxcreditors_cy.Text = "";
            this.txt_assets_cy.Text = "";
            this.txt_assetsneg_cy.Text = "";
            this.txt_profit_cy.Text = "";
            this.txt_loss_cy.Text = "";
            this.txt_motorexpenseless250_cy.Text = "";
            this.txt_donation_cy.Text = "";
            this.txt_lightheatphoneless250_cy.Text = "";
            this.txt_gainssaleassets_cy.Text = "";
            this.txt_losssaleassets_cy.Text = "";
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Deletes the stored adjusted-profit schedule for this trade, zeroes the three add-backs,
        /// and resets the adjusted figures to the unadjusted profit or loss.
        /// </summary>
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            // If RelateMessage.MsgDelete returns false, the else branch only hides the popup and
            // nothing is deleted or changed.
            if (RelateMessage.MsgDelete())
            {

                // The row is deleted by client, tax year and trade, which are the same three keys
                // that SaveDataSdjustedTotal looks up. Its next call therefore finds no row and
                // takes the insert branch, so all stored add-backs and deductions count as zero
                // from then on.
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();

                // The three add-back boxes are zeroed so the screen matches the deleted schedule.
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);


                double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
                double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);


                // With the add-backs gone, the adjusted figures fall back to the unadjusted profit
                // or loss. If both are nonzero, the profit test runs second and wins: a profit of
                // 5000 and a loss of 200 give an adjusted profit of 5000 and an adjusted loss of
                // 0. If both are zero, neither branch runs and the adjusted boxes keep their
                // earlier values.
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


                // SaveData writes nothing unless boolChange is true, so the flag is forced here to
                // make the zeroed values reach the database.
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
            // Disables the current-year panels and the controls inside them so the current-year
            // figures cannot be edited.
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

            // panelControl2 and panelControl11 are disabled along with their labels and inner
            // panels, so every control inside them is disabled as well.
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

            ClearSchedule.Enabled = false;
            // Removing the handler means ClearSchedule_Click will not run even if the button is
            // enabled again later; the handler must be added back as well. In C#, removing a
            // handler that is not attached has no effect and does not throw.
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // gridControl1_Click and gridView1_DoubleClick call this for trade numbers above 8.
            // The ten panels listed here must match the list in EnabledLastyearDetails, or some
            // panels would stay hidden after switching back to a lower trade.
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
            // This is the counterpart of DisabledLastyearDetails and is called for trades 1 to 8.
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
            // 0 means no accounts year was found. The AccountsYearID > 0 test further down sends
            // that case to the "not matching" message.
            int AccountsYearID = 0;

            // When intNoofRAPAccounts is above 1, the accounts year is chosen by the year of the
            // Accounts From date, so that date must be filled in. With one set of accounts or
            // none, the lookup is given a year of 0.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) gives DateTime.MinValue, so this tests whether a date
                // has been entered. If none has, the user is told and focus moves to the date box,
                // with nothing fetched.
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

            // If extract data already exists and a last-run time is stored, the user is asked
            // whether to overwrite. Otherwise a general retrieve question is asked. Answering No
            // in either case returns before any accounts data is fetched.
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

            // This test comes after the confirmation, so the user is asked first and only then
            // told that the dates do not match.
            if (AccountsYearID > 0)
            {
                DataTable dt_AccountsData = null;
                DataTable dt_NonDeductable = null;
                DataSet dssRAPExtractionTable = null;

                // Any exception while fetching is swallowed. dt_AccountsData then stays null and
                // the method returns at the null check without a message. A result with fewer than
                // two tables also returns silently.
                try
                {
                    dssRAPExtractionTable = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, AccountsYearID);
                    dt_NonDeductable = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, AccountsYearID);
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

                DataRow[] dr = dt_AccountsData.Select("Code='TurnTaxRoI'");
                double dblTurnTaxRoI = 0;

                if (dr.Length >= 1)
                    dblTurnTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());


                String strEntityDescription = "";
                int intEntityId = 0;

                // If either lookup fails, strEntityDescription stays empty and the non-farmer
                // codes are used below.
                try
                {
                    intEntityId = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntityDescription = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intEntityId.ToString());
                }
                catch
                { }

                // Farmer entities read different codes for grants, sales, legal and professional
                // fees, and motor costs. ToUpper makes the comparison ignore case, so "Farmer"
                // also matches.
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

                // Both other-income codes are added into one figure. For example, OthIncProf of
                // -300 and OthInc of -200 give -500, which is shown as 500 after the sign flip
                // below.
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

                // dbltradeprofitcy only carries the motor figure; it fills the motor, travel and
                // subsistence box further down.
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

                // The closing capital balance adds five signed balances. For example, a
                // brought-forward capital of -10000, a brought-forward retained profit of 0, a
                // retained profit of -4000, funds introduced of -1000 and withdrawals of 3000 add
                // up to -12000. That sum is negative, so the closing balance box shows 12,000.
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

                // Reads from the non-deductible table are each wrapped in try. A null table or a
                // bad value gives 0 for that item instead of stopping the import, which differs
                // from the accounts-table reads above.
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
                // The donation add-back combines charitable or political donations with
                // entertainment, for example 150 and 350 giving 500.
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

                // The light, heat and phone add-back combines the light and heat figure with the
                // phone and fax figure.
                double dblLHPTotal = dblLightHeatTax + dblTeleFaxTax;

                dr = dt_AccountsData.Select("Code='PrLsDispAdmin'");

                // This is the accounts-side balance of PrLsDispAdmin. It is used only to decide
                // the sign of the disallowed part read next.
                double pllospayoffassets = 0;

                if (dr.Length >= 1)
                    pllospayoffassets = Convert.ToDouble(dr[0]["Balance"].ToString());

                double pllosssaleassets = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='PrLsDispAdmin'");

                    // When the accounts balance is negative, the disallowed amount is negated. An
                    // accounts balance of -800 with a disallowed 800 gives -800, which is shown
                    // below as a gain of 800. An accounts balance of 500 with a disallowed 500
                    // stays at 500 and is shown as a loss.
                    if (dr.Length >= 1)
                    {
                        pllosssaleassets = Convert.ToDouble(dr[0]["Balance"].ToString());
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

                // Credit balances are stored negative, so income, gross profit, capital introduced
                // and liabilities are negated before display, while debit-side items are shown as
                // read. The "#,###,###,###" format rounds to whole units, for example 1234.6 to
                // "1,235", and renders 0 as an empty string, so zero balances leave the box blank.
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

                // A positive bad-debt balance goes in the positive box. A zero or negative balance
                // goes, negated, in the negative box. This method does not clear the box it skips,
                // so that box keeps whatever it held before.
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
                // The split is the reverse of bad debts: a negative (credit) closing balance is
                // shown in txt_closingbalance_cy and a zero or positive balance in the negative
                // box.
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
                // Only a positive cash balance is shown as a bank debit. Zero or an overdrawn
                // balance gives "0".
                if (SetDoubleValue(dblCashBankTaxRoI) > 0)
                    txt_bankdebit_cy.Text = SetDoubleValue(dblCashBankTaxRoI).ToString("#,###,###,###").ToString();
                else
                    txt_bankdebit_cy.Text = "0";

                txt_bankcredit_cy.Text = (-SetDoubleValue(dblLnsOdBankAccs)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dblClientBank).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClientCred)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCreditorsTaxRoI)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxSocSecCr)).ToString("#,###,###,###").ToString();

                if (dblNetAss > 0)
                {
                    txt_assets_cy.Text = SetDoubleValue(dblNetAss).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAss)).ToString("#,###,###,###").ToString();
                }

                // A negative retained profit is a profit. For example, -25000 shows as a profit of
                // 25,000. A zero or positive value goes to the loss box and sets the profit box to
                // 0: a retained profit of 3000 shows as a loss of 3,000.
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

                if (pllosssaleassets < 0)
                {
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(pllosssaleassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = SetDoubleValue(pllosssaleassets).ToString("#,###,###,###").ToString();
                }

                // The signed net figure is built with profit as positive and loss as negative, so
                // a loss of 4000 is passed as -4000. It is passed with the three add-backs to
                // SaveDataSdjustedTotal, which also writes the schedule row. The returned total is
                // then split, rounded, into the adjusted profit and loss boxes. Any exception here
                // is swallowed and the adjusted boxes keep their earlier values.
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

                    Adjustednetvalue = SaveDataSdjustedTotal(Adjustednetvalue, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                    if (SetDoubleValue(Adjustednetvalue) < 0)
                    {
                        // A negative total is a loss and is shown positive. For example, -3200.4
                        // rounds to -3200 and is displayed as a loss of 3200, with the profit box
                        // set to 0.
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

                // The flag is picked up by SaveData, which records the extract run status the next
                // time it actually writes this trade.
                boolExtractAccountsChange = true;
                RelateMessage.MsgInformation("Extract Accounts completed.");
            }
            else
            {
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");
            }
        }

        // from frmSelfEmployedIncome2014
        private void ExtractAccountsFromViz()
        {
            string filename = "";
            // The file dialog opens in the application's folder and accepts one .txt or .csv file.
            this.opViz.InitialDirectory = Application.StartupPath;
            this.opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            this.opViz.Multiselect = false;
            // Cancelling the dialog returns before anything on the form changes.
            if (this.opViz.ShowDialog((IWin32Window)this) == DialogResult.Cancel)
                return;
            filename = this.opViz.FileName;
            if (filename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
            }
            else
            {
                // loadCVS returns null for any malformed line or read error. In that case the
                // message is shown and no box is cleared or changed.
                DataTable dataTable = this.loadCVS(filename);
                if (dataTable == null)
                {
                    RelateMessage.MsgInformation("Invalid Format");
                }
                else
                {
                    // Boxes are cleared only after the whole file has parsed, so a bad file leaves
                    // the existing figures in place.
                    this.ClearAccounts();
                    // A row matches a box by its exact, case-sensitive Desc text or by its Group
                    // upper-cased. If two rows match the same box, the later row wins. Unlike
                    // ExtractAccounts, values are used without a sign flip. The format ends in 0,
                    // so a zero balance shows as "0" instead of a blank.
                    foreach (DataRow row in (InternalDataCollectionBase)dataTable.Rows)
                    {
                        if (this.SetString(row["Desc"]) == "Sales / Receipts / Turnover" || this.SetString(row["Group"]).ToUpper() == "SALES")
                            this.txt_sales_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || this.SetString(row["Group"]).ToUpper() == "GOVNRECEIPTS")
                            this.txt_govnreceipts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Other Income including tax exempt income" || this.SetString(row["Group"]).ToUpper() == "OTHERINCOME")
                            this.txt_otherincome_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Purchases" || this.SetString(row["Group"]).ToUpper() == "PURCHASES")
                            this.txt_purchases_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Gross Trading Profits" || this.SetString(row["Group"]).ToUpper() == "TRADEPROFIT")
                            this.txt_tradeprofit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Salaries / Wages, Staff costs" || this.SetString(row["Group"]).ToUpper() == "STAFFCOSTS")
                            this.txt_staffcosts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Sub-Contractors" || this.SetString(row["Group"]).ToUpper() == "SUBCONTRACTORS")
                            this.txt_subcontractors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Consultancy, Professional fees" || this.SetString(row["Group"]).ToUpper() == "CONSPROFFEES")
                            this.txt_consproffees_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Motor, Travel and Subsistence" || this.SetString(row["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                            this.txt_motortravelsubsist_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Repairs / Renewals" || this.SetString(row["Group"]).ToUpper() == "REPAIRSRENEWALS")
                            this.txt_repairsrenewals_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Depreciation, Goodwill / Capital write off" || this.SetString(row["Group"]).ToUpper() == "DEPRECIATION")
                            this.txt_depreciation_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        // A positive provision goes in the positive box. Zero or a negative
                        // provision goes, negated, in the negative box. For example, -400 shows as
                        // 400 in the negative box.
                        if (this.SetString(row["Desc"]) == "Provisions including bad debts" || this.SetString(row["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                        {
                            if (this.SetDoubleValue(row["Balance"]) > 0.0)
                                this.txt_provisionbaddebts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                            else
                                this.txt_provisionbaddebtsneg_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Other Expenses (Total)" || this.SetString(row["Group"]).ToUpper() == "EXPENSESOTHER")
                            this.txt_expensesother_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Cash / Capital introduced" || this.SetString(row["Group"]).ToUpper() == "CAPITALINTRODUCED")
                            this.txt_capitalintroduced_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || this.SetString(row["Group"]).ToUpper() == "DRAWINGS")
                            this.txt_drawings_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        // Here a positive closing balance goes in txt_closingbalance_cy, which is
                        // the opposite sign rule to ExtractAccounts, because file values are not
                        // negated first.
                        if (this.SetString(row["Desc"]) == "Closing Capital Balance" || this.SetString(row["Group"]).ToUpper() == "CLOSINGBALANCE")
                        {
                            if (this.SetDoubleValue(row["Balance"]) > 0.0)
                                this.txt_closingbalance_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                            else
                                this.txt_closingbalanceneg_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Stock, Work in progress, Finished goods" || this.SetString(row["Group"]).ToUpper() == "STOCK")
                            this.txt_stock_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Debtors and Prepayments" || this.SetString(row["Group"]).ToUpper() == "DEBTORS")
                            this.txt_debtors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Cash/Bank (Debit)" || this.SetString(row["Group"]).ToUpper() == "BANKDEBIT")
                            this.txt_bankdebit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Bank / Loans / Overdraft (Credit)" || this.SetString(row["Group"]).ToUpper() == "BANKCREDIT")
                            this.txt_bankcredit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Client Account Balances (Debit)" || this.SetString(row["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                            this.txt_clientaccbalancedebit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Client Account Balances (Credit)" || this.SetString(row["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                            this.txt_clientaccbalancecredit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Creditors and Accruals" || this.SetString(row["Group"]).ToUpper() == "CREDITORSACCRUALS")
                            this.txt_creditorsaccruals_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Tax Creditors" || this.SetString(row["Group"]).ToUpper() == "TAXCREDITORS")
                            this.txt_taxcreditors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        // A positive net assets figure goes in the assets box, and zero or a
                        // negative figure goes, negated, in the negative box.
                        if (this.SetString(row["Desc"]) == "Net Assets" || this.SetString(row["Group"]).ToUpper() == "ASSETS")
                        {
                            if (this.SetDoubleValue(row["Balance"]) > 0.0)
                                this.txt_assets_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                            else
                                this.txt_assetsneg_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Net Profit per accounts" || this.SetString(row["Group"]).ToUpper() == "PROFIT")
                            this.txt_profit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Net loss per Accounts" || this.SetString(row["Group"]).ToUpper() == "LOSS")
                            this.txt_loss_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Motor Expenses" || this.SetString(row["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                            this.txt_motorexpenseless250_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Donations (Political and charitable)/Entertainment" || this.SetString(row["Group"]).ToUpper() == "DONATION")
                            this.txt_donation_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Light, Heat and Phone" || this.SetString(row["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                            this.txt_lightheatphoneless250_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        // Both branches give the absolute value, so -700 and 700 each show as a
                        // gain of 700.
                        if (this.SetString(row["Desc"]) == "Net gain on sale of fixed / chargeable assets" || this.SetString(row["Group"]).ToUpper() == "GAINSSALEASSETS")
                        {
                            if (this.SetDoubleValue(row["Balance"]) < 0.0)
                                this.txt_gainssaleassets_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                            else
                                this.txt_gainssaleassets_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Net loss on sale of fixed / chargeable assets" || this.SetString(row["Group"]).ToUpper() == "LOSSSALEASSETS")
                            this.txt_losssaleassets_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                    }
                    // The adjusted profit is computed the same way as in ExtractAccounts: profit
                    // as positive, loss as negative, plus the three add-backs, through
                    // SaveDataSdjustedTotal. This path does not set boolExtractAccountsChange, so
                    // SaveData does not update the extract run status after a file import.
                    try
                    {
                        double num1 = 0.0;
                        if (this.SetDoubleValue(this.txt_profit_cy.EditValue) > 0.0)
                        {
                            num1 = this.SetDoubleValue(this.txt_profit_cy.EditValue);
                        }
                        else
                        {
                            if (this.SetDoubleValue(this.txt_loss_cy.EditValue) != 0.0)
                            {
                                num1 = this.SetDoubleValue(this.txt_loss_cy.EditValue) * -1.0;
                            }
                            else
                            {
                                num1 = 0.0;
                            }
                        }
                        double num4 = this.SaveDataSdjustedTotal(num1, this.SetDoubleValue(this.txt_motorexpenseless250_cy.EditValue), this.SetDoubleValue(this.txt_donation_cy.EditValue), this.SetDoubleValue(this.txt_lightheatphoneless250_cy.EditValue), this.intTradeNo);
                        if (this.SetDoubleValue(num4) < 0.0)
                        {
                            this.txt_adjustednetloss_cy.EditValue = (object)-Math.Round(this.SetDoubleValue(num4));
                            this.txt_adjustednetprofit_cy.EditValue = (object)0;
                        }
                        else
                        {
                            this.txt_adjustednetprofit_cy.EditValue = (object)Math.Round(this.SetDoubleValue(num4));
                            this.txt_adjustednetloss_cy.EditValue = (object)0;
                        }
                    }
                    catch
                    {
                    }
                    RelateMessage.MsgInformation("Accounts Imported From : " + filename);
                }
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 1 to 5 move forward to the next page. Any other tag validates the trade, saves it
        /// and returns to the trade list. Nothing happens while the trade list is already showing.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // While the trade list is showing, there is no page to move forward from.
            if (boolHome == false)
            {
                // Each tag n opens page n+1. For example, tag 5 calls linkLabel6_Click, which
                // shows the adjusted profit computation, adjustments and notes panels.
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
                    // Tag 6, the last page, or any tag outside 1 to 5 leaves for the trade list
                    // after the validation chain. As in BackInvoke, a failed check sets
                    // BriteRel.Validate and returns, so the user stays on the page.
                    default:
                        // The flag is cleared so a stale true value from an earlier check cannot
                        // stop this run.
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
                        // The save and the return to the list are the same as the BackInvoke
                        // default branch, including the list layout arithmetic.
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
            // Every section panel is hidden here. The callers then make only their own panels
            // visible, so exactly the chosen page's panels show.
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
            // The current-year markers are refreshed each time the page changes, so they follow
            // edits made on the page being left. CheckStatus19 may also hide pic190 here when the
            // current-year PRSI amount is positive.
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

        // from frmSelfEmployedIncome2014
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // boolChange is forced so SaveData writes the figures on screen before the report for
            // intTradeNo is built.
            boolChange = true;
            SaveData();            

            ReportAdjustmentProfitSchedule rpt = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview frm = new frmReportPreview(BriteRel.ThemeSkinName);
            // The report's printing system is attached to the preview control before
            // CreateDocument, so the preview shows the pages as they are generated.
            frm.printControl1.PrintingSystem = rpt.PrintingSystem;
            rpt.ShowPreviewMarginLines = false;
            rpt.CreateDocument();
            frm.printControl1.ShowPageMargins = false;
            frm.WindowState = FormWindowState.Maximized;
            frm.Refresh();
            // The preview is modal. The form and the report are disposed only after the user
            // closes it.
            frm.ShowDialog();
            frm.Dispose();
            rpt.Dispose();
        }

        // from frmSelfEmployedIncome2015
		public void SaveData()
		{			
			// Client and year are copied onto all eight trade objects on every call, even when
			// nothing is then saved.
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
			// Nothing is written unless an edit handler or a caller has set boolChange.
			if (boolChange == true)
			{
				SetData();
				// An empty trade description returns before the write and before boolChange is
				// cleared, so the next SaveData call tries the whole save again.
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// intTradeNo chooses which of the eight objects is written. A number outside 1 to
				// 8 writes nothing, but boolChange is still cleared below.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					// The extract run status is written only together with a record save. Clearing
					// the flag afterwards means one extract updates the status once.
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
				// Cleared after the write, so the next call saves only if something changes again.
				boolChange = false;
			}
		}		

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Reads the stored adjusted-profits row for this client, tax year and trade, and computes
        /// the adjusted total from it, the three add-backs and the net figure. It then updates that
        /// row or inserts a new one, and returns the total.
        /// </summary>
        public double SaveDataSdjustedTotal(
          double dblNetProfitLoss,
          double dblAddBackMotorExp,
          double dblAddBackDonationEnt,
          double dblAddBackLightHeatPhone,
          int intTradeNo)
        {
            string commandText = "";
            SqlConnection sqlConnection1 = (SqlConnection)null;
            SqlCommand sqlCommand1 = (SqlCommand)null;
            SqlDataReader sqlDataReader = (SqlDataReader)null;
            // num1 is the total that is returned, num2 the sum of add-backs and num3 the sum of
            // deductions. All three start at 0, and they stay at 0 when no row exists.
            double num1 = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            try
            {
                int num4 = 0;
                // The select uses parameters for the client, tax year and trade number keys.
                string str1 = (((("" + "Select * From PTaxAdjustedProfitsSchedule") + " Where ClientID = @ClientID") + " And PTaxYearID = @PTaxYearID") + " and TradeNo = @TradeNo");
                sqlConnection1 = new SqlConnection(BriteRel.ConnectionString.ToString());
                sqlConnection1.Open();
                sqlCommand1 = new SqlCommand(str1, sqlConnection1);
                AddIntParameter(sqlCommand1, "@ClientID", BriteRel.ClientID);
                AddIntParameter(sqlCommand1, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(sqlCommand1, "@TradeNo", intTradeNo);
                sqlDataReader = sqlCommand1.ExecuteReader();
                // Only the first matching row is read. If no row exists, num4 stays 0 and the
                // insert branch is taken below.
                if (sqlDataReader.Read())
                {
                    // num2 sums AddBackValue1 to AddBackValue10 from the stored row.
                    num2 = ((num2 + this.SetDoubleValue(sqlDataReader["AddBackValue1"].ToString())) + this.SetDoubleValue(sqlDataReader["AddBackValue2"].ToString())) + this.SetDoubleValue(sqlDataReader["AddBackValue3"].ToString());
                    double num5 = num2 + this.SetDoubleValue(sqlDataReader["AddBackValue4"].ToString());
                    double num6 = (num5 + this.SetDoubleValue(sqlDataReader["AddBackValue5"].ToString())) + this.SetDoubleValue(sqlDataReader["AddBackValue6"].ToString());
                    double num7 = num6 + this.SetDoubleValue(sqlDataReader["AddBackValue7"].ToString());
                    double num8 = num7 + this.SetDoubleValue(sqlDataReader["AddBackValue8"].ToString());
                    double num9 = num8 + this.SetDoubleValue(sqlDataReader["AddBackValue9"].ToString());
                    num2 = num9 + this.SetDoubleValue(sqlDataReader["AddBackValue10"].ToString());
                    // The three add-backs passed in are added in place of the stored
                    // AddBackMotorExp, AddBackDonationEnt and AddBackLightHeatPhone columns, which
                    // are not read. AddBackDepreciation from the row is then added.
                    double num10 = num2 + dblAddBackMotorExp;
                    double num11 = num10 + dblAddBackDonationEnt;
                    double num12 = num11 + dblAddBackLightHeatPhone;
                    num2 = num12 + this.SetDoubleValue(sqlDataReader["AddBackDepreciation"].ToString());
                    // num3 sums DeductionValue1 to DeductionValue10 and then the BDI, RI and PSFA
                    // deduction values.
                    num3 = ((num3 + this.SetDoubleValue(sqlDataReader["DeductionValue1"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionValue2"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionValue3"].ToString());
                    double num13 = num3 + this.SetDoubleValue(sqlDataReader["DeductionValue4"].ToString());
                    double num14 = (num13 + this.SetDoubleValue(sqlDataReader["DeductionValue5"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionValue6"].ToString());
                    double num15 = num14 + this.SetDoubleValue(sqlDataReader["DeductionValue7"].ToString());
                    double num16 = num15 + this.SetDoubleValue(sqlDataReader["DeductionValue8"].ToString());
                    double num17 = num16 + this.SetDoubleValue(sqlDataReader["DeductionValue9"].ToString());
                    num3 = num17 + this.SetDoubleValue(sqlDataReader["DeductionValue10"].ToString());
                    num3 = ((num3 + this.SetDoubleValue(sqlDataReader["DeductionBDIValue1"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionRIValue1"].ToString()) + this.SetDoubleValue(sqlDataReader["DeductionPSFAValue1"].ToString()));
                    num4 = 1;
                }
                // The reader and connection are closed before the write. The same SqlCommand is
                // then reused with new text on the reopened connection.
                if (sqlDataReader != null)
                    sqlDataReader.Close();
                if (sqlConnection1 != null)
                    sqlConnection1.Close();
                if (num4 > 0)
                {
                    commandText = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    commandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    // num2 already includes the three passed add-backs. For example, stored
                    // add-backs of 1000 plus depreciation of 400, with motor 500, donation 300 and
                    // light and heat 200, give num2 = 2400. With deductions of 600 and a net
                    // figure of -5000, the total is 2400 - 600 - 5000 = -3200.
                    num1 = num2 - num3 + dblNetProfitLoss;
                }
                else
                {
                    commandText = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    commandText += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
                    // With no row, num2 and num3 are still 0, so the total is just the three
                    // add-backs plus the net figure. For example, 500 + 300 + 200 + 25000 = 26000.
                    double num5 = num2 + dblAddBackMotorExp;
                    double num6 = num5 + dblAddBackDonationEnt;
                    double num7 = num6 + dblAddBackLightHeatPhone;
                    num1 = num7 - num3 + dblNetProfitLoss;
                }
                sqlConnection1.Open();
                sqlCommand1.CommandText = commandText;
                // The select's three parameters are removed so the write's parameter names are
                // added to an empty collection.
                sqlCommand1.Parameters.Clear();
                AddIntParameter(sqlCommand1, "@ClientID", BriteRel.ClientID);
                AddIntParameter(sqlCommand1, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(sqlCommand1, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(sqlCommand1, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(sqlCommand1, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(sqlCommand1, "@AdjustedProfitLossTotal", num1);
                AddDblParameter(sqlCommand1, "@NetProfitLoss", dblNetProfitLoss);
                AddIntParameter(sqlCommand1, "@TradeNo", intTradeNo);
                // The row is written on every call, even when the total has not changed.
                sqlCommand1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The error is shown to the user. The caller still gets num1 as it stood, which is
                // 0 if the failure came before a total was computed.
                string str2 = ex.Message;
                RelateMessage.MsgInformation(str2);
            }
            finally
            {
                // The command is disposed and the connection closed whether the write succeeded or
                // threw.
                if (sqlCommand1 != null)
                    sqlCommand1.Dispose();
                if (sqlConnection1 != null)
                    sqlConnection1.Close();
            }
            return num1;
        }

        // from frmSelfEmployedIncome2014
        private string SetString(object obj)
        {
            // Convert.ToString gives "" for null and for DBNull.Value, so a missing Desc or Group
            // cell compares as an empty string instead of throwing.
            string str = "";
            try
            {
                str = Convert.ToString(obj);
            }
            catch
            {
            }
            return str;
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
                // The file import has no confirmation question before it overwrites the boxes;
                // only the file dialog stands in the way. ExtractAccounts asks its own question.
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

        // from frmSelfEmployedIncome2014
        private void chk_employeeofanpost_CheckStateChanged(object sender, EventArgs e) => this.boolChange = true;

        // from frmSelfEmployedIncome2014
        private void chk_employeeofanpost_CheckedChanged(object sender, EventArgs e) => this.boolChange = true;

        // from frmSelfEmployedIncome2014
        private void chk_employeeofanpost_TextChanged(object sender, EventArgs e) => this.boolChange = true;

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

        // from frmSelfEmployedIncome2014
        private void chk_submitixblviaros_CheckedChanged(object sender, EventArgs e) => this.boolChange = true;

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
            // Three handlers on the accounts year set the same flag. One selection change may
            // raise more than one of them, and setting the flag again does no harm.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Opens the adjusted-profit schedule with the signed profit (loss as negative) and the
        /// current add-backs. Only a left click opens it.
        /// </summary>
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
            double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);

            double dblMotorExp = 0;
            double dblDonEnt = 0;
            double dblLightHeatPhoneAdjusted=0;

            double dbllastyrprofit = 0;


            dblMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
            dblDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
            dblLightHeatPhoneAdjusted = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);

            // Every click reads the figures, but only a left click opens the schedule.
            if (e.Button == MouseButtons.Left)
            {
                // The profit wins when it is positive. Otherwise a nonzero loss is passed negated,
                // so a loss of 4000 becomes -4000. When both are zero, 0 is passed.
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



                frmAdjustedNetProfitSchedule frm = new frmAdjustedNetProfitSchedule(dbllastyrprofit, dblMotorExp, dblDonEnt, dblLightHeatPhoneAdjusted, intTradeNo);
                // When the return is submitted or assessed, or the record is checked out, the
                // schedule opens read-only. No values come back, nothing is saved, and
                // BriteRel.Validate is cleared before returning.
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

                        // The returned add-backs are rounded to whole units before they are shown.
                        txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblMotorExp));
                        txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frm.dblDonEnt));
                        txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblLightHeatPhone));


                        // dblAdjustedNetLoss is a signed total despite its name. For example,
                        // -3200 shows as a loss of 3200 with the profit set to 0, and 26000 shows
                        // as a profit of 26000.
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

                        // boolChange is forced so the new adjusted figures are written.
                        boolChange = true;
                        SaveData();

                        // Only a positive adjusted result is pushed to charges and deductions. The
                        // existing PTaxChargesDeduction row for this client and year is updated,
                        // or a new one is inserted. The flag passed is false when the spouse box
                        // is ticked and true otherwise.
                        if (frm.dblAdjustedNetLoss > 0)
                        {
                            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                            {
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
                // Reached only on the editable path; the read-only path disposes the form before
                // it returns.
                frm.Dispose();
                frm = null;
            }
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // count takes the page number stored in this link's Tag, through SetValue.
            count = SetValue(linkLabel1.Tag);
            // The trade list and the link panel are hidden so the page takes the body's space.
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            // The body is sized from the profit-assessable panel. That panel's Top is not set
            // here, so its designer position decides the body height.
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // The sender's ToString text chooses which control gets focus. Calls from NextInvoke
            // and BackInvoke pass on their own sender, whose text may match neither test, and then
            // focus is left where it was.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // Clearing boolHome lets NextInvoke and BackInvoke act again, and the host's buttons
            // are enabled.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // count is read from linkLabel3.Tag here, not linkLabel2's.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            // The panels are stacked with 2-pixel gaps. If the capital allowances panel is 200
            // high at Top 18, pnl_Losses.Top becomes 220 and the unused-losses panel goes 2 below
            // the losses panel.
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // The three tests are independent ifs, so if more than one matched, each control would
            // get focus in turn and the last match would keep it.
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
            // count is read from linkLabel4.Tag. Four panels are stacked from the top with 2-pixel
            // gaps.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();

            pnl_ReviewIncomeTax2006.Visible = true;
            pnl_ReviewIncomeTax2006.Top = 18;

            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_ReviewIncomeTax2006.Top + pnl_ReviewIncomeTax2006.Height + 2;

            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;

            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;



            // The body width comes from the PSWT panel and its height from the bottom of the last
            // stacked panel.
            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;

            // In this else-if chain the first matching text decides the focus. The terminal loss
            // relief branch changes nothing.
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
            }
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel4_Click(object sender, System.EventArgs e)
        {
            // count is read from linkLabel8.Tag. Income, trading account items and expenses are
            // stacked from the top.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            // Width is set before the expenses panel's Top, which is harmless because the width
            // does not depend on that position.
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
            // These are separate ifs. A text ending in "Income" moves focus to sales even if an
            // earlier test has already matched.
            if (sender.ToString().EndsWith("Income") == true)
            {
                this.txt_sales_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            // count is read from linkLabel10.Tag. This page has one panel, so focus always goes to
            // the capital introduced box.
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
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            // count is read from linkLabel11.Tag. The adjusted profit computation, adjustments and
            // notes panels are stacked from the top.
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

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Opens the capital allowances schedule for this trade and copies its totals back,
        /// rounded, into the allowance boxes.
        /// </summary>
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The same status rule as the adjusted profit schedule applies: the form is read-only
            // when the return is submitted, assessed or checked out.
            frmPtaxCapitalAllowancesSchedule frm = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                frm.MakeReadOnly();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                BriteRel.Validate = false;
                // Returning here skips the validation and the save at the end of this method.
                return;
            }
            else
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A negative total is shown as 0, and any other total is rounded. Math.Round
                    // rounds halves to even by default, so 1234.5 becomes 1234 and 1235.5 becomes
                    // 1236.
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
            // Reached after the editable dialog closes, whether OK was chosen or not.
            frm.Dispose();
            frm = null;

            // SaveData runs whatever BriteRel.Validate ends as, and it writes only if boolChange
            // has been set by the boxes' change handlers or an earlier edit.
            ValidateAccountsFromAccountsTo();
            SaveData();
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Reads "desc,group,balance" lines into a table of strings, skipping blank lines. A
        /// malformed line returns null. An error opening or reading the file also returns null.
        /// </summary>
        private DataTable loadCVS(string strFile)
        {
            // The column order Balance, Group, Desc matters, because the loop below fills columns
            // 0, 1 and 2 from the rightmost field leftwards.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Balance", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Group", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Desc", typeof(string)));
            DataRow row = (DataRow)null;
            try
            {
                string str = "";
                string[] strArray = new string[3];
                // The file is read line by line to the end.
                StreamReader sr = new StreamReader(strFile);
                int num = 0;
                while (!sr.EndOfStream)
                {
                    str = sr.ReadLine();
                    if (str.Trim().Length > 0)
                    {
                        strArray = str.Split(',');
                        // Any non-blank line with fewer than three comma-separated fields makes
                        // the whole import fail with null.
                        if (strArray.Length < 3)
                            return (DataTable)null;
                        if (strArray.Length != 0)
                        {
                            num = 0;
                            row = dataTable.NewRow();
                            // Fields are read from the right. The last becomes Balance and the one
                            // before it Group, and every earlier field is prepended onto Desc
                            // with its comma. So "Salaries / Wages, Staff
                            // costs,STAFFCOSTS,1200" gives Desc "Salaries / Wages, Staff costs".
                            for (int index = strArray.Length - 1; index >= 0; --index)
                            {
                                // The last field must parse as a decimal in the current culture.
                                // Splitting is done on every comma, with no quote handling, so
                                // "Sales,SALES,1,200" gives Balance "200", Group "1" and Desc
                                // "Sales,SALES".
                                if (num == 0)
                                {
                                    try
                                    {
                                        Convert.ToDecimal(strArray[index]);
                                    }
                                    catch
                                    {
                                        return (DataTable)null;
                                    }
                                }
                                // num stops at 2, so every field left of Group lands in column 2.
                                // row[2] starts as DBNull, so the first prepend puts no comma back.
                                if (num <= 1)
                                    row[num] = (object)strArray[index];
                                else
                                    row[num] = (object)(strArray[index] + (row[num] == DBNull.Value ? "" : "," + row[num].ToString()));
                                if (num <= 1)
                                    ++num;
                            }
                            // Balance stays as text in the table; ExtractAccountsFromViz parses it
                            // later with SetDoubleValue.
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while opening or reading gives null, the same result as a
                // malformed line.
                return null;
            }
            return dataTable;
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

        // from frmSelfEmployedIncome2014
        private void moretradnoself_TextChanged(object sender, EventArgs e)
        {
            // Any text change in the number-of-trades box for self marks the form as changed.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
        {
        }

        // from frmSelfEmployedIncome2014
        private void moretradnospouse_TextChanged(object sender, EventArgs e)
        {                      
            // Same rule as the self box: any text change marks the form as changed.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic17;

        // from frmSelfEmployedIncome2011
        private DevExpress.XtraEditors.PictureEdit pic170;

        // from frmSelfEmployedIncome2017
        private DevExpress.XtraEditors.PictureEdit pic20;

        // from frmSelfEmployedIncome2014
        private void popupClearSchedule_Click(object sender, EventArgs e)
        {
        }

        // from frmSelfEmployedIncome2015
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			// The sender is the box being left. Its text is reassigned to itself and then
			// selected, so the whole value is highlighted if focus comes back.
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			// A positive value in both boxes is a clash. The loss box is reset to "0" and focus
			// returns to it. BriteRel.Validate stays true, unlike in the bad-debt handlers, so a
			// later check of the flag still sees the clash.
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
			// The same clash rule from the profit side, here with an extra test that the loss box
			// is not empty. On a clash the profit box is reset to "0" and refocused.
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
			// Any text change in the adjusted profit box marks the form as changed.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2014
        private void txt_amountofprsipaid_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The minus sign and the decimal point are blocked, so only whole, non-negative
            // amounts can be typed.
            if (e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == ".")
                e.Handled = true;
            // Once the text has 10 or more characters, including separators such as in
            // "1,234,567,8", every further key press is blocked. This also covers control keys
            // that raise KeyPress, such as Backspace.
            if (this.txt_amountofprsipaid_cy.Text.ToCharArray().Length <= 9)
                return;
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2014
        private void txt_currentloss_cy_TextChanged(object sender, EventArgs e)
        {
            // The total loss is recomputed only when the current-loss text changes. For example,
            // 1000 + 500 + 0 + 250 gives "1,750". Editing one of the other three boxes does not
            // update the total until the current loss changes again.
            this.boolChange = true;
            double num5 = this.SetDoubleValue(this.txt_currentloss_cy.Text);
            double num6 = this.SetDoubleValue(this.txt_addunused_cy.Text);
            double num7 = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text);
            double num8 = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text);
            double num9 = num5 + num6 + num7 + num8;
            this.txt_totalloss_cy.Text = num9.ToString("#,###,###,##0").ToString();
        }

        // from frmSelfEmployedIncome2014
        private void txt_loss_cy_TextChanged(object sender, EventArgs e)
        {
            // Any text change in the loss box marks the form as changed.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        /// <summary>
        /// Blocks typing a minus sign so the machinery allowance cannot be keyed as negative.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        // from frmSelfEmployedIncome2014
        private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
        {
            // Any text change in the partnership PPSN box marks the form as changed.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2014
        private void txt_profit_cy_TextChanged(object sender, EventArgs e)
        {
            // Any text change in the profit box marks the form as changed.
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
			// Same clash rule as the adjusted profit boxes: the positive box is reset to "0" and
			// refocused.
			if (SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebts_cy.Text = "0";
				txt_provisionbaddebts_cy.Focus();
				// The flag is cleared after the message, so this clash does not stop a later
				// validation chain.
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
			// The same rule from the negative box's side; here the negative box is the one reset
			// and refocused.
			if (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebtsneg_cy.Text = "0";
				txt_provisionbaddebtsneg_cy.Focus();
				BriteRel.Validate = false;
			}
		}
    
        // from frmSelfEmployedIncome2014
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            // This opens the same page as linkLabel2_Click, but the body width is taken from the
            // capital allowances panel instead of the unused-losses panel. No focus is set.
            this.count = this.SetValue(this.linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            this.PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height + 2;
            this.pnl_Body.Width = this.pnl_CapitalAllowances2007.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            // Unlike lnklbl_CapitalAllowancesSchedule, this path has no read-only status check.
            // Totals are stored unrounded, and the balancing charges total is not copied.
            frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(this.intTradeNo);
            if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK)
            {
                if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0.0)
                    this.txt_other_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblOtherTotal;
                else
                    this.txt_other_cy.EditValue = 0;
                if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0.0)
                    this.txt_machinery_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblPlantTotal;
                else
                    this.txt_machinery_cy.EditValue = 0;
                if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0.0)
                    this.txt_industrial_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
                else
                    this.txt_industrial_cy.EditValue = 0;
            }
            frmPtaxCapitalAllowancesSchedule.Dispose();
            frmPtaxCapitalAllowancesSchedule = (frmPtaxCapitalAllowancesSchedule)null;
            // SaveData runs even when the dialog was cancelled. It writes only if boolChange is
            // already set.
            this.SaveData();
        }

        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid has no focused row to read, so the click is ignored.
            if(gridView1.RowCount == 0)
                return;
            // The trade number comes from the tradeno cell of the focused row and is shown in
            // label3.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades above 8 hide the prior-year panels; trades up to 8 show them.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            // The trade-specific labels and boxes are set up before GetData loads the record for
            // intTradeNo.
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
            // After loading, the double-click opens the first page of the trade.
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While there are unsaved edits, moving the grid focus does not load another trade, so
		    // intTradeNo and the screen stay on the edited trade.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            // Unlike the click handlers, this does not change the prior-year panels' visibility.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            // The markers are reset and then set for the newly focused trade.
            CheckStatusFalse();
            CheckStatusAsTrade();
        }
    
        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trades 7 and up replace the self and spouse tick boxes with the number-of-trades
            // boxes and put those boxes first in the tab order.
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

            // Trades 1 to 6 show the tick boxes, enable them, and hide the number-of-trades boxes.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }
    }
}
