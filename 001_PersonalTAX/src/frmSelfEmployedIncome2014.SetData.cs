/*
 * Moves what the user has entered on the self-employed worksheet into one of eight per-trade
 * record objects, objSelfEmployedIncome1 to objSelfEmployedIncome8, with intTradeNo picking the
 * target. Data travels one way only: from the form's text, memo, combo, tick and date controls
 * into the record's properties. Nothing is read back, checked against other figures or saved here.
 * Amounts go through SetDoubleValue, two values that only trades 7 and 8 carry go through
 * SetValue, free text is trimmed, ticks become "Yes" or "No", and dates become a calendar day or
 * DateTime.MinValue. The controls, intTradeNo and the eight record fields are shared form state,
 * so a record ends up holding exactly what the screen showed at the moment of the call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.Utils;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2014 : Personal_TAX.frm_Master
	{
	
		/// <summary>
		/// Copies every entry on the worksheet into the record for the trade that intTradeNo
		/// selects. Every branch reads the same on-screen controls, so call this while intTradeNo
		/// still names the trade whose figures are shown. If the number changes first, the figures
		/// land in the wrong trade's record. A value outside 1 to 8 matches no branch, so nothing
		/// is copied and no error is raised. The record object for the selected trade must already
		/// exist; a null one throws NullReferenceException on the first assignment. This method
		/// only writes into the record and never creates or replaces it.
		/// </summary>
		public void SetData()
		{
			// Only one branch runs per call, so a single call touches one trade's record and
			// leaves the other seven as they were.
			if(this.intTradeNo == 1)
			{
				//Data from the first Self Employed Worksheets
				objSelfEmployedIncome1.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Every amount box is trimmed before SetDoubleValue sees it, so " 1250 " arrives
				// as "1250". A box holding only spaces arrives as an empty string. Each property
				// below is overwritten on every call, so a value cleared on screen replaces what
				// the record held before.
				objSelfEmployedIncome1.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// adjustednetloss and adjustednetprofit come from two separate boxes and both are
				// written on every call. Nothing here makes one zero when the other is filled, so
				// a record can hold a profit and a loss at once if both boxes have text.
				objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				// txt_adjustedprofits has no _cy suffix, unlike most boxes read here, and the same
				// is true of txt_rezoninggains and txt_profitsassessed. A rename or a search that
				// relies on the suffix will pass over these three, and every one of the eight
				// branches reads them.
				objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				// assets and assetsneg (next line) are two boxes stored side by side. No sign is
				// applied and no net figure is formed: with 900 in one box and 300 in the other,
				// the record gets SetDoubleValue of "900" and of "300", never a single 600. Code
				// that needs one signed figure has to combine the pair itself.
				objSelfEmployedIncome1.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				objSelfEmployedIncome1.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				// balcharges and balchargesnotrelusc, near the end of this branch, read different
				// boxes. Neither is worked out from the other, so an edit to one box leaves the
				// other property as its own box says.
				objSelfEmployedIncome1.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				// bankcredit and bankdebit follow the same two-box pattern as assets. Both boxes
				// may hold text at once and both results are kept; nothing here picks one side or
				// nets them, so 500 and 200 stay as two stored values rather than one value of
				// 300.
				objSelfEmployedIncome1.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome1.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				// The this. prefix calls the same SetDoubleValue as the lines above; the two forms
				// behave alike.
				objSelfEmployedIncome1.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				// The client account balance is also split into a credit box and a debit box, each
				// copied to its own property with no check that only one of them is filled.
				objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				// closingbalance and closingbalanceneg are a further pair of this kind. Clearing
				// one box on screen writes SetDoubleValue of an empty string into its property,
				// while the other property still takes the figure from its own box.
				objSelfEmployedIncome1.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				// consproffees is read like the other expense amounts; it is not folded into
				// expensesother or into any total here.
				objSelfEmployedIncome1.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				// creditorsaccruals and taxcreditors, further down, are separate boxes and
				// separate properties; this method never adds one into the other.
				objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				// currentloss is one of several loss figures, with loss, priorloss, totalloss,
				// taxcredloss and taxpayloss. Each is copied from its own box and none is derived
				// from the others in this method.
				objSelfEmployedIncome1.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				// debtors sits beside the creditors figures but is not set against them; each
				// amount keeps the value read from its own box.
				objSelfEmployedIncome1.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome1.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				// donation and drawings are copied as plain amounts; nothing in this method
				// excludes or adjusts them before they reach the record.
				objSelfEmployedIncome1.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome1.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome1.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				// gainssaleassets and losssaleassets, a few lines below, come from two boxes and
				// are both stored, so a gain and a loss on asset sales can sit in the same record.
				objSelfEmployedIncome1.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				// govnreceipts takes the same trimmed SetDoubleValue path as the other amounts,
				// with no handling of its own.
				objSelfEmployedIncome1.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				// The number in this property name, and in motorexpenseless250 below, is part of
				// the name only. No limit or comparison is applied here; whatever SetDoubleValue
				// returns for the box's text is stored.
				objSelfEmployedIncome1.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				// loss is stored next to currentloss, priorloss and totalloss without any sum or
				// comparison between them.
				objSelfEmployedIncome1.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome1.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				// machinery and industrial come from separate boxes; this code does not add them
				// into assets or into any other total.
				objSelfEmployedIncome1.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome1.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome1.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				// motortravelsubsist is a separate box from motorexpenseless250, and both are
				// written on every call, so the record can carry a value in each.
				objSelfEmployedIncome1.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				// other, expensesother and otherincome are three distinct boxes and properties.
				// Swapping their control names during an edit would store one box's figure under
				// another's property, and no error would show it, because the types match.
				objSelfEmployedIncome1.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				// farmnitrates is copied like any other amount. No condition on the kind of trade
				// applies here, so the box is read on every call for every trade.
				objSelfEmployedIncome1.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				// txt_rezoninggains is one of the three boxes without the _cy suffix; it is still
				// trimmed and passed through SetDoubleValue.
				objSelfEmployedIncome1.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				// otherincome is stored apart from sales and govnreceipts; no income total is
				// formed here.
				objSelfEmployedIncome1.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// The partnership number is kept as trimmed text and is not passed through
				// SetDoubleValue. Leading zeros and letters survive as typed.
				objSelfEmployedIncome1.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				// priorloss, like currentloss, is copied from its own box. Entering a prior loss
				// does not change currentloss or totalloss in the record.
				objSelfEmployedIncome1.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				// profit, profityear, tradeprofit, adjustednetprofit and profitsassessed are five
				// separate boxes. This method reconciles none of them, so differing figures in
				// those boxes are all stored as SetDoubleValue reads them.
				objSelfEmployedIncome1.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				// txt_profitsassessed is the third box here without the _cy suffix.
				objSelfEmployedIncome1.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				// profityear goes through SetDoubleValue like the amounts around it, not through
				// the blank-text date handling used for the dt_ boxes.
				objSelfEmployedIncome1.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				// provisionbaddebts and provisionbaddebtsneg are another two-box pair; each keeps
				// its own value and no net provision is worked out.
				objSelfEmployedIncome1.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome1.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				// pswt and amountofprsipaid are plain amounts here; no rate or percentage is
				// applied to either in this method.
				objSelfEmployedIncome1.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome1.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				// purchases, sales and stock are copied independently; no cost of sales or margin
				// is calculated from them here.
				objSelfEmployedIncome1.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				// repairsrenewals is copied as entered and is not split or capped.
				objSelfEmployedIncome1.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome1.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				// staffcosts and subcontractors come from separate boxes. A figure typed into the
				// wrong one is stored under that property, since nothing cross-checks them.
				objSelfEmployedIncome1.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome1.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome1.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome1.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				// tradeprofit is stored from its own box and is not recomputed from sales,
				// purchases or the expense amounts above.
				objSelfEmployedIncome1.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				// unusedcap, addunused, unusedcapnotded and amountofunusedcapallw are four
				// separate boxes. Each maps to exactly one property, and none of them is copied
				// into another.
				objSelfEmployedIncome1.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				// taxcredloss and taxpayloss are read next to each other and stored independently.
				objSelfEmployedIncome1.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome1.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				// totalloss comes from its own box, not from a sum. If currentloss holds 100,
				// priorloss 50 and the totalloss box 120, the record receives SetDoubleValue of
				// "120"; the 150 that the parts add up to is never formed here.
				objSelfEmployedIncome1.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// The note and trade description are trimmed text, so trailing blank lines typed
				// in the memo boxes are dropped before they are stored.
				objSelfEmployedIncome1.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				// String.Trim removes whitespace only at the two ends, so line breaks inside the
				// description are kept and only the outer whitespace goes.
				objSelfEmployedIncome1.tradedes = this.medit_tradedes.Text.Trim();

				// Tick boxes are stored as the text "Yes" or "No", not as a bool. An unticked box
				// always writes "No", so after this call none of these answers is left blank.
				if(this.chk_incomeforself.Checked)
					objSelfEmployedIncome1.incomeforself = "Yes";
				else
					objSelfEmployedIncome1.incomeforself = "No";

				// incomeforself and incomeforspouse are set from two independent ticks, so both
				// may be "Yes", both "No" or one of each; no choice between them is forced here.
				if(this.chk_incomeforspouse.Checked)
					objSelfEmployedIncome1.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome1.incomeforspouse = "No";

				// cessationoftrade is set only from its tick and does not look at the cease or
				// datetradeceased dates. A ticked box with empty dates stores "Yes" alongside
				// DateTime.MinValue, and a filled date with an unticked box stores a real date
				// alongside "No".
				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome1.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome1.cessationoftrade = "No";

				// havechangedperiod comes from its tick alone and is not compared with
				// accountsfrom or accountsto, so it can be "No" whatever span those two dates
				// cover.
				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome1.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome1.havechangedperiod = "No";
				
				// propertyincentive follows the same two-value rule; this method never gives it an
				// empty string.
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome1.propertyincentive = "Yes";
				else
					objSelfEmployedIncome1.propertyincentive = "No";


				// The box's text, not its DateTime, decides whether a date was entered. An empty
				// box is stored as DateTime.MinValue, which is what Convert.ToDateTime returns for
				// null. Anything reading these dates must treat MinValue as "no date". .Date drops
				// any time of day, so a value holding 14:30 is stored as midnight of the same day.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome1.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date: blank text gives DateTime.MinValue, otherwise the
				// date without its time part.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome1.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);

				// In this trade a blank cease box is stored as DateTime.MinValue, in the same way
				// as the accounts dates.
				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome1.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome1.cease = Convert.ToDateTime(null);

				// The stallion and greyhound amounts follow the same trim-then-SetDoubleValue path
				// as the other figures.
				objSelfEmployedIncome1.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				// greyhoundfees sits next to stallionfees but is stored separately; neither is
				// added into otherincome or sales here.
				objSelfEmployedIncome1.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
				// Stored as "Yes" or "No" text, as with the other tick boxes.
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome1.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome1.nonactivepartner = "No";

				// These three capital allowance figures are read after the partner answer; their
				// order among the assignments does not matter, as each reads its own box.
				objSelfEmployedIncome1.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				// specreliefcap and otherspecreliefcap are the plain pair. The CA and L pairs
				// below read different boxes, so a value typed only in a CA or L box does not
				// reach specreliefcap or otherspecreliefcap.
				objSelfEmployedIncome1.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				// rctacctperiodchange and havechangedperiod are two different ticks stored in two
				// different properties; ticking one leaves the other as its own box says.
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome1.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome1.rctacctperiodchange = "No";				
				
				// Like every tick here, this answer is rebuilt from the box on each call; there is
				// no third value for a question the user never looked at.
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome1.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome1.employeeofanpost = "No";

				// The CA and L pairs are separate boxes from specreliefcap and otherspecreliefcap
				// above. Each pair is stored in its own property and none is derived from another
				// here.
				objSelfEmployedIncome1.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				// CAotherspecreliefcap reads its own box; it is not filled from otherspecreliefcap
				// even when that box has a value and this one is blank.
				objSelfEmployedIncome1.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				// Lspecreliefcap and Lotherspecreliefcap are the last of the three specreliefcap
				// pairs, each with its own _cy box.
				objSelfEmployedIncome1.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome1.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// Stored as "Yes" or "No" text; unticked always gives "No".
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome1.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome1.submitixblviaros = "No";

				// regfarmpartner and wholeorpartsharefarm are independent ticks; nothing here
				// requires one to be "Yes" before the other can be.
				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome1.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome1.regfarmpartner = "No";
				
				// As with regfarmpartner, a cleared tick overwrites any earlier "Yes" with "No" on
				// this call.
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome1.wholeorpartsharefarm = "No";

				// The three stock relief amounts are stored as typed, with no total or cross-check
				// between them here.
				objSelfEmployedIncome1.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				// stockrelief667B is stored even when stockrelief666 is blank; the three boxes
				// have no order or dependency between them in this method.
				objSelfEmployedIncome1.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome1.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				// balchargesnotrelusc is read from its own box, separate from balcharges at the
				// top of the branch.
				objSelfEmployedIncome1.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				// amountofunusedloss is a separate box from the loss figures above; it is not
				// taken from totalloss or priorloss.
				objSelfEmployedIncome1.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				// amountofunusedcapallw likewise stands apart from unusedcap and unusedcapnotded.
				objSelfEmployedIncome1.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				// amountoflossrelief is the last amount copied for this trade; after it only dates
				// and one tick remain, and none of them goes through SetDoubleValue.
				objSelfEmployedIncome1.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());


				// Blank text stores DateTime.MinValue; otherwise the date is stored at midnight.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome1.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule applies to the commencement date.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome1.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime(null);

				// The last answer for this trade; like the others it is "Yes" or "No" and never
				// left empty.
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome1.unemployedfortwelvemonths = "No";

			
			}
			else if (this.intTradeNo==2)
			{
				//Data from the second Self Employed Worksheets
				objSelfEmployedIncome2.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Second trade: the same controls as trade 1 are copied into
				// objSelfEmployedIncome2. Any control added to one branch must be added to every
				// branch that should carry it, because nothing here is shared between them.
				objSelfEmployedIncome2.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// Values written from here on land only in objSelfEmployedIncome2. The trade 1
				// record keeps whatever it received on its own call, even though the same boxes
				// were read then.
				objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				// The three boxes without the _cy suffix are read in this branch too, so renaming
				// txt_adjustedprofits means changing all eight branches.
				objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome2.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				objSelfEmployedIncome2.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome2.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				// As in trade 1, bank credit and debit are kept as two figures; no branch of this
				// method nets them.
				objSelfEmployedIncome2.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome2.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				// Same SetDoubleValue call as its neighbours; the this. prefix changes nothing.
				objSelfEmployedIncome2.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				// closingbalance for trade 2 is read independently of the bank and client account
				// pairs above it; no balance check ties them together.
				objSelfEmployedIncome2.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome2.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				// Should SetDoubleValue throw partway through this list, the properties already
				// assigned keep their new values and the rest keep their old ones, because nothing
				// here rolls the record back.
				objSelfEmployedIncome2.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome2.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome2.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome2.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome2.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				// expensesother is not a total of the expense lines around it; it is read from its
				// own box like the rest.
				objSelfEmployedIncome2.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome2.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome2.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome2.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome2.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome2.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome2.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome2.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				// motorexpenseless250 and motortravelsubsist stay two separate values for trade 2
				// as well.
				objSelfEmployedIncome2.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome2.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome2.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome2.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome2.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome2.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Trimmed text, not a number, so the value is kept exactly as typed apart from
				// outer spaces.
				objSelfEmployedIncome2.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				// priorloss for trade 2 is read from the same box that held trade 1's prior loss;
				// no carry-forward between the two records happens in this method.
				objSelfEmployedIncome2.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome2.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome2.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome2.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome2.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome2.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome2.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				// amountofprsipaid is stored per trade, so two trades can each carry their own
				// figure; this method does not split or share one amount across records.
				objSelfEmployedIncome2.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome2.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome2.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome2.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				// staffcosts is stored per trade, so each of the eight records carries its own
				// staff figure.
				objSelfEmployedIncome2.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome2.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome2.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome2.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome2.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome2.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome2.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome2.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				// totalloss again comes from its own box rather than from the loss figures above
				// it.
				objSelfEmployedIncome2.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome2.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				// tradedes is trimmed; an all-whitespace description is stored as an empty string.
				objSelfEmployedIncome2.tradedes = this.medit_tradedes.Text.Trim();
				
				// Each tick box becomes the text "Yes" or "No" in the second trade's record.
				if(this.chk_incomeforself.Checked)
					objSelfEmployedIncome2.incomeforself = "Yes";
				else
					objSelfEmployedIncome2.incomeforself = "No";

				// The spouse tick is copied for trade 2 just as for trade 1, independent of
				// incomeforself.
				if(this.chk_incomeforspouse.Checked)
					objSelfEmployedIncome2.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome2.incomeforspouse = "No";

				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome2.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome2.cessationoftrade = "No";

				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome2.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome2.havechangedperiod = "No";
				
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome2.propertyincentive = "Yes";
				else
					objSelfEmployedIncome2.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; a filled box stores the date with its
				// time removed.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome2.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date above.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome2.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);

				// The cease date for trade 2 uses the same blank-text test as the accounts dates,
				// so the DateTime of an empty box is never read.
				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome2.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome2.cease = Convert.ToDateTime(null);

				// Figures read through SetDoubleValue after trimming, as elsewhere in this branch.
				objSelfEmployedIncome2.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome2.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
				// nonactivepartner does not depend on partnershipppsn; "Yes" can be stored while
				// the partnership number is empty, and the reverse.
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome2.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome2.nonactivepartner = "No";
				
				// Each capital allowance box maps to its own property; none is computed from the
				// others.
				objSelfEmployedIncome2.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome2.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome2.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome2.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome2.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome2.employeeofanpost = "No";

				// The CA and L values are copied as entered, each to its matching property.
				objSelfEmployedIncome2.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				// The CA pair for trade 2 is independent of the plain pair read a few lines
				// earlier.
				objSelfEmployedIncome2.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome2.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome2.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome2.submitixblviaros = "No";

				// regfarmpartner for trade 2 is set from the shared tick; it has no bearing on the
				// farm answers stored for other trades.
				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome2.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome2.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome2.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome2.wholeorpartsharefarm = "No";

				// Stock relief figures are copied one for one with no total formed here.
				objSelfEmployedIncome2.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				// stockrelief667B and stockrelief667C are stored without reference to
				// stockrelief666; none of them limits the others here.
				objSelfEmployedIncome2.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome2.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				objSelfEmployedIncome2.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome2.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome2.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				// After the last amount, the branch moves on to the two dates and the final tick;
				// the order of these blocks has no effect on the result, since each reads its own
				// control.
				objSelfEmployedIncome2.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());


				// Blank text gives DateTime.MinValue, which readers must treat as no date.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome2.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome2.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule applies to the commencement date.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome2.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome2.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No", so the record never keeps an earlier "Yes" once the
				// box is cleared.
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome2.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome2.unemployedfortwelvemonths = "No";
			}
			else if (this.intTradeNo==3)
			{
				//Data from the third Self Employed Worksheets
				objSelfEmployedIncome3.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Third trade: the same controls as trades 1 and 2 are copied into
				// objSelfEmployedIncome3, and every property is overwritten on each call.
				objSelfEmployedIncome3.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// If objSelfEmployedIncome3 is null, the accountsyear assignment above throws
				// before any of these lines run, so no property of this record is half-written.
				objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome3.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				// assetsneg for trade 3 is copied with no sign change, the same as assets.
				objSelfEmployedIncome3.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome3.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome3.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome3.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome3.capitalintroduced = SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome3.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				// closingbalanceneg stays separate from closingbalance for trade 3 as well, and no
				// sign is attached to either value here.
				objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome3.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome3.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome3.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome3.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome3.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome3.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome3.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome3.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome3.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome3.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome3.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome3.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome3.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				// machinery and industrial again go to separate properties.
				objSelfEmployedIncome3.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome3.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome3.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome3.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome3.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome3.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome3.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome3.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Kept as trimmed text rather than a number.
				objSelfEmployedIncome3.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome3.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome3.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome3.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				// profityear, like every amount except partnershipppsn and the memo texts, goes
				// through SetDoubleValue, so the property receives whatever that method makes of
				// the trimmed text.
				objSelfEmployedIncome3.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome3.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome3.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome3.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				// pswt for trade 3 is a separate value from pswt in the other trade records;
				// nothing here sums it across trades.
				objSelfEmployedIncome3.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome3.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome3.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome3.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				objSelfEmployedIncome3.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome3.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				// subcontractors for trade 3 is not folded into staffcosts.
				objSelfEmployedIncome3.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome3.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome3.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome3.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome3.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome3.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome3.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome3.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				// The trade description is copied per trade, so each record can carry its own text
				// even though one memo box serves all of them.
				objSelfEmployedIncome3.tradedes = this.medit_tradedes.Text.Trim();
				
				// Tick boxes are stored as "Yes" or "No" text.
				if(this.chk_incomeforself.Checked)
					objSelfEmployedIncome3.incomeforself = "Yes";
				else
					objSelfEmployedIncome3.incomeforself = "No";

				// incomeforspouse is written for trades 1 to 6 only; from trade 7 on, the record's
				// value is left as it was.
				if(this.chk_incomeforspouse.Checked)
					objSelfEmployedIncome3.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome3.incomeforspouse = "No";

				// cessationoftrade for trade 3 is independent of datetradeceased further down;
				// both are stored as read.
				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome3.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome3.cessationoftrade = "No";

				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome3.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome3.havechangedperiod = "No";
				
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome3.propertyincentive = "Yes";
				else
					objSelfEmployedIncome3.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; otherwise the date at midnight.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome3.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome3.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);

				// dt_cease and dt_datetradeceased_cy are two different date boxes, and both are
				// stored for trade 3; one being filled does not fill or clear the other.
				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome3.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome3.cease = Convert.ToDateTime(null);

				// Trimmed and passed through SetDoubleValue like the other amounts.
				objSelfEmployedIncome3.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome3.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome3.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome3.nonactivepartner = "No";
				
				// Each box maps to its own property, with nothing derived here.
				objSelfEmployedIncome3.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome3.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome3.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome3.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome3.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome3.employeeofanpost = "No";

				// The CA and L values are copied as entered.
				objSelfEmployedIncome3.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome3.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome3.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome3.submitixblviaros = "No";

				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome3.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome3.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome3.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome3.wholeorpartsharefarm = "No";

				// Copied one for one with no total formed here.
				objSelfEmployedIncome3.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				// As in the other trades, stockrelief667B is stored for trade 3 whatever the other
				// stock relief boxes hold.
				objSelfEmployedIncome3.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome3.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				objSelfEmployedIncome3.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome3.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome3.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				// amountoflossrelief for trade 3 is not checked against totalloss or
				// amountofunusedloss; all three are stored as read.
				objSelfEmployedIncome3.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());


				// Blank text gives DateTime.MinValue.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome3.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome3.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome3.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome3.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No".
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome3.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome3.unemployedfortwelvemonths = "No";
			}
			else if (this.intTradeNo==4)
			{
				//Data from the fourth Self Employed Worksheets
				objSelfEmployedIncome4.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Fourth trade: the same copy into objSelfEmployedIncome4, reading the shared
				// on-screen controls.
				objSelfEmployedIncome4.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// From here to the end of the block every write goes to objSelfEmployedIncome4;
				// the other seven records are not touched on this call.
				objSelfEmployedIncome4.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome4.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome4.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				// assetsneg is kept as its own value for trade 4, the same as in every branch.
				objSelfEmployedIncome4.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome4.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome4.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome4.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome4.capitalintroduced = SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome4.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				// The client account debit box is read for trade 4 even when the credit box has a
				// value; both land in the record.
				objSelfEmployedIncome4.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome4.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome4.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome4.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome4.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome4.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome4.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome4.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome4.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome4.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome4.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome4.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome4.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome4.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome4.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome4.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome4.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome4.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				// motorexpenseless250 reaches the record through SetDoubleValue like any amount;
				// the number in its name sets no bound.
				objSelfEmployedIncome4.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome4.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome4.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome4.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome4.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome4.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Kept as trimmed text rather than a number.
				objSelfEmployedIncome4.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome4.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome4.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome4.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome4.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome4.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome4.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome4.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome4.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome4.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome4.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome4.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				objSelfEmployedIncome4.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome4.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome4.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome4.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				// tradeprofit for trade 4 is stored from its box and is not compared with profit
				// or adjustednetprofit.
				objSelfEmployedIncome4.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome4.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome4.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome4.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome4.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome4.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				// tradedes and additionalnotetext are both free text but are kept in separate
				// properties; trimming one does not affect the other.
				objSelfEmployedIncome4.tradedes = this.medit_tradedes.Text.Trim();
				
				// Tick boxes are stored as "Yes" or "No" text.
				if(this.chk_incomeforself.Checked)
					objSelfEmployedIncome4.incomeforself = "Yes";
				else
					objSelfEmployedIncome4.incomeforself = "No";

				if(this.chk_incomeforspouse.Checked)
					objSelfEmployedIncome4.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome4.incomeforspouse = "No";

				// The cessation tick for trade 4 is independent of the dt_cease date read further
				// down.
				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome4.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome4.cessationoftrade = "No";

				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome4.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome4.havechangedperiod = "No";
				
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome4.propertyincentive = "Yes";
				else
					objSelfEmployedIncome4.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; otherwise the date at midnight.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome4.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome4.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);

				// Only non-blank text makes the code read dt_cease.DateTime, so a cleared box
				// yields DateTime.MinValue and the editor's DateTime property is not consulted at
				// all.
				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome4.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome4.cease = Convert.ToDateTime(null);

				// Trimmed and passed through SetDoubleValue.
				objSelfEmployedIncome4.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome4.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
				// nonactivepartner for trade 4 is stored as text, so code that compares it must
				// match the exact strings "Yes" and "No", including their case.
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome4.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome4.nonactivepartner = "No";
				
				// Each box maps to its own property.
				objSelfEmployedIncome4.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome4.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome4.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome4.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome4.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome4.employeeofanpost = "No";

				// The CA and L values are copied as entered.
				objSelfEmployedIncome4.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				// Lspecreliefcap for trade 4 reads its own box; leaving it blank does not copy the
				// CA or plain value into it.
				objSelfEmployedIncome4.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome4.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome4.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome4.submitixblviaros = "No";

				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome4.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome4.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome4.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome4.wholeorpartsharefarm = "No";

				// Copied one for one with no total formed.
				objSelfEmployedIncome4.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome4.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome4.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				// balchargesnotrelusc for trade 4 is read from its own box and is not compared
				// with balcharges.
				objSelfEmployedIncome4.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome4.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome4.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome4.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());


				// Blank text gives DateTime.MinValue.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome4.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome4.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome4.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome4.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No".
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome4.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome4.unemployedfortwelvemonths = "No";

			}
			else if (this.intTradeNo==5)
			{
				//Data from the fifth Self Employed Worksheets
				objSelfEmployedIncome5.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Fifth trade: the same copy into objSelfEmployedIncome5, reading the shared
				// on-screen controls.
				objSelfEmployedIncome5.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// Trade 5 writes the full set of worksheet fields, including the self and spouse
				// ticks that trades 7 and 8 leave out.
				objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome5.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				objSelfEmployedIncome5.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome5.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome5.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome5.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome5.capitalintroduced = SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome5.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome5.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome5.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome5.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome5.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome5.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome5.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome5.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome5.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome5.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome5.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome5.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome5.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome5.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome5.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome5.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome5.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome5.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome5.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome5.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome5.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome5.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Kept as trimmed text rather than a number.
				objSelfEmployedIncome5.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome5.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome5.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome5.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome5.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome5.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome5.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome5.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome5.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome5.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome5.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome5.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				objSelfEmployedIncome5.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome5.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome5.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome5.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				// tradeprofit for trade 5 is stored as read, even if it disagrees with the other
				// figures. With sales of 1000 and purchases of 400, a tradeprofit box holding 700
				// is passed on as the text "700", and no 600 is computed.
				objSelfEmployedIncome5.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome5.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome5.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome5.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome5.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome5.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome5.tradedes = this.medit_tradedes.Text.Trim();
				
				// Tick boxes are stored as "Yes" or "No" text.
				if(this.chk_incomeforself.Checked)
					objSelfEmployedIncome5.incomeforself = "Yes";
				else
					objSelfEmployedIncome5.incomeforself = "No";

				if(this.chk_incomeforspouse.Checked)
					objSelfEmployedIncome5.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome5.incomeforspouse = "No";

				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome5.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome5.cessationoftrade = "No";

				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome5.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome5.havechangedperiod = "No";
				
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome5.propertyincentive = "Yes";
				else
					objSelfEmployedIncome5.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; otherwise the date at midnight.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome5.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome5.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);

				// Because dt_cease is tested by its text after Trim, a box holding only spaces
				// counts as blank and stores DateTime.MinValue.
				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome5.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome5.cease = Convert.ToDateTime(null);

				// Trimmed and passed through SetDoubleValue.
				objSelfEmployedIncome5.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome5.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome5.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome5.nonactivepartner = "No";
				
				// Each box maps to its own property.
				objSelfEmployedIncome5.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome5.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				// rctacctperiodchange for trade 5 is set from the shared tick; it is not compared
				// with havechangedperiod, so the two answers may differ.
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome5.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome5.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome5.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome5.employeeofanpost = "No";

				// The CA and L values are copied as entered.
				objSelfEmployedIncome5.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				// CAotherspecreliefcap for trade 5 is not filled from otherspecreliefcap.
				objSelfEmployedIncome5.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome5.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome5.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome5.submitixblviaros = "No";

				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome5.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome5.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome5.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome5.wholeorpartsharefarm = "No";

				// Copied one for one with no total formed.
				objSelfEmployedIncome5.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome5.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome5.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				objSelfEmployedIncome5.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				// amountofunusedloss for trade 5 stands apart from the loss lines near the top of
				// the branch.
				objSelfEmployedIncome5.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome5.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome5.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());


				// Blank text gives DateTime.MinValue.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome5.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome5.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome5.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome5.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No".
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome5.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome5.unemployedfortwelvemonths = "No";
			}
			else if (this.intTradeNo==6)
			{
				//Data from the sixth Self Employed Worksheets
				objSelfEmployedIncome6.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Sixth trade: the same copy into objSelfEmployedIncome6. This is the last branch
				// that also copies the self and spouse tick boxes.
				objSelfEmployedIncome6.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				objSelfEmployedIncome6.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome6.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome6.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				// assetsneg for trade 6 stays a separate value, and no sign is attached to it.
				objSelfEmployedIncome6.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome6.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome6.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome6.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome6.capitalintroduced = SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome6.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome6.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome6.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome6.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome6.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome6.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome6.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome6.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome6.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome6.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome6.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome6.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome6.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome6.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome6.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome6.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome6.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome6.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome6.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome6.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome6.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome6.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome6.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome6.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				// otherincome for trade 6 is copied exactly as in the earlier branches; nothing in
				// this branch adjusts figures by trade number.
				objSelfEmployedIncome6.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Kept as trimmed text rather than a number.
				objSelfEmployedIncome6.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome6.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome6.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome6.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome6.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome6.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome6.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				// pswt for trade 6 is stored as read, with no rate applied.
				objSelfEmployedIncome6.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome6.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome6.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome6.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				objSelfEmployedIncome6.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				objSelfEmployedIncome6.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome6.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome6.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome6.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome6.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome6.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome6.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome6.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				// Loss figures for trade 6 are stored independently, the same as for trade 1; no
				// branch totals them.
				objSelfEmployedIncome6.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome6.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				objSelfEmployedIncome6.tradedes = this.medit_tradedes.Text.Trim();
				
				// Tick boxes are stored as "Yes" or "No" text.
				if(this.chk_incomeforself.Checked)
					objSelfEmployedIncome6.incomeforself = "Yes";
				else
					objSelfEmployedIncome6.incomeforself = "No";

				// This is the last place incomeforspouse is written. For trades 7 and 8, this
				// method ignores the spouse tick on screen.
				if(this.chk_incomeforspouse.Checked)
					objSelfEmployedIncome6.incomeforspouse = "Yes";
				else
					objSelfEmployedIncome6.incomeforspouse = "No";

				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome6.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome6.cessationoftrade = "No";

				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome6.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome6.havechangedperiod = "No";
				
				// propertyincentive for trade 6 becomes "Yes" or "No" like the other ticks.
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome6.propertyincentive = "Yes";
				else
					objSelfEmployedIncome6.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; otherwise the date at midnight.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome6.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome6.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);

				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome6.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome6.cease = Convert.ToDateTime(null);

				// Trimmed and passed through SetDoubleValue.
				objSelfEmployedIncome6.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				objSelfEmployedIncome6.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome6.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome6.nonactivepartner = "No";
				
				// Each box maps to its own property.
				objSelfEmployedIncome6.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				// specreliefcap for trade 6 is not filled from the CA or L boxes below.
				objSelfEmployedIncome6.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome6.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome6.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome6.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome6.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome6.employeeofanpost = "No";

				// The CA and L values are copied as entered.
				objSelfEmployedIncome6.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome6.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome6.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome6.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome6.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome6.submitixblviaros = "No";

				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome6.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome6.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome6.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome6.wholeorpartsharefarm = "No";

				// Copied one for one with no total formed.
				objSelfEmployedIncome6.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome6.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome6.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				objSelfEmployedIncome6.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome6.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome6.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				objSelfEmployedIncome6.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());


				// Blank text gives DateTime.MinValue.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome6.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome6.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome6.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome6.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No".
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome6.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome6.unemployedfortwelvemonths = "No";
			}
			else if (this.intTradeNo==7)
			{
				//Data from the seventh Self Employed Worksheets
				objSelfEmployedIncome7.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Seventh trade: the same amounts as the earlier trades are copied into
				// objSelfEmployedIncome7. The self and spouse answers are handled differently
				// further down.
				objSelfEmployedIncome7.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// Trade 7 copies the same amounts as trades 1 to 6; the differences in this branch
				// lie in the ticks and in the two SetValue lines further down.
				objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome7.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				objSelfEmployedIncome7.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome7.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome7.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome7.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome7.capitalintroduced = SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome7.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome7.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome7.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome7.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome7.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome7.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome7.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome7.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome7.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome7.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome7.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome7.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome7.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome7.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome7.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome7.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome7.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome7.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome7.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome7.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome7.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome7.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome7.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Kept as trimmed text rather than a number.
				objSelfEmployedIncome7.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome7.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome7.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome7.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome7.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome7.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome7.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome7.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome7.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome7.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome7.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				// sales for trade 7 is read from the shared box; no branch keeps a separate sales
				// box per trade.
				objSelfEmployedIncome7.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				objSelfEmployedIncome7.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome7.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome7.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome7.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome7.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome7.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome7.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome7.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome7.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome7.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				// Because incomeforself and incomeforspouse are skipped in this branch,
				// objSelfEmployedIncome7 keeps whatever those properties held before the call.
				// Ticking or clearing either box on screen changes nothing in this record.
				objSelfEmployedIncome7.tradedes = this.medit_tradedes.Text.Trim();

				// In this branch the tick boxes start at cessation; incomeforself and
				// incomeforspouse are not written here.
				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome7.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome7.cessationoftrade = "No";

				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome7.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome7.havechangedperiod = "No";
				
				// propertyincentive is one of the ticks trade 7 does write, so it is rebuilt from
				// its box on every call.
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome7.propertyincentive = "Yes";
				else
					objSelfEmployedIncome7.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; otherwise the date at midnight.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome7.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome7.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);

				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome7.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome7.cease = Convert.ToDateTime(null);

				// Trimmed and passed through SetDoubleValue.
				objSelfEmployedIncome7.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				// greyhoundfees is copied just before the two values that only trades 7 and 8
				// read.
				objSelfEmployedIncome7.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());

				// Only trades 7 and 8 copy moretradnoself and moretradnospouse. Their text goes
				// through SetValue, not SetDoubleValue, so the stored value is whatever SetValue
				// returns for the trimmed text.
				objSelfEmployedIncome7.moretradnoself = this.SetValue(this.moretradnoself.Text.Trim());
				// moretradnospouse is read from a control whose field name matches the record
				// property, without the txt_ prefix most boxes here carry. A blank box reaches
				// SetValue as an empty string.
				objSelfEmployedIncome7.moretradnospouse = this.SetValue(this.moretradnospouse.Text.Trim());
				// "Yes" or "No" text, as with the other tick boxes.
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome7.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome7.nonactivepartner = "No";
				
				// Each box maps to its own property.
				objSelfEmployedIncome7.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome7.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome7.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome7.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome7.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome7.employeeofanpost = "No";

				// The CA and L values are copied as entered.
				objSelfEmployedIncome7.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome7.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome7.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome7.submitixblviaros = "No";

				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome7.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome7.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome7.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome7.wholeorpartsharefarm = "No";

				// Copied one for one with no total formed.
				objSelfEmployedIncome7.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome7.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome7.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				objSelfEmployedIncome7.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				// amountofunusedloss for trade 7 stands alone and is not tied to any loss figure.
				objSelfEmployedIncome7.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome7.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				// amountoflossrelief for trade 7 follows the same path as in the earlier trades.
				objSelfEmployedIncome7.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());

				// Blank text gives DateTime.MinValue.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome7.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome7.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome7.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome7.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No".
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome7.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome7.unemployedfortwelvemonths = "No";
			}
			else if (this.intTradeNo==8)
			{
				//Data from the eighth Self Employed Worksheets
				objSelfEmployedIncome8.accountsyear = SetDoubleValue(this.cmb_accountsyear.Text.Trim());
				// Eighth and highest trade: the same copy into objSelfEmployedIncome8, laid out
				// like trade 7. Any intTradeNo above 8 reaches no branch.
				objSelfEmployedIncome8.addunused = SetDoubleValue(this.txt_addunused_cy.Text.Trim());
				// Trade 8 matches trade 7 field for field, so a change to the SetValue reads or to
				// the skipped ticks in one of these two branches also belongs in the other.
				objSelfEmployedIncome8.adjustednetloss = SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
				objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
				objSelfEmployedIncome8.adjustedprofits = SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
				objSelfEmployedIncome8.assets = SetDoubleValue(this.txt_assets_cy.Text.Trim());
				objSelfEmployedIncome8.assetsneg = SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
				objSelfEmployedIncome8.balcharges = SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
				objSelfEmployedIncome8.bankcredit = SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
				objSelfEmployedIncome8.bankdebit = SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
				objSelfEmployedIncome8.capitalintroduced = SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
				objSelfEmployedIncome8.clientaccbalancecredit = SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
				objSelfEmployedIncome8.clientaccbalancedebit = SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
				objSelfEmployedIncome8.closingbalance = SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
				objSelfEmployedIncome8.closingbalanceneg = SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
				objSelfEmployedIncome8.consproffees = SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
				objSelfEmployedIncome8.creditorsaccruals = SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
				objSelfEmployedIncome8.currentloss = SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
				objSelfEmployedIncome8.debtors = SetDoubleValue(this.txt_debtors_cy.Text.Trim());
				objSelfEmployedIncome8.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
				objSelfEmployedIncome8.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
				objSelfEmployedIncome8.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
				objSelfEmployedIncome8.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
				objSelfEmployedIncome8.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
				objSelfEmployedIncome8.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
				objSelfEmployedIncome8.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
				objSelfEmployedIncome8.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
				objSelfEmployedIncome8.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
				objSelfEmployedIncome8.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
				objSelfEmployedIncome8.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
				objSelfEmployedIncome8.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
				objSelfEmployedIncome8.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
				objSelfEmployedIncome8.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
				objSelfEmployedIncome8.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
				objSelfEmployedIncome8.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
				objSelfEmployedIncome8.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
				// Kept as trimmed text rather than a number.
				objSelfEmployedIncome8.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
				objSelfEmployedIncome8.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
				objSelfEmployedIncome8.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
				objSelfEmployedIncome8.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
				objSelfEmployedIncome8.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
				objSelfEmployedIncome8.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
				objSelfEmployedIncome8.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
				objSelfEmployedIncome8.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
				objSelfEmployedIncome8.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
				objSelfEmployedIncome8.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
				objSelfEmployedIncome8.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
				// sales for trade 8 is read from the same shared box as for every other trade.
				objSelfEmployedIncome8.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
				objSelfEmployedIncome8.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
				objSelfEmployedIncome8.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
				objSelfEmployedIncome8.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
				objSelfEmployedIncome8.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
				objSelfEmployedIncome8.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
				objSelfEmployedIncome8.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
				objSelfEmployedIncome8.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
				objSelfEmployedIncome8.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
				objSelfEmployedIncome8.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
				// Memo text is trimmed before storing.
				objSelfEmployedIncome8.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
				// As in trade 7, skipping incomeforself and incomeforspouse means
				// objSelfEmployedIncome8 keeps its earlier values for those two properties.
				objSelfEmployedIncome8.tradedes = this.medit_tradedes.Text.Trim();

				// As in trade 7, the tick boxes start at cessation; incomeforself and
				// incomeforspouse are not written here.
				if(this.chk_cessationoftrade.Checked)
					objSelfEmployedIncome8.cessationoftrade = "Yes";
				else
					objSelfEmployedIncome8.cessationoftrade = "No";

				// havechangedperiod, unlike the self and spouse answers, is written for trade 8.
				if(this.chk_havechangedperiod.Checked)
					objSelfEmployedIncome8.havechangedperiod = "Yes";
				else
					objSelfEmployedIncome8.havechangedperiod = "No";
				
				if(this.chk_propertyincentive.Checked)
					objSelfEmployedIncome8.propertyincentive = "Yes";
				else
					objSelfEmployedIncome8.propertyincentive = "No";


				// Empty date text stores DateTime.MinValue; otherwise the date at midnight.
				if(this.dt_accountsfrom.Text.Trim().Length > 0)
					objSelfEmployedIncome8.accountsfrom = this.dt_accountsfrom.DateTime.Date;
				else
					objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);

				// Same rule as the start date.
				if(this.dt_accountsto.Text.Trim().Length > 0)
					objSelfEmployedIncome8.accountsto = this.dt_accountsto.DateTime.Date;
				else
					objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);

				if(this.dt_cease.Text.Trim().Length > 0)
					objSelfEmployedIncome8.cease = this.dt_cease.DateTime.Date;
				else
					objSelfEmployedIncome8.cease = Convert.ToDateTime(null);

				// Trimmed and passed through SetDoubleValue.
				objSelfEmployedIncome8.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
				// greyhoundfees is the last amount before the SetValue reads, as in trade 7.
				objSelfEmployedIncome8.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());

				// As in trade 7, these two values go through SetValue rather than SetDoubleValue.
				objSelfEmployedIncome8.moretradnoself = this.SetValue(this.moretradnoself.Text.Trim());
				// moretradnospouse, like moretradnoself, passes its trimmed text to SetValue; the
				// two reads are independent, so one can be blank while the other is filled.
				objSelfEmployedIncome8.moretradnospouse = this.SetValue(this.moretradnospouse.Text.Trim());
				// "Yes" or "No" text.
				if(this.chk_nonactivepartner.Checked)
					objSelfEmployedIncome8.nonactivepartner = "Yes";
				else
					objSelfEmployedIncome8.nonactivepartner = "No";
				
				// Each box maps to its own property.
				objSelfEmployedIncome8.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
				objSelfEmployedIncome8.specreliefcap = this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
				if(this.chk_rctacctperiodchange.Checked)
					objSelfEmployedIncome8.rctacctperiodchange = "Yes";
				else
					objSelfEmployedIncome8.rctacctperiodchange = "No";				
				
				if(this.chk_employeeofanpost.Checked)
					objSelfEmployedIncome8.employeeofanpost = "Yes";
				else
					objSelfEmployedIncome8.employeeofanpost = "No";

				// The CA and L values are copied as entered.
				objSelfEmployedIncome8.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
				objSelfEmployedIncome8.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
				// Lotherspecreliefcap for trade 8 is stored without reference to the CA pair.
				objSelfEmployedIncome8.Lotherspecreliefcap = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
			
				// "Yes" or "No" text only.
				if(this.chk_submitixblviaros.Checked)
					objSelfEmployedIncome8.submitixblviaros = "Yes";
				else
					objSelfEmployedIncome8.submitixblviaros = "No";

				if(this.chk_regfarmpartner.Checked)
					objSelfEmployedIncome8.regfarmpartner = "Yes";
				else
					objSelfEmployedIncome8.regfarmpartner = "No";
				
				if(this.chk_wholeorpartsharefarm.Checked)
					objSelfEmployedIncome8.wholeorpartsharefarm = "Yes";
				else
					objSelfEmployedIncome8.wholeorpartsharefarm = "No";

				// Copied one for one with no total formed.
				objSelfEmployedIncome8.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
				objSelfEmployedIncome8.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
				objSelfEmployedIncome8.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
				objSelfEmployedIncome8.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
				objSelfEmployedIncome8.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
				objSelfEmployedIncome8.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
				// amountoflossrelief is the last amount for trade 8. The dates and the final tick
				// that follow complete the record, and the method then returns having changed only
				// objSelfEmployedIncome8.
				objSelfEmployedIncome8.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());

				// Blank text gives DateTime.MinValue.
				if(this.dt_datetradeceased_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome8.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
				else
					objSelfEmployedIncome8.datetradeceased = Convert.ToDateTime(null);
				
				// Same blank-means-MinValue rule.
				if(this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
					objSelfEmployedIncome8.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
				else
					objSelfEmployedIncome8.newbusinesscommencementdate = Convert.ToDateTime(null);

				// Unticked always writes "No".
				if(this.chk_unemployedfortwelvemonths_cy.Checked)
					objSelfEmployedIncome8.unemployedfortwelvemonths = "Yes";
				else
					objSelfEmployedIncome8.unemployedfortwelvemonths = "No";

			}


		}

	}
}
