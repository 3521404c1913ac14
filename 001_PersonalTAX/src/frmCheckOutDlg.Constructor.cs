/*
 * Packages one client's tax-year data into a single zip file, either as a check-out or as a
 * backup. The constructor reads the mode string and sets the captions and boolEncrypted. The Load
 * handler fills the header fields from the database, picks an output folder and remembers it, and
 * builds a dated file name whose extension depends on boolEncrypted. The Transfer handler writes
 * each data set to its own XML file under the local application data folder. It then zips any
 * files from strDriveName into Document.ZIP and zips the XML files with that archive into the
 * chosen file. Mode, set once in the constructor, steers both later steps.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Collections;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using PT_BusinessLayer;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        ArrayList arrayBank = new ArrayList();

        /// <summary>
        /// Address, name and ID lists kept alongside arrayBank as form-level collections.
        /// </summary>
        private ArrayList arrAddress = new ArrayList();
        private ArrayList arrName = new ArrayList();
        private ArrayList arrID = new ArrayList();
        /// <summary>
        /// Mode string passed to the constructor. "CheckOut", "BackupforSupport" and
        /// "BackupforClient" are tested explicitly; any other value is treated as a plain backup.
        /// </summary>
        string Mode = "";
        /// <summary>
        /// Folder whose files are gathered into Document.ZIP during the transfer. While it is
        /// empty, that step gathers nothing.
        /// </summary>
        string strDriveName = "";
        string strXMLGenerate = "";
        /// <summary>
        /// Data-layer objects for the individual return sections, each created when the form is
        /// constructed. objInvestmentUndertakingDBL and objInvestmentUndertakingsDBL are two
        /// separate instances of the same type.
        /// </summary>
        private PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();
        private PT_WinDataLayer.PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PT_WinDataLayer.PTaxPayeBikPensionsDBL();
        private PT_WinDataLayer.PTaxEmploymentDBL objEmploymentDBL = new PT_WinDataLayer.PTaxEmploymentDBL();
        private PT_WinDataLayer.PTaxForeignEarningDeductionDBL objForeignEarningDeductionDBL = new PT_WinDataLayer.PTaxForeignEarningDeductionDBL();
        private PT_WinDataLayer.PTaxDeferredPaymentDBL objDeferredPaymentDBL = new PT_WinDataLayer.PTaxDeferredPaymentDBL();
        private PT_WinDataLayer.PTaxElectionSectionDBL objElectionSectionDBL = new PT_WinDataLayer.PTaxElectionSectionDBL();

        private PT_WinDataLayer.PTaxDirectorshipsDBL objDirectorshipsDBL = new PT_WinDataLayer.PTaxDirectorshipsDBL();

        private PT_WinDataLayer.PTaxWeek53EmploymentDBL objWeek53EmploymentDBL = new PT_WinDataLayer.PTaxWeek53EmploymentDBL();
        private PT_WinDataLayer.PTaxForeignIncomeDBL objForeignIncomeDBL = new PT_WinDataLayer.PTaxForeignIncomeDBL();
        private PT_WinDataLayer.PTaxForeignAccountsDBL objForeignAccountsDBL = new PT_WinDataLayer.PTaxForeignAccountsDBL();
        private PT_WinDataLayer.PTaxPersonalInfoDBL objPINFODBL = new PT_WinDataLayer.PTaxPersonalInfoDBL();
        private PT_WinDataLayer.PTaxResedentCountryDBL objResedentCountryDBL = new PT_WinDataLayer.PTaxResedentCountryDBL();
        private PT_WinDataLayer.PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PT_WinDataLayer.PTaxIrishRentalIncomeDBL();

        private PT_WinDataLayer.PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL = new PT_WinDataLayer.PTaxIrishOtherIncomeDBL();

        private PT_WinDataLayer.PTAXRealEstateFundsDBL objRealEstateFundsDBL = new PT_WinDataLayer.PTAXRealEstateFundsDBL();
        private PT_WinDataLayer.PTaxInvestmentUndertakingsDBL objInvestmentUndertakingDBL = new PT_WinDataLayer.PTaxInvestmentUndertakingsDBL();

        private PT_WinDataLayer.PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PT_WinDataLayer.PTaxPersonalTaxCreditsDBL();

        private PT_WinDataLayer.PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PT_WinDataLayer.PTaxPersonalTaxCreditsChildDBL();

        private PT_WinDataLayer.PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PT_WinDataLayer.PTaxSinglePersonChildCreditDBL();
        private PT_WinDataLayer.PTaxBESCertDBL objBESCertDBL = new PT_WinDataLayer.PTaxBESCertDBL();
        private PT_WinDataLayer.PTaxFilmCertDBL objFilmCertDBL = new PT_WinDataLayer.PTaxFilmCertDBL();
        private PT_WinDataLayer.PTaxEiiCertDBL objEiiCertDBL = new PT_WinDataLayer.PTaxEiiCertDBL();
        private PT_WinDataLayer.PTaxEII3ACertDBL objEII3ACertDBL = new PT_WinDataLayer.PTaxEII3ACertDBL();
        private PT_WinDataLayer.PTaxTutionFeesDBL objTutionFeesDBL = new PT_WinDataLayer.PTaxTutionFeesDBL();
        private PT_WinDataLayer.PTaxExemptIncomeDBL objExemptIncomeDBL = new PT_WinDataLayer.PTaxExemptIncomeDBL();
        private PT_WinDataLayer.PTaxChargesDeductionDBL objChargesDeductionDBL = new PT_WinDataLayer.PTaxChargesDeductionDBL();
        private PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL();
        private PT_WinDataLayer.PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PT_WinDataLayer.PTaxRestrictionofReliefsDBL();

        private PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();

        private PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL = new PT_WinDataLayer.PTAXConnectedPersonDBL();

        private PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();
        private PT_WinDataLayer.PTaxCapitalAcquisitionsDBL objCapitalAcquisitionsDBL = new PT_WinDataLayer.PTaxCapitalAcquisitionsDBL();
        private PT_WinDataLayer.PTaxInvestmentUndertakingsDBL objInvestmentUndertakingsDBL = new PT_WinDataLayer.PTaxInvestmentUndertakingsDBL();

        private PT_WinDataLayer.PTaxChargeableAssetsDBL objChargeableAssetsDBL = new PT_WinDataLayer.PTaxChargeableAssetsDBL();

        private PT_WinDataLayer.PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL = new PT_WinDataLayer.PTaxRequestForShortNoticeDBL();

        private PT_WinDataLayer.PTaxSelfAssessmentDBL objSelfAssessmentDBL = new PT_WinDataLayer.PTaxSelfAssessmentDBL();
        private PT_WinDataLayer.PTaxSelfAssessmentCGTDBL objSelfAssessmentCGTDBL = new PT_WinDataLayer.PTaxSelfAssessmentCGTDBL();
        private PT_WinDataLayer.PTaxOtherOffShoreFundsDBL objOtherOffShoreFundsDBL = new PT_WinDataLayer.PTaxOtherOffShoreFundsDBL();
        private PT_WinDataLayer.PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PT_WinDataLayer.PTaxPropertyBasedIncentiveDBL();
        private PT_WinDataLayer.PTaxOffShoreFundsDBL objOffShoreFundsDBL = new PT_WinDataLayer.PTaxOffShoreFundsDBL();
        private PT_WinDataLayer.PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL = new PT_WinDataLayer.PTaxForeignLifePoliciesDBL();
        private PT_WinDataLayer.PTaxCertsyearbeforeDBL objPTaxCertsyearbeforeDBL = new PT_WinDataLayer.PTaxCertsyearbeforeDBL();
        private PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL objPTaxCertsthreeyearsbeforeDBL = new PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL objPTaxSharesissuedincurrentyearDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL();
        private PT_WinDataLayer.PTaxSCIinvestmentsDBL objPTaxSCIinvestmentsDBL = new PT_WinDataLayer.PTaxSCIinvestmentsDBL();

        private PT_WinDataLayer.PTaxForeignEmpTransBorderDBL objPTaxForeignEmpTransBorderDBL = new PT_WinDataLayer.PTaxForeignEmpTransBorderDBL();
        private PT_WinDataLayer.PTaxRentalReliefSectionS97DBL objPTaxRentalReliefSectionS97DBL = new PT_WinDataLayer.PTaxRentalReliefSectionS97DBL();
        private PT_WinDataLayer.PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL = new PT_WinDataLayer.PTaxMandatoryDisclosureDBL();

        private PT_WinDataLayer.PTaxMandatoryDisclosure2DBL objMandatoryDisclosure2DBL = new PT_WinDataLayer.PTaxMandatoryDisclosure2DBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL objSharesissuedincurrentyearafterbudgetDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL();

        private PT_WinDataLayer.PTaxStaySpendsDBL objPTaxStaySpendsDBL = new PT_WinDataLayer.PTaxStaySpendsDBL();
        private PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL = new PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();
        private PT_WinDataLayer.PTaxForeignAccountDetailsDBL objPTaxForeignAccountDetailsDBL = new PT_WinDataLayer.PTaxForeignAccountDetailsDBL();
        private PT_WinDataLayer.PTaxqualifyingCertDBL objPTaxqualifyingCertDBL = new PT_WinDataLayer.PTaxqualifyingCertDBL();
        private PT_WinDataLayer.PTaxInterestPaidTaxDeductionDBL objPTaxInterestPaidTaxDeduction = new PT_WinDataLayer.PTaxInterestPaidTaxDeductionDBL();
        private PT_WinDataLayer.PTaxSharesissuedthreemonthsbeforeDBL objPTaxSharesissuedthreemonthsbefore = new PT_WinDataLayer.PTaxSharesissuedthreemonthsbeforeDBL();
        private PT_WinDataLayer.PTaxSCIinvestmentssevenyearsDBL objPTaxSCIinvestmentssevenyears = new PT_WinDataLayer.PTaxSCIinvestmentssevenyearsDBL();
        private PT_WinDataLayer.PTaxRenttaxAddrlistDBL objPTaxRenttaxAddrlist = new PT_WinDataLayer.PTaxRenttaxAddrlistDBL();
        private PT_WinDataLayer.PTaxMortgageInterestDBL objMortgageTax = new PT_WinDataLayer.PTaxMortgageInterestDBL();
        private PT_WinDataLayer.PTaxRRPRInfoList objPTaxRRPRInfoList = new PT_WinDataLayer.PTaxRRPRInfoList();
        private PT_WinDataLayer.PTaxFlatRateExpenseDBL objFlatRateExpenseDBL = new PT_WinDataLayer.PTaxFlatRateExpenseDBL();
       
        /// <summary>
        /// Stores the client and tax-year IDs and the mode, then adjusts the captions. Only the two
        /// support/client backup modes set boolEncrypted to true, which later makes Load choose the
        /// .ptenc extension instead of .ptax. boolStatus starts false and is set true only after a
        /// successful transfer.
        /// </summary>
        public frmCheckOutDlg(int intClientID, int intPTaxYearID, string strMode)
        {
            InitializeComponent();
            intClient = intClientID;
            intPTaxYear = intPTaxYearID;

            Mode = strMode;
            if (Mode == "CheckOut")
            {
                lbl_PortableData.Text = "Check-Out To";
                this.Text = "Check-Out";
                btn_Transfer.Text = "Check-&Out";
                boolEncrypted = false;
            }
            else if (Mode == "BackupforSupport" || Mode == "BackupforClient")
            {
                lbl_PortableData.Text = "Backup To";
                this.Text = "Backup";
                btn_Transfer.Text = "&Backup";
                boolEncrypted = true;                
            }
            else
            {
                lbl_PortableData.Text = "Backup To";
                this.Text = "Backup";
                btn_Transfer.Text = "&Backup";
                boolEncrypted = false;
            }
            boolStatus = false;

        }

        /// <summary>
        /// Disposes the designer-created components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the read-only header fields, then chooses the output folder and default file name.
        /// The chosen folder is stored as the process's current directory, which the Transfer
        /// handler later reads when it builds the Document.ZIP path.
        /// </summary>
        private void frmCheckOutDlg_Load(object sender, System.EventArgs e)
        {
            txt_ClientName.Text = BriteRel.ClientName;
            // Client code is looked up by ID and also becomes part of the output file name below.
            txtClientCode.Text = RelateFunctions.GetStringFieldValue("Client", "code", " where id=" + intClient.ToString());


            // The query reads the accounting-year row for this client and year. If several rows
            // match, the last one read wins; if none match, the year fields keep their designer
            // values.
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            objCommand.CommandText = "select * from " + "PTAXAccountingyear" + " where clientid=" + intClient.ToString() + " and PTAXYearid=" + intPTaxYear.ToString();
 
            objReader = objCommand.ExecuteReader();
            while (objReader.Read())
            {
                txt_AccountID.Text = objReader["PTAXDescription"].ToString();
                txt_YearFrom.DateTime = Convert.ToDateTime(objReader["periodfrom"].ToString());
                txt_YearTo.DateTime = Convert.ToDateTime(objReader["periodto"].ToString());
            }
            txt_CurrentDate.DateTime = Convert.ToDateTime(DateTime.Now.Date.ToString());
            // Reader and connection are closed here, so the Transfer handler's later Close on
            // objConnection acts on a connection that is no longer open.
            objReader.Close();
            objConnection.Close();

            // Two lookups are chained: the client's entity type ID is fetched first, and its
            // description is then read from EntityType.
            txt_EntityType.Text = RelateFunctions.GetStringFieldValue("EntityType", "Description", " Where id=" + RelateFunctions.GetIntFieldValue("Client", "Entitytypeid", " where id=" + intClient.ToString()).ToString());
            txt_Version.Text = BriteRel.MasterVersion;

            string strLocal;
            strLocal = RelateFunctions.GetTempAppDirectory();
            // An empty saved path means no folder has been remembered yet, so the folder is
            // derived from the temp application directory.
            if(RelateFunctions.GetBackupCheckOutPath()=="")
            {
            System.Environment.CurrentDirectory = strLocal;
            // Backup modes work in a "Backups" subfolder, which is created if missing. The last
            // path segment is checked first so that an existing "Backups" directory is not nested
            // again.
            if (Mode != "CheckOut")
                {
                    // The text after the final backslash is the last folder name, so a current
                    // directory ending in "\Backups" skips this block.
                    if (System.Environment.CurrentDirectory.Substring(System.Environment.CurrentDirectory.LastIndexOf("\\") + 1).ToString().Trim() != "Backups")
                    {
                        if (System.IO.Directory.Exists(System.Environment.CurrentDirectory + "Backups"))
                        {                            
                            System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + "Backups";
                        }
                        else
                        {
                            // "Backups" is joined straight onto strLocal here, with no separator
                            // added, so the result depends on how that path ends.
                            System.IO.Directory.CreateDirectory(strLocal + "Backups");
                            System.Environment.CurrentDirectory = strLocal + "Backups";                            
                        }
                    }
                }
                else
                {
                    if (System.Environment.CurrentDirectory.Substring(System.Environment.CurrentDirectory.LastIndexOf("\\") + 1).ToString().Trim() == "Backups")
                    {
                        // Cutting at the last "Backups" keeps everything before it, including the
                        // trailing backslash. For example, "C:\Temp\Backups" becomes "C:\Temp\".
                        System.Environment.CurrentDirectory = System.Environment.CurrentDirectory.Substring(0, System.Environment.CurrentDirectory.LastIndexOf("Backups"));                        
                    }
                    if (System.Environment.CurrentDirectory.Substring(System.Environment.CurrentDirectory.LastIndexOf("\\") + 1).ToString().Trim() != "CheckOut")
                    {
                        if (System.IO.Directory.Exists(System.Environment.CurrentDirectory + @"\CheckOut"))
                        {                            
                            System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + @"\CheckOut";
                            
                        }
                        else
                        {
                            System.IO.Directory.CreateDirectory(strLocal + "CheckOut");
                            System.Environment.CurrentDirectory = strLocal + "CheckOut";
                        }
                    }
                }
            }
            else
            {
                if (System.IO.Directory.Exists(RelateFunctions.GetBackupCheckOutPath()))
                {
                            System.Environment.CurrentDirectory = RelateFunctions.GetBackupCheckOutPath();
                    }
                else
                {
                    System.Environment.CurrentDirectory = strLocal;
                    if (Mode != "CheckOut")
                    {
                        if (System.Environment.CurrentDirectory.Substring(System.Environment.CurrentDirectory.LastIndexOf("\\") + 1).ToString().Trim() != "Backups")
                        {
                            if (System.IO.Directory.Exists(System.Environment.CurrentDirectory + @"\Backups"))
                            {
                                System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + @"\Backups";
                            }
                            else
                            {
                                System.IO.Directory.CreateDirectory(System.Environment.CurrentDirectory + @"\Backups");
                                System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + "\\Backups";
                            }
                        }
                    }
                    else
                    {
                        if (System.Environment.CurrentDirectory.Substring(System.Environment.CurrentDirectory.LastIndexOf("\\") + 1).ToString().Trim() == "Backups")
                        {
                            System.Environment.CurrentDirectory = System.Environment.CurrentDirectory.Substring(0, System.Environment.CurrentDirectory.LastIndexOf("Backups"));
                        }
                        if (System.Environment.CurrentDirectory.Substring(System.Environment.CurrentDirectory.LastIndexOf("\\") + 1).ToString().Trim() != "CheckOut")
                        {
                            if (System.IO.Directory.Exists(System.Environment.CurrentDirectory + @"\CheckOut"))
                            {
                                System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + @"\CheckOut";
                            }
                            else
                            {
                                System.IO.Directory.CreateDirectory(System.Environment.CurrentDirectory + @"\CheckOut");
                                System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + "\\CheckOut";
                            }
                        }
                    }
                }
            }


            string strConsolidation;
            // A Consolidated value of "Yes" puts a "Group  " prefix (with two spaces) in front of
            // the file name.
            strConsolidation = RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "Consolidated", " where Clientid=" + intClient.ToString() + " and PTAXYearid=" + intPTaxYear.ToString());

            // Builds a ddMMyyyy stamp by zero-padding the day and month by hand. For example, day
            // 5 and month 3 give "0503", followed by the four-digit year.
            string filename="";
            if (System.Convert.ToInt32(DateTime.Now.Day.ToString())<10)
                filename="0"+DateTime.Now.Day.ToString();
            else
                filename=DateTime.Now.Day.ToString();
            if (System.Convert.ToInt32(DateTime.Now.Month.ToString())<10)
                filename=filename+"0"+DateTime.Now.Month.ToString();
            else
                filename=filename+DateTime.Now.Month.ToString();
            filename=filename+DateTime.Now.Year.ToString();

            // Four name variants come from two choices: the extension (.ptenc when encrypted,
            // .ptax otherwise) and whether the Group prefix is added. Each name also contains the
            // client code, the period description and the date stamp.
            if (boolEncrypted)
                if(strConsolidation.Trim()=="Yes")
                    txt_FileName.Text = System.Environment.CurrentDirectory + @"\Group  " + txtClientCode.Text +" "+ RelateFunctions.GetDefaultDescription(BriteRel.PeriodEndDate)+ " on " + filename + @".ptenc";
                else
                    txt_FileName.Text = System.Environment.CurrentDirectory + @"\" + txtClientCode.Text +" "+ RelateFunctions.GetDefaultDescription(BriteRel.PeriodEndDate)+ " on " + filename + @".ptenc";                
            else
                if(strConsolidation.Trim()=="Yes")
                    txt_FileName.Text = System.Environment.CurrentDirectory + @"\Group  " + txtClientCode.Text +" "+ RelateFunctions.GetDefaultDescription(BriteRel.PeriodEndDate)+ " on " + filename + @".ptax";
                else
                    txt_FileName.Text = System.Environment.CurrentDirectory + @"\" + txtClientCode.Text +" "+ RelateFunctions.GetDefaultDescription(BriteRel.PeriodEndDate)+ " on " + filename + @".ptax";                

            // Remembers the folder just chosen. On the next open, GetBackupCheckOutPath returns it
            // and the Load handler reuses it while it still exists.
            RelateFunctions.SetBackupCheckOutPath(System.Environment.CurrentDirectory);
            txt_FileName.Focus();
        }

        /// <summary>
        /// Runs the transfer. The two support/client backup modes are handed off completely and
        /// return at once; check-out and any other mode continue through validation, XML export and
        /// zipping.
        /// </summary>
        private void btn_Transfer_Click(object sender, System.EventArgs e)
        {
            string supportEmail = "support@example.com";
            if (Mode == "BackupforSupport")
            {                
                CheckOutWithKeyToSupport(supportEmail);
                return;
            }
            else if (Mode == "BackupforClient")
            {                
                CheckOutWithKeyForSupport();
                return;
            }

            // Nothing is written unless ValidAll passes. On failure, the dialog stays open and
            // boolStatus stays false.
            if (ValidAll() == true)
            {
                prg_CheckOutBar.Position += 5;

                // The main return document gets a time-based file name in the local application
                // data folder. The other files use fixed names built from the client ID and, for
                // year-scoped data, the tax-year ID. For example, client 12 with year 3 gives
                // "Dividends123.xml".
                string strPathdoc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\" + DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";
                prg_CheckOutBar.Position += 5;
                string strPathClient = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Client" + BriteRel.ClientID.ToString() + ".xml";
                prg_CheckOutBar.Position += 5;
                string strPathPtaxDividends = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Dividends" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                prg_CheckOutBar.Position += 5;
                string strIrishRentalSchedule = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\IrishRentalSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                prg_CheckOutBar.Position += 5;
                string strEntityTypePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\EntityType" + BriteRel.ClientID.ToString() + ".xml";
                prg_CheckOutBar.Position += 5;
                string strWorkFlowPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\WorkFlow" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                prg_CheckOutBar.Position += 5;
                string strPTaxAccountingYearPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxAccountingYear" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxCalculationPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxCalculation" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxClientPaymentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxClientPayments" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxChargeableAssets = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxChargeableAssets" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxIrishOtherIncomeSchedule = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxIrishOtherIncomeSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxCapitalAllowancesSchedule = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxCapitalAllowancesSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxAdjustedProfitsSchedule = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxAdjustedProfitsSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
                string strPTaxCapitalAllowancesScheduleDetail = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\PTaxCapitalAllowancesScheduleDetail" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                // Exactly one generator runs, chosen by tax year. Each year from 2007 to 2024 has
                // its own generator, and every year from 2025 on uses the 2025 generator. For a
                // year below 2007 no generator runs, so strPathdoc is not produced at this point.
                if (BriteRel.TaxYear == 2007)
                {
                    XMLGENERATE(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2008)
                {
                    XMLGENERATE2008(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2009)
                {
                    XMLGENERATE2009(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2010)
                {
                    XMLGENERATE2010(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2011)
                {
                    XMLGENERATE2011(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2012)
                {
                    XMLGENERATE2012(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2013)
                {
                    XMLGENERATE2013(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2014)
                {
                    XMLGENERATE2014(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2015)
                {
                    XMLGENERATE2015(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2016)
                {
                    XMLGENERATE2016(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2017)
                {
                    XMLGENERATE2017(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2018)
                {
                    XMLGENERATE2018(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2019)
                {
                    XMLGENERATE2019(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2020)
                {
                    XMLGENERATE2020(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2021)
                {
                    XMLGENERATE2021(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2022)
                {
                    XMLGENERATE2022(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2023)
                {
                    XMLGENERATE2023(strPathdoc);
                }
                else if (BriteRel.TaxYear == 2024)
                {
                    XMLGENERATE2024(strPathdoc);
                }
                else if (BriteRel.TaxYear >= 2025)
                {
                    XMLGENERATE2025(strPathdoc);
                }

                // Each call writes one data set to the matching path computed above. The paths
                // must stay identical to the ones added to objAL below so that every exported file
                // ends up in the archive.
                prg_CheckOutBar.Position += 5;
                ClientCheckOut(BriteRel.ClientID, strPathClient);
                prg_CheckOutBar.Position += 5;
                ClientPTaxDividendsCheckOut(BriteRel.ClientID, BriteRel.PTaxYearID, strPathPtaxDividends);
                prg_CheckOutBar.Position += 5;
                ClientPTaxIrishRentalScheduleCheckOut(BriteRel.ClientID, BriteRel.PTaxYearID, strIrishRentalSchedule);
                prg_CheckOutBar.Position += 5;
                ClientEntityTypeCheckOut(strEntityTypePath, RelateFunctions.GetEntityTypeID(BriteRel.ClientID));
                prg_CheckOutBar.Position += 5;
                ClientWorkFlowCheckOut(strWorkFlowPath, BriteRel.ClientID, BriteRel.PTaxYearID);
                prg_CheckOutBar.Position += 5;
                ClientPTaxAccountingYearCheckOut(strPTaxAccountingYearPath, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPTaxCalculationCheckOut(strPTaxCalculationPath, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPaymentsCheckOut(strPTaxClientPaymentsPath, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPTaxChargeableAssets(strPTaxChargeableAssets, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPTaxIrishOtherIncomeSchedule(strPTaxIrishOtherIncomeSchedule, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPTaxCapitalAllowancesSchedule(strPTaxCapitalAllowancesSchedule, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPTaxAdjustedProfitsSchedule(strPTaxAdjustedProfitsSchedule, BriteRel.ClientID, BriteRel.PTaxYearID);
                ClientPTaxCapitalAllowancesScheduleDetail(strPTaxCapitalAllowancesScheduleDetail, BriteRel.ClientID, BriteRel.PTaxYearID);

                prg_CheckOutBar.Position += 5;

                this.Refresh();

                ArrayList objAL = new ArrayList();

                // Files in strDriveName are collected, except those with a .dot or .dll extension;
                // the extension is compared in lower case. If the folder is not set or does not
                // exist, the list stays empty.
                if (this.strDriveName.Trim().Length > 0)
                {
                    DirectoryInfo objDir = new DirectoryInfo(this.strDriveName);
                    if (objDir.Exists)
                    {
                        FileInfo[] objDirectoryFile = objDir.GetFiles();
                        for (int cnt = 0; cnt < objDirectoryFile.Length; cnt++)
                        {
                            if (objDirectoryFile[cnt].Extension.ToLower() != ".dot" && objDirectoryFile[cnt].Extension.ToLower() != ".dll")
                            {
                                objAL.Add(objDirectoryFile[cnt].FullName);
                            }
                        }
                    }
                }

                // The document files are passed to ZipIt with an empty password, targeting
                // Document.ZIP in the current directory chosen during Load.
                ZipIt(objAL, System.Environment.CurrentDirectory + "\\Document.ZIP", "");
                // The list is reused for the second archive, so it has to be cleared first.
                objAL.Clear();

                // Every exported XML file plus the document archive go into the final file. This
                // list must match the export calls above, one entry per file.
                objAL.Add(strPathdoc);
                objAL.Add(strPathClient);
                objAL.Add(strPathPtaxDividends);
                objAL.Add(strIrishRentalSchedule);
                objAL.Add(strEntityTypePath);
                objAL.Add(strWorkFlowPath);
                objAL.Add(strPTaxAccountingYearPath);
                objAL.Add(strPTaxCalculationPath);
                objAL.Add(strPTaxClientPaymentsPath);
                objAL.Add(strPTaxChargeableAssets);
                objAL.Add(strPTaxIrishOtherIncomeSchedule);
                objAL.Add(strPTaxCapitalAllowancesSchedule);
                objAL.Add(strPTaxAdjustedProfitsSchedule);
                objAL.Add(strPTaxCapitalAllowancesScheduleDetail);
                objAL.Add(System.Environment.CurrentDirectory + "\\Document.ZIP");

                prg_CheckOutBar.Position += 25;

                // Zips the collected files into the file name shown in the text box, trimmed, this
                // time with a non-empty password argument.
                ZipIt(objAL, this.txt_FileName.Text.ToString().Trim(), "password");

                prg_CheckOutBar.Position += 5;
                // Only a check-out records the client/year as checked out ("Yes") in the database;
                // backups only show a message.
                if (Mode == "CheckOut")
                {
                    RelateMessage.MsgInformation("Check-Out complete");
                    RelateFunctions.UpdateClientCheckOutStatus(BriteRel.ClientID, BriteRel.PTaxYearID, "Yes");
                }
                else
                {
                    RelateMessage.MsgInformation("Backup complete");
                }
                objConnection.Close();
                objConnection.Dispose();
                // boolStatus is set true only here, after both archives have been written, and
                // then the dialog closes.
                boolStatus = true;
                this.Close();
            }
        }

        /// <summary>
        /// Zips a single file into a new archive at outPathAndZipFile and then deletes the source
        /// file, so callers lose the original once it is archived. An existing archive at that path
        /// is replaced, because File.Create overwrites.
        /// </summary>
        public void ZipIt(string Path, string outPathAndZipFile, string password)
        {
            string outPath = outPathAndZipFile;

            // The parent directory's length plus one for the separator gives the prefix to strip.
            // For example, "C:\Temp\a.xml" has parent "C:\Temp" (7 characters), so RootCnt is 8
            // and the entry is named "a.xml".
            int RootCnt = System.IO.Directory.GetParent(Path).ToString().Length;
            RootCnt++;

            byte[] buffer;
            ZipOutputStream zipOut = new ZipOutputStream(File.Create(outPath));
            // A password is applied only when a non-empty string is passed; with an empty string
            // the archive is written without one.
            if (password != string.Empty)
            {
                zipOut.Password = password;
            }
            // Level 9 is the strongest compression the zip stream offers.
            zipOut.SetLevel(9);

            ZipEntry entry = new ZipEntry(Path.Remove(0, RootCnt));
            zipOut.PutNextEntry(entry);

            // A path ending in "/" is treated as a directory entry and gets no content. Otherwise
            // the whole file is read into memory in one buffer and written as the entry's data.
            if (!Path.EndsWith("/"))
            {
                FileStream fr = File.OpenRead(Path);
                buffer = new byte[fr.Length];
                fr.Read(buffer, 0, buffer.Length);
                zipOut.Write(buffer, 0, buffer.Length);
                fr.Close();
            }
            // Finish completes the archive's central directory before Close releases the
            // underlying file stream.
            zipOut.Finish();
            zipOut.Close();
            File.Delete(Path);
        }
    }
}
