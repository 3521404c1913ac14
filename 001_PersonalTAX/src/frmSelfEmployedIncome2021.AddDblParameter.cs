/*
 * Holds the working members of the 2021 self-employed income screen: theme painters for its
 * panels, trade switching and panel layout, account imports from ledger data or from two text-file
 * formats, the adjusted-profit computation against PTaxAdjustedProfitsSchedule,
 * qualifying-certificate editing, and many change and validation handlers. Most edit handlers only
 * set boolChange, and SaveData acts on that flag: it runs the validators in order and writes the
 * record for the trade in intTradeNo, so intTradeNo must name the trade on screen before any save.
 * All three import paths call ClearAccounts, fill the boxes, then pass the signed net profit or
 * loss with three add-backs to SaveDataSdjustedTotal. That method reads and rewrites the schedule
 * row, and the figure it returns fills the adjusted profit or loss boxes. Validation results
 * travel through the shared flags ValidateAll and BriteRel.Validate, and only
 * IsValidSuccessionFarm also returns its result as a value.
 */
using System.Data.SqlClient; //for sqldataadapter
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using Excel = Microsoft.Office.Interop.Excel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient ;
using System.Data.SqlClient;
using System.Data.SqlClient; //for sqldataadapter
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2021 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2021
    {
        // from frmSelfEmployedIncome2020
		public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			// Adds a Float parameter, then finds it again by name to set its value.
			// SaveDataSdjustedTotal clears the collection before it adds its second round of
			// parameters, so each name is present once when this lookup runs. A C# double maps
			// directly to SqlDbType.Float, so an amount such as 1234.5 is sent with its fraction
			// intact.
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}

        // from frmSelfEmployedIncome2020
		public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			// Same two-step pattern for SqlDbType.Int. The callers shown pass the client id, the
			// tax year id or the trade number, e.g. @TradeNo 3.
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

        // from frmSelfEmployedIncome2020
        private void CalculateLoss()
        {
            // Adds the current loss to the relevant loss and writes the sum back as text, e.g.
            // 1,000 and 800 give 1800. SetString turns the double into plain culture text without
            // group separators. It runs from the Leave handler of the relevant-loss box, so the
            // used figure refreshes when focus leaves that box, not while the user types.
            txt_currentRelevantLossUsed_cy.Text = SetString(SetDoubleValue(txt_currentloss_cy.Text) + SetDoubleValue(txt_currentRelevantLoss_cy.Text));
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Copies the relief figures entered on the special relief panel into their matching boxes
        /// on the main form. The text is copied unchanged, without any arithmetic.
        /// </summary>
        private void CalculateSpecRelief()
        {
            // Each target box is overwritten by its source on every call, so clearing a box on the
            // relief panel also clears its main-form box the next time this runs. The Leave
            // handlers shown for the relief amount and aviation boxes call it, so edits elsewhere
            // on the panel reach the main form only when one of those boxes is left.
            txt_childCareOrFitnessBuildCap_cy.Text = SetString(txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
            txt_CAspecreliefcap_cy.Text = SetString(txt_amountSpecReliefCap_cy.Text);
            txt_livingCity_cy.Text = SetString(txt_livingCitySpecReliefCap_cy.Text);
            txt_CAotherspecreliefcap_cy.Text = SetString(txt_otherSpecReliefCap_Spec_cy.Text);
            txt_aviationservicesfacility_cy.Text = SetString(txt_aviationservicefacilitiescapallow_cy.Text);
        }

        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trades above 6 use count boxes in place of the self and spouse tick boxes. For
            // example, trade 7 or 8 shows moretradnoself and moretradnospouse and hides the tick
            // boxes, while trade 3 does the reverse. The early return stops the lower branch from
            // undoing these settings.
            if (intTradeNo > 6)
            {
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                label153.Visible = false;
                // Tab order is set only in this branch, and it puts the two count boxes first. The
                // other branch leaves tab indexes as they were, so they keep these values after a
                // switch back to a low trade.
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            // Trades 1 to 6, and zero or negative numbers, land here and get the tick-box layout
            // with its longer instruction text.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            // The tick boxes are enabled as well as shown, so any earlier Enabled = false on them
            // is undone for this trade.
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
            // Each panel needs four settings: the top colour, the bottom colour, the vertical mode
            // that runs the gradient from BackColor at the top to BackColor2 at the bottom, and
            // UseBackColor so these colours are used in place of the skin's. Here every panel
            // fades from (250, 250, 250) to (224, 224, 224).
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
            // pnl_Buttons is painted with the same two colours as the numbered panels. Its place
            // in the list has no effect, because each panel's four values stand alone.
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
            // This list stops at panelControl16, so panels 17 to 19 keep whatever colours another
            // theme method last gave them.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // Only ForeColor changes on these labels, and (0, 0, 0) is black. None of the other
            // theme methods here sets a label colour, so these labels stay black after a switch to
            // another theme.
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
                // Funkcja odpowiedzialna za zmiana kolorow na czarne..
        public void ChangeThemeBlack() {
            // Every panel fades from (102, 102, 102) at the top to the lighter (156, 156, 156) at
            // the bottom. This grey pair appears in no other theme method.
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
            // Panels 17, 18 and 19 are included here, unlike in ChangeThemeAsphaltWorld, so this
            // theme paints pnl_Buttons and all nineteen numbered panels.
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
            // Fades from (168, 196, 231) at the top to the lighter (194, 214, 242) at the bottom.
            // It covers the same twenty panels as ChangeThemeBlack, so switching between these two
            // repaints every one of them.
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
            // (243, 240, 231) at the top runs to (233, 225, 209) at the bottom, so the lower edge
            // is slightly darker and warmer.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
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
            // (236, 230, 213) at the top runs to (227, 221, 205) at the bottom. This pair differs
            // from Caramel's by at most 18 on any channel, so the two themes look close on screen.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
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

            // Runs from (90, 132, 204) at the top to the much darker (24, 58, 141) at the bottom.
            // ChangeThemeStyle3D, ChangeThemeUltraFlat and ChangeThemeOffice2003 use this same
            // pair. Office2003 passes an explicit alpha of 255, which equals the default, so all
            // four themes look the same on these panels.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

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

            // (87, 201, 255) at the top runs to (23, 165, 242) at the bottom, a bright blue that
            // deepens downwards.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(87, 201, 255);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;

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
            // (239, 252, 255) at the top runs to (185, 223, 248) at the bottom, a near-white
            // fading to pale blue.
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
            // Each panel block here is separated by a blank line, but the four values per panel
            // are the same kind as in the other themes, so this method can follow any of them.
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
            // FromArgb with four arguments takes alpha first. An alpha of 255 is fully opaque, the
            // same as the three-argument form the other themes use. The gradient runs from (155,
            // 193, 236) at the top to (184, 212, 242) at the bottom.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 184, 212, 242);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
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
            // Alpha 255 again. The RGB pair (90, 132, 204) to (24, 58, 141) is the same as
            // ChangeThemeFlat's, so both methods give an identical look.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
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
            // Fades from (237, 238, 239) to (195, 200, 206). pnl_Buttons and panelControl1 to
            // panelControl18 are set, but panelControl19 is not, so it keeps the colours of
            // whichever theme last painted it.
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
            // (224, 237, 255) at the top runs to (178, 212, 255) at the bottom. Like the other two
            // Office2007 methods, it leaves panelControl19 untouched.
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
            // (244, 247, 247) runs to (221, 226, 233). The panels come in a different order from
            // the sibling methods, which has no effect because each panel's settings stand alone.
            // panelControl19 is not set.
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
            // Here the darker colour (154, 170, 212) is at the top and the near-white (251, 252,
            // 253) at the bottom, the reverse of most other themes. panelControl19 is not set.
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

        // from frmSelfEmployedIncome2015
        public void ChangeThemeStyle3D()
        {
            // Same colour pair as ChangeThemeFlat and ChangeThemeUltraFlat, applied to the same
            // twenty panels.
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
        public void ChangeThemeUltraFlat()
        {
            // Same colour pair and panel list as ChangeThemeStyle3D, so either call leaves the
            // screen looking the same.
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
            // (246, 249, 254) at the top runs to (165, 220, 255) at the bottom, a white that turns
            // sky blue towards the bottom edge.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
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
		/// <summary>
		/// Call this function when trade number is changed
		/// </summary>
		public void ChangeTradeNo()
		{
			// Copies whatever intTradeNo holds at the moment of the call. If intTradeNo has
			// already been set to the new trade, both fields end up equal.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// str gives the box the user just ticked: "1" for farmer, "2" for successor. That box
        /// stays ticked and the other is cleared.
        /// </summary>
        private void CheckFarmerSuccessor(string str)
        {
            // Acts only when both boxes are ticked, so a lone tick or no tick passes silently. For
            // example, farmer ticked and then successor ticked with str "2" leaves successor
            // ticked and farmer cleared.
            if (chk_successorbox.Checked == true && chc_farmerbox.Checked == true)
            {
                if (str == "1")
                {
                    chc_farmerbox.Checked = true;
                    chk_successorbox.Checked = false;
                }
                else if (str == "2")
                {
                    chk_successorbox.Checked = true;
                    chc_farmerbox.Checked = false;
                }
                // If clearing a box raises that box's CheckedChanged handler, the nested call sees
                // only one box ticked and does nothing more, so this message appears once per
                // clash. A str other than "1" or "2" still shows the message but leaves both boxes
                // ticked.
                RelateMessage.MsgInformation("You cannot be both a farmer and a successor");
            }
        }

        // from frmSelfEmployedIncome2020
	/// <summary>
	/// Blanks every imported account box and the adjustment boxes tied to them, and unticks the "no
	/// adjustment required" box.
	/// </summary>
	private void ClearAccounts()
	{
		// Each box is set to the empty string rather than "0", so it shows blank. The three import
		// methods call this first, so a figure missing from the new source cannot keep a value
		// from the previous one.
		txt_sales_cy.Text = "";
		txt_govnreceipts_cy.Text = "";
		txt_otherincome_cy.Text = "";
		txt_purchases_cy.Text = "";
		txt_tradeprofit_cy.Text = "";
		txt_staffcosts_cy.Text = "";
		txt_othersubcontractors_cy.Text = "";
		txt_rentpayable_cy.Text = "";
		txt_subcontractors_cy.Text = "";
		txt_expensesothernegative_cy.Text = "";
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
		txt_profit_cy.Text = "";
		txt_loss_cy.Text = "";
		txt_motorexpenseless250_cy.Text = "";
		txt_donation_cy.Text = "";
		txt_lightheatphoneless250_cy.Text = "";
		txt_gainssaleassets_cy.Text = "";
		txt_losssaleassets_cy.Text = "";
		// The "no adjustment required" tick is cleared with the figures, so no earlier answer is
		// carried over to accounts that have just been imported.
		chk_norequiredajusttoprofit_cy.Checked =false;
		txt_deductionforincreasecarbontax_cy.Text = "";
		txt_otheraddbacks_cy.Text = "";
		txt_otherdeductions_cy.Text = "";
		txt_amtadjustnetprofit_cy.Text ="";  
		txt_amtadjustnetloss_cy.Text = "";
		txt_othersubcontractors_cy.Text ="";
		txt_rentpayable_cy.Text ="" ;
		txt_expensesothernegative_cy.Text ="";
		txt_additionalCosts_cy.Text ="";  
		txt_stockrelief666_cy.Text ="";  
		txt_stockrelief667B_cy.Text = "";  
		
	}

        // from frmSelfEmployedIncome2020
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms, and the popup is hidden on both paths.
            if (RelateMessage.MsgDelete())
            {
                // Removes the stored schedule for this client, tax year and trade. The three
                // add-back boxes are then set to 0 to match the emptied schedule.
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

                // Once the schedule is gone, the adjusted figure is simply the net profit or loss
                // per accounts.
                double fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
                double fltLoss = SetDoubleValue(txt_loss_cy.EditValue);

                // Loss is checked first and profit second, so when both boxes are nonzero the
                // profit branch runs last and wins. For example, profit 5,000 and loss 200 leave
                // adjusted profit 5,000 and adjusted loss 0. When both are zero, neither branch
                // runs and the adjusted boxes keep their previous values.
                if (fltLoss != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(fltLoss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
                }
                if (fltProfit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(fltProfit);
                }

                // Setting boolChange makes SaveData write, because SaveData does nothing while the
                // flag is false.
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
            // Disables these panels without hiding them, so their figures stay visible but cannot
            // be edited.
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

            // Besides the named panels, a group of numbered panels, labels and the property
            // incentive box are disabled one by one. Each one added to the screen must be added
            // here to be locked as well.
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

            // The button is disabled and its Click handler is removed. Removal with a new delegate
            // works because delegates compare equal by target and method, and removing a handler
            // that is not attached does nothing, so a second call is harmless.
            ClearSchedule.Enabled = false;
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides the ten numbered panels. EnabledLastyearDetails shows exactly the same ten, so
            // the two lists must match. The grid handlers call this for trade numbers above 8.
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
            // Shows the same ten panels that DisabledLastyearDetails hides. The grid handlers call
            // it for trades 8 and below.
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

        // from frmSelfEmployedIncome2022
        /// <summary>
        /// Fills the self-employed boxes from the year-end ledger balances for this client and
        /// trade, then works out the adjusted net profit or loss. Nothing is fetched until the user
        /// confirms, and nothing is filled unless an accounts year id above zero is found.
        /// </summary>
        void ExtractAccounts()

        {
            // The accounts year id decides whether anything is filled. It stays 0, and the method
            // ends with the mismatch message, unless the lookup finds a year.
            int rapaccyearid = 0;
            // With more than one accounts year on file, the user must supply a start date, and its
            // Year value selects the accounts year.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this test catches a date
                // box that was left empty.
                if (!(dt_accountsfrom.DateTime == Convert.ToDateTime(null)))
                {
                    rapaccyearid = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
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
                // With one accounts year or none, year 0 is passed to the lookup.
                rapaccyearid = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }

            // If data was extracted before for this trade, the user is told when and asked whether
            // to overwrite. Otherwise a plain retrieve question is asked. A No answer on any path
            // ends the method before anything on screen changes.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome;
                objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
                objPTaxSelfEmployedIncome.InitDatabaseField();

                string lastrun = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // An empty status string means no earlier run time is recorded, so the plain
                // question is asked instead.
                if (lastrun.Trim().Length > 0)
                {
                    if (RelateMessage.MsgConfirmation("Extracts Last Run on " + lastrun + ".\nDo you wish to overwrite existing information?") ==
                        System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                }
                else
                {
                    if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }


            // The confirmation comes before this check, so a user can agree and then still get the
            // mismatch message in the final else.
            if (rapaccyearid > 0)
            {

                DataTable dtNCDetails = null;
                DataTable dtNCNEDetails = null;
                DataSet dsNCDetails = null;
                try
                {
                    // The balances come back as a DataSet whose first table holds Code and Balance
                    // rows. The disallowed-for-tax amounts come back as a separate table, which
                    // later lookups read as dtNCNEDetails.
                    dsNCDetails = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, rapaccyearid);

                    dtNCNEDetails = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, rapaccyearid);

                    // Fewer than two tables ends the import silently, with every box left
                    // untouched.
                    if (!(dsNCDetails.Tables.Count > 1))
                    {
                        return;
                    }
                    else
                    {
                        dtNCDetails = dsNCDetails.Tables[0];
                    }
                }
                catch (Exception ex)
                {
                    // A failed fetch is reported but not rethrown. dtNCDetails stays null, and the
                    // check below stops the import before anything is cleared.
                    RelateMessage.MsgInformation("Extract Accounts could not retrieve Accounts Production data.\n" + ex.Message);
                }

                // The table stays null when the fetch threw or returned too few tables, and the
                // method then ends before the existing figures are cleared.
                if (dtNCDetails == null)
                {
                    return;
                }
                // clear the existing data
                ClearAccounts();
                // SCHEDULE D - CASE 1 (SELF EMPLOYED)

                DataRow[] rows = dtNCDetails.Select("Code='TurnTaxRoI'");
                // Every code below is looked up with DataTable.Select, and only the first matching
                // row is used. A code with no row leaves its variable at 0.
                double TurnTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    TurnTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                string farmerorsmallagri = "";
                try
                {
                    // The client's entity type decides which codes are read. Any failure in these
                    // two lookups is swallowed and leaves the type empty, which selects the
                    // non-farmer codes.
                    int intEntityTypeId = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    farmerorsmallagri = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intEntityTypeId.ToString());
                }
                catch
                {
                }

                // The test uses ToUpper, so "Farmer" and "farmer" both match. Farmers read
                // GovGrantsSubs for the grants box; other clients read GovGrants.
                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    rows = dtNCDetails.Select("Code='GovGrants'");
                }

                double GovGrantsSubs = 0;
                if (rows.Length >= 1)
                {
                    GovGrantsSubs = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // The same farmer test picks SalesPT or Sales. Both go into one variable, so the
                // rest of the method is the same for both kinds of client.
                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='SalesPT'");

                }
                else
                {
                    rows = dtNCDetails.Select("Code='Sales'");
                }

                double SalesPT = 0;
                if (rows.Length >= 1)
                {
                    SalesPT = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='OthIncProf'");
                double OthIncProf = 0;
                if (rows.Length >= 1)
                {
                    OthIncProf = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNCDetails.Select("Code='OthInc'");
                double OthInc = 0;
                if (rows.Length >= 1)
                {
                    OthInc = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='GovGrants'");
                double govgrants = 0;
                if (rows.Length >= 1)
                {
                    govgrants = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Other income combines OthIncProf and OthInc and takes out GovGrants, which has
                // its own box. For example, -2,000 + -500 - (-1,000) = -1,500, which is shown
                // later as 1,500. GovGrants is taken out for every client, even though the
                // farmers' grant box reads GovGrantsSubs.
                OthIncProf = OthIncProf + OthInc - govgrants;
                rows = dtNCDetails.Select("Code='Purchases'");
                double purchases = 0;
                if (rows.Length >= 1)
                {
                    purchases = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='GP'");
                double GP = 0;
                if (rows.Length >= 1)
                {
                    GP = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // The PT variant of the wages code is preferred, and only when it has no row is
                // the plain code tried. OthExpTaxRoI further down uses the same fallback.
                rows = dtNCDetails.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                if (rows.Length == 0)
                {
                    rows = dtNCDetails.Select("Code='EmpeeWagesSalsTaxRoI'");
                }

                double EmpeeWagesSalsTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    EmpeeWagesSalsTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='SubConCost'");
                double SubConCost = 0;
                if (rows.Length >= 1)
                {
                    SubConCost = Convert.ToDouble(rows[0]["Balance"].ToString());
                }


                rows = dtNCDetails.Select("Code='RentPayPT'");
                double RentPayPT = 0;
                if (rows.Length >= 1)
                {
                    RentPayPT = Convert.ToDouble(rows[0]["Balance"].ToString());
                }


                rows = dtNCDetails.Select("Code='SubConCostOthPT'");
                double SubConCostOthPT = 0;
                if (rows.Length >= 1)
                {
                    SubConCostOthPT = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='LegProfPT'");
                }
                else
                {
                    rows = dtNCDetails.Select("Code='LegProf'");
                }

                double LegProf = 0;
                if (rows.Length >= 1)
                {
                    LegProf = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    rows = dtNCDetails.Select("Code='MotorTaxRoI'");
                }

                double MotorTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    MotorTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='RepairsTaxRoI'");
                double RepairsTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    RepairsTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='DepnTaxRoI'");
                double DepnTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    DepnTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='BadDebts'");
                double BadDebts = 0;
                if (rows.Length >= 1)
                {
                    BadDebts = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='OthExpTaxRoIPT'");
                if (rows.Length == 0)
                {
                    rows = dtNCDetails.Select("Code='OthExpTaxRoI'");

                }

                double OthExpTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    OthExpTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // The motor, travel and subsistence box is filled from the motor code. The
                // separate motor add-back box is filled from MotExpTax in the disallowed table.
                double motorexpenseless250 = MotorTaxRoI;

                rows = dtNCDetails.Select("Code='CapAccFndsIntr'");
                double CapAccFndsIntr = 0;
                if (rows.Length >= 1)
                {
                    CapAccFndsIntr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CapAccFndsWdTaxRoI'");
                double CapAccFndsWdTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    CapAccFndsWdTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CapAccBFwd'");
                double CapAccBFwd = 0;
                if (rows.Length >= 1)
                {
                    CapAccBFwd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='RetPrBFwd'");
                double RetPrBFwd = 0;
                if (rows.Length >= 1)
                {
                    RetPrBFwd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='RetPr'");
                double RetPr = 0;
                if (rows.Length >= 1)
                {
                    RetPr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CapAccFndsWd'");
                double CapAccFndsWd = 0;
                if (rows.Length >= 1)
                {
                    CapAccFndsWd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
              
                // Closing capital is the sum of capital brought forward, retained profit brought
                // forward, this year's retained profit, funds introduced and funds withdrawn.
                // Drawings on screen use CapAccFndsWdTaxRoI instead. For example, -10,000 + 0 +
                // -5,000 + 0 + 3,000 = -12,000.
                double ClosingBalance = (CapAccBFwd + RetPrBFwd + RetPr + CapAccFndsIntr + CapAccFndsWd);

                rows = dtNCDetails.Select("Code='StkFinGdsRawMatWIP'");
                double StkFinGdsRawMatWIP = 0;
                if (rows.Length >= 1)
                {
                    StkFinGdsRawMatWIP = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='DrsPrepOthCurrAss'");
                double DrsPrepOthCurrAss = 0;
                if (rows.Length >= 1)
                {
                    DrsPrepOthCurrAss = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CashBankTaxRoI'");
                double CashBankTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    CashBankTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='LnsOdBankAccs'");
                double LnsOdBankAccs = 0;
                if (rows.Length >= 1)
                {
                    LnsOdBankAccs = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='ClientBank'");
                double ClientBankTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    ClientBankTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='ClientCred'");
                double ClientCredTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    ClientCredTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }


                rows = dtNCDetails.Select("Code='CreditorsTaxRoI'");
                double CreditorsTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    CreditorsTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='NetAss'");
                double NetAss = 0;
                if (rows.Length >= 1)
                {
                    NetAss = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Each disallowed-table lookup has its own try block, so a null or failed
                // dtNCNEDetails gives 0 for that figure and the import carries on.
                double MotExpTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='MotExpTax'");
                    if (rows.Length >= 1)
                    {
                        MotExpTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    MotExpTax = 0;
                }

                double CharPolitTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='CharPolit'");
                    if (rows.Length >= 1)
                    {
                        CharPolitTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    CharPolitTax = 0;
                }

                double EntTaxTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='EntTax'");
                    if (rows.Length >= 1)
                    {
                        EntTaxTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    EntTaxTax = 0;
                }



                // Charitable and political donations share one add-back box with entertainment,
                // e.g. 300 + 150 = 450.
                double DonationAmount = CharPolitTax + EntTaxTax;

                double LightHeatTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='LightHeatTax'");
                    if (rows.Length >= 1)
                    {
                        LightHeatTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    LightHeatTax = 0;
                }

                double TelePhoneTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='TeleFaxTax'");
                    if (rows.Length >= 1)
                    {
                        TelePhoneTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    TelePhoneTax = 0;
                }

                // Light and heat plus telephone fill one add-back box, e.g. 120 + 80 = 200.
                double LightHeatPhone = LightHeatTax + TelePhoneTax;


                rows = dtNCDetails.Select("Code='PrLsDispAdmin'");
                if (rows.Length >= 1)
                {
                    double PrLsDispAdmin = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // The gain or loss on disposals comes from the disallowed table. Its sign later
                // picks the gain box or the loss box.
                double PrLsDispAdminSaleofAssets = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='PrLsDispAdmin'");
                    if (rows.Length >= 1)
                    {
                        PrLsDispAdminSaleofAssets = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    PrLsDispAdminSaleofAssets = 0;
                }

                rows = dtNCDetails.Select("Code='TaxSocSecCr'");
                double TaxSocSecCr = 0;
                if (rows.Length >= 1)
                {
                    TaxSocSecCr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Income codes are negated for display, so a balance of -120,000 shows as 120,000.
                // The format "#,###,###,###" has no zero digit, so a zero value becomes an empty
                // string, not "0". The same applies to every box this method fills with that
                // format.
                txt_sales_cy.Text = ((SetDoubleValue(SalesPT)) * (-1)).ToString("#,###,###,###").ToString();

                // Government grants
                txt_govnreceipts_cy.Text = ((SetDoubleValue(GovGrantsSubs)) * (-1)).ToString("#,###,###,###").ToString();

                txt_otherincome_cy.Text = ((SetDoubleValue(OthIncProf)) * -1).ToString("#,###,###,###").ToString();

                // PUrchases
                txt_purchases_cy.Text = SetDoubleValue(purchases).ToString("#,###,###,###").ToString();

                // GP                

                txt_tradeprofit_cy.Text = ((SetDoubleValue(GP)) * (-1)).ToString("#,###,###,###").ToString();
                //Staff Costs

                txt_staffcosts_cy.Text = SetDoubleValue(EmpeeWagesSalsTaxRoI).ToString("#,###,###,###").ToString();

                //sub contractors
                txt_subcontractors_cy.Text = SetDoubleValue(SubConCost).ToString("#,###,###,###").ToString();

                //Consultancy and legal
                txt_consproffees_cy.Text = SetDoubleValue(LegProf).ToString("#,###,###,###").ToString();

                //motor travel and subsist

                txt_motortravelsubsist_cy.Text = SetDoubleValue(motorexpenseless250).ToString("#,###,###,###").ToString();


                //repairs
                txt_repairsrenewals_cy.Text = SetDoubleValue(RepairsTaxRoI).ToString("#,###,###,###").ToString();
                //depreciation

                txt_depreciation_cy.Text = SetDoubleValue(DepnTaxRoI).ToString("#,###,###,###").ToString();

                // Rent and other subcontractors are shown as stored, without negation, like the
                // other expense codes.
                txt_rentpayable_cy.Text = SetDoubleValue(RentPayPT).ToString("#,###,###,###").ToString();
                txt_othersubcontractors_cy.Text = SetDoubleValue(SubConCostOthPT).ToString("#,###,###,###").ToString();
                //if bad debts = +ive then provision for bad debts
                if (BadDebts > 0)
                {
                    // A positive bad-debt balance goes to the provision box. Zero or a negative
                    // balance goes to the negative box as a positive number: -400 shows as 400,
                    // and 0 shows blank because of the format.
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(BadDebts).ToString("#,###,###,###").ToString();
                }
                else
                {
                    // if bad debts = -ive then provision for bad debts shows negative

                    txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(BadDebts) * (-1)).ToString("#,###,###,###").ToString();
                }


                txt_expensesother_cy.Text = SetDoubleValue(OthExpTaxRoI).ToString("#,###,###,###").ToString();


                // Capital introduced is negated like income, while drawings are shown as stored.
                txt_capitalintroduced_cy.Text = ((SetDoubleValue(CapAccFndsIntr)) * (-1)).ToString("#,###,###,###").ToString();

                txt_drawings_cy.Text = SetDoubleValue(CapAccFndsWdTaxRoI).ToString("#,###,###,###").ToString();

                // A negative closing balance is shown as a positive number in the main box. Zero
                // or a positive balance goes to the negative box as stored. With the -12,000 from
                // the example above, the main box shows 12,000.
                if (ClosingBalance < 0)
                {
                    txt_closingbalance_cy.Text = (SetDoubleValue(ClosingBalance) * (-1)).ToString("#,###,###,###").ToString(); ;
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = (SetDoubleValue(ClosingBalance) * (1)).ToString("#,###,###,###").ToString(); ;
                }
                txt_stock_cy.Text = SetDoubleValue(StkFinGdsRawMatWIP).ToString("#,###,###,###").ToString();

                txt_debtors_cy.Text = SetDoubleValue(DrsPrepOthCurrAss).ToString("#,###,###,###").ToString();
                //bank 
                if (SetDoubleValue(CashBankTaxRoI) > 0)
                {
                    // Only a positive bank balance is shown. Zero or an overdrawn balance writes
                    // "0", and the loans and overdraft code fills the credit box, negated.
                    txt_bankdebit_cy.Text = SetDoubleValue(CashBankTaxRoI).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_bankdebit_cy.Text = "0";
                }
                // The credit-side balances below (bank loans, client credit, creditors, tax
                // creditors) are all negated, so a stored -3,000 shows as 3,000.
                txt_bankcredit_cy.Text = (SetDoubleValue(LnsOdBankAccs) * (-1)).ToString("#,###,###,###").ToString();

                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(ClientBankTaxRoI).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (SetDoubleValue(ClientCredTaxRoI) * (-1)).ToString("#,###,###,###").ToString();


                txt_creditorsaccruals_cy.Text = (SetDoubleValue(CreditorsTaxRoI) * (-1)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (SetDoubleValue(TaxSocSecCr) * (-1)).ToString("#,###,###,###").ToString();

                // Net assets above zero go to the assets box. Zero or negative net assets go to
                // the negative box as a positive number.
                if (NetAss > 0)
                {
                    txt_assets_cy.Text = SetDoubleValue(NetAss).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (SetDoubleValue(NetAss) * (-1)).ToString("#,###,###,###").ToString();
                }

                // A retained profit below zero for the year is a profit and is shown positive.
                // Zero or above goes to the loss box. For example, -8,000 gives profit 8,000, and
                // 0 leaves the loss box blank because of the format.
                if (RetPr < 0)
                {
                    txt_profit_cy.Text = (SetDoubleValue(RetPr) * (-1)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(RetPr).ToString("#,###,###,###").ToString();
                }
                txt_motorexpenseless250_cy.Text = SetDoubleValue(MotExpTax).ToString("#,###,###,###").ToString();

                txt_donation_cy.Text = SetDoubleValue(DonationAmount).ToString("#,###,###,###").ToString();

                txt_lightheatphoneless250_cy.Text = SetDoubleValue(LightHeatPhone).ToString("#,###,###,###").ToString();

                //if PrLsDispAdmin is -ive then is a Gain on disposal of fixed assets must be added to profit
                if (PrLsDispAdminSaleofAssets < 0)
                {
                    // A negative disposal figure is a gain and is shown positive. Zero or a
                    // positive figure is a loss and is shown as stored.
                    txt_gainssaleassets_cy.Text = (SetDoubleValue(PrLsDispAdminSaleofAssets) * (-1)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    // if PrLsDispAdmin is +ive then is a Loss on disposal of fixed assets must be deducted from profit
                    txt_losssaleassets_cy.Text = SetDoubleValue(PrLsDispAdminSaleofAssets).ToString("#,###,###,###").ToString();
                }


                // calc and update adjusted net profit or loss

                try
                {
                    // Builds a signed net figure: the profit if it is above zero, otherwise the
                    // loss negated, otherwise 0. For example, a blank profit and a loss of 3,000
                    // give -3,000.
                    double profitloss = 0;
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        profitloss = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else
                    {
                        if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                        {
                            profitloss = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                        }
                        else
                        {
                            profitloss = 0;
                        }
                    }

                    // SaveDataSdjustedTotal writes the three add-backs and the result to the
                    // schedule row. It returns the add-backs minus the deductions plus this net
                    // figure.
                    profitloss = SaveDataSdjustedTotal(profitloss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue),
                   SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                    // The sign of the result picks the box. For example, -900.4 rounds to -900 and
                    // shows as adjusted loss 900 with profit 0. Math.Round rounds halves to even,
                    // so 1,234.5 becomes 1,234.
                    if (SetDoubleValue(profitloss) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = (Math.Round(SetDoubleValue(profitloss)) * (-1));
                        txt_adjustednetprofit_cy.EditValue = 0;
                        txt_amtadjustnetloss_cy.EditValue = (Math.Round(SetDoubleValue(profitloss)) * (-1));
                        txt_amtadjustnetprofit_cy.EditValue = (0);
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(profitloss));
                        txt_adjustednetloss_cy.EditValue = 0;
                        txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(profitloss));
                        txt_amtadjustnetloss_cy.EditValue = 0;
                    }

                }
                catch
                {
                }
                // This flag is set even if the adjusted step above failed, because that failure is
                // swallowed. SaveData then records the extract run for this trade and clears the
                // flag.
                boolExtractAccountsChange = true;
                RelateMessage.MsgInformation("Extract Accounts completed.");


            }
            else
            {
                // Reached when no accounts year id was found, after the user has already
                // confirmed.
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");

            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Uses the file the user picks to fill the trade, expense and balance-sheet boxes, then
        /// works out adjusted net profit or loss. Rows are matched on normalised labels. When a
        /// label appears more than once, the last row wins.
        /// </summary>
        private void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strFilename = "";
            // The dialog opens in the program's start folder, offers .txt and .csv filters, and
            // allows one file only.
            opViz.InitialDirectory = Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            // Cancel leaves every box as it was, because nothing is cleared before a file is
            // parsed.
            if (opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) return;
            strFilename = opViz.FileName;
            if (strFilename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            // The loader returns null on any parse failure, and in that case no box is cleared.
            DataTable dtTemp = loadMELRILIX_AccountsProduction(strFilename);

            if (dtTemp == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            // Clearing happens only after a successful parse, so a bad file leaves the previous
            // figures in place.
            ClearAccounts();

            // These figures need a sign test, or must be written even when their row is missing,
            // so they are collected here and written after the loop.
            double dblTrade = 0, dblExpensesOther = 0, dblBank = 0, dblNetAssets = 0, dblNetProfit = 0, dblNetLoss = 0;
            double dblLossOnAssets = 0, dblGainLossAssets = 0;

            foreach (DataRow drTemp in dtTemp.Rows)
            {
                // Each label goes through the same normalisation as the loader: spaces removed,
                // commas turned into '/', lower case. For example, "Salaries / Wages, Staff Costs"
                // becomes "salaries/wages/staffcosts", and a file line "Salaries / Wages, Staff
                // Costs=5000,0" gives the same text. Because every row is tested against every
                // label, a later row with the same label overwrites an earlier one.
                if (SetString(drTemp["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_sales_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                // Some labels accept two spellings, as here with and without the full stop after
                // "etc".
                if (SetString(drTemp["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_govnreceipts_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_otherincome_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_purchases_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                    dblTrade = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_staffcosts_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_subcontractors_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_consproffees_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_repairsrenewals_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_depreciation_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                // The provision row is split by sign: 400 fills the provision box, while -400
                // fills the negative box as 400. A 0 also goes to the negative box and shows "0",
                // because this format keeps a zero digit.
                if (SetString(drTemp["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(drTemp["Balance"]) > 0)
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(drTemp["Balance"]) * -1).ToString("#,###,###,##0");
                }
                // Other expenses are held in dblExpensesOther and written after the loop, so the
                // box shows "0" when the row is missing.
                if (SetString(drTemp["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblExpensesOther = SetDoubleValue(drTemp["Balance"]);
                }
                if (SetString(drTemp["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_capitalintroduced_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_drawings_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(drTemp["Balance"]) > 0)
                        txt_closingbalance_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(drTemp["Balance"]) * -1).ToString("#,###,###,##0");
                }
                if (SetString(drTemp["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_stock_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_debtors_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                    dblBank = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_bankcredit_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_taxcreditors_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                    dblNetAssets = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                    dblNetProfit = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                    dblNetLoss = SetDoubleValue(drTemp["Balance"]);

                // The add-back rows read the DisAllowed column, which is the last number on the
                // line, not Balance.
                if (SetString(drTemp["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(drTemp["DisAllowed"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_donation_cy.Text = SetDoubleValue(drTemp["DisAllowed"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(drTemp["DisAllowed"]).ToString("#,###,###,##0");
                // Gain and loss rows are held aside, and after the loop a nonzero gain row takes
                // priority over the loss row.
                if (SetString(drTemp["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                    dblGainLossAssets = SetDoubleValue(drTemp["DisAllowed"]);
                if (SetString(drTemp["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblLossOnAssets = SetDoubleValue(drTemp["DisAllowed"]);
                }
            }

            try
            {
                // These three boxes are written even if their rows were missing, and then show
                // "0".
                txt_tradeprofit_cy.Text = dblTrade.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblExpensesOther.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = dblBank.ToString("#,###,###,##0");
                // Net assets of 15,000 fill the assets box, while -2,000 fills the negative box as
                // 2,000. A zero value goes to the negative box as "0".
                if (dblNetAssets > 0)
                    txt_assets_cy.Text = dblNetAssets.ToString("#,###,###,##0");
                else
                    txt_assetsneg_cy.Text = SetDoubleValue(dblNetAssets * -1).ToString("#,###,###,##0");

                // A nonzero Net Profit row wins: 5,000 fills profit, and -3,000 fills loss as
                // 3,000. The Net Loss row is used only when the profit row is zero or missing, and
                // it is written to the loss box as a positive number whatever its sign.
                if (dblNetProfit != 0)
                {
                    if (dblNetProfit >= 0)
                        txt_profit_cy.Text = dblNetProfit.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblNetProfit * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblNetLoss >= 0)
                        txt_loss_cy.Text = dblNetLoss.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblNetLoss * -1).ToString("#,###,###,##0");
                }

                // Disposals follow the same pattern. A nonzero gain row fills the gain box when
                // positive or the loss box when negative. Otherwise the loss row fills the loss
                // box as a positive number, which is "0" when both rows are missing.
                if (dblGainLossAssets != 0)
                {
                    if (dblGainLossAssets >= 0)
                        txt_gainssaleassets_cy.Text = dblGainLossAssets.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblGainLossAssets * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblLossOnAssets >= 0)
                        txt_losssaleassets_cy.Text = dblLossOnAssets.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblLossOnAssets * -1).ToString("#,###,###,##0");
                }

                double dblVal = 0;
                // Signed net figure, as in the other import paths: the profit if above zero, else
                // the loss negated, else 0.
                if (SetDoubleValue(txt_profit_cy.EditValue)>0)
                    dblVal = SetDoubleValue(txt_profit_cy.EditValue);
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    dblVal = SetDoubleValue(txt_loss_cy.EditValue) * (-1);
                else
                    dblVal = 0;
                // The returned adjusted figure is rounded half to even, and its sign decides which
                // of the two adjusted boxes gets the amount while the other is set to 0.
                dblVal = SaveDataSdjustedTotal(dblVal, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue),
                    SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                if (SetDoubleValue(dblVal) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = (Math.Round(SetDoubleValue(dblVal)) * -1);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblVal));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch { }

            // The success message is shown even when the adjusted step failed, because that
            // failure is swallowed.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFilename);
        }

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Fills the account boxes from a text or CSV export. Each row matches a box by its exact
		/// description or by its group code in any case. A later matching row overwrites an earlier
		/// one. Rows that match nothing are ignored.
		/// </summary>
		private void ExtractAccountsFromViz()
		{
			string strFile="";

			// Show the Open File Dialog box
			opViz.InitialDirectory = Application.StartupPath;
			// Same dialog settings as the other file import: start folder, .txt or .csv, one file.
			opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
			opViz.Multiselect = false;
			if (opViz.ShowDialog(this) == DialogResult.Cancel)
			{ 
				return;
			}
			strFile = opViz.FileName;
			if (strFile.Length <= 0)
			{
				RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
				return ;
			}
			System.Data.DataTable dtblAccouts;
			// loadCVS returns null on a short or non-numeric line, and then no box is cleared.
			dtblAccouts=  loadCVS(strFile);
			if(dtblAccouts ==null)
			{
				RelateMessage.MsgInformation("Invalid Format");
				return ;
			}
			ClearAccounts();
			foreach(System.Data.DataRow dRow in dtblAccouts.Rows)
			{
				// Desc is matched exactly and case-sensitively, while Group is compared in upper
				// case. The loader joins description pieces without their commas, so a description
				// that contained a comma, such as "Consultancy, Professional fees", arrives as
				// "Consultancy Professional fees" and matches through its Group code.
				if ((SetString(dRow["Desc"]) == "Sales / Receipts / Turnover") ||(SetString(dRow["Group"]).ToUpper() == "SALES"))
				{
					txt_sales_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Receipts from Government Agencies (GMS, etc.)") || (SetString(dRow["Group"]).ToUpper() == "GOVNRECEIPTS"))
				{
					txt_govnreceipts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Other Income including tax exempt income") || (SetString(dRow["Group"]).ToUpper() == "OTHERINCOME"))
				{
					txt_otherincome_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Purchases") || (SetString(dRow["Group"]).ToUpper() == "PURCHASES"))
				{
					txt_purchases_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				// Here gross profit is written straight from its row, so a file without that row
				// leaves the box blank after ClearAccounts.
				if ((SetString(dRow["Desc"]) == "Gross Trading Profits") || (SetString(dRow["Group"]).ToUpper() == "TRADEPROFIT"))
				{
					txt_tradeprofit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Salaries / Wages, Staff costs") || (SetString(dRow["Group"]).ToUpper() == "STAFFCOSTS"))
				{
					txt_staffcosts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Sub-Contractors") || (SetString(dRow["Group"]).ToUpper() == "SUBCONTRACTORS"))
				{
					txt_subcontractors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Consultancy, Professional fees") || (SetString(dRow["Group"]).ToUpper() == "CONSPROFFEES"))
				{
					txt_consproffees_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Motor, Travel and Subsistence") || (SetString(dRow["Group"]).ToUpper() == "MOTORTRAVELSUBSIST"))
				{
					txt_motortravelsubsist_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Repairs / Renewals") || (SetString(dRow["Group"]).ToUpper() == "REPAIRSRENEWALS"))
				{
					txt_repairsrenewals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Depreciation, Goodwill / Capital write off") || (SetString(dRow["Group"]).ToUpper() == "DEPRECIATION"))
				{
					txt_depreciation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				// Split by sign as in the other imports: 400 fills the provision box, while -400
				// or 0 fills the negative box as 400 or 0.
				if ((SetString(dRow["Desc"]) == "Provisions including bad debts") ||(SetString(dRow["Group"]).ToUpper()== "PROVISIONBADDEBTS"))
				{
					if (SetDoubleValue(dRow["Balance"])  > 0)
					{
						txt_provisionbaddebts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					else 
					{
						txt_provisionbaddebtsneg_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}
				}
				if ((SetString(dRow["Desc"]) == "Other Expenses (Total)") || (SetString(dRow["Group"]).ToUpper() == "EXPENSESOTHER"))
				{
					txt_expensesother_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Cash / Capital introduced") || (SetString(dRow["Group"]).ToUpper() == "CAPITALINTRODUCED"))
				{
					txt_capitalintroduced_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Drawings (Net of Tax and Pension contributions)") || (SetString(dRow["Group"]).ToUpper() == "DRAWINGS"))
				{
					txt_drawings_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Closing Capital Balance") || (SetString(dRow["Group"]).ToUpper() == "CLOSINGBALANCE"))
				{
					if (SetDoubleValue(dRow["Balance"])  > 0)
					{
						txt_closingbalance_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					else 
					{
						txt_closingbalanceneg_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}	
				}
				if ((SetString(dRow["Desc"]) == "Stock, Work in progress, Finished goods") || (SetString(dRow["Group"]).ToUpper() == "STOCK"))
				{
					txt_stock_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Debtors and Prepayments") || (SetString(dRow["Group"]).ToUpper() == "DEBTORS"))
				{
					txt_debtors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Cash/Bank (Debit)") || (SetString(dRow["Group"]).ToUpper() == "BANKDEBIT"))
				{
					txt_bankdebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Bank / Loans / Overdraft (Credit)") || (SetString(dRow["Group"]).ToUpper() == "BANKCREDIT"))
				{
					txt_bankcredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}//ClientAccBalanceDebit
				if ((SetString(dRow["Desc"]) == "Client Account Balances (Debit)") || (SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT"))
				{
					txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}//ClientAccBalanceCredit
				if ((SetString(dRow["Desc"]) == "Client Account Balances (Credit)") || (SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT"))
				{
					txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Creditors and Accruals") || (SetString(dRow["Group"]).ToUpper() == "CREDITORSACCRUALS"))
				{
					txt_creditorsaccruals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Tax Creditors") || (SetString(dRow["Group"]).ToUpper() == "TAXCREDITORS"))
				{
					txt_taxcreditors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Net Assets") || (SetString(dRow["Group"]).ToUpper() == "ASSETS"))
				{
					if (SetDoubleValue(dRow["Balance"])  > 0)
					{
						txt_assets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					else 
					{
						txt_assetsneg_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}
				}
				// Profit and loss go straight into their boxes as stored, with no sign test.
				if ((SetString(dRow["Desc"]) == "Net Profit per accounts") || (SetString(dRow["Group"]).ToUpper() == "PROFIT"))
				{
					txt_profit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Net loss per Accounts") || (SetString(dRow["Group"]).ToUpper() == "LOSS"))
				{
					txt_loss_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				// Here the add-back boxes take the Balance column, because this file format has no
				// separate disallowed column.
				if ((SetString(dRow["Desc"]) == "Motor Expenses") || (SetString(dRow["Group"]).ToUpper() == "MOTOREXPENSELESS250"))
				{
					txt_motorexpenseless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Donations (Political and charitable)/Entertainment") || (SetString(dRow["Group"]).ToUpper() == "DONATION"))
				{
					txt_donation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				if ((SetString(dRow["Desc"]) == "Light, Heat and Phone") || (SetString(dRow["Group"]).ToUpper() == "LIGHTHEATPHONELESS250"))
				{
					txt_lightheatphoneless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				//gainssaleassets
				if ((SetString(dRow["Desc"]) == "Net gain on sale of fixed / chargeable assets") || (SetString(dRow["Group"]).ToUpper() == "GAINSSALEASSETS"))
				{
					// The gain box always gets the absolute value, e.g. -700 shows as 700.
					if (SetDoubleValue(dRow["Balance"]) < 0 )
					{
						txt_gainssaleassets_cy.Text = (-1 * SetDoubleValue(dRow["Balance"])).ToString("#,###,###,##0");
					}
					else
					{
						txt_gainssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
					}
					
					
				}
				//losssaleassets
				if ((SetString(dRow["Desc"]) == "Net loss on sale of fixed / chargeable assets") || (SetString(dRow["Group"]).ToUpper() == "LOSSSALEASSETS"))
				{
					// The loss on disposals is written as stored, with no sign test.
					txt_losssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
				}
				
			}//end of foreach
			try
			{
				double dblNetProfitLoss;
				double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue);
				// Signed net figure: the profit if above zero, else the loss negated, else 0. For
				// example, profit 0 and loss 2,500 give -2,500.
				if (dblNetProfit > 0)
				{
					dblNetProfitLoss = dblNetProfit;
				}
				else if (dblNetLoss != 0)
				{
					dblNetProfitLoss = dblNetLoss * -1;
				}
				else
				{
					dblNetProfitLoss = 0;
				}
				dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss,SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue),SetDoubleValue(txt_lightheatphoneless250_cy.EditValue),intTradeNo);
				if (SetDoubleValue(dblNetProfitLoss) < 0)				
				{
					// Unary minus on the rounded result, so a rounded -900 shows as 900 in the
					// loss box.
					txt_adjustednetloss_cy.EditValue = -System.Math.Round(SetDoubleValue(dblNetProfitLoss));
					txt_adjustednetprofit_cy.EditValue =0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue = System.Math.Round(SetDoubleValue(dblNetProfitLoss));
					txt_adjustednetloss_cy.EditValue =0;
				}
			}
			catch
			{
				
			}
			// Reported after every successful parse, including when the adjusted step was
			// swallowed.
			RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
			
		}

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Reloads the certificates for the current trade and decides whether Add is allowed.
        /// </summary>
        private void FillQualifyingCert()
        {
            // Clearing the data source first means an empty result leaves the grid empty, instead
            // of showing rows from an earlier load.
            grd_PTaxqualifyingCert.DataSource = null;
            DataTable tempDT = new DataTable();
            // Certificates are fetched per client, tax year and trade, so each trade has its own
            // list.
            tempDT = objQualiDertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
            if (tempDT.Rows.Count > 0)
            {
                grd_PTaxqualifyingCert.DataSource = tempDT;
            }
            // Add is disabled at exactly five rows. With four rows it stays enabled unless the
            // return is submitted, assessed or checked out. Every path here sets the button, so
            // the Edit, Delete and Cancel flows rely on this method to restore Add.
            if (tempDT.Rows.Count == 5)
            {
                btnAddQualifyingCert.Enabled = false;
            }
            else if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                btnAddQualifyingCert.Enabled = false;
            }
            else
            {
                btnAddQualifyingCert.Enabled = true;
            }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Maps a stored service code to its label. Codes 1 to 8 match GetServiceNo; any other
        /// code, including zero or below, gives an empty string.
        /// </summary>
        private string GetServiceDesc(int intDesc)
        {
            try
            {
                #region Select
                // Zero and negatives return before the named codes, and 9 or above falls through
                // to the empty string at the end. For example, 2 gives "Doctor".
                if (intDesc <= 0)
                    return "";
                if (intDesc == 1)
                    return "Retail";
                if (intDesc == 2)
                    return "Doctor";
                if (intDesc == 3)
                    return "Dentist";
                if (intDesc == 4)
                    return "Legal Services";
                if (intDesc == 5)
                    return "Accountant";
                if (intDesc == 6)
                    return "Hairdressing/Beauty";
                if (intDesc == 7)
                    return "Restaurant/Bar/Cafe";
                if (intDesc == 8)
                    return "Other";
                #endregion
                return "";
            }
            catch { return ""; }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Inverse of GetServiceDesc. A label that is unknown or spelt differently maps to 0, the
        /// same as an empty selection.
        /// </summary>
        private int GetServiceNo(string strDesc)
        {
            try
            {
                #region Select
                // Comparison is exact and case-sensitive, so "retail" or "Retail " gives 0. A null
                // argument matches none of the strings and also gives 0.
                if (strDesc == "")
                    return 0;
                if (strDesc == "Retail")
                    return 1;
                if (strDesc == "Doctor")
                    return 2;
                if (strDesc == "Dentist")
                    return 3;
                if (strDesc == "Legal Services")
                    return 4;
                if (strDesc == "Accountant")
                    return 5;
                if (strDesc == "Hairdressing/Beauty")
                    return 6;
                if (strDesc == "Restaurant/Bar/Cafe")
                    return 7;
                if (strDesc == "Other")
                    return 8;
                #endregion
                return 0;
            }
            catch { return 0; }
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Maps 1 to 8 to "Trade 1" through "Trade 8". Zero, negative or values above 8 give an
        /// empty string. This is the inverse of GetTradeNo.
        /// </summary>
        private string GetTradeDesc(int intDesc)
        {
            try
            {
                // For example, 3 gives "Trade 3", while 9 and -1 both give an empty string.
                if (intDesc <= 0) return "";
                if (intDesc == 1) return "Trade 1";
                if (intDesc == 2) return "Trade 2";
                if (intDesc == 3) return "Trade 3";
                if (intDesc == 4) return "Trade 4";
                if (intDesc == 5) return "Trade 5";
                if (intDesc == 6) return "Trade 6";
                if (intDesc == 7) return "Trade 7";
                if (intDesc == 8) return "Trade 8";
                return "";

            }
            catch
            {
                return "";
            }

        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Exact, case-sensitive match on "Trade 1" through "Trade 8". Empty text or any other text
        /// gives 0, so an unselected combo counts as trade 0.
        /// </summary>
        private int GetTradeNo(string strDesc)
        {
            try
            {
                // A null argument compares unequal to every literal and returns 0. Callers shown
                // pass trimmed combo text, so surrounding spaces do not matter there.
                if (strDesc == "") return 0;
                if (strDesc == "Trade 1") return 1;
                if (strDesc == "Trade 2") return 2;
                if (strDesc == "Trade 3") return 3;
                if (strDesc == "Trade 4") return 4;
                if (strDesc == "Trade 5") return 5;
                if (strDesc == "Trade 6") return 6;
                if (strDesc == "Trade 7") return 7;
                if (strDesc == "Trade 8") return 8;
                return 0;

            }
            catch
            {
                return 0;
            }

        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Checks that the profit share is a whole number from 0 to 100. On failure it sets both
        /// shared validation flags and moves focus back to the box. A blank box passes.
        /// </summary>
        public bool IsValidSuccessionFarm()
        {
            // Both flags are cleared first, so a passing check also undoes an earlier failure.
            // SaveData reads ValidateAll straight after calling this.
            BriteRel.Validate = false;
            ValidateAll = false;
            bool boolAssign = true;

            if (txt_profitsharepercentage.Text.Trim() != "")
            {
                // Text that is not a whole number, such as "12.5" or "abc", fails the check.
                int intShare;
                if (!int.TryParse(txt_profitsharepercentage.Text.Trim(), out intShare) || intShare < 0 || intShare > 100)
                {
                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                     // Selects one character starting at index 2 before focusing the box, e.g. in
                     // "150" that is the final 0.
                     txt_profitsharepercentage.Select(2,1);
                    txt_profitsharepercentage.Focus();
                    boolAssign = false;
                }
            }

            return boolAssign;
        }

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Call this function to save the data
		/// </summary>
		public void SaveData()
		{
			// Does nothing unless some handler has set boolChange, so repeated calls without edits
			// write nothing.
			if (boolChange == true)
			{
				// SetData runs before the checks, so validation sees the values as they are now on
				// screen.
				SetData();
				// Each validator reports through ValidateAll. The first failure returns before
				// anything is written, and boolChange stays true so the next SaveData tries again.
				ValidateassessableProfitWithFarmPartnership();
				if(ValidateAll)
				{
					return;
				}

				IsValidSuccessionFarm();
				if(ValidateAll)
				{
					return;
				}


				// A blank trade description skips the save. boolChange is not cleared either,
				// because that step sits inside this block.
				if (medit_tradedes.Text.Trim().Length > 0)
				{
					ValidateTradeNo();
					if(ValidateAll)
					{
						return;
					}

					// All eight trade objects get the current client and tax year, but only the
					// one matching intTradeNo is written.
					objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome4.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome5.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome6.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome7.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome8.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;


					// intTradeNo picks the object, e.g. trade 3 saves objSelfEmployedIncome3 with
					// trade number 3. A value outside 1 to 8 writes nothing but still clears
					// boolChange below.
					if (intTradeNo == 1)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							// The extract run is stamped with the staff id only on the first save
							// after an import. The flag is then cleared, so later saves do not
							// stamp it again.
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 2)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 3)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 4)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 5)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 6)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 7)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 8)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}

					// Cleared only after a save attempt for a described trade, so the grid's
					// focused-row handler can change trades again.
					boolChange = false;
				}
			}
		}

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Recomputes the adjusted profit or loss for one client, year and trade from the stored
		/// schedule row plus the three add-backs passed in, then writes the row back. Result = all
		/// add-backs - all deductions + net profit/loss; e.g. add-backs 1,500, deductions 400, net
		/// loss -2,000 gives -900. Any exception is passed on to the caller.
		/// </summary>
		public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp,double dblAddBackDonationEnt,double dblAddBackLightHeatPhone,int intTradeNo)
		{
			string strSql = "";
			SqlConnection objCon = null;
			SqlCommand objCmd = null;
			SqlDataReader objDR = null;
			double dblProfitLoss = 0;
			double dblAddTotal = 0;
			double dbl = 0;
			try
			{
				int iUpdate = 0;
				strSql = "";
				// The schedule row is keyed by client, tax year and trade, and only the first row
				// read is used.
				strSql = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
				strSql = strSql + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
				objCon = new SqlConnection(BriteRel.ConnectionString.ToString());
				objCon.Open();
				objCmd = new SqlCommand(strSql, objCon);
				AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
				AddIntParameter(objCmd, "@TradeNo", intTradeNo);
				objDR = objCmd.ExecuteReader();
				// When a row exists, its ten add-back values, its depreciation add-back and the
				// three add-backs passed in make up the total. The ten deduction values and the
				// three named deductions make up dbl.
				if (objDR.Read())
				{
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue1"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue2"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue3"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue4"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue5"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue6"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue7"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue8"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue9"].ToString());
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackValue10"].ToString());
					// The three passed add-backs join the total here. The row's own stored columns
					// for these three are not read, so the new values replace them in the result.
					dblAddTotal = dblAddTotal + dblAddBackMotorExp;
					dblAddTotal = dblAddTotal + dblAddBackDonationEnt;
					dblAddTotal = dblAddTotal + dblAddBackLightHeatPhone;
					dblAddTotal = dblAddTotal + SetDoubleValue(objDR["AddBackDepreciation"].ToString());
					
					dbl = dbl + SetDoubleValue(objDR["DeductionValue1"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue2"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue3"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue4"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue5"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue6"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue7"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue8"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue9"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionValue10"].ToString());
					dbl = dbl + SetDoubleValue(objDR["DeductionBDIValue1"].ToString());	
					dbl = dbl + SetDoubleValue(objDR["DeductionRIValue1"].ToString());	
					dbl = dbl + SetDoubleValue(objDR["DeductionPSFAValue1"].ToString());
					
					
					// iUpdate records that a row exists, which picks Update over Insert below.
					iUpdate = 1;
				}
				// The reader and connection are closed before the write because the same command
				// and connection are reused, and a connection cannot run another command while a
				// data reader is open on it.
				if (objDR != null)
				{
					objDR.Close();
				}
				if (objCon !=null)
				{
					objCon.Close();
				}
				if (iUpdate > 0)
				{
					strSql = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
					strSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
					// Example with a row: stored add-backs 1,000, depreciation 300, passed
					// add-backs 500 + 200 + 100, deductions 400 and net profit 10,000 give 1,000 +
					// 300 + 800 - 400 + 10,000 = 11,700.
					dblProfitLoss = dblAddTotal -dbl + dblNetProfitLoss;
				}
				else
				{
					strSql = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
					strSql += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
					// With no row, the stored sums are 0 and only the passed add-backs count. For
					// example, net loss -2,000 with add-backs 500, 200 and 100 gives -1,200, and a
					// new row is inserted.
					dblAddTotal = dblAddTotal + dblAddBackMotorExp;
					dblAddTotal = dblAddTotal + dblAddBackDonationEnt;
					dblAddTotal = dblAddTotal + dblAddBackLightHeatPhone;
					dblProfitLoss = dblAddTotal -dbl + dblNetProfitLoss;
				}
				// The connection closed after the read is reopened for the write, and the command
				// is still bound to it.
				objCon.Open();
				objCmd.CommandText = strSql;
				// Parameters are cleared because the read added @ClientID, @PTaxYearID and
				// @TradeNo, and those are added again below for the new statement.
				objCmd.Parameters.Clear();
				AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
				AddDblParameter(objCmd,"@AddBackMotorExp", dblAddBackMotorExp);
				AddDblParameter(objCmd,"@AddBackDonationEnt", dblAddBackDonationEnt); 
				AddDblParameter(objCmd,"@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
				
			
				// Both the computed total and the net figure passed in are stored, so the row
				// keeps its input beside its result.
				AddDblParameter(objCmd,"@AdjustedProfitLossTotal", dblProfitLoss);
				AddDblParameter(objCmd,"@NetProfitLoss", dblNetProfitLoss);
				AddIntParameter(objCmd, "@TradeNo", intTradeNo);
				
					
				objCmd.ExecuteNonQuery();
				
			}
			catch (Exception exp)
			{
				string str;
				str = exp.Message;
				throw;
			}
			finally
			{
				// The finally block runs on success and on failure. Closing a connection that is
				// already closed does nothing, so the earlier Close does not conflict with this
				// one.
				if (objCmd != null)
				{
					objCmd.Dispose();
				}
				if (objCon !=null)
				{
					objCon.Close();
				}
			}
			// The returned figure is the same value that was written to AdjustedProfitLossTotal.
			return dblProfitLoss;
		}

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// The accounts-year list starts with a blank entry, then runs from 2011 up to the year
        /// before the tax year. For example, tax year 2020 gives 2011 to 2019.
        /// </summary>
        private void SetControlProperty()
        {
            // The list is appended to, not cleared, so a second call would add the years again.
            // The blank first entry lets the year stay unset, and a tax year of 2011 or earlier
            // adds only that blank entry.
            cmb_accountsyear.Properties.Items.Add("");
            for (int dtYear = 2011; dtYear <= BriteRel.TaxYear - 1; dtYear++)
            {
                this.cmb_accountsyear.Properties.Items.Add(dtYear.ToString());
            }

        }

        // from frmSelfEmployedIncome2020
		//Validation Integer Value
		private static int SetIntegerValue(object Val)
		{
			// Convert.ToInt32 returns 0 for null, throws for text such as "12.5", "abc" or "", and
			// rounds a double to the nearest even number at halves. Every throw is swallowed and
			// gives 0. For example, "40" gives 40 and "12.5" gives 0.
			int SValue = 0;

			try
			{
				SValue = Convert.ToInt32(Val);
			}
			catch
			{}
			return SValue ;
		}

        // from frmSelfEmployedIncome2020
        private string SetString(object obj)
        {
            // Convert.ToString on an object returns an empty string for null and for DBNull, so
            // the catch covers only a ToString that throws.
            string strReturn = "";
            try { strReturn = Convert.ToString(obj); }
            catch { }
            return strReturn;
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// A trade number is rejected only when it is greater than both intTradeNo and the number
        /// of self-employed records saved for this client and tax year. For example, with
        /// intTradeNo 1 and 2 saved records, "Trade 3" is rejected but "Trade 2" is accepted.
        /// </summary>
        public void ValidateTradeNo()
        {
            BriteRel.Validate = false;
            // Counts this client's self-employed records for the tax year. Together with
            // intTradeNo, the count sets the upper bound.
            int intCnt = RelateFunctions.GetRecordCount("SELECT Count(ID) as Cnt from PTaxSelfEmployedIncome where ClientID = " +
                      BriteRel.ClientID.ToString() + " AND PTAXYearID = " + BriteRel.PTaxYearID.ToString());


            // A blank combo maps to 0, so it always passes.
            if ((GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > intTradeNo) &&
                (GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > intCnt))
            {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Invalid Trade \"" + cmb_spousepartnertradenum.Text.Trim()
                + "\" has been selected as the trade number" +
                "\nunder which the accounts information is filed in this Form 11.");
                // On failure the screen switches to the extracts panel at Top 18, with the body
                // sized to it plus 20 by 5 pixels, and focus moves to the trade combo.
                PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                pnl_ExtractsFromAccounts.Visible = true; pnl_ExtractsFromAccounts.Top = 18;
                pnl_Body.Width = pnl_ExtractsFromAccounts.Width + 20;
                pnl_Body.Height = pnl_ExtractsFromAccounts.Height + 5;
                cmb_spousepartnertradenum.Focus();
            }
            else
                ValidateAll = false;
        }

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Flags a conflict only when at least one of the two figures is positive. When both are
        /// zero or blank the check is skipped and ValidateAll is cleared.
        /// </summary>
        public void ValidateassessableProfitWithFarmPartnership()
        {
            BriteRel.Validate = false;

            // For example, a profit for the year of 10,000 against a copy of 12,000 fails. 12,000
            // against 12,000 also fails, since equal values count. 12,000 against 10,000 passes.
            if (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_profityear_cy.Text.Trim()) <=
                   SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()))
                {


                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Under Farm Partnership Details the amount of adjusted net profit which would be assessable for this year" +
                    "\ncannot be less than the assessable profit.");
                    // On failure the farm partnership panel is shown at Top 18, with the profit
                    // panel directly below it, and focus goes to the copied assessable figure.
                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    pnl_FarmPartnership.Visible = true;
                    pnl_FarmPartnership.Top = 18;
                    pnl_ProfitAssessable2007.Visible = true;
                    pnl_ProfitAssessable2007.Top = pnl_FarmPartnership.Top + pnl_FarmPartnership.Height;
                    pnl_Body.Width = pnl_ProfitAssessable2007.Width + 2;
                    pnl_Body.Height = pnl_ProfitAssessable2007.Height + 5;

                    txt_netProfitAssessable_Copy.Focus();
                }
                else
                    ValidateAll = false;

            }
            else
                ValidateAll = false;

        }

        // from frmSelfEmployedIncome2016
        public bool boolChange = false;

        // from frmSelfEmployedIncome2020
        public bool boolHome;

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Saves the entry as a new certificate under the current trade, then reloads the grid and
        /// clears the inputs for the next entry.
        /// </summary>
        private void btnAddQualifyingCert_Click(object sender, EventArgs e)
        {

            // The entered values fill the shared objQualifingCert, which the Edit button also
            // uses, so it is reset at the end.
            objQualifingCert.ClientID = BriteRel.ClientID;
            objQualifingCert.PTaxYearID = BriteRel.PTaxYearID;
            objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text);
            objQualifingCert.certnumber = txt_certnumber.Text;
            objQualifingCert.tradeno = intTradeNo;
            // The new order number is one above the highest already stored for this trade, e.g. a
            // maximum of 3 gives 4.
            objQualifingCert.OrderNo = objQualiDertDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo) + 1;
            objQualiDertDBL.SavePTaxqualifyingCert(objQualifingCert, objQualifingCert.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
            // FillQualifyingCert reloads the grid and disables Add once five certificates exist.
            FillQualifyingCert();


            // The amount box resets to "0" rather than blank, ready for the next entry.
            txt_amountclaimed.Text = "0";
            txt_certnumber.Text = "";
            objQualifingCert.initialValue();

        }

        // from frmSelfEmployedIncome2024
        private void btnBackFromQualifyingCert_Click(object sender, EventArgs e)
        {
            /*Quailfing certificate*/
            pnl_TradeBrowse.Visible = false;
            // Hides the browse and link panels and every other panel before showing the three
            // loss-related panels.
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            // Each panel sits 2 pixels below the one above. For example, capital allowances at 18
            // with height 200 puts losses at 220, and losses of height 150 put unused losses at
            // 372.
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

            // The body height reaches the bottom of the last panel plus 2, so unused losses at 372
            // with height 100 give 474.
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            // The ending of the sender's ToString text picks the box to focus. A sender whose text
            // matches none of the three endings focuses nothing.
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
            // Clearing boolHome and enabling the parent form's buttons happen last, after the
            // layout is in place.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Lays the capital allowance, loss and unused loss panels one under another with a 2-pixel
		/// gap, sizes the body to fit them, then opens the schedule dialog.
		/// </summary>
		private void btnCapitalAllowances_Click(object sender, System.EventArgs e)
		{
			// count is read from linkLabel3's Tag through SetValue before the layout changes.
			count = SetValue(linkLabel3.Tag);
			pnl_TradeBrowse.Visible = false;
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_CapitalAllowances2007.Visible = true;
			pnl_CapitalAllowances2007.Top = 18;
			pnl_Losses.Visible = true;
			pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
			pnl_UnUsedLosses.Visible = true;
			pnl_UnUsedLosses.Top =pnl_Losses.Top + pnl_Losses.Height + 2;
			// Here the body width follows the capital allowances panel, while the other layout
			// handlers use the unused losses panel's width.
			pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
			pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height  + 2;
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();
			frmPtaxCapitalAllowancesSchedule frmCapitalAllowances2007;
			// The schedule dialog is built for the current trade number.
			frmCapitalAllowances2007 = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
			if (frmCapitalAllowances2007.ShowDialog() == DialogResult.OK)
			{
				// Negative totals from the schedule become 0, e.g. -150 gives 0. Values are
				// written unrounded here, while the link handler rounds them.
				if  (frmCapitalAllowances2007.dblOtherTotal >= 0)
				{
					txt_other_cy.EditValue = frmCapitalAllowances2007.dblOtherTotal;
	
				}
				else
				{
					txt_other_cy.EditValue = 0;
				}
				if  (frmCapitalAllowances2007.dblPlantTotal >= 0)
				{
					txt_machinery_cy.EditValue = frmCapitalAllowances2007.dblPlantTotal;
				}
				else
				{
					txt_machinery_cy.EditValue = 0;
				}
				if  (frmCapitalAllowances2007.dblBuildingTotal >= 0)
				{
					txt_industrial_cy.EditValue = frmCapitalAllowances2007.dblBuildingTotal;
				}
				else
				{
					txt_industrial_cy.EditValue = 0;
				}
				
			}
			frmCapitalAllowances2007.Dispose();
			frmCapitalAllowances2007 = null;
			// SaveData runs after OK or Cancel, but it writes only if boolChange is already set.
			SaveData();
		}

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Deletes the focused row's certificate after confirmation. In its "Cancel" role, it
        /// abandons an edit that is in progress.
        /// </summary>
        private void btnDelQualifyingCert_Click(object sender, EventArgs e)
        {
            /*Qualifying Certificate*/
            if (btnDelQualifyingCert.Text == "Delete")
            {
                // The shared certificate object is reset first, so no values from an unfinished
                // edit remain in it.
                objQualifingCert.initialValue();
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    // The focused row's order number identifies the certificate. A cell value that
                    // cannot be converted gives 0 through SetIntegerValue.
                    objQualiDertDBL.DeletePTaxqualifyingCert(SetIntegerValue(grdViewPTaxqualifyingCert.GetRowCellValue(grdViewPTaxqualifyingCert.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                    FillQualifyingCert();
                    txt_amountclaimed.Text = "0";
                    txt_certnumber.Text = "";
                }
                /*End Qualifying Certificate*/
            }
            else if (btnDelQualifyingCert.Text == "Cancel")
            {
                // Cancel restores both captions and re-enables Add. The FillQualifyingCert call at
                // the end may then disable Add again if five certificates exist.
                btnEditQualifyingCert.Text = "Edit";
                btnDelQualifyingCert.Text = "Delete";
                btnAddQualifyingCert.Enabled = true;
                txt_amountclaimed.Text = "0";
                txt_certnumber.Text = "";
                FillQualifyingCert();
            }
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// The button works as a toggle. "Edit" loads the focused row and turns the button into
        /// "Save", while the Delete button becomes "Cancel".
        /// </summary>
        private void btnEditQualifyingCert_Click(object sender, EventArgs e)
        {

            if (btnEditQualifyingCert.Text == "Edit")
            {
                // The object is reset and then replaced by the fetched certificate, which keeps
                // its OrderNo for the Save step.
                objQualifingCert.initialValue();
                // Fill        
                objQualifingCert = objQualiDertDBL.FetchPTaxqualifyingCertDBL(SetIntegerValue(grdViewPTaxqualifyingCert.GetRowCellValue(grdViewPTaxqualifyingCert.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                txt_amountclaimed.Text = objQualifingCert.amountclaimed.ToString();
                txt_certnumber.Text = objQualifingCert.certnumber.ToString();

                // Add stays disabled until Cancel or Save, whose calls to FillQualifyingCert set
                // it again.
                btnEditQualifyingCert.Text = "Save";
                btnAddQualifyingCert.Enabled = false;
                btnDelQualifyingCert.Text = "Cancel";
            }
            else if (btnEditQualifyingCert.Text == "Save")
            {
                // Saving needs an amount above 0 or a certificate number. An amount of 0 with a
                // blank number is refused, and the edit stays open.
                if (SetDoubleValue(txt_amountclaimed.Text.Trim()) > 0 || (txt_certnumber.Text.ToString() != ""))
                {
                    if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                    {
                        objQualifingCert.ClientID = BriteRel.ClientID;
                        objQualifingCert.PTaxYearID = BriteRel.PTaxYearID;
                        objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text.Trim());
                        objQualifingCert.certnumber = txt_certnumber.Text.Trim();
                        objQualifingCert.tradeno = intTradeNo;
                        // The save reuses the OrderNo fetched at Edit time, unlike Add, which uses
                        // the stored maximum plus one.
                        objQualiDertDBL.SavePTaxqualifyingCert(objQualifingCert, objQualifingCert.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                        FillQualifyingCert();
                    }
                    // Whether the user answers Yes or No, the inputs reset and the buttons go back
                    // to Edit and Delete. On No the typed changes are discarded.
                    txt_amountclaimed.Text = "0";
                    txt_certnumber.Text = "";
                    btnEditQualifyingCert.Text = "Edit";
                    btnDelQualifyingCert.Text = "Delete";
                    FillQualifyingCert();
                    objQualifingCert.initialValue();
                }
                else
                {
                    RelateMessage.MsgInformation("Valid values required.");
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            // The layout matches the back button's: three panels stacked 2 pixels apart from Top
            // 18, with the body sized to the last one.
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;

            // The ending of the sender's ToString text picks the box to focus, and unmatched text
            // focuses nothing.
            if (sender.ToString().EndsWith("Losses"))
                txt_addunused_cy.Focus();
            else if (sender.ToString().EndsWith("Unused losses from a prior year"))
                txt_priorloss_cy.Focus();
            else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
                chk_propertyincentive.Focus();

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
            // Reached only when neither file-source flag is set.
            ExtractAccounts();
        }

        // from frmSelfEmployedIncome2020
        private void chc_farmerbox_CheckedChanged(object sender, EventArgs e)
        {
            // Passes "1", so when both boxes end up ticked the farmer box is the one kept.
            boolChange = true;
            CheckFarmerSuccessor("1");
        }

        // from frmSelfEmployedIncome2020
        private void chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            // Only marks the form as changed; the value is written on the next SaveData.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
		private void chk_employeeofanpost_CheckStateChanged(object sender, System.EventArgs e)
		{
			// CheckStateChanged, CheckedChanged and TextChanged on this box all set the same flag,
			// so one click may set it more than once with no further effect.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
		private void chk_employeeofanpost_CheckedChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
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

        // from frmSelfEmployedIncome2020
        private void chk_losssubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void chk_regfarmpartner_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void chk_submitixblviaros_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void chk_successorbox_CheckedChanged(object sender, EventArgs e)
        {
            // Passes "2", so when both boxes end up ticked the successor box is the one kept.
            boolChange = true;
            CheckFarmerSuccessor("2");
        }

        // from frmSelfEmployedIncome2020
        private void chk_unemployedfortwelvemonths_cy_CheckedChanged(object sender, EventArgs e)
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
            // Three selection events on this combo set the flag, and any one of them is enough.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2020
        private void dt_datepartnershipentered_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared date box gets a null EditValue, so an empty date is held as no date.
                if (dt_datepartnershipentered.Text == "")
                {
                    dt_datepartnershipentered.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with its full text rather than rethrown.
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        // from frmSelfEmployedIncome2020
        private void dt_datepartnershipentered_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void dt_datetradeceased_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // BriteRel.Validate is cleared on every edit of this date, and a cleared box is
                // set to null as in the partnership date handler.
                BriteRel.Validate = false;
                if (dt_datetradeceased_cy.Text == "")
                {
                    dt_datetradeceased_cy.EditValue = null;

                }
            }
            catch (Exception Err)
            {
                RelateMessage.MsgInformation(Err.ToString());
            }

        }

        // from frmSelfEmployedIncome2020
        private void dt_datetradeceased_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void dt_newbusinesscommencementdate_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                BriteRel.Validate = false;
                if (dt_newbusinesscommencementdate_cy.Text == "")
                {
                    dt_newbusinesscommencementdate_cy.EditValue = null;

                }
            }
            catch (Exception Err)
            {
                RelateMessage.MsgInformation(Err.ToString());
            }

        }

        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid leaves the current trade unchanged.
            if(gridView1.RowCount == 0)
                return;
            // The focused row's tradeno column becomes the current trade, which SaveData, the
            // certificate code and the schedule code all use.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades above 8 hide the ten last-year panels, and 1 to 8 show them, e.g. trade 9
            // hides them.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            // The layout is set for the trade before GetData loads its figures.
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
            // After loading, it also runs linkLabel1's click handler with the same arguments.
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While edits are unsaved the row change is ignored, so GetData does not replace
		    // unsaved figures with another trade's. The grid focus may then differ from the trade
		    // on screen until a save clears boolChange.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            // Here GetData runs before the layout changes, and the two status checks follow.
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2024
        private void label360_Click(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2024
        private void label361_Click(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2020
        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows only the special relief panel at Top 18. The body is not resized here.
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;
            objPTaxDetails.btnEnabledFalse();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            // The succession panel is first placed at 300 and then moved below the farmer panel.
            // Its final Top is the farmer panel's Top + Height + 2, e.g. 18 + 250 + 2 = 270.
            pnl_SuccessionFarm.Visible = true;
            pnl_SuccessionFarm.Top = 300;

            pnl_Farmer.Visible = true;
            pnl_Farmer.Top = 18;
            pnl_SuccessionFarm.Visible = true;
            pnl_SuccessionFarm.Top = pnl_Farmer.Top + pnl_Farmer.Height + 2;

            // The body is sized to the succession panel's width plus 4 and to its bottom edge plus
            // 2.
            pnl_Body.Width = pnl_SuccessionFarm.Width + 4;
            pnl_Body.Height = pnl_SuccessionFarm.Top + pnl_SuccessionFarm.Height + 2;
            objPTaxDetails.btnEnabledFalse();

        }

        // from frmSelfEmployedIncome2024
        private void linkLabel22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_QualifyingCert.Visible = true;
            pnl_QualifyingCert.Top = 18;
            objPTaxDetails.btnEnabledFalse();
            // The certificate grid is loaded each time the panel opens, so it matches the current
            // trade.
            FillQualifyingCert();
        }

        // from frmSelfEmployedIncome2020
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog is built before the status check, so both paths use the same instance.
            frmPtaxCapitalAllowancesSchedule frmsch = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // A submitted, assessed or checked-out return opens the schedule read-only and returns
            // before SaveData, so nothing is written.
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
                // In the editable path, negative totals become 0 and the rest are rounded half to
                // even, e.g. 1,234.5 gives 1,234 and 1,235.5 gives 1,236. Balancing charges are
                // also taken here, which the capital allowances button does not do.
                if (frmsch.ShowDialog() == DialogResult.OK)
                {
                    if (frmsch.dblOtherTotal >= 0)
                    {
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
                frmsch.Dispose(); frmsch = null;
            }
            // The accounts dates are checked and the form saved after OK or Cancel. SaveData
            // writes only if boolChange is set.
            ValidateAccountsFromAccountsTo();

            SaveData();
        }

        // from frmSelfEmployedIncome2020
        private DataTable loadCVS(string strFile)
        {
            // Columns are added in the order Balance, Group, Desc, so indexes 0, 1 and 2 match the
            // right-to-left fill below.
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Group", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

            DataRow myNewRow = null;

            try
            {
                string sLine = "";
                string[] arrText = new string[3];
                StreamReader stmReader = new StreamReader(strFile);
                int intRow = 0;

                while (stmReader.EndOfStream == false)
                {
                    sLine = stmReader.ReadLine();
                    // Blank or whitespace-only lines are skipped and do not count against the
                    // format.
                    if (sLine.Trim().Length > 0)
                    {
                        arrText = sLine.Split(',');

                        #region CSV Format Check
                        // A single line with fewer than three comma-separated cells rejects the
                        // whole file.
                        if (arrText.Length < 3)
                        {
                            return null;
                        }
                        #endregion

                        if (arrText.Length != 0)
                        {
                            intRow = 0;
                            myNewRow = dt.NewRow();

                            // Cells are read from last to first. The last must be a number and
                            // becomes Balance, the one before becomes Group, and every earlier
                            // cell is put in front of Desc with no comma between. For example,
                            // "Sales, Receipts,SALES,1000" gives Balance "1000", Group "SALES" and
                            // Desc "Sales Receipts".
                            for (int intCol = arrText.Length - 1; intCol >= 0; intCol--)
                            {
                                if (intRow == 0)
                                {
                                    try
                                    {
                                        System.Convert.ToDecimal(arrText[intCol]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                if (intRow <= 1)
                                    myNewRow[intRow] = arrText[intCol];
                                else
                                    myNewRow[intRow] = arrText[intCol] + myNewRow[intRow].ToString();
                                if (intRow <= 1)
                                    intRow++;
                            }
                            dt.Rows.Add(myNewRow);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Any read error also gives null, which the caller reports as an invalid format.
                return null;
            }

            return dt;
        }

        // from frmSelfEmployedIncome2020
        private DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            // Columns are added in the order DisAllowed, Balance, Desc to match indexes 0, 1 and 2
            // of the right-to-left fill.
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

            DataRow myNewRow = null;

            try
            {
                string sLine = "";
                string[] arrText = new string[3];
                StreamReader stmReader = new StreamReader(strFile);
                int intRow = 0;

                while (stmReader.EndOfStream == false)
                {
                    sLine = stmReader.ReadLine();
                    if (sLine.Trim().Length > 0)
                    {
                        // Each line is split at '='. A line without one is skipped, and the rest
                        // of the file is still read.
                        arrText = sLine.Split('=');

                        #region CSV Format Check
                        if (arrText.Length < 2)
                            continue;
                        #endregion

                        if (arrText.Length != 0)
                        {
                            // Commas in the label become '/', so the label stays one cell when the
                            // line is split again on commas. For example, "Motor, Travel and
                            // Subsistence=900,0" becomes "Motor/ Travel and Subsistence,900,0".
                            arrText[0] = arrText[0].Replace(",", "/");

                            // Text after a second '=' is dropped, because only the first two
                            // pieces are joined.
                            sLine = arrText[0] + "," + arrText[1];
                            if (sLine.Trim().Length > 0)
                            {
                                arrText = sLine.Split(',');

                                #region CSV Format Check
                                // A right side holding a single number leaves only two cells, and
                                // such a line is skipped.
                                if (arrText.Length < 3)
                                {
                                    continue; // Skip incomplete rows
                                }
                                #endregion

                                if (arrText.Length != 0)
                                {
                                    intRow = 0;
                                    myNewRow = dt.NewRow();

                                    for (int intCol = arrText.Length - 1; intCol >= 0; intCol--)
                                    {
                                        // The last two cells must both be numbers, or the whole
                                        // file gives null. The last becomes DisAllowed and the one
                                        // before becomes Balance. In the example that gives
                                        // DisAllowed "0", Balance "900" and Desc
                                        // "motor/travelandsubsistence".
                                        if (intRow <= 1)
                                        {
                                            try
                                            {
                                                System.Convert.ToDecimal(arrText[intCol]);
                                            }
                                            catch
                                            {
                                                return null;
                                            }
                                        }
                                        // Spaces are removed and text is lowered in every cell,
                                        // numbers included, so "1 200" is stored as "1200".
                                        myNewRow[intRow] = arrText[intCol].Replace(" ","").ToLower();
                                        // Here intRow grows on every cell. A line that still
                                        // yields more than three cells after the '/' step would
                                        // index past Desc and throw; the outer catch would then
                                        // end the load and return null.
                                        intRow++;
                                    }
                                    dt.Rows.Add(myNewRow);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                return null;
            }

            return dt;
        }

        // from frmSelfEmployedIncome2020
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
            // Clears any selection and puts the caret at the end, so typing adds to the note
            // instead of replacing it.
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }

        // from frmSelfEmployedIncome2020
        private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
        {
            // Same caret handling for the trade description, so entering the box does not leave
            // its text selected.
            medit_tradedes.DeselectAll();
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        // from frmSelfEmployedIncome2020
        private void mem_qualPremisesAddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void moretradnoself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2020
        private void moretradnospouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Swallowing the wheel stops scrolling over the radio group from silently changing the RCT
        /// answer.
        /// </summary>
        private void opt_isTradeRCTRelated_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
        }

        // from frmSelfEmployedIncome2020
        private void opt_isTradeRCTRelated_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the RCT answer marks the form changed. The mouse-wheel handler above
            // keeps scrolling from raising this.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void panelControl13_VisibleChanged(object sender, EventArgs e)
        {
            // The `as` cast gives null when the sender is not a PanelControl, and CheckTheme then
            // receives null.
            CheckTheme(sender as PanelControl);
        }

        // from frmSelfEmployedIncome2020
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The copies are made only when the share check passes. A failing check has already
            // shown its message and refocused the share box.
            if (IsValidSuccessionFarm())
            {
                linkLabel1_Click(sender, e);
                // The tick copy is set both ways, so unticking the source also unticks the copy.
                if (chk_incomeAvgS657.Checked)
                {
                    chk_incomeAvgS657_Copy.Checked = true;
                }
                else
                {
                    chk_incomeAvgS657_Copy.Checked = false;
                }
                // The text copies happen only when the source is not empty, so clearing a source
                // box leaves its old value in the copy.
                if(txt_netProfitAssessable.Text.Length > 0)
                {
                    txt_netProfitAssessable_Copy.Text = txt_netProfitAssessable.Text;
                }
                if (txt_successiontaxcredit.Text.Length > 0)
                {
                    txt_successiontaxcredit_Copy.Text = txt_successiontaxcredit.Text;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2020
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate=false;
			}			
			TextEdit c = new TextEdit();
			c=(TextEdit)sender;
			c.Text = c.Text;
			c.SelectAll();
		
			// When both adjusted figures are above zero, the loss box is reset to "0" and
			// refocused, e.g. profit 2,000 and loss 500 leave loss 0. Validate stays true after
			// the message.
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate=true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetloss_cy.Text="0";
				txt_adjustednetloss_cy.Focus();
			}
		}

        // from frmSelfEmployedIncome2020
		private void txt_adjustednetprofit_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate=false;
			}			
			TextEdit c = new TextEdit();
			c=(TextEdit)sender;
			c.Text = c.Text;
			c.SelectAll();
		
			// Same rule checked from the profit side, this time resetting the profit box to "0".
			if (txt_adjustednetloss_cy.Text.Length>0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
			{
				// Validate is set to true here to report the failed check to other code through
				// BriteRel.
				BriteRel.Validate=true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetprofit_cy.Text="0";
				txt_adjustednetprofit_cy.Focus();
			}
		}

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Any edit to the profit text marks the form as changed, so SaveData will write it.
		/// </summary>
		private void txt_adjustednetprofit_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        private void txt_amountSpecReliefCap_cy_Leave(object sender, EventArgs e)
        {
            // The main-form copies refresh when focus leaves this box, not on each keystroke.
            CalculateSpecRelief();
        }

        // from frmSelfEmployedIncome2020
        private void txt_amountSpecReliefCap_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
		private void txt_amountoflossrelief_cy_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Blocks minus and decimal point so only whole non-negative amounts are typed. Once the
		/// text is longer than 9 characters every key is blocked, Backspace included.
		/// </summary>
		private void txt_amountofprsipaid_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar.ToString() == "-") || (e.KeyChar.ToString() == "."))
			{
				e.Handled = true;	
			}
			// The length test sees the text as it was before the key, so a key typed at 9
			// characters is still accepted and typing stops at 10.
			if (txt_amountofprsipaid_cy.Text.ToCharArray().Length >9)
			{
				e.Handled = true;
				
			}
		}

        // from frmSelfEmployedIncome2020
        private void txt_amountofsubsequentlossrelief_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Setting Handled cancels the spin step, so the up and down keys and the wheel do not
            // change the amount.
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_aviationservicefacilitiescapallow_cy_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        // from frmSelfEmployedIncome2020
        private void txt_aviationservicefacilitiescapallow_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_currentRelevantLoss_cy_Leave(object sender, EventArgs e)
        {
            // Leaving the relevant-loss box refreshes the used-loss total through CalculateLoss.
            CalculateLoss();
        }

        // from frmSelfEmployedIncome2020
		/// <summary>
		/// Rebuilds the total loss whenever the current loss changes. A nonzero relevant loss takes
		/// the place of the current loss; e.g. current 1,000, relevant 800, unused 200 and reliefs
		/// 0 gives 1,000.
		/// </summary>
		private void txt_currentloss_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
			double dblCurrentLoss = 0;
			double dblUnusedLoss = 0;
			double dblTotalLoss = 0;
			double dblSpecRelief = 0;
			double dblOtherSpecRelief = 0;
			double dblCalculate = 0;
			dblCurrentLoss = SetDoubleValue(txt_currentloss_cy.Text);
			dblUnusedLoss = SetDoubleValue(txt_addunused_cy.Text);
			dblSpecRelief = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
			dblOtherSpecRelief = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
			dblCalculate = SetDoubleValue(txt_currentRelevantLoss_cy.Text);
			// A zero relevant loss falls back to the current loss. For example, current 1,000,
			// relevant 0, unused 200 and reliefs of 50 and 0 give 1,250.
			if (dblCalculate == 0)
			{
				dblTotalLoss = dblCurrentLoss + dblUnusedLoss + dblSpecRelief + dblOtherSpecRelief;
			}
			else
			{
				dblTotalLoss = dblCalculate + dblUnusedLoss + dblSpecRelief + dblOtherSpecRelief;
			}
			// The format keeps a zero digit, so a total of 0 shows as "0".
			txt_totalloss_cy.Text = dblTotalLoss.ToString("#,###,###,##0").ToString();
		}

        // from frmSelfEmployedIncome2020
        private void txt_livingCitySpecReliefCap_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2020
		private void txt_loss_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        /// <summary>
        /// A minus key press is swallowed, so negative figures cannot be typed into this field.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2020
        private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
		private void txt_profit_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        private void txt_profitsharepercentage_Leave(object sender, EventArgs e)
        {
            // && binds tighter than ||, so the check over 100 runs even when the box is blank.
            // Text that is not a whole number fails the check below 0.
            int intShare;
            if(txt_profitsharepercentage.Text.Trim() != "" && (!int.TryParse(txt_profitsharepercentage.Text.Trim(), out intShare) || intShare < 0) || SetIntegerValue(txt_profitsharepercentage.Text) > 100)
            {
                RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                txt_profitsharepercentage.Focus();
                txt_profitsharepercentage.Select(2, 1);
            }
            else if(SetIntegerValue(txt_profitsharepercentage.Text) > 0 && SetIntegerValue(txt_profitsharepercentage.Text) <= 100)
            {
                // The credit is 50 per percentage point, e.g. 40 gives 2000 and 100 gives 5000. A
                // share of 0 or a blank box goes to the else branch and writes "0".
                int value = 50 * SetIntegerValue(txt_profitsharepercentage.Text);
                txt_successiontaxcredit.Text = value.ToString();
            }
            else
            {
                txt_successiontaxcredit.Text = "0";
            }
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
            edit.SelectAll();
            // For example, positive 400 with negative 300 resets the positive box to 0. Validate
            // is true only while the message shows and is false again when the handler ends.
            if ((this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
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
            // For example, negative 300 with positive 400 resets the negative box to 0, and the
            // positive box keeps 400.
            if ((this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                txt_provisionbaddebtsneg_cy.Text = "0";
                txt_provisionbaddebtsneg_cy.Focus();
                BriteRel.Validate = false;
            }
        }

        // from frmSelfEmployedIncome2020
        private void txt_qualifyFarmerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the minus key is blocked here; a decimal point is still accepted.
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_qualifyFarmerReliefPriorYears_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Cancels spin steps so the prior-years count changes only by typing.
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_qualifyFarmerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_registeredFarmPartnerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_registeredFarmPartnerReliefPriorYears_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_registeredFarmPartnerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        private void txt_shareofstockrelief667B_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_shareofsuccessiontax667DpriorYears_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_shareofsuccessiontax667DpriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
    
        // from frmSelfEmployedIncome2020
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // boolChange is forced so SaveData writes the current figures before the report is
            // built.
            boolChange = true;
            SaveData();

            // The report is built for the current trade and shown in a maximised preview dialog.
            // Both forms are disposed once the dialog closes.
            ReportAdjustmentProfitSchedule frm = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview frml = new frmReportPreview(BriteRel.ThemeSkinName);
            frml.printControl1.PrintingSystem = frm.PrintingSystem;
            frm.ShowPreviewMarginLines = false;
            frm.CreateDocument();
            frml.printControl1.ShowPageMargins = false;
            frml.WindowState = FormWindowState.Maximized;
            frml.Refresh();
            frml.ShowDialog();
            frml.Dispose();
            frm.Dispose();

        }

        // from frmSelfEmployedIncome2020
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
            double fltLoss = SetDoubleValue(txt_loss_cy.EditValue);

            double fltMotorExp = 0;
            double fltDonEnt = 0;
            double fltLightHeatPhone = 0;

            fltMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
            fltDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
            fltLightHeatPhone = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);

            // Only a left click opens the schedule.
            if (e.Button == MouseButtons.Left)
            {
                double profit = 0;

                // For example, profit 0 and loss 3,000 pass -3,000, while profit 4,000 passes
                // 4,000.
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

                frmAdjustedNetProfitSchedule frmlist = new frmAdjustedNetProfitSchedule(profit, fltMotorExp, fltDonEnt, fltLightHeatPhone, intTradeNo);
                // A submitted, assessed or checked-out return gets a read-only dialog, and nothing
                // is copied back or saved.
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
                        // The add-backs returned by the dialog are rounded half to even before
                        // they replace the boxes.
                        txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblMotorExp));
                        txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblDonEnt));
                        txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblLightHeatPhone));

                        // The dialog's adjusted figure carries a sign. For example, -1,234.6
                        // rounds to -1,235 and shows as adjusted loss 1,235, while zero or a
                        // positive figure fills the profit boxes.
                        if (SetDoubleValue(frmlist.dblAdjustedNetLoss) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_adjustednetprofit_cy.EditValue = 0;
                            txt_amtadjustnetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_amtadjustnetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_adjustednetloss_cy.EditValue = 0;
                            txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_amtadjustnetloss_cy.EditValue = 0;
                        }

                        // The form is saved before charges and deductions are touched.
                        boolChange = true;
                        SaveData();

                        // Only a positive adjusted figure updates charges and deductions. The
                        // spouse box decides the flag passed: ticked gives false, unticked gives
                        // true.
                        if (frmlist.dblAdjustedNetLoss > 0)
                        {
                            // An existing charges row for this client and year is updated;
                            // otherwise a new row is inserted with the same arguments.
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
                    // Disposed only in the editable path, after OK or Cancel.
                    frmlist.Dispose(); frmlist = null;
                }
            }
        }

        // from frmSelfEmployedIncome2020
        private void popupClearSchedule_Click(object sender, EventArgs e)
        {

        }
    }
}
