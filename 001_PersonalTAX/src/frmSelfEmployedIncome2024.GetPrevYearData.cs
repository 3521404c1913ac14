/*
 * Loads one trade's previous-year self-employed income record and copies it, formatted for
 * display, into the form's prior-year (_ly) controls. GetPrevYearData chooses a branch by trade
 * number and calls InitDatabaseField on that trade's objSelfEmployedIncomeN field. It then
 * replaces the field with what objSelfEmployedIncomeDBL.FetchPrevYearRecord returns for the
 * BriteRel connection, client, year IDs and tax year. Each stored value is written straight into a
 * shared control, and InitDatabaseField is called once more at the end. Amounts go through one of
 * four number patterns, so whether a zero shows blank or "0" depends on the pattern a box uses.
 * Text flags become checkbox states, and one numeric code becomes "Yes", "No" or empty text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using PersonalTAX;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2024 : frm_Master
	{
		#region User Methods

		/// <summary>
		/// Fills the prior-year (_ly) controls for one trade, numbered 1 to 8, from that trade's
		/// record for the year before BriteRel.TaxYear. All eight trades write into the same
		/// set of _ly controls, so the screen shows one trade's prior year at a time and the last
		/// call wins. A trade number outside 1 to 8 matches no branch, and every control keeps
		/// whatever it showed before. The branches differ only in which objSelfEmployedIncomeN
		/// field they use and in how trade 1 picks its fetch overload. A field added to one branch
		/// has to be added to all eight, or switching trades leaves the previous trade's value on
		/// screen.
		/// </summary>
		public void GetPrevYearData(int intCurrTradeNo, string strCurTradeDesc)
		{
			// One branch per trade slot. Each branch fetches into its own objSelfEmployedIncomeN
			// field, so loading one trade never replaces another trade's object.
			if(intCurrTradeNo == 1)
			{
				// This acts on the object the field holds now. The next statement replaces the
				// field's reference with whatever the fetch returns.
				objSelfEmployedIncome1.InitDatabaseField();
				// Only trade 1 checks the description. With text present it looks the trade up by
				// description. With an empty or blank description it uses the other overload,
				// which takes the trade number after PTaxYearID rather than first. Trades 2 to 8
				// always use the description overload, even when the description is empty. Trim()
				// means a description of only spaces counts as empty here. Trim() throws if
				// strCurTradeDesc is null, so callers must pass at least an empty string.
				if(strCurTradeDesc.Trim().Length > 0)
					objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(1, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				else
					objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				
				// The "#,###,###,###" pattern has no zero placeholder, so a value of zero renders
				// as an empty string, not "0". Example: 0 shows as "", 1234.5 shows as "1,235",
				// and 1234567 shows as "1,234,567". Any code that parses these boxes back has to
				// accept an empty string as zero. Group and decimal separators come from the
				// current culture.
				txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
				// Same blank-on-zero rule as the line above. Fractions are rounded to whole units
				// for display.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
				// A negative figure keeps its minus sign under this pattern, so -1500 shows as
				// "-1,500". Only a value that rounds to zero comes out empty. Adjusted net profit
				// and adjusted net loss are read from two separate fields, and nothing in this
				// method checks that only one of them is non-zero. A record holding both shows
				// both.
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();
				// The assets box and the negative-assets box on the next line come from two
				// separate fields. Neither is computed from the other here, so a change to one
				// stored value never moves the other box.
				txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
				// A fraction below one half rounds to zero and so also shows blank under this
				// pattern. For example, 0.4 gives an empty box while 0.6 gives "1". A blank box
				// therefore means the stored value lies strictly between -0.5 and 0.5, not that it
				// is exactly zero.
				txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###").ToString();
				// Values are shown rounded to whole units. The record keeps full precision, but
				// the text box does not.
				txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,###").ToString();
				// The bank credit and bank debit boxes are filled independently from their own
				// fields. No net bank balance is worked out in this method, so any total has to be
				// computed elsewhere from both fields.
				txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###").ToString();
				// The comma in the pattern only turns grouping on. The separator character comes
				// from the current culture, so under a culture whose group separator is a period,
				// 25000 shows as "25.000" rather than "25,000".
				txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###").ToString();
				// The pattern does not cap the number of digits. A value with more integer digits
				// than the pattern has placeholders still prints in full, with grouping carried
				// on, so 123456789012 shows as "123,456,789,012".
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###").ToString();
				// Client account credit and client account debit are another independent pair.
				// Each is taken straight from its own field of the fetched record, with no netting
				// between them.
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				// The closing balance and its negative counterpart on the next line are shown as
				// two separate boxes. Any check across them has to read both record fields, since
				// neither box holds the other's figure.
				txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###").ToString();
				// Consultancy and professional fees round to whole units like the boxes above. For
				// example, 1820.75 shows as "1,821".
				txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###").ToString();
				// The current, prior and total loss boxes all use the blank-on-zero pattern. An
				// empty box means zero, not missing data.
				txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,###").ToString();
				// Every box in this run reads a different field of the same freshly fetched
				// object, so the order of these lines does not change the values shown. Order
				// matters only if a line throws, because the boxes above it have already been
				// overwritten while those below still show the previous trade.
				txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,###").ToString();
				// Drawings use the same blank-on-zero pattern, so a record with no drawings leaves
				// this box empty rather than showing "0".
				txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###").ToString();
				// The figure is displayed as stored, rounded to whole units. No limit or
				// comparison is applied to it in this method, whatever the field's name suggests.
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();
				txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
				txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
				// Industrial, farm buildings and both slurry storage amounts share the
				// blank-on-zero pattern. A record with none of these shows four empty boxes, not
				// four zeros.
				txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome1.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome1.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome1.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
				// Motor travel and subsistence is shown after rounding; a value of 45.49 appears
				// as "45".
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
				// Prior loss, profit and profit for the year are shown independently. This method
				// does not recompute profit from sales and costs; it only displays the stored
				// results.
				txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
				txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
				// The bad-debt provision and its negative counterpart on the next line are, again,
				// two separate stored fields, each shown on its own.
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// The withholding figures keep up to four decimal places and always show at least
				// one integer digit. Example: 1234.5 shows as "1,234.5", 1234.56789 as
				// "1,234.5679", and 0 as "0". They are never blank, unlike the whole-unit boxes
				// above.
				txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
				// The payment, deductions and refund withholding boxes below share the same
				// four-decimal pattern. Keep them in step so the figures line up when read
				// together.
				txt_pswtPayment_ly.Text = objSelfEmployedIncome1.pswtPayment.ToString("#,###,###,###0.####").ToString();
				// The "####" part drops trailing zeros after the point, and the point itself
				// vanishes when no decimals remain. For example, 250.10 shows as "250.1" and 1000
				// shows as "1,000".
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome1.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome1.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome1.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				// Purchases, repairs and sales switch back to the whole-unit pattern with no zero
				// placeholder. These three boxes can be blank while the withholding boxes just
				// above show "0" for the same record.
				txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
				txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
				// The included flag is only set for tax years from 2023 on. For earlier years the
				// checkbox is not touched, so it keeps whatever state it had, which may be from a
				// trade loaded earlier.
				if(BriteRel.TaxYear >= 2023)
				{
					// Matches "YES" in any letter case, so "Yes" and "yes" also tick the box. Any
					// other text, including an empty string, clears it. ToUpper on a null value
					// throws, and this comparison is outside any try block.
					if (objSelfEmployedIncome1.included.ToUpper() == "YES")
					{
						// Reached only when the stored text upper-cases to exactly "YES". No
						// trimming is done, so "YES " with a trailing space falls through to the
						// else branch and clears the box.
						chk_included_ly.Checked = true;
					}
					else
					{
						// Any other text, including "Y" or "TRUE", clears the tick. The test is a
						// single string comparison, not a parse of a boolean value.
						chk_included_ly.Checked = false;
					}
				}
				// Back to the blank-on-zero whole-unit pattern.
				txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
				// Stock and the amounts after it return to the blank-on-zero pattern. They are
				// written after the checkbox step, so they update even in years before 2023, when
				// that step writes nothing.
				txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();
				// Trade profit is formatted like the other whole-unit amounts. A negative trade
				// profit shows with a leading minus, so -300 appears as "-300".
				txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
				txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();
				// From here most amounts use "#,###,###,##0". The trailing zero placeholder makes
				// zero show as "0" instead of blank. Example: 0 shows as "0", and 2500 shows as
				// "2,500".
				txt_specreliefcap_ly.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
				// Unlike the boxes above, these always show at least one digit. A value that
				// rounds to zero, such as 0.3, gives "0" here, where the earlier pattern would
				// give an empty box.
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
				// This box shows "0" for zero, unlike the balancing charges box near the top of
				// the branch, which goes blank for the same value. The two come from separate
				// fields.
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
				// Stallion and greyhound fees are only displayed. This method does no calculation
				// with either of them.
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                // Whole-unit display with "0" for zero, like the relief boxes around it.
                txt_livingCity_ly.Text = objSelfEmployedIncome1.livingCity.ToString("#,###,###,##0").ToString();
				// The amount and living-city relief boxes share the zero-showing pattern, so a
				// stored zero reads "0" here rather than blank.
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome1.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome1.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // The memo boxes take the stored text as is, with no number formatting. Calling
                // ToString() on a null string throws NullReferenceException.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome1.qualPremisesAddress.ToString();
                // Like the memo line above, this copies the stored text verbatim, so line breaks
                // or long text in the record reach the memo box unchanged.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome1.aggQualExpendDetail.ToString();
                // The combo's text is set from GetServiceDesc's result, not from the stored
                // serviceDescription value directly.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome1.serviceDescription);
				// The allowance and aggregate amount boxes show "0" for zero.
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc.ToString();
				// These two amounts use the zero-showing pattern as well; a stored 12000 appears
				// as "12,000".
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome1.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome1.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc;
				// The comma positions in "#,###,##,#0" do not control grouping. Any comma between
				// digit placeholders turns on the culture's standard grouping. Example: 1234567
				// shows as "1,234,567", and 0 shows as "0".
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// Same case-insensitive "YES" test as the included flag, but with no tax-year
				// condition. Any other value clears the box.
				if(objSelfEmployedIncome1.jointelection.ToUpper() == "YES")
				{
					// Ticked only on a case-insensitive match. Unlike the no-adjustment flag
					// further down, this test is not wrapped in try, so a null value ends the
					// method here. The lease boxes below then keep the values they had before.
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				// The number of leases is shown with plain ToString(), so there are no group
				// separators. Zero shows as "0".
				txt_numofleases_ly.Text = objSelfEmployedIncome1.numofleases.ToString();
				// The stored value has three states. 0 leaves the box empty, meaning no answer. 1
				// shows "Yes". Every other value, not only 2, shows "No".
				if(objSelfEmployedIncome1.lessorsassociatedenterprise == 0)
				{
					// Empty text for 0 makes the box look unanswered, which differs from the "No"
					// shown for other codes. Code that reads this box back must treat "" and "No"
					// as distinct answers.
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome1.lessorsassociatedenterprise == 1)
				{
					// The literal "Yes" is written as is, so this text does not depend on the
					// culture or on the number patterns used elsewhere.
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					// Negative codes and codes above 1 both land here, so -1 and 2 both show "No".
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// The lease and capital allowance amounts use the same grouping rule as the amount
				// of PRSI paid. Zero shows as "0".
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome1.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				// Lease payments follow the same pattern as the PRSI box: 0 shows "0" and 9876.4
				// rounds to "9,876".
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome1.actualleasepayments.ToString("#,###,##,#0").ToString();
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome1.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome1.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				// The relevant loss boxes show "0" for zero, unlike the loss boxes near the top,
				// which show blank.
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome1.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				// The used amount is shown next to the current relevant loss but is not checked
				// against it. A used figure larger than the loss is displayed as stored.
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome1.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome1.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome1.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome1.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				// The childcare or fitness building amount and its special relief figure on the
				// next line are two separate stored values, each rounded to whole units.
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// The read of the no-adjustment flag is wrapped in a try block, so a failure there
				// does not stop the remaining boxes below from being filled.
				try
				{
					// ToUpper on a null flag throws NullReferenceException, and the catch below
					// turns that into an unticked box. A null flag therefore looks the same on
					// screen as "NO".
					if(objSelfEmployedIncome1.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked= false;
					}
				}
				catch
				{
					// The catch takes every exception type and leaves the box unticked. The error
					// is not reported or rethrown, so the method carries on with the adjustment
					// boxes.
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				// The adjustment and cost amounts that follow show "0" for zero.
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome1.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				// These adjustment amounts come after the try block, so they are reached whether
				// or not the flag read threw.
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome1.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome1.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome1.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome1.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				// Additional costs follow the zero-showing pattern; 1500.7 shows as "1,501".
				txt_additionalCosts_ly.Text = objSelfEmployedIncome1.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome1.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome1.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome1.expensesothernegative.ToString("#,###,###,##0").ToString();
				// This is the last box in the trade 1 branch. Anything added for display has to
				// come before the closing InitDatabaseField call, which runs on the fetched object
				// once the screen is filled.
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome1.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after every control is filled. Nothing it changes on the record can reach
				// the screen during this call. From here on the _ly controls, not this field, hold
				// what the user sees.
				objSelfEmployedIncome1.InitDatabaseField();
			}
			else if(intCurrTradeNo == 2)
			{
				// Acts on the object trade 2's field holds before the fetch replaces the
				// reference.
				objSelfEmployedIncome2.InitDatabaseField();
				// Unlike trade 1, trade 2 always fetches by description, even when strCurTradeDesc
				// is empty. If the fetch returned null, every following line would throw
				// NullReferenceException.
				objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(2, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// Same formats as trade 1. Whole-unit boxes here show blank for zero.
				txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
				// Trade 2 fills exactly the same controls as trade 1, in the same order. After
				// this branch completes, no prior-year value from another trade remains on screen,
				// except the included checkbox in years before 2023.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,###").ToString();
				// An empty assets box for trade 2 means the stored value rounds to zero, not that
				// the fetch failed. A stored 750 appears as "750".
				txt_assets_ly.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,###").ToString();
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				// The closing-balance pair reads only trade 2's own record. In this method it is
				// never carried over from, or combined with, another trade's balances.
				txt_closingbalance_ly.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,###").ToString();
				// Drawings for trade 2 are rounded for display; 2200.3 appears as "2,200".
				txt_drawings_ly.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###").ToString();
				txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###").ToString();
				txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome2.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome2.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome2.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,###").ToString();
				// Prior loss, profit and profit for the year come only from trade 2's record.
				// Nothing in this method sums them across trades.
				txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,###").ToString();
				txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// The withholding boxes keep up to four decimal places and show "0" for zero.
				txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
				// For trade 2, a payment of 1500.25 shows as "1,500.25". A payment of 0.00001
				// shows as "0", because only four decimals are kept and the remaining digits round
				// away.
				txt_pswtPayment_ly.Text = objSelfEmployedIncome2.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome2.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome2.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome2.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
				// Sales use the blank-on-zero pattern even though they sit right after the
				// four-decimal group, so zero sales show an empty box here.
				txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
				// The included checkbox is only written for tax years from 2023 on. Otherwise it
				// keeps its earlier state.
				if(BriteRel.TaxYear >= 2023)
				{
					if (objSelfEmployedIncome2.included.ToUpper() == "YES")
					{
						// Set only when the tax-year gate above passes and trade 2's stored text
						// is "YES" in some letter case.
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				// Staff costs resume the whole-unit, blank-on-zero pattern after the included
				// checkbox step, which writes to no text box.
				txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();
				txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
				txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();
				// From here, zero shows as "0" rather than blank.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
				// A negative relief amount keeps its sign, so -800 shows as "-800".
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome2.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome2.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome2.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // Memo text is copied without any formatting. ToString() on a string returns that
                // same string, so the box receives the stored text exactly.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome2.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome2.aggQualExpendDetail.ToString();
                // The combo's text comes from GetServiceDesc's result for trade 2's stored value.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome2.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc.ToString();
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome2.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome2.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc;
				// Grouping follows the culture regardless of where the commas sit in the pattern.
				// For example, 45000 shows as "45,000".
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// The comparison runs on the upper-cased text, so "yes" ticks the box while "Y"
				// does not.
				if(objSelfEmployedIncome2.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome2.numofleases.ToString();
				// 0 shows an empty box, 1 shows "Yes", and any other value shows "No".
				if(objSelfEmployedIncome2.lessorsassociatedenterprise == 0)
				{
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome2.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// Deductible and actual lease payments are shown side by side from separate
				// fields. This method does not derive one from the other.
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome2.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome2.actualleasepayments.ToString("#,###,##,#0").ToString();
				// Deemed capital expenditure rounds to whole units like the lease boxes; 1234.49
				// shows as "1,234".
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome2.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome2.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				// The relevant loss boxes move back to the "##0" pattern. For whole values it
				// gives the same text as the lease pattern, for example "5,000" for 5000 and "0"
				// for zero, so the two patterns differ only in how they are written.
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome2.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome2.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome2.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome2.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome2.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// Only this flag read is inside a try block.
				try
				{
					// ToUpper runs inside the try, so if trade 2's flag is null the exception is
					// caught and the box is cleared.
					if(objSelfEmployedIncome2.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				// Reached whether or not the flag read above failed, since the catch swallows any
				// exception from it.
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome2.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome2.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome2.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome2.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome2.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				txt_additionalCosts_ly.Text = objSelfEmployedIncome2.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome2.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome2.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome2.expensesothernegative.ToString("#,###,###,##0").ToString();
				// Farm safety equipment is the last control trade 2 fills before its closing
				// InitDatabaseField call.
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome2.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after the controls are filled, so it cannot change what trade 2 shows on
				// screen.
				objSelfEmployedIncome2.InitDatabaseField();
			}
			else if(intCurrTradeNo == 3)
			{
				// Acts on trade 3's current object before the fetch replaces it.
				objSelfEmployedIncome3.InitDatabaseField();
				// Trade 3 always uses the description overload. There is no empty-description
				// fallback here, unlike trade 1.
				objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(3, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// Zero renders as an empty string in the boxes using the "#,###,###,###" pattern.
				txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
				// Trade 3's figures overwrite whatever trade 1 or 2 left in the shared _ly
				// controls. If trade 3 holds zero here, this box becomes empty rather than keeping
				// the old figure.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();
				txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,###").ToString();
				// Client account credit for trade 3 is shown without reference to the debit on the
				// next line; both can be filled at once.
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				txt_closingbalance_ly.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,###").ToString();
				// Donations for trade 3 are rounded to whole units; 300.6 appears as "301".
				txt_donation_ly.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,###").ToString();
				txt_drawings_ly.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###").ToString();
				txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###").ToString();
				// Machinery and the building amounts that follow share the whole-unit pattern, so
				// trade 3 with no machinery shows an empty box.
				txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome3.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome3.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome3.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,###").ToString();
				txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,###").ToString();
				txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// Up to four decimals. For example, 12.3 shows as "12.3" and 0 shows as "0".
				txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
				// The "0" before the point guarantees a leading digit, so 0.75 shows as "0.75",
				// not ".75".
				txt_pswtPayment_ly.Text = objSelfEmployedIncome3.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome3.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome3.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome3.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
				// Sales for trade 3 appear rounded and grouped, so 58000.4 shows as "58,000".
				txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
				// This tax-year gate applies only to the included checkbox. For years before 2023
				// the checkbox keeps whatever state it had.
				if(BriteRel.TaxYear >= 2023)
				{
					// For trade 3 in a year from 2023 on, the checkbox always ends up either
					// ticked or cleared, whatever it showed before.
					if (objSelfEmployedIncome3.included.ToUpper() == "YES")
					{
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();
				// The trade profit box shows only trade 3's stored figure. Nothing in this method
				// adds it to other trades' profits.
				txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
				// Total loss shows blank for zero, while the relevant loss boxes later in this
				// branch show "0". Both kinds of box can be on screen at once for the same record.
				txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();
				// The trailing zero placeholder means these boxes show "0" for zero.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				// Stallion and greyhound fee amounts for trade 3 are display only, shown as "0"
				// when zero.
				txt_stallionfees_ly.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome3.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome3.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome3.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // The premises address is copied as stored. If this line throws, the combo and
                // every box below it keep the prior-year values that were on screen before trade 3
                // was loaded.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome3.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome3.aggQualExpendDetail.ToString();
                // The combo text is whatever GetServiceDesc returns for trade 3's stored
                // serviceDescription. The stored value itself is not written to any control.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome3.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc.ToString();
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome3.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome3.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc;
				// A PRSI figure of 0.4 rounds to "0" under this pattern, not to an empty box.
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// Any case of "YES" ticks the box, and any other text clears it.
				if(objSelfEmployedIncome3.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome3.numofleases.ToString();
				// This is a three-way mapping. Only exactly 1 gives "Yes", and everything except 0
				// and 1 gives "No".
				if(objSelfEmployedIncome3.lessorsassociatedenterprise == 0)
				{
					// Clearing the box for code 0 removes any "Yes" or "No" left by an earlier
					// trade.
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome3.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// Trade 3's deductible lease payments come straight from the record. The actual
				// payments on the next line are not used to limit them here.
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome3.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome3.actualleasepayments.ToString("#,###,##,#0").ToString();
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome3.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome3.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome3.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome3.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome3.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome3.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome3.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// This special relief figure is filled before the try block, so a failing flag
				// read cannot leave it showing an earlier trade's value.
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// If reading the flag fails, the remaining boxes are still filled.
				try
				{
					// Only "YES" after upper-casing ticks this box. "NO", an empty string, any
					// other text and an exception all leave it cleared.
					if(objSelfEmployedIncome3.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				// From here to the end of the branch, no step is skipped because of the flag read,
				// since its catch swallows any failure.
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome3.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome3.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome3.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome3.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome3.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				txt_additionalCosts_ly.Text = objSelfEmployedIncome3.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome3.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome3.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome3.expensesothernegative.ToString("#,###,###,##0").ToString();
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome3.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after the screen is filled, so it cannot alter trade 3's displayed figures.
				objSelfEmployedIncome3.InitDatabaseField();
			}
			else if(intCurrTradeNo == 4)
			{
				// Acts on trade 4's existing object before the fetch replaces the reference.
				objSelfEmployedIncome4.InitDatabaseField();
				// Trade 4 fetches by description even when the description is empty.
				objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(4, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// Whole-unit display. A zero amount leaves the box blank.
				txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
				// Every line in this branch reads objSelfEmployedIncome4. If a line here named
				// another trade's field, trade 4 would show that trade's figure, and no error
				// would be raised.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();
				txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,###").ToString();
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				// A closing balance of 1000000 shows as "1,000,000"; a negative closing balance
				// keeps its minus sign.
				txt_closingbalance_ly.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,###").ToString();
				txt_drawings_ly.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###").ToString();
				// Loss for trade 4 is blank when zero, so a trade 4 record with a profit and no
				// loss shows a filled profit box and an empty loss box.
				txt_loss_ly.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###").ToString();
				txt_machinery_ly.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome4.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome4.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome4.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###").ToString();
				// Motor travel and subsistence uses the same rounding as the rest of the group, so
				// 45.6 shows as "46".
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome4.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,###").ToString();
				txt_priorloss_ly.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,###").ToString();
				txt_profit_ly.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// Up to four decimal places, with "0" for zero.
				txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
				// Four decimals are the most this pattern shows; a fifth decimal place is rounded
				// into the fourth before display.
				txt_pswtPayment_ly.Text = objSelfEmployedIncome4.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome4.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome4.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome4.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
				txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
				// The included checkbox changes only for tax years from 2023 on.
				if(BriteRel.TaxYear >= 2023)
				{
					// Because of the gate, years before 2023 never read trade 4's included value,
					// so a null value there cannot throw in an earlier year.
					if (objSelfEmployedIncome4.included.ToUpper() == "YES")
					{
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();
				txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
				// Total loss for trade 4 is shown as stored. It is not recomputed from current and
				// prior loss in this method.
				txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();
				// These boxes show "0" for zero, not blank.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
				// The living-city amount for trade 4 shows "0" at zero, matching the relief boxes
				// beside it.
				txt_livingCity_ly.Text = objSelfEmployedIncome4.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome4.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome4.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // Address text is assigned whole, so a multi-line stored address arrives in the
                // memo with its line breaks.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome4.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome4.aggQualExpendDetail.ToString();
                // GetServiceDesc is called once in this branch, with trade 4's stored
                // serviceDescription, and its return value replaces the combo's text.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome4.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc.ToString();
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome4.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome4.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc;
				// The PRSI amount for trade 4 uses the culture's standard grouping, so 1234567.8
				// rounds to "1,234,568".
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// Compared case-insensitively against "YES".
				if(objSelfEmployedIncome4.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome4.numofleases.ToString();
				// 0 gives an empty box, 1 gives "Yes", and every other value gives "No".
				if(objSelfEmployedIncome4.lessorsassociatedenterprise == 0)
				{
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome4.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					// Codes other than 0 and 1 cannot be told apart on screen, since they all
					// produce the same "No" text.
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome4.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome4.actualleasepayments.ToString("#,###,##,#0").ToString();
				// Deemed capital expenditure for trade 4 is displayed, not calculated. The lease
				// figures above are not combined into it here.
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome4.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome4.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome4.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome4.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				// Energy-efficient equipment and the two machinery amounts after it show "0" when
				// zero, so none of the three is blank after a load.
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome4.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome4.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome4.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// The flag read is guarded by a try block, so the lines after it still run.
				try
				{
					// If this read throws for any reason, including a null flag, the catch below
					// clears the box and execution moves on to the carbon tax box.
					if(objSelfEmployedIncome4.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome4.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome4.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome4.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome4.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome4.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				// Reached once the flag read finishes, whether it succeeded or its exception was
				// caught.
				txt_additionalCosts_ly.Text = objSelfEmployedIncome4.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome4.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome4.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome4.expensesothernegative.ToString("#,###,###,##0").ToString();
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome4.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after the controls are set, so it cannot change what trade 4 shows.
				objSelfEmployedIncome4.InitDatabaseField();
			}
			else if(intCurrTradeNo == 5)
			{
				// Acts on trade 5's object held before the fetch.
				objSelfEmployedIncome5.InitDatabaseField();
				// Trade 5 always uses the description overload, even for an empty description.
				objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(5, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// The "#,###,###,###" pattern shows zero as blank, and rounds 99.5 to "100".
				txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
				// Trade 5's adjusted net loss is written even when it is zero, as an empty string,
				// which clears any figure a previous trade left in this box.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();
				txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,###").ToString();
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				// The closing balance pair for trade 5 is formatted independently, so one box can
				// be blank while the other shows a figure.
				txt_closingbalance_ly.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,###").ToString();
				txt_drawings_ly.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###").ToString();
				txt_loss_ly.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###").ToString();
				// Machinery for trade 5 is grouped by the culture; 15000 appears as "15,000".
				txt_machinery_ly.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome5.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome5.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome5.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome5.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,###").ToString();
				txt_priorloss_ly.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,###").ToString();
				// Profit shows blank at zero. A profit of 0.49 also shows blank, since it rounds
				// to zero.
				txt_profit_ly.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// Withholding amounts keep up to four decimals.
				txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
				// The payment withholding amount for trade 5 can show a fraction, unlike the
				// profit and sales boxes. 99.99 shows "99.99" here but would show "100" under the
				// whole-unit pattern.
				txt_pswtPayment_ly.Text = objSelfEmployedIncome5.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome5.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome5.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome5.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
				txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
				// For tax years before 2023 the included checkbox is left as it was.
				if(BriteRel.TaxYear >= 2023)
				{
					// A stored "Yes" or "yes" ticks the box because ToUpper runs before the
					// comparison.
					if (objSelfEmployedIncome5.included.ToUpper() == "YES")
					{
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				// Staff costs and the rest of this group are written after the included step, so
				// in years before 2023 they still update even though the checkbox does not.
				txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();
				txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
				txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();
				// Zero displays as "0" from this block on.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
				txt_livingCity_ly.Text = objSelfEmployedIncome5.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome5.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome5.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // If trade 5's qualifying premises address is an empty string, the memo is
                // cleared. It never keeps another trade's text after this line runs.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome5.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome5.aggQualExpendDetail.ToString();
                // The combo's text for trade 5 is replaced on every load with whatever
                // GetServiceDesc returns.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome5.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc.ToString();
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome5.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome5.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc;
				// The PRSI amount for trade 5 follows the other zero-showing patterns, so the box
				// always holds at least "0".
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// "yes", "Yes" and "YES" all tick the box.
				if(objSelfEmployedIncome5.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome5.numofleases.ToString();
				// The stored value is a three-way code, not a boolean.
				if(objSelfEmployedIncome5.lessorsassociatedenterprise == 0)
				{
					// Code 0 writes an empty string, the same text a blank whole-unit amount box
					// shows. Here, though, it means no answer rather than zero.
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome5.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// Each lease figure is read from its own field. Changing the pattern here changes
				// only the display, not the stored value.
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome5.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome5.actualleasepayments.ToString("#,###,##,#0").ToString();
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome5.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome5.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				// Current relevant loss and the amount used are shown as two independent boxes.
				// The remaining amount is not computed in this method.
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome5.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome5.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome5.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome5.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome5.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// Reading this flag is the only step wrapped in try.
				try
				{
					// An empty flag string upper-cases to empty and clears the box without any
					// exception.
					if(objSelfEmployedIncome5.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome5.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome5.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome5.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome5.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome5.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				// Other subcontractors, rent payable and the negative other-expenses amount
				// follow, all showing "0" for zero.
				txt_additionalCosts_ly.Text = objSelfEmployedIncome5.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome5.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome5.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome5.expensesothernegative.ToString("#,###,###,##0").ToString();
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome5.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after display, so it cannot change what trade 5 shows.
				objSelfEmployedIncome5.InitDatabaseField();
			}
			else if(intCurrTradeNo == 6)
			{
				// Acts on trade 6's previous object before it is replaced.
				objSelfEmployedIncome6.InitDatabaseField();
				// Trade 6 looks up by description, with no fallback for an empty description.
				objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(6, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// Blank for zero, rounded to whole units.
				txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
				// Trade 6 writes to the same text boxes trades 1 to 5 use. The number passed to
				// GetPrevYearData decides whose record appears in them.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();
				txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###").ToString();
				// Client account balances for trade 6 use blank-on-zero, so an empty credit box
				// and an empty debit box mean both stored values round to zero.
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				txt_closingbalance_ly.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,###").ToString();
				txt_drawings_ly.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###").ToString();
				txt_loss_ly.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###").ToString();
				// Machinery and the building amounts below show the rounded stored values, so
				// 2499.7 shows as "2,500".
				txt_machinery_ly.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome6.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome6.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome6.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome6.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,###").ToString();
				txt_priorloss_ly.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,###").ToString();
				// Profit for trade 6 is rounded to the nearest whole unit, so 10.6 appears as
				// "11".
				txt_profit_ly.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// Four-decimal withholding display. For example, 0.125 shows as "0.125".
				txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
				// A withholding payment of 12345.6789 for trade 6 keeps all four of its decimals
				// and shows as "12,345.6789".
				txt_pswtPayment_ly.Text = objSelfEmployedIncome6.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome6.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome6.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome6.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
				txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
				// The checkbox is written only from tax year 2023.
				if(BriteRel.TaxYear >= 2023)
				{
					// This is the only checkbox step gated on BriteRel.TaxYear. The joint election
					// and no-adjustment checkboxes further down are written for every year.
					if (objSelfEmployedIncome6.included.ToUpper() == "YES")
					{
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();
				// A trade profit of 0 gives an empty box, while 0.6 gives "1".
				txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
				txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();
				// "0" is shown for zero amounts from here.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
				// Balancing charges not relieved show "0" for zero, unlike the balancing charges
				// box near the top of this branch, which goes blank. The two come from separate
				// fields.
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
				txt_livingCity_ly.Text = objSelfEmployedIncome6.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome6.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome6.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // The memo receives trade 6's premises address exactly as stored, with no trimming
                // of leading or trailing spaces.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome6.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome6.aggQualExpendDetail.ToString();
                // GetServiceDesc receives trade 6's serviceDescription as stored; how the value is
                // mapped is decided there, not in this branch.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome6.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc.ToString();
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome6.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome6.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc;
				// The PRSI pattern has one fewer placeholder than the relief boxes but gives the
				// same text for every value: standard grouping, at least one digit, and no
				// decimals.
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// Case-insensitive "YES" test. Anything else clears the box.
				if(objSelfEmployedIncome6.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome6.numofleases.ToString();
				// Values other than 0 and 1 are all shown as "No".
				if(objSelfEmployedIncome6.lessorsassociatedenterprise == 0)
				{
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome6.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// Lease figures for trade 6 are rounded to whole units for display, so 1999.9
				// shows as "2,000".
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome6.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome6.actualleasepayments.ToString("#,###,##,#0").ToString();
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome6.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome6.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome6.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome6.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome6.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome6.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome6.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				// The childcare or fitness building amount and its special relief figure on the
				// next line are two separate stored values.
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// The remaining boxes are filled even if this flag read fails.
				try
				{
					// A failure on this line skips straight to the catch. The catch only decides
					// the checkbox state and touches no text box.
					if(objSelfEmployedIncome6.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				// The carbon tax deduction and the add-backs and deductions below are display
				// only. This method does not adjust net profit with them.
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome6.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome6.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome6.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome6.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome6.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				txt_additionalCosts_ly.Text = objSelfEmployedIncome6.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome6.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome6.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome6.expensesothernegative.ToString("#,###,###,##0").ToString();
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome6.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after the screen is filled, so it cannot change trade 6's displayed
				// figures.
				objSelfEmployedIncome6.InitDatabaseField();
			}
			else if(intCurrTradeNo == 7)
			{
				// Acts on trade 7's object held before the fetch.
				objSelfEmployedIncome7.InitDatabaseField();
				// Trade 7 fetches by description even when it is empty.
				objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(7, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// Zero shows as an empty box in this group.
				txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
				// Adjusted net loss for trade 7: 0 clears the box, 250 shows "250", and -250 shows
				// "-250".
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();
				txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,###").ToString();
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				txt_closingbalance_ly.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,###").ToString();
				txt_drawings_ly.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,###").ToString();
				// Other expenses for trade 7 use blank-on-zero, while the negative other-expenses
				// box at the end of the branch uses the "0" pattern. The two boxes can therefore
				// show zero differently.
				txt_expensesother_ly.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###").ToString();
				txt_loss_ly.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###").ToString();
				txt_machinery_ly.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome7.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome7.slurrystorageamta.ToString("#,###,###,###").ToString();
				// The second slurry storage amount is independent of the first, and each shows its
				// own stored figure.
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome7.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome7.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,###").ToString();
				txt_priorloss_ly.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,###").ToString();
				// Profit for trade 7 is grouped by the culture, so 2500000 shows as "2,500,000".
				txt_profit_ly.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// Up to four decimal places, with "0" for zero.
				txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
				// Trade 7 payments show fractions up to four places. Anything beyond the fourth
				// decimal is rounded before display.
				txt_pswtPayment_ly.Text = objSelfEmployedIncome7.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome7.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome7.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome7.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###").ToString();
				txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###").ToString();
				// The included checkbox is left unchanged for tax years before 2023.
				if(BriteRel.TaxYear >= 2023)
				{
					// With a tax year from 2023 on and a stored "YES", the box is ticked for trade
					// 7, whatever the earlier load left there.
					if (objSelfEmployedIncome7.included.ToUpper() == "YES")
					{
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###").ToString();
				txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###").ToString();
				txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###").ToString();
				// Zero shows as "0" in this group.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
				txt_livingCity_ly.Text = objSelfEmployedIncome7.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome7.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome7.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // Trade 7's memo texts are assigned one after the other. If the first throws on a
                // null address, the detail memo keeps the text shown before.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome7.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome7.aggQualExpendDetail.ToString();
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome7.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc.ToString();
				// The other special relief capital amount for trade 7 is rounded to whole units,
				// so 3000.4 shows as "3,000".
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome7.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome7.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc;
				// The pattern keeps the sign, so PRSI paid of -1200 for trade 7 shows as "-1,200".
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// "YES" in any case ticks the box.
				if(objSelfEmployedIncome7.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome7.numofleases.ToString();
				// 0 gives empty, 1 gives "Yes", and anything else gives "No".
				if(objSelfEmployedIncome7.lessorsassociatedenterprise == 0)
				{
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome7.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// Trade 7's deductible lease payments are rounded, so 700.2 shows "700".
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome7.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome7.actualleasepayments.ToString("#,###,##,#0").ToString();
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome7.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome7.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome7.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome7.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				// Energy-efficient equipment and both machinery amounts for trade 7 always show at
				// least "0", so none of these three boxes is blank after a successful load.
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome7.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome7.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome7.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// This flag read runs inside try, so a failure does not stop the fill.
				try
				{
					// The check and both Checked assignments sit inside one try. Any exception
					// leaves the box in the state the catch sets, which is unticked.
					if(objSelfEmployedIncome7.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome7.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome7.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome7.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome7.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome7.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				// Additional costs for trade 7: 0 shows "0" and 1500.7 shows "1,501".
				txt_additionalCosts_ly.Text = objSelfEmployedIncome7.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome7.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome7.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome7.expensesothernegative.ToString("#,###,###,##0").ToString();
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome7.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after display, so it cannot change trade 7's shown values.
				objSelfEmployedIncome7.InitDatabaseField();
			}
			else if(intCurrTradeNo == 8)
			{
				// Acts on trade 8's object held before the fetch.
				objSelfEmployedIncome8.InitDatabaseField();
				// Trade 8 is the highest trade slot, and it also always fetches by description.
				objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(8, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
				// Blank for zero, rounded to whole units.
				txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
				// Adjusted net loss for trade 8 goes blank at zero, and a value of 0.2 also goes
				// blank after rounding.
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();
				txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
				txt_assetsneg_ly.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,###").ToString();
				txt_balcharges_ly.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,###").ToString();
				txt_bankcredit_ly.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,###").ToString();
				txt_bankdebit_ly.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,###").ToString();
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,###").ToString();
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,###").ToString();
				// A closing balance of 43000 for trade 8 shows as "43,000". The negative closing
				// balance below is read from its own field.
				txt_closingbalance_ly.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,###").ToString();
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,###").ToString();
				txt_consproffees_ly.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,###").ToString();
				txt_currentloss_ly.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,###").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,###").ToString();
				txt_depreciation_ly.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,###").ToString();
				txt_donation_ly.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,###").ToString();
				txt_drawings_ly.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,###").ToString();
				txt_expensesother_ly.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,###").ToString();
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,###").ToString();
				txt_govnreceipts_ly.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###").ToString();
				// Under the blank pattern, a stored loss of 0 and a stored loss of 0.3 look the
				// same on screen for trade 8.
				txt_loss_ly.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,###").ToString();
				txt_losssaleassets_ly.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###").ToString();
				txt_machinery_ly.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,###").ToString();
				txt_industrial_ly.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,###").ToString();
				txt_farmbuildingsamt_ly.Text = objSelfEmployedIncome8.farmbuildingsamt.ToString("#,###,###,###").ToString();
				txt_slurrystorageamta_ly.Text = objSelfEmployedIncome8.slurrystorageamta.ToString("#,###,###,###").ToString();
				txt_slurrystorageamtb_ly.Text = objSelfEmployedIncome8.slurrystorageamtb.ToString("#,###,###,###").ToString();
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###").ToString();
				txt_other_ly.Text = objSelfEmployedIncome8.other.ToString("#,###,###,###").ToString();
				txt_otherincome_ly.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,###").ToString();
				txt_priorloss_ly.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,###").ToString();
				// Profit for trade 8 is shown rounded, so 1234.4 appears as "1,234".
				txt_profit_ly.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,###").ToString();
				txt_profityear_ly.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,###").ToString();
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###").ToString();
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
				// Four-decimal withholding display.
				txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
				// For trade 8, 0 shows "0" and 0.5 shows "0.5" in the withholding boxes, so they
				// are never empty.
				txt_pswtPayment_ly.Text = objSelfEmployedIncome8.pswtPayment.ToString("#,###,###,###0.####").ToString();
				txt_pswtDeductions_ly.Text = objSelfEmployedIncome8.pswtDeductions.ToString("#,###,###,###0.####").ToString();
				txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome8.pswtInterimRefunds.ToString("#,###,###,###0.####").ToString();
				txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome8.pswtRemainingRefunds.ToString("#,###,###,###0.####").ToString();
				txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###").ToString();
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###").ToString();
				txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###").ToString();
				// The included checkbox is only written from tax year 2023.
				if(BriteRel.TaxYear >= 2023)
				{
					if (objSelfEmployedIncome8.included.ToUpper() == "YES")
					{
						chk_included_ly.Checked = true;
					}
					else
					{
						chk_included_ly.Checked = false;
					}
				}
				// Staff costs and stock for trade 8 resume blank-on-zero; 18000 shows "18,000".
				txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###").ToString();
				txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###").ToString();
				txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###").ToString();
				txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###").ToString();
				txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###").ToString();
				txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###").ToString();
				txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###").ToString();
				txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###").ToString();
				// Total loss is the last blank-on-zero box in this branch. Every amount after it
				// shows at least "0" for zero, and so does the lease count.
				txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###").ToString();
				// Zero shows as "0" from here.
				txt_specreliefcap_ly.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
				txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
				txt_stockrelief666_ly.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
				txt_stockrelief667B_ly.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
				txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
				txt_stallionfees_ly.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
				txt_greyhoundfees_ly.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
				txt_unusedcapnotded_ly.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
				txt_farmnitrates_ly.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
				txt_livingCity_ly.Text = objSelfEmployedIncome8.livingCity.ToString("#,###,###,##0").ToString();
				txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome8.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
				txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome8.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // Trade 8's memo boxes take the stored strings directly, so an empty stored string
                // clears the memo.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome8.qualPremisesAddress.ToString();
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome8.aggQualExpendDetail.ToString();
                // The combo text for trade 8 comes only from GetServiceDesc's return value.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome8.serviceDescription);
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc.ToString();
				txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome8.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
				txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome8.aviationservicesfacility.ToString("#,###,###,##0").ToString();
				txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
				txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc;
				// PRSI paid for trade 8: 0 shows "0" and 52000 shows "52,000".
				txt_amountofprsipaid_ly.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
				// Any case of "YES" ticks the box.
				if(objSelfEmployedIncome8.jointelection.ToUpper() == "YES")
				{
					chk_jointelection_ly.Checked = true;
				}
				else
				{
					chk_jointelection_ly.Checked = false;
				}
				txt_numofleases_ly.Text = objSelfEmployedIncome8.numofleases.ToString();
				// 0 gives empty, 1 gives "Yes", and every other value gives "No".
				if(objSelfEmployedIncome8.lessorsassociatedenterprise == 0)
				{
					txt_lessorsassociatedenterprise_ly.Text = "";
				}
				else if(objSelfEmployedIncome8.lessorsassociatedenterprise == 1)
				{
					txt_lessorsassociatedenterprise_ly.Text = "Yes";
				}
				else
				{
					txt_lessorsassociatedenterprise_ly.Text = "No";
				}
				// Trade 8's lease payments are rounded for display, so 333.3 shows "333".
				txt_deductibleleasepayments_ly.Text = objSelfEmployedIncome8.deductibleleasepayments.ToString("#,###,##,#0").ToString();
				txt_actualleasepayments_ly.Text = objSelfEmployedIncome8.actualleasepayments.ToString("#,###,##,#0").ToString();
				txt_deemedcapitalexpenditure_ly.Text = objSelfEmployedIncome8.deemedcapitalexpenditure.ToString("#,###,##,#0").ToString();
				txt_capitalallowancesperiod_ly.Text = objSelfEmployedIncome8.capitalallowancesperiod.ToString("#,###,##,#0").ToString();
				txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome8.currentRelevantLoss.ToString("#,###,###,##0").ToString();
				txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome8.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
				txt_energyefficientequipment_ly.Text = objSelfEmployedIncome8.energyefficientequipment.ToString("#,###,###,##0").ToString();
				txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome8.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
				txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome8.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
				// The childcare or fitness building amount and its special relief figure below are
				// filled before the flag read, so neither depends on it.
				txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
				// Guarded read, so the later boxes are still filled on failure.
				try
				{
					// An exception from ToUpper on trade 8's flag is caught below and the box is
					// cleared. The catch shows no error to the user.
					if(objSelfEmployedIncome8.norequiredajusttoprofit.ToUpper() == "YES")
					{
						chk_norequiredajusttoprofit_ly.Checked = true;
					}
					else
					{
						chk_norequiredajusttoprofit_ly.Checked = false;
					}
				}
				catch
				{
					chk_norequiredajusttoprofit_ly.Checked = false;
				}
				// The carbon tax deduction for trade 8 is written after the try block and rounded
				// to whole units, so 75.8 shows "76".
				txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome8.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
				txt_otheraddbacks_ly.Text = objSelfEmployedIncome8.otheraddbacks.ToString("#,###,###,##0").ToString();
				txt_otherdeductions_ly.Text = objSelfEmployedIncome8.otherdeductions.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome8.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
				txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome8.amtadjustnetloss.ToString("#,###,###,##0").ToString();
				txt_additionalCosts_ly.Text = objSelfEmployedIncome8.additionalCosts.ToString("#,###,###,##0").ToString();
				txt_othersubcontractors_ly.Text = objSelfEmployedIncome8.othersubcontractors.ToString("#,###,###,##0").ToString();
				txt_rentpayable_ly.Text = objSelfEmployedIncome8.rentpayable.ToString("#,###,###,##0").ToString();
				txt_expensesothernegative_ly.Text = objSelfEmployedIncome8.expensesothernegative.ToString("#,###,###,##0").ToString();
				// Farm safety equipment is the last control filled in the whole method. After it,
				// only the InitDatabaseField call remains for trade 8.
				txt_farmsafetyequip_ly.Text = objSelfEmployedIncome8.farmsafetyequip.ToString("#,###,###,##0").ToString();

				// Runs after every control is filled, so trade 8's screen values are unaffected.
				objSelfEmployedIncome8.InitDatabaseField();
			}
		}
		#endregion
	}
}
