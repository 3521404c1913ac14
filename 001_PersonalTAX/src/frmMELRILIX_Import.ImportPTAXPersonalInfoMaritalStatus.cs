/*
 * Imports one client's data for one tax year from a Jet database, read through OleDb with queries
 * built from strMELRILIXConnection, into SQL Server tables reached through
 * BriteRel.ConnectionString. Each method first fills DataTables from the Jet side, closes that
 * connection, and then opens its own SqlConnection and writes derived values with parameterised
 * commands. All SQL Server writes are keyed by the form members intPTAXClientID and intPTAXYearID,
 * which these methods read but never set, so they must hold the target ids before any method is
 * called. The marital-status method turns spouse events into status codes. The directorship method
 * inserts directorships and sets the director and incapacity flags, and AddAddress stores home and
 * director addresses and contact details.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Security.Cryptography;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Management;
using Microsoft.Win32;


using System.Net.Mail;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Works out one marital status row for PTAXPersonalInfo from the client's spouse events
        /// for intTaxYear. It reads the newest event first and writes at most one update, then
        /// clears the spouse identity columns when the stored status ends up as 1, 3 or 5. It
        /// returns 0 on every path, including a failed read.
        /// </summary>
        int ImportPTAXPersonalInfoMaritalStatus(int intMELRILIXClientID, int intTaxYear)
        {
            
            string S = "";
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";
            // The inner join means no rows at all when the client has no TaxReturn for the year.
            // The left joins keep one row with null spouse columns when there is no spouse or no
            // event. Sorting by SpouseEventId descending puts the newest event first, which the
            // write loop relies on.
            S = " SELECT  Client.ClientID,TaxReturn.TaxYear,TaxReturn.AssessmentType,TaxReturn.PrevAssessmentType,SpouseEvent.EventType,SpouseEvent.EventDate ";
            S += "FROM ((Client INNER JOIN TaxReturn ON Client.ClientId = TaxReturn.ClientId) ";
            S += "LEFT JOIN Spouse ON TaxReturn.ClientId = Spouse.ClientId) ";
            S += "LEFT JOIN SpouseEvent ON Spouse.SpouseId = SpouseEvent.SpouseId ";
            S += "Where TaxReturn.ClientID=" + intMELRILIXClientID.ToString() + " AND TaxReturn.TaxYear=" + intTaxYear.ToString() + " ORDER BY SpouseEvent.SpouseEventId DESC";

            OleDbConnection dbConn = null;
            OleDbDataAdapter dataAdapter = null;

            DataTable SpouseEvent = new DataTable();
            DataTable Spouse = new DataTable();
            // new DateTime(1,1,1) equals DateTime.MinValue. The value is only replaced from an
            // event whose remapped status is 3, and it can be reset again when newdate is set.
            DateTime dtDateOfDeath =new DateTime (1,1,1);
            try
            {
                dbConn = new OleDbConnection(strCon);
                dataAdapter = new OleDbDataAdapter();
                dataAdapter.SelectCommand = new OleDbCommand(S, dbConn);
                dataAdapter.Fill(SpouseEvent);


                // This spouse query has no TaxYear filter, so Spouse holds every spouse person of
                // the client. Only its row count and CivilPartner flag are used below.
                S = "SELECT Person.PersonId, Person.Title, Person.FirstName, Person.MiddleName, Person.Surname, Person.DateOfBirth, Person.PPSN, Person.DateOfDeath,Person.CivilPartner ,Spouse.SpouseId, ";
                S += "Spouse.ClientId, Spouse.PersonId FROM Spouse  LEFT JOIN Person ON Spouse.PersonId=Person.PersonId  Where Spouse.ClientID =" + intMELRILIXClientID.ToString() + " ORDER BY Spouse.SpouseId ";

                dataAdapter.SelectCommand.Parameters.Clear();
                // Reuses the same command object and connection for the second query by replacing
                // only its text.
                dataAdapter.SelectCommand.CommandText = S;
                dataAdapter.Fill(Spouse);


                
            }
            catch (Exception etr)
            {
                // A failed read writes nothing, so the stored status is not reset to the
                // defaults below.
                string strMessage; strMessage = etr.Message;
                return 0;
            }
            finally
            {
                if (dataAdapter != null) dataAdapter.Dispose();
                if (dbConn != null) dbConn.Close();
            }

        
            //Updated MELRILIX Personal Information boolean using Spouse Events
           
            {
                
                SqlConnection conn = null;
                SqlCommand sqlCommand = null;

                string strCommand = "";
                try
                {
                    // A single SqlCommand on this connection carries every write in the block, so
                    // its parameters are cleared before each new statement.
                    conn = new SqlConnection(BriteRel.ConnectionString);
                    conn.Open();
                    sqlCommand = new SqlCommand();
                    sqlCommand.Connection = conn;

                    // The loop's UPDATE text is assigned only when a PTAXPersonalInfo row already
                    // exists for both ids and both ids are positive. This method never inserts
                    // that row.
                    int Count = RelateFunctions.GetRecordCount("PTAXPersonalInfo", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                    int i = 0;
                    // Visits events newest first. The first event whose adjusted status is
                    // non-zero is written; the break then ends the loop.
                    foreach (DataRow dt in SpouseEvent.Rows)
                    {
                        i++;

                        if (intPTAXClientID > 0 && intPTAXYearID > 0 && Count > 0)
                        {
                            strCommand = "Update PTAXPersonalInfo set status=@status, aremaintspouse=@aremaintspouse,newdate = @newdate,assessment=@assessment,prevstatus=@prevstatus,previousassessment=@previousassessment,dateofdeath1 =@dateofdeath Where ClientID = @ClientID and PTaxYearID=@PTaxYearID";
                        }
                        // Parameters.Clear lets the same parameter names be added again on each
                        // pass.
                        sqlCommand.Parameters.Clear();
                        sqlCommand.CommandText = strCommand;
                        AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);

                        // The raw EventType is the starting status code. The AssessmentType and
                        // tax-year rules below may change it to 0 or 1, and then it is remapped
                        // through one of two tables.
                        int intStatus = SetIntegerValue(  dt["EventType"].ToString());
                        int intPrevStatus = 0;
                        string  strRemSpouse = "No";
                        // These two rules apply only when intTaxYear is 2012, and each of them can
                        // set the status to 0.
                        if (intTaxYear == 2012)
                        {
                            // For example, with AssessmentType 0, EventType 1 and an event dated
                            // 2013, the status becomes 0 for tax year 2012.
                            if (SetIntegerValue(dt["AssessmentType"]) == 0 && intStatus == 1)
                            {
                                if (SetDateTimeValue(dt["EventDate"]).Year > intTaxYear)
                                {
                                    intStatus = 0;
                                }
                            }
                            if (SetIntegerValue(dt["AssessmentType"]) == 1 && intStatus == 2)
                            {
                                intStatus = 0;
                            }
                        }

                        // A zero status under AssessmentType 1 is raised to 1. For 2012 it is
                        // dropped back to 0 when the client has no spouse rows at all.
                        if (SetIntegerValue(dt["AssessmentType"]) == 1 && intStatus == 0)
                        {
                            intStatus = 1;
                             if (intTaxYear == 2012 && Spouse.Rows.Count < 1)
                            {
                                intStatus = 0;
                            }
                        }
                        if(SetIntegerValue(dt["AssessmentType"]) == 3 && intStatus == 0)
                        {
                            intStatus = 1;
                        }
                        // If any spouse row of the client, from any year, has CivilPartner true,
                        // the first table is used; otherwise the second one is used.
                        if( Spouse.Select("CivilPartner ='true'").Length > 0) {

                            // Maps 1→7, 2→10, 3→8 with remaining spouse "Yes", 4→8 with "No", and
                            // 6→9. Prevstatus becomes 1 for the first case and 7 for the rest.
                            // Codes 0, 5 and anything above 6 pass through unchanged with
                            // prevstatus 0.
                            if (intStatus == 1)
                            {
                                intStatus = 7;
                                intPrevStatus = 1;
                            }
                            else if (intStatus == 2)
                            {
                                intStatus = 10;
                                intPrevStatus = 7;
                            }
                            else if (intStatus == 3)
                            {
                                intStatus = 8;
                                strRemSpouse = "Yes";
                                intPrevStatus = 7;
                            }
                            else if (intStatus == 4)
                            {
                                intStatus = 8;
                                strRemSpouse = "No";
                                intPrevStatus = 7;
                            }
                            else if (intStatus ==6)
                            {
                                intStatus = 9;
                                intPrevStatus = 7;
                            }

                        }
                        else
                        {
                            // Maps 1→2, 2→3, 3→4 with remaining spouse "Yes", 4→4 with "No", and
                            // 6→5. Prevstatus becomes 1 for the first case and 2 for the rest.
                            // Other codes pass through unchanged.
                            if (intStatus == 1)
                            {
                                intStatus = 2;
                                intPrevStatus = 1;
                            }
                            else if (intStatus == 2)
                            {
                                intStatus = 3;
                                intPrevStatus = 2;
                            }
                            else if (intStatus == 3)
                            {
                                intStatus = 4;
                                strRemSpouse = "Yes";
                                intPrevStatus = 2;
                            }
                            else if (intStatus == 4)
                            {
                                intStatus = 4;
                                strRemSpouse = "No";
                                intPrevStatus = 2;
                            }
                            else if (intStatus == 6)
                            {
                                intStatus = 5;
                                intPrevStatus = 2;
                            }

                            // After the remap, status 3 can only come from raw code 2. In that
                            // case the event date becomes the date of death; for example,
                            // EventType 2 dated 2013-05-01 gives status 3, prevstatus 2 and that
                            // date.
                            if (intStatus == 3)
                            {
                                dtDateOfDeath  = SetDateTimeValue(dt["EventDate"]);
                            }
                        }
                        

                        // i counts the rows seen, so Rows.Count <= i is true only on the last row.
                        // A row whose status is still 0 is skipped unless it is the last one, and
                        // in that case it is written with status 1.
                        if (SpouseEvent.Rows.Count <= i || intStatus != 0 )
                        {
                            if (intStatus == 0) intStatus = 1;
                            // A null event date clears prevstatus whatever the remap set.
                            if (Convert.IsDBNull(dt["EventDate"])) intPrevStatus = 0;
                            AddIntParameter(sqlCommand, "@status", intStatus);
                            AddCharParameter(sqlCommand, "@aremaintspouse", strRemSpouse);


                            // An event outside the tax year clears prevstatus and writes
                            // Convert.ToDateTime(null), which is DateTime.MinValue, as newdate,
                            // while keeping dtDateOfDeath. An event inside the year writes its own
                            // date and resets dtDateOfDeath. For example, in tax year 2015 an
                            // EventType 2 dated 2013 gives status 3, prevstatus 0, newdate
                            // MinValue and the 2013 death date.
                            if (SetDateTimeValue(dt["EventDate"]).Year < intTaxYear || SetDateTimeValue(dt["EventDate"]).Year > intTaxYear)
                            {
                                intPrevStatus = 0;
                                AddDateParameter(sqlCommand, "@newdate", Convert.ToDateTime(null));
                            }
                            else
                            {
                                AddDateParameter(sqlCommand, "@newdate", SetDateTimeValue(dt["EventDate"]));
                                dtDateOfDeath = Convert.ToDateTime(null);
                            }

                            // The assessment type is kept only for statuses 2 and 7, and every
                            // other status stores 0. Status 2 with AssessmentType 0 stores 1
                            // instead of 0.
                            switch (intStatus )
                            {
                                case 2:
                                case 7:

                                    if (intStatus == 2 && SetIntegerValue(dt["AssessmentType"]) == 0)
                                    {
                                        AddIntParameter(sqlCommand, "@assessment", 1);
                                    }
                                    else
                                    {
                                        AddIntParameter(sqlCommand, "@assessment", SetIntegerValue(dt["AssessmentType"]));
                                    }
                                    break;
                                    
                                default :

                                    AddIntParameter(sqlCommand, "@assessment", 0);
                                  
                                    break;
                            }

                            
                            AddIntParameter(sqlCommand, "@prevstatus", intPrevStatus);
                            AddIntParameter(sqlCommand, "@previousassessment", SetIntegerValue(dt["PrevAssessmentType"]));
                            AddDateParameter(sqlCommand, "@dateofdeath", dtDateOfDeath);

                            sqlCommand.ExecuteNonQuery();
                            // Ends the loop so that one update at most runs per call.
                            break;
                        }
                      
                    }
                    // No event rows means no TaxReturn row for the year. Defaults are written
                    // without the existence check used above, and dateofdeath1 is left unchanged.
                    if (SpouseEvent.Rows.Count == 0)
                    {
                        strCommand = "Update PTAXPersonalInfo set status=@status, aremaintspouse=@aremaintspouse,newdate = @newdate,assessment=@assessment,prevstatus=@prevstatus,previousassessment=@previousassessment Where ClientID = @ClientID and PTaxYearID=@PTaxYearID";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.CommandText = strCommand;
                        AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);

                        AddIntParameter(sqlCommand, "@status", 1);
                        AddCharParameter(sqlCommand, "@aremaintspouse", "");
                        
                        AddDateParameter(sqlCommand, "@newdate", Convert.ToDateTime(null));
                        
                        AddIntParameter(sqlCommand, "@assessment", 0);

                        AddIntParameter(sqlCommand, "@prevstatus", 0);
                        AddIntParameter(sqlCommand, "@previousassessment", 0);

                        sqlCommand.ExecuteNonQuery();
                    }
 
                    // Reads the status back from the table instead of using intStatus, so it sees
                    // whatever the updates above stored, or the earlier value when neither ran.
                    int intNewStatus =  RelateFunctions.GetIntFieldValue("PTAXPersonalInfo","status", "Where ClientID = " + intPTAXClientID.ToString() + " AND PTaxYearID= " + intPTAXYearID.ToString());
                  
                    // For stored statuses 3, 1 and 5, the spouse first name, surname, PPSN and
                    // date of birth are blanked.
                    if (intNewStatus == 3 || intNewStatus == 1 || intNewStatus == 5)
                    {
                        strCommand = "Update PTAXPersonalInfo set firstnamespouse='',surnamespouse='', ppsnspouse='',dobspouse=null Where ClientID = @ClientID and PTaxYearID=@PTaxYearID";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.CommandText = strCommand;
                        AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);
                        sqlCommand.ExecuteNonQuery();
                    }
                    


                }
               
                catch (Exception etr)
                {
                    string strMessage; strMessage= etr.Message;
                }
                finally
                {
                    if (sqlCommand != null) sqlCommand.Dispose();
                    if (conn != null) conn.Close();
                }

            }
            
            // The caller always gets 0, so success or failure can't be told from the result.
            return 0;
        }

        /// <summary>
        /// Copies the client's directorships for intTaxYear into PTaxDirectorships and sets the
        /// proprietary-director flags for self and spouse. It also sets the permanent incapacity
        /// flags from the TaxCredits rows. It returns 0 on every path.
        /// </summary>
        int ImportPTAXDirectorShip(int intMELRILIXClientID, int intTaxYear)
        {
            string S = "";
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";

            // The inner join on TaxReturnId limits the result to directorships attached to that
            // year's return.
            S = "SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Directorships.TaxReturnId, Directorships.SelfOrSpouse, Directorships.CompanyName, Directorships.Holding, Directorships.ProprietaryDirector, Directorships.CompanyRef, Directorships.SourceRef ";
            S += " FROM TaxReturn INNER JOIN Directorships ON TaxReturn.TaxReturnId = Directorships.TaxReturnId ";
            S += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection dbConn = null;
            OleDbDataAdapter dataAdapter = null;

            DataTable Directorships = new DataTable();
            DataTable TaxCredits= new DataTable();

            try
            {
                dbConn = new OleDbConnection(strCon);
                dataAdapter = new OleDbDataAdapter();
                dataAdapter.SelectCommand = new OleDbCommand(S, dbConn);
                dataAdapter.Fill(Directorships);


                S = "SELECT TaxReturn.ClientId, TaxReturn.Taxyear, TaxCredits.IncapacitatedSelf, TaxCredits.IncapacitatedSpouse ";
                S += " FROM TaxReturn INNER JOIN TaxCredits ON TaxReturn.TaxReturnId = TaxCredits.TaxReturnId ";
                S += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();
        

                // A new command object is attached to the same connection for the credits query.
                dataAdapter.SelectCommand = new OleDbCommand(S, dbConn);
                dataAdapter.Fill(TaxCredits);
                
            }
            catch (Exception etr)
            {
                // After a failed read the method still goes on to the SQL Server writes, using
                // whatever rows were filled, which may be none.
                string strMessage; strMessage = etr.Message;
            }
            finally
            {
                if (dataAdapter != null) dataAdapter.Dispose();
                if (dbConn != null) dbConn.Close();
            }

            SqlConnection conn = null;
            SqlCommand sqlCommand = null;

            string strCommand = "";
            string strCommand1 = "";
            string strCommandCredits = "";
            // Both flags start as "No" and turn "Yes" once any row for that side is a proprietary
            // director. They are written once, after the loop.
            string strSpRetirementFund = "No";
            string strSelfRetirementFund = "No";

            
            try
            {
                conn = new SqlConnection(BriteRel.ConnectionString);
                conn.Open();
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = conn;
                strCommand+="Insert into PTaxDirectorships (ClientID, PTaxYearID,directorshipregistration,  directorshippercent, directorshipspouse) ";
                strCommand+= "Values(@ClientID, @PTaxYearID, @directorshipregistration, @directorshippercent, @directorshipspouse) ";

                strCommand1 = "UPDATE PTaxPersonalInfo set dirself = @dirself , dirspouse = @dirspouse Where ClientID = @ClientID AND PTaxYearID = @PTaxYearID ";
                
                strCommandCredits = "UPDATE PTaxPersonalInfo set permincapself = @permincapself , permincapspouse = @permincapspouse Where ClientID = @ClientID AND PTaxYearID = @PTaxYearID ";

                // Each directorship row inserts one PTaxDirectorships row. Rows are skipped when
                // either target id is not positive.
                foreach (DataRow dt in Directorships.Rows)
                {
                    if (intPTAXClientID > 0 && intPTAXYearID > 0 )
                    {
                        sqlCommand.Parameters.Clear();
                        sqlCommand.CommandText = strCommand;
                        AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);

                        AddCharParameter(sqlCommand, "@directorshipregistration", SetString(dt["CompanyRef"]));
                        AddDblParameter(sqlCommand, "@directorshippercent", SetDoubleValue(dt["Holding"]));

                        // SelfOrSpouse 0 means the client, and any other value means the spouse,
                        // which is stored as directorshipspouse "Yes".
                        if (SetIntegerValue(dt["SelfOrSpouse"].ToString()) == 0)
                        {
                            AddCharParameter(sqlCommand, "@directorshipspouse", "No");
                        }
                        else
                        {
                            AddCharParameter(sqlCommand, "@directorshipspouse", "Yes");
                        }

                        sqlCommand.ExecuteNonQuery();

                        // A Jet boolean converts to "True" or "False", and upper-casing makes the
                        // comparison ignore case. For example, ProprietaryDirector True with
                        // SelfOrSpouse 1 sets dirspouse to "Yes".
                        if ((SetString(dt["ProprietaryDirector"].ToString().ToUpper()) == "TRUE") && (SetIntegerValue(dt["SelfOrSpouse"].ToString()) == 0))
                        {
                            strSelfRetirementFund = "Yes";
                        }
                        if ((SetString(dt["ProprietaryDirector"].ToString().ToUpper()) == "TRUE") && (SetIntegerValue(dt["SelfOrSpouse"].ToString()) != 0))
                        {
                            strSpRetirementFund = "Yes";
                        }
                    }
                }
                // This update runs even when there are no directorships, which writes "No" to both
                // flags, and it runs without the positive-id check used in the loop.
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = strCommand1;
                AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);
                AddCharParameter(sqlCommand, "@dirself", strSelfRetirementFund);
                AddCharParameter(sqlCommand, "@dirspouse", strSpRetirementFund);

                sqlCommand.ExecuteNonQuery();


                // Every credits row updates the same PTaxPersonalInfo row, so with several rows
                // the last one's values remain. With no rows the columns are left untouched.
                foreach (DataRow dt in TaxCredits.Rows)
                {
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        sqlCommand.Parameters.Clear();
                        sqlCommand.CommandText = strCommandCredits;
                        AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);

                        if (SetString(dt["IncapacitatedSelf"].ToString().ToUpper()) == "TRUE")
                        {
                            AddCharParameter(sqlCommand, "@permincapself", "Yes");
                        }
                        else
                        {
                            AddCharParameter(sqlCommand, "@permincapself", "No");
                        }
                        if (SetString(dt["IncapacitatedSpouse"].ToString().ToUpper()) == "TRUE")
                        {
                            AddCharParameter(sqlCommand, "@permincapspouse", "Yes");
                        }
                        else
                        {
                            AddCharParameter(sqlCommand, "@permincapspouse", "No");
                        }

                        sqlCommand.ExecuteNonQuery();
                    }
                }
            }

            catch (Exception etr)
            {
                string strMessage; strMessage = etr.Message;
            }
            finally
            {
                if (sqlCommand != null) sqlCommand.Dispose();
                if (conn != null) conn.Close();
            }
            // Always returns 0, as the marital-status import does.
            return 0;
        }

        /// <summary>
        /// Stores the client's home address and the year's director address as Address records,
        /// reusing an existing duplicate where one is found. It then links both ids, along with
        /// phone, fax, email and web details, to PTaxPersonalInfo and Client.
        /// </summary>
        void AddAddress(int intMELRILIXClientID, int intTaxYear)
        {
            string S = "";
            string S1 = "";
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=Admin;Password=;";
            // Contact details are filtered by client only, not by year, and only the first
            // returned row is used.
            S = "SELECT ContactDetails.ClientId, ContactDetails.EMail, ContactDetails.Phone, ContactDetails.Fax, ContactDetails.HomePhone, ContactDetails.HomeAddress, ContactDetails.WebAddress FROM ContactDetails ";
            S += " WHERE  ContactDetails.Clientid= " + intMELRILIXClientID.ToString();

            S1 = "SELECT TaxReturn.ClientId, TaxReturn.Taxyear, TaxReturn.DirectorAddress, TaxReturn.ChangeBusinessAddress, TaxReturn.ChangeRegisteredOffice FROM TaxReturn ";
            S1 += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();


            OleDbConnection dbConn = null;
            OleDbDataAdapter dataAdapter = null;

            DataTable ContactDetails = new DataTable();
            DataTable TaxReturn = new DataTable();
                        
            try
            {
                dbConn = new OleDbConnection(strCon);
                dataAdapter = new OleDbDataAdapter();
                dataAdapter.SelectCommand = new OleDbCommand(S, dbConn);
                dataAdapter.Fill(ContactDetails);

                dataAdapter.SelectCommand = new OleDbCommand(S1, dbConn);
                dataAdapter.Fill(TaxReturn);

            }
            catch (Exception etr)
            {
                string strMessage; strMessage = etr.Message;
            }
            finally
            {
                if (dataAdapter != null) dataAdapter.Dispose();
                if (dbConn != null) dbConn.Close();
            }


            int intAdd1 = 0;

           
            // One Address object serves both addresses. Its fields are reinitialised and its ID
            // set to 0 before each one is filled.
            Address myDataRecord = new Address();
            // This replaces the shared BriteRel.Conn, so other users of that field
            // afterwards see this new connection.
            BriteRel.Conn = new SqlConnection(BriteRel.ConnectionString);
            myDataRecord.Connection = BriteRel.Conn;
            myDataRecord.InitializeFieldValue();
            myDataRecord.ID = 0;
            
            // Home address
            if (ContactDetails.Rows.Count > 0 )
            {

                // CRLF is turned into '*' before splitting, so a literal '*' in the text also
                // starts a new part. Parts one to three fill Address11 to Address13, and every
                // later part is appended to Address14 with no separator. For example, "1 Main
                // St\r\nTown\r\nCounty\r\nA\r\nB" gives Address14 "AB".
                string[] strHomeStrings = SetString(ContactDetails.Rows[0]["HomeAddress"]).Replace("\r\n", "*").Split('*');
                if (strHomeStrings.Length == 1)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = "";
                    myDataRecord.Address13 = "";
                    myDataRecord.Address14 = "";
                }
                else if (strHomeStrings.Length == 2)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = strHomeStrings[1].ToString().Trim();
                    myDataRecord.Address13 = "";
                    myDataRecord.Address14 = "";
                }
                else if (strHomeStrings.Length == 3)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = strHomeStrings[1].ToString().Trim();
                    myDataRecord.Address13 = strHomeStrings[2].ToString().Trim();
                    myDataRecord.Address14 = "";
                }
                else if (strHomeStrings.Length >= 4)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = strHomeStrings[1].ToString().Trim();
                    myDataRecord.Address13 = strHomeStrings[2].ToString().Trim();
                    for (int i = 3; i < strHomeStrings.Length ; i++)
                    {
                        myDataRecord.Address14 += strHomeStrings[i].ToString().Trim() ;
                    }
                }
                else
                {
                    myDataRecord.Address11 = "";
                    myDataRecord.Address12 = "";
                    myDataRecord.Address13 = "";
                    myDataRecord.Address14 = "";
                }
                // City, county, country and post code are blanked, so the duplicate lookup and the
                // insert work on the street lines only.
                myDataRecord.City1 = "";
                myDataRecord.CityID1 = 0;
                myDataRecord.County1 = "";
                myDataRecord.CountyID1 = 0;
                myDataRecord.CountryID1 = 0;
                myDataRecord.Country1 = "";
                myDataRecord.PostCode1 = "";
                // A positive id from the duplicate lookup is reused as it is. Otherwise the record
                // is inserted and its new ID is taken, and if InsertData returns false, intAdd1
                // keeps the lookup's non-positive result.
                intAdd1 = myDataRecord.GetDuplicateAddressID();
                if (intAdd1 <= 0)
                {
                    if (myDataRecord.InsertData())
                    {
                        intAdd1 = myDataRecord.ID;
                    }
                }
            }

            // Second Address Line for director Address
            myDataRecord.InitializeFieldValue();
            // Resetting here stops the home address values from carrying over into the director
            // address.
            myDataRecord.ID = 0;
           int intAdd2 = 0;
            // With no TaxReturn row for the year, intAdd2 stays 0 and 0 is written as the director
            // address id.
            if (TaxReturn.Rows.Count > 0)
            {
                
                // Parsed the same way as the home address: up to three lines go into separate
                // fields and the rest are joined into Address14.
                string[] strHomeStrings = SetString(TaxReturn.Rows[0]["DirectorAddress"]).Replace("\r\n", "*").Split('*');
                if (strHomeStrings.Length == 1)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = "";
                    myDataRecord.Address13 = "";
                    myDataRecord.Address14 = "";
                }
                else if (strHomeStrings.Length == 2)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = strHomeStrings[1].ToString().Trim();
                    myDataRecord.Address13 = "";
                    myDataRecord.Address14 = "";
                }
                else if (strHomeStrings.Length == 3)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = strHomeStrings[1].ToString().Trim();
                    myDataRecord.Address13 = strHomeStrings[2].ToString().Trim();
                    myDataRecord.Address14 = "";
                }
                else if (strHomeStrings.Length >= 4)
                {
                    myDataRecord.Address11 = strHomeStrings[0].ToString().Trim();
                    myDataRecord.Address12 = strHomeStrings[1].ToString().Trim();
                    myDataRecord.Address13 = strHomeStrings[2].ToString().Trim();
                    for (int i = 3; i < strHomeStrings.Length; i++)
                    {
                        myDataRecord.Address14 += strHomeStrings[i].ToString().Trim();
                    }
                }
                else
                {
                    myDataRecord.Address11 = "";
                    myDataRecord.Address12 = "";
                    myDataRecord.Address13 = "";
                    myDataRecord.Address14 = "";
                }
               
                myDataRecord.City1 = "";
                myDataRecord.CityID1 = 0;
                myDataRecord.County1 = "";
                myDataRecord.CountyID1 = 0;
                myDataRecord.CountryID1 = 0;
                myDataRecord.Country1 = "";
                myDataRecord.PostCode1 = "";
                // Same reuse-or-insert step as for the home address, producing intAdd2.
                intAdd2 = myDataRecord.GetDuplicateAddressID();
                if (intAdd2 <= 0)
                {
                    if (myDataRecord.InsertData())
                    {
                        intAdd2 = myDataRecord.ID;
                    }
                }
            }

            SqlConnection conn = null;
            SqlCommand sqlCommand = null;

            string strCommand = "";
            string strCommand2 = "";

            try
            {
                conn = new SqlConnection(BriteRel.ConnectionString);
                conn.Open();
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = conn;
                
                // The ids are crossed over. PTaxPersonalInfo gets the director address as AddrID1
                // and the home address as AddrID2, while Client gets the director address as
                // AddrID1 and the home address as AddrID3.
                strCommand = "UPDATE PTaxPersonalInfo set AddrID1 = @AddrID1 , AddrID2 = @AddrID2 Where ClientID = @ClientID AND PTaxYearID = @PTaxYearID ";

                strCommand2 = "UPDATE Client set AddrID1 = @AddrID1 , AddrID3 = @AddrID3, Phone1=@Phone1, Phone2=@Phone2, Fax=@Fax, Email1=@Email1, Web=@Web ";
                strCommand2 += " Where ID = @ID";


                // Both updates need positive ids. The Client row is matched on its ID column using
                // intPTAXClientID.
                if (intPTAXClientID > 0 && intPTAXYearID > 0)
                {
                    sqlCommand.Parameters.Clear();
                    sqlCommand.CommandText = strCommand;
                    AddIntParameter(sqlCommand, "@ClientID", intPTAXClientID);
                    AddIntParameter(sqlCommand, "@PTaxYearID", intPTAXYearID);
                    AddIntParameter(sqlCommand, "@AddrID1", intAdd2);
                    AddIntParameter(sqlCommand, "@AddrID2", intAdd1);
                    sqlCommand.ExecuteNonQuery();


                    sqlCommand.Parameters.Clear();
                    sqlCommand.CommandText = strCommand2;
                    AddIntParameter(sqlCommand, "@ID", intPTAXClientID);
                    AddIntParameter(sqlCommand, "@AddrID1", intAdd2);
                    AddIntParameter(sqlCommand, "@AddrID3", intAdd1);
                    // If ContactDetails has no rows, Rows[0] throws here after the
                    // PTaxPersonalInfo update has already run. The catch then ends the method with
                    // the Client row unchanged.
                    AddCharParameter(sqlCommand, "@Phone1", SetString(ContactDetails.Rows[0]["Phone"]));
                    AddCharParameter(sqlCommand, "@Phone2", SetString(ContactDetails.Rows[0]["HomePhone"]));
                    AddCharParameter(sqlCommand, "@Fax", SetString(ContactDetails.Rows[0]["Fax"]));
                    AddCharParameter(sqlCommand, "@Email1", SetString(ContactDetails.Rows[0]["EMail"]));
                    AddCharParameter(sqlCommand, "@Web", SetString(ContactDetails.Rows[0]["WebAddress"]));
                    sqlCommand.ExecuteNonQuery();

                }

            }


            catch (Exception etr)
            {
                string strMessage; strMessage = etr.Message;
            }
            finally
            {
                if (sqlCommand != null) sqlCommand.Dispose();
                if (conn != null) conn.Close();
            }

        }


    }
}
