/*
 * Maps rows of the PTaxSelfEmployedIncome table, keyed by client id, tax-year id and trade number,
 * to and from clsPTaxSelfEmployedIncome objects. The fetch methods seed a new object with
 * InitDatabaseField and the caller's keys, then overwrite it column by column from the first
 * matching row. The full save counts matching rows to choose UPDATE or INSERT, binds every
 * property, flags the year's calculation for refresh, and then lets IsBlankData delete the row if
 * no non-key column holds data. The blank save writes mostly zeros, with capital allowance totals
 * taken from PTaxCapitalAllowancesSchedule. Each method opens its own connection and catches its
 * own exceptions.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// The class holds no fields. Every method takes the connection string and the keys as
    /// arguments and builds its own SqlConnection, so no state carries from one call to the next.
    /// Most methods catch every exception. They then return their default (a seeded object, zero or
    /// an empty string) or simply return, so a failed query and an absent row look the same to the
    /// caller. Each method has a TaxYear parameter. The trade-level methods also share the
    /// ClientID, PTaxYearID and tradeno triple as the row key.
    /// </summary>
    public class PTaxSelfEmployedIncomeDBL
    {
        /// <summary>
        /// Returns the row for one client, tax-year id and trade, or a default object when no such
        /// row exists. The object is built and seeded before the query runs. With no match it
        /// therefore carries InitDatabaseField's values plus the caller's ClientID and PTaxYearID.
        /// tradeno and every other column are filled only from a found row. If an exception occurs
        /// part way through the column reads, the object comes back with the earlier columns copied
        /// and the rest still at their seeded values. The exception itself is not reported.
        /// </summary>
        public clsPTaxSelfEmployedIncome FetchSelfEmployedIncomeRecord(String SQLConnectionString, int intClientID, int intPTaxYearID, int intTradeNo,int TaxYear)
        {
        
            // The three handles start as null so the finally block can tell which ones were
            // created before any failure and close only those.
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            // Declared outside the try so the return after finally can reach it. It stays null
            // only if the constructor itself throws. In every other case the caller gets an
            // object, possibly unfilled.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome = null; 
        
            try
            {
                objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
                // InitDatabaseField runs before the key assignments, so the caller's ClientID and
                // PTaxYearID set on the next lines are not replaced by any value it assigns.
                objPTaxSelfEmployedIncome.InitDatabaseField();
                objPTaxSelfEmployedIncome.ClientID = intClientID;
                objPTaxSelfEmployedIncome.PTaxYearID = intPTaxYearID; 
                String strSQL = "";
                // The filter is built from formatted integers, so the text holds only digits and
                // the keywords. ClientID and PTaxYearID come from the object just set, while the
                // trade number comes straight from intTradeNo. Example: client 42, year id 7 and
                // trade 2 give "Select * From PTaxSelfEmployedIncome Where ClientID = 42 And
                // PTaxYearID = 7 And tradeno = 2".
                strSQL = "Select * From PTaxSelfEmployedIncome Where ClientID = " + objPTaxSelfEmployedIncome.ClientID.ToString(); 
                strSQL = strSQL + " And PTaxYearID = " + objPTaxSelfEmployedIncome.PTaxYearID.ToString() + " And tradeno = " + intTradeNo.ToString() ;
                
                // The connection is opened before the command is built and stays open until
                // finally, because the reader below streams rows from it.
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                // Only the first row is read. If several rows share these keys, the rest are
                // ignored, although the save methods' UPDATE would change all of them. With no
                // row, the seeded object is returned unchanged.
                if (myReader.Read())
                {

                    // Every column is fetched by name, so the order of the SELECT * columns does
                    // not matter, but each name must exist in the table. SqlDataReader's indexer
                    // throws IndexOutOfRangeException for an unknown name. The empty catch then
                    // returns the object with only the columns before that one copied, so a column
                    // added here must exist in the table first.
                    objPTaxSelfEmployedIncome.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                    objPTaxSelfEmployedIncome.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());
                    // Values are converted through their text form. Each field's ToString() goes
                    // to the GlobalFunction converter chosen by the property's type. A NULL column
                    // arrives as DBNull, whose ToString() is an empty string, so the converter
                    // alone decides what an empty or unparsable value becomes in the object.
                    objPTaxSelfEmployedIncome.moretradnoself = GlobalFunction.SetIntegerValue(myReader["moretradnoself"].ToString());
                    objPTaxSelfEmployedIncome.moretradnospouse = GlobalFunction.SetIntegerValue(myReader["moretradnospouse"].ToString());
                    // incomeforself passes the raw field object to SetString rather than its text.
                    // incomeforspouse and tradedes below take ToString() directly, so a NULL in
                    // either of those becomes an empty string. The full save later tests all three
                    // with Trim() and Length.
                    objPTaxSelfEmployedIncome.incomeforself = GlobalFunction.SetString(myReader["incomeforself"]);
                    objPTaxSelfEmployedIncome.incomeforspouse = myReader["incomeforspouse"].ToString();
                    objPTaxSelfEmployedIncome.tradedes = myReader["tradedes"].ToString();
                    // tradeno is read back from the row. Because of the filter above it equals
                    // intTradeNo whenever a row is found.
                    objPTaxSelfEmployedIncome.tradeno = GlobalFunction.SetIntegerValue(myReader["tradeno"].ToString());
                    // Date columns such as cease are read with SetDateTimeValue and written back
                    // by the save methods with AddDateParameter. A property added as a date
                    // therefore needs the date converter here and the date helper in both saves.
                    objPTaxSelfEmployedIncome.cease = GlobalFunction.SetDateTimeValue(myReader["cease"].ToString());
                    // Amount columns use SetDoubleValue here and AddDblParameter in the full save.
                    // The blank save binds most of them as literal zeros instead of the object's
                    // values.
                    objPTaxSelfEmployedIncome.balcharges = GlobalFunction.SetDoubleValue(myReader["balcharges"].ToString());
                    objPTaxSelfEmployedIncome.adjustednetprofit = GlobalFunction.SetDoubleValue(myReader["adjustednetprofit"].ToString());
                    objPTaxSelfEmployedIncome.adjustednetloss = GlobalFunction.SetDoubleValue(myReader["adjustednetloss"].ToString());
                    objPTaxSelfEmployedIncome.profityear = GlobalFunction.SetDoubleValue(myReader["profityear"].ToString());
                    objPTaxSelfEmployedIncome.unusedcap = GlobalFunction.SetDoubleValue(myReader["unusedcap"].ToString());
                    // utifabstract40 is kept as raw text. The full save binds it with
                    // AddCharParameter, and the blank save carries it over unchanged, so whatever
                    // text is stored here survives a blank re-save.
                    objPTaxSelfEmployedIncome.utifabstract40 = myReader["utifabstract40"].ToString();
                    objPTaxSelfEmployedIncome.addunused = GlobalFunction.SetDoubleValue(myReader["addunused"].ToString());
                    objPTaxSelfEmployedIncome.industrial = GlobalFunction.SetDoubleValue(myReader["industrial"].ToString());
                    objPTaxSelfEmployedIncome.machinery = GlobalFunction.SetDoubleValue(myReader["machinery"].ToString());
                    objPTaxSelfEmployedIncome.other = GlobalFunction.SetDoubleValue(myReader["other"].ToString());
                    // propertyincentive, like several other columns read with plain ToString(), is
                    // one of the few text fields the blank save copies from the object instead of
                    // clearing.
                    objPTaxSelfEmployedIncome.propertyincentive = myReader["propertyincentive"].ToString();
                    objPTaxSelfEmployedIncome.priorloss = GlobalFunction.SetDoubleValue(myReader["priorloss"].ToString());
                    objPTaxSelfEmployedIncome.currentloss = GlobalFunction.SetDoubleValue(myReader["currentloss"].ToString());
                    // section657B is another text column that the blank save carries over as it
                    // stands.
                    objPTaxSelfEmployedIncome.section657B = myReader["section657B"].ToString();
                    objPTaxSelfEmployedIncome.pswt = GlobalFunction.SetDoubleValue(myReader["pswt"].ToString());
                    objPTaxSelfEmployedIncome.adjustedprofits = GlobalFunction.SetDoubleValue(myReader["adjustedprofits"].ToString());
                    // cessationoftrade and havechangedperiod are read as raw text. Both are
                    // carried unchanged into the blank save, while most neighbouring amounts are
                    // reset there.
                    objPTaxSelfEmployedIncome.cessationoftrade = myReader["cessationoftrade"].ToString();
                    objPTaxSelfEmployedIncome.havechangedperiod = myReader["havechangedperiod"].ToString();
                    objPTaxSelfEmployedIncome.profitsassessed = GlobalFunction.SetDoubleValue(myReader["profitsassessed"].ToString());
                    // accountsfrom and accountsto are the only two dates that the blank save
                    // neither copies nor clears. It binds each one shifted forward by one year.
                    objPTaxSelfEmployedIncome.accountsfrom = GlobalFunction.SetDateTimeValue(myReader["accountsfrom"].ToString());
                    objPTaxSelfEmployedIncome.accountsto = GlobalFunction.SetDateTimeValue(myReader["accountsto"].ToString());
                    // accountsyear is held as a double, although its neighbours are dates. It is
                    // reset to 0 by the blank save.
                    objPTaxSelfEmployedIncome.accountsyear = GlobalFunction.SetDoubleValue(myReader["accountsyear"].ToString());
                    // partnershipppsn is text that the blank save copies from the object.
                    // additionalnotetext on the next line is cleared there instead.
                    objPTaxSelfEmployedIncome.partnershipppsn = myReader["partnershipppsn"].ToString();
                    objPTaxSelfEmployedIncome.additionalnotetext = myReader["additionalnotetext"].ToString();
                    objPTaxSelfEmployedIncome.profit = GlobalFunction.SetDoubleValue(myReader["profit"].ToString());
                    objPTaxSelfEmployedIncome.loss = GlobalFunction.SetDoubleValue(myReader["loss"].ToString());
                    objPTaxSelfEmployedIncome.donation = GlobalFunction.SetDoubleValue(myReader["donation"].ToString());
                    objPTaxSelfEmployedIncome.gainssaleassets = GlobalFunction.SetDoubleValue(myReader["gainssaleassets"].ToString());
                    objPTaxSelfEmployedIncome.losssaleassets = GlobalFunction.SetDoubleValue(myReader["losssaleassets"].ToString());
                    // Each suffixed name such as less250 or neg is a separate column with its own
                    // property and its own same-named parameter in the save methods. The strings
                    // must match the table's column names exactly as written.
                    objPTaxSelfEmployedIncome.lightheatphoneless250 = GlobalFunction.SetDoubleValue(myReader["lightheatphoneless250"].ToString());
                    objPTaxSelfEmployedIncome.motorexpenseless250 = GlobalFunction.SetDoubleValue(myReader["motorexpenseless250"].ToString());
                    objPTaxSelfEmployedIncome.assets = GlobalFunction.SetDoubleValue(myReader["assets"].ToString());
                    objPTaxSelfEmployedIncome.assetsneg = GlobalFunction.SetDoubleValue(myReader["assetsneg"].ToString());
                    objPTaxSelfEmployedIncome.bankdebit = GlobalFunction.SetDoubleValue(myReader["bankdebit"].ToString());
                    objPTaxSelfEmployedIncome.bankcredit = GlobalFunction.SetDoubleValue(myReader["bankcredit"].ToString());
                    objPTaxSelfEmployedIncome.capitalintroduced = GlobalFunction.SetDoubleValue(myReader["capitalintroduced"].ToString());
                    objPTaxSelfEmployedIncome.clientaccbalancedebit = GlobalFunction.SetDoubleValue(myReader["clientaccbalancedebit"].ToString());
                    objPTaxSelfEmployedIncome.clientaccbalancecredit = GlobalFunction.SetDoubleValue(myReader["clientaccbalancecredit"].ToString());
                    objPTaxSelfEmployedIncome.closingbalance = GlobalFunction.SetDoubleValue(myReader["closingbalance"].ToString());
                    objPTaxSelfEmployedIncome.closingbalanceneg = GlobalFunction.SetDoubleValue(myReader["closingbalanceneg"].ToString());
                    objPTaxSelfEmployedIncome.creditorsaccruals = GlobalFunction.SetDoubleValue(myReader["creditorsaccruals"].ToString());
                    objPTaxSelfEmployedIncome.debtors = GlobalFunction.SetDoubleValue(myReader["debtors"].ToString());
                    objPTaxSelfEmployedIncome.drawings = GlobalFunction.SetDoubleValue(myReader["drawings"].ToString());
                    objPTaxSelfEmployedIncome.taxcreditors = GlobalFunction.SetDoubleValue(myReader["taxcreditors"].ToString());
                    objPTaxSelfEmployedIncome.stock = GlobalFunction.SetDoubleValue(myReader["stock"].ToString());
                    objPTaxSelfEmployedIncome.consproffees = GlobalFunction.SetDoubleValue(myReader["consproffees"].ToString());
                    objPTaxSelfEmployedIncome.depreciation = GlobalFunction.SetDoubleValue(myReader["depreciation"].ToString());
                    objPTaxSelfEmployedIncome.expensesother = GlobalFunction.SetDoubleValue(myReader["expensesother"].ToString());
                    objPTaxSelfEmployedIncome.staffcosts = GlobalFunction.SetDoubleValue(myReader["staffcosts"].ToString());
                    objPTaxSelfEmployedIncome.subcontractors = GlobalFunction.SetDoubleValue(myReader["subcontractors"].ToString());
                    objPTaxSelfEmployedIncome.motortravelsubsist = GlobalFunction.SetDoubleValue(myReader["motortravelsubsist"].ToString());
                    objPTaxSelfEmployedIncome.repairsrenewals = GlobalFunction.SetDoubleValue(myReader["repairsrenewals"].ToString());
                    objPTaxSelfEmployedIncome.provisionbaddebts = GlobalFunction.SetDoubleValue(myReader["provisionbaddebts"].ToString());
                    objPTaxSelfEmployedIncome.provisionbaddebtsneg = GlobalFunction.SetDoubleValue(myReader["provisionbaddebtsneg"].ToString());
                    objPTaxSelfEmployedIncome.purchases = GlobalFunction.SetDoubleValue(myReader["purchases"].ToString());
                    // tradeprofit, sales and the other figures in this block are copied as stored.
                    // No totals are recomputed in this data layer; only the saves adjust values
                    // (machinery's rounding, the blank save's zeros).
                    objPTaxSelfEmployedIncome.tradeprofit = GlobalFunction.SetDoubleValue(myReader["tradeprofit"].ToString());
                    objPTaxSelfEmployedIncome.sales = GlobalFunction.SetDoubleValue(myReader["sales"].ToString());
                    objPTaxSelfEmployedIncome.govnreceipts = GlobalFunction.SetDoubleValue(myReader["govnreceipts"].ToString());
                    objPTaxSelfEmployedIncome.otherincome = GlobalFunction.SetDoubleValue(myReader["otherincome"].ToString());
                    objPTaxSelfEmployedIncome.stallionfees = GlobalFunction.SetDoubleValue(myReader["stallionfees"].ToString());
                    objPTaxSelfEmployedIncome.greyhoundfees = GlobalFunction.SetDoubleValue(myReader["greyhoundfees"].ToString());
                    objPTaxSelfEmployedIncome.doublerentded = GlobalFunction.SetDoubleValue(myReader["doublerentded"].ToString());
                    objPTaxSelfEmployedIncome.taxcredloss = GlobalFunction.SetDoubleValue(myReader["taxcredloss"].ToString());
                    objPTaxSelfEmployedIncome.taxpayloss = GlobalFunction.SetDoubleValue(myReader["taxpayloss"].ToString());
                    objPTaxSelfEmployedIncome.totalloss = GlobalFunction.SetDoubleValue(myReader["totalloss"].ToString());
                    objPTaxSelfEmployedIncome.profitdevelop = GlobalFunction.SetDoubleValue(myReader["profitdevelop"].ToString());
                    // section644a is raw text. In the INSERT statements it sits just before
                    // profitdevelop, and the blank save carries its value over from the object.
                    objPTaxSelfEmployedIncome.section644a = myReader["section644a"].ToString();
                    objPTaxSelfEmployedIncome.farmnitrates = GlobalFunction.SetDoubleValue(myReader["farmnitrates"].ToString());
                    objPTaxSelfEmployedIncome.rezoninggains = GlobalFunction.SetDoubleValue(myReader["rezoninggains"].ToString());
                    // nonactivepartner and submitixblviaros are text columns that the blank save
                    // copies. regfarmpartner and rctacctperiodchange, read just below, are cleared
                    // to empty strings there.
                    objPTaxSelfEmployedIncome.nonactivepartner = myReader["nonactivepartner"].ToString();
                    objPTaxSelfEmployedIncome.unusedcapnotded = GlobalFunction.SetDoubleValue(myReader["unusedcapnotded"].ToString());
                    objPTaxSelfEmployedIncome.submitixblviaros = myReader["submitixblviaros"].ToString();
                    objPTaxSelfEmployedIncome.regfarmpartner = myReader["regfarmpartner"].ToString(); 
                    objPTaxSelfEmployedIncome.rctacctperiodchange = myReader["rctacctperiodchange"].ToString(); 
                    // The special-relief capital group (specreliefcap, the CA and L variants and
                    // their "other" forms) is read as doubles here. The blank save writes zero for
                    // each of them.
                    objPTaxSelfEmployedIncome.specreliefcap =  GlobalFunction.SetDoubleValue(myReader["specreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.otherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["otherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.CAspecreliefcap =  GlobalFunction.SetDoubleValue(myReader["CAspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.CAotherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["CAotherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.Lspecreliefcap =  GlobalFunction.SetDoubleValue(myReader["Lspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.Lotherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["Lotherspecreliefcap"].ToString());
                    // wholeorpartsharefarm is read as raw text and bound as text by the full save.
                    objPTaxSelfEmployedIncome.wholeorpartsharefarm = myReader["wholeorpartsharefarm"].ToString();
                    // stockrelief666, 667B and 667C are separate double columns. Each pairs with a
                    // share-of column read further down.
                    objPTaxSelfEmployedIncome.stockrelief666 = GlobalFunction.SetDoubleValue(myReader["stockrelief666"].ToString());
                    objPTaxSelfEmployedIncome.stockrelief667B = GlobalFunction.SetDoubleValue(myReader["stockrelief667B"].ToString());
                    objPTaxSelfEmployedIncome.stockrelief667C = GlobalFunction.SetDoubleValue(myReader["stockrelief667C"].ToString());
                    objPTaxSelfEmployedIncome.balchargesnotrelusc = GlobalFunction.SetDoubleValue(myReader["balchargesnotrelusc"].ToString());
                    // From this point most text columns pass their ToString() through SetString
                    // instead of using it directly. Both forms end up in AddCharParameter when
                    // saved.
                    objPTaxSelfEmployedIncome.employeeofanpost = GlobalFunction.SetString(myReader["employeeofanpost"].ToString());
                    objPTaxSelfEmployedIncome.amountofprsipaid = GlobalFunction.SetDoubleValue(myReader["amountofprsipaid"].ToString());
                    objPTaxSelfEmployedIncome.amountofunusedloss = GlobalFunction.SetDoubleValue(myReader["amountofunusedloss"].ToString());
                    objPTaxSelfEmployedIncome.amountofunusedcapallw = GlobalFunction.SetDoubleValue(myReader["amountofunusedcapallw"].ToString());
                    objPTaxSelfEmployedIncome.amountoflossrelief = GlobalFunction.SetDoubleValue(myReader["amountoflossrelief"].ToString());
                    // datetradeceased and newbusinesscommencementdate are dates that the blank
                    // save resets with SetDateTimeValue(null) rather than carrying over.
                    objPTaxSelfEmployedIncome.datetradeceased = GlobalFunction.SetDateTimeValue(myReader["datetradeceased"].ToString());
                    objPTaxSelfEmployedIncome.newbusinesscommencementdate = GlobalFunction.SetDateTimeValue(myReader["newbusinesscommencementdate"].ToString());
                    objPTaxSelfEmployedIncome.unemployedfortwelvemonths = GlobalFunction.SetString(myReader["unemployedfortwelvemonths"].ToString());

                    // These income-averaging fields are held as strings, assessableProfitForYear
                    // included, so they round-trip as text. The saves bind them with
                    // AddCharParameter, and the blank save clears them to empty strings.
                    objPTaxSelfEmployedIncome.electToIncomeAvg = GlobalFunction.SetString(myReader["electToIncomeAvg"].ToString());
                    objPTaxSelfEmployedIncome.assessableProfitForYear = GlobalFunction.SetString(myReader["assessableProfitForYear"].ToString());
                    objPTaxSelfEmployedIncome.withdrawFromIncomeAvg = GlobalFunction.SetString(myReader["withdrawFromIncomeAvg"].ToString());
                    objPTaxSelfEmployedIncome.livingCity = GlobalFunction.SetDoubleValue(myReader["livingCity"].ToString());
                    objPTaxSelfEmployedIncome.amountSpecReliefCap = GlobalFunction.SetDoubleValue(myReader["amountSpecReliefCap"].ToString());
                    objPTaxSelfEmployedIncome.livingCitySpecReliefCap = GlobalFunction.SetDoubleValue(myReader["livingCitySpecReliefCap"].ToString());
                    objPTaxSelfEmployedIncome.qualPremisesAddress = GlobalFunction.SetString(myReader["qualPremisesAddress"].ToString());
                    objPTaxSelfEmployedIncome.aggQualExpendDetail = GlobalFunction.SetString(myReader["aggQualExpendDetail"].ToString());
                    // serviceDescription is read as an integer and saved with AddIntParameter, so
                    // the column holds a number rather than descriptive text.
                    objPTaxSelfEmployedIncome.serviceDescription = GlobalFunction.SetIntegerValue(myReader["serviceDescription"].ToString());
                    objPTaxSelfEmployedIncome.marketValuePrior = GlobalFunction.SetDoubleValue(myReader["marketValuePrior"].ToString());
                    objPTaxSelfEmployedIncome.otherSpecReliefCap_Spec = GlobalFunction.SetDoubleValue(myReader["otherSpecReliefCap_Spec"].ToString());
                    objPTaxSelfEmployedIncome.currentRelevantLoss = GlobalFunction.SetDoubleValue(myReader["currentRelevantLoss"].ToString());
                    objPTaxSelfEmployedIncome.currentRelevantLossUsed = GlobalFunction.SetDoubleValue(myReader["currentRelevantLossUsed"].ToString());
                    objPTaxSelfEmployedIncome.shareofstockrelief667B = GlobalFunction.SetDoubleValue(myReader["shareofstockrelief667B"].ToString());
                    objPTaxSelfEmployedIncome.shareofstockrelief667C = GlobalFunction.SetDoubleValue(myReader["shareofstockrelief667C"].ToString());
                    objPTaxSelfEmployedIncome.aviationservicesfacility = GlobalFunction.SetDoubleValue(myReader["aviationservicesfacility"].ToString());
                    objPTaxSelfEmployedIncome.aviationservicefacilitiescapallow = GlobalFunction.SetDoubleValue(myReader["aviationservicefacilitiescapallow"].ToString());
                    objPTaxSelfEmployedIncome.aggamountspeccapital = GlobalFunction.SetDoubleValue(myReader["aggamountspeccapital"].ToString());
                    objPTaxSelfEmployedIncome.addressbuildingstruc = GlobalFunction.SetString(myReader["addressbuildingstruc"].ToString());
                    objPTaxSelfEmployedIncome.incomeAvgS657 = GlobalFunction.SetString(myReader["incomeAvgS657"].ToString());
                    objPTaxSelfEmployedIncome.netProfitAssessable = GlobalFunction.SetDoubleValue(myReader["netProfitAssessable"].ToString());
                    objPTaxSelfEmployedIncome.energyefficientequipment = GlobalFunction.SetDoubleValue(myReader["energyefficientequipment"].ToString());
                    objPTaxSelfEmployedIncome.successortaxreference = GlobalFunction.SetString(myReader["successortaxreference"].ToString());
                    objPTaxSelfEmployedIncome.datepartnershipentered = GlobalFunction.SetDateTimeValue(myReader["datepartnershipentered"].ToString());
                    objPTaxSelfEmployedIncome.farmerbox = GlobalFunction.SetString(myReader["farmerbox"].ToString());
                    objPTaxSelfEmployedIncome.successorbox = GlobalFunction.SetString(myReader["successorbox"].ToString());
                    objPTaxSelfEmployedIncome.confirmsuccessorage = GlobalFunction.SetString(myReader["confirmsuccessorage"].ToString());
                    // profitsharepercentage is an integer on both sides, so a fractional
                    // percentage cannot be held in the object. The blank save writes 0.
                    objPTaxSelfEmployedIncome.profitsharepercentage = GlobalFunction.SetIntegerValue(myReader["profitsharepercentage"].ToString());
                    objPTaxSelfEmployedIncome.successiontaxcredit = GlobalFunction.SetDoubleValue(myReader["successiontaxcredit"].ToString());
                    objPTaxSelfEmployedIncome.livingcitycap = GlobalFunction.SetDoubleValue(myReader["livingcitycap"].ToString());
                    objPTaxSelfEmployedIncome.premisesaddress = GlobalFunction.SetString(myReader["premisesaddress"].ToString());
                    objPTaxSelfEmployedIncome.aggregatedetails = GlobalFunction.SetString(myReader["aggregatedetails"].ToString());
                    objPTaxSelfEmployedIncome.localauthorityreferencenumber = GlobalFunction.SetString(myReader["localauthorityreferencenumber"].ToString());
                    objPTaxSelfEmployedIncome.uniqueidnumber = GlobalFunction.SetString(myReader["uniqueidnumber"].ToString());
                    // spousepartnertradenum is one of the integers the blank save copies from the
                    // object instead of zeroing.
                    objPTaxSelfEmployedIncome.spousepartnertradenum = GlobalFunction.SetIntegerValue(myReader["spousepartnertradenum"].ToString());
                    // isTradeRCTRelated is text here and in the full save, and an empty string in
                    // the blank save.
                    objPTaxSelfEmployedIncome.isTradeRCTRelated = GlobalFunction.SetString(myReader["isTradeRCTRelated"].ToString());

                    // The prior-year relief amounts from here on are doubles. The blank save zeros
                    // all of them.
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorYears = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorYears"].ToString());
                    objPTaxSelfEmployedIncome.qualifyFarmerReliefPriorYears = GlobalFunction.SetDoubleValue(myReader["qualifyFarmerReliefPriorYears"].ToString());
                    objPTaxSelfEmployedIncome.machinerychildfitnesscentreequip = GlobalFunction.SetDoubleValue(myReader["machinerychildfitnesscentreequip"].ToString());
                    objPTaxSelfEmployedIncome.machinerygasrefuelcentreequip = GlobalFunction.SetDoubleValue(myReader["machinerygasrefuelcentreequip"].ToString());
                    objPTaxSelfEmployedIncome.childCareOrFitnessBuildCap = GlobalFunction.SetDoubleValue(myReader["childCareOrFitnessBuildCap"].ToString());
                    objPTaxSelfEmployedIncome.SpecReliefCap_childCareOrFitnessBuildCap = GlobalFunction.SetDoubleValue(myReader["SpecReliefCap_childCareOrFitnessBuildCap"].ToString());

                    // The subsequent-year loss block alternates text flags (losssubsequentyr*,
                    // claiminterimrelief*, taxsec395b*) with double amounts (lossescarriedback*,
                    // cacarriedback*). Each keeps the same type in the fetches and the full save.
                    objPTaxSelfEmployedIncome.losssubsequentyrone = GlobalFunction.SetString(myReader["losssubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrone = GlobalFunction.SetDoubleValue(myReader["lossescarriedbacksubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrone = GlobalFunction.SetDoubleValue(myReader["cacarriedbacksubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrone = GlobalFunction.SetString(myReader["claiminterimreliefsubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.taxsec395bsubsequentyrone = GlobalFunction.SetString(myReader["taxsec395bsubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.losssubsequentyrtwo = GlobalFunction.SetString(myReader["losssubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrtwo = GlobalFunction.SetDoubleValue(myReader["lossescarriedbacksubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrtwo = GlobalFunction.SetDoubleValue(myReader["cacarriedbacksubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrtwo = GlobalFunction.SetString(myReader["claiminterimreliefsubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.taxsec395bsubsequentyrtwo = GlobalFunction.SetString(myReader["taxsec395bsubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.amountofsubsequentlossrelief = GlobalFunction.SetDoubleValue(myReader["amountofsubsequentlossrelief"].ToString());
                    // These adjustment figures are all doubles except norequiredajusttoprofit,
                    // which is a text flag.
                    objPTaxSelfEmployedIncome.deductionforincreasecarbontax = GlobalFunction.SetDoubleValue(myReader["deductionforincreasecarbontax"].ToString());
                    objPTaxSelfEmployedIncome.norequiredajusttoprofit = GlobalFunction.SetString(myReader["norequiredajusttoprofit"].ToString());
                    objPTaxSelfEmployedIncome.otheraddbacks = GlobalFunction.SetDoubleValue(myReader["otheraddbacks"].ToString());
                    objPTaxSelfEmployedIncome.otherdeductions = GlobalFunction.SetDoubleValue(myReader["otherdeductions"].ToString());
                    objPTaxSelfEmployedIncome.amtadjustnetprofit = GlobalFunction.SetDoubleValue(myReader["amtadjustnetprofit"].ToString());
                    objPTaxSelfEmployedIncome.amtadjustnetloss = GlobalFunction.SetDoubleValue(myReader["amtadjustnetloss"].ToString());
                    objPTaxSelfEmployedIncome.othersubcontractors = GlobalFunction.SetDoubleValue(myReader["othersubcontractors"].ToString());
                    objPTaxSelfEmployedIncome.rentpayable = GlobalFunction.SetDoubleValue(myReader["rentpayable"].ToString());
                    objPTaxSelfEmployedIncome.additionalCosts = GlobalFunction.SetDoubleValue(myReader["additionalCosts"].ToString());
                    objPTaxSelfEmployedIncome.expensesothernegative = GlobalFunction.SetDoubleValue(myReader["expensesothernegative"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorOneYear = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorOneYear"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorTwoYears = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorTwoYears"].ToString());
                    objPTaxSelfEmployedIncome.successiontaxcreditprioryears = GlobalFunction.SetDoubleValue(myReader["successiontaxcreditprioryears"].ToString());
                    objPTaxSelfEmployedIncome.farmsafetyequip = GlobalFunction.SetDoubleValue(myReader["farmsafetyequip"].ToString());
                    objPTaxSelfEmployedIncome.shareofsuccessiontax667DpriorYears = GlobalFunction.SetDoubleValue(myReader["shareofsuccessiontax667DpriorYears"].ToString());

                    // The four pswt amounts sit beside the single pswt amount read earlier. Each
                    // is a separate column with its own parameter.
                    objPTaxSelfEmployedIncome.pswtPayment = GlobalFunction.SetDoubleValue(myReader["pswtPayment"].ToString());
                    objPTaxSelfEmployedIncome.pswtDeductions = GlobalFunction.SetDoubleValue(myReader["pswtDeductions"].ToString());
                    objPTaxSelfEmployedIncome.pswtInterimRefunds = GlobalFunction.SetDoubleValue(myReader["pswtInterimRefunds"].ToString());
                    objPTaxSelfEmployedIncome.pswtRemainingRefunds = GlobalFunction.SetDoubleValue(myReader["pswtRemainingRefunds"].ToString());
                    // included is text. In the blank save it is cleared to an empty string, which
                    // IsBlankData treats as no data.
                    objPTaxSelfEmployedIncome.included = GlobalFunction.SetString(myReader["included"].ToString());

                    objPTaxSelfEmployedIncome.farmbuildingsamt = GlobalFunction.SetDoubleValue(myReader["farmbuildingsamt"].ToString());
                    objPTaxSelfEmployedIncome.slurrystorageamta = GlobalFunction.SetDoubleValue(myReader["slurrystorageamta"].ToString());
                    objPTaxSelfEmployedIncome.slurrystorageamtb = GlobalFunction.SetDoubleValue(myReader["slurrystorageamtb"].ToString());
                    objPTaxSelfEmployedIncome.jointelection = GlobalFunction.SetString(myReader["jointelection"].ToString());
                    // numofleases is read as a double, while lessorsassociatedenterprise on the
                    // next line is read as an integer. The full save binds each with the matching
                    // Dbl or Int helper.
                    objPTaxSelfEmployedIncome.numofleases = GlobalFunction.SetDoubleValue(myReader["numofleases"].ToString());
                    objPTaxSelfEmployedIncome.lessorsassociatedenterprise = GlobalFunction.SetIntegerValue(myReader["lessorsassociatedenterprise"].ToString());
                    objPTaxSelfEmployedIncome.deductibleleasepayments = GlobalFunction.SetDoubleValue(myReader["deductibleleasepayments"].ToString());
                    objPTaxSelfEmployedIncome.actualleasepayments = GlobalFunction.SetDoubleValue(myReader["actualleasepayments"].ToString());
                    objPTaxSelfEmployedIncome.deemedcapitalexpenditure = GlobalFunction.SetDoubleValue(myReader["deemedcapitalexpenditure"].ToString());
                    objPTaxSelfEmployedIncome.capitalallowancesperiod = GlobalFunction.SetDoubleValue(myReader["capitalallowancesperiod"].ToString());

                }

            }
            catch
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

            // Reached on every path: after a full read, after no row, or after an exception
            // swallowed mid-read.
            return objPTaxSelfEmployedIncome;

        }

        /// <summary>
        /// Reads the row for the same client and trade in the year identified by
        /// intLastYrPTaxYearID. The object is seeded with intPTaxYearID, the current year id. A
        /// found row overwrites PTaxYearID with the earlier year's id, though, so saving the result
        /// unchanged would target the earlier year. A caller that reuses it for the current year
        /// must set PTaxYearID back before calling a save.
        /// </summary>
        public clsPTaxSelfEmployedIncome FetchPrevYearRecord(String SQLConnectionString, int intClientID, int intPTaxYearID, int intTradeNo, int intLastYrPTaxYearID, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            // As in the current-year fetch, this stays null only if construction throws. Otherwise
            // a possibly unfilled object is returned.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome = null;      

            try
            {
                objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
                objPTaxSelfEmployedIncome.InitDatabaseField();
                objPTaxSelfEmployedIncome.ClientID = intClientID;
                // This current-year id lasts only while no row is found. The copy below replaces
                // it with the row's PTaxYearID.
                objPTaxSelfEmployedIncome.PTaxYearID = intPTaxYearID;
                String strSQL = "";
                // The filter uses intLastYrPTaxYearID, not the intPTaxYearID stored on the object.
                // Example: client 42, current year id 8, earlier year id 7 and trade 1 query
                // PTaxYearID = 7, while the object starts with PTaxYearID 8.
                strSQL = "Select * From PTaxSelfEmployedIncome Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intLastYrPTaxYearID.ToString() + " And tradeno = " + intTradeNo.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                // Only the first row for the earlier year is used. With none, the else branch
                // below runs.
                if (myReader.Read())
                {

                    // This is the same column-by-column copy as in FetchSelfEmployedIncomeRecord,
                    // including ClientID and PTaxYearID taken from the row. The three fetch
                    // methods each list the columns separately, so an added or renamed column must
                    // be changed in all three.
                    objPTaxSelfEmployedIncome.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                    objPTaxSelfEmployedIncome.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());
                    objPTaxSelfEmployedIncome.moretradnoself = GlobalFunction.SetIntegerValue(myReader["moretradnoself"].ToString());
                    objPTaxSelfEmployedIncome.moretradnospouse = GlobalFunction.SetIntegerValue(myReader["moretradnospouse"].ToString());
                    objPTaxSelfEmployedIncome.incomeforself = GlobalFunction.SetString(myReader["incomeforself"]);
                    objPTaxSelfEmployedIncome.incomeforspouse = myReader["incomeforspouse"].ToString();
                    objPTaxSelfEmployedIncome.tradedes = myReader["tradedes"].ToString();
                    objPTaxSelfEmployedIncome.tradeno = GlobalFunction.SetIntegerValue(myReader["tradeno"].ToString());
                    objPTaxSelfEmployedIncome.cease = GlobalFunction.SetDateTimeValue(myReader["cease"].ToString());
                    objPTaxSelfEmployedIncome.balcharges = GlobalFunction.SetDoubleValue(myReader["balcharges"].ToString());
                    objPTaxSelfEmployedIncome.adjustednetprofit = GlobalFunction.SetDoubleValue(myReader["adjustednetprofit"].ToString());
                    objPTaxSelfEmployedIncome.adjustednetloss = GlobalFunction.SetDoubleValue(myReader["adjustednetloss"].ToString());
                    objPTaxSelfEmployedIncome.profityear = GlobalFunction.SetDoubleValue(myReader["profityear"].ToString());
                    objPTaxSelfEmployedIncome.unusedcap = GlobalFunction.SetDoubleValue(myReader["unusedcap"].ToString());
                    objPTaxSelfEmployedIncome.utifabstract40 = myReader["utifabstract40"].ToString();
                    objPTaxSelfEmployedIncome.addunused = GlobalFunction.SetDoubleValue(myReader["addunused"].ToString());
                    objPTaxSelfEmployedIncome.industrial = GlobalFunction.SetDoubleValue(myReader["industrial"].ToString());
                    objPTaxSelfEmployedIncome.machinery = GlobalFunction.SetDoubleValue(myReader["machinery"].ToString());
                    objPTaxSelfEmployedIncome.other = GlobalFunction.SetDoubleValue(myReader["other"].ToString());
                    objPTaxSelfEmployedIncome.propertyincentive = myReader["propertyincentive"].ToString();
                    objPTaxSelfEmployedIncome.priorloss = GlobalFunction.SetDoubleValue(myReader["priorloss"].ToString());
                    objPTaxSelfEmployedIncome.currentloss = GlobalFunction.SetDoubleValue(myReader["currentloss"].ToString());
                    objPTaxSelfEmployedIncome.section657B = myReader["section657B"].ToString();
                    objPTaxSelfEmployedIncome.pswt = GlobalFunction.SetDoubleValue(myReader["pswt"].ToString());
                    objPTaxSelfEmployedIncome.adjustedprofits = GlobalFunction.SetDoubleValue(myReader["adjustedprofits"].ToString());
                    objPTaxSelfEmployedIncome.cessationoftrade = myReader["cessationoftrade"].ToString();
                    objPTaxSelfEmployedIncome.havechangedperiod = myReader["havechangedperiod"].ToString();
                    objPTaxSelfEmployedIncome.profitsassessed = GlobalFunction.SetDoubleValue(myReader["profitsassessed"].ToString());
                    objPTaxSelfEmployedIncome.accountsfrom = GlobalFunction.SetDateTimeValue(myReader["accountsfrom"].ToString());
                    objPTaxSelfEmployedIncome.accountsto = GlobalFunction.SetDateTimeValue(myReader["accountsto"].ToString());
                    objPTaxSelfEmployedIncome.accountsyear = GlobalFunction.SetDoubleValue(myReader["accountsyear"].ToString());
                    objPTaxSelfEmployedIncome.partnershipppsn = myReader["partnershipppsn"].ToString();
                    objPTaxSelfEmployedIncome.additionalnotetext = myReader["additionalnotetext"].ToString();
                    objPTaxSelfEmployedIncome.profit = GlobalFunction.SetDoubleValue(myReader["profit"].ToString());
                    objPTaxSelfEmployedIncome.loss = GlobalFunction.SetDoubleValue(myReader["loss"].ToString());
                    objPTaxSelfEmployedIncome.donation = GlobalFunction.SetDoubleValue(myReader["donation"].ToString());
                    objPTaxSelfEmployedIncome.gainssaleassets = GlobalFunction.SetDoubleValue(myReader["gainssaleassets"].ToString());
                    objPTaxSelfEmployedIncome.losssaleassets = GlobalFunction.SetDoubleValue(myReader["losssaleassets"].ToString());
                    objPTaxSelfEmployedIncome.lightheatphoneless250 = GlobalFunction.SetDoubleValue(myReader["lightheatphoneless250"].ToString());
                    objPTaxSelfEmployedIncome.motorexpenseless250 = GlobalFunction.SetDoubleValue(myReader["motorexpenseless250"].ToString());
                    objPTaxSelfEmployedIncome.assets = GlobalFunction.SetDoubleValue(myReader["assets"].ToString());
                    objPTaxSelfEmployedIncome.assetsneg = GlobalFunction.SetDoubleValue(myReader["assetsneg"].ToString());
                    objPTaxSelfEmployedIncome.bankdebit = GlobalFunction.SetDoubleValue(myReader["bankdebit"].ToString());
                    objPTaxSelfEmployedIncome.bankcredit = GlobalFunction.SetDoubleValue(myReader["bankcredit"].ToString());
                    objPTaxSelfEmployedIncome.capitalintroduced = GlobalFunction.SetDoubleValue(myReader["capitalintroduced"].ToString());
                    objPTaxSelfEmployedIncome.clientaccbalancedebit = GlobalFunction.SetDoubleValue(myReader["clientaccbalancedebit"].ToString());
                    objPTaxSelfEmployedIncome.clientaccbalancecredit = GlobalFunction.SetDoubleValue(myReader["clientaccbalancecredit"].ToString());
                    objPTaxSelfEmployedIncome.closingbalance = GlobalFunction.SetDoubleValue(myReader["closingbalance"].ToString());
                    objPTaxSelfEmployedIncome.closingbalanceneg = GlobalFunction.SetDoubleValue(myReader["closingbalanceneg"].ToString());
                    objPTaxSelfEmployedIncome.creditorsaccruals = GlobalFunction.SetDoubleValue(myReader["creditorsaccruals"].ToString());
                    objPTaxSelfEmployedIncome.debtors = GlobalFunction.SetDoubleValue(myReader["debtors"].ToString());
                    objPTaxSelfEmployedIncome.drawings = GlobalFunction.SetDoubleValue(myReader["drawings"].ToString());
                    objPTaxSelfEmployedIncome.taxcreditors = GlobalFunction.SetDoubleValue(myReader["taxcreditors"].ToString());
                    objPTaxSelfEmployedIncome.stock = GlobalFunction.SetDoubleValue(myReader["stock"].ToString());
                    objPTaxSelfEmployedIncome.consproffees = GlobalFunction.SetDoubleValue(myReader["consproffees"].ToString());
                    objPTaxSelfEmployedIncome.depreciation = GlobalFunction.SetDoubleValue(myReader["depreciation"].ToString());
                    objPTaxSelfEmployedIncome.expensesother = GlobalFunction.SetDoubleValue(myReader["expensesother"].ToString());
                    objPTaxSelfEmployedIncome.staffcosts = GlobalFunction.SetDoubleValue(myReader["staffcosts"].ToString());
                    objPTaxSelfEmployedIncome.subcontractors = GlobalFunction.SetDoubleValue(myReader["subcontractors"].ToString());
                    objPTaxSelfEmployedIncome.motortravelsubsist = GlobalFunction.SetDoubleValue(myReader["motortravelsubsist"].ToString());
                    objPTaxSelfEmployedIncome.repairsrenewals = GlobalFunction.SetDoubleValue(myReader["repairsrenewals"].ToString());
                    objPTaxSelfEmployedIncome.provisionbaddebts = GlobalFunction.SetDoubleValue(myReader["provisionbaddebts"].ToString());
                    objPTaxSelfEmployedIncome.provisionbaddebtsneg = GlobalFunction.SetDoubleValue(myReader["provisionbaddebtsneg"].ToString());
                    objPTaxSelfEmployedIncome.purchases = GlobalFunction.SetDoubleValue(myReader["purchases"].ToString());
                    objPTaxSelfEmployedIncome.tradeprofit = GlobalFunction.SetDoubleValue(myReader["tradeprofit"].ToString());
                    objPTaxSelfEmployedIncome.sales = GlobalFunction.SetDoubleValue(myReader["sales"].ToString());
                    objPTaxSelfEmployedIncome.govnreceipts = GlobalFunction.SetDoubleValue(myReader["govnreceipts"].ToString());
                    objPTaxSelfEmployedIncome.otherincome = GlobalFunction.SetDoubleValue(myReader["otherincome"].ToString());
                    objPTaxSelfEmployedIncome.stallionfees = GlobalFunction.SetDoubleValue(myReader["stallionfees"].ToString());
                    objPTaxSelfEmployedIncome.greyhoundfees = GlobalFunction.SetDoubleValue(myReader["greyhoundfees"].ToString());
                    objPTaxSelfEmployedIncome.doublerentded = GlobalFunction.SetDoubleValue(myReader["doublerentded"].ToString());
                    objPTaxSelfEmployedIncome.taxcredloss = GlobalFunction.SetDoubleValue(myReader["taxcredloss"].ToString());
                    objPTaxSelfEmployedIncome.taxpayloss = GlobalFunction.SetDoubleValue(myReader["taxpayloss"].ToString());
                    objPTaxSelfEmployedIncome.totalloss = GlobalFunction.SetDoubleValue(myReader["totalloss"].ToString());
                    objPTaxSelfEmployedIncome.profitdevelop = GlobalFunction.SetDoubleValue(myReader["profitdevelop"].ToString());
                    objPTaxSelfEmployedIncome.section644a = myReader["section644a"].ToString();
                    objPTaxSelfEmployedIncome.farmnitrates = GlobalFunction.SetDoubleValue(myReader["farmnitrates"].ToString());
                    objPTaxSelfEmployedIncome.rezoninggains = GlobalFunction.SetDoubleValue(myReader["rezoninggains"].ToString());
                    objPTaxSelfEmployedIncome.nonactivepartner = myReader["nonactivepartner"].ToString();
                    objPTaxSelfEmployedIncome.unusedcapnotded = GlobalFunction.SetDoubleValue(myReader["unusedcapnotded"].ToString());
                    objPTaxSelfEmployedIncome.submitixblviaros = myReader["submitixblviaros"].ToString();
                    objPTaxSelfEmployedIncome.regfarmpartner = myReader["regfarmpartner"].ToString();
                    objPTaxSelfEmployedIncome.rctacctperiodchange = myReader["rctacctperiodchange"].ToString();
                    objPTaxSelfEmployedIncome.specreliefcap =  GlobalFunction.SetDoubleValue(myReader["specreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.otherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["otherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.CAspecreliefcap =  GlobalFunction.SetDoubleValue(myReader["CAspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.CAotherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["CAotherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.Lspecreliefcap =  GlobalFunction.SetDoubleValue(myReader["Lspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.Lotherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["Lotherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.wholeorpartsharefarm = myReader["wholeorpartsharefarm"].ToString();
                    objPTaxSelfEmployedIncome.stockrelief666 = GlobalFunction.SetDoubleValue(myReader["stockrelief666"].ToString());
                    objPTaxSelfEmployedIncome.stockrelief667B = GlobalFunction.SetDoubleValue(myReader["stockrelief667B"].ToString());
                    objPTaxSelfEmployedIncome.stockrelief667C = GlobalFunction.SetDoubleValue(myReader["stockrelief667C"].ToString());
                    objPTaxSelfEmployedIncome.balchargesnotrelusc = GlobalFunction.SetDoubleValue(myReader["balchargesnotrelusc"].ToString());
                    objPTaxSelfEmployedIncome.employeeofanpost = GlobalFunction.SetString(myReader["employeeofanpost"].ToString());
                    objPTaxSelfEmployedIncome.amountofprsipaid = GlobalFunction.SetDoubleValue(myReader["amountofprsipaid"].ToString());
                    objPTaxSelfEmployedIncome.amountofunusedloss = GlobalFunction.SetDoubleValue(myReader["amountofunusedloss"].ToString());
                    objPTaxSelfEmployedIncome.amountofunusedcapallw = GlobalFunction.SetDoubleValue(myReader["amountofunusedcapallw"].ToString());
                    objPTaxSelfEmployedIncome.amountoflossrelief = GlobalFunction.SetDoubleValue(myReader["amountoflossrelief"].ToString());
                    objPTaxSelfEmployedIncome.datetradeceased = GlobalFunction.SetDateTimeValue(myReader["datetradeceased"].ToString());
                    objPTaxSelfEmployedIncome.newbusinesscommencementdate = GlobalFunction.SetDateTimeValue(myReader["newbusinesscommencementdate"].ToString());
                    objPTaxSelfEmployedIncome.unemployedfortwelvemonths = GlobalFunction.SetString(myReader["unemployedfortwelvemonths"].ToString());

                    objPTaxSelfEmployedIncome.electToIncomeAvg = GlobalFunction.SetString(myReader["electToIncomeAvg"].ToString());
                    objPTaxSelfEmployedIncome.assessableProfitForYear = GlobalFunction.SetString(myReader["assessableProfitForYear"].ToString());
                    objPTaxSelfEmployedIncome.withdrawFromIncomeAvg = GlobalFunction.SetString(myReader["withdrawFromIncomeAvg"].ToString());
                    objPTaxSelfEmployedIncome.livingCity = GlobalFunction.SetDoubleValue(myReader["livingCity"].ToString());
                    objPTaxSelfEmployedIncome.amountSpecReliefCap = GlobalFunction.SetDoubleValue(myReader["amountSpecReliefCap"].ToString());
                    objPTaxSelfEmployedIncome.livingCitySpecReliefCap = GlobalFunction.SetDoubleValue(myReader["livingCitySpecReliefCap"].ToString());
                    objPTaxSelfEmployedIncome.qualPremisesAddress = GlobalFunction.SetString(myReader["qualPremisesAddress"].ToString());
                    objPTaxSelfEmployedIncome.aggQualExpendDetail = GlobalFunction.SetString(myReader["aggQualExpendDetail"].ToString());
                    objPTaxSelfEmployedIncome.serviceDescription = GlobalFunction.SetIntegerValue(myReader["serviceDescription"].ToString());
                    objPTaxSelfEmployedIncome.marketValuePrior = GlobalFunction.SetDoubleValue(myReader["marketValuePrior"].ToString());
                    objPTaxSelfEmployedIncome.otherSpecReliefCap_Spec = GlobalFunction.SetDoubleValue(myReader["otherSpecReliefCap_Spec"].ToString());
                    objPTaxSelfEmployedIncome.currentRelevantLoss = GlobalFunction.SetDoubleValue(myReader["currentRelevantLoss"].ToString());
                    objPTaxSelfEmployedIncome.currentRelevantLossUsed = GlobalFunction.SetDoubleValue(myReader["currentRelevantLossUsed"].ToString());
                    objPTaxSelfEmployedIncome.shareofstockrelief667B = GlobalFunction.SetDoubleValue(myReader["shareofstockrelief667B"].ToString());
                    objPTaxSelfEmployedIncome.shareofstockrelief667C = GlobalFunction.SetDoubleValue(myReader["shareofstockrelief667C"].ToString());
                    objPTaxSelfEmployedIncome.aviationservicesfacility = GlobalFunction.SetDoubleValue(myReader["aviationservicesfacility"].ToString());
                    objPTaxSelfEmployedIncome.aviationservicefacilitiescapallow = GlobalFunction.SetDoubleValue(myReader["aviationservicefacilitiescapallow"].ToString());
                    objPTaxSelfEmployedIncome.aggamountspeccapital = GlobalFunction.SetDoubleValue(myReader["aggamountspeccapital"].ToString());
                    objPTaxSelfEmployedIncome.addressbuildingstruc = GlobalFunction.SetString(myReader["addressbuildingstruc"].ToString());
                    objPTaxSelfEmployedIncome.incomeAvgS657 = GlobalFunction.SetString(myReader["incomeAvgS657"].ToString());
                    objPTaxSelfEmployedIncome.netProfitAssessable = GlobalFunction.SetDoubleValue(myReader["netProfitAssessable"].ToString());
                    objPTaxSelfEmployedIncome.energyefficientequipment = GlobalFunction.SetDoubleValue(myReader["energyefficientequipment"].ToString());
                    objPTaxSelfEmployedIncome.successortaxreference = GlobalFunction.SetString(myReader["successortaxreference"].ToString());
                    objPTaxSelfEmployedIncome.datepartnershipentered = GlobalFunction.SetDateTimeValue(myReader["datepartnershipentered"].ToString());
                    objPTaxSelfEmployedIncome.farmerbox = GlobalFunction.SetString(myReader["farmerbox"].ToString());
                    objPTaxSelfEmployedIncome.successorbox = GlobalFunction.SetString(myReader["successorbox"].ToString());
                    objPTaxSelfEmployedIncome.confirmsuccessorage = GlobalFunction.SetString(myReader["confirmsuccessorage"].ToString());
                    objPTaxSelfEmployedIncome.profitsharepercentage = GlobalFunction.SetIntegerValue(myReader["profitsharepercentage"].ToString());
                    objPTaxSelfEmployedIncome.successiontaxcredit = GlobalFunction.SetDoubleValue(myReader["successiontaxcredit"].ToString());
                    objPTaxSelfEmployedIncome.livingcitycap = GlobalFunction.SetDoubleValue(myReader["livingcitycap"].ToString());
                    objPTaxSelfEmployedIncome.premisesaddress = GlobalFunction.SetString(myReader["premisesaddress"].ToString());
                    objPTaxSelfEmployedIncome.aggregatedetails = GlobalFunction.SetString(myReader["aggregatedetails"].ToString());
                    objPTaxSelfEmployedIncome.localauthorityreferencenumber = GlobalFunction.SetString(myReader["localauthorityreferencenumber"].ToString());
                    objPTaxSelfEmployedIncome.uniqueidnumber = GlobalFunction.SetString(myReader["uniqueidnumber"].ToString());
                    objPTaxSelfEmployedIncome.spousepartnertradenum = GlobalFunction.SetIntegerValue(myReader["spousepartnertradenum"].ToString());
                    objPTaxSelfEmployedIncome.isTradeRCTRelated = GlobalFunction.SetString(myReader["isTradeRCTRelated"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorYears = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorYears"].ToString());
                    objPTaxSelfEmployedIncome.qualifyFarmerReliefPriorYears = GlobalFunction.SetDoubleValue(myReader["qualifyFarmerReliefPriorYears"].ToString());
                    objPTaxSelfEmployedIncome.machinerychildfitnesscentreequip = GlobalFunction.SetDoubleValue(myReader["machinerychildfitnesscentreequip"].ToString());
                    objPTaxSelfEmployedIncome.machinerygasrefuelcentreequip = GlobalFunction.SetDoubleValue(myReader["machinerygasrefuelcentreequip"].ToString());
                    objPTaxSelfEmployedIncome.childCareOrFitnessBuildCap = GlobalFunction.SetDoubleValue(myReader["childCareOrFitnessBuildCap"].ToString());
                    objPTaxSelfEmployedIncome.SpecReliefCap_childCareOrFitnessBuildCap = GlobalFunction.SetDoubleValue(myReader["SpecReliefCap_childCareOrFitnessBuildCap"].ToString());
                    objPTaxSelfEmployedIncome.losssubsequentyrone = GlobalFunction.SetString(myReader["losssubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrone = GlobalFunction.SetDoubleValue(myReader["lossescarriedbacksubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrone = GlobalFunction.SetDoubleValue(myReader["cacarriedbacksubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrone = GlobalFunction.SetString(myReader["claiminterimreliefsubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.taxsec395bsubsequentyrone = GlobalFunction.SetString(myReader["taxsec395bsubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.losssubsequentyrtwo = GlobalFunction.SetString(myReader["losssubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrtwo = GlobalFunction.SetDoubleValue(myReader["lossescarriedbacksubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrtwo = GlobalFunction.SetDoubleValue(myReader["cacarriedbacksubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrtwo = GlobalFunction.SetString(myReader["claiminterimreliefsubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.taxsec395bsubsequentyrtwo = GlobalFunction.SetString(myReader["taxsec395bsubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.amountofsubsequentlossrelief = GlobalFunction.SetDoubleValue(myReader["amountofsubsequentlossrelief"].ToString());
                    objPTaxSelfEmployedIncome.deductionforincreasecarbontax = GlobalFunction.SetDoubleValue(myReader["deductionforincreasecarbontax"].ToString());
                    objPTaxSelfEmployedIncome.norequiredajusttoprofit = GlobalFunction.SetString(myReader["norequiredajusttoprofit"].ToString());
                    objPTaxSelfEmployedIncome.otheraddbacks = GlobalFunction.SetDoubleValue(myReader["otheraddbacks"].ToString());
                    objPTaxSelfEmployedIncome.otherdeductions = GlobalFunction.SetDoubleValue(myReader["otherdeductions"].ToString());
                    objPTaxSelfEmployedIncome.amtadjustnetprofit = GlobalFunction.SetDoubleValue(myReader["amtadjustnetprofit"].ToString());
                    objPTaxSelfEmployedIncome.amtadjustnetloss = GlobalFunction.SetDoubleValue(myReader["amtadjustnetloss"].ToString());
                    objPTaxSelfEmployedIncome.othersubcontractors = GlobalFunction.SetDoubleValue(myReader["othersubcontractors"].ToString());
                    objPTaxSelfEmployedIncome.rentpayable = GlobalFunction.SetDoubleValue(myReader["rentpayable"].ToString());
                    objPTaxSelfEmployedIncome.additionalCosts = GlobalFunction.SetDoubleValue(myReader["additionalCosts"].ToString());
                    objPTaxSelfEmployedIncome.expensesothernegative = GlobalFunction.SetDoubleValue(myReader["expensesothernegative"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorOneYear = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorOneYear"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorTwoYears = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorTwoYears"].ToString());
                    objPTaxSelfEmployedIncome.successiontaxcreditprioryears = GlobalFunction.SetDoubleValue(myReader["successiontaxcreditprioryears"].ToString());
                    objPTaxSelfEmployedIncome.farmsafetyequip = GlobalFunction.SetDoubleValue(myReader["farmsafetyequip"].ToString());
                    objPTaxSelfEmployedIncome.shareofsuccessiontax667DpriorYears = GlobalFunction.SetDoubleValue(myReader["shareofsuccessiontax667DpriorYears"].ToString());
                    objPTaxSelfEmployedIncome.pswtPayment = GlobalFunction.SetDoubleValue(myReader["pswtPayment"].ToString());
                    objPTaxSelfEmployedIncome.pswtDeductions = GlobalFunction.SetDoubleValue(myReader["pswtDeductions"].ToString());
                    objPTaxSelfEmployedIncome.pswtInterimRefunds = GlobalFunction.SetDoubleValue(myReader["pswtInterimRefunds"].ToString());
                    objPTaxSelfEmployedIncome.pswtRemainingRefunds = GlobalFunction.SetDoubleValue(myReader["pswtRemainingRefunds"].ToString());
                    objPTaxSelfEmployedIncome.included = GlobalFunction.SetString(myReader["included"].ToString());
                    objPTaxSelfEmployedIncome.farmbuildingsamt = GlobalFunction.SetDoubleValue(myReader["farmbuildingsamt"].ToString());
                    objPTaxSelfEmployedIncome.slurrystorageamta = GlobalFunction.SetDoubleValue(myReader["slurrystorageamta"].ToString());
                    objPTaxSelfEmployedIncome.slurrystorageamtb = GlobalFunction.SetDoubleValue(myReader["slurrystorageamtb"].ToString());
                    objPTaxSelfEmployedIncome.jointelection = GlobalFunction.SetString(myReader["jointelection"].ToString());
                    objPTaxSelfEmployedIncome.numofleases = GlobalFunction.SetDoubleValue(myReader["numofleases"].ToString());
                    objPTaxSelfEmployedIncome.lessorsassociatedenterprise = GlobalFunction.SetIntegerValue(myReader["lessorsassociatedenterprise"].ToString());
                    objPTaxSelfEmployedIncome.deductibleleasepayments = GlobalFunction.SetDoubleValue(myReader["deductibleleasepayments"].ToString());
                    objPTaxSelfEmployedIncome.actualleasepayments = GlobalFunction.SetDoubleValue(myReader["actualleasepayments"].ToString());
                    objPTaxSelfEmployedIncome.deemedcapitalexpenditure = GlobalFunction.SetDoubleValue(myReader["deemedcapitalexpenditure"].ToString());
                    objPTaxSelfEmployedIncome.capitalallowancesperiod = GlobalFunction.SetDoubleValue(myReader["capitalallowancesperiod"].ToString());
                
                }
                else
                {
                    // With no earlier-year row, InitDatabaseField runs a second time, after the
                    // key assignments above. Nothing re-applies ClientID or PTaxYearID afterwards,
                    // so they keep the caller's values only if InitDatabaseField leaves them
                    // alone.
                    objPTaxSelfEmployedIncome.InitDatabaseField();
                }

            }
            catch
            {
            }
            finally
            {
                // The finally block runs after either branch and after any swallowed exception. It
                // closes the reader before the connection it reads from.
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

            // The returned object carries the earlier year's values and year id when a row was
            // found, or seeded defaults otherwise.
            return objPTaxSelfEmployedIncome;
        }

        /// <summary>
        /// This overload takes the trade number first and adds a trade-description argument. The
        /// SELECT it runs uses the same client, earlier-year id and trade number filter as the
        /// other FetchPrevYearRecord, and the row is copied the same way. It seeds PTaxYearID with
        /// the current year id, which a found row replaces with the earlier one.
        /// </summary>
        public clsPTaxSelfEmployedIncome FetchPrevYearRecord(int intTradeNo, string strtradeDesc, String SQLConnectionString, int intClientID, int intPTaxYearID, int intLastYrPTaxYearID,int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome = null;

            try
            {
                objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
                objPTaxSelfEmployedIncome.InitDatabaseField();
                objPTaxSelfEmployedIncome.ClientID = intClientID;
                objPTaxSelfEmployedIncome.PTaxYearID = intPTaxYearID;
                String strSQL = "";
                // The client id goes into the text directly and the year id is
                // intLastYrPTaxYearID. Example: client 42 and earlier year id 7 with trade 3 match
                // only the row stored under year id 7 and trade 3.
                strSQL = "Select * From PTaxSelfEmployedIncome Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intLastYrPTaxYearID.ToString() + " And tradeno = " + intTradeNo.ToString();
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);
                myReader = myCommand.ExecuteReader();
                // A found row fills the object and leaves its PTaxYearID at the earlier year's id.
                // Otherwise the else branch re-runs InitDatabaseField.
                if (myReader.Read())
                {

                    // This column copy is identical to the other two fetches. Keep it in step with
                    // them and with the column lists in both save methods.
                    objPTaxSelfEmployedIncome.ClientID = GlobalFunction.SetIntegerValue(myReader["ClientID"].ToString());
                    objPTaxSelfEmployedIncome.PTaxYearID = GlobalFunction.SetIntegerValue(myReader["PTaxYearID"].ToString());
                    objPTaxSelfEmployedIncome.moretradnoself = GlobalFunction.SetIntegerValue(myReader["moretradnoself"].ToString());
                    objPTaxSelfEmployedIncome.moretradnospouse = GlobalFunction.SetIntegerValue(myReader["moretradnospouse"].ToString());
                    objPTaxSelfEmployedIncome.incomeforself = GlobalFunction.SetString(myReader["incomeforself"]);
                    objPTaxSelfEmployedIncome.incomeforspouse = myReader["incomeforspouse"].ToString();
                    objPTaxSelfEmployedIncome.tradedes = myReader["tradedes"].ToString();
                    objPTaxSelfEmployedIncome.tradeno = GlobalFunction.SetIntegerValue(myReader["tradeno"].ToString());
                    objPTaxSelfEmployedIncome.cease = GlobalFunction.SetDateTimeValue(myReader["cease"].ToString());
                    objPTaxSelfEmployedIncome.balcharges = GlobalFunction.SetDoubleValue(myReader["balcharges"].ToString());
                    objPTaxSelfEmployedIncome.adjustednetprofit = GlobalFunction.SetDoubleValue(myReader["adjustednetprofit"].ToString());
                    objPTaxSelfEmployedIncome.adjustednetloss = GlobalFunction.SetDoubleValue(myReader["adjustednetloss"].ToString());
                    objPTaxSelfEmployedIncome.profityear = GlobalFunction.SetDoubleValue(myReader["profityear"].ToString());
                    objPTaxSelfEmployedIncome.unusedcap = GlobalFunction.SetDoubleValue(myReader["unusedcap"].ToString());
                    objPTaxSelfEmployedIncome.utifabstract40 = myReader["utifabstract40"].ToString();
                    objPTaxSelfEmployedIncome.addunused = GlobalFunction.SetDoubleValue(myReader["addunused"].ToString());
                    objPTaxSelfEmployedIncome.industrial = GlobalFunction.SetDoubleValue(myReader["industrial"].ToString());
                    objPTaxSelfEmployedIncome.machinery = GlobalFunction.SetDoubleValue(myReader["machinery"].ToString());
                    objPTaxSelfEmployedIncome.other = GlobalFunction.SetDoubleValue(myReader["other"].ToString());
                    objPTaxSelfEmployedIncome.propertyincentive = myReader["propertyincentive"].ToString();
                    objPTaxSelfEmployedIncome.priorloss = GlobalFunction.SetDoubleValue(myReader["priorloss"].ToString());
                    objPTaxSelfEmployedIncome.currentloss = GlobalFunction.SetDoubleValue(myReader["currentloss"].ToString());
                    objPTaxSelfEmployedIncome.section657B = myReader["section657B"].ToString();
                    objPTaxSelfEmployedIncome.pswt = GlobalFunction.SetDoubleValue(myReader["pswt"].ToString());
                    objPTaxSelfEmployedIncome.adjustedprofits = GlobalFunction.SetDoubleValue(myReader["adjustedprofits"].ToString());
                    objPTaxSelfEmployedIncome.cessationoftrade = myReader["cessationoftrade"].ToString();
                    objPTaxSelfEmployedIncome.havechangedperiod = myReader["havechangedperiod"].ToString();
                    objPTaxSelfEmployedIncome.profitsassessed = GlobalFunction.SetDoubleValue(myReader["profitsassessed"].ToString());
                    objPTaxSelfEmployedIncome.accountsfrom = GlobalFunction.SetDateTimeValue(myReader["accountsfrom"].ToString());
                    objPTaxSelfEmployedIncome.accountsto = GlobalFunction.SetDateTimeValue(myReader["accountsto"].ToString());
                    objPTaxSelfEmployedIncome.accountsyear = GlobalFunction.SetDoubleValue(myReader["accountsyear"].ToString());
                    objPTaxSelfEmployedIncome.partnershipppsn = myReader["partnershipppsn"].ToString();
                    objPTaxSelfEmployedIncome.additionalnotetext = myReader["additionalnotetext"].ToString();
                    objPTaxSelfEmployedIncome.profit = GlobalFunction.SetDoubleValue(myReader["profit"].ToString());
                    objPTaxSelfEmployedIncome.loss = GlobalFunction.SetDoubleValue(myReader["loss"].ToString());
                    objPTaxSelfEmployedIncome.donation = GlobalFunction.SetDoubleValue(myReader["donation"].ToString());
                    objPTaxSelfEmployedIncome.gainssaleassets = GlobalFunction.SetDoubleValue(myReader["gainssaleassets"].ToString());
                    objPTaxSelfEmployedIncome.losssaleassets = GlobalFunction.SetDoubleValue(myReader["losssaleassets"].ToString());
                    objPTaxSelfEmployedIncome.lightheatphoneless250 = GlobalFunction.SetDoubleValue(myReader["lightheatphoneless250"].ToString());
                    objPTaxSelfEmployedIncome.motorexpenseless250 = GlobalFunction.SetDoubleValue(myReader["motorexpenseless250"].ToString());
                    objPTaxSelfEmployedIncome.assets = GlobalFunction.SetDoubleValue(myReader["assets"].ToString());
                    objPTaxSelfEmployedIncome.assetsneg = GlobalFunction.SetDoubleValue(myReader["assetsneg"].ToString());
                    objPTaxSelfEmployedIncome.bankdebit = GlobalFunction.SetDoubleValue(myReader["bankdebit"].ToString());
                    objPTaxSelfEmployedIncome.bankcredit = GlobalFunction.SetDoubleValue(myReader["bankcredit"].ToString());
                    objPTaxSelfEmployedIncome.capitalintroduced = GlobalFunction.SetDoubleValue(myReader["capitalintroduced"].ToString());
                    objPTaxSelfEmployedIncome.clientaccbalancedebit = GlobalFunction.SetDoubleValue(myReader["clientaccbalancedebit"].ToString());
                    objPTaxSelfEmployedIncome.clientaccbalancecredit = GlobalFunction.SetDoubleValue(myReader["clientaccbalancecredit"].ToString());
                    objPTaxSelfEmployedIncome.closingbalance = GlobalFunction.SetDoubleValue(myReader["closingbalance"].ToString());
                    objPTaxSelfEmployedIncome.closingbalanceneg = GlobalFunction.SetDoubleValue(myReader["closingbalanceneg"].ToString());
                    objPTaxSelfEmployedIncome.creditorsaccruals = GlobalFunction.SetDoubleValue(myReader["creditorsaccruals"].ToString());
                    objPTaxSelfEmployedIncome.debtors = GlobalFunction.SetDoubleValue(myReader["debtors"].ToString());
                    objPTaxSelfEmployedIncome.drawings = GlobalFunction.SetDoubleValue(myReader["drawings"].ToString());
                    objPTaxSelfEmployedIncome.taxcreditors = GlobalFunction.SetDoubleValue(myReader["taxcreditors"].ToString());
                    objPTaxSelfEmployedIncome.stock = GlobalFunction.SetDoubleValue(myReader["stock"].ToString());
                    objPTaxSelfEmployedIncome.consproffees = GlobalFunction.SetDoubleValue(myReader["consproffees"].ToString());
                    objPTaxSelfEmployedIncome.depreciation = GlobalFunction.SetDoubleValue(myReader["depreciation"].ToString());
                    objPTaxSelfEmployedIncome.expensesother = GlobalFunction.SetDoubleValue(myReader["expensesother"].ToString());
                    objPTaxSelfEmployedIncome.staffcosts = GlobalFunction.SetDoubleValue(myReader["staffcosts"].ToString());
                    objPTaxSelfEmployedIncome.subcontractors = GlobalFunction.SetDoubleValue(myReader["subcontractors"].ToString());
                    objPTaxSelfEmployedIncome.motortravelsubsist = GlobalFunction.SetDoubleValue(myReader["motortravelsubsist"].ToString());
                    objPTaxSelfEmployedIncome.repairsrenewals = GlobalFunction.SetDoubleValue(myReader["repairsrenewals"].ToString());
                    objPTaxSelfEmployedIncome.provisionbaddebts = GlobalFunction.SetDoubleValue(myReader["provisionbaddebts"].ToString());
                    objPTaxSelfEmployedIncome.provisionbaddebtsneg = GlobalFunction.SetDoubleValue(myReader["provisionbaddebtsneg"].ToString());
                    objPTaxSelfEmployedIncome.purchases = GlobalFunction.SetDoubleValue(myReader["purchases"].ToString());
                    objPTaxSelfEmployedIncome.tradeprofit = GlobalFunction.SetDoubleValue(myReader["tradeprofit"].ToString());
                    objPTaxSelfEmployedIncome.sales = GlobalFunction.SetDoubleValue(myReader["sales"].ToString());
                    objPTaxSelfEmployedIncome.govnreceipts = GlobalFunction.SetDoubleValue(myReader["govnreceipts"].ToString());
                    objPTaxSelfEmployedIncome.otherincome = GlobalFunction.SetDoubleValue(myReader["otherincome"].ToString());
                    objPTaxSelfEmployedIncome.stallionfees = GlobalFunction.SetDoubleValue(myReader["stallionfees"].ToString());
                    objPTaxSelfEmployedIncome.greyhoundfees = GlobalFunction.SetDoubleValue(myReader["greyhoundfees"].ToString());
                    objPTaxSelfEmployedIncome.doublerentded = GlobalFunction.SetDoubleValue(myReader["doublerentded"].ToString());
                    objPTaxSelfEmployedIncome.taxcredloss = GlobalFunction.SetDoubleValue(myReader["taxcredloss"].ToString());
                    objPTaxSelfEmployedIncome.taxpayloss = GlobalFunction.SetDoubleValue(myReader["taxpayloss"].ToString());
                    objPTaxSelfEmployedIncome.totalloss = GlobalFunction.SetDoubleValue(myReader["totalloss"].ToString());
                    objPTaxSelfEmployedIncome.profitdevelop = GlobalFunction.SetDoubleValue(myReader["profitdevelop"].ToString());
                    objPTaxSelfEmployedIncome.section644a = myReader["section644a"].ToString();
                    objPTaxSelfEmployedIncome.farmnitrates = GlobalFunction.SetDoubleValue(myReader["farmnitrates"].ToString());
                    objPTaxSelfEmployedIncome.rezoninggains = GlobalFunction.SetDoubleValue(myReader["rezoninggains"].ToString());
                    objPTaxSelfEmployedIncome.nonactivepartner = myReader["nonactivepartner"].ToString();
                    objPTaxSelfEmployedIncome.unusedcapnotded = GlobalFunction.SetDoubleValue(myReader["unusedcapnotded"].ToString());
                    objPTaxSelfEmployedIncome.submitixblviaros = myReader["submitixblviaros"].ToString();
                    objPTaxSelfEmployedIncome.regfarmpartner = myReader["regfarmpartner"].ToString();
                    objPTaxSelfEmployedIncome.rctacctperiodchange = myReader["rctacctperiodchange"].ToString();
                    objPTaxSelfEmployedIncome.specreliefcap = GlobalFunction.SetDoubleValue(myReader["specreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.otherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["otherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.CAspecreliefcap = GlobalFunction.SetDoubleValue(myReader["CAspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.CAotherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["CAotherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.Lspecreliefcap = GlobalFunction.SetDoubleValue(myReader["Lspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.Lotherspecreliefcap = GlobalFunction.SetDoubleValue(myReader["Lotherspecreliefcap"].ToString());
                    objPTaxSelfEmployedIncome.wholeorpartsharefarm = myReader["wholeorpartsharefarm"].ToString();
                    objPTaxSelfEmployedIncome.stockrelief666 = GlobalFunction.SetDoubleValue(myReader["stockrelief666"].ToString());
                    objPTaxSelfEmployedIncome.stockrelief667B = GlobalFunction.SetDoubleValue(myReader["stockrelief667B"].ToString());
                    objPTaxSelfEmployedIncome.stockrelief667C = GlobalFunction.SetDoubleValue(myReader["stockrelief667C"].ToString());
                    objPTaxSelfEmployedIncome.balchargesnotrelusc = GlobalFunction.SetDoubleValue(myReader["balchargesnotrelusc"].ToString());
                    objPTaxSelfEmployedIncome.employeeofanpost = GlobalFunction.SetString(myReader["employeeofanpost"].ToString());
                    objPTaxSelfEmployedIncome.amountofprsipaid = GlobalFunction.SetDoubleValue(myReader["amountofprsipaid"].ToString());
                    objPTaxSelfEmployedIncome.amountofunusedloss = GlobalFunction.SetDoubleValue(myReader["amountofunusedloss"].ToString());
                    objPTaxSelfEmployedIncome.amountofunusedcapallw = GlobalFunction.SetDoubleValue(myReader["amountofunusedcapallw"].ToString());
                    objPTaxSelfEmployedIncome.amountoflossrelief = GlobalFunction.SetDoubleValue(myReader["amountoflossrelief"].ToString());
                    objPTaxSelfEmployedIncome.datetradeceased = GlobalFunction.SetDateTimeValue(myReader["datetradeceased"].ToString());
                    objPTaxSelfEmployedIncome.newbusinesscommencementdate = GlobalFunction.SetDateTimeValue(myReader["newbusinesscommencementdate"].ToString());
                    objPTaxSelfEmployedIncome.unemployedfortwelvemonths = GlobalFunction.SetString(myReader["unemployedfortwelvemonths"].ToString());

                    objPTaxSelfEmployedIncome.electToIncomeAvg = GlobalFunction.SetString(myReader["electToIncomeAvg"].ToString());
                    objPTaxSelfEmployedIncome.assessableProfitForYear = GlobalFunction.SetString(myReader["assessableProfitForYear"].ToString());
                    objPTaxSelfEmployedIncome.withdrawFromIncomeAvg = GlobalFunction.SetString(myReader["withdrawFromIncomeAvg"].ToString());
                    objPTaxSelfEmployedIncome.livingCity = GlobalFunction.SetDoubleValue(myReader["livingCity"].ToString());
                    objPTaxSelfEmployedIncome.amountSpecReliefCap = GlobalFunction.SetDoubleValue(myReader["amountSpecReliefCap"].ToString());
                    objPTaxSelfEmployedIncome.livingCitySpecReliefCap = GlobalFunction.SetDoubleValue(myReader["livingCitySpecReliefCap"].ToString());
                    objPTaxSelfEmployedIncome.qualPremisesAddress = GlobalFunction.SetString(myReader["qualPremisesAddress"].ToString());
                    objPTaxSelfEmployedIncome.aggQualExpendDetail = GlobalFunction.SetString(myReader["aggQualExpendDetail"].ToString());
                    objPTaxSelfEmployedIncome.serviceDescription = GlobalFunction.SetIntegerValue(myReader["serviceDescription"].ToString());
                    objPTaxSelfEmployedIncome.marketValuePrior = GlobalFunction.SetDoubleValue(myReader["marketValuePrior"].ToString());
                    objPTaxSelfEmployedIncome.otherSpecReliefCap_Spec = GlobalFunction.SetDoubleValue(myReader["otherSpecReliefCap_Spec"].ToString());
                    objPTaxSelfEmployedIncome.currentRelevantLoss = GlobalFunction.SetDoubleValue(myReader["currentRelevantLoss"].ToString());
                    objPTaxSelfEmployedIncome.currentRelevantLossUsed = GlobalFunction.SetDoubleValue(myReader["currentRelevantLossUsed"].ToString());
                    objPTaxSelfEmployedIncome.shareofstockrelief667B = GlobalFunction.SetDoubleValue(myReader["shareofstockrelief667B"].ToString());
                    objPTaxSelfEmployedIncome.shareofstockrelief667C = GlobalFunction.SetDoubleValue(myReader["shareofstockrelief667C"].ToString());
                    objPTaxSelfEmployedIncome.aviationservicesfacility = GlobalFunction.SetDoubleValue(myReader["aviationservicesfacility"].ToString());
                    objPTaxSelfEmployedIncome.aviationservicefacilitiescapallow = GlobalFunction.SetDoubleValue(myReader["aviationservicefacilitiescapallow"].ToString());
                    objPTaxSelfEmployedIncome.aggamountspeccapital = GlobalFunction.SetDoubleValue(myReader["aggamountspeccapital"].ToString());
                    objPTaxSelfEmployedIncome.addressbuildingstruc = GlobalFunction.SetString(myReader["addressbuildingstruc"].ToString());
                    objPTaxSelfEmployedIncome.incomeAvgS657 = GlobalFunction.SetString(myReader["incomeAvgS657"].ToString());
                    objPTaxSelfEmployedIncome.netProfitAssessable = GlobalFunction.SetDoubleValue(myReader["netProfitAssessable"].ToString());
                    objPTaxSelfEmployedIncome.energyefficientequipment = GlobalFunction.SetDoubleValue(myReader["energyefficientequipment"].ToString());
                    objPTaxSelfEmployedIncome.successortaxreference = GlobalFunction.SetString(myReader["successortaxreference"].ToString());
                    objPTaxSelfEmployedIncome.datepartnershipentered = GlobalFunction.SetDateTimeValue(myReader["datepartnershipentered"].ToString());
                    objPTaxSelfEmployedIncome.farmerbox = GlobalFunction.SetString(myReader["farmerbox"].ToString());
                    objPTaxSelfEmployedIncome.successorbox = GlobalFunction.SetString(myReader["successorbox"].ToString());
                    objPTaxSelfEmployedIncome.confirmsuccessorage = GlobalFunction.SetString(myReader["confirmsuccessorage"].ToString());
                    objPTaxSelfEmployedIncome.profitsharepercentage = GlobalFunction.SetIntegerValue(myReader["profitsharepercentage"].ToString());
                    objPTaxSelfEmployedIncome.successiontaxcredit = GlobalFunction.SetDoubleValue(myReader["successiontaxcredit"].ToString());
                    objPTaxSelfEmployedIncome.livingcitycap = GlobalFunction.SetDoubleValue(myReader["livingcitycap"].ToString());
                    objPTaxSelfEmployedIncome.premisesaddress = GlobalFunction.SetString(myReader["premisesaddress"].ToString());
                    objPTaxSelfEmployedIncome.aggregatedetails = GlobalFunction.SetString(myReader["aggregatedetails"].ToString());
                    objPTaxSelfEmployedIncome.localauthorityreferencenumber = GlobalFunction.SetString(myReader["localauthorityreferencenumber"].ToString());
                    objPTaxSelfEmployedIncome.uniqueidnumber = GlobalFunction.SetString(myReader["uniqueidnumber"].ToString());
                    objPTaxSelfEmployedIncome.spousepartnertradenum = GlobalFunction.SetIntegerValue(myReader["spousepartnertradenum"].ToString());
                    objPTaxSelfEmployedIncome.isTradeRCTRelated = GlobalFunction.SetString(myReader["isTradeRCTRelated"].ToString());

                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorYears = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorYears"].ToString());
                    objPTaxSelfEmployedIncome.qualifyFarmerReliefPriorYears = GlobalFunction.SetDoubleValue(myReader["qualifyFarmerReliefPriorYears"].ToString());
                    objPTaxSelfEmployedIncome.machinerychildfitnesscentreequip = GlobalFunction.SetDoubleValue(myReader["machinerychildfitnesscentreequip"].ToString());
                    objPTaxSelfEmployedIncome.machinerygasrefuelcentreequip = GlobalFunction.SetDoubleValue(myReader["machinerygasrefuelcentreequip"].ToString());
                    objPTaxSelfEmployedIncome.childCareOrFitnessBuildCap = GlobalFunction.SetDoubleValue(myReader["childCareOrFitnessBuildCap"].ToString());
                    objPTaxSelfEmployedIncome.SpecReliefCap_childCareOrFitnessBuildCap = GlobalFunction.SetDoubleValue(myReader["SpecReliefCap_childCareOrFitnessBuildCap"].ToString());
                    objPTaxSelfEmployedIncome.losssubsequentyrone = GlobalFunction.SetString(myReader["losssubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrone = GlobalFunction.SetDoubleValue(myReader["lossescarriedbacksubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrone = GlobalFunction.SetDoubleValue(myReader["cacarriedbacksubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrone = GlobalFunction.SetString(myReader["claiminterimreliefsubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.taxsec395bsubsequentyrone = GlobalFunction.SetString(myReader["taxsec395bsubsequentyrone"].ToString());
                    objPTaxSelfEmployedIncome.losssubsequentyrtwo = GlobalFunction.SetString(myReader["losssubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrtwo = GlobalFunction.SetDoubleValue(myReader["lossescarriedbacksubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrtwo = GlobalFunction.SetDoubleValue(myReader["cacarriedbacksubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrtwo = GlobalFunction.SetString(myReader["claiminterimreliefsubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.taxsec395bsubsequentyrtwo = GlobalFunction.SetString(myReader["taxsec395bsubsequentyrtwo"].ToString());
                    objPTaxSelfEmployedIncome.amountofsubsequentlossrelief = GlobalFunction.SetDoubleValue(myReader["amountofsubsequentlossrelief"].ToString());
                    objPTaxSelfEmployedIncome.deductionforincreasecarbontax = GlobalFunction.SetDoubleValue(myReader["deductionforincreasecarbontax"].ToString());
                    objPTaxSelfEmployedIncome.norequiredajusttoprofit = GlobalFunction.SetString(myReader["norequiredajusttoprofit"].ToString());
                    objPTaxSelfEmployedIncome.otheraddbacks = GlobalFunction.SetDoubleValue(myReader["otheraddbacks"].ToString());
                    objPTaxSelfEmployedIncome.otherdeductions = GlobalFunction.SetDoubleValue(myReader["otherdeductions"].ToString());
                    objPTaxSelfEmployedIncome.amtadjustnetprofit = GlobalFunction.SetDoubleValue(myReader["amtadjustnetprofit"].ToString());
                    objPTaxSelfEmployedIncome.amtadjustnetloss = GlobalFunction.SetDoubleValue(myReader["amtadjustnetloss"].ToString());
                    objPTaxSelfEmployedIncome.othersubcontractors = GlobalFunction.SetDoubleValue(myReader["othersubcontractors"].ToString());
                    objPTaxSelfEmployedIncome.rentpayable = GlobalFunction.SetDoubleValue(myReader["rentpayable"].ToString());
                    objPTaxSelfEmployedIncome.additionalCosts = GlobalFunction.SetDoubleValue(myReader["additionalCosts"].ToString());
                    objPTaxSelfEmployedIncome.expensesothernegative = GlobalFunction.SetDoubleValue(myReader["expensesothernegative"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorOneYear = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorOneYear"].ToString());
                    objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorTwoYears = GlobalFunction.SetDoubleValue(myReader["registeredFarmPartnerReliefPriorTwoYears"].ToString());
                    objPTaxSelfEmployedIncome.successiontaxcreditprioryears = GlobalFunction.SetDoubleValue(myReader["successiontaxcreditprioryears"].ToString());
                    objPTaxSelfEmployedIncome.farmsafetyequip = GlobalFunction.SetDoubleValue(myReader["farmsafetyequip"].ToString());
                    objPTaxSelfEmployedIncome.shareofsuccessiontax667DpriorYears = GlobalFunction.SetDoubleValue(myReader["shareofsuccessiontax667DpriorYears"].ToString());
                    objPTaxSelfEmployedIncome.pswtPayment = GlobalFunction.SetDoubleValue(myReader["pswtPayment"].ToString());
                    objPTaxSelfEmployedIncome.pswtDeductions = GlobalFunction.SetDoubleValue(myReader["pswtDeductions"].ToString());
                    objPTaxSelfEmployedIncome.pswtInterimRefunds = GlobalFunction.SetDoubleValue(myReader["pswtInterimRefunds"].ToString());
                    objPTaxSelfEmployedIncome.pswtRemainingRefunds = GlobalFunction.SetDoubleValue(myReader["pswtRemainingRefunds"].ToString());
                    objPTaxSelfEmployedIncome.included = GlobalFunction.SetString(myReader["included"].ToString());
                    objPTaxSelfEmployedIncome.farmbuildingsamt = GlobalFunction.SetDoubleValue(myReader["farmbuildingsamt"].ToString());
                    objPTaxSelfEmployedIncome.slurrystorageamta = GlobalFunction.SetDoubleValue(myReader["slurrystorageamta"].ToString());
                    objPTaxSelfEmployedIncome.slurrystorageamtb = GlobalFunction.SetDoubleValue(myReader["slurrystorageamtb"].ToString());
                    objPTaxSelfEmployedIncome.jointelection = GlobalFunction.SetString(myReader["jointelection"].ToString());
                    objPTaxSelfEmployedIncome.numofleases = GlobalFunction.SetDoubleValue(myReader["numofleases"].ToString());
                    objPTaxSelfEmployedIncome.lessorsassociatedenterprise = GlobalFunction.SetIntegerValue(myReader["lessorsassociatedenterprise"].ToString());
                    objPTaxSelfEmployedIncome.deductibleleasepayments = GlobalFunction.SetDoubleValue(myReader["deductibleleasepayments"].ToString());
                    objPTaxSelfEmployedIncome.actualleasepayments = GlobalFunction.SetDoubleValue(myReader["actualleasepayments"].ToString());
                    objPTaxSelfEmployedIncome.deemedcapitalexpenditure = GlobalFunction.SetDoubleValue(myReader["deemedcapitalexpenditure"].ToString());
                    objPTaxSelfEmployedIncome.capitalallowancesperiod = GlobalFunction.SetDoubleValue(myReader["capitalallowancesperiod"].ToString());

                }
                else
                {
                    // As in the other overload, this second InitDatabaseField call runs after the
                    // keys were assigned, and nothing restores them afterwards.
                    objPTaxSelfEmployedIncome.InitDatabaseField();
                }

            }
            catch
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

            // Returned on every path, as in the other fetch methods.
            return objPTaxSelfEmployedIncome;
        }

        /// <summary>
        /// Writes every property of the object to the row keyed by the object's ClientID and
        /// PTaxYearID and by intTradeNo, inserting it when none exists. After the write it flags
        /// the year's calculation for refresh. Once the connection is closed, it runs IsBlankData
        /// for the same keys, which deletes the row just saved if every non-key column is empty.
        /// Exceptions are caught and their message kept only in a local, so the caller gets no
        /// signal of failure.
        /// </summary>
        public void SaveSelfEmployedIncomeRecords(clsPTaxSelfEmployedIncome _objPTaxSelfEmployedIncome, String SQLConnectionString, int intTradeNo, int TaxYear)
        {

            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            // The reader is used only for the existence count. It is closed before the same
            // command runs the write.
            SqlDataReader myReader = null;

            try
            {
                int intRes = 0;
                String strsql = "";
                // The existence check counts rows rather than fetching them. A RECCOUNT of 0
                // selects INSERT; any positive count, duplicates included, selects UPDATE, which
                // then changes every row sharing the keys. The object's own tradeno property plays
                // no part, because the trade number is always intTradeNo.
                strsql = "Select count(*) as RECCOUNT  From PTaxSelfEmployedIncome Where ClientID = " + _objPTaxSelfEmployedIncome.ClientID.ToString(); 
                strsql = strsql + " And PTaxYearID = " + _objPTaxSelfEmployedIncome.PTaxYearID.ToString() + " And tradeno = " + intTradeNo.ToString();
                
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strsql, myConnection);
                // Example: a client with year id 7 and an existing trade 2 returns one row with
                // RECCOUNT 1.
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    intRes = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection runs another command,
                // because SqlClient does not allow a second command while a reader is open without
                // multiple active result sets. Closing through myCommand.Connection closes
                // myConnection itself, which is reopened below before the write.
                myReader.Close();
                myCommand.Connection.Close();
                

                // Example: RECCOUNT 1 builds the UPDATE text, and RECCOUNT 0 builds the INSERT
                // text. Both are then executed with the one parameter set added below.
                if (intRes > 0)
                {
                    // SqlClient binds parameters by name, so the order of the SET list and of the
                    // AddParameter calls need not match. Every @name in the text must still be
                    // bound below, or SQL Server rejects the statement as using an undeclared
                    // variable, and the catch then hides that the save did nothing.
                    strsql = "Update PTaxSelfEmployedIncome Set incomeforself=@incomeforself, incomeforspouse=@incomeforspouse, tradedes=@tradedes, cease=@cease, ";

                    // Each fragment ends with a comma, and usually a space, before the next one is
                    // appended. A missing comma or space between fragments is a syntax error that
                    // appears only when the statement executes, where the catch hides it.
                    strsql = strsql + "balcharges=@balcharges, adjustednetprofit=@adjustednetprofit, adjustednetloss=@adjustednetloss, profityear=@profityear, unusedcap=@unusedcap, utifabstract40=@utifabstract40, addunused=@addunused, industrial=@industrial, ";

                    strsql = strsql + "machinery=@machinery, other=@other, propertyincentive=@propertyincentive, priorloss=@priorloss, currentloss=@currentloss, section657B=@section657B, pswt=@pswt, adjustedprofits=@adjustedprofits, cessationoftrade=@cessationoftrade, havechangedperiod=@havechangedperiod, ";

                    strsql = strsql + "profitsassessed=@profitsassessed, accountsfrom=@accountsfrom, accountsto=@accountsto, accountsyear=@accountsyear, partnershipppsn=@partnershipppsn, additionalnotetext=@additionalnotetext, profit=@profit, loss=@loss, donation=@donation, gainssaleassets=@gainssaleassets, losssaleassets=@losssaleassets, ";

                    strsql = strsql + "lightheatphoneless250=@lightheatphoneless250, motorexpenseless250=@motorexpenseless250, assets=@assets, assetsneg=@assetsneg, bankdebit=@bankdebit, bankcredit=@bankcredit, capitalintroduced=@capitalintroduced, clientaccbalancedebit=@clientaccbalancedebit, clientaccbalancecredit=@clientaccbalancecredit, closingbalance=@closingbalance,closingbalanceneg=@closingbalanceneg, ";

                    // This fragment names profitdevelop before section644a. The INSERT lists them
                    // the other way round, which matters only inside the INSERT, where the columns
                    // pair with values by position.
                    strsql = strsql + "creditorsaccruals=@creditorsaccruals, debtors=@debtors, drawings=@drawings, taxcreditors=@taxcreditors, stock=@stock, consproffees=@consproffees, depreciation=@depreciation, expensesother=@expensesother, staffcosts=@staffcosts, subcontractors=@subcontractors, motortravelsubsist=@motortravelsubsist, repairsrenewals=@repairsrenewals, profitdevelop=@profitdevelop, section644a=@section644a, ";

                    // moretradnoself and moretradnospouse are updated here among the amounts. They
                    // are bound as integers below.
                    strsql = strsql + "provisionbaddebts=@provisionbaddebts, provisionbaddebtsneg=@provisionbaddebtsneg, purchases=@purchases, tradeprofit=@tradeprofit, sales=@sales, govnreceipts=@govnreceipts, otherincome=@otherincome, stallionfees=@stallionfees, greyhoundfees=@greyhoundfees,moretradnoself=@moretradnoself,moretradnospouse=@moretradnospouse, doublerentded=@doublerentded, taxcredloss=@taxcredloss, taxpayloss=@taxpayloss, totalloss=@totalloss, ";

                    strsql = strsql + "farmnitrates=@farmnitrates, rezoninggains=@rezoninggains,unusedcapnotded=@unusedcapnotded,nonactivepartner=@nonactivepartner,submitixblviaros=@submitixblviaros,regfarmpartner=@regfarmpartner,rctacctperiodchange=@rctacctperiodchange,specreliefcap=@specreliefcap,otherspecreliefcap=@otherspecreliefcap,CAspecreliefcap=@CAspecreliefcap,CAotherspecreliefcap=@CAotherspecreliefcap,Lspecreliefcap=@Lspecreliefcap,Lotherspecreliefcap=@Lotherspecreliefcap,";

                    strsql = strsql + "wholeorpartsharefarm=@wholeorpartsharefarm,stockrelief666=@stockrelief666,stockrelief667B=@stockrelief667B,stockrelief667C=@stockrelief667C,balchargesnotrelusc=@balchargesnotrelusc , employeeofanpost=@employeeofanpost, amountofprsipaid=@amountofprsipaid,amountofunusedloss=@amountofunusedloss,amountofunusedcapallw=@amountofunusedcapallw,amountoflossrelief=@amountoflossrelief,datetradeceased=@datetradeceased,newbusinesscommencementdate=@newbusinesscommencementdate,unemployedfortwelvemonths=@unemployedfortwelvemonths , ";

                    strsql = strsql + " electToIncomeAvg=@electToIncomeAvg , assessableProfitForYear=@assessableProfitForYear , withdrawFromIncomeAvg=@withdrawFromIncomeAvg , livingCity=@livingCity , amountSpecReliefCap=@amountSpecReliefCap , livingCitySpecReliefCap=@livingCitySpecReliefCap , qualPremisesAddress=@qualPremisesAddress , aggQualExpendDetail =@aggQualExpendDetail , serviceDescription=@serviceDescription , marketValuePrior=@marketValuePrior , otherSpecReliefCap_Spec=@otherSpecReliefCap_Spec , currentRelevantLoss=@currentRelevantLoss , currentRelevantLossUsed=@currentRelevantLossUsed ,";

                    // The spacing around "=" and "," varies between fragments. SQL ignores it, so
                    // only the separators themselves have to be present.
                    strsql = strsql + " shareofstockrelief667B=@shareofstockrelief667B , shareofstockrelief667C=@shareofstockrelief667C , aviationservicesfacility=@aviationservicesfacility , aviationservicefacilitiescapallow=@aviationservicefacilitiescapallow , aggamountspeccapital=@aggamountspeccapital , addressbuildingstruc=@addressbuildingstruc , incomeAvgS657=@incomeAvgS657 , netProfitAssessable =@netProfitAssessable , ";

                    strsql = strsql + " energyefficientequipment=@energyefficientequipment , successortaxreference=@successortaxreference , datepartnershipentered=@datepartnershipentered , farmerbox=@farmerbox , successorbox=@successorbox , confirmsuccessorage=@confirmsuccessorage , profitsharepercentage=@profitsharepercentage , successiontaxcredit=@successiontaxcredit , livingcitycap=@livingcitycap , premisesaddress=@premisesaddress , aggregatedetails=@aggregatedetails , localauthorityreferencenumber=@localauthorityreferencenumber , uniqueidnumber=@uniqueidnumber , spousepartnertradenum=@spousepartnertradenum , ";

                    strsql = strsql + " isTradeRCTRelated=@isTradeRCTRelated,registeredFarmPartnerReliefPriorYears=@registeredFarmPartnerReliefPriorYears,qualifyFarmerReliefPriorYears=@qualifyFarmerReliefPriorYears, ";
                    strsql = strsql + " machinerychildfitnesscentreequip = @machinerychildfitnesscentreequip, machinerygasrefuelcentreequip=@machinerygasrefuelcentreequip, childCareOrFitnessBuildCap=@childCareOrFitnessBuildCap, SpecReliefCap_childCareOrFitnessBuildCap=@SpecReliefCap_childCareOrFitnessBuildCap ,";
                    
                    strsql = strsql + " losssubsequentyrone=@losssubsequentyrone , lossescarriedbacksubsequentyrone=@lossescarriedbacksubsequentyrone , cacarriedbacksubsequentyrone=@cacarriedbacksubsequentyrone , claiminterimreliefsubsequentyrone=@claiminterimreliefsubsequentyrone , taxsec395bsubsequentyrone=@taxsec395bsubsequentyrone , losssubsequentyrtwo=@losssubsequentyrtwo , lossescarriedbacksubsequentyrtwo=@lossescarriedbacksubsequentyrtwo , cacarriedbacksubsequentyrtwo=@cacarriedbacksubsequentyrtwo , claiminterimreliefsubsequentyrtwo=@claiminterimreliefsubsequentyrtwo , taxsec395bsubsequentyrtwo=@taxsec395bsubsequentyrtwo , amountofsubsequentlossrelief=@amountofsubsequentlossrelief ,";

                    strsql = strsql + " deductionforincreasecarbontax=@deductionforincreasecarbontax , norequiredajusttoprofit=@norequiredajusttoprofit , otheraddbacks=@otheraddbacks, otherdeductions=@otherdeductions , amtadjustnetprofit=@amtadjustnetprofit , amtadjustnetloss=@amtadjustnetloss , othersubcontractors=@othersubcontractors , rentpayable=@rentpayable , additionalCosts=@additionalCosts , expensesothernegative=@expensesothernegative , shareofsuccessiontax667DpriorYears=@shareofsuccessiontax667DpriorYears , ";

                    strsql = strsql + " registeredFarmPartnerReliefPriorOneYear=@registeredFarmPartnerReliefPriorOneYear , registeredFarmPartnerReliefPriorTwoYears=@registeredFarmPartnerReliefPriorTwoYears, successiontaxcreditprioryears=@successiontaxcreditprioryears , farmsafetyequip=@farmsafetyequip  ,pswtPayment=@pswtPayment,pswtDeductions=@pswtDeductions,pswtInterimRefunds=@pswtInterimRefunds,pswtRemainingRefunds=@pswtRemainingRefunds,included=@included ,";
                    
                    // The last SET fragment ends without a comma because the WHERE clause follows
                    // directly.
                    strsql = strsql + " farmbuildingsamt =@farmbuildingsamt, slurrystorageamta =@slurrystorageamta, slurrystorageamtb =@slurrystorageamtb, jointelection =@jointelection, numofleases =@numofleases,lessorsassociatedenterprise =@lessorsassociatedenterprise, deductibleleasepayments =@deductibleleasepayments, actualleasepayments =@actualleasepayments, deemedcapitalexpenditure =@deemedcapitalexpenditure, capitalallowancesperiod =@capitalallowancesperiod ";
                    
                    // The key columns appear only in the WHERE clause, so an UPDATE never changes
                    // ClientID, PTaxYearID or tradeno. Unlike the count query above, they are
                    // bound as parameters here.
                    strsql = strsql + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and tradeno=@tradeno";

                }
                else
                {
                    // The INSERT pairs its column list with the Values list by position, not by
                    // name. A column added at one point in this list must get its @parameter at
                    // the same point in the Values list, or values land in the wrong columns or
                    // the counts differ and the statement fails.
                    strsql = "Insert into PTaxSelfEmployedIncome (ClientID, PTaxYearID, incomeforself, incomeforspouse, tradedes, tradeno, cease, ";

                    strsql = strsql + "balcharges, adjustednetprofit, adjustednetloss, profityear, unusedcap, utifabstract40, addunused, industrial, ";
                    strsql = strsql + "machinery, other, propertyincentive, priorloss, currentloss, section657B, pswt, adjustedprofits, cessationoftrade, havechangedperiod, ";

                    strsql = strsql + "profitsassessed, accountsfrom, accountsto, accountsyear, partnershipppsn, additionalnotetext, profit, loss, donation, gainssaleassets, losssaleassets, ";

                    strsql = strsql + "lightheatphoneless250, motorexpenseless250, assets, assetsneg, bankdebit, bankcredit, capitalintroduced, clientaccbalancedebit, clientaccbalancecredit, closingbalance,closingbalanceneg, ";
                    // section644a and profitdevelop appear here in the same order as @section644a
                    // and @profitdevelop in the Values list, keeping the positional pairing right.
                    strsql = strsql + "creditorsaccruals, debtors, drawings, taxcreditors,stock, consproffees, depreciation, expensesother, staffcosts, subcontractors, motortravelsubsist, repairsrenewals,section644a,profitdevelop, ";

                    strsql = strsql + "provisionbaddebts, provisionbaddebtsneg, purchases, tradeprofit, sales, govnreceipts, otherincome, stallionfees, greyhoundfees,moretradnoself,moretradnospouse,doublerentded,taxcredloss,taxpayloss,totalloss,farmnitrates,rezoninggains,unusedcapnotded,nonactivepartner,";

                    strsql = strsql + "submitixblviaros,regfarmpartner,rctacctperiodchange,specreliefcap,otherspecreliefcap,CAspecreliefcap,CAotherspecreliefcap,Lspecreliefcap,Lotherspecreliefcap,wholeorpartsharefarm,stockrelief666,stockrelief667B,stockrelief667C,balchargesnotrelusc,employeeofanpost,amountofprsipaid, ";

                    strsql = strsql + "amountofunusedloss,amountofunusedcapallw,amountoflossrelief,datetradeceased,newbusinesscommencementdate,unemployedfortwelvemonths , ";

                    strsql = strsql + " electToIncomeAvg , assessableProfitForYear , withdrawFromIncomeAvg , livingCity , amountSpecReliefCap , livingCitySpecReliefCap , qualPremisesAddress, aggQualExpendDetail  , serviceDescription , marketValuePrior , otherSpecReliefCap_Spec , currentRelevantLoss , currentRelevantLossUsed, ";

                    strsql = strsql + " shareofstockrelief667B ,shareofstockrelief667C,aviationservicesfacility ,aviationservicefacilitiescapallow, aggamountspeccapital,addressbuildingstruc , incomeAvgS657 ,netProfitAssessable , ";

                    strsql = strsql + " energyefficientequipment , successortaxreference , datepartnershipentered , farmerbox , successorbox , confirmsuccessorage , profitsharepercentage , successiontaxcredit , livingcitycap , premisesaddress , aggregatedetails , localauthorityreferencenumber , uniqueidnumber ,spousepartnertradenum,isTradeRCTRelated, ";

                    strsql = strsql + " registeredFarmPartnerReliefPriorYears, qualifyFarmerReliefPriorYears,machinerychildfitnesscentreequip,machinerygasrefuelcentreequip,childCareOrFitnessBuildCap,SpecReliefCap_childCareOrFitnessBuildCap, ";
                    
                    strsql = strsql + " losssubsequentyrone , lossescarriedbacksubsequentyrone , cacarriedbacksubsequentyrone , claiminterimreliefsubsequentyrone , taxsec395bsubsequentyrone , losssubsequentyrtwo , lossescarriedbacksubsequentyrtwo , cacarriedbacksubsequentyrtwo , claiminterimreliefsubsequentyrtwo , taxsec395bsubsequentyrtwo , amountofsubsequentlossrelief, ";

                    strsql = strsql + " deductionforincreasecarbontax , norequiredajusttoprofit , otheraddbacks, otherdeductions , amtadjustnetprofit , amtadjustnetloss , othersubcontractors, rentpayable , additionalCosts , expensesothernegative , ";

                    strsql = strsql + " registeredFarmPartnerReliefPriorOneYear , registeredFarmPartnerReliefPriorTwoYears , successiontaxcreditprioryears , farmsafetyequip,shareofsuccessiontax667DpriorYears,pswtPayment,pswtDeductions,pswtInterimRefunds,pswtRemainingRefunds,included , ";

                    // The closing parenthesis ends the column list. The Values clause that follows
                    // must contain exactly as many entries.
                    strsql = strsql + " farmbuildingsamt , slurrystorageamta , slurrystorageamtb , jointelection , numofleases ,lessorsassociatedenterprise , deductibleleasepayments , actualleasepayments , deemedcapitalexpenditure , capitalallowancesperiod ) ";

                    // The Values list repeats the column list entry for entry with an @ prefix.
                    // Read both side by side when editing either one.
                    strsql = strsql + "Values(@ClientID, @PTaxYearID, @incomeforself, @incomeforspouse, @tradedes, @tradeno, @cease, ";

                    strsql = strsql + "@balcharges, @adjustednetprofit, @adjustednetloss, @profityear, @unusedcap, @utifabstract40, @addunused, @industrial, ";
                    strsql = strsql + "@machinery, @other, @propertyincentive, @priorloss, @currentloss, @section657B, @pswt, @adjustedprofits, @cessationoftrade, @havechangedperiod, ";

                    strsql = strsql + "@profitsassessed, @accountsfrom, @accountsto, @accountsyear, @partnershipppsn, @additionalnotetext, @profit, @loss, @donation, @gainssaleassets, @losssaleassets, ";

                    strsql = strsql + "@lightheatphoneless250, @motorexpenseless250, @assets, @assetsneg, @bankdebit, @bankcredit, @capitalintroduced, @clientaccbalancedebit, @clientaccbalancecredit, @closingbalance,@closingbalanceneg, ";
                    strsql = strsql + "@creditorsaccruals, @debtors, @drawings, @taxcreditors, @stock, @consproffees, @depreciation, @expensesother, @staffcosts, @subcontractors, @motortravelsubsist, @repairsrenewals, @section644a, @profitdevelop, ";

                    strsql = strsql + "@provisionbaddebts, @provisionbaddebtsneg, @purchases, @tradeprofit, @sales, @govnreceipts, @otherincome, @stallionfees, @greyhoundfees,@moretradnoself,@moretradnospouse,@doublerentded,@taxcredloss,@taxpayloss,@totalloss,@farmnitrates,@rezoninggains,@unusedcapnotded,@nonactivepartner,";

                    strsql = strsql + "@submitixblviaros,@regfarmpartner,@rctacctperiodchange,@specreliefcap,@otherspecreliefcap,@CAspecreliefcap,@CAotherspecreliefcap,@Lspecreliefcap,@Lotherspecreliefcap,@wholeorpartsharefarm,@stockrelief666,@stockrelief667B,@stockrelief667C,@balchargesnotrelusc,@employeeofanpost,@amountofprsipaid,@amountofunusedloss,@amountofunusedcapallw,@amountoflossrelief,@datetradeceased,@newbusinesscommencementdate,@unemployedfortwelvemonths , ";

                    strsql = strsql + " @electToIncomeAvg , @assessableProfitForYear , @withdrawFromIncomeAvg , @livingCity , @amountSpecReliefCap , @livingCitySpecReliefCap , @qualPremisesAddress, @aggQualExpendDetail  , @serviceDescription , @marketValuePrior , @otherSpecReliefCap_Spec , @currentRelevantLoss , @currentRelevantLossUsed, @shareofstockrelief667B ,@shareofstockrelief667C,@aviationservicesfacility ,@aviationservicefacilitiescapallow,@aggamountspeccapital,@addressbuildingstruc ,@incomeAvgS657 ,@netProfitAssessable ,";

                    strsql = strsql + " @energyefficientequipment , @successortaxreference , @datepartnershipentered , @farmerbox , @successorbox , @confirmsuccessorage , @profitsharepercentage , @successiontaxcredit , @livingcitycap , @premisesaddress , @aggregatedetails , @localauthorityreferencenumber , @uniqueidnumber ,@spousepartnertradenum,@isTradeRCTRelated,@registeredFarmPartnerReliefPriorYears, @qualifyFarmerReliefPriorYears, @machinerychildfitnesscentreequip,@machinerygasrefuelcentreequip,@childCareOrFitnessBuildCap,@SpecReliefCap_childCareOrFitnessBuildCap,";

                    strsql = strsql + " @losssubsequentyrone , @lossescarriedbacksubsequentyrone , @cacarriedbacksubsequentyrone , @claiminterimreliefsubsequentyrone , @taxsec395bsubsequentyrone , @losssubsequentyrtwo , @lossescarriedbacksubsequentyrtwo , @cacarriedbacksubsequentyrtwo , @claiminterimreliefsubsequentyrtwo , @taxsec395bsubsequentyrtwo , @amountofsubsequentlossrelief ,";

                    strsql = strsql + " @deductionforincreasecarbontax , @norequiredajusttoprofit , @otheraddbacks, @otherdeductions , @amtadjustnetprofit , @amtadjustnetloss , @othersubcontractors, @rentpayable , @additionalCosts , @expensesothernegative ,@registeredFarmPartnerReliefPriorOneYear , @registeredFarmPartnerReliefPriorTwoYears ,@successiontaxcreditprioryears , @farmsafetyequip,@shareofsuccessiontax667DpriorYears,@pswtPayment,@pswtDeductions,@pswtInterimRefunds,@pswtRemainingRefunds ,@included , ";

                    // SELECT @@IDENTITY is appended as a second statement, but ExecuteNonQuery
                    // below does not return result sets, so the new ID is not passed back to the
                    // caller.
                    strsql = strsql + " @farmbuildingsamt , @slurrystorageamta , @slurrystorageamtb , @jointelection , @numofleases ,@lessorsassociatedenterprise , @deductibleleasepayments , @actualleasepayments , @deemedcapitalexpenditure , @capitalallowancesperiod ) SELECT @@IDENTITY AS ID";
                }
                // This reopens the connection that was closed after the count. The same
                // SqlCommand, still attached to myConnection, is reused with the new text.
                myCommand.Connection.Open();
                myCommand.CommandText = strsql;

                // A trade with a description but neither owner flag set is assigned to the
                // taxpayer, and incomeforself becomes "Yes" on the caller's object as well as in
                // the row. Example: tradedes "Plumbing" with empty incomeforself and
                // incomeforspouse gives "Yes". tradedes is not trimmed, so a description of spaces
                // still counts. A null in any of the three throws, the catch absorbs it and
                // nothing is written.
                if ((_objPTaxSelfEmployedIncome.tradedes.Length > 0) && (_objPTaxSelfEmployedIncome.incomeforself.Trim().Length == 0) && (_objPTaxSelfEmployedIncome.incomeforspouse.Trim().Length == 0))
                {
                    _objPTaxSelfEmployedIncome.incomeforself = "Yes";
                }

                // The helper chosen for each field (Int, Dbl, Char or Date) matches the
                // GlobalFunction converter used to read that column in the fetch methods. Changing
                // a property's type means changing both sides.
                CommonFunc.AddIntParameter(myCommand, "@ClientID", _objPTaxSelfEmployedIncome.ClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", _objPTaxSelfEmployedIncome.PTaxYearID);
                CommonFunc.AddCharParameter(myCommand, "@incomeforself", _objPTaxSelfEmployedIncome.incomeforself);
                CommonFunc.AddCharParameter(myCommand, "@incomeforspouse", _objPTaxSelfEmployedIncome.incomeforspouse);
                CommonFunc.AddCharParameter(myCommand, "@tradedes", _objPTaxSelfEmployedIncome.tradedes);
                CommonFunc.AddCharParameter(myCommand, "@section644a", _objPTaxSelfEmployedIncome.section644a);
                // tradeno comes from the argument, not the object, so the INSERT stores the same
                // trade number that the existence check and the WHERE clause use.
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                CommonFunc.AddIntParameter(myCommand, "@moretradnoself", _objPTaxSelfEmployedIncome.moretradnoself);
                CommonFunc.AddIntParameter(myCommand, "@moretradnospouse", _objPTaxSelfEmployedIncome.moretradnospouse);
                // cease is bound from the object as it stands. Unlike the blank save, this method
                // never substitutes a cleared date.
                CommonFunc.AddDateParameter(myCommand, "@cease", _objPTaxSelfEmployedIncome.cease);
                CommonFunc.AddDblParameter(myCommand, "@balcharges",_objPTaxSelfEmployedIncome.balcharges);
                CommonFunc.AddDblParameter(myCommand, "@profitdevelop", _objPTaxSelfEmployedIncome.profitdevelop);
                CommonFunc.AddDblParameter(myCommand, "@adjustednetprofit", _objPTaxSelfEmployedIncome.adjustednetprofit);
                CommonFunc.AddDblParameter(myCommand, "@adjustednetloss", _objPTaxSelfEmployedIncome.adjustednetloss);
                CommonFunc.AddDblParameter(myCommand, "@profityear", _objPTaxSelfEmployedIncome.profityear);
                CommonFunc.AddDblParameter(myCommand, "@unusedcap", _objPTaxSelfEmployedIncome.unusedcap);
                CommonFunc.AddCharParameter(myCommand, "@utifabstract40", _objPTaxSelfEmployedIncome.utifabstract40);
                CommonFunc.AddDblParameter(myCommand, "@addunused", _objPTaxSelfEmployedIncome.addunused);
                CommonFunc.AddDblParameter(myCommand, "@industrial",_objPTaxSelfEmployedIncome.industrial);
                // machinery is rounded with Math.Round before binding, which sends halves to the
                // nearest even whole number: 1234.5 becomes 1234, 1235.5 becomes 1236 and 1234.6
                // becomes 1235. No other amount is rounded here, so after this save the stored
                // machinery figure is always whole.
                CommonFunc.AddDblParameter(myCommand, "@machinery", System.Math.Round(_objPTaxSelfEmployedIncome.machinery));
                CommonFunc.AddDblParameter(myCommand, "@other", _objPTaxSelfEmployedIncome.other);
                CommonFunc.AddCharParameter(myCommand, "@propertyincentive", _objPTaxSelfEmployedIncome.propertyincentive);
                CommonFunc.AddDblParameter(myCommand, "@priorloss", _objPTaxSelfEmployedIncome.priorloss);
                CommonFunc.AddDblParameter(myCommand, "@currentloss", _objPTaxSelfEmployedIncome.currentloss);
                CommonFunc.AddCharParameter(myCommand, "@section657B", _objPTaxSelfEmployedIncome.section657B);
                CommonFunc.AddDblParameter(myCommand, "@pswt", _objPTaxSelfEmployedIncome.pswt);
                CommonFunc.AddDblParameter(myCommand, "@adjustedprofits", _objPTaxSelfEmployedIncome.adjustedprofits);
                CommonFunc.AddCharParameter(myCommand, "@cessationoftrade", _objPTaxSelfEmployedIncome.cessationoftrade);
                CommonFunc.AddCharParameter(myCommand, "@havechangedperiod", _objPTaxSelfEmployedIncome.havechangedperiod);
                CommonFunc.AddDblParameter(myCommand, "@profitsassessed", _objPTaxSelfEmployedIncome.profitsassessed);
                // accountsfrom and accountsto are written exactly as held. The blank save is the
                // only place that moves them.
                CommonFunc.AddDateParameter(myCommand, "@accountsfrom", _objPTaxSelfEmployedIncome.accountsfrom);
                CommonFunc.AddDateParameter(myCommand, "@accountsto", _objPTaxSelfEmployedIncome.accountsto);
                CommonFunc.AddDblParameter(myCommand, "@accountsyear", _objPTaxSelfEmployedIncome.accountsyear);
                CommonFunc.AddCharParameter(myCommand, "@partnershipppsn", _objPTaxSelfEmployedIncome.partnershipppsn);
                CommonFunc.AddCharParameter(myCommand, "@additionalnotetext", _objPTaxSelfEmployedIncome.additionalnotetext);
                CommonFunc.AddDblParameter(myCommand, "@profit", _objPTaxSelfEmployedIncome.profit);
                CommonFunc.AddDblParameter(myCommand, "@loss", _objPTaxSelfEmployedIncome.loss);
                CommonFunc.AddDblParameter(myCommand, "@donation", _objPTaxSelfEmployedIncome.donation);
                CommonFunc.AddDblParameter(myCommand, "@gainssaleassets", _objPTaxSelfEmployedIncome.gainssaleassets);
                CommonFunc.AddDblParameter(myCommand, "@losssaleassets", _objPTaxSelfEmployedIncome.losssaleassets);
                CommonFunc.AddDblParameter(myCommand, "@lightheatphoneless250", _objPTaxSelfEmployedIncome.lightheatphoneless250);
                CommonFunc.AddDblParameter(myCommand, "@motorexpenseless250", _objPTaxSelfEmployedIncome.motorexpenseless250);
                CommonFunc.AddDblParameter(myCommand, "@assets", _objPTaxSelfEmployedIncome.assets);
                CommonFunc.AddDblParameter(myCommand, "@assetsneg", _objPTaxSelfEmployedIncome.assetsneg);
                CommonFunc.AddDblParameter(myCommand, "@bankdebit", _objPTaxSelfEmployedIncome.bankdebit);
                CommonFunc.AddDblParameter(myCommand, "@bankcredit", _objPTaxSelfEmployedIncome.bankcredit);
                CommonFunc.AddDblParameter(myCommand, "@capitalintroduced", _objPTaxSelfEmployedIncome.capitalintroduced);
                CommonFunc.AddDblParameter(myCommand, "@clientaccbalancedebit", _objPTaxSelfEmployedIncome.clientaccbalancedebit);
                CommonFunc.AddDblParameter(myCommand, "@clientaccbalancecredit", _objPTaxSelfEmployedIncome.clientaccbalancecredit);
                CommonFunc.AddDblParameter(myCommand, "@closingbalance", _objPTaxSelfEmployedIncome.closingbalance);
                CommonFunc.AddDblParameter(myCommand, "@closingbalanceneg", _objPTaxSelfEmployedIncome.closingbalanceneg);
                CommonFunc.AddDblParameter(myCommand, "@creditorsaccruals", _objPTaxSelfEmployedIncome.creditorsaccruals);
                CommonFunc.AddDblParameter(myCommand, "@debtors", _objPTaxSelfEmployedIncome.debtors);
                CommonFunc.AddDblParameter(myCommand, "@drawings", _objPTaxSelfEmployedIncome.drawings);
                CommonFunc.AddDblParameter(myCommand, "@taxcreditors", _objPTaxSelfEmployedIncome.taxcreditors);
                CommonFunc.AddDblParameter(myCommand, "@stock", _objPTaxSelfEmployedIncome.stock);
                CommonFunc.AddDblParameter(myCommand, "@consproffees", _objPTaxSelfEmployedIncome.consproffees);
                CommonFunc.AddDblParameter(myCommand, "@depreciation", _objPTaxSelfEmployedIncome.depreciation);
                CommonFunc.AddDblParameter(myCommand, "@expensesother", _objPTaxSelfEmployedIncome.expensesother);
                CommonFunc.AddDblParameter(myCommand, "@staffcosts", _objPTaxSelfEmployedIncome.staffcosts);
                CommonFunc.AddDblParameter(myCommand, "@subcontractors", _objPTaxSelfEmployedIncome.subcontractors);
                CommonFunc.AddDblParameter(myCommand, "@motortravelsubsist", _objPTaxSelfEmployedIncome.motortravelsubsist);
                CommonFunc.AddDblParameter(myCommand, "@repairsrenewals", _objPTaxSelfEmployedIncome.repairsrenewals);
                CommonFunc.AddDblParameter(myCommand, "@provisionbaddebts", _objPTaxSelfEmployedIncome.provisionbaddebts);
                CommonFunc.AddDblParameter(myCommand, "@provisionbaddebtsneg", _objPTaxSelfEmployedIncome.provisionbaddebtsneg);
                CommonFunc.AddDblParameter(myCommand, "@purchases", _objPTaxSelfEmployedIncome.purchases);
                CommonFunc.AddDblParameter(myCommand, "@tradeprofit", _objPTaxSelfEmployedIncome.tradeprofit);
                CommonFunc.AddDblParameter(myCommand, "@sales", _objPTaxSelfEmployedIncome.sales);
                CommonFunc.AddDblParameter(myCommand, "@govnreceipts", _objPTaxSelfEmployedIncome.govnreceipts);
                CommonFunc.AddDblParameter(myCommand, "@otherincome", _objPTaxSelfEmployedIncome.otherincome);
                CommonFunc.AddDblParameter(myCommand, "@stallionfees", _objPTaxSelfEmployedIncome.stallionfees);
                CommonFunc.AddDblParameter(myCommand, "@greyhoundfees", _objPTaxSelfEmployedIncome.greyhoundfees);
                CommonFunc.AddDblParameter(myCommand, "@doublerentded", _objPTaxSelfEmployedIncome.doublerentded);
                CommonFunc.AddDblParameter(myCommand, "@taxcredloss", _objPTaxSelfEmployedIncome.taxcredloss);
                CommonFunc.AddDblParameter(myCommand, "@taxpayloss", _objPTaxSelfEmployedIncome.taxpayloss);
                CommonFunc.AddDblParameter(myCommand, "@totalloss", _objPTaxSelfEmployedIncome.totalloss);
                CommonFunc.AddDblParameter(myCommand, "@farmnitrates", _objPTaxSelfEmployedIncome.farmnitrates);
                CommonFunc.AddDblParameter(myCommand, "@rezoninggains", _objPTaxSelfEmployedIncome.rezoninggains);
                CommonFunc.AddDblParameter(myCommand, "@unusedcapnotded", _objPTaxSelfEmployedIncome.unusedcapnotded);
                // These four text flags are bound in a different order from the SET list, which is
                // harmless because binding goes by name.
                CommonFunc.AddCharParameter(myCommand, "@nonactivepartner", _objPTaxSelfEmployedIncome.nonactivepartner);
                CommonFunc.AddCharParameter(myCommand, "@rctacctperiodchange", _objPTaxSelfEmployedIncome.rctacctperiodchange);
                CommonFunc.AddCharParameter(myCommand, "@submitixblviaros", _objPTaxSelfEmployedIncome.submitixblviaros);
                CommonFunc.AddCharParameter(myCommand, "@regfarmpartner", _objPTaxSelfEmployedIncome.regfarmpartner);
                CommonFunc.AddDblParameter(myCommand, "@specreliefcap", _objPTaxSelfEmployedIncome.specreliefcap);
                CommonFunc.AddDblParameter(myCommand, "@otherspecreliefcap", _objPTaxSelfEmployedIncome.otherspecreliefcap);
                CommonFunc.AddDblParameter(myCommand, "@CAspecreliefcap", _objPTaxSelfEmployedIncome.CAspecreliefcap);
                CommonFunc.AddDblParameter(myCommand, "@CAotherspecreliefcap", _objPTaxSelfEmployedIncome.CAotherspecreliefcap);
                CommonFunc.AddDblParameter(myCommand, "@Lspecreliefcap", _objPTaxSelfEmployedIncome.Lspecreliefcap);
                CommonFunc.AddDblParameter(myCommand, "@Lotherspecreliefcap", _objPTaxSelfEmployedIncome.Lotherspecreliefcap);
                CommonFunc.AddCharParameter(myCommand, "@wholeorpartsharefarm", _objPTaxSelfEmployedIncome.wholeorpartsharefarm);
                CommonFunc.AddDblParameter(myCommand, "@stockrelief666", _objPTaxSelfEmployedIncome.stockrelief666);
                CommonFunc.AddDblParameter(myCommand, "@stockrelief667B", _objPTaxSelfEmployedIncome.stockrelief667B);
                CommonFunc.AddDblParameter(myCommand, "@stockrelief667C", _objPTaxSelfEmployedIncome.stockrelief667C);
                CommonFunc.AddDblParameter(myCommand, "@balchargesnotrelusc", _objPTaxSelfEmployedIncome.balchargesnotrelusc);
                // employeeofanpost and the other text fields are passed as held. A null string
                // here is handled only as far as AddCharParameter handles it.
                CommonFunc.AddCharParameter(myCommand, "@employeeofanpost", _objPTaxSelfEmployedIncome.employeeofanpost);
                CommonFunc.AddDblParameter(myCommand, "@amountofprsipaid", _objPTaxSelfEmployedIncome.amountofprsipaid);
                CommonFunc.AddDblParameter(myCommand, "@amountofunusedloss", _objPTaxSelfEmployedIncome.amountofunusedloss);
                CommonFunc.AddDblParameter(myCommand, "@amountofunusedcapallw", _objPTaxSelfEmployedIncome.amountofunusedcapallw);
                CommonFunc.AddDblParameter(myCommand, "@amountoflossrelief", _objPTaxSelfEmployedIncome.amountoflossrelief);
                CommonFunc.AddDateParameter(myCommand, "@datetradeceased", _objPTaxSelfEmployedIncome.datetradeceased);
                CommonFunc.AddDateParameter(myCommand, "@newbusinesscommencementdate", _objPTaxSelfEmployedIncome.newbusinesscommencementdate);
                CommonFunc.AddCharParameter(myCommand, "@unemployedfortwelvemonths", _objPTaxSelfEmployedIncome.unemployedfortwelvemonths);

                CommonFunc.AddCharParameter(myCommand, "@electToIncomeAvg", _objPTaxSelfEmployedIncome.electToIncomeAvg);
                CommonFunc.AddCharParameter(myCommand, "@assessableProfitForYear", _objPTaxSelfEmployedIncome.assessableProfitForYear);
                CommonFunc.AddCharParameter(myCommand, "@withdrawFromIncomeAvg", _objPTaxSelfEmployedIncome.withdrawFromIncomeAvg);
                CommonFunc.AddDblParameter(myCommand, "@livingCity", _objPTaxSelfEmployedIncome.livingCity);
                CommonFunc.AddDblParameter(myCommand, "@amountSpecReliefCap", _objPTaxSelfEmployedIncome.amountSpecReliefCap);
                CommonFunc.AddDblParameter(myCommand, "@livingCitySpecReliefCap", _objPTaxSelfEmployedIncome.livingCitySpecReliefCap);
                CommonFunc.AddCharParameter(myCommand, "@qualPremisesAddress", _objPTaxSelfEmployedIncome.qualPremisesAddress);
                CommonFunc.AddCharParameter(myCommand, "@aggQualExpendDetail", _objPTaxSelfEmployedIncome.aggQualExpendDetail);
                // serviceDescription is bound as an integer, matching its SetIntegerValue read.
                CommonFunc.AddIntParameter(myCommand, "@serviceDescription", _objPTaxSelfEmployedIncome.serviceDescription);
                CommonFunc.AddDblParameter(myCommand, "@marketValuePrior", _objPTaxSelfEmployedIncome.marketValuePrior);
                CommonFunc.AddDblParameter(myCommand, "@otherSpecReliefCap_Spec", _objPTaxSelfEmployedIncome.otherSpecReliefCap_Spec);
                CommonFunc.AddDblParameter(myCommand, "@currentRelevantLoss", _objPTaxSelfEmployedIncome.currentRelevantLoss);
                CommonFunc.AddDblParameter(myCommand, "@currentRelevantLossUsed", _objPTaxSelfEmployedIncome.currentRelevantLossUsed);
                CommonFunc.AddDblParameter(myCommand, "@shareofstockrelief667B", _objPTaxSelfEmployedIncome.shareofstockrelief667B);
                CommonFunc.AddDblParameter(myCommand, "@shareofstockrelief667C", _objPTaxSelfEmployedIncome.shareofstockrelief667C);
                CommonFunc.AddDblParameter(myCommand, "@aviationservicesfacility", _objPTaxSelfEmployedIncome.aviationservicesfacility);
                CommonFunc.AddDblParameter(myCommand, "@aviationservicefacilitiescapallow", _objPTaxSelfEmployedIncome.aviationservicefacilitiescapallow);
                CommonFunc.AddDblParameter(myCommand, "@aggamountspeccapital", _objPTaxSelfEmployedIncome.aggamountspeccapital);
                CommonFunc.AddCharParameter(myCommand, "@addressbuildingstruc", _objPTaxSelfEmployedIncome.addressbuildingstruc);
                CommonFunc.AddCharParameter(myCommand, "@incomeAvgS657", _objPTaxSelfEmployedIncome.incomeAvgS657);
                CommonFunc.AddDblParameter(myCommand, "@netProfitAssessable", _objPTaxSelfEmployedIncome.netProfitAssessable);
                CommonFunc.AddDblParameter(myCommand, "@energyefficientequipment", _objPTaxSelfEmployedIncome.energyefficientequipment);
                CommonFunc.AddCharParameter(myCommand, "@successortaxreference", _objPTaxSelfEmployedIncome.successortaxreference);
                CommonFunc.AddDateParameter(myCommand, "@datepartnershipentered", _objPTaxSelfEmployedIncome.datepartnershipentered);
                CommonFunc.AddCharParameter(myCommand, "@farmerbox", _objPTaxSelfEmployedIncome.farmerbox);
                CommonFunc.AddCharParameter(myCommand, "@successorbox", _objPTaxSelfEmployedIncome.successorbox);
                CommonFunc.AddCharParameter(myCommand, "@confirmsuccessorage", _objPTaxSelfEmployedIncome.confirmsuccessorage);
                // profitsharepercentage is an integer on this side too, so the save cannot carry a
                // fractional share.
                CommonFunc.AddIntParameter(myCommand, "@profitsharepercentage", _objPTaxSelfEmployedIncome.profitsharepercentage);
                CommonFunc.AddDblParameter(myCommand, "@successiontaxcredit", _objPTaxSelfEmployedIncome.successiontaxcredit);
                CommonFunc.AddDblParameter(myCommand, "@livingcitycap", _objPTaxSelfEmployedIncome.livingcitycap);
                CommonFunc.AddCharParameter(myCommand, "@premisesaddress", _objPTaxSelfEmployedIncome.premisesaddress);
                CommonFunc.AddCharParameter(myCommand, "@aggregatedetails", _objPTaxSelfEmployedIncome.aggregatedetails);
                CommonFunc.AddCharParameter(myCommand, "@localauthorityreferencenumber", _objPTaxSelfEmployedIncome.localauthorityreferencenumber);
                CommonFunc.AddCharParameter(myCommand, "@uniqueidnumber", _objPTaxSelfEmployedIncome.uniqueidnumber);
                // spousepartnertradenum is an integer bound from the object, as in the blank save.
                CommonFunc.AddIntParameter(myCommand, "@spousepartnertradenum", _objPTaxSelfEmployedIncome.spousepartnertradenum);
                CommonFunc.AddCharParameter(myCommand, "@isTradeRCTRelated", _objPTaxSelfEmployedIncome.isTradeRCTRelated);

                CommonFunc.AddDblParameter(myCommand, "@registeredFarmPartnerReliefPriorYears", _objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorYears);
                CommonFunc.AddDblParameter(myCommand, "@qualifyFarmerReliefPriorYears", _objPTaxSelfEmployedIncome.qualifyFarmerReliefPriorYears);
                CommonFunc.AddDblParameter(myCommand, "@machinerychildfitnesscentreequip", _objPTaxSelfEmployedIncome.machinerychildfitnesscentreequip);
                CommonFunc.AddDblParameter(myCommand, "@machinerygasrefuelcentreequip", _objPTaxSelfEmployedIncome.machinerygasrefuelcentreequip);
                CommonFunc.AddDblParameter(myCommand, "@childCareOrFitnessBuildCap", _objPTaxSelfEmployedIncome.childCareOrFitnessBuildCap);
                CommonFunc.AddDblParameter(myCommand, "@SpecReliefCap_childCareOrFitnessBuildCap", _objPTaxSelfEmployedIncome.SpecReliefCap_childCareOrFitnessBuildCap);

                // Within the subsequent-year loss block, the text flags go through
                // AddCharParameter and the amounts through AddDblParameter, matching how the fetch
                // methods read each one.
                CommonFunc.AddCharParameter(myCommand, "@losssubsequentyrone", _objPTaxSelfEmployedIncome.losssubsequentyrone);
                CommonFunc.AddDblParameter(myCommand, "@lossescarriedbacksubsequentyrone", _objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrone);
                CommonFunc.AddDblParameter(myCommand, "@cacarriedbacksubsequentyrone", _objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrone);
                CommonFunc.AddCharParameter(myCommand, "@claiminterimreliefsubsequentyrone", _objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrone);
                CommonFunc.AddCharParameter(myCommand, "@taxsec395bsubsequentyrone", _objPTaxSelfEmployedIncome.taxsec395bsubsequentyrone);
                CommonFunc.AddCharParameter(myCommand, "@losssubsequentyrtwo", _objPTaxSelfEmployedIncome.losssubsequentyrtwo);
                CommonFunc.AddDblParameter(myCommand, "@lossescarriedbacksubsequentyrtwo", _objPTaxSelfEmployedIncome.lossescarriedbacksubsequentyrtwo);
                CommonFunc.AddDblParameter(myCommand, "@cacarriedbacksubsequentyrtwo", _objPTaxSelfEmployedIncome.cacarriedbacksubsequentyrtwo);
                CommonFunc.AddCharParameter(myCommand, "@claiminterimreliefsubsequentyrtwo", _objPTaxSelfEmployedIncome.claiminterimreliefsubsequentyrtwo);
                CommonFunc.AddCharParameter(myCommand, "@taxsec395bsubsequentyrtwo", _objPTaxSelfEmployedIncome.taxsec395bsubsequentyrtwo);
                CommonFunc.AddDblParameter(myCommand, "@amountofsubsequentlossrelief", _objPTaxSelfEmployedIncome.amountofsubsequentlossrelief);
                CommonFunc.AddDblParameter(myCommand, "@deductionforincreasecarbontax", _objPTaxSelfEmployedIncome.deductionforincreasecarbontax);
                CommonFunc.AddCharParameter(myCommand, "@norequiredajusttoprofit", _objPTaxSelfEmployedIncome.norequiredajusttoprofit);
                CommonFunc.AddDblParameter(myCommand, "@otheraddbacks", _objPTaxSelfEmployedIncome.otheraddbacks);
                CommonFunc.AddDblParameter(myCommand, "@otherdeductions", _objPTaxSelfEmployedIncome.otherdeductions);
                CommonFunc.AddDblParameter(myCommand, "@amtadjustnetprofit", _objPTaxSelfEmployedIncome.amtadjustnetprofit);
                CommonFunc.AddDblParameter(myCommand, "@amtadjustnetloss", _objPTaxSelfEmployedIncome.amtadjustnetloss);
                CommonFunc.AddDblParameter(myCommand, "@othersubcontractors", _objPTaxSelfEmployedIncome.othersubcontractors);
                CommonFunc.AddDblParameter(myCommand, "@rentpayable", _objPTaxSelfEmployedIncome.rentpayable);
                CommonFunc.AddDblParameter(myCommand, "@additionalCosts",_objPTaxSelfEmployedIncome.additionalCosts);
                CommonFunc.AddDblParameter(myCommand, "@expensesothernegative", _objPTaxSelfEmployedIncome.expensesothernegative);

                CommonFunc.AddDblParameter(myCommand, "@registeredFarmPartnerReliefPriorOneYear", _objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorOneYear);
                CommonFunc.AddDblParameter(myCommand, "@registeredFarmPartnerReliefPriorTwoYears", _objPTaxSelfEmployedIncome.registeredFarmPartnerReliefPriorTwoYears);
                CommonFunc.AddDblParameter(myCommand, "@successiontaxcreditprioryears", _objPTaxSelfEmployedIncome.successiontaxcreditprioryears);
                CommonFunc.AddDblParameter(myCommand, "@farmsafetyequip", _objPTaxSelfEmployedIncome.farmsafetyequip);
                CommonFunc.AddDblParameter(myCommand, "@shareofsuccessiontax667DpriorYears", _objPTaxSelfEmployedIncome.shareofsuccessiontax667DpriorYears);

                // The pswt breakdown amounts are bound from the object. The blank save binds zero
                // for each of them.
                CommonFunc.AddDblParameter(myCommand, "@pswtPayment", _objPTaxSelfEmployedIncome.pswtPayment);
                CommonFunc.AddDblParameter(myCommand, "@pswtDeductions", _objPTaxSelfEmployedIncome.pswtDeductions);
                CommonFunc.AddDblParameter(myCommand, "@pswtInterimRefunds", _objPTaxSelfEmployedIncome.pswtInterimRefunds);
                CommonFunc.AddDblParameter(myCommand, "@pswtRemainingRefunds", _objPTaxSelfEmployedIncome.pswtRemainingRefunds);
                CommonFunc.AddCharParameter(myCommand, "@included", _objPTaxSelfEmployedIncome.included);

                CommonFunc.AddDblParameter(myCommand, "@farmbuildingsamt", _objPTaxSelfEmployedIncome.farmbuildingsamt);
                CommonFunc.AddDblParameter(myCommand, "@slurrystorageamta", _objPTaxSelfEmployedIncome.slurrystorageamta);
                CommonFunc.AddDblParameter(myCommand, "@slurrystorageamtb", _objPTaxSelfEmployedIncome.slurrystorageamtb);
                CommonFunc.AddCharParameter(myCommand, "@jointelection", _objPTaxSelfEmployedIncome.jointelection);
                CommonFunc.AddDblParameter(myCommand, "@numofleases", _objPTaxSelfEmployedIncome.numofleases);
                // lessorsassociatedenterprise is an integer, while numofleases just above is a
                // double. Each helper matches its read converter.
                CommonFunc.AddIntParameter(myCommand, "@lessorsassociatedenterprise", _objPTaxSelfEmployedIncome.lessorsassociatedenterprise);
                CommonFunc.AddDblParameter(myCommand, "@deductibleleasepayments", _objPTaxSelfEmployedIncome.deductibleleasepayments);
                CommonFunc.AddDblParameter(myCommand, "@actualleasepayments", _objPTaxSelfEmployedIncome.actualleasepayments);
                CommonFunc.AddDblParameter(myCommand, "@deemedcapitalexpenditure", _objPTaxSelfEmployedIncome.deemedcapitalexpenditure);
                CommonFunc.AddDblParameter(myCommand, "@capitalallowancesperiod", _objPTaxSelfEmployedIncome.capitalallowancesperiod);

                // A single statement runs: either the UPDATE or the INSERT built above, the latter
                // followed by the identity select whose result is not read.
                myCommand.ExecuteNonQuery();

                // This runs only after the write succeeded. If the statement throws, control jumps
                // to the catch and the refresh flag keeps its previous value.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception ex)
            {
                // The message is copied to a local and nothing else is done with it. Control
                // continues to the finally block and then to IsBlankData.
                String str1 = ex.Message;
            }
            finally
            {
                // The reader was already closed after the count. Closing it again is harmless and
                // covers the path where an exception struck before that first Close.
                if (myReader != null)
                {
                    myReader.Close();
                }
                // Close is harmless on a connection that is already closed, as it is when the
                // count step closed it and the write never reopened it.
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

            // IsBlankData runs after the finally block, outside the try, so it executes whether or
            // not the write succeeded. It opens a fresh connection and deletes the row for these
            // keys when nothing but key columns is filled in.
            IsBlankData(SQLConnectionString, intTradeNo, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, TaxYear);

        }

        /// <summary>
        /// Writes a row for intTradeNo that keeps the object's keys and a few descriptive fields
        /// but sets almost every amount to zero and most text to empty, with accountsfrom and
        /// accountsto moved one year on. The capital allowance fields machinery, other and
        /// industrial are recomputed from PTaxCapitalAllowancesSchedule instead of being taken from
        /// the object. Unlike the full save, it does not call IsBlankData afterwards, so the mostly
        /// empty row stays in the table.
        /// </summary>
        public void SaveSelfEmployedIncomeRecordsBlank(clsPTaxSelfEmployedIncome _objPTaxSelfEmployedIncome, String SQLConnectionString, int intTradeNo, int TaxYear)
        {

            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;

            try
            {
                int intRes = 0;
                String strsql = "";
                // The existence check is the same as in the full save. Example: client 42, year id
                // 8 and trade 1 give "... Where ClientID = 42 And PTaxYearID = 8 And tradeno = 1".
                strsql = "Select count(*) as RECCOUNT  From PTaxSelfEmployedIncome Where ClientID = " + _objPTaxSelfEmployedIncome.ClientID.ToString();
                strsql = strsql + " And PTaxYearID = " + _objPTaxSelfEmployedIncome.PTaxYearID.ToString() + " And tradeno = " + intTradeNo.ToString();
                
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strsql, myConnection);
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    intRes = GlobalFunction.SetIntegerValue(myReader["RECCOUNT"].ToString());
                }
                // The reader is closed and the connection shut before the write reuses the
                // command, for the same reason as in the full save.
                myReader.Close();
                myCommand.Connection.Close();
                

                // A positive count chooses UPDATE, which rewrites every row sharing these keys. A
                // zero count chooses INSERT.
                if (intRes > 0)
                {
                    // The UPDATE and INSERT texts name the same columns as in the full save. This
                    // method differs only in the values it binds below, so both pairs of
                    // statements must be edited together when a column changes.
                    strsql = "Update PTaxSelfEmployedIncome Set incomeforself=@incomeforself, incomeforspouse=@incomeforspouse, tradedes=@tradedes, cease=@cease, ";

                    strsql = strsql + "balcharges=@balcharges, adjustednetprofit=@adjustednetprofit, adjustednetloss=@adjustednetloss, profityear=@profityear, unusedcap=@unusedcap, utifabstract40=@utifabstract40, addunused=@addunused, industrial=@industrial, ";

                    strsql = strsql + "machinery=@machinery, other=@other, propertyincentive=@propertyincentive, priorloss=@priorloss, currentloss=@currentloss, section657B=@section657B, pswt=@pswt, adjustedprofits=@adjustedprofits, cessationoftrade=@cessationoftrade, havechangedperiod=@havechangedperiod, ";

                    strsql = strsql + "profitsassessed=@profitsassessed, accountsfrom=@accountsfrom, accountsto=@accountsto, accountsyear=@accountsyear, partnershipppsn=@partnershipppsn, additionalnotetext=@additionalnotetext, profit=@profit, loss=@loss, donation=@donation, gainssaleassets=@gainssaleassets, losssaleassets=@losssaleassets, ";

                    strsql = strsql + "lightheatphoneless250=@lightheatphoneless250, motorexpenseless250=@motorexpenseless250, assets=@assets, assetsneg=@assetsneg, bankdebit=@bankdebit, bankcredit=@bankcredit, capitalintroduced=@capitalintroduced, clientaccbalancedebit=@clientaccbalancedebit, clientaccbalancecredit=@clientaccbalancecredit, closingbalance=@closingbalance,closingbalanceneg=@closingbalanceneg, ";

                    strsql = strsql + "creditorsaccruals=@creditorsaccruals, debtors=@debtors, drawings=@drawings, taxcreditors=@taxcreditors, stock=@stock, consproffees=@consproffees, depreciation=@depreciation, expensesother=@expensesother, staffcosts=@staffcosts, subcontractors=@subcontractors, motortravelsubsist=@motortravelsubsist, repairsrenewals=@repairsrenewals, profitdevelop=@profitdevelop, section644a=@section644a, ";

                    strsql = strsql + "provisionbaddebts=@provisionbaddebts, provisionbaddebtsneg=@provisionbaddebtsneg, purchases=@purchases, tradeprofit=@tradeprofit, sales=@sales, govnreceipts=@govnreceipts, otherincome=@otherincome, stallionfees=@stallionfees, greyhoundfees=@greyhoundfees,moretradnoself=@moretradnoself,moretradnospouse=@moretradnospouse, doublerentded=@doublerentded, taxcredloss=@taxcredloss, taxpayloss=@taxpayloss, totalloss=@totalloss, ";

                    strsql = strsql + "farmnitrates=@farmnitrates, rezoninggains=@rezoninggains,unusedcapnotded=@unusedcapnotded,nonactivepartner=@nonactivepartner,submitixblviaros=@submitixblviaros,regfarmpartner=@regfarmpartner,rctacctperiodchange=@rctacctperiodchange,specreliefcap=@specreliefcap,otherspecreliefcap=@otherspecreliefcap,CAspecreliefcap=@CAspecreliefcap,CAotherspecreliefcap=@CAotherspecreliefcap,Lspecreliefcap=@Lspecreliefcap,Lotherspecreliefcap=@Lotherspecreliefcap,";

                    strsql = strsql + "wholeorpartsharefarm=@wholeorpartsharefarm,stockrelief666=@stockrelief666,stockrelief667B=@stockrelief667B,stockrelief667C=@stockrelief667C,balchargesnotrelusc=@balchargesnotrelusc,employeeofanpost=@employeeofanpost , amountofprsipaid =@amountofprsipaid,amountofunusedloss=@amountofunusedloss,amountofunusedcapallw=@amountofunusedcapallw,amountoflossrelief=@amountoflossrelief,datetradeceased=@datetradeceased,newbusinesscommencementdate=@newbusinesscommencementdate,unemployedfortwelvemonths=@unemployedfortwelvemonths , ";

                    strsql = strsql + " electToIncomeAvg=@electToIncomeAvg , assessableProfitForYear=@assessableProfitForYear , withdrawFromIncomeAvg=@withdrawFromIncomeAvg , livingCity=@livingCity , amountSpecReliefCap=@amountSpecReliefCap , livingCitySpecReliefCap=@livingCitySpecReliefCap , qualPremisesAddress=@qualPremisesAddress , aggQualExpendDetail =@aggQualExpendDetail , serviceDescription=@serviceDescription , marketValuePrior=@marketValuePrior , otherSpecReliefCap_Spec=@otherSpecReliefCap_Spec , currentRelevantLoss=@currentRelevantLoss , currentRelevantLossUsed=@currentRelevantLossUsed , ";

                    strsql = strsql + " shareofstockrelief667B=@shareofstockrelief667B , shareofstockrelief667C=@shareofstockrelief667C , aviationservicesfacility=@aviationservicesfacility , aviationservicefacilitiescapallow=@aviationservicefacilitiescapallow , aggamountspeccapital=@aggamountspeccapital , addressbuildingstruc=@addressbuildingstruc , incomeAvgS657=@incomeAvgS657 , netProfitAssessable =@netProfitAssessable , ";

                    strsql = strsql + " energyefficientequipment=@energyefficientequipment , successortaxreference=@successortaxreference , datepartnershipentered=@datepartnershipentered , farmerbox=@farmerbox , successorbox=@successorbox , confirmsuccessorage=@confirmsuccessorage , profitsharepercentage=@profitsharepercentage , successiontaxcredit=@successiontaxcredit , livingcitycap=@livingcitycap , premisesaddress=@premisesaddress , aggregatedetails=@aggregatedetails , localauthorityreferencenumber=@localauthorityreferencenumber , uniqueidnumber=@uniqueidnumber ,spousepartnertradenum=@spousepartnertradenum ,isTradeRCTRelated =@isTradeRCTRelated, registeredFarmPartnerReliefPriorYears=@registeredFarmPartnerReliefPriorYears,qualifyFarmerReliefPriorYears=@qualifyFarmerReliefPriorYears, ";

                    strsql = strsql + " machinerychildfitnesscentreequip = @machinerychildfitnesscentreequip, machinerygasrefuelcentreequip=@machinerygasrefuelcentreequip, childCareOrFitnessBuildCap=@childCareOrFitnessBuildCap, SpecReliefCap_childCareOrFitnessBuildCap=@SpecReliefCap_childCareOrFitnessBuildCap ,";
                    
                    strsql = strsql + " losssubsequentyrone=@losssubsequentyrone , lossescarriedbacksubsequentyrone=@lossescarriedbacksubsequentyrone , cacarriedbacksubsequentyrone=@cacarriedbacksubsequentyrone , claiminterimreliefsubsequentyrone=@claiminterimreliefsubsequentyrone , taxsec395bsubsequentyrone=@taxsec395bsubsequentyrone , losssubsequentyrtwo=@losssubsequentyrtwo , lossescarriedbacksubsequentyrtwo=@lossescarriedbacksubsequentyrtwo , cacarriedbacksubsequentyrtwo=@cacarriedbacksubsequentyrtwo , claiminterimreliefsubsequentyrtwo=@claiminterimreliefsubsequentyrtwo , taxsec395bsubsequentyrtwo=@taxsec395bsubsequentyrtwo , amountofsubsequentlossrelief=@amountofsubsequentlossrelief, ";

                    // This fragment folds the prior-year farm relief, pswt and included columns
                    // into one line. The full save splits them across two lines, but the column
                    // set is the same.
                    strsql = strsql + " deductionforincreasecarbontax=@deductionforincreasecarbontax , norequiredajusttoprofit=@norequiredajusttoprofit , otheraddbacks=@otheraddbacks, otherdeductions=@otherdeductions , amtadjustnetprofit=@amtadjustnetprofit , amtadjustnetloss=@amtadjustnetloss , othersubcontractors=@othersubcontractors , rentpayable=@rentpayable , additionalCosts=@additionalCosts , expensesothernegative=@expensesothernegative ,registeredFarmPartnerReliefPriorOneYear=@registeredFarmPartnerReliefPriorOneYear ,registeredFarmPartnerReliefPriorTwoYears=@registeredFarmPartnerReliefPriorTwoYears , successiontaxcreditprioryears=@successiontaxcreditprioryears , farmsafetyequip=@farmsafetyequip ,shareofsuccessiontax667DpriorYears =@shareofsuccessiontax667DpriorYears , pswtPayment=@pswtPayment,pswtDeductions=@pswtDeductions,pswtInterimRefunds=@pswtInterimRefunds,pswtRemainingRefunds=@pswtRemainingRefunds ,included=@included ,";
                    
                    strsql = strsql + " farmbuildingsamt =@farmbuildingsamt, slurrystorageamta =@slurrystorageamta, slurrystorageamtb =@slurrystorageamtb, jointelection =@jointelection, numofleases =@numofleases,lessorsassociatedenterprise =@lessorsassociatedenterprise, deductibleleasepayments =@deductibleleasepayments, actualleasepayments =@actualleasepayments, deemedcapitalexpenditure =@deemedcapitalexpenditure, capitalallowancesperiod =@capitalallowancesperiod ";
                    
                    // The WHERE clause matches the keys without changing them, exactly as in the
                    // full save.
                    strsql = strsql + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and tradeno=@tradeno";

                }
                else
                {
                    // The INSERT pairs columns and values by position, as in the full save.
                    // section644a comes before profitdevelop here and in the Values list.
                    strsql = "Insert into PTaxSelfEmployedIncome (ClientID, PTaxYearID, incomeforself, incomeforspouse, tradedes, tradeno, cease, ";

                    strsql = strsql + "balcharges, adjustednetprofit, adjustednetloss, profityear, unusedcap, utifabstract40, addunused, industrial, ";
                    strsql = strsql + "machinery, other, propertyincentive, priorloss, currentloss, section657B, pswt, adjustedprofits, cessationoftrade, havechangedperiod, ";

                    strsql = strsql + "profitsassessed, accountsfrom, accountsto, accountsyear, partnershipppsn, additionalnotetext, profit, loss, donation, gainssaleassets, losssaleassets, ";

                    strsql = strsql + "lightheatphoneless250, motorexpenseless250, assets, assetsneg, bankdebit, bankcredit, capitalintroduced, clientaccbalancedebit, clientaccbalancecredit, closingbalance,closingbalanceneg, ";
                    strsql = strsql + "creditorsaccruals, debtors, drawings, taxcreditors,stock, consproffees, depreciation, expensesother, staffcosts, subcontractors, motortravelsubsist, repairsrenewals,section644a,profitdevelop, ";

                    strsql = strsql + "provisionbaddebts, provisionbaddebtsneg, purchases, tradeprofit, sales, govnreceipts, otherincome, stallionfees, greyhoundfees,moretradnoself,moretradnospouse,doublerentded,taxcredloss,taxpayloss,totalloss,farmnitrates,rezoninggains,unusedcapnotded,nonactivepartner,";

                    strsql = strsql + "submitixblviaros,regfarmpartner,rctacctperiodchange,specreliefcap,otherspecreliefcap,CAspecreliefcap,CAotherspecreliefcap,Lspecreliefcap,Lotherspecreliefcap,wholeorpartsharefarm,stockrelief666,stockrelief667B,stockrelief667C,balchargesnotrelusc,employeeofanpost,amountofprsipaid, ";

                    strsql = strsql + "amountofunusedloss,amountofunusedcapallw,amountoflossrelief,datetradeceased,newbusinesscommencementdate,unemployedfortwelvemonths , ";

                    strsql = strsql + " electToIncomeAvg , assessableProfitForYear , withdrawFromIncomeAvg , livingCity , amountSpecReliefCap , livingCitySpecReliefCap , qualPremisesAddress, aggQualExpendDetail  , serviceDescription , marketValuePrior , otherSpecReliefCap_Spec , currentRelevantLoss , currentRelevantLossUsed, ";

                    strsql = strsql + " shareofstockrelief667B ,shareofstockrelief667C,aviationservicesfacility ,aviationservicefacilitiescapallow, aggamountspeccapital,addressbuildingstruc , incomeAvgS657 , netProfitAssessable, ";

                    strsql = strsql + " energyefficientequipment , successortaxreference , datepartnershipentered , farmerbox , successorbox , confirmsuccessorage , profitsharepercentage , successiontaxcredit , livingcitycap , premisesaddress , aggregatedetails , localauthorityreferencenumber , uniqueidnumber ,spousepartnertradenum,isTradeRCTRelated, ";

                    strsql = strsql + " registeredFarmPartnerReliefPriorYears, qualifyFarmerReliefPriorYears, machinerychildfitnesscentreequip, machinerygasrefuelcentreequip, childCareOrFitnessBuildCap, SpecReliefCap_childCareOrFitnessBuildCap, ";

                    strsql = strsql + "  losssubsequentyrone, lossescarriedbacksubsequentyrone , cacarriedbacksubsequentyrone , claiminterimreliefsubsequentyrone , taxsec395bsubsequentyrone , losssubsequentyrtwo , lossescarriedbacksubsequentyrtwo , cacarriedbacksubsequentyrtwo , claiminterimreliefsubsequentyrtwo , taxsec395bsubsequentyrtwo , amountofsubsequentlossrelief, ";

                    strsql = strsql + " deductionforincreasecarbontax , norequiredajusttoprofit , otheraddbacks, otherdeductions , amtadjustnetprofit , amtadjustnetloss , othersubcontractors, rentpayable , additionalCosts , expensesothernegative,registeredFarmPartnerReliefPriorOneYear , registeredFarmPartnerReliefPriorTwoYears ,successiontaxcreditprioryears , farmsafetyequip,shareofsuccessiontax667DpriorYears , pswtPayment,pswtDeductions,pswtInterimRefunds,pswtRemainingRefunds,included, ";

                    strsql = strsql + " farmbuildingsamt , slurrystorageamta , slurrystorageamtb , jointelection , numofleases ,lessorsassociatedenterprise , deductibleleasepayments , actualleasepayments , deemedcapitalexpenditure , capitalallowancesperiod ) ";

                    strsql = strsql + "Values(@ClientID, @PTaxYearID, @incomeforself, @incomeforspouse, @tradedes, @tradeno, @cease, ";

                    strsql = strsql + "@balcharges, @adjustednetprofit, @adjustednetloss, @profityear, @unusedcap, @utifabstract40, @addunused, @industrial, ";
                    strsql = strsql + "@machinery, @other, @propertyincentive, @priorloss, @currentloss, @section657B, @pswt, @adjustedprofits, @cessationoftrade, @havechangedperiod, ";

                    strsql = strsql + "@profitsassessed, @accountsfrom, @accountsto, @accountsyear, @partnershipppsn, @additionalnotetext, @profit, @loss, @donation, @gainssaleassets, @losssaleassets, ";

                    strsql = strsql + "@lightheatphoneless250, @motorexpenseless250, @assets, @assetsneg, @bankdebit, @bankcredit, @capitalintroduced, @clientaccbalancedebit, @clientaccbalancecredit, @closingbalance,@closingbalanceneg, ";
                    strsql = strsql + "@creditorsaccruals, @debtors, @drawings, @taxcreditors, @stock, @consproffees, @depreciation, @expensesother, @staffcosts, @subcontractors, @motortravelsubsist, @repairsrenewals, @section644a, @profitdevelop, ";

                    strsql = strsql + "@provisionbaddebts, @provisionbaddebtsneg, @purchases, @tradeprofit, @sales, @govnreceipts, @otherincome, @stallionfees, @greyhoundfees,@moretradnoself,@moretradnospouse,@doublerentded,@taxcredloss,@taxpayloss,@totalloss,@farmnitrates,@rezoninggains,@unusedcapnotded,@nonactivepartner,";

                    strsql = strsql + "@submitixblviaros,@regfarmpartner,@rctacctperiodchange,@specreliefcap,@otherspecreliefcap,@CAspecreliefcap,@CAotherspecreliefcap,@Lspecreliefcap,@Lotherspecreliefcap,@wholeorpartsharefarm,@stockrelief666,@stockrelief667B,@stockrelief667C,@balchargesnotrelusc,@employeeofanpost,@amountofprsipaid,@amountofunusedloss,@amountofunusedcapallw,@amountoflossrelief,@datetradeceased,@newbusinesscommencementdate,@unemployedfortwelvemonths , ";

                    strsql = strsql + " @electToIncomeAvg , @assessableProfitForYear , @withdrawFromIncomeAvg , @livingCity , @amountSpecReliefCap , @livingCitySpecReliefCap , @qualPremisesAddress, @aggQualExpendDetail  , @serviceDescription , @marketValuePrior , @otherSpecReliefCap_Spec , @currentRelevantLoss , @currentRelevantLossUsed, @shareofstockrelief667B ,@shareofstockrelief667C,@aviationservicesfacility ,@aviationservicefacilitiescapallow,@aggamountspeccapital,@addressbuildingstruc , @incomeAvgS657 , @netProfitAssessable ,";

                    strsql = strsql + " @energyefficientequipment , @successortaxreference , @datepartnershipentered , @farmerbox , @successorbox , @confirmsuccessorage , @profitsharepercentage , @successiontaxcredit , @livingcitycap , @premisesaddress , @aggregatedetails , @localauthorityreferencenumber , @uniqueidnumber ,@spousepartnertradenum,@isTradeRCTRelated,@registeredFarmPartnerReliefPriorYears, @qualifyFarmerReliefPriorYears, @machinerychildfitnesscentreequip, @machinerygasrefuelcentreequip, @childCareOrFitnessBuildCap, @SpecReliefCap_childCareOrFitnessBuildCap ,";

                    strsql = strsql + " @losssubsequentyrone , @lossescarriedbacksubsequentyrone , @cacarriedbacksubsequentyrone , @claiminterimreliefsubsequentyrone , @taxsec395bsubsequentyrone , @losssubsequentyrtwo , @lossescarriedbacksubsequentyrtwo , @cacarriedbacksubsequentyrtwo , @claiminterimreliefsubsequentyrtwo , @taxsec395bsubsequentyrtwo , @amountofsubsequentlossrelief ,";

                    strsql = strsql + " @deductionforincreasecarbontax , @norequiredajusttoprofit , @otheraddbacks, @otherdeductions , @amtadjustnetprofit , @amtadjustnetloss , @othersubcontractors, @rentpayable , @additionalCosts , @expensesothernegative , @registeredFarmPartnerReliefPriorOneYear , @registeredFarmPartnerReliefPriorTwoYears,@successiontaxcreditprioryears , @farmsafetyequip,@shareofsuccessiontax667DpriorYears,@pswtPayment,@pswtDeductions,@pswtInterimRefunds,@pswtRemainingRefunds,@included, ";

                    // The trailing identity select is not read, because the write runs through
                    // ExecuteNonQuery.
                    strsql = strsql + " @farmbuildingsamt , @slurrystorageamta , @slurrystorageamtb , @jointelection , @numofleases ,@lessorsassociatedenterprise , @deductibleleasepayments , @actualleasepayments , @deemedcapitalexpenditure , @capitalallowancesperiod ) SELECT @@IDENTITY AS ID";
                }
                // This reopens the connection closed after the count. It stays open while
                // GetWTForCapitalAllowance, called below, opens connections of its own.
                myCommand.Connection.Open();
                myCommand.CommandText = strsql;

                // The first values bound are carried from the object: the keys, the self and
                // spouse flags, the trade description and section644a. Unlike the full save, no
                // "Yes" default is applied to incomeforself here.
                CommonFunc.AddIntParameter(myCommand, "@ClientID", _objPTaxSelfEmployedIncome.ClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", _objPTaxSelfEmployedIncome.PTaxYearID);
                CommonFunc.AddCharParameter(myCommand, "@incomeforself", _objPTaxSelfEmployedIncome.incomeforself);
                CommonFunc.AddCharParameter(myCommand, "@incomeforspouse", _objPTaxSelfEmployedIncome.incomeforspouse);
                CommonFunc.AddCharParameter(myCommand, "@tradedes", _objPTaxSelfEmployedIncome.tradedes);
                CommonFunc.AddCharParameter(myCommand, "@section644a", _objPTaxSelfEmployedIncome.section644a);
                // As in the full save, this key uses intTradeNo, matching the existence check
                // above and the schedule lookups below.
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                // cease is bound as SetDateTimeValue(null), the same expression used below for
                // every other date this method clears.
                CommonFunc.AddDateParameter(myCommand, "@cease", GlobalFunction.SetDateTimeValue(null));
                // Amount fields are bound as literal zeros, so whatever the object holds for them
                // is ignored and the row's stored value is overwritten.
                CommonFunc.AddDblParameter(myCommand, "@balcharges", 0);
                CommonFunc.AddDblParameter(myCommand, "@adjustednetprofit", 0);
                CommonFunc.AddDblParameter(myCommand, "@adjustednetloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@profityear", 0);
                CommonFunc.AddDblParameter(myCommand, "@profitdevelop", 0);
                CommonFunc.AddDblParameter(myCommand, "@unusedcap", 0);
                // utifabstract40 is carried over from the object rather than cleared.
                CommonFunc.AddCharParameter(myCommand, "@utifabstract40", _objPTaxSelfEmployedIncome.utifabstract40);
                CommonFunc.AddDblParameter(myCommand, "@addunused", 0);
                
                // For each asset type, the stored allowance total is used only when IsDataExist
                // reports a positive result for this trade, client and year. A result of zero or
                // less sets the field to 0 without querying the totals. All three results are also
                // written back into the caller's object.
                if (CommonFunc.IsDataExist("PTaxCapitalAllowancesSchedule", "Plant", intTradeNo, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, SQLConnectionString) <= 0)
                {
                    _objPTaxSelfEmployedIncome.machinery = 0;
                }
                else
                {
                    // Example: two Plant rows with WT 1000.4 and 250.3 sum to 1250.7. The SQL
                    // ROUND turns that into 1251, and Math.Round at binding leaves 1251.
                    _objPTaxSelfEmployedIncome.machinery = GetWTForCapitalAllowance(intTradeNo, "Plant", SQLConnectionString, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, TaxYear);
                }
                if (CommonFunc.IsDataExist("PTaxCapitalAllowancesSchedule", "Other", intTradeNo, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, SQLConnectionString) <= 0)
                {
                    _objPTaxSelfEmployedIncome.other = 0;
                }
                else
                {
                    // The "Other" asset type feeds the object's other field, which is bound as
                    // @other below.
                    _objPTaxSelfEmployedIncome.other = GetWTForCapitalAllowance(intTradeNo,"Other", SQLConnectionString, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, TaxYear);
                }
                // The "Building" asset type feeds the industrial field, not a field with the
                // building name.
                if (CommonFunc.IsDataExist("PTaxCapitalAllowancesSchedule", "Building", intTradeNo, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, SQLConnectionString) <= 0)
                {
                    _objPTaxSelfEmployedIncome.industrial = 0;
                }
                else
                {
                    _objPTaxSelfEmployedIncome.industrial = GetWTForCapitalAllowance(intTradeNo, "Building", SQLConnectionString, _objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, TaxYear);
                }
                // The three allowance parameters are added only after all three lookups have run,
                // so they carry the recomputed values.
                CommonFunc.AddDblParameter(myCommand, "@industrial", _objPTaxSelfEmployedIncome.industrial);
                // The rounding is the same as in the full save. Since the schedule total is
                // already whole, it leaves a looked-up value unchanged, and 0 stays 0.
                CommonFunc.AddDblParameter(myCommand, "@machinery", System.Math.Round(_objPTaxSelfEmployedIncome.machinery));
                CommonFunc.AddDblParameter(myCommand, "@other", _objPTaxSelfEmployedIncome.other);
                // propertyincentive and section657B are carried from the object. The loss and pswt
                // amounts around them are zeroed.
                CommonFunc.AddCharParameter(myCommand, "@propertyincentive", _objPTaxSelfEmployedIncome.propertyincentive);
                CommonFunc.AddDblParameter(myCommand, "@priorloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@currentloss", 0);
                CommonFunc.AddCharParameter(myCommand, "@section657B", _objPTaxSelfEmployedIncome.section657B);
                CommonFunc.AddDblParameter(myCommand, "@pswt", 0);
                CommonFunc.AddDblParameter(myCommand, "@adjustedprofits", 0);
                // cessationoftrade and havechangedperiod keep the object's text, unlike most flags
                // in this method.
                CommonFunc.AddCharParameter(myCommand, "@cessationoftrade", _objPTaxSelfEmployedIncome.cessationoftrade);
                CommonFunc.AddCharParameter(myCommand, "@havechangedperiod", _objPTaxSelfEmployedIncome.havechangedperiod);
                CommonFunc.AddDblParameter(myCommand, "@profitsassessed", 0);
                // The accounting period is moved on with DateTime.AddYears(1), which keeps the
                // month and day and clamps a leap day to the last day of February in a non-leap
                // year. Only the parameter sees the shifted dates; the object's own accountsfrom
                // and accountsto are not changed.
                CommonFunc.AddDateParameter(myCommand, "@accountsfrom", _objPTaxSelfEmployedIncome.accountsfrom.AddYears(1));
                CommonFunc.AddDateParameter(myCommand, "@accountsto", _objPTaxSelfEmployedIncome.accountsto.AddYears(1));
                CommonFunc.AddDblParameter(myCommand, "@accountsyear", 0);
                // partnershipppsn is carried over, while additionalnotetext on the next line is
                // cleared.
                CommonFunc.AddCharParameter(myCommand, "@partnershipppsn", _objPTaxSelfEmployedIncome.partnershipppsn);
                CommonFunc.AddCharParameter(myCommand, "@additionalnotetext", "");
                CommonFunc.AddDblParameter(myCommand, "@profit", 0);
                CommonFunc.AddDblParameter(myCommand, "@loss", 0);
                CommonFunc.AddDblParameter(myCommand, "@donation", 0);
                CommonFunc.AddDblParameter(myCommand, "@gainssaleassets", 0);
                CommonFunc.AddDblParameter(myCommand, "@losssaleassets", 0);
                CommonFunc.AddDblParameter(myCommand, "@lightheatphoneless250", 0);
                CommonFunc.AddDblParameter(myCommand, "@motorexpenseless250", 0);
                CommonFunc.AddDblParameter(myCommand, "@assets", 0);
                CommonFunc.AddDblParameter(myCommand, "@assetsneg", 0);
                CommonFunc.AddDblParameter(myCommand, "@bankdebit", 0);
                CommonFunc.AddDblParameter(myCommand, "@bankcredit", 0);
                CommonFunc.AddDblParameter(myCommand, "@capitalintroduced", 0);
                CommonFunc.AddDblParameter(myCommand, "@clientaccbalancedebit", 0);
                CommonFunc.AddDblParameter(myCommand, "@clientaccbalancecredit", 0);
                CommonFunc.AddDblParameter(myCommand, "@closingbalance", 0);
                CommonFunc.AddDblParameter(myCommand, "@closingbalanceneg", 0);
                CommonFunc.AddDblParameter(myCommand, "@creditorsaccruals", 0);
                CommonFunc.AddDblParameter(myCommand, "@debtors", 0);
                CommonFunc.AddDblParameter(myCommand, "@drawings", 0);
                CommonFunc.AddDblParameter(myCommand, "@taxcreditors", 0);
                CommonFunc.AddDblParameter(myCommand, "@stock", 0);
                CommonFunc.AddDblParameter(myCommand, "@consproffees", 0);
                CommonFunc.AddDblParameter(myCommand, "@depreciation", 0);
                CommonFunc.AddDblParameter(myCommand, "@expensesother", 0);
                CommonFunc.AddDblParameter(myCommand, "@staffcosts", 0);
                CommonFunc.AddDblParameter(myCommand, "@subcontractors", 0);
                CommonFunc.AddDblParameter(myCommand, "@motortravelsubsist", 0);
                CommonFunc.AddDblParameter(myCommand, "@repairsrenewals", 0);
                CommonFunc.AddDblParameter(myCommand, "@provisionbaddebts", 0);
                CommonFunc.AddDblParameter(myCommand, "@provisionbaddebtsneg", 0);
                CommonFunc.AddDblParameter(myCommand, "@purchases", 0);
                CommonFunc.AddDblParameter(myCommand, "@tradeprofit", 0);
                CommonFunc.AddDblParameter(myCommand, "@sales", 0);
                CommonFunc.AddDblParameter(myCommand, "@govnreceipts", 0);
                CommonFunc.AddDblParameter(myCommand, "@otherincome", 0);
                CommonFunc.AddDblParameter(myCommand, "@stallionfees", 0);
                CommonFunc.AddDblParameter(myCommand, "@greyhoundfees", 0);
                // moretradnoself and moretradnospouse are bound as integer zeros, matching their
                // Int binding in the full save.
                CommonFunc.AddIntParameter(myCommand, "@moretradnoself", 0);
                CommonFunc.AddIntParameter(myCommand, "@moretradnospouse", 0);
                CommonFunc.AddDblParameter(myCommand, "@doublerentded", 0);
                CommonFunc.AddDblParameter(myCommand, "@taxcredloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@taxpayloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@totalloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@farmnitrates", 0);
                CommonFunc.AddDblParameter(myCommand, "@rezoninggains", 0);
                CommonFunc.AddDblParameter(myCommand, "@unusedcapnotded", 0);
                // nonactivepartner and submitixblviaros keep the object's text.
                // rctacctperiodchange and regfarmpartner, bound alongside them, are cleared.
                CommonFunc.AddCharParameter(myCommand, "@nonactivepartner", _objPTaxSelfEmployedIncome.nonactivepartner);
                CommonFunc.AddCharParameter(myCommand, "@rctacctperiodchange","");
                CommonFunc.AddCharParameter(myCommand, "@submitixblviaros", _objPTaxSelfEmployedIncome.submitixblviaros);
                CommonFunc.AddCharParameter(myCommand, "@regfarmpartner","");
                CommonFunc.AddDblParameter(myCommand, "@specreliefcap", 0);
                CommonFunc.AddDblParameter(myCommand, "@otherspecreliefcap", 0);
                CommonFunc.AddDblParameter(myCommand, "@CAspecreliefcap", 0);
                CommonFunc.AddDblParameter(myCommand, "@CAotherspecreliefcap", 0);
                CommonFunc.AddDblParameter(myCommand, "@Lspecreliefcap", 0);
                CommonFunc.AddDblParameter(myCommand, "@Lotherspecreliefcap", 0);
                // wholeorpartsharefarm is bound here through the double helper with 0, while the
                // full save binds the object's text through the char helper.
                CommonFunc.AddDblParameter(myCommand, "@wholeorpartsharefarm", 0);
                CommonFunc.AddDblParameter(myCommand, "@stockrelief666", 0);
                CommonFunc.AddDblParameter(myCommand, "@stockrelief667B", 0);
                CommonFunc.AddDblParameter(myCommand, "@stockrelief667C", 0);
                CommonFunc.AddDblParameter(myCommand, "@balchargesnotrelusc", 0);
                CommonFunc.AddCharParameter(myCommand, "@employeeofanpost","");
                CommonFunc.AddDblParameter(myCommand, "@amountofprsipaid", 0);
                CommonFunc.AddDblParameter(myCommand, "@amountofunusedloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@amountofunusedcapallw", 0);
                CommonFunc.AddDblParameter(myCommand, "@amountoflossrelief", 0);
                // Both trade dates are cleared with the same null conversion used for cease.
                CommonFunc.AddDateParameter(myCommand, "@datetradeceased", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(myCommand, "@newbusinesscommencementdate", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddCharParameter(myCommand, "@unemployedfortwelvemonths","");

                CommonFunc.AddCharParameter(myCommand, "@electToIncomeAvg", "");
                CommonFunc.AddCharParameter(myCommand, "@assessableProfitForYear", "");
                CommonFunc.AddCharParameter(myCommand, "@withdrawFromIncomeAvg", "");
                CommonFunc.AddDblParameter(myCommand, "@livingCity", 0);
                CommonFunc.AddDblParameter(myCommand, "@amountSpecReliefCap", 0);
                CommonFunc.AddDblParameter(myCommand, "@livingCitySpecReliefCap", 0);
                CommonFunc.AddCharParameter(myCommand, "@qualPremisesAddress","");
                CommonFunc.AddCharParameter(myCommand, "@aggQualExpendDetail","");
                // serviceDescription goes back to integer 0.
                CommonFunc.AddIntParameter(myCommand, "@serviceDescription", 0);
                CommonFunc.AddDblParameter(myCommand, "@marketValuePrior", 0);
                CommonFunc.AddDblParameter(myCommand, "@otherSpecReliefCap_Spec", 0);
                CommonFunc.AddDblParameter(myCommand, "@currentRelevantLoss", 0);
                CommonFunc.AddDblParameter(myCommand, "@currentRelevantLossUsed", 0);
                CommonFunc.AddDblParameter(myCommand, "@shareofstockrelief667B", 0);
                CommonFunc.AddDblParameter(myCommand, "@shareofstockrelief667C", 0);
                CommonFunc.AddDblParameter(myCommand, "@aviationservicesfacility", 0);
                CommonFunc.AddDblParameter(myCommand, "@aviationservicefacilitiescapallow", 0);
                CommonFunc.AddDblParameter(myCommand, "@aggamountspeccapital", 0);
                CommonFunc.AddCharParameter(myCommand, "@addressbuildingstruc","");
                CommonFunc.AddCharParameter(myCommand, "@incomeAvgS657","");
                CommonFunc.AddDblParameter(myCommand, "@netProfitAssessable", 0);
                CommonFunc.AddDblParameter(myCommand, "@energyefficientequipment", 0);
                CommonFunc.AddCharParameter(myCommand, "@successortaxreference","");
                // datepartnershipentered is cleared in the same way as the other dates.
                CommonFunc.AddDateParameter(myCommand, "@datepartnershipentered", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddCharParameter(myCommand, "@farmerbox","");
                CommonFunc.AddCharParameter(myCommand, "@successorbox","");
                CommonFunc.AddCharParameter(myCommand, "@confirmsuccessorage", "");
                CommonFunc.AddIntParameter(myCommand, "@profitsharepercentage", 0);
                CommonFunc.AddDblParameter(myCommand, "@successiontaxcredit", 0);
                CommonFunc.AddDblParameter(myCommand, "@livingcitycap", 0);
                CommonFunc.AddCharParameter(myCommand, "@premisesaddress","");
                CommonFunc.AddCharParameter(myCommand, "@aggregatedetails","");
                CommonFunc.AddCharParameter(myCommand, "@localauthorityreferencenumber","");
                CommonFunc.AddCharParameter(myCommand, "@uniqueidnumber","");
                // spousepartnertradenum is one of the few non-key numbers taken from the object
                // instead of being zeroed.
                CommonFunc.AddIntParameter(myCommand, "@spousepartnertradenum", _objPTaxSelfEmployedIncome.spousepartnertradenum);
                
                // isTradeRCTRelated is cleared to an empty string, which IsBlankData would count
                // as no data.
                CommonFunc.AddCharParameter(myCommand, "@isTradeRCTRelated", "");

                CommonFunc.AddDblParameter(myCommand, "@registeredFarmPartnerReliefPriorYears", 0);
                CommonFunc.AddDblParameter(myCommand, "@qualifyFarmerReliefPriorYears", 0);
                CommonFunc.AddDblParameter(myCommand, "@machinerychildfitnesscentreequip", 0);
                CommonFunc.AddDblParameter(myCommand, "@machinerygasrefuelcentreequip", 0);
                CommonFunc.AddDblParameter(myCommand, "@childCareOrFitnessBuildCap", 0);
                CommonFunc.AddDblParameter(myCommand, "@SpecReliefCap_childCareOrFitnessBuildCap", 0);

                // The subsequent-year loss flags become empty strings and their amounts zeros.
                CommonFunc.AddCharParameter(myCommand, "@losssubsequentyrone","");
                CommonFunc.AddDblParameter(myCommand, "@lossescarriedbacksubsequentyrone", 0);
                CommonFunc.AddDblParameter(myCommand, "@cacarriedbacksubsequentyrone", 0);
                CommonFunc.AddCharParameter(myCommand, "@claiminterimreliefsubsequentyrone","");
                CommonFunc.AddCharParameter(myCommand, "@taxsec395bsubsequentyrone","");
                CommonFunc.AddCharParameter(myCommand, "@losssubsequentyrtwo","");
                CommonFunc.AddDblParameter(myCommand, "@lossescarriedbacksubsequentyrtwo", 0);
                CommonFunc.AddDblParameter(myCommand, "@cacarriedbacksubsequentyrtwo", 0);
                CommonFunc.AddCharParameter(myCommand, "@claiminterimreliefsubsequentyrtwo","");
                CommonFunc.AddCharParameter(myCommand, "@taxsec395bsubsequentyrtwo","");
                CommonFunc.AddDblParameter(myCommand, "@amountofsubsequentlossrelief", 0);
                CommonFunc.AddDblParameter(myCommand, "@deductionforincreasecarbontax", 0);
                CommonFunc.AddCharParameter(myCommand, "@norequiredajusttoprofit","");
                CommonFunc.AddDblParameter(myCommand, "@otheraddbacks", 0);
                CommonFunc.AddDblParameter(myCommand, "@otherdeductions", 0);
                CommonFunc.AddDblParameter(myCommand, "@amtadjustnetprofit", 0);
                CommonFunc.AddDblParameter(myCommand, "@amtadjustnetloss", 0);
                CommonFunc.AddDblParameter(myCommand, "@othersubcontractors", 0);
                CommonFunc.AddDblParameter(myCommand, "@rentpayable", 0);
                CommonFunc.AddDblParameter(myCommand, "@additionalCosts", 0);
                CommonFunc.AddDblParameter(myCommand, "@expensesothernegative", 0);

                CommonFunc.AddDblParameter(myCommand, "@registeredFarmPartnerReliefPriorOneYear", 0);
                CommonFunc.AddDblParameter(myCommand, "@registeredFarmPartnerReliefPriorTwoYears", 0);
                CommonFunc.AddDblParameter(myCommand, "@successiontaxcreditprioryears", 0);
                CommonFunc.AddDblParameter(myCommand, "@farmsafetyequip", 0);
                CommonFunc.AddDblParameter(myCommand, "@shareofsuccessiontax667DpriorYears", 0);

                CommonFunc.AddDblParameter(myCommand, "@pswtPayment", 0);
                CommonFunc.AddDblParameter(myCommand, "@pswtDeductions", 0);
                CommonFunc.AddDblParameter(myCommand, "@pswtInterimRefunds", 0);
                CommonFunc.AddDblParameter(myCommand, "@pswtRemainingRefunds", 0);
                // included is cleared along with the pswt amounts above it.
                CommonFunc.AddCharParameter(myCommand, "@included","");

                CommonFunc.AddDblParameter(myCommand, "@farmbuildingsamt", 0);
                CommonFunc.AddDblParameter(myCommand, "@slurrystorageamta", 0);
                CommonFunc.AddDblParameter(myCommand, "@slurrystorageamtb", 0);
                CommonFunc.AddCharParameter(myCommand, "@jointelection","");
                CommonFunc.AddDblParameter(myCommand, "@numofleases", 0);
                CommonFunc.AddIntParameter(myCommand, "@lessorsassociatedenterprise", 0);
                CommonFunc.AddDblParameter(myCommand, "@deductibleleasepayments", 0);
                CommonFunc.AddDblParameter(myCommand, "@actualleasepayments", 0);
                CommonFunc.AddDblParameter(myCommand, "@deemedcapitalexpenditure", 0);
                CommonFunc.AddDblParameter(myCommand, "@capitalallowancesperiod", 0);
                // Runs the UPDATE or INSERT with the mixed carried and cleared values. No blank
                // check follows, so the written row remains even if it holds only keys and zeros.
                myCommand.ExecuteNonQuery();

                // The year's calculation is flagged for refresh only when the write succeeded, as
                // in the full save.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxSelfEmployedIncome.ClientID, _objPTaxSelfEmployedIncome.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception ex)
            {
                // As in the full save, the message goes no further than this local.
                String str1 = ex.Message;
            }
            finally
            {
                // The reader was closed after the count, and this repeat Close covers an exception
                // raised earlier.
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Sums the WT column of PTaxCapitalAllowancesSchedule for one trade, client, year id and
        /// asset type, rounded to a whole number in SQL. Any exception yields 0. The blank save
        /// uses the result for machinery, other and industrial, and calls this only after
        /// IsDataExist has reported a positive result for the same keys.
        /// </summary>
        private double GetWTForCapitalAllowance(int intTradeNo, string strAssetType, String SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            // This starts at 0, so a failed query, a failed read or an exception all return 0.
            double dblTotWT = 0;
            try
            {
                // SQL Server's ROUND(x, 0) rounds to a whole number but keeps the decimal type, so
                // 1250.7 arrives as 1251.0. With no matching rows SUM returns NULL, and the value
                // handed to SetDoubleValue is then DBNull.
                String strSQL = "select Round(Sum(WT),0) as TotalWT  from PTaxCapitalAllowancesSchedule ";  //ROUND to remove decimal
                strSQL = strSQL + "Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID And tradeno = @tradeno and AssetType = @AssetType";
                
                myConnection = new SqlConnection(SQLConnectionString);
                myCommand = new SqlCommand(strSQL, myConnection);
                // The parameters are bound before the connection opens. Both only need to be done
                // before ExecuteReader. AssetType is bound as text and must match the stored
                // value, such as "Plant", "Other" or "Building".
                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                CommonFunc.AddCharParameter(myCommand, "@AssetType", strAssetType);
                myConnection.Open();
                myReader = myCommand.ExecuteReader();
                // An aggregate without GROUP BY always returns exactly one row, so Read succeeds
                // even when no schedule rows match.
                if (myReader.Read())
                {
                    // The field object is passed to SetDoubleValue as it is, not its text as in
                    // the fetch methods.
                    dblTotWT = GlobalFunction.SetDoubleValue(myReader["TotalWT"]);
                }

            }
            catch
            {
                // An exception after a partial read still returns 0, because the catch resets the
                // total.
                dblTotWT = 0;
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

            // The total is returned after finally has closed the reader and connection.
            return dblTotWT;
        }

        /// <summary>
        /// Deletes the row for one client, year id and trade when every column other than ID,
        /// ClientID, PTaxYearID and tradeno looks empty. When no row exists, the flag stays false
        /// and the delete simply matches nothing. Exceptions are swallowed, so a failed check
        /// leaves the row in place.
        /// </summary>
        public void IsBlankData(String SQLConnectionString, int intTradeNo, int intClientID, int intPTaxYearID, int TaxYear)
        {

            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            try
            {
                int i = 0;
                String strtmp = "";
                // This is set true at the first column holding data. Otherwise it stays false,
                // which leads to the delete.
                bool blnIsDataFound = false;
                String strsql = "";
                // Example: client 42, year id 7 and trade 2 select that one row. Every column
                // comes back, including those written only by UpdateExtractAccountsStatus.
                strsql = "Select * From PTaxSelfEmployedIncome Where ClientID = " + intClientID.ToString(); 
                strsql = strsql + " And PTaxYearID = " + intPTaxYearID.ToString() + " And tradeno = " + intTradeNo.ToString();
                
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strsql, myConnection);
                myReader = myCommand.ExecuteReader();
                // Only the first row is tested. If duplicates share the keys, the delete below
                // removes them all whenever that first row is blank.
                if (myReader.Read())
                {
                    // The loop walks every column the reader returns, in table order, and stops at
                    // the first one with data.
                    for (i = 0; i < myReader.FieldCount; i++)
                    {
                        // Names are compared case-sensitively with C# !=, so only columns reported
                        // exactly as ClientID, PTaxYearID, ID and tradeno are skipped. Every other
                        // column can mark the row as holding data, ExtractAccountsLastChangedBy
                        // and ExtractAccountsLastChangedOn included.
                        if ((myReader.GetName(i).ToString() != "ClientID") && (myReader.GetName(i).ToString() != "PTaxYearID") && (myReader.GetName(i).ToString() != "ID") && (myReader.GetName(i).ToString() != "tradeno"))
                        {
                            // A NULL column is DBNull, whose ToString() is an empty string, so a
                            // NULL counts as blank.
                            strtmp = myReader[i].ToString().Trim();
                            // Trailing zeros and then a trailing dot are stripped. "0.00" becomes
                            // "0." and then "0"; "0" becomes ""; "100" becomes "1"; "10.50"
                            // becomes "10.5". Whole numbers therefore keep at least their leading
                            // digit and still count as data.
                            strtmp = strtmp.TrimEnd('0');
                            strtmp = strtmp.TrimEnd('.');
                            // Blank means the reduced text is "0", empty, or "NO" in any letter
                            // case. "No" counts as blank and "Yes" does not. A non-null date's
                            // text does not reduce to any of these in the usual formats, so a
                            // stored date counts as data.
                            if (strtmp != "0" && strtmp.Trim().ToUpper() != "NO" && strtmp != "0.00" && strtmp != "")
                            {
                               
                                blnIsDataFound = true;
                                // One column with data is enough to keep the row, so the loop
                                // stops here.
                                break;
                            }
                        }
                    }
                }
                // The reader and connection are closed before the delete, which opens a connection
                // of its own.
                myReader.Close();
                myCommand.Connection.Close();
                if (blnIsDataFound == false)
                {
                    // The row is deleted with the same keys it was read with. Other trades for the
                    // client and year are left alone.
                    DeleteSelfEmployedIncomeRecordsTradeNo(SQLConnectionString,intClientID,intPTaxYearID,intTradeNo, TaxYear);
                }

            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Deletes every trade's row for one client and year id. Errors are swallowed, so a failure
        /// leaves all rows in place without notice.
        /// </summary>
        public void DeleteSelfEmployedIncomeRecords(String SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
        
            try
            {
                // The filter has no tradeno, so every trade's row for the client and year goes,
                // unlike DeleteSelfEmployedIncomeRecordsTradeNo, which removes one trade.
                String strSQL = "Delete From PTaxSelfEmployedIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                myConnection = new SqlConnection(SQLConnectionString);
                myCommand = new SqlCommand(strSQL, myConnection);
                // The connection is opened before the parameters are bound. Only ExecuteNonQuery
                // needs both in place.
                myConnection.Open();

                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                myCommand.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

        }

        /// <summary>
        /// Deletes one trade's row for a client and year id. IsBlankData calls it when the row
        /// holds nothing but keys.
        /// </summary>
        public void DeleteSelfEmployedIncomeRecordsTradeNo(String SQLConnectionString, int intClientID, int intPTaxYearID, int intTradeNo, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
        
            try
            {
                // If duplicate rows share the three keys, all of them are removed.
                String strSQL = "Delete From PTaxSelfEmployedIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID And tradeno = @tradeno";
                myConnection = new SqlConnection(SQLConnectionString);
                myCommand = new SqlCommand(strSQL, myConnection);
                myConnection.Open();

                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                myCommand.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

        }

        /// <summary>
        /// Closes the gap left by a removed trade by lowering every higher trade number for the
        /// client and year by one. Example: with trades 1, 2, 3 and 4, deleting 2 and then calling
        /// this with 2 turns 3 into 2 and 4 into 3. Run before the delete, the trade shifted down
        /// to 2 would share that number with the row being removed, and a delete by trade 2 would
        /// remove both.
        /// </summary>
        public void UpdateSelfEmployedIncomeRecordsTradeNo(String SQLConnectionString, int intClientID, int intPTaxYearID, int intTradeNo, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;

            try
            {
                // Only rows with tradeno strictly greater than the argument change. The row with
                // that number itself, if still present, keeps its number.
                String strSQL = "Update PTaxSelfEmployedIncome set tradeno = tradeno -1 Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and tradeno>@tradeno";
                myConnection = new SqlConnection(SQLConnectionString);
                myCommand = new SqlCommand(strSQL, myConnection);
                myConnection.Open();

                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                // All matching rows shift in one statement. Other tables keyed by trade number are
                // not renumbered here.
                myCommand.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Stamps who last ran extract accounts, and when, on one trade's row, creating the row if
        /// it does not exist. A created row holds only the keys and the stamp. IsBlankData does not
        /// skip the stamp columns, so such a row counts as data there and is kept.
        /// </summary>
        public void UpdateExtractAccountsStatus(String SQLConnectionString, int intClientID, int intPTaxYearID, int intTradeNo, int intStaffID, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            // This defaults to 0, which leads to the INSERT if the count query fails to return a
            // row.
            int intRecCnt = 0;

            try
            {
                // The row count is by ID. It selects UPDATE when any row exists for the client,
                // year id and trade.
                String strSQL = "SELECT Count(ID) as CNT from PTaxSelfEmployedIncome Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and tradeno = @tradeno ";
                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);

                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // The field object is passed to SetIntegerValue directly, so an integer count
                    // such as 1 gives intRecCnt 1.
                    intRecCnt = GlobalFunction.SetIntegerValue(myReader["CNT"]);
                }

                // The reader must be closed before the same connection runs the UPDATE or INSERT,
                // because it cannot run a second command while a reader is open.
                myReader.Close();

                // Example: an existing trade row gives a count of 1 and the stamp is updated in
                // place. A count of 0 inserts a new row with just keys and stamp.
                if (intRecCnt > 0)
                {
                    strSQL = "UPDATE PTaxSelfEmployedIncome SET ExtractAccountsLastChangedBy=@ExtractAccountsLastChangedBy , ExtractAccountsLastChangedOn=@ExtractAccountsLastChangedOn ";
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and tradeno = @tradeno";

                }
                else
                {
                    // The INSERT names only the keys and stamp columns, so every other column
                    // takes its table default.
                    strSQL = "INSERT INTO PTaxSelfEmployedIncome (ClientID,PTaxYearID,ExtractAccountsLastChangedBy,ExtractAccountsLastChangedOn,tradeno) ";
                    strSQL = strSQL + " VALUES (@ClientID,@PTaxYearID,@ExtractAccountsLastChangedBy,@ExtractAccountsLastChangedOn,@tradeno )";

                }
                // Clear empties the parameter list left from the count query, so each name is
                // bound once for the second statement.
                myCommand.Parameters.Clear();
                myCommand.CommandText = strSQL;
                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@ExtractAccountsLastChangedBy", intStaffID);
                // DateTime.Now is the local clock of the machine running this code, not the
                // database server's time.
                CommonFunc.AddDateParameter(myCommand, "@ExtractAccountsLastChangedOn", DateTime.Now);
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                // The write runs on the connection opened for the count, which is still open
                // because only the reader was closed.
                myCommand.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }

                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

        }

        /// <summary>
        /// Returns a line saying when extract accounts was last run on a trade and by which staff
        /// member, or an empty string when there is no stamp, no row or an error. The date is
        /// formatted with DateTime.ToString in the current culture and followed by " By " and the
        /// staff name.
        /// </summary>
        public String GetExtractAccountsStatus(String SQLConnectionString, int intClientID, int intPTaxYearID, int intTradeNo, int TaxYear)
        {
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataReader myReader = null;
            // This stays empty when no row exists or the query throws.
            String strReturnString = "";

            try
            {
                // Staff is joined on the stored staff id to fetch the name. The Code column is
                // selected but only the name is used in the text.
                String strSQL = "SELECT S.Name as StaffName,S.Code as Code , T.ExtractAccountsLastChangedBy,T.ExtractAccountsLastChangedOn from PTaxSelfEmployedIncome T ";
                // A left join keeps the trade row even when no Staff row has that id, leaving
                // StaffName NULL for SetString to convert.
                strSQL = strSQL + " left join Staff S on T.ExtractAccountsLastChangedBy=S.ID ";
                strSQL = strSQL + " Where T.ClientID=@ClientID and T.PTaxYearID=@PTaxYearID and tradeno = @tradeno ";

                myConnection = new SqlConnection(SQLConnectionString);
                myConnection.Open();
                myCommand = new SqlCommand(strSQL, myConnection);

                CommonFunc.AddIntParameter(myCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(myCommand, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(myCommand, "@tradeno", intTradeNo);
                myReader = myCommand.ExecuteReader();
                // Only the first row is read. Its date and staff id decide the text.
                if (myReader.Read())
                {
                    strReturnString = GlobalFunction.SetDateTimeValue(myReader["ExtractAccountsLastChangedOn"]).ToString() + " By Support User";

                    // The final text pairs the stamp date with the joined staff name. Example: a
                    // stamp from staff id 5 whose Staff name is "A. Smith" gives the date text
                    // followed by " By A. Smith".
                    strReturnString = GlobalFunction.SetDateTimeValue(myReader["ExtractAccountsLastChangedOn"]).ToString() + " By " + GlobalFunction.SetString(myReader["StaffName"]);

                    // The text is cleared when the date equals Convert.ToDateTime(null), which is
                    // DateTime.MinValue, or when the stored staff id converts to 0. A row created
                    // without a stamp, or stamped by staff id 0, therefore returns an empty
                    // string.
                    if (GlobalFunction.SetDateTimeValue(myReader["ExtractAccountsLastChangedOn"]) == Convert.ToDateTime(null) || GlobalFunction.SetIntegerValue(myReader["ExtractAccountsLastChangedBy"]) == 0)
                    {
                        strReturnString = "";
                    }

                }


            }
            catch
            {
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }

                if (myConnection != null)
                {
                    myConnection.Close();
                }
                if (myCommand != null)
                {
                    myCommand.Dispose();
                }
            }

            // Returned after finally has closed the reader and connection.
            return strReturnString;
        }
    
    
    
    }
}
