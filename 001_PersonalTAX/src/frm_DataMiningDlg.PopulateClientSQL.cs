/*
 * Builds the text of one SQL SELECT that gathers client details, personal tax return figures and
 * calculation results into wide rows for the data-mining dialog. The method fills instance string
 * fields, one per category of output columns, and joins them into strQryFields. It then builds the
 * FROM and join list in strQryJoins and a local WHERE and GROUP BY tail, and returns the three
 * pieces concatenated. The tax year typed in cmb_TaxYear chooses between two join lists, one tied
 * to that year and one with no year condition. Nothing is executed here; the caller gets only the
 * SQL text, and the category fields keep their values after the call.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PT_BusinessLayer;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PT_WinDataLayer;
namespace Personal_TAX
{
	public partial class frm_DataMiningDlg : frm_Master
	{
		/// <summary>
		/// Returns a complete "Select ... from ... WHERE ... group by ..." string. Every category
		/// field is rebuilt on each call, so calling it again after the tax year combo changes
		/// gives a query that reflects the new year.
		/// </summary>
		private string PopulateClientSQL()
		{
			// Runs before any of the query text is assembled, so whatever it updates on the form
			// is already current when this method builds the query.
			this.UpdateAddress();
			// Clears every category and both query parts first. strIrishOtherCat and strQryJoins
			// are later built with += from the start, so without this reset a second call would
			// append a second copy of those columns and joins onto the first.
			this.strGeneralCat = "";
			this.strSelfEmpCat = "";
			this.strIrishRentalCat = "";
			this.strPAYECat = "";
			this.strForeignCat = "";
			this.strIrishOtherCat = "";
			this.strPersonalTaxCreditCat = "";
			this.strCalculationCat = "";
			this.strQryFields = "";
			this.strQryJoins = "";
			// The year is taken from the combo's visible text, not from a bound value, and
			// surrounding spaces are trimmed off.
			string text = this.cmb_TaxYear.Text.Trim();
			int taxYear;
			// Only text that parses as an int survives, and it is written back from the parsed
			// number. " 2023 " becomes "2023", "007" becomes "7", and "2023/24" or an empty box
			// becomes "". An empty result selects the join list with no year condition further
			// down.
			text = int.TryParse(text, out taxYear) ? taxYear.ToString() : "";
			// Every column fragment in every category ends with a comma, except the last fragment
			// of strCalculationCat. That lets the categories be chained in any order in
			// strQryFields without a trailing comma before "from".
			this.strGeneralCat = " CL1.Code as Code,NCL1.Name as Name,";
			// For an entity whose type description is exactly 'Sole Trader', the name parts come
			// from the client row (CL1). For any other type, or when no entity type is joined,
			// they come from the linked Name row (NCL1). Both source columns of each CASE are
			// listed in the GROUP BY tail.
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.Title else NCL1.Title end as Title,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.FirstName else NCL1.FirstName end as FirstName,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.MiddleName else NCL1.MiddleName end as MiddleName,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.LastName else NCL1.LastName end as LastName,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.Suffix else NCL1.Suffix end as Suffix,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.Gender else NCL1.Gender end as Gender,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.FormalSalutation else NCL1.FormalSalutation end as FormalSalutation,";
			this.strGeneralCat += "Case When Ent.Description='Sole Trader' then CL1.Informalsalutation else NCL1.Informalsalutation end as Informalsalutation,";
			// EntityType is the description from the entitytype join, and the same column drives
			// the Sole Trader CASE expressions above.
			this.strGeneralCat += "CL1.ClientType,ENT.Description as EntityType,";
			// First_ columns read from AD1 and Third_ columns from AD3. Both addresses are reached
			// through the personal info row (PD), so they are only filled when a PD row matched.
			// Second_ columns come from AD2, which hangs off the client row itself.
			this.strGeneralCat += "AD1.Addr11 as First_Address1,AD1.Addr12 as First_Address2,AD1.Addr13 as First_Address3,AD1.Addr14 as First_Address4,";
			this.strGeneralCat += "AD1.City1 as First_City,Ad1.County1 as First_County,AD1.PostCode1 as First_PostCode,";
			this.strGeneralCat += "AD1.Country1 as First_Country,";
			this.strGeneralCat += "AD2.Addr11 as Second_Address1,AD2.Addr12 as Second_Address2,AD2.Addr13 as Second_Address3,AD2.Addr14 as Second_Address4,";
			this.strGeneralCat += "AD2.City1 as Second_City,AD2.County1 as Second_County,AD2.PostCode1 as Second_PostCode,";
			this.strGeneralCat += "AD2.Country1 as Second_Country,";
			this.strGeneralCat += "AD3.Addr11 as Third_Address1,AD3.Addr12 as Third_Address2,AD3.Addr13 as Third_Address3,AD3.Addr14 as Third_Address4,";
			this.strGeneralCat += "AD3.City1 as Third_City,AD3.County1 as Third_County,AD3.PostCode1 as Third_PostCode,";
			this.strGeneralCat += "AD3.Country1 as Third_Country,";
			this.strGeneralCat += "CL1.Phone1,CL1.Phone2,CL1.Mobile1,CL1.Mobile2,CL1.Fax,CL1.Email1,CL1.Email2,CL1.Web,";
			this.strGeneralCat += "CL1.Other1,CL1.Other2,Cl1.OtherRef,";
			// The staff names map as ST1 to ClientPartner, ST3 to ClientManager and ST4 to
			// ClientLeadStaff, each a separate left join on a different staff id of the client.
			this.strGeneralCat += "CL1.Reason,Of1.Description as OfficeDescription,ST1.Name as ClientPartner,ST3.Name as ClientManager,";
			this.strGeneralCat += "ST4.Name as ClientLeadStaff,BT1.Description as BusinessType, ";
			// SpouseName is built in SQL from the spouse first name, a space and the surname. The
			// GROUP BY tail lists the two name columns separately, not the expression.
			this.strGeneralCat += "PD.PPSNSelf As PPS_No,PD.dobself As DateofBirth, PD.PPSNSpouse As PPS_No_Spouse,PD.dobspouse As Spouse_DateofBirth,(PD.firstnamespouse + ' ' + PD.surnamespouse) As SpouseName, PD.permincapself As  Permanently_Incapacitated, PD.permincapspouse As  Permanently_Incapacitated_Spouse, ";
			// These aliases contain a % sign, so they are quoted in single quotes to be accepted
			// as column names.
			this.strGeneralCat += "PD.dirself As 'Proprietary_Director_More_Than_15%_of_the_Share_Capital', PD.dirspouse As 'Proprietary_Director_More_Than_15%_of_the_Share_Capital_Spouse',PD.medcardself As Full_Medical_Card_Holder, PD.medcardspouse As Full_Medical_Card_Holder_Spouse, PD.prsiself As Exemption_from_PRSI, PD.prsispouse As Exemption_From_PRSI_Spouse,  ";
			this.strGeneralCat += "PD.exempthealthcontrself As Exemption_From_Health_Contribution, PD.exempthealthcontrspouse As Exemption_From_Health_Contribution_Spouse, PD.farmerself As Farmer, PD.farmerspouse As Farmer_Spouse,PT.Status As 'Return Status',  ";
			// The self-employed figures are wrapped in sum(), which turns the whole statement into
			// an aggregate query. Each non-aggregated column selected must therefore appear in the
			// GROUP BY tail built in text2.
			this.strGeneralCat += "sum(SEI.Profit) As Net_Profit, ";
			this.strGeneralCat += "sum(SEI.Sales) As Turnover, ";
			this.strGeneralCat += "sum(SEI.adjustedNetProfit) As Adjusted_Net_Profit,sum(SEI.adjustedNetLoss) As Adjusted_Net_Loss, ";
			this.strGeneralCat += "sum(SEI.profitsassessed) As Assessable_Profit, ";
			this.strGeneralCat += "sum(SEI.balCharges) As Balancing_Charge,sum(SEI.unusedcap) As Unused_Capital_Allowance,sum(SEI.sales) As Sales, ";
			this.strGeneralCat += "sum(SEI.govnreceipts) As Receipts_from_Govt_Agency,sum(SEI.other) As OtherIncome,sum(SEI.purchases) As Purchase, ";
			this.strGeneralCat += "sum(SEI.tradeprofit) As Gross_Trading_Profits,  sum(SEI.subcontractors) As Sub_Contractors, ";
			this.strGeneralCat += "sum(SEI.motortravelsubsist) As Motor,sum(SEI.Repairsrenewals) As Repairs_Renewals,sum(SEI.depreciation) As Depreciation, ";
			this.strGeneralCat += "sum(SEI.provisionbaddebts) As Bad_Debts,sum(SEI.expensesother) As Other_Expenses,  sum(SEI.capitalintroduced) As Cash_Introduced, ";
			this.strGeneralCat += "sum(SEI.drawings) As Drawings,sum(SEI.Stock) As Stock,sum(SEI.debtors) As Debtors, ";
			this.strGeneralCat += "sum(SEI.clientaccbalancedebit) As Client_Account_Debit,sum(SEI.clientaccbalancecredit) As Client_Account_Credit, ";
			this.strGeneralCat += "sum(SEI.creditorsaccruals) As Creditors,sum(SEI.taxcreditors) As Tax_Creditors,sum(SEI.assets) As Net_Asset_Positive, ";
			this.strGeneralCat += "sum(SEI.assetsneg) As Net_Asset_Negative,  sum(SEI.motortravelsubsist) As Motor,sum(SEI.donation) As Donations, ";
			this.strGeneralCat += "sum(SEI.lightheatphoneless250) As Light_Heat_and_phone, sum(SEI.gainssaleassets) As Net_Gain_On_Asset, ";
			this.strGeneralCat += "sum(SEI.losssaleassets) As Net_Loss_On_Assets, ";
			this.strGeneralCat += "PD.spousegender As Spouse_Gender , PD.dateofmarriage As Date_of_marriage,  ";
			// Maps the numeric civil status to text, so a status of 4 comes out as 'Married but
			// living apart'. A status of 6, or any value not listed, has no WHEN branch and yields
			// NULL. The fragments join with no space after the closing quote, which still
			// separates the tokens.
			this.strGeneralCat += " CASE WHEN PD.status =1 THEN 'Single' WHEN PD.status =2 THEN 'Married'  WHEN PD.status =3 THEN 'Widowed'";
			this.strGeneralCat += "WHEN PD.status =4 THEN 'Married but living apart' WHEN PD.status =5 THEN 'Divorced'";
			this.strGeneralCat += "WHEN PD.status =7 THEN 'In a Civil Partnership' WHEN PD.status =8 THEN 'In a Civil Partnership but living apart'";
			this.strGeneralCat += "WHEN PD.status =9 THEN 'A former Civil Partner' WHEN PD.status =10 THEN 'A surviving Civil Partner' END AS Civil_Status , ";
			// Assessment values 1, 2 and 3 map to the three assessment types. Any other value, or
			// no PD row, gives NULL.
			this.strGeneralCat += "CASE WHEN PD.assessment =1 THEN 'Joint Assessment' WHEN PD.assessment =2 THEN 'Separate Assessment'  WHEN PD.assessment =3 THEN 'Separate Treatment' END AS Assessment ,";
			// Rental income columns come in self and spouse pairs from the IRI join. Each IRI
			// column here is also listed in the GROUP BY tail.
			this.strIrishRentalCat = " IRI.claimpropertyself As Claim_for_Relief_Made_Self,IRI.claimpropertyspouse As Claim_for_Relief_Made_Spouse, ";
			this.strIrishRentalCat += " IRI.noacreage As Area,IRI.noaceragespouse As Area_spouse,IRI.repairsexpensesself As Repair,IRI.repairsexpensesspouse As Repair_Spouse,IRI.interestexpensesself As Interest,IRI.interestexpensesspouse As Interest_Spouse,IRI.farmretschemeself As Early_Farm_Retirement_Scheme,IRI.farmretschemespouse As Early_Farm_Retirement_Scheme_spouse, ";
			this.strIrishRentalCat += " IRI.otherexpensesself As Other,IRI.otherexpensesspouse As Other_Spouse,IRI.Properties As No_of_Properties,IRI.Propertiesspouse As No_of_Properties_Spouse,IRI.RentSelf As Gross_Rent,IRI.RentSpouse As Gross_Rent_Spouse,IRI.NetRentSelf As Net_Rent,IRI.NetRentSpouse As Net_Rent_Spouse, ";
			this.strIrishRentalCat += " IRI.capitalselfa As Capital_Allowances_Brought_Forward_Self,IRI.capitalspousea As Capital_Allowances_Brought_Forward_Spouse,IRI.capitalselfB As Capital_Allowances_For_Current_Year_Self,IRI.capitalspouseB As Capital_Allowances_For_Current_Year_Spouse,IRI.capallthisyearself As Capital_Allowances_Against_Rental_Income_Self,IRI.capallthisyearspouse As Capital_Allowances_Against_Rental_Income_Spouse, ";
			this.strIrishRentalCat += " IRI.sectionrestrictionself As Section_409A_TCA_1997_Restricted_Self,IRI.sectionrestrictionspouse As Section_409A_TCA_1997_Restricted_Spouse,IRI.sectionnorestrictionself As Section_409A_TCA_1997_No_Restriction_Self,IRI.sectionnorestrictionspouse As Section_409A_TCA_1997_No_Restriction_Spouse,IRI.lossself As Unused_Losses_From_Prior_Year_Self,IRI.lossspouse As Unused_Losses_From_Prior_Year_Spouse, ";
			// PAYE, benefit and pension columns from the PBP join, again as self and spouse pairs.
			this.strPAYECat = " PBP.Salarypayeself As Income_Irish_Employment,PBP.Salarypayespouse As Income_Irish_Employment_Spouse,PBP.dirsalaryself As Income_Irish_Proprietary_Directorships,PBP.dirsalaryspouse As Income_Irish_Proprietary_Directorships_Spouse,PBP.ForeignPayeSelf As Income_Foreign_Employment,PBP.ForeignPayeSpouse As Income_Foreign_Employment_Spouse,PBP.retirementsavingsamtself As PRSAs,PBP.retirementsavingsamtspouse As PRSAs_Spouse, ";
			this.strPAYECat += " PBP.amtsharesbikself As Shares,PBP.amtsharesbikspouse As Shares_Spouse,PBP.otheramtself As Other,PBP.otheramtspouse As Other_Spouse,PBP.benefitsself As Illness_Occupational_Jobseeker,PBP.benefitsspouse As Illness_Occupational_Jobseeker_Spouse,PBP.amtcarersallowanceself As Carers_Allowance,PBP.amtcarersallowancespouse As Carers_Allowance_Spouse, ";
			this.strPAYECat += " PBP.welfareincomeself As Other_Social_Welfare,PBP.welfareincomespouse As Other_Social_Welfare_Spouse,PBP.farmretirementpensionself As Early_Farm_Retirement_Pension,PBP.farmretirementpensionspouse As Early_Farm_Retirement_Pension_Spouse,PBP.payepensionself As Employment_Pension,PBP.payepensionspouse As Employment_Pension_Spouse, ";
			this.strPAYECat += " PBP.annuitypensionself As RAC,PBP.annuitypensionspouse As RAC_Spouse,PBP.paidself As Total_PAYE_Deducted,PBP.paidspouse As Total_PAYE_Deducted_Spouse,PBP.repaidself As PAYE_Refunded,PBP.repaidspouse As PAYE_Refunded_Spouse,PBP.underpaidself As PAYE_Underpaid,PBP.underpaidspouse As PAYE_Underpaid_Spouse, ";
			this.strPAYECat += " PBP.chargeableself As Share_Options_Chargeable_Amount,PBP.chargeablespouse As Share_Options_Chargeable_Amount_Spouse,PBP.tsrclaimedself As Top_Slicing,PBP.tsrclaimedspouse As Top_Slicing_Spouse,PBP.publicofficeself As Public_Sector_Employment,PBP.publicofficespouse As Public_Sector_Employment_Spouse,PBP.publicofficeprsiself As Income_Public_Sector_PRSI_Paid,PBP.publicofficeprsispouse As Income_Public_Sector_PRSI_Paid_Spouse,PBP.nonpayeincomeself As Employment_Income_not_Subject_to_Tax,PBP.nonpayeincomespouse As Employment_Income_not_Subject_to_Tax_Spouse, ";
			this.strPAYECat += " PBP.amtchargeabletaxself As Other_Income_Amount_Chargeable_to_Tax,PBP.amtchargeabletaxspouse As Other_Income_Amount_Chargeable_to_Tax_Spouse,PBP.rateoftaxself As RTSO,PBP.rateoftaxspouse As RTSO_Spouse, ";
			// This category also carries two columns from the foreign income join (FI). Category
			// boundaries only affect column order, because all the joins are present in both
			// branches.
			this.strPAYECat += " PBP.PayePensionSelf As Employment_Pension,PBP.PayePensionSpouse As Employment_Pension_Spouse,FI.UKDividendSelf As Great_Britain_NI_Divi_Net_Amount,FI.UKDividendSpouse As Great_Britain_NI_Divi_Net_Amount_Spouse, ";
			// Besides FI, this category pulls foreign life policy (FLP) columns and the first
			// Irish other-income (IOI) columns.
			this.strForeignCat = " FI.pensiongrossself As UK_Pensions_Gross_Amount,FI.pensiongrossspouse As UK_Pensions_Gross_Amount_Spouse,FI.EUdirtamtself As EU_Deposit_Interest,FI.EUdirtamtspouse As EU_Deposit_Interest_Spouse,FI.eudirtwhtaxself As Savings_Directive,FI.eudirtwhtaxspouse As Savings_Directive_Spouse, ";
			this.strForeignCat += " FI.Eudirttaxself As Foreign_Tax,FI.Eudirttaxspouse As Foreign_Tax_Spouse,FI.euotherinterestamtself As EU_Other_Interest,FI.euotherinterestamtspouse As EU_Other_Interest_Spouse,FI.euotherinteresttaxself As Foreign_Tax,FI.euotherinteresttaxspouse As Foreign_Tax_Spouse,FI.employgrossself As Foreign_Employments,FI.employgrossspouse As Foreign_Employments_Spouse, ";
			this.strForeignCat += " FI.employforeigntaxself As Foreign_Tax_Deducted,FI.employforeigntaxspouse As Foreign_Tax_Deducted_Spouse,FI.transborderself As Transborder_Relief,FI.transborderspouse As Transborder_Relief_Spouse,FI.subusdividendsself As US_Dividends,FI.subusdividendsspouse As US_Dividends_Spouse,FI.subcandivsamtself As Canadian_Dividends,FI.subcandivsamtspouse As Canadian_Dividends_Spouse, ";
			this.strForeignCat += " FI.Foreigntradenotaxself As Foreign_Trade_with_no_Tax_Deducted,FI.Foreigntradenotaxspouse As Foreign_Trade_with_no_Tax_Deducted_Spouse,FI.Foreigntradetaxdedself As Foreign_Trade_with_Tax_Deducted,FI.Foreigntradetaxdedspouse As Foreign_Trade_with_Tax_Deducted_Spouse,FI.foreigntaxdedself As Foreign_Tax_Deducted,FI.foreigntaxdedspouse As Foreign_Tax_Deducted_Spouse, ";
			this.strForeignCat += " FI.Rentgrossself As Foreign_Rents,FI.Rentgrossspouse As Foreign_Rents_Spouse,FI.netprofitrentself As Net_Profit_from_Foreign_Rents,FI.netprofitrentspouse As Net_Profit_from_Foreign_Rents_Spouse,FI.renttaxdedself As Foreign_Tax_Deducted,FI.renttaxdedspouse As Foreign_Tax_Deducted_Spouse,FI.AmountDeposited As Money_in_Foreign_Bank_Accounts,FI.AmountDepositedspouse As Money_in_Foreign_Bank_Accounts_Spouse, ";
			this.strForeignCat += " FLP.relevanttaxable As Foreign_Life_Policies_Relevant_Payment,FLP.relevanttaxablespouse As Foreign_Life_Policies_Relevant_Payment_Spouse,IOI.feeamountself As Income_From_Fees,IOI.feeamountspouse As Income_From_Fees_Spouse,IOI.govself As Irish_Govt_Stocks,IOI.govspouse As Irish_Govt_Stocks_Spouse,IOI.billsself As Irish_Exchequer_Bills,IOI.billsspouse As Irish_Exchequer_Bills_Spouse,IOI.dividendsself As Irish_Credit_Union_Divis,IOI.dividendsspouse As Irish_Credit_Union_Divis_Spouse, ";
			// Uses += on its first assignment, which depends on the reset to "" at the top of the
			// method.
			this.strIrishOtherCat += " IOI.untaxotherself As Other_Loans,IOI.untaxotherspouse As Other_Loans_Spouse,IOI.totalself As Total_Irish_Untaxed_Income,IOI.totalspouse As Total_Irish_Untaxed_Income_Spouse,IOI.amountself As Gross_Interest_with_Dirt,IOI.amountspouse As Gross_Interest_with_Dirt_Spouse,IOI.amountnotdedself As Gross_Interest_without_Dirt,IOI.amountnotdedspouse As Gross_Interest_without_Dirt_Spouse,IOI.Savamountself As Special_Savings,IOI.Savamountspouse As Special_Savings_Spouse, ";
			// The aliases with % and parentheses are single-quoted for the same reason as the
			// director aliases in the general category.
			this.strIrishOtherCat += " IOI.grdisamountself As Divis_from_Irish_Companies_with_Withholding,IOI.grdisamountspouse As Divis_from_Irish_Companies_with_Withholding_Spouse,IOI.amountnotdeductedself As Divis_from_Irish_Companies_without,IOI.amountnotdeductedspouse As Divis_from_Irish_Companies_without_Spouse, IOI.amount23self As 'Gross_Deposite_Interest_Received_DIRT_Deducted_23%_Self',IOI.amount23spouse As 'Gross_Deposite_Interest_Received_DIRT_Deducted_23%_Spouse',IOI.amount25self As 'Gross_Deposite_Interest_Received_DIRT_Deducted_25%_Self',IOI.amount25spouse As 'Gross_Deposite_Interest_Received_DIRT_Deducted_25%_Spouse', ";
			this.strIrishOtherCat += " IOI.amount26self As 'Gross_Deposite_Interest_Received_DIRT_Deducted_26%_Self',IOI.amount26spouse As 'Gross_Deposite_Interest_Received_DIRT_Deducted_26%_Spouse',IOI.amountselfRT As 'Gross_Deposite_Interest_Received_DIRT_Deducted_28%_Self',IOI.amountspouseRT As 'Gross_Deposite_Interest_Received_DIRT_Deducted_28%_Spouse',IOI.amount23selfSA As 'Gross_Deposite_Interest_From_Special_Share_Account(s)_Received_DIRT_Deducted_23%_Self',IOI.amount23spouseSA As 'Gross_Deposite_Interest_From_Special_Share_Account(s)_Received_DIRT_Deducted_23%_Spouse', ";
			this.strIrishOtherCat += " IOI.amountselfSA As 'Gross_Deposite_Interest_From_Special_Share_Account(s)_Received_DIRT_Deducted_25%_Self',IOI.amountspouseSA As 'Gross_Deposite_Interest_From_Special_Share_Account(s)_Received_DIRT_Deducted_25%_Spouse', ";
			// Personal tax credit columns from the PTC join. A few are single columns rather than
			// self and spouse pairs.
			this.strPersonalTaxCreditCat = " PTC.amtpersonaltaxcredit As Personal_Tax_Credit_Amount, PTC.amtwidowedparentcredit As Widowed_Parent_Tax_Credit_Amount, PTC.claim As Home_Carer_Tax_Credit_Amount, PTC.amtagetaxcredit As Age_Tax_Credit_Amount, PTC.relativeallow As Dependent_Relative_Tax_Credit_Amount_Self, PTC.relativeallowspouse As Dependent_Relative_Tax_Credit_Amount_Spouse, ";
			this.strPersonalTaxCreditCat += " PTC.incappersonallow As Employing_Carer_To_Care_Amount_Claimed_Self, PTC.incappersonallowspouse As Employing_Carer_To_Care_Amount_Claimed_Spouse, PTC.amthealthself As Permanent_Health_Benifit_Amount_Self, PTC.amthealthspouse As Permanent_Health_Benifit_Amount_Spouse, PTC.approvedcollegesself As Qualifying_Tution_Fees_Self, PTC.approvedcollegesspouse As Qualifying_Tution_Fees_Spouse, ";
			this.strPersonalTaxCreditCat += " PTC.incapchildallowamt As Incapacitated_Child_Tax_Credit_Amount_Claimed, PTC.amtmedinsuranceself As Medical_Insurance_Gross_Premium_Self, PTC.amtmedinsurancespouse As Medical_Insurance_Gross_Premium_Spouse, PTC.amtshareself As Purchase_of_New_Shares_Self, PTC.amtsharespouse As Purchase_of_New_Shares_Spouse, PTC.amtnursingexpenses As Net_Amount_of_Approved_Nurshing_Home, PTC.amtmedexpenses As Net_Amount_of_Other_Health_Expenses, PTC.amtfilmself As Film_Relief_Amount_Self, PTC.amtfilmspouse As Film_Relief_Amount_Spouse, ";
			// Payment figures are summed like the self-employed ones, so several PMTCLNT rows for
			// the same group add together into one value.
			this.strPaymentCat = " sum(PMTCLNT.PREVTAXLIB) AS PREVIOUS_TAX_LIABILITY, sum(PMTCLNT.PRELIMTAXPAID) AS PRELIMINARY_TAX_PAID_CURRENT_YEAR, sum(PMTCLNT.CURRTAXLIB) AS CURRENT_TAX_LIABILITY, sum(PMTCLNT.BALDUE) AS BALANCE_DUE, ";
			this.strPaymentCat += " sum(PMTCLNT.BALPAID) AS BALANCE_PAID, sum(PMTCLNT.PENSIONPAID) AS PENSION_PAID, sum(PMTCLNT.CGT1LIABILITY) AS CAPITAL_GAIN_TAX1_LIABILITY, ";
			this.strPaymentCat += " sum(PMTCLNT.CGT1PAID) AS CAPITAL_GAIN_TAX1_PAID, sum(PMTCLNT.CGT1BALANCE) AS CAPITAL_GAIN_TAX1_BALANCE, sum(PMTCLNT.CGT2LIABILITY) AS CAPITAL_GAIN_TAX2_LIABILITY, sum(PMTCLNT.CGT2PAID) AS CAPITAL_GAIN_TAX2_PAID, sum(PMTCLNT.CGT2BALANCE) AS CAPITAL_GAIN_TAX2_BALANCE, ";
			// A single workflow column. Which workflow row it comes from depends on the branch
			// taken for the year joins.
			this.strWorkFlowCat = " PWF.Narration as Narration, ";
			// Calculation results from the Cal join. The same source column can appear under more
			// than one alias in this category.
			this.strCalculationCat = " Cal.SummaryCalculationSelfAsmtTaxPayable As Tax_Payable,Cal.Incometotal As Total_Income,Cal.ForeignDividendsamount As Foreign_Dividends_Self,Cal.ForeignDividendsspouse As Foreign_Dividends_Spouse,Cal.OtherForeignDividendsamount As Tax_on_Foreign_Dividends, Cal.ForeignPensionamount As Foreign_Pension_Self,Cal.ForeignPensionspouse As Foreign_Pension_Spouse,Cal.ForeignDividendsamount As Foreign_Dividends_Self,Cal.ForeignDividendsspouse As Foreign_Dividends_Spouse,Cal.ForeignEmploymentamount As Foreign_Employment_Self,Cal.ForeignEmploymentspouse As Foreign_Employment_Spouse,Cal.ForeignEarningsamount As Foreign_Earnings_Self, ";
			this.strCalculationCat += " Cal.ForeignEarningsspouse As Foreign_Earnings_Spouse, Cal.ForeignOtherPensionamount As Foreign_Pension_Self,Cal.ForeignOtherPensionspouse As Foreign_Pension_Spouse,Cal.RentalIncomeamount As Profit_from_Letting_Premises_Self,Cal.RentalIncomespouse As Profit_from_Letting_Premises_Spouse,Cal.RentalAllowancesamount As Rental_Capital_Allowances_Self,Cal.RentalAllowancesspouse As Rental_Capital_Allowances_Spouse,Cal.RentalCAamount As Rental_Capital_Allowances_Self,Cal.RentalCAspouse As Rental_Capital_Allowances_Spouse,Cal.Emolumentsamount As Emoluments_Self,Cal.Emolumentsspouse As Emoluments_Spouse,Cal.HighIncomecaseivself As High_Income_Self, ";
			this.strCalculationCat += " Cal.HighIncomecaseivspouse As High_Income_Spouse,Cal.IncomeLevySelfamount1 As Income_Levy1_Self,Cal.IncomeLevySelftax1 As Income_Levy1_Total_Tax_Self, Cal.IncomeLevySpouseamount1 As Income_Levy1_Spouse,Cal.IncomeLevySpousetax1 As Income_Levy1_Total_Tax_Spouse,Cal.IncomeLevySelfamount2 As Income_Levy2_Self,Cal.IncomeLevySelftax2 As Income_Levy2_Total_Tax_Self,Cal.IncomeLevySpouseamount2 As Income_Levy2_Spouse,Cal.IncomeLevySpousetax2 As Income_Levy2_Total_Tax_Spouse,Cal.CreditsReliefsNetTaxLiabilitytotal As Net_Tax_Liability, Cal.NetPositiontotal As Capital_allowance_total, ";
			this.strCalculationCat += " Cal.FilmReliefamount As Film_Relief_Self,Cal.FilmReliefspouse As Film_Relief_Spouse, Cal.BESReliefamount As RICT_Relief_Self,Cal.BESReliefspouse As RICT_Relief_Spouse,Cal.PAYEamount As PAYE_Credit,Cal.AllowancesReliefsDeductionstotal As Allowances_Reliefs_Deductions_Total,Cal.ChargedAsband1 As Rate1,Cal.ChargedAstax1 As Rate1_Total,Cal.ChargedAsband2 As Rate2,Cal.ChargedAstax2 As Rate2_Total,Cal.ChargedAsband3 As Rate3,Cal.ChargedAstax3 As Rate3_Total,Cal.ChargedAsband4 As Rate4,Cal.ChargedAstax4 As Rate4_Total,Cal.ChargedAsband5 As Rate5,Cal.ChargedAstax5 As Rate5_Total,Cal.ChargedAsband6 As Rate6,Cal.ChargedAstax6 As Rate6_Total, ";
			// This is the last fragment of the last category, so it ends without a comma. The text
			// that follows strQryFields starts directly with " from".
			this.strCalculationCat += " Cal.ChargedAsband7 As Rate7,Cal.ChargedAstax7 As Rate7_Total,Cal.ChargedAsband8 As Rate8,Cal.ChargedAstax8 As Rate8_Total,Cal.ChargedAsband9 As Rate9,Cal.ChargedAstax9 As Rate9_Total,Cal.ChargedAsband10 As Rate10,Cal.ChargedAstax10 As Rate10_Total , Cal.SummaryCalculationprelimtaxliability1 As Preliminary_Tax_Due_2011 ";
			// Sets the column order of the result set: general details first, then rental, PAYE,
			// foreign, other Irish income, credits, payments, workflow and calculation.
			// strSelfEmpCat is concatenated in its slot after strGeneralCat.
			this.strQryFields = this.strGeneralCat + this.strSelfEmpCat + this.strIrishRentalCat + this.strPAYECat + this.strForeignCat + this.strIrishOtherCat + this.strPersonalTaxCreditCat + this.strPaymentCat + this.strWorkFlowCat + this.strCalculationCat;
			// Called after strQryFields holds the full column list and before any join text is
			// built.
			this.SplitFieldName();
			// The inner join back onto Client by the same Id carries the condition ClientType =
			// 'Client'. Only client rows of that type reach the rest of the query.
			this.strQryJoins += " from client CL1 Inner join Client Dum on (Dum.Id = CL1.Id and CL1.ClientType = 'Client') ";
			// All later joins are left joins, so a client with no matching name, staff, office or
			// tax data still produces a row with NULLs in those columns.
			this.strQryJoins += "left join Name NCL1 on (NCL1.Id= CL1.Nameid) ";
			this.strQryJoins += "left join entitytype Ent on (ENT.Id= CL1.entitytypeid) ";
			this.strQryJoins += "left join Staff ST1 on (ST1.Id = CL1.PTAXPartnerId) ";
			this.strQryJoins += "left join BusinessType BT1 on (BT1.Id = CL1.BusinessTypeId) ";
			this.strQryJoins += "left join Office Of1 on (Of1.Id = CL1.OfficeId) ";
			this.strQryJoins += "left join Staff ST2 on (ST2.Id = CL1.OrgPartnerId) ";
			this.strQryJoins += "left join Staff ST3 on (ST3.Id = CL1.PTAXManagerId) ";
			this.strQryJoins += "left join Staff ST4 on (ST4.Id = CL1.PTAXLeadStaffId) ";
			this.strQryJoins += "left join ClientStatus Cls on (Cls.Id = CL1.StatusId) ";
			this.strQryJoins += "left join Staff ST5 on (ST5.Id = CL1.SetById) ";
			// Fragments here and in the branches below sometimes end with ")" and no space. The
			// parenthesis alone separates them from the next "left join", so spacing must be kept
			// in mind when editing.
			this.strQryJoins += "left join Client CL2 on (CL2.Id = CL1.ParentId)";
			this.strQryJoins += "left join Name NCL2 on (NCL2.Id= CL2.Nameid) ";
			// Joined without a year condition. Every per-year join below compares against
			// PT.PTAXYearID, so PT must be joined before them.
			this.strQryJoins += "left join PTaxAccountingYear PT on (PT.ClientID = CL1.ID) ";
			// Chooses between a year-tied join list, when the combo held a valid int, and a list
			// that matches each table only on client and PT's year id.
			if (text.Trim() != "")
			{
				// The year test sits in the ON clause of a left join. It decides whether the SEI
				// row attaches, but it does not remove PT rows of other years. For year 2023, an
				// accounting year ending in 2022 still appears, with NULL SEI columns.
				this.strQryJoins = this.strQryJoins + "left join PTaxSelfEmployedIncome SEI on (SEI.ClientID = CL1.Id and SEI.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxIrishRentalIncome IRI on (IRI.ClientID = CL1.Id and IRI.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxPayeBikPensions PBP on (PBP.ClientID = CL1.Id and PBP.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxPersonalInfo PD on (PD.ClientID = CL1.Id  and PD.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxForeignIncome FI on (FI.ClientID = CL1.Id and FI.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxForeignLifePolicies FLP on (FLP.ClientID = CL1.Id and FLP.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxIrishOtherIncome IOI on (IOI.ClientID = CL1.Id and IOI.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxPersonalTaxCredits PTC on (PTC.ClientID = CL1.Id and PTC.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
				// Payments carry an extra condition that their own TaxYear equals the chosen year,
				// on top of the accounting-period year test used by the other tables.
				this.strQryJoins = this.strQryJoins + "left join PTaxClientPayment PMTCLNT on (PMTCLNT.ClientID = CL1.Id and PMTCLNT.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + "  and PMTCLNT.TaxYear = " + text + " ) ";
				// The workflow is picked through a subquery that looks up workflowid for this
				// client and year, ignoring a workflowid of 0. The equality expects at most one
				// such id; when there is none, PWF stays NULL.
				this.strQryJoins = this.strQryJoins + "left join PTaxWorkFlow PWF on (PWF.ClientID = CL1.ID) and PWF.ID = (select workflowid from ptaxaccountingyear where year(periodto) = " + text + " and clientid = CL1.Id and workflowid != 0) ";
				this.strQryJoins = this.strQryJoins + "left join PTaxCalculations Cal on (Cal.ClientID = CL1.Id and Cal.PTaxYearID =  PT.PTAXYearID and year(PT.periodto) = " + text + " ) ";
			}
			else
			{
				// Without a year, each table matches on client and PT's year id only. Every
				// accounting year of a client can therefore contribute rows to the grouping.
				this.strQryJoins += "left join PTaxSelfEmployedIncome SEI on (SEI.ClientID = CL1.Id and SEI.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxIrishRentalIncome IRI on (IRI.ClientID = CL1.Id and IRI.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxPayeBikPensions PBP on (PBP.ClientID = CL1.Id and PBP.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxPersonalInfo PD on (PD.ClientID = CL1.Id and PD.PTaxYearID = PT.PTAXYearID )";
				this.strQryJoins += "left join PTaxForeignIncome FI on (FI.ClientID = CL1.Id and FI.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxForeignLifePolicies FLP on (FLP.ClientID = CL1.Id and FLP.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxIrishOtherIncome IOI on (IOI.ClientID = CL1.Id and IOI.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxPersonalTaxCredits PTC on (PTC.ClientID = CL1.Id and PTC.PTaxYearID = PT.PTAXYearID)";
				this.strQryJoins += "left join PTaxClientPayment PMTCLNT on (PMTCLNT.ClientID = CL1.Id and PMTCLNT.PTaxYearID =  PT.PTAXYearID) ";
				// In this branch the workflow is matched by its own PTaxYearID rather than through
				// the accounting-year subquery used when a year is given.
				this.strQryJoins += "left join PTaxWorkFlow PWF on (PWF.ClientID = CL1.ID and PWF.PTaxYearID = PT.PTAXYEARID) ";
				this.strQryJoins += "left join PTaxCalculations Cal on (Cal.ClientID = CL1.Id and Cal.PTaxYearID = PT.PTAXYearID)";
			}
			// The address joins come after the PD join because AD1 and AD3 reference PD.AddrID1
			// and PD.AddrID2. Placing them earlier would refer to an alias that is not yet joined.
			this.strQryJoins += "left join Address AD1 on (AD1.Id = PD.AddrID1) ";
			this.strQryJoins += "left join Address AD2 on (AD2.Id = CL1.AddrId2) ";
			// AD3 uses PD's second address id, while AD2 uses the client's own second address id.
			this.strQryJoins += "left join Address AD3 on (AD3.Id = PD.AddrID2) ";
			// The filter tail starts with a fixed condition on CL1.ID. Any extra conditions are
			// appended with AND.
			string text2 = " WHERE CL1.ID = 0 ";
			// When the HideClosedClients setting is on, clients whose status description is
			// 'Closed' are dropped.
			if (BriteRel.HideClosedClients)
			{
				// The IS NULL branch keeps clients with no status row. The left join gives them a
				// NULL description, and <> alone would exclude them.
				text2 += " AND (Cls.Description <> 'Closed' OR Cls.Description IS NULL) ";
			}
			// The GROUP BY lists every non-aggregated column or source column used in the SELECT.
			// Adding a plain column to any category without adding it here makes the aggregate
			// query invalid.
			text2 += "group by CL1.Code,NCL1.Name,NCL1.Title,CL1.Title,CL1.FirstName,NCL1.FirstName,CL1.MiddleName,NCL1.MiddleName,CL1.LastName,NCL1.LastName, ";
			text2 += "CL1.Suffix,NCL1.Suffix,CL1.Gender,NCL1.Gender,CL1.FormalSalutation,NCL1.FormalSalutation,CL1.Informalsalutation,NCL1.Informalsalutation, ";
			text2 += "CL1.ClientType,ENT.Description,AD1.Addr11,AD1.Addr12,AD1.Addr13,AD1.Addr14,AD1.City1,Ad1.County1,AD1.PostCode1, ";
			text2 += "AD1.Country1,AD2.Addr11,AD2.Addr12,AD2.Addr13,AD2.Addr14,AD2.City1,AD2.County1,AD2.PostCode1,AD2.Country1, ";
			text2 += "AD3.Addr11,AD3.Addr12,AD3.Addr13,AD3.Addr14,AD3.City1,AD3.County1,AD3.PostCode1,AD3.Country1,CL1.Phone1,CL1.Phone2, ";
			text2 += "CL1.Mobile1,CL1.Mobile2,CL1.Fax,CL1.Email1,CL1.Email2,CL1.Web,CL1.Other1,CL1.Other2,Cl1.OtherRef,CL1.Reason,Of1.Description,ST1.Name, ";
			// firstnamespouse and surnamespouse are grouped individually to cover the SpouseName
			// expression, and PT.Status covers the Return Status column.
			text2 += "ST3.Name,ST4.Name,BT1.Description,PD.PPSNSelf,PD.dobself,PD.PPSNSpouse,PD.dobspouse,PD.firstnamespouse,PD.surnamespouse, PD.permincapself, PD.permincapspouse, PD.dirself, PD.dirspouse, PD.medcardself, PD.medcardspouse, PD.prsiself, PD.prsispouse, PD.exempthealthcontrself, PD.exempthealthcontrspouse, PD.farmerself, PD.farmerspouse,PT.Status , ";
			text2 += "IRI.claimpropertyself,IRI.claimpropertyspouse,IRI.noacreage,IRI.noaceragespouse,IRI.repairsexpensesself,IRI.repairsexpensesspouse,IRI.interestexpensesself,IRI.interestexpensesspouse, ";
			text2 += "IRI.farmretschemeself,IRI.farmretschemespouse,IRI.otherexpensesself,IRI.otherexpensesspouse,IRI.Properties,IRI.Propertiesspouse,IRI.RentSelf,IRI.RentSpouse,IRI.NetRentSelf,IRI.NetRentSpouse,IRI.capitalselfa,IRI.capitalspousea,IRI.capitalselfB,IRI.capitalspouseB,IRI.capallthisyearself,IRI.capallthisyearspouse,IRI.sectionrestrictionself,IRI.sectionrestrictionspouse,IRI.sectionnorestrictionself,IRI.sectionnorestrictionspouse,IRI.lossself,IRI.lossspouse, ";
			text2 += "PBP.Salarypayeself,PBP.Salarypayespouse,PBP.dirsalaryself,PBP.dirsalaryspouse,PBP.ForeignPayeSelf,PBP.ForeignPayeSpouse, ";
			text2 += "PBP.retirementsavingsamtself,PBP.retirementsavingsamtspouse,PBP.amtsharesbikself,PBP.amtsharesbikspouse,PBP.otheramtself,PBP.otheramtspouse,PBP.benefitsself,PBP.benefitsspouse,PBP.amtcarersallowanceself,PBP.amtcarersallowancespouse, ";
			text2 += "PBP.welfareincomeself,PBP.welfareincomespouse,PBP.farmretirementpensionself,PBP.farmretirementpensionspouse,PBP.payepensionself,PBP.payepensionspouse,PBP.annuitypensionself,PBP.annuitypensionspouse,PBP.paidself,PBP.paidspouse, ";
			text2 += "PBP.repaidself,PBP.repaidspouse,PBP.underpaidself,PBP.underpaidspouse,PBP.chargeableself,PBP.chargeablespouse,PBP.tsrclaimedself,PBP.tsrclaimedspouse,PBP.publicofficeself,PBP.publicofficespouse, ";
			text2 += "PBP.publicofficeprsiself,PBP.publicofficeprsispouse,PBP.nonpayeincomeself,PBP.nonpayeincomespouse,PBP.amtchargeabletaxself,PBP.amtchargeabletaxspouse,PBP.rateoftaxself,PBP.rateoftaxspouse,PBP.PayePensionSelf,PBP.PayePensionSpouse,FI.UKDividendSelf,FI.UKDividendSpouse, ";
			text2 += "FI.pensiongrossself,FI.pensiongrossspouse,FI.EUdirtamtself,FI.EUdirtamtspouse,FI.eudirtwhtaxself,FI.eudirtwhtaxspouse,FI.Eudirttaxself,FI.Eudirttaxspouse,FI.euotherinterestamtself,FI.euotherinterestamtspouse, ";
			text2 += "FI.euotherinteresttaxself,FI.euotherinteresttaxspouse,FI.employgrossself,FI.employgrossspouse,FI.employforeigntaxself,FI.employforeigntaxspouse,FI.transborderself,FI.transborderspouse,FI.subusdividendsself,FI.subusdividendsspouse, ";
			text2 += "FI.subcandivsamtself,FI.subcandivsamtspouse,FI.Foreigntradenotaxself,FI.Foreigntradenotaxspouse,FI.Foreigntradetaxdedself,FI.Foreigntradetaxdedspouse,FI.foreigntaxdedself,FI.foreigntaxdedspouse,FI.Rentgrossself,FI.Rentgrossspouse, ";
			text2 += "FI.netprofitrentself,FI.netprofitrentspouse,FI.renttaxdedself,FI.renttaxdedspouse,FI.AmountDeposited,FI.AmountDepositedspouse,FLP.relevanttaxable,FLP.relevanttaxablespouse,IOI.feeamountself,IOI.feeamountspouse, ";
			text2 += "IOI.govself,IOI.govspouse,IOI.billsself,IOI.billsspouse,IOI.dividendsself,IOI.dividendsspouse,IOI.untaxotherself,IOI.untaxotherspouse,IOI.totalself,IOI.totalspouse,IOI.amountself,IOI.amountspouse, ";
			text2 += "IOI.amountnotdedself,IOI.amountnotdedspouse,IOI.Savamountself,IOI.Savamountspouse,IOI.grdisamountself,IOI.grdisamountspouse,IOI.amountnotdeductedself,IOI.amountnotdeductedspouse, ";
			text2 += "IOI.amount23self,IOI.amount23spouse,IOI.amount25self,IOI.amount25spouse,IOI.amount26self,IOI.amount26spouse,IOI.amountselfRT,IOI.amountspouseRT,IOI.amount23selfSA,IOI.amount23spouseSA,IOI.amountselfSA,IOI.amountspouseSA, ";
			// Credit, workflow and calculation columns follow the same order as their categories,
			// which makes it easier to check one list against the other.
			text2 += " PTC.amtpersonaltaxcredit, PTC.amtwidowedparentcredit, PTC.claim, PTC.amtagetaxcredit, PTC.relativeallow, PTC.relativeallowspouse, ";
			text2 += " PTC.incappersonallow, PTC.incappersonallowspouse, PTC.amthealthself, PTC.amthealthspouse, PTC.approvedcollegesself, PTC.approvedcollegesspouse, ";
			text2 += " PTC.incapchildallowamt, PTC.amtmedinsuranceself, PTC.amtmedinsurancespouse, PTC.amtshareself, PTC.amtsharespouse, PTC.amtnursingexpenses, PTC.amtmedexpenses, PTC.amtfilmself, PTC.amtfilmspouse, PWF.Narration, ";
			text2 += "Cal.SummaryCalculationSelfAsmtTaxPayable,Cal.Incometotal,Cal.ForeignDividendsamount,Cal.ForeignDividendsspouse,Cal.OtherForeignDividendsamount, Cal.ForeignPensionamount,Cal.ForeignPensionspouse,Cal.ForeignDividendsamount,Cal.ForeignDividendsspouse,Cal.ForeignEmploymentamount,Cal.ForeignEmploymentspouse,Cal.ForeignEarningsamount,Cal.ForeignEarningsspouse, Cal.ForeignOtherPensionamount,Cal.ForeignOtherPensionspouse,Cal.RentalIncomeamount,Cal.RentalIncomespouse,Cal.RentalAllowancesamount, ";
			text2 += "Cal.RentalAllowancesspouse,Cal.RentalCAamount,Cal.RentalCAspouse,Cal.Emolumentsamount,Cal.Emolumentsspouse,Cal.HighIncomecaseivself,Cal.HighIncomecaseivspouse,Cal.IncomeLevySelfamount1,Cal.IncomeLevySelftax1, Cal.IncomeLevySpouseamount1,Cal.IncomeLevySpousetax1,Cal.IncomeLevySelfamount2,Cal.IncomeLevySelftax2,Cal.IncomeLevySpouseamount2,Cal.IncomeLevySpousetax2,Cal.NetTaxLiabilitytotal,Cal.CreditsReliefsNetTaxLiabilitytotal, Cal.NetPositiontotal,Cal.FilmReliefamount,Cal.FilmReliefspouse, ";
			text2 += "Cal.BESReliefamount,Cal.BESReliefspouse,Cal.PAYEamount,Cal.AllowancesReliefsDeductionstotal,Cal.ChargedAsband1,Cal.ChargedAstax1,Cal.ChargedAsband2,Cal.ChargedAstax2,Cal.ChargedAsband3,Cal.ChargedAstax3,Cal.ChargedAsband4,Cal.ChargedAstax4,Cal.ChargedAsband5,Cal.ChargedAstax5,Cal.ChargedAsband6,Cal.ChargedAstax6,Cal.ChargedAsband7,Cal.ChargedAstax7,Cal.ChargedAsband8,Cal.ChargedAstax8,Cal.ChargedAsband9,Cal.ChargedAstax9,Cal.ChargedAsband10,Cal.ChargedAstax10,Cal.SummaryCalculationprelimtaxliability1 ";
			// PD.status and PD.assessment are grouped as raw columns because the Civil_Status and
			// Assessment CASE expressions are built from them.
			text2 += ",PD.spousegender, PD.dateofmarriage , PD.status,PD.assessment";
			// strQryFields begins with a space and strQryJoins with " from", so plain
			// concatenation yields "Select  CL1.Code ... from client CL1 ... WHERE ... group by
			// ...".
			return "Select " + this.strQryFields + this.strQryJoins + text2;
		}
	}
}
