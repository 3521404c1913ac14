/*
 * Holds property-based incentive amounts with a ClientID and PTaxYearID, and turns them into an
 * XML fragment of two sibling elements, <Residential .../> followed by <Industrial .../>. Each
 * amount is a double, split by residential or industrial scheme, by owner or investor, and by self
 * or spouse, and there are two free-text descriptions per category. Values are set through the
 * properties, and InitDatabaseField can reset them first. Six builder methods then read the fields
 * and write an attribute only for an amount above zero. The builders ending in 1 add spouse
 * values, the _2007 and _2008 forms ignore TaxYear, and the unsuffixed forms gate later schemes by
 * TaxYear. Every builder also passes the description fields through GlobalFunction.ChangeText and
 * stores the result back, so a call changes the object.
 */
using System;

namespace PT_BusinessLayer
{
	public class clsPTaxPropertyBasedIncentive
	{
		#region  "Class Level Variables"

		/// <summary>
		/// Set only through ClientID. No builder writes it into the fragment, and InitDatabaseField
		/// does not touch it, so it survives a reset.
		/// </summary>
		private int intClientID;
		/// <summary>
		/// Kept apart from the TaxYear argument that the builders take. The year gates in
		/// PropertyBasedIncentiveReturn and PropertyBasedIncentiveReturn1 read only that argument,
		/// never this field, and InitDatabaseField leaves this field as it is.
		/// </summary>
		private int intPTaxYearID;

		/// <summary>
		/// Residential owner amounts, one self and one spouse field per scheme. The self fields are
		/// read by all six builders, the spouse fields only by the three whose names end in 1. An
		/// attribute is written only when its value is strictly above zero, so 0, a negative number
		/// or NaN leaves it out.
		/// </summary>
		private double dblresurbanrenewalownerself;
		private double dblresurbanrenewalownerspouse;
		private double dblrestownrenewalownerself;
		private double dblrestownrenewalownerspouse;
		private double dblresruralrenewalownerself;
		private double dblresruralrenewalownerspouse;
		private double dblreslivingovershopownerself;
		private double dblreslivingovershopownerspouse;
		private double dblresparkrideownerself;
		private double dblresparkrideownerspouse;

		/// <summary>
		/// Residential investor amounts in self and spouse pairs. This set has seaside and
		/// student-accommodation schemes that the owner set lacks. It ends with an other-property
		/// pair whose free-text descriptions are the two string fields below.
		/// </summary>
		private double dblresurbanrenewalinvestorself;
		private double dblresurbanrenewalinvestorspouse;
		private double dblrestownrenewalinvestorself;
		private double dblrestownrenewalinvestorspouse;
		private double dblresseasideinvestorself;
		private double dblresseasideinvestorspouse;
		private double dblresruralrenewalinvestorself;
		private double dblresruralrenewalinvestorspouse;
		private double dblreslivingovershopinvestorself;
		private double dblreslivingovershopinvestorspouse;
		private double dblresparkrideinvestorself;
		private double dblresparkrideinvestorspouse;
		private double dblresstudentaccinvestorself;
		private double dblresstudentaccinvestorspouse;
		private double dblresidentialotherpropertyinvestorself;
		private double dblresidentialotherpropertyinvestorspouse;
		/// <summary>
		/// The only residential values that can be null. Each builder that reads one first replaces
		/// null with an empty string, then overwrites the field with the ChangeText result before
		/// deciding whether to write the attribute.
		/// </summary>
		private string strresidentialotherpropertyincentiveself;
		/// <summary>
		/// Read only by the builders ending in 1. It stays null until a setter or InitDatabaseField
		/// assigns it.
		/// </summary>
		private string strresidentialotherpropertyincentivespouse;

		/// <summary>
		/// Industrial owner amounts in self and spouse pairs. The psychosp and psyccent pairs lack
		/// the ind prefix in both field and attribute names, yet they belong to this group and are
		/// written last inside &lt;Industrial&gt;.
		/// </summary>
		private double dblindurbanrenewalownerself;
		private double dblindurbanrenewalownerspouse;
		private double dblindtownrenewalownerself;
		private double dblindtownrenewalownerspouse;
		private double dblindseasideownerself;
		private double dblindseasideownerspouse;
		private double dblindruralrenewalownerself;
		private double dblindruralrenewalownerspouse;
		private double dblindmultistoreycarownerself;
		private double dblindmultistoreycarownerspouse;
		private double dblindlivingovershopownerself;
		private double dblindlivingovershopownerspouse;
		private double dblindenterpriseareaownerself;
		private double dblindenterpriseareaownerspouse;
		private double dblindparkrideownerself;
		private double dblindparkrideownerspouse;
		private double dblindhotelownerself;
		private double dblindhotelownerspouse;
		private double dblindholidaycottageownerself;
		private double dblindholidaycottageownerspouse;
		private double dblindholidayhostelownerself;
		private double dblindholidayhostelownerspouse;
		private double dblindguesthomeownerself;
		private double dblindguesthomeownerspouse;
		private double dblindnursinghomeownerself;
		private double dblindnursinghomeownerspouse;
		private double dblindhousingelderlyownerself;
		private double dblindhousingelderlyownerspouse;
		private double dblindconvalescenthomeownerself;
		private double dblindconvalescenthomeownerspouse;
		private double dblindprivatehospitalownerself;
		private double dblindprivatehospitalownerspouse;
		/// <summary>
		/// In the three builders without a 1 suffix, the check on this field also writes the
		/// closing /&gt; of &lt;Industrial&gt;, so its attribute is always the final one there.
		/// </summary>
		private double dblpsychospownerself;
		/// <summary>
		/// In the three builders ending in 1, the check on this field closes &lt;Industrial&gt;
		/// instead of the self field above.
		/// </summary>
		private double dblpsychospownerspouse;
		private double dblindsportsinjuryclinicownerself;
		private double dblindsportsinjuryclinicownerspouse;
		private double dblpsyccentownerself;
		private double dblpsyccentownerspouse;
		/// <summary>
		/// The owner half of the childcare-building pair. Its investor self counterpart below has a
		/// special role in how &lt;Industrial&gt; opens.
		/// </summary>
		private double dblindchildcarebuildingownerself;
		private double dblindchildcarebuildingownerspouse;

		/// <summary>
		/// Industrial investor amounts, mirroring the owner group scheme for scheme and adding an
		/// other-property pair at the end.
		/// </summary>
		private double dblindurbanrenewalinvestorself;
		private double dblindurbanrenewalinvestorspouse;
		private double dblindtownrenewalinvestorself;
		private double dblindtownrenewalinvestorspouse;
		private double dblindseasideinvestorself;
		private double dblindseasideinvestorspouse;
		private double dblindruralrenewalinvestorself;
		private double dblindruralrenewalinvestorspouse;
		private double dblindmultistoreycarinvestorself;
		private double dblindmultistoreycarinvestorspouse;
		private double dblindlivingovershopinvestorself;
		private double dblindlivingovershopinvestorspouse;
		private double dblindenterpriseareainvestorself;
		private double dblindenterpriseareainvestorspouse;
		private double dblindparkrideinvestorself;
		private double dblindparkrideinvestorspouse;
		private double dblindhotelinvestorself;
		private double dblindhotelinvestorspouse;
		private double dblindholidaycottageinvestorself;
		private double dblindholidaycottageinvestorspouse;
		private double dblindholidayhostelinvestorself;
		private double dblindholidayhostelinvestorspouse;
		private double dblindguesthomeinvestorself;
		private double dblindguesthomeinvestorspouse;
		private double dblindnursinghomeinvestorself;
		private double dblindnursinghomeinvestorspouse;
		private double dblindhousingelderlyinvestorself;
		private double dblindhousingelderlyinvestorspouse;
		private double dblindconvalescenthomeinvestorself;
		private double dblindconvalescenthomeinvestorspouse;
		private double dblindprivatehospitalinvestorself;
		private double dblindprivatehospitalinvestorspouse;
		private double dblpsychospinvestorself;
		private double dblpsychospinvestorspouse;
		private double dblindsportsinjuryclinicinvestorself;
		private double dblindsportsinjuryclinicinvestorspouse;
		private double dblpsyccentinvestorself;
		private double dblpsyccentinvestorspouse;
		/// <summary>
		/// When positive, this value goes inside the opening &lt;Industrial tag in the _2007 and
		/// _2008 builders and in the pre-2013 paths. From 2013 on it can follow the aviation owner
		/// amount instead.
		/// </summary>
		private double dblindchildcarebuildinginvestorself;
		private double dblindchildcarebuildinginvestorspouse;
		/// <summary>
		/// Investor amounts for the industrial other-property scheme. They are written near the end
		/// of &lt;Industrial&gt;, after the two description attributes and before the psyccent and
		/// psychosp values.
		/// </summary>
		private double dblindustrialotherpropertyinvestorself;
		private double dblindustrialotherpropertyinvestorspouse;
		/// <summary>
		/// Unlike the residential description, this self description is written by the builders
		/// without a 1 suffix even when empty, which gives industrialotherpropertyincentiveself=""
		/// in their output. The builders ending in 1 skip it when empty.
		/// </summary>
		private string strindustrialotherpropertyincentiveself;
		/// <summary>
		/// Read only by the builders ending in 1. As with the other descriptions, null becomes an
		/// empty string before ChangeText sees it.
		/// </summary>
		private string strindustrialotherpropertyincentivespouse;

		//New properties added vide the Finance Act 2008
		private double dblindmidshannontourismcorrinvestorspouse;
		/// <summary>
		/// This group is read only by the _2008 builders and the two unsuffixed ones, never by the
		/// _2007 pair. The midshannontourismcorr values go out under mixed-case names such as
		/// indMidShannonTourismCorrOwnerSpouse. XML names are case-sensitive, so a reader of the
		/// fragment has to match that exact spelling.
		/// </summary>
		private double dblindmidshannontourismcorrownerspouse;
		/// <summary>
		/// The bscaravan attribute names match these field names letter for letter. The spouse
		/// values are written only by the builders ending in 1.
		/// </summary>
		private double dblindbscaravaninvestorspouse;
		private double dblindbscaravanownerspouse;
		/// <summary>
		/// The specialpallcu pair is written straight after the bscaravan pair, and both sit
		/// between the childcare-building investor and owner amounts.
		/// </summary>
		private double dblindspecialpallcuinvestorspouse;
		private double dblindspecialpallcuownerspouse;

		/// <summary>
		/// Self halves of the same three schemes. All four builders that know these schemes write
		/// them, the self-only builders included.
		/// </summary>
		private double dblindmidshannontourismcorrinvestorself;
		private double dblindmidshannontourismcorrownerself;
		private double dblindbscaravaninvestorself;
		private double dblindbscaravanownerself;
		private double dblindspecialpallcuinvestorself;
		private double dblindspecialpallcuownerself;


		//New properties added vide the Finance Act 2013
		private double dblreslivingcityself;
		/// <summary>
		/// Both unsuffixed builders write this spouse value when TaxYear is 2013 or later. That
		/// includes PropertyBasedIncentiveReturn, which otherwise writes no spouse amounts.
		/// </summary>
		private double dblreslivingcityspouse;
		/// <summary>
		/// Industrial values read only when TaxYear is 2013 or later. A positive aviation owner
		/// self amount takes the first place in the opening &lt;Industrial tag.
		/// </summary>
		private double dblindLivingCityInitiativeOwnerSelf;
		private double dblindLivingCityInitiativeInvestorSelf;
		private double dblindAviationServicesOwnerSelf;
		private double dblindAviationServicesInvestorSelf;

		/// <summary>
		/// Spouse halves of the aviation and living-city schemes. Only
		/// PropertyBasedIncentiveReturn1 reads them, and only for TaxYear 2013 or later.
		/// </summary>
		private double dblindLivingCityInitiativeOwnerSpouse;
		private double dblindLivingCityInitiativeInvestorSpouse;
		private double dblindAviationServicesOwnerSpouse;
		private double dblindAviationServicesInvestorSpouse;

		//New properties added vide the Finance Act 2016
		private double dblindLivingCityInitiativeInvestorAadSelf;
		/// <summary>
		/// The Aad pair is written only when TaxYear is above 2016, that is from 2017, and only
		/// inside the 2013 branch. Both unsuffixed builders write the self value; only
		/// PropertyBasedIncentiveReturn1 writes the spouse value.
		/// </summary>
		private double dblindLivingCityInitiativeInvestorAadSpouse;

		//New properties added vide the Finance Act 2019
		private double dblindempchildcarefitnessbuildingownerself;
		/// <summary>
		/// PropertyBasedIncentiveReturn1 tests TaxYear &gt; 2018 and PropertyBasedIncentiveReturn
		/// tests TaxYear &gt;= 2019. For whole years both start at 2019, and only the builder
		/// ending in 1 writes this spouse value.
		/// </summary>
		private double dblindempchildcarefitnessbuildingownerspouse;

		#endregion

		#region  "Default Properties"

		/// <summary>
		/// A direct pass-through with no validation: any int, including 0 or a negative one, is
		/// stored as given.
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
		/// <summary>
		/// Stores the tax-year key as given. The builders gate their output on their TaxYear
		/// argument, not on this value.
		/// </summary>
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
		/// In the builders without a 1 suffix, this is the last residential amount checked. Its
		/// check also writes the closing /&gt; of &lt;Residential&gt;, so when positive its
		/// attribute sits last in that element.
		/// </summary>
		public double resurbanrenewalownerself
		{
			get
			{
				return dblresurbanrenewalownerself;
			}
			set
			{
				dblresurbanrenewalownerself = value;
			}
		}

		/// <summary>
		/// In the builders ending in 1, the check on this value closes &lt;Residential&gt;. Any new
		/// residential attribute therefore has to be appended before that check.
		/// </summary>
		public double resurbanrenewalownerspouse
		{
			get
			{
				return dblresurbanrenewalownerspouse;
			}
			set
			{
				dblresurbanrenewalownerspouse = value;
			}
		}

		/// <summary>
		/// Written by all six builders as restownrenewalownerself when above zero, just before the
		/// urban-renewal values.
		/// </summary>
		public double restownrenewalownerself
		{
			get
			{
				return dblrestownrenewalownerself;
			}
			set
			{
				dblrestownrenewalownerself = value;
			}
		}

		/// <summary>
		/// Only the builders ending in 1 write this spouse value. The other three never read it.
		/// </summary>
		public double restownrenewalownerspouse
		{
			get
			{
				return dblrestownrenewalownerspouse;
			}
			set
			{
				dblrestownrenewalownerspouse = value;
			}
		}

		/// <summary>
		/// A setter accepts any double. A negative value is stored but never written, because every
		/// builder tests for a value strictly above zero.
		/// </summary>
		public double resruralrenewalownerself
		{
			get
			{
				return dblresruralrenewalownerself;
			}
			set
			{
				dblresruralrenewalownerself = value;
			}
		}

		public double resruralrenewalownerspouse
		{
			get
			{
				return dblresruralrenewalownerspouse;
			}
			set
			{
				dblresruralrenewalownerspouse = value;
			}
		}

		public double reslivingovershopownerself
		{
			get
			{
				return dblreslivingovershopownerself;
			}
			set
			{
				dblreslivingovershopownerself = value;
			}
		}


		/// <summary>
		/// Written only by the builders ending in 1, directly after the self owner value of the
		/// same scheme.
		/// </summary>
		public double reslivingovershopownerspouse
		{
			get
			{
				return dblreslivingovershopownerspouse;
			}
			set
			{
				dblreslivingovershopownerspouse = value;
			}
		}


		/// <summary>
		/// Written by every builder as resparkrideownerself when above zero. The park-and-ride pair
		/// sorts after the living-over-shop pair in the attribute order.
		/// </summary>
		public double resparkrideownerself
		{
			get
			{
				return dblresparkrideownerself;
			}
			set
			{
				dblresparkrideownerself = value;
			}
		}


		public double resparkrideownerspouse
		{
			get
			{
				return dblresparkrideownerspouse;
			}
			set
			{
				dblresparkrideownerspouse = value;
			}
		}


		/// <summary>
		/// The residential investor values are not grouped apart from the owner ones in the output.
		/// Each scheme's investor and owner attributes are interleaved in alphabetical order by
		/// name.
		/// </summary>
		public double resurbanrenewalinvestorself
		{
			get
			{
				return dblresurbanrenewalinvestorself;
			}
			set
			{
				dblresurbanrenewalinvestorself = value;
			}
		}


