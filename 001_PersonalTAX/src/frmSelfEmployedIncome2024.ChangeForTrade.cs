/*
 * Reacts to the user's choice of trade, section and figures on the self-employed income screen,
 * and can repaint the screen's panels in one of several colour themes. Choosing a trade in the
 * grid reads its number into intTradeNo, switches the layout between trades up to 6 and higher
 * trades, and loads that trade's data. Each link handler hides every section, then stacks one
 * group of panels from the top and sizes pnl_Body to fit them. Leave handlers stop two paired
 * amounts from both being above zero. The theme methods each write a two-colour vertical gradient
 * to a fixed list of panels, so the last one called decides the look of every panel it lists.
 * Shared state is boolChange, which pauses reloads on row focus while edits are pending, plus
 * boolHome, count and objPTaxDetails, which every link handler updates or calls.
 */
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
using Excel = Microsoft.Office.Interop.Excel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2024 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2024
    {
        // from frmSelfEmployedIncome2012
        private void ChangeForTrade(int intTradeNo)
        {
            // Trades above 6 replace the self and spouse tick boxes with trade-count fields; per
            // the label, these are trades 7 and 8. The return skips the reset below.
            if (intTradeNo > 6)
            {
                // A trade number of 7 or more takes this branch, so trades 7, 8 and any higher
                // trade, such as 12, all get the count fields. A trade of 6 or less, including 0
                // or a negative number, falls through to the tick-box layout below. The prompt
                // written here leaves out the sentence about ticking boxes, because in this layout
                // the boxes are hidden and only the count fields can be filled in.
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                // The tick boxes are only hidden in this branch, and their Enabled state is left
                // as it was. The second branch sets Enabled back to true, so a box that other code
                // disabled while a higher trade was shown becomes usable again as soon as a trade
                // of 6 or less is chosen.
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                // label153 is hidden and shown together with the two tick boxes, so it always
                // follows their visibility in both branches of this method.
                label153.Visible = false;
                // Gives the two count fields the first tab stops while they are shown.
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            // Both branches write label5.Text in full, so the prompt never keeps text left over
            // from the previous trade. In this branch the count fields are hidden before the tick
            // boxes are shown, so the two sets never appear together even for a moment.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            // The TabIndex values set in the first branch are not restored here. While the count
            // fields are hidden the Tab key skips them, so their indexes have no effect, and the
            // first branch sets them to 1 and 2 again whenever the fields are shown.
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            // Enabled is set as well as Visible, so any trade up to 6 always leaves both tick
            // boxes usable, whatever a previous trade left behind.
            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            // label153 comes back with the tick boxes, reversing what the first branch hid. For
            // example, choosing trade 3 after trade 8 hides the count fields, shows and enables
            // both boxes, and shows this label again.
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
            // The top colour is near-white (250, 250, 250), blending down to a light grey (224,
            // 224, 224) in BackColor2, so each panel darkens slightly towards its bottom edge.
            panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // Each channel of BackColor2 is 26 below the same channel of BackColor, so halfway
            // down a panel the colour is about (237, 237, 237). Because the three channels stay
            // equal at both ends, the whole gradient is a neutral grey with no colour cast.
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            // With a vertical gradient, BackColor is drawn at the top and BackColor2 at the
            // bottom; without a gradient mode only BackColor would show.
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // DevExpress draws the skin's own background unless UseBackColor is true, so without
            // this line neither colour above would appear.
            panelControl10.Appearance.Options.UseBackColor = true;
            // panelControl2 and panelControl11 are also switched off by
            // DisabledCurrentYearDetails. This method writes their appearance values whatever
            // their Enabled state is, so the colours are stored on them even while they are
            // disabled.
            panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            // The order of the panel blocks has no effect on the result. Each block writes only
            // its own panel's appearance, so blocks can be moved or regrouped without changing the
            // screen.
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
            // This method paints panelControl14, panelControl15 and panelControl16 after
            // pnl_Buttons and ends there. panelControl17, panelControl18 and panelControl19 are
            // not touched, so those three keep the colours of whichever theme method last set
            // them, for example the dark blue of ChangeThemeFlat.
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
            // ForeColor takes a single Color with no gradient, so each label gets one solid
            // colour. Three-argument FromArgb sets alpha to 255, so the black is fully opaque.
            label58.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // None of the other theme methods here writes label ForeColor. After a switch from
            // this theme to any other, these sixteen labels therefore stay black, and a maintainer
            // wanting different label colours per theme has to add them to each method.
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
            // Paints pnl_Buttons and panelControl1 to panelControl19 with a vertical gradient from
            // (102, 102, 102) at the top to the lighter (156, 156, 156) at the bottom. Each
            // channel rises by 54, so halfway down a panel the colour is about (129, 129, 129).
            // The equal channels keep it a neutral grey, and unlike most light themes here the
            // panel gets lighter, not darker, towards its lower edge.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            // BackColor2 only shows because GradientMode is set to Vertical on the next line and
            // UseBackColor is true after it. With no gradient mode only the top grey would be
            // painted, and with the flag off the skin background would be drawn instead.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(156, 156, 156);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor is written last in each block, but the four assignments in a block can
            // come in any order, because the panel is drawn from the values it holds once the
            // method has finished.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Every panel from here on gets the same four values as pnl_Buttons, so after this
            // call all twenty panels show one uniform grey gradient, whatever theme ran before.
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
            // panelControl15 is set here, between panelControl4 and panelControl5. Its place in
            // the list does not change the result, since no block reads another panel's values.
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
            // panelControl17 to panelControl19 are painted in this theme. A switch from
            // ChangeThemeAsphaltWorld, which leaves those three alone, to this method therefore
            // turns them grey along with the rest.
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
            // The gradient runs from (168, 196, 231) at the top to the lighter (194, 214, 242) at
            // the bottom. Red rises by 26, green by 18 and blue by 11, so halfway down a panel the
            // colour is about (181, 205, 236.5). Blue stays the highest channel on every row,
            // which keeps the whole panel a pale blue.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(168, 196, 231);
            // BackColor2 is the lighter colour here, so each panel brightens towards its bottom
            // edge. This matches ChangeThemeBlack and is the opposite of ChangeThemeFlat, whose
            // panels darken downward.
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(194, 214, 242);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // This method paints the same twenty panels as ChangeThemeBlack, pnl_Buttons and
            // panelControl1 to panelControl19. A switch between the two in either direction
            // therefore repaints every panel either of them touches.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The remaining nineteen blocks repeat the pnl_Buttons values. A change to this theme
            // means editing both colours in every block, or some panels will no longer match the
            // others.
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
            // panelControl17 to panelControl19 are included. ChangeThemeOffice2007Blue stops at
            // panelControl18, so after a switch from this theme to that one, panelControl19 keeps
            // this pale blue while the others change.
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
            // From this block on, every panel gets exactly the colours and settings given to
            // pnl_Buttons. The button strip and the numbered panels therefore share one gradient
            // and blend into a single surface.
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
            // panelControl1 sits in the middle of the list, not at its start. The order follows no
            // numeric rule, so when adding or removing a panel, check the whole list rather than
            // looking for a numeric range.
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
            // panelControl17 is written before panelControl15 here. Each block stands alone, so
            // this order has no visual effect.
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
            // panelControl19 is the last block. ChangeThemeLiquidSky and the other methods that
            // stop at panelControl18 leave it alone, so after a switch from Caramel to one of them
            // this panel keeps the Caramel gradient.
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
            // Vertical, as in Caramel, so the two coffee colours run from the top edge to the
            // bottom edge rather than from side to side.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the Caramel theme, without this flag the coffee colours and the gradient above
            // are not drawn.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.BackColor = Color.FromArgb(236, 230, 213);
            // Even the darker bottom colour, (227, 221, 205), stays above 200 in every channel, so
            // this remains a light theme from top to bottom.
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
            // panelControl19 is painted here as in Caramel. It is the one panel the Office2007
            // methods skip, so after a switch to one of them it keeps this coffee gradient.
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
            // Each block repeats the pnl_Buttons values exactly. Halfway down a panel the colour
            // is about (57, 95, 172.5), from (90+24)/2, (132+58)/2 and (204+141)/2.
            panelControl10.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            panelControl10.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;

            // ChangeThemeStyle3D, ChangeThemeUltraFlat and ChangeThemeOffice2003 use these same
            // two colours with the same direction and flag. Switching among these four themes
            // therefore leaves every panel that both methods list looking exactly the same.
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

            // panelControl19 is the panel the Office2007 and LiquidSky methods leave out. Because
            // it is included here, a switch from this theme to one of those leaves panelControl19
            // in this dark blue while the other panels change.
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
            // Halfway down, the colour is about (55, 183, 248.5), from (87+23)/2, (201+165)/2 and
            // (255+242)/2. Blue stays near its maximum the whole way, so the panel stays a bright,
            // saturated blue from top to bottom.
            pnl_Buttons.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
            // The direction is Vertical, as in the flat theme, so the flat and glass themes differ
            // only in colour, and switching between them never changes the axis of the gradient.
            pnl_Buttons.Appearance.GradientMode = LinearGradientMode.Vertical;
            // This must stay true, as in the flat theme. Otherwise the skin's background wins and
            // the panel looks unchanged after the theme switch.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The remaining blocks copy the pnl_Buttons values to each numbered panel. The list
            // runs in the same order as ChangeThemeFlat, with panelControl17 before
            // panelControl15, which makes the two methods easy to compare block by block.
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

            // The top blue of 255 is the highest value a channel can hold. FromArgb accepts it,
            // while 256 would throw ArgumentException.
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
            // The gradient runs from top to bottom, as in ChangeThemeiMaginary, so the two themes
            // differ only in their colour pairs.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // As in the first theme, the gradient values above are not used unless UseBackColor is
            // true.
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // Every channel of the bottom colour, (185, 223, 248), stays at 185 or above. So with
            // this theme the panels from here on stay light from their top edge to their bottom
            // edge.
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
            // All blocks below use the pnl_Buttons colours unchanged. The bottom colour is 80, 39
            // and 7 darker than the top in red, green and blue. So the panel shifts from
            // near-white towards sky blue mostly by losing red, while blue hardly moves.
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

            // panelControl18 is the last panel painted, and panelControl19 is left untouched.
            // After ChangeThemeFlat, for example, panelControl19 keeps that theme's dark blue
            // gradient while every other panel turns sky blue.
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

            // Every block below copies these values. The bottom colour is 71, 59 and 52 darker
            // than the top in red, green and blue. The gradient therefore darkens fairly evenly
            // across channels, keeping a greyish blue cast from top to bottom.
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

            // panelControl15 comes after panelControl4 here, just as in ChangeThemeLiquidSky. The
            // two methods list their panels in the same order, so they can be compared block by
            // block when a colour is changed.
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

            // As in ChangeThemeLiquidSky, the list stops at panelControl18. Switching between
            // these two themes therefore never repaints panelControl19.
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
            // Four-argument FromArgb takes alpha first, so (255, 155, 193, 236) is the same opaque
            // colour that FromArgb(155, 193, 236) would give. Every block below uses the same pair
            // as pnl_Buttons.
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
            // panelControl15 sits after panelControl4, just as in ChangeThemeOffice2003. So the
            // two lists match in order as well as in content, and a panel added to one can go in
            // the same position in the other.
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
            // panelControl19 is included, as in ChangeThemeOffice2003. Both methods therefore
            // reach every panel that ChangeThemeFlat paints.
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
            // The blocks below copy the pnl_Buttons colours to each numbered panel. These are the
            // same colours as ChangeThemeFlat, written with an explicit alpha of 255. The two
            // themes therefore look identical on every panel they both list.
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
            // With panelControl19 included, this method repaints every panel that ChangeThemeBlack
            // touches. A switch from the black theme to this one therefore leaves no grey panel
            // behind.
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Black()
        {
            // The vertical gradient runs from the near-white (237, 238, 239) to (195, 200, 206).
            // Red falls by 42, green by 38 and blue by 33, so halfway down a panel the colour is
            // about (216, 219, 222.5), and the slightly higher blue gives the grey a faint cool
            // tint. Every channel stays at 195 or above, so this theme is light despite its name.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // UseBackColor makes the appearance colours take over from the skin's own panel
            // background. Each block below ends with the same flag for the same reason, and
            // leaving it out of a block would leave that panel in its skin colour.
            pnl_Buttons.Appearance.Options.UseBackColor = true;

            // The remaining blocks copy these four values, one panel per block, with blank lines
            // between blocks. They follow the same order as ChangeThemeOffice2007Blue.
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

            // panelControl18 is the last panel. panelControl19 is not set, so it keeps whatever
            // gradient the previous theme call left on it, for example the grey of
            // ChangeThemeBlack.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 238, 239);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(195, 200, 206);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Blue()
        {
            // The gradient runs from (224, 237, 255) to (178, 212, 255). Red falls by 46 and green
            // by 25, while blue stays at its maximum of 255 at both ends. Halfway down the colour
            // is about (201, 224.5, 255), so the panel deepens towards blue without any loss of
            // blue.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            // The this. prefix changes nothing. These are the same fields that the other theme
            // methods write without it.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;
            
            // Each following block copies the pnl_Buttons pair. After this call pnl_Buttons and
            // panelControl1 to panelControl18 therefore share one gradient.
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

            // The method ends after panelControl18. This theme therefore reaches the same panels
            // as ChangeThemeLiquidSky, and a switch between the two repaints all of them.
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 237, 255);
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(178, 212, 255);
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeOffice2007Silver()
        {
            // The gradient runs from (244, 247, 247) to (221, 226, 233). Red falls by 23, green by
            // 21 and blue by 14, so halfway down the colour is about (232.5, 236.5, 240). Blue
            // falls least, so the lower edge is slightly bluer than the top.
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The panel order differs from the other Office2007 methods. It runs from
            // panelControl7 down to panelControl4, then panelControl15, panelControl1,
            // panelControl8 and panelControl9, and later puts panelControl16 before
            // panelControl14. The set of panels is the same, and the order does not affect the
            // result.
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
            // panelControl18 is the last panel and panelControl19 is not set, as in the other
            // Office2007 methods.
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 247, 247);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(221, 226, 233);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2014
        public void ChangeThemeStardust()
        {
            // Unlike most themes here, BackColor is the darker colour. The gradient runs from
            // (154, 170, 212) at the top to the near-white (251, 252, 253) at the bottom, so each
            // panel brightens downward. Red rises by 97, green by 82 and blue by 41, which puts
            // the halfway colour at about (202.5, 211, 232.5).
            pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 170, 212);
            pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(251, 252, 253);
            // Which end is darker depends only on which colour sits in BackColor and which in
            // BackColor2. GradientMode sets the axis, so swapping the two colours would put the
            // near-white at the top.
            pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_Buttons.Appearance.Options.UseBackColor = true;
            // The panel list and its order match ChangeThemeOffice2007Blue, ending at
            // panelControl18.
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
            // The colours are the same as in ChangeThemeFlat and ChangeThemeOffice2003: (90, 132,
            // 204) fading to (24, 58, 141), about (57, 95, 172.5) halfway down. Calling this after
            // either of those leaves every panel they both list unchanged, because all three
            // methods write identical values.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Blank lines separate the blocks. Each repeats the four pnl_Buttons values for one
            // panel, in the same order as ChangeThemeUltraFlat.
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

            // panelControl19 is included, so this theme reaches every panel that
            // ChangeThemeOffice2003 paints.
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2015
        public void ChangeThemeUltraFlat()
        {
            // The colour pair is identical to ChangeThemeStyle3D's, and so is the panel list. The
            // two methods differ only in name, so a colour change made in one has to be made in
            // the other too if they are to keep matching.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(90, 132, 204);
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(24, 58, 141);
            // With Vertical kept here, the dark blue (24, 58, 141) always lands on the bottom edge
            // of each panel.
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

            // As the last block, panelControl19 completes the same twenty panels that
            // ChangeThemeStyle3D paints.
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
            panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            // panelControl19 ends the list. ChangeThemeLilian also paints it, so switching between
            // those two repaints it, but the Office2007 and LiquidSky themes leave it in these
            // colours.
            panelControl19.Appearance.BackColor = System.Drawing.Color.FromArgb(246, 249, 254);
            panelControl19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(165, 220, 255);
            panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl19.Appearance.Options.UseBackColor = true;
        }

        // from frmSelfEmployedIncome2012
        private void DisabledCurrentYearDetails()
        {
            // Disabling a container blocks input to every control inside it. Each panel here
            // therefore locks a whole group of current-year fields at once, without naming the
            // fields one by one.
            this.pnl_AdditionalNotes.Enabled = false;
            this.pnl_CapitalAccountBalanceSheet.Enabled = false;
            this.pnl_ExpensesDeductions.Enabled = false;
            this.pnl_ExtractsAdjustedProfitComputation.Enabled = false;
            this.pnl_ExtractsFromAccounts.Enabled = false;
            this.pnl_Income.Enabled = false;
            this.pnl_PrimaryTradeDetails.Enabled = false;
            // pnl_ProfitAssessable2007 is disabled here, but linkLabel1_Click also makes it
            // visible. The link handlers do not change Enabled, so a section can be shown on
            // screen while still refusing input.
            this.pnl_ProfitAssessable2007.Enabled = false;
            this.pnl_PSWT.Enabled = false;
            this.pnl_ReviewIncomeTax2006.Enabled = false;
            this.pnl_TradingAccountItems.Enabled = false;
            this.pnl_Losses.Enabled = false;
            this.pnl_UnUsedLosses.Enabled = false;

            // panelControl2 and panelControl11 are among the panels the theme methods paint.
            // Setting Enabled does not change their appearance properties; it only stops input to
            // their children.
            this.panelControl2.Enabled = false;
            // Disabling a label greys its text. These lines do so whether or not the labels sit
            // inside one of the panels disabled above.
            label25.Enabled = false;
            label26.Enabled = false;
            label27.Enabled = false;
            label29.Enabled = false;
            label31.Enabled = false;
            // chk_propertyincentive is the box that linkLabel2_Click focuses for the capital
            // allowances caption. Once it is disabled it cannot take focus, so that Focus call
            // returns false and focus stays where it was.
            chk_propertyincentive.Enabled = false;
            // panel11 is disabled here and is also shown and hidden by EnabledLastyearDetails and
            // DisabledLastyearDetails. Making it visible again does not enable it again.
            panel11.Enabled = false;
            panel12.Enabled = false;

            panelControl11.Enabled = false;
            label141.Enabled = false;
            label143.Enabled = false;
            label145.Enabled = false;
            label142.Enabled = false;
            label144.Enabled = false;
            // panel1 is also in the last-year visibility lists, so choosing a trade above 8 hides
            // it as well as leaving it disabled.
            panel1.Enabled = false;
            panel21.Enabled = false;

            // Running this method more than once leaves the same state as running it once.
            ClearSchedule.Enabled = false;
            // Removing the handler means the button stays inert even if it is re-enabled later. It
            // must be re-added with +=. Removing a handler that is not attached does nothing.
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Despite the method's name, these lines set Visible to false rather than Enabled. The
            // controls inside keep their values and their Enabled state; they are only not drawn
            // and cannot take focus while hidden.
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel4.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            // panel14 and panel11 are listed out of numeric order. The list must hold the same ten
            // panels as EnabledLastyearDetails, so that going from trade 9 back to trade 5 shows
            // again everything this method hid.
            panel14.Visible = false;
            panel11.Visible = false;
            panel7.Visible = false;
            panel9.Visible = false;
        }

        // from frmSelfEmployedIncome
        private void EnabledLastyearDetails()
        {
            // Shows exactly the ten panels that DisabledLastyearDetails hides, so a call to each
            // cancels the other out. A panel added to only one of the two lists would stay hidden,
            // or stay visible, across trades.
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

        // from frmSelfEmployedIncome2016
        public bool boolChange = false;

        // from frmSelfEmployedIncome2020
        public bool boolHome;

        // from frmSelfEmployedIncome2012
        private void btn_ExtractFromAccounts_Click(object sender,System.EventArgs e)
        {
            // Only one source is used, in priority order: Viztopia, then MELRILIX Accounts Production,
            // then RAP accounts.
            if(boolViztopia == true)
            {
                // The return ends the handler. If both flags are true, only this extractor runs
                // and boolMELRILIXAccountsProduction is never checked.
                ExtractAccountsFromViz();
                return;
            }
            else if(boolMELRILIXAccountsProduction == true)
            {
                // This runs only when boolViztopia is false. The return keeps ExtractAccounts from
                // running after it, just as the return above does.
                ExtractAccountsFromMELRILIX_AccountsProduction();
                return;
            }
            // ExtractAccounts runs only when neither flag is true, which includes the case where
            // both have been left at false.
            ExtractAccounts();
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Ticking or unticking the self box marks the form as changed. No check is made against
        /// the saved value, so ticking and then unticking again still leaves the flag set.
        /// </summary>
        private void chk_incomeforself_CheckStateChanged(object sender, EventArgs e)
        {
            // Once boolChange is set, gridView1_FocusedRowChanged returns at once. Moving to
            // another grid row then no longer reloads trade data until something clears the flag.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2009
        /// <summary>
        /// Same rule as the self box: any state change of the spouse box flags unsaved changes,
        /// whether the user made it or code did.
        /// </summary>
        private void chk_incomeforspouse_CheckStateChanged(object sender, EventArgs e)
        {
            // The handler ignores sender and the new state. Whether the box becomes ticked,
            // unticked or indeterminate, the flag ends up true.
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
            // Only the flag is set. The chosen year itself is not read or checked in this handler.
            boolChange = true;
        }

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2012
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // A click on an empty grid does nothing, because there is no focused row whose tradeno
            // could be read.
            if(gridView1.RowCount == 0)
                return;
            // The tradeno cell is read as an object, turned into text and parsed. A null cell
            // makes ToString throw NullReferenceException, and non-numeric text makes
            // Convert.ToInt32 throw FormatException. The parsed number goes into intTradeNo, which
            // the calls below rely on.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            // For trade 3, label3 shows "Trade 3" after eight leading spaces, which sets the
            // caption in from the label's left edge.
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // Trades up to 8 show the last-year panels and trade 9 or higher hides them. With
            // ChangeForTrade's limit of 6 this gives three layouts: trades up to 6 get tick boxes
            // and last-year panels, trades 7 and 8 get count fields and last-year panels, and
            // trade 9 upward gets count fields and no last-year panels.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            // ChangeForTrade runs before GetData, so the trade's layout is already in place when
            // its data loads. This handler does not check boolChange, so a click reloads the trade
            // even while edits are pending.
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
        }

        // from frmSelfEmployedIncome2012
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // As with a single click, an empty grid ends the handler before any row is read.
            if(gridView1.RowCount == 0)
                return;
            // The focused row's tradeno is read the same way as in gridControl1_Click, so a null
            // or non-numeric cell throws the same exceptions.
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

            // GetData runs before linkLabel1_Click lays out the trade details panels, so the
            // layout step runs on a form that has already been loaded for this trade. The grid's
            // own sender is passed on, so which field linkLabel1_Click focuses depends on that
            // object's ToString text, not on a link caption.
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
            // GetData runs before ChangeForTrade here, the reverse of the click handlers. The
            // last-year panels are neither shown nor hidden, so they keep the visibility the
            // previous trade's click left them with.
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2022
		private void linkLabel1_Click(object sender, EventArgs e)
		{
			// count records which section is open; it is read from the link's Tag, which the Next
			// and Back tags are expected to match.
			count = SetValue(linkLabel1.Tag);
			// The browse and link panels are hidden and PanelVisibleFalse runs before any section
			// panel is shown. Only the panels this handler makes visible therefore stay on screen.
			this.pnl_TradeBrowse.Visible = false;
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_PrimaryTradeDetails.Visible = true;
			// Top 18 leaves an 18-pixel margin above the first panel. Every link handler puts its
			// first panel at this same offset.
			this.pnl_PrimaryTradeDetails.Top = 18;
            // The farm partnership panel gets a provisional Top first, and the profit assessable
            // panel is placed 18 pixels below it. The farm partnership panel is then moved
            // directly under the trade details panel.
            this.pnl_FarmPartnership.Top = 359;
			this.pnl_ProfitAssessable2007.Visible = true;
			// For example, if pnl_FarmPartnership is 100 pixels high, pnl_ProfitAssessable2007.Top
			// becomes 359 + 100 + 18 = 477. The farm panel then moves to 18 plus the trade details
			// height, for example 18 + 300 = 318, and the profit panel stays at 477.
			this.pnl_ProfitAssessable2007.Top = this.pnl_FarmPartnership.Top + this.pnl_FarmPartnership.Height + 18;
            this.pnl_FarmPartnership.Visible = true;
			this.pnl_FarmPartnership.Top = this.pnl_PrimaryTradeDetails.Top + this.pnl_PrimaryTradeDetails.Height;
			// The width is the profit panel's width plus 4. The body is sized to that panel alone,
			// even if one of the other two panels is wider.
			this.pnl_Body.Width = this.pnl_ProfitAssessable2007.Width + 4;
			// Body height is taken from the profit assessable panel, which is treated as the
			// lowest of the three panels.
			this.pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
			
			// The same handler serves several links; the caller's text decides which field
			// receives focus, and any other text leaves focus unchanged.
			if (sender.ToString().EndsWith("Trade Details"))
			{
				// A Windows Forms control's ToString ends with the control's Text. So the EndsWith
				// tests compare against the caption of the control that raised the event.
				this.chk_incomeforself.Focus();
			}
			else if (sender.ToString().EndsWith("Profit assessable in 2007"))
			{
				this.txt_adjustednetprofit_cy.Focus();
			}
			// Entering a section clears the home flag and enables Next and Back, which is the
			// state NextInvoke and BackInvoke require.
			this.boolHome = false;
			// btnEnabledTrue is called on objPTaxDetails, so that field must be set before any
			// link is clicked. If it is null, this line throws NullReferenceException after the
			// layout has already changed.
			this.objPTaxDetails.btnEnabledTrue();
		}

        // from frmSelfEmployedIncome2022
		private void linkLabel2_Click(object sender, EventArgs e)
		{
			// count is read from linkLabel3's Tag, not linkLabel2's own. Whatever SetValue returns
			// for that tag becomes the value that marks which section is open.
			count = SetValue(linkLabel3.Tag);
			this.pnl_TradeBrowse.Visible = false;
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();

			this.pnl_CapitalAllowances2007.Visible = true;
			this.pnl_CapitalAllowances2007.Top = 18;

			this.pnl_Losses.Visible = true;
			// The three panels are stacked with a 2-pixel gap, and the body is sized to end 2
			// pixels below the last panel.
			this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;

			this.pnl_UnUsedLosses.Visible = true;
			// For example, a capital allowances panel 200 high gives Losses.Top = 18 + 200 + 2 =
			// 220. With Losses 150 high, UnUsedLosses.Top = 220 + 150 + 2 = 372.
			this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height + 2;

			// The width comes from the unused losses panel alone, plus 4 pixels, whatever the
			// widths of the two panels above it.
			this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
			// Continuing the example with an unused losses panel 100 high, the body height is 372
			// + 100 + 2 = 474.
			this.pnl_Body.Height = (this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2);

			// The ends-with tests run in order, so a caller text ending in "Losses" is handled by
			// the first branch before the longer titles are tried.
			if (sender.ToString().EndsWith("Losses"))
			{
				this.txt_addunused_cy.Focus();
			}
			else if (sender.ToString().EndsWith("Unused losses from a prior year"))
			{
				// A caption that matches none of the three texts leaves focus where it was, but
				// the panels are still shown.
				this.txt_priorloss_cy.Focus();
			}
			else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
			{
				this.chk_propertyincentive.Focus();
			}
			this.boolHome = false;
			// As in linkLabel1_Click, the home flag is cleared and the buttons on objPTaxDetails
			// are enabled after the layout, whichever focus branch ran.
			this.objPTaxDetails.btnEnabledTrue();
		}

        // from frmSelfEmployedIncome2022
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            // count is set from linkLabel4's Tag before any panel changes, using whatever SetValue
            // returns for it.
            count = SetValue(linkLabel4.Tag);

            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_TerminalLossRelief.Visible = true;
            pnl_TerminalLossRelief.Top = 18;

            pnl_PSWT.Visible = true;
            // Four panels stack with 2-pixel gaps: terminal loss relief, PSWT, PRSI paid and
            // extracts from accounts. With heights of 80, 120, 60 and 200, their tops are 18, 100,
            // 222 and 284, and the body height below becomes 284 + 200 + 2 = 486.
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;

            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;

            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;

            // Here the body width follows the PSWT panel, plus 6 pixels, rather than the other
            // panels in this group.
            pnl_Body.Width = pnl_PSWT.Width + 6;
            // Unlike linkLabel4_Click, this keeps a 2-pixel margin below the last panel.
            pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;
            // The checks run in order and the first match wins. Some use the start of the text and
            // others the end.
            if (sender.ToString().EndsWith("Review of Income Tax Year 2008"))
                chk_havechangedperiod.Focus();
            else if (sender.ToString().EndsWith("PSWT"))
                txt_pswtPayment_cy.Focus();
            else if (sender.ToString().EndsWith("Extracts From Accounts"))
                dt_accountsfrom.Focus();
            else if (sender.ToString().StartsWith("Profits or Gains Attributable to Rezoning"))
                txt_rezoninggains.Focus();
            else if (sender.ToString().StartsWith("PRSI paid"))
                txt_amountofprsipaid_cy.Focus();
            else if (sender.ToString().StartsWith("Terminal Loss Relief"))
                txt_amountofunusedloss_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2022
        private void linkLabel4_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel8's Tag. As in the other link handlers, it is set before
            // any panel changes, so it already holds the new value if a later line throws.
            count = SetValue(linkLabel8.Tag);

            // The browse and link panels and every section panel are hidden first, so only this
            // group shows.
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_Income.Visible = true;
            pnl_Income.Top = 18;

            // Tax years before 2023 use the compact income layout. It hides the "included"
            // checkboxes and labels, shrinks the side panels, moves the government receipts and
            // other income fields up, and cuts pnl_Income to 116 pixels high.
            if (BriteRel.TaxYear < 2023)
            {
                // Nothing in this handler puts these controls back. Once the compact layout has
                // been applied, the hidden boxes, moved controls and smaller sizes stay as they
                // are whenever the handler runs again.
                label457.Visible = false;
                label458.Visible = false;
                chk_included_ly.Visible = false;
                chk_included_cy.Visible = false;
                // Both side panels shrink to 86 pixels high. The labels and text boxes that follow
                // move to new points, which are measured from the top left of their parent panel.
                panel6.Size = new Size(150, 86);
                panel16.Size = new Size(126, 86);
                label222.Location = new Point(7, 74);
                label77.Location = new Point(22, 72);
                label223.Location = new Point(7, 96);
                label79.Location = new Point(22, 94);
                label174.Location = new Point(16, 45);
                // The last-year government receipts box moves to (29, 41) and the other income box
                // to (29, 63), 22 pixels apart. The current-year boxes use x = 13 with the same y
                // values, so the two columns stay level row by row.
                txt_govnreceipts_ly.Location = new Point(29, 41);
                label175.Location = new Point(16, 67);
                txt_otherincome_ly.Location = new Point(29, 63);
                label78.Location = new Point(0, 44);
                txt_govnreceipts_cy.Location = new Point(13, 41);
                label80.Location = new Point(0, 66);
                txt_otherincome_cy.Location = new Point(13, 63);
                // pnl_Income becomes 767 by 116. The stacking below reads this new height, so the
                // trading panel moves up to match.
                pnl_Income.Size = new Size(767, 116);
            }

            pnl_TradingAccountItems.Visible = true;
            // Panels stack downward with a 2 pixel gap. For example, in the compact layout Income
            // has Top 18 and height 116, so the trading panel's Top is 18 + 116 + 2 = 136.
            pnl_TradingAccountItems.Top = pnl_Income.Top + pnl_Income.Height + 2;

            // The expenses panel is made visible before its position and the body width are set.
            // The order of these three lines does not change the final layout.
            pnl_ExpensesDeductions.Visible = true;
            // The body is 4 pixels wider than the expenses panel, so that panel fits without
            // clipping.
            pnl_Body.Width = pnl_ExpensesDeductions.Width + 4;
            // Continuing the compact example, a trading panel 200 high puts the expenses panel at
            // 136 + 200 + 2 = 338.
            pnl_ExpensesDeductions.Top = pnl_TradingAccountItems.Top + pnl_TradingAccountItems.Height + 2;

            // The body ends exactly at the bottom of the last panel, with no margin below it.
            pnl_Body.Height = pnl_ExpensesDeductions.Top + pnl_ExpensesDeductions.Height;
            // The field to focus is chosen by the end of the sender's text. If no branch matches,
            // focus does not move.
            if (sender.ToString().EndsWith("Trading Account Items"))
                txt_purchases_cy.Focus();

            else if (sender.ToString().EndsWith("Expenses and Deductions"))
                txt_staffcosts_cy.Focus();

            else if (sender.ToString().EndsWith("Income"))
                txt_sales_cy.Focus();
            // Leaving the home view re-enables the detail buttons.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

        }

        // from frmSelfEmployedIncome2022, with the pages this form's links name: Extracts, Adjustments,
        // Profit assessable and Additional Notes (page 6)
        private void linkLabel6_Click(object sender, EventArgs e)
        {
            // count is read from linkLabel11's Tag before the panels change.
            count = SetValue(linkLabel11.Tag);

            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_ExtractsAdjustedProfitComputation.Visible = true;
            pnl_ExtractsAdjustedProfitComputation.Top = 18;

            pnl_Adjustments.Visible = true;
            // For example, an extracts panel 150 high gives Adjustments.Top = 18 + 150 + 2 = 170.
            pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            pnl_Profitassessable.Visible = true;
            // There is no 2 pixel gap here, so this panel sits directly under Adjustments.
            pnl_Profitassessable.Top = pnl_Adjustments.Top + pnl_Adjustments.Height;

            pnl_AdditionalNotes.Visible = true;
            // The body width follows the additional notes panel plus 4 pixels. It is set before
            // that panel's Top, which has no bearing on width.
            pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            // The additional notes panel keeps the usual 2-pixel gap below the profit assessable
            // panel, unlike the tight join above it.
            pnl_AdditionalNotes.Top = pnl_Profitassessable.Top + pnl_Profitassessable.Height + 2;

            // No margin is added below the notes panel, so the body ends at its bottom edge.
            pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;
            if (sender.ToString().EndsWith("Extracts from Adjusted Profit Computation"))
                txt_profit_cy.Focus();
            else if (sender.ToString().EndsWith("Adjustments"))
                txt_motorexpenseless250_cy.Focus();
            else if (sender.ToString().EndsWith("Additional Notes"))
                medit_additionalnotetext.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2022 (the capital account page, page 5)
        private void linkLabel5_Click(object sender, EventArgs e)
        {
            // count comes from linkLabel10's Tag, set before the single panel is shown.
            count = SetValue(linkLabel10.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_CapitalAccountBalanceSheet.Visible = true;
            // With only one panel in this section, the body is that panel's width plus 4, and its
            // height is the panel's top plus its height. A capital account panel 400 high gives a
            // body 418 high.
            pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            pnl_CapitalAccountBalanceSheet.Top = 18;

            pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            // Focus always goes to the capital introduced field. Unlike the other link handlers,
            // this one never checks sender.
            txt_capitalintroduced_cy.Focus();

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();

        }

        // from frmSelfEmployedIncome2020
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2020
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate=false;
			}			
			TextEdit c = new TextEdit();
			// The cast assumes the handler is attached to a TextEdit. Any other sender throws
			// InvalidCastException before the check below.
			c=(TextEdit)sender;
			c.Text = c.Text;
			c.SelectAll();
		
			// This is the same rule seen from the loss field. Here the loss is reset and the
			// profit is kept.
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate=true;
				// For example, profit 200 is entered and then loss 500 is typed here. Both are
				// above zero, so the message shows, the loss box becomes "0" and focus returns to
				// it, leaving the profit of 200.
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetloss_cy.Text="0";
				// Calling Focus from inside the Leave handler sends the caret back to the loss
				// box, so the user cannot move on with both amounts filled.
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
			// Reassigns the text and selects all of it when the field is left, before the conflict
			// check runs.
			c.Text = c.Text;
			c.SelectAll();
		
			// Both amounts must be above zero to conflict, so an entry of 0 on either side is
			// allowed. For example, loss 500 with profit 200 is rejected. The field just left is
			// then reset to "0" and given focus, so the earlier entry is kept.
			if (txt_adjustednetloss_cy.Text.Length>0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
			{
				// Validate is set to true here to report the failed check to other code through
				// BriteRel.
				BriteRel.Validate=true;
				// The user is told why the entry was cleared before focus returns to the field.
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetprofit_cy.Text="0";
				txt_adjustednetprofit_cy.Focus();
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
            // The cast assumes sender is a TextEdit. Anything else throws InvalidCastException
            // before the check.
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            // For example, with positive 300 and negative 100, leaving the positive box shows the
            // message and resets it to "0", so the negative 100 stays.
            if ((this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0))
            {
                // Validate is set to true only while the message shows. It is set back to false
                // after the field is reset, unlike the net profit and loss checks.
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
            // Only amounts above zero count as filled. Zero or a negative entry in either box
            // passes without a message.
            if ((this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                // Here the negative box is the one cleared. With positive 300 and negative 100,
                // leaving the negative box keeps the 300 and resets the negative to "0".
                txt_provisionbaddebtsneg_cy.Text = "0";
                txt_provisionbaddebtsneg_cy.Focus();
                BriteRel.Validate = false;
            }
        }
    }
}
