/*
 * Holds one tax return's personal tax credit inputs as paired self and spouse values, exposed
 * through properties that read and write private backing fields directly. InitDatabaseField puts
 * every backing field it names back to a blank state: zero for numbers, an empty string for text,
 * and DateTime.MinValue for dates. A caller can use it to clear an instance before loading new
 * values. After the reset, a property reads back exactly that blank value until it is set again.
 * No property checks or converts what it is given, so the values are only as valid as their
 * source.
 */
using System;

namespace PT_BusinessLayer
{
	#region PT-PersonalTaxCredits

	public partial class clsPTaxPersonalTaxCredits
	{
		/// <summary>
		/// The setter stores the value as given, including negatives, NaN or infinity. For example,
		/// setting 1500.5 reads back as 1500.5 until InitDatabaseField sets it to 0.
		/// </summary>
		public double SureAllowance_amttwoyearsbeforespouse
		{
			get
			{
				return dblSureAllowance_amttwoyearsbeforespouse;
			}
			set
			{
				dblSureAllowance_amttwoyearsbeforespouse = value;
			}
		}

		/// <summary>
		/// Each year-back amount from three to six years comes in a self and spouse pair. Each is a
		/// plain pass-through to its own field, so a value written for self never changes the
		/// spouse figure.
		/// </summary>
		public double SureAllowance_amtthreeyearsbeforeself
		{
			get
			{
				return dblSureAllowance_amtthreeyearsbeforeself;
			}
			set
			{
				dblSureAllowance_amtthreeyearsbeforeself = value;
			}
		}

		public double SureAllowance_amtthreeyearsbeforespouse
		{
			get
			{
				return dblSureAllowance_amtthreeyearsbeforespouse;
			}
			set
			{
				dblSureAllowance_amtthreeyearsbeforespouse = value;
			}
		}

		public double SureAllowance_amtfouryearsbeforeself
		{
			get
			{
				return dblSureAllowance_amtfouryearsbeforeself;
			}
			set
			{
				dblSureAllowance_amtfouryearsbeforeself = value;
			}
		}

		public double SureAllowance_amtfouryearsbeforespouse
		{
			get
			{
				return dblSureAllowance_amtfouryearsbeforespouse;
			}
			set
			{
				dblSureAllowance_amtfouryearsbeforespouse = value;
			}
		}

		public double SureAllowance_amtfiveyearsbeforeself
		{
			get
			{
				return dblSureAllowance_amtfiveyearsbeforeself;
			}
			set
			{
				dblSureAllowance_amtfiveyearsbeforeself = value;
			}
		}

		public double SureAllowance_amtfiveyearsbeforespouse
		{
			get
			{
				return dblSureAllowance_amtfiveyearsbeforespouse;
			}
			set
			{
				dblSureAllowance_amtfiveyearsbeforespouse = value;
			}
		}

		public double SureAllowance_amtsixyearsbeforeself
		{
			get
			{
				return dblSureAllowance_amtsixyearsbeforeself;
			}
			set
			{
				dblSureAllowance_amtsixyearsbeforeself = value;
			}
		}

		public double SureAllowance_amtsixyearsbeforespouse
		{
			get
			{
				return dblSureAllowance_amtsixyearsbeforespouse;
			}
			set
			{
				dblSureAllowance_amtsixyearsbeforespouse = value;
			}
		}

		/// <summary>
		/// The carried-forward amounts are stored, not derived. Nothing here computes them from the
		/// year-by-year amounts above, so whoever sets them must keep them consistent with those
		/// amounts.
		/// </summary>
		public double SureAllowance_amttobecarriedfwself
		{
			get
			{
				return dblSureAllowance_amttobecarriedfwself;
			}
			set
			{
				dblSureAllowance_amttobecarriedfwself = value;
			}
		}

		public double SureAllowance_amttobecarriedfwspouse
		{
			get
			{
				return dblSureAllowance_amttobecarriedfwspouse;
			}
			set
			{
				dblSureAllowance_amttobecarriedfwspouse = value;
			}
		}

		/// <summary>
		/// Only the year before and three years before have share amounts here. Both are plain
		/// pass-throughs for self and spouse.
		/// </summary>
		public double amtsharesyearbeforeself
		{
			get
			{
				return dblamtsharesyearbeforeself;
			}
			set
			{
				dblamtsharesyearbeforeself = value;
			}
		}

		public double amtsharesyearbeforespouse
		{
			get
			{
				return dblamtsharesyearbeforespouse;
			}
			set
			{
				dblamtsharesyearbeforespouse = value;
			}
		}

