/*
 * Static helpers that read and write the tax administration SQL Server database, together with
 * per-user registry settings and a few file and text utilities. Each database method builds its
 * own SqlConnection from BriteRel.ConnectionString, runs one or two statements, reads the first or
 * last returned row, and closes the connection again, so no connection is shared between calls.
 * The lock methods work as a set: SetLock checks the seat limit for the "All" item and then calls
 * Insertlock, which replaces this user's row for the item in PTAXUserLock. Releaselock later
 * removes rows by machine name and item. Login state is kept in Staff.Login and
 * Staff.TaxLogMachine. The schedule-path methods wrap each single statement in a transaction and
 * show any SqlException to the user instead of passing it on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace PTAXAdministrationTool
{
  public partial class RelateFunctions
  {
    #region Staff Security
        //Staff Edit
        public static bool IsStaffEdit(string strAccessGrp)
        {
            // Returns true when at least one ticked "Staff Edit" row in PTAXAccessRight belongs to
            // the given group. The function name is a constant written into the SQL text, while
            // the group name goes in as a parameter; a null group is sent as an empty string
            // rather than as null.
            const string strFunctionName = "Staff Edit";
            int iRecordCount = 0;

            // Open the Tax AdminDB
            SqlCommand cmd = new SqlCommand();
            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = cn;

            string strSqlSelect = "Select count(*) as Reccount from PTAXAccessRight where  FunctionName = '" + strFunctionName + "'"
                                  + "and Ticked = 'Yes' and GroupName = @GroupName";
            cmd.CommandText = strSqlSelect;
            AddCharParameter(cmd, "@GroupName", strAccessGrp ?? "");
            cmd.Connection.Open();

            SqlDataReader dr = cmd.ExecuteReader();
            // count(*) always yields exactly one row, so Read succeeds whenever the query itself
            // runs, and the count is turned back into an int through SetIntegerValue.
            if (dr.Read())
            {
                iRecordCount = SetIntegerValue(dr["Reccount"].ToString().Trim());
            }

            // An exception from Open or ExecuteReader is not caught in this method and reaches the
            // caller.
            dr.Close();
            cmd.Dispose();
            cn.Close();
            cn.Dispose();

            // Any positive count grants the right. For example, one matching ticked row gives true
            // and no rows gives false.
            if (iRecordCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    #endregion

    #region PTax General
        // Determines if any staff is a Ptax User
        public static bool IsPTAXUser()
        {
          
            // Counts every staff row flagged istaxuser = 'Yes' and reports only whether the count
            // is non-zero. It runs the same query as PTAXUserCount, which returns the number
            // itself.
            int iRecordCount = 0;

            // Open the Tax AdminDB
            SqlCommand cmd = new SqlCommand();
            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = cn;

            string strSqlSelect = "select count(*) as Reccount from staff where istaxuser = 'Yes' ";
            cmd.CommandText = strSqlSelect;
            cmd.Connection.Open();

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
              iRecordCount = SetIntegerValue(dr["Reccount"].ToString().Trim());
            }

            dr.Close();
            cmd.Dispose();
            cn.Close();
            cn.Dispose();

            // For example, three tax users give a count of 3 and return true; none gives false.
            if (iRecordCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Determines if certain staff is an Ptax User
        public static bool IsPTAXUser(string strStaffCode)
        {

            // The empty default means that an unknown staff code, or a NULL IsTaxUser column,
            // falls through to false.
            string strIsTaxUser = "";

            // Open the Tax AdminDB
            SqlCommand cmd = new SqlCommand();
            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = cn;

            string strSqlSelect = "select IsTaxUser from staff where Code = @Code";
            cmd.CommandText = strSqlSelect;
            // A null staff code is passed to the query as an empty string.
            AddCharParameter(cmd, "@Code", strStaffCode ?? "");
            cmd.Connection.Open();

            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first returned row is read, so if more than one staff row shares the code,
            // the rest are ignored.
            if (dr.Read())
            {
              strIsTaxUser = dr["IsTaxUser"].ToString().Trim();
            }

            dr.Close();
            cmd.Dispose();
            cn.Close();
            cn.Dispose();

            // The comparison trims and upper-cases first, so "yes", "Yes " and "YES" all return
            // true, while "Y" or "" return false.
            if (strIsTaxUser.Trim().ToUpper() == "YES")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // Returns the number of Ptax clients
        public static int PTAXClientCount()
        {
            // Counts clients whose ClientType is 'Client' and whose PTAXClient is 'Yes',
            // restricted to entity types described as Individual or Sole Trader, or to types whose
            // copyofid points at one of those rows.
            int iRecordCount = 0;

            // Open the Tax AdminDB
            SqlCommand cmd = new SqlCommand();
            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = cn;

          string strSqlSelect = "SELECT Count(C.ID) AS Reccount FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' ";
            // The subquery returns descriptions rather than IDs, and E.Description is matched
            // against that set. A client is therefore included when its entity type's description
            // equals that of an Individual or Sole Trader row or of any type copied from one.
            strSqlSelect = strSqlSelect + "and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (C.PTAXClient='Yes') ";
            cmd.CommandText = strSqlSelect;
            cmd.Connection.Open();

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
              iRecordCount = SetIntegerValue(dr["Reccount"].ToString().Trim());
            }

            dr.Close();
            cmd.Dispose();
            cn.Close();
            cn.Dispose();

            return iRecordCount;
        }
        // Returns the number of Ptax Users
        public static int PTAXUserCount()
        {
            // Returns the raw number of staff flagged as tax users. Whether 'Yes' also matches
            // other casings depends on the column collation in SQL Server.
            int iRecordCount = 0;

            // Open the Tax AdminDB
            SqlCommand cmd = new SqlCommand();
            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            cmd.Connection = cn;

            string strSqlSelect = "select count(*) as Reccount from staff where istaxuser ='Yes' ";
            cmd.CommandText = strSqlSelect;
            cmd.Connection.Open();

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
              iRecordCount = SetIntegerValue(dr["Reccount"].ToString().Trim());
            }

            dr.Close();
            cmd.Dispose();
            cn.Close();
            cn.Dispose();

            return iRecordCount;
        }
        // Called when a user completes their registration
        public static void UpdatePTAXUser(int intStaffID)
        {
            // Marks one staff row as a tax user. A newly constructed connection is always Closed,
            // so the State check always leads to Open.
            SqlConnection SqlCon = new SqlConnection(BriteRel.ConnectionString);
            if (SqlCon.State == ConnectionState.Closed)
            {
                SqlCon.Open();
            }
            string strPassUpdate;
            // Update Relate with value
            strPassUpdate = "Update Staff set IsTaxUser = 'Yes' where ID=" + intStaffID.ToString();
            SqlCommand cmd = new SqlCommand(strPassUpdate, SqlCon);
            cmd.ExecuteNonQuery();
        }
        // Update lock record
        public  static bool SetLock(string strItem)
        {
            // Takes a lock on strItem for the current staff member. For the item "All" it first
            // refuses when every registered seat is already held by other users.
            int intCurrentUserID;
            int intCurrentPTAXRegistered;
            int intCurrentLockedItems;
            string strCurrentLockedItems;

            //----------------
            // Initial values
            //----------------
            intCurrentUserID = 0;
            intCurrentPTAXRegistered = 0;
            intCurrentLockedItems = 0;
            strCurrentLockedItems = "";

            //------------------------
            // Get some Currentvalues
            //------------------------
            try
            {
                // BriteRel.StaffID must already be set, because it identifies this user's own
                // locks, which are left out of the seat count.
                intCurrentUserID = BriteRel.StaffID;
                strCurrentLockedItems = strItem;

                // The seat check runs only for the exact, case-sensitive item name "All". Any
                // other item goes straight to Insertlock.
                if (strItem == "All")
                {
                    intCurrentPTAXRegistered  = GetIntFieldValue1("PTAXRegistration");
                    // Counts 'All' locks held by other user IDs. A previous lock left by this same
                    // user does not use up a seat.
                    intCurrentLockedItems = GetRecordCount("PTAXUserLock", " Where LockItem in ('All') and UserID != " + intCurrentUserID.ToString());
                    // The test is equality. With PTAXRegistration at 5, exactly five other 'All'
                    // locks block the login, while four let it proceed to Insertlock.
                    if (intCurrentLockedItems == (intCurrentPTAXRegistered))
                    {
                        RelateMessage.MsgInformation("There are already " + intCurrentLockedItems.ToString() + " users logged into Personal Tax.");
                        // These calls ask the application's message loops to end, but control
                        // still comes back here, so the caller receives false and keeps running
                        // until shutdown takes effect.
                        Application.ExitThread();
                        Application.Exit(); 
                        return false;
                    }
                }

                // Whatever Insertlock reports, true for a stored lock and false for a failure, is
                // passed straight back.
                return Insertlock(strCurrentLockedItems);

            //--------------
            // error action
            //--------------
            }
            catch (Exception ex)
            {
                // Any exception, including one from the lookup helpers or from Insertlock, is
                // shown in full through ex.ToString() and reported as false.
                RelateMessage.MsgInformation(ex.ToString());
                return false;
            }
        }
        //  Release lock record
        public  static bool Releaselock(string strType)
        {
            // Removes the lock rows for this item that carry this computer's name, whatever user
            // ID or user name they hold. Rows from other machines stay untouched.
            SqlCommand cmd = null;
            // This is the same Environment.MachineName that Insertlock stores, so a lock taken and
            // released on one computer matches on this column.
            string StrMachineName = System.Environment.MachineName;

            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        
            try
            {
                string strSqlDelete =  "DELETE FROM PTAXUSERLOCK WHERE MachineName = @MachineName AND "
                                        + "LockItem = @LockItem " ;

                // A new connection is always Closed, so it is always opened here.
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }

                // delete any record if it is still in the table
                cmd = new SqlCommand(strSqlDelete, cn);  
                AddCharParameter(cmd, "@LockItem", strType);
                AddCharParameter(cmd, "@MachineName", StrMachineName);
        
                cmd.ExecuteNonQuery();
                // Returns true even when no row matched and nothing was deleted.
                return true;
            }
            catch (Exception) 
            {
                // Any exception is reported only as a false return value; no message is shown.
                cmd.Dispose();
                return false;
            }

        }

        /// <summary>
        /// Records a login by setting Staff.Login to 'Yes' and TaxLogMachine to this computer's
        /// name for the given staff code. UpdateStaffLogOut undoes both columns.
        /// </summary>
        public static void UpdateStaffLogin(string strStaffCode)
        {
            string strMachineName;

            // initialise variables
            strMachineName = System.Environment.MachineName;
            string strLogin = "Yes";

            //-----------------
            // Save the Staff
            //-----------------
            string strSqlUpdate = "UPDATE STAFF set TaxLogMachine = @TaxLogMachine, Login = @Login WHERE  Code = @Code ";

            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            if (cn.State == ConnectionState.Closed)
            {
                cn.Open();
            }

            SqlCommand cmd = new SqlCommand(strSqlUpdate, cn);

            // The code is trimmed and upper-cased before matching, so " ab1 " is sent as "AB1". A
            // null code throws NullReferenceException here, after the connection is already open.
            AddCharParameter(cmd, "@Code", strStaffCode.Trim().ToUpper());
            AddCharParameter(cmd, "@Login", strLogin);
            AddCharParameter(cmd, "@TaxLogMachine", strMachineName);

            // Only SqlException is caught: the cursor is reset and the message is shown. Any other
            // exception from ExecuteNonQuery propagates.
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(ex.Message);
                cn.Close();
                cmd.Dispose();
            }

        }
    
        /// <summary>
        /// Reverses UpdateStaffLogin by setting Login to 'No' and clearing TaxLogMachine to an
        /// empty string.
        /// </summary>
        public static void UpdateStaffLogOut(string strStaffCode)
        {
            //-----------------
            // Save the Staff
            //-----------------
            string strSqlUpdate = "UPDATE STAFF set TaxLogMachine = @TaxLogMachine, Login = @Login WHERE  Code = @Code ";

            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            if (cn.State == ConnectionState.Closed)
            {
                cn.Open();
            }

            SqlCommand cmd = new SqlCommand(strSqlUpdate, cn);

            // The code is passed unchanged here, unlike UpdateStaffLogin, which trims and
            // upper-cases it. Whether a code with different casing or padding still matches
            // depends on the column collation.
            AddCharParameter(cmd, "@Code", strStaffCode);
            AddCharParameter(cmd, "@Login", "No");
            AddCharParameter(cmd, "@TaxLogMachine", "");

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError(ex.Message);
                cn.Close();
                cmd.Dispose();
            }

         }

        // Insert record into PTAxUserlock
        public static bool Insertlock(string  strType)
        {
            // Replaces the lock row for this item, user ID, user name and machine: it deletes any
            // matching row and then inserts a new one, so calling it twice in a row leaves one row
            // for that combination.
            string strSqlDelete;
            string strSqlInsert;
            SqlCommand cmd = null;
            string strMachineName = System.Environment.MachineName;
            // The user name comes from BriteRel.StaffName and is part of both the delete match and
            // the inserted row.
            string strUserName = BriteRel.StaffName;

            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                cn.Open();
        
                // Insert record
                cmd = new SqlCommand();
                cmd.Connection = cn;

                //--------------------------------------
                // Delete the Lock record if it is there
                //--------------------------------------
                strSqlDelete = "DELETE FROM PTAXUserLock WHERE LockItem = @LockItem and UserID = @UserID and UserName = @UserName and MachineName = @MachineName";

                cmd.CommandText = strSqlDelete;                     
                AddCharParameter(cmd, "@LockItem",strType);
                AddIntParameter(cmd, "@UserID" , BriteRel.StaffID);
                AddCharParameter(cmd, "@UserName", strUserName);
                AddCharParameter(cmd, "@MachineName", strMachineName);
                cmd.ExecuteNonQuery();

                // The parameters are cleared because the insert adds the same four names again,
                // and a command cannot hold two parameters with the same name.
                cmd.Parameters.Clear();

                //---------------------
                // Insert Lock record
                //-------------------
                strSqlInsert = "INSERT INTO PTAXUserLock (LockItem, UserID, UserName, MachineName) Values "
                                    +"(@LockItem, @UserID, @UserName, @MachineName) ";              

                cmd.CommandText = strSqlInsert;                     
                AddCharParameter(cmd, "@LockItem",strType);
                AddIntParameter(cmd, "@UserID" , BriteRel.StaffID);
                AddCharParameter(cmd, "@UserName", strUserName);
                AddCharParameter(cmd, "@MachineName", strMachineName);

                // The delete and the insert run as separate statements without a transaction. If
                // the insert fails, the earlier row is already gone and the catch returns false.
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();

                return true;
            
            }
            catch 
            {
                cmd.Parameters.Clear();
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
                return false;

            }
        }

      // Update Data Set Opened
    public static void UpdateDataSetOpen(int intClientID, int intPTAXYearID, int intStaffID, string strMode )
    {
      // Writes strMode into DataSetOpened on every PTAXAccountingYear row for this client, year
      // and staff; no row changes if none match. IsDataSetOpen reads the same column back.
      SqlConnection SqlCon = new SqlConnection(BriteRel.ConnectionString);
      if (SqlCon.State == ConnectionState.Closed)
      {
        SqlCon.Open();
      }

      // Update Relate with value
      string strPassUpdate = "Update PTAXAccountingYear set DataSetOpened = @DataSetOpened where ClientID = " + intClientID.ToString() 
                                + " And PTAXYearID = "+ intPTAXYearID.ToString() + " And StaffID = " + intStaffID.ToString();
      SqlCommand cmd = new SqlCommand( strPassUpdate, SqlCon);
      // A null mode is stored as an empty string. IsDataSetOpen treats only the exact text "Yes"
      // as open, so any other value written here counts as closed.
      AddCharParameter(cmd, "@DataSetOpened", strMode ?? "");
      cmd.ExecuteNonQuery();
    }

    // Check if data set currently open
    public static bool IsDataSetOpen(int intClientID, int intPTAXYearID, int intStaffID)
     {     
          // The empty default means that a missing accounting-year row, or a NULL column, reads as
          // not open.
          string strDataSetOpen = "";

          // Open the Tax AdminDB
          SqlCommand cmd = new SqlCommand();
          SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
          cmd.Connection = cn;
      
          string strSqlSelect = "select DataSetOpened from PTAXAccountingYear where ClientID = " + intClientID.ToString() + " And PTAXYearID = " 
                                + intPTAXYearID.ToString() + " And StaffID = " + intStaffID.ToString();
          cmd.CommandText = strSqlSelect;
          cmd.Connection.Open();
      
          SqlDataReader dr = cmd.ExecuteReader();
          if (dr.Read())
          {
            strDataSetOpen = dr["DataSetOpened"].ToString().Trim();
          }

          dr.Close();
          cmd.Dispose();
          cn.Close();
          cn.Dispose();

          // This test trims but does not change case, so "Yes" gives true while "YES" or "yes"
          // give false, unlike the upper-casing checks elsewhere in this class.
          if (strDataSetOpen == "Yes")
          {
            return true;
          }
          else
          {
              return false;
          }
        }

    // Check if client type is Tax Client
    public static bool IsTaxClient(int intClientID)
     {     
          // Reads Client.PTAXClient for one client ID. Only the first row is used.
          string strClientType = "";

          // Open the Tax AdminDB
          SqlCommand cmd = new SqlCommand();
          SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
          cmd.Connection = cn;
      
          string strSqlSelect = "Select PTAXClient from Client where ID = " + intClientID.ToString();
          cmd.CommandText = strSqlSelect;
          cmd.Connection.Open();
      
          SqlDataReader dr = cmd.ExecuteReader();
          if (dr.Read())
          {
            strClientType = dr["PTAXClient"].ToString().Trim();
          }

          dr.Close();
          cmd.Dispose();
          cn.Close();
          cn.Dispose();

          // The test is inverted: anything but "NO" counts as a tax client. A client ID with no
          // row, or a NULL column, leaves the value as "" and therefore returns true.
          if (strClientType.Trim().ToUpper()!= "NO")
          {
            return true;
          }
          else
          {
              return false;
          }
        }

  // check PTaxaccounting year record exist or not for specific client
    public static bool IsTaxYearExist(int intClientID)
    {     
          // Reports whether the client has at least one PTAXAccountingYear row of any year; for
          // example, two rows give a count of 2 and return true.
          int iRecordCount = 0;

          // Open the Tax AdminDB
          SqlCommand cmd = new SqlCommand();
          SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
          cmd.Connection = cn;

      
          string strSqlSelect = "Select Count(*) as RecCount from PTAXAccountingYear where ClientID = " + intClientID.ToString();
          cmd.CommandText = strSqlSelect;
          cmd.Connection.Open();
      
          SqlDataReader dr = cmd.ExecuteReader();
          if (dr.Read())
          {
              iRecordCount = SetIntegerValue(dr["RecCount"].ToString().Trim());
          }

          dr.Close();
          cmd.Dispose();
          cn.Close();
          cn.Dispose();

          if (iRecordCount > 0)
          {
            return true;
          }
          else
          {
              return false;
          }
      }

    // Check if Tax year is check out or not
    public static bool IsTaxYearCheckOut(int intClientID, int intPTaxYearID)
    {     
          // Reads CheckOut for one client and tax year. A missing row or a NULL value leaves "",
          // which returns false.
          string strYearCheckOut = "";

          // Open the Tax AdminDB
          SqlCommand cmd = new SqlCommand();
          SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
          cmd.Connection = cn;

      
          string strSqlSelect = "Select CheckOut  from PTAXAccountingYear where ClientID = " + intClientID.ToString() 
                                         + " and PTaxYearID = " + intPTaxYearID.ToString();
          cmd.CommandText = strSqlSelect;
          cmd.Connection.Open();
      
          SqlDataReader dr = cmd.ExecuteReader();
          if (dr.Read())
          {
            strYearCheckOut = dr["CheckOut"].ToString().Trim();
          }

          dr.Close();
          cmd.Dispose();
          cn.Close();
          cn.Dispose();

          // The comparison is case-insensitive after trimming, so "yes" and "YES" both mean
          // checked out.
          if (strYearCheckOut.Trim().ToUpper()== "YES")
          {
            return true;
          }
          else
          {
              return false;
          }
      }

    // Get Backup CheckOut Path 
    public static string GetBackupCheckOutPath()
    {
      // Reads the BackupCheckOut value from a subkey under HKEY_CURRENT_USER at strRegPath. A
      // missing subkey returns "".
      RegistryKey rk;

      rk = Registry.CurrentUser.OpenSubKey(strRegPath + @"\BackupCheckOut\");
      if (rk != null)
      {
          // If the subkey exists but the value does not, GetValue returns null and the ToString
          // call throws NullReferenceException.
          return rk.GetValue("BackupCheckOut").ToString();
      }
      else 
      {
          return "";
      }
  }

    // Set Back Up CheckOut Path 
    public static void SetBackupCheckOutPath(string strPathName)
    {
        RegistryKey rk;
        // CreateSubKey opens the subkey for writing and creates it when absent, so the first save
        // works without any setup.
        rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath + @"\BackupCheckOut\");
        // The path is stored as a string value named BackupCheckOut, which GetBackupCheckOutPath
        // reads back.
        rk.SetValue("BackupCheckOut", strPathName);
    }

     // Get Attachment Path 
    public static string GetAttachmentPath()
    {
      // Same pattern as the backup path: the Attachment value under strRegPath\Attachment, "" when
      // the subkey is missing, and a NullReferenceException when only the value is missing.
      RegistryKey rk;

      rk = Registry.CurrentUser.OpenSubKey(strRegPath + @"\Attachment\");
      if (rk != null)
      {
          return rk.GetValue("Attachment").ToString();
      }
      else 
      {
          return "";
      }
    }

    // Set  Attachment Path 
    public static void SetAttachmentPath(string strPathName)
    {
      RegistryKey rk;
      // Creates or opens the Attachment subkey and stores the path as the string read by
      // GetAttachmentPath.
      rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath + @"\Attachment\");
      rk.SetValue("Attachment", strPathName);
    }
    /// <summary>
    /// Returns the stored IsTaxClient text from the current user's registry, or "" when the subkey
    /// is absent. A present subkey without the value throws NullReferenceException.
    /// </summary>
    public static string GetIsTaxClient()
    {
      RegistryKey rk;

      rk = Registry.CurrentUser.OpenSubKey(strRegPath + @"\IsTaxClient\");
      if (rk != null) 
      {
          return rk.GetValue("IsTaxClient").ToString();
      }
      else 
      {
          return "";
      }
    }

    // Set  Tax client or not 
    public static void SetIsTaxClient(string strIsTaxClient)
    {
      RegistryKey rk;
      // Stores the given text unchanged; GetIsTaxClient returns it as written, with no Yes/No
      // normalisation.
      rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath + @"\IsTaxClient\");
      rk.SetValue("IsTaxClient", strIsTaxClient);
    }
  #endregion

    #region PTax Return
    // returns client payments based on input recieved
    public static double ClientPayment(int intClientID, int intPTaxYearID, int intTaxYear, string strField )
    {
        // Returns one numeric column, named by strField, from the earliest (lowest ID)
        // PTaxClientPayment row for the client and year. It returns 0 when no row exists or when
        // anything fails. intTaxYear is not used in the query.
        double intAmount = 0;

         // Open the TAX AdminDB
        string strSQLSelect = "select " +strField+ " from PTaxClientPayment where ID = (Select Min(ID) from PTaxClientPayment where ClientID = " + intClientID.ToString()
                                           + " and PtaxYearID = " + intPTaxYearID.ToString() + " )";

        SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        SqlCommand cmd = new SqlCommand(strSQLSelect, cn);

        try
        {
            // A new connection is never Open, so this Close is never reached, and the Open below
            // always runs.
            if (cn.State == ConnectionState.Open)
            {
                cn.Close();
            }
            cn.Open();
            // Open the data reader
            SqlDataReader dr =null;
            dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                intAmount = Convert.ToDouble(dr[strField].ToString());
            }

            dr.Close();
            cn.Close();
            cn.Dispose();
            cmd.Dispose();
            return intAmount;
        }
        catch
        {
            cn.Close();
            cn.Dispose();
            cmd.Dispose();

            return intAmount;

        }
    }

       // Add new record to PTaxAccounting Year
        public static void AddPTaxAccountingYear(int intClientID, int intYearID, string strDescription, DateTime dtPeriodTo, DateTime dtPeriodFrom, string strStaffCode) 
        {
            // make sure there is data in ptaxsettings
            RecordsInPtaxSettings();

            // Add record to paccountingyear table
            string strSQLInsert = "Insert into PTaxAccountingYear (ClientID,PTaxYearID,PTaxDescription,PeriodTo,PeriodFrom,Staff) Values "
                                        +" ( @ClientID,@PTaxYearID,@PTaxDescription,@PeriodTo,@PeriodFrom,@Staff ) " 
                                        +"SELECT @@IDENTITY AS ID " ;

            // Calls RecordsInPtaxSettings first, then inserts one PTaxAccountingYear row. The
            // trailing SELECT @@IDENTITY produces a result set that ExecuteNonQuery does not read,
            // so the new ID is not available to the caller.
            SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmd = new SqlCommand(strSQLInsert, cn);

            // Add Paramter to Command Object
            AddIntParameter(cmd, "@ClientID", intClientID);
            AddIntParameter(cmd, "@PTaxYearID", intYearID);
            AddDateParameter(cmd, "@PeriodTo", dtPeriodTo);
            AddDateParameter(cmd, "PeriodFrom", dtPeriodFrom);
            AddCharParameter(cmd, "@PTaxDescription", strDescription);
            AddCharParameter(cmd, "@Staff", strStaffCode);                
            try
            {

                // The connection was just constructed and is never Open, so only the Open below
                // has any effect.
                if ( cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
                cn.Open();
                cmd.ExecuteNonQuery();

                 cn.Close();
                 cn.Dispose();
                 cmd.Dispose();
            }
            catch (Exception ex)
            {
                 cn.Close();
                 cn.Dispose();
                 cmd.Dispose();
                 RelateMessage.ShowException("Add Tax Year", ex.Message);
            }
        }

    // Return an suffixid given a suffix
    public static int GetSuffixID(string strString)
    {
        // Looks up a NameSuffix ID by exact description and returns 0 when there is no match.
        int intRecPos = 0;

        SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        // A new connection is never open, so this Close never runs.
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        cn.Open();
        SqlCommand cmd;
        cmd = new SqlCommand("SELECT ID FROM NameSuffix WHERE Description = @Description", cn);

        // Add Paramter to Command Object
        AddCharParameter(cmd, "@Description", strString);            
        
        SqlDataReader dr = null;
        dr = cmd.ExecuteReader();

        // The loop keeps overwriting, so when several rows share the description, the ID of the
        // last row read is returned.
        while (dr.Read())
        {
            intRecPos = Convert.ToInt32(dr["ID"]);
        }

        dr.Close();
        cmd.Dispose();
        cn.Close();
        cn.Dispose();

        return intRecPos;
    }

    // Return an Titleid given a title
    public static int GetTitleID(string strString)
    {
        // Same lookup as GetSuffixID against NameTitle: 0 when nothing matches, and the last row
        // read when descriptions repeat.
        int intRecPos = 0;

        SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        cn.Open();
        SqlCommand cmd;
        cmd = new SqlCommand("SELECT ID FROM NameTitle WHERE Description = @Description", cn);

        // Add Paramter to Command Object
        AddCharParameter(cmd, "@Description", strString);            
        
        SqlDataReader dr = null;
        dr = cmd.ExecuteReader();

        while (dr.Read())
        {
            intRecPos = Convert.ToInt32(dr["ID"]);
        }

        dr.Close();
        cmd.Dispose();
        cn.Close();
        cn.Dispose();

        return intRecPos;
    }

    // Returns the client Number
    public static string GetClientPPSNSelf(int intClientID)
    {
        //don't access database if there is no client
        if (intClientID == 0)
        {
            // A client ID of 0 returns "" without opening a connection.
            return "";
        }

        SqlDataReader dr = null;
        string strPPSNumber = "";

        // Open the Tax AdminDB
        string strSQLSelect = "Select ppsnself from PTaxPersonalInfo where ClientID =  " + intClientID.ToString();

        SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        SqlCommand cmd = new SqlCommand(strSQLSelect, cn);

        try
        {

            if (cn.State == ConnectionState.Open)
            {
                cn.Close();
            }
            cn.Open();

            // Open the data reader
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // Convert.ToString turns a NULL column into "", so a cleared PPS number, as set by
                // UpdatePPSNumberSelf, reads back the same as a missing row.
                strPPSNumber = Convert.ToString(dr["ppsnself"]);
            }

            dr.Close();
            dr = null;
            cn.Close();
            cn.Dispose();
            cmd.Dispose();
        }
        catch (Exception ex)
        {
              // The error is shown with a generic prefix and swallowed; the method then returns ""
              // or whatever was read before the failure.
              RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
              cn.Close();
              cn.Dispose();
              cmd.Dispose();
        }
        return strPPSNumber;
    }
    #endregion

    #region PTax Schedules Functions

    // Save  schedules Path
    public static  void InsertSchedulePath(int intRecID, int intClientID, int intPTAXYearID, string strScheduleType, string strSchedulePath )
    {
        // Inserts one PTaxSchedulesPath row inside a transaction and reads the new identity from
        // the SELECT that follows the INSERT.
        Cursor.Current = Cursors.WaitCursor;

        //Create a connection for transaction
        SqlConnection cn= new SqlConnection(BriteRel.ConnectionString);
        // Open runs outside the try, so a connection failure propagates to the caller instead of
        // being shown.
        cn.Open();
        SqlTransaction transaction = null;
        SqlCommand cmd = null; 
        SqlDataReader dr = null;

        try
        {
            // Insert a Record (* NOTE THAT RECORD ID SHOULD ALSO BE RETURNED *)
            string strSQLInsert = "INSERT INTO PTaxSchedulesPath (ClientID,PTaxYearID, ScheduleType, SchedulePath, CreatedBy, CreatedOn) VALUES "
                                        + "(@ClientID,@PTaxYearID, @ScheduleType, @SchedulePath,@CreatedBy, @CreatedOn) SELECT @@IDENTITY AS ID";

            transaction = cn.BeginTransaction();

            cmd = new SqlCommand(strSQLInsert, cn);
            cmd.Transaction = transaction;


            // Add parameters to the INSERT Statement
            cmd.Parameters.Add(new SqlParameter("@ClientID",SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@PTaxYearID",SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@ScheduleType",SqlDbType.VarChar));
            cmd.Parameters.Add(new SqlParameter("@SchedulePath",SqlDbType.NText));       
            cmd.Parameters.Add(new SqlParameter("@CreatedBy",SqlDbType.VarChar));
            cmd.Parameters.Add(new SqlParameter("@CreatedOn",SqlDbType.DateTime));
            
            // Give the INSERT parameters their values
            cmd.Parameters["@ClientID"].Value = intClientID;
            cmd.Parameters["@PTaxYearID"].Value = intPTAXYearID ;
            cmd.Parameters["@ScheduleType"].Value = strScheduleType.Trim();
            cmd.Parameters["@SchedulePath"].Value = strSchedulePath.Trim();         
            cmd.Parameters["@CreatedBy"].Value = BriteRel.StaffID;
            cmd.Parameters["@CreatedOn"].Value = System.DateTime.Now;

            // ExecuteReader is used instead of ExecuteNonQuery because the batch returns the
            // identity row. The reader is closed before Commit because the connection is busy
            // while a reader is open.
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                try
                {
                    intRecID = SetIntegerValue(dr["ID"]);
                }
                catch 
                { }
            }

            dr.Close();
            transaction.Commit();
            cn.Close();
            cmd.Dispose();
            transaction.Dispose();
        }
        catch (SqlException ex)
        {
           // Only SqlException is handled: the transaction is rolled back and the message is shown
           // under "Save Record". A null schedule type or path throws NullReferenceException from
           // Trim, outside this handler.
           Cursor.Current = Cursors.Default;
           transaction.Rollback();
           RelateMessage.ShowException("Save Record", ex.Message);

        }
    }

    // Update schedules Path
    public static  void UpdateSchedulePath(int intRecID, string strSchedulePath)
    {
        // Replaces the path for one schedule row by ID and stamps LastChangedBy with the staff ID
        // and LastChangedOn with the local time. An ID that matches no row changes nothing and
        // still commits.
        Cursor.Current = Cursors.WaitCursor;

        //Create a connection for transaction
        SqlConnection cn= new SqlConnection(BriteRel.ConnectionString);
        cn.Open();
        SqlTransaction transaction=null;

        try
        {
            // Update the Record
            string strSQLUpdate = "Update PTaxSchedulesPath Set SchedulePath = @SchedulePath, " 
                                                            +" LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

            transaction = cn.BeginTransaction();

            SqlCommand cmd = new SqlCommand(strSQLUpdate, cn);
            cmd.Transaction = transaction;


            // Add parameters to the UPDATE Statement
            cmd.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@SchedulePath",SqlDbType.NText));
            cmd.Parameters.Add(new SqlParameter("@LastChangedBy",SqlDbType.VarChar));
            cmd.Parameters.Add(new SqlParameter("@LastChangedOn",SqlDbType.DateTime));
            
            // Give the UPDATE parameters their values
            cmd.Parameters["@ID"].Value = intRecID;
            cmd.Parameters["@SchedulePath"].Value = strSchedulePath.Trim();         
            cmd.Parameters["@LastChangedBy"].Value = BriteRel.StaffID;
            cmd.Parameters["@LastChangedOn"].Value = System.DateTime.Now;

            // A single statement runs in a transaction, so a SqlException rolls it back before the
            // message is shown.
            cmd.ExecuteNonQuery();

            transaction.Commit();
            cn.Close();
            cmd.Dispose();           
            transaction.Dispose();
        }
        catch (SqlException ex)
        {
           Cursor.Current = Cursors.Default;
           transaction.Rollback();
           RelateMessage.ShowException("Save Record", ex.Message);
        }
    }
    // Delete schedule path
    public static  void DeleteSchedulePath(int intRecID)
    {
        // Deletes the schedule-path row with the given ID inside a transaction and shows any
        // SqlException under "Delete Record".
        Cursor.Current = Cursors.WaitCursor;

        //Create a connection for transaction
        SqlConnection cn= new SqlConnection(BriteRel.ConnectionString);
        cn.Open();
        SqlTransaction transaction=null;

        try
        {
            // Delete the Record
            string strSQLUpdate = "Delete From PTaxSchedulesPath Where ID = @ID";

            transaction = cn.BeginTransaction();

            SqlCommand cmd = new SqlCommand(strSQLUpdate, cn);
            cmd.Transaction = transaction;


            // Add parameters to the DELETE Statement
            cmd.Parameters.Add(new SqlParameter("@ID",SqlDbType.Int));
            
            // Give the DELETE parameters their values
            cmd.Parameters["@ID"].Value = intRecID;
            
            // Deleting an ID that does not exist affects no rows and still commits without any
            // message.
            cmd.ExecuteNonQuery();

            transaction.Commit();
            cn.Close();
            cmd.Dispose();            
            transaction.Dispose();
        }
        catch (SqlException ex)
        {
           Cursor.Current = Cursors.Default;
           transaction.Rollback();
           RelateMessage.ShowException("Delete Record", ex.Message);
        }
    }

    // Return an schedulepathid given client, type, year
    public static int GetScheduleID(int intClientID, int intPTaxYearID, string strScheduleType)
    {
        // Finds the PTaxSchedulesPath ID for one client, year and schedule type, or 0 when none
        // exists. The type is trimmed and sent as a parameter, while the two int IDs are written
        // into the SQL text.
        int intRecPos = 0;
        string strSQLSelect;

        SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }
        cn.Open();

        strSQLSelect = "SELECT ID FROM PTaxSchedulesPath WHERE ScheduleType = @ScheduleType" ;
        strSQLSelect = strSQLSelect + " and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString() ;

        SqlCommand cmd;
        cmd = new SqlCommand(strSQLSelect, cn);
        // A null schedule type throws NullReferenceException from Trim, with the connection
        // already open.
        AddCharParameter(cmd, "@ScheduleType", strScheduleType.Trim());
        
        SqlDataReader dr = null;
        dr = cmd.ExecuteReader();

        // When several rows match, the loop returns the ID of the last one read.
        while (dr.Read())
        {
            intRecPos = Convert.ToInt32(dr["ID"]);
        }

        dr.Close();
        cmd.Dispose();
        cn.Close();
        cn.Dispose();

        return intRecPos;
    }

    // Return a Schedule Path given clientid, ptaxyearid and schedule type
    public static string GetSchedulePath(int intClientID, int intPTaxYearID, string strScheduleType)
    {
        // Returns the stored path for the same client, year and type key that GetScheduleID uses,
        // or "" when no row matches. If rows repeat, the last one read wins.
        string strSchedulePath = "";
        string strSQLSelect = "";

        SqlConnection cn = new SqlConnection(BriteRel.ConnectionString);
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }
        cn.Open();

        strSQLSelect = "SELECT SchedulePath FROM PTaxSchedulesPath WHERE ScheduleType = @ScheduleType" ;
        strSQLSelect = strSQLSelect + " and ClientID = " + intClientID.ToString() + " and PTaxYearID = " + intPTaxYearID.ToString() ;

        SqlCommand cmd;
        cmd = new SqlCommand(strSQLSelect, cn);
        AddCharParameter(cmd, "@ScheduleType", strScheduleType.Trim());
        
        SqlDataReader dr = null;
        dr = cmd.ExecuteReader();

        while (dr.Read())
        {
            strSchedulePath = dr["SchedulePath"].ToString();
        }

        dr.Close();
        cmd.Dispose();
        cn.Close();
        cn.Dispose();

        return strSchedulePath;
    }



    // GetFileName
    public static string GetFileName(string strFilePath)
    {
        // Instatiate an OpenFileDialog                
        openFileDialog = new OpenFileDialog();
      
        // Check if strFilePath is empty or not
        if (strFilePath == "")
        {
            // An empty path starts the dialog in the application's startup folder. A null path
            // takes the else branch and is assigned as given.
            openFileDialog.InitialDirectory = Application.StartupPath;
        }
        else
        {
            openFileDialog.InitialDirectory = strFilePath;
        }
        openFileDialog.Multiselect = false;
        // The dialog result is not checked. A cancelled dialog leaves FileName at its default of
        // "", which is what the caller gets back.
        openFileDialog.ShowDialog();

        // Return PathName
        return openFileDialog.FileName;
    }

    /// <summary>
    /// Checks a document path and returns its upper-cased extension on success, for example
    /// "C:\Docs\Report.pdf" gives ".PDF". On any failed check it shows a message and returns "".
    /// </summary>
    public static string isValidPath(string StrLocation)
    {
         // Validate the file name function parameter
        DirectoryInfo FileInfo = new DirectoryInfo(StrLocation.Trim());
        // Only the exact extensions .XLS, .PDF and .DOC pass, compared without regard to case, so
        // "report.xlsx" or "letter.docx" is rejected as an invalid document.
        if (FileInfo.Extension.Trim().ToUpper() == ".XLS" || FileInfo.Extension.Trim().ToUpper() == ".PDF" || FileInfo.Extension.Trim().ToUpper() == ".DOC")
        {
             // Check the parent of the file and verify if the function has a parent and it is a real directory (return fail if not).
            DirectoryInfo ParentInfo = new DirectoryInfo(FileInfo.Parent.FullName);
            // The parent folder must exist; this is tested before the file itself so that a wrong
            // folder gets its own message.
            if (ParentInfo.Exists == false)
            {
                RelateMessage.MsgInformation("Invalid Directory Specified");
                return "";
            }
        }
        else
        {
            RelateMessage.MsgInformation("Invalid Document File Specified");
            return "";
        }

        // Check the file and verify if it exists (return fail if not)
        FileInfo NewFileInfo = new FileInfo(StrLocation.Trim());
        // Even with a valid folder and extension, the named file must exist on disk.
        if (NewFileInfo.Exists == false)
        {
            RelateMessage.MsgInformation("Directory does not contain a Document File");
            return "";
        }

        // Return success
        return FileInfo.Extension.Trim().ToUpper();
    }

    // Uses process to open an attachment with user 
    public static void OpenFile(string strPath)
    {
        try
        {
            // Any exception from Process.Start, such as one for a file that has been moved or
            // deleted, is caught below and shown with the path.
            System.Diagnostics.Process.Start(@strPath);
        }
        catch (Exception ex)
        {
            RelateMessage.MsgInformation(ex.Message + ".\nFile Name : " + strPath + "\nThis file may be deleted or shifted from saved location, please Reset your Document Path.");
        }
    }

    // Escapes quotes and angle brackets in text
    public static string ChangeText(string strText)
    {
        // The text is trimmed before escaping, and a blank result is returned as "". A null
        // argument throws NullReferenceException here.
        strText = strText.Trim();
        if (strText != "")
        {
            // Each replacement applies to the whole string, e.g. 'a "b" <c>' becomes 'a
            // &quot;b&quot; &lt;c&gt;'.
            strText = strText.Replace('"'.ToString(), "&quot;");
            // Ampersands are left as they are, so text that already holds "&lt;" passes through
            // unchanged.
            strText = strText.Replace("<", "&lt;");
            strText = strText.Replace(">", "&gt;");
        }
        return strText;
    }

    // Update PPSNumber now it is not mandatory
    public static  void UpdatePPSNumberSelf()
    {
        // Sets ppsnself to NULL on every PTaxPersonalInfo row where it holds an empty string, so
        // an empty entry is stored as no value.
        Cursor.Current = Cursors.WaitCursor;

        //Create a connection for transaction
        SqlConnection cn= new SqlConnection(BriteRel.ConnectionString);
        cn.Open();
        SqlTransaction transaction=null;

        try
        {
            // Clear empty PPS numbers
            string strSQLUpdate="update ptaxpersonalinfo set ppsnself = null where ppsnself = '' ";
             
            transaction = cn.BeginTransaction();

            SqlCommand cmd = new SqlCommand(strSQLUpdate, cn);
            cmd.Transaction = transaction;

            cmd.ExecuteNonQuery();

            transaction.Commit();
            cn.Close();
            cmd.Dispose();
            transaction.Dispose();
        }
        catch (SqlException ex)
        {
            Cursor.Current = Cursors.Default;
            // On a SqlException the update is rolled back, the cursor is restored and the message
            // is shown under "Save Record".
            transaction.Rollback();
            RelateMessage.ShowException("Save Record", ex.Message);
        }

    }
    #endregion
  }
}
