/*
 * Saves the personal-details form: it splits names into parts, writes the client's name record,
 * its Client row and its spouse name, checks e-mail and mobile input, and looks up address IDs.
 * SaveData is the main path; it runs only after boolChanged is set, then writes the name record,
 * address, client data, personal info and spouse name in turn. The name-record methods share the
 * NameMaster* fields: a fetch or insert fills them, and the update or insert that follows reads
 * them back. Most database methods use the shared BriteRel.Conn, closing and reopening it before
 * each transaction. UpdateSpouseName instead opens its own connection through the objConnection
 * and objCommand fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2019 : frm_Master
    {
        /// <summary>
        /// Fills either the self fields or the spouse fields with the parts of one name. boolSelf
        /// picks both the source textbox and the target set of fields. The title and suffix text is
        /// also mapped to IDs by matching the Description column of NameTitle and NameSuffix. The
        /// dialog's getters are read straight after it is built, and the dialog is disposed at the
        /// end.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strNameString = "";
            strNameString = "";

            if (boolSelf)
            {
                strNameString = txt_Name.Text;
            }
            else
            {
                strNameString = txt_surnamespouse.Text;
            }

            // The name is trimmed before it reaches the dialog, so leading or trailing spaces do
            // not affect the split.
            frmCheckNameDlg objfrmCheckNameDlg = new frmCheckNameDlg(strNameString.Trim());

            if (boolSelf)
            {
                strSelfTitle = objfrmCheckNameDlg.GetTitle();
                // GetID looks the trimmed title up by its description. The resulting ID is stored
                // next to the text so both can be written later.
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = objfrmCheckNameDlg.GetFirstName();
                strSelfMiddleName = objfrmCheckNameDlg.GetMiddleName();
                strSelfLastName = objfrmCheckNameDlg.GetLastName();
                strSelfSuffix = objfrmCheckNameDlg.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = objfrmCheckNameDlg.GetGender();
                strSelfFormalSalutation = objfrmCheckNameDlg.GetFormalSalutation();
                strSelfInformalSalutation = objfrmCheckNameDlg.GetInFormalSalutation();
                
            }
            else
            {
                strSpouseTitle = objfrmCheckNameDlg.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = objfrmCheckNameDlg.GetFirstName();
                strSpouseMiddleName = objfrmCheckNameDlg.GetMiddleName();
                strSpouseLastName = objfrmCheckNameDlg.GetLastName();
                strSpouseSuffix = objfrmCheckNameDlg.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = objfrmCheckNameDlg.GetGender();
                strSpouseFormalSalutation = objfrmCheckNameDlg.GetFormalSalutation();
                strSpouseInformalSalutation = objfrmCheckNameDlg.GetInFormalSalutation();
                
            }
            
            objfrmCheckNameDlg.Dispose();
        }

        /// <summary>
        /// Does nothing unless an edit has set boolChanged, which txt_Name_TextChanged does. The
        /// flag is cleared only at the end, so a save that throws partway leaves it set and the
        /// whole sequence runs again next time.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged)
            {
                SetData();
                // The sole-trader check decides two things: whether the Name record is written
                // here, and which path ClientUpdateData takes.
                bool boolSoleTrader = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (!boolSoleTrader)
                    UpdateBusinessName(true);

                UpdateAddress();
                ClientUpdateData(boolSoleTrader);    

                PTaxPersonalInfoDBL objPTaxPersonalInfoDBL = new PTaxPersonalInfoDBL();
                // The client and tax-year keys are copied onto the info object just before saving,
                // so the record goes to the client and year that are current now.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPersonalInfoDBL.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
                UpdateSpouseName();

                // Marital status is read back after the save, so the spouse controls match what
                // was just stored. A status of 0 disables them; any other value enables them.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    SpouseDisabledOthers();
                }
                else
                {
                    SpouseEnabled();                    
                }

                objPTaxDetails.CheckTable();
                boolChanged = false;
            }
        }

        #region "Self Save data"

        /// <summary>
        /// Saves the self data of eleven tax-section forms. Each form is created, told to
        /// SaveDataSelf, and then disposed and its field set to null. The forms exist only for the
        /// length of this call.
        /// </summary>
        private void SaveAllSelf()
        {
            frmCAA = new frmChargeableAssetsAcquiredIn2007("");
            frmCD = new frmChargesandDeductions();
            frmCG = new frmCapitalGains();

            frmEI = new frmExemptIncome();

            frmFI = new frmForeignIncome();

            frmIOI = new frmIrishOtherIncome();
            frmIRI = new frmIrishRentalIncome();

            frmPBI = new frmPropertyBasedIncentive();
            frmPBP = new frmPAYEBIKPension();
            frmPTC = new frmPersonalTaxCredits();

            frmRR = new frmRestrictionOfReliefs();

            // All forms are created before any of them saves. The saves then run in a fixed order,
            // and every save runs before any form is disposed.
            frmCAA.SaveDataSelf();            
            frmCD.SaveDataSelf();            
            frmCG.SaveDataSelf();            

            frmEI.SaveDataSelf();            

            frmFI.SaveDataSelf();            

            frmIOI.SaveDataSelf();            
            frmIRI.SaveDataSelf();            

            frmPBI.SaveDataSelf();            
            frmPBP.SaveDataSelf();            
            frmPTC.SaveDataSelf();            
                                    
            frmRR.SaveDataSelf();
                        
            frmCAA.Dispose();
            frmCAA = null;
            frmCD.Dispose();
            frmCD = null;
            frmCG.Dispose();
            frmCG = null;

            frmEI.Dispose();
            frmEI = null;

            frmFI.Dispose();
            frmFI = null;

            frmIOI.Dispose();
            frmIOI = null;
            frmIRI.Dispose();
            frmIRI = null;

            frmPBI.Dispose();
            frmPBI = null;
            frmPBP.Dispose();
            frmPBP = null;
            frmPTC.Dispose();
            frmPTC = null;
                        
            frmRR.Dispose();
            frmRR = null;
        }

        #endregion

        /// <summary>
        /// Finds the Name row by name text: the stored old name (strOLDName) for self, or the
        /// spouse textbox for the spouse. When no row matches (ID 0), a new row is inserted;
        /// otherwise the found row is updated. It returns false only when the insert fails.
        /// UpdateNameMaster reports its own failures with a message, and this method still returns
        /// true afterwards.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intNameID = 0;
            if (boolSelf)
            {
                // For self the lookup uses strOLDName, not the textbox. This finds the row stored
                // under the previous name even after the user has typed a new one.
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }
              
            if (intNameID == 0)
            {
                if (!AddNameMaster(boolSelf))
                    return false;
            }    
            else
            {
                UpdateNameMaster(boolSelf, intNameID);
            }       
                return true;
        }

        
        #region "New Client Name

        /// <summary>
        /// Points the current client's Client row at the Name record held in NameMasterintID and
        /// copies the strNew* name parts onto it, all inside one transaction. NameMasterintID must
        /// already have been set by NameMasterInsertData or NameMasterFetchData. For example, with
        /// NameMasterintID at 0 it returns false without opening the connection.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            if (NameMasterintID <= 0) return false;

            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction sqlTranCommit = null;
            objConn = new SqlConnection();

            objConn = BriteRel.Conn;                                

            try
            {
                // BriteRel.Conn is a shared connection, so it is closed and reopened here
                // to start from a known state; any reader or transaction another method left open
                // on it is dropped by this close.
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                sqlTranCommit = objConn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = sqlTranCommit;
                objCmd.Connection = objConn;

                // The three pieces form a single UPDATE keyed on the client ID. The text ends with
                // two spaces so that "Where" stays separate from the column list.
                objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                objCmd.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                objCmd.CommandText += "Where ID = @ID";

                // Parameters are added by name, so their order here does not have to match their
                // order in the SQL text.
                ClientAddIntParameter(objCmd, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(objCmd, "@NameID", NameMasterintID);
                ClientAddCharParameter(objCmd, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(objCmd, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(objCmd, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(objCmd, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(objCmd, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(objCmd, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(objCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(objCmd, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(objCmd, "@Gender", strNewGender.Trim());

                // The command is cleared and disposed only after the commit. Any exception before
                // Commit goes to the catch block, which rolls the transaction back.
                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                sqlTranCommit.Commit();
                objConn.Close();
                objCmd.Dispose();

                return true;
            }
            catch (Exception exc)
            {
                RelateMessage.ShowException("Update Client Name", exc.Message);
                // sqlTranCommit and objCmd are only assigned after Open succeeds, so they are
                // checked for null before use.
                if (sqlTranCommit != null)
                    sqlTranCommit.Rollback();
                if (objCmd != null)
                    objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }

        #endregion
                
        /// <summary>
        /// Works like UpdateBusinessName, but an existing row is updated through
        /// UpdateNameMasterNew, which writes the strNew* name parts. A failure on either the insert
        /// or the update path is returned as false.
        /// </summary>
        private bool UpdateBusinessNameNew(bool boolSelf)
        {
            
            int intNameID = 0;
            if (boolSelf)
            {
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());
            }

            if (intNameID == 0)
            {
                if (!AddNameMaster(boolSelf))
                    return false;
            }
            else
            {
                if (!UpdateNameMasterNew(boolSelf, intNameID))
                {
                    return false;
                }
            }
            return true;
        }

        #region "Name Master Functions"
        /// <summary>
        /// Inserts a new Name row that holds only the full name text. The fields are cleared first,
        /// so the title and suffix IDs go in as 0 and every split-out part as an empty string. On
        /// success NameMasterInsertData leaves the new row's ID in NameMasterintID. On failure the
        /// SQL error text is shown here.
        /// </summary>
        private bool AddNameMaster(bool boolSelf)
        {
            NameMasterInitDatabaseFields();

            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim(); 
            }

            NameMasterstrNameUsedBy = "";
            NameMasterintUserID = 0;
            // Both timestamps use the current local time. A zero user ID is written as the creator
            // and as the last changer.
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterInsertData(boolSelf))
                return true;

            RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
            return false;            
        }

        private bool NameMasterInsertData(bool boolSelf)
        {
            SqlConnection objConn;
            SqlCommand objCmd;
            SqlTransaction sqlTranCommit = null;
            objCmd = new SqlCommand();
            objConn = new SqlConnection();
                        
            objConn = BriteRel.Conn;            

            try
            {
                SqlDataReader objDataReader = null;
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                sqlTranCommit = objConn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = sqlTranCommit;
                objCmd.Connection = objConn;

                objCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, ";
                objCmd.CommandText += "LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, ";
                objCmd.CommandText += "CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";

                objCmd.CommandText += "VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, ";
                objCmd.CommandText += "@LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, ";
                // The SELECT in the same command returns the new identity as column ID. The reader
                // reads it before anything else runs on the connection.
                objCmd.CommandText += "@CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";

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

                objDataReader = objCmd.ExecuteReader();

                // If the batch returns no row, NameMasterintID keeps its earlier value.
                if (objDataReader.Read())
                {
                    NameMasterintID = SetValue(objDataReader["ID"]);
                }

                objCmd.Parameters.Clear();
                // The reader must be closed before Commit, because a transaction cannot commit
                // while a reader is still open on its connection.
                objDataReader.Close();
                sqlTranCommit.Commit();
                objConn.Close();
                objCmd.Dispose();
                                
                return true;
            }
            catch (SqlException sqlExc)
            {
                NameMasterstrErrMsg = sqlExc.Message.ToString();
                if (sqlTranCommit != null)
                    sqlTranCommit.Rollback();
                objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }

        private bool UpdateNameMaster(bool boolSelf, int intNameID)
        {
            // A failed fetch is reported and the update below is skipped, so the cleared fields
            // left by NameMasterInitDatabaseFields are not written.
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }

            // Only the full name is replaced with the textbox value. Title, parts, IDs and
            // NameUsedBy keep the values just fetched from the row.
            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim(); 
            }
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            // NameMasterUpdateData writes the fetched parts back unchanged together with the new
            // full name, and stamps LastChangedOn.
            if (NameMasterUpdateData())
                return true;

            RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Same steps as UpdateNameMaster, except that the update writes the strNew* parts. The
        /// stored title and suffix IDs and NameUsedBy are kept from the fetched row.
        /// </summary>
        private bool UpdateNameMasterNew(bool boolSelf, int intNameID)
        {
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }

            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();
            }
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterUpdateDataNew())
                return true;

            RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Resets the shared NameMaster fields to empty strings and zeros before a fetch or insert.
        /// NameMasterintID and the date fields are not reset here, so they keep whatever the last
        /// call set.
        /// </summary>
        private void NameMasterInitDatabaseFields()
        {
            NameMasterstrName = "";
            NameMasterintTitleID = 0;
            NameMasterstrTitle = "";
            NameMasterstrFirstName = "";
            NameMasterstrMiddleName = "";
            NameMasterstrLastName = "";
            NameMasterintSuffixID = 0;
            NameMasterstrSuffix = "";
            NameMasterstrGender = "";
            NameMasterstrFormalSalutation = "";
            NameMasterstrInformalSalutation = "";
            NameMasterstrNameUsedBy = "";
            NameMasterintUserID = 0;
            NameMasterstrErrMsg = "";
        }

        /// <summary>
        /// Loads one Name row, with its title and suffix descriptions, into the NameMaster fields.
        /// The left joins return empty Title or Suffix text when the ID has no match. If no row
        /// matches, it still returns true and the fields stay as cleared by
        /// NameMasterInitDatabaseFields. A SqlException sets the error text and returns false.
        /// </summary>
        private bool NameMasterFetchData(int intNameID)
        {
            NameMasterInitDatabaseFields();

            NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
            NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
            NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
            NameMasterstrSQL += "FROM Name N ";
            NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
            NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
            NameMasterstrSQL += "Where N.ID = @ID ";

            SqlDataReader objReader;
            SqlConnection objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;

            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand = new SqlCommand(NameMasterstrSQL, objConnection);
                // The shared connection is closed if it is in any state other than Closed, so Open
                // below does not fail on a connection that is already open.
                if (objCommand.Connection.State != ConnectionState.Closed)
                    objCommand.Connection.Close();
                objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                objCommand.Parameters["@ID"].Value = intNameID;
                objCommand.Connection.Open();
                objReader = objCommand.ExecuteReader();

                if (objReader.Read())
                {
                    NameMasterintID = int.Parse(objReader["ID"].ToString());
                    NameMasterstrName = objReader["Name"].ToString();
                    // A NULL TitleID reads as an empty string through ToString, so the parse is
                    // skipped and the ID stays 0. For example, DBNull gives "" with length 0, and
                    // the field stays 0.
                    if (objReader["TitleID"].ToString().Length > 0)
                        NameMasterintTitleID = int.Parse(objReader["TitleID"].ToString());
                    
                    NameMasterstrTitle = objReader["Title"].ToString();
                    NameMasterstrFirstName = objReader["FirstName"].ToString();
                    NameMasterstrMiddleName = objReader["MiddleName"].ToString();
                    NameMasterstrLastName = objReader["LastName"].ToString();
                    if (objReader["SuffixID"].ToString().Length > 0)
                        NameMasterintSuffixID = int.Parse(objReader["SuffixID"].ToString());

                    NameMasterstrSuffix = objReader["Suffix"].ToString();
                    NameMasterstrGender = objReader["Gender"].ToString();
                    NameMasterstrFormalSalutation = objReader["FormalSalutation"].ToString();
                    NameMasterstrInformalSalutation = objReader["InformalSalutation"].ToString();
                    NameMasterstrNameUsedBy = objReader["NameUsedBy"].ToString();

                    objReader.Close();
                }
                objCommand.Dispose();
                return true;
            }
            catch (SqlException sqlExc)
            {
                NameMasterstrErrMsg = sqlExc.Message.ToString();
                objCommand.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter whose value is never DBNull. Null input and empty input both
        /// become an empty string; any other value is sent as given.
        /// </summary>
        private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            //To store data into the database we need to create a parameter variable and specify the Data
            //Type.   

            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
            }
        }

        /// <summary>
        /// Adds an Int parameter; the value is sent as given, including 0.
        /// </summary>
        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            //To store data into the database we need to create a parameter variable and specify the Data Type.            
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// Adds a DateTime parameter. A date in year 1 is sent as DBNull. For example,
        /// default(DateTime) is 0001-01-01, so it is sent as NULL; DateTime.Now has a later year
        /// and is sent as is.
        /// </summary>
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : Convert.DBNull);
        }

        /// <summary>
        /// Writes every NameMaster field back to the row with ID NameMasterintID in one
        /// transaction. On success the connection is left open after the commit; every method here
        /// that uses BriteRel.Conn closes it first if it is open. On a SqlException the message is
        /// kept, the transaction is rolled back if it was begun, and the connection is closed.
        /// </summary>
        private bool NameMasterUpdateData()
        {
            SqlConnection objConn;
            SqlCommand objCmd;
            SqlTransaction sqlTranCommit = null;
            objCmd = new SqlCommand();
            objConn = new SqlConnection();
                        
            objConn = BriteRel.Conn;            

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();
                sqlTranCommit = objConn.BeginTransaction();

                objCmd.Transaction = sqlTranCommit;
                objCmd.Connection = objConn;

                objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, ";
                objCmd.CommandText += "MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, ";
                objCmd.CommandText += "InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, ";
                objCmd.CommandText += " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                // @ID comes from NameMasterintID, which the preceding fetch set. CreatedBy and
                // CreatedOn are not in this UPDATE, so the row's creation data is kept.
                NameMasterAddIntParameter(objCmd, "@ID", NameMasterintID);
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
                NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                sqlTranCommit.Commit();
                objCmd.Dispose();
                return true;
            }
            catch (SqlException sqlExc)
            {
                NameMasterstrErrMsg = sqlExc.Message.ToString();
                // sqlTranCommit is still null when Open or BeginTransaction throws, which is why
                // the null-conditional call is used.
                sqlTranCommit?.Rollback();
                objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }

        /// <summary>
        /// Same UPDATE as NameMasterUpdateData, but the title, name parts, gender and salutations
        /// come from the strNew* fields. The full name, both IDs and NameUsedBy still come from the
        /// NameMaster fields.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            SqlConnection objConn;
            SqlCommand objCmd;
            SqlTransaction sqlTranCommit = null;
            objCmd = new SqlCommand();
            objConn = new SqlConnection();
            
            objConn = BriteRel.Conn;            

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();
                sqlTranCommit = objConn.BeginTransaction();

                objCmd.Transaction = sqlTranCommit;
                objCmd.Connection = objConn;

                objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, ";
                objCmd.CommandText += "MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, ";
                objCmd.CommandText += "InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, ";
                objCmd.CommandText += " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                NameMasterAddIntParameter(objCmd, "@ID", NameMasterintID);
                NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(objCmd, "@Title", strNewTitle.Trim());
                NameMasterAddCharParameter(objCmd, "@FirstName", strNewFirstName.Trim());
                NameMasterAddCharParameter(objCmd, "@MiddleName", strNewMiddleName.Trim());
                NameMasterAddCharParameter(objCmd, "@LastName", strNewLastName.Trim());
                NameMasterAddCharParameter(objCmd, "@Suffix", strNewSuffix.Trim());
                NameMasterAddCharParameter(objCmd, "@Gender", strNewGender.Trim());
                NameMasterAddCharParameter(objCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                NameMasterAddCharParameter(objCmd, "@InformalSalutation", strNewInformalSalutation.Trim());
                NameMasterAddCharParameter(objCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                sqlTranCommit.Commit();
                objCmd.Dispose();
                return true;
            }
            catch (SqlException sqlExc)
            {
                NameMasterstrErrMsg = sqlExc.Message.ToString();
                sqlTranCommit?.Rollback();
                objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Any edit of the name text marks the form as changed, so that SaveData does its work.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The e-mail check is skipped when the box is empty, so leaving the field blank is
        /// allowed.
        /// </summary>
        private void txt_EMail_Leave(object sender, EventArgs e)
        {
            if (txt_EMail.Text != "")
                ValidateEmail();
        }

        /// <summary>
        /// Validates the email.
        /// </summary>
        private void ValidateEmail()
        {
            string email = txt_EMail.Text;
            System.Text.RegularExpressions.Regex regEmail = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            if (!regEmail.Match(email).Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                txt_EMail.Focus();
                return;
            }
            // A valid address fills the Web box only when that box is empty, so a value the user
            // typed is never overwritten.
            if (txt_Web.Text.Trim().Length == 0)
            {
                txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
            }
        }

        /// <summary>
        /// Validate the Keys pressed only numbers or '+' symbol allowed in the phone textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Phone1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (char 8), Enter (char 13) and '+'. Setting Handled stops
            // any other character from reaching the textbox. Char.IsNumber also accepts Unicode
            // numeric characters other than 0 to 9.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != (char)13 && e.KeyChar != '+')
            {
                e.Handled = true;
            }
            // Passes the same event arguments on to the form's OnKeyPress, which raises the form's
            // own KeyPress event.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Validate the Keys pressed only numbers or '+' symbol allowed in the Mobile no textbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the phone box: digits, backspace, Enter and '+' get through and
            // every other character is dropped.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != (char)13 && e.KeyChar != '+')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// During leave Validating Mobile no.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Mobile_Leave(object sender, EventArgs e)
        {
            // The mobile number is checked only when it is non-empty and BriteRel.UseEsigning is
            // on; otherwise any format is accepted.
            if (txt_Mobile.Text != "" && BriteRel.UseEsigning)
                ValidateMobile();
        }

        /// <summary>
        /// Validate the mobile no before submitting form
        /// </summary>
        private void ValidateMobile()
        {
            // Spaces are removed before both checks. For example, "+1 234 567 8901" becomes
            // "+12345678901", which is '+' followed by 11 digits and passes the 10 to 17 digit
            // rule.
            string phone = txt_Mobile.Text;
            phone = phone.Replace(" ", "");
            System.Text.RegularExpressions.Regex regPhone = new System.Text.RegularExpressions.Regex(@"^\+\d{10,17}$");
            System.Text.RegularExpressions.Match matchPhone = regPhone.Match(phone);

            // This check only looks for a '+' anywhere, so that the user gets the country-code
            // message. A '+' that is not at the start still fails the pattern check below.
            if (phone.Trim().IndexOf("+") < 0)
            {
                RelateMessage.MsgInformation("Mobile Number should have leading '+Country Code'");
                txt_Mobile.Focus();
                return;
            }

            // Fails on a length outside the range, for example "+12345" with five digits, and on
            // any character other than a digit after the leading '+'.
            if (!matchPhone.Success)
            {
                RelateMessage.MsgInformation("Invalid mobile number.");
                txt_Mobile.Focus();
                return;
            }
        }

        /// <summary>
        /// Writes the spouse textbox value to the client's SpouseName. It uses its own connection
        /// built from BriteRel.ConnectionString, not the shared BriteRel.Conn, and needs no
        /// transaction because it is a single statement. Errors are shown as messages rather than
        /// thrown. The cleanup after the try runs whether or not the update succeeded.
        /// </summary>
        private void UpdateSpouseName()
        {
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                // objCommand must be assigned before AddIntParameter and AddCharParameter are
                // called, because both add to this field.
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;

                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";
                AddIntParameter("@ID", BriteRel.ClientID); 
                AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());
                objCommand.ExecuteNonQuery();
            }
            catch (Exception objEx)
            {
                RelateMessage.MsgError(objEx.ToString());
            }

            objConnection.Close();
            objConnection.Dispose();
            objCommand?.Dispose();
        }

        /// <summary>
        /// Adds an Int parameter to the objCommand field, not to a passed command, so it works only
        /// while UpdateSpouseName has that field set.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            //To store data into the database we need to create a parameter variable and specify the Data Type.            
            objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Adds a VarChar parameter to the objCommand field. Null becomes an empty string, and any
        /// other value is trimmed first, so "  Smith " is sent as "Smith".
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            //To store data into the database we need to create a parameter variable and specify the Data
            //Type.   

            if (strValue == null)
            {
                objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue = strValue.Trim();
                objCommand.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
            }
        }

        #region "Address Save"

        /// <summary>
        /// Clears the shared Address fields before an address lookup. Assigned starts as "Yes", and
        /// all IDs start at 0.
        /// </summary>
        private void AddressInitializeFieldValue()
        {
            AddressintRefID = 0;
            AddressstrAddress11 = "";
            AddressstrAddress12 = "";
            AddressstrAddress13 = "";
            AddressstrAddress14 = "";
            AddressintCityID1 = 0;
            AddressstrCity1 = "";
            AddressintCountyID1 = 0;
            AddressstrCounty1 = "";
            AddressstrPostCode1 = "";
            AddressintCountryID1 = 0;
            AddressstrCountry1 = "";
            AddressstrAssigned = "Yes";
            AddressintUserID = 0;
            AddressstrErrMsg = "";
        }

        private void Address()
        {
            AddressInitializeFieldValue();
        }

        /// <summary>
        /// Returns the ID of a stored address matching the given street, town, country, county and
        /// post code controls. The fields are reset, filled from the controls, and then passed to
        /// the duplicate lookup. A result of 0 or less with an error message shows that error; a
        /// result of 0 or less with no message just means no match was found.
        /// </summary>
        private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet, 
                                 DevExpress.XtraEditors.ComboBoxEdit cmbTown, 
                                 DevExpress.XtraEditors.ComboBoxEdit cmbCountry, 
                                 DevExpress.XtraEditors.ComboBoxEdit cmbCounty, 
                                 DevExpress.XtraEditors.TextEdit txtPinCode)                
        {
            this.Address();

            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            int intDuplicateAddID = GetDuplicateAddressID();
            // An empty error text with no match is treated as a normal miss, so the user sees no
            // message for an address that simply isn't stored yet.
            if (intDuplicateAddID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg);
            }
            return intDuplicateAddID;
        }

        #endregion


        /// <summary>
        /// These section forms are null except while SaveAllSelf runs, because that method creates
        /// them and then disposes them and sets them back to null.
        /// </summary>
        private frmChargeableAssetsAcquiredIn2007 frmCAA;
        private frmChargesandDeductions frmCD;
        private frmCapitalGains frmCG;
        private frmExemptIncome frmEI;
        private frmForeignIncome frmFI;
        private frmIrishOtherIncome frmIOI;
        private frmIrishRentalIncome frmIRI;
        private frmPropertyBasedIncentive frmPBI;
        private frmPAYEBIKPension frmPBP;
        private frmPersonalTaxCredits frmPTC;
        private frmRestrictionOfReliefs frmRR;
        /// <summary>
        /// This command and connection are used only by UpdateSpouseName and the two parameter
        /// helpers it calls. They are separate from the shared BriteRel.Conn.
        /// </summary>
        private SqlCommand objCommand;
        private SqlConnection objConnection;
    }
}
