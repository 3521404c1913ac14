/*
 * Moves one row of the PTaxPropertyBasedIncentive table, keyed by a ClientID and PTaxYearID pair,
 * between SQL Server and a clsPTaxPropertyBasedIncentive object that holds many self and spouse
 * amounts and two free-text fields. The two fetch methods copy a matching row into a new object
 * column by column. SavePropertyBasedIncentiveRecords counts the matching rows to choose UPDATE or
 * INSERT, then binds every property as a named parameter. It then flags the client-year through
 * CommonFunc and calls IsBlankData, which removes the row through
 * DeletePropertyBasedIncentiveRecords when nothing but the keys holds a value.
 * SavePropertyBasedIncentiveRecordsMELRILIX does the same write without those follow-up steps.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;


namespace PT_WinDataLayer
{
    /// <summary>
    /// Holds no fields, so one instance can serve any client and year, and each call receives its
    /// connection string as an argument. The same column names are written out in each reader
    /// block, in each UPDATE and INSERT text and in each parameter block. A column added to the
    /// table and to the business object must be added to every one of those lists. A list that
    /// lacks it leaves the property at its default on read, or leaves the column as it was, or at
    /// its table default, on save.
    /// </summary>
    public class PTaxPropertyBasedIncentiveDBL
    {
        #region Public Function(s)

        /// <summary>
        /// Builds the object for one client and tax year. InitDatabaseField runs before any
        /// database work. So when no row matches, when the connection cannot be opened, or when any
        /// later step throws, the caller still gets an object holding those defaults, overlaid with
        /// whatever fields were copied before the failure. The returned object looks the same in
        /// each of these cases as for a real row whose values equal the defaults.
        /// </summary>
        public clsPTaxPropertyBasedIncentive FetchPropertyBasedIncentiveRecord(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // All three start as null outside the try so the finally block can test and release
            // only the ones that were actually created. If the SqlConnection constructor throws,
            // for example on a malformed connection string, sqlComm and dataReader are still null
            // and are skipped there.
            SqlConnection sqlConn = null;
            SqlCommand sqlComm = null;
            SqlDataReader dataReader = null;

            // variable decalaration
            clsPTaxPropertyBasedIncentive _objPTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            // Sets the starting values before the query, so any property not assigned from the row
            // keeps what InitDatabaseField gave it. FetchPrevYearRecord makes this call only in
            // its no-row branch, which changes what its callers see after a failure.
            _objPTaxPropertyBasedIncentive.InitDatabaseField();

            try
            {
                // Both keys are int, formatted by ToString and joined into the text, so the
                // statement can only contain the digits and sign of the two numbers. For client 42
                // and year id 7 the finished text ends with "Where ClientID = 42 And PTaxYearID =
                // 7". No ORDER BY is added.
                String strSQLComm = "Select * From PTaxPropertyBasedIncentive Where ClientID = " + intClientID.ToString();
                strSQLComm = strSQLComm + " And PTaxYearID = " + intPTaxYearID.ToString();

                // A new SqlConnection is made on each call. With SqlClient's default pooling, Open
                // normally takes a pooled physical connection for this connection string and Close
                // hands it back, so opening per method stays cheap. Open throws when the server
                // cannot be reached, and control then passes to the catch block, which returns the
                // initialised object.
                sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlComm = new SqlCommand(strSQLComm, sqlConn);
                // SELECT * brings back every column of the table, including any this method does
                // not copy. Each value below is fetched by name, so the table's column order has
                // no effect, but every name used below must exist in the result.
                dataReader = sqlComm.ExecuteReader();
                // Read is called once, so at most the first matching row is used. If duplicate
                // rows exist for the pair, the server decides which one arrives first, because no
                // ORDER BY is given. When Read returns false the block is skipped and the
                // InitDatabaseField values stand.
                if (dataReader.Read())
                {
                    // Every value is turned into a string before conversion. A NULL column comes
                    // back as DBNull, whose ToString is the empty string, and
                    // GlobalFunction.SetIntegerValue or SetDoubleValue receives that text. A name
                    // the reader lacks makes the indexer throw IndexOutOfRangeException, which
                    // stops the copy at that line. Fields above it keep the row values and fields
                    // below it keep their defaults.
                    _objPTaxPropertyBasedIncentive.ClientID = GlobalFunction.SetIntegerValue(dataReader["ClientID"].ToString());
                    // PTaxYearID is taken from the row rather than from intPTaxYearID. Since the
                    // WHERE clause matched on it, the two agree whenever a row was read.
                    _objPTaxPropertyBasedIncentive.PTaxYearID = GlobalFunction.SetIntegerValue(dataReader["PTaxYearID"].ToString());
                    // Amount columns follow one naming shape: a scheme word, then owner or
                    // investor, then self or spouse, and each scheme appears as a self and spouse
                    // pair of doubles. Property names and column names are the same character for
                    // character, so renaming either side requires renaming the other and the
                    // matching parameter names in the save methods.
                    _objPTaxPropertyBasedIncentive.resurbanrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.resurbanrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["restownrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["restownrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalownerspouse"].ToString());
                    // The res owner group holds five schemes, resurbanrenewal through resparkride.
                    // The res investor group that follows repeats them and adds resseaside,
                    // resstudentacc and residentialotherproperty.
                    _objPTaxPropertyBasedIncentive.reslivingovershopownerself = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopownerspouse = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideownerself = GlobalFunction.SetDoubleValue(dataReader["resparkrideownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideownerspouse = GlobalFunction.SetDoubleValue(dataReader["resparkrideownerspouse"].ToString());
                    // resseaside and resstudentacc exist only on the investor side. An object read
                    // here therefore never gets owner values for them from the row; any such
                    // properties would keep their defaults.
                    _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["restownrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["restownrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resseasideinvestorself = GlobalFunction.SetDoubleValue(dataReader["resseasideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resseasideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resseasideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopinvestorself = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideinvestorself = GlobalFunction.SetDoubleValue(dataReader["resparkrideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resparkrideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resstudentaccinvestorself = GlobalFunction.SetDoubleValue(dataReader["resstudentaccinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resstudentaccinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resstudentaccinvestorspouse"].ToString());
                    // residentialotherpropertyinvestor values are numbers like the rest of the
                    // group, while the two incentive fields that follow are text.
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorself = GlobalFunction.SetDoubleValue(dataReader["residentialotherpropertyinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["residentialotherpropertyinvestorspouse"].ToString());
                    // These two columns skip the GlobalFunction conversion and are stored as the
                    // plain string form of the column, so NULL arrives as an empty string and any
                    // text is kept as it is. Both save methods send them back with
                    // AddCharParameter instead of AddDblParameter. IsBlankData treats the text
                    // "No" in such a column as empty.
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyincentiveself = dataReader["residentialotherpropertyincentiveself"].ToString();
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyincentivespouse = dataReader["residentialotherpropertyincentivespouse"].ToString();
                    // The ind owner group starts here. Its twenty schemes, from indurbanrenewal to
                    // indchildcarebuilding, appear again in the same order in the investor group
                    // that begins with indurbanrenewalinvestorself.
                    _objPTaxPropertyBasedIncentive.indurbanrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indurbanrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideownerself = GlobalFunction.SetDoubleValue(dataReader["indseasideownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideownerspouse = GlobalFunction.SetDoubleValue(dataReader["indseasideownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarownerself = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarownerspouse = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopownerself = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopownerspouse = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareaownerself = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareaownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareaownerspouse = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareaownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideownerself = GlobalFunction.SetDoubleValue(dataReader["indparkrideownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideownerspouse = GlobalFunction.SetDoubleValue(dataReader["indparkrideownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelownerself = GlobalFunction.SetDoubleValue(dataReader["indhotelownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelownerspouse = GlobalFunction.SetDoubleValue(dataReader["indhotelownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageownerself = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageownerspouse = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelownerself = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelownerspouse = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeownerself = GlobalFunction.SetDoubleValue(dataReader["indguesthomeownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeownerspouse = GlobalFunction.SetDoubleValue(dataReader["indguesthomeownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeownerself = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeownerspouse = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyownerself = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyownerspouse = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeownerself = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeownerspouse = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalownerself = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalownerspouse"].ToString());
                    // psychosp and, a few lines down, psyccent carry no ind prefix although they
                    // sit inside the ind owner and investor groups. The table, the properties and
                    // the parameters all use these spellings, so a rename has to touch every place
                    // at once.
                    _objPTaxPropertyBasedIncentive.psychospownerself = GlobalFunction.SetDoubleValue(dataReader["psychospownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospownerspouse = GlobalFunction.SetDoubleValue(dataReader["psychospownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerself = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerspouse = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentownerself = GlobalFunction.SetDoubleValue(dataReader["psyccentownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentownerspouse = GlobalFunction.SetDoubleValue(dataReader["psyccentownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildingownerself = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildingownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildingownerspouse = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildingownerspouse"].ToString());
                    // The investor role for the same twenty schemes as the owner group. Each line
                    // reads one column on its own, so reordering lines changes nothing in the
                    // result.
                    _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideinvestorself = GlobalFunction.SetDoubleValue(dataReader["indseasideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indseasideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorself = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopinvestorself = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareainvestorself = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareainvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareainvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareainvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideinvestorself = GlobalFunction.SetDoubleValue(dataReader["indparkrideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indparkrideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelinvestorself = GlobalFunction.SetDoubleValue(dataReader["indhotelinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indhotelinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageinvestorself = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelinvestorself = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeinvestorself = GlobalFunction.SetDoubleValue(dataReader["indguesthomeinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indguesthomeinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeinvestorself = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorself = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorself = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospinvestorself = GlobalFunction.SetDoubleValue(dataReader["psychospinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["psychospinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorself = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentinvestorself = GlobalFunction.SetDoubleValue(dataReader["psyccentinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["psyccentinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorself = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildinginvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildinginvestorspouse"].ToString());
                    // industrialotherproperty has only investor columns, self and spouse, in the
                    // same way as residentialotherproperty. Its two text fields follow.
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorself = GlobalFunction.SetDoubleValue(dataReader["industrialotherpropertyinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["industrialotherpropertyinvestorspouse"].ToString());
                    // Text fields, copied without conversion like the residential pair above.
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyincentiveself = dataReader["industrialotherpropertyincentiveself"].ToString();
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyincentivespouse = dataReader["industrialotherpropertyincentivespouse"].ToString();
                    // For the indmidshannontourismcorr, indbscaravan and indspecialpallcu schemes
                    // the spouse values are read before the self values. The order does no harm
                    // because each assignment is independent; the three self pairs follow after
                    // the blank line.
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerspouse = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravaninvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indbscaravaninvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravanownerspouse = GlobalFunction.SetDoubleValue(dataReader["indbscaravanownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuownerspouse = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuownerspouse"].ToString());

                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorself = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerself = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravaninvestorself = GlobalFunction.SetDoubleValue(dataReader["indbscaravaninvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravanownerself = GlobalFunction.SetDoubleValue(dataReader["indbscaravanownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorself = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuownerself = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuownerself"].ToString());

                    // The reslivingcity pair is read after the ind columns even though it has the
                    // res prefix, and its name has no owner or investor part.
                    _objPTaxPropertyBasedIncentive.reslivingcityself = GlobalFunction.SetDoubleValue(dataReader["reslivingcityself"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingcityspouse = GlobalFunction.SetDoubleValue(dataReader["reslivingcityspouse"].ToString());
                    // These names use mixed case, unlike the lower-case columns above. The
                    // reader's name lookup tries an exact match first and then a case-insensitive
                    // one, so the case used in the table does not have to match for the read to
                    // succeed.
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSelf = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeOwnerSelf"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSelf = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorSelf"].ToString());
                    _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSelf = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesOwnerSelf"].ToString());
                    _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSelf = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesInvestorSelf"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSpouse = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeOwnerSpouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSpouse = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorSpouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSpouse = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesOwnerSpouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSpouse = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesInvestorSpouse"].ToString());
                    // The Aad pair exists only for the investor role of indLivingCityInitiative;
                    // no owner Aad column is read.
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSelf = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorAadSelf"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSpouse = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorAadSpouse"].ToString());

                    // indempchildcarefitnessbuilding is read only for the owner role, self and
                    // spouse. It has no investor columns.
                    _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerself = GlobalFunction.SetDoubleValue(dataReader["indempchildcarefitnessbuildingownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerspouse = GlobalFunction.SetDoubleValue(dataReader["indempchildcarefitnessbuildingownerspouse"].ToString());

                    
                }

                // Cleanup on the normal path: the reader is closed before its connection, then the
                // command is disposed. The finally block still runs afterwards and repeats these
                // calls, which do nothing more on objects already closed or disposed.
                dataReader.Close();
                sqlConn.Close();
                sqlComm.Dispose();
            }
            catch 
            {

            }
            finally
            {
                // Runs after success and after a caught exception alike. On the failure path this
                // is what gives the connection back to the pool. If Open failed, dataReader and
                // sqlComm are still null and only the connection is closed.
                if (dataReader != null)
                {
                    dataReader.Close();
                }

                // Also covers the case where ExecuteReader throws: the reader is then null but the
                // connection is open. Close is also allowed on a connection that never opened.
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }

            // return value
            return _objPTaxPropertyBasedIncentive;

        }

        /// <summary>
        /// Reads a row like FetchPropertyBasedIncentiveRecord, but for the year id the caller
        /// passes in intLastYrPTaxYearID. Nothing here works out which year came before, so the
        /// caller must supply that id. Defaults are applied differently: InitDatabaseField runs
        /// only when the query returns no row. If an exception is thrown first, the object comes
        /// back exactly as its constructor left it.
        /// </summary>
        public clsPTaxPropertyBasedIncentive FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // The same three handles as in the other reader, starting at null; the finally block
            // releases whichever were created.
            SqlConnection sqlConn = null;
            SqlCommand sqlComm = null;
            SqlDataReader dataReader = null;

            // variable decalaration
            clsPTaxPropertyBasedIncentive _objPTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();

            try
            {
                // The filter uses the last-year id as given. For client 42 with
                // intLastYrPTaxYearID 6, the row stored under year id 6 is returned and the
                // object's PTaxYearID becomes 6. A caller that carries these figures into the
                // current year must set PTaxYearID to the current id before passing the object to
                // a save method, which writes to whatever pair the object holds.
                String strSQLComm = "Select * From PTaxPropertyBasedIncentive Where ClientID = " + intClientID.ToString();
                strSQLComm = strSQLComm + " And PTaxYearID = " + intLastYrPTaxYearID.ToString();

                sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlComm = new SqlCommand(strSQLComm, sqlConn);
                dataReader = sqlComm.ExecuteReader();
                // When a row is found, every listed field is overwritten from it. When none is
                // found, control goes to the else branch, the only place in this method where
                // InitDatabaseField is applied.
                if (dataReader.Read())
                {
                    // Uses the same conversions as the current-year reader. The difference is in
                    // failure: a column missing from the table throws and ends the copy here, and
                    // the later fields keep their constructor values rather than InitDatabaseField
                    // values.
                    _objPTaxPropertyBasedIncentive.ClientID = GlobalFunction.SetIntegerValue(dataReader["ClientID"].ToString());
                    _objPTaxPropertyBasedIncentive.PTaxYearID = GlobalFunction.SetIntegerValue(dataReader["PTaxYearID"].ToString());
                    _objPTaxPropertyBasedIncentive.resurbanrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.resurbanrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["restownrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["restownrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopownerself = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopownerspouse = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideownerself = GlobalFunction.SetDoubleValue(dataReader["resparkrideownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideownerspouse = GlobalFunction.SetDoubleValue(dataReader["resparkrideownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resurbanrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["restownrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.restownrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["restownrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resseasideinvestorself = GlobalFunction.SetDoubleValue(dataReader["resseasideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resseasideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resseasideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resruralrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resruralrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopinvestorself = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.reslivingovershopinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["reslivingovershopinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideinvestorself = GlobalFunction.SetDoubleValue(dataReader["resparkrideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resparkrideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resparkrideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.resstudentaccinvestorself = GlobalFunction.SetDoubleValue(dataReader["resstudentaccinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.resstudentaccinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["resstudentaccinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorself = GlobalFunction.SetDoubleValue(dataReader["residentialotherpropertyinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["residentialotherpropertyinvestorspouse"].ToString());
                    // The two free-text columns are again kept as plain strings, so whatever word
                    // the table holds is carried into the object unchanged.
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyincentiveself = dataReader["residentialotherpropertyincentiveself"].ToString();
                    _objPTaxPropertyBasedIncentive.residentialotherpropertyincentivespouse = dataReader["residentialotherpropertyincentivespouse"].ToString();
                    _objPTaxPropertyBasedIncentive.indurbanrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indurbanrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideownerself = GlobalFunction.SetDoubleValue(dataReader["indseasideownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideownerspouse = GlobalFunction.SetDoubleValue(dataReader["indseasideownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalownerself = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarownerself = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarownerspouse = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopownerself = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopownerspouse = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareaownerself = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareaownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareaownerspouse = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareaownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideownerself = GlobalFunction.SetDoubleValue(dataReader["indparkrideownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideownerspouse = GlobalFunction.SetDoubleValue(dataReader["indparkrideownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelownerself = GlobalFunction.SetDoubleValue(dataReader["indhotelownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelownerspouse = GlobalFunction.SetDoubleValue(dataReader["indhotelownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageownerself = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageownerspouse = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelownerself = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelownerspouse = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeownerself = GlobalFunction.SetDoubleValue(dataReader["indguesthomeownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeownerspouse = GlobalFunction.SetDoubleValue(dataReader["indguesthomeownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeownerself = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeownerspouse = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyownerself = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyownerspouse = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeownerself = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeownerspouse = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalownerself = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalownerspouse = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospownerself = GlobalFunction.SetDoubleValue(dataReader["psychospownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospownerspouse = GlobalFunction.SetDoubleValue(dataReader["psychospownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerself = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerspouse = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentownerself = GlobalFunction.SetDoubleValue(dataReader["psyccentownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentownerspouse = GlobalFunction.SetDoubleValue(dataReader["psyccentownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildingownerself = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildingownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildingownerspouse = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildingownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indurbanrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indtownrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indtownrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideinvestorself = GlobalFunction.SetDoubleValue(dataReader["indseasideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indseasideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indseasideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indruralrenewalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indruralrenewalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorself = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indmultistoreycarinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopinvestorself = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indlivingovershopinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indlivingovershopinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareainvestorself = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareainvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indenterpriseareainvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indenterpriseareainvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideinvestorself = GlobalFunction.SetDoubleValue(dataReader["indparkrideinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indparkrideinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indparkrideinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelinvestorself = GlobalFunction.SetDoubleValue(dataReader["indhotelinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhotelinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indhotelinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageinvestorself = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidaycottageinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indholidaycottageinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelinvestorself = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indholidayhostelinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indholidayhostelinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeinvestorself = GlobalFunction.SetDoubleValue(dataReader["indguesthomeinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indguesthomeinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indguesthomeinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeinvestorself = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indnursinghomeinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indnursinghomeinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorself = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indhousingelderlyinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorself = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indconvalescenthomeinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorself = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indprivatehospitalinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospinvestorself = GlobalFunction.SetDoubleValue(dataReader["psychospinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.psychospinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["psychospinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorself = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indsportsinjuryclinicinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentinvestorself = GlobalFunction.SetDoubleValue(dataReader["psyccentinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.psyccentinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["psyccentinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorself = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildinginvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indchildcarebuildinginvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorself = GlobalFunction.SetDoubleValue(dataReader["industrialotherpropertyinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["industrialotherpropertyinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyincentiveself = dataReader["industrialotherpropertyincentiveself"].ToString();
                    _objPTaxPropertyBasedIncentive.industrialotherpropertyincentivespouse = dataReader["industrialotherpropertyincentivespouse"].ToString();
                    // As in the current-year reader, spouse values come first for these three
                    // schemes. Here the self values follow straight after, with no blank line.
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerspouse = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravaninvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indbscaravaninvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravanownerspouse = GlobalFunction.SetDoubleValue(dataReader["indbscaravanownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorspouse = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuinvestorspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuownerspouse = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuownerspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorself = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerself = GlobalFunction.SetDoubleValue(dataReader["indmidshannontourismcorrownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravaninvestorself = GlobalFunction.SetDoubleValue(dataReader["indbscaravaninvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indbscaravanownerself = GlobalFunction.SetDoubleValue(dataReader["indbscaravanownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorself = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuinvestorself"].ToString());
                    _objPTaxPropertyBasedIncentive.indspecialpallcuownerself = GlobalFunction.SetDoubleValue(dataReader["indspecialpallcuownerself"].ToString());

                    // From here the order differs from FetchPropertyBasedIncentiveRecord: the Aad
                    // pair and indempchildcarefitnessbuilding come before the reslivingcity,
                    // indLivingCityInitiative and indAviationServices fields. Each assignment
                    // stands alone, so the resulting object is the same. Only the point where a
                    // missing column would stop the copy moves.
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSelf = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorAadSelf"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSpouse = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorAadSpouse"].ToString());

                    _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerself = GlobalFunction.SetDoubleValue(dataReader["indempchildcarefitnessbuildingownerself"].ToString());
                    _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerspouse = GlobalFunction.SetDoubleValue(dataReader["indempchildcarefitnessbuildingownerspouse"].ToString());

                    // Self values for the living-city and aviation schemes; the matching spouse
                    // values are read in the group below.
                    _objPTaxPropertyBasedIncentive.reslivingcityself = GlobalFunction.SetDoubleValue(dataReader["reslivingcityself"].ToString());    
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSelf = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeOwnerSelf"].ToString());                    
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSelf = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorSelf"].ToString());                                
                    _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSelf = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesOwnerSelf"].ToString());                                    
                    _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSelf = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesInvestorSelf"].ToString());

                    _objPTaxPropertyBasedIncentive.reslivingcityspouse = GlobalFunction.SetDoubleValue(dataReader["reslivingcityspouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSpouse = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeOwnerSpouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSpouse = GlobalFunction.SetDoubleValue(dataReader["indLivingCityInitiativeInvestorSpouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSpouse = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesOwnerSpouse"].ToString());
                    _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSpouse = GlobalFunction.SetDoubleValue(dataReader["indAviationServicesInvestorSpouse"].ToString());

                }
                else
                {
                    // No row for that year: only now are the InitDatabaseField defaults applied,
                    // which gives the same result as the no-row case of the current-year reader.
                    _objPTaxPropertyBasedIncentive.InitDatabaseField();
                }

                // Same cleanup on the normal path; the finally block repeats it, and the repeat
                // has no further effect.
                dataReader.Close();
                sqlConn.Close();
                sqlComm.Dispose();

            }
            catch
            {
            }
            finally
            {
                // Covers the exception path. The copy may have stopped partway, and the object is
                // returned with the fields read so far and constructor values everywhere else.
                if (dataReader != null)
                {
                    dataReader.Close();
                }

                if (sqlConn != null)
                {
                    sqlConn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }


            // return value
            return _objPTaxPropertyBasedIncentive;

        }

        /// <summary>
        /// Writes the object's values to the row for its own ClientID and PTaxYearID, inserting
        /// when no such row exists and updating otherwise. After a successful write it passes "Yes"
        /// for that pair to CommonFunc.ChangePTAXCalculationRefreshStatus. Whatever happened inside
        /// the try, IsBlankData then reads the pair back and deletes the row if it holds no
        /// meaningful value. Errors are caught inside, and the method returns nothing to show
        /// whether the write took place.
        /// </summary>
        public void SavePropertyBasedIncentiveRecords(clsPTaxPropertyBasedIncentive _objPTaxPropertyBasedIncentive, string SQLConnectionString, int TaxYear)
        {
            // Used for both steps: the same command and connection objects serve the count query
            // and then the write, and the reader is needed only for the count.
            SqlConnection sqlConn = null;
            SqlCommand sqlComm = null;
            SqlDataReader dataReader = null;

            try
            {
                // Stays 0 if the count row cannot be read, which leads the code to the INSERT
                // branch.
                Int32 intCount = 0;

                string strSQLComm = "";
                // count(*) without GROUP BY returns exactly one row even when nothing matches,
                // with RECCOUNT 0 in that case. The keys are again formatted straight into the
                // text from the object's int properties.
                strSQLComm = "Select count(*) as RECCOUNT  From PTaxPropertyBasedIncentive Where ClientID = " + _objPTaxPropertyBasedIncentive.ClientID.ToString();
                strSQLComm = strSQLComm + " And PTaxYearID = " + _objPTaxPropertyBasedIncentive.PTaxYearID.ToString();

                sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlComm = new SqlCommand(strSQLComm, sqlConn);
                dataReader = sqlComm.ExecuteReader();

                // Read is true whenever the count query ran, because the aggregate always yields
                // its single row.
                if (dataReader.Read())
                {
                    // RECCOUNT is turned into text before SetIntegerValue receives it; for example
                    // a count of 1 arrives as "1".
                    intCount = GlobalFunction.SetIntegerValue(dataReader["RECCOUNT"].ToString());
                }

                // The reader must be closed before the same command object is given new text and
                // run again. The connection is then closed as well and reopened further down, so
                // the count and the write run as two separate statements, not inside one
                // transaction.
                dataReader.Close();
                sqlConn.Close();

                // The count decides the statement. 0 gives INSERT. 1 gives an UPDATE of that row.
                // 2 or more also gives UPDATE, and since the WHERE clause matches all of those
                // rows, every duplicate receives the same values.
                if (intCount > 0)
                {
                    // The UPDATE sets every data column and leaves ClientID and PTaxYearID alone,
                    // since they appear only in the WHERE clause. The text is built from fragments
                    // that each end with a comma and a space, so the next fragment can be added
                    // directly. A fragment that loses its trailing comma, or a column added after
                    // the last one without a leading comma, gives a syntax error at run time, and
                    // that error ends in the catch block.
                    strSQLComm = "Update PTaxPropertyBasedIncentive Set resurbanrenewalownerself=@resurbanrenewalownerself, resurbanrenewalownerspouse=@resurbanrenewalownerspouse, restownrenewalownerself=@restownrenewalownerself, restownrenewalownerspouse=@restownrenewalownerspouse, resruralrenewalownerself=@resruralrenewalownerself, resruralrenewalownerspouse=@resruralrenewalownerspouse, ";
                    strSQLComm = strSQLComm + "reslivingovershopownerself=@reslivingovershopownerself, reslivingovershopownerspouse=@reslivingovershopownerspouse, resparkrideownerself=@resparkrideownerself, resparkrideownerspouse=@resparkrideownerspouse, resurbanrenewalinvestorself=@resurbanrenewalinvestorself, resurbanrenewalinvestorspouse=@resurbanrenewalinvestorspouse, restownrenewalinvestorself=@restownrenewalinvestorself, restownrenewalinvestorspouse=@restownrenewalinvestorspouse, ";
                    strSQLComm = strSQLComm + "resseasideinvestorself=@resseasideinvestorself, resseasideinvestorspouse=@resseasideinvestorspouse, resruralrenewalinvestorself=@resruralrenewalinvestorself, resruralrenewalinvestorspouse=@resruralrenewalinvestorspouse, reslivingovershopinvestorself=@reslivingovershopinvestorself, reslivingovershopinvestorspouse=@reslivingovershopinvestorspouse, resparkrideinvestorself=@resparkrideinvestorself, resparkrideinvestorspouse=@resparkrideinvestorspouse, ";
                    strSQLComm = strSQLComm + "resstudentaccinvestorself=@resstudentaccinvestorself, resstudentaccinvestorspouse=@resstudentaccinvestorspouse, residentialotherpropertyinvestorself=@residentialotherpropertyinvestorself, residentialotherpropertyinvestorspouse=@residentialotherpropertyinvestorspouse, residentialotherpropertyincentiveself=@residentialotherpropertyincentiveself, residentialotherpropertyincentivespouse=@residentialotherpropertyincentivespouse, indurbanrenewalownerself=@indurbanrenewalownerself, ";
                    strSQLComm = strSQLComm + "indurbanrenewalownerspouse=@indurbanrenewalownerspouse, indtownrenewalownerself=@indtownrenewalownerself, indtownrenewalownerspouse=@indtownrenewalownerspouse, indseasideownerself=@indseasideownerself, indseasideownerspouse=@indseasideownerspouse, indruralrenewalownerself=@indruralrenewalownerself, indruralrenewalownerspouse=@indruralrenewalownerspouse, indmultistoreycarownerself=@indmultistoreycarownerself, indmultistoreycarownerspouse=@indmultistoreycarownerspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopownerself=@indlivingovershopownerself, indlivingovershopownerspouse=@indlivingovershopownerspouse, indenterpriseareaownerself=@indenterpriseareaownerself, indenterpriseareaownerspouse=@indenterpriseareaownerspouse, indparkrideownerself=@indparkrideownerself, indparkrideownerspouse=@indparkrideownerspouse, indhotelownerself=@indhotelownerself, indhotelownerspouse=@indhotelownerspouse, indholidaycottageownerself=@indholidaycottageownerself, indholidaycottageownerspouse=@indholidaycottageownerspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelownerself=@indholidayhostelownerself, indholidayhostelownerspouse=@indholidayhostelownerspouse, indguesthomeownerself=@indguesthomeownerself, indguesthomeownerspouse=@indguesthomeownerspouse, indnursinghomeownerself=@indnursinghomeownerself, indnursinghomeownerspouse=@indnursinghomeownerspouse, indhousingelderlyownerself=@indhousingelderlyownerself, indhousingelderlyownerspouse=@indhousingelderlyownerspouse, indconvalescenthomeownerself=@indconvalescenthomeownerself, indconvalescenthomeownerspouse=@indconvalescenthomeownerspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalownerself=@indprivatehospitalownerself, indprivatehospitalownerspouse=@indprivatehospitalownerspouse, psychospownerself=@psychospownerself, psychospownerspouse=@psychospownerspouse, indsportsinjuryclinicownerself=@indsportsinjuryclinicownerself, indsportsinjuryclinicownerspouse=@indsportsinjuryclinicownerspouse, psyccentownerself=@psyccentownerself, psyccentownerspouse=@psyccentownerspouse, indchildcarebuildingownerself=@indchildcarebuildingownerself, indchildcarebuildingownerspouse=@indchildcarebuildingownerspouse, ";
                    strSQLComm = strSQLComm + "indurbanrenewalinvestorself=@indurbanrenewalinvestorself, indurbanrenewalinvestorspouse=@indurbanrenewalinvestorspouse, indtownrenewalinvestorself=@indtownrenewalinvestorself, indtownrenewalinvestorspouse=@indtownrenewalinvestorspouse, indseasideinvestorself=@indseasideinvestorself, indseasideinvestorspouse=@indseasideinvestorspouse, indruralrenewalinvestorself=@indruralrenewalinvestorself, indruralrenewalinvestorspouse=@indruralrenewalinvestorspouse, indmultistoreycarinvestorself=@indmultistoreycarinvestorself, indmultistoreycarinvestorspouse=@indmultistoreycarinvestorspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopinvestorself=@indlivingovershopinvestorself, indlivingovershopinvestorspouse=@indlivingovershopinvestorspouse, indenterpriseareainvestorself=@indenterpriseareainvestorself, indenterpriseareainvestorspouse=@indenterpriseareainvestorspouse, indparkrideinvestorself=@indparkrideinvestorself, indparkrideinvestorspouse=@indparkrideinvestorspouse, indhotelinvestorself=@indhotelinvestorself, indhotelinvestorspouse=@indhotelinvestorspouse, indholidaycottageinvestorself=@indholidaycottageinvestorself, indholidaycottageinvestorspouse=@indholidaycottageinvestorspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelinvestorself=@indholidayhostelinvestorself, indholidayhostelinvestorspouse=@indholidayhostelinvestorspouse, indguesthomeinvestorself=@indguesthomeinvestorself, indguesthomeinvestorspouse=@indguesthomeinvestorspouse, indnursinghomeinvestorself=@indnursinghomeinvestorself, indnursinghomeinvestorspouse=@indnursinghomeinvestorspouse, indhousingelderlyinvestorself=@indhousingelderlyinvestorself, indhousingelderlyinvestorspouse=@indhousingelderlyinvestorspouse, indconvalescenthomeinvestorself=@indconvalescenthomeinvestorself, indconvalescenthomeinvestorspouse=@indconvalescenthomeinvestorspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalinvestorself=@indprivatehospitalinvestorself, indprivatehospitalinvestorspouse=@indprivatehospitalinvestorspouse, psychospinvestorself=@psychospinvestorself, psychospinvestorspouse=@psychospinvestorspouse, indsportsinjuryclinicinvestorself=@indsportsinjuryclinicinvestorself, indsportsinjuryclinicinvestorspouse=@indsportsinjuryclinicinvestorspouse, psyccentinvestorself=@psyccentinvestorself, psyccentinvestorspouse=@psyccentinvestorspouse, indchildcarebuildinginvestorself=@indchildcarebuildinginvestorself, indchildcarebuildinginvestorspouse=@indchildcarebuildinginvestorspouse, ";
                    // The two text columns are set from parameters that are bound with
                    // AddCharParameter below, not as doubles.
                    strSQLComm = strSQLComm + "industrialotherpropertyinvestorself=@industrialotherpropertyinvestorself, industrialotherpropertyinvestorspouse=@industrialotherpropertyinvestorspouse, industrialotherpropertyincentiveself=@industrialotherpropertyincentiveself, industrialotherpropertyincentivespouse=@industrialotherpropertyincentivespouse, ";
                    // Spouse columns of the three later schemes come first, then their self
                    // columns in the next fragment. Inside these two fragments the entries are
                    // separated by commas without spaces, which SQL accepts just the same.
                    strSQLComm = strSQLComm + "indmidshannontourismcorrinvestorspouse=@indmidshannontourismcorrinvestorspouse,indmidshannontourismcorrownerspouse=@indmidshannontourismcorrownerspouse,indbscaravaninvestorspouse=@indbscaravaninvestorspouse,indbscaravanownerspouse=@indbscaravanownerspouse,indspecialpallcuinvestorspouse=@indspecialpallcuinvestorspouse,indspecialpallcuownerspouse=@indspecialpallcuownerspouse, ";
                    strSQLComm = strSQLComm + "indmidshannontourismcorrinvestorself=@indmidshannontourismcorrinvestorself,indmidshannontourismcorrownerself=@indmidshannontourismcorrownerself,indbscaravaninvestorself=@indbscaravaninvestorself,indbscaravanownerself=@indbscaravanownerself,indspecialpallcuinvestorself=@indspecialpallcuinvestorself,indspecialpallcuownerself=@indspecialpallcuownerself ";

                    // Starts with a comma because the fragment above ends without one. This
                    // fragment in turn ends without a comma, so the aviation fragment below opens
                    // with one.
                    strSQLComm = strSQLComm + ",reslivingcityself = @reslivingcityself,reslivingcityspouse = @reslivingcityspouse,indLivingCityInitiativeOwnerSelf =@indLivingCityInitiativeOwnerSelf,indLivingCityInitiativeInvestorSelf=@indLivingCityInitiativeInvestorSelf";
                    strSQLComm = strSQLComm + ",indAviationServicesOwnerSelf = @indAviationServicesOwnerSelf,indAviationServicesInvestorSelf =@indAviationServicesInvestorSelf,";
                    // The last SET entry ends without a comma so the WHERE clause can follow
                    // directly. Anything added after indempchildcarefitnessbuildingownerspouse
                    // needs a comma placed before it.
                    strSQLComm = strSQLComm + " indLivingCityInitiativeOwnerSpouse =@indLivingCityInitiativeOwnerSpouse,indLivingCityInitiativeInvestorSpouse = @indLivingCityInitiativeInvestorSpouse,indAviationServicesOwnerSpouse=@indAviationServicesOwnerSpouse,indAviationServicesInvestorSpouse =@indAviationServicesInvestorSpouse , indLivingCityInitiativeInvestorAadSelf=@indLivingCityInitiativeInvestorAadSelf , indLivingCityInitiativeInvestorAadSpouse=@indLivingCityInitiativeInvestorAadSpouse, indempchildcarefitnessbuildingownerself = @indempchildcarefitnessbuildingownerself, indempchildcarefitnessbuildingownerspouse=@indempchildcarefitnessbuildingownerspouse ";

                    // Here the keys come in as @ClientID and @PTaxYearID parameters, while the
                    // count query used the values inline. Both read them from the same object, so
                    // they address the same pair.
                    strSQLComm = strSQLComm + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {

                    // The INSERT names ClientID and PTaxYearID explicitly, then every data column.
                    // Unlike the named parameters, the column list and the VALUES list are matched
                    // by position: the nth column receives the nth value. The two lists must
                    // therefore stay the same length and in the same order.
                    strSQLComm = "Insert into PTaxPropertyBasedIncentive(ClientID, PTaxYearID, resurbanrenewalownerself, resurbanrenewalownerspouse, restownrenewalownerself, restownrenewalownerspouse, resruralrenewalownerself, resruralrenewalownerspouse, ";
                    strSQLComm = strSQLComm + "reslivingovershopownerself, reslivingovershopownerspouse, resparkrideownerself, resparkrideownerspouse, resurbanrenewalinvestorself, resurbanrenewalinvestorspouse, restownrenewalinvestorself, restownrenewalinvestorspouse, ";
                    strSQLComm = strSQLComm + "resseasideinvestorself, resseasideinvestorspouse, resruralrenewalinvestorself, resruralrenewalinvestorspouse, reslivingovershopinvestorself, reslivingovershopinvestorspouse, resparkrideinvestorself, resparkrideinvestorspouse, ";
                    strSQLComm = strSQLComm + "resstudentaccinvestorself, resstudentaccinvestorspouse, residentialotherpropertyinvestorself, residentialotherpropertyinvestorspouse, residentialotherpropertyincentiveself, residentialotherpropertyincentivespouse, indurbanrenewalownerself, ";
                    strSQLComm = strSQLComm + "indurbanrenewalownerspouse, indtownrenewalownerself, indtownrenewalownerspouse, indseasideownerself, indseasideownerspouse, indruralrenewalownerself, indruralrenewalownerspouse, indmultistoreycarownerself, indmultistoreycarownerspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopownerself, indlivingovershopownerspouse, indenterpriseareaownerself, indenterpriseareaownerspouse, indparkrideownerself, indparkrideownerspouse, indhotelownerself, indhotelownerspouse, indholidaycottageownerself, indholidaycottageownerspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelownerself, indholidayhostelownerspouse, indguesthomeownerself, indguesthomeownerspouse, indnursinghomeownerself, indnursinghomeownerspouse, indhousingelderlyownerself, indhousingelderlyownerspouse, indconvalescenthomeownerself, indconvalescenthomeownerspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalownerself, indprivatehospitalownerspouse, psychospownerself, psychospownerspouse, indsportsinjuryclinicownerself, indsportsinjuryclinicownerspouse, psyccentownerself, psyccentownerspouse, indchildcarebuildingownerself, indchildcarebuildingownerspouse, ";
                    strSQLComm = strSQLComm + "indurbanrenewalinvestorself, indurbanrenewalinvestorspouse, indtownrenewalinvestorself, indtownrenewalinvestorspouse, indseasideinvestorself, indseasideinvestorspouse, indruralrenewalinvestorself, indruralrenewalinvestorspouse, indmultistoreycarinvestorself, indmultistoreycarinvestorspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopinvestorself, indlivingovershopinvestorspouse, indenterpriseareainvestorself, indenterpriseareainvestorspouse, indparkrideinvestorself, indparkrideinvestorspouse, indhotelinvestorself, indhotelinvestorspouse, indholidaycottageinvestorself, indholidaycottageinvestorspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelinvestorself, indholidayhostelinvestorspouse, indguesthomeinvestorself, indguesthomeinvestorspouse, indnursinghomeinvestorself, indnursinghomeinvestorspouse, indhousingelderlyinvestorself, indhousingelderlyinvestorspouse, indconvalescenthomeinvestorself, indconvalescenthomeinvestorspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalinvestorself, indprivatehospitalinvestorspouse, psychospinvestorself, psychospinvestorspouse, indsportsinjuryclinicinvestorself, indsportsinjuryclinicinvestorspouse, psyccentinvestorself, psyccentinvestorspouse, indchildcarebuildinginvestorself, indchildcarebuildinginvestorspouse, ";
                    strSQLComm = strSQLComm + "industrialotherpropertyinvestorself, industrialotherpropertyinvestorspouse, industrialotherpropertyincentiveself, industrialotherpropertyincentivespouse, ";
                    // The spouse-then-self order of these three schemes is repeated exactly in the
                    // matching VALUES fragment, which keeps each value in its own column.
                    strSQLComm = strSQLComm + "indmidshannontourismcorrinvestorspouse, indmidshannontourismcorrownerspouse, indbscaravaninvestorspouse, indbscaravanownerspouse, indspecialpallcuinvestorspouse, indspecialpallcuownerspouse, indmidshannontourismcorrinvestorself, indmidshannontourismcorrownerself, indbscaravaninvestorself, indbscaravanownerself, indspecialpallcuinvestorself, indspecialpallcuownerself, ";
                    strSQLComm = strSQLComm + "reslivingcityself,reslivingcityspouse,indLivingCityInitiativeOwnerSelf,indLivingCityInitiativeInvestorSelf,indAviationServicesOwnerSelf,indAviationServicesInvestorSelf,";
                    // The column list closes with a parenthesis and the next fragment begins with
                    // Values and no space between them. T-SQL accepts the resulting ")Values(" as
                    // written.
                    strSQLComm = strSQLComm + " indLivingCityInitiativeOwnerSpouse,indLivingCityInitiativeInvestorSpouse,indAviationServicesOwnerSpouse,indAviationServicesInvestorSpouse , indLivingCityInitiativeInvestorAadSelf , indLivingCityInitiativeInvestorAadSpouse,indempchildcarefitnessbuildingownerself,indempchildcarefitnessbuildingownerspouse)";

                    // The values start with the two key parameters, matching ClientID and
                    // PTaxYearID at the head of the column list.
                    strSQLComm = strSQLComm + "Values(@ClientID, @PTaxYearID, @resurbanrenewalownerself, @resurbanrenewalownerspouse, @restownrenewalownerself, @restownrenewalownerspouse, @resruralrenewalownerself, @resruralrenewalownerspouse, ";
                    strSQLComm = strSQLComm + "@reslivingovershopownerself, @reslivingovershopownerspouse, @resparkrideownerself, @resparkrideownerspouse, @resurbanrenewalinvestorself, @resurbanrenewalinvestorspouse, @restownrenewalinvestorself, @restownrenewalinvestorspouse, ";
                    strSQLComm = strSQLComm + "@resseasideinvestorself, @resseasideinvestorspouse, @resruralrenewalinvestorself, @resruralrenewalinvestorspouse, @reslivingovershopinvestorself, @reslivingovershopinvestorspouse, @resparkrideinvestorself, @resparkrideinvestorspouse, ";
                    strSQLComm = strSQLComm + "@resstudentaccinvestorself, @resstudentaccinvestorspouse, @residentialotherpropertyinvestorself, @residentialotherpropertyinvestorspouse, @residentialotherpropertyincentiveself, @residentialotherpropertyincentivespouse, @indurbanrenewalownerself, ";
                    strSQLComm = strSQLComm + "@indurbanrenewalownerspouse, @indtownrenewalownerself, @indtownrenewalownerspouse, @indseasideownerself, @indseasideownerspouse, @indruralrenewalownerself, @indruralrenewalownerspouse, @indmultistoreycarownerself, @indmultistoreycarownerspouse, ";
                    strSQLComm = strSQLComm + "@indlivingovershopownerself, @indlivingovershopownerspouse, @indenterpriseareaownerself, @indenterpriseareaownerspouse, @indparkrideownerself, @indparkrideownerspouse, @indhotelownerself, @indhotelownerspouse, @indholidaycottageownerself, @indholidaycottageownerspouse, ";
                    strSQLComm = strSQLComm + "@indholidayhostelownerself, @indholidayhostelownerspouse, @indguesthomeownerself, @indguesthomeownerspouse, @indnursinghomeownerself, @indnursinghomeownerspouse, @indhousingelderlyownerself, @indhousingelderlyownerspouse, @indconvalescenthomeownerself, @indconvalescenthomeownerspouse, ";
                    strSQLComm = strSQLComm + "@indprivatehospitalownerself, @indprivatehospitalownerspouse, @psychospownerself, @psychospownerspouse, @indsportsinjuryclinicownerself, @indsportsinjuryclinicownerspouse, @psyccentownerself, @psyccentownerspouse, @indchildcarebuildingownerself, @indchildcarebuildingownerspouse, ";
                    strSQLComm = strSQLComm + "@indurbanrenewalinvestorself, @indurbanrenewalinvestorspouse, @indtownrenewalinvestorself, @indtownrenewalinvestorspouse, @indseasideinvestorself, @indseasideinvestorspouse, @indruralrenewalinvestorself, @indruralrenewalinvestorspouse, @indmultistoreycarinvestorself, @indmultistoreycarinvestorspouse, ";
                    strSQLComm = strSQLComm + "@indlivingovershopinvestorself, @indlivingovershopinvestorspouse, @indenterpriseareainvestorself, @indenterpriseareainvestorspouse, @indparkrideinvestorself, @indparkrideinvestorspouse, @indhotelinvestorself, @indhotelinvestorspouse, @indholidaycottageinvestorself, @indholidaycottageinvestorspouse, ";
                    strSQLComm = strSQLComm + "@indholidayhostelinvestorself, @indholidayhostelinvestorspouse, @indguesthomeinvestorself, @indguesthomeinvestorspouse, @indnursinghomeinvestorself, @indnursinghomeinvestorspouse, @indhousingelderlyinvestorself, @indhousingelderlyinvestorspouse, @indconvalescenthomeinvestorself, @indconvalescenthomeinvestorspouse, ";
                    strSQLComm = strSQLComm + "@indprivatehospitalinvestorself, @indprivatehospitalinvestorspouse, @psychospinvestorself, @psychospinvestorspouse, @indsportsinjuryclinicinvestorself, @indsportsinjuryclinicinvestorspouse, @psyccentinvestorself, @psyccentinvestorspouse, @indchildcarebuildinginvestorself, @indchildcarebuildinginvestorspouse, ";
                    strSQLComm = strSQLComm + "@industrialotherpropertyinvestorself, @industrialotherpropertyinvestorspouse, @industrialotherpropertyincentiveself, @industrialotherpropertyincentivespouse, ";
                    // Ends with a comma and no space; the next fragment starts directly with
                    // @reslivingcityself, which SQL accepts.
                    strSQLComm = strSQLComm + "@indmidshannontourismcorrinvestorspouse, @indmidshannontourismcorrownerspouse, @indbscaravaninvestorspouse, @indbscaravanownerspouse, @indspecialpallcuinvestorspouse, @indspecialpallcuownerspouse, @indmidshannontourismcorrinvestorself, @indmidshannontourismcorrownerself, @indbscaravaninvestorself, @indbscaravanownerself, @indspecialpallcuinvestorself, @indspecialpallcuownerself,";

                    strSQLComm = strSQLComm + "@reslivingcityself,@reslivingcityspouse,@indLivingCityInitiativeOwnerSelf,@indLivingCityInitiativeInvestorSelf,@indAviationServicesOwnerSelf,@indAviationServicesInvestorSelf,";
                    strSQLComm = strSQLComm + " @indLivingCityInitiativeOwnerSpouse,@indLivingCityInitiativeInvestorSpouse,@indAviationServicesOwnerSpouse,@indAviationServicesInvestorSpouse , ";
                    // The last two values close the list at the same positions as their columns. A
                    // new column needs its value placed at the matching position in this list.
                    strSQLComm = strSQLComm + " @indLivingCityInitiativeInvestorAadSelf , @indLivingCityInitiativeInvestorAadSpouse, @indempchildcarefitnessbuildingownerself,@indempchildcarefitnessbuildingownerspouse ) SELECT @@IDENTITY AS ID";
                }


                // Reopens the connection closed after the count. sqlComm still refers to this same
                // SqlConnection object, so it runs on the reopened connection without being
                // reassigned.
                sqlConn.Open();
                // Replacing CommandText keeps the command's connection and its Parameters
                // collection. The collection is still empty here because the count query used no
                // parameters, so the names below start from a clean set.
                sqlComm.CommandText = strSQLComm;

                // Each call passes sqlComm and a name that must match a placeholder in the text
                // exactly. SqlClient binds text-command parameters by name, not by position, so
                // the order of these calls is free. Every @name in the text still needs a
                // parameter, or SQL Server rejects the statement. One block serves both UPDATE and
                // INSERT because both use the same set of names.
                CommonFunc.AddIntParameter(sqlComm, "@ClientID", _objPTaxPropertyBasedIncentive.ClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", _objPTaxPropertyBasedIncentive.PTaxYearID);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalownerself", _objPTaxPropertyBasedIncentive.resurbanrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalownerspouse", _objPTaxPropertyBasedIncentive.resurbanrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalownerself", _objPTaxPropertyBasedIncentive.restownrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalownerspouse", _objPTaxPropertyBasedIncentive.restownrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalownerself", _objPTaxPropertyBasedIncentive.resruralrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalownerspouse", _objPTaxPropertyBasedIncentive.resruralrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopownerself", _objPTaxPropertyBasedIncentive.reslivingovershopownerself);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopownerspouse", _objPTaxPropertyBasedIncentive.reslivingovershopownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideownerself", _objPTaxPropertyBasedIncentive.resparkrideownerself);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideownerspouse", _objPTaxPropertyBasedIncentive.resparkrideownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalinvestorself", _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalinvestorself", _objPTaxPropertyBasedIncentive.restownrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.restownrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resseasideinvestorself", _objPTaxPropertyBasedIncentive.resseasideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resseasideinvestorspouse", _objPTaxPropertyBasedIncentive.resseasideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalinvestorself", _objPTaxPropertyBasedIncentive.resruralrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.resruralrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopinvestorself", _objPTaxPropertyBasedIncentive.reslivingovershopinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopinvestorspouse", _objPTaxPropertyBasedIncentive.reslivingovershopinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideinvestorself", _objPTaxPropertyBasedIncentive.resparkrideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideinvestorspouse", _objPTaxPropertyBasedIncentive.resparkrideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resstudentaccinvestorself", _objPTaxPropertyBasedIncentive.resstudentaccinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resstudentaccinvestorspouse", _objPTaxPropertyBasedIncentive.resstudentaccinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@residentialotherpropertyinvestorself", _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@residentialotherpropertyinvestorspouse", _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorspouse);
                // The two text properties go through AddCharParameter, in line with how the
                // readers copy those columns as strings; the amounts around them go through
                // AddDblParameter.
                CommonFunc.AddCharParameter(sqlComm, "@residentialotherpropertyincentiveself", _objPTaxPropertyBasedIncentive.residentialotherpropertyincentiveself);
                CommonFunc.AddCharParameter(sqlComm, "@residentialotherpropertyincentivespouse", _objPTaxPropertyBasedIncentive.residentialotherpropertyincentivespouse);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalownerself", _objPTaxPropertyBasedIncentive.indurbanrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalownerspouse", _objPTaxPropertyBasedIncentive.indurbanrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalownerself", _objPTaxPropertyBasedIncentive.indtownrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalownerspouse", _objPTaxPropertyBasedIncentive.indtownrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideownerself", _objPTaxPropertyBasedIncentive.indseasideownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideownerspouse", _objPTaxPropertyBasedIncentive.indseasideownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalownerself", _objPTaxPropertyBasedIncentive.indruralrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalownerspouse", _objPTaxPropertyBasedIncentive.indruralrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarownerself", _objPTaxPropertyBasedIncentive.indmultistoreycarownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarownerspouse", _objPTaxPropertyBasedIncentive.indmultistoreycarownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopownerself", _objPTaxPropertyBasedIncentive.indlivingovershopownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopownerspouse", _objPTaxPropertyBasedIncentive.indlivingovershopownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareaownerself", _objPTaxPropertyBasedIncentive.indenterpriseareaownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareaownerspouse", _objPTaxPropertyBasedIncentive.indenterpriseareaownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideownerself", _objPTaxPropertyBasedIncentive.indparkrideownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideownerspouse", _objPTaxPropertyBasedIncentive.indparkrideownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelownerself", _objPTaxPropertyBasedIncentive.indhotelownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelownerspouse", _objPTaxPropertyBasedIncentive.indhotelownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageownerself", _objPTaxPropertyBasedIncentive.indholidaycottageownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageownerspouse", _objPTaxPropertyBasedIncentive.indholidaycottageownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelownerself", _objPTaxPropertyBasedIncentive.indholidayhostelownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelownerspouse", _objPTaxPropertyBasedIncentive.indholidayhostelownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeownerself", _objPTaxPropertyBasedIncentive.indguesthomeownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeownerspouse", _objPTaxPropertyBasedIncentive.indguesthomeownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeownerself", _objPTaxPropertyBasedIncentive.indnursinghomeownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeownerspouse", _objPTaxPropertyBasedIncentive.indnursinghomeownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyownerself", _objPTaxPropertyBasedIncentive.indhousingelderlyownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyownerspouse", _objPTaxPropertyBasedIncentive.indhousingelderlyownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeownerself", _objPTaxPropertyBasedIncentive.indconvalescenthomeownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeownerspouse", _objPTaxPropertyBasedIncentive.indconvalescenthomeownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalownerself", _objPTaxPropertyBasedIncentive.indprivatehospitalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalownerspouse", _objPTaxPropertyBasedIncentive.indprivatehospitalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psychospownerself", _objPTaxPropertyBasedIncentive.psychospownerself);
                CommonFunc.AddDblParameter(sqlComm, "@psychospownerspouse", _objPTaxPropertyBasedIncentive.psychospownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicownerself", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicownerspouse", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentownerself", _objPTaxPropertyBasedIncentive.psyccentownerself);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentownerspouse", _objPTaxPropertyBasedIncentive.psyccentownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildingownerself", _objPTaxPropertyBasedIncentive.indchildcarebuildingownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildingownerspouse", _objPTaxPropertyBasedIncentive.indchildcarebuildingownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalinvestorself", _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalinvestorself", _objPTaxPropertyBasedIncentive.indtownrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.indtownrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideinvestorself", _objPTaxPropertyBasedIncentive.indseasideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideinvestorspouse", _objPTaxPropertyBasedIncentive.indseasideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalinvestorself", _objPTaxPropertyBasedIncentive.indruralrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.indruralrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarinvestorself", _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarinvestorspouse", _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopinvestorself", _objPTaxPropertyBasedIncentive.indlivingovershopinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopinvestorspouse", _objPTaxPropertyBasedIncentive.indlivingovershopinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareainvestorself", _objPTaxPropertyBasedIncentive.indenterpriseareainvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareainvestorspouse", _objPTaxPropertyBasedIncentive.indenterpriseareainvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideinvestorself", _objPTaxPropertyBasedIncentive.indparkrideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideinvestorspouse", _objPTaxPropertyBasedIncentive.indparkrideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelinvestorself", _objPTaxPropertyBasedIncentive.indhotelinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelinvestorspouse", _objPTaxPropertyBasedIncentive.indhotelinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageinvestorself", _objPTaxPropertyBasedIncentive.indholidaycottageinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageinvestorspouse", _objPTaxPropertyBasedIncentive.indholidaycottageinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelinvestorself", _objPTaxPropertyBasedIncentive.indholidayhostelinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelinvestorspouse", _objPTaxPropertyBasedIncentive.indholidayhostelinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeinvestorself", _objPTaxPropertyBasedIncentive.indguesthomeinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeinvestorspouse", _objPTaxPropertyBasedIncentive.indguesthomeinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeinvestorself", _objPTaxPropertyBasedIncentive.indnursinghomeinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeinvestorspouse", _objPTaxPropertyBasedIncentive.indnursinghomeinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyinvestorself", _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyinvestorspouse", _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeinvestorself", _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeinvestorspouse", _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalinvestorself", _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalinvestorspouse", _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psychospinvestorself", _objPTaxPropertyBasedIncentive.psychospinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@psychospinvestorspouse", _objPTaxPropertyBasedIncentive.psychospinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicinvestorself", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicinvestorspouse", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentinvestorself", _objPTaxPropertyBasedIncentive.psyccentinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentinvestorspouse", _objPTaxPropertyBasedIncentive.psyccentinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildinginvestorself", _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildinginvestorspouse", _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@industrialotherpropertyinvestorself", _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@industrialotherpropertyinvestorspouse", _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorspouse);
                CommonFunc.AddCharParameter(sqlComm, "@industrialotherpropertyincentiveself", _objPTaxPropertyBasedIncentive.industrialotherpropertyincentiveself);
                CommonFunc.AddCharParameter(sqlComm, "@industrialotherpropertyincentivespouse", _objPTaxPropertyBasedIncentive.industrialotherpropertyincentivespouse);

                // The three schemes whose spouse values come first are bound in the same order as
                // in the text, although binding by name would accept any order.
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrinvestorspouse", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrownerspouse", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravaninvestorspouse", _objPTaxPropertyBasedIncentive.indbscaravaninvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravanownerspouse", _objPTaxPropertyBasedIncentive.indbscaravanownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuinvestorspouse", _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuownerspouse", _objPTaxPropertyBasedIncentive.indspecialpallcuownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrinvestorself", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrownerself", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravaninvestorself", _objPTaxPropertyBasedIncentive.indbscaravaninvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravanownerself", _objPTaxPropertyBasedIncentive.indbscaravanownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuinvestorself", _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuownerself", _objPTaxPropertyBasedIncentive.indspecialpallcuownerself);

                // Living-city, aviation and Aad values, with indempchildcarefitnessbuilding below.
                // Each of these names appears in both the UPDATE text and the INSERT text.
                CommonFunc.AddDblParameter(sqlComm, "@reslivingcityself", _objPTaxPropertyBasedIncentive.reslivingcityself);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingcityspouse", _objPTaxPropertyBasedIncentive.reslivingcityspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeOwnerSelf", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorSelf", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesOwnerSelf", _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesInvestorSelf", _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeOwnerSpouse", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorSpouse", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesOwnerSpouse", _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesInvestorSpouse", _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorAadSelf", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorAadSpouse", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSpouse);

                CommonFunc.AddDblParameter(sqlComm, "@indempchildcarefitnessbuildingownerself", _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indempchildcarefitnessbuildingownerspouse", _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerspouse);

                // Runs the chosen statement. If it throws, for instance on a syntax error in the
                // assembled text or an undeclared parameter, control goes to the catch block and
                // the refresh call below does not run.
                sqlComm.ExecuteNonQuery();

                // The connection and command are released on the success path before the refresh
                // call. That call is given the connection string, not this connection, so it does
                // not depend on this connection.
                sqlConn.Close();
                // Disposed here on success; the second Dispose in the finally block has no further
                // effect.
                sqlComm.Dispose();
                // Reached only after the write succeeded. It passes the pair and "Yes" to
                // CommonFunc, and it runs even when the values just written are all blank and
                // IsBlankData is about to delete the row.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPropertyBasedIncentive.ClientID, _objPTaxPropertyBasedIncentive.PTaxYearID, "Yes", SQLConnectionString);

            }
            catch
            {


            }
            finally
            {
                // The reader was closed right after the count, so this Close does nothing more.
                // The connection and command calls either repeat what the success path did or
                // release them after a failure.
                if (dataReader != null)
                {
                    dataReader.Close();
                }

                if (sqlConn != null)
                {
                    sqlConn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }

            // Sits after the finally block, so it runs whether the write succeeded or not. It
            // reads the stored row back; if nothing but zeros, empty text or "No" is found, the
            // row just written is deleted. For example, saving an object whose amounts are all 0
            // and whose text fields are empty, for a pair with no row, inserts a row and then
            // removes it, as long as every other column of that row is blank too.
            IsBlankData(_objPTaxPropertyBasedIncentive.ClientID, _objPTaxPropertyBasedIncentive.PTaxYearID, SQLConnectionString, TaxYear);
        }

        /// <summary>
        /// Deletes the pair's row when no column other than ClientID, PTaxYearID and ID holds a
        /// meaningful value, so a save that leaves every field blank leaves no row behind. The
        /// check reads the stored row, not an object, so it reflects exactly what the database
        /// holds. Errors are caught inside; if the read fails, the delete is not reached.
        /// </summary>
        public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConn = null;
            SqlCommand sqlComm = null;
            SqlDataReader dataReader = null;
            try
            {
                // i is the column ordinal. IsDataExist turns true at the first column with a value
                // and otherwise stays false, including when no row exists.
                int i = 0;
                string strValue = "";
                bool IsDataExist = false;
                // The row is fetched with SELECT *, so the test covers whatever columns the table
                // has at run time, including any the business object does not know about.
                String strSQLComm = "Select * From PTaxPropertyBasedIncentive Where ClientID = " + intClientID.ToString();
                strSQLComm = strSQLComm + " And PTaxYearID = " + intPTaxYearID.ToString();

                sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                sqlComm = new SqlCommand(strSQLComm, sqlConn);
                dataReader = sqlComm.ExecuteReader();
                // With no row the loop is skipped and IsDataExist stays false.
                // DeletePropertyBasedIncentiveRecords is still called and deletes nothing, because
                // no row matches.
                if (dataReader.Read())
                {
                    // Ordinals run from 0 to FieldCount - 1. The loop stops at the first column
                    // with a value, so the remaining columns are never examined.
                    for (i = 0; i < dataReader.FieldCount; i++)
                    {
                        // Skips the two key columns and a column named ID, using an exact,
                        // case-sensitive comparison. Every other column, whatever its role, is
                        // tested as data.
                        if (dataReader.GetName(i).ToString() != "ClientID" && dataReader.GetName(i).ToString() != "PTaxYearID" && dataReader.GetName(i).ToString() != "ID")
                        {
                            // The value's string form is trimmed of spaces. DBNull becomes the
                            // empty string, and a decimal keeps its stored scale, so a zero with
                            // two places reads as "0.00".
                            strValue = dataReader[i].ToString().Trim();
                            // Trailing zeros are removed before the decimal point. "0.00" becomes
                            // "0.", "12.50" becomes "12.5", and "100.00" becomes "100." because
                            // the point stops the trimming before the integer zeros. A plain "0"
                            // becomes the empty string, and a plain "100" becomes "1", which still
                            // counts as data.
                            strValue = strValue.TrimEnd('0');
                            // Then a trailing point is dropped: "0." becomes "0" and "100."
                            // becomes "100". Values with a fractional part such as "12.5" are
                            // unchanged.
                            strValue = strValue.TrimEnd('.');
                            // A column counts as blank when its reduced text is "0", empty, or
                            // "NO" in any letter case after trimming. Any other text counts as
                            // data, so "1", "12.5", "Yes", "False" or "N" all set IsDataExist. A
                            // text column holding "No" is therefore blank, while one holding
                            // "None" is data.
                            if (strValue != "0" && strValue.Trim().ToUpper() != "NO" && strValue != "0.00" && strValue != "")
                            {
                                // One non-blank column is enough; break leaves the loop at once.
                                IsDataExist = true;
                                break;
                            }

                        }
                    }

                }
                // The reader and connection are closed before the delete, which opens a connection
                // of its own.
                dataReader.Close();
                sqlConn.Close();
                // The delete runs when the row is missing or every non-key column is blank. An
                // exception during the read skips both this test and the delete.
                if (!IsDataExist)
                {
                    // Deletes by the same two keys, so if duplicate rows existed for the pair, all
                    // of them would be removed, not only the first row examined above.
                    DeletePropertyBasedIncentiveRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }



            }
            catch
            {

            }
            finally
            {
                // Releases resources on both paths; the reader and connection calls repeat the
                // closes of the normal path with no further effect.
                if (dataReader != null)
                {
                    dataReader.Close();
                }

                if (sqlConn != null)
                {
                    sqlConn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes every row for the pair. The keys are passed as parameters here, unlike the
        /// inline values of the SELECT statements. Errors, including a failed connection, are
        /// caught and discarded, and the method returns nothing, so callers cannot see whether a
        /// row was removed.
        /// </summary>
        public void DeletePropertyBasedIncentiveRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            SqlConnection sqlConn = null;
            SqlCommand sqlComm = null;

            try
            {
                // The WHERE clause uses only the two keys, so a call for a pair that has no row
                // completes without error and changes nothing.
                string strSQLComm = "Delete From PTaxPropertyBasedIncentive Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                sqlConn = new SqlConnection(SQLConnectionString);
                // Opened before the command is built; if opening fails, control goes to the catch
                // block and nothing is deleted.
                sqlConn.Open();

                sqlComm = new SqlCommand(strSQLComm, sqlConn);
                CommonFunc.AddIntParameter(sqlComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", intPTaxYearID);

                // No transaction is used, so the delete is committed as soon as the statement
                // finishes, separately from the save that came before it.
                sqlComm.ExecuteNonQuery();
                sqlConn.Close();
                sqlComm.Dispose();
            }

            catch
            {


            }
            finally
            {

                // No reader is used here, so only the connection and command need releasing; both
                // calls repeat the success path without further effect.
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }

                if (sqlComm != null)
                {
                    sqlComm.Dispose();
                }
            }
        }

        // For MELRILIX 
        public void SavePropertyBasedIncentiveRecordsMELRILIX(clsPTaxPropertyBasedIncentive _objPTaxPropertyBasedIncentive, string SQLConnectionString, int TaxYear)
        {
            // Performs the same count-then-UPDATE-or-INSERT write as
            // SavePropertyBasedIncentiveRecords, with the same columns and parameters, but ends
            // after ExecuteNonQuery. It does not call ChangePTAXCalculationRefreshStatus and does
            // not call IsBlankData, so a row whose values are all zero, empty or "No" stays in the
            // table. Errors are caught inside and not passed on.
            SqlConnection sqlConn = null;
            // Only the connection and reader are declared before the try; the command is declared
            // inside it.
            SqlDataReader dataReader = null;

            try
            {
                // Any count above 0 leads to the UPDATE branch, which then applies to every
                // matching row; 0, or a count that could not be read, leads to INSERT.
                Int32 intCount = 0;

                string strSQLComm = "";
                // The same inline count query as the other save method, built from the object's
                // keys. For ClientID 42 and PTaxYearID 7 it counts rows with exactly those values.
                strSQLComm = "Select count(*) as RECCOUNT  From PTaxPropertyBasedIncentive Where ClientID = " + _objPTaxPropertyBasedIncentive.ClientID.ToString();
                strSQLComm = strSQLComm + " And PTaxYearID = " + _objPTaxPropertyBasedIncentive.PTaxYearID.ToString();

                // Opens its own connection from the given string, as each method here does.
                sqlConn = new SqlConnection(SQLConnectionString);
                sqlConn.Open();
                // Declared inside the try, so the command is visible only there. It is created
                // once and reused with new text for the write.
                SqlCommand sqlComm = new SqlCommand(strSQLComm, sqlConn);
                dataReader = sqlComm.ExecuteReader();

                // count(*) always yields one row, so this branch runs whenever the query succeeds.
                if (dataReader.Read())
                {
                    intCount = GlobalFunction.SetIntegerValue(dataReader["RECCOUNT"].ToString());
                }

                // Closing the reader and the connection here frees the command for reuse; the
                // connection is opened again just before the write.
                dataReader.Close();
                sqlConn.Close();

                // For example, RECCOUNT 1 updates the existing row, while RECCOUNT 0 inserts a new
                // one carrying the object's ClientID and PTaxYearID.
                if (intCount > 0)
                {
                    // The same SET list as the other save method, column for column; only the way
                    // the later fragments are split differs.
                    strSQLComm = "Update PTaxPropertyBasedIncentive Set resurbanrenewalownerself=@resurbanrenewalownerself, resurbanrenewalownerspouse=@resurbanrenewalownerspouse, restownrenewalownerself=@restownrenewalownerself, restownrenewalownerspouse=@restownrenewalownerspouse, resruralrenewalownerself=@resruralrenewalownerself, resruralrenewalownerspouse=@resruralrenewalownerspouse, ";
                    strSQLComm = strSQLComm + "reslivingovershopownerself=@reslivingovershopownerself, reslivingovershopownerspouse=@reslivingovershopownerspouse, resparkrideownerself=@resparkrideownerself, resparkrideownerspouse=@resparkrideownerspouse, resurbanrenewalinvestorself=@resurbanrenewalinvestorself, resurbanrenewalinvestorspouse=@resurbanrenewalinvestorspouse, restownrenewalinvestorself=@restownrenewalinvestorself, restownrenewalinvestorspouse=@restownrenewalinvestorspouse, ";
                    strSQLComm = strSQLComm + "resseasideinvestorself=@resseasideinvestorself, resseasideinvestorspouse=@resseasideinvestorspouse, resruralrenewalinvestorself=@resruralrenewalinvestorself, resruralrenewalinvestorspouse=@resruralrenewalinvestorspouse, reslivingovershopinvestorself=@reslivingovershopinvestorself, reslivingovershopinvestorspouse=@reslivingovershopinvestorspouse, resparkrideinvestorself=@resparkrideinvestorself, resparkrideinvestorspouse=@resparkrideinvestorspouse, ";
                    strSQLComm = strSQLComm + "resstudentaccinvestorself=@resstudentaccinvestorself, resstudentaccinvestorspouse=@resstudentaccinvestorspouse, residentialotherpropertyinvestorself=@residentialotherpropertyinvestorself, residentialotherpropertyinvestorspouse=@residentialotherpropertyinvestorspouse, residentialotherpropertyincentiveself=@residentialotherpropertyincentiveself, residentialotherpropertyincentivespouse=@residentialotherpropertyincentivespouse, indurbanrenewalownerself=@indurbanrenewalownerself, ";
                    strSQLComm = strSQLComm + "indurbanrenewalownerspouse=@indurbanrenewalownerspouse, indtownrenewalownerself=@indtownrenewalownerself, indtownrenewalownerspouse=@indtownrenewalownerspouse, indseasideownerself=@indseasideownerself, indseasideownerspouse=@indseasideownerspouse, indruralrenewalownerself=@indruralrenewalownerself, indruralrenewalownerspouse=@indruralrenewalownerspouse, indmultistoreycarownerself=@indmultistoreycarownerself, indmultistoreycarownerspouse=@indmultistoreycarownerspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopownerself=@indlivingovershopownerself, indlivingovershopownerspouse=@indlivingovershopownerspouse, indenterpriseareaownerself=@indenterpriseareaownerself, indenterpriseareaownerspouse=@indenterpriseareaownerspouse, indparkrideownerself=@indparkrideownerself, indparkrideownerspouse=@indparkrideownerspouse, indhotelownerself=@indhotelownerself, indhotelownerspouse=@indhotelownerspouse, indholidaycottageownerself=@indholidaycottageownerself, indholidaycottageownerspouse=@indholidaycottageownerspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelownerself=@indholidayhostelownerself, indholidayhostelownerspouse=@indholidayhostelownerspouse, indguesthomeownerself=@indguesthomeownerself, indguesthomeownerspouse=@indguesthomeownerspouse, indnursinghomeownerself=@indnursinghomeownerself, indnursinghomeownerspouse=@indnursinghomeownerspouse, indhousingelderlyownerself=@indhousingelderlyownerself, indhousingelderlyownerspouse=@indhousingelderlyownerspouse, indconvalescenthomeownerself=@indconvalescenthomeownerself, indconvalescenthomeownerspouse=@indconvalescenthomeownerspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalownerself=@indprivatehospitalownerself, indprivatehospitalownerspouse=@indprivatehospitalownerspouse, psychospownerself=@psychospownerself, psychospownerspouse=@psychospownerspouse, indsportsinjuryclinicownerself=@indsportsinjuryclinicownerself, indsportsinjuryclinicownerspouse=@indsportsinjuryclinicownerspouse, psyccentownerself=@psyccentownerself, psyccentownerspouse=@psyccentownerspouse, indchildcarebuildingownerself=@indchildcarebuildingownerself, indchildcarebuildingownerspouse=@indchildcarebuildingownerspouse, ";
                    strSQLComm = strSQLComm + "indurbanrenewalinvestorself=@indurbanrenewalinvestorself, indurbanrenewalinvestorspouse=@indurbanrenewalinvestorspouse, indtownrenewalinvestorself=@indtownrenewalinvestorself, indtownrenewalinvestorspouse=@indtownrenewalinvestorspouse, indseasideinvestorself=@indseasideinvestorself, indseasideinvestorspouse=@indseasideinvestorspouse, indruralrenewalinvestorself=@indruralrenewalinvestorself, indruralrenewalinvestorspouse=@indruralrenewalinvestorspouse, indmultistoreycarinvestorself=@indmultistoreycarinvestorself, indmultistoreycarinvestorspouse=@indmultistoreycarinvestorspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopinvestorself=@indlivingovershopinvestorself, indlivingovershopinvestorspouse=@indlivingovershopinvestorspouse, indenterpriseareainvestorself=@indenterpriseareainvestorself, indenterpriseareainvestorspouse=@indenterpriseareainvestorspouse, indparkrideinvestorself=@indparkrideinvestorself, indparkrideinvestorspouse=@indparkrideinvestorspouse, indhotelinvestorself=@indhotelinvestorself, indhotelinvestorspouse=@indhotelinvestorspouse, indholidaycottageinvestorself=@indholidaycottageinvestorself, indholidaycottageinvestorspouse=@indholidaycottageinvestorspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelinvestorself=@indholidayhostelinvestorself, indholidayhostelinvestorspouse=@indholidayhostelinvestorspouse, indguesthomeinvestorself=@indguesthomeinvestorself, indguesthomeinvestorspouse=@indguesthomeinvestorspouse, indnursinghomeinvestorself=@indnursinghomeinvestorself, indnursinghomeinvestorspouse=@indnursinghomeinvestorspouse, indhousingelderlyinvestorself=@indhousingelderlyinvestorself, indhousingelderlyinvestorspouse=@indhousingelderlyinvestorspouse, indconvalescenthomeinvestorself=@indconvalescenthomeinvestorself, indconvalescenthomeinvestorspouse=@indconvalescenthomeinvestorspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalinvestorself=@indprivatehospitalinvestorself, indprivatehospitalinvestorspouse=@indprivatehospitalinvestorspouse, psychospinvestorself=@psychospinvestorself, psychospinvestorspouse=@psychospinvestorspouse, indsportsinjuryclinicinvestorself=@indsportsinjuryclinicinvestorself, indsportsinjuryclinicinvestorspouse=@indsportsinjuryclinicinvestorspouse, psyccentinvestorself=@psyccentinvestorself, psyccentinvestorspouse=@psyccentinvestorspouse, indchildcarebuildinginvestorself=@indchildcarebuildinginvestorself, indchildcarebuildinginvestorspouse=@indchildcarebuildinginvestorspouse, ";
                    strSQLComm = strSQLComm + "industrialotherpropertyinvestorself=@industrialotherpropertyinvestorself, industrialotherpropertyinvestorspouse=@industrialotherpropertyinvestorspouse, industrialotherpropertyincentiveself=@industrialotherpropertyincentiveself, industrialotherpropertyincentivespouse=@industrialotherpropertyincentivespouse, ";
                    strSQLComm = strSQLComm + "indmidshannontourismcorrinvestorspouse=@indmidshannontourismcorrinvestorspouse,indmidshannontourismcorrownerspouse=@indmidshannontourismcorrownerspouse,indbscaravaninvestorspouse=@indbscaravaninvestorspouse,indbscaravanownerspouse=@indbscaravanownerspouse,indspecialpallcuinvestorspouse=@indspecialpallcuinvestorspouse,indspecialpallcuownerspouse=@indspecialpallcuownerspouse, ";
                    strSQLComm = strSQLComm + "indmidshannontourismcorrinvestorself=@indmidshannontourismcorrinvestorself,indmidshannontourismcorrownerself=@indmidshannontourismcorrownerself,indbscaravaninvestorself=@indbscaravaninvestorself,indbscaravanownerself=@indbscaravanownerself,indspecialpallcuinvestorself=@indspecialpallcuinvestorself,indspecialpallcuownerself=@indspecialpallcuownerself ";

                    strSQLComm = strSQLComm + ",reslivingcityself = @reslivingcityself,reslivingcityspouse = @reslivingcityspouse,indLivingCityInitiativeOwnerSelf =@indLivingCityInitiativeOwnerSelf,indLivingCityInitiativeInvestorSelf=@indLivingCityInitiativeInvestorSelf";
                    strSQLComm = strSQLComm + ",indAviationServicesOwnerSelf = @indAviationServicesOwnerSelf,indAviationServicesInvestorSelf =@indAviationServicesInvestorSelf,";
                    strSQLComm = strSQLComm + " indLivingCityInitiativeOwnerSpouse =@indLivingCityInitiativeOwnerSpouse,";
                    // Separators again alternate between fragments: the fragment above ends with a
                    // comma, this one ends without one, and the next begins with a comma. The
                    // finished SET list is the same comma-separated sequence as in
                    // SavePropertyBasedIncentiveRecords.
                    strSQLComm = strSQLComm + "indLivingCityInitiativeInvestorSpouse = @indLivingCityInitiativeInvestorSpouse,indAviationServicesOwnerSpouse=@indAviationServicesOwnerSpouse";
                    strSQLComm = strSQLComm + ",indAviationServicesInvestorSpouse =@indAviationServicesInvestorSpouse , indLivingCityInitiativeInvestorAadSelf=@indLivingCityInitiativeInvestorAadSelf";
                    strSQLComm = strSQLComm + " , indLivingCityInitiativeInvestorAadSpouse=@indLivingCityInitiativeInvestorAadSpouse, indempchildcarefitnessbuildingownerself = @indempchildcarefitnessbuildingownerself, indempchildcarefitnessbuildingownerspouse=@indempchildcarefitnessbuildingownerspouse ";

                    strSQLComm = strSQLComm + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The same INSERT column list as the other save method. It must stay aligned
                    // position by position with the VALUES list below.
                    strSQLComm = "Insert into PTaxPropertyBasedIncentive(ClientID, PTaxYearID, resurbanrenewalownerself, resurbanrenewalownerspouse, restownrenewalownerself, restownrenewalownerspouse, resruralrenewalownerself, resruralrenewalownerspouse, ";
                    strSQLComm = strSQLComm + "reslivingovershopownerself, reslivingovershopownerspouse, resparkrideownerself, resparkrideownerspouse, resurbanrenewalinvestorself, resurbanrenewalinvestorspouse, restownrenewalinvestorself, restownrenewalinvestorspouse, ";
                    strSQLComm = strSQLComm + "resseasideinvestorself, resseasideinvestorspouse, resruralrenewalinvestorself, resruralrenewalinvestorspouse, reslivingovershopinvestorself, reslivingovershopinvestorspouse, resparkrideinvestorself, resparkrideinvestorspouse, ";
                    strSQLComm = strSQLComm + "resstudentaccinvestorself, resstudentaccinvestorspouse, residentialotherpropertyinvestorself, residentialotherpropertyinvestorspouse, residentialotherpropertyincentiveself, residentialotherpropertyincentivespouse, indurbanrenewalownerself, ";
                    strSQLComm = strSQLComm + "indurbanrenewalownerspouse, indtownrenewalownerself, indtownrenewalownerspouse, indseasideownerself, indseasideownerspouse, indruralrenewalownerself, indruralrenewalownerspouse, indmultistoreycarownerself, indmultistoreycarownerspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopownerself, indlivingovershopownerspouse, indenterpriseareaownerself, indenterpriseareaownerspouse, indparkrideownerself, indparkrideownerspouse, indhotelownerself, indhotelownerspouse, indholidaycottageownerself, indholidaycottageownerspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelownerself, indholidayhostelownerspouse, indguesthomeownerself, indguesthomeownerspouse, indnursinghomeownerself, indnursinghomeownerspouse, indhousingelderlyownerself, indhousingelderlyownerspouse, indconvalescenthomeownerself, indconvalescenthomeownerspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalownerself, indprivatehospitalownerspouse, psychospownerself, psychospownerspouse, indsportsinjuryclinicownerself, indsportsinjuryclinicownerspouse, psyccentownerself, psyccentownerspouse, indchildcarebuildingownerself, indchildcarebuildingownerspouse, ";
                    strSQLComm = strSQLComm + "indurbanrenewalinvestorself, indurbanrenewalinvestorspouse, indtownrenewalinvestorself, indtownrenewalinvestorspouse, indseasideinvestorself, indseasideinvestorspouse, indruralrenewalinvestorself, indruralrenewalinvestorspouse, indmultistoreycarinvestorself, indmultistoreycarinvestorspouse, ";
                    strSQLComm = strSQLComm + "indlivingovershopinvestorself, indlivingovershopinvestorspouse, indenterpriseareainvestorself, indenterpriseareainvestorspouse, indparkrideinvestorself, indparkrideinvestorspouse, indhotelinvestorself, indhotelinvestorspouse, indholidaycottageinvestorself, indholidaycottageinvestorspouse, ";
                    strSQLComm = strSQLComm + "indholidayhostelinvestorself, indholidayhostelinvestorspouse, indguesthomeinvestorself, indguesthomeinvestorspouse, indnursinghomeinvestorself, indnursinghomeinvestorspouse, indhousingelderlyinvestorself, indhousingelderlyinvestorspouse, indconvalescenthomeinvestorself, indconvalescenthomeinvestorspouse, ";
                    strSQLComm = strSQLComm + "indprivatehospitalinvestorself, indprivatehospitalinvestorspouse, psychospinvestorself, psychospinvestorspouse, indsportsinjuryclinicinvestorself, indsportsinjuryclinicinvestorspouse, psyccentinvestorself, psyccentinvestorspouse, indchildcarebuildinginvestorself, indchildcarebuildinginvestorspouse, ";
                    strSQLComm = strSQLComm + "industrialotherpropertyinvestorself, industrialotherpropertyinvestorspouse, industrialotherpropertyincentiveself, industrialotherpropertyincentivespouse, ";
                    strSQLComm = strSQLComm + "indmidshannontourismcorrinvestorspouse, indmidshannontourismcorrownerspouse, indbscaravaninvestorspouse, indbscaravanownerspouse, indspecialpallcuinvestorspouse, indspecialpallcuownerspouse, indmidshannontourismcorrinvestorself, indmidshannontourismcorrownerself, indbscaravaninvestorself, indbscaravanownerself, indspecialpallcuinvestorself, indspecialpallcuownerself, ";
                    strSQLComm = strSQLComm + "reslivingcityself,reslivingcityspouse,indLivingCityInitiativeOwnerSelf,indLivingCityInitiativeInvestorSelf,indAviationServicesOwnerSelf,indAviationServicesInvestorSelf,";
                    strSQLComm = strSQLComm + " indLivingCityInitiativeOwnerSpouse,indLivingCityInitiativeInvestorSpouse,indAviationServicesOwnerSpouse,indAviationServicesInvestorSpouse , indLivingCityInitiativeInvestorAadSelf , indLivingCityInitiativeInvestorAadSpouse, indempchildcarefitnessbuildingownerself,indempchildcarefitnessbuildingownerspouse)";

                    // The values begin with the two keys, in the same order as the first two names
                    // in the column list.
                    strSQLComm = strSQLComm + "Values(@ClientID, @PTaxYearID, @resurbanrenewalownerself, @resurbanrenewalownerspouse, @restownrenewalownerself, @restownrenewalownerspouse, @resruralrenewalownerself, @resruralrenewalownerspouse, ";
                    strSQLComm = strSQLComm + "@reslivingovershopownerself, @reslivingovershopownerspouse, @resparkrideownerself, @resparkrideownerspouse, @resurbanrenewalinvestorself, @resurbanrenewalinvestorspouse, @restownrenewalinvestorself, @restownrenewalinvestorspouse, ";
                    strSQLComm = strSQLComm + "@resseasideinvestorself, @resseasideinvestorspouse, @resruralrenewalinvestorself, @resruralrenewalinvestorspouse, @reslivingovershopinvestorself, @reslivingovershopinvestorspouse, @resparkrideinvestorself, @resparkrideinvestorspouse, ";
                    strSQLComm = strSQLComm + "@resstudentaccinvestorself, @resstudentaccinvestorspouse, @residentialotherpropertyinvestorself, @residentialotherpropertyinvestorspouse, @residentialotherpropertyincentiveself, @residentialotherpropertyincentivespouse, @indurbanrenewalownerself, ";
                    strSQLComm = strSQLComm + "@indurbanrenewalownerspouse, @indtownrenewalownerself, @indtownrenewalownerspouse, @indseasideownerself, @indseasideownerspouse, @indruralrenewalownerself, @indruralrenewalownerspouse, @indmultistoreycarownerself, @indmultistoreycarownerspouse, ";
                    strSQLComm = strSQLComm + "@indlivingovershopownerself, @indlivingovershopownerspouse, @indenterpriseareaownerself, @indenterpriseareaownerspouse, @indparkrideownerself, @indparkrideownerspouse, @indhotelownerself, @indhotelownerspouse, @indholidaycottageownerself, @indholidaycottageownerspouse, ";
                    strSQLComm = strSQLComm + "@indholidayhostelownerself, @indholidayhostelownerspouse, @indguesthomeownerself, @indguesthomeownerspouse, @indnursinghomeownerself, @indnursinghomeownerspouse, @indhousingelderlyownerself, @indhousingelderlyownerspouse, @indconvalescenthomeownerself, @indconvalescenthomeownerspouse, ";
                    strSQLComm = strSQLComm + "@indprivatehospitalownerself, @indprivatehospitalownerspouse, @psychospownerself, @psychospownerspouse, @indsportsinjuryclinicownerself, @indsportsinjuryclinicownerspouse, @psyccentownerself, @psyccentownerspouse, @indchildcarebuildingownerself, @indchildcarebuildingownerspouse, ";
                    strSQLComm = strSQLComm + "@indurbanrenewalinvestorself, @indurbanrenewalinvestorspouse, @indtownrenewalinvestorself, @indtownrenewalinvestorspouse, @indseasideinvestorself, @indseasideinvestorspouse, @indruralrenewalinvestorself, @indruralrenewalinvestorspouse, @indmultistoreycarinvestorself, @indmultistoreycarinvestorspouse, ";
                    strSQLComm = strSQLComm + "@indlivingovershopinvestorself, @indlivingovershopinvestorspouse, @indenterpriseareainvestorself, @indenterpriseareainvestorspouse, @indparkrideinvestorself, @indparkrideinvestorspouse, @indhotelinvestorself, @indhotelinvestorspouse, @indholidaycottageinvestorself, @indholidaycottageinvestorspouse, ";
                    strSQLComm = strSQLComm + "@indholidayhostelinvestorself, @indholidayhostelinvestorspouse, @indguesthomeinvestorself, @indguesthomeinvestorspouse, @indnursinghomeinvestorself, @indnursinghomeinvestorspouse, @indhousingelderlyinvestorself, @indhousingelderlyinvestorspouse, @indconvalescenthomeinvestorself, @indconvalescenthomeinvestorspouse, ";
                    strSQLComm = strSQLComm + "@indprivatehospitalinvestorself, @indprivatehospitalinvestorspouse, @psychospinvestorself, @psychospinvestorspouse, @indsportsinjuryclinicinvestorself, @indsportsinjuryclinicinvestorspouse, @psyccentinvestorself, @psyccentinvestorspouse, @indchildcarebuildinginvestorself, @indchildcarebuildinginvestorspouse, ";
                    strSQLComm = strSQLComm + "@industrialotherpropertyinvestorself, @industrialotherpropertyinvestorspouse, @industrialotherpropertyincentiveself, @industrialotherpropertyincentivespouse, ";
                    strSQLComm = strSQLComm + "@indmidshannontourismcorrinvestorspouse, @indmidshannontourismcorrownerspouse, @indbscaravaninvestorspouse, @indbscaravanownerspouse, @indspecialpallcuinvestorspouse, @indspecialpallcuownerspouse, @indmidshannontourismcorrinvestorself, @indmidshannontourismcorrownerself, @indbscaravaninvestorself, @indbscaravanownerself, @indspecialpallcuinvestorself, @indspecialpallcuownerself,";

                    strSQLComm = strSQLComm + "@reslivingcityself,@reslivingcityspouse,@indLivingCityInitiativeOwnerSelf,@indLivingCityInitiativeInvestorSelf,@indAviationServicesOwnerSelf,@indAviationServicesInvestorSelf,";
                    strSQLComm = strSQLComm + " @indLivingCityInitiativeOwnerSpouse,@indLivingCityInitiativeInvestorSpouse,@indAviationServicesOwnerSpouse,@indAviationServicesInvestorSpouse ,";
                    // This final fragment closes both the VALUES list and the statement.
                    strSQLComm = strSQLComm + " @indLivingCityInitiativeInvestorAadSelf , @indLivingCityInitiativeInvestorAadSpouse, @indempchildcarefitnessbuildingownerself,@indempchildcarefitnessbuildingownerspouse ) SELECT @@IDENTITY AS ID";
                }

                // Reopens the connection closed after the count; the command still holds its
                // reference to it.
                sqlConn.Open();
                // The command's Parameters collection is still empty at this point, because the
                // count query added none.
                sqlComm.CommandText = strSQLComm;

                // This binding block matches the one in SavePropertyBasedIncentiveRecords. A
                // column added there must be added here too, both in the text and in the
                // parameters.
                CommonFunc.AddIntParameter(sqlComm, "@ClientID", _objPTaxPropertyBasedIncentive.ClientID);
                CommonFunc.AddIntParameter(sqlComm, "@PTaxYearID", _objPTaxPropertyBasedIncentive.PTaxYearID);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalownerself", _objPTaxPropertyBasedIncentive.resurbanrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalownerspouse", _objPTaxPropertyBasedIncentive.resurbanrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalownerself", _objPTaxPropertyBasedIncentive.restownrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalownerspouse", _objPTaxPropertyBasedIncentive.restownrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalownerself", _objPTaxPropertyBasedIncentive.resruralrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalownerspouse", _objPTaxPropertyBasedIncentive.resruralrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopownerself", _objPTaxPropertyBasedIncentive.reslivingovershopownerself);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopownerspouse", _objPTaxPropertyBasedIncentive.reslivingovershopownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideownerself", _objPTaxPropertyBasedIncentive.resparkrideownerself);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideownerspouse", _objPTaxPropertyBasedIncentive.resparkrideownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalinvestorself", _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resurbanrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.resurbanrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalinvestorself", _objPTaxPropertyBasedIncentive.restownrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@restownrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.restownrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resseasideinvestorself", _objPTaxPropertyBasedIncentive.resseasideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resseasideinvestorspouse", _objPTaxPropertyBasedIncentive.resseasideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalinvestorself", _objPTaxPropertyBasedIncentive.resruralrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resruralrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.resruralrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopinvestorself", _objPTaxPropertyBasedIncentive.reslivingovershopinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingovershopinvestorspouse", _objPTaxPropertyBasedIncentive.reslivingovershopinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideinvestorself", _objPTaxPropertyBasedIncentive.resparkrideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resparkrideinvestorspouse", _objPTaxPropertyBasedIncentive.resparkrideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@resstudentaccinvestorself", _objPTaxPropertyBasedIncentive.resstudentaccinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@resstudentaccinvestorspouse", _objPTaxPropertyBasedIncentive.resstudentaccinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@residentialotherpropertyinvestorself", _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@residentialotherpropertyinvestorspouse", _objPTaxPropertyBasedIncentive.residentialotherpropertyinvestorspouse);
                CommonFunc.AddCharParameter(sqlComm, "@residentialotherpropertyincentiveself", _objPTaxPropertyBasedIncentive.residentialotherpropertyincentiveself);
                CommonFunc.AddCharParameter(sqlComm, "@residentialotherpropertyincentivespouse", _objPTaxPropertyBasedIncentive.residentialotherpropertyincentivespouse);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalownerself", _objPTaxPropertyBasedIncentive.indurbanrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalownerspouse", _objPTaxPropertyBasedIncentive.indurbanrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalownerself", _objPTaxPropertyBasedIncentive.indtownrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalownerspouse", _objPTaxPropertyBasedIncentive.indtownrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideownerself", _objPTaxPropertyBasedIncentive.indseasideownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideownerspouse", _objPTaxPropertyBasedIncentive.indseasideownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalownerself", _objPTaxPropertyBasedIncentive.indruralrenewalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalownerspouse", _objPTaxPropertyBasedIncentive.indruralrenewalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarownerself", _objPTaxPropertyBasedIncentive.indmultistoreycarownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarownerspouse", _objPTaxPropertyBasedIncentive.indmultistoreycarownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopownerself", _objPTaxPropertyBasedIncentive.indlivingovershopownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopownerspouse", _objPTaxPropertyBasedIncentive.indlivingovershopownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareaownerself", _objPTaxPropertyBasedIncentive.indenterpriseareaownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareaownerspouse", _objPTaxPropertyBasedIncentive.indenterpriseareaownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideownerself", _objPTaxPropertyBasedIncentive.indparkrideownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideownerspouse", _objPTaxPropertyBasedIncentive.indparkrideownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelownerself", _objPTaxPropertyBasedIncentive.indhotelownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelownerspouse", _objPTaxPropertyBasedIncentive.indhotelownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageownerself", _objPTaxPropertyBasedIncentive.indholidaycottageownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageownerspouse", _objPTaxPropertyBasedIncentive.indholidaycottageownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelownerself", _objPTaxPropertyBasedIncentive.indholidayhostelownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelownerspouse", _objPTaxPropertyBasedIncentive.indholidayhostelownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeownerself", _objPTaxPropertyBasedIncentive.indguesthomeownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeownerspouse", _objPTaxPropertyBasedIncentive.indguesthomeownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeownerself", _objPTaxPropertyBasedIncentive.indnursinghomeownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeownerspouse", _objPTaxPropertyBasedIncentive.indnursinghomeownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyownerself", _objPTaxPropertyBasedIncentive.indhousingelderlyownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyownerspouse", _objPTaxPropertyBasedIncentive.indhousingelderlyownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeownerself", _objPTaxPropertyBasedIncentive.indconvalescenthomeownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeownerspouse", _objPTaxPropertyBasedIncentive.indconvalescenthomeownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalownerself", _objPTaxPropertyBasedIncentive.indprivatehospitalownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalownerspouse", _objPTaxPropertyBasedIncentive.indprivatehospitalownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psychospownerself", _objPTaxPropertyBasedIncentive.psychospownerself);
                CommonFunc.AddDblParameter(sqlComm, "@psychospownerspouse", _objPTaxPropertyBasedIncentive.psychospownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicownerself", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicownerspouse", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentownerself", _objPTaxPropertyBasedIncentive.psyccentownerself);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentownerspouse", _objPTaxPropertyBasedIncentive.psyccentownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildingownerself", _objPTaxPropertyBasedIncentive.indchildcarebuildingownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildingownerspouse", _objPTaxPropertyBasedIncentive.indchildcarebuildingownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalinvestorself", _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indurbanrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.indurbanrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalinvestorself", _objPTaxPropertyBasedIncentive.indtownrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indtownrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.indtownrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideinvestorself", _objPTaxPropertyBasedIncentive.indseasideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indseasideinvestorspouse", _objPTaxPropertyBasedIncentive.indseasideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalinvestorself", _objPTaxPropertyBasedIncentive.indruralrenewalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indruralrenewalinvestorspouse", _objPTaxPropertyBasedIncentive.indruralrenewalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarinvestorself", _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indmultistoreycarinvestorspouse", _objPTaxPropertyBasedIncentive.indmultistoreycarinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopinvestorself", _objPTaxPropertyBasedIncentive.indlivingovershopinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indlivingovershopinvestorspouse", _objPTaxPropertyBasedIncentive.indlivingovershopinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareainvestorself", _objPTaxPropertyBasedIncentive.indenterpriseareainvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indenterpriseareainvestorspouse", _objPTaxPropertyBasedIncentive.indenterpriseareainvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideinvestorself", _objPTaxPropertyBasedIncentive.indparkrideinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indparkrideinvestorspouse", _objPTaxPropertyBasedIncentive.indparkrideinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelinvestorself", _objPTaxPropertyBasedIncentive.indhotelinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indhotelinvestorspouse", _objPTaxPropertyBasedIncentive.indhotelinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageinvestorself", _objPTaxPropertyBasedIncentive.indholidaycottageinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidaycottageinvestorspouse", _objPTaxPropertyBasedIncentive.indholidaycottageinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelinvestorself", _objPTaxPropertyBasedIncentive.indholidayhostelinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indholidayhostelinvestorspouse", _objPTaxPropertyBasedIncentive.indholidayhostelinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeinvestorself", _objPTaxPropertyBasedIncentive.indguesthomeinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indguesthomeinvestorspouse", _objPTaxPropertyBasedIncentive.indguesthomeinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeinvestorself", _objPTaxPropertyBasedIncentive.indnursinghomeinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indnursinghomeinvestorspouse", _objPTaxPropertyBasedIncentive.indnursinghomeinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyinvestorself", _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indhousingelderlyinvestorspouse", _objPTaxPropertyBasedIncentive.indhousingelderlyinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeinvestorself", _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indconvalescenthomeinvestorspouse", _objPTaxPropertyBasedIncentive.indconvalescenthomeinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalinvestorself", _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indprivatehospitalinvestorspouse", _objPTaxPropertyBasedIncentive.indprivatehospitalinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psychospinvestorself", _objPTaxPropertyBasedIncentive.psychospinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@psychospinvestorspouse", _objPTaxPropertyBasedIncentive.psychospinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicinvestorself", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indsportsinjuryclinicinvestorspouse", _objPTaxPropertyBasedIncentive.indsportsinjuryclinicinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentinvestorself", _objPTaxPropertyBasedIncentive.psyccentinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@psyccentinvestorspouse", _objPTaxPropertyBasedIncentive.psyccentinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildinginvestorself", _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indchildcarebuildinginvestorspouse", _objPTaxPropertyBasedIncentive.indchildcarebuildinginvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@industrialotherpropertyinvestorself", _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@industrialotherpropertyinvestorspouse", _objPTaxPropertyBasedIncentive.industrialotherpropertyinvestorspouse);
                // The text values are bound with AddCharParameter, like their counterparts in the
                // other save method.
                CommonFunc.AddCharParameter(sqlComm, "@industrialotherpropertyincentiveself", _objPTaxPropertyBasedIncentive.industrialotherpropertyincentiveself);
                CommonFunc.AddCharParameter(sqlComm, "@industrialotherpropertyincentivespouse", _objPTaxPropertyBasedIncentive.industrialotherpropertyincentivespouse);
                // Here the spouse and self values of the three later schemes follow the text pair
                // directly, with no blank line between groups; binding by name makes the order
                // irrelevant.
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrinvestorspouse", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrownerspouse", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravaninvestorspouse", _objPTaxPropertyBasedIncentive.indbscaravaninvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravanownerspouse", _objPTaxPropertyBasedIncentive.indbscaravanownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuinvestorspouse", _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuownerspouse", _objPTaxPropertyBasedIncentive.indspecialpallcuownerspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrinvestorself", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indmidshannontourismcorrownerself", _objPTaxPropertyBasedIncentive.indmidshannontourismcorrownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravaninvestorself", _objPTaxPropertyBasedIncentive.indbscaravaninvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indbscaravanownerself", _objPTaxPropertyBasedIncentive.indbscaravanownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuinvestorself", _objPTaxPropertyBasedIncentive.indspecialpallcuinvestorself);
                CommonFunc.AddDblParameter(sqlComm, "@indspecialpallcuownerself", _objPTaxPropertyBasedIncentive.indspecialpallcuownerself);

                CommonFunc.AddDblParameter(sqlComm, "@reslivingcityself", _objPTaxPropertyBasedIncentive.reslivingcityself);
                CommonFunc.AddDblParameter(sqlComm, "@reslivingcityspouse", _objPTaxPropertyBasedIncentive.reslivingcityspouse);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeOwnerSelf", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorSelf", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesOwnerSelf", _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesInvestorSelf", _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeOwnerSpouse", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeOwnerSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorSpouse", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesOwnerSpouse", _objPTaxPropertyBasedIncentive.indAviationServicesOwnerSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indAviationServicesInvestorSpouse", _objPTaxPropertyBasedIncentive.indAviationServicesInvestorSpouse);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorAadSelf", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSelf);
                CommonFunc.AddDblParameter(sqlComm, "@indLivingCityInitiativeInvestorAadSpouse", _objPTaxPropertyBasedIncentive.indLivingCityInitiativeInvestorAadSpouse);

                CommonFunc.AddDblParameter(sqlComm, "@indempchildcarefitnessbuildingownerself", _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerself);
                CommonFunc.AddDblParameter(sqlComm, "@indempchildcarefitnessbuildingownerspouse", _objPTaxPropertyBasedIncentive.indempchildcarefitnessbuildingownerspouse);

                // Runs the UPDATE or INSERT; an exception here goes straight to the catch block
                // below, which discards it.
                sqlComm.ExecuteNonQuery();
                // The reader was already closed after the count, so this second Close does nothing
                // more.
                dataReader.Close();
                // Closing hands the connection back to the pool; the command is disposed next and
                // the method returns.
                sqlConn.Close();
                sqlComm.Dispose();

            }
            catch
            {


            }

        }
        #endregion
    }
}
