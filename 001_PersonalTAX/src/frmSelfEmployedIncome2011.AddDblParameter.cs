using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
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
    // Members of frmSelfEmployedIncome2011 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2011
    {
        // from frmSelfEmployedIncome2012
		public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			// SqlDbType.Float is SQL Server's 8-byte float, so a C# double passes through without
			// narrowing. The parameter is added first and then found again by name to set its
			// value, so strParameterName must be spelt exactly as it appears in the SQL text, such
			// as @NetProfitLoss. SaveDataSdjustedTotal is the caller here, for the five money
			// columns of its update or insert.
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}

        // from frmSelfEmployedIncome2012
		public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			// Same add-then-set-by-name pattern as AddDblParameter, with SqlDbType.Int.
			// SaveDataSdjustedTotal uses it for @ClientID, @PTaxYearID and @TradeNo, first on its
			// select and again on its write after clearing the collection, so each name is added
			// once per statement.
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
            // While the trade list is showing, boolHome is true and the call does nothing, so the
            // back action cannot leave the list. Every page handler sets boolHome back to false,
            // which turns this method on again.
            if (boolHome == false)
            {
                // intUtag is the number of the page being left. Each case calls the previous
                // page's handler directly with the caller's sender and arguments: tag 2 opens page
                // 1 through linkLabel1_Click and tag 6 opens page 5 through linkLabel5_Click. The
                // handler's text-based focus choice therefore sees the caller's sender, not a
                // link.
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
                    default:
                        // BriteRel.Validate is reset here and read after every check. Any check
                        // that leaves it true returns at once, before SaveData, so nothing is
                        // written and the current page stays on screen. Checks later in the chain
                        // are not run once one has failed.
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
                        // Reached only when no check left the flag true. SaveData writes only
                        // while boolChange is set, so returning to the list from a trade that was
                        // not edited does not write it again.
                        SaveData();
                        // All section pages are hidden, then the trade list and link panel are
                        // stacked: the list at y=18, the link panel 5 pixels under it, and the
                        // body ending 5 pixels under the link panel. For example a list 300 pixels
                        // high puts the link panel at 18+300+5 = 323; the body is 15 pixels wider
                        // than the list.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // From here on BackInvoke and NextInvoke do nothing until a page is opened
                        // again. The btnEnabledFalse call on objPTaxDetails is the counterpart of
                        // the btnEnabledTrue call made by every page handler, so the host form's
                        // button state follows the same switch between list and page.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        // The list is reloaded only after SaveData, so the saved values are what
                        // it shows. The two CheckStatus calls then run in the same order as in
                        // gridView1_FocusedRowChanged.
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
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
            // Each panel needs all four settings together. BackColor and BackColor2 are the two
            // ends of the gradient, GradientMode makes it run top to bottom, and UseBackColor
            // makes the panel use these colours rather than its default appearance. panelControl17
            // is not in this list, so after this theme it keeps whatever colours an earlier theme
            // call gave it.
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
            // The heading labels are given a fixed opaque black. ChangeThemeBlack,
            // ChangeThemeCoffie, ChangeThemeFlat and both Office 2007 methods leave these labels
            // alone, so after a switch from this theme to any of those the labels stay black.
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

        // from frmSelfEmployedIncome2013
        /// <summary>
        /// Applies the dark grey scheme to the button panel and every panelControl on this screen.
        /// ChangeThemeBlue must set exactly the same panels. A panel that only one method sets
        /// keeps the other scheme's colours after a switch. Both methods only assign fixed values,
        /// so calling either one again leaves the screen unchanged.
        /// </summary>
        public void ChangeThemeBlack()
        {
            // Each block gives one panel a vertical gradient from BackColor at the top to
            // BackColor2 at the bottom. Blocks are independent of each other, so the order of the
            // blocks does not change the result. The three-argument FromArgb sets alpha to 255, so
            // every panel is opaque.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            panelControl10.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl10.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            panelControl2.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl2.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;

            panelControl9.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl9.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;

            panelControl8.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl8.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;

            panelControl1.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl1.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;

            panelControl4.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl4.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;

            panelControl5.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl5.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl5.Appearance.Options.UseBackColor = true;

            panelControl6.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl6.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;

            panelControl7.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl7.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;

            panelControl3.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl3.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;

            panelControl11.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl11.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;

            panelControl12.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl12.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;

            panelControl13.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl13.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;

            panelControl14.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl14.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl14.Appearance.Options.UseBackColor = true;

            panelControl16.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl16.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;

            panelControl17.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl17.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;

            panelControl15.Appearance.BackColor = Color.FromArgb(102, 102, 102);
            panelControl15.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2010
		/// <summary>
		/// Gives pnl_Buttons and panelControl1 to panelControl17 the same light beige vertical
		/// gradient. ChangeThemeFlat sets the same four properties on the same eighteen panels, so
		/// either method fully overwrites what the other left. A panel added to only one of the two
		/// lists would keep the other theme's colours after a switch. Every panel field must
		/// already hold a control when this runs. A null one throws NullReferenceException partway
		/// through, leaving the earlier panels recoloured and the later ones unchanged.
		/// </summary>
		public void ChangeThemeCoffie()
		{
			// The short LinearGradientMode name is the same type as the fully qualified
			// System.Drawing.Drawing2D.LinearGradientMode used in the other theme methods; the
			// using directive at the top makes the short form valid. The this. prefix also changes
			// nothing, because no local or parameter shares these field names.
			this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.pnl_Buttons.Appearance.Options.UseBackColor = true;
			this.panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl10.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl10.Appearance.Options.UseBackColor = true;
			this.panelControl2.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl2.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl2.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl2.Appearance.Options.UseBackColor = true;
			this.panelControl9.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl9.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl9.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl9.Appearance.Options.UseBackColor = true;
			this.panelControl8.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl8.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl8.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl8.Appearance.Options.UseBackColor = true;
			this.panelControl1.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl1.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl4.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl4.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl4.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl4.Appearance.Options.UseBackColor = true;
			this.panelControl5.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl5.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl5.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl5.Appearance.Options.UseBackColor = true;
			this.panelControl6.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl6.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl6.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl6.Appearance.Options.UseBackColor = true;
			this.panelControl7.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl7.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl7.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl7.Appearance.Options.UseBackColor = true;
			this.panelControl3.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl3.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl3.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl3.Appearance.Options.UseBackColor = true;
			this.panelControl11.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl11.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl11.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl11.Appearance.Options.UseBackColor = true;
			this.panelControl12.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl12.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl12.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl12.Appearance.Options.UseBackColor = true;
			this.panelControl13.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl13.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl13.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl13.Appearance.Options.UseBackColor = true;
			this.panelControl14.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl14.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl14.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl14.Appearance.Options.UseBackColor = true;
			this.panelControl15.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl15.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl15.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl15.Appearance.Options.UseBackColor = true;
			this.panelControl16.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl16.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl16.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl16.Appearance.Options.UseBackColor = true;
			this.panelControl17.Appearance.BackColor = Color.FromArgb(236, 230, 213);
			this.panelControl17.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
			this.panelControl17.Appearance.GradientMode = LinearGradientMode.Vertical;
			this.panelControl17.Appearance.Options.UseBackColor = true;
		}

        // from frmSelfEmployedIncome2012
        public void ChangeThemeFlat()
        {
            // Seventeen panels receive this gradient: pnl_Buttons and panelControl1 to
            // panelControl17 except panelControl15. panelControl15 keeps whatever colours the last
            // theme call that set it left. Like the other theme methods, this only assigns fixed
            // values, so running it twice gives the same screen as running it once.
            this.pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl2.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl9.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl8.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl4.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl5.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl6.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl7.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl11.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl12.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl13.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl14.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl16.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.panelControl17.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2012
        /// <summary>
        /// Gives every themed panel on this form the blue vertical gradient. The fields are
        /// assigned by the designer code, so calling this before the controls exist throws a
        /// NullReferenceException on the first panel. ChangeThemeOffice2007Silver sets exactly the
        /// same panels, so switching between the two themes in either direction leaves no panel in
        /// the other theme's colours. A panel added to one method must be added to the other as
        /// well.
        /// </summary>
        public void ChangeThemeOffice2007Blue() {
            // Hex literals call the same FromArgb(red, green, blue) overload as the decimal
            // literals in the other theme methods, so alpha is 255. BackColor is the colour at the
            // top of each panel and BackColor2 the colour at the bottom, because the gradient mode
            // is vertical.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            // panelControl15 is not set by this method or by ChangeThemeOffice2007Silver, so after
            // either Office 2007 theme it shows the colours of the last theme call that did set
            // it.
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xed, 0xff);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xb2, 0xd4, 0xff);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2012
        /// <summary>
        /// Gives every themed panel on this form the silver vertical gradient, covering the same
        /// panels as ChangeThemeOffice2007Blue but visiting them in a different order. Order does
        /// not matter here because each panel is set independently. As with the blue theme, this
        /// must run only after the designer has created the controls.
        /// </summary>
        public void ChangeThemeOffice2007Silver() {
            // The three-argument FromArgb gives full opacity here too. UseBackColor must be true
            // on each panel, or the appearance falls back to its default colours and BackColor,
            // BackColor2 and GradientMode have no visible effect.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf4, 0xf7, 0xf7);
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0xdd, 0xe2, 0xe9);
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2012
        /// <summary>
        /// This method has no colours of its own, so the UltraFlat look is exactly what
        /// ChangeThemeStyle3D sets. Giving UltraFlat a separate look means replacing this call with
        /// a full panel list like the other two methods.
        /// </summary>
        public void ChangeThemeUltraFlat()
        {
            // Using Style 3D colors as default for UltraFlat
            ChangeThemeStyle3D();
        }

        // from frmSelfEmployedIncome2015
		public void ChangeTradeNo()
		{
			// Copies the current trade number into intOldTradeno. The copy holds only the value at
			// the time of the call, so it has to be made before intTradeNo is changed; called
			// afterwards, both fields hold the new number.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Recolours this form's panels, and for some skins its heading labels, to go with the
        /// chosen skin. Only twenty skin names have a branch here; a new skin name needs its own
        /// case and ChangeTheme method, or the form stays as it was.
        /// </summary>
        private void CheckTheme()
        {
            // The switch compares the skin name exactly and case-sensitively, so spacing must
            // match as well: "Office 2007 Blue" has spaces and "Office2003" has none. A name that
            // matches no case falls out of the switch with no default branch, and no panel is
            // recoloured.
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
                    // The case label must match the skin name, which is spelt "Coffee", while the
                    // method it calls is spelt ChangeThemeCoffie; only the label takes part in the
                    // comparison.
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
		private void ClearAccounts()
		{
			
			// Empties the current-year account boxes that the two file imports fill from source
			// rows, so a figure absent from a new file does not survive from an earlier import or
			// from typing. The file imports call it only after their file has parsed.
			// ExtractAccounts does not call it, so there any box it skips keeps its earlier text.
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
			// The sign of a value decides which box of a pair is written: provision positive and
			// negative, closing balance, assets, profit and loss, and gain and loss on sale.
			// Clearing both boxes of each pair here stops an old value in one box from sitting
			// beside a new value in the other.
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


			txt_profit_cy.Text = "";
			txt_loss_cy.Text = "";
			txt_motorexpenseless250_cy.Text = "";
			txt_donation_cy.Text = "";
			txt_lightheatphoneless250_cy.Text = "";
			txt_gainssaleassets_cy.Text = "";
			txt_losssaleassets_cy.Text = "";
		}

        // from frmSelfEmployedIncome2012
        private void DisabledCurrentYearDetails()
        {
            // Enabled = false keeps these pages and controls visible but stops input to them and
            // to their child controls. Nothing in this method turns them back on.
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

            // Besides the whole pages, individual panels, labels and the property incentive tick
            // box are switched off one by one, so each of these controls has to be listed here by
            // name.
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

            // With the button disabled, clicks already do nothing. Removing the handler as well
            // means that if ClearSchedule is enabled again somewhere, a click still does not run
            // ClearSchedule_Click until the handler is attached again. Removing a handler that is
            // not attached has no effect, so a second call does not throw.
            ClearSchedule.Enabled = false;
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides ten prior-year panels. EnabledLastyearDetails shows the same ten, so the two
            // lists must stay the same, or a panel hidden for one trade stays hidden for the next.
            // The grid click handlers choose between the two: trade numbers above 8 hide the
            // panels, and 8 or below shows them.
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

        // from frmSelfEmployedIncome2012
        private void ExtractAccounts()
        {
            // Picks the RAP accounts year to read. With more than one RAP year, the year of the
            // accounts-from date selects it. With one or none, 0 is passed as the year to
            // RAPAccountsYearID. intRAPAccountsYearID starts at 0, so a lookup that is never made
            // counts as not found.
            int intRAPAccountsYearID=0;
            if(intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this tests whether
                // dt_accountsfrom still holds the empty minimum date rather than a chosen one.
                if(dt_accountsfrom.DateTime != System.Convert.ToDateTime(null))
                {
                    intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID,dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    // Without a date there is no year to look up. The extracts page is shown with
                    // the date box focused, and the method returns before any account box is
                    // touched.
                    RelateMessage.MsgInformation("Enter Data From");
                    PanelVisibleFalse();
                    pnl_ExtractsFromAccounts.Visible = true;
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID,0);
            }
            // A year id of 0 or less ends the method with every box unchanged.
            if(intRAPAccountsYearID > 0)
            {
                DataTable Main = null;//Get the Incdata from RAP Accounts
                DataTable disallowed = null;//Get the disallwed incomes from RAP Accounts
                DataSet ds = null;
                try
                {
                    // Main balances come from the first table of the returned set, and disallowed
                    // amounts from a separate call. A set with one table or none stops the import.
                    // Any exception in either call is swallowed and leaves Main null, so the check
                    // below ends the method quietly.
                    ds = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID,intRAPAccountsYearID);
                    disallowed= RelateFunctions.GetDisallowedforTax(BriteRel.ClientID,intRAPAccountsYearID);
                    if(ds.Tables.Count > 1)
                    {
                        Main = ds.Tables[0];
                    }
                    else
                    {
                        return;
                    }
                }
                catch
                {
                }
                if(Main == null)
                {
                    return;
                }
                // Figures are found by their Code in Main with DataTable.Select; only the first
                // matching row is used. No box is written until every figure has been read, so an
                // exception while converting any Balance leaves all the boxes as they were.
                DataRow[] dr = Main.Select("Code='TurnTaxRoI'");
                if (dr.Length >= 1)
                {
                    double dbltradnover = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                string type = "";
                try
                {
                    // type becomes the Description of the RAPMaster row whose id is the client's
                    // RAPEntityTypeID. If either lookup fails, type stays empty and the non-farmer
                    // code is used below.
                    type = RelateFunctions.GetStringFieldValue("RAPMaster","Description"," where id=" + RelateFunctions.GetIntFieldValue("Client","RAPEntityTypeID"," where id=" + BriteRel.ClientID.ToString()).ToString());
                }
                catch
                {
                }
                // ToUpper makes the match case-insensitive, so "Farmer" and "FARMER" both select
                // GovGrantsSubs for government receipts; any other type reads GovGrants.
                if(type.ToUpper() == "FARMER")
                {
                    dr = Main.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    dr = Main.Select("Code='GovGrants'");
                }
                // Every figure from here follows the same pattern: it starts at 0 and is replaced
                // by the first matching row's Balance, converted from its text form. A code that
                // is missing from Main leaves its figure at 0.
                double govrecp =0;
                if(dr.Length >= 1)
                {
                    govrecp = Convert.ToDouble(dr[0]["Balance"].ToString());
                }

                dr = Main.Select("Code='Sales'");
                double sales =0;
                if(dr.Length >= 1)
                {
                    sales = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='OthIncProf'");
                double othincome =0;
                if(dr.Length >= 1)
                {
                    othincome = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double othincome1 =0;
                dr = Main.Select("Code='OthInc'");
                if (dr.Length >= 1)
                {
                    othincome1 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // Other income is the sum of the OthIncProf and OthInc balances. For example -300
                // and -200 give -500, which shows as 500 after the sign change applied to this box
                // below.
                othincome += othincome1;

                dr = Main.Select("Code='Purchases'");
                double purchases =0;
                if(dr.Length >= 1)
                {
                    purchases = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='GP'");
                double gp =0;
                if(dr.Length >= 1)
                {
                    gp = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='EmpeeWagesSalsTaxRoI'");
                double staffcost =0;
                if(dr.Length >= 1)
                {
                    staffcost = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='SubConCost'");
                double subcost =0;
                if(dr.Length >= 1)
                {
                    subcost = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='LegProf'");
                double consproffees =0;
                if(dr.Length >= 1)
                {
                    consproffees = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='MotorTaxRoI'");
                double travel =0;
                if(dr.Length >= 1)
                {
                    travel = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='RepairsTaxRoI'");
                double repairs =0;
                if(dr.Length >= 1)
                {
                    repairs = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='DepnTaxRoI'");
                double depn =0;
                if(dr.Length >= 1)
                {
                    depn = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='BadDebts'");
                double pro_bad =0;
                if(dr.Length >= 1)
                {
                    pro_bad = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='OthExpTaxRoI'");
                double expother =0;
                if(dr.Length >= 1)
                {
                    expother = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // travel1 is a plain copy of travel, and it is what fills the motor, travel and
                // subsistence box.
                double travel1 =0;
                travel1 = travel ;
                dr = Main.Select("Code='CapAccFndsIntr'");
                double capital_intro =0;
                if(dr.Length >= 1)
                {
                    capital_intro = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='CapAccFndsWdTaxRoI'");
                double drawings =0;
                if(dr.Length >= 1)
                {
                    drawings = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd2 =0;
                dr = Main.Select("Code='CapAccBFwd'");
                if(dr.Length >= 1)
                {
                    bfwd2 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd3 =0;
                dr = Main.Select("Code='RetPrBFwd'");
                if(dr.Length >= 1)
                {
                    bfwd3 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd4 =0;
                dr = Main.Select("Code='RetPr'");
                if(dr.Length >= 1)
                {
                    bfwd4 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd5 =0;
                dr = Main.Select("Code='CapAccFndsWd'");
                if(dr.Length >= 1)
                {
                    bfwd5 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double closing_bal =0;
                // closing_bal is the sum of the CapAccBFwd, RetPrBFwd, RetPr, CapAccFndsIntr and
                // CapAccFndsWd balances. The drawings box uses CapAccFndsWdTaxRoI instead, so the
                // two withdrawal figures are read separately. Example: 1000 + 2000 + (-5000) + 300
                // + (-400) = -2100.
                closing_bal = bfwd2 + bfwd3 + bfwd4 + capital_intro + bfwd5;
                dr = Main.Select("Code='StkFinGdsRawMatWIP'");
                double stock =0;
                if(dr.Length >= 1)
                {
                    stock = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='DrsPrepOthCurrAss'");

                double debtors =0;
                if(dr.Length >= 1)
                {
                    debtors = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='CashBankTaxRoI'");
                double bankd =0;
                if(dr.Length >= 1)
                {
                    bankd = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='LnsOdBankAccs'");
                double bankc =0;
                if(dr.Length >= 1)
                {
                    bankc = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='ClientBank'");
                double clientaccd =0;
                if(dr.Length >= 1)
                {
                    clientaccd = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='ClientCred'");
                double clientaccc =0;
                if(dr.Length >= 1)
                {
                    clientaccc = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='CreditorsTaxRoI'");
                double credaccc =0;
                if(dr.Length >= 1)
                {
                    credaccc = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='NetAss'");
                double netassets =0;
                if(dr.Length >= 1)
                {
                    netassets = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
               
                // Each disallowed figure has its own try block. A null disallowed table or an
                // unreadable value therefore sets only that one figure to 0, and the remaining
                // figures are still read.
                double machex =0;
                try
                {
                    dr = disallowed.Select("Code='MotExpTax'");
                    if(dr.Length >= 1)
                        machex = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    machex =0;
                }
                double pol_don =0;
                try
                {
                    dr = disallowed.Select("Code='CharPolit'");
                    if(dr.Length >= 1)
                        pol_don = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    pol_don =0;
                }

                double instdon =0;
                try
                {
                    dr = disallowed.Select("Code='EntTax'");
                    if(dr.Length >= 1)
                        instdon = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    instdon =0;
                }

                double donations =0;
                // The donation box holds CharPolit plus EntTax; for example 150 and 50 show as
                // 200.
                donations = pol_don + instdon;

                double light =0;
                try
                {
                    dr = disallowed.Select("Code='LightHeatTax'");
                    if(dr.Length >= 1)
                        light = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    light =0;
                }

                double tele_fax =0;
                try
                {
                    dr = disallowed.Select("Code='TeleFaxTax'");
                    if(dr.Length >= 1)
                        tele_fax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    tele_fax =0;
                }
                double lighttele =0;
                // The light, heat and phone box holds LightHeatTax plus TeleFaxTax; for example
                // 400 and 250 show as 650.
                lighttele = light + tele_fax;

                double disap =0;
                try
                {
                    dr = disallowed.Select("Code='PrLsDispAdmin'");
                    if(dr.Length >= 1)
                        disap = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    disap =0;
                }
                // The tax credit figure comes from Main, not from the disallowed table, and it
                // fills the tax creditors box.
                dr = Main.Select("Code='TaxSocSecCr'");
                double taxcredit =0;
                if(dr.Length >= 1)
                {
                    taxcredit = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // Income, gross profit, capital introduced and credit-side balances are negated
                // before display, so a Sales balance of -125000 shows as 125,000. Expense and
                // debit-side figures are shown as read. The format has no zero placeholder, so a
                // figure of 0 leaves the box with empty text.
                txt_sales_cy.Text = (-SetDoubleValue(sales)).ToString("#,###,###,###");
                txt_govnreceipts_cy.Text = (-SetDoubleValue(govrecp)).ToString("#,###,###,###");

                txt_otherincome_cy.Text = (-SetDoubleValue(othincome)).ToString("#,###,###,###");
                txt_purchases_cy.Text = SetDoubleValue(purchases).ToString("#,###,###,###");
                txt_tradeprofit_cy.Text = (-SetDoubleValue(gp)).ToString("#,###,###,###");
                txt_staffcosts_cy.Text = SetDoubleValue(staffcost).ToString("#,###,###,###");
                txt_subcontractors_cy.Text = SetDoubleValue(subcost).ToString("#,###,###,###");
                txt_consproffees_cy.Text = SetDoubleValue(consproffees).ToString("#,###,###,###");
                txt_motortravelsubsist_cy.Text = SetDoubleValue(travel1).ToString("#,###,###,###");
                txt_repairsrenewals_cy.Text = SetDoubleValue(repairs).ToString("#,###,###,###");
                txt_depreciation_cy.Text = SetDoubleValue(depn).ToString("#,###,###,###");
                // Only one box of the bad-debt pair is written. A positive balance goes to the
                // positive box; zero or a negative balance goes to the negative box with its sign
                // removed, so -800 shows as 800 there. Because ClearAccounts is not called first,
                // the other box keeps any earlier text.
                if(pro_bad > 0)
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(pro_bad).ToString("#,###,###,###");
                else
                    txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(pro_bad)).ToString("#,###,###,###");
                txt_expensesother_cy.Text = SetDoubleValue(expother).ToString("#,###,###,###");

                txt_capitalintroduced_cy.Text = (-SetDoubleValue(capital_intro)).ToString("#,###,###,###");
                txt_drawings_cy.Text = SetDoubleValue(drawings).ToString("#,###,###,###");
                // A negative closing sum goes, unsigned, to txt_closingbalance_cy, and zero or a
                // positive sum goes to txt_closingbalanceneg_cy as it is. With the example sum of
                // -2100 above, txt_closingbalance_cy shows 2,100. The file imports use the
                // opposite rule for this pair.
                if(closing_bal < 0)
                    txt_closingbalance_cy.Text = (-SetDoubleValue(closing_bal)).ToString("#,###,###,###");
                else
                    txt_closingbalanceneg_cy.Text = SetDoubleValue(closing_bal).ToString("#,###,###,###");
                txt_stock_cy.Text = SetDoubleValue(stock).ToString("#,###,###,###");
                txt_debtors_cy.Text = SetDoubleValue(debtors).ToString("#,###,###,###");
                // The bank debit box shows the balance only when it is above 0. Otherwise it gets
                // the literal "0", the one box in this method that shows 0 instead of the empty
                // text the format gives for zero.
                if(SetDoubleValue(bankd) > 0)
                    txt_bankdebit_cy.Text = SetDoubleValue(bankd).ToString("#,###,###,###");
                else
                    txt_bankdebit_cy.Text = "0";
                txt_bankcredit_cy.Text = (-SetDoubleValue(bankc)).ToString("#,###,###,###");
                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(clientaccd).ToString("#,###,###,###");
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(clientaccc)).ToString("#,###,###,###");
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(credaccc)).ToString("#,###,###,###");
                txt_taxcreditors_cy.Text = (-SetDoubleValue(taxcredit)).ToString("#,###,###,###");
                // Positive net assets go to txt_assets_cy. Zero or negative net assets go to
                // txt_assetsneg_cy with the sign removed, so -4000 shows 4,000 there.
                if(netassets > 0)
                    txt_assets_cy.Text = SetDoubleValue(netassets).ToString("#,###,###,###");
                else
                    txt_assetsneg_cy.Text = (-SetDoubleValue(netassets)).ToString("#,###,###,###");

                // The RetPr balance decides profit or loss. A negative balance shows as profit, so
                // -5000 gives 5,000 in txt_profit_cy. Zero or positive goes to the loss box, and
                // the profit EditValue is set to 0 as well.
                if(bfwd4 < 0)
                    txt_profit_cy.Text = (-SetDoubleValue(bfwd4)).ToString("#,###,###,###");
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(bfwd4).ToString("#,###,###,###");
                    txt_profit_cy.EditValue = 0;
                }

                txt_motorexpenseless250_cy.Text = SetDoubleValue(machex).ToString("#,###,###,###");
                txt_donation_cy.Text = SetDoubleValue(donations).ToString("#,###,###,###");
                txt_lightheatphoneless250_cy.Text = SetDoubleValue(lighttele).ToString("#,###,###,###");
                // A negative PrLsDispAdmin figure is shown unsigned as a gain on sale of assets.
                // Zero or positive is shown as a loss on sale. Only one of the two boxes is
                // written.
                if(disap < 0)
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(disap)).ToString("#,###,###,###");
                else
                    txt_losssaleassets_cy.Text = SetDoubleValue(disap).ToString("#,###,###,###");
            }
        }

        // from frmSelfEmployedIncome2012
		private void ExtractAccountsFromMELRILIX_AccountsProduction()
		{
			
			string strFile = "";
			
			// The dialog opens in the application's start folder and offers .txt and .csv files.
			// Cancel ends the method before anything on the form changes.
			opViz.InitialDirectory =System.Windows.Forms.Application.StartupPath ;
			opViz.Filter = "Text files|*.txt|CSV Format|*.csv" ;
			opViz.Multiselect = false ;
			if(opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
			{
				return ;
			}
			strFile = opViz.FileName ;
			// An OK result with an empty file name is reported and stops the import.
			if(strFile.Length <= 0)
			{
				RelateMessage.MsgInformation ("Select the CSV/TXT File To Extract the Accounts.");
				return ;
			}

			// The loader returns rows whose Desc is lower-cased with its spaces removed, and whose
			// Balance and DisAllowed are the last two numbers on the line. A null table means the
			// file could not be read, a number did not parse, or a line had too many values.
			System.Data.DataTable dtbl_file = loadMELRILIX_AccountsProduction (strFile) ;
			if(dtbl_file == null)
			{
				RelateMessage.MsgInformation ("Invalid Format");
				return  ;
			}

			// The boxes are cleared only after the file has parsed, so an unreadable file leaves
			// the current figures in place.
			ClearAccounts();
			// Gross profit, the other-expenses total, bank debit, net assets, net profit and loss,
			// and asset gain and loss are held in these locals and written after the loop. Every
			// other matched row is written straight to its box, and a later row with the same
			// description overwrites an earlier one.
			double dbl_gt = 0, dbl_exp = 0, dbl_bank = 0;
			double dbl_netassets = 0, dbl_netprofit = 0, dbl_netloss = 0;
			double dbl_gain = 0,dbl_loss =0; 
			foreach (System.Data.DataRow dr_file in dtbl_file.Rows )
			{
				// Each expected label is normalised the way the loader normalised Desc: spaces
				// removed, commas turned into slashes, and lower case. "Salaries / Wages, Staff
				// Costs" becomes "salaries/wages/staffcosts". The match is exact after that, so
				// only the wordings listed here are recognised, and any other row is ignored.
				if( SetString(dr_file ["Desc"])== "Sales / Receipts / Turnover".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_sales_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace (" ","").Replace (",","/").ToLower ()  || 
					SetString(dr_file ["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_govnreceipts_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Other Income including tax exempt income".Replace (" ","").Replace (",","/").ToLower ()  )
				{
					txt_otherincome_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Purchases".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_purchases_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Gross Trading Profits".Replace (" ","").Replace (",","/").Replace (",","/").ToLower () )
				{
					// The gross profit is kept in a local and written to txt_tradeprofit_cy only
					// after the loop, together with the other totals.
					dbl_gt = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Salaries / Wages, Staff Costs".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_staffcosts_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Sub-Contractors".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_subcontractors_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Consultancy, Professional Fees".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_consproffees_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Motor, Travel and Subsistence".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_motortravelsubsist_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Repairs / Renewals".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_repairsrenewals_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_depreciation_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Provisions including bad debts".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Provisions including bad bebts".Replace (" ","").Replace (",","/").ToLower () )
				{
					// A positive balance fills the positive provision box. Zero or a negative
					// balance goes to the negative box without its sign, so -350 shows as 350
					// there.
					if( SetDoubleValue (dr_file ["Balance"]) > 0)
					{
					txt_provisionbaddebts_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
					}
					else
					{
						txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue (dr_file ["Balance"])).ToString ("#,###,###,##0");
					}
				}
				else if( SetString(dr_file ["Desc"]) == "Other Expenses (Total)".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_exp = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Cash/Capital Introduced".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_capitalintroduced_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_drawings_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Closing Capital Balance".Replace (" ","").Replace (",","/").ToLower () )
				{
					// A positive closing balance fills txt_closingbalance_cy, and zero or negative
					// goes, unsigned, to txt_closingbalanceneg_cy. This is the reverse of
					// ExtractAccounts, where a negative sum fills txt_closingbalance_cy.
					if( SetDoubleValue (dr_file ["Balance"])  > 0)
					{
					txt_closingbalance_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
					else
					{
						txt_closingbalanceneg_cy.Text = (-SetDoubleValue (dr_file ["Balance"])).ToString ("#,###,###,##0");
					}
				}
				else if( SetString(dr_file ["Desc"]) == "Stock, Work in progress, Finished goods".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_stock_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Debtors and Prepayments".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_debtors_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Cash/Bank (Debit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_bank = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_bankcredit_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Client Account Balances (Debit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_clientaccbalancedebit_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Client Account Balances (Credit)".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_clientaccbalancecredit_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Creditors and Accruals".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_creditorsaccruals_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Tax Creditors".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_taxcreditors_cy.Text = SetDoubleValue (dr_file ["Balance"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Net Assets".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_netassets = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Net Profit per Accounts".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_netprofit = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Net Loss per Accounts".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_netloss = SetDoubleValue (dr_file ["Balance"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Motor Expenses".Replace (" ","").Replace (",","/").ToLower () )
				{
					// The add-back rows read the DisAllowed column, which is the last number on
					// the line, not Balance. For example "Motor Expenses = 4000,1000" puts 1,000
					// in the motor add-back box.
					txt_motorexpenseless250_cy.Text = SetDoubleValue (dr_file ["DisAllowed"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_donation_cy.Text = SetDoubleValue (dr_file ["DisAllowed"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Light, Heat and Phone".Replace (" ","").Replace (",","/").ToLower () )
				{
					txt_lightheatphoneless250_cy.Text = SetDoubleValue (dr_file ["DisAllowed"]).ToString ("#,###,###,##0");
				}
				else if( SetString(dr_file ["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () )
				{
					// The asset gain and loss also come from DisAllowed. They are only held here,
					// and the sign rules after the loop decide which box each one reaches.
					dbl_gain = SetDoubleValue (dr_file ["DisAllowed"]);
				}
				else if( SetString(dr_file ["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () ||
					SetString(dr_file ["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace (" ","").Replace (",","/").ToLower () )
				{
					dbl_loss = SetDoubleValue (dr_file ["DisAllowed"]);
				}
			}

			// A failure anywhere in the post-loop writes or in the adjusted-total step is
			// swallowed. The imported message below is still shown, and the boxes written up to
			// that point keep their values.
			try
			{
				txt_tradeprofit_cy.Text = dbl_gt.ToString ("#,###,###,##0");
				txt_expensesother_cy.Text = dbl_exp.ToString ("#,###,###,##0");
				txt_bankdebit_cy.Text = dbl_bank.ToString ("#,###,###,##0");
				// Net assets above 0 fill txt_assets_cy. Zero or below goes to txt_assetsneg_cy
				// with the sign removed.
				if(dbl_netassets > 0)
				{
					txt_assets_cy.Text = dbl_netassets.ToString ("#,###,###,##0");
				}
				else
				{
					txt_assetsneg_cy.Text = SetDoubleValue (dbl_netassets * -1).ToString ("#,###,###,##0");
				}
				// A non-zero net profit takes precedence over the loss row: a positive value fills
				// the profit box and a negative one fills the loss box unsigned. Only when the net
				// profit is 0 is the loss row used, and it is shown unsigned either way, so a loss
				// of -2500 gives 2,500.
				if(dbl_netprofit != 0)
				{
					if(dbl_netprofit >= 0)
					{
						txt_profit_cy.Text = dbl_netprofit.ToString ("#,###,###,##0");
					}
					else
					{
						txt_loss_cy.Text = SetDoubleValue (dbl_netprofit * -1).ToString ("#,###,###,##0");
					}
				}
				else
				{
					if(dbl_netloss >= 0)
					{
						txt_loss_cy.Text = dbl_netloss.ToString ("#,###,###,##0");
					}
					else
					{
						txt_loss_cy.Text = SetDoubleValue (dbl_netloss * -1).ToString ("#,###,###,##0");
					}
				}
				// The same rule applies to assets. A non-zero gain goes to the gains box if it is
				// positive, or unsigned to the loss-on-sale box if it is negative. Only a zero
				// gain lets the loss row fill the loss-on-sale box, unsigned.
				if(dbl_gain != 0)
				{
					if(dbl_gain >= 0)
					{
						txt_gainssaleassets_cy.Text = dbl_gain.ToString ("#,###,###,##0");
					}
					else
					{
						txt_losssaleassets_cy.Text = SetDoubleValue (dbl_gain * -1).ToString ("#,###,###,##0");
					}
				}
				else
				{
					if(dbl_loss >= 0)
					{
						txt_losssaleassets_cy.Text = dbl_loss.ToString ("#,###,###,##0");
					}
					else
					{
						txt_losssaleassets_cy.Text = SetDoubleValue (dbl_loss * -1).ToString ("#,###,###,##0");
					}
				}
				// Builds a signed net figure from the boxes just written. A profit above 0 is used
				// as it is; otherwise a non-zero loss is negated, so a loss box of 2,500 gives
				// -2500; otherwise the figure is 0. The values are read back through EditValue, so
				// what the boxes now hold is what counts.
				double dbl_result = 0;
				if(SetDoubleValue (txt_profit_cy.EditValue) >0)
				{
					dbl_result = SetDoubleValue (txt_profit_cy.EditValue);
				}
				else if(SetDoubleValue (txt_loss_cy.EditValue) != 0)
				{
					dbl_result = SetDoubleValue (txt_loss_cy.EditValue) * -1;
				}
				else
				{
					dbl_result = 0;
				}

				// Adds the three add-back boxes and any stored schedule amounts, writes the
				// schedule row, and returns the adjusted total. Example with no stored row: -2500
				// with add-backs 1000, 200 and 300 gives 1500 - 0 - 2500 = -1000.
				dbl_result = SaveDataSdjustedTotal (dbl_result, SetDoubleValue (txt_motorexpenseless250_cy.EditValue), 
					SetDoubleValue (txt_donation_cy.EditValue), SetDoubleValue (txt_lightheatphoneless250_cy.EditValue),intTradeNo);
				// A negative total is shown rounded and unsigned as the adjusted net loss, with
				// the profit set to 0. Zero or positive goes to the adjusted profit, with the loss
				// set to 0. Math.Round rounds halves to the even number by default, so -1000.5
				// becomes -1000 and shows as 1000.
				if(SetDoubleValue (dbl_result)<0)
				{
					txt_adjustednetloss_cy.EditValue =  -Math.Round(SetDoubleValue (dbl_result));
					txt_adjustednetprofit_cy.EditValue =0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue =  Math.Round(SetDoubleValue (dbl_result));
					txt_adjustednetloss_cy.EditValue =0;
				}
			}
			catch{}

			// The message names the file and is shown even if the adjusted-total step above
			// failed.
			RelateMessage.MsgInformation ("Accounts Imported From : " + strFile);
		}

        // from frmSelfEmployedIncome2012
		/// <summary>
		/// Asks for an export file and fills the account boxes from it. It then recalculates and
		/// saves the adjusted net profit or loss.
		/// </summary>
		private void ExtractAccountsFromViz()
		{
			string strFile = "";
			opViz.InitialDirectory = Application.StartupPath;
			opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
			opViz.Multiselect = false;
			if (opViz.ShowDialog(this) == DialogResult.Cancel)
				return;

			strFile = opViz.FileName;

			if (strFile.Length <= 0)
			{
				RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
				return;
			}


			// loadCVS returns rows of Balance, Group and Desc text. A null table means the file
			// could not be read or some line was unusable. Nothing has been cleared yet, so the
			// current figures stay.
			DataTable objDataTable = loadCVS(strFile);

			if (objDataTable == null)
			{
				RelateMessage.MsgInformation("Invalid Format");
				return;
			}

			// Clearing happens only once the whole file has parsed.
			ClearAccounts();
            
			// Each test is a separate if rather than an else-if chain, so one row can fill two
			// boxes if its Desc matches one label and its Group another. A row matches either by
			// exact, case-sensitive Desc wording or by its Group upper-cased, so a Group of
			// "sales" or "Sales" both reach the sales box.
			foreach (DataRow dr in objDataTable.Rows)
			{

				if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover" || SetString(dr["Group"]).ToUpper() == "SALES")
				{
					// When several rows match the same box, the last of them in the file wins,
					// because each match overwrites the text.
					txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dr["Group"]).ToUpper() == "GOVNRECEIPTS")
				{
					txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Other Income including tax exempt income" || SetString(dr["Group"]).ToUpper() == "OTHERINCOME")
				{
					txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Purchases" || SetString(dr["Group"]).ToUpper() == "PURCHASES")
				{
					txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Gross Trading Profits" || SetString(dr["Group"]).ToUpper() == "TRADEPROFIT")
				{
					txt_tradeprofit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dr["Group"]).ToUpper() == "STAFFCOSTS")
				{
					txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Sub-Contractors" || SetString(dr["Group"]).ToUpper() == "SUBCONTRACTORS")
				{
					txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Consultancy, Professional fees" || SetString(dr["Group"]).ToUpper() == "CONSPROFFEES")
				{
					txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence" || SetString(dr["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
				{
					txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Repairs / Renewals" || SetString(dr["Group"]).ToUpper() == "REPAIRSRENEWALS")
				{
					txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dr["Group"]).ToUpper() == "DEPRECIATION")
				{
					txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				// A positive balance fills the positive provision box. Zero or negative goes to
				// the negative box with the sign removed.
				if (SetString(dr["Desc"]) == "Provisions including bad debts" || SetString(dr["Group"]).ToUpper() == "PROVISIONBADDEBTS")
				{
					if (SetDoubleValue(dr["Balance"]) > 0)
					{
						txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
				}

				if (SetString(dr["Desc"]) == "Other Expenses (Total)" || SetString(dr["Group"]).ToUpper() == "EXPENSESOTHER")
				{
					txt_expensesother_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Cash / Capital introduced" || SetString(dr["Group"]).ToUpper() == "CAPITALINTRODUCED")
				{
					txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dr["Group"]).ToUpper() == "DRAWINGS")
				{
					txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				// A positive closing balance fills txt_closingbalance_cy, and zero or negative
				// goes, unsigned, to txt_closingbalanceneg_cy, the same rule as the other file
				// import.
				if (SetString(dr["Desc"]) == "Closing Capital Balance" || SetString(dr["Group"]).ToUpper() == "CLOSINGBALANCE")
				{
					if (SetDoubleValue(dr["Balance"]) > 0)
					{
						txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						txt_closingbalanceneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
				}


				if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dr["Group"]).ToUpper() == "STOCK")
				{
					txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Debtors and Prepayments" || SetString(dr["Group"]).ToUpper() == "DEBTORS")
				{
					txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Cash/Bank (Debit)" || SetString(dr["Group"]).ToUpper() == "BANKDEBIT")
				{
					txt_bankdebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dr["Group"]).ToUpper() == "BANKCREDIT")
				{
					txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Client Account Balances (Debit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
				{
					txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Client Account Balances (Credit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
				{
					txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Creditors and Accruals" || SetString(dr["Group"]).ToUpper() == "CREDITORSACCRUALS")
				{
					txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Tax Creditors" || SetString(dr["Group"]).ToUpper() == "TAXCREDITORS")
				{
					txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}


				if (SetString(dr["Desc"]) == "Net Assets" || SetString(dr["Group"]).ToUpper() == "ASSETS")
				{
					if (SetDoubleValue(dr["Balance"]) > 0)
					{
						txt_assets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						txt_assetsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
				}

				// Profit and loss rows are copied with their sign and no other check. A negative
				// profit shows as "-2,500", and both boxes can end up filled.
				if (SetString(dr["Desc"]) == "Net Profit per accounts" || SetString(dr["Group"]).ToUpper() == "PROFIT")
				{
					txt_profit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Net loss per Accounts" || SetString(dr["Group"]).ToUpper() == "LOSS")
				{
					txt_loss_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Motor Expenses" || SetString(dr["Group"]).ToUpper() == "MOTOREXPENSELESS250")
				{
					txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dr["Group"]).ToUpper() == "DONATION")
				{
					txt_donation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Light, Heat and Phone" || SetString(dr["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
				{
					txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}
				// A gain is shown unsigned whichever sign the row has, so -600 and 600 both show
				// as 600. A loss on sale is copied with its sign.
				if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "GAINSSALEASSETS")
				{
					if (SetDoubleValue(dr["Balance"]) < 0)
					{
						txt_gainssaleassets_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
					else
					{
						txt_gainssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
				}

				if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "LOSSSALEASSETS")
				{
					txt_losssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}
			}


			try
			{
				// The same signed rule as the other file import: a positive profit box is used as
				// it is, otherwise a non-zero loss box is negated, otherwise 0.
				double dblAdjustedNetCalculation = 0;

				if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
				{
					dblAdjustedNetCalculation = SetDoubleValue(txt_profit_cy.EditValue);
				}
				else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
				{
					dblAdjustedNetCalculation = (SetDoubleValue(txt_loss_cy.EditValue) * -1);
				}
				else
				{
					dblAdjustedNetCalculation = 0;
				}

				// Example with a stored row whose add-backs total 2000 and deductions total 1500:
				// a profit of 10000 and a motor add-back of 500 give 2000 + 500 - 1500 + 10000 =
				// 11000, shown as adjusted net profit 11000 with the loss set to 0.
				dblAdjustedNetCalculation = SaveDataSdjustedTotal(dblAdjustedNetCalculation, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

				if (SetDoubleValue(dblAdjustedNetCalculation) < 0)
				{
					txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblAdjustedNetCalculation));
					txt_adjustednetprofit_cy.EditValue = 0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblAdjustedNetCalculation));
					txt_adjustednetloss_cy.EditValue = 0;
				}
			}
			catch
			{
			}
			
			RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
		}

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 1 to 5 move forward to the next page. Any other tag validates the trade, saves it
        /// and returns to the trade list. Nothing happens while the trade list is already showing.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // Mirrors BackInvoke. Nothing happens while the trade list shows, and tag 1 opens page
            // 2 through linkLabel2_Click, up to tag 5, which opens page 6 through
            // linkLabel6_Click.
            if (boolHome == false)
            {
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
                    default:
                        // The default branch runs the same chain of checks as BackInvoke, with one
                        // more ValidateMoretradno after the second ValidateTradeOwner. The first
                        // check that leaves BriteRel.Validate true stops the method before
                        // SaveData.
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
                        // From here the steps are the same as in BackInvoke: save if changed, show
                        // and stack the trade list, switch to list mode, and reload the list.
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
            // pnl_TradeBrowse and pnl_Link are not touched here. Callers that want them hidden do
            // it themselves, as each page handler does just before calling this method.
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
            this.pnl_UnUsedLosses.Visible = false;
            this.pnl_ProfitGains.Visible = false;
            // The checks run after the hiding and are called on every page switch, so whatever
            // they show reflects the state at the time of the switch.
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
			// All eight trade objects receive the current client and tax year on every call, even
			// when nothing is written, so whichever one is saved carries the current ids.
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
			// Nothing is written unless boolChange is set. The flag is cleared at the end of this
			// block, so a second call in a row writes nothing.
			if (boolChange == true)
			{
				SetData();
				// A blank trade description means no save. The return comes before boolChange is
				// cleared, so the form stays marked as changed, and gridView1_FocusedRowChanged
				// keeps refusing to load another trade.
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// intTradeNo picks which of the eight objects is written. A number outside 1 to 8
				// matches no branch, writes nothing, and still clears boolChange below.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					// The extracts status is sent only when boolExtractAccountsChange is set, and
					// the flag is cleared straight after, so the status is sent once for each
					// change.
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
				// Cleared after any trade number, including one that wrote nothing, so the next
				// row change in the grid is allowed to load.
				boolChange = false;
			}
		}		

        // from frmSelfEmployedIncome2012
		/// <summary>
		/// Works out the adjusted profit or loss for the current client, tax year and trade from
		/// the stored add-backs and deductions plus the three add-backs given. It updates the row
		/// if one exists, otherwise inserts one, and returns the total.
		/// </summary>
		public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone, int intTradeNo)
		{
			string strSQLCommand = "";

			SqlConnection objConnection = null;
			SqlCommand objSQLCommand = null;
			SqlDataReader objDataReader = null;

			double dblAdjustedProfitLossTotal = 0;
			double dblAddBackTotal = 0;
			double dblDeductionTotal = 0;

			try
			{
				int intReturnValue = 0;

				#region Check If ID Exists

				strSQLCommand = "";
				// Looks for the schedule row of this client, tax year and trade. Only the first
				// row the reader returns is used.
				strSQLCommand = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
				strSQLCommand = strSQLCommand + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
				
				objConnection = new SqlConnection(BriteRel.ConnectionString.ToString());
				objConnection.Open();

				objSQLCommand = new SqlCommand(strSQLCommand, objConnection);
				AddIntParameter(objSQLCommand, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objSQLCommand, "@PTaxYearID", BriteRel.PTaxYearID);
				AddIntParameter(objSQLCommand, "@TradeNo", intTradeNo);
				objDataReader = objSQLCommand.ExecuteReader();

				// The add-back total is the ten stored add-backs, the three values passed in
				// (taken from the arguments, not from the row's own motor, donation and light
				// columns) and AddBackDepreciation.
				if (objDataReader.Read())
				{
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue1"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue2"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue3"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue4"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue5"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue6"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue7"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue8"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue9"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue10"].ToString());
					dblAddBackTotal += dblAddBackMotorExp;
					dblAddBackTotal += dblAddBackDonationEnt;
					dblAddBackTotal += dblAddBackLightHeatPhone;
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackDepreciation"].ToString());

					// The deduction total is the ten stored deductions plus the
					// DeductionBDIValue1, DeductionRIValue1 and DeductionPSFAValue1 columns.
					// intReturnValue becomes 1 so that the row is updated rather than inserted.
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue1"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue2"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue3"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue4"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue5"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue6"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue7"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue8"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue9"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue10"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionBDIValue1"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionRIValue1"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionPSFAValue1"].ToString());
					intReturnValue = 1;
				}

				// The reader and connection are closed before the write, so that the same command
				// and connection can be reused after the connection is opened again below.
				if (objDataReader != null)
				{
					objDataReader.Close();
				}
				if (objConnection != null)
				{
					objConnection.Close();
				}


				#endregion

				// Update path: the total is stored add-backs plus the passed add-backs, minus
				// deductions, plus the net figure. For example 2000 + 500 - 1500 + 10000 = 11000.
				// Only the three add-backs, the total and the net figure are written back.
				if (intReturnValue > 0)
				{
					strSQLCommand = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
					strSQLCommand = strSQLCommand + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
					dblAdjustedProfitLossTotal = dblAddBackTotal - dblDeductionTotal + dblNetProfitLoss;
				}
				else
				{
					// Insert path: with no stored amounts, the total is just the three add-backs
					// plus the net figure, for example 1000 + 200 + 300 - 2500 = -1000. Columns
					// not listed take the table's defaults.
					strSQLCommand = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
					strSQLCommand = strSQLCommand + " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
					dblAddBackTotal += dblAddBackMotorExp;
					dblAddBackTotal += dblAddBackDonationEnt;
					dblAddBackTotal += dblAddBackLightHeatPhone;
					dblAdjustedProfitLossTotal = dblAddBackTotal - dblDeductionTotal + dblNetProfitLoss;
				}

				objConnection.Open();
				objSQLCommand.CommandText = strSQLCommand;
				// The select's three parameters are still on the reused command, so the collection
				// is cleared and the eight parameters that both the update and the insert
				// statement use are added again.
				objSQLCommand.Parameters.Clear();
				AddIntParameter(objSQLCommand, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objSQLCommand, "@PTaxYearID", BriteRel.PTaxYearID);
				AddDblParameter(objSQLCommand, "@AddBackMotorExp", dblAddBackMotorExp);
				AddDblParameter(objSQLCommand, "@AddBackDonationEnt", dblAddBackDonationEnt);
				AddDblParameter(objSQLCommand, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
				AddDblParameter(objSQLCommand, "@AdjustedProfitLossTotal", dblAdjustedProfitLossTotal);
				AddDblParameter(objSQLCommand, "@NetProfitLoss", dblNetProfitLoss);
				AddIntParameter(objSQLCommand, "@TradeNo", intTradeNo);
				objSQLCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// The error is shown. A failed read returns 0. A failed write still returns the
				// total already worked out, although nothing was saved.
				string strError = ex.Message;
				RelateMessage.MsgInformation(strError);
			}

			finally
			{
				// The command is disposed and the connection closed on every path. Closing an
				// already closed SqlConnection does nothing, so the earlier Close in the try does
				// not conflict with this one.
				if (objSQLCommand != null)
				{
					objSQLCommand.Dispose();
				}

				if (objConnection != null)
				{
					objConnection.Close();
				}
			}

			return dblAdjustedProfitLossTotal;
		}

        // from frmSelfEmployedIncome2012
		private string SetString(Object obj)
		{
			// Convert.ToString returns an empty string for both null and DBNull.Value, so a
			// missing Desc or Group becomes "" and simply matches no label in the imports. The
			// catch covers a value whose own ToString throws and also returns "".
			string strValue = "";

			try
			{
				strValue = Convert.ToString(obj);
			}
			catch
			{
			}
			return strValue;
		}

        // from frmSelfEmployedIncome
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

        // from frmSelfEmployedIncome2012
        private void cmb_accountsyear_SelectedIndexChanged(object sender,System.EventArgs e)
        {
            // The accounts-year box has three handlers that all only set boolChange. Whichever of
            // them fires, the form is marked as changed, and setting the flag again has no further
            // effect.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2012
        private void cmb_accountsyear_SelectedValueChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // count takes the value of a link label's Tag, converted by SetValue. Each page
            // handler reads a different label's Tag; this one reads its own.
            count = SetValue(linkLabel1.Tag);
            // The trade list and link panel are hidden first, and PanelVisibleFalse then hides
            // every section page, before the two panels for this page are shown.
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            // The body is 4 pixels wider than pnl_ProfitAssessable2007 and ends at its bottom
            // edge. That panel's Top is not set here, so the height uses whatever Top it already
            // has.
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // A WinForms control's ToString ends with its Text, so the text of the clicked link
            // decides which box gets focus. When the sender's text matches neither phrase, as when
            // this method is called from another handler, focus is not moved.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // Leaving list mode turns BackInvoke and NextInvoke back on.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // count is read from linkLabel3's Tag here, not from a label numbered like this
            // handler.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            // Three panels are stacked from y=18 with 2-pixel gaps. Heights of 200 and 150 put
            // Losses at 220 and UnUsedLosses at 372, and the body ends 2 pixels below the last
            // panel.
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // These are independent ifs, but the three texts have different endings, so at most
            // one of them moves focus.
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
            // count is read from linkLabel4's Tag.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();

            // Four panels are stacked from y=18 with 2-pixel gaps: review, PSWT, extracts and
            // election. The body width follows pnl_PSWT, and its height ends 2 pixels below the
            // election panel.
            pnl_ReviewIncomeTax2006.Visible = true;
            pnl_ReviewIncomeTax2006.Top = 18;

            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_ReviewIncomeTax2006.Top + pnl_ReviewIncomeTax2006.Height + 2;


            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;
            pnl_ElectionSection.Visible = true;
            pnl_ElectionSection.Top = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;



            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;

            // This is an else-if chain, so only the first matching text moves focus. The PRSI and
            // terminal loss texts are matched but do nothing.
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
            else if (sender.ToString().EndsWith("Election under Section 657B TCA 1997"))
            {
                this.chk_section657B_cy.Focus();
            }
            else if (sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
            {
                this.txt_rezoninggains.Focus();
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
            // count is read from linkLabel8's Tag. Income, trading account items and expenses are
            // stacked from y=18 with 2-pixel gaps, and the body width follows the expenses panel.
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
  
            // Three independent ifs. EndsWith("Income") matches any link whose text ends in
            // "Income", and the other two texts do not end that way.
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
            // count is read from linkLabel11's Tag. Extracts, adjustments and notes are stacked
            // from y=18 with 2-pixel gaps, and the body ends at the bottom of the notes panel.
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

            // This is an else-if chain. The first ending that matches the sender's text picks the
            // focused box, and no match leaves focus where it was.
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
            // count is read from linkLabel10's Tag. This page has one panel at y=18, and the body
            // fits it with 4 pixels of extra width.
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;

            this.pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            // Focus goes to the capital introduced box whatever the sender was.
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2012
		/// <summary>
		/// Reads a comma-separated export into a table of Balance, Group and Desc strings. Returns
		/// null when any non-blank line is unusable.
		/// </summary>
		private DataTable loadCVS(string strFile)
		{

			// All three columns hold strings. Only the balance is checked to be numeric here, and
			// the import converts it later with SetDoubleValue.
			DataTable objDataTable = new DataTable();

			objDataTable.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
			objDataTable.Columns.Add(new DataColumn("Group", System.Type.GetType("System.String")));
			objDataTable.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

			DataRow dr = null;

			try
			{
				string strTxt = "";
				string[] objValues = new string[3];

				// create a streamreader to read the file
				using (System.IO.StreamReader objStreamReader = new System.IO.StreamReader(strFile))
				{
					// This local count hides the form's public count field inside this method. It
					// is the column being filled: 0 for Balance, 1 for Group and 2 for Desc. It
					// stops at 2, so every field left of Group is folded into Desc.
					int count = 0;
					// loop through the file til the end
					while (!objStreamReader.EndOfStream)
					{
						// read the line
						strTxt = objStreamReader.ReadLine(); 

						// Blank lines are skipped. A non-blank line with fewer than three
						// comma-separated fields rejects the whole file.
						if (strTxt.Trim().Length > 0)
						{

							objValues = strTxt.Split(',');


							if (objValues.Length < 3)
							{
								return null;
							}

							if (objValues.Length != 0)
							{
								count = 0;
								dr = objDataTable.NewRow();

								// Fields are read from the right. The last field is Balance and
								// the one before it is Group. All earlier fields are joined back
								// into Desc with their commas, so "Consultancy, Professional
								// fees,CONSPROFFEES,1200" gives Balance "1200", Group
								// "CONSPROFFEES" and Desc "Consultancy, Professional fees".
								for (int i = (objValues.Length - 1); i >= 0; i--)
								{

									if (count == 0)
									{
										try
										{
											// Only the rightmost field has to parse as a decimal,
											// using the current culture. Because commas split
											// fields, a balance written as "...,GROUP,1,200" gives
											// Balance "200" and Group "1", and the text before it
											// becomes Desc.
											Convert.ToDecimal(objValues[i]);
										}
										catch
										{
											return null;
										}


									}

									if (count <= 1)
									{
										dr[count] = objValues[i];
									}
									else
									{
										// Prepending while walking backwards keeps the words in
										// their original order. On the first pass dr[2] is DBNull,
										// so no comma is put back before it.
										dr[count] = objValues[i] + (dr[count] == DBNull.Value ? "" : "," + dr[count]);
									}

									if (count <= 1)
									{
										count++;
									}

								}

								// Each non-blank line adds exactly one row, in file order. This is
								// why later rows overwrite earlier ones for the same box in the
								// import.
								objDataTable.Rows.Add(dr);
							}

						}
					}
				}
			}
			catch (Exception)
			{
				return null;
			}


			// A read error is treated like an unusable line, so nothing is imported from part
			// of a file.
			return objDataTable;


		}

        // from frmSelfEmployedIncome2012
		private System.Data.DataTable loadMELRILIX_AccountsProduction (string strFile)
		{
			System.Data.DataTable dtbl_cnsldFile = new System.Data.DataTable ();
			// The column order matters because each row is filled by index from the right: index 0
			// is DisAllowed (the last number), 1 is Balance and 2 is Desc.
			dtbl_cnsldFile.Columns.Add (new System.Data.DataColumn ("DisAllowed", System.Type.GetType ("System.String")));
			dtbl_cnsldFile.Columns.Add (new System.Data.DataColumn ( "Balance", System.Type.GetType ("System.String")));
			dtbl_cnsldFile.Columns.Add (new System.Data.DataColumn ("Desc", System.Type.GetType ("System.String")));
	
			System.Data.DataRow drow_cnsldFile = null;
	
			// A file that cannot be opened or read, or a line with too many values, ends here and
			// null is returned, which the caller reports as an invalid format.
			try
			{
				string strTemp ="";
				string [] arrString = new string[3] ;
				using (System.IO.StreamReader reader  = new System.IO.StreamReader (strFile))
				{
				int intCol = 0;
			while(!reader.EndOfStream)
			{
				strTemp= reader.ReadLine () ;
				// Blank lines are skipped rather than rejected.
				if(strTemp.Trim().Length <=0) continue;

				// Text before the first '=' is the description, and only the text between the
				// first and any second '=' is kept as values. A line without '=' is skipped, not
				// rejected.
				arrString = strTemp.Split('=');
				if(arrString.Length < 2) continue;
				
				// Commas inside the description are turned into slashes, so the comma split below
				// separates only the numbers. The import's labels are normalised the same way, so
				// they still match.
				arrString[0] = arrString[0].Replace (",","/");
				strTemp = arrString[0] + "," + arrString[1];
				if(strTemp.Trim().Length <=0)
					continue ;

				// A line with fewer than three fields, such as "Purchases = 5000" with one number,
				// is skipped. Each line therefore needs both a balance and a disallowed value.
				arrString = strTemp.Split(',');
				if(arrString.Length < 3)
					continue;

				intCol = 0;
				drow_cnsldFile = dtbl_cnsldFile.NewRow () ;
				for(int i = arrString.Length-1;i>=0;i--)
				{
					// The last two fields must be decimals or the whole file is rejected.
					// "Purchases = 5000,0" gives DisAllowed "0", Balance "5000" and Desc
					// "purchases".
					if(intCol <= 1)
					{
						try
						{
							System.Convert.ToDecimal (arrString[i]);
						}
						catch
						{
							return null ;
						}
					}
					// Every field, numbers included, loses its spaces and is lower-cased. A fourth
					// field would use column index 3, which does not exist, and the outer catch
					// then returns null.
					drow_cnsldFile[intCol] = arrString[i].Replace (" ","").ToLower ();
					intCol ++;
				}
		
					// Lines whose description the import does not recognise are still added here;
					// the import then ignores them.
					dtbl_cnsldFile.Rows.Add (drow_cnsldFile);
		
			} //end body of loop
				}
			}
			catch(System.Exception)
			{
				return null;
			}
			return dtbl_cnsldFile ;
		}

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2012
        private System.Windows.Forms.OpenFileDialog opViz;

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
			// Assigning the text to itself leaves it unchanged, and SelectAll leaves the whole
			// entry selected in the box the user just left.
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			// Both adjusted boxes above 0 are not allowed. The message is shown, this loss box is
			// reset to "0" and focus returns to it. BriteRel.Validate is left true here, whereas
			// the bad-debt handlers set it back to false after their message.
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
			// The profit side also requires the loss box to be non-empty before comparing. When
			// both are above 0, the profit box is reset to "0" and focus returns to it.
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
			// Any change to the text, whether typed or set from code, marks the form as changed,
			// and SaveData will then write the trade.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2012
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the minus character from reaching the box, so a negative sign
            // cannot be typed there.
            if(e.KeyChar.ToString() == "-")
                e.Handled = true;
                
        }

        // from frmSelfEmployedIncome2012
        /// <summary>
        /// Marks the trade as changed, which stops a row focus change from reloading it.
        /// </summary>
        private void txt_partnershipppsn_TextChanged(object sender, System.EventArgs e)
        {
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
			// The same pair rule as the adjusted boxes. After the reset and refocus, Validate is
			// set back to false, so the conflict alone does not fail a later check that reads the
			// flag.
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
			if (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebtsneg_cy.Text = "0";
				txt_provisionbaddebtsneg_cy.Focus();
				BriteRel.Validate = false;
			}
		}
    
        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid is ignored. Otherwise the focused row's tradeno cell sets intTradeNo
            // and the trade label, and the prior-year panels are hidden for trades above 8.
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
            // ChangeForTrade sets the layout for the trade number, and then GetData loads that
            // trade's figures.
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if(gridView1.RowCount == 0)
                return;
            // The same steps as a single click, followed by opening the first trade page.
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
            // The grid's sender is passed on, so linkLabel1_Click chooses focus from that sender's
            // text rather than from a link's.
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While boolChange is set, moving the focused row loads nothing, so unsaved entries
		    // are not replaced by another trade's data. The focused row and intTradeNo can then
		    // differ until a save clears the flag.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            // GetData runs before ChangeForTrade here, the reverse of the click handlers. The
            // prior-year panels are not shown or hidden by trade number on this path.
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }
    
        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trade numbers above 6 swap the self and spouse tick boxes for the two trade-count
            // boxes and give those tab indexes 1 and 2. The return skips the layout for trades 6
            // and below.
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

            // For trade 6 or below the count boxes are hidden and the tick boxes with their label
            // come back.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            // The tick boxes are enabled as well as shown, so a trade numbered 6 or below always
            // gets usable tick boxes, whatever state an earlier trade left them in.
            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }
    }
}
