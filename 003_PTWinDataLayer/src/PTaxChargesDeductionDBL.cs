/*
 * Reads, writes and deletes the PTaxChargesDeduction row for one ClientID and PTaxYearID, and
 * copies every column between that row and a clsPTaxChargesDeduction object. The two fetch methods
 * run the same select and the same column-to-property mapping. They differ only in when
 * InitDatabaseField is applied. The save method counts matching rows to choose an UPDATE or an
 * INSERT, copies six pension figures into PTaxPayeBikPensions for tax years after 2011, and then
 * calls ChangePTAXCalculationRefreshStatus. After that it calls IsBlankData, which sends the row
 * to DeleteChargesDeductionRecords when none of its columns holds a value.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// The class has no fields. Each method builds, opens and closes its own SqlConnection from the
    /// connection string passed to it, so nothing is kept between calls and the methods can be
    /// called in any order.
    /// </summary>
    public class PTaxChargesDeductionDBL
    {
        /// <summary>
        /// Loads the row for one client and tax-year id into a new object and returns it. Defaults
        /// are set before the query, so a missing row gives the defaults, and a caught exception
        /// gives the defaults plus whatever properties were copied before the failure. The returned
        /// object is never null. Only the first row the reader yields is used.
        /// </summary>
        public clsPTaxChargesDeduction FetchChargesDeductionRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These are declared outside the try so the finally block can close whichever of them
            // were created. Any of the three is still null there if an earlier step threw, for
            // example when Open fails.
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader drPTax = null;
            // The object is created before the try, so even the exception path has something to
            // return.
            clsPTaxChargesDeduction objPTaxChargesDeduction = new clsPTaxChargesDeduction();
            // Defaults are applied before any column is read, so every property missing from the
            // copy block below keeps what InitDatabaseField gave it, whether or not a row is
            // found.
            objPTaxChargesDeduction.InitDatabaseField();

            try
            {
                // Both keys are ints converted to text and joined into the query. For ClientID 42
                // and PTaxYearID 7 the text becomes: Select * From PTaxChargesDeduction Where
                // ClientID = 42 And PTaxYearID = 7. Select * is needed because every column is
                // read by name below.
                string strQuery = "Select * From PTaxChargesDeduction Where ClientID = " + intClientID.ToString();
                strQuery = strQuery + " And PTaxYearID = " + intPTaxYearID.ToString();

                // A new connection is made per call and opened straight away, so the command built
                // next can run at once.
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strQuery, conn);
                // The reader is forward-only and holds the connection while it is open. This is
                // why it is closed before the connection on the normal path.
                drPTax = cmd.ExecuteReader();
                // A single Read takes at most one row. If the key pair matched several rows, the
                // others are ignored. When nothing matches, Read returns false and the object
                // keeps the defaults set above.
                if ((drPTax.Read()))
                {
                    // Each column is read by name and turned to text with ToString before
                    // conversion. A NULL column arrives as an empty string, because
                    // DBNull.ToString returns empty, and the GlobalFunction helper decides what
                    // number that becomes. A name absent from the result set makes the indexer
                    // throw IndexOutOfRangeException, which stops the copy at that column. Any
                    // property added here therefore needs a matching table column.
                    objPTaxChargesDeduction.ClientID = GlobalFunction.SetIntegerValue(drPTax["ClientID"].ToString());
                    objPTaxChargesDeduction.PTaxYearID = GlobalFunction.SetIntegerValue(drPTax["PTaxYearID"].ToString());
                    // Most columns come in pairs, one ending in 'spouse' and one ending in 'self'
                    // or with no suffix, and each pair is copied side by side. FetchPrevYearRecord
                    // and the parameter list in SaveChargesDeductionRecords follow the same order,
                    // which keeps the three lists easy to compare when a column is added or
                    // renamed.
                    objPTaxChargesDeduction.rentpayself = GlobalFunction.SetDoubleValue(drPTax["rentpayself"].ToString());
                    objPTaxChargesDeduction.rentpayspouse = GlobalFunction.SetDoubleValue(drPTax["rentpayspouse"].ToString());
                    objPTaxChargesDeduction.payment = GlobalFunction.SetDoubleValue(drPTax["payment"].ToString());
                    objPTaxChargesDeduction.paymentspouse = GlobalFunction.SetDoubleValue(drPTax["paymentspouse"].ToString());
                    objPTaxChargesDeduction.amountself = GlobalFunction.SetDoubleValue(drPTax["amountself"].ToString());
                    objPTaxChargesDeduction.amountspouse = GlobalFunction.SetDoubleValue(drPTax["amountspouse"].ToString());
                    objPTaxChargesDeduction.maintpayself = GlobalFunction.SetDoubleValue(drPTax["maintpayself"].ToString());
                    objPTaxChargesDeduction.maintpayspouse = GlobalFunction.SetDoubleValue(drPTax["maintpayspouse"].ToString());
                    objPTaxChargesDeduction.mainttaxnotdedself = GlobalFunction.SetDoubleValue(drPTax["mainttaxnotdedself"].ToString());
                    objPTaxChargesDeduction.mainttaxnotdedspouse = GlobalFunction.SetDoubleValue(drPTax["mainttaxnotdedspouse"].ToString());
                    objPTaxChargesDeduction.deedincapself = GlobalFunction.SetDoubleValue(drPTax["deedincapself"].ToString());
                    objPTaxChargesDeduction.deedincapspouse = GlobalFunction.SetDoubleValue(drPTax["deedincapspouse"].ToString());
                    objPTaxChargesDeduction.deedelderlyself = GlobalFunction.SetDoubleValue(drPTax["deedelderlyself"].ToString());
                    objPTaxChargesDeduction.deedelderlyspouse = GlobalFunction.SetDoubleValue(drPTax["deedelderlyspouse"].ToString());
                    objPTaxChargesDeduction.annuitypayself = GlobalFunction.SetDoubleValue(drPTax["annuitypayself"].ToString());
                    objPTaxChargesDeduction.annuitypayspouse = GlobalFunction.SetDoubleValue(drPTax["annuitypayspouse"].ToString());
                    // The column and property names match exactly here and in every other line
                    // except the Farm_ and NonFarm_ group further down.
                    objPTaxChargesDeduction.amtprsapaid = GlobalFunction.SetDoubleValue(drPTax["amtprsapaid"].ToString());
                    objPTaxChargesDeduction.amtprsapaidspouse = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidspouse"].ToString());
                    objPTaxChargesDeduction.prsacondedemp = GlobalFunction.SetDoubleValue(drPTax["prsacondedemp"].ToString());
                    objPTaxChargesDeduction.prsacondedempspouse = GlobalFunction.SetDoubleValue(drPTax["prsacondedempspouse"].ToString());
                    objPTaxChargesDeduction.prsaconmadeemp = GlobalFunction.SetDoubleValue(drPTax["prsaconmadeemp"].ToString());
                    objPTaxChargesDeduction.prsaconmadeempspouse = GlobalFunction.SetDoubleValue(drPTax["prsaconmadeempspouse"].ToString());
                    objPTaxChargesDeduction.prsaconprsaprov = GlobalFunction.SetDoubleValue(drPTax["prsaconprsaprov"].ToString());
                    objPTaxChargesDeduction.prsaconprsaprovspouse = GlobalFunction.SetDoubleValue(drPTax["prsaconprsaprovspouse"].ToString());
                    objPTaxChargesDeduction.amtprsapaidnext = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidnext"].ToString());
                    objPTaxChargesDeduction.amtprsapaidnextspouse = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidnextspouse"].ToString());
                    objPTaxChargesDeduction.amtprsapaidprior = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidprior"].ToString());
                    objPTaxChargesDeduction.amtprsapaidpriorspouse = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidpriorspouse"].ToString());
                    objPTaxChargesDeduction.totalprsaclaimed = GlobalFunction.SetDoubleValue(drPTax["totalprsaclaimed"].ToString());
                    objPTaxChargesDeduction.totalprsaclaimedspouse = GlobalFunction.SetDoubleValue(drPTax["totalprsaclaimedspouse"].ToString());
                    objPTaxChargesDeduction.amteupensionpaid = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaid"].ToString());
                    objPTaxChargesDeduction.amteupensionpaidspouse = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaidspouse"].ToString());
                    objPTaxChargesDeduction.amteupensionpaidnext = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaidnext"].ToString());
                    objPTaxChargesDeduction.amteupensionpaidnextspouse = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaidnextspouse"].ToString());
                    objPTaxChargesDeduction.amteupensioncarryforward = GlobalFunction.SetDoubleValue(drPTax["amteupensioncarryforward"].ToString());
                    objPTaxChargesDeduction.amteupensioncarryforwardspouse = GlobalFunction.SetDoubleValue(drPTax["amteupensioncarryforwardspouse"].ToString());
                    objPTaxChargesDeduction.totaleupensionrclaimed = GlobalFunction.SetDoubleValue(drPTax["totaleupensionrclaimed"].ToString());
                    objPTaxChargesDeduction.totaleupensionrclaimedspouse = GlobalFunction.SetDoubleValue(drPTax["totaleupensionrclaimedspouse"].ToString());
                    // Text columns are copied as stored, with no conversion or trimming. A NULL
                    // becomes an empty string, and SaveChargesDeductionRecords writes these
                    // properties back through AddCharParameter.
                    objPTaxChargesDeduction.isSportpersonself = drPTax["isSportpersonself"].ToString();
                    objPTaxChargesDeduction.isSportpersonspouse = drPTax["isSportpersonspouse"].ToString();
                    // Date columns go through SetDateTimeValue. What a NULL date becomes depends
                    // on how that helper treats the empty string it receives.
                    objPTaxChargesDeduction.retreliefdateself = GlobalFunction.SetDateTimeValue(drPTax["retreliefdateself"].ToString());
                    objPTaxChargesDeduction.retreliefdatespouse = GlobalFunction.SetDateTimeValue(drPTax["retreliefdatespouse"].ToString());
                    objPTaxChargesDeduction.retreliefamountself = GlobalFunction.SetDoubleValue(drPTax["retreliefamountself"].ToString());
                    objPTaxChargesDeduction.retreliefamountspouse = GlobalFunction.SetDoubleValue(drPTax["retreliefamountspouse"].ToString());
                    // Stored as raw text, like the other string properties. The value is whatever
                    // text the column holds, not a bool.
                    objPTaxChargesDeduction.firsthomeloan = drPTax["firsthomeloan"].ToString();
                    objPTaxChargesDeduction.firsthomeloanspouse = drPTax["firsthomeloanspouse"].ToString();
                    // loandate and loandatespouse are one date pair. loandateself and
                    // loandatespouse1 further down are a separate pair in separate columns.
                    objPTaxChargesDeduction.loandate = GlobalFunction.SetDateTimeValue(drPTax["loandate"].ToString());
                    objPTaxChargesDeduction.loandatespouse = GlobalFunction.SetDateTimeValue(drPTax["loandatespouse"].ToString());
                    objPTaxChargesDeduction.homeloanintself = GlobalFunction.SetDoubleValue(drPTax["homeloanintself"].ToString());
                    objPTaxChargesDeduction.homeloanintspouse = GlobalFunction.SetDoubleValue(drPTax["homeloanintspouse"].ToString());
                    objPTaxChargesDeduction.intpaidself = GlobalFunction.SetDoubleValue(drPTax["intpaidself"].ToString());
                    objPTaxChargesDeduction.intpaidspouse = GlobalFunction.SetDoubleValue(drPTax["intpaidspouse"].ToString());
                    objPTaxChargesDeduction.significantbuildingself = GlobalFunction.SetDoubleValue(drPTax["significantbuildingself"].ToString());
                    objPTaxChargesDeduction.significantbuildingspouse = GlobalFunction.SetDoubleValue(drPTax["significantbuildingspouse"].ToString());
                    objPTaxChargesDeduction.racnonpenself = drPTax["racnonpenself"].ToString();
                    objPTaxChargesDeduction.racnonpenspouse = drPTax["racnonpenspouse"].ToString();
                    objPTaxChargesDeduction.retmtamtself = GlobalFunction.SetDoubleValue(drPTax["retmtamtself"].ToString());
                    objPTaxChargesDeduction.retmtamtspouse = GlobalFunction.SetDoubleValue(drPTax["retmtamtspouse"].ToString());
                    // retmtamtselfN and retmtamtspouseN are their own columns, distinct from
                    // retmtamtself and retmtamtspouse just above. Each maps to the property with
                    // exactly the same name.
                    objPTaxChargesDeduction.retmtamtselfN = GlobalFunction.SetDoubleValue(drPTax["retmtamtselfN"].ToString());
                    objPTaxChargesDeduction.retmtamtspouseN = GlobalFunction.SetDoubleValue(drPTax["retmtamtspouseN"].ToString());
                    objPTaxChargesDeduction.selfempincome = GlobalFunction.SetDoubleValue(drPTax["selfempincome"].ToString());
                    objPTaxChargesDeduction.spouseempincome = GlobalFunction.SetDoubleValue(drPTax["spouseempincome"].ToString());
                    objPTaxChargesDeduction.balcharges = GlobalFunction.SetDoubleValue(drPTax["balcharges"].ToString());
                    objPTaxChargesDeduction.balchargesspouse = GlobalFunction.SetDoubleValue(drPTax["balchargesspouse"].ToString());
                    objPTaxChargesDeduction.payeincome = GlobalFunction.SetDoubleValue(drPTax["payeincome"].ToString());
                    objPTaxChargesDeduction.payeincomespouse = GlobalFunction.SetDoubleValue(drPTax["payeincomespouse"].ToString());
                    objPTaxChargesDeduction.otherincome = GlobalFunction.SetDoubleValue(drPTax["otherincome"].ToString());
                    objPTaxChargesDeduction.otherincomespouse = GlobalFunction.SetDoubleValue(drPTax["otherincomespouse"].ToString());
                    objPTaxChargesDeduction.relevantearning = GlobalFunction.SetDoubleValue(drPTax["relevantearning"].ToString());
                    objPTaxChargesDeduction.relevantearningspouse = GlobalFunction.SetDoubleValue(drPTax["relevantearningspouse"].ToString());
                    objPTaxChargesDeduction.tradecharges = GlobalFunction.SetDoubleValue(drPTax["tradecharges"].ToString());
                    objPTaxChargesDeduction.tradechargesspouse = GlobalFunction.SetDoubleValue(drPTax["tradechargesspouse"].ToString());
                    objPTaxChargesDeduction.deedcovenants = GlobalFunction.SetDoubleValue(drPTax["deedcovenants"].ToString());
                    objPTaxChargesDeduction.deedcovenantsspouse = GlobalFunction.SetDoubleValue(drPTax["deedcovenantsspouse"].ToString());
                    objPTaxChargesDeduction.maintenancepay = GlobalFunction.SetDoubleValue(drPTax["maintenancepay"].ToString());
                    objPTaxChargesDeduction.maintenancepayspouse = GlobalFunction.SetDoubleValue(drPTax["maintenancepayspouse"].ToString());
                    objPTaxChargesDeduction.otherdeductions = GlobalFunction.SetDoubleValue(drPTax["otherdeductions"].ToString());
                    objPTaxChargesDeduction.otherdeductionsspouse = GlobalFunction.SetDoubleValue(drPTax["otherdeductionsspouse"].ToString());
                    objPTaxChargesDeduction.losses = GlobalFunction.SetDoubleValue(drPTax["losses"].ToString());
                    objPTaxChargesDeduction.lossesspouse = GlobalFunction.SetDoubleValue(drPTax["lossesspouse"].ToString());
                    objPTaxChargesDeduction.incomeexcess = GlobalFunction.SetDoubleValue(drPTax["incomeexcess"].ToString());
                    objPTaxChargesDeduction.incomeexcessspouse = GlobalFunction.SetDoubleValue(drPTax["incomeexcessspouse"].ToString());
                    objPTaxChargesDeduction.netearnings = GlobalFunction.SetDoubleValue(drPTax["netearnings"].ToString());
                    objPTaxChargesDeduction.netearningsspouse = GlobalFunction.SetDoubleValue(drPTax["netearningsspouse"].ToString());
                    objPTaxChargesDeduction.netrelearningsdue = GlobalFunction.SetDoubleValue(drPTax["netrelearningsdue"].ToString());
                    objPTaxChargesDeduction.netrelearningsduespouse = GlobalFunction.SetDoubleValue(drPTax["netrelearningsduespouse"].ToString());
                    objPTaxChargesDeduction.percentmaxrelief = GlobalFunction.SetDoubleValue(drPTax["percentmaxrelief"].ToString());
                    objPTaxChargesDeduction.percentmaxreliefspouse = GlobalFunction.SetDoubleValue(drPTax["percentmaxreliefspouse"].ToString());
                    objPTaxChargesDeduction.maxrelief = GlobalFunction.SetDoubleValue(drPTax["maxrelief"].ToString());
                    objPTaxChargesDeduction.maxreliefspouse = GlobalFunction.SetDoubleValue(drPTax["maxreliefspouse"].ToString());
                    // specified and specifiedspouse are text columns. They keep whatever string is
                    // stored, including an empty string for NULL.
                    objPTaxChargesDeduction.specified = drPTax["specified"].ToString();
                    objPTaxChargesDeduction.specifiedspouse = drPTax["specifiedspouse"].ToString();
                    objPTaxChargesDeduction.amtracpaidcurrentyr = GlobalFunction.SetDoubleValue(drPTax["amtracpaidcurrentyr"].ToString());
                    objPTaxChargesDeduction.amtracpaidcurrentyrspouse = GlobalFunction.SetDoubleValue(drPTax["amtracpaidcurrentyrspouse"].ToString());
                    objPTaxChargesDeduction.amtracpaidnextyr = GlobalFunction.SetDoubleValue(drPTax["amtracpaidnextyr"].ToString());
                    objPTaxChargesDeduction.amtracpaidnextyrspouse = GlobalFunction.SetDoubleValue(drPTax["amtracpaidnextyrspouse"].ToString());
                    objPTaxChargesDeduction.amtracpaidprior = GlobalFunction.SetDoubleValue(drPTax["amtracpaidprior"].ToString());
                    objPTaxChargesDeduction.amtracpaidpriorspouse = GlobalFunction.SetDoubleValue(drPTax["amtracpaidpriorspouse"].ToString());
                    // These text values go back through AddCharParameter on save, so they
                    // round-trip unchanged.
                    objPTaxChargesDeduction.onceoffpaymentself = drPTax["onceoffpaymentself"].ToString();
                    objPTaxChargesDeduction.onceoffpaymentspouse = drPTax["onceoffpaymentspouse"].ToString();
                    objPTaxChargesDeduction.totalracclaimed = GlobalFunction.SetDoubleValue(drPTax["totalracclaimed"].ToString());
                    objPTaxChargesDeduction.totalracclaimedspouse = GlobalFunction.SetDoubleValue(drPTax["totalracclaimedspouse"].ToString());
                    objPTaxChargesDeduction.totalracallowable = GlobalFunction.SetDoubleValue(drPTax["totalracallowable"].ToString());
                    objPTaxChargesDeduction.totalracallowablespouse = GlobalFunction.SetDoubleValue(drPTax["totalracallowablespouse"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidpd1self = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidpd1self"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidpd1spouse = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidpd1spouse"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidself = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidself"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidspouse"].ToString());
                    objPTaxChargesDeduction.receivedtrsforotherloanself = GlobalFunction.SetDoubleValue(drPTax["receivedtrsforotherloanself"].ToString());
                    objPTaxChargesDeduction.receivedtrsforotherloanspouse = GlobalFunction.SetDoubleValue(drPTax["receivedtrsforotherloanspouse"].ToString());
                    objPTaxChargesDeduction.LIPintpaidself = GlobalFunction.SetDoubleValue(drPTax["LIPintpaidself"].ToString());
                    objPTaxChargesDeduction.LIPintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["LIPintpaidspouse"].ToString());
                    // Apart from the two keys, taxyearsself and taxyearsspouse are the only
                    // columns converted as integers. This matches the AddIntParameter calls used
                    // for them when saving.
                    objPTaxChargesDeduction.taxyearsself = GlobalFunction.SetIntegerValue(drPTax["taxyearsself"].ToString());
                    objPTaxChargesDeduction.taxyearsspouse = GlobalFunction.SetIntegerValue(drPTax["taxyearsspouse"].ToString());
                    objPTaxChargesDeduction.notsecuredhomeloanself = drPTax["notsecuredhomeloanself"].ToString();
                    objPTaxChargesDeduction.notsecuredhomeloanspouse = drPTax["notsecuredhomeloanspouse"].ToString();
                    objPTaxChargesDeduction.passiveinvestmentself = drPTax["passiveinvestmentself"].ToString();
                    objPTaxChargesDeduction.passiveinvestmentspouse = drPTax["passiveinvestmentspouse"].ToString();
                    // loandatespouse1 pairs with loandateself and is a separate column from
                    // loandatespouse. Mixing up the two spouse date properties would silently swap
                    // dates between the pairs.
                    objPTaxChargesDeduction.loandateself = GlobalFunction.SetDateTimeValue(drPTax["loandateself"].ToString());
                    objPTaxChargesDeduction.loandatespouse1 = GlobalFunction.SetDateTimeValue(drPTax["loandatespouse1"].ToString());
                    objPTaxChargesDeduction.interestpaidresidenceself = drPTax["interestpaidresidenceself"].ToString();
                    objPTaxChargesDeduction.interestpaidresidencespouse = drPTax["interestpaidresidencespouse"].ToString();
                    // The numeric figures continue in self/spouse pairs through to the pension and
                    // relief group below.
                    objPTaxChargesDeduction.capitalallowances = GlobalFunction.SetDoubleValue(drPTax["capitalallowances"].ToString());
                    objPTaxChargesDeduction.capitalallowancesspouse = GlobalFunction.SetDoubleValue(drPTax["capitalallowancesspouse"].ToString());
                    objPTaxChargesDeduction.grossemploymentincome = GlobalFunction.SetDoubleValue(drPTax["grossemploymentincome"].ToString());
                    objPTaxChargesDeduction.grossemploymentincomespouse = GlobalFunction.SetDoubleValue(drPTax["grossemploymentincomespouse"].ToString());
                    objPTaxChargesDeduction.maxreliefdue = GlobalFunction.SetDoubleValue(drPTax["maxreliefdue"].ToString());
                    objPTaxChargesDeduction.maxreliefduespouse = GlobalFunction.SetDoubleValue(drPTax["maxreliefduespouse"].ToString());
                    objPTaxChargesDeduction.pensioncontributions = GlobalFunction.SetDoubleValue(drPTax["pensioncontributions"].ToString());
                    objPTaxChargesDeduction.pensioncontributionsspouse = GlobalFunction.SetDoubleValue(drPTax["pensioncontributionsspouse"].ToString());
                    objPTaxChargesDeduction.maxadditionalreliefdue = GlobalFunction.SetDoubleValue(drPTax["maxadditionalreliefdue"].ToString());
                    objPTaxChargesDeduction.maxadditionalreliefduespouse = GlobalFunction.SetDoubleValue(drPTax["maxadditionalreliefduespouse"].ToString());
                    objPTaxChargesDeduction.balanceofearnings = GlobalFunction.SetDoubleValue(drPTax["balanceofearnings"].ToString());
                    objPTaxChargesDeduction.balanceofearningsspouse = GlobalFunction.SetDoubleValue(drPTax["balanceofearningsspouse"].ToString());
                    // maxamreliefself and maxamreliefspouse are stored here as read. On save, the
                    // pension copy block fills PTaxPayeBikPensions' maxamrelief columns from
                    // maxadditionalreliefdue instead.
                    objPTaxChargesDeduction.maxamreliefself = GlobalFunction.SetDoubleValue(drPTax["maxamreliefself"].ToString());
                    objPTaxChargesDeduction.maxamreliefspouse = GlobalFunction.SetDoubleValue(drPTax["maxamreliefspouse"].ToString());
                    objPTaxChargesDeduction.racpaidcuryearself = GlobalFunction.SetDoubleValue(drPTax["racpaidcuryearself"].ToString());
                    objPTaxChargesDeduction.racpaidcuryearspouse = GlobalFunction.SetDoubleValue(drPTax["racpaidcuryearspouse"].ToString());
                    objPTaxChargesDeduction.racpaidnextyrself = GlobalFunction.SetDoubleValue(drPTax["racpaidnextyrself"].ToString());
                    objPTaxChargesDeduction.racpaidnextyrspouse = GlobalFunction.SetDoubleValue(drPTax["racpaidnextyrspouse"].ToString());
                    objPTaxChargesDeduction.racpaidpriorself = GlobalFunction.SetDoubleValue(drPTax["racpaidpriorself"].ToString());
                    objPTaxChargesDeduction.racpaidpriorspouse = GlobalFunction.SetDoubleValue(drPTax["racpaidpriorspouse"].ToString());
                    // The table columns carry an underscore (Farm_intpaidself) while the
                    // properties do not (Farmintpaidself). The save uses the underscored names for
                    // both columns and parameters, so a rename has to change the fetch code, the
                    // SQL text and the parameter names together.
                    objPTaxChargesDeduction.Farmintpaidself = GlobalFunction.SetDoubleValue(drPTax["Farm_intpaidself"].ToString());
                    objPTaxChargesDeduction.Farmintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["Farm_intpaidspouse"].ToString());
                    objPTaxChargesDeduction.NonFarmintpaidself = GlobalFunction.SetDoubleValue(drPTax["NonFarm_intpaidself"].ToString());
                    objPTaxChargesDeduction.NonFarmintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["NonFarm_intpaidspouse"].ToString());
                    // This group is not ordered pair by pair. The two non-spouse values come first
                    // and the two spouse values after. SaveChargesDeductionRecords also copies
                    // these four figures into PTaxPayeBikPensions when TaxYear is above 2011.
                    objPTaxChargesDeduction.superannuationcontrib = GlobalFunction.SetDoubleValue(drPTax["superannuationcontrib"].ToString());
                    objPTaxChargesDeduction.contriballowable = GlobalFunction.SetDoubleValue(drPTax["contriballowable"].ToString());
                    objPTaxChargesDeduction.superannuationcontribspouse = GlobalFunction.SetDoubleValue(drPTax["superannuationcontribspouse"].ToString());
                    objPTaxChargesDeduction.contriballowablespouse = GlobalFunction.SetDoubleValue(drPTax["contriballowablespouse"].ToString());
                    // The spouseName and spousePpsNumber columns are kept as plain text exactly as
                    // stored.
                    objPTaxChargesDeduction.spouseNameSelf = drPTax["spouseNameSelf"].ToString();
                    objPTaxChargesDeduction.spouseNameSpouse = drPTax["spouseNameSpouse"].ToString();
                    objPTaxChargesDeduction.spousePpsNumberSelf = drPTax["spousePpsNumberSelf"].ToString();
                    objPTaxChargesDeduction.spousePpsNumberSpouse = drPTax["spousePpsNumberSpouse"].ToString();
                    // This is the last column copied. Any property not listed in this block keeps
                    // the value InitDatabaseField set before the query.
                    objPTaxChargesDeduction.spouseDateSelf = GlobalFunction.SetDateTimeValue(drPTax["spouseDateSelf"].ToString());
                    objPTaxChargesDeduction.spouseDateSpouse = GlobalFunction.SetDateTimeValue(drPTax["spouseDateSpouse"].ToString());
                }
                // On the normal path the reader is closed before the connection, and the command
                // is disposed afterwards. The finally block repeats all three, which has no
                // further effect, because closing an already-closed reader or connection does
                // nothing.
                drPTax.Close();
                conn.Close();
                cmd.Dispose();

            }
            catch 
            {
            }
            finally
            {
                // Runs after both success and a caught exception. The null checks cover failures
                // before creation: if Open throws, drPTax and cmd are still null and only conn
                // exists.
                if (drPTax != null)
                {
                    drPTax.Close();
                }

                if (conn != null)
                {
                    conn.Close();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            // Returned in every case, found, not found or after an exception, so callers never
            // receive null from this method.
            return objPTaxChargesDeduction;
        }

        /// <summary>
        /// Loads the row for the tax-year id passed as intLastYrPTaxYearID, with the same column
        /// mapping as FetchChargesDeductionRecord. Unlike that method, it calls InitDatabaseField
        /// only when no row matches. When a row is found, properties outside the copy block keep
        /// their constructor values rather than the defaults. If an exception is caught before the
        /// read finishes, the object is returned as the constructor left it, with no defaults
        /// applied.
        /// </summary>
        public clsPTaxChargesDeduction FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader drPTax = null;
            // No defaults are set yet. They are applied in the else branch below, and only when
            // the query finds nothing.
            clsPTaxChargesDeduction objPTaxChargesDeduction = new clsPTaxChargesDeduction();
            try
            {
                // This is the same query text as the current-year fetch except for the year id
                // joined into it.
                string strQuery = "Select * From PTaxChargesDeduction Where ClientID = " + intClientID.ToString();
                strQuery = strQuery + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strQuery, conn);
                drPTax = cmd.ExecuteReader();
                // One Read takes the first matching row. If it succeeds, every mapped property is
                // overwritten from the table. Otherwise control goes to the else branch.
                if ((drPTax.Read()))
                {
                    // This block must mirror the one in FetchChargesDeductionRecord column for
                    // column. A column added to only one of them would be loaded for one year and
                    // left unset for the other.
                    objPTaxChargesDeduction.ClientID = GlobalFunction.SetIntegerValue(drPTax["ClientID"].ToString());
                    objPTaxChargesDeduction.PTaxYearID = GlobalFunction.SetIntegerValue(drPTax["PTaxYearID"].ToString());
                    objPTaxChargesDeduction.rentpayself = GlobalFunction.SetDoubleValue(drPTax["rentpayself"].ToString());
                    objPTaxChargesDeduction.rentpayspouse = GlobalFunction.SetDoubleValue(drPTax["rentpayspouse"].ToString());
                    objPTaxChargesDeduction.payment = GlobalFunction.SetDoubleValue(drPTax["payment"].ToString());
                    objPTaxChargesDeduction.paymentspouse = GlobalFunction.SetDoubleValue(drPTax["paymentspouse"].ToString());
                    objPTaxChargesDeduction.amountself = GlobalFunction.SetDoubleValue(drPTax["amountself"].ToString());
                    objPTaxChargesDeduction.amountspouse = GlobalFunction.SetDoubleValue(drPTax["amountspouse"].ToString());
                    objPTaxChargesDeduction.maintpayself = GlobalFunction.SetDoubleValue(drPTax["maintpayself"].ToString());
                    objPTaxChargesDeduction.maintpayspouse = GlobalFunction.SetDoubleValue(drPTax["maintpayspouse"].ToString());
                    objPTaxChargesDeduction.mainttaxnotdedself = GlobalFunction.SetDoubleValue(drPTax["mainttaxnotdedself"].ToString());
                    objPTaxChargesDeduction.mainttaxnotdedspouse = GlobalFunction.SetDoubleValue(drPTax["mainttaxnotdedspouse"].ToString());
                    objPTaxChargesDeduction.deedincapself = GlobalFunction.SetDoubleValue(drPTax["deedincapself"].ToString());
                    objPTaxChargesDeduction.deedincapspouse = GlobalFunction.SetDoubleValue(drPTax["deedincapspouse"].ToString());
                    objPTaxChargesDeduction.deedelderlyself = GlobalFunction.SetDoubleValue(drPTax["deedelderlyself"].ToString());
                    objPTaxChargesDeduction.deedelderlyspouse = GlobalFunction.SetDoubleValue(drPTax["deedelderlyspouse"].ToString());
                    objPTaxChargesDeduction.annuitypayself = GlobalFunction.SetDoubleValue(drPTax["annuitypayself"].ToString());
                    objPTaxChargesDeduction.annuitypayspouse = GlobalFunction.SetDoubleValue(drPTax["annuitypayspouse"].ToString());
                    objPTaxChargesDeduction.amtprsapaid = GlobalFunction.SetDoubleValue(drPTax["amtprsapaid"].ToString());
                    objPTaxChargesDeduction.amtprsapaidspouse = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidspouse"].ToString());
                    objPTaxChargesDeduction.prsacondedemp = GlobalFunction.SetDoubleValue(drPTax["prsacondedemp"].ToString());
                    objPTaxChargesDeduction.prsacondedempspouse = GlobalFunction.SetDoubleValue(drPTax["prsacondedempspouse"].ToString());
                    objPTaxChargesDeduction.prsaconmadeemp = GlobalFunction.SetDoubleValue(drPTax["prsaconmadeemp"].ToString());
                    objPTaxChargesDeduction.prsaconmadeempspouse = GlobalFunction.SetDoubleValue(drPTax["prsaconmadeempspouse"].ToString());
                    objPTaxChargesDeduction.prsaconprsaprov = GlobalFunction.SetDoubleValue(drPTax["prsaconprsaprov"].ToString());
                    objPTaxChargesDeduction.prsaconprsaprovspouse = GlobalFunction.SetDoubleValue(drPTax["prsaconprsaprovspouse"].ToString());
                    objPTaxChargesDeduction.amtprsapaidnext = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidnext"].ToString());
                    objPTaxChargesDeduction.amtprsapaidnextspouse = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidnextspouse"].ToString());
                    objPTaxChargesDeduction.amtprsapaidprior = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidprior"].ToString());
                    objPTaxChargesDeduction.amtprsapaidpriorspouse = GlobalFunction.SetDoubleValue(drPTax["amtprsapaidpriorspouse"].ToString());
                    objPTaxChargesDeduction.totalprsaclaimed = GlobalFunction.SetDoubleValue(drPTax["totalprsaclaimed"].ToString());
                    objPTaxChargesDeduction.totalprsaclaimedspouse = GlobalFunction.SetDoubleValue(drPTax["totalprsaclaimedspouse"].ToString());
                    objPTaxChargesDeduction.amteupensionpaid = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaid"].ToString());
                    objPTaxChargesDeduction.amteupensionpaidspouse = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaidspouse"].ToString());
                    objPTaxChargesDeduction.amteupensionpaidnext = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaidnext"].ToString());
                    objPTaxChargesDeduction.amteupensionpaidnextspouse = GlobalFunction.SetDoubleValue(drPTax["amteupensionpaidnextspouse"].ToString());
                    objPTaxChargesDeduction.amteupensioncarryforward = GlobalFunction.SetDoubleValue(drPTax["amteupensioncarryforward"].ToString());
                    objPTaxChargesDeduction.amteupensioncarryforwardspouse = GlobalFunction.SetDoubleValue(drPTax["amteupensioncarryforwardspouse"].ToString());
                    objPTaxChargesDeduction.totaleupensionrclaimed = GlobalFunction.SetDoubleValue(drPTax["totaleupensionrclaimed"].ToString());
                    objPTaxChargesDeduction.totaleupensionrclaimedspouse = GlobalFunction.SetDoubleValue(drPTax["totaleupensionrclaimedspouse"].ToString());
                    // Text columns are copied without conversion, so a NULL becomes an empty
                    // string, just as in the current-year fetch.
                    objPTaxChargesDeduction.isSportpersonself = drPTax["isSportpersonself"].ToString();
                    objPTaxChargesDeduction.isSportpersonspouse = drPTax["isSportpersonspouse"].ToString();
                    objPTaxChargesDeduction.retreliefdateself = GlobalFunction.SetDateTimeValue(drPTax["retreliefdateself"].ToString());
                    objPTaxChargesDeduction.retreliefdatespouse = GlobalFunction.SetDateTimeValue(drPTax["retreliefdatespouse"].ToString());
                    objPTaxChargesDeduction.retreliefamountself = GlobalFunction.SetDoubleValue(drPTax["retreliefamountself"].ToString());
                    objPTaxChargesDeduction.retreliefamountspouse = GlobalFunction.SetDoubleValue(drPTax["retreliefamountspouse"].ToString());
                    objPTaxChargesDeduction.firsthomeloan = drPTax["firsthomeloan"].ToString();
                    objPTaxChargesDeduction.firsthomeloanspouse = drPTax["firsthomeloanspouse"].ToString();
                    // As in the current-year fetch, loandate/loandatespouse and
                    // loandateself/loandatespouse1 are separate columns and must not be swapped.
                    objPTaxChargesDeduction.loandate = GlobalFunction.SetDateTimeValue(drPTax["loandate"].ToString());
                    objPTaxChargesDeduction.loandatespouse = GlobalFunction.SetDateTimeValue(drPTax["loandatespouse"].ToString());
                    objPTaxChargesDeduction.homeloanintself = GlobalFunction.SetDoubleValue(drPTax["homeloanintself"].ToString());
                    objPTaxChargesDeduction.homeloanintspouse = GlobalFunction.SetDoubleValue(drPTax["homeloanintspouse"].ToString());
                    objPTaxChargesDeduction.intpaidself = GlobalFunction.SetDoubleValue(drPTax["intpaidself"].ToString());
                    objPTaxChargesDeduction.intpaidspouse = GlobalFunction.SetDoubleValue(drPTax["intpaidspouse"].ToString());
                    objPTaxChargesDeduction.significantbuildingself = GlobalFunction.SetDoubleValue(drPTax["significantbuildingself"].ToString());
                    objPTaxChargesDeduction.significantbuildingspouse = GlobalFunction.SetDoubleValue(drPTax["significantbuildingspouse"].ToString());
                    objPTaxChargesDeduction.racnonpenself = drPTax["racnonpenself"].ToString();
                    objPTaxChargesDeduction.racnonpenspouse = drPTax["racnonpenspouse"].ToString();
                    objPTaxChargesDeduction.retmtamtself = GlobalFunction.SetDoubleValue(drPTax["retmtamtself"].ToString());
                    objPTaxChargesDeduction.retmtamtspouse = GlobalFunction.SetDoubleValue(drPTax["retmtamtspouse"].ToString());
                    objPTaxChargesDeduction.retmtamtselfN = GlobalFunction.SetDoubleValue(drPTax["retmtamtselfN"].ToString());
                    objPTaxChargesDeduction.retmtamtspouseN = GlobalFunction.SetDoubleValue(drPTax["retmtamtspouseN"].ToString());
                    objPTaxChargesDeduction.selfempincome = GlobalFunction.SetDoubleValue(drPTax["selfempincome"].ToString());
                    objPTaxChargesDeduction.spouseempincome = GlobalFunction.SetDoubleValue(drPTax["spouseempincome"].ToString());
                    objPTaxChargesDeduction.balcharges = GlobalFunction.SetDoubleValue(drPTax["balcharges"].ToString());
                    objPTaxChargesDeduction.balchargesspouse = GlobalFunction.SetDoubleValue(drPTax["balchargesspouse"].ToString());
                    objPTaxChargesDeduction.payeincome = GlobalFunction.SetDoubleValue(drPTax["payeincome"].ToString());
                    objPTaxChargesDeduction.payeincomespouse = GlobalFunction.SetDoubleValue(drPTax["payeincomespouse"].ToString());
                    objPTaxChargesDeduction.otherincome = GlobalFunction.SetDoubleValue(drPTax["otherincome"].ToString());
                    objPTaxChargesDeduction.otherincomespouse = GlobalFunction.SetDoubleValue(drPTax["otherincomespouse"].ToString());
                    objPTaxChargesDeduction.relevantearning = GlobalFunction.SetDoubleValue(drPTax["relevantearning"].ToString());
                    objPTaxChargesDeduction.relevantearningspouse = GlobalFunction.SetDoubleValue(drPTax["relevantearningspouse"].ToString());
                    objPTaxChargesDeduction.tradecharges = GlobalFunction.SetDoubleValue(drPTax["tradecharges"].ToString());
                    objPTaxChargesDeduction.tradechargesspouse = GlobalFunction.SetDoubleValue(drPTax["tradechargesspouse"].ToString());
                    objPTaxChargesDeduction.deedcovenants = GlobalFunction.SetDoubleValue(drPTax["deedcovenants"].ToString());
                    objPTaxChargesDeduction.deedcovenantsspouse = GlobalFunction.SetDoubleValue(drPTax["deedcovenantsspouse"].ToString());
                    objPTaxChargesDeduction.maintenancepay = GlobalFunction.SetDoubleValue(drPTax["maintenancepay"].ToString());
                    objPTaxChargesDeduction.maintenancepayspouse = GlobalFunction.SetDoubleValue(drPTax["maintenancepayspouse"].ToString());
                    objPTaxChargesDeduction.otherdeductions = GlobalFunction.SetDoubleValue(drPTax["otherdeductions"].ToString());
                    objPTaxChargesDeduction.otherdeductionsspouse = GlobalFunction.SetDoubleValue(drPTax["otherdeductionsspouse"].ToString());
                    objPTaxChargesDeduction.losses = GlobalFunction.SetDoubleValue(drPTax["losses"].ToString());
                    objPTaxChargesDeduction.lossesspouse = GlobalFunction.SetDoubleValue(drPTax["lossesspouse"].ToString());
                    objPTaxChargesDeduction.incomeexcess = GlobalFunction.SetDoubleValue(drPTax["incomeexcess"].ToString());
                    objPTaxChargesDeduction.incomeexcessspouse = GlobalFunction.SetDoubleValue(drPTax["incomeexcessspouse"].ToString());
                    objPTaxChargesDeduction.netearnings = GlobalFunction.SetDoubleValue(drPTax["netearnings"].ToString());
                    objPTaxChargesDeduction.netearningsspouse = GlobalFunction.SetDoubleValue(drPTax["netearningsspouse"].ToString());
                    objPTaxChargesDeduction.netrelearningsdue = GlobalFunction.SetDoubleValue(drPTax["netrelearningsdue"].ToString());
                    objPTaxChargesDeduction.netrelearningsduespouse = GlobalFunction.SetDoubleValue(drPTax["netrelearningsduespouse"].ToString());
                    objPTaxChargesDeduction.percentmaxrelief = GlobalFunction.SetDoubleValue(drPTax["percentmaxrelief"].ToString());
                    objPTaxChargesDeduction.percentmaxreliefspouse = GlobalFunction.SetDoubleValue(drPTax["percentmaxreliefspouse"].ToString());
                    objPTaxChargesDeduction.maxrelief = GlobalFunction.SetDoubleValue(drPTax["maxrelief"].ToString());
                    objPTaxChargesDeduction.maxreliefspouse = GlobalFunction.SetDoubleValue(drPTax["maxreliefspouse"].ToString());
                    objPTaxChargesDeduction.specified = drPTax["specified"].ToString();
                    objPTaxChargesDeduction.specifiedspouse = drPTax["specifiedspouse"].ToString();
                    objPTaxChargesDeduction.amtracpaidcurrentyr = GlobalFunction.SetDoubleValue(drPTax["amtracpaidcurrentyr"].ToString());
                    objPTaxChargesDeduction.amtracpaidcurrentyrspouse = GlobalFunction.SetDoubleValue(drPTax["amtracpaidcurrentyrspouse"].ToString());
                    objPTaxChargesDeduction.amtracpaidnextyr = GlobalFunction.SetDoubleValue(drPTax["amtracpaidnextyr"].ToString());
                    objPTaxChargesDeduction.amtracpaidnextyrspouse = GlobalFunction.SetDoubleValue(drPTax["amtracpaidnextyrspouse"].ToString());
                    objPTaxChargesDeduction.amtracpaidprior = GlobalFunction.SetDoubleValue(drPTax["amtracpaidprior"].ToString());
                    objPTaxChargesDeduction.amtracpaidpriorspouse = GlobalFunction.SetDoubleValue(drPTax["amtracpaidpriorspouse"].ToString());
                    objPTaxChargesDeduction.onceoffpaymentself = drPTax["onceoffpaymentself"].ToString();
                    objPTaxChargesDeduction.onceoffpaymentspouse = drPTax["onceoffpaymentspouse"].ToString();
                    objPTaxChargesDeduction.totalracclaimed = GlobalFunction.SetDoubleValue(drPTax["totalracclaimed"].ToString());
                    objPTaxChargesDeduction.totalracclaimedspouse = GlobalFunction.SetDoubleValue(drPTax["totalracclaimedspouse"].ToString());
                    objPTaxChargesDeduction.totalracallowable = GlobalFunction.SetDoubleValue(drPTax["totalracallowable"].ToString());
                    objPTaxChargesDeduction.totalracallowablespouse = GlobalFunction.SetDoubleValue(drPTax["totalracallowablespouse"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidpd1self = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidpd1self"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidpd1spouse = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidpd1spouse"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidself = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidself"].ToString());
                    objPTaxChargesDeduction.homeloanintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["homeloanintpaidspouse"].ToString());
                    objPTaxChargesDeduction.receivedtrsforotherloanself = GlobalFunction.SetDoubleValue(drPTax["receivedtrsforotherloanself"].ToString());
                    objPTaxChargesDeduction.receivedtrsforotherloanspouse = GlobalFunction.SetDoubleValue(drPTax["receivedtrsforotherloanspouse"].ToString());
                    objPTaxChargesDeduction.LIPintpaidself = GlobalFunction.SetDoubleValue(drPTax["LIPintpaidself"].ToString());
                    objPTaxChargesDeduction.LIPintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["LIPintpaidspouse"].ToString());
                    // As above, the two tax-year counts are the only integer-converted data
                    // columns.
                    objPTaxChargesDeduction.taxyearsself = GlobalFunction.SetIntegerValue(drPTax["taxyearsself"].ToString());
                    objPTaxChargesDeduction.taxyearsspouse = GlobalFunction.SetIntegerValue(drPTax["taxyearsspouse"].ToString());
                    objPTaxChargesDeduction.notsecuredhomeloanself = drPTax["notsecuredhomeloanself"].ToString();
                    objPTaxChargesDeduction.notsecuredhomeloanspouse = drPTax["notsecuredhomeloanspouse"].ToString();
                    objPTaxChargesDeduction.passiveinvestmentself = drPTax["passiveinvestmentself"].ToString();
                    objPTaxChargesDeduction.passiveinvestmentspouse = drPTax["passiveinvestmentspouse"].ToString();
                    objPTaxChargesDeduction.loandateself = GlobalFunction.SetDateTimeValue(drPTax["loandateself"].ToString());
                    objPTaxChargesDeduction.loandatespouse1 = GlobalFunction.SetDateTimeValue(drPTax["loandatespouse1"].ToString());
                    objPTaxChargesDeduction.interestpaidresidenceself = drPTax["interestpaidresidenceself"].ToString();
                    objPTaxChargesDeduction.interestpaidresidencespouse = drPTax["interestpaidresidencespouse"].ToString();
                    objPTaxChargesDeduction.capitalallowances = GlobalFunction.SetDoubleValue(drPTax["capitalallowances"].ToString());
                    objPTaxChargesDeduction.capitalallowancesspouse = GlobalFunction.SetDoubleValue(drPTax["capitalallowancesspouse"].ToString());
                    objPTaxChargesDeduction.grossemploymentincome = GlobalFunction.SetDoubleValue(drPTax["grossemploymentincome"].ToString());
                    objPTaxChargesDeduction.grossemploymentincomespouse = GlobalFunction.SetDoubleValue(drPTax["grossemploymentincomespouse"].ToString());
                    objPTaxChargesDeduction.maxreliefdue = GlobalFunction.SetDoubleValue(drPTax["maxreliefdue"].ToString());
                    objPTaxChargesDeduction.maxreliefduespouse = GlobalFunction.SetDoubleValue(drPTax["maxreliefduespouse"].ToString());
                    objPTaxChargesDeduction.pensioncontributions = GlobalFunction.SetDoubleValue(drPTax["pensioncontributions"].ToString());
                    objPTaxChargesDeduction.pensioncontributionsspouse = GlobalFunction.SetDoubleValue(drPTax["pensioncontributionsspouse"].ToString());
                    objPTaxChargesDeduction.maxadditionalreliefdue = GlobalFunction.SetDoubleValue(drPTax["maxadditionalreliefdue"].ToString());
                    objPTaxChargesDeduction.maxadditionalreliefduespouse= GlobalFunction.SetDoubleValue(drPTax["maxadditionalreliefduespouse"].ToString());
                    objPTaxChargesDeduction.balanceofearnings = GlobalFunction.SetDoubleValue(drPTax["balanceofearnings"].ToString());
                    objPTaxChargesDeduction.balanceofearningsspouse = GlobalFunction.SetDoubleValue(drPTax["balanceofearningsspouse"].ToString());
                    objPTaxChargesDeduction.maxamreliefself = GlobalFunction.SetDoubleValue(drPTax["maxamreliefself"].ToString());
                    objPTaxChargesDeduction.maxamreliefspouse = GlobalFunction.SetDoubleValue(drPTax["maxamreliefspouse"].ToString());
                    objPTaxChargesDeduction.racpaidcuryearself = GlobalFunction.SetDoubleValue(drPTax["racpaidcuryearself"].ToString());
                    objPTaxChargesDeduction.racpaidcuryearspouse = GlobalFunction.SetDoubleValue(drPTax["racpaidcuryearspouse"].ToString());
                    objPTaxChargesDeduction.racpaidnextyrself = GlobalFunction.SetDoubleValue(drPTax["racpaidnextyrself"].ToString());
                    objPTaxChargesDeduction.racpaidnextyrspouse = GlobalFunction.SetDoubleValue(drPTax["racpaidnextyrspouse"].ToString());
                    objPTaxChargesDeduction.racpaidpriorself = GlobalFunction.SetDoubleValue(drPTax["racpaidpriorself"].ToString());
                    objPTaxChargesDeduction.racpaidpriorspouse = GlobalFunction.SetDoubleValue(drPTax["racpaidpriorspouse"].ToString());
                    // The underscored column names again map to properties without the underscore.
                    objPTaxChargesDeduction.Farmintpaidself = GlobalFunction.SetDoubleValue(drPTax["Farm_intpaidself"].ToString());
                    objPTaxChargesDeduction.Farmintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["Farm_intpaidspouse"].ToString());
                    objPTaxChargesDeduction.NonFarmintpaidself = GlobalFunction.SetDoubleValue(drPTax["NonFarm_intpaidself"].ToString());
                    objPTaxChargesDeduction.NonFarmintpaidspouse = GlobalFunction.SetDoubleValue(drPTax["NonFarm_intpaidspouse"].ToString());
                    objPTaxChargesDeduction.superannuationcontrib = GlobalFunction.SetDoubleValue(drPTax["superannuationcontrib"].ToString());
                    objPTaxChargesDeduction.contriballowable = GlobalFunction.SetDoubleValue(drPTax["contriballowable"].ToString());
                    objPTaxChargesDeduction.superannuationcontribspouse = GlobalFunction.SetDoubleValue(drPTax["superannuationcontribspouse"].ToString());
                    objPTaxChargesDeduction.contriballowablespouse = GlobalFunction.SetDoubleValue(drPTax["contriballowablespouse"].ToString());
                    // The spouse name, number and date columns close the mapping, in the same
                    // order as the current-year fetch.
                    objPTaxChargesDeduction.spouseNameSelf = drPTax["spouseNameSelf"].ToString();
                    objPTaxChargesDeduction.spouseNameSpouse = drPTax["spouseNameSpouse"].ToString();
                    objPTaxChargesDeduction.spousePpsNumberSelf = drPTax["spousePpsNumberSelf"].ToString();
                    objPTaxChargesDeduction.spousePpsNumberSpouse = drPTax["spousePpsNumberSpouse"].ToString();
                    objPTaxChargesDeduction.spouseDateSelf = GlobalFunction.SetDateTimeValue(drPTax["spouseDateSelf"].ToString());
                    objPTaxChargesDeduction.spouseDateSpouse = GlobalFunction.SetDateTimeValue(drPTax["spouseDateSpouse"].ToString());
                }
                else
                {
                    // Reached only when no row matched. The defaults are set on a fresh object,
                    // which gives the same starting state that FetchChargesDeductionRecord
                    // prepares before its own query.
                    objPTaxChargesDeduction.InitDatabaseField();
                }              

                // This is the normal-path cleanup, in the same order as the other fetch. The
                // finally block below repeats it.
                drPTax.Close();
                conn.Close();
                cmd.Dispose();

            }
            catch 
            {
            }
            finally
            {
                // Runs after success or a caught exception. Each object is closed only if it was
                // created.
                if (drPTax != null)
                {
                    drPTax.Close();
                }

                if (conn != null)
                {
                    conn.Close();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            // Returned in all cases. When the table row holds exactly the default values, the
            // caller cannot tell it from a missing row by looking at the object alone.
            return objPTaxChargesDeduction;
        }


        /// <summary>
        /// Saves the object into PTaxChargesDeduction keyed on its own ClientID and PTaxYearID. A
        /// count of matching rows chooses between an UPDATE of every data column and an INSERT of a
        /// new row. When TaxYear is above 2011 it then writes six figures into PTaxPayeBikPensions
        /// and calls ChangePTAXCalculationRefreshStatus with "Yes" for the same keys. An exception
        /// inside the try stops all later steps, but IsBlankData after the finally block always
        /// runs, and it deletes the row again if every stored column is blank.
        /// </summary>
        public void SaveChargesDeductionRecords(clsPTaxChargesDeduction _objPTaxChargesDeduction, int TaxYear, string SQLConnectionString)
        {
            // The same conn object serves the count, the main save and the pension copy. cmd is
            // reused for the first two and replaced for the third, so the finally block only ever
            // disposes the last command.
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader drPTax = null;

            try
            {
                // Stays 0 if the count read returns no row, and 0 sends the code to the INSERT
                // branch.
                int RecordCount = 0;
                string strTemp = "";

                // The count uses the keys stored in the object, so ClientID and PTaxYearID must be
                // set before calling. With both left at 0, the count looks for the pair 0/0 and
                // the insert writes a row with those keys.
                strTemp = "Select count(*) as RECCOUNT  From PTaxChargesDeduction Where ClientID = " + _objPTaxChargesDeduction.ClientID.ToString();
                strTemp = strTemp + " And PTaxYearID = " + _objPTaxChargesDeduction.PTaxYearID.ToString();

                // The connection is opened only for the count. It is closed again before the
                // UPDATE or INSERT text is built, and the same SqlConnection object is reopened
                // below.
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strTemp, conn);
                // The command created here for the count is kept and given new text for the save.
                // It carries no parameters, so it starts the next step with an empty parameter
                // collection.
                drPTax = cmd.ExecuteReader();
                // COUNT(*) always yields one row, so this Read succeeds whenever the query itself
                // does.
                if (drPTax.Read())
                {
                    // RECCOUNT is the alias given in the select. One existing row gives 1, and
                    // none gives 0.
                    RecordCount = GlobalFunction.SetIntegerValue(drPTax["RECCOUNT"].ToString());
                }
                // The reader has to be closed before the command runs again on this connection.
                // Only the reader and connection are closed here; cmd is kept.
                drPTax.Close();
                conn.Close();
           
                // Any count above zero picks UPDATE. With two duplicate rows for the key pair
                // (count 2), both are updated, because the WHERE clause matches on the keys alone.
                if (RecordCount > 0)
                {
                    // The UPDATE sets each data column to a parameter named after it. ClientID and
                    // PTaxYearID appear only in the WHERE clause, so an existing row's keys are
                    // never changed here.
                    strTemp = "Update PTaxChargesDeduction set rentpayself=@rentpayself, rentpayspouse=@rentpayspouse,payment=@payment,paymentspouse=@paymentspouse,amountself=@amountself, amountspouse=@amountspouse, maintpayself=@maintpayself,maintpayspouse=@maintpayspouse, mainttaxnotdedself=@mainttaxnotdedself, ";
                    strTemp = strTemp + "mainttaxnotdedspouse=@mainttaxnotdedspouse, deedincapself=@deedincapself, deedincapspouse=@deedincapspouse, deedelderlyself=@deedelderlyself, deedelderlyspouse=@deedelderlyspouse,annuitypayself=@annuitypayself, annuitypayspouse=@annuitypayspouse,amtprsapaid=@amtprsapaid, amtprsapaidspouse=@amtprsapaidspouse, ";
                    strTemp = strTemp + "prsacondedemp=@prsacondedemp, prsacondedempspouse=@prsacondedempspouse, prsaconmadeemp=@prsaconmadeemp, prsaconmadeempspouse=@prsaconmadeempspouse, prsaconprsaprov=@prsaconprsaprov, prsaconprsaprovspouse=@prsaconprsaprovspouse, amtprsapaidnext=@amtprsapaidnext, ";
                    strTemp = strTemp + "amtprsapaidnextspouse=@amtprsapaidnextspouse, amtprsapaidprior=@amtprsapaidprior, amtprsapaidpriorspouse=@amtprsapaidpriorspouse, totalprsaclaimed=@totalprsaclaimed,totalprsaclaimedspouse=@totalprsaclaimedspouse, amteupensionpaid=@amteupensionpaid,amteupensionpaidspouse=@amteupensionpaidspouse, ";
                    // The segments are joined by plain concatenation, so each piece must end with
                    // a comma or a space where the next one begins. Without it, two assignments
                    // run together and SQL Server rejects the text when the command executes.
                    strTemp = strTemp + "amteupensionpaidnext=@amteupensionpaidnext, amteupensionpaidnextspouse=@amteupensionpaidnextspouse, amteupensioncarryforward=@amteupensioncarryforward,amteupensioncarryforwardspouse=@amteupensioncarryforwardspouse,  totaleupensionrclaimed=@totaleupensionrclaimed, totaleupensionrclaimedspouse=@totaleupensionrclaimedspouse, isSportpersonself=@isSportpersonself, isSportpersonspouse=@isSportpersonspouse ,";
                    strTemp = strTemp + "retreliefdateself=@retreliefdateself, retreliefdatespouse=@retreliefdatespouse, retreliefamountself=@retreliefamountself, retreliefamountspouse=@retreliefamountspouse,  firsthomeloan=@firsthomeloan, firsthomeloanspouse=@firsthomeloanspouse,loandate=@loandate,loandatespouse=@loandatespouse, homeloanintself=@homeloanintself, ";
                    strTemp = strTemp + "homeloanintspouse=@homeloanintspouse, intpaidself=@intpaidself, intpaidspouse=@intpaidspouse,significantbuildingself=@significantbuildingself, significantbuildingspouse=@significantbuildingspouse, racnonpenself=@racnonpenself, racnonpenspouse=@racnonpenspouse, retmtamtself=@retmtamtself,retmtamtspouse=@retmtamtspouse, retmtamtselfN=@retmtamtselfN,retmtamtspouseN=@retmtamtspouseN,";
                    strTemp = strTemp + "selfempincome=@selfempincome, spouseempincome=@spouseempincome,balcharges=@balcharges, balchargesspouse=@balchargesspouse,payeincome=@payeincome,payeincomespouse=@payeincomespouse, otherincome=@otherincome,otherincomespouse=@otherincomespouse,relevantearning=@relevantearning,relevantearningspouse=@relevantearningspouse, ";
                    strTemp = strTemp + "tradecharges=@tradecharges,  tradechargesspouse=@tradechargesspouse, deedcovenants=@deedcovenants,deedcovenantsspouse=@deedcovenantsspouse,maintenancepay=@maintenancepay,maintenancepayspouse=@maintenancepayspouse,otherdeductions=@otherdeductions,otherdeductionsspouse=@otherdeductionsspouse, ";
                    strTemp = strTemp + "losses=@losses, lossesspouse=@lossesspouse, incomeexcess=@incomeexcess,incomeexcessspouse=@incomeexcessspouse,netearnings=@netearnings, netearningsspouse=@netearningsspouse,netrelearningsdue=@netrelearningsdue,netrelearningsduespouse=@netrelearningsduespouse,percentmaxrelief=@percentmaxrelief, ";
                    strTemp = strTemp + "percentmaxreliefspouse=@percentmaxreliefspouse, maxrelief=@maxrelief, maxreliefspouse=@maxreliefspouse, specified=@specified,specifiedspouse=@specifiedspouse, amtracpaidcurrentyr=@amtracpaidcurrentyr,amtracpaidcurrentyrspouse=@amtracpaidcurrentyrspouse, amtracpaidnextyr=@amtracpaidnextyr, ";
                    strTemp = strTemp + "amtracpaidnextyrspouse=@amtracpaidnextyrspouse,amtracpaidprior=@amtracpaidprior,amtracpaidpriorspouse=@amtracpaidpriorspouse, onceoffpaymentself=@onceoffpaymentself, onceoffpaymentspouse=@onceoffpaymentspouse,totalracclaimed=@totalracclaimed,totalracclaimedspouse=@totalracclaimedspouse, totalracallowable=@totalracallowable,totalracallowablespouse=@totalracallowablespouse, homeloanintpaidpd1self=@homeloanintpaidpd1self, homeloanintpaidpd1spouse=@homeloanintpaidpd1spouse, homeloanintpaidself=@homeloanintpaidself, homeloanintpaidspouse=@homeloanintpaidspouse, ";
                    // Column order in this segment differs from the order in the fetch methods.
                    // This does not matter, because each value is bound to its column through the
                    // parameter name.
                    strTemp = strTemp + "receivedtrsforotherloanself=@receivedtrsforotherloanself,receivedtrsforotherloanspouse=@receivedtrsforotherloanspouse,taxyearsself=@taxyearsself,taxyearsspouse=@taxyearsspouse,notsecuredhomeloanself=@notsecuredhomeloanself,notsecuredhomeloanspouse=@notsecuredhomeloanspouse,passiveinvestmentself=@passiveinvestmentself,passiveinvestmentspouse=@passiveinvestmentspouse,LIPintpaidself=@LIPintpaidself,LIPintpaidspouse=@LIPintpaidspouse,loandateself=@loandateself,loandatespouse1=@loandatespouse1,interestpaidresidenceself=@interestpaidresidenceself,interestpaidresidencespouse=@interestpaidresidencespouse,";
                    strTemp = strTemp + "capitalallowances=@capitalallowances,capitalallowancesspouse=@capitalallowancesspouse,grossemploymentincome=@grossemploymentincome,grossemploymentincomespouse=@grossemploymentincomespouse,maxreliefdue=@maxreliefdue,maxreliefduespouse=@maxreliefduespouse,pensioncontributions=@pensioncontributions,pensioncontributionsspouse=@pensioncontributionsspouse,maxadditionalreliefdue=@maxadditionalreliefdue,maxadditionalreliefduespouse=@maxadditionalreliefduespouse,balanceofearnings=@balanceofearnings,balanceofearningsspouse=@balanceofearningsspouse,maxamreliefself=@maxamreliefself,maxamreliefspouse=@maxamreliefspouse,  ";
                    strTemp = strTemp + "racpaidcuryearself=@racpaidcuryearself,racpaidcuryearspouse=@racpaidcuryearspouse,racpaidnextyrself=@racpaidnextyrself,racpaidnextyrspouse=@racpaidnextyrspouse,racpaidpriorself=@racpaidpriorself,racpaidpriorspouse=@racpaidpriorspouse, ";
                    // The Farm_ and NonFarm_ columns keep their underscores, and their parameters
                    // reuse exactly those names.
                    strTemp = strTemp + "Farm_intpaidself=@Farm_intpaidself,Farm_intpaidspouse=@Farm_intpaidspouse,NonFarm_intpaidself=@NonFarm_intpaidself,NonFarm_intpaidspouse=@NonFarm_intpaidspouse , ";
                    strTemp = strTemp + "superannuationcontrib=@superannuationcontrib,contriballowable=@contriballowable,superannuationcontribspouse=@superannuationcontribspouse,contriballowablespouse=@contriballowablespouse,spouseNameSelf=@spouseNameSelf,spouseNameSpouse=@spouseNameSpouse,spousePpsNumberSelf=@spousePpsNumberSelf,spousePpsNumberSpouse=@spousePpsNumberSpouse,spouseDateSelf=@spouseDateSelf,spouseDateSpouse=@spouseDateSpouse ";
                    // The WHERE clause uses @ClientID and @PTaxYearID, the same names the INSERT
                    // uses as values. A single pair of AddIntParameter calls therefore serves both
                    // statements.
                    strTemp = strTemp + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The INSERT names ClientID and PTaxYearID first, then every data column. SQL
                    // pairs this list with the Values list by position, so both must keep the same
                    // order and length. The UPDATE, by contrast, pairs each column with its
                    // parameter by name.
                    strTemp = "Insert into PTaxChargesDeduction (ClientID,PTaxYearID,rentpayself, rentpayspouse,payment,paymentspouse,amountself, amountspouse, maintpayself,maintpayspouse, mainttaxnotdedself, ";
                    strTemp = strTemp + "mainttaxnotdedspouse, deedincapself, deedincapspouse, deedelderlyself, deedelderlyspouse,annuitypayself, annuitypayspouse,amtprsapaid, amtprsapaidspouse, ";
                    strTemp = strTemp + "prsacondedemp, prsacondedempspouse, prsaconmadeemp, prsaconmadeempspouse, prsaconprsaprov, prsaconprsaprovspouse, amtprsapaidnext, ";
                    strTemp = strTemp + "amtprsapaidnextspouse, amtprsapaidprior, amtprsapaidpriorspouse, totalprsaclaimed,totalprsaclaimedspouse, amteupensionpaid,amteupensionpaidspouse, ";
                    strTemp = strTemp + "amteupensionpaidnext, amteupensionpaidnextspouse, amteupensioncarryforward,amteupensioncarryforwardspouse,  totaleupensionrclaimed, totaleupensionrclaimedspouse, isSportpersonself, isSportpersonspouse ,";
                    strTemp = strTemp + "retreliefdateself, retreliefdatespouse, retreliefamountself, retreliefamountspouse,  firsthomeloan, firsthomeloanspouse,loandate,loandatespouse, homeloanintself, ";
                    strTemp = strTemp + "homeloanintspouse, intpaidself, intpaidspouse,significantbuildingself, significantbuildingspouse, racnonpenself, racnonpenspouse, retmtamtself,retmtamtspouse,retmtamtselfN,retmtamtspouseN, ";
                    strTemp = strTemp + "selfempincome, spouseempincome,balcharges, balchargesspouse,payeincome,payeincomespouse, otherincome,otherincomespouse,relevantearning,relevantearningspouse, ";
                    strTemp = strTemp + "tradecharges,  tradechargesspouse, deedcovenants,deedcovenantsspouse,maintenancepay,maintenancepayspouse,otherdeductions,otherdeductionsspouse, ";
                    strTemp = strTemp + "losses, lossesspouse, incomeexcess,incomeexcessspouse,netearnings, netearningsspouse,netrelearningsdue,netrelearningsduespouse,percentmaxrelief, ";
                    strTemp = strTemp + "percentmaxreliefspouse, maxrelief, maxreliefspouse, specified,specifiedspouse, amtracpaidcurrentyr,amtracpaidcurrentyrspouse, amtracpaidnextyr, ";
                    strTemp = strTemp + "amtracpaidnextyrspouse,amtracpaidprior,amtracpaidpriorspouse, onceoffpaymentself, onceoffpaymentspouse,totalracclaimed,totalracclaimedspouse, totalracallowable,totalracallowablespouse,homeloanintpaidpd1self,homeloanintpaidpd1spouse,homeloanintpaidself,homeloanintpaidspouse, ";
                    strTemp = strTemp + "receivedtrsforotherloanself,receivedtrsforotherloanspouse,taxyearsself,taxyearsspouse,notsecuredhomeloanself,notsecuredhomeloanspouse,passiveinvestmentself,passiveinvestmentspouse,LIPintpaidself,LIPintpaidspouse,loandateself,loandatespouse1,interestpaidresidenceself,interestpaidresidencespouse,capitalallowances,capitalallowancesspouse,grossemploymentincome,grossemploymentincomespouse,";
                    strTemp = strTemp + "maxreliefdue,maxreliefduespouse,pensioncontributions,pensioncontributionsspouse,maxadditionalreliefdue,maxadditionalreliefduespouse,balanceofearnings,balanceofearningsspouse,maxamreliefself,maxamreliefspouse,racpaidcuryearself,racpaidcuryearspouse,racpaidnextyrself,racpaidnextyrspouse,racpaidpriorself,racpaidpriorspouse, ";
                    strTemp = strTemp + "Farm_intpaidself,Farm_intpaidspouse,NonFarm_intpaidself,NonFarm_intpaidspouse , ";
                    strTemp = strTemp + "superannuationcontrib,contriballowable,superannuationcontribspouse,contriballowablespouse,spouseNameSelf,spouseNameSpouse,spousePpsNumberSelf,spousePpsNumberSpouse,spouseDateSelf,spouseDateSpouse ) ";
                    // The Values list follows the column list above entry for entry, and each
                    // entry is the column name with an @ prefix.
                    strTemp = strTemp + "Values(@ClientID,@PTaxYearID,@rentpayself, @rentpayspouse,@payment,@paymentspouse,@amountself, @amountspouse, @maintpayself,@maintpayspouse, @mainttaxnotdedself, ";
                    strTemp = strTemp + "@mainttaxnotdedspouse, @deedincapself, @deedincapspouse, @deedelderlyself, @deedelderlyspouse,@annuitypayself, @annuitypayspouse,@amtprsapaid, @amtprsapaidspouse, ";
                    strTemp = strTemp + "@prsacondedemp, @prsacondedempspouse, @prsaconmadeemp, @prsaconmadeempspouse, @prsaconprsaprov, @prsaconprsaprovspouse, @amtprsapaidnext, ";
                    strTemp = strTemp + "@amtprsapaidnextspouse, @amtprsapaidprior, @amtprsapaidpriorspouse, @totalprsaclaimed,@totalprsaclaimedspouse, @amteupensionpaid,@amteupensionpaidspouse, ";
                    strTemp = strTemp + "@amteupensionpaidnext, @amteupensionpaidnextspouse, @amteupensioncarryforward,@amteupensioncarryforwardspouse,  @totaleupensionrclaimed, @totaleupensionrclaimedspouse, @isSportpersonself, @isSportpersonspouse ,";
                    strTemp = strTemp + "@retreliefdateself, @retreliefdatespouse, @retreliefamountself, @retreliefamountspouse,  @firsthomeloan, @firsthomeloanspouse,@loandate,@loandatespouse, @homeloanintself, ";
                    strTemp = strTemp + "@homeloanintspouse, @intpaidself, @intpaidspouse,@significantbuildingself, @significantbuildingspouse, @racnonpenself, @racnonpenspouse, @retmtamtself,@retmtamtspouse,@retmtamtselfN,@retmtamtspouseN, ";
                    strTemp = strTemp + "@selfempincome, @spouseempincome,@balcharges, @balchargesspouse,@payeincome,@payeincomespouse, @otherincome,@otherincomespouse,@relevantearning,@relevantearningspouse, ";
                    strTemp = strTemp + "@tradecharges,  @tradechargesspouse, @deedcovenants,@deedcovenantsspouse,@maintenancepay,@maintenancepayspouse,@otherdeductions,@otherdeductionsspouse, ";
                    strTemp = strTemp + "@losses, @lossesspouse, @incomeexcess,@incomeexcessspouse,@netearnings, @netearningsspouse,@netrelearningsdue,@netrelearningsduespouse,@percentmaxrelief, ";
                    strTemp = strTemp + "@percentmaxreliefspouse, @maxrelief, @maxreliefspouse, @specified,@specifiedspouse, @amtracpaidcurrentyr,@amtracpaidcurrentyrspouse, @amtracpaidnextyr, ";
                    strTemp = strTemp + "@amtracpaidnextyrspouse,@amtracpaidprior,@amtracpaidpriorspouse, @onceoffpaymentself, @onceoffpaymentspouse,@totalracclaimed,@totalracclaimedspouse, @totalracallowable,@totalracallowablespouse,@homeloanintpaidpd1self,@homeloanintpaidpd1spouse,@homeloanintpaidself,@homeloanintpaidspouse, ";
                    strTemp = strTemp + "@receivedtrsforotherloanself,@receivedtrsforotherloanspouse,@taxyearsself,@taxyearsspouse,@notsecuredhomeloanself,@notsecuredhomeloanspouse,@passiveinvestmentself,@passiveinvestmentspouse,@LIPintpaidself,@LIPintpaidspouse,@loandateself,@loandatespouse1,@interestpaidresidenceself,@interestpaidresidencespouse,@capitalallowances,@capitalallowancesspouse,@grossemploymentincome,@grossemploymentincomespouse,";
                    strTemp = strTemp + "@maxreliefdue,@maxreliefduespouse,@pensioncontributions,@pensioncontributionsspouse,@maxadditionalreliefdue,@maxadditionalreliefduespouse,@balanceofearnings,@balanceofearningsspouse,@maxamreliefself,@maxamreliefspouse,@racpaidcuryearself,@racpaidcuryearspouse,@racpaidnextyrself,@racpaidnextyrspouse,@racpaidpriorself,@racpaidpriorspouse, ";
                    // A comma ends this segment so the next value joins the list correctly,
                    // matching the column list's separator at the same point.
                    strTemp = strTemp + "@Farm_intpaidself,@Farm_intpaidspouse,@NonFarm_intpaidself,@NonFarm_intpaidspouse ,";
                    // The trailing SELECT @@IDENTITY returns the new row's identity as a result
                    // set. The statement runs through ExecuteNonQuery, so that value is not read
                    // here.
                    strTemp = strTemp + "@superannuationcontrib,@contriballowable,@superannuationcontribspouse,@contriballowablespouse,@spouseNameSelf,@spouseNameSpouse,@spousePpsNumberSelf,@spousePpsNumberSpouse,@spouseDateSelf,@spouseDateSpouse ) SELECT @@IDENTITY AS ID ";
                }
                // Reopens the connection closed after the count. cmd still refers to this
                // connection, so only its text needs replacing.
                conn.Open();
                // Changing the text of the count command works because that command was built
                // without parameters, so the additions below are the only ones in its collection.
                cmd.CommandText = strTemp;
                
                // Every placeholder in either statement gets a parameter, and both branches use
                // the same names, so one list fits the UPDATE and the INSERT. A placeholder left
                // without a parameter makes SQL Server reject the statement when ExecuteNonQuery
                // runs.
                CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxChargesDeduction.ClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxChargesDeduction.PTaxYearID);

                // Numeric figures are bound through AddDblParameter with the property value as it
                // stands. How each value is typed for SQL Server is decided inside CommonFunc.
                CommonFunc.AddDblParameter(cmd, "@rentpayself", _objPTaxChargesDeduction.rentpayself);
                CommonFunc.AddDblParameter(cmd, "@rentpayspouse", _objPTaxChargesDeduction.rentpayspouse);
                CommonFunc.AddDblParameter(cmd, "@payment", _objPTaxChargesDeduction.payment);
                CommonFunc.AddDblParameter(cmd, "@paymentspouse", _objPTaxChargesDeduction.paymentspouse);
                CommonFunc.AddDblParameter(cmd, "@amountself", _objPTaxChargesDeduction.amountself);
                CommonFunc.AddDblParameter(cmd, "@amountspouse", _objPTaxChargesDeduction.amountspouse);
                CommonFunc.AddDblParameter(cmd, "@maintpayself", _objPTaxChargesDeduction.maintpayself);
                CommonFunc.AddDblParameter(cmd, "@maintpayspouse", _objPTaxChargesDeduction.maintpayspouse);
                CommonFunc.AddDblParameter(cmd, "@mainttaxnotdedself", _objPTaxChargesDeduction.mainttaxnotdedself);
                CommonFunc.AddDblParameter(cmd, "@mainttaxnotdedspouse", _objPTaxChargesDeduction.mainttaxnotdedspouse);
                CommonFunc.AddDblParameter(cmd, "@deedincapself", _objPTaxChargesDeduction.deedincapself);
                CommonFunc.AddDblParameter(cmd, "@deedincapspouse", _objPTaxChargesDeduction.deedincapspouse);
                CommonFunc.AddDblParameter(cmd, "@deedelderlyself", _objPTaxChargesDeduction.deedelderlyself);
                CommonFunc.AddDblParameter(cmd, "@deedelderlyspouse", _objPTaxChargesDeduction.deedelderlyspouse);
                CommonFunc.AddDblParameter(cmd, "@annuitypayself", _objPTaxChargesDeduction.annuitypayself);
                CommonFunc.AddDblParameter(cmd, "@annuitypayspouse", _objPTaxChargesDeduction.annuitypayspouse);
                // The parameter list follows the same self/spouse order as the fetch blocks, so a
                // newly added column can be checked in all three places side by side.
                CommonFunc.AddDblParameter(cmd, "@amtprsapaid", _objPTaxChargesDeduction.amtprsapaid);
                CommonFunc.AddDblParameter(cmd, "@amtprsapaidspouse", _objPTaxChargesDeduction.amtprsapaidspouse);
                CommonFunc.AddDblParameter(cmd, "@prsacondedemp", _objPTaxChargesDeduction.prsacondedemp);
                CommonFunc.AddDblParameter(cmd, "@prsacondedempspouse", _objPTaxChargesDeduction.prsacondedempspouse);
                CommonFunc.AddDblParameter(cmd, "@prsaconmadeemp", _objPTaxChargesDeduction.prsaconmadeemp);
                CommonFunc.AddDblParameter(cmd, "@prsaconmadeempspouse", _objPTaxChargesDeduction.prsaconmadeempspouse);
                CommonFunc.AddDblParameter(cmd, "@prsaconprsaprov", _objPTaxChargesDeduction.prsaconprsaprov);
                CommonFunc.AddDblParameter(cmd, "@prsaconprsaprovspouse", _objPTaxChargesDeduction.prsaconprsaprovspouse);
                CommonFunc.AddDblParameter(cmd, "@amtprsapaidnext", _objPTaxChargesDeduction.amtprsapaidnext);
                CommonFunc.AddDblParameter(cmd, "@amtprsapaidnextspouse", _objPTaxChargesDeduction.amtprsapaidnextspouse);
                CommonFunc.AddDblParameter(cmd, "@amtprsapaidprior", _objPTaxChargesDeduction.amtprsapaidprior);
                CommonFunc.AddDblParameter(cmd, "@amtprsapaidpriorspouse", _objPTaxChargesDeduction.amtprsapaidpriorspouse);
                CommonFunc.AddDblParameter(cmd, "@totalprsaclaimed", _objPTaxChargesDeduction.totalprsaclaimed);
                CommonFunc.AddDblParameter(cmd, "@totalprsaclaimedspouse", _objPTaxChargesDeduction.totalprsaclaimedspouse);
                CommonFunc.AddDblParameter(cmd, "@amteupensionpaid", _objPTaxChargesDeduction.amteupensionpaid);
                CommonFunc.AddDblParameter(cmd, "@amteupensionpaidspouse", _objPTaxChargesDeduction.amteupensionpaidspouse);
                CommonFunc.AddDblParameter(cmd, "@amteupensionpaidnext", _objPTaxChargesDeduction.amteupensionpaidnext);
                CommonFunc.AddDblParameter(cmd, "@amteupensionpaidnextspouse", _objPTaxChargesDeduction.amteupensionpaidnextspouse);
                CommonFunc.AddDblParameter(cmd, "@amteupensioncarryforward", _objPTaxChargesDeduction.amteupensioncarryforward);
                CommonFunc.AddDblParameter(cmd, "@amteupensioncarryforwardspouse", _objPTaxChargesDeduction.amteupensioncarryforwardspouse);
                CommonFunc.AddDblParameter(cmd, "@totaleupensionrclaimed", _objPTaxChargesDeduction.totaleupensionrclaimed);
                CommonFunc.AddDblParameter(cmd, "@totaleupensionrclaimedspouse", _objPTaxChargesDeduction.totaleupensionrclaimedspouse);
                // Text properties go through AddCharParameter. An empty string that came from a
                // NULL column is written back as whatever that helper makes of it.
                CommonFunc.AddCharParameter(cmd, "@isSportpersonself", _objPTaxChargesDeduction.isSportpersonself);
                CommonFunc.AddCharParameter(cmd, "@isSportpersonspouse", _objPTaxChargesDeduction.isSportpersonspouse);
                // Date properties are bound with AddDateParameter. Values that SetDateTimeValue
                // produced during a fetch come back through this helper on save.
                CommonFunc.AddDateParameter(cmd, "@retreliefdateself", _objPTaxChargesDeduction.retreliefdateself);
                CommonFunc.AddDateParameter(cmd, "@retreliefdatespouse", _objPTaxChargesDeduction.retreliefdatespouse);
                CommonFunc.AddDblParameter(cmd, "@retreliefamountself", _objPTaxChargesDeduction.retreliefamountself);
                CommonFunc.AddDblParameter(cmd, "@retreliefamountspouse", _objPTaxChargesDeduction.retreliefamountspouse);
                // As with the other text values, what is stored is the exact string held in the
                // property.
                CommonFunc.AddCharParameter(cmd, "@firsthomeloan", _objPTaxChargesDeduction.firsthomeloan);
                CommonFunc.AddCharParameter(cmd, "@firsthomeloanspouse", _objPTaxChargesDeduction.firsthomeloanspouse);
                CommonFunc.AddDateParameter(cmd, "@loandate", _objPTaxChargesDeduction.loandate);
                CommonFunc.AddDateParameter(cmd, "@loandatespouse", _objPTaxChargesDeduction.loandatespouse);
                CommonFunc.AddDblParameter(cmd, "@homeloanintself", _objPTaxChargesDeduction.homeloanintself);
                CommonFunc.AddDblParameter(cmd, "@homeloanintspouse", _objPTaxChargesDeduction.homeloanintspouse);
                CommonFunc.AddDblParameter(cmd, "@intpaidself", _objPTaxChargesDeduction.intpaidself);
                CommonFunc.AddDblParameter(cmd, "@intpaidspouse", _objPTaxChargesDeduction.intpaidspouse);
                CommonFunc.AddDblParameter(cmd, "@significantbuildingself", _objPTaxChargesDeduction.significantbuildingself);
                CommonFunc.AddDblParameter(cmd, "@significantbuildingspouse", _objPTaxChargesDeduction.significantbuildingspouse);
                CommonFunc.AddCharParameter(cmd, "@racnonpenself", _objPTaxChargesDeduction.racnonpenself);
                CommonFunc.AddCharParameter(cmd, "@racnonpenspouse", _objPTaxChargesDeduction.racnonpenspouse);
                CommonFunc.AddDblParameter(cmd, "@retmtamtself", _objPTaxChargesDeduction.retmtamtself);
                CommonFunc.AddDblParameter(cmd, "@retmtamtspouse", _objPTaxChargesDeduction.retmtamtspouse);
                CommonFunc.AddDblParameter(cmd, "@retmtamtselfN", _objPTaxChargesDeduction.retmtamtselfN);
                CommonFunc.AddDblParameter(cmd, "@retmtamtspouseN", _objPTaxChargesDeduction.retmtamtspouseN);
                CommonFunc.AddDblParameter(cmd, "@selfempincome", _objPTaxChargesDeduction.selfempincome);
                CommonFunc.AddDblParameter(cmd, "@spouseempincome", _objPTaxChargesDeduction.spouseempincome);
                CommonFunc.AddDblParameter(cmd, "@balcharges", _objPTaxChargesDeduction.balcharges);
                CommonFunc.AddDblParameter(cmd, "@balchargesspouse", _objPTaxChargesDeduction.balchargesspouse);
                CommonFunc.AddDblParameter(cmd, "@payeincome", _objPTaxChargesDeduction.payeincome);
                CommonFunc.AddDblParameter(cmd, "@payeincomespouse", _objPTaxChargesDeduction.payeincomespouse);
                CommonFunc.AddDblParameter(cmd, "@otherincome", _objPTaxChargesDeduction.otherincome);
                CommonFunc.AddDblParameter(cmd, "@otherincomespouse", _objPTaxChargesDeduction.otherincomespouse);
                CommonFunc.AddDblParameter(cmd, "@relevantearning", _objPTaxChargesDeduction.relevantearning);
                CommonFunc.AddDblParameter(cmd, "@relevantearningspouse", _objPTaxChargesDeduction.relevantearningspouse);
                CommonFunc.AddDblParameter(cmd, "@tradecharges", _objPTaxChargesDeduction.tradecharges);
                CommonFunc.AddDblParameter(cmd, "@tradechargesspouse", _objPTaxChargesDeduction.tradechargesspouse);
                CommonFunc.AddDblParameter(cmd, "@deedcovenants", _objPTaxChargesDeduction.deedcovenants);
                CommonFunc.AddDblParameter(cmd, "@deedcovenantsspouse", _objPTaxChargesDeduction.deedcovenantsspouse);
                CommonFunc.AddDblParameter(cmd, "@maintenancepay", _objPTaxChargesDeduction.maintenancepay);
                CommonFunc.AddDblParameter(cmd, "@maintenancepayspouse", _objPTaxChargesDeduction.maintenancepayspouse);
                CommonFunc.AddDblParameter(cmd, "@otherdeductions", _objPTaxChargesDeduction.otherdeductions);
                CommonFunc.AddDblParameter(cmd, "@otherdeductionsspouse", _objPTaxChargesDeduction.otherdeductionsspouse);
                CommonFunc.AddDblParameter(cmd, "@losses", _objPTaxChargesDeduction.losses);
                CommonFunc.AddDblParameter(cmd, "@lossesspouse", _objPTaxChargesDeduction.lossesspouse);
                CommonFunc.AddDblParameter(cmd, "@incomeexcess", _objPTaxChargesDeduction.incomeexcess);
                CommonFunc.AddDblParameter(cmd, "@incomeexcessspouse", _objPTaxChargesDeduction.incomeexcessspouse);
                CommonFunc.AddDblParameter(cmd, "@netearnings", _objPTaxChargesDeduction.netearnings);
                CommonFunc.AddDblParameter(cmd, "@netearningsspouse", _objPTaxChargesDeduction.netearningsspouse);
                CommonFunc.AddDblParameter(cmd, "@netrelearningsdue", _objPTaxChargesDeduction.netrelearningsdue);
                CommonFunc.AddDblParameter(cmd, "@netrelearningsduespouse", _objPTaxChargesDeduction.netrelearningsduespouse);
                CommonFunc.AddDblParameter(cmd, "@percentmaxrelief", _objPTaxChargesDeduction.percentmaxrelief);
                CommonFunc.AddDblParameter(cmd, "@percentmaxreliefspouse", _objPTaxChargesDeduction.percentmaxreliefspouse);
                CommonFunc.AddDblParameter(cmd, "@maxrelief", _objPTaxChargesDeduction.maxrelief);
                CommonFunc.AddDblParameter(cmd, "@maxreliefspouse", _objPTaxChargesDeduction.maxreliefspouse);
                CommonFunc.AddCharParameter(cmd, "@specified", _objPTaxChargesDeduction.specified);
                CommonFunc.AddCharParameter(cmd, "@specifiedspouse", _objPTaxChargesDeduction.specifiedspouse);
                CommonFunc.AddDblParameter(cmd, "@amtracpaidcurrentyr", _objPTaxChargesDeduction.amtracpaidcurrentyr);
                CommonFunc.AddDblParameter(cmd, "@amtracpaidcurrentyrspouse", _objPTaxChargesDeduction.amtracpaidcurrentyrspouse);
                CommonFunc.AddDblParameter(cmd, "@amtracpaidnextyr", _objPTaxChargesDeduction.amtracpaidnextyr);
                CommonFunc.AddDblParameter(cmd, "@amtracpaidnextyrspouse", _objPTaxChargesDeduction.amtracpaidnextyrspouse);
                CommonFunc.AddDblParameter(cmd, "@amtracpaidprior", _objPTaxChargesDeduction.amtracpaidprior);
                CommonFunc.AddDblParameter(cmd, "@amtracpaidpriorspouse", _objPTaxChargesDeduction.amtracpaidpriorspouse);
                CommonFunc.AddCharParameter(cmd, "@onceoffpaymentself", _objPTaxChargesDeduction.onceoffpaymentself);
                CommonFunc.AddCharParameter(cmd, "@onceoffpaymentspouse", _objPTaxChargesDeduction.onceoffpaymentspouse);
                CommonFunc.AddDblParameter(cmd, "@totalracclaimed", _objPTaxChargesDeduction.totalracclaimed);
                CommonFunc.AddDblParameter(cmd, "@totalracclaimedspouse", _objPTaxChargesDeduction.totalracclaimedspouse);
                CommonFunc.AddDblParameter(cmd, "@totalracallowable", _objPTaxChargesDeduction.totalracallowable);
                CommonFunc.AddDblParameter(cmd, "@totalracallowablespouse", _objPTaxChargesDeduction.totalracallowablespouse);
                CommonFunc.AddDblParameter(cmd, "@homeloanintpaidpd1self", _objPTaxChargesDeduction.homeloanintpaidpd1self);
                CommonFunc.AddDblParameter(cmd, "@homeloanintpaidpd1spouse", _objPTaxChargesDeduction.homeloanintpaidpd1spouse);
                CommonFunc.AddDblParameter(cmd, "@homeloanintpaidself", _objPTaxChargesDeduction.homeloanintpaidself);
                CommonFunc.AddDblParameter(cmd, "@homeloanintpaidspouse", _objPTaxChargesDeduction.homeloanintpaidspouse);
                CommonFunc.AddDblParameter(cmd, "@receivedtrsforotherloanself", _objPTaxChargesDeduction.receivedtrsforotherloanself);
                CommonFunc.AddDblParameter(cmd, "@receivedtrsforotherloanspouse", _objPTaxChargesDeduction.receivedtrsforotherloanspouse);
                CommonFunc.AddDblParameter(cmd, "@LIPintpaidself", _objPTaxChargesDeduction.LIPintpaidself);
                CommonFunc.AddDblParameter(cmd, "@LIPintpaidspouse", _objPTaxChargesDeduction.LIPintpaidspouse);
                // These are the only data columns bound as integers, matching their integer
                // conversion in both fetch methods.
                CommonFunc.AddIntParameter(cmd, "@taxyearsself", _objPTaxChargesDeduction.taxyearsself);
                CommonFunc.AddIntParameter(cmd, "@taxyearsspouse", _objPTaxChargesDeduction.taxyearsspouse);
                CommonFunc.AddCharParameter(cmd, "@notsecuredhomeloanself", _objPTaxChargesDeduction.notsecuredhomeloanself);
                CommonFunc.AddCharParameter(cmd, "@notsecuredhomeloanspouse", _objPTaxChargesDeduction.notsecuredhomeloanspouse);
                CommonFunc.AddCharParameter(cmd, "@passiveinvestmentself", _objPTaxChargesDeduction.passiveinvestmentself);
                CommonFunc.AddCharParameter(cmd, "@passiveinvestmentspouse", _objPTaxChargesDeduction.passiveinvestmentspouse);
                // loandateself and loandatespouse1 are bound separately from loandate and
                // loandatespouse above, each to its own column.
                CommonFunc.AddDateParameter(cmd, "@loandateself", _objPTaxChargesDeduction.loandateself);
                CommonFunc.AddDateParameter(cmd, "@loandatespouse1", _objPTaxChargesDeduction.loandatespouse1);
                CommonFunc.AddCharParameter(cmd, "@interestpaidresidenceself", _objPTaxChargesDeduction.interestpaidresidenceself);
                CommonFunc.AddCharParameter(cmd, "@interestpaidresidencespouse", _objPTaxChargesDeduction.interestpaidresidencespouse);
                CommonFunc.AddDblParameter(cmd, "@capitalallowances", _objPTaxChargesDeduction.capitalallowances);
                CommonFunc.AddDblParameter(cmd, "@capitalallowancesspouse", _objPTaxChargesDeduction.capitalallowancesspouse);
                CommonFunc.AddDblParameter(cmd, "@grossemploymentincome", _objPTaxChargesDeduction.grossemploymentincome);
                CommonFunc.AddDblParameter(cmd, "@grossemploymentincomespouse", _objPTaxChargesDeduction.grossemploymentincomespouse);
                CommonFunc.AddDblParameter(cmd, "@maxreliefdue", _objPTaxChargesDeduction.maxreliefdue);
                CommonFunc.AddDblParameter(cmd, "@maxreliefduespouse", _objPTaxChargesDeduction.maxreliefduespouse);
                CommonFunc.AddDblParameter(cmd, "@pensioncontributions", _objPTaxChargesDeduction.pensioncontributions);
                CommonFunc.AddDblParameter(cmd, "@pensioncontributionsspouse", _objPTaxChargesDeduction.pensioncontributionsspouse);
                CommonFunc.AddDblParameter(cmd, "@maxadditionalreliefdue", _objPTaxChargesDeduction.maxadditionalreliefdue);
                CommonFunc.AddDblParameter(cmd, "@maxadditionalreliefduespouse", _objPTaxChargesDeduction.maxadditionalreliefduespouse);
                CommonFunc.AddDblParameter(cmd, "@balanceofearnings", _objPTaxChargesDeduction.balanceofearnings);
                CommonFunc.AddDblParameter(cmd, "@balanceofearningsspouse", _objPTaxChargesDeduction.balanceofearningsspouse);
                CommonFunc.AddDblParameter(cmd, "@maxamreliefself", _objPTaxChargesDeduction.maxamreliefself);
                CommonFunc.AddDblParameter(cmd, "@maxamreliefspouse", _objPTaxChargesDeduction.maxamreliefspouse);
                CommonFunc.AddDblParameter(cmd, "@racpaidcuryearself", _objPTaxChargesDeduction.racpaidcuryearself);
                CommonFunc.AddDblParameter(cmd, "@racpaidcuryearspouse", _objPTaxChargesDeduction.racpaidcuryearspouse);
                CommonFunc.AddDblParameter(cmd, "@racpaidnextyrself", _objPTaxChargesDeduction.racpaidnextyrself);
                CommonFunc.AddDblParameter(cmd, "@racpaidnextyrspouse", _objPTaxChargesDeduction.racpaidnextyrspouse);
                CommonFunc.AddDblParameter(cmd, "@racpaidpriorself", _objPTaxChargesDeduction.racpaidpriorself);
                CommonFunc.AddDblParameter(cmd, "@racpaidpriorspouse", _objPTaxChargesDeduction.racpaidpriorspouse);
                // The parameter names keep the underscore and must match the placeholders in both
                // statements, while the property names drop it.
                CommonFunc.AddDblParameter(cmd, "@Farm_intpaidself", _objPTaxChargesDeduction.Farmintpaidself);
                CommonFunc.AddDblParameter(cmd, "@Farm_intpaidspouse", _objPTaxChargesDeduction.Farmintpaidspouse);
                CommonFunc.AddDblParameter(cmd, "@NonFarm_intpaidself", _objPTaxChargesDeduction.NonFarmintpaidself);
                CommonFunc.AddDblParameter(cmd, "@NonFarm_intpaidspouse", _objPTaxChargesDeduction.NonFarmintpaidspouse);
                CommonFunc.AddDblParameter(cmd, "@superannuationcontrib", _objPTaxChargesDeduction.superannuationcontrib);
                CommonFunc.AddDblParameter(cmd, "@contriballowable", _objPTaxChargesDeduction.contriballowable);
                CommonFunc.AddDblParameter(cmd, "@superannuationcontribspouse", _objPTaxChargesDeduction.superannuationcontribspouse);
                CommonFunc.AddDblParameter(cmd, "@contriballowablespouse", _objPTaxChargesDeduction.contriballowablespouse);
                // The spouse name and spousePpsNumber values are bound as text, like the other
                // string properties.
                CommonFunc.AddCharParameter(cmd, "@spouseNameSelf", _objPTaxChargesDeduction.spouseNameSelf);
                CommonFunc.AddCharParameter(cmd, "@spouseNameSpouse", _objPTaxChargesDeduction.spouseNameSpouse);
                CommonFunc.AddCharParameter(cmd, "@spousePpsNumberSelf", _objPTaxChargesDeduction.spousePpsNumberSelf);
                CommonFunc.AddCharParameter(cmd, "@spousePpsNumberSpouse", _objPTaxChargesDeduction.spousePpsNumberSpouse);
                CommonFunc.AddDateParameter(cmd, "@spouseDateSelf", _objPTaxChargesDeduction.spouseDateSelf);
                CommonFunc.AddDateParameter(cmd, "@spouseDateSpouse", _objPTaxChargesDeduction.spouseDateSpouse);

                // Runs the chosen UPDATE or INSERT with all parameters bound.
                cmd.ExecuteNonQuery();
                // The connection is closed and the command disposed before the optional pension
                // step, which builds a new command on the same connection object.
                conn.Close();
                cmd.Dispose();

                // Only tax years after 2011 copy the figures: TaxYear 2012 enters this block and
                // 2011 skips it. The block first counts PTaxPayeBikPensions rows for the same keys
                // through CommonFunc.GetRecordCount, passing its own connection string, and then
                // updates or inserts with the same count-then-choose pattern as the main save.
                if (TaxYear > 2011)
                {
                    //2012 Onwards
                    // Copy the additional relief and contribution figures (self and spouse)
                    // to the corresponding pensions input data

                    int PTaxPayeBikPensionsRecordCount = CommonFunc.GetRecordCount("PTaxPayeBikPensions", " Where ClientID =" + _objPTaxChargesDeduction.ClientID.ToString() + " AND PTaxYearID =" + _objPTaxChargesDeduction.PTaxYearID.ToString(), SQLConnectionString);

                    // ConnectionString can only be set while the connection is closed, and it is
                    // closed at this point after the main save.
                    conn.ConnectionString = SQLConnectionString;
                    // A fresh SqlCommand starts with an empty parameter collection, so these
                    // parameters cannot clash with the many added to the previous command. Its
                    // initial text is the leftover save statement, which is replaced before it
                    // runs.
                    cmd = new SqlCommand(strTemp, conn);
                    // cmd.Connection is conn itself, so this reopens the same connection object.
                    cmd.Connection.Open();
                    // Same rule as the main save: an existing row is updated, and otherwise one is
                    // inserted carrying the keys.
                    if (PTaxPayeBikPensionsRecordCount > 0)
                    {
                        // maxadditionalreliefdue goes into maxamreliefself and
                        // maxadditionalreliefduespouse into maxamreliefspouse. The superannuation
                        // and allowable figures fill contributionsself, contriballowableself,
                        // contributionsspouse and contriballowablespouse. Both branches use the
                        // same placeholder names, so one set of parameters suits either.
                        strTemp = "Update PTaxPayeBikPensions Set  maxamreliefself = @maxadditionalreliefdue1,maxamreliefspouse=@maxadditionalreliefduespouse1 ";
                        strTemp = strTemp + " ,contributionsself=@superannuationcontrib , contriballowableself=@contriballowable , contributionsspouse=@superannuationcontribspouse , contriballowablespouse=@contriballowablespouse ";
                        strTemp = strTemp + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }
                    else
                    {                        
                        // The insert creates a pensions row holding only these six figures and the
                        // two keys. Any other PTaxPayeBikPensions columns take whatever the table
                        // gives them.
                        strTemp = "INSERT into PTaxPayeBikPensions (maxamreliefself ,maxamreliefspouse ";
                        strTemp = strTemp + " ,contributionsself, contriballowableself, contributionsspouse , contriballowablespouse ,ClientID ,PTaxYearID) ";
                        strTemp = strTemp + " values (@maxadditionalreliefdue1 ,@maxadditionalreliefduespouse1  ,@superannuationcontrib, @contriballowable, @superannuationcontribspouse , @contriballowablespouse ,@ClientID ,@PTaxYearID) ";

                    }
                    // The text is set before the parameters are added. Order of addition does not
                    // matter, because SQL Server matches parameters by name.
                    cmd.CommandText = strTemp;
                    // Two placeholder names end in '1'. They are bound from maxadditionalreliefdue
                    // and maxadditionalreliefduespouse, not from the maxamrelief properties.
                    CommonFunc.AddDblParameter(cmd, "@maxadditionalreliefdue1", _objPTaxChargesDeduction.maxadditionalreliefdue);
                    CommonFunc.AddDblParameter(cmd, "@maxadditionalreliefduespouse1", _objPTaxChargesDeduction.maxadditionalreliefduespouse);
                    CommonFunc.AddDblParameter(cmd, "@superannuationcontrib", _objPTaxChargesDeduction.superannuationcontrib);
                    CommonFunc.AddDblParameter(cmd, "@contriballowable", _objPTaxChargesDeduction.contriballowable);
                    CommonFunc.AddDblParameter(cmd, "@superannuationcontribspouse", _objPTaxChargesDeduction.superannuationcontribspouse);
                    CommonFunc.AddDblParameter(cmd, "@contriballowablespouse", _objPTaxChargesDeduction.contriballowablespouse);
                    // The keys act as WHERE values in the UPDATE and as column values in the
                    // INSERT.
                    CommonFunc.AddIntParameter(cmd, "@ClientID", _objPTaxChargesDeduction.ClientID);
                    CommonFunc.AddIntParameter(cmd, "@PTaxYearID", _objPTaxChargesDeduction.PTaxYearID);
                    // Writes the pension figures. The connection is then closed and the command
                    // disposed, leaving the finally block nothing new to release.
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    cmd.Dispose();
                }
                // Reached only when every earlier step succeeded. Because the catch follows
                // directly, an exception above skips this call.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxChargesDeduction.ClientID, _objPTaxChargesDeduction.PTaxYearID, "Yes", SQLConnectionString);

            }
            catch (Exception ex)
            {
                // The exception message is stored in a local and not passed on. Execution
                // continues through the finally block and then to IsBlankData.
                string strTemp = ex.Message;
            }
            finally
            {
                // Cleans up whatever the try left open. drPTax here is the count reader, already
                // closed on the normal path.
                if (drPTax != null)
                {
                    drPTax.Close();
                }

                if (conn != null)
                {
                    conn.Close();
                }

                // After this block the method calls IsBlankData with the object's keys, whether
                // the save succeeded or an exception was caught. An all-blank row is therefore
                // removed even if a later step failed.
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            //Check for Blank records and if it is blank then delete the records
            IsBlankData(_objPTaxChargesDeduction.ClientID, _objPTaxChargesDeduction.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the PTaxChargesDeduction row for the key pair when none of its columns holds a
        /// value, judging each column by its trimmed text. ClientID, PTaxYearID, ID and the
        /// percentmaxrelief pair are skipped. A column counts as blank when its text reduces to '',
        /// '0' or 'NO' in any case. The scan stops at the first non-blank column. When no row
        /// exists, Found stays false and the delete still runs, removing nothing.
        /// </summary>
        public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader drPTax = null;

            try
            {
                // Column index for the scan, running from 0 up to FieldCount - 1.
                int Count = 0;
                // Holds the current column's text while it is trimmed step by step.
                string strTemp = "";
                // Becomes true at the first column that holds a value. It stays false for an
                // all-blank row or when no row is found, and false leads to the delete.
                bool Found = false;

                // Select * puts every table column in front of the scan, so a column later added
                // to the table is tested without any change here.
                string strQuery = "Select * From PTaxChargesDeduction Where ClientID = " + intClientID.ToString();
                strQuery = strQuery + " And PTaxYearID = " + intPTaxYearID.ToString();

                // The scan uses its own connection, separate from the one the save used.
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                cmd = new SqlCommand(strQuery, conn);
                drPTax = cmd.ExecuteReader();
                // Only the first matching row is examined, as in the fetch methods.
                if (drPTax.Read())
                {
                    // Walks the columns by position, so the check needs no list of column names
                    // beyond the excluded ones.
                    while (Count < drPTax.FieldCount)
                    {
                        // The keys, ID and the percentmaxrelief pair are skipped, so a row with
                        // only those set still counts as blank. ClientID, PTaxYearID and ID are
                        // compared case-sensitively, while the two percent columns are compared
                        // after ToUpper.
                        if (drPTax.GetName(Count).ToString() != "ClientID" && drPTax.GetName(Count).ToString() != "PTaxYearID" && drPTax.GetName(Count).ToString() != "ID" && drPTax.GetName(Count).ToString().ToUpper() != "PERCENTMAXRELIEF" && drPTax.GetName(Count).ToString().ToUpper() != "PERCENTMAXRELIEFSPOUSE")
                        {
                            // ToString on a NULL gives an empty string, so NULL columns read as
                            // blank. A date column shows as its formatted date text.
                            strTemp = drPTax[Count].ToString().Trim();
                            // Strips every trailing zero: '0.00' becomes '0.', '150.50' becomes
                            // '150.5', '100' becomes '1' and '0' becomes ''.
                            strTemp = strTemp.TrimEnd('0');
                            // Removes a dot left behind, so '0.' becomes '0' and '25.' becomes
                            // '25'. An integer such as 100 is reduced to '1' by the step above,
                            // but it is still non-empty and not '0', so it still counts as a
                            // value.
                            strTemp = strTemp.TrimEnd('.');
                            // Blank means '', '0' or 'NO' in any case. Traces: '0.00' goes to '0.'
                            // and then '0', which is blank. 'No' is blank, and a NULL's empty text
                            // is blank. '25.00' goes to '25.' and then '25', which is data. 'Yes'
                            // is data, and a stored date leaves non-empty text, so it is data too.
                            if (strTemp != "0" && strTemp.Trim().ToUpper() != "NO" && strTemp != "0.00" && strTemp != "")
                            {
                                // One non-blank column is enough to keep the row, so the loop ends
                                // here.
                                Found = true;
                                break;
                            }
                        }
                        // Advances to the next column. Excluded columns reach this step too, so
                        // the scan always moves forward.
                        Count = Count + 1;
                    }
                }
                // The reader and connection are closed before the delete, which opens its own
                // connection.
                drPTax.Close();
                conn.Close();
                // If no value was found, or there was no row, the delete runs. A row with any
                // value leaves the method without changes.
                if (!Found)
                {
                    // Deletes with the same keys, and TaxYear is passed on unchanged.
                    DeleteChargesDeductionRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                // Runs after success or a caught exception. An exception during the scan jumps
                // past the delete, so the row stays.
                if (drPTax != null)
                {
                    drPTax.Close();
                }

                if (conn != null)
                {
                    conn.Close();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes every PTaxChargesDeduction row for the client and tax-year id with a
        /// parameterised DELETE. Deleting when no row exists affects nothing and raises no error.
        /// Any exception is caught and the method returns with no result.
        /// </summary>
        public void DeleteChargesDeductionRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection conn = null;
            string strSQL = "";
            try
            {
                // Both keys are bound as parameters rather than joined into the text, unlike the
                // selects elsewhere in this class.
                strSQL = "Delete From PTaxChargesDeduction Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";
                conn = new SqlConnection(SQLConnectionString);
                conn.Open();
                // The command is local to the try and is disposed only on the normal path after
                // execution.
                SqlCommand cmd = new SqlCommand(strSQL, conn);

                // The parameter names match the placeholders in the DELETE text. A mismatch would
                // make the statement fail when it runs.
                CommonFunc.AddIntParameter(cmd, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(cmd, "@PTaxYearID", intPTaxYearID);

                // Executes the delete. The affected-row count is not used, so callers do not learn
                // whether anything was removed.
                cmd.ExecuteNonQuery();
                conn.Close();
                cmd.Dispose();
            }
            catch
            {
            }
        }

    }
}
