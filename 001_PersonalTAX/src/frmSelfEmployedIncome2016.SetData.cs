/*
 * Copies the self-employed income screen into one of eight in-memory trade records,
 * objSelfEmployedIncome1 to objSelfEmployedIncome8, chosen by the form field intTradeNo. Every
 * value starts as a control's trimmed text and then takes one route. Amounts pass through
 * SetDoubleValue, and the two extra-trade counts through SetValue. The service combo goes through
 * GetServiceNo and then SetIntegerValue, and three memos through SetString. The partnership
 * number, note and description go in as plain text. Tick boxes become "Yes" or "No", and pickers
 * become a midnight date or DateTime.MinValue.
 */
using System;
using System.Windows.Forms;
using Personal_TAX;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2016 : frm_Master
	{
		/// <summary>
		/// Copies everything on the screen into one trade's record, picked by intTradeNo. All eight
		/// trades share one set of controls, so this must run while the controls still show the
		/// trade named by intTradeNo. If intTradeNo changes first, the screen's values land in
		/// another trade's record. Nothing is saved here; only the in-memory objSelfEmployedIncome1
		/// to objSelfEmployedIncome8 objects change.
		/// </summary>
		public void SetData()
		{
			// The trade number is tested as nested if/else, one level per trade. A value outside 1
			// to 8, including 0, matches no branch, so the method returns having written nothing
			// and raised nothing.
			if ((intTradeNo == 1))
			{
				// The combo's displayed text is what gets stored, not its selected index. Editing
				// the combo's item text therefore changes what reaches SetDoubleValue.
				objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				// Every amount box is trimmed before SetDoubleValue, so " 1500 " and "1500" reach
				// it as the same string. What SetDoubleValue returns for empty or non-numeric text
				// decides what an untouched box stores.
				objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				// Each amount line reads one control and writes one member, and no line reads a
				// member back. If a SetDoubleValue call throws, the assignments above it in this
				// branch have already taken effect and those below it never run.
				// objSelfEmployedIncome1 is then left partly updated.
				objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				// The adjusted net profit is copied as typed, not worked out from other boxes.
				// Take sales of 10000 and purchases of 4000 with this box left empty: an empty
				// string still goes to SetDoubleValue, and the sales and purchase figures play no
				// part.
				objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				// A few controls carry no _cy suffix, here and at 53, 58, 264, 265 and 278. They
				// are still read for every trade exactly like the _cy boxes.
				objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				// String.Trim with no arguments removes every kind of leading and trailing white
				// space, tabs and line breaks included. A pasted value with a tab before it and a
				// line break after it therefore reaches SetDoubleValue as the bare digits.
				objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				// The members ending in neg, such as assetsneg, are filled from their own boxes.
				// Nothing here negates them, compares them with assets or derives one from the
				// other, so both figures are stored as their boxes give them.
				objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				// Bank credit and bank debit are kept side by side and no net balance is formed. A
				// credit of 300 and a debit of 100 are stored as 300 and 100, not as 200.
				objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				// Empty boxes are never skipped. An untouched box still calls SetDoubleValue with
				// an empty string, and the result replaces whatever the member held from an
				// earlier call. Every amount member of the chosen trade is therefore rewritten
				// each time SetData runs.
				objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				// closingbalance and closingbalanceneg come from two separate boxes. They are not
				// netted against each other or against the bank figures read just above.
				objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
				// currentloss, priorloss, loss and totalloss come from four separate boxes, and no
				// total is formed here. A prior loss of 700 and a current loss of 300 leave
				// totalloss at whatever its own box holds, not at 1000.
				objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
				objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
				// No range test runs on lightheatphoneless250 or motorexpenseless250 here.
				// Whatever SetDoubleValue returns for each box is stored, however large it is.
				objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
				objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
				// The member named other comes from txt_other_cy, and otherincome comes from
				// txt_otherincome_cy. They are different controls and different members, so moving
				// a figure from one box to the other moves it between the two members.
				objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
				objSelfEmployedIncome1.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome1.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				// The partnership number is stored as the trimmed text itself rather than passed
				// through SetDoubleValue. Letters and leading zeros are kept as typed; a value
				// "0012" stays "0012" and does not become 12.
				objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
				// profitsassessed is read from a box without the _cy suffix. It is a different
				// member from netProfitAssessable, which is filled from txt_netProfitAssessable at
				// the very end, so the two can hold different figures after the call.
				objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome1.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
				// sales, purchases and stock are copied one by one, and no gross profit is derived
				// from them here. Changing sales alone leaves profit and tradeprofit exactly as
				// their own boxes give them.
				objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
				objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
				objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
				// profit, profityear and tradeprofit come from three boxes and are not reconciled.
				// If they show 5000, 4800 and 5200, all three figures are stored as they are.
				objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
				// taxcredloss and taxpayloss are separate from each other and from totalloss. No
				// share of one is taken from another.
				objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
				// The note and trade description are stored as trimmed text directly. They do not
				// go through SetString, which the memo fields from 257 on use.
				objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
				// Trim acts only at the two ends of the text. A trade description typed as two
				// lines with spaces around it is stored with the outer spaces gone and the inner
				// line break kept.
				objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();
				// Each checkbox becomes the text "Yes" or "No" rather than a bool. These two
				// spellings are the only values written here, so code reading the flag back has
				// only these to compare against.
				if ((chk_incomeforself.Checked == true))
				{
					// Comparing Checked with true is the same test as Checked alone. Each tick box
					// is rewritten on every call, so unticking a box turns a stored "Yes" into
					// "No" the next time SetData runs for this trade.
					objSelfEmployedIncome1.incomeforself = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.incomeforself = "No";
				}
				// This self/spouse pair is written for trades 1 to 6 only. Trades 7 and 8 skip
				// both flags and record moretradnoself and moretradnospouse instead.
				if ((chk_incomeforspouse.Checked == true))
				{
					objSelfEmployedIncome1.incomeforspouse = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.incomeforspouse = "No";
				}
				// The cessation tick is stored apart from the cease and datetradeceased dates.
				// Ticking it with both date pickers blank stores "Yes" next to DateTime.MinValue
				// in both date members. Nothing here makes a date required.
				if ((chk_cessationoftrade.Checked == true))
				{
					objSelfEmployedIncome1.cessationoftrade = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.cessationoftrade = "No";
				}
				// havechangedperiod and rctacctperiodchange are read from two different tick
				// boxes. Ticking one sets only its own member, and the other follows the state of
				// its own box.
				if ((chk_havechangedperiod.Checked == true))
				{
					objSelfEmployedIncome1.havechangedperiod = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.havechangedperiod = "No";
				}
				if ((chk_propertyincentive.Checked == true))
				{
					objSelfEmployedIncome1.propertyincentive = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.propertyincentive = "No";
				}
				// A date is taken only when the picker's Text is non-blank after trimming. The
				// test looks at the displayed text, not the DateTime value, so a cleared picker
				// counts as no date whatever DateTime still holds.
				if ((dt_accountsfrom.Text.Trim().Length > 0))
				{
					// .Date drops the time of day, so a picker value of 14:30 on some day is
					// stored as midnight on that day. Two entries on the same day then compare
					// equal.
					objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					// Convert.ToDateTime with null returns DateTime.MinValue, so the record never
					// holds null here. An unset date can only be recognised by comparing against
					// DateTime.MinValue.
					objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
				}
				// The accounts-to date follows the same rule: a blank picker text gives
				// DateTime.MinValue, otherwise the date without its time.
				if ((dt_accountsto.Text.Trim().Length > 0))
				{
					// Nothing compares accountsto with accountsfrom. A to date earlier than the
					// from date is stored as entered. A blank to picker gives DateTime.MinValue
					// even when the from picker holds a date.
					objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
				}
				// The cease date is guarded by its own picker, dt_cease. It is separate from
				// dt_datetradeceased_cy further down, and each fills a different member.
				if ((dt_cease.Text.Trim().Length > 0))
				{
					// dt_cease.DateTime is read only on the non-blank path, after the text test
					// has passed. A blank picker never has its DateTime property read.
					objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
				}
				// Stallion and greyhound fees sit between the date blocks and the partner flags.
				// They are read the same way as the other amounts.
				objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				// Both fee members are replaced on every call for this trade, even when the boxes
				// are empty, because SetDoubleValue runs whatever they hold.
				objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				// The non-active-partner tick is written for all eight trades, including 7 and 8.
				if ((chk_nonactivepartner.Checked == true))
				{
					objSelfEmployedIncome1.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.nonactivepartner = "No";
				}
				// This group of relief amounts is read after the partner flag. The order of these
				// assignments carries no dependency, since each one reads only its own control.
				objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome1.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
				if ((chk_rctacctperiodchange.Checked == true))
				{
					objSelfEmployedIncome1.rctacctperiodchange = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.rctacctperiodchange = "No";
				}
				// employeeofanpost is set from its own tick box only. No amount, date or other
				// flag in the branch reads it or depends on it.
				if ((chk_employeeofanpost.Checked == true))
				{
					objSelfEmployedIncome1.employeeofanpost = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.employeeofanpost = "No";
				}
				// The CA- and L-prefixed relief boxes are separate controls from specreliefcap and
				// otherspecreliefcap above. Each fills its own member, even where the amounts are
				// related.
				objSelfEmployedIncome1.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
				// submitixblviaros is only copied as "Yes" or "No". Nothing is sent or submitted
				// from this method; the flag is stored with the rest of the record.
				if ((chk_submitixblviaros.Checked == true))
				{
					objSelfEmployedIncome1.submitixblviaros = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.submitixblviaros = "No";
				}
				// regfarmpartner and wholeorpartsharefarm are independent ticks. Both may be "Yes"
				// together, and neither is tied to the nonactivepartner flag written earlier.
				if ((chk_regfarmpartner.Checked == true))
				{
					objSelfEmployedIncome1.regfarmpartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.regfarmpartner = "No";
				}
				if ((chk_wholeorpartsharefarm.Checked == true))
				{
					objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.wholeorpartsharefarm = "No";
				}
				// The stock-relief boxes here are the trade's own amounts. The
				// shareofstockrelief667B and 667C boxes read at 264 fill different members.
				objSelfEmployedIncome1.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome1.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome1.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
				// balchargesnotrelusc comes from its own box. It is not derived from balcharges,
				// read near the top of the branch, and both are stored as their boxes give them.
				objSelfEmployedIncome1.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				// amountofunusedloss and amountofunusedcapallw are separate from addunused,
				// unusedcap and unusedcapnotded read earlier. No member in this branch is copied
				// from another member.
				objSelfEmployedIncome1.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome1.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome1.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
				// The trade-ceased date has its own picker and its own blank check. A cleared
				// picker stores DateTime.MinValue, just as accountsfrom does.
				if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
				{
					// The trade-ceased date is taken whether or not the cessation tick is set. A
					// date left in this picker is stored even when cessationoftrade was written as
					// "No" above.
					objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime(null);
				}
				// The commencement date follows the same blank-text rule. No empty text ever
				// reaches DateTime; the else branch supplies DateTime.MinValue instead.
				if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
				{
					// No check ties the commencement date to accountsfrom, accountsto or the cease
					// dates. A commencement date after the cease date is stored just as it was
					// picked.
					objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime(null);
				}
				// The income-averaging ticks below are stored independently as "Yes" or "No".
				// Nothing here stops elect and withdraw from both being "Yes".
				if ((chk_unemployedfortwelvemonths_cy.Checked == true))
				{
					// The unemployment tick is one of the few tick boxes named with the _cy
					// suffix. It is still stored in exactly the same "Yes" or "No" form as the
					// rest.
					objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.unemployedfortwelvemonths = "No";
				}
				if ((chk_electToIncomeAvg.Checked == true))
				{
					objSelfEmployedIncome1.electToIncomeAvg = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.electToIncomeAvg = "No";
				}
				// The assessable-profit tick changes only its own member. It does not alter
				// netProfitAssessable or profitsassessed, which keep whatever their boxes give
				// them.
				if ((chk_assessableProfitForYear.Checked == true))
				{
					objSelfEmployedIncome1.assessableProfitForYear = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.assessableProfitForYear = "No";
				}
				if ((chk_withdrawFromIncomeAvg.Checked == true))
				{
					objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";
				}
				// From here the living-city and special-relief amounts use SetDoubleValue, while
				// the address and detail memos use SetString.
				objSelfEmployedIncome1.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				// amountSpecReliefCap is a different member from specreliefcap, CAspecreliefcap
				// and Lspecreliefcap. Each of the four comes from its own box, and none is summed
				// into another.
				objSelfEmployedIncome1.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome1.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
				// The memo text is trimmed before SetString, so leading and trailing blank lines
				// and spaces are never stored.
				objSelfEmployedIncome1.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome1.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// The record stores a service number, not the combo's text. The number comes from
				// GetServiceNo on the trimmed display text and is then passed through
				// SetIntegerValue, so renaming a combo item changes what GetServiceNo receives.
				objSelfEmployedIncome1.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
				// marketValuePrior goes through SetDoubleValue like the plain amounts. In this
				// stretch only the memo fields use SetString.
				objSelfEmployedIncome1.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome1.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				// currentRelevantLossUsed is not checked against currentRelevantLoss. A used
				// figure of 800 against a loss of 500 is stored as 800 and 500.
				objSelfEmployedIncome1.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				objSelfEmployedIncome1.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
				objSelfEmployedIncome1.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
				objSelfEmployedIncome1.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
				// The two aviation amounts come from separate boxes and are stored separately.
				// Neither is worked out from the other.
				objSelfEmployedIncome1.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
				objSelfEmployedIncome1.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
				objSelfEmployedIncome1.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
				// addressbuildingstruc is the third memo to pass through SetString. It sits after
				// the aviation amounts rather than beside the other two memos, but it is trimmed
				// and converted in the same way.
				objSelfEmployedIncome1.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
				// The S657 averaging flag is kept apart from electToIncomeAvg above. Each checkbox
				// fills only its own member.
				if ((chk_incomeAvgS657.Checked == true))
				{
					objSelfEmployedIncome1.incomeAvgS657 = "Yes";
				}
				else
				{
					objSelfEmployedIncome1.incomeAvgS657 = "No";
				}
				// The net assessable profit is the last value copied for trade 1. Every branch
				// ends with this same member.
				objSelfEmployedIncome1.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
			}
			else
			{
				// Trade 2 reads exactly the same controls as trade 1 and writes the same members
				// into objSelfEmployedIncome2.
				if ((intTradeNo == 2))
				{
					// The combo text is stored for trade 2 just as for trade 1.
					objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
					// If objSelfEmployedIncome2 holds null when this branch is taken, this first
					// member assignment throws and none of trade 2's members are written.
					objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
					objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
					// The controls are shared across trades. Calling with intTradeNo 2 while trade
					// 1's figures are still on screen copies those figures into
					// objSelfEmployedIncome2, so sales of 12000 shown for trade 1 become trade 2's
					// sales.
					objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
					objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
					// Only objSelfEmployedIncome2 is written in this branch. The records for
					// trades 1 and 3 to 8 keep whatever they held before the call.
					objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
					objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
					objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
					objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
					objSelfEmployedIncome2.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
					objSelfEmployedIncome2.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
					objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
					objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
					objSelfEmployedIncome2.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
					objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
					objSelfEmployedIncome2.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
					objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
					objSelfEmployedIncome2.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
					// For trade 2 an untouched debtors box still sends an empty string to
					// SetDoubleValue. The result replaces any debtors figure stored for this trade
					// earlier.
					objSelfEmployedIncome2.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
					objSelfEmployedIncome2.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
					objSelfEmployedIncome2.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
					objSelfEmployedIncome2.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
					objSelfEmployedIncome2.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
					objSelfEmployedIncome2.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
					objSelfEmployedIncome2.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
					objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
					// Trade 2's loss is taken from the same txt_loss_cy box. No loss from trade 1
					// is carried across or added to it.
					objSelfEmployedIncome2.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
					objSelfEmployedIncome2.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
					objSelfEmployedIncome2.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
					objSelfEmployedIncome2.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
					objSelfEmployedIncome2.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
					objSelfEmployedIncome2.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
					objSelfEmployedIncome2.other = SetDoubleValue(txt_other_cy.Text.Trim());
					objSelfEmployedIncome2.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
					objSelfEmployedIncome2.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
					objSelfEmployedIncome2.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
					// For trade 2 the partnership number is likewise kept as trimmed text, not
					// parsed as a number.
					objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();
					objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
					objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
					// profitsassessed for trade 2 is read from the shared txt_profitsassessed box.
					// It therefore gets the same figure any other trade would get if SetData ran
					// for it against the same screen.
					objSelfEmployedIncome2.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
					objSelfEmployedIncome2.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
					objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
					objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
					objSelfEmployedIncome2.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
					objSelfEmployedIncome2.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
					objSelfEmployedIncome2.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
					objSelfEmployedIncome2.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
					objSelfEmployedIncome2.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
					objSelfEmployedIncome2.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
					objSelfEmployedIncome2.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
					objSelfEmployedIncome2.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
					objSelfEmployedIncome2.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
					// Each trade keeps only its own tradeprofit. Trade 2's figure is not added to
					// trade 1's or any other trade's, and no total across trades is formed here.
					objSelfEmployedIncome2.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
					objSelfEmployedIncome2.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
					objSelfEmployedIncome2.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
					objSelfEmployedIncome2.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
					objSelfEmployedIncome2.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
					// The note is copied without SetString. An empty note box leaves
					// objSelfEmployedIncome2 with the empty text that Trim returns, with no
					// conversion on top.
					objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();
					objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();
					// Trade 2 still records the self/spouse flags as "Yes" or "No".
					if ((chk_incomeforself.Checked == true))
					{
						// Trade 2 writes incomeforself and incomeforspouse on every call. After
						// this branch both flags match the tick boxes exactly.
						objSelfEmployedIncome2.incomeforself = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.incomeforself = "No";
					}
					if ((chk_incomeforspouse.Checked == true))
					{
						objSelfEmployedIncome2.incomeforspouse = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.incomeforspouse = "No";
					}
					if ((chk_cessationoftrade.Checked == true))
					{
						objSelfEmployedIncome2.cessationoftrade = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.cessationoftrade = "No";
					}
					if ((chk_havechangedperiod.Checked == true))
					{
						objSelfEmployedIncome2.havechangedperiod = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.havechangedperiod = "No";
					}
					if ((chk_propertyincentive.Checked == true))
					{
						objSelfEmployedIncome2.propertyincentive = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.propertyincentive = "No";
					}
					// A blank accounts-from picker gives DateTime.MinValue for trade 2.
					if ((dt_accountsfrom.Text.Trim().Length > 0))
					{
						objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
					}
					else
					{
						objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
					}
					if ((dt_accountsto.Text.Trim().Length > 0))
					{
						// Each picker is tested on its own. For trade 2 a blank accounts-to picker
						// stores DateTime.MinValue even when accounts-from holds a date.
						objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
					}
					else
					{
						objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
					}
					if ((dt_cease.Text.Trim().Length > 0))
					{
						objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
					}
					else
					{
						objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
					}
					// The fee boxes are read on every call for trade 2. Both members are replaced
					// each time, whether the boxes are empty or not.
					objSelfEmployedIncome2.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
					objSelfEmployedIncome2.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
					if ((chk_nonactivepartner.Checked == true))
					{
						objSelfEmployedIncome2.nonactivepartner = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.nonactivepartner = "No";
					}
					// unusedcapnotded for trade 2 is not checked against unusedcap. A figure
					// larger than the unused figure is stored as it stands.
					objSelfEmployedIncome2.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
					objSelfEmployedIncome2.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
					objSelfEmployedIncome2.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
					if ((chk_rctacctperiodchange.Checked == true))
					{
						objSelfEmployedIncome2.rctacctperiodchange = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.rctacctperiodchange = "No";
					}
					if ((chk_employeeofanpost.Checked == true))
					{
						objSelfEmployedIncome2.employeeofanpost = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.employeeofanpost = "No";
					}
					// The CA and L relief amounts for trade 2 come from the same shared boxes as
					// for trade 1. What those boxes show at call time is what trade 2 receives.
					objSelfEmployedIncome2.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
					objSelfEmployedIncome2.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
					objSelfEmployedIncome2.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
					objSelfEmployedIncome2.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
					if ((chk_submitixblviaros.Checked == true))
					{
						objSelfEmployedIncome2.submitixblviaros = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.submitixblviaros = "No";
					}
					if ((chk_regfarmpartner.Checked == true))
					{
						objSelfEmployedIncome2.regfarmpartner = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.regfarmpartner = "No";
					}
					if ((chk_wholeorpartsharefarm.Checked == true))
					{
						objSelfEmployedIncome2.wholeorpartsharefarm = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.wholeorpartsharefarm = "No";
					}
					objSelfEmployedIncome2.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
					objSelfEmployedIncome2.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
					objSelfEmployedIncome2.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
					objSelfEmployedIncome2.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
					objSelfEmployedIncome2.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
					objSelfEmployedIncome2.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
					objSelfEmployedIncome2.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
					// The trade-ceased date for trade 2 is taken from the shared
					// dt_datetradeceased_cy picker. A date still shown there from another trade's
					// screen would be stored for trade 2.
					if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
					{
						objSelfEmployedIncome2.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
					else
					{
						objSelfEmployedIncome2.datetradeceased = Convert.ToDateTime(null);
					}
					if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
					{
						objSelfEmployedIncome2.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
					else
					{
						objSelfEmployedIncome2.newbusinesscommencementdate = Convert.ToDateTime(null);
					}
					if ((chk_unemployedfortwelvemonths_cy.Checked == true))
					{
						objSelfEmployedIncome2.unemployedfortwelvemonths = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.unemployedfortwelvemonths = "No";
					}
					if ((chk_electToIncomeAvg.Checked == true))
					{
						objSelfEmployedIncome2.electToIncomeAvg = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.electToIncomeAvg = "No";
					}
					if ((chk_assessableProfitForYear.Checked == true))
					{
						objSelfEmployedIncome2.assessableProfitForYear = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.assessableProfitForYear = "No";
					}
					if ((chk_withdrawFromIncomeAvg.Checked == true))
					{
						objSelfEmployedIncome2.withdrawFromIncomeAvg = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.withdrawFromIncomeAvg = "No";
					}
					// livingCity for trade 2 goes through SetDoubleValue. Only the memos that
					// follow use SetString.
					objSelfEmployedIncome2.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
					objSelfEmployedIncome2.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
					objSelfEmployedIncome2.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
					objSelfEmployedIncome2.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
					objSelfEmployedIncome2.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
					// For trade 2 the service number again comes from the combo's display text
					// through GetServiceNo.
					objSelfEmployedIncome2.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
					objSelfEmployedIncome2.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
					objSelfEmployedIncome2.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
					objSelfEmployedIncome2.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
					objSelfEmployedIncome2.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
					objSelfEmployedIncome2.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
					objSelfEmployedIncome2.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
					objSelfEmployedIncome2.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
					objSelfEmployedIncome2.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
					objSelfEmployedIncome2.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
					objSelfEmployedIncome2.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
					// For trade 2 the S657 tick is copied on every call like every other flag.
					// Unticking it turns a stored "Yes" into "No".
					if ((chk_incomeAvgS657.Checked == true))
					{
						objSelfEmployedIncome2.incomeAvgS657 = "Yes";
					}
					else
					{
						objSelfEmployedIncome2.incomeAvgS657 = "No";
					}
					// netProfitAssessable is the final member written for trade 2. Once it is
					// stored the branch ends, and the remaining else blocks close without running
					// any more code.
					objSelfEmployedIncome2.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
				}
				else
				{
					// Trade 3 copies the same controls into objSelfEmployedIncome3, member for
					// member, as trades 1 and 2.
					if ((intTradeNo == 3))
					{
						// If objSelfEmployedIncome3 holds null, this first assignment throws and
						// trade 3 receives nothing.
						objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
						objSelfEmployedIncome3.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
						objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
						objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
						objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
						// Trade 3's assets figure replaces the one stored by any earlier call. No
						// earlier value is kept or compared.
						objSelfEmployedIncome3.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
						objSelfEmployedIncome3.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
						objSelfEmployedIncome3.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
						objSelfEmployedIncome3.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
						objSelfEmployedIncome3.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
						// capitalintroduced and drawings come from separate boxes and are not
						// netted. Capital of 2000 and drawings of 1500 are stored as 2000 and
						// 1500.
						objSelfEmployedIncome3.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
						objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
						objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
						objSelfEmployedIncome3.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
						objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
						objSelfEmployedIncome3.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
						objSelfEmployedIncome3.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
						objSelfEmployedIncome3.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
						objSelfEmployedIncome3.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
						// depreciation is copied as typed. Nothing here takes it off profit or
						// adds it back.
						objSelfEmployedIncome3.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
						objSelfEmployedIncome3.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
						objSelfEmployedIncome3.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
						objSelfEmployedIncome3.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
						objSelfEmployedIncome3.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
						objSelfEmployedIncome3.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
						objSelfEmployedIncome3.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
						objSelfEmployedIncome3.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
						objSelfEmployedIncome3.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
						objSelfEmployedIncome3.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
						// industrial and machinery come from separate boxes and are stored apart
						// for trade 3.
						objSelfEmployedIncome3.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
						objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
						objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
						objSelfEmployedIncome3.other = SetDoubleValue(txt_other_cy.Text.Trim());
						objSelfEmployedIncome3.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
						objSelfEmployedIncome3.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
						objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
						// Trade 3 keeps the partnership number as text.
						objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim();
						objSelfEmployedIncome3.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
						objSelfEmployedIncome3.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
						objSelfEmployedIncome3.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
						objSelfEmployedIncome3.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
						objSelfEmployedIncome3.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
						objSelfEmployedIncome3.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
						objSelfEmployedIncome3.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
						objSelfEmployedIncome3.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
						objSelfEmployedIncome3.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
						objSelfEmployedIncome3.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
						objSelfEmployedIncome3.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
						// staffcosts, subcontractors and consproffees are separate amounts for
						// trade 3. None of them is totalled into expensesother.
						objSelfEmployedIncome3.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
						objSelfEmployedIncome3.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
						objSelfEmployedIncome3.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
						objSelfEmployedIncome3.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
						objSelfEmployedIncome3.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
						objSelfEmployedIncome3.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
						objSelfEmployedIncome3.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
						objSelfEmployedIncome3.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
						objSelfEmployedIncome3.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
						// As for the other trades, the note and description are stored as trimmed
						// text. Trade 3's description keeps any inner line breaks.
						objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();
						objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();
						// Trade 3 records the self/spouse flags.
						if ((chk_incomeforself.Checked == true))
						{
							// For trade 3 the self and spouse flags are both written on every
							// call. Ticking both stores "Yes" in each, and nothing here makes them
							// exclusive.
							objSelfEmployedIncome3.incomeforself = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.incomeforself = "No";
						}
						if ((chk_incomeforspouse.Checked == true))
						{
							objSelfEmployedIncome3.incomeforspouse = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.incomeforspouse = "No";
						}
						if ((chk_cessationoftrade.Checked == true))
						{
							objSelfEmployedIncome3.cessationoftrade = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.cessationoftrade = "No";
						}
						if ((chk_havechangedperiod.Checked == true))
						{
							objSelfEmployedIncome3.havechangedperiod = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.havechangedperiod = "No";
						}
						if ((chk_propertyincentive.Checked == true))
						{
							objSelfEmployedIncome3.propertyincentive = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.propertyincentive = "No";
						}
						// A blank accounts-from picker gives DateTime.MinValue for trade 3.
						if ((dt_accountsfrom.Text.Trim().Length > 0))
						{
							objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
						}
						else
						{
							objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
						}
						if ((dt_accountsto.Text.Trim().Length > 0))
						{
							objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
						}
						else
						{
							objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);
						}
						if ((dt_cease.Text.Trim().Length > 0))
						{
							// The cease picker for trade 3 is tested on its text alone. A picker
							// showing a date writes that date even if the cessation tick is clear.
							objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
						}
						else
						{
							objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
						}
						objSelfEmployedIncome3.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
						objSelfEmployedIncome3.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
						if ((chk_nonactivepartner.Checked == true))
						{
							objSelfEmployedIncome3.nonactivepartner = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.nonactivepartner = "No";
						}
						objSelfEmployedIncome3.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
						objSelfEmployedIncome3.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
						objSelfEmployedIncome3.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
						if ((chk_rctacctperiodchange.Checked == true))
						{
							objSelfEmployedIncome3.rctacctperiodchange = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.rctacctperiodchange = "No";
						}
						if ((chk_employeeofanpost.Checked == true))
						{
							objSelfEmployedIncome3.employeeofanpost = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.employeeofanpost = "No";
						}
						// The CA amounts for trade 3 are read before the farm partnership ticks.
						// Each still reads only its own box.
						objSelfEmployedIncome3.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
						objSelfEmployedIncome3.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
						objSelfEmployedIncome3.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
						objSelfEmployedIncome3.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
						if ((chk_submitixblviaros.Checked == true))
						{
							objSelfEmployedIncome3.submitixblviaros = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.submitixblviaros = "No";
						}
						if ((chk_regfarmpartner.Checked == true))
						{
							objSelfEmployedIncome3.regfarmpartner = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.regfarmpartner = "No";
						}
						if ((chk_wholeorpartsharefarm.Checked == true))
						{
							objSelfEmployedIncome3.wholeorpartsharefarm = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.wholeorpartsharefarm = "No";
						}
						// stockrelief666, stockrelief667B and stockrelief667C for trade 3 come
						// from three boxes. They are not totalled or compared here.
						objSelfEmployedIncome3.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
						objSelfEmployedIncome3.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
						objSelfEmployedIncome3.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
						objSelfEmployedIncome3.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
						objSelfEmployedIncome3.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
						objSelfEmployedIncome3.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
						objSelfEmployedIncome3.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
						// For trade 3 the trade-ceased date goes through the same blank-text test.
						// A blank picker gives DateTime.MinValue.
						if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
						{
							objSelfEmployedIncome3.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
						}
						else
						{
							objSelfEmployedIncome3.datetradeceased = Convert.ToDateTime(null);
						}
						if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
						{
							objSelfEmployedIncome3.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
						}
						else
						{
							objSelfEmployedIncome3.newbusinesscommencementdate = Convert.ToDateTime(null);
						}
						if ((chk_unemployedfortwelvemonths_cy.Checked == true))
						{
							objSelfEmployedIncome3.unemployedfortwelvemonths = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.unemployedfortwelvemonths = "No";
						}
						if ((chk_electToIncomeAvg.Checked == true))
						{
							objSelfEmployedIncome3.electToIncomeAvg = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.electToIncomeAvg = "No";
						}
						if ((chk_assessableProfitForYear.Checked == true))
						{
							objSelfEmployedIncome3.assessableProfitForYear = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.assessableProfitForYear = "No";
						}
						if ((chk_withdrawFromIncomeAvg.Checked == true))
						{
							objSelfEmployedIncome3.withdrawFromIncomeAvg = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.withdrawFromIncomeAvg = "No";
						}
						objSelfEmployedIncome3.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
						objSelfEmployedIncome3.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
						objSelfEmployedIncome3.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
						objSelfEmployedIncome3.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
						objSelfEmployedIncome3.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
						// For trade 3 the service number comes from GetServiceNo on the combo
						// text.
						objSelfEmployedIncome3.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
						objSelfEmployedIncome3.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
						objSelfEmployedIncome3.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
						objSelfEmployedIncome3.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
						objSelfEmployedIncome3.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
						// shareofstockrelief667B and shareofstockrelief667C are read for trade 3
						// from boxes without the _cy suffix. They are not compared with the
						// trade's own stockrelief667B and stockrelief667C.
						objSelfEmployedIncome3.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
						objSelfEmployedIncome3.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
						objSelfEmployedIncome3.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
						objSelfEmployedIncome3.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
						objSelfEmployedIncome3.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
						objSelfEmployedIncome3.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
						if ((chk_incomeAvgS657.Checked == true))
						{
							objSelfEmployedIncome3.incomeAvgS657 = "Yes";
						}
						else
						{
							objSelfEmployedIncome3.incomeAvgS657 = "No";
						}
						// Trade 3's last member is its assessable net profit. After it, no other
						// record is written.
						objSelfEmployedIncome3.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
					}
					else
					{
						// Trade 4 copies the same controls into objSelfEmployedIncome4.
						if ((intTradeNo == 4))
						{
							// If objSelfEmployedIncome4 holds null, this first assignment throws
							// and nothing is stored for trade 4.
							objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
							objSelfEmployedIncome4.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
							objSelfEmployedIncome4.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
							objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
							objSelfEmployedIncome4.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
							objSelfEmployedIncome4.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
							objSelfEmployedIncome4.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
							// balcharges and balchargesnotrelusc for trade 4 are read from two
							// boxes and not compared. Both are stored as given.
							objSelfEmployedIncome4.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
							objSelfEmployedIncome4.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
							objSelfEmployedIncome4.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
							objSelfEmployedIncome4.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
							objSelfEmployedIncome4.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
							objSelfEmployedIncome4.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
							objSelfEmployedIncome4.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
							objSelfEmployedIncome4.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
							objSelfEmployedIncome4.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
							objSelfEmployedIncome4.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
							// Trade 4's currentloss comes only from txt_currentloss_cy. A loss
							// entered for another trade never reaches this record unless that box
							// still shows it.
							objSelfEmployedIncome4.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
							objSelfEmployedIncome4.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
							objSelfEmployedIncome4.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
							objSelfEmployedIncome4.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
							objSelfEmployedIncome4.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
							objSelfEmployedIncome4.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
							objSelfEmployedIncome4.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
							objSelfEmployedIncome4.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
							objSelfEmployedIncome4.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
							objSelfEmployedIncome4.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
							objSelfEmployedIncome4.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
							objSelfEmployedIncome4.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
							objSelfEmployedIncome4.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
							objSelfEmployedIncome4.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
							objSelfEmployedIncome4.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
							objSelfEmployedIncome4.other = SetDoubleValue(txt_other_cy.Text.Trim());
							objSelfEmployedIncome4.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
							objSelfEmployedIncome4.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
							objSelfEmployedIncome4.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
							// Trade 4 keeps the partnership number as text.
							objSelfEmployedIncome4.partnershipppsn = txt_partnershipppsn.Text.Trim();
							objSelfEmployedIncome4.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
							objSelfEmployedIncome4.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
							objSelfEmployedIncome4.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
							objSelfEmployedIncome4.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
							objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
							objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
							// pswt and amountofprsipaid for trade 4 come from separate boxes. They
							// are stored side by side, with nothing derived from them.
							objSelfEmployedIncome4.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
							objSelfEmployedIncome4.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
							objSelfEmployedIncome4.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
							objSelfEmployedIncome4.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
							objSelfEmployedIncome4.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
							objSelfEmployedIncome4.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
							objSelfEmployedIncome4.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
							objSelfEmployedIncome4.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
							objSelfEmployedIncome4.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
							objSelfEmployedIncome4.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
							objSelfEmployedIncome4.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
							objSelfEmployedIncome4.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
							objSelfEmployedIncome4.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
							objSelfEmployedIncome4.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
							objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim();
							objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim();
							// Trade 4 records the self/spouse flags.
							if ((chk_incomeforself.Checked == true))
							{
								// Trade 4 is among the trades that read the self tick on every
								// call, so the stored flag always follows the box.
								objSelfEmployedIncome4.incomeforself = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.incomeforself = "No";
							}
							if ((chk_incomeforspouse.Checked == true))
							{
								objSelfEmployedIncome4.incomeforspouse = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.incomeforspouse = "No";
							}
							// cessationoftrade for trade 4 is written from the shared tick box. A
							// tick left from another trade's screen is copied here if SetData runs
							// before the screen is refreshed.
							if ((chk_cessationoftrade.Checked == true))
							{
								objSelfEmployedIncome4.cessationoftrade = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.cessationoftrade = "No";
							}
							if ((chk_havechangedperiod.Checked == true))
							{
								objSelfEmployedIncome4.havechangedperiod = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.havechangedperiod = "No";
							}
							if ((chk_propertyincentive.Checked == true))
							{
								objSelfEmployedIncome4.propertyincentive = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.propertyincentive = "No";
							}
							// A blank accounts-from picker gives DateTime.MinValue for trade 4.
							if ((dt_accountsfrom.Text.Trim().Length > 0))
							{
								objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
							}
							else
							{
								objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);
							}
							if ((dt_accountsto.Text.Trim().Length > 0))
							{
								// For trade 4, accountsfrom and accountsto are tested one after
								// the other. A blank result in one picker does not affect the
								// other.
								objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
							}
							else
							{
								objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);
							}
							if ((dt_cease.Text.Trim().Length > 0))
							{
								objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
							}
							else
							{
								objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
							}
							// Trade 4's fee members are set from the same two shared fee boxes as
							// every other trade.
							objSelfEmployedIncome4.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
							objSelfEmployedIncome4.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
							if ((chk_nonactivepartner.Checked == true))
							{
								objSelfEmployedIncome4.nonactivepartner = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.nonactivepartner = "No";
							}
							// The three relief amounts for trade 4 come from three boxes, and a
							// zero in one leaves the other two unchanged.
							objSelfEmployedIncome4.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
							objSelfEmployedIncome4.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
							objSelfEmployedIncome4.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
							if ((chk_rctacctperiodchange.Checked == true))
							{
								objSelfEmployedIncome4.rctacctperiodchange = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.rctacctperiodchange = "No";
							}
							if ((chk_employeeofanpost.Checked == true))
							{
								objSelfEmployedIncome4.employeeofanpost = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.employeeofanpost = "No";
							}
							// The CA and L relief figures for trade 4 are four independent
							// amounts. None is copied from specreliefcap or otherspecreliefcap
							// above.
							objSelfEmployedIncome4.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
							objSelfEmployedIncome4.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
							objSelfEmployedIncome4.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
							objSelfEmployedIncome4.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
							if ((chk_submitixblviaros.Checked == true))
							{
								objSelfEmployedIncome4.submitixblviaros = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.submitixblviaros = "No";
							}
							if ((chk_regfarmpartner.Checked == true))
							{
								objSelfEmployedIncome4.regfarmpartner = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.regfarmpartner = "No";
							}
							if ((chk_wholeorpartsharefarm.Checked == true))
							{
								objSelfEmployedIncome4.wholeorpartsharefarm = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.wholeorpartsharefarm = "No";
							}
							// Trade 4's stock-relief figures are stored exactly as their boxes
							// give them, with no limit or comparison.
							objSelfEmployedIncome4.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
							objSelfEmployedIncome4.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
							objSelfEmployedIncome4.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
							objSelfEmployedIncome4.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
							objSelfEmployedIncome4.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
							objSelfEmployedIncome4.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
							objSelfEmployedIncome4.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
							// For trade 4 the trade-ceased picker is tested separately from
							// dt_cease. One can hold a date while the other stores
							// DateTime.MinValue.
							if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
							{
								objSelfEmployedIncome4.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
							}
							else
							{
								objSelfEmployedIncome4.datetradeceased = Convert.ToDateTime(null);
							}
							if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
							{
								objSelfEmployedIncome4.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
							}
							else
							{
								objSelfEmployedIncome4.newbusinesscommencementdate = Convert.ToDateTime(null);
							}
							if ((chk_unemployedfortwelvemonths_cy.Checked == true))
							{
								objSelfEmployedIncome4.unemployedfortwelvemonths = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.unemployedfortwelvemonths = "No";
							}
							// For trade 4, electToIncomeAvg and incomeAvgS657 come from two boxes
							// and can differ after the call.
							if ((chk_electToIncomeAvg.Checked == true))
							{
								objSelfEmployedIncome4.electToIncomeAvg = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.electToIncomeAvg = "No";
							}
							if ((chk_assessableProfitForYear.Checked == true))
							{
								objSelfEmployedIncome4.assessableProfitForYear = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.assessableProfitForYear = "No";
							}
							if ((chk_withdrawFromIncomeAvg.Checked == true))
							{
								objSelfEmployedIncome4.withdrawFromIncomeAvg = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.withdrawFromIncomeAvg = "No";
							}
							// livingCity and livingCitySpecReliefCap for trade 4 are separate
							// amounts. Neither is derived from the other.
							objSelfEmployedIncome4.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
							objSelfEmployedIncome4.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
							objSelfEmployedIncome4.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
							objSelfEmployedIncome4.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
							objSelfEmployedIncome4.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
							// For trade 4 the service number comes from GetServiceNo on the combo
							// text.
							objSelfEmployedIncome4.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
							// Trade 4's marketValuePrior is read after the service number, but it
							// does not depend on it.
							objSelfEmployedIncome4.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
							objSelfEmployedIncome4.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
							objSelfEmployedIncome4.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
							objSelfEmployedIncome4.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
							objSelfEmployedIncome4.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
							objSelfEmployedIncome4.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
							objSelfEmployedIncome4.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
							objSelfEmployedIncome4.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
							objSelfEmployedIncome4.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
							objSelfEmployedIncome4.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
							// The S657 tick for trade 4 is written as "Yes" or "No" on every call.
							if ((chk_incomeAvgS657.Checked == true))
							{
								objSelfEmployedIncome4.incomeAvgS657 = "Yes";
							}
							else
							{
								objSelfEmployedIncome4.incomeAvgS657 = "No";
							}
							// This final amount closes trade 4's branch. The remaining else blocks
							// then close with no further assignments.
							objSelfEmployedIncome4.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
						}
						else
						{
							// Trade 5 copies the same controls into objSelfEmployedIncome5.
							if ((intTradeNo == 5))
							{
								// If objSelfEmployedIncome5 holds null, this first assignment
								// throws and none of trade 5's members are written.
								objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
								objSelfEmployedIncome5.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
								objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
								objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
								objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
								// Trade 5 receives the same set of amount members as trades 1 to
								// 4, read from the same shared boxes in the same order.
								objSelfEmployedIncome5.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
								objSelfEmployedIncome5.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
								objSelfEmployedIncome5.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
								objSelfEmployedIncome5.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
								objSelfEmployedIncome5.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
								objSelfEmployedIncome5.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
								objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
								objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
								// The closing balance for trade 5 is not worked out from bank
								// credit, debit or capital. It is whatever txt_closingbalance_cy
								// holds.
								objSelfEmployedIncome5.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
								objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
								objSelfEmployedIncome5.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
								objSelfEmployedIncome5.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
								objSelfEmployedIncome5.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
								objSelfEmployedIncome5.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
								objSelfEmployedIncome5.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
								objSelfEmployedIncome5.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
								// Trade 5's drawings are stored as typed. A figure of 1500 stays
								// 1500 whatever capitalintroduced holds.
								objSelfEmployedIncome5.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
								objSelfEmployedIncome5.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
								objSelfEmployedIncome5.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
								objSelfEmployedIncome5.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
								objSelfEmployedIncome5.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
								objSelfEmployedIncome5.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
								objSelfEmployedIncome5.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
								objSelfEmployedIncome5.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
								objSelfEmployedIncome5.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
								objSelfEmployedIncome5.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
								objSelfEmployedIncome5.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
								objSelfEmployedIncome5.other = SetDoubleValue(txt_other_cy.Text.Trim());
								objSelfEmployedIncome5.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
								objSelfEmployedIncome5.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
								objSelfEmployedIncome5.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
								// Trade 5 keeps the partnership number as text.
								objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim();
								objSelfEmployedIncome5.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
								// profit for trade 5 comes from txt_profit_cy alone. Figures in
								// sales or purchases do not change it here.
								objSelfEmployedIncome5.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
								objSelfEmployedIncome5.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
								objSelfEmployedIncome5.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
								objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
								objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
								objSelfEmployedIncome5.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
								objSelfEmployedIncome5.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
								objSelfEmployedIncome5.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
								objSelfEmployedIncome5.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
								// sales for trade 5 overwrites any sales figure stored earlier for
								// this trade.
								objSelfEmployedIncome5.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
								objSelfEmployedIncome5.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
								objSelfEmployedIncome5.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
								objSelfEmployedIncome5.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
								objSelfEmployedIncome5.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
								objSelfEmployedIncome5.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
								objSelfEmployedIncome5.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
								objSelfEmployedIncome5.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
								objSelfEmployedIncome5.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
								objSelfEmployedIncome5.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
								// The note for trade 5 is copied straight from the trimmed memo
								// text, with no SetString step.
								objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();
								objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();
								// Trade 5 records the self/spouse flags.
								if ((chk_incomeforself.Checked == true))
								{
									// Trade 5 writes incomeforself on every call, so the flag
									// always reflects the box at the time of the call.
									objSelfEmployedIncome5.incomeforself = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.incomeforself = "No";
								}
								if ((chk_incomeforspouse.Checked == true))
								{
									objSelfEmployedIncome5.incomeforspouse = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.incomeforspouse = "No";
								}
								// cessationoftrade for trade 5 is independent of the cease date
								// read a little further on.
								if ((chk_cessationoftrade.Checked == true))
								{
									objSelfEmployedIncome5.cessationoftrade = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.cessationoftrade = "No";
								}
								if ((chk_havechangedperiod.Checked == true))
								{
									objSelfEmployedIncome5.havechangedperiod = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.havechangedperiod = "No";
								}
								if ((chk_propertyincentive.Checked == true))
								{
									objSelfEmployedIncome5.propertyincentive = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.propertyincentive = "No";
								}
								// A blank accounts-from picker gives DateTime.MinValue for trade
								// 5.
								if ((dt_accountsfrom.Text.Trim().Length > 0))
								{
									objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
								}
								else
								{
									objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
								}
								if ((dt_accountsto.Text.Trim().Length > 0))
								{
									// For trade 5 a blank accounts-to picker stores
									// DateTime.MinValue, whatever accounts-from holds.
									objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
								}
								else
								{
									objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);
								}
								if ((dt_cease.Text.Trim().Length > 0))
								{
									objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
								}
								else
								{
									objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
								}
								// Trade 5's stallion and greyhound fees come from the two shared
								// fee boxes, and both are replaced on each call.
								objSelfEmployedIncome5.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
								objSelfEmployedIncome5.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
								if ((chk_nonactivepartner.Checked == true))
								{
									objSelfEmployedIncome5.nonactivepartner = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.nonactivepartner = "No";
								}
								objSelfEmployedIncome5.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
								objSelfEmployedIncome5.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
								objSelfEmployedIncome5.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
								// rctacctperiodchange for trade 5 is written from its own tick
								// box, apart from havechangedperiod.
								if ((chk_rctacctperiodchange.Checked == true))
								{
									objSelfEmployedIncome5.rctacctperiodchange = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.rctacctperiodchange = "No";
								}
								if ((chk_employeeofanpost.Checked == true))
								{
									objSelfEmployedIncome5.employeeofanpost = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.employeeofanpost = "No";
								}
								objSelfEmployedIncome5.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
								objSelfEmployedIncome5.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
								objSelfEmployedIncome5.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
								objSelfEmployedIncome5.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
								if ((chk_submitixblviaros.Checked == true))
								{
									objSelfEmployedIncome5.submitixblviaros = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.submitixblviaros = "No";
								}
								// regfarmpartner for trade 5 does not depend on nonactivepartner
								// or on the farm nitrates amount read earlier.
								if ((chk_regfarmpartner.Checked == true))
								{
									objSelfEmployedIncome5.regfarmpartner = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.regfarmpartner = "No";
								}
								if ((chk_wholeorpartsharefarm.Checked == true))
								{
									objSelfEmployedIncome5.wholeorpartsharefarm = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.wholeorpartsharefarm = "No";
								}
								objSelfEmployedIncome5.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
								objSelfEmployedIncome5.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
								objSelfEmployedIncome5.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
								objSelfEmployedIncome5.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
								objSelfEmployedIncome5.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
								objSelfEmployedIncome5.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
								objSelfEmployedIncome5.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
								// For trade 5 the trade-ceased date is stored only when its picker
								// text is non-blank; otherwise DateTime.MinValue is stored.
								if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
								{
									objSelfEmployedIncome5.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
								}
								else
								{
									objSelfEmployedIncome5.datetradeceased = Convert.ToDateTime(null);
								}
								if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
								{
									objSelfEmployedIncome5.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
								}
								else
								{
									objSelfEmployedIncome5.newbusinesscommencementdate = Convert.ToDateTime(null);
								}
								if ((chk_unemployedfortwelvemonths_cy.Checked == true))
								{
									objSelfEmployedIncome5.unemployedfortwelvemonths = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.unemployedfortwelvemonths = "No";
								}
								// electToIncomeAvg for trade 5 is stored from its own box. No
								// amount in the branch is changed by it.
								if ((chk_electToIncomeAvg.Checked == true))
								{
									objSelfEmployedIncome5.electToIncomeAvg = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.electToIncomeAvg = "No";
								}
								if ((chk_assessableProfitForYear.Checked == true))
								{
									objSelfEmployedIncome5.assessableProfitForYear = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.assessableProfitForYear = "No";
								}
								if ((chk_withdrawFromIncomeAvg.Checked == true))
								{
									objSelfEmployedIncome5.withdrawFromIncomeAvg = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.withdrawFromIncomeAvg = "No";
								}
								// Trade 5's livingCity goes through SetDoubleValue like the other
								// amounts.
								objSelfEmployedIncome5.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
								objSelfEmployedIncome5.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
								objSelfEmployedIncome5.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
								objSelfEmployedIncome5.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
								objSelfEmployedIncome5.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
								// For trade 5 the service number comes from GetServiceNo on the
								// combo text.
								objSelfEmployedIncome5.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
								// marketValuePrior for trade 5 is a plain copy of its box's value
								// through SetDoubleValue.
								objSelfEmployedIncome5.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
								objSelfEmployedIncome5.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
								objSelfEmployedIncome5.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
								objSelfEmployedIncome5.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
								objSelfEmployedIncome5.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
								objSelfEmployedIncome5.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
								objSelfEmployedIncome5.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
								objSelfEmployedIncome5.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
								objSelfEmployedIncome5.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
								objSelfEmployedIncome5.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
								// The S657 tick for trade 5 is stored apart from electToIncomeAvg
								// and withdrawFromIncomeAvg.
								if ((chk_incomeAvgS657.Checked == true))
								{
									objSelfEmployedIncome5.incomeAvgS657 = "Yes";
								}
								else
								{
									objSelfEmployedIncome5.incomeAvgS657 = "No";
								}
								// This is trade 5's last member. Trades 6 to 8 are tested only
								// when intTradeNo is not 5, so they are never reached from here.
								objSelfEmployedIncome5.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
							}
							else
							{
								// Trade 6 is the last trade that records the self/spouse flags. It
								// copies the same controls into objSelfEmployedIncome6.
								if ((intTradeNo == 6))
								{
									// If objSelfEmployedIncome6 holds null, this first assignment
									// throws and trade 6 stays as it was.
									objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
									objSelfEmployedIncome6.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
									objSelfEmployedIncome6.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
									objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
									objSelfEmployedIncome6.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
									// Trade 6's assets and assetsneg come from two boxes. They are
									// stored side by side without any sign change.
									objSelfEmployedIncome6.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
									objSelfEmployedIncome6.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
									objSelfEmployedIncome6.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
									objSelfEmployedIncome6.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
									objSelfEmployedIncome6.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
									objSelfEmployedIncome6.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
									objSelfEmployedIncome6.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
									objSelfEmployedIncome6.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
									// Trade 6's closing balance is copied, not derived, so the
									// bank figures above have no effect on it.
									objSelfEmployedIncome6.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
									objSelfEmployedIncome6.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
									objSelfEmployedIncome6.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
									objSelfEmployedIncome6.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
									objSelfEmployedIncome6.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
									objSelfEmployedIncome6.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
									objSelfEmployedIncome6.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
									objSelfEmployedIncome6.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
									// drawings for trade 6 overwrites the earlier stored figure
									// even when its box is empty.
									objSelfEmployedIncome6.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
									objSelfEmployedIncome6.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
									objSelfEmployedIncome6.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
									objSelfEmployedIncome6.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
									objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
									objSelfEmployedIncome6.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
									objSelfEmployedIncome6.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
									objSelfEmployedIncome6.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
									objSelfEmployedIncome6.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
									objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
									objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
									objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());
									objSelfEmployedIncome6.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
									objSelfEmployedIncome6.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
									objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
									// Trade 6 keeps the partnership number as text.
									objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim();
									objSelfEmployedIncome6.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
									// profit, profitsassessed and profityear for trade 6 are three
									// separate figures. None is filled from another.
									objSelfEmployedIncome6.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
									objSelfEmployedIncome6.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
									objSelfEmployedIncome6.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
									objSelfEmployedIncome6.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
									objSelfEmployedIncome6.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
									objSelfEmployedIncome6.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
									objSelfEmployedIncome6.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
									objSelfEmployedIncome6.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
									objSelfEmployedIncome6.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
									// sales for trade 6 comes from the shared sales box and
									// replaces any earlier trade 6 figure.
									objSelfEmployedIncome6.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
									objSelfEmployedIncome6.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
									objSelfEmployedIncome6.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
									objSelfEmployedIncome6.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
									objSelfEmployedIncome6.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
									objSelfEmployedIncome6.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
									objSelfEmployedIncome6.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
									objSelfEmployedIncome6.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
									objSelfEmployedIncome6.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
									objSelfEmployedIncome6.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
									// Trade 6's note and description are stored as trimmed text
									// without SetString.
									objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();
									objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();
									// Trade 6 records the self/spouse flags, the last branch to do
									// so.
									if ((chk_incomeforself.Checked == true))
									{
										objSelfEmployedIncome6.incomeforself = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.incomeforself = "No";
									}
									if ((chk_incomeforspouse.Checked == true))
									{
										objSelfEmployedIncome6.incomeforspouse = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.incomeforspouse = "No";
									}
									// cessationoftrade for trade 6 is stored from the tick box
									// alone. No date is required for a "Yes".
									if ((chk_cessationoftrade.Checked == true))
									{
										objSelfEmployedIncome6.cessationoftrade = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.cessationoftrade = "No";
									}
									if ((chk_havechangedperiod.Checked == true))
									{
										objSelfEmployedIncome6.havechangedperiod = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.havechangedperiod = "No";
									}
									if ((chk_propertyincentive.Checked == true))
									{
										objSelfEmployedIncome6.propertyincentive = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.propertyincentive = "No";
									}
									// A blank accounts-from picker gives DateTime.MinValue for
									// trade 6.
									if ((dt_accountsfrom.Text.Trim().Length > 0))
									{
										objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
									}
									else
									{
										objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);
									}
									if ((dt_accountsto.Text.Trim().Length > 0))
									{
										// For trade 6, accountsto is tested on its own text. A
										// blank picker gives DateTime.MinValue even when
										// accountsfrom has a date.
										objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
									}
									else
									{
										objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);
									}
									if ((dt_cease.Text.Trim().Length > 0))
									{
										objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
									}
									else
									{
										objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
									}
									// Trade 6's fee members are filled from the shared fee boxes.
									// Trade 6 is the last trade whose partner flag follows the
									// fees directly.
									objSelfEmployedIncome6.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
									objSelfEmployedIncome6.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
									if ((chk_nonactivepartner.Checked == true))
									{
										objSelfEmployedIncome6.nonactivepartner = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.nonactivepartner = "No";
									}
									objSelfEmployedIncome6.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
									// specreliefcap for trade 6 is not copied into
									// amountSpecReliefCap or CAspecreliefcap. Each has its own
									// box.
									objSelfEmployedIncome6.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
									objSelfEmployedIncome6.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
									if ((chk_rctacctperiodchange.Checked == true))
									{
										objSelfEmployedIncome6.rctacctperiodchange = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.rctacctperiodchange = "No";
									}
									if ((chk_employeeofanpost.Checked == true))
									{
										objSelfEmployedIncome6.employeeofanpost = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.employeeofanpost = "No";
									}
									objSelfEmployedIncome6.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
									objSelfEmployedIncome6.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
									objSelfEmployedIncome6.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
									objSelfEmployedIncome6.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
									if ((chk_submitixblviaros.Checked == true))
									{
										objSelfEmployedIncome6.submitixblviaros = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.submitixblviaros = "No";
									}
									if ((chk_regfarmpartner.Checked == true))
									{
										objSelfEmployedIncome6.regfarmpartner = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.regfarmpartner = "No";
									}
									if ((chk_wholeorpartsharefarm.Checked == true))
									{
										objSelfEmployedIncome6.wholeorpartsharefarm = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.wholeorpartsharefarm = "No";
									}
									// Trade 6's stockrelief666 is independent of the 667B and 667C
									// figures read next.
									objSelfEmployedIncome6.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
									objSelfEmployedIncome6.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
									objSelfEmployedIncome6.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
									objSelfEmployedIncome6.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
									objSelfEmployedIncome6.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
									objSelfEmployedIncome6.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
									objSelfEmployedIncome6.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
									// The trade-ceased picker for trade 6 is tested on its text,
									// so a cleared picker stores DateTime.MinValue.
									if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
									{
										objSelfEmployedIncome6.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
									}
									else
									{
										objSelfEmployedIncome6.datetradeceased = Convert.ToDateTime(null);
									}
									if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
									{
										objSelfEmployedIncome6.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
									}
									else
									{
										objSelfEmployedIncome6.newbusinesscommencementdate = Convert.ToDateTime(null);
									}
									if ((chk_unemployedfortwelvemonths_cy.Checked == true))
									{
										objSelfEmployedIncome6.unemployedfortwelvemonths = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.unemployedfortwelvemonths = "No";
									}
									// electToIncomeAvg for trade 6 is written from its own box on
									// every call.
									if ((chk_electToIncomeAvg.Checked == true))
									{
										objSelfEmployedIncome6.electToIncomeAvg = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.electToIncomeAvg = "No";
									}
									if ((chk_assessableProfitForYear.Checked == true))
									{
										objSelfEmployedIncome6.assessableProfitForYear = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.assessableProfitForYear = "No";
									}
									if ((chk_withdrawFromIncomeAvg.Checked == true))
									{
										objSelfEmployedIncome6.withdrawFromIncomeAvg = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.withdrawFromIncomeAvg = "No";
									}
									// livingCity for trade 6 goes through SetDoubleValue, like the
									// rest of the amounts around it.
									objSelfEmployedIncome6.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
									objSelfEmployedIncome6.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
									objSelfEmployedIncome6.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
									objSelfEmployedIncome6.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
									objSelfEmployedIncome6.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
									// For trade 6 the service number comes from GetServiceNo on
									// the combo text.
									objSelfEmployedIncome6.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
									// marketValuePrior for trade 6 is read after the service
									// number and does not depend on it.
									objSelfEmployedIncome6.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
									objSelfEmployedIncome6.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
									objSelfEmployedIncome6.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
									objSelfEmployedIncome6.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
									objSelfEmployedIncome6.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
									objSelfEmployedIncome6.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
									objSelfEmployedIncome6.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
									objSelfEmployedIncome6.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
									objSelfEmployedIncome6.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
									objSelfEmployedIncome6.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
									// Trade 6's S657 flag is written from its own box and does not
									// affect the averaging flags above.
									if ((chk_incomeAvgS657.Checked == true))
									{
										objSelfEmployedIncome6.incomeAvgS657 = "Yes";
									}
									else
									{
										objSelfEmployedIncome6.incomeAvgS657 = "No";
									}
									// Trade 6's branch ends here. Trades 7 and 8 sit further
									// inside and run only for those trade numbers.
									objSelfEmployedIncome6.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
								}
								else
								{
									// Trade 7 differs from trades 1 to 6 in two places. It never
									// writes incomeforself or incomeforspouse, and it adds the two
									// extra-trade counts at 1718.
									if ((intTradeNo == 7))
									{
										// objSelfEmployedIncome7 receives the same amount boxes,
										// in the same order, as the first six records. If it holds
										// null, this first assignment throws and nothing is
										// written for trade 7.
										objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
										objSelfEmployedIncome7.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
										objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
										objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
										objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
										// Trade 7's assets figure comes from the shared
										// txt_assets_cy box, just as for trades 1 to 6.
										objSelfEmployedIncome7.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
										objSelfEmployedIncome7.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
										objSelfEmployedIncome7.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
										objSelfEmployedIncome7.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
										objSelfEmployedIncome7.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
										objSelfEmployedIncome7.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
										objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
										objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
										objSelfEmployedIncome7.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
										objSelfEmployedIncome7.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
										objSelfEmployedIncome7.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
										// creditorsaccruals for trade 7 is stored as typed. No
										// balance-sheet total is formed from it.
										objSelfEmployedIncome7.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
										objSelfEmployedIncome7.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
										objSelfEmployedIncome7.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
										objSelfEmployedIncome7.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
										objSelfEmployedIncome7.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
										objSelfEmployedIncome7.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
										objSelfEmployedIncome7.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
										objSelfEmployedIncome7.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
										objSelfEmployedIncome7.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
										objSelfEmployedIncome7.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
										objSelfEmployedIncome7.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
										objSelfEmployedIncome7.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
										objSelfEmployedIncome7.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
										objSelfEmployedIncome7.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
										objSelfEmployedIncome7.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
										objSelfEmployedIncome7.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
										objSelfEmployedIncome7.other = SetDoubleValue(txt_other_cy.Text.Trim());
										objSelfEmployedIncome7.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
										// rezoninggains for trade 7 comes from the same box
										// without the _cy suffix that the other trades use.
										objSelfEmployedIncome7.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
										objSelfEmployedIncome7.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
										// Trade 7 keeps the partnership number as text.
										objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim();
										objSelfEmployedIncome7.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
										// profit for trade 7 is copied from its box. The
										// extra-trade counts read later do not affect it.
										objSelfEmployedIncome7.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
										objSelfEmployedIncome7.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
										objSelfEmployedIncome7.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
										objSelfEmployedIncome7.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
										objSelfEmployedIncome7.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
										objSelfEmployedIncome7.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
										objSelfEmployedIncome7.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
										objSelfEmployedIncome7.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
										objSelfEmployedIncome7.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
										objSelfEmployedIncome7.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
										objSelfEmployedIncome7.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
										objSelfEmployedIncome7.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
										objSelfEmployedIncome7.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
										objSelfEmployedIncome7.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
										// tradeprofit for trade 7 is this record's own figure. It
										// is not added to any other trade's figure.
										objSelfEmployedIncome7.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
										objSelfEmployedIncome7.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
										objSelfEmployedIncome7.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
										objSelfEmployedIncome7.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
										objSelfEmployedIncome7.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
										objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();
										// Trade 7's description is stored as trimmed text. Trade 7
										// is the first record in this method whose description is
										// followed directly by the cessation tick.
										objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();
										// The self/spouse checkboxes are not read for trade 7.
										// Whatever objSelfEmployedIncome7 held in incomeforself
										// and incomeforspouse stays as it was, whatever those
										// boxes show.
										if ((chk_cessationoftrade.Checked == true))
										{
											// The tick boxes trade 7 does read start with the
											// cessation tick. They are stored in the same "Yes" or
											// "No" form as in trades 1 to 6.
											objSelfEmployedIncome7.cessationoftrade = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.cessationoftrade = "No";
										}
										if ((chk_havechangedperiod.Checked == true))
										{
											objSelfEmployedIncome7.havechangedperiod = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.havechangedperiod = "No";
										}
										if ((chk_propertyincentive.Checked == true))
										{
											objSelfEmployedIncome7.propertyincentive = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.propertyincentive = "No";
										}
										// A blank accounts-from picker gives DateTime.MinValue for
										// trade 7.
										if ((dt_accountsfrom.Text.Trim().Length > 0))
										{
											// For trade 7 a cleared accounts-from picker stores
											// DateTime.MinValue, as in the earlier trades.
											objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
										}
										else
										{
											objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
										}
										if ((dt_accountsto.Text.Trim().Length > 0))
										{
											objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
										}
										else
										{
											objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
										}
										if ((dt_cease.Text.Trim().Length > 0))
										{
											objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
										}
										else
										{
											objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
										}
										// Trade 7's fee members come from the shared fee boxes and
										// are replaced on every call.
										objSelfEmployedIncome7.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
										objSelfEmployedIncome7.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
										// The extra-trade counts go through SetValue, not
										// SetDoubleValue, so their conversion rules are
										// SetValue's. These two controls carry no txt_ prefix and
										// are read only by trades 7 and 8.
										objSelfEmployedIncome7.moretradnoself = SetValue(moretradnoself.Text.Trim());
										// moretradnospouse is read from its own control right
										// after moretradnoself. A blank control still reaches
										// SetValue as an empty string, and the result replaces the
										// member.
										objSelfEmployedIncome7.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
										// The partner flag follows the extra-trade counts in
										// trades 7 and 8. In the other trades it follows the fees
										// directly.
										if ((chk_nonactivepartner.Checked == true))
										{
											objSelfEmployedIncome7.nonactivepartner = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.nonactivepartner = "No";
										}
										// The relief amounts for trade 7 are read after the
										// partner flag, in the same order as for the earlier
										// trades.
										objSelfEmployedIncome7.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
										objSelfEmployedIncome7.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
										objSelfEmployedIncome7.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
										if ((chk_rctacctperiodchange.Checked == true))
										{
											objSelfEmployedIncome7.rctacctperiodchange = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.rctacctperiodchange = "No";
										}
										if ((chk_employeeofanpost.Checked == true))
										{
											objSelfEmployedIncome7.employeeofanpost = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.employeeofanpost = "No";
										}
										// The CA and L relief figures for trade 7 come from the
										// shared boxes. None is derived from the extra-trade
										// counts.
										objSelfEmployedIncome7.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
										objSelfEmployedIncome7.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
										objSelfEmployedIncome7.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
										objSelfEmployedIncome7.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
										if ((chk_submitixblviaros.Checked == true))
										{
											objSelfEmployedIncome7.submitixblviaros = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.submitixblviaros = "No";
										}
										if ((chk_regfarmpartner.Checked == true))
										{
											objSelfEmployedIncome7.regfarmpartner = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.regfarmpartner = "No";
										}
										if ((chk_wholeorpartsharefarm.Checked == true))
										{
											objSelfEmployedIncome7.wholeorpartsharefarm = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.wholeorpartsharefarm = "No";
										}
										// Trade 7's stock-relief amounts are copied without limits
										// or comparisons.
										objSelfEmployedIncome7.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
										objSelfEmployedIncome7.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
										objSelfEmployedIncome7.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
										objSelfEmployedIncome7.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
										objSelfEmployedIncome7.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
										objSelfEmployedIncome7.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
										objSelfEmployedIncome7.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
										// The trade-ceased date for trade 7 uses the same
										// blank-text rule. It is stored even if the cessation tick
										// is clear.
										if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
										{
											objSelfEmployedIncome7.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
										}
										else
										{
											objSelfEmployedIncome7.datetradeceased = Convert.ToDateTime(null);
										}
										if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
										{
											objSelfEmployedIncome7.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
										}
										else
										{
											objSelfEmployedIncome7.newbusinesscommencementdate = Convert.ToDateTime(null);
										}
										if ((chk_unemployedfortwelvemonths_cy.Checked == true))
										{
											objSelfEmployedIncome7.unemployedfortwelvemonths = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.unemployedfortwelvemonths = "No";
										}
										// electToIncomeAvg for trade 7 is written from its own box
										// on every call.
										if ((chk_electToIncomeAvg.Checked == true))
										{
											objSelfEmployedIncome7.electToIncomeAvg = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.electToIncomeAvg = "No";
										}
										if ((chk_assessableProfitForYear.Checked == true))
										{
											objSelfEmployedIncome7.assessableProfitForYear = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.assessableProfitForYear = "No";
										}
										if ((chk_withdrawFromIncomeAvg.Checked == true))
										{
											objSelfEmployedIncome7.withdrawFromIncomeAvg = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.withdrawFromIncomeAvg = "No";
										}
										// livingCity for trade 7 goes through SetDoubleValue. The
										// extra-trade counts above are the only members in this
										// branch that use SetValue.
										objSelfEmployedIncome7.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
										objSelfEmployedIncome7.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
										objSelfEmployedIncome7.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
										objSelfEmployedIncome7.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
										objSelfEmployedIncome7.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
										// For trade 7 the service number comes from GetServiceNo
										// on the combo text.
										objSelfEmployedIncome7.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
										// marketValuePrior for trade 7 is read after the service
										// number and does not depend on it.
										objSelfEmployedIncome7.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
										objSelfEmployedIncome7.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
										objSelfEmployedIncome7.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
										objSelfEmployedIncome7.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
										objSelfEmployedIncome7.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
										objSelfEmployedIncome7.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
										objSelfEmployedIncome7.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
										objSelfEmployedIncome7.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
										objSelfEmployedIncome7.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
										objSelfEmployedIncome7.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
										// The S657 tick for trade 7 is written on every call, even
										// though the self and spouse ticks are not.
										if ((chk_incomeAvgS657.Checked == true))
										{
											objSelfEmployedIncome7.incomeAvgS657 = "Yes";
										}
										else
										{
											objSelfEmployedIncome7.incomeAvgS657 = "No";
										}
										// Trade 7's branch ends with its assessable net profit.
										// Trade 8 is tested only when intTradeNo is not 7.
										objSelfEmployedIncome7.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
									}
									else
									{
										// Trade 8 is the innermost branch and mirrors trade 7. No
										// self/spouse flags are written, and the extra-trade
										// counts are stored. Any trade number above 8 falls past
										// this test and writes nothing.
										if ((intTradeNo == 8))
										{
											// If objSelfEmployedIncome8 holds null, this first
											// assignment throws and trade 8 receives nothing.
											objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
											objSelfEmployedIncome8.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
											objSelfEmployedIncome8.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
											objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
											objSelfEmployedIncome8.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
											// Trade 8 reads the same shared amount boxes as every
											// other trade, in the same order.
											objSelfEmployedIncome8.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
											objSelfEmployedIncome8.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
											objSelfEmployedIncome8.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
											objSelfEmployedIncome8.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
											objSelfEmployedIncome8.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
											objSelfEmployedIncome8.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
											objSelfEmployedIncome8.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
											objSelfEmployedIncome8.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
											objSelfEmployedIncome8.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
											objSelfEmployedIncome8.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
											objSelfEmployedIncome8.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
											objSelfEmployedIncome8.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
											objSelfEmployedIncome8.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
											// debtors for trade 8 replaces any earlier trade 8
											// figure, even when its box is empty.
											objSelfEmployedIncome8.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
											objSelfEmployedIncome8.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
											objSelfEmployedIncome8.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
											objSelfEmployedIncome8.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
											objSelfEmployedIncome8.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
											objSelfEmployedIncome8.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
											objSelfEmployedIncome8.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
											objSelfEmployedIncome8.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
											objSelfEmployedIncome8.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
											objSelfEmployedIncome8.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
											objSelfEmployedIncome8.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
											objSelfEmployedIncome8.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
											objSelfEmployedIncome8.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
											objSelfEmployedIncome8.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
											objSelfEmployedIncome8.other = SetDoubleValue(txt_other_cy.Text.Trim());
											objSelfEmployedIncome8.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
											// rezoninggains for trade 8 comes from the same box
											// without the _cy suffix.
											objSelfEmployedIncome8.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
											objSelfEmployedIncome8.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
											// Trade 8 keeps the partnership number as text.
											objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim();
											objSelfEmployedIncome8.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
											// profit for trade 8 is copied as typed, and nothing
											// here derives it from sales or purchases.
											objSelfEmployedIncome8.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
											objSelfEmployedIncome8.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
											objSelfEmployedIncome8.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
											objSelfEmployedIncome8.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
											objSelfEmployedIncome8.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
											objSelfEmployedIncome8.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
											objSelfEmployedIncome8.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
											objSelfEmployedIncome8.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
											objSelfEmployedIncome8.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
											objSelfEmployedIncome8.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
											objSelfEmployedIncome8.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
											objSelfEmployedIncome8.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
											objSelfEmployedIncome8.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
											objSelfEmployedIncome8.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
											// tradeprofit for trade 8 is this record's own figure.
											// No total across trades is formed.
											objSelfEmployedIncome8.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
											objSelfEmployedIncome8.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
											objSelfEmployedIncome8.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
											objSelfEmployedIncome8.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
											objSelfEmployedIncome8.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
											objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();
											// Trade 8's description is kept as trimmed text, with
											// inner line breaks intact.
											objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();
											// As for trade 7, the self/spouse checkboxes are
											// skipped, so objSelfEmployedIncome8 keeps its
											// previous incomeforself and incomeforspouse.
											if ((chk_cessationoftrade.Checked == true))
											{
												// The cessation tick is the first flag trade 8
												// writes, since the self and spouse ticks are
												// skipped.
												objSelfEmployedIncome8.cessationoftrade = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.cessationoftrade = "No";
											}
											if ((chk_havechangedperiod.Checked == true))
											{
												objSelfEmployedIncome8.havechangedperiod = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.havechangedperiod = "No";
											}
											if ((chk_propertyincentive.Checked == true))
											{
												objSelfEmployedIncome8.propertyincentive = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.propertyincentive = "No";
											}
											// A blank accounts-from picker gives DateTime.MinValue
											// for trade 8.
											if ((dt_accountsfrom.Text.Trim().Length > 0))
											{
												objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
											}
											else
											{
												objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);
											}
											if ((dt_accountsto.Text.Trim().Length > 0))
											{
												// For trade 8 a blank accounts-to picker stores
												// DateTime.MinValue, separately from accounts-from.
												objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
											}
											else
											{
												objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);
											}
											if ((dt_cease.Text.Trim().Length > 0))
											{
												objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
											}
											else
											{
												objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
											}
											// Trade 8's fee members come from the shared fee boxes
											// and are replaced each time.
											objSelfEmployedIncome8.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
											objSelfEmployedIncome8.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
											// The extra-trade counts are stored through SetValue
											// from the same two controls trade 7 uses.
											objSelfEmployedIncome8.moretradnoself = SetValue(moretradnoself.Text.Trim());
											// moretradnospouse for trade 8 goes through SetValue,
											// as for trade 7. An empty control still reaches
											// SetValue and replaces the stored value.
											objSelfEmployedIncome8.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
											// As in trade 7, the partner flag for trade 8 follows
											// the extra-trade counts rather than the fees.
											if ((chk_nonactivepartner.Checked == true))
											{
												objSelfEmployedIncome8.nonactivepartner = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.nonactivepartner = "No";
											}
											objSelfEmployedIncome8.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
											objSelfEmployedIncome8.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
											objSelfEmployedIncome8.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
											if ((chk_rctacctperiodchange.Checked == true))
											{
												objSelfEmployedIncome8.rctacctperiodchange = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.rctacctperiodchange = "No";
											}
											if ((chk_employeeofanpost.Checked == true))
											{
												objSelfEmployedIncome8.employeeofanpost = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.employeeofanpost = "No";
											}
											// The CA and L relief figures for trade 8 are four
											// separate amounts from four shared boxes.
											objSelfEmployedIncome8.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
											objSelfEmployedIncome8.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
											objSelfEmployedIncome8.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
											objSelfEmployedIncome8.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
											if ((chk_submitixblviaros.Checked == true))
											{
												objSelfEmployedIncome8.submitixblviaros = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.submitixblviaros = "No";
											}
											if ((chk_regfarmpartner.Checked == true))
											{
												objSelfEmployedIncome8.regfarmpartner = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.regfarmpartner = "No";
											}
											if ((chk_wholeorpartsharefarm.Checked == true))
											{
												objSelfEmployedIncome8.wholeorpartsharefarm = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.wholeorpartsharefarm = "No";
											}
											// Trade 8's stock-relief amounts are stored exactly as
											// their boxes give them.
											objSelfEmployedIncome8.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
											objSelfEmployedIncome8.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
											objSelfEmployedIncome8.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
											objSelfEmployedIncome8.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
											objSelfEmployedIncome8.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
											objSelfEmployedIncome8.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
											objSelfEmployedIncome8.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
											// The trade-ceased date for trade 8 is stored whenever
											// its picker text is non-blank, whatever the cessation
											// tick shows.
											if ((dt_datetradeceased_cy.Text.Trim().Length > 0))
											{
												objSelfEmployedIncome8.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
											}
											else
											{
												objSelfEmployedIncome8.datetradeceased = Convert.ToDateTime(null);
											}
											if ((dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0))
											{
												objSelfEmployedIncome8.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
											}
											else
											{
												objSelfEmployedIncome8.newbusinesscommencementdate = Convert.ToDateTime(null);
											}
											if ((chk_unemployedfortwelvemonths_cy.Checked == true))
											{
												objSelfEmployedIncome8.unemployedfortwelvemonths = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.unemployedfortwelvemonths = "No";
											}
											// electToIncomeAvg for trade 8 is written from its own
											// box and does not change any amount.
											if ((chk_electToIncomeAvg.Checked == true))
											{
												objSelfEmployedIncome8.electToIncomeAvg = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.electToIncomeAvg = "No";
											}
											if ((chk_assessableProfitForYear.Checked == true))
											{
												objSelfEmployedIncome8.assessableProfitForYear = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.assessableProfitForYear = "No";
											}
											if ((chk_withdrawFromIncomeAvg.Checked == true))
											{
												objSelfEmployedIncome8.withdrawFromIncomeAvg = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.withdrawFromIncomeAvg = "No";
											}
											// livingCity for trade 8 goes through SetDoubleValue
											// like the other amounts.
											objSelfEmployedIncome8.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
											objSelfEmployedIncome8.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
											objSelfEmployedIncome8.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
											objSelfEmployedIncome8.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
											objSelfEmployedIncome8.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
											// For trade 8 the service number comes from
											// GetServiceNo on the combo text.
											objSelfEmployedIncome8.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
											// marketValuePrior for trade 8 is a plain copy through
											// SetDoubleValue.
											objSelfEmployedIncome8.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
											objSelfEmployedIncome8.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
											objSelfEmployedIncome8.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
											objSelfEmployedIncome8.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
											objSelfEmployedIncome8.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
											objSelfEmployedIncome8.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
											objSelfEmployedIncome8.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
											objSelfEmployedIncome8.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
											objSelfEmployedIncome8.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
											objSelfEmployedIncome8.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());
											// Trade 8's S657 tick is written on every call, apart
											// from the other averaging flags.
											if ((chk_incomeAvgS657.Checked == true))
											{
												objSelfEmployedIncome8.incomeAvgS657 = "Yes";
											}
											else
											{
												objSelfEmployedIncome8.incomeAvgS657 = "No";
											}
											// This is the last assignment of the deepest branch.
											// After it every trade level simply closes with no
											// further work.
											objSelfEmployedIncome8.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
