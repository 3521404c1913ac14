/*
 * Runs a trade-by-trade self-employed income form: a grid lists the trades, section pages are
 * shown one at a time, markers on the overview light up when a section holds data, and edits are
 * saved into one of eight per-trade business objects. Picking a grid row sets intTradeNo, and
 * GetData, SaveData and every schedule dialog then use that number. boolChange records unsaved
 * edits and gates SaveData, while boolHome tells NextInvoke and BackInvoke whether the trade list
 * or a section page is showing. Each paired status check must run after the _cy check it reads.
 * BriteRel.Validate is a shared stop flag between the Leave handlers, the validation chain and the
 * schedule dialogs.
 */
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
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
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
using System.Windows.Forms;
using System;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome that none of its pieces holds, copied from the sibling year form named
    // above each one (the nearest year that has it).
    public partial class frmSelfEmployedIncome
    {
        // from frmSelfEmployedIncome2020
        /// <summary>
        /// Pages 2 to 6 move back to the previous page. Any other tag, such as page 1, validates
        /// the trade, saves it and returns to the trade list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, System.EventArgs e)
        {
            // boolHome is true while the trade list is showing. In that state no page moves and no
            // save happens, so the call does nothing.
            if (boolHome == false)
            {
                // Each case opens the page before intUtag through that page's own link handler, so
                // page layout is defined only in the linkLabel handlers. For example, tag 4 calls
                // linkLabel3_Click, which stacks the review, PSWT and extracts panels. Tag 1 and
                // any unlisted tag fall through to the finish path.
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
                        // The flag is cleared first because each check below counts as failed when
                        // it finds Validate true. A true value left over from an earlier Leave
                        // handler or dialog would otherwise end the finish path before any check
                        // ran.
                        BriteRel.Validate = false;
                        ValidateTradeOwner();
                        // The first failing check returns at once. The user stays on the current
                        // page, the remaining checks do not run and nothing is saved.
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
                        // The trade is saved only after every check has passed. SaveData itself
                        // still writes nothing unless boolChange is set and the trade description
                        // is not blank.
                        SaveData();
                        // All section pages are hidden before the list and link panels are shown
                        // again, so no page overlaps the list.
                        PanelVisibleFalse();
                        this.pnl_Link.Visible = true;
                        this.pnl_TradeBrowse.Visible = true;
                        // The body is sized around the list: its width is the list width plus 15.
                        // The link panel sits 5 pixels below the list, and the body ends 5 pixels
                        // below the link panel. With the list at top 18 and height 200 and a link
                        // panel of height 40, the link panel moves to 223 and the body height
                        // becomes 268.
                        pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
                        this.pnl_TradeBrowse.Top = 18;
                        this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
                        this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
                        // Marking the list as showing makes later Next or Back calls do nothing
                        // until a page link opens a page again.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        // The markers are cleared before they are recomputed because the paired
                        // _ly checks can show a marker but never hide one. Without
                        // CheckStatusFalse, a prior-year marker from the trade shown earlier could
                        // stay lit.
                        LoadTradeDetails();
                        CheckStatusFalse();
                        CheckStatusAsTrade();
                        break;
                }
            }
        }

        // from frmSelfEmployedIncome2008
		public void CallCheckStatus()
		{
			
			// Each _cy check runs before its pair (2 before 22, 10 before 110, and so on) because
			// the pair reads the first marker's Visible to decide whether to show its own. Checks
			// 1, 4, 6 and 14 have no pair. The markers are not hidden first, so a paired marker
			// that is already lit stays lit when neither column has data.
			CheckStatus1();
			CheckStatus2();
			CheckStatus22();
			CheckStatus3();
			CheckStatus33();
			CheckStatus4();
			CheckStatus5();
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
			CheckStatus17();
			CheckStatus170();

			// After the checks, the body is laid out around the trade list with the same width
			// plus 15 and 5-pixel gaps as the finish path in NextInvoke and BackInvoke.
			pnl_Body.Width = (pnl_TradeBrowse.Width)+15;
			pnl_TradeBrowse.Top = 18;
			pnl_Link.Top = pnl_TradeBrowse.Top + pnl_TradeBrowse.Height +5;
			pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 5;

		}

        // from frmSelfEmployedIncome2009
		private void ChangeForTrade(int intTradeNo)
		{
			// Trades above 6 take counts of trades instead of owner tick boxes. The two count
			// boxes are shown and placed first in tab order, while the self and spouse tick boxes
			// and label153 are hidden. For example, trade 7 shows moretradnoself and
			// moretradnospouse, and trade 6 shows the tick boxes. The label text changes to match.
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

        // from frmSelfEmployedIncome2009
        // adapted: statements on controls this year's form does not have are left out
        public void ChangeThemeUltraFlat()
        {
            // Every panel listed gets the same vertical gradient, from FromArgb(90, 132, 204) at
            // the top to FromArgb(24, 58, 141) at the bottom. UseBackColor has to be set, or
            // DevExpress ignores the appearance colours in favour of the skin. A panel added to
            // this theme needs all four lines.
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
        }

        // from frmSelfEmployedIncome2015
		public void ChangeTradeNo()
		{
			// Copies the trade number now in use into intOldTradeno. Nothing is loaded or saved
			// here.
			intOldTradeno = intTradeNo;
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus1()
		{
			// The description counts as filled only when it is longer than one character after
			// trimming, so a single letter leaves pic1 hidden.
			if (medit_tradedes.Text.Trim().Length > 1)
			{
				pic1.Visible = true;
			}
			else
			{
				pic1.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus10()
		{
			// Any of the fourteen capital account and balance sheet _cy boxes above zero lights
			// pic10. Showing pic10 also hides pic110, so at most one of the pair is visible. When
			// every box is zero or negative, pic10 is hidden and pic110 is left as it was, for
			// CheckStatus110 to decide.
			if ((SetDoubleValue(txt_capitalintroduced_cy.Text.Trim())>0) || SetDoubleValue(txt_drawings_cy.Text.Trim())>0 || SetDoubleValue(txt_closingbalance_cy.Text.Trim())>0
				|| SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim())>0 || SetDoubleValue(txt_stock_cy.Text.Trim())>0 || SetDoubleValue(txt_debtors_cy.Text.Trim())>0
				|| SetDoubleValue(txt_bankdebit_cy.Text.Trim())>0 || SetDoubleValue(txt_bankcredit_cy.Text.Trim())>0 || SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim())>0
				|| SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim())>0 || SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim())>0 || SetDoubleValue(txt_taxcreditors_cy.Text.Trim())>0
				|| SetDoubleValue(txt_assets_cy.Text.Trim())>0 || SetDoubleValue(txt_assetsneg_cy.Text.Trim())>0)
			{
				pic10.Visible = true;
				pic110.Visible = false;
			}
			else
			{
				pic10.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus110()
		{
			// This check acts only when pic10 stayed hidden, so the _ly marker appears only for a
			// section with no _cy data. It never hides pic110, which is why callers clear markers
			// first with CheckStatusFalse.
			if (pic10.Visible == false)
			{
				if ((SetDoubleValue(txt_capitalintroduced_ly.Text.Trim())>0) || SetDoubleValue(txt_drawings_ly.Text.Trim())>0 || SetDoubleValue(txt_closingbalance_ly.Text.Trim())>0
					|| SetDoubleValue(txt_closingbalanceneg_ly.Text.Trim())>0 || SetDoubleValue(txt_stock_ly.Text.Trim())>0 || SetDoubleValue(txt_debtors_ly.Text.Trim())>0
					|| SetDoubleValue(txt_bankdebit_ly.Text.Trim())>0 || SetDoubleValue(txt_bankcredit_ly.Text.Trim())>0 || SetDoubleValue(txt_clientaccbalancedebit_ly.Text.Trim())>0
					|| SetDoubleValue(txt_clientaccbalancecredit_ly.Text.Trim())>0 || SetDoubleValue(txt_creditorsaccruals_ly.Text.Trim())>0 || SetDoubleValue(txt_taxcreditors_ly.Text.Trim())>0
					|| SetDoubleValue(txt_assets_ly.Text.Trim())>0 || SetDoubleValue(txt_assetsneg_ly.Text.Trim())>0)
				{
					// pic110 is moved onto pic10's Top and Left, so the two markers share one spot
					// and read as one status per section.
					pic110.Visible = true;
					pic110.Top = pic10.Top;
					pic110.Left = pic10.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus12()
		{
			// A profit or loss _cy value above zero lights pic12 and hides pic122. Both boxes are
			// tested for values above zero, so a loss typed as a negative number does not light
			// the marker.
			if ((SetDoubleValue(txt_profit_cy.Text.Trim())>0) || SetDoubleValue(txt_loss_cy.Text.Trim())>0)
			{
				pic12.Visible = true;
				pic122.Visible = false;
			}
			else
			{
				pic12.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus122()
		{
			// The _ly profit and loss are consulted only when pic12 stayed hidden, and pic122 is
			// laid over pic12's position.
			if (pic12.Visible == false)
			{
				if ((SetDoubleValue(txt_profit_ly.Text.Trim())>0) || SetDoubleValue(txt_loss_ly.Text.Trim())>0)
				{
					pic122.Visible = true;
					pic122.Top = pic12.Top;
					pic122.Left = pic12.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus13()
		{
			// Any of the five adjustment _cy boxes above zero lights pic13: motor expenses,
			// donations, light/heat/phone, gains on sale and losses on sale. Showing pic13 hides
			// pic133.
			if ((SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim())>0) || SetDoubleValue(txt_donation_cy.Text.Trim())>0 || SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim())>0
				|| SetDoubleValue(txt_gainssaleassets_cy.Text.Trim())>0 || SetDoubleValue(txt_losssaleassets_cy.Text.Trim())>0)
			{
				pic13.Visible = true;
				pic133.Visible = false;
			}
			else
			{
				pic13.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus133()
		{
			if (pic13.Visible == false)
			{
				// The same five boxes in their _ly form light pic133, placed where pic13 sits,
				// only when the _cy check left pic13 hidden.
				if ((SetDoubleValue(txt_motorexpenseless250_ly.Text.Trim())>0) || SetDoubleValue(txt_donation_ly.Text.Trim())>0 || SetDoubleValue(txt_lightheatphoneless250_ly.Text.Trim())>0
					|| SetDoubleValue(txt_gainssaleassets_ly.Text.Trim())>0 || SetDoubleValue(txt_losssaleassets_ly.Text.Trim())>0)
				{
					pic133.Visible = true;
					pic133.Top = pic13.Top;
					pic133.Left = pic13.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus14()
		{
			// As with the description in CheckStatus1, the note must be longer than one character
			// after trimming. A one-character note leaves pic14 off.
			if (medit_additionalnotetext.Text.Trim().Length > 1)
			{
				pic14.Visible = true;
			}
			else
			{
				pic14.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus15()
		{
			// Unused additions, prior loss and current loss are tested for values above zero. The
			// same three _cy boxes also feed CheckStatus3, so one entry here can light both pic15
			// and pic3.
			if ((SetDoubleValue(txt_addunused_cy.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_cy.Text.Trim())>0))
			{
				pic15.Visible = true;
				pic150.Visible = false;
			}
			else
			{
				pic15.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus150()
		{
			if (pic15.Visible == false)
			{
				// The _ly loss boxes light pic150 only when pic15 stayed hidden, and pic150 takes
				// pic15's position.
				if ((SetDoubleValue(txt_addunused_ly.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_ly.Text.Trim())>0))
				{
					pic150.Visible = true;
					pic150.Top = pic15.Top;
					pic150.Left = pic15.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus16()
		{
			// This marker depends only on the tick box, not on any amount. Ticking it lights pic16
			// and hides pic160.
			if (chk_section657B_cy.Checked == true)
			{
				pic16.Visible = true;
				pic160.Visible = false;
			}
			else
			{
				pic16.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus160()
		{
			if (pic16.Visible == false)
			{
				// With pic16 hidden, the _ly tick box alone decides whether pic160 shows on
				// pic16's spot.
				if (chk_section657B_ly.Checked == true)
				{
					pic160.Visible = true;
					pic160.Top = pic16.Top;
					pic160.Left = pic16.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus17()
		{
			// pic17 is hidden first and then shown when chk_section644a_cy is ticked, or when it
			// is clear but txt_profitdevelop_cy is above zero. pic170 is hidden only when pic17
			// ends up showing. For example, an unticked box with 0 profit leaves pic17 off and
			// pic170 unchanged.
			pic17.Visible = false;
			if (chk_section644a_cy.Checked == false)
			{
				if (SetDoubleValue(txt_profitdevelop_cy.Text.Trim())>0)
				{
					pic17.Visible = true;
					pic170.Visible = false;
				}
			}
			else
			{
				pic17.Visible = true;
				pic170.Visible = false;
			}
			
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus170()
		{
			// This mirrors CheckStatus17 on the _ly controls. The _ly tick box lights pic170 on
			// its own, and with it clear the _ly development profit must be above zero. Nothing
			// happens if pic17 is showing.
			if (pic17.Visible == false) 
			{
				if (chk_section644a_ly.Checked == false)
				{
					if (SetDoubleValue(txt_profitdevelop_ly.Text.Trim())>0)
					{
						pic170.Visible = true;
						pic170.Top = pic17.Top;
						pic170.Left = pic17.Left;
					}
				}
				else
				{
					pic170.Visible = true;
					pic170.Top = pic17.Top;
					pic170.Left = pic17.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus2()
		{
			// Adjusted net profit, adjusted net loss or profit for the year above zero lights
			// pic2, but balancing charges and unused capital allowances must be above 1. For
			// example, txt_balcharges_cy of 1 with everything else 0 leaves pic2 hidden, while the
			// same 1 in txt_balcharges_ly lights pic22, because CheckStatus22 tests all five boxes
			// for values above zero.
			if ((SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim())>0) || (SetDoubleValue(txt_adjustednetloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_profityear_cy.Text.Trim())>0) || (SetDoubleValue(txt_balcharges_cy.Text.Trim())>1) || (SetDoubleValue(txt_unusedcap_cy.Text.Trim())>1))
			{
				pic2.Visible = true;
				pic22.Visible = false;
			}
			else
			{
				pic2.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus22()
		{
			if (pic2.Visible == false)
			{
				// All five _ly boxes are tested for values above zero. The pair marker is placed
				// over pic2 and shown only when pic2 stayed hidden.
				if ((SetDoubleValue(txt_adjustednetprofit_ly.Text.Trim())>0) || (SetDoubleValue(txt_adjustednetloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_profityear_ly.Text.Trim())>0) || (SetDoubleValue(txt_balcharges_ly.Text.Trim())>0) || (SetDoubleValue(txt_unusedcap_ly.Text.Trim())>0))
				{
					pic22.Visible = true;
					pic22.Top = pic2.Top;
					pic22.Left = pic2.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus3()
		{
			// Any of seven _cy amounts above zero lights pic3. These are machinery, industrial,
			// other, unused additions, prior loss, current loss and development profit. Failing
			// that, any of three tick boxes lights it instead. Either way pic33 is hidden. pic3
			// goes off only when all amounts are zero or negative and all three boxes are clear.
			if ((SetDoubleValue(txt_machinery_cy.Text.Trim())>0) || (SetDoubleValue(txt_industrial_cy.Text.Trim())>0) || (SetDoubleValue(txt_other_cy.Text.Trim())>0) || (SetDoubleValue(txt_addunused_cy.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_cy.Text.Trim())>0) || (SetDoubleValue(txt_profitdevelop_cy.Text.Trim())>0))
			{
				pic3.Visible = true;
				pic33.Visible = false;
			}
			else 
			{
				if (chk_propertyincentive.Checked == true || chk_section657B_cy.Checked == true || chk_section644a_cy.Checked == true)
				{
					pic3.Visible = true;
					pic33.Visible = false;
				}
				else
					pic3.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus33()
		{
			// The _ly amounts are tested first and then the two _ly tick boxes.
			// chk_propertyincentive has no _ly counterpart, so it plays no part in lighting pic33.
			if (pic3.Visible == false)
			{
				if ((SetDoubleValue(txt_machinery_ly.Text.Trim())>0) || (SetDoubleValue(txt_industrial_ly.Text.Trim())>0) || (SetDoubleValue(txt_other_ly.Text.Trim())>0) || (SetDoubleValue(txt_addunused_ly.Text.Trim())>0) || (SetDoubleValue(txt_priorloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_currentloss_ly.Text.Trim())>0) || (SetDoubleValue(txt_profitdevelop_ly.Text.Trim())>0))
				{
					pic33.Visible = true;
					pic33.Top = pic3.Top;
					pic33.Left = pic3.Left;
				}
				else
				{
					if (chk_section657B_ly.Checked == true || chk_section644a_ly.Checked == true)
					{
						pic33.Visible = true;
						pic33.Top = pic3.Top;
						pic33.Left = pic3.Left;
					}
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus4()
		{
			// Profits assessed or adjusted profits above zero light pic4, and so does either the
			// changed-period or the cessation tick box. This marker has no _ly pair and is hidden
			// only when all four are empty.
			if ((SetDoubleValue(txt_profitsassessed.Text.Trim())>0) || (SetDoubleValue(txt_adjustedprofits.Text.Trim())>0))
			{
				pic4.Visible = true;
			}
			else
			{
				if (chk_havechangedperiod.Checked == true || chk_cessationoftrade.Checked == true)
				{
					pic4.Visible = true;
				}
				else
					pic4.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus5()
		{
			// PSWT above zero lights pic5 and hides pic55. Zero or negative leaves pic55 for
			// CheckStatus55.
			if (SetDoubleValue(txt_pswt_cy.Text.Trim())>0)
			{
				pic5.Visible = true;
				pic55.Visible = false;
			}
			else
			{
				pic5.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus55()
		{
			// The _ly PSWT is read only when pic5 stayed hidden, and pic55 is placed on pic5's
			// spot.
			if (pic5.Visible ==false)
			{
				if (SetDoubleValue(txt_pswt_ly.Text.Trim())>0)
				{
					pic55.Visible = true;
					pic55.Top = pic5.Top;
					pic55.Left = pic5.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus6()
		{
			// pic6 is hidden first and then shown when either accounts date box has any text.
			// Otherwise the accounts year and partnership number are tested with trailing zeros
			// stripped, so "0" or "000" counts as empty while "2000" trims to "2" and counts as
			// filled. Only trailing zeros go, so "0012" still counts.
			pic6.Visible = false;
			if (dt_accountsfrom.Text.Trim().Length > 0 || dt_accountsto.Text.Trim().Length > 0)
			{
				pic6.Visible = true;
			}
			else 
			{
				string strYearEnd = cmb_accountsyear.Text.Trim();
				string strPPSN = txt_partnershipppsn.Text.Trim();
				strYearEnd = strYearEnd.TrimEnd(new char[] {'0'});
				strPPSN = strPPSN.TrimEnd(new char[] {'0'});

				if (strYearEnd.Length > 0 ||  strPPSN.Length > 0)
				{
					pic6.Visible = true;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus7()
		{
			// Sales, government receipts or other income above zero lights pic7 and hides pic77.
			if ((SetDoubleValue(txt_sales_cy.Text.Trim())>0) || SetDoubleValue(txt_govnreceipts_cy.Text.Trim())>0 || SetDoubleValue(txt_otherincome_cy.Text.Trim())>0)
			{
				pic7.Visible = true;
				pic77.Visible = false;
			}
			else
			{
				pic7.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus77()
		{
			if (pic7.Visible == false)
			{
				// The three _ly income boxes light pic77, placed where pic7 is, only when pic7
				// stayed hidden.
				if ((SetDoubleValue(txt_sales_ly.Text.Trim())>0) || SetDoubleValue(txt_govnreceipts_ly.Text.Trim())>0 || SetDoubleValue(txt_otherincome_ly.Text.Trim())>0)
				{
					pic77.Visible = true;
					pic77.Top = pic7.Top;
					pic77.Left = pic7.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus8()
		{
			// Purchases or trading profit above zero lights pic8 and hides pic88.
			if ((SetDoubleValue(txt_purchases_cy.Text.Trim())>0) || SetDoubleValue(txt_tradeprofit_cy.Text.Trim())>0)
			{
				pic8.Visible = true;
				pic88.Visible = false;
			}
			else
			{
				pic8.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus88()
		{
			if (pic8.Visible == false)
			{
				// The _ly purchases or trading profit light pic88 on pic8's spot only when pic8
				// stayed hidden.
				if ((SetDoubleValue(txt_purchases_ly.Text.Trim())>0) || SetDoubleValue(txt_tradeprofit_ly.Text.Trim())>0)
				{
					pic88.Visible = true;
					pic88.Top = pic8.Top;
					pic88.Left = pic8.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus9()
		{
			// Any of the nine _cy expense boxes above zero lights pic9, including both the
			// positive and negative bad-debt provision boxes, since each is tested for values
			// above zero on its own. Showing pic9 hides pic99.
			if ((SetDoubleValue(txt_staffcosts_cy.Text.Trim())>0) || SetDoubleValue(txt_subcontractors_cy.Text.Trim())>0 || SetDoubleValue(txt_consproffees_cy.Text.Trim())>0
				|| SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim())>0 || SetDoubleValue(txt_repairsrenewals_cy.Text.Trim())>0 || SetDoubleValue(txt_depreciation_cy.Text.Trim())>0
				|| SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim())>0 || SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim())>0 || SetDoubleValue(txt_expensesother_cy.Text.Trim())>0)
			{
				pic9.Visible = true;
				pic99.Visible = false;
			}
			else
			{
				pic9.Visible = false;
			}
		}

        // from frmSelfEmployedIncome2008
		private void CheckStatus99()
		{
			if (pic9.Visible == false)
			{
				// The nine _ly expense boxes light pic99 only when pic9 stayed hidden, and pic99
				// takes pic9's position.
				if ((SetDoubleValue(txt_staffcosts_ly.Text.Trim())>0) || SetDoubleValue(txt_subcontractors_ly.Text.Trim())>0 || SetDoubleValue(txt_consproffees_ly.Text.Trim())>0
					|| SetDoubleValue(txt_motortravelsubsist_ly.Text.Trim())>0 || SetDoubleValue(txt_repairsrenewals_ly.Text.Trim())>0 || SetDoubleValue(txt_depreciation_ly.Text.Trim())>0
					|| SetDoubleValue(txt_provisionbaddebts_ly.Text.Trim())>0 || SetDoubleValue(txt_provisionbaddebtsneg_ly.Text.Trim())>0 || SetDoubleValue(txt_expensesother_ly.Text.Trim())>0)
				{
					pic99.Visible = true;
					pic99.Top = pic9.Top;
					pic99.Left = pic9.Left;
				}
			}
		}

        // from frmSelfEmployedIncome2008
        public void CheckStatusAsTrade()
        {
            // Same sequence as CallCheckStatus without the body relayout. The finish path and
            // gridView1_FocusedRowChanged call CheckStatusFalse first so that stale paired markers
            // are cleared.
            CheckStatus1();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus5();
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
            CheckStatus17();
            CheckStatus170();
        }

        // from frmSelfEmployedIncome2008
        /// <summary>
        /// Hides every current and prior-year marker. Pairs with CheckStatusAsTrade, which
        /// recomputes them from the fields on screen.
        /// </summary>
        public void CheckStatusFalse()
        {
            // The list covers the same 28 markers that the status checks set. A marker added to a
            // check also needs a line here, or it can stay lit across trades.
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
            pic17.Visible = false;
            pic170.Visible = false;
        }

        // from frmSelfEmployedIncome2009
		private void ClearSchedule_Click(System.Object sender, System.EventArgs e)
		{

			// Nothing is deleted or changed unless the user confirms, and the popup is hidden
			// either way. On confirm, the stored schedule for this client, tax year and intTradeNo
			// is deleted first, then the three adjustment boxes are zeroed.
			if (RelateMessage.MsgDelete()) {
				RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
				popupClearSchedule.Hide();
				txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
				txt_donation_cy.EditValue = SetDoubleValue(0);
				txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

				// The adjusted figure falls back to the unadjusted profit or loss. If both are
				// nonzero, the profit branch runs last and wins: profit 5,000 and loss 1,200 leave
				// adjusted profit 5,000 and adjusted loss 0. If both are zero, the adjusted boxes
				// keep the values they already had.
				double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);

				if (dblLoss != 0) {
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblLoss);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
				}

				if (dblProfit != 0) {
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblProfit);
				}

				// The flag is forced on because SaveData writes nothing while boolChange is false,
				// so the cleared figures reach the store in this same click.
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
			// Disabling a container in WinForms disables every control inside it, so whole
			// sections become uneditable without touching each editor. The separate labels and
			// panels listed sit outside those section panels.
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
			// The Click handler is detached as well as the button being disabled. Re-enabling
			// ClearSchedule later would not restore clearing unless the handler is attached again.
			ClearSchedule.Click -= new System.EventHandler(ClearSchedule_Click);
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
                // Each case opens the page after intUtag through that page's link handler. For
                // example, tag 1 opens page 2 via linkLabel2_Click and tag 5 opens page 6 via
                // linkLabel6_Click. Tag 6, the last page, falls to default and finishes the trade.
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
                        // The flag is cleared so that only a failure found by the checks below can
                        // stop the finish; each check is followed by a return when it leaves
                        // Validate true.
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
                        // The finish path matches BackInvoke: save, hide every page, show the list
                        // and link panels, resize the body, mark the list as showing, then reload
                        // the list and recompute every marker from a cleared state.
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
            // Only the _cy checks run, numbered 1 to 16 (there is no 11), and CheckStatus17 is not
            // among them. pic17 and every paired marker keep whatever state they had.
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

        // from frmSelfEmployedIncome2009
		private void PrintSchedule_Click(System.Object sender, System.EventArgs e)
		{
			// The trade is written before the report object is created, with boolChange forced on
			// so SaveData does not skip the write. The report is then built for intTradeNo.
			boolChange = true;
			SaveData();
			ReportAdjustmentProfitSchedule rptSchedule = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);

			// The report's printing system is attached to the preview's print control, and
			// CreateDocument builds the pages before the preview opens maximized and modal. Both
			// forms are disposed once the dialog closes.
			frmReportPreview Rpt = new frmReportPreview(BriteRel.ThemeSkinName);
			Rpt.printControl1.PrintingSystem = rptSchedule.PrintingSystem;
			rptSchedule.ShowPreviewMarginLines = false;
			rptSchedule.CreateDocument();
			Rpt.printControl1.ShowPageMargins = false;
			Rpt.WindowState = FormWindowState.Maximized;
			Rpt.Refresh();
			Rpt.ShowDialog();
			Rpt.Dispose();
			rptSchedule.Dispose();
		}

        // from frmSelfEmployedIncome2015
		public void SaveData()
		{			
			// Client and tax year IDs are stamped onto all eight objects on every call, even when
			// nothing is written, so whichever object a later save picks carries the current
			// BriteRel IDs.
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
			// SetData is called before the description test, so the objects take the screen values
			// even when the write is then skipped.
			if (boolChange == true)
			{
				SetData();
				// A trade with a blank description is not written. The return skips the reset at
				// the end, so boolChange stays true and the next SaveData tries again, and
				// gridView1_FocusedRowChanged keeps ignoring row changes until then.
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// intTradeNo picks which of the eight objects is written, and the same number goes
				// to the data layer. A value outside 1 to 8, such as 9, matches no branch, writes
				// nothing and still clears boolChange.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					// The extract status update follows only a save made while the extraction flag
					// is set, and the flag is cleared so that the update is sent once per
					// extraction.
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
				// Reached only after the description test passes. From here on, calls skip writing
				// until an edit handler sets the flag again.
				boolChange = false;
			}
		}		

        // from frmSelfEmployedIncome2016
        public bool boolHome = false;

        // from frmSelfEmployedIncome2009
        // adapted: statements on controls this year's form does not have are left out
		private void btnCapitalAllowances_Click(object sender, EventArgs e)
		{
			// count takes linkLabel3's tag, the same value linkLabel2_Click uses when it opens the
			// capital allowances page.
			count = SetValue(linkLabel3.Tag);

			pnl_TradeBrowse.Visible = false;
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_CapitalAllowances2007.Visible = true;
			pnl_CapitalAllowances2007.Top = 18;




			// The body takes the page width plus 4, and its height is left as the previous layout
			// set it.
			pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();

			// The schedule dialog opens for intTradeNo, and only an OK result copies its three
			// totals back. Each total below zero is entered as 0, so a schedule total of -300
			// leaves the box at 0 while 0 and above go in as they are.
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

			// SaveData runs after Cancel as well as OK, and it writes only when boolChange has
			// been set.
			frmPtaxCapitalAllowancesSchedule.Dispose();
			frmPtaxCapitalAllowancesSchedule = null;
			SaveData();
		}

        // from frmSelfEmployedIncome2009
		/// <summary>
		/// Fills the current-year boxes from the client's prepared accounts. If no accounts year ID
		/// above zero is found, nothing is changed.
		/// </summary>
		private void btn_ExtractFromAccounts_Click(System.Object sender, System.EventArgs e)
		{
			int intRAPAccountsYearID = 0;

			// With more than one prepared accounts set, the accounts year is looked up from the
			// year of dt_accountsfrom; with one, the year passed is 0. Convert.ToDateTime(null)
			// gives DateTime.MinValue, so an unset date counts as missing and sends the user to
			// the extracts page to enter it.
			if (intNoofRAPAccounts > 1) {
				// CHECK ACCOUNTS FROM AND TO
				if ((dt_accountsfrom.DateTime != System.Convert.ToDateTime(null))) {
					intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);

				} else {
					// The extracts page is shown on its own, without the list being hidden or
					// boolHome being changed here, and focus goes to the from date.
					RelateMessage.MsgInformation("Enter Data From");
					PanelVisibleFalse();
					pnl_ExtractsFromAccounts.Visible = true;
					dt_accountsfrom.Focus();
					return;
				}
			} else {
				intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
			}
			// An ID of zero or below means no accounts year was found, and every box keeps its
			// value.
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
				// Only dblMotorExpenses is written to the screen, so the motor travel balance
				// reaches txt_motortravelsubsist_cy through this copy.
				dblMotorExpenses = dblMotorTravelSynt;

				//BALANCE SHEET ACCOUNTS
				dblCapIntro = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccFndsIntr", false);
				dblDrawings = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccFndsWdTaxRoI", false);
				dblCapAccOpenBal = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccBFwd", false);
				dblRetPrBFwd = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "RetPrBFwd", false);
				dblRetPr = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "RetPr", false);
				// The closing balance adds opening capital, retained profit brought forward,
				// retained profit, capital introduced and drawings with their signs as returned.
				// For example, -10,000 + -2,000 + -3,000 + -1,000 + 4,000 = -12,000, which lands
				// in txt_closingbalance_cy as 12,000.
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
				// dblEntTax is added into the donation figure, so two groups feed txt_donation_cy.
				// Likewise the two utility lookups below are summed into dblUtiNTax.
				dblDonationTax = dblDonationTax + dblEntTax;

				dblUtiNTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LightHeatTax", false, 9);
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
				// Bad debts go to the positive box when above zero, and otherwise to the negative
				// box with the sign flipped. Only one box is written, so the other keeps whatever
				// it held before.
				if (dblBadDebts > 0) {
					txt_provisionbaddebts_cy.Text = (SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				} else {
					txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				}
				txt_depreciation_cy.Text = (SetDoubleValue(dblDepreciation)).ToString("#,###,###,###").ToString();
				txt_expensesother_cy.Text = (SetDoubleValue(dblOtherExpenses)).ToString("#,###,###,###").ToString();
				txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCapIntro)).ToString("#,###,###,###").ToString();
				txt_drawings_cy.Text = SetDoubleValue(dblDrawings).ToString("#,###,###,###").ToString();


				// A negative closing balance is written, negated, to txt_closingbalance_cy; zero
				// or above goes to txt_closingbalanceneg_cy. Only the chosen box changes.
				if (dblClosingBal < 0) {
					txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
				} else {
					txt_closingbalanceneg_cy.Text = (SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
				}

				txt_stock_cy.Text = (SetDoubleValue(dblStock)).ToString("#,###,###,###").ToString();
				txt_debtors_cy.Text = (SetDoubleValue(dblDebtors)).ToString("#,###,###,###").ToString();
				// Bank is written as returned, while loans and overdrafts are negated into the
				// credit box.
				txt_bankdebit_cy.Text = (SetDoubleValue(dblBankIn)).ToString("#,###,###,###").ToString();
				txt_bankcredit_cy.Text = (-SetDoubleValue(dblLoansOut)).ToString("#,###,###,###").ToString();
				// The client account splits on sign: above zero is a debit, and zero or below goes
				// negated into the credit box.
				if (dblClintAcc > 0) {
					txt_clientaccbalancedebit_cy.Text = (SetDoubleValue(dblClintAcc)).ToString("#,###,###,###").ToString();
				} else {
					txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClintAcc)).ToString("#,###,###,###").ToString();
				}
				txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCredOut)).ToString("#,###,###,###").ToString();
				txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxSocSecCred)).ToString("#,###,###,###").ToString();

				// Net assets above zero go to txt_assets_cy; zero or below goes negated to
				// txt_assetsneg_cy.
				if (dblNetAssetLiablities > 0) {
					txt_assets_cy.Text = (SetDoubleValue(dblNetAssetLiablities)).ToString("#,###,###,###").ToString();
				} else {
					txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAssetLiablities)).ToString("#,###,###,###").ToString();
				}

				// A negative retained profit is shown as profit and a positive one as loss, so
				// -8,000 writes 8,000 to txt_profit_cy and 2,000 writes 2,000 to txt_loss_cy. The
				// box not chosen is left unchanged.
				if (dblRetPr < 0) {
					txt_profit_cy.Text = (-SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
				} else {
					txt_loss_cy.Text = (SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
				}

				txt_motorexpenseless250_cy.Text = (SetDoubleValue(dblMotExTax)).ToString("#,###,###,###").ToString();
				txt_donation_cy.Text = (SetDoubleValue(dblDonationTax)).ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_cy.Text = (SetDoubleValue(dblUtiNTax)).ToString("#,###,###,###").ToString();


				// A negative disposal balance is written as gains on sale and zero or above as
				// losses on sale, again leaving the other box as it was.
				if (dblOtherExpensesAdjustmentTax < 0) {
					txt_gainssaleassets_cy.Text = (-SetDoubleValue(dblOtherExpensesAdjustmentTax)).ToString("#,###,###,###").ToString();
				} else {
					txt_losssaleassets_cy.Text = (SetDoubleValue(dblOtherExpensesAdjustmentTax)).ToString("#,###,###,###").ToString();
				}
			}
		}

        // from frmSelfEmployedIncome2020
        public int count;

        // from frmSelfEmployedIncome2009
		private void gridControl1_Click(System.Object sender, System.EventArgs e)
		{

			// An empty grid is ignored. Otherwise the focused row's tradeno becomes intTradeNo,
			// which every later save and schedule call uses, and label3 shows it.
			if ((gridView1.RowCount == 0)) {
				return;
			}
			intTradeNo = System.Convert.ToInt32((gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tradeno")).ToString());
			label3.Text = "        Trade " + intTradeNo.ToString();

			// Trades above 8 have the last-year details disabled and trades 1 to 8 have them
			// enabled, before the trade's layout and data are loaded.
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
		}

        // from frmSelfEmployedIncome2009
		private void gridView1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// Takes the same selection steps as a single click, then opens page 1 through
			// linkLabel1_Click, passing the grid as sender.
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
		    // While boolChange is set, the row change is ignored, so GetData does not replace
		    // unsaved edits with the newly focused trade and intTradeNo still names the trade on
		    // screen.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            // Unlike the click handlers, this path does not switch last-year details on or off,
            // but it does clear and recompute every marker.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        // from frmSelfEmployedIncome2008
        int intTradeNo = 1;

        // from frmSelfEmployedIncome2009
		private void lbl_DetailAdjProfitSchedule_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

			// The schedule is seeded with a signed net figure: profit when above zero, otherwise
			// the loss negated, otherwise 0. Profit 0 and loss 2,500 gives -2,500, and profit
			// 3,000 gives 3,000 whatever the loss.
			double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);
			double dblNetAdjustment = 0;

			// Only a left-button click opens the schedule.
			if (e.Button == MouseButtons.Left) {
				if (dblProfit > 0) {
					dblNetAdjustment = dblProfit;
				} else if (dblLoss != 0) {
					dblNetAdjustment = dblLoss * -1;
				} else {
					dblNetAdjustment = 0;
				}

				frmAdjustedNetProfitSchedule frmAdjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(dblNetAdjustment, intTradeNo);

				// A submitted, assessed or checked-out return opens the schedule read-only and
				// returns before any box or stored record is touched. Validate is cleared on the
				// way out.
				if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") {
					frmAdjustedNetProfitSchedule.MakeReadOnly();
					frmAdjustedNetProfitSchedule.ShowDialog(this);
					frmAdjustedNetProfitSchedule.Close();
					frmAdjustedNetProfitSchedule.Dispose();
					BriteRel.Validate = false;
					return;
				}

				// Only OK copies figures back. dblAdjustedNetLoss holds the signed result: below
				// zero fills the loss box with its size and zeroes profit, otherwise profit takes
				// it and loss is zeroed. For example, -1,800 gives loss 1,800 and profit 0.
				if (frmAdjustedNetProfitSchedule.ShowDialog() == DialogResult.OK) {
					txt_motorexpenseless250_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblMotorExp);
					txt_donation_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblDonEnt);
					txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblLightHeatPhone);

					if (SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss) < 0) {
						txt_adjustednetloss_cy.EditValue = -SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
						txt_adjustednetprofit_cy.EditValue = 0;
					} else {
						txt_adjustednetprofit_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
						txt_adjustednetloss_cy.EditValue = 0;
					}

					// Forced on so that SaveData writes the returned figures before the charges
					// record is updated.
					boolChange = true;
					SaveData();

					// Only a result above zero goes on to the charges and deduction record. An
					// existing record for this client and year is updated, otherwise one is
					// inserted. The flag passed is false when chk_incomeforspouse is ticked and
					// true when it is clear.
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
				// The dialog is disposed after Cancel as well as OK.
				frmAdjustedNetProfitSchedule.Dispose();
				frmAdjustedNetProfitSchedule = null;
			}

		}

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            // Page 1 shows the primary trade details at top 18 together with the profit-assessable
            // panel, whose Top is not changed. The body is sized to reach that panel's bottom.
            count = SetValue(linkLabel1.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_PrimaryTradeDetails.Visible = true;
            this.pnl_PrimaryTradeDetails.Top = 18;
            this.pnl_ProfitAssessable2007.Visible = true;
            pnl_Body.Width = pnl_ProfitAssessable2007.Width + 4;
            pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
            // Control.ToString ends with the control's text, so the link's caption picks the focus
            // target. Any other sender, such as a Next or Back button, leaves focus where it is.
            if (sender.ToString().EndsWith("Trade Details") == true)
            {
                this.chk_incomeforself.Focus();
            }
            else
                if (sender.ToString().EndsWith("Profit assessable in 2007") == true)
                {
                    this.txt_adjustednetprofit_cy.Focus();
                }
            // boolHome false lets NextInvoke and BackInvoke act again, and the host's buttons are
            // enabled while a page is open.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2020
        // adapted: statements on controls this year's form does not have are left out
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // count takes linkLabel3's tag, the same as btnCapitalAllowances_Click. The body size
            // is left as the previous layout set it.
            count = SetValue(linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;

            // EndsWith is case-sensitive, so "Losses" does not match a caption ending in "losses".
            // The three tests are independent ifs, and each moves focus to its own box.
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
            // Page 3 stacks review, PSWT and extracts from top 18 with 2-pixel gaps. With heights
            // 120 and 60, PSWT sits at 140 and extracts at 202, and the body ends 2 pixels below
            // extracts. The body width follows PSWT plus 6.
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



            this.pnl_Body.Width = pnl_PSWT.Width + 6;
            this.pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;

            // The last three branches match and do nothing, so focus stays where it was for those
            // captions.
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
            // Page 4 stacks income, trading account items and expenses from top 18 with 2-pixel
            // gaps. The body takes the expenses panel's width plus 4 and ends at its bottom.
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
  
            // Three independent caption tests, each moving focus to the first box of its section.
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
            // Page 6 stacks the adjusted-profit extracts, adjustments and additional notes from
            // top 18 with 2-pixel gaps. The body width follows the notes panel plus 4, and the
            // height ends at its bottom.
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

            // An else-if chain, so at most one focus move happens. A caption matching none leaves
            // focus unchanged.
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
            // Page 5 holds only the capital account panel, with the body sized to its width plus 4
            // and to its bottom.
            count = SetValue(this.linkLabel10.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;

            PanelVisibleFalse();
            this.pnl_CapitalAccountBalanceSheet.Visible = true;
            this.pnl_Body.Width = pnl_CapitalAccountBalanceSheet.Width + 4;
            this.pnl_CapitalAccountBalanceSheet.Top = 18;

            this.pnl_Body.Height = pnl_CapitalAccountBalanceSheet.Top + pnl_CapitalAccountBalanceSheet.Height;
            // Focus always goes to capital introduced, whatever the sender.
            this.txt_capitalintroduced_cy.Focus();

            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
        }

        // from frmSelfEmployedIncome2009
		private void lnklbl_CapitalAllowancesSchedule_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Takes the same totals handling as btnCapitalAllowances_Click but keeps the current
			// page and checks the read-only state first.
			frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

			// A submitted, assessed or checked-out return shows the schedule read-only and returns
			// before SaveData, with Validate cleared.
			if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") {
				frmPtaxCapitalAllowancesSchedule.MakeReadOnly();
				frmPtaxCapitalAllowancesSchedule.ShowDialog(this);
				frmPtaxCapitalAllowancesSchedule.Close();
				frmPtaxCapitalAllowancesSchedule.Dispose();
				BriteRel.Validate = false;
				return;
			}

			// Only OK copies totals, and each total below zero goes in as 0.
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
			// SaveData still runs after Cancel, and it writes only when boolChange has been set.
			SaveData();
		}

        // from frmSelfEmployedIncome2009
		private void moretradnoself_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Any change to the count marks the trade as edited, so SaveData writes and
			// gridView1_FocusedRowChanged ignores row changes until a save clears the flag.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2009
		private void moretradnospouse_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Same edit marking for the spouse count box.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2016
        private frmPTaxDetails objPTaxDetails;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7;

        // from frmSelfEmployedIncome2008
        private PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8;

        // from frmSelfEmployedIncome2008
        PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();

        // from frmSelfEmployedIncome2008
        // The 2007 overview shows no losses links, so these markers are created for the status
        // checks only and never placed.
        private DevExpress.XtraEditors.PictureEdit pic15 = new DevExpress.XtraEditors.PictureEdit();

        // from frmSelfEmployedIncome2008
        private DevExpress.XtraEditors.PictureEdit pic150 = new DevExpress.XtraEditors.PictureEdit();

        // from frmSelfEmployedIncome2008
        private DevExpress.XtraEditors.PictureEdit pic16 = new DevExpress.XtraEditors.PictureEdit();

        // from frmSelfEmployedIncome2008
        private DevExpress.XtraEditors.PictureEdit pic160 = new DevExpress.XtraEditors.PictureEdit();

        // from frmSelfEmployedIncome2008
        private DevExpress.XtraEditors.PictureEdit pic17 = new DevExpress.XtraEditors.PictureEdit();

        // from frmSelfEmployedIncome2008
        private DevExpress.XtraEditors.PictureEdit pic170 = new DevExpress.XtraEditors.PictureEdit();

        // from frmSelfEmployedIncome2013
        private DevExpress.XtraEditors.PictureEdit pic19;

        // from frmSelfEmployedIncome2013
        private DevExpress.XtraEditors.PictureEdit pic190;

        // from frmSelfEmployedIncome2017
        private DevExpress.XtraEditors.PictureEdit pic20;

        // from frmSelfEmployedIncome2009
		private void popupClearSchedule_Click(System.Object sender, System.EventArgs e)
		{
		}

        // from frmSelfEmployedIncome2015
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			// The test compares Validate with false and then sets false, so the flag is left as it
			// was.
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			// The handler expects a TextEdit sender; the cast throws for any other control, and
			// the new TextEdit made first is discarded.
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			// The whole text is selected before the pair check, so it is ready to be typed over if
			// focus comes back.
			de.SelectAll();
			// Both boxes above zero is rejected, and the loss box is the one reset: profit 4,000
			// and loss 500 leaves loss 0. Validate stays true after the message, unlike the
			// bad-debt handlers.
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
			// The same pair test from the profit side, so here the profit box is reset to 0. The
			// loss text must be non-empty before it is converted.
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
			// Marks the trade as edited, so the next SaveData writes.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2009
		private void txt_loss_cy_TextChanged(object sender, EventArgs e)
		{
			// Marks the trade as edited; ClearSchedule_Click and the schedule link read this box
			// as the unadjusted loss.
			boolChange = true;
		}

        // from frmSelfEmployedIncome2009
		private void txt_profit_cy_TextChanged(object sender, EventArgs e)
		{
			// Marks the trade as edited; ClearSchedule_Click and the schedule link read this box
			// as the unadjusted profit.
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
			// Both provisions above zero is rejected and the positive box is reset to 0. Validate
			// is true only while the message shows and is cleared again afterwards.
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
			// The same pair rule from the negative side: the negative box is reset, and Validate
			// ends false.
			if (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebtsneg_cy.Text = "0";
				txt_provisionbaddebtsneg_cy.Focus();
				BriteRel.Validate = false;
			}
		}
    
        // from frmSelfEmployedIncome2008
		public frmSelfEmployedIncome(frmPTaxDetails objPTaxDetails)
		{
			
			// InitializeComponent has to come first because every later step sets properties on
			// designer controls.
			InitializeComponent();
            // Marital status 0 disables both owner tick boxes, and any other value enables them.
            // The same lookup runs again near the end to choose SpouseDisabled or SpouseEnabled.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                chk_incomeforself.Enabled = false;
                chk_incomeforspouse.Enabled = false;
            }
            else
            {
                chk_incomeforself.Enabled = true;
                chk_incomeforspouse.Enabled = true;
            }
			this.objPTaxDetails = objPTaxDetails;
			// All eight per-trade objects are built before any load because SaveData stamps IDs on
			// all eight and writes whichever one intTradeNo selects.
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
           
            // Any prepared accounts enable the extract button. btn_ExtractFromAccounts_Click asks
            // for a from date only when there is more than one.
            intNoofRAPAccounts = RelateFunctions.ISRapClient(BriteRel.ClientID);
            if (intNoofRAPAccounts > 0)
            {
                btn_ExtractFromAccounts.Enabled = true;
            }
            else
            {
                btn_ExtractFromAccounts.Enabled = false;
            }

			// intTradeNo is set to 1 after LoadTradeDetails, so trade 1 is the trade GetData loads
			// and SaveData later writes, whatever happened during the load.
			LoadTradeDetails();
			intTradeNo = 1;

			// Last-year details are enabled when BriteRel.LastYearDetails is set, and
			// previous-year data is fetched only for a previous tax year ID above zero. Otherwise
			// they are disabled.
			if (BriteRel.LastYearDetails)
			{
				// To get last year details
				EnabledLastyearDetails();
				if (BriteRel.LastYrPTaxYearID > 0)
				{
					GetPrevYearData();
				}
			}
			else
				DisabledLastyearDetails();

			// The status checks follow GetData(1) so the markers reflect trade 1, with each _cy
			// check before its pair.
			GetData(1);
			CheckStatus1();
			CheckStatus2();
			CheckStatus22();
			CheckStatus3();
			CheckStatus33();
			CheckStatus4();
			CheckStatus5();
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
			CheckStatus17();
			CheckStatus170();
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                    SpouseDisabled();
                else
                    SpouseEnabled();

			CheckTheme();
			// boolChange is cleared after loading and theming, which set box text whose
			// TextChanged handlers can set the flag. Left true, it would make
			// gridView1_FocusedRowChanged ignore the first row change.
			boolChange = false;
            // A submitted, assessed or checked-out return locks the buttons panel, the
            // current-year sections and the extract button, whatever the accounts count enabled
            // earlier.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                pnl_Buttons.Enabled = false;
                DisabledCurrentYearDetails();
                btn_ExtractFromAccounts.Enabled = false;
            
            }
		
		}

        // from frmSelfEmployedIncome2008
		/// <summary>
		/// This constructor creates only objSelfEmployedIncome1. It skips the marital, extraction,
		/// status and lock set-up done by the other constructor.
		/// </summary>
		public frmSelfEmployedIncome() 
		{
			// Only objSelfEmployedIncome1 exists here, so SaveData reaches objSelfEmployedIncome2
			// to objSelfEmployedIncome8 while they are still null.
			InitializeComponent();
			objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployedIncome1.InitDatabaseField();
			GetData(1);
		}
    }
}
