/*
 * Tracks which sections of a gains entry screen hold data, and switches between a home list of
 * section links and one section panel at a time. Each current-year check shows a section's mark
 * when any of its fields has a positive value or non-blank text. Each matching last-year check
 * shows a second mark in the same spot, but only while the first is hidden, so CallCheckStatus
 * must run the current-year checks first. Link clicks hide every panel, show one, resize the body
 * and clear boolHome. NextInvoke and BackInvoke step between sections by tag number; any other tag
 * saves and returns home.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
#region {Personal_TAX}

namespace Personal_TAX
{
	public partial class frmCapitalGains2011 : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Marks the relief section for the current year. Any self or spouse field whose SetValue
		/// result is above 0 shows pic3. Showing pic3 also hides pic33, so the last-year mark never
		/// appears beside it.
		/// </summary>
		private void CheckStatus3()
		{
			if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0 || SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0 || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(txt_lossself_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
			{
				pic3.Visible = true;
				pic33.Visible = false;
			}
			else if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1)
			{
				// Free text counts only when more than one character remains after trimming: "x"
				// has length 1 and leaves the mark off, while "xy" turns it on.
				pic3.Visible = true;
				pic33.Visible = false;
			}
			else
			{
				// With no data only pic3 is hidden. pic33 is not touched here; CheckStatus33,
				// which runs later in CallCheckStatus, is the only place that can show it.
				pic3.Visible = false;
			}
		}
		/// <summary>
		/// Applies the same pattern to the first chargeable-gain section. Numeric fields above 0,
		/// or a disposal date with any non-blank text, show pic4 and hide pic44.
		/// </summary>
		private void CheckStatus4()
		{
			if (SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargeacpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargearezoneself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargearezonespouse_cy.Text.Trim()) > 0)
			{
				pic4.Visible = true;
				pic44.Visible = false;
			}
			else if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
			{
				pic4.Visible = true;
				pic44.Visible = false;
			}
			else
			{
				pic4.Visible = false;
			}
		}
		/// <summary>
		/// Works like CheckStatus4 for the second chargeable-gain section. The two disposal dates
		/// are folded into the single condition rather than a separate branch, with the same
		/// result.
		/// </summary>
		private void CheckStatus5()
		{
			if (SetValue(txt_chargegainbmidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifebself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargebcpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargebrezoneself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbmidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifebspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargebcpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargebrezonespouse_cy.Text.Trim()) > 0 || dt_chargebcpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargebcpodatedisposalspouse_cy.Text.Trim().Length > 0)
			{
				pic5.Visible = true;
				pic55.Visible = false;
			}
			else
			{
				pic5.Visible = false;
			}
		}
		/// <summary>
		/// Last-year mark for the first section, considered only while pic1 is hidden. pic11 is
		/// then moved onto pic1's position, so both marks share one spot. Unlike the other checks,
		/// a value must reach 1 here, so a SetValue result of 0.5 does not count.
		/// </summary>
		private void CheckStatus11()
		{
			if (!pic1.Visible)
			{
				if (SetValue(txt_agricultural_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_developmentland_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlife_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrt_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_commercial_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_residential_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesexchanged_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassets_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_agriculturalacreage_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_developmentlandacreage_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesquotedaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_agriaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_devaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlifeaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrtaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_commercialaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_residentialaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesexchangedaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassetsaggconsid_ly.Text.ToString().Trim()) >= 1 || SetValue(txt_totalconsid_ly.Text.ToString().Trim()) >= 1)
				{
					pic11.Visible = true;
					pic11.Top = pic1.Top;
					pic11.Left = pic1.Left;
				}
			}
		}
		private void CheckStatus22()
		{
		}
		/// <summary>
		/// Reads pic3's visibility, so CheckStatus3 must run first. When the mark is shown, pic33
		/// takes pic3's exact position.
		/// </summary>
		private void CheckStatus33()
		{
			if (!pic3.Visible)
			{
				// This list omits the free text that the current-year check includes, so that text
				// alone never produces a last-year mark.
				if (SetValue(txt_residentreliefamount_ly.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_ly.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_ly.Text.Trim()) > 0 || SetValue(txt_disposalsitechildself_ly.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_ly.Text.Trim()) > 0 || SetValue(txt_residentreliefamountspouse_ly.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamountspouse_ly.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramountspouse_ly.Text.Trim()) > 0 || SetValue(txt_disposalsitechildspouse_ly.Text.Trim()) > 0 || SetValue(txt_amountconsiderationspouse_ly.Text.Trim()) > 0 || SetValue(txt_gainself_ly.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_ly.Text.Trim()) > 0 || SetValue(txt_lossself_ly.Text.Trim()) > 0 || SetValue(txt_lossforwardself_ly.Text.Trim()) > 0 || SetValue(txt_exemptionself_ly.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_ly.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardself_ly.Text.Trim()) > 0 || SetValue(txt_gainspouse_ly.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_ly.Text.Trim()) > 0 || SetValue(txt_lossspouse_ly.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_ly.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargeablegainspouse_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_ly.Text.Trim()) > 0)
				{
					pic33.Visible = true;
					pic33.Top = pic3.Top;
					pic33.Left = pic3.Left;
				}
			}
		}
		/// <summary>
		/// Last-year counterpart of CheckStatus4, using the _ly fields and dates. pic44 is laid
		/// over pic4's spot only while pic4 is hidden.
		/// </summary>
		private void CheckStatus44()
		{
			if (!pic4.Visible)
			{
				if (SetValue(txt_chargegainamidrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifeaself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargeacpoself_ly.Text.Trim()) > 0 || SetValue(txt_chargearezoneself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainamidrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifeaspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargeacpospouse_ly.Text.Trim()) > 0 || SetValue(txt_chargearezonespouse_ly.Text.Trim()) > 0 || dt_chargeacpodatedisposalself_ly.Text.Trim().Length > 0 || dt_chargeacpodatedisposalspouse_ly.Text.Trim().Length > 0)
				{
					pic44.Visible = true;
					pic44.Top = pic4.Top;
					pic44.Left = pic4.Left;
				}
			}
		}
		/// <summary>
		/// Last-year counterpart of CheckStatus5. pic55 replaces a hidden pic5 in the same
		/// position.
		/// </summary>
		private void CheckStatus55()
		{
			if (!pic5.Visible)
			{
				if (SetValue(txt_chargegainbmidrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtself_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifebself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtself_ly.Text.Trim()) > 0 || SetValue(txt_chargebcpoself_ly.Text.Trim()) > 0 || SetValue(txt_chargebrezoneself_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbmidrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainbhighrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_foreignlifebspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargegainblowrtspouse_ly.Text.Trim()) > 0 || SetValue(txt_chargebcpospouse_ly.Text.Trim()) > 0 || SetValue(txt_chargebrezonespouse_ly.Text.Trim()) > 0 || dt_chargebcpodatedisposalself_ly.Text.Trim().Length > 0 || dt_chargebcpodatedisposalspouse_ly.Text.Trim().Length > 0)
				{
					pic55.Visible = true;
					pic55.Top = pic5.Top;
					pic55.Left = pic5.Left;
				}
			}
		}

		/// <summary>
		/// Current-year checks run before last-year ones because each last-year check reads the
		/// visibility its current-year check has just set. The body is then sized to the link
		/// panel's bottom edge plus 8: with pnl_Link.Top at 18 and a height of 300, it becomes 326.
		/// </summary>
		public void CallCheckStatus()
		{
			CheckStatus1();
			CheckStatus2();
			CheckStatus3();
			CheckStatus4();
			CheckStatus5();
			CheckStatus11();
			CheckStatus22();
			CheckStatus33();
			CheckStatus44();
			CheckStatus55();
			pnl_Body.Height = pnl_Link.Top + pnl_Link.Height + 8;
		}
		/// <summary>
		/// Hides all four section panels and refreshes only the current-year marks; last-year marks
		/// are refreshed by CallCheckStatus. Always returns true.
		/// </summary>
		public bool PanelVisibleFalse()
		{
			pnl_DetailsofAssets.Visible = false;
			pnl_ClaimReliefSpouse.Visible = false;
			pnl_NetChargeableGain1stJan.Visible = false;
			pnl_NetChargeableGain1stOct.Visible = false;
			CheckStatus1();
			CheckStatus2();
			CheckStatus3();
			CheckStatus4();
			CheckStatus5();
			return true;
		}

		/// <summary>
		/// Does nothing while the home list is shown. Tag 1 opens the relief section, 2 the first
		/// chargeable-gain section and 3 goes through linkLabel5_Click. Any other tag saves and
		/// returns home.
		/// </summary>
		public void NextInvoke(int intUtag, object sender, EventArgs e)
		{
			if (boolHome != true)
			{
				if (intUtag == 1)
				{
					linkLabel3_Click(sender, e);
				}
				else if (intUtag == 2)
				{
					linkLabel4_Click(sender, e);
				}
				else if (intUtag == 3)
				{
					linkLabel5_Click(sender, e);
				}
				else
				{
					// ValidateAll is cleared before SaveData so that a true value afterwards comes
					// from this save. In that case the method returns and the current panel stays
					// open.
					ValidateAll = false;
					SaveData();
					if (ValidateAll == true)
					{
						return;
					}
					PanelVisibleFalse();
					pnl_Link.Visible = true;
					pnl_Body.Width = pnl_Link.Width + 2;
					// Home layout puts the link panel 18 from the top and makes the body 15 taller
					// than it. CallCheckStatus then recomputes the height as Top + Height + 8, so
					// a 300-high panel gives 315 and then 326.
					pnl_Link.Top = 18;
					pnl_Body.Height = pnl_Link.Height + 15;
					boolHome = true;
					// The matching btnEnabledTrue call is made by each link click when a section
					// opens.
					objPTaxDetails.btnEnabledFalse();
					CallCheckStatus();
				}
			}
		}
		/// <summary>
		/// Mirrors NextInvoke going backwards. Tag 2 opens the assets section, 3 the relief section
		/// and 4 the first chargeable-gain section. Any other tag saves and goes home; ValidateAll
		/// is not read here, so the home list is shown whatever SaveData sets.
		/// </summary>
		public void BackInvoke(int intUtag, object sender, EventArgs e)
		{
			if (boolHome != true)
			{
				if (intUtag == 2)
				{
					linkLabel1_Click(sender, e);
				}
				else if (intUtag == 3)
				{
					linkLabel3_Click(sender, e);
				}
				else if (intUtag == 4)
				{
					linkLabel4_Click(sender, e);
				}
				else
				{
					SaveData();
					PanelVisibleFalse();
					pnl_Link.Visible = true;
					pnl_Body.Width = pnl_Link.Width + 2;
					pnl_Link.Top = 18;
					pnl_Body.Height = pnl_Link.Height + 15;
					boolHome = true;
					objPTaxDetails.btnEnabledFalse();
					CallCheckStatus();
				}
			}
		}

		/// <summary>
		/// Opens the assets section. count takes the link's Tag through SetValue, and the link list
		/// is hidden. PanelVisibleFalse clears every section and refreshes the marks. The chosen
		/// panel is then shown 18 from the top, with the body sized to the panel's right and bottom
		/// edges.
		/// </summary>
		private void linkLabel1_Click(object sender, EventArgs e)
		{
			count = SetValue(linkLabel1.Tag);
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_DetailsofAssets.Visible = true;
			pnl_Body.Width = pnl_DetailsofAssets.Width + pnl_DetailsofAssets.Left;
			pnl_DetailsofAssets.Top = 18;
			pnl_Body.Height = pnl_DetailsofAssets.Top + pnl_DetailsofAssets.Height;
			txt_agricultural_cy.Focus();
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();
		}
		/// <summary>
		/// Same steps as linkLabel1_Click for the relief section, focusing its first amount field.
		/// </summary>
		private void linkLabel3_Click(object sender, EventArgs e)
		{
			count = SetValue(linkLabel3.Tag);
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_ClaimReliefSpouse.Visible = true;
			pnl_ClaimReliefSpouse.Top = 18;
			pnl_Body.Width = pnl_ClaimReliefSpouse.Width + pnl_ClaimReliefSpouse.Left;
			pnl_Body.Height = pnl_ClaimReliefSpouse.Top + pnl_ClaimReliefSpouse.Height;
			txt_residentreliefamount_cy.Focus();
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();
		}
		/// <summary>
		/// Same steps for the first chargeable-gain section, but focus is conditional.
		/// </summary>
		private void linkLabel4_Click(object sender, EventArgs e)
		{
			count = SetValue(linkLabel4.Tag);
			pnl_Link.Visible = false;
			PanelVisibleFalse();
			pnl_NetChargeableGain1stJan.Visible = true;
			pnl_NetChargeableGain1stJan.Top = 18;
			pnl_Body.Width = pnl_NetChargeableGain1stJan.Width + pnl_NetChargeableGain1stJan.Left;
			pnl_Body.Height = pnl_NetChargeableGain1stJan.Top + pnl_NetChargeableGain1stJan.Height;
			// Focus moves only when the sender's string form ends with this caption. For a
			// WinForms control that string ends with its Text, so a sender with different text
			// leaves focus where it was.
			if (sender.ToString().EndsWith("Net Chargeable Gain From 1st January 2010"))
			{
				txt_chargegainalowrtself_cy.Focus();
			}
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();
		}
	}
}
#endregion
