/*
 * Exposes a set of capital gains values (amounts, dates and text, mostly in self and spouse pairs)
 * as pass-through properties over the class's backing fields, resets the class's fields to
 * defaults, and serialises the fields into XML-style attribute fragments. InitDatabaseField puts
 * every field it touches into a known state: 0 for numbers, "" for strings and DateTime.MinValue
 * for dates. The two serialisers then read those fields and emit four self-closing elements in a
 * fixed order: AssetDescription, DisposalDetails, AcquisitionDetails and Reliefs.
 * CapitalGainsReturn1_2007 covers both self and spouse, while CapitalGainsReturn_2007 emits only
 * the self attributes. Most numeric attributes appear only when their value is above zero, but the
 * yes/no flags and the foreignlifehighrt values are always written. Both serialisers also rewrite
 * the otherspecify text fields in place, so a call changes the object's state as well as returning
 * a string.
 */
using System;

namespace PT_BusinessLayer
{
	public partial class clsPTaxCapitalGains
	{

		/// <summary>
		/// Pass-through accessor with no validation, so negative or fractional values are stored as
		/// given. InitDatabaseField resets the backing field to 0, and neither serialiser below
		/// reads it.
		/// </summary>
		public double curlossprioryearcarriedfwspouse
		{
			get {return this.dblcurlossprioryearcarriedfwspouse;}
			set {this.dblcurlossprioryearcarriedfwspouse = value;}
		}
		
		/// <summary>
		/// Same plain pattern as the property above: the getter returns the backing field and the
		/// setter overwrites it, and InitDatabaseField resets it to 0.
		/// </summary>
		public double unusedlossprioryearcarriedfwself
		{
			get {return this.dblunusedlossprioryearcarriedfwself;}
			set {this.dblunusedlossprioryearcarriedfwself = value;}
		}
		
		public double unusedlossprioryearcarriedfwspouse
		{
			get {return this.dblunusedlossprioryearcarriedfwspouse;}
			set {this.dblunusedlossprioryearcarriedfwspouse = value;}
		}
		
		/// <summary>
		/// After InitDatabaseField this returns DateTime.MinValue, because Convert.ToDateTime(null)
		/// yields that value. A date equal to MinValue therefore means the field was reset and has
		/// not been set since.
		/// </summary>
		public DateTime retirementrelieffamilydate
		{
			get {return this.dtretirementrelieffamilydate;}
			set {this.dtretirementrelieffamilydate = value;}
		}
		
		public DateTime retirementrelieffamilydatespouse
		{
			get {return this.dtretirementrelieffamilydatespouse;}
			set {this.dtretirementrelieffamilydatespouse = value;}
		}
		
		public DateTime retirementreliefotheramountdate
		{
			get {return this.dtretirementreliefotheramountdate;}
			set {this.dtretirementreliefotheramountdate = value;}
		}
		
		public DateTime retirementreliefotheramountdatespouse
		{
			get {return this.dtretirementreliefotheramountdatespouse;}
			set {this.dtretirementreliefotheramountdatespouse = value;}
		}
		
		/// <summary>
		/// Amount paired with defcgdate and defcgdesc below. InitDatabaseField sets it to 0, and
		/// neither serialiser in this class emits it.
		/// </summary>
		public double defcgamount
		{
			get {return this.dbldefcgamount;}
			set {this.dbldefcgamount = value;}
		}
		
		public double defcgamountspouse
		{
			get {return this.dbldefcgamountspouse;}
			set {this.dbldefcgamountspouse = value;}
		}
		
		public DateTime defcgdate
		{
			get {return this.dtdefcgdate;}
			set {this.dtdefcgdate = value;}
		}
		
		public DateTime defcgdatespouse
		{
			get {return this.dtdefcgdatespouse;}
			set {this.dtdefcgdatespouse = value;}
		}
		
		/// <summary>
		/// The setter accepts null as well as text. InitDatabaseField stores "" instead, so a
		/// freshly reset object never returns null here.
		/// </summary>
		public string defcgdesc
		{
			get {return this.strdefcgdesc;}
			set {this.strdefcgdesc = value;}
		}
		
		public string defcgdescspouse
		{
			get {return this.strdefcgdescspouse;}
			set {this.strdefcgdescspouse = value;}
		}

	    /// <summary>
	    /// Stored as text, separately from the s5994adiamount figures below. InitDatabaseField
	    /// resets it to "".
	    /// </summary>
	    public string s5994adiself
		{
			get {return this.strs5994adiself;}
			set {this.strs5994adiself = value;}
		}

