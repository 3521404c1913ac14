/*
 * Manages the name of the self or the spouse on this personal-details form. It splits the full
 * name into title, first, middle, last, suffix, gender and salutations, lets the user check the
 * parts in a dialog, and writes them to the Name and Client tables. The split parts live in
 * form-level strSelf* and strSpouse* fields, while the NameMaster* fields hold one Name row at a
 * time and are filled by NameMasterFetchData or reset by NameMasterInitDatabaseFields. A
 * successful insert or fetch leaves the row key in NameMasterintID, which UpdateClientNameNew then
 * links to the Client row, so the Name row must be written first. SaveData writes the whole form
 * when its change flag is set, and the e-mail handler checks the address format and fills the web
 * box from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017 : frm_Master
    {
        #region OpenCheckNameDialog
        /// <summary>
        /// Shows the name-check dialog for the self (boolSelf true) or the spouse, preset with the
        /// stored name parts. On OK it copies the edited parts back to the form fields and, for the
        /// self only, to the database. On any other close nothing after the dialog is written back,
        /// but parts produced by the split step below stay in the fields.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strCheckName = "";

            // The parts are re-derived from the text box only on the first call (boolNameChanged
            // still false) or when boolPersonalNameChanged is true. Otherwise the parts from an
            // earlier dialog are reused, so corrections the user made there are kept. Both flags
            // are then set so the next call skips the split.
            if ((boolNameChanged == false) || (boolPersonalNameChanged == true))
            {
                GenerateNameSplit(boolSelf);
                boolNameChanged = true;
                boolPersonalNameChanged = false;
            }

            if (boolSelf == true)
            {
                strCheckName = txt_Name.Text.Trim();
            }
            else
            {
                strCheckName = txt_surnamespouse.Text.Trim();
            }

            frmCheckNameDlg frmCheckNameSelf = new frmCheckNameDlg(strCheckName);
            if (boolSelf == true)
            {
                frmCheckNameSelf.cmb_Title.Text = strSelfTitle;
                frmCheckNameSelf.txtFirst.Text = strSelfFirstName;
                frmCheckNameSelf.txtMiddle.Text = strSelfMiddleName;
                frmCheckNameSelf.txtLast.Text = strSelfLastName;
                // Gender is taken from the stored field only when the dialog's gender box is blank
                // after construction, so any value the dialog already holds is kept.
                if (frmCheckNameSelf.cmb_Gender.Text.Trim() == "")
                {
                    frmCheckNameSelf.cmb_Gender.Text = strSelfGender;
                }
                frmCheckNameSelf.cmb_Suffix.Text = strSelfSuffix;
                frmCheckNameSelf.txtFormal.Text = strSelfFormalSalutation;
                frmCheckNameSelf.txtInformal.Text = strSelfInformalSalutation;
            }
            else
            {
                frmCheckNameSelf.cmb_Title.Text = strSpouseTitle;
                frmCheckNameSelf.txtFirst.Text = strSpouseFirstName;
                frmCheckNameSelf.txtMiddle.Text = strSpouseMiddleName;
                frmCheckNameSelf.txtLast.Text = strSpouseLastName;
                if (frmCheckNameSelf.cmb_Gender.Text.Trim() == "")
                {
                    frmCheckNameSelf.cmb_Gender.Text = strSpouseGender;
                }
                frmCheckNameSelf.cmb_Suffix.Text = strSpouseSuffix;
                frmCheckNameSelf.txtFormal.Text = strSpouseFormalSalutation;
                frmCheckNameSelf.txtInformal.Text = strSpouseInformalSalutation;
            }
            // ShowDialog blocks until the dialog closes, and DialogResult is read afterwards, so
            // only a close with OK writes anything back.
            frmCheckNameSelf.ShowDialog();
            if (frmCheckNameSelf.DialogResult == DialogResult.OK)
            {
                if (boolSelf == true)
                {
                    // The full name is cut to its first 100 characters before it goes in the text
                    // box. For example, a 130-character result keeps characters 0 to 99 and drops
                    // the rest, while the separate parts below keep their full trimmed text.
                    if (frmCheckNameSelf.GetName().Length <= 100)
                    {
                        txt_Name.Text = frmCheckNameSelf.GetName();
                    }
                    else
                    {
                        txt_Name.Text = frmCheckNameSelf.GetName().Substring(0, 100);
                    }
                    strSelfTitle = frmCheckNameSelf.cmb_Title.Text.Trim();
                    strSelfFirstName = frmCheckNameSelf.txtFirst.Text.Trim();
                    strSelfMiddleName = frmCheckNameSelf.txtMiddle.Text.Trim();
                    strSelfLastName = frmCheckNameSelf.txtLast.Text.Trim();
                    strSelfGender = frmCheckNameSelf.cmb_Gender.Text.Trim();
                    strSelfSuffix = frmCheckNameSelf.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = frmCheckNameSelf.txtFormal.Text.Trim();
                    strSelfInformalSalutation = frmCheckNameSelf.txtInformal.Text.Trim();

                    // The title and suffix texts are mapped to row IDs in the NameTitle and
                    // NameSuffix lookup tables by matching Description, so the IDs stay in step
                    // with the edited text.
                    intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                    intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                }
                else
                {
                    if (frmCheckNameSelf.GetName().Length <= 100)
                    {
                        txt_surnamespouse.Text = frmCheckNameSelf.GetName();
                    }
                    else
                    {
                        txt_surnamespouse.Text = frmCheckNameSelf.GetName().Substring(0, 100);
                    }
                    strSpouseTitle = frmCheckNameSelf.cmb_Title.Text.Trim();
                    strSpouseFirstName = frmCheckNameSelf.txtFirst.Text.Trim();
                    strSpouseMiddleName = frmCheckNameSelf.txtMiddle.Text.Trim();
                    strSpouseLastName = frmCheckNameSelf.txtLast.Text.Trim();
                    strSpouseGender = frmCheckNameSelf.cmb_Gender.Text.Trim();
                    strSpouseSuffix = frmCheckNameSelf.cmb_Suffix.Text.Trim();
                    strSpouseFormalSalutation = frmCheckNameSelf.txtFormal.Text.Trim();
                    strSpouseInformalSalutation = frmCheckNameSelf.txtInformal.Text.Trim();

                    intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                    intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());

                }
                // Only the self's edits are copied to the strNew* fields and saved to the database
                // now; spouse edits stay in the strSpouse* fields and are not written here.
                if (boolSelf == true)
                {
                    strNewTitle = frmCheckNameSelf.cmb_Title.Text.Trim();
                    strNewFirstName = frmCheckNameSelf.txtFirst.Text.Trim();
                    strNewMiddleName = frmCheckNameSelf.txtMiddle.Text.Trim();
                    strNewLastName = frmCheckNameSelf.txtLast.Text.Trim();
                    strNewGender = frmCheckNameSelf.cmb_Gender.Text.Trim();
                    strNewSuffix = frmCheckNameSelf.cmb_Suffix.Text.Trim();
                    strNewFormalSalutation = frmCheckNameSelf.txtFormal.Text.Trim();
                    strNewInformalSalutation = frmCheckNameSelf.txtInformal.Text.Trim();

                    // UpdateBusinessNameNew must run first because it inserts or updates the Name
                    // row and leaves its key in NameMasterintID, which UpdateClientNameNew writes
                    // to the Client row. If the Name step returns false, the Client row is left
                    // untouched.
                    if (UpdateBusinessNameNew(boolSelf))
                    {
                        UpdateClientNameNew();
                    }
                }
                // Cleared after an OK so the next call reuses the confirmed parts instead of
                // splitting the text box again.
                boolPersonalNameChanged = false;
            }
            frmCheckNameSelf.Dispose();
            // Reset whether or not the dialog ended with OK.
            objPTaxDetails.boolInternal = false;
        }
        #endregion

        #region GenerateNameSplit
        /// <summary>
        /// Splits the current full name into parts without showing anything. The dialog is built
        /// from the trimmed name, and its getters return the pieces, which are stored in the self
        /// or spouse fields together with the matching title and suffix IDs. The dialog is disposed
        /// straight afterwards, so here it serves only to produce the parts.
        /// </summary>
        private void GenerateNameSplit(bool boolSelf)
        {
            string strCheckName = "";
            if (boolSelf == true)
            {
                strCheckName = txt_Name.Text;
            }
            else
            {
                strCheckName = txt_surnamespouse.Text;
            }
            frmCheckNameDlg frmCheckNameSelf = new frmCheckNameDlg(strCheckName.Trim());
            if (boolSelf == true)
            {
                strSelfTitle = frmCheckNameSelf.GetTitle();
                intSelfTitleID = RelateFunctions.GetID("NameTitle", "Description", strSelfTitle.Trim());
                strSelfFirstName = frmCheckNameSelf.GetFirstName();
                strSelfMiddleName = frmCheckNameSelf.GetMiddleName();
                strSelfLastName = frmCheckNameSelf.GetLastName();
                strSelfSuffix = frmCheckNameSelf.GetSuffix();
                intSelfSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSelfSuffix.Trim());
                strSelfGender = frmCheckNameSelf.GetGender();
                strSelfFormalSalutation = frmCheckNameSelf.GetFormalSalutation();
                strSelfInformalSalutation = frmCheckNameSelf.GetInFormalSalutation();
            }
            else
            {
                strSpouseTitle = frmCheckNameSelf.GetTitle();
                intSpouseTitleID = RelateFunctions.GetID("NameTitle", "Description", strSpouseTitle.Trim());
                strSpouseFirstName = frmCheckNameSelf.GetFirstName();
                strSpouseMiddleName = frmCheckNameSelf.GetMiddleName();
                strSpouseLastName = frmCheckNameSelf.GetLastName();
                strSpouseSuffix = frmCheckNameSelf.GetSuffix();
                intSpouseSuffixID = RelateFunctions.GetID("NameSuffix", "Description", strSpouseSuffix.Trim());
                strSpouseGender = frmCheckNameSelf.GetGender();
                strSpouseFormalSalutation = frmCheckNameSelf.GetFormalSalutation();
                strSpouseInformalSalutation = frmCheckNameSelf.GetInFormalSalutation();
            }
            frmCheckNameSelf.Dispose();
        }
        #endregion

        #region SaveData
        /// <summary>
        /// Writes the whole form only when boolChanged is set, for example by txt_Name_TextChanged.
        /// The flag is cleared at the end, so a second call without new edits does nothing. SetData
        /// runs before any of the writes.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged)
            {
                SetData();
                // When the client is not a sole trader, the self's Name row is looked up by
                // strOLDName and updated or inserted before the client record is written. For a
                // sole trader that step is skipped, and the flag is passed on to ClientUpdateData.
                bool boolSoleTrader = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (!boolSoleTrader)
                {
                    UpdateBusinessName(true);
                }
                UpdateAddress();
                ClientUpdateData(boolSoleTrader);
                // The personal-info record is stamped with the current client and tax year just
                // before saving, so it goes to the row for the year being edited.
                PT_WinDataLayer.PTaxPersonalInfoDBL objPtaxPersonalInfoDbl = new PT_WinDataLayer.PTaxPersonalInfoDBL();
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                objPtaxPersonalInfoDbl.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);

                // UpdateSpouseName opens its own connection from the connection string, separate
                // from the shared connection used by the Name and Client writes.
                UpdateSpouseName();

                // A marital status of 0 read from the database switches the spouse controls off,
                // and any other value switches them on. The value is read after the saves above
                // rather than taken from the form.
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
        #endregion   

        #region SaveAllSelf
        /// <summary>
        /// Creates each of the eleven other forms without showing it, calls SaveDataSelf on each in
        /// turn, then disposes them and clears the fields. The forms exist only for the length of
        /// this method.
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

            // The saves run in this fixed order. If one throws, the later ones are not called and
            // none of the forms are disposed.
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

        #region UpdateBusinessName
        /// <summary>
        /// Finds the Name row for the self by the old name strOLDName, or for the spouse by the
        /// current spouse text. It inserts a new row when the lookup returns 0 and updates the
        /// found row otherwise. Looking up by the old name means a renamed person keeps the same
        /// row, because the update writes the new text-box name into it. Only a failed insert makes
        /// this return false; the update branch returns true whatever UpdateNameMaster reports.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intNameID = 0;

            if (boolSelf == true)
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
            }
            else
            {
                UpdateNameMaster(boolSelf, intNameID);
            }
            return true;
        }
        #endregion
        
        #region UpdateClientNameNew
        /// <summary>
        /// Points the Client row for BriteRel.ClientID at the Name row in NameMasterintID and
        /// copies the confirmed parts from the strNew* fields, with PersonalName taken from
        /// NameMasterstrName. A key of 0 or less means no Name row was written or read, so nothing
        /// is updated and false is returned.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            if (NameMasterintID <= 0)
            {      
                return false;
            }

            SqlConnection objConnection;
            SqlCommand objCommand = null;
            SqlTransaction objTransaction = null;

            objConnection = new SqlConnection();
            // The shared BriteRel.Conn replaces the new SqlConnection just created. It is closed
            // first if another method left it open, because calling Open on an already open
            // connection throws.
            objConnection = BriteRel.Conn;

            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;
                objCommand.CommandText = "UPDATE Client Set NameID = @NameID, ";
                objCommand.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                objCommand.CommandText += "Where ID = @ID";

                ClientAddIntParameter(objCommand, "@ID", BriteRel.ClientID);
                ClientAddIntParameter(objCommand, "@NameID", NameMasterintID);
                ClientAddCharParameter(objCommand, "@PersonalName", NameMasterstrName.Trim());
                ClientAddCharParameter(objCommand, "@Title", strNewTitle.Trim());
                ClientAddCharParameter(objCommand, "@FirstName", strNewFirstName.Trim());
                ClientAddCharParameter(objCommand, "@MiddleName", strNewMiddleName.Trim());
                ClientAddCharParameter(objCommand, "@LastName", strNewLastName.Trim());
                ClientAddCharParameter(objCommand, "@Suffix", strNewSuffix.Trim());
                ClientAddCharParameter(objCommand, "@FormalSalutation", strNewFormalSalutation.Trim());
                ClientAddCharParameter(objCommand, "@InFormalSalutation", strNewInformalSalutation.Trim());
                ClientAddCharParameter(objCommand, "@Gender", strNewGender.Trim());

                // The update and commit run inside one transaction. Any exception, not only a SQL
                // error, is shown to the user, rolled back, and reported as false.
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                objTransaction.Commit();
                objConnection.Close();
                objCommand.Dispose();

                return true;
            }
            catch (Exception exc)
            {
                RelateMessage.ShowException("Update Client Name", exc.Message);
                objTransaction?.Rollback();
                objCommand?.Dispose();
                objConnection.Close();
                return false;
            }
        }
        #endregion

        #region UpdateBusinessNameNew
        /// <summary>
        /// Uses the same lookup-then-insert-or-update as UpdateBusinessName, but the update path
        /// goes through UpdateNameMasterNew, so the parts come from the dialog's strNew* values. A
        /// failure on either path returns false, which lets OpenCheckNameDialog skip the Client
        /// update.
        /// </summary>
        private bool UpdateBusinessNameNew(bool boolSelf)
        {
            int intNameID = 0;

            if (boolSelf == true)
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
        #endregion

        #region AddNameMaster
        /// <summary>
        /// Inserts a Name row that holds only the full name. The field reset leaves title, first,
        /// middle, last, suffix, gender and salutations empty and both lookup IDs at 0; only the
        /// name, creator 0 and the current time are set before the insert. The new key ends up in
        /// NameMasterintID. On failure the stored SQL error text is shown and false is returned.
        /// </summary>
        private bool AddNameMaster(bool boolSelf)
        {
            NameMasterInitDatabaseFields();
            if (boolSelf == true)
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
            else
            {
                RelateMessage.ShowException("Add Name", NameMasterstrErrMsg);
                return false;
            }
        }
        #endregion

        #region NameMasterInsertData
        private bool NameMasterInsertData(bool boolSelf)
        {
            SqlConnection objConnection;
            SqlCommand objCommand;
            SqlTransaction objTransaction = null;

            objCommand = new SqlCommand();
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;

            try
            {
                SqlDataReader objReader = null;

                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();

                objCommand = new SqlCommand();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;
                objCommand.CommandText = "INSERT INTO Name (Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";


                // Every value comes from the NameMaster fields, so whatever the caller set or
                // reset beforehand decides which columns get empty text and which IDs are 0.
                NameMasterAddCharParameter(objCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCommand, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(objCommand, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(objCommand, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(objCommand, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(objCommand, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(objCommand, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(objCommand, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(objCommand, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCommand, "@CreatedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCommand, "@CreatedOn", NameMasterdtCreatedOn);
                NameMasterAddIntParameter(objCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    NameMasterintID = SetValue(objReader["ID"]);
                }
                objCommand.Parameters.Clear();

                // The reader is closed before Commit because a transaction cannot be committed
                // while a reader is still open on its connection.
                objReader.Close();
                objTransaction.Commit();
                objConnection.Close();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objException)
            {
                NameMasterstrErrMsg = objException.Message.ToString();
                objTransaction?.Rollback();
                objCommand.Dispose();
                objConnection.Close();
                return false;
            }
        }
        #endregion

        #region UpdateNameMaster
        /// <summary>
        /// Reloads the existing Name row so its stored parts are kept, then replaces only the name
        /// with the current self or spouse text and writes the row back through
        /// NameMasterUpdateData. User ID 0 and the current time go into LastChangedBy and
        /// LastChangedOn; CreatedOn is set but is not part of the UPDATE statement.
        /// </summary>
        private bool UpdateNameMaster(bool boolSelf, int intNameID)
        {
            // A fetch failure is shown to the user, and the update does not go ahead.
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }
            if (boolSelf == true)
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
            else
            {
                RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
                return false;
            }
        }
        #endregion
       
        #region UpdateNameMasterNew
        /// <summary>
        /// Works like UpdateNameMaster, but NameMasterUpdateDataNew takes the title, name parts,
        /// gender and salutations from the strNew* fields set after an OK in the dialog. TitleID,
        /// SuffixID and NameUsedBy keep the fetched values.
        /// </summary>
        private bool UpdateNameMasterNew(bool boolSelf, int intNameID)
        {
            if (!NameMasterFetchData(intNameID))
            {
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }
            if (boolSelf == true)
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
            else
            {
                RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
                return false;
            }
        }
        #endregion

        #region  NameMasterInitDatabaseFields
        /// <summary>
        /// Clears every per-row NameMaster field so values from an earlier record do not carry into
        /// the next insert or fetch. NameMasterintID, the two dates and NameMasterstrSQL are not
        /// touched here.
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
        #endregion

        #region NameMasterFetchData
        private bool NameMasterFetchData(int intNameID)
        {
            // Reset first so that a missing row or a NULL column leaves empty text and zero IDs
            // instead of the previous record's data.
            NameMasterInitDatabaseFields();

            NameMasterstrSQL = "SELECT N.ID, N.Name, N.TitleID, N.FirstName, N.MiddleName, N.LastName, ";
            NameMasterstrSQL += "N.SuffixID, N.Gender, N.FormalSalutation, N.InformalSalutation, ";
            NameMasterstrSQL += "NT.Description as Title, NS.Description as Suffix, N.NameUsedBy ";
            NameMasterstrSQL += "FROM Name N ";
            // Left joins keep the row when it has no title or suffix, and the Title and Suffix
            // descriptions then read as empty strings.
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
                // BriteRel.Conn is closed when it is in any state other than Closed, so Open is
                // never called on an open connection. On success it is left open, and the writing
                // methods close it again before they reopen it.
                if (objCommand.Connection.State != System.Data.ConnectionState.Closed)
                    objCommand.Connection.Close();

                objCommand.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                objCommand.Parameters["@ID"].Value = intNameID;
                objCommand.Connection.Open();
                objReader = objCommand.ExecuteReader();
                // A missing row is not treated as an error. The fields stay at their reset values,
                // NameMasterintID keeps its earlier value, and true is still returned.
                if (objReader.Read())
                {
                    NameMasterintID = Int32.Parse(objReader["ID"].ToString());
                    NameMasterstrName = objReader["Name"].ToString();
                    // A NULL ID column reads as an empty string, so the parse is skipped and the
                    // ID stays 0. For example, a row with no suffix gives NameMasterintSuffixID 0.
                    if (objReader["TitleID"].ToString().Length > 0)
                    {
                        NameMasterintTitleID = Int32.Parse(objReader["TitleID"].ToString());
                    }
                    NameMasterstrTitle = objReader["Title"].ToString();
                    NameMasterstrFirstName = objReader["FirstName"].ToString();
                    NameMasterstrMiddleName = objReader["MiddleName"].ToString();
                    NameMasterstrLastName = objReader["LastName"].ToString();
                    if (objReader["SuffixID"].ToString().Length > 0)
                    {
                        NameMasterintSuffixID = Int32.Parse(objReader["SuffixID"].ToString());
                    }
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
            catch (SqlException objException)
            {
                NameMasterstrErrMsg = objException.Message.ToString();
                objCommand.Dispose();
                return false;
            }
        }
        #endregion

        #region NameMasterAddCharParameter
        /// <summary>
        /// Adds a VarChar parameter and sends a null value as an empty string, so the column gets
        /// '' rather than NULL. Callers pass text that is already trimmed.
        /// </summary>
        private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
            }
        }
        #endregion

        #region NameMasterAddIntParameter
        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        #endregion

        #region NameMasterAddDateParameter
        /// <summary>
        /// A DateTime whose year is 1, such as default(DateTime) or DateTime.MinValue, is sent as
        /// NULL, which keeps it out of a SQL datetime column that cannot hold that year. Any later
        /// date is sent unchanged.
        /// </summary>
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : Convert.DBNull;
        }
        #endregion

        #region NameMasterUpdateData
        /// <summary>
        /// Writes every NameMaster field back to the row keyed by NameMasterintID inside a
        /// transaction, so the values fetched earlier are kept except those the caller replaced. On
        /// success the connection stays open. On an SqlException the change is rolled back, the
        /// connection closed, the message stored and false returned.
        /// </summary>
        private bool NameMasterUpdateData()
        {
            SqlConnection objConnection;
            SqlCommand objCommand;
            SqlTransaction objTransaction = null;

            objCommand = new SqlCommand();
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;

                objCommand.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, ";
                objCommand.CommandText += "Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, ";
                objCommand.CommandText += " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                objCommand.CommandText += "Where ID = @ID";

                NameMasterAddIntParameter(objCommand, "@ID", NameMasterintID);
                NameMasterAddCharParameter(objCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCommand, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(objCommand, "@Title", NameMasterstrTitle.Trim());
                NameMasterAddCharParameter(objCommand, "@FirstName", NameMasterstrFirstName.Trim());
                NameMasterAddCharParameter(objCommand, "@MiddleName", NameMasterstrMiddleName.Trim());
                NameMasterAddCharParameter(objCommand, "@LastName", NameMasterstrLastName.Trim());
                NameMasterAddCharParameter(objCommand, "@Suffix", NameMasterstrSuffix.Trim());
                NameMasterAddCharParameter(objCommand, "@Gender", NameMasterstrGender.Trim());
                NameMasterAddCharParameter(objCommand, "@FormalSalutation", NameMasterstrFormalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@InformalSalutation", NameMasterstrInformalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                objTransaction.Commit();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objException)
            {
                NameMasterstrErrMsg = objException.Message.ToString();
                objTransaction?.Rollback();
                objCommand.Dispose();
                objConnection.Close();
                return false;
            }
        }
        #endregion
        #region NameMasterUpdateDataNew
        /// <summary>
        /// Matches NameMasterUpdateData except that the title, name parts, gender and salutations
        /// come from the strNew* fields rather than from the fetched NameMaster values.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            SqlConnection objConnection;
            SqlCommand objCommand;
            SqlTransaction objTransaction = null;

            objCommand = new SqlCommand();
            objConnection = new SqlConnection();
            objConnection = BriteRel.Conn;
            try
            {
                if (objConnection.State == System.Data.ConnectionState.Open)
                {
                    objConnection.Close();
                }
                objConnection.Open();
                objTransaction = objConnection.BeginTransaction();
                objCommand.Transaction = objTransaction;
                objCommand.Connection = objConnection;

                objCommand.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, ";
                objCommand.CommandText += "Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy, ";
                objCommand.CommandText += " LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn ";
                objCommand.CommandText += "Where ID = @ID";

                NameMasterAddIntParameter(objCommand, "@ID", NameMasterintID);
                NameMasterAddCharParameter(objCommand, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCommand, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCommand, "@SuffixID", NameMasterintSuffixID);
                NameMasterAddCharParameter(objCommand, "@Title", strNewTitle.Trim());
                NameMasterAddCharParameter(objCommand, "@FirstName", strNewFirstName.Trim());
                NameMasterAddCharParameter(objCommand, "@MiddleName", strNewMiddleName.Trim());
                NameMasterAddCharParameter(objCommand, "@LastName", strNewLastName.Trim());
                NameMasterAddCharParameter(objCommand, "@Suffix", strNewSuffix.Trim());
                NameMasterAddCharParameter(objCommand, "@Gender", strNewGender.Trim());
                NameMasterAddCharParameter(objCommand, "@FormalSalutation", strNewFormalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@InformalSalutation", strNewInformalSalutation.Trim());
                NameMasterAddCharParameter(objCommand, "@NameUsedBy", NameMasterstrNameUsedBy.Trim());
                NameMasterAddIntParameter(objCommand, "@LastChangedBy", NameMasterintUserID);
                NameMasterAddDateParameter(objCommand, "@LastChangedOn", NameMasterdtLastChangedOn);

                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                objTransaction.Commit();
                objCommand.Dispose();
                return true;
            }
            catch (SqlException objException)
            {
                NameMasterstrErrMsg = objException.Message.ToString();
                objTransaction?.Rollback();
                objCommand.Dispose();
                objConnection.Close();
                return false;
            }
        }
        #endregion

        #region  Changed

        /// <summary>
        /// Marks the form as changed on every edit of the name box; SaveData does nothing unless
        /// this flag is set.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }
        #endregion

        #region Email validation

        /// <summary>
        /// Validation runs only when focus leaves a non-empty box, so a blank address is accepted.
        /// </summary>
        private void txt_EMail_Leave(object sender, EventArgs e)
        {
            if (txt_EMail.Text != "")
            {
                ValidateEmail();
            }
        }

        private void ValidateEmail()
        {
            string strEmail = txt_EMail.Text;
            Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            Match match = regex.Match(strEmail);

            if (!match.Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                // For an invalid address focus goes back to the box, and the text is left as
                // typed.
                txt_EMail.Focus();
            }
            else
            {
                // The web address is derived from the e-mail only when the web box is empty, so an
                // address the user typed is never overwritten.
                if (txt_Web.Text.Trim().Length == 0)
                {
                    txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
                }
            }
        }
        #endregion

        #region UpdateSpouseName

        /// <summary>
        /// Stores the spouse text box value as SpouseName on the current client's Client row. It
        /// uses a new connection built from BriteRel.ConnectionString, held in the class fields so
        /// AddIntParameter and AddCharParameter can reach the command. Any exception is shown as
        /// full text and not rethrown.
        /// </summary>
        private void UpdateSpouseName()
        {
            try
            {
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConnection;
                objCommand.CommandText = "Update Client set SpouseName = @SpouseName Where ID=@ID ";
                AddIntParameter("@ID", BriteRel.ClientID);
                AddCharParameter("@SpouseName", txt_surnamespouse.Text.Trim());
                objCommand.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                RelateMessage.MsgError(ex.ToString());
            }
            // These run after both the success path and the error path.
            objConnection.Close();
            objConnection.Dispose();
            objCommand?.Dispose();
        }
        #endregion

        /// <summary>
        /// Adds an Int parameter to the command in the objCommand field, so that field must already
        /// hold the command being built, as UpdateSpouseName ensures before calling this.
        /// </summary>
        private void AddIntParameter(string strParameterName, int intValue)
        {
            objCommand.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCommand.Parameters[strParameterName].Value = intValue;
        }
        /// <summary>
        /// Each of these holds a form only while SaveAllSelf runs and is set back to null at its
        /// end.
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
        /// Shared by UpdateSpouseName and the parameter helpers that work on this field rather than
        /// on an argument; the NameMaster methods use local variables of the same names instead.
        /// </summary>
        private SqlCommand objCommand;
        private SqlConnection objConnection;
    }
}
