/*
 * Holds one client's foreign and other non-salary income figures for one tax year, mostly as
 * paired self and spouse values, and renders them as a run of self-closing XML elements for a
 * return. Callers reset the record with InitDatabaseField, fill it through the properties, then
 * call one builder method and place the returned text inside their own enclosing element. Builders
 * whose names end in 1 write both self and spouse attributes; the others write self attributes
 * only. The TaxYear argument switches whole elements and single attributes on or off. The two
 * DataTable overloads also append one trans-border element per table row through
 * TransBorderReliefInfoReturn, passing false for joint output and true for self-only output.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
	/// <summary>
	/// Every builder reads the current field values and returns a new string. Only the DataTable
	/// overloads for years after 2022 write back into the object: they turn null arrangement names
	/// and addresses into empty text and replace non-empty ones with their ChangeText result.
	/// </summary>
	public class clsPTaxForeignIncome
	{
		/// <summary>
		/// Identifies the client that the figures belong to. InitDatabaseField leaves this value
		/// and PTaxYearID untouched when it resets everything else.
		/// </summary>
		private int intClientID;
		/// <summary>
		/// Stored and returned only. The year gating in every builder comes from the TaxYear
		/// argument passed to that builder, not from this value, so the two can differ without any
		/// check.
		/// </summary>
		private int intPTaxYearID;
		/// <summary>
		/// Money amounts come in self/spouse pairs. Fields prefixed int are declared double like
		/// the dbl ones, so they keep fractions and print through double.ToString in the current
		/// culture. For example, 1234.5 prints as 1234.5 under a culture whose decimal separator is
		/// a point.
		/// </summary>
		private double intukdividendself;
		private double intukdividendspouse;
		private double intpensiongrossself;
		private double intpensiongrossspouse;
		private double inteudirtamtself;
		private double inteudirtamtspouse;
		private double dbleudirttaxself;
		private double dbleudirttaxspouse;
		private double dbleudirtwhtaxself;
		private double dbleudirtwhtaxspouse;
		private double inteuotherinterestamtself;
		private double inteuotherinterestamtspouse;
		private double dbleuotherinterestwhtaxself;
		private double dbleuotherinterestwhtaxspouse;
		private double dbleuotherinteresttaxself;
		private double dbleuotherinteresttaxspouse;
		private double intemploygrossself;
		private double intemploygrossspouse;
		private double dblemployforeigntaxself;
		private double dblemployforeigntaxspouse;
		private double inttransborderself;
		private double inttransborderspouse;
		private double intsubusdividendsself;
		private double intsubusdividendsspouse;
		private double intsubcandivsamtself;
		private double intsubcandivsamtspouse;
		private double intcanadiandivself;
		private double intcanadiandivspouse;
		private double intforeigntradenotaxself;
		private double intforeigntradenotaxspouse;
		private double intforeigntaxdedself;
		private double intforeigntaxdedspouse;
		private double intforeigntradetaxdedself;
		private double intforeigntradetaxdedspouse;
		private double intrentgrossself;
		private double intrentgrossspouse;
		private double intrentsexpensesself;
		private double intrentsexpensesspouse;
		private double intnetprofitrentself;
		private double intnetprofitrentspouse;
		private double dblrenttaxdedself;
		private double dblrenttaxdedspouse;
		private double intintgrossnotaxdedself;
		private double intintgrossnotaxdedspouse;
		private double intintgrosstaxdedself;
		private double intintgrosstaxdedspouse;
		private double dblintaxdedself;
		private double dblintaxdedspouse;
		private double dblirishtaxdedencashself;
		private double dblirishtaxdedencashspouse;
		private string strspouselp;
		private string strspouseoffsh;
		private string strspouseothoffshprd;
		private string strspouseforeignacct;
		/// <summary>
		/// Counts of let properties are whole numbers. Like the money fields, they appear in
		/// ForeignRents only when greater than zero, so a count of 0 is left out rather than
		/// written as 0.
		/// </summary>
		private int intnoforpropsletself;
		private int intnoforpropsletspouse;
		private double dbladditionaldtrself;
		private double dbladditionaldtrspouse;
		private double dblpensiontaxself;
		private double dblpensiontaxspouse;
		private double dblstatepensionself;
		private double dblstatepensionspouse;
		private double dblotherpensionself;
		private double dblotherpensionspouse;
		private double dbleudirtamtlowself;
		private double dbleudirtamtlowspouse;
		private double dbleudirttaxlowself;
		private double dbleudirttaxlowspouse;
		private double dbleudirtwhtaxlowself;
		private double dbleudirtwhtaxlowspouse;
		private double dblrentsinterestself;
		private double dblrentsinterestspouse;
		private string strdetailsourcedtrself;
		private string strdetailsourcedtrspouse;
		private double dblrentallowancesself;
		private double dblrentallowancesspouse;
		private double dblrentslossesself;
		private double dblrentslossesspouse;
		private double dblintgrossothernotaxdedself;
		private double dblintgrossothernotaxdedspouse;
		private double dblintgrossothertaxdedself;
		private double dblintgrossothertaxdedspouse;
		private double dblintaxdedotherself;
		private double dblintaxdedotherspouse;
		private double dblrentsthisyearslossesself;
		private double dblrentsthisyearslossesspouse;
		private double dblrentslossescarriedforwardself;
		private double dblrentslossescarriedforwardspouse;
		/// <summary>
		/// These pairs are written inside EUDepositInterest only by the TaxYear-aware builders. The
		/// early pair appears from 2011 onward; the late pair appears only for 2011 and 2012. For
		/// 2013 and later, positive late values are therefore dropped from the output.
		/// </summary>
		private double dblnoneudirtearlyamtself;
		private double dblnoneudirtearlyamtspouse;
		private double dblnoneuearlyforeigntaxself;
		private double dblnoneuearlyforeigntaxspouse;
		private double dblnoneudirtlateamtself;
		private double dblnoneudirtlateamtspouse;
		private double dblnoneulateforeigntaxself;
		private double dblnoneulateforeigntaxspouse;
		/// <summary>
		/// Plain integer and text fields with no reset rule beyond InitDatabaseField, which sets
		/// the integers to 0 and the strings to empty text.
		/// </summary>
		private int intsrcOfIncomeFrgnTax;
		private int intsrcOfIncomeFrgnTaxSpouse;
		private string strsrcOfIncomeOther;
		private string strsrcOfIncomeOtherSpouse;
		/// <summary>
		/// The UK deposit interest, UK other interest and other UK income pairs feed the
		/// UKDepositInterest, UKOtherInterest and OtherUKIncRoyAnnDiv elements. The year-aware
		/// builders emit those elements only from 2016, and the DataTable overloads stop emitting
		/// UKDepositInterest again from 2025.
		/// </summary>
		private double dblukdepintself;
		private double dblukdepintspouse;
		private double dblukothintself;
		private double dblukothintspouse;
		private double dblotherukincself;
		private double dblotherukincspouse;
		/// <summary>
		/// Country, employer and reference text per person. The trans-border elements built by
		/// TransBorderReliefInfoReturn take the values with these names from columns of each
		/// DataTable row, not from these fields.
		/// </summary>
		private string strcountryself;
		private string strcountryspouse;
		private string stremployernameaddressself;
		private string stremployernameaddressspouse;
		private string stremployertaxrefnoself;
		private string stremployertaxrefnospouse;
		private string strindividualtaxrefnoself;
		private string strindividualtaxrefnospouse;
		private double dblamountforeigntaxself;
		private double dblamountforeigntaxspouse;
		private double dblnumberweeksworkedself;
		private double dblnumberweeksworkedspouse;
		/// <summary>
		/// Written into ForeignEmployment only when the TaxYear argument is after 2020 and the
		/// value is positive. In the joint builders, the pair sits between the self and spouse
		/// trans-border figures.
		/// </summary>
		private double dblemploygrossnotaxself;
		private double dblemploygrossnotaxspouse;
		/// <summary>
		/// Relief claimed goes with the pension figures. For tax years after 2022, a positive value
		/// is written as is. A zero is still written as 0 whenever that person has a positive state
		/// or other pension.
		/// </summary>
		private double dblreliefclaimedself;
		private double dblreliefclaimedspouse;
		/// <summary>
		/// Whole-number country code for the pension. It is written unchanged when greater than
		/// zero; no lookup happens in this class, unlike the trans-border countries, which are
		/// converted from text.
		/// </summary>
		private int intpensionpaidcountryself;
		private int intpensionpaidcountryspouse;
		private string strnameOfFPArrangeself;
		private string strnameOfFPArrangespouse;
		private string strnameAddressOfFPArrangeself;
		private string strnameAddressOfFPArrangespouse;
		/// <summary>
		/// A date equal to DateTime.MinValue counts as no date and is left out of the XML. MinValue
		/// is what Convert.ToDateTime(null) returns and what InitDatabaseField stores.
		/// </summary>
		private DateTime dtdateOfFPArrangeself;
		private DateTime dtdateOfFPArrangespouse;
		/// <summary>
		/// Lump-sum amounts for the pension arrangement. Once any name, address or date of that
		/// person's arrangement is present, they are written even when zero. Otherwise they are
		/// written only when positive.
		/// </summary>
		private double dblamLump23self;
		private double dblamLump23spouse;
		private double dbltaxFreeself;
		private double dbltaxFreespouse;
		private double dblamLumpExcessself;
		private double dblamLumpExcessspouse;
		private double dblchargeCaseIIIStandardself;
		private double dblchargeCaseIIIStandardspouse;
		private double dblchargeCaseIIIHigherself;
		private double dblchargeCaseIIIHigherspouse;
		/// <summary>
		/// Split-year answers are matched against YES after Trim and ToUpper. So "yes", " Yes " and
		/// "YES" give true, and anything else, including an empty string, gives false. They must
		/// not be null when a DataTable builder runs for 2025 or later, because Trim is called on
		/// them directly.
		/// </summary>
		private string strclaimingsplityeartreatmentthisyearself;
		private string strclaimingsplityeartreatmentthisyearspouse;
		private string strsplityeartreatmentarrivedthisyearself;
		private string strsplityeartreatmentarrivedthisyearspouse;
		private DateTime dtsplityeartreatmentarriveddatethisyearself;
		private DateTime dtsplityeartreatmentarriveddatethisyearspouse;
		private string strsplityeartreatmentdepartedthisyearself;
		private string strsplityeartreatmentdepartedthisyearspouse;
		private DateTime dtsplityeartreatmentdeparteddatethisyearself;
		private DateTime dtsplityeartreatmentdeparteddatethisyearspouse;
		private string strsplityeartreatmentresidentinirelandnextyearself;
		private string strsplityeartreatmentresidentinirelandnextyearspouse;
		/// <summary>
		/// Every property below is a direct get/set over its backing field, with no validation,
		/// rounding or conversion. Negatives, nulls and DateTime.MinValue are stored exactly as
		/// given, and the meaning of such values is decided only when a builder reads them.
		/// </summary>
		public int ClientID
		{
			get
			{
				return intClientID;
			}
			set
			{
				intClientID = value;
			}
		}

		public int PTaxYearID
		{
			get
			{
				return intPTaxYearID;
			}
			set
			{
				intPTaxYearID = value;
			}
		}

		/// <summary>
		/// Setting a money property to 0 or a negative value makes every builder omit that
		/// attribute, because almost all tests are strictly greater than zero. The exceptions are
		/// the lump-sum and trans-border amounts, which are written at zero once their identifying
		/// details are present.
		/// </summary>
		public double ukdividendself
		{
			get
			{
				return intukdividendself;
			}
			set
			{
				intukdividendself = value;
			}
		}

		public double ukdividendspouse
		{
			get
			{
				return intukdividendspouse;
			}
			set
			{
				intukdividendspouse = value;
			}
		}

		/// <summary>
		/// Only the two 2007 builders write this pension figure. The 2009 and later builders
		/// describe pensions through otherpension, statepension and, after 2022, relief and country
		/// attributes instead.
		/// </summary>
		public double pensiongrossself
		{
			get
			{
				return intpensiongrossself;
			}
			set
			{
				intpensiongrossself = value;
			}
		}

		public double pensiongrossspouse
		{
			get
			{
				return intpensiongrossspouse;
			}
			set
			{
				intpensiongrossspouse = value;
			}
		}

		/// <summary>
		/// Read by every builder. In the 2007 layouts it opens the EUDepositInterest element; from
		/// the 2009 layout onward, the low-rate amount opens the element and this value follows as
		/// an ordinary attribute.
		/// </summary>
		public double eudirtamtself
		{
			get
			{
				return inteudirtamtself;
			}
			set
			{
				inteudirtamtself = value;
			}
		}

		public double eudirtamtspouse
		{
			get
			{
				return inteudirtamtspouse;
			}
			set
			{
				inteudirtamtspouse = value;
			}
		}

		public double eudirttaxself
		{
			get
			{
				return dbleudirttaxself;
			}
			set
			{
				dbleudirttaxself = value;
			}
		}

		public double eudirttaxspouse
		{
			get
			{
				return dbleudirttaxspouse;
			}
			set
			{
				dbleudirttaxspouse = value;
			}
		}

		public double eudirtwhtaxself
		{
			get
			{
				return dbleudirtwhtaxself;
			}
			set
			{
				dbleudirtwhtaxself = value;
			}
		}

		public double eudirtwhtaxspouse
		{
			get
			{
				return dbleudirtwhtaxspouse;
			}
			set
			{
				dbleudirtwhtaxspouse = value;
			}
		}

		public double euotherinterestamtself
		{
			get
			{
				return inteuotherinterestamtself;
			}
			set
			{
				inteuotherinterestamtself = value;
			}
		}

		public double euotherinterestamtspouse
		{
			get
			{
				return inteuotherinterestamtspouse;
			}
			set
			{
				inteuotherinterestamtspouse = value;
			}
		}

		public double euotherinterestwhtaxself
		{
			get
			{
				return dbleuotherinterestwhtaxself;
			}
			set
			{
				dbleuotherinterestwhtaxself = value;
			}
		}

		public double euotherinterestwhtaxspouse
		{
			get
			{
				return dbleuotherinterestwhtaxspouse;
			}
			set
			{
				dbleuotherinterestwhtaxspouse = value;
			}
		}

		public double euotherinteresttaxself
		{
			get
			{
				return dbleuotherinteresttaxself;
			}
			set
			{
				dbleuotherinteresttaxself = value;
			}
		}

		public double euotherinteresttaxspouse
		{
			get
			{
				return dbleuotherinteresttaxspouse;
			}
			set
			{
				dbleuotherinteresttaxspouse = value;
			}
		}

		public double employgrossself
		{
			get
			{
				return intemploygrossself;
			}
			set
			{
				intemploygrossself = value;
			}
		}

		public double employgrossspouse
		{
			get
			{
				return intemploygrossspouse;
			}
			set
			{
				intemploygrossspouse = value;
			}
		}

		public double employforeigntaxself
		{
			get
			{
				return dblemployforeigntaxself;
			}
			set
			{
				dblemployforeigntaxself = value;
			}
		}

		public double employforeigntaxspouse
		{
			get
			{
				return dblemployforeigntaxspouse;
			}
			set
			{
				dblemployforeigntaxspouse = value;
			}
		}

		public double transborderself
		{
			get
			{
				return inttransborderself;
			}
			set
			{
				inttransborderself = value;
			}
		}

		public double transborderspouse
		{
			get
			{
				return inttransborderspouse;
			}
			set
			{
				inttransborderspouse = value;
			}
		}

		public double subusdividendsself
		{
			get
			{
				return intsubusdividendsself;
			}
			set
			{
				intsubusdividendsself = value;
			}
		}

		public double subusdividendsspouse
		{
			get
			{
				return intsubusdividendsspouse;
			}
			set
			{
				intsubusdividendsspouse = value;
			}
		}

		public double subcandivsamtself
		{
			get
			{
				return intsubcandivsamtself;
			}
			set
			{
				intsubcandivsamtself = value;
			}
		}

		public double subcandivsamtspouse
		{
			get
			{
				return intsubcandivsamtspouse;
			}
			set
			{
				intsubcandivsamtspouse = value;
			}
		}

		public double canadiandivself
		{
			get
			{
				return intcanadiandivself;
			}
			set
			{
				intcanadiandivself = value;
			}
		}

		public double canadiandivspouse
		{
			get
			{
				return intcanadiandivspouse;
			}
			set
			{
				intcanadiandivspouse = value;
			}
		}

		public double foreigntradenotaxself
		{
			get
			{
				return intforeigntradenotaxself;
			}
			set
			{
				intforeigntradenotaxself = value;
			}
		}

		public double foreigntradenotaxspouse
		{
			get
			{
				return intforeigntradenotaxspouse;
			}
			set
			{
				intforeigntradenotaxspouse = value;
			}
		}

		public double foreigntaxdedself
		{
			get
			{
				return intforeigntaxdedself;
			}
			set
			{
				intforeigntaxdedself = value;
			}
		}

		public double foreigntaxdedspouse
		{
			get
			{
				return intforeigntaxdedspouse;
			}
			set
			{
				intforeigntaxdedspouse = value;
			}
		}

		public double foreigntradetaxdedself
		{
			get
			{
				return intforeigntradetaxdedself;
			}
			set
			{
				intforeigntradetaxdedself = value;
			}
		}

		public double foreigntradetaxdedspouse
		{
			get
			{
				return intforeigntradetaxdedspouse;
			}
			set
			{
				intforeigntradetaxdedspouse = value;
			}
		}

		public double rentgrossself
		{
			get
			{
				return intrentgrossself;
			}
			set
			{
				intrentgrossself = value;
			}
		}

		public double rentgrossspouse
		{
			get
			{
				return intrentgrossspouse;
			}
			set
			{
				intrentgrossspouse = value;
			}
		}

		public double rentsexpensesself
		{
			get
			{
				return intrentsexpensesself;
			}
			set
			{
				intrentsexpensesself = value;
			}
		}

		public double rentsexpensesspouse
		{
			get
			{
				return intrentsexpensesspouse;
			}
			set
			{
				intrentsexpensesspouse = value;
			}
		}

		public double netprofitrentself
		{
			get
			{
				return intnetprofitrentself;
			}
			set
			{
				intnetprofitrentself = value;
			}
		}

		public double netprofitrentspouse
		{
			get
			{
				return intnetprofitrentspouse;
			}
			set
			{
				intnetprofitrentspouse = value;
			}
		}

		public double renttaxdedself
		{
			get
			{
				return dblrenttaxdedself;
			}
			set
			{
				dblrenttaxdedself = value;
			}
		}

		public double renttaxdedspouse
		{
			get
			{
				return dblrenttaxdedspouse;
			}
			set
			{
				dblrenttaxdedspouse = value;
			}
		}

		public double intgrossnotaxdedself
		{
			get
			{
				return intintgrossnotaxdedself;
			}
			set
			{
				intintgrossnotaxdedself = value;
			}
		}

		public double intgrossnotaxdedspouse
		{
			get
			{
				return intintgrossnotaxdedspouse;
			}
			set
			{
				intintgrossnotaxdedspouse = value;
			}
		}

		public double intgrosstaxdedself
		{
			get
			{
				return intintgrosstaxdedself;
			}
			set
			{
				intintgrosstaxdedself = value;
			}
		}

		public double intgrosstaxdedspouse
		{
			get
			{
				return intintgrosstaxdedspouse;
			}
			set
			{
				intintgrosstaxdedspouse = value;
			}
		}

		public double intaxdedself
		{
			get
			{
				return dblintaxdedself;
			}
			set
			{
				dblintaxdedself = value;
			}
		}

		public double intaxdedspouse
		{
			get
			{
				return dblintaxdedspouse;
			}
			set
			{
				dblintaxdedspouse = value;
			}
		}

		public double irishtaxdedencashself
		{
			get
			{
				return dblirishtaxdedencashself;
			}
			set
			{
				dblirishtaxdedencashself = value;
			}
		}

		public double irishtaxdedencashspouse
		{
			get
			{
				return dblirishtaxdedencashspouse;
			}
			set
			{
				dblirishtaxdedencashspouse = value;
			}
		}

		public string spouselp
		{
			get
			{
				return strspouselp;
			}
			set
			{
				strspouselp = value;
			}
		}

		public string spouseoffsh
		{
			get
			{
				return strspouseoffsh;
			}
			set
			{
				strspouseoffsh = value;
			}
		}

		public string spouseothoffshprd
		{
			get
			{
				return strspouseothoffshprd;
			}
			set
			{
				strspouseothoffshprd = value;
			}
		}

		public string spouseforeignacct
		{
			get
			{
				return strspouseforeignacct;
			}
			set
			{
				strspouseforeignacct = value;
			}
		}

		public int noforpropsletself
		{
			get
			{
				return intnoforpropsletself;
			}
			set
			{
				intnoforpropsletself = value;
			}
		}

		public int noforpropsletspouse
		{
			get
			{
				return intnoforpropsletspouse;
			}
			set
			{
				intnoforpropsletspouse = value;
			}
		}

		public double additionaldtrself
		{
			get
			{
				return dbladditionaldtrself;
			}
			set
			{
				dbladditionaldtrself = value;
			}
		}

		public double additionaldtrspouse
		{
			get
			{
				return dbladditionaldtrspouse;
			}
			set
			{
				dbladditionaldtrspouse = value;
			}
		}

		public double pensiontaxself
		{
			get
			{
				return dblpensiontaxself;
			}
			set
			{
				dblpensiontaxself = value;
			}
		}

		public double pensiontaxspouse
		{
			get
			{
				return dblpensiontaxspouse;
			}
			set
			{
				dblpensiontaxspouse = value;
			}
		}

		/// <summary>
		/// Drives the Pension element from the 2009 layout onward. For years after 2022, a positive
		/// state pension also forces otherpension and reliefclaimed attributes to appear with the
		/// value 0 when those are not positive.
		/// </summary>
		public double statepensionself
		{
			get
			{
				return dblstatepensionself;
			}
			set
			{
				dblstatepensionself = value;
			}
		}

		public double statepensionspouse
		{
			get
			{
				return dblstatepensionspouse;
			}
			set
			{
				dblstatepensionspouse = value;
			}
		}

		public double otherpensionself
		{
			get
			{
				return dblotherpensionself;
			}
			set
			{
				dblotherpensionself = value;
			}
		}

		public double otherpensionspouse
		{
			get
			{
				return dblotherpensionspouse;
			}
			set
			{
				dblotherpensionspouse = value;
			}
		}

		/// <summary>
		/// Opens the EUDepositInterest element in the 2009 and later layouts. When it is not
		/// positive, the element starts as a bare tag and the remaining attributes follow after it.
		/// </summary>
		public double eudirtamtlowself
		{
			get
			{
				return dbleudirtamtlowself;
			}
			set
			{
				dbleudirtamtlowself = value;
			}
		}

		public double eudirtamtlowspouse
		{
			get
			{
				return dbleudirtamtlowspouse;
			}
			set
			{
				dbleudirtamtlowspouse = value;
			}
		}

		public double eudirttaxlowself
		{
			get
			{
				return dbleudirttaxlowself;
			}
			set
			{
				dbleudirttaxlowself = value;
			}
		}

		public double eudirttaxlowspouse
		{
			get
			{
				return dbleudirttaxlowspouse;
			}
			set
			{
				dbleudirttaxlowspouse = value;
			}
		}

		public double eudirtwhtaxlowself
		{
			get
			{
				return dbleudirtwhtaxlowself;
			}
			set
			{
				dbleudirtwhtaxlowself = value;
			}
		}

		public double eudirtwhtaxlowspouse
		{
			get
			{
				return dbleudirtwhtaxlowspouse;
			}
			set
			{
				dbleudirtwhtaxlowspouse = value;
			}
		}

		/// <summary>
		/// Written inside ForeignRents by the 2009 and later builders only. It sits between the
		/// expenses and the rent tax figures.
		/// </summary>
		public double rentsinterestself
		{
			get
			{
				return dblrentsinterestself;
			}
			set
			{
				dblrentsinterestself = value;
			}
		}

		public double rentsinterestspouse
		{
			get
			{
				return dblrentsinterestspouse;
			}
			set
			{
				dblrentsinterestspouse = value;
			}
		}

		public string detailsourcedtrself
		{
			get
			{
				return strdetailsourcedtrself;
			}
			set
			{
				strdetailsourcedtrself = value;
			}
		}

		public string detailsourcedtrspouse
		{
			get
			{
				return strdetailsourcedtrspouse;
			}
			set
			{
				strdetailsourcedtrspouse = value;
			}
		}

		/// <summary>
		/// Written only by the TaxYear-aware builders, in every year they handle. It is placed
		/// between the letting counts and the gross rent.
		/// </summary>
		public double rentallowancesself
		{
			get
			{
				return dblrentallowancesself;
			}
			set
			{
				dblrentallowancesself = value;
			}
		}

		public double rentallowancesspouse
		{
			get
			{
				return dblrentallowancesspouse;
			}
			set
			{
				dblrentallowancesspouse = value;
			}
		}

		public double rentslossesself
		{
			get
			{
				return dblrentslossesself;
			}
			set
			{
				dblrentslossesself = value;
			}
		}

		public double rentslossesspouse
		{
			get
			{
				return dblrentslossesspouse;
			}
			set
			{
				dblrentslossesspouse = value;
			}
		}

		/// <summary>
		/// Written inside IntRoyaltiesAnnuities only when the TaxYear argument is greater than
		/// 2010. The attribute order is the no-tax amount, then the taxed amount, then the tax
		/// deducted.
		/// </summary>
		public double intgrossothernotaxdedself
		{
			get
			{
				return dblintgrossothernotaxdedself;
			}
			set
			{
				dblintgrossothernotaxdedself = value;
			}
		}

		public double intgrossothernotaxdedspouse
		{
			get
			{
				return dblintgrossothernotaxdedspouse;
			}
			set
			{
				dblintgrossothernotaxdedspouse = value;
			}
		}

		public double intgrossothertaxdedself
		{
			get
			{
				return dblintgrossothertaxdedself;
			}
			set
			{
				dblintgrossothertaxdedself = value;
			}
		}

		public double intgrossothertaxdedspouse
		{
			get
			{
				return dblintgrossothertaxdedspouse;
			}
			set
			{
				dblintgrossothertaxdedspouse = value;
			}
		}

		public double intaxdedotherself
		{
			get
			{
				return dblintaxdedotherself;
			}
			set
			{
				dblintaxdedotherself = value;
			}
		}

		public double intaxdedotherspouse
		{
			get
			{
				return dblintaxdedotherspouse;
			}
			set
			{
				dblintaxdedotherspouse = value;
			}
		}

		/// <summary>
		/// Written inside ForeignRents only from tax year 2012, after the general rents losses and
		/// before the rent tax deducted.
		/// </summary>
		public double rentsthisyearslossesself
		{
			get
			{
				return dblrentsthisyearslossesself;
			}
			set
			{
				dblrentsthisyearslossesself = value;
			}
		}

		public double rentsthisyearslossesspouse
		{
			get
			{
				return dblrentsthisyearslossesspouse;
			}
			set
			{
				dblrentsthisyearslossesspouse = value;
			}
		}

		public double rentslossescarriedforwardself
		{
			get
			{
				return dblrentslossescarriedforwardself;
			}
			set
			{
				dblrentslossescarriedforwardself = value;
			}
		}

		public double rentslossescarriedforwardspouse
		{
			get
			{
				return dblrentslossescarriedforwardspouse;
			}
			set
			{
				dblrentslossescarriedforwardspouse = value;
			}
		}

		public double noneudirtearlyamtself
		{
			get
			{
				return dblnoneudirtearlyamtself;
			}
			set
			{
				dblnoneudirtearlyamtself = value;
			}
		}

		public double noneudirtearlyamtspouse
		{
			get
			{
				return dblnoneudirtearlyamtspouse;
			}
			set
			{
				dblnoneudirtearlyamtspouse = value;
			}
		}

		public double noneuearlyforeigntaxself
		{
			get
			{
				return dblnoneuearlyforeigntaxself;
			}
			set
			{
				dblnoneuearlyforeigntaxself = value;
			}
		}

		public double noneuearlyforeigntaxspouse
		{
			get
			{
				return dblnoneuearlyforeigntaxspouse;
			}
			set
			{
				dblnoneuearlyforeigntaxspouse = value;
			}
		}

		public double noneudirtlateamtself
		{
			get
			{
				return dblnoneudirtlateamtself;
			}
			set
			{
				dblnoneudirtlateamtself = value;
			}
		}

		public double noneudirtlateamtspouse
		{
			get
			{
				return dblnoneudirtlateamtspouse;
			}
			set
			{
				dblnoneudirtlateamtspouse = value;
			}
		}

		public double noneulateforeigntaxself
		{
			get
			{
				return dblnoneulateforeigntaxself;
			}
			set
			{
				dblnoneulateforeigntaxself = value;
			}
		}

		public double noneulateforeigntaxspouse
		{
			get
			{
				return dblnoneulateforeigntaxspouse;
			}
			set
			{
				dblnoneulateforeigntaxspouse = value;
			}
		}

		public int srcOfIncomeFrgnTax
		{
			get
			{
				return intsrcOfIncomeFrgnTax;
			}
			set
			{
				intsrcOfIncomeFrgnTax = value;
			}
		}

		public int srcOfIncomeFrgnTaxSpouse
		{
			get
			{
				return intsrcOfIncomeFrgnTaxSpouse;
			}
			set
			{
				intsrcOfIncomeFrgnTaxSpouse = value;
			}
		}

		public string srcOfIncomeOther
		{
			get
			{
				return strsrcOfIncomeOther;
			}
			set
			{
				strsrcOfIncomeOther = value;
			}
		}

		public string srcOfIncomeOtherSpouse
		{
			get
			{
				return strsrcOfIncomeOtherSpouse;
			}
			set
			{
				strsrcOfIncomeOtherSpouse = value;
			}
		}

		public double ukdepintself
		{
			get
			{
				return dblukdepintself;
			}
			set
			{
				dblukdepintself = value;
			}
		}

		public double ukdepintspouse
		{
			get
			{
				return dblukdepintspouse;
			}
			set
			{
				dblukdepintspouse = value;
			}
		}

		public double ukothintself
		{
			get
			{
				return dblukothintself;
			}
			set
			{
				dblukothintself = value;
			}
		}

		public double ukothintspouse
		{
			get
			{
				return dblukothintspouse;
			}
			set
			{
				dblukothintspouse = value;
			}
		}

		public double otherukincself
		{
			get
			{
				return dblotherukincself;
			}
			set
			{
				dblotherukincself = value;
			}
		}

		public double otherukincspouse
		{
			get
			{
				return dblotherukincspouse;
			}
			set
			{
				dblotherukincspouse = value;
			}
		}

		public string countryself
		{
			get
			{
				return strcountryself;
			}
			set
			{
				strcountryself = value;
			}
		}

		public string countryspouse
		{
			get
			{
				return strcountryspouse;
			}
			set
			{
				strcountryspouse = value;
			}
		}

		public string employernameaddressself
		{
			get
			{
				return stremployernameaddressself;
			}
			set
			{
				stremployernameaddressself = value;
			}
		}

		public string employernameaddressspouse
		{
			get
			{
				return stremployernameaddressspouse;
			}
			set
			{
				stremployernameaddressspouse = value;
			}
		}

		public string employertaxrefnoself
		{
			get
			{
				return stremployertaxrefnoself;
			}
			set
			{
				stremployertaxrefnoself = value;
			}
		}

		public string employertaxrefnospouse
		{
			get
			{
				return stremployertaxrefnospouse;
			}
			set
			{
				stremployertaxrefnospouse = value;
			}
		}

		public string individualtaxrefnoself
		{
			get
			{
				return strindividualtaxrefnoself;
			}
			set
			{
				strindividualtaxrefnoself = value;
			}
		}

		public string individualtaxrefnospouse
		{
			get
			{
				return strindividualtaxrefnospouse;
			}
			set
			{
				strindividualtaxrefnospouse = value;
			}
		}

		public double amountforeigntaxself
		{
			get
			{
				return dblamountforeigntaxself;
			}
			set
			{
				dblamountforeigntaxself = value;
			}
		}

		public double amountforeigntaxspouse
		{
			get
			{
				return dblamountforeigntaxspouse;
			}
			set
			{
				dblamountforeigntaxspouse = value;
			}
		}

		public double numberweeksworkedself
		{
			get
			{
				return dblnumberweeksworkedself;
			}
			set
			{
				dblnumberweeksworkedself = value;
			}
		}

		public double numberweeksworkedspouse
		{
			get
			{
				return dblnumberweeksworkedspouse;
			}
			set
			{
				dblnumberweeksworkedspouse = value;
			}
		}

		public double employgrossnotaxself
		{
			get
			{
				return dblemploygrossnotaxself;
			}
			set
			{
				dblemploygrossnotaxself = value;
			}
		}

		public double employgrossnotaxspouse
		{
			get
			{
				return dblemploygrossnotaxspouse;
			}
			set
			{
				dblemploygrossnotaxspouse = value;
			}
		}

		public double reliefclaimedself
		{
			get
			{
				return dblreliefclaimedself;
			}
			set
			{
				dblreliefclaimedself = value;
			}
		}

		public double reliefclaimedspouse
		{
			get
			{
				return dblreliefclaimedspouse;
			}
			set
			{
				dblreliefclaimedspouse = value;
			}
		}

		public int pensionpaidcountryself
		{
			get
			{
				return intpensionpaidcountryself;
			}
			set
			{
				intpensionpaidcountryself = value;
			}
		}

		public int pensionpaidcountryspouse
		{
			get
			{
				return intpensionpaidcountryspouse;
			}
			set
			{
				intpensionpaidcountryspouse = value;
			}
		}

		/// <summary>
		/// The DataTable builders for years after 2022 may change this value. Null becomes an empty
		/// string, and non-empty text is replaced by GlobalFunction.ChangeText applied to its
		/// trimmed form, so reading it back after a build can give different text.
		/// </summary>
		public string nameOfFPArrangeself
		{
			get
			{
				return strnameOfFPArrangeself;
			}
			set
			{
				strnameOfFPArrangeself = value;
			}
		}

		public string nameOfFPArrangespouse
		{
			get
			{
				return strnameOfFPArrangespouse;
			}
			set
			{
				strnameOfFPArrangespouse = value;
			}
		}

		public string nameAddressOfFPArrangeself
		{
			get
			{
				return strnameAddressOfFPArrangeself;
			}
			set
			{
				strnameAddressOfFPArrangeself = value;
			}
		}

		public string nameAddressOfFPArrangespouse
		{
			get
			{
				return strnameAddressOfFPArrangespouse;
			}
			set
			{
				strnameAddressOfFPArrangespouse = value;
			}
		}

		/// <summary>
		/// Assign DateTime.MinValue to mean no date. Any other value is written with
		/// ToShortDateString, so it appears in the current culture's short date format rather than
		/// in a fixed format.
		/// </summary>
		public DateTime dateOfFPArrangeself
		{
			get
			{
				return dtdateOfFPArrangeself;
			}
			set
			{
				dtdateOfFPArrangeself = value;
			}
		}

		public DateTime dateOfFPArrangespouse
		{
			get
			{
				return dtdateOfFPArrangespouse;
			}
			set
			{
				dtdateOfFPArrangespouse = value;
			}
		}

		public double amLump23self
		{
			get
			{
				return dblamLump23self;
			}
			set
			{
				dblamLump23self = value;
			}
		}

		public double amLump23spouse
		{
			get
			{
				return dblamLump23spouse;
			}
			set
			{
				dblamLump23spouse = value;
			}
		}

		public double taxFreeself
		{
			get
			{
				return dbltaxFreeself;
			}
			set
			{
				dbltaxFreeself = value;
			}
		}

		public double taxFreespouse
		{
			get
			{
				return dbltaxFreespouse;
			}
			set
			{
				dbltaxFreespouse = value;
			}
		}

		public double amLumpExcessself
		{
			get
			{
				return dblamLumpExcessself;
			}
			set
			{
				dblamLumpExcessself = value;
			}
		}

		public double amLumpExcessspouse
		{
			get
			{
				return dblamLumpExcessspouse;
			}
			set
			{
				dblamLumpExcessspouse = value;
			}
		}

		public double chargeCaseIIIStandardself
		{
			get
			{
				return dblchargeCaseIIIStandardself;
			}
			set
			{
				dblchargeCaseIIIStandardself = value;
			}
		}

		public double chargeCaseIIIStandardspouse
		{
			get
			{
				return dblchargeCaseIIIStandardspouse;
			}
			set
			{
				dblchargeCaseIIIStandardspouse = value;
			}
		}

		public double chargeCaseIIIHigherself
		{
			get
			{
				return dblchargeCaseIIIHigherself;
			}
			set
			{
				dblchargeCaseIIIHigherself = value;
			}
		}

		public double chargeCaseIIIHigherspouse
		{
			get
			{
				return dblchargeCaseIIIHigherspouse;
			}
			set
			{
				dblchargeCaseIIIHigherspouse = value;
			}
		}

		/// <summary>
		/// For 2025 and later, the DataTable builders always write this flag as true or false and
		/// never omit it. An empty value therefore produces false rather than a missing attribute.
		/// </summary>
		public string claimingsplityeartreatmentthisyearself
		{
			get
			{
				return strclaimingsplityeartreatmentthisyearself;
			}
			set
			{
				strclaimingsplityeartreatmentthisyearself = value;
			}
		}

		public string claimingsplityeartreatmentthisyearspouse
		{
			get
			{
				return strclaimingsplityeartreatmentthisyearspouse;
			}
			set
			{
				strclaimingsplityeartreatmentthisyearspouse = value;
			}
		}

		public string splityeartreatmentarrivedthisyearself
		{
			get
			{
				return strsplityeartreatmentarrivedthisyearself;
			}
			set
			{
				strsplityeartreatmentarrivedthisyearself = value;
			}
		}

		public string splityeartreatmentarrivedthisyearspouse
		{
			get
			{
				return strsplityeartreatmentarrivedthisyearspouse;
			}
			set
			{
				strsplityeartreatmentarrivedthisyearspouse = value;
			}
		}

		public DateTime splityeartreatmentarriveddatethisyearself
		{
			get
			{
				return dtsplityeartreatmentarriveddatethisyearself;
			}
			set
			{
				dtsplityeartreatmentarriveddatethisyearself = value;
			}
		}

		public DateTime splityeartreatmentarriveddatethisyearspouse
		{
			get
			{
				return dtsplityeartreatmentarriveddatethisyearspouse;
			}
			set
			{
				dtsplityeartreatmentarriveddatethisyearspouse = value;
			}
		}

		public string splityeartreatmentdepartedthisyearself
		{
			get
			{
				return strsplityeartreatmentdepartedthisyearself;
			}
			set
			{
				strsplityeartreatmentdepartedthisyearself = value;
			}
		}

		public string splityeartreatmentdepartedthisyearspouse
		{
			get
			{
				return strsplityeartreatmentdepartedthisyearspouse;
			}
			set
			{
				strsplityeartreatmentdepartedthisyearspouse = value;
			}
		}

		public DateTime splityeartreatmentdeparteddatethisyearself
		{
			get
			{
				return dtsplityeartreatmentdeparteddatethisyearself;
			}
			set
			{
				dtsplityeartreatmentdeparteddatethisyearself = value;
			}
		}

		public DateTime splityeartreatmentdeparteddatethisyearspouse
		{
			get
			{
				return dtsplityeartreatmentdeparteddatethisyearspouse;
			}
			set
			{
				dtsplityeartreatmentdeparteddatethisyearspouse = value;
			}
		}

		public string splityeartreatmentresidentinirelandnextyearself
		{
			get
			{
				return strsplityeartreatmentresidentinirelandnextyearself;
			}
			set
			{
				strsplityeartreatmentresidentinirelandnextyearself = value;
			}
		}

		public string splityeartreatmentresidentinirelandnextyearspouse
		{
			get
			{
				return strsplityeartreatmentresidentinirelandnextyearspouse;
			}
			set
			{
				strsplityeartreatmentresidentinirelandnextyearspouse = value;
			}
		}

		/// <summary>
		/// Resets every income field to its empty state: numbers to 0, strings to empty text and
		/// dates to DateTime.MinValue, which the builders treat as absent. ClientID and PTaxYearID
		/// keep their values. Running it before filling a record matters for the 2025 split-year
		/// path, whose Trim calls need non-null strings.
		/// </summary>
		public void InitDatabaseField()
		{
			// After this reset every builder still writes each of its elements, but as tags with
			// no attributes. For example, the self-only 2007 builder starts its result with "
			// <Dividends/> <Pension/> <EUDepositInterest />".
			intukdividendself = 0;
			intukdividendspouse = 0;
			intpensiongrossself = 0;
			intpensiongrossspouse = 0;
			inteudirtamtself = 0;
			inteudirtamtspouse = 0;
			dbleudirttaxself = 0;
			dbleudirttaxspouse = 0;
			dbleudirtwhtaxself = 0;
			dbleudirtwhtaxspouse = 0;
			inteuotherinterestamtself = 0;
			inteuotherinterestamtspouse = 0;
			dbleuotherinterestwhtaxself = 0;
			dbleuotherinterestwhtaxspouse = 0;
			dbleuotherinteresttaxself = 0;
			dbleuotherinteresttaxspouse = 0;
			intemploygrossself = 0;
			intemploygrossspouse = 0;
			dblemployforeigntaxself = 0;
			dblemployforeigntaxspouse = 0;
			inttransborderself = 0;
			inttransborderspouse = 0;
			intsubusdividendsself = 0;
			intsubusdividendsspouse = 0;
			intsubcandivsamtself = 0;
			intsubcandivsamtspouse = 0;
			intcanadiandivself = 0;
			intcanadiandivspouse = 0;
			intforeigntradenotaxself = 0;
			intforeigntradenotaxspouse = 0;
			intforeigntaxdedself = 0;
			intforeigntaxdedspouse = 0;
			intforeigntradetaxdedself = 0;
			intforeigntradetaxdedspouse = 0;
			intrentgrossself = 0;
			intrentgrossspouse = 0;
			intrentsexpensesself = 0;
			intrentsexpensesspouse = 0;
			intnetprofitrentself = 0;
			intnetprofitrentspouse = 0;
			dblrenttaxdedself = 0;
			dblrenttaxdedspouse = 0;
			intintgrossnotaxdedself = 0;
			intintgrossnotaxdedspouse = 0;
			intintgrosstaxdedself = 0;
			intintgrosstaxdedspouse = 0;
			dblintaxdedself = 0;
			dblintaxdedspouse = 0;
			dblirishtaxdedencashself = 0;
			dblirishtaxdedencashspouse = 0;
			// Strings get empty text rather than null, so later Length and Trim calls in the
			// builders do not hit a null reference.
			strspouselp = "";
			strspouseoffsh = "";
			strspouseothoffshprd = "";
			strspouseforeignacct = "";
			intnoforpropsletself = 0;
			intnoforpropsletspouse = 0;
			dbladditionaldtrself = 0;
			dbladditionaldtrspouse = 0;
			dblpensiontaxself = 0;
			dblpensiontaxspouse = 0;
			dblstatepensionself = 0;
			dblstatepensionspouse = 0;
			dblotherpensionself = 0;
			dblotherpensionspouse = 0;
			dbleudirtamtlowself = 0;
			dbleudirtamtlowspouse = 0;
			dbleudirttaxlowself = 0;
			dbleudirttaxlowspouse = 0;
			dbleudirtwhtaxlowself = 0;
			dbleudirtwhtaxlowspouse = 0;
			dblrentsinterestself = 0;
			dblrentsinterestspouse = 0;
			strdetailsourcedtrself = "";
			strdetailsourcedtrspouse = "";
			dblrentallowancesself = 0;
			dblrentallowancesspouse = 0;
			dblrentslossesself = 0;
			dblrentslossesspouse = 0;
			dblintgrossothernotaxdedself = 0;
			dblintgrossothernotaxdedspouse = 0;
			dblintgrossothertaxdedself = 0;
			dblintgrossothertaxdedspouse = 0;
			dblintaxdedotherself = 0;
			dblintaxdedotherspouse = 0;
			dblrentsthisyearslossesself = 0;
			dblrentsthisyearslossesspouse = 0;
			dblrentslossescarriedforwardself = 0;
			dblrentslossescarriedforwardspouse = 0;
			dblnoneudirtearlyamtself = 0;
			dblnoneudirtearlyamtspouse = 0;
			dblnoneuearlyforeigntaxself = 0;
			dblnoneuearlyforeigntaxspouse = 0;
			dblnoneudirtlateamtself = 0;
			dblnoneudirtlateamtspouse = 0;
			dblnoneulateforeigntaxself = 0;
			dblnoneulateforeigntaxspouse = 0;
			intsrcOfIncomeFrgnTax = 0;
			intsrcOfIncomeFrgnTaxSpouse = 0;
			strsrcOfIncomeOther = "";
			strsrcOfIncomeOtherSpouse = "";
			dblukdepintself = 0;
			dblukdepintspouse = 0;
			dblukothintself = 0;
			dblukothintspouse = 0;
			dblotherukincself = 0;
			dblotherukincspouse = 0;
			strcountryself = "";
			strcountryspouse = "";
			stremployernameaddressself = "";
			stremployernameaddressspouse = "";
			stremployertaxrefnoself = "";
			stremployertaxrefnospouse = "";
			strindividualtaxrefnoself = "";
			strindividualtaxrefnospouse = "";
			dblamountforeigntaxself = 0;
			dblamountforeigntaxspouse = 0;
			dblnumberweeksworkedself = 0;
			dblnumberweeksworkedspouse = 0;
			dblemploygrossnotaxself = 0;
			dblemploygrossnotaxspouse = 0;
			dblreliefclaimedself = 0;
			dblreliefclaimedspouse = 0;
			intpensionpaidcountryself = 0;
			intpensionpaidcountryspouse = 0;
			strnameOfFPArrangeself = "";
			strnameOfFPArrangespouse = "";
			strnameAddressOfFPArrangeself = "";
			strnameAddressOfFPArrangespouse = "";
			// Convert.ToDateTime(null) gives DateTime.MinValue. The builders compare against the
			// same expression to decide that no date was entered, so both sides must keep using
			// the same marker.
			dtdateOfFPArrangeself = Convert.ToDateTime(null);
			dtdateOfFPArrangespouse = Convert.ToDateTime(null);
			dblamLump23self = 0;
			dblamLump23spouse = 0;
			dbltaxFreeself = 0;
			dbltaxFreespouse = 0;
			dblamLumpExcessself = 0;
			dblamLumpExcessspouse = 0;
			dblchargeCaseIIIStandardself = 0;
			dblchargeCaseIIIStandardspouse = 0;
			dblchargeCaseIIIHigherself = 0;
			dblchargeCaseIIIHigherspouse = 0;
			strclaimingsplityeartreatmentthisyearself = "";
			strclaimingsplityeartreatmentthisyearspouse = "";
			strsplityeartreatmentarrivedthisyearself = "";
			strsplityeartreatmentarrivedthisyearspouse = "";
			// Split-year dates use the same MinValue marker. An unset arrival or departure date
			// produces no date attribute, while the yes/no flags are still written for that
			// person.
			dtsplityeartreatmentarriveddatethisyearself = Convert.ToDateTime(null);
			dtsplityeartreatmentarriveddatethisyearspouse = Convert.ToDateTime(null);
			strsplityeartreatmentdepartedthisyearself = "";
			strsplityeartreatmentdepartedthisyearspouse = "";
			dtsplityeartreatmentdeparteddatethisyearself = Convert.ToDateTime(null);
			dtsplityeartreatmentdeparteddatethisyearspouse = Convert.ToDateTime(null);
			strsplityeartreatmentresidentinirelandnextyearself = "";
			strsplityeartreatmentresidentinirelandnextyearspouse = "";
		}

		// ============================================================
		// FOREIGN INCOME RETURN 1 2007
		// ============================================================
		public string ForeignIncomeReturn1_2007(int TaxYear)
		{
			// Builds the joint 2007 fragment. Each element begins with a space and its tag, and
			// the self value goes into that opening text when positive. The final test of each
			// group appends the closing "/>" in both of its branches, so every element is emitted
			// even with no attributes. A new attribute for an element must go before that closing
			// test, or it lands outside the tag.
			string strForeingIncomeReturn = "";

			// Worked example: ukdividendself 100 and ukdividendspouse 0 give " <Dividends
			// ukdividendself="100"/>". With both values zero, the result is " <Dividends />".
			if (intukdividendself > 0)
			{
				strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Dividends ";
			}
			if (intukdividendspouse > 0) { strForeingIncomeReturn += " ukdividendspouse=\"" + intukdividendspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// Pension here uses the gross pension pair. The spouse value closes the tag, so with
			// both values zero the output is " <Pension />".
			if (intpensiongrossself > 0)
			{
				strForeingIncomeReturn += " <Pension pensiongrossself=\"" + intpensiongrossself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Pension ";
			}
			if (intpensiongrossspouse > 0) { strForeingIncomeReturn += " pensiongrossspouse=\"" + intpensiongrossspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// EUDepositInterest gathers deposit interest, its tax and withholding, and the
			// other-interest figures for both people into one element. Its opening attribute is
			// the self deposit amount.
			if (inteudirtamtself > 0)
			{
				strForeingIncomeReturn += " <EUDepositInterest eudirtamtself=\"" + inteudirtamtself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <EUDepositInterest ";
			}
            // Each test below is independent, so any subset of these attributes may appear. Their
            // order in the output follows the order of these lines.
            if (inteudirtamtspouse > 0) { strForeingIncomeReturn += " eudirtamtspouse=\"" + inteudirtamtspouse.ToString() + "\""; }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirttaxspouse > 0) { strForeingIncomeReturn += " eudirttaxspouse=\"" + dbleudirttaxspouse.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (dbleudirtwhtaxspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxspouse=\"" + dbleudirtwhtaxspouse.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (inteuotherinterestamtspouse > 0) { strForeingIncomeReturn += " euotherinterestamtspouse=\"" + inteuotherinterestamtspouse.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            if (dbleuotherinteresttaxspouse > 0) { strForeingIncomeReturn += " euotherinteresttaxspouse=\"" + dbleuotherinteresttaxspouse.ToString() + "\""; }
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\""; }
            // If the spouse other-interest withholding is not positive, the else branch still
            // closes the element. The tag is well formed whatever the earlier values were.
            if (dbleuotherinterestwhtaxspouse > 0) { strForeingIncomeReturn += " euotherinterestwhtaxspouse=\"" + dbleuotherinterestwhtaxspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignEmployment is opened by the self foreign tax figure, not by gross pay. Gross
            // pay and trans-border figures follow, and the spouse trans-border value closes the
            // tag.
            if (dblemployforeigntaxself > 0)
            {
                strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignEmployment ";
            }
            if (dblemployforeigntaxspouse > 0) { strForeingIncomeReturn += " employforeigntaxspouse=\"" + dblemployforeigntaxspouse.ToString() + "\""; }
            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            if (intemploygrossspouse > 0) { strForeingIncomeReturn += " employgrossspouse=\"" + intemploygrossspouse.ToString() + "\""; }
			if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\""; }
			if (inttransborderspouse > 0) { strForeingIncomeReturn += " transborderspouse=\"" + inttransborderspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// USDividends holds only the self and spouse pair. The spouse test closes it exactly
			// as in Dividends.
			if (intsubusdividendsself > 0)
			{
				strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <USDividends ";
			}
			if (intsubusdividendsspouse > 0) { strForeingIncomeReturn += " subusdividendsspouse=\"" + intsubusdividendsspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// CanadianDividends opens with the self dividend, then adds the spouse dividend and
			// the two sub amounts. The spouse sub amount closes the tag.
			if (intcanadiandivself > 0)
			{
				strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <CanadianDividends ";
			}
            if (intcanadiandivspouse > 0) { strForeingIncomeReturn += " canadiandivspouse=\"" + intcanadiandivspouse.ToString() + "\""; }
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\""; }
            if (intsubcandivsamtspouse > 0) { strForeingIncomeReturn += " subcandivsamtspouse=\"" + intsubcandivsamtspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IncomeForeignTrade opens with the self foreign tax deducted, followed by the no-tax
            // and taxed trade amounts. The spouse taxed amount closes the element.
            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntaxdedspouse > 0) { strForeingIncomeReturn += " foreigntaxdedspouse=\"" + intforeigntaxdedspouse.ToString() + "\""; }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradenotaxspouse > 0) { strForeingIncomeReturn += " foreigntradenotaxspouse=\"" + intforeigntradenotaxspouse.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\""; }
            if (intforeigntradetaxdedspouse > 0) { strForeingIncomeReturn += " foreigntradetaxdedspouse=\"" + intforeigntradetaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignRents opens with self net profit. Letting counts, gross rent, expenses and
            // rent tax follow, and the spouse rent tax closes the tag.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
            if (intnetprofitrentspouse > 0) { strForeingIncomeReturn += " netprofitrentspouse=\"" + intnetprofitrentspouse.ToString() + "\""; }
            if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
            if (intnoforpropsletspouse > 0) { strForeingIncomeReturn += " noforpropsletspouse=\"" + intnoforpropsletspouse.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentgrossspouse > 0) { strForeingIncomeReturn += " rentgrossspouse=\"" + intrentgrossspouse.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            if (intrentsexpensesspouse > 0) { strForeingIncomeReturn += " rentsexpensesspouse=\"" + intrentsexpensesspouse.ToString() + "\""; }
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString() + "\""; }
            if (dblrenttaxdedspouse > 0) { strForeingIncomeReturn += " renttaxdedspouse=\"" + dblrenttaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IntRoyaltiesAnnuities opens with the self tax deducted. The gross amounts with and
            // without tax deducted follow, in self then spouse order.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }
            if (dblintaxdedspouse > 0) { strForeingIncomeReturn += " intaxdedspouse=\"" + dblintaxdedspouse.ToString() + "\""; }
            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }
            if (intintgrossnotaxdedspouse > 0) { strForeingIncomeReturn += " intgrossnotaxdedspouse=\"" + intintgrossnotaxdedspouse.ToString() + "\""; }
            // The names used here are the public properties, which return intintgrosstaxdedself
            // and intintgrosstaxdedspouse. The values are the same as reading the fields.
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\""; }
            if (intgrosstaxdedspouse > 0) { strForeingIncomeReturn += " intgrosstaxdedspouse=\"" + intgrosstaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IrishTaxDedEncashment is the last element of every layout and closes exactly like
            // Dividends.
            if (dblirishtaxdedencashself > 0)
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment ";
            }
			if (dblirishtaxdedencashspouse > 0) { strForeingIncomeReturn += " irishtaxdedencashspouse=\"" + dblirishtaxdedencashspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// The result has no root element and no declaration. It is a sequence of sibling
			// elements, each preceded by a space, so the caller has to place it inside an
			// enclosing element.
			return strForeingIncomeReturn;

		}  // End ForeignIncomeReturn  2007


		// ============================================================
		// FOREIGN INCOME RETURN  2007
		// ============================================================
		public string ForeignIncomeReturn_2007(int TaxYear)
		{
            // Self-only counterpart of the joint 2007 builder: the same elements in the same
            // order, with every spouse attribute left out. Elements that held only a self/spouse
            // pair are written in one step, either as a one-attribute tag or as an empty tag.
            string strForeingIncomeReturn = "";

            // Worked example: ukdividendself 250 gives " <Dividends ukdividendself="250"/>". A
            // value of 0 or less gives " <Dividends/>", with no space before the slash.
            if (intukdividendself > 0)
            {
                strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <Dividends/>";
            }

            // Pension uses the gross pension figure in this layout as well, written as a single
            // complete tag.
            if (intpensiongrossself > 0)
            {
                strForeingIncomeReturn += " <Pension pensiongrossself=\"" + intpensiongrossself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <Pension/>";
            }

            // Without the spouse fields, the self other-interest withholding becomes the attribute
            // that closes EUDepositInterest.
            if (inteudirtamtself > 0)
            {
                strForeingIncomeReturn += " <EUDepositInterest eudirtamtself=\"" + inteudirtamtself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <EUDepositInterest ";
            }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // The self trans-border figure now closes ForeignEmployment, after the foreign tax and
            // gross pay.
            if (dblemployforeigntaxself > 0)
            {
                strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignEmployment ";
            }
            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            if (intsubusdividendsself > 0)
            {
                strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <USDividends/>";
            }

            // CanadianDividends keeps two self attributes, so it still opens and closes in
            // separate steps.
            if (intcanadiandivself > 0)
            {
                strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <CanadianDividends ";
            }
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IncomeForeignTrade closes on the self taxed trade amount.
            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignRents closes on the self rent tax. This layout has no rents interest,
            // allowances or losses.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
            if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IntRoyaltiesAnnuities closes on the self gross amount with tax deducted, read
            // through its property.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }
            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Written as one complete tag, so an empty value still yields a well-formed "
            // <IrishTaxDedEncashment/>".
            if (dblirishtaxdedencashself > 0)
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment/>";
            }

			// Returns the self-only sibling elements in the same order as the joint 2007 fragment.
			return strForeingIncomeReturn;

		}  // End ForeignIncomeReturn  2007


		// ============================================================
		// FOREIGN INCOME RETURN  2009
		// ============================================================
		public string ForeignIncomeReturn1_2009(int TaxYear)
		{
			// Joint builder with the 2009 layout. Pension switches from the gross figure to other
			// and state pensions. EUDepositInterest gains the low-rate amount, tax and withholding
			// pairs, and ForeignRents gains rents interest; the other elements match the joint
			// 2007 builder.
			string strForeingIncomeReturn = "";

			if (intukdividendself > 0)
			{
				strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Dividends ";
			}
			if (intukdividendspouse > 0) { strForeingIncomeReturn += " ukdividendspouse=\"" + intukdividendspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// The self other pension opens the tag, and the spouse state pension, checked last,
			// closes it. Example: other pension 0 and state pension 3000 for self gives " <Pension
			// statepensionself="3000"/>".
			if (dblotherpensionself > 0)
			{
				strForeingIncomeReturn += " <Pension otherpensionself=\"" + dblotherpensionself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Pension ";
			}
			if (dblotherpensionspouse > 0) { strForeingIncomeReturn += " otherpensionspouse=\"" + dblotherpensionspouse.ToString() + "\""; }
			if (dblstatepensionself > 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\""; }
			if (dblstatepensionspouse > 0) { strForeingIncomeReturn += " statepensionspouse=\"" + dblstatepensionspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// The low-rate deposit amount opens EUDepositInterest in this layout. A zero value
			// leaves the bare tag open for the attributes that follow.
			if (dbleudirtamtlowself > 0)
			{
				strForeingIncomeReturn += " <EUDepositInterest eudirtamtlowself=\"" + dbleudirtamtlowself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <EUDepositInterest ";
			}
            // Low-rate and standard figures alternate pair by pair: amount low, amount, tax low,
            // tax, withholding low, withholding. The other-interest group follows them.
            if (dbleudirtamtlowspouse > 0) { strForeingIncomeReturn += " eudirtamtlowspouse=\"" + dbleudirtamtlowspouse.ToString() + "\""; }
            if (inteudirtamtself > 0) { strForeingIncomeReturn += " eudirtamtself=\"" + inteudirtamtself.ToString() + "\""; }
            if (inteudirtamtspouse > 0) { strForeingIncomeReturn += " eudirtamtspouse=\"" + inteudirtamtspouse.ToString() + "\""; }
            if (dbleudirttaxlowself > 0) { strForeingIncomeReturn += " eudirttaxlowself=\"" + dbleudirttaxlowself.ToString() + "\""; }
            if (dbleudirttaxlowspouse > 0) { strForeingIncomeReturn += " eudirttaxlowspouse=\"" + dbleudirttaxlowspouse.ToString() + "\""; }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirttaxspouse > 0) { strForeingIncomeReturn += " eudirttaxspouse=\"" + dbleudirttaxspouse.ToString() + "\""; }
            if (dbleudirtwhtaxlowself > 0) { strForeingIncomeReturn += " eudirtwhtaxlowself=\"" + dbleudirtwhtaxlowself.ToString() + "\""; }
            if (dbleudirtwhtaxlowspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxlowspouse=\"" + dbleudirtwhtaxlowspouse.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (dbleudirtwhtaxspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxspouse=\"" + dbleudirtwhtaxspouse.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (inteuotherinterestamtspouse > 0) { strForeingIncomeReturn += " euotherinterestamtspouse=\"" + inteuotherinterestamtspouse.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            if (dbleuotherinteresttaxspouse > 0) { strForeingIncomeReturn += " euotherinteresttaxspouse=\"" + dbleuotherinteresttaxspouse.ToString() + "\""; }
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\""; }
            // The spouse other-interest withholding closes EUDepositInterest in both branches.
            if (dbleuotherinterestwhtaxspouse > 0) { strForeingIncomeReturn += " euotherinterestwhtaxspouse=\"" + dbleuotherinterestwhtaxspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignEmployment is unchanged from the 2007 joint layout.
            if (dblemployforeigntaxself > 0)
            {
                strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignEmployment ";
            }
            if (dblemployforeigntaxspouse > 0) { strForeingIncomeReturn += " employforeigntaxspouse=\"" + dblemployforeigntaxspouse.ToString() + "\""; }
            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            if (intemploygrossspouse > 0) { strForeingIncomeReturn += " employgrossspouse=\"" + intemploygrossspouse.ToString() + "\""; }
			if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\""; }
			if (inttransborderspouse > 0) { strForeingIncomeReturn += " transborderspouse=\"" + inttransborderspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// USDividends and CanadianDividends keep their 2007 joint form.
			if (intsubusdividendsself > 0)
			{
				strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <USDividends ";
			}
			if (intsubusdividendsspouse > 0) { strForeingIncomeReturn += " subusdividendsspouse=\"" + intsubusdividendsspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			if (intcanadiandivself > 0)
			{
				strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <CanadianDividends ";
			}
                        if (intcanadiandivspouse > 0) { strForeingIncomeReturn += " canadiandivspouse=\"" + intcanadiandivspouse.ToString() + "\""; }
                        if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\""; }
                        if (intsubcandivsamtspouse > 0) { strForeingIncomeReturn += " subcandivsamtspouse=\"" + intsubcandivsamtspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IncomeForeignTrade keeps the 2007 joint form.
            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntaxdedspouse > 0) { strForeingIncomeReturn += " foreigntaxdedspouse=\"" + intforeigntaxdedspouse.ToString() + "\""; }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradenotaxspouse > 0) { strForeingIncomeReturn += " foreigntradenotaxspouse=\"" + intforeigntradenotaxspouse.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\""; }
            if (intforeigntradetaxdedspouse > 0) { strForeingIncomeReturn += " foreigntradetaxdedspouse=\"" + intforeigntradetaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignRents adds the rents interest pair in this layout, just before the rent tax
            // that closes the tag.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
			if (intnetprofitrentspouse > 0) { strForeingIncomeReturn += " netprofitrentspouse=\"" + intnetprofitrentspouse.ToString() + "\""; }
			if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
			if (intnoforpropsletspouse > 0) { strForeingIncomeReturn += " noforpropsletspouse=\"" + intnoforpropsletspouse.ToString() + "\""; }
			if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
			if (intrentgrossspouse > 0) { strForeingIncomeReturn += " rentgrossspouse=\"" + intrentgrossspouse.ToString() + "\""; }
			if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
			if (intrentsexpensesspouse > 0) { strForeingIncomeReturn += " rentsexpensesspouse=\"" + intrentsexpensesspouse.ToString() + "\""; }
			// Rents interest sits between expenses and rent tax, so the spouse rent tax still
			// closes the element.
			if (dblrentsinterestself > 0) { strForeingIncomeReturn += " rentsinterestself=\"" + dblrentsinterestself.ToString() + "\""; }
			if (dblrentsinterestspouse > 0) { strForeingIncomeReturn += " rentsinterestspouse=\"" + dblrentsinterestspouse.ToString() + "\""; }
			if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString() + "\""; }
			if (dblrenttaxdedspouse > 0) { strForeingIncomeReturn += " renttaxdedspouse=\"" + dblrenttaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IntRoyaltiesAnnuities and IrishTaxDedEncashment keep the joint 2007 form.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }
            if (dblintaxdedspouse > 0) { strForeingIncomeReturn += " intaxdedspouse=\"" + dblintaxdedspouse.ToString() + "\""; }
            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }
            if (intintgrossnotaxdedspouse > 0) { strForeingIncomeReturn += " intgrossnotaxdedspouse=\"" + intintgrossnotaxdedspouse.ToString() + "\""; }
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\""; }
			if (intgrosstaxdedspouse > 0) { strForeingIncomeReturn += " intgrosstaxdedspouse=\"" + intgrosstaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			if (dblirishtaxdedencashself > 0)
			{
				strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <IrishTaxDedEncashment ";
			}
			if (dblirishtaxdedencashspouse > 0) { strForeingIncomeReturn += " irishtaxdedencashspouse=\"" + dblirishtaxdedencashspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// Returns the joint 2009 fragment as sibling elements.
			return strForeingIncomeReturn;

		}  // End ForeignIncomeReturn  2009


		// ============================================================
		// FOREIGN INCOME RETURN_2
		// ============================================================
		public string ForeignIncomeReturn_2009(int TaxYear)
		{
            // Self-only builder with the 2009 layout. The spouse attributes of the joint 2009
            // builder are removed, and every element closes on its last self attribute.
            string strForeingIncomeReturn = "";

            if (intukdividendself > 0)
            {
                strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <Dividends/>";
            }

            // The self state pension closes Pension. With both self pensions at zero, the output
            // is " <Pension />".
            if (dblotherpensionself > 0)
            {
                strForeingIncomeReturn += " <Pension otherpensionself=\"" + dblotherpensionself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <Pension ";
            }
            if (dblstatepensionself > 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // EUDepositInterest opens with the self low-rate amount, and the self other-interest
            // withholding closes it.
            if (dbleudirtamtlowself > 0)
            {
                strForeingIncomeReturn += " <EUDepositInterest eudirtamtlowself=\"" + dbleudirtamtlowself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <EUDepositInterest ";
            }
            if (inteudirtamtself > 0) { strForeingIncomeReturn += " eudirtamtself=\"" + inteudirtamtself.ToString() + "\""; }
            if (dbleudirttaxlowself > 0) { strForeingIncomeReturn += " eudirttaxlowself=\"" + dbleudirttaxlowself.ToString() + "\""; }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirtwhtaxlowself > 0) { strForeingIncomeReturn += " eudirtwhtaxlowself=\"" + dbleudirtwhtaxlowself.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // The self trans-border figure closes ForeignEmployment.
            if (dblemployforeigntaxself > 0)
            {
                strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignEmployment ";
            }
            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Written as a single complete tag, either with the self value or empty.
            if (intsubusdividendsself > 0)
            {
                strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <USDividends/>";
            }

            // CanadianDividends closes on the self sub amount.
            if (intcanadiandivself > 0)
            {
                strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <CanadianDividends ";
            }
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IncomeForeignTrade closes on the self taxed trade amount.
            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Rents interest appears before the rent tax that closes ForeignRents.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
            if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            // Only the self rents interest is written here.
            if (dblrentsinterestself > 0) { strForeingIncomeReturn += " rentsinterestself=\"" + dblrentsinterestself.ToString() + "\""; }
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IntRoyaltiesAnnuities closes on the self gross amount with tax deducted.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }
            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // The final element, written as one complete tag.
            if (dblirishtaxdedencashself > 0)
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment/>";
            }

			// Returns the self-only 2009 fragment.
			return strForeingIncomeReturn;

		}  // End ForeignIncomeReturn_2009

		// ============================================================
		// FOREIGN INCOME RETURN
		// ============================================================
		public string ForeignIncomeReturn1(int TaxYear)
		{
			// Joint builder whose layout depends on TaxYear. It starts from the 2009 layout and,
			// in every year, adds rent allowances and losses. From 2011 it adds the non-EU
			// interest attributes, from 2012 extra rent loss figures, and from 2016 the UK
			// interest and income elements. It has no trans-border, lump-sum or split-year output.
			string strForeingIncomeReturn = "";

			// Dividends keeps the joint form used by the other joint builders.
			if (intukdividendself > 0)
			{
				strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Dividends ";
			}
			if (intukdividendspouse > 0) { strForeingIncomeReturn += " ukdividendspouse=\"" + intukdividendspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// Pension follows the joint 2009 form, with no relief or country attributes in this
			// overload for any year.
			if (dblotherpensionself > 0)
			{
				strForeingIncomeReturn += " <Pension otherpensionself=\"" + dblotherpensionself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Pension ";
			}
			if (dblotherpensionspouse > 0) { strForeingIncomeReturn += " otherpensionspouse=\"" + dblotherpensionspouse.ToString() + "\""; }
			if (dblstatepensionself > 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\""; }
			if (dblstatepensionspouse > 0) { strForeingIncomeReturn += " statepensionspouse=\"" + dblstatepensionspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }







            // Added 2016
            if (TaxYear >= 2016)
            {
                // From 2016, UKDepositInterest is inserted between Pension and EUDepositInterest,
                // with no upper year limit in this overload. For 2015 and earlier the element is
                // absent, not written empty.
                if (dblukdepintself > 0)
                {
                    strForeingIncomeReturn += " <UKDepositInterest ukdepintself=\"" + dblukdepintself.ToString() + "\"";
                }
                else
                {
                    strForeingIncomeReturn += " <UKDepositInterest ";
                }
                // The spouse UK deposit interest closes the tag in both branches.
                if (dblukdepintspouse > 0) { strForeingIncomeReturn += " ukdepintspouse=\"" + dblukdepintspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }
            }





			// EUDepositInterest opens with the self low-rate amount, as in the 2009 joint layout.
			if (dbleudirtamtlowself > 0)
			{
				strForeingIncomeReturn += " <EUDepositInterest eudirtamtlowself=\"" + dbleudirtamtlowself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <EUDepositInterest ";
			}
            // Same pair-by-pair order as the 2009 joint layout, followed by the other-interest
            // amounts and tax.
            if (dbleudirtamtlowspouse > 0) { strForeingIncomeReturn += " eudirtamtlowspouse=\"" + dbleudirtamtlowspouse.ToString() + "\""; }
            if (inteudirtamtself > 0) { strForeingIncomeReturn += " eudirtamtself=\"" + inteudirtamtself.ToString() + "\""; }
            if (inteudirtamtspouse > 0) { strForeingIncomeReturn += " eudirtamtspouse=\"" + inteudirtamtspouse.ToString() + "\""; }
            if (dbleudirttaxlowself > 0) { strForeingIncomeReturn += " eudirttaxlowself=\"" + dbleudirttaxlowself.ToString() + "\""; }
            if (dbleudirttaxlowspouse > 0) { strForeingIncomeReturn += " eudirttaxlowspouse=\"" + dbleudirttaxlowspouse.ToString() + "\""; }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirttaxspouse > 0) { strForeingIncomeReturn += " eudirttaxspouse=\"" + dbleudirttaxspouse.ToString() + "\""; }
            if (dbleudirtwhtaxlowself > 0) { strForeingIncomeReturn += " eudirtwhtaxlowself=\"" + dbleudirtwhtaxlowself.ToString() + "\""; }
            if (dbleudirtwhtaxlowspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxlowspouse=\"" + dbleudirtwhtaxlowspouse.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (dbleudirtwhtaxspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxspouse=\"" + dbleudirtwhtaxspouse.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (inteuotherinterestamtspouse > 0) { strForeingIncomeReturn += " euotherinterestamtspouse=\"" + inteuotherinterestamtspouse.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            if (dbleuotherinteresttaxspouse > 0) { strForeingIncomeReturn += " euotherinteresttaxspouse=\"" + dbleuotherinteresttaxspouse.ToString() + "\""; }
			// Worked example of the nested year gates: TaxYear 2012 writes both early and late
			// non-EU pairs, 2013 writes only the early pair, and 2010 writes neither, whatever the
			// values.
			if (TaxYear >= 2011)
			{
                if (dblnoneudirtearlyamtself > 0) { strForeingIncomeReturn += " noneudirtearlyamtself=\"" + dblnoneudirtearlyamtself.ToString() + "\""; }
                if (dblnoneudirtearlyamtspouse > 0) { strForeingIncomeReturn += " noneudirtearlyamtspouse=\"" + dblnoneudirtearlyamtspouse.ToString() + "\""; }
                if (dblnoneuearlyforeigntaxself > 0) { strForeingIncomeReturn += " noneuearlyforeigntaxself=\"" + dblnoneuearlyforeigntaxself.ToString() + "\""; }
                if (dblnoneuearlyforeigntaxspouse > 0) { strForeingIncomeReturn += " noneuearlyforeigntaxspouse=\"" + dblnoneuearlyforeigntaxspouse.ToString() + "\""; }

                if (TaxYear < 2013)
                {
                    if (dblnoneudirtlateamtself > 0) { strForeingIncomeReturn += " noneudirtlateamtself=\"" + dblnoneudirtlateamtself.ToString() + "\""; }
                    if (dblnoneudirtlateamtspouse > 0) { strForeingIncomeReturn += " noneudirtlateamtspouse=\"" + dblnoneudirtlateamtspouse.ToString() + "\""; }
                    if (dblnoneulateforeigntaxself > 0) { strForeingIncomeReturn += " noneulateforeigntaxself=\"" + dblnoneulateforeigntaxself.ToString() + "\""; }
                    if (dblnoneulateforeigntaxspouse > 0) { strForeingIncomeReturn += " noneulateforeigntaxspouse=\"" + dblnoneulateforeigntaxspouse.ToString() + "\""; }
                }
			}
            // The other-interest withholding pair comes after the non-EU figures, and its spouse
            // value closes EUDepositInterest.
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\""; }
            if (dbleuotherinterestwhtaxspouse > 0) { strForeingIncomeReturn += " euotherinterestwhtaxspouse=\"" + dbleuotherinterestwhtaxspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added to 2016
            if (TaxYear >= 2016)
            {
                // From 2016, UKOtherInterest follows EUDepositInterest. The spouse value closes
                // it, so a zero pair gives " <UKOtherInterest />".
                if (dblukothintself > 0)
                {
                    strForeingIncomeReturn += " <UKOtherInterest ukothintself=\"" + dblukothintself.ToString() + "\"";
                }
                else
                {
                    strForeingIncomeReturn += " <UKOtherInterest ";
                }
                if (dblukothintspouse > 0) { strForeingIncomeReturn += " ukothintspouse=\"" + dblukothintspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }
            }

            // ForeignEmployment keeps the joint layout. This overload never writes the no-tax
            // gross employment pair.
            if (dblemployforeigntaxself > 0)
            {
                strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignEmployment ";
            }
            // The spouse foreign tax follows the self foreign tax that opened the tag.
            if (dblemployforeigntaxspouse > 0) { strForeingIncomeReturn += " employforeigntaxspouse=\"" + dblemployforeigntaxspouse.ToString() + "\""; }

            // Gross employment income for each person, written only when positive.
            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            if (intemploygrossspouse > 0) { strForeingIncomeReturn += " employgrossspouse=\"" + intemploygrossspouse.ToString() + "\""; }

            if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\""; }
            // The spouse trans-border figure closes ForeignEmployment.
            if (inttransborderspouse > 0) { strForeingIncomeReturn += " transborderspouse=\"" + inttransborderspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// USDividends and CanadianDividends are unchanged from the joint 2009 layout.
			if (intsubusdividendsself > 0)
			{
				strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <USDividends ";
			}
			if (intsubusdividendsspouse > 0) { strForeingIncomeReturn += " subusdividendsspouse=\"" + intsubusdividendsspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			if (intcanadiandivself > 0)
			{
				strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <CanadianDividends ";
			}
            if (intcanadiandivspouse > 0) { strForeingIncomeReturn += " canadiandivspouse=\"" + intcanadiandivspouse.ToString() + "\""; }
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\""; }
            if (intsubcandivsamtspouse > 0) { strForeingIncomeReturn += " subcandivsamtspouse=\"" + intsubcandivsamtspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // IncomeForeignTrade is unchanged from the joint 2009 layout.
            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntaxdedspouse > 0) { strForeingIncomeReturn += " foreigntaxdedspouse=\"" + intforeigntaxdedspouse.ToString() + "\""; }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradenotaxspouse > 0) { strForeingIncomeReturn += " foreigntradenotaxspouse=\"" + intforeigntradenotaxspouse.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\""; }
            if (intforeigntradetaxdedspouse > 0) { strForeingIncomeReturn += " foreigntradetaxdedspouse=\"" + intforeigntradetaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignRents opens with self net profit and closes on the spouse rent tax, with
            // allowances, interest and losses in between.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
			if (intnetprofitrentspouse > 0) { strForeingIncomeReturn += " netprofitrentspouse=\"" + intnetprofitrentspouse.ToString() + "\""; }
			if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
			if (intnoforpropsletspouse > 0) { strForeingIncomeReturn += " noforpropsletspouse=\"" + intnoforpropsletspouse.ToString() + "\""; }
            // Rent allowances are placed after the letting counts and before gross rent.
            if (dblrentallowancesself > 0) { strForeingIncomeReturn += " rentallowancesself=\"" + dblrentallowancesself.ToString() + "\""; }
            if (dblrentallowancesspouse > 0) { strForeingIncomeReturn += " rentallowancesspouse=\"" + dblrentallowancesspouse.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentgrossspouse > 0) { strForeingIncomeReturn += " rentgrossspouse=\"" + intrentgrossspouse.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            if (intrentsexpensesspouse > 0) { strForeingIncomeReturn += " rentsexpensesspouse=\"" + intrentsexpensesspouse.ToString() + "\""; }
            if (dblrentsinterestself > 0) { strForeingIncomeReturn += " rentsinterestself=\"" + dblrentsinterestself.ToString() + "\""; }
            if (dblrentsinterestspouse > 0) { strForeingIncomeReturn += " rentsinterestspouse=\"" + dblrentsinterestspouse.ToString() + "\""; }
            // General rents losses are written in every year this builder handles.
            if (dblrentslossesself > 0) { strForeingIncomeReturn += " rentslossesself=\"" + dblrentslossesself.ToString() + "\""; }
            if (dblrentslossesspouse > 0) { strForeingIncomeReturn += " rentslossesspouse=\"" + dblrentslossesspouse.ToString() + "\""; }

			// Added year 2012
			if (TaxYear >= 2012)
			{
				// From 2012, the current-year losses and carried-forward losses follow the general
				// losses.
				if (dblrentsthisyearslossesself > 0) { strForeingIncomeReturn += " rentsthisyearslossesself=\"" + dblrentsthisyearslossesself.ToString() + "\""; }
				if (dblrentsthisyearslossesspouse > 0) { strForeingIncomeReturn += " rentsthisyearslossesspouse=\"" + dblrentsthisyearslossesspouse.ToString() + "\""; }
				if (dblrentslossescarriedforwardself > 0) { strForeingIncomeReturn += " rentslossescarriedforwardself=\"" + dblrentslossescarriedforwardself.ToString() + "\""; }
				if (dblrentslossescarriedforwardspouse > 0) { strForeingIncomeReturn += " rentslossescarriedforwardspouse=\"" + dblrentslossescarriedforwardspouse.ToString() + "\""; }
			}

            // Only this attribute uses the custom format ########0.00, which gives two decimals,
            // at least one leading digit and no grouping. So 1234.5 becomes 1234.50 and 0.5
            // becomes 0.50; the spouse value keeps the plain format, for example 1234.5.
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString("########0.00") + "\""; }
            if (dblrenttaxdedspouse > 0) { strForeingIncomeReturn += " renttaxdedspouse=\"" + dblrenttaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added 2016
            if (TaxYear >= 2016)
            {
                // From 2016, OtherUKIncRoyAnnDiv sits between ForeignRents and
                // IntRoyaltiesAnnuities. The spouse value closes it in both branches.
                if (dblotherukincself > 0)
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv otherukincself=\"" + dblotherukincself.ToString() + "\"";
                }
                else
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv ";
                }
                if (dblotherukincspouse > 0) { strForeingIncomeReturn += " otherukincspouse=\"" + dblotherukincspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }
            }

            // IntRoyaltiesAnnuities opens with the self tax deducted and closes on the spouse
            // gross amount with tax deducted.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }
            if (dblintaxdedspouse > 0) { strForeingIncomeReturn += " intaxdedspouse=\"" + dblintaxdedspouse.ToString() + "\""; }

            // The gross amounts with no tax deducted come before the year-gated other-interest
            // figures.
            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }

			if (intintgrossnotaxdedspouse > 0) { strForeingIncomeReturn += " intgrossnotaxdedspouse=\"" + intintgrossnotaxdedspouse.ToString() + "\""; }

			// If year greater than 2010 add new fields
			if (TaxYear > 2010)
            {
				// Written only when TaxYear is greater than 2010, that is from 2011. The order is
				// other no-tax gross, other taxed gross, then other tax deducted, each self before
				// spouse.
				if (dblintgrossothernotaxdedself > 0) { strForeingIncomeReturn += " intgrossothernotaxdedself=\"" + dblintgrossothernotaxdedself.ToString() + "\""; }
				if (dblintgrossothernotaxdedspouse > 0) { strForeingIncomeReturn += " intgrossothernotaxdedspouse=\"" + dblintgrossothernotaxdedspouse.ToString() + "\""; }
				if (dblintgrossothertaxdedself > 0) { strForeingIncomeReturn += " intgrossothertaxdedself=\"" + dblintgrossothertaxdedself.ToString() + "\""; }
				if (dblintgrossothertaxdedspouse > 0) { strForeingIncomeReturn += " intgrossothertaxdedspouse=\"" + dblintgrossothertaxdedspouse.ToString() + "\""; }
				if (dblintaxdedotherself > 0) { strForeingIncomeReturn += " intaxdedotherself=\"" + dblintaxdedotherself.ToString() + "\""; }
				if (dblintaxdedotherspouse > 0) { strForeingIncomeReturn += " intaxdedotherspouse=\"" + dblintaxdedotherspouse.ToString() + "\""; }
			} // End year greater than 2010 add new fields

            // These lines use the property names, which return the same fields. The spouse value
            // closes the tag.
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\""; }
            if (intgrosstaxdedspouse > 0) { strForeingIncomeReturn += " intgrosstaxdedspouse=\"" + intgrosstaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// The final element keeps the joint form.
			if (dblirishtaxdedencashself > 0)
			{
				strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <IrishTaxDedEncashment ";
			}
			if (dblirishtaxdedencashspouse > 0) { strForeingIncomeReturn += " irishtaxdedencashspouse=\"" + dblirishtaxdedencashspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// Returns the year-aware joint fragment.
			return strForeingIncomeReturn;

		}  // End ForeignIncomeReturn1


        // ============================================================
        // FOREIGN INCOME RETURN
        // ============================================================
        public string ForeignIncomeReturn1(int TaxYear, System.Data.DataTable dtblTransBorderReliefInfoReturn)
        {
            // Joint builder with the same layout as ForeignIncomeReturn1(int), extended by year.
            // After 2022 it adds pension relief attributes and a lump-sum element. From 2019 it
            // adds trans-border elements from the DataTable, and after 2020 the no-tax gross
            // employment pair. From 2025 it adds a split-year element, while UKDepositInterest
            // stops after 2024.
            string strForeingIncomeReturn = "";

            if (intukdividendself > 0)
            {
                strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <Dividends ";
            }
            if (intukdividendspouse > 0) { strForeingIncomeReturn += " ukdividendspouse=\"" + intukdividendspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Up to 2022, the opening of Pension behaves as in the older builders. From 2023, a
            // zero other pension is still written as otherpensionself="0" when the state pension
            // is positive, so the two pension attributes appear together.
            if (dblotherpensionself > 0)
            {
                strForeingIncomeReturn += " <Pension otherpensionself=\"" + dblotherpensionself.ToString() + "\"";
            }
            else if (TaxYear <= 2022)  // leave as before for earlier years
            {
                strForeingIncomeReturn += " <Pension ";
            }
            else if (dblstatepensionself > 0)
			{
				strForeingIncomeReturn += " <Pension otherpensionself=\"" + 0.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Pension ";
			}
            // The spouse follows the same rule with TaxYear >= 2023, which for whole years matches
            // the after-2022 tests used for self.
            if (dblotherpensionspouse > 0) { strForeingIncomeReturn += " otherpensionspouse=\"" + dblotherpensionspouse.ToString() + "\""; }
            else if (TaxYear >= 2023 && dblstatepensionspouse > 0)
            {
                strForeingIncomeReturn += " otherpensionspouse=\"" + 0.ToString() + "\"";
            }
            // The self state pension is written here, before the relief block, and no longer
            // closes the tag as in older layouts.
            if (dblstatepensionself > 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\""; }
            // From 2023, relief and country attributes follow the pension figures. Example for
            // self: other 0, state 0, relief 200 and country 5 give reliefclaimedself="200",
            // pensionpaidcountryself="5", then statepensionself="0" and otherpensionself="0". A
            // relief claim without pension amounts therefore still carries both pension
            // attributes.
            if (TaxYear > 2022)
            {
                // A positive relief is written as is. Otherwise, relief 0 is written only for a
                // person with a positive state or other pension, so a person with no pension gets
                // no relief attribute.
                if (dblreliefclaimedself > 0) { strForeingIncomeReturn += " reliefclaimedself=\"" + dblreliefclaimedself.ToString() + "\""; }
                else if (dblstatepensionself > 0 || dblotherpensionself > 0) { strForeingIncomeReturn += " reliefclaimedself=\"" + 0.ToString() + "\""; }
                // Same relief rule for the spouse, tested on the spouse pensions.
                if (dblreliefclaimedspouse > 0) { strForeingIncomeReturn += " reliefclaimedspouse=\"" + dblreliefclaimedspouse.ToString() + "\""; }
                else if (dblstatepensionspouse > 0 || dblotherpensionspouse > 0) { strForeingIncomeReturn += " reliefclaimedspouse=\"" + 0.ToString() + "\""; }
                // Country codes are written only when positive, so a missing country also blocks
                // the forced zero pension attributes below.
                if (intpensionpaidcountryself > 0) { strForeingIncomeReturn += " pensionpaidcountryself=\"" + intpensionpaidcountryself.ToString() + "\""; }
                if (intpensionpaidcountryspouse > 0) { strForeingIncomeReturn += " pensionpaidcountryspouse=\"" + intpensionpaidcountryspouse.ToString() + "\""; }
                // Forced pension attributes apply only when the self state pension is not
                // positive, relief or other pension is positive, and a country is set. The state
                // pension is written with its own value, which here is 0 or negative.
                if(dblstatepensionself <= 0 && (dblreliefclaimedself > 0 || dblotherpensionself > 0) && intpensionpaidcountryself > 0)
                {
                    if (dblstatepensionself <= 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\""; }
                    if (dblotherpensionself <= 0) { strForeingIncomeReturn += " otherpensionself=\"" + 0.ToString() + "\""; }
                }
                // Spouse version of the same rule. These attributes come after the self ones, and
                // the spouse state pension is still written below only when positive.
                if (dblstatepensionspouse <= 0 && (dblreliefclaimedspouse > 0 || dblotherpensionspouse > 0) && intpensionpaidcountryspouse > 0)
                {
                    if (dblstatepensionspouse <= 0) { strForeingIncomeReturn += " statepensionspouse=\"" + dblstatepensionspouse.ToString() + "\""; }
                    if (dblotherpensionspouse <= 0) { strForeingIncomeReturn += " otherpensionspouse=\"" + 0.ToString() + "\""; }
                }
            }
            // The spouse state pension closes the Pension tag in every year, so any attribute
            // added to Pension must go above this line.
            if (dblstatepensionspouse > 0) { strForeingIncomeReturn += " statepensionspouse=\"" + dblstatepensionspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // From 2023, LumpSumsPensionArrangements is always written, even without data. It
            // comes out as " <LumpSumsPensionArrangements />" when every name, address and date is
            // empty and every amount is zero or less.
            if (TaxYear > 2022)
            {
                strForeingIncomeReturn += " <LumpSumsPensionArrangements ";
                // A null name is replaced with empty text in the field itself, so the Length and
                // Trim calls below cannot fail. The replacement persists after the call returns.
                if (strnameOfFPArrangeself == null) { strnameOfFPArrangeself = ""; }
                if (strnameOfFPArrangeself.Length > 0)
                {
                    // The trimmed name is passed through GlobalFunction.ChangeText and the result
                    // is stored back in the field. A second call therefore works on the already
                    // processed text rather than on what the caller set.
                    strnameOfFPArrangeself = GlobalFunction.ChangeText(strnameOfFPArrangeself.Trim());
                    strForeingIncomeReturn += " nameOfFPArrangeself=\"" + strnameOfFPArrangeself.Trim() + "\"";
                }
                // Spouse arrangement name, handled the same way, with the same write-back into the
                // field.
                if (strnameOfFPArrangespouse == null) { strnameOfFPArrangespouse = ""; }
                if (strnameOfFPArrangespouse.Length > 0)
                {
                    strnameOfFPArrangespouse = GlobalFunction.ChangeText(strnameOfFPArrangespouse.Trim());
                    strForeingIncomeReturn += " nameOfFPArrangespouse=\"" + strnameOfFPArrangespouse.Trim() + "\"";
                }
                // Self arrangement address, handled the same way as the names.
                if (strnameAddressOfFPArrangeself == null) { strnameAddressOfFPArrangeself = ""; }
                if (strnameAddressOfFPArrangeself.Length > 0)
                {
                    strnameAddressOfFPArrangeself = GlobalFunction.ChangeText(strnameAddressOfFPArrangeself.Trim());
                    strForeingIncomeReturn += " nameAddressOfFPArrangeself=\"" + strnameAddressOfFPArrangeself.Trim() + "\"";
                }
                // Spouse arrangement address, handled the same way as the names.
                if (strnameAddressOfFPArrangespouse == null) { strnameAddressOfFPArrangespouse = ""; }
                if (strnameAddressOfFPArrangespouse.Length > 0)
                {
                    strnameAddressOfFPArrangespouse = GlobalFunction.ChangeText(strnameAddressOfFPArrangespouse.Trim());
                    strForeingIncomeReturn += " nameAddressOfFPArrangespouse=\"" + strnameAddressOfFPArrangespouse.Trim() + "\"";
                }
                // Dates are written only when they differ from the MinValue marker, in the current
                // culture's short date format.
                if (dtdateOfFPArrangeself != Convert.ToDateTime(null))
                {
                    strForeingIncomeReturn += " dateOfFPArrangeself=\"" + dtdateOfFPArrangeself.ToShortDateString() + "\"";
                }
                if (dtdateOfFPArrangespouse != Convert.ToDateTime(null))
                {
                    strForeingIncomeReturn += " dateOfFPArrangespouse=\"" + dtdateOfFPArrangespouse.ToShortDateString() + "\"";
                }
                // Once any identifying detail of the self arrangement is present, all five amounts
                // are written when zero or more. Otherwise only positive ones are. Example: a name
                // with all amounts 0 writes amLump23self="0" through chargeCaseIIIHigherself="0",
                // while no name, address or date writes none of them.
                if (strnameOfFPArrangeself.Trim().Length > 0 || strnameAddressOfFPArrangeself.Trim().Length > 0 || dtdateOfFPArrangeself != Convert.ToDateTime(null))
                {
                    if (dblamLump23self >= 0) { strForeingIncomeReturn += " amLump23self=\"" + dblamLump23self.ToString() + "\""; }
                    if (dbltaxFreeself >= 0) { strForeingIncomeReturn += " taxFreeself=\"" + dbltaxFreeself.ToString() + "\""; }
                    if (dblamLumpExcessself >= 0) { strForeingIncomeReturn += " amLumpExcessself=\"" + dblamLumpExcessself.ToString() + "\""; }
                    if (dblchargeCaseIIIStandardself >= 0) { strForeingIncomeReturn += " chargeCaseIIIStandardself=\"" + dblchargeCaseIIIStandardself.ToString() + "\""; }
                    if (dblchargeCaseIIIHigherself >= 0) { strForeingIncomeReturn += " chargeCaseIIIHigherself=\"" + dblchargeCaseIIIHigherself.ToString() + "\""; }
                }
                else
                {
                    if (dblamLump23self > 0) { strForeingIncomeReturn += " amLump23self=\"" + dblamLump23self.ToString() + "\""; }
                    if (dbltaxFreeself > 0) { strForeingIncomeReturn += " taxFreeself=\"" + dbltaxFreeself.ToString() + "\""; }
                    if (dblamLumpExcessself > 0) { strForeingIncomeReturn += " amLumpExcessself=\"" + dblamLumpExcessself.ToString() + "\""; }
                    if (dblchargeCaseIIIStandardself > 0) { strForeingIncomeReturn += " chargeCaseIIIStandardself=\"" + dblchargeCaseIIIStandardself.ToString() + "\""; }
                    if (dblchargeCaseIIIHigherself > 0) { strForeingIncomeReturn += " chargeCaseIIIHigherself=\"" + dblchargeCaseIIIHigherself.ToString() + "\""; }
                }
                // The spouse part is judged on its own details, so one person can have zero
                // amounts written while the other has them omitted.
                if (strnameOfFPArrangespouse.Trim().Length > 0 || strnameAddressOfFPArrangespouse.Trim().Length > 0 || dtdateOfFPArrangespouse != Convert.ToDateTime(null))
                {
                    if (dblamLump23spouse >= 0) { strForeingIncomeReturn += " amLump23spouse=\"" + dblamLump23spouse.ToString() + "\""; }
                    if (dbltaxFreespouse >= 0) { strForeingIncomeReturn += " taxFreespouse=\"" + dbltaxFreespouse.ToString() + "\""; }
                    if (dblamLumpExcessspouse >= 0) { strForeingIncomeReturn += " amLumpExcessspouse=\"" + dblamLumpExcessspouse.ToString() + "\""; }
                    if (dblchargeCaseIIIStandardspouse >= 0) { strForeingIncomeReturn += " chargeCaseIIIStandardspouse=\"" + dblchargeCaseIIIStandardspouse.ToString() + "\""; }
                    if (dblchargeCaseIIIHigherspouse >= 0) { strForeingIncomeReturn += " chargeCaseIIIHigherspouse=\"" + dblchargeCaseIIIHigherspouse.ToString() + "\""; }                    
                }
                else
                {
                    if (dblamLump23spouse > 0) { strForeingIncomeReturn += " amLump23spouse=\"" + dblamLump23spouse.ToString() + "\""; }
                    if (dbltaxFreespouse > 0) { strForeingIncomeReturn += " taxFreespouse=\"" + dbltaxFreespouse.ToString() + "\""; }
                    if (dblamLumpExcessspouse > 0) { strForeingIncomeReturn += " amLumpExcessspouse=\"" + dblamLumpExcessspouse.ToString() + "\""; }
                    if (dblchargeCaseIIIStandardspouse > 0) { strForeingIncomeReturn += " chargeCaseIIIStandardspouse=\"" + dblchargeCaseIIIStandardspouse.ToString() + "\""; }
                    if (dblchargeCaseIIIHigherspouse > 0) { strForeingIncomeReturn += " chargeCaseIIIHigherspouse=\"" + dblchargeCaseIIIHigherspouse.ToString() + "\""; }
                }
                // Closes the lump-sum element after both people's attributes.
                strForeingIncomeReturn += "/>";
            }

            // Added 2016
            if (TaxYear >= 2016 && TaxYear < 2025)
            {
                if (dblukdepintself > 0)
                {
                    strForeingIncomeReturn += " <UKDepositInterest ukdepintself=\"" + dblukdepintself.ToString() + "\"";
                }
                else { strForeingIncomeReturn += " <UKDepositInterest "; }
                if (dblukdepintspouse > 0) { strForeingIncomeReturn += " ukdepintspouse=\"" + dblukdepintspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }
            }

            // From here to the withholding pair, EUDepositInterest matches
            // ForeignIncomeReturn1(int), including the non-EU year gates.
            if (dbleudirtamtlowself > 0) { strForeingIncomeReturn += " <EUDepositInterest eudirtamtlowself=\"" + dbleudirtamtlowself.ToString() + "\""; } else { strForeingIncomeReturn += " <EUDepositInterest "; }
            if (dbleudirtamtlowspouse > 0) { strForeingIncomeReturn += " eudirtamtlowspouse=\"" + dbleudirtamtlowspouse.ToString() + "\""; }
            if (inteudirtamtself > 0) { strForeingIncomeReturn += " eudirtamtself=\"" + inteudirtamtself.ToString() + "\""; }
            if (inteudirtamtspouse > 0) { strForeingIncomeReturn += " eudirtamtspouse=\"" + inteudirtamtspouse.ToString() + "\""; }
            if (dbleudirttaxlowself > 0) { strForeingIncomeReturn += " eudirttaxlowself=\"" + dbleudirttaxlowself.ToString() + "\""; }
            if (dbleudirttaxlowspouse > 0) { strForeingIncomeReturn += " eudirttaxlowspouse=\"" + dbleudirttaxlowspouse.ToString() + "\""; }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirttaxspouse > 0) { strForeingIncomeReturn += " eudirttaxspouse=\"" + dbleudirttaxspouse.ToString() + "\""; }
            if (dbleudirtwhtaxlowself > 0) { strForeingIncomeReturn += " eudirtwhtaxlowself=\"" + dbleudirtwhtaxlowself.ToString() + "\""; }
            if (dbleudirtwhtaxlowspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxlowspouse=\"" + dbleudirtwhtaxlowspouse.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (dbleudirtwhtaxspouse > 0) { strForeingIncomeReturn += " eudirtwhtaxspouse=\"" + dbleudirtwhtaxspouse.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (inteuotherinterestamtspouse > 0) { strForeingIncomeReturn += " euotherinterestamtspouse=\"" + inteuotherinterestamtspouse.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            if (dbleuotherinteresttaxspouse > 0) { strForeingIncomeReturn += " euotherinteresttaxspouse=\"" + dbleuotherinteresttaxspouse.ToString() + "\""; }
            // Same nesting as before: the early non-EU pairs from 2011, the late pairs only before
            // 2013.
            if (TaxYear >= 2011)
            {
                if (dblnoneudirtearlyamtself > 0) { strForeingIncomeReturn += " noneudirtearlyamtself=\"" + dblnoneudirtearlyamtself.ToString() + "\""; }
                if (dblnoneudirtearlyamtspouse > 0) { strForeingIncomeReturn += " noneudirtearlyamtspouse=\"" + dblnoneudirtearlyamtspouse.ToString() + "\""; }
                if (dblnoneuearlyforeigntaxself > 0) { strForeingIncomeReturn += " noneuearlyforeigntaxself=\"" + dblnoneuearlyforeigntaxself.ToString() + "\""; }
                if (dblnoneuearlyforeigntaxspouse > 0) { strForeingIncomeReturn += " noneuearlyforeigntaxspouse=\"" + dblnoneuearlyforeigntaxspouse.ToString() + "\""; }

                if (TaxYear < 2013)
                {
                    if (dblnoneudirtlateamtself > 0) { strForeingIncomeReturn += " noneudirtlateamtself=\"" + dblnoneudirtlateamtself.ToString() + "\""; }
                    if (dblnoneudirtlateamtspouse > 0) { strForeingIncomeReturn += " noneudirtlateamtspouse=\"" + dblnoneudirtlateamtspouse.ToString() + "\""; }
                    if (dblnoneulateforeigntaxself > 0) { strForeingIncomeReturn += " noneulateforeigntaxself=\"" + dblnoneulateforeigntaxself.ToString() + "\""; }
                    if (dblnoneulateforeigntaxspouse > 0) { strForeingIncomeReturn += " noneulateforeigntaxspouse=\"" + dblnoneulateforeigntaxspouse.ToString() + "\""; }
                }
            }
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\""; }
            // The spouse other-interest withholding closes EUDepositInterest.
            if (dbleuotherinterestwhtaxspouse > 0) { strForeingIncomeReturn += " euotherinterestwhtaxspouse=\"" + dbleuotherinterestwhtaxspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added to 2016
            if (TaxYear >= 2016)
            {
                // From 2016, UKOtherInterest follows, closed by the spouse value.
                if (dblukothintself > 0) { strForeingIncomeReturn += " <UKOtherInterest ukothintself=\"" + dblukothintself.ToString() + "\""; } else { strForeingIncomeReturn += " <UKOtherInterest "; }
                if (dblukothintspouse > 0) { strForeingIncomeReturn += " ukothintspouse=\"" + dblukothintspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }
            }

            // ForeignEmployment opens with the self foreign tax, or as a bare tag when that is not
            // positive.
            if (dblemployforeigntaxself > 0) { strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\""; } else { strForeingIncomeReturn += " <ForeignEmployment "; }
            if (dblemployforeigntaxspouse > 0) { strForeingIncomeReturn += " employforeigntaxspouse=\"" + dblemployforeigntaxspouse.ToString() + "\""; }

            // Gross employment income for each person, written only when positive.
            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            if (intemploygrossspouse > 0) { strForeingIncomeReturn += " employgrossspouse=\"" + intemploygrossspouse.ToString() + "\""; }

            if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\""; }
            // After 2020, the no-tax gross employment pair sits between the self and spouse
            // trans-border figures. The spouse trans-border value still closes the
            // ForeignEmployment tag.
            if (TaxYear > 2020)
            {
                if (dblemploygrossnotaxself > 0) { strForeingIncomeReturn += " employgrossnotaxself=\"" + dblemploygrossnotaxself.ToString() + "\""; }
                if (dblemploygrossnotaxspouse > 0) { strForeingIncomeReturn += " employgrossnotaxspouse=\"" + dblemploygrossnotaxspouse.ToString() + "\""; }
            }
            if (inttransborderspouse > 0) { strForeingIncomeReturn += " transborderspouse=\"" + inttransborderspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // From 2019, the trans-border elements follow ForeignEmployment as separate sibling
            // elements, and false selects the joint form, which writes self and spouse columns
            // from each row. The table must not be null for these years, because its rows are
            // enumerated; an empty table adds nothing.
            if(TaxYear >= 2019)
            { 
                strForeingIncomeReturn += TransBorderReliefInfoReturn(dtblTransBorderReliefInfoReturn, TaxYear, false); 
            }

            // From 2025, SplitYearTreatment carries every yes/no flag for both people as true or
            // false, and each date only when set. All eight split-year strings must be non-null
            // when this block runs.
            if (TaxYear >= 2025)
            {
                strForeingIncomeReturn += "<SplitYearTreatment";
                // Example: " yes " trims and upper-cases to YES and gives true, while "Y" gives
                // false.
                if (strclaimingsplityeartreatmentthisyearself.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " claimingsplityeartreatmentthisyearself=\"true\"";
                }
                else { strForeingIncomeReturn += " claimingsplityeartreatmentthisyearself=\"false\""; }
                if (strclaimingsplityeartreatmentthisyearspouse.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " claimingsplityeartreatmentthisyearspouse=\"true\"";
                }
                else { strForeingIncomeReturn += " claimingsplityeartreatmentthisyearspouse=\"false\""; }

                // Arrival flags for self and spouse, followed by their arrival dates when set.
                if (strsplityeartreatmentarrivedthisyearself.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " splityeartreatmentarrivedthisyearself=\"true\"";
                }
                else { strForeingIncomeReturn += " splityeartreatmentarrivedthisyearself=\"false\""; }
                if (strsplityeartreatmentarrivedthisyearspouse.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " splityeartreatmentarrivedthisyearspouse=\"true\"";
                }
                else { strForeingIncomeReturn += " splityeartreatmentarrivedthisyearspouse=\"false\""; }
                // An arrival date is written only when it differs from the MinValue marker.
                if (dtsplityeartreatmentarriveddatethisyearself != Convert.ToDateTime(null))
                {
                    strForeingIncomeReturn += " splityeartreatmentarriveddatethisyearself=\"" + dtsplityeartreatmentarriveddatethisyearself.ToShortDateString() + "\"";
                }
                if (dtsplityeartreatmentarriveddatethisyearspouse != Convert.ToDateTime(null))
                {
                    strForeingIncomeReturn += " splityeartreatmentarriveddatethisyearspouse=\"" + dtsplityeartreatmentarriveddatethisyearspouse.ToShortDateString() + "\"";
                }

                // Departure flags and dates follow the same pattern as arrival.
                if (strsplityeartreatmentdepartedthisyearself.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " splityeartreatmentdepartedthisyearself=\"true\"";
                }
                else { strForeingIncomeReturn += " splityeartreatmentdepartedthisyearself=\"false\""; }
                if (strsplityeartreatmentdepartedthisyearspouse.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " splityeartreatmentdepartedthisyearspouse=\"true\"";
                }
                else { strForeingIncomeReturn += " splityeartreatmentdepartedthisyearspouse=\"false\""; }
                if (dtsplityeartreatmentdeparteddatethisyearself != Convert.ToDateTime(null))
                {
                    strForeingIncomeReturn += " splityeartreatmentdeparteddatethisyearself=\"" + dtsplityeartreatmentdeparteddatethisyearself.ToShortDateString() + "\"";
                }
                if (dtsplityeartreatmentdeparteddatethisyearspouse != Convert.ToDateTime(null))
                {
                    strForeingIncomeReturn += " splityeartreatmentdeparteddatethisyearspouse=\"" + dtsplityeartreatmentdeparteddatethisyearspouse.ToShortDateString() + "\"";
                }
                // Residence-next-year flags come last, before the element closes.
                if (strsplityeartreatmentresidentinirelandnextyearself.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " splityeartreatmentresidentinirelandnextyearself=\"true\"";
                }
                else { strForeingIncomeReturn += " splityeartreatmentresidentinirelandnextyearself=\"false\""; }
                if (strsplityeartreatmentresidentinirelandnextyearspouse.Trim().ToUpper() == "YES")
                {
                    strForeingIncomeReturn += " splityeartreatmentresidentinirelandnextyearspouse=\"true\"";
                }
                else { strForeingIncomeReturn += " splityeartreatmentresidentinirelandnextyearspouse=\"false\""; }
                // Closes SplitYearTreatment after all flags and dates.
                strForeingIncomeReturn += "/>";
            }
            // The remaining elements match ForeignIncomeReturn1(int) from USDividends onward.
            if (intsubusdividendsself > 0)
            {
                strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <USDividends ";
            }
            if (intsubusdividendsspouse > 0) { strForeingIncomeReturn += " subusdividendsspouse=\"" + intsubusdividendsspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            if (intcanadiandivself > 0)
            {
                strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <CanadianDividends ";
            }
            if (intcanadiandivspouse > 0) { strForeingIncomeReturn += " canadiandivspouse=\"" + intcanadiandivspouse.ToString() + "\""; }
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\""; }
            if (intsubcandivsamtspouse > 0) { strForeingIncomeReturn += " subcandivsamtspouse=\"" + intsubcandivsamtspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntaxdedspouse > 0) { strForeingIncomeReturn += " foreigntaxdedspouse=\"" + intforeigntaxdedspouse.ToString() + "\""; }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradenotaxspouse > 0) { strForeingIncomeReturn += " foreigntradenotaxspouse=\"" + intforeigntradenotaxspouse.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\""; }
            if (intforeigntradetaxdedspouse > 0) { strForeingIncomeReturn += " foreigntradetaxdedspouse=\"" + intforeigntradetaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignRents follows the year-aware joint layout, including allowances, interest and
            // losses.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
            if (intnetprofitrentspouse > 0) { strForeingIncomeReturn += " netprofitrentspouse=\"" + intnetprofitrentspouse.ToString() + "\""; }
            if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
            if (intnoforpropsletspouse > 0) { strForeingIncomeReturn += " noforpropsletspouse=\"" + intnoforpropsletspouse.ToString() + "\""; }
            if (dblrentallowancesself > 0) { strForeingIncomeReturn += " rentallowancesself=\"" + dblrentallowancesself.ToString() + "\""; }
            if (dblrentallowancesspouse > 0) { strForeingIncomeReturn += " rentallowancesspouse=\"" + dblrentallowancesspouse.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentgrossspouse > 0) { strForeingIncomeReturn += " rentgrossspouse=\"" + intrentgrossspouse.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            if (intrentsexpensesspouse > 0) { strForeingIncomeReturn += " rentsexpensesspouse=\"" + intrentsexpensesspouse.ToString() + "\""; }
            if (dblrentsinterestself > 0) { strForeingIncomeReturn += " rentsinterestself=\"" + dblrentsinterestself.ToString() + "\""; }
            if (dblrentsinterestspouse > 0) { strForeingIncomeReturn += " rentsinterestspouse=\"" + dblrentsinterestspouse.ToString() + "\""; }
            if (dblrentslossesself > 0) { strForeingIncomeReturn += " rentslossesself=\"" + dblrentslossesself.ToString() + "\""; }
            if (dblrentslossesspouse > 0) { strForeingIncomeReturn += " rentslossesspouse=\"" + dblrentslossesspouse.ToString() + "\""; }

            // Added year 2012
            if (TaxYear >= 2012)
            {
                // The 2012 loss figures follow the general losses, as in the other joint
                // year-aware builder.
                if (dblrentsthisyearslossesself > 0) { strForeingIncomeReturn += " rentsthisyearslossesself=\"" + dblrentsthisyearslossesself.ToString() + "\""; }
                if (dblrentsthisyearslossesspouse > 0) { strForeingIncomeReturn += " rentsthisyearslossesspouse=\"" + dblrentsthisyearslossesspouse.ToString() + "\""; }
                if (dblrentslossescarriedforwardself > 0) { strForeingIncomeReturn += " rentslossescarriedforwardself=\"" + dblrentslossescarriedforwardself.ToString() + "\""; }
                if (dblrentslossescarriedforwardspouse > 0) { strForeingIncomeReturn += " rentslossescarriedforwardspouse=\"" + dblrentslossescarriedforwardspouse.ToString() + "\""; }
            }

            // The self rent tax again uses the two-decimal format, while the spouse value keeps
            // the default format and closes ForeignRents.
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString("########0.00") + "\""; }
            if (dblrenttaxdedspouse > 0) { strForeingIncomeReturn += " renttaxdedspouse=\"" + dblrenttaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added 2016
            if (TaxYear >= 2016)
            {
                // From 2016, OtherUKIncRoyAnnDiv is closed by the spouse value.
                if (dblotherukincself > 0)
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv otherukincself=\"" + dblotherukincself.ToString() + "\"";
                }
                else { strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv "; }
                if (dblotherukincspouse > 0) { strForeingIncomeReturn += " otherukincspouse=\"" + dblotherukincspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }
            }

            // IntRoyaltiesAnnuities opens with the self tax deducted and closes on the spouse
            // gross amount with tax deducted.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }
            if (dblintaxdedspouse > 0) { strForeingIncomeReturn += " intaxdedspouse=\"" + dblintaxdedspouse.ToString() + "\""; }

            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }

            if (intintgrossnotaxdedspouse > 0) { strForeingIncomeReturn += " intgrossnotaxdedspouse=\"" + intintgrossnotaxdedspouse.ToString() + "\""; }

            // If year greater than 2010 add new fields
            if (TaxYear > 2010)
            {
                // From 2011, the other-interest figures sit between the no-tax gross amounts and
                // the taxed gross amounts.
                if (dblintgrossothernotaxdedself > 0) { strForeingIncomeReturn += " intgrossothernotaxdedself=\"" + dblintgrossothernotaxdedself.ToString() + "\""; }
                if (dblintgrossothernotaxdedspouse > 0) { strForeingIncomeReturn += " intgrossothernotaxdedspouse=\"" + dblintgrossothernotaxdedspouse.ToString() + "\""; }
                if (dblintgrossothertaxdedself > 0) { strForeingIncomeReturn += " intgrossothertaxdedself=\"" + dblintgrossothertaxdedself.ToString() + "\""; }
                if (dblintgrossothertaxdedspouse > 0) { strForeingIncomeReturn += " intgrossothertaxdedspouse=\"" + dblintgrossothertaxdedspouse.ToString() + "\""; }
                if (dblintaxdedotherself > 0) { strForeingIncomeReturn += " intaxdedotherself=\"" + dblintaxdedotherself.ToString() + "\""; }
                if (dblintaxdedotherspouse > 0) { strForeingIncomeReturn += " intaxdedotherspouse=\"" + dblintaxdedotherspouse.ToString() + "\""; }
            } // End year greater than 2010 add new fields

            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\""; }
            if (intgrosstaxdedspouse > 0) { strForeingIncomeReturn += " intgrosstaxdedspouse=\"" + intgrosstaxdedspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // The final element keeps the joint form.
            if (dblirishtaxdedencashself > 0)
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment ";
            }
            if (dblirishtaxdedencashspouse > 0) { strForeingIncomeReturn += " irishtaxdedencashspouse=\"" + dblirishtaxdedencashspouse.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Returns the joint fragment, including any trans-border, lump-sum and split-year
            // elements for the given year.
            return strForeingIncomeReturn;

        }  // End ForeignIncomeReturn1


		// ============================================================
		// FOREIGN INCOME RETURN_2
		// ============================================================
		public string ForeignIncomeReturn(int TaxYear)
		{
			// Self-only builder with the year-aware layout of ForeignIncomeReturn1(int), with
			// every spouse attribute dropped. Elements whose last attribute was a spouse value
			// either close right after the self value or, for UKOtherInterest and
			// OtherUKIncRoyAnnDiv, close with a separate "/>".
			string strForeingIncomeReturn = "";

			if (intukdividendself > 0)
			{
				strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"/>";
			}
			else
			{
				strForeingIncomeReturn += " <Dividends/>";
			}

			// The self other pension opens Pension and the self state pension closes it. This
			// overload never writes relief or country attributes.
			if (dblotherpensionself > 0)
			{
				strForeingIncomeReturn += " <Pension otherpensionself=\"" + dblotherpensionself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Pension ";
			}
			if (dblstatepensionself > 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// Added 2016
            if (TaxYear >= 2016)
            {
                // From 2016, UKDepositInterest is written in one step, as a tag with the self
                // value or as an empty tag, with no upper year limit here.
                if (dblukdepintself > 0)
                {
                    strForeingIncomeReturn += " <UKDepositInterest ukdepintself=\"" + dblukdepintself.ToString() + "\"/>";
                }
                else
                {
                    strForeingIncomeReturn += "<UKDepositInterest/>";
                }
            }

			// EUDepositInterest opens with the self low-rate amount, and the self withholding
			// figures follow in the same order as the joint layout.
			if (dbleudirtamtlowself > 0) { strForeingIncomeReturn += " <EUDepositInterest eudirtamtlowself=\"" + dbleudirtamtlowself.ToString() + "\""; } else { strForeingIncomeReturn += " <EUDepositInterest "; }
            if (inteudirtamtself > 0) { strForeingIncomeReturn += " eudirtamtself=\"" + inteudirtamtself.ToString() + "\""; }
            if (dbleudirttaxlowself > 0) { strForeingIncomeReturn += " eudirttaxlowself=\"" + dbleudirttaxlowself.ToString() + "\""; }
            if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
            if (dbleudirtwhtaxlowself > 0) { strForeingIncomeReturn += " eudirtwhtaxlowself=\"" + dbleudirtwhtaxlowself.ToString() + "\""; }
            if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
            if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
            if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
            // Only the self non-EU figures are written: early ones from 2011, late ones only
            // before 2013.
            if (TaxYear >= 2011)
            {
                if (dblnoneudirtearlyamtself > 0) { strForeingIncomeReturn += " noneudirtearlyamtself=\"" + dblnoneudirtearlyamtself.ToString() + "\""; }
                if (dblnoneuearlyforeigntaxself > 0) { strForeingIncomeReturn += " noneuearlyforeigntaxself=\"" + dblnoneuearlyforeigntaxself.ToString() + "\""; }

                if (TaxYear < 2013)
                {
                    if (dblnoneudirtlateamtself > 0) { strForeingIncomeReturn += " noneudirtlateamtself=\"" + dblnoneudirtlateamtself.ToString() + "\""; }
                    if (dblnoneulateforeigntaxself > 0) { strForeingIncomeReturn += " noneulateforeigntaxself=\"" + dblnoneulateforeigntaxself.ToString() + "\""; }
                }
            }
            // The self other-interest withholding closes EUDepositInterest in both branches.
            if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added 2016
            if (TaxYear >= 2016)
            {
                // With no spouse value to close it, UKOtherInterest is ended by the separate "/>"
                // below, whichever branch ran.
                if (dblukothintself > 0)
                {
                    strForeingIncomeReturn += " <UKOtherInterest ukothintself=\"" + dblukothintself.ToString() + "\"";
                }
                else
                {
                    strForeingIncomeReturn += " <UKOtherInterest ";
                }
                strForeingIncomeReturn += "/>";
            }

            // ForeignEmployment opens with the self foreign tax.
            if (dblemployforeigntaxself > 0)
            {
                strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignEmployment ";
            }

            if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
            // The year and amount tests are combined on one line; both must hold for the no-tax
            // gross attribute to appear.
            if (TaxYear > 2020 && dblemploygrossnotaxself > 0) { strForeingIncomeReturn += " employgrossnotaxself=\"" + dblemploygrossnotaxself.ToString() + "\""; }
            // The self trans-border figure closes ForeignEmployment. This overload writes no
            // trans-border relief elements.
            if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// USDividends is written as one complete tag.
			if (intsubusdividendsself > 0)
			{
				strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"/>";
			}
			else
			{
				strForeingIncomeReturn += " <USDividends/>";
			}

			if (intcanadiandivself > 0)
			{
				strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <CanadianDividends ";
			}
            // CanadianDividends closes on the self sub amount.
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            // IncomeForeignTrade closes on the self taxed trade amount.
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
			// Self letting count, allowances, gross rent, expenses, interest and losses follow the
			// net profit.
			if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
            if (dblrentallowancesself > 0) { strForeingIncomeReturn += " rentallowancesself=\"" + dblrentallowancesself.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            if (dblrentsinterestself > 0) { strForeingIncomeReturn += " rentsinterestself=\"" + dblrentsinterestself.ToString() + "\""; }
            if (dblrentslossesself > 0) { strForeingIncomeReturn += " rentslossesself=\"" + dblrentslossesself.ToString() + "\""; }

			// Added year 2012
			if (TaxYear >= 2012)
			{
				// From 2012, only the self current-year and carried-forward losses are written.
				if (dblrentsthisyearslossesself > 0) { strForeingIncomeReturn += " rentsthisyearslossesself=\"" + dblrentsthisyearslossesself.ToString() + "\""; }
				if (dblrentslossescarriedforwardself > 0) { strForeingIncomeReturn += " rentslossescarriedforwardself=\"" + dblrentslossescarriedforwardself.ToString() + "\""; }
			}

            // In this self-only builder, the self rent tax uses the plain ToString format rather
            // than the two-decimal format of the joint builders, and it closes ForeignRents.
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added 2016
            if (TaxYear >= 2016)
            {
                // From 2016, OtherUKIncRoyAnnDiv is ended by the separate "/>" below, since there
                // is no spouse attribute to carry the closing.
                if (dblotherukincself > 0)
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv otherukincself=\"" + dblotherukincself.ToString() + "\"";
                }
                else
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv ";
                }
                strForeingIncomeReturn += "/>";
            }

            // IntRoyaltiesAnnuities opens with the self tax deducted.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }

            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }

            // If year greater than 2010 add new fields
            if (TaxYear > 2010)
            {
                // From 2011, only the three self other-interest figures are written.
                if (dblintgrossothernotaxdedself > 0) { strForeingIncomeReturn += " intgrossothernotaxdedself=\"" + dblintgrossothernotaxdedself.ToString() + "\""; }
                if (dblintgrossothertaxdedself > 0) { strForeingIncomeReturn += " intgrossothertaxdedself=\"" + dblintgrossothertaxdedself.ToString() + "\""; }
                if (dblintaxdedotherself > 0) { strForeingIncomeReturn += " intaxdedotherself=\"" + dblintaxdedotherself.ToString() + "\""; }
            } // End year greater than 2010 add new fields

            // The self gross amount with tax deducted closes IntRoyaltiesAnnuities.
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// The final element is written as one complete tag.
			if (dblirishtaxdedencashself > 0)
			{
				strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"/>";
			}
			else
			{
				strForeingIncomeReturn += " <IrishTaxDedEncashment/>";
			}

			// Returns the self-only year-aware fragment.
			return strForeingIncomeReturn;

		}  // End ForeignIncomeReturn


        // ============================================================
        // FOREIGN INCOME RETURN_2
        // ============================================================
        public string ForeignIncomeReturn(int TaxYear, System.Data.DataTable dtblTransBorderReliefInfoReturn)
        {
            // Self-only counterpart of ForeignIncomeReturn1(int, DataTable). It uses the same year
            // gates for pension relief, lump sums, UK deposit interest, trans-border relief and
            // split-year treatment, limited to self fields, and passes true to
            // TransBorderReliefInfoReturn.
            string strForeingIncomeReturn = "";

            if (intukdividendself > 0)
            {
                strForeingIncomeReturn += " <Dividends ukdividendself=\"" + intukdividendself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <Dividends/>";
            }

            // The Pension opening follows the same year rule as the joint DataTable builder,
            // applied to self only.
            if (dblotherpensionself > 0)
            {
                strForeingIncomeReturn += " <Pension otherpensionself=\"" + dblotherpensionself.ToString() + "\"";
            }
            else if (TaxYear <= 2022)  // leave as before for earlier years
            {
                strForeingIncomeReturn += " <Pension ";
            }
            else if (dblstatepensionself > 0)
			{
				strForeingIncomeReturn += " <Pension otherpensionself=\"" + 0.ToString() + "\"";
			}
			else
			{
				strForeingIncomeReturn += " <Pension ";
			}
			// Example for 2023: other 0, state 5000, relief 0 and no country give " <Pension
			// otherpensionself="0" reliefclaimedself="0" statepensionself="5000"/>". Relief and
			// country come before the state pension, which closes the tag.
			if (TaxYear > 2022)
			{
				if (dblreliefclaimedself > 0) { strForeingIncomeReturn += " reliefclaimedself=\"" + dblreliefclaimedself.ToString() + "\""; }
				else if (dblstatepensionself > 0 || dblotherpensionself > 0) { strForeingIncomeReturn += " reliefclaimedself=\"" + 0.ToString() + "\""; }
				if (intpensionpaidcountryself > 0) { strForeingIncomeReturn += " pensionpaidcountryself=\"" + intpensionpaidcountryself.ToString() + "\""; }
				// The forced zero pension attributes need a non-positive state pension, positive
				// relief or other pension, and a country code.
				if (dblstatepensionself <= 0 && (dblreliefclaimedself > 0 || dblotherpensionself > 0) && intpensionpaidcountryself > 0)
				{
					if (dblstatepensionself <= 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\""; }
					if (dblotherpensionself <= 0) { strForeingIncomeReturn += " otherpensionself=\"" + 0.ToString() + "\""; }
				}
			}
			// The self state pension closes Pension in every year, so new Pension attributes
			// belong above this line.
			if (dblstatepensionself > 0) { strForeingIncomeReturn += " statepensionself=\"" + dblstatepensionself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// From 2023, the self-only lump-sum element is always written, holding only self
			// attributes.
			if (TaxYear > 2022)
			{
				strForeingIncomeReturn += " <LumpSumsPensionArrangements ";
				// A null self name becomes empty text in the field and stays that way after the
				// call.
				if (strnameOfFPArrangeself == null) { strnameOfFPArrangeself = ""; }
				if (strnameOfFPArrangeself.Length > 0)
				{
					// The processed name replaces the stored value, as in the joint builder.
					strnameOfFPArrangeself = GlobalFunction.ChangeText(strnameOfFPArrangeself.Trim());
					strForeingIncomeReturn += " nameOfFPArrangeself=\"" + strnameOfFPArrangeself.Trim() + "\"";
				}
				// Same null handling and ChangeText write-back for the self address.
				if (strnameAddressOfFPArrangeself == null) { strnameAddressOfFPArrangeself = ""; }
				if (strnameAddressOfFPArrangeself.Length > 0)
				{
					strnameAddressOfFPArrangeself = GlobalFunction.ChangeText(strnameAddressOfFPArrangeself.Trim());
					strForeingIncomeReturn += " nameAddressOfFPArrangeself=\"" + strnameAddressOfFPArrangeself.Trim() + "\"";
				}
				if (dtdateOfFPArrangeself != Convert.ToDateTime(null))
				{
					strForeingIncomeReturn += " dateOfFPArrangeself=\"" + dtdateOfFPArrangeself.ToShortDateString() + "\"";
				}
				// Zero amounts appear only when a name, address or date is present. Otherwise each
				// of the five amounts needs to be positive.
				if (strnameOfFPArrangeself.Trim().Length > 0 || strnameAddressOfFPArrangeself.Trim().Length > 0 || dtdateOfFPArrangeself != Convert.ToDateTime(null))
				{
					if (dblamLump23self >= 0) { strForeingIncomeReturn += " amLump23self=\"" + dblamLump23self.ToString() + "\""; }
					if (dbltaxFreeself >= 0) { strForeingIncomeReturn += " taxFreeself=\"" + dbltaxFreeself.ToString() + "\""; }
					if (dblamLumpExcessself >= 0) { strForeingIncomeReturn += " amLumpExcessself=\"" + dblamLumpExcessself.ToString() + "\""; }
					if (dblchargeCaseIIIStandardself >= 0) { strForeingIncomeReturn += " chargeCaseIIIStandardself=\"" + dblchargeCaseIIIStandardself.ToString() + "\""; }
					if (dblchargeCaseIIIHigherself >= 0) { strForeingIncomeReturn += " chargeCaseIIIHigherself=\"" + dblchargeCaseIIIHigherself.ToString() + "\""; }
				}
				else
				{
					if (dblamLump23self > 0) { strForeingIncomeReturn += " amLump23self=\"" + dblamLump23self.ToString() + "\""; }
					if (dbltaxFreeself > 0) { strForeingIncomeReturn += " taxFreeself=\"" + dbltaxFreeself.ToString() + "\""; }
					if (dblamLumpExcessself > 0) { strForeingIncomeReturn += " amLumpExcessself=\"" + dblamLumpExcessself.ToString() + "\""; }
					if (dblchargeCaseIIIStandardself > 0) { strForeingIncomeReturn += " chargeCaseIIIStandardself=\"" + dblchargeCaseIIIStandardself.ToString() + "\""; }
					if (dblchargeCaseIIIHigherself > 0) { strForeingIncomeReturn += " chargeCaseIIIHigherself=\"" + dblchargeCaseIIIHigherself.ToString() + "\""; }
				}
				// Closes the lump-sum element.
				strForeingIncomeReturn += "/>";
			}

			// Added 2016
			if (TaxYear >= 2016 && TaxYear < 2025)
			{
				// Written only for 2016 through 2024, as one complete tag with the self value or
				// as an empty tag.
				if (dblukdepintself > 0) { strForeingIncomeReturn += " <UKDepositInterest ukdepintself=\"" + dblukdepintself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "<UKDepositInterest/>"; }
			}

			// EUDepositInterest follows the self-only layout of ForeignIncomeReturn(int).
			if (dbleudirtamtlowself > 0) { strForeingIncomeReturn += " <EUDepositInterest eudirtamtlowself=\"" + dbleudirtamtlowself.ToString() + "\""; } else { strForeingIncomeReturn += " <EUDepositInterest "; }
			if (inteudirtamtself > 0) { strForeingIncomeReturn += " eudirtamtself=\"" + inteudirtamtself.ToString() + "\""; }
			if (dbleudirttaxlowself > 0) { strForeingIncomeReturn += " eudirttaxlowself=\"" + dbleudirttaxlowself.ToString() + "\""; }
			if (dbleudirttaxself > 0) { strForeingIncomeReturn += " eudirttaxself=\"" + dbleudirttaxself.ToString() + "\""; }
			if (dbleudirtwhtaxlowself > 0) { strForeingIncomeReturn += " eudirtwhtaxlowself=\"" + dbleudirtwhtaxlowself.ToString() + "\""; }
			if (dbleudirtwhtaxself > 0) { strForeingIncomeReturn += " eudirtwhtaxself=\"" + dbleudirtwhtaxself.ToString() + "\""; }
			if (inteuotherinterestamtself > 0) { strForeingIncomeReturn += " euotherinterestamtself=\"" + inteuotherinterestamtself.ToString() + "\""; }
			if (dbleuotherinteresttaxself > 0) { strForeingIncomeReturn += " euotherinteresttaxself=\"" + dbleuotherinteresttaxself.ToString() + "\""; }
			// Same year gates for the self non-EU figures: early from 2011, late only before 2013.
			if (TaxYear >= 2011)
			{
				if (dblnoneudirtearlyamtself > 0) { strForeingIncomeReturn += " noneudirtearlyamtself=\"" + dblnoneudirtearlyamtself.ToString() + "\""; }
				if (dblnoneuearlyforeigntaxself > 0) { strForeingIncomeReturn += " noneuearlyforeigntaxself=\"" + dblnoneuearlyforeigntaxself.ToString() + "\""; }
				if (TaxYear < 2013)
				{
					if (dblnoneudirtlateamtself > 0) { strForeingIncomeReturn += " noneudirtlateamtself=\"" + dblnoneudirtlateamtself.ToString() + "\""; }
					if (dblnoneulateforeigntaxself > 0) { strForeingIncomeReturn += " noneulateforeigntaxself=\"" + dblnoneulateforeigntaxself.ToString() + "\""; }
				}
			}
			// The self other-interest withholding closes EUDepositInterest.
			if (dbleuotherinterestwhtaxself > 0) { strForeingIncomeReturn += " euotherinterestwhtaxself=\"" + dbleuotherinterestwhtaxself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// Added 2016
			if (TaxYear >= 2016)
			{
				// From 2016, UKOtherInterest is ended by the separate "/>" on the next line.
				if (dblukothintself > 0) { strForeingIncomeReturn += " <UKOtherInterest ukothintself=\"" + dblukothintself.ToString() + "\""; } else { strForeingIncomeReturn += " <UKOtherInterest "; }
				strForeingIncomeReturn += "/>";
			}

			// ForeignEmployment opens with the self foreign tax and closes on the self
			// trans-border figure.
			if (dblemployforeigntaxself > 0) 
			{ 
				strForeingIncomeReturn += " <ForeignEmployment employforeigntaxself=\"" + dblemployforeigntaxself.ToString() + "\"";
			}
			else 
			{ 
				strForeingIncomeReturn += " <ForeignEmployment ";
			}
			if (intemploygrossself > 0) { strForeingIncomeReturn += " employgrossself=\"" + intemploygrossself.ToString() + "\""; }
			// After 2020, the self no-tax gross amount is placed before the trans-border figure
			// that closes the tag.
			if (TaxYear > 2020 && dblemploygrossnotaxself > 0) { strForeingIncomeReturn += " employgrossnotaxself=\"" + dblemploygrossnotaxself.ToString() + "\""; }
			if (inttransborderself > 0) { strForeingIncomeReturn += " transborderself=\"" + inttransborderself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

			// true selects the self-only trans-border form, which writes only self columns of each
			// row and leaves countryself out when it is empty.
			if (TaxYear >= 2019)
			{
				strForeingIncomeReturn += TransBorderReliefInfoReturn(dtblTransBorderReliefInfoReturn, TaxYear, true);
			}

			// From 2025, the self-only split-year element carries the three self flags as true or
			// false and the self dates when set. The four self split-year strings must be non-null
			// here.
			if (TaxYear >= 2025)
			{
				strForeingIncomeReturn += "<SplitYearTreatment";
				// Claiming flag first, then arrival, departure and residence next year, in the
				// same order as the joint form without the spouse values.
				if (strclaimingsplityeartreatmentthisyearself.Trim().ToUpper() == "YES")
				{
					strForeingIncomeReturn += " claimingsplityeartreatmentthisyearself=\"true\"";
				}
				else { strForeingIncomeReturn += " claimingsplityeartreatmentthisyearself=\"false\""; }

				if (strsplityeartreatmentarrivedthisyearself.Trim().ToUpper() == "YES")
				{
					strForeingIncomeReturn += " splityeartreatmentarrivedthisyearself=\"true\"";
				}
				else { strForeingIncomeReturn += " splityeartreatmentarrivedthisyearself=\"false\""; }
				// The arrival date is written only when it differs from the MinValue marker.
				if (dtsplityeartreatmentarriveddatethisyearself != Convert.ToDateTime(null))
				{
					strForeingIncomeReturn += " splityeartreatmentarriveddatethisyearself=\"" + dtsplityeartreatmentarriveddatethisyearself.ToShortDateString() + "\"";
				}

				if (strsplityeartreatmentdepartedthisyearself.Trim().ToUpper() == "YES")
				{
					strForeingIncomeReturn += " splityeartreatmentdepartedthisyearself=\"true\"";
				}
				else { strForeingIncomeReturn += " splityeartreatmentdepartedthisyearself=\"false\""; }
				// The departure date uses the same MinValue test.
				if (dtsplityeartreatmentdeparteddatethisyearself != Convert.ToDateTime(null))
				{
					strForeingIncomeReturn += " splityeartreatmentdeparteddatethisyearself=\"" + dtsplityeartreatmentdeparteddatethisyearself.ToShortDateString() + "\"";
				}
				if (strsplityeartreatmentresidentinirelandnextyearself.Trim().ToUpper() == "YES")
				{
					strForeingIncomeReturn += " splityeartreatmentresidentinirelandnextyearself=\"true\"";
				}
				else { strForeingIncomeReturn += " splityeartreatmentresidentinirelandnextyearself=\"false\""; }
				// Closes SplitYearTreatment.
				strForeingIncomeReturn += "/>";
			}

			// From here on, the elements match ForeignIncomeReturn(int).
			if (intsubusdividendsself > 0)
            {
                strForeingIncomeReturn += " <USDividends subusdividendsself=\"" + intsubusdividendsself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <USDividends/>";
            }

            if (intcanadiandivself > 0)
            {
                strForeingIncomeReturn += " <CanadianDividends canadiandivself=\"" + intcanadiandivself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <CanadianDividends ";
            }
            if (intsubcandivsamtself > 0) { strForeingIncomeReturn += " subcandivsamtself=\"" + intsubcandivsamtself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            if (intforeigntaxdedself > 0)
            {
                strForeingIncomeReturn += " <IncomeForeignTrade foreigntaxdedself=\"" + intforeigntaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IncomeForeignTrade ";
            }
            if (intforeigntradenotaxself > 0) { strForeingIncomeReturn += " foreigntradenotaxself=\"" + intforeigntradenotaxself.ToString() + "\""; }
            if (intforeigntradetaxdedself > 0) { strForeingIncomeReturn += " foreigntradetaxdedself=\"" + intforeigntradetaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // ForeignRents follows the self-only year-aware layout.
            if (intnetprofitrentself > 0)
            {
                strForeingIncomeReturn += " <ForeignRents netprofitrentself=\"" + intnetprofitrentself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <ForeignRents ";
            }
            if (intnoforpropsletself > 0) { strForeingIncomeReturn += " noforpropsletself=\"" + intnoforpropsletself.ToString() + "\""; }
            if (dblrentallowancesself > 0) { strForeingIncomeReturn += " rentallowancesself=\"" + dblrentallowancesself.ToString() + "\""; }
            if (intrentgrossself > 0) { strForeingIncomeReturn += " rentgrossself=\"" + intrentgrossself.ToString() + "\""; }
            if (intrentsexpensesself > 0) { strForeingIncomeReturn += " rentsexpensesself=\"" + intrentsexpensesself.ToString() + "\""; }
            if (dblrentsinterestself > 0) { strForeingIncomeReturn += " rentsinterestself=\"" + dblrentsinterestself.ToString() + "\""; }
            if (dblrentslossesself > 0) { strForeingIncomeReturn += " rentslossesself=\"" + dblrentslossesself.ToString() + "\""; }

            // Added year 2012
            if (TaxYear >= 2012)
            {
                // From 2012, the self current-year and carried-forward losses follow the general
                // losses.
                if (dblrentsthisyearslossesself > 0) { strForeingIncomeReturn += " rentsthisyearslossesself=\"" + dblrentsthisyearslossesself.ToString() + "\""; }
                if (dblrentslossescarriedforwardself > 0) { strForeingIncomeReturn += " rentslossescarriedforwardself=\"" + dblrentslossescarriedforwardself.ToString() + "\""; }
            }

            // The plain ToString format is used here too, and this attribute closes ForeignRents.
            if (dblrenttaxdedself > 0) { strForeingIncomeReturn += " renttaxdedself=\"" + dblrenttaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // Added 2016
            if (TaxYear >= 2016)
            {
                // From 2016, OtherUKIncRoyAnnDiv is ended by the separate "/>" on the following
                // line.
                if (dblotherukincself > 0)
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv otherukincself=\"" + dblotherukincself.ToString() + "\"";
                }
                else
                {
                    strForeingIncomeReturn += " <OtherUKIncRoyAnnDiv ";
                }
                strForeingIncomeReturn += "/>";
            }

            // IntRoyaltiesAnnuities opens with the self tax deducted.
            if (dblintaxdedself > 0)
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities intaxdedself=\"" + dblintaxdedself.ToString() + "\"";
            }
            else
            {
                strForeingIncomeReturn += " <IntRoyaltiesAnnuities ";
            }

            if (intintgrossnotaxdedself > 0) { strForeingIncomeReturn += " intgrossnotaxdedself=\"" + intintgrossnotaxdedself.ToString() + "\""; }

            // If year greater than 2010 add new fields
            if (TaxYear > 2010)
            {
                // From 2011, only the self other-interest figures are added.
                if (dblintgrossothernotaxdedself > 0) { strForeingIncomeReturn += " intgrossothernotaxdedself=\"" + dblintgrossothernotaxdedself.ToString() + "\""; }
                if (dblintgrossothertaxdedself > 0) { strForeingIncomeReturn += " intgrossothertaxdedself=\"" + dblintgrossothertaxdedself.ToString() + "\""; }
                if (dblintaxdedotherself > 0) { strForeingIncomeReturn += " intaxdedotherself=\"" + dblintaxdedotherself.ToString() + "\""; }
            } // End year greater than 2010 add new fields

            // The self gross amount with tax deducted closes IntRoyaltiesAnnuities.
            if (intgrosstaxdedself > 0) { strForeingIncomeReturn += " intgrosstaxdedself=\"" + intgrosstaxdedself.ToString() + "\"/>"; } else { strForeingIncomeReturn += "/>"; }

            // The final element is written as one complete tag.
            if (dblirishtaxdedencashself > 0)
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment irishtaxdedencashself=\"" + dblirishtaxdedencashself.ToString() + "\"/>";
            }
            else
            {
                strForeingIncomeReturn += " <IrishTaxDedEncashment/>";
            }

            // Returns the self-only fragment with any trans-border, lump-sum and split-year
            // elements for the given year.
            return strForeingIncomeReturn;

        }  // End ForeignIncomeReturn


        /// <summary>
        /// Builds one self-closing ForeignEmploymentTransBorderReliefInfo element per table row, in
        /// row order, and returns them joined; an empty table gives an empty string. The self form
        /// reads countryself, employernameaddressself, employertaxrefnoself,
        /// individualtaxrefnoself, amountforeigntaxself and numberweeksworkedself. The joint form
        /// also reads their spouse columns, so reading a row fails if any of them is missing.
        /// </summary>
        public string TransBorderReliefInfoReturn(System.Data.DataTable dtblTransBorderReliefInfoReturn, int TaxYear, bool boolSelf)
        {
            string strTransBorderReliefInfoReturn = "";

            // Every value is read through GlobalFunction.SetString or SetDoubleValue. Text
            // attributes are trimmed and passed through GlobalFunction.ChangeText before they are
            // written.
            foreach (System.Data.DataRow rowTmp in dtblTransBorderReliefInfoReturn.Rows)
            {
                if (boolSelf)
                {
                    // Country text is turned into a number by GlobalFunction.GetCountryNoNew for
                    // 2023 and later and by GetCountryNo before that. In the self form, an empty
                    // country leaves countryself out.
                    if (GlobalFunction.SetString(rowTmp["countryself"]).Length > 0)
                    {
						if (TaxYear >= 2023)
						{
							strTransBorderReliefInfoReturn += " <ForeignEmploymentTransBorderReliefInfo countryself=\"" + GlobalFunction.GetCountryNoNew(GlobalFunction.SetString(rowTmp["countryself"]).Trim()).ToString() + "\"";
						}
						else
						{
							strTransBorderReliefInfoReturn += " <ForeignEmploymentTransBorderReliefInfo countryself=\"" + GlobalFunction.GetCountryNo(GlobalFunction.SetString(rowTmp["countryself"]).Trim()).ToString() + "\"";
						}
					}
					else
                    {
                        strTransBorderReliefInfoReturn += " <ForeignEmploymentTransBorderReliefInfo";
                    }
                    // The employer name and address, employer reference and individual reference
                    // are each written only when the column text is non-empty.
                    if (GlobalFunction.SetString(rowTmp["employernameaddressself"]).Length > 0) { strTransBorderReliefInfoReturn += " employernameaddressself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["employernameaddressself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Length > 0) { strTransBorderReliefInfoReturn += " employertaxrefnoself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Length > 0) { strTransBorderReliefInfoReturn += " individualtaxrefnoself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Trim()) + "\""; }
                    // When all four identifying columns are non-empty, the amount and weeks are
                    // written even at zero; otherwise only when positive. Example: a complete row
                    // with amount 0 and 12 weeks writes amountforeigntaxself="0"
                    // numberweeksworkedself="12". The same row without an employer reference
                    // writes only the weeks.
                    if (GlobalFunction.SetString(rowTmp["countryself"]).Length > 0 && GlobalFunction.SetString(rowTmp["employernameaddressself"]).Length > 0 && GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Length > 0 && GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Length > 0)
                    {
                        if (GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]) >= 0) { strTransBorderReliefInfoReturn += " amountforeigntaxself=\"" + GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]) >= 0) { strTransBorderReliefInfoReturn += " numberweeksworkedself=\"" + GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]).ToString() + "\""; }
                    }
                    else
                    {
                        if (GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]) > 0) { strTransBorderReliefInfoReturn += " amountforeigntaxself=\"" + GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]).ToString() + "\""; }
                        if (GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]) > 0) { strTransBorderReliefInfoReturn += " numberweeksworkedself=\"" + GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]).ToString() + "\""; }
                    }
                    // Each row's element is closed before the next row starts, so every row yields
                    // one complete element.
                    strTransBorderReliefInfoReturn += "/>";
                }
                else
                {
                    // Joint form: the self country comes first, converted with the same
                    // year-dependent lookup as in the self form.
                    if (GlobalFunction.SetString(rowTmp["countryself"]).Length > 0)
                    {
						if (TaxYear >= 2023)
						{
							strTransBorderReliefInfoReturn += " <ForeignEmploymentTransBorderReliefInfo countryself=\"" + GlobalFunction.GetCountryNoNew(GlobalFunction.SetString(rowTmp["countryself"]).Trim()).ToString() + "\"";
						}
						else
						{
							strTransBorderReliefInfoReturn += " <ForeignEmploymentTransBorderReliefInfo countryself=\"" + GlobalFunction.GetCountryNo(GlobalFunction.SetString(rowTmp["countryself"]).Trim()).ToString() + "\"";
						}
                    }
                    else
                    {
                        // In the joint form, an empty self country is written as countryself="-1"
                        // rather than left out, while an empty spouse country simply leaves
                        // countryspouse out.
                        strTransBorderReliefInfoReturn += " <ForeignEmploymentTransBorderReliefInfo  countryself=\"-1\"";
                    }
                    // The spouse country uses the same lookup split at 2023 as the self country.
                    if (GlobalFunction.SetString(rowTmp["countryspouse"]).Length > 0)
                    {
						if (TaxYear >= 2023)
						{
							strTransBorderReliefInfoReturn += " countryspouse=\"" + GlobalFunction.GetCountryNoNew(GlobalFunction.SetString(rowTmp["countryspouse"]).Trim()).ToString() + "\"";
						}
						else
						{
							strTransBorderReliefInfoReturn += " countryspouse=\"" + GlobalFunction.GetCountryNo(GlobalFunction.SetString(rowTmp["countryspouse"]).Trim()).ToString() + "\"";
						}
					}
                    // Text attributes alternate self then spouse: name and address, employer
                    // reference, individual reference.
                    if (GlobalFunction.SetString(rowTmp["employernameaddressself"]).Length > 0) { strTransBorderReliefInfoReturn += " employernameaddressself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["employernameaddressself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["employernameaddressspouse"]).Length > 0) { strTransBorderReliefInfoReturn += " employernameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["employernameaddressspouse"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Length > 0) { strTransBorderReliefInfoReturn += " employertaxrefnoself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["employertaxrefnospouse"]).Length > 0) { strTransBorderReliefInfoReturn += " employertaxrefnospouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["employertaxrefnospouse"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Length > 0) { strTransBorderReliefInfoReturn += " individualtaxrefnoself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Trim()) + "\""; }
                    if (GlobalFunction.SetString(rowTmp["individualtaxrefnospouse"]).Length > 0) { strTransBorderReliefInfoReturn += " individualtaxrefnospouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowTmp["individualtaxrefnospouse"]).Trim()) + "\""; }
                    // Self and spouse completeness are judged separately. A complete self part can
                    // write a zero amount while an incomplete spouse part in the same element
                    // writes only positive ones.
                    if (GlobalFunction.SetString(rowTmp["countryself"]).Length > 0 && GlobalFunction.SetString(rowTmp["employernameaddressself"]).Length > 0 && GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Length > 0 && GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Length > 0)
                    {
                        if (GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]) >= 0) { strTransBorderReliefInfoReturn += " amountforeigntaxself=\"" + GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]).ToString() + "\""; }
                    }
                    else { if (GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]) >  0) { strTransBorderReliefInfoReturn += " amountforeigntaxself=\"" + GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxself"]).ToString() + "\""; } }
                    // Spouse amount, written at zero only when all four spouse identifying columns
                    // are non-empty.
                    if (GlobalFunction.SetString(rowTmp["countryspouse"]).Length > 0 && GlobalFunction.SetString(rowTmp["employernameaddressspouse"]).Length > 0 && GlobalFunction.SetString(rowTmp["employertaxrefnospouse"]).Length > 0 && GlobalFunction.SetString(rowTmp["individualtaxrefnospouse"]).Length > 0)
                    {
                        if (GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxspouse"]) >= 0) { strTransBorderReliefInfoReturn += " amountforeigntaxspouse=\"" + GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxspouse"]).ToString() + "\""; }
                    }
                    else { if (GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxspouse"]) >  0) { strTransBorderReliefInfoReturn += " amountforeigntaxspouse=\"" + GlobalFunction.SetDoubleValue(rowTmp["amountforeigntaxspouse"]).ToString() + "\""; } }
                    // Weeks follow the amounts, giving the order amount self, amount spouse, weeks
                    // self, weeks spouse.
                    if (GlobalFunction.SetString(rowTmp["countryself"]).Length > 0 && GlobalFunction.SetString(rowTmp["employernameaddressself"]).Length > 0 && GlobalFunction.SetString(rowTmp["employertaxrefnoself"]).Length > 0 && GlobalFunction.SetString(rowTmp["individualtaxrefnoself"]).Length > 0)
                    {
                        if (GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]) >= 0) { strTransBorderReliefInfoReturn += " numberweeksworkedself=\"" + GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]).ToString() + "\""; }
                    }
                    else { if (GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]) >  0) { strTransBorderReliefInfoReturn += " numberweeksworkedself=\"" + GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedself"]).ToString() + "\""; } }
                    // Spouse weeks use the spouse completeness test, not the self one.
                    if (GlobalFunction.SetString(rowTmp["countryspouse"]).Length > 0 && GlobalFunction.SetString(rowTmp["employernameaddressspouse"]).Length > 0 && GlobalFunction.SetString(rowTmp["employertaxrefnospouse"]).Length > 0 && GlobalFunction.SetString(rowTmp["individualtaxrefnospouse"]).Length > 0)
                    {
                        if (GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedspouse"]) >= 0) { strTransBorderReliefInfoReturn += " numberweeksworkedspouse=\"" + GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedspouse"]).ToString() + "\""; }
                    }
                    else { if (GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedspouse"]) > 0) { strTransBorderReliefInfoReturn += " numberweeksworkedspouse=\"" + GlobalFunction.SetDoubleValue(rowTmp["numberweeksworkedspouse"]).ToString() + "\""; } }
                    // Closes the joint element for this row.
                    strTransBorderReliefInfoReturn += "/>";
                }
            }

            // Returns the joined elements, which the callers append directly after
            // ForeignEmployment.
            return strTransBorderReliefInfoReturn;
        }

	}

}