	    public string s5994adispouse
		{
			get {return this.strs5994adispouse;}
			set {this.strs5994adispouse = value;}
		}

	    /// <summary>
	    /// Numeric partner of s5994adiself. Its reset value is 0, and neither serialiser writes it
	    /// out.
	    /// </summary>
	    public double s5994adiamountself
		{
			get {return this.dbls5994adiamountself;}
			set {this.dbls5994adiamountself = value;}
		}

	    public double s5994adiamountspouse
		{
			get {return this.dbls5994adiamountspouse;}
			set {this.dbls5994adiamountspouse = value;}
		}


		/// <summary>
		/// Resets each listed field to its default: numbers to 0, strings to "" and dates to
		/// DateTime.MinValue. It must run before serialising if the strings used in DisposalDetails
		/// have not been set, because those strings are trimmed without a null check. After a
		/// reset, CapitalGainsReturn1_2007 begins with " &lt;AssetDescription /&gt;", then
		/// DisposalDetails with all six flags "false", then " &lt;AcquisitionDetails
		/// foreignlifehighrt=\"0\" foreignlifehighrtspouse=\"0\"/&gt;".
		/// </summary>
		public void InitDatabaseField()
		{
			intClientID = 0;
			intPTaxYearID = 0;
			dblsharesquotedaggconsid = 0;
			dblsharesunquotedaggconsid = 0;
			dblagriaggconsid = 0;
			dbldevaggconsid = 0;
			dblforeignlifeaggconsid = 0;
			dbloffshorefundshighrtaggconsid = 0;
			dblcommercialaggconsid = 0;
			dblresidentialaggconsid = 0;
			dblsharesexchangedaggconsid = 0;
			dblotherassetsaggconsid = 0;
			dbltotalconsid = 0;
			dblagriculturalacreage = 0;
			dbldevelopmentlandacreage = 0;
			dblagricultural = 0;
			dbldevelopmentland = 0;
			dblforeignlife = 0;
			dbloffshorefundshighrt = 0;
			dblcommercial = 0;
			dblresidential = 0;
			dblsharesexchanged = 0;
			dblotherassets = 0;
			strdisposalconnectpartiesself = "";
			strdisposalconnectpartiesspouse = "";
			strmktacqself = "";
			strmktacqspouse = "";
			strorgacqself = "";
			strorgacqspouse = "";
			dblresidentreliefamount = 0;
			dblresidentreliefspouse = 0;
			dblretirementrelieffamilyamount = 0;
			dblretirementrelieffamilyamountspouse = 0;
			dblretirementreliefotheramount = 0;
			dblretirementreliefotheramountspouse = 0;
			dbldisposalsitechildself = 0;
			dbldisposalsitechildspouse = 0;
			dblamountconsiderationself = 0;
			dblamountconsiderationspouse = 0;
			dblgainself = 0;
			dblgainspouse = 0;
			dblpreviousgainsrolledoverself = 0;
			dblpreviousgainsrolledoverspouse = 0;
			dbllossself = 0;
			dbllossspouse = 0;
			dbllossforwardself = 0;
			dbllossforwardspouse = 0;
			dblexemptionself = 0;
			dblexemptionspouse = 0;
			dblchargeablegainself = 0;
			dblchargeablegainspouse = 0;
			dblforeignlifehighrt = 0;
			dblforeignlifehighrtspouse = 0;
			dbllosscarriedforwardself = 0;
			dbllosscarriedforwardspouse = 0;
			strotherspecify = "";
			strotherspecifyspouse = "";
			dblchargegainalowrtself = 0;
			dblchargegainalowrtspouse = 0;
			dblchargegainahighrtself = 0;
			dblchargegainahighrtspouse = 0;
			dblforeignlifeaself = 0;
			dblforeignlifeaspouse = 0;
			dblchargegainblowrtself = 0;
			dblchargegainblowrtspouse = 0;
			dblchargegainbhighrtself = 0;
			dblchargegainbhighrtspouse = 0;
			dblforeignlifebself = 0;
			dblforeignlifebspouse = 0;
			dblchargegainblowt22self = 0;
			dblchargegainblowt22spouse = 0;
			dblventurefuncapaggconsid = 0;
			dblchargegainamid22rtself = 0;
			dblchargegainamid22rtspouse = 0;
			dblchargegainamidrtself = 0;
			dblchargegainamidrtspouse = 0;
			dblchargegainbmidrtself = 0;
			dblchargegainbmidrtspouse = 0;
			dblchargegainbmediumrtself = 0;
			dblchargegainbmediumrtspouse = 0;
			dblchargeacpoself = 0;
			dblchargeacpospouse = 0;
			dblchargearezoneself = 0;
			dblchargearezonespouse = 0;
			dblchargebcpoself = 0;
			dblchargebcpospouse = 0;
			dblchargebrezoneself = 0;
			dblchargebrezonespouse = 0;
			// Convert.ToDateTime with a null argument returns DateTime.MinValue rather than
			// throwing, which makes this the reset value for every date field here.
			dtchargeacpodatedisposalself = Convert.ToDateTime(null);
			dtchargeacpodatedisposalspouse = Convert.ToDateTime(null);
			dtchargebcpodatedisposalself = Convert.ToDateTime(null);
			dtchargebcpodatedisposalspouse = Convert.ToDateTime(null);
			streleccgtself = "";
			streleccgtspouse = "";
			dblchargeadisposalbusinessassetself = 0;
			dblchargeadisposalbusinessassetspouse = 0;
			dblchargebdisposalbusinessassetself = 0;
			dblchargebdisposalbusinessassetspouse = 0;
			dblchargeablegainsyear = 0;
			dblchargeablegainsyearspouse = 0;
			dbllossesinyear = 0;
			dbllossesinyearspouse = 0;
			dblchargeablegainsyear = 0;
			dblchargeablegainsyearspouse = 0;
			dbllossesinyear = 0;
			dbllossesinyearspouse = 0;
			dblgainrelievedunders604a = 0;
			dblgainrelievedunders604aspouse = 0;
			intyearOfClaimSelf = 0;
			intyearOfClaimSpouse = 0;
			dblconsiderationPaidWhenAcquiredSelf = 0;
			dblconsiderationPaidWhenAcquiredSpouse = 0;
			dblconsiderationOnSaleSelf = 0;
			dblconsiderationOnSaleSpouse = 0;
			dblconsiderationOtherQualifyingLandSelf = 0;
			dblconsiderationOtherQualifyingLandSpouse = 0;
			dblcaseOfExchangeOfQualifyingLandMarketValueSelf = 0;
			dblcaseOfExchangeOfQualifyingLandMarketValueSpouse = 0;
			dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = 0;
			dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = 0;
			dblincidentalCostsAcquisitionQualifyingLandSelf = 0;
			dblincidentalCostsAcquisitionQualifyingLandSpouse = 0;
			dblincidentalCostsSaleQualifyingLandSelf = 0;
			dblincidentalCostsSaleQualifyingLandSpouse = 0;
			dblincidentalCostsExchangeQualifyingLandSelf = 0;
			dblincidentalCostsExchangeQualifyingLandSpouse = 0;
			dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = 0;
			dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = 0;
			dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = 0;
			dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = 0;
			dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = 0;
			dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = 0;
			dblgainRelievedUnderS604bSelf = 0;
			dblgainRelievedUnders604bSpouse = 0;
			dblchargeableGainNetOfS604bReliefSelf = 0;
			dblchargeableGainNetOfS604bReliefSpouse = 0;
			strtransactionOccuredWithin24mPeriodSelf = "";
			strtransactionOccuredWithin24mPeriodSpouse = "";
			strfarmRestructuringCertificateIssuedSelf = "";
			strfarmRestructuringCertificateIssuedSpouse = "";
			strfarmRestructuringCertificateReferenceNumberSelf="";
			strfarmRestructuringCertificateReferenceNumberSpouse="";
			dblchargegainaentrepreviousself = 0;
			dblchargegainaentrepreviousspouse = 0;

			// Resets the fields behind this file's own properties, so every property declared
			// above reads back as 0, "" or DateTime.MinValue afterwards.
			dblcurlossprioryearcarriedfwself = 0;
			dblcurlossprioryearcarriedfwspouse = 0;
			dblunusedlossprioryearcarriedfwself = 0;
			dblunusedlossprioryearcarriedfwspouse = 0;
			dtretirementrelieffamilydate = Convert.ToDateTime(null);
			dtretirementrelieffamilydatespouse = Convert.ToDateTime(null);
			dtretirementreliefotheramountdate = Convert.ToDateTime(null);
			dtretirementreliefotheramountdatespouse = Convert.ToDateTime(null);
			dbldefcgamount = 0;
			dbldefcgamountspouse = 0;
			dtdefcgdate = Convert.ToDateTime(null);
			dtdefcgdatespouse = Convert.ToDateTime(null);
			strdefcgdesc = "";
			strdefcgdescspouse = "";
			strs5994adiself = "";
			strs5994adispouse = "";
			dbls5994adiamountself = 0;
			dbls5994adiamountspouse = 0;
		}

