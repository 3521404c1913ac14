/*
 * Keeps the status markers of the self-employed income form in step with what has been entered,
 * and drives movement between its sections. Each CheckStatus method shows a picture when any field
 * or check box of its section holds a positive number or a tick. Most come in pairs, where the
 * second method looks at the _ly fields only when the first left its marker hidden, then moves its
 * own marker onto the first one's spot. CallCheckStatus runs every pair in order and lays out the
 * browse view, while PanelVisibleFalse hides all section panels and reruns the primary checks.
 * NextInvoke and BackInvoke either open a neighbouring section through the link handlers or
 * validate through the shared BriteRel.Validate flag, save and return to the browse view, with
 * boolHome recording which view is showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;

namespace Personal_TAX
{
	/// <summary>
	/// Description	: DLL Catalog - Self Employed Income - (T85)
	/// Functions	: CheckStatus Color, Check DataType or validate
	/// </summary>
	public partial class frmSelfEmployedIncome2022 : frm_Master
	{
		#region Check Status
		private void CheckStatus4() 
		{
			// An amount counts only when SetDoubleValue returns more than zero, so zero and
			// negative results leave the marker hidden. The early returns mean the final hide runs
			// only when neither amount is positive and neither check box is ticked.
			if (SetDoubleValue(this.txt_profitsassessed.Text.Trim()) > 0 || SetDoubleValue(this.txt_adjustedprofits.Text.Trim()) > 0) 
			{
				this.pic4.Visible = true;
				return;
			} 
			if(this.chk_havechangedperiod.Checked || this.chk_cessationoftrade.Checked)
			{
				this.pic4.Visible = true;
				return;
			}
			this.pic4.Visible = false;
		}

		private void CheckStatus5() 
		{
			// Any positive _cy amount shows pic5 and hides pic55, so the _cy marker wins over the
			// _ly marker that shares its spot. CheckStatus55 reads pic5.Visible, so this method
			// has to run before it.
			if (SetDoubleValue(this.txt_pswtPayment_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_pswtDeductions_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_pswtInterimRefunds_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_pswtRemainingRefunds_cy.Text.Trim()) > 0) 
			{
				this.pic5.Visible = true;
				this.pic55.Visible = false;
			}
			else
			{
				this.pic5.Visible = false;
			}
		}

		private void CheckStatus55() 
		{
			// Looks at the _ly amounts only while pic5 is hidden. This method only ever turns
			// pic55 on; hiding it again happens in CheckStatus5 when a _cy amount is positive.
			if (this.pic5.Visible == false)
			{
				if (SetDoubleValue(this.txt_pswtPayment_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_pswtDeductions_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_pswtInterimRefunds_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_pswtRemainingRefunds_ly.Text.Trim()) > 0)
				{
					this.pic55.Visible = true;
					// Copying pic5's Top and Left stacks both markers in one place, so at most one
					// of the pair is meant to show at that spot.
					this.pic55.Top = this.pic5.Top;
					this.pic55.Left = this.pic5.Left;
				}
			}
		}

		private void CheckStatus6() 
		{		
			// The marker is cleared first, so it ends up shown only if one of the branches below
			// finds content.
			this.pic6.Visible = false;
			// Either date control holding any text is enough, and the combo box and PPSN box are
			// then not looked at.
			if (this.dt_accountsfrom.Text.Trim().Length > 0 || this.dt_accountsto.Text.Trim().Length > 0)
			{
				this.pic6.Visible = true;
			}
			else
			{
				string temp = this.cmb_accountsyear.Text.Trim();
				string temp2 = this.txt_partnershipppsn.Text.Trim();
				// Trailing zeros are stripped before the length test, so an entry made only of
				// zeros counts as empty. For example, "0" becomes "" and leaves pic6 hidden, while
				// "2020" becomes "202" and still shows it.
				temp = temp.TrimEnd('0');
				temp2 = temp2.TrimEnd('0');
				if (temp.Length > 0 || temp2.Length > 0)
				{
					this.pic6.Visible = true;						
				}
			}
		}

		private void CheckStatus7()
		{
			// Mixes amounts with the chk_included_cy tick, so ticking the box alone is enough to
			// show pic7 even when every amount is zero.
			if (SetDoubleValue(txt_sales_cy.Text.Trim()) > 0 || chk_included_cy.Checked || SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_otherincome_cy.Text.Trim()) > 0) 
			{
				this.pic7.Visible = true;
				this.pic77.Visible = false;
				return;
			}
			this.pic7.Visible = false;
		}

		private void CheckStatus77()
		{
			// Same pattern as CheckStatus55: the _ly fields are considered only while pic7 is
			// hidden, and pic77 takes pic7's position.
			if (this.pic7.Visible == false)
			{
				if (SetDoubleValue(this.txt_sales_ly.Text.Trim()) > 0 || chk_included_ly.Checked || SetDoubleValue(this.txt_govnreceipts_ly.Text.Trim()) > 0 || SetDoubleValue(this.txt_otherincome_ly.Text.Trim()) > 0) 
				{
					this.pic77.Visible = true;
					this.pic77.Top = this.pic7.Top;
					this.pic77.Left = this.pic7.Left;
				}
			}
		}

		private void CheckStatus8()
		{
			// Either a purchases or a trade profit amount above zero marks the section. When both
			// are zero or blank, only pic8 is hidden, and pic88 is left for CheckStatus88 to
			// decide.
			if (SetDoubleValue(this.txt_purchases_cy.Text.Trim()) > 0 || SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim()) > 0) 
			{
				this.pic8.Visible = true;
				this.pic88.Visible = false;
				return;
			}
			this.pic8.Visible = false;
		}

		private void CheckStatus88()
		{
			if (this.pic8.Visible == false)
			{
				if (SetDoubleValue(this.txt_purchases_ly.Text.Trim()) > 0 || SetDoubleValue(this.txt_tradeprofit_ly.Text.Trim()) > 0) 
				{
					this.pic88.Visible = true;
					this.pic88.Top = this.pic8.Top;
					this.pic88.Left = this.pic8.Left;
				}
			}
		}

		private void CheckStatus9()
		{
			// Nine expense fields are tested, and the first positive one short-circuits the rest.
			// The neg field is held to the same greater-than-zero rule as the others.
			if (SetDoubleValue(this.txt_staffcosts_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_subcontractors_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_consproffees_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_depreciation_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_expensesother_cy.Text.Trim()) > 0)
			{
				this.pic9.Visible = true;
				this.pic99.Visible = false;
				return;
			}
			this.pic9.Visible = false;
		}

		private void CheckStatus99()
		{
			if (this.pic9.Visible == false)
			{
				if (SetDoubleValue(this.txt_staffcosts_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_subcontractors_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_consproffees_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_motortravelsubsist_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_repairsrenewals_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_depreciation_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_provisionbaddebts_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_provisionbaddebtsneg_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_expensesother_ly.Text.Trim()) > 0)
				{
					this.pic99.Visible = true;
					this.pic99.Top = this.pic9.Top;
					this.pic99.Left = this.pic9.Left;
				}
			}
		}

		private void CheckStatus10()
		{
			// Fourteen balance sheet fields feed pic10, each under the same greater-than-zero
			// rule. This includes the debit and credit pairs and the neg fields, so an entry
			// counts only if it parses above zero.
			if (SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_drawings_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_closingbalance_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_stock_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_debtors_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_bankdebit_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_bankcredit_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_assets_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_assetsneg_cy.Text.Trim()) > 0)
			{
				this.pic10.Visible = true;
				this.pic110.Visible = false;
				return;
			}
			this.pic10.Visible = false;
		}

		private void CheckStatus110()
		{
			if (this.pic10.Visible == false)
			{
				// Mirrors the fourteen _cy fields above with their _ly counterparts, and places
				// pic110 on pic10's spot when any of them is positive.
				if (SetDoubleValue(this.txt_capitalintroduced_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_drawings_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_closingbalance_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_closingbalanceneg_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_stock_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_debtors_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_bankdebit_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_bankcredit_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_clientaccbalancedebit_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_clientaccbalancecredit_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_creditorsaccruals_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_taxcreditors_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_assets_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_assetsneg_ly.Text.Trim()) > 0)
				{
					this.pic110.Visible = true;
					this.pic110.Top = this.pic10.Top;
					this.pic110.Left = this.pic10.Left;
				}
			}
		}

		private void CheckStatus12()
		{
			// Profit and loss are separate boxes, so a positive value in either one shows the
			// marker.
			if (SetDoubleValue(this.txt_profit_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_loss_cy.Text.Trim()) > 0)
			{
				this.pic12.Visible = true;
				this.pic122.Visible = false;
				return;
			}
			this.pic12.Visible = false;
		}

		private void CheckStatus122()
		{
			if (this.pic12.Visible == false)
			{
				if (SetDoubleValue(this.txt_profit_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_loss_ly.Text.Trim()) > 0)
				{
					this.pic122.Visible = true;
					this.pic122.Top = this.pic12.Top;
					this.pic122.Left = this.pic12.Left;
				}
			}
		}

		private void CheckStatus13()
		{
			// Five adjustment amounts are tested. Gains and losses on sale of assets are both
			// entered as positive figures to count.
			if (SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_donation_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim())> 0 ||
				SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim()) > 0)
			{
				this.pic13.Visible = true;
				this.pic133.Visible = false;
				return;
			}
			this.pic13.Visible = false;
		}

		private void CheckStatus133()
		{
			if (this.pic13.Visible == false)
			{
				if (SetDoubleValue(this.txt_motorexpenseless250_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_donation_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_lightheatphoneless250_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_gainssaleassets_ly.Text.Trim())> 0 ||
					SetDoubleValue(this.txt_losssaleassets_ly.Text.Trim()) > 0)
				{
					this.pic133.Visible = true;
					this.pic133.Top = this.pic13.Top;
					this.pic133.Left = this.pic13.Left;
				}
			}
		}

		private void CheckStatus14()
		{
			// Needs more than one character after trimming, so a note of a single character such
			// as "x" leaves pic14 hidden.
			if (medit_additionalnotetext.Text.Trim().Length > 1)
			{
				this.pic14.Visible = true;
				return;
			}
			this.pic14.Visible = false;
		}

		private void CheckStatus15()
		{
			// Any of the three _cy loss amounts being positive shows pic15 and hides pic150.
			// Otherwise pic150 is left for CheckStatus150.
			if (SetDoubleValue(this.txt_addunused_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_totalloss_cy.Text.Trim()) > 0 ||			
				SetDoubleValue(this.txt_currentloss_cy.Text.Trim()) > 0)
			{
				this.pic15.Visible = true;
				this.pic150.Visible = false;
				return;
			}
			this.pic15.Visible = false;
		}

		private void CheckStatus150()
		{
			if (this.pic15.Visible == false)
			{
				if (SetDoubleValue(this.txt_addunused_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_totalloss_ly.Text.Trim()) > 0 ||			
					SetDoubleValue(this.txt_currentloss_ly.Text.Trim()) > 0)
				{
					this.pic150.Visible = true;
					this.pic150.Top = this.pic15.Top;
					this.pic150.Left = this.pic15.Left;
				}
			}
		}

		private void CheckStatus16()
		{
			// Same primary pattern for the loss-use fields. CheckStatus160 has to follow this
			// call, because it reads pic16.Visible.
			if (SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim()) > 0 ||
				SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_priorloss_cy.Text.Trim()) > 0)
			{
				this.pic16.Visible = true;
				this.pic160.Visible = false;
				return;
			}
			this.pic16.Visible = false;
		}

		private void CheckStatus160()
		{
			if (this.pic16.Visible == false)
			{
				if (SetDoubleValue(this.txt_taxcredloss_ly.Text.Trim()) > 0 ||
					SetDoubleValue(this.txt_taxpayloss_ly.Text.Trim()) > 0 || 
					SetDoubleValue(this.txt_priorloss_ly.Text.Trim()) > 0)
				{
					this.pic160.Visible = true;
					this.pic160.Top = this.pic16.Top;
					this.pic160.Left = this.pic16.Left;
				}
			}
		}

		private void CheckStatus18()
		{
			
		}

		private void CheckStatus19()
		{
			// A single field decides this pair. A positive _cy PRSI amount shows pic19 and hides
			// pic190.
			if (SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim()) > 0)
			{
				this.pic19.Visible = true;
				this.pic190.Visible = false;
				return;
			}
			this.pic19.Visible = false;
		}

		private void CheckStatus190()
		{
			if (this.pic19.Visible == false)
			{
				if (SetDoubleValue(this.txt_amountofprsipaid_ly.Text.Trim()) > 0)
				{
					this.pic190.Visible = true;
					this.pic190.Top = this.pic19.Top;
					this.pic190.Left = this.pic19.Left;
				}
			}
		}

		private void CheckStatus20()
		{
			// Acts only while pic20 is hidden and only ever shows it. This method has no branch
			// that sets pic20 back to hidden.
			if (this.pic20.Visible == false)
			{
				if (SetDoubleValue(this.txt_successiontaxcredit.Text.Trim()) > 0 || this.chc_farmerbox.Checked || this.chk_successorbox.Checked || this.chk_confirmsuccessorage.Checked)
				{
					this.pic20.Visible = true;
				}
			}            
		}

		private void CheckStatusTerminalLoss()
		{
			// Shows pictureEdit1 when any terminal loss amount is positive, any of the six check
			// boxes is ticked, or the trade ceased date holds text. In that case it also hides
			// pictureEdit2.
			if (SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim()) > 0 || 
				this.chk_losssubsequentyrone_cy.Checked || 
				SetDoubleValue(this.txt_lossescarriedbacksubsequentyrone_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_cacarriedbacksubsequentyrone_cy.Text.Trim()) > 0 || 
				this.chk_claiminterimreliefsubsequentyrone_cy.Checked || 
				this.chk_taxsec395bsubsequentyrone_cy.Checked || 
				this.chk_losssubsequentyrtwo_cy.Checked || 
				SetDoubleValue(this.txt_lossescarriedbacksubsequentyrtwo_cy.Text.Trim()) > 0 || 
				SetDoubleValue(this.txt_cacarriedbacksubsequentyrtwo_cy.Text.Trim()) > 0 || 
				this.chk_taxsec395bsubsequentyrtwo_cy.Checked || 
				this.chk_claiminterimreliefsubsequentyrtwo_cy.Checked || 
				this.dt_datetradeceased_cy.Text.Trim().Length > 0 ||
				SetDoubleValue(this.txt_amountofsubsequentlossrelief_cy.Text.Trim()) > 0)
			{
				this.pictureEdit1.Visible = true;
				this.pictureEdit2.Visible = false;
				return;
			}
			this.pictureEdit1.Visible = false;
		}
		#endregion

		#region CheckStatus
		public void CallCheckStatus()
		{
			// Each primary check runs before its partner, because the partner reads the primary
			// marker's Visible value. Swapping the two calls of a pair would let a stale marker
			// decide.
			this.CheckStatus1();
			this.CheckStatus2();
			this.CheckStatus22();
			this.CheckStatus3();
			this.CheckStatus33();
			this.CheckStatus4();
			this.CheckStatus5();
			this.CheckStatus55();
			this.CheckStatus6();
			this.CheckStatus7();
			this.CheckStatus77();
			this.CheckStatus8();
			this.CheckStatus88();
			this.CheckStatus9();
			this.CheckStatus99();
			this.CheckStatus10();
			this.CheckStatus110();
			this.CheckStatus12();
			this.CheckStatus122();
			this.CheckStatus13();
			this.CheckStatus133();
			this.CheckStatus14();
			this.CheckStatus15();
			this.CheckStatus150();
			this.CheckStatus16();
			this.CheckStatus160();
			this.CheckStatus19();
			this.CheckStatus190();
			this.CheckStatus20();
			this.CheckStatusTerminalLoss();
			// Lays out the browse view. For example, with pnl_TradeBrowse 300 high and pnl_Link 40
			// high, the link panel sits at 18 + 300 + 5 = 323, and the body becomes 323 + 40 + 5 =
			// 368 high.
			this.pnl_Body.Width = pnl_TradeBrowse.Width + 15;
			this.pnl_TradeBrowse.Top = 18;
			this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
			this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
		}

		public void PanelVisibleFalse()
		{
			// Hides every section panel, so whichever handler runs next shows only the panels it
			// wants.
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
			this.pnl_Profitassessable.Visible = false;
			this.pnl_UnUsedLosses.Visible = false;
			this.pnl_ProfitGains.Visible = false;
			this.pnl_TerminalLossRelief.Visible = false;
			this.pnl_SpecReliefCap.Visible = false;
			this.pnl_SuccessionFarm.Visible = false;
			this.pnl_Farmer.Visible = false;
			this.pnl_FarmPartnership.Visible = false;
			this.pnl_QualifyingCert.Visible = false;

			// Reruns only the primary checks. These can hide a partner marker when their own
			// fields are filled, but they never show one.
			this.CheckStatus1();
			this.CheckStatus2();
			this.CheckStatus3();
			this.CheckStatus4();
			this.CheckStatus5();
			this.CheckStatus6();
			this.CheckStatus7();
			this.CheckStatus8();
			this.CheckStatus9();
			this.CheckStatus10();
			this.CheckStatus12();
			this.CheckStatus13();
			this.CheckStatus14();
			this.CheckStatus15();
			this.CheckStatus16();
			this.CheckStatus19();
            this.CheckStatus20();
        }
		#endregion

		#region Next/Back
		public void NextInvoke(int intUtag, object sender, EventArgs e)
		{
			// Navigation acts only while a section is open. At the browse view, boolHome is true
			// and both Next and Back do nothing.
			if (!this.boolHome)
			{
				// Tags 1 to 5 map to the link handler one number higher, so 3 calls
				// linkLabel4_Click. Any other value, including 0 or a tag past the last section,
				// falls to default.
				switch (intUtag)
				{
					case 1:
						this.linkLabel2_Click(sender, e);
						break;
					case 2:
						this.linkLabel3_Click(sender, e);
						break;
					case 3:
						this.linkLabel4_Click(sender, e);
						break;
					case 4:
						this.linkLabel5_Click(sender, e);
						break;
					case 5:
						this.linkLabel6_Click(sender, e);
						break;

					default:
						// Reset the shared flag so that a failure left over from an earlier run
						// cannot stop this save. Each validator sets BriteRel.Validate to
						// true on failure, and the first failure leaves the section open without
						// saving.
						BriteRel.Validate = false;
						this.ValidateTradeOwner();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateMoretradno();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateAccountsFromAccountsTo();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateNetProfitLoss();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateProfitYear();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateTradeOwner();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateMoretradno();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidatePRSIPaid();
						if (BriteRel.Validate)
						{
							break;
						}
						// Reached only when every validator left BriteRel.Validate false. The data
						// is saved before the panels are hidden and the browse view is rebuilt
						// with the same layout arithmetic as CallCheckStatus.
						this.SaveData();
						this.PanelVisibleFalse();
						this.pnl_Link.Visible = true;
						this.pnl_TradeBrowse.Visible = true;
						this.pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
						this.pnl_TradeBrowse.Top = 18;
						this.pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
						this.pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
						// Setting boolHome here makes later NextInvoke and BackInvoke calls no-ops
						// until a link handler opens a section again.
						this.boolHome = true;
						this.objPTaxDetails.btnEnabledFalse();
						this.LoadTradeDetails();
						this.CheckStatusFalse();
						this.CheckStatusAsTrade();
						break;
				}
			}
		}

		public void BackInvoke(int intUtag, object sender, EventArgs e)
		{
			if (!this.boolHome)
			{
				// Tags 2 to 6 map to the link handler one number lower, so 2 calls
				// linkLabel1_Click. Tag 1 and any other value fall to default, so stepping back
				// from the first section validates, saves and returns to the browse view.
				switch (intUtag)
				{
					case 2:
						this.linkLabel1_Click(sender, e);
						break;
					case 3:
						this.linkLabel2_Click(sender, e);
						break;
					case 4:
						this.linkLabel3_Click(sender, e);
						break;
					case 5:
						this.linkLabel4_Click(sender, e);
						break;
					case 6:
						this.linkLabel5_Click(sender, e);
						break;

					default:
						// As in NextInvoke, the flag is cleared before the chain, so only a
						// failure from this pass can stop the save.
						BriteRel.Validate = false;
						this.ValidateTradeOwner();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateMoretradno();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateAccountsFromAccountsTo();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateNetProfitLoss();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateProfitYear();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidateTradeOwner();
						if (BriteRel.Validate)
						{
							break;
						}
						this.ValidatePRSIPaid();
						if (BriteRel.Validate)
						{
							break;
						}
						this.SaveData();
						this.PanelVisibleFalse();
						pnl_Link.Visible = true;
						pnl_TradeBrowse.Visible = true;
						pnl_Body.Width = this.pnl_TradeBrowse.Width + 15;
						pnl_TradeBrowse.Top = 18;
						pnl_Link.Top = this.pnl_TradeBrowse.Top + this.pnl_TradeBrowse.Height + 5;
						pnl_Body.Height = this.pnl_Link.Top + this.pnl_Link.Height + 5;
						this.boolHome = true;
						this.objPTaxDetails.btnEnabledFalse();
						this.LoadTradeDetails();
						this.CheckStatusFalse();
						this.CheckStatusAsTrade();
						break;
				}
			}
		}
		#endregion

		#region Link
		private void linkLabel1_Click(object sender, EventArgs e)
		{
			count = SetValue(linkLabel1.Tag);
			// The browse and link panels are hidden before PanelVisibleFalse clears the sections,
			// so only the panels placed below end up visible.
			this.pnl_TradeBrowse.Visible = false;
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_PrimaryTradeDetails.Visible = true;
			this.pnl_PrimaryTradeDetails.Top = 18;
            // pnl_FarmPartnership is first parked at 359 so that pnl_ProfitAssessable2007 is
            // placed 18 below it. It is then moved directly under pnl_PrimaryTradeDetails. With a
            // farm panel 100 high, the profit panel sits at 359 + 100 + 18 = 477, whatever the
            // farm panel's final position.
            this.pnl_FarmPartnership.Top = 359;
			this.pnl_ProfitAssessable2007.Visible = true;
			this.pnl_ProfitAssessable2007.Top = this.pnl_FarmPartnership.Top + this.pnl_FarmPartnership.Height + 18;
            this.pnl_FarmPartnership.Visible = true;
			this.pnl_FarmPartnership.Top = this.pnl_PrimaryTradeDetails.Top + this.pnl_PrimaryTradeDetails.Height;
			this.pnl_Body.Width = this.pnl_ProfitAssessable2007.Width + 4;
			// The body is sized to end at the bottom of pnl_ProfitAssessable2007, which is the
			// lowest panel shown.
			this.pnl_Body.Height = this.pnl_ProfitAssessable2007.Top + this.pnl_ProfitAssessable2007.Height;
			
			// For a LinkLabel sender, ToString ends with the control's Text, so this picks the
			// first field of the section the user clicked. When the sender came through NextInvoke
			// or BackInvoke, neither text may match and focus is left unchanged.
			if (sender.ToString().EndsWith("Trade Details"))
			{
				this.chk_incomeforself.Focus();
			}
			else if (sender.ToString().EndsWith("Profit assessable in 2007"))
			{
				this.txt_adjustednetprofit_cy.Focus();
			}
			// Clearing boolHome lets NextInvoke and BackInvoke act again while this section is
			// open.
			this.boolHome = false;
			this.objPTaxDetails.btnEnabledTrue();
		}

		private void linkLabel2_Click(object sender, EventArgs e)
		{
			count = SetValue(linkLabel3.Tag);
			this.pnl_TradeBrowse.Visible = false;
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();

			// Three panels are stacked 2 pixels apart below a top margin of 18. Each Top is
			// computed from the panel above it, so changing one panel's height shifts the ones
			// beneath.
			this.pnl_CapitalAllowances2007.Visible = true;
			this.pnl_CapitalAllowances2007.Top = 18;

			this.pnl_Losses.Visible = true;
			this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;

			this.pnl_UnUsedLosses.Visible = true;
			this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height + 2;

			this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
			// The body height reaches 2 pixels past the bottom of pnl_UnUsedLosses, the last
			// stacked panel.
			this.pnl_Body.Height = (this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2);

			// Focus goes to the first input of whichever link was clicked, matched on the end of
			// the sender's text. An unmatched sender leaves focus where it was.
			if (sender.ToString().EndsWith("Losses"))
			{
				this.txt_addunused_cy.Focus();
			}
			else if (sender.ToString().EndsWith("Unused losses from a prior year"))
			{
				this.txt_priorloss_cy.Focus();
			}
			else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
			{
				this.chk_propertyincentive.Focus();
			}
			this.boolHome = false;
			this.objPTaxDetails.btnEnabledTrue();
		}
		#endregion
	}
}
