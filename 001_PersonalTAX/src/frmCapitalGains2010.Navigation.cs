/*
 * Runs the form's section navigation: a home panel of links (pnl_Link) and four section panels,
 * only one of which is shown at a time. Each CheckStatus method reads a section's _cy or _ly boxes
 * through SetValue and shows a picture box beside that section's link when any amount is positive
 * or a text or date box is filled. The doubled-number marks (pic11, pic33, pic44, pic55) are shown
 * only while the matching single-number mark is hidden, and they are moved onto its spot.
 * NextInvoke and BackInvoke map the open section's tag to a neighbouring link handler, or save and
 * return home.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
	public partial class frmCapitalGains2010 : frm_Master
	{
		/// <summary>
		/// Shows pic3 and hides pic33 when any of the 26 _cy amount boxes parses above zero, or
		/// when either multi-line _cy note holds more than one character after trimming. Otherwise
		/// it hides pic3 but leaves pic33 as it is, so CheckStatus33 can still show the _ly mark.
		/// </summary>
		private void CheckStatus3()
		{
			if (this.SetValue(this.txt_residentreliefamount_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementreliefotheramount_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_disposalsitechildself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_amountconsiderationself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_residentreliefamountspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_disposalsitechildspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_amountconsiderationspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_gainself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_previousgainsrolledoverself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossforwardself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_exemptionself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeablegainself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifehighrt_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_losscarriedforwardself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_gainspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossforwardspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_exemptionspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeablegainspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_losscarriedforwardspouse_cy.Text.Trim()) > 0.0)
			{
				this.pic3.Visible = true;
				this.pic33.Visible = false;
				return;
			}
			// Length > 1 means a one-character note such as "x" does not mark the section.
			if (this.medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || this.medit_otherspecify_cy.Text.Trim().Length > 1)
			{
				this.pic3.Visible = true;
				this.pic33.Visible = false;
				return;
			}
			// pic33 is not reset here; once CheckStatus33 has shown it, it stays shown until a _cy
			// value makes this method hide it.
			this.pic3.Visible = false;
		}

		/// <summary>
		/// Same pattern as CheckStatus3 for the pic4 mark: positive _cy amounts are tested first,
		/// then either disposal date box counts as soon as it holds any text.
		/// </summary>
		private void CheckStatus4()
		{
			if (this.SetValue(this.txt_chargegainamidrtself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainahighrtself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifeaself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainalowrtself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeacpoself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargearezoneself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainamidrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainahighrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifeaspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainalowrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeacpospouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargearezonespouse_cy.Text.Trim()) > 0.0)
			{
				this.pic4.Visible = true;
				this.pic44.Visible = false;
				return;
			}
			// A date box counts when its trimmed text has at least one character, unlike the note
			// test in CheckStatus3, which needs two.
			if (this.dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0 || this.dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
			{
				this.pic4.Visible = true;
				this.pic44.Visible = false;
				return;
			}
			this.pic4.Visible = false;
		}

		/// <summary>
		/// Tests the amount boxes and the two disposal date boxes in a single condition, so any one
		/// of them shows pic5 and hides pic55.
		/// </summary>
		private void CheckStatus5()
		{
			if (this.SetValue(this.txt_chargegainbmidrtself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainbhighrtself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifebself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainblowrtself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebcpoself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebrezoneself_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifebspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainblowrtspouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebcpospouse_cy.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebrezonespouse_cy.Text.Trim()) > 0.0 || this.dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0 || this.dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
			{
				this.pic5.Visible = true;
				this.pic55.Visible = false;
				return;
			}
			this.pic5.Visible = false;
		}

		/// <summary>
		/// Runs only while pic1 is hidden and uses a threshold of 1.0 rather than zero, so a
		/// last-year value of 0.5 does not show pic11. When shown, pic11 takes pic1's position so
		/// both marks share one spot beside the link.
		/// </summary>
		private void CheckStatus11()
		{
			if (!this.pic1.Visible && (this.SetValue(this.txt_agricultural_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_developmentland_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_foreignlife_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_commercial_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_residential_ly.Text.ToString()) > 1.0 || this.SetValue(this.txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_otherassets_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_devaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1.0 || this.SetValue(this.txt_totalconsid_ly.Text.ToString().Trim()) >= 1.0))
			{
				// This method only ever shows pic11; nothing here hides it again.
				this.pic11.Visible = true;
				this.pic11.Top = this.pic1.Top;
				this.pic11.Left = this.pic1.Left;
			}
		}

		private void CheckStatus22()
		{
		}

		/// <summary>
		/// Depends on CheckStatus3 having run first, because it reads pic3.Visible; if the _cy mark
		/// is showing, the _ly mark is not raised.
		/// </summary>
		private void CheckStatus33()
		{
			if (!this.pic3.Visible && (this.SetValue(this.txt_residentreliefamount_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementrelieffamilyamount_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementreliefotheramount_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_disposalsitechildself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_amountconsiderationself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_residentreliefamountspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_retirementreliefotheramountspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_disposalsitechildspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_amountconsiderationspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_gainself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_previousgainsrolledoverself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossforwardself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_exemptionself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeablegainself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifehighrt_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_losscarriedforwardself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_gainspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_previousgainsrolledoverspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_lossforwardspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_exemptionspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeablegainspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifehighrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_losscarriedforwardspouse_ly.Text.Trim()) > 0.0))
			{
				// Placing pic33 at pic3's Top and Left makes it replace the hidden _cy mark in the
				// same place.
				this.pic33.Visible = true;
				this.pic33.Top = this.pic3.Top;
				this.pic33.Left = this.pic3.Left;
			}
		}

		/// <summary>
		/// Same gate as CheckStatus33: runs only when pic4 is hidden, then any positive _ly amount
		/// or any filled _ly disposal date shows pic44 over pic4's position.
		/// </summary>
		private void CheckStatus44()
		{
			if (!this.pic4.Visible && (this.SetValue(this.txt_chargegainamidrtself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainahighrtself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifeaself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainalowrtself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeacpoself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargearezoneself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainamidrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainahighrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifeaspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainalowrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargeacpospouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargearezonespouse_ly.Text.Trim()) > 0.0 || this.dt_chargeacpodatedisposalself_ly.Text.Trim().Length > 0 || this.dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length > 0))
			{
				this.pic44.Visible = true;
				this.pic44.Top = this.pic4.Top;
				this.pic44.Left = this.pic4.Left;
			}
		}

		/// <summary>
		/// Mirrors CheckStatus44 for the pic5/pic55 pair, using the b-group _ly boxes and dates.
		/// </summary>
		private void CheckStatus55()
		{
			if (!this.pic5.Visible && (this.SetValue(this.txt_chargegainbmidrtself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainbhighrtself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifebself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainblowrtself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebcpoself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebrezoneself_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainbmidrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainbhighrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_foreignlifebspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargegainblowrtspouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebcpospouse_ly.Text.Trim()) > 0.0 || this.SetValue(this.txt_chargebrezonespouse_ly.Text.Trim()) > 0.0 || this.dt_chargebcpodatedisposalself_ly.Text.Trim().Length > 0 || this.dt_chargebcpodatedisposalspouse_ly.Text.Trim().Length > 0))
			{
				this.pic55.Visible = true;
				this.pic55.Top = this.pic5.Top;
				this.pic55.Left = this.pic5.Left;
			}
		}

		/// <summary>
		/// Runs every single-number check before the doubled-number checks, because each doubled
		/// check reads the visibility that its single check has just set. Swapping the order would
		/// test stale marks.
		/// </summary>
		public void CallCheckStatus()
		{
			this.CheckStatus1();
			this.CheckStatus2();
			this.CheckStatus3();
			this.CheckStatus4();
			this.CheckStatus5();
			this.CheckStatus11();
			this.CheckStatus22();
			this.CheckStatus33();
			this.CheckStatus44();
			this.CheckStatus55();
			// Sizes the body to the link panel's bottom plus an 8-pixel margin; for example, Top
			// 18 and Height 300 give a height of 326. This overrides the Height + 15 value set
			// just before the call in NextInvoke and BackInvoke.
			this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 8;
		}

		/// <summary>
		/// Hides all four section panels but leaves pnl_Link alone, then refreshes the
		/// single-number marks. It always returns true, and the callers here ignore the result.
		/// </summary>
		public bool PanelVisibleFalse()
		{
			this.pnl_DetailsofAssets.Visible = false;
			this.pnl_ClaimReliefSpouse.Visible = false;
			this.pnl_NetChargeableGain1stJan.Visible = false;
			this.pnl_NetChargeableGain1stOct.Visible = false;
			// Only the single-number checks run here; the doubled-number marks keep their state
			// until CallCheckStatus runs.
			this.CheckStatus1();
			this.CheckStatus2();
			this.CheckStatus3();
			this.CheckStatus4();
			this.CheckStatus5();
			return true;
		}

		/// <summary>
		/// Does nothing on the home page (boolHome true). Otherwise intUtag, the open section's
		/// number, picks the next section: 1 opens linkLabel3's panel, 2 opens linkLabel4's, 3
		/// opens linkLabel5's, and any other value saves and returns home.
		/// </summary>
		public void NextInvoke(int intUtag, object sender, EventArgs e)
		{
			if (!this.boolHome)
			{
				switch (intUtag)
				{
				case 1:
					this.linkLabel3_Click(sender, e);
					return;
				case 2:
					this.linkLabel4_Click(sender, e);
					return;
				case 3:
					this.linkLabel5_Click(sender, e);
					return;
				default:
					// ValidateAll is cleared before SaveData so that only the value left after
					// this save decides the next step; if it is true, the method returns and the
					// current section stays open.
					this.ValidateAll = false;
					this.SaveData();
					if (this.ValidateAll)
					{
						return;
					}
					// Returns to home: the section panels are hidden, the link panel is shown at
					// Top 18, and the body is sized to the link panel's width plus 2.
					this.PanelVisibleFalse();
					this.pnl_Link.Visible = true;
					this.pnl_Body.Width = this.pnl_Link.Width + 2;
					this.pnl_Link.Top = 18;
					this.pnl_Body.Height = this.pnl_Link.Height + 15;
					// boolHome must be set before the next Next or Back press, or that press would
					// try to leave a section that is no longer open.
					this.boolHome = true;
					this.objPTaxDetails.btnEnabledFalse();
					this.CallCheckStatus();
					return;
				}
			}
		}

		/// <summary>
		/// Back counterpart of NextInvoke: 2 opens linkLabel1's panel, 3 opens linkLabel3's, and 4
		/// opens linkLabel4's. Any other value, including 1, saves and goes home.
		/// </summary>
		public void BackInvoke(int intUtag, object sender, EventArgs e)
		{
			if (!this.boolHome)
			{
				switch (intUtag)
				{
				case 2:
					this.linkLabel1_Click(sender, e);
					return;
				case 3:
					this.linkLabel3_Click(sender, e);
					return;
				case 4:
					this.linkLabel4_Click(sender, e);
					return;
				default:
					// Unlike NextInvoke, ValidateAll is neither cleared nor checked, so Back from
					// this branch always reaches the home page after SaveData.
					this.SaveData();
					this.PanelVisibleFalse();
					this.pnl_Link.Visible = true;
					this.pnl_Body.Width = this.pnl_Link.Width + 2;
					this.pnl_Link.Top = 18;
					this.pnl_Body.Height = this.pnl_Link.Height + 15;
					this.boolHome = true;
					this.objPTaxDetails.btnEnabledFalse();
					this.CallCheckStatus();
					return;
				}
			}
		}

		/// <summary>
		/// Opens the details-of-assets section. The link's Tag goes into count through SetValue,
		/// and this is the section number that NextInvoke and BackInvoke later receive as intUtag.
		/// </summary>
		private void linkLabel1_Click(object sender, EventArgs e)
		{
			this.count = this.SetValue(this.linkLabel1.Tag);
			// The link panel is hidden and every section panel is cleared before the target is
			// shown, so only one panel is visible at a time.
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_DetailsofAssets.Visible = true;
			// The body width adds the panel's Left offset so the whole panel fits inside pnl_Body.
			this.pnl_Body.Width = this.pnl_DetailsofAssets.Width + this.pnl_DetailsofAssets.Left;
			this.pnl_DetailsofAssets.Top = 18;
			// The height is computed after Top is set to 18, so the body ends exactly at the
			// panel's bottom edge.
			this.pnl_Body.Height = this.pnl_DetailsofAssets.Top + this.pnl_DetailsofAssets.Height;
			this.txt_agricultural_cy.Focus();
			// Leaving the home page enables Next and Back, through boolHome and through the
			// buttons on objPTaxDetails.
			this.boolHome = false;
			this.objPTaxDetails.btnEnabledTrue();
		}

		/// <summary>
		/// Opens the relief section in the same way as linkLabel1_Click, and puts focus on its
		/// first _cy amount box.
		/// </summary>
		private void linkLabel3_Click(object sender, EventArgs e)
		{
			this.count = this.SetValue(this.linkLabel3.Tag);
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_ClaimReliefSpouse.Visible = true;
			this.pnl_ClaimReliefSpouse.Top = 18;
			this.pnl_Body.Width = this.pnl_ClaimReliefSpouse.Width + this.pnl_ClaimReliefSpouse.Left;
			this.pnl_Body.Height = this.pnl_ClaimReliefSpouse.Top + this.pnl_ClaimReliefSpouse.Height;
			this.txt_residentreliefamount_cy.Focus();
			this.boolHome = false;
			this.objPTaxDetails.btnEnabledTrue();
		}

		/// <summary>
		/// Opens the net chargeable gain section. Focus moves to the low-rate self box only when
		/// sender's ToString ends with the link text; for a WinForms control, that string ends with
		/// the control's Text.
		/// </summary>
		private void linkLabel4_Click(object sender, EventArgs e)
		{
			this.count = this.SetValue(this.linkLabel4.Tag);
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_NetChargeableGain1stJan.Visible = true;
			this.pnl_NetChargeableGain1stJan.Top = 18;
			this.pnl_Body.Width = this.pnl_NetChargeableGain1stJan.Width + this.pnl_NetChargeableGain1stJan.Left;
			this.pnl_Body.Height = this.pnl_NetChargeableGain1stJan.Top + this.pnl_NetChargeableGain1stJan.Height;
			// When this handler is reached from NextInvoke or BackInvoke, the sender is the
			// caller's own, so focus is set only if that object's text also ends this way.
			if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010"))
			{
				this.txt_chargegainalowrtself_cy.Focus();
			}
			this.boolHome = false;
			this.objPTaxDetails.btnEnabledTrue();
		}
	}
}
