/*
 * Builds a table of Form 11 (.f11) returns found under a folder tree and starts an import from it.
 * RecurseF11Files walks the tree depth first and passes each .f11 path to ReadXmlFile. ReadXmlFile
 * reads the period end, names and PPS number from XML attributes into a row of the shared dt
 * table, and flags whether RelateFunctions already holds an import record for that PPS number and
 * year. Rows are added, and files counted in f11FileCount, only when the period-end year is one of
 * 2007 to 2025. The constructor gives dt its columns before any file is read, because ReadXmlFile
 * writes cells by column name, and a double-click on the grid clears the rollover flag and calls
 * ImportF11.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
	public partial class frmImportBrw : Personal_TAX.frm_Master
	{
		private System.Data.DataSet ds= new DataSet("Clients");
		/// <summary>
		/// One row per accepted .f11 file. Its nine columns are added in the constructor and every
		/// row[...] access uses these exact names, so renaming a column there means renaming those
		/// accesses too.
		/// </summary>
		private System.Data.DataTable dt=new DataTable("Form11Details");
		private int attributeCount;		
		/// <summary>
		/// RecurseF11Files only increments this count; the walk itself never resets it.
		/// </summary>
		private int f11FileCount;
		private string strShortNotice="";
		
		/// <summary>
		/// Read once from BriteRel.ConnectionString when the form is built.
		/// </summary>
		private string connString = BriteRel.ConnectionString;

		private string pathToSearchForF11Files;

		private int currentRowSelectedInGridControl;
		private bool boolRollover;
		private PromptForCode frmCode;
		/// <summary>
		/// Most business-layer fields below sit next to a data-layer (DBL) field for the same
		/// topic. Every DBL field is created with the form, while business objects declared without
		/// an initializer stay null until assigned.
		/// </summary>
		PT_BusinessLayer.clsPTaxPersonalInfo objPINFO;
		PT_BusinessLayer.clsPTaxSelfEmployedIncome objSEMPI;
		PT_BusinessLayer.clsPTaxForeignIncome objFI=new clsPTaxForeignIncome();		 
		private PT_WinDataLayer.PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();
		
		private PT_BusinessLayer.clsPTaxForeignEarningDeduction objForeignCountry;
		private PT_WinDataLayer.PTaxForeignEarningDeductionDBL objForeignEarningDeductionDBL=new PT_WinDataLayer.PTaxForeignEarningDeductionDBL();
		
		private PT_BusinessLayer.clsPTaxPayeBikPensions objPBP;
		private PT_WinDataLayer.PTaxPayeBikPensionsDBL objPayeBikPensionsDBL=new PT_WinDataLayer.PTaxPayeBikPensionsDBL();

		private PT_BusinessLayer.clsPTaxEmployment objPTaxEmployment;
		private PT_WinDataLayer.PTaxEmploymentDBL objEmploymentDBL=new PT_WinDataLayer.PTaxEmploymentDBL();
		
		private PT_BusinessLayer.clsPTaxWeek53Employment objPTaxWeek53Employment;
		private PT_WinDataLayer.PTaxWeek53EmploymentDBL objWeek53EmploymentDBL=new PT_WinDataLayer.PTaxWeek53EmploymentDBL();
		
		private PT_WinDataLayer.PTaxForeignIncomeDBL objForeignIncomeDBL=new PT_WinDataLayer.PTaxForeignIncomeDBL();		 

		private PT_BusinessLayer.clsPTaxDirectorships objDIR;
		private PT_WinDataLayer.PTaxDirectorshipsDBL objDirectorshipDBL=new PT_WinDataLayer.PTaxDirectorshipsDBL();

		private PT_BusinessLayer.clsPTaxForeignAccounts objFB;
		private PT_WinDataLayer.PTaxForeignAccountsDBL objForeignAccountsDBL=new PT_WinDataLayer.PTaxForeignAccountsDBL();

		private PT_BusinessLayer.clsPTaxBESCert objBCERT;
		private PT_WinDataLayer.PTaxBESCertDBL objBESCertDBL=new PT_WinDataLayer.PTaxBESCertDBL();

		private PT_BusinessLayer.clsPTaxIrishRentalIncome objIRI;
		
		private PT_BusinessLayer.clsPTaxIrishOtherIncome objIOI;
		private PT_WinDataLayer.PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL=new PT_WinDataLayer.PTaxIrishOtherIncomeDBL();

		private PT_BusinessLayer.clsPTaxPersonalTaxCredits objPTC;
		private PT_WinDataLayer.PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL=new PT_WinDataLayer.PTaxPersonalTaxCreditsDBL();

		private PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objTempPersonalCreditChild;
		private PT_WinDataLayer.PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL=new PT_WinDataLayer.PTaxPersonalTaxCreditsChildDBL();

		private PT_BusinessLayer.clsPTaxSinglePersonChildCredit objPTaxSinglePersonChildCredit;
		private PT_WinDataLayer.PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL=new PT_WinDataLayer.PTaxSinglePersonChildCreditDBL();

		private PT_BusinessLayer.clsPTaxEII3ACert objEii3A;
		private PT_WinDataLayer.PTaxEII3ACertDBL objEII3ACertDBL=new PT_WinDataLayer.PTaxEII3ACertDBL();
		
		private PT_BusinessLayer.clsPTaxExemptIncome objEI;
		private PT_WinDataLayer.PTaxExemptIncomeDBL objExemptIncomeDBL=new PT_WinDataLayer.PTaxExemptIncomeDBL();

		private PT_BusinessLayer.clsPTaxChargesDeduction objCD;
		private PT_WinDataLayer.PTaxChargesDeductionDBL objChargesDeductionDBL=new PT_WinDataLayer.PTaxChargesDeductionDBL();

		private PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief;
		private PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL=new PT_WinDataLayer.PTaxMedicalInsuranceReliefDBL();

		private PT_BusinessLayer.clsPTaxRestrictionofReliefs objROR;
		private PT_WinDataLayer.PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL=new PT_WinDataLayer.PTaxRestrictionofReliefsDBL();


		private PT_BusinessLayer.clsPTaxCapitalGains objCG;
		private PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL=new PT_WinDataLayer.PTaxCapitalGainsDBL();


		private PT_BusinessLayer.clsPTAXConnectedPerson objConnectedPerson;
		private PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL =new PT_WinDataLayer.PTAXConnectedPersonDBL();

		private PT_BusinessLayer.clsPTaxCapitalGainsTaxation objTempTaxation;
		private System.Collections.ArrayList arCapitalGainsTaxation=new System.Collections.ArrayList();
		private PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL=new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();

		private PT_BusinessLayer.clsPTaxEiiCert objEiiCERT;
		private PT_WinDataLayer.PTaxEiiCertDBL objEiiCertDBL=new PT_WinDataLayer.PTaxEiiCertDBL();

		private PT_BusinessLayer.clsPTaxFilmCert objFCERT;
		private PT_WinDataLayer.PTaxFilmCertDBL objFilmCertDBL=new PT_WinDataLayer.PTaxFilmCertDBL();

		private PT_BusinessLayer.clsPTaxCapitalAcquisitions objCAPACQ;
		private PT_WinDataLayer.PTaxCapitalAcquisitionsDBL objCapitalAcquisitionsDBL=new PT_WinDataLayer.PTaxCapitalAcquisitionsDBL();

		private PT_BusinessLayer.clsPTaxInvestmentUndertakings objIU;
		private PT_WinDataLayer.PTaxInvestmentUndertakingsDBL objInvestmentUndertakingsDBL=new PT_WinDataLayer.PTaxInvestmentUndertakingsDBL();

		private PT_BusinessLayer.clsPTaxChargeableAssets objCA;
		private PT_WinDataLayer.PTaxChargeableAssetsDBL objChargeableAssetsDBL=new PT_WinDataLayer.PTaxChargeableAssetsDBL();

		private PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPBI;
		private PT_WinDataLayer.PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL=new PT_WinDataLayer.PTaxPropertyBasedIncentiveDBL();


		private PT_BusinessLayer.clsPTaxDeferredPayment objDP;
		private PT_WinDataLayer.PTaxDeferredPaymentDBL objDeferredPaymentDBL=new PT_WinDataLayer.PTaxDeferredPaymentDBL();

		private PT_BusinessLayer.clsPTaxElectionSection objELCS;
		private PT_WinDataLayer.PTaxElectionSectionDBL objElectionSectionDBL=new PT_WinDataLayer.PTaxElectionSectionDBL();

		private PT_BusinessLayer.clsPTaxTutionFees objTFees;
		private PT_WinDataLayer.PTaxTutionFeesDBL objTutionFeesDBL=new PT_WinDataLayer.PTaxTutionFeesDBL();

		private PT_BusinessLayer.clsPTAXRealEstateFunds objRealEstateFunds;
		private PT_WinDataLayer.PTAXRealEstateFundsDBL objRealEstateFundsDBL=new PT_WinDataLayer.PTAXRealEstateFundsDBL();

		private PT_BusinessLayer.clsPTaxResedentCountry objResedentCountry;

		private PT_WinDataLayer.PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL=new PT_WinDataLayer.PTaxRequestForShortNoticeDBL();

		private PT_BusinessLayer.clsPTaxSelfAssessment objSELFIT;
		private PT_WinDataLayer.PTaxSelfAssessmentDBL objSelfAssessmentDBL=new PT_WinDataLayer.PTaxSelfAssessmentDBL();


		private PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSELFCGT;
		private PT_WinDataLayer.PTaxSelfAssessmentCGTDBL objSelfAssessmentCGTDBL=new PT_WinDataLayer.PTaxSelfAssessmentCGTDBL();


		private PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOOFFSH;
		private PT_WinDataLayer.PTaxOtherOffShoreFundsDBL objOtherOffShoreFundsDBL=new PT_WinDataLayer.PTaxOtherOffShoreFundsDBL();

		private PT_BusinessLayer.clsPTaxOffShoreFunds objOFFSHF;
		private PT_WinDataLayer.PTaxOffShoreFundsDBL objOffShoreFundsDBL=new PT_WinDataLayer.PTaxOffShoreFundsDBL();

		private PT_BusinessLayer.clsPTaxForeignLifePolicies objFLP;
		private PT_WinDataLayer.PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL=new PT_WinDataLayer.PTaxForeignLifePoliciesDBL();

		private clsPTaxCertsyearbefore objclsPTaxCertsyearbefore =new clsPTaxCertsyearbefore();
		private PT_WinDataLayer.PTaxCertsyearbeforeDBL objPTaxCertsyearbeforeDBL=new PT_WinDataLayer.PTaxCertsyearbeforeDBL();
		
		private clsPTaxCertsthreeyearsbefore objclsPTaxCertsthreeyearsbefore=new clsPTaxCertsthreeyearsbefore();
		private PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL objPTaxCertsthreeyearsbeforeDBL=new PT_WinDataLayer.PTaxCertsthreeyearsbeforeDBL();

		private clsPTaxSharesissuedincurrentyear objclsPTaxSharesissuedincurrentyear=new clsPTaxSharesissuedincurrentyear();
		private PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL objPTaxSharesissuedincurrentyearDBL=new PT_WinDataLayer.PTaxSharesissuedincurrentyearDBL();

		private clsPTaxSCIinvestments objclsPTaxSCIinvestments=new clsPTaxSCIinvestments();
		private PT_WinDataLayer.PTaxSCIinvestmentsDBL objPTaxSCIinvestmentsDBL=new PT_WinDataLayer.PTaxSCIinvestmentsDBL();

		private clsPTaxForeignEmpTransBorder objclsPTaxForeignEmpTransBorder=new clsPTaxForeignEmpTransBorder();
		private PT_WinDataLayer.PTaxForeignEmpTransBorderDBL objPTaxForeignEmpTransBorderDBL=new PT_WinDataLayer.PTaxForeignEmpTransBorderDBL();

		private clsPTaxRentalReliefSectionS97 objclsPTaxRentalReliefSectionS97=new clsPTaxRentalReliefSectionS97();
		private PT_WinDataLayer.PTaxRentalReliefSectionS97DBL objPTaxRentalReliefSectionS97DBL=new PT_WinDataLayer.PTaxRentalReliefSectionS97DBL();

		private clsPTaxMandatoryDisclosure objclsPTaxMandatoryDisclosure =new clsPTaxMandatoryDisclosure();  
		private PT_WinDataLayer.PTaxMandatoryDisclosureDBL objPTaxMandatoryDisclosureDBL=new PT_WinDataLayer.PTaxMandatoryDisclosureDBL();

		private clsPTaxMandatoryDisclosure2 objclsPTaxMandatoryDisclosure2 =new clsPTaxMandatoryDisclosure2();  
		private PT_WinDataLayer.PTaxMandatoryDisclosure2DBL objPTaxMandatoryDisclosureDBL2=new PT_WinDataLayer.PTaxMandatoryDisclosure2DBL();

		private clsPTaxRenttaxAddrlist objRenttaxAddrlist=new clsPTaxRenttaxAddrlist();
		private PT_WinDataLayer.PTaxRenttaxAddrlistDBL objRenttaxAddrlistDB=new PT_WinDataLayer.PTaxRenttaxAddrlistDBL();

		private clsPTaxMortgageInterest objMortgageInterest=new clsPTaxMortgageInterest();
		private PT_WinDataLayer.PTaxMortgageInterestDBL objMortgageInterestDBL=new PT_WinDataLayer.PTaxMortgageInterestDBL();

		private clsPTaxRRPRInfoList objclsPTaxRRPRInfoList=new clsPTaxRRPRInfoList();
		private PT_WinDataLayer.PTaxRRPRInfoList objPTaxRRPRInfoList=new PT_WinDataLayer.PTaxRRPRInfoList();
		private clsPTaxSharesissuedincurrentyearafterbudget objclsPTaxSharesissuedincurrentyearafterbudget=new clsPTaxSharesissuedincurrentyearafterbudget();
		private PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL objPTaxSharesissuedincurrentyearafterbudgetDBL=new PT_WinDataLayer.PTaxSharesissuedincurrentyearafterbudgetDBL();
		private clsPTAXStaySpends objclsPTAXStaySpends=new clsPTAXStaySpends();
		private PT_WinDataLayer.PTaxStaySpendsDBL objPTaxStaySpendsDBL=new PT_WinDataLayer.PTaxStaySpendsDBL();
		private clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears=new clsSharesissuedincurrentyearsheldminsevenyears();
		private PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL=new PT_WinDataLayer.PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();
		
		private clsPTaxFlatRateExpense objclsPTaxFlatRateExpense=new clsPTaxFlatRateExpense();
		private PT_WinDataLayer.PTaxFlatRateExpenseDBL objPTaxFlatRateExpenseDBL=new PT_WinDataLayer.PTaxFlatRateExpenseDBL();

		private clsPTaxForeignAccountDetails objFACC=new clsPTaxForeignAccountDetails();
		private PT_WinDataLayer.PTaxForeignAccountDetailsDBL objFCC_DBL=new PT_WinDataLayer.PTaxForeignAccountDetailsDBL();

		private clsPTaxqualifyingCert objqualifyingCert=new clsPTaxqualifyingCert();
		private PT_WinDataLayer.PTaxqualifyingCertDBL objqualifyingCertDBL=new PT_WinDataLayer.PTaxqualifyingCertDBL();

		private clsPTaxInterestPaidTaxDeduction objInterestPaidTaxDeduction=new clsPTaxInterestPaidTaxDeduction();
		private PT_WinDataLayer.PTaxInterestPaidTaxDeductionDBL objxInterestPaidTaxDeductionDBL=new PT_WinDataLayer.PTaxInterestPaidTaxDeductionDBL();

		private clsPTaxSharesissuedthreemonthsbefore objSharesissuedthreemonthsbefore=new clsPTaxSharesissuedthreemonthsbefore();
		private PT_WinDataLayer.PTaxSharesissuedthreemonthsbeforeDBL objSharesissuedthreemonthsbeforeDBL=new PT_WinDataLayer.PTaxSharesissuedthreemonthsbeforeDBL();

		private clsPTaxSCIinvestmentssevenyears objSCIinvestmentssevenyears=new clsPTaxSCIinvestmentssevenyears();
		private PT_WinDataLayer.PTaxSCIinvestmentssevenyearsDBL objSCIinvestmentssevenyearsDBL=new PT_WinDataLayer.PTaxSCIinvestmentssevenyearsDBL();
		
		/// <summary>
		/// The constructor replaces this instance with the table RelateFunctions.GetFlatRateExpense
		/// returns.
		/// </summary>
		private System.Data.DataTable dtblFlatRate=new System.Data.DataTable();
		
		private int taxYearID=1;
		private string strRegPath=BriteRel.REG_KEY;
		private string strAgentTAIN="";

		private int currentClientID;
		/// <summary>
		/// The progress bar on this status strip is stepped by RecurseF11Files; the controls after
		/// it belong to the toolbar, the find panel and the grid.
		/// </summary>
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lblStatusBarProgress;
		private System.Windows.Forms.ToolStripProgressBar progressBar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnReload;
		private System.ComponentModel.IContainer components;

		private frm_ClientBrw objClientbrw;
        private DevExpress.XtraBars.BarButtonItem btnConvert;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem btnImportRollover;
        public Panel pnl_Find;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.CheckEdit chk_AdvanceSearch;
        private Label label3;
        private DevExpress.XtraEditors.CheckEdit chk_Anywhere;
        private DevExpress.XtraEditors.TextEdit txt_Find;
        private DevExpress.XtraEditors.SimpleButton btn_Find;
        private DevExpress.XtraBars.BarButtonItem btnFind;
		private Panel pnl_Body;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colClientCode;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
		private DevExpress.XtraGrid.Columns.GridColumn colSurname;
		private DevExpress.XtraGrid.Columns.GridColumn colPPSNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colPeriodEndDate;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxReturn;
		private DevExpress.XtraGrid.Columns.GridColumn colFilename;
		private DevExpress.XtraGrid.Columns.GridColumn colImported;
		private DevExpress.XtraEditors.CheckEdit chkHideImportedF11;
		private DevExpress.Utils.ImageCollection ils_Toolbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;

		public frmImportBrw(frm_ClientBrw objClientbrw)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		
			// A height of 0 hides the find panel at start while keeping it in the layout, so
			// giving it a height again shows it.
			pnl_Find.Height =0;
			this.objClientbrw =objClientbrw;

			// Columns added without a type are string columns, so every value ReadXmlFile stores,
			// the year included, is text. They are added before LoadData runs.
			dt.Columns.Add("Client Code");
			dt.Columns.Add("Name");
			dt.Columns.Add("Firstname");
			dt.Columns.Add("Surname");
			dt.Columns.Add("PPS Number");
			dt.Columns.Add("Period End Date");
			dt.Columns.Add("Tax Return");
			dt.Columns.Add("Filename");
			dt.Columns.Add("Imported");
			LoadData();

			try
			{
				// These typed columns give dtblFlatRate a known shape if GetFlatRateExpense
				// throws, because the empty catch below then leaves this table in place.
				dtblFlatRate.Rows.Clear();
				dtblFlatRate.Columns.Add("ID",System.Type.GetType("System.Int32"));
				dtblFlatRate.Columns.Add("Description",System.Type.GetType("System.String"));
				dtblFlatRate.Columns.Add("Value",System.Type.GetType("System.Double"));
				dtblFlatRate.Columns.Add("TypeValue",System.Type.GetType("System.Int32"));

				// On success the returned table replaces the one shaped above, so its columns then
				// come from RelateFunctions.
				dtblFlatRate=RelateFunctions.GetFlatRateExpense();
			}
			catch{}
		}
		
		
		
		/// <summary>
		/// Walks the tree depth first: all files of a folder are handled before its subfolders,
		/// each subfolder through a recursive call. Any exception, such as a folder that cannot be
		/// listed, is swallowed. That ends the walk of that folder and its subfolders, while the
		/// calling level goes on with its next subfolder.
		/// </summary>
		private void RecurseF11Files(System.IO.DirectoryInfo dir)
		{
			// Set on every call, nested ones included.
			this.Cursor=Cursors.WaitCursor;
			try
			{
				foreach (System.IO.FileInfo fi in dir.GetFiles())
				{
					// Stepped once for every file, whatever its extension.
					progressBar.Increment(progressBar.Step);
					// Lets the progress bar repaint and the form respond while the scan runs.
					Application.DoEvents();
					//get all the f11's
					if (fi.Extension.Equals(".f11") || fi.Extension.Equals(".F11"))
					{
						// Joins folder and file name. A folder path that already ends in a
						// backslash, such as "C:\", gets the name appended directly ("C:\a.f11").
						// Any other, such as "C:\Data", gets a backslash first ("C:\Data\a.f11").
						string filenameToEncode="";
						if (fi.DirectoryName.LastIndexOf("\\")==fi.DirectoryName.Length-1)
						{
							filenameToEncode=fi.DirectoryName+fi.Name;
						}						
						else
						{
							filenameToEncode=fi.DirectoryName+"\\"+fi.Name;
						}
						// A file that is rejected or cannot be read is not counted.
						if(ReadXmlFile(filenameToEncode))
						{
							f11FileCount++;
						}
					}
				}
			
				foreach(System.IO.DirectoryInfo subdir in dir.GetDirectories())
				{
					RecurseF11Files(subdir);
				}
			}
			catch
			{
				
			}
			// Every call, nested ones too, restores the default cursor on return, so once the
			// first subfolder finishes the cursor is normal again while the parent level keeps
			// scanning.
			this.Cursor=Cursors.Default;
		}
		
		/// <summary>
		/// Attribute names are compared in upper case, so "Surname" also matches. The row is added
		/// when SURNAME is read, which relies on PERIODEND coming earlier in document order;
		/// otherwise periodEndDate is still empty, DateTime.Parse throws FormatException and the
		/// date message is shown. Returns true whenever the last PERIODEND year read is "2007" to
		/// "2025", whether or not a row was added, so a file with an accepted PERIODEND but no
		/// SURNAME still counts.
		/// </summary>
		private bool ReadXmlFile(string fileName)
		{
			string type="";
			using(XmlTextReader reader = new XmlTextReader(fileName))
			{
				// With no resolver, the reader does not fetch external DTDs or entities the file
				// refers to.
				reader.XmlResolver=null;
				// Set after SURNAME so attribute-bearing nodes later in the file are skipped; the
				// reader still reads on to the end.
				bool boolFileFinished=false;
				// Created from dt so it has all nine columns, but it joins dt.Rows only in the
				// SURNAME case. Cells never written stay DBNull, which ToString turns into "" when
				// Name is built.
				DataRow row=dt.NewRow();
				string periodEndDate="";
				string pps="";
				string taxYear="";
				string name="";
				//create the attributes for the new element i.e row of the dataset
				
				
				
				try
				{
					// Any exception while reading, such as malformed XML, goes to the empty catch
					// below. A row already added stays in dt, and type keeps its last value.
					while(reader.Read())
					{
						// The flag is tested only before an element's attributes are walked, so
						// attributes after SURNAME on the same element still pass through the
						// switch.
						if(reader.HasAttributes && !boolFileFinished)
						{
							while(reader.MoveToNextAttribute())
							{
								switch(reader.Name.ToUpper())
								{
									case "PERIODEND":
										periodEndDate=reader.Value;
										row["Period End Date"]=reader.Value;
										// Takes the text from index 6 as the year, which fits a
										// dd/mm/yyyy value: "31/12/2019" gives "2019". A value
										// shorter than six characters throws, and the outer catch
										// ends the read.
										string year = reader.Value.Substring(6);
										row["Tax Return"]=year;
						
										type = year;
										break;
									case "FIRSTNAME":
										row["Firstname"]=reader.Value;
										break;
									case "PPSNSELF":
										row["PPS Number"]=reader.Value;
										pps = reader.Value;
										break;
									case "SURNAME":
										row["Surname"]=reader.Value;
										row["Filename"]=fileName;
										try
										{
											// Only a format check; the parsed value is not used.
											// DateTime.Parse follows the current culture, so
											// whether a given date string passes depends on the
											// machine's regional settings.
											DateTime strTest = DateTime.Parse(periodEndDate);

											string dateYear = (periodEndDate.Substring(6)).ToString();

											// The year is compared as text, so "2019" is accepted
											// while "2006" or "2026" is not, and a rejected row
											// never reaches dt.
											if((type == "2007") || (type == "2008")||(type == "2009") ||(type == "2010")||(type == "2011") || (type == "2012") || (type == "2013") || (type == "2014") || (type == "2015") || (type == "2016") || (type == "2017") || (type == "2018") || (type == "2019") || (type == "2020") || (type == "2021") || (type == "2022") || (type == "2023") || (type == "2024") || (type == "2025"))										{
													dt.Rows.Add(row);
											}


												
											
											// taxYear is set only here, so no Imported lookup runs
											// before SURNAME has been reached.
											taxYear = dateYear;

										}
										catch(FormatException exFormat)
										{
											MessageBox.Show(periodEndDate + " is not a correct date." + Environment.NewLine + "It exists in the file : " + fileName + " and needs to be changed."+ Environment.NewLine + "Application will close." ,"Incorrect date in Form 11" + Environment.NewLine + "Exception message : "+exFormat.Message);
											// Application.Exit returns to this method, so
											// boolFileFinished is still set below.
											Application.Exit();
										}
										boolFileFinished=true;
										break;
								}
								// Rebuilt after every attribute, so Name ends as "Firstname
								// Surname" from the latest values, with a leading or trailing
								// space when one part is missing.
								name=row["Firstname"].ToString()+" "+row["Surname"].ToString();
								row["Name"]=name;
								if (pps!="" && taxYear!="")
								{
									// A count above zero for this PPS number and year marks the
									// file "Yes". The row may already be in dt, and the change
									// still shows there because the added row is this same
									// DataRow. The lookup repeats for each later attribute of the
									// same element.
									if (RelateFunctions.IsImportRecordExist (pps,taxYear)>0)
									{
										row["Imported"]="Yes";
									}
									else
									{
										row["Imported"]="No";
									}
								}
							}
							// Returns the reader from its last attribute to the element so the
							// next Read moves on from the element node.
							reader.MoveToElement();
						}
					}	
				}
				catch
				{
				}
				
			}
			// Decided from type alone, the year of the last PERIODEND read.
			if((type == "2007") || (type == "2008")||(type == "2009") ||(type == "2010")||(type == "2011") || (type == "2012") || (type == "2013") || (type == "2014") || (type == "2015") || (type == "2016") || (type == "2017") || (type == "2018") || (type == "2019") || (type == "2020") || (type == "2021") || (type == "2022") || (type == "2023") || (type == "2024") || (type == "2025"))
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}
		
		
		private void GridControl_DoubleClick(object sender, EventArgs e)
		{
			// Cleared first so ImportF11 sees boolRollover as false for an import started by
			// double-clicking the grid.
			boolRollover =false;
			ImportF11();
		}
	}
}
