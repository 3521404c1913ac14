/*
 * Recolours the form's panels for one of two colour themes by writing fixed gradient settings
 * straight into each panel's DevExpress appearance object. ChangeThemeBlue and ChangeThemeCaramel
 * walk the same eighteen panels in the same order: pnl_Buttons, then panelControl10, 2, 9, 8, 1,
 * 4, 5, 6, 7, 3 and 11 to 17. Each panel gets a start colour, an end colour, a top-to-bottom
 * gradient and the flag that makes its own colour take effect. The methods keep no state of their
 * own and change only these appearance objects, so whichever method ran last decides the look.
 * Calling the same method twice just writes the same values again.
 */
using Excel = Microsoft.Office.Interop.Excel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using System.Drawing.Text;
using System.Security.Principal;
using System.Net.Mail;
using Personal_TAX;
using System.Resources;
using DevExpress.XtraTreeList;

namespace Personal_TAX {
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        /// <summary>
        /// Εναλλαγή χρώματος σε μπλέ
        /// </summary>
        public void ChangeThemeBlue()
        {
            // Sets the blue theme's start colour, RGB 168, 196, 231. With the vertical gradient
            // below, this is the colour along the panel's top edge. Every panel in this method
            // gets exactly the same three colour and mode values, so all the panels blend into one
            // uniform band.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            // Sets the end colour, RGB 194, 214, 242, drawn along the bottom edge. Each channel is
            // higher than the start colour's, so the blue panels get lighter from top to bottom.
            // As a traced example, the red channel runs from 168 to 194, a rise of 26, so halfway
            // down the panel it sits near 181.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            // Vertical mode blends BackColor at the top into BackColor2 at the bottom. Changing it
            // to Horizontal would run the same blend from left to right instead, which would no
            // longer line up between panels stacked on top of each other.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Without this flag the appearance ignores the BackColor and BackColor2 set above and
            // the panel keeps its default or skin colours. Each block sets it itself, so the theme
            // shows up even if the designer left the flag off for a panel.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // panelControl10 gets the same four settings. Each block touches only its own panel's
            // appearance, so the order of the blocks does not change the result. The order is kept
            // the same in both methods only so the two lists are easy to compare.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            
            // As with every other panel, BackColor and BackColor2 must be set as a pair. Changing
            // only one of them for a single panel would make that panel's gradient stand out from
            // its neighbours.
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            
            // A panel left out of this method would keep whatever theme was applied to it before.
            // Any new panel therefore needs its own block here and a matching block in
            // ChangeThemeCaramel.
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            // panelControl14 to panelControl17 follow the numbered panels and use the same values.
            // Together with pnl_Buttons and panelControl1 to 13, that brings the count to eighteen
            // panels for this theme.
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // Last block of the blue theme. Once it runs, all eighteen panels hold identical blue
            // gradient settings until one of the two theme methods is called again.
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Εναλλαγή χρώματος σε σοκολα
        /// </summary>
        public void ChangeThemeCaramel()
        {  
            // Sets the caramel theme's start colour, RGB 243, 240, 231, the top edge of each
            // panel. It replaces the blue start colour outright, so nothing from an earlier
            // ChangeThemeBlue call remains once this block runs.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            // Sets the end colour, RGB 233, 225, 209, for the bottom edge. This time every channel
            // is lower than the start colour's, so caramel panels darken downwards, the opposite
            // of the blue theme. As a traced example, the blue channel drops from 231 to 209, a
            // fall of 22, so at mid-height it is about 220.
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            // Repeats the vertical mode instead of relying on the value the blue theme left
            // behind. That way the result does not depend on which theme, if any, ran first or on
            // the designer's setting.
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // The flag is set again for the same reason it is set in the blue method: without it
            // the caramel colours written above would not be used when the panel is drawn.
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            // Same panel order as in ChangeThemeBlue, so the block for each panel in one method
            // sits in the same position as its block in the other. That makes it easy to check
            // that both themes cover the same panels.
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;

            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;

            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;

            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;

            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;

            // panelControl6 gets the caramel values. Like every block in this method, these are
            // four plain property writes with no checks, so a panel that has not been created yet
            // would fail here.
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;

            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;

            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;

            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;

            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;

            // panelControl13 is the last of the numbered panels from the first group.
            // panelControl14 to 17 follow, just as they do in the blue method.
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;

            this.panelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;

            this.panelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;

            this.panelControl16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;

            // Final caramel block. After it, the eighteen panels hold only caramel settings, and
            // the two methods can be called in any order and any number of times, since each fully
            // overwrites the other's values.
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
