/*
 * Moves the self-employed income screen into one of eight per-trade records the form holds.
 * SetData reads intTradeNo, picks the matching objSelfEmployedIncome record and copies every
 * shared control into it, so the caller must put that trade's values on screen and set intTradeNo
 * before calling. Amounts pass through SetDoubleValue, whole numbers through SetIntegerValue, and
 * some text through SetString or SetValue. Tick boxes become the strings "Yes" or "No", and empty
 * date boxes become DateTime.MinValue. A few fields depend on BriteRel.TaxYear. Any field a call
 * does not write keeps its earlier value, and the method does no arithmetic between fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2021 : frm_Master
	{
		/// <summary>
		/// Copies every value on the screen into the self-employed record for the trade chosen by
		/// intTradeNo. All eight trades share the same controls, so the record gets whatever the
		/// controls hold at the moment of the call. Exactly one of objSelfEmployedIncome1 to
		/// objSelfEmployedIncome8 is written per call; the other seven are left as they were. If
		/// intTradeNo is outside 1 to 8, nothing is written at all.
		/// </summary>
		public void SetData ()
		{
			// Trade 1. Branches 2 to 8 repeat this list field by field against their own record. A
			// field added to one branch has to be added to the other seven, or those trades will
			// never store it.
			if (intTradeNo == 1) {
				// The accounts year is taken from the combo's text and stored through
				// SetDoubleValue, the same way as the money fields, so the record holds a number
				// rather than the text shown.
				objSelfEmployedIncome1.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// From accountsyear down to totalloss every box is trimmed before SetDoubleValue
				// sees it, so spaces typed around a number never reach the conversion. The stored
				// number is whatever SetDoubleValue returns for the trimmed text, an empty box
				// included.
				objSelfEmployedIncome1.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				// adjustednetloss and adjustednetprofit come from two separate boxes and are
				// stored side by side. Nothing here checks that only one of them holds a value.
				objSelfEmployedIncome1.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// txt_adjustedprofits has no _cy suffix, unlike its neighbours, but it is read the
				// same way. Like every control in this method, it is one box shared by all eight
				// trades.
				objSelfEmployedIncome1.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome1.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assets and assetsneg are kept as two independent numbers. The method does no
				// netting, so any sum or difference has to be worked out by the code that reads
				// the record.
				objSelfEmployedIncome1.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome1.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				// bankcredit and bankdebit are likewise two separate amounts. A value typed in
				// both boxes is stored in both fields.
				objSelfEmployedIncome1.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome1.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				// capitalintroduced and drawings are copied on their own. Neither is derived from
				// the bank or closing balance amounts.
				objSelfEmployedIncome1.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account balance is split into credit and debit boxes. Each is copied
				// on its own, with no check between them.
				objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				// closingbalance and closingbalanceneg follow the same split as assets and
				// assetsneg above.
				objSelfEmployedIncome1.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome1.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// currentloss, loss, priorloss and totalloss each come from their own box. None of
				// them is computed from the others, so a total that does not match its parts is
				// stored as typed.
				objSelfEmployedIncome1.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome1.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				// depreciation is copied like every other amount. This method does no sign or
				// range check on any amount.
				objSelfEmployedIncome1.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome1.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome1.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome1.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome1.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				objSelfEmployedIncome1.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				// The number in this field name is part of the name only. Nothing in this method
				// compares the amount with it.
				objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome1.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome1.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are two separate capital amounts, each stored as typed.
				objSelfEmployedIncome1.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome1.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome1.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome1.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// txt_rezoninggains, like txt_adjustedprofits, lacks the _cy suffix but is handled
				// the same way.
				objSelfEmployedIncome1.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				// otherincome is the last amount before partnershipppsn, which is stored as text
				// with no conversion.
				objSelfEmployedIncome1.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// The PPSN is stored as trimmed text with no number conversion, so any leading
				// zeros or letters typed are kept.
				objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				// Number conversion resumes here, after the partnershipppsn text field.
				objSelfEmployedIncome1.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome1.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// txt_profitsassessed is another control without _cy, converted like the rest.
				objSelfEmployedIncome1.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				// profit, profitsassessed, profityear and tradeprofit are four separate boxes.
				// None is derived from another in this method.
				objSelfEmployedIncome1.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				// pswt and amountofprsipaid are copied as plain amounts. No rate or cap is applied
				// here.
				objSelfEmployedIncome1.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				objSelfEmployedIncome1.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome1.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome1.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				// sales and purchases are stored as entered. The method does not compute any gross
				// figure from them.
				objSelfEmployedIncome1.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome1.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome1.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome1.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome1.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit is read from its own box rather than computed from sales less
				// expenses, so the screen is the only source of this figure.
				objSelfEmployedIncome1.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome1.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome1.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome1.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss closes the trimmed money block that started at accountsyear.
				objSelfEmployedIncome1.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				// Free-text notes and the trade description are stored trimmed but otherwise
				// exactly as typed.
				objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				// tradedes, like additionalnotetext, is assigned directly and does not pass
				// through SetString, unlike the address memos further down.
				objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim ();
				// Each tick box is stored as the string "Yes" or "No", never as a bool. Every
				// branch writes one of the two, so these fields are never left unset by this
				// method.
				if (chk_incomeforself.Checked)
					objSelfEmployedIncome1.incomeforself = "Yes";
				else
					objSelfEmployedIncome1.incomeforself = "No";

				// incomeforself and incomeforspouse are set from two independent tick boxes, so
				// both can be "Yes" at once. No rule here forces one or the other.
				if (chk_incomeforspouse.Checked)
					objSelfEmployedIncome1.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome1.incomeforspouse = "No";

				// The cessationoftrade tick is stored apart from the cease and datetradeceased
				// dates below. Ticking the box with no date stores "Yes" next to
				// DateTime.MinValue.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome1.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome1.cessationoftrade = "No";

				// havechangedperiod is not checked against the accountsfrom and accountsto dates
				// stored below.
				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome1.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome1.havechangedperiod = "No";

				// propertyincentive is the last of the first group of tick boxes; the date boxes
				// follow.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome1.propertyincentive = "Yes";
				else
					objSelfEmployedIncome1.propertyincentive = "No";

				// When the date box is empty, Convert.ToDateTime(null) stores DateTime.MinValue (1
				// January 0001), not null. Code reading accountsfrom must treat MinValue as "no
				// date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime (null);

				// Same rule as accountsfrom: an empty box stores DateTime.MinValue.
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome1.accountsto = Convert.ToDateTime (null);

				// Same rule: an empty cease box stores DateTime.MinValue for this trade.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome1.cease = Convert.ToDateTime (null);
				// The stallion and greyhound fee amounts are trimmed and converted like the main
				// block.
				objSelfEmployedIncome1.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome1.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// nonactivepartner is stored as "Yes" or "No", with no link to partnershipppsn or
				// profitsharepercentage.
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome1.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome1.nonactivepartner = "No";

				// unusedcapnotded, specreliefcap and otherspecreliefcap are three separate
				// amounts. None is capped by another here.
				objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome1.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome1.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is independent of havechangedperiod above. It is also
				// independent of isTradeRCTRelated, which is written only from 2018 on.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome1.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome1.rctacctperiodchange = "No";

				// employeeofanpost is a plain tick box, stored as "Yes" or "No".
				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome1.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome1.employeeofanpost = "No";

				// The CA and L prefixed pairs come from four separate boxes. They are stored
				// without any comparison to specreliefcap and otherspecreliefcap above.
				objSelfEmployedIncome1.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome1.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome1.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				// submitixblviaros is turned into "Yes" or "No" like the other tick boxes.
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome1.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome1.submitixblviaros = "No";

				// regfarmpartner and wholeorpartsharefarm are separate ticks, so both may be "Yes"
				// or both "No".
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome1.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome1.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome1.wholeorpartsharefarm = "No";

				// stockrelief666 and stockrelief667B are two separate amounts. No limit between
				// them is applied here.
				objSelfEmployedIncome1.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome1.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				// balchargesnotrelusc is kept apart from balcharges near the top of the list. The
				// two are not combined.
				objSelfEmployedIncome1.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// amountofunusedloss, amountofunusedcapallw and amountoflossrelief are stored as
				// typed. This method does not check that the relief stays within the unused
				// amounts.
				objSelfEmployedIncome1.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome1.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome1.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue, which is the marker for "no cessation
				// date".
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue, which is the marker for "no commencement
				// date".
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime (null);

				// This tick box carries the _cy suffix, unlike most of the others, but it becomes
				// "Yes" or "No" the same way.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome1.unemployedfortwelvemonths = "No";
				// electToIncomeAvg and withdrawFromIncomeAvg are independent, so the record can
				// hold "Yes" for both. No check here prevents that.
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome1.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome1.electToIncomeAvg = "No";
				// assessableProfitForYear is a tick stored as text. The assessable amount itself
				// is netProfitAssessable, further down.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome1.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome1.assessableProfitForYear = "No";

				// withdrawFromIncomeAvg is the last tick of this group before the current-year
				// amounts.
				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";

				// CURRENT YEAR
				objSelfEmployedIncome1.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// amountSpecReliefCap and livingCitySpecReliefCap are stored separately from
				// livingCity. None is derived from the others here.
				objSelfEmployedIncome1.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				// Both relief amounts are trimmed before conversion, as in the block above.
				objSelfEmployedIncome1.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// These free-text address and detail fields go through SetString, unlike
				// partnershipppsn and the notes, which are stored as the trimmed text directly.
				objSelfEmployedIncome1.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				// aggQualExpendDetail goes through SetString like qualPremisesAddress. Whatever
				// SetString returns for empty text is what the record holds.
				objSelfEmployedIncome1.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// The combo's display text is turned into a number by GetServiceNo before it is
				// stored. Renaming a combo item can therefore change or lose the stored value.
				objSelfEmployedIncome1.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is a different field, read from a different box, than
				// otherspecreliefcap above, even though the names are close.
				objSelfEmployedIncome1.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// currentRelevantLoss and currentRelevantLossUsed are stored as typed. The method
				// does not check that the amount used stays within the loss.
				objSelfEmployedIncome1.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome1.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// These two share-of-stock-relief boxes lack the _cy suffix. They are stored
				// separately from stockrelief667B above.
				objSelfEmployedIncome1.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome1.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				// The two aviation amounts come from separate boxes and are stored with no link
				// between them.
				objSelfEmployedIncome1.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome1.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				// aggamountspeccapital is read from its own box, not summed from the special
				// relief fields above.
				objSelfEmployedIncome1.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc uses SetString, the same path as the other address memos.
				objSelfEmployedIncome1.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is a separate tick from electToIncomeAvg, so the two can differ in
				// the stored record.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome1.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome1.incomeAvgS657 = "No";
				// netProfitAssessable is read from its own box. It is not computed from the
				// adjusted profit fields in this method.
				objSelfEmployedIncome1.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				// energyefficientequipment is one more trimmed amount.
				objSelfEmployedIncome1.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is stored as trimmed text directly, the same as
				// partnershipppsn, so leading zeros and letters are kept.
				objSelfEmployedIncome1.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome1.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome1.datepartnershipentered = Convert.ToDateTime (null);

				// The farmer box control is named chc_farmerbox rather than chk_, but it is read
				// through Checked like the others.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome1.farmerbox = "Yes";
				else
					objSelfEmployedIncome1.farmerbox = "No";
				// successorbox and confirmsuccessorage are stored independently. Ticking the
				// confirmation without the successor box still stores "Yes".
				if (chk_successorbox.Checked)
					objSelfEmployedIncome1.successorbox = "Yes";
				else
					objSelfEmployedIncome1.successorbox = "No";
				// confirmsuccessorage is the last tick before the untrimmed amounts begin.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome1.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome1.confirmsuccessorage = "No";
				// The profit share is stored through SetIntegerValue, whereas the money amounts go
				// through SetDoubleValue.
				objSelfEmployedIncome1.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// From successiontaxcredit on, the box text reaches SetDoubleValue without Trim,
				// so spaces around the number are passed on as typed. The same holds for every
				// amount after this line.
				objSelfEmployedIncome1.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// The spouse or partner's trade is stored as the number GetTradeNo returns for the
				// combo text, not as the text itself.
				objSelfEmployedIncome1.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// These fields are written only for tax year 2018 and later. For earlier years the
				// record keeps whatever value it already held; it is not reset to "No" or zero.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes". Every other index, including one where
					// nothing is selected, stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome1.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome1.isTradeRCTRelated = "No";
					// This amount and the next are converted only inside the 2018 check. For
					// earlier tax years the record keeps the values it already had.
					objSelfEmployedIncome1.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					// registeredFarmPartnerReliefPriorYears is gated by tax year here. The
					// PriorOneYear and PriorTwoYears fields further down are written for every
					// year.
					objSelfEmployedIncome1.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// These four machinery and building amounts sit outside the 2018 check in this
				// branch, so they are written for every tax year.
				objSelfEmployedIncome1.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome1.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				// childCareOrFitnessBuildCap and its SpecReliefCap_ twin come from two separate
				// boxes and are not compared.
				objSelfEmployedIncome1.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome1.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This starts the first subsequent-year group: one tick, two carried-back amounts,
				// then two more ticks.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome1.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome1.losssubsequentyrone = "No";
				// Both carried-back amounts are stored whether or not losssubsequentyrone is
				// ticked, so an unticked year can still hold values.
				objSelfEmployedIncome1.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome1.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				// claiminterimreliefsubsequentyrone and taxsec395bsubsequentyrone are written
				// before the year-two group and do not depend on it.
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome1.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome1.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome1.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome1.taxsec395bsubsequentyrone = "No";
				// The year-two group writes taxsec395b before claiminterimrelief, the reverse of
				// year one. Each line writes its own field, so the order has no effect on the
				// result.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome1.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome1.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are again stored regardless of the
				// losssubsequentyrtwo tick.
				objSelfEmployedIncome1.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome1.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome1.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome1.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome1.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome1.claiminterimreliefsubsequentyrtwo = "No";
				// amountofsubsequentlossrelief is a single amount, not split per year and not
				// checked against the carried-back amounts.
				objSelfEmployedIncome1.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// Ticking norequiredajusttoprofit does not stop the adjustment amounts below from
				// being stored. They are copied whatever this box holds.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome1.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome1.norequiredajusttoprofit = "No";
				// The add-back and deduction amounts are stored one by one. No adjusted profit is
				// computed from them here.
				objSelfEmployedIncome1.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome1.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome1.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// amtadjustnetprofit and amtadjustnetloss are separate from adjustednetprofit and
				// adjustednetloss near the top of the list, and both pairs are stored.
				objSelfEmployedIncome1.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome1.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				// additionalCosts, othersubcontractors and rentpayable are further untrimmed
				// amounts.
				objSelfEmployedIncome1.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome1.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome1.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative is stored apart from expensesother, and nothing nets the
				// two.
				objSelfEmployedIncome1.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year farm partner relief amounts are written for every tax
				// year, unlike the PriorYears amount inside the 2018 check.
				objSelfEmployedIncome1.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome1.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				// successiontaxcreditprioryears is kept apart from successiontaxcredit above.
				objSelfEmployedIncome1.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later. For earlier years the field keeps its
				// previous value.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome1.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 1. The call ends after this
				// line, because the remaining branches are else-ifs.
				objSelfEmployedIncome1.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 2) {
				// Trade 2. The field list follows trade 1.
				objSelfEmployedIncome2.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Trade 2 reads the same shared controls as trade 1 but writes only
				// objSelfEmployedIncome2. A call with intTradeNo 2 therefore leaves record 1
				// exactly as it was.
				objSelfEmployedIncome2.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				// As in trade 1, every amount down to totalloss is trimmed before SetDoubleValue.
				objSelfEmployedIncome2.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// txt_adjustedprofits is the same box trade 1 reads. Trade 2 stores whatever it
				// holds at the moment of this call.
				objSelfEmployedIncome2.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome2.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assets and assetsneg stay as two numbers in trade 2's record; nothing nets them.
				objSelfEmployedIncome2.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome2.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome2.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome2.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				// capitalintroduced and drawings are copied independently of the balance fields.
				objSelfEmployedIncome2.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				// closingbalance and closingbalanceneg are two separate numbers in this record
				// too.
				objSelfEmployedIncome2.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome2.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// currentloss, loss, priorloss and totalloss are again copied box by box, with no
				// arithmetic between them.
				objSelfEmployedIncome2.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome2.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome2.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome2.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome2.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome2.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome2.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is a plain amount; no rate is applied to it.
				objSelfEmployedIncome2.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome2.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome2.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial remain separate amounts, as in trade 1.
				objSelfEmployedIncome2.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome2.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome2.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome2.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome2.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome2.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains reads the box without the _cy suffix, as in every branch.
				objSelfEmployedIncome2.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome2.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 2 is the trimmed text itself, not a number.
				objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome2.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome2.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed, profityear and tradeprofit are stored as typed. Trade 2's
				// figures come only from the screen.
				objSelfEmployedIncome2.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome2.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome2.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is one more trimmed amount.
				objSelfEmployedIncome2.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome2.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome2.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome2.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome2.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome2.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome2.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome2.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit is not computed from sales and expenses here.
				objSelfEmployedIncome2.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome2.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome2.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome2.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss ends the trimmed money block for trade 2.
				objSelfEmployedIncome2.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				// The note and description texts go straight into the record, without SetString.
				objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim ();
				// Trade 2 writes incomeforself and incomeforspouse from the same two boxes as
				// trade 1. Trades 7 and 8 do not write them.
				if (chk_incomeforself.Checked)
					objSelfEmployedIncome2.incomeforself = "Yes";
				else
					objSelfEmployedIncome2.incomeforself = "No";

				if (chk_incomeforspouse.Checked)
					objSelfEmployedIncome2.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome2.incomeforspouse = "No";

				// cessationoftrade is independent of the cease and datetradeceased dates that
				// follow.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome2.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome2.cessationoftrade = "No";

				// havechangedperiod is stored without reference to the account dates.
				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome2.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome2.havechangedperiod = "No";

				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome2.propertyincentive = "Yes";
				else
					objSelfEmployedIncome2.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome2.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 2, the same marker as the
				// account dates above.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome2.cease = Convert.ToDateTime (null);
				// The fee amounts are trimmed and converted like the main block.
				objSelfEmployedIncome2.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome2.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// nonactivepartner is "Yes" or "No" for trade 2. Trades 7 and 8 store
				// moretradnoself and moretradnospouse just before this tick.
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome2.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome2.nonactivepartner = "No";

				// The three special relief capital amounts are stored without comparison.
				objSelfEmployedIncome2.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome2.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome2.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is stored every time, while isTradeRCTRelated is gated by
				// tax year further down.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome2.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome2.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome2.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome2.employeeofanpost = "No";

				// The CA and L pairs for trade 2 come from the same four boxes as trade 1.
				objSelfEmployedIncome2.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome2.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome2.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome2.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome2.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome2.submitixblviaros = "No";

				// regfarmpartner and wholeorpartsharefarm are independent ticks.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome2.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome2.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome2.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome2.wholeorpartsharefarm = "No";

				// The stock relief amounts are stored separately.
				objSelfEmployedIncome2.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome2.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome2.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused loss and capital allowance amounts and the loss relief are not
				// checked against each other.
				objSelfEmployedIncome2.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome2.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome2.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome2.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome2.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome2.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome2.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths comes from the _cy tick box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome2.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome2.unemployedfortwelvemonths = "No";
				// electToIncomeAvg and withdrawFromIncomeAvg can both be "Yes" in trade 2's
				// record.
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome2.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome2.electToIncomeAvg = "No";
				// assessableProfitForYear is a tick, stored as text.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome2.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome2.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome2.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome2.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome2.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts after livingCity are stored without any
				// derivation.
				objSelfEmployedIncome2.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome2.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// Both address and detail memos use SetString for trade 2.
				objSelfEmployedIncome2.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome2.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome2.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is a different field from otherspecreliefcap.
				objSelfEmployedIncome2.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// currentRelevantLossUsed is not capped at currentRelevantLoss here.
				objSelfEmployedIncome2.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome2.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The two share boxes without _cy are stored separately.
				objSelfEmployedIncome2.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome2.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				// The aviation amounts are stored as typed.
				objSelfEmployedIncome2.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome2.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome2.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				objSelfEmployedIncome2.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is independent of electToIncomeAvg.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome2.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome2.incomeAvgS657 = "No";
				// netProfitAssessable is read from the screen, not computed.
				objSelfEmployedIncome2.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome2.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is kept as trimmed text.
				objSelfEmployedIncome2.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome2.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome2.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is read through Checked like the chk_ boxes.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome2.farmerbox = "Yes";
				else
					objSelfEmployedIncome2.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome2.successorbox = "Yes";
				else
					objSelfEmployedIncome2.successorbox = "No";
				// confirmsuccessorage is stored whether or not successorbox is ticked.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome2.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome2.confirmsuccessorage = "No";
				// profitsharepercentage is passed to SetIntegerValue untrimmed. Whatever
				// SetIntegerValue returns for a blank or non-numeric box is stored for trade 2.
				objSelfEmployedIncome2.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// From here, amounts are passed without Trim, as in trade 1.
				objSelfEmployedIncome2.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// GetTradeNo's result is assigned directly, without the SetIntegerValue wrapper
				// that serviceDescription has.
				objSelfEmployedIncome2.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// Written only for tax year 2018 and later; earlier years leave these fields as
				// they were.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome2.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome2.isTradeRCTRelated = "No";
					// These two relief amounts are written only inside the 2018 check.
					objSelfEmployedIncome2.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome2.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// In trade 2 the machinery and building amounts are written for every tax year.
				objSelfEmployedIncome2.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome2.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				objSelfEmployedIncome2.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome2.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This is the year-one subsequent group for trade 2.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome2.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome2.losssubsequentyrone = "No";
				// The carried-back amounts are stored even when the year-one tick is off.
				objSelfEmployedIncome2.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome2.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome2.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome2.claiminterimreliefsubsequentyrone = "No";
				// taxsec395bsubsequentyrone is written after claiminterimrelief here; the order
				// has no effect.
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome2.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome2.taxsec395bsubsequentyrone = "No";
				// The year-two group has the same swapped tick order as trade 1.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome2.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome2.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored whatever the tick holds.
				objSelfEmployedIncome2.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome2.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome2.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome2.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome2.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome2.claiminterimreliefsubsequentyrtwo = "No";
				// amountofsubsequentlossrelief is a single amount covering both years.
				objSelfEmployedIncome2.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not gate the adjustment amounts that follow.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome2.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome2.norequiredajusttoprofit = "No";
				// The add-backs, deductions and adjustment amounts are copied one by one.
				objSelfEmployedIncome2.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome2.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome2.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// amtadjustnetprofit and amtadjustnetloss sit beside adjustednetprofit and
				// adjustednetloss rather than replacing them.
				objSelfEmployedIncome2.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome2.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome2.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome2.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome2.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative stays apart from expensesother.
				objSelfEmployedIncome2.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year farm partner reliefs are written for every tax year.
				objSelfEmployedIncome2.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome2.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				// successiontaxcreditprioryears is its own field.
				objSelfEmployedIncome2.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome2.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 2.
				objSelfEmployedIncome2.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 3) {
				// Trade 3. The field list follows trade 1.
				objSelfEmployedIncome3.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Trade 3 writes only objSelfEmployedIncome3. Because the controls are shared, the
				// screen must hold trade 3's values when this branch runs.
				objSelfEmployedIncome3.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				// Trimmed amounts again run from here down to totalloss.
				objSelfEmployedIncome3.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// adjustedprofits is read from the box without _cy, as for every trade.
				objSelfEmployedIncome3.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome3.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assetsneg stays a separate number from assets.
				objSelfEmployedIncome3.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome3.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome3.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome3.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				objSelfEmployedIncome3.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account credit and debit amounts are stored apart.
				objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				objSelfEmployedIncome3.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome3.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome3.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// The four loss amounts in this block are not derived from one another.
				objSelfEmployedIncome3.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome3.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome3.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome3.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome3.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome3.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome3.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is copied as typed.
				objSelfEmployedIncome3.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome3.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome3.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome3.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are stored as two amounts.
				objSelfEmployedIncome3.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome3.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome3.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome3.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains uses the unsuffixed box.
				objSelfEmployedIncome3.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome3.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 3 is stored as trimmed text.
				objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome3.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome3.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed reads the unsuffixed box, like adjustedprofits.
				objSelfEmployedIncome3.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome3.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome3.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome3.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome3.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is stored as typed, with no rate applied.
				objSelfEmployedIncome3.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome3.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome3.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome3.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome3.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome3.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome3.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome3.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit is taken from the screen, not worked out from sales and costs.
				objSelfEmployedIncome3.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome3.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome3.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome3.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss closes trade 3's trimmed money block.
				objSelfEmployedIncome3.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				// The notes and description bypass SetString and are stored as trimmed text.
				objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim ();
				// Trade 3 writes incomeforself and incomeforspouse independently, so both can be
				// "Yes".
				if (chk_incomeforself.Checked)
					objSelfEmployedIncome3.incomeforself = "Yes";
				else
					objSelfEmployedIncome3.incomeforself = "No";

				if (chk_incomeforspouse.Checked)
					objSelfEmployedIncome3.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome3.incomeforspouse = "No";

				// cessationoftrade does not depend on any date box.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome3.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome3.cessationoftrade = "No";

				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome3.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome3.havechangedperiod = "No";

				// propertyincentive ends the first tick group for trade 3.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome3.propertyincentive = "Yes";
				else
					objSelfEmployedIncome3.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome3.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 3.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome3.cease = Convert.ToDateTime (null);
				// stallionfees and greyhoundfees are trimmed amounts.
				objSelfEmployedIncome3.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome3.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// nonactivepartner is written as "Yes" or "No".
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome3.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome3.nonactivepartner = "No";

				// The unused and special relief capital amounts are stored without limits.
				objSelfEmployedIncome3.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome3.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome3.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is independent of the 2018-gated isTradeRCTRelated.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome3.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome3.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome3.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome3.employeeofanpost = "No";

				// The CA and L amounts are four separate boxes.
				objSelfEmployedIncome3.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome3.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome3.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome3.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome3.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome3.submitixblviaros = "No";

				// The two farm partner ticks are independent.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome3.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome3.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome3.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome3.wholeorpartsharefarm = "No";

				// The two stock relief amounts are not combined.
				objSelfEmployedIncome3.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome3.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome3.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused loss, unused capital allowance and loss relief amounts are not
				// compared.
				objSelfEmployedIncome3.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome3.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome3.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome3.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome3.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome3.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome3.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths reads the _cy tick box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome3.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome3.unemployedfortwelvemonths = "No";
				// The income averaging election and the withdrawal are stored separately and can
				// both be "Yes".
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome3.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome3.electToIncomeAvg = "No";
				// assessableProfitForYear is stored as a "Yes" or "No" string.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome3.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome3.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome3.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome3.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome3.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts are stored as entered.
				objSelfEmployedIncome3.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome3.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// Both memos go through SetString for trade 3.
				objSelfEmployedIncome3.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome3.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome3.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is not otherspecreliefcap; they are separate boxes and
				// fields.
				objSelfEmployedIncome3.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// The relevant loss and the amount used are stored without comparison.
				objSelfEmployedIncome3.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome3.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The share-of-stock-relief amounts use the unsuffixed boxes.
				objSelfEmployedIncome3.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome3.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				objSelfEmployedIncome3.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome3.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome3.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc also goes through SetString.
				objSelfEmployedIncome3.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is stored apart from electToIncomeAvg.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome3.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome3.incomeAvgS657 = "No";
				// netProfitAssessable is read, not derived.
				objSelfEmployedIncome3.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome3.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is trimmed text with no conversion.
				objSelfEmployedIncome3.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome3.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome3.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is converted to "Yes" or "No" like any chk_ box.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome3.farmerbox = "Yes";
				else
					objSelfEmployedIncome3.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome3.successorbox = "Yes";
				else
					objSelfEmployedIncome3.successorbox = "No";
				// confirmsuccessorage does not depend on successorbox.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome3.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome3.confirmsuccessorage = "No";
				// The share percentage is untrimmed and goes through SetIntegerValue rather than
				// SetDoubleValue.
				objSelfEmployedIncome3.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// Amounts from here on reach SetDoubleValue untrimmed.
				objSelfEmployedIncome3.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// The number from GetTradeNo is stored as returned.
				objSelfEmployedIncome3.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// Written only for tax year 2018 and later; earlier years leave these fields as
				// they were.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome3.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome3.isTradeRCTRelated = "No";
					// These two relief amounts change only when the tax year is 2018 or later.
					objSelfEmployedIncome3.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome3.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// In trade 3 these four amounts are outside the 2018 check and are written every
				// time.
				objSelfEmployedIncome3.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome3.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				objSelfEmployedIncome3.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome3.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This is trade 3's year-one subsequent group.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome3.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome3.losssubsequentyrone = "No";
				// The carried-back amounts are stored even if the year-one tick is off.
				objSelfEmployedIncome3.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome3.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome3.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome3.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome3.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome3.taxsec395bsubsequentyrone = "No";
				// This is the year-two group for trade 3.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome3.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome3.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored regardless of the tick.
				objSelfEmployedIncome3.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome3.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome3.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome3.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome3.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome3.claiminterimreliefsubsequentyrtwo = "No";
				// A single subsequent loss relief amount is stored for both years.
				objSelfEmployedIncome3.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not stop the adjustment amounts being copied.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome3.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome3.norequiredajusttoprofit = "No";
				// The carbon tax deduction and the add-backs are stored one by one.
				objSelfEmployedIncome3.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome3.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome3.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// The adjustment amounts are kept apart from adjustednetprofit and
				// adjustednetloss.
				objSelfEmployedIncome3.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome3.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome3.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome3.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome3.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative is not netted with expensesother.
				objSelfEmployedIncome3.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year farm partner reliefs are written for every tax year.
				objSelfEmployedIncome3.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome3.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				objSelfEmployedIncome3.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome3.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 3.
				objSelfEmployedIncome3.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 4) {
				// Trade 4. The field list follows trade 1.
				objSelfEmployedIncome4.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Trade 4 writes only objSelfEmployedIncome4 from the shared controls. The amounts
				// down to totalloss are trimmed, as in the other trades.
				objSelfEmployedIncome4.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				objSelfEmployedIncome4.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// adjustedprofits is read from the unsuffixed box.
				objSelfEmployedIncome4.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome4.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assets and assetsneg stay separate numbers.
				objSelfEmployedIncome4.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome4.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome4.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome4.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				objSelfEmployedIncome4.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account balances are copied as two amounts.
				objSelfEmployedIncome4.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome4.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				objSelfEmployedIncome4.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome4.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome4.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome4.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// The four loss amounts are copied box by box.
				objSelfEmployedIncome4.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome4.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome4.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome4.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome4.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome4.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome4.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is a plain amount.
				objSelfEmployedIncome4.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome4.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome4.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome4.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are separate amounts.
				objSelfEmployedIncome4.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome4.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome4.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome4.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome4.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome4.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains uses the unsuffixed box.
				objSelfEmployedIncome4.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome4.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 4 is trimmed text.
				objSelfEmployedIncome4.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome4.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome4.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed reads the unsuffixed box.
				objSelfEmployedIncome4.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome4.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome4.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is stored as typed.
				objSelfEmployedIncome4.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome4.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome4.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome4.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome4.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome4.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome4.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome4.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit comes straight from the screen.
				objSelfEmployedIncome4.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome4.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome4.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome4.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss ends trade 4's trimmed money block.
				objSelfEmployedIncome4.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				// The notes and description are stored as trimmed text without SetString.
				objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim ();
				// Trade 4 writes both income ticks independently.
				if (chk_incomeforself.Checked)
					objSelfEmployedIncome4.incomeforself = "Yes";
				else
					objSelfEmployedIncome4.incomeforself = "No";

				if (chk_incomeforspouse.Checked)
					objSelfEmployedIncome4.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome4.incomeforspouse = "No";

				// cessationoftrade is not tied to the cease dates.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome4.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome4.cessationoftrade = "No";

				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome4.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome4.havechangedperiod = "No";

				// propertyincentive closes the first tick group.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome4.propertyincentive = "Yes";
				else
					objSelfEmployedIncome4.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome4.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 4.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome4.cease = Convert.ToDateTime (null);
				// The fee amounts are trimmed and converted.
				objSelfEmployedIncome4.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome4.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// nonactivepartner becomes "Yes" or "No".
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome4.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome4.nonactivepartner = "No";

				// The capital relief amounts are stored as typed.
				objSelfEmployedIncome4.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome4.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome4.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is written every time, separate from isTradeRCTRelated.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome4.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome4.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome4.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome4.employeeofanpost = "No";

				// The CA and L amounts are separate fields.
				objSelfEmployedIncome4.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome4.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome4.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome4.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome4.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome4.submitixblviaros = "No";

				// The farm partner ticks are independent.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome4.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome4.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome4.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome4.wholeorpartsharefarm = "No";

				// The stock relief amounts are stored apart.
				objSelfEmployedIncome4.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome4.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome4.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused loss and relief amounts are not compared.
				objSelfEmployedIncome4.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome4.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome4.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome4.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome4.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome4.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome4.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths reads the _cy box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome4.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome4.unemployedfortwelvemonths = "No";
				// The averaging election and withdrawal can both be "Yes".
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome4.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome4.electToIncomeAvg = "No";
				// assessableProfitForYear is a tick stored as text.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome4.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome4.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome4.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome4.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome4.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts are copied as entered.
				objSelfEmployedIncome4.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome4.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// The memos go through SetString.
				objSelfEmployedIncome4.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome4.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome4.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is a separate field from otherspecreliefcap.
				objSelfEmployedIncome4.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// The relevant loss and the amount used are not compared.
				objSelfEmployedIncome4.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome4.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The share amounts use the unsuffixed boxes.
				objSelfEmployedIncome4.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome4.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				objSelfEmployedIncome4.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome4.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome4.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc goes through SetString.
				objSelfEmployedIncome4.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is independent of the other averaging ticks.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome4.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome4.incomeAvgS657 = "No";
				// netProfitAssessable is read from the screen.
				objSelfEmployedIncome4.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome4.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is trimmed text.
				objSelfEmployedIncome4.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome4.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome4.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is read like the chk_ boxes.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome4.farmerbox = "Yes";
				else
					objSelfEmployedIncome4.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome4.successorbox = "Yes";
				else
					objSelfEmployedIncome4.successorbox = "No";
				// confirmsuccessorage is stored whether or not successorbox is ticked.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome4.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome4.confirmsuccessorage = "No";
				// The share percentage goes untrimmed through SetIntegerValue.
				objSelfEmployedIncome4.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// The amounts from here on are untrimmed.
				objSelfEmployedIncome4.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// GetTradeNo's number is stored directly.
				objSelfEmployedIncome4.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// In trade 4 this check also encloses the four machinery and child-care amounts
				// below. For tax years before 2018, trade 4 leaves those four as they were, while
				// the other seven trades write them every time.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome4.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome4.isTradeRCTRelated = "No";
					// The prior-year relief amounts are written only from 2018 on.
					objSelfEmployedIncome4.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome4.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
					// These four amounts sit inside the 2018 check only in this branch, so an
					// earlier tax year leaves trade 4's previous values in place.
					objSelfEmployedIncome4.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
					objSelfEmployedIncome4.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
					objSelfEmployedIncome4.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
					// SpecReliefCap_childCareOrFitnessBuildCap is the last field inside trade 4's
					// 2018 check.
					objSelfEmployedIncome4.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				}
				// From here trade 4 matches the other trades again, and every field is written
				// regardless of tax year.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome4.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome4.losssubsequentyrone = "No";
				// The carried-back amounts are stored whatever the year-one tick holds.
				objSelfEmployedIncome4.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome4.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome4.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome4.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome4.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome4.taxsec395bsubsequentyrone = "No";
				// This is the year-two group for trade 4.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome4.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome4.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored regardless of the tick.
				objSelfEmployedIncome4.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome4.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome4.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome4.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome4.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome4.claiminterimreliefsubsequentyrtwo = "No";
				// A single subsequent loss relief amount is stored.
				objSelfEmployedIncome4.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not gate the amounts below.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome4.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome4.norequiredajusttoprofit = "No";
				// The add-backs and deductions are copied one by one.
				objSelfEmployedIncome4.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome4.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome4.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// The adjustment amounts sit beside adjustednetprofit and adjustednetloss.
				objSelfEmployedIncome4.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome4.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome4.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome4.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome4.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative stays apart from expensesother.
				objSelfEmployedIncome4.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year reliefs are written for every tax year, even in trade
				// 4.
				objSelfEmployedIncome4.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome4.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				objSelfEmployedIncome4.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome4.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 4.
				objSelfEmployedIncome4.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 5) {
				// Trade 5. The field list follows trade 1.
				objSelfEmployedIncome5.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Trade 5 writes only objSelfEmployedIncome5. The shared boxes are trimmed before
				// SetDoubleValue down to totalloss.
				objSelfEmployedIncome5.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				objSelfEmployedIncome5.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// adjustedprofits uses the unsuffixed box.
				objSelfEmployedIncome5.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome5.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assetsneg is kept apart from assets.
				objSelfEmployedIncome5.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome5.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome5.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome5.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				objSelfEmployedIncome5.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account credit and debit amounts are stored separately.
				objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				objSelfEmployedIncome5.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome5.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome5.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// The four loss amounts are independent copies of their boxes.
				objSelfEmployedIncome5.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome5.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome5.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome5.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome5.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome5.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome5.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is stored as typed.
				objSelfEmployedIncome5.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome5.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome5.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome5.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are two amounts.
				objSelfEmployedIncome5.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome5.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome5.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome5.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome5.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome5.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains reads the unsuffixed box.
				objSelfEmployedIncome5.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome5.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 5 is trimmed text.
				objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome5.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome5.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed reads the unsuffixed box.
				objSelfEmployedIncome5.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome5.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome5.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is a plain amount.
				objSelfEmployedIncome5.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome5.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome5.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome5.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome5.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome5.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome5.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome5.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit comes from the screen.
				objSelfEmployedIncome5.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome5.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome5.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome5.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss ends trade 5's trimmed money block.
				objSelfEmployedIncome5.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				// The notes and description are stored as trimmed text.
				objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim ();
				// Trade 5 writes both income ticks, each independent of the other.
				if (chk_incomeforself.Checked)
					objSelfEmployedIncome5.incomeforself = "Yes";
				else
					objSelfEmployedIncome5.incomeforself = "No";

				if (chk_incomeforspouse.Checked)
					objSelfEmployedIncome5.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome5.incomeforspouse = "No";

				// cessationoftrade is stored without reference to the dates.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome5.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome5.cessationoftrade = "No";

				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome5.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome5.havechangedperiod = "No";

				// propertyincentive closes the first tick group.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome5.propertyincentive = "Yes";
				else
					objSelfEmployedIncome5.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome5.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 5.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome5.cease = Convert.ToDateTime (null);
				// The fee amounts are trimmed.
				objSelfEmployedIncome5.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome5.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// nonactivepartner becomes "Yes" or "No".
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome5.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome5.nonactivepartner = "No";

				// The capital relief amounts are not capped against each other.
				objSelfEmployedIncome5.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome5.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome5.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is written every time.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome5.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome5.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome5.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome5.employeeofanpost = "No";

				// The CA and L amounts are four separate fields.
				objSelfEmployedIncome5.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome5.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome5.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome5.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome5.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome5.submitixblviaros = "No";

				// The farm partner ticks are independent.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome5.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome5.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome5.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome5.wholeorpartsharefarm = "No";

				// The stock relief amounts are stored apart.
				objSelfEmployedIncome5.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome5.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome5.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused and relief amounts are not compared.
				objSelfEmployedIncome5.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome5.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome5.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome5.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome5.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome5.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome5.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths reads the _cy box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome5.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome5.unemployedfortwelvemonths = "No";
				// The averaging election and withdrawal are independent.
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome5.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome5.electToIncomeAvg = "No";
				// assessableProfitForYear is stored as text.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome5.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome5.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome5.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome5.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome5.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts are stored as entered.
				objSelfEmployedIncome5.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome5.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// The memos go through SetString.
				objSelfEmployedIncome5.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome5.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome5.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is distinct from otherspecreliefcap.
				objSelfEmployedIncome5.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// The relevant loss and the amount used are not compared.
				objSelfEmployedIncome5.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome5.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The share amounts use the unsuffixed boxes.
				objSelfEmployedIncome5.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome5.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				objSelfEmployedIncome5.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome5.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome5.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc goes through SetString.
				objSelfEmployedIncome5.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is a separate tick.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome5.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome5.incomeAvgS657 = "No";
				// netProfitAssessable is read, not computed.
				objSelfEmployedIncome5.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome5.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is trimmed text.
				objSelfEmployedIncome5.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome5.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome5.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is read through Checked.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome5.farmerbox = "Yes";
				else
					objSelfEmployedIncome5.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome5.successorbox = "Yes";
				else
					objSelfEmployedIncome5.successorbox = "No";
				// confirmsuccessorage is independent of successorbox.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome5.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome5.confirmsuccessorage = "No";
				// The share percentage goes untrimmed through SetIntegerValue.
				objSelfEmployedIncome5.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// The amounts from here on are untrimmed.
				objSelfEmployedIncome5.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// GetTradeNo's number is stored as returned.
				objSelfEmployedIncome5.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// Written only for tax year 2018 and later; earlier years leave these fields as
				// they were.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome5.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome5.isTradeRCTRelated = "No";
					// The prior-year relief amounts are gated by tax year.
					objSelfEmployedIncome5.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome5.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// Trade 5 writes these four amounts for every tax year, as trades 1 to 3 do.
				objSelfEmployedIncome5.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome5.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				objSelfEmployedIncome5.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome5.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This is trade 5's year-one subsequent group.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome5.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome5.losssubsequentyrone = "No";
				// The carried-back amounts are stored whatever the tick holds.
				objSelfEmployedIncome5.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome5.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome5.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome5.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome5.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome5.taxsec395bsubsequentyrone = "No";
				// This is the year-two group for trade 5.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome5.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome5.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored regardless of the tick.
				objSelfEmployedIncome5.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome5.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome5.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome5.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome5.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome5.claiminterimreliefsubsequentyrtwo = "No";
				// A single subsequent loss relief amount is stored.
				objSelfEmployedIncome5.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not gate what follows.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome5.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome5.norequiredajusttoprofit = "No";
				// The add-backs and deductions are copied one by one.
				objSelfEmployedIncome5.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome5.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome5.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// The adjustment amounts are separate from the adjusted profit and loss fields.
				objSelfEmployedIncome5.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome5.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome5.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome5.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome5.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative is not netted with expensesother.
				objSelfEmployedIncome5.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year reliefs are written every time.
				objSelfEmployedIncome5.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome5.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				objSelfEmployedIncome5.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome5.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 5.
				objSelfEmployedIncome5.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 6) {
				// Trade 6. The field list follows trade 1.
				objSelfEmployedIncome6.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Trade 6 writes only objSelfEmployedIncome6. The boxes down to totalloss are
				// trimmed before conversion.
				objSelfEmployedIncome6.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				objSelfEmployedIncome6.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// adjustedprofits uses the unsuffixed box.
				objSelfEmployedIncome6.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome6.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assetsneg stays apart from assets.
				objSelfEmployedIncome6.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome6.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome6.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome6.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				objSelfEmployedIncome6.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account balances are two separate amounts.
				objSelfEmployedIncome6.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome6.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				objSelfEmployedIncome6.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome6.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome6.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome6.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// The loss amounts are not derived from one another.
				objSelfEmployedIncome6.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome6.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome6.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome6.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome6.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome6.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome6.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is stored as typed.
				objSelfEmployedIncome6.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome6.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome6.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are separate.
				objSelfEmployedIncome6.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome6.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome6.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome6.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains reads the unsuffixed box.
				objSelfEmployedIncome6.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome6.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 6 is trimmed text.
				objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome6.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome6.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed reads the unsuffixed box.
				objSelfEmployedIncome6.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome6.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome6.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome6.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome6.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is a plain amount.
				objSelfEmployedIncome6.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome6.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome6.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome6.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome6.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome6.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome6.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome6.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit comes from the screen.
				objSelfEmployedIncome6.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome6.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome6.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome6.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss ends trade 6's trimmed money block.
				objSelfEmployedIncome6.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				// The notes and description are stored as trimmed text.
				objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim ();
				// Trade 6 writes both income ticks independently.
				if (chk_incomeforself.Checked)
					objSelfEmployedIncome6.incomeforself = "Yes";
				else
					objSelfEmployedIncome6.incomeforself = "No";

				if (chk_incomeforspouse.Checked)
					objSelfEmployedIncome6.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome6.incomeforspouse = "No";

				// cessationoftrade is not tied to the dates.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome6.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome6.cessationoftrade = "No";

				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome6.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome6.havechangedperiod = "No";

				// propertyincentive closes the first tick group.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome6.propertyincentive = "Yes";
				else
					objSelfEmployedIncome6.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome6.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 6.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome6.cease = Convert.ToDateTime (null);
				// The fee amounts are trimmed.
				objSelfEmployedIncome6.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome6.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// nonactivepartner becomes "Yes" or "No".
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome6.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome6.nonactivepartner = "No";

				// The capital relief amounts are stored as typed.
				objSelfEmployedIncome6.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome6.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome6.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is written every time.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome6.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome6.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome6.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome6.employeeofanpost = "No";

				// The CA and L amounts are separate fields.
				objSelfEmployedIncome6.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome6.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome6.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome6.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome6.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome6.submitixblviaros = "No";

				// The farm partner ticks are independent.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome6.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome6.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome6.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome6.wholeorpartsharefarm = "No";

				// The stock relief amounts are stored apart.
				objSelfEmployedIncome6.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome6.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome6.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused and relief amounts are not compared.
				objSelfEmployedIncome6.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome6.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome6.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome6.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome6.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome6.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome6.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths reads the _cy box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome6.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome6.unemployedfortwelvemonths = "No";
				// The averaging election and withdrawal can both be "Yes".
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome6.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome6.electToIncomeAvg = "No";
				// assessableProfitForYear is stored as text.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome6.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome6.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome6.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome6.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome6.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts are stored as entered.
				objSelfEmployedIncome6.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome6.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// The memos go through SetString.
				objSelfEmployedIncome6.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome6.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome6.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is distinct from otherspecreliefcap.
				objSelfEmployedIncome6.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// The relevant loss and the amount used are not compared.
				objSelfEmployedIncome6.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome6.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The share amounts use the unsuffixed boxes.
				objSelfEmployedIncome6.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome6.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				objSelfEmployedIncome6.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome6.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome6.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc goes through SetString.
				objSelfEmployedIncome6.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is a separate tick.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome6.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome6.incomeAvgS657 = "No";
				// netProfitAssessable is read from the screen.
				objSelfEmployedIncome6.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome6.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is trimmed text.
				objSelfEmployedIncome6.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome6.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome6.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is read through Checked.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome6.farmerbox = "Yes";
				else
					objSelfEmployedIncome6.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome6.successorbox = "Yes";
				else
					objSelfEmployedIncome6.successorbox = "No";
				// confirmsuccessorage is independent of successorbox.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome6.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome6.confirmsuccessorage = "No";
				// The share percentage goes untrimmed through SetIntegerValue.
				objSelfEmployedIncome6.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// The amounts from here on are untrimmed.
				objSelfEmployedIncome6.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// GetTradeNo's number is stored directly.
				objSelfEmployedIncome6.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// Written only for tax year 2018 and later; earlier years leave these fields as
				// they were.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome6.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome6.isTradeRCTRelated = "No";
					// The prior-year relief amounts are gated by tax year.
					objSelfEmployedIncome6.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome6.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// Trade 6 writes these four amounts for every tax year.
				objSelfEmployedIncome6.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome6.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				objSelfEmployedIncome6.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome6.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This is trade 6's year-one subsequent group.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome6.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome6.losssubsequentyrone = "No";
				// The carried-back amounts are stored whatever the tick holds.
				objSelfEmployedIncome6.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome6.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome6.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome6.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome6.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome6.taxsec395bsubsequentyrone = "No";
				// This is the year-two group for trade 6.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome6.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome6.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored regardless of the tick.
				objSelfEmployedIncome6.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome6.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome6.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome6.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome6.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome6.claiminterimreliefsubsequentyrtwo = "No";
				// A single subsequent loss relief amount is stored.
				objSelfEmployedIncome6.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not gate what follows.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome6.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome6.norequiredajusttoprofit = "No";
				// The add-backs and deductions are copied one by one.
				objSelfEmployedIncome6.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome6.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome6.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// The adjustment amounts are separate from the adjusted profit and loss fields.
				objSelfEmployedIncome6.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome6.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome6.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome6.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome6.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative is not netted with expensesother.
				objSelfEmployedIncome6.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year reliefs are written every time.
				objSelfEmployedIncome6.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome6.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				objSelfEmployedIncome6.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome6.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 6.
				objSelfEmployedIncome6.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 7) {
				// Trade 7. The field list follows trade 1, with two differences. The incomeforself
				// and incomeforspouse boxes are not written here. The moretradnoself and
				// moretradnospouse values are stored instead.
				objSelfEmployedIncome7.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Apart from the two income ticks and the two moretradno values, trade 7 copies
				// the same list into objSelfEmployedIncome7, with the trimmed amounts running to
				// totalloss.
				objSelfEmployedIncome7.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				objSelfEmployedIncome7.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// adjustedprofits uses the unsuffixed box.
				objSelfEmployedIncome7.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome7.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assetsneg stays apart from assets.
				objSelfEmployedIncome7.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome7.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome7.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome7.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				objSelfEmployedIncome7.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account balances are two amounts.
				objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				objSelfEmployedIncome7.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome7.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome7.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome7.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// The loss amounts are copied box by box.
				objSelfEmployedIncome7.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome7.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome7.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome7.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome7.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome7.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome7.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is stored as typed.
				objSelfEmployedIncome7.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome7.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome7.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome7.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are separate.
				objSelfEmployedIncome7.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome7.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome7.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome7.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome7.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome7.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains reads the unsuffixed box.
				objSelfEmployedIncome7.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome7.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 7 is trimmed text.
				objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome7.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome7.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed reads the unsuffixed box.
				objSelfEmployedIncome7.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome7.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome7.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome7.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome7.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is a plain amount.
				objSelfEmployedIncome7.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome7.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome7.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome7.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome7.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome7.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome7.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome7.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit comes from the screen.
				objSelfEmployedIncome7.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome7.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome7.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome7.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss ends trade 7's trimmed money block.
				objSelfEmployedIncome7.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				// tradedes is the last field before the tick boxes. Ticking chk_incomeforself or
				// chk_incomeforspouse while trade 7 is shown changes nothing in this record.
				objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim ();
				// From here the tick boxes start at cessationoftrade. In this record,
				// incomeforself and incomeforspouse keep whatever they already held.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome7.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome7.cessationoftrade = "No";

				// havechangedperiod follows cessationoftrade, as in the other trades.
				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome7.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome7.havechangedperiod = "No";

				// propertyincentive closes the first tick group for trade 7.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome7.propertyincentive = "Yes";
				else
					objSelfEmployedIncome7.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome7.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 7.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome7.cease = Convert.ToDateTime (null);
				// The fee amounts are trimmed.
				objSelfEmployedIncome7.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome7.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// Only trades 7 and 8 store these two values. They go through SetValue rather than
				// SetDoubleValue or SetString.
				objSelfEmployedIncome7.moretradnoself = SetValue (moretradnoself.Text.Trim ());
				// moretradnospouse is read from a control named without a type prefix, trimmed,
				// and passed to SetValue like moretradnoself above.
				objSelfEmployedIncome7.moretradnospouse = SetValue (moretradnospouse.Text.Trim ());
				// nonactivepartner follows the two moretradno values and becomes "Yes" or "No".
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome7.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome7.nonactivepartner = "No";

				// The capital relief amounts are stored as typed.
				objSelfEmployedIncome7.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome7.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome7.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is written every time.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome7.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome7.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome7.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome7.employeeofanpost = "No";

				// The CA and L amounts are separate fields.
				objSelfEmployedIncome7.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome7.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome7.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome7.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome7.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome7.submitixblviaros = "No";

				// The farm partner ticks are independent.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome7.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome7.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome7.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome7.wholeorpartsharefarm = "No";

				// The stock relief amounts are stored apart.
				objSelfEmployedIncome7.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome7.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome7.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused and relief amounts are not compared.
				objSelfEmployedIncome7.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome7.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome7.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome7.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome7.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome7.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome7.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths reads the _cy box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome7.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome7.unemployedfortwelvemonths = "No";
				// The averaging election and withdrawal are independent.
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome7.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome7.electToIncomeAvg = "No";
				// assessableProfitForYear is stored as text.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome7.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome7.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome7.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome7.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome7.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts are stored as entered.
				objSelfEmployedIncome7.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome7.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// The memos go through SetString.
				objSelfEmployedIncome7.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome7.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome7.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is distinct from otherspecreliefcap.
				objSelfEmployedIncome7.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// The relevant loss and the amount used are not compared.
				objSelfEmployedIncome7.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome7.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The share amounts use the unsuffixed boxes.
				objSelfEmployedIncome7.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome7.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				objSelfEmployedIncome7.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome7.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome7.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc goes through SetString.
				objSelfEmployedIncome7.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is a separate tick.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome7.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome7.incomeAvgS657 = "No";
				// netProfitAssessable is read from the screen.
				objSelfEmployedIncome7.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome7.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is trimmed text.
				objSelfEmployedIncome7.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome7.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome7.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is read through Checked.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome7.farmerbox = "Yes";
				else
					objSelfEmployedIncome7.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome7.successorbox = "Yes";
				else
					objSelfEmployedIncome7.successorbox = "No";
				// confirmsuccessorage is independent of successorbox.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome7.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome7.confirmsuccessorage = "No";
				// The share percentage goes untrimmed through SetIntegerValue.
				objSelfEmployedIncome7.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// The amounts from here on are untrimmed.
				objSelfEmployedIncome7.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// GetTradeNo's number is stored directly for trade 7.
				objSelfEmployedIncome7.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// Written only for tax year 2018 and later; earlier years leave these fields as
				// they were.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome7.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome7.isTradeRCTRelated = "No";
					// The prior-year relief amounts are gated by tax year.
					objSelfEmployedIncome7.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome7.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// Trade 7 writes these four amounts for every tax year.
				objSelfEmployedIncome7.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome7.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				objSelfEmployedIncome7.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome7.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This is trade 7's year-one subsequent group.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome7.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome7.losssubsequentyrone = "No";
				// The carried-back amounts are stored whatever the tick holds.
				objSelfEmployedIncome7.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome7.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome7.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome7.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome7.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome7.taxsec395bsubsequentyrone = "No";
				// This is the year-two group for trade 7.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome7.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome7.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored regardless of the tick.
				objSelfEmployedIncome7.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome7.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome7.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome7.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome7.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome7.claiminterimreliefsubsequentyrtwo = "No";
				// A single subsequent loss relief amount is stored.
				objSelfEmployedIncome7.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not gate what follows.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome7.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome7.norequiredajusttoprofit = "No";
				// The add-backs and deductions are copied one by one.
				objSelfEmployedIncome7.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome7.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome7.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// The adjustment amounts are separate from the adjusted profit and loss fields.
				objSelfEmployedIncome7.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome7.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome7.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome7.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome7.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative is not netted with expensesother.
				objSelfEmployedIncome7.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year reliefs are written every time.
				objSelfEmployedIncome7.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome7.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				objSelfEmployedIncome7.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome7.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field written for trade 7.
				objSelfEmployedIncome7.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			} else if (intTradeNo == 8) {
				// Trade 8. This branch matches trade 7: no incomeforself or incomeforspouse, and
				// moretradnoself and moretradnospouse are stored instead.
				objSelfEmployedIncome8.accountsyear = SetDoubleValue (cmb_accountsyear.Text.Trim ());
				// Trade 8 is the last branch. A call with intTradeNo outside 1 to 8 matches none
				// of them and returns without writing. The trimmed amounts again run to totalloss.
				objSelfEmployedIncome8.addunused = SetDoubleValue (txt_addunused_cy.Text.Trim ());
				objSelfEmployedIncome8.adjustednetloss = SetDoubleValue (txt_adjustednetloss_cy.Text.Trim ());
				objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue (txt_adjustednetprofit_cy.Text.Trim ());
				// adjustedprofits uses the unsuffixed box.
				objSelfEmployedIncome8.adjustedprofits = SetDoubleValue (txt_adjustedprofits.Text.Trim ());
				objSelfEmployedIncome8.assets = SetDoubleValue (txt_assets_cy.Text.Trim ());
				// assetsneg stays apart from assets.
				objSelfEmployedIncome8.assetsneg = SetDoubleValue (txt_assetsneg_cy.Text.Trim ());
				objSelfEmployedIncome8.balcharges = SetDoubleValue (txt_balcharges_cy.Text.Trim ());
				objSelfEmployedIncome8.bankcredit = SetDoubleValue (txt_bankcredit_cy.Text.Trim ());
				objSelfEmployedIncome8.bankdebit = SetDoubleValue (txt_bankdebit_cy.Text.Trim ());
				objSelfEmployedIncome8.capitalintroduced = SetDoubleValue (txt_capitalintroduced_cy.Text.Trim ());
				// The client account balances are two amounts.
				objSelfEmployedIncome8.clientaccbalancecredit = SetDoubleValue (txt_clientaccbalancecredit_cy.Text.Trim ());
				objSelfEmployedIncome8.clientaccbalancedebit = SetDoubleValue (txt_clientaccbalancedebit_cy.Text.Trim ());
				objSelfEmployedIncome8.closingbalance = SetDoubleValue (txt_closingbalance_cy.Text.Trim ());
				objSelfEmployedIncome8.closingbalanceneg = SetDoubleValue (txt_closingbalanceneg_cy.Text.Trim ());
				objSelfEmployedIncome8.consproffees = SetDoubleValue (txt_consproffees_cy.Text.Trim ());
				objSelfEmployedIncome8.creditorsaccruals = SetDoubleValue (txt_creditorsaccruals_cy.Text.Trim ());
				// The loss amounts are copied box by box.
				objSelfEmployedIncome8.currentloss = SetDoubleValue (txt_currentloss_cy.Text.Trim ());
				objSelfEmployedIncome8.debtors = SetDoubleValue (txt_debtors_cy.Text.Trim ());
				objSelfEmployedIncome8.depreciation = SetDoubleValue (txt_depreciation_cy.Text.Trim ());
				objSelfEmployedIncome8.donation = SetDoubleValue (txt_donation_cy.Text.Trim ());
				objSelfEmployedIncome8.drawings = SetDoubleValue (txt_drawings_cy.Text.Trim ());
				objSelfEmployedIncome8.expensesother = SetDoubleValue (txt_expensesother_cy.Text.Trim ());
				objSelfEmployedIncome8.gainssaleassets = SetDoubleValue (txt_gainssaleassets_cy.Text.Trim ());
				// govnreceipts is stored as typed.
				objSelfEmployedIncome8.govnreceipts = SetDoubleValue (txt_govnreceipts_cy.Text.Trim ());
				objSelfEmployedIncome8.lightheatphoneless250 = SetDoubleValue (txt_lightheatphoneless250_cy.Text.Trim ());
				objSelfEmployedIncome8.loss = SetDoubleValue (txt_loss_cy.Text.Trim ());
				objSelfEmployedIncome8.losssaleassets = SetDoubleValue (txt_losssaleassets_cy.Text.Trim ());
				// machinery and industrial are separate.
				objSelfEmployedIncome8.machinery = SetDoubleValue (txt_machinery_cy.Text.Trim ());
				objSelfEmployedIncome8.industrial = SetDoubleValue (txt_industrial_cy.Text.Trim ());
				objSelfEmployedIncome8.motorexpenseless250 = SetDoubleValue (txt_motorexpenseless250_cy.Text.Trim ());
				objSelfEmployedIncome8.motortravelsubsist = SetDoubleValue (txt_motortravelsubsist_cy.Text.Trim ());
				objSelfEmployedIncome8.other = SetDoubleValue (txt_other_cy.Text.Trim ());
				objSelfEmployedIncome8.farmnitrates = SetDoubleValue (txt_farmnitrates_cy.Text.Trim ());
				// rezoninggains reads the unsuffixed box.
				objSelfEmployedIncome8.rezoninggains = SetDoubleValue (txt_rezoninggains.Text.Trim ());
				objSelfEmployedIncome8.otherincome = SetDoubleValue (txt_otherincome_cy.Text.Trim ());
				// partnershipppsn for trade 8 is trimmed text.
				objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim ();
				objSelfEmployedIncome8.priorloss = SetDoubleValue (txt_priorloss_cy.Text.Trim ());
				objSelfEmployedIncome8.profit = SetDoubleValue (txt_profit_cy.Text.Trim ());
				// profitsassessed reads the unsuffixed box.
				objSelfEmployedIncome8.profitsassessed = SetDoubleValue (txt_profitsassessed.Text.Trim ());
				objSelfEmployedIncome8.profityear = SetDoubleValue (txt_profityear_cy.Text.Trim ());
				objSelfEmployedIncome8.provisionbaddebts = SetDoubleValue (txt_provisionbaddebts_cy.Text.Trim ());
				objSelfEmployedIncome8.provisionbaddebtsneg = SetDoubleValue (txt_provisionbaddebtsneg_cy.Text.Trim ());
				objSelfEmployedIncome8.pswt = SetDoubleValue (txt_pswt_cy.Text.Trim ());
				// amountofprsipaid is a plain amount.
				objSelfEmployedIncome8.amountofprsipaid = SetDoubleValue (txt_amountofprsipaid_cy.Text.Trim ());
				objSelfEmployedIncome8.purchases = SetDoubleValue (txt_purchases_cy.Text.Trim ());
				objSelfEmployedIncome8.repairsrenewals = SetDoubleValue (txt_repairsrenewals_cy.Text.Trim ());
				objSelfEmployedIncome8.sales = SetDoubleValue (txt_sales_cy.Text.Trim ());
				objSelfEmployedIncome8.staffcosts = SetDoubleValue (txt_staffcosts_cy.Text.Trim ());
				objSelfEmployedIncome8.stock = SetDoubleValue (txt_stock_cy.Text.Trim ());
				objSelfEmployedIncome8.subcontractors = SetDoubleValue (txt_subcontractors_cy.Text.Trim ());
				objSelfEmployedIncome8.taxcreditors = SetDoubleValue (txt_taxcreditors_cy.Text.Trim ());
				// tradeprofit comes from the screen.
				objSelfEmployedIncome8.tradeprofit = SetDoubleValue (txt_tradeprofit_cy.Text.Trim ());
				objSelfEmployedIncome8.unusedcap = SetDoubleValue (txt_unusedcap_cy.Text.Trim ());
				objSelfEmployedIncome8.taxcredloss = SetDoubleValue (txt_taxcredloss_cy.Text.Trim ());
				objSelfEmployedIncome8.taxpayloss = SetDoubleValue (txt_taxpayloss_cy.Text.Trim ());
				// totalloss ends trade 8's trimmed money block.
				objSelfEmployedIncome8.totalloss = SetDoubleValue (txt_totalloss_cy.Text.Trim ());
				objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim ();
				// tradedes is stored as trimmed text. The income tick boxes are skipped for trade
				// 8, as for trade 7.
				objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim ();
				// The incomeforself and incomeforspouse fields of this record are not written and
				// keep their previous values.
				if (chk_cessationoftrade.Checked)
					objSelfEmployedIncome8.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome8.cessationoftrade = "No";

				// havechangedperiod is stored without reference to the account dates.
				if (chk_havechangedperiod.Checked)
					objSelfEmployedIncome8.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome8.havechangedperiod = "No";

				// propertyincentive closes the first tick group for trade 8.
				if (chk_propertyincentive.Checked)
					objSelfEmployedIncome8.propertyincentive = "Yes";
				else
					objSelfEmployedIncome8.propertyincentive = "No";

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsfrom.Text.Trim ().Length > 0)
					objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue as "no date entered".
				if (dt_accountsto.Text.Trim ().Length > 0)
					objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome8.accountsto = Convert.ToDateTime (null);

				// An empty cease box stores DateTime.MinValue for trade 8.
				if (dt_cease.Text.Trim ().Length > 0)
					objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome8.cease = Convert.ToDateTime (null);
				// The fee amounts are trimmed.
				objSelfEmployedIncome8.stallionfees = SetDoubleValue (txt_stallionfees_cy.Text.Trim ());
				objSelfEmployedIncome8.greyhoundfees = SetDoubleValue (txt_greyhoundfees_cy.Text.Trim ());
				// Only trades 7 and 8 store these two values, through SetValue.
				objSelfEmployedIncome8.moretradnoself = SetValue (moretradnoself.Text.Trim ());
				// moretradnospouse is trimmed and passed to SetValue, as for trade 7.
				objSelfEmployedIncome8.moretradnospouse = SetValue (moretradnospouse.Text.Trim ());
				// nonactivepartner becomes "Yes" or "No".
				if (chk_nonactivepartner.Checked)
					objSelfEmployedIncome8.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome8.nonactivepartner = "No";

				// The capital relief amounts are stored as typed.
				objSelfEmployedIncome8.unusedcapnotded = SetDoubleValue (txt_unusedcapnotded_cy.Text.Trim ());
				objSelfEmployedIncome8.specreliefcap = SetDoubleValue (txt_specreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome8.otherspecreliefcap = SetDoubleValue (txt_otherspecreliefcap_cy.Text.Trim ());
				// rctacctperiodchange is written every time.
				if (chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome8.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome8.rctacctperiodchange = "No";

				if (chk_employeeofanpost.Checked)
					objSelfEmployedIncome8.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome8.employeeofanpost = "No";

				// The CA and L amounts are separate fields.
				objSelfEmployedIncome8.CAspecreliefcap = SetDoubleValue (txt_CAspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome8.CAotherspecreliefcap = SetDoubleValue (txt_CAotherspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome8.Lspecreliefcap = SetDoubleValue (txt_Lspecreliefcap_cy.Text.Trim ());
				objSelfEmployedIncome8.Lotherspecreliefcap = SetDoubleValue (txt_Lotherspecreliefcap_cy.Text.Trim ());
				if (chk_submitixblviaros.Checked)
					objSelfEmployedIncome8.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome8.submitixblviaros = "No";

				// The farm partner ticks are independent.
				if (chk_regfarmpartner.Checked)
					objSelfEmployedIncome8.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome8.regfarmpartner = "No";

				if (chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome8.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome8.wholeorpartsharefarm = "No";

				// The stock relief amounts are stored apart.
				objSelfEmployedIncome8.stockrelief666 = SetDoubleValue (txt_stockrelief666_cy.Text.Trim ());
				objSelfEmployedIncome8.stockrelief667B = SetDoubleValue (txt_stockrelief667B_cy.Text.Trim ());
				objSelfEmployedIncome8.balchargesnotrelusc = SetDoubleValue (txt_balchargesnotrelusc_cy.Text.Trim ());
				// The unused and relief amounts are not compared.
				objSelfEmployedIncome8.amountofunusedloss = SetDoubleValue (txt_amountofunusedloss_cy.Text.Trim ());
				objSelfEmployedIncome8.amountofunusedcapallw = SetDoubleValue (txt_amountofunusedcapallw_cy.Text.Trim ());
				objSelfEmployedIncome8.amountoflossrelief = SetDoubleValue (txt_amountoflossrelief_cy.Text.Trim ());
				// An empty box stores DateTime.MinValue.
				if (dt_datetradeceased_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome8.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome8.datetradeceased = Convert.ToDateTime (null);

				// An empty box stores DateTime.MinValue.
				if (dt_newbusinesscommencementdate_cy.Text.Trim ().Length > 0)
					objSelfEmployedIncome8.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome8.newbusinesscommencementdate = Convert.ToDateTime (null);

				// unemployedfortwelvemonths reads the _cy box.
				if (chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome8.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome8.unemployedfortwelvemonths = "No";
				// The averaging election and withdrawal are independent.
				if (chk_electToIncomeAvg.Checked)
					objSelfEmployedIncome8.electToIncomeAvg = "Yes";
				else
					objSelfEmployedIncome8.electToIncomeAvg = "No";
				// assessableProfitForYear is stored as text.
				if (chk_assessableProfitForYear.Checked)
					objSelfEmployedIncome8.assessableProfitForYear = "Yes";
				else
					objSelfEmployedIncome8.assessableProfitForYear = "No";

				if (chk_withdrawFromIncomeAvg.Checked)
					objSelfEmployedIncome8.withdrawFromIncomeAvg = "Yes";
				else
					objSelfEmployedIncome8.withdrawFromIncomeAvg = "No";
				// CURRENT YEAR
				objSelfEmployedIncome8.livingCity = SetDoubleValue (txt_livingCity_cy.Text.Trim ());
				// The current-year relief amounts are stored as entered.
				objSelfEmployedIncome8.amountSpecReliefCap = SetDoubleValue (txt_amountSpecReliefCap_cy.Text.Trim ());
				objSelfEmployedIncome8.livingCitySpecReliefCap = SetDoubleValue (txt_livingCitySpecReliefCap_cy.Text.Trim ());
				// The memos go through SetString.
				objSelfEmployedIncome8.qualPremisesAddress = SetString (mem_qualPremisesAddress_cy.Text.Trim ());
				objSelfEmployedIncome8.aggQualExpendDetail = SetString (mem_aggQualExpendDetail_cy.Text.Trim ());
				// Stores the number GetServiceNo gives for the combo text, not the text.
				objSelfEmployedIncome8.serviceDescription = SetIntegerValue (GetServiceNo (cmb_serviceDescription_cy.Text.Trim ()));
				// otherSpecReliefCap_Spec is distinct from otherspecreliefcap.
				objSelfEmployedIncome8.otherSpecReliefCap_Spec = SetDoubleValue (txt_otherSpecReliefCap_Spec_cy.Text.Trim ());
				// The relevant loss and the amount used are not compared.
				objSelfEmployedIncome8.currentRelevantLoss = SetDoubleValue (txt_currentRelevantLoss_cy.Text.Trim ());
				objSelfEmployedIncome8.currentRelevantLossUsed = SetDoubleValue (txt_currentRelevantLossUsed_cy.Text.Trim ());
				// The share amounts use the unsuffixed boxes.
				objSelfEmployedIncome8.shareofstockrelief667B = SetDoubleValue (txt_shareofstockrelief667B.Text.Trim ());
				objSelfEmployedIncome8.shareofstockrelief667C = SetDoubleValue (txt_shareofstockrelief667C.Text.Trim ());
				objSelfEmployedIncome8.aviationservicesfacility = SetDoubleValue (txt_aviationservicesfacility_cy.Text.Trim ());
				objSelfEmployedIncome8.aviationservicefacilitiescapallow = SetDoubleValue (txt_aviationservicefacilitiescapallow_cy.Text.Trim ());
				objSelfEmployedIncome8.aggamountspeccapital = SetDoubleValue (txt_aggamountspeccapital_cy.Text.Trim ());
				// addressbuildingstruc goes through SetString.
				objSelfEmployedIncome8.addressbuildingstruc = SetString (mem_addressbuildingstruc_cy.Text.Trim ());
				// incomeAvgS657 is a separate tick.
				if (chk_incomeAvgS657.Checked)
					objSelfEmployedIncome8.incomeAvgS657 = "Yes";
				else
					objSelfEmployedIncome8.incomeAvgS657 = "No";
				// netProfitAssessable is read from the screen.
				objSelfEmployedIncome8.netProfitAssessable = SetDoubleValue (txt_netProfitAssessable.Text.Trim ());
				objSelfEmployedIncome8.energyefficientequipment = SetDoubleValue (txt_energyefficientequipment_cy.Text.Trim ());
				// successortaxreference is trimmed text.
				objSelfEmployedIncome8.successortaxreference = txt_successortaxreference.Text.Trim ();
				// An empty box stores DateTime.MinValue.
				if (dt_datepartnershipentered.Text.Trim ().Length > 0)
					objSelfEmployedIncome8.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
				else
					objSelfEmployedIncome8.datepartnershipentered = Convert.ToDateTime (null);

				// chc_farmerbox is read through Checked.
				if (chc_farmerbox.Checked)
					objSelfEmployedIncome8.farmerbox = "Yes";
				else
					objSelfEmployedIncome8.farmerbox = "No";
				if (chk_successorbox.Checked)
					objSelfEmployedIncome8.successorbox = "Yes";
				else
					objSelfEmployedIncome8.successorbox = "No";
				// confirmsuccessorage is independent of successorbox.
				if (chk_confirmsuccessorage.Checked)
					objSelfEmployedIncome8.confirmsuccessorage = "Yes";
				else
					objSelfEmployedIncome8.confirmsuccessorage = "No";
				// The share percentage goes untrimmed through SetIntegerValue.
				objSelfEmployedIncome8.profitsharepercentage = SetIntegerValue (txt_profitsharepercentage.Text);
				// The amounts from here on are untrimmed.
				objSelfEmployedIncome8.successiontaxcredit = SetDoubleValue (txt_successiontaxcredit.Text);
				// GetTradeNo's number is stored directly for trade 8.
				objSelfEmployedIncome8.spousepartnertradenum = GetTradeNo (cmb_spousepartnertradenum.Text.Trim ());
				// Written only for tax year 2018 and later; earlier years leave these fields as
				// they were.
				if (BriteRel.TaxYear >= 2018) {
					// Only option index 1 stores "Yes"; any other index stores "No".
					if (opt_isTradeRCTRelated.SelectedIndex == 1)
						objSelfEmployedIncome8.isTradeRCTRelated = "Yes";
					else
						objSelfEmployedIncome8.isTradeRCTRelated = "No";
					// The prior-year relief amounts are gated by tax year.
					objSelfEmployedIncome8.qualifyFarmerReliefPriorYears = SetDoubleValue (txt_qualifyFarmerReliefPriorYears.Text);
					objSelfEmployedIncome8.registeredFarmPartnerReliefPriorYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorYears.Text);
				}
				// Trade 8 writes these four amounts for every tax year.
				objSelfEmployedIncome8.machinerychildfitnesscentreequip = SetDoubleValue (txt_machinerychildfitnesscentreequip_cy.Text);
				objSelfEmployedIncome8.machinerygasrefuelcentreequip = SetDoubleValue (txt_machinerygasrefuelcentreequip_cy.Text);
				objSelfEmployedIncome8.childCareOrFitnessBuildCap = SetDoubleValue (txt_childCareOrFitnessBuildCap_cy.Text);
				objSelfEmployedIncome8.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue (txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
				// This is trade 8's year-one subsequent group.
				if (chk_losssubsequentyrone_cy.Checked)
					objSelfEmployedIncome8.losssubsequentyrone = "Yes";
				else
					objSelfEmployedIncome8.losssubsequentyrone = "No";
				// The carried-back amounts are stored whatever the tick holds.
				objSelfEmployedIncome8.lossescarriedbacksubsequentyrone = SetDoubleValue (txt_lossescarriedbacksubsequentyrone_cy.Text);
				objSelfEmployedIncome8.cacarriedbacksubsequentyrone = SetDoubleValue (txt_cacarriedbacksubsequentyrone_cy.Text);
				if (chk_claiminterimreliefsubsequentyrone_cy.Checked)
					objSelfEmployedIncome8.claiminterimreliefsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome8.claiminterimreliefsubsequentyrone = "No";
				if (chk_taxsec395bsubsequentyrone_cy.Checked)
					objSelfEmployedIncome8.taxsec395bsubsequentyrone = "Yes";
				else
					objSelfEmployedIncome8.taxsec395bsubsequentyrone = "No";
				// This is the year-two group for trade 8.
				if (chk_losssubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome8.losssubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome8.losssubsequentyrtwo = "No";
				// The year-two carried-back amounts are stored regardless of the tick.
				objSelfEmployedIncome8.lossescarriedbacksubsequentyrtwo = SetDoubleValue (txt_lossescarriedbacksubsequentyrtwo_cy.Text);
				objSelfEmployedIncome8.cacarriedbacksubsequentyrtwo = SetDoubleValue (txt_cacarriedbacksubsequentyrtwo_cy.Text);
				if (chk_taxsec395bsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome8.taxsec395bsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome8.taxsec395bsubsequentyrtwo = "No";
				if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked)
					objSelfEmployedIncome8.claiminterimreliefsubsequentyrtwo = "Yes";
				else
					objSelfEmployedIncome8.claiminterimreliefsubsequentyrtwo = "No";
				// A single subsequent loss relief amount is stored.
				objSelfEmployedIncome8.amountofsubsequentlossrelief = SetDoubleValue (txt_amountofsubsequentlossrelief_cy.Text);
				// norequiredajusttoprofit does not gate what follows.
				if (chk_norequiredajusttoprofit_cy.Checked)
					objSelfEmployedIncome8.norequiredajusttoprofit = "Yes";
				else
					objSelfEmployedIncome8.norequiredajusttoprofit = "No";
				// The add-backs and deductions are copied one by one.
				objSelfEmployedIncome8.deductionforincreasecarbontax = SetDoubleValue (txt_deductionforincreasecarbontax_cy.Text);
				objSelfEmployedIncome8.otheraddbacks = SetDoubleValue (txt_otheraddbacks_cy.Text);
				objSelfEmployedIncome8.otherdeductions = SetDoubleValue (txt_otherdeductions_cy.Text);
				// The adjustment amounts are separate from the adjusted profit and loss fields.
				objSelfEmployedIncome8.amtadjustnetprofit = SetDoubleValue (txt_amtadjustnetprofit_cy.Text);
				objSelfEmployedIncome8.amtadjustnetloss = SetDoubleValue (txt_amtadjustnetloss_cy.Text);
				objSelfEmployedIncome8.additionalCosts = SetDoubleValue (txt_additionalCosts_cy.Text);
				objSelfEmployedIncome8.othersubcontractors = SetDoubleValue (txt_othersubcontractors_cy.Text);
				objSelfEmployedIncome8.rentpayable = SetDoubleValue (txt_rentpayable_cy.Text);
				// expensesothernegative is not netted with expensesother.
				objSelfEmployedIncome8.expensesothernegative = SetDoubleValue (txt_expensesothernegative_cy.Text);
				// The one-year and two-year reliefs are written every time.
				objSelfEmployedIncome8.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue (txt_registeredFarmPartnerReliefPriorOneYear.Text);
				objSelfEmployedIncome8.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue (txt_registeredFarmPartnerReliefPriorTwoYears.Text);
				objSelfEmployedIncome8.successiontaxcreditprioryears = SetDoubleValue (txt_successiontaxcreditprioryears.Text);
				// Written only for tax year 2022 and later; earlier years leave the field as it
				// was.
				if (BriteRel.TaxYear >= 2022)
					objSelfEmployedIncome8.shareofsuccessiontax667DpriorYears = SetDoubleValue (txt_shareofsuccessiontax667DpriorYears.Text);
				// farmsafetyequip is the last field the method writes for any trade. If a helper
				// throws partway through a branch, the fields before it are already updated and
				// the fields after it are not.
				objSelfEmployedIncome8.farmsafetyequip = SetDoubleValue (txt_farmsafetyequip_cy.Text);
			}
		}
	}
}
