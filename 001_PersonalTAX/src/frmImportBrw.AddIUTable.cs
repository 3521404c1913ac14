/*
 * Copies one imported name/value pair into a member of one of several record objects held as
 * fields of this form, such as objIU, objSELFIT, objPTaxEmployment and
 * objclsPTaxSharesissuedincurrentyear. A caller builds up a record by calling the matching Add
 * method once per field; each call sets at most the members whose name matches and leaves the rest
 * as they were. Every method adds one to the shared attributeCount when the raw value is not
 * exactly "", turns "TRUE"/"FALSE" into "Yes"/"No", and then compares the upper-cased field name
 * against fixed constants. Most methods return early on a blank value, but a few store it or turn
 * it into "0". Any parse failure from Convert escapes to the caller, after the count has already
 * been raised.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

namespace Personal_TAX
{
	public partial class frmImportBrw : frm_Master
	{
		/// <summary>
		/// Fills objIU. Field names are upper-cased before they are compared, so
		/// "gainDisposalLower26Self" and "GAINDISPOSALLOWER26SELF" set the same member, while a
		/// name that matches nothing is counted and then ignored.
		/// </summary>
		private void AddIUTable(string fname, string fvalue)
		{
			// The test is an exact comparison with "", so a value of only spaces is counted even
			// though it trims to nothing. The count happens before any conversion, so a value that
			// later fails to parse has already been counted. A null value passes this test, is
			// counted, then throws at Trim.
			if (fvalue != "")
			{
				attributeCount++;
			}
			// A blank or whitespace-only value stops here, so an earlier value in the target
			// member stays in place rather than being cleared or zeroed.
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";
			
			if (fname.ToUpper() == "GAINDISPOSALLOWER26SELF") objIU.gaindisposallower26self = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALLOWER26SPOUSE") objIU.gaindisposallower26spouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALLOWERSELF") objIU.gaindisposallowerself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALLOWERSPOUSE") objIU.gaindisposallowerspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALHIGHER46SELF") objIU.gaindisposalhigher46self = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALHIGHER46SPOUSE") objIU.gaindisposalhigher46spouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALHIGHERSELF") objIU.gaindisposalhigherself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "GAINDISPOSALHIGHERSPOUSE") objIU.gaindisposalhigherspouse = Convert.ToDouble(fvalue.Trim());

			// Text members take the trimmed value as is, so a "TRUE" sent here is stored as "Yes".
			if (fname.ToUpper() == "NAMEADDRESSSELF") objIU.nameaddressself = fvalue.Trim();
			if (fname.ToUpper() == "NAMEADDRESSSPOUSE") objIU.nameaddressspouse = fvalue.Trim();
		}

		/// <summary>
		/// Maps one named field into objSELFIT. CCE-prefixed and SELF-prefixed names set separate
		/// members. Every numeric field needs a parseable value; an empty one is skipped.
		/// </summary>
		private void AddSelfITTable(string fname, string fvalue)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			// Whitespace-only values return here after being counted, which keeps any earlier
			// value in the member.
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			// Matching is by exact equality, not prefix. "CCEUSCCHARGESPOUSE" sets only
			// cceuscchargespouse and never also sets cceusccharge. For example, "cceUscCharge"
			// with "250" stores 250.0 in cceusccharge.
			if (fname.ToUpper() == "CCEAMTINCOMEORPROFIT") objSELFIT.cceamtincomeorprofit = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEINCOMETAXCHARGE") objSELFIT.cceincometaxcharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEUSCCHARGE") objSELFIT.cceusccharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEUSCCHARGESPOUSE") objSELFIT.cceuscchargespouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEPRSICHARGE") objSELFIT.cceprsicharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEPRSICHARGESPOUSE") objSELFIT.cceprsichargespouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCETOTALTAXCHARGE") objSELFIT.ccetotaltaxcharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCETAXPAYABLEBEFOREINTERIMREFUNDS") objSELFIT.ccetaxpayablebeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCETAXOVERPAIDBEFOREINTERIMREFUNDS") objSELFIT.ccetaxoverpaidbeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEINTERIMREFUNDS") objSELFIT.cceinterimrefunds = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEAMTTAXPAYABLE") objSELFIT.cceamttaxpayable = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEAMTTAXOVERPAID") objSELFIT.cceamttaxoverpaid = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEAMTSURCHARGEDUE") objSELFIT.cceamtsurchargedue = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEAMTLPTSURCHARGEDUE") objSELFIT.cceamtlptsurchargedue = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEAMTTAXPAIDDIRECT") objSELFIT.cceamttaxpaiddirect = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEBALANCETAXPAYABLE") objSELFIT.ccebalancetaxpayable = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEBALANCETAXOVERPAID") objSELFIT.ccebalancetaxoverpaid = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTINCOMEORPROFIT") objSELFIT.selfamtincomeorprofit = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFINCOMETAXCHARGE") objSELFIT.selfincometaxcharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFUSCCHARGE") objSELFIT.selfusccharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFUSCCHARGESPOUSE") objSELFIT.selfuscchargespouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFPRSICHARGE") objSELFIT.selfprsicharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFPRSICHARGESPOUSE") objSELFIT.selfprsichargespouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFTOTALTAXCHARGE") objSELFIT.selftotaltaxcharge = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFTAXPAYABLEBEFOREINTERIMREFUNDS") objSELFIT.selftaxpayablebeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFTAXOVERPAIDBEFOREINTERIMREFUNDS") objSELFIT.selftaxoverpaidbeforeinterimrefunds = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFINTERIMREFUNDS") objSELFIT.selfinterimrefunds = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTTAXPAYABLE") objSELFIT.selfamttaxpayable = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTTAXOVERPAID") objSELFIT.selfamttaxoverpaid = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTSURCHARGEDUE") objSELFIT.selfamtsurchargedue = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTLPTSURCHARGEDUE") objSELFIT.selfamtlptsurchargedue = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTTAXPAIDDIRECT") objSELFIT.selfamttaxpaiddirect = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFBALANCETAXPAYABLE") objSELFIT.selfbalancetaxpayable = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFBALANCETAXOVERPAID") objSELFIT.selfbalancetaxoverpaid = Convert.ToDouble(fvalue.Trim());

			// These three members keep text, so a boolean arriving here is stored as "Yes" or "No"
			// rather than "True" or "False".
			if (fname.ToUpper() == "AGREEWITHFIGURES") objSELFIT.agreewithfigures = fvalue.Trim();
			if (fname.ToUpper() == "DECLARESELFASSESSMENT") objSELFIT.declareselfassessment = fvalue.Trim();
			if (fname.ToUpper() == "REASONFORDISAGREEING") objSELFIT.reasonfordisagreeing = fvalue.Trim();

			// Numeric members resume after the text block. The order of the tests does not matter,
			// because each name equals at most one constant in this method.
			if (fname.ToUpper() == "REPAIDCREDITS") objSELFIT.repaidcredits = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTTAXPAIDDIRECT") objSELFIT.amttaxpaiddirect = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CCEAMTTAXDEFERRED") objSELFIT.cceamttaxdeferred = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTTAXDEFERRED") objSELFIT.selfamttaxdeferred = Convert.ToDouble(fvalue.Trim());
		}

		/// <summary>
		/// Fills objSELFCGT using the same counting, blank-skip and Yes/No steps as the other
		/// methods. Apart from one member, every member is a double parsed with the current
		/// culture.
		/// </summary>
		private void AddSelfCGTIable(string fname, string fvalue)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			if (fname.ToUpper() == "SELFAMTCHARGEABLEGAINSCGT") objSELFCGT.selfamtchargeablegainscgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFTAXCHARGECGT") objSELFCGT.selftaxchargecgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFTAXPAYABLECGT") objSELFCGT.selftaxpayablecgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTSURCHARGEDUECGT") objSELFCGT.selfamtsurchargeduecgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTLPTSURCHARGEDUECGT") objSELFCGT.selfamtlptsurchargeduecgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFAMTTAXPAIDDIRECTCGT") objSELFCGT.selfamttaxpaiddirectcgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFBALANCETAXPAYABLECGT") objSELFCGT.selfbalancetaxpayablecgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFBALANCETAXOVERPAIDCGT") objSELFCGT.selfbalancetaxoverpaidcgt = Convert.ToDouble(fvalue.Trim());
			// This is the only text member of objSELFCGT, so it is the only one where a "TRUE"
			// value survives as "Yes" instead of causing a parse failure.
			if (fname.ToUpper() == "DECLARESELFASSESSMENTCGT") objSELFCGT.declareselfassessmentcgt = fvalue.Trim();

			if (fname.ToUpper() == "SELFDEFERTAXCGT") objSELFCGT.selfdefertaxcgt = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "SELFDEFERTAXNOWPAYABLECGT") objSELFCGT.selfdefertaxnowpayablecgt = Convert.ToDouble(fvalue.Trim());
		}

		/// <summary>
		/// Fills objForeignCountry. A blank value returns early, so a missing day count leaves the
		/// member at whatever it held before.
		/// </summary>
		private void AddForeignEarningDeductionTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			// The count has already been raised, so a skipped whitespace-only value still counts
			// toward attributeCount.
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			// COUNTRY and the day counts must be whole numbers. Values like "12.5" throw
			// FormatException, and leading or trailing spaces are removed first.
			if (fname.ToUpper() == "COUNTRY") objForeignCountry.country = Convert.ToInt32(fvalue.Trim());
			// Convert.ToInt32 also throws OverflowException for values outside the int range, such
			// as "3000000000".
			if (fname.ToUpper() == "DAYSSELF") objForeignCountry.daysSelf = Convert.ToInt32(fvalue.Trim());
			if (fname.ToUpper() == "DAYSSPOUSE") objForeignCountry.daysSpouse = Convert.ToInt32(fvalue.Trim());
		}

		/// <summary>
		/// Fills objEii3A. Unlike most of the other methods, it does not skip blank values; it
		/// replaces them with a default.
		/// </summary>
		private void AddEii3ACERTTable(string fname, string fvalue)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			// The Yes/No mapping comes before the blank check here, but because a blank value can
			// never equal "TRUE" or "FALSE", swapping the two steps would give the same result.
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";
			// A blank or whitespace-only value becomes "0". AMOUNT and SPOUSE then store the text
			// "0", and POSITIONNO gets 0, overwriting any earlier value instead of keeping it.
			if (fvalue.Trim() == "") fvalue = "0";

			// Both amounts are stored as trimmed text, not parsed, so any string is accepted here,
			// including "Yes" from a boolean input.
			if (fname.ToUpper() == "AMOUNT") objEii3A.EII3ACertAmountSelf = fvalue.Trim();
			if (fname.ToUpper() == "SPOUSE") objEii3A.EII3ACertAmountSpouse = fvalue.Trim();
			// POSITIONNO is the only parsed field here. A non-integer such as "1.5" throws
			// FormatException, and a blank value arrives as "0" and gives 0.
			if (fname.ToUpper() == "POSITIONNO") objEii3A.positionno = Convert.ToInt32(fvalue.Trim());
		}

		/// <summary>
		/// Fills objPTaxWeek53Employment with text only, so no value can cause a parse failure in
		/// this method.
		/// </summary>
		private void AddWeek53EmploymentTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			// There is no blank check in this method. A whitespace-only value is counted, then
			// trimmed to "" and stored, which clears any earlier value in the matching member.
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			// PAYMENTFREQUENCY is kept as text here. A value such as "2.0" is stored unchanged,
			// whereas AddEmploymentTable would reject the same value.
			if (fname.ToUpper() == "PAYMENTREGNUMBER") objPTaxWeek53Employment.paymentRegNumber = fvalue.Trim();
			if (fname.ToUpper() == "PAYMENTFREQUENCY") objPTaxWeek53Employment.paymentFrequency = fvalue.Trim();
			if (fname.ToUpper() == "INDICATOR53PAYDAY") objPTaxWeek53Employment.indicator53PayDay = fvalue.Trim();
			if (fname.ToUpper() == "INDICATOR53SELFORSPOUSE") objPTaxWeek53Employment.indicator53SelfOrSpouse = fvalue.Trim();
		}

		/// <summary>
		/// Fills objPTaxEmployment with a mix of text, double and int members; a failing conversion
		/// throws out of this method.
		/// </summary>
		private void AddEmploymentTable(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";
			// The blank check comes after the Yes/No mapping, which has no effect on blank values,
			// so whitespace-only input is counted and then leaves the member untouched.
			if (fvalue.Trim() == "") return;

			if (fname.ToUpper() == "INDICATORSELFORSPOUSE") objPTaxEmployment.indicatorselforspouse = fvalue.Trim();
			if (fname.ToUpper() == "EMPP1NUMBER") objPTaxEmployment.empp1number = fvalue.Trim();
			if (fname.ToUpper() == "AMTIT") objPTaxEmployment.amtit = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "TYPEINCOME") objPTaxEmployment.typeincome = fvalue.Trim();
			if (fname.ToUpper() == "S825CINCOME") objPTaxEmployment.s825cincome = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "S825CRELIEF") objPTaxEmployment.s825crelief = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "S825CAFTERDED") objPTaxEmployment.s825cafterded = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "S825CINDICATORYES") objPTaxEmployment.s825cindicatoryes = fvalue.Trim();
			if (fname.ToUpper() == "S825CINDICATORNO") objPTaxEmployment.s825cindicatorno = fvalue.Trim();
			// S825NOOFDAYS is parsed as an int. A value such as "30" gives 30, while "30.0" or a
			// value beyond the int range throws.
			if (fname.ToUpper() == "S825NOOFDAYS") objPTaxEmployment.s825noofdays = Convert.ToInt32(fvalue.Trim());
			if (fname.ToUpper() == "RDCREDIT") objPTaxEmployment.rdcredit = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "RDUNUSED") objPTaxEmployment.rdunused = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "EMPINCOMEFORUSC") objPTaxEmployment.empincomeforusc = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "USCDEDUCTED") objPTaxEmployment.uscdeducted = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "BANKBONUSRECEIVED") objPTaxEmployment.bankbonusreceived = fvalue.Trim();
			if (fname.ToUpper() == "TOTALPAYEDEDISREFUND") objPTaxEmployment.totalpayededisrefund = fvalue.Trim();
			if (fname.ToUpper() == "USCDEDISREFUND") objPTaxEmployment.uscdedisrefund = fvalue.Trim();
			if (fname.ToUpper() == "TOTALPAYEDEDUCTED") objPTaxEmployment.totalpayededucted = Convert.ToDouble(fvalue.Trim());
			// Here PAYMENTFREQUENCY must be a whole-number string, because Convert.ToInt32 rejects
			// "2.0" (a blank value never reaches it). AddWeek53EmploymentTable keeps the same field name as plain text.
			if (fname.ToUpper() == "PAYMENTFREQUENCY") objPTaxEmployment.paymentfrequency = Convert.ToInt32(fvalue.Trim());
			if (fname.ToUpper() == "INDICATORWEEK53") objPTaxEmployment.indicatorweek53 = fvalue.Trim();
			if (fname.ToUpper() == "FOREIGNTAXINTREATYSTATE") objPTaxEmployment.foreigntaxintreatystate = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "NONREFUNDABLEFOREIGNTAX") objPTaxEmployment.nonrefundableforeigntax = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "EMPLOYERNAME") objPTaxEmployment.employername = fvalue.Trim();
			if (fname.ToUpper() == "TWSS") objPTaxEmployment.twss = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTITINCOMEEARNEDPRIORYEAR") objPTaxEmployment.amtitincomeearnedprioryear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "PAYEDEDUCTEDEARNEDPRIORYEAR") objPTaxEmployment.payedeductedearnedprioryear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "EMPINCOMEFORUSCEARNEDPRIORYEAR") objPTaxEmployment.empincomeforuscearnedprioryear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "USCDEDUCTEDEARNEDPRIORYEAR") objPTaxEmployment.uscdeductedearnedprioryear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTITINCOMEEARNEDFUTUREYEAR") objPTaxEmployment.amtitincomeearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "PAYEDEDUCTEDEARNEDFUTUREYEAR") objPTaxEmployment.payedeductedearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "EMPINCOMEFORUSCEARNEDFUTUREYEAR") objPTaxEmployment.empincomeforuscearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "USCDEDUCTEDEARNEDFUTUREYEAR") objPTaxEmployment.uscdeductedearnedfutureyear = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "DTWSS") objPTaxEmployment.dtwss = Convert.ToDouble(fvalue.Trim());
			// This country member is an int and is parsed like the day count above, not as a
			// double like the neighbouring tax amounts.
			if (fname.ToUpper() == "NONREFUNDABLEFOREIGNTAXCOUNTRY") objPTaxEmployment.nonrefundableforeigntaxcountry = Convert.ToInt32(fvalue.Trim());
			if (fname.ToUpper() == "AMTOFNONREFUNDABLETAXWITHHELD") objPTaxEmployment.amtofnonrefundabletaxwithheld = Convert.ToDouble(fvalue.Trim());
		}

		/// <summary>
		/// Fills objConnectedPerson with self and spouse names, tax references and losses. A blank
		/// value returns early, leaving earlier values in place.
		/// </summary>
		private void AddConnectedPersonToLoss(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			if (fname.ToUpper() == "CONNECTEDPERSONNAME") objConnectedPerson.connectedpersonname = fvalue.Trim();
			if (fname.ToUpper() == "CONNECTEDPERSONTAXREFERENCE") objConnectedPerson.connectedpersontaxreference = fvalue.Trim();
			// A loss is parsed as a double with the current culture, so a negative input such as
			// "-500" gives -500.0; the sign is kept as supplied.
			if (fname.ToUpper() == "CONNECTEDPERSONLOSS") objConnectedPerson.connectedpersonloss = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "CONNECTEDPERSONNAMESPOUSE") objConnectedPerson.connectedpersonnamespouse = fvalue.Trim();
			if (fname.ToUpper() == "CONNECTEDPERSONTAXREFERENCESPOUSE") objConnectedPerson.connectedpersontaxreferencespouse = fvalue.Trim();
			if (fname.ToUpper() == "CONNECTEDPERSONLOSSSPOUSE") objConnectedPerson.connectedpersonlossspouse = Convert.ToDouble(fvalue.Trim());
		}

		/// <summary>
		/// Fills objRealEstateFunds with matching self and spouse groups. Amounts are doubles and
		/// reasons are text.
		/// </summary>
		private void AddRealEstateFunds(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			if (fname.ToUpper() == "AMOUNTIREFTAXABLESELF") objRealEstateFunds.amountireftaxableself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "TAXSUFFEREDUNDER739PSELF") objRealEstateFunds.taxsufferedunder739pself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "TAXSUFFEREDUNDER739TSELF") objRealEstateFunds.taxsufferedunder739tself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "DOUBLETAXRELIEFSELF") objRealEstateFunds.doubletaxreliefself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "OTHERTAXRELIEFSELF") objRealEstateFunds.othertaxreliefself = Convert.ToDouble(fvalue.Trim());
			// The reason is free text, so it is the only member in the self group that can hold
			// "Yes" or "No" from a boolean input without throwing.
			if (fname.ToUpper() == "REASONTAXRELIEFSELF") objRealEstateFunds.reasontaxreliefself = fvalue.Trim();

			if (fname.ToUpper() == "AMOUNTIREFTAXABLESPOUSE") objRealEstateFunds.amountireftaxablespouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "TAXSUFFEREDUNDER739PSPOUSE") objRealEstateFunds.taxsufferedunder739pspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "TAXSUFFEREDUNDER739TSPOUSE") objRealEstateFunds.taxsufferedunder739tspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "DOUBLETAXRELIEFSPOUSE") objRealEstateFunds.doubletaxreliefspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "OTHERTAXRELIEFSPOUSE") objRealEstateFunds.othertaxreliefspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "REASONTAXRELIEFSPOUSE") objRealEstateFunds.reasontaxreliefspouse = fvalue.Trim();
		}

		/// <summary>
		/// Fills objResedentCountry. There is no blank check, so every value, even an empty one, is
		/// passed on for conversion.
		/// </summary>
		private void AddResedentCountry(string fname, string fvalue, int intnum)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			// SetIntegerValue receives the trimmed value even when it is "", so how blank or
			// non-numeric input is handled is decided inside that method, not here.
			if (fname.ToUpper() == "COUNTRYNATIONALSELF") objResedentCountry.countrynationalself = SetIntegerValue(fvalue.Trim());
			if (fname.ToUpper() == "COUNTRYNATIONALSPOUSE") objResedentCountry.countrynationalspouse = SetIntegerValue(fvalue.Trim());
		}
		/// <summary>
		/// Fills objclsPTaxCertsyearbefore. With no blank check, a whitespace-only certificate
		/// number is stored as "", replacing any earlier value.
		/// </summary>
		private void AddCertsyearbeforeTable(string fname, string fvalue)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			// Certificate numbers are stored as text, so leading zeros such as "00123" are kept.
			if (fname.ToUpper() == "CERTNUMBERSELF") objclsPTaxCertsyearbefore.certnumberself = fvalue.Trim();
			if (fname.ToUpper() == "CERTNUMBERSPOUSE") objclsPTaxCertsyearbefore.certnumberspouse = fvalue.Trim();
		}

		/// <summary>
		/// Fills objclsPTaxCertsthreeyearsbefore. Unlike AddCertsyearbeforeTable, blank values
		/// return early here, so an empty certificate number keeps its earlier value.
		/// </summary>
		private void AddCertsthreeyearsbeforeTable(string fname, string fvalue)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			if (fname.ToUpper() == "CERTNUMBERSELF") objclsPTaxCertsthreeyearsbefore.certnumberself = fvalue.Trim();
			if (fname.ToUpper() == "CERTNUMBERSPOUSE") objclsPTaxCertsthreeyearsbefore.certnumberspouse = fvalue.Trim();
			// Convert.ToDateTime reads the date with the current culture, so "03/04/2015" can
			// become either 3 April or 4 March.
			if (fname.ToUpper() == "CERTDATESELF") objclsPTaxCertsthreeyearsbefore.certdateself = Convert.ToDateTime(fvalue.Trim());
			// An unparseable date such as "31/31/2015" throws FormatException after the value has
			// already been counted.
			if (fname.ToUpper() == "CERTDATESPOUSE") objclsPTaxCertsthreeyearsbefore.certdatespouse = Convert.ToDateTime(fvalue.Trim());
		}

		/// <summary>
		/// Fills objclsPTaxSharesissuedincurrentyear with text, date and double members. A blank
		/// value returns early.
		/// </summary>
		private void AddSharesissuedincurrentyearTable(string fname, string fvalue)
		{
			if (fvalue != "")
			{
				attributeCount++;
			}
			if (fvalue.Trim() == "") return;
			if (fvalue.ToUpper() == "TRUE") fvalue = "Yes";
			if (fvalue.ToUpper() == "FALSE") fvalue = "No";

			// Company names and tax references are stored as trimmed text, so a boolean input here
			// is stored as "Yes" or "No".
			if (fname.ToUpper() == "COMPANYNAMESELF") objclsPTaxSharesissuedincurrentyear.companynameself = fvalue.Trim();
			if (fname.ToUpper() == "COMPANYNAMESPOUSE") objclsPTaxSharesissuedincurrentyear.companynamespouse = fvalue.Trim();
			if (fname.ToUpper() == "COMPANYNAMESELF") objclsPTaxSharesissuedincurrentyear.companynameself = fvalue.Trim();
			if (fname.ToUpper() == "TAXREFERENCESELF") objclsPTaxSharesissuedincurrentyear.taxreferenceself = fvalue.Trim();
			if (fname.ToUpper() == "TAXREFERENCESPOUSE") objclsPTaxSharesissuedincurrentyear.taxreferencespouse = fvalue.Trim();
			// These dates are parsed with the current culture, as in
			// AddCertsthreeyearsbeforeTable.
			if (fname.ToUpper() == "STATEQUALYDATESELF") objclsPTaxSharesissuedincurrentyear.statequalydateself = Convert.ToDateTime(fvalue.Trim());
			if (fname.ToUpper() == "STATEQUALYDATESPOUSE") objclsPTaxSharesissuedincurrentyear.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());
			// The investment, deduction, carried-forward and eligible-share amounts are all
			// doubles parsed with the current culture; a non-numeric value throws FormatException.
			if (fname.ToUpper() == "AMTINVESTUNDER502ASELF") objclsPTaxSharesissuedincurrentyear.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE") objclsPTaxSharesissuedincurrentyear.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF") objclsPTaxSharesissuedincurrentyear.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE") objclsPTaxSharesissuedincurrentyear.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF") objclsPTaxSharesissuedincurrentyear.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE") objclsPTaxSharesissuedincurrentyear.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTELIGIBLESHARESSELF") objclsPTaxSharesissuedincurrentyear.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());
			if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE") objclsPTaxSharesissuedincurrentyear.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());
			// These dates go through the same current-culture Convert.ToDateTime parsing as the
			// qualifying dates above.
			if (fname.ToUpper() == "EII5DATESELF") objclsPTaxSharesissuedincurrentyear.eii5dateself = Convert.ToDateTime(fvalue.Trim());
			if (fname.ToUpper() == "EII5DATESPOUSE") objclsPTaxSharesissuedincurrentyear.eii5datespouse = Convert.ToDateTime(fvalue.Trim());
		}
	}
}
