/*
 * Imports a client, and optionally one tax return, from a portable file into the database. The
 * Transfer button first validates the input, then sends an encrypted file to CheckInAllFromSupport
 * and any other file to CheckInAll. CheckInAll resolves or inserts the name and client, and stores
 * the client in the shared BriteRel fields. It then imports the return and its schedules, which
 * read their target client and year from those same fields. The boolOverWrite flag is the shared
 * stop signal, checked between stages. The calculation import copies every column but ID and
 * rewrites the client and year columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using PT_BusinessLayer;

namespace Personal_TAX
{
    // The part of frmCheckInDlg that no piece held: its constructor, the working fields and data
    // objects the import pieces use, the Load and Transfer handlers, the check-in of an
    // unencrypted file (the counterpart of CheckInAllFromSupport) and the calculation import.
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// "CheckIn", "Restore", "RestoreFromSupport" or "RestoreFromClient", as the client browser
        /// passes it.
        /// </summary>
        private string Mode = "";
        private int taxYearID = 0;
        /// <summary>
        /// Path of the extracted return XML that CheckInAll passes to ProcessXmlFile.
        /// </summary>
        private string strXMLFileName = "";
        /// <summary>
        /// Path of the extracted client XML, which is deleted as soon as its row has been read.
        /// </summary>
        private string strXMLClientFileName = "";
        private string strShortNotice = "";
        private string strAgentTAIN = "";
        // Folder of the client's documents: the one recorded in the file and the one to use here.
        // Nothing sets them yet (check-out packs no document folder either), so no documents are
        // extracted.
        private string strOldDriveName = "";
        /// <summary>
        /// When this is empty, CheckInAll falls back to strOldDriveName; when both are empty,
        /// document extraction is skipped.
        /// </summary>
        private string strNewDriveName = "";
        private ArrayList arCapitalGainsTaxation = new ArrayList();

        // Rows read by ReadXmlFile.
        private DataTable dt = new DataTable();
        // Address lookups: the ones in the portable file and the ones in this database.
        private DataTable dtblPortableAddress = new DataTable();
        private DataTable dtblPortableCity = new DataTable();
        private DataTable dtblPortableCounty = new DataTable();
        private DataTable dtblPortableCountry = new DataTable();
        private DataTable dtblDatabaseAddress = new DataTable();
        private DataTable dtblDatabaseCity = new DataTable();
        private DataTable dtblDatabaseCounty = new DataTable();
        private DataTable dtblDatabaseCountry = new DataTable();

        private clsPTAXStaySpends objclsPTAXStaySpends = new clsPTAXStaySpends();
        private clsPTaxRRPRInfoList objclsPTaxRRPRInfoList = new clsPTaxRRPRInfoList();

        /// <summary>
        /// One data-layer object per schedule, created with the form and kept for the dialog's
        /// lifetime.
        /// </summary>
        private PT_WinDataLayer.PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PT_WinDataLayer.PTaxPayeBikPensionsDBL();
        private PT_WinDataLayer.PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PT_WinDataLayer.PTaxPersonalTaxCreditsDBL();
        private PT_WinDataLayer.PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PT_WinDataLayer.PTaxPersonalTaxCreditsChildDBL();
        private PT_WinDataLayer.PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PT_WinDataLayer.PTaxSinglePersonChildCreditDBL();
        private PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL();
        private PT_WinDataLayer.PTaxTutionFeesDBL objTutionFeesDBL = new PT_WinDataLayer.PTaxTutionFeesDBL();
        private PT_WinDataLayer.PTaxBESCertDBL objBESCertDBL = new PT_WinDataLayer.PTaxBESCertDBL();
        private PT_WinDataLayer.PTaxFilmCertDBL objFilmCertDBL = new PT_WinDataLayer.PTaxFilmCertDBL();
        private PT_WinDataLayer.PTaxEiiCertDBL objEiiCertDBL = new PT_WinDataLayer.PTaxEiiCertDBL();
        private PT_WinDataLayer.PTaxEII3ACertDBL objEII3ACertDBL = new PT_WinDataLayer.PTaxEII3ACertDBL();
        private PT_WinDataLayer.PTaxCapitalAcquisitionsDBL objCapitalAcquisitionsDBL = new PT_WinDataLayer.PTaxCapitalAcquisitionsDBL();
        private PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();
        private PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();
        private PT_WinDataLayer.PTaxChargeableAssetsDBL objChargeableAssetsDBL = new PT_WinDataLayer.PTaxChargeableAssetsDBL();
        private PT_WinDataLayer.PTaxChargesDeductionDBL objChargesDeductionDBL = new PT_WinDataLayer.PTaxChargesDeductionDBL();
        private PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL = new PT_WinDataLayer.PTAXConnectedPersonDBL();
        private PT_WinDataLayer.PTaxDirectorshipsDBL objDirectorshipDBL = new PT_WinDataLayer.PTaxDirectorshipsDBL();
        private PT_WinDataLayer.PTaxElectionSectionDBL objElectionSectionDBL = new PT_WinDataLayer.PTaxElectionSectionDBL();
        private PT_WinDataLayer.PTaxExemptIncomeDBL objExemptIncomeDBL = new PT_WinDataLayer.PTaxExemptIncomeDBL();
        private PT_WinDataLayer.PTaxForeignAccountDetailsDBL objFCC_DBL = new PT_WinDataLayer.PTaxForeignAccountDetailsDBL();
        private PT_WinDataLayer.PTaxForeignAccountsDBL objForeignAccountsDBL = new PT_WinDataLayer.PTaxForeignAccountsDBL();
        private PT_WinDataLayer.PTaxForeignEarningDeductionDBL objForeignEarningDBL = new PT_WinDataLayer.PTaxForeignEarningDeductionDBL();
        private PT_WinDataLayer.PTaxForeignIncomeDBL objForeignIncomeDBL = new PT_WinDataLayer.PTaxForeignIncomeDBL();
        private PT_WinDataLayer.PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL = new PT_WinDataLayer.PTaxForeignLifePoliciesDBL();
        private PT_WinDataLayer.PTaxInvestmentUndertakingsDBL objInvestmentUndertakingsDBL = new PT_WinDataLayer.PTaxInvestmentUndertakingsDBL();
        private PT_WinDataLayer.PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL = new PT_WinDataLayer.PTaxIrishOtherIncomeDBL();
        private PT_WinDataLayer.PTaxMortgageInterestDBL objMortgageInterestDBL = new PT_WinDataLayer.PTaxMortgageInterestDBL();
        private PT_WinDataLayer.PTaxOffShoreFundsDBL objOffShoreFundsDBL = new PT_WinDataLayer.PTaxOffShoreFundsDBL();
        private PT_WinDataLayer.PTaxOtherOffShoreFundsDBL objOtherOffShoreFundsDBL = new PT_WinDataLayer.PTaxOtherOffShoreFundsDBL();
        private PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL objPTaxCertsthreeyearsbeforeDBL = new PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL();
        private PT_WinDataLayer.PTaxCertsyearbeforeDBL objPTaxCertsyearbeforeDBL = new PT_WinDataLayer.PTaxCertsyearbeforeDBL();
        private PT_WinDataLayer.PTaxEmploymentDBL objPTaxEmploymentDBL = new PT_WinDataLayer.PTaxEmploymentDBL();
        private PT_WinDataLayer.PTaxFlatRateExpenseDBL objPTaxFlatRateExpenseDBL = new PT_WinDataLayer.PTaxFlatRateExpenseDBL();
        private PT_WinDataLayer.PTaxForeignEmpTransBorderDBL objPTaxForeignEmpTransBorderDBL = new PT_WinDataLayer.PTaxForeignEmpTransBorderDBL();
        private PT_WinDataLayer.PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PT_WinDataLayer.PTaxMandatoryDisclosureDBL();
        private PT_WinDataLayer.PTaxMandatoryDisclosure2DBL objPTaxMandatoryDisclosureDBL2 = new PT_WinDataLayer.PTaxMandatoryDisclosure2DBL();
        private PT_WinDataLayer.PTaxRRPRInfoList objPTaxRRPRInfoList = new PT_WinDataLayer.PTaxRRPRInfoList();
        private PT_WinDataLayer.PTaxRentalReliefSectionS97DBL objPTaxRentalReliefSectionS97DBL = new PT_WinDataLayer.PTaxRentalReliefSectionS97DBL();
        private PT_WinDataLayer.PTaxSCIinvestmentsDBL objPTaxSCIinvestmentsDBL = new PT_WinDataLayer.PTaxSCIinvestmentsDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL objPTaxSharesissuedincurrentyearDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL objPTaxSharesissuedincurrentyearafterbudgetDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL();
        private PT_WinDataLayer.PTaxStaySpendsDBL objPTaxStaySpendsDBL = new PT_WinDataLayer.PTaxStaySpendsDBL();
        private PT_WinDataLayer.PTaxWeek53EmploymentDBL objPTaxWeek53EmploymentDBl = new PT_WinDataLayer.PTaxWeek53EmploymentDBL();
        private PT_WinDataLayer.PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PT_WinDataLayer.PTaxPropertyBasedIncentiveDBL();
        private PT_WinDataLayer.PTAXRealEstateFundsDBL objRealEstateFundsDBL = new PT_WinDataLayer.PTAXRealEstateFundsDBL();
        private PT_WinDataLayer.PTaxRenttaxAddrlistDBL objRenttaxAddrlistDB = new PT_WinDataLayer.PTaxRenttaxAddrlistDBL();
        private PT_WinDataLayer.PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL = new PT_WinDataLayer.PTaxRequestForShortNoticeDBL();
        private PT_WinDataLayer.PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PT_WinDataLayer.PTaxRestrictionofReliefsDBL();
        private PT_WinDataLayer.PTaxSCIinvestmentssevenyearsDBL objSCIinvestmentssevenyearsDBL = new PT_WinDataLayer.PTaxSCIinvestmentssevenyearsDBL();
        private PT_WinDataLayer.PTaxSelfAssessmentCGTDBL objSelfAssessmentCGTDBL = new PT_WinDataLayer.PTaxSelfAssessmentCGTDBL();
        private PT_WinDataLayer.PTaxSelfAssessmentDBL objSelfAssessmentDBL = new PT_WinDataLayer.PTaxSelfAssessmentDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();
        private PT_WinDataLayer.PTaxSharesissuedthreemonthsbeforeDBL objSharesissuedthreemonthsbeforeDBL = new PT_WinDataLayer.PTaxSharesissuedthreemonthsbeforeDBL();
        private PT_WinDataLayer.PTaxqualifyingCertDBL objqualifyingCertDBL = new PT_WinDataLayer.PTaxqualifyingCertDBL();
        private PT_WinDataLayer.PTaxInterestPaidTaxDeductionDBL objxInterestPaidTaxDeductionDBL = new PT_WinDataLayer.PTaxInterestPaidTaxDeductionDBL();

        /// <summary>
        /// Any mode other than "CheckIn" gets the Restore wording, so all three restore modes share
        /// one set of captions.
        /// </summary>
        public frmCheckInDlg(string strMode)
        {
            InitializeComponent();
            Mode = strMode;
            if (Mode == "CheckIn")
            {
                lbl_PortableData.Text = "Check-In From";
                this.Text = "Check-In";
                btn_Transfer.Text = "Check-&In";
            }
            else
            {
                lbl_PortableData.Text = "Restore From";
                this.Text = "Restore";
                btn_Transfer.Text = "&Restore";
            }
            // Columns added by name only default to the string type, so every value ReadXmlFile
            // puts here is held as text.
            foreach (string strColumn in new string[] { "Name", "Firstname", "Surname", "PPS Number", "Period End Date", "Tax Return", "Filename", "Imported" })
            {
                dt.Columns.Add(strColumn);
            }
            // Only CheckInAll sets this to true, right before it closes the form, so any other way
            // of closing leaves it false.
            boolStatus = false;
        }

        private void frmCheckInDlg_Load(object sender, System.EventArgs e)
        {
            // The connection is created but not opened here; CheckInAll closes and disposes it
            // once a check-in completes.
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;
            txt_CurrentDate.DateTime = DateTime.Now.Date;
            txt_Version.Text = BriteRel.MasterVersion;
            // The open-file dialog starts in the backup check-out folder only when one is
            // configured and the folder exists; otherwise it keeps its default.
            if ((RelateFunctions.GetBackupCheckOutPath() != "") && (Directory.Exists(RelateFunctions.GetBackupCheckOutPath())))
            {
                fileDlg_OpenFileName.InitialDirectory = RelateFunctions.GetBackupCheckOutPath();
            }
            txt_FileName.Focus();
        }

        private void btn_Transfer_Click(object sender, System.EventArgs e)
        {
            // Invalid input returns before the progress bar or cursor is touched.
            if (ValidAll() == false)
            {
                return;
            }
            prg_CheckOutBar.Position = 0;
            Cursor.Current = Cursors.WaitCursor;
            // Encrypted input takes the support path; everything else goes through CheckInAll.
            if (boolEncrypted == true)
            {
                CheckInAllFromSupport();
            }
            else
            {
                CheckInAll();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Restores a client from the unencrypted file named in txt_FileName: the client (added
        /// when its code is new), the return and its schedules, in the order check-out wrote them.
        /// </summary>
        private void CheckInAll()
        {
            // With no file name there is nothing to extract, so the method returns without a
            // message.
            if (txt_FileName.Text.ToString().Trim() == "")
            {
                return;
            }
            // Extract1 returns the path of the client XML, or an empty string when none was
            // extracted.
            strXMLClientFileName = this.Extract1();
            if (strXMLClientFileName.Trim() == "")
            {
                return;
            }

            // Existing clients are loaded first so their count marks where the file's rows begin.
            // ReadXml then appends to the same table, provided the file's rows land in Tables[0].
            // For example, with 40 clients already stored, m is 40 and the imported client is
            // Rows[40].
            SqlConnection cnn = new SqlConnection();
            cnn.ConnectionString = BriteRel.ConnectionString;
            cnn.Open();
            SqlDataAdapter da = new SqlDataAdapter("Select * from client", cnn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            int m = ds.Tables[0].Rows.Count;
            ds.ReadXml(strXMLClientFileName);
            cnn.Close();
            // A result of 0 from GetID means not found, which the next checks rely on.
            int NameID = RelateFunctions.GetID("Name", "Name", ds.Tables[0].Rows[m]["PersonalName"].ToString());
            int CilentID = RelateFunctions.GetID("Client", "Code", ds.Tables[0].Rows[m]["Code"].ToString());
            // The entity type is looked up or inserted every time, but it is used only when the
            // client itself is new.
            int intEntityType = this.InsertNewEntityType();

            // A new name is inserted and then looked up again to obtain its ID.
            if (NameID == 0)
            {
                InsertNewClientName(ds.Tables[0].Rows[m]["PersonalName"].ToString());
                NameID = RelateFunctions.GetID("Name", "Name", ds.Tables[0].Rows[m]["PersonalName"].ToString());
            }
            // Only a client whose code is unknown is inserted. A known code reuses the existing ID
            // and leaves that client row unchanged.
            if (CilentID == 0)
            {
                ds.Tables[0].Rows[m]["EntityTypeID"] = intEntityType;
                Int32 intNoOfClients = RelateFunctions.PTAXClientCount();
                // This is the licence limit check. With NoClients at 50 and 49 clients stored, 50
                // < 50 is false and the insert goes ahead. With 50 clients stored, 50 < 51 is true
                // and the insert is refused unless clients are unlimited.
                if (BriteRel.RegistrationStatus.NoClients < (intNoOfClients + 1) && !BriteRel.RegistrationStatus.UnlimitedClient)
                {
                    RelateMessage.MsgInformation("You already have " + intNoOfClients.ToString() + " Personal Tax Clients, cannot add more");
                    // Clearing boolOverWrite marks the check-in as stopped; the form stays open
                    // and boolStatus stays false.
                    boolOverWrite = false;
                    return;
                }
                InsertNewClient(ds.Tables[0].Rows[m], NameID);
                // A second lookup confirms the insert; a result of 0 means the client row was not
                // created, so the import stops.
                CilentID = RelateFunctions.GetID("Client", "Code", ds.Tables[0].Rows[m]["Code"].ToString());
                if (CilentID == 0)
                {
                    boolOverWrite = false;
                    return;
                }
                prg_CheckOutBar.Position += 15;
            }
            // From here on, the schedule imports take the client from BriteRel rather than from
            // ds. PTaxYearID is reset so that no earlier year carries over into processing the
            // return.
            BriteRel.ClientID = CilentID;
            BriteRel.PTaxYearID = 0;
            BriteRel.ClientCode = ds.Tables[0].Rows[m]["Code"].ToString();

            File.Delete(strXMLClientFileName);
            // An empty result means the file holds no return; the client-only import still
            // completes below.
            strXMLFileName = this.Extract();
            if (strXMLFileName.Trim() != "")
            {
                // The flag is checked straight after ProcessXmlFile, so a stop raised there
                // prevents every schedule insert.
                ProcessXmlFile(strXMLFileName, BriteRel.ClientID, BriteRel.ClientCode, true);
                if (boolOverWrite == false)
                {
                    return;
                }
                // The schedules are inserted only after ProcessXmlFile. InsertPTaxCalculations,
                // for one, writes under whatever client and year BriteRel holds at that moment.
                this.InsertPTaxDividends();
                this.InsertPTaxIrishRentalSchedule();
                this.InsertPtaxWorkFlow();
                this.InsertPTaxAccountingYear();
                this.InsertPTaxCalculations();
                this.InsertPTaxChargeableAssets();
                this.InsertPTaxIrishOtherIncomeSchedule();
                this.InsertPTaxCapitalAllowancesSchedule();
                this.InsertPTaxAdjustedProfitsSchedule();
                this.InsertPTaxCapitalAllowancesScheduleDetail();

                // The fields are filled from the imported year so the form shows the period,
                // client, year and entity type it restored.
                txt_YearFrom.DateTime = RelateFunctions.GetDateInDDMMYYYYFormat(Convert.ToString(RelateFunctions.GetPeriodFrom(BriteRel.ClientID, BriteRel.PTaxYearID)));
                txt_YearTo.DateTime = RelateFunctions.GetDateInDDMMYYYYFormat(Convert.ToString(RelateFunctions.GetPeriodTo(BriteRel.ClientID, BriteRel.PTaxYearID)));
                intClient = BriteRel.ClientID;
                intAccounts = BriteRel.PTaxYearID;
                txt_ClientCode.Text = (RelateFunctions.GetClientnameByID(BriteRel.ClientID));
                txt_AccountID.Text = RelateFunctions.GetCurrentPTAXYear(intClient, intAccounts);
                txt_EntityType.Text = RelateFunctions.GetEntityType(BriteRel.ClientID);
            }
            // When no return was extracted, boolOverWrite keeps the value it had on entry, and
            // that value still decides whether the check-in completes.
            if (boolOverWrite == false)
            {
                return;
            }

            if (strNewDriveName.Trim().Length <= 0)
            {
                strNewDriveName = strOldDriveName;
            }
            if (strNewDriveName.Trim().Length > 0)
            {
                // The target folder is created if it is missing, before anything is extracted into
                // it.
                if (!Directory.Exists(strNewDriveName))
                {
                    Directory.CreateDirectory(strNewDriveName);
                }
                // ExtractZip returns the path of the document archive inside the portable file, or
                // an empty string. The archive is unpacked into the folder and then deleted.
                string strDocumentFileName = this.ExtractZip(txt_FileName.Text.ToString().Trim(), strNewDriveName);
                if (strDocumentFileName.Trim().Length > 0)
                {
                    this.ExtractDocument(strDocumentFileName.Trim(), strNewDriveName);
                    File.Delete(strDocumentFileName);
                }
            }

            prg_CheckOutBar.Position = 100;
            prg_CheckOutBar.Refresh();
            // Only a check-in clears the client's checked-out status; a restore just refreshes the
            // client record.
            if (Mode == "CheckIn")
            {
                RelateMessage.MsgInformation("Check-In complete");
                RelateFunctions.UpdateClientCheckOutStatus(BriteRel.ClientID, BriteRel.PTaxYearID, "No");
                RelateFunctions.UpdatePTAXClient(BriteRel.ClientID);
            }
            else
            {
                RelateMessage.MsgInformation("Restore complete");
                RelateFunctions.UpdatePTAXClient(BriteRel.ClientID);
            }
            // This releases the connection created in the Load handler; it happens only on the
            // success path.
            objConnection.Close();
            objConnection.Dispose();
            boolStatus = true;
            this.Close();
        }

        /// <summary>
        /// This is the entry point for the unencrypted path; the file comes from Extract7.
        /// </summary>
        private void InsertPTaxCalculations()
        {
            InsertPTaxCalculationsFromFile(this.Extract7());
        }

        /// <summary>
        /// This is the keyed entry point. Key goes to Extract7WithKey unchanged, and both paths
        /// share the same importer.
        /// </summary>
        private void InsertPTaxCalculationsWithKey(string Key)
        {
            InsertPTaxCalculationsFromFile(this.Extract7WithKey(Key));
        }

        /// <summary>
        /// Adds the calculation rows of the checked-out year (written with its schema by
        /// ClientPTaxCalculationCheckOut) under the current client and year, every column but ID.
        /// </summary>
        private void InsertPTaxCalculationsFromFile(string strFileName)
        {
            // An empty path means nothing was extracted, so the database is not touched.
            if (strFileName.Trim() == "")
            {
                return;
            }
            SqlConnection con = new SqlConnection(BriteRel.ConnectionString);
            con.Open();
            // Rows already stored for this client and year are loaded first, so the rows ReadXml
            // appends start at intDestinationStart. For example, with 3 stored rows and 2 in the
            // file, Rows.Count becomes 5 and the loop inserts rows 3 and 4 only.
            SqlDataAdapter da = new SqlDataAdapter("Select * from PTaxCalculations where ClientID = @ClientID and PTaxYearID = @PTaxYearID", con);
            da.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
            da.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
            DataSet ds = new DataSet();
            da.Fill(ds);
            int intDestinationStart = ds.Tables[0].Rows.Count;
            ds.ReadXml(strFileName);
            DataTable dtbl = ds.Tables[0];
            string strColumns = "";
            string strValues = "";
            // The column and parameter lists are built once from the file's schema and skip ID, so
            // ID is never inserted. Parameters are named by ordinal so every name is valid, and
            // column names are bracketed. For instance, ID at 0, ClientID at 1 and Amount at 2
            // give "[ClientID], [Amount]" and "@p1, @p2".
            foreach (DataColumn dcol in dtbl.Columns)
            {
                if (dcol.ColumnName.ToUpper() == "ID")
                {
                    continue;
                }
                strColumns += (strColumns == "" ? "" : ", ") + "[" + dcol.ColumnName + "]";
                strValues += (strValues == "" ? "" : ", ") + "@p" + dcol.Ordinal.ToString();
            }
            for (int i = intDestinationStart; i < dtbl.Rows.Count; i++)
            {
                // Each row gets a fresh command with the same text, so parameters from one row
                // never mix with the next.
                SqlCommand cmd = new SqlCommand("Insert into PTaxCalculations (" + strColumns + ") Values (" + strValues + ")", con);
                foreach (DataColumn dcol in dtbl.Columns)
                {
                    if (dcol.ColumnName.ToUpper() == "ID")
                    {
                        continue;
                    }
                    object objValue = dtbl.Rows[i][dcol];
                    // The client and year columns are overwritten, compared case-insensitively, so
                    // rows land under the current BriteRel client and year rather than the IDs
                    // recorded in the file.
                    if (dcol.ColumnName.ToUpper() == "CLIENTID")
                    {
                        objValue = BriteRel.ClientID;
                    }
                    else if (dcol.ColumnName.ToUpper() == "PTAXYEARID")
                    {
                        objValue = BriteRel.PTaxYearID;
                    }
                    // A DBNull in the row is sent as SQL NULL.
                    cmd.Parameters.AddWithValue("@p" + dcol.Ordinal.ToString(), objValue ?? DBNull.Value);
                }
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            con.Close();
            con.Dispose();
            // The extracted file is deleted once every row has been inserted.
            File.Delete(strFileName);
        }
    }
}