		public double amtsharesthreeyearsbeforeself
		{
			get
			{
				return dblamtsharesthreeyearsbeforeself;
			}
			set
			{
				dblamtsharesthreeyearsbeforeself = value;
			}
		}

		public double amtsharesthreeyearsbeforespouse
		{
			get
			{
				return dblamtsharesthreeyearsbeforespouse;
			}
			set
			{
				dblamtsharesthreeyearsbeforespouse = value;
			}
		}

		/// <summary>
		/// The claimed and not-used carry-forward figures are separate fields. Setting one does not
		/// change the other, and nothing here enforces any relationship between them.
		/// </summary>
		public double amtclaimedcarryfwdself
		{
			get
			{
				return dblamtclaimedcarryfwdself;
			}
			set
			{
				dblamtclaimedcarryfwdself = value;
			}
		}

		public double amtclaimedcarryfwdspouse
		{
			get
			{
				return dblamtclaimedcarryfwdspouse;
			}
			set
			{
				dblamtclaimedcarryfwdspouse = value;
			}
		}

		/// <summary>
		/// There is no check that the not-used amount stays at or below the claimed carry-forward
		/// amount.
		/// </summary>
		public double amtclaimedcarryfwdnotusedself
		{
			get
			{
				return dblamtclaimedcarryfwdnotusedself;
			}
			set
			{
				dblamtclaimedcarryfwdnotusedself = value;
			}
		}

		public double amtclaimedcarryfwdnotusedspouse
		{
			get
			{
				return dblamtclaimedcarryfwdnotusedspouse;
			}
			set
			{
				dblamtclaimedcarryfwdnotusedspouse = value;
			}
		}

		/// <summary>
		/// This property has a single value with no self or spouse split, unlike most of its
		/// neighbours.
		/// </summary>
		public double nonroutinedentalexpenses
		{
			get
			{
				return dblnonroutinedentalexpenses;
			}
			set
			{
				dblnonroutinedentalexpenses = value;
			}
		}

		/// <summary>
		/// The self and spouse values are independent doubles. InitDatabaseField sets both to 0.
		/// </summary>
		public double seaGoingNavalSelf
		{
			get
			{
				return dblseaGoingNavalSelf;
			}
			set
			{
				dblseaGoingNavalSelf = value;
			}
		}

		public double seaGoingNavalSpouse
		{
			get
			{
				return dblseaGoingNavalSpouse;
			}
			set
			{
				dblseaGoingNavalSpouse = value;
			}
		}

		/// <summary>
		/// The total claims are stored directly rather than summed from other fields. Reading one
		/// returns whatever was last assigned, or 0 after a reset.
		/// </summary>
		public double ssTotalClaimSelf
		{
			get
			{
				return dblssTotalClaimSelf;
			}
			set
			{
				dblssTotalClaimSelf = value;
			}
		}

		public double ssTotalClaimSpouse
		{
			get
			{
				return dblssTotalClaimSpouse;
			}
			set
			{
				dblssTotalClaimSpouse = value;
			}
		}

		/// <summary>
		/// After InitDatabaseField this holds DateTime.MinValue. A reader cannot tell a reset
		/// instance from one explicitly set to that value, so code that checks for a blank date
		/// must compare against DateTime.MinValue.
		/// </summary>
		public DateTime spousedeath
		{
			get
			{
				return dtspousedeath;
			}
			set
			{
				dtspousedeath = value;
			}
		}

		/// <summary>
		/// This property has a single value with no self or spouse variant, and it resets to 0.
		/// </summary>
		public double realtimeclaimed
		{
			get
			{
				return dblrealtimeclaimed;
			}
			set
			{
				dblrealtimeclaimed = value;
			}
		}

		/// <summary>
		/// The rent confirmation strings come in three numbered slots for each of self and spouse.
		/// A reset leaves each one as an empty string rather than null, but the setter still
		/// accepts null, so readers should allow for both.
		/// </summary>
		public string rentConfirmationSelf1
		{
			get
			{
				return strrentConfirmationSelf1;
			}
			set
			{
				strrentConfirmationSelf1 = value;
			}
		}

		public string rentConfirmationSpouse1
		{
			get
			{
				return strrentConfirmationSpouse1;
			}
			set
			{
				strrentConfirmationSpouse1 = value;
			}
		}

		public string rentConfirmationSelf2
		{
			get
			{
				return strrentConfirmationSelf2;
			}
			set
			{
				strrentConfirmationSelf2 = value;
			}
		}

