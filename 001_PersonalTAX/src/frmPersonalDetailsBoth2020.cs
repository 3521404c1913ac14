/*
 * Lets the user check and edit the taxpayer's or spouse's name and writes it to the database.
 * frmCheckNameDlg splits the raw name text into title, first, middle, last, suffix, gender and
 * salutations, which are held in the strSelf*, strSpouse* and strNew* fields. Saving a confirmed
 * self name goes through UpdateBusinessNameNew, which either inserts a Name row or fetches and
 * rewrites the existing one. Either way NameMasterintID is left set, so UpdateClientNameNew can
 * then point the Client row at it. SaveData runs the wider save when boolChanged is set. Each
 * database method here closes the shared BriteRel.Conn if it is open and then reopens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2020 : frm_Master
    {
        /// <summary>
        /// Shows frmCheckNameDlg for the taxpayer (boolSelf true) or the spouse. It fills the
        /// dialog with the stored name parts and, on OK, copies the edited parts back. For the
        /// taxpayer it also saves the name to the Name and Client tables.
        /// </summary>
        private void OpenCheckNameDialog(bool boolSelf)
        {
            string strName = "";
            // The stored parts are rebuilt from the text box on the first call, and again whenever
            // the personal name was edited since the last split. Otherwise a second opening shows
            // the parts the user last confirmed rather than a fresh parse.
            if (!boolNameChanged || boolPersonalNameChanged)
            {
                GenerateNameSplit(boolSelf);
                boolNameChanged = true;
                boolPersonalNameChanged = false;
            }
            if (boolSelf)
            {
                strName = txt_Name.Text.Trim();
            }
            else
            {
                strName = txt_surnamespouse.Text.Trim();
            }
            // The dialog gets the raw text, and its fields are then overwritten with the stored
            // parts. That keeps earlier manual corrections.
            frmCheckNameDlg objCheckName = new frmCheckNameDlg(strName);
            if (boolSelf)
            {
                objCheckName.cmb_Title.Text = strSelfTitle;
                objCheckName.txtFirst.Text = strSelfFirstName;
                objCheckName.txtMiddle.Text = strSelfMiddleName;
                objCheckName.txtLast.Text = strSelfLastName;
                // The stored gender is used only when the dialog's gender box is still blank after
                // construction. A gender the dialog already holds is kept.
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
            // The dialog is modal, so nothing below runs until the user closes it. Cancel skips
            // every write-back and save, but the dialog is still disposed and boolInternal is
            // still cleared.
            objCheckName.ShowDialog();
            if (objCheckName.DialogResult == DialogResult.OK)
            {
                if (boolSelf)
                {
                    // The composed name is capped at 100 characters before it goes into the text
                    // box. For example, a 120-character result keeps characters 0 to 99.
                    if (objCheckName.GetName().Length <= 100)
                    {
                        txt_Name.Text = objCheckName.GetName();
                    }
                    else
                    {
                        txt_Name.Text = objCheckName.GetName().Substring(0, 100);
                    }
                    strSelfTitle = objCheckName.cmb_Title.Text.Trim();
                    strSelfFirstName = objCheckName.txtFirst.Text.Trim();
                    strSelfMiddleName = objCheckName.txtMiddle.Text.Trim();
                    strSelfLastName = objCheckName.txtLast.Text.Trim();
                    strSelfGender = objCheckName.cmb_Gender.Text.Trim();
                    strSelfSuffix = objCheckName.cmb_Suffix.Text.Trim();
                    strSelfFormalSalutation = objCheckName.txtFormal.Text.Trim();
                    strSelfInformalSalutation = objCheckName.txtInformal.Text.Trim();
                    // The title and suffix texts are turned back into IDs with
                    // RelateFunctions.GetID, so the IDs match the edited descriptions.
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
                // Only the taxpayer's edits are copied into the strNew* fields. Those fields are
                // what UpdateNameMasterNew's update and UpdateClientNameNew write to the database.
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
                    // The Client row is updated only when the Name row was added or updated. This
                    // is because UpdateClientNameNew needs the NameMasterintID that those steps
                    // set.
                    if (UpdateBusinessNameNew(true))
                    {
                        UpdateClientNameNew();
                    }
                }

                // This is cleared after an OK, so the next opening does not re-split the text and
                // throw away the confirmed parts.
                boolPersonalNameChanged = false;
            }
            objCheckName.Dispose();

            // objPTaxDetails.boolInternal is reset after every opening, whether the dialog was
            // confirmed or cancelled.
            objPTaxDetails.boolInternal = false;
        }
        /// <summary>
        /// Parses the current name text into the self or spouse fields without showing anything.
        /// The dialog is only built so its Get* methods can be used, and it is disposed at the end.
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
            // The text is trimmed before parsing, so leading or trailing spaces never reach the
            // parser.
            frmCheckNameDlg objCheckName = new frmCheckNameDlg(strName.Trim());
            if (boolSelf)
            {
                // Each ID is looked up right after its text is parsed, so the title ID and suffix
                // ID stay in step with the title and suffix strings.
                strSelfTitle = objCheckName.GetTitle();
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
        /// Saves all personal details for the current client and tax year, but only when
        /// boolChanged shows an edit. Calling it with nothing changed does nothing.
        /// </summary>
        public void SaveData()
        {
            if (boolChanged)
            {
                SetData();
                // A false result from CheckSoleTrader means a sole trader exists, so the business
                // name is rewritten first. The same flag is then passed on to ClientUpdateData.
                bool soleTraderNotExists = RelateFunctions.CheckSoleTrader(BriteRel.ClientID);
                if (!soleTraderNotExists)
                {
                    UpdateBusinessName(true);
                }
                UpdateAddress();
                // objPTaxPersonalInfo is stamped with the current ClientID and PTaxYearID before
                // saving, so the record always goes to the client and year that are open.
                ClientUpdateData(soleTraderNotExists);
                PTaxPersonalInfoDBL ptaxPInfo = new PTaxPersonalInfoDBL();
                objPTaxPersonalInfo.ClientID = BriteRel.ClientID;
                objPTaxPersonalInfo.PTaxYearID = BriteRel.PTaxYearID;
                ptaxPInfo.SavePersonalInfoRecords(objPTaxPersonalInfo, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The spouse name is saved after the personal info record, because the marital
                // status read next is taken from the database.
                UpdateSpouseName();
                // A marital status of 0 disables the spouse controls; any other value enables
                // them.
                if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                {
                    SpouseDisabledOthers();
                }
                else
                {
                    SpouseEnabled();
                }
                objPTaxDetails.CheckTable();
                // The flag is cleared only as the last step, so the pending change is still marked
                // if an earlier step throws.
                boolChanged = false;
            }
        }
        /// <summary>
        /// Runs SaveDataSelf on eleven schedule forms, one after another, without showing any of
        /// them. Each form is created fresh and then disposed, and its field is set back to null.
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
            // The forms are saved in a fixed order: chargeable assets, charges, capital gains,
            // exempt, foreign, Irish other, rental, property incentive, PAYE/BIK/pension, tax
            // credits, and restriction of reliefs.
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
            // Each form is disposed and its field set to null, so no form object is left held
            // between calls.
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
        /// Adds or updates the Name row for the taxpayer or spouse, using the Name row's stored
        /// parts rather than the strNew* fields.
        /// </summary>
        private bool UpdateBusinessName(bool boolSelf)
        {
            int intNameID = 0;
            // The taxpayer's row is found by strOLDName, the name before editing. The spouse's row
            // is found by the current text box value.
            if (boolSelf)
            {
                intNameID = RelateFunctions.GetID("Name", "Name", strOLDName);
            }
            else
            {
                intNameID = RelateFunctions.GetID("Name", "Name", txt_surnamespouse.Text.Trim());

            }
            // A result of 0 from GetID is treated as no matching row, so a new Name row is
            // inserted.
            if (intNameID == 0)
            {
                if (!AddNameMaster(boolSelf))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // The result of UpdateNameMaster is not passed back here; when it fails,
                // UpdateNameMaster has already shown the error.
                UpdateNameMaster(boolSelf, intNameID);
            }
            return true;
        }

        /// <summary>
        /// Points the current Client row at the Name row in NameMasterintID and copies the strNew*
        /// name parts onto it. It returns false without touching the database when there is no Name
        /// ID.
        /// </summary>
        private bool UpdateClientNameNew()
        {
            // NameMasterintID is set by NameMasterInsertData or NameMasterFetchData. A value of 0
            // or below means neither has produced a row to link to.
            if (NameMasterintID <= 0)
            {
                return false;
            }
            SqlConnection objConn;
            SqlCommand objCmd = null;
            SqlTransaction dbTrans = null;
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            try
            {
                // SqlConnection.Open throws if the connection is already open, so the shared
                // connection is closed first.
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }

                objConn.Open();
                // The single UPDATE runs in a transaction. Any exception is reported, rolls it back
                // and returns false.
                dbTrans = objConn.BeginTransaction();

                objCmd = new SqlCommand();
                objCmd.Transaction = dbTrans;
                objCmd.Connection = objConn;

                // PersonalName is taken from NameMasterstrName, which AddNameMaster or
                // UpdateNameMasterNew set from the trimmed name text box. The other parts come
                // from the dialog.
                objCmd.CommandText = "UPDATE Client Set NameID = @NameID, ";
                objCmd.CommandText += "Title=@Title, PersonalName=@PersonalName, FirstName=@FirstName, MiddleName=@MiddleName, LastName=@LastName, Suffix=@Suffix, FormalSalutation=@FormalSalutation, InformalSalutation=@InformalSalutation, Gender=@Gender  ";
                objCmd.CommandText += "Where ID = @ID";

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

                objCmd.ExecuteNonQuery();
                objCmd.Parameters.Clear();
                // Commit runs only after ExecuteNonQuery succeeds. Any exception before it lands
                // in the catch below with the transaction not yet committed.
                dbTrans.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                RelateMessage.ShowException("Update Client Name", exc.Message);
                dbTrans?.Rollback();
                objCmd?.Dispose();
                objConn.Close();
                return false;
            }
        }
        /// <summary>
        /// Works like UpdateBusinessName, except that the update path writes the strNew* parts from
        /// the dialog and returns false if that write fails.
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
                else
                {
                    return true;
                }
            }
            else
            {
                // Unlike UpdateBusinessName, a failed update is passed back. This stops
                // OpenCheckNameDialog from going on to update the Client row.
                if (!UpdateNameMasterNew(boolSelf, intNameID))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Inserts a new Name row holding just the trimmed name text. The parts are blank and the
        /// title and suffix IDs are 0, because the NameMaster fields are reset first.
        /// </summary>
        private bool AddNameMaster(bool boolSelf)
        {
            // Resetting first stops values left over from an earlier fetch being inserted into the
            // new row.
            NameMasterInitDatabaseFields();
            if (boolSelf)
            {
                NameMasterstrName = txt_Name.Text.Trim();
            }
            else
            {
                NameMasterstrName = txt_surnamespouse.Text.Trim();

            }
            // User ID 0 is written to both CreatedBy and LastChangedBy. Both timestamps use the
            // current local time.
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
        private bool NameMasterInsertData(bool boolSelf)
        {
            SqlConnection objConn;
            SqlCommand objCmd;
            SqlTransaction dbTrans = null;
            objCmd = new SqlCommand();
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            try
            {
                SqlDataReader objDataRead = null;
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();
                dbTrans = objConn.BeginTransaction();
                objCmd = new SqlCommand();
                objCmd.Transaction = dbTrans;
                objCmd.Connection = objConn;
                // The SELECT @@IDENTITY after the INSERT returns the new identity value as column
                // ID. This is why ExecuteReader is used instead of ExecuteNonQuery.
                objCmd.CommandText = "INSERT INTO Name " +
                    "(Name, TitleID, SuffixID, Title, FirstName, MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, " +
                    "NameUsedBy, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn) " +
                    "VALUES (@Name, @TitleID, @SuffixID, @Title, @FirstName, @MiddleName, @LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, " +
                    "@NameUsedBy, @CreatedBy, @CreatedOn, @LastChangedBy, @LastChangedOn) SELECT @@IDENTITY AS ID";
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
                // If the reader returns no row, NameMasterintID keeps its earlier value.
                objDataRead = objCmd.ExecuteReader();
                if (objDataRead.Read())
                {
                    NameMasterintID = SetValue(objDataRead["ID"]);
                }
                objCmd.Parameters.Clear();
                // The reader is closed before Commit, because a transaction cannot be committed
                // while a data reader is still open on its connection.
                objDataRead.Close();
                dbTrans.Commit();
                objConn.Close();
                objCmd.Dispose();
                return true;
            }
            catch (SqlException errMsg)
            {
                NameMasterstrErrMsg = errMsg.Message.ToString();
                dbTrans?.Rollback();
                objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }
        /// <summary>
        /// Reloads the Name row, replaces only its Name with the text box value, and writes the row
        /// back with all its other stored parts unchanged.
        /// </summary>
        private bool UpdateNameMaster(bool boolSelf, int intNameID)
        {
            // Fetching first fills every NameMaster field and NameMasterintID, so the UPDATE
            // rewrites the row with its own values apart from Name.
            if (!NameMasterFetchData(intNameID))
            {
                // The error is shown, and the update does not go ahead.
                RelateMessage.ShowException("Read NameMaster", NameMasterstrErrMsg);
                return false;
            }
            // The taxpayer's name comes from txt_Name and the spouse's from txt_surnamespouse,
            // trimmed in both cases.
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
            else
            {
                RelateMessage.ShowException("Update Client Name", NameMasterstrErrMsg);
                return false;
            }
        }
        /// <summary>
        /// Same fetch-then-update sequence as UpdateNameMaster, but NameMasterUpdateDataNew takes
        /// the name parts from the strNew* fields filled by the dialog.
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
            // On failure the SQL error text saved in NameMasterstrErrMsg is shown, and false is
            // returned to UpdateBusinessNameNew.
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
        /// <summary>
        /// Blanks every NameMaster text field and sets the IDs and user ID to 0. NameMasterintID
        /// and the two dates are left unchanged.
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
        /// Loads one Name row, joined to its title and suffix descriptions, into the NameMaster
        /// fields. It returns true even when no row matches; the fields are then left with the
        /// blank values from NameMasterInitDatabaseFields.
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

            // The command runs on the shared BriteRel.Conn, which is closed first if it is in any
            // state other than Closed.
            SqlDataReader objDataRead;
            SqlConnection objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            SqlCommand objCmd = new SqlCommand();
            try
            {
                objCmd = new SqlCommand(NameMasterstrSQL, objConn);
                if (objCmd.Connection.State != System.Data.ConnectionState.Closed)
                {
                    objCmd.Connection.Close();
                }
                objCmd.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                objCmd.Parameters["@ID"].Value = intNameID;
                objCmd.Connection.Open();
                objDataRead = objCmd.ExecuteReader();
                if (objDataRead.Read())
                {
                    NameMasterintID = int.Parse(objDataRead["ID"].ToString());
                    NameMasterstrName = objDataRead["Name"].ToString();
                    // A NULL TitleID reads as an empty string, so the parse is skipped and the ID
                    // stays at 0. For example, DBNull gives "" and the ID stays 0, while "3" gives
                    // 3.
                    if (objDataRead["TitleID"].ToString().Length > 0)
                    {
                        NameMasterintTitleID = int.Parse(objDataRead["TitleID"].ToString());
                    }
                    // Title and Suffix come from left joins, so they read as empty strings when
                    // the ID has no matching lookup row.
                    NameMasterstrTitle = objDataRead["Title"].ToString();
                    NameMasterstrFirstName = objDataRead["FirstName"].ToString();
                    NameMasterstrMiddleName = objDataRead["MiddleName"].ToString();
                    NameMasterstrLastName = objDataRead["LastName"].ToString();
                    if (objDataRead["SuffixID"].ToString().Length > 0)
                    {
                        NameMasterintSuffixID = int.Parse(objDataRead["SuffixID"].ToString());
                    }
                    NameMasterstrSuffix = objDataRead["Suffix"].ToString();
                    NameMasterstrGender = objDataRead["Gender"].ToString();
                    NameMasterstrFormalSalutation = objDataRead["FormalSalutation"].ToString();
                    NameMasterstrInformalSalutation = objDataRead["InformalSalutation"].ToString();
                    NameMasterstrNameUsedBy = objDataRead["NameUsedBy"].ToString();
                    objDataRead.Close();
                }
                // A SqlException is caught and its message stored in NameMasterstrErrMsg; other
                // exception types are not caught here.
                objCmd.Dispose();
                return true;
            }
            catch (SqlException errMsg)
            {
                NameMasterstrErrMsg = errMsg.Message.ToString();
                objCmd.Dispose();
                return false;
            }
        }
        /// <summary>
        /// Adds a VarChar parameter whose value is never null. A null input is sent as an empty
        /// string, because SqlClient treats a parameter whose Value is null as not supplied.
        /// </summary>
        private void NameMasterAddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            // Both branches give the same value for an empty string. The only special case is
            // null, which becomes "".
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (strValue.Length > 0) ? strValue : "";
            }

        }
        /// <summary>
        /// Adds an Int parameter with the value as given. Zero is sent as 0, not as NULL.
        /// </summary>
        private void NameMasterAddIntParameter(SqlCommand objCmd, string strParameterName, int iValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = iValue;
        }
        /// <summary>
        /// Adds a DateTime parameter, sending NULL for an unset date.
        /// </summary>
        private void NameMasterAddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            // default(DateTime) has Year 1, so an unset date becomes DBNull rather than a value
            // SQL datetime cannot store. DateTime.Now always passes the check.
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }
        /// <summary>
        /// Writes every NameMaster field back to the Name row with ID NameMasterintID, inside a
        /// transaction. It expects NameMasterFetchData to have filled those fields first.
        /// </summary>
        private bool NameMasterUpdateData()
        {
            SqlConnection objConn;
            SqlCommand objCmd;
            SqlTransaction dbTrans = null;
            objCmd = new SqlCommand();
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();
                dbTrans = objConn.BeginTransaction();
                objCmd.Transaction = dbTrans;
                objCmd.Connection = objConn;
                // CreatedBy and CreatedOn are not in the SET list, so the row keeps its original
                // creation stamp.
                objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";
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
                dbTrans.Commit();
                objCmd.Dispose();
                return true;
            }
            catch (SqlException errMsg)
            {
                NameMasterstrErrMsg = errMsg.Message.ToString();
                dbTrans?.Rollback();
                objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }

        /// <summary>
        /// Same UPDATE as NameMasterUpdateData, except the title, name-part, gender and salutation
        /// columns come from the strNew* fields.
        /// </summary>
        private bool NameMasterUpdateDataNew()
        {
            SqlConnection objConn;
            SqlCommand objCmd;
            SqlTransaction dbTrans = null;
            objCmd = new SqlCommand();
            objConn = new SqlConnection();
            objConn = BriteRel.Conn;
            try
            {
                if (objConn.State == System.Data.ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();
                dbTrans = objConn.BeginTransaction();
                objCmd.Transaction = dbTrans;
                objCmd.Connection = objConn;
                objCmd.CommandText = "UPDATE Name Set Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, NameUsedBy = @NameUsedBy,  LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID";
                NameMasterAddIntParameter(objCmd, "@ID", NameMasterintID);
                NameMasterAddCharParameter(objCmd, "@Name", NameMasterstrName.Trim());
                NameMasterAddIntParameter(objCmd, "@TitleID", NameMasterintTitleID);
                NameMasterAddIntParameter(objCmd, "@SuffixID", NameMasterintSuffixID);
                // The text columns use the dialog values in strNew*, while TitleID, SuffixID and
                // NameUsedBy are the values just fetched from the row.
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
                dbTrans.Commit();
                objCmd.Dispose();
                return true;
            }
            catch (SqlException errMsg)
            {
                NameMasterstrErrMsg = errMsg.Message.ToString();
                dbTrans?.Rollback();
                objCmd.Dispose();
                objConn.Close();
                return false;
            }
        }

        /// <summary>
        /// Any edit to the name box marks the form as changed, which is what makes SaveData do its
        /// work.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            boolChanged = true;
        }

        /// <summary>
        /// The address is validated only when the box is not empty, so leaving a blank e-mail box
        /// is allowed.
        /// </summary>
        private void txt_EMail_Leave(object sender, EventArgs e)
        {
            if (txt_EMail.Text != "")
            {
                ValidateEmail();
            }
        }

        /// <summary>
        /// Checks the e-mail format. If it is valid and no web address is set yet, a web address is
        /// filled in from the e-mail.
        /// </summary>
        private void ValidateEmail()
        {
            string strYourEmailAddress = txt_EMail.Text;
            Regex validateEMailRegex = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$");
            if (!validateEMailRegex.Match(strYourEmailAddress).Success)
            {
                RelateMessage.MsgInformation("Invalid Email Address");
                txt_EMail.Focus();
                return;
            }
            // An existing web address is never overwritten. It is filled from the e-mail only when
            // the web box is empty.
            if (txt_Web.Text.Trim().Length == 0)
            {
                txt_Web.Text = RelateFunctions.GetWebFromEMail(txt_EMail.Text.Trim());
            }
        }

        /// <summary>
        /// Lets through only digits, Backspace (8), Enter (13) and '+'; any other key is marked
        /// handled so the character is not entered.
        /// </summary>
        private void txt_Phone1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber decides what counts as a digit. The other three keys are allowed one
            // by one.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != '+')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Uses the same key filter as the phone box: digits, Backspace, Enter and '+'.
        /// </summary>
        private void txt_Mobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != '+')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// The mobile number is validated only when e-signing is on and the box is not empty.
        /// </summary>
        private void txt_Mobile_Leave(object sender, EventArgs e)
        {
            if (txt_Mobile.Text != "" && BriteRel.UseEsigning)
            {
                ValidateMobile();
            }
        }
        /// <summary>
        /// These eleven form fields are set only inside SaveAllSelf, which creates them, saves each
        /// one, and sets them back to null.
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
