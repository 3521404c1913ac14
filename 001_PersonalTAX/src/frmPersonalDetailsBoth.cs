/*
 * Edits and saves the personal details of a taxpayer and spouse on a form derived from frm_Master.
 * Each person's name parts are split from the name text boxes by a frmCheckNameDlg that is built
 * but not shown, are edited in the same dialog shown modally, and are kept in per-person fields.
 * SaveData does work only after a text change sets boolChanged. It then writes the form data, the
 * Name row, the address, the client record, personal info and the spouse name, and branches on
 * marital status. The NameMaster* fields are a shared scratch record: the fetch or init methods
 * fill it and the insert and update methods read it, so each write must follow its fill.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth : Personal_TAX.frm_Master
    {
        #region Private Methods

        /// <summary>
        /// Shows the name dialog for the taxpayer (boolSelf true) or the spouse, prefilled from
        /// that person's stored parts. On OK it copies the edited parts back and rebuilds the name
        /// box from the dialog's full name. For the taxpayer it also updates or adds the Name row
        /// and refreshes the client name at once; for the spouse the parts are only kept in the
        /// fields.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strName = "";
            // The name is re-split on first use, after the taxpayer name text changed, or when
            // this person has no name parts yet.
            // Otherwise the parts already edited in an earlier dialog are reused, so a second open
            // does not lose them.
            bool boolPartsEmpty = boolSelf
                ? (strSelfFirstName + strSelfMiddleName + strSelfLastName).Trim() == ""
                : (strSpouseFirstName + strSpouseMiddleName + strSpouseLastName).Trim() == "";
            // On the first open boolNameChanged is false, so the parts are split from the text.
            // The flags are then set, so a second open with unchanged text and non-empty parts
            // shows the stored parts as they are.
            if (!boolNameChanged || boolPersonalNameChanged || boolPartsEmpty)
            {
                GenerateNameSplit(boolSelf);
                boolNameChanged = true;
                boolPersonalNameChanged = false;
            }

            // The box is read after any split, so the dialog gets the current trimmed name.
            if (boolSelf)
            {
                strName = txt_Name.Text.Trim();
            }
            else
            {
                strName = txt_surnamespouse.Text.Trim();
            }

            // The dialog is built from the name text, and its boxes are then overwritten with the
            // stored parts, so the user sees those parts and not a fresh parse.
            frmCheckNameDlg objCheckName = new frmCheckNameDlg(strName);

            if (boolSelf)
            {
                objCheckName.cmb_Title.Text = strSelfTitle;
                objCheckName.txtFirst.Text = strSelfFirstName;
                objCheckName.txtMiddle.Text = strSelfMiddleName;
                objCheckName.txtLast.Text = strSelfLastName;

                // The stored gender goes in only when the dialog's gender box is still blank after
                // construction; a gender the dialog already holds is kept.
                if (objCheckName.cmb_Gender.Text.Trim() == "")
                {
                    objCheckName.cmb_Gender.Text = strSelfGender;
                }

                objCheckName.cmb_Suffix.Text = strSelfSuffix;
                objCheckName.txtFormal.Text = strSelfFormalSalutation;
                objCheckName.txtInformal.Text = strSelfInformalSalutation;
            }
            else
            {
                objCheckName.cmb_Title.Text = strSpouseTitle;
                objCheckName.txtFirst.Text = strSpouseFirstName;
                objCheckName.txtMiddle.Text = strSpouseMiddleName;
                objCheckName.txtLast.Text = strSpouseLastName;

                if (objCheckName.cmb_Gender.Text.Trim() == "")
                {
                    objCheckName.cmb_Gender.Text = strSpouseGender;
                }

                objCheckName.cmb_Suffix.Text = strSpouseSuffix;
                objCheckName.txtFormal.Text = strSpouseFormalSalutation;
                objCheckName.txtInformal.Text = strSpouseInformalSalutation;
            }

            // Any result other than OK, such as Cancel or closing the window, leaves every stored
            // part and the text box as they were.
            objCheckName.ShowDialog();
            if (objCheckName.DialogResult == DialogResult.OK)
            {
                if (boolSelf)
                {
                    // The name box holds at most 100 characters: a 120-character name keeps
                    // characters 0 to 99 and drops the last 20.
                    if (objCheckName.GetName().Length <= 100)
                    {
                        txt_Name.Text = objCheckName.GetName();
                    }
                    else
                    {
                        txt_Name.Text = objCheckName.GetName().Substring(0, 100);
                    }

                    // Stored parts are trimmed, so spaces typed around a part are dropped.
                    strSelfTitle = objCheckName.cmb_Title.Text.Trim();
                    strSelfFirstName = objCheckName.txtFirst.Text.Trim();
                    strSelfMiddleName = objCheckName.txtMiddle.Text.Trim();
                    strSelfLastName = objCheckName.txtLast.Text.Trim();
                    strSelfGender = objCheckName.cmb_Gender.Text.Trim();
                    strSelfSuffix = objCheckName.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = objCheckName.txtFormal.Text.Trim();
                    strSelfInformalSalutation = objCheckName.txtInformal.Text.Trim();

                    // Title and suffix text are resolved to lookup IDs by Description in NameTitle
                    // and NameSuffix, so the IDs match the texts just stored.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                }
                else
                {
                    if (objCheckName.GetName().Length <= 100)
                    {
                        txt_surnamespouse.Text = objCheckName.GetName();
                    }
                    else
                    {
                        txt_surnamespouse.Text = objCheckName.GetName().Substring(0, 100);
                    }

                    strSpouseTitle = objCheckName.cmb_Title.Text.Trim();
                    strSpouseFirstName = objCheckName.txtFirst.Text.Trim();
                    strSpouseMiddleName = objCheckName.txtMiddle.Text.Trim();
                    strSpouseLastName = objCheckName.txtLast.Text.Trim();
                    strSpouseGender = objCheckName.cmb_Gender.Text.Trim();
                    strSpouseSuffix = objCheckName.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = objCheckName.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = objCheckName.txtInformal.Text.Trim();

                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                }

                // Only the taxpayer's parts are copied into the strNew* fields that
                // NameMasterUpdateDataNew reads. Only then are the Name row and the client name
                // written.
                if (boolSelf)
                {
                    strNewTitle = objCheckName.cmb_Title.Text.Trim();
                    strNewFirstName = objCheckName.txtFirst.Text.Trim();
                    strNewMiddleName = objCheckName.txtMiddle.Text.Trim();
                    strNewLastName = objCheckName.txtLast.Text.Trim();
                    strNewGender = objCheckName.cmb_Gender.Text.Trim();
                    strNewSuffix = objCheckName.cmb_Suffix.Text.Trim();
                    strNewFormalSalutation = objCheckName.txtFormal.Text.Trim();
                    strNewInformalSalutation = objCheckName.txtInformal.Text.Trim();

                    // UpdateBusinessNameNew finds the row by strOLDName, so that field must still
                    // hold the name the row was stored under.
                    UpdateBusinessNameNew(true);
                    UpdateClientNameNew();
                }

                // Cleared after a confirmed edit, so the next open reuses the parts just saved
                // instead of splitting again.
                boolPersonalNameChanged = false;
            }
            
            // Disposal and the boolInternal reset run whether the dialog returned OK or not.
            objCheckName.Dispose();
            objPTaxDetails.boolInternal = false;
        }

        /// <summary>
        /// Parses the current name text into title, first, middle, last, suffix, gender and
        /// salutations by constructing a frmCheckNameDlg and reading its getters. The dialog is
        /// never shown and is disposed at the end. Every stored part of the chosen person is
        /// replaced, including parts edited earlier.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strName = "";

            if (boolSelf)
            {
                strName = txt_Name.Text;
            }
            else
            {
                strName = txt_surnamespouse.Text;
            }

            // The name is trimmed, as OpenCheckNameDialog does, so both methods parse the same
            // text.
            frmCheckNameDlg objCheckName = new frmCheckNameDlg(strName.Trim());

            if (boolSelf)
            {
                strSelfTitle = objCheckName.GetTitle();
                // Each ID is looked up right after its text is taken, so the title and suffix
                // pairs stay consistent.
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = objCheckName.GetFirstName();
                strSelfMiddleName = objCheckName.GetMiddleName();
                strSelfLastName = objCheckName.GetLastName();
                strSelfSuffix = objCheckName.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = objCheckName.GetGender();
                strSelfFormalSalutation = objCheckName.GetFormalSalutation();
                strSelfInformalSalutation = objCheckName.GetInFormalSalutation();
            }
            else
            {
                strSpouseTitle = objCheckName.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = objCheckName.GetFirstName();
                strSpouseMiddleName = objCheckName.GetMiddleName();
                strSpouseLastName = objCheckName.GetLastName();
                strSpouseSuffix = objCheckName.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = objCheckName.GetGender();
                strSpouseFormalSalutation = objCheckName.GetFormalSalutation();
                strSpouseInformalSalutation = objCheckName.GetInFormalSalutation();
            }
            objCheckName.Dispose();
        }

        /// <summary>
        /// Runs only when boolChanged is set, so a second call without a text change does nothing.
        /// The steps run in a fixed order: form data, Name row, address, client record, personal
        /// info, spouse name, then the marital status branch and CheckTable.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged)
            {
                SetData();
                // The returned bool is not checked. A failed name write is shown as a message by
                // the name methods, and the save goes on.
                UpdateBusinessName(true);
                UpdateAddress();
                ClientUpdateData();

                //save other Data
                PT_WinDataLayer.PTaxPersonalInfoDBL objPTaxPDBL = new
                    PT_WinDataLayer.PTaxPersonalInfoDBL();

                // ClientID and PTaxYearID are set just before the save, so the record is keyed to
                // the current client and tax year held in BriteRel.
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPTaxPDBL.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

                UpdateSpouseName();

                // The status is looked up for the current client and tax year, and only the value
                // 0 takes the SaveAllSelf path.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID , BriteRel.PTaxYearID ) == 0)
                {
                    SaveAllSelf();
                    SpouseDisabledOthers();
                }
                else
                {
                    SpouseEnabled();
                }
                objPTaxDetails.CheckTable();
                // Cleared last, so if a step above throws, the flag stays set and the next
                // SaveData tries the whole save again.
                boolChanged = false;
            }
        }

        /// <summary>
        /// Creates each of the eleven section forms without showing it, calls its SaveDataSelf,
        /// then disposes it and nulls its field. All forms are created before any is saved, and the
        /// saves run in creation order.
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

            // Each field is set to null after Dispose, so no disposed form stays reachable through
            // it.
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

        /// <summary>
        /// Finds the Name row by name and updates it, or adds a row when the lookup gives 0. For
        /// the taxpayer the lookup uses strOLDName; for the spouse it uses the current text in the
        /// spouse box.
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
            // Returns false only when the insert fails. The update path returns true whatever
            // UpdateNameMaster returns, and that method shows its own errors.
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
                return true;
            }
        }

        /// <summary>
        /// Uses the same lookup and add as UpdateBusinessName. An existing row is updated with the
        /// strNew* parts from the dialog, not only with its name.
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
                UpdateNameMasterNew(boolSelf, intNameID);
                return true;
            }
        }

        #region CheckNameDialog

        /// <summary>
        /// Inserts a new Name row with the name box text. The scratch fields are reset first, so
        /// the title and suffix IDs are 0 and the other parts are empty. Only Name, CreatedOn and
        /// LastChangedOn carry values. When the insert fails, the error is shown and false is
        /// returned.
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
            // Both timestamps take the current local time; NameMasterAddDateParameter passes them
            // on as dates because their year is above 1.
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterInsertData(boolSelf))
            {
                return true;
            }
            else RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Uses the shared BriteRel.Conn. An open connection is closed and reopened, so the
        /// transaction starts on a fresh open.
        /// </summary>
        private bool NameMasterInsertData(bool boolSelf)
        {
            System.Data.SqlClient.SqlConnection myConnection;
            System.Data.SqlClient.SqlCommand myCommand;
            System.Data.SqlClient.SqlTransaction myTrans = null;
            string strSql;

            myCommand = new System.Data.SqlClient.SqlCommand();
            myConnection = new System.Data.SqlClient.SqlConnection();
            myConnection = BriteRel.Conn;

            try
            {
                System.Data.SqlClient.SqlDataReader myDataReader = null;

                if (myConnection.State == System.Data.ConnectionState.Open)
                {
                    myConnection.Close();
                }
                myConnection.Open();
                // All parameters go on one command inside one transaction, which is committed only
                // after the new ID has been read.
                myTrans = myConnection.BeginTransaction();

                myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.Transaction = myTrans;
                myCommand.Connection = myConnection;

                strSql = "INSERT INTO Name ";
                strSql += "(Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, ";
                strSql += "FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) ";
                strSql += "VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, ";
                strSql += "@FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) ";
                // SELECT @@IDENTITY returns the last identity value created on this connection,
                // and it is read back as column ID.
                strSql += "SELECT @@IDENTITY AS ID";
                myCommand.CommandText = strSql;

                NameMasterAddCharParameter(myCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(myCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(myCommand, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(myCommand, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(myCommand, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(myCommand, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(myCommand, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(myCommand, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(myCommand, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(myCommand, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(myCommand, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(myCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(myCommand, "@CreatedBy", NameMasterintUserID);
                NameMasterAddDateParameter(myCommand, "@CreatedOn", NameMasterdtCreatedOn);
                NameMasterAddIntParameter(myCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(myCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                myDataReader = myCommand.ExecuteReader();

                // If no row comes back, NameMasterintID keeps the 0 set by
                // NameMasterInitDatabaseFields.
                if (myDataReader.Read())
                {
                    NameMasterintID = SetValue(myDataReader["ID"]);
                }

                myCommand.Parameters.Clear();
                // The reader is closed before Commit because a SqlConnection cannot run the commit
                // while a reader is open on it.
                myDataReader.Close();
                myTrans.Commit();
                myConnection.Close();
                myCommand.Dispose();

                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                myCommand.Dispose();
                myConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// Reads the existing row into the scratch fields, replaces only its name with the current
        /// text box value, and writes it back. Title, parts, gender and salutations keep their
        /// stored values.
        /// </summary>
        private bool UpdateNameMaster(bool boolSelf, int intNameID)
        {
            // A failed read is reported and no update is made.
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
            // User ID 0 is what the UPDATE writes as LastChangedBy.
            NameMasterintUserID = 0;
            NameMasterdtCreatedOn = DateTime.Now;
            NameMasterdtLastChangedOn = DateTime.Now;

            if (NameMasterUpdateData())
            {
                return true;
            }
            else RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Works like UpdateNameMaster, but NameMasterUpdateDataNew writes the strNew* parts in
        /// place of the fetched ones. TitleID and SuffixID still come from the fetched row.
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
            else RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
            return false;
        }

        /// <summary>
        /// Resets the scratch record to zeros and empty strings. The dates are left as they are,
        /// and AddNameMaster and UpdateNameMaster set them afterwards.
        /// </summary>
        private void NameMasterInitDatabaseFields()
        {
            NameMasterintID = 0;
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
        /// Fills the scratch fields from one Name row joined with its title and suffix
        /// descriptions. The fields are reset first, so when no row matches the ID, every field
        /// keeps its reset value and the method still returns true.
        /// </summary>
        private bool NameMasterFetchData(int intNameID)
        {
            NameMasterInitDatabaseFields();

            NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
            NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
            NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
            NameMasterstrSQL += "FROM Name N ";
            // The left joins keep the row when TitleID or SuffixID has no match. Title or Suffix
            // then reads as DBNull, whose ToString is "".
            NameMasterstrSQL += "Left Join NameTitle NT on N.TitleID = NT.ID ";
            NameMasterstrSQL += "Left Join NameSuffix NS on N.SuffixID = NS.ID ";
            NameMasterstrSQL += "Where N.ID = @ID ";

            System.Data.SqlClient.SqlDataReader myDataReader;
            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection();
            myConnection = BriteRel.Conn;

            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                myCommand = new System.Data.SqlClient.SqlCommand(NameMasterstrSQL, myConnection);

                // The shared connection is closed if it is not already, then opened below, so the
                // query always starts on a fresh open.
                if (myCommand.Connection.State != System.Data.ConnectionState.Closed)
                {
                    myCommand.Connection.Close();
                }

                myCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
                myCommand.Parameters["@ID"].Value = intNameID;

                myCommand.Connection.Open();

                myDataReader = myCommand.ExecuteReader();
                if (myDataReader.Read())
                {
                    NameMasterintID = int.Parse(myDataReader["ID"].ToString());
                    NameMasterstrName = myDataReader["Name"].ToString();
                    // A NULL TitleID gives "" through DBNull.ToString, so this check leaves
                    // NameMasterintTitleID at 0 instead of letting int.Parse throw.
                    if (myDataReader["TitleID"].ToString().Length > 0)
                    {
                        NameMasterintTitleID = int.Parse(myDataReader["TitleID"].ToString());
                    }

                    NameMasterstrTitle = myDataReader["Title"].ToString();
                    NameMasterstrFirstName = myDataReader["FirstName"].ToString();
                    NameMasterstrMiddleName = myDataReader["MiddleName"].ToString();
                    NameMasterstrLastName = myDataReader["LastName"].ToString();

                    if (myDataReader["SuffixID"].ToString().Length > 0)
                    {
                        NameMasterintSuffixID = int.Parse(myDataReader["SuffixID"].ToString());
                    }

                    NameMasterstrSuffix = myDataReader["Suffix"].ToString();
                    NameMasterstrGender = myDataReader["Gender"].ToString();
                    NameMasterstrFormalSalutation = myDataReader["FormalSalutation"].ToString();
                    NameMasterstrInformalSalutation = myDataReader["InformalSalutation"].ToString();
                    NameMasterstrNameUsedBy = myDataReader["NameUsedBy"].ToString();
                    myDataReader.Close();
                }
                myCommand.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                myCommand.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Adds a VarChar parameter. Null becomes "", and any other string is sent as given, so
        /// callers pass values they have already trimmed.
        /// </summary>
        private void NameMasterAddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue.Trim();

            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
        }

        /// <summary>
        /// Adds an Int parameter with the value as given, 0 included; no NULL is sent.
        /// </summary>
        private void NameMasterAddIntParameter(System.Data.SqlClient.SqlCommand objCmd,
            string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }

        /// <summary>
        /// A DateTime whose year is 1, such as new DateTime(), is sent as NULL; any later date,
        /// such as DateTime.Now, is sent as is.
        /// </summary>
        private void NameMasterAddDateParameter(System.Data.SqlClient.SqlCommand objCmd,
            string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// Writes the scratch record back to the Name row with ID NameMasterintID in one
        /// transaction. CreatedBy and CreatedOn are not in the SET list, so the creation data
        /// stays. On SqlException the message is kept, the transaction is rolled back and the
        /// connection is closed.
        /// </summary>
        private bool NameMasterUpdateData()
        {
            System.Data.SqlClient.SqlConnection myConnection;
            System.Data.SqlClient.SqlCommand myCommand;
            System.Data.SqlClient.SqlTransaction myTrans = null;
            string strSql;

            myCommand = new System.Data.SqlClient.SqlCommand();
            myConnection = new System.Data.SqlClient.SqlConnection();
            myConnection = BriteRel.Conn;
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open)
                {
                    myConnection.Close();
                }
                // The connection is closed and opened again, as in NameMasterInsertData, so the
                // transaction starts on a fresh open.
                myConnection.Open();

                myTrans = myConnection.BeginTransaction();

                myCommand.Transaction = myTrans;
                myCommand.Connection = myConnection;

                strSql = "UPDATE Name Set "
                    + "Name = @Name, "
                    + "TitleID = @TitleID, "
                    + "SuffixID = @SuffixID, "
                    + "Title = @Title, "
                    + "FirstName = @FirstName, "
                    + "MiddleName = @MiddleName, "
                    + "LastName = @LastName, "
                    + "Suffix = @Suffix, "
                    + "Gender = @Gender, "
                    + "FormalSalutation = @FormalSalutation, "
                    + "InformalSalutation = @InformalSalutation, "
                    + "NameUsedBy = @NameUsedBy, "
                    + " LastChangedBy = @LastChangedBy, "
                    + "LastChangedOn = @LastChangedOn "
                    + "Where ID = @ID";
                myCommand.CommandText = strSql;

                // @ID comes from the earlier fetch, so NameMasterFetchData must have run for the
                // same row first.
                NameMasterAddIntParameter(myCommand, "@ID", NameMasterintID);
                NameMasterAddCharParameter(myCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(myCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(myCommand, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(myCommand, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(myCommand, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(myCommand, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(myCommand, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(myCommand, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(myCommand, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(myCommand, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(myCommand, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(myCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(myCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(myCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                // The affected row count is not read, so an UPDATE that matches no row still
                // returns true.
                myCommand.ExecuteNonQuery();
                myCommand.Parameters.Clear();
                myTrans.Commit();
                myCommand.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                if (myTrans != null)
                {
                    myTrans.Rollback();
                }
                myCommand.Dispose();
                myConnection.Close();
                return false;
            }
        }


        /// <summary>
        /// Runs the same statement as NameMasterUpdateData, but the name parts, gender and
        /// salutations come from the strNew* fields set by OpenCheckNameDialog. Name, the IDs and
        /// NameUsedBy come from the fetched scratch record.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            System.Data.SqlClient.SqlConnection myConnection;
            System.Data.SqlClient.SqlCommand myCommand;
            System.Data.SqlClient.SqlTransaction myTrans = null;
            string strSql;

            myCommand = new System.Data.SqlClient.SqlCommand();
            myConnection = new System.Data.SqlClient.SqlConnection();
            myConnection = BriteRel.Conn;
            try
            {
                if (myConnection.State == System.Data.ConnectionState.Open)
                {
                    myConnection.Close();
                }
                myConnection.Open();

                myTrans = myConnection.BeginTransaction();

                myCommand.Transaction = myTrans;
                myCommand.Connection = myConnection;

                strSql = "UPDATE Name Set "
                    + "Name = @Name, "
                    + "TitleID = @TitleID, "
                    + "SuffixID = @SuffixID, "
                    + "Title = @Title, "
                    + "FirstName = @FirstName, "
                    + "MiddleName = @MiddleName, "
                    + "LastName = @LastName, "
                    + "Suffix = @Suffix, "
                    + "Gender = @Gender, "
                    + "FormalSalutation = @FormalSalutation, "
                    + "InformalSalutation = @InformalSalutation, "
                    + "NameUsedBy = @NameUsedBy, "
                    + " LastChangedBy = @LastChangedBy, "
                    + "LastChangedOn = @LastChangedOn "
                    + "Where ID = @ID";
                myCommand.CommandText = strSql;

                NameMasterAddIntParameter(myCommand, "@ID", NameMasterintID);
                NameMasterAddCharParameter(myCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(myCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(myCommand, "@SuffixID", NameMasterintSuffixID);
                // The strNew* fields are set only after an OK from the taxpayer's dialog, so this
                // reads the last taxpayer edit.
                NameMasterAddCharParameter(myCommand, "@Title", strNewTitle.Trim());
                NameMasterAddCharParameter(myCommand, "@FirstName", strNewFirstName.Trim());
                NameMasterAddCharParameter(myCommand, "@MiddleName", strNewMiddleName.Trim());
                NameMasterAddCharParameter(myCommand, "@LastName", strNewLastName.Trim());
                NameMasterAddCharParameter(myCommand, "@Suffix", strNewSuffix.Trim());
                NameMasterAddCharParameter(myCommand, "@Gender", strNewGender.Trim());
                NameMasterAddCharParameter(myCommand, "@FormalSalutation", strNewFormalSalutation.Trim());
                NameMasterAddCharParameter(myCommand, "@InformalSalutation", strNewInformalSalutation.Trim());
                NameMasterAddCharParameter(myCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(myCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(myCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                myCommand.ExecuteNonQuery();
                myCommand.Parameters.Clear();
                myTrans.Commit();
                myCommand.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                NameMasterstrErrMsg = SQLexc.Message.ToString();
                if (myTrans != null) myTrans.Rollback();
                myCommand.Dispose();
                myConnection.Close();
                return false;
            }
        }

        #endregion CheckNameDialog

        #endregion Private Methods

        /// <summary>
        /// Any change to the name text marks the form as changed, which is what lets SaveData
        /// write.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// Uses its own connection from BriteRel.ConnectionString, not the shared Conn.
        /// Errors are shown as a message and not rethrown, so SaveData continues after a failure
        /// here. A blank spouse box stores "".
        /// </summary>
        private void UpdateSpouseName()
        {
            try
            {
                // A new connection is made on each call and is closed and disposed after the try,
                // whether or not the update failed.
                objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new System.Data.SqlClient.SqlCommand();
                objCommand.Connection = objConnection;

                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";
                // The helpers add parameters to objCommand, so it must be assigned before they are
                // called.
                AddIntParameter("@ID", BriteRel.ClientID);
                AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());
                objCommand.ExecuteNonQuery();

            }
            catch (System.Exception exc)
            {
                // The full exception text is shown as an error message, and the method then
                // returns normally after cleanup.
                RelateMessage.MsgError(exc.ToString());
            }
            objConnection.Close();
            objConnection.Dispose();
            objCommand.Dispose();
        }

        /// <summary>
        /// Adds an Int parameter to the shared objCommand, which UpdateSpouseName must have created
        /// first.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// The trimmed value is what gets stored: "  Mary  " is sent as "Mary", and null or
        /// all-blank input is sent as "".
        /// </summary>
        private void AddCharParameter(string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCommand.Parameters[strParameterName].Value = "";
                return;
            }
            strValue = strValue.Trim();

            objCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCommand.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
        }

        /// <summary>
        /// Resets the address scratch fields; AddressstrAssigned starts as "Yes", not empty.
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

        /// <summary>
        /// Only resets the address fields, and GetAddressID calls it before filling them.
        /// </summary>
        private void Address()
        {
            AddressInitializeFieldValue();
        }

		/// <summary>
		/// Resets the address fields, fills them from the given controls, and looks up a matching
		/// stored address. The error is shown only when the ID is 0 or less and the lookup left a
		/// message, so a plain miss returns its ID quietly.
		/// </summary>
		private int GetAddressID(DevExpress.XtraEditors.MemoEdit memStreet , 
			DevExpress.XtraEditors.ComboBoxEdit cmbTown , DevExpress.XtraEditors.ComboBoxEdit cmbCountry,
			DevExpress.XtraEditors.ComboBoxEdit cmbCounty,DevExpress.XtraEditors.TextEdit txtPinCode)
		{
			this.Address();
			SetAddressData(memStreet , cmbTown , cmbCountry , cmbCounty , txtPinCode);
			int intAddressID = GetDuplicateAddressID();

			if(intAddressID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
			{
				RelateMessage.ShowException("Read Address" , AddressstrErrMsg);
			}
			return intAddressID;
		}
        /// <summary>
        /// In this code these section forms are set only while SaveAllSelf runs; between calls the
        /// fields are null.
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
        /// Shared by UpdateSpouseName and the AddIntParameter and AddCharParameter helpers; each
        /// UpdateSpouseName call replaces both.
        /// </summary>
        private System.Data.SqlClient.SqlCommand objCommand;
        private System.Data.SqlClient.SqlConnection objConnection;
    }
}