		public string rentConfirmationSpouse2
		{
			get
			{
				return strrentConfirmationSpouse2;
			}
			set
			{
				strrentConfirmationSpouse2 = value;
			}
		}

		public string rentConfirmationSelf3
		{
			get
			{
				return strrentConfirmationSelf3;
			}
			set
			{
				strrentConfirmationSelf3 = value;
			}
		}

		public string rentConfirmationSpouse3
		{
			get
			{
				return strrentConfirmationSpouse3;
			}
			set
			{
				strrentConfirmationSpouse3 = value;
			}
		}

		/// <summary>
		/// Only two numbered property confirmation slots exist for each person, not three as with
		/// the rent slots above.
		/// </summary>
		public string propertyConfirmationSelf1
		{
			get
			{
				return strpropertyConfirmationSelf1;
			}
			set
			{
				strpropertyConfirmationSelf1 = value;
			}
		}

		public string propertyConfirmationSpouse1
		{
			get
			{
				return strpropertyConfirmationSpouse1;
			}
			set
			{
				strpropertyConfirmationSpouse1 = value;
			}
		}

		public string propertyConfirmationSelf2
		{
			get
			{
				return strpropertyConfirmationSelf2;
			}
			set
			{
				strpropertyConfirmationSelf2 = value;
			}
		}

		public string propertyConfirmationSpouse2
		{
			get
			{
				return strpropertyConfirmationSpouse2;
			}
			set
			{
				strpropertyConfirmationSpouse2 = value;
			}
		}

		/// <summary>
		/// These properties are included in the reset, which sets both to 0.
		/// </summary>
		public double SureAllowance_amtinvestedprevself
		{
			get
			{
				return dblSureAllowance_amtinvestedprevself;
			}
			set
			{
				dblSureAllowance_amtinvestedprevself = value;
			}
		}

		public double SureAllowance_amtinvestedprevspouse
		{
			get
			{
				return dblSureAllowance_amtinvestedprevspouse;
			}
			set
			{
				dblSureAllowance_amtinvestedprevspouse = value;
			}
		}

