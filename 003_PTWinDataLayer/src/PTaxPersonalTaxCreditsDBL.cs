/*
 * Moves one personal tax credits record, keyed by client id and tax-year id, between the
 * PTaxPersonalTaxCredits table and a clsPTaxPersonalTaxCredits object. Two fetch methods read a
 * row column by column into a new object: one for the current year id and one for a prior year id.
 * They differ in when the object is initialised. The save method counts matching rows to choose
 * UPDATE or INSERT, binds every field as a named parameter, flags the calculation for refresh and
 * then runs the blank-row check. The spouse-death method follows the same count-then-write path
 * for a single column, and the blank-row check deletes a row whose non-key columns are all empty,
 * zero or "No".
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;
namespace PT_WinDataLayer
{
	/// <summary>
	/// Holds no fields, so every method opens and closes its own connection from the connection
	/// string it is given. Calls share no state and may be made in any order; the save methods call
	/// the blank check and the delete themselves.
	/// </summary>
	public class PTaxPersonalTaxCreditsDBL
	{
		/// <summary>
		/// Returns an object for the row matching both ids. If no row matches, the caller gets the
		/// object as initialised before the query. If a column read throws partway through, the
		/// exception goes to the empty catch and the object comes back with only the fields
		/// assigned before the failure.
		/// </summary>
		public clsPTaxPersonalTaxCredits FetchPersonalTaxCreditsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			// These three are declared outside the try and start as null so the finally block can
			// tell which of them were created before an exception. A failure in the connection
			// constructor leaves all three null, and the finally then does nothing.
			SqlConnection sqlConn = null;
			SqlCommand cmd = null;
			SqlDataReader dataReader = null;
			// A fresh object is built on each call, so the caller owns it and nothing is cached
			// between calls.
			clsPTaxPersonalTaxCredits objPTaxPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
			// Initialising here, before the query, gives the no-row case its values. When Read
			// returns false the mapping block is skipped and these initialised values are what the
			// caller receives. FetchPrevYearRecord instead initialises only in its no-row branch.
			objPTaxPersonalTaxCredits.InitDatabaseField();
			try
			{
				// Matches on both ClientID and PTaxYearID, with the two integers formatted into
				// the statement text. For client 42 and year id 7 the text ends "ClientID = 42 And
				// PTaxYearID = 7". SELECT * returns every column, and each name used in the
				// indexer below must be among them.
				string SQLStatement = "Select * From PTaxPersonalTaxCredits Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
				// A new connection is created and opened on every call and is not shared with
				// other methods of this class.
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				cmd = new SqlCommand(SQLStatement, sqlConn);
				// The reader is forward-only and starts positioned before the first row, so Read
				// must succeed before any column can be indexed.
				dataReader = cmd.ExecuteReader();
				// Read is called once, so only the first matching row is mapped. There is no ORDER
				// BY, so if the two ids ever match several rows, the database decides which one
				// comes first. False means no row, and the object keeps its initialised values.
				if (dataReader.Read())
				{
					// The reader indexer looks columns up by name and throws
					// IndexOutOfRangeException for a name the result set lacks. That exception
					// lands in the empty catch and stops the mapping there. Integer columns are
					// read as text and converted by GlobalFunction.SetIntegerValue.
					objPTaxPersonalTaxCredits.ClientID = GlobalFunction.SetIntegerValue(dataReader["ClientID"].ToString());
					objPTaxPersonalTaxCredits.PTaxYearID = GlobalFunction.SetIntegerValue(dataReader["PTaxYearID"].ToString());
					// Numeric amounts mostly follow one pattern: the column value becomes text
					// through ToString and is converted by GlobalFunction.SetDoubleValue. A NULL
					// column arrives as DBNull, whose ToString is the empty string, so the
					// converter receives "" for it.
					objPTaxPersonalTaxCredits.amtpersonaltaxcredit = GlobalFunction.SetDoubleValue(dataReader["amtpersonaltaxcredit"].ToString());
					objPTaxPersonalTaxCredits.approvedbodies = GlobalFunction.SetDoubleValue(dataReader["approvedbodies"].ToString());
					objPTaxPersonalTaxCredits.approvedbodiesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedbodiesspouse"].ToString());
					objPTaxPersonalTaxCredits.approvedsportbodies = GlobalFunction.SetDoubleValue(dataReader["approvedsportbodies"].ToString());
					objPTaxPersonalTaxCredits.approvedsportbodiesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedsportbodiesspouse"].ToString());
					// Flag-like columns such as these four are copied as raw text with no
					// conversion, and a NULL column becomes "". They go back out through
					// AddCharParameter on save. IsBlankData treats "" and "No" in any letter case
					// as blank.
					objPTaxPersonalTaxCredits.blindallowself = dataReader["blindallowself"].ToString();
					objPTaxPersonalTaxCredits.blindallowspouse = dataReader["blindallowspouse"].ToString();
					objPTaxPersonalTaxCredits.dogallowself = dataReader["dogallowself"].ToString();
					objPTaxPersonalTaxCredits.dogallowspouse = dataReader["dogallowspouse"].ToString();
					objPTaxPersonalTaxCredits.seedcapitalself = GlobalFunction.SetDoubleValue(dataReader["seedcapitalself"].ToString());
					objPTaxPersonalTaxCredits.seedcapitalspouse = GlobalFunction.SetDoubleValue(dataReader["seedcapitalspouse"].ToString());
					objPTaxPersonalTaxCredits.amtbesself = GlobalFunction.SetDoubleValue(dataReader["amtbesself"].ToString());
					objPTaxPersonalTaxCredits.amtbesspouse = GlobalFunction.SetDoubleValue(dataReader["amtbesspouse"].ToString());
					// The relative and incapacitated-person values are read as doubles and bound
					// with AddDblParameter on save. A change to one of these field types has to be
					// matched in both the fetch and the parameter list.
					objPTaxPersonalTaxCredits.norelative = GlobalFunction.SetDoubleValue(dataReader["norelative"].ToString());
					objPTaxPersonalTaxCredits.norelativespouse = GlobalFunction.SetDoubleValue(dataReader["norelativespouse"].ToString());
					objPTaxPersonalTaxCredits.relativeallow = GlobalFunction.SetDoubleValue(dataReader["relativeallow"].ToString());
					objPTaxPersonalTaxCredits.relativeallowspouse = GlobalFunction.SetDoubleValue(dataReader["relativeallowspouse"].ToString());
					// The expense columns from here through otherexpenses are individual numeric
					// columns. totaldeductions, amtmedexpenses and totalexpenses are stored
					// columns of their own, and nothing in this class adds the individual expenses
					// up into them.
					objPTaxPersonalTaxCredits.incappersonallow = GlobalFunction.SetDoubleValue(dataReader["incappersonallow"].ToString());
					objPTaxPersonalTaxCredits.incappersonallowspouse = GlobalFunction.SetDoubleValue(dataReader["incappersonallowspouse"].ToString());
					objPTaxPersonalTaxCredits.amtfilmself = GlobalFunction.SetDoubleValue(dataReader["amtfilmself"].ToString());
					objPTaxPersonalTaxCredits.amtfilmspouse = GlobalFunction.SetDoubleValue(dataReader["amtfilmspouse"].ToString());
					objPTaxPersonalTaxCredits.services = GlobalFunction.SetDoubleValue(dataReader["services"].ToString());
					objPTaxPersonalTaxCredits.drugsexpenses = GlobalFunction.SetDoubleValue(dataReader["drugsexpenses"].ToString());
					objPTaxPersonalTaxCredits.diagnosticexpenses = GlobalFunction.SetDoubleValue(dataReader["diagnosticexpenses"].ToString());
					objPTaxPersonalTaxCredits.orthopticexpenses = GlobalFunction.SetDoubleValue(dataReader["orthopticexpenses"].ToString());
					objPTaxPersonalTaxCredits.physioexpenses = GlobalFunction.SetDoubleValue(dataReader["physioexpenses"].ToString());
					objPTaxPersonalTaxCredits.applianceexpenses = GlobalFunction.SetDoubleValue(dataReader["applianceexpenses"].ToString());
					objPTaxPersonalTaxCredits.dentalexpenses = GlobalFunction.SetDoubleValue(dataReader["dentalexpenses"].ToString());
					objPTaxPersonalTaxCredits.assessments = GlobalFunction.SetDoubleValue(dataReader["assessments"].ToString());
					objPTaxPersonalTaxCredits.speechtherapy = GlobalFunction.SetDoubleValue(dataReader["speechtherapy"].ToString());
					objPTaxPersonalTaxCredits.hospitalexpenses = GlobalFunction.SetDoubleValue(dataReader["hospitalexpenses"].ToString());
					objPTaxPersonalTaxCredits.nursinghomeexpenses = GlobalFunction.SetDoubleValue(dataReader["nursinghomeexpenses"].ToString());
					// nursinghome1 is text, while nursinghomeexpenses just above is numeric. They
					// are separate columns and are bound with different parameter helpers on save.
					objPTaxPersonalTaxCredits.nursinghome1 = dataReader["nursinghome1"].ToString();
					objPTaxPersonalTaxCredits.otherexpenses = GlobalFunction.SetDoubleValue(dataReader["otherexpenses"].ToString());
					// The column is spelled otherespensesdesc here, in both SQL statements of
					// SavePersonalTaxCreditsRecords and in its parameter name. Every one of these
					// spellings has to agree with the table column; otherwise the lookup throws
					// and the catch cuts the mapping short.
					objPTaxPersonalTaxCredits.otherespensesdesc = dataReader["otherespensesdesc"].ToString();
					objPTaxPersonalTaxCredits.amtmedexpenses = GlobalFunction.SetDoubleValue(dataReader["amtmedexpenses"].ToString());
					objPTaxPersonalTaxCredits.publicdeduction = GlobalFunction.SetDoubleValue(dataReader["publicdeduction"].ToString());
					objPTaxPersonalTaxCredits.insdeduction = GlobalFunction.SetDoubleValue(dataReader["insdeduction"].ToString());
					objPTaxPersonalTaxCredits.compensation = GlobalFunction.SetDoubleValue(dataReader["compensation"].ToString());
					objPTaxPersonalTaxCredits.totaldeductions = GlobalFunction.SetDoubleValue(dataReader["totaldeductions"].ToString());
					objPTaxPersonalTaxCredits.reliefclaimed = GlobalFunction.SetDoubleValue(dataReader["reliefclaimed"].ToString());
					objPTaxPersonalTaxCredits.claim = GlobalFunction.SetDoubleValue(dataReader["claim"].ToString());
					// lookback and claimfamilytaxcredit are stored and carried as text, not
					// numbers, and are written back with AddCharParameter.
					objPTaxPersonalTaxCredits.lookback = dataReader["lookback"].ToString();
					objPTaxPersonalTaxCredits.claimfamilytaxcredit = dataReader["claimfamilytaxcredit"].ToString();
					// numincapchild goes through SetDoubleValue like the amounts and is bound with
					// AddDblParameter on save. This keeps the same numeric type across the round
					// trip.
					objPTaxPersonalTaxCredits.numincapchild = GlobalFunction.SetDoubleValue(dataReader["numincapchild"].ToString());
					objPTaxPersonalTaxCredits.incapchildallowamt = GlobalFunction.SetDoubleValue(dataReader["incapchildallowamt"].ToString());
					objPTaxPersonalTaxCredits.amtjobclaimself = GlobalFunction.SetDoubleValue(dataReader["amtjobclaimself"].ToString());
					objPTaxPersonalTaxCredits.amtjobclaimspouse = GlobalFunction.SetDoubleValue(dataReader["amtjobclaimspouse"].ToString());
					objPTaxPersonalTaxCredits.amtmedinsuranceself = GlobalFunction.SetDoubleValue(dataReader["amtmedinsuranceself"].ToString());
					objPTaxPersonalTaxCredits.amtmedinsurancespouse = GlobalFunction.SetDoubleValue(dataReader["amtmedinsurancespouse"].ToString());
					objPTaxPersonalTaxCredits.occupierreliefself = GlobalFunction.SetDoubleValue(dataReader["occupierreliefself"].ToString());
					objPTaxPersonalTaxCredits.occupierreliefspouse = GlobalFunction.SetDoubleValue(dataReader["occupierreliefspouse"].ToString());
					objPTaxPersonalTaxCredits.indicatepropincentiveself = dataReader["indicatepropincentiveself"].ToString();
					objPTaxPersonalTaxCredits.indicatepropincentivespouse = dataReader["indicatepropincentivespouse"].ToString();
					objPTaxPersonalTaxCredits.payeself = dataReader["payeself"].ToString();
					objPTaxPersonalTaxCredits.payespouse = dataReader["payespouse"].ToString();
					objPTaxPersonalTaxCredits.amthealthself = GlobalFunction.SetDoubleValue(dataReader["amthealthself"].ToString());
					objPTaxPersonalTaxCredits.amthealthspouse = GlobalFunction.SetDoubleValue(dataReader["amthealthspouse"].ToString());
					objPTaxPersonalTaxCredits.amtshareself = GlobalFunction.SetDoubleValue(dataReader["amtshareself"].ToString());
					objPTaxPersonalTaxCredits.amtsharespouse = GlobalFunction.SetDoubleValue(dataReader["amtsharespouse"].ToString());
					objPTaxPersonalTaxCredits.approvedcollegesself = GlobalFunction.SetDoubleValue(dataReader["approvedcollegesself"].ToString());
					objPTaxPersonalTaxCredits.approvedcollegesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedcollegesspouse"].ToString());
					objPTaxPersonalTaxCredits.rentpaid = GlobalFunction.SetDoubleValue(dataReader["rentpaid"].ToString());
					objPTaxPersonalTaxCredits.rentpaidspouse = GlobalFunction.SetDoubleValue(dataReader["rentpaidspouse"].ToString());
					objPTaxPersonalTaxCredits.rentpaids55 = GlobalFunction.SetDoubleValue(dataReader["rentpaids55"].ToString());
					objPTaxPersonalTaxCredits.rentpaids55spouse = GlobalFunction.SetDoubleValue(dataReader["rentpaids55spouse"].ToString());
					// Address, landlord and related fields are free text copied straight from the
					// column. Because ToString of DBNull is "", these fields come out of this path
					// as a string, empty for a NULL column, and not as null.
					objPTaxPersonalTaxCredits.rentaddress1 = dataReader["rentaddress1"].ToString();
					objPTaxPersonalTaxCredits.rentaddress2 = dataReader["rentaddress2"].ToString();
					objPTaxPersonalTaxCredits.rentaddress3 = dataReader["rentaddress3"].ToString();
					objPTaxPersonalTaxCredits.landlord = dataReader["landlord"].ToString();
					objPTaxPersonalTaxCredits.lordaddress1 = dataReader["lordaddress1"].ToString();
					objPTaxPersonalTaxCredits.lordaddress2 = dataReader["lordaddress2"].ToString();
					objPTaxPersonalTaxCredits.landlordppsn = dataReader["landlordppsn"].ToString();
					// The sea day counts and salaries here are read as doubles. The later
					// ftcdaysatsea columns, by contrast, go through SetIntegerValue and
					// AddIntParameter.
					objPTaxPersonalTaxCredits.seanodaysself = GlobalFunction.SetDoubleValue(dataReader["seanodaysself"].ToString());
					objPTaxPersonalTaxCredits.seanodaysspouse = GlobalFunction.SetDoubleValue(dataReader["seanodaysspouse"].ToString());
					objPTaxPersonalTaxCredits.seasalaryself = GlobalFunction.SetDoubleValue(dataReader["seasalaryself"].ToString());
					objPTaxPersonalTaxCredits.seasalaryspouse = GlobalFunction.SetDoubleValue(dataReader["seasalaryspouse"].ToString());
					objPTaxPersonalTaxCredits.seaclaimself = GlobalFunction.SetDoubleValue(dataReader["seaclaimself"].ToString());
					objPTaxPersonalTaxCredits.seaclaimspouse = GlobalFunction.SetDoubleValue(dataReader["seaclaimspouse"].ToString());
					objPTaxPersonalTaxCredits.scannualself = GlobalFunction.SetDoubleValue(dataReader["scannualself"].ToString());
					objPTaxPersonalTaxCredits.scannualspouse = GlobalFunction.SetDoubleValue(dataReader["scannualspouse"].ToString());
					objPTaxPersonalTaxCredits.sctagsystemself = GlobalFunction.SetDoubleValue(dataReader["sctagsystemself"].ToString());
					objPTaxPersonalTaxCredits.sctagsystemspouse = GlobalFunction.SetDoubleValue(dataReader["sctagsystemspouse"].ToString());
					// The trade union and yomrelief values are text flags. IsBlankData counts "No"
					// in any letter case as blank, so a record whose only content is such flags
					// set to "No" is deleted after a save.
					objPTaxPersonalTaxCredits.tradeunionsubself = dataReader["tradeunionsubself"].ToString();
					objPTaxPersonalTaxCredits.tradeunionsubspouse = dataReader["tradeunionsubspouse"].ToString();
					objPTaxPersonalTaxCredits.yomrelief = dataReader["yomrelief"].ToString();
					objPTaxPersonalTaxCredits.amtspouseincome = GlobalFunction.SetDoubleValue(dataReader["amtspouseincome"].ToString());
					objPTaxPersonalTaxCredits.amtrepaymentclaimedself = GlobalFunction.SetDoubleValue(dataReader["amtrepaymentclaimedself"].ToString());
					objPTaxPersonalTaxCredits.amtrepaymentclaimedspouse = GlobalFunction.SetDoubleValue(dataReader["amtrepaymentclaimedspouse"].ToString());
					objPTaxPersonalTaxCredits.payemanualself = GlobalFunction.SetDoubleValue(dataReader["payemanualself"].ToString());
					objPTaxPersonalTaxCredits.payemanualspouse = GlobalFunction.SetDoubleValue(dataReader["payemanualspouse"].ToString());
					objPTaxPersonalTaxCredits.filmcertamountself = GlobalFunction.SetDoubleValue(dataReader["filmcertamountself"].ToString());
					objPTaxPersonalTaxCredits.filmcertamountspouse = GlobalFunction.SetDoubleValue(dataReader["filmcertamountspouse"].ToString());
					// Here the raw column object is passed to GlobalFunction.SetString, while
					// FetchPrevYearRecord assigns the ToString text of the same two columns
					// directly. In both methods the field holds text, and it is saved with
					// AddCharParameter rather than as a number.
					objPTaxPersonalTaxCredits.servicecertamountself = GlobalFunction.SetString(dataReader["servicecertamountself"]);
					objPTaxPersonalTaxCredits.servicecertamountspouse = GlobalFunction.SetString(dataReader["servicecertamountspouse"]);
					objPTaxPersonalTaxCredits.amtwidowedparentcredit = GlobalFunction.SetDoubleValue(dataReader["amtwidowedparentcredit"].ToString());
					objPTaxPersonalTaxCredits.amtwidowedparentcredit = GlobalFunction.SetDoubleValue(dataReader["amtwidowedparentcredit"].ToString());
					// The self and spouse suffixes mark two separate columns. Each one is read,
					// bound and blank-checked on its own, so a value for either one alone is
					// enough to keep the row.
					objPTaxPersonalTaxCredits.approvedcharities = GlobalFunction.SetDoubleValue(dataReader["approvedcharities"].ToString());
					objPTaxPersonalTaxCredits.approvedcharitiesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedcharitiesspouse"].ToString());
					objPTaxPersonalTaxCredits.amtmedagetaxself = GlobalFunction.SetDoubleValue(dataReader["amtmedagetaxself"].ToString());
					objPTaxPersonalTaxCredits.amtmedagetaxspouse = GlobalFunction.SetDoubleValue(dataReader["amtmedagetaxspouse"].ToString());
					objPTaxPersonalTaxCredits.amtmedcontribself = GlobalFunction.SetDoubleValue(dataReader["amtmedcontribself"].ToString());
					objPTaxPersonalTaxCredits.amtmedcontribspouse = GlobalFunction.SetDoubleValue(dataReader["amtmedcontribspouse"].ToString());
					objPTaxPersonalTaxCredits.amtnursingexpenses = GlobalFunction.SetDoubleValue(dataReader["amtnursingexpenses"].ToString());
					// The columns ending in O are distinct from totaldeductions, compensation,
					// insdeduction and publicdeduction read earlier. Both sets are read here and
					// written back as separate parameters, so changing one set never affects the
					// other.
					objPTaxPersonalTaxCredits.totaldeductionsO = GlobalFunction.SetDoubleValue(dataReader["totaldeductionsO"].ToString());
					objPTaxPersonalTaxCredits.compensationO = GlobalFunction.SetDoubleValue(dataReader["compensationO"].ToString());
					objPTaxPersonalTaxCredits.insdeductionO = GlobalFunction.SetDoubleValue(dataReader["insdeductionO"].ToString());
					objPTaxPersonalTaxCredits.publicdeductionO = GlobalFunction.SetDoubleValue(dataReader["publicdeductionO"].ToString());
					// totalexpenses and amtagetaxcredit are read as stored. No method here
					// recomputes them, so they hold whatever the last save wrote.
					objPTaxPersonalTaxCredits.totalexpenses = GlobalFunction.SetDoubleValue(dataReader["totalexpenses"].ToString());
					objPTaxPersonalTaxCredits.amtagetaxcredit = GlobalFunction.SetDoubleValue(dataReader["amtagetaxcredit"].ToString());
					objPTaxPersonalTaxCredits.eiiamtself = GlobalFunction.SetDoubleValue(dataReader["eiiamtself"].ToString());
					objPTaxPersonalTaxCredits.eiiamtspouse = GlobalFunction.SetDoubleValue(dataReader["eiiamtspouse"].ToString());
					// rentconfirmationself and rentconfirmationspouse are separate columns from
					// the numbered rentConfirmationSelf1 to rentConfirmationSpouse3 read further
					// down. All of them are plain text.
					objPTaxPersonalTaxCredits.rentconfirmationself = dataReader["rentconfirmationself"].ToString();
					objPTaxPersonalTaxCredits.rentconfirmationspouse = dataReader["rentconfirmationspouse"].ToString();
					objPTaxPersonalTaxCredits.approvedsportsbodiesnameaddress = dataReader["approvedsportsbodiesnameaddress"].ToString();
					objPTaxPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = dataReader["approvedsportsbodiesnameaddressspouse"].ToString();
					// From this column on, several values go to SetDoubleValue or SetString as the
					// raw reader object without ToString, so an overload taking an object does the
					// conversion. A NULL column reaches that overload as DBNull rather than as "".
					objPTaxPersonalTaxCredits.eiiaddtnlamtself = GlobalFunction.SetDoubleValue(dataReader["eiiaddtnlamtself"]);
					objPTaxPersonalTaxCredits.eiiaddtnlamtspouse = GlobalFunction.SetDoubleValue(dataReader["eiiaddtnlamtspouse"]);
					objPTaxPersonalTaxCredits.livingCitySelf = GlobalFunction.SetDoubleValue(dataReader["livingCitySelf"]);
					objPTaxPersonalTaxCredits.livingCitySpouse = GlobalFunction.SetDoubleValue(dataReader["livingCitySpouse"]);
					objPTaxPersonalTaxCredits.amountDueCurrYearSelf = GlobalFunction.SetDoubleValue(dataReader["amountDueCurrYearSelf"]);
					objPTaxPersonalTaxCredits.amountDueCurrYearSpouse = GlobalFunction.SetDoubleValue(dataReader["amountDueCurrYearSpouse"]);
					// Premises addresses, identifiers, expenditure details and reference numbers
					// are text handled by SetString. On save they are bound as char parameters.
					objPTaxPersonalTaxCredits.addressQualPremisesSelf = GlobalFunction.SetString(dataReader["addressQualPremisesSelf"]);
					objPTaxPersonalTaxCredits.addressQualPremisesSpouse = GlobalFunction.SetString(dataReader["addressQualPremisesSpouse"]);
					objPTaxPersonalTaxCredits.identifierSelf = GlobalFunction.SetString(dataReader["identifierSelf"]);
					objPTaxPersonalTaxCredits.identifierSpouse = GlobalFunction.SetString(dataReader["identifierSpouse"]);
					objPTaxPersonalTaxCredits.aggQualExpendDetailsSelf = GlobalFunction.SetString(dataReader["aggQualExpendDetailsSelf"]);
					objPTaxPersonalTaxCredits.aggQualExpendDetailsSpouse = GlobalFunction.SetString(dataReader["aggQualExpendDetailsSpouse"]);
					objPTaxPersonalTaxCredits.refNumberSelf = GlobalFunction.SetString(dataReader["refNumberSelf"]);
					objPTaxPersonalTaxCredits.refNumberSpouse = GlobalFunction.SetString(dataReader["refNumberSpouse"]);
					// marketValue and hriOnlineClaim are numeric. The self and spouse halves of
					// hriOnlineClaim are not adjacent: the earned-income and carried-forward
					// fields sit between them here, in both SQL statements and in the parameter
					// list.
					objPTaxPersonalTaxCredits.marketValueSelf = GlobalFunction.SetDoubleValue(dataReader["marketValueSelf"]);
					objPTaxPersonalTaxCredits.marketValueSpouse = GlobalFunction.SetDoubleValue(dataReader["marketValueSpouse"]);
					objPTaxPersonalTaxCredits.hriOnlineClaimSelf = GlobalFunction.SetDoubleValue(dataReader["hriOnlineClaimSelf"]);
					objPTaxPersonalTaxCredits.earnedincomecreditself = GlobalFunction.SetString(dataReader["earnedincomecreditself"]);
					objPTaxPersonalTaxCredits.earnedincomecreditspouse = GlobalFunction.SetString(dataReader["earnedincomecreditspouse"]);
					objPTaxPersonalTaxCredits.hriCarriedForwardSelf = GlobalFunction.SetDoubleValue(dataReader["hriCarriedForwardSelf"]);
					objPTaxPersonalTaxCredits.hriOnlineClaimSpouse = GlobalFunction.SetDoubleValue(dataReader["hriOnlineClaimSpouse"]);
					// These six columns are integers. Their text is converted with
					// SetIntegerValue, and on save they are bound with AddIntParameter, unlike the
					// sea day counts earlier, which are doubles.
					objPTaxPersonalTaxCredits.ftcdaysatseaself = GlobalFunction.SetIntegerValue(dataReader["ftcdaysatseaself"].ToString());
					objPTaxPersonalTaxCredits.ftcdaysatseaspouse = GlobalFunction.SetIntegerValue(dataReader["ftcdaysatseaspouse"].ToString());
					objPTaxPersonalTaxCredits.assistdogself = GlobalFunction.SetIntegerValue(dataReader["assistdogself"].ToString());
					objPTaxPersonalTaxCredits.assistdogspouse = GlobalFunction.SetIntegerValue(dataReader["assistdogspouse"].ToString());
					objPTaxPersonalTaxCredits.dogcreditself = GlobalFunction.SetIntegerValue(dataReader["dogcreditself"].ToString());
					objPTaxPersonalTaxCredits.dogcreditspouse = GlobalFunction.SetIntegerValue(dataReader["dogcreditspouse"].ToString());
					// The first SureAllowance group comes in self and spouse pairs. It holds an
					// amount, a company and a tax number as text, a date, a total, one amount for
					// each of one to six years before, and an amount to carry forward. Each column
					// has a parameter of the same name in the save statements.
					objPTaxPersonalTaxCredits.SureAllowance_amteliself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amteliself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtelispouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtelispouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_companyself = GlobalFunction.SetString(dataReader["SureAllowance_companyself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_companyspouse = GlobalFunction.SetString(dataReader["SureAllowance_companyspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_taxnumberself = GlobalFunction.SetString(dataReader["SureAllowance_taxnumberself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_taxnumberspouse = GlobalFunction.SetString(dataReader["SureAllowance_taxnumberspouse"].ToString());
					// Dates arrive as text through ToString and are parsed by
					// GlobalFunction.SetDateTimeValue. On save they go back through
					// AddDateParameter.
					objPTaxPersonalTaxCredits.SureAllowance_suredateself = GlobalFunction.SetDateTimeValue(dataReader["SureAllowance_suredateself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_suredatespouse = GlobalFunction.SetDateTimeValue(dataReader["SureAllowance_suredatespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttotaldeductself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttotaldeductself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttotaldeductspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttotaldeductspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtoneyearbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtoneyearbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttwoyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttwoyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtthreeyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtthreeyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfouryearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfouryearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfiveyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfiveyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtsixyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtsixyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttobecarriedfwself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttobecarriedfwself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttobecarriedfwspouse"].ToString());
					// The share amounts for one and three years before sit among the SureAllowance
					// fields in every statement. They have no SureAllowance prefix and are
					// separate columns.
					objPTaxPersonalTaxCredits.amtsharesyearbeforeself = GlobalFunction.SetDoubleValue(dataReader["amtsharesyearbeforeself"].ToString());
					objPTaxPersonalTaxCredits.amtsharesyearbeforespouse = GlobalFunction.SetDoubleValue(dataReader["amtsharesyearbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.amtsharesthreeyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["amtsharesthreeyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.amtsharesthreeyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["amtsharesthreeyearsbeforespouse"].ToString());
					// The carry-forward amounts, claimed and not used, are kept per person. Like
					// the rest they are read as stored and are not derived from other fields here.
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdself = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdself"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdspouse = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdspouse"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdnotusedself = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdnotusedself"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdnotusedspouse"].ToString());
					// nonroutinedentalexpenses is a single column with no spouse counterpart. It
					// is read next to the sea-going and total-claim pairs.
					objPTaxPersonalTaxCredits.nonroutinedentalexpenses = GlobalFunction.SetDoubleValue(dataReader["nonroutinedentalexpenses"].ToString());
					objPTaxPersonalTaxCredits.seaGoingNavalSelf = GlobalFunction.SetDoubleValue(dataReader["seaGoingNavalSelf"].ToString());
					objPTaxPersonalTaxCredits.seaGoingNavalSpouse = GlobalFunction.SetDoubleValue(dataReader["seaGoingNavalSpouse"].ToString());
					objPTaxPersonalTaxCredits.ssTotalClaimSelf = GlobalFunction.SetDoubleValue(dataReader["ssTotalClaimSelf"].ToString());
					objPTaxPersonalTaxCredits.ssTotalClaimSpouse = GlobalFunction.SetDoubleValue(dataReader["ssTotalClaimSpouse"].ToString());
					// spousedeath is parsed from text like the other dates. UpdateSposeDeath skips
					// writing when this field equals DateTime.MinValue, so a value parsed to
					// DateTime.MinValue is never written by that method.
					objPTaxPersonalTaxCredits.spousedeath = GlobalFunction.SetDateTimeValue(dataReader["spousedeath"].ToString());
					objPTaxPersonalTaxCredits.realtimeclaimed = GlobalFunction.SetDoubleValue(dataReader["realtimeclaimed"].ToString());
					// The numbered rent and property confirmation fields are plain text. There are
					// three rent slots and two property slots per person, and each slot is its own
					// column.
					objPTaxPersonalTaxCredits.rentConfirmationSelf1 = GlobalFunction.SetString(dataReader["rentConfirmationSelf1"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSpouse1 = GlobalFunction.SetString(dataReader["rentConfirmationSpouse1"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSelf2 = GlobalFunction.SetString(dataReader["rentConfirmationSelf2"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSpouse2 = GlobalFunction.SetString(dataReader["rentConfirmationSpouse2"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSelf3 = GlobalFunction.SetString(dataReader["rentConfirmationSelf3"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSpouse3 = GlobalFunction.SetString(dataReader["rentConfirmationSpouse3"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSelf1 = GlobalFunction.SetString(dataReader["propertyConfirmationSelf1"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSpouse1 = GlobalFunction.SetString(dataReader["propertyConfirmationSpouse1"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSelf2 = GlobalFunction.SetString(dataReader["propertyConfirmationSelf2"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSpouse2 = GlobalFunction.SetString(dataReader["propertyConfirmationSpouse2"].ToString());
					// The previously invested amounts open the second SureAllowance group. It goes
					// on with a deduction from the total, per-year deduction amounts for one to
					// six years before, a carried-forward deduction and the percentage-named
					// deductions, again as self and spouse columns.
					objPTaxPersonalTaxCredits.SureAllowance_amtinvestedprevself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtinvestedprevself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtinvestedprevspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtinvestedprevspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFromTotalAmountSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFromTotalAmountSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtoneyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtoneyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttwoyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttwoyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtthreeyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtthreeyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfouryearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfouryearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfiveyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfiveyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtsixyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtsixyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttobecarriedfwself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttobecarriedfwspouse"].ToString());
					// The percentage-named columns hold stored amounts like the rest. No
					// percentage is applied to them anywhere in this class.
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmountPercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmountPercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmountPercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmountPercentSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFiftyPercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFiftyPercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFiftyPercentSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionEightySevenPercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionEightySevenPercentSpouse"].ToString());
					// These are the last columns mapped. A column added to the table is ignored
					// here until a line is added for it, and it also needs lines in
					// FetchPrevYearRecord, in both statements of SavePersonalTaxCreditsRecords and
					// in that method's parameter list.
					objPTaxPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionHundredTwentyFivePercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionHundredTwentyFivePercentSpouse"].ToString());
				}
				// On the success path the reader, connection and command are released here. The
				// finally block repeats these calls, which does nothing further, because closing
				// an already closed reader or connection has no effect.
				dataReader.Close();
				sqlConn.Close();
				cmd.Dispose();
			}
			catch (Exception)
			{
			}
			finally
			{
				// The finally block releases whichever objects were created before an exception.
				// Each is tested for null first, because an early failure leaves the later ones
				// unassigned.
				if (dataReader != null)
				{
					dataReader.Close();
				}
				if (sqlConn != null)
				{
					sqlConn.Close();
				}
				if (cmd != null)
				{
					cmd.Dispose();
				}
			}
			// Reached after success, after a no-row result and after an exception. The caller
			// receives an object in every case, never null.
			return objPTaxPersonalTaxCredits;
		}
		/// <summary>
		/// Reads the row for the same client under another tax-year id, intLastYrPTaxYearID, into a
		/// fresh object. The column mapping matches FetchPersonalTaxCreditsRecord except for the
		/// two service certificate amounts and the point where the object is initialised.
		/// </summary>
		public clsPTaxPersonalTaxCredits FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection sqlConn = null;
			SqlCommand cmd = null;
			SqlDataReader dataReader = null;
			// The object is not initialised here. InitDatabaseField runs only in the no-row
			// branch, so if opening the connection or running the query throws, the caller gets
			// the object exactly as its constructor left it.
			clsPTaxPersonalTaxCredits objPTaxPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
			try
			{
				// Same query shape as the current-year fetch, with the prior-year id in place of
				// the current one. For client 42 and prior id 6, the text ends "ClientID = 42 And
				// PTaxYearID = 6".
				string SQLStatement = "Select * From PTaxPersonalTaxCredits Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				cmd = new SqlCommand(SQLStatement, sqlConn);
				dataReader = cmd.ExecuteReader();
				// Only the first matching row is mapped. If a column read throws partway through,
				// the later fields keep constructor values, because InitDatabaseField is not run
				// in this branch.
				if (dataReader.Read())
				{
					// From here the mapping repeats the current-year fetch column by column. Both
					// lists must change together whenever a column is added or renamed.
					objPTaxPersonalTaxCredits.ClientID = GlobalFunction.SetIntegerValue(dataReader["ClientID"].ToString());
					objPTaxPersonalTaxCredits.PTaxYearID = GlobalFunction.SetIntegerValue(dataReader["PTaxYearID"].ToString());
					objPTaxPersonalTaxCredits.amtpersonaltaxcredit = GlobalFunction.SetDoubleValue(dataReader["amtpersonaltaxcredit"].ToString());
					objPTaxPersonalTaxCredits.approvedbodies = GlobalFunction.SetDoubleValue(dataReader["approvedbodies"].ToString());
					objPTaxPersonalTaxCredits.approvedbodiesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedbodiesspouse"].ToString());
					objPTaxPersonalTaxCredits.approvedsportbodies = GlobalFunction.SetDoubleValue(dataReader["approvedsportbodies"].ToString());
					objPTaxPersonalTaxCredits.approvedsportbodiesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedsportbodiesspouse"].ToString());
					objPTaxPersonalTaxCredits.blindallowself = dataReader["blindallowself"].ToString();
					objPTaxPersonalTaxCredits.blindallowspouse = dataReader["blindallowspouse"].ToString();
					objPTaxPersonalTaxCredits.dogallowself = dataReader["dogallowself"].ToString();
					objPTaxPersonalTaxCredits.dogallowspouse = dataReader["dogallowspouse"].ToString();
					objPTaxPersonalTaxCredits.seedcapitalself = GlobalFunction.SetDoubleValue(dataReader["seedcapitalself"].ToString());
					objPTaxPersonalTaxCredits.seedcapitalspouse = GlobalFunction.SetDoubleValue(dataReader["seedcapitalspouse"].ToString());
					objPTaxPersonalTaxCredits.amtbesself = GlobalFunction.SetDoubleValue(dataReader["amtbesself"].ToString());
					objPTaxPersonalTaxCredits.amtbesspouse = GlobalFunction.SetDoubleValue(dataReader["amtbesspouse"].ToString());
					objPTaxPersonalTaxCredits.norelative = GlobalFunction.SetDoubleValue(dataReader["norelative"].ToString());
					objPTaxPersonalTaxCredits.norelativespouse = GlobalFunction.SetDoubleValue(dataReader["norelativespouse"].ToString());
					objPTaxPersonalTaxCredits.relativeallow = GlobalFunction.SetDoubleValue(dataReader["relativeallow"].ToString());
					objPTaxPersonalTaxCredits.relativeallowspouse = GlobalFunction.SetDoubleValue(dataReader["relativeallowspouse"].ToString());
					objPTaxPersonalTaxCredits.incappersonallow = GlobalFunction.SetDoubleValue(dataReader["incappersonallow"].ToString());
					objPTaxPersonalTaxCredits.incappersonallowspouse = GlobalFunction.SetDoubleValue(dataReader["incappersonallowspouse"].ToString());
					objPTaxPersonalTaxCredits.amtfilmself = GlobalFunction.SetDoubleValue(dataReader["amtfilmself"].ToString());
					objPTaxPersonalTaxCredits.amtfilmspouse = GlobalFunction.SetDoubleValue(dataReader["amtfilmspouse"].ToString());
					objPTaxPersonalTaxCredits.services = GlobalFunction.SetDoubleValue(dataReader["services"].ToString());
					objPTaxPersonalTaxCredits.drugsexpenses = GlobalFunction.SetDoubleValue(dataReader["drugsexpenses"].ToString());
					objPTaxPersonalTaxCredits.diagnosticexpenses = GlobalFunction.SetDoubleValue(dataReader["diagnosticexpenses"].ToString());
					objPTaxPersonalTaxCredits.orthopticexpenses = GlobalFunction.SetDoubleValue(dataReader["orthopticexpenses"].ToString());
					objPTaxPersonalTaxCredits.physioexpenses = GlobalFunction.SetDoubleValue(dataReader["physioexpenses"].ToString());
					objPTaxPersonalTaxCredits.applianceexpenses = GlobalFunction.SetDoubleValue(dataReader["applianceexpenses"].ToString());
					objPTaxPersonalTaxCredits.dentalexpenses = GlobalFunction.SetDoubleValue(dataReader["dentalexpenses"].ToString());
					objPTaxPersonalTaxCredits.assessments = GlobalFunction.SetDoubleValue(dataReader["assessments"].ToString());
					objPTaxPersonalTaxCredits.speechtherapy = GlobalFunction.SetDoubleValue(dataReader["speechtherapy"].ToString());
					objPTaxPersonalTaxCredits.hospitalexpenses = GlobalFunction.SetDoubleValue(dataReader["hospitalexpenses"].ToString());
					objPTaxPersonalTaxCredits.nursinghomeexpenses = GlobalFunction.SetDoubleValue(dataReader["nursinghomeexpenses"].ToString());
					objPTaxPersonalTaxCredits.nursinghome1 = dataReader["nursinghome1"].ToString();
					objPTaxPersonalTaxCredits.otherexpenses = GlobalFunction.SetDoubleValue(dataReader["otherexpenses"].ToString());
					objPTaxPersonalTaxCredits.otherespensesdesc = dataReader["otherespensesdesc"].ToString();
					objPTaxPersonalTaxCredits.amtmedexpenses = GlobalFunction.SetDoubleValue(dataReader["amtmedexpenses"].ToString());
					objPTaxPersonalTaxCredits.publicdeduction = GlobalFunction.SetDoubleValue(dataReader["publicdeduction"].ToString());
					objPTaxPersonalTaxCredits.insdeduction = GlobalFunction.SetDoubleValue(dataReader["insdeduction"].ToString());
					objPTaxPersonalTaxCredits.compensation = GlobalFunction.SetDoubleValue(dataReader["compensation"].ToString());
					objPTaxPersonalTaxCredits.totaldeductions = GlobalFunction.SetDoubleValue(dataReader["totaldeductions"].ToString());
					objPTaxPersonalTaxCredits.reliefclaimed = GlobalFunction.SetDoubleValue(dataReader["reliefclaimed"].ToString());
					objPTaxPersonalTaxCredits.claim = GlobalFunction.SetDoubleValue(dataReader["claim"].ToString());
					objPTaxPersonalTaxCredits.lookback = dataReader["lookback"].ToString();
					objPTaxPersonalTaxCredits.claimfamilytaxcredit = dataReader["claimfamilytaxcredit"].ToString();
					objPTaxPersonalTaxCredits.numincapchild = GlobalFunction.SetDoubleValue(dataReader["numincapchild"].ToString());
					objPTaxPersonalTaxCredits.incapchildallowamt = GlobalFunction.SetDoubleValue(dataReader["incapchildallowamt"].ToString());
					objPTaxPersonalTaxCredits.amtjobclaimself = GlobalFunction.SetDoubleValue(dataReader["amtjobclaimself"].ToString());
					objPTaxPersonalTaxCredits.amtjobclaimspouse = GlobalFunction.SetDoubleValue(dataReader["amtjobclaimspouse"].ToString());
					objPTaxPersonalTaxCredits.amtmedinsuranceself = GlobalFunction.SetDoubleValue(dataReader["amtmedinsuranceself"].ToString());
					objPTaxPersonalTaxCredits.amtmedinsurancespouse = GlobalFunction.SetDoubleValue(dataReader["amtmedinsurancespouse"].ToString());
					objPTaxPersonalTaxCredits.occupierreliefself = GlobalFunction.SetDoubleValue(dataReader["occupierreliefself"].ToString());
					objPTaxPersonalTaxCredits.occupierreliefspouse = GlobalFunction.SetDoubleValue(dataReader["occupierreliefspouse"].ToString());
					objPTaxPersonalTaxCredits.indicatepropincentiveself = dataReader["indicatepropincentiveself"].ToString();
					objPTaxPersonalTaxCredits.indicatepropincentivespouse = dataReader["indicatepropincentivespouse"].ToString();
					objPTaxPersonalTaxCredits.payeself = dataReader["payeself"].ToString();
					objPTaxPersonalTaxCredits.payespouse = dataReader["payespouse"].ToString();
					objPTaxPersonalTaxCredits.amthealthself = GlobalFunction.SetDoubleValue(dataReader["amthealthself"].ToString());
					objPTaxPersonalTaxCredits.amthealthspouse = GlobalFunction.SetDoubleValue(dataReader["amthealthspouse"].ToString());
					objPTaxPersonalTaxCredits.amtshareself = GlobalFunction.SetDoubleValue(dataReader["amtshareself"].ToString());
					objPTaxPersonalTaxCredits.amtsharespouse = GlobalFunction.SetDoubleValue(dataReader["amtsharespouse"].ToString());
					objPTaxPersonalTaxCredits.approvedcollegesself = GlobalFunction.SetDoubleValue(dataReader["approvedcollegesself"].ToString());
					objPTaxPersonalTaxCredits.approvedcollegesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedcollegesspouse"].ToString());
					objPTaxPersonalTaxCredits.rentpaid = GlobalFunction.SetDoubleValue(dataReader["rentpaid"].ToString());
					objPTaxPersonalTaxCredits.rentpaidspouse = GlobalFunction.SetDoubleValue(dataReader["rentpaidspouse"].ToString());
					objPTaxPersonalTaxCredits.rentpaids55 = GlobalFunction.SetDoubleValue(dataReader["rentpaids55"].ToString());
					objPTaxPersonalTaxCredits.rentpaids55spouse = GlobalFunction.SetDoubleValue(dataReader["rentpaids55spouse"].ToString());
					objPTaxPersonalTaxCredits.rentaddress1 = dataReader["rentaddress1"].ToString();
					objPTaxPersonalTaxCredits.rentaddress2 = dataReader["rentaddress2"].ToString();
					objPTaxPersonalTaxCredits.rentaddress3 = dataReader["rentaddress3"].ToString();
					objPTaxPersonalTaxCredits.landlord = dataReader["landlord"].ToString();
					objPTaxPersonalTaxCredits.lordaddress1 = dataReader["lordaddress1"].ToString();
					objPTaxPersonalTaxCredits.lordaddress2 = dataReader["lordaddress2"].ToString();
					objPTaxPersonalTaxCredits.landlordppsn = dataReader["landlordppsn"].ToString();
					objPTaxPersonalTaxCredits.seanodaysself = GlobalFunction.SetDoubleValue(dataReader["seanodaysself"].ToString());
					objPTaxPersonalTaxCredits.seanodaysspouse = GlobalFunction.SetDoubleValue(dataReader["seanodaysspouse"].ToString());
					objPTaxPersonalTaxCredits.seasalaryself = GlobalFunction.SetDoubleValue(dataReader["seasalaryself"].ToString());
					objPTaxPersonalTaxCredits.seasalaryspouse = GlobalFunction.SetDoubleValue(dataReader["seasalaryspouse"].ToString());
					objPTaxPersonalTaxCredits.seaclaimself = GlobalFunction.SetDoubleValue(dataReader["seaclaimself"].ToString());
					objPTaxPersonalTaxCredits.seaclaimspouse = GlobalFunction.SetDoubleValue(dataReader["seaclaimspouse"].ToString());
					objPTaxPersonalTaxCredits.scannualself = GlobalFunction.SetDoubleValue(dataReader["scannualself"].ToString());
					objPTaxPersonalTaxCredits.scannualspouse = GlobalFunction.SetDoubleValue(dataReader["scannualspouse"].ToString());
					objPTaxPersonalTaxCredits.sctagsystemself = GlobalFunction.SetDoubleValue(dataReader["sctagsystemself"].ToString());
					objPTaxPersonalTaxCredits.sctagsystemspouse = GlobalFunction.SetDoubleValue(dataReader["sctagsystemspouse"].ToString());
					objPTaxPersonalTaxCredits.tradeunionsubself = dataReader["tradeunionsubself"].ToString();
					objPTaxPersonalTaxCredits.tradeunionsubspouse = dataReader["tradeunionsubspouse"].ToString();
					objPTaxPersonalTaxCredits.yomrelief = dataReader["yomrelief"].ToString();
					objPTaxPersonalTaxCredits.amtspouseincome = GlobalFunction.SetDoubleValue(dataReader["amtspouseincome"].ToString());
					objPTaxPersonalTaxCredits.amtrepaymentclaimedself = GlobalFunction.SetDoubleValue(dataReader["amtrepaymentclaimedself"].ToString());
					objPTaxPersonalTaxCredits.amtrepaymentclaimedspouse = GlobalFunction.SetDoubleValue(dataReader["amtrepaymentclaimedspouse"].ToString());
					objPTaxPersonalTaxCredits.payemanualself = GlobalFunction.SetDoubleValue(dataReader["payemanualself"].ToString());
					objPTaxPersonalTaxCredits.payemanualspouse = GlobalFunction.SetDoubleValue(dataReader["payemanualspouse"].ToString());
					objPTaxPersonalTaxCredits.filmcertamountself = GlobalFunction.SetDoubleValue(dataReader["filmcertamountself"].ToString());
					objPTaxPersonalTaxCredits.filmcertamountspouse = GlobalFunction.SetDoubleValue(dataReader["filmcertamountspouse"].ToString());
					// Unlike the current-year fetch, which passes these two raw values through
					// GlobalFunction.SetString, this method copies the ToString text directly, so
					// a NULL column gives "" here.
					objPTaxPersonalTaxCredits.servicecertamountself = dataReader["servicecertamountself"].ToString();
					objPTaxPersonalTaxCredits.servicecertamountspouse = dataReader["servicecertamountspouse"].ToString();
					objPTaxPersonalTaxCredits.amtwidowedparentcredit = GlobalFunction.SetDoubleValue(dataReader["amtwidowedparentcredit"].ToString());
					objPTaxPersonalTaxCredits.amtwidowedparentcredit = GlobalFunction.SetDoubleValue(dataReader["amtwidowedparentcredit"].ToString());
					objPTaxPersonalTaxCredits.approvedcharities = GlobalFunction.SetDoubleValue(dataReader["approvedcharities"].ToString());
					objPTaxPersonalTaxCredits.approvedcharitiesspouse = GlobalFunction.SetDoubleValue(dataReader["approvedcharitiesspouse"].ToString());
					objPTaxPersonalTaxCredits.amtmedagetaxself = GlobalFunction.SetDoubleValue(dataReader["amtmedagetaxself"].ToString());
					objPTaxPersonalTaxCredits.amtmedagetaxspouse = GlobalFunction.SetDoubleValue(dataReader["amtmedagetaxspouse"].ToString());
					objPTaxPersonalTaxCredits.amtmedcontribself = GlobalFunction.SetDoubleValue(dataReader["amtmedcontribself"].ToString());
					objPTaxPersonalTaxCredits.amtmedcontribspouse = GlobalFunction.SetDoubleValue(dataReader["amtmedcontribspouse"].ToString());
					objPTaxPersonalTaxCredits.amtnursingexpenses = GlobalFunction.SetDoubleValue(dataReader["amtnursingexpenses"].ToString());
					objPTaxPersonalTaxCredits.totaldeductionsO = GlobalFunction.SetDoubleValue(dataReader["totaldeductionsO"].ToString());
					objPTaxPersonalTaxCredits.compensationO = GlobalFunction.SetDoubleValue(dataReader["compensationO"].ToString());
					objPTaxPersonalTaxCredits.insdeductionO = GlobalFunction.SetDoubleValue(dataReader["insdeductionO"].ToString());
					objPTaxPersonalTaxCredits.publicdeductionO = GlobalFunction.SetDoubleValue(dataReader["publicdeductionO"].ToString());
					objPTaxPersonalTaxCredits.totalexpenses = GlobalFunction.SetDoubleValue(dataReader["totalexpenses"].ToString());
					objPTaxPersonalTaxCredits.amtagetaxcredit = GlobalFunction.SetDoubleValue(dataReader["amtagetaxcredit"].ToString());
					objPTaxPersonalTaxCredits.eiiamtself = GlobalFunction.SetDoubleValue(dataReader["eiiamtself"].ToString());
					objPTaxPersonalTaxCredits.eiiamtspouse = GlobalFunction.SetDoubleValue(dataReader["eiiamtspouse"].ToString());
					objPTaxPersonalTaxCredits.rentconfirmationself = dataReader["rentconfirmationself"].ToString();
					objPTaxPersonalTaxCredits.rentconfirmationspouse = dataReader["rentconfirmationspouse"].ToString();
					objPTaxPersonalTaxCredits.approvedsportsbodiesnameaddress = dataReader["approvedsportsbodiesnameaddress"].ToString();
					objPTaxPersonalTaxCredits.approvedsportsbodiesnameaddressspouse = dataReader["approvedsportsbodiesnameaddressspouse"].ToString();
					// Raw reader values go to the object-taking overloads here too, as in the
					// current-year fetch, so a NULL column reaches them as DBNull.
					objPTaxPersonalTaxCredits.eiiaddtnlamtself = GlobalFunction.SetDoubleValue(dataReader["eiiaddtnlamtself"]);
					objPTaxPersonalTaxCredits.eiiaddtnlamtspouse = GlobalFunction.SetDoubleValue(dataReader["eiiaddtnlamtspouse"]);
					objPTaxPersonalTaxCredits.livingCitySelf = GlobalFunction.SetDoubleValue(dataReader["livingCitySelf"]);
					objPTaxPersonalTaxCredits.livingCitySpouse = GlobalFunction.SetDoubleValue(dataReader["livingCitySpouse"]);
					objPTaxPersonalTaxCredits.amountDueCurrYearSelf = GlobalFunction.SetDoubleValue(dataReader["amountDueCurrYearSelf"]);
					objPTaxPersonalTaxCredits.amountDueCurrYearSpouse = GlobalFunction.SetDoubleValue(dataReader["amountDueCurrYearSpouse"]);
					objPTaxPersonalTaxCredits.addressQualPremisesSelf = GlobalFunction.SetString(dataReader["addressQualPremisesSelf"]);
					objPTaxPersonalTaxCredits.addressQualPremisesSpouse = GlobalFunction.SetString(dataReader["addressQualPremisesSpouse"]);
					objPTaxPersonalTaxCredits.identifierSelf = GlobalFunction.SetString(dataReader["identifierSelf"]);
					objPTaxPersonalTaxCredits.identifierSpouse = GlobalFunction.SetString(dataReader["identifierSpouse"]);
					objPTaxPersonalTaxCredits.aggQualExpendDetailsSelf = GlobalFunction.SetString(dataReader["aggQualExpendDetailsSelf"]);
					objPTaxPersonalTaxCredits.aggQualExpendDetailsSpouse = GlobalFunction.SetString(dataReader["aggQualExpendDetailsSpouse"]);
					objPTaxPersonalTaxCredits.refNumberSelf = GlobalFunction.SetString(dataReader["refNumberSelf"]);
					objPTaxPersonalTaxCredits.refNumberSpouse = GlobalFunction.SetString(dataReader["refNumberSpouse"]);
					objPTaxPersonalTaxCredits.marketValueSelf = GlobalFunction.SetDoubleValue(dataReader["marketValueSelf"]);
					objPTaxPersonalTaxCredits.marketValueSpouse = GlobalFunction.SetDoubleValue(dataReader["marketValueSpouse"]);
					objPTaxPersonalTaxCredits.hriOnlineClaimSelf = GlobalFunction.SetDoubleValue(dataReader["hriOnlineClaimSelf"]);
					objPTaxPersonalTaxCredits.earnedincomecreditself = GlobalFunction.SetString(dataReader["earnedincomecreditself"]);
					objPTaxPersonalTaxCredits.earnedincomecreditspouse = GlobalFunction.SetString(dataReader["earnedincomecreditspouse"]);
					objPTaxPersonalTaxCredits.hriCarriedForwardSelf = GlobalFunction.SetDoubleValue(dataReader["hriCarriedForwardSelf"]);
					objPTaxPersonalTaxCredits.hriOnlineClaimSpouse = GlobalFunction.SetDoubleValue(dataReader["hriOnlineClaimSpouse"]);
					objPTaxPersonalTaxCredits.ftcdaysatseaself = GlobalFunction.SetIntegerValue(dataReader["ftcdaysatseaself"].ToString());
					objPTaxPersonalTaxCredits.ftcdaysatseaspouse = GlobalFunction.SetIntegerValue(dataReader["ftcdaysatseaspouse"].ToString());
					objPTaxPersonalTaxCredits.assistdogself = GlobalFunction.SetIntegerValue(dataReader["assistdogself"].ToString());
					objPTaxPersonalTaxCredits.assistdogspouse = GlobalFunction.SetIntegerValue(dataReader["assistdogspouse"].ToString());
					objPTaxPersonalTaxCredits.dogcreditself = GlobalFunction.SetIntegerValue(dataReader["dogcreditself"].ToString());
					objPTaxPersonalTaxCredits.dogcreditspouse = GlobalFunction.SetIntegerValue(dataReader["dogcreditspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amteliself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amteliself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtelispouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtelispouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_companyself = GlobalFunction.SetString(dataReader["SureAllowance_companyself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_companyspouse = GlobalFunction.SetString(dataReader["SureAllowance_companyspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_taxnumberself = GlobalFunction.SetString(dataReader["SureAllowance_taxnumberself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_taxnumberspouse = GlobalFunction.SetString(dataReader["SureAllowance_taxnumberspouse"].ToString());
					// Both SureAllowance dates are parsed from text by SetDateTimeValue, the same
					// way as in the current-year fetch.
					objPTaxPersonalTaxCredits.SureAllowance_suredateself = GlobalFunction.SetDateTimeValue(dataReader["SureAllowance_suredateself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_suredatespouse = GlobalFunction.SetDateTimeValue(dataReader["SureAllowance_suredatespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttotaldeductself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttotaldeductself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttotaldeductspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttotaldeductspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtoneyearbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtoneyearbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtoneyearbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttwoyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttwoyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtthreeyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtthreeyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfouryearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfouryearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfiveyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtfiveyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtsixyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtsixyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttobecarriedfwself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttobecarriedfwself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amttobecarriedfwspouse"].ToString());
					objPTaxPersonalTaxCredits.amtsharesyearbeforeself = GlobalFunction.SetDoubleValue(dataReader["amtsharesyearbeforeself"].ToString());
					objPTaxPersonalTaxCredits.amtsharesyearbeforespouse = GlobalFunction.SetDoubleValue(dataReader["amtsharesyearbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.amtsharesthreeyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["amtsharesthreeyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.amtsharesthreeyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["amtsharesthreeyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdself = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdself"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdspouse = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdspouse"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdnotusedself = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdnotusedself"].ToString());
					objPTaxPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse = GlobalFunction.SetDoubleValue(dataReader["amtclaimedcarryfwdnotusedspouse"].ToString());
					objPTaxPersonalTaxCredits.nonroutinedentalexpenses = GlobalFunction.SetDoubleValue(dataReader["nonroutinedentalexpenses"].ToString());
					objPTaxPersonalTaxCredits.seaGoingNavalSelf = GlobalFunction.SetDoubleValue(dataReader["seaGoingNavalSelf"].ToString());
					objPTaxPersonalTaxCredits.seaGoingNavalSpouse = GlobalFunction.SetDoubleValue(dataReader["seaGoingNavalSpouse"].ToString());
					objPTaxPersonalTaxCredits.ssTotalClaimSelf = GlobalFunction.SetDoubleValue(dataReader["ssTotalClaimSelf"].ToString());
					objPTaxPersonalTaxCredits.ssTotalClaimSpouse = GlobalFunction.SetDoubleValue(dataReader["ssTotalClaimSpouse"].ToString());
					// spousedeath is read here from the prior-year row. The full save writes this
					// field back for whatever year id the object carries.
					objPTaxPersonalTaxCredits.spousedeath = GlobalFunction.SetDateTimeValue(dataReader["spousedeath"].ToString());
					objPTaxPersonalTaxCredits.realtimeclaimed = GlobalFunction.SetDoubleValue(dataReader["realtimeclaimed"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSelf1 = GlobalFunction.SetString(dataReader["rentConfirmationSelf1"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSpouse1 = GlobalFunction.SetString(dataReader["rentConfirmationSpouse1"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSelf2 = GlobalFunction.SetString(dataReader["rentConfirmationSelf2"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSpouse2 = GlobalFunction.SetString(dataReader["rentConfirmationSpouse2"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSelf3 = GlobalFunction.SetString(dataReader["rentConfirmationSelf3"].ToString());
					objPTaxPersonalTaxCredits.rentConfirmationSpouse3 = GlobalFunction.SetString(dataReader["rentConfirmationSpouse3"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSelf1 = GlobalFunction.SetString(dataReader["propertyConfirmationSelf1"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSpouse1 = GlobalFunction.SetString(dataReader["propertyConfirmationSpouse1"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSelf2 = GlobalFunction.SetString(dataReader["propertyConfirmationSelf2"].ToString());
					objPTaxPersonalTaxCredits.propertyConfirmationSpouse2 = GlobalFunction.SetString(dataReader["propertyConfirmationSpouse2"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtinvestedprevself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtinvestedprevself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_amtinvestedprevspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_amtinvestedprevspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFromTotalAmountSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFromTotalAmountSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtoneyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtoneyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttwoyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttwoyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtthreeyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtthreeyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfouryearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfouryearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfiveyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtfiveyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforeself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtsixyearsbeforeself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforespouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmtsixyearsbeforespouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwself = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttobecarriedfwself"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwspouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmttobecarriedfwspouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmountPercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmountPercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionAmountPercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionAmountPercentSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFiftyPercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionFiftyPercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionFiftyPercentSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionEightySevenPercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionEightySevenPercentSpouse"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionHundredTwentyFivePercentSelf"].ToString());
					objPTaxPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSpouse = GlobalFunction.SetDoubleValue(dataReader["SureAllowance_deductionHundredTwentyFivePercentSpouse"].ToString());
				}
				else
				{
					// Reached only when the query ran but returned no row. The object is then
					// initialised the same way the current-year fetch initialises it up front, so
					// an absent prior-year row yields the same defaults as an absent current-year
					// row.
					objPTaxPersonalTaxCredits.InitDatabaseField();
				}
				// Success-path cleanup. The finally block repeats it, which has no further effect.
				dataReader.Close();
				sqlConn.Close();
				cmd.Dispose();
			}
			catch (Exception)
			{
			}
			finally
			{
				// Releases whatever was created before an exception, testing each object for null
				// first.
				if (dataReader != null)
				{
					dataReader.Close();
				}
				if (sqlConn != null)
				{
					sqlConn.Close();
				}
				if (cmd != null)
				{
					cmd.Dispose();
				}
			}
			// Returns the object on every path, including after an exception.
			return objPTaxPersonalTaxCredits;
		}
		/// <summary>
		/// Writes the object's fields into the row for its ClientID and PTaxYearID. A count query
		/// chooses between UPDATE and INSERT, one command carries both the count and the write, and
		/// every field is bound as a named parameter. After a successful write the refresh status
		/// is set to "Yes". Then, whether or not the write succeeded, IsBlankData may delete the
		/// row if every non-key column is blank.
		/// </summary>
		public void SavePersonalTaxCreditsRecords(clsPTaxPersonalTaxCredits _objPTaxPersonalTaxCredits, string SQLConnectionString, int TaxYear)
		{
			// Only the connection and reader live at method scope. The command is declared inside
			// the try and is reused for both the count and the write.
			SqlConnection sqlConn = null;
			SqlDataReader dataReader = null;
			try
			{
				// Starts at 0, so a count query that yields no row still leads to the INSERT
				// branch.
				int RecCount = 0;
				string SQLStatement = "";
				// Counts rows for the object's ClientID and PTaxYearID. Both keys come from the
				// object, so they must be set before the call, or the count and the write target
				// another row.
				SQLStatement = "Select count(*) as RECCOUNT  From PTaxPersonalTaxCredits Where ClientID = " + _objPTaxPersonalTaxCredits.ClientID.ToString();
				SQLStatement = SQLStatement + " And PTaxYearID = " + _objPTaxPersonalTaxCredits.PTaxYearID.ToString();
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				// This one command is reused for the write. It gets no parameters for the count,
				// so its parameter collection is empty when the write parameters are added.
				SqlCommand cmd = new SqlCommand(SQLStatement, sqlConn);
				dataReader = cmd.ExecuteReader();
				if (dataReader.Read())
				{
					// RECCOUNT is the alias given in the count query, and its text is converted
					// with SetIntegerValue.
					RecCount = GlobalFunction.SetIntegerValue(dataReader["RECCOUNT"].ToString());
				}
				// The reader has to be closed before the same connection can run another command.
				// The connection is also closed here and reopened just before the write.
				dataReader.Close();
				sqlConn.Close();
				// Any existing row means UPDATE, otherwise INSERT. With one row stored, RecCount
				// is 1 and the row is changed in place. With none, RecCount is 0 and a new row is
				// inserted. If several rows match, the UPDATE's WHERE clause changes all of them.
				if (RecCount > 0)
				{
					// The SET list names each column once, with a parameter of the same name. The
					// statement is built from pieces, and each piece must end in a comma or space
					// so the next one joins cleanly. A broken separator makes the statement
					// invalid: the exception goes to the empty catch, nothing is written and the
					// refresh status is not set.
					SQLStatement = "Update PTaxPersonalTaxCredits Set amtpersonaltaxcredit=@amtpersonaltaxcredit, approvedbodies=@approvedbodies, approvedbodiesspouse=@approvedbodiesspouse, approvedsportbodies=@approvedsportbodies, approvedsportbodiesspouse=@approvedsportbodiesspouse, blindallowself=@blindallowself, blindallowspouse=@blindallowspouse, dogallowself=@dogallowself, dogallowspouse=@dogallowspouse, ";
					SQLStatement += "seedcapitalself=@seedcapitalself, seedcapitalspouse=@seedcapitalspouse, amtbesself=@amtbesself, amtbesspouse=@amtbesspouse, norelative=@norelative, norelativespouse=@norelativespouse, relativeallow=@relativeallow, relativeallowspouse=@relativeallowspouse, incappersonallow=@incappersonallow, incappersonallowspouse=@incappersonallowspouse, amtfilmself=@amtfilmself, amtfilmspouse=@amtfilmspouse, services=@services, drugsexpenses=@drugsexpenses, diagnosticexpenses=@diagnosticexpenses, ";
					SQLStatement += "orthopticexpenses=@orthopticexpenses, physioexpenses=@physioexpenses, applianceexpenses=@applianceexpenses, dentalexpenses=@dentalexpenses, assessments=@assessments, speechtherapy=@speechtherapy, hospitalexpenses=@hospitalexpenses, nursinghomeexpenses=@nursinghomeexpenses, nursinghome1=@nursinghome1, otherexpenses=@otherexpenses, otherespensesdesc=@otherespensesdesc, amtmedexpenses=@amtmedexpenses, publicdeduction=@publicdeduction, insdeduction=@insdeduction, compensation=@compensation, totaldeductions=@totaldeductions ,";
					SQLStatement += "reliefclaimed=@reliefclaimed, claim=@claim, lookback=@lookback, claimfamilytaxcredit=@claimfamilytaxcredit, numincapchild=@numincapchild, incapchildallowamt=@incapchildallowamt, amtjobclaimself=@amtjobclaimself, amtjobclaimspouse=@amtjobclaimspouse, amtmedinsuranceself=@amtmedinsuranceself, amtmedinsurancespouse=@amtmedinsurancespouse, occupierreliefself=@occupierreliefself, occupierreliefspouse=@occupierreliefspouse, indicatepropincentiveself=@indicatepropincentiveself, indicatepropincentivespouse=@indicatepropincentivespouse, ";
					SQLStatement += "payeself=@payeself, payespouse=@payespouse, amthealthself=@amthealthself, amthealthspouse=@amthealthspouse, amtshareself=@amtshareself, amtsharespouse=@amtsharespouse, approvedcollegesself=@approvedcollegesself, approvedcollegesspouse=@approvedcollegesspouse, rentpaid=@rentpaid, rentpaidspouse=@rentpaidspouse, rentpaids55=@rentpaids55, rentpaids55spouse=@rentpaids55spouse, rentaddress1=@rentaddress1, rentaddress2=@rentaddress2, rentaddress3=@rentaddress3, landlord=@landlord, lordaddress1=@lordaddress1, lordaddress2=@lordaddress2, landlordppsn=@landlordppsn, ";
					SQLStatement += "seanodaysself=@seanodaysself, seanodaysspouse=@seanodaysspouse, seasalaryself=@seasalaryself, seasalaryspouse=@seasalaryspouse, seaclaimself=@seaclaimself, seaclaimspouse=@seaclaimspouse, scannualself=@scannualself, scannualspouse=@scannualspouse, sctagsystemself=@sctagsystemself, sctagsystemspouse=@sctagsystemspouse, tradeunionsubself=@tradeunionsubself, tradeunionsubspouse=@tradeunionsubspouse, yomrelief=@yomrelief, amtspouseincome=@amtspouseincome, amtrepaymentclaimedself=@amtrepaymentclaimedself, amtrepaymentclaimedspouse=@amtrepaymentclaimedspouse, ";
					SQLStatement += "payemanualself=@payemanualself, payemanualspouse=@payemanualspouse,filmcertamountself=@filmcertamountself,filmcertamountspouse=@filmcertamountspouse,servicecertamountself=@servicecertamountself,servicecertamountspouse=@servicecertamountspouse,amtwidowedparentcredit=@amtwidowedparentcredit, ";
					SQLStatement += "approvedcharities=@approvedcharities,approvedcharitiesspouse=@approvedcharitiesspouse,amtmedagetaxself=@amtmedagetaxself,amtmedagetaxspouse=@amtmedagetaxspouse,amtmedcontribself=@amtmedcontribself,amtmedcontribspouse=@amtmedcontribspouse,amtnursingexpenses=@amtnursingexpenses,totaldeductionsO=@totaldeductionsO,compensationO=@compensationO,insdeductionO=@insdeductionO,publicdeductionO=@publicdeductionO, totalexpenses=@totalexpenses,amtagetaxcredit = @amtagetaxcredit,eiiamtself=@eiiamtself,eiiamtspouse=@eiiamtspouse,rentconfirmationself=@rentconfirmationself,rentconfirmationspouse=@rentconfirmationspouse, ";
					SQLStatement += "approvedsportsbodiesnameaddress = @approvedsportsbodiesnameaddress , approvedsportsbodiesnameaddressspouse =@approvedsportsbodiesnameaddressspouse , ";
					// Spacing around the equals signs and commas varies from piece to piece. SQL
					// ignores it, so only the names and the separators matter.
					SQLStatement += "eiiaddtnlamtself=@eiiaddtnlamtself , eiiaddtnlamtspouse=@eiiaddtnlamtspouse ,  livingCitySelf=@livingCitySelf , livingCitySpouse=@livingCitySpouse , amountDueCurrYearSelf=@amountDueCurrYearSelf , amountDueCurrYearSpouse=@amountDueCurrYearSpouse , addressQualPremisesSelf=@addressQualPremisesSelf , addressQualPremisesSpouse=@addressQualPremisesSpouse , identifierSelf=@identifierSelf , identifierSpouse=@identifierSpouse , aggQualExpendDetailsSelf=@aggQualExpendDetailsSelf , aggQualExpendDetailsSpouse=@aggQualExpendDetailsSpouse , refNumberSelf=@refNumberSelf , refNumberSpouse=@refNumberSpouse , marketValueSelf=@marketValueSelf , marketValueSpouse=@marketValueSpouse , hriOnlineClaimSelf=@hriOnlineClaimSelf , ";
					SQLStatement += "earnedincomecreditself=@earnedincomecreditself , earnedincomecreditspouse =@earnedincomecreditspouse , hriCarriedForwardSelf =@hriCarriedForwardSelf , hriOnlineClaimSpouse=@hriOnlineClaimSpouse ,ftcdaysatseaself=@ftcdaysatseaself , ftcdaysatseaspouse=@ftcdaysatseaspouse, ";
					SQLStatement += "assistdogself=@assistdogself,assistdogspouse=@assistdogspouse,dogcreditself=@dogcreditself,dogcreditspouse=@dogcreditspouse,SureAllowance_amteliself=@SureAllowance_amteliself,SureAllowance_amtelispouse=@SureAllowance_amtelispouse, ";
					SQLStatement += "SureAllowance_companyself=@SureAllowance_companyself,SureAllowance_companyspouse=@SureAllowance_companyspouse,SureAllowance_taxnumberself=@SureAllowance_taxnumberself,SureAllowance_taxnumberspouse=@SureAllowance_taxnumberspouse, ";
					SQLStatement += "SureAllowance_suredateself=@SureAllowance_suredateself,SureAllowance_suredatespouse=@SureAllowance_suredatespouse,SureAllowance_amttotaldeductself=@SureAllowance_amttotaldeductself,SureAllowance_amttotaldeductspouse=@SureAllowance_amttotaldeductspouse, ";
					SQLStatement += "SureAllowance_amtoneyearbeforeself=@SureAllowance_amtoneyearbeforeself,SureAllowance_amtoneyearbeforespouse=@SureAllowance_amtoneyearbeforespouse,SureAllowance_amttwoyearsbeforeself=@SureAllowance_amttwoyearsbeforeself, ";
					SQLStatement += "SureAllowance_amttwoyearsbeforespouse=@SureAllowance_amttwoyearsbeforespouse,SureAllowance_amtthreeyearsbeforeself=@SureAllowance_amtthreeyearsbeforeself,SureAllowance_amtthreeyearsbeforespouse=@SureAllowance_amtthreeyearsbeforespouse, ";
					SQLStatement += "SureAllowance_amtfouryearsbeforeself=@SureAllowance_amtfouryearsbeforeself,SureAllowance_amtfouryearsbeforespouse=@SureAllowance_amtfouryearsbeforespouse,SureAllowance_amtfiveyearsbeforeself=@SureAllowance_amtfiveyearsbeforeself, ";
					SQLStatement += "SureAllowance_amtfiveyearsbeforespouse=@SureAllowance_amtfiveyearsbeforespouse,SureAllowance_amtsixyearsbeforeself=@SureAllowance_amtsixyearsbeforeself,SureAllowance_amtsixyearsbeforespouse=@SureAllowance_amtsixyearsbeforespouse, ";
					SQLStatement += "SureAllowance_amttobecarriedfwself=@SureAllowance_amttobecarriedfwself,SureAllowance_amttobecarriedfwspouse=@SureAllowance_amttobecarriedfwspouse,amtsharesyearbeforeself=@amtsharesyearbeforeself, ";
					SQLStatement += "amtsharesyearbeforespouse=@amtsharesyearbeforespouse,amtsharesthreeyearsbeforeself=@amtsharesthreeyearsbeforeself,amtsharesthreeyearsbeforespouse=@amtsharesthreeyearsbeforespouse,amtclaimedcarryfwdself=@amtclaimedcarryfwdself, ";
					SQLStatement += "amtclaimedcarryfwdspouse=@amtclaimedcarryfwdspouse,amtclaimedcarryfwdnotusedself=@amtclaimedcarryfwdnotusedself,amtclaimedcarryfwdnotusedspouse=@amtclaimedcarryfwdnotusedspouse , ";
					// spousedeath is written by this full save as well as by UpdateSposeDeath. A
					// full save therefore replaces any date that method stored with the value held
					// in the object.
					SQLStatement += " nonroutinedentalexpenses=@nonroutinedentalexpenses , seaGoingNavalSelf=@seaGoingNavalSelf , seaGoingNavalSpouse=@seaGoingNavalSpouse , ssTotalClaimSelf=@ssTotalClaimSelf , ssTotalClaimSpouse=@ssTotalClaimSpouse , spousedeath=@spousedeath ,";
					SQLStatement += " realtimeclaimed=@realtimeclaimed,rentConfirmationSelf1=@rentConfirmationSelf1,rentConfirmationSpouse1=@rentConfirmationSpouse1,rentConfirmationSelf2=@rentConfirmationSelf2,rentConfirmationSpouse2=@rentConfirmationSpouse2,rentConfirmationSelf3=@rentConfirmationSelf3,rentConfirmationSpouse3=@rentConfirmationSpouse3,propertyConfirmationSelf1=@propertyConfirmationSelf1,propertyConfirmationSpouse1=@propertyConfirmationSpouse1,propertyConfirmationSelf2=@propertyConfirmationSelf2,propertyConfirmationSpouse2=@propertyConfirmationSpouse2 ,";
					SQLStatement += " SureAllowance_amtinvestedprevself=@SureAllowance_amtinvestedprevself , SureAllowance_amtinvestedprevspouse=@SureAllowance_amtinvestedprevspouse ,";
					// The second SureAllowance group closes the SET list. Its last assignment has
					// no trailing comma, because the WHERE clause follows.
					SQLStatement += " SureAllowance_deductionFromTotalAmountSelf=@SureAllowance_deductionFromTotalAmountSelf,SureAllowance_deductionFromTotalAmountSpouse=@SureAllowance_deductionFromTotalAmountSpouse,SureAllowance_deductionAmtoneyearsbeforeself=@SureAllowance_deductionAmtoneyearsbeforeself,SureAllowance_deductionAmtoneyearsbeforespouse=@SureAllowance_deductionAmtoneyearsbeforespouse,SureAllowance_deductionAmttwoyearsbeforeself=@SureAllowance_deductionAmttwoyearsbeforeself,SureAllowance_deductionAmttwoyearsbeforespouse=@SureAllowance_deductionAmttwoyearsbeforespouse,SureAllowance_deductionAmtthreeyearsbeforeself=@SureAllowance_deductionAmtthreeyearsbeforeself,SureAllowance_deductionAmtthreeyearsbeforespouse=@SureAllowance_deductionAmtthreeyearsbeforespouse,SureAllowance_deductionAmtfouryearsbeforeself=@SureAllowance_deductionAmtfouryearsbeforeself,SureAllowance_deductionAmtfouryearsbeforespouse=@SureAllowance_deductionAmtfouryearsbeforespouse,SureAllowance_deductionAmtfiveyearsbeforeself=@SureAllowance_deductionAmtfiveyearsbeforeself,SureAllowance_deductionAmtfiveyearsbeforespouse=@SureAllowance_deductionAmtfiveyearsbeforespouse,SureAllowance_deductionAmtsixyearsbeforeself=@SureAllowance_deductionAmtsixyearsbeforeself,SureAllowance_deductionAmtsixyearsbeforespouse=@SureAllowance_deductionAmtsixyearsbeforespouse,SureAllowance_deductionAmttobecarriedfwself=@SureAllowance_deductionAmttobecarriedfwself,SureAllowance_deductionAmttobecarriedfwspouse=@SureAllowance_deductionAmttobecarriedfwspouse,SureAllowance_deductionAmountPercentSelf=@SureAllowance_deductionAmountPercentSelf,SureAllowance_deductionAmountPercentSpouse=@SureAllowance_deductionAmountPercentSpouse,SureAllowance_deductionFiftyPercentSelf=@SureAllowance_deductionFiftyPercentSelf,SureAllowance_deductionFiftyPercentSpouse=@SureAllowance_deductionFiftyPercentSpouse,SureAllowance_deductionEightySevenPercentSelf=@SureAllowance_deductionEightySevenPercentSelf,SureAllowance_deductionEightySevenPercentSpouse=@SureAllowance_deductionEightySevenPercentSpouse,SureAllowance_deductionHundredTwentyFivePercentSelf=@SureAllowance_deductionHundredTwentyFivePercentSelf,SureAllowance_deductionHundredTwentyFivePercentSpouse=@SureAllowance_deductionHundredTwentyFivePercentSpouse ";
					// The key columns appear only in the WHERE clause, so an UPDATE never changes
					// ClientID or PTaxYearID.
					SQLStatement += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					// The INSERT column list and the VALUES list are positional: the nth column
					// takes the nth value. A column added to one list must be added at the same
					// position in the other, and it also needs a parameter.
					SQLStatement = "Insert into PTaxPersonalTaxCredits(ClientID, PTaxYearID, amtpersonaltaxcredit, approvedbodies, approvedbodiesspouse, approvedsportbodies, approvedsportbodiesspouse, blindallowself, blindallowspouse, dogallowself, dogallowspouse, ";
					SQLStatement += "seedcapitalself, seedcapitalspouse, amtbesself, amtbesspouse, norelative, norelativespouse, relativeallow, relativeallowspouse, incappersonallow, incappersonallowspouse, amtfilmself, amtfilmspouse, services, drugsexpenses, diagnosticexpenses, ";
					SQLStatement += "orthopticexpenses, physioexpenses, applianceexpenses, dentalexpenses, assessments, speechtherapy, hospitalexpenses, nursinghomeexpenses, nursinghome1, otherexpenses, otherespensesdesc, amtmedexpenses, publicdeduction, insdeduction, compensation, totaldeductions ,";
					SQLStatement += "reliefclaimed, claim, lookback, claimfamilytaxcredit, numincapchild, incapchildallowamt, amtjobclaimself, amtjobclaimspouse, amtmedinsuranceself, amtmedinsurancespouse, occupierreliefself, occupierreliefspouse, indicatepropincentiveself, indicatepropincentivespouse, ";
					SQLStatement += "payeself, payespouse, amthealthself, amthealthspouse, amtshareself, amtsharespouse, approvedcollegesself, approvedcollegesspouse, rentpaid, rentpaidspouse, rentpaids55, rentpaids55spouse, rentaddress1, rentaddress2, rentaddress3, landlord, lordaddress1, lordaddress2, landlordppsn, ";
					SQLStatement += "seanodaysself, seanodaysspouse, seasalaryself, seasalaryspouse, seaclaimself, seaclaimspouse, scannualself, scannualspouse, sctagsystemself, sctagsystemspouse, tradeunionsubself, tradeunionsubspouse, yomrelief, amtspouseincome, amtrepaymentclaimedself, amtrepaymentclaimedspouse, ";
					SQLStatement += " payemanualself,payemanualspouse,filmcertamountself,filmcertamountspouse,servicecertamountself,servicecertamountspouse,amtwidowedparentcredit,approvedcharities,approvedcharitiesspouse,amtmedagetaxself,amtmedagetaxspouse,amtmedcontribself,amtmedcontribspouse,amtnursingexpenses,totaldeductionsO,compensationO,insdeductionO,publicdeductionO, totalexpenses,amtagetaxcredit,eiiamtself,eiiamtspouse,rentconfirmationself,rentconfirmationspouse,approvedsportsbodiesnameaddress,approvedsportsbodiesnameaddressspouse , ";
					SQLStatement += " eiiaddtnlamtself , eiiaddtnlamtspouse ,  livingCitySelf , livingCitySpouse , amountDueCurrYearSelf , amountDueCurrYearSpouse , addressQualPremisesSelf , addressQualPremisesSpouse , identifierSelf , identifierSpouse , aggQualExpendDetailsSelf , aggQualExpendDetailsSpouse , refNumberSelf , refNumberSpouse, marketValueSelf , marketValueSpouse , hriOnlineClaimSelf , ";
					SQLStatement += " earnedincomecreditself , earnedincomecreditspouse  , hriCarriedForwardSelf  , hriOnlineClaimSpouse,ftcdaysatseaself ,ftcdaysatseaspouse,";
					SQLStatement += " assistdogself,assistdogspouse,dogcreditself,dogcreditspouse,SureAllowance_amteliself,SureAllowance_amtelispouse,SureAllowance_companyself,SureAllowance_companyspouse,SureAllowance_taxnumberself,SureAllowance_taxnumberspouse,";
					SQLStatement += " SureAllowance_suredateself,SureAllowance_suredatespouse,SureAllowance_amttotaldeductself,SureAllowance_amttotaldeductspouse,SureAllowance_amtoneyearbeforeself,SureAllowance_amtoneyearbeforespouse,SureAllowance_amttwoyearsbeforeself,";
					SQLStatement += " SureAllowance_amttwoyearsbeforespouse,SureAllowance_amtthreeyearsbeforeself,SureAllowance_amtthreeyearsbeforespouse,SureAllowance_amtfouryearsbeforeself,SureAllowance_amtfouryearsbeforespouse,SureAllowance_amtfiveyearsbeforeself,";
					SQLStatement += " SureAllowance_amtfiveyearsbeforespouse,SureAllowance_amtsixyearsbeforeself,SureAllowance_amtsixyearsbeforespouse,SureAllowance_amttobecarriedfwself,SureAllowance_amttobecarriedfwspouse,amtsharesyearbeforeself,";
					SQLStatement += " amtsharesyearbeforespouse,amtsharesthreeyearsbeforeself,amtsharesthreeyearsbeforespouse,amtclaimedcarryfwdself,amtclaimedcarryfwdspouse,amtclaimedcarryfwdnotusedself,amtclaimedcarryfwdnotusedspouse , ";
					SQLStatement += " nonroutinedentalexpenses , seaGoingNavalSelf , seaGoingNavalSpouse , ssTotalClaimSelf , ssTotalClaimSpouse , spousedeath , ";
					SQLStatement += " realtimeclaimed,rentConfirmationSelf1,rentConfirmationSpouse1,rentConfirmationSelf2,rentConfirmationSpouse2,rentConfirmationSelf3,rentConfirmationSpouse3,propertyConfirmationSelf1,propertyConfirmationSpouse1,propertyConfirmationSelf2,propertyConfirmationSpouse2 ,SureAllowance_amtinvestedprevself,SureAllowance_amtinvestedprevspouse, ";
					SQLStatement += " SureAllowance_deductionFromTotalAmountSelf,SureAllowance_deductionFromTotalAmountSpouse,SureAllowance_deductionAmtoneyearsbeforeself,SureAllowance_deductionAmtoneyearsbeforespouse,SureAllowance_deductionAmttwoyearsbeforeself,SureAllowance_deductionAmttwoyearsbeforespouse,SureAllowance_deductionAmtthreeyearsbeforeself,SureAllowance_deductionAmtthreeyearsbeforespouse,SureAllowance_deductionAmtfouryearsbeforeself,SureAllowance_deductionAmtfouryearsbeforespouse,SureAllowance_deductionAmtfiveyearsbeforeself,SureAllowance_deductionAmtfiveyearsbeforespouse,SureAllowance_deductionAmtsixyearsbeforeself,SureAllowance_deductionAmtsixyearsbeforespouse,SureAllowance_deductionAmttobecarriedfwself,SureAllowance_deductionAmttobecarriedfwspouse,SureAllowance_deductionAmountPercentSelf,SureAllowance_deductionAmountPercentSpouse,SureAllowance_deductionFiftyPercentSelf,SureAllowance_deductionFiftyPercentSpouse,SureAllowance_deductionEightySevenPercentSelf,SureAllowance_deductionEightySevenPercentSpouse,SureAllowance_deductionHundredTwentyFivePercentSelf,SureAllowance_deductionHundredTwentyFivePercentSpouse ) ";
					// The values start with the two key parameters, matching ClientID and
					// PTaxYearID at the head of the column list.
					SQLStatement += "Values(@ClientID, @PTaxYearID, @amtpersonaltaxcredit, @approvedbodies, @approvedbodiesspouse, @approvedsportbodies, @approvedsportbodiesspouse, @blindallowself, @blindallowspouse, @dogallowself, @dogallowspouse, ";
					SQLStatement += "@seedcapitalself, @seedcapitalspouse, @amtbesself, @amtbesspouse, @norelative, @norelativespouse, @relativeallow, @relativeallowspouse, @incappersonallow, @incappersonallowspouse, @amtfilmself, @amtfilmspouse, @services, @drugsexpenses, @diagnosticexpenses, ";
					SQLStatement += "@orthopticexpenses, @physioexpenses, @applianceexpenses, @dentalexpenses, @assessments, @speechtherapy, @hospitalexpenses, @nursinghomeexpenses, @nursinghome1, @otherexpenses, @otherespensesdesc, @amtmedexpenses, @publicdeduction, @insdeduction, @compensation, @totaldeductions ,";
					SQLStatement += "@reliefclaimed, @claim, @lookback, @claimfamilytaxcredit, @numincapchild, @incapchildallowamt, @amtjobclaimself, @amtjobclaimspouse, @amtmedinsuranceself, @amtmedinsurancespouse, @occupierreliefself, @occupierreliefspouse, @indicatepropincentiveself, @indicatepropincentivespouse, ";
					SQLStatement += "@payeself, @payespouse, @amthealthself, @amthealthspouse, @amtshareself, @amtsharespouse, @approvedcollegesself, @approvedcollegesspouse, @rentpaid, @rentpaidspouse, @rentpaids55, @rentpaids55spouse, @rentaddress1, @rentaddress2, @rentaddress3, @landlord, @lordaddress1, @lordaddress2, @landlordppsn, ";
					SQLStatement += "@seanodaysself, @seanodaysspouse, @seasalaryself, @seasalaryspouse, @seaclaimself, @seaclaimspouse, @scannualself, @scannualspouse, @sctagsystemself, @sctagsystemspouse, @tradeunionsubself, @tradeunionsubspouse, @yomrelief, @amtspouseincome, @amtrepaymentclaimedself, @amtrepaymentclaimedspouse, ";
					SQLStatement += "@payemanualself,@payemanualspouse,@filmcertamountself,@filmcertamountspouse,@servicecertamountself,@servicecertamountspouse,@amtwidowedparentcredit,@approvedcharities,@approvedcharitiesspouse,@amtmedagetaxself,@amtmedagetaxspouse,@amtmedcontribself,@amtmedcontribspouse,@amtnursingexpenses,@totaldeductionsO,@compensationO,@insdeductionO,@publicdeductionO, @totalexpenses,@amtagetaxcredit,@eiiamtself,@eiiamtspouse,@rentconfirmationself,@rentconfirmationspouse,@approvedsportsbodiesnameaddress,@approvedsportsbodiesnameaddressspouse , ";
					SQLStatement += "@eiiaddtnlamtself , @eiiaddtnlamtspouse ,  @livingCitySelf , @livingCitySpouse , @amountDueCurrYearSelf , @amountDueCurrYearSpouse , @addressQualPremisesSelf , @addressQualPremisesSpouse , @identifierSelf , @identifierSpouse , @aggQualExpendDetailsSelf , @aggQualExpendDetailsSpouse , @refNumberSelf , @refNumberSpouse, @marketValueSelf , @marketValueSpouse , @hriOnlineClaimSelf , ";
					SQLStatement += "@earnedincomecreditself , @earnedincomecreditspouse , @hriCarriedForwardSelf , @hriOnlineClaimSpouse , @ftcdaysatseaself ,@ftcdaysatseaspouse,";
					SQLStatement += "@assistdogself,@assistdogspouse,@dogcreditself,@dogcreditspouse,@SureAllowance_amteliself,@SureAllowance_amtelispouse,@SureAllowance_companyself,@SureAllowance_companyspouse,@SureAllowance_taxnumberself,@SureAllowance_taxnumberspouse,";
					SQLStatement += "@SureAllowance_suredateself,@SureAllowance_suredatespouse,@SureAllowance_amttotaldeductself,@SureAllowance_amttotaldeductspouse,@SureAllowance_amtoneyearbeforeself,@SureAllowance_amtoneyearbeforespouse,@SureAllowance_amttwoyearsbeforeself,";
					SQLStatement += "@SureAllowance_amttwoyearsbeforespouse,@SureAllowance_amtthreeyearsbeforeself,@SureAllowance_amtthreeyearsbeforespouse,@SureAllowance_amtfouryearsbeforeself,@SureAllowance_amtfouryearsbeforespouse,@SureAllowance_amtfiveyearsbeforeself,";
					SQLStatement += "@SureAllowance_amtfiveyearsbeforespouse,@SureAllowance_amtsixyearsbeforeself,@SureAllowance_amtsixyearsbeforespouse,@SureAllowance_amttobecarriedfwself,@SureAllowance_amttobecarriedfwspouse,@amtsharesyearbeforeself,";
					SQLStatement += "@amtsharesyearbeforespouse,@amtsharesthreeyearsbeforeself,@amtsharesthreeyearsbeforespouse,@amtclaimedcarryfwdself,@amtclaimedcarryfwdspouse,@amtclaimedcarryfwdnotusedself,@amtclaimedcarryfwdnotusedspouse , ";
					SQLStatement += " @nonroutinedentalexpenses , @seaGoingNavalSelf , @seaGoingNavalSpouse , @ssTotalClaimSelf , @ssTotalClaimSpouse ,@spousedeath ,";
					SQLStatement += " @realtimeclaimed,@rentConfirmationSelf1,@rentConfirmationSpouse1,@rentConfirmationSelf2,@rentConfirmationSpouse2,@rentConfirmationSelf3,@rentConfirmationSpouse3,@propertyConfirmationSelf1,@propertyConfirmationSpouse1,@propertyConfirmationSelf2,@propertyConfirmationSpouse2,@SureAllowance_amtinvestedprevself,@SureAllowance_amtinvestedprevspouse , ";
					// The VALUES list ends with the last percentage-named deduction parameters,
					// matching the last columns of the column list.
					SQLStatement += " @SureAllowance_deductionFromTotalAmountSelf,@SureAllowance_deductionFromTotalAmountSpouse,@SureAllowance_deductionAmtoneyearsbeforeself,@SureAllowance_deductionAmtoneyearsbeforespouse,@SureAllowance_deductionAmttwoyearsbeforeself,@SureAllowance_deductionAmttwoyearsbeforespouse,@SureAllowance_deductionAmtthreeyearsbeforeself,@SureAllowance_deductionAmtthreeyearsbeforespouse,@SureAllowance_deductionAmtfouryearsbeforeself,@SureAllowance_deductionAmtfouryearsbeforespouse,@SureAllowance_deductionAmtfiveyearsbeforeself,@SureAllowance_deductionAmtfiveyearsbeforespouse,@SureAllowance_deductionAmtsixyearsbeforeself,@SureAllowance_deductionAmtsixyearsbeforespouse,@SureAllowance_deductionAmttobecarriedfwself,@SureAllowance_deductionAmttobecarriedfwspouse,@SureAllowance_deductionAmountPercentSelf,@SureAllowance_deductionAmountPercentSpouse,@SureAllowance_deductionFiftyPercentSelf,@SureAllowance_deductionFiftyPercentSpouse,@SureAllowance_deductionEightySevenPercentSelf,@SureAllowance_deductionEightySevenPercentSpouse,@SureAllowance_deductionHundredTwentyFivePercentSelf,@SureAllowance_deductionHundredTwentyFivePercentSpouse ) SELECT @@IDENTITY AS ID ";
				}
				// Reopens the connection closed after the count. The command is still bound to
				// this connection object, so no new command is needed.
				sqlConn.Open();
				// Replaces the count text with the chosen UPDATE or INSERT. The parameters added
				// below serve whichever statement was chosen.
				cmd.CommandText = SQLStatement;
				// Parameters are matched by name, not position, so their order here need not
				// follow either statement. Every name used in the chosen statement must be added.
				// The two keys serve the WHERE clause of the UPDATE and the first two values of
				// the INSERT.
				CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxPersonalTaxCredits.ClientID);
				CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxPersonalTaxCredits.PTaxYearID);
				// Numeric fields are bound through AddDblParameter, strings through
				// AddCharParameter, integers through AddIntParameter and dates through
				// AddDateParameter. For each field, the helper matches how the fetch methods
				// convert the same column.
				CommonFunc.AddDblParameter(cmd, "@amtpersonaltaxcredit", _objPTaxPersonalTaxCredits.amtpersonaltaxcredit);
				CommonFunc.AddDblParameter(cmd, "@approvedbodies", _objPTaxPersonalTaxCredits.approvedbodies);
				CommonFunc.AddDblParameter(cmd, "@approvedbodiesspouse", _objPTaxPersonalTaxCredits.approvedbodiesspouse);
				CommonFunc.AddDblParameter(cmd, "@approvedsportbodies", _objPTaxPersonalTaxCredits.approvedsportbodies);
				CommonFunc.AddDblParameter(cmd, "@approvedsportbodiesspouse", _objPTaxPersonalTaxCredits.approvedsportbodiesspouse);
				// Flag and text fields pass the string held in the object to AddCharParameter.
				CommonFunc.AddCharParameter(cmd, "@blindallowself", _objPTaxPersonalTaxCredits.blindallowself);
				CommonFunc.AddCharParameter(cmd, "@blindallowspouse", _objPTaxPersonalTaxCredits.blindallowspouse);
				CommonFunc.AddCharParameter(cmd, "@dogallowself", _objPTaxPersonalTaxCredits.dogallowself);
				CommonFunc.AddCharParameter(cmd, "@dogallowspouse", _objPTaxPersonalTaxCredits.dogallowspouse);
				CommonFunc.AddDblParameter(cmd, "@seedcapitalself", _objPTaxPersonalTaxCredits.seedcapitalself);
				CommonFunc.AddDblParameter(cmd, "@seedcapitalspouse", _objPTaxPersonalTaxCredits.seedcapitalspouse);
				CommonFunc.AddDblParameter(cmd, "@amtbesself", _objPTaxPersonalTaxCredits.amtbesself);
				CommonFunc.AddDblParameter(cmd, "@amtbesspouse", _objPTaxPersonalTaxCredits.amtbesspouse);
				CommonFunc.AddDblParameter(cmd, "@norelative", _objPTaxPersonalTaxCredits.norelative);
				CommonFunc.AddDblParameter(cmd, "@norelativespouse", _objPTaxPersonalTaxCredits.norelativespouse);
				CommonFunc.AddDblParameter(cmd, "@relativeallow", _objPTaxPersonalTaxCredits.relativeallow);
				CommonFunc.AddDblParameter(cmd, "@relativeallowspouse", _objPTaxPersonalTaxCredits.relativeallowspouse);
				CommonFunc.AddDblParameter(cmd, "@incappersonallow", _objPTaxPersonalTaxCredits.incappersonallow);
				CommonFunc.AddDblParameter(cmd, "@incappersonallowspouse", _objPTaxPersonalTaxCredits.incappersonallowspouse);
				CommonFunc.AddDblParameter(cmd, "@amtfilmself", _objPTaxPersonalTaxCredits.amtfilmself);
				CommonFunc.AddDblParameter(cmd, "@amtfilmspouse", _objPTaxPersonalTaxCredits.amtfilmspouse);
				CommonFunc.AddDblParameter(cmd, "@services", _objPTaxPersonalTaxCredits.services);
				CommonFunc.AddDblParameter(cmd, "@drugsexpenses", _objPTaxPersonalTaxCredits.drugsexpenses);
				CommonFunc.AddDblParameter(cmd, "@diagnosticexpenses", _objPTaxPersonalTaxCredits.diagnosticexpenses);
				CommonFunc.AddDblParameter(cmd, "@orthopticexpenses", _objPTaxPersonalTaxCredits.orthopticexpenses);
				CommonFunc.AddDblParameter(cmd, "@physioexpenses", _objPTaxPersonalTaxCredits.physioexpenses);
				CommonFunc.AddDblParameter(cmd, "@applianceexpenses", _objPTaxPersonalTaxCredits.applianceexpenses);
				CommonFunc.AddDblParameter(cmd, "@dentalexpenses", _objPTaxPersonalTaxCredits.dentalexpenses);
				CommonFunc.AddDblParameter(cmd, "@assessments", _objPTaxPersonalTaxCredits.assessments);
				CommonFunc.AddDblParameter(cmd, "@speechtherapy", _objPTaxPersonalTaxCredits.speechtherapy);
				CommonFunc.AddDblParameter(cmd, "@hospitalexpenses", _objPTaxPersonalTaxCredits.hospitalexpenses);
				CommonFunc.AddDblParameter(cmd, "@nursinghomeexpenses", _objPTaxPersonalTaxCredits.nursinghomeexpenses);
				// nursinghome1 is bound as text even though it sits among numeric expense
				// parameters, matching its string read in the fetches.
				CommonFunc.AddCharParameter(cmd, "@nursinghome1", _objPTaxPersonalTaxCredits.nursinghome1);
				CommonFunc.AddDblParameter(cmd, "@otherexpenses", _objPTaxPersonalTaxCredits.otherexpenses);
				CommonFunc.AddCharParameter(cmd, "@otherespensesdesc", _objPTaxPersonalTaxCredits.otherespensesdesc);
				CommonFunc.AddDblParameter(cmd, "@amtmedexpenses", _objPTaxPersonalTaxCredits.amtmedexpenses);
				CommonFunc.AddDblParameter(cmd, "@publicdeduction", _objPTaxPersonalTaxCredits.publicdeduction);
				CommonFunc.AddDblParameter(cmd, "@insdeduction", _objPTaxPersonalTaxCredits.insdeduction);
				CommonFunc.AddDblParameter(cmd, "@compensation", _objPTaxPersonalTaxCredits.compensation);
				CommonFunc.AddDblParameter(cmd, "@totaldeductions", _objPTaxPersonalTaxCredits.totaldeductions);
				CommonFunc.AddDblParameter(cmd, "@reliefclaimed", _objPTaxPersonalTaxCredits.reliefclaimed);
				CommonFunc.AddDblParameter(cmd, "@claim", _objPTaxPersonalTaxCredits.claim);
				// lookback and claimfamilytaxcredit are bound as text, matching their plain
				// ToString reads.
				CommonFunc.AddCharParameter(cmd, "@lookback", _objPTaxPersonalTaxCredits.lookback);
				CommonFunc.AddCharParameter(cmd, "@claimfamilytaxcredit", _objPTaxPersonalTaxCredits.claimfamilytaxcredit);
				CommonFunc.AddDblParameter(cmd, "@numincapchild", _objPTaxPersonalTaxCredits.numincapchild);
				CommonFunc.AddDblParameter(cmd, "@incapchildallowamt", _objPTaxPersonalTaxCredits.incapchildallowamt);
				CommonFunc.AddDblParameter(cmd, "@amtjobclaimself", _objPTaxPersonalTaxCredits.amtjobclaimself);
				CommonFunc.AddDblParameter(cmd, "@amtjobclaimspouse", _objPTaxPersonalTaxCredits.amtjobclaimspouse);
				CommonFunc.AddDblParameter(cmd, "@amtmedinsuranceself", _objPTaxPersonalTaxCredits.amtmedinsuranceself);
				CommonFunc.AddDblParameter(cmd, "@amtmedinsurancespouse", _objPTaxPersonalTaxCredits.amtmedinsurancespouse);
				CommonFunc.AddDblParameter(cmd, "@occupierreliefself", _objPTaxPersonalTaxCredits.occupierreliefself);
				CommonFunc.AddDblParameter(cmd, "@occupierreliefspouse", _objPTaxPersonalTaxCredits.occupierreliefspouse);
				CommonFunc.AddCharParameter(cmd, "@indicatepropincentiveself", _objPTaxPersonalTaxCredits.indicatepropincentiveself);
				CommonFunc.AddCharParameter(cmd, "@indicatepropincentivespouse", _objPTaxPersonalTaxCredits.indicatepropincentivespouse);
				CommonFunc.AddCharParameter(cmd, "@payeself", _objPTaxPersonalTaxCredits.payeself);
				CommonFunc.AddCharParameter(cmd, "@payespouse", _objPTaxPersonalTaxCredits.payespouse);
				CommonFunc.AddDblParameter(cmd, "@amthealthself", _objPTaxPersonalTaxCredits.amthealthself);
				CommonFunc.AddDblParameter(cmd, "@amthealthspouse", _objPTaxPersonalTaxCredits.amthealthspouse);
				CommonFunc.AddDblParameter(cmd, "@amtshareself", _objPTaxPersonalTaxCredits.amtshareself);
				CommonFunc.AddDblParameter(cmd, "@amtsharespouse", _objPTaxPersonalTaxCredits.amtsharespouse);
				CommonFunc.AddDblParameter(cmd, "@approvedcollegesself", _objPTaxPersonalTaxCredits.approvedcollegesself);
				CommonFunc.AddDblParameter(cmd, "@approvedcollegesspouse", _objPTaxPersonalTaxCredits.approvedcollegesspouse);
				CommonFunc.AddDblParameter(cmd, "@rentpaid", _objPTaxPersonalTaxCredits.rentpaid);
				CommonFunc.AddDblParameter(cmd, "@rentpaidspouse", _objPTaxPersonalTaxCredits.rentpaidspouse);
				CommonFunc.AddDblParameter(cmd, "@rentpaids55", _objPTaxPersonalTaxCredits.rentpaids55);
				CommonFunc.AddDblParameter(cmd, "@rentpaids55spouse", _objPTaxPersonalTaxCredits.rentpaids55spouse);
				// Address and landlord text is bound here. These fields come from ToString in the
				// fetch methods, so a fetch-then-save round trip passes "" to AddCharParameter for
				// a column that was NULL.
				CommonFunc.AddCharParameter(cmd, "@rentaddress1", _objPTaxPersonalTaxCredits.rentaddress1);
				CommonFunc.AddCharParameter(cmd, "@rentaddress2", _objPTaxPersonalTaxCredits.rentaddress2);
				CommonFunc.AddCharParameter(cmd, "@rentaddress3", _objPTaxPersonalTaxCredits.rentaddress3);
				CommonFunc.AddCharParameter(cmd, "@landlord", _objPTaxPersonalTaxCredits.landlord);
				CommonFunc.AddCharParameter(cmd, "@lordaddress1", _objPTaxPersonalTaxCredits.lordaddress1);
				CommonFunc.AddCharParameter(cmd, "@lordaddress2", _objPTaxPersonalTaxCredits.lordaddress2);
				CommonFunc.AddCharParameter(cmd, "@landlordppsn", _objPTaxPersonalTaxCredits.landlordppsn);
				CommonFunc.AddDblParameter(cmd, "@seanodaysself", _objPTaxPersonalTaxCredits.seanodaysself);
				CommonFunc.AddDblParameter(cmd, "@seanodaysspouse", _objPTaxPersonalTaxCredits.seanodaysspouse);
				CommonFunc.AddDblParameter(cmd, "@seasalaryself", _objPTaxPersonalTaxCredits.seasalaryself);
				CommonFunc.AddDblParameter(cmd, "@seasalaryspouse", _objPTaxPersonalTaxCredits.seasalaryspouse);
				CommonFunc.AddDblParameter(cmd, "@seaclaimself", _objPTaxPersonalTaxCredits.seaclaimself);
				CommonFunc.AddDblParameter(cmd, "@seaclaimspouse", _objPTaxPersonalTaxCredits.seaclaimspouse);
				CommonFunc.AddDblParameter(cmd, "@scannualself", _objPTaxPersonalTaxCredits.scannualself);
				CommonFunc.AddDblParameter(cmd, "@scannualspouse", _objPTaxPersonalTaxCredits.scannualspouse);
				CommonFunc.AddDblParameter(cmd, "@sctagsystemself", _objPTaxPersonalTaxCredits.sctagsystemself);
				CommonFunc.AddDblParameter(cmd, "@sctagsystemspouse", _objPTaxPersonalTaxCredits.sctagsystemspouse);
				CommonFunc.AddCharParameter(cmd, "@tradeunionsubself", _objPTaxPersonalTaxCredits.tradeunionsubself);
				CommonFunc.AddCharParameter(cmd, "@tradeunionsubspouse", _objPTaxPersonalTaxCredits.tradeunionsubspouse);
				CommonFunc.AddCharParameter(cmd, "@yomrelief", _objPTaxPersonalTaxCredits.yomrelief);
				CommonFunc.AddDblParameter(cmd, "@amtspouseincome", _objPTaxPersonalTaxCredits.amtspouseincome);
				CommonFunc.AddDblParameter(cmd, "@amtrepaymentclaimedself", _objPTaxPersonalTaxCredits.amtrepaymentclaimedself);
				CommonFunc.AddDblParameter(cmd, "@amtrepaymentclaimedspouse", _objPTaxPersonalTaxCredits.amtrepaymentclaimedspouse);
				CommonFunc.AddDblParameter(cmd, "@payemanualself", _objPTaxPersonalTaxCredits.payemanualself);
				CommonFunc.AddDblParameter(cmd, "@payemanualspouse", _objPTaxPersonalTaxCredits.payemanualspouse);
				CommonFunc.AddDblParameter(cmd, "@filmcertamountself", _objPTaxPersonalTaxCredits.filmcertamountself);
				CommonFunc.AddDblParameter(cmd, "@filmcertamountspouse", _objPTaxPersonalTaxCredits.filmcertamountspouse);
				// The service certificate amounts are bound as char parameters, matching their
				// string type in the object.
				CommonFunc.AddCharParameter(cmd, "@servicecertamountself", _objPTaxPersonalTaxCredits.servicecertamountself);
				CommonFunc.AddCharParameter(cmd, "@servicecertamountspouse", _objPTaxPersonalTaxCredits.servicecertamountspouse);
				CommonFunc.AddDblParameter(cmd, "@amtwidowedparentcredit", _objPTaxPersonalTaxCredits.amtwidowedparentcredit);
				CommonFunc.AddDblParameter(cmd, "@approvedcharities", _objPTaxPersonalTaxCredits.approvedcharities);
				CommonFunc.AddDblParameter(cmd, "@approvedcharitiesspouse", _objPTaxPersonalTaxCredits.approvedcharitiesspouse);
				CommonFunc.AddDblParameter(cmd, "@amtmedagetaxself", _objPTaxPersonalTaxCredits.amtmedagetaxself);
				CommonFunc.AddDblParameter(cmd, "@amtmedagetaxspouse", _objPTaxPersonalTaxCredits.amtmedagetaxspouse);
				CommonFunc.AddDblParameter(cmd, "@amtmedcontribself", _objPTaxPersonalTaxCredits.amtmedcontribself);
				CommonFunc.AddDblParameter(cmd, "@amtmedcontribspouse", _objPTaxPersonalTaxCredits.amtmedcontribspouse);
				CommonFunc.AddDblParameter(cmd, "@amtnursingexpenses", _objPTaxPersonalTaxCredits.amtnursingexpenses);
				CommonFunc.AddDblParameter(cmd, "@totaldeductionsO", _objPTaxPersonalTaxCredits.totaldeductionsO);
				CommonFunc.AddDblParameter(cmd, "@compensationO", _objPTaxPersonalTaxCredits.compensationO);
				CommonFunc.AddDblParameter(cmd, "@insdeductionO", _objPTaxPersonalTaxCredits.insdeductionO);
				CommonFunc.AddDblParameter(cmd, "@publicdeductionO", _objPTaxPersonalTaxCredits.publicdeductionO);
				CommonFunc.AddDblParameter(cmd, "@totalexpenses", _objPTaxPersonalTaxCredits.totalexpenses);
				CommonFunc.AddDblParameter(cmd, "@amtagetaxcredit", _objPTaxPersonalTaxCredits.amtagetaxcredit);
				CommonFunc.AddDblParameter(cmd, "@eiiamtself", _objPTaxPersonalTaxCredits.eiiamtself);
				CommonFunc.AddDblParameter(cmd, "@eiiamtspouse", _objPTaxPersonalTaxCredits.eiiamtspouse);
				CommonFunc.AddCharParameter(cmd, "@rentconfirmationself", _objPTaxPersonalTaxCredits.rentconfirmationself);
				CommonFunc.AddCharParameter(cmd, "@rentconfirmationspouse", _objPTaxPersonalTaxCredits.rentconfirmationspouse);
				CommonFunc.AddCharParameter(cmd, "@approvedsportsbodiesnameaddress", _objPTaxPersonalTaxCredits.approvedsportsbodiesnameaddress);
				CommonFunc.AddCharParameter(cmd, "@approvedsportsbodiesnameaddressspouse", _objPTaxPersonalTaxCredits.approvedsportsbodiesnameaddressspouse);
				// From here the binding follows the order in which these columns appear in both
				// statements, though only the names have to match.
				CommonFunc.AddDblParameter(cmd, "@eiiaddtnlamtself", _objPTaxPersonalTaxCredits.eiiaddtnlamtself);
				CommonFunc.AddDblParameter(cmd, "@eiiaddtnlamtspouse", _objPTaxPersonalTaxCredits.eiiaddtnlamtspouse);
				CommonFunc.AddDblParameter(cmd, "@livingCitySelf", _objPTaxPersonalTaxCredits.livingCitySelf);
				CommonFunc.AddDblParameter(cmd, "@livingCitySpouse", _objPTaxPersonalTaxCredits.livingCitySpouse);
				CommonFunc.AddDblParameter(cmd, "@amountDueCurrYearSelf", _objPTaxPersonalTaxCredits.amountDueCurrYearSelf);
				CommonFunc.AddDblParameter(cmd, "@amountDueCurrYearSpouse", _objPTaxPersonalTaxCredits.amountDueCurrYearSpouse);
				CommonFunc.AddCharParameter(cmd, "@addressQualPremisesSelf", _objPTaxPersonalTaxCredits.addressQualPremisesSelf);
				CommonFunc.AddCharParameter(cmd, "@addressQualPremisesSpouse", _objPTaxPersonalTaxCredits.addressQualPremisesSpouse);
				CommonFunc.AddCharParameter(cmd, "@identifierSelf", _objPTaxPersonalTaxCredits.identifierSelf);
				CommonFunc.AddCharParameter(cmd, "@identifierSpouse", _objPTaxPersonalTaxCredits.identifierSpouse);
				CommonFunc.AddCharParameter(cmd, "@aggQualExpendDetailsSelf", _objPTaxPersonalTaxCredits.aggQualExpendDetailsSelf);
				CommonFunc.AddCharParameter(cmd, "@aggQualExpendDetailsSpouse", _objPTaxPersonalTaxCredits.aggQualExpendDetailsSpouse);
				CommonFunc.AddCharParameter(cmd, "@refNumberSelf", _objPTaxPersonalTaxCredits.refNumberSelf);
				CommonFunc.AddCharParameter(cmd, "@refNumberSpouse", _objPTaxPersonalTaxCredits.refNumberSpouse);
				CommonFunc.AddDblParameter(cmd, "@marketValueSelf", _objPTaxPersonalTaxCredits.marketValueSelf);
				CommonFunc.AddDblParameter(cmd, "@marketValueSpouse", _objPTaxPersonalTaxCredits.marketValueSpouse);
				CommonFunc.AddDblParameter(cmd, "@hriOnlineClaimSelf", _objPTaxPersonalTaxCredits.hriOnlineClaimSelf);
				CommonFunc.AddCharParameter(cmd, "@earnedincomecreditself", _objPTaxPersonalTaxCredits.earnedincomecreditself);
				CommonFunc.AddCharParameter(cmd, "@earnedincomecreditspouse", _objPTaxPersonalTaxCredits.earnedincomecreditspouse);
				CommonFunc.AddDblParameter(cmd, "@hriCarriedForwardSelf", _objPTaxPersonalTaxCredits.hriCarriedForwardSelf);
				CommonFunc.AddDblParameter(cmd, "@hriOnlineClaimSpouse", _objPTaxPersonalTaxCredits.hriOnlineClaimSpouse);
				// The six integer fields are bound with AddIntParameter, matching their
				// SetIntegerValue reads.
				CommonFunc.AddIntParameter(cmd, "@ftcdaysatseaself", _objPTaxPersonalTaxCredits.ftcdaysatseaself);
				CommonFunc.AddIntParameter(cmd, "@ftcdaysatseaspouse", _objPTaxPersonalTaxCredits.ftcdaysatseaspouse);
				CommonFunc.AddIntParameter(cmd, "@assistdogself", _objPTaxPersonalTaxCredits.assistdogself);
				CommonFunc.AddIntParameter(cmd, "@assistdogspouse", _objPTaxPersonalTaxCredits.assistdogspouse);
				CommonFunc.AddIntParameter(cmd, "@dogcreditself", _objPTaxPersonalTaxCredits.dogcreditself);
				CommonFunc.AddIntParameter(cmd, "@dogcreditspouse", _objPTaxPersonalTaxCredits.dogcreditspouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amteliself", _objPTaxPersonalTaxCredits.SureAllowance_amteliself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtelispouse", _objPTaxPersonalTaxCredits.SureAllowance_amtelispouse);
				CommonFunc.AddCharParameter(cmd, "@SureAllowance_companyself", _objPTaxPersonalTaxCredits.SureAllowance_companyself);
				CommonFunc.AddCharParameter(cmd, "@SureAllowance_companyspouse", _objPTaxPersonalTaxCredits.SureAllowance_companyspouse);
				CommonFunc.AddCharParameter(cmd, "@SureAllowance_taxnumberself", _objPTaxPersonalTaxCredits.SureAllowance_taxnumberself);
				CommonFunc.AddCharParameter(cmd, "@SureAllowance_taxnumberspouse", _objPTaxPersonalTaxCredits.SureAllowance_taxnumberspouse);
				// Dates are bound with AddDateParameter, and the same helper binds spousedeath
				// further down.
				CommonFunc.AddDateParameter(cmd, "@SureAllowance_suredateself", _objPTaxPersonalTaxCredits.SureAllowance_suredateself);
				CommonFunc.AddDateParameter(cmd, "@SureAllowance_suredatespouse", _objPTaxPersonalTaxCredits.SureAllowance_suredatespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amttotaldeductself", _objPTaxPersonalTaxCredits.SureAllowance_amttotaldeductself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amttotaldeductspouse", _objPTaxPersonalTaxCredits.SureAllowance_amttotaldeductspouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtoneyearbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_amtoneyearbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtoneyearbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_amtoneyearbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amttwoyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_amttwoyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amttwoyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_amttwoyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtthreeyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_amtthreeyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtthreeyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_amtthreeyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtfouryearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_amtfouryearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtfouryearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_amtfouryearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtfiveyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_amtfiveyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtfiveyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_amtfiveyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtsixyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_amtsixyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtsixyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_amtsixyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amttobecarriedfwself", _objPTaxPersonalTaxCredits.SureAllowance_amttobecarriedfwself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amttobecarriedfwspouse", _objPTaxPersonalTaxCredits.SureAllowance_amttobecarriedfwspouse);
				// The share amounts for earlier years are bound as doubles among the SureAllowance
				// parameters, matching their place in both statements.
				CommonFunc.AddDblParameter(cmd, "@amtsharesyearbeforeself", _objPTaxPersonalTaxCredits.amtsharesyearbeforeself);
				CommonFunc.AddDblParameter(cmd, "@amtsharesyearbeforespouse", _objPTaxPersonalTaxCredits.amtsharesyearbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@amtsharesthreeyearsbeforeself", _objPTaxPersonalTaxCredits.amtsharesthreeyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@amtsharesthreeyearsbeforespouse", _objPTaxPersonalTaxCredits.amtsharesthreeyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@amtclaimedcarryfwdself", _objPTaxPersonalTaxCredits.amtclaimedcarryfwdself);
				CommonFunc.AddDblParameter(cmd, "@amtclaimedcarryfwdspouse", _objPTaxPersonalTaxCredits.amtclaimedcarryfwdspouse);
				CommonFunc.AddDblParameter(cmd, "@amtclaimedcarryfwdnotusedself", _objPTaxPersonalTaxCredits.amtclaimedcarryfwdnotusedself);
				CommonFunc.AddDblParameter(cmd, "@amtclaimedcarryfwdnotusedspouse", _objPTaxPersonalTaxCredits.amtclaimedcarryfwdnotusedspouse);
				CommonFunc.AddDblParameter(cmd, "@nonroutinedentalexpenses", _objPTaxPersonalTaxCredits.nonroutinedentalexpenses);
				CommonFunc.AddDblParameter(cmd, "@seaGoingNavalSelf", _objPTaxPersonalTaxCredits.seaGoingNavalSelf);
				CommonFunc.AddDblParameter(cmd, "@seaGoingNavalSpouse", _objPTaxPersonalTaxCredits.seaGoingNavalSpouse);
				CommonFunc.AddDblParameter(cmd, "@ssTotalClaimSelf", _objPTaxPersonalTaxCredits.ssTotalClaimSelf);
				CommonFunc.AddDblParameter(cmd, "@ssTotalClaimSpouse", _objPTaxPersonalTaxCredits.ssTotalClaimSpouse);
				// spousedeath is bound from the object on every full save, whatever value it
				// holds.
				CommonFunc.AddDateParameter(cmd, "@spousedeath", _objPTaxPersonalTaxCredits.spousedeath);
				CommonFunc.AddDblParameter(cmd, "@realtimeclaimed", _objPTaxPersonalTaxCredits.realtimeclaimed);
				CommonFunc.AddCharParameter(cmd, "@rentConfirmationSelf1", _objPTaxPersonalTaxCredits.rentConfirmationSelf1);
				CommonFunc.AddCharParameter(cmd, "@rentConfirmationSpouse1", _objPTaxPersonalTaxCredits.rentConfirmationSpouse1);
				CommonFunc.AddCharParameter(cmd, "@rentConfirmationSelf2", _objPTaxPersonalTaxCredits.rentConfirmationSelf2);
				CommonFunc.AddCharParameter(cmd, "@rentConfirmationSpouse2", _objPTaxPersonalTaxCredits.rentConfirmationSpouse2);
				CommonFunc.AddCharParameter(cmd, "@rentConfirmationSelf3", _objPTaxPersonalTaxCredits.rentConfirmationSelf3);
				CommonFunc.AddCharParameter(cmd, "@rentConfirmationSpouse3", _objPTaxPersonalTaxCredits.rentConfirmationSpouse3);
				CommonFunc.AddCharParameter(cmd, "@propertyConfirmationSelf1", _objPTaxPersonalTaxCredits.propertyConfirmationSelf1);
				CommonFunc.AddCharParameter(cmd, "@propertyConfirmationSpouse1", _objPTaxPersonalTaxCredits.propertyConfirmationSpouse1);
				CommonFunc.AddCharParameter(cmd, "@propertyConfirmationSelf2", _objPTaxPersonalTaxCredits.propertyConfirmationSelf2);
				CommonFunc.AddCharParameter(cmd, "@propertyConfirmationSpouse2", _objPTaxPersonalTaxCredits.propertyConfirmationSpouse2);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtinvestedprevself", _objPTaxPersonalTaxCredits.SureAllowance_amtinvestedprevself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_amtinvestedprevspouse", _objPTaxPersonalTaxCredits.SureAllowance_amtinvestedprevspouse);
				// The deduction group is bound last. Each name here appears once in the SET list
				// and once in the VALUES list.
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionFromTotalAmountSelf", _objPTaxPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSelf);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionFromTotalAmountSpouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionFromTotalAmountSpouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtoneyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtoneyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtoneyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmttwoyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmttwoyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmttwoyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtthreeyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtthreeyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtthreeyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtfouryearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtfouryearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfouryearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtfiveyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtfiveyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtfiveyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtsixyearsbeforeself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforeself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmtsixyearsbeforespouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmtsixyearsbeforespouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmttobecarriedfwself", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwself);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmttobecarriedfwspouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmttobecarriedfwspouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmountPercentSelf", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmountPercentSelf);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionAmountPercentSpouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionAmountPercentSpouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionFiftyPercentSelf", _objPTaxPersonalTaxCredits.SureAllowance_deductionFiftyPercentSelf);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionFiftyPercentSpouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionFiftyPercentSpouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionEightySevenPercentSelf", _objPTaxPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSelf);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionEightySevenPercentSpouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionEightySevenPercentSpouse);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionHundredTwentyFivePercentSelf", _objPTaxPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSelf);
				CommonFunc.AddDblParameter(cmd, "@SureAllowance_deductionHundredTwentyFivePercentSpouse", _objPTaxPersonalTaxCredits.SureAllowance_deductionHundredTwentyFivePercentSpouse);
				// Runs the chosen UPDATE or INSERT. Any SQL error here jumps to the catch,
				// skipping the cleanup and the refresh call below.
				cmd.ExecuteNonQuery();
				sqlConn.Close();
				cmd.Dispose();
				// The refresh status for this client and year id is set to "Yes" only after the
				// write succeeded, because any earlier exception jumps past this call.
				CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPersonalTaxCredits.ClientID, _objPTaxPersonalTaxCredits.PTaxYearID, "Yes", SQLConnectionString);
			}
			catch (Exception)
			{
			}
			// This call sits outside the try, so it runs after a successful save and after a
			// failed one. It re-reads the row and deletes it when only the keys hold a value.
			// Saving an object whose fields are all zero, empty or "No" therefore leaves no row
			// for these keys.
			IsBlankData(_objPTaxPersonalTaxCredits.ClientID, _objPTaxPersonalTaxCredits.PTaxYearID, SQLConnectionString, TaxYear);
		}
		/// <summary>
		/// Stores only the spousedeath field for the object's ClientID and PTaxYearID, inserting a
		/// row if none exists, and then runs the same blank check as the full save. Other columns
		/// of an existing row are left untouched.
		/// </summary>
		public void UpdateSposeDeath(clsPTaxPersonalTaxCredits _objPTaxPersonalTaxCredits, string SQLConnectionString, int TaxYear)
		{
			// Convert.ToDateTime of a null string yields DateTime.MinValue, so the method returns
			// without any database work when spousedeath equals DateTime.MinValue. The blank check
			// is skipped in that case too.
			if (_objPTaxPersonalTaxCredits.spousedeath == Convert.ToDateTime((string)null))
			{
				return;
			}
			SqlConnection sqlConn = null;
			SqlDataReader dataReader = null;
			try
			{
				// Starts at 0, so a count query that yields no row leads to the INSERT branch.
				int RecCount = 0;
				string SQLStatement = "";
				// The same row count as the full save, keyed on the object's two ids.
				SQLStatement = "Select count(*) as RECCOUNT  From PTaxPersonalTaxCredits Where ClientID = " + _objPTaxPersonalTaxCredits.ClientID.ToString();
				SQLStatement = SQLStatement + " And PTaxYearID = " + _objPTaxPersonalTaxCredits.PTaxYearID.ToString();
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				SqlCommand cmd = new SqlCommand(SQLStatement, sqlConn);
				dataReader = cmd.ExecuteReader();
				if (dataReader.Read())
				{
					RecCount = GlobalFunction.SetIntegerValue(dataReader["RECCOUNT"].ToString());
				}
				// The reader is closed before the command is reused, and the connection is
				// reopened for the write.
				dataReader.Close();
				sqlConn.Close();
				// If a row is present, only spousedeath changes. If none is, a row holding just
				// the keys and the date is created.
				if (RecCount > 0)
				{
					// Only one column is set, so the other credit fields of the row keep their
					// stored values.
					SQLStatement = "Update PTaxPersonalTaxCredits Set spousedeath=@spousedeath ";
					SQLStatement += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
				}
				else
				{
					// The new row lists only three columns; the table supplies its own values for
					// every other column.
					SQLStatement = "Insert into PTaxPersonalTaxCredits(ClientID, PTaxYearID, spousedeath )";
					SQLStatement += "Values(@ClientID, @PTaxYearID, @spousedeath) SELECT @@IDENTITY AS ID";
				}
				sqlConn.Open();
				cmd.CommandText = SQLStatement;
				CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxPersonalTaxCredits.ClientID);
				CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxPersonalTaxCredits.PTaxYearID);
				// All three parameters are bound whichever branch was taken, since both statements
				// name the two keys and the date.
				CommonFunc.AddDateParameter(cmd, "@spousedeath", _objPTaxPersonalTaxCredits.spousedeath);
				cmd.ExecuteNonQuery();
				sqlConn.Close();
				cmd.Dispose();
			}
			catch (Exception)
			{
			}
			// The blank check runs whether the write succeeded or failed. A stored date gives
			// non-empty text that survives the trimming in IsBlankData, so a successful write here
			// keeps the row.
			IsBlankData(_objPTaxPersonalTaxCredits.ClientID, _objPTaxPersonalTaxCredits.PTaxYearID, SQLConnectionString, TaxYear);
		}
		/// <summary>
		/// Deletes the row for ClientID and PTaxYearID when no column other than ClientID,
		/// PTaxYearID and ID holds a value. It leaves the row alone as soon as one column does. It
		/// is public, is called by both save methods and uses its own connection.
		/// </summary>
		public void IsBlankData(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection sqlConn = null;
			SqlCommand cmd = null;
			SqlDataReader dataReader = null;
			try
			{
				int i = 0;
				string FldValue = "";
				// IsData starts false and is set true only by a column that passes the blank test,
				// so a query with no row leaves it false.
				bool IsData = false;
				// Reading every column lets the check cover columns added to the table later
				// without listing them. Only the three names excluded in the loop are treated as
				// keys.
				string SQLStatement = "Select * From PTaxPersonalTaxCredits Where ClientID = " + ClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString();
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				cmd = new SqlCommand(SQLStatement, sqlConn);
				dataReader = cmd.ExecuteReader();
				// When no row matches, the loop is skipped and IsData stays false. The delete
				// below still runs and removes nothing.
				if (dataReader.Read())
				{
					// Walks the columns by ordinal, up to the FieldCount that SELECT * returned,
					// and stops at the first one holding data.
					for (; i < dataReader.FieldCount; i++)
					{
						// The key and identity columns are skipped. They are filled in every row,
						// so counting them would make every row look non-blank.
						if (!(dataReader.GetName(i).ToString() == "ClientID") &&
							!(dataReader.GetName(i).ToString() == "PTaxYearID") && !(dataReader.GetName(i).ToString() == "ID"))
						{
							// Every column, whatever its type, is compared as trimmed text, and a
							// NULL column gives the empty string.
							FldValue = dataReader[i].ToString().Trim();
							// Removes all trailing zeros, which turns a numeric zero into nothing
							// and shortens decimals. "0" becomes "", "0.00" becomes "0.", "150.00"
							// becomes "150.", "100" becomes "1" and "10.50" becomes "10.5".
							FldValue = FldValue.TrimEnd(new char[]{'0'});
							// Removes the trailing dot the step above can leave: "0." becomes "0"
							// and "150." becomes "150", while "10.5" is unchanged.
							FldValue = FldValue.TrimEnd(new char[]{'.'});
							// The remaining text counts as data unless it is "0", "" or "No" in
							// any letter case. So 0.00 gives "0" and NULL gives "", and both are
							// blank, as is "no". Meanwhile 150.00 gives "150", 0.5 stays "0.5" and
							// "Yes" stays "Yes", and each of these marks the row as holding data.
							if (FldValue != "0" && FldValue.Trim().ToUpper() != "NO" && FldValue != "0.00" && FldValue != "")
							{
								IsData = true;
								// One column with data is enough to keep the row, so the scan ends
								// here.
								break;
							}
						}
					}
				}
				// The reader and connection are closed before the delete, which opens a connection
				// of its own.
				dataReader.Close();
				sqlConn.Close();
				// If no value survived, the row is treated as empty and removed. If the read above
				// threw, control went to the catch and this delete is not reached.
				if (!IsData)
				{
					DeletePersonalTaxCreditsRecords(ClientID, PTaxYearID, SQLConnectionString, TaxYear);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Releases whatever was created before an exception, testing each object for null.
				// On success these objects were already closed, and repeating the calls has no
				// effect.
				if (dataReader != null)
				{
					dataReader.Close();
				}
				if (sqlConn != null)
				{
					sqlConn.Close();
				}
				if (cmd != null)
				{
					cmd.Dispose();
				}
			}
		}
		/// <summary>
		/// Removes the rows for the given ClientID and PTaxYearID with a parameterised DELETE on
		/// its own connection. No matching row is not an error, and any exception is discarded.
		/// </summary>
		public void DeletePersonalTaxCreditsRecords(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
		{
			SqlConnection sqlConn = null;
			SqlCommand cmd = null;
			try
			{
				// Both keys are parameters bound below. The statement deletes every matching row,
				// which is more than one only if the table holds duplicates for the pair.
				string DelStatement = "Delete From PTaxPersonalTaxCredits Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
				sqlConn = new SqlConnection(SQLConnectionString);
				sqlConn.Open();
				cmd = new SqlCommand(DelStatement, sqlConn);
				CommonFunc.AddIntParameter(cmd, "@ClientID", ClientID);
				CommonFunc.AddIntParameter(cmd, "@PTaxYearID", PTaxYearID);
				// Runs the delete. Zero affected rows completes normally.
				cmd.ExecuteNonQuery();
				sqlConn.Close();
				cmd.Dispose();
			}
			catch (Exception)
			{
			}
			finally
			{
				// Releases the connection and command on the exception path. On success they were
				// closed above, and these calls have no further effect.
				if (sqlConn != null)
				{
					sqlConn.Close();
				}
				if (cmd != null)
				{
					cmd.Dispose();
				}
			}
		}
	}
}
