/*
 * Manages the self and spouse names on the personal-details form. A full name is split into title,
 * first, middle and last name, suffix, gender and salutations through the check-name dialog, and
 * the form keeps those parts. They are then written to the Name table and the Client row.
 * GenerateNameSplit fills the stored parts before OpenCheckNameDialog shows them for editing. On
 * OK, the strNew* fields and the NameMaster* buffer carry the values into UpdateBusinessNameNew
 * and then UpdateClientNameNew. UpdateClientNameNew depends on NameMasterintID, which the earlier
 * insert or fetch has set. The file also holds SaveData, which persists the whole form when
 * boolChanged is set, plus key and leave handlers for the e-mail, phone and mobile boxes.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using PT_WinDataLayer;

#endregion

namespace Personal_TAX
{
	public partial class frmPersonalDetailsBoth2024 : Personal_TAX.frm_Master
	{
        #region Check Name Custom
        /// <summary>
        /// Lets the user check and edit the name parts of one person. boolSelf picks txt_Name and
        /// the strSelf* fields; otherwise it picks txt_surnamespouse and the strSpouse* fields. The
        /// parts the user confirms are stored back, and for self they are also written to the
        /// database.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strNameToBeSplitted = "";

            // Re-splitting happens when no split has been made yet, or when the personal name
            // changed since the last one. The condition reduces to !boolNameChanged ||
            // boolPersonalNameChanged. For example, if the flags are true and false, the parts the
            // user edited earlier are kept and not rebuilt from the text.
            if (!boolNameChanged || (boolNameChanged && boolPersonalNameChanged))
            {
                GenerateNameSplit(boolSelf);
                // After a split, later openings reuse the stored parts until the personal name
                // flag is raised again.
                boolNameChanged = true;
                boolPersonalNameChanged = false;
            }

            if (boolSelf)
                strNameToBeSplitted = txt_Name.Text.Trim();
            else
                strNameToBeSplitted = txt_surnamespouse.Text.Trim();
            // The dialog is built from the trimmed name, but its fields are overwritten just below
            // with the stored parts. The user therefore sees the previously kept split, not a
            // fresh parse.
            frmCheckNameDlg frmCheckName = new frmCheckNameDlg(strNameToBeSplitted);

            if (boolSelf)
            {
                frmCheckName.cmb_Title.Text = strSelfTitle;
                frmCheckName.txtFirst.Text = strSelfFirstName;
                frmCheckName.txtMiddle.Text = strSelfMiddleName;
                frmCheckName.txtLast.Text = strSelfLastName;
                // The stored gender is used only when the dialog left gender blank after
                // construction. A gender the dialog filled in itself is kept.
                if (frmCheckName.cmb_Gender.Text.Trim() == "")
                {
                    frmCheckName.cmb_Gender.Text = strSelfGender;
                }
                frmCheckName.cmb_Suffix.Text = strSelfSuffix;
                frmCheckName.txtFormal.Text = strSelfFormalSalutation;
                frmCheckName.txtInformal.Text = strSelfInformalSalutation;
            }
            else
            {
                frmCheckName.cmb_Title.Text = strSpouseTitle;
                frmCheckName.txtFirst.Text = strSpouseFirstName;
                frmCheckName.txtMiddle.Text = strSpouseMiddleName;
                frmCheckName.txtLast.Text = strSpouseLastName;
                if (frmCheckName.cmb_Gender.Text.Trim() == "")
                {
                    frmCheckName.cmb_Gender.Text = strSpouseGender;
                }
                frmCheckName.cmb_Suffix.Text = strSpouseSuffix;
                frmCheckName.txtFormal.Text = strSpouseFormalSalutation;
                frmCheckName.txtInformal.Text = strSpouseInformalSalutation;
            }

            // The dialog is modal, so the code below runs only after it closes.
            frmCheckName.ShowDialog();

            // Any result other than OK leaves the text box and the stored parts unchanged.
            if (frmCheckName.DialogResult == DialogResult.OK)
            {
                if (boolSelf)
                {
                    // The combined name is capped at 100 characters. A 120-character result
                    // becomes its first 100 characters.
                    if (frmCheckName.GetName().Length <= 100)
                        txt_Name.Text = frmCheckName.GetName();
                    else
                        txt_Name.Text = frmCheckName.GetName().Substring(0, 100);

                    strSelfTitle = frmCheckName.cmb_Title.Text.Trim();
                    strSelfFirstName = frmCheckName.txtFirst.Text.Trim();
                    strSelfMiddleName = frmCheckName.txtMiddle.Text.Trim();
                    strSelfLastName = frmCheckName.txtLast.Text.Trim();
                    strSelfGender = frmCheckName.cmb_Gender.Text.Trim();
                    strSelfSuffix = frmCheckName.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = frmCheckName.txtFormal.Text.Trim();
                    strSelfInformalSalutation = frmCheckName.txtInformal.Text.Trim();

                    // Both IDs are looked up again from the edited descriptions, so each stored ID
                    // follows the title and suffix text the user chose.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                }
                else
                {
                    if (frmCheckName.GetName().Length <= 100)
                        txt_surnamespouse.Text = frmCheckName.GetName();
                    else
                        txt_surnamespouse.Text = frmCheckName.GetName().Substring(0, 100);

                    strSpouseTitle = frmCheckName.cmb_Title.Text.Trim();
                    strSpouseFirstName = frmCheckName.txtFirst.Text.Trim();
                    strSpouseMiddleName = frmCheckName.txtMiddle.Text.Trim();
                    strSpouseLastName = frmCheckName.txtLast.Text.Trim();
                    strSpouseGender = frmCheckName.cmb_Gender.Text.Trim();
                    strSpouseSuffix = frmCheckName.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = frmCheckName.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = frmCheckName.txtInformal.Text.Trim();

                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                }

                // The strNew* copy is made only for self, so a spouse edit changes only the
                // in-memory parts and the spouse text box.
                if (boolSelf)
                {
                    strNewTitle = frmCheckName.cmb_Title.Text.Trim();
                    strNewFirstName = frmCheckName.txtFirst.Text.Trim();
                    strNewMiddleName = frmCheckName.txtMiddle.Text.Trim();
                    strNewLastName = frmCheckName.txtLast.Text.Trim();
                    strNewGender = frmCheckName.cmb_Gender.Text.Trim();
                    strNewSuffix = frmCheckName.cmb_Suffix.Text.Trim();
                    strNewFormalSalutation = frmCheckName.txtFormal.Text.Trim();
                    strNewInformalSalutation = frmCheckName.txtInformal.Text.Trim();

                    // The Client row is updated only after the Name row was inserted or updated.
                    // UpdateClientNameNew relies on the NameMasterintID that step leaves behind.
                    if (UpdateBusinessNameNew(true))
                    {
                        UpdateClientNameNew();
                    }
                }

                boolPersonalNameChanged = false;
            }
            frmCheckName.Dispose();
            // This flag is cleared on every way out, including cancel.
            objPTaxDetails.boolInternal = false;
        }

        /// <summary>
        /// Parses a name without showing anything. The dialog is created only so its constructor
        /// splits the text. Its getters are read into the stored parts of the chosen person, and
        /// then it is disposed. Every part, including gender and both salutations, is overwritten
        /// with the parsed values.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strNameToBeSplitted = "";

            if (boolSelf)
                strNameToBeSplitted = txt_Name.Text;
            else
                strNameToBeSplitted = txt_surnamespouse.Text;

            frmCheckNameDlg frmCheckName = new frmCheckNameDlg(strNameToBeSplitted.Trim());

            if (boolSelf)
            {
                strSelfTitle = frmCheckName.GetTitle();
                // The title ID comes from the parsed title text. The suffix ID below is derived
                // the same way, so both stay in step with the split.
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = frmCheckName.GetFirstName();
                strSelfMiddleName = frmCheckName.GetMiddleName();
                strSelfLastName = frmCheckName.GetLastName();
                strSelfSuffix = frmCheckName.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = frmCheckName.GetGender();
                strSelfFormalSalutation = frmCheckName.GetFormalSalutation();
                strSelfInformalSalutation = frmCheckName.GetInFormalSalutation();
            }
            else
            {
                strSpouseTitle = frmCheckName.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = frmCheckName.GetFirstName();
                strSpouseMiddleName = frmCheckName.GetMiddleName();
                strSpouseLastName = frmCheckName.GetLastName();
                strSpouseSuffix = frmCheckName.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = frmCheckName.GetGender();
                strSpouseFormalSalutation = frmCheckName.GetFormalSalutation();
                strSpouseInformalSalutation = frmCheckName.GetInFormalSalutation();
            }
            frmCheckName.Dispose();
        }
        #endregion Check Name Custom

        #region Public 

        /// <summary>
        /// Persists the form only when boolChanged is set; otherwise it does nothing. SetData runs
        /// first so the data objects reflect the controls. boolChanged is cleared last, so an
        /// exception part-way leaves it set and the next call tries again.
        /// </summary>
        public void SaveData()
		{
			if (boolChanged)
			{
                SetData();
                // For a client that is not a sole trader, the Name row is updated from the
                // previous self name. The same flag is passed on to ClientUpdateData.
                bool boolSoleTrader = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (!boolSoleTrader)
                {
                    UpdateBusinessName(true);
                }
                UpdateAddress();
                ClientUpdateData(boolSoleTrader);

                PTaxPersonalInfoDBL obj = new PTaxPersonalInfoDBL();
                // The client and tax-year keys are set just before saving, so the record is
                // written for the current client and year.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                obj.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

                UpdateSpouseName();

                // A marital status of 0 disables the spouse controls; any other value enables
                // them.
                int intMarital = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                if (intMarital == 0)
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

        #endregion

        #region Private

        /// <summary>
        /// Saves the self data of eleven section forms without showing them. Each form is created,
        /// then each one's SaveDataSelf is called. Only after all saves are the forms disposed and
        /// their fields set back to null.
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

            frmCAA.Dispose(); frmCAA = null;
            frmCD.Dispose(); frmCD = null;
            frmCG.Dispose(); frmCG = null;
            frmEI.Dispose(); frmEI = null;
            frmFI.Dispose(); frmFI = null;
            frmIOI.Dispose(); frmIOI = null;
            frmIRI.Dispose(); frmIRI = null;
            frmPBI.Dispose(); frmPBI = null;
            frmPBP.Dispose(); frmPBP = null;
            frmPTC.Dispose(); frmPTC = null;
            frmRR.Dispose(); frmRR = null;
        }

        /// <summary>
        /// Finds the Name row by its exact Name text. For self it searches by strOLDName, the
        /// previous name; for spouse it uses the current spouse text. With no match (ID 0), a new
        /// row is inserted and the result reflects that insert. When a row is found, this returns
        /// true whatever UpdateNameMaster returns, because that method shows its own message.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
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
                {
                    return false;
                }
                return true;
            }
            else
            {
                UpdateNameMaster(boolSelf, intNameID);
            }
            return true;
        }

        /// <summary>
        /// Writes the Name link and the edited parts onto the current Client row inside a
        /// transaction. It returns false at once when no Name ID is known. PersonalName comes from
        /// NameMasterstrName and the parts from the strNew* fields. Any exception is shown, rolled
        /// back and reported as false.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            if (NameMasterintID <= 0) return false;

            SqlConnection dbConnection;
            dbConnection = new SqlConnection();
            // The command runs on the shared connection held in BriteRel.Conn.
            dbConnection = BriteRel.Conn;

            SqlCommand dbCmd = null;
            SqlTransaction dbTrans = null;
            try
            {
                // An already open connection is closed first, so the transaction always starts on
                // a freshly opened connection.
                if (dbConnection.State == ConnectionState.Open){dbConnection.Close();}
                dbConnection.Open(); 
                dbTrans = dbConnection.BeginTransaction();

                dbCmd = new SqlCommand();
                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                dbCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                dbCmd.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                dbCmd.CommandText += "Where ID = @ID";

                ClientAddIntParameter(dbCmd, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(dbCmd, "@NameID", NameMasterintID);
                ClientAddCharParameter(dbCmd, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(dbCmd, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(dbCmd, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(dbCmd, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(dbCmd, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(dbCmd, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(dbCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(dbCmd, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(dbCmd, "@Gender", strNewGender.Trim());

                dbCmd.ExecuteNonQuery();
                dbCmd.Parameters.Clear();
                
                // The commit comes before the connection is closed, so the update is kept.
                dbTrans.Commit();
                dbConnection.Close();
                dbCmd.Dispose();

                return true;
            }
            catch (Exception exc)
            {
                RelateMessage.ShowException("Update Client Name", exc.Message);
                dbTrans?.Rollback();
                dbCmd?.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Same lookup as UpdateBusinessName, but an existing row is updated through
        /// UpdateNameMasterNew with the dialog's strNew* parts. A failed update is passed on as
        /// false.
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
                {
                    return false;
                }
                return true;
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

        /// <summary>
        /// Inserts a new Name row. The buffer is reset first, so the row gets empty parts and zero
        /// title and suffix IDs, and only the Name text comes from the form. The user ID is 0 and
        /// both timestamps are the current time. On failure the stored error text is shown and
        /// false is returned.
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
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterInsertData(boolSelf))
            {
                return true;
            }
            RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
            return false;
        }

        private bool NameMasterInsertData(bool boolSelf)
        {
            SqlConnection dbConnection;
            SqlCommand dbCmd;
            SqlTransaction dbTrans = null;

            dbCmd = new SqlCommand();
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            try
            {
                SqlDataReader dbReader = null;
                // The shared connection is reopened so the transaction starts on a fresh open.
                if (dbConnection.State == ConnectionState.Open) { dbConnection.Close(); }
                dbConnection.Open();
                dbTrans = dbConnection.BeginTransaction();

                dbCmd = new SqlCommand();
                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                dbCmd.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";

                NameMasterAddCharParameter(dbCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(dbCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(dbCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(dbCmd, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(dbCmd, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(dbCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(dbCmd, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(dbCmd, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(dbCmd, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(dbCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(dbCmd, "@CreatedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@CreatedOn", NameMasterdtCreatedOn);
                NameMasterAddIntParameter(dbCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                dbReader = dbCmd.ExecuteReader();

                // Get the ID of the last record created...
                if (dbReader.Read())
                {
                    NameMasterintID = SetValue(dbReader["ID"]);
                }

                dbCmd.Parameters.Clear();
                dbReader.Close();
                dbTrans.Commit();
                dbConnection.Close();
                dbCmd.Dispose();

                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbTrans?.Rollback();
                dbCmd.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Fetches the existing row into the buffer first, so every part not set here is written
        /// back with its stored value. Only the Name text is replaced from the form. CreatedOn is
        /// set in the buffer, but the UPDATE statement does not write it.
        /// </summary>
        private bool UpdateNameMaster(bool boolSelf, int intNameID)
        {
            // A failed read is reported and stops the update, so nothing is written from the
            // reset defaults.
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

            if (NameMasterUpdateData())
            {
                return true;
            }

            RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Like UpdateNameMaster, except that NameMasterUpdateDataNew writes the parts from the
        /// strNew* fields. The title and suffix IDs and NameUsedBy still come from the fetched row.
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
            {
                return true;
            }

            RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Resets the buffer to empty strings and zero IDs. NameMasterintID and the two dates are
        /// not reset, so they keep their last values until an insert or fetch changes them.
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
        /// Loads one Name row by ID into the buffer, after resetting it. The title and suffix texts
        /// come from the NameTitle and NameSuffix descriptions, not from the row's own Title and
        /// Suffix columns. It returns true even when no row matches, leaving the buffer at its
        /// reset values. Only SqlException is caught.
        /// </summary>
        private bool NameMasterFetchData(int intNameID)
        {
            NameMasterInitDatabaseFields();

            NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
            NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
            NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
            NameMasterstrSQL += "FROM Name N ";
            // Left joins keep a row whose title or suffix ID has no match. The missing description
            // reads as DBNull, and its ToString gives an empty string.
            NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
            NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
            NameMasterstrSQL += "Where N.ID = @ID ";

            SqlDataReader dbReader;
            SqlConnection dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;
            SqlCommand dbCmd = new SqlCommand();
            try
            {
                dbCmd = new SqlCommand(NameMasterstrSQL, dbConnection);
                // Any non-closed connection is closed before Open, because opening an already open
                // connection throws.
                if (dbCmd.Connection.State != ConnectionState.Closed) dbCmd.Connection.Close();
                dbCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                dbCmd.Parameters["@ID"].Value = intNameID;
                dbCmd.Connection.Open();
                dbReader = dbCmd.ExecuteReader();

                if (dbReader.Read())
                {
                    NameMasterintID = int.Parse(dbReader["ID"].ToString());
                    NameMasterstrName = dbReader["Name"].ToString();

                    // A null TitleID reads as an empty string, so it is not parsed and the ID
                    // stays 0. SuffixID below is handled the same way.
                    if (dbReader["TitleID"].ToString().Length > 0)
                    {
                        NameMasterintTitleID = int.Parse(dbReader["TitleID"].ToString());
                    }
                    NameMasterstrTitle = dbReader["Title"].ToString();

                    NameMasterstrFirstName = dbReader["FirstName"].ToString();
                    NameMasterstrMiddleName = dbReader["MiddleName"].ToString();
                    NameMasterstrLastName = dbReader["LastName"].ToString();

                    if (dbReader["SuffixID"].ToString().Length > 0)
                    {
                        NameMasterintSuffixID = int.Parse(dbReader["SuffixID"].ToString());
                    }
                    NameMasterstrSuffix = dbReader["Suffix"].ToString();

                    NameMasterstrGender = dbReader["Gender"].ToString();

                    NameMasterstrFormalSalutation = dbReader["FormalSalutation"].ToString();
                    NameMasterstrInformalSalutation = dbReader["InformalSalutation"].ToString();

                    NameMasterstrNameUsedBy = dbReader["NameUsedBy"].ToString();

                    dbReader.Close();
                }
                dbCmd.Dispose();
                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbCmd.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter. A null value is sent as an empty string, so the column
        /// receives "" rather than NULL.
        /// </summary>
        private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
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

        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// A date whose year is 1, such as an unset DateTime, is sent as NULL. DateTime.Now is sent
        /// as is.
        /// </summary>
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : Convert.DBNull;
        }

        /// <summary>
        /// Writes the whole buffer back to the Name row whose ID is NameMasterintID, inside a
        /// transaction. Only SqlException is caught; it is rolled back, its message is stored and
        /// false is returned.
        /// </summary>
        private bool NameMasterUpdateData()
        {
            SqlConnection dbConnection;
            SqlCommand dbCmd;
            SqlTransaction dbTrans = null;

            dbCmd = new SqlCommand();
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            try
            {
                if (dbConnection.State == ConnectionState.Open) { dbConnection.Close(); }
                dbConnection.Open();
                dbTrans = dbConnection.BeginTransaction();

                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                dbCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                NameMasterAddIntParameter(dbCmd, "@ID", NameMasterintID);
                NameMasterAddCharParameter(dbCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(dbCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(dbCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(dbCmd, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(dbCmd, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(dbCmd, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(dbCmd, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(dbCmd, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(dbCmd, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(dbCmd, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(dbCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                dbCmd.ExecuteNonQuery();
                dbCmd.Parameters.Clear();

                dbTrans.Commit();
                dbCmd.Dispose();
                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbTrans?.Rollback();
                dbCmd.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Uses the same UPDATE as NameMasterUpdateData. Here the name parts come from the strNew*
        /// fields, while the ID, Name text, title and suffix IDs and NameUsedBy come from the
        /// buffer.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            SqlConnection dbConnection;
            SqlCommand dbCmd;
            SqlTransaction dbTrans = null;

            dbCmd = new SqlCommand();
            dbConnection = new SqlConnection();
            dbConnection = BriteRel.Conn;

            try
            {
                if (dbConnection.State == ConnectionState.Open) { dbConnection.Close(); }
                dbConnection.Open();
                dbTrans = dbConnection.BeginTransaction();

                dbCmd.Transaction = dbTrans;
                dbCmd.Connection = dbConnection;

                dbCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";

                NameMasterAddIntParameter(dbCmd, "@ID", NameMasterintID);
                NameMasterAddCharParameter(dbCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(dbCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(dbCmd, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(dbCmd, "@Title", strNewTitle.Trim());
                NameMasterAddCharParameter(dbCmd, "@FirstName", strNewFirstName.Trim());
                NameMasterAddCharParameter(dbCmd, "@MiddleName", strNewMiddleName.Trim());
                NameMasterAddCharParameter(dbCmd, "@LastName", strNewLastName.Trim());
                NameMasterAddCharParameter(dbCmd, "@Suffix", strNewSuffix.Trim());
                NameMasterAddCharParameter(dbCmd, "@Gender", strNewGender.Trim());
                NameMasterAddCharParameter(dbCmd, "@FormalSalutation", strNewFormalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@InformalSalutation", strNewInformalSalutation.Trim());
                NameMasterAddCharParameter(dbCmd, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(dbCmd, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(dbCmd, "@LastChangedOn", NameMasterdtLastChangedOn);

                dbCmd.ExecuteNonQuery();
                dbCmd.Parameters.Clear();

                dbTrans.Commit();
                dbCmd.Dispose();
                return true;
            }
            catch (SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                dbTrans?.Rollback();
                dbCmd.Dispose();
                dbConnection.Close();
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Any edit of the name marks the form as changed, which is what makes SaveData write.
        /// </summary>
        private void txt_Name_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}
        /// <summary>
        /// An empty e-mail box is not validated.
        /// </summary>
        private void txt_EMail_Leave(object sender, EventArgs e)
        {
            if (txt_EMail.Text != "")
            {
                ValidateEmail();
            }
        }
        /// <summary>
        /// On a failed match the message is shown and focus returns to the e-mail box. On success
        /// the website is derived from the address only when the web box is blank.
        /// </summary>
        private void ValidateEmail()
        {
            string strEmail = txt_EMail.Text;
            // Accepts letters, digits, underscore, dot and hyphen before the at sign, one domain
            // label, and one or more endings of two or more word characters; for example a
            // four-letter ending such as ".info" matches.
            const string strPattern = @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$";
            Regex objRegex = new Regex(strPattern);
            Match match = objRegex.Match(strEmail);
            if (!match.Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                txt_EMail.Focus();
            }
            else
            {
                if (txt_Web.Text.Trim().Length == 0)
                {
                    txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
                }
            }
        }
        /// <summary>
        /// Accepts digits, backspace (8), Enter (13) and '+', and swallows other keys by setting
        /// Handled. Char.IsNumber also accepts other Unicode numerals, such as '½'.
        /// </summary>
        private void txt_Phone1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (false == Char.IsNumber(e.KeyChar)
            && e.KeyChar != 8 && e.KeyChar != 13
                && e.KeyChar != '+')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        /// <summary>
        /// Uses the same key filter as the phone box.
        /// </summary>
        private void txt_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (false == Char.IsNumber(e.KeyChar)
            && e.KeyChar != 8 && e.KeyChar != 13
                && e.KeyChar != '+')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        /// <summary>
        /// The mobile number is validated only when it is not empty and e-signing is on.
        /// </summary>
        private void txt_Mobile_Leave(object sender, EventArgs e)
        {
            if (txt_Mobile.Text != "" && BriteRel.UseEsigning)
            {
                ValidateMobile();
            }
        }

        /// <summary>
        /// These fields hold the section forms only while SaveAllSelf runs, and are null otherwise.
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
    }
}