		public double resurbanrenewalinvestorspouse
		{
			get
			{
				return dblresurbanrenewalinvestorspouse;
			}
			set
			{
				dblresurbanrenewalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, as restownrenewalinvestorself.
		/// </summary>
		public double restownrenewalinvestorself
		{
			get
			{
				return dblrestownrenewalinvestorself;
			}
			set
			{
				dblrestownrenewalinvestorself = value;
			}
		}


		public double restownrenewalinvestorspouse
		{
			get
			{
				return dblrestownrenewalinvestorspouse;
			}
			set
			{
				dblrestownrenewalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Residential seaside has investor values only. No owner field exists for it, unlike the
		/// industrial seaside scheme.
		/// </summary>
		public double resseasideinvestorself
		{
			get
			{
				return dblresseasideinvestorself;
			}
			set
			{
				dblresseasideinvestorself = value;
			}
		}


		/// <summary>
		/// Written only by the builders ending in 1, right after the self seaside value.
		/// </summary>
		public double resseasideinvestorspouse
		{
			get
			{
				return dblresseasideinvestorspouse;
			}
			set
			{
				dblresseasideinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, before the rural-renewal owner self value.
		/// </summary>
		public double resruralrenewalinvestorself
		{
			get
			{
				return dblresruralrenewalinvestorself;
			}
			set
			{
				dblresruralrenewalinvestorself = value;
			}
		}


		public double resruralrenewalinvestorspouse
		{
			get
			{
				return dblresruralrenewalinvestorspouse;
			}
			set
			{
				dblresruralrenewalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero. It is the first living-over-shop attribute,
		/// placed after any living-city values in the unsuffixed builders.
		/// </summary>
		public double reslivingovershopinvestorself
		{
			get
			{
				return dblreslivingovershopinvestorself;
			}
			set
			{
				dblreslivingovershopinvestorself = value;
			}
		}


		public double reslivingovershopinvestorspouse
		{
			get
			{
				return dblreslivingovershopinvestorspouse;
			}
			set
			{
				dblreslivingovershopinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, ahead of the park-and-ride owner values.
		/// </summary>
		public double resparkrideinvestorself
		{
			get
			{
				return dblresparkrideinvestorself;
			}
			set
			{
				dblresparkrideinvestorself = value;
			}
		}


		public double resparkrideinvestorspouse
		{
			get
			{
				return dblresparkrideinvestorspouse;
			}
			set
			{
				dblresparkrideinvestorspouse = value;
			}
		}


		/// <summary>
		/// Residential student accommodation has investor values only. The attribute sits between
		/// the seaside and town-renewal attributes.
		/// </summary>
		public double resstudentaccinvestorself
		{
			get
			{
				return dblresstudentaccinvestorself;
			}
			set
			{
				dblresstudentaccinvestorself = value;
			}
		}


		/// <summary>
		/// Written only by the builders ending in 1, after the self student-accommodation value.
		/// </summary>
		public double resstudentaccinvestorspouse
		{
			get
			{
				return dblresstudentaccinvestorspouse;
			}
			set
			{
				dblresstudentaccinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written right after the description attributes. It is the first amount in
		/// &lt;Residential&gt; in every builder.
		/// </summary>
		public double residentialotherpropertyinvestorself
		{
			get
			{
				return dblresidentialotherpropertyinvestorself;
			}
			set
			{
				dblresidentialotherpropertyinvestorself = value;
			}
		}


		/// <summary>
		/// Written only by the builders ending in 1, after the self other-property investor value.
		/// </summary>
		public double residentialotherpropertyinvestorspouse
		{
			get
			{
				return dblresidentialotherpropertyinvestorspouse;
			}
			set
			{
				dblresidentialotherpropertyinvestorspouse = value;
			}
		}


		/// <summary>
		/// After any builder call, this getter returns the ChangeText result that the builder
		/// stored, not necessarily the text that was set.
		/// </summary>
		public string residentialotherpropertyincentiveself
		{
			get
			{
				return strresidentialotherpropertyincentiveself;
			}
			set
			{
				strresidentialotherpropertyincentiveself = value;
			}
		}


		/// <summary>
		/// Read only by the builders ending in 1, which also overwrite it with the ChangeText
		/// result. The self-only builders leave it unchanged.
		/// </summary>
		public string residentialotherpropertyincentivespouse
		{
			get
			{
				return strresidentialotherpropertyincentivespouse;
			}
			set
			{
				strresidentialotherpropertyincentivespouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero. It is among the last ind-prefixed
		/// attributes, before the other-property and psyccent or psychosp values.
		/// </summary>
		public double indurbanrenewalownerself
		{
			get
			{
				return dblindurbanrenewalownerself;
			}
			set
			{
				dblindurbanrenewalownerself = value;
			}
		}


		public double indurbanrenewalownerspouse
		{
			get
			{
				return dblindurbanrenewalownerspouse;
			}
			set
			{
				dblindurbanrenewalownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indtownrenewalownerself when above zero.
		/// </summary>
		public double indtownrenewalownerself
		{
			get
			{
				return dblindtownrenewalownerself;
			}
			set
			{
				dblindtownrenewalownerself = value;
			}
		}


		public double indtownrenewalownerspouse
		{
			get
			{
				return dblindtownrenewalownerspouse;
			}
			set
			{
				dblindtownrenewalownerspouse = value;
			}
		}


		/// <summary>
		/// Industrial seaside has owner values, unlike residential seaside, which has investor
		/// values only.
		/// </summary>
		public double indseasideownerself
		{
			get
			{
				return dblindseasideownerself;
			}
			set
			{
				dblindseasideownerself = value;
			}
		}


		public double indseasideownerspouse
		{
			get
			{
				return dblindseasideownerspouse;
			}
			set
			{
				dblindseasideownerspouse = value;
			}
		}


		public double indruralrenewalownerself
		{
			get
			{
				return dblindruralrenewalownerself;
			}
			set
			{
				dblindruralrenewalownerself = value;
			}
		}


		public double indruralrenewalownerspouse
		{
			get
			{
				return dblindruralrenewalownerspouse;
			}
			set
			{
				dblindruralrenewalownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the multi-storey car investor values.
		/// </summary>
		public double indmultistoreycarownerself
		{
			get
			{
				return dblindmultistoreycarownerself;
			}
			set
			{
				dblindmultistoreycarownerself = value;
			}
		}


		public double indmultistoreycarownerspouse
		{
			get
			{
				return dblindmultistoreycarownerspouse;
			}
			set
			{
				dblindmultistoreycarownerspouse = value;
			}
		}


		/// <summary>
		/// A separate industrial value from reslivingovershopownerself. The two go into different
		/// elements under different names.
		/// </summary>
		public double indlivingovershopownerself
		{
			get
			{
				return dblindlivingovershopownerself;
			}
			set
			{
				dblindlivingovershopownerself = value;
			}
		}


		public double indlivingovershopownerspouse
		{
			get
			{
				return dblindlivingovershopownerspouse;
			}
			set
			{
				dblindlivingovershopownerspouse = value;
			}
		}


		/// <summary>
		/// Enterprise area exists only on the industrial side. Its attributes follow the
		/// convalescent-home ones.
		/// </summary>
		public double indenterpriseareaownerself
		{
			get
			{
				return dblindenterpriseareaownerself;
			}
			set
			{
				dblindenterpriseareaownerself = value;
			}
		}


		public double indenterpriseareaownerspouse
		{
			get
			{
				return dblindenterpriseareaownerspouse;
			}
			set
			{
				dblindenterpriseareaownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indparkrideownerself when above zero.
		/// </summary>
		public double indparkrideownerself
		{
			get
			{
				return dblindparkrideownerself;
			}
			set
			{
				dblindparkrideownerself = value;
			}
		}


		public double indparkrideownerspouse
		{
			get
			{
				return dblindparkrideownerspouse;
			}
			set
			{
				dblindparkrideownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the hotel investor values.
		/// </summary>
		public double indhotelownerself
		{
			get
			{
				return dblindhotelownerself;
			}
			set
			{
				dblindhotelownerself = value;
			}
		}


		public double indhotelownerspouse
		{
			get
			{
				return dblindhotelownerspouse;
			}
			set
			{
				dblindhotelownerspouse = value;
			}
		}


		/// <summary>
		/// The builders read this property rather than its field. The getter returns
		/// dblindholidaycottageownerself, so the written value is the same.
		/// </summary>
		public double indholidaycottageownerself
		{
			get
			{
				return dblindholidaycottageownerself;
			}
			set
			{
				dblindholidaycottageownerself = value;
			}
		}


		/// <summary>
		/// Read through the property, like the self value, and only by the builders ending in 1.
		/// </summary>
		public double indholidaycottageownerspouse
		{
			get
			{
				return dblindholidaycottageownerspouse;
			}
			set
			{
				dblindholidaycottageownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the holiday-cottage values.
		/// </summary>
		public double indholidayhostelownerself
		{
			get
			{
				return dblindholidayhostelownerself;
			}
			set
			{
				dblindholidayhostelownerself = value;
			}
		}


		public double indholidayhostelownerspouse
		{
			get
			{
				return dblindholidayhostelownerspouse;
			}
			set
			{
				dblindholidayhostelownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indguesthomeownerself when above zero.
		/// </summary>
		public double indguesthomeownerself
		{
			get
			{
				return dblindguesthomeownerself;
			}
			set
			{
				dblindguesthomeownerself = value;
			}
		}


		public double indguesthomeownerspouse
		{
			get
			{
				return dblindguesthomeownerspouse;
			}
			set
			{
				dblindguesthomeownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the nursing-home investor values.
		/// </summary>
		public double indnursinghomeownerself
		{
			get
			{
				return dblindnursinghomeownerself;
			}
			set
			{
				dblindnursinghomeownerself = value;
			}
		}


		public double indnursinghomeownerspouse
		{
			get
			{
				return dblindnursinghomeownerspouse;
			}
			set
			{
				dblindnursinghomeownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indhousingelderlyownerself when above zero.
		/// </summary>
		public double indhousingelderlyownerself
		{
			get
			{
				return dblindhousingelderlyownerself;
			}
			set
			{
				dblindhousingelderlyownerself = value;
			}
		}


		public double indhousingelderlyownerspouse
		{
			get
			{
				return dblindhousingelderlyownerspouse;
			}
			set
			{
				dblindhousingelderlyownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero. The convalescent-home attributes come right
		/// after the childcare-building owner values.
		/// </summary>
		public double indconvalescenthomeownerself
		{
			get
			{
				return dblindconvalescenthomeownerself;
			}
			set
			{
				dblindconvalescenthomeownerself = value;
			}
		}


		public double indconvalescenthomeownerspouse
		{
			get
			{
				return dblindconvalescenthomeownerspouse;
			}
			set
			{
				dblindconvalescenthomeownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indprivatehospitalownerself when above zero.
		/// </summary>
		public double indprivatehospitalownerself
		{
			get
			{
				return dblindprivatehospitalownerself;
			}
			set
			{
				dblindprivatehospitalownerself = value;
			}
		}


		public double indprivatehospitalownerspouse
		{
			get
			{
				return dblindprivatehospitalownerspouse;
			}
			set
			{
				dblindprivatehospitalownerspouse = value;
			}
		}


		/// <summary>
		/// Its check closes &lt;Industrial&gt; in the builders without a 1 suffix, so a positive
		/// value is always the final attribute there.
		/// </summary>
		public double psychospownerself
		{
			get
			{
				return dblpsychospownerself;
			}
			set
			{
				dblpsychospownerself = value;
			}
		}


		/// <summary>
		/// Its check closes &lt;Industrial&gt; in the builders ending in 1.
		/// </summary>
		public double psychospownerspouse
		{
			get
			{
				return dblpsychospownerspouse;
			}
			set
			{
				dblpsychospownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the seaside values.
		/// </summary>
		public double indsportsinjuryclinicownerself
		{
			get
			{
				return dblindsportsinjuryclinicownerself;
			}
			set
			{
				dblindsportsinjuryclinicownerself = value;
			}
		}


		public double indsportsinjuryclinicownerspouse
		{
			get
			{
				return dblindsportsinjuryclinicownerspouse;
			}
			set
			{
				dblindsportsinjuryclinicownerspouse = value;
			}
		}


		/// <summary>
		/// Written by every builder in the tail of &lt;Industrial&gt;, after the industrial
		/// other-property values and before psychosp.
		/// </summary>
		public double psyccentownerself
		{
			get
			{
				return dblpsyccentownerself;
			}
			set
			{
				dblpsyccentownerself = value;
			}
		}


		public double psyccentownerspouse
		{
			get
			{
				return dblpsyccentownerspouse;
			}
			set
			{
				dblpsyccentownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero. In the _2008 and later builders it comes
		/// after the three 2008 schemes.
		/// </summary>
		public double indchildcarebuildingownerself
		{
			get
			{
				return dblindchildcarebuildingownerself;
			}
			set
			{
				dblindchildcarebuildingownerself = value;
			}
		}


		public double indchildcarebuildingownerspouse
		{
			get
			{
				return dblindchildcarebuildingownerspouse;
			}
			set
			{
				dblindchildcarebuildingownerspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indurbanrenewalinvestorself when above zero.
		/// </summary>
		public double indurbanrenewalinvestorself
		{
			get
			{
				return dblindurbanrenewalinvestorself;
			}
			set
			{
				dblindurbanrenewalinvestorself = value;
			}
		}


		public double indurbanrenewalinvestorspouse
		{
			get
			{
				return dblindurbanrenewalinvestorspouse;
			}
			set
			{
				dblindurbanrenewalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, before the town-renewal owner values.
		/// </summary>
		public double indtownrenewalinvestorself
		{
			get
			{
				return dblindtownrenewalinvestorself;
			}
			set
			{
				dblindtownrenewalinvestorself = value;
			}
		}


		public double indtownrenewalinvestorspouse
		{
			get
			{
				return dblindtownrenewalinvestorspouse;
			}
			set
			{
				dblindtownrenewalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indseasideinvestorself when above zero.
		/// </summary>
		public double indseasideinvestorself
		{
			get
			{
				return dblindseasideinvestorself;
			}
			set
			{
				dblindseasideinvestorself = value;
			}
		}


		public double indseasideinvestorspouse
		{
			get
			{
				return dblindseasideinvestorspouse;
			}
			set
			{
				dblindseasideinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, ahead of the rural-renewal owner values.
		/// </summary>
		public double indruralrenewalinvestorself
		{
			get
			{
				return dblindruralrenewalinvestorself;
			}
			set
			{
				dblindruralrenewalinvestorself = value;
			}
		}


		public double indruralrenewalinvestorspouse
		{
			get
			{
				return dblindruralrenewalinvestorspouse;
			}
			set
			{
				dblindruralrenewalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indmultistoreycarinvestorself when above zero.
		/// </summary>
		public double indmultistoreycarinvestorself
		{
			get
			{
				return dblindmultistoreycarinvestorself;
			}
			set
			{
				dblindmultistoreycarinvestorself = value;
			}
		}


		public double indmultistoreycarinvestorspouse
		{
			get
			{
				return dblindmultistoreycarinvestorspouse;
			}
			set
			{
				dblindmultistoreycarinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the housing-for-elderly values.
		/// </summary>
		public double indlivingovershopinvestorself
		{
			get
			{
				return dblindlivingovershopinvestorself;
			}
			set
			{
				dblindlivingovershopinvestorself = value;
			}
		}


		public double indlivingovershopinvestorspouse
		{
			get
			{
				return dblindlivingovershopinvestorspouse;
			}
			set
			{
				dblindlivingovershopinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indenterpriseareainvestorself when above zero.
		/// </summary>
		public double indenterpriseareainvestorself
		{
			get
			{
				return dblindenterpriseareainvestorself;
			}
			set
			{
				dblindenterpriseareainvestorself = value;
			}
		}


		public double indenterpriseareainvestorspouse
		{
			get
			{
				return dblindenterpriseareainvestorspouse;
			}
			set
			{
				dblindenterpriseareainvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the nursing-home values.
		/// </summary>
		public double indparkrideinvestorself
		{
			get
			{
				return dblindparkrideinvestorself;
			}
			set
			{
				dblindparkrideinvestorself = value;
			}
		}


		public double indparkrideinvestorspouse
		{
			get
			{
				return dblindparkrideinvestorspouse;
			}
			set
			{
				dblindparkrideinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indhotelinvestorself when above zero.
		/// </summary>
		public double indhotelinvestorself
		{
			get
			{
				return dblindhotelinvestorself;
			}
			set
			{
				dblindhotelinvestorself = value;
			}
		}


		public double indhotelinvestorspouse
		{
			get
			{
				return dblindhotelinvestorspouse;
			}
			set
			{
				dblindhotelinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the guest-home values.
		/// </summary>
		public double indholidaycottageinvestorself
		{
			get
			{
				return dblindholidaycottageinvestorself;
			}
			set
			{
				dblindholidaycottageinvestorself = value;
			}
		}


		public double indholidaycottageinvestorspouse
		{
			get
			{
				return dblindholidaycottageinvestorspouse;
			}
			set
			{
				dblindholidaycottageinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indholidayhostelinvestorself when above zero.
		/// </summary>
		public double indholidayhostelinvestorself
		{
			get
			{
				return dblindholidayhostelinvestorself;
			}
			set
			{
				dblindholidayhostelinvestorself = value;
			}
		}


		public double indholidayhostelinvestorspouse
		{
			get
			{
				return dblindholidayhostelinvestorspouse;
			}
			set
			{
				dblindholidayhostelinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the enterprise-area values.
		/// </summary>
		public double indguesthomeinvestorself
		{
			get
			{
				return dblindguesthomeinvestorself;
			}
			set
			{
				dblindguesthomeinvestorself = value;
			}
		}


		public double indguesthomeinvestorspouse
		{
			get
			{
				return dblindguesthomeinvestorspouse;
			}
			set
			{
				dblindguesthomeinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indnursinghomeinvestorself when above zero.
		/// </summary>
		public double indnursinghomeinvestorself
		{
			get
			{
				return dblindnursinghomeinvestorself;
			}
			set
			{
				dblindnursinghomeinvestorself = value;
			}
		}


		public double indnursinghomeinvestorspouse
		{
			get
			{
				return dblindnursinghomeinvestorspouse;
			}
			set
			{
				dblindnursinghomeinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the hotel values.
		/// </summary>
		public double indhousingelderlyinvestorself
		{
			get
			{
				return dblindhousingelderlyinvestorself;
			}
			set
			{
				dblindhousingelderlyinvestorself = value;
			}
		}


		public double indhousingelderlyinvestorspouse
		{
			get
			{
				return dblindhousingelderlyinvestorspouse;
			}
			set
			{
				dblindhousingelderlyinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indconvalescenthomeinvestorself when above zero.
		/// </summary>
		public double indconvalescenthomeinvestorself
		{
			get
			{
				return dblindconvalescenthomeinvestorself;
			}
			set
			{
				dblindconvalescenthomeinvestorself = value;
			}
		}


		public double indconvalescenthomeinvestorspouse
		{
			get
			{
				return dblindconvalescenthomeinvestorspouse;
			}
			set
			{
				dblindconvalescenthomeinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the park-and-ride values.
		/// </summary>
		public double indprivatehospitalinvestorself
		{
			get
			{
				return dblindprivatehospitalinvestorself;
			}
			set
			{
				dblindprivatehospitalinvestorself = value;
			}
		}


		public double indprivatehospitalinvestorspouse
		{
			get
			{
				return dblindprivatehospitalinvestorspouse;
			}
			set
			{
				dblindprivatehospitalinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, just before the closing psychosp owner
		/// value.
		/// </summary>
		public double psychospinvestorself
		{
			get
			{
				return dblpsychospinvestorself;
			}
			set
			{
				dblpsychospinvestorself = value;
			}
		}


		public double psychospinvestorspouse
		{
			get
			{
				return dblpsychospinvestorspouse;
			}
			set
			{
				dblpsychospinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders as indsportsinjuryclinicinvestorself when above zero.
		/// </summary>
		public double indsportsinjuryclinicinvestorself
		{
			get
			{
				return dblindsportsinjuryclinicinvestorself;
			}
			set
			{
				dblindsportsinjuryclinicinvestorself = value;
			}
		}


		public double indsportsinjuryclinicinvestorspouse
		{
			get
			{
				return dblindsportsinjuryclinicinvestorspouse;
			}
			set
			{
				dblindsportsinjuryclinicinvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero. It is the first attribute after the
		/// industrial other-property values.
		/// </summary>
		public double psyccentinvestorself
		{
			get
			{
				return dblpsyccentinvestorself;
			}
			set
			{
				dblpsyccentinvestorself = value;
			}
		}


		public double psyccentinvestorspouse
		{
			get
			{
				return dblpsyccentinvestorspouse;
			}
			set
			{
				dblpsyccentinvestorspouse = value;
			}
		}


		/// <summary>
		/// PropertyBasedIncentiveReturn1_2007 tests this property and the other builders test the
		/// field. Either way the value decides whether &lt;Industrial opens with an attribute or
		/// bare.
		/// </summary>
		public double indchildcarebuildinginvestorself
		{
			get
			{
				return dblindchildcarebuildinginvestorself;
			}
			set
			{
				dblindchildcarebuildinginvestorself = value;
			}
		}


		/// <summary>
		/// Written only by the builders ending in 1. When above zero it directly follows whatever
		/// opened &lt;Industrial&gt;.
		/// </summary>
		public double indchildcarebuildinginvestorspouse
		{
			get
			{
				return dblindchildcarebuildinginvestorspouse;
			}
			set
			{
				dblindchildcarebuildinginvestorspouse = value;
			}
		}


		/// <summary>
		/// Written by all six builders when above zero, after the industrial description
		/// attributes.
		/// </summary>
		public double industrialotherpropertyinvestorself
		{
			get
			{
				return dblindustrialotherpropertyinvestorself;
			}
			set
			{
				dblindustrialotherpropertyinvestorself = value;
			}
		}


		public double industrialotherpropertyinvestorspouse
		{
			get
			{
				return dblindustrialotherpropertyinvestorspouse;
			}
			set
			{
				dblindustrialotherpropertyinvestorspouse = value;
			}
		}


		/// <summary>
		/// The builders use this property for the null test and the reset to "", and the builders
		/// ending in 1 also use it for the empty test. Because it wraps
		/// strindustrialotherpropertyincentiveself, those steps act on the same value that
		/// ChangeText rewrites.
		/// </summary>
		public string industrialotherpropertyincentiveself
		{
			get
			{
				return strindustrialotherpropertyincentiveself;
			}
			set
			{
				strindustrialotherpropertyincentiveself = value;
			}
		}


		/// <summary>
		/// Read only by the builders ending in 1, which write it only when not empty after
		/// ChangeText.
		/// </summary>
		public string industrialotherpropertyincentivespouse
		{
			get
			{
				return strindustrialotherpropertyincentivespouse;
			}
			set
			{
				strindustrialotherpropertyincentivespouse = value;
			}
		}

		//New properties added vide the Finance Act 2008
		public double indmidshannontourismcorrinvestorspouse
		{
			// Written as indMidShannonTourismCorrInvestorSpouse, and only by the builders ending
			// in 1 that include the 2008 schemes.
			get
			{
				return dblindmidshannontourismcorrinvestorspouse;
			}
			set
			{
				dblindmidshannontourismcorrinvestorspouse = value;
			}
		}

		public double indmidshannontourismcorrinvestorself
		{
			// Written as indMidShannonTourismCorrInvestorSelf, the first of the 2008 attributes in
			// the self-only builders.
			get
			{
				return dblindmidshannontourismcorrinvestorself;
			}
			set
			{
				dblindmidshannontourismcorrinvestorself = value;
			}
		}

		public double indmidshannontourismcorrownerspouse
		{
			// Written as indMidShannonTourismCorrOwnerSpouse by PropertyBasedIncentiveReturn1_2008
			// and PropertyBasedIncentiveReturn1.
			get
			{
				return dblindmidshannontourismcorrownerspouse;
			}
			set
			{
				dblindmidshannontourismcorrownerspouse = value;
			}
		}

		public double indmidshannontourismcorrownerself
		{
			// Written as indMidShannonTourismCorrOwnerSelf by all four builders that include the
			// 2008 schemes.
			get
			{
				return dblindmidshannontourismcorrownerself;
			}
			set
			{
				dblindmidshannontourismcorrownerself = value;
			}
		}

		public double indbscaravaninvestorspouse
		{
			// Written only by the builders ending in 1 that include the 2008 schemes, under the
			// same lower-case name as the property.
			get
			{
				return dblindbscaravaninvestorspouse;
			}
			set
			{
				dblindbscaravaninvestorspouse = value;
			}
		}

		public double indbscaravaninvestorself
		{
			// Written by all four builders that include the 2008 schemes, just after the
			// midshannontourismcorr values.
			get
			{
				return dblindbscaravaninvestorself;
			}
			set
			{
				dblindbscaravaninvestorself = value;
			}
		}

		public double indbscaravanownerspouse
		{
			// Written only by the builders ending in 1 that include the 2008 schemes.
			get
			{
				return dblindbscaravanownerspouse;
			}
			set
			{
				dblindbscaravanownerspouse = value;
			}
		}

		public double indbscaravanownerself
		{
			// Written by the _2008 builders and the unsuffixed ones as indbscaravanownerself when
			// above zero.
			get
			{
				return dblindbscaravanownerself;
			}
			set
			{
				dblindbscaravanownerself = value;
			}
		}

		public double indspecialpallcuinvestorspouse
		{
			// Written only by the builders ending in 1 that include the 2008 schemes.
			get
			{
				return dblindspecialpallcuinvestorspouse;
			}
			set
			{
				dblindspecialpallcuinvestorspouse = value;
			}
		}

		public double indspecialpallcuinvestorself
		{
			// Written by all four builders that include the 2008 schemes, after the bscaravan
			// values.
			get
			{
				return dblindspecialpallcuinvestorself;
			}
			set
			{
				dblindspecialpallcuinvestorself = value;
			}
		}

		public double indspecialpallcuownerspouse
		{
			// Written only by the builders ending in 1 that include the 2008 schemes, as the last
			// of those attributes.
			get
			{
				return dblindspecialpallcuownerspouse;
			}
			set
			{
				dblindspecialpallcuownerspouse = value;
			}
		}

		public double indspecialpallcuownerself
		{
			// In the self-only builders this is the last of the 2008 attributes, followed by the
			// childcare-building owner value.
			get
			{
				return dblindspecialpallcuownerself;
			}
			set
			{
				dblindspecialpallcuownerself = value;
			}
		}

		//New properties added vide the Finance Act 2013
		public double reslivingcityself
		{
			// Written only by the unsuffixed builders when TaxYear is 2013 or later. It goes
			// inside <Residential>, after the other-property investor amounts.
			get
			{
				return dblreslivingcityself;
			}
			set
			{
				dblreslivingcityself = value;
			}
		}

		public double reslivingcityspouse
		{
			// Written by both unsuffixed builders for 2013 and later, even the self-only
			// PropertyBasedIncentiveReturn.
			get
			{
				return dblreslivingcityspouse;
			}
			set
			{
				dblreslivingcityspouse = value;
			}
		}

		public double indLivingCityInitiativeOwnerSelf
		{
			// Written for 2013 and later by both unsuffixed builders, after the aviation opening
			// and any spouse aviation owner value.
			get
			{
				return dblindLivingCityInitiativeOwnerSelf;
			}
			set
			{
				dblindLivingCityInitiativeOwnerSelf = value;
			}
		}

		public double indLivingCityInitiativeInvestorSelf
		{
			// Written for 2013 and later by both unsuffixed builders, right after the living-city
			// owner self value.
			get
			{
				return dblindLivingCityInitiativeInvestorSelf;
			}
			set
			{
				dblindLivingCityInitiativeInvestorSelf = value;
			}
		}

		public double indAviationServicesOwnerSelf
		{
			// For 2013 and later, a positive value takes first place in the opening <Industrial
			// tag, ahead of the childcare-building investor amount.
			get
			{
				return dblindAviationServicesOwnerSelf;
			}
			set
			{
				dblindAviationServicesOwnerSelf = value;
			}
		}

		public double indAviationServicesInvestorSelf
		{
			// Written for 2013 and later by both unsuffixed builders, after the living-city self
			// values.
			get
			{
				return dblindAviationServicesInvestorSelf;
			}
			set
			{
				dblindAviationServicesInvestorSelf = value;
			}
		}

		public double indLivingCityInitiativeOwnerSpouse
		{
			// Written only by PropertyBasedIncentiveReturn1 for 2013 and later.
			get
			{
				return dblindLivingCityInitiativeOwnerSpouse;
			}
			set
			{
				dblindLivingCityInitiativeOwnerSpouse = value;
			}
		}

		public double indLivingCityInitiativeInvestorSpouse
		{
			// Written only by PropertyBasedIncentiveReturn1 for 2013 and later, after the
			// living-city owner spouse value.
			get
			{
				return dblindLivingCityInitiativeInvestorSpouse;
			}
			set
			{
				dblindLivingCityInitiativeInvestorSpouse = value;
			}
		}

		public double indAviationServicesOwnerSpouse
		{
			// Written only by PropertyBasedIncentiveReturn1 for 2013 and later, straight after the
			// opening tag and any childcare investor value.
			get
			{
				return dblindAviationServicesOwnerSpouse;
			}
			set
			{
				dblindAviationServicesOwnerSpouse = value;
			}
		}

		public double indAviationServicesInvestorSpouse
		{
			// Written only by PropertyBasedIncentiveReturn1 for 2013 and later, as the last value
			// of the 2013 group.
			get
			{
				return dblindAviationServicesInvestorSpouse;
			}
			set
			{
				dblindAviationServicesInvestorSpouse = value;
			}
		}


		//New properties added vide the Finance Act 2016
		public double indLivingCityInitiativeInvestorAadSelf
		{
			get
			{
				// Written by both unsuffixed builders only when TaxYear is above 2016, so a 2016
				// return omits it even when positive.
				return dblindLivingCityInitiativeInvestorAadSelf;
			}
			set
			{
				dblindLivingCityInitiativeInvestorAadSelf = value;
			}
		}

		public double indLivingCityInitiativeInvestorAadSpouse
		{
			get
			{
				// Written only by PropertyBasedIncentiveReturn1, and only when TaxYear is above
				// 2016.
				return dblindLivingCityInitiativeInvestorAadSpouse;
			}
			set
			{
				dblindLivingCityInitiativeInvestorAadSpouse = value;
			}
		}


		//New properties added vide the Finance Act 2019
		public double indempchildcarefitnessbuildingownerself
		{
			get
			{
				// Written by both unsuffixed builders from TaxYear 2019, after the Aad values.
				return dblindempchildcarefitnessbuildingownerself;
			}
			set
			{
				dblindempchildcarefitnessbuildingownerself = value;
			}
		}

		public double indempchildcarefitnessbuildingownerspouse
		{
			get
			{
				// Written only by PropertyBasedIncentiveReturn1 from TaxYear 2019.
				return dblindempchildcarefitnessbuildingownerspouse;
			}
			set
			{
				dblindempchildcarefitnessbuildingownerspouse = value;
			}
		}

		#endregion

		#region  "Methods Of Class"

		/// <summary>
		/// Resets every incentive amount to 0 and all four description strings to the empty string,
		/// and leaves ClientID and PTaxYearID alone. A new instance already has 0 in its doubles
		/// but null in its strings, so after this call the builders' null guards no longer apply.
		/// Once it runs, the builders ending in 1 return " &lt;Residential /&gt; &lt;Industrial
		/// /&gt;". The others return " &lt;Residential /&gt; &lt;Industrial
		/// industrialotherpropertyincentiveself=""/&gt;".
		/// </summary>
		public void InitDatabaseField()
		{
			dblresurbanrenewalownerself = 0;

			dblresurbanrenewalownerspouse = 0;

			dblrestownrenewalownerself = 0;

			dblrestownrenewalownerspouse = 0;

			dblresruralrenewalownerself = 0;

			dblresruralrenewalownerspouse = 0;

			dblreslivingovershopownerself = 0;

			dblreslivingovershopownerspouse = 0;

			dblresparkrideownerself = 0;

			dblresparkrideownerspouse = 0;

			dblresurbanrenewalinvestorself = 0;

			dblresurbanrenewalinvestorspouse = 0;

			dblrestownrenewalinvestorself = 0;

			dblrestownrenewalinvestorspouse = 0;

			dblresseasideinvestorself = 0;

			dblresseasideinvestorspouse = 0;

			dblresruralrenewalinvestorself = 0;

			dblresruralrenewalinvestorspouse = 0;

			dblreslivingovershopinvestorself = 0;

			dblreslivingovershopinvestorspouse = 0;

			dblresparkrideinvestorself = 0;

			dblresparkrideinvestorspouse = 0;

			dblresstudentaccinvestorself = 0;

			dblresstudentaccinvestorspouse = 0;

			dblresidentialotherpropertyinvestorself = 0;

			dblresidentialotherpropertyinvestorspouse = 0;

			// Empty rather than null, so a later builder call passes an empty string to ChangeText
			// and writes no residential description attribute.
			strresidentialotherpropertyincentiveself = "";

			strresidentialotherpropertyincentivespouse = "";

			dblindurbanrenewalownerself = 0;

			dblindurbanrenewalownerspouse = 0;

			dblindtownrenewalownerself = 0;

			dblindtownrenewalownerspouse = 0;

			dblindseasideownerself = 0;

			dblindseasideownerspouse = 0;

			dblindruralrenewalownerself = 0;

			dblindruralrenewalownerspouse = 0;

			dblindmultistoreycarownerself = 0;

			dblindmultistoreycarownerspouse = 0;

			dblindlivingovershopownerself = 0;

			dblindlivingovershopownerspouse = 0;

			dblindenterpriseareaownerself = 0;

			dblindenterpriseareaownerspouse = 0;

			dblindparkrideownerself = 0;

			dblindparkrideownerspouse = 0;

			dblindhotelownerself = 0;

			dblindhotelownerspouse = 0;

			dblindholidaycottageownerself = 0;

			dblindholidaycottageownerspouse = 0;

			dblindholidayhostelownerself = 0;

			dblindholidayhostelownerspouse = 0;

			dblindguesthomeownerself = 0;

			dblindguesthomeownerspouse = 0;

			dblindnursinghomeownerself = 0;

			dblindnursinghomeownerspouse = 0;

			dblindhousingelderlyownerself = 0;

			dblindhousingelderlyownerspouse = 0;

			dblindconvalescenthomeownerself = 0;

			dblindconvalescenthomeownerspouse = 0;

			dblindprivatehospitalownerself = 0;

			dblindprivatehospitalownerspouse = 0;

			dblpsychospownerself = 0;

			dblpsychospownerspouse = 0;

			dblindsportsinjuryclinicownerself = 0;

			dblindsportsinjuryclinicownerspouse = 0;

			dblpsyccentownerself = 0;

			dblpsyccentownerspouse = 0;

			dblindchildcarebuildingownerself = 0;

			dblindchildcarebuildingownerspouse = 0;

			dblindurbanrenewalinvestorself = 0;

			dblindurbanrenewalinvestorspouse = 0;

			dblindtownrenewalinvestorself = 0;

			dblindtownrenewalinvestorspouse = 0;

			dblindseasideinvestorself = 0;

			dblindseasideinvestorspouse = 0;

			dblindruralrenewalinvestorself = 0;

			dblindruralrenewalinvestorspouse = 0;

			dblindmultistoreycarinvestorself = 0;

			dblindmultistoreycarinvestorspouse = 0;

			dblindlivingovershopinvestorself = 0;

			dblindlivingovershopinvestorspouse = 0;

			dblindenterpriseareainvestorself = 0;

			dblindenterpriseareainvestorspouse = 0;

			dblindparkrideinvestorself = 0;

			dblindparkrideinvestorspouse = 0;

			dblindhotelinvestorself = 0;

			dblindhotelinvestorspouse = 0;

			dblindholidaycottageinvestorself = 0;

			dblindholidaycottageinvestorspouse = 0;

			dblindholidayhostelinvestorself = 0;

			dblindholidayhostelinvestorspouse = 0;

			dblindguesthomeinvestorself = 0;

			dblindguesthomeinvestorspouse = 0;

			dblindnursinghomeinvestorself = 0;

			dblindnursinghomeinvestorspouse = 0;

			dblindhousingelderlyinvestorself = 0;

			dblindhousingelderlyinvestorspouse = 0;

			dblindconvalescenthomeinvestorself = 0;

			dblindconvalescenthomeinvestorspouse = 0;

			dblindprivatehospitalinvestorself = 0;

			dblindprivatehospitalinvestorspouse = 0;

			dblpsychospinvestorself = 0;

			dblpsychospinvestorspouse = 0;

			dblindsportsinjuryclinicinvestorself = 0;

			dblindsportsinjuryclinicinvestorspouse = 0;

			dblpsyccentinvestorself = 0;

			dblpsyccentinvestorspouse = 0;

			dblindchildcarebuildinginvestorself = 0;

			dblindchildcarebuildinginvestorspouse = 0;

			dblindustrialotherpropertyinvestorself = 0;

			dblindustrialotherpropertyinvestorspouse = 0;

			// The industrial self description is also set to empty. The self-only builders still
			// write it, with an empty value, because their write of that attribute is
			// unconditional.
			strindustrialotherpropertyincentiveself = "";

			strindustrialotherpropertyincentivespouse = "";

			//New properties added vide the Finance Act 2008
			dblindmidshannontourismcorrinvestorspouse = 0;

			dblindmidshannontourismcorrownerspouse = 0;

			dblindbscaravaninvestorspouse = 0;

			dblindbscaravanownerspouse = 0;

			dblindspecialpallcuinvestorspouse = 0;

			dblindspecialpallcuownerspouse = 0;

			dblindmidshannontourismcorrinvestorself = 0;

			dblindmidshannontourismcorrownerself = 0;

			dblindbscaravaninvestorself = 0;

			dblindbscaravanownerself = 0;

			dblindspecialpallcuinvestorself = 0;

			dblindspecialpallcuownerself = 0;


			//New properties added vide the Finance Act 2013
			dblreslivingcityself = 0;

			dblreslivingcityspouse = 0;

			dblindLivingCityInitiativeOwnerSelf = 0;

			dblindLivingCityInitiativeInvestorSelf = 0;

			dblindAviationServicesOwnerSelf = 0;

			dblindAviationServicesInvestorSelf = 0;

			dblindLivingCityInitiativeOwnerSpouse = 0;

			dblindLivingCityInitiativeInvestorSpouse = 0;

			dblindAviationServicesOwnerSpouse = 0;

			dblindAviationServicesInvestorSpouse = 0;

			//New properties added vide the Finance Act 2016
			dblindLivingCityInitiativeInvestorAadSelf = 0;

			dblindLivingCityInitiativeInvestorAadSpouse = 0;

			// New properties added vide the Finance Act 2019
			indempchildcarefitnessbuildingownerself = 0;

			// This line and the one above go through the property setters rather than the fields.
			// Each setter stores straight into its dbl field, so the result matches the direct
			// assignments above.
			indempchildcarefitnessbuildingownerspouse = 0;
		}

		/// <summary>
		/// Builds the fragment with self and spouse values for the schemes that existed before the
		/// 2008 group, and does not read TaxYear. The result starts with a space and holds two
		/// top-level elements, so it must be placed inside an enclosing element to be well-formed
		/// XML. With every amount 0 and both descriptions empty it returns " &lt;Residential /&gt;
		/// &lt;Industrial /&gt;".
		/// </summary>
		public string PropertyBasedIncentiveReturn1_2007(int TaxYear)
		{
			// Despite its name this is a plain string. Each + produces a new string that replaces
			// the old one.
			string strBuilder = "";
			// Null is replaced first because calling Trim on a null reference throws
			// NullReferenceException.
			if (strresidentialotherpropertyincentiveself == null)
			{
				strresidentialotherpropertyincentiveself = "";
			}

			// The ChangeText result is written back into the field. A later read of
			// residentialotherpropertyincentiveself sees the processed text, and a second builder
			// call passes that text through ChangeText again.
			strresidentialotherpropertyincentiveself = GlobalFunction.ChangeText(strresidentialotherpropertyincentiveself.Trim());
			// A non-empty description opens the element with its attribute inside. Otherwise "
			// <Residential " opens it bare. Both paths leave the tag open for the attributes that
			// follow.
			if (strresidentialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " <Residential residentialotherpropertyincentiveself=\"" + strresidentialotherpropertyincentiveself.Trim() + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Residential ";
			}

			// The spouse description goes through the same null and ChangeText steps, but it never
			// opens the element. It is appended as an ordinary attribute after the opening.
			if (strresidentialotherpropertyincentivespouse == null)
			{
				strresidentialotherpropertyincentivespouse = "";
			}

			strresidentialotherpropertyincentivespouse = GlobalFunction.ChangeText(strresidentialotherpropertyincentivespouse.Trim());
			if (strresidentialotherpropertyincentivespouse != "")
			{
				strBuilder = strBuilder + " residentialotherpropertyincentivespouse=\"" + strresidentialotherpropertyincentivespouse.Trim() + "\"";
			}

			// Every amount follows this pattern. It is written only when strictly above zero, so
			// 0, negative numbers and NaN are skipped, and the double is turned into text by its
			// default ToString, which follows the current culture. For example, 1250.5 appears as
			// 1250.5 under a culture with a period separator and as 1250,5 under one with a comma.
			if (dblresidentialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorself=\"" + dblresidentialotherpropertyinvestorself + "\"";
			}

			if (dblresidentialotherpropertyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorspouse=\"" + dblresidentialotherpropertyinvestorspouse + "\"";
			}

			// Residential attributes run in alphabetical order of their names, investor before
			// owner and self before spouse within a scheme. XML gives no meaning to attribute
			// order, but this order keeps the closing check at the end.
			if (dblreslivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorself=\"" + dblreslivingovershopinvestorself + "\"";
			}

			if (dblreslivingovershopinvestorspouse > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorspouse=\"" + dblreslivingovershopinvestorspouse + "\"";
			}

			if (dblreslivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerself=\"" + dblreslivingovershopownerself + "\"";
			}

			if (dblreslivingovershopownerspouse > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerspouse=\"" + dblreslivingovershopownerspouse + "\"";
			}

			if (dblresparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorself=\"" + dblresparkrideinvestorself + "\"";
			}

			if (dblresparkrideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorspouse=\"" + dblresparkrideinvestorspouse + "\"";
			}

			if (dblresparkrideownerself > 0)
			{
				strBuilder = strBuilder + " resparkrideownerself=\"" + dblresparkrideownerself + "\"";
			}

			if (dblresparkrideownerspouse > 0)
			{
				strBuilder = strBuilder + " resparkrideownerspouse=\"" + dblresparkrideownerspouse + "\"";
			}

			if (dblresruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorself=\"" + dblresruralrenewalinvestorself + "\"";
			}

			if (dblresruralrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorspouse=\"" + dblresruralrenewalinvestorspouse + "\"";
			}

			if (dblresruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerself=\"" + dblresruralrenewalownerself + "\"";
			}

			if (dblresruralrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerspouse=\"" + dblresruralrenewalownerspouse + "\"";
			}

			if (dblresseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorself=\"" + dblresseasideinvestorself + "\"";
			}

			if (dblresseasideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorspouse=\"" + dblresseasideinvestorspouse + "\"";
			}

			if (dblresstudentaccinvestorself > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorself=\"" + dblresstudentaccinvestorself + "\"";
			}

			if (dblresstudentaccinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorspouse=\"" + dblresstudentaccinvestorspouse + "\"";
			}

			if (dblrestownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorself=\"" + dblrestownrenewalinvestorself + "\"";
			}

			if (dblrestownrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorspouse=\"" + dblrestownrenewalinvestorspouse + "\"";
			}

			if (dblrestownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerself=\"" + dblrestownrenewalownerself + "\"";
			}

			if (dblrestownrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerspouse=\"" + dblrestownrenewalownerspouse + "\"";
			}

			if (dblresurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorself=\"" + dblresurbanrenewalinvestorself + "\"";
			}

			if (dblresurbanrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorspouse=\"" + dblresurbanrenewalinvestorspouse + "\"";
			}

			if (dblresurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerself=\"" + dblresurbanrenewalownerself + "\"";
			}

			// This last check writes the closing /> of <Residential> in both branches, so the
			// element is closed exactly once. An attribute appended after this point would land
			// outside the element. For example, with this value 300 the element ends
			// resurbanrenewalownerspouse="300"/>.
			if (dblresurbanrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerspouse=\"" + dblresurbanrenewalownerspouse + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// Opens <Industrial> the same way as <Residential>. A positive childcare-building
			// investor self value goes inside the opening tag; otherwise the tag opens bare. The
			// test reads the property and the append reads the field, but both return the same
			// value.
			if (indchildcarebuildinginvestorself > 0)
			{
				strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Industrial ";
			}

			// Written right after the opening. From here the industrial attributes follow
			// alphabetical order of their names up to the urban-renewal values.
			if (dblindchildcarebuildinginvestorspouse > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildinginvestorspouse=\"" + dblindchildcarebuildinginvestorspouse + "\"";
			}

			if (dblindchildcarebuildingownerself > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerself=\"" + dblindchildcarebuildingownerself + "\"";
			}

			if (dblindchildcarebuildingownerspouse > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerspouse=\"" + dblindchildcarebuildingownerspouse + "\"";
			}

			if (dblindconvalescenthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorself=\"" + dblindconvalescenthomeinvestorself + "\"";
			}

			if (dblindconvalescenthomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorspouse=\"" + dblindconvalescenthomeinvestorspouse + "\"";
			}

			if (dblindconvalescenthomeownerself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerself=\"" + dblindconvalescenthomeownerself + "\"";
			}

			if (dblindconvalescenthomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerspouse=\"" + dblindconvalescenthomeownerspouse + "\"";
			}

			if (dblindenterpriseareainvestorself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorself=\"" + dblindenterpriseareainvestorself + "\"";
			}

			if (dblindenterpriseareainvestorspouse > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorspouse=\"" + dblindenterpriseareainvestorspouse + "\"";
			}

			if (dblindenterpriseareaownerself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerself=\"" + dblindenterpriseareaownerself + "\"";
			}

			if (dblindenterpriseareaownerspouse > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerspouse=\"" + dblindenterpriseareaownerspouse + "\"";
			}

			if (dblindguesthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorself=\"" + dblindguesthomeinvestorself + "\"";
			}

			if (dblindguesthomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorspouse=\"" + dblindguesthomeinvestorspouse + "\"";
			}

			if (dblindguesthomeownerself > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerself=\"" + dblindguesthomeownerself + "\"";
			}

			if (dblindguesthomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerspouse=\"" + dblindguesthomeownerspouse + "\"";
			}

			if (dblindholidaycottageinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorself=\"" + dblindholidaycottageinvestorself + "\"";
			}

			if (dblindholidaycottageinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorspouse=\"" + dblindholidaycottageinvestorspouse + "\"";
			}

			// Read through the property rather than the field. The getter returns
			// dblindholidaycottageownerself, so the output matches a field read.
			if (indholidaycottageownerself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerself=\"" + indholidaycottageownerself + "\"";
			}

			if (indholidaycottageownerspouse > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerspouse=\"" + indholidaycottageownerspouse + "\"";
			}

			if (dblindholidayhostelinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorself=\"" + dblindholidayhostelinvestorself + "\"";
			}

			if (dblindholidayhostelinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorspouse=\"" + dblindholidayhostelinvestorspouse + "\"";
			}

			if (dblindholidayhostelownerself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerself=\"" + dblindholidayhostelownerself + "\"";
			}

			if (dblindholidayhostelownerspouse > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerspouse=\"" + dblindholidayhostelownerspouse + "\"";
			}

			if (dblindhotelinvestorself > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorself=\"" + dblindhotelinvestorself + "\"";
			}

			if (dblindhotelinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorspouse=\"" + dblindhotelinvestorspouse + "\"";
			}

			if (dblindhotelownerself > 0)
			{
				strBuilder = strBuilder + " indhotelownerself=\"" + dblindhotelownerself + "\"";
			}

			if (dblindhotelownerspouse > 0)
			{
				strBuilder = strBuilder + " indhotelownerspouse=\"" + dblindhotelownerspouse + "\"";
			}

			if (dblindhousingelderlyinvestorself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorself=\"" + dblindhousingelderlyinvestorself + "\"";
			}

			if (dblindhousingelderlyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorspouse=\"" + dblindhousingelderlyinvestorspouse + "\"";
			}

			if (dblindhousingelderlyownerself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerself=\"" + dblindhousingelderlyownerself + "\"";
			}

			if (dblindhousingelderlyownerspouse > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerspouse=\"" + dblindhousingelderlyownerspouse + "\"";
			}

			if (dblindlivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorself=\"" + dblindlivingovershopinvestorself + "\"";
			}

			if (dblindlivingovershopinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorspouse=\"" + dblindlivingovershopinvestorspouse + "\"";
			}

			if (dblindlivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerself=\"" + dblindlivingovershopownerself + "\"";
			}

			if (dblindlivingovershopownerspouse > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerspouse=\"" + dblindlivingovershopownerspouse + "\"";
			}

			if (dblindmultistoreycarinvestorself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorself=\"" + dblindmultistoreycarinvestorself + "\"";
			}

			if (dblindmultistoreycarinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorspouse=\"" + dblindmultistoreycarinvestorspouse + "\"";
			}

			if (dblindmultistoreycarownerself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerself=\"" + dblindmultistoreycarownerself + "\"";
			}

			if (dblindmultistoreycarownerspouse > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerspouse=\"" + dblindmultistoreycarownerspouse + "\"";
			}

			if (dblindnursinghomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorself=\"" + dblindnursinghomeinvestorself + "\"";
			}

			if (dblindnursinghomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorspouse=\"" + dblindnursinghomeinvestorspouse + "\"";
			}

			if (dblindnursinghomeownerself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerself=\"" + dblindnursinghomeownerself + "\"";
			}

			if (dblindnursinghomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerspouse=\"" + dblindnursinghomeownerspouse + "\"";
			}

			if (dblindparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorself=\"" + dblindparkrideinvestorself + "\"";
			}

			if (dblindparkrideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorspouse=\"" + dblindparkrideinvestorspouse + "\"";
			}

			if (dblindparkrideownerself > 0)
			{
				strBuilder = strBuilder + " indparkrideownerself=\"" + dblindparkrideownerself + "\"";
			}

			if (dblindparkrideownerspouse > 0)
			{
				strBuilder = strBuilder + " indparkrideownerspouse=\"" + dblindparkrideownerspouse + "\"";
			}

			if (dblindprivatehospitalinvestorself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorself=\"" + dblindprivatehospitalinvestorself + "\"";
			}

			if (dblindprivatehospitalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorspouse=\"" + dblindprivatehospitalinvestorspouse + "\"";
			}

			if (dblindprivatehospitalownerself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerself=\"" + dblindprivatehospitalownerself + "\"";
			}

			if (dblindprivatehospitalownerspouse > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerspouse=\"" + dblindprivatehospitalownerspouse + "\"";
			}

			if (dblindruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorself=\"" + dblindruralrenewalinvestorself + "\"";
			}

			if (dblindruralrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorspouse=\"" + dblindruralrenewalinvestorspouse + "\"";
			}

			if (dblindruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerself=\"" + dblindruralrenewalownerself + "\"";
			}

			if (dblindruralrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerspouse=\"" + dblindruralrenewalownerspouse + "\"";
			}

			if (dblindseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorself=\"" + dblindseasideinvestorself + "\"";
			}

			if (dblindseasideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorspouse=\"" + dblindseasideinvestorspouse + "\"";
			}

			if (dblindseasideownerself > 0)
			{
				strBuilder = strBuilder + " indseasideownerself=\"" + dblindseasideownerself + "\"";
			}

			if (dblindseasideownerspouse > 0)
			{
				strBuilder = strBuilder + " indseasideownerspouse=\"" + dblindseasideownerspouse + "\"";
			}

			if (dblindsportsinjuryclinicinvestorself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorself=\"" + dblindsportsinjuryclinicinvestorself + "\"";
			}

			if (dblindsportsinjuryclinicinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorspouse=\"" + dblindsportsinjuryclinicinvestorspouse + "\"";
			}

			if (dblindsportsinjuryclinicownerself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerself=\"" + dblindsportsinjuryclinicownerself + "\"";
			}

			if (dblindsportsinjuryclinicownerspouse > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerspouse=\"" + dblindsportsinjuryclinicownerspouse + "\"";
			}

			if (dblindtownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorself=\"" + dblindtownrenewalinvestorself + "\"";
			}

			if (dblindtownrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorspouse=\"" + dblindtownrenewalinvestorspouse + "\"";
			}

			if (dblindtownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerself=\"" + dblindtownrenewalownerself + "\"";
			}

			if (dblindtownrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerspouse=\"" + dblindtownrenewalownerspouse + "\"";
			}

			if (dblindurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorself=\"" + dblindurbanrenewalinvestorself + "\"";
			}

			if (dblindurbanrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorspouse=\"" + dblindurbanrenewalinvestorspouse + "\"";
			}

			if (dblindurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerself=\"" + dblindurbanrenewalownerself + "\"";
			}

			if (dblindurbanrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerspouse=\"" + dblindurbanrenewalownerspouse + "\"";
			}

			// The null test and the later empty test both use the
			// industrialotherpropertyincentiveself property. It reads and writes the same field
			// that the ChangeText line rewrites, so all three steps see one value.
			if (industrialotherpropertyincentiveself == null)
			{
				industrialotherpropertyincentiveself = "";
			}

			strindustrialotherpropertyincentiveself = GlobalFunction.ChangeText(strindustrialotherpropertyincentiveself.Trim());
			// This builder writes the industrial self description only when non-empty, unlike the
			// self-only builders, which always write it.
			if (industrialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " industrialotherpropertyincentiveself=\"" + strindustrialotherpropertyincentiveself.Trim() + "\"";
			}

			if (strindustrialotherpropertyincentivespouse == null)
			{
				strindustrialotherpropertyincentivespouse = "";
			}

			strindustrialotherpropertyincentivespouse = GlobalFunction.ChangeText(strindustrialotherpropertyincentivespouse.Trim());
			if (strindustrialotherpropertyincentivespouse != "")
			{
				strBuilder = strBuilder + " industrialotherpropertyincentivespouse=\"" + strindustrialotherpropertyincentivespouse.Trim() + "\"";
			}

			if (dblindustrialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorself=\"" + dblindustrialotherpropertyinvestorself + "\"";
			}

			if (dblindustrialotherpropertyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorspouse=\"" + dblindustrialotherpropertyinvestorspouse + "\"";
			}

			// The psyccent and psychosp values come last. Their names have no ind prefix, so
			// alphabetical order puts them after the industrial other-property attributes.
			if (dblpsyccentinvestorself > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorself=\"" + dblpsyccentinvestorself + "\"";
			}

			if (dblpsyccentinvestorspouse > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorspouse=\"" + dblpsyccentinvestorspouse + "\"";
			}

			if (dblpsyccentownerself > 0)
			{
				strBuilder = strBuilder + " psyccentownerself=\"" + dblpsyccentownerself + "\"";
			}

			if (dblpsyccentownerspouse > 0)
			{
				strBuilder = strBuilder + " psyccentownerspouse=\"" + dblpsyccentownerspouse + "\"";
			}

			if (dblpsychospinvestorself > 0)
			{
				strBuilder = strBuilder + " psychospinvestorself=\"" + dblpsychospinvestorself + "\"";
			}

			if (dblpsychospinvestorspouse > 0)
			{
				strBuilder = strBuilder + " psychospinvestorspouse=\"" + dblpsychospinvestorspouse + "\"";
			}

			if (dblpsychospownerself > 0)
			{
				strBuilder = strBuilder + " psychospownerself=\"" + dblpsychospownerself + "\"";
			}

			// Closes <Industrial> exactly once, whichever branch runs. If nothing else was written
			// and this value is 0, the element becomes " <Industrial />".
			if (dblpsychospownerspouse > 0)
			{
				strBuilder = strBuilder + " psychospownerspouse=\"" + dblpsychospownerspouse + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// The result reflects the values at call time. The only state changed is the
			// description fields that ChangeText rewrote.
			return strBuilder;
		}

		/// <summary>
		/// Self-only counterpart of PropertyBasedIncentiveReturn1_2007 with the same order of
		/// schemes. It reads no spouse value and no spouse description, and it ignores TaxYear. The
		/// closing moves to resurbanrenewalownerself for &lt;Residential&gt; and to
		/// psychospownerself for &lt;Industrial&gt;. With everything zero and empty it returns "
		/// &lt;Residential /&gt; &lt;Industrial  industrialotherpropertyincentiveself=""/&gt;",
		/// with two spaces after Industrial.
		/// </summary>
		public string PropertyBasedIncentiveReturn_2007(int TaxYear)
		{
			string strBuilder = "";


			if (strresidentialotherpropertyincentiveself == null)
			{
				strresidentialotherpropertyincentiveself = "";
			}
			// As in the other builders, the ChangeText result replaces the stored description, so
			// calling any builder afterwards starts from the processed text.
			strresidentialotherpropertyincentiveself = GlobalFunction.ChangeText(strresidentialotherpropertyincentiveself.Trim());
			if (strresidentialotherpropertyincentiveself != "")
			{
				// Unlike the builders ending in 1, this builder writes the stored value without a
				// second Trim.
				strBuilder = strBuilder + " <Residential residentialotherpropertyincentiveself=\"" + strresidentialotherpropertyincentiveself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Residential ";
			}

			// The only other-property amount here is the self investor value. The spouse
			// counterpart is never read by this builder.
			if (dblresidentialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorself=\"" + dblresidentialotherpropertyinvestorself + "\"";
			}

			if (dblreslivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorself=\"" + dblreslivingovershopinvestorself + "\"";
			}

			if (dblreslivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerself=\"" + dblreslivingovershopownerself + "\"";
			}

			if (dblresparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorself=\"" + dblresparkrideinvestorself + "\"";
			}

			if (dblresparkrideownerself > 0)
			{
				strBuilder = strBuilder + " resparkrideownerself=\"" + dblresparkrideownerself + "\"";
			}

			if (dblresruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorself=\"" + dblresruralrenewalinvestorself + "\"";
			}

			if (dblresruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerself=\"" + dblresruralrenewalownerself + "\"";
			}

			if (dblresseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorself=\"" + dblresseasideinvestorself + "\"";
			}

			if (dblresstudentaccinvestorself > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorself=\"" + dblresstudentaccinvestorself + "\"";
			}

			if (dblrestownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorself=\"" + dblrestownrenewalinvestorself + "\"";
			}

			if (dblrestownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerself=\"" + dblrestownrenewalownerself + "\"";
			}

			if (dblresurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorself=\"" + dblresurbanrenewalinvestorself + "\"";
			}

			// In this self-only builder this check closes <Residential>. It writes /> in both
			// branches, so the element is always closed.
			if (dblresurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerself=\"" + dblresurbanrenewalownerself + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// Reads the field directly. A positive value places the childcare-building investor
			// amount inside the opening tag.
			if (dblindchildcarebuildinginvestorself > 0)
			{
				strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Industrial ";
			}

			if (dblindchildcarebuildingownerself > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerself=\"" + dblindchildcarebuildingownerself + "\"";
			}

			if (dblindconvalescenthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorself=\"" + dblindconvalescenthomeinvestorself + "\"";
			}

			if (dblindconvalescenthomeownerself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerself=\"" + dblindconvalescenthomeownerself + "\"";
			}

			if (dblindenterpriseareainvestorself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorself=\"" + dblindenterpriseareainvestorself + "\"";
			}

			if (dblindenterpriseareaownerself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerself=\"" + dblindenterpriseareaownerself + "\"";
			}

			if (dblindguesthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorself=\"" + dblindguesthomeinvestorself + "\"";
			}

			if (dblindguesthomeownerself > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerself=\"" + dblindguesthomeownerself + "\"";
			}

			if (dblindholidaycottageinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorself=\"" + dblindholidaycottageinvestorself + "\"";
			}

			// Read through the property. The getter returns the same field value.
			if (indholidaycottageownerself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerself=\"" + indholidaycottageownerself + "\"";
			}

			if (dblindholidayhostelinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorself=\"" + dblindholidayhostelinvestorself + "\"";
			}

			if (dblindholidayhostelownerself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerself=\"" + dblindholidayhostelownerself + "\"";
			}

			if (dblindhotelinvestorself > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorself=\"" + dblindhotelinvestorself + "\"";
			}

			if (dblindhotelownerself > 0)
			{
				strBuilder = strBuilder + " indhotelownerself=\"" + dblindhotelownerself + "\"";
			}

			if (dblindhousingelderlyinvestorself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorself=\"" + dblindhousingelderlyinvestorself + "\"";
			}

			if (dblindhousingelderlyownerself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerself=\"" + dblindhousingelderlyownerself + "\"";
			}

			if (dblindlivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorself=\"" + dblindlivingovershopinvestorself + "\"";
			}

			if (dblindlivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerself=\"" + dblindlivingovershopownerself + "\"";
			}

			if (dblindmultistoreycarinvestorself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorself=\"" + dblindmultistoreycarinvestorself + "\"";
			}

			if (dblindmultistoreycarownerself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerself=\"" + dblindmultistoreycarownerself + "\"";
			}

			if (dblindnursinghomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorself=\"" + dblindnursinghomeinvestorself + "\"";
			}

			if (dblindnursinghomeownerself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerself=\"" + dblindnursinghomeownerself + "\"";
			}

			if (dblindparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorself=\"" + dblindparkrideinvestorself + "\"";
			}

			if (dblindparkrideownerself > 0)
			{
				strBuilder = strBuilder + " indparkrideownerself=\"" + dblindparkrideownerself + "\"";
			}

			if (dblindprivatehospitalinvestorself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorself=\"" + dblindprivatehospitalinvestorself + "\"";
			}

			if (dblindprivatehospitalownerself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerself=\"" + dblindprivatehospitalownerself + "\"";
			}

			if (dblindruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorself=\"" + dblindruralrenewalinvestorself + "\"";
			}

			if (dblindruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerself=\"" + dblindruralrenewalownerself + "\"";
			}

			if (dblindseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorself=\"" + dblindseasideinvestorself + "\"";
			}

			if (dblindseasideownerself > 0)
			{
				strBuilder = strBuilder + " indseasideownerself=\"" + dblindseasideownerself + "\"";
			}

			if (dblindsportsinjuryclinicinvestorself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorself=\"" + dblindsportsinjuryclinicinvestorself + "\"";
			}

			if (dblindsportsinjuryclinicownerself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerself=\"" + dblindsportsinjuryclinicownerself + "\"";
			}

			if (dblindtownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorself=\"" + dblindtownrenewalinvestorself + "\"";
			}

			if (dblindtownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerself=\"" + dblindtownrenewalownerself + "\"";
			}

			if (dblindurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorself=\"" + dblindurbanrenewalinvestorself + "\"";
			}

			if (dblindurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerself=\"" + dblindurbanrenewalownerself + "\"";
			}

			// Null handling goes through the property, which wraps
			// strindustrialotherpropertyincentiveself, so the Trim on the next line cannot see
			// null.
			if (industrialotherpropertyincentiveself == null)
			{
				industrialotherpropertyincentiveself = "";
			}
			strindustrialotherpropertyincentiveself = GlobalFunction.ChangeText(strindustrialotherpropertyincentiveself.Trim());
			// Written unconditionally. An empty description gives
			// industrialotherpropertyincentiveself="" in the output, while the residential
			// description is left out when empty.
			strBuilder = strBuilder + " industrialotherpropertyincentiveself=\"" + strindustrialotherpropertyincentiveself + "\"";

			if (dblindustrialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorself=\"" + dblindustrialotherpropertyinvestorself + "\"";
			}

			if (dblpsyccentinvestorself > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorself=\"" + dblpsyccentinvestorself + "\"";
			}

			if (dblpsyccentownerself > 0)
			{
				strBuilder = strBuilder + " psyccentownerself=\"" + dblpsyccentownerself + "\"";
			}

			if (dblpsychospinvestorself > 0)
			{
				strBuilder = strBuilder + " psychospinvestorself=\"" + dblpsychospinvestorself + "\"";
			}

			// Closes <Industrial> in both branches. With this value 75 the fragment ends
			// psychospownerself="75"/>.
			if (dblpsychospownerself > 0)
			{
				strBuilder = strBuilder + " psychospownerself=\"" + dblpsychospownerself + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			return strBuilder;
		}

		/// <summary>
		/// The same as PropertyBasedIncentiveReturn1_2007, with the three 2008 schemes added in
		/// self and spouse forms. They are inserted between the childcare-building investor and
		/// owner values inside &lt;Industrial&gt;. TaxYear is not read, and the residential part is
		/// identical to the _2007 version.
		/// </summary>
		public string PropertyBasedIncentiveReturn1_2008(int TaxYear)
		{
			string strBuilder = "";

			if (strresidentialotherpropertyincentiveself == null)
			{
				strresidentialotherpropertyincentiveself = "";
			}

			// ChangeText output is stored back into the field before the empty test, as in every
			// builder.
			strresidentialotherpropertyincentiveself = GlobalFunction.ChangeText(strresidentialotherpropertyincentiveself.Trim());
			if (strresidentialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " <Residential residentialotherpropertyincentiveself=\"" + strresidentialotherpropertyincentiveself.Trim() + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Residential ";
			}

			// Spouse descriptions are handled only by the builders ending in 1.
			if (strresidentialotherpropertyincentivespouse == null)
			{
				strresidentialotherpropertyincentivespouse = "";
			}

			strresidentialotherpropertyincentivespouse = GlobalFunction.ChangeText(strresidentialotherpropertyincentivespouse.Trim());
			if (strresidentialotherpropertyincentivespouse != "")
			{
				strBuilder = strBuilder + " residentialotherpropertyincentivespouse=\"" + strresidentialotherpropertyincentivespouse.Trim() + "\"";
			}

			if (dblresidentialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorself=\"" + dblresidentialotherpropertyinvestorself + "\"";
			}

			if (dblresidentialotherpropertyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorspouse=\"" + dblresidentialotherpropertyinvestorspouse + "\"";
			}

			if (dblreslivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorself=\"" + dblreslivingovershopinvestorself + "\"";
			}

			if (dblreslivingovershopinvestorspouse > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorspouse=\"" + dblreslivingovershopinvestorspouse + "\"";
			}

			if (dblreslivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerself=\"" + dblreslivingovershopownerself + "\"";
			}

			if (dblreslivingovershopownerspouse > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerspouse=\"" + dblreslivingovershopownerspouse + "\"";
			}

			if (dblresparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorself=\"" + dblresparkrideinvestorself + "\"";
			}

			if (dblresparkrideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorspouse=\"" + dblresparkrideinvestorspouse + "\"";
			}

			if (dblresparkrideownerself > 0)
			{
				strBuilder = strBuilder + " resparkrideownerself=\"" + dblresparkrideownerself + "\"";
			}

			if (dblresparkrideownerspouse > 0)
			{
				strBuilder = strBuilder + " resparkrideownerspouse=\"" + dblresparkrideownerspouse + "\"";
			}

			if (dblresruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorself=\"" + dblresruralrenewalinvestorself + "\"";
			}

			if (dblresruralrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorspouse=\"" + dblresruralrenewalinvestorspouse + "\"";
			}

			if (dblresruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerself=\"" + dblresruralrenewalownerself + "\"";
			}

			if (dblresruralrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerspouse=\"" + dblresruralrenewalownerspouse + "\"";
			}

			if (dblresseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorself=\"" + dblresseasideinvestorself + "\"";
			}

			if (dblresseasideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorspouse=\"" + dblresseasideinvestorspouse + "\"";
			}

			if (dblresstudentaccinvestorself > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorself=\"" + dblresstudentaccinvestorself + "\"";
			}

			if (dblresstudentaccinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorspouse=\"" + dblresstudentaccinvestorspouse + "\"";
			}

			if (dblrestownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorself=\"" + dblrestownrenewalinvestorself + "\"";
			}

			if (dblrestownrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorspouse=\"" + dblrestownrenewalinvestorspouse + "\"";
			}

			if (dblrestownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerself=\"" + dblrestownrenewalownerself + "\"";
			}

			if (dblrestownrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerspouse=\"" + dblrestownrenewalownerspouse + "\"";
			}

			if (dblresurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorself=\"" + dblresurbanrenewalinvestorself + "\"";
			}

			if (dblresurbanrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorspouse=\"" + dblresurbanrenewalinvestorspouse + "\"";
			}

			if (dblresurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerself=\"" + dblresurbanrenewalownerself + "\"";
			}

			// Closes <Residential> in both branches. A new residential attribute has to be
			// appended above this check.
			if (dblresurbanrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerspouse=\"" + dblresurbanrenewalownerspouse + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// Opens <Industrial> with the childcare-building investor self value when it is
			// positive.
			if (dblindchildcarebuildinginvestorself > 0)
			{
				strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Industrial ";
			}

			// Follows the opening directly. The 2008 schemes come next, before the
			// childcare-building owner values.
			if (dblindchildcarebuildinginvestorspouse > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildinginvestorspouse=\"" + dblindchildcarebuildinginvestorspouse + "\"";
			}

			// These attribute names use mixed case while the field names are lower case. The
			// written name is what a reader of the XML must match, and XML names are
			// case-sensitive.
			if (dblindmidshannontourismcorrinvestorself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrInvestorSelf=\"" + dblindmidshannontourismcorrinvestorself + "\"";
			}

			if (dblindmidshannontourismcorrinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrInvestorSpouse=\"" + dblindmidshannontourismcorrinvestorspouse + "\"";
			}

			if (dblindmidshannontourismcorrownerself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrOwnerSelf=\"" + dblindmidshannontourismcorrownerself + "\"";
			}

			if (dblindmidshannontourismcorrownerspouse > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrOwnerSpouse=\"" + dblindmidshannontourismcorrownerspouse + "\"";
			}

			// The bscaravan and specialpallcu attributes keep the lower-case field names.
			if (dblindbscaravaninvestorself > 0)
			{
				strBuilder = strBuilder + " indbscaravaninvestorself=\"" + dblindbscaravaninvestorself + "\"";
			}

			if (dblindbscaravaninvestorspouse > 0)
			{
				strBuilder = strBuilder + " indbscaravaninvestorspouse=\"" + dblindbscaravaninvestorspouse + "\"";
			}

			if (dblindbscaravanownerself > 0)
			{
				strBuilder = strBuilder + " indbscaravanownerself=\"" + dblindbscaravanownerself + "\"";
			}

			if (dblindbscaravanownerspouse > 0)
			{
				strBuilder = strBuilder + " indbscaravanownerspouse=\"" + dblindbscaravanownerspouse + "\"";
			}

			if (dblindspecialpallcuinvestorself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuinvestorself=\"" + dblindspecialpallcuinvestorself + "\"";
			}

			if (dblindspecialpallcuinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuinvestorspouse=\"" + dblindspecialpallcuinvestorspouse + "\"";
			}

			if (dblindspecialpallcuownerself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuownerself=\"" + dblindspecialpallcuownerself + "\"";
			}

			if (dblindspecialpallcuownerspouse > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuownerspouse=\"" + dblindspecialpallcuownerspouse + "\"";
			}

			// From here to the end, <Industrial> has the same attributes in the same order as in
			// PropertyBasedIncentiveReturn1_2007.
			if (dblindchildcarebuildingownerself > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerself=\"" + dblindchildcarebuildingownerself + "\"";
			}

			if (dblindchildcarebuildingownerspouse > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerspouse=\"" + dblindchildcarebuildingownerspouse + "\"";
			}

			if (dblindconvalescenthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorself=\"" + dblindconvalescenthomeinvestorself + "\"";
			}

			if (dblindconvalescenthomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorspouse=\"" + dblindconvalescenthomeinvestorspouse + "\"";
			}

			if (dblindconvalescenthomeownerself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerself=\"" + dblindconvalescenthomeownerself + "\"";
			}

			if (dblindconvalescenthomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerspouse=\"" + dblindconvalescenthomeownerspouse + "\"";
			}

			if (dblindenterpriseareainvestorself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorself=\"" + dblindenterpriseareainvestorself + "\"";
			}

			if (dblindenterpriseareainvestorspouse > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorspouse=\"" + dblindenterpriseareainvestorspouse + "\"";
			}

			if (dblindenterpriseareaownerself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerself=\"" + dblindenterpriseareaownerself + "\"";
			}

			if (dblindenterpriseareaownerspouse > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerspouse=\"" + dblindenterpriseareaownerspouse + "\"";
			}

			if (dblindguesthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorself=\"" + dblindguesthomeinvestorself + "\"";
			}

			if (dblindguesthomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorspouse=\"" + dblindguesthomeinvestorspouse + "\"";
			}

			if (dblindguesthomeownerself > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerself=\"" + dblindguesthomeownerself + "\"";
			}

			if (dblindguesthomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerspouse=\"" + dblindguesthomeownerspouse + "\"";
			}

			if (dblindholidaycottageinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorself=\"" + dblindholidaycottageinvestorself + "\"";
			}

			if (dblindholidaycottageinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorspouse=\"" + dblindholidaycottageinvestorspouse + "\"";
			}

			if (indholidaycottageownerself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerself=\"" + indholidaycottageownerself + "\"";
			}

			if (indholidaycottageownerspouse > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerspouse=\"" + indholidaycottageownerspouse + "\"";
			}

			if (dblindholidayhostelinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorself=\"" + dblindholidayhostelinvestorself + "\"";
			}

			if (dblindholidayhostelinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorspouse=\"" + dblindholidayhostelinvestorspouse + "\"";
			}

			if (dblindholidayhostelownerself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerself=\"" + dblindholidayhostelownerself + "\"";
			}

			if (dblindholidayhostelownerspouse > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerspouse=\"" + dblindholidayhostelownerspouse + "\"";
			}

			if (dblindhotelinvestorself > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorself=\"" + dblindhotelinvestorself + "\"";
			}

			if (dblindhotelinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorspouse=\"" + dblindhotelinvestorspouse + "\"";
			}

			if (dblindhotelownerself > 0)
			{
				strBuilder = strBuilder + " indhotelownerself=\"" + dblindhotelownerself + "\"";
			}

			if (dblindhotelownerspouse > 0)
			{
				strBuilder = strBuilder + " indhotelownerspouse=\"" + dblindhotelownerspouse + "\"";
			}

			if (dblindhousingelderlyinvestorself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorself=\"" + dblindhousingelderlyinvestorself + "\"";
			}

			if (dblindhousingelderlyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorspouse=\"" + dblindhousingelderlyinvestorspouse + "\"";
			}

			if (dblindhousingelderlyownerself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerself=\"" + dblindhousingelderlyownerself + "\"";
			}

			if (dblindhousingelderlyownerspouse > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerspouse=\"" + dblindhousingelderlyownerspouse + "\"";
			}

			if (dblindlivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorself=\"" + dblindlivingovershopinvestorself + "\"";
			}

			if (dblindlivingovershopinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorspouse=\"" + dblindlivingovershopinvestorspouse + "\"";
			}

			if (dblindlivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerself=\"" + dblindlivingovershopownerself + "\"";
			}

			if (dblindlivingovershopownerspouse > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerspouse=\"" + dblindlivingovershopownerspouse + "\"";
			}

			if (dblindmultistoreycarinvestorself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorself=\"" + dblindmultistoreycarinvestorself + "\"";
			}

			if (dblindmultistoreycarinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorspouse=\"" + dblindmultistoreycarinvestorspouse + "\"";
			}

			if (dblindmultistoreycarownerself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerself=\"" + dblindmultistoreycarownerself + "\"";
			}

			if (dblindmultistoreycarownerspouse > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerspouse=\"" + dblindmultistoreycarownerspouse + "\"";
			}

			if (dblindnursinghomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorself=\"" + dblindnursinghomeinvestorself + "\"";
			}

			if (dblindnursinghomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorspouse=\"" + dblindnursinghomeinvestorspouse + "\"";
			}

			if (dblindnursinghomeownerself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerself=\"" + dblindnursinghomeownerself + "\"";
			}

			if (dblindnursinghomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerspouse=\"" + dblindnursinghomeownerspouse + "\"";
			}

			if (dblindparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorself=\"" + dblindparkrideinvestorself + "\"";
			}

			if (dblindparkrideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorspouse=\"" + dblindparkrideinvestorspouse + "\"";
			}

			if (dblindparkrideownerself > 0)
			{
				strBuilder = strBuilder + " indparkrideownerself=\"" + dblindparkrideownerself + "\"";
			}

			if (dblindparkrideownerspouse > 0)
			{
				strBuilder = strBuilder + " indparkrideownerspouse=\"" + dblindparkrideownerspouse + "\"";
			}

			if (dblindprivatehospitalinvestorself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorself=\"" + dblindprivatehospitalinvestorself + "\"";
			}

			if (dblindprivatehospitalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorspouse=\"" + dblindprivatehospitalinvestorspouse + "\"";
			}

			if (dblindprivatehospitalownerself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerself=\"" + dblindprivatehospitalownerself + "\"";
			}

			if (dblindprivatehospitalownerspouse > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerspouse=\"" + dblindprivatehospitalownerspouse + "\"";
			}

			if (dblindruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorself=\"" + dblindruralrenewalinvestorself + "\"";
			}

			if (dblindruralrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorspouse=\"" + dblindruralrenewalinvestorspouse + "\"";
			}

			if (dblindruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerself=\"" + dblindruralrenewalownerself + "\"";
			}

			if (dblindruralrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerspouse=\"" + dblindruralrenewalownerspouse + "\"";
			}

			if (dblindseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorself=\"" + dblindseasideinvestorself + "\"";
			}

			if (dblindseasideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorspouse=\"" + dblindseasideinvestorspouse + "\"";
			}

			if (dblindseasideownerself > 0)
			{
				strBuilder = strBuilder + " indseasideownerself=\"" + dblindseasideownerself + "\"";
			}

			if (dblindseasideownerspouse > 0)
			{
				strBuilder = strBuilder + " indseasideownerspouse=\"" + dblindseasideownerspouse + "\"";
			}

			if (dblindsportsinjuryclinicinvestorself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorself=\"" + dblindsportsinjuryclinicinvestorself + "\"";
			}

			if (dblindsportsinjuryclinicinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorspouse=\"" + dblindsportsinjuryclinicinvestorspouse + "\"";
			}

			if (dblindsportsinjuryclinicownerself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerself=\"" + dblindsportsinjuryclinicownerself + "\"";
			}

			if (dblindsportsinjuryclinicownerspouse > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerspouse=\"" + dblindsportsinjuryclinicownerspouse + "\"";
			}

			if (dblindtownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorself=\"" + dblindtownrenewalinvestorself + "\"";
			}

			if (dblindtownrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorspouse=\"" + dblindtownrenewalinvestorspouse + "\"";
			}

			if (dblindtownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerself=\"" + dblindtownrenewalownerself + "\"";
			}

			if (dblindtownrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerspouse=\"" + dblindtownrenewalownerspouse + "\"";
			}

			if (dblindurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorself=\"" + dblindurbanrenewalinvestorself + "\"";
			}

			if (dblindurbanrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorspouse=\"" + dblindurbanrenewalinvestorspouse + "\"";
			}

			if (dblindurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerself=\"" + dblindurbanrenewalownerself + "\"";
			}

			if (dblindurbanrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerspouse=\"" + dblindurbanrenewalownerspouse + "\"";
			}

			// The null test and the later empty test go through the property over the same field
			// that ChangeText rewrites.
			if (industrialotherpropertyincentiveself == null)
			{
				industrialotherpropertyincentiveself = "";
			}
			strindustrialotherpropertyincentiveself = GlobalFunction.ChangeText(strindustrialotherpropertyincentiveself.Trim());
			// Only a non-empty industrial self description is written by this builder.
			if (industrialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " industrialotherpropertyincentiveself=\"" + strindustrialotherpropertyincentiveself.Trim() + "\"";
			}

			if (strindustrialotherpropertyincentivespouse == null)
			{
				strindustrialotherpropertyincentivespouse = "";
			}

			strindustrialotherpropertyincentivespouse = GlobalFunction.ChangeText(strindustrialotherpropertyincentivespouse.Trim());
			if (strindustrialotherpropertyincentivespouse != "")
			{
				strBuilder = strBuilder + " industrialotherpropertyincentivespouse=\"" + strindustrialotherpropertyincentivespouse.Trim() + "\"";
			}

			if (dblindustrialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorself=\"" + dblindustrialotherpropertyinvestorself + "\"";
			}

			if (dblindustrialotherpropertyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorspouse=\"" + dblindustrialotherpropertyinvestorspouse + "\"";
			}

			if (dblpsyccentinvestorself > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorself=\"" + dblpsyccentinvestorself + "\"";
			}

			if (dblpsyccentinvestorspouse > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorspouse=\"" + dblpsyccentinvestorspouse + "\"";
			}

			if (dblpsyccentownerself > 0)
			{
				strBuilder = strBuilder + " psyccentownerself=\"" + dblpsyccentownerself + "\"";
			}

			if (dblpsyccentownerspouse > 0)
			{
				strBuilder = strBuilder + " psyccentownerspouse=\"" + dblpsyccentownerspouse + "\"";
			}

			if (dblpsychospinvestorself > 0)
			{
				strBuilder = strBuilder + " psychospinvestorself=\"" + dblpsychospinvestorself + "\"";
			}

			if (dblpsychospinvestorspouse > 0)
			{
				strBuilder = strBuilder + " psychospinvestorspouse=\"" + dblpsychospinvestorspouse + "\"";
			}

			if (dblpsychospownerself > 0)
			{
				strBuilder = strBuilder + " psychospownerself=\"" + dblpsychospownerself + "\"";
			}

			// The spouse psychosp value closes <Industrial> in this builder. With this value 0,
			// the else branch writes a bare />.
			if (dblpsychospownerspouse > 0)
			{
				strBuilder = strBuilder + " psychospownerspouse=\"" + dblpsychospownerspouse + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}
			return strBuilder;
		}

		/// <summary>
		/// Self-only form of PropertyBasedIncentiveReturn1_2008. It adds the self values of the
		/// three 2008 schemes to the PropertyBasedIncentiveReturn_2007 layout and ignores TaxYear.
		/// Like the other self-only builders, it always writes
		/// industrialotherpropertyincentiveself, even when empty.
		/// </summary>
		public string PropertyBasedIncentiveReturn_2008(int TaxYear)
		{
			string strBuilder = "";

			if (strresidentialotherpropertyincentiveself == null)
			{
				strresidentialotherpropertyincentiveself = "";
			}
			// The processed description replaces the stored one, so repeated builder calls pass
			// the same text through ChangeText again.
			strresidentialotherpropertyincentiveself = GlobalFunction.ChangeText(strresidentialotherpropertyincentiveself.Trim());
			if (strresidentialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " <Residential residentialotherpropertyincentiveself=\"" + strresidentialotherpropertyincentiveself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Residential ";
			}

			if (dblresidentialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorself=\"" + dblresidentialotherpropertyinvestorself + "\"";
			}

			if (dblreslivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorself=\"" + dblreslivingovershopinvestorself + "\"";
			}

			if (dblreslivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerself=\"" + dblreslivingovershopownerself + "\"";
			}

			if (dblresparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorself=\"" + dblresparkrideinvestorself + "\"";
			}

			if (dblresparkrideownerself > 0)
			{
				strBuilder = strBuilder + " resparkrideownerself=\"" + dblresparkrideownerself + "\"";
			}

			if (dblresruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorself=\"" + dblresruralrenewalinvestorself + "\"";
			}

			if (dblresruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerself=\"" + dblresruralrenewalownerself + "\"";
			}

			if (dblresseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorself=\"" + dblresseasideinvestorself + "\"";
			}

			if (dblresstudentaccinvestorself > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorself=\"" + dblresstudentaccinvestorself + "\"";
			}

			if (dblrestownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorself=\"" + dblrestownrenewalinvestorself + "\"";
			}

			if (dblrestownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerself=\"" + dblrestownrenewalownerself + "\"";
			}

			if (dblresurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorself=\"" + dblresurbanrenewalinvestorself + "\"";
			}

			// Closes <Residential> in both branches.
			if (dblresurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerself=\"" + dblresurbanrenewalownerself + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// Opens <Industrial> with the childcare-building investor self value when positive, or
			// bare otherwise.
			if (dblindchildcarebuildinginvestorself > 0)
			{
				strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Industrial ";
			}

			// The self values of the three 2008 schemes follow the opening. The
			// midshannontourismcorr values use mixed-case names.
			if (dblindmidshannontourismcorrinvestorself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrInvestorSelf=\"" + dblindmidshannontourismcorrinvestorself + "\"";
			}

			if (dblindmidshannontourismcorrownerself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrOwnerSelf=\"" + dblindmidshannontourismcorrownerself + "\"";
			}

			if (dblindbscaravaninvestorself > 0)
			{
				strBuilder = strBuilder + " indbscaravaninvestorself=\"" + dblindbscaravaninvestorself + "\"";
			}

			if (dblindbscaravanownerself > 0)
			{
				strBuilder = strBuilder + " indbscaravanownerself=\"" + dblindbscaravanownerself + "\"";
			}

			if (dblindspecialpallcuinvestorself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuinvestorself=\"" + dblindspecialpallcuinvestorself + "\"";
			}

			if (dblindspecialpallcuownerself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuownerself=\"" + dblindspecialpallcuownerself + "\"";
			}

			if (dblindchildcarebuildingownerself > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerself=\"" + dblindchildcarebuildingownerself + "\"";
			}

			if (dblindconvalescenthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorself=\"" + dblindconvalescenthomeinvestorself + "\"";
			}

			if (dblindconvalescenthomeownerself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerself=\"" + dblindconvalescenthomeownerself + "\"";
			}

			if (dblindenterpriseareainvestorself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorself=\"" + dblindenterpriseareainvestorself + "\"";
			}

			if (dblindenterpriseareaownerself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerself=\"" + dblindenterpriseareaownerself + "\"";
			}

			if (dblindguesthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorself=\"" + dblindguesthomeinvestorself + "\"";
			}

			if (dblindguesthomeownerself > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerself=\"" + dblindguesthomeownerself + "\"";
			}

			if (dblindholidaycottageinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorself=\"" + dblindholidaycottageinvestorself + "\"";
			}

			if (indholidaycottageownerself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerself=\"" + indholidaycottageownerself + "\"";
			}

			if (dblindholidayhostelinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorself=\"" + dblindholidayhostelinvestorself + "\"";
			}

			if (dblindholidayhostelownerself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerself=\"" + dblindholidayhostelownerself + "\"";
			}

			if (dblindhotelinvestorself > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorself=\"" + dblindhotelinvestorself + "\"";
			}

			if (dblindhotelownerself > 0)
			{
				strBuilder = strBuilder + " indhotelownerself=\"" + dblindhotelownerself + "\"";
			}

			if (dblindhousingelderlyinvestorself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorself=\"" + dblindhousingelderlyinvestorself + "\"";
			}

			if (dblindhousingelderlyownerself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerself=\"" + dblindhousingelderlyownerself + "\"";
			}

			if (dblindlivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorself=\"" + dblindlivingovershopinvestorself + "\"";
			}

			if (dblindlivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerself=\"" + dblindlivingovershopownerself + "\"";
			}

			if (dblindmultistoreycarinvestorself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorself=\"" + dblindmultistoreycarinvestorself + "\"";
			}

			if (dblindmultistoreycarownerself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerself=\"" + dblindmultistoreycarownerself + "\"";
			}

			if (dblindnursinghomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorself=\"" + dblindnursinghomeinvestorself + "\"";
			}

			if (dblindnursinghomeownerself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerself=\"" + dblindnursinghomeownerself + "\"";
			}

			if (dblindparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorself=\"" + dblindparkrideinvestorself + "\"";
			}

			if (dblindparkrideownerself > 0)
			{
				strBuilder = strBuilder + " indparkrideownerself=\"" + dblindparkrideownerself + "\"";
			}

			if (dblindprivatehospitalinvestorself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorself=\"" + dblindprivatehospitalinvestorself + "\"";
			}

			if (dblindprivatehospitalownerself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerself=\"" + dblindprivatehospitalownerself + "\"";
			}

			if (dblindruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorself=\"" + dblindruralrenewalinvestorself + "\"";
			}

			if (dblindruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerself=\"" + dblindruralrenewalownerself + "\"";
			}

			if (dblindseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorself=\"" + dblindseasideinvestorself + "\"";
			}

			if (dblindseasideownerself > 0)
			{
				strBuilder = strBuilder + " indseasideownerself=\"" + dblindseasideownerself + "\"";
			}

			if (dblindsportsinjuryclinicinvestorself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorself=\"" + dblindsportsinjuryclinicinvestorself + "\"";
			}

			if (dblindsportsinjuryclinicownerself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerself=\"" + dblindsportsinjuryclinicownerself + "\"";
			}

			if (dblindtownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorself=\"" + dblindtownrenewalinvestorself + "\"";
			}

			if (dblindtownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerself=\"" + dblindtownrenewalownerself + "\"";
			}

			if (dblindurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorself=\"" + dblindurbanrenewalinvestorself + "\"";
			}

			if (dblindurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerself=\"" + dblindurbanrenewalownerself + "\"";
			}

			// Null handling uses the property over the same field, so the Trim on the next line
			// cannot see null.
			if (industrialotherpropertyincentiveself == null)
			{
				industrialotherpropertyincentiveself = "";
			}
			strindustrialotherpropertyincentiveself = GlobalFunction.ChangeText(strindustrialotherpropertyincentiveself.Trim());
			// Written even when empty, which gives industrialotherpropertyincentiveself="".
			strBuilder = strBuilder + " industrialotherpropertyincentiveself=\"" + strindustrialotherpropertyincentiveself + "\"";

			if (dblindustrialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorself=\"" + dblindustrialotherpropertyinvestorself + "\"";
			}

			if (dblpsyccentinvestorself > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorself=\"" + dblpsyccentinvestorself + "\"";
			}

			if (dblpsyccentownerself > 0)
			{
				strBuilder = strBuilder + " psyccentownerself=\"" + dblpsyccentownerself + "\"";
			}

			if (dblpsychospinvestorself > 0)
			{
				strBuilder = strBuilder + " psychospinvestorself=\"" + dblpsychospinvestorself + "\"";
			}

			// Closes <Industrial> in both branches, so the fragment ends with /> in every case.
			if (dblpsychospownerself > 0)
			{
				strBuilder = strBuilder + " psychospownerself=\"" + dblpsychospownerself + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}
			return strBuilder;
		}

		/// <summary>
		/// Self and spouse builder whose later schemes depend on TaxYear. For TaxYear below 2013
		/// none of the gated blocks run, and it builds the same string as
		/// PropertyBasedIncentiveReturn1_2008. From 2013 the living-city and aviation values are
		/// added, from 2017 the Aad pair, and from 2019 the childcare-fitness pair. For example, a
		/// positive Aad self amount is written for TaxYear 2017 but not for 2016.
		/// </summary>
		public string PropertyBasedIncentiveReturn1(int TaxYear)
		{
			string strBuilder = "";

			if (strresidentialotherpropertyincentiveself == null)
			{
				strresidentialotherpropertyincentiveself = "";
			}

			// The stored description is replaced by the ChangeText result before the empty test,
			// as in the other builders.
			strresidentialotherpropertyincentiveself = GlobalFunction.ChangeText(strresidentialotherpropertyincentiveself.Trim());
			if (strresidentialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " <Residential residentialotherpropertyincentiveself=\"" + strresidentialotherpropertyincentiveself.Trim() + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Residential ";
			}

			if (strresidentialotherpropertyincentivespouse == null)
			{
				strresidentialotherpropertyincentivespouse = "";
			}

			strresidentialotherpropertyincentivespouse = GlobalFunction.ChangeText(strresidentialotherpropertyincentivespouse.Trim());
			if (strresidentialotherpropertyincentivespouse != "")
			{
				strBuilder = strBuilder + " residentialotherpropertyincentivespouse=\"" + strresidentialotherpropertyincentivespouse.Trim() + "\"";
			}

			if (dblresidentialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorself=\"" + dblresidentialotherpropertyinvestorself + "\"";
			}

			if (dblresidentialotherpropertyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorspouse=\"" + dblresidentialotherpropertyinvestorspouse + "\"";
			}

			// The living-city residential pair is written only for 2013 and later. It goes between
			// the other-property amounts and the living-over-shop values, while the <Residential
			// tag is still open.
			if (TaxYear >= 2013)
			{
				if (dblreslivingcityself > 0)
				{
					strBuilder = strBuilder + " reslivingcityself=\"" + dblreslivingcityself + "\"";
				}

				if (dblreslivingcityspouse > 0)
				{
					strBuilder = strBuilder + " reslivingcityspouse=\"" + dblreslivingcityspouse + "\"";
				}
			}

			if (dblreslivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorself=\"" + dblreslivingovershopinvestorself + "\"";
			}

			if (dblreslivingovershopinvestorspouse > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorspouse=\"" + dblreslivingovershopinvestorspouse + "\"";
			}

			if (dblreslivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerself=\"" + dblreslivingovershopownerself + "\"";
			}

			if (dblreslivingovershopownerspouse > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerspouse=\"" + dblreslivingovershopownerspouse + "\"";
			}

			if (dblresparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorself=\"" + dblresparkrideinvestorself + "\"";
			}

			if (dblresparkrideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorspouse=\"" + dblresparkrideinvestorspouse + "\"";
			}

			if (dblresparkrideownerself > 0)
			{
				strBuilder = strBuilder + " resparkrideownerself=\"" + dblresparkrideownerself + "\"";
			}

			if (dblresparkrideownerspouse > 0)
			{
				strBuilder = strBuilder + " resparkrideownerspouse=\"" + dblresparkrideownerspouse + "\"";
			}

			if (dblresruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorself=\"" + dblresruralrenewalinvestorself + "\"";
			}

			if (dblresruralrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorspouse=\"" + dblresruralrenewalinvestorspouse + "\"";
			}

			if (dblresruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerself=\"" + dblresruralrenewalownerself + "\"";
			}

			if (dblresruralrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerspouse=\"" + dblresruralrenewalownerspouse + "\"";
			}

			if (dblresseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorself=\"" + dblresseasideinvestorself + "\"";
			}

			if (dblresseasideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorspouse=\"" + dblresseasideinvestorspouse + "\"";
			}

			if (dblresstudentaccinvestorself > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorself=\"" + dblresstudentaccinvestorself + "\"";
			}

			if (dblresstudentaccinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorspouse=\"" + dblresstudentaccinvestorspouse + "\"";
			}

			if (dblrestownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorself=\"" + dblrestownrenewalinvestorself + "\"";
			}

			if (dblrestownrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorspouse=\"" + dblrestownrenewalinvestorspouse + "\"";
			}

			if (dblrestownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerself=\"" + dblrestownrenewalownerself + "\"";
			}

			if (dblrestownrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerspouse=\"" + dblrestownrenewalownerspouse + "\"";
			}

			if (dblresurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorself=\"" + dblresurbanrenewalinvestorself + "\"";
			}

			if (dblresurbanrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorspouse=\"" + dblresurbanrenewalinvestorspouse + "\"";
			}

			if (dblresurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerself=\"" + dblresurbanrenewalownerself + "\"";
			}

			// Closes <Residential> in both branches. The year-gated attributes above are written
			// before it, so they stay inside the element.
			if (dblresurbanrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerspouse=\"" + dblresurbanrenewalownerspouse + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// For 2013 and later, a positive aviation owner self amount opens <Industrial>, and a
			// positive childcare investor self amount is appended after it. Otherwise the
			// childcare amount or a bare tag opens it, as in earlier years. Each path writes the
			// childcare amount at most once. Example: aviation 0 and childcare 200 gives "
			// <Industrial indchildcarebuildinginvestorself="200"".
			if (TaxYear >= 2013)
			{
				if (dblindAviationServicesOwnerSelf > 0)
				{
					strBuilder = strBuilder + " <Industrial indAviationServicesOwnerSelf=\"" + dblindAviationServicesOwnerSelf + "\"";
					if (dblindchildcarebuildinginvestorself > 0)
					{
						strBuilder = strBuilder + " indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
					}
				}
				else if (dblindchildcarebuildinginvestorself > 0)
				{
					strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
				}
				else
				{
					strBuilder = strBuilder + " <Industrial ";
				}

				// Written right after the opening, so a spouse aviation owner amount appears ahead
				// of any living-city value.
				if (dblindAviationServicesOwnerSpouse > 0)
				{
					strBuilder = strBuilder + " indAviationServicesOwnerSpouse=\"" + dblindAviationServicesOwnerSpouse + "\"";
				}

				if (dblindLivingCityInitiativeOwnerSelf > 0)
				{
					strBuilder = strBuilder + " indLivingCityInitiativeOwnerSelf=\"" + dblindLivingCityInitiativeOwnerSelf + "\"";
				}

				if (dblindLivingCityInitiativeInvestorSelf > 0)
				{
					strBuilder = strBuilder + " indLivingCityInitiativeInvestorSelf=\"" + dblindLivingCityInitiativeInvestorSelf + "\"";
				}

				if (dblindAviationServicesInvestorSelf > 0)
				{
					strBuilder = strBuilder + " indAviationServicesInvestorSelf=\"" + dblindAviationServicesInvestorSelf + "\"";
				}

				if (dblindLivingCityInitiativeOwnerSpouse > 0)
				{
					strBuilder = strBuilder + " indLivingCityInitiativeOwnerSpouse=\"" + dblindLivingCityInitiativeOwnerSpouse + "\"";
				}

				if (dblindLivingCityInitiativeInvestorSpouse > 0)
				{
					strBuilder = strBuilder + " indLivingCityInitiativeInvestorSpouse=\"" + dblindLivingCityInitiativeInvestorSpouse + "\"";
				}

				if (dblindAviationServicesInvestorSpouse > 0)
				{
					strBuilder = strBuilder + " indAviationServicesInvestorSpouse=\"" + dblindAviationServicesInvestorSpouse + "\"";
				}

				// The test is "> 2016", so the Aad pair starts at TaxYear 2017. A 2016 return
				// leaves both values out even when positive.
				if (TaxYear > 2016)
				{
					if (dblindLivingCityInitiativeInvestorAadSelf > 0)
					{
						strBuilder = strBuilder + " indLivingCityInitiativeInvestorAadSelf=\"" + dblindLivingCityInitiativeInvestorAadSelf + "\"";
					}

					if (dblindLivingCityInitiativeInvestorAadSpouse > 0)
					{
						strBuilder = strBuilder + " indLivingCityInitiativeInvestorAadSpouse=\"" + dblindLivingCityInitiativeInvestorAadSpouse + "\"";
					}
				}

				// The test is "> 2018", which for whole years means 2019 onward. That is the same
				// start year as the ">= 2019" test in PropertyBasedIncentiveReturn.
				if (TaxYear > 2018)
				{
					if (dblindempchildcarefitnessbuildingownerself > 0)
					{
						strBuilder = strBuilder + " indempchildcarefitnessbuildingownerself=\"" + dblindempchildcarefitnessbuildingownerself + "\"";
					}

					if (dblindempchildcarefitnessbuildingownerspouse > 0)
					{
						strBuilder = strBuilder + " indempchildcarefitnessbuildingownerspouse=\"" + dblindempchildcarefitnessbuildingownerspouse + "\"";
					}
				}
			}
			else if (dblindchildcarebuildinginvestorself > 0)
			{
				// Before 2013, none of the aviation, living-city, Aad or childcare-fitness amounts
				// are read, whatever they hold.
				strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Industrial ";
			}

			// From here on, the attributes are the same for every TaxYear, and they follow the
			// PropertyBasedIncentiveReturn1_2008 layout.
			if (dblindchildcarebuildinginvestorspouse > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildinginvestorspouse=\"" + dblindchildcarebuildinginvestorspouse + "\"";
			}

			if (dblindmidshannontourismcorrinvestorself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrInvestorSelf=\"" + dblindmidshannontourismcorrinvestorself + "\"";
			}

			if (dblindmidshannontourismcorrinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrInvestorSpouse=\"" + dblindmidshannontourismcorrinvestorspouse + "\"";
			}

			if (dblindmidshannontourismcorrownerself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrOwnerSelf=\"" + dblindmidshannontourismcorrownerself + "\"";
			}

			if (dblindmidshannontourismcorrownerspouse > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrOwnerSpouse=\"" + dblindmidshannontourismcorrownerspouse + "\"";
			}

			if (dblindbscaravaninvestorself > 0)
			{
				strBuilder = strBuilder + " indbscaravaninvestorself=\"" + dblindbscaravaninvestorself + "\"";
			}

			if (dblindbscaravaninvestorspouse > 0)
			{
				strBuilder = strBuilder + " indbscaravaninvestorspouse=\"" + dblindbscaravaninvestorspouse + "\"";
			}

			if (dblindbscaravanownerself > 0)
			{
				strBuilder = strBuilder + " indbscaravanownerself=\"" + dblindbscaravanownerself + "\"";
			}

			if (dblindbscaravanownerspouse > 0)
			{
				strBuilder = strBuilder + " indbscaravanownerspouse=\"" + dblindbscaravanownerspouse + "\"";
			}

			if (dblindspecialpallcuinvestorself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuinvestorself=\"" + dblindspecialpallcuinvestorself + "\"";
			}

			if (dblindspecialpallcuinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuinvestorspouse=\"" + dblindspecialpallcuinvestorspouse + "\"";
			}

			if (dblindspecialpallcuownerself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuownerself=\"" + dblindspecialpallcuownerself + "\"";
			}

			if (dblindspecialpallcuownerspouse > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuownerspouse=\"" + dblindspecialpallcuownerspouse + "\"";
			}

			if (dblindchildcarebuildingownerself > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerself=\"" + dblindchildcarebuildingownerself + "\"";
			}

			if (dblindchildcarebuildingownerspouse > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerspouse=\"" + dblindchildcarebuildingownerspouse + "\"";
			}

			if (dblindconvalescenthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorself=\"" + dblindconvalescenthomeinvestorself + "\"";
			}

			if (dblindconvalescenthomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorspouse=\"" + dblindconvalescenthomeinvestorspouse + "\"";
			}

			if (dblindconvalescenthomeownerself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerself=\"" + dblindconvalescenthomeownerself + "\"";
			}

			if (dblindconvalescenthomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerspouse=\"" + dblindconvalescenthomeownerspouse + "\"";
			}

			if (dblindenterpriseareainvestorself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorself=\"" + dblindenterpriseareainvestorself + "\"";
			}

			if (dblindenterpriseareainvestorspouse > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorspouse=\"" + dblindenterpriseareainvestorspouse + "\"";
			}

			if (dblindenterpriseareaownerself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerself=\"" + dblindenterpriseareaownerself + "\"";
			}

			if (dblindenterpriseareaownerspouse > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerspouse=\"" + dblindenterpriseareaownerspouse + "\"";
			}

			if (dblindguesthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorself=\"" + dblindguesthomeinvestorself + "\"";
			}

			if (dblindguesthomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorspouse=\"" + dblindguesthomeinvestorspouse + "\"";
			}

			if (dblindguesthomeownerself > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerself=\"" + dblindguesthomeownerself + "\"";
			}

			if (dblindguesthomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerspouse=\"" + dblindguesthomeownerspouse + "\"";
			}

			if (dblindholidaycottageinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorself=\"" + dblindholidaycottageinvestorself + "\"";
			}

			if (dblindholidaycottageinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorspouse=\"" + dblindholidaycottageinvestorspouse + "\"";
			}

			if (indholidaycottageownerself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerself=\"" + indholidaycottageownerself + "\"";
			}

			if (indholidaycottageownerspouse > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerspouse=\"" + indholidaycottageownerspouse + "\"";
			}

			if (dblindholidayhostelinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorself=\"" + dblindholidayhostelinvestorself + "\"";
			}

			if (dblindholidayhostelinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorspouse=\"" + dblindholidayhostelinvestorspouse + "\"";
			}

			if (dblindholidayhostelownerself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerself=\"" + dblindholidayhostelownerself + "\"";
			}

			if (dblindholidayhostelownerspouse > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerspouse=\"" + dblindholidayhostelownerspouse + "\"";
			}

			if (dblindhotelinvestorself > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorself=\"" + dblindhotelinvestorself + "\"";
			}

			if (dblindhotelinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorspouse=\"" + dblindhotelinvestorspouse + "\"";
			}

			if (dblindhotelownerself > 0)
			{
				strBuilder = strBuilder + " indhotelownerself=\"" + dblindhotelownerself + "\"";
			}

			if (dblindhotelownerspouse > 0)
			{
				strBuilder = strBuilder + " indhotelownerspouse=\"" + dblindhotelownerspouse + "\"";
			}

			if (dblindhousingelderlyinvestorself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorself=\"" + dblindhousingelderlyinvestorself + "\"";
			}

			if (dblindhousingelderlyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorspouse=\"" + dblindhousingelderlyinvestorspouse + "\"";
			}

			if (dblindhousingelderlyownerself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerself=\"" + dblindhousingelderlyownerself + "\"";
			}

			if (dblindhousingelderlyownerspouse > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerspouse=\"" + dblindhousingelderlyownerspouse + "\"";
			}

			if (dblindlivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorself=\"" + dblindlivingovershopinvestorself + "\"";
			}

			if (dblindlivingovershopinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorspouse=\"" + dblindlivingovershopinvestorspouse + "\"";
			}

			if (dblindlivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerself=\"" + dblindlivingovershopownerself + "\"";
			}

			if (dblindlivingovershopownerspouse > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerspouse=\"" + dblindlivingovershopownerspouse + "\"";
			}

			if (dblindmultistoreycarinvestorself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorself=\"" + dblindmultistoreycarinvestorself + "\"";
			}

			if (dblindmultistoreycarinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorspouse=\"" + dblindmultistoreycarinvestorspouse + "\"";
			}

			if (dblindmultistoreycarownerself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerself=\"" + dblindmultistoreycarownerself + "\"";
			}

			if (dblindmultistoreycarownerspouse > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerspouse=\"" + dblindmultistoreycarownerspouse + "\"";
			}

			if (dblindnursinghomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorself=\"" + dblindnursinghomeinvestorself + "\"";
			}

			if (dblindnursinghomeinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorspouse=\"" + dblindnursinghomeinvestorspouse + "\"";
			}

			if (dblindnursinghomeownerself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerself=\"" + dblindnursinghomeownerself + "\"";
			}

			if (dblindnursinghomeownerspouse > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerspouse=\"" + dblindnursinghomeownerspouse + "\"";
			}

			if (dblindparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorself=\"" + dblindparkrideinvestorself + "\"";
			}

			if (dblindparkrideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorspouse=\"" + dblindparkrideinvestorspouse + "\"";
			}

			if (dblindparkrideownerself > 0)
			{
				strBuilder = strBuilder + " indparkrideownerself=\"" + dblindparkrideownerself + "\"";
			}

			if (dblindparkrideownerspouse > 0)
			{
				strBuilder = strBuilder + " indparkrideownerspouse=\"" + dblindparkrideownerspouse + "\"";
			}

			if (dblindprivatehospitalinvestorself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorself=\"" + dblindprivatehospitalinvestorself + "\"";
			}

			if (dblindprivatehospitalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorspouse=\"" + dblindprivatehospitalinvestorspouse + "\"";
			}

			if (dblindprivatehospitalownerself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerself=\"" + dblindprivatehospitalownerself + "\"";
			}

			if (dblindprivatehospitalownerspouse > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerspouse=\"" + dblindprivatehospitalownerspouse + "\"";
			}

			if (dblindruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorself=\"" + dblindruralrenewalinvestorself + "\"";
			}

			if (dblindruralrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorspouse=\"" + dblindruralrenewalinvestorspouse + "\"";
			}

			if (dblindruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerself=\"" + dblindruralrenewalownerself + "\"";
			}

			if (dblindruralrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerspouse=\"" + dblindruralrenewalownerspouse + "\"";
			}

			if (dblindseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorself=\"" + dblindseasideinvestorself + "\"";
			}

			if (dblindseasideinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorspouse=\"" + dblindseasideinvestorspouse + "\"";
			}

			if (dblindseasideownerself > 0)
			{
				strBuilder = strBuilder + " indseasideownerself=\"" + dblindseasideownerself + "\"";
			}

			if (dblindseasideownerspouse > 0)
			{
				strBuilder = strBuilder + " indseasideownerspouse=\"" + dblindseasideownerspouse + "\"";
			}

			if (dblindsportsinjuryclinicinvestorself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorself=\"" + dblindsportsinjuryclinicinvestorself + "\"";
			}

			if (dblindsportsinjuryclinicinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorspouse=\"" + dblindsportsinjuryclinicinvestorspouse + "\"";
			}

			if (dblindsportsinjuryclinicownerself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerself=\"" + dblindsportsinjuryclinicownerself + "\"";
			}

			if (dblindsportsinjuryclinicownerspouse > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerspouse=\"" + dblindsportsinjuryclinicownerspouse + "\"";
			}

			if (dblindtownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorself=\"" + dblindtownrenewalinvestorself + "\"";
			}

			if (dblindtownrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorspouse=\"" + dblindtownrenewalinvestorspouse + "\"";
			}

			if (dblindtownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerself=\"" + dblindtownrenewalownerself + "\"";
			}

			if (dblindtownrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerspouse=\"" + dblindtownrenewalownerspouse + "\"";
			}

			if (dblindurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorself=\"" + dblindurbanrenewalinvestorself + "\"";
			}

			if (dblindurbanrenewalinvestorspouse > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorspouse=\"" + dblindurbanrenewalinvestorspouse + "\"";
			}

			if (dblindurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerself=\"" + dblindurbanrenewalownerself + "\"";
			}

			if (dblindurbanrenewalownerspouse > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerspouse=\"" + dblindurbanrenewalownerspouse + "\"";
			}

			// The null test and the later empty test use the property over the field that the next
			// line rewrites.
			if (industrialotherpropertyincentiveself == null)
			{
				industrialotherpropertyincentiveself = "";
			}

			strindustrialotherpropertyincentiveself = GlobalFunction.ChangeText(strindustrialotherpropertyincentiveself.Trim());
			// Only a non-empty industrial self description is written here.
			if (industrialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " industrialotherpropertyincentiveself=\"" + strindustrialotherpropertyincentiveself.Trim() + "\"";
			}

			if (strindustrialotherpropertyincentivespouse == null)
			{
				strindustrialotherpropertyincentivespouse = "";
			}

			strindustrialotherpropertyincentivespouse = GlobalFunction.ChangeText(strindustrialotherpropertyincentivespouse.Trim());
			if (strindustrialotherpropertyincentivespouse != "")
			{
				strBuilder = strBuilder + " industrialotherpropertyincentivespouse=\"" + strindustrialotherpropertyincentivespouse.Trim() + "\"";
			}

			if (dblindustrialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorself=\"" + dblindustrialotherpropertyinvestorself + "\"";
			}

			if (dblindustrialotherpropertyinvestorspouse > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorspouse=\"" + dblindustrialotherpropertyinvestorspouse + "\"";
			}

			if (dblpsyccentinvestorself > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorself=\"" + dblpsyccentinvestorself + "\"";
			}

			if (dblpsyccentinvestorspouse > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorspouse=\"" + dblpsyccentinvestorspouse + "\"";
			}

			if (dblpsyccentownerself > 0)
			{
				strBuilder = strBuilder + " psyccentownerself=\"" + dblpsyccentownerself + "\"";
			}

			if (dblpsyccentownerspouse > 0)
			{
				strBuilder = strBuilder + " psyccentownerspouse=\"" + dblpsyccentownerspouse + "\"";
			}

			if (dblpsychospinvestorself > 0)
			{
				strBuilder = strBuilder + " psychospinvestorself=\"" + dblpsychospinvestorself + "\"";
			}

			if (dblpsychospinvestorspouse > 0)
			{
				strBuilder = strBuilder + " psychospinvestorspouse=\"" + dblpsychospinvestorspouse + "\"";
			}

			if (dblpsychospownerself > 0)
			{
				strBuilder = strBuilder + " psychospownerself=\"" + dblpsychospownerself + "\"";
			}

			// The psychospownerspouse check carries the closing "/>" for <Industrial. The else
			// branch closes the element when that amount is absent.
			if (dblpsychospownerspouse > 0)
			{
				strBuilder = strBuilder + " psychospownerspouse=\"" + dblpsychospownerspouse + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}
			// The returned fragment reflects the values at call time. The only state changed is
			// the four description fields that ChangeText rewrote.
			return strBuilder;
		}

		/// <summary>
		/// Self-only builder whose later schemes depend on TaxYear. For TaxYear below 2013 it
		/// builds the same string as PropertyBasedIncentiveReturn_2008. From 2013 it adds the
		/// living-city values, including the residential spouse one, and the aviation and
		/// living-city industrial self values. From 2017 it adds the Aad self value and from 2019
		/// the childcare-fitness self value. It always writes the industrial self description.
		/// </summary>
		public string PropertyBasedIncentiveReturn(int TaxYear)
		{
			string strBuilder = "";


			if (strresidentialotherpropertyincentiveself == null)
			{
				strresidentialotherpropertyincentiveself = "";
			}
			// The ChangeText result overwrites the stored description before the empty test.
			strresidentialotherpropertyincentiveself = GlobalFunction.ChangeText(strresidentialotherpropertyincentiveself.Trim());
			if (strresidentialotherpropertyincentiveself != "")
			{
				strBuilder = strBuilder + " <Residential residentialotherpropertyincentiveself=\"" + strresidentialotherpropertyincentiveself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Residential ";
			}

			if (dblresidentialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " residentialotherpropertyinvestorself=\"" + dblresidentialotherpropertyinvestorself + "\"";
			}

			// For 2013 and later, both living-city residential values are written when positive,
			// even though this builder writes no other spouse amounts.
			if (TaxYear >= 2013)
			{
				if (dblreslivingcityself > 0)
				{
					strBuilder = strBuilder + " reslivingcityself=\"" + dblreslivingcityself + "\"";
				}

				if (dblreslivingcityspouse > 0)
				{
					strBuilder = strBuilder + " reslivingcityspouse=\"" + dblreslivingcityspouse + "\"";
				}
			}

			if (dblreslivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopinvestorself=\"" + dblreslivingovershopinvestorself + "\"";
			}

			if (dblreslivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " reslivingovershopownerself=\"" + dblreslivingovershopownerself + "\"";
			}

			if (dblresparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " resparkrideinvestorself=\"" + dblresparkrideinvestorself + "\"";
			}

			if (dblresparkrideownerself > 0)
			{
				strBuilder = strBuilder + " resparkrideownerself=\"" + dblresparkrideownerself + "\"";
			}

			if (dblresruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalinvestorself=\"" + dblresruralrenewalinvestorself + "\"";
			}

			if (dblresruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resruralrenewalownerself=\"" + dblresruralrenewalownerself + "\"";
			}

			if (dblresseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " resseasideinvestorself=\"" + dblresseasideinvestorself + "\"";
			}

			if (dblresstudentaccinvestorself > 0)
			{
				strBuilder = strBuilder + " resstudentaccinvestorself=\"" + dblresstudentaccinvestorself + "\"";
			}

			if (dblrestownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " restownrenewalinvestorself=\"" + dblrestownrenewalinvestorself + "\"";
			}

			if (dblrestownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " restownrenewalownerself=\"" + dblrestownrenewalownerself + "\"";
			}

			if (dblresurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalinvestorself=\"" + dblresurbanrenewalinvestorself + "\"";
			}

			// Closes <Residential> in both branches. The living-city attributes above are written
			// before it, inside the element.
			if (dblresurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " resurbanrenewalownerself=\"" + dblresurbanrenewalownerself + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// The same opening choice as in PropertyBasedIncentiveReturn1: aviation owner self
			// first when positive, then childcare investor self. No spouse aviation value is read
			// in this builder.
			if (TaxYear >= 2013)
			{
				if (dblindAviationServicesOwnerSelf > 0)
				{
					strBuilder = strBuilder + " <Industrial indAviationServicesOwnerSelf=\"" + dblindAviationServicesOwnerSelf + "\"";
					if (dblindchildcarebuildinginvestorself > 0)
					{
						strBuilder = strBuilder + " indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
					}
				}
				else if (dblindchildcarebuildinginvestorself > 0)
				{
					strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
				}
				else
				{
					strBuilder = strBuilder + " <Industrial ";
				}

				if (dblindLivingCityInitiativeOwnerSelf > 0)
				{
					strBuilder = strBuilder + " indLivingCityInitiativeOwnerSelf=\"" + dblindLivingCityInitiativeOwnerSelf + "\"";
				}

				if (dblindLivingCityInitiativeInvestorSelf > 0)
				{
					strBuilder = strBuilder + " indLivingCityInitiativeInvestorSelf=\"" + dblindLivingCityInitiativeInvestorSelf + "\"";
				}

				if (dblindAviationServicesInvestorSelf > 0)
				{
					strBuilder = strBuilder + " indAviationServicesInvestorSelf=\"" + dblindAviationServicesInvestorSelf + "\"";
				}

				// The test is "> 2016", so the Aad self value is written from TaxYear 2017.
				if (TaxYear > 2016)
				{
					if (dblindLivingCityInitiativeInvestorAadSelf > 0)
					{
						strBuilder = strBuilder + " indLivingCityInitiativeInvestorAadSelf=\"" + dblindLivingCityInitiativeInvestorAadSelf + "\"";
					}
				}

				// Written as ">= 2019" here. For whole years this selects the same years as the ">
				// 2018" test in PropertyBasedIncentiveReturn1.
				if (TaxYear >= 2019)
				{
					if (dblindempchildcarefitnessbuildingownerself > 0)
					{
						strBuilder = strBuilder + " indempchildcarefitnessbuildingownerself=\"" + dblindempchildcarefitnessbuildingownerself + "\"";
					}
				}
			}
			else if (dblindchildcarebuildinginvestorself > 0)
			{
				// Before 2013, only the childcare investor amount can go into the opening tag, and
				// the later schemes are not read.
				strBuilder = strBuilder + " <Industrial indchildcarebuildinginvestorself=\"" + dblindchildcarebuildinginvestorself + "\"";
			}
			else
			{
				strBuilder = strBuilder + " <Industrial ";
			}

			// From here on, the attributes are the same for every TaxYear, and they follow the
			// PropertyBasedIncentiveReturn_2008 layout.
			if (dblindmidshannontourismcorrinvestorself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrInvestorSelf=\"" + dblindmidshannontourismcorrinvestorself + "\"";
			}

			if (dblindmidshannontourismcorrownerself > 0)
			{
				strBuilder = strBuilder + " indMidShannonTourismCorrOwnerSelf=\"" + dblindmidshannontourismcorrownerself + "\"";
			}

			if (dblindbscaravaninvestorself > 0)
			{
				strBuilder = strBuilder + " indbscaravaninvestorself=\"" + dblindbscaravaninvestorself + "\"";
			}

			if (dblindbscaravanownerself > 0)
			{
				strBuilder = strBuilder + " indbscaravanownerself=\"" + dblindbscaravanownerself + "\"";
			}

			if (dblindspecialpallcuinvestorself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuinvestorself=\"" + dblindspecialpallcuinvestorself + "\"";
			}

			if (dblindspecialpallcuownerself > 0)
			{
				strBuilder = strBuilder + " indspecialpallcuownerself=\"" + dblindspecialpallcuownerself + "\"";
			}

			if (dblindchildcarebuildingownerself > 0)
			{
				strBuilder = strBuilder + " indchildcarebuildingownerself=\"" + dblindchildcarebuildingownerself + "\"";
			}

			if (dblindconvalescenthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeinvestorself=\"" + dblindconvalescenthomeinvestorself + "\"";
			}

			if (dblindconvalescenthomeownerself > 0)
			{
				strBuilder = strBuilder + " indconvalescenthomeownerself=\"" + dblindconvalescenthomeownerself + "\"";
			}

			if (dblindenterpriseareainvestorself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareainvestorself=\"" + dblindenterpriseareainvestorself + "\"";
			}

			if (dblindenterpriseareaownerself > 0)
			{
				strBuilder = strBuilder + " indenterpriseareaownerself=\"" + dblindenterpriseareaownerself + "\"";
			}

			if (dblindguesthomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indguesthomeinvestorself=\"" + dblindguesthomeinvestorself + "\"";
			}

			if (dblindguesthomeownerself > 0)
			{
				strBuilder = strBuilder + " indguesthomeownerself=\"" + dblindguesthomeownerself + "\"";
			}

			if (dblindholidaycottageinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageinvestorself=\"" + dblindholidaycottageinvestorself + "\"";
			}

			if (indholidaycottageownerself > 0)
			{
				strBuilder = strBuilder + " indholidaycottageownerself=\"" + indholidaycottageownerself + "\"";
			}

			if (dblindholidayhostelinvestorself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelinvestorself=\"" + dblindholidayhostelinvestorself + "\"";
			}

			if (dblindholidayhostelownerself > 0)
			{
				strBuilder = strBuilder + " indholidayhostelownerself=\"" + dblindholidayhostelownerself + "\"";
			}

			if (dblindhotelinvestorself > 0)
			{
				strBuilder = strBuilder + " indhotelinvestorself=\"" + dblindhotelinvestorself + "\"";
			}

			if (dblindhotelownerself > 0)
			{
				strBuilder = strBuilder + " indhotelownerself=\"" + dblindhotelownerself + "\"";
			}

			if (dblindhousingelderlyinvestorself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyinvestorself=\"" + dblindhousingelderlyinvestorself + "\"";
			}

			if (dblindhousingelderlyownerself > 0)
			{
				strBuilder = strBuilder + " indhousingelderlyownerself=\"" + dblindhousingelderlyownerself + "\"";
			}

			if (dblindlivingovershopinvestorself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopinvestorself=\"" + dblindlivingovershopinvestorself + "\"";
			}

			if (dblindlivingovershopownerself > 0)
			{
				strBuilder = strBuilder + " indlivingovershopownerself=\"" + dblindlivingovershopownerself + "\"";
			}

			if (dblindmultistoreycarinvestorself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarinvestorself=\"" + dblindmultistoreycarinvestorself + "\"";
			}

			if (dblindmultistoreycarownerself > 0)
			{
				strBuilder = strBuilder + " indmultistoreycarownerself=\"" + dblindmultistoreycarownerself + "\"";
			}

			if (dblindnursinghomeinvestorself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeinvestorself=\"" + dblindnursinghomeinvestorself + "\"";
			}

			if (dblindnursinghomeownerself > 0)
			{
				strBuilder = strBuilder + " indnursinghomeownerself=\"" + dblindnursinghomeownerself + "\"";
			}

			if (dblindparkrideinvestorself > 0)
			{
				strBuilder = strBuilder + " indparkrideinvestorself=\"" + dblindparkrideinvestorself + "\"";
			}

			if (dblindparkrideownerself > 0)
			{
				strBuilder = strBuilder + " indparkrideownerself=\"" + dblindparkrideownerself + "\"";
			}

			if (dblindprivatehospitalinvestorself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalinvestorself=\"" + dblindprivatehospitalinvestorself + "\"";
			}

			if (dblindprivatehospitalownerself > 0)
			{
				strBuilder = strBuilder + " indprivatehospitalownerself=\"" + dblindprivatehospitalownerself + "\"";
			}

			if (dblindruralrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalinvestorself=\"" + dblindruralrenewalinvestorself + "\"";
			}

			if (dblindruralrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indruralrenewalownerself=\"" + dblindruralrenewalownerself + "\"";
			}

			if (dblindseasideinvestorself > 0)
			{
				strBuilder = strBuilder + " indseasideinvestorself=\"" + dblindseasideinvestorself + "\"";
			}

			if (dblindseasideownerself > 0)
			{
				strBuilder = strBuilder + " indseasideownerself=\"" + dblindseasideownerself + "\"";
			}

			if (dblindsportsinjuryclinicinvestorself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicinvestorself=\"" + dblindsportsinjuryclinicinvestorself + "\"";
			}

			if (dblindsportsinjuryclinicownerself > 0)
			{
				strBuilder = strBuilder + " indsportsinjuryclinicownerself=\"" + dblindsportsinjuryclinicownerself + "\"";
			}

			if (dblindtownrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalinvestorself=\"" + dblindtownrenewalinvestorself + "\"";
			}

			if (dblindtownrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indtownrenewalownerself=\"" + dblindtownrenewalownerself + "\"";
			}

			if (dblindurbanrenewalinvestorself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalinvestorself=\"" + dblindurbanrenewalinvestorself + "\"";
			}

			if (dblindurbanrenewalownerself > 0)
			{
				strBuilder = strBuilder + " indurbanrenewalownerself=\"" + dblindurbanrenewalownerself + "\"";
			}

			// Null handling goes through the property over the same field that the next line
			// rewrites.
			if (industrialotherpropertyincentiveself == null)
			{
				industrialotherpropertyincentiveself = "";
			}
			strindustrialotherpropertyincentiveself = GlobalFunction.ChangeText(strindustrialotherpropertyincentiveself.Trim());
			// Written unconditionally, so an empty description gives
			// industrialotherpropertyincentiveself="" inside <Industrial>.
			strBuilder = strBuilder + " industrialotherpropertyincentiveself=\"" + strindustrialotherpropertyincentiveself + "\"";

			if (dblindustrialotherpropertyinvestorself > 0)
			{
				strBuilder = strBuilder + " industrialotherpropertyinvestorself=\"" + dblindustrialotherpropertyinvestorself + "\"";
			}

			if (dblpsyccentinvestorself > 0)
			{
				strBuilder = strBuilder + " psyccentinvestorself=\"" + dblpsyccentinvestorself + "\"";
			}

			if (dblpsyccentownerself > 0)
			{
				strBuilder = strBuilder + " psyccentownerself=\"" + dblpsyccentownerself + "\"";
			}

			if (dblpsychospinvestorself > 0)
			{
				strBuilder = strBuilder + " psychospinvestorself=\"" + dblpsychospinvestorself + "\"";
			}

			// The psychospownerself check carries the closing "/>" for <Industrial. The else
			// branch closes the element when that amount is absent.
			if (dblpsychospownerself > 0)
			{
				strBuilder = strBuilder + " psychospownerself=\"" + dblpsychospownerself + "\"/>";
			}
			else
			{
				strBuilder = strBuilder + "/>";
			}

			// For example, for TaxYear 2019 with only indempchildcarefitnessbuildingownerself =
			// 400 set and everything else zero and empty, the result is " <Residential />
			// <Industrial  indempchildcarefitnessbuildingownerself="400"
			// industrialotherpropertyincentiveself=""/>".
			return strBuilder;
		}
		#endregion
	}
}
