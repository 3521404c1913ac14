/*
 * Copies one client and its tax years from a Jet/Access database, read through OleDb, into the SQL
 * Server tables of the application. ImportClient reads a client by code, finds or creates a Name
 * row, inserts a Client row and stores that row's identity in the shared field intPTAXClientID.
 * ImportPTAXAccountingYear reads that field, so it must run after ImportClient; for each year it
 * adds a PTAXAccountingYear row and a PTAXPersonalInfo row in one transaction. SplitName fills the
 * shared NameMaster* fields from a full name, the parameter helpers type each SQL value, and the
 * date helpers turn year-1 dates into NULL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmMELRILIX_Import.
	/// </summary>
	public partial class frmMELRILIX_Import : frm_Master
	{
        #region Import

        /// <summary>
        /// Reads the Access client whose ClientCode equals strMELRILIXClientCode and inserts it
        /// into Client, with Code set to that code followed by strWithPT. On success
        /// intPTAXClientID holds the new Client identity. It stays 0 when no Access row is found or
        /// an error occurs before the insert. Errors after the Access read are written to the log
        /// and not thrown. For example, code "ABC" with strWithPT "-PT" is stored as "ABC-PT".
        /// </summary>
        private void ImportClient(string strMELRILIXClientCode, string strWithPT)
        {
            string strImportAccessConn, strSQLCmd;
            // Stays empty unless a row is imported, so in that case the closing log line shows an
            // empty target code.
            string strClientCode = "";

            int intCreatedBy = 0;
            // Year 1 marks "no date": AddDateParameter turns it into NULL, so CreatedOn and
            // LastChangedOn are inserted as NULL.
            DateTime dtCreatedOn = new DateTime(1, 1, 1);

            // Jet 4.0 OLE DB provider, so the Access file in strMELRILIXConnection is read through
            // OleDb.
            strImportAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";
            
            OleDbConnection accessConn =  null;
            OleDbDataAdapter da = null;
            DataTable dtMELRILIXClient = new DataTable();

            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            // Declared outside the loop so the finally block at the end can release them.
            SqlDataReader objSQLDR = null;

            // Select MELRILIX Client from access and insert into PTAX Client table in sqlserver
            strSQLCmd = "SELECT Client.ClientId, Client.ClientCode, ContactDetails.EMail, ContactDetails.Phone, ContactDetails.Fax, ContactDetails.HomePhone, ContactDetails.BusinessAddress,   ";
            // ClientName joins the three name parts with single spaces, and Jet's & treats Null as
            // empty. A client without a middle name therefore yields two spaces, e.g. "John
            // Smith", which SplitName sees as the words John, an empty word and Smith.
            strSQLCmd += "ContactDetails.HomeAddress, ContactDetails.WebAddress, Person.PersonId, Person.Title, Person.FirstName, Person.MiddleName, Person.Surname , Person.FirstName & \" \" &Person.MiddleName & \" \" & Person.Surname AS ClientName ";
            strSQLCmd += "FROM (Client LEFT JOIN ContactDetails ON Client.ClientId = ContactDetails.ClientId) INNER JOIN Person ON Client.PersonId = Person.PersonId ";
            // The OleDb provider binds ? placeholders by position, so the single parameter added
            // below fills it, whatever name it is given.
            strSQLCmd += " Where Client.ClientCode = ?";

            try
            {
                //Open Connection
                accessConn = new OleDbConnection(strImportAccessConn);

                //return dataset containing PTAXClient
                da = new OleDbDataAdapter();
                da.SelectCommand = new OleDbCommand(strSQLCmd, accessConn);
                da.SelectCommand.Parameters.AddWithValue("@ClientCode", strMELRILIXClientCode);
                // Fill opens and closes the connection itself. If anything here throws, the
                // exception is caught and the table stays empty, which leads to the "not found"
                // message further down.
                da.Fill(dtMELRILIXClient);
            }
            catch (Exception exp)
            {
                exp.Message.ToString();
            }
            finally
            {
                if (da != null)
                    da.Dispose();
                if (accessConn != null)
                    accessConn.Close();
            }

            try
            {

                // Reset first, so a missing or failed import leaves 0 and ImportPTAXAccountingYear
                // then returns 0 instead of writing years for an earlier client.
                intPTAXClientID = 0;
                if (dtMELRILIXClient.Rows.Count > 0)
                {
                    int intClientID = 0;
                    strClientCode = "";
                    int intNameID = 0;
                    int intEntityID;
                    int intClientType = 0;
                    string strFileAs = "";
                    string strPersonName = "";
                    int intStatusID;
                    int intTitleID = 0, intSuffixID = 0;
                    int intContact1ID = 0, intContact2ID = 0;

                    // SplitName appends words to NameMasterstrLastName and sets only the parts it
                    // finds, so these shared fields are blanked before any name is split.
                    NameMasterstrTitle = "";
                    NameMasterstrFirstName = "";
                    NameMasterstrMiddleName = "";
                    NameMasterstrLastName = "";
                    string strSuffix = "";
                    string strGender = "";
                    NameMasterstrFormalSalutation = "";
                    NameMasterstrInformalSalutation = "";

                    intStatusID = RelateFunctions.GetID("ClientStatus", "Description", "Active");

                    foreach (DataRow objMELRILIXDataRow in dtMELRILIXClient.Rows)
                    {
                        // Next's upper bound is exclusive, so the RefID of the new row is a value
                        // from 1 to 99,999,998.
                        intClientID = ClientGenerateID();
                        // The imported code is the Access code with strWithPT appended; it is
                        // trimmed when bound to @Code.
                        strClientCode = strMELRILIXClientCode + strWithPT;
                        NameMasterstrName = SetString(objMELRILIXDataRow["ClientName"]);
                        // Looks for an existing Name row with the same full name. A result of 0 or
                        // less is treated as no match, and a new Name row is then created.
                        int intTempNameID = RelateFunctions.GetNameID("Name ", "Name", NameMasterstrName, 0);

                        // NameMasterInsertData splits the name, inserts it and leaves the new
                        // identity in NameMasterintID. An ID still 0 or less means the insert
                        // failed, and the thrown exception carries NameMasterstrErrMsg to the log
                        // in the outer catch.
                        if (intTempNameID <= 0)
                        {
                            NameMasterInsertData();
                            intTempNameID = NameMasterintID;
                            if (intTempNameID <= 0)
                                throw new Exception(NameMasterstrErrMsg);
                        }
                        else
                        {
                            // An existing Name row is reused, but the name is still split so that
                            // the Title, FirstName, MiddleName, LastName and salutation columns of
                            // Client are filled.
                            SplitName(NameMasterstrName.Trim());
                        }

                        intNameID = intTempNameID;
                        // The entity type is looked up by the description 'Individual' for every
                        // row, so each client imported here is recorded as an individual.
                        intEntityID = RelateFunctions.GetID("Entitytype", "Where description='Individual'");
                        strFileAs = NameMasterstrName;
                        strPersonName = NameMasterstrName;
                        intTitleID = 0;
                        intSuffixID = 0;

                        // A new connection is opened for each Access row; the finally block closes
                        // the one held at the end.
                        objConn = new SqlConnection(BriteRel.ConnectionString);
                        objConn.Open();
                        objCmd = new SqlCommand();
                        objCmd.Connection = objConn;

                        objCmd.Parameters.Clear();
                        // The SELECT @@IDENTITY after the INSERT returns the identity of the new
                        // Client row as column ID, which is read back below through the data
                        // reader.
                        strSQLCmd = "INSERT INTO Client (RefID,	Code, NameID, EntityTypeID, ClientType, PersonalName, FileAs, TitleID, SuffixID, Title,	FirstName, MiddleName, LastName, Suffix, Gender, statusid, FormalSalutation, InformalSalutation, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn, contact1id, contact2id, GroupFeesLimit, PTAXClient, PTAXPartnerID, PTAXManagerID, PTAXLeadStaffID,BusinessTypeID,Password) VALUES (@RefID, @Code, @NameID, @EntityTypeID,@ClientType, @PersonalName, @FileAs, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @statusid, @FormalSalutation, @InformalSalutation, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn, @contact1id, @contact2id, @GroupFeesLimit, @PTAXClient, @PTAXPartnerID, @PTAXManagerID, @PTAXLeadStaffID,@BusinessTypeID,@Password) SELECT @@IDENTITY AS ID";

                        // Partner, manager, lead staff and business type are all bound as 0 on
                        // import.
                        int intPTAXPartnerID = 0, intPTAXManagerID = 0, intPTAXLeadStaffID = 0, intBusinessTypeID = 0;
                        objCmd.CommandText = strSQLCmd;
                        AddIntParameter(objCmd, "@RefID", intClientID);
                        AddCharParameter(objCmd, "@Code", strClientCode.Trim());
                        AddIntParameter(objCmd, "@NameID", intNameID);
                        AddIntParameter(objCmd, "@EntityTypeID", intEntityID);
                        AddCharParameter(objCmd, "@ClientType", "Client");
                        AddCharParameter(objCmd, "@FileAs", strFileAs.Trim());
                        AddCharParameter(objCmd, "@PersonalName", strPersonName.Trim());
                        AddIntParameter(objCmd, "@TitleID", intTitleID);
                        AddIntParameter(objCmd, "@SuffixID", intSuffixID);
                        AddIntParameter(objCmd, "@contact1id", intContact1ID);
                        AddIntParameter(objCmd, "@contact2id", intContact2ID);
                        AddCharParameter(objCmd, "@Title", NameMasterstrTitle.Trim());
                        AddCharParameter(objCmd, "@FirstName", NameMasterstrFirstName.Trim());
                        AddCharParameter(objCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
                        AddCharParameter(objCmd, "@LastName", NameMasterstrLastName.Trim());
                        AddCharParameter(objCmd, "@Suffix", strSuffix.Trim());
                        AddCharParameter(objCmd, "@Gender", strGender.Trim());
                        AddCharParameter(objCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                        AddCharParameter(objCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                        AddIntParameter(objCmd, "@CreatedBy", intCreatedBy);
                        AddDateParameter(objCmd, "@CreatedOn", dtCreatedOn);
                        AddIntParameter(objCmd, "@LastChangedBy", intCreatedBy);
                        AddIntParameter(objCmd, "@statusid", RelateFunctions.GetID("ClientStatus", "Description", "Active"));
                        AddDateParameter(objCmd, "@LastChangedOn", dtCreatedOn);
                        AddIntParameter(objCmd, "@GroupFeesLimit", 0);
                        AddIntParameter(objCmd, "@PTAXPartnerID", intPTAXPartnerID);
                        AddIntParameter(objCmd, "@PTAXManagerID", intPTAXManagerID);
                        AddIntParameter(objCmd, "@PTAXLeadStaffID", intPTAXLeadStaffID);
                        AddIntParameter(objCmd, "@BusinessTypeID", intBusinessTypeID);
                        AddCharParameter(objCmd, "@Password", "");
                        AddCharParameter(objCmd, "@PTAXClient", "Yes");
                        // ExecuteReader is used rather than ExecuteNonQuery so that the ID from
                        // the trailing SELECT can be read.
                        objSQLDR = objCmd.ExecuteReader(); ;

                        // If several Access rows match, each one is inserted, and intPTAXClientID
                        // ends up holding the ID of the last one.
                        if (objSQLDR.Read())
                            intPTAXClientID = Convert.ToInt32(objSQLDR["ID"]);
                    }
                }
                else
                    RelateMessage.MsgInformation("Client information not found.");

                // The log entry is written whether or not a row was found; with no row, the target
                // code in it is empty.
                WriteToLogFile("__________________________");
                // Only the wording of the log line depends on BriteRel.MELRILIXVersion.
                if (BriteRel.MELRILIXVersion)
                {
                    WriteToLogFile("Imported TaxPack Client Code : " + strMELRILIXClientCode + " to MELRILIX Personal Tax Client Code : " + strClientCode);
                }
                else
                {
                    WriteToLogFile("Imported TaxPack Client Code : " + strMELRILIXClientCode + " to Personal Tax Client Code : " + strClientCode);

                }
            }

            catch (Exception exp)
            {
                // Any failure in the SQL Server part, including a failed Name insert, ends here.
                // It is logged and not rethrown, and intPTAXClientID keeps whatever value it had
                // reached.
                string strErrMsg = exp.Message.ToString();
                WriteToLogFile("Client import error : " + strErrMsg);
            }
            finally
            {
                // The reader is closed before its command and connection; only the objects of the
                // last loop pass are released here.
                if (objSQLDR != null)
                    objSQLDR.Close();
                if (objCmd != null)
                    objCmd.Dispose();
                if (objConn != null)
                    objConn.Close();
            }
        }

        #endregion

        #region Generate ID

        /// <summary>
        /// Creates a new Random on each call and returns a value from 1 to 99,999,998, because the
        /// upper bound of Next is exclusive.
        /// </summary>
        private int ClientGenerateID()
        {
            Random rng = new Random();
            int num = rng.Next(1, 99999999);
            return num;
        }

        #endregion

        #region Name Master Function

        #region Insert

        /// <summary>
        /// Insert data into name data
        /// This function will be called in Insert function
        /// </summary>
		private void NameMasterInsertData()
		{
            //====== Declaration ====== // 
            SqlConnection objConn = null;
            // Inserts NameMasterstrName as a new Name row and leaves its identity in
            // NameMasterintID. On a SqlException it sets NameMasterintID to 0 and keeps the
            // message in NameMasterstrErrMsg for the caller. Other exception types are not caught
            // here and reach the caller's catch.
            SqlCommand objCmd = null;
            SqlDataReader objSQLDR = null;

			// All parts are blanked before SplitName, so values from an earlier name cannot leak
			// into this row. SplitName does not set suffix, gender or name-used-by, so those stay
			// empty.
			NameMasterintTitleID  = 0;
            NameMasterintSuffixID = 0;
            NameMasterstrTitle = "";
            NameMasterstrFirstName = "";
            NameMasterstrMiddleName = "";
            NameMasterstrLastName = "";
            NameMasterstrSuffix = "";
            NameMasterstrGender = "";
            NameMasterstrFormalSalutation = "";
            NameMasterstrInformalSalutation = "";
            NameMasterstrNameUsedBy = "";
            NameMasterintUserID = 0;
            // Year-1 dates make NameMasterAddDateParameter store CreatedOn and LastChangedOn as
            // NULL.
            NameMasterdtCreatedOn = new DateTime(1, 1, 1);
            NameMasterdtLastChangedOn = new DateTime(1, 1, 1);
            // Splitting fills the title, first, middle and last name and the two salutations that
            // are bound below.
            SplitName(NameMasterstrName.Trim());

            try
            {
                //====== SQL Server Connection ====== // 
                objConn = new SqlConnection(BriteRel.ConnectionString);
                //====== Open SQL Connection ====== //
                objConn.Open();

                //INSERT sql statement
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;
                // Same pattern as the Client insert: the INSERT is followed by SELECT @@IDENTITY,
                // which is read as column ID.
                objCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";
                NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(objCmd, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(objCmd, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(objCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(objCmd, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(objCmd, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(objCmd, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(objCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(objCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(objCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCmd, "@CreatedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCmd, "@CreatedOn", NameMasterdtCreatedOn);
                NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                //======  Excute command  ======//
                objSQLDR = objCmd.ExecuteReader();

                // If no row comes back, NameMasterintID is left as it was.
                if (objSQLDR.Read())
                    NameMasterintID = Convert.ToInt32(objSQLDR["ID"]);
            }
            //====== Catch Error ====== //
            catch (SqlException Ex)
            {
                NameMasterstrErrMsg = Ex.Message.ToString();
                NameMasterintID = 0;
            }
            //====== Finally ====== //
            finally
            {
                if (objSQLDR != null)
                    objSQLDR.Close();
                if (objCmd != null)
                    objCmd.Dispose();
                if (objConn != null)
                    objConn.Close();
            }

        }

        #endregion

        #region Split Name

        /// <summary>
        /// Splits a full name on single spaces into the shared NameMaster* fields. A first word
        /// known to GetTitleID becomes the title, and a last word known to GetSuffixID is left out
        /// of the last name. Of the remaining words, the next is the first name, the one after it
        /// the middle name, and the rest join into the last name with a leading space that callers
        /// trim. Trace for "John Paul Smith Jr" with Jr a known suffix: 4 words, a count of 3 after
        /// the suffix, FirstName John, MiddleName Paul, LastName " Smith".
        /// </summary>
        private void SplitName(string strFullName)
        {
            // Split(' ') never returns an empty array, so the check below always passes.
            // Consecutive spaces give empty words, which take up a position like any other word.
            String[] strTempSpilt = strFullName.Split(' ');
            string strTemp = "";
            int intTempSplit = strTempSpilt.Length;
            int intSplit = intTempSplit;

            if (intTempSplit > 0)
            {

                // Only a positive ID counts as a title. The first word is then consumed, and the
                // first name moves to index 1.
                intTitleID = RelateFunctions.GetTitleID(strTempSpilt[0].ToString().Trim());
                if (intTitleID > 0)
                {
                    NameMasterstrTitle = strTempSpilt[0];
                    intSplit = intSplit - 1;
                }

                if (intSplit > 0)
                {
                    // The suffix is tested on the last word only, and only when a word remains
                    // after the title. Its text goes to strTemp, which then serves only to keep
                    // that last word out of the last name.
                    intSuffixID = RelateFunctions.GetSuffixID(strTempSpilt[intTempSplit - 1].ToString().Trim());

                    if (intSuffixID > 0)
                    {
                        strTemp = strTempSpilt[intTempSplit - 1];
                        intSplit = intSplit - 1;
                    }
                }

                // intSplit now counts the words left after removing the title and suffix; with
                // none left, no name parts are set.
                if (intSplit > 0)
                {
                    // With no title, the first name is at index 0 and the middle name at index 1;
                    // the title branch further down uses 1 and 2.
                    if (NameMasterstrTitle == "")
                    {
                        NameMasterstrFirstName = strTempSpilt[0];
                        intSplit = intSplit - 1;

                        if (intSplit > 0)
                        {
                            if (intSplit > 1)
                            {
                                // intSplit above 1 means at least two words remain, so the second
                                // becomes the middle name and the words after it form the last
                                // name.
                                NameMasterstrMiddleName = strTempSpilt[1];

                                // With a suffix (strTemp not empty), the final word is skipped by
                                // the i < intTempSplit - 1 check; otherwise every remaining word
                                // is appended with a leading space.
                                for (int i = 2; i < intTempSplit; i++)
                                {
                                    if (strTemp == "")
                                    {
                                        NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                    }
                                    else
                                    {
                                        if (i < intTempSplit - 1)
                                        {
                                            NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Exactly one word remains after the first name, so there is no
                                // middle name, and that word becomes the last name unless it is
                                // the suffix.
                                for (int i = 1; i < intTempSplit; i++)
                                {
                                    if (strTemp == "")
                                    {
                                        NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                    }
                                    else
                                    {
                                        if (i < intTempSplit - 1)
                                        {
                                            NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Title branch: index 0 is the title, so the first name is word 1, the
                        // middle name word 2, and the last name starts at word 3.
                        NameMasterstrFirstName = strTempSpilt[1];
                        intSplit = intSplit - 1;

                        if (intSplit > 0)
                        {
                            if (intSplit > 1)
                            {
                                NameMasterstrMiddleName = strTempSpilt[2];

                                for (int i = 3; i < intTempSplit; i++)
                                {
                                    if (strTemp == "")
                                    {
                                        NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                    }
                                    else
                                    {
                                        if (i < intTempSplit - 1)
                                        {
                                            NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 2; i < intTempSplit; i++)
                                {
                                    if (strTemp == "")
                                    {
                                        NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                    }
                                    else
                                    {
                                        if (i < intTempSplit - 1)
                                        {
                                            NameMasterstrLastName = NameMasterstrLastName + " " + strTempSpilt[i];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A formal salutation is built only when both a title and a last name exist, e.g. "Mr
            // Smith" when Mr is a known title.
            if (NameMasterstrTitle.Trim().Length > 0 && NameMasterstrLastName.Trim().Length > 0)
            {
                NameMasterstrFormalSalutation = NameMasterstrTitle.Trim() + " " + NameMasterstrLastName.Trim();
            }
            // The informal salutation is set to the first name on every call, even when that is
            // empty.
            NameMasterstrInformalSalutation = NameMasterstrFirstName;

        }

        #endregion

        #region NameMasterAddCharParameter

        /// <summary>
        /// To insert sql char parameter 
        /// </summary>
        private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // A null value and an empty string are both sent as an empty string, so these
            // parameters are never NULL. Any other value is bound as passed.
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));

                if (strValue.Length > 0)
                {
                    objCmd.Parameters[strParameterName].Value = strValue;
                }
                else
                {
                    objCmd.Parameters[strParameterName].Value = "";
                }
            }

        }

        #endregion

        #region AddIntParameter

        /// <summary>
        /// To insert sql integer parameter 
        /// </summary>
        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            // The int is bound as given; 0 is sent as 0, not NULL.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        #endregion

        #region AddDateParameter

        /// <summary>
        /// To insert sql date parameter 
        /// </summary>
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));

            // Year 1 is the no-date marker and is stored as NULL. It covers default(DateTime), the
            // result of converting null, and the 1/1/1 values used in this file.
            if (dtValue.Year > 1)
                objCmd.Parameters[strParameterName].Value = dtValue;
            else
                objCmd.Parameters[strParameterName].Value = DBNull.Value;
        }

        /// <summary>
        /// Same NULL mapping as NameMasterAddDateParameter; used by the client and tax year
        /// inserts.
        /// </summary>
        private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));

            if (dtValue.Year > 1)
                objCmd.Parameters[strParameterName].Value = dtValue;
            else
                objCmd.Parameters[strParameterName].Value =DBNull.Value;
        }

        #endregion

        #endregion

        #region AddCharParameter

        /// <summary>
        /// To insert sql char parameter 
        /// </summary>
        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // Used by the client and tax year inserts, with the same mapping of null and empty
            // values to an empty string as NameMasterAddCharParameter.
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));

                if (strValue.Length > 0)
                {
                    objCmd.Parameters[strParameterName].Value = strValue;
                }
                else
                {
                    objCmd.Parameters[strParameterName].Value = "";
                }
            }

        }

        #endregion

        #region AddIntParameter

        /// <summary>
        /// To insert sql integer parameter 
        /// </summary>
        private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            // Unset IDs such as TitleID or PTAXPartnerID go through here and are stored as 0, not
            // NULL.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        #endregion

        #region AddDblParameter

        /// <summary>
        /// To insert sql float parameter 
        /// </summary>
        private void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            // Binds a double as SQL Float, with no NULL mapping.
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        #region Import PTAX Accounting Year

        /// <summary>
        /// Adds one tax year for the client in intPTAXClientID. It reads that year's return and the
        /// spouse from Access, then inserts a PTAXAccountingYear row and a PTAXPersonalInfo row. It
        /// returns 0 when Access has no return for that year, no client ID is set, or the inserts
        /// fail. Otherwise it returns the new
        /// PTaxYearID.
        /// </summary>
        private int ImportPTAXAccountingYear(int intMELRILIXClientID, int intTaxYear)
        {
            String AccountingDesc = "Tax Year ";
            // SetDateTimeValue(null) gives 1/1/0001, so both period dates start as the no-date
            // marker.
            DateTime PeriodFrom = SetDateTimeValue(null);
            DateTime PeriodTo = SetDateTimeValue(null);
            int intPTaxYearID = 0;

            string strImportAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;User ID=Admin;Password=;";

            // Joins the client, person and tax return tables, so each row carries one tax return
            // together with the client's own PPSN and date of birth.
            string strSQLCmd = "SELECT  Client.ClientCode,TaxReturn.Taxyear, Client.PersonId, person.Title, person.FirstName, person.MiddleName, person.Surname, person.PPSN, person.DateOfBirth,Client.ClientId,TaxReturn.AssessableSpouse,TaxReturn.AssessmentType,TaxReturn.PrevAssessmentType ";
            strSQLCmd += "FROM ((Client LEFT JOIN ContactDetails ON Client.ClientId = ContactDetails.ClientId) INNER JOIN Person ON Client.PersonId = Person.PersonId) INNER JOIN TaxReturn ON Client.ClientId = TaxReturn.ClientId ";
            // ClientId and Taxyear are written into the query text as numbers, not bound as
            // parameters.
            strSQLCmd += "where Client.ClientId= " + intMELRILIXClientID.ToString() + " and TaxReturn.Taxyear = " + intTaxYear.ToString() + " Order by  Client.ClientCode,TaxReturn.Taxyear";

            OleDbConnection accessConn = null;
            OleDbDataAdapter da = null;
            DataTable dtMELRILIXClient = new DataTable();
            DataTable dtSpouse = new DataTable();

            try
            {
                //Open Connection
                accessConn = new OleDbConnection(strImportAccessConn);

                //return dataset containing PTAXClient
                da = new OleDbDataAdapter();
                da.SelectCommand = new OleDbCommand(strSQLCmd, accessConn);
                da.Fill(dtMELRILIXClient);



                //Find the spouse detail
                strSQLCmd = "SELECT Person.PersonId, Person.Title, Person.FirstName, Person.MiddleName, Person.Surname, Person.DateOfBirth, Person.PPSN, Person.DateOfDeath, Spouse.SpouseId, ";
                // Spouse rows are ordered by SpouseId, so the first row, the only one used below,
                // has the lowest SpouseId. The LEFT JOIN keeps a spouse without a Person row,
                // whose person columns are then null.
                strSQLCmd += "Spouse.ClientId, Spouse.PersonId FROM Spouse  LEFT JOIN Person ON Spouse.PersonId=Person.PersonId  Where Spouse.ClientID =" + intMELRILIXClientID.ToString() + " ORDER BY Spouse.SpouseId ";

                // The spouse query reuses the same adapter and command with new text; Fill opens
                // the connection again as needed.
                da.SelectCommand.Parameters.Clear();
                da.SelectCommand.CommandText = strSQLCmd;
                da.Fill(dtSpouse);

            }
            catch (Exception exp)
            {
                  exp.Message.ToString();

            }
            finally
            {

                if (da != null)
                    da.Dispose();
                if (accessConn != null)
                    accessConn.Close();
            }


            // Nothing is written when Access had no tax return for this year or ImportClient did
            // not produce a client ID. A failed Access read also lands here, because its table
            // stays empty.
            if (dtMELRILIXClient.Rows.Count == 0 || intPTAXClientID <= 0)
            {
                return 0;
            }

            //============================SPouse Information init START
            string PPSN = "";
            string PPSNSpouse = "";
            string FirstNameSpouse = "";
            string LastNameSpouse = "";
            DateTime DOB = new DateTime(1, 1, 1);
            // Convert.ToDateTime of a null string returns DateTime.MinValue (year 1), so these
            // dates are bound as NULL unless set later. DateOfDeath is not read from the spouse
            // row, so @dateofdeath is stored as NULL on every call.
            DateTime DOBSpouse = Convert.ToDateTime((string)null);
            DateTime DateOfDeath = Convert.ToDateTime((string)null);
   
            int intAssessableSpouse = 0;
            int intAssessmentType = 0;
            int intPrevAssessmentType = 0;
            
            //============================SPouse Information init END



            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlTransaction objTrans = null;
            bool blnCommitted = false;

            try
            {
                // The query selects one client and one year; if it returned several rows, the
                // values from the last row are the ones inserted.
                foreach (DataRow objMELRILIXDataRow in dtMELRILIXClient.Rows)
                {

                    String strAccountingDesc = "Tax Year ";
                    int inttaxyear = SetIntegerValue(objMELRILIXDataRow["Taxyear"].ToString());
                    // The description is "Tax Year " followed by the year number.
                    AccountingDesc = strAccountingDesc + inttaxyear.ToString();

                    string TempString = RelateFunctions.DoubleQuotes(objMELRILIXDataRow["ClientCode"].ToString());

                    String strCPeriodFrom = "01/01/";
                    inttaxyear = SetIntegerValue(objMELRILIXDataRow["Taxyear"].ToString());
                    // The period runs from 1 January to 31 December of the tax year. The strings
                    // are day-first and are parsed with the current culture; a string that fails
                    // to parse becomes 1/1/0001 and is stored as NULL.
                    PeriodFrom = SetDateTimeValue(strCPeriodFrom + inttaxyear.ToString());
                    String strCPeriodTo = "31/12/";
                    inttaxyear = SetIntegerValue(objMELRILIXDataRow["Taxyear"].ToString());
                    PeriodTo = SetDateTimeValue(strCPeriodTo + inttaxyear.ToString());

                    PPSN = SetString(objMELRILIXDataRow["PPSN"]);
                    DOB = SetDateTimeValue(objMELRILIXDataRow["DateOfBirth"]);
                    // A date of birth before 1900 is reset to year 1 so it is stored as NULL. A
                    // missing date ends as year 1 too, because its conversion throws inside
                    // SetDateTimeValue.
                    if (DOB.Year < 1900) DOB = Convert.ToDateTime((string)null);
                    intAssessableSpouse = SetIntegerValue(objMELRILIXDataRow["AssessableSpouse"]);
                    intAssessmentType = SetIntegerValue(objMELRILIXDataRow["AssessmentType"]);
                    intPrevAssessmentType = SetIntegerValue(objMELRILIXDataRow["PrevAssessmentType"]);
                }


                // An empty or blank PPSN is replaced with a fixed value, so @ppsnself is never
                // blank.
                if (PPSN.Trim().Length <= 0) PPSN = "1234567T";

                if (dtSpouse.Rows.Count > 0)
                {
                    // Only the first spouse row is read; the break stops the loop after it. With
                    // no spouse, the spouse names and PPSN stay empty and the spouse date stays
                    // NULL.
                    foreach (DataRow objMELRILIXDataRow in dtSpouse.Rows)
                    {
                        PPSNSpouse = SetString(objMELRILIXDataRow["PPSN"]);
                        DOBSpouse = SetDateTimeValue(objMELRILIXDataRow["DateOfBirth"]);

                        FirstNameSpouse = SetString(objMELRILIXDataRow["FirstName"]);

                        LastNameSpouse = SetString(objMELRILIXDataRow["Surname"]);
                        if (DOBSpouse.Year < 1900)
                        {
                            DOBSpouse = Convert.ToDateTime((string)null);
                        }

                        break;
                    }
                }



                // The new year number is one past the client's highest, so a client with years 1
                // and 2 gets 3; a client's first year gets 1.
                if (!RelateFunctions.IsTaxYearExist(intPTAXClientID))
                {
                    intPTaxYearID = 1;
                }
                else
                {
                    intPTaxYearID = RelateFunctions.GetMaxYearID(intPTAXClientID) + 1;
                }



                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;



                // Both inserts share one transaction, so a failure in the second insert also
                // undoes the first.
                objTrans = objConn.BeginTransaction();
                objCmd.Transaction = objTrans;

                // Insert PTAX Accounting Year
                objCmd.CommandText = "INSERT INTO PTAXAccountingYear(ClientID, PTaxYearID, PTAXDescription, PeriodFrom, Status, DateFinalised, PeriodTo, Staff, StaffID, Password,ShowHint,CheckOut) VALUES (@ClientID, @PTaxYearID, @PTAXDescription, @PeriodFrom, @Status, @DateFinalised, @PeriodTo, @Staff, @StaffID, @Password, @ShowHint,@CheckOut)";
                AddIntParameter(objCmd, "@ClientID", intPTAXClientID);
                AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
                AddCharParameter(objCmd, "@PTAXDescription", AccountingDesc);
                AddDateParameter(objCmd, "@PeriodFrom", PeriodFrom);
                AddCharParameter(objCmd, "@Status", "");
                AddCharParameter(objCmd, "@Staff", "");
                AddCharParameter(objCmd, "@DateFinalised", "");
                AddDateParameter(objCmd, "@PeriodTo", PeriodTo);
                AddIntParameter(objCmd, "@StaffID", 0);
                AddCharParameter(objCmd, "@Password", "");
                AddCharParameter(objCmd, "@ShowHint", "Yes");
                AddCharParameter(objCmd, "@CheckOut", "No");
                objCmd.ExecuteNonQuery();

                // Insert Personal Information
                objCmd.Parameters.Clear();
                objCmd.CommandText = "INSERT INTO PTAXPersonalInfo(ClientID, PTaxYearID, dobself,ppsnself, ppsnspouse,  dobspouse, dateofdeath, surnamespouse, firstnamespouse, wereassessspouse) VALUES (@ClientID, @PTaxYearID, @dobself,@ppsnself, @ppsnspouse,  @dobspouse, @dateofdeath, @surnamespouse, @firstnamespouse, @wereassessspouse)";
                AddIntParameter(objCmd, "@ClientID", intPTAXClientID);
                AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
                AddDateParameter(objCmd, "@dobself", DOB);
                AddCharParameter(objCmd, "@ppsnself", PPSN);
                AddCharParameter(objCmd, "@ppsnspouse", PPSNSpouse);
                AddDateParameter(objCmd, "@dobspouse", DOBSpouse);
                AddDateParameter(objCmd, "@dateofdeath", DateOfDeath);
                AddCharParameter(objCmd, "@surnamespouse", LastNameSpouse);
                AddCharParameter(objCmd, "@firstnamespouse", FirstNameSpouse);
                // An AssessableSpouse of 0 maps to "No"; any other value maps to "Yes".
                if (intAssessableSpouse == 0)
                    AddCharParameter(objCmd, "@wereassessspouse", "No");
                else
                    AddCharParameter(objCmd, "@wereassessspouse", "Yes");
                objCmd.ExecuteNonQuery();
                // blnCommitted is set right after the commit, so an error from the log write below
                // is not treated as a failed import: no rollback is tried and the new year ID is
                // still returned.
                objTrans.Commit();
                blnCommitted = true;



                // Written only after a successful commit.
                WriteToLogFile("TAX Year : " + intTaxYear.ToString() + " PPSN : " + PPSN);
            }

            catch (Exception exp)
            {
                exp.Message.ToString();
                // Only uncommitted work is rolled back. The Connection check skips Rollback when
                // the transaction has already ended, because SqlTransaction.Connection is null at
                // that point.
                if (!blnCommitted)
                {
                    if (objTrans != null && objTrans.Connection != null)
                        objTrans.Rollback();
                    intPTaxYearID = 0;
                    WriteToLogFile("TAX Year : " + intTaxYear.ToString() + " import error : " + exp.Message);
                }
            }

            finally
            {

                if (objCmd != null)
                    objCmd.Dispose();
                if (objConn != null)
                    objConn.Close();


            }

            // If an insert throws, the exception is caught here, both inserts are rolled back and 0
            // is returned.
            return intPTaxYearID;
        }
        #endregion

        #region SetDateTimeValue
        /// <summary>
        /// Add data format
        /// </summary>
        private DateTime SetDateTimeValue(object Val)
        {
            // Returns 1/1/0001 when Val is null, since Convert.ToDateTime gives MinValue for null,
            // or when the conversion throws, as for DBNull or text that does not parse. The date
            // helpers then store that value as NULL.
            DateTime RetrunValue = new DateTime(1, 1, 1);

            try
            {
                RetrunValue = Convert.ToDateTime(Val);
            }
            catch
            {

            }

            return RetrunValue;
        }
        #endregion

        #endregion

    }
}