		/// <summary>
		/// Blanks every backing field it lists with a literal value. Numbers become 0, strings
		/// become an empty string, and dates become DateTime.MinValue. Call it before reusing an
		/// instance so that values from an earlier load do not leak into the next one. Adding a
		/// field to the class without a line here means that field keeps its old value across a
		/// reset.
		/// </summary>
		public void InitDatabaseField()
		{
			// None of these lines reads another field, so their order has no effect on the result.
			intamtpersonaltaxcredit = 0;
			intapprovedbodies = 0;
			intapprovedbodiesspouse = 0;
			intapprovedsportbodies = 0;
			intapprovedsportbodiesspouse = 0;
			// Text fields reset to an empty string, not null. Code that tests for blank input
			// after a reset must therefore check for an empty string.
			strblindallowself = "";
			strblindallowspouse = "";
			strdogallowself = "";
			strdogallowspouse = "";
			intseedcapitalself = 0;
			intseedcapitalspouse = 0;
			intamtbesself = 0;
			intamtbesspouse = 0;
			intnorelative = 0;
			intnorelativespouse = 0;
			intrelativeallow = 0;
			intrelativeallowspouse = 0;
			intincappersonallow = 0;
			intincappersonallowspouse = 0;
			intamtfilmself = 0;
			intamtfilmspouse = 0;
			intservices = 0;
			intdrugsexpenses = 0;
			intdiagnosticexpenses = 0;
			intorthopticexpenses = 0;
			intphysioexpenses = 0;
			intapplianceexpenses = 0;
			intdentalexpenses = 0;
			intassessments = 0;
			intspeechtherapy = 0;
			inthospitalexpenses = 0;
			intnursinghomeexpenses = 0;
			strnursinghome1 = "";
			intotherexpenses = 0;
			strotherespensesdesc = "";
			intamtmedexpenses = 0;
			intpublicdeduction = 0;
			intinsdeduction = 0;
			intcompensation = 0;
			inttotaldeductions = 0;
			intreliefclaimed = 0;
			intclaim = 0;
			strlookback = "";
			strclaimfamilytaxcredit = "";
			intnumincapchild = 0;
			intincapchildallowamt = 0;
			intamtjobclaimself = 0;
			intamtjobclaimspouse = 0;
			intamtmedinsuranceself = 0;
			intamtmedinsurancespouse = 0;
			intoccupierreliefself = 0;
			intoccupierreliefspouse = 0;
			strindicatepropincentiveself = "";
			strindicatepropincentivespouse = "";
			strpayeself = "";
			strpayespouse = "";
			intamthealthself = 0;
			intamthealthspouse = 0;
			intamtshareself = 0;
			intamtsharespouse = 0;
			intapprovedcollegesself = 0;
			intapprovedcollegesspouse = 0;
			intrentpaid = 0;
			intrentpaidspouse = 0;
			intrentpaids55 = 0;
			intrentpaids55spouse = 0;
			strrentaddress1 = "";
			strrentaddress2 = "";
			strrentaddress3 = "";
			strlandlord = "";
			strlordaddress1 = "";
			strlordaddress2 = "";
			strlandlordppsn = "";
			intseanodaysself = 0;
			intseanodaysspouse = 0;
			intseasalaryself = 0;
			intseasalaryspouse = 0;
			intseaclaimself = 0;
			intseaclaimspouse = 0;
			intscannualself = 0;
			intscannualspouse = 0;
			intsctagsystemself = 0;
			intsctagsystemspouse = 0;
			strtradeunionsubself = "";
			strtradeunionsubspouse = "";
			stryomrelief = "";
			intamtspouseincome = 0;
			intamtrepaymentclaimedself = 0;
			intamtrepaymentclaimedspouse = 0;
			// From here on, fields with the dbl prefix are doubles, and 0 is assigned to them
			// through an implicit int-to-double conversion.
			dblpayemanualself = 0;
			dblpayemanualspouse = 0;
			dblfilmcertamountself = 0;
			dblfilmcertamountspouse = 0;
			strservicecertamountself = "";
			strservicecertamountspouse = "";
			dblamtwidowedparentcredit = 0;
			dblapprovedcharities = 0;
			dblapprovedcharitiesspouse = 0;
			dblamtmedagetaxself = 0;
			dblamtmedagetaxspouse = 0;
			dblamtmedcontribself = 0;
			dblamtmedcontribspouse = 0;
			dblamtnursingexpenses = 0;
			dbltotaldeductionsO = 0;
			dblcompensationO = 0;
			dblinsdeductionO = 0;
			dblpublicdeductionO = 0;
			dbltotalexpenses = 0;
			dblamtagetaxcredit = 0;
			dbleiiamtself = 0;
			dbleiiamtspouse = 0;
			strrentconfirmationself = "";
			strrentconfirmationspouse = "";
			strapprovedsportsbodiesnameaddress = "";
			strapprovedsportsbodiesnameaddressspouse = "";
			dbleiiaddtnlamtself = 0;
			dbleiiaddtnlamtspouse = 0;
			dbllivingCitySelf = 0;
			dbllivingCitySpouse = 0;
			dblamountDueCurrYearSelf = 0;
			dblamountDueCurrYearSpouse = 0;
			straddressQualPremisesSelf = "";
			straddressQualPremisesSpouse = "";
			stridentifierSelf = "";
			stridentifierSpouse = "";
			straggQualExpendDetailsSelf = "";
			straggQualExpendDetailsSpouse = "";
			strrefNumberSelf = "";
			strrefNumberSpouse = "";
			dblmarketValueSelf = 0;
			dblmarketValueSpouse = 0;
			dblhriOnlineClaimSelf = 0;
			strearnedincomecreditself = "";
			strearnedincomecreditspouse = "";
			dblhriCarriedForwardSelf = 0;
			dblhriOnlineClaimSpouse = 0;
			intftcdaysatseaself = 0;
			intftcdaysatseaspouse = 0;
			intassistdogself = 0;
			intassistdogspouse = 0;
			intdogcreditself = 0;
			intdogcreditspouse = 0;
			dblSureAllowance_amteliself = 0;
			dblSureAllowance_amtelispouse = 0;
			strSureAllowance_companyself = "";
			strSureAllowance_companyspouse = "";
			strSureAllowance_taxnumberself = "";
			strSureAllowance_taxnumberspouse = "";
			// Passing null resolves to the string overload of Convert.ToDateTime, which returns
			// DateTime.MinValue for null. That is the same value as default(DateTime).
			dtSureAllowance_suredateself = Convert.ToDateTime(null);
			dtSureAllowance_suredatespouse = Convert.ToDateTime(null);
			dblSureAllowance_amttotaldeductself = 0;
			dblSureAllowance_amttotaldeductspouse = 0;
			dblSureAllowance_amtoneyearbeforeself = 0;
			dblSureAllowance_amtoneyearbeforespouse = 0;
			dblSureAllowance_amttwoyearsbeforeself = 0;
			dblSureAllowance_amttwoyearsbeforespouse = 0;
			dblSureAllowance_amtthreeyearsbeforeself = 0;
			dblSureAllowance_amtthreeyearsbeforespouse = 0;
			dblSureAllowance_amtfouryearsbeforeself = 0;
			dblSureAllowance_amtfouryearsbeforespouse = 0;
			dblSureAllowance_amtfiveyearsbeforeself = 0;
			dblSureAllowance_amtfiveyearsbeforespouse = 0;
			dblSureAllowance_amtsixyearsbeforeself = 0;
			dblSureAllowance_amtsixyearsbeforespouse = 0;
			dblSureAllowance_amttobecarriedfwself = 0;
			dblSureAllowance_amttobecarriedfwspouse = 0;
			dblamtsharesyearbeforeself = 0;
			dblamtsharesyearbeforespouse = 0;
			dblamtsharesthreeyearsbeforeself = 0;
			dblamtsharesthreeyearsbeforespouse = 0;
			dblamtclaimedcarryfwdself = 0;
			dblamtclaimedcarryfwdspouse = 0;
			dblamtclaimedcarryfwdnotusedself = 0;
			dblamtclaimedcarryfwdnotusedspouse = 0;

			dblnonroutinedentalexpenses = 0;

			dblseaGoingNavalSelf = 0;

			dblseaGoingNavalSpouse = 0;

			dblssTotalClaimSelf = 0;

			dblssTotalClaimSpouse = 0;

			// Like the other dates above, the spouse death date resets to DateTime.MinValue and
			// not to any real calendar date.
			dtspousedeath = Convert.ToDateTime(null);

			dblrealtimeclaimed = 0;

			// These ten confirmation slots are cleared here, matching the numbered rent and
			// property properties declared above.
			strrentConfirmationSelf1 = "";
			strrentConfirmationSpouse1 = "";
			strrentConfirmationSelf2 = "";
			strrentConfirmationSpouse2 = "";
			strrentConfirmationSelf3 = "";
			strrentConfirmationSpouse3 = "";
			strpropertyConfirmationSelf1 = "";
			strpropertyConfirmationSpouse1 = "";
			strpropertyConfirmationSelf2 = "";
			strpropertyConfirmationSpouse2 = "";

			dblSureAllowance_amtinvestedprevself = 0;
			dblSureAllowance_amtinvestedprevspouse = 0;

			// These members are assigned by their own names rather than through prefixed backing
			// fields. Whatever those members do on assignment runs during the reset.
			SureAllowance_deductionFromTotalAmountSelf = 0;
			SureAllowance_deductionFromTotalAmountSpouse = 0;
			SureAllowance_deductionAmtoneyearsbeforeself = 0;
			SureAllowance_deductionAmtoneyearsbeforespouse = 0;
			SureAllowance_deductionAmttwoyearsbeforeself = 0;
			SureAllowance_deductionAmttwoyearsbeforespouse = 0;
			SureAllowance_deductionAmtthreeyearsbeforeself = 0;
			SureAllowance_deductionAmtthreeyearsbeforespouse = 0;
			SureAllowance_deductionAmtfouryearsbeforeself = 0;
			SureAllowance_deductionAmtfouryearsbeforespouse = 0;
			SureAllowance_deductionAmtfiveyearsbeforeself = 0;
			SureAllowance_deductionAmtfiveyearsbeforespouse = 0;
			SureAllowance_deductionAmtsixyearsbeforeself = 0;
			SureAllowance_deductionAmtsixyearsbeforespouse = 0;
			SureAllowance_deductionAmttobecarriedfwself = 0;
			SureAllowance_deductionAmttobecarriedfwspouse = 0;
			// The percentage-named deduction members are cleared alongside the year-back and
			// carry-forward deductions, so no deduction figure from before the reset remains.
			SureAllowance_deductionAmountPercentSelf = 0;
			SureAllowance_deductionAmountPercentSpouse = 0;
			SureAllowance_deductionFiftyPercentSelf = 0;
			SureAllowance_deductionFiftyPercentSpouse = 0;
			SureAllowance_deductionEightySevenPercentSelf = 0;
			SureAllowance_deductionEightySevenPercentSpouse = 0;
			SureAllowance_deductionHundredTwentyFivePercentSelf = 0;
			SureAllowance_deductionHundredTwentyFivePercentSpouse = 0;
		}
	}

	#endregion PT-PersonalTaxCredits
}
