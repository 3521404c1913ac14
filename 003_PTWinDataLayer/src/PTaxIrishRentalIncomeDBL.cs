/*
 * Reads, writes and clears the single PTaxIrishRentalIncome row kept for each ClientID and
 * PTaxYearID pair, and appends summary rows to PTaxIrishRentalSchedule. Two fetch methods copy
 * that row into a clsPTaxIrishRentalIncome one column at a time. Three save methods first count
 * the matching rows and then run either an UPDATE or an INSERT over nearly the same column set.
 * They differ in which values come from the object and which are forced to 0, "No" or an empty
 * string. SaveIrishRentalIncomeRecords ends by calling IsBlankData, which deletes the row through
 * DeleteIrishRentalIncomeRecords when every non-key column looks empty. Every method opens its own
 * SqlConnection from the passed connection string, keeps no state between calls and swallows any
 * exception.
 */
using System;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
    /// <summary>
    /// The class has no fields, so an instance carries nothing from one call to the next and any
    /// instance can serve any call. Rows of PTaxIrishRentalIncome are told apart only by the
    /// ClientID and PTaxYearID pair. Every read, count, update and delete below filters on both
    /// values together.
    /// </summary>
    public class PTaxIrishRentalIncomeDBL
    {
        /// <summary>
        /// Returns the PTaxIrishRentalIncome row for the given ClientID and PTaxYearID as a
        /// clsPTaxIrishRentalIncome. The object is created and run through InitDatabaseField before
        /// any database work. So when no row matches, or the connection or query throws, the caller
        /// still gets a non-null object holding those starting values rather than an exception.
        /// Only the first row the reader yields is copied.
        /// </summary>
        public PT_BusinessLayer.clsPTaxIrishRentalIncome FetchIrishRentalIncomeRecord(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;
            SqlDataReader objDataReader = null;
            // The result object is created outside the try block, so the return at the end has
            // something to hand back however the try block finishes.
            PT_BusinessLayer.clsPTaxIrishRentalIncome objPTaxIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            // InitDatabaseField sets the starting values. Any field the copy below does not reach
            // keeps the value this call gave it. That happens when no row exists, or when an
            // exception stops the copy part way, since the fields are assigned one after another.
            objPTaxIrishRentalIncome.InitDatabaseField();
            try
            {
                // Both keys are ints turned into text and joined into the SQL, so the WHERE clause
                // holds only digits and possibly a leading minus sign. For example, ClientID 42
                // and PTaxYearID 7 give "... Where ClientID = 42 And PTaxYearID = 7".
                string strQry = "Select * From PTaxIrishRentalIncome Where ClientID = " + ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + PTaxYearID.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                // The connection must be open before ExecuteReader runs. A failure to open, such
                // as a wrong server in the connection string, goes to the catch, and the
                // initialised object is returned.
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);
                // Select * returns every column of the table. The copy below looks each column up
                // by name, so the column order in the table does not matter. If a name used below
                // is not in the table, the indexer throws and the copy stops at that field,
                // leaving the remaining fields at their initial values.
                objDataReader = objcmd.ExecuteReader();
                // Read is called once, so only the first matching row is copied and any further
                // rows for the same pair are ignored. If Read returns false, the whole copy is
                // skipped.
                if (objDataReader.Read())
                {
                    // Each value is fetched with the column-name indexer, which returns
                    // DBNull.Value for a SQL NULL. ToString on DBNull gives an empty string, so
                    // numeric columns reach SetIntegerValue or SetDoubleValue as text, possibly
                    // empty. What an empty string becomes is then decided by those GlobalFunction
                    // helpers.
                    objPTaxIrishRentalIncome.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    objPTaxIrishRentalIncome.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    // claimpropertyself, claimpropertyspouse and a few other text columns are
                    // taken straight from ToString with no helper. A NULL in the database
                    // therefore arrives in the object as an empty string, not as null.
                    objPTaxIrishRentalIncome.claimpropertyself = objDataReader["claimpropertyself"].ToString();
                    objPTaxIrishRentalIncome.claimpropertyspouse = objDataReader["claimpropertyspouse"].ToString();
                    // Amount columns become doubles by passing their text to SetDoubleValue.
                    // ToString formats a decimal or float column under the current thread culture,
                    // so what the helper receives depends on that culture's number format.
                    objPTaxIrishRentalIncome.properties = GlobalFunction.SetDoubleValue(objDataReader["properties"].ToString());
                    objPTaxIrishRentalIncome.propertiesspouse = GlobalFunction.SetDoubleValue(objDataReader["propertiesspouse"].ToString());
                    // Capital amounts come in A and B columns for each person. The rollover save
                    // later folds B into A, so both halves must be read for that calculation to
                    // see the full amount.
                    objPTaxIrishRentalIncome.capitalselfA = GlobalFunction.SetDoubleValue(objDataReader["capitalselfA"].ToString());
                    objPTaxIrishRentalIncome.capitalselfB = GlobalFunction.SetDoubleValue(objDataReader["capitalselfB"].ToString());
                    objPTaxIrishRentalIncome.capitalspouseA = GlobalFunction.SetDoubleValue(objDataReader["capitalspouseA"].ToString());
                    objPTaxIrishRentalIncome.capitalspouseB = GlobalFunction.SetDoubleValue(objDataReader["capitalspouseB"].ToString());
                    objPTaxIrishRentalIncome.capallthisyearself = GlobalFunction.SetDoubleValue(objDataReader["capallthisyearself"].ToString());
                    objPTaxIrishRentalIncome.capallthisyearspouse = GlobalFunction.SetDoubleValue(objDataReader["capallthisyearspouse"].ToString());
                    objPTaxIrishRentalIncome.sectionnorestrictionself = GlobalFunction.SetDoubleValue(objDataReader["sectionnorestrictionself"].ToString());
                    objPTaxIrishRentalIncome.sectionnorestrictionspouse = GlobalFunction.SetDoubleValue(objDataReader["sectionnorestrictionspouse"].ToString());
                    objPTaxIrishRentalIncome.sectionrestrictionself = GlobalFunction.SetDoubleValue(objDataReader["sectionrestrictionself"].ToString());
                    objPTaxIrishRentalIncome.sectionrestrictionspouse = GlobalFunction.SetDoubleValue(objDataReader["sectionrestrictionspouse"].ToString());
                    // restenanciesactself and restenanciesactspouse are text. The blank and
                    // rollover saves reset them to "No", and IsBlankData treats "No" in any letter
                    // case as an empty value.
                    objPTaxIrishRentalIncome.restenanciesactself = objDataReader["restenanciesactself"].ToString();
                    objPTaxIrishRentalIncome.restenanciesactspouse = objDataReader["restenanciesactspouse"].ToString();
                    objPTaxIrishRentalIncome.repairsexpensesself = GlobalFunction.SetDoubleValue(objDataReader["repairsexpensesself"].ToString());
                    objPTaxIrishRentalIncome.repairsexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["repairsexpensesspouse"].ToString());
                    // rentself and rentspouse, together with the expense, relief, farm-scheme and
                    // net rent fields read below, are the amounts SavaDataPTaxIrishRentalSchedule
                    // copies into schedule rows.
                    objPTaxIrishRentalIncome.rentself = GlobalFunction.SetDoubleValue(objDataReader["rentself"].ToString());
                    objPTaxIrishRentalIncome.rentspouse = GlobalFunction.SetDoubleValue(objDataReader["rentspouse"].ToString());
                    objPTaxIrishRentalIncome.netrentself = GlobalFunction.SetDoubleValue(objDataReader["netrentself"].ToString());
                    objPTaxIrishRentalIncome.netrentspouse = GlobalFunction.SetDoubleValue(objDataReader["netrentspouse"].ToString());
                    // noacreage pairs with a spouse column spelled noaceragespouse. The database
                    // column names must be used exactly as spelled here, since the indexer lookup
                    // is by name.
                    objPTaxIrishRentalIncome.noacreage = GlobalFunction.SetDoubleValue(objDataReader["noacreage"].ToString());
                    objPTaxIrishRentalIncome.noaceragespouse = GlobalFunction.SetDoubleValue(objDataReader["noaceragespouse"].ToString());
                    objPTaxIrishRentalIncome.otherexpensesself = GlobalFunction.SetDoubleValue(objDataReader["otherexpensesself"].ToString());
                    objPTaxIrishRentalIncome.otherexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["otherexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.lossself = GlobalFunction.SetDoubleValue(objDataReader["lossself"].ToString());
                    objPTaxIrishRentalIncome.lossspouse = GlobalFunction.SetDoubleValue(objDataReader["lossspouse"].ToString());
                    // rentaroomself and rentaroomspouse are text read through ToString. The blank
                    // and rollover writers set them to an empty string rather than to "No".
                    objPTaxIrishRentalIncome.rentaroomself = objDataReader["rentaroomself"].ToString();
                    objPTaxIrishRentalIncome.rentaroomspouse = objDataReader["rentaroomspouse"].ToString();
                    objPTaxIrishRentalIncome.interestexpensesself = GlobalFunction.SetDoubleValue(objDataReader["interestexpensesself"].ToString());
                    objPTaxIrishRentalIncome.interestexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["interestexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.farmretschemeself = GlobalFunction.SetDoubleValue(objDataReader["farmretschemeself"].ToString());
                    objPTaxIrishRentalIncome.farmretschemespouse = GlobalFunction.SetDoubleValue(objDataReader["farmretschemespouse"].ToString());
                    objPTaxIrishRentalIncome.amttaxwithheldself = GlobalFunction.SetDoubleValue(objDataReader["amttaxwithheldself"].ToString());
                    objPTaxIrishRentalIncome.amttaxwithheldspouse = GlobalFunction.SetDoubleValue(objDataReader["amttaxwithheldspouse"].ToString());
                    objPTaxIrishRentalIncome.reliefexpensesself = GlobalFunction.SetDoubleValue(objDataReader["reliefexpensesself"].ToString());
                    objPTaxIrishRentalIncome.reliefexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["reliefexpensesspouse"].ToString());
                    // Tenant identifiers are copied as raw text through ToString, like the other
                    // direct string columns, with no trimming or format check.
                    objPTaxIrishRentalIncome.tenantppsnself = objDataReader["tenantppsnself"].ToString();
                    objPTaxIrishRentalIncome.tenantppsnspouse = objDataReader["tenantppsnspouse"].ToString();
                    // The special-relief columns that follow come in restriction, no-restriction,
                    // other, A and B variants for each person. Each is read independently, and no
                    // relation among them is enforced when reading.
                    objPTaxIrishRentalIncome.lossspecreliefself = GlobalFunction.SetDoubleValue(objDataReader["lossspecreliefself"].ToString());
                    objPTaxIrishRentalIncome.lossspecreliefspouse = GlobalFunction.SetDoubleValue(objDataReader["lossspecreliefspouse"].ToString());
                    objPTaxIrishRentalIncome.norestrictionotherspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["norestrictionotherspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.norestrictionotherspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["norestrictionotherspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.norestrictionspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["norestrictionspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.norestrictionspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["norestrictionspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.restrictionotherspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["restrictionotherspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.restrictionotherspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["restrictionotherspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.restrictionspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["restrictionspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.restrictionspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["restrictionspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.otherspecreliefcapselfB = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapselfB"].ToString());
                    objPTaxIrishRentalIncome.otherspecreliefcapspouseB = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapspouseB"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapselfB = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapselfB"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapspouseB = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapspouseB"].ToString());
                    objPTaxIrishRentalIncome.otherspecreliefcapselfA = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapselfA"].ToString());
                    objPTaxIrishRentalIncome.otherspecreliefcapspouseA = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapspouseA"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapselfA = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapselfA"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapspouseA = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapspouseA"].ToString());
                    // From the livingCity group onward, the text columns go through
                    // GlobalFunction.SetString. That helper receives the raw column value rather
                    // than its ToString, so for a NULL column it sees DBNull.Value itself.
                    objPTaxIrishRentalIncome.livingCitySelf = GlobalFunction.SetDoubleValue(objDataReader["livingCitySelf"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpouse = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpouse"].ToString());
                    objPTaxIrishRentalIncome.amountSpecReliefCap = GlobalFunction.SetDoubleValue(objDataReader["amountSpecReliefCap"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpecReliefCap = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpecReliefCap"].ToString());
                    // qualPremisesAddress and aggQualExpendDetail are handed to SetString as
                    // column objects. How a NULL becomes a string is therefore up to that helper,
                    // not to ToString.
                    objPTaxIrishRentalIncome.qualPremisesAddress = GlobalFunction.SetString(objDataReader["qualPremisesAddress"]);
                    objPTaxIrishRentalIncome.aggQualExpendDetail = GlobalFunction.SetString(objDataReader["aggQualExpendDetail"]);
                    // serviceDescription is an integer field whose raw column value, not its text,
                    // is passed to SetIntegerValue. The save methods write it back with
                    // AddIntParameter.
                    objPTaxIrishRentalIncome.serviceDescription = GlobalFunction.SetIntegerValue(objDataReader["serviceDescription"]);
                    objPTaxIrishRentalIncome.marketValuePrior = GlobalFunction.SetDoubleValue(objDataReader["marketValuePrior"].ToString());
                    objPTaxIrishRentalIncome.otherSpecReliefCap = GlobalFunction.SetDoubleValue(objDataReader["otherSpecReliefCap"].ToString());
                    objPTaxIrishRentalIncome.amountSpecReliefCap_spouse = GlobalFunction.SetDoubleValue(objDataReader["amountSpecReliefCap_spouse"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpecReliefCap_spouse = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpecReliefCap_spouse"].ToString());
                    objPTaxIrishRentalIncome.qualPremisesAddress_spouse = GlobalFunction.SetString(objDataReader["qualPremisesAddress_spouse"]);
                    objPTaxIrishRentalIncome.aggQualExpendDetail_spouse = GlobalFunction.SetString(objDataReader["aggQualExpendDetail_spouse"]);
                    objPTaxIrishRentalIncome.serviceDescription_spouse = GlobalFunction.SetIntegerValue(objDataReader["serviceDescription_spouse"]);
                    objPTaxIrishRentalIncome.marketValuePrior_spouse = GlobalFunction.SetDoubleValue(objDataReader["marketValuePrior_spouse"].ToString());
                    objPTaxIrishRentalIncome.otherSpecReliefCap_spouse = GlobalFunction.SetDoubleValue(objDataReader["otherSpecReliefCap_spouse"].ToString());
                    // The Residential_ columns repeat the rent, net rent, repairs, interest,
                    // relief, other-expense and property-count fields as a second set, each with a
                    // self and a spouse column. They are read, saved and cleared independently of
                    // the unprefixed set of the same names.
                    objPTaxIrishRentalIncome.Residential_restenanciesactself = GlobalFunction.SetString(objDataReader["Residential_restenanciesactself"]);
                    objPTaxIrishRentalIncome.Residential_restenanciesactspouse = GlobalFunction.SetString(objDataReader["Residential_restenanciesactspouse"]);
                    objPTaxIrishRentalIncome.Residential_rentself = GlobalFunction.SetDoubleValue(objDataReader["Residential_rentself"].ToString());
                    objPTaxIrishRentalIncome.Residential_rentspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_rentspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_netrentself = GlobalFunction.SetDoubleValue(objDataReader["Residential_netrentself"].ToString());
                    objPTaxIrishRentalIncome.Residential_netrentspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_netrentspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_repairsexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_repairsexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_repairsexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_repairsexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_interestexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_interestexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_interestexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_interestexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_reliefexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_reliefexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_reliefexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_reliefexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_otherexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_otherexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_otherexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_otherexpensesspouse"].ToString());
                    // Residential_properties and Residential_propertiesspouse are property counts
                    // held as doubles. No whole-number check is made, so a stored fraction would
                    // be kept as is.
                    objPTaxIrishRentalIncome.Residential_properties = GlobalFunction.SetDoubleValue(objDataReader["Residential_properties"].ToString());
                    objPTaxIrishRentalIncome.Residential_propertiesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_propertiesspouse"].ToString());
                    // The aviation fields and the nettotalrent pair are plain doubles read the
                    // same way as the other amounts. Nothing in this method checks them against
                    // any other total.
                    objPTaxIrishRentalIncome.aviationservicesfacilityself = GlobalFunction.SetDoubleValue(objDataReader["aviationservicesfacilityself"].ToString());
                    objPTaxIrishRentalIncome.aviationservicesfacilityspouse = GlobalFunction.SetDoubleValue(objDataReader["aviationservicesfacilityspouse"].ToString());
                    objPTaxIrishRentalIncome.nettotalrentself = GlobalFunction.SetDoubleValue(objDataReader["nettotalrentself"].ToString());
                    objPTaxIrishRentalIncome.nettotalrentspouse = GlobalFunction.SetDoubleValue(objDataReader["nettotalrentspouse"].ToString());
                    // aviationservicefacilitiescapallow and aggamountspeccapital have unsuffixed
                    // and _spouse forms. Here the unsuffixed form stands where other pairs use a
                    // self suffix.
                    objPTaxIrishRentalIncome.aviationservicefacilitiescapallow = GlobalFunction.SetDoubleValue(objDataReader["aviationservicefacilitiescapallow"].ToString());
                    objPTaxIrishRentalIncome.aggamountspeccapital = GlobalFunction.SetDoubleValue(objDataReader["aggamountspeccapital"].ToString());
                    // addressbuildingstruc is read with ToString, unlike the neighbouring address
                    // fields that use SetString. Both forms give a string, but they may treat a
                    // NULL differently.
                    objPTaxIrishRentalIncome.addressbuildingstruc = objDataReader["addressbuildingstruc"].ToString();
                    objPTaxIrishRentalIncome.aviationservicefacilitiescapallow_spouse = GlobalFunction.SetDoubleValue(objDataReader["aviationservicefacilitiescapallow_spouse"].ToString());
                    objPTaxIrishRentalIncome.aggamountspeccapital_spouse = GlobalFunction.SetDoubleValue(objDataReader["aggamountspeccapital_spouse"].ToString());
                    objPTaxIrishRentalIncome.addressbuildingstruc_spouse = objDataReader["addressbuildingstruc_spouse"].ToString();
                    objPTaxIrishRentalIncome.livingcitycap = GlobalFunction.SetDoubleValue(objDataReader["livingcitycap"].ToString());
                    // This group holds one livingcitycap amount plus address, detail, local
                    // authority reference and unique id texts. A _spouse copy of each is read a
                    // few fields later.
                    objPTaxIrishRentalIncome.premisesaddress = GlobalFunction.SetString(objDataReader["premisesaddress"]);
                    objPTaxIrishRentalIncome.aggregatedetails = GlobalFunction.SetString(objDataReader["aggregatedetails"]);
                    objPTaxIrishRentalIncome.localauthorityreferencenumber = GlobalFunction.SetString(objDataReader["localauthorityreferencenumber"]);
                    objPTaxIrishRentalIncome.uniqueidnumber = GlobalFunction.SetString(objDataReader["uniqueidnumber"]);
                    // The Additional livingCity amounts are distinct columns from livingCitySelf
                    // and livingCitySpouse read earlier. The blank save clears the Additional ones
                    // but keeps the others.
                    objPTaxIrishRentalIncome.livingCitySelfAdditional = GlobalFunction.SetDoubleValue(objDataReader["livingCitySelfAdditional"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpouseAdditional = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpouseAdditional"].ToString());
                    objPTaxIrishRentalIncome.preletexpensesself = GlobalFunction.SetDoubleValue(objDataReader["preletexpensesself"].ToString());
                    objPTaxIrishRentalIncome.preletexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["preletexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.livingcitycap_spouse = GlobalFunction.SetDoubleValue(objDataReader["livingcitycap_spouse"].ToString());
                    objPTaxIrishRentalIncome.premisesaddress_spouse = GlobalFunction.SetString(objDataReader["premisesaddress_spouse"]);
                    objPTaxIrishRentalIncome.aggregatedetails_spouse = GlobalFunction.SetString(objDataReader["aggregatedetails_spouse"]);
                    objPTaxIrishRentalIncome.localauthorityreferencenumber_spouse = GlobalFunction.SetString(objDataReader["localauthorityreferencenumber_spouse"]);
                    objPTaxIrishRentalIncome.uniqueidnumber_spouse = GlobalFunction.SetString(objDataReader["uniqueidnumber_spouse"]);
                    // These two interest amounts end in sf and sp. They are read and written under
                    // those exact column names.
                    objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimedsf = GlobalFunction.SetDoubleValue(objDataReader["previousyearsrelevantinterestclaimedsf"].ToString());
                    objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimedsp = GlobalFunction.SetDoubleValue(objDataReader["previousyearsrelevantinterestclaimedsp"].ToString());
                    // s97Confirmation and the collection-agent and tenant-withheld flags are text
                    // read through SetString. The blank and rollover saves reset each of them to
                    // an empty string.
                    objPTaxIrishRentalIncome.s97Confirmation = GlobalFunction.SetString(objDataReader["s97Confirmation"]);
                    objPTaxIrishRentalIncome.formcompbycollagent = GlobalFunction.SetString(objDataReader["formcompbycollagent"]);
                    objPTaxIrishRentalIncome.taxwithheldbytenant = GlobalFunction.SetString(objDataReader["taxwithheldbytenant"]);
                    objPTaxIrishRentalIncome.formcompbycollagentspouse = GlobalFunction.SetString(objDataReader["formcompbycollagentspouse"]);
                    objPTaxIrishRentalIncome.taxwithheldbytenantspouse = GlobalFunction.SetString(objDataReader["taxwithheldbytenantspouse"]);
                    // grosspaynlwt and deductionamountnlwt are single columns with no self or
                    // spouse counterpart. They are read and saved as doubles.
                    objPTaxIrishRentalIncome.grosspaynlwt = GlobalFunction.SetDoubleValue(objDataReader["grosspaynlwt"].ToString());
                    objPTaxIrishRentalIncome.deductionamountnlwt = GlobalFunction.SetDoubleValue(objDataReader["deductionamountnlwt"].ToString());
                    // Each person has three residential premises text slots, with suffixes none, 2
                    // and 3. They are separate columns, not a list, so a fourth would need a new
                    // column in the table and in every statement.
                    objPTaxIrishRentalIncome.residentialPremisesSelf = GlobalFunction.SetString(objDataReader["residentialPremisesSelf"]);
                    objPTaxIrishRentalIncome.residentialPremisesSpouse = GlobalFunction.SetString(objDataReader["residentialPremisesSpouse"]);
                    objPTaxIrishRentalIncome.residentialPremisesSelf2 = GlobalFunction.SetString(objDataReader["residentialPremisesSelf2"]);
                    objPTaxIrishRentalIncome.residentialPremisesSpouse2 = GlobalFunction.SetString(objDataReader["residentialPremisesSpouse2"]);
                    objPTaxIrishRentalIncome.residentialPremisesSelf3 = GlobalFunction.SetString(objDataReader["residentialPremisesSelf3"]);
                    objPTaxIrishRentalIncome.residentialPremisesSpouse3 = GlobalFunction.SetString(objDataReader["residentialPremisesSpouse3"]);
                    // The LPT property ids are text, one per person, read through SetString like
                    // the premises slots.
                    objPTaxIrishRentalIncome.lptPropertyIdSelf = GlobalFunction.SetString(objDataReader["lptPropertyIdSelf"]);
                    objPTaxIrishRentalIncome.lptPropertyIdSpouse = GlobalFunction.SetString(objDataReader["lptPropertyIdSpouse"]);
                    // netRentalIncomeSelf is a separate column from netrentself,
                    // Residential_netrentself and nettotalrentself. All of them are read and saved
                    // independently, and nothing here keeps them in step.
                    objPTaxIrishRentalIncome.netRentalIncomeSelf = GlobalFunction.SetDoubleValue(objDataReader["netRentalIncomeSelf"].ToString());
                    objPTaxIrishRentalIncome.netRentalIncomeSpouse = GlobalFunction.SetDoubleValue(objDataReader["netRentalIncomeSpouse"].ToString());
                    // Ownership percentages are stored as doubles as read. No range check is made,
                    // so a value outside 0 to 100 passes through unchanged.
                    objPTaxIrishRentalIncome.ownershipPercentageSelf = GlobalFunction.SetDoubleValue(objDataReader["ownershipPercentageSelf"].ToString());
                    objPTaxIrishRentalIncome.ownershipPercentageSpouse = GlobalFunction.SetDoubleValue(objDataReader["ownershipPercentageSpouse"].ToString());
                    objPTaxIrishRentalIncome.availableReliefSelf = GlobalFunction.SetDoubleValue(objDataReader["availableReliefSelf"].ToString());
                    objPTaxIrishRentalIncome.availableReliefSpouse = GlobalFunction.SetDoubleValue(objDataReader["availableReliefSpouse"].ToString());
                    // availableRelief and cappedRelief are read side by side. Nothing in this
                    // method compares them or enforces that the capped value is the smaller.
                    objPTaxIrishRentalIncome.cappedReliefSelf = GlobalFunction.SetDoubleValue(objDataReader["cappedReliefSelf"].ToString());
                    objPTaxIrishRentalIncome.cappedReliefSpouse = GlobalFunction.SetDoubleValue(objDataReader["cappedReliefSpouse"].ToString());
                    // The farmland flags call ToString first and pass the resulting string to
                    // SetString. So unlike the object-argument SetString calls above, the helper
                    // never sees DBNull.Value here, only an empty string.
                    objPTaxIrishRentalIncome.farmland7yearslessself = GlobalFunction.SetString(objDataReader["farmland7yearslessself"].ToString());
                    objPTaxIrishRentalIncome.farmland7yearslessspouse = GlobalFunction.SetString(objDataReader["farmland7yearslessspouse"].ToString());
                    objPTaxIrishRentalIncome.farmlandsurvivorself = GlobalFunction.SetString(objDataReader["farmlandsurvivorself"].ToString()); 
                    objPTaxIrishRentalIncome.farmlandsurvivorspouse = GlobalFunction.SetString(objDataReader["farmlandsurvivorspouse"].ToString());
                    objPTaxIrishRentalIncome.farmlandinheritanceorgiftself = GlobalFunction.SetString(objDataReader["farmlandinheritanceorgiftself"].ToString());
                    objPTaxIrishRentalIncome.farmlandinheritanceorgiftspouse = GlobalFunction.SetString(objDataReader["farmlandinheritanceorgiftspouse"].ToString()); 
                }
                // The reader is closed before the connection because, without multiple active
                // result sets, an open reader ties up its connection. The finally block repeats
                // these calls, and closing or disposing these ADO.NET objects a second time does
                // not throw.
                objDataReader.Close();
                objConn.Close();
                objcmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                // This block runs on both success and failure. The null checks cover failures that
                // happen before an object was assigned, such as a malformed connection string
                // throwing in the SqlConnection constructor, which leaves objConn null.
                if (objDataReader != null) objDataReader.Close();
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }

            // Every path reaches this return, because the catch does not rethrow. The caller
            // cannot tell a failed read from a client and year with no row.
            return objPTaxIrishRentalIncome;
        }

        /// <summary>
        /// Performs the same column-by-column copy as FetchIrishRentalIncomeRecord, but filters on
        /// LastYrPTaxYearID. The returned object's PTaxYearID is that earlier year's id, read from
        /// the row. So saving it through SaveIrishRentalIncomeRecords without first changing
        /// PTaxYearID updates the earlier year's row, not the current one. When no earlier row
        /// exists, the object keeps its InitDatabaseField values.
        /// </summary>
        public PT_BusinessLayer.clsPTaxIrishRentalIncome FetchPrevYearRecord(int ClientID, int LastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;
            SqlDataReader objDataReader = null;
            // A fresh object is created on each call, so the caller owns the result and repeated
            // calls do not share fields.
            PT_BusinessLayer.clsPTaxIrishRentalIncome objPTaxIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            objPTaxIrishRentalIncome.InitDatabaseField();
            try
            {
                // Only the year key differs from the current-year query. The same ClientID value
                // is used to look up the earlier year.
                string strQry = "Select * From PTaxIrishRentalIncome Where ClientID = " + ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + LastYrPTaxYearID.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);
                objDataReader = objcmd.ExecuteReader();
                // An absent previous-year row is not an error. The copy is skipped and the
                // initialised object is returned, so a caller cannot tell an absent row from one
                // whose values happen to match the initial ones.
                if (objDataReader.Read())
                {
                    // This copy list mirrors FetchIrishRentalIncomeRecord field for field. A
                    // column added to the table and to one fetch needs the same line in the other,
                    // or the two methods will return different field sets.
                    objPTaxIrishRentalIncome.ClientID = GlobalFunction.SetIntegerValue(objDataReader["ClientID"].ToString());
                    objPTaxIrishRentalIncome.PTaxYearID = GlobalFunction.SetIntegerValue(objDataReader["PTaxYearID"].ToString());
                    // The returned object holds last year's text for these fields unchanged.
                    // Nothing in this method resets them for a new year; only the rollover and
                    // blank saves write fixed values.
                    objPTaxIrishRentalIncome.claimpropertyself = objDataReader["claimpropertyself"].ToString();
                    objPTaxIrishRentalIncome.claimpropertyspouse = objDataReader["claimpropertyspouse"].ToString();
                    objPTaxIrishRentalIncome.properties = GlobalFunction.SetDoubleValue(objDataReader["properties"].ToString());
                    objPTaxIrishRentalIncome.propertiesspouse = GlobalFunction.SetDoubleValue(objDataReader["propertiesspouse"].ToString());
                    // capitalselfA and capitalselfB are two of the three inputs that
                    // SaveIrishRentalIncomeRecordsBlankForRollOver combines with
                    // capallthisyearself. An object from this fetch carries all three.
                    objPTaxIrishRentalIncome.capitalselfA = GlobalFunction.SetDoubleValue(objDataReader["capitalselfA"].ToString());
                    objPTaxIrishRentalIncome.capitalselfB = GlobalFunction.SetDoubleValue(objDataReader["capitalselfB"].ToString());
                    objPTaxIrishRentalIncome.capitalspouseA = GlobalFunction.SetDoubleValue(objDataReader["capitalspouseA"].ToString());
                    objPTaxIrishRentalIncome.capitalspouseB = GlobalFunction.SetDoubleValue(objDataReader["capitalspouseB"].ToString());
                    // capallthisyearself and capallthisyearspouse are the amounts the rollover
                    // subtracts from A plus B. A NULL here reaches SetDoubleValue as an empty
                    // string, so the helper's handling of empty text decides what is subtracted.
                    objPTaxIrishRentalIncome.capallthisyearself = GlobalFunction.SetDoubleValue(objDataReader["capallthisyearself"].ToString());
                    objPTaxIrishRentalIncome.capallthisyearspouse = GlobalFunction.SetDoubleValue(objDataReader["capallthisyearspouse"].ToString());
                    objPTaxIrishRentalIncome.sectionnorestrictionself = GlobalFunction.SetDoubleValue(objDataReader["sectionnorestrictionself"].ToString());
                    objPTaxIrishRentalIncome.sectionnorestrictionspouse = GlobalFunction.SetDoubleValue(objDataReader["sectionnorestrictionspouse"].ToString());
                    objPTaxIrishRentalIncome.sectionrestrictionself = GlobalFunction.SetDoubleValue(objDataReader["sectionrestrictionself"].ToString());
                    objPTaxIrishRentalIncome.sectionrestrictionspouse = GlobalFunction.SetDoubleValue(objDataReader["sectionrestrictionspouse"].ToString());
                    objPTaxIrishRentalIncome.restenanciesactself = objDataReader["restenanciesactself"].ToString();
                    objPTaxIrishRentalIncome.restenanciesactspouse = objDataReader["restenanciesactspouse"].ToString();
                    objPTaxIrishRentalIncome.repairsexpensesself = GlobalFunction.SetDoubleValue(objDataReader["repairsexpensesself"].ToString());
                    objPTaxIrishRentalIncome.repairsexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["repairsexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.rentself = GlobalFunction.SetDoubleValue(objDataReader["rentself"].ToString());
                    objPTaxIrishRentalIncome.rentspouse = GlobalFunction.SetDoubleValue(objDataReader["rentspouse"].ToString());
                    objPTaxIrishRentalIncome.netrentself = GlobalFunction.SetDoubleValue(objDataReader["netrentself"].ToString());
                    objPTaxIrishRentalIncome.netrentspouse = GlobalFunction.SetDoubleValue(objDataReader["netrentspouse"].ToString());
                    objPTaxIrishRentalIncome.noacreage = GlobalFunction.SetDoubleValue(objDataReader["noacreage"].ToString());
                    objPTaxIrishRentalIncome.noaceragespouse = GlobalFunction.SetDoubleValue(objDataReader["noaceragespouse"].ToString());
                    objPTaxIrishRentalIncome.otherexpensesself = GlobalFunction.SetDoubleValue(objDataReader["otherexpensesself"].ToString());
                    objPTaxIrishRentalIncome.otherexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["otherexpensesspouse"].ToString());
                    // lossself and lossspouse are copied as they stand. The rollover method writes
                    // 0 for both, so that path does not carry a previous-year loss into the new
                    // row.
                    objPTaxIrishRentalIncome.lossself = GlobalFunction.SetDoubleValue(objDataReader["lossself"].ToString());
                    objPTaxIrishRentalIncome.lossspouse = GlobalFunction.SetDoubleValue(objDataReader["lossspouse"].ToString());
                    objPTaxIrishRentalIncome.rentaroomself = objDataReader["rentaroomself"].ToString();
                    objPTaxIrishRentalIncome.rentaroomspouse = objDataReader["rentaroomspouse"].ToString();
                    objPTaxIrishRentalIncome.interestexpensesself = GlobalFunction.SetDoubleValue(objDataReader["interestexpensesself"].ToString());
                    objPTaxIrishRentalIncome.interestexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["interestexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.farmretschemeself = GlobalFunction.SetDoubleValue(objDataReader["farmretschemeself"].ToString());
                    objPTaxIrishRentalIncome.farmretschemespouse = GlobalFunction.SetDoubleValue(objDataReader["farmretschemespouse"].ToString());
                    objPTaxIrishRentalIncome.amttaxwithheldself = GlobalFunction.SetDoubleValue(objDataReader["amttaxwithheldself"].ToString());
                    objPTaxIrishRentalIncome.amttaxwithheldspouse = GlobalFunction.SetDoubleValue(objDataReader["amttaxwithheldspouse"].ToString());
                    objPTaxIrishRentalIncome.reliefexpensesself = GlobalFunction.SetDoubleValue(objDataReader["reliefexpensesself"].ToString());
                    objPTaxIrishRentalIncome.reliefexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["reliefexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.tenantppsnself = objDataReader["tenantppsnself"].ToString();
                    objPTaxIrishRentalIncome.tenantppsnspouse = objDataReader["tenantppsnspouse"].ToString();
                    // lossspecreliefself and lossspecreliefspouse are read here but cleared to 0
                    // by both the blank and the rollover saves.
                    objPTaxIrishRentalIncome.lossspecreliefself = GlobalFunction.SetDoubleValue(objDataReader["lossspecreliefself"].ToString());
                    objPTaxIrishRentalIncome.lossspecreliefspouse = GlobalFunction.SetDoubleValue(objDataReader["lossspecreliefspouse"].ToString());
                    objPTaxIrishRentalIncome.norestrictionotherspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["norestrictionotherspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.norestrictionotherspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["norestrictionotherspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.norestrictionspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["norestrictionspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.norestrictionspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["norestrictionspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.restrictionotherspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["restrictionotherspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.restrictionotherspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["restrictionotherspecreliefcapspouse"].ToString());
                    objPTaxIrishRentalIncome.restrictionspecreliefcapself = GlobalFunction.SetDoubleValue(objDataReader["restrictionspecreliefcapself"].ToString());
                    objPTaxIrishRentalIncome.restrictionspecreliefcapspouse = GlobalFunction.SetDoubleValue(objDataReader["restrictionspecreliefcapspouse"].ToString());
                    // The B special-relief pairs are read so that the rollover method can add each
                    // B amount to its matching A amount. Without these lines, the rollover would
                    // see only the initial values for B.
                    objPTaxIrishRentalIncome.otherspecreliefcapselfB = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapselfB"].ToString());
                    objPTaxIrishRentalIncome.otherspecreliefcapspouseB = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapspouseB"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapselfB = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapselfB"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapspouseB = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapspouseB"].ToString());
                    // The A special-relief amounts are the other half of those sums. After the
                    // rollover, only A holds a value and B is 0.
                    objPTaxIrishRentalIncome.otherspecreliefcapselfA = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapselfA"].ToString());
                    objPTaxIrishRentalIncome.otherspecreliefcapspouseA = GlobalFunction.SetDoubleValue(objDataReader["otherspecreliefcapspouseA"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapselfA = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapselfA"].ToString());
                    objPTaxIrishRentalIncome.specreliefcapspouseA = GlobalFunction.SetDoubleValue(objDataReader["specreliefcapspouseA"].ToString());

                    // The blank lines in this copy only group fields. Every field from
                    // livingCitySelf to the farmland flags is read with the same helper as in
                    // FetchIrishRentalIncomeRecord.
                    objPTaxIrishRentalIncome.livingCitySelf = GlobalFunction.SetDoubleValue(objDataReader["livingCitySelf"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpouse = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpouse"].ToString());
                    objPTaxIrishRentalIncome.amountSpecReliefCap = GlobalFunction.SetDoubleValue(objDataReader["amountSpecReliefCap"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpecReliefCap = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpecReliefCap"].ToString());
                    // The address and detail texts for the qualifying premises come through
                    // SetString with the raw column object, exactly as in the current-year fetch.
                    objPTaxIrishRentalIncome.qualPremisesAddress = GlobalFunction.SetString(objDataReader["qualPremisesAddress"]);
                    objPTaxIrishRentalIncome.aggQualExpendDetail = GlobalFunction.SetString(objDataReader["aggQualExpendDetail"]);
                    objPTaxIrishRentalIncome.serviceDescription = GlobalFunction.SetIntegerValue(objDataReader["serviceDescription"]);
                    objPTaxIrishRentalIncome.marketValuePrior = GlobalFunction.SetDoubleValue(objDataReader["marketValuePrior"].ToString());
                    objPTaxIrishRentalIncome.otherSpecReliefCap = GlobalFunction.SetDoubleValue(objDataReader["otherSpecReliefCap"].ToString());
                    objPTaxIrishRentalIncome.amountSpecReliefCap_spouse = GlobalFunction.SetDoubleValue(objDataReader["amountSpecReliefCap_spouse"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpecReliefCap_spouse = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpecReliefCap_spouse"].ToString());
                    objPTaxIrishRentalIncome.qualPremisesAddress_spouse = GlobalFunction.SetString(objDataReader["qualPremisesAddress_spouse"]);
                    objPTaxIrishRentalIncome.aggQualExpendDetail_spouse = GlobalFunction.SetString(objDataReader["aggQualExpendDetail_spouse"]);
                    objPTaxIrishRentalIncome.serviceDescription_spouse = GlobalFunction.SetIntegerValue(objDataReader["serviceDescription_spouse"]);
                    objPTaxIrishRentalIncome.marketValuePrior_spouse = GlobalFunction.SetDoubleValue(objDataReader["marketValuePrior_spouse"].ToString());
                    objPTaxIrishRentalIncome.otherSpecReliefCap_spouse = GlobalFunction.SetDoubleValue(objDataReader["otherSpecReliefCap_spouse"].ToString());

                    // The Residential_ set is read in full for the earlier year. The rollover
                    // writes all of it as 0 or an empty string, and the blank save keeps whatever
                    // the passed object holds.
                    objPTaxIrishRentalIncome.Residential_restenanciesactself = GlobalFunction.SetString(objDataReader["Residential_restenanciesactself"]);
                    objPTaxIrishRentalIncome.Residential_restenanciesactspouse = GlobalFunction.SetString(objDataReader["Residential_restenanciesactspouse"]);
                    objPTaxIrishRentalIncome.Residential_rentself = GlobalFunction.SetDoubleValue(objDataReader["Residential_rentself"].ToString());
                    objPTaxIrishRentalIncome.Residential_rentspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_rentspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_netrentself = GlobalFunction.SetDoubleValue(objDataReader["Residential_netrentself"].ToString());
                    objPTaxIrishRentalIncome.Residential_netrentspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_netrentspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_repairsexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_repairsexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_repairsexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_repairsexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_interestexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_interestexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_interestexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_interestexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_reliefexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_reliefexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_reliefexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_reliefexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_otherexpensesself = GlobalFunction.SetDoubleValue(objDataReader["Residential_otherexpensesself"].ToString());
                    objPTaxIrishRentalIncome.Residential_otherexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_otherexpensesspouse"].ToString());
                    objPTaxIrishRentalIncome.Residential_properties = GlobalFunction.SetDoubleValue(objDataReader["Residential_properties"].ToString());
                    objPTaxIrishRentalIncome.Residential_propertiesspouse = GlobalFunction.SetDoubleValue(objDataReader["Residential_propertiesspouse"].ToString());
                    // The aviation amounts and nettotalrent pair are read for the earlier year.
                    // The rollover writes them as 0.
                    objPTaxIrishRentalIncome.aviationservicesfacilityself = GlobalFunction.SetDoubleValue(objDataReader["aviationservicesfacilityself"].ToString());
                    objPTaxIrishRentalIncome.aviationservicesfacilityspouse = GlobalFunction.SetDoubleValue(objDataReader["aviationservicesfacilityspouse"].ToString());
                    objPTaxIrishRentalIncome.nettotalrentself = GlobalFunction.SetDoubleValue(objDataReader["nettotalrentself"].ToString());
                    objPTaxIrishRentalIncome.nettotalrentspouse = GlobalFunction.SetDoubleValue(objDataReader["nettotalrentspouse"].ToString());

                    objPTaxIrishRentalIncome.aviationservicefacilitiescapallow = GlobalFunction.SetDoubleValue(objDataReader["aviationservicefacilitiescapallow"].ToString());
                    objPTaxIrishRentalIncome.aggamountspeccapital = GlobalFunction.SetDoubleValue(objDataReader["aggamountspeccapital"].ToString());
                    // addressbuildingstruc and its spouse copy are read through ToString here,
                    // matching the current-year fetch.
                    objPTaxIrishRentalIncome.addressbuildingstruc = objDataReader["addressbuildingstruc"].ToString();
                    objPTaxIrishRentalIncome.aviationservicefacilitiescapallow_spouse = GlobalFunction.SetDoubleValue(objDataReader["aviationservicefacilitiescapallow_spouse"].ToString());
                    objPTaxIrishRentalIncome.aggamountspeccapital_spouse = GlobalFunction.SetDoubleValue(objDataReader["aggamountspeccapital_spouse"].ToString());
                    objPTaxIrishRentalIncome.addressbuildingstruc_spouse = objDataReader["addressbuildingstruc_spouse"].ToString();

                    // livingcitycap and its address, detail and reference texts are cleared by
                    // both the blank and rollover saves, so a value read here only reaches a new
                    // row if the caller saves through SaveIrishRentalIncomeRecords.
                    objPTaxIrishRentalIncome.livingcitycap = GlobalFunction.SetDoubleValue(objDataReader["livingcitycap"].ToString());
                    objPTaxIrishRentalIncome.premisesaddress = GlobalFunction.SetString(objDataReader["premisesaddress"]);
                    objPTaxIrishRentalIncome.aggregatedetails = GlobalFunction.SetString(objDataReader["aggregatedetails"]);
                    objPTaxIrishRentalIncome.localauthorityreferencenumber = GlobalFunction.SetString(objDataReader["localauthorityreferencenumber"]);
                    objPTaxIrishRentalIncome.uniqueidnumber = GlobalFunction.SetString(objDataReader["uniqueidnumber"]);
                    objPTaxIrishRentalIncome.livingCitySelfAdditional = GlobalFunction.SetDoubleValue(objDataReader["livingCitySelfAdditional"].ToString());
                    objPTaxIrishRentalIncome.livingCitySpouseAdditional = GlobalFunction.SetDoubleValue(objDataReader["livingCitySpouseAdditional"].ToString());

                    objPTaxIrishRentalIncome.preletexpensesself = GlobalFunction.SetDoubleValue(objDataReader["preletexpensesself"].ToString());
                    objPTaxIrishRentalIncome.preletexpensesspouse = GlobalFunction.SetDoubleValue(objDataReader["preletexpensesspouse"].ToString());

                    objPTaxIrishRentalIncome.livingcitycap_spouse = GlobalFunction.SetDoubleValue(objDataReader["livingcitycap_spouse"].ToString());
                    objPTaxIrishRentalIncome.premisesaddress_spouse = GlobalFunction.SetString(objDataReader["premisesaddress_spouse"]);
                    objPTaxIrishRentalIncome.aggregatedetails_spouse = GlobalFunction.SetString(objDataReader["aggregatedetails_spouse"]);
                    objPTaxIrishRentalIncome.localauthorityreferencenumber_spouse = GlobalFunction.SetString(objDataReader["localauthorityreferencenumber_spouse"]);
                    objPTaxIrishRentalIncome.uniqueidnumber_spouse = GlobalFunction.SetString(objDataReader["uniqueidnumber_spouse"]);
                    // The sf and sp interest amounts of the earlier year are returned as stored.
                    // Both blank writers put 0 in these columns.
                    objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimedsf = GlobalFunction.SetDoubleValue(objDataReader["previousyearsrelevantinterestclaimedsf"].ToString());
                    objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimedsp = GlobalFunction.SetDoubleValue(objDataReader["previousyearsrelevantinterestclaimedsp"].ToString());
                    objPTaxIrishRentalIncome.s97Confirmation = GlobalFunction.SetString(objDataReader["s97Confirmation"]);
                    objPTaxIrishRentalIncome.formcompbycollagent = GlobalFunction.SetString(objDataReader["formcompbycollagent"]);
                    objPTaxIrishRentalIncome.taxwithheldbytenant = GlobalFunction.SetString(objDataReader["taxwithheldbytenant"]);
                    objPTaxIrishRentalIncome.formcompbycollagentspouse = GlobalFunction.SetString(objDataReader["formcompbycollagentspouse"]);
                    objPTaxIrishRentalIncome.taxwithheldbytenantspouse = GlobalFunction.SetString(objDataReader["taxwithheldbytenantspouse"]);
                    objPTaxIrishRentalIncome.grosspaynlwt = GlobalFunction.SetDoubleValue(objDataReader["grosspaynlwt"].ToString());
                    objPTaxIrishRentalIncome.deductionamountnlwt = GlobalFunction.SetDoubleValue(objDataReader["deductionamountnlwt"].ToString());
                    // The three premises slots per person are copied as text. The rollover update
                    // does not include these columns, so an existing new-year row keeps its own
                    // values for them after a rollover.
                    objPTaxIrishRentalIncome.residentialPremisesSelf = GlobalFunction.SetString(objDataReader["residentialPremisesSelf"]);
                    objPTaxIrishRentalIncome.residentialPremisesSpouse = GlobalFunction.SetString(objDataReader["residentialPremisesSpouse"]);
                    objPTaxIrishRentalIncome.residentialPremisesSelf2 = GlobalFunction.SetString(objDataReader["residentialPremisesSelf2"]);
                    objPTaxIrishRentalIncome.residentialPremisesSpouse2 = GlobalFunction.SetString(objDataReader["residentialPremisesSpouse2"]);
                    objPTaxIrishRentalIncome.residentialPremisesSelf3 = GlobalFunction.SetString(objDataReader["residentialPremisesSelf3"]);
                    objPTaxIrishRentalIncome.residentialPremisesSpouse3 = GlobalFunction.SetString(objDataReader["residentialPremisesSpouse3"]);
                    objPTaxIrishRentalIncome.lptPropertyIdSelf = GlobalFunction.SetString(objDataReader["lptPropertyIdSelf"]);
                    objPTaxIrishRentalIncome.lptPropertyIdSpouse = GlobalFunction.SetString(objDataReader["lptPropertyIdSpouse"]);
                    // netRentalIncome, ownership and relief amounts come after the premises texts.
                    // They are also outside the rollover statements, so only
                    // SaveIrishRentalIncomeRecords and the blank save write them.
                    objPTaxIrishRentalIncome.netRentalIncomeSelf = GlobalFunction.SetDoubleValue(objDataReader["netRentalIncomeSelf"].ToString());
                    objPTaxIrishRentalIncome.netRentalIncomeSpouse = GlobalFunction.SetDoubleValue(objDataReader["netRentalIncomeSpouse"].ToString());
                    objPTaxIrishRentalIncome.ownershipPercentageSelf = GlobalFunction.SetDoubleValue(objDataReader["ownershipPercentageSelf"].ToString());
                    objPTaxIrishRentalIncome.ownershipPercentageSpouse = GlobalFunction.SetDoubleValue(objDataReader["ownershipPercentageSpouse"].ToString());
                    objPTaxIrishRentalIncome.availableReliefSelf = GlobalFunction.SetDoubleValue(objDataReader["availableReliefSelf"].ToString());
                    objPTaxIrishRentalIncome.availableReliefSpouse = GlobalFunction.SetDoubleValue(objDataReader["availableReliefSpouse"].ToString());
                    objPTaxIrishRentalIncome.cappedReliefSelf = GlobalFunction.SetDoubleValue(objDataReader["cappedReliefSelf"].ToString());
                    objPTaxIrishRentalIncome.cappedReliefSpouse = GlobalFunction.SetDoubleValue(objDataReader["cappedReliefSpouse"].ToString());
                    // The farmland flags are the last fields copied. A column appended to the
                    // table after them would need a line here and in the current-year fetch.
                    objPTaxIrishRentalIncome.farmland7yearslessself = GlobalFunction.SetString(objDataReader["farmland7yearslessself"].ToString());
                    objPTaxIrishRentalIncome.farmland7yearslessspouse = GlobalFunction.SetString(objDataReader["farmland7yearslessspouse"].ToString());
                    objPTaxIrishRentalIncome.farmlandsurvivorself = GlobalFunction.SetString(objDataReader["farmlandsurvivorself"].ToString());
                    objPTaxIrishRentalIncome.farmlandsurvivorspouse = GlobalFunction.SetString(objDataReader["farmlandsurvivorspouse"].ToString());
                    objPTaxIrishRentalIncome.farmlandinheritanceorgiftself = GlobalFunction.SetString(objDataReader["farmlandinheritanceorgiftself"].ToString());
                    objPTaxIrishRentalIncome.farmlandinheritanceorgiftspouse = GlobalFunction.SetString(objDataReader["farmlandinheritanceorgiftspouse"].ToString());
                }
                // The same close sequence as in the current-year fetch runs here, and it is
                // repeated in the finally block.
                objDataReader.Close();
                objConn.Close();
                objcmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) objDataReader.Close();
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }

            // As with the current-year fetch, failures are hidden from the caller and the object
            // is returned in whatever state the copy reached.
            return objPTaxIrishRentalIncome;
        }

        /// <summary>
        /// Writes every field of the object to PTaxIrishRentalIncome. If a row with its ClientID
        /// and PTaxYearID exists it is updated; otherwise one is inserted. After the write
        /// completes, the calculation refresh status for that client and year is set to "Yes".
        /// IsBlankData is then called outside the try block, so it runs even when the write failed,
        /// and it removes the row if every non-key value looks empty.
        /// </summary>
        public void SaveIrishRentalIncomeRecords(PT_BusinessLayer.clsPTaxIrishRentalIncome _objPTaxIrishRentalIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;
            // The reader is used only for the count query. It is declared here so the finally
            // block can close it if the count fails part way.
            SqlDataReader objDataReader = null;

            try
            {
                int iRecordCount = 0;
                string strQry = "";
                // count(*) always returns exactly one row, so Read succeeds whenever the query
                // runs. A count of 0 selects the INSERT branch. Any positive count selects UPDATE,
                // and with 2 duplicates that UPDATE would change both rows.
                strQry = "Select count(*) as RECCOUNT  From PTaxIrishRentalIncome Where ClientID = " + _objPTaxIrishRentalIncome.ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + _objPTaxIrishRentalIncome.PTaxYearID.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);
                objDataReader = objcmd.ExecuteReader();
                if (objDataReader.Read())
                {
                    // RECCOUNT is read as text and converted with SetIntegerValue, the same way
                    // the fetch methods read their integer keys.
                    iRecordCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same command is given new text. The
                // connection is closed here and reopened through objcmd.Connection just before the
                // write.
                objDataReader.Close();
                objConn.Close();

                // Both branches build statements that use the same parameter names. The single
                // block of Add calls after the branch therefore serves either statement.
                if (iRecordCount > 0)
                {
                    // The SET list names every column except the two keys, which appear only in
                    // the WHERE clause. Each @name used here must also be added as a parameter
                    // below, or SQL Server rejects the statement for an undeclared variable.
                    strQry = "Update PTaxIrishRentalIncome Set claimpropertyself=@claimpropertyself, claimpropertyspouse=@claimpropertyspouse, properties=@properties, propertiesspouse=@propertiesspouse, ";
                    strQry = strQry + "capitalselfA=@capitalselfA, capitalselfB=@capitalselfB, capitalspouseA=@capitalspouseA, capitalspouseB=@capitalspouseB, capallthisyearself=@capallthisyearself, capallthisyearspouse=@capallthisyearspouse, sectionnorestrictionself=@sectionnorestrictionself, ";
                    strQry = strQry + "sectionnorestrictionspouse=@sectionnorestrictionspouse, sectionrestrictionself=@sectionrestrictionself, sectionrestrictionspouse=@sectionrestrictionspouse, restenanciesactself=@restenanciesactself, restenanciesactspouse=@restenanciesactspouse, ";
                    strQry = strQry + "repairsexpensesself=@repairsexpensesself,repairsexpensesspouse=@repairsexpensesspouse,rentself=@rentself,rentspouse=@rentspouse,netrentself=@netrentself,netrentspouse=@netrentspouse,noacreage=@noacreage,noaceragespouse=@noaceragespouse,otherexpensesself=@otherexpensesself,otherexpensesspouse=@otherexpensesspouse, ";
                    strQry = strQry + "lossself=@lossself,lossspouse=@lossspouse,rentaroomself=@rentaroomself,rentaroomspouse=@rentaroomspouse,interestexpensesself=@interestexpensesself,interestexpensesspouse=@interestexpensesspouse,farmretschemeself=@farmretschemeself,farmretschemespouse=@farmretschemespouse, ";
                    strQry = strQry + "amttaxwithheldself=@amttaxwithheldself, amttaxwithheldspouse=@amttaxwithheldspouse, tenantppsnself=@tenantppsnself,reliefexpensesself=@reliefexpensesself, reliefexpensesspouse=@reliefexpensesspouse, tenantppsnspouse=@tenantppsnspouse,lossspecreliefself=@lossspecreliefself,lossspecreliefspouse=@lossspecreliefspouse,norestrictionotherspecreliefcapself=@norestrictionotherspecreliefcapself,";
                    strQry = strQry + "norestrictionotherspecreliefcapspouse=@norestrictionotherspecreliefcapspouse,norestrictionspecreliefcapself=@norestrictionspecreliefcapself,norestrictionspecreliefcapspouse=@norestrictionspecreliefcapspouse,restrictionotherspecreliefcapself=@restrictionotherspecreliefcapself,restrictionotherspecreliefcapspouse=@restrictionotherspecreliefcapspouse,restrictionspecreliefcapself=@restrictionspecreliefcapself,";
                    strQry = strQry + "restrictionspecreliefcapspouse=@restrictionspecreliefcapspouse,otherspecreliefcapselfB=@otherspecreliefcapselfB,otherspecreliefcapspouseB=@otherspecreliefcapspouseB,specreliefcapselfB=@specreliefcapselfB,specreliefcapspouseB=@specreliefcapspouseB,otherspecreliefcapselfA=@otherspecreliefcapselfA,otherspecreliefcapspouseA=@otherspecreliefcapspouseA,specreliefcapselfA=@specreliefcapselfA,specreliefcapspouseA=@specreliefcapspouseA , ";
                    // The text is built by joining pieces with +. Each piece must end with a
                    // comma, or the next must start with one, so that adjacent column assignments
                    // stay separated.
                    strQry = strQry + " livingCitySelf=@livingCitySelf , livingCitySpouse=@livingCitySpouse , amountSpecReliefCap =@amountSpecReliefCap , livingCitySpecReliefCap=@livingCitySpecReliefCap , qualPremisesAddress=@qualPremisesAddress , aggQualExpendDetail=@aggQualExpendDetail , serviceDescription=@serviceDescription , marketValuePrior=@marketValuePrior , otherSpecReliefCap =@otherSpecReliefCap , amountSpecReliefCap_spouse=@amountSpecReliefCap_spouse , livingCitySpecReliefCap_spouse=@livingCitySpecReliefCap_spouse , qualPremisesAddress_spouse=@qualPremisesAddress_spouse , aggQualExpendDetail_spouse=@aggQualExpendDetail_spouse , serviceDescription_spouse=@serviceDescription_spouse , marketValuePrior_spouse=@marketValuePrior_spouse , otherSpecReliefCap_spouse=@otherSpecReliefCap_spouse, ";
                    strQry = strQry + " Residential_restenanciesactself=@Residential_restenanciesactself, Residential_restenanciesactspouse=@Residential_restenanciesactspouse, Residential_rentself=@Residential_rentself, Residential_rentspouse=@Residential_rentspouse, Residential_netrentself=@Residential_netrentself, Residential_netrentspouse=@Residential_netrentspouse, Residential_repairsexpensesself = @Residential_repairsexpensesself, Residential_repairsexpensesspouse = @Residential_repairsexpensesspouse, Residential_interestexpensesself=@Residential_interestexpensesself, ";
                    strQry = strQry + " Residential_interestexpensesspouse=@Residential_interestexpensesspouse, Residential_reliefexpensesself=@Residential_reliefexpensesself, Residential_reliefexpensesspouse=@Residential_reliefexpensesspouse, Residential_otherexpensesself = @Residential_otherexpensesself,Residential_otherexpensesspouse = @Residential_otherexpensesspouse,Residential_properties = @Residential_properties,Residential_propertiesspouse = @Residential_propertiesspouse, aviationservicesfacilityself= @aviationservicesfacilityself, aviationservicesfacilityspouse = @aviationservicesfacilityspouse, ";
                    strQry = strQry + " nettotalrentself= @nettotalrentself, nettotalrentspouse = @nettotalrentspouse,aviationservicefacilitiescapallow = @aviationservicefacilitiescapallow, aggamountspeccapital = @aggamountspeccapital, addressbuildingstruc = @addressbuildingstruc, aviationservicefacilitiescapallow_spouse = @aviationservicefacilitiescapallow_spouse, aggamountspeccapital_spouse = @aggamountspeccapital_spouse, addressbuildingstruc_spouse = @addressbuildingstruc_spouse ,";
                    strQry = strQry + " livingcitycap=@livingcitycap , premisesaddress=@premisesaddress , aggregatedetails=@aggregatedetails , localauthorityreferencenumber=@localauthorityreferencenumber , uniqueidnumber=@uniqueidnumber , livingCitySelfAdditional=@livingCitySelfAdditional , livingCitySpouseAdditional=@livingCitySpouseAdditional , preletexpensesself=@preletexpensesself , preletexpensesspouse=@preletexpensesspouse , livingcitycap_spouse=@livingcitycap_spouse , premisesaddress_spouse=@premisesaddress_spouse , aggregatedetails_spouse=@aggregatedetails_spouse , localauthorityreferencenumber_spouse=@localauthorityreferencenumber_spouse , uniqueidnumber_spouse=@uniqueidnumber_spouse, previousyearsrelevantinterestclaimedsf=@previousyearsrelevantinterestclaimedsf,previousyearsrelevantinterestclaimedsp=@previousyearsrelevantinterestclaimedsp,s97Confirmation=@s97Confirmation , ";
                    strQry = strQry + " formcompbycollagent=@formcompbycollagent, taxwithheldbytenant=@taxwithheldbytenant , formcompbycollagentspouse=@formcompbycollagentspouse , taxwithheldbytenantspouse=@taxwithheldbytenantspouse ,grosspaynlwt=@grosspaynlwt,deductionamountnlwt=@deductionamountnlwt ,";
                    strQry = strQry + " residentialPremisesSelf = @residentialPremisesSelf,residentialPremisesSpouse=@residentialPremisesSpouse,";
                    strQry = strQry + " residentialPremisesSelf2=@residentialPremisesSelf2,residentialPremisesSpouse2=@residentialPremisesSpouse2,";
                    strQry = strQry + " residentialPremisesSelf3=@residentialPremisesSelf3,residentialPremisesSpouse3=@residentialPremisesSpouse3,";
                    strQry = strQry + " lptPropertyIdSelf=@lptPropertyIdSelf,lptPropertyIdSpouse=@lptPropertyIdSpouse,netRentalIncomeSelf=@netRentalIncomeSelf,";
                    strQry = strQry + " netRentalIncomeSpouse=@netRentalIncomeSpouse,ownershipPercentageSelf=@ownershipPercentageSelf,";
                    strQry = strQry + " ownershipPercentageSpouse=@ownershipPercentageSpouse,availableReliefSelf=@availableReliefSelf,";
                    strQry = strQry + " availableReliefSpouse=@availableReliefSpouse,cappedReliefSelf=@cappedReliefSelf,cappedReliefSpouse=@cappedReliefSpouse , ";
                    // This is the final SET item, so it carries no trailing comma. A new column
                    // appended after it needs a comma added at the end of this piece.
                    strQry = strQry + " farmland7yearslessself = @farmland7yearslessself,farmland7yearslessspouse = @farmland7yearslessspouse, farmlandsurvivorself = @farmlandsurvivorself, farmlandsurvivorspouse = @farmlandsurvivorspouse, farmlandinheritanceorgiftself = @farmlandinheritanceorgiftself, farmlandinheritanceorgiftspouse = @farmlandinheritanceorgiftspouse ";
                    // Matching on both keys limits the update to the client-year row that the
                    // count found.
                    strQry = strQry + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The insert's column list and its Values list are matched by position, not by
                    // name. The nth column receives the nth value, so a column added to one list
                    // must be added at the same place in the other.
                    strQry = "Insert into PTaxIrishRentalIncome (ClientID, PTaxYearID, claimpropertyself, claimpropertyspouse, properties, propertiesspouse, ";
                    strQry = strQry + "capitalselfA, capitalselfB, capitalspouseA, capitalspouseB, capallthisyearself, capallthisyearspouse, sectionnorestrictionself, ";
                    strQry = strQry + "sectionnorestrictionspouse, sectionrestrictionself, sectionrestrictionspouse, restenanciesactself, restenanciesactspouse, ";
                    strQry = strQry + "repairsexpensesself, repairsexpensesspouse, rentself, rentspouse, netrentself, netrentspouse, noacreage, noaceragespouse, otherexpensesself, otherexpensesspouse, ";
                    strQry = strQry + "lossself,lossspouse,rentaroomself,rentaroomspouse,interestexpensesself,interestexpensesspouse,farmretschemeself,farmretschemespouse, ";
                    strQry = strQry + "amttaxwithheldself, amttaxwithheldspouse,reliefexpensesself, reliefexpensesspouse, tenantppsnself, tenantppsnspouse,lossspecreliefself,lossspecreliefspouse,norestrictionotherspecreliefcapself,norestrictionotherspecreliefcapspouse,norestrictionspecreliefcapself,norestrictionspecreliefcapspouse,";
                    strQry = strQry + "restrictionotherspecreliefcapself,restrictionotherspecreliefcapspouse,restrictionspecreliefcapself,restrictionspecreliefcapspouse,otherspecreliefcapselfB,otherspecreliefcapspouseB,";
                    strQry = strQry + "specreliefcapselfB,specreliefcapspouseB,otherspecreliefcapselfA,otherspecreliefcapspouseA,specreliefcapselfA,specreliefcapspouseA , ";
                    strQry = strQry + " livingCitySelf , livingCitySpouse , amountSpecReliefCap  , livingCitySpecReliefCap , qualPremisesAddress , aggQualExpendDetail, serviceDescription , marketValuePrior , otherSpecReliefCap  , amountSpecReliefCap_spouse , livingCitySpecReliefCap_spouse , qualPremisesAddress_spouse , aggQualExpendDetail_spouse , serviceDescription_spouse , marketValuePrior_spouse , otherSpecReliefCap_spouse, ";
                    strQry = strQry + " Residential_restenanciesactself, Residential_restenanciesactspouse, Residential_rentself, Residential_rentspouse, Residential_netrentself, Residential_netrentspouse, Residential_repairsexpensesself, Residential_repairsexpensesspouse, Residential_interestexpensesself, Residential_interestexpensesspouse, Residential_reliefexpensesself, Residential_reliefexpensesspouse, ";
                    strQry = strQry + " Residential_otherexpensesself, Residential_otherexpensesspouse, Residential_properties, Residential_propertiesspouse, aviationservicesfacilityself, aviationservicesfacilityspouse, nettotalrentself,nettotalrentspouse, aviationservicefacilitiescapallow,aggamountspeccapital,addressbuildingstruc,aviationservicefacilitiescapallow_spouse,aggamountspeccapital_spouse, addressbuildingstruc_spouse,";
                    strQry = strQry + " livingcitycap , premisesaddress , aggregatedetails , localauthorityreferencenumber , uniqueidnumber , livingCitySelfAdditional , livingCitySpouseAdditional , preletexpensesself , preletexpensesspouse , livingcitycap_spouse , premisesaddress_spouse , aggregatedetails_spouse , localauthorityreferencenumber_spouse , uniqueidnumber_spouse, previousyearsrelevantinterestclaimedsf, previousyearsrelevantinterestclaimedsp, s97Confirmation ,";
                    strQry = strQry + " formcompbycollagent, taxwithheldbytenant , formcompbycollagentspouse , taxwithheldbytenantspouse ,grosspaynlwt,deductionamountnlwt, ";
                    strQry = strQry + " residentialPremisesSelf,residentialPremisesSpouse,residentialPremisesSelf2,residentialPremisesSpouse2 ,";
                    strQry = strQry + " residentialPremisesSelf3,residentialPremisesSpouse3,lptPropertyIdSelf,lptPropertyIdSpouse,";
                    strQry = strQry + " netRentalIncomeSelf,netRentalIncomeSpouse,ownershipPercentageSelf,ownershipPercentageSpouse,";
                    strQry = strQry + " availableReliefSelf,availableReliefSpouse,cappedReliefSelf,cappedReliefSpouse , ";
                    // This closing parenthesis ends the column list; the Values list below must
                    // hold the same number of entries in the same order.
                    strQry = strQry + " farmland7yearslessself, farmland7yearslessspouse, farmlandsurvivorself, farmlandsurvivorspouse, farmlandinheritanceorgiftself, farmlandinheritanceorgiftspouse ) ";

                    // ClientID and PTaxYearID are the first two values, matching the first two
                    // columns named above.
                    strQry = strQry + "Values(@ClientID,@PTaxYearID,@claimpropertyself,@claimpropertyspouse,@properties,@propertiesspouse, ";
                    strQry = strQry + "@capitalselfA, @capitalselfB, @capitalspouseA, @capitalspouseB, @capallthisyearself, @capallthisyearspouse, @sectionnorestrictionself, ";
                    strQry = strQry + "@sectionnorestrictionspouse, @sectionrestrictionself, @sectionrestrictionspouse, @restenanciesactself, @restenanciesactspouse, ";
                    strQry = strQry + "@repairsexpensesself, @repairsexpensesspouse, @rentself,@rentspouse,@netrentself,@netrentspouse,@noacreage,@noaceragespouse,@otherexpensesself,@otherexpensesspouse, ";
                    strQry = strQry + "@lossself, @lossspouse, @rentaroomself, @rentaroomspouse, @interestexpensesself, @interestexpensesspouse, @farmretschemeself, @farmretschemespouse, ";
                    strQry = strQry + "@amttaxwithheldself, @amttaxwithheldspouse, @reliefexpensesself, @reliefexpensesspouse, @tenantppsnself, @tenantppsnspouse,@lossspecreliefself,@lossspecreliefspouse,@norestrictionotherspecreliefcapself,@norestrictionotherspecreliefcapspouse,@norestrictionspecreliefcapself,@norestrictionspecreliefcapspouse,";
                    strQry = strQry + "@restrictionotherspecreliefcapself,@restrictionotherspecreliefcapspouse,@restrictionspecreliefcapself,@restrictionspecreliefcapspouse,@otherspecreliefcapselfB,@otherspecreliefcapspouseB,";
                    strQry = strQry + "@specreliefcapselfB,@specreliefcapspouseB,@otherspecreliefcapselfA,@otherspecreliefcapspouseA,@specreliefcapselfA,@specreliefcapspouseA , ";
                    strQry = strQry + " @livingCitySelf , @livingCitySpouse , @amountSpecReliefCap  , @livingCitySpecReliefCap , @qualPremisesAddress , @aggQualExpendDetail, @serviceDescription , @marketValuePrior , @otherSpecReliefCap  , @amountSpecReliefCap_spouse , @livingCitySpecReliefCap_spouse , @qualPremisesAddress_spouse , @aggQualExpendDetail_spouse , @serviceDescription_spouse , @marketValuePrior_spouse , @otherSpecReliefCap_spouse, ";
                    strQry = strQry + " @Residential_restenanciesactself, @Residential_restenanciesactspouse, @Residential_rentself, @Residential_rentspouse, @Residential_netrentself, @Residential_netrentspouse, @Residential_repairsexpensesself, @Residential_repairsexpensesspouse, @Residential_interestexpensesself, @Residential_interestexpensesspouse, @Residential_reliefexpensesself, @Residential_reliefexpensesspouse, ";
                    strQry = strQry + " @Residential_otherexpensesself, @Residential_otherexpensesspouse, @Residential_properties, @Residential_propertiesspouse, @aviationservicesfacilityself, @aviationservicesfacilityspouse, @nettotalrentself, @nettotalrentspouse, @aviationservicefacilitiescapallow,@aggamountspeccapital,@addressbuildingstruc,@aviationservicefacilitiescapallow_spouse, @aggamountspeccapital_spouse, @addressbuildingstruc_spouse ,";
                    strQry = strQry + " @livingcitycap , @premisesaddress , @aggregatedetails , @localauthorityreferencenumber , @uniqueidnumber , @livingCitySelfAdditional , @livingCitySpouseAdditional , @preletexpensesself , @preletexpensesspouse , @livingcitycap_spouse , @premisesaddress_spouse , @aggregatedetails_spouse , @localauthorityreferencenumber_spouse , @uniqueidnumber_spouse, @previousyearsrelevantinterestclaimedsf, @previousyearsrelevantinterestclaimedsp, @s97Confirmation , ";
                    strQry = strQry + " @formcompbycollagent, @taxwithheldbytenant , @formcompbycollagentspouse , @taxwithheldbytenantspouse ,@grosspaynlwt,@deductionamountnlwt ,";
                    strQry = strQry + " @residentialPremisesSelf,@residentialPremisesSpouse,@residentialPremisesSelf2,@residentialPremisesSpouse2, ";
                    strQry = strQry + " @residentialPremisesSelf3,@residentialPremisesSpouse3,@lptPropertyIdSelf,@lptPropertyIdSpouse,";
                    strQry = strQry + " @netRentalIncomeSelf,@netRentalIncomeSpouse,@ownershipPercentageSelf,@ownershipPercentageSpouse,";
                    strQry = strQry + " @availableReliefSelf,@availableReliefSpouse,@cappedReliefSelf,@cappedReliefSpouse ,";
                    strQry = strQry + " @farmland7yearslessself, @farmland7yearslessspouse, @farmlandsurvivorself, @farmlandsurvivorspouse, @farmlandinheritanceorgiftself, @farmlandinheritanceorgiftspouse ";
                    strQry = strQry + " ) SELECT @@IDENTITY AS ID ";
                }

                // objcmd still refers to objConn, which was closed after the count. Opening it
                // through the command reopens that same connection for the write.
                objcmd.Connection.Open();
                // Replacing CommandText keeps the same SqlCommand. The count query added no
                // parameters, so the Add calls below start from an empty collection and each name
                // is added once.
                objcmd.CommandText = strQry;

                //Bind the values here..
                CommonFunc.AddIntParameter(objcmd, "@ClientID", _objPTaxIrishRentalIncome.ClientID);
                // The keys are bound for both branches. The INSERT writes them as column values,
                // and the UPDATE uses them only in its WHERE clause.
                CommonFunc.AddIntParameter(objcmd, "@PTaxYearID", _objPTaxIrishRentalIncome.PTaxYearID);
                // The helper chosen for each field follows its type on the object: strings through
                // AddCharParameter, doubles through AddDblParameter and ints through
                // AddIntParameter. The fetch methods read the same fields back with SetString or
                // ToString, SetDoubleValue and SetIntegerValue.
                CommonFunc.AddCharParameter(objcmd, "@claimpropertyself", _objPTaxIrishRentalIncome.claimpropertyself);
                CommonFunc.AddCharParameter(objcmd, "@claimpropertyspouse", _objPTaxIrishRentalIncome.claimpropertyspouse);
                CommonFunc.AddDblParameter(objcmd, "@properties", _objPTaxIrishRentalIncome.properties);
                CommonFunc.AddDblParameter(objcmd, "@propertiesspouse", _objPTaxIrishRentalIncome.propertiesspouse);

                // The A and B capital amounts are saved exactly as they stand on the object. It is
                // SaveIrishRentalIncomeRecordsBlankForRollOver that combines A, B and
                // capallthisyear into a new A.
                CommonFunc.AddDblParameter(objcmd, "@capitalselfA", _objPTaxIrishRentalIncome.capitalselfA);
                CommonFunc.AddDblParameter(objcmd, "@capitalselfB", _objPTaxIrishRentalIncome.capitalselfB);
                CommonFunc.AddDblParameter(objcmd, "@capitalspouseA", _objPTaxIrishRentalIncome.capitalspouseA);
                CommonFunc.AddDblParameter(objcmd, "@capitalspouseB", _objPTaxIrishRentalIncome.capitalspouseB);
                CommonFunc.AddDblParameter(objcmd, "@capallthisyearself", _objPTaxIrishRentalIncome.capallthisyearself);
                CommonFunc.AddDblParameter(objcmd, "@capallthisyearspouse", _objPTaxIrishRentalIncome.capallthisyearspouse);
                CommonFunc.AddDblParameter(objcmd, "@sectionnorestrictionself", _objPTaxIrishRentalIncome.sectionnorestrictionself);
                CommonFunc.AddDblParameter(objcmd, "@sectionnorestrictionspouse", _objPTaxIrishRentalIncome.sectionnorestrictionspouse);
                CommonFunc.AddDblParameter(objcmd, "@sectionrestrictionself", _objPTaxIrishRentalIncome.sectionrestrictionself);
                CommonFunc.AddDblParameter(objcmd, "@sectionrestrictionspouse", _objPTaxIrishRentalIncome.sectionrestrictionspouse);
                // Text fields pass the object's strings through unchanged. A value of "No" or an
                // empty string here will make IsBlankData see the column as empty.
                CommonFunc.AddCharParameter(objcmd, "@restenanciesactself", _objPTaxIrishRentalIncome.restenanciesactself);
                CommonFunc.AddCharParameter(objcmd, "@restenanciesactspouse", _objPTaxIrishRentalIncome.restenanciesactspouse);
                CommonFunc.AddDblParameter(objcmd, "@repairsexpensesself", _objPTaxIrishRentalIncome.repairsexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@repairsexpensesspouse", _objPTaxIrishRentalIncome.repairsexpensesspouse);
                // Rent, net rent and the expense amounts are written as the object holds them.
                // This method does not compute net rent from rent and expenses.
                CommonFunc.AddDblParameter(objcmd, "@rentself", _objPTaxIrishRentalIncome.rentself);
                CommonFunc.AddDblParameter(objcmd, "@rentspouse", _objPTaxIrishRentalIncome.rentspouse);
                CommonFunc.AddDblParameter(objcmd, "@netrentself", _objPTaxIrishRentalIncome.netrentself);
                CommonFunc.AddDblParameter(objcmd, "@netrentspouse", _objPTaxIrishRentalIncome.netrentspouse);
                CommonFunc.AddDblParameter(objcmd, "@noacreage", _objPTaxIrishRentalIncome.noacreage);
                CommonFunc.AddDblParameter(objcmd, "@noaceragespouse", _objPTaxIrishRentalIncome.noaceragespouse);
                CommonFunc.AddDblParameter(objcmd, "@otherexpensesself", _objPTaxIrishRentalIncome.otherexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@otherexpensesspouse", _objPTaxIrishRentalIncome.otherexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@lossself", _objPTaxIrishRentalIncome.lossself);
                CommonFunc.AddDblParameter(objcmd, "@lossspouse", _objPTaxIrishRentalIncome.lossspouse);
                CommonFunc.AddCharParameter(objcmd, "@rentaroomself", _objPTaxIrishRentalIncome.rentaroomself);
                CommonFunc.AddCharParameter(objcmd, "@rentaroomspouse", _objPTaxIrishRentalIncome.rentaroomspouse);
                CommonFunc.AddDblParameter(objcmd, "@interestexpensesself", _objPTaxIrishRentalIncome.interestexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@interestexpensesspouse", _objPTaxIrishRentalIncome.interestexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@farmretschemeself", _objPTaxIrishRentalIncome.farmretschemeself);
                CommonFunc.AddDblParameter(objcmd, "@farmretschemespouse", _objPTaxIrishRentalIncome.farmretschemespouse);
                CommonFunc.AddDblParameter(objcmd, "@amttaxwithheldself", _objPTaxIrishRentalIncome.amttaxwithheldself);
                CommonFunc.AddDblParameter(objcmd, "@amttaxwithheldspouse", _objPTaxIrishRentalIncome.amttaxwithheldspouse);
                CommonFunc.AddDblParameter(objcmd, "@reliefexpensesself", _objPTaxIrishRentalIncome.reliefexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@reliefexpensesspouse", _objPTaxIrishRentalIncome.reliefexpensesspouse);
                CommonFunc.AddCharParameter(objcmd, "@tenantppsnself", _objPTaxIrishRentalIncome.tenantppsnself);
                CommonFunc.AddCharParameter(objcmd, "@tenantppsnspouse", _objPTaxIrishRentalIncome.tenantppsnspouse);
                // The special-relief variants are all bound from the object. None are combined or
                // cleared here, unlike in the rollover.
                CommonFunc.AddDblParameter(objcmd, "@lossspecreliefself", _objPTaxIrishRentalIncome.lossspecreliefself);
                CommonFunc.AddDblParameter(objcmd, "@lossspecreliefspouse", _objPTaxIrishRentalIncome.lossspecreliefspouse);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionotherspecreliefcapself", _objPTaxIrishRentalIncome.norestrictionotherspecreliefcapself);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionotherspecreliefcapspouse", _objPTaxIrishRentalIncome.norestrictionotherspecreliefcapspouse);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionspecreliefcapself", _objPTaxIrishRentalIncome.norestrictionspecreliefcapself);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionspecreliefcapspouse", _objPTaxIrishRentalIncome.norestrictionspecreliefcapspouse);
                CommonFunc.AddDblParameter(objcmd, "@restrictionotherspecreliefcapself", _objPTaxIrishRentalIncome.restrictionotherspecreliefcapself);
                CommonFunc.AddDblParameter(objcmd, "@restrictionotherspecreliefcapspouse", _objPTaxIrishRentalIncome.restrictionotherspecreliefcapspouse);
                CommonFunc.AddDblParameter(objcmd, "@restrictionspecreliefcapself", _objPTaxIrishRentalIncome.restrictionspecreliefcapself);
                CommonFunc.AddDblParameter(objcmd, "@restrictionspecreliefcapspouse", _objPTaxIrishRentalIncome.restrictionspecreliefcapspouse);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapselfB", _objPTaxIrishRentalIncome.otherspecreliefcapselfB);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapspouseB", _objPTaxIrishRentalIncome.otherspecreliefcapspouseB);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapselfB", _objPTaxIrishRentalIncome.specreliefcapselfB);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapspouseB", _objPTaxIrishRentalIncome.specreliefcapspouseB);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapselfA", _objPTaxIrishRentalIncome.otherspecreliefcapselfA);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapspouseA", _objPTaxIrishRentalIncome.otherspecreliefcapspouseA);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapselfA", _objPTaxIrishRentalIncome.specreliefcapselfA);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapspouseA", _objPTaxIrishRentalIncome.specreliefcapspouseA);

                // Parameters bind by name, so the order of these Add calls need not follow the SQL
                // text. What matters is that every @name used in the chosen statement has an Add.
                CommonFunc.AddDblParameter(objcmd, "@livingCitySelf", _objPTaxIrishRentalIncome.livingCitySelf);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpouse", _objPTaxIrishRentalIncome.livingCitySpouse);
                CommonFunc.AddDblParameter(objcmd, "@amountSpecReliefCap", _objPTaxIrishRentalIncome.amountSpecReliefCap);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpecReliefCap", _objPTaxIrishRentalIncome.livingCitySpecReliefCap);
                CommonFunc.AddCharParameter(objcmd, "@qualPremisesAddress", _objPTaxIrishRentalIncome.qualPremisesAddress);
                CommonFunc.AddCharParameter(objcmd, "@aggQualExpendDetail", _objPTaxIrishRentalIncome.aggQualExpendDetail);
                // serviceDescription is the one integer among the livingCity fields, so it is
                // bound with AddIntParameter. Its spouse copy follows the same pattern.
                CommonFunc.AddIntParameter(objcmd, "@serviceDescription", _objPTaxIrishRentalIncome.serviceDescription);
                CommonFunc.AddDblParameter(objcmd, "@marketValuePrior", _objPTaxIrishRentalIncome.marketValuePrior);
                CommonFunc.AddDblParameter(objcmd, "@otherSpecReliefCap", _objPTaxIrishRentalIncome.otherSpecReliefCap);
                CommonFunc.AddDblParameter(objcmd, "@amountSpecReliefCap_spouse", _objPTaxIrishRentalIncome.amountSpecReliefCap_spouse);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpecReliefCap_spouse", _objPTaxIrishRentalIncome.livingCitySpecReliefCap_spouse);
                CommonFunc.AddCharParameter(objcmd, "@qualPremisesAddress_spouse", _objPTaxIrishRentalIncome.qualPremisesAddress_spouse);
                CommonFunc.AddCharParameter(objcmd, "@aggQualExpendDetail_spouse", _objPTaxIrishRentalIncome.aggQualExpendDetail_spouse);
                CommonFunc.AddIntParameter(objcmd, "@serviceDescription_spouse", _objPTaxIrishRentalIncome.serviceDescription_spouse);
                CommonFunc.AddDblParameter(objcmd, "@marketValuePrior_spouse", _objPTaxIrishRentalIncome.marketValuePrior_spouse);
                CommonFunc.AddDblParameter(objcmd, "@otherSpecReliefCap_spouse", _objPTaxIrishRentalIncome.otherSpecReliefCap_spouse);

                // The Residential_ set is bound in full from the object, text flags and amounts
                // alike.
                CommonFunc.AddCharParameter(objcmd, "@Residential_restenanciesactself", _objPTaxIrishRentalIncome.Residential_restenanciesactself);
                CommonFunc.AddCharParameter(objcmd, "@Residential_restenanciesactspouse", _objPTaxIrishRentalIncome.Residential_restenanciesactspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_rentself", _objPTaxIrishRentalIncome.Residential_rentself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_rentspouse", _objPTaxIrishRentalIncome.Residential_rentspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_netrentself", _objPTaxIrishRentalIncome.Residential_netrentself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_netrentspouse", _objPTaxIrishRentalIncome.Residential_netrentspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_repairsexpensesself", _objPTaxIrishRentalIncome.Residential_repairsexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_repairsexpensesspouse", _objPTaxIrishRentalIncome.Residential_repairsexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_interestexpensesself", _objPTaxIrishRentalIncome.Residential_interestexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_interestexpensesspouse", _objPTaxIrishRentalIncome.Residential_interestexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_reliefexpensesself", _objPTaxIrishRentalIncome.Residential_reliefexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_reliefexpensesspouse", _objPTaxIrishRentalIncome.Residential_reliefexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_otherexpensesself", _objPTaxIrishRentalIncome.Residential_otherexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_otherexpensesspouse", _objPTaxIrishRentalIncome.Residential_otherexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_properties", _objPTaxIrishRentalIncome.Residential_properties);
                CommonFunc.AddDblParameter(objcmd, "@Residential_propertiesspouse", _objPTaxIrishRentalIncome.Residential_propertiesspouse);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicesfacilityself", _objPTaxIrishRentalIncome.aviationservicesfacilityself);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicesfacilityspouse", _objPTaxIrishRentalIncome.aviationservicesfacilityspouse);
                CommonFunc.AddDblParameter(objcmd, "@nettotalrentself", _objPTaxIrishRentalIncome.nettotalrentself);
                CommonFunc.AddDblParameter(objcmd, "@nettotalrentspouse", _objPTaxIrishRentalIncome.nettotalrentspouse);

                // The aviation capital allowance, aggregate amount and building address for each
                // person are written from the object.
                CommonFunc.AddDblParameter(objcmd, "@aviationservicefacilitiescapallow", _objPTaxIrishRentalIncome.aviationservicefacilitiescapallow);
                CommonFunc.AddDblParameter(objcmd, "@aggamountspeccapital", _objPTaxIrishRentalIncome.aggamountspeccapital);
                CommonFunc.AddCharParameter(objcmd, "@addressbuildingstruc", _objPTaxIrishRentalIncome.addressbuildingstruc);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicefacilitiescapallow_spouse", _objPTaxIrishRentalIncome.aviationservicefacilitiescapallow_spouse);
                CommonFunc.AddDblParameter(objcmd, "@aggamountspeccapital_spouse", _objPTaxIrishRentalIncome.aggamountspeccapital_spouse);
                CommonFunc.AddCharParameter(objcmd, "@addressbuildingstruc_spouse", _objPTaxIrishRentalIncome.addressbuildingstruc_spouse);

                // livingcitycap and its address, detail, reference and id texts are written as
                // held. The blank and rollover saves would clear these same columns.
                CommonFunc.AddDblParameter(objcmd, "@livingcitycap", _objPTaxIrishRentalIncome.livingcitycap);
                CommonFunc.AddCharParameter(objcmd, "@premisesaddress", _objPTaxIrishRentalIncome.premisesaddress);
                CommonFunc.AddCharParameter(objcmd, "@aggregatedetails", _objPTaxIrishRentalIncome.aggregatedetails);
                CommonFunc.AddCharParameter(objcmd, "@localauthorityreferencenumber", _objPTaxIrishRentalIncome.localauthorityreferencenumber);
                CommonFunc.AddCharParameter(objcmd, "@uniqueidnumber", _objPTaxIrishRentalIncome.uniqueidnumber);

                CommonFunc.AddDblParameter(objcmd, "@livingCitySelfAdditional", _objPTaxIrishRentalIncome.livingCitySelfAdditional);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpouseAdditional", _objPTaxIrishRentalIncome.livingCitySpouseAdditional);

                CommonFunc.AddDblParameter(objcmd, "@preletexpensesself", _objPTaxIrishRentalIncome.preletexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@preletexpensesspouse", _objPTaxIrishRentalIncome.preletexpensesspouse);

                CommonFunc.AddDblParameter(objcmd, "@livingcitycap_spouse", _objPTaxIrishRentalIncome.livingcitycap_spouse);
                CommonFunc.AddCharParameter(objcmd, "@premisesaddress_spouse", _objPTaxIrishRentalIncome.premisesaddress_spouse);
                CommonFunc.AddCharParameter(objcmd, "@aggregatedetails_spouse", _objPTaxIrishRentalIncome.aggregatedetails_spouse);
                CommonFunc.AddCharParameter(objcmd, "@localauthorityreferencenumber_spouse", _objPTaxIrishRentalIncome.localauthorityreferencenumber_spouse);
                CommonFunc.AddCharParameter(objcmd, "@uniqueidnumber_spouse", _objPTaxIrishRentalIncome.uniqueidnumber_spouse);

                // The sf and sp interest amounts are bound under the names used in both statements
                // above.
                CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimedsf", _objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimedsf);
                CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimedsp", _objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimedsp);

                // s97Confirmation and the four flags are text. An empty string in all of them,
                // together with empty or zero values elsewhere, leaves the row for IsBlankData to
                // delete.
                CommonFunc.AddCharParameter(objcmd, "@s97Confirmation", _objPTaxIrishRentalIncome.s97Confirmation);
                CommonFunc.AddCharParameter(objcmd, "@formcompbycollagent", _objPTaxIrishRentalIncome.formcompbycollagent);
                CommonFunc.AddCharParameter(objcmd, "@taxwithheldbytenant", _objPTaxIrishRentalIncome.taxwithheldbytenant);
                CommonFunc.AddCharParameter(objcmd, "@formcompbycollagentspouse", _objPTaxIrishRentalIncome.formcompbycollagentspouse);
                CommonFunc.AddCharParameter(objcmd, "@taxwithheldbytenantspouse", _objPTaxIrishRentalIncome.taxwithheldbytenantspouse);

                // grosspaynlwt and deductionamountnlwt are single doubles with no spouse
                // counterpart.
                CommonFunc.AddDblParameter(objcmd, "@grosspaynlwt", _objPTaxIrishRentalIncome.grosspaynlwt);
                CommonFunc.AddDblParameter(objcmd, "@deductionamountnlwt", _objPTaxIrishRentalIncome.deductionamountnlwt);

                // The premises, LPT id, net rental income, ownership and relief groups are bound
                // in the same order as in the SQL text, but they would bind the same way in any
                // order.
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSelf", _objPTaxIrishRentalIncome.residentialPremisesSelf);
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSpouse", _objPTaxIrishRentalIncome.residentialPremisesSpouse);
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSelf2", _objPTaxIrishRentalIncome.residentialPremisesSelf2);
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSpouse2", _objPTaxIrishRentalIncome.residentialPremisesSpouse2);
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSelf3", _objPTaxIrishRentalIncome.residentialPremisesSelf3);
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSpouse3", _objPTaxIrishRentalIncome.residentialPremisesSpouse3);
                CommonFunc.AddCharParameter(objcmd, "@lptPropertyIdSelf", _objPTaxIrishRentalIncome.lptPropertyIdSelf);
                CommonFunc.AddCharParameter(objcmd, "@lptPropertyIdSpouse", _objPTaxIrishRentalIncome.lptPropertyIdSpouse);
                CommonFunc.AddDblParameter(objcmd, "@netRentalIncomeSelf", _objPTaxIrishRentalIncome.netRentalIncomeSelf);
                CommonFunc.AddDblParameter(objcmd, "@netRentalIncomeSpouse", _objPTaxIrishRentalIncome.netRentalIncomeSpouse);
                CommonFunc.AddDblParameter(objcmd, "@ownershipPercentageSelf", _objPTaxIrishRentalIncome.ownershipPercentageSelf);
                CommonFunc.AddDblParameter(objcmd, "@ownershipPercentageSpouse", _objPTaxIrishRentalIncome.ownershipPercentageSpouse);
                CommonFunc.AddDblParameter(objcmd, "@availableReliefSelf", _objPTaxIrishRentalIncome.availableReliefSelf);
                CommonFunc.AddDblParameter(objcmd, "@availableReliefSpouse", _objPTaxIrishRentalIncome.availableReliefSpouse);
                CommonFunc.AddDblParameter(objcmd, "@cappedReliefSelf", _objPTaxIrishRentalIncome.cappedReliefSelf);
                CommonFunc.AddDblParameter(objcmd, "@cappedReliefSpouse", _objPTaxIrishRentalIncome.cappedReliefSpouse);
                // The farmland flags are the last parameters. A new column needs its own Add line
                // here as well as entries in the UPDATE and INSERT text.
                CommonFunc.AddCharParameter(objcmd, "@farmland7yearslessself", _objPTaxIrishRentalIncome.farmland7yearslessself);
                CommonFunc.AddCharParameter(objcmd, "@farmland7yearslessspouse", _objPTaxIrishRentalIncome.farmland7yearslessspouse);
                CommonFunc.AddCharParameter(objcmd, "@farmlandsurvivorself", _objPTaxIrishRentalIncome.farmlandsurvivorself);
                CommonFunc.AddCharParameter(objcmd, "@farmlandsurvivorspouse", _objPTaxIrishRentalIncome.farmlandsurvivorspouse);
                CommonFunc.AddCharParameter(objcmd, "@farmlandinheritanceorgiftself", _objPTaxIrishRentalIncome.farmlandinheritanceorgiftself);
                CommonFunc.AddCharParameter(objcmd, "@farmlandinheritanceorgiftspouse", _objPTaxIrishRentalIncome.farmlandinheritanceorgiftspouse);

                // ExecuteNonQuery runs whichever of UPDATE or INSERT was chosen. If it throws,
                // control goes straight to the catch and the refresh-status call below is skipped.
                objcmd.ExecuteNonQuery();
                objcmd.Dispose();
                objcmd.Connection.Close();

                // The refresh status is set to "Yes" only after the write has completed, since any
                // exception above jumps past this line.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxIrishRentalIncome.ClientID, _objPTaxIrishRentalIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // The reader was already closed after the count, and the connection and command
                // after the write. These repeated calls matter only when an exception cut the try
                // block short.
                if (objDataReader != null) objDataReader.Close();
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }
            // IsBlankData sits after the finally block, so it runs whether the write succeeded or
            // failed. It checks the row as it currently stands in the database.
            IsBlankData(_objPTaxIrishRentalIncome.ClientID, _objPTaxIrishRentalIncome.PTaxYearID, SQLConnectionString, TaxYear);
        }


        /// <summary>
        /// Inserts one PTaxIrishRentalSchedule row for either the Self or the Spouse side of the
        /// object, chosen by strCatType. The comparison is exact and case-sensitive, so any other
        /// value, including "self" or null, inserts nothing and returns quietly. The method never
        /// looks for an existing row, so calling it twice for the same client, year and side adds
        /// two rows.
        /// </summary>
        public void SavaDataPTaxIrishRentalSchedule(PT_BusinessLayer.clsPTaxIrishRentalIncome _objPTaxIrishRentalIncome, string strCatType, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;

            try
            {
                // The command is created with an empty query and receives its text inside a
                // branch. If neither branch matches, it is disposed without ever running.
                string strQry = "";
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);

                // Only "Self" and "Spouse" are handled. The string passed in is also written into
                // the CatType column, so the stored value always matches one of these two
                // spellings.
                if (strCatType == "Self")
                {
                    // The Self and Spouse branches build the same INSERT text. They differ only in
                    // the Description literal and in which object fields are bound.
                    strQry = "Insert into PTaxIrishRentalSchedule (ClientID, PTaxYearID, Description, CatType, Income, Interest, previousyearsrelevantinterestclaimed,";
                    strQry = strQry + "Repairs, Other, Section23, Exempt, NetProfit, CapitalAllow, Balance)";
                    strQry = strQry + "Values(@ClientID,@PTaxYearID,@Description,@CatType,@Income,@Interest, @previousyearsrelevantinterestclaimed,";
                    // The pieces are joined without spaces, producing "Balance)Values(" and
                    // "@Balance)SELECT". SQL Server accepts both, because a parenthesis separates
                    // tokens on its own.
                    strQry = strQry + "@Repairs, @Other, @Section23, @Exempt, @NetProfit, @CapitalAllow, @Balance)";
                    strQry = strQry + "SELECT @@IDENTITY AS ID";

                    objcmd.CommandText = strQry;
                    CommonFunc.AddIntParameter(objcmd, "@ClientID", _objPTaxIrishRentalIncome.ClientID);
                    CommonFunc.AddIntParameter(objcmd, "@PTaxYearID", _objPTaxIrishRentalIncome.PTaxYearID);
                    // Description is a fixed literal, not taken from the object. Each row is
                    // labelled only by this text and by CatType.
                    CommonFunc.AddCharParameter(objcmd, "@Description", "Irish Rental Income Self");
                    CommonFunc.AddCharParameter(objcmd, "@CatType", strCatType);
                    // No amount is calculated here. NetProfit is whatever netrentself already
                    // holds, so it is not checked against Income minus the expense columns.
                    CommonFunc.AddDblParameter(objcmd, "@Income", _objPTaxIrishRentalIncome.rentself);
                    CommonFunc.AddDblParameter(objcmd, "@Interest", _objPTaxIrishRentalIncome.interestexpensesself);
                    CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimed", _objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimed);
                    CommonFunc.AddDblParameter(objcmd, "@Repairs", _objPTaxIrishRentalIncome.repairsexpensesself);
                    CommonFunc.AddDblParameter(objcmd, "@Other", _objPTaxIrishRentalIncome.otherexpensesself);
                    // Section23 takes reliefexpensesself and Exempt takes farmretschemeself. These
                    // column-to-field pairings are set only by these lines, so changing a source
                    // field changes the schedule row.
                    CommonFunc.AddDblParameter(objcmd, "@Section23", _objPTaxIrishRentalIncome.reliefexpensesself);
                    CommonFunc.AddDblParameter(objcmd, "@Exempt", _objPTaxIrishRentalIncome.farmretschemeself);
                    CommonFunc.AddDblParameter(objcmd, "@NetProfit", _objPTaxIrishRentalIncome.netrentself);
                    // CapitalAllow and Balance are always written as 0 for rows this method
                    // creates.
                    CommonFunc.AddDblParameter(objcmd, "@CapitalAllow", 0);
                    CommonFunc.AddDblParameter(objcmd, "@Balance", 0);
                    // Each branch runs its own ExecuteNonQuery. A failure here leaves no partial
                    // row beyond what the single INSERT statement itself writes, and the catch
                    // hides the error.
                    objcmd.ExecuteNonQuery();
                    objcmd.Parameters.Clear();
                    objcmd.Dispose();
                }
                else if (strCatType == "Spouse")
                {
                    strQry = "Insert into PTaxIrishRentalSchedule (ClientID, PTaxYearID, Description, CatType, Income, Interest, ";
                    strQry = strQry + "previousyearsrelevantinterestclaimed, Repairs, Other, Section23, Exempt, NetProfit, CapitalAllow, Balance)";
                    strQry = strQry + "Values(@ClientID,@PTaxYearID,@Description,@CatType,@Income,@Interest, @previousyearsrelevantinterestclaimed,";
                    strQry = strQry + "@Repairs, @Other, @Section23, @Exempt, @NetProfit, @CapitalAllow, @Balance)";
                    strQry = strQry + "SELECT @@IDENTITY AS ID";
                    objcmd.CommandText = strQry;
                    CommonFunc.AddIntParameter(objcmd, "@ClientID", _objPTaxIrishRentalIncome.ClientID);
                    CommonFunc.AddIntParameter(objcmd, "@PTaxYearID", _objPTaxIrishRentalIncome.PTaxYearID);
                    // The Spouse branch uses its own Description literal so the two rows can be
                    // told apart even when their amounts are equal.
                    CommonFunc.AddCharParameter(objcmd, "@Description", "Irish Rental Income Spouse");
                    CommonFunc.AddCharParameter(objcmd, "@CatType", strCatType);
                    // Income, Interest, Repairs, Other, Section23, Exempt and NetProfit take the
                    // spouse counterparts of the fields bound in the Self branch.
                    CommonFunc.AddDblParameter(objcmd, "@Income", _objPTaxIrishRentalIncome.rentspouse);
                    CommonFunc.AddDblParameter(objcmd, "@Interest", _objPTaxIrishRentalIncome.interestexpensesspouse);
                    CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimed", _objPTaxIrishRentalIncome.previousyearsrelevantinterestclaimed);
                    CommonFunc.AddDblParameter(objcmd, "@Repairs", _objPTaxIrishRentalIncome.repairsexpensesspouse);
                    CommonFunc.AddDblParameter(objcmd, "@Other", _objPTaxIrishRentalIncome.otherexpensesspouse);
                    CommonFunc.AddDblParameter(objcmd, "@Section23", _objPTaxIrishRentalIncome.reliefexpensesspouse);
                    CommonFunc.AddDblParameter(objcmd, "@Exempt", _objPTaxIrishRentalIncome.farmretschemespouse);
                    CommonFunc.AddDblParameter(objcmd, "@NetProfit", _objPTaxIrishRentalIncome.netrentspouse);
                    CommonFunc.AddDblParameter(objcmd, "@CapitalAllow", 0);
                    CommonFunc.AddDblParameter(objcmd, "@Balance", 0);
                    objcmd.ExecuteNonQuery();
                    objcmd.Parameters.Clear();
                    objcmd.Dispose();
                }
                // The connection is closed on the success path and again in the finally block,
                // where the null checks cover a failure before it was created.
                objConn.Close();
            }
            catch
            {
            }
            finally
            {
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }
        }

        /// <summary>
        /// Writes a reduced record for the object's client and year, updating the existing row or
        /// inserting one, then sets the calculation refresh status to "Yes". Many property-detail
        /// columns are forced to 0, "No" or an empty string. Others keep the object's values,
        /// namely the capital B amounts, capallthisyear, the rent and expense amounts, the
        /// livingCity, Residential_ and aviation groups. Before binding, it zeroes some of those
        /// kept amounts on the passed object itself when the client-year has no schedule data.
        /// Unlike SaveIrishRentalIncomeRecords, it does not call IsBlankData afterwards.
        /// </summary>
        public void SaveIrishRentalIncomeRecordsBlank(PT_BusinessLayer.clsPTaxIrishRentalIncome _objPTaxIrishRentalIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;
            SqlDataReader objDataReader = null;

            try
            {
                int iRecordCount = 0;
                string strQry = "";
                // The count decides UPDATE or INSERT exactly as in SaveIrishRentalIncomeRecords: 0
                // means insert, anything above 0 means update.
                strQry = "Select count(*) as RECCOUNT From PTaxIrishRentalIncome Where ClientID = " + _objPTaxIrishRentalIncome.ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + _objPTaxIrishRentalIncome.PTaxYearID.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);
                objDataReader = objcmd.ExecuteReader();
                if (objDataReader.Read())
                {
                    iRecordCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                // The reader is closed and the connection closed before the write statement is
                // prepared; the connection is opened again further down.
                objDataReader.Close();
                objConn.Close();

                if (iRecordCount > 0)
                {
                    // The UPDATE sets the same kind of column list as the full save, and the WHERE
                    // clause again matches both keys.
                    strQry = "Update PTaxIrishRentalIncome Set claimpropertyself=@claimpropertyself, claimpropertyspouse=@claimpropertyspouse, properties=@properties, propertiesspouse=@propertiesspouse, ";
                    strQry = strQry + "capitalselfA=@capitalselfA, capitalselfB=@capitalselfB, capitalspouseA=@capitalspouseA, capitalspouseB=@capitalspouseB, capallthisyearself=@capallthisyearself, capallthisyearspouse=@capallthisyearspouse, sectionnorestrictionself=@sectionnorestrictionself, ";
                    strQry = strQry + "sectionnorestrictionspouse=@sectionnorestrictionspouse, sectionrestrictionself=@sectionrestrictionself, sectionrestrictionspouse=@sectionrestrictionspouse, restenanciesactself=@restenanciesactself, restenanciesactspouse=@restenanciesactspouse, ";
                    strQry = strQry + "repairsexpensesself=@repairsexpensesself,repairsexpensesspouse=@repairsexpensesspouse,rentself=@rentself,rentspouse=@rentspouse,netrentself=@netrentself,netrentspouse=@netrentspouse,noacreage=@noacreage,noaceragespouse=@noaceragespouse,otherexpensesself=@otherexpensesself,otherexpensesspouse=@otherexpensesspouse, ";
                    strQry = strQry + "lossself=@lossself,lossspouse=@lossspouse,rentaroomself=@rentaroomself,rentaroomspouse=@rentaroomspouse,interestexpensesself=@interestexpensesself,interestexpensesspouse=@interestexpensesspouse,farmretschemeself=@farmretschemeself,farmretschemespouse=@farmretschemespouse, ";
                    strQry = strQry + "amttaxwithheldself=@amttaxwithheldself, amttaxwithheldspouse=@amttaxwithheldspouse, tenantppsnself=@tenantppsnself,reliefexpensesself=@reliefexpensesself, reliefexpensesspouse=@reliefexpensesspouse, tenantppsnspouse=@tenantppsnspouse,lossspecreliefself=@lossspecreliefself,lossspecreliefspouse=@lossspecreliefspouse,norestrictionotherspecreliefcapself=@norestrictionotherspecreliefcapself,";
                    strQry = strQry + "norestrictionotherspecreliefcapspouse=@norestrictionotherspecreliefcapspouse,norestrictionspecreliefcapself=@norestrictionspecreliefcapself,norestrictionspecreliefcapspouse=@norestrictionspecreliefcapspouse,restrictionotherspecreliefcapself=@restrictionotherspecreliefcapself,restrictionotherspecreliefcapspouse=@restrictionotherspecreliefcapspouse,restrictionspecreliefcapself=@restrictionspecreliefcapself,";
                    strQry = strQry + "specreliefcapselfB=@specreliefcapselfB,specreliefcapspouseB=@specreliefcapspouseB,otherspecreliefcapselfA=@otherspecreliefcapselfA,otherspecreliefcapspouseA=@otherspecreliefcapspouseA,specreliefcapselfA=@specreliefcapselfA,specreliefcapspouseA=@specreliefcapspouseA , ";
                    strQry = strQry + " livingCitySelf=@livingCitySelf , livingCitySpouse=@livingCitySpouse , amountSpecReliefCap =@amountSpecReliefCap , livingCitySpecReliefCap=@livingCitySpecReliefCap , qualPremisesAddress=@qualPremisesAddress , aggQualExpendDetail=@aggQualExpendDetail , serviceDescription=@serviceDescription , marketValuePrior=@marketValuePrior , otherSpecReliefCap =@otherSpecReliefCap , amountSpecReliefCap_spouse=@amountSpecReliefCap_spouse , livingCitySpecReliefCap_spouse=@livingCitySpecReliefCap_spouse , qualPremisesAddress_spouse=@qualPremisesAddress_spouse , aggQualExpendDetail_spouse=@aggQualExpendDetail_spouse , serviceDescription_spouse=@serviceDescription_spouse , marketValuePrior_spouse=@marketValuePrior_spouse , otherSpecReliefCap_spouse=@otherSpecReliefCap_spouse, ";
                    strQry = strQry + " Residential_restenanciesactself=@Residential_restenanciesactself, Residential_restenanciesactspouse=@Residential_restenanciesactspouse, Residential_rentself=@Residential_rentself, Residential_rentspouse=@Residential_rentspouse, Residential_netrentself=@Residential_netrentself, Residential_netrentspouse=@Residential_netrentspouse, Residential_repairsexpensesself = @Residential_repairsexpensesself, Residential_repairsexpensesspouse = @Residential_repairsexpensesspouse, Residential_interestexpensesself=@Residential_interestexpensesself, ";
                    strQry = strQry + " Residential_interestexpensesspouse=@Residential_interestexpensesspouse, Residential_reliefexpensesself=@Residential_reliefexpensesself, Residential_reliefexpensesspouse=@Residential_reliefexpensesspouse, Residential_otherexpensesself = @Residential_otherexpensesself,Residential_otherexpensesspouse = @Residential_otherexpensesspouse,Residential_properties = @Residential_properties,Residential_propertiesspouse = @Residential_propertiesspouse, aviationservicesfacilityself= @aviationservicesfacilityself, aviationservicesfacilityspouse = @aviationservicesfacilityspouse, nettotalrentself= @nettotalrentself, nettotalrentspouse = @nettotalrentspouse, ";
                    strQry = strQry + " aviationservicefacilitiescapallow = @aviationservicefacilitiescapallow, aggamountspeccapital = @aggamountspeccapital, addressbuildingstruc = @addressbuildingstruc, aviationservicefacilitiescapallow_spouse = @aviationservicefacilitiescapallow_spouse, aggamountspeccapital_spouse = @aggamountspeccapital_spouse, addressbuildingstruc_spouse = @addressbuildingstruc_spouse,";
                    strQry = strQry + " livingcitycap=@livingcitycap , premisesaddress=@premisesaddress , aggregatedetails=@aggregatedetails , localauthorityreferencenumber=@localauthorityreferencenumber , uniqueidnumber=@uniqueidnumber , livingCitySelfAdditional=@livingCitySelfAdditional , livingCitySpouseAdditional=@livingCitySpouseAdditional , preletexpensesself=@preletexpensesself , preletexpensesspouse=@preletexpensesspouse , livingcitycap_spouse=@livingcitycap_spouse , premisesaddress_spouse=@premisesaddress_spouse , aggregatedetails_spouse=@aggregatedetails_spouse , localauthorityreferencenumber_spouse=@localauthorityreferencenumber_spouse , uniqueidnumber_spouse=@uniqueidnumber_spouse, previousyearsrelevantinterestclaimedsf=@previousyearsrelevantinterestclaimedsf,previousyearsrelevantinterestclaimedsp=@previousyearsrelevantinterestclaimedsp,s97Confirmation=@s97Confirmation , ";
                    strQry = strQry + " formcompbycollagent=@formcompbycollagent, taxwithheldbytenant=@taxwithheldbytenant , formcompbycollagentspouse=@formcompbycollagentspouse , taxwithheldbytenantspouse=@taxwithheldbytenantspouse,grosspaynlwt=@grosspaynlwt,deductionamountnlwt=@deductionamountnlwt ,";
                    strQry = strQry + " residentialPremisesSelf = @residentialPremisesSelf,residentialPremisesSpouse=@residentialPremisesSpouse,";
                    strQry = strQry + " residentialPremisesSelf2=@residentialPremisesSelf2,residentialPremisesSpouse2=@residentialPremisesSpouse2,";
                    strQry = strQry + " residentialPremisesSelf3=@residentialPremisesSelf3,residentialPremisesSpouse3=@residentialPremisesSpouse3,";
                    strQry = strQry + " lptPropertyIdSelf=@lptPropertyIdSelf,lptPropertyIdSpouse=@lptPropertyIdSpouse,netRentalIncomeSelf=@netRentalIncomeSelf,";
                    strQry = strQry + " netRentalIncomeSpouse=@netRentalIncomeSpouse,ownershipPercentageSelf=@ownershipPercentageSelf,";
                    strQry = strQry + " ownershipPercentageSpouse=@ownershipPercentageSpouse,availableReliefSelf=@availableReliefSelf,";
                    strQry = strQry + " availableReliefSpouse=@availableReliefSpouse,cappedReliefSelf=@cappedReliefSelf,cappedReliefSpouse=@cappedReliefSpouse , ";
                    strQry = strQry + " farmland7yearslessself = @farmland7yearslessself,farmland7yearslessspouse = @farmland7yearslessspouse, farmlandsurvivorself = @farmlandsurvivorself, farmlandsurvivorspouse = @farmlandsurvivorspouse, farmlandinheritanceorgiftself = @farmlandinheritanceorgiftself, farmlandinheritanceorgiftspouse = @farmlandinheritanceorgiftspouse ";
                    strQry = strQry + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The INSERT column and Values lists follow the same positional rule as in
                    // SaveIrishRentalIncomeRecords: the nth column takes the nth value.
                    strQry = "Insert into PTaxIrishRentalIncome (ClientID, PTaxYearID, claimpropertyself, claimpropertyspouse, properties, propertiesspouse, ";
                    strQry = strQry + "capitalselfA, capitalselfB, capitalspouseA, capitalspouseB, capallthisyearself, capallthisyearspouse, sectionnorestrictionself, ";
                    strQry = strQry + "sectionnorestrictionspouse, sectionrestrictionself, sectionrestrictionspouse, restenanciesactself, restenanciesactspouse, ";
                    strQry = strQry + "repairsexpensesself, repairsexpensesspouse, rentself, rentspouse, netrentself, netrentspouse, noacreage, noaceragespouse, otherexpensesself, otherexpensesspouse, ";
                    strQry = strQry + "lossself,lossspouse,rentaroomself,rentaroomspouse,interestexpensesself,interestexpensesspouse,farmretschemeself,farmretschemespouse, ";
                    strQry = strQry + "amttaxwithheldself, amttaxwithheldspouse,reliefexpensesself, reliefexpensesspouse, tenantppsnself, tenantppsnspouse,lossspecreliefself,lossspecreliefspouse,norestrictionotherspecreliefcapself,norestrictionotherspecreliefcapspouse,norestrictionspecreliefcapself,norestrictionspecreliefcapspouse,";
                    strQry = strQry + "restrictionotherspecreliefcapself,restrictionotherspecreliefcapspouse,restrictionspecreliefcapself,restrictionspecreliefcapspouse,otherspecreliefcapselfB,otherspecreliefcapspouseB,";
                    strQry = strQry + "specreliefcapselfB,specreliefcapspouseB,otherspecreliefcapselfA,otherspecreliefcapspouseA,specreliefcapselfA,specreliefcapspouseA, ";
                    strQry = strQry + " livingCitySelf , livingCitySpouse , amountSpecReliefCap  , livingCitySpecReliefCap , qualPremisesAddress , aggQualExpendDetail, serviceDescription , marketValuePrior , otherSpecReliefCap  , amountSpecReliefCap_spouse , livingCitySpecReliefCap_spouse , qualPremisesAddress_spouse , aggQualExpendDetail_spouse , serviceDescription_spouse , marketValuePrior_spouse , otherSpecReliefCap_spouse, ";
                    strQry = strQry + " Residential_restenanciesactself, Residential_restenanciesactspouse, Residential_rentself, Residential_rentspouse, Residential_netrentself, Residential_netrentspouse, Residential_repairsexpensesself, Residential_repairsexpensesspouse, Residential_interestexpensesself, Residential_interestexpensesspouse, Residential_reliefexpensesself, Residential_reliefexpensesspouse, ";
                    strQry = strQry + " Residential_otherexpensesself, Residential_otherexpensesspouse, Residential_properties, Residential_propertiesspouse, aviationservicesfacilityself, aviationservicesfacilityspouse, nettotalrentself,nettotalrentspouse, aviationservicefacilitiescapallow,aggamountspeccapital,addressbuildingstruc, aviationservicefacilitiescapallow_spouse, aggamountspeccapital_spouse, addressbuildingstruc_spouse ,";
                    strQry = strQry + " livingcitycap , premisesaddress , aggregatedetails , localauthorityreferencenumber , uniqueidnumber , livingCitySelfAdditional , livingCitySpouseAdditional , preletexpensesself , preletexpensesspouse , livingcitycap_spouse , premisesaddress_spouse , aggregatedetails_spouse , localauthorityreferencenumber_spouse , uniqueidnumber_spouse, previousyearsrelevantinterestclaimedsf,previousyearsrelevantinterestclaimedsp,s97Confirmation ,";
                    strQry = strQry + " formcompbycollagent, taxwithheldbytenant , formcompbycollagentspouse , taxwithheldbytenantspouse,grosspaynlwt,deductionamountnlwt , ";
                    strQry = strQry + " residentialPremisesSelf,residentialPremisesSpouse,residentialPremisesSelf2,residentialPremisesSpouse2 ,";
                    strQry = strQry + " residentialPremisesSelf3,residentialPremisesSpouse3,lptPropertyIdSelf,lptPropertyIdSpouse,";
                    strQry = strQry + " netRentalIncomeSelf,netRentalIncomeSpouse,ownershipPercentageSelf,ownershipPercentageSpouse,";
                    strQry = strQry + " availableReliefSelf,availableReliefSpouse,cappedReliefSelf,cappedReliefSpouse , ";
                    strQry = strQry + " farmland7yearslessself, farmland7yearslessspouse, farmlandsurvivorself, farmlandsurvivorspouse, farmlandinheritanceorgiftself, farmlandinheritanceorgiftspouse ) ";

                    strQry = strQry + "Values(@ClientID,@PTaxYearID,@claimpropertyself,@claimpropertyspouse,@properties,@propertiesspouse, ";
                    strQry = strQry + "@capitalselfA, @capitalselfB, @capitalspouseA, @capitalspouseB, @capallthisyearself, @capallthisyearspouse, @sectionnorestrictionself, ";
                    strQry = strQry + "@sectionnorestrictionspouse, @sectionrestrictionself, @sectionrestrictionspouse, @restenanciesactself, @restenanciesactspouse, ";
                    strQry = strQry + "@repairsexpensesself, @repairsexpensesspouse, @rentself,@rentspouse,@netrentself,@netrentspouse,@noacreage,@noaceragespouse,@otherexpensesself,@otherexpensesspouse, ";
                    strQry = strQry + "@lossself, @lossspouse, @rentaroomself, @rentaroomspouse, @interestexpensesself, @interestexpensesspouse, @farmretschemeself, @farmretschemespouse, ";
                    strQry = strQry + "@amttaxwithheldself, @amttaxwithheldspouse, @reliefexpensesself, @reliefexpensesspouse, @tenantppsnself, @tenantppsnspouse,@lossspecreliefself,@lossspecreliefspouse,@norestrictionotherspecreliefcapself,@norestrictionotherspecreliefcapspouse,@norestrictionspecreliefcapself,@norestrictionspecreliefcapspouse,";
                    strQry = strQry + "@restrictionotherspecreliefcapself,@restrictionotherspecreliefcapspouse,@restrictionspecreliefcapself,@restrictionspecreliefcapspouse,@otherspecreliefcapselfB,@otherspecreliefcapspouseB,";
                    strQry = strQry + "@specreliefcapselfB,@specreliefcapspouseB,@otherspecreliefcapselfA,@otherspecreliefcapspouseA,@specreliefcapselfA,@specreliefcapspouseA , ";
                    strQry = strQry + " @livingCitySelf , @livingCitySpouse , @amountSpecReliefCap  , @livingCitySpecReliefCap , @qualPremisesAddress , @aggQualExpendDetail, @serviceDescription , @marketValuePrior , @otherSpecReliefCap  , @amountSpecReliefCap_spouse , @livingCitySpecReliefCap_spouse , @qualPremisesAddress_spouse , @aggQualExpendDetail_spouse , @serviceDescription_spouse , @marketValuePrior_spouse , @otherSpecReliefCap_spouse ,";
                    strQry = strQry + " @Residential_restenanciesactself, @Residential_restenanciesactspouse, @Residential_rentself, @Residential_rentspouse, @Residential_netrentself, @Residential_netrentspouse, @Residential_repairsexpensesself, @Residential_repairsexpensesspouse, @Residential_interestexpensesself, @Residential_interestexpensesspouse, @Residential_reliefexpensesself, @Residential_reliefexpensesspouse, ";
                    strQry = strQry + " @Residential_otherexpensesself, @Residential_otherexpensesspouse, @Residential_properties, @Residential_propertiesspouse, @aviationservicesfacilityself, @aviationservicesfacilityspouse, @nettotalrentself, @nettotalrentspouse, @aviationservicefacilitiescapallow,@aggamountspeccapital,@addressbuildingstruc, @aviationservicefacilitiescapallow_spouse, @aggamountspeccapital_spouse, @addressbuildingstruc_spouse ,";
                    strQry = strQry + " @livingcitycap , @premisesaddress , @aggregatedetails , @localauthorityreferencenumber , @uniqueidnumber , @livingCitySelfAdditional , @livingCitySpouseAdditional , @preletexpensesself , @preletexpensesspouse , @livingcitycap_spouse , @premisesaddress_spouse , @aggregatedetails_spouse , @localauthorityreferencenumber_spouse , @uniqueidnumber_spouse, @previousyearsrelevantinterestclaimedsf,@previousyearsrelevantinterestclaimedsp,@s97Confirmation ,";
                    strQry = strQry + " @formcompbycollagent, @taxwithheldbytenant , @formcompbycollagentspouse , @taxwithheldbytenantspouse ,@grosspaynlwt,@deductionamountnlwt ,";
                    strQry = strQry + " @residentialPremisesSelf,@residentialPremisesSpouse,@residentialPremisesSelf2,@residentialPremisesSpouse2, ";
                    strQry = strQry + " @residentialPremisesSelf3,@residentialPremisesSpouse3,@lptPropertyIdSelf,@lptPropertyIdSpouse,";
                    strQry = strQry + " @netRentalIncomeSelf,@netRentalIncomeSpouse,@ownershipPercentageSelf,@ownershipPercentageSpouse,";
                    strQry = strQry + " @availableReliefSelf,@availableReliefSpouse,@cappedReliefSelf,@cappedReliefSpouse ,";
                    strQry = strQry + " @farmland7yearslessself, @farmland7yearslessspouse, @farmlandsurvivorself, @farmlandsurvivorspouse, @farmlandinheritanceorgiftself, @farmlandinheritanceorgiftspouse ";
                    strQry = strQry + " ) SELECT @@IDENTITY AS ID ";
                }

                // objcmd was built on objConn, so opening objConn readies the command for the
                // write. IsDataExist below is given the connection string, not this open
                // connection.
                objConn.Open();
                objcmd.CommandText = strQry;
                // A result of 0 or less from IsDataExist for PTaxIrishRentalSchedule, this client
                // and this year causes the amounts below to be cleared before binding.
                if (CommonFunc.IsDataExist("PTaxIrishRentalSchedule", _objPTaxIrishRentalIncome.ClientID,_objPTaxIrishRentalIncome.PTaxYearID, SQLConnectionString)<=0)
                {
                    // These assignments change the caller's object, not a copy, so the caller also
                    // sees 0 afterwards. The rent, net rent, repairs, other, interest, relief and
                    // farm-scheme amounts are among those SavaDataPTaxIrishRentalSchedule copies
                    // into schedule rows. When schedule data exists, they and the capital B and
                    // capallthisyear amounts pass through unchanged.
                    _objPTaxIrishRentalIncome.capitalselfB = 0;
                    _objPTaxIrishRentalIncome.capitalspouseB = 0;
                    _objPTaxIrishRentalIncome.capallthisyearself = 0;
                    _objPTaxIrishRentalIncome.capallthisyearspouse = 0;
                    _objPTaxIrishRentalIncome.repairsexpensesself = 0;
                    _objPTaxIrishRentalIncome.repairsexpensesspouse = 0;
                    _objPTaxIrishRentalIncome.rentself = 0;
                    _objPTaxIrishRentalIncome.rentspouse = 0;
                    _objPTaxIrishRentalIncome.netrentself = 0;
                    _objPTaxIrishRentalIncome.netrentspouse = 0;
                    _objPTaxIrishRentalIncome.otherexpensesself = 0;
                    _objPTaxIrishRentalIncome.otherexpensesspouse = 0;
                    _objPTaxIrishRentalIncome.interestexpensesself = 0;
                    _objPTaxIrishRentalIncome.interestexpensesspouse = 0;
                    _objPTaxIrishRentalIncome.farmretschemeself = 0;
                    _objPTaxIrishRentalIncome.farmretschemespouse = 0;
                    _objPTaxIrishRentalIncome.reliefexpensesself = 0;
                    _objPTaxIrishRentalIncome.reliefexpensesspouse = 0;
                }

                // From here, each parameter is either a fixed value or a field from the object.
                // Fixed values ignore whatever the object holds.
                CommonFunc.AddIntParameter(objcmd, "@ClientID", _objPTaxIrishRentalIncome.ClientID);
                CommonFunc.AddIntParameter(objcmd, "@PTaxYearID", _objPTaxIrishRentalIncome.PTaxYearID);
                // claimpropertyself and claimpropertyspouse are written as "No" whatever the
                // object holds. "No" is one of the values IsBlankData counts as empty.
                CommonFunc.AddCharParameter(objcmd, "@claimpropertyself", "No");
                CommonFunc.AddCharParameter(objcmd, "@claimpropertyspouse", "No");
                CommonFunc.AddDblParameter(objcmd, "@properties", 0);
                CommonFunc.AddDblParameter(objcmd, "@propertiesspouse", 0);

                // The A capital amounts are cleared, while the B amounts and capallthisyear come
                // from the object, possibly zeroed by the block above.
                CommonFunc.AddDblParameter(objcmd, "@capitalselfA", 0);
                CommonFunc.AddDblParameter(objcmd, "@capitalselfB", _objPTaxIrishRentalIncome.capitalselfB);
                CommonFunc.AddDblParameter(objcmd, "@capitalspouseA", 0);
                CommonFunc.AddDblParameter(objcmd, "@capitalspouseB", _objPTaxIrishRentalIncome.capitalspouseB);
                CommonFunc.AddDblParameter(objcmd, "@capallthisyearself", _objPTaxIrishRentalIncome.capallthisyearself);
                CommonFunc.AddDblParameter(objcmd, "@capallthisyearspouse", _objPTaxIrishRentalIncome.capallthisyearspouse);
                // The section and acreage amounts, losses, tax withheld and every special-relief
                // variant are written as 0 regardless of the object.
                CommonFunc.AddDblParameter(objcmd, "@sectionnorestrictionself", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionnorestrictionspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionrestrictionself", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionrestrictionspouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@restenanciesactself", "No");
                CommonFunc.AddCharParameter(objcmd, "@restenanciesactspouse", "No");
                CommonFunc.AddDblParameter(objcmd, "@repairsexpensesself", _objPTaxIrishRentalIncome.repairsexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@repairsexpensesspouse", _objPTaxIrishRentalIncome.repairsexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@rentself", _objPTaxIrishRentalIncome.rentself);
                CommonFunc.AddDblParameter(objcmd, "@rentspouse", _objPTaxIrishRentalIncome.rentspouse);
                CommonFunc.AddDblParameter(objcmd, "@netrentself", _objPTaxIrishRentalIncome.netrentself);
                CommonFunc.AddDblParameter(objcmd, "@netrentspouse", _objPTaxIrishRentalIncome.netrentspouse);
                CommonFunc.AddDblParameter(objcmd, "@noacreage", 0);
                CommonFunc.AddDblParameter(objcmd, "@noaceragespouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherexpensesself", _objPTaxIrishRentalIncome.otherexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@otherexpensesspouse", _objPTaxIrishRentalIncome.otherexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@lossself", 0);
                CommonFunc.AddDblParameter(objcmd, "@lossspouse", 0);
                // Cleared text fields get an empty string, which IsBlankData also counts as empty.
                CommonFunc.AddCharParameter(objcmd, "@rentaroomself", "");
                CommonFunc.AddCharParameter(objcmd, "@rentaroomspouse", "");
                CommonFunc.AddDblParameter(objcmd, "@interestexpensesself", _objPTaxIrishRentalIncome.interestexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@interestexpensesspouse", _objPTaxIrishRentalIncome.interestexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@farmretschemeself", _objPTaxIrishRentalIncome.farmretschemeself);
                CommonFunc.AddDblParameter(objcmd, "@farmretschemespouse", _objPTaxIrishRentalIncome.farmretschemespouse);
                CommonFunc.AddDblParameter(objcmd, "@amttaxwithheldself", 0);
                CommonFunc.AddDblParameter(objcmd, "@amttaxwithheldspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@reliefexpensesself", _objPTaxIrishRentalIncome.reliefexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@reliefexpensesspouse", _objPTaxIrishRentalIncome.reliefexpensesspouse);
                CommonFunc.AddCharParameter(objcmd, "@tenantppsnself", "");
                CommonFunc.AddCharParameter(objcmd, "@tenantppsnspouse", "");
                CommonFunc.AddDblParameter(objcmd, "@lossspecreliefself", 0);
                CommonFunc.AddDblParameter(objcmd, "@lossspecreliefspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionotherspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionotherspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionotherspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionotherspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapselfB", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapspouseB", 0);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapselfB", 0);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapspouseB", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapselfA", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapspouseA", 0);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapselfA", 0);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapspouseA", 0);

                // From livingCitySelf through addressbuildingstruc_spouse, the object's values are
                // written unchanged, whether or not schedule data exists.
                CommonFunc.AddDblParameter(objcmd, "@livingCitySelf", _objPTaxIrishRentalIncome.livingCitySelf);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpouse", _objPTaxIrishRentalIncome.livingCitySpouse);
                CommonFunc.AddDblParameter(objcmd, "@amountSpecReliefCap", _objPTaxIrishRentalIncome.amountSpecReliefCap);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpecReliefCap", _objPTaxIrishRentalIncome.livingCitySpecReliefCap);
                CommonFunc.AddCharParameter(objcmd, "@qualPremisesAddress", _objPTaxIrishRentalIncome.qualPremisesAddress);
                CommonFunc.AddCharParameter(objcmd, "@aggQualExpendDetail", _objPTaxIrishRentalIncome.aggQualExpendDetail);
                CommonFunc.AddIntParameter(objcmd, "@serviceDescription", _objPTaxIrishRentalIncome.serviceDescription);
                CommonFunc.AddDblParameter(objcmd, "@marketValuePrior", _objPTaxIrishRentalIncome.marketValuePrior);
                CommonFunc.AddDblParameter(objcmd, "@otherSpecReliefCap", _objPTaxIrishRentalIncome.otherSpecReliefCap);
                CommonFunc.AddDblParameter(objcmd, "@amountSpecReliefCap_spouse", _objPTaxIrishRentalIncome.amountSpecReliefCap_spouse);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpecReliefCap_spouse", _objPTaxIrishRentalIncome.livingCitySpecReliefCap_spouse);
                CommonFunc.AddCharParameter(objcmd, "@qualPremisesAddress_spouse", _objPTaxIrishRentalIncome.qualPremisesAddress_spouse);
                CommonFunc.AddCharParameter(objcmd, "@aggQualExpendDetail_spouse", _objPTaxIrishRentalIncome.aggQualExpendDetail_spouse);
                CommonFunc.AddIntParameter(objcmd, "@serviceDescription_spouse", _objPTaxIrishRentalIncome.serviceDescription_spouse);
                CommonFunc.AddDblParameter(objcmd, "@marketValuePrior_spouse", _objPTaxIrishRentalIncome.marketValuePrior_spouse);
                CommonFunc.AddDblParameter(objcmd, "@otherSpecReliefCap_spouse", _objPTaxIrishRentalIncome.otherSpecReliefCap_spouse);

                CommonFunc.AddCharParameter(objcmd, "@Residential_restenanciesactself", _objPTaxIrishRentalIncome.Residential_restenanciesactself);
                CommonFunc.AddCharParameter(objcmd, "@Residential_restenanciesactspouse", _objPTaxIrishRentalIncome.Residential_restenanciesactspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_rentself", _objPTaxIrishRentalIncome.Residential_rentself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_rentspouse", _objPTaxIrishRentalIncome.Residential_rentspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_netrentself", _objPTaxIrishRentalIncome.Residential_netrentself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_netrentspouse", _objPTaxIrishRentalIncome.Residential_netrentspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_repairsexpensesself", _objPTaxIrishRentalIncome.Residential_repairsexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_repairsexpensesspouse", _objPTaxIrishRentalIncome.Residential_repairsexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_interestexpensesself", _objPTaxIrishRentalIncome.Residential_interestexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_interestexpensesspouse", _objPTaxIrishRentalIncome.Residential_interestexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_reliefexpensesself", _objPTaxIrishRentalIncome.Residential_reliefexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_reliefexpensesspouse", _objPTaxIrishRentalIncome.Residential_reliefexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_otherexpensesself", _objPTaxIrishRentalIncome.Residential_otherexpensesself);
                CommonFunc.AddDblParameter(objcmd, "@Residential_otherexpensesspouse", _objPTaxIrishRentalIncome.Residential_otherexpensesspouse);
                CommonFunc.AddDblParameter(objcmd, "@Residential_properties", _objPTaxIrishRentalIncome.Residential_properties);
                CommonFunc.AddDblParameter(objcmd, "@Residential_propertiesspouse", _objPTaxIrishRentalIncome.Residential_propertiesspouse);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicesfacilityself", _objPTaxIrishRentalIncome.aviationservicesfacilityself);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicesfacilityspouse", _objPTaxIrishRentalIncome.aviationservicesfacilityspouse);
                CommonFunc.AddDblParameter(objcmd, "@nettotalrentself", _objPTaxIrishRentalIncome.nettotalrentself);
                CommonFunc.AddDblParameter(objcmd, "@nettotalrentspouse", _objPTaxIrishRentalIncome.nettotalrentspouse);

                CommonFunc.AddDblParameter(objcmd, "@aviationservicefacilitiescapallow", _objPTaxIrishRentalIncome.aviationservicefacilitiescapallow);
                CommonFunc.AddDblParameter(objcmd, "@aggamountspeccapital", _objPTaxIrishRentalIncome.aggamountspeccapital);
                CommonFunc.AddCharParameter(objcmd, "@addressbuildingstruc", _objPTaxIrishRentalIncome.addressbuildingstruc);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicefacilitiescapallow_spouse", _objPTaxIrishRentalIncome.aviationservicefacilitiescapallow_spouse);
                CommonFunc.AddDblParameter(objcmd, "@aggamountspeccapital_spouse", _objPTaxIrishRentalIncome.aggamountspeccapital_spouse);
                CommonFunc.AddCharParameter(objcmd, "@addressbuildingstruc_spouse", _objPTaxIrishRentalIncome.addressbuildingstruc_spouse);

                // From livingcitycap to the end, every column is cleared to 0 or an empty string,
                // including the premises, LPT, ownership, relief and farmland fields.
                CommonFunc.AddDblParameter(objcmd, "@livingcitycap", 0);
                CommonFunc.AddCharParameter(objcmd, "@premisesaddress", "");
                CommonFunc.AddCharParameter(objcmd, "@aggregatedetails", "");
                CommonFunc.AddCharParameter(objcmd, "@localauthorityreferencenumber", "");
                CommonFunc.AddCharParameter(objcmd, "@uniqueidnumber", "");

                CommonFunc.AddDblParameter(objcmd, "@livingCitySelfAdditional", 0);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpouseAdditional", 0);

                CommonFunc.AddDblParameter(objcmd, "@preletexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@preletexpensesspouse", 0);

                CommonFunc.AddDblParameter(objcmd, "@livingcitycap_spouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@premisesaddress_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@aggregatedetails_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@localauthorityreferencenumber_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@uniqueidnumber_spouse", "");

                CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimedsf", 0);
                CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimedsp", 0);

                CommonFunc.AddCharParameter(objcmd, "@s97Confirmation", "");
                CommonFunc.AddCharParameter(objcmd, "@formcompbycollagent", "");
                CommonFunc.AddCharParameter(objcmd, "@taxwithheldbytenant", "");
                CommonFunc.AddCharParameter(objcmd, "@formcompbycollagentspouse", "");
                CommonFunc.AddCharParameter(objcmd, "@taxwithheldbytenantspouse", "");

                CommonFunc.AddDblParameter(objcmd, "@grosspaynlwt", 0);
                CommonFunc.AddDblParameter(objcmd, "@deductionamountnlwt", 0);

                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSelf", "");
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSpouse", "");
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSelf2", "");
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSpouse2", "");
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSelf3", "");
                CommonFunc.AddCharParameter(objcmd, "@residentialPremisesSpouse3", "");
                CommonFunc.AddCharParameter(objcmd, "@lptPropertyIdSelf", "");
                CommonFunc.AddCharParameter(objcmd, "@lptPropertyIdSpouse", "");
                CommonFunc.AddDblParameter(objcmd, "@netRentalIncomeSelf", 0);
                CommonFunc.AddDblParameter(objcmd, "@netRentalIncomeSpouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@ownershipPercentageSelf", 0);
                CommonFunc.AddDblParameter(objcmd, "@ownershipPercentageSpouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@availableReliefSelf", 0);
                CommonFunc.AddDblParameter(objcmd, "@availableReliefSpouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@cappedReliefSelf", 0);
                CommonFunc.AddDblParameter(objcmd, "@cappedReliefSpouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@farmland7yearslessself", "");
                CommonFunc.AddCharParameter(objcmd, "@farmland7yearslessspouse", "");
                CommonFunc.AddCharParameter(objcmd, "@farmlandsurvivorself", "");
                CommonFunc.AddCharParameter(objcmd, "@farmlandsurvivorspouse", "");
                CommonFunc.AddCharParameter(objcmd, "@farmlandinheritanceorgiftself", "");
                CommonFunc.AddCharParameter(objcmd, "@farmlandinheritanceorgiftspouse", "");

                // The chosen statement runs once; on an exception the refresh-status call below is
                // skipped and the catch hides the error.
                objcmd.ExecuteNonQuery();
                objcmd.Dispose();
                objConn.Close();
                // The refresh status is set to "Yes" only when the write above completed without
                // throwing.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxIrishRentalIncome.ClientID, _objPTaxIrishRentalIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            {
            }
            finally
            {
                // The reader was used only for the count and is normally closed already; these
                // calls handle an exception thrown partway through.
                if (objDataReader != null) objDataReader.Close();
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }
        }

        /// <summary>
        /// Prepares a carried-forward record for the object's ClientID and PTaxYearID, updating or
        /// inserting the row. It writes every amount as 0 or empty except the capital A and
        /// special-relief A columns, which receive totals carried from the object. Its UPDATE and
        /// INSERT cover fewer columns than the other saves: grosspaynlwt and everything after it
        /// appear in neither statement, so an update leaves those columns unchanged. It neither
        /// sets the refresh status nor calls IsBlankData.
        /// </summary>
        public void SaveIrishRentalIncomeRecordsBlankForRollOver(PT_BusinessLayer.clsPTaxIrishRentalIncome _objPTaxIrishRentalIncome, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;
            SqlDataReader objDataReader = null;

            try
            {
                int iRecordCount = 0;
                // dblValue and dblValue2 hold the carried capital A amounts for self and spouse
                // respectively, computed after the statement text is chosen.
                double dblValue;
                double dblValue2;
                string strQry = "";
                strQry = "Select count(*) as RECCOUNT  From PTaxIrishRentalIncome Where ClientID = " + _objPTaxIrishRentalIncome.ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + _objPTaxIrishRentalIncome.PTaxYearID.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);
                objDataReader = objcmd.ExecuteReader();
                if (objDataReader.Read())
                {
                    iRecordCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                objDataReader.Close();
                objConn.Close();

                // As in the other saves, a positive count selects UPDATE and 0 selects INSERT.
                if (iRecordCount > 0)
                {
                    strQry = "Update PTaxIrishRentalIncome Set claimpropertyself=@claimpropertyself, claimpropertyspouse=@claimpropertyspouse, properties=@properties, propertiesspouse=@propertiesspouse, ";
                    strQry = strQry + "capitalselfA=@capitalselfA, capitalselfB=@capitalselfB, capitalspouseA=@capitalspouseA, capitalspouseB=@capitalspouseB, capallthisyearself=@capallthisyearself, capallthisyearspouse=@capallthisyearspouse, sectionnorestrictionself=@sectionnorestrictionself, ";
                    strQry = strQry + "sectionnorestrictionspouse=@sectionnorestrictionspouse, sectionrestrictionself=@sectionrestrictionself, sectionrestrictionspouse=@sectionrestrictionspouse, restenanciesactself=@restenanciesactself, restenanciesactspouse=@restenanciesactspouse, ";
                    strQry = strQry + "repairsexpensesself=@repairsexpensesself,repairsexpensesspouse=@repairsexpensesspouse,rentself=@rentself,rentspouse=@rentspouse,netrentself=@netrentself,netrentspouse=@netrentspouse,noacreage=@noacreage,noaceragespouse=@noaceragespouse,otherexpensesself=@otherexpensesself,otherexpensesspouse=@otherexpensesspouse, ";
                    strQry = strQry + "lossself=@lossself,lossspouse=@lossspouse,rentaroomself=@rentaroomself,rentaroomspouse=@rentaroomspouse,interestexpensesself=@interestexpensesself,interestexpensesspouse=@interestexpensesspouse,farmretschemeself=@farmretschemeself,farmretschemespouse=@farmretschemespouse, ";
                    strQry = strQry + "amttaxwithheldself=@amttaxwithheldself, amttaxwithheldspouse=@amttaxwithheldspouse, tenantppsnself=@tenantppsnself,reliefexpensesself=@reliefexpensesself, reliefexpensesspouse=@reliefexpensesspouse, tenantppsnspouse=@tenantppsnspouse,lossspecreliefself=@lossspecreliefself,lossspecreliefspouse=@lossspecreliefspouse,norestrictionotherspecreliefcapself=@norestrictionotherspecreliefcapself,";
                    strQry = strQry + "norestrictionotherspecreliefcapspouse=@norestrictionotherspecreliefcapspouse,norestrictionspecreliefcapself=@norestrictionspecreliefcapself,norestrictionspecreliefcapspouse=@norestrictionspecreliefcapspouse,restrictionotherspecreliefcapself=@restrictionotherspecreliefcapself,restrictionotherspecreliefcapspouse=@restrictionotherspecreliefcapspouse,restrictionspecreliefcapself=@restrictionspecreliefcapself,";
                    strQry = strQry + "restrictionspecreliefcapspouse=@restrictionspecreliefcapspouse,otherspecreliefcapselfB=@otherspecreliefcapselfB,otherspecreliefcapspouseB=@otherspecreliefcapspouseB,specreliefcapselfB=@specreliefcapselfB,specreliefcapspouseB=@specreliefcapspouseB,otherspecreliefcapselfA=@otherspecreliefcapselfA,otherspecreliefcapspouseA=@otherspecreliefcapspouseA,specreliefcapselfA=@specreliefcapselfA,specreliefcapspouseA=@specreliefcapspouseA , ";
                    strQry = strQry + " livingCitySelf=@livingCitySelf , livingCitySpouse=@livingCitySpouse , amountSpecReliefCap =@amountSpecReliefCap , livingCitySpecReliefCap=@livingCitySpecReliefCap , qualPremisesAddress=@qualPremisesAddress , aggQualExpendDetail=@aggQualExpendDetail , serviceDescription=@serviceDescription , marketValuePrior=@marketValuePrior , otherSpecReliefCap =@otherSpecReliefCap , amountSpecReliefCap_spouse=@amountSpecReliefCap_spouse , livingCitySpecReliefCap_spouse=@livingCitySpecReliefCap_spouse , qualPremisesAddress_spouse=@qualPremisesAddress_spouse , aggQualExpendDetail_spouse=@aggQualExpendDetail_spouse , serviceDescription_spouse=@serviceDescription_spouse , marketValuePrior_spouse=@marketValuePrior_spouse , otherSpecReliefCap_spouse=@otherSpecReliefCap_spouse, ";
                    strQry = strQry + " Residential_restenanciesactself=@Residential_restenanciesactself, Residential_restenanciesactspouse=@Residential_restenanciesactspouse, Residential_rentself=@Residential_rentself, Residential_rentspouse=@Residential_rentspouse, Residential_netrentself=@Residential_netrentself, Residential_netrentspouse=@Residential_netrentspouse, Residential_repairsexpensesself = @Residential_repairsexpensesself, Residential_repairsexpensesspouse = @Residential_repairsexpensesspouse, Residential_interestexpensesself=@Residential_interestexpensesself, ";
                    strQry = strQry + " Residential_interestexpensesspouse=@Residential_interestexpensesspouse, Residential_reliefexpensesself=@Residential_reliefexpensesself, Residential_reliefexpensesspouse=@Residential_reliefexpensesspouse, Residential_otherexpensesself = @Residential_otherexpensesself,Residential_otherexpensesspouse = @Residential_otherexpensesspouse,Residential_properties = @Residential_properties,Residential_propertiesspouse = @Residential_propertiesspouse, aviationservicesfacilityself= @aviationservicesfacilityself, aviationservicesfacilityspouse = @aviationservicesfacilityspouse, nettotalrentself= @nettotalrentself, nettotalrentspouse = @nettotalrentspouse, ";
                    strQry = strQry + " aviationservicefacilitiescapallow = @aviationservicefacilitiescapallow, aggamountspeccapital = @aggamountspeccapital, addressbuildingstruc = @addressbuildingstruc, aviationservicefacilitiescapallow_spouse = @aviationservicefacilitiescapallow_spouse, aggamountspeccapital_spouse = @aggamountspeccapital_spouse, addressbuildingstruc_spouse = @addressbuildingstruc_spouse ,";
                    strQry = strQry + " livingcitycap=@livingcitycap , premisesaddress=@premisesaddress , aggregatedetails=@aggregatedetails , localauthorityreferencenumber=@localauthorityreferencenumber , uniqueidnumber=@uniqueidnumber , livingCitySelfAdditional=@livingCitySelfAdditional , livingCitySpouseAdditional=@livingCitySpouseAdditional , preletexpensesself=@preletexpensesself , preletexpensesspouse=@preletexpensesspouse , livingcitycap_spouse=@livingcitycap_spouse , premisesaddress_spouse=@premisesaddress_spouse , aggregatedetails_spouse=@aggregatedetails_spouse , localauthorityreferencenumber_spouse=@localauthorityreferencenumber_spouse , uniqueidnumber_spouse=@uniqueidnumber_spouse, previousyearsrelevantinterestclaimedsf=@previousyearsrelevantinterestclaimedsf,previousyearsrelevantinterestclaimedsp=@previousyearsrelevantinterestclaimedsp,s97Confirmation=@s97Confirmation , ";
                    // The SET list ends with taxwithheldbytenantspouse, with no trailing comma
                    // before WHERE. The nlwt, premises, LPT, net rental income, ownership, relief
                    // and farmland columns are not assigned.
                    strQry = strQry + " formcompbycollagent=@formcompbycollagent, taxwithheldbytenant=@taxwithheldbytenant , formcompbycollagentspouse=@formcompbycollagentspouse , taxwithheldbytenantspouse=@taxwithheldbytenantspouse ";
                    strQry = strQry + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    strQry = "Insert into PTaxIrishRentalIncome (ClientID, PTaxYearID, claimpropertyself, claimpropertyspouse, properties, propertiesspouse, ";
                    strQry = strQry + "capitalselfA, capitalselfB, capitalspouseA, capitalspouseB, capallthisyearself, capallthisyearspouse, sectionnorestrictionself, ";
                    strQry = strQry + "sectionnorestrictionspouse, sectionrestrictionself, sectionrestrictionspouse, restenanciesactself, restenanciesactspouse, ";
                    strQry = strQry + "repairsexpensesself, repairsexpensesspouse, rentself, rentspouse, netrentself, netrentspouse, noacreage, noaceragespouse, otherexpensesself, otherexpensesspouse, ";
                    strQry = strQry + "lossself,lossspouse,rentaroomself,rentaroomspouse,interestexpensesself,interestexpensesspouse,farmretschemeself,farmretschemespouse, ";
                    strQry = strQry + "amttaxwithheldself, amttaxwithheldspouse,reliefexpensesself, reliefexpensesspouse, tenantppsnself, tenantppsnspouse,lossspecreliefself,lossspecreliefspouse,norestrictionotherspecreliefcapself,norestrictionotherspecreliefcapspouse,norestrictionspecreliefcapself,norestrictionspecreliefcapspouse,";
                    strQry = strQry + "restrictionotherspecreliefcapself,restrictionotherspecreliefcapspouse,restrictionspecreliefcapself,restrictionspecreliefcapspouse,otherspecreliefcapselfB,otherspecreliefcapspouseB,";
                    strQry = strQry + "specreliefcapselfB,specreliefcapspouseB,otherspecreliefcapselfA,otherspecreliefcapspouseA,specreliefcapselfA,specreliefcapspouseA , ";
                    strQry = strQry + " livingCitySelf , livingCitySpouse , amountSpecReliefCap  , livingCitySpecReliefCap , qualPremisesAddress , aggQualExpendDetail, serviceDescription , marketValuePrior , otherSpecReliefCap  , amountSpecReliefCap_spouse , livingCitySpecReliefCap_spouse , qualPremisesAddress_spouse , aggQualExpendDetail_spouse , serviceDescription_spouse , marketValuePrior_spouse , otherSpecReliefCap_spouse , ";
                    strQry = strQry + " Residential_restenanciesactself, Residential_restenanciesactspouse, Residential_rentself, Residential_rentspouse, Residential_netrentself, Residential_netrentspouse, Residential_repairsexpensesself, Residential_repairsexpensesspouse, Residential_interestexpensesself, Residential_interestexpensesspouse, Residential_reliefexpensesself, Residential_reliefexpensesspouse, ";
                    strQry = strQry + " Residential_otherexpensesself, Residential_otherexpensesspouse, Residential_properties, Residential_propertiesspouse, aviationservicesfacilityself, aviationservicesfacilityspouse, nettotalrentself,nettotalrentspouse, aviationservicefacilitiescapallow,aggamountspeccapital,addressbuildingstruc, aviationservicefacilitiescapallow_spouse, aggamountspeccapital_spouse, addressbuildingstruc_spouse ,";
                    strQry = strQry + " livingcitycap , premisesaddress , aggregatedetails , localauthorityreferencenumber , uniqueidnumber , livingCitySelfAdditional , livingCitySpouseAdditional , preletexpensesself , preletexpensesspouse , livingcitycap_spouse , premisesaddress_spouse , aggregatedetails_spouse , localauthorityreferencenumber_spouse, uniqueidnumber_spouse, previousyearsrelevantinterestclaimedsf,previousyearsrelevantinterestclaimedsp,s97Confirmation ,";
                    // The INSERT column list also stops at taxwithheldbytenantspouse, so it must
                    // stay positionally aligned with the shorter Values list below.
                    strQry = strQry + " formcompbycollagent, taxwithheldbytenant , formcompbycollagentspouse , taxwithheldbytenantspouse ) ";
                    strQry = strQry + "Values(@ClientID,@PTaxYearID,@claimpropertyself,@claimpropertyspouse,@properties,@propertiesspouse, ";
                    strQry = strQry + "@capitalselfA, @capitalselfB, @capitalspouseA, @capitalspouseB, @capallthisyearself, @capallthisyearspouse, @sectionnorestrictionself, ";
                    strQry = strQry + "@sectionnorestrictionspouse, @sectionrestrictionself, @sectionrestrictionspouse, @restenanciesactself, @restenanciesactspouse, ";
                    strQry = strQry + "@repairsexpensesself, @repairsexpensesspouse, @rentself,@rentspouse,@netrentself,@netrentspouse,@noacreage,@noaceragespouse,@otherexpensesself,@otherexpensesspouse, ";
                    strQry = strQry + "@lossself, @lossspouse, @rentaroomself, @rentaroomspouse, @interestexpensesself, @interestexpensesspouse, @farmretschemeself, @farmretschemespouse, ";
                    strQry = strQry + "@amttaxwithheldself, @amttaxwithheldspouse, @reliefexpensesself, @reliefexpensesspouse, @tenantppsnself, @tenantppsnspouse,@lossspecreliefself,@lossspecreliefspouse,@norestrictionotherspecreliefcapself,@norestrictionotherspecreliefcapspouse,@norestrictionspecreliefcapself,@norestrictionspecreliefcapspouse,";
                    strQry = strQry + "@restrictionotherspecreliefcapself,@restrictionotherspecreliefcapspouse,@restrictionspecreliefcapself,@restrictionspecreliefcapspouse,@otherspecreliefcapselfB,@otherspecreliefcapspouseB,";
                    strQry = strQry + "@specreliefcapselfB,@specreliefcapspouseB,@otherspecreliefcapselfA,@otherspecreliefcapspouseA,@specreliefcapselfA,@specreliefcapspouseA , ";
                    strQry = strQry + " @livingCitySelf , @livingCitySpouse , @amountSpecReliefCap  , @livingCitySpecReliefCap , @qualPremisesAddress , @aggQualExpendDetail, @serviceDescription , @marketValuePrior , @otherSpecReliefCap  , @amountSpecReliefCap_spouse , @livingCitySpecReliefCap_spouse , @qualPremisesAddress_spouse , @aggQualExpendDetail_spouse , @serviceDescription_spouse , @marketValuePrior_spouse , @otherSpecReliefCap_spouse, ";
                    strQry = strQry + " @Residential_restenanciesactself, @Residential_restenanciesactspouse, @Residential_rentself, @Residential_rentspouse, @Residential_netrentself, @Residential_netrentspouse, @Residential_repairsexpensesself, @Residential_repairsexpensesspouse, @Residential_interestexpensesself, @Residential_interestexpensesspouse, @Residential_reliefexpensesself, @Residential_reliefexpensesspouse, ";
                    strQry = strQry + " @Residential_otherexpensesself, @Residential_otherexpensesspouse, @Residential_properties, @Residential_propertiesspouse, @aviationservicesfacilityself, @aviationservicesfacilityspouse, @nettotalrentself, @nettotalrentspouse, @aviationservicefacilitiescapallow,@aggamountspeccapital,@addressbuildingstruc, @aviationservicefacilitiescapallow_spouse, @aggamountspeccapital_spouse, @addressbuildingstruc_spouse , ";
                    strQry = strQry + " @livingcitycap , @premisesaddress , @aggregatedetails , @localauthorityreferencenumber , @uniqueidnumber , @livingCitySelfAdditional , @livingCitySpouseAdditional , @preletexpensesself , @preletexpensesspouse , @livingcitycap_spouse , @premisesaddress_spouse , @aggregatedetails_spouse , @localauthorityreferencenumber_spouse , @uniqueidnumber_spouse, @previousyearsrelevantinterestclaimedsf,@previousyearsrelevantinterestclaimedsp,@s97Confirmation , ";
                    strQry = strQry + " @formcompbycollagent, @taxwithheldbytenant , @formcompbycollagentspouse , @taxwithheldbytenantspouse ) SELECT @@IDENTITY AS ID";
                }

                // objcmd was built on objConn, so opening objConn here readies the command for the
                // write.
                objConn.Open();
                objcmd.CommandText = strQry;
                //Bind the values here..
                CommonFunc.AddIntParameter(objcmd, "@ClientID", _objPTaxIrishRentalIncome.ClientID);
                CommonFunc.AddIntParameter(objcmd, "@PTaxYearID", _objPTaxIrishRentalIncome.PTaxYearID);
                // Both claimproperty flags are reset to "No" for the new row, whatever the object
                // holds.
                CommonFunc.AddCharParameter(objcmd, "@claimpropertyself", "No");
                CommonFunc.AddCharParameter(objcmd, "@claimpropertyspouse", "No");
                CommonFunc.AddDblParameter(objcmd, "@properties", 0);
                CommonFunc.AddDblParameter(objcmd, "@propertiesspouse", 0);

                // The new A amount is this year's A plus B, less the allowance used this year,
                // with a floor of zero. For example, A 5000, B 2000 and capallthisyearself 3000
                // give 4000. With capallthisyearself 8000 the sum would be -1000, which is
                // replaced by 0.
                dblValue = _objPTaxIrishRentalIncome.capitalselfA + _objPTaxIrishRentalIncome.capitalselfB - _objPTaxIrishRentalIncome.capallthisyearself;
                if (dblValue < 0)
                    dblValue = 0;
                CommonFunc.AddDblParameter(objcmd, "@capitalselfA", dblValue);
                // B is written as 0 because its amount has already been folded into A above.
                CommonFunc.AddDblParameter(objcmd, "@capitalselfB", 0);
                // The spouse amount uses the same rule. For example, capitalspouseA 0,
                // capitalspouseB 1500 and capallthisyearspouse 500 give 1000, and any negative
                // result becomes 0.
                dblValue2 = _objPTaxIrishRentalIncome.capitalspouseA + _objPTaxIrishRentalIncome.capitalspouseB - _objPTaxIrishRentalIncome.capallthisyearspouse;
                if (dblValue2 < 0)
                    dblValue2 = 0;
                CommonFunc.AddDblParameter(objcmd, "@capitalspouseA", dblValue2);
                CommonFunc.AddDblParameter(objcmd, "@capitalspouseB", 0);

                // capallthisyear is reset to 0, so the next rollover subtracts only what is
                // entered for the new year.
                CommonFunc.AddDblParameter(objcmd, "@capallthisyearself", 0);
                CommonFunc.AddDblParameter(objcmd, "@capallthisyearspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionnorestrictionself", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionnorestrictionspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionrestrictionself", 0);
                CommonFunc.AddDblParameter(objcmd, "@sectionrestrictionspouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@restenanciesactself", "No");
                CommonFunc.AddCharParameter(objcmd, "@restenanciesactspouse", "No");
                // All rent, expense, loss, relief and tax-withheld amounts start from 0 in the
                // carried record.
                CommonFunc.AddDblParameter(objcmd, "@repairsexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@repairsexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@rentself", 0);
                CommonFunc.AddDblParameter(objcmd, "@rentspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@netrentself", 0);
                CommonFunc.AddDblParameter(objcmd, "@netrentspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@noacreage", 0);
                CommonFunc.AddDblParameter(objcmd, "@noaceragespouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@lossself", 0);
                CommonFunc.AddDblParameter(objcmd, "@lossspouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@rentaroomself", "");
                CommonFunc.AddCharParameter(objcmd, "@rentaroomspouse", "");
                CommonFunc.AddDblParameter(objcmd, "@interestexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@interestexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@farmretschemeself", 0);
                CommonFunc.AddDblParameter(objcmd, "@farmretschemespouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@amttaxwithheldself", 0);
                CommonFunc.AddDblParameter(objcmd, "@amttaxwithheldspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@reliefexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@reliefexpensesspouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@tenantppsnself", "");
                CommonFunc.AddCharParameter(objcmd, "@tenantppsnspouse", "");
                CommonFunc.AddDblParameter(objcmd, "@lossspecreliefself", 0);
                CommonFunc.AddDblParameter(objcmd, "@lossspecreliefspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionotherspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionotherspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@norestrictionspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionotherspecreliefcapself",0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionotherspecreliefcapspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionspecreliefcapself", 0);
                CommonFunc.AddDblParameter(objcmd, "@restrictionspecreliefcapspouse",0);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapselfB", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapspouseB",0);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapselfB", 0);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapspouseB", 0);
                // The special-relief pairs are merged the same way but with nothing subtracted and
                // no zero floor. For example, otherspecreliefcapselfA 300 and
                // otherspecreliefcapselfB 200 give 500 in A, while the B columns were written as 0
                // just above. A negative sum would be stored as it is.
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapselfA", _objPTaxIrishRentalIncome.otherspecreliefcapselfA + _objPTaxIrishRentalIncome.otherspecreliefcapselfB);
                CommonFunc.AddDblParameter(objcmd, "@otherspecreliefcapspouseA", _objPTaxIrishRentalIncome.otherspecreliefcapspouseA + _objPTaxIrishRentalIncome.otherspecreliefcapspouseB);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapselfA", _objPTaxIrishRentalIncome.specreliefcapselfA + _objPTaxIrishRentalIncome.specreliefcapselfB);
                CommonFunc.AddDblParameter(objcmd, "@specreliefcapspouseA", _objPTaxIrishRentalIncome.specreliefcapspouseA + _objPTaxIrishRentalIncome.specreliefcapspouseB);

                // The livingCity amounts, addresses and service description are all cleared;
                // serviceDescription is bound as int 0.
                CommonFunc.AddDblParameter(objcmd, "@livingCitySelf", 0);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@amountSpecReliefCap", 0);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpecReliefCap", 0);
                CommonFunc.AddCharParameter(objcmd, "@qualPremisesAddress", "");
                CommonFunc.AddCharParameter(objcmd, "@aggQualExpendDetail", "");
                CommonFunc.AddIntParameter(objcmd, "@serviceDescription", 0);
                CommonFunc.AddDblParameter(objcmd, "@marketValuePrior", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherSpecReliefCap", 0);
                CommonFunc.AddDblParameter(objcmd, "@amountSpecReliefCap_spouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpecReliefCap_spouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@qualPremisesAddress_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@aggQualExpendDetail_spouse", "");
                CommonFunc.AddIntParameter(objcmd, "@serviceDescription_spouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@marketValuePrior_spouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@otherSpecReliefCap_spouse", 0);

                // The Residential_ text flags are cleared to an empty string here, whereas
                // restenanciesactself above is set to "No".
                CommonFunc.AddCharParameter(objcmd, "@Residential_restenanciesactself", "");
                CommonFunc.AddCharParameter(objcmd, "@Residential_restenanciesactspouse", "");
                CommonFunc.AddDblParameter(objcmd, "@Residential_rentself", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_rentspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_netrentself", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_netrentspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_repairsexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_repairsexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_interestexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_interestexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_reliefexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_reliefexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_otherexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_otherexpensesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_properties", 0);
                CommonFunc.AddDblParameter(objcmd, "@Residential_propertiesspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicesfacilityself", 0);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicesfacilityspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@nettotalrentself", 0);
                CommonFunc.AddDblParameter(objcmd, "@nettotalrentspouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@aviationservicefacilitiescapallow", 0);
                CommonFunc.AddDblParameter(objcmd, "@aggamountspeccapital", 0);
                CommonFunc.AddCharParameter(objcmd, "@addressbuildingstruc", "");
                CommonFunc.AddDblParameter(objcmd, "@aviationservicefacilitiescapallow_spouse", 0);
                CommonFunc.AddDblParameter(objcmd, "@aggamountspeccapital_spouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@addressbuildingstruc_spouse", "");

                // The remaining livingcitycap, address, Additional, pre-let and interest fields
                // are cleared. Every parameter added here has a matching @name in both rollover
                // statements.
                CommonFunc.AddDblParameter(objcmd, "@livingcitycap", 0);
                CommonFunc.AddCharParameter(objcmd, "@premisesaddress", "");
                CommonFunc.AddCharParameter(objcmd, "@aggregatedetails", "");
                CommonFunc.AddCharParameter(objcmd, "@localauthorityreferencenumber", "");
                CommonFunc.AddCharParameter(objcmd, "@uniqueidnumber", "");

                CommonFunc.AddDblParameter(objcmd, "@livingCitySelfAdditional", 0);
                CommonFunc.AddDblParameter(objcmd, "@livingCitySpouseAdditional", 0);
                CommonFunc.AddDblParameter(objcmd, "@preletexpensesself", 0);
                CommonFunc.AddDblParameter(objcmd, "@preletexpensesspouse", 0);

                CommonFunc.AddDblParameter(objcmd, "@livingcitycap_spouse", 0);
                CommonFunc.AddCharParameter(objcmd, "@premisesaddress_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@aggregatedetails_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@localauthorityreferencenumber_spouse", "");
                CommonFunc.AddCharParameter(objcmd, "@uniqueidnumber_spouse", "");
                CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimedsf", 0);
                CommonFunc.AddDblParameter(objcmd, "@previousyearsrelevantinterestclaimedsp", 0);

                // The confirmation and tenant flags are the last parameters, matching the last
                // columns of the shortened statements.
                CommonFunc.AddCharParameter(objcmd, "@s97Confirmation", "");
                CommonFunc.AddCharParameter(objcmd, "@formcompbycollagent", "");
                CommonFunc.AddCharParameter(objcmd, "@taxwithheldbytenant", "");
                CommonFunc.AddCharParameter(objcmd, "@formcompbycollagentspouse", "");
                CommonFunc.AddCharParameter(objcmd, "@taxwithheldbytenantspouse", "");

                // The write runs on objConn, which was opened just above; closing and disposing
                // are repeated in the finally block.
                objcmd.ExecuteNonQuery();
                objConn.Close();
                objcmd.Dispose();
            }
            catch(System.Exception ex)
            {
                string strMsg = ex.Message;
            }
            finally
            {
                if (objDataReader != null) objDataReader.Close();
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes the client-year row from PTaxIrishRentalIncome when no column other than
        /// ClientID, PTaxYearID and ID holds a meaningful value. It reads the row once and stops at
        /// the first column that looks filled. If the row is absent, the flag stays false and the
        /// delete is still issued, affecting nothing. Any exception while reading skips the delete.
        /// </summary>
        public void IsBlankData(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;
            SqlDataReader objDataReader = null;

            try
            {
                int i = 0;
                string strValue;
                // boolIsExist starts false, so a row whose columns are all empty-looking, or no
                // row at all, leads to the delete.
                bool boolIsExist = false;
                // The keys are joined into the text as in the fetch methods; Select * lets the
                // loop inspect every column without naming any of them.
                string strSQLQry = "Select * From PTaxIrishRentalIncome Where ClientID = " + ClientID.ToString() + " And PTaxYearID = " + PTaxYearID.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strSQLQry, objConn);
                objDataReader = objcmd.ExecuteReader();
                if (objDataReader.Read())
                {
                    // FieldCount covers every column returned by Select *, so a column added to
                    // the table is checked automatically without changing this loop.
                    for (i = 0; i < objDataReader.FieldCount; i++)
                    {
                        // The three key names are compared exactly and case-sensitively. A key
                        // column named with different case in the table, such as clientid, would
                        // be tested like a data column and, being non-zero, would mark the row as
                        // filled.
                        if (objDataReader.GetName(i).ToString() != "ClientID" && objDataReader.GetName(i).ToString() != "PTaxYearID" && objDataReader.GetName(i).ToString() != "ID")
                        {
                            // ToString on a NULL column gives an empty string, so NULLs count as
                            // empty; Trim also removes surrounding spaces from padded char
                            // columns.
                            strValue = objDataReader[i].ToString().Trim();
                            // Trailing zeros and then a trailing point are stripped, so that zero
                            // in any spelling collapses to an empty form. "0.00" becomes "0." and
                            // then "0", and "0" becomes an empty string. Non-zero numbers keep at
                            // least one digit: "100" becomes "1" and "12.50" becomes "12.5".
                            strValue = strValue.TrimEnd(new char[] { '0' });
                            strValue = strValue.TrimEnd(new char[] { '.' });
                            // A value counts as filled unless it ends up as "0", an empty string
                            // or "No" in any letter case. Text ending in zeros is also trimmed, so
                            // "Y10" becomes "Y1" and still counts as filled, while a text of just
                            // "000" becomes empty and counts as blank.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                // One filled column is enough to keep the row, so the loop stops
                                // at the first one.
                                boolIsExist = true;
                                break;
                            }
                        }
                    }
                }
                // The reader, command and connection are released before
                // DeleteIrishRentalIncomeRecords, which opens its own connection from the same
                // string.
                objDataReader.Close();
                objcmd.Dispose();
                objConn.Close();
                if (boolIsExist == false)
                {
                    // The delete runs only when the read completed without an exception and found
                    // no filled column.
                    DeleteIrishRentalIncomeRecords(ClientID, PTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (objDataReader != null) objDataReader.Close();
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }
        }

        /// <summary>
        /// Removes every PTaxIrishRentalIncome row for the ClientID and PTaxYearID pair; zero
        /// matching rows is not an error. Rows in PTaxIrishRentalSchedule for the same client and
        /// year are not touched.
        /// </summary>
        public void DeleteIrishRentalIncomeRecords(int ClientID, int PTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objcmd = null;

            try
            {
                // Unlike the SELECT statements in this class, the keys are bound as parameters
                // instead of being joined into the text.
                string strQry = "Delete From PTaxIrishRentalIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objcmd = new SqlCommand(strQry, objConn);

                CommonFunc.AddIntParameter(objcmd, "@ClientID", ClientID);
                CommonFunc.AddIntParameter(objcmd, "@PTaxYearID", PTaxYearID);
                // ExecuteNonQuery deletes all rows matching both keys. Any failure is swallowed by
                // the catch, so the caller cannot tell whether the row is gone.
                objcmd.ExecuteNonQuery();
                objcmd.Dispose();
                objConn.Close();
            }
            catch
            {
            }
            finally
            {
                if (objConn != null) objConn.Close();
                if (objcmd != null) objcmd.Dispose();
            }
        }
    }
}
