/*
 * Loads and saves a client's personal tax details for one tax year in the PTaxPersonalInfo table,
 * filling and reading a clsPTaxPersonalInfo object through plain ADO.NET commands. A full read is
 * a chain of separate queries: the year row, then the client's name and contact details, with the
 * name split into title, first, middle, surname and suffix. It then reads the business and
 * residential addresses linked from the year row, and uses the client's own addresses when the
 * year row links none. Saves count the matching rows to choose UPDATE or INSERT, bind each column
 * as a named parameter, and then mark the year's calculation for refresh; the full save also
 * copies the self PPSN and date of birth to every year row of the client. The public methods wrap
 * their database work in try blocks whose catch discards the exception, so failures show up only
 * as fields left unfilled or rows left unwritten.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using PT_BusinessLayer;
namespace PT_WinDataLayer
{
    /// <summary>
    /// Has no fields: every method takes the connection string and the record object as arguments,
    /// so separate calls share nothing but the database.
    /// </summary>
    public class PTaxPersonalInfoDBL
    {

        #region "::     Public Functions     ::"

        /// <summary>
        /// Builds the full personal details for one client and tax year from four queries, each on
        /// a fresh connection: the PTaxPersonalInfo row, the client's name and contact details, and
        /// the business and residential addresses linked from that row. Each step fills part of the
        /// object, and a missing row leaves that part unchanged. TaxYear decides whether
        /// Nochildren1 is read and is passed on to SplitName and to the address fallback.
        /// </summary>
        public clsPTaxPersonalInfo FetchPersonalDetailsRecord(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            // Declared outside the try so the finally block can close whichever objects exist;
            // each variable is reassigned for every query below, so the finally block only reaches
            // the last set.
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader dtrReader = null;
            clsPTaxPersonalInfo _objPTaxPersonalInfo = null;
            try
            {
                // A null string is not equal to string.Empty and passes this test; only the empty
                // string is rejected here, and the throw goes straight to the catch below.
                if (SQLConnectionString == string.Empty)
                {
                    throw new System.NullReferenceException("Initial value is required for - \nConnection String");
                }
                // InitDatabaseField runs before the IDs are assigned, so the IDs are not reset by
                // it; the query text below is built from these two properties.
                _objPTaxPersonalInfo = new clsPTaxPersonalInfo();
                _objPTaxPersonalInfo.InitDatabaseField();
                _objPTaxPersonalInfo.ClientID = intClientID;
                _objPTaxPersonalInfo.PTaxYearID = intPTaxYearID;
                
                string strSQLStatament1 = "";

                // Both IDs are ints formatted with ToString, so the WHERE clause holds plain
                // numbers, e.g. ClientID = 12 And PTaxYearID = 9.
                strSQLStatament1 = "Select * From PTaxPersonalInfo Where ClientID = " + _objPTaxPersonalInfo.ClientID.ToString();
                strSQLStatament1 = strSQLStatament1 + " And PTaxYearID = " + _objPTaxPersonalInfo.PTaxYearID.ToString();

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                // At most one row is read. If the client has no row for this year, every field
                // except the two IDs keeps its InitDatabaseField value, and the name and address
                // queries below still run.
                if (dtrReader.Read())
                {
                    // The row's ClientID and PTaxYearID replace the values set before the query;
                    // they are the same numbers because the WHERE clause filtered on them.
                    _objPTaxPersonalInfo.ClientID = GlobalFunction.SetIntegerValue(dtrReader["ClientID"].ToString());
                    _objPTaxPersonalInfo.PTaxYearID = GlobalFunction.SetIntegerValue(dtrReader["PTaxYearID"].ToString());
                    _objPTaxPersonalInfo.dobself = GlobalFunction.SetDateTimeValue(dtrReader["dobself"].ToString());
                    // Text columns use plain ToString; a database NULL arrives as DBNull, whose
                    // ToString is an empty string, so these fields get "" rather than null.
                    _objPTaxPersonalInfo.ppsnself = dtrReader["ppsnself"].ToString();
                    _objPTaxPersonalInfo.additionalnotes = dtrReader["additionalnotes"].ToString();
                    _objPTaxPersonalInfo.status = GlobalFunction.SetIntegerValue(dtrReader["status"].ToString());
                    _objPTaxPersonalInfo.newdate = GlobalFunction.SetDateTimeValue(dtrReader["newdate"].ToString());
                    _objPTaxPersonalInfo.prevstatus = GlobalFunction.SetIntegerValue(dtrReader["prevstatus"].ToString());
                    _objPTaxPersonalInfo.assessment = GlobalFunction.SetIntegerValue(dtrReader["assessment"].ToString());
                    _objPTaxPersonalInfo.ppsnspouse = dtrReader["ppsnspouse"].ToString();
                    _objPTaxPersonalInfo.dobspouse = GlobalFunction.SetDateTimeValue(dtrReader["dobspouse"].ToString());
                    _objPTaxPersonalInfo.dateofdeath = GlobalFunction.SetDateTimeValue(dtrReader["dateofdeath"].ToString());
                    _objPTaxPersonalInfo.dateofdeath1 = GlobalFunction.SetDateTimeValue(dtrReader["dateofdeath1"].ToString());
                    _objPTaxPersonalInfo.aremaintspouse = dtrReader["aremaintspouse"].ToString();
                    _objPTaxPersonalInfo.Nochildren = GlobalFunction.SetIntegerValue(dtrReader["Nochildren"].ToString());
                    _objPTaxPersonalInfo.surnamespouse = dtrReader["surnamespouse"].ToString();
                    _objPTaxPersonalInfo.firstnamespouse = dtrReader["firstnamespouse"].ToString();
                    _objPTaxPersonalInfo.highearner = dtrReader["highearner"].ToString();
                    _objPTaxPersonalInfo.medcardself = dtrReader["medcardself"].ToString();
                    _objPTaxPersonalInfo.medcardspouse = dtrReader["medcardspouse"].ToString();
                    _objPTaxPersonalInfo.prsiself = dtrReader["prsiself"].ToString();
                    _objPTaxPersonalInfo.prsispouse = dtrReader["prsispouse"].ToString();
                    _objPTaxPersonalInfo.exempthealthcontrself = dtrReader["exempthealthcontrself"].ToString();
                    _objPTaxPersonalInfo.exempthealthcontrspouse = dtrReader["exempthealthcontrspouse"].ToString();
                    _objPTaxPersonalInfo.dirself = dtrReader["dirself"].ToString();
                    _objPTaxPersonalInfo.dirspouse = dtrReader["dirspouse"].ToString();
                    _objPTaxPersonalInfo.domicileself = dtrReader["domicileself"].ToString();
                    _objPTaxPersonalInfo.domicilespouse = dtrReader["domicilespouse"].ToString();
                    _objPTaxPersonalInfo.citizenself = dtrReader["citizenself"].ToString();
                    _objPTaxPersonalInfo.citizenspouse = dtrReader["citizenspouse"].ToString();
                    _objPTaxPersonalInfo.farmerself = dtrReader["farmerself"].ToString();
                    _objPTaxPersonalInfo.farmerspouse = dtrReader["farmerspouse"].ToString();
                    _objPTaxPersonalInfo.expressdoubt = dtrReader["expressdoubt"].ToString();
                    _objPTaxPersonalInfo.details = dtrReader["details"].ToString();
                    _objPTaxPersonalInfo.prsiexemptreasonself = dtrReader["prsiexemptreasonself"].ToString();
                    _objPTaxPersonalInfo.prsiexemptreasonspouse = dtrReader["prsiexemptreasonspouse"].ToString();
                    _objPTaxPersonalInfo.healthexemptreasonself = dtrReader["healthexemptreasonself"].ToString();
                    _objPTaxPersonalInfo.healthexemptreasonspouse = dtrReader["healthexemptreasonspouse"].ToString();
                    _objPTaxPersonalInfo.natureoftrade = dtrReader["natureoftrade"].ToString();
                    _objPTaxPersonalInfo.permincapself = dtrReader["permincapself"].ToString();
                    _objPTaxPersonalInfo.permincapspouse = dtrReader["permincapspouse"].ToString();
                    _objPTaxPersonalInfo.telephone = dtrReader["telephone"].ToString();
                    _objPTaxPersonalInfo.agenttain = dtrReader["agenttain"].ToString();
                    _objPTaxPersonalInfo.agentref = dtrReader["agentref"].ToString();
                    _objPTaxPersonalInfo.nonresident = dtrReader["nonresident"].ToString();
                    _objPTaxPersonalInfo.nonresidentspouse = dtrReader["nonresidentspouse"].ToString();
                    _objPTaxPersonalInfo.eucitizen = dtrReader["eucitizen"].ToString();
                    _objPTaxPersonalInfo.eucitizenspouse = dtrReader["eucitizenspouse"].ToString();
                    // Income amounts pass through their text form into SetDoubleValue, the same
                    // way integers go through SetIntegerValue.
                    _objPTaxPersonalInfo.incomeireland = GlobalFunction.SetDoubleValue(dtrReader["incomeireland"].ToString());
                    _objPTaxPersonalInfo.incomeworld = GlobalFunction.SetDoubleValue(dtrReader["incomeworld"].ToString());
                    _objPTaxPersonalInfo.claimmarriedtaxcredit = dtrReader["claimmarriedtaxcredit"].ToString();
                    _objPTaxPersonalInfo.wereassessspouse = dtrReader["wereassessspouse"].ToString();
                    _objPTaxPersonalInfo.previousassessment = GlobalFunction.SetIntegerValue(dtrReader["previousassessment"].ToString());
                    // The year row's own address links are stored as PersonalintAddrID1 and
                    // PersonalintAddrID2; the test after the try block uses them to decide whether
                    // the client's addresses are needed instead.
                    _objPTaxPersonalInfo.PersonalintAddrID1 = GlobalFunction.SetIntegerValue(dtrReader["AddrID1"].ToString());
                    _objPTaxPersonalInfo.PersonalintAddrID2 = GlobalFunction.SetIntegerValue(dtrReader["AddrID2"].ToString());
                    _objPTaxPersonalInfo.IsAddressChanged = dtrReader["IsAddressChanged"].ToString();
                    _objPTaxPersonalInfo.IsResAddressChanged = dtrReader["IsResAddressChanged"].ToString();
                    _objPTaxPersonalInfo.manintervention = dtrReader["manintervention"].ToString();
                    _objPTaxPersonalInfo.nonrescountry = GlobalFunction.SetIntegerValue(dtrReader["nonrescountry"].ToString());
                    _objPTaxPersonalInfo.nonrescountryspouse = GlobalFunction.SetIntegerValue(dtrReader["nonrescountryspouse"].ToString());
                    _objPTaxPersonalInfo.nonrestaxreg = dtrReader["nonrestaxreg"].ToString();
                    _objPTaxPersonalInfo.nonrestaxregspouse = dtrReader["nonrestaxregspouse"].ToString();
                    _objPTaxPersonalInfo.nonresidentaddr = dtrReader["nonresidentaddr"].ToString();
                    _objPTaxPersonalInfo.nonresidentaddrspouse = dtrReader["nonresidentaddrspouse"].ToString();
                    // The column is named dategrantofprobate while the property is dateofProbate;
                    // the save methods bind the same pair through @dategrantofprobate.
                    _objPTaxPersonalInfo.dateofProbate = GlobalFunction.SetDateTimeValue(dtrReader["dategrantofprobate"].ToString());
                    // From here on several text and amount fields hand the raw column value to the
                    // object-taking GlobalFunction overloads instead of its ToString text.
                    _objPTaxPersonalInfo.personalrepresentative = GlobalFunction.SetString(dtrReader["personalrepresentative"]);
                    _objPTaxPersonalInfo.expressdoubtbasis = GlobalFunction.SetString(dtrReader["expressdoubtbasis"]);
                    _objPTaxPersonalInfo.expressdoubttaxamount = GlobalFunction.SetDoubleValue(dtrReader["expressdoubttaxamount"]);
                    _objPTaxPersonalInfo.expressdoubtdocumentlist = GlobalFunction.SetString(dtrReader["expressdoubtdocumentlist"]);
                    _objPTaxPersonalInfo.expressdoubtguidelines = GlobalFunction.SetString(dtrReader["expressdoubtguidelines"]);
                   _objPTaxPersonalInfo.numberoftransactionsec817hb = GlobalFunction.SetString(dtrReader["numberoftransactionsec817hb"]);
                    _objPTaxPersonalInfo.ordinaryresself = GlobalFunction.SetString(dtrReader["ordinaryresself"]);
                    _objPTaxPersonalInfo.ordinaryresspouse = GlobalFunction.SetString(dtrReader["ordinaryresspouse"]);
                    _objPTaxPersonalInfo.dateofmarriage = GlobalFunction.SetDateTimeValue(dtrReader["dateofmarriage"].ToString());
                    _objPTaxPersonalInfo.spousegender = GlobalFunction.SetString(dtrReader["spousegender"]);
                    _objPTaxPersonalInfo.residentself = GlobalFunction.SetString(dtrReader["residentself"]);
                    _objPTaxPersonalInfo.residentspouse = GlobalFunction.SetString(dtrReader["residentspouse"]);
                    _objPTaxPersonalInfo.ordinaryresidentself = GlobalFunction.SetString(dtrReader["ordinaryresidentself"]);
                    _objPTaxPersonalInfo.ordinaryresidentspouse = GlobalFunction.SetString(dtrReader["ordinaryresidentspouse"]);
                    _objPTaxPersonalInfo.nonordinaryresidentself = GlobalFunction.SetString(dtrReader["nonordinaryresidentself"]);
                    _objPTaxPersonalInfo.nonordinaryresidentspouse = GlobalFunction.SetString(dtrReader["nonordinaryresidentspouse"]);
                    _objPTaxPersonalInfo.domiciledself = GlobalFunction.SetString(dtrReader["domiciledself"]);
                    _objPTaxPersonalInfo.domiciledspouse = GlobalFunction.SetString(dtrReader["domiciledspouse"]);
                    _objPTaxPersonalInfo.nondomiciledself = GlobalFunction.SetString(dtrReader["nondomiciledself"]);
                    _objPTaxPersonalInfo.nondomiciledspouse = GlobalFunction.SetString(dtrReader["nondomiciledspouse"]);


                    //2017 Changes
                    if (TaxYear >= 2018)
                    {
                        // Nochildren1 holds the child count as a double and is read only when the
                        // TaxYear argument is 2018 or later; for earlier years it keeps its
                        // initialised value. A positive value is truncated by the int cast into
                        // Nochildren, e.g. 2.0 gives 2 and 1.5 gives 1, while zero leaves the
                        // Nochildren read from its own column.
                        _objPTaxPersonalInfo.Nochildren1 = GlobalFunction.SetDoubleValue(dtrReader["Nochildren1"].ToString());
                        if (_objPTaxPersonalInfo.Nochildren1 > 0)
                        {
                            _objPTaxPersonalInfo.Nochildren = (int)_objPTaxPersonalInfo.Nochildren1; //_objPTaxPersonalInfo.Nochildren is still used, so have to set here
                        }
                    }
                    //2017 Changes


                    //2019 Changes
                    _objPTaxPersonalInfo.forcemajeureconcessionself = GlobalFunction.SetString(dtrReader["forcemajeureconcessionself"]);
                    _objPTaxPersonalInfo.forcemajeureconcessionspouse = GlobalFunction.SetString(dtrReader["forcemajeureconcessionspouse"]);
                    // The force majeure dates go through their text form into SetDateTimeValue
                    // like the other dates. These 2019 columns and the later ones are read for
                    // every tax year; if a column were absent, the reader's name lookup would
                    // throw IndexOutOfRangeException, the catch would absorb it, and the remaining
                    // fields and all later queries would be skipped.
                    _objPTaxPersonalInfo.fmcdatefromself = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatefromself"].ToString());
                    _objPTaxPersonalInfo.fmcdatetoself = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatetoself"].ToString());
                    _objPTaxPersonalInfo.fmcdatefromspouse = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatefromspouse"].ToString());
                    _objPTaxPersonalInfo.fmcdatetospouse = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatetospouse"].ToString());
                    _objPTaxPersonalInfo.reason_checktradeincome = GlobalFunction.SetString(dtrReader["reason_checktradeincome"]);
                    _objPTaxPersonalInfo.reason_checkpayenetincome = GlobalFunction.SetString(dtrReader["reason_checkpayenetincome"]);
                    _objPTaxPersonalInfo.reason_checkpaygrossincome = GlobalFunction.SetString(dtrReader["reason_checkpaygrossincome"]);
                    _objPTaxPersonalInfo.reason_checkproprietarydirector = GlobalFunction.SetString(dtrReader["reason_checkproprietarydirector"]);
                    _objPTaxPersonalInfo.reason_checkforeignbank = GlobalFunction.SetString(dtrReader["reason_checkforeignbank"]);
                    _objPTaxPersonalInfo.reason_checkshareoptions = GlobalFunction.SetString(dtrReader["reason_checkshareoptions"]);
                    _objPTaxPersonalInfo.reason_checkforeignincome = GlobalFunction.SetString(dtrReader["reason_checkforeignincome"]);
                    _objPTaxPersonalInfo.reason_checkrentalincome = GlobalFunction.SetString(dtrReader["reason_checkrentalincome"]);
                    _objPTaxPersonalInfo.reason_checknonpayeincome = GlobalFunction.SetString(dtrReader["reason_checknonpayeincome"]);
                    _objPTaxPersonalInfo.reason_checkother = GlobalFunction.SetString(dtrReader["reason_checkother"]);
                    _objPTaxPersonalInfo.personalrepresentativename = GlobalFunction.SetString(dtrReader["personalrepresentativename"]);
                    _objPTaxPersonalInfo.personalrepresentativeaddress = GlobalFunction.SetString(dtrReader["personalrepresentativeaddress"]);
                    _objPTaxPersonalInfo.reason_otherreason = GlobalFunction.SetString(dtrReader["reason_otherreason"]);
                    _objPTaxPersonalInfo.reason_checknoneabove = GlobalFunction.SetString(dtrReader["reason_checknoneabove"]);
                    //2019 Changes

                    //2020 Changes
                    _objPTaxPersonalInfo.strdmaCheckbox = GlobalFunction.SetString(dtrReader["dmaCheckbox"]);
                    // The DMA check box is kept as text in strdmaCheckbox, while the previous-year
                    // aid and gross grant are parsed as doubles from their text form.
                    _objPTaxPersonalInfo.dmaPreviousYearAid = GlobalFunction.SetDoubleValue(dtrReader["dmaPreviousYearAid"].ToString());
                    _objPTaxPersonalInfo.dmaGrossGrant = GlobalFunction.SetDoubleValue(dtrReader["dmaGrossGrant"].ToString());
                    //2020 Changes

                    //2021 Changes Start
                    _objPTaxPersonalInfo.aicrCheckbox = GlobalFunction.SetString(dtrReader["aicrCheckbox"]);
                    // Ten 2021 fields in all: one text check box read just above and nine aid
                    // amounts, each parsed as a double from the column's text.
                    _objPTaxPersonalInfo.aicrSection372AAC = GlobalFunction.SetDoubleValue(dtrReader["aicrSection372AAC"].ToString());
                    _objPTaxPersonalInfo.aicrSection372AAD = GlobalFunction.SetDoubleValue(dtrReader["aicrSection372AAD"].ToString());
                    _objPTaxPersonalInfo.aicrSection286N = GlobalFunction.SetDoubleValue(dtrReader["aicrSection286N"].ToString());
                    _objPTaxPersonalInfo.aicrSection216F = GlobalFunction.SetDoubleValue(dtrReader["aicrSection216F"].ToString());
                    _objPTaxPersonalInfo.aicrSection667C = GlobalFunction.SetDoubleValue(dtrReader["aicrSection667C"].ToString());
                    _objPTaxPersonalInfo.genDeMinAid = GlobalFunction.SetDoubleValue(dtrReader["genDeMinAid"].ToString());
                    _objPTaxPersonalInfo.agriDeMinAid = GlobalFunction.SetDoubleValue(dtrReader["agriDeMinAid"].ToString());
                    _objPTaxPersonalInfo.fishAndAquaAid = GlobalFunction.SetDoubleValue(dtrReader["fishAndAquaAid"].ToString());
                    _objPTaxPersonalInfo.genEconomicInterestAid = GlobalFunction.SetDoubleValue(dtrReader["genEconomicInterestAid"].ToString());
                    //2021 Changes End
                }
                // The reader is closed before its connection, and the command is disposed, so the
                // name query can assign fresh objects to the same variables without leaving the
                // first set open.
                dtrReader.Close();
                objConn.Close();
                objCmd.Dispose();

                strSQLStatament1 = "";
                // CheckSoleTrader chooses the name source passed to SplitName: for a sole trader
                // the Client row's PersonalName, otherwise the linked Name row's Name. Both
                // queries give that column the alias Name, and the remaining selected columns are
                // identical.
                if (CommonFunc.CheckSoleTrader(_objPTaxPersonalInfo.ClientID, SQLConnectionString))
                {
                    // PersonalName is aliased to Name so the reader below finds it under the same
                    // name as in the other branch; the name fields are filled only by splitting
                    // this full name.
                    strSQLStatament1 = "Select C.PersonalName as Name,C.FirstName,C.LastName,C.ID,C.AddrID1,C.AddrID3, ";
                    strSQLStatament1 += "C.Phone1, C.Phone2, C.Mobile1, C.Mobile2, C.Fax, C.Email1, C.Email2, C.Web, C.Other1, C.Other2 ";
                    strSQLStatament1 += "from Name N,Client C ";
                    // Client is joined to Name through C.NameID = N.ID with the client ID written
                    // into the text; if the client has no Name row, the join returns nothing.
                    strSQLStatament1 = strSQLStatament1 + "where C.NameID=N.ID and C.ID = " + _objPTaxPersonalInfo.ClientID.ToString(); 
                }
                else
                {
                    strSQLStatament1 = "Select N.Name,N.FirstName,N.LastName,C.ID,C.AddrID1,C.AddrID3, ";
                    strSQLStatament1 += "C.Phone1, C.Phone2, C.Mobile1, C.Mobile2, C.Fax, C.Email1, C.Email2, C.Web, C.Other1, C.Other2 ";
                    strSQLStatament1 += "from Name N,Client C ";
                    strSQLStatament1 = strSQLStatament1 + "where C.NameID=N.ID and C.ID = " + _objPTaxPersonalInfo.ClientID.ToString();
                }

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                // When the join returns no row, the names, contact fields and client address IDs
                // keep their earlier values and the method moves on to the addresses.
                if (dtrReader.Read())
                {
                    // The reader's lookup by name falls back to a case-insensitive match, so the
                    // lower-case "name" finds the column aliased Name in either query.
                    string strname = dtrReader["name"].ToString();

                    // SplitName receives the connection string because title and suffix
                    // recognition are database lookups; it works on the same object through ref
                    // and runs while this reader is still open.
                    SplitName(strname, ref _objPTaxPersonalInfo, SQLConnectionString, TaxYear);

                    // ClientintAddrID1 and ClientintAddrID3 are the Client table's own address
                    // links, held apart from PersonalintAddrID1 and PersonalintAddrID2, which come
                    // from the year row.
                    _objPTaxPersonalInfo.ClientintAddrID1 = GlobalFunction.SetIntegerValue(dtrReader["AddrID1"].ToString());
                    _objPTaxPersonalInfo.ClientintAddrID3 = GlobalFunction.SetIntegerValue(dtrReader["AddrID3"].ToString());
                    // Contact fields are trimmed, unlike most year-row text fields, so leading and
                    // trailing spaces in the stored values are dropped before they reach the
                    // object.
                    _objPTaxPersonalInfo.Phone1 = dtrReader["Phone1"].ToString().Trim();
                    _objPTaxPersonalInfo.Phone2 = dtrReader["Phone2"].ToString().Trim();
                    _objPTaxPersonalInfo.Mobile1 = dtrReader["Mobile1"].ToString().Trim();
                    _objPTaxPersonalInfo.Mobile2 = dtrReader["Mobile2"].ToString().Trim();
                    _objPTaxPersonalInfo.Fax = dtrReader["Fax"].ToString().Trim();
                    _objPTaxPersonalInfo.Email1 = dtrReader["Email1"].ToString().Trim();
                    _objPTaxPersonalInfo.Email2 = dtrReader["Email2"].ToString().Trim();
                    _objPTaxPersonalInfo.Web = dtrReader["Web"].ToString().Trim();
                    _objPTaxPersonalInfo.Other1 = dtrReader["Other1"].ToString().Trim();
                    _objPTaxPersonalInfo.Other2 = dtrReader["Other2"].ToString().Trim();
                }
                dtrReader.Close();
                objConn.Close();
                objCmd.Dispose();

                strSQLStatament1 = "";
                // The business address is found by joining Address to the year row on P.AddrID1 in
                // the database, not from PersonalintAddrID1 in memory. If AddrID1 is zero or
                // points at no Address row, nothing is read and the business fields stay as they
                // were.
                strSQLStatament1 = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                strSQLStatament1 += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                strSQLStatament1 = strSQLStatament1 + "From Address A,PTAXPersonalInfo P Where  A.ID=P.AddrID1 And P.ClientID = " + _objPTaxPersonalInfo.ClientID.ToString();
                strSQLStatament1 = strSQLStatament1 + " and P.PTaxYearID = " + _objPTaxPersonalInfo.PTaxYearID.ToString(); 

                // The previous connection was already closed above; this test only keeps an open
                // connection from being abandoned when the variable is given a new SqlConnection.
                if (objConn.State != System.Data.ConnectionState.Closed)
                {
                    objConn.Close();
                }

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                if (dtrReader.Read())
                {

                    // Address lines Addr11 to Addr14 are copied untrimmed into busaddress1 to
                    // busaddress4, while city, county, postcode and country are trimmed.
                    _objPTaxPersonalInfo.busaddress1 = dtrReader["Addr11"].ToString();
                    _objPTaxPersonalInfo.busaddress2 = dtrReader["Addr12"].ToString();
                    _objPTaxPersonalInfo.busaddress3 = dtrReader["Addr13"].ToString();
                    _objPTaxPersonalInfo.busaddress4 = dtrReader["Addr14"].ToString();

                    _objPTaxPersonalInfo.City1 = dtrReader["City1"].ToString().Trim();
                    _objPTaxPersonalInfo.County1 = dtrReader["County1"].ToString().Trim();
                    _objPTaxPersonalInfo.PostCode1 = dtrReader["PostCode1"].ToString().Trim();
                    _objPTaxPersonalInfo.Country1 = dtrReader["Country1"].ToString().Trim();
                }
                dtrReader.Close();
                objConn.Close();
                objCmd.Dispose();

                strSQLStatament1 = "";
                strSQLStatament1 = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                strSQLStatament1 += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                // Same query shape as the business address but joined on P.AddrID2, the year row's
                // residential link, for the same client and year.
                strSQLStatament1 = strSQLStatament1 + "From Address A,PTAXPersonalInfo P Where  A.ID=P.AddrID2 And P.ClientID = " + _objPTaxPersonalInfo.ClientID.ToString();   
                strSQLStatament1 = strSQLStatament1 + " and P.PTaxYearID = " + _objPTaxPersonalInfo.PTaxYearID.ToString();  

                if (objConn.State != System.Data.ConnectionState.Closed)
                {
                    objConn.Close();
                }

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                if (dtrReader.Read())
                {

                    // The residential result fills resaddress1 to resaddress4 and the City2,
                    // County2, PostCode2 and Country2 fields, reading the City1, County1,
                    // PostCode1 and Country1 columns of whichever Address row AddrID2 points to.
                    _objPTaxPersonalInfo.resaddress1 = dtrReader["Addr11"].ToString();
                    _objPTaxPersonalInfo.resaddress2 = dtrReader["Addr12"].ToString();
                    _objPTaxPersonalInfo.resaddress3 = dtrReader["Addr13"].ToString();
                    _objPTaxPersonalInfo.resaddress4 = dtrReader["Addr14"].ToString();


                    _objPTaxPersonalInfo.City2 = dtrReader["City1"].ToString().Trim();
                    _objPTaxPersonalInfo.County2 = dtrReader["County1"].ToString().Trim();
                    _objPTaxPersonalInfo.PostCode2 = dtrReader["PostCode1"].ToString().Trim();
                    _objPTaxPersonalInfo.Country2 = dtrReader["Country1"].ToString().Trim();

                }

            }
            catch
            {
            }
            finally
            {
                // These closes cover the path where an exception skipped the explicit closes
                // above; closing an already closed reader or connection does nothing, so the
                // normal path is unaffected.
                if (dtrReader != null)
                {
                    dtrReader.Close();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
            }
            // Runs after the try block whether or not it succeeded. Only when both year-row
            // address IDs are zero, e.g. AddrID1 = 0 and AddrID2 = 0, is the address text taken
            // from the client's own addresses; a single nonzero ID is enough to skip this.
            if (_objPTaxPersonalInfo.PersonalintAddrID1 == 0 && _objPTaxPersonalInfo.PersonalintAddrID2 == 0)
            {
                FetchPersonalDetailsAddressFromClient(ref _objPTaxPersonalInfo, SQLConnectionString, TaxYear);
            }

            // The caller gets the object as far as it was filled; a query that failed part way
            // leaves the later fields at their earlier values.
            return _objPTaxPersonalInfo;
        }
        /// <summary>
        /// Reads the client's row for LastYrPTaxYearID into a new object seeded with intPTaxYearID.
        /// It reads the same PTaxPersonalInfo columns as FetchPersonalDetailsRecord but runs no
        /// name, contact or address query and has no client-address fallback.
        /// </summary>
        public PT_BusinessLayer.clsPTaxPersonalInfo FetchPrevYearRecord(int intClientID, int intPTaxYearID, int LastYrPTaxYearID,int TaxYear, string SQLConnectionString)
        {
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader dtrReader = null;
            clsPTaxPersonalInfo _objPTaxPersonalInfo = null;
            try
            {
                if (SQLConnectionString == string.Empty)
                {
                    throw new System.NullReferenceException("Initial value is required for - \nConnection String");
                }
                // As in FetchPersonalDetailsRecord, the object is initialised first and then given
                // the IDs, so InitDatabaseField does not reset them.
                _objPTaxPersonalInfo = new clsPTaxPersonalInfo();
                _objPTaxPersonalInfo.InitDatabaseField();
                _objPTaxPersonalInfo.ClientID = intClientID;
                _objPTaxPersonalInfo.PTaxYearID = intPTaxYearID;

                // The row is chosen by LastYrPTaxYearID, not by the intPTaxYearID placed in the
                // object; e.g. ClientID 12, intPTaxYearID 9 and LastYrPTaxYearID 8 query year 8.
                string strSQLStatament1 = "Select * From PTaxPersonalInfo Where ClientID = " + _objPTaxPersonalInfo.ClientID.ToString() + " And PTaxYearID = " + LastYrPTaxYearID.ToString(); 

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                // When last year has no row, the else branch calls InitDatabaseField again and the
                // object is returned holding its default values.
                if (dtrReader.Read())
                {
                    // A found row overwrites the seeded PTaxYearID with the row's own value, so
                    // the returned object carries last year's ID, e.g. 8 rather than 9.
                    _objPTaxPersonalInfo.ClientID = GlobalFunction.SetIntegerValue(dtrReader["ClientID"].ToString());
                    _objPTaxPersonalInfo.PTaxYearID = GlobalFunction.SetIntegerValue(dtrReader["PTaxYearID"].ToString());
                    _objPTaxPersonalInfo.dobself = GlobalFunction.SetDateTimeValue(dtrReader["dobself"].ToString());
                    _objPTaxPersonalInfo.ppsnself = dtrReader["ppsnself"].ToString();
                    _objPTaxPersonalInfo.additionalnotes = dtrReader["additionalnotes"].ToString();
                    _objPTaxPersonalInfo.status = GlobalFunction.SetIntegerValue(dtrReader["status"].ToString());
                    _objPTaxPersonalInfo.newdate = GlobalFunction.SetDateTimeValue(dtrReader["newdate"].ToString());
                    _objPTaxPersonalInfo.prevstatus = GlobalFunction.SetIntegerValue(dtrReader["prevstatus"].ToString());
                    _objPTaxPersonalInfo.assessment = GlobalFunction.SetIntegerValue(dtrReader["assessment"].ToString());
                    _objPTaxPersonalInfo.ppsnspouse = dtrReader["ppsnspouse"].ToString();
                    _objPTaxPersonalInfo.dobspouse = GlobalFunction.SetDateTimeValue(dtrReader["dobspouse"].ToString());
                    _objPTaxPersonalInfo.dateofdeath = GlobalFunction.SetDateTimeValue(dtrReader["dateofdeath"].ToString());
                    _objPTaxPersonalInfo.dateofdeath1 = GlobalFunction.SetDateTimeValue(dtrReader["dateofdeath1"].ToString());
                    _objPTaxPersonalInfo.aremaintspouse = dtrReader["aremaintspouse"].ToString();
                    _objPTaxPersonalInfo.Nochildren = GlobalFunction.SetIntegerValue(dtrReader["Nochildren"].ToString());
                    _objPTaxPersonalInfo.surnamespouse = dtrReader["surnamespouse"].ToString();
                    _objPTaxPersonalInfo.firstnamespouse = dtrReader["firstnamespouse"].ToString();
                    _objPTaxPersonalInfo.highearner = dtrReader["highearner"].ToString();
                    _objPTaxPersonalInfo.medcardself = dtrReader["medcardself"].ToString();
                    _objPTaxPersonalInfo.medcardspouse = dtrReader["medcardspouse"].ToString();
                    _objPTaxPersonalInfo.prsiself = dtrReader["prsiself"].ToString();
                    _objPTaxPersonalInfo.prsispouse = dtrReader["prsispouse"].ToString();
                    _objPTaxPersonalInfo.exempthealthcontrself = dtrReader["exempthealthcontrself"].ToString();
                    _objPTaxPersonalInfo.exempthealthcontrspouse = dtrReader["exempthealthcontrspouse"].ToString();
                    _objPTaxPersonalInfo.dirself = dtrReader["dirself"].ToString();
                    _objPTaxPersonalInfo.dirspouse = dtrReader["dirspouse"].ToString();
                    _objPTaxPersonalInfo.domicileself = dtrReader["domicileself"].ToString();
                    _objPTaxPersonalInfo.domicilespouse = dtrReader["domicilespouse"].ToString();
                    _objPTaxPersonalInfo.citizenself = dtrReader["citizenself"].ToString();
                    _objPTaxPersonalInfo.citizenspouse = dtrReader["citizenspouse"].ToString();
                    _objPTaxPersonalInfo.farmerself = dtrReader["farmerself"].ToString();
                    _objPTaxPersonalInfo.farmerspouse = dtrReader["farmerspouse"].ToString();
                    _objPTaxPersonalInfo.expressdoubt = dtrReader["expressdoubt"].ToString();
                    _objPTaxPersonalInfo.details = dtrReader["details"].ToString();
                    _objPTaxPersonalInfo.prsiexemptreasonself = dtrReader["prsiexemptreasonself"].ToString();
                    _objPTaxPersonalInfo.prsiexemptreasonspouse = dtrReader["prsiexemptreasonspouse"].ToString();
                    _objPTaxPersonalInfo.healthexemptreasonself = dtrReader["healthexemptreasonself"].ToString();
                    _objPTaxPersonalInfo.healthexemptreasonspouse = dtrReader["healthexemptreasonspouse"].ToString();
                    _objPTaxPersonalInfo.natureoftrade = dtrReader["natureoftrade"].ToString();
                    _objPTaxPersonalInfo.permincapself = dtrReader["permincapself"].ToString();
                    _objPTaxPersonalInfo.permincapspouse = dtrReader["permincapspouse"].ToString();
                    _objPTaxPersonalInfo.telephone = dtrReader["telephone"].ToString();
                    _objPTaxPersonalInfo.agenttain = dtrReader["agenttain"].ToString();
                    _objPTaxPersonalInfo.agentref = dtrReader["agentref"].ToString();
                    _objPTaxPersonalInfo.nonresident = dtrReader["nonresident"].ToString();
                    _objPTaxPersonalInfo.nonresidentspouse = dtrReader["nonresidentspouse"].ToString();
                    _objPTaxPersonalInfo.eucitizen = dtrReader["eucitizen"].ToString();
                    _objPTaxPersonalInfo.eucitizenspouse = dtrReader["eucitizenspouse"].ToString();
                    _objPTaxPersonalInfo.incomeireland = GlobalFunction.SetDoubleValue(dtrReader["incomeireland"].ToString());
                    _objPTaxPersonalInfo.incomeworld = GlobalFunction.SetDoubleValue(dtrReader["incomeworld"].ToString());
                    _objPTaxPersonalInfo.claimmarriedtaxcredit = dtrReader["claimmarriedtaxcredit"].ToString();
                    _objPTaxPersonalInfo.wereassessspouse = dtrReader["wereassessspouse"].ToString();
                    _objPTaxPersonalInfo.previousassessment = GlobalFunction.SetIntegerValue(dtrReader["previousassessment"].ToString());
                    // Last year's address links are copied as they are; if this object is later
                    // passed to SavePersonalInfoRecords, these same IDs are written as AddrID1 and
                    // AddrID2.
                    _objPTaxPersonalInfo.PersonalintAddrID1 = GlobalFunction.SetIntegerValue(dtrReader["AddrID1"].ToString());
                    _objPTaxPersonalInfo.PersonalintAddrID2 = GlobalFunction.SetIntegerValue(dtrReader["AddrID2"].ToString());
                    _objPTaxPersonalInfo.IsAddressChanged = dtrReader["IsAddressChanged"].ToString();
                    _objPTaxPersonalInfo.IsResAddressChanged = dtrReader["IsResAddressChanged"].ToString();
                    _objPTaxPersonalInfo.manintervention = dtrReader["manintervention"].ToString();
                    _objPTaxPersonalInfo.nonrescountry = GlobalFunction.SetIntegerValue(dtrReader["nonrescountry"].ToString());
                    _objPTaxPersonalInfo.nonrescountryspouse = GlobalFunction.SetIntegerValue(dtrReader["nonrescountryspouse"].ToString());
                    _objPTaxPersonalInfo.nonrestaxreg = dtrReader["nonrestaxreg"].ToString();
                    _objPTaxPersonalInfo.nonrestaxregspouse = dtrReader["nonrestaxregspouse"].ToString();
                    _objPTaxPersonalInfo.nonresidentaddr = dtrReader["nonresidentaddr"].ToString();
                    _objPTaxPersonalInfo.nonresidentaddrspouse = dtrReader["nonresidentaddrspouse"].ToString();
                    _objPTaxPersonalInfo.dateofProbate = GlobalFunction.SetDateTimeValue(dtrReader["dategrantofprobate"].ToString());
                    _objPTaxPersonalInfo.personalrepresentative = GlobalFunction.SetString(dtrReader["personalrepresentative"]);
                    _objPTaxPersonalInfo.expressdoubtbasis = GlobalFunction.SetString(dtrReader["expressdoubtbasis"]);
                    _objPTaxPersonalInfo.expressdoubttaxamount = GlobalFunction.SetDoubleValue(dtrReader["expressdoubttaxamount"]);
                    _objPTaxPersonalInfo.expressdoubtdocumentlist = GlobalFunction.SetString(dtrReader["expressdoubtdocumentlist"]);
                    _objPTaxPersonalInfo.expressdoubtguidelines = GlobalFunction.SetString(dtrReader["expressdoubtguidelines"]);
                    _objPTaxPersonalInfo.numberoftransactionsec817hb = GlobalFunction.SetString(dtrReader["numberoftransactionsec817hb"]);
                    _objPTaxPersonalInfo.ordinaryresself = GlobalFunction.SetString(dtrReader["ordinaryresself"]);
                    _objPTaxPersonalInfo.ordinaryresspouse = GlobalFunction.SetString(dtrReader["ordinaryresspouse"]);
                    _objPTaxPersonalInfo.dateofmarriage = GlobalFunction.SetDateTimeValue(dtrReader["dateofmarriage"].ToString());
                    _objPTaxPersonalInfo.spousegender = GlobalFunction.SetString(dtrReader["spousegender"]);
                    _objPTaxPersonalInfo.residentself = GlobalFunction.SetString(dtrReader["residentself"]);
                    _objPTaxPersonalInfo.residentspouse = GlobalFunction.SetString(dtrReader["residentspouse"]);
                    _objPTaxPersonalInfo.ordinaryresidentself = GlobalFunction.SetString(dtrReader["ordinaryresidentself"]);
                    _objPTaxPersonalInfo.ordinaryresidentspouse = GlobalFunction.SetString(dtrReader["ordinaryresidentspouse"]);
                    _objPTaxPersonalInfo.nonordinaryresidentself = GlobalFunction.SetString(dtrReader["nonordinaryresidentself"]);
                    _objPTaxPersonalInfo.nonordinaryresidentspouse = GlobalFunction.SetString(dtrReader["nonordinaryresidentspouse"]);
                    _objPTaxPersonalInfo.domiciledself = GlobalFunction.SetString(dtrReader["domiciledself"]);
                    _objPTaxPersonalInfo.domiciledspouse = GlobalFunction.SetString(dtrReader["domiciledspouse"]);
                    _objPTaxPersonalInfo.nondomiciledself = GlobalFunction.SetString(dtrReader["nondomiciledself"]);
                    _objPTaxPersonalInfo.nondomiciledspouse = GlobalFunction.SetString(dtrReader["nondomiciledspouse"]);


                    //2017 Changes
                    if (TaxYear >= 2018)
                    {
                        // TaxYear is the argument passed in, not a year worked out from
                        // LastYrPTaxYearID, so Nochildren1 is read whenever the caller's year is
                        // 2018 or later.
                        _objPTaxPersonalInfo.Nochildren1 = GlobalFunction.SetDoubleValue(dtrReader["Nochildren1"].ToString());
                        if (_objPTaxPersonalInfo.Nochildren1 > 0)
                        {
                            _objPTaxPersonalInfo.Nochildren = (int)_objPTaxPersonalInfo.Nochildren1; //_objPTaxPersonalInfo.Nochildren is still used, so have to set here
                        }
                    }
                    //2017 Changes


                    //2019 Changes
                    _objPTaxPersonalInfo.forcemajeureconcessionself = GlobalFunction.SetString(dtrReader["forcemajeureconcessionself"]);
                    _objPTaxPersonalInfo.forcemajeureconcessionspouse = GlobalFunction.SetString(dtrReader["forcemajeureconcessionspouse"]);
                    _objPTaxPersonalInfo.fmcdatefromself = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatefromself"].ToString());
                    _objPTaxPersonalInfo.fmcdatetoself = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatetoself"].ToString());
                    _objPTaxPersonalInfo.fmcdatefromspouse = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatefromspouse"].ToString());
                    _objPTaxPersonalInfo.fmcdatetospouse = GlobalFunction.SetDateTimeValue(dtrReader["fmcdatetospouse"].ToString());
                    _objPTaxPersonalInfo.reason_checktradeincome = GlobalFunction.SetString(dtrReader["reason_checktradeincome"]);
                    _objPTaxPersonalInfo.reason_checkpayenetincome = GlobalFunction.SetString(dtrReader["reason_checkpayenetincome"]);
                    _objPTaxPersonalInfo.reason_checkpaygrossincome = GlobalFunction.SetString(dtrReader["reason_checkpaygrossincome"]);
                    _objPTaxPersonalInfo.reason_checkproprietarydirector = GlobalFunction.SetString(dtrReader["reason_checkproprietarydirector"]);
                    _objPTaxPersonalInfo.reason_checkforeignbank = GlobalFunction.SetString(dtrReader["reason_checkforeignbank"]);
                    _objPTaxPersonalInfo.reason_checkshareoptions = GlobalFunction.SetString(dtrReader["reason_checkshareoptions"]);
                    _objPTaxPersonalInfo.reason_checkforeignincome = GlobalFunction.SetString(dtrReader["reason_checkforeignincome"]);
                    _objPTaxPersonalInfo.reason_checkrentalincome = GlobalFunction.SetString(dtrReader["reason_checkrentalincome"]);
                    _objPTaxPersonalInfo.reason_checknonpayeincome = GlobalFunction.SetString(dtrReader["reason_checknonpayeincome"]);
                    _objPTaxPersonalInfo.reason_checkother = GlobalFunction.SetString(dtrReader["reason_checkother"]);
                    _objPTaxPersonalInfo.personalrepresentativename = GlobalFunction.SetString(dtrReader["personalrepresentativename"]);
                    _objPTaxPersonalInfo.personalrepresentativeaddress = GlobalFunction.SetString(dtrReader["personalrepresentativeaddress"]);
                    _objPTaxPersonalInfo.reason_otherreason = GlobalFunction.SetString(dtrReader["reason_otherreason"]);
                    _objPTaxPersonalInfo.reason_checknoneabove = GlobalFunction.SetString(dtrReader["reason_checknoneabove"]);
                    //2019 Changes

                    //2020 Changes
                    _objPTaxPersonalInfo.strdmaCheckbox = GlobalFunction.SetString(dtrReader["dmaCheckbox"]);
                    _objPTaxPersonalInfo.dmaPreviousYearAid = GlobalFunction.SetDoubleValue(dtrReader["dmaPreviousYearAid"].ToString());
                    _objPTaxPersonalInfo.dmaGrossGrant = GlobalFunction.SetDoubleValue(dtrReader["dmaGrossGrant"].ToString());
                    //2020 Changes
                    
                    //2021 Changes Start
                    _objPTaxPersonalInfo.aicrCheckbox = GlobalFunction.SetString(dtrReader["aicrCheckbox"]);
                    _objPTaxPersonalInfo.aicrSection372AAC = GlobalFunction.SetDoubleValue(dtrReader["aicrSection372AAC"].ToString());
                    _objPTaxPersonalInfo.aicrSection372AAD = GlobalFunction.SetDoubleValue(dtrReader["aicrSection372AAD"].ToString());
                    _objPTaxPersonalInfo.aicrSection286N = GlobalFunction.SetDoubleValue(dtrReader["aicrSection286N"].ToString());
                    _objPTaxPersonalInfo.aicrSection216F = GlobalFunction.SetDoubleValue(dtrReader["aicrSection216F"].ToString());
                    _objPTaxPersonalInfo.aicrSection667C = GlobalFunction.SetDoubleValue(dtrReader["aicrSection667C"].ToString());
                    _objPTaxPersonalInfo.genDeMinAid = GlobalFunction.SetDoubleValue(dtrReader["genDeMinAid"].ToString());
                    _objPTaxPersonalInfo.agriDeMinAid = GlobalFunction.SetDoubleValue(dtrReader["agriDeMinAid"].ToString());
                    _objPTaxPersonalInfo.fishAndAquaAid = GlobalFunction.SetDoubleValue(dtrReader["fishAndAquaAid"].ToString());
                    _objPTaxPersonalInfo.genEconomicInterestAid = GlobalFunction.SetDoubleValue(dtrReader["genEconomicInterestAid"].ToString());
                    //2021 Changes End
                }
                else
                {
                    //The record does not exist in PTaxPersonalInfo database
                    _objPTaxPersonalInfo.InitDatabaseField();
                }
               

            }
            catch
            {
            }
            finally
            {
                if (dtrReader != null)
                {
                    dtrReader.Close();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
            }
            // Exceptions inside the try, including the empty connection string throw, are
            // absorbed; when that throw happens before the object is created, the method returns
            // null.
            return _objPTaxPersonalInfo;
        }
        /// <summary>
        /// Fills the business and residential address fields of the passed object from the Client
        /// row's AddrID1 and AddrID3, skipping a link that points at an all-blank Address row. Only
        /// address text fields change; the object's address IDs are left as they are. All three
        /// queries share one connection and one command.
        /// </summary>
        public void FetchPersonalDetailsAddressFromClient(ref clsPTaxPersonalInfo _objPTaxPersonalInfo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader dtrReader = null;

            // Holds the ID of an all-blank Address row; it stays 0 when none is found, and the
            // exclusions below then only drop a link equal to 0.
            int intAddrIF = 0;

            try
            {

                // Finds an Address row whose four lines are empty or NULL, with no postcode, and
                // whose city, county and country are each missing by either their ID (NULL or 0)
                // or their text (NULL or empty). A row with CityID1 = 5 but City1 = '' therefore
                // still counts as blank on city.
                string strSQLStatament1 = "select ID from Address where ((Addr11 is null OR Addr11 ='') AND (Addr12 is null OR Addr12 ='') AND (Addr13 is null  OR Addr13 ='') AND (Addr14 is null OR Addr14 =''))";
                strSQLStatament1 += "AND ((CityID1 is null OR CityID1 =0) OR (City1 is null OR City1 ='')) AND ((CountyID1 is null OR CountyID1 =0)"; 
                strSQLStatament1 += "OR (County1 is null OR County1 ='')) AND (PostCode1 is null OR PostCode1 ='') ";
                strSQLStatament1 += "AND ((CountryID1 is null OR CountryID1 =0) OR (Country1 is null OR Country1 = ''))";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                // Only the first returned row is used; the query has no ORDER BY, so with several
                // blank rows the server decides which ID comes first.
                if (dtrReader.Read())
                {
                    intAddrIF = GlobalFunction.SetIntegerValue(dtrReader["ID"]);
                }
                // The reader is closed before the same command runs again, as a SqlConnection
                // allows one open reader at a time unless multiple active result sets are enabled.
                dtrReader.Close();

                strSQLStatament1 = "";
                strSQLStatament1 = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                strSQLStatament1 += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                // The client's AddrID1 is joined to Address unless it equals the blank row's ID;
                // e.g. with intAddrIF = 40, a client whose AddrID1 is 40 yields no row and the
                // business fields keep their values.
                strSQLStatament1 = strSQLStatament1 + "From Address A,Client C Where  A.ID=C.AddrID1 And C.ID = " + _objPTaxPersonalInfo.ClientID.ToString() + " and C.AddrID1 <> " + intAddrIF.ToString(); ;


                // The command was created without parameters, so clearing leaves it empty; only
                // CommandText changes for the reuse on the same open connection.
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQLStatament1;
                dtrReader = objCmd.ExecuteReader();
                // The business fields are set only when a row comes back; otherwise they keep the
                // values they had on entry.
                if (dtrReader.Read())
                {

                    _objPTaxPersonalInfo.busaddress1 = dtrReader["Addr11"].ToString();
                    _objPTaxPersonalInfo.busaddress2 = dtrReader["Addr12"].ToString();
                    _objPTaxPersonalInfo.busaddress3 = dtrReader["Addr13"].ToString();
                    _objPTaxPersonalInfo.busaddress4 = dtrReader["Addr14"].ToString();


                    _objPTaxPersonalInfo.City1 = dtrReader["City1"].ToString().Trim();
                    _objPTaxPersonalInfo.County1 = dtrReader["County1"].ToString().Trim();
                    _objPTaxPersonalInfo.PostCode1 = dtrReader["PostCode1"].ToString().Trim();
                    _objPTaxPersonalInfo.Country1 = dtrReader["Country1"].ToString().Trim();
                }
                dtrReader.Close();

               
                // Cleared again before the residential query; the business reader was closed just
                // above, which lets the next ExecuteReader run.
                objCmd.Parameters.Clear();


                strSQLStatament1 = "";
                strSQLStatament1 = "select A.Addr11,A.Addr12,A.Addr13,A.Addr14,";
                strSQLStatament1 += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1 ";
                // The residential address comes from the client's AddrID3, not AddrID2, with the
                // same exclusion of the blank Address ID.
                strSQLStatament1 = strSQLStatament1 + "From Address A,Client C Where  A.ID=C.AddrID3 And C.ID = " + _objPTaxPersonalInfo.ClientID.ToString() + " and C.AddrID3 <> " + intAddrIF.ToString(); ; ;


                objCmd.CommandText = strSQLStatament1;
                dtrReader = objCmd.ExecuteReader();
                if (dtrReader.Read())
                {

                    // Mapped into the res and *2 fields with the same trimming as the year-row
                    // residential address: lines as they are, city, county, postcode and country
                    // trimmed.
                    _objPTaxPersonalInfo.resaddress1 = dtrReader["Addr11"].ToString();
                    _objPTaxPersonalInfo.resaddress2 = dtrReader["Addr12"].ToString();
                    _objPTaxPersonalInfo.resaddress3 = dtrReader["Addr13"].ToString();
                    _objPTaxPersonalInfo.resaddress4 = dtrReader["Addr14"].ToString();

                    _objPTaxPersonalInfo.City2 = dtrReader["City1"].ToString().Trim();
                    _objPTaxPersonalInfo.County2 = dtrReader["County1"].ToString().Trim();
                    _objPTaxPersonalInfo.PostCode2 = dtrReader["PostCode1"].ToString().Trim();
                    _objPTaxPersonalInfo.Country2 = dtrReader["Country1"].ToString().Trim();
                }
                // The return still runs the finally block, which closes the residential reader
                // left open at this point.
                return;

            }
            catch
            {
                // A failed query leaves the fields set so far and returns without rethrowing, so
                // the caller receives no sign of the failure.
                return;
            }
            finally
            {
                // Here the command is disposed before the connection is closed, the reverse order
                // to the fetch methods above; each object is released either way.
                if (dtrReader != null)
                {
                    dtrReader.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
            }
        }
        /// <summary>
        /// Breaks a full name at single spaces into title, first name, optional middle name,
        /// surname and suffix, checking the first word as a title and the last as a suffix in the
        /// database, then sets both salutations. SplitLength counts words not yet assigned and
        /// drives the branches, while iLength stays the original word count for indexing. The
        /// surname is only appended to, so a surname already held by the object is extended.
        /// </summary>
        private void SplitName(string strFullName, ref clsPTaxPersonalInfo _objPTaxPersonalInfo, string SQLConnectionString, int TaxYear)
        {
            string[] strFull;
            // Split on ' ' keeps empty entries, so two spaces in a row create an empty word; e.g.
            // "John  Smith" becomes John, empty, Smith, which, starting from an empty surname,
            // gives MiddleName "" and surname " Smith".
            strFull = strFullName.Split(' ');
            int iLength = strFull.Length;

            int SplitLength = iLength;
            // String.Split always returns at least one element, so this test passes for any
            // non-null name; an empty name gives one empty word.
            if (iLength > 0)
            {
                // GetTitleID looks up the trimmed first word; a positive ID marks it as a title,
                // e.g. Mr in "Mr John Smith", and one fewer word is left to assign.
                _objPTaxPersonalInfo.intTitleID = CommonFunc.GetTitleID(strFull[0].ToString().Trim(), SQLConnectionString);
                if (_objPTaxPersonalInfo.intTitleID > 0)
                {
                    _objPTaxPersonalInfo.strtitle = strFull[0];
                    SplitLength = SplitLength - 1;
                }

                // The suffix lookup is skipped when the title used up the only word, e.g. a name
                // that is just "Mr".
                if (SplitLength>0)
                {
                    // The last word, at iLength - 1, is checked as a suffix; when it matches, the
                    // surname loops below leave it out through their i < iLength - 1 test. A
                    // one-word name with no title has the same word checked as title and as
                    // suffix.
                    _objPTaxPersonalInfo.intSuffixID = CommonFunc.GetSuffixID(strFull[iLength - 1].ToString().Trim(), SQLConnectionString);
                    if (_objPTaxPersonalInfo.intSuffixID > 0)
                    {
                        _objPTaxPersonalInfo.Suffix = strFull[iLength - 1];
                        SplitLength = SplitLength - 1;
                    }
                }

                // Nothing more is assigned when title and suffix used every word, e.g. "Mr Jr"
                // with both recognised; first name, middle name and surname then keep their
                // earlier values.
                if (SplitLength > 0)
                {
                    // The branch depends on strtitle being empty, so it must hold "" rather than
                    // null when no title matched; with a title every later index moves up by one.
                    if (_objPTaxPersonalInfo.strtitle == "")
                    {
                        // Without a title the first word is the first name; e.g. "John Smith"
                        // gives firstname John with one word left.
                        _objPTaxPersonalInfo.firstname = strFull[0];
                        SplitLength = SplitLength - 1;

                        if (SplitLength>0)
                        {
                            // Two or more words left means the next word is the middle name and
                            // the rest form the surname; e.g. "John Paul Smith" gives MiddleName
                            // Paul and surname " Smith". With exactly one word left there is no
                            // middle name.
                            if (SplitLength > 1)
                            {
                                _objPTaxPersonalInfo.MiddleName = strFull[1];
                                for (int i = 2; i < iLength; i++)
                                {
                                    if (_objPTaxPersonalInfo.Suffix == "")
                                    {
                                        // Each word is appended after a space, so the surname
                                        // carries a leading space, e.g. " Smith" or " Van Dyke";
                                        // FormalSaluation trims it, but the stored surname keeps
                                        // it.
                                        _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                    }
                                    else
                                    {
                                        // With a suffix the last word is skipped; e.g. "John Paul
                                        // Smith Jr" with Jr recognised: SplitLength goes 4, then 3
                                        // after the suffix, 2 after John, so Paul is the middle
                                        // name and only i = 2 (Smith) passes i < 3.
                                        if (i < iLength - 1)
                                        {
                                            _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                        }
                                    }
                                }
                            }
                            else //SplitLength <= 1
                            {
                                // One word left: the loop starts at index 1; for "John Smith Jr"
                                // with a suffix, SplitLength is 1 after John and i = 1 (Smith) is
                                // the only index below iLength - 1 = 2.
                                for (int i = 1; i < iLength; i++)
                                {
                                    if (_objPTaxPersonalInfo.Suffix == "")
                                    {
                                        _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                    }
                                    else
                                    {
                                        if (i < iLength - 1)
                                        {
                                            _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else  //_objPTaxPersonalInfo.strtitle != ""
                    {
                        // With a title the first name is the second word; e.g. "Mr John Smith"
                        // gives title Mr and firstname John, and SplitLength 1 leaves Smith for
                        // the surname loop from index 2.
                        _objPTaxPersonalInfo.firstname = strFull[1];
                        SplitLength = SplitLength - 1;

                        if (SplitLength>0)
                        {
                            if (SplitLength > 1)
                            {
                                // Titled with two or more words left: the third word is the middle
                                // name and the surname starts at index 3; e.g. "Mr John Paul Smith
                                // Jr" gives middle name Paul and, with the suffix skipped, surname
                                // " Smith".
                                _objPTaxPersonalInfo.MiddleName = strFull[2];
                                for (int i = 3; i < iLength; i++)
                                {
                                    if (_objPTaxPersonalInfo.Suffix == "")
                                    {
                                        _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                    }
                                    else
                                    {
                                        if (i < iLength - 1)
                                        {
                                            _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                        }
                                    }
                                }
                            }
                            else //SplitLength <= 1
                            {
                                // Titled with one word left: the surname loop starts at index 2,
                                // past the title and the first name.
                                for (int i = 2; i < iLength; i++)
                                {
                                    if (_objPTaxPersonalInfo.Suffix == "")
                                    {
                                        _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                    }
                                    else
                                    {
                                        if (i < iLength - 1)
                                        {
                                            _objPTaxPersonalInfo.surname = _objPTaxPersonalInfo.surname + " " + strFull[i];
                                        }
                                    }
                                }
                            }
                        }
                    }
                  
                }
            }

            // A formal salutation is built only when both a title and a surname exist, joining
            // their trimmed forms, e.g. Mr and " Smith" give "Mr Smith"; otherwise FormalSaluation
            // keeps its earlier value.
            if (_objPTaxPersonalInfo.strtitle.Trim().Length > 0 && _objPTaxPersonalInfo.surname.Trim().Length > 0)
            {
                _objPTaxPersonalInfo.FormalSaluation = _objPTaxPersonalInfo.strtitle.Trim() + " " + _objPTaxPersonalInfo.surname.Trim();

            }
            // The informal salutation is set to the first name on every call, even when the split
            // gave no first name.
            _objPTaxPersonalInfo.InformalSalutation = _objPTaxPersonalInfo.firstname;

        }
        /// <summary>
        /// Writes the object to PTaxPersonalInfo for its ClientID and PTaxYearID, updating when a
        /// row exists and inserting otherwise, then flags the year for recalculation and copies the
        /// self PPSN and date of birth to all of the client's years. The count query and the write
        /// share one SqlConnection and one SqlCommand, closed and reopened between them.
        /// </summary>
        public void SavePersonalInfoRecords(clsPTaxPersonalInfo _objPTaxPersonalInfo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader dtrReader = null;

            try
            {
                // A null connection string passes this test; only the empty string is rejected,
                // and the throw is absorbed by the catch, so nothing is written and the caller
                // sees no error.
                if (SQLConnectionString == string.Empty)
                {
                    throw new System.NullReferenceException("Initial value is required for - \nConnection String");
                }

                int intRecCount = 0;
                string strSQLStatament1 = "";

                // COUNT(*) always returns one row, so intRecCount is 0 for a new client-year and
                // at least 1 when a row exists.
                strSQLStatament1 = "Select count(*) as RECCOUNT  From PTaxPersonalInfo Where ClientID = " + _objPTaxPersonalInfo.ClientID.ToString();
                strSQLStatament1 = strSQLStatament1 + " And PTaxYearID = " + _objPTaxPersonalInfo.PTaxYearID.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                if (dtrReader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(dtrReader["RECCOUNT"].ToString());

                }
                // The reader and connection are closed before the write because the same
                // connection object is reopened for it and the same command is reused.
                if (dtrReader != null)
                {
                    dtrReader.Close();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }

                
                // More than one existing row for the client and year also takes the update path,
                // and the WHERE clause then changes every such row.
                if (intRecCount > 0)
                {

                    // Each column is set from a same-named parameter, and ClientID and PTaxYearID
                    // appear only in the WHERE clause, so an update never changes them. Every
                    // placeholder needs a parameter added below; SQL Server rejects a statement
                    // with an undeclared variable, and the catch would absorb that error.
                    strSQLStatament1 = "Update PTaxPersonalInfo Set dobself=@dobself, ppsnself=@ppsnself, additionalnotes=@additionalnotes, status=@status, newdate=@newdate, prevstatus=@prevstatus, assessment=@assessment, ppsnspouse=@ppsnspouse, dobspouse=@dobspouse, dateofdeath=@dateofdeath, dateofdeath1=@dateofdeath1, aremaintspouse=@aremaintspouse, ";
                    strSQLStatament1 += "Nochildren=@Nochildren, surnamespouse=@surnamespouse, firstnamespouse=@firstnamespouse, highearner=@highearner, medcardself=@medcardself, medcardspouse=@medcardspouse, prsiself=@prsiself, prsispouse=@prsispouse, exempthealthcontrself=@exempthealthcontrself, exempthealthcontrspouse=@exempthealthcontrspouse, dirself=@dirself, dirspouse=@dirspouse, domicileself=@domicileself, ";
                    strSQLStatament1 += "domicilespouse=@domicilespouse, citizenself=@citizenself, citizenspouse=@citizenspouse, farmerself=@farmerself, farmerspouse=@farmerspouse, expressdoubt=@expressdoubt, details=@details, prsiexemptreasonself=@prsiexemptreasonself, prsiexemptreasonspouse=@prsiexemptreasonspouse, healthexemptreasonself=@healthexemptreasonself, healthexemptreasonspouse=@healthexemptreasonspouse, ";
                    strSQLStatament1 += "natureoftrade=@natureoftrade, busaddress1=@busaddress1, busaddress2=@busaddress2, busaddress3=@busaddress3, busaddress4=@busaddress4, resaddress1=@resaddress1, resaddress2=@resaddress2, resaddress3=@resaddress3, resaddress4=@resaddress4, permincapself=@permincapself, permincapspouse=@permincapspouse, telephone=@telephone, agentref=@agentref, nonresident=@nonresident, ";
                    strSQLStatament1 += "nonresidentspouse=@nonresidentspouse, eucitizen=@eucitizen, eucitizenspouse=@eucitizenspouse, incomeireland=@incomeireland, incomeworld=@incomeworld, claimmarriedtaxcredit=@claimmarriedtaxcredit,previousassessment=@previousassessment,wereassessspouse=@wereassessspouse,AddrID1=@AddrID1,AddrID2=@AddrID2,IsAddressChanged=@IsAddressChanged,IsResAddressChanged=@IsResAddressChanged,manintervention=@manintervention,agenttain=@agenttain, ";
                    strSQLStatament1 += "nonrescountry=@nonrescountry,nonrescountryspouse=@nonrescountryspouse,nonrestaxreg=@nonrestaxreg,nonrestaxregspouse=@nonrestaxregspouse,nonresidentaddr=@nonresidentaddr,nonresidentaddrspouse=@nonresidentaddrspouse , personalrepresentative =@personalrepresentative , dategrantofprobate = @dategrantofprobate , expressdoubtbasis=@expressdoubtbasis,expressdoubttaxamount=@expressdoubttaxamount,expressdoubtdocumentlist=@expressdoubtdocumentlist, ";
                    strSQLStatament1 += "expressdoubtguidelines=@expressdoubtguidelines , numberoftransactionsec817hb=@numberoftransactionsec817hb,ordinaryresself=@ordinaryresself,ordinaryresspouse=@ordinaryresspouse , spousegender =@spousegender , dateofmarriage =@dateofmarriage, ";
                    strSQLStatament1 += " residentself=@residentself,residentspouse=@residentspouse,ordinaryresidentself=@ordinaryresidentself ,ordinaryresidentspouse=@ordinaryresidentspouse,nonordinaryresidentself=@nonordinaryresidentself ,nonordinaryresidentspouse=@nonordinaryresidentspouse,domiciledself=@domiciledself,domiciledspouse=@domiciledspouse,nondomiciledself=@nondomiciledself,nondomiciledspouse=@nondomiciledspouse , Nochildren1=@Nochildren1 ,";

                    //2019 Changes - added forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,	fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove
                    strSQLStatament1 += " forcemajeureconcessionself=@forcemajeureconcessionself,forcemajeureconcessionspouse=@forcemajeureconcessionspouse,fmcdatefromself=@fmcdatefromself, fmcdatetoself=@fmcdatetoself,fmcdatefromspouse=@fmcdatefromspouse,fmcdatetospouse=@fmcdatetospouse,reason_checktradeincome=@reason_checktradeincome,reason_checkpayenetincome=@reason_checkpayenetincome,reason_checkpaygrossincome=@reason_checkpaygrossincome, ";
                    strSQLStatament1 += " reason_checkproprietarydirector=@reason_checkproprietarydirector, reason_checkforeignbank=@reason_checkforeignbank, reason_checkshareoptions=@reason_checkshareoptions, reason_checkforeignincome=@reason_checkforeignincome, reason_checkrentalincome=@reason_checkrentalincome, reason_checknonpayeincome=@reason_checknonpayeincome,reason_checkother=@reason_checkother,personalrepresentativename=@personalrepresentativename, personalrepresentativeaddress=@personalrepresentativeaddress ,reason_otherreason=@reason_otherreason,reason_checknoneabove=@reason_checknoneabove , ";
                    //2019 Changes

                    //2020 Changes
                    strSQLStatament1 += " dmaCheckbox=@dmaCheckbox , dmaPreviousYearAid=@dmaPreviousYearAid , dmaGrossGrant =@dmaGrossGrant ,";
                    //2020 Changes

                    //2021 Changes
                    strSQLStatament1 += " aicrCheckbox=@aicrCheckbox,aicrSection372AAC=@aicrSection372AAC,aicrSection372AAD=@aicrSection372AAD,aicrSection286N=@aicrSection286N,aicrSection216F=@aicrSection216F,aicrSection667C=@aicrSection667C,genDeMinAid=@genDeMinAid,agriDeMinAid=@agriDeMinAid,fishAndAquaAid=@fishAndAquaAid,genEconomicInterestAid=@genEconomicInterestAid ";
                    //2021 Changes

                    strSQLStatament1 += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                }
                else
                {

                    // The insert lists the same columns plus ClientID and PTaxYearID; SQL Server
                    // pairs the column list and the Values list by position, so both must keep the
                    // same order.
                    strSQLStatament1 = "Insert into PTaxPersonalInfo (ClientID, PTaxYearID, dobself, ppsnself, additionalnotes, status, newdate, prevstatus, assessment, ppsnspouse, dobspouse, dateofdeath, dateofdeath1, aremaintspouse, ";
                    strSQLStatament1 += "Nochildren, surnamespouse, firstnamespouse, highearner, medcardself, medcardspouse, prsiself, prsispouse, exempthealthcontrself, exempthealthcontrspouse, dirself, dirspouse, domicileself, ";
                    strSQLStatament1 += "domicilespouse, citizenself, citizenspouse, farmerself, farmerspouse, expressdoubt, details, prsiexemptreasonself, prsiexemptreasonspouse, healthexemptreasonself, healthexemptreasonspouse, ";
                    strSQLStatament1 += "natureoftrade, busaddress1, busaddress2, busaddress3, busaddress4, resaddress1, resaddress2, resaddress3, resaddress4, permincapself, permincapspouse, telephone, agentref, nonresident, ";
                    strSQLStatament1 += "nonresidentspouse, eucitizen, eucitizenspouse, incomeireland, incomeworld, claimmarriedtaxcredit,wereassessspouse,previousassessment,AddrID1,AddrID2,IsAddressChanged,IsResAddressChanged,manintervention, ";
                    strSQLStatament1 += "agenttain, nonrescountry, nonrescountryspouse, nonrestaxreg, nonrestaxregspouse, nonresidentaddr, nonresidentaddrspouse,personalrepresentative,dategrantofprobate,expressdoubtbasis,expressdoubttaxamount,expressdoubtdocumentlist,expressdoubtguidelines, numberoftransactionsec817hb,ordinaryresself,ordinaryresspouse,spousegender,dateofmarriage , ";
                    strSQLStatament1 += " residentself,residentspouse,ordinaryresidentself ,ordinaryresidentspouse,nonordinaryresidentself ,nonordinaryresidentspouse,domiciledself,domiciledspouse,nondomiciledself,nondomiciledspouse ,Nochildren1, ";

                    //2019 Changes - added forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,	fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove
                    strSQLStatament1 += " forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, ";
                    strSQLStatament1 += " reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove , ";
                    //2019 Changes

                    //2020 Changes
                    strSQLStatament1 += " dmaCheckbox , dmaPreviousYearAid , dmaGrossGrant ,";
                    //2020 Changes

                    //2021 Changes
                    strSQLStatament1 += " aicrCheckbox,aicrSection372AAC,aicrSection372AAD,aicrSection286N,aicrSection216F,aicrSection667C,genDeMinAid,agriDeMinAid,fishAndAquaAid,genEconomicInterestAid ) ";
                    //2021 Changes

                    strSQLStatament1 += " Values(@ClientID, @PTaxYearID, @dobself, @ppsnself, @additionalnotes, @status, @newdate, @prevstatus, @assessment, @ppsnspouse, @dobspouse, @dateofdeath, @dateofdeath1, @aremaintspouse, ";
                    strSQLStatament1 += "@Nochildren, @surnamespouse, @firstnamespouse, @highearner, @medcardself, @medcardspouse, @prsiself, @prsispouse, @exempthealthcontrself, @exempthealthcontrspouse, @dirself, @dirspouse, @domicileself, ";
                    strSQLStatament1 += "@domicilespouse, @citizenself, @citizenspouse, @farmerself, @farmerspouse, @expressdoubt, @details, @prsiexemptreasonself, @prsiexemptreasonspouse, @healthexemptreasonself, @healthexemptreasonspouse, ";
                    strSQLStatament1 += "@natureoftrade, @busaddress1, @busaddress2, @busaddress3, @busaddress4, @resaddress1, @resaddress2, @resaddress3, @resaddress4, @permincapself, @permincapspouse, @telephone, @agentref, @nonresident, ";
                    strSQLStatament1 += "@nonresidentspouse, @eucitizen, @eucitizenspouse, @incomeireland, @incomeworld, @claimmarriedtaxcredit,@wereassessspouse,@previousassessment,@AddrID1,@AddrID2,@IsAddressChanged,@IsResAddressChanged,@manintervention,@agenttain,";
                    strSQLStatament1 += "@nonrescountry,@nonrescountryspouse,@nonrestaxreg,@nonrestaxregspouse,@nonresidentaddr,@nonresidentaddrspouse,@personalrepresentative ,@dategrantofprobate,@expressdoubtbasis,@expressdoubttaxamount,@expressdoubtdocumentlist,@expressdoubtguidelines , @numberoftransactionsec817hb,@ordinaryresself, @ordinaryresspouse,@spousegender,@dateofmarriage ,";
                    strSQLStatament1 += " @residentself,@residentspouse,@ordinaryresidentself ,@ordinaryresidentspouse,@nonordinaryresidentself ,@nonordinaryresidentspouse,@domiciledself,@domiciledspouse,@nondomiciledself,@nondomiciledspouse,@Nochildren1 , ";

                    //2019 Changes - added forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,	fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove
                    strSQLStatament1 += " @forcemajeureconcessionself,@forcemajeureconcessionspouse,@fmcdatefromself, @fmcdatetoself,@fmcdatefromspouse,@fmcdatetospouse, @reason_checktradeincome,@reason_checkpayenetincome,@reason_checkpaygrossincome,@reason_checkproprietarydirector,";
                    strSQLStatament1 += "@reason_checkforeignbank, @reason_checkshareoptions, @reason_checkforeignincome,@reason_checkrentalincome,@reason_checknonpayeincome,@reason_checkother,@personalrepresentativename,@personalrepresentativeaddress,@reason_otherreason,@reason_checknoneabove, ";
                    //2019 Changes

                    //2020 Changes
                    strSQLStatament1 += " @dmaCheckbox , @dmaPreviousYearAid , @dmaGrossGrant ,";
                    //2020 Changes

                    //2021 Changes
                    strSQLStatament1 += " @aicrCheckbox,@aicrSection372AAC,@aicrSection372AAD,@aicrSection286N,@aicrSection216F,@aicrSection667C,@genDeMinAid,@agriDeMinAid,@fishAndAquaAid,@genEconomicInterestAid ) SELECT @@IDENTITY AS ID";
                    //2021 Changes
                }
                
                // Reopens the connection closed after the count; a closed SqlConnection can be
                // opened again, and objCmd is still attached to it, so only its text changes.
                objConn.Open();
                objCmd.CommandText = strSQLStatament1;

                // One set of bindings serves either statement because the update and the insert
                // use the same parameter names; the binding order does not need to match the SQL.
                CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxPersonalInfo.ClientID);
                CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", _objPTaxPersonalInfo.PTaxYearID);
                CommonFunc.AddDateParameter(objCmd, "@dobself", _objPTaxPersonalInfo.dobself);
                // The self PPSN is trimmed before binding; the spouse PPSN is bound as it is.
                CommonFunc.AddCharParameter(objCmd, "@ppsnself", _objPTaxPersonalInfo.ppsnself.Trim());
                CommonFunc.AddCharParameter(objCmd, "@additionalnotes", _objPTaxPersonalInfo.additionalnotes);
                CommonFunc.AddIntParameter(objCmd, "@status", _objPTaxPersonalInfo.status);
                CommonFunc.AddDateParameter(objCmd, "@newdate", _objPTaxPersonalInfo.newdate);
                CommonFunc.AddIntParameter(objCmd, "@prevstatus", _objPTaxPersonalInfo.prevstatus);
                CommonFunc.AddIntParameter(objCmd, "@assessment", _objPTaxPersonalInfo.assessment);
                CommonFunc.AddCharParameter(objCmd, "@ppsnspouse", _objPTaxPersonalInfo.ppsnspouse);
                CommonFunc.AddDateParameter(objCmd, "@dobspouse", _objPTaxPersonalInfo.dobspouse);
                CommonFunc.AddDateParameter(objCmd, "@dateofdeath", _objPTaxPersonalInfo.dateofdeath);
                CommonFunc.AddDateParameter(objCmd, "@dateofdeath1", _objPTaxPersonalInfo.dateofdeath1);
               CommonFunc.AddCharParameter(objCmd, "@aremaintspouse", _objPTaxPersonalInfo.aremaintspouse);
                CommonFunc.AddIntParameter(objCmd, "@Nochildren", _objPTaxPersonalInfo.Nochildren);
                CommonFunc.AddCharParameter(objCmd, "@surnamespouse", _objPTaxPersonalInfo.surnamespouse);
                CommonFunc.AddCharParameter(objCmd, "@firstnamespouse", _objPTaxPersonalInfo.firstnamespouse);
                CommonFunc.AddCharParameter(objCmd, "@highearner", _objPTaxPersonalInfo.highearner);
                CommonFunc.AddCharParameter(objCmd, "@medcardself", _objPTaxPersonalInfo.medcardself);
                CommonFunc.AddCharParameter(objCmd, "@medcardspouse", _objPTaxPersonalInfo.medcardspouse);
                CommonFunc.AddCharParameter(objCmd, "@prsiself", _objPTaxPersonalInfo.prsiself);
                CommonFunc.AddCharParameter(objCmd, "@prsispouse", _objPTaxPersonalInfo.prsispouse);
                CommonFunc.AddCharParameter(objCmd, "@exempthealthcontrself", _objPTaxPersonalInfo.exempthealthcontrself);
                CommonFunc.AddCharParameter(objCmd, "@exempthealthcontrspouse", _objPTaxPersonalInfo.exempthealthcontrspouse);
                CommonFunc.AddCharParameter(objCmd, "@dirself", _objPTaxPersonalInfo.dirself);
                CommonFunc.AddCharParameter(objCmd, "@dirspouse", _objPTaxPersonalInfo.dirspouse);
                CommonFunc.AddCharParameter(objCmd, "@domicileself", _objPTaxPersonalInfo.domicileself);
                CommonFunc.AddCharParameter(objCmd, "@domicilespouse", _objPTaxPersonalInfo.domicilespouse);
                CommonFunc.AddCharParameter(objCmd, "@citizenself", _objPTaxPersonalInfo.citizenself);
                CommonFunc.AddCharParameter(objCmd, "@citizenspouse", _objPTaxPersonalInfo.citizenspouse);
                CommonFunc.AddCharParameter(objCmd, "@farmerself", _objPTaxPersonalInfo.farmerself);
                CommonFunc.AddCharParameter(objCmd, "@farmerspouse", _objPTaxPersonalInfo.farmerspouse);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubt", _objPTaxPersonalInfo.expressdoubt);
                CommonFunc.AddCharParameter(objCmd, "@details", _objPTaxPersonalInfo.details);
                CommonFunc.AddCharParameter(objCmd, "@prsiexemptreasonself", _objPTaxPersonalInfo.prsiexemptreasonself);
                CommonFunc.AddCharParameter(objCmd, "@prsiexemptreasonspouse", _objPTaxPersonalInfo.prsiexemptreasonspouse);
                CommonFunc.AddCharParameter(objCmd, "@healthexemptreasonself", _objPTaxPersonalInfo.healthexemptreasonself);
                CommonFunc.AddCharParameter(objCmd, "@healthexemptreasonspouse", _objPTaxPersonalInfo.healthexemptreasonspouse);
                CommonFunc.AddCharParameter(objCmd, "@natureoftrade", _objPTaxPersonalInfo.natureoftrade);
                // The free-text address columns are always written as empty strings; address text
                // is loaded back through the AddrID1/AddrID2 joins, not from these columns.
                CommonFunc.AddCharParameter(objCmd, "@busaddress1", "");
                CommonFunc.AddCharParameter(objCmd, "@busaddress2", "");
                CommonFunc.AddCharParameter(objCmd, "@busaddress3", "");
                CommonFunc.AddCharParameter(objCmd, "@busaddress4", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress1", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress2", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress3", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress4", "");
                CommonFunc.AddCharParameter(objCmd, "@permincapself", _objPTaxPersonalInfo.permincapself);
                CommonFunc.AddCharParameter(objCmd, "@permincapspouse", _objPTaxPersonalInfo.permincapspouse);
                CommonFunc.AddCharParameter(objCmd, "@telephone", _objPTaxPersonalInfo.telephone);
                CommonFunc.AddCharParameter(objCmd, "@agenttain", _objPTaxPersonalInfo.agenttain);
                CommonFunc.AddCharParameter(objCmd, "@agentref", _objPTaxPersonalInfo.agentref);
                CommonFunc.AddCharParameter(objCmd, "@nonresident", _objPTaxPersonalInfo.nonresident);
                CommonFunc.AddCharParameter(objCmd, "@nonresidentspouse", _objPTaxPersonalInfo.nonresidentspouse);
                CommonFunc.AddCharParameter(objCmd, "@eucitizen", _objPTaxPersonalInfo.eucitizen);
                CommonFunc.AddCharParameter(objCmd, "@eucitizenspouse", _objPTaxPersonalInfo.eucitizenspouse);
                CommonFunc.AddDblParameter(objCmd, "@incomeireland", _objPTaxPersonalInfo.incomeireland);
                CommonFunc.AddDblParameter(objCmd, "@incomeworld", _objPTaxPersonalInfo.incomeworld);
                CommonFunc.AddCharParameter(objCmd, "@claimmarriedtaxcredit", _objPTaxPersonalInfo.claimmarriedtaxcredit);
                CommonFunc.AddIntParameter(objCmd, "@previousassessment", _objPTaxPersonalInfo.previousassessment);
                CommonFunc.AddCharParameter(objCmd, "@wereassessspouse", _objPTaxPersonalInfo.wereassessspouse);
                // The year row's links come from PersonalintAddrID1 and PersonalintAddrID2; the
                // Client table links held in ClientintAddrID1 and ClientintAddrID3 are not written
                // by this method.
                CommonFunc.AddIntParameter(objCmd, "@AddrID1", _objPTaxPersonalInfo.PersonalintAddrID1);
                CommonFunc.AddIntParameter(objCmd, "@AddrID2", _objPTaxPersonalInfo.PersonalintAddrID2);
                CommonFunc.AddCharParameter(objCmd, "@IsAddressChanged", _objPTaxPersonalInfo.IsAddressChanged);
                CommonFunc.AddCharParameter(objCmd, "@IsResAddressChanged", _objPTaxPersonalInfo.IsResAddressChanged);
                CommonFunc.AddCharParameter(objCmd, "@manintervention", _objPTaxPersonalInfo.manintervention);
                CommonFunc.AddIntParameter(objCmd, "@nonrescountry", _objPTaxPersonalInfo.nonrescountry);
                CommonFunc.AddIntParameter(objCmd, "@nonrescountryspouse", _objPTaxPersonalInfo.nonrescountryspouse);
                CommonFunc.AddCharParameter(objCmd, "@nonrestaxreg", _objPTaxPersonalInfo.nonrestaxreg);
                CommonFunc.AddCharParameter(objCmd, "@nonrestaxregspouse", _objPTaxPersonalInfo.nonrestaxregspouse);
                CommonFunc.AddCharParameter(objCmd, "@nonresidentaddr", _objPTaxPersonalInfo.nonresidentaddr);
                CommonFunc.AddCharParameter(objCmd, "@nonresidentaddrspouse", _objPTaxPersonalInfo.nonresidentaddrspouse);
                CommonFunc.AddCharParameter(objCmd, "@personalrepresentative", _objPTaxPersonalInfo.personalrepresentative);
                CommonFunc.AddDateParameter(objCmd, "@dategrantofprobate", _objPTaxPersonalInfo.dateofProbate);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubtbasis", _objPTaxPersonalInfo.expressdoubtbasis);
                CommonFunc.AddDblParameter(objCmd, "@expressdoubttaxamount", _objPTaxPersonalInfo.expressdoubttaxamount);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubtdocumentlist", _objPTaxPersonalInfo.expressdoubtdocumentlist);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubtguidelines", _objPTaxPersonalInfo.expressdoubtguidelines);
                CommonFunc.AddCharParameter(objCmd, "@numberoftransactionsec817hb", _objPTaxPersonalInfo.numberoftransactionsec817hb);
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresself", _objPTaxPersonalInfo.ordinaryresself);
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresspouse", _objPTaxPersonalInfo.ordinaryresspouse);
                CommonFunc.AddCharParameter(objCmd, "@spousegender", _objPTaxPersonalInfo.spousegender);
                CommonFunc.AddDateParameter(objCmd, "@dateofmarriage", _objPTaxPersonalInfo.dateofmarriage);
                CommonFunc.AddCharParameter(objCmd, "@residentself", _objPTaxPersonalInfo.residentself);
                CommonFunc.AddCharParameter(objCmd, "@residentspouse", _objPTaxPersonalInfo.residentspouse);
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresidentself", _objPTaxPersonalInfo.ordinaryresidentself);
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresidentspouse", _objPTaxPersonalInfo.ordinaryresidentspouse);
                CommonFunc.AddCharParameter(objCmd, "@nonordinaryresidentself", _objPTaxPersonalInfo.nonordinaryresidentself);
                CommonFunc.AddCharParameter(objCmd, "@nonordinaryresidentspouse", _objPTaxPersonalInfo.nonordinaryresidentspouse);
                CommonFunc.AddCharParameter(objCmd, "@domiciledself", _objPTaxPersonalInfo.domiciledself);
                CommonFunc.AddCharParameter(objCmd, "@domiciledspouse", _objPTaxPersonalInfo.domiciledspouse);
                CommonFunc.AddCharParameter(objCmd, "@nondomiciledself", _objPTaxPersonalInfo.nondomiciledself);
                CommonFunc.AddCharParameter(objCmd, "@nondomiciledspouse", _objPTaxPersonalInfo.nondomiciledspouse);
                // Nochildren1 is bound as a double for every tax year, even though the fetch
                // methods read it back only from 2018 on; Nochildren is bound separately as an
                // int.
                CommonFunc.AddDblParameter(objCmd, "@Nochildren1", _objPTaxPersonalInfo.Nochildren1);

                CommonFunc.AddCharParameter(objCmd, "@forcemajeureconcessionself", _objPTaxPersonalInfo.forcemajeureconcessionself);
                CommonFunc.AddCharParameter(objCmd, "@forcemajeureconcessionspouse", _objPTaxPersonalInfo.forcemajeureconcessionspouse);
                CommonFunc.AddDateParameter(objCmd, "@fmcdatefromself", _objPTaxPersonalInfo.fmcdatefromself);
                CommonFunc.AddDateParameter(objCmd, "@fmcdatetoself", _objPTaxPersonalInfo.fmcdatetoself);
                CommonFunc.AddDateParameter(objCmd, "@fmcdatefromspouse", _objPTaxPersonalInfo.fmcdatefromspouse);
                CommonFunc.AddDateParameter(objCmd, "@fmcdatetospouse", _objPTaxPersonalInfo.fmcdatetospouse);
                CommonFunc.AddCharParameter(objCmd, "@reason_checktradeincome", _objPTaxPersonalInfo.reason_checktradeincome);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkpayenetincome", _objPTaxPersonalInfo.reason_checkpayenetincome);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkpaygrossincome", _objPTaxPersonalInfo.reason_checkpaygrossincome);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkproprietarydirector", _objPTaxPersonalInfo.reason_checkproprietarydirector);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkforeignbank", _objPTaxPersonalInfo.reason_checkforeignbank);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkshareoptions", _objPTaxPersonalInfo.reason_checkshareoptions);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkforeignincome", _objPTaxPersonalInfo.reason_checkforeignincome);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkrentalincome", _objPTaxPersonalInfo.reason_checkrentalincome);
                CommonFunc.AddCharParameter(objCmd, "@reason_checknonpayeincome", _objPTaxPersonalInfo.reason_checknonpayeincome);
                CommonFunc.AddCharParameter(objCmd, "@reason_checkother", _objPTaxPersonalInfo.reason_checkother);
                CommonFunc.AddCharParameter(objCmd, "@personalrepresentativename", _objPTaxPersonalInfo.personalrepresentativename);
                CommonFunc.AddCharParameter(objCmd, "@personalrepresentativeaddress", _objPTaxPersonalInfo.personalrepresentativeaddress);
                CommonFunc.AddCharParameter(objCmd, "@reason_otherreason", _objPTaxPersonalInfo.reason_otherreason);
                CommonFunc.AddCharParameter(objCmd, "@reason_checknoneabove", _objPTaxPersonalInfo.reason_checknoneabove);
                // The DMA check box is bound as text from dmaCheckbox and the DMA and 2021 aid
                // amounts as doubles.
                CommonFunc.AddCharParameter(objCmd, "@dmaCheckbox", _objPTaxPersonalInfo.dmaCheckbox);
                CommonFunc.AddDblParameter(objCmd, "@dmaPreviousYearAid", _objPTaxPersonalInfo.dmaPreviousYearAid);
                CommonFunc.AddDblParameter(objCmd, "@dmaGrossGrant", _objPTaxPersonalInfo.dmaGrossGrant);
                CommonFunc.AddCharParameter(objCmd, "@aicrCheckbox", _objPTaxPersonalInfo.aicrCheckbox);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection372AAC", _objPTaxPersonalInfo.aicrSection372AAC);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection372AAD", _objPTaxPersonalInfo.aicrSection372AAD);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection286N", _objPTaxPersonalInfo.aicrSection286N);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection216F", _objPTaxPersonalInfo.aicrSection216F);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection667C", _objPTaxPersonalInfo.aicrSection667C);
                CommonFunc.AddDblParameter(objCmd, "@genDeMinAid", _objPTaxPersonalInfo.genDeMinAid);
                CommonFunc.AddDblParameter(objCmd, "@agriDeMinAid", _objPTaxPersonalInfo.agriDeMinAid);
                CommonFunc.AddDblParameter(objCmd, "@fishAndAquaAid", _objPTaxPersonalInfo.fishAndAquaAid);
                CommonFunc.AddDblParameter(objCmd, "@genEconomicInterestAid", _objPTaxPersonalInfo.genEconomicInterestAid);

                //To enable the refresh, so that if user goes to PT17, PT29 and other Computation Screen without save or refresh, it will do refresh automatically
                objCmd.ExecuteNonQuery();
                // Runs only if ExecuteNonQuery succeeded, since an exception there jumps to the
                // catch; it sets the refresh status for this client and year to "Yes" using the
                // connection string.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPersonalInfo.ClientID, _objPTaxPersonalInfo.PTaxYearID, "Yes", SQLConnectionString);
                // UpdatePPSNAll and UpdateDOBAll then overwrite ppsnself and dobself on every
                // PTaxPersonalInfo row of the client, so the year just saved and all other years
                // end up with the same self PPSN and date of birth.
                UpdatePPSNAll(_objPTaxPersonalInfo, SQLConnectionString, TaxYear);
                UpdateDOBAll(_objPTaxPersonalInfo,SQLConnectionString,TaxYear);
                

            }
            catch
            {

            }
            finally
            {
                // The finally block releases the reader, connection and command on every path; the
                // reader was already closed after the count, so closing it again does nothing.
                if (dtrReader != null)
                {
                    dtrReader.Close();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Copies the object's self PPSN to every PTaxPersonalInfo row of its client, using its own
        /// connection, and absorbs any failure in the catch.
        /// </summary>
        public void UpdatePPSNAll(clsPTaxPersonalInfo _objPTaxPersonalInfo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCmd = null;

            try
            {

                // Only ClientID filters the update, with no PTaxYearID condition; e.g. a client
                // with rows for years 7, 8 and 9 gets the same ppsnself in all three.
                string strSQLStatament1 = "Update PTaxPersonalInfo Set ppsnself=@ppsnself Where ClientID=@ClientID ";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                // The command was just created with this text, so clearing and resetting it leaves
                // it unchanged; the two parameters are then bound.
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQLStatament1;
                CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxPersonalInfo.ClientID);
                CommonFunc.AddCharParameter(objCmd, "@ppsnself", _objPTaxPersonalInfo.ppsnself);
                // ExecuteNonQuery changes zero rows when the client has no year rows yet; that is
                // not an error.
                objCmd.ExecuteNonQuery();
            }
            catch
            {
                
                    
            }
            finally
            {
                if (objConn != null)
                {
                    objConn.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Same pattern as UpdatePPSNAll for the self date of birth, again on its own connection
        /// with failures absorbed.
        /// </summary>
        public void UpdateDOBAll(clsPTaxPersonalInfo _objPTaxPersonalInfo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCmd = null;

            try
            {

                // As with the PPSN, only ClientID filters the update, so every year row of the
                // client gets this dobself.
                string strSQLStatament1 = "Update PTaxPersonalInfo Set dobself=@dobself Where ClientID=@ClientID ";

                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQLStatament1;
                CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxPersonalInfo.ClientID);
                // The date is bound through AddDateParameter, the same helper the full save uses
                // for dobself, so both writes bind the value the same way.
                CommonFunc.AddDateParameter(objCmd, "@dobself", _objPTaxPersonalInfo.dobself);
                objCmd.ExecuteNonQuery();
            }
            catch
            {


            }
            finally
            {
                if (objConn != null)
                {
                    objConn.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
            }
        }
        

        /// <summary>
        /// Saves a pared-down copy of the object for its ClientID and PTaxYearID: identity, spouse
        /// and residence answers are kept, while newdate, dateofdeath, incomes, probate details,
        /// the 2019 fields and the DMA fields are written as empty, zero or
        /// Convert.ToDateTime(null). It picks update or insert by count like
        /// SavePersonalInfoRecords and marks the year for refresh, but does not copy PPSN or date
        /// of birth to other years.
        /// </summary>
        public void SavePersonalInfoRecordsBlank(clsPTaxPersonalInfo _objPTaxPersonalInfo, string SQLConnectionString, int TaxYear)
        {
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader dtrReader = null;

            try
            {

                int intRecCount = 0;
                string strSQLStatament1 = "";


                // The same count decides between update and insert; with no row yet intRecCount
                // stays 0 and the insert runs.
                strSQLStatament1 = "Select count(*) as RECCOUNT  From PTaxPersonalInfo Where ClientID = " + _objPTaxPersonalInfo.ClientID.ToString();
                strSQLStatament1 = strSQLStatament1 + " And PTaxYearID = " + _objPTaxPersonalInfo.PTaxYearID.ToString();
                objConn = new SqlConnection(SQLConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(strSQLStatament1, objConn);
                dtrReader = objCmd.ExecuteReader();
                if (dtrReader.Read())
                {
                    intRecCount = GlobalFunction.SetIntegerValue(dtrReader["RECCOUNT"].ToString());

                }
                dtrReader.Close();
                objConn.Close();


                if (intRecCount > 0)
                {

                    // The update's SET list ends with the 2020 fields, so an update leaves an
                    // existing row's 2021 aid columns as stored.
                    strSQLStatament1 = "Update PTaxPersonalInfo Set dobself=@dobself, ppsnself=@ppsnself, additionalnotes=@additionalnotes, status=@status, newdate=@newdate, prevstatus=@prevstatus, assessment=@assessment, ppsnspouse=@ppsnspouse, dobspouse=@dobspouse, dateofdeath=@dateofdeath, dateofdeath1=@dateofdeath1, aremaintspouse=@aremaintspouse, ";
                    strSQLStatament1 += "Nochildren=@Nochildren, surnamespouse=@surnamespouse, firstnamespouse=@firstnamespouse, highearner=@highearner, medcardself=@medcardself, medcardspouse=@medcardspouse, prsiself=@prsiself, prsispouse=@prsispouse, exempthealthcontrself=@exempthealthcontrself, exempthealthcontrspouse=@exempthealthcontrspouse, dirself=@dirself, dirspouse=@dirspouse, domicileself=@domicileself, ";
                    strSQLStatament1 += "domicilespouse=@domicilespouse, citizenself=@citizenself, citizenspouse=@citizenspouse, farmerself=@farmerself, farmerspouse=@farmerspouse, expressdoubt=@expressdoubt, details=@details, prsiexemptreasonself=@prsiexemptreasonself, prsiexemptreasonspouse=@prsiexemptreasonspouse, healthexemptreasonself=@healthexemptreasonself, healthexemptreasonspouse=@healthexemptreasonspouse, ";
                    strSQLStatament1 += "natureoftrade=@natureoftrade, busaddress1=@busaddress1, busaddress2=@busaddress2, busaddress3=@busaddress3, busaddress4=@busaddress4, resaddress1=@resaddress1, resaddress2=@resaddress2, resaddress3=@resaddress3, resaddress4=@resaddress4, permincapself=@permincapself, permincapspouse=@permincapspouse, telephone=@telephone, agentref=@agentref, nonresident=@nonresident, ";
                    strSQLStatament1 += "nonresidentspouse=@nonresidentspouse, eucitizen=@eucitizen, eucitizenspouse=@eucitizenspouse, incomeireland=@incomeireland, incomeworld=@incomeworld, claimmarriedtaxcredit=@claimmarriedtaxcredit,previousassessment=@previousassessment,wereassessspouse=@wereassessspouse,AddrID1=@AddrID1,AddrID2=@AddrID2,IsAddressChanged=@IsAddressChanged,IsResAddressChanged=@IsResAddressChanged,manintervention=@manintervention,agenttain=@agenttain, ";
                    strSQLStatament1 += "nonrescountry=@nonrescountry,nonrescountryspouse=@nonrescountryspouse,nonrestaxreg=@nonrestaxreg,nonrestaxregspouse=@nonrestaxregspouse,nonresidentaddr=@nonresidentaddr,nonresidentaddrspouse=@nonresidentaddrspouse ,personalrepresentative= @personalrepresentative , dategrantofprobate = @dategrantofprobate, expressdoubtbasis=@expressdoubtbasis,expressdoubttaxamount=@expressdoubttaxamount,expressdoubtdocumentlist=@expressdoubtdocumentlist,expressdoubtguidelines=@expressdoubtguidelines , numberoftransactionsec817hb=@numberoftransactionsec817hb,ordinaryresself=@ordinaryresself,ordinaryresspouse=@ordinaryresspouse , spousegender=@spousegender , dateofmarriage =@dateofmarriage , ";
                    strSQLStatament1 += " residentself=@residentself,residentspouse=@residentspouse,ordinaryresidentself=@ordinaryresidentself ,ordinaryresidentspouse=@ordinaryresidentspouse,nonordinaryresidentself=@nonordinaryresidentself ,nonordinaryresidentspouse=@nonordinaryresidentspouse,domiciledself=@domiciledself,domiciledspouse=@domiciledspouse,nondomiciledself=@nondomiciledself,nondomiciledspouse=@nondomiciledspouse ,Nochildren1=@Nochildren1 , ";

                    //2019 Changes - added forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,	fmcdatetospouse, reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove
                    strSQLStatament1 += " forcemajeureconcessionself=@forcemajeureconcessionself,forcemajeureconcessionspouse=@forcemajeureconcessionspouse,fmcdatefromself=@fmcdatefromself, fmcdatetoself=@fmcdatetoself,fmcdatefromspouse=@fmcdatefromspouse,fmcdatetospouse=@fmcdatetospouse,reason_checkpayenetincome=@reason_checkpayenetincome,reason_checkpaygrossincome=@reason_checkpaygrossincome, ";
                    strSQLStatament1 += " reason_checkproprietarydirector=@reason_checkproprietarydirector, reason_checkforeignbank=@reason_checkforeignbank, reason_checkshareoptions=@reason_checkshareoptions, reason_checkforeignincome=@reason_checkforeignincome, reason_checkrentalincome=@reason_checkrentalincome, reason_checknonpayeincome=@reason_checknonpayeincome,reason_checkother=@reason_checkother,personalrepresentativename=@personalrepresentativename, personalrepresentativeaddress=@personalrepresentativeaddress ,reason_otherreason=@reason_otherreason,reason_checknoneabove=@reason_checknoneabove ,";
                    //2019 Changes

                    //2020 Changes
                    strSQLStatament1 += " dmaCheckbox=@dmaCheckbox , dmaPreviousYearAid=@dmaPreviousYearAid , dmaGrossGrant =@dmaGrossGrant ";
                    //2020 Changes

                    strSQLStatament1 += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {

                    // Column list and Values list are paired by position, as in the full save, and
                    // this insert also ends with the 2020 fields.
                    strSQLStatament1 = "Insert into PTaxPersonalInfo (ClientID, PTaxYearID, dobself, ppsnself, additionalnotes, status, newdate, prevstatus, assessment, ppsnspouse, dobspouse, dateofdeath, dateofdeath1, aremaintspouse, ";
                    strSQLStatament1 += "Nochildren, surnamespouse, firstnamespouse, highearner, medcardself, medcardspouse, prsiself, prsispouse, exempthealthcontrself, exempthealthcontrspouse, dirself, dirspouse, domicileself, ";
                    strSQLStatament1 += "domicilespouse, citizenself, citizenspouse, farmerself, farmerspouse, expressdoubt, details, prsiexemptreasonself, prsiexemptreasonspouse, healthexemptreasonself, healthexemptreasonspouse, ";
                    strSQLStatament1 += "natureoftrade, busaddress1, busaddress2, busaddress3, busaddress4, resaddress1, resaddress2, resaddress3, resaddress4, permincapself, permincapspouse, telephone, agentref, nonresident, ";
                    strSQLStatament1 += "nonresidentspouse, eucitizen, eucitizenspouse, incomeireland, incomeworld, claimmarriedtaxcredit,wereassessspouse,previousassessment,AddrID1,AddrID2,IsAddressChanged,IsResAddressChanged,manintervention,agenttain,nonrescountry,nonrescountryspouse,nonrestaxreg,nonrestaxregspouse,nonresidentaddr,nonresidentaddrspouse,personalrepresentative,dategrantofprobate,expressdoubtbasis,expressdoubttaxamount,expressdoubtdocumentlist,expressdoubtguidelines,numberoftransactionsec817hb,ordinaryresself,ordinaryresspouse, spousegender, dateofmarriage, ";
                    strSQLStatament1 += " residentself,residentspouse,ordinaryresidentself ,ordinaryresidentspouse,nonordinaryresidentself ,nonordinaryresidentspouse,domiciledself,domiciledspouse,nondomiciledself,nondomiciledspouse ,Nochildren1 , ";

                    //2019 Changes - added forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,	fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove
                    strSQLStatament1 += " forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, ";
                    strSQLStatament1 += " reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove , ";
                    //2019 Changes

                    //2020 Changes
                    strSQLStatament1 += " dmaCheckbox , dmaPreviousYearAid , dmaGrossGrant ) ";
                    //2020 Changes

                    strSQLStatament1 += " Values(@ClientID, @PTaxYearID, @dobself, @ppsnself, @additionalnotes, @status, @newdate, @prevstatus, @assessment, @ppsnspouse, @dobspouse, @dateofdeath, @dateofdeath1, @aremaintspouse, ";
                    strSQLStatament1 += "@Nochildren, @surnamespouse, @firstnamespouse, @highearner, @medcardself, @medcardspouse, @prsiself, @prsispouse, @exempthealthcontrself, @exempthealthcontrspouse, @dirself, @dirspouse, @domicileself, ";
                    strSQLStatament1 += "@domicilespouse, @citizenself, @citizenspouse, @farmerself, @farmerspouse, @expressdoubt, @details, @prsiexemptreasonself, @prsiexemptreasonspouse, @healthexemptreasonself, @healthexemptreasonspouse, ";
                    strSQLStatament1 += "@natureoftrade, @busaddress1, @busaddress2, @busaddress3, @busaddress4, @resaddress1, @resaddress2, @resaddress3, @resaddress4, @permincapself, @permincapspouse, @telephone, @agentref, @nonresident, ";
                    strSQLStatament1 += "@nonresidentspouse, @eucitizen, @eucitizenspouse, @incomeireland, @incomeworld, @claimmarriedtaxcredit,@wereassessspouse,@previousassessment,@AddrID1,@AddrID2,@IsAddressChanged,@IsResAddressChanged,@manintervention,@agenttain,";
                    strSQLStatament1 += "@nonrescountry,@nonrescountryspouse,@nonrestaxreg,@nonrestaxregspouse,@nonresidentaddr,@nonresidentaddrspouse,@personalrepresentative,@dategrantofprobate,@expressdoubtbasis,@expressdoubttaxamount,@expressdoubtdocumentlist,@expressdoubtguidelines , @numberoftransactionsec817hb,@ordinaryresself,@ordinaryresspouse,@spousegender, @dateofmarriage ,";
                    strSQLStatament1 += " @residentself,@residentspouse,@ordinaryresidentself ,@ordinaryresidentspouse,@nonordinaryresidentself ,@nonordinaryresidentspouse,@domiciledself,@domiciledspouse,@nondomiciledself,@nondomiciledspouse,@Nochildren1 , ";

                    //2019 Changes - added forcemajeureconcessionself,forcemajeureconcessionspouse,fmcdatefromself, fmcdatetoself,fmcdatefromspouse,	fmcdatetospouse, reason_checktradeincome,reason_checkpayenetincome,reason_checkpaygrossincome,reason_checkproprietarydirector, reason_checkforeignbank, reason_checkshareoptions, reason_checkforeignincome,reason_checkrentalincome,reason_checknonpayeincome,reason_checkother,personalrepresentativename,personalrepresentativeaddress,reason_otherreason,reason_checknoneabove
                    strSQLStatament1 += " @forcemajeureconcessionself,@forcemajeureconcessionspouse,@fmcdatefromself, @fmcdatetoself,@fmcdatefromspouse,@fmcdatetospouse,@reason_checktradeincome,@reason_checkpayenetincome,@reason_checkpaygrossincome,@reason_checkproprietarydirector,";
                    strSQLStatament1 += "@reason_checkforeignbank, @reason_checkshareoptions, @reason_checkforeignincome,@reason_checkrentalincome,@reason_checknonpayeincome,@reason_checkother,@personalrepresentativename,@personalrepresentativeaddress , @reason_otherreason,@reason_checknoneabove , ";
                    //2019 Changes

                    //2020 Changes
                    strSQLStatament1 += " @dmaCheckbox , @dmaPreviousYearAid , @dmaGrossGrant ) SELECT @@IDENTITY AS ID";
                    //2020 Changes
                }

                // Reopens the connection closed after the count; objCmd is still attached to it,
                // so only its text changes before the parameters are bound.
                objConn.Open();
                objCmd.CommandText = strSQLStatament1;

                CommonFunc.AddIntParameter(objCmd, "@ClientID", _objPTaxPersonalInfo.ClientID);
                CommonFunc.AddIntParameter(objCmd, "@PTaxYearID", _objPTaxPersonalInfo.PTaxYearID);
                CommonFunc.AddDateParameter(objCmd, "@dobself", _objPTaxPersonalInfo.dobself);
                // The self PPSN is bound as it is here, without the Trim the full save applies.
                CommonFunc.AddCharParameter(objCmd, "@ppsnself", _objPTaxPersonalInfo.ppsnself);
                CommonFunc.AddCharParameter(objCmd, "@additionalnotes", _objPTaxPersonalInfo.additionalnotes);
                CommonFunc.AddIntParameter(objCmd, "@status", _objPTaxPersonalInfo.status);
                // Convert.ToDateTime(null) resolves to the string overload and returns
                // DateTime.MinValue, so newdate is bound as that minimum date instead of the
                // object's value; the same call is used for the other cleared dates below.
                CommonFunc.AddDateParameter(objCmd, "@newdate", Convert.ToDateTime(null));
                // The previous status is written as 0 whatever the object holds.
                CommonFunc.AddIntParameter(objCmd, "@prevstatus", 0);
                CommonFunc.AddIntParameter(objCmd, "@assessment", _objPTaxPersonalInfo.assessment);
                CommonFunc.AddCharParameter(objCmd, "@ppsnspouse", _objPTaxPersonalInfo.ppsnspouse);
                CommonFunc.AddDateParameter(objCmd, "@dobspouse", _objPTaxPersonalInfo.dobspouse);
                // dateofdeath is cleared, while dateofdeath1 on the next line keeps the object's
                // value.
                CommonFunc.AddDateParameter(objCmd, "@dateofdeath", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(objCmd, "@dateofdeath1", _objPTaxPersonalInfo.dateofdeath1);
                CommonFunc.AddCharParameter(objCmd, "@aremaintspouse", _objPTaxPersonalInfo.aremaintspouse);
                CommonFunc.AddIntParameter(objCmd, "@Nochildren", _objPTaxPersonalInfo.Nochildren);
                CommonFunc.AddCharParameter(objCmd, "@surnamespouse", _objPTaxPersonalInfo.surnamespouse);
                CommonFunc.AddCharParameter(objCmd, "@firstnamespouse", _objPTaxPersonalInfo.firstnamespouse);
                CommonFunc.AddCharParameter(objCmd, "@highearner", _objPTaxPersonalInfo.highearner);
                CommonFunc.AddCharParameter(objCmd, "@medcardself", _objPTaxPersonalInfo.medcardself);
                CommonFunc.AddCharParameter(objCmd, "@medcardspouse", _objPTaxPersonalInfo.medcardspouse);
                // For the 2010 tax year only, PRSI and health-contribution exemptions are reset to
                // "No" with empty reasons on the passed object itself, so the caller's object
                // changes too. This block must stay ahead of the bindings that read those fields,
                // or the earlier values would be written.
                if (TaxYear == 2010)
                {

                    _objPTaxPersonalInfo.exempthealthcontrself = "No";
                    _objPTaxPersonalInfo.exempthealthcontrspouse = "No";
                    _objPTaxPersonalInfo.healthexemptreasonself = "";
                    _objPTaxPersonalInfo.healthexemptreasonspouse = "";
                    _objPTaxPersonalInfo.prsiself = "No";
                    _objPTaxPersonalInfo.prsispouse = "No";
                    _objPTaxPersonalInfo.prsiexemptreasonself = "";
                    _objPTaxPersonalInfo.prsiexemptreasonspouse = "";

                }
                CommonFunc.AddCharParameter(objCmd, "@prsiself", _objPTaxPersonalInfo.prsiself);
                CommonFunc.AddCharParameter(objCmd, "@prsispouse", _objPTaxPersonalInfo.prsispouse);
                CommonFunc.AddCharParameter(objCmd, "@exempthealthcontrself", _objPTaxPersonalInfo.exempthealthcontrself);
                CommonFunc.AddCharParameter(objCmd, "@exempthealthcontrspouse", _objPTaxPersonalInfo.exempthealthcontrspouse);
                CommonFunc.AddCharParameter(objCmd, "@dirself", _objPTaxPersonalInfo.dirself);
                CommonFunc.AddCharParameter(objCmd, "@dirspouse", _objPTaxPersonalInfo.dirspouse);
                CommonFunc.AddCharParameter(objCmd, "@domicileself", _objPTaxPersonalInfo.domicileself);
                CommonFunc.AddCharParameter(objCmd, "@domicilespouse", _objPTaxPersonalInfo.domicilespouse);
                CommonFunc.AddCharParameter(objCmd, "@citizenself", _objPTaxPersonalInfo.citizenself);
                CommonFunc.AddCharParameter(objCmd, "@citizenspouse", _objPTaxPersonalInfo.citizenspouse);
                CommonFunc.AddCharParameter(objCmd, "@farmerself", _objPTaxPersonalInfo.farmerself);
                CommonFunc.AddCharParameter(objCmd, "@farmerspouse", _objPTaxPersonalInfo.farmerspouse);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubt", _objPTaxPersonalInfo.expressdoubt);
                CommonFunc.AddCharParameter(objCmd, "@details", _objPTaxPersonalInfo.details);
                CommonFunc.AddCharParameter(objCmd, "@prsiexemptreasonself", _objPTaxPersonalInfo.prsiexemptreasonself);
                CommonFunc.AddCharParameter(objCmd, "@prsiexemptreasonspouse", _objPTaxPersonalInfo.prsiexemptreasonspouse);
                CommonFunc.AddCharParameter(objCmd, "@healthexemptreasonself", _objPTaxPersonalInfo.healthexemptreasonself);
                CommonFunc.AddCharParameter(objCmd, "@healthexemptreasonspouse", _objPTaxPersonalInfo.healthexemptreasonspouse);
                CommonFunc.AddCharParameter(objCmd, "@natureoftrade", _objPTaxPersonalInfo.natureoftrade);


                // As in the full save, the free-text address columns are written empty and the
                // address links go through AddrID1 and AddrID2.
                CommonFunc.AddCharParameter(objCmd, "@busaddress1", "");
                CommonFunc.AddCharParameter(objCmd, "@busaddress2", "");
                CommonFunc.AddCharParameter(objCmd, "@busaddress3", "");
                CommonFunc.AddCharParameter(objCmd, "@busaddress4", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress1", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress2", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress3", "");
                CommonFunc.AddCharParameter(objCmd, "@resaddress4", "");
                CommonFunc.AddCharParameter(objCmd, "@permincapself", _objPTaxPersonalInfo.permincapself);
                CommonFunc.AddCharParameter(objCmd, "@permincapspouse", _objPTaxPersonalInfo.permincapspouse);
                CommonFunc.AddCharParameter(objCmd, "@telephone", _objPTaxPersonalInfo.telephone);
                CommonFunc.AddCharParameter(objCmd, "@agenttain", _objPTaxPersonalInfo.agenttain);
                CommonFunc.AddCharParameter(objCmd, "@agentref", _objPTaxPersonalInfo.agentref);
                CommonFunc.AddCharParameter(objCmd, "@nonresident", _objPTaxPersonalInfo.nonresident);
                CommonFunc.AddCharParameter(objCmd, "@nonresidentspouse", _objPTaxPersonalInfo.nonresidentspouse);
                CommonFunc.AddCharParameter(objCmd, "@eucitizen", _objPTaxPersonalInfo.eucitizen);
                CommonFunc.AddCharParameter(objCmd, "@eucitizenspouse", _objPTaxPersonalInfo.eucitizenspouse);
                // Both income amounts are written as 0 regardless of the object's values.
                CommonFunc.AddDblParameter(objCmd, "@incomeireland", 0);
                CommonFunc.AddDblParameter(objCmd, "@incomeworld", 0);
                CommonFunc.AddCharParameter(objCmd, "@claimmarriedtaxcredit", _objPTaxPersonalInfo.claimmarriedtaxcredit);
                CommonFunc.AddIntParameter(objCmd, "@previousassessment", _objPTaxPersonalInfo.previousassessment);
                CommonFunc.AddCharParameter(objCmd, "@wereassessspouse", _objPTaxPersonalInfo.wereassessspouse);
                CommonFunc.AddIntParameter(objCmd, "@AddrID1", _objPTaxPersonalInfo.PersonalintAddrID1);
                CommonFunc.AddIntParameter(objCmd, "@AddrID2", _objPTaxPersonalInfo.PersonalintAddrID2);
                CommonFunc.AddCharParameter(objCmd, "@IsAddressChanged", _objPTaxPersonalInfo.IsAddressChanged);
                CommonFunc.AddCharParameter(objCmd, "@IsResAddressChanged", _objPTaxPersonalInfo.IsResAddressChanged);
                CommonFunc.AddCharParameter(objCmd, "@manintervention", _objPTaxPersonalInfo.manintervention);
                CommonFunc.AddIntParameter(objCmd, "@nonrescountry", _objPTaxPersonalInfo.nonrescountry);
                CommonFunc.AddIntParameter(objCmd, "@nonrescountryspouse", _objPTaxPersonalInfo.nonrescountryspouse);
                CommonFunc.AddCharParameter(objCmd, "@nonrestaxreg", _objPTaxPersonalInfo.nonrestaxreg);
                CommonFunc.AddCharParameter(objCmd, "@nonrestaxregspouse", _objPTaxPersonalInfo.nonrestaxregspouse);
                CommonFunc.AddCharParameter(objCmd, "@nonresidentaddr", _objPTaxPersonalInfo.nonresidentaddr);
                CommonFunc.AddCharParameter(objCmd, "@nonresidentaddrspouse", _objPTaxPersonalInfo.nonresidentaddrspouse);
                // The personal representative and the grant of probate date are cleared, the date
                // to DateTime.MinValue.
                CommonFunc.AddCharParameter(objCmd, "@personalrepresentative", "");
                CommonFunc.AddDateParameter(objCmd, "@dategrantofprobate", Convert.ToDateTime(null));
                CommonFunc.AddCharParameter(objCmd, "@expressdoubtbasis",_objPTaxPersonalInfo.expressdoubtbasis);
                CommonFunc.AddDblParameter(objCmd, "@expressdoubttaxamount", _objPTaxPersonalInfo.expressdoubttaxamount);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubtdocumentlist",_objPTaxPersonalInfo.expressdoubtdocumentlist);
                CommonFunc.AddCharParameter(objCmd, "@expressdoubtguidelines", _objPTaxPersonalInfo.expressdoubtguidelines);
                // numberoftransactionsec817hb, ordinaryresself and ordinaryresspouse are cleared,
                // while ordinaryresidentself and ordinaryresidentspouse below keep the object's
                // values.
                CommonFunc.AddCharParameter(objCmd, "@numberoftransactionsec817hb", "");
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresself", "");
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresspouse", "");
                CommonFunc.AddCharParameter(objCmd, "@spousegender", _objPTaxPersonalInfo.spousegender);
                CommonFunc.AddDateParameter(objCmd, "@dateofmarriage", _objPTaxPersonalInfo.dateofmarriage);
                CommonFunc.AddCharParameter(objCmd, "@residentself", _objPTaxPersonalInfo.residentself);
                CommonFunc.AddCharParameter(objCmd, "@residentspouse", _objPTaxPersonalInfo.residentspouse);
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresidentself", _objPTaxPersonalInfo.ordinaryresidentself);
                CommonFunc.AddCharParameter(objCmd, "@ordinaryresidentspouse", _objPTaxPersonalInfo.ordinaryresidentspouse);
                CommonFunc.AddCharParameter(objCmd, "@nonordinaryresidentself", _objPTaxPersonalInfo.nonordinaryresidentself);
                CommonFunc.AddCharParameter(objCmd, "@nonordinaryresidentspouse", _objPTaxPersonalInfo.nonordinaryresidentspouse);
                CommonFunc.AddCharParameter(objCmd, "@domiciledself", _objPTaxPersonalInfo.domiciledself);
                CommonFunc.AddCharParameter(objCmd, "@domiciledspouse", _objPTaxPersonalInfo.domiciledspouse);
                CommonFunc.AddCharParameter(objCmd, "@nondomiciledself", _objPTaxPersonalInfo.nondomiciledself);
                CommonFunc.AddCharParameter(objCmd, "@nondomiciledspouse", _objPTaxPersonalInfo.nondomiciledspouse);

                // When Nochildren1 is 0 the int Nochildren is converted and bound instead, e.g.
                // Nochildren 3 gives 3.0; any nonzero Nochildren1, such as 2.5, is written as it
                // is.
                if (_objPTaxPersonalInfo.Nochildren1 == 0)
                {
                    CommonFunc.AddDblParameter(objCmd, "@Nochildren1", GlobalFunction.SetDoubleValue(_objPTaxPersonalInfo.Nochildren));
                }
                else
                {
                    CommonFunc.AddDblParameter(objCmd, "@Nochildren1", _objPTaxPersonalInfo.Nochildren1);
                }

                // Every 2019 field is cleared: concession flags and reasons to "", and the four
                // concession dates to DateTime.MinValue.
                CommonFunc.AddCharParameter(objCmd, "@forcemajeureconcessionself", "");
                CommonFunc.AddCharParameter(objCmd, "@forcemajeureconcessionspouse", "");
                CommonFunc.AddDateParameter(objCmd, "@fmcdatefromself", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(objCmd, "@fmcdatetoself", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(objCmd, "@fmcdatefromspouse", Convert.ToDateTime(null));
                CommonFunc.AddDateParameter(objCmd, "@fmcdatetospouse", Convert.ToDateTime(null));
                CommonFunc.AddCharParameter(objCmd, "@reason_checktradeincome", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkpayenetincome", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkpaygrossincome", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkproprietarydirector", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkforeignbank", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkshareoptions", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkforeignincome", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkrentalincome", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checknonpayeincome", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checkother", "");
                CommonFunc.AddCharParameter(objCmd, "@personalrepresentativename", "");
                CommonFunc.AddCharParameter(objCmd, "@personalrepresentativeaddress", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_otherreason", "");
                CommonFunc.AddCharParameter(objCmd, "@reason_checknoneabove", "");
                // The DMA fields are cleared: an empty check box and zero amounts.
                CommonFunc.AddCharParameter(objCmd, "@dmaCheckbox", "");
                CommonFunc.AddDblParameter(objCmd, "@dmaPreviousYearAid", 0);
                CommonFunc.AddDblParameter(objCmd, "@dmaGrossGrant",0);
                //2021 Changes
                CommonFunc.AddCharParameter(objCmd, "@aicrCheckbox", "");
                CommonFunc.AddDblParameter(objCmd, "@aicrSection372AAC", 0);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection372AAD", 0);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection286N", 0);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection216F",0);
                CommonFunc.AddDblParameter(objCmd, "@aicrSection667C",0);
                CommonFunc.AddDblParameter(objCmd, "@genDeMinAid", 0);
                CommonFunc.AddDblParameter(objCmd, "@agriDeMinAid", 0);
                CommonFunc.AddDblParameter(objCmd, "@fishAndAquaAid", 0);
                CommonFunc.AddDblParameter(objCmd, "@genEconomicInterestAid",0);
                //2021 Changes

                //To enable the refresh, so that if user goes to PT17, PT29 and other Computation Screen without save or refresh, it will do refresh automatically
                objCmd.ExecuteNonQuery();
                // Reached only after a successful write; sets the refresh status for this client
                // and year to "Yes", as the full save does.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPersonalInfo.ClientID, _objPTaxPersonalInfo.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception e)
            {
                // The exception message is kept only in a local variable; nothing is logged or
                // rethrown, so the caller cannot tell that the save failed.
                string msg = e.Message;
            }
            finally
            {
                // Releases the reader, connection and command on every path; the reader and
                // connection were already closed once after the count.
                if (dtrReader != null)
                {
                    dtrReader.Close();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
            }
        }
        #endregion




    }
}
