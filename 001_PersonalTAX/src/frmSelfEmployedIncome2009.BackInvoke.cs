/*
 * Moves the user between the trade list and six section pages, and saves the trade on the way back
 * to the list. BackInvoke and NextInvoke take the current page tag. They either call the link
 * handler for the neighbouring page or, past either end, run the validation chain and then
 * SaveData. State is shared through boolHome (the trade list is showing), boolChange (unsaved
 * edits exist) and BriteRel.Validate, which the checks leave true on failure. Each link handler
 * hides everything through PanelVisibleFalse, stacks its own panels and focuses a field chosen
 * from the sender's text. Further members recolour the panels for a theme, toggle a group of
 * panels and reload a trade when the grid row changes.
 */
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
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
using DevExpress.XtraTreeList;
using Excel = Microsoft.Office.Interop.Excel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2009 that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome2009
    {
        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // Back is ignored while the trade list is showing; a page handler clears boolHome when
            // a page opens, so Back works again only after that.
            if (boolHome == false)
            {
                // Tag n calls the handler that opens page n−1. For example, tag 3 runs
                // linkLabel2_Click, which stacks the capital allowances, losses and unused losses
                // panels.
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
                    // Tag 1 has no earlier page, and neither does any tag outside 2 to 6, so these
                    // leave the pages for the trade list, but only once every check below passes.
                    default:
                        // Clear the shared flag first. The field Leave handlers can leave it true,
                        // and a stale true would end the chain at the first test before any check
                        // had run.
                        BriteRel.Validate = false;
                        ValidateTradeOwner();
                        // A true flag after a check means that check rejected the trade. Returning
                        // here saves nothing, keeps the current page showing and leaves boolHome
                        // false, so the user can correct the field and try again.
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
                        // The steps from here on run only after every check has passed. SaveData
                        // writes the trade only when boolChange is set, so leaving an untouched
                        // trade sends nothing to the database.
                        SaveData();
                        // Hide all section pages before the list and link panels are shown again,
                        // so that no page panel stays visible behind the list.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // The body is sized from the list panel, 15 pixels wider than it, so the
                        // shell shrinks back from whatever width the last page gave it.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        // The order matters: the link panel is placed from the list's Top and
                        // Height, and the body height from the link panel. For example, a list 300
                        // high puts the links at 18 + 300 + 5 = 323, and links 40 high make the
                        // body 323 + 40 + 5 = 368.
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // From here on BackInvoke and NextInvoke do nothing until one of the link
                        // handlers opens a page and sets boolHome back to false.
                        boolHome = true;
                        // This pairs with the btnEnabledTrue call that every page handler makes,
                        // so the parent form's buttons follow whether a page or the list is
                        // showing.
                        objPTaxDetails.btnEnabledFalse();
                        // Reload the list so that the saved trade shows. CheckStatusFalse runs
                        // before CheckStatusAsTrade, the same order gridView1_FocusedRowChanged
                        // uses.
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2010
        // adapted: statements on controls this year's form does not have are left out
        /// <summary>
        /// Εναλλαγή χρώματος σε μπλέ
        /// </summary>
        public void ChangeThemeBlue()
        {
            // Seventeen panels get the same four settings: pnl_Buttons and panelControl1 to
            // panelControl16. With LinearGradientMode.Vertical, BackColor paints at the top and
            // BackColor2 at the bottom. UseBackColor set to true makes the DevExpress appearance
            // use these colours instead of the skin's default background.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;

            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(168)), ((int)(196)), ((int)(231)));
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(194)), ((int)(214)), ((int)(242)));
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            
            // The order of the panel blocks has no effect, because each block touches only its own
            // panel's Appearance.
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

        }

        // from frmSelfEmployedIncome2010
        // adapted: statements on controls this year's form does not have are left out
        /// <summary>
        /// Εναλλαγή χρώματος σε σοκολα
        /// </summary>
        public void ChangeThemeCaramel()
        {  
            // Same seventeen panels in the same order as ChangeThemeBlue. A panel added to one
            // theme method and not to the others keeps the previous theme's colours when the user
            // switches theme.
            this.pnl_Buttons.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(243)), ((int)(240)), ((int)(231)));
            this.pnl_Buttons.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(233)), ((int)(225)), ((int)(209)));
            this.pnl_Buttons.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_Buttons.Appearance.Options.UseBackColor = true;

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

            // Here BackColor, the top of the gradient, is the lighter colour and BackColor2 the
            // darker, so every panel darkens towards its bottom edge.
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

        }

        // from frmSelfEmployedIncome2010
        // adapted: statements on controls this year's form does not have are left out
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
			// The panel list and order match ChangeThemeBlue and ChangeThemeCaramel: pnl_Buttons
			// plus panelControl1 to panelControl16, seventeen panels in all. Switching among these
			// three themes therefore recolours the same set.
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
		}

        // from frmSelfEmployedIncome2015
		public void ChangeTradeNo()
		{
			// Snapshots the current trade number into intOldTradeno. Any later change to
			// intTradeNo can be compared against this value until ChangeTradeNo is called again.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome
        private void DisabledLastyearDetails()
        {
            // Hides ten panels (panel1 to panel7, panel9, panel11 and panel14).
            // EnabledLastyearDetails shows exactly the same ten, so the two lists must be edited
            // together, or a panel would stay hidden or stay shown after a toggle.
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
            // The same ten panels as DisabledLastyearDetails, set visible again. Neither method
            // touches any other control or state.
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
            // As in BackInvoke, Next is ignored while the trade list is showing, that is, after a
            // save and until a page handler sets boolHome back to false.
            if (boolHome == false)
            {
                // Tag n opens page n+1: tag 1 runs linkLabel2_Click, and tag 5 runs
                // linkLabel6_Click, the adjusted profit, adjustments and notes page. Tag 6, the
                // last page, and any unknown tag fall to default.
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
                    // Past the last page, Next behaves like Back past the first: it validates,
                    // saves and returns to the list.
                    default:
                        // Clearing the flag first keeps a true left by a field Leave handler from
                        // stopping the chain before it starts. Each later test stops at the first
                        // check that leaves the flag true.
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
                        // Reached only when every check has passed. The layout steps below match
                        // BackInvoke's: list at Top 18, links 5 pixels under it, body 5 pixels
                        // past the links.
                        SaveData();
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // Setting boolHome here makes any further Back or Next clicks do nothing
                        // until a page is opened again.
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
            // Sixteen section panels are hidden. Every page handler calls this first and then
            // shows only its own panels, so a panel missed here would stay visible on top of the
            // other pages.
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
            // The status checks run after the panels are hidden, so they run on every page switch
            // and on every return to the list. There are fifteen calls, numbered 1 to 16 with no
            // CheckStatus11.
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
			// All eight record objects get the current client and tax year before the boolChange
			// test. They are stamped even when nothing is written, and whichever one intTradeNo
			// selects already carries them when it is saved.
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
			// Nothing is written unless a TextChanged handler has set boolChange since the last
			// save.
			if (boolChange == true)
			{
				// SetData runs before the description test, so it runs even when the save is then
				// skipped.
				SetData();
				// With an empty or whitespace-only trade description the method returns before
				// writing anything. boolChange stays true, so the next SaveData call tries again,
				// and gridView1_FocusedRowChanged keeps ignoring row changes until a save goes
				// through.
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// intTradeNo picks which of the eight objects is written: trade 3 writes
				// objSelfEmployedIncome3. A value outside 1 to 8 matches no branch, so nothing is
				// written, yet boolChange is still cleared below.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					// The extract-accounts status is sent only when that flag is set, and the flag
					// is cleared straight afterwards so a later save without new extract edits
					// does not send it again.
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
				// Clearing the flag after the write means an unchanged trade is not saved twice.
				// It also lets grid row changes load other trades again.
				boolChange = false;
			}
		}		

        // from frmSelfEmployedIncome
        public bool boolChange = false;

        // from frmSelfEmployedIncome2016
        public bool boolHome = false;

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // Page 1 shows the primary trade details with the profit assessable panel beneath it.
            count = SetValue(linkLabel1.Tag);
            // Hide the list and the links, then call PanelVisibleFalse to hide every page, so only
            // the panels this handler shows stay visible.
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            // pnl_ProfitAssessable2007 keeps its designer Top; only its visibility is set here,
            // and the body height is measured from wherever it sits.
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            // The body is 4 pixels wider than the profit panel and ends at its bottom edge. For
            // example, a profit panel at Top 300 with Height 250 gives a body 550 high.
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // The sender's string form chooses the field that gets focus. When this handler is
            // reached through BackInvoke, the sender is whatever BackInvoke received, so if its
            // text ends with neither title, focus is left where it was.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // Clearing boolHome re-enables Back and Next for this page. btnEnabledTrue is the
            // counterpart of the btnEnabledFalse call made on return to the list.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            // The three panels are stacked 2 pixels apart from Top 18. For example, capital
            // allowances 200 high puts Losses at 220, Losses 100 high puts unused losses at 322,
            // and an unused losses panel 80 high makes the body 322 + 80 + 2 = 404.
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height+2;

            // The width comes from the last panel in the stack, 4 pixels wider, so the three
            // panels are expected to share one width.
            this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            // These are three separate tests, not an else-if chain, so every matching title moves
            // the focus and the last match wins.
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
            // Page 3 stacks four panels: review of the tax year, PSWT, extracts from accounts and
            // the election section.
            count = SetValue(this.linkLabel4.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();

            pnl_ReviewIncomeTax2006.Visible = true;
            pnl_ReviewIncomeTax2006.Top = 18;

            pnl_PSWT.Visible = true;
            // Each panel starts 2 pixels below the one above it, so a change to the height of one
            // panel moves every panel after it.
            pnl_PSWT.Top = pnl_ReviewIncomeTax2006.Top + pnl_ReviewIncomeTax2006.Height + 2;


            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;
            pnl_ElectionSection.Visible = true;
            pnl_ElectionSection.Top = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;



            // The body width is taken from the PSWT panel plus 6 rather than from the last panel,
            // so all four panels are expected to be no wider than PSWT.
            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            // The body height reaches 2 pixels past the bottom of the election panel, the last one
            // in the stack.
            this.pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;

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
            // Page 4 stacks income, trading account items and expenses and deductions.
            count = SetValue(linkLabel8.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_Income.Visible = true;
            this.pnl_Income.Top = 18;
            this.pnl_TradingAccountItems.Visible = true;
            this.pnl_TradingAccountItems.Top = this.pnl_Income.Top + this.pnl_Income.Height + 2;
            this.pnl_ExpensesDeductions.Visible = true;
            // The width is set before the expenses panel is moved, which has no effect on the
            // result, because the width depends only on that panel's Width and not on its Top.
            this.pnl_Body.Width = this.pnl_ExpensesDeductions.Width + 4;
            this.pnl_ExpensesDeductions.Top = this.pnl_TradingAccountItems.Top + this.pnl_TradingAccountItems.Height + 2;
            this.pnl_Body.Height = this.pnl_ExpensesDeductions.Top + this.pnl_ExpensesDeductions.Height;
  
            // These are separate tests: a title matching more than one suffix gets the focus of
            // the last match, and "Income" is tested last.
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
            // Page 6 stacks the adjusted profit extracts, the adjustments and the additional
            // notes, in that order, from Top 18.
            count = SetValue(this.linkLabel11.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_ExtractsAdjustedProfitComputation.Visible = true;
            this.pnl_ExtractsAdjustedProfitComputation.Top = 18;

            this.pnl_Adjustments.Visible = true;
            this.pnl_Adjustments.Top = pnl_ExtractsAdjustedProfitComputation.Top + pnl_ExtractsAdjustedProfitComputation.Height + 2;

            this.pnl_AdditionalNotes.Visible = true;
            // The width comes from the notes panel plus 4. The height ends exactly at the bottom
            // of the notes panel, with no extra margin.
            this.pnl_Body.Width = pnl_AdditionalNotes.Width + 4;
            this.pnl_AdditionalNotes.Top = pnl_Adjustments.Top + pnl_Adjustments.Height + 2;

            this.pnl_Body.Height = pnl_AdditionalNotes.Top + pnl_AdditionalNotes.Height;

            // This is an else-if chain, so the first matching title decides the focus.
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
            // Page 5 is a single panel, so nothing is stacked; the body simply wraps it, 4 pixels
            // wider.
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;

            this.pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            // Focus always goes to the capital introduced field, whatever the sender's text.
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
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
			de.Text = de.Text;
			de.SelectAll();
			// Net profit and net loss may not both be positive, as read through SetDoubleValue.
			// For example, profit 500 with loss 200 raises the message and sets the loss back to
			// "0"; profit 500 with loss 0 passes.
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				// The flag is left true after the message, so it stays set until BackInvoke or
				// NextInvoke clears it at the start of their checks.
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetloss_cy.Text = "0";
				// Focus goes back to the loss field, the one just reset, so the user re-enters the
				// value on the field they were leaving.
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
			// Unlike the loss handler, this test also requires the loss text to be non-empty
			// before it compares the two values; a profit with an empty loss field passes.
			if (txt_adjustednetloss_cy.Text.Length > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				// On a conflict the profit, the field just left, is reset to "0", and the loss
				// entered earlier is kept.
				txt_adjustednetprofit_cy.Text = "0";
				txt_adjustednetprofit_cy.Focus();
			}
		}

        // from frmSelfEmployedIncome2015
		private void txt_adjustednetprofit_cy_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit marks the trade as changed. SaveData clears the mark only after a write,
			// and until then grid row changes are ignored.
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
			// The positive and negative bad-debt provisions may not both exceed zero. The field
			// just left is reset to "0" and gets the focus back.
			if (SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebts_cy.Text = "0";
				txt_provisionbaddebts_cy.Focus();
				// Unlike the adjusted profit and loss handlers, this one clears the flag again
				// after the message, so this conflict leaves no true flag for later code to see.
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
			// This is the mirror of the positive provision check. With positive 300 and negative
			// 100, leaving this field resets the negative to "0".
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
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While unsaved edits exist, a row change does not load another trade, so GetData
		    // cannot overwrite fields the user has not saved.
		    if(boolChange == true)
			    return;

            // An empty grid has no focused row to read, so return before reading a cell.
            if(gridView1.RowCount == 0)
                return;
            // A null tradeno cell makes ToString throw NullReferenceException, and non-numeric
            // text makes Convert.ToInt32 throw FormatException.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            GetData(intTradeNo);
            // The caption keeps its leading spaces before the number, so trade 3 shows as "
            // Trade 3".
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // CheckStatusFalse runs before CheckStatusAsTrade, the same order used when BackInvoke
            // or NextInvoke returns to the list.
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }
    }
}
