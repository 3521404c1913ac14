/*
 * Reads, writes and clears the PTaxMedicalInsuranceRelief rows for one client and one PTaxYearID
 * through SqlClient, moving them into and out of a clsPTaxMedicalInsuranceRelief object that holds
 * 16 numbered slots of the same ten fields. The fetch methods fill the slots from rows in ID
 * order, or fill slot 1 from the single row with a given RowNo. The save methods write slots back
 * as rows keyed by RowNo: the full save deletes the client's rows for the year and then writes all
 * 16 slots, while the import save writes one row. Both save methods finish by calling IsBlankData,
 * which deletes every row for the client and year through DeletePTaxMedicalInsuranceReliefRecords
 * when the first row it reads holds no value. Every method opens its own connection from the
 * connection string it is given, and swallows exceptions in a catch block.
 */
using PT_BusinessLayer;
using System;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Stateless data-access class with no fields, so each call stands alone and gets everything it
    /// needs (client, PTaxYearID, connection string) as arguments. Rows of the
    /// PTaxMedicalInsuranceRelief table and the numbered slots of clsPTaxMedicalInsuranceRelief are
    /// tied together by position: slot n matches the n-th row by ID when reading, and RowNo n when
    /// saving.
    /// </summary>
    public class PTaxMedicalInsuranceReliefDBL
    {
        // To Retrieve all PTaxMedicalInsuranceRelief Record
        public clsPTaxMedicalInsuranceRelief FetchPTaxMedicalInsuranceRelief(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // The three ADO.NET objects are declared outside the try so the finally block can
            // reach them; they stay null until created, which is why each cleanup step in finally
            // checks for null first.
            SqlConnection objSqlConn = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDatareader = null;

            // The result object is built before the try, so the method returns it even when the
            // query fails; the caller cannot tell an empty table from a failed read, because both
            // give the same initialised object.
            clsPTaxMedicalInsuranceRelief _objclsPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();

            // InitDatabaseField runs before any row is read, so every slot that no row reaches
            // keeps whatever starting values that call sets. With three stored rows, slots 4 to 16
            // come back exactly as InitDatabaseField left them.
            _objclsPTaxMedicalInsuranceRelief.InitDatabaseField();

            try
            {
                // The filter values are ints, so ToString yields plain digits. For ClientID 25 the
                // text so far is "Select * From PTaxMedicalInsuranceRelief Where ClientID = 25".
                string strSQL = "Select * From PTaxMedicalInsuranceRelief Where ClientID = " + intClientID.ToString();
                // Order By ID fixes which row lands in which slot. Rows with IDs 40, 41 and 57
                // fill slots 1, 2 and 3 in that order. Without this ordering the server may return
                // rows in any order and the slots could shuffle between calls.
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " Order By ID";

                // A new connection is opened for every call from the string the caller gives;
                // nothing is cached between calls.
                objSqlConn = new SqlConnection(SQLConnectionString);
                objSqlConn.Open();
                objSqlCommand = new SqlCommand(strSQL, objSqlConn);
                // The reader keeps the connection busy until it is closed, so no other command may
                // run on this connection while the loop below is reading.
                objSqlDatareader = objSqlCommand.ExecuteReader();
                // ctr counts the rows read so far, which gives the slot number for the current
                // row.
                int ctr = 0;
                while (objSqlDatareader.Read())
                {
                    // The counter goes up before the switch, so the first row read is handled as
                    // case 1, not case 0.
                    ctr = ctr + 1;
                    // Each case copies the same ten columns into the fields of one slot. Because
                    // there is no default branch, the 17th and later rows are still read but match
                    // no case and are dropped, so at most 16 rows reach the object.
                    switch (ctr)
                    {
                        // The row with the lowest ID fills slot 1. This is the same slot the
                        // import fetch and import save use.
                        case 1:
                            // Text columns are copied through ToString, so a database NULL
                            // (DBNull) becomes an empty string, not a null reference.
                            _objclsPTaxMedicalInsuranceRelief.nameself1 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse1 = objSqlDatareader["namespouse"].ToString();
                            // The ischild columns are kept as text exactly as stored. IsBlankData
                            // treats the text "No" (in any case) as an empty value.
                            _objclsPTaxMedicalInsuranceRelief.ischildself1 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse1 = objSqlDatareader["ischildspouse"].ToString();
                            // Amounts are read as their string form and then passed to
                            // GlobalFunction.SetDoubleValue, so the field type is double whatever
                            // the column type is.
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            // The months columns go through the same string-to-double conversion
                            // as the amounts, so a stored value such as 6 arrives as 6.0.
                            _objclsPTaxMedicalInsuranceRelief.monthsself1 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse1 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The second row by ID fills the slot-2 fields with the same ten columns.
                        case 2:
                            // The column names are the same in every case; only the suffix digit
                            // on the target field changes with the slot.
                            _objclsPTaxMedicalInsuranceRelief.nameself2 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse2 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself2 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse2 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself2 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself2 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse2 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself2 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse2 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The third row by ID goes to slot 3. With only two rows stored, this case
                        // never runs and slot 3 keeps its initial values.
                        case 3:
                            _objclsPTaxMedicalInsuranceRelief.nameself3 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse3 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself3 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse3 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself3 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself3 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse3 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself3 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse3 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The fourth row by ID fills slot 4.
                        case 4:
                            _objclsPTaxMedicalInsuranceRelief.nameself4 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse4 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself4 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse4 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself4 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself4 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse4 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself4 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse4 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The fifth row by ID fills slot 5.
                        case 5:
                            _objclsPTaxMedicalInsuranceRelief.nameself5 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse5 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself5 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse5 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself5 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself5 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse5 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself5 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse5 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The sixth row by ID fills slot 6.
                        case 6:
                            _objclsPTaxMedicalInsuranceRelief.nameself6 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse6 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself6 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse6 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself6 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself6 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse6 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself6 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse6 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The seventh row by ID fills slot 7.
                        case 7:
                            _objclsPTaxMedicalInsuranceRelief.nameself7 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse7 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself7 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse7 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself7 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself7 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse7 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself7 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse7 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The eighth row by ID fills slot 8.
                        case 8:
                            _objclsPTaxMedicalInsuranceRelief.nameself8 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse8 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself8 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse8 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself8 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself8 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse8 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself8 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse8 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The ninth row by ID fills slot 9.
                        case 9:
                            _objclsPTaxMedicalInsuranceRelief.nameself9 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse9 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself9 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse9 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself9 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself9 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse9 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself9 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse9 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The tenth row by ID fills slot 10.
                        case 10:
                            _objclsPTaxMedicalInsuranceRelief.nameself10 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse10 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself10 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse10 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself10 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself10 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse10 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself10 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse10 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The eleventh row by ID fills slot 11.
                        case 11:
                            _objclsPTaxMedicalInsuranceRelief.nameself11 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse11 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself11 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse11 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself11 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself11 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse11 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself11 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse11 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The twelfth row by ID fills slot 12.
                        case 12:
                            _objclsPTaxMedicalInsuranceRelief.nameself12 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse12 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself12 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse12 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself12 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself12 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse12 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself12 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse12 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The thirteenth row by ID fills slot 13.
                        case 13:
                            _objclsPTaxMedicalInsuranceRelief.nameself13 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse13 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself13 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse13 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself13 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself13 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse13 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself13 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse13 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The fourteenth row by ID fills slot 14.
                        case 14:
                            _objclsPTaxMedicalInsuranceRelief.nameself14 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse14 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself14 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse14 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself14 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself14 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse14 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself14 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse14 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The fifteenth row by ID fills slot 15.
                        case 15:
                            _objclsPTaxMedicalInsuranceRelief.nameself15 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse15 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself15 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse15 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself15 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself15 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse15 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself15 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse15 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                        // The sixteenth row by ID fills slot 16, the last slot. Any rows after
                        // this one are read but match no case.
                        case 16:
                            _objclsPTaxMedicalInsuranceRelief.nameself16 = objSqlDatareader["nameself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.namespouse16 = objSqlDatareader["namespouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildself16 = objSqlDatareader["ischildself"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.ischildspouse16 = objSqlDatareader["ischildspouse"].ToString();
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself16 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidself16 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.amtpaidspouse16 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsself16 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                            _objclsPTaxMedicalInsuranceRelief.monthsspouse16 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                            break;
                    }
                }

                // On success the reader is closed before the connection. The finally block closes
                // them again, which is harmless because Close can be called on objects that are
                // already closed.
                objSqlDatareader.Close();
                objSqlConn.Close();
                objSqlCommand.Dispose();
            }
            catch
            { }
            finally
            {
                // This runs on both the success and the exception path, so the connection is
                // always released. A reader that never opened is left null and skipped.
                if (objSqlDatareader != null) objSqlDatareader.Close();
                if (objSqlConn != null) objSqlConn.Close();
                if (objSqlCommand != null) objSqlCommand.Dispose();
            }
            // The object is returned on every path. After an exception part-way through the loop
            // it holds the slots filled before the failure, with the rest still at their initial
            // values.
            return _objclsPTaxMedicalInsuranceRelief;
        }

        // To Retrieve all PTaxMedicalInsuranceRelief Record for the Import Row
        public clsPTaxMedicalInsuranceRelief FetchPTaxMedicalInsuranceRelief(int intimportrow, int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Reads a single row, chosen by RowNo, into slot 1 of a fresh object, so the caller
            // can work on one numbered row at a time whatever the row number is.
            SqlConnection objSqlConn = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDatareader = null;

            // The object is built and initialised before the try, so a missing row or a failed
            // query both return it with its starting values.
            clsPTaxMedicalInsuranceRelief _objclsPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();

            _objclsPTaxMedicalInsuranceRelief.InitDatabaseField();

            try
            {
                // The same client and year filter as the full fetch, built by concatenating
                // integer values.
                string strSQL = "Select * From PTaxMedicalInsuranceRelief Where ClientID = " + intClientID.ToString();
                // The extra RowNo filter picks one numbered row. For intimportrow 5 the clause
                // ends "And RowNo=5". There is no Order By, because only the first matching row is
                // used.
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " And RowNo=" + intimportrow.ToString();

                objSqlConn = new SqlConnection(SQLConnectionString);
                objSqlConn.Open();
                objSqlCommand = new SqlCommand(strSQL, objSqlConn);
                objSqlDatareader = objSqlCommand.ExecuteReader();
                // Read is called once and its result is not checked. The HasRows test below
                // decides whether the column reads are made.
                objSqlDatareader.Read();
                // HasRows is true when the result set has at least one row, so when nothing
                // matches the column reads are skipped and the object keeps the values
                // InitDatabaseField gave it.
                if (objSqlDatareader.HasRows)
                {
                    // Whatever RowNo was asked for, the data goes into the slot-1 fields. Asking
                    // for row 7 puts the RowNo-7 values into nameself1 and the other slot-1
                    // fields. This is the same slot SavePTaxMedicalInsuranceReliefRecordsImport
                    // reads from.
                    _objclsPTaxMedicalInsuranceRelief.nameself1 = objSqlDatareader["nameself"].ToString();
                    _objclsPTaxMedicalInsuranceRelief.namespouse1 = objSqlDatareader["namespouse"].ToString();
                    _objclsPTaxMedicalInsuranceRelief.ischildself1 = objSqlDatareader["ischildself"].ToString();
                    _objclsPTaxMedicalInsuranceRelief.ischildspouse1 = objSqlDatareader["ischildspouse"].ToString();
                    // The amount and month columns pass through GlobalFunction.SetDoubleValue from
                    // their string form, as in the full fetch.
                    _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumself"].ToString());
                    _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtgrosspremiumspouse"].ToString());
                    _objclsPTaxMedicalInsuranceRelief.amtpaidself1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidself"].ToString());
                    _objclsPTaxMedicalInsuranceRelief.amtpaidspouse1 = GlobalFunction.SetDoubleValue(objSqlDatareader["amtpaidspouse"].ToString());
                    _objclsPTaxMedicalInsuranceRelief.monthsself1 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsself"].ToString());
                    _objclsPTaxMedicalInsuranceRelief.monthsspouse1 = GlobalFunction.SetDoubleValue(objSqlDatareader["monthsspouse"].ToString());
                }
                // Closing in this order on success releases the reader before its connection. The
                // finally block repeats the same steps.
                objSqlDatareader.Close();
                objSqlConn.Close();
                objSqlCommand.Dispose();
            }
            catch
            { }
            finally
            {
                // This cleanup runs after any exception too. Each object is touched only if it was
                // created.
                if (objSqlDatareader != null) objSqlDatareader.Close();
                if (objSqlConn != null) objSqlConn.Close();
                if (objSqlCommand != null) objSqlCommand.Dispose();
            }
            // The object is returned whether or not a row was found, so callers cannot tell "no
            // row" from "empty row" by the result alone.
            return _objclsPTaxMedicalInsuranceRelief;
        }

        // To Save PTaxMedicalInsuranceRelief Records
        public void SavePTaxMedicalInsuranceReliefRecords(clsPTaxMedicalInsuranceRelief _objclsPTaxMedicalInsuranceRelief, string SQLConnectionString, int TaxYear)
        {
            // Replaces the stored rows for the object's ClientID and PTaxYearID. It counts the
            // existing rows, deletes them if there are any, then writes one row per slot for RowNo
            // 1 to 16. The same connection and command objects are reused for every statement.
            SqlConnection objSqlConn = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDatareader = null;

            try
            {
                // Holds the row count read by the query below. It stays 0 when the count query
                // returns no row.
                int intrecexist = 0;
                // ClientID and PTaxYearID come from the object being saved, not from separate
                // arguments, so the object must carry both before it is passed in.
                string strSQL = "Select count(*) as RECCOUNT  From PTaxMedicalInsuranceRelief Where ClientID = " + _objclsPTaxMedicalInsuranceRelief.ClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + _objclsPTaxMedicalInsuranceRelief.PTaxYearID.ToString();

                objSqlConn = new SqlConnection(SQLConnectionString);
                objSqlConn.Open();
                objSqlCommand = new SqlCommand(strSQL, objSqlConn);
                // The count query returns a single row with one RECCOUNT column, read once below.
                objSqlDatareader = objSqlCommand.ExecuteReader();
                if (objSqlDatareader.Read())
                {
                    // The count arrives as text and is turned into an int by
                    // GlobalFunction.SetIntegerValue.
                    intrecexist = GlobalFunction.SetIntegerValue(objSqlDatareader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the same connection can run the delete and
                // insert statements below.
                objSqlDatareader.Close();
                // The connection is closed here and opened again for each later statement, so each
                // statement runs on its own open-and-close cycle.
                objSqlConn.Close();

                // Rows are deleted only when at least one already exists. With a count of 3, all
                // three rows for the client and year are removed before the 16 new rows are
                // written.
                if (intrecexist > 0)
                {
                    // The delete matches on ClientID and PTaxYearID only, so every RowNo for that
                    // client and year is removed in one statement.
                    strSQL = "Delete From PTaxMedicalInsuranceRelief Where ClientID = " + _objclsPTaxMedicalInsuranceRelief.ClientID.ToString();
                    strSQL = strSQL + " And PTaxYearID = " + _objclsPTaxMedicalInsuranceRelief.PTaxYearID.ToString();

                    // The same SqlConnection object is reopened; closing an ADO.NET connection
                    // does not stop it being opened again.
                    objSqlConn.Open();
                    // The command built for the count query is reused by changing its text. It
                    // runs here with no parameters, because the values are part of the text.
                    objSqlCommand.CommandText = (strSQL);
                    objSqlCommand.ExecuteNonQuery();
                    objSqlConn.Close();
                    // Clearing the text means the statement built by the loop does not carry the
                    // delete text with it.
                    strSQL = "";
                    intrecexist = 0;
                }

                // Each pass writes slot i as the row with RowNo i. The loop always runs 16 times,
                // so slots that hold only initial values are also stored as rows. Pass 3, for
                // example, writes nameself3 and the other slot-3 fields with RowNo 3.
                for (int i = 1; i <= 16; i++)
                {
                    // The switch only chooses which slot's fields are bound. The SQL text and
                    // parameter names are the same in every case.
                    switch (i)
                    {
                        // Slot 1 gives the values for the row with RowNo 1.
                        case 1:
                            if (intrecexist > 0)
                            {
                                // The update form sets RowNo as well as the data columns, and its
                                // Where clause matches on client and year alone.
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                // The insert names the columns in the same order as the Values
                                // list on the next line, starting with the three key columns
                                // ClientID, PTaxYearID and RowNo.
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                // A SELECT @@IDENTITY follows the insert in the same batch text.
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            // Only case 1 opens the connection through objSqlConn. The other cases
                            // open it through objSqlCommand.Connection, which is the same object
                            // because the command was created on objSqlConn.
                            objSqlConn.Open();
                            // The text is set before the parameters are added, and each pass binds
                            // the full set of 13 parameters named in the statement.
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            // RowNo takes the loop counter, so the stored row number always equals
                            // the slot number.
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            // Name and ischild values are bound with CommonFunc.AddCharParameter.
                            // The amount and month values below use AddDblParameter.
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself1);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse1);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself1);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse1);
                            // The double fields are passed as they are. Amounts and months share
                            // the one double parameter helper.
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself1);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself1);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse1);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself1);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse1);
                            break;
                        // Slot 2 becomes RowNo 2. The only change from case 1 is the suffix on the
                        // source fields.
                        case 2:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            // The connection opened here is the one closed at the end of the
                            // previous pass.
                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            // For this pass i is 2, so the row is stored with RowNo 2.
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself2);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse2);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself2);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse2);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself2);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse2);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself2);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse2);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself2);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse2);
                            break;
                        // Slot 3 becomes RowNo 3.
                        case 3:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself3);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse3);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself3);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse3);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself3);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse3);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself3);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse3);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself3);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse3);
                            break;
                        // Slot 4 becomes RowNo 4.
                        case 4:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself4);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse4);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself4);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse4);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself4);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse4);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself4);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse4);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself4);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse4);
                            break;
                        // Slot 5 becomes RowNo 5.
                        case 5:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself5);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse5);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself5);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse5);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself5);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse5);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself5);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse5);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself5);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse5);
                            break;
                        // Slot 6 becomes RowNo 6.
                        case 6:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself6);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse6);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself6);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse6);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself6);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse6);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself6);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse6);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself6);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse6);
                            break;
                        // Slot 7 becomes RowNo 7.
                        case 7:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself7);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse7);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself7);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse7);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself7);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse7);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself7);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse7);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself7);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse7);
                            break;
                        // Slot 8 becomes RowNo 8.
                        case 8:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself8);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse8);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself8);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse8);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself8);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse8);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself8);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse8);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself8);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse8);
                            break;
                        // Slot 9 becomes RowNo 9.
                        case 9:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself9);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse9);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself9);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse9);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself9);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse9);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself9);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse9);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself9);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse9);
                            break;
                        // Slot 10 becomes RowNo 10.
                        case 10:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself10);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse10);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself10);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse10);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself10);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse10);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself10);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse10);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself10);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse10);
                            break;
                        // Slot 11 becomes RowNo 11.
                        case 11:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself11);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse11);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself11);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse11);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself11);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse11);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself11);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse11);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself11);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse11);
                            break;
                        // Slot 12 becomes RowNo 12.
                        case 12:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself12);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse12);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself12);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse12);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself12);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse12);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself12);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse12);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself12);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse12);
                            break;
                        // Slot 13 becomes RowNo 13.
                        case 13:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself13);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse13);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself13);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse13);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself13);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse13);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself13);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse13);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself13);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse13);
                            break;
                        // Slot 14 becomes RowNo 14.
                        case 14:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself14);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse14);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself14);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse14);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself14);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse14);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself14);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse14);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself14);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse14);
                            break;
                        // Slot 15 becomes RowNo 15.
                        case 15:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself15);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse15);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself15);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse15);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself15);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse15);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself15);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse15);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself15);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse15);
                            break;
                        // Slot 16 becomes RowNo 16. This is the last pass, after which the table
                        // holds one row per slot for the client and year.
                        case 16:
                            if (intrecexist > 0)
                            {
                                strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse,RowNo=@RowNo ";
                                strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                                strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                            }

                            objSqlCommand.Connection.Open();
                            objSqlCommand.CommandText = (strSQL);
                            CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                            CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", i);
                            CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself16);
                            CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse16);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself16);
                            CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse16);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself16);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse16);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself16);
                            CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse16);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself16);
                            CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse16);
                            break;
                    }
                    // The statement built by the switch runs once per pass, so a full save issues
                    // 16 separate statements, each on its own open connection cycle.
                    objSqlCommand.ExecuteNonQuery();
                    // The parameters are cleared so the next pass can add the same 13 names again
                    // for its own slot.
                    objSqlCommand.Parameters.Clear();
                    objSqlCommand.Dispose();
                    // The connection is closed at the end of every pass, and the next pass opens
                    // it again.
                    objSqlConn.Close();
                    // Clearing the text keeps the next pass's concatenation from starting with
                    // this pass's statement.
                    strSQL = "";
                    // Called once per pass, so 16 times per save, each time with the object's
                    // ClientID and PTaxYearID, the text "Yes" and the same connection string.
                    CommonFunc.ChangePTAXCalculationRefreshStatus(_objclsPTaxMedicalInsuranceRelief.ClientID, _objclsPTaxMedicalInsuranceRelief.PTaxYearID, "Yes", SQLConnectionString);
                }
            }
            catch
            { }
            finally
            {
                // Cleanup runs whether the loop finished or an exception stopped it part-way. Rows
                // already written by earlier passes stay in the table.
                if (objSqlDatareader != null) objSqlDatareader.Close();
                if (objSqlConn != null) objSqlConn.Close();
                if (objSqlCommand != null) objSqlCommand.Dispose();
            }

            // This call is outside the try and after the finally, so it runs even when the save
            // failed. If the first row it reads has no value, all rows for the client and year are
            // deleted.
            IsBlankData(_objclsPTaxMedicalInsuranceRelief.ClientID, _objclsPTaxMedicalInsuranceRelief.PTaxYearID, SQLConnectionString, TaxYear);
        }

        // To Save PTaxMedicalInsuranceRelief Records
        public void SavePTaxMedicalInsuranceReliefRecordsImport(int intimportrow, clsPTaxMedicalInsuranceRelief _objclsPTaxMedicalInsuranceRelief, string SQLConnectionString, int TaxYear)
        {
            // Writes slot 1 of the object as the single row with RowNo intimportrow, updating that
            // row if it exists and inserting it if not. Unlike the full save, it deletes nothing
            // first, so other RowNo rows for the client and year are left alone.
            SqlConnection objSqlConn = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDatareader = null;

            try
            {
                // Set from the count of rows that already have this RowNo. It stays 0 if the count
                // query gives no row.
                int intrecexist = 0;
                // The count is narrowed by client, year and RowNo, so it tells whether this one
                // numbered row exists.
                string strSQL = "Select count(*) as RECCOUNT  From PTaxMedicalInsuranceRelief Where ClientID = " + _objclsPTaxMedicalInsuranceRelief.ClientID.ToString();
                // For intimportrow 3 the filter ends "And RowNo=3". The value is an int, so it is
                // added as plain digits.
                strSQL = strSQL + " And PTaxYearID = " + _objclsPTaxMedicalInsuranceRelief.PTaxYearID.ToString() + " And RowNo=" + intimportrow.ToString();

                objSqlConn = new SqlConnection(SQLConnectionString);
                objSqlConn.Open();
                objSqlCommand = new SqlCommand(strSQL, objSqlConn);
                objSqlDatareader = objSqlCommand.ExecuteReader();
                // A count query returns exactly one row, so Read is true whenever the query
                // succeeds.
                if (objSqlDatareader.Read())
                {
                    intrecexist = GlobalFunction.SetIntegerValue(objSqlDatareader["RECCOUNT"].ToString());
                }
                // The reader is closed before the connection is reused for the write below.
                objSqlDatareader.Close();
                objSqlConn.Close();

                // A count above zero takes the update path, and zero takes the insert path. The
                // choice is made once because only one RowNo is written.
                if (intrecexist > 0)
                {
                    // The update sets the ten data columns but not RowNo, because RowNo is part of
                    // the Where clause on the next line.
                    strSQL = strSQL + "Update PTaxMedicalInsuranceRelief Set nameself=@nameself, namespouse=@namespouse, ischildself=@ischildself,ischildspouse=@ischildspouse,amtgrosspremiumself=@amtgrosspremiumself,amtgrosspremiumspouse=@amtgrosspremiumspouse,amtpaidself=@amtpaidself,amtpaidspouse=@amtpaidspouse,monthsself=@monthsself,monthsspouse=@monthsspouse ";
                    // The Where clause matches client, year and RowNo, so only the chosen numbered
                    // row changes.
                    strSQL = strSQL + "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and RowNo=@RowNo ";
                }
                else
                {
                    // The insert adds a new row with the given RowNo and the slot-1 values.
                    strSQL = strSQL + "Insert into PTaxMedicalInsuranceRelief (ClientID, PTaxYearID,RowNo,  nameself, namespouse,ischildself,ischildspouse,amtgrosspremiumself,amtgrosspremiumspouse,amtpaidself,amtpaidspouse,monthsself,monthsspouse) ";
                    strSQL = strSQL + "Values(@ClientID, @PTaxYearID,@RowNo,  @nameself, @namespouse,@ischildself,@ischildspouse,@amtgrosspremiumself,@amtgrosspremiumspouse,@amtpaidself,@amtpaidspouse,@monthsself,@monthsspouse) SELECT @@IDENTITY AS ID";
                }

                // The same connection object that was closed after the count is opened again for
                // the write.
                objSqlConn.Open();
                objSqlCommand.CommandText = (strSQL);
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", _objclsPTaxMedicalInsuranceRelief.ClientID);
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", _objclsPTaxMedicalInsuranceRelief.PTaxYearID);
                // RowNo is bound to intimportrow, not to a slot index. The values bound below
                // always come from slot 1, which matches the fetch overload that loads a single
                // RowNo into slot 1.
                CommonFunc.AddIntParameter(objSqlCommand, "@RowNo", intimportrow);
                // Slot-1 text fields are bound first, then the six double fields, covering every
                // parameter the statement names.
                CommonFunc.AddCharParameter(objSqlCommand, "@nameself", _objclsPTaxMedicalInsuranceRelief.nameself1);
                CommonFunc.AddCharParameter(objSqlCommand, "@namespouse", _objclsPTaxMedicalInsuranceRelief.namespouse1);
                CommonFunc.AddCharParameter(objSqlCommand, "@ischildself", _objclsPTaxMedicalInsuranceRelief.ischildself1);
                CommonFunc.AddCharParameter(objSqlCommand, "@ischildspouse", _objclsPTaxMedicalInsuranceRelief.ischildspouse1);
                CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumself", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumself1);
                CommonFunc.AddDblParameter(objSqlCommand, "@amtgrosspremiumspouse", _objclsPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1);
                CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidself", _objclsPTaxMedicalInsuranceRelief.amtpaidself1);
                CommonFunc.AddDblParameter(objSqlCommand, "@amtpaidspouse", _objclsPTaxMedicalInsuranceRelief.amtpaidspouse1);
                CommonFunc.AddDblParameter(objSqlCommand, "@monthsself", _objclsPTaxMedicalInsuranceRelief.monthsself1);
                CommonFunc.AddDblParameter(objSqlCommand, "@monthsspouse", _objclsPTaxMedicalInsuranceRelief.monthsspouse1);

                // The single write runs here. Its result is not read.
                objSqlCommand.ExecuteNonQuery();
                objSqlDatareader.Close();
                // The parameters are cleared and the command disposed after the one write, because
                // this method runs no further statements on it.
                objSqlCommand.Parameters.Clear();
                objSqlCommand.Dispose();
                objSqlConn.Close();
                strSQL = "";
                // Passes the object's ClientID and PTaxYearID with the text "Yes" and the same
                // connection string, once per import save.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objclsPTaxMedicalInsuranceRelief.ClientID, _objclsPTaxMedicalInsuranceRelief.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch
            { }
            finally
            {
                // This cleanup also runs after an exception. Close can be called on objects that
                // are already closed.
                if (objSqlDatareader != null) objSqlDatareader.Close();
                if (objSqlConn != null) objSqlConn.Close();
                if (objSqlCommand != null) objSqlCommand.Dispose();
            }

            // Like the full save, this runs after the finally whatever happened inside the try.
            // When the first row it reads has no value, it can remove every row for the client and
            // year, not just the imported one.
            IsBlankData(_objclsPTaxMedicalInsuranceRelief.ClientID, _objclsPTaxMedicalInsuranceRelief.PTaxYearID, SQLConnectionString, TaxYear);
        }

        // To Check Empty Data
        public void IsBlankData(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Decides whether the stored data for a client and year is empty by checking the first
            // row the query returns, column by column. If no column holds a value, or no row
            // exists, it deletes all rows for that client and year. Both save methods call it
            // after writing.
            SqlConnection objSqlConn = null;
            SqlCommand objSqlCommand = null;
            SqlDataReader objSqlDatareader = null;
            try
            {
                // intctr is the column index, strfldvalue the cleaned text of the current column,
                // and blnrecordvalue turns true as soon as a column with a value is found.
                int intctr = 0;
                string strfldvalue = "";
                bool blnrecordvalue = false;
                // Select * with no Order By, so which row is "first" is left to the server.
                string strSQL = "Select * From PTaxMedicalInsuranceRelief Where ClientID = " + intClientID.ToString();
                strSQL = strSQL + " And PTaxYearID = " + intPTaxYearID.ToString();

                objSqlConn = new SqlConnection(SQLConnectionString);
                objSqlConn.Open();
                objSqlCommand = new SqlCommand(strSQL, objSqlConn);
                objSqlDatareader = objSqlCommand.ExecuteReader();
                // Only one Read is made, so only the first returned row is examined. Values in
                // later rows are never checked.
                if (objSqlDatareader.Read())
                {
                    // FieldCount covers every column the Select * returns, so a column added to
                    // the table is checked too.
                    for (intctr = 0; intctr < objSqlDatareader.FieldCount; intctr++)
                    {
                        // Only ClientID, PTaxYearID and ID are skipped by name; every other
                        // column, RowNo included, is tested for a value.
                        if (objSqlDatareader.GetName(intctr).ToString() != "ClientID" && objSqlDatareader.GetName(intctr).ToString() != "PTaxYearID" &&
                            objSqlDatareader.GetName(intctr).ToString() != "ID")
                        {
                            // A NULL column gives an empty string through ToString, and
                            // surrounding spaces are removed before the tests below.
                            strfldvalue = objSqlDatareader[intctr].ToString().Trim();
                            // Trailing zeros are removed before the tests. "0.00" becomes "0.",
                            // "0" becomes "", "150.50" becomes "150.5", and "100" becomes "1".
                            strfldvalue = strfldvalue.TrimEnd('0');
                            // A dot left at the end is then removed, so "0." becomes "0" and "12."
                            // becomes "12".
                            strfldvalue = strfldvalue.TrimEnd('.');
                            // A column counts as filled unless its cleaned text is "0", "0.00",
                            // empty, or "NO" in any case. After the two trims, "0.00" stored as
                            // text ends as "0", and "No" in an ischild column counts as empty.
                            if (strfldvalue != "0" && strfldvalue.Trim().ToUpper() != "NO" && strfldvalue != "0.00" && strfldvalue != "")
                            {
                                // One filled column is enough to keep the data, so the loop stops
                                // at the first one.
                                blnrecordvalue = true;
                                break;
                            }
                        }
                    }
                }

                // The reader and connection are released before the delete, which opens its own
                // connection.
                objSqlDatareader.Close();
                objSqlConn.Close();
                objSqlCommand.Dispose();
                // Reached with blnrecordvalue false both when the first row is empty and when no
                // row exists. In the second case the delete removes nothing.
                if (blnrecordvalue == false)
                {
                    // The delete covers every RowNo for the client and year, not only the row that
                    // was checked.
                    DeletePTaxMedicalInsuranceReliefRecords(intClientID, intPTaxYearID, SQLConnectionString, TaxYear);
                }
                return;
            }
            catch
            {
                // An exception during the check returns without deleting anything, so the rows
                // stay as they were.
                return;
            }
            finally
            {
                // Runs on both exit paths. Objects that were never created stay null and are
                // skipped.
                if (objSqlDatareader != null) objSqlDatareader.Close();
                if (objSqlConn != null) objSqlConn.Close();
                if (objSqlCommand != null) objSqlCommand.Dispose();
            }
        }

        // To Delete All PTaxMedicalInsuranceRelief
        public void DeletePTaxMedicalInsuranceReliefRecords(int intClientID, int intPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // Removes every PTaxMedicalInsuranceRelief row for one client and PTaxYearID with a
            // single parameterised delete. IsBlankData calls it when it finds no value. With no
            // matching rows the statement affects nothing.
            SqlConnection objSqlConn = null;
            SqlCommand objSqlCommand = null;
            try
            {
                // Unlike the other queries in this class, the key values are sent as parameters,
                // not joined into the text.
                string strSQL = "Delete From PTaxMedicalInsuranceRelief Where ClientID=@ClientID and PTaxYearID=@PTaxYearID";

                objSqlConn = new SqlConnection(SQLConnectionString);
                objSqlConn.Open();
                objSqlCommand = new SqlCommand(strSQL, objSqlConn);
                // Both keys are bound as ints through CommonFunc.AddIntParameter, matching the
                // @ClientID and @PTaxYearID names in the text.
                CommonFunc.AddIntParameter(objSqlCommand, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(objSqlCommand, "@PTaxYearID", intPTaxYearID);
                // The number of rows affected is not read, so the caller cannot tell whether
                // anything was deleted.
                objSqlCommand.ExecuteNonQuery();

                // On success the connection is closed and the command disposed here. The finally
                // block repeats both steps.
                objSqlConn.Close();
                objSqlCommand.Dispose();
                return;
            }
            catch
            {
                // An exception is swallowed and the method returns normally, so callers such as
                // IsBlankData cannot tell a failed delete from a successful one.
                return;
            }
            finally
            {
                // Cleanup runs on every path. Close and Dispose can be called again on objects
                // that are already closed or disposed.
                if (objSqlConn != null) objSqlConn.Close();
                if (objSqlCommand != null) objSqlCommand.Dispose();
            }
        }
    }
}