		#region <Update>				
		/// <summary>
		/// Builds four self-closing elements for both self and spouse, each preceded by a space, by
		/// string concatenation. Every element opener carries its first attribute when that value
		/// is positive, and otherwise opens bare. The "/&gt;" is joined to the last attribute when
		/// that value is positive, and otherwise appended alone. Numbers use double.ToString(), so
		/// their format follows the current thread culture.
		/// </summary>
		public string CapitalGainsReturn1_2007(int TaxYear)
		{
			string strOutput="";

			// The opener doubles as the agriaggconsid attribute. With agriaggconsid 0,
			// agricultural 1500 and totalconsid 0, the output is " <AssetDescription
			// agricultural=\"1500\"/>": the bare opener's trailing space plus the attribute's
			// leading space give a double space.
			if (dblagriaggconsid > 0)
				strOutput += " <AssetDescription agriaggconsid=\"" + dblagriaggconsid.ToString() + "\"";
			else
				strOutput += " <AssetDescription ";

			// Each attribute is written only when its value is strictly above zero, so zero and
			// negative figures leave no trace in the output.
			if (dblagricultural > 0)
				strOutput += " agricultural=\"" + dblagricultural.ToString() + "\"";
			if (dblagriculturalacreage > 0)
				strOutput += " agriculturalacreage=\"" + dblagriculturalacreage.ToString() + "\"";
			if (dblcommercial > 0)
				strOutput += " commercial=\"" + dblcommercial.ToString() + "\"";
			if (dblcommercialaggconsid > 0)
				strOutput += " commercialaggconsid=\"" + dblcommercialaggconsid.ToString() + "\"";
			if (dbldevaggconsid > 0)
				strOutput += " devaggconsid=\"" + dbldevaggconsid.ToString() + "\"";
			if (dbldevelopmentland > 0)
				strOutput += " developmentland=\"" + dbldevelopmentland.ToString() + "\"";
			if (dbldevelopmentlandacreage > 0)
				strOutput += " developmentlandacreage=\"" + dbldevelopmentlandacreage.ToString() + "\"";
			if (dblforeignlife > 0)
				strOutput += " foreignlife=\"" + dblforeignlife.ToString() + "\"";
			if (dblforeignlifeaggconsid > 0)
				strOutput += " foreignlifeaggconsid=\"" + dblforeignlifeaggconsid.ToString() + "\"";
			if (dbloffshorefundshighrt > 0)
				strOutput += " offshorefundshighrt=\"" + dbloffshorefundshighrt.ToString() + "\"";
			if (dbloffshorefundshighrtaggconsid > 0)
				strOutput += " offshorefundshighrtaggconsid=\"" + dbloffshorefundshighrtaggconsid.ToString() + "\"";
			if (dblotherassets > 0)
				strOutput += " otherassets=\"" + dblotherassets.ToString() + "\"";
			if (dblotherassetsaggconsid > 0)
				strOutput += " otherassetsaggconsid=\"" + dblotherassetsaggconsid.ToString() + "\"";
			if (dblresidential > 0)
				strOutput += " residential=\"" + dblresidential.ToString() + "\"";
			if (dblresidentialaggconsid > 0)
				strOutput += " residentialaggconsid=\"" + dblresidentialaggconsid.ToString() + "\"";
			if (dblsharesexchanged > 0)
				strOutput += " sharesexchanged=\"" + dblsharesexchanged.ToString() + "\"";
			if (dblsharesexchangedaggconsid > 0)
				strOutput += " sharesexchangedaggconsid=\"" + dblsharesexchangedaggconsid.ToString() + "\"";
			if (dblsharesquotedaggconsid > 0)
				strOutput += " sharesquotedaggconsid=\"" + dblsharesquotedaggconsid.ToString() + "\"";
			if (dblsharesunquotedaggconsid > 0)
				strOutput += " sharesunquotedaggconsid=\"" + dblsharesunquotedaggconsid.ToString() + "\"";
			// totalconsid must stay the last attribute, because its branch is the one that closes
			// AssetDescription. Any attribute added after it would land outside the element.
			if (dbltotalconsid > 0)
				strOutput += " totalconsid=\"" + dbltotalconsid.ToString() + "\"/>";
			else
				strOutput += "/>";

	
            // The flag check ignores case and surrounding spaces: " yes " and "Yes" give "true",
            // and any other text, including "" or "Y", gives "false". All six flags are always
            // written. A null field here throws on Trim.
            if (strdisposalconnectpartiesself.Trim().ToUpper() == "YES")
				strOutput += " <DisposalDetails disposalconnectpartiesself=\"true\"";
            else
				strOutput += " <DisposalDetails disposalconnectpartiesself=\"false\"";

			if (strdisposalconnectpartiesspouse.Trim().ToUpper() == "YES")
				strOutput += " disposalconnectpartiesspouse=\"true\"";
			else
				strOutput += " disposalconnectpartiesspouse=\"false\"";

			if (strmktacqself.Trim().ToUpper() == "YES")
				strOutput += " mktacqself=\"true\"";
			else
				strOutput += " mktacqself=\"false\"";

			if (strmktacqspouse.Trim().ToUpper() == "YES")
				strOutput += " mktacqspouse=\"true\"";
			else
				strOutput += " mktacqspouse=\"false\"";

			if (strorgacqself.Trim().ToUpper() == "YES")
				strOutput += " orgacqself=\"true\"";
			else
				strOutput += " orgacqself=\"false\"";

			// The last flag closes DisposalDetails in both branches, so the element is always
			// complete whatever the flag values.
			if (strorgacqspouse.Trim().ToUpper() == "YES")
				strOutput += " orgacqspouse=\"true\"/>";
			else
				strOutput += " orgacqspouse=\"false\"/>";

			// Same opener pattern as AssetDescription: chargeablegainself is written inside the
			// opener when positive, and otherwise the element opens bare.
			if (dblchargeablegainself > 0)
				strOutput += " <AcquisitionDetails chargeablegainself=\"" + dblchargeablegainself.ToString() + "\"";
			else
				strOutput += " <AcquisitionDetails ";

			if (dblchargeablegainspouse > 0)
				strOutput += " chargeablegainspouse=\"" + dblchargeablegainspouse.ToString() + "\"";
			if (dblchargegainahighrtself > 0)
				strOutput += " chargegainahighrtself=\"" + dblchargegainahighrtself.ToString() + "\"";
			if (dblchargegainahighrtspouse > 0)
				strOutput += " chargegainahighrtspouse=\"" + dblchargegainahighrtspouse.ToString() + "\"";
			if (dblchargegainalowrtself > 0)
				strOutput += " chargegainalowrtself=\"" + dblchargegainalowrtself.ToString() + "\"";
			if (dblchargegainalowrtspouse > 0)
				strOutput += " chargegainalowrtspouse=\"" + dblchargegainalowrtspouse.ToString() + "\"";
			if (dblchargegainbhighrtself > 0)
				strOutput += " chargegainbhighrtself=\"" + dblchargegainbhighrtself.ToString() + "\"";
			if (dblchargegainbhighrtspouse > 0)
				strOutput += " chargegainbhighrtspouse=\"" + dblchargegainbhighrtspouse.ToString() + "\"";
			if (dblchargegainblowrtself > 0)
				strOutput += " chargegainblowrtself=\"" + dblchargegainblowrtself.ToString() + "\"";
			if (dblchargegainblowrtspouse > 0)
				strOutput += " chargegainblowrtspouse=\"" + dblchargegainblowrtspouse.ToString() + "\"";
			if (dblchargegainblowt22self > 0)
				strOutput += " chargegainblowt22self=\"" + dblchargegainblowt22self.ToString() + "\"";
			if (dblchargegainblowt22spouse > 0)
				strOutput += " chargegainblowt22spouse=\"" + dblchargegainblowt22spouse.ToString() + "\"";
			if (dblexemptionself > 0)
				strOutput += " exemptionself=\"" + dblexemptionself.ToString() + "\"";
			if (dblexemptionspouse > 0)
				strOutput += " exemptionspouse=\"" + dblexemptionspouse.ToString() + "\"";
			if (dblforeignlifeaself > 0)
				strOutput += " foreignlifeaself=\"" + dblforeignlifeaself.ToString() + "\"";
			if (dblforeignlifeaspouse > 0)
				strOutput += " foreignlifeaspouse=\"" + dblforeignlifeaspouse.ToString() + "\"";
			if (dblforeignlifebself > 0)
				strOutput += " foreignlifebself=\"" + dblforeignlifebself.ToString() + "\"";
			if (dblforeignlifebspouse > 0)
				strOutput += " foreignlifebspouse=\"" + dblforeignlifebspouse.ToString() + "\"";

			// Unlike the attributes around it, foreignlifehighrt is always present. A zero or
			// negative value is written as "0", so -250 becomes foreignlifehighrt="0".
			if (dblforeignlifehighrt > 0)
				strOutput += " foreignlifehighrt=\"" + dblforeignlifehighrt.ToString() + "\"";
			else
				strOutput += " foreignlifehighrt=\"" + 0.ToString() + "\"";

			// The spouse counterpart follows the same rule and is always emitted, with "0" for any
			// value that is not positive.
			if (dblforeignlifehighrtspouse > 0)
				strOutput += " foreignlifehighrtspouse=\"" + dblforeignlifehighrtspouse.ToString() + "\"";
			else
				strOutput += " foreignlifehighrtspouse=\"" + 0.ToString() + "\"";
			if (dblgainself > 0)
				strOutput += " gainself=\"" + dblgainself.ToString() + "\"";
			if (dblgainspouse > 0)
				strOutput += " gainspouse=\"" + dblgainspouse.ToString() + "\"";
			if (dbllosscarriedforwardself > 0)
				strOutput += " losscarriedforwardself=\"" + dbllosscarriedforwardself.ToString() + "\"";
			if (dbllosscarriedforwardspouse > 0)
				strOutput += " losscarriedforwardspouse=\"" + dbllosscarriedforwardspouse.ToString() + "\"";
			if (dbllossforwardself > 0)
				strOutput += " lossforwardself=\"" + dbllossforwardself.ToString() + "\"";
			if (dbllossforwardspouse > 0)
				strOutput += " lossforwardspouse=\"" + dbllossforwardspouse.ToString() + "\"";
			if (dbllossself > 0)
				strOutput += " lossself=\"" + dbllossself.ToString() + "\"";
			if (dbllossspouse > 0)
				strOutput += " lossspouse=\"" + dbllossspouse.ToString() + "\"";
			if (dblpreviousgainsrolledoverself > 0)
				strOutput += " previousgainsrolledoverself=\"" + dblpreviousgainsrolledoverself.ToString() + "\"";
			// previousgainsrolledoverspouse is the closing attribute of AcquisitionDetails, so new
			// attributes for this element must go above it.
			if (dblpreviousgainsrolledoverspouse > 0)
				strOutput += " previousgainsrolledoverspouse=\"" + dblpreviousgainsrolledoverspouse.ToString() + "\"/>";
			else
				strOutput += "/>";


			// Reliefs uses the same opener pattern, keyed on amountconsiderationself.
			if (dblamountconsiderationself > 0)
				strOutput += " <Reliefs amountconsiderationself=\"" + dblamountconsiderationself.ToString() + "\"";
			else
				strOutput += " <Reliefs ";

			if (dblamountconsiderationspouse > 0)
				strOutput += " amountconsiderationspouse=\"" + dblamountconsiderationspouse.ToString() + "\"";
			if (dbldisposalsitechildself > 0)
				strOutput += " disposalsitechildself=\"" + dbldisposalsitechildself.ToString() + "\"";
			if (dbldisposalsitechildspouse > 0)
				strOutput += " disposalsitechildspouse=\"" + dbldisposalsitechildspouse.ToString() + "\"";

			// Unlike the flag strings above, this field is null-guarded. The trimmed text is
			// passed through GlobalFunction.ChangeText and written back into the field, so
			// serialising changes the stored value. A second call feeds the already processed text
			// through ChangeText again.
			if (strotherspecify == null)
				strotherspecify = "";
			strotherspecify = GlobalFunction.ChangeText(strotherspecify.Trim());

            // The attribute is written only when the processed text is non-empty, and the value
            // goes into the quotes exactly as ChangeText returned it.
            if (strotherspecify != "")
                strOutput += " otherspecify=\"" + strotherspecify + "\"";

            // The spouse text gets the same null guard, trim, ChangeText call and write-back as
            // the self text.
            if (strotherspecifyspouse == null)
                strotherspecifyspouse = "";
			strotherspecifyspouse = GlobalFunction.ChangeText(strotherspecifyspouse.Trim());

            if (strotherspecifyspouse != "")
                strOutput += " otherspecifyspouse=\"" + strotherspecifyspouse + "\"";

			if (dblresidentreliefamount > 0)
				strOutput += " residentreliefamount=\"" + dblresidentreliefamount.ToString() + "\"";
			if (dblresidentreliefspouse > 0)
				strOutput += " residentreliefspouse=\"" + dblresidentreliefspouse.ToString() + "\"";
			if (dblretirementrelieffamilyamount > 0)
				strOutput += " retirementrelieffamilyamount=\"" + dblretirementrelieffamilyamount.ToString() + "\"";
			if (dblretirementrelieffamilyamountspouse > 0)
				strOutput += " retirementrelieffamilyamountspouse=\"" + dblretirementrelieffamilyamountspouse.ToString() + "\"";
			if (dblretirementreliefotheramount > 0)
				strOutput += " retirementreliefotheramount=\"" + dblretirementreliefotheramount.ToString() + "\"";
			// The spouse "other" retirement relief amount closes Reliefs: when it is positive the
			// "/>" follows it, and otherwise the element is closed on its own.
			if (dblretirementreliefotheramountspouse > 0)
				strOutput += " retirementreliefotheramountspouse=\"" + dblretirementreliefotheramountspouse.ToString() + "\"/>";
			else
				strOutput += "/>";

			return strOutput;
		}

