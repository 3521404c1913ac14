using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer 
{
    /// <summary>
    /// The class has no fields, so any instance can serve any call. Each public method takes the
    /// connection string and ids as arguments and does its own open, execute and close.
    /// </summary>
    public class PTaxCapitalGainsDBL
    {

        /// <summary>
        /// Does nothing, because every method receives all it needs through its parameters.
        /// </summary>
        public PTaxCapitalGainsDBL()
        {

        }

        #region Fetch Records

        /// <summary>
        /// Returns the row for intClientID and intPTaxYearID as a new object. The object is reset
        /// with InitDatabaseField before any query runs. When no row matches, or when opening or
        /// reading fails, the caller still gets a non-null object holding those defaults, plus
        /// whatever fields were copied before an exception.
        /// </summary>
        public clsPTaxCapitalGains FetchCapitalGainsRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Declared null outside the try so the finally block can tell which of the three
            // objects were created before a failure; a failure in Open leaves the command and the
            // reader null.
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;

            // Created before the try so it exists on every path to the return, including the path
            // through the catch.
            clsPTaxCapitalGains objCGTBL = new clsPTaxCapitalGains();
            // The reset runs unconditionally: when the SELECT finds no row, or throws, these
            // defaults are what the caller sees. When a row is found, the copy below overwrites
            // every field it names. FetchPrevYearRecord resets only in its no-row branch.
            objCGTBL.InitDatabaseField();

            try
            {

                // Both ids are appended as their decimal text, so client 42 and year id 7 give
                // "... Where ClientID = 42 And PTaxYearID = 7". SELECT * puts every column on the
                // reader, and each one is looked up below by name. A renamed or dropped column
                // makes the name indexer throw, which lands in the catch with the object only
                // partly filled.
                string strQry = @"Select * From PTaxCapitalGains Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
                // A new connection is made per call. The Close in the finally hands it back to the
                // SqlConnection pool unless the connection string turns pooling off.
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                // Read is called once, so only the first matching row is copied. With no ORDER BY,
                // the server decides which row comes first if more than one matches. The save
                // methods UPDATE by the same two keys and INSERT only when the count is zero,
                // which normally keeps one row per pair.
                if (objSQLRead.Read())
                {
                    // The key columns are read back through text: the reader value's ToString,
                    // then GlobalFunction.SetIntegerValue. A NULL column arrives as the empty
                    // string, because DBNull.ToString returns that.
                    objCGTBL.ClientID = GlobalFunction.SetIntegerValue(objSQLRead["ClientID"].ToString());
                    objCGTBL.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLRead["PTaxYearID"].ToString());
                    // Aggregate consideration amounts by asset class. Every double in this method
                    // follows the same pattern, from the column value to a string to
                    // GlobalFunction.SetDoubleValue. The helper therefore receives text formatted
                    // by the current culture rather than a typed number.
                    objCGTBL.sharesquotedaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["sharesquotedaggconsid"].ToString());
                    objCGTBL.sharesunquotedaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["sharesunquotedaggconsid"].ToString());
                    objCGTBL.agriaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["agriaggconsid"].ToString());
                    objCGTBL.devaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["devaggconsid"].ToString());
                    objCGTBL.foreignlifeaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifeaggconsid"].ToString());
                    objCGTBL.offshorefundshighrtaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["offshorefundshighrtaggconsid"].ToString());
                    objCGTBL.commercialaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["commercialaggconsid"].ToString());
                    objCGTBL.residentialaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["residentialaggconsid"].ToString());
                    objCGTBL.sharesexchangedaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["sharesexchangedaggconsid"].ToString());
                    objCGTBL.otherassetsaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["otherassetsaggconsid"].ToString());
                    // totalconsid is copied like any other column; nothing in this file computes
                    // it from the aggregates above.
                    objCGTBL.totalconsid = GlobalFunction.SetDoubleValue(objSQLRead["totalconsid"].ToString());
                    // Acreage and per-class figures follow. SaveCapitalGainsRecords writes them
                    // back unchanged, and SaveCapitalGainsRecordsBlank replaces each of them with
                    // 0.
                    objCGTBL.agriculturalacreage = GlobalFunction.SetDoubleValue(objSQLRead["agriculturalacreage"].ToString());
                    objCGTBL.developmentlandacreage = GlobalFunction.SetDoubleValue(objSQLRead["developmentlandacreage"].ToString());
                    objCGTBL.agricultural = GlobalFunction.SetDoubleValue(objSQLRead["agricultural"].ToString());
                    objCGTBL.developmentland = GlobalFunction.SetDoubleValue(objSQLRead["developmentland"].ToString());
                    objCGTBL.foreignlife = GlobalFunction.SetDoubleValue(objSQLRead["foreignlife"].ToString());
                    objCGTBL.offshorefundshighrt = GlobalFunction.SetDoubleValue(objSQLRead["offshorefundshighrt"].ToString());
                    objCGTBL.commercial = GlobalFunction.SetDoubleValue(objSQLRead["commercial"].ToString());
                    objCGTBL.residential = GlobalFunction.SetDoubleValue(objSQLRead["residential"].ToString());
                    objCGTBL.sharesexchanged = GlobalFunction.SetDoubleValue(objSQLRead["sharesexchanged"].ToString());
                    objCGTBL.otherassets = GlobalFunction.SetDoubleValue(objSQLRead["otherassets"].ToString());
                    // These six text columns are copied raw without a helper, so a NULL column
                    // becomes the empty string. SaveCapitalGainsRecordsBlank keeps the caller's
                    // values for them, and IsBlankData treats the text NO in any letter case as
                    // empty.
                    objCGTBL.disposalconnectpartiesself = objSQLRead["disposalconnectpartiesself"].ToString();
                    objCGTBL.disposalconnectpartiesspouse = objSQLRead["disposalconnectpartiesspouse"].ToString();
                    objCGTBL.mktacqself = objSQLRead["mktacqself"].ToString();
                    objCGTBL.mktacqspouse = objSQLRead["mktacqspouse"].ToString();
                    objCGTBL.orgacqself = objSQLRead["orgacqself"].ToString();
                    objCGTBL.orgacqspouse = objSQLRead["orgacqspouse"].ToString();
                    // From here on most columns come in self and spouse pairs read back to back.
                    // Keeping each pair adjacent in every list of this file makes it easier to
                    // check the lists against one another.
                    objCGTBL.residentreliefamount = GlobalFunction.SetDoubleValue(objSQLRead["residentreliefamount"].ToString());
                    objCGTBL.residentreliefspouse = GlobalFunction.SetDoubleValue(objSQLRead["residentreliefspouse"].ToString());
                    objCGTBL.retirementrelieffamilyamount = GlobalFunction.SetDoubleValue(objSQLRead["retirementrelieffamilyamount"].ToString());
                    objCGTBL.retirementrelieffamilyamountspouse = GlobalFunction.SetDoubleValue(objSQLRead["retirementrelieffamilyamountspouse"].ToString());
                    objCGTBL.retirementreliefotheramount = GlobalFunction.SetDoubleValue(objSQLRead["retirementreliefotheramount"].ToString());
                    objCGTBL.retirementreliefotheramountspouse = GlobalFunction.SetDoubleValue(objSQLRead["retirementreliefotheramountspouse"].ToString());
                    // Disposal, gain, loss and exemption figures for both people; the blank save
                    // writes 0 for every one of them, whatever the object holds.
                    objCGTBL.disposalsitechildself = GlobalFunction.SetDoubleValue(objSQLRead["disposalsitechildself"].ToString());
                    objCGTBL.disposalsitechildspouse = GlobalFunction.SetDoubleValue(objSQLRead["disposalsitechildspouse"].ToString());
                    objCGTBL.amountconsiderationself = GlobalFunction.SetDoubleValue(objSQLRead["amountconsiderationself"].ToString());
                    objCGTBL.amountconsiderationspouse = GlobalFunction.SetDoubleValue(objSQLRead["amountconsiderationspouse"].ToString());
                    objCGTBL.gainself = GlobalFunction.SetDoubleValue(objSQLRead["gainself"].ToString());
                    objCGTBL.gainspouse = GlobalFunction.SetDoubleValue(objSQLRead["gainspouse"].ToString());
                    objCGTBL.previousgainsrolledoverself = GlobalFunction.SetDoubleValue(objSQLRead["previousgainsrolledoverself"].ToString());
                    objCGTBL.previousgainsrolledoverspouse = GlobalFunction.SetDoubleValue(objSQLRead["previousgainsrolledoverspouse"].ToString());
                    objCGTBL.lossself = GlobalFunction.SetDoubleValue(objSQLRead["lossself"].ToString());
                    objCGTBL.lossspouse = GlobalFunction.SetDoubleValue(objSQLRead["lossspouse"].ToString());
                    objCGTBL.lossforwardself = GlobalFunction.SetDoubleValue(objSQLRead["lossforwardself"].ToString());
                    objCGTBL.lossforwardspouse = GlobalFunction.SetDoubleValue(objSQLRead["lossforwardspouse"].ToString());
                    objCGTBL.exemptionself = GlobalFunction.SetDoubleValue(objSQLRead["exemptionself"].ToString());
                    objCGTBL.exemptionspouse = GlobalFunction.SetDoubleValue(objSQLRead["exemptionspouse"].ToString());
                    // For tax years 2010 to 2016, chargeablegainself and chargeablegainspouse are
                    // overwritten at save time with the sum of their band fields. For those years,
                    // the value read here is the sum written at the last successful save.
                    objCGTBL.chargeablegainself = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainself"].ToString());
                    objCGTBL.chargeablegainspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainspouse"].ToString());
                    objCGTBL.foreignlifehighrt = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifehighrt"].ToString());
                    objCGTBL.foreignlifehighrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifehighrtspouse"].ToString());
                    objCGTBL.losscarriedforwardself = GlobalFunction.SetDoubleValue(objSQLRead["losscarriedforwardself"].ToString());
                    objCGTBL.losscarriedforwardspouse = GlobalFunction.SetDoubleValue(objSQLRead["losscarriedforwardspouse"].ToString());
                    // Free text read raw, with NULL giving the empty string; the blank save keeps
                    // the caller's text for these two columns.
                    objCGTBL.otherspecify = objSQLRead["otherspecify"].ToString();
                    objCGTBL.otherspecifyspouse = objSQLRead["otherspecifyspouse"].ToString();
                    // Band fields for the A and B groups. The lowrt, highrt, midrt and mediumrt
                    // fields, together with the cpo, rezone and business-asset fields further
                    // down, are the terms of the chargeable-gain sum in SaveCapitalGainsRecords.
                    objCGTBL.chargegainalowrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainalowrtself"].ToString());
                    objCGTBL.chargegainalowrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainalowrtspouse"].ToString());
                    objCGTBL.chargegainahighrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainahighrtself"].ToString());
                    objCGTBL.chargegainahighrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainahighrtspouse"].ToString());
                    // The foreignlifea and foreignlifeb fields sit among the band fields but are
                    // not terms of that sum.
                    objCGTBL.foreignlifeaself = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifeaself"].ToString());
                    objCGTBL.foreignlifeaspouse = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifeaspouse"].ToString());
                    objCGTBL.chargegainblowrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowrtself"].ToString());
                    objCGTBL.chargegainblowrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowrtspouse"].ToString());
                    objCGTBL.chargegainbhighrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbhighrtself"].ToString());
                    objCGTBL.chargegainbhighrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbhighrtspouse"].ToString());
                    objCGTBL.foreignlifebself = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifebself"].ToString());
                    objCGTBL.foreignlifebspouse = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifebspouse"].ToString());
                    // The t22 and mid22 fields are also outside the recomputed sum, so changing
                    // them never moves chargeablegainself or chargeablegainspouse in this file.
                    objCGTBL.chargegainblowt22self = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowt22self"].ToString());
                    objCGTBL.chargegainblowt22spouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowt22spouse"].ToString());
                    // An aggregate consideration column read here rather than with the other
                    // aggconsid columns. Its position follows its place in the INSERT list, not
                    // the earlier group.
                    objCGTBL.venturefuncapaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["venturefuncapaggconsid"].ToString());
                    objCGTBL.chargegainamid22rtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamid22rtself"].ToString());
                    objCGTBL.chargegainamid22rtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamid22rtspouse"].ToString());
                    objCGTBL.chargegainamidrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamidrtself"].ToString());
                    objCGTBL.chargegainamidrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamidrtspouse"].ToString());
                    objCGTBL.chargegainbmidrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmidrtself"].ToString());
                    objCGTBL.chargegainbmidrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmidrtspouse"].ToString());
                    objCGTBL.chargegainbmediumrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmediumrtself"].ToString());
                    objCGTBL.chargegainbmediumrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmediumrtspouse"].ToString());
                    // The cpo and rezone amounts are all terms of the chargeable-gain sum for tax
                    // years 2010 to 2015. The 2016 branch of the save leaves some rezone fields
                    // out, as listed there.
                    objCGTBL.chargeacpoself = GlobalFunction.SetDoubleValue(objSQLRead["chargeacpoself"].ToString());
                    objCGTBL.chargeacpospouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeacpospouse"].ToString());
                    objCGTBL.chargearezoneself = GlobalFunction.SetDoubleValue(objSQLRead["chargearezoneself"].ToString());
                    objCGTBL.chargearezonespouse = GlobalFunction.SetDoubleValue(objSQLRead["chargearezonespouse"].ToString());
                    objCGTBL.chargebcpoself = GlobalFunction.SetDoubleValue(objSQLRead["chargebcpoself"].ToString());
                    objCGTBL.chargebcpospouse = GlobalFunction.SetDoubleValue(objSQLRead["chargebcpospouse"].ToString());
                    objCGTBL.chargebrezoneself = GlobalFunction.SetDoubleValue(objSQLRead["chargebrezoneself"].ToString());
                    objCGTBL.chargebrezonespouse = GlobalFunction.SetDoubleValue(objSQLRead["chargebrezonespouse"].ToString());
                    // Disposal dates pass through ToString, so GlobalFunction.SetDateTimeValue
                    // receives the current culture's date text, or the empty string for NULL, and
                    // decides the field's value from that.
                    objCGTBL.chargeacpodatedisposalself = GlobalFunction.SetDateTimeValue(objSQLRead["chargeacpodatedisposalself"].ToString());
                    objCGTBL.chargeacpodatedisposalspouse = GlobalFunction.SetDateTimeValue(objSQLRead["chargeacpodatedisposalspouse"].ToString());
                    objCGTBL.chargebcpodatedisposalself = GlobalFunction.SetDateTimeValue(objSQLRead["chargebcpodatedisposalself"].ToString());
                    objCGTBL.chargebcpodatedisposalspouse = GlobalFunction.SetDateTimeValue(objSQLRead["chargebcpodatedisposalspouse"].ToString());
                    // Raw text copied without a helper; the blank save keeps the caller's values
                    // for both of these.
                    objCGTBL.eleccgtself = objSQLRead["eleccgtself"].ToString();
                    objCGTBL.eleccgtspouse = objSQLRead["eleccgtspouse"].ToString();
                    // Business-asset disposal amounts are terms of every year's recomputed sum.
                    // Unlike most amounts, SaveCapitalGainsRecordsBlank takes them from the
                    // caller's object instead of writing 0.
                    objCGTBL.chargeadisposalbusinessassetself = GlobalFunction.SetDoubleValue(objSQLRead["chargeadisposalbusinessassetself"].ToString());
                    objCGTBL.chargeadisposalbusinessassetspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeadisposalbusinessassetspouse"].ToString());
                    objCGTBL.chargebdisposalbusinessassetself = GlobalFunction.SetDoubleValue(objSQLRead["chargebdisposalbusinessassetself"].ToString());
                    objCGTBL.chargebdisposalbusinessassetspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargebdisposalbusinessassetspouse"].ToString());

                    // Year totals of gains and losses are stored as given; no method in this file
                    // derives them from other columns.
                    objCGTBL.chargeablegainsyear = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainsyear"].ToString());
                    objCGTBL.chargeablegainsyearspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainsyearspouse"].ToString());
                    objCGTBL.lossesinyear = GlobalFunction.SetDoubleValue(objSQLRead["lossesinyear"].ToString());
                    objCGTBL.lossesinyearspouse = GlobalFunction.SetDoubleValue(objSQLRead["lossesinyearspouse"].ToString());

                    // Fields for the s604a and s604b land reliefs. The two yearOfClaim columns are
                    // integers read through SetIntegerValue like the keys, and the rest are
                    // doubles.
                    objCGTBL.gainrelievedunders604a = GlobalFunction.SetDoubleValue(objSQLRead["gainrelievedunders604a"].ToString());
                    objCGTBL.gainrelievedunders604aspouse = GlobalFunction.SetDoubleValue(objSQLRead["gainrelievedunders604aspouse"].ToString());
                    objCGTBL.yearOfClaimSelf = GlobalFunction.SetIntegerValue(objSQLRead["yearOfClaimSelf"].ToString());
                    objCGTBL.yearOfClaimSpouse = GlobalFunction.SetIntegerValue(objSQLRead["yearOfClaimSpouse"].ToString());
                    // Consideration and incidental-cost figures for the qualifying-land disposal,
                    // each with a spouse twin, are all written as 0 by the blank save.
                    objCGTBL.considerationPaidWhenAcquiredSelf = GlobalFunction.SetDoubleValue(objSQLRead["considerationPaidWhenAcquiredSelf"].ToString());
                    objCGTBL.considerationPaidWhenAcquiredSpouse = GlobalFunction.SetDoubleValue(objSQLRead["considerationPaidWhenAcquiredSpouse"].ToString());
                    objCGTBL.considerationOnSaleSelf = GlobalFunction.SetDoubleValue(objSQLRead["considerationOnSaleSelf"].ToString());
                    objCGTBL.considerationOnSaleSpouse = GlobalFunction.SetDoubleValue(objSQLRead["considerationOnSaleSpouse"].ToString());
                    objCGTBL.considerationOtherQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["considerationOtherQualifyingLandSelf"].ToString());
                    objCGTBL.considerationOtherQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["considerationOtherQualifyingLandSpouse"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueSelf = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueSelf"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueSpouse = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueSpouse"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsAcquisitionQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionQualifyingLandSelf"].ToString());
                    objCGTBL.incidentalCostsAcquisitionQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsSaleQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsSaleQualifyingLandSelf"].ToString());
                    objCGTBL.incidentalCostsSaleQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsSaleQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandSelf"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse"].ToString());
                    objCGTBL.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf"].ToString());
                    objCGTBL.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse"].ToString());
                    // The chargeable gain before the s604b relief, the gain relieved and the net
                    // figure are stored as three independent columns; nothing here ties the net to
                    // the other two.
                    objCGTBL.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf"].ToString());
                    objCGTBL.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse"].ToString());
                    objCGTBL.gainRelievedUnderS604bSelf = GlobalFunction.SetDoubleValue(objSQLRead["gainRelievedUnderS604bSelf"].ToString());
                    // The self and spouse names differ in case (UnderS604b and Unders604b). The
                    // reader's name lookup tries an exact match and then a case-insensitive one,
                    // so the column is found either way.
                    objCGTBL.gainRelievedUnders604bSpouse = GlobalFunction.SetDoubleValue(objSQLRead["gainRelievedUnders604bSpouse"].ToString());
                    objCGTBL.chargeableGainNetOfS604bReliefSelf = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainNetOfS604bReliefSelf"].ToString());
                    objCGTBL.chargeableGainNetOfS604bReliefSpouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainNetOfS604bReliefSpouse"].ToString());
                    // Text for the 24-month check and the farm-restructuring certificate is copied
                    // raw, and the blank save keeps the caller's values for all six.
                    objCGTBL.transactionOccuredWithin24mPeriodSelf = objSQLRead["transactionOccuredWithin24mPeriodSelf"].ToString();
                    objCGTBL.transactionOccuredWithin24mPeriodSpouse = objSQLRead["transactionOccuredWithin24mPeriodSpouse"].ToString();
                    objCGTBL.farmRestructuringCertificateIssuedSelf = objSQLRead["farmRestructuringCertificateIssuedSelf"].ToString();
                    objCGTBL.farmRestructuringCertificateIssuedSpouse = objSQLRead["farmRestructuringCertificateIssuedSpouse"].ToString();
                    objCGTBL.farmRestructuringCertificateReferenceNumberSelf = objSQLRead["farmRestructuringCertificateReferenceNumberSelf"].ToString();
                    objCGTBL.farmRestructuringCertificateReferenceNumberSpouse = objSQLRead["farmRestructuringCertificateReferenceNumberSpouse"].ToString();
                    // Prior-year loss figures for both people; the blank save writes 0 for each.
                    objCGTBL.chargegainaentrepreviousself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainaentrepreviousself"].ToString());
                    objCGTBL.chargegainaentrepreviousspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainaentrepreviousspouse"].ToString());
                    objCGTBL.curlossprioryearcarriedfwself = GlobalFunction.SetDoubleValue(objSQLRead["curlossprioryearcarriedfwself"].ToString());
                    objCGTBL.curlossprioryearcarriedfwspouse = GlobalFunction.SetDoubleValue(objSQLRead["curlossprioryearcarriedfwspouse"].ToString());
                    objCGTBL.unusedlossprioryearcarriedfwself = GlobalFunction.SetDoubleValue(objSQLRead["unusedlossprioryearcarriedfwself"].ToString());
                    objCGTBL.unusedlossprioryearcarriedfwspouse = GlobalFunction.SetDoubleValue(objSQLRead["unusedlossprioryearcarriedfwspouse"].ToString());
                    // Retirement relief dates follow the same text round trip as the disposal
                    // dates above. The blank save passes GlobalFunction.SetDateTimeValue(null) for
                    // them instead of the caller's values.
                    objCGTBL.retirementrelieffamilydate = GlobalFunction.SetDateTimeValue(objSQLRead["retirementrelieffamilydate"].ToString());
                    objCGTBL.retirementrelieffamilydatespouse = GlobalFunction.SetDateTimeValue(objSQLRead["retirementrelieffamilydatespouse"].ToString());
                    objCGTBL.retirementreliefotheramountdate = GlobalFunction.SetDateTimeValue(objSQLRead["retirementreliefotheramountdate"].ToString());
                    objCGTBL.retirementreliefotheramountdatespouse = GlobalFunction.SetDateTimeValue(objSQLRead["retirementreliefotheramountdatespouse"].ToString());
                    // defcg amount, date and description for self and spouse; the descriptions go
                    // through GlobalFunction.SetString rather than a raw ToString.
                    objCGTBL.defcgamount = GlobalFunction.SetDoubleValue(objSQLRead["defcgamount"].ToString());
                    objCGTBL.defcgamountspouse = GlobalFunction.SetDoubleValue(objSQLRead["defcgamountspouse"].ToString());
                    objCGTBL.defcgdate = GlobalFunction.SetDateTimeValue(objSQLRead["defcgdate"].ToString());
                    objCGTBL.defcgdatespouse = GlobalFunction.SetDateTimeValue(objSQLRead["defcgdatespouse"].ToString());
                    objCGTBL.defcgdesc = GlobalFunction.SetString(objSQLRead["defcgdesc"].ToString());
                    objCGTBL.defcgdescspouse = GlobalFunction.SetString(objSQLRead["defcgdescspouse"].ToString());

                    // The s5994adi text and amount pairs are the last columns mapped. They are
                    // also the last entries in the SET list, the INSERT lists and the parameter
                    // calls, so a new column is simplest to append after them in every list.
                    objCGTBL.s5994adiself = GlobalFunction.SetString(objSQLRead["s5994adiself"].ToString());
                    objCGTBL.s5994adispouse = GlobalFunction.SetString(objSQLRead["s5994adispouse"].ToString());
                    objCGTBL.s5994adiamountself = GlobalFunction.SetDoubleValue(objSQLRead["s5994adiamountself"].ToString());
                    objCGTBL.s5994adiamountspouse = GlobalFunction.SetDoubleValue(objSQLRead["s5994adiamountspouse"].ToString());
                }
                // Closed here on success and again in the finally. Calling Close on an already
                // closed reader or connection, or Dispose twice on a command, has no further
                // effect.
                objSQLRead.Close();
                objSQLConn.Close();
                objSQLComm.Dispose();
            }
            catch
            {

            }
            finally
            {
                // Runs on every path. The null checks cover failures before the objects existed: a
                // failure in Open leaves only the connection to close.
                if (objSQLRead != null)
                    objSQLRead.Close();
                if (objSQLConn != null)
                    objSQLConn.Close();
                if (objSQLComm != null)
                    objSQLComm.Dispose();
            }
            // Never null, because the object was created before the try. The caller cannot tell
            // from the return value alone whether a row was found or a read failed.
            return objCGTBL;
        }


        /// <summary>
        /// Same SELECT and column mapping as FetchCapitalGainsRecord, aimed at the tax-year id in
        /// intLastYrPTaxYearID. The only difference in behaviour is the reset: InitDatabaseField
        /// runs only when no row is found, after the read, rather than up front. If an exception is
        /// thrown before that branch, the returned object has only what its constructor gave it,
        /// plus any fields already copied.
        /// </summary>
        public clsPTaxCapitalGains FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;

            // No reset here; it happens only in the else branch after the mapping.
            clsPTaxCapitalGains objCGTBL = new clsPTaxCapitalGains();

            try
            {

                // When a row is found, the returned object's PTaxYearID is this id. Both save
                // methods key on the object's own ClientID and PTaxYearID, so saving the object
                // unchanged would write to this year's row.
                string strQry = @"Select * From PTaxCapitalGains Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();

                // As in the current-year fetch, only the first row is read. When none matches, the
                // else branch below calls InitDatabaseField, so a missing previous year yields the
                // same defaults as a missing current-year row.
                if (objSQLRead.Read())
                {
                    // Line-for-line copy of the mapping in FetchCapitalGainsRecord. A column added
                    // to the table needs a line in both places; otherwise this method leaves the
                    // new field at its constructor value.
                    objCGTBL.ClientID = GlobalFunction.SetIntegerValue(objSQLRead["ClientID"].ToString());
                    objCGTBL.PTaxYearID = GlobalFunction.SetIntegerValue(objSQLRead["PTaxYearID"].ToString());
                    objCGTBL.sharesquotedaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["sharesquotedaggconsid"].ToString());
                    objCGTBL.sharesunquotedaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["sharesunquotedaggconsid"].ToString());
                    objCGTBL.agriaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["agriaggconsid"].ToString());
                    objCGTBL.devaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["devaggconsid"].ToString());
                    objCGTBL.foreignlifeaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifeaggconsid"].ToString());
                    objCGTBL.offshorefundshighrtaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["offshorefundshighrtaggconsid"].ToString());
                    objCGTBL.commercialaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["commercialaggconsid"].ToString());
                    objCGTBL.residentialaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["residentialaggconsid"].ToString());
                    objCGTBL.sharesexchangedaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["sharesexchangedaggconsid"].ToString());
                    objCGTBL.otherassetsaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["otherassetsaggconsid"].ToString());
                    objCGTBL.totalconsid = GlobalFunction.SetDoubleValue(objSQLRead["totalconsid"].ToString());
                    objCGTBL.agriculturalacreage = GlobalFunction.SetDoubleValue(objSQLRead["agriculturalacreage"].ToString());
                    objCGTBL.developmentlandacreage = GlobalFunction.SetDoubleValue(objSQLRead["developmentlandacreage"].ToString());
                    objCGTBL.agricultural = GlobalFunction.SetDoubleValue(objSQLRead["agricultural"].ToString());
                    objCGTBL.developmentland = GlobalFunction.SetDoubleValue(objSQLRead["developmentland"].ToString());
                    objCGTBL.foreignlife = GlobalFunction.SetDoubleValue(objSQLRead["foreignlife"].ToString());
                    objCGTBL.offshorefundshighrt = GlobalFunction.SetDoubleValue(objSQLRead["offshorefundshighrt"].ToString());
                    objCGTBL.commercial = GlobalFunction.SetDoubleValue(objSQLRead["commercial"].ToString());
                    objCGTBL.residential = GlobalFunction.SetDoubleValue(objSQLRead["residential"].ToString());
                    objCGTBL.sharesexchanged = GlobalFunction.SetDoubleValue(objSQLRead["sharesexchanged"].ToString());
                    objCGTBL.otherassets = GlobalFunction.SetDoubleValue(objSQLRead["otherassets"].ToString());
                    // Text columns in the previous-year row come back exactly as stored, with NULL
                    // giving the empty string, as in the current-year fetch.
                    objCGTBL.disposalconnectpartiesself = objSQLRead["disposalconnectpartiesself"].ToString();
                    objCGTBL.disposalconnectpartiesspouse = objSQLRead["disposalconnectpartiesspouse"].ToString();
                    objCGTBL.mktacqself = objSQLRead["mktacqself"].ToString();
                    objCGTBL.mktacqspouse = objSQLRead["mktacqspouse"].ToString();
                    objCGTBL.orgacqself = objSQLRead["orgacqself"].ToString();
                    objCGTBL.orgacqspouse = objSQLRead["orgacqspouse"].ToString();
                    objCGTBL.residentreliefamount = GlobalFunction.SetDoubleValue(objSQLRead["residentreliefamount"].ToString());
                    objCGTBL.residentreliefspouse = GlobalFunction.SetDoubleValue(objSQLRead["residentreliefspouse"].ToString());
                    objCGTBL.retirementrelieffamilyamount = GlobalFunction.SetDoubleValue(objSQLRead["retirementrelieffamilyamount"].ToString());
                    objCGTBL.retirementrelieffamilyamountspouse = GlobalFunction.SetDoubleValue(objSQLRead["retirementrelieffamilyamountspouse"].ToString());
                    objCGTBL.retirementreliefotheramount = GlobalFunction.SetDoubleValue(objSQLRead["retirementreliefotheramount"].ToString());
                    objCGTBL.retirementreliefotheramountspouse = GlobalFunction.SetDoubleValue(objSQLRead["retirementreliefotheramountspouse"].ToString());
                    objCGTBL.disposalsitechildself = GlobalFunction.SetDoubleValue(objSQLRead["disposalsitechildself"].ToString());
                    objCGTBL.disposalsitechildspouse = GlobalFunction.SetDoubleValue(objSQLRead["disposalsitechildspouse"].ToString());
                    objCGTBL.amountconsiderationself = GlobalFunction.SetDoubleValue(objSQLRead["amountconsiderationself"].ToString());
                    objCGTBL.amountconsiderationspouse = GlobalFunction.SetDoubleValue(objSQLRead["amountconsiderationspouse"].ToString());
                    objCGTBL.gainself = GlobalFunction.SetDoubleValue(objSQLRead["gainself"].ToString());
                    objCGTBL.gainspouse = GlobalFunction.SetDoubleValue(objSQLRead["gainspouse"].ToString());
                    objCGTBL.previousgainsrolledoverself = GlobalFunction.SetDoubleValue(objSQLRead["previousgainsrolledoverself"].ToString());
                    objCGTBL.previousgainsrolledoverspouse = GlobalFunction.SetDoubleValue(objSQLRead["previousgainsrolledoverspouse"].ToString());
                    objCGTBL.lossself = GlobalFunction.SetDoubleValue(objSQLRead["lossself"].ToString());
                    objCGTBL.lossspouse = GlobalFunction.SetDoubleValue(objSQLRead["lossspouse"].ToString());
                    objCGTBL.lossforwardself = GlobalFunction.SetDoubleValue(objSQLRead["lossforwardself"].ToString());
                    objCGTBL.lossforwardspouse = GlobalFunction.SetDoubleValue(objSQLRead["lossforwardspouse"].ToString());
                    objCGTBL.exemptionself = GlobalFunction.SetDoubleValue(objSQLRead["exemptionself"].ToString());
                    objCGTBL.exemptionspouse = GlobalFunction.SetDoubleValue(objSQLRead["exemptionspouse"].ToString());
                    // The previous year's chargeable totals are returned as stored; fetching never
                    // recomputes a sum for either year.
                    objCGTBL.chargeablegainself = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainself"].ToString());
                    objCGTBL.chargeablegainspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainspouse"].ToString());
                    objCGTBL.foreignlifehighrt = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifehighrt"].ToString());
                    objCGTBL.foreignlifehighrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifehighrtspouse"].ToString());
                    objCGTBL.losscarriedforwardself = GlobalFunction.SetDoubleValue(objSQLRead["losscarriedforwardself"].ToString());
                    objCGTBL.losscarriedforwardspouse = GlobalFunction.SetDoubleValue(objSQLRead["losscarriedforwardspouse"].ToString());
                    objCGTBL.otherspecify = objSQLRead["otherspecify"].ToString();
                    objCGTBL.otherspecifyspouse = objSQLRead["otherspecifyspouse"].ToString();
                    objCGTBL.chargegainalowrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainalowrtself"].ToString());
                    objCGTBL.chargegainalowrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainalowrtspouse"].ToString());
                    objCGTBL.chargegainahighrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainahighrtself"].ToString());
                    objCGTBL.chargegainahighrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainahighrtspouse"].ToString());
                    objCGTBL.foreignlifeaself = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifeaself"].ToString());
                    objCGTBL.foreignlifeaspouse = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifeaspouse"].ToString());
                    objCGTBL.chargegainblowrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowrtself"].ToString());
                    objCGTBL.chargegainblowrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowrtspouse"].ToString());
                    objCGTBL.chargegainbhighrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbhighrtself"].ToString());
                    objCGTBL.chargegainbhighrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbhighrtspouse"].ToString());
                    objCGTBL.foreignlifebself = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifebself"].ToString());
                    objCGTBL.foreignlifebspouse = GlobalFunction.SetDoubleValue(objSQLRead["foreignlifebspouse"].ToString());
                    objCGTBL.chargegainblowt22self = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowt22self"].ToString());
                    objCGTBL.chargegainblowt22spouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainblowt22spouse"].ToString());
                    objCGTBL.venturefuncapaggconsid = GlobalFunction.SetDoubleValue(objSQLRead["venturefuncapaggconsid"].ToString());
                    objCGTBL.chargegainamid22rtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamid22rtself"].ToString());
                    objCGTBL.chargegainamid22rtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamid22rtspouse"].ToString());
                    objCGTBL.chargegainamidrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamidrtself"].ToString());
                    objCGTBL.chargegainamidrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainamidrtspouse"].ToString());
                    objCGTBL.chargegainbmidrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmidrtself"].ToString());
                    objCGTBL.chargegainbmidrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmidrtspouse"].ToString());
                    objCGTBL.chargegainbmediumrtself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmediumrtself"].ToString());
                    objCGTBL.chargegainbmediumrtspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainbmediumrtspouse"].ToString());
                    objCGTBL.chargeacpoself = GlobalFunction.SetDoubleValue(objSQLRead["chargeacpoself"].ToString());
                    objCGTBL.chargeacpospouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeacpospouse"].ToString());
                    objCGTBL.chargearezoneself = GlobalFunction.SetDoubleValue(objSQLRead["chargearezoneself"].ToString());
                    objCGTBL.chargearezonespouse = GlobalFunction.SetDoubleValue(objSQLRead["chargearezonespouse"].ToString());
                    objCGTBL.chargebcpoself = GlobalFunction.SetDoubleValue(objSQLRead["chargebcpoself"].ToString());
                    objCGTBL.chargebcpospouse = GlobalFunction.SetDoubleValue(objSQLRead["chargebcpospouse"].ToString());
                    objCGTBL.chargebrezoneself = GlobalFunction.SetDoubleValue(objSQLRead["chargebrezoneself"].ToString());
                    objCGTBL.chargebrezonespouse = GlobalFunction.SetDoubleValue(objSQLRead["chargebrezonespouse"].ToString());
                    // Dates follow the same text round trip through
                    // GlobalFunction.SetDateTimeValue as in the current-year fetch.
                    objCGTBL.chargeacpodatedisposalself = GlobalFunction.SetDateTimeValue(objSQLRead["chargeacpodatedisposalself"].ToString());
                    objCGTBL.chargeacpodatedisposalspouse = GlobalFunction.SetDateTimeValue(objSQLRead["chargeacpodatedisposalspouse"].ToString());
                    objCGTBL.chargebcpodatedisposalself = GlobalFunction.SetDateTimeValue(objSQLRead["chargebcpodatedisposalself"].ToString());
                    objCGTBL.chargebcpodatedisposalspouse = GlobalFunction.SetDateTimeValue(objSQLRead["chargebcpodatedisposalspouse"].ToString());
                    objCGTBL.eleccgtself = objSQLRead["eleccgtself"].ToString();
                    objCGTBL.eleccgtspouse = objSQLRead["eleccgtspouse"].ToString();
                    objCGTBL.chargeadisposalbusinessassetself = GlobalFunction.SetDoubleValue(objSQLRead["chargeadisposalbusinessassetself"].ToString());
                    objCGTBL.chargeadisposalbusinessassetspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeadisposalbusinessassetspouse"].ToString());
                    objCGTBL.chargebdisposalbusinessassetself = GlobalFunction.SetDoubleValue(objSQLRead["chargebdisposalbusinessassetself"].ToString());
                    objCGTBL.chargebdisposalbusinessassetspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargebdisposalbusinessassetspouse"].ToString());

                    objCGTBL.chargeablegainsyear = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainsyear"].ToString());
                    objCGTBL.chargeablegainsyearspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeablegainsyearspouse"].ToString());
                    objCGTBL.lossesinyear = GlobalFunction.SetDoubleValue(objSQLRead["lossesinyear"].ToString());
                    objCGTBL.lossesinyearspouse = GlobalFunction.SetDoubleValue(objSQLRead["lossesinyearspouse"].ToString());

                    objCGTBL.gainrelievedunders604a = GlobalFunction.SetDoubleValue(objSQLRead["gainrelievedunders604a"].ToString());
                    objCGTBL.gainrelievedunders604aspouse = GlobalFunction.SetDoubleValue(objSQLRead["gainrelievedunders604aspouse"].ToString());
                    objCGTBL.yearOfClaimSelf = GlobalFunction.SetIntegerValue(objSQLRead["yearOfClaimSelf"].ToString());
                    objCGTBL.yearOfClaimSpouse = GlobalFunction.SetIntegerValue(objSQLRead["yearOfClaimSpouse"].ToString());
                    objCGTBL.considerationPaidWhenAcquiredSelf = GlobalFunction.SetDoubleValue(objSQLRead["considerationPaidWhenAcquiredSelf"].ToString());
                    objCGTBL.considerationPaidWhenAcquiredSpouse = GlobalFunction.SetDoubleValue(objSQLRead["considerationPaidWhenAcquiredSpouse"].ToString());
                    objCGTBL.considerationOnSaleSelf = GlobalFunction.SetDoubleValue(objSQLRead["considerationOnSaleSelf"].ToString());
                    objCGTBL.considerationOnSaleSpouse = GlobalFunction.SetDoubleValue(objSQLRead["considerationOnSaleSpouse"].ToString());
                    objCGTBL.considerationOtherQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["considerationOtherQualifyingLandSelf"].ToString());
                    objCGTBL.considerationOtherQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["considerationOtherQualifyingLandSpouse"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueSelf = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueSelf"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueSpouse = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueSpouse"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf"].ToString());
                    objCGTBL.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsAcquisitionQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionQualifyingLandSelf"].ToString());
                    objCGTBL.incidentalCostsAcquisitionQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsSaleQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsSaleQualifyingLandSelf"].ToString());
                    objCGTBL.incidentalCostsSaleQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsSaleQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandSelf"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandSpouse"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf"].ToString());
                    objCGTBL.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse"].ToString());
                    objCGTBL.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf"].ToString());
                    objCGTBL.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = GlobalFunction.SetDoubleValue(objSQLRead["incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse"].ToString());
                    objCGTBL.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf"].ToString());
                    objCGTBL.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse"].ToString());
                    objCGTBL.gainRelievedUnderS604bSelf = GlobalFunction.SetDoubleValue(objSQLRead["gainRelievedUnderS604bSelf"].ToString());
                    objCGTBL.gainRelievedUnders604bSpouse = GlobalFunction.SetDoubleValue(objSQLRead["gainRelievedUnders604bSpouse"].ToString());
                    objCGTBL.chargeableGainNetOfS604bReliefSelf = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainNetOfS604bReliefSelf"].ToString());
                    objCGTBL.chargeableGainNetOfS604bReliefSpouse = GlobalFunction.SetDoubleValue(objSQLRead["chargeableGainNetOfS604bReliefSpouse"].ToString());
                    objCGTBL.transactionOccuredWithin24mPeriodSelf = objSQLRead["transactionOccuredWithin24mPeriodSelf"].ToString();
                    objCGTBL.transactionOccuredWithin24mPeriodSpouse = objSQLRead["transactionOccuredWithin24mPeriodSpouse"].ToString();
                    objCGTBL.farmRestructuringCertificateIssuedSelf = objSQLRead["farmRestructuringCertificateIssuedSelf"].ToString();
                    objCGTBL.farmRestructuringCertificateIssuedSpouse = objSQLRead["farmRestructuringCertificateIssuedSpouse"].ToString();
                    objCGTBL.farmRestructuringCertificateReferenceNumberSelf = objSQLRead["farmRestructuringCertificateReferenceNumberSelf"].ToString();
                    objCGTBL.farmRestructuringCertificateReferenceNumberSpouse = objSQLRead["farmRestructuringCertificateReferenceNumberSpouse"].ToString();
                    // Carried-forward loss columns of the fetched year are returned as stored;
                    // this file never moves them from one year's row into another's.
                    objCGTBL.chargegainaentrepreviousself = GlobalFunction.SetDoubleValue(objSQLRead["chargegainaentrepreviousself"].ToString());
                    objCGTBL.chargegainaentrepreviousspouse = GlobalFunction.SetDoubleValue(objSQLRead["chargegainaentrepreviousspouse"].ToString());
                    objCGTBL.curlossprioryearcarriedfwself = GlobalFunction.SetDoubleValue(objSQLRead["curlossprioryearcarriedfwself"].ToString());
                    objCGTBL.curlossprioryearcarriedfwspouse = GlobalFunction.SetDoubleValue(objSQLRead["curlossprioryearcarriedfwspouse"].ToString());
                    objCGTBL.unusedlossprioryearcarriedfwself = GlobalFunction.SetDoubleValue(objSQLRead["unusedlossprioryearcarriedfwself"].ToString());
                    objCGTBL.unusedlossprioryearcarriedfwspouse = GlobalFunction.SetDoubleValue(objSQLRead["unusedlossprioryearcarriedfwspouse"].ToString());
                    objCGTBL.retirementrelieffamilydate = GlobalFunction.SetDateTimeValue(objSQLRead["retirementrelieffamilydate"].ToString());
                    objCGTBL.retirementrelieffamilydatespouse = GlobalFunction.SetDateTimeValue(objSQLRead["retirementrelieffamilydatespouse"].ToString());
                    objCGTBL.retirementreliefotheramountdate = GlobalFunction.SetDateTimeValue(objSQLRead["retirementreliefotheramountdate"].ToString());
                    objCGTBL.retirementreliefotheramountdatespouse = GlobalFunction.SetDateTimeValue(objSQLRead["retirementreliefotheramountdatespouse"].ToString());
                    objCGTBL.defcgamount = GlobalFunction.SetDoubleValue(objSQLRead["defcgamount"].ToString());
                    objCGTBL.defcgamountspouse = GlobalFunction.SetDoubleValue(objSQLRead["defcgamountspouse"].ToString());
                    objCGTBL.defcgdate = GlobalFunction.SetDateTimeValue(objSQLRead["defcgdate"].ToString());
                    objCGTBL.defcgdatespouse = GlobalFunction.SetDateTimeValue(objSQLRead["defcgdatespouse"].ToString());
                    objCGTBL.defcgdesc = GlobalFunction.SetString(objSQLRead["defcgdesc"].ToString());
                    objCGTBL.defcgdescspouse = GlobalFunction.SetString(objSQLRead["defcgdescspouse"].ToString());
                    // Last columns mapped. After this, the else branch runs only when Read found
                    // no row.
                    objCGTBL.s5994adiself = GlobalFunction.SetString(objSQLRead["s5994adiself"].ToString());
                    objCGTBL.s5994adispouse = GlobalFunction.SetString(objSQLRead["s5994adispouse"].ToString());
                    objCGTBL.s5994adiamountself = GlobalFunction.SetDoubleValue(objSQLRead["s5994adiamountself"].ToString());
                    objCGTBL.s5994adiamountspouse = GlobalFunction.SetDoubleValue(objSQLRead["s5994adiamountspouse"].ToString());
                }
                else
                    objCGTBL.InitDatabaseField();



                // Reached whether or not a row matched; the finally closes everything again, with
                // no further effect.
                objSQLRead.Close();
                objSQLConn.Close();
                objSQLComm.Dispose();

            }
            catch
            {

            }
            finally
            {
                // Cleanup for every path, including a failure in Open, where only the connection
                // is non-null.
                if (objSQLRead != null)
                    objSQLRead.Close();
                if (objSQLConn != null)
                    objSQLConn.Close();
                if (objSQLComm != null)
                    objSQLComm.Dispose();
            }
            // Non-null in every case. With no row it holds the InitDatabaseField defaults; after
            // an exception before that branch, it holds only constructor defaults and any fields
            // already copied.
            return objCGTBL;
        }


        #endregion

        #region "**** Save Records ****"

        /// <summary>
        /// Writes the object as the row for its own ClientID and PTaxYearID. It counts existing
        /// rows and, for tax years 2010 to 2016, overwrites chargeablegainself and
        /// chargeablegainspouse on the passed object with the sums of their band fields. It then
        /// runs an UPDATE if a row exists or an INSERT otherwise, and on success sets the client's
        /// calculation-refresh status to Yes. Whatever happened, it ends by calling IsBlankData,
        /// which deletes the row if it holds no data. The recomputed totals stay on the caller's
        /// object after the call.
        /// </summary>
        public void SaveCapitalGainsRecords(clsPTaxCapitalGains _objPTaxCapitalGains, int TaxYear, string SQLConnectionString)
        {

            // Only the connection and the reader live outside the try. The command is a local
            // inside it and is reused for both the count and the write.
            SqlConnection objSQLConn = null;
            SqlDataReader objSQLRead = null;

            try
            {
                // COUNT(*) without GROUP BY always yields exactly one row, so this becomes the
                // number of matching rows. A count of 0 selects the INSERT; 1 or more selects the
                // UPDATE.
                int RECCOUNT = 0;

                string strQry = "";
                // The keys are taken from the object being saved, not from separate arguments, so
                // the object must already carry the ClientID and PTaxYearID of the row to write.
                strQry = "Select count(*) as RECCOUNT  From PTaxCapitalGains Where ClientID = " + _objPTaxCapitalGains.ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + _objPTaxCapitalGains.PTaxYearID.ToString();

                // Opened only for the count. The recomputation between the count and the write
                // needs no database, so the connection is closed in between.
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                // This command object is re-pointed at the UPDATE or INSERT text later, after the
                // connection is reopened. The count query adds no parameters, so the Add calls
                // below start from an empty collection.
                SqlCommand objSQLComm = new SqlCommand(strQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();
                if (objSQLRead.Read())
                {
                    RECCOUNT = GlobalFunction.SetIntegerValue(objSQLRead["RECCOUNT"].ToString());
                }
                // Closed between the count and the write. The same SqlConnection is opened again
                // before the write, which SqlConnection allows after Close.
                objSQLRead.Close();
                objSQLConn.Close();

                #region update totalconsid

                // Recomputes the two totals only for TaxYear 2010 to 2016. Tracing the gates: 2012
                // passes >2009, fails >2015 and takes the else branch; 2016 passes >2009, >2015
                // and <2017 and takes the inner branch; 2018 passes >2015 but fails <2017 and
                // changes nothing. 2009 and earlier skip the whole block. Outside 2010 to 2016,
                // the totals the caller set are saved as they are.
                if (TaxYear > 2009)
                {
                    if (TaxYear > 2015)
                    {
                        // Only 2016 reaches the statements inside. The nested test leaves no code
                        // for 2017 onward, so those years save the caller's totals.
                        if (TaxYear < 2017)
                        {
                            // 2016 self total: the sum of twelve self fields, namely
                            // chargegainamidrt, ahighrt, alowrt, acpo, bmidrt, bmediumrt, bhighrt,
                            // blowrt, bcpo, brezone and both business-asset amounts.
                            // chargearezoneself is not a term. The inequality test only guards the
                            // assignment, so the result equals the sum either way. Example: amidrt
                            // 1000 and bhighrt 250, with all other terms 0 and a stored total of
                            // 0, give 1250.
                            if (_objPTaxCapitalGains.chargeablegainself != _objPTaxCapitalGains.chargegainamidrtself + _objPTaxCapitalGains.chargegainahighrtself + _objPTaxCapitalGains.chargegainalowrtself + _objPTaxCapitalGains.chargeacpoself + _objPTaxCapitalGains.chargegainbmidrtself
                            + _objPTaxCapitalGains.chargegainbmediumrtself + _objPTaxCapitalGains.chargegainbhighrtself + _objPTaxCapitalGains.chargegainblowrtself
                            + _objPTaxCapitalGains.chargebcpoself + _objPTaxCapitalGains.chargebrezoneself + _objPTaxCapitalGains.chargeadisposalbusinessassetself
                            + _objPTaxCapitalGains.chargebdisposalbusinessassetself)
                                _objPTaxCapitalGains.chargeablegainself = _objPTaxCapitalGains.chargegainamidrtself + _objPTaxCapitalGains.chargegainahighrtself + _objPTaxCapitalGains.chargegainalowrtself + _objPTaxCapitalGains.chargeacpoself + _objPTaxCapitalGains.chargegainbmidrtself
                            + _objPTaxCapitalGains.chargegainbmediumrtself + _objPTaxCapitalGains.chargegainbhighrtself + _objPTaxCapitalGains.chargegainblowrtself
                            + _objPTaxCapitalGains.chargebcpoself + _objPTaxCapitalGains.chargebrezoneself + _objPTaxCapitalGains.chargeadisposalbusinessassetself
                            + _objPTaxCapitalGains.chargebdisposalbusinessassetself;

                            // 2016 spouse total: the same terms with spouse suffixes, except that
                            // neither chargearezonespouse nor chargebrezonespouse is included, so
                            // eleven fields are summed. Example: adisposalbusinessasset 300 plus
                            // ahighrt 700 gives chargeablegainspouse 1000.
                            if (_objPTaxCapitalGains.chargeablegainspouse != _objPTaxCapitalGains.chargegainamidrtspouse + _objPTaxCapitalGains.chargegainahighrtspouse + _objPTaxCapitalGains.chargegainalowrtspouse + _objPTaxCapitalGains.chargeacpospouse + _objPTaxCapitalGains.chargegainbmidrtspouse
                            + _objPTaxCapitalGains.chargegainbmediumrtspouse + _objPTaxCapitalGains.chargegainbhighrtspouse + _objPTaxCapitalGains.chargegainblowrtspouse
                            + _objPTaxCapitalGains.chargebcpospouse + _objPTaxCapitalGains.chargeadisposalbusinessassetspouse + _objPTaxCapitalGains.chargebdisposalbusinessassetspouse)
                                _objPTaxCapitalGains.chargeablegainspouse = _objPTaxCapitalGains.chargegainamidrtspouse + _objPTaxCapitalGains.chargegainahighrtspouse + _objPTaxCapitalGains.chargegainalowrtspouse + _objPTaxCapitalGains.chargeacpospouse + _objPTaxCapitalGains.chargegainbmidrtspouse
                            + _objPTaxCapitalGains.chargegainbmediumrtspouse + _objPTaxCapitalGains.chargegainbhighrtspouse + _objPTaxCapitalGains.chargegainblowrtspouse
                            + _objPTaxCapitalGains.chargebcpospouse + _objPTaxCapitalGains.chargeadisposalbusinessassetspouse + _objPTaxCapitalGains.chargebdisposalbusinessassetspouse;
                        }
                    }
                    else
                    {
                        // 2010 to 2015 self total: all thirteen self terms, which are the 2016
                        // terms plus chargearezoneself. The doubles are compared exactly, so a
                        // total that differs from the sum only by rounding is still replaced by
                        // the sum.
                        if (_objPTaxCapitalGains.chargeablegainself != _objPTaxCapitalGains.chargegainamidrtself + _objPTaxCapitalGains.chargegainahighrtself + _objPTaxCapitalGains.chargegainalowrtself + _objPTaxCapitalGains.chargeacpoself + _objPTaxCapitalGains.chargearezoneself + _objPTaxCapitalGains.chargegainbmidrtself + _objPTaxCapitalGains.chargegainbmediumrtself + _objPTaxCapitalGains.chargegainbhighrtself + _objPTaxCapitalGains.chargegainblowrtself
                            + _objPTaxCapitalGains.chargebcpoself + _objPTaxCapitalGains.chargebrezoneself + _objPTaxCapitalGains.chargeadisposalbusinessassetself
                            + _objPTaxCapitalGains.chargebdisposalbusinessassetself)
                            _objPTaxCapitalGains.chargeablegainself = _objPTaxCapitalGains.chargegainamidrtself + _objPTaxCapitalGains.chargegainahighrtself + _objPTaxCapitalGains.chargegainalowrtself + _objPTaxCapitalGains.chargeacpoself + _objPTaxCapitalGains.chargearezoneself + _objPTaxCapitalGains.chargegainbmidrtself + _objPTaxCapitalGains.chargegainbmediumrtself + _objPTaxCapitalGains.chargegainbhighrtself + _objPTaxCapitalGains.chargegainblowrtself
                            + _objPTaxCapitalGains.chargebcpoself + _objPTaxCapitalGains.chargebrezoneself + _objPTaxCapitalGains.chargeadisposalbusinessassetself
                            + _objPTaxCapitalGains.chargebdisposalbusinessassetself;

                        // 2010 to 2015 spouse total: the same thirteen terms for the spouse,
                        // including both rezone fields. Example: chargeacpospouse 400 and
                        // chargearezonespouse 100, with the rest 0, give chargeablegainspouse 500.
                        if (_objPTaxCapitalGains.chargeablegainspouse != _objPTaxCapitalGains.chargegainamidrtspouse + _objPTaxCapitalGains.chargegainahighrtspouse + _objPTaxCapitalGains.chargegainalowrtspouse + _objPTaxCapitalGains.chargeacpospouse + _objPTaxCapitalGains.chargearezonespouse + _objPTaxCapitalGains.chargegainbmidrtspouse + _objPTaxCapitalGains.chargegainbmediumrtspouse + _objPTaxCapitalGains.chargegainbhighrtspouse + _objPTaxCapitalGains.chargegainblowrtspouse
                            + _objPTaxCapitalGains.chargebcpospouse + _objPTaxCapitalGains.chargebrezonespouse + _objPTaxCapitalGains.chargeadisposalbusinessassetspouse + _objPTaxCapitalGains.chargebdisposalbusinessassetspouse)
                            _objPTaxCapitalGains.chargeablegainspouse = _objPTaxCapitalGains.chargegainamidrtspouse + _objPTaxCapitalGains.chargegainahighrtspouse + _objPTaxCapitalGains.chargegainalowrtspouse + _objPTaxCapitalGains.chargeacpospouse + _objPTaxCapitalGains.chargearezonespouse + _objPTaxCapitalGains.chargegainbmidrtspouse + _objPTaxCapitalGains.chargegainbmediumrtspouse + _objPTaxCapitalGains.chargegainbhighrtspouse + _objPTaxCapitalGains.chargegainblowrtspouse
                            + _objPTaxCapitalGains.chargebcpospouse + _objPTaxCapitalGains.chargebrezonespouse + _objPTaxCapitalGains.chargeadisposalbusinessassetspouse + _objPTaxCapitalGains.chargebdisposalbusinessassetspouse;
                    }
                }
                #endregion update totalconsid

                // Any count above zero takes the UPDATE. Its WHERE matches every row for the pair,
                // so duplicate rows would all receive the same values.
                if (RECCOUNT > 0)
                {
                    // The SET list covers every data column but not ClientID or PTaxYearID, which
                    // appear only in the WHERE, so this path never changes a row's keys.
                    strQry = @"UPDATE PTaxCapitalGains set sharesquotedaggconsid=@sharesquotedaggconsid, ";
                    strQry += "sharesunquotedaggconsid=@sharesunquotedaggconsid, agriaggconsid=@agriaggconsid, devaggconsid=@devaggconsid, foreignlifeaggconsid=@foreignlifeaggconsid, ";
                    strQry += "offshorefundshighrtaggconsid=@offshorefundshighrtaggconsid, commercialaggconsid=@commercialaggconsid,residentialaggconsid=@residentialaggconsid, ";
                    strQry += "sharesexchangedaggconsid=@sharesexchangedaggconsid, otherassetsaggconsid=@otherassetsaggconsid, totalconsid=@totalconsid, agriculturalacreage=@agriculturalacreage, ";
                    strQry += "developmentlandacreage=@developmentlandacreage, agricultural=@agricultural,developmentland=@developmentland,foreignlife=@foreignlife, offshorefundshighrt=@offshorefundshighrt, ";
                    strQry += "commercial=@commercial, residential=@residential, sharesexchanged=@sharesexchanged,otherassets=@otherassets, disposalconnectpartiesself=@disposalconnectpartiesself, ";
                    strQry += "disposalconnectpartiesspouse=@disposalconnectpartiesspouse, mktacqself=@mktacqself, mktacqspouse=@mktacqspouse, orgacqself=@orgacqself, orgacqspouse=@orgacqspouse, residentreliefamount=@residentreliefamount, residentreliefspouse=@residentreliefspouse, ";
                    strQry += "retirementrelieffamilyamount=@retirementrelieffamilyamount, retirementrelieffamilyamountspouse=@retirementrelieffamilyamountspouse, retirementreliefotheramount=@retirementreliefotheramount,retirementreliefotheramountspouse=@retirementreliefotheramountspouse, ";
                    strQry += "disposalsitechildself=@disposalsitechildself, disposalsitechildspouse=@disposalsitechildspouse, amountconsiderationself=@amountconsiderationself, amountconsiderationspouse=@amountconsiderationspouse, gainself=@gainself, gainspouse=@gainspouse, previousgainsrolledoverself=@previousgainsrolledoverself, ";
                    strQry += "previousgainsrolledoverspouse=@previousgainsrolledoverspouse, lossself=@lossself, lossspouse=@lossspouse, lossforwardself=@lossforwardself, lossforwardspouse=@lossforwardspouse, exemptionself=@exemptionself, exemptionspouse=@exemptionspouse, chargeablegainself=@chargeablegainself, ";
                    strQry += "chargeablegainspouse=@chargeablegainspouse, foreignlifehighrt=@foreignlifehighrt, foreignlifehighrtspouse=@foreignlifehighrtspouse, losscarriedforwardself=@losscarriedforwardself, losscarriedforwardspouse=@losscarriedforwardspouse, otherspecify=@otherspecify, otherspecifyspouse=@otherspecifyspouse, ";
                    strQry += "chargegainalowrtself=@chargegainalowrtself, chargegainalowrtspouse=@chargegainalowrtspouse, chargegainahighrtself=@chargegainahighrtself, chargegainahighrtspouse=@chargegainahighrtspouse, foreignlifeaself=@foreignlifeaself,foreignlifeaspouse=@foreignlifeaspouse,chargegainblowrtself=@chargegainblowrtself, ";
                    strQry += "chargegainblowrtspouse=@chargegainblowrtspouse, chargegainbhighrtself=@chargegainbhighrtself, chargegainbhighrtspouse=@chargegainbhighrtspouse, foreignlifebself=@foreignlifebself,foreignlifebspouse=@foreignlifebspouse,chargegainblowt22self=@chargegainblowt22self,chargegainblowt22spouse=@chargegainblowt22spouse, ";
                    strQry += "venturefuncapaggconsid=@venturefuncapaggconsid,chargegainamid22rtself=@chargegainamid22rtself,chargegainamid22rtspouse=@chargegainamid22rtspouse,chargegainamidrtself=@chargegainamidrtself,chargegainamidrtspouse=@chargegainamidrtspouse,chargegainbmidrtself=@chargegainbmidrtself,chargegainbmidrtspouse=@chargegainbmidrtspouse, ";
                    strQry += "chargeacpoself=@chargeacpoself,chargeacpospouse=@chargeacpospouse,chargearezoneself=@chargearezoneself,chargearezonespouse=@chargearezonespouse,chargebcpoself=@chargebcpoself,chargebcpospouse=@chargebcpospouse,chargebrezoneself=@chargebrezoneself,chargebrezonespouse=@chargebrezonespouse,chargeacpodatedisposalself=@chargeacpodatedisposalself, ";
                    strQry += "chargeacpodatedisposalspouse=@chargeacpodatedisposalspouse,chargebcpodatedisposalself=@chargebcpodatedisposalself,chargebcpodatedisposalspouse=@chargebcpodatedisposalspouse,chargegainbmediumrtself=@chargegainbmediumrtself,chargegainbmediumrtspouse=@chargegainbmediumrtspouse,eleccgtself=@eleccgtself,eleccgtspouse=@eleccgtspouse, ";
                    strQry += "chargeadisposalbusinessassetself = @chargeadisposalbusinessassetself, chargeadisposalbusinessassetspouse = @chargeadisposalbusinessassetspouse,chargebdisposalbusinessassetself = @chargebdisposalbusinessassetself,chargebdisposalbusinessassetspouse = @chargebdisposalbusinessassetspouse , ";
                    // The fragments are joined with no separator added, so each must end in a
                    // comma or the next must begin with one. Otherwise two assignments run
                    // together and the server rejects the statement, and that error is swallowed
                    // by the catch below.
                    strQry += @" chargeablegainsyear=@chargeablegainsyear , chargeablegainsyearspouse=@chargeablegainsyearspouse , lossesinyear=@lossesinyear , lossesinyearspouse=@lossesinyearspouse  ";
                    strQry += @" , gainrelievedunders604a=@gainrelievedunders604a , gainrelievedunders604aspouse=@gainrelievedunders604aspouse , yearOfClaimSelf=@yearOfClaimSelf , yearOfClaimSpouse=@yearOfClaimSpouse , considerationPaidWhenAcquiredSelf=@considerationPaidWhenAcquiredSelf , considerationPaidWhenAcquiredSpouse=@considerationPaidWhenAcquiredSpouse , considerationOnSaleSelf=@considerationOnSaleSelf , ";
                    strQry += @" considerationOnSaleSpouse=@considerationOnSaleSpouse , considerationOtherQualifyingLandSelf=@considerationOtherQualifyingLandSelf , considerationOtherQualifyingLandSpouse=@considerationOtherQualifyingLandSpouse , caseOfExchangeOfQualifyingLandMarketValueSelf=@caseOfExchangeOfQualifyingLandMarketValueSelf , caseOfExchangeOfQualifyingLandMarketValueSpouse=@caseOfExchangeOfQualifyingLandMarketValueSpouse , ";
                    strQry += @" caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf=@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf , caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse=@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse , incidentalCostsAcquisitionQualifyingLandSelf=@incidentalCostsAcquisitionQualifyingLandSelf , ";
                    strQry += @" incidentalCostsAcquisitionQualifyingLandSpouse=@incidentalCostsAcquisitionQualifyingLandSpouse , incidentalCostsSaleQualifyingLandSelf=@incidentalCostsSaleQualifyingLandSelf , incidentalCostsSaleQualifyingLandSpouse=@incidentalCostsSaleQualifyingLandSpouse , incidentalCostsExchangeQualifyingLandSelf=@incidentalCostsExchangeQualifyingLandSelf , incidentalCostsExchangeQualifyingLandSpouse=@incidentalCostsExchangeQualifyingLandSpouse ,";
                    strQry += @" incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf=@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf , incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse=@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse , incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf=@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf , ";
                    strQry += @" incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse=@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse , chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf=@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf , chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse=@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse , ";
                    strQry += @" gainRelievedUnderS604bSelf=@gainRelievedUnderS604bSelf , gainRelievedUnders604bSpouse=@gainRelievedUnders604bSpouse , chargeableGainNetOfS604bReliefSelf=@chargeableGainNetOfS604bReliefSelf, chargeableGainNetOfS604bReliefSpouse=@chargeableGainNetOfS604bReliefSpouse,transactionOccuredWithin24mPeriodSelf=@transactionOccuredWithin24mPeriodSelf,transactionOccuredWithin24mPeriodSpouse=@transactionOccuredWithin24mPeriodSpouse, ";
                    strQry += @" farmRestructuringCertificateIssuedSelf=@farmRestructuringCertificateIssuedSelf, farmRestructuringCertificateIssuedSpouse=@farmRestructuringCertificateIssuedSpouse, farmRestructuringCertificateReferenceNumberSelf=@farmRestructuringCertificateReferenceNumberSelf, farmRestructuringCertificateReferenceNumberSpouse=@farmRestructuringCertificateReferenceNumberSpouse ,  chargegainaentrepreviousself=@chargegainaentrepreviousself , chargegainaentrepreviousspouse=@chargegainaentrepreviousspouse ,";
                    strQry += @" curlossprioryearcarriedfwself=@curlossprioryearcarriedfwself , curlossprioryearcarriedfwspouse=@curlossprioryearcarriedfwspouse , unusedlossprioryearcarriedfwself=@unusedlossprioryearcarriedfwself , unusedlossprioryearcarriedfwspouse=@unusedlossprioryearcarriedfwspouse ";
                    // From here each addition starts with its own comma, the reverse of the
                    // convention used above. A column appended at the end should follow this
                    // style.
                    strQry += @", retirementrelieffamilydate = @retirementrelieffamilydate";
                    strQry += @", retirementrelieffamilydatespouse = @retirementrelieffamilydatespouse";
                    strQry += @", retirementreliefotheramountdate = @retirementreliefotheramountdate";
                    strQry += @", retirementreliefotheramountdatespouse = @retirementreliefotheramountdatespouse";
                    strQry += @", defcgamount = @defcgamount";
                    strQry += @", defcgamountspouse = @defcgamountspouse";
                    strQry += @", defcgdate = @defcgdate";
                    strQry += @", defcgdatespouse = @defcgdatespouse";
                    strQry += @", defcgdesc = @defcgdesc";
                    strQry += @", defcgdescspouse = @defcgdescspouse ";
                    strQry += @", s5994adiself = @s5994adiself";
                    strQry += @", s5994adispouse = @s5994adispouse";
                    strQry += @", s5994adiamountself = @s5994adiamountself";
                    strQry += @", s5994adiamountspouse = @s5994adiamountspouse ";
                    // @ClientID and @PTaxYearID are bound below from the object itself, the same
                    // values the count query used.
                    strQry += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The INSERT names ClientID and PTaxYearID explicitly along with every data
                    // column. The column list and the VALUES list below are matched by position,
                    // so a column added to one must go in the same place in the other.
                    strQry = @"INSERT INTO PTaxCapitalGains (ClientID, PTaxYearID, sharesquotedaggconsid,sharesunquotedaggconsid,agriaggconsid,";
                    strQry += @"devaggconsid,foreignlifeaggconsid,offshorefundshighrtaggconsid,commercialaggconsid,residentialaggconsid,";
                    strQry += @"sharesexchangedaggconsid,otherassetsaggconsid,totalconsid,agriculturalacreage,developmentlandacreage,agricultural,";
                    strQry += "developmentland,foreignlife,offshorefundshighrt,commercial,residential,sharesexchanged,otherassets,disposalconnectpartiesself,";
                    strQry += @"disposalconnectpartiesspouse,mktacqself,mktacqspouse,orgacqself,orgacqspouse,residentreliefamount,residentreliefspouse,";
                    strQry += @"retirementrelieffamilyamount,retirementrelieffamilyamountspouse,retirementreliefotheramount,retirementreliefotheramountspouse,";
                    strQry += @"disposalsitechildself,disposalsitechildspouse,amountconsiderationself,amountconsiderationspouse,gainself,gainspouse,previousgainsrolledoverself,";
                    strQry += @"previousgainsrolledoverspouse,lossself,lossspouse,lossforwardself,lossforwardspouse,exemptionself,exemptionspouse,chargeablegainself,";
                    strQry += @"chargeablegainspouse,foreignlifehighrt,foreignlifehighrtspouse,losscarriedforwardself,losscarriedforwardspouse,otherspecify,otherspecifyspouse,";
                    strQry += @"chargegainalowrtself,chargegainalowrtspouse,chargegainahighrtself,chargegainahighrtspouse,foreignlifeaself,foreignlifeaspouse,chargegainblowrtself,";
                    strQry += @"chargegainblowrtspouse,chargegainbhighrtself,chargegainbhighrtspouse,foreignlifebself,foreignlifebspouse,chargegainblowt22self,chargegainblowt22spouse,venturefuncapaggconsid,chargegainamid22rtself,chargegainamid22rtspouse,chargegainamidrtself,chargegainamidrtspouse,chargegainbmidrtself,chargegainbmidrtspouse, ";
                    strQry += @"chargeacpoself,chargeacpospouse,chargearezoneself,chargearezonespouse,chargebcpoself,chargebcpospouse,chargebrezoneself,chargebrezonespouse,chargeacpodatedisposalself,chargeacpodatedisposalspouse,chargebcpodatedisposalself,chargebcpodatedisposalspouse,chargegainbmediumrtself,chargegainbmediumrtspouse,eleccgtself,eleccgtspouse,chargeadisposalbusinessassetself,chargeadisposalbusinessassetspouse,chargebdisposalbusinessassetself,chargebdisposalbusinessassetspouse , ";
                    strQry += @" chargeablegainsyear , chargeablegainsyearspouse , lossesinyear , lossesinyearspouse  , ";
                    strQry += @"  gainrelievedunders604a , gainrelievedunders604aspouse , yearOfClaimSelf , yearOfClaimSpouse , considerationPaidWhenAcquiredSelf , considerationPaidWhenAcquiredSpouse , considerationOnSaleSelf , ";
                    strQry += @" considerationOnSaleSpouse , considerationOtherQualifyingLandSelf , considerationOtherQualifyingLandSpouse , caseOfExchangeOfQualifyingLandMarketValueSelf , caseOfExchangeOfQualifyingLandMarketValueSpouse , ";
                    strQry += @" caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf , caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse , incidentalCostsAcquisitionQualifyingLandSelf , ";
                    strQry += @" incidentalCostsAcquisitionQualifyingLandSpouse , incidentalCostsSaleQualifyingLandSelf , incidentalCostsSaleQualifyingLandSpouse , incidentalCostsExchangeQualifyingLandSelf , incidentalCostsExchangeQualifyingLandSpouse , ";
                    strQry += @"  incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf, incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse, incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf, incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse ,";
                    strQry += @"  chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf, chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse, gainRelievedUnderS604bSelf, gainRelievedUnders604bSpouse , chargeableGainNetOfS604bReliefSelf, chargeableGainNetOfS604bReliefSpouse,";
                    strQry += @" transactionOccuredWithin24mPeriodSelf,transactionOccuredWithin24mPeriodSpouse,farmRestructuringCertificateIssuedSelf, farmRestructuringCertificateIssuedSpouse, farmRestructuringCertificateReferenceNumberSelf, farmRestructuringCertificateReferenceNumberSpouse , chargegainaentrepreviousself , chargegainaentrepreviousspouse , ";
                    strQry += @" curlossprioryearcarriedfwself , curlossprioryearcarriedfwspouse , unusedlossprioryearcarriedfwself , unusedlossprioryearcarriedfwspouse  ";
                    strQry += @", retirementrelieffamilydate, retirementrelieffamilydatespouse";
                    strQry += @", retirementreliefotheramountdate, retirementreliefotheramountdatespouse";
                    strQry += @", defcgamount, defcgamountspouse";
                    strQry += @", defcgdate, defcgdatespouse";
                    strQry += @", defcgdesc, defcgdescspouse ";
                    strQry += @", s5994adiself, s5994adispouse";
                    strQry += @", s5994adiamountself, s5994adiamountspouse ) ";
                    // Placeholders in the same order as the column list. Each name also needs a
                    // matching Add call below; otherwise the server reports an undeclared variable
                    // and the catch discards the error.
                    strQry += @"VALUES (@ClientID, @PTaxYearID, @sharesquotedaggconsid,@sharesunquotedaggconsid,@agriaggconsid,";
                    strQry += @"@devaggconsid,@foreignlifeaggconsid,@offshorefundshighrtaggconsid,@commercialaggconsid,@residentialaggconsid,";
                    strQry += @"@sharesexchangedaggconsid,@otherassetsaggconsid,@totalconsid,@agriculturalacreage,@developmentlandacreage,@agricultural,";
                    strQry += @"@developmentland,@foreignlife,@offshorefundshighrt,@commercial,@residential,@sharesexchanged,@otherassets,@disposalconnectpartiesself,";
                    strQry += @"@disposalconnectpartiesspouse,@mktacqself,@mktacqspouse,@orgacqself,@orgacqspouse,@residentreliefamount,@residentreliefspouse,";
                    strQry += @"@retirementrelieffamilyamount,@retirementrelieffamilyamountspouse,@retirementreliefotheramount,@retirementreliefotheramountspouse,";
                    strQry += @"@disposalsitechildself,@disposalsitechildspouse,@amountconsiderationself,@amountconsiderationspouse,@gainself,@gainspouse,@previousgainsrolledoverself,";
                    strQry += @"@previousgainsrolledoverspouse,@lossself,@lossspouse,@lossforwardself,@lossforwardspouse,@exemptionself,@exemptionspouse,@chargeablegainself,";
                    strQry += @"@chargeablegainspouse,@foreignlifehighrt,@foreignlifehighrtspouse,@losscarriedforwardself,@losscarriedforwardspouse,@otherspecify,@otherspecifyspouse,";
                    strQry += @"@chargegainalowrtself,@chargegainalowrtspouse,@chargegainahighrtself,@chargegainahighrtspouse,@foreignlifeaself,@foreignlifeaspouse,@chargegainblowrtself,";
                    strQry += @"@chargegainblowrtspouse,@chargegainbhighrtself,@chargegainbhighrtspouse,@foreignlifebself,@foreignlifebspouse,@chargegainblowt22self,@chargegainblowt22spouse,@venturefuncapaggconsid,@chargegainamid22rtself,@chargegainamid22rtspouse,@chargegainamidrtself,@chargegainamidrtspouse,@chargegainbmidrtself,@chargegainbmidrtspouse, ";
                    strQry += @"@chargeacpoself,@chargeacpospouse,@chargearezoneself,@chargearezonespouse,@chargebcpoself,@chargebcpospouse,@chargebrezoneself,@chargebrezonespouse,@chargeacpodatedisposalself,@chargeacpodatedisposalspouse,@chargebcpodatedisposalself,@chargebcpodatedisposalspouse,@chargegainbmediumrtself,@chargegainbmediumrtspouse,@eleccgtself,@eleccgtspouse, @chargeadisposalbusinessassetself,@chargeadisposalbusinessassetspouse,@chargebdisposalbusinessassetself,@chargebdisposalbusinessassetspouse , ";
                    strQry += @" @chargeablegainsyear , @chargeablegainsyearspouse , @lossesinyear , @lossesinyearspouse , ";
                    strQry += @"  @gainrelievedunders604a , @gainrelievedunders604aspouse , @yearOfClaimSelf , @yearOfClaimSpouse , @considerationPaidWhenAcquiredSelf , @considerationPaidWhenAcquiredSpouse , @considerationOnSaleSelf , ";
                    strQry += @" @considerationOnSaleSpouse , @considerationOtherQualifyingLandSelf , @considerationOtherQualifyingLandSpouse , @caseOfExchangeOfQualifyingLandMarketValueSelf , @caseOfExchangeOfQualifyingLandMarketValueSpouse , ";
                    strQry += @" @caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf , @caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse , @incidentalCostsAcquisitionQualifyingLandSelf , ";
                    strQry += @" @incidentalCostsAcquisitionQualifyingLandSpouse , @incidentalCostsSaleQualifyingLandSelf , @incidentalCostsSaleQualifyingLandSpouse , @incidentalCostsExchangeQualifyingLandSelf , @incidentalCostsExchangeQualifyingLandSpouse, ";
                    strQry += @"  @incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf, @incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse, @incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf, @incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse ,";
                    strQry += @"  @chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf, @chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse, @gainRelievedUnderS604bSelf, @gainRelievedUnders604bSpouse , @chargeableGainNetOfS604bReliefSelf, @chargeableGainNetOfS604bReliefSpouse,";
                    strQry += @" @transactionOccuredWithin24mPeriodSelf,@transactionOccuredWithin24mPeriodSpouse,@farmRestructuringCertificateIssuedSelf, @farmRestructuringCertificateIssuedSpouse, @farmRestructuringCertificateReferenceNumberSelf, @farmRestructuringCertificateReferenceNumberSpouse , @chargegainaentrepreviousself , @chargegainaentrepreviousspouse , ";
                    strQry += @" @curlossprioryearcarriedfwself , @curlossprioryearcarriedfwspouse , @unusedlossprioryearcarriedfwself , @unusedlossprioryearcarriedfwspouse  ";
                    strQry += @", @retirementrelieffamilydate, @retirementrelieffamilydatespouse";
                    strQry += @", @retirementreliefotheramountdate, @retirementreliefotheramountdatespouse";
                    strQry += @", @defcgamount, @defcgamountspouse";
                    strQry += @", @defcgdate, @defcgdatespouse";
                    strQry += @", @defcgdesc, @defcgdescspouse ";
                    strQry += @", @s5994adiself, @s5994adispouse";
                    strQry += @", @s5994adiamountself, @s5994adiamountspouse ) SELECT @@IDENTITY AS ID ";
                }


                // Reopens the connection closed after the count; the command still refers to this
                // connection object.
                objSQLConn.Open();
                // Swaps the count text for the UPDATE or INSERT text on the same command object.
                objSQLComm.CommandText = strQry;


                // One parameter set serves both statements. In the UPDATE, the key parameters feed
                // the WHERE; in the INSERT, they fill the first two values.
                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", _objPTaxCapitalGains.ClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", _objPTaxCapitalGains.PTaxYearID);
                // Amounts are bound through CommonFunc.AddDblParameter in the same grouping as the
                // column lists. The order of the Add calls does not matter to the statement,
                // because SqlClient matches parameters by name.
                CommonFunc.AddDblParameter(objSQLComm, "@sharesquotedaggconsid", _objPTaxCapitalGains.sharesquotedaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@sharesunquotedaggconsid", _objPTaxCapitalGains.sharesunquotedaggconsid);

                CommonFunc.AddDblParameter(objSQLComm, "@agriaggconsid", _objPTaxCapitalGains.agriaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@devaggconsid", _objPTaxCapitalGains.devaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifeaggconsid", _objPTaxCapitalGains.foreignlifeaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@offshorefundshighrtaggconsid", _objPTaxCapitalGains.offshorefundshighrtaggconsid);

                CommonFunc.AddDblParameter(objSQLComm, "@commercialaggconsid", _objPTaxCapitalGains.commercialaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@residentialaggconsid", _objPTaxCapitalGains.residentialaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@sharesexchangedaggconsid", _objPTaxCapitalGains.sharesexchangedaggconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@otherassetsaggconsid", _objPTaxCapitalGains.otherassetsaggconsid);

                CommonFunc.AddDblParameter(objSQLComm, "@totalconsid", _objPTaxCapitalGains.totalconsid);
                CommonFunc.AddDblParameter(objSQLComm, "@agriculturalacreage", _objPTaxCapitalGains.agriculturalacreage);
                CommonFunc.AddDblParameter(objSQLComm, "@developmentlandacreage", _objPTaxCapitalGains.developmentlandacreage);

                CommonFunc.AddDblParameter(objSQLComm, "@agricultural", _objPTaxCapitalGains.agricultural);
                CommonFunc.AddDblParameter(objSQLComm, "@developmentland", _objPTaxCapitalGains.developmentland);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlife", _objPTaxCapitalGains.foreignlife);
                CommonFunc.AddDblParameter(objSQLComm, "@offshorefundshighrt", _objPTaxCapitalGains.offshorefundshighrt);

                CommonFunc.AddDblParameter(objSQLComm, "@commercial", _objPTaxCapitalGains.commercial);
                CommonFunc.AddDblParameter(objSQLComm, "@residential", _objPTaxCapitalGains.residential);
                CommonFunc.AddDblParameter(objSQLComm, "@sharesexchanged", _objPTaxCapitalGains.sharesexchanged);
                CommonFunc.AddDblParameter(objSQLComm, "@otherassets", _objPTaxCapitalGains.otherassets);

                // Text columns go through CommonFunc.AddCharParameter with the object's strings as
                // they are.
                CommonFunc.AddCharParameter(objSQLComm, "@disposalconnectpartiesself", _objPTaxCapitalGains.disposalconnectpartiesself);
                CommonFunc.AddCharParameter(objSQLComm, "@disposalconnectpartiesspouse", _objPTaxCapitalGains.disposalconnectpartiesspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@mktacqself", _objPTaxCapitalGains.mktacqself);
                CommonFunc.AddCharParameter(objSQLComm, "@mktacqspouse", _objPTaxCapitalGains.mktacqspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@orgacqself", _objPTaxCapitalGains.orgacqself);
                CommonFunc.AddCharParameter(objSQLComm, "@orgacqspouse", _objPTaxCapitalGains.orgacqspouse);

                // Relief amounts are bound under the same names the fetch methods read. A value
                // survives a fetch followed by a save apart from what the conversion helpers do to
                // it.
                CommonFunc.AddDblParameter(objSQLComm, "@residentreliefamount", _objPTaxCapitalGains.residentreliefamount);
                CommonFunc.AddDblParameter(objSQLComm, "@residentreliefspouse", _objPTaxCapitalGains.residentreliefspouse);

                CommonFunc.AddDblParameter(objSQLComm, "@retirementrelieffamilyamount", _objPTaxCapitalGains.retirementrelieffamilyamount);
                CommonFunc.AddDblParameter(objSQLComm, "@retirementrelieffamilyamountspouse", _objPTaxCapitalGains.retirementrelieffamilyamountspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@retirementreliefotheramount", _objPTaxCapitalGains.retirementreliefotheramount);
                CommonFunc.AddDblParameter(objSQLComm, "@retirementreliefotheramountspouse", _objPTaxCapitalGains.retirementreliefotheramountspouse);


                CommonFunc.AddDblParameter(objSQLComm, "@disposalsitechildself", _objPTaxCapitalGains.disposalsitechildself);
                CommonFunc.AddDblParameter(objSQLComm, "@disposalsitechildspouse", _objPTaxCapitalGains.disposalsitechildspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@amountconsiderationself", _objPTaxCapitalGains.amountconsiderationself);
                CommonFunc.AddDblParameter(objSQLComm, "@amountconsiderationspouse", _objPTaxCapitalGains.amountconsiderationspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@gainself", _objPTaxCapitalGains.gainself);
                CommonFunc.AddDblParameter(objSQLComm, "@gainspouse", _objPTaxCapitalGains.gainspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@previousgainsrolledoverself", _objPTaxCapitalGains.previousgainsrolledoverself);
                CommonFunc.AddDblParameter(objSQLComm, "@previousgainsrolledoverspouse", _objPTaxCapitalGains.previousgainsrolledoverspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@lossself", _objPTaxCapitalGains.lossself);
                CommonFunc.AddDblParameter(objSQLComm, "@lossspouse", _objPTaxCapitalGains.lossspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@lossforwardself", _objPTaxCapitalGains.lossforwardself);
                CommonFunc.AddDblParameter(objSQLComm, "@lossforwardspouse", _objPTaxCapitalGains.lossforwardspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@exemptionself", _objPTaxCapitalGains.exemptionself);
                CommonFunc.AddDblParameter(objSQLComm, "@exemptionspouse", _objPTaxCapitalGains.exemptionspouse);
                // Sends the totals as the recomputation above left them, so for 2010 to 2016 a
                // successful save stores chargeable gains equal to the sum of their band fields at
                // that moment.
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainself", _objPTaxCapitalGains.chargeablegainself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainspouse", _objPTaxCapitalGains.chargeablegainspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifehighrt", _objPTaxCapitalGains.foreignlifehighrt);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifehighrtspouse", _objPTaxCapitalGains.foreignlifehighrtspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@losscarriedforwardself", _objPTaxCapitalGains.losscarriedforwardself);
                CommonFunc.AddDblParameter(objSQLComm, "@losscarriedforwardspouse", _objPTaxCapitalGains.losscarriedforwardspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@otherspecify", _objPTaxCapitalGains.otherspecify);
                CommonFunc.AddCharParameter(objSQLComm, "@otherspecifyspouse", _objPTaxCapitalGains.otherspecifyspouse);

                // The band fields are bound as the object holds them. The totals were computed
                // from these same values a few lines earlier, so the stored bands and totals agree
                // for the recomputed years.
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainalowrtself", _objPTaxCapitalGains.chargegainalowrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainalowrtspouse", _objPTaxCapitalGains.chargegainalowrtspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainahighrtself", _objPTaxCapitalGains.chargegainahighrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainahighrtspouse", _objPTaxCapitalGains.chargegainahighrtspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifeaself", _objPTaxCapitalGains.foreignlifeaself);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifeaspouse", _objPTaxCapitalGains.foreignlifeaspouse);

                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowrtself", _objPTaxCapitalGains.chargegainblowrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowrtspouse", _objPTaxCapitalGains.chargegainblowrtspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbhighrtself", _objPTaxCapitalGains.chargegainbhighrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbhighrtspouse", _objPTaxCapitalGains.chargegainbhighrtspouse);

                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifebself", _objPTaxCapitalGains.foreignlifebself);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifebspouse", _objPTaxCapitalGains.foreignlifebspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowt22self", _objPTaxCapitalGains.chargegainblowt22self);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowt22spouse", _objPTaxCapitalGains.chargegainblowt22spouse);


                CommonFunc.AddDblParameter(objSQLComm, "@venturefuncapaggconsid", _objPTaxCapitalGains.venturefuncapaggconsid);
                // The mid22 and t22 fields are saved as given and are not part of the recomputed
                // totals.
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamid22rtself", _objPTaxCapitalGains.chargegainamid22rtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamid22rtspouse", _objPTaxCapitalGains.chargegainamid22rtspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamidrtself", _objPTaxCapitalGains.chargegainamidrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamidrtspouse", _objPTaxCapitalGains.chargegainamidrtspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbmidrtself", _objPTaxCapitalGains.chargegainbmidrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbmidrtspouse", _objPTaxCapitalGains.chargegainbmidrtspouse);

                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbmediumrtself", _objPTaxCapitalGains.chargegainbmediumrtself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbmediumrtspouse", _objPTaxCapitalGains.chargegainbmediumrtspouse);

                CommonFunc.AddDblParameter(objSQLComm, "@chargeacpoself", _objPTaxCapitalGains.chargeacpoself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeacpospouse", _objPTaxCapitalGains.chargeacpospouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargearezoneself", _objPTaxCapitalGains.chargearezoneself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargearezonespouse", _objPTaxCapitalGains.chargearezonespouse);

                CommonFunc.AddDblParameter(objSQLComm, "@chargebcpoself", _objPTaxCapitalGains.chargebcpoself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebcpospouse", _objPTaxCapitalGains.chargebcpospouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebrezoneself", _objPTaxCapitalGains.chargebrezoneself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebrezonespouse", _objPTaxCapitalGains.chargebrezonespouse);

                // Disposal dates go through CommonFunc.AddDateParameter straight from the object's
                // fields.
                CommonFunc.AddDateParameter(objSQLComm, "@chargeacpodatedisposalself", _objPTaxCapitalGains.chargeacpodatedisposalself);
                CommonFunc.AddDateParameter(objSQLComm, "@chargeacpodatedisposalspouse", _objPTaxCapitalGains.chargeacpodatedisposalspouse);

                CommonFunc.AddDateParameter(objSQLComm, "@chargebcpodatedisposalself", _objPTaxCapitalGains.chargebcpodatedisposalself);
                CommonFunc.AddDateParameter(objSQLComm, "@chargebcpodatedisposalspouse", _objPTaxCapitalGains.chargebcpodatedisposalspouse);

                CommonFunc.AddCharParameter(objSQLComm, "@eleccgtself", _objPTaxCapitalGains.eleccgtself);
                CommonFunc.AddCharParameter(objSQLComm, "@eleccgtspouse", _objPTaxCapitalGains.eleccgtspouse);

                // The business-asset amounts are terms of every recomputed total and are bound as
                // the object holds them.
                CommonFunc.AddDblParameter(objSQLComm, "@chargeadisposalbusinessassetself", _objPTaxCapitalGains.chargeadisposalbusinessassetself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeadisposalbusinessassetspouse", _objPTaxCapitalGains.chargeadisposalbusinessassetspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebdisposalbusinessassetself", _objPTaxCapitalGains.chargebdisposalbusinessassetself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebdisposalbusinessassetspouse", _objPTaxCapitalGains.chargebdisposalbusinessassetspouse);


                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainsyear", _objPTaxCapitalGains.chargeablegainsyear);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainsyearspouse", _objPTaxCapitalGains.chargeablegainsyearspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@lossesinyear", _objPTaxCapitalGains.lossesinyear);
                CommonFunc.AddDblParameter(objSQLComm, "@lossesinyearspouse", _objPTaxCapitalGains.lossesinyearspouse);

                CommonFunc.AddDblParameter(objSQLComm, "@gainrelievedunders604a", _objPTaxCapitalGains.gainrelievedunders604a);
                CommonFunc.AddDblParameter(objSQLComm, "@gainrelievedunders604aspouse", _objPTaxCapitalGains.gainrelievedunders604aspouse);
                // The two yearOfClaim values are integers, bound with AddIntParameter like the
                // keys.
                CommonFunc.AddIntParameter(objSQLComm, "@yearOfClaimSelf", _objPTaxCapitalGains.yearOfClaimSelf);
                CommonFunc.AddIntParameter(objSQLComm, "@yearOfClaimSpouse", _objPTaxCapitalGains.yearOfClaimSpouse);
                // Qualifying-land and s604b figures are written exactly as the object holds them;
                // this method derives none of them.
                CommonFunc.AddDblParameter(objSQLComm, "@considerationPaidWhenAcquiredSelf", _objPTaxCapitalGains.considerationPaidWhenAcquiredSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationPaidWhenAcquiredSpouse", _objPTaxCapitalGains.considerationPaidWhenAcquiredSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOnSaleSelf", _objPTaxCapitalGains.considerationOnSaleSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOnSaleSpouse", _objPTaxCapitalGains.considerationOnSaleSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOtherQualifyingLandSelf", _objPTaxCapitalGains.considerationOtherQualifyingLandSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOtherQualifyingLandSpouse", _objPTaxCapitalGains.considerationOtherQualifyingLandSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueSelf", _objPTaxCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueSpouse", _objPTaxCapitalGains.caseOfExchangeOfQualifyingLandMarketValueSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf", _objPTaxCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse", _objPTaxCapitalGains.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionQualifyingLandSelf", _objPTaxCapitalGains.incidentalCostsAcquisitionQualifyingLandSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionQualifyingLandSpouse", _objPTaxCapitalGains.incidentalCostsAcquisitionQualifyingLandSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsSaleQualifyingLandSelf", _objPTaxCapitalGains.incidentalCostsSaleQualifyingLandSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsSaleQualifyingLandSpouse", _objPTaxCapitalGains.incidentalCostsSaleQualifyingLandSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandSelf", _objPTaxCapitalGains.incidentalCostsExchangeQualifyingLandSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandSpouse", _objPTaxCapitalGains.incidentalCostsExchangeQualifyingLandSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf", _objPTaxCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse", _objPTaxCapitalGains.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf", _objPTaxCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse", _objPTaxCapitalGains.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf", _objPTaxCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse", _objPTaxCapitalGains.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@gainRelievedUnderS604bSelf", _objPTaxCapitalGains.gainRelievedUnderS604bSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@gainRelievedUnders604bSpouse", _objPTaxCapitalGains.gainRelievedUnders604bSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainNetOfS604bReliefSelf", _objPTaxCapitalGains.chargeableGainNetOfS604bReliefSelf);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainNetOfS604bReliefSpouse", _objPTaxCapitalGains.chargeableGainNetOfS604bReliefSpouse);
                // Text for the 24-month check and the farm-restructuring certificate is bound raw.
                CommonFunc.AddCharParameter(objSQLComm, "@transactionOccuredWithin24mPeriodSelf", _objPTaxCapitalGains.transactionOccuredWithin24mPeriodSelf);
                CommonFunc.AddCharParameter(objSQLComm, "@transactionOccuredWithin24mPeriodSpouse", _objPTaxCapitalGains.transactionOccuredWithin24mPeriodSpouse);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateIssuedSelf", _objPTaxCapitalGains.farmRestructuringCertificateIssuedSelf);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateIssuedSpouse", _objPTaxCapitalGains.farmRestructuringCertificateIssuedSpouse);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateReferenceNumberSelf", _objPTaxCapitalGains.farmRestructuringCertificateReferenceNumberSelf);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateReferenceNumberSpouse", _objPTaxCapitalGains.farmRestructuringCertificateReferenceNumberSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainaentrepreviousself", _objPTaxCapitalGains.chargegainaentrepreviousself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainaentrepreviousspouse", _objPTaxCapitalGains.chargegainaentrepreviousspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@curlossprioryearcarriedfwself", _objPTaxCapitalGains.curlossprioryearcarriedfwself);
                CommonFunc.AddDblParameter(objSQLComm, "@curlossprioryearcarriedfwspouse", _objPTaxCapitalGains.curlossprioryearcarriedfwspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@unusedlossprioryearcarriedfwself", _objPTaxCapitalGains.unusedlossprioryearcarriedfwself);
                CommonFunc.AddDblParameter(objSQLComm, "@unusedlossprioryearcarriedfwspouse", _objPTaxCapitalGains.unusedlossprioryearcarriedfwspouse);

                // Retirement relief and defcg dates come from the object here, whereas the blank
                // save substitutes GlobalFunction.SetDateTimeValue(null).
                CommonFunc.AddDateParameter(objSQLComm, "@retirementrelieffamilydate", _objPTaxCapitalGains.retirementrelieffamilydate);
                CommonFunc.AddDateParameter(objSQLComm, "@retirementrelieffamilydatespouse", _objPTaxCapitalGains.retirementrelieffamilydatespouse);
                CommonFunc.AddDateParameter(objSQLComm, "@retirementreliefotheramountdate", _objPTaxCapitalGains.retirementreliefotheramountdate);
                CommonFunc.AddDateParameter(objSQLComm, "@retirementreliefotheramountdatespouse", _objPTaxCapitalGains.retirementreliefotheramountdatespouse);
                CommonFunc.AddDblParameter(objSQLComm, "@defcgamount", _objPTaxCapitalGains.defcgamount);
                CommonFunc.AddDblParameter(objSQLComm, "@defcgamountspouse", _objPTaxCapitalGains.defcgamountspouse);
                CommonFunc.AddDateParameter(objSQLComm, "@defcgdate", _objPTaxCapitalGains.defcgdate);
                CommonFunc.AddDateParameter(objSQLComm, "@defcgdatespouse", _objPTaxCapitalGains.defcgdatespouse);
                // The defcg and s5994adi texts are bound from the object; the blank save writes
                // empty strings for these four instead.
                CommonFunc.AddCharParameter(objSQLComm, "@defcgdesc", _objPTaxCapitalGains.defcgdesc);
                CommonFunc.AddCharParameter(objSQLComm, "@defcgdescspouse", _objPTaxCapitalGains.defcgdescspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@s5994adiself", _objPTaxCapitalGains.s5994adiself);
                CommonFunc.AddCharParameter(objSQLComm, "@s5994adispouse", _objPTaxCapitalGains.s5994adispouse);
                CommonFunc.AddDblParameter(objSQLComm, "@s5994adiamountself", _objPTaxCapitalGains.s5994adiamountself);
                CommonFunc.AddDblParameter(objSQLComm, "@s5994adiamountspouse", _objPTaxCapitalGains.s5994adiamountspouse);

                // Runs the UPDATE, or the INSERT together with its trailing SELECT, in one round
                // trip. Any exception here skips the refresh call below.
                objSQLComm.ExecuteNonQuery();
                objSQLConn.Close();
                objSQLComm.Dispose();

                // Reached only after the write succeeds. Sets the calculation-refresh status to
                // the literal Yes for this client and tax-year id.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxCapitalGains.ClientID, _objPTaxCapitalGains.PTaxYearID, "Yes", SQLConnectionString);
            }


            catch (Exception ex)
            {

                // The exception's message is copied to a local and nothing else happens. The
                // method then carries on to IsBlankData, and the caller gets no sign that the save
                // failed.
                string mss = ex.Message;

            }

            // Runs after both success and failure, outside the try, using the keys of the passed
            // object. If the row now holds no meaningful value in any column, IsBlankData deletes
            // it, so an all-empty save leaves no row rather than an all-zero one.
            IsBlankData(_objPTaxCapitalGains.ClientID, _objPTaxCapitalGains.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Writes a row for the object's keys with nearly every amount set to 0, every date set to
        /// GlobalFunction.SetDateTimeValue(null) and the defcg and s5994adi texts set to empty.
        /// From the object it copies only the text columns and the four business-asset disposal
        /// amounts. It chooses UPDATE or INSERT from the same count as SaveCapitalGainsRecords but
        /// recomputes no totals and does not call IsBlankData, so the row stays even when every
        /// value in it is empty.
        /// </summary>
        public void SaveCapitalGainsRecordsBlank(clsPTaxCapitalGains _objPTaxCapitalGains, int TaxYear, string SQLConnectionString)
        {
            // Same connection and reader handling as the full save; the command is again a local
            // inside the try.
            SqlConnection objSQLConn = null;
            SqlDataReader objSQLRead = null;
			
			try
            {
                // Chosen exactly as in the full save: a count of 0 gives the INSERT, anything
                // higher the UPDATE.
                int RECCOUNT = 0;

                string strQry = "";
                strQry = "Select count(*) as RECCOUNT  From PTaxCapitalGains Where ClientID = " + _objPTaxCapitalGains.ClientID.ToString();
                strQry = strQry + " And PTaxYearID = " + _objPTaxCapitalGains.PTaxYearID.ToString();

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                SqlCommand objSQLComm = new SqlCommand(strQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();
                if (objSQLRead.Read())
                {
                    RECCOUNT = GlobalFunction.SetIntegerValue(objSQLRead["RECCOUNT"].ToString());
                }
                objSQLRead.Close();
                objSQLConn.Close();

                // Same UPDATE text as SaveCapitalGainsRecords. The two copies, and the two INSERT
                // copies, must be edited together when a column is added.
                if (RECCOUNT > 0)
                {
                    strQry = @"UPDATE PTaxCapitalGains set sharesquotedaggconsid=@sharesquotedaggconsid, ";
                    strQry += "sharesunquotedaggconsid=@sharesunquotedaggconsid, agriaggconsid=@agriaggconsid, devaggconsid=@devaggconsid, foreignlifeaggconsid=@foreignlifeaggconsid, ";
                    strQry += "offshorefundshighrtaggconsid=@offshorefundshighrtaggconsid, commercialaggconsid=@commercialaggconsid,residentialaggconsid=@residentialaggconsid, ";
                    strQry += "sharesexchangedaggconsid=@sharesexchangedaggconsid, otherassetsaggconsid=@otherassetsaggconsid, totalconsid=@totalconsid, agriculturalacreage=@agriculturalacreage, ";
                    strQry += "developmentlandacreage=@developmentlandacreage, agricultural=@agricultural,developmentland=@developmentland,foreignlife=@foreignlife, offshorefundshighrt=@offshorefundshighrt, ";
                    strQry += "commercial=@commercial, residential=@residential, sharesexchanged=@sharesexchanged,otherassets=@otherassets, disposalconnectpartiesself=@disposalconnectpartiesself, ";
                    strQry += "disposalconnectpartiesspouse=@disposalconnectpartiesspouse, mktacqself=@mktacqself, mktacqspouse=@mktacqspouse, orgacqself=@orgacqself, orgacqspouse=@orgacqspouse, residentreliefamount=@residentreliefamount, residentreliefspouse=@residentreliefspouse, ";
                    strQry += "retirementrelieffamilyamount=@retirementrelieffamilyamount, retirementrelieffamilyamountspouse=@retirementrelieffamilyamountspouse, retirementreliefotheramount=@retirementreliefotheramount,retirementreliefotheramountspouse=@retirementreliefotheramountspouse, ";
                    strQry += "disposalsitechildself=@disposalsitechildself, disposalsitechildspouse=@disposalsitechildspouse, amountconsiderationself=@amountconsiderationself, amountconsiderationspouse=@amountconsiderationspouse, gainself=@gainself, gainspouse=@gainspouse, previousgainsrolledoverself=@previousgainsrolledoverself, ";
                    strQry += "previousgainsrolledoverspouse=@previousgainsrolledoverspouse, lossself=@lossself, lossspouse=@lossspouse, lossforwardself=@lossforwardself, lossforwardspouse=@lossforwardspouse, exemptionself=@exemptionself, exemptionspouse=@exemptionspouse, chargeablegainself=@chargeablegainself, ";
                    strQry += "chargeablegainspouse=@chargeablegainspouse, foreignlifehighrt=@foreignlifehighrt, foreignlifehighrtspouse=@foreignlifehighrtspouse, losscarriedforwardself=@losscarriedforwardself, losscarriedforwardspouse=@losscarriedforwardspouse, otherspecify=@otherspecify, otherspecifyspouse=@otherspecifyspouse, ";
                    strQry += "chargegainalowrtself=@chargegainalowrtself, chargegainalowrtspouse=@chargegainalowrtspouse, chargegainahighrtself=@chargegainahighrtself, chargegainahighrtspouse=@chargegainahighrtspouse, foreignlifeaself=@foreignlifeaself,foreignlifeaspouse=@foreignlifeaspouse,chargegainblowrtself=@chargegainblowrtself, ";
                    strQry += "chargegainblowrtspouse=@chargegainblowrtspouse, chargegainbhighrtself=@chargegainbhighrtself, chargegainbhighrtspouse=@chargegainbhighrtspouse, foreignlifebself=@foreignlifebself,foreignlifebspouse=@foreignlifebspouse,chargegainblowt22self=@chargegainblowt22self,chargegainblowt22spouse=@chargegainblowt22spouse, ";
                    strQry += "venturefuncapaggconsid=@venturefuncapaggconsid,chargegainamid22rtself=@chargegainamid22rtself,chargegainamid22rtspouse=@chargegainamid22rtspouse,chargegainamidrtself=@chargegainamidrtself,chargegainamidrtspouse=@chargegainamidrtspouse,chargegainbmidrtself=@chargegainbmidrtself,chargegainbmidrtspouse=@chargegainbmidrtspouse, ";
                    strQry += "chargeacpoself=@chargeacpoself,chargeacpospouse=@chargeacpospouse,chargearezoneself=@chargearezoneself,chargearezonespouse=@chargearezonespouse,chargebcpoself=@chargebcpoself,chargebcpospouse=@chargebcpospouse,chargebrezoneself=@chargebrezoneself,chargebrezonespouse=@chargebrezonespouse,chargeacpodatedisposalself=@chargeacpodatedisposalself, ";
                    strQry += "chargeacpodatedisposalspouse=@chargeacpodatedisposalspouse,chargebcpodatedisposalself=@chargebcpodatedisposalself,chargebcpodatedisposalspouse=@chargebcpodatedisposalspouse,chargegainbmediumrtself=@chargegainbmediumrtself,chargegainbmediumrtspouse=@chargegainbmediumrtspouse,eleccgtself=@eleccgtself,eleccgtspouse=@eleccgtspouse, ";
                    strQry += "chargeadisposalbusinessassetself = @chargeadisposalbusinessassetself, chargeadisposalbusinessassetspouse = @chargeadisposalbusinessassetspouse,chargebdisposalbusinessassetself = @chargebdisposalbusinessassetself,chargebdisposalbusinessassetspouse = @chargebdisposalbusinessassetspouse , ";
                    strQry += @" chargeablegainsyear=@chargeablegainsyear , chargeablegainsyearspouse=@chargeablegainsyearspouse , lossesinyear=@lossesinyear , lossesinyearspouse=@lossesinyearspouse ";
                    strQry += @" , gainrelievedunders604a=@gainrelievedunders604a , gainrelievedunders604aspouse=@gainrelievedunders604aspouse , yearOfClaimSelf=@yearOfClaimSelf , yearOfClaimSpouse=@yearOfClaimSpouse , considerationPaidWhenAcquiredSelf=@considerationPaidWhenAcquiredSelf , considerationPaidWhenAcquiredSpouse=@considerationPaidWhenAcquiredSpouse , considerationOnSaleSelf=@considerationOnSaleSelf , ";
                    strQry += @" considerationOnSaleSpouse=@considerationOnSaleSpouse , considerationOtherQualifyingLandSelf=@considerationOtherQualifyingLandSelf , considerationOtherQualifyingLandSpouse=@considerationOtherQualifyingLandSpouse , caseOfExchangeOfQualifyingLandMarketValueSelf=@caseOfExchangeOfQualifyingLandMarketValueSelf , caseOfExchangeOfQualifyingLandMarketValueSpouse=@caseOfExchangeOfQualifyingLandMarketValueSpouse , ";
                    strQry += @" caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf=@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf , caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse=@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse , incidentalCostsAcquisitionQualifyingLandSelf=@incidentalCostsAcquisitionQualifyingLandSelf , ";
                    strQry += @" incidentalCostsAcquisitionQualifyingLandSpouse=@incidentalCostsAcquisitionQualifyingLandSpouse , incidentalCostsSaleQualifyingLandSelf=@incidentalCostsSaleQualifyingLandSelf , incidentalCostsSaleQualifyingLandSpouse=@incidentalCostsSaleQualifyingLandSpouse , incidentalCostsExchangeQualifyingLandSelf=@incidentalCostsExchangeQualifyingLandSelf , incidentalCostsExchangeQualifyingLandSpouse=@incidentalCostsExchangeQualifyingLandSpouse , ";
                    strQry += @" incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf=@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf , incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse=@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse , incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf=@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf , ";
                    strQry += @" incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse=@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse , chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf=@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf , chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse=@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse , ";
                    strQry += @" gainRelievedUnderS604bSelf=@gainRelievedUnderS604bSelf , gainRelievedUnders604bSpouse=@gainRelievedUnders604bSpouse , chargeableGainNetOfS604bReliefSelf=@chargeableGainNetOfS604bReliefSelf, chargeableGainNetOfS604bReliefSpouse=@chargeableGainNetOfS604bReliefSpouse,transactionOccuredWithin24mPeriodSelf=@transactionOccuredWithin24mPeriodSelf,transactionOccuredWithin24mPeriodSpouse=@transactionOccuredWithin24mPeriodSpouse, ";
                    strQry += @" farmRestructuringCertificateIssuedSelf=@farmRestructuringCertificateIssuedSelf, farmRestructuringCertificateIssuedSpouse=@farmRestructuringCertificateIssuedSpouse, farmRestructuringCertificateReferenceNumberSelf=@farmRestructuringCertificateReferenceNumberSelf, farmRestructuringCertificateReferenceNumberSpouse=@farmRestructuringCertificateReferenceNumberSpouse , chargegainaentrepreviousself=@chargegainaentrepreviousself , chargegainaentrepreviousspouse=@chargegainaentrepreviousspouse , ";
                    strQry += @" curlossprioryearcarriedfwself=@curlossprioryearcarriedfwself , curlossprioryearcarriedfwspouse=@curlossprioryearcarriedfwspouse , unusedlossprioryearcarriedfwself=@unusedlossprioryearcarriedfwself , unusedlossprioryearcarriedfwspouse=@unusedlossprioryearcarriedfwspouse ";
                    strQry += @", retirementrelieffamilydate = @retirementrelieffamilydate";
                    strQry += @", retirementrelieffamilydatespouse = @retirementrelieffamilydatespouse";
                    strQry += @", retirementreliefotheramountdate = @retirementreliefotheramountdate";
                    strQry += @", retirementreliefotheramountdatespouse = @retirementreliefotheramountdatespouse";
                    strQry += @", defcgamount = @defcgamount";
                    strQry += @", defcgamountspouse = @defcgamountspouse";
                    strQry += @", defcgdate = @defcgdate";
                    strQry += @", defcgdatespouse = @defcgdatespouse";
                    strQry += @", defcgdesc = @defcgdesc";
                    strQry += @", defcgdescspouse = @defcgdescspouse ";
                    strQry += @", s5994adiself = @s5994adiself";
                    strQry += @", s5994adispouse = @s5994adispouse";
                    strQry += @", s5994adiamountself = @s5994adiamountself";
                    strQry += @", s5994adiamountspouse = @s5994adiamountspouse ";
                    strQry += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The INSERT repeats the full save's column and VALUES lists in the same
                    // order, including the trailing SELECT.
                    strQry = @"INSERT INTO PTaxCapitalGains (ClientID, PTaxYearID, sharesquotedaggconsid,sharesunquotedaggconsid,agriaggconsid,";
                    strQry += @"devaggconsid,foreignlifeaggconsid,offshorefundshighrtaggconsid,commercialaggconsid,residentialaggconsid,";
                    strQry += @"sharesexchangedaggconsid,otherassetsaggconsid,totalconsid,agriculturalacreage,developmentlandacreage,agricultural,";
                    strQry += "developmentland,foreignlife,offshorefundshighrt,commercial,residential,sharesexchanged,otherassets,disposalconnectpartiesself,";
                    strQry += @"disposalconnectpartiesspouse,mktacqself,mktacqspouse,orgacqself,orgacqspouse,residentreliefamount,residentreliefspouse,";
                    strQry += @"retirementrelieffamilyamount,retirementrelieffamilyamountspouse,retirementreliefotheramount,retirementreliefotheramountspouse,";
                    strQry += @"disposalsitechildself,disposalsitechildspouse,amountconsiderationself,amountconsiderationspouse,gainself,gainspouse,previousgainsrolledoverself,";
                    strQry += @"previousgainsrolledoverspouse,lossself,lossspouse,lossforwardself,lossforwardspouse,exemptionself,exemptionspouse,chargeablegainself,";
                    strQry += @"chargeablegainspouse,foreignlifehighrt,foreignlifehighrtspouse,losscarriedforwardself,losscarriedforwardspouse,otherspecify,otherspecifyspouse,";
                    strQry += @"chargegainalowrtself,chargegainalowrtspouse,chargegainahighrtself,chargegainahighrtspouse,foreignlifeaself,foreignlifeaspouse,chargegainblowrtself,";
                    strQry += @"chargegainblowrtspouse,chargegainbhighrtself,chargegainbhighrtspouse,foreignlifebself,foreignlifebspouse,chargegainblowt22self,chargegainblowt22spouse,venturefuncapaggconsid,chargegainamid22rtself,chargegainamid22rtspouse,chargegainamidrtself,chargegainamidrtspouse,chargegainbmidrtself,chargegainbmidrtspouse, ";
                    strQry += @"chargeacpoself,chargeacpospouse,chargearezoneself,chargearezonespouse,chargebcpoself,chargebcpospouse,chargebrezoneself,chargebrezonespouse,chargeacpodatedisposalself,chargeacpodatedisposalspouse,chargebcpodatedisposalself,chargebcpodatedisposalspouse,chargegainbmediumrtself,chargegainbmediumrtspouse,eleccgtself,eleccgtspouse,chargeadisposalbusinessassetself,chargeadisposalbusinessassetspouse,chargebdisposalbusinessassetself,chargebdisposalbusinessassetspouse , ";
                    strQry += @" chargeablegainsyear , chargeablegainsyearspouse , lossesinyear , lossesinyearspouse  , ";
                    strQry += @"  gainrelievedunders604a , gainrelievedunders604aspouse , yearOfClaimSelf , yearOfClaimSpouse , considerationPaidWhenAcquiredSelf , considerationPaidWhenAcquiredSpouse , considerationOnSaleSelf , ";
                    strQry += @" considerationOnSaleSpouse , considerationOtherQualifyingLandSelf , considerationOtherQualifyingLandSpouse , caseOfExchangeOfQualifyingLandMarketValueSelf , caseOfExchangeOfQualifyingLandMarketValueSpouse , ";
                    strQry += @" caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf , caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse , incidentalCostsAcquisitionQualifyingLandSelf , ";
                    strQry += @" incidentalCostsAcquisitionQualifyingLandSpouse , incidentalCostsSaleQualifyingLandSelf , incidentalCostsSaleQualifyingLandSpouse , incidentalCostsExchangeQualifyingLandSelf , incidentalCostsExchangeQualifyingLandSpouse , ";
                    strQry += @"  incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf, incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse, incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf, incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse ,";
                    strQry += @"  chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf, chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse, gainRelievedUnderS604bSelf, gainRelievedUnders604bSpouse , chargeableGainNetOfS604bReliefSelf, chargeableGainNetOfS604bReliefSpouse,";
                    strQry += @" transactionOccuredWithin24mPeriodSelf,transactionOccuredWithin24mPeriodSpouse,farmRestructuringCertificateIssuedSelf, farmRestructuringCertificateIssuedSpouse, farmRestructuringCertificateReferenceNumberSelf, farmRestructuringCertificateReferenceNumberSpouse , chargegainaentrepreviousself , chargegainaentrepreviousspouse , ";
                    strQry += @" curlossprioryearcarriedfwself , curlossprioryearcarriedfwspouse , unusedlossprioryearcarriedfwself , unusedlossprioryearcarriedfwspouse  ";
                    strQry += @", retirementrelieffamilydate, retirementrelieffamilydatespouse";
                    strQry += @", retirementreliefotheramountdate, retirementreliefotheramountdatespouse";
                    strQry += @", defcgamount, defcgamountspouse";
                    strQry += @", defcgdate, defcgdatespouse";
                    strQry += @", defcgdesc, defcgdescspouse  ";
                    strQry += @", s5994adiself, s5994adispouse";
                    strQry += @", s5994adiamountself, s5994adiamountspouse ) ";
                    strQry += @"VALUES (@ClientID, @PTaxYearID, @sharesquotedaggconsid,@sharesunquotedaggconsid,@agriaggconsid,";
                    strQry += @"@devaggconsid,@foreignlifeaggconsid,@offshorefundshighrtaggconsid,@commercialaggconsid,@residentialaggconsid,";
                    strQry += @"@sharesexchangedaggconsid,@otherassetsaggconsid,@totalconsid,@agriculturalacreage,@developmentlandacreage,@agricultural,";
                    strQry += @"@developmentland,@foreignlife,@offshorefundshighrt,@commercial,@residential,@sharesexchanged,@otherassets,@disposalconnectpartiesself,";
                    strQry += @"@disposalconnectpartiesspouse,@mktacqself,@mktacqspouse,@orgacqself,@orgacqspouse,@residentreliefamount,@residentreliefspouse,";
                    strQry += @"@retirementrelieffamilyamount,@retirementrelieffamilyamountspouse,@retirementreliefotheramount,@retirementreliefotheramountspouse,";
                    strQry += @"@disposalsitechildself,@disposalsitechildspouse,@amountconsiderationself,@amountconsiderationspouse,@gainself,@gainspouse,@previousgainsrolledoverself,";
                    strQry += @"@previousgainsrolledoverspouse,@lossself,@lossspouse,@lossforwardself,@lossforwardspouse,@exemptionself,@exemptionspouse,@chargeablegainself,";
                    strQry += @"@chargeablegainspouse,@foreignlifehighrt,@foreignlifehighrtspouse,@losscarriedforwardself,@losscarriedforwardspouse,@otherspecify,@otherspecifyspouse,";
                    strQry += @"@chargegainalowrtself,@chargegainalowrtspouse,@chargegainahighrtself,@chargegainahighrtspouse,@foreignlifeaself,@foreignlifeaspouse,@chargegainblowrtself,";
                    strQry += @"@chargegainblowrtspouse,@chargegainbhighrtself,@chargegainbhighrtspouse,@foreignlifebself,@foreignlifebspouse,@chargegainblowt22self,@chargegainblowt22spouse,@venturefuncapaggconsid,@chargegainamid22rtself,@chargegainamid22rtspouse,@chargegainamidrtself,@chargegainamidrtspouse,@chargegainbmidrtself,@chargegainbmidrtspouse, ";
                    strQry += @"@chargeacpoself,@chargeacpospouse,@chargearezoneself,@chargearezonespouse,@chargebcpoself,@chargebcpospouse,@chargebrezoneself,@chargebrezonespouse,@chargeacpodatedisposalself,@chargeacpodatedisposalspouse,@chargebcpodatedisposalself,@chargebcpodatedisposalspouse,@chargegainbmediumrtself,@chargegainbmediumrtspouse,@eleccgtself,@eleccgtspouse, @chargeadisposalbusinessassetself,@chargeadisposalbusinessassetspouse,@chargebdisposalbusinessassetself,@chargebdisposalbusinessassetspouse , ";
                    strQry += @" @chargeablegainsyear , @chargeablegainsyearspouse , @lossesinyear , @lossesinyearspouse , ";
                    strQry += @"  @gainrelievedunders604a , @gainrelievedunders604aspouse , @yearOfClaimSelf , @yearOfClaimSpouse , @considerationPaidWhenAcquiredSelf , @considerationPaidWhenAcquiredSpouse , @considerationOnSaleSelf , ";
                    strQry += @" @considerationOnSaleSpouse , @considerationOtherQualifyingLandSelf , @considerationOtherQualifyingLandSpouse , @caseOfExchangeOfQualifyingLandMarketValueSelf , @caseOfExchangeOfQualifyingLandMarketValueSpouse , ";
                    strQry += @" @caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf , @caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse , @incidentalCostsAcquisitionQualifyingLandSelf , ";
                    strQry += @" @incidentalCostsAcquisitionQualifyingLandSpouse , @incidentalCostsSaleQualifyingLandSelf , @incidentalCostsSaleQualifyingLandSpouse , @incidentalCostsExchangeQualifyingLandSelf , @incidentalCostsExchangeQualifyingLandSpouse ,";
                    strQry += @"  @incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf, @incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse, @incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf, @incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse ,";
                    strQry += @"  @chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf, @chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse, @gainRelievedUnderS604bSelf, @gainRelievedUnders604bSpouse , @chargeableGainNetOfS604bReliefSelf, @chargeableGainNetOfS604bReliefSpouse,";
                    strQry += @" @transactionOccuredWithin24mPeriodSelf,@transactionOccuredWithin24mPeriodSpouse,@farmRestructuringCertificateIssuedSelf, @farmRestructuringCertificateIssuedSpouse, @farmRestructuringCertificateReferenceNumberSelf, @farmRestructuringCertificateReferenceNumberSpouse , @chargegainaentrepreviousself , @chargegainaentrepreviousspouse, ";
                    strQry += @" @curlossprioryearcarriedfwself , @curlossprioryearcarriedfwspouse , @unusedlossprioryearcarriedfwself , @unusedlossprioryearcarriedfwspouse ";
                    strQry += @", @retirementrelieffamilydate, @retirementrelieffamilydatespouse";
                    strQry += @", @retirementreliefotheramountdate, @retirementreliefotheramountdatespouse";
                    strQry += @", @defcgamount, @defcgamountspouse";
                    strQry += @", @defcgdate, @defcgdatespouse";
                    strQry += @", @defcgdesc, @defcgdescspouse  ";
                    strQry += @", @s5994adiself, @s5994adispouse";
                    strQry += @", @s5994adiamountself, @s5994adiamountspouse ) SELECT @@IDENTITY AS ID ";
                }


                // Reopens the connection closed after the count and reuses the command with the
                // write text.
                objSQLConn.Open();
                objSQLComm.CommandText = strQry;


                // The keys come from the object, so the blank row goes to the same client and
                // tax-year id the caller holds.
                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", _objPTaxCapitalGains.ClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", _objPTaxCapitalGains.PTaxYearID);
                // Consideration aggregates, acreages and per-class amounts are all sent as a
                // literal 0, whatever the object holds.
                CommonFunc.AddDblParameter(objSQLComm, "@sharesquotedaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@sharesunquotedaggconsid", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@agriaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@devaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifeaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@offshorefundshighrtaggconsid", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@commercialaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@residentialaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@sharesexchangedaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@otherassetsaggconsid", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@totalconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@agriculturalacreage", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@developmentlandacreage", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@agricultural", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@developmentland", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlife", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@offshorefundshighrt", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@commercial", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@residential", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@sharesexchanged", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@otherassets", 0);

                // These text columns keep the caller's values instead of being emptied.
                CommonFunc.AddCharParameter(objSQLComm, "@disposalconnectpartiesself", _objPTaxCapitalGains.disposalconnectpartiesself);
                CommonFunc.AddCharParameter(objSQLComm, "@disposalconnectpartiesspouse", _objPTaxCapitalGains.disposalconnectpartiesspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@mktacqself", _objPTaxCapitalGains.mktacqself);
                CommonFunc.AddCharParameter(objSQLComm, "@mktacqspouse", _objPTaxCapitalGains.mktacqspouse);
                CommonFunc.AddCharParameter(objSQLComm, "@orgacqself", _objPTaxCapitalGains.orgacqself);
                CommonFunc.AddCharParameter(objSQLComm, "@orgacqspouse", _objPTaxCapitalGains.orgacqspouse);

                // Relief, gain, loss, exemption and chargeable-gain amounts for both people are 0
                // in the blank row. chargeablegainself is 0 here even though the business-asset
                // amounts kept below are terms of its sum in the full save.
                CommonFunc.AddDblParameter(objSQLComm, "@residentreliefamount", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@residentreliefspouse", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@retirementrelieffamilyamount", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@retirementrelieffamilyamountspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@retirementreliefotheramount", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@retirementreliefotheramountspouse", 0);


                CommonFunc.AddDblParameter(objSQLComm, "@disposalsitechildself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@disposalsitechildspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@amountconsiderationself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@amountconsiderationspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@gainself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@gainspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@previousgainsrolledoverself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@previousgainsrolledoverspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@lossself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@lossspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@lossforwardself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@lossforwardspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@exemptionself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@exemptionspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifehighrt", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifehighrtspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@losscarriedforwardself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@losscarriedforwardspouse", 0);
                // Free text kept from the object, like the other text columns.
                CommonFunc.AddCharParameter(objSQLComm, "@otherspecify", _objPTaxCapitalGains.otherspecify);
                CommonFunc.AddCharParameter(objSQLComm, "@otherspecifyspouse", _objPTaxCapitalGains.otherspecifyspouse);

                // Every band field, including the foreignlife and t22 fields, is written as 0.
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainalowrtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainalowrtspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainahighrtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainahighrtspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifeaself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifeaspouse", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowrtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowrtspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbhighrtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbhighrtspouse", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifebself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@foreignlifebspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowt22self", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainblowt22spouse", 0);


                // The venture-fund aggregate, the mid22 and mid band fields, and the cpo and
                // rezone amounts that follow are all 0.
                CommonFunc.AddDblParameter(objSQLComm, "@venturefuncapaggconsid", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamid22rtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamid22rtspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamidrtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainamidrtspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbmidrtself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainbmidrtspouse", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@chargeacpoself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeacpospouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargearezoneself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargearezonespouse", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@chargebcpoself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebcpospouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebrezoneself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebrezonespouse", 0);

                // The disposal dates take whatever GlobalFunction.SetDateTimeValue returns for
                // null, not the object's dates. Every date parameter in this method uses that same
                // call.
                CommonFunc.AddDateParameter(objSQLComm, "@chargeacpodatedisposalself", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(objSQLComm, "@chargeacpodatedisposalspouse", GlobalFunction.SetDateTimeValue(null));

                CommonFunc.AddDateParameter(objSQLComm, "@chargebcpodatedisposalself", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(objSQLComm, "@chargebcpodatedisposalspouse", GlobalFunction.SetDateTimeValue(null));

                // Kept from the object, as in the full save.
                CommonFunc.AddCharParameter(objSQLComm, "@eleccgtself", _objPTaxCapitalGains.eleccgtself);
                CommonFunc.AddCharParameter(objSQLComm, "@eleccgtspouse", _objPTaxCapitalGains.eleccgtspouse);

                // The business-asset disposal amounts are the only doubles taken from the object
                // in this method; every other double parameter is 0.
                CommonFunc.AddDblParameter(objSQLComm, "@chargeadisposalbusinessassetself", _objPTaxCapitalGains.chargeadisposalbusinessassetself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeadisposalbusinessassetspouse", _objPTaxCapitalGains.chargeadisposalbusinessassetspouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebdisposalbusinessassetself", _objPTaxCapitalGains.chargebdisposalbusinessassetself);
                CommonFunc.AddDblParameter(objSQLComm, "@chargebdisposalbusinessassetspouse", _objPTaxCapitalGains.chargebdisposalbusinessassetspouse);


                // Year totals of gains and losses are written as 0.
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainsyear", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeablegainsyearspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@lossesinyear", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@lossesinyearspouse", 0);

                CommonFunc.AddDblParameter(objSQLComm, "@gainrelievedunders604a", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@gainrelievedunders604aspouse", 0);
                // The yearOfClaim values are written as integer 0.
                CommonFunc.AddIntParameter(objSQLComm, "@yearOfClaimSelf", 0);
                CommonFunc.AddIntParameter(objSQLComm, "@yearOfClaimSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationPaidWhenAcquiredSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationPaidWhenAcquiredSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOnSaleSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOnSaleSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOtherQualifyingLandSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@considerationOtherQualifyingLandSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionQualifyingLandSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionQualifyingLandSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsSaleQualifyingLandSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsSaleQualifyingLandSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@gainRelievedUnderS604bSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@gainRelievedUnders604bSpouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainNetOfS604bReliefSelf", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargeableGainNetOfS604bReliefSpouse", 0);
                // The text for the 24-month check and the certificate fields is kept from the
                // object, like the other text columns above.
                CommonFunc.AddCharParameter(objSQLComm, "@transactionOccuredWithin24mPeriodSelf", _objPTaxCapitalGains.transactionOccuredWithin24mPeriodSelf);
                CommonFunc.AddCharParameter(objSQLComm, "@transactionOccuredWithin24mPeriodSpouse", _objPTaxCapitalGains.transactionOccuredWithin24mPeriodSpouse);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateIssuedSelf", _objPTaxCapitalGains.farmRestructuringCertificateIssuedSelf);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateIssuedSpouse", _objPTaxCapitalGains.farmRestructuringCertificateIssuedSpouse);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateReferenceNumberSelf", _objPTaxCapitalGains.farmRestructuringCertificateReferenceNumberSelf);
                CommonFunc.AddCharParameter(objSQLComm, "@farmRestructuringCertificateReferenceNumberSpouse", _objPTaxCapitalGains.farmRestructuringCertificateReferenceNumberSpouse);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainaentrepreviousself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@chargegainaentrepreviousspouse", 0);
                // Prior-year carried-forward losses are 0 in the blank row.
                CommonFunc.AddDblParameter(objSQLComm, "@curlossprioryearcarriedfwself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@curlossprioryearcarriedfwspouse", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@unusedlossprioryearcarriedfwself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@unusedlossprioryearcarriedfwspouse", 0);

                // Retirement relief and defcg dates take the same null-derived value as the
                // disposal dates.
                CommonFunc.AddDateParameter(objSQLComm, "@retirementrelieffamilydate", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(objSQLComm, "@retirementrelieffamilydatespouse", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(objSQLComm, "@retirementreliefotheramountdate", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(objSQLComm, "@retirementreliefotheramountdatespouse", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDblParameter(objSQLComm, "@defcgamount", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@defcgamountspouse", 0);
                CommonFunc.AddDateParameter(objSQLComm, "@defcgdate", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(objSQLComm, "@defcgdatespouse", GlobalFunction.SetDateTimeValue(null));
                // These four texts are written as empty strings rather than the object's values,
                // unlike every other text column in this method.
                CommonFunc.AddCharParameter(objSQLComm, "@defcgdesc", "");
                CommonFunc.AddCharParameter(objSQLComm, "@defcgdescspouse", "");
                CommonFunc.AddCharParameter(objSQLComm, "@s5994adiself", "");
                CommonFunc.AddCharParameter(objSQLComm, "@s5994adispouse", "");
                CommonFunc.AddDblParameter(objSQLComm, "@s5994adiamountself", 0);
                CommonFunc.AddDblParameter(objSQLComm, "@s5994adiamountspouse", 0);

                objSQLComm.ExecuteNonQuery();
                objSQLConn.Close();
                objSQLComm.Dispose();

                // Sets the refresh status only when the write succeeded, as in the full save.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxCapitalGains.ClientID, _objPTaxCapitalGains.PTaxYearID, "Yes", SQLConnectionString);
            }


            catch (Exception ex)
            {

                // Exceptions are reduced to a local message and the method returns normally.
                string mss = ex.Message;

            }
        }

        #endregion

        /// <summary>
        /// Deletes the row for intClientID and intPTaxYearID when none of its columns other than
        /// ClientID, PTaxYearID and ID holds a value that counts as data. A value counts as empty
        /// when, after trimming spaces and then trailing zeros and trailing dots, it is the empty
        /// string or 0, or reads NO in any letter case. When no row matches, nothing counts as data
        /// either, so the delete still runs and removes nothing.
        /// </summary>
        public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;
            SqlDataReader objSQLRead = null;


            try
            {
                // chargeable-data flag: chkNotBlankData becomes true at the first column holding
                // data and stays false otherwise.
                int i = 0;
                string strdata = "";
                bool chkNotBlankData = false;

                // Reads all columns so the loop can walk them by position without knowing their
                // names.
                string strQry = @"Select * From PTaxCapitalGains Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString();
                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();
                objSQLComm = new SqlCommand(strQry, objSQLConn);
                objSQLRead = objSQLComm.ExecuteReader();


                // Only the first matching row is examined.
                if (objSQLRead.Read())
                {

                    // The columns are checked in the reader's order, and the loop stops at the
                    // first non-blank one.
                    for (i = 0; i < objSQLRead.FieldCount; i++)
                    {

                        // Skips the two keys and any column named ID. The name comparison is exact
                        // and case-sensitive, so a column named in a different case would be
                        // treated as data.
                        if (objSQLRead.GetName(i).ToString() != "ClientID" && objSQLRead.GetName(i).ToString() != "PTaxYearID" && objSQLRead.GetName(i).ToString() != "ID")
                        {

                            // DBNull becomes the empty string here, so NULL columns count as
                            // empty.
                            strdata = objSQLRead[i].ToString().Trim();
                            // Worked cases for the two TrimEnd calls: 0.00 becomes 0. and then 0;
                            // 0 becomes the empty string; 150.00 becomes 150. and then 150, which
                            // is data; 2.50 becomes 2.5, also data. Text such as No is untouched
                            // by the trims and is caught by the test below.
                            strdata = strdata.TrimEnd(new char[] { '0' });
                            strdata = strdata.TrimEnd(new char[] { '.' });

                            // Empty means the trimmed text is 0, empty, or NO in any letter case.
                            // Anything else, such as Yes, a name, a non-zero amount or a non-null
                            // date, marks the row as holding data.
                            if (strdata != "0" && strdata.Trim().ToUpper() != "NO" && strdata != "0.00" && strdata != "")
                            {

                                chkNotBlankData = true;
                                // One data column is enough to keep the row, so the scan ends
                                // here.
                                break;

                            }
                        }

                    }
                }

                // Closed before the delete, which opens its own connection.
                objSQLRead.Close();
                objSQLConn.Close();



                // Also true when no row was found, so the delete then runs against nothing.
                if (!chkNotBlankData)
                {
                    // Passes the same ids and connection string. DeleteCapitalGainsRecords catches
                    // its own errors, so a failed delete leaves the row in place and this method
                    // returns normally.
                    DeleteCapitalGainsRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {

            }
            finally
            {
                // Closes again after the explicit closes above; as elsewhere, the repeat has no
                // effect.
                if (objSQLRead != null)
                    objSQLRead.Close();
                if (objSQLConn != null)
                    objSQLConn.Close();
                if (objSQLComm != null)
                    objSQLComm.Dispose();
            }
        }

        /// <summary>
        /// Removes every row for the client and tax-year id pair with a parameterized DELETE. A
        /// pair with no row is not an error; the statement just affects nothing.
        /// </summary>
        public void DeleteCapitalGainsRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {

            // Null so the finally can skip objects that were never created.
            SqlConnection objSQLConn = null;
            SqlCommand objSQLComm = null;


            try
            {

                // Unlike the SELECTs in this file, the keys are bound as parameters rather than
                // appended to the query text.
                string strQry = @"Delete From PTaxCapitalGains Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                objSQLConn = new SqlConnection(SQLConnectionString);
                objSQLConn.Open();

                objSQLComm = new SqlCommand(strQry, objSQLConn);
                CommonFunc.AddIntParameter(objSQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSQLComm, "@PTaxYearID", intPTaxYearID);
                // Deletes all matching rows, so any duplicates for the pair go together.
                objSQLComm.ExecuteNonQuery();
                objSQLConn.Close();
                objSQLComm.Dispose();

            }
            catch
            {

            }
            finally
            {
                // Cleanup on every path; a failure in Open leaves only the connection to close.
                if (objSQLConn != null)
                    objSQLConn.Close();
                if (objSQLComm != null)
                    objSQLComm.Dispose();
            }
        }
    }
}
