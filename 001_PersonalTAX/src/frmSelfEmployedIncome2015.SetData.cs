/*
 * Moves what the user has entered on the shared self-employed income screen into one of eight
 * per-trade records: the one matching the form's intTradeNo field. Amount boxes are trimmed and
 * passed to SetDoubleValue. Other boxes go through SetString or SetValue, or are stored as trimmed
 * text. Check boxes become the strings "Yes" or "No", and date editors become a day-only DateTime,
 * or DateTime.MinValue when blank. The service combo becomes a number through GetServiceNo and
 * SetIntegerValue. intTradeNo must name the trade whose figures are on screen when SetData is
 * called.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2015 : frm_Master
	{
		/// <summary>
		/// Copies every control on the form into the record of the trade numbered by intTradeNo.
		/// All eight trades share one set of controls, so this must run before the controls are
		/// refilled for another trade: whatever they hold at call time is what gets written. Only
		/// the record for the matching trade changes. A value outside 1 to 8 writes nothing. This
		/// method only assigns fields; it neither checks totals between them nor saves anything.
		/// </summary>
		public void SetData() 
		{
			// Trade 1. The eight blocks are separate ifs rather than else-ifs, but intTradeNo
			// holds a single value for the whole call, so at most one block runs. Every block
			// reads the same controls into its own record. A field added to one block but not the
			// others leaves those trades holding whatever value they had before.
			if(intTradeNo == 1)
			{
				// The accounting year comes from the combo's text and goes through SetDoubleValue,
				// the same path as the money amounts, so it reaches the record as a number rather
				// than as text.
				objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				// Every amount is trimmed before conversion, so spaces typed before or after a
				// figure do not reach SetDoubleValue. What SetDoubleValue returns for an empty box
				// is whatever that helper decides; this method passes the empty string straight
				// through.
				objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				// adjustednetloss and adjustednetprofit come from two different boxes and are
				// stored side by side. Nothing here picks one over the other, and filling one does
				// not clear the other. Both fields can therefore carry a figure after the call,
				// and any rule that only one of them may be set is not enforced by this method.
				objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				// txt_adjustedprofits has no _cy suffix, unlike its neighbours. It is still read
				// for whichever trade is open, exactly like the suffixed boxes.
				objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				// assets and assetsneg on the next line are a pair of separate fields, each
				// converted from its own box. No netting happens. With 500 in one box and 200 in
				// the other, the record gets SetDoubleValue("500") and SetDoubleValue("200"), not
				// a single figure of 300.
				objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				// bankcredit and bankdebit follow the same pair pattern: two boxes, two fields,
				// and no balance worked out between them in this method. Each field reflects only
				// the box it is read from at the moment of the call.
				objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				// The client account credit and debit balances are likewise independent. SetData
				// neither compares nor subtracts them, so a credit and a debit can both be stored
				// for the same trade.
				objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				// closingbalance and closingbalanceneg are read separately, so both can hold a
				// value after this call. Neither is cleared when the other is filled, and neither
				// is checked against the bank or client account figures above.
				objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				// From here on, the amount boxes are converted one at a time in the same way. None
				// is totalled or checked against another in this method, so changing one box
				// changes only its own field. Adding a new amount means adding one line like these
				// in each of the eight blocks.
				objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
				// currentloss, loss and totalloss further down are three separate inputs.
				// totalloss is read from txt_totalloss_cy rather than summed. With 100, 50 and 0
				// in the three boxes, each field gets the conversion of its own box, and the
				// record does not show totalloss as 150.
				objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
				// drawings and capitalintroduced, read a few lines earlier, are two amounts on
				// their own boxes. Neither is added to or taken from closingbalance here, so the
				// balance figures in the record are exactly what their own boxes held.
				objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
				// gainssaleassets and losssaleassets, four lines down, are separate boxes. A gain
				// and a loss can both be stored for one trade, and nothing offsets one against the
				// other before they reach the record.
				objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
				// The less250 in this name and in motorexpenseless250 is part of the field name
				// only. This method applies no upper or lower bound to the amount: whatever
				// SetDoubleValue returns for the box is stored, whether it is under or over that
				// figure.
				objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
				objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
				// machinery and industrial are two amounts from two boxes. A figure in one neither
				// moves into nor limits the other, and no depreciation is worked out from either
				// here. depreciation is its own box, read a few lines above.
				objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
				// other and otherincome, three lines down, are distinct fields fed by txt_other_cy
				// and txt_otherincome_cy. Swapping the two controls while editing one block would
				// put each amount in the other's field, and only for that trade.
				objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
				objSelfEmployedIncome1.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome1.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				// The partnership number is stored as trimmed text with no conversion. Letters,
				// digits and inner spaces stay exactly as typed, and only outer whitespace is
				// removed.
				objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
				// priorloss is stored from its own box. It is not added to currentloss, loss or
				// totalloss in this method, so a prior-year figure never changes the current-year
				// loss fields here.
				objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
				// profit is read from txt_profit_cy, not worked out. If sales holds 1000,
				// purchases 400 and txt_profit_cy 0, profit gets SetDoubleValue("0"), not 600.
				// tradeprofit, profityear and adjustednetprofit come from separate boxes in the
				// same way.
				objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
				// txt_profitsassessed, like txt_adjustedprofits and txt_rezoninggains, is one of
				// the boxes without a _cy suffix. It is converted the same way as the others.
				objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
				// provisionbaddebts and provisionbaddebtsneg are another independent pair.
				// debtors, read earlier, is not reduced by either provision here, so the record
				// keeps the debtors figure exactly as converted from its box.
				objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
				// pswt and amountofprsipaid go through the same SetDoubleValue path as the trading
				// amounts. No rate, limit or link to any income figure is applied to them in this
				// method.
				objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome1.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
				objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
				// subcontractors and staffcosts, just above, are kept in separate fields. An
				// amount typed in one box is never moved to the other, and the two are not
				// combined into any total in the record.
				objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
				// unusedcap here, unusedcapnotded after the fees and amountofunusedcapallw in the
				// later group all come from different boxes. Each is stored on its own. None is
				// derived from another or from addunused at the top of the block.
				objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
				// taxcredloss and taxpayloss are a further pair of independent amounts, each from
				// its own box, and neither is compared with the loss fields above.
				objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
				// The note and the trade description are trimmed but otherwise stored as entered.
				// Trim removes only leading and trailing whitespace, so line breaks inside the
				// memo text are kept.
				objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
				// tradedes is assigned without a helper, so digits typed here stay text, unlike in
				// the amount boxes. A description made only of spaces or line breaks becomes an
				// empty string, because Trim removes all leading and trailing white space and
				// leaves nothing.
				objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();
					
				// Each check box is stored as the text "Yes" or "No" and is never left empty.
				// Clearing a box on a later visit therefore overwrites an earlier "Yes" rather
				// than leaving it behind. Anything that tests these fields must match this exact
				// spelling and casing.
				if(chk_incomeforself.Checked)
					{
						objSelfEmployedIncome1.incomeforself = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.incomeforself = "No";	
					}
						
				// Stored as "Yes" or "No" on every call, like incomeforself. Trades 1 to 6 write
				// both of these flags; trades 7 and 8 do not.
				if(chk_incomeforspouse.Checked)
					{
						objSelfEmployedIncome1.incomeforspouse = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.incomeforspouse = "No";	
					}
						
				// The cessation flag and the cessation date further down are independent. Ticking
				// the box does not require a date here, and a date is stored even when the box is
				// clear.
				if(chk_cessationoftrade.Checked)
					{
						objSelfEmployedIncome1.cessationoftrade = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.cessationoftrade = "No";	
					}
				// Written as "Yes" or "No" whatever the date fields hold; no date is checked
				// against this flag.
				if(chk_havechangedperiod.Checked)
					{
						objSelfEmployedIncome1.havechangedperiod = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.havechangedperiod = "No";	
					}
					
				// propertyincentive is written as "Yes" or "No", but no amount below is cleared or
				// kept because of it. If the box is clear and relief amounts are still typed, the
				// record holds "No" together with those amounts.
				if(chk_propertyincentive.Checked)
					{
						objSelfEmployedIncome1.propertyincentive = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.propertyincentive = "No";	
					}
					
				// A date is read only when the editor shows some non-blank text, so an editor
				// holding only spaces counts as empty. An empty editor stores
				// Convert.ToDateTime(null), which is DateTime.MinValue, and that value is what
				// marks the date as absent. .Date drops the time of day, so a value holding 14:30
				// is stored as midnight of the same day and stored dates compare by day only.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
				}

				// Same rule as the start date: an empty end date becomes DateTime.MinValue.
				// Anything that works out a period from accountsfrom and accountsto has to treat
				// MinValue as missing. Otherwise the span would run from year 1.
				if(dt_accountsto.Text.Trim().Length > 0)
				{
					// Both ends are cut to the day, so the period runs over whole days. SetData
					// does not check that accountsto is on or after accountsfrom, so an end before
					// the start is stored exactly as chosen in the two editors.
					objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
				}

				// When the cessation editor is empty, this block stores DateTime.MinValue, the
				// same marker the other date fields use.
				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
				}
														
				// stallionfees and greyhoundfees are two more independent amounts. Neither is
				// added into otherincome or sales here; each is copied only into its own field.
				objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				// Set after the stallion and greyhound fees, but no assignment in this block
				// depends on another, so the order here carries no meaning.
				if(chk_nonactivepartner.Checked)
					{
						// nonactivepartner and regfarmpartner, further down, are separate boxes. A
						// record can therefore say "Yes" to one and "No" to the other, or "Yes" to
						// both; nothing here makes one box depend on the other.
						objSelfEmployedIncome1.nonactivepartner = "Yes";
					}
				else
					{
						objSelfEmployedIncome1.nonactivepartner = "No";	
					}

				objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome1.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				// specreliefcap and otherspecreliefcap are two separate inputs, each read from its
				// own box. Neither is worked out from the other.
				objSelfEmployedIncome1.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				// Stored as "Yes" or "No" on every call, independent of havechangedperiod above;
				// each flag follows only its own box.
				if(chk_rctacctperiodchange.Checked)
					{
					 objSelfEmployedIncome1.rctacctperiodchange = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.rctacctperiodchange = "No";	
					 }
						
				// employeeofanpost does not control which amounts are read. Every amount line in
				// this block runs whatever state the flags are in, so amounts typed for an
				// unticked option are still stored.
				if(chk_employeeofanpost.Checked)
					{
						objSelfEmployedIncome1.employeeofanpost = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.employeeofanpost = "No";	
					}
				
				// The CA and L prefixed pairs are separate fields, each fed by its own text box.
				// They are not derived from specreliefcap and otherspecreliefcap above, so a
				// change to one of the six leaves the others as they are.
				objSelfEmployedIncome1.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				// The three flags below follow the same "Yes"/"No" rule as the others. A cleared
				// box always writes "No".
				if(chk_submitixblviaros.Checked)
					{
						objSelfEmployedIncome1.submitixblviaros = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.submitixblviaros = "No";	
					}
						
				if(chk_regfarmpartner.Checked)
					{
						// regfarmpartner and wholeorpartsharefarm below are independent. Ticking
						// only wholeorpartsharefarm stores "No" here and "Yes" there, and neither
						// box changes the other's field.
						objSelfEmployedIncome1.regfarmpartner = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.regfarmpartner = "No";	
					}
						
				if(chk_wholeorpartsharefarm.Checked)
					{
						objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.wholeorpartsharefarm = "No";	
					}

				//An 8

				objSelfEmployedIncome1.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				// The three stock relief amounts are read independently. Nothing here adds them
				// together or limits one by another.
				objSelfEmployedIncome1.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome1.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome1.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				// The unused loss, unused capital allowance and loss relief amounts are stored as
				// typed. This method does not compare them with balchargesnotrelusc or with each
				// other.
				objSelfEmployedIncome1.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome1.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome1.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// The trade-ceased date is a separate field from cease above and is fed by
						// its own editor. The editor is read only when its text is not blank;
						// otherwise DateTime.MinValue is stored, and .Date drops any time of day.
						objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime(null);
					}

				// The commencement date is not compared with accountsfrom or with cease. A
				// commencement date after the accounts start is stored without change, and so is
				// one entered with no accounts dates at all.
				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						// Same empty-means-MinValue rule as the other dates. A blank commencement
						// date is stored as DateTime.MinValue, never as today.
						objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				// Stored as "Yes" or "No" on every call, so an unticked box always overwrites a
				// previous "Yes".
				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome1.unemployedfortwelvemonths = "No";	
					 }
			
		
				// Each of the three averaging flags follows only its own box. No combination of
				// the three is rejected or adjusted in this method.
				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome1.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome1.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome1.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome1.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";	
				}

				// livingCity goes through SetDoubleValue like the money amounts, so it is stored
				// as a number, not as text.
				objSelfEmployedIncome1.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				// amountSpecReliefCap and livingCitySpecReliefCap are further relief amounts on
				// their own boxes. Like specreliefcap and its CA and L variants earlier, none of
				// them is computed from another, so the record can hold any mix of filled and
				// empty relief figures.
				objSelfEmployedIncome1.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome1.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				// The two memo fields go through SetString, while the note and trade description
				// above are assigned trimmed text directly. Keep each field on the helper it uses
				// now, so the same field is converted the same way in all eight trades.
				objSelfEmployedIncome1.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome1.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// serviceDescription is stored as a number, not as the combo's text. GetServiceNo
				// receives the trimmed display text and its result goes through SetIntegerValue.
				// Because the lookup is fed the wording shown in the combo, rewording an item in
				// the list changes what GetServiceNo is given. The lookup has to be kept in step
				// with the list.
				objSelfEmployedIncome1.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				// otherSpecReliefCap_Spec differs from otherspecreliefcap only in casing and
				// suffix. C# names are case-sensitive, so these are two different fields fed by
				// two different boxes, and editing one line does not touch the other.
				objSelfEmployedIncome1.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome1.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				// currentRelevantLoss and currentRelevantLossUsed are separate inputs. Each is
				// stored as entered, and neither is derived from the other here.
				objSelfEmployedIncome1.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				// This is the last assignment for trade 1. The checks for trades 2 to 8 still run
				// after this block, but with intTradeNo equal to 1 all of them are false, so no
				// other record is touched.
				objSelfEmployedIncome1.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
				
			}
			
			// Trade 2 has the same fields in the same order as trade 1, read from the same shared
			// controls. Only the target record differs.
			if(intTradeNo == 2)
			{
				// As in trade 1, the year goes through SetDoubleValue and every amount is trimmed
				// before conversion.
				objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				// objSelfEmployedIncome2 must already refer to an object. With a null reference,
				// the assignment just above throws NullReferenceException and none of trade 2's
				// fields change.
				objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				// Trades 1 to 8 all read txt_adjustedprofits, txt_rezoninggains,
				// txt_partnershipppsn and txt_profitsassessed by these same names. Renaming any of
				// these controls means changing the matching line in all eight blocks. Trim also
				// removes tabs and line breaks pasted around a figure, not just spaces.
				objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				// If any helper call in this block throws, the fields set above it keep their new
				// values and the fields below it keep their old ones. Nothing here restores the
				// record, so a partly updated trade 2 is possible.
				objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome2.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome2.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome2.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome2.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
				// creditorsaccruals and taxcreditors, further down, are separate boxes. A figure
				// typed in one never reaches the other's field.
				objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome2.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome2.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome2.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome2.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
				objSelfEmployedIncome2.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome2.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome2.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome2.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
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
				// Trimmed text only, no conversion, as for trade 1.
				objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
				objSelfEmployedIncome2.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome2.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome2.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome2.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome2.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome2.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
				// sales, purchases and staffcosts are copied for trade 2 exactly as for trade 1.
				// No gross or net figure is calculated from them here, so the record holds only
				// the three converted boxes.
				objSelfEmployedIncome2.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
				objSelfEmployedIncome2.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome2.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
				objSelfEmployedIncome2.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome2.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome2.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome2.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome2.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome2.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome2.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
				objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();
					
				// "Yes" or "No" is written on every call, so clearing a box replaces an earlier
				// "Yes" in this trade's record.
				if(chk_incomeforself.Checked)
				{
					objSelfEmployedIncome2.incomeforself = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.incomeforself = "No";	
				}
						
				if(chk_incomeforspouse.Checked)
				{
					// incomeforself and incomeforspouse are not exclusive. With both boxes ticked,
					// trade 2's record holds "Yes" in both; with neither ticked, it holds "No" in
					// both.
					objSelfEmployedIncome2.incomeforspouse = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.incomeforspouse = "No";	
				}
						
				if(chk_cessationoftrade.Checked)
				{
					objSelfEmployedIncome2.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome2.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome2.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.propertyincentive = "No";	
				}
					
				// An empty start or end date is stored as DateTime.MinValue. A filled one has its
				// time of day removed by .Date.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
				}
																		
				objSelfEmployedIncome2.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome2.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
					{
						objSelfEmployedIncome2.nonactivepartner = "Yes";
					}
				else
					{
						objSelfEmployedIncome2.nonactivepartner = "No";	
					}

				objSelfEmployedIncome2.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome2.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
					{
					 objSelfEmployedIncome2.rctacctperiodchange = "Yes";	
					}
				else
					{
						objSelfEmployedIncome2.rctacctperiodchange = "No";	
					 }
						
				// Both branches assign the same field, so exactly one of "Yes" or "No" lands in
				// employeeofanpost on every call. The field never ends up empty or holding some
				// other text because of this method.
				if(chk_employeeofanpost.Checked)
					{
						objSelfEmployedIncome2.employeeofanpost = "Yes";	
					}
				else
					{
						objSelfEmployedIncome2.employeeofanpost = "No";	
					}
				
				objSelfEmployedIncome2.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				if(chk_submitixblviaros.Checked)
					{
						objSelfEmployedIncome2.submitixblviaros = "Yes";	
					}
				else
					{
						objSelfEmployedIncome2.submitixblviaros = "No";	
					}
						
				if(chk_regfarmpartner.Checked)
					{
						objSelfEmployedIncome2.regfarmpartner = "Yes";	
					}
				else
					{
						objSelfEmployedIncome2.regfarmpartner = "No";	
					}
						
				if(chk_wholeorpartsharefarm.Checked)
					{
						objSelfEmployedIncome2.wholeorpartsharefarm = "Yes";	
					}
				else
					{
						objSelfEmployedIncome2.wholeorpartsharefarm = "No";	
					}

				//An 8

				objSelfEmployedIncome2.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome2.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome2.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome2.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome2.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome2.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome2.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Read only when the editor is not blank; otherwise DateTime.MinValue is
						// stored, as for trade 1.
						objSelfEmployedIncome2.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome2.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						// A commencement date and a trade-ceased date can both be stored for trade
						// 2. The method does not check which comes first, so a commencement later
						// than the ceased date is kept as chosen.
						objSelfEmployedIncome2.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome2.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome2.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome2.unemployedfortwelvemonths = "No";	
					 }

				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome2.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome2.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome2.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome2.withdrawFromIncomeAvg = "No";	
				}
		
				objSelfEmployedIncome2.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				objSelfEmployedIncome2.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome2.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				// The memo text is trimmed before SetString sees it, so blank lines before or
				// after the address never reach the helper. What SetString stores for an empty
				// string is up to that helper.
				objSelfEmployedIncome2.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome2.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// Stored as the number GetServiceNo gives for the combo's display text, as in
				// trade 1.
				objSelfEmployedIncome2.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				objSelfEmployedIncome2.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome2.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome2.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				// Trade 2's record is complete at this point. No other trade's record has been
				// read or changed, and nothing is saved or returned.
				objSelfEmployedIncome2.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());

			}

			// Trade 3 mirrors trade 1's field list and order, reading the same controls. A field
			// added elsewhere must be added here too.
			if(intTradeNo == 3)
			{		
				// The year comes from cmb_accountsyear.Text rather than from a selected index. A
				// year typed into the combo's edit area is therefore converted the same way as a
				// picked item, and an empty combo hands an empty string to SetDoubleValue.
				objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				// No line keeps the record's old value when a box is blank. Clearing a box and
				// calling SetData overwrites that field with whatever SetDoubleValue returns for
				// an empty string.
				objSelfEmployedIncome3.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome3.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome3.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome3.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome3.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome3.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome3.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome3.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome3.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome3.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome3.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome3.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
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
				objSelfEmployedIncome3.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome3.other = SetDoubleValue(txt_other_cy.Text.Trim());
				objSelfEmployedIncome3.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome3.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				// One box feeds partnershipppsn for every trade, so trades saved while it holds
				// the same text get the same value. No length or format check is made here.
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
				objSelfEmployedIncome3.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome3.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
				objSelfEmployedIncome3.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome3.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome3.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome3.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome3.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome3.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome3.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
				objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();
					
				// Both the self and spouse income flags are written for this trade, as for trades
				// 1, 2 and 4 to 6.
				if(chk_incomeforself.Checked)
				{
					objSelfEmployedIncome3.incomeforself = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.incomeforself = "No";	
				}
						
				if(chk_incomeforspouse.Checked)
				{
					objSelfEmployedIncome3.incomeforspouse = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.incomeforspouse = "No";	
				}
						
				if(chk_cessationoftrade.Checked)
				{
					// Ticking chk_cessationoftrade for trade 3 neither clears nor skips any
					// amount. Every amount box in the block is still converted and stored.
					objSelfEmployedIncome3.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome3.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome3.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.propertyincentive = "No";	
				}
					
				// Dates follow the shared rule: blank text gives DateTime.MinValue, and a filled
				// editor is cut to the day by .Date.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					// If the editor holds a time such as 23:59, .Date stores 00:00 of that same
					// day, never the next one. An end date is therefore not pushed forward by its
					// time of day.
					objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
				}
																		
				objSelfEmployedIncome3.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome3.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
				{
					objSelfEmployedIncome3.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome3.nonactivepartner = "No";	
				}

				objSelfEmployedIncome3.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome3.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
				{
				 // rctacctperiodchange is not tied to the accounts dates. A period change can be
				 // flagged with both date editors blank, which stores DateTime.MinValue in
				 // accountsfrom and accountsto beside a "Yes" here.
				 objSelfEmployedIncome3.rctacctperiodchange = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.rctacctperiodchange = "No";	
				 }
						
				if(chk_employeeofanpost.Checked)
				{
					objSelfEmployedIncome3.employeeofanpost = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.employeeofanpost = "No";	
				}
				
				objSelfEmployedIncome3.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				if(chk_submitixblviaros.Checked)
				{
					objSelfEmployedIncome3.submitixblviaros = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.submitixblviaros = "No";	
				}
						
				if(chk_regfarmpartner.Checked)
				{
					objSelfEmployedIncome3.regfarmpartner = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.regfarmpartner = "No";	
				}
						
				if(chk_wholeorpartsharefarm.Checked)
				{
					objSelfEmployedIncome3.wholeorpartsharefarm = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.wholeorpartsharefarm = "No";	
				}

				//An 8

				objSelfEmployedIncome3.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				// stock, read among the trading amounts, and the three stockrelief fields come
				// from different boxes. No relief figure is checked against the stock figure or
				// limited by it in this method.
				objSelfEmployedIncome3.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome3.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome3.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome3.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome3.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome3.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Blank editor gives DateTime.MinValue; otherwise the date without its
						// time of day is stored.
						objSelfEmployedIncome3.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome3.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						objSelfEmployedIncome3.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome3.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome3.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome3.unemployedfortwelvemonths = "No";	
					 }

				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome3.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome3.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome3.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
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

				// Both memo fields are trimmed before SetString is called. For a memo holding only
				// white space, Trim returns an empty string, and that empty string is what
				// SetString receives.
				objSelfEmployedIncome3.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome3.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// The stored service number depends on the combo's display text passed to
				// GetServiceNo.
				objSelfEmployedIncome3.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				objSelfEmployedIncome3.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome3.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome3.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				// This is the last assignment for trade 3. With intTradeNo still 3, the checks
				// that follow skip their blocks.
				objSelfEmployedIncome3.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());

			}

			// Trade 4 has the same shared controls and the same field list as trade 1. Only the
			// target record changes.
			if(intTradeNo == 4)
			{	
				// objSelfEmployedIncome4 has to be a live object before this line runs, since
				// every statement in the block assigns through it. A null reference fails here,
				// before any field is set.
				objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				objSelfEmployedIncome4.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome4.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome4.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome4.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome4.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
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
				objSelfEmployedIncome4.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome4.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome4.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome4.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
				objSelfEmployedIncome4.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome4.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome4.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
				// govnreceipts and otherincome are separate boxes. A receipt typed in one is not
				// added to the other's field, and neither is folded into sales.
				objSelfEmployedIncome4.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome4.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome4.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
				objSelfEmployedIncome4.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
				// machinery and industrial are each converted from their own box for trade 4.
				// depreciation, read above, is likewise only its own box, and none of the three is
				// worked out from the others here.
				objSelfEmployedIncome4.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome4.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome4.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome4.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome4.other = SetDoubleValue(txt_other_cy.Text.Trim());
				objSelfEmployedIncome4.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome4.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome4.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				objSelfEmployedIncome4.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome4.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome4.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
				objSelfEmployedIncome4.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome4.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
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
					
				// Stored as "Yes" or "No" on every call, so this trade's record never keeps a
				// stale "Yes" from a ticked box that was later cleared.
				if(chk_incomeforself.Checked)
				{
					objSelfEmployedIncome4.incomeforself = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.incomeforself = "No";	
				}
						
				if(chk_incomeforspouse.Checked)
				{
					objSelfEmployedIncome4.incomeforspouse = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.incomeforspouse = "No";	
				}
						
				// chk_cessationoftrade, dt_cease and dt_datetradeceased_cy are three separate
				// inputs. For trade 4, as for the other trades, each is stored from its own
				// control whatever the other two hold.
				if(chk_cessationoftrade.Checked)
				{
					objSelfEmployedIncome4.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome4.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome4.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.propertyincentive = "No";	
				}
					
				// Blank date text stores DateTime.MinValue; otherwise .Date keeps only the day.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					// The test looks only at whether the editor's text has a non-space character.
					// When it does, the editor's DateTime is read and its time dropped. The text
					// itself is never stored.
					objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
				}
																		
				objSelfEmployedIncome4.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome4.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
				{
					// nonactivepartner is stored whether or not a partnership number was entered
					// in txt_partnershipppsn. The flag and that text are not checked against each
					// other.
					objSelfEmployedIncome4.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome4.nonactivepartner = "No";	
				}

				objSelfEmployedIncome4.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome4.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
				{
				 objSelfEmployedIncome4.rctacctperiodchange = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.rctacctperiodchange = "No";	
				 }
						
				if(chk_employeeofanpost.Checked)
				{
					objSelfEmployedIncome4.employeeofanpost = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.employeeofanpost = "No";	
				}
				
				// otherspecreliefcap, CAotherspecreliefcap, Lotherspecreliefcap and
				// otherSpecReliefCap_Spec have close names. Each line pairs a field with the
				// control built from the same stem, so that pairing is the thing to check when
				// editing any of them.
				objSelfEmployedIncome4.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				if(chk_submitixblviaros.Checked)
				{
					// submitixblviaros is only recorded here as "Yes" or "No" in trade 4's record.
					// This method sends nothing anywhere; it just reflects the box's state.
					objSelfEmployedIncome4.submitixblviaros = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.submitixblviaros = "No";	
				}
						
				if(chk_regfarmpartner.Checked)
				{
					objSelfEmployedIncome4.regfarmpartner = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.regfarmpartner = "No";	
				}
						
				if(chk_wholeorpartsharefarm.Checked)
				{
					objSelfEmployedIncome4.wholeorpartsharefarm = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.wholeorpartsharefarm = "No";	
				}

				//An 8

				objSelfEmployedIncome4.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome4.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome4.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome4.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome4.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome4.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome4.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Read only when the editor is not blank; otherwise DateTime.MinValue is
						// stored.
						objSelfEmployedIncome4.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome4.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						objSelfEmployedIncome4.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome4.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome4.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome4.unemployedfortwelvemonths = "No";	
					 }

				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome4.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 // assessableProfitForYear is stored as a "Yes"/"No" flag, not an amount. It is
 				 // separate from profitsassessed, which holds the converted figure from
 				 // txt_profitsassessed, and neither affects the other.
 				 objSelfEmployedIncome4.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome4.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome4.withdrawFromIncomeAvg = "No";	
				}

				objSelfEmployedIncome4.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				objSelfEmployedIncome4.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome4.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				objSelfEmployedIncome4.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome4.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// The service number comes from GetServiceNo applied to the combo's trimmed
				// display text.
				objSelfEmployedIncome4.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				objSelfEmployedIncome4.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome4.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome4.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				// Trade 4's record now holds every field this block writes. No other trade's
				// record was read or changed during the call.
				objSelfEmployedIncome4.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());


			}

			// Trade 5 has the same field list and order as trade 1. It still writes the self and
			// spouse income flags, which trades 7 and 8 do not.
			if(intTradeNo == 5)
			{	
				// accountsyear is read from the same combo for every trade. Two trades saved
				// without the combo changing in between therefore carry the same year.
				objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				objSelfEmployedIncome5.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome5.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome5.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome5.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome5.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome5.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome5.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome5.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome5.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome5.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome5.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome5.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome5.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
				// donation is converted like any other amount. No cap, and no share of profit or
				// of any other field, is applied to it here.
				objSelfEmployedIncome5.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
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
				objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome5.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome5.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
				objSelfEmployedIncome5.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome5.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome5.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome5.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome5.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome5.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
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
				objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();
					
				// Each box is stored as "Yes" or "No", with that exact spelling and casing.
				if(chk_incomeforself.Checked)
				{
					objSelfEmployedIncome5.incomeforself = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.incomeforself = "No";	
				}
						
				if(chk_incomeforspouse.Checked)
				{
					objSelfEmployedIncome5.incomeforspouse = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.incomeforspouse = "No";	
				}
						
				if(chk_cessationoftrade.Checked)
				{
					objSelfEmployedIncome5.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome5.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome5.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.propertyincentive = "No";	
				}
					
				// Empty date text stores DateTime.MinValue; a filled editor is stored as a day
				// with no time part.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					// dt_accountsfrom.DateTime is read only in the true branch. When the editor
					// text is blank, its DateTime value plays no part and the record gets
					// DateTime.MinValue instead.
					objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					// cease is stored from dt_cease without looking at accountsto. A cease date
					// before the end of the accounts period is kept as chosen.
					objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
				}

				objSelfEmployedIncome5.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome5.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
				{
					objSelfEmployedIncome5.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome5.nonactivepartner = "No";	
				}

				objSelfEmployedIncome5.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome5.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
				{
				 objSelfEmployedIncome5.rctacctperiodchange = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.rctacctperiodchange = "No";	
				 }
						
				if(chk_employeeofanpost.Checked)
				{
					objSelfEmployedIncome5.employeeofanpost = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.employeeofanpost = "No";	
				}
				
				// The CA and L relief amounts for trade 5 are copied one box to one field. This
				// method stores no total of the four anywhere.
				objSelfEmployedIncome5.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				if(chk_submitixblviaros.Checked)
				{
					objSelfEmployedIncome5.submitixblviaros = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.submitixblviaros = "No";	
				}
						
				if(chk_regfarmpartner.Checked)
				{
					objSelfEmployedIncome5.regfarmpartner = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.regfarmpartner = "No";	
				}
						
				if(chk_wholeorpartsharefarm.Checked)
				{
					objSelfEmployedIncome5.wholeorpartsharefarm = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.wholeorpartsharefarm = "No";	
				}

				//An 8

				objSelfEmployedIncome5.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome5.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome5.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome5.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome5.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome5.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome5.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Same rule as the other dates: blank text gives DateTime.MinValue.
						objSelfEmployedIncome5.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome5.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						// A blank commencement editor gives DateTime.MinValue. A trade that never
						// had a commencement date and one whose date was cleared therefore look
						// the same in the record.
						objSelfEmployedIncome5.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome5.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome5.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome5.unemployedfortwelvemonths = "No";	
					 }
			
				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome5.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome5.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome5.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome5.withdrawFromIncomeAvg = "No";	
				}

				objSelfEmployedIncome5.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				objSelfEmployedIncome5.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome5.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				objSelfEmployedIncome5.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome5.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// serviceDescription is stored as a number, looked up from the combo's text.
				objSelfEmployedIncome5.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				// marketValuePrior is converted like the other amounts. It is not compared with
				// any current figure or used to fill another field here.
				objSelfEmployedIncome5.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome5.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome5.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				objSelfEmployedIncome5.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());

			}

			// Trade 6 is the last block that writes incomeforself and incomeforspouse. From trade
			// 7 on, those two flags are replaced by moretradnoself and moretradnospouse.
			if(intTradeNo == 6)
			{	
				// Every line from here to the end of the block writes into objSelfEmployedIncome6.
				// A line copied from another block without its record number changed would write
				// trade 6's screen values into that other trade's record instead.
				objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				objSelfEmployedIncome6.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome6.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome6.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome6.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome6.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome6.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome6.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome6.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome6.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome6.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome6.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome6.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome6.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome6.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome6.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome6.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
				// debtors is stored as entered. Neither bad-debt provision read later in this
				// block is taken off it.
				objSelfEmployedIncome6.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome6.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome6.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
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
				// motortravelsubsist and motorexpenseless250, just above, are separate fields from
				// separate boxes. One is not capped by the other or added to it.
				objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());
				objSelfEmployedIncome6.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome6.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome6.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome6.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
				objSelfEmployedIncome6.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome6.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome6.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome6.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome6.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome6.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome6.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome6.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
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
				objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();
					
				// "Yes" or "No" is written whichever state the box is in, so the record always
				// reflects the box at call time.
				if(chk_incomeforself.Checked)
				{
					objSelfEmployedIncome6.incomeforself = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.incomeforself = "No";	
				}
						
				if(chk_incomeforspouse.Checked)
				{
					objSelfEmployedIncome6.incomeforspouse = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.incomeforspouse = "No";	
				}
						
				if(chk_cessationoftrade.Checked)
				{
					objSelfEmployedIncome6.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome6.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome6.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.propertyincentive = "No";	
				}
					
				// Blank date text stores DateTime.MinValue; .Date drops any time of day.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					// A date field is never left as it was: a filled editor writes its day and a
					// blank one writes DateTime.MinValue. Clearing the end date and calling
					// SetData replaces any date stored earlier for trade 6.
					objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
				}
																		
				objSelfEmployedIncome6.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome6.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
				{
					objSelfEmployedIncome6.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome6.nonactivepartner = "No";	
				}

				objSelfEmployedIncome6.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome6.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome6.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
				{
				 objSelfEmployedIncome6.rctacctperiodchange = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.rctacctperiodchange = "No";	
				 }
						
				if(chk_employeeofanpost.Checked)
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

				if(chk_submitixblviaros.Checked)
				{
					objSelfEmployedIncome6.submitixblviaros = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.submitixblviaros = "No";	
				}
						
				if(chk_regfarmpartner.Checked)
				{
					objSelfEmployedIncome6.regfarmpartner = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.regfarmpartner = "No";	
				}
						
				if(chk_wholeorpartsharefarm.Checked)
				{
					objSelfEmployedIncome6.wholeorpartsharefarm = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.wholeorpartsharefarm = "No";	
				}

				//An 8

				objSelfEmployedIncome6.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome6.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome6.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome6.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome6.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome6.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome6.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Read only when the editor is not blank; otherwise DateTime.MinValue is
						// stored.
						objSelfEmployedIncome6.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome6.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						objSelfEmployedIncome6.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome6.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome6.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome6.unemployedfortwelvemonths = "No";	
					 }

				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome6.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome6.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome6.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome6.withdrawFromIncomeAvg = "No";	
				}

				// livingCity and the relief amounts beside it are converted for trade 6 with no
				// link between them. A livingCitySpecReliefCap can be stored while livingCity is
				// left empty, and the other way round.
				objSelfEmployedIncome6.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				objSelfEmployedIncome6.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome6.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				objSelfEmployedIncome6.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome6.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// Stored as the number GetServiceNo returns for the combo's display text.
				objSelfEmployedIncome6.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				objSelfEmployedIncome6.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome6.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome6.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				objSelfEmployedIncome6.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());

			}

			// Trade 7 differs from trades 1 to 6. It never writes incomeforself or
			// incomeforspouse, and it does write moretradnoself and moretradnospouse, which the
			// first six blocks never touch. A field meant for every trade still has to be added
			// here and in trade 8 by hand, and a field meant only for the later trades belongs
			// only in these two blocks.
			if(intTradeNo == 7)
			{	
				// objSelfEmployedIncome7 must already exist. A null reference throws on this first
				// assignment, before any field of the record is set. From here on the amount list
				// is the same as in trades 1 to 6.
				objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				objSelfEmployedIncome7.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome7.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
				objSelfEmployedIncome7.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
				// balcharges and balchargesnotrelusc, read later in the block, are separate
				// amounts from separate boxes. The second is not taken as a portion of the first
				// here.
				objSelfEmployedIncome7.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome7.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome7.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome7.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome7.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome7.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome7.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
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
				objSelfEmployedIncome7.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome7.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome7.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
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
				objSelfEmployedIncome7.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome7.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome7.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome7.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome7.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
				objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();
					
				// In this block the first flag written is cessationoftrade. The self and spouse
				// income boxes are not read at all for trade 7, so those fields in its record are
				// left as they were.
				if(chk_cessationoftrade.Checked)
				{
					// This block reads no income-for-self or income-for-spouse box, so a tick
					// placed on chk_incomeforself or chk_incomeforspouse while trade 7 is shown
					// reaches no record from this call.
					objSelfEmployedIncome7.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome7.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome7.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.propertyincentive = "No";	
				}
					
				// Same date rule as every other trade: blank text gives DateTime.MinValue, and a
				// filled editor is stored as a day only.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
				}
																	
				objSelfEmployedIncome7.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome7.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				// moretradnoself and moretradnospouse are read from controls with no txt_ prefix
				// and no _cy suffix, and go through SetValue rather than SetDoubleValue. Within
				// this method only trades 7 and 8 store them, so for trades 1 to 6 these record
				// fields keep whatever value they already had.
				objSelfEmployedIncome7.moretradnoself = SetValue(moretradnoself.Text.Trim());
				// moretradnospouse names two different things on this line. On the left it is a
				// member of objSelfEmployedIncome7; on the right it is the form's own control. The
				// same holds for moretradnoself on the line above.
				objSelfEmployedIncome7.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
				{
					objSelfEmployedIncome7.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome7.nonactivepartner = "No";	
				}

				objSelfEmployedIncome7.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome7.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
				{
				 objSelfEmployedIncome7.rctacctperiodchange = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.rctacctperiodchange = "No";	
				 }
						
				if(chk_employeeofanpost.Checked)
				{
					objSelfEmployedIncome7.employeeofanpost = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.employeeofanpost = "No";	
				}
				
				// For trade 7, the four CA and L relief amounts are stored just as in the first
				// six trades. This block's differences concern only the self and spouse fields.
				objSelfEmployedIncome7.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				if(chk_submitixblviaros.Checked)
				{
					objSelfEmployedIncome7.submitixblviaros = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.submitixblviaros = "No";	
				}
						
				if(chk_regfarmpartner.Checked)
				{
					objSelfEmployedIncome7.regfarmpartner = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.regfarmpartner = "No";	
				}
						
				if(chk_wholeorpartsharefarm.Checked)
				{
					objSelfEmployedIncome7.wholeorpartsharefarm = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.wholeorpartsharefarm = "No";	
				}

				//An 8

				objSelfEmployedIncome7.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome7.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome7.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome7.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome7.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome7.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome7.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Read only when the editor is not blank; otherwise DateTime.MinValue is
						// stored.
						objSelfEmployedIncome7.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome7.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						objSelfEmployedIncome7.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome7.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				// unemployedfortwelvemonths is stored independently of newbusinesscommencementdate
				// just above. A "Yes" with a blank commencement editor stores "Yes" beside
				// DateTime.MinValue.
				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome7.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome7.unemployedfortwelvemonths = "No";	
					 }

				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome7.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome7.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome7.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome7.withdrawFromIncomeAvg = "No";	
				}

				objSelfEmployedIncome7.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				objSelfEmployedIncome7.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome7.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				objSelfEmployedIncome7.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome7.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// Stored as the service number from GetServiceNo, not the combo text.
				objSelfEmployedIncome7.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				objSelfEmployedIncome7.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome7.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome7.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				objSelfEmployedIncome7.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());

			}

			// Trade 8 has the same field list and order as trade 7. It skips the self and spouse
			// income flags and stores moretradnoself and moretradnospouse. Any change to trade 7's
			// block needs the same change here.
			if(intTradeNo == 8)
			{	
				// objSelfEmployedIncome8 is the only record written when intTradeNo is 8. It must
				// exist before this line, or the first assignment throws and nothing in it
				// changes.
				objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
				objSelfEmployedIncome8.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome8.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome8.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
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
				// currentloss here and currentRelevantLoss near the end of the block are different
				// fields from different boxes. Neither is copied into the other.
				objSelfEmployedIncome8.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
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
				objSelfEmployedIncome8.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome8.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
				objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome8.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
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
				objSelfEmployedIncome8.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome8.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome8.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome8.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome8.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
				objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();
					
				// As in trade 7, the self and spouse income boxes are skipped and the block starts
				// its flags with cessationoftrade.
				if(chk_cessationoftrade.Checked)
				{
					objSelfEmployedIncome8.cessationoftrade = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.cessationoftrade = "No";	
				}
						
				if(chk_havechangedperiod.Checked)
				{
					objSelfEmployedIncome8.havechangedperiod = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.havechangedperiod = "No";	
				}
					
				if(chk_propertyincentive.Checked)
				{
					objSelfEmployedIncome8.propertyincentive = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.propertyincentive = "No";	
				}
					
				// Blank date text stores DateTime.MinValue; otherwise .Date keeps only the day.
				if(dt_accountsfrom.Text.Trim().Length > 0)
				{
					// Each date editor in trade 8 is tested separately. A blank start date beside
					// a filled end date stores DateTime.MinValue for accountsfrom and the chosen
					// day for accountsto.
					objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);
				}

				if(dt_accountsto.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);
				}

				if(dt_cease.Text.Trim().Length > 0)
				{
					objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
				}
				else
				{
					objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
				}
																	
				objSelfEmployedIncome8.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome8.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
				
				// As in trade 7, these two values go through SetValue, not SetDoubleValue. This
				// block and trade 7's are the only places in SetData that write them.
				objSelfEmployedIncome8.moretradnoself = SetValue(moretradnoself.Text.Trim());
				// moretradnospouse is converted independently of moretradnoself on the line above.
				// A value in one is neither limited by the other nor added to it.
				objSelfEmployedIncome8.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
				
				if(chk_nonactivepartner.Checked)
				{
					objSelfEmployedIncome8.nonactivepartner = "Yes";
				}
				else
				{
					objSelfEmployedIncome8.nonactivepartner = "No";	
				}

				objSelfEmployedIncome8.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());

				//An 5.2 (formerly 4)

				objSelfEmployedIncome8.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

				if(chk_rctacctperiodchange.Checked)
				{
				 objSelfEmployedIncome8.rctacctperiodchange = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.rctacctperiodchange = "No";	
				 }
						
				if(chk_employeeofanpost.Checked)
				{
					objSelfEmployedIncome8.employeeofanpost = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.employeeofanpost = "No";	
				}
				
				objSelfEmployedIncome8.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

				if(chk_submitixblviaros.Checked)
				{
					objSelfEmployedIncome8.submitixblviaros = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.submitixblviaros = "No";	
				}
						
				if(chk_regfarmpartner.Checked)
				{
					objSelfEmployedIncome8.regfarmpartner = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.regfarmpartner = "No";	
				}
						
				if(chk_wholeorpartsharefarm.Checked)
				{
					objSelfEmployedIncome8.wholeorpartsharefarm = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.wholeorpartsharefarm = "No";	
				}

				//An 8

				objSelfEmployedIncome8.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome8.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome8.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());

				//An 11

				objSelfEmployedIncome8.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome8.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome8.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome8.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

				//New fields no An

				if(dt_datetradeceased_cy.Text.Trim().Length > 0)
					{
						// Read only when the editor is not blank; otherwise DateTime.MinValue is
						// stored.
						objSelfEmployedIncome8.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome8.datetradeceased = Convert.ToDateTime(null);
					}

				if(dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					{
						objSelfEmployedIncome8.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
					}
				else
					{
						objSelfEmployedIncome8.newbusinesscommencementdate = Convert.ToDateTime(null);
					}


				if(chk_unemployedfortwelvemonths_cy.Checked)
					{
					 objSelfEmployedIncome8.unemployedfortwelvemonths = "Yes";	
					}
				else
					{
						objSelfEmployedIncome8.unemployedfortwelvemonths = "No";	
					 }
			
				if(chk_electToIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome8.electToIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.electToIncomeAvg = "No";	
				}
			
				if(chk_assessableProfitForYear.Checked)
				{
 				 objSelfEmployedIncome8.assessableProfitForYear = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.assessableProfitForYear = "No";	
				}
			
				if(chk_withdrawFromIncomeAvg.Checked)
				{
 				 objSelfEmployedIncome8.withdrawFromIncomeAvg = "Yes";	
				}
				else
				{
					objSelfEmployedIncome8.withdrawFromIncomeAvg = "No";	
				}

				objSelfEmployedIncome8.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
				objSelfEmployedIncome8.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
				objSelfEmployedIncome8.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());

				objSelfEmployedIncome8.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
				objSelfEmployedIncome8.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
				// The stored value is the number GetServiceNo gives for the combo's trimmed
				// display text.
				objSelfEmployedIncome8.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));

				objSelfEmployedIncome8.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
				objSelfEmployedIncome8.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
				objSelfEmployedIncome8.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
				// This is the last field for trade 8 and the last statement of the method. Control
				// returns to the caller with only objSelfEmployedIncome8 changed.
				objSelfEmployedIncome8.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());

			}
		}
	}
}