		/// <summary>
		/// Self-only variant of CapitalGainsReturn1_2007, with the same element order, opener
		/// pattern and closing pattern. It reads no spouse field, so the spouse strings may be null
		/// here without causing an exception. It still shares the in-place rewrite of
		/// strotherspecify.
		/// </summary>
		public string CapitalGainsReturn_2007(int TaxYear)
		{
			string strOutput="";

			if (dblagriaggconsid > 0)
				strOutput += " <AssetDescription agriaggconsid=\"" + dblagriaggconsid.ToString() + "\"";
			else
				strOutput += " <AssetDescription ";

			if (dblagricultural > 0)
				strOutput += " agricultural=\"" + dblagricultural.ToString() + "\"";
			if (dblagriculturalacreage > 0)
				strOutput += " agriculturalacreage=\"" + dblagriculturalacreage.ToString() + "\"";
			if (dblcommercial > 0)
				strOutput += " commercial=\"" + dblcommercial.ToString() + "\"";
			if (dblcommercialaggconsid > 0)
				strOutput += " commercialaggconsid=\"" + dblcommercialaggconsid.ToString() + "\"";
			if (dbldevaggconsid > 0)
				strOutput += " devaggconsid=\"" + dbldevaggconsid.ToString() + "\"";
			if (dbldevelopmentland > 0)
				strOutput += " developmentland=\"" + dbldevelopmentland.ToString() + "\"";
			if (dbldevelopmentlandacreage > 0)
				strOutput += " developmentlandacreage=\"" + dbldevelopmentlandacreage.ToString() + "\"";
			if (dblforeignlife > 0)
				strOutput += " foreignlife=\"" + dblforeignlife.ToString() + "\"";
			if (dblforeignlifeaggconsid > 0)
				strOutput += " foreignlifeaggconsid=\"" + dblforeignlifeaggconsid.ToString() + "\"";
			if (dbloffshorefundshighrt > 0)
				strOutput += " offshorefundshighrt=\"" + dbloffshorefundshighrt.ToString() + "\"";
			if (dbloffshorefundshighrtaggconsid > 0)
				strOutput += " offshorefundshighrtaggconsid=\"" + dbloffshorefundshighrtaggconsid.ToString() + "\"";
			if (dblotherassets > 0)
				strOutput += " otherassets=\"" + dblotherassets.ToString() + "\"";
			if (dblotherassetsaggconsid > 0)
				strOutput += " otherassetsaggconsid=\"" + dblotherassetsaggconsid.ToString() + "\"";
			if (dblresidential > 0)
				strOutput += " residential=\"" + dblresidential.ToString() + "\"";
			if (dblresidentialaggconsid > 0)
				strOutput += " residentialaggconsid=\"" + dblresidentialaggconsid.ToString() + "\"";
			if (dblsharesexchanged > 0)
				strOutput += " sharesexchanged=\"" + dblsharesexchanged.ToString() + "\"";
			if (dblsharesexchangedaggconsid > 0)
				strOutput += " sharesexchangedaggconsid=\"" + dblsharesexchangedaggconsid.ToString() + "\"";
			if (dblsharesquotedaggconsid > 0)
				strOutput += " sharesquotedaggconsid=\"" + dblsharesquotedaggconsid.ToString() + "\"";
			if (dblsharesunquotedaggconsid > 0)
				strOutput += " sharesunquotedaggconsid=\"" + dblsharesunquotedaggconsid.ToString() + "\"";
			if (dbltotalconsid > 0)
				strOutput += " totalconsid=\"" + dbltotalconsid.ToString() + "\"/>";
			else
				strOutput += "/>";

	
            // Only three flags are written here: disposalconnectpartiesself, mktacqself and
            // orgacqself. The same "YES" test is used, so these three strings must be non-null.
            if (strdisposalconnectpartiesself.Trim().ToUpper() == "YES")
				strOutput += " <DisposalDetails disposalconnectpartiesself=\"true\"";
            else
				strOutput += " <DisposalDetails disposalconnectpartiesself=\"false\"";

			if (strmktacqself.Trim().ToUpper() == "YES")
				strOutput += " mktacqself=\"true\"";
			else
				strOutput += " mktacqself=\"false\"";

			// orgacqself closes DisposalDetails in both branches, taking over the role
			// orgacqspouse has in the self-and-spouse version.
			if (strorgacqself.Trim().ToUpper() == "YES")
				strOutput += " orgacqself=\"true\"/>";
			else
				strOutput += " orgacqself=\"false\"/>";

			// AcquisitionDetails holds only self attributes here, with chargeablegainself once
			// again serving as the opener.
			if (dblchargeablegainself > 0)
				strOutput += " <AcquisitionDetails chargeablegainself=\"" + dblchargeablegainself.ToString() + "\"";
			else
				strOutput += " <AcquisitionDetails ";

			if (dblchargegainahighrtself > 0)
				strOutput += " chargegainahighrtself=\"" + dblchargegainahighrtself.ToString() + "\"";
			if (dblchargegainalowrtself > 0)
				strOutput += " chargegainalowrtself=\"" + dblchargegainalowrtself.ToString() + "\"";
			if (dblchargegainbhighrtself > 0)
				strOutput += " chargegainbhighrtself=\"" + dblchargegainbhighrtself.ToString() + "\"";
			if (dblchargegainblowrtself > 0)
				strOutput += " chargegainblowrtself=\"" + dblchargegainblowrtself.ToString() + "\"";
			if (dblchargegainblowt22self > 0)
				strOutput += " chargegainblowt22self=\"" + dblchargegainblowt22self.ToString() + "\"";
			if (dblexemptionself > 0)
				strOutput += " exemptionself=\"" + dblexemptionself.ToString() + "\"";
			if (dblforeignlifeaself > 0)
				strOutput += " foreignlifeaself=\"" + dblforeignlifeaself.ToString() + "\"";
			if (dblforeignlifebself > 0)
				strOutput += " foreignlifebself=\"" + dblforeignlifebself.ToString() + "\"";

			// foreignlifehighrt is always emitted, with "0" for a zero or negative value. No
			// spouse counterpart is written in this variant.
			if (dblforeignlifehighrt > 0)
				strOutput += " foreignlifehighrt=\"" + dblforeignlifehighrt.ToString() + "\"";
			else
				strOutput += " foreignlifehighrt=\"" + 0.ToString() + "\"";

			if (dblgainself > 0)
				strOutput += " gainself=\"" + dblgainself.ToString() + "\"";
			if (dbllosscarriedforwardself > 0)
				strOutput += " losscarriedforwardself=\"" + dbllosscarriedforwardself.ToString() + "\"";
			if (dbllossforwardself > 0)
				strOutput += " lossforwardself=\"" + dbllossforwardself.ToString() + "\"";
			if (dbllossself > 0)
				strOutput += " lossself=\"" + dbllossself.ToString() + "\"";
			// previousgainsrolledoverself is the closing attribute here, so any attribute placed
			// after this branch would fall outside AcquisitionDetails.
			if (dblpreviousgainsrolledoverself > 0)
				strOutput += " previousgainsrolledoverself=\"" + dblpreviousgainsrolledoverself.ToString() + "\"/>";
			else
				strOutput += "/>";


			// Reliefs opens with amountconsiderationself when positive. It then adds the self
			// site, other-text and relief attributes.
			if (dblamountconsiderationself > 0)
				strOutput += " <Reliefs amountconsiderationself=\"" + dblamountconsiderationself.ToString() + "\"";
			else
				strOutput += " <Reliefs ";

			if (dbldisposalsitechildself > 0)
				strOutput += " disposalsitechildself=\"" + dbldisposalsitechildself.ToString() + "\"";

			// Same null guard and ChangeText write-back as in the two-person version, applied to
			// strotherspecify only.
			if (strotherspecify == null)
				strotherspecify = "";
			strotherspecify = GlobalFunction.ChangeText(strotherspecify.Trim());

			if (strotherspecify != "")
				strOutput += " otherspecify=\"" + strotherspecify + "\"";


			if (dblresidentreliefamount > 0)
				strOutput += " residentreliefamount=\"" + dblresidentreliefamount.ToString() + "\"";
			if (dblretirementrelieffamilyamount > 0)
				strOutput += " retirementrelieffamilyamount=\"" + dblretirementrelieffamilyamount.ToString() + "\"";
			// retirementreliefotheramount closes Reliefs. With 0 here and residentreliefamount
			// 800, the element ends " residentreliefamount=\"800\"/>".
			if (dblretirementreliefotheramount > 0)
				strOutput += " retirementreliefotheramount=\"" + dblretirementreliefotheramount.ToString() + "\"/>";
			else
				strOutput += "/>";

			return strOutput;
		}


		#endregion
	}
}
