/*
 * Backs one trade's page of a self-employed income screen. It imports account figures from two
 * text export formats, works out the adjusted net profit or loss, keeps a grid of qualifying
 * certificates, moves between panels and repaints the panels in many colour themes. The field
 * intTradeNo selects the trade that every load, save, schedule and certificate call works on, and
 * the grid handlers change it. Edit handlers raise boolChange, SaveData writes only while it is
 * set and clears it after a save, and the row-focus handler will not switch trade while it is set.
 * Validation results pass through ValidateAll and BriteRel.Validate, which SaveData reads after
 * each check. SaveDataSdjustedTotal holds the only SQL here: it reads one
 * PTaxAdjustedProfitsSchedule row per client, tax year and trade, and then inserts or updates that
 * row.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Identity.Client;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2022 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2022
    {
        // from frmSelfEmployedIncome2024
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            // The parameter is typed Float, SQL Server's double-precision type, so the value goes
            // over as a double with no rounding. The second statement finds the new parameter
            // again through the collection's name indexer and sets its value. So strParameterName
            // must match the placeholder in the command text exactly, for example
            // "@NetProfitLoss". SaveDataSdjustedTotal uses this for each money figure it writes,
            // and it clears the collection first, so each name is added only once per command.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        // from frmSelfEmployedIncome2024
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            // Same two-step pattern as AddDblParameter, but typed Int for whole-number keys.
            // SaveDataSdjustedTotal binds @ClientID, @PTaxYearID and @TradeNo this way for both
            // its read and its write, and each name must appear in the SQL text for the value to
            // be used.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        // from frmSelfEmployedIncome2024
        private void CalculateLoss()
        {
            // Writes the sum of the current loss and the current relevant loss into the used-loss
            // box. Both texts are read through SetDoubleValue and the total is written back
            // through SetString. Example: a current loss of 1,000 and a relevant loss of 800 put
            // 1800 in the used box. In this class it is called from the relevant loss box's Leave
            // handler.
            txt_currentRelevantLossUsed_cy.Text = SetString(SetDoubleValue(txt_currentloss_cy.Text) + SetDoubleValue(txt_currentRelevantLoss_cy.Text));
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Copies the special relief panel's values into the matching main-screen fields as raw
        /// text.
        /// </summary>
        private void CalculateSpecRelief()
        {
            // Each right-hand box sits on the special relief panel, and its text is copied exactly
            // as typed, with no parsing or formatting. So "1,500" arrives as "1,500", and an empty
            // source empties its target. The Leave handlers of the amount box and the aviation box
            // both call this, so leaving either one refreshes all five targets at once.
            txt_childCareOrFitnessBuildCap_cy.Text = txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text;
            txt_CAspecreliefcap_cy.Text = txt_amountSpecReliefCap_cy.Text;
            txt_livingCity_cy.Text = txt_livingCitySpecReliefCap_cy.Text;
            txt_CAotherspecreliefcap_cy.Text = txt_otherSpecReliefCap_Spec_cy.Text;
            txt_aviationservicesfacility_cy.Text = txt_aviationservicefacilitiescapallow_cy.Text;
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
            // Light grey at the top (250 on each channel) fades to a darker grey (224) at the
            // bottom. LinearGradientMode.Vertical paints BackColor along the top edge and
            // BackColor2 along the bottom. The same two colours and the same four settings are
            // repeated for every panel below.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor makes the DevExpress appearance paint with the colours set above
            // instead of the look-and-feel defaults. Without it, the colour and gradient values
            // would be stored but not used for drawing.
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
            // In this method the button panel is painted after the numbered panels, while the
            // other theme methods start with it. Each write stands on its own, so the order does
            // not change the result.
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
            // This method stops at panelControl16 and never writes panelControl17, panelControl18
            // or panelControl19. Those three panels keep whatever colours they had before the
            // call.
            panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl16.Appearance.Options.UseBackColor = true;
            // Unlike the other theme methods, this one also sets label fore colours. The sixteen
            // labels listed turn black, FromArgb(0, 0, 0). None of the other ChangeTheme methods
            // here sets them back, so they stay black after a switch to another theme.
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
            // A dark scheme: the gradient runs from a mid-dark grey (102 on each channel) at the
            // top to a lighter grey (156) at the bottom. Every panel gets the same four writes, so
            // the theme method called last decides how each listed panel looks.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without UseBackColor set to true, the appearance would ignore the two colours just
            // assigned and keep painting from the look and feel.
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
            // panelControl19 closes the list. Taken together, the method covers pnl_Buttons and
            // every panel from panelControl1 to panelControl19.
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
                // Funkcja odpowiedzialna za zmiana kolorow na niebieskie..
        public void ChangeThemeBlue() {
            // Pale blue (168, 196, 231) at the top shades to a lighter blue (194, 214, 242) at the
            // bottom, so the panels brighten downwards.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor turns the custom colours on for this panel. The gradient settings alone
            // would have no visible effect without it.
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
            // The panel list matches ChangeThemeBlack's, so switching between these two themes
            // repaints the same twenty panels.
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
            // pnl_Buttons is written without "this." while the numbered panels use it. Both forms
            // name the same fields of this form, so the mix has no effect. The colours run from a
            // warm off-white (243, 240, 231) at the top to a darker beige (233, 225, 209) at the
            // bottom.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is set last. Until it is true, the appearance does not paint with the
            // values assigned above.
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
            // The top colour (236, 230, 213) and the bottom colour (227, 221, 205) differ by about
            // ten on each channel, so the gradient is faint and reads almost as a flat beige.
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

            // Mid blue (90, 132, 204) at the top to dark navy (24, 58, 141) at the bottom.
            // ChangeThemeStyle3D, ChangeThemeUltraFlat and ChangeThemeOffice2003 write these same
            // two colours, so on these panels all four themes look alike.
            pnl_Buttons.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // GradientMode and the use flag are written here with the short LinearGradientMode
            // name, which the System.Drawing.Drawing2D using at the top makes available. The
            // values are the same ones the other methods spell out in full.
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

            // Bright sky blue (87, 201, 255) at the top shades to a deeper blue (23, 165, 242) at
            // the bottom. Each panel is written in the same order as in ChangeThemeFlat.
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
            // Near-white (239, 252, 255) at the top to a soft blue (185, 223, 248) at the bottom.
            // The list covers pnl_Buttons and panelControl1 to panelControl19.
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
            // (234, 252, 255) is almost white and (154, 213, 248) is a clear blue, so each panel
            // fades from white at the top to blue at the bottom.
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

            // panelControl18 is the last panel written. This method never touches panelControl19,
            // so that panel keeps the colours it had before the call.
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
            // A cool scheme, from a bluish white (237, 240, 253) at the top to a slate grey-blue
            // (166, 181, 201) at the bottom.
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

            // The list ends at panelControl18, as ChangeThemeLiquidSky's does, so panelControl19
            // is not repainted by either theme.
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
            // FromArgb with four arguments takes alpha first. 255 means fully opaque, so this is
            // the same colour as FromArgb(155, 193, 236).
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 155, 193, 236);
            // The bottom colour is opaque (184, 212, 242). It is lighter than the top colour on
            // every channel.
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
            // Alpha 255 again means opaque, so these two colours equal ChangeThemeFlat's (90, 132,
            // 204) and (24, 58, 141). On these panels this theme looks the same as that one.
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
            // The colours are light in spite of the method's name. The gradient goes from near
            // white (237, 238, 239) at the top to a light steel grey (195, 200, 206) at the
            // bottom.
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

            // panelControl18 ends the list. panelControl19 is not written here, so after a switch
            // from a theme that paints it, panelControl19 keeps that theme's gradient.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Blue()
        {
            // Blue stays at 255 in both colours while red and green drop, from (224, 237, 255) to
            // (178, 212, 255), so the blue deepens towards the bottom.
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

            // The list stops at panelControl18, leaving panelControl19 with whatever gradient it
            // last had.
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Silver()
        {
            // A near white (244, 247, 247) at the top fades to a pale silver-blue (221, 226, 233)
            // at the bottom.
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
            // The panels come in a different order from the other themes: panelControl7 down to
            // panelControl4, then 15, 1, 8 and 9. Each write is independent, so the order changes
            // nothing.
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
            // As in the other Office2007 themes, panelControl18 is the last panel painted, and
            // panelControl19 is left as it was.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeStardust()
        {
            // The top colour, a muted blue (154, 170, 212), is much darker than the near-white
            // bottom (251, 252, 253). The fade is strong and runs from blue at the top to white at
            // the bottom.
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
            // The list ends at panelControl18, so panelControl19 is not repainted by this theme.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        public void ChangeThemeStyle3D()
        {
            // Same colours and same twenty panels as ChangeThemeFlat and ChangeThemeUltraFlat, so
            // calling any of the three leaves these panels looking identical.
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
            // Writes the same values as ChangeThemeStyle3D to the same panels, so the two methods
            // produce the same result.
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
            // Nearly white (246, 249, 254) at the top shades to a light sky blue (165, 220, 255)
            // at the bottom.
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

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Remembers the trade being left, so the caller can still refer to it after intTradeNo
        /// moves on.
        /// </summary>
        public void ChangeTradeNo()
        {
            // Only this copy happens here. The grid handlers below assign intTradeNo directly, so
            // this has to run before intTradeNo changes if intOldTradeno is to hold the trade
            // being left.
            intOldTradeno = intTradeNo;
        }

        // from frmSelfEmployedIncome2024
        private void CheckFarmerSuccessor(string str)
        {
            // Acts only when both boxes are ticked. If either one is clear, the method does
            // nothing and no message appears.
            if (chk_successorbox.Checked && chc_farmerbox.Checked)
            {
                // str names the box that was just ticked. "1" keeps the farmer box and clears the
                // successor box, and "2" does the reverse. Any other value leaves both boxes
                // ticked but still shows the message.
                if (str == "1")
                {
                    chc_farmerbox.Checked = true;
                    // Clearing the successor box raises its CheckedChanged handler, which calls
                    // back in with "2". By then only the farmer box is ticked, so that nested call
                    // returns without a second message. Setting the farmer box to true changes
                    // nothing and raises no event, because it is already ticked.
                    chk_successorbox.Checked = false;
                }
                else if (str == "2")
                {
                    chk_successorbox.Checked = true;
                    chc_farmerbox.Checked = false;
                }
                RelateMessage.MsgInformation("You cannot be both a farmer and a successor");
            }
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Empties every current-year account box that the import can fill, plus the adjustment
        /// boxes that depend on them.
        /// </summary>
        private void ClearAccounts()
        {
            // The imports call this before they fill the boxes. A label missing from the new file
            // therefore leaves its box empty instead of keeping the figure from an earlier import.
            txt_sales_cy.Text = "";
            // For tax years before 2023 the included box keeps its ticked state through an import.
            // From 2023 onwards it is unticked along with the figures.
            if (BriteRel.TaxYear >= 2023)
            {
                chk_included_cy.Checked = false;
            }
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
            // This check box is unticked for every year, unlike the included box above, which
            // depends on the tax year.
            chk_norequiredajusttoprofit_cy.Checked = false;
            txt_deductionforincreasecarbontax_cy.Text = "";
            txt_otheraddbacks_cy.Text = "";
            txt_otherdeductions_cy.Text = "";
            txt_amtadjustnetprofit_cy.Text = "";
            txt_amtadjustnetloss_cy.Text = "";
            txt_othersubcontractors_cy.Text = "";
            txt_rentpayable_cy.Text = "";
            txt_expensesothernegative_cy.Text = "";
            // The additional-costs box and the two stock relief boxes are cleared as well. Neither
            // import writes them, so after any import they are left empty.
            txt_additionalCosts_cy.Text = "";
            txt_stockrelief666_cy.Text = "";
            txt_stockrelief667B_cy.Text = "";
        }

        // from frmSelfEmployedIncome2024
		private void ClearSchedule_Click(object sender, EventArgs e)
		{
			// MsgDelete asks for confirmation. Any answer other than yes only hides the popup and
			// keeps the stored schedule.
			if (RelateMessage.MsgDelete())
			{
				// The stored schedule row for this client, tax year and trade is removed first.
				// The next SaveDataSdjustedTotal call then finds no row and takes its insert path.
				RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
				popupClearSchedule.Hide();
				// With the schedule gone, the three add-backs go back to zero, and the adjusted
				// figure below becomes the plain net figure.
				txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
				txt_donation_cy.EditValue = SetDoubleValue(0);
				txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);
				double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue);
				// The loss test runs before the profit test, so when both boxes hold a value the
				// profit branch runs second and its values win. Example: profit 5,000 and loss 0
				// give adjusted profit 5,000 and adjusted loss 0. If both are zero, the adjusted
				// boxes keep their old values.
				if (dblNetLoss != 0)
				{
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblNetLoss);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
				}
				if (dblNetProfit != 0)
				{
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblNetProfit);
				}
				// boolChange is forced on, so SaveData writes the new figures even if none of the
				// box changes above raised the flag.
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
            // Switches off the current-year panels, their labels and the clear-schedule button, so
            // none of these controls can be edited for this trade.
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

            // panel1 and panel11 are disabled here, and DisabledLastyearDetails hides them.
            // Enabled and Visible are separate properties, so each method changes only its own
            // one.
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
            // Besides disabling the button, this unhooks its click handler. Removing a handler
            // that is not attached does nothing, so a second call is harmless. Nothing in this
            // class hooks the handler back, so enabling the button again would not bring the click
            // back.
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides the ten prior-year panels. gridControl1_Click and gridView1_DoubleClick call
            // this for trade numbers above 8, and they call EnabledLastyearDetails for the others.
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
            // The exact reverse of DisabledLastyearDetails, with the same ten panels. A panel
            // added to one list has to be added to the other too, or it stays hidden after a
            // switch back to a trade from 1 to 8.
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

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Asks for an exported accounts file, clears the current account fields and fills them
        /// from matching descriptions. It then derives the adjusted net profit or loss from the
        /// imported profit or loss and the add-backs.
        /// </summary>
        private void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            // The order is: pick a file, parse it, clear the boxes, copy the matched balances,
            // then compute and store the adjusted figure.
            string strFile = "";
            // The dialog opens in the application's start-up folder and offers text or CSV files.
            // Only one file can be chosen.
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;
            // Cancel ends the import before anything is cleared, so the boxes keep their current
            // values.
            if (opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            strFile = opViz.FileName;
            // A zero-length file name after OK is treated like no choice. A prompt is shown and
            // nothing changes.
            if (strFile.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            System.Data.DataTable dtStraight = loadMELRILIX_AccountsProduction(strFile);
            // Null means a malformed numeric field, too many fields or a file that could not be
            // read. An empty table, from a file with no usable lines, still passes and clears every
            // field.
            if (dtStraight == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            // Clearing happens only after the parse has succeeded, so a rejected file leaves the
            // boxes as they were.
            ClearAccounts();
            // These locals gather figures that need a sign split, or a value of zero when their
            // line is missing, after the loop. They are not written straight to a box.
            double dblTradeProfits = 0;
            double dblExpensesOther = 0;
            double dblBankDebit = 0;
            double dblNetAssets = 0;
            double dblNetProfit = 0;
            double dblNetLoss = 0;
            double dblAddGainsSaleAsset = 0;
            double dblAddLossSaleAsset = 0;
            // Every row is tested against every label. A later row with the same label overwrites
            // an earlier one, so the last match in the file wins.
            foreach (System.Data.DataRow dr in dtStraight.Rows)
            {
                // Each label is normalised the same way loadMELRILIX_AccountsProduction normalises
                // the file: spaces removed, commas turned into slashes, lower case. "Sales /
                // Receipts / Turnover" becomes "sales/receipts/turnover", which is also what a
                // file line "Sales / Receipts / Turnover=52000,0" yields.
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    // The "#,###,###,##0" format rounds to a whole number and adds thousands
                    // separators. 52000.4 shows as "52,000", 0 shows as "0" and -2500 shows as
                    // "-2,500".
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // Two forms of this label, with and without the full stop after "etc", are
                // accepted for the same box.
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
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
                // Gross trading profit is kept in a local and written after the loop, so a file
                // without this line still puts 0 in the box.
                if (SetString(dr["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                {
                    dblTradeProfits = SetDoubleValue(dr["Balance"]);
                }
                // The comma in this label matters. "Salaries / Wages, Staff Costs" loses its
                // spaces and its comma becomes a slash, giving "salaries/wages/staffcosts". The
                // file side matches because the loader also turns the description's comma into a
                // slash before it splits the line.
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
                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // Two spellings of the provisions label are accepted for the same pair of boxes.
                if (SetString(dr["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    // A positive balance goes to the positive box. Zero or a negative balance goes
                    // to the negative box with its sign flipped, so -750 shows there as "750" and
                    // 0 shows as "0".
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = ((-SetDoubleValue(dr["Balance"]))).ToString("#,###,###,##0");
                    }
                }
                // Other expenses are kept and written after the loop, like gross profit, so a
                // missing line shows 0.
                if (SetString(dr["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblExpensesOther = SetDoubleValue(dr["Balance"]);
                }
                // The label has no spaces around its slash, but the spaces are removed on both
                // sides, so "Cash / Capital Introduced" in the file still matches.
                if (SetString(dr["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = ((-SetDoubleValue(dr["Balance"]))).ToString("#,###,###,##0");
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
                // Bank debit is gathered in a local and written after the loop, where a missing
                // line gives 0.
                if (SetString(dr["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblBankDebit = SetDoubleValue(dr["Balance"]);
                }
                // Both the "Overdraft" and "Overdrafts" forms of the label are accepted.
                if (SetString(dr["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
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
                // Net assets are split by sign after the loop.
                if (SetString(dr["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetAssets = SetDoubleValue(dr["Balance"]);
                }
                // Net profit and net loss are read separately. The try block below decides which
                // of them fills the boxes.
                if (SetString(dr["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetProfit = SetDoubleValue(dr["Balance"]);
                }
                if (SetString(dr["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetLoss = SetDoubleValue(dr["Balance"]);
                }
                // For the three add-back items the DisAllowed column is read, which is the last
                // number on the line, not the balance. "Motor Expenses=1200,300" sets the motor
                // box to 300.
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
                // Gains and losses on asset sales are also read from DisAllowed and are sorted by
                // sign after the loop.
                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAddGainsSaleAsset = SetDoubleValue(dr["DisAllowed"]);
                }
                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAddLossSaleAsset = SetDoubleValue(dr["DisAllowed"]);
                }
            }
            // Any exception from here on is caught and ignored, including one passed on by
            // SaveDataSdjustedTotal. The import message below still appears.
            try
            {
                // The three kept totals are written even when their lines were absent, and then
                // they show "0".
                txt_tradeprofit_cy.Text = dblTradeProfits.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblExpensesOther.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = dblBankDebit.ToString("#,###,###,##0");
                // Net assets of exactly 0 take the else branch, so "0" appears in the negative
                // box.
                if (dblNetAssets > 0)
                {
                    txt_assets_cy.Text = dblNetAssets.ToString("#,###,###,##0");
                }
                else
                {
                    txt_assetsneg_cy.Text = SetDoubleValue((dblNetAssets * -1)).ToString("#,###,###,##0");
                }
                // A non-zero net profit decides the result. A positive figure goes to the profit
                // box, and a negative one goes to the loss box with its sign flipped, so -2,500
                // shows as a loss of "2,500". The net loss line is used only when net profit is
                // zero.
                if (dblNetProfit != 0)
                {
                    if (dblNetProfit >= 0)
                    {
                        txt_profit_cy.Text = dblNetProfit.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_loss_cy.Text = SetDoubleValue((dblNetProfit * -1)).ToString("#,###,###,##0");
                    }
                }
                else
                {
                    // Whatever sign the file gives the net loss, the loss box shows its size:
                    // 1,800 and -1,800 both show "1,800".
                    if (dblNetLoss >= 0)
                        txt_loss_cy.Text = dblNetLoss.ToString("#,###,###,##0");
                    else
                    {
                        txt_loss_cy.Text = SetDoubleValue((dblNetLoss * -1)).ToString("#,###,###,##0");
                    }
                }
                // Asset sales follow the same rule. A non-zero gain is sorted by sign, and a
                // negative gain is shown as a loss. Otherwise the size of the loss figure goes to
                // the loss box.
                if (dblAddGainsSaleAsset != 0)
                {
                    if (dblAddGainsSaleAsset >= 0)
                    {
                        txt_gainssaleassets_cy.Text = dblAddGainsSaleAsset.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_losssaleassets_cy.Text = SetDoubleValue((dblAddGainsSaleAsset * -1)).ToString("#,###,###,##0");
                    }
                }
                else
                {
                    if (dblAddLossSaleAsset >= 0)
                        txt_losssaleassets_cy.Text = dblAddLossSaleAsset.ToString("#,###,###,##0");
                    else
                    {
                        txt_losssaleassets_cy.Text = SetDoubleValue((dblAddLossSaleAsset * -1)).ToString("#,###,###,##0");
                    }
                }
                // Builds the signed starting figure for the schedule: the profit when it is above
                // zero, otherwise minus the loss, otherwise 0. A profit of 4,000 gives 4,000, and
                // a loss of 1,500 gives -1,500.
                double dReturnPnL = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dReturnPnL = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    dReturnPnL = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                }
                else
                {
                    dReturnPnL = 0;
                }
                // SaveDataSdjustedTotal stores the three add-backs and the totals for this trade,
                // and returns the net figure plus add-backs minus deductions. With a loss of
                // 1,500, add-backs of 300, 200 and 100 and no stored row, it returns -900.
                dReturnPnL = SaveDataSdjustedTotal(dReturnPnL, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                // A negative result becomes an adjusted loss, shown as a positive number with
                // adjusted profit set to 0. Zero or more becomes adjusted profit, with adjusted
                // loss set to 0. So -900 shows as an adjusted loss of 900.
                if (SetDoubleValue(dReturnPnL) < 0)
                {
                    // Math.Round rounds halves to the even neighbour, so -900.5 becomes -900 and
                    // shows 900, while -901.5 becomes -902 and shows 902.
                    txt_adjustednetloss_cy.EditValue = -(System.Math.Round(SetDoubleValue(dReturnPnL)));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = (System.Math.Round(SetDoubleValue(dReturnPnL)));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            {
            }
            // The message shows the full path of the file that was read.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Imports balances from a text or CSV export into the current-year boxes. The boxes are
        /// cleared first, then filled from the file, and then the adjusted profit or loss is
        /// recomputed and saved for this trade.
        /// </summary>
        private void ExtractAccountsFromViz()
        {
            // Unlike the other import, this one compares labels exactly as written. Each test also
            // accepts a fixed code in the file's Group column.
            string strFilename = "";
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;
            // Cancel returns before the boxes are cleared.
            if (opViz.ShowDialog(this) == DialogResult.Cancel)
                return;
            strFilename = opViz.FileName;
            if (strFilename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            // loadCVS returns null for a line with fewer than three fields, a non-numeric last
            // field or a read error. Any of these stops the import here, with nothing cleared.
            DataTable dtbl = loadCVS(strFilename);
            if (dtbl == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            // The boxes are emptied only after the file has parsed.
            ClearAccounts();
            foreach (DataRow dRow in dtbl.Rows)
            {
                // A row matches when its Desc equals the label exactly, case and spacing included,
                // or when its Group, upper-cased, equals the code. A line "Turnover,sales,52000"
                // matches through the group, although its description differs.
                if (SetString(dRow["Desc"]) == "Sales / Receipts / Turnover" || SetString(dRow["Group"]).ToUpper() == "SALES")
                {
                    txt_sales_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dRow["Group"]).ToUpper() == "GOVNRECEIPTS")
                {
                    txt_govnreceipts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Other Income including tax exempt income" || SetString(dRow["Group"]).ToUpper() == "OTHERINCOME")
                {
                    txt_otherincome_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Purchases" || SetString(dRow["Group"]).ToUpper() == "PURCHASES")
                {
                    txt_purchases_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                // Gross profit is written directly here. A file without it leaves the box empty
                // after ClearAccounts, where the other import would show 0.
                if (SetString(dRow["Desc"]) == "Gross Trading Profits" || SetString(dRow["Group"]).ToUpper() == "TRADEPROFIT")
                {
                    txt_tradeprofit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dRow["Group"]).ToUpper() == "STAFFCOSTS")
                {
                    txt_staffcosts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Sub-Contractors" || SetString(dRow["Group"]).ToUpper() == "SUBCONTRACTORS")
                {
                    txt_subcontractors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Consultancy, Professional fees" || SetString(dRow["Group"]).ToUpper() == "CONSPROFFEES")
                {
                    txt_consproffees_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Motor, Travel and Subsistence" || SetString(dRow["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                {
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Repairs / Renewals" || SetString(dRow["Group"]).ToUpper() == "REPAIRSRENEWALS")
                {
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dRow["Group"]).ToUpper() == "DEPRECIATION")
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                // Provisions are split by sign as in the other import: above zero to the positive
                // box, otherwise the size to the negative box.
                if (SetString(dRow["Desc"]) == "Provisions including bad debts" || SetString(dRow["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                {
                    if (SetDoubleValue(dRow["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dRow["Desc"]) == "Other Expenses (Total)" || SetString(dRow["Group"]).ToUpper() == "EXPENSESOTHER")
                {
                    txt_expensesother_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Cash / Capital introduced" || SetString(dRow["Group"]).ToUpper() == "CAPITALINTRODUCED")
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dRow["Group"]).ToUpper() == "DRAWINGS")
                {
                    txt_drawings_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Closing Capital Balance" || SetString(dRow["Group"]).ToUpper() == "CLOSINGBALANCE")
                {
                    if (SetDoubleValue(dRow["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dRow["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dRow["Group"]).ToUpper() == "STOCK")
                {
                    txt_stock_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Debtors and Prepayments" || SetString(dRow["Group"]).ToUpper() == "DEBTORS")
                {
                    txt_debtors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Cash/Bank (Debit)" || SetString(dRow["Group"]).ToUpper() == "BANKDEBIT")
                {
                    txt_bankdebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dRow["Group"]).ToUpper() == "BANKCREDIT")
                {
                    txt_bankcredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Client Account Balances (Debit)" || SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                {
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Client Account Balances (Credit)" || SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                {
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Creditors and Accruals" || SetString(dRow["Group"]).ToUpper() == "CREDITORSACCRUALS")
                {
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Tax Creditors" || SetString(dRow["Group"]).ToUpper() == "TAXCREDITORS")
                {
                    txt_taxcreditors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                // Net assets are split by sign inside the loop here. A balance of 0 shows "0" in
                // the negative box.
                if (SetString(dRow["Desc"]) == "Net Assets" || SetString(dRow["Group"]).ToUpper() == "ASSETS")
                {
                    if (SetDoubleValue(dRow["Balance"]) > 0)
                    {
                        txt_assets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_assetsneg_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }
                // Profit and loss go into their boxes as given, with no sign handling, so a
                // negative profit in the file shows as "-2,500" in the profit box.
                if (SetString(dRow["Desc"]) == "Net Profit per accounts" || SetString(dRow["Group"]).ToUpper() == "PROFIT")
                {
                    txt_profit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Net loss per Accounts" || SetString(dRow["Group"]).ToUpper() == "LOSS")
                {
                    txt_loss_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                // This format takes the add-backs from the Balance column, because its rows have
                // no disallowed column.
                if (SetString(dRow["Desc"]) == "Motor Expenses" || SetString(dRow["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                {
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dRow["Group"]).ToUpper() == "DONATION")
                {
                    txt_donation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Light, Heat and Phone" || SetString(dRow["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                {
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                // A negative gain is shown as positive in the gain box itself. It is not moved to
                // the loss box as the other import does.
                if (SetString(dRow["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dRow["Group"]).ToUpper() == "GAINSSALEASSETS")
                {
                    if (SetDoubleValue(dRow["Balance"]) < 0)
                    {
                        txt_gainssaleassets_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_gainssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                }
                // The loss on sale is written as given, negative values included.
                if (SetString(dRow["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dRow["Group"]).ToUpper() == "LOSSSALEASSETS")
                {
                    txt_losssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
            }
            // Any exception while the adjusted figure is worked out is swallowed, and the success
            // message still follows.
            try
            {
                double dblNetProfitLoss = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dblNetProfitLoss = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else
                {
                    if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        dblNetProfitLoss = SetDoubleValue(txt_loss_cy.EditValue) * (-1);
                    }
                    else
                    {
                        dblNetProfitLoss = 0;
                    }
                }
                // The starting figure is the same signed profit or loss as in the other import. It
                // is passed to SaveDataSdjustedTotal together with the current add-back boxes.
                dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue),intTradeNo);
                // Example: if the stored row's add-back columns plus the three passed add-backs
                // sum to 1,000, its deductions sum to 400 and the profit is 2,000, the call
                // returns 2,600. Adjusted profit then shows 2,600 and adjusted loss 0.
                if (SetDoubleValue(dblNetProfitLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = Math.Round(SetDoubleValue(dblNetProfitLoss)) * (-1);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblNetProfitLoss));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            {
            }
            RelateMessage.MsgInformation("Accounts Imported From : " + strFilename);
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Reloads the certificates for the current trade and decides whether Add is allowed.
        /// </summary>
        private void FillQualifyingCert()
        {
            // The grid is detached first. When the query returns no rows it then shows nothing,
            // instead of the previous trade's certificates.
            grd_PTaxqualifyingCert.DataSource = null;
            DataTable tempDT = new DataTable();
            // The query is keyed by client, tax year and intTradeNo, so each trade has its own
            // certificate list.
            tempDT = objQualiDertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
            if (tempDT.Rows.Count > 0)
            {
                grd_PTaxqualifyingCert.DataSource = tempDT;
            }
            // Five rows is the limit: with exactly five rows, Add is off whatever the status. With
            // fewer rows, Add is off when the return is submitted, assessed or checked out, and on
            // otherwise.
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

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Maps a service code to its label. Codes 1 to 8 are valid; anything else gives "". It
        /// must stay the inverse of GetServiceNo.
        /// </summary>
        private string GetServiceDesc(int intDesc)
        {
            string strSelect = "";
            try
            {
                // Example: 6 gives "Hairdressing/Beauty", and 9 or -1 gives "".
                // GetServiceNo("Hairdressing/Beauty") gives 6 back, which is the round trip the
                // two methods keep.
                if (intDesc <= 0)
                {
                    return "";
                }
                else if (intDesc == 1)
                {
                    strSelect = "Retail";
                }
                else if (intDesc == 2)
                {
                    strSelect = "Doctor";
                }
                else if (intDesc == 3)
                {
                    strSelect = "Dentist";
                }
                else if (intDesc == 4)
                {
                    strSelect = "Legal Services";
                }
                else if (intDesc == 5)
                {
                    strSelect = "Accountant";
                }
                else if (intDesc == 6)
                {
                    strSelect = "Hairdressing/Beauty";
                }
                else if (intDesc == 7)
                {
                    strSelect = "Restaurant/Bar/Cafe";
                }
                else if (intDesc == 8)
                {
                    strSelect = "Other";
                }
                else
                {
                    return "";
                }
                return strSelect;
            }
            catch
            {
                return "";
            }
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Maps a label back to its code. Matching is exact and case-sensitive, and unknown or
        /// empty text gives 0.
        /// </summary>
        private int GetServiceNo(string strDesc)
        {
            try
            {
                // An empty string is caught first. A null strDesc falls through every comparison,
                // because == against null is false, so it also gives 0.
                if (strDesc == "")
                {
                    return 0;
                }
                if (strDesc == "Retail")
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

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Maps 1 to 8 onto "Trade 1" through "Trade 8". Zero, negative numbers and anything above
        /// 8 give an empty string. GetTradeNo is the exact inverse, so the two must change
        /// together.
        /// </summary>
        private string GetTradeDesc(int intDesc)
        {
            try
            {
                // Example: 3 gives "Trade 3", while 0 and 9 both give "".
                if (intDesc <= 0)
                {
                    return "";
                }
                else if (intDesc == 1)
                {
                    return "Trade 1";
                }
                else if (intDesc == 2)
                {
                    return "Trade 2";
                }
                else if (intDesc == 3)
                {
                    return "Trade 3";
                }
                else if (intDesc == 4)
                {
                    return "Trade 4";
                }
                else if (intDesc == 5)
                {
                    return "Trade 5";
                }
                else if (intDesc == 6)
                {
                    return "Trade 6";
                }
                else if (intDesc == 7)
                {
                    return "Trade 7";
                }
                else if (intDesc == 8)
                {
                    return "Trade 8";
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

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Turns a trade label back into its number. A blank or unrecognised text, including a
        /// label that has not been trimmed, gives 0.
        /// </summary>
        private int GetTradeNo(string strDesc)
        {
            try
            {
                // ValidateTradeNo trims the combo text before calling this, so " Trade 2 " still
                // maps to 2 there. A lower-case "trade 2" gives 0.
                if (strDesc == "")
                {
                    return 0;
                }
                else if (strDesc == "Trade 1")
                {
                    return 1;
                }
                else if (strDesc == "Trade 2")
                {
                    return 2;
                }
                else if (strDesc == "Trade 3")
                {
                    return 3;
                }
                else if (strDesc == "Trade 4")
                {
                    return 4;
                }
                else if (strDesc == "Trade 5")
                {
                    return 5;
                }
                else if (strDesc == "Trade 6")
                {
                    return 6;
                }
                else if (strDesc == "Trade 7")
                {
                    return 7;
                }
                else if (strDesc == "Trade 8")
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

        // from frmSelfEmployedIncome2024
        public bool IsValidSuccessionFarm()
        {
            // Both flags are cleared first, so an earlier failure does not linger once the text is
            // valid or blank.
            BriteRel.Validate = false;
            ValidateAll = false;
            bool bolReturn = true;
            // Blank text skips the range check. Non-integer text fails the range check.
            int intPercent;
            if (txt_profitsharepercentage.Text.Trim() != "")
            {
                // TryParse accepts whole numbers only. "40" passes, "150" and "-5" fail the range
                // test, and "12.5" or "abc" fail parsing and get the same message.
                if (!int.TryParse(txt_profitsharepercentage.Text.Trim(), out intPercent) || intPercent < 0 || intPercent > 100)
                {
                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                    // Select(2, 1) highlights the third character, for example the final 0 of
                    // "150", before focus returns to the box.
                    txt_profitsharepercentage.Select(2, 1);
                    txt_profitsharepercentage.Focus();
                    bolReturn = false;
                }
            }
            // SaveData ignores this return value and checks ValidateAll instead.
            // simpleButton1_Click is the caller that uses the return value.
            return bolReturn;
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Saves the selected trade only when something has changed. Each check below stops the
        /// save as soon as ValidateAll is set, and boolChange is then left true so a later attempt
        /// tries again.
        /// </summary>
        public void SaveData()
        {

            // Nothing is written unless some handler has set boolChange first.
            if (boolChange == true)
            {
                // SetData is called before any validation, including when a later check stops the
                // save.
                SetData();

                // The farm partnership check runs first. If it fails, it has already shown its
                // panel and message, and the save stops with boolChange still true.
                ValidateassessableProfitWithFarmPartnership();
                if (ValidateAll == true)
                {
                    return;
                }
                // The boolean result is not used here. What stops the save is the check's effect
                // on ValidateAll.
                IsValidSuccessionFarm();
                if (ValidateAll == true)
                {
                    return;
                }

                // A trade whose description is empty or only whitespace is never saved, and
                // boolChange stays true.
                if (medit_tradedes.Text.Trim().Length > 0)
                {
                    // ValidateTradeNo stops the save when the trade chosen as holding the accounts
                    // lies beyond the current trade and beyond the trades already saved.
                    ValidateTradeNo();

                    if (ValidateAll == true)
                    {
                        return;
                    }

                    // All eight record objects get the current client and tax year, although only
                    // the one for intTradeNo is saved below.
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

                    // intTradeNo picks which of the eight objects goes to
                    // SaveSelfEmployedIncomeRecords. For a trade number outside 1 to 8 no branch
                    // runs and nothing is written, but boolChange is still cleared below.
                    if (intTradeNo == 1)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        // The extract-accounts status is updated at most once per import. The flag
                        // is cleared right after, so a later save without a new import does not
                        // update it again.
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 2)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 3)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 4)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 5)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 6)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 7)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 8)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }

                    // Reaching here means every check above passed, so the screen counts as
                    // unchanged until the next edit raises the flag.
                    boolChange = false;
                }
            }
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Reads this trade's adjusted profits schedule row and returns the adjusted net figure:
        /// add-backs minus deductions plus dblNetProfitLoss. The row's three add-back columns for
        /// motor, donation and light/heat/phone are replaced by the values passed in. If any step
        /// throws, the exception is passed on to the caller once the connection is closed.
        /// </summary>
        public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone,int intTradeNo)
        {
            // The reader, command and connection are declared outside the try, so the finally
            // block can release them on every path.
            string strSql = "";
            SqlConnection objCon = null;
            SqlCommand objCmd = null;
            SqlDataReader objDR = null;
            double dblAdjustedNetLoss = 0;
            double dblValueTotal = 0;
            double dblDeductionTotal = 0;
            try
            {
                int intAvailable = 0;
                strSql = "";
                // One row per client, tax year and trade is expected, and only the first row read
                // is used.
                strSql = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
                // The connection is opened for the read, closed, and opened again for the write.
                // The same SqlConnection and SqlCommand are reused.
                objCon = new SqlConnection(BriteRel.ConnectionString.ToString());
                objCon.Open();
                objCmd = new SqlCommand(strSql, objCon);
                // The three keys are bound as parameters, not pasted into the SQL text.
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objCmd, "@TradeNo", intTradeNo);
                objDR = objCmd.ExecuteReader();
                // When a row exists, its columns are summed. When none does, both totals stay 0
                // here and intAvailable stays 0.
                if (objDR.Read())
                {
                    // Each column goes through ToString and then SetDoubleValue. A DBNull column
                    // becomes "" before the conversion.
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue1"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue2"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue3"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue4"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue5"].ToString());

                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue6"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue7"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue8"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue9"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue10"].ToString());

                    // The stored motor, donation and light/heat/phone columns are not read. The
                    // three values passed in take their place in the total.
                    dblValueTotal = dblValueTotal + dblAddBackMotorExp;
                    dblValueTotal = dblValueTotal + dblAddBackDonationEnt;
                    dblValueTotal = dblValueTotal + dblAddBackLightHeatPhone;

                    // Depreciation counts as an add-back, alongside the ten numbered ones.
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackDepreciation"].ToString());

                    // The deduction side sums ten numbered columns and then three named ones.
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue1"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue2"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue3"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue4"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue5"].ToString());

                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue6"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue7"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue8"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue9"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue10"].ToString());

                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionBDIValue1"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionRIValue1"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionPSFAValue1"].ToString());
                    // intAvailable records that a row was found, which selects the update over the
                    // insert below.
                    intAvailable = 1;
                }
                // The reader has to be closed before the connection or the command can be used
                // again.
                if (objDR != null)
                {
                    objDR.Close();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
                // On the update path the row's other columns stay as they are. Only the three
                // add-backs and the two totals are rewritten.
                if (intAvailable > 0)
                {
                    strSql = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    strSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    // The result is (add-backs − deductions) + net. Add-backs of 2,000, including
                    // the three passed in, deductions of 500 and a net loss of -1,000 give 500.
                    dblAdjustedNetLoss = (dblValueTotal - dblDeductionTotal) + dblNetProfitLoss;
                }
                else
                {
                    // On the insert path the new row holds only the keys, the three add-backs and
                    // the two totals. Its numbered add-back and deduction columns are left to the
                    // table's defaults.
                    strSql = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    strSql += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
                    // With no row, the total is just the three passed add-backs. A net profit of
                    // 10,000 with add-backs of 500, 200 and 300 gives 11,000.
                    dblValueTotal += dblAddBackMotorExp;
                    dblValueTotal += dblAddBackDonationEnt;
                    dblValueTotal += dblAddBackLightHeatPhone;
                    dblAdjustedNetLoss = (dblValueTotal - dblDeductionTotal) + dblNetProfitLoss;
                }

                objCon.Open();
                objCmd.CommandText = strSql;
                // The read's three parameters are cleared first, or AddIntParameter would add
                // @ClientID a second time to the same collection.
                objCmd.Parameters.Clear();
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(objCmd, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(objCmd, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(objCmd, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(objCmd, "@AdjustedProfitLossTotal", dblAdjustedNetLoss);
                AddDblParameter(objCmd, "@NetProfitLoss", dblNetProfitLoss);
                AddIntParameter(objCmd, "@TradeNo", intTradeNo);
                // The computed total is returned even if the insert or update affects no rows.
                objCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                String str = ex.Message;
                // throw with no argument rethrows the same exception and keeps its stack trace, so
                // the caller sees the original database error.
                throw;
            }
            finally
            {
                // The command is disposed and the connection closed on every path, including after
                // a rethrow. Closing a connection that is already closed does nothing.
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
            }
            // The name says loss, but the value is the signed adjusted total: positive for a
            // profit, negative for a loss.
            return dblAdjustedNetLoss;
        }

        // from frmSelfEmployedIncome2024
        private void SetControlProperty()
        {
            // A blank first entry lets the accounts year be left unset.
            cmb_accountsyear.Properties.Items.Add("");
            // The years run from 2011 up to the year before the tax year. With TaxYear 2015 the
            // list holds "", then "2011" to "2014", five entries in all.
            for (int i = 2011; i <= BriteRel.TaxYear - 1; i++)
            {
                cmb_accountsyear.Properties.Items.Add(i.ToString());
            }
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Any value that Convert.ToInt32 rejects gives 0 instead of throwing.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intVal = 0;
            try
            {
                // Convert.ToInt32 treats strings and numbers differently. "12" gives 12, "12.5"
                // throws and so gives 0, and the double 12.5 rounds to even and gives 12. A null
                // object gives 0 without throwing.
                intVal = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return intVal;
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Returns "" when the conversion throws. A null object also comes back as "".
        /// </summary>
        private string SetString(object obj)
        {
            string _result = "";
            try
            {
                // Convert.ToString also turns DBNull into "", so empty database cells and missing
                // values both compare as empty text. Numbers come out in the current culture's
                // default format.
                _result = System.Convert.ToString(obj);
            }
            catch
            {
            }
            return _result;
        }

        // from frmSelfEmployedIncome2024
        public void ValidateTradeNo()
        {
            // Only BriteRel.Validate is cleared on entry. ValidateAll is set in one branch or the
            // other below.
            BriteRel.Validate = false;
            // Counts the saved trade rows for this client and tax year. The two ids are integers
            // joined into the SQL text.
            int count = RelateFunctions.GetRecordCount("SELECT Count(ID) as Cnt from PTaxSelfEmployedIncome where ClientID = " + BriteRel.ClientID + " AND PTAXYearID = " + BriteRel.PTaxYearID);

            // The choice fails only when it is above both the current trade and the number of
            // saved trades. With trade 2 open and three trades saved, "Trade 4" fails (4 > 2 and 4
            // > 3) while "Trade 3" passes, since 3 is not above 3. A blank choice maps to 0 and
            // always passes.
            if (GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > intTradeNo && (GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > count))
            {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Invalid Trade \"" + cmb_spousepartnertradenum.Text.Trim() + "\" has been selected as the trade number\nunder which the accounts information is filed in this Form 11.");

                // After the message the screen shows the extracts panel alone, sized to fit, and
                // the trade combo gets focus so the user can change the choice.
                PanelVisibleFalse();

                pnl_Link.Visible = false;
                pnl_ExtractsFromAccounts.Visible = true;
                pnl_ExtractsFromAccounts.Top = 18;

                pnl_Body.Width = pnl_ExtractsFromAccounts.Width + 20;
                pnl_Body.Height = pnl_ExtractsFromAccounts.Height + 5;

                cmb_spousepartnertradenum.Focus();

            }
            else
            {
                ValidateAll = false;
            }

        }

        // from frmSelfEmployedIncome2024
        // More than 6 Trades
        public void ValidateassessableProfitWithFarmPartnership()
        {

            // Only BriteRel.Validate is cleared here. ValidateAll is set in every branch below.
            BriteRel.Validate = false;

            // The check is skipped when neither figure is above zero.
            if (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()) > 0)
            {

                // Equal figures fail too, because the test is <=. Adjusted profit of 10,000
                // against assessable profit of 10,000 fails, 12,000 against 10,000 passes, and 0
                // against 500 fails.
                if (SetDoubleValue(txt_profityear_cy.Text.Trim()) <= SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()))
                {

                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Under Farm Partnership Details the amount of adjusted net profit which would be assessable for this year\ncannot be less than the assessable profit.");

                    // On failure the farm partnership panel is shown with the profit-assessable
                    // panel stacked directly below it, and focus goes to the assessable copy box.
                    PanelVisibleFalse();

                    pnl_Link.Visible = false;
                    pnl_FarmPartnership.Visible = true;
                    pnl_FarmPartnership.Top = 18;
                    pnl_ProfitAssessable2007.Visible = true;
                    pnl_ProfitAssessable2007.Top = pnl_FarmPartnership.Top + pnl_FarmPartnership.Height;

                    pnl_Body.Width = pnl_ProfitAssessable2007.Width + 2;
                    pnl_Body.Height = pnl_ProfitAssessable2007.Height + 5;

                    txt_netProfitAssessable_Copy.Focus();

                }

                else
                {
                    ValidateAll = false;
                }

            }

            else
            {
                ValidateAll = false;
            }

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

            // The inputs are stored as typed, with no check for empty values. The five-row limit
            // is kept only by FillQualifyingCert turning this button off.
            objQualifingCert.ClientID = BriteRel.ClientID;
            objQualifingCert.PTaxYearID = BriteRel.PTaxYearID;
            objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text);
            objQualifingCert.certnumber = txt_certnumber.Text;
            objQualifingCert.tradeno = intTradeNo;
            // The new order number is one above the highest stored for this trade, so a maximum of
            // 3 gives 4.
            objQualifingCert.OrderNo = objQualiDertDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo) + 1;
            objQualiDertDBL.SavePTaxqualifyingCert(objQualifingCert, objQualifingCert.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
            // Reloading the grid also decides again whether Add stays on, so saving the fifth
            // certificate turns the button off.
            FillQualifyingCert();


            txt_amountclaimed.Text = "0";
            txt_certnumber.Text = "";
            // initialValue resets the shared object, so its fields do not carry over into the next
            // add or edit.
            objQualifingCert.initialValue();

        }

        // from frmSelfEmployedIncome2024
        private void btnBackFromQualifyingCert_Click(object sender, EventArgs e)
        {
            /*Quailfing certificate*/
            pnl_TradeBrowse.Visible = false;
            // Hides the certificate view and rebuilds the capital allowances layout: three panels
            // stacked from the top with a 2 pixel gap, then the body sized to the bottom of the
            // last one.
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

            // The width follows the unused-losses panel plus 4, and the height ends 2 pixels below
            // that panel.
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            // For a Windows Forms control, sender.ToString() gives its type name followed by ",
            // Text: " and its caption, so these tests look at how the caption ends. A sender whose
            // caption matches none of them leaves the focus where it was.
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
            // boolHome is cleared and btnEnabledTrue is called on objPTaxDetails. This turns back
            // on what the link handlers below switch off through btnEnabledFalse.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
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
                // The object is reset before the delete, so values from an edit that was loaded
                // earlier do not carry into it.
                objQualifingCert.initialValue();
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    // The focused row's OrderNo identifies the certificate. With no row focused
                    // the cell value is null, and SetIntegerValue turns it into 0.
                    objQualiDertDBL.DeletePTaxqualifyingCert(SetIntegerValue(grdViewPTaxqualifyingCert.GetRowCellValue(grdViewPTaxqualifyingCert.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                    FillQualifyingCert();
                    txt_amountclaimed.Text = "0";
                    txt_certnumber.Text = "";
                }
                /*End Qualifying Certificate*/
            }
            else if (btnDelQualifyingCert.Text == "Cancel")
            {
                // Cancel restores both captions, turns Add back on and reloads. FillQualifyingCert
                // may turn Add off again if the list is full or the return is locked.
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

            // Loading an edit turns Add off, so only one certificate is being worked on at a time.
            if (btnEditQualifyingCert.Text == "Edit")
            {
                objQualifingCert.initialValue();
                // Fill        
                objQualifingCert = objQualiDertDBL.FetchPTaxqualifyingCertDBL(SetIntegerValue(grdViewPTaxqualifyingCert.GetRowCellValue(grdViewPTaxqualifyingCert.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                // The fetched object keeps its OrderNo, which the Save branch uses to overwrite
                // the same record.
                txt_amountclaimed.Text = objQualifingCert.amountclaimed.ToString();
                txt_certnumber.Text = objQualifingCert.certnumber.ToString();

                btnEditQualifyingCert.Text = "Save";
                btnAddQualifyingCert.Enabled = false;
                btnDelQualifyingCert.Text = "Cancel";
            }
            else if (btnEditQualifyingCert.Text == "Save")
            {
                // An edit is accepted if the amount is above 0 or a certificate number is typed.
                // If both are empty, a message appears and the buttons stay in edit mode.
                if (SetDoubleValue(txt_amountclaimed.Text.Trim()) > 0 || (txt_certnumber.Text.ToString() != ""))
                {
                    if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                    {
                        objQualifingCert.ClientID = BriteRel.ClientID;
                        objQualifingCert.PTaxYearID = BriteRel.PTaxYearID;
                        objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text.Trim());
                        objQualifingCert.certnumber = txt_certnumber.Text.Trim();
                        objQualifingCert.tradeno = intTradeNo;
                        // Saving under the fetched OrderNo replaces that certificate instead of
                        // adding a new one.
                        objQualiDertDBL.SavePTaxqualifyingCert(objQualifingCert, objQualifingCert.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                        FillQualifyingCert();
                    }
                    // Whether the answer is yes or no, the inputs are cleared and the buttons
                    // return to Edit and Delete. A no simply drops the changes.
                    txt_amountclaimed.Text = "0";
                    txt_certnumber.Text = "";
                    btnEditQualifyingCert.Text = "Edit";
                    btnDelQualifyingCert.Text = "Delete";
                    // This reload is what turns Add back on, through FillQualifyingCert's count
                    // and status checks.
                    FillQualifyingCert();
                    objQualifingCert.initialValue();
                }
                else
                {
                    RelateMessage.MsgInformation("Valid values required.");
                }
            }
        }

        // from frmSelfEmployedIncome2024
        private void btnSpecRelief_Click(object sender, System.EventArgs e)
        {
            // Builds the same capital allowances, losses and unused losses layout as
            // btnBackFromQualifyingCert_Click, step for step, including the caption-based focus
            // choice and the button re-enable at the end.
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
            // Focus logic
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
                // The return after each import keeps ExtractAccounts from running as well.
                ExtractAccountsFromViz();
                return;
            }
            else if(boolMELRILIXAccountsProduction == true)
            {
                ExtractAccountsFromMELRILIX_AccountsProduction();
                return;
            }
            // Reached only when neither import flag is set.
            ExtractAccounts();
        }

        // from frmSelfEmployedIncome2024
        private void chc_farmerbox_CheckedChanged(object sender, System.EventArgs e)
        {
            // The change flag is set before the conflict check, so even a clash that gets
            // corrected counts as an edit.
            boolChange = true;
            CheckFarmerSuccessor("1");
        }

        // from frmSelfEmployedIncome2024
        private void chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            // This handler, like the many one-line handlers below, only marks the screen as
            // changed so that SaveData writes on its next call.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_employeeofanpost_CheckStateChanged(object sender, EventArgs e)
        {
            // Three events of this check box, state changed, checked changed and text changed, all
            // set the flag. Any one of them firing is enough.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_employeeofanpost_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_employeeofanpost_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_included_cy_CheckedChanged(object sender, EventArgs e)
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

        // from frmSelfEmployedIncome2024
        private void chk_losssubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_regfarmpartner_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_submitixblviaros_CheckedChanged(object sender, System.EventArgs e)
        {
            // The flag is set for any change, including one made by code while a record is being
            // loaded.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void chk_successorbox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Passes "2", so on a clash the successor box, the one just ticked, is kept and the
            // farmer box is cleared.
            boolChange = true;
            CheckFarmerSuccessor("2");
        }

        // from frmSelfEmployedIncome2024
        private void chk_unemployedfortwelvemonths_cy_CheckedChanged(object sender, System.EventArgs e)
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

        // from frmSelfEmployedIncome2024
		private void cmb_accountsyear_SelectedIndexChanged(object sender, EventArgs e)
		{
			// cmb_accountsyear has handlers for the index change, the value change and the
			// properties' index change. One selection may set the flag more than once, which has
			// the same effect as setting it once.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2024
		private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2024
        private void dt_datepartnershipentered_EditValueChanged(object sender, System.EventArgs e)
        {
            // The try block and the message box report any failure to the user instead of letting
            // it escape the event.
            try
            {
                // An empty text is turned into a null EditValue, so code that reads EditValue sees
                // no date.
                if (dt_datepartnershipentered.Text == "")
                {
                    dt_datepartnershipentered.EditValue = null;
                }
            }
            catch (System.Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        // from frmSelfEmployedIncome2024
        private void dt_datepartnershipentered_TextChanged(object sender, System.EventArgs e)
        {
            // Typing in the date sets the flag. The EditValueChanged handler above deals only with
            // the empty case.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void dt_datetradeceased_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Validate is cleared on every change of this date, before the empty check runs.
                BriteRel.Validate = false;
                if (dt_datetradeceased_cy.Text == "")
                {
                    dt_datetradeceased_cy.EditValue = null;
                }
            }
            catch (Exception oErr)
            {
                RelateMessage.MsgInformation(oErr.ToString());
            }
        }

        // from frmSelfEmployedIncome2024
        private void dt_datetradeceased_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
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
            catch (Exception oErr)
            {
                RelateMessage.MsgInformation(oErr.ToString());
            }
        }

        // from frmSelfEmployedIncome2024
        private void label360_Click(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2024
        private void label361_Click(object sender, EventArgs e)
        {

        }

        // from frmSelfEmployedIncome2024
        private void linkLabel19_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the special relief panel on its own at the top offset of 18.
            // objPTaxDetails.btnEnabledFalse is called while the panel is shown.
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;
            objPTaxDetails.btnEnabledFalse();
        }

        // from frmSelfEmployedIncome2024
        private void linkLabel21_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SuccessionFarm.Visible = true;
            pnl_SuccessionFarm.Top = 300;
            pnl_Farmer.Visible = true;
            pnl_Farmer.Top = 18;
            pnl_SuccessionFarm.Visible = true;
            // The succession panel is placed at 300 first and then moved to sit 2 pixels below the
            // farmer panel. The second placement is the one that holds.
            pnl_SuccessionFarm.Top = pnl_Farmer.Top + pnl_Farmer.Height + 2;
            // The body width follows the succession panel plus 4, and the height ends 2 pixels
            // below that panel.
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
            // The grid is filled after the panel is shown, for the current trade. Filling it also
            // decides whether Add is available.
            FillQualifyingCert();
        }

        // from frmSelfEmployedIncome2024
		private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The schedule form is created for the current trade only.
			var frm = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
			// The single | evaluates all three tests, which are plain comparisons, so the result
			// is the same as with ||. In any of these states the schedule opens read-only and its
			// figures are not taken back.
			if (BriteRel.Status == "Submitted" | BriteRel.Status == "Assessment Received" | BriteRel.CheckOutStatus == "Yes")
			{
				frm.MakeReadOnly();
				frm.ShowDialog(this);
				// The read-only path returns before ValidateAccountsFromAccountsTo and SaveData,
				// so nothing on this screen changes.
				frm.Close();
				frm.Dispose();
				BriteRel.Validate = false;
				return;
			}
			// Only OK copies the totals back. Cancel skips straight to disposal, but the
			// validation and SaveData below still run.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// A negative total is replaced by 0, and any other total is rounded to a whole
				// number with Math.Round, which rounds halves to even: 1234.5 gives 1234 and
				// 1235.5 gives 1236.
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
				// Balancing charges are copied here. btnCapitalAllowances_Click copies only the
				// first three totals and does not round them.
				if (frm.dblBalChgAllowTotal >= 0)
				{
					txt_balcharges_cy.EditValue = Math.Round(frm.dblBalChgAllowTotal);
				}
				else
				{
					txt_balcharges_cy.EditValue = 0;
				}
			}
			frm.Dispose();
			frm = null;
			// SaveData writes only if boolChange has been set by this point.
			ValidateAccountsFromAccountsTo();
			SaveData();
		}

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Parses a comma-separated file into Balance, Group and Desc columns, reading each line
        /// from its last field backwards. The last field goes to Balance and must parse as a
        /// decimal, or the whole load returns null. Example: "Rent,Admin,1200" gives Balance 1200,
        /// Group Admin, Desc Rent.
        /// </summary>
        private System.Data.DataTable loadCVS(string strFile)
        {
            // All three columns hold strings. Numbers stay as text, and callers convert them.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Group", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;
            try
            {
                string strData = "";
                string[] strList = new string[3];
                // A StreamReader built from a path reads UTF-8 unless the file starts with a byte
                // order mark for another encoding.
                System.IO.StreamReader sr = new System.IO.StreamReader(strFile);
                int intNo = 0;
                while (!sr.EndOfStream)
                {
                    strData = sr.ReadLine();
                    // Blank lines and lines of whitespace are skipped.
                    if (strData.Trim().Length > 0)
                    {
                        strList = strData.Split(',');
                        // One short line rejects the whole file, not just that line, so a line
                        // "Rent,1200" makes the method return null.
                        if (strList.Length < 3)
                        {
                            return null;
                        }
                        if (strList.Length > 0)
                        {
                            // Each line is filled starting from its last field. intNo tracks the
                            // column being filled: 0 for Balance, 1 for Group, 2 for Desc.
                            intNo = 0;
                            dr = dt.NewRow();
                            for (int i = strList.Length - 1; i >= 0; i--)
                            {
                                // Only the last field is tested as a number. A last field such as
                                // "12a" makes the whole load return null.
                                if (intNo == 0)
                                {
                                    try
                                    {
                                        System.Convert.ToDecimal(strList[i]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                // The first two fields from the end are stored as they stand,
                                // first Balance and then Group.
                                if (intNo <= 1)
                                {
                                    dr[intNo] = strList[i];
                                }
                                else
                                {
                                    // Fields to the left of the group are prepended with their
                                    // commas: "Repairs, Renewals,Admin,5" gives Desc
                                    // "Repairs, Renewals".
                                    dr[intNo] = strList[i] + (dr[intNo] == DBNull.Value ? "" : "," + dr[intNo].ToString());
                                }
                                // intNo stops at 2, so every field to the left of the group lands
                                // in Desc.
                                if (intNo <= 1)
                                {
                                    intNo += 1;
                                }
                            }
                            // Each row holds one line of the file, in file order.
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any read or parse error returns null, which ExtractAccountsFromViz reports as an
                // invalid format.
                return null;
            }
            return dt;
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Reads lines of the form "description=balance,disallowed". Only the first "=" separates
        /// the description, and anything after a second "=" is dropped. The description is
        /// normalised the same way the lookup keys in ExtractAccountsFromMELRILIX_AccountsProduction are
        /// built, so the two must stay in step.
        /// </summary>
        private System.Data.DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            // The columns are in index order DisAllowed, Balance, Desc, the order in which the
            // loop fills them from the end of the line.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;
            try
            {
                string strData = "";
                string[] strList = new string[3];
                System.IO.StreamReader sr = new System.IO.StreamReader(strFile);
                int intNo = 0;
                while (!sr.EndOfStream)
                {
                    strData = sr.ReadLine();
                    if (strData.Trim().Length > 0)
                    {
                        // A line without "=" splits into one piece and is skipped without a
                        // message. loadCVS, by contrast, rejects the whole file for a short line.
                        strList = strData.Split('=');
                        if (strList.Length >= 2)
                        {
                            if (strList.Length != 0)
                            {
                                // Commas in the description become slashes before the line is
                                // rebuilt, so "Salaries / Wages, Staff Costs=9000,0" still splits
                                // into exactly three fields.
                                strList[0] = strList[0].Replace(",", "/");
                                // The rebuilt line is the description, the balance and the
                                // disallowed figure, separated by commas.
                                strData = strList[0] + "," + strList[1];
                                if (strData.Trim().Length > 0)
                                {
                                    strList = strData.Split(',');
                                    // A line with only one number after "=" has two fields and is
                                    // skipped.
                                    if (strList.Length >= 3)
                                    {
                                        if (strList.Length > 0)
                                        {
                                            intNo = 0;
                                            dr = dt.NewRow();
                                            // The loop writes to dr[intNo] for every field with no
                                            // cap. More than three fields after the rebuild would
                                            // index past the last column, and the outer catch then
                                            // returns null.
                                            for (int i = strList.Length - 1; i >= 0; i--)
                                            {
                                                // The last two fields must be numbers. A non-number
                                                // in either one rejects the whole file.
                                                if (intNo <= 1)
                                                {
                                                    try
                                                    {
                                                        System.Convert.ToDecimal(strList[i]);
                                                    }
                                                    catch
                                                    {
                                                        return null;
                                                    }
                                                }
                                                // Every field has its spaces removed and is
                                                // lower-cased, the numbers too, so " 300" becomes
                                                // "300".
                                                dr[intNo] = strList[i].Replace(" ", "").ToLower();
                                                intNo += 1;
                                            }
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // A read error, or a line with too many fields, ends up here and returns null.
                return null;
            }
            return dt;
        }

        // from frmSelfEmployedIncome2024
		private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
		{
			// Clears the selection on entry and moves the caret after the text, so typing adds to
			// the note instead of replacing it.
			medit_additionalnotetext.DeselectAll();
			medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
		}

        // from frmSelfEmployedIncome2024
		private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
		{
			medit_tradedes.DeselectAll();
			medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
		}

        // from frmSelfEmployedIncome2024
        private void mem_qualPremisesAddress_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
		private void moretradnoself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2024
		private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
		{

		}

        // from frmSelfEmployedIncome2024
		private void moretradnospouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2020
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Marking the wheel event as handled stops scrolling over the radio group from changing
        /// its selection.
        /// </summary>
        private void opt_isTradeRCTRelated_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        // from frmSelfEmployedIncome2024
        private void opt_isTradeRCTRelated_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void panelControl13_VisibleChanged(object sender, System.EventArgs e)
        {
            // The sender is cast to a PanelControl, so this handler only suits panel controls.
            // CheckTheme receives the panel whose visibility changed.
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }

        // from frmSelfEmployedIncome2024
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // The copies below are made only when the profit-share percentage is blank or a whole
            // number from 0 to 100.
            if (IsValidSuccessionFarm())
            {
                // linkLabel1_Click runs first, with this button as the sender.
                linkLabel1_Click(sender, e);
                // The copy check box always ends up matching the original.
                if (chk_incomeAvgS657.Checked)
                {
                    chk_incomeAvgS657_Copy.Checked = true;
                }
                else
                {
                    chk_incomeAvgS657_Copy.Checked = false;
                }
                // Text is copied only when the source box is not empty, so clearing a source
                // leaves the copy with its old value.
                if (txt_netProfitAssessable.Text.Length > 0)
                {
                    txt_netProfitAssessable_Copy.Text = txt_netProfitAssessable.Text;
                }
                if (txt_successiontaxcredit.Text.Length > 0)
                {
                    txt_successiontaxcredit_Copy.Text = txt_successiontaxcredit.Text;
                }
            }
        }

        // from frmSelfEmployedIncome2024
        private void textEdit4_EditValueChanged(object sender, System.EventArgs e)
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
			// Assigning the text to itself and selecting it all keeps the value and highlights it.
			c.Text = c.Text;
			c.SelectAll();
		
			// Only the case where both boxes are above zero is rejected. The loss box, the one
			// just left, is reset to "0" and focused again, so the profit box keeps its value.
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				// BriteRel.Validate stays true after this handler, whereas the bad-debt handlers
				// lower it again.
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
		
			// Mirror of the loss check. Here the profit box is the one reset and focused.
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

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Any edit to this figure marks the screen as changed. Without this, SaveData would skip
        /// the save.
        /// </summary>
        private void txt_adjustednetprofit_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_amountSpecReliefCap_cy_Leave(object sender, System.EventArgs e)
        {
            // Leaving the amount box copies all the special relief figures to the main screen.
            CalculateSpecRelief();
        }

        // from frmSelfEmployedIncome2024
        private void txt_amountSpecReliefCap_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_amountoflossrelief_cy_EditValueChanged(object sender, EventArgs e)
        {
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Blocks the minus sign and the decimal point, so only whole, non-negative amounts can be
        /// typed. Once the text is longer than 11 characters, every further key is blocked.
        /// </summary>
        private void txt_amountofprsipaid_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are blocked by character as they are typed, so a pasted value is not filtered
            // here.
            if ((e.KeyChar.ToString() == "-") || (e.KeyChar.ToString() == "."))
            {
                e.Handled = true;
            }
            // The length is read before the key is added. With 11 characters a 12th is accepted,
            // and after that every key, backspace included, is refused, because backspace also
            // passes through KeyPress.
            if (txt_amountofprsipaid_cy.Text.ToCharArray().Length > 11)
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_amountofsubsequentlossrelief_cy_Spin(object sender, SpinEventArgs e)
        {
            // Handling the spin event stops spinning from stepping the value.
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_aviationservicefacilitiescapallow_cy_Leave(object sender, System.EventArgs e)
        {
            // Like the amount box, leaving this one copies the special relief figures.
            CalculateSpecRelief();
        }

        // from frmSelfEmployedIncome2024
        private void txt_aviationservicefacilitiescapallow_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_currentRelevantLoss_cy_Leave(object sender, System.EventArgs e)
        {
            // Leaving the relevant loss box refreshes the used-loss total through CalculateLoss.
            CalculateLoss();
        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Recomputes the total loss whenever the current loss text changes. The box is named for
        /// the current loss, but the total also reads the other loss boxes.
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;

            double dblCurrentLoss = 0;
            double dblUnusedLoss = 0;
            double dblReliefCap = 0;
            double dblCarriedForward = 0;
            double dblRelevantLosses = 0;
            double dblTotalLosses = 0;

            dblCurrentLoss = SetDoubleValue(txt_currentloss_cy.Text);
            dblUnusedLoss = SetDoubleValue(txt_addunused_cy.Text);
            dblReliefCap = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
            dblCarriedForward = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
            dblRelevantLosses = SetDoubleValue(txt_currentRelevantLoss_cy.Text);

            // A relevant loss replaces the current loss in the total instead of adding to it. With
            // current 1,000, unused 200, relief 300 and carried 50, a relevant loss of 0 gives
            // 1,550 and a relevant loss of 800 gives 1,350.
            if (dblRelevantLosses == 0)
            {
                dblTotalLosses = dblCurrentLoss + dblUnusedLoss + dblReliefCap + dblCarriedForward;
            }
            else
            {
                dblTotalLosses = dblRelevantLosses + dblUnusedLoss + dblReliefCap + dblCarriedForward;
            }
            // The trailing ToString is called on a string and returns it unchanged.
            txt_totalloss_cy.Text = dblTotalLosses.ToString("#,###,###,##0").ToString();
        }

        // from frmSelfEmployedIncome2024
        private void txt_livingCitySpecReliefCap_cy_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        // from frmSelfEmployedIncome2024
        private void txt_loss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
		/// <summary>
		/// Typing a minus sign is blocked, so this box cannot take a negative value from the
		/// keyboard.
		/// </summary>
		private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}

        // from frmSelfEmployedIncome2024
		private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

        // from frmSelfEmployedIncome2024
        private void txt_profit_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_profitsharepercentage_Leave(object sender, System.EventArgs e)
        {
            // Both bounds go through SetIntegerValue.
            if ((txt_profitsharepercentage.Text.Trim() != "" && SetIntegerValue(txt_profitsharepercentage.Text.Trim()) < 0) || SetIntegerValue(txt_profitsharepercentage.Text) > 100)
            {
                // For a bad value the message appears, focus returns to the box, and the tax
                // credit keeps its old value.
                RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                txt_profitsharepercentage.Focus();
                txt_profitsharepercentage.Select(2, 1);
            }
            else
            {
                // A valid percentage sets the credit to 50 per percent, so 40 gives 2000 and 100
                // gives 5000. Zero, blank, "12.5" or text that SetIntegerValue cannot read gives
                // "0" and no message.
                if (SetIntegerValue(txt_profitsharepercentage.Text) > 0 && SetIntegerValue(txt_profitsharepercentage.Text) <= 100)
                {
                    int intPercentAge = 50 * SetIntegerValue(txt_profitsharepercentage.Text);
                    txt_successiontaxcredit.Text = intPercentAge.ToString();
                }
                else
                {
                    txt_successiontaxcredit.Text = "0";
                }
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
            // Assigning the text to itself and selecting it all highlights the value for the user.
            edit.Text = edit.Text;
            edit.SelectAll();
            // Only the case where both boxes are above zero is rejected. A 0 or an empty box on
            // either side passes.
            if ((this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                txt_provisionbaddebts_cy.Text = "0";
                txt_provisionbaddebts_cy.Focus();
                // Validate is raised only while the message is shown and is lowered straight
                // after, so it is false when the handler ends.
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
            // The same test, run from the negative side.
            if ((this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                txt_provisionbaddebtsneg_cy.Text = "0";
                txt_provisionbaddebtsneg_cy.Focus();
                BriteRel.Validate = false;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtDeductions_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the minus key is blocked here. Digits and the decimal point still go through.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtInterimRefunds_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtPayment_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtPayment_cy_Spin(object sender, SpinEventArgs e)
        {
            // Spinning is turned off, so a stray wheel turn or arrow key cannot change the
            // payment.
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtPayment_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtRemainingRefunds_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_pswtRemainingRefunds_cy_Leave(object sender, EventArgs e)
        {
            /*Change format to general*/
            DevExpress.XtraEditors.TextEdit obj = new DevExpress.XtraEditors.TextEdit();
            // Assigns the text to itself and selects it all. No check is made on the value.
            obj = (DevExpress.XtraEditors.TextEdit)sender;
            obj.Text = obj.Text;
            obj.SelectAll();
        }

        // from frmSelfEmployedIncome2024
        private void txt_qualifyFarmerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_qualifyFarmerReliefPriorYears_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_qualifyFarmerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_registeredFarmPartnerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        // from frmSelfEmployedIncome2024
        private void txt_registeredFarmPartnerReliefPriorYears_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_registeredFarmPartnerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        // from frmSelfEmployedIncome2024
        private void txt_shareofstockrelief667B_TextChanged(object sender, System.EventArgs e)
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
    
        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Saving first matters because the report is built from the trade number and reads stored
        /// values, so unsaved edits on the screen would not appear in the preview.
        /// </summary>
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // boolChange is forced on so that SaveData really writes, even if nothing was edited.
            // If a check inside SaveData fails, the save stops, but the preview is still built.
            boolChange = true;
            SaveData();

            // The report is built for intTradeNo.
            ReportAdjustmentProfitSchedule objAdHoc = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule",intTradeNo);
            frmReportPreview obj1 = new frmReportPreview(BriteRel.ThemeSkinName);
            // The preview's print control is bound to the report's printing system before
            // CreateDocument builds the pages.
            obj1.printControl1.PrintingSystem = objAdHoc.PrintingSystem;
            objAdHoc.ShowPreviewMarginLines = false;
            objAdHoc.CreateDocument();
            obj1.printControl1.ShowPageMargins = false;
            obj1.WindowState = FormWindowState.Maximized;
            obj1.Refresh();
            // ShowDialog blocks until the preview is closed. After that the preview form and the
            // report are both disposed.
            obj1.ShowDialog();
            obj1.Dispose();
            objAdHoc.Dispose();

        }

        // from frmSelfEmployedIncome2024
        /// <summary>
        /// Stacks the capital allowances, losses and unused losses panels with a 2 pixel gap
        /// between them. The body is sized to fit them before the schedule dialog opens.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            // count takes whatever SetValue makes of linkLabel3's Tag.
            count = SetValue(linkLabel3.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            // Unlike the other layout handlers, this one sizes the body width to the capital
            // allowances panel.
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            // The schedule dialog opens straight after the layout is built, so the panels are
            // visible behind it.
            frmPtaxCapitalAllowancesSchedule objCap = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            if (objCap.ShowDialog() == DialogResult.OK)
            {
                // A negative total becomes 0, and any other total is copied unrounded. No
                // balancing charge total is taken here.
                if (objCap.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = objCap.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }
                if (objCap.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = objCap.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }
                if (objCap.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = objCap.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }
            }
            // The dialog is disposed after OK or Cancel alike, and SaveData runs either way,
            // writing only if boolChange is set.
            objCap.Dispose();
            objCap = null;
            SaveData();
        }

        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // An empty grid leaves intTradeNo unchanged.
            if(gridView1.RowCount == 0)
                return;
            // The trade number comes from the focused row's tradeno cell, read through its string
            // form.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades above 8 hide the prior-year panels, and trades 1 to 8 show them.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            // ChangeForTrade sets the header controls for the trade number first, and then GetData
            // loads the selected trade.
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
            // A double click also runs linkLabel1_Click after the trade has loaded.
            this.linkLabel1_Click(sender,e);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While there are unsaved changes the focus move is ignored, so the old trade stays
		    // loaded and its edits are kept.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            // Here GetData runs before the header is updated, the reverse of the click handlers,
            // and the prior-year panels are not toggled.
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            // CheckStatusFalse and then CheckStatusAsTrade run after the load.
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2024
		private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			double dblAdjustedNetProfit;
			double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue);
			double dblMotorExp;
			double dblDonEnt;
			double dblLightHeatPhone;
			dblAdjustedNetProfit = 0;
			dblMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
			dblDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
			dblLightHeatPhone = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);
			// Only a left-button click opens the schedule.
			if (e.Button == MouseButtons.Left)
			{
				// Uses the same signed starting figure as the imports: the profit when it is above
				// zero, otherwise minus the loss, otherwise 0.
				if (dblNetProfit > 0)
				{
					dblAdjustedNetProfit = dblNetProfit;
				}
				else if (dblNetLoss != 0)
				{
					dblAdjustedNetProfit = dblNetLoss * -1;
				}
				else
				{
					dblAdjustedNetProfit = 0;
				}
				var frm = new frmAdjustedNetProfitSchedule(dblAdjustedNetProfit, dblMotorExp, dblDonEnt, dblLightHeatPhone, intTradeNo);
				// In a submitted, assessed or checked-out state the dialog opens read-only and
				// returns early, so no figures are copied back and nothing is saved.
				if (BriteRel.Status == "Submitted" | BriteRel.Status == "Assessment Received" | BriteRel.CheckOutStatus == "Yes")
				{
					frm.MakeReadOnly();
					frm.ShowDialog(this);
					frm.Close();
					frm.Dispose();
					BriteRel.Validate = false;
					return;
				}
				// On OK, the dialog's three add-backs are rounded and written back into their
				// boxes.
				if (frm.ShowDialog() == DialogResult.OK)
				{
					txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblMotorExp));
					txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frm.dblDonEnt));
					txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblLightHeatPhone));
					// dblAdjustedNetLoss is a signed total in spite of its name. A negative value
					// fills both loss boxes with its size, and zero or more fills both profit
					// boxes. -1,200.4 gives a loss of 1,200 in both loss boxes and 0 profit.
					if (SetDoubleValue(frm.dblAdjustedNetLoss) < 0)
					{
						txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_adjustednetprofit_cy.EditValue = 0;
						txt_amtadjustnetloss_cy.EditValue = -Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_amtadjustnetprofit_cy.EditValue = 0;
					}
					else
					{
						txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_adjustednetloss_cy.EditValue = 0;
						txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_amtadjustnetloss_cy.EditValue = 0;
					}
					// The flag is forced on, so SaveData writes the result of the schedule.
					boolChange = true;
					SaveData();
					// Only a positive total, meaning a profit, goes on to the charges and
					// deductions record.
					if (frm.dblAdjustedNetLoss > 0)
					{
						// If a charges record already exists for this client and year it is
						// updated, otherwise one is inserted. The second argument is false when
						// the spouse box is ticked and true otherwise.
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
						else if (chk_incomeforspouse.Checked)
						{
							RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, false);
						}
						else
						{
							RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, true);
						}
					}
				}
				frm.Dispose();
				frm = null;
			}
		}

        // from frmSelfEmployedIncome2024
		private void popupClearSchedule_Click(object sender, EventArgs e)
		{

		}
    
        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Any trade number above 6 shows the two count boxes instead of the self and spouse
            // check boxes, and the method returns before those check boxes are enabled again.
            if (intTradeNo > 6)
            {
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                label153.Visible = false;
                // The tab order puts the self count before the spouse count.
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            // For trades 1 to 6 the check boxes are shown and enabled again, which undoes the
            // hiding done for a higher trade.
            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }
    }
}
