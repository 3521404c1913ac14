/*
 * Reads and writes rows of the PTaxResedentCountry table, each keyed by client ID, tax-year ID and
 * order number and holding two integer country values, one for self and one for spouse. Every
 * method opens its own SqlConnection from the passed connection string and closes it before
 * returning, so nothing is shared between calls. Saving counts matching rows, then updates or
 * inserts, flags the client's tax calculation for refresh and finally calls IsBlankData, which
 * deletes the row again when all its non-key columns are blank. Other methods fetch one row or all
 * rows for a client and year, delete rows, count them or find the lowest and highest order number.
 * Exceptions are caught inside each method, so callers get default results rather than errors.
 */
using PT_BusinessLayer;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Data-access class with no fields; each method builds its SQL, runs it on a fresh connection
    /// and releases the reader, connection and command in its finally block.
    /// </summary>
    public class PTaxResedentCountryDBL
    {
        /// <summary>
        /// Returns the row matching client, tax year and order number as a clsPTaxResedentCountry;
        /// the object is created first, so a failed query still returns an instance rather than
        /// null.
        /// </summary>
        public clsPTaxResedentCountry FetchPTaxResedentCountry(string SQLConnectionString, int intClientID, int intPTaxYearID,
                                                       int intOrderno, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;
            clsPTaxResedentCountry _objClsPTaxResedentCountry = null;

            try
            {
                // Initialising the fields before the query means that when no row matches, the
                // caller gets the default values plus the ClientID and PTaxYearID set just below.
                _objClsPTaxResedentCountry = new clsPTaxResedentCountry();
                _objClsPTaxResedentCountry.InitDatabaseField();

                _objClsPTaxResedentCountry.ClientID = intClientID;
                _objClsPTaxResedentCountry.PTaxYearID = intPTaxYearID;

                string SQL = "";
                // The filter values are ints converted with ToString, so only numeric text is
                // concatenated into the WHERE clause.
                SQL = "Select * From PTaxResedentCountry Where ClientID = " + _objClsPTaxResedentCountry.ClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + _objClsPTaxResedentCountry.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                // Only the first matching row is read; if none matches, OrderNo is never assigned
                // here and keeps whatever InitDatabaseField gave it, not intOrderno.
                if (SQLReader.Read())
                {
                    // Each column goes through ToString before SetIntegerValue, so a database NULL
                    // arrives there as an empty string.
                    _objClsPTaxResedentCountry.ClientID = GlobalFunction.SetIntegerValue(SQLReader["ClientID"].ToString());
                    _objClsPTaxResedentCountry.PTaxYearID = GlobalFunction.SetIntegerValue(SQLReader["PTaxYearID"].ToString());
                    _objClsPTaxResedentCountry.OrderNo = GlobalFunction.SetIntegerValue(SQLReader["OrderNo"].ToString());

                    _objClsPTaxResedentCountry.countrynationalself = GlobalFunction.SetIntegerValue(SQLReader["countrynationalself"].ToString());
                    _objClsPTaxResedentCountry.countrynationalspouse = GlobalFunction.SetIntegerValue(SQLReader["countrynationalspouse"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                // Cleanup runs whether or not the query failed; each object is checked for null
                // because an exception may occur before it is created.
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }

            return _objClsPTaxResedentCountry;
        }
        /// <summary>
        /// Returns all rows for a client and tax year as a DataTable sorted by OrderNo, with two
        /// extra text columns that the query fills with empty strings.
        /// </summary>
        public DataTable FetchPTaxResedentCountry(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            string SQL = "";
            DataTable _objDatatable = new DataTable();
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataAdapter SQLsqldataadp = null;

            // countrynameself and countrynamespouse come out as empty-string constants, so the
            // table has name columns although no names are read from the database.
            SQL = "Select  ClientID, PTaxYearID ,'' as countrynameself, '' as countrynamespouse, countrynationalself,countrynationalspouse,OrderNo  ";
            SQL = SQL + " From PTaxResedentCountry Where ClientID = " + intClientID.ToString();
            SQL = SQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

            try
            {
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLsqldataadp = new SqlDataAdapter(SQLComm);
                // Fill adds the result rows to the table created above; if opening the connection
                // fails, the method returns that table with no columns and no rows.
                SQLsqldataadp.Fill(_objDatatable);
            }
            catch (Exception ex)
            {
                // The message is stored in a local and then dropped; the method still returns the
                // table as it stood when the exception occurred.
                string error = ex.Message;
            }
            finally
            {
                if (SQLsqldataadp != null)
                {
                    SQLsqldataadp.Dispose();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
            return _objDatatable;
        }
        /// <summary>
        /// Same as the overload above but selects every column of the table and adds no placeholder
        /// columns, again ordered by OrderNo.
        /// </summary>
        public DataTable FetchPTaxResedentCountryAll(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            string SQL = "";
            DataTable _objDatatable = new DataTable();
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataAdapter SQLsqldataadp = null;

            SQL = "Select  *  ";

            SQL = SQL + " From PTaxResedentCountry Where ClientID = " + intClientID.ToString();
            SQL = SQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " Order by OrderNo ";

            try
            {
                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLsqldataadp = new SqlDataAdapter(SQLComm);
                SQLsqldataadp.Fill(_objDatatable);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            finally
            {
                if (SQLsqldataadp != null)
                {
                    SQLsqldataadp.Dispose();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
            return _objDatatable;
        }

        /// <summary>
        /// Upserts the row for the object's ClientID and PTaxYearID at intOrderno, then removes it
        /// again if it ends up blank. The OrderNo property of the object is not used; intOrderno
        /// decides which row is written.
        /// </summary>
        public void SavePTaxResedentCountry(clsPTaxResedentCountry _objPTaxResedentCountry, string SQLConnectionString,
                                            int intOrderno, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;

            try
            {
                // Stays 0 if the count query fails to return a row, which sends the code to the
                // INSERT branch.
                int RecCount = 0;

                string SQL = "";
                SQL = "Select count(*) as RECCOUNT  From PTaxResedentCountry Where ClientID = " + _objPTaxResedentCountry.ClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + _objPTaxResedentCountry.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                if (SQLReader.Read())
                {
                    RecCount = GlobalFunction.SetIntegerValue(SQLReader["RECCOUNT"].ToString());
                }

                // The reader must be closed before the same connection can run another command,
                // and the connection is closed here and reopened before the write.
                SQLReader.Close();
                SQLComm.Connection.Close();


                // Any count above zero selects UPDATE, which then changes every row with this key;
                // only a count of zero leads to INSERT.
                if (RecCount > 0)
                {
                    SQL = "UPDATE PTaxResedentCountry  ";
                    SQL += " set countrynationalself =@countrynationalself ,countrynationalspouse=@countrynationalspouse  ";
                    SQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                }
                else
                {
                    SQL = "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID ,OrderNo ,";
                    SQL += " countrynationalself ,countrynationalspouse ) ";
                    SQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    SQL += " @countrynationalself ,@countrynationalspouse ) ";
                }

                // SQLComm.Connection is the same SQLConn opened above, so reopening it here and
                // closing it in finally keeps one connection for both statements.
                SQLComm.Connection.Open();
                // The command object is reused with new text; its parameter list is still empty
                // because the count query used literal values.
                SQLComm.CommandText = SQL;

                CommonFunc.AddIntParameter(SQLComm, "@ClientID", _objPTaxResedentCountry.ClientID);
                CommonFunc.AddIntParameter(SQLComm, "@PTaxYearID", _objPTaxResedentCountry.PTaxYearID);
                CommonFunc.AddIntParameter(SQLComm, "@OrderNo", intOrderno);

                CommonFunc.AddIntParameter(SQLComm, "@countrynationalself", _objPTaxResedentCountry.countrynationalself);
                CommonFunc.AddIntParameter(SQLComm, "@countrynationalspouse",_objPTaxResedentCountry.countrynationalspouse);
                
                SQLComm.ExecuteNonQuery();
                // Runs only if ExecuteNonQuery did not throw, and marks the client's calculation
                // for this tax year as needing a refresh by passing "Yes".
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxResedentCountry.ClientID,_objPTaxResedentCountry.PTaxYearID,"Yes",SQLConnectionString);

            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }

            // Sits after the finally block, so it runs even when the save above failed. If both
            // country values were saved as 0, IsBlankData finds only blank columns and deletes the
            // row just written.
            IsBlankData(SQLConnectionString, intOrderno, _objPTaxResedentCountry.ClientID, _objPTaxResedentCountry.PTaxYearID, TaxYear);
        }

        /// <summary>
        /// Reads the row for client, tax year and order number and deletes it through
        /// DeletePTaxResedentCountry unless at least one non-key column holds a meaningful value.
        /// </summary>
        public void IsBlankData(string SQLConnectionString, int intOrderno, int intClientID, int intPTaxYearID,
                                        int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;

            try
            {
                // result turns true as soon as one column counts as filled; the loop then stops.
                int i = 0;
                string val;
                bool result = false;
                string SQL = "";
                SQL = "Select * From PTaxResedentCountry Where ClientID = " + intClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + intPTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                if (SQLReader.Read())
                {
                    // Every column except ClientID, PTaxYearID and OrderNo is checked; the names
                    // are compared exactly, so a column returned under different casing would be
                    // checked as data.
                    for (i = 0; i < SQLReader.FieldCount; i++)
                    {
                        if (SQLReader.GetName(i).ToString() != "ClientID" && SQLReader.GetName(i).ToString() != "PTaxYearID"
                               && SQLReader.GetName(i).ToString() != "OrderNo")
                        {
                            // Trailing zeros and then a trailing dot are stripped before the test.
                            // For example "0" becomes "" and "0.00" becomes "0", both blank, while
                            // "10" becomes "1" and "2.50" becomes "2.5", both filled.
                            val = SQLReader[i].ToString().Trim();
                            val = val.TrimEnd('0');
                            val = val.TrimEnd('.');

                            // Besides zero and empty text, the value "No" in any letter case also
                            // counts as blank.
                            if (val != "0" && val.Trim().ToUpper() != "NO" && val != "0.00" && val != "")
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                }

                // result is also false when no row matched, in which case the delete below finds
                // nothing to remove.
                if (!result)
                {
                    DeletePTaxResedentCountry(SQLConnectionString, intOrderno, intClientID, intPTaxYearID, TaxYear);
                }
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes the single row identified by client, tax year and order number, using command
        /// parameters for all three values.
        /// </summary>
        public void DeletePTaxResedentCountry(string SQLConnectionString, int intOrderno, int intClientID, int intPTaxYearID,
                                      int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;

            try
            {

                string SQL = "Delete From PTaxResedentCountry Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);

                CommonFunc.AddIntParameter(SQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(SQLComm, "@PTaxYearID", intPTaxYearID);
                CommonFunc.AddIntParameter(SQLComm, "@OrderNo", intOrderno);

                // Deleting a key with no matching row affects no rows and raises no error.
                SQLComm.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes every row for the client and tax year, whatever their order numbers, leaving
        /// NoOfPTaxResedentCountryExist at 0 for that pair.
        /// </summary>
        public void DeletePTaxResedentCountry(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;

            try
            {

                string SQL = "Delete From PTaxResedentCountry Where ClientID=@ClientID and PTaxYearID=@PTaxYearID  ";

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);

                CommonFunc.AddIntParameter(SQLComm, "@ClientID", intClientID);
                CommonFunc.AddIntParameter(SQLComm, "@PTaxYearID", intPTaxYearID);

                SQLComm.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
        }
        /// <summary>
        /// Upserts the row at intOrderno with both country values set to 0, whatever the object
        /// holds, and flags the calculation for refresh.
        /// </summary>
        public void SavePTaxResedentCountryBlank(clsPTaxResedentCountry _objPTaxResedentCountry, string SQLConnectionString,
                                            int intOrderno, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;

            try
            {
                // InitDatabaseField is called on the caller's object before its ClientID and
                // PTaxYearID are read, so the key used depends on what that method leaves in those
                // properties.
                _objPTaxResedentCountry.InitDatabaseField();

                int RecCount = 0;

                string SQL = "";
                SQL = "Select count(*) as RECCOUNT  From PTaxResedentCountry Where ClientID = " + _objPTaxResedentCountry.ClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + _objPTaxResedentCountry.PTaxYearID.ToString() + " AND OrderNo =" + intOrderno.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                if (SQLReader.Read())
                {
                    RecCount = GlobalFunction.SetIntegerValue(SQLReader["RECCOUNT"].ToString());
                }

                SQLReader.Close();
                SQLComm.Connection.Close();


                // Same choice as in SavePTaxResedentCountry: any existing row is updated,
                // otherwise a new one is inserted.
                if (RecCount > 0)
                {
                    SQL = "UPDATE PTaxResedentCountry  ";
                    SQL += " set countrynationalself =@countrynationalself ,countrynationalspouse=@countrynationalspouse  ";
                    SQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID AND OrderNo =@OrderNo ";

                }
                else
                {
                    SQL = "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID ,OrderNo ,";
                    SQL += " countrynationalself ,countrynationalspouse ) ";
                    SQL += " VALUES (@ClientID, @PTaxYearID ,@OrderNo ,";
                    SQL += " @countrynationalself ,@countrynationalspouse ) ";
                }

                SQLComm.Connection.Open();
                SQLComm.CommandText = SQL;

                CommonFunc.AddIntParameter(SQLComm, "@ClientID", _objPTaxResedentCountry.ClientID);
                CommonFunc.AddIntParameter(SQLComm, "@PTaxYearID", _objPTaxResedentCountry.PTaxYearID);
                CommonFunc.AddIntParameter(SQLComm, "@OrderNo", intOrderno);

                // Both country values are written as literal 0 rather than taken from the object.
                CommonFunc.AddIntParameter(SQLComm, "@countrynationalself", 0);
                CommonFunc.AddIntParameter(SQLComm, "@countrynationalspouse", 0);

                SQLComm.ExecuteNonQuery();
                // Unlike SavePTaxResedentCountry, no IsBlankData call follows, so the zero-valued
                // row stays in the table.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxResedentCountry.ClientID, _objPTaxResedentCountry.PTaxYearID, "Yes",SQLConnectionString);

            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the number of rows stored for the client and tax year, or 0 if the query fails.
        /// </summary>
        public int NoOfPTaxResedentCountryExist(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;
            int RecCount = 0;
            try
            {

                string SQL = "";
                SQL = "Select count(*) as RECCOUNT  From PTaxResedentCountry Where ClientID = " + intClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + intPTaxYearID.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                if (SQLReader.Read())
                {
                    // count(*) always yields one row, so Read succeeds whenever the query runs,
                    // even when no rows match.
                    RecCount = GlobalFunction.SetIntegerValue(SQLReader["RECCOUNT"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
            return RecCount;
        }

        /// <summary>
        /// Returns the lowest OrderNo stored for the client and tax year.
        /// </summary>
        private int GetMinOrderNo(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;
            // MIN always returns one row, so the -1 default remains only if an exception stops the
            // method before the assignment; with no matching rows the result is NULL and reaches
            // SetIntegerValue as an empty string.
            int MinOrderNo = -1;
            try
            {

                string SQL = "";
                SQL = "Select MIN(OrderNo) as MINOrder  From PTaxResedentCountry Where ClientID = " + intClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + intPTaxYearID.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                if (SQLReader.Read())
                {
                    MinOrderNo = GlobalFunction.SetIntegerValue(SQLReader["MINOrder"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
            return MinOrderNo;
        }

        /// <summary>
        /// Returns the highest OrderNo stored for the client and tax year; as with GetMinOrderNo,
        /// -1 is kept only when the query fails before the value is read.
        /// </summary>
        public int GetMaxOrderNo(string SQLConnectionString, int intClientID, int intPTaxYearID, int TaxYear)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLComm = null;
            SqlDataReader SQLReader = null;
            int MaxOrderNo = -1;

            try
            {

                string SQL = "";
                SQL = "Select MAX(OrderNo) as MAXOrder  From PTaxResedentCountry Where ClientID = " + intClientID.ToString();
                SQL = SQL + " And PTaxYearID = " + intPTaxYearID.ToString();

                SQLConn = new SqlConnection(SQLConnectionString);
                SQLConn.Open();

                SQLComm = new SqlCommand(SQL, SQLConn);
                SQLReader = SQLComm.ExecuteReader();

                if (SQLReader.Read())
                {
                    // MAX over no matching rows gives NULL, so the value here is whatever
                    // SetIntegerValue returns for an empty string, not -1.
                    MaxOrderNo = GlobalFunction.SetIntegerValue(SQLReader["MAXOrder"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                if (SQLReader != null)
                {
                    SQLReader.Close();
                }
                if (SQLConn != null)
                {
                    SQLConn.Close();
                }
                if (SQLComm != null)
                {
                    SQLComm.Dispose();
                }
            }
            return MaxOrderNo;
        }

    }
}
