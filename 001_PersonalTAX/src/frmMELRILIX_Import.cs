/*
 * Reads clients and their 2012–2014 tax returns from a password-protected Jet database file, shows
 * them as a client/tax-year tree, and imports one selected year, or every client for a ticked
 * year, into the personal tax data. The file path is kept in the current user's registry and in
 * strMELRILIXConnection; loading the form or picking a file rebuilds the tree through
 * FetchTreeListData, FetchClientList and FetchClientDetailList. Those three share two tables:
 * dtblClientListH holds one row per client and dtblClientList holds one row per client and year.
 * The import click resolves or creates the target client and clears an existing year where
 * allowed, then runs the import steps in a fixed order. The target IDs are held in intPTAXClientID
 * and intPTAXYearID, copied to BriteRel, and then a year-specific charges form is saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Data.OleDb;
using PT_WinDataLayer;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        #region variables

        /// <summary>
        /// Holds only the database file path, not a full connection string; FetchClientList wraps
        /// it in the Jet provider string. When blank, the load handler leaves the tree empty.
        /// </summary>
        string strMELRILIXConnection = "";
        /// <summary>
        /// Base registry path under the current user; the path helpers add
        /// "\PTaxImport\MELRILIXFilePath" to it for both reading and writing.
        /// </summary>
        string strRegPath = BriteRel.REG_KEY;

        private int NameMasterintID;
        private string NameMasterstrName;
        private int NameMasterintTitleID;
        private string NameMasterstrTitle;
        private string NameMasterstrFirstName;
        private string NameMasterstrMiddleName;
        private string NameMasterstrLastName;
        private int NameMasterintSuffixID;
        private string NameMasterstrSuffix;
        private string NameMasterstrGender;
        private string NameMasterstrFormalSalutation;
        private string NameMasterstrInformalSalutation;
        private string NameMasterstrNameUsedBy;
        private int NameMasterintUserID;
        private DateTime NameMasterdtCreatedOn;
        private DateTime NameMasterdtLastChangedOn;
        private string NameMasterstrErrMsg;
        private string NameMasterstrSQL;
        private int intTitleID;
        private int intSuffixID;
        

        /// <summary>
        /// One row per client and tax year, with TaxYear as the display label, TaxYear1 as the bare
        /// year and ClientID. FetchClientDetailList filters it per client.
        /// </summary>
        private DataTable dtblClientList = new DataTable();
        /// <summary>
        /// One row per client, with code, full name, ClientID and PPSNO; each row becomes a root
        /// node of the tree.
        /// </summary>
        private DataTable dtblClientListH = new DataTable();

        /// <summary>
        /// ID of the target client in the personal tax database, set while btnImport_Click resolves
        /// or creates the client. It is later copied to BriteRel.ClientID.
        /// </summary>
        private int intPTAXClientID;
        /// <summary>
        /// ID of the target tax year. It is reset to 0 before an import and set from the
        /// ImportPTAXAccountingYear result.
        /// </summary>
        private int intPTAXYearID;

        PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
        PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
        PTaxEII3ACertDBL objEII3ACertDBL = new PTaxEII3ACertDBL();
        PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();
        PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PTaxPropertyBasedIncentiveDBL();
        PTaxOffShoreFundsDBL objOffShoreFundsDBL = new PTaxOffShoreFundsDBL();
        PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL = new PTaxForeignLifePoliciesDBL();

        private string AcceptResult = "";

        #endregion variables

        #region controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnl_head;
        private System.Windows.Forms.Panel pnl_Body;
        private System.Windows.Forms.Panel pnl_Bottom;
        private DevExpress.XtraEditors.PanelControl pnl_ClaimToTax;
        private System.Windows.Forms.Label label117;
        private DevExpress.XtraEditors.SimpleButton btnPath;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTreeList.TreeList trl_Client;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColtaxYear;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColID;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColPPS;
        private System.Windows.Forms.OpenFileDialog Filedlg;
        private DevExpress.XtraEditors.CheckEdit chk_TaxYear2012;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit chk_TaxYear2013;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ProgressBar pbar;
        private DevExpress.XtraEditors.CheckEdit chk_TaxYear2014;
        private System.Windows.Forms.Label label2;

        #endregion controls

        public frmMELRILIX_Import()
        {
            InitializeComponent();
            this.Text = "MELRILIX Taxpack Import";
        }
      
        private void txtPath_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region function

        /// <summary>
        /// Rebuilds the tree from the current file. BeginUpdate and EndUpdate batch the node
        /// changes into one redraw. Clearing first keeps a second file pick from adding nodes
        /// beside the old ones. Any exception is swallowed, including one from expanding the first
        /// node of an empty tree, so the form shows no error.
        /// </summary>
        private void FetchTreeListData()
        {
            try
            {
                trl_Client.BeginUpdate();

                if (trl_Client.Nodes.Count > 0)
                {
                    trl_Client.ClearNodes();
                }

                FetchClientList();

                trl_Client.EndUpdate();
                trl_Client.Nodes[0].Expanded = true;

            }
            catch
            {
            }

        }

        /// <summary>
        /// Fills both tables with one adapter, then adds a root node per client and its year nodes
        /// below it. Fill appends to rows already in a table, so both tables are cleared first;
        /// without this, reloading a file would list every client twice. Fill opens and closes the
        /// connection itself when it finds it closed.
        /// </summary>
        private void FetchClientList()
        {
            // Jet 4.0 OLE DB provider for an Access-format file, with the chosen path as the data
            // source.
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                strMELRILIXConnection + ";Jet OLEDB:Database Password=<DATABASE_PASSWORD>;User ID=Admin;Password=;";

            OleDbConnection objConn = null;

            OleDbDataAdapter dapTaxYear = null;

            DevExpress.XtraTreeList.Nodes.TreeListNode RootParent = null;


            int intClientID = 0;
            dtblClientList.Rows.Clear();
            dtblClientListH.Rows.Clear();

            try
            {
                objConn = new OleDbConnection(strCon);

                string strSQL;
                // In Access SQL, & joins the name parts and treats Null as empty. For example,
                // "Ann" & " " & Null & " " & "Ryan" gives "Ann  Ryan", with two spaces where there
                // is no middle name.
                strSQL = "SELECT  Client.ClientCode as ClientCode, Person.FirstName & \" \" &Person.MiddleName & \" \" & Person.Surname AS ClientName, Client.ClientId as ClientID ,Person.PPSN AS PPSNO ";
                strSQL += "FROM (Client LEFT JOIN ContactDetails ON Client.ClientId = ContactDetails.ClientId) INNER JOIN Person ON Client.PersonId = Person.PersonId ";
                strSQL += " ORDER BY Client.ClientCode;  ";


                dapTaxYear = new OleDbDataAdapter();
                dapTaxYear.SelectCommand = new OleDbCommand(strSQL, objConn);

                dapTaxYear.Fill(dtblClientListH);

                // Returns only returns for 2012, 2013 and 2014. Each row carries a label such as
                // "Tax Year 2013" and the bare number 2013, so a year node has text that converts
                // to an int when importing.
                strSQL = "SELECT  \"Tax Year \" & TaxReturn.Taxyear  AS TaxYear ,TaxReturn.Taxyear AS TaxYear1 ,Client.ClientId as ClientID ";
                strSQL += "FROM ((Client LEFT JOIN ContactDetails ON Client.ClientId = ContactDetails.ClientId) INNER JOIN Person ON Client.PersonId = Person.PersonId) INNER JOIN TaxReturn ON Client.ClientId = TaxReturn.ClientId ";
                strSQL += " Where TaxReturn.Taxyear = 2012 OR TaxReturn.Taxyear = 2013 OR TaxReturn.Taxyear = 2014 Order by  Client.ClientCode,TaxReturn.Taxyear";
                // The same command object is reused with new text. It has no parameters, so
                // clearing them only resets the command.
                dapTaxYear.SelectCommand.Parameters.Clear();
                dapTaxYear.SelectCommand.CommandText = strSQL;
                dapTaxYear.Fill(dtblClientList);

                foreach (DataRow drwCSS in dtblClientListH.Rows)
                {
                    intClientID = SetIntegerValue(drwCSS["ClientId"]);
                    // Values go into the node in column order: code, name, blank year, ID and
                    // PPSNO. Parent -1 makes the node a root. btnImport_Click later reads the
                    // code, ID and PPSN back from the parent of the focused year node.
                    RootParent = trl_Client.AppendNode(new object[] { (SetString(drwCSS["ClientCode"])), SetString(drwCSS["ClientName"]), "", (SetString(drwCSS["ClientID"])), (SetString(drwCSS["PPSNO"])) }, -1);

                    FetchClientDetailList(RootParent, intClientID);
                }





            }
            catch (Exception)
            {
            }
            finally
            {
                // Both objects are released whether or not the queries failed; a failure leaves
                // the tables partly filled or empty.
                if (dapTaxYear != null)
                    dapTaxYear.Dispose();
                if (objConn != null)
                    objConn.Close();
            }

        }

        /// <summary>
        /// Adds one child node per tax year of the given client under its root node. It reads only
        /// the already-filled dtblClientList and does not query the file.
        /// </summary>
        private void FetchClientDetailList(DevExpress.XtraTreeList.Nodes.TreeListNode node, int intClientID)
        {

            DataRow[] drwdtlTaxYears;


            OleDbConnection objConn = null;
            OleDbDataAdapter dapClientD = null;


            try
            {
                // The filter is built as text, for example "ClientId = 42". Column names in a
                // DataTable filter match without regard to case, so it finds ClientID. Sorting on
                // the label puts "Tax Year 2012" before "Tax Year 2013", the same order as the
                // numbers.
                drwdtlTaxYears = dtblClientList.Select("ClientId = " + intClientID.ToString(), "Taxyear");

                foreach (DataRow drwCSS in drwdtlTaxYears)
                {

                    // The third value is the bare year; the import reads it back from the year
                    // column of the focused node.
                    trl_Client.AppendNode(new object[] { (SetString(drwCSS["TaxYear"])), "", (SetString(drwCSS["TaxYear1"])) }, node);
                }



            }
            catch (Exception)
            {
            }
            finally
            {
                if (dapClientD != null)
                    dapClientD.Dispose();
                if (objConn != null)
                    objConn.Close();
            }

        }

        #region Registry

        /// <summary>
        /// Restores the last used file path from the registry and builds the tree only when that
        /// path is non-blank.
        /// </summary>
        private void frmMELRILIX_Import_Load(object sender, EventArgs e)
        {
            strMELRILIXConnection = GetPTaxFilePath();
            if (strMELRILIXConnection.Trim().Length > 0)
            {
                txtPath.Text = strMELRILIXConnection;
                FetchTreeListData();
            }
        }

        /// <summary>
        /// Opens the key read-only and returns its MELRILIXFilePath value as text, or "" when the
        /// key does not exist.
        /// </summary>
        private string GetPTaxFilePath()
        {
            RegistryKey regKey;
            string strPTaxFilePath;

            regKey = Registry.CurrentUser.OpenSubKey(strRegPath + "\\PTaxImport\\MELRILIXFilePath");

            if (regKey != null)
            {
                strPTaxFilePath = regKey.GetValue("MELRILIXFilePath").ToString();

                return strPTaxFilePath;
            }

            return "";

        }

        private void SetPTaxFilePath(string strPTaxFilePath)
        {
            RegistryKey regKey;

            // CreateSubKey opens the key if it exists and creates it otherwise, so the first save
            // and later saves take the same path.
            regKey = Registry.CurrentUser.CreateSubKey(strRegPath + "\\PTaxImport\\MELRILIXFilePath");
            regKey.SetValue("MELRILIXFilePath", strPTaxFilePath);


        }

        #endregion Registry

        #region Common function

        /// <summary>
        /// Converts a value to text for tree cells. Convert.ToString returns "" for null and for
        /// DBNull, so empty database fields show as blank cells.
        /// </summary>
        private string SetString(object obj)
        {
            string strValue = "";
            try
            {
                strValue = Convert.ToString(obj);
            }
            catch (Exception)
            {
            }

            return strValue;
        }

        /// <summary>
        /// Converts to int and returns 0 for anything that cannot be converted. For example, "2013"
        /// gives 2013, DBNull and "Tax Year 2013" give 0, and 2.5 rounds to the even value 2.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int Value = 0;

            try
            {
                Value = System.Convert.ToInt32(Val);
            }
            catch
            {
            }
            return Value;
        }

        #endregion Common function

        #endregion function

        #region Controls

        /// <summary>
        /// Nothing changes if the dialog is cancelled. On OK, the tree is rebuilt before the path
        /// is saved, and the path is saved even if the tree ends up empty.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            DialogResult dlgresult;
            dlgresult = this.Filedlg.ShowDialog();


            if (dlgresult == DialogResult.OK)
            {
                txtPath.Text = this.Filedlg.FileName;
                strMELRILIXConnection = txtPath.Text.Trim();
                FetchTreeListData();
                SetPTaxFilePath(strMELRILIXConnection);
            }
        }

        #endregion Controls

        #region Import

        private void btnImport_Click(object sender, EventArgs e)
        {
            // A ticked year checkbox takes priority over the tree selection, checked in the order
            // 2014, 2013, 2012. Only the first ticked year runs, and the click ends without a
            // single-client import. The button is disabled for the duration of the bulk run.
            if (chk_TaxYear2014.Checked)
            {
                btnImport.Enabled = false;
                ImportAllClient(2014);
                btnImport.Enabled = true;
                return;
            }
            if (chk_TaxYear2013.Checked)
            {
                btnImport.Enabled = false;
                ImportAllClient(2013);
                btnImport.Enabled = true;
                return;
            }
            if (chk_TaxYear2012.Checked)
            {
                btnImport.Enabled = false;
                ImportAllClient(2012);
                btnImport.Enabled = true;
                return;
            }

            // Resets the shared target IDs so a previous run's values cannot leak into this one.
            // DeleteLogFile runs before any WriteToLogFile call in this run.
            intPTAXClientID = 0;
            intPTAXYearID = 0;
            DeleteLogFile();
            int intTaxYear = 0;


            // Only a year node, which is one with a parent, can be imported. A root client node or
            // no selection falls through to the "Select the Tax Year" message.
            if (trl_Client.FocusedNode != null && trl_Client.FocusedNode.ParentNode != null)
            {
                string strClientCode = trl_Client.FocusedNode.ParentNode.GetDisplayText(ColCode);
                string strTaxYear = trl_Client.FocusedNode.GetDisplayText(ColtaxYear);
                string strPPSN = trl_Client.FocusedNode.ParentNode.GetDisplayText(ColPPS);
                int intClientId = SetIntegerValue(trl_Client.FocusedNode.ParentNode.GetDisplayText(ColID));
                // Doubling single quotes keeps a code such as O'Brien valid inside the SQL string
                // literals below.
                string strClientCodeSql = (strClientCode ?? "").Replace("'", "''");

                string strEntityType = "";

                intTaxYear = SetIntegerValue(strTaxYear);

                // The assignment inside the condition stores the looked-up ID. A value above 0
                // means a client with this code already exists in the target database.
                if ((intPTAXClientID = RelateFunctions.GetID("Client", " Where Code = '" + strClientCodeSql + "'")) > 0)
                {
                    strEntityType = RelateFunctions.GetEntityType(intPTAXClientID);
                    // Four cases follow. An existing non-tax client that is a Sole Trader or
                    // Individual is reused, and any existing year is deleted without asking. A tax
                    // client of those types is reused after confirming a re-import. For any other
                    // entity type, a new client with the "-PT" suffix is offered, or an existing
                    // "-PT" client is reused.
                    if ((RelateFunctions.IsTaxClient(intPTAXClientID) == false) && (strEntityType.IndexOf("Sole Trader") >= 0 || strEntityType.IndexOf("Individual") >= 0))
                    {
                        if (RelateFunctions.IsYearExist(intPTAXClientID, "Tax Year " + intTaxYear.ToString()) > 0)
                        {
                            intPTAXYearID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "PTaxYearID", "Where ClientID = " + intPTAXClientID.ToString() + " And PTAXDescription = 'Tax Year " + intTaxYear.ToString() + "'");
                            // The old year is deleted before the new data goes in, so the import
                            // does not add to an earlier copy. The ID is then reset to 0 because
                            // ImportPTAXAccountingYear supplies the new one.
                            DeleteTaxYear(intPTAXClientID, intPTAXYearID);
                            intPTAXYearID = 0;
                            // UpdatePTAXClient runs on both paths of this case, whether or not the
                            // year existed.
                            RelateFunctions.UpdatePTAXClient(intPTAXClientID);
                        }
                        else
                        {
                            intPTAXYearID = 0;
                            RelateFunctions.UpdatePTAXClient(intPTAXClientID);
                        }

                        WriteToLogFile("__________________________");
                        if (BriteRel.MELRILIXVersion)
                        {
                            WriteToLogFile("Imported TaxPack Client Code : " + strClientCode + " to MELRILIX Personal Tax Client Code : " + strClientCode);
                        }
                        else
                        {
                            WriteToLogFile("Imported TaxPack Client Code : " + strClientCode + " to  Personal Tax Client Code : " + strClientCode);
                        }
                    }
                    else if (RelateFunctions.IsTaxClient(intPTAXClientID) && (strEntityType.IndexOf("Sole Trader") >= 0 || strEntityType.IndexOf("Individual") >= 0))
                    {
                        if (RelateFunctions.IsYearExist(intPTAXClientID, "Tax Year " + intTaxYear.ToString()) > 0)
                        {
                            // Answering No ends the click with nothing imported and the existing
                            // year left in place.
                            if (RelateMessage.MsgConfirmation("This Tax Year already exists for this Client.\nDo you want to Re-Import the Data?") == DialogResult.Yes)
                            {
                                intPTAXYearID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "PTaxYearID", "Where ClientID = " + intPTAXClientID.ToString() + " And PTAXDescription = 'Tax Year " + intTaxYear.ToString() + "'");
                                DeleteTaxYear(intPTAXClientID, intPTAXYearID);
                                intPTAXYearID = 0;
                            }
                            else
                            {
                                return;
                            }
                        }

                        WriteToLogFile("__________________________");
                        if (BriteRel.MELRILIXVersion)
                        {
                            WriteToLogFile("Imported TaxPack Client Code : " + strClientCode + " to MELRILIX Personal Tax Client Code : " + strClientCode);
                        }
                        else
                        {
                            WriteToLogFile("Imported TaxPack Client Code : " + strClientCode + " to Personal Tax Client Code : " + strClientCode);
                        }
                    }
                    else if ((intPTAXClientID = RelateFunctions.GetID("Client", " Where Code = '" + strClientCodeSql + "-PT'")) <= 0)
                    {
                        if (RelateMessage.MsgConfirmation("Non-Tax Client already exists with this Code : " + strClientCode + ".\nSo a New Tax-Client with Code : " + strClientCode + "-PT will be Created.\nDo you want to Continue?") == DialogResult.Yes)
                        {
                            intPTAXClientID = 0;
                            intPTAXYearID = 0;
                            // The client limit is checked before any client is created, and the
                            // click stops with nothing written when the limit is exceeded.
                            if (isClientLimitExceed())
                            {
                                return;
                            }
                            // Creates the new client with its code ending in "-PT", leaving the
                            // existing client with the plain code untouched.
                            ImportClient(strClientCode, "-PT");
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (RelateFunctions.IsYearExist(intPTAXClientID, "Tax Year " + intTaxYear.ToString()) > 0)
                        {
                            if (RelateMessage.MsgConfirmation("This Tax Year already exists for this Client.\nDo you want to Re-Import the Data?") == DialogResult.Yes)
                            {
                                intPTAXYearID = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "PTaxYearID", "Where ClientID = " + intPTAXClientID.ToString() + " And PTAXDescription = 'Tax Year " + intTaxYear.ToString() + "'");
                                DeleteTaxYear(intPTAXClientID, intPTAXYearID);
                                intPTAXYearID = 0;
                            }
                            else
                            {
                                return;
                            }
                        }

                        WriteToLogFile("__________________________");
                        if (BriteRel.MELRILIXVersion)
                        {
                            WriteToLogFile("Imported TaxPack Client Code : " + strClientCode + " to MELRILIX Personal Tax Client Code : " + strClientCode);
                        }
                        else
                        {
                            WriteToLogFile("Imported TaxPack Client Code : " + strClientCode + " to Personal Tax Client Code : " + strClientCode);
                        }
                    }
                }
                else
                {
                    // No client has this code, so a new client is created with the code unchanged,
                    // subject to the same limit check.
                    if (isClientLimitExceed())
                    {
                        return;
                    }
                    ImportClient(strClientCode, "");
                }

                Cursor.Current = Cursors.WaitCursor;

                // intClientId is the source client ID read from the tree, while intPTAXClientID is
                // the target. The year ID returned here is stored before any section is imported,
                // and the later steps run in the order written.
                intPTAXYearID = ImportPTAXAccountingYear(intClientId, SetIntegerValue(strTaxYear));

                AddAddress(intClientId, SetIntegerValue(strTaxYear));

                //Personal Informations

                ImportPTAXOtherPerfsonalInfo(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalInfoMaritalStatus(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXDirectorShip(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPerfsonalInfoNotes(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCredits(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCredits1(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPerfsonalInfoChildCount(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsTutionFees(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsReliefMarriageReview(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsSeaFares(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsLandLordDetails(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsHealthInsurance(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsJobAssist(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsHealthBenifit(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPersonalTaxCreditsBESCertAmount(intClientId, SetIntegerValue(strTaxYear));


                //Self Employed 

                ImportPTAXSelfEmployedIncome(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedAccounts(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedTradeCollection(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedAdjustedIncome(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedAdjustedIncomeSchedule(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedAdditionalNotes(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedReviewofIncome(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfEmployedCapitalAllowanceSchedule(intClientId, SetIntegerValue(strTaxYear));


                //Irish Rental Income 

                ImportPTAXIrishRentalIncomeCapAllowTaxRelief(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXIrishRentalIncomeExpense(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXIrishRentalIncomeNonResident(intClientId, SetIntegerValue(strTaxYear));


                // Paye/Bik/Pension

                ImportPTAXPayeBikPensionShareOption(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPayeBikPensionShareOptionExcercised(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPayeBikPensionShareOptionEmployment(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPayeBikPensionAllowableDeductions(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXPayeBikPensionAnnuity(intClientId, SetIntegerValue(strTaxYear));


                ImportPTAXPayeBikPensionShareOptionDisposal(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXDefferedPayment(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXElectionSection(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXEIrishEmployment(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXPayeBikPensionUSC(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXPayeBikPensionSocialWelFare(intClientId, SetIntegerValue(strTaxYear));

                // Written after the PAYE/BIK/Pension group; the other groups add no summary line
                // of their own here.
                WriteToLogFile("PAYE/BIK/Pension Imported");

                // Capital Gains

                ImportPTAXCapitalGainsAssetsDetails(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXCapitalGainsChargeableRate(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXCapitalGainsClaimToReliefs(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargeableAssets(intClientId, SetIntegerValue(strTaxYear));

                //Foreign Income

                ImportPTAXForeignIncomeEmployment(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXForeignIncomePension(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXForeignIncomeUKDividend(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXForeignIncomeRents(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXForeignIncomeOther(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXForeignLifePolicies(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXForeignAccounts(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXDoubleTaxationForeignIncome(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXOffShoreFunds(intClientId, SetIntegerValue(strTaxYear));


                // Exempt Income

                ImportPTAXExemptIncome(intClientId, SetIntegerValue(strTaxYear));

                // Irish Other Income

                ImportPTAXIrishOtherIncomeSettlement(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishOtherIncomeIrishDepositeInterest(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishOtherIncomePatent(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishOtherIncomeInterestDeposite(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishRentalIncomeUnTaxed(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishOtherIncomeCommission(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishOtherIncomeBenifits811b(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXIrishOtherIncomeInvestmentUndertaking(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXPropertyIncentive(intClientId, SetIntegerValue(strTaxYear));


                // Charges and Deduction 

                ImportPTAXChargesDeductiondRetirementAnnuity(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductiondPRSA(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductiondHomeLoan(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductiondSelfEmpIncome(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductionDeedsAndMaintanaince(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductionRentPayable(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductionClawBack(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductionSportsPerson(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXChargesDeductionSignificantBuilding(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSpecifiedRelief(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSpecifiedRelief1(intClientId, SetIntegerValue(strTaxYear));

                // Self Assessment 

                ImportPTAXSelfAssessment(intClientId, SetIntegerValue(strTaxYear));
                ImportPTAXSelfAssessmentCGT(intClientId, SetIntegerValue(strTaxYear));

                ImportPTAXPayment(intClientId, SetIntegerValue(strTaxYear));


                // Charges and Deduction

                CalculationOnChargesAndDeduction();

                // Set after all sections are imported and before the year-specific forms below are
                // created and saved.
                BriteRel.ClientID = intPTAXClientID;
                BriteRel.PTaxYearID = intPTAXYearID;

                // The saved form is chosen by year. 2012 and 2013 share the 2012 charges form and
                // also save the 2012 foreign income form. 2014 uses its own charges form. A year
                // outside 2007–2014 saves no form.
                if (intTaxYear == 2007)
                {
                    frmChargesandDeductions frmCnD = new frmChargesandDeductions();
                    frmCnD.boolChange = true;
                    frmCnD.SaveData();
                    frmCnD.Dispose();
                }
                else if (intTaxYear == 2008)
                {
                    frmChargesandDeductions2008 frmCnD = new frmChargesandDeductions2008();
                    frmCnD.boolChange = true;
                    frmCnD.SaveData();
                    frmCnD.Dispose();
                }
                else if (intTaxYear == 2009)
                {
                    frmChargesandDeductions2009 frmCnD = new frmChargesandDeductions2009();
                    frmCnD.boolChange = true;
                    frmCnD.SaveData();
                    frmCnD.Dispose();
                }
                else if (intTaxYear == 2010)
                {
                    frmChargesandDeductions2010 frmCnD = new frmChargesandDeductions2010();
                    frmCnD.boolChange = true;
                    frmCnD.SaveData();
                    frmCnD.Dispose();
                }
                else if (intTaxYear == 2011)
                {
                    frmChargesandDeductions2011 frmCnD = new frmChargesandDeductions2011();
                    frmCnD.boolChange = true;
                    frmCnD.SaveData();
                    frmCnD.Dispose();
                }
                else if (intTaxYear >= 2012 && intTaxYear < 2014)
                {
                    frmChargesandDeductions2012 frmCnD2012 = new frmChargesandDeductions2012();
                    frmCnD2012.boolChange = true;
                    frmCnD2012.SaveData();
                    frmCnD2012.Dispose();

                    frmForeignIncome2012 frmFI2012 = new frmForeignIncome2012();
                    frmFI2012.boolChange = true;
                    frmFI2012.SaveData();
                    frmFI2012.Dispose();
                }
                else if (intTaxYear == 2014)
                {
                    frmChargesandDeductions2014 frmCnD2014 = new frmChargesandDeductions2014();
                    frmCnD2014.boolChange = true;
                    frmCnD2014.SaveData();
                    frmCnD2014.Dispose();
                }

                // The client status update runs only for 2012 and 2013, not for 2014.
                if (intTaxYear == 2012 || intTaxYear == 2013)
                {
                    //To Update Status Of Client in Basic Information
                    UpdateStatus(intPTAXClientID, intPTAXYearID);
                }

                Cursor.Current = Cursors.Default;
                RelateMessage.MsgInformation("Import Completed");

                DialogResult dlgresult = RelateMessage.MsgConfirmation("Do you want to view the Import Log File?");
                if (dlgresult == DialogResult.Yes)
                {

                    try
                    {
                        // GetTempPath already ends with a separator, so the joined path contains a
                        // doubled backslash, which Windows accepts.
                        string strLogPath = System.IO.Path.GetTempPath() + "\\TaxPackImportLog.txt";

                        System.Diagnostics.Process prccsWordPad;
                        prccsWordPad = new System.Diagnostics.Process();
                        prccsWordPad.StartInfo.FileName = strLogPath;
                        // Starting a process on a .txt file opens it in the program associated
                        // with that file type. Any failure is swallowed, so the prompt simply
                        // closes.
                        prccsWordPad.Start();
                    }
                    catch { }
                }
            }
            else
            {
                RelateMessage.MsgInformation("Select the Tax Year to Import");
            }
            // Re-enables the button after a single-client import or after the selection message.
            btnImport.Enabled = true;

        }
        #endregion Import


    }
}
