/*
 * Builds a Form11 tax return as XML for the current client and tax year, and writes it to the file
 * named by strFileName. For each return section it resets a business object with
 * InitDatabaseField, asks RelateFunctions.IsDataExist how many rows exist for BriteRel.ClientID
 * and BriteRel.PTaxYearID, and only then replaces the defaults with a fetched record or table. The
 * XML is built up in the form field strXMLGenerate inside a SOAP envelope, one section at a time
 * in a fixed element order. Each section is rendered by the variant that takes spouse figures when
 * the joint-assessment test passes. Before writing, the envelope wrapper is cut out at fixed
 * character offsets, so the file holds the XML declaration followed by the Form11 element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DesktopLicensing;
namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {

		/// <summary>
		/// BriteRel must already hold the client id, tax-year id, tax year and connection string,
		/// because every existence check and fetch below reads them. Loading personal info also
		/// overwrites three BriteRel client fields that the later branch tests read.
		/// </summary>
		private void XMLGENERATE2010(string strFileName)
		{			
			// One business object per return section. Each is reset with InitDatabaseField before
			// its existence check, so a section with no stored rows still renders from its
			// initialised defaults instead of an unset object.
			clsPTaxCapitalGains pTaxCapital = new clsPTaxCapitalGains();
			clsPTaxChargeableAssets pTaxChargeAssets = new clsPTaxChargeableAssets();
			clsPTaxChargesDeduction pTaxChargeDeduction = new clsPTaxChargesDeduction();
			clsPTaxDirectorships pTaxDirector = new clsPTaxDirectorships();
			clsPTaxExemptIncome pTaxExemptInc = new clsPTaxExemptIncome();
			clsPTaxForeignAccounts pTaxForeignAccount = new clsPTaxForeignAccounts();
			clsPTaxForeignIncome pTaxForeignIncome = new clsPTaxForeignIncome();
			clsPTaxForeignLifePolicies pTaxForeignLife = new clsPTaxForeignLifePolicies();
			clsPTaxIrishOtherIncome pTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();
			clsPTaxIrishRentalIncome pTaxIrishRentalIncome = new clsPTaxIrishRentalIncome();
			clsPTaxOffShoreFunds pTaxOffShoreFunds = new clsPTaxOffShoreFunds();
			clsPTaxOtherOffShoreFunds pTaxOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
			clsPTaxPayeBikPensions pTaxPayeBikPensions = new clsPTaxPayeBikPensions();
			clsPTaxPersonalTaxCredits pTaxPersonalTaxCredit = new clsPTaxPersonalTaxCredits();
			clsPTaxPropertyBasedIncentive pTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
			clsPTaxRestrictionofReliefs pTaxRestrictionofRelief = new clsPTaxRestrictionofReliefs();
            // Eight self-employed income objects hold trade slots 1 to 8. This one is declared
            // apart from the rest but is slot 8: it is fetched with trade number 8 and rendered
            // only when its tradeno is 8.
            clsPTaxSelfEmployedIncome selfEmployedEclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            clsPTaxRequestForShortNotice pTaxShortNotice = new clsPTaxRequestForShortNotice();
			clsPTaxSelfEmployedIncome selfEmployecclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome selfEmployedclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome selfEmployedeclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome selfEmployedfclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome selfEmployedgclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome selfEmployedhclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxSelfEmployedIncome selfEmployediclsPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
			clsPTaxPersonalInfo pTaxPersonalInfo = new clsPTaxPersonalInfo();
			clsPTaxDeferredPayment pTaxDeferred = new clsPTaxDeferredPayment();
			clsPTaxElectionSection pTaxElectionSection = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions pTaxCapAcquisitons = new clsPTaxCapitalAcquisitions();
				

			// Every section follows this pattern: reset to defaults, count the stored rows, and
			// fetch only when the count is exactly 1, so any other count keeps the defaults. The
			// count is kept in iCapitalReturn because it later decides whether the CapitalGains
			// element gets content or is written empty.
			pTaxCapital.InitDatabaseField();
			Int32 iCapitalReturn = RelateFunctions.IsDataExist("PTaxCapitalGains",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iCapitalReturn == 1)
			{ 
                // The fetched record replaces the initialised object outright, so any defaults set
                // by InitDatabaseField apply only when no fetch happens.
                pTaxCapital = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// The chargeable-assets count is not kept. The section at the end is built from
			// whatever this object holds, loaded or default.
			pTaxChargeAssets.InitDatabaseField();
			if (RelateFunctions.IsDataExist("PTaxChargeableAssets",BriteRel.ClientID,
				BriteRel.PTaxYearID) == 1)
			{ 
                pTaxChargeAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// This count is read twice later: it switches on both the Allowances and the
			// ChargesDeductions elements.
			pTaxChargeDeduction.InitDatabaseField();
			Int32 iChargesDeductionReturn = RelateFunctions.IsDataExist("PTaxChargesDeduction",
				BriteRel.ClientID,BriteRel.PTaxYearID);
			if (iChargesDeductionReturn == 1)
			{ 
                pTaxChargeDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			pTaxDirector.InitDatabaseField();
			// This test uses >= 1, unlike the == 1 tests around it, so directorships load for any
			// positive count. The count is not stored, and the directorship text is appended to
			// the PAYE text whether or not anything was loaded.
			if (RelateFunctions.IsDataExist("PTaxDirectorships",BriteRel.ClientID,
				BriteRel.PTaxYearID) >= 1)
			{ 
                pTaxDirector = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// Exempt income must be loaded here, before the Rental section: its rent-a-room
			// figures are passed into the rental builders as well as rendering the Exempt element.
			pTaxExemptInc.InitDatabaseField();
			Int32 iExemptIncomeReturn = RelateFunctions.IsDataExist("PTaxExemptIncome",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iExemptIncomeReturn == 1)
			{ 
                pTaxExemptInc = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// Foreign accounts load as a table of rows rather than one record. The table stays
			// empty when no rows exist, and the count is one of the five that decide whether
			// UkForeign gets content.
			pTaxForeignAccount.InitDatabaseField();
			Int32 iForeignAccountsReturn = RelateFunctions.IsDataExist("PTaxForeignAccounts",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			// The table is created empty first, so the foreign-accounts builders always receive a
			// non-null table, even when the fetch is skipped.
			DataTable dtPTaxForeignAccountTax = new DataTable();
			if (iForeignAccountsReturn >= 1)
			{
                dtPTaxForeignAccountTax = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.TaxYear);
			}

			pTaxForeignIncome.InitDatabaseField();
			Int32 iForeignIncomeReturn = RelateFunctions.IsDataExist("PTaxForeignIncome",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iForeignIncomeReturn == 1)
			{ 
                // This fetch takes the connection string first. The argument order differs from
                // one data-layer method to the next and must match each signature.
                pTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.TaxYear);
			}

			// The _2007 fetch fills the single foreign-life record. The per-policy table used in
			// UkForeign is fetched separately further down.
			pTaxForeignLife.InitDatabaseField();
			Int32 iForeignLifePoliciesReturn = RelateFunctions.IsDataExist("PTaxForeignLifePolicies",
				BriteRel.ClientID,BriteRel.PTaxYearID);
			if (iForeignLifePoliciesReturn == 1)
			{ 
                pTaxForeignLife = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// This one count controls both the Invest and the OtherIrish elements.
			pTaxIrishOtherIncome.InitDatabaseField();
			Int32 iIrishOtherIncomeReturn = RelateFunctions.IsDataExist("PTaxIrishOtherIncome",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iIrishOtherIncomeReturn == 1)
			{ 
                pTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.TaxYear,BriteRel.ConnectionString);
			}

			// The rental record also supplies the tax withheld and the tenant PPSN values that are
			// passed into the personal tax credit builders.
			pTaxIrishRentalIncome.InitDatabaseField();
			Int32 iIrishRentalIncomeReturn = RelateFunctions.IsDataExist("PTaxIrishRentalIncome",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iIrishRentalIncomeReturn == 1)
			{ 
                pTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// As with foreign life, the single offshore-funds record comes from a _2007 fetch, and
			// the row table is fetched later for UkForeign.
			pTaxOffShoreFunds.InitDatabaseField();
			Int32 iOffShoreFundsReturn = RelateFunctions.IsDataExist("PTaxOffShoreFunds",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iOffShoreFundsReturn == 1)
			{ 
                pTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			pTaxOtherOffShoreFunds.InitDatabaseField();
			Int32 iOtherOffShoreFundsReturn = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds",
				BriteRel.ClientID,BriteRel.PTaxYearID);
            DataTable pTaxOtherOffShoreFundsDTL = new DataTable();
			if (iOtherOffShoreFundsReturn == 1)
			{
                pTaxOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// The PAYE/BIK record also supplies the convertible-securities amounts written by hand
			// in the Paye section.
			pTaxPayeBikPensions.InitDatabaseField();
			Int32 iPayeBikPensionsReturn = RelateFunctions.IsDataExist("PTaxPayeBikPensions",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iPayeBikPensionsReturn == 1)
			{ 
                pTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}


			// Deferred payments and election sections are counted against their 2008 tables. Any
			// positive count of either one, like a single PAYE record, fills the Paye element.
			pTaxDeferred.InitDatabaseField();
			Int32 iDeferredPaymentReturn = (RelateFunctions.IsDataExist("PTaxDeferredPayment2008",BriteRel.ClientID,
				BriteRel.PTaxYearID));
			DataTable dtDeferredPaymentReturn = new DataTable();
			if (iDeferredPaymentReturn >= 1)
			{
				dtDeferredPaymentReturn = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			pTaxElectionSection.InitDatabaseField();
			Int32 iElecctionSectionReturn = (RelateFunctions.IsDataExist("PTaxElectionSection2008",BriteRel.ClientID,
				BriteRel.PTaxYearID));
			DataTable dtElecctionSectionReturn = new DataTable();
			if (iElecctionSectionReturn >= 1)
			{
				dtElecctionSectionReturn = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}
			// Credit-related text is appended to the allowances only when this count is exactly 1.
			// The PAYE medical options and medical figures are read from this object in either
			// case.
			pTaxPersonalTaxCredit.InitDatabaseField();
			Int32 iPersonalTaxReturn = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iPersonalTaxReturn == 1)
			{ 
                pTaxPersonalTaxCredit = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// The count decides whether PropertyIncentives gets content.
			pTaxPropertyBasedIncentive.InitDatabaseField();
			Int32 iPropertyBasedReturn = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iPropertyBasedReturn == 1)
			{ 
                pTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

			// The count decides whether HighIncome gets content.
			pTaxRestrictionofRelief.InitDatabaseField();
			Int32 iRestrictionofReliefReturn = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iRestrictionofReliefReturn == 1)
			{ 
                pTaxRestrictionofRelief = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
			}

            // No count is stored here. CapitalAcquisitions is written in every case, from the
            // loaded record or from its defaults.
            pTaxCapAcquisitons.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",
                BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                pTaxCapAcquisitons = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
			// All eight trade slots are reset before the existence test. With no self-employed
			// rows every slot keeps its defaults, and the later tradeno checks decide whether
			// anything is rendered.
			selfEmployecclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployedclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployedeclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployedfclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployedgclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployedhclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployediclsPTaxSelfEmployedIncome.InitDatabaseField();
			selfEmployedEclsPTaxSelfEmployedIncome.InitDatabaseField();
			Int32 iselfEmployee = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			// Each slot is fetched by its own trade number. For example, the call with 3 fills
			// selfEmployedeclsPTaxSelfEmployedIncome. Rendering later requires each slot's tradeno
			// to equal its slot number, so a slot holding any other tradeno adds no Trade element.
			if (iselfEmployee >= 1)
			{
				selfEmployecclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,1,BriteRel.TaxYear);
				selfEmployedclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,2,BriteRel.TaxYear);
				selfEmployedeclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,3,BriteRel.TaxYear);
				selfEmployedfclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,4,BriteRel.TaxYear);
				selfEmployedgclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,5,BriteRel.TaxYear);
				selfEmployedhclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,6,BriteRel.TaxYear);
				selfEmployediclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,7,BriteRel.TaxYear);
				selfEmployedEclsPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,8,BriteRel.TaxYear);
			}

			pTaxShortNotice.InitDatabaseField();
			// The attribute text defaults to "false". It becomes "true" only when a stored record
			// has ShortNotice exactly "Yes" (case-sensitive), and it is written as-is into the
			// shortnoarequested attribute.
			string strShortNotice = "false";
			// Stays empty unless personal info loads. It is passed to the high-income builder in
			// either branch.
			string strHighearnerStatus = "";
			Int32 iShortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice",BriteRel.ClientID,
				BriteRel.PTaxYearID);
			if (iShortNotice == 1)
			{ 
                pTaxShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
                
				if (pTaxShortNotice.ShortNotice == "Yes")
					strShortNotice = "true";
			}

			// Personal info must load before any joint-assessment test below. It copies
			// assessment, status and prevstatus into BriteRel, and those values drive every branch
			// choice. When no single record exists, BriteRel keeps whatever it held before this
			// call.
			pTaxPersonalInfo.InitDatabaseField();
			if (RelateFunctions.IsDataExist("PTaxPersonalInfo",BriteRel.ClientID,
				BriteRel.PTaxYearID) == 1)
			{ 
                pTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.TaxYear);   
				
				// The highearner value is captured here for the HighIncome section.
				strHighearnerStatus = pTaxPersonalInfo.highearner;
				BriteRel.ClientAssessment = pTaxPersonalInfo.assessment;
				BriteRel.Clientstatus = pTaxPersonalInfo.status;
				BriteRel.ClientPrevStatus = pTaxPersonalInfo.prevstatus;
			}


            
		
			string strPeriodStart="";
			string strPeriodEnd = "";

			// The trimmed result is cut to the four characters starting at index 9, which must be
			// the year. A trimmed value shorter than 13 characters throws
			// ArgumentOutOfRangeException.
			string pTaxYearId = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID,BriteRel.PTaxYearID);
			pTaxYearId = pTaxYearId.Trim().Substring(9,4);

			// Dates are day first. For example, a year of 2010 gives periodstart 01/01/2010 and
			// periodend 31/12/2010.
			strPeriodStart = "01/01/" + pTaxYearId;
			strPeriodEnd = "31/12/" + pTaxYearId;


			try
			{
				// Turns the version text into the product attribute. For an input such as "Version
				// 5.2 Build 17" the replacements give "5.2.17", which is then prefixed with the
				// product label. Text without those markers passes through unchanged apart from
				// the prefix.
				string versionInfo = RelateFunctions.DriveVersionInfo();
				versionInfo = versionInfo.Replace("Version ", "");
				versionInfo = versionInfo.Replace(" Build ", ".");
				versionInfo = "Relate PT " + versionInfo;

				#region XML Generate

                // The service base address comes from the ROSServer setting in PTaxSettings. A
                // blank or whitespace-only value falls back to the built-in default address.
                string strURL = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");

                if (strURL.Trim() == "")
                { 
                    strURL = "https://www.ros.ie/service";
                
                }

                

                // Configures a SOAP POST to the Calculate operation under the base address, with
                // UTF-8 XML content, the matching SOAPAction header and the process's default
                // credentials. The cast uses as, so a non-HTTP scheme in the setting leaves
                // request null and the next line throws NullReferenceException.
                HttpWebRequest request = WebRequest.Create(new Uri(strURL + "/Form11/Calculate")) as HttpWebRequest;
				request.Method = "POST";
				request.ContentType = "text/xml;charset=\"utf-8\"";
				request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
				request.UseDefaultCredentials = true;
				request.Accept = "text/xml";

				// The shared field strXMLGenerate is reset here. These prefix strings must stay
				// exactly as written, because the file-writing step removes them by fixed lengths.
				strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
				strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
				strXMLGenerate += "<SOAP-ENV:Header>";
				strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
				strXMLGenerate += "</SOAP-ENV:Header>";
				strXMLGenerate += "<SOAP-ENV:Body>";
				// Form11's opening tag carries the period, the currency and language codes, the
				// form version, the product string and the short-notice flag. The period and
				// product values are inserted without escaping.
				strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v11/\"  periodstart=\"" + strPeriodStart + "\" periodend=\"" + strPeriodEnd + "\" currency=\"E\" formversion=\"11\" language=\"E\" product=\"" + versionInfo + "\" shortnoarequested=\"" + strShortNotice + "\">";

				#region Personal Information

				// The resident-country table is fetched for every client, even when no personal
				// info exists, and is passed to PersonalInfoReturn1 with the tax year.
				DataTable dtPersonalInfoReturn = (objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
					BriteRel.ClientID, BriteRel.PTaxYearID, 
					BriteRel.TaxYear));

				string strPersonalInfoReturn = "";
                strPersonalInfoReturn = pTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtPersonalInfoReturn);
                // Ampersands are escaped after the section text is built, so "Smith & Co" becomes
                // "Smith &amp; Co". Unlike most sections, Personal is left out entirely when the
                // result is blank.
                strPersonalInfoReturn = strPersonalInfoReturn.Replace("&", "&amp;");
                if (strPersonalInfoReturn.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>"+strPersonalInfoReturn+"</Personal>";
                }
				#endregion

				#region Self Employed Return

				// Eight result strings, one per trade slot in order 1 to 8. They are appended in
				// that order as separate Trade elements.
				string strSelfEmployedReturnNew = "";
				string strselfEmployedReturn = "";
				string strselfEmployeReturn = "";
				string strselfEmployedReturn1 = "";
				string strselfEmployeReturn1 = "";
				string strselfEmployedReturn2 = "";
				string strselfEmployeReturn2 = "";
				string strselfEmployeReturn3 = "";
				
				// Joint-assessment test, repeated before each section. It passes when BriteRel
				// shows assessment 1, status 2 and previous status 0, or when personal info shows
				// previous status 2, previous assessment 1 and wereassessspouse equal to YES in
				// any letter case. Passing selects the builders that also handle spouse figures.
				// wereassessspouse must be non-null, since it is trimmed.
				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)||(pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					// A slot renders only when its tradeno equals its position. This variant also
					// receives the BriteRel and personal-info status values along with the tax and
					// schema years.
					if (selfEmployecclsPTaxSelfEmployedIncome.tradeno == 1 )
					{
                        strSelfEmployedReturnNew = selfEmployecclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1 
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
					}
                    if (selfEmployedclsPTaxSelfEmployedIncome.tradeno == 2)
                    {
                        strselfEmployedReturn = selfEmployedclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (selfEmployedeclsPTaxSelfEmployedIncome.tradeno == 3)
                    {
                        strselfEmployeReturn = selfEmployedeclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (selfEmployedfclsPTaxSelfEmployedIncome.tradeno == 4)
                    {
                        strselfEmployedReturn1 = selfEmployedfclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (selfEmployedgclsPTaxSelfEmployedIncome.tradeno == 5)
                    {
                        strselfEmployeReturn1 = selfEmployedgclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (selfEmployedhclsPTaxSelfEmployedIncome.tradeno == 6)
                    {
                        strselfEmployedReturn2 = selfEmployedhclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (selfEmployediclsPTaxSelfEmployedIncome.tradeno == 7)
                    {
                        strselfEmployeReturn2 = selfEmployediclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (selfEmployedEclsPTaxSelfEmployedIncome.tradeno == 8)
                    {
                        strselfEmployeReturn3 = selfEmployedEclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                             BriteRel.Clientstatus, BriteRel.ClientPrevStatus, pTaxPersonalInfo.prevstatus,
                             pTaxPersonalInfo.previousassessment, pTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }                  
                     
				}
				else
				{
					// Same slot rule in the other branch, but the builder receives only the tax
					// year and the schema year.
					if (selfEmployecclsPTaxSelfEmployedIncome.tradeno == 1)
					{
						strSelfEmployedReturnNew = selfEmployecclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
							BriteRel.TaxYear,BriteRel.SchemaYear);
					}
                    if (selfEmployedclsPTaxSelfEmployedIncome.tradeno == 2)
                    {
                        strselfEmployedReturn = selfEmployedclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                            BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (selfEmployedeclsPTaxSelfEmployedIncome.tradeno == 3)
                    {
                        strselfEmployeReturn = selfEmployedeclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                            BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (selfEmployedfclsPTaxSelfEmployedIncome.tradeno == 4)
                    {
                        strselfEmployedReturn1 = selfEmployedfclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                            BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (selfEmployedgclsPTaxSelfEmployedIncome.tradeno == 5)
                    {
                        strselfEmployeReturn1 = selfEmployedgclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                            BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (selfEmployedhclsPTaxSelfEmployedIncome.tradeno == 6)
                    {
                        strselfEmployedReturn2 = selfEmployedhclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                            BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (selfEmployediclsPTaxSelfEmployedIncome.tradeno == 7)
                    {
                        strselfEmployeReturn2 = selfEmployediclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                            BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (selfEmployedEclsPTaxSelfEmployedIncome.tradeno == 8)
                    {
                        strselfEmployeReturn3 = selfEmployedEclsPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(
                             BriteRel.TaxYear, BriteRel.SchemaYear);
                    }  
				}

				// Each non-empty trade string is escaped and wrapped in its own Trade element.
				// Whitespace-only text passes the first test but is dropped by the trimmed-length
				// test. Empty slots add nothing, so the return holds zero to eight Trade elements.
				if (strSelfEmployedReturnNew != "")
				{
					strSelfEmployedReturnNew = strSelfEmployedReturnNew.Replace("&","&amp;");
					if (strSelfEmployedReturnNew.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedReturnNew + "</Trade>";
					}
				}
				if (strselfEmployedReturn != "")
				{
					strselfEmployedReturn = strselfEmployedReturn.Replace("&","&amp;");
					if (strselfEmployedReturn.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployedReturn + "</Trade>";
					}
				}
				if (strselfEmployeReturn != "")
				{
					strselfEmployeReturn = strselfEmployeReturn.Replace("&","&amp;");
					if (strselfEmployeReturn.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployeReturn + "</Trade>";
					}
				}
				if (strselfEmployedReturn1 != "")
				{
					strselfEmployedReturn1 = strselfEmployedReturn1.Replace("&","&amp;");
					if (strselfEmployedReturn1.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployedReturn1 + "</Trade>";
					}
				}
				if (strselfEmployeReturn1 != "")
				{
					strselfEmployeReturn1 = strselfEmployeReturn1.Replace("&","&amp;");
					if (strselfEmployeReturn1.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployeReturn1 + "</Trade>";
					}
				}
				if (strselfEmployedReturn2 != "")
				{
					strselfEmployedReturn2 = strselfEmployedReturn2.Replace("&","&amp;");
					if (strselfEmployedReturn2.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployedReturn2 + "</Trade>";
					}
				}
				if (strselfEmployeReturn2 != "")
				{
					strselfEmployeReturn2 = strselfEmployeReturn2.Replace("&","&amp;");
					if (strselfEmployeReturn2.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployeReturn2 + "</Trade>";
					}
				}
				if (strselfEmployeReturn3 != "")
				{
					strselfEmployeReturn3 = strselfEmployeReturn3.Replace("&","&amp;");
					if (strselfEmployeReturn3.Trim().Length  >  0)
					{
						strXMLGenerate = strXMLGenerate + "<Trade>" + strselfEmployeReturn3 + "</Trade>";
					}
				}
				#endregion

				#region Funds
				// These tables are fetched without any IsDataExist check. The section builders
				// below receive them as they are and decide what, if anything, to emit from them.
				DataTable dtPTaxRealEtstateFundsReturn = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);

				DataTable dtInvestmentUndertakingReturn = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

				DataTable dtBesCertDBLReturn = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);

				DataTable dtFilmCertReturn = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);

				DataTable dtEIICertReturn = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtEII3ACertReturn = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

				DataTable dtTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);

				DataTable dtPersonChildCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
                DataTable dtSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The medical insurance relief object is fetched directly, without a reset or an
                // existence check, and is handed to both allowance builders.
                clsPTaxMedicalInsuranceRelief clsMedica = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

				DataTable dtCapitalGAinReturn = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);

				DataTable dtCapitalConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);

				// These row tables feed the UkForeign section. They are separate from the single
				// records loaded earlier by the _2007 fetches.
				DataTable dtOtherOffshoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
				DataTable dtOffshoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
				DataTable dtForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
				#endregion

				#region Rental Income Return
				string strPTaxIrishRentalIncomeReturn = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					// The spouse variant also receives the spouse rent-a-room figures from the
					// exempt-income object. The other variant gets only the self figures.
					strPTaxIrishRentalIncomeReturn = pTaxIrishRentalIncome.IrishRentalIncomeReturn12009(pTaxExemptInc.rentaroomincomeself,
						pTaxExemptInc.rentaroomincomespouse, pTaxExemptInc.rentaroomself,pTaxExemptInc.rentaroomspouse,
						BriteRel.TaxYear);
				}
				else
				{
					strPTaxIrishRentalIncomeReturn = pTaxIrishRentalIncome.IrishRentalIncomeReturn2009(pTaxExemptInc.rentaroomincomeself,
						pTaxExemptInc.rentaroomself, BriteRel.TaxYear);
				}
				strPTaxIrishRentalIncomeReturn = strPTaxIrishRentalIncomeReturn.Replace("&","&amp;");
				// Content is written only when exactly one rental record existed. Otherwise an
				// empty Rental element holds its place, and whatever the builder produced from
				// defaults is discarded.
				if(iIrishRentalIncomeReturn == 1)
                {
				strXMLGenerate = strXMLGenerate + "<Rental>"+ strPTaxIrishRentalIncomeReturn +"</Rental>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                }
				#endregion

				#region Other Income Return
				string strPTaxIrishOtherIncomeReturn = "";
				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					// Both Invest variants receive 0 and 0 as their first two arguments, followed
					// by the tax year.
					strPTaxIrishOtherIncomeReturn = pTaxIrishOtherIncome.IrishOtherInvestReturnNew1(0,0,BriteRel.TaxYear);
				}
				else
				{
					strPTaxIrishOtherIncomeReturn = pTaxIrishOtherIncome.IrishOtherInvestReturnNew(0,0,BriteRel.TaxYear);
				}
				strPTaxIrishOtherIncomeReturn = strPTaxIrishOtherIncomeReturn.Replace("&","&amp;");
				// Invest and, further down, OtherIrish both use the Irish other-income count, so
				// one stored record switches both on.
				if(iIrishOtherIncomeReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Invest>"+ strPTaxIrishOtherIncomeReturn +"</Invest>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }
				#endregion

				#region PAYE and BIK
				string strPayeBikPension = "";

				// The foreign-earnings, election-section and deferred-payment tables are fetched
				// fresh for the PAYE builder, whatever the earlier counts were.
				DataTable dtPTaxForeignDetails = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,
				 BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
				DataTable dtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
				DataTable dtDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID,BriteRel.ConnectionString,BriteRel.TaxYear);
				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strPayeBikPension = pTaxPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear,dtPTaxForeignDetails, dtElectionSection,
						dtDeferredPayment);

					#region Directorships ConvertibleSecurities

					// Directorship text is appended straight after the PAYE text and before the
					// hand-built ConvertibleSecurities element, inside the same Paye content.
					strPayeBikPension = strPayeBikPension +  pTaxDirector.DirectorshipsReturn(BriteRel.TaxYear);


					// ConvertibleSecurities is built attribute by attribute. The tag always opens,
					// each amount is added only when positive, and the closing "/>" comes with the
					// last test. For example, amtchargedself 500 with every other amount 0 gives
					// <ConvertibleSecurities amtchargedself="500"/>. Amounts use ToString in the
					// current culture's number format.
					if (pTaxPayeBikPensions.amtchargedself > 0)
					{
						strPayeBikPension = strPayeBikPension + " <ConvertibleSecurities amtchargedself=" + "\"" + 
							pTaxPayeBikPensions.amtchargedself.ToString() + "\"";
					}
					else
					{
						strPayeBikPension = strPayeBikPension + " <ConvertibleSecurities ";
					}

					if (pTaxPayeBikPensions.amtchargedspouse > 0)
					{
						strPayeBikPension = strPayeBikPension + " amtchargedspouse=" + "\"" + 
							pTaxPayeBikPensions.amtchargedspouse.ToString() + "\"";
					}
					
					if (pTaxPayeBikPensions.amttaxedself > 0)
					{
						strPayeBikPension = strPayeBikPension + " amttaxedself=" + "\"" +  
							pTaxPayeBikPensions.amttaxedself.ToString() + "\"";
					}

					// This test must stay last in the joint branch, because either outcome closes
					// the tag.
					if (pTaxPayeBikPensions.amttaxedspouse > 0)
					{
						strPayeBikPension = strPayeBikPension + " amttaxedspouse=" + "\"" + 
							pTaxPayeBikPensions.amttaxedspouse.ToString() + "\"" + "/>";
					}
					else
					{
						strPayeBikPension = strPayeBikPension + "/>";
					}

					#endregion
				}
				else
				{
					strPayeBikPension = pTaxPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear,dtPTaxForeignDetails, dtElectionSection,
						dtDeferredPayment);

					#region Directorships ConvertibleSecurities

					strPayeBikPension = strPayeBikPension +  pTaxDirector.DirectorshipsReturn(BriteRel.TaxYear);


					// In the other branch only the self amounts are considered, and the tag closes
					// on the amttaxedself test.
					if (pTaxPayeBikPensions.amtchargedself > 0)
					{
						strPayeBikPension = strPayeBikPension + " <ConvertibleSecurities amtchargedself=" + "\"" + 
							pTaxPayeBikPensions.amtchargedself.ToString() + "\"";
					}
					else
					{
						strPayeBikPension = strPayeBikPension + " <ConvertibleSecurities ";
					}

					if (pTaxPayeBikPensions.amttaxedself > 0)
					{
						strPayeBikPension = strPayeBikPension + " amttaxedself=" + "\"" +  
							pTaxPayeBikPensions.amttaxedself.ToString() + "\"" + "/>";
					}
					else
					{
						strPayeBikPension = strPayeBikPension + "/>";
					}

					#endregion
				}

				strPayeBikPension = strPayeBikPension.Replace("&","&amp;");
				// Paye gets content when exactly one PAYE/BIK record exists, or when any
				// deferred-payment or election row exists. Otherwise it is written empty and the
				// built text is dropped.
				if(iPayeBikPensionsReturn == 1 || iDeferredPaymentReturn >= 1 || iElecctionSectionReturn >= 1)
				{
					strXMLGenerate = strXMLGenerate + "<Paye>"+ strPayeBikPension +"</Paye>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }
				#endregion

				#region Other Code
				// OtherIrish combines the Irish other-income record with the
				// investment-undertaking and real-estate fund tables fetched earlier.
				string strPTaxOtherCodeReturn = "";
				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strPTaxOtherCodeReturn = pTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtInvestmentUndertakingReturn, dtPTaxRealEtstateFundsReturn);
				}
				else
				{
					strPTaxOtherCodeReturn = pTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtInvestmentUndertakingReturn, dtPTaxRealEtstateFundsReturn);
				}
				strPTaxOtherCodeReturn = strPTaxOtherCodeReturn.Replace("&","&amp;");
				if(iIrishOtherIncomeReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<OtherIrish>"+ strPTaxOtherCodeReturn +"</OtherIrish>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }
				// OtherCodes is always written empty so that it holds its place in the element order.
				strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";
				#endregion

				#region UkForeign Return
				// UkForeign joins the output for foreign income, foreign accounts, foreign life
				// policies, offshore funds and other offshore funds, then appends a hand-built
				// AdditionalDTR element.
				string strPTaxForeignIncomeReturn = "";
				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strPTaxForeignIncomeReturn = pTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);

					#region Additional DTR
					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxForeignAccount.ForeignAccountsReturn1(dtPTaxForeignAccountTax ,
						BriteRel.TaxYear);
								
					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxForeignLife.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear,
						dtForeignLifePolicies);

					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxOffShoreFunds.OffShoreFundsReturn1(
						BriteRel.TaxYear, dtOffshoreFunds);

					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1
						(dtOtherOffshoreFunds, BriteRel.TaxYear);

					// AdditionalDTR follows the same open-then-add-attributes pattern. In this
					// branch the closing "/>" is added by the detailsourcedtrspouse test, so that
					// test must remain last.
					if(pTaxForeignIncome.additionaldtrself > 0)
                    {
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " <AdditionalDTR additionaldtrself="+ "\"" 
							+ pTaxForeignIncome.additionaldtrself.ToString() +"\"";
                    }
                    else
                    {
                        strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " <AdditionalDTR ";
                    }
                    if(pTaxForeignIncome.additionaldtrspouse >0)
                    {
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " additionaldtrspouse="+ "\"" 
							+ pTaxForeignIncome.additionaldtrspouse.ToString() +"\"";
                    }
					// The detail-of-source text is trimmed and passed through
					// RelateFunctions.ChangeText. The attribute is added only when the result is
					// non-empty.
					string strdetailsourcedtrself = (pTaxForeignIncome.detailsourcedtrself.Trim());
					if(strdetailsourcedtrself == null)
					{
						strdetailsourcedtrself="";
					}
					strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                    if(strdetailsourcedtrself !="")
					{
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " detailsourcedtrself=" + "\""+
							strdetailsourcedtrself + "\"";
					}

					string strdetailsourcedtrspouse = (pTaxForeignIncome.detailsourcedtrspouse.Trim());
					if(strdetailsourcedtrspouse == null)
					{
						strdetailsourcedtrspouse="";
					}
					strdetailsourcedtrspouse = RelateFunctions.ChangeText(strdetailsourcedtrspouse.Trim());
                    if(strdetailsourcedtrspouse !="")
                    {
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " detailsourcedtrspouse=" +"\""+ 
							strdetailsourcedtrspouse + "\""+"/>";
                    }
                    else
                    {
                        strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + "/>";
                    }
					#endregion
				}
				else
				{
					strPTaxForeignIncomeReturn = pTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);

					#region Additional DTR
					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxForeignAccount.ForeignAccountsReturn(dtPTaxForeignAccountTax ,
						BriteRel.TaxYear);
								
					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxForeignLife.ForeignLifePoliciesReturnNew(BriteRel.TaxYear,
						dtForeignLifePolicies);

					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxOffShoreFunds.OffShoreFundsReturn(
						BriteRel.TaxYear, dtOffshoreFunds);

					strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + pTaxOtherOffShoreFunds.OtherOffShoreFundsReturn
						(dtOtherOffshoreFunds, BriteRel.TaxYear);

					// In the other branch only the self figures are used, and the
					// detailsourcedtrself test closes the tag.
					if(pTaxForeignIncome.additionaldtrself > 0)
					{
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " <AdditionalDTR additionaldtrself="+ "\"" 
							+ pTaxForeignIncome.additionaldtrself.ToString() +"\"";
					}
					else
					{
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " <AdditionalDTR ";
					}

					string strdetailsourcedtrself = (pTaxForeignIncome.detailsourcedtrself.Trim());
					if(strdetailsourcedtrself == null)
					{
						strdetailsourcedtrself="";
					}
					strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
					if(strdetailsourcedtrself !="")
					{
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + " detailsourcedtrself=" + "\""+
							strdetailsourcedtrself + "\"" +"/>";
					}
					else
					{
						strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn + "/>";
					}
					#endregion
				}
				
				strPTaxForeignIncomeReturn = strPTaxForeignIncomeReturn.Replace("&","&amp;");
				// UkForeign gets content when foreign income has exactly one record or any of the
				// other four sources has at least one row. Otherwise it is written empty.
				if(iForeignIncomeReturn == 1 || iForeignAccountsReturn >= 1 ||iForeignLifePoliciesReturn >= 1 
					|| iOffShoreFundsReturn >= 1 || iOtherOffShoreFundsReturn >= 1)
				{
					strXMLGenerate = strXMLGenerate + "<UkForeign>"+ strPTaxForeignIncomeReturn +"</UkForeign>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }
				#endregion

				#region Exempt Section
				string strPTaxExemptIncomeReturn = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strPTaxExemptIncomeReturn = pTaxExemptInc.ExemptIncomeReturnNew1(BriteRel.TaxYear);
				}
				else
				{
					strPTaxExemptIncomeReturn = pTaxExemptInc.ExemptIncomeReturnNew(BriteRel.TaxYear);
				}
				strPTaxExemptIncomeReturn = strPTaxExemptIncomeReturn.Replace("&","&amp;");
				// Exempt gets content only with exactly one exempt-income record. The built text
				// is still computed in every case, because the rental section has already read
				// this object.
				if(iExemptIncomeReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<Exempt>"+ strPTaxExemptIncomeReturn +"</Exempt>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }
				#endregion

				#region Personal Tax Allowance

				string allowancestring = "";

				// The PAYE medical options and the medical figures for self and spouse come from
				// the personal tax credit object, which holds its defaults when no record was
				// loaded.
				string pmedoption = pTaxPersonalTaxCredit.payeself;

				string smedoption = pTaxPersonalTaxCredit.payespouse;

				double pmedagetax = pTaxPersonalTaxCredit.amtmedagetaxself;
				double smedagetax = pTaxPersonalTaxCredit.amtmedagetaxspouse;

				double pmedicalinscontribution = pTaxPersonalTaxCredit.amtmedcontribself;
				double smedicalinscontribution = pTaxPersonalTaxCredit.amtmedcontribspouse;

				double pamtmedicalinsrelief = pTaxPersonalTaxCredit.amtmedinsuranceself;
				double samtmedicalinsrelief = pTaxPersonalTaxCredit.amtmedinsurancespouse;
				
				// The options become the XML booleans "true" or "false". "Yes" and "yes" map to
				// true, and anything else, including "YES" or an empty value, maps to false.
				if (pmedoption == "Yes" || pmedoption == "yes")
                {
                    pmedoption = "true";
                }
                else
                {
                    pmedoption = "false";
                }
				
                if(smedoption == "Yes" || smedoption == "yes")
                {
                    smedoption = "true";
                }
                else
                {
                    smedoption = "false";
                }
               
				// Same joint test without the outer parentheses. Because && binds tighter than ||,
				// the grouping is identical. The spouse variant also gets the spouse medical
				// figures, and both variants get the single-person child credit table and the
				// medical relief object.
				if(BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0
					|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					allowancestring = pTaxChargeDeduction.AllowancesReturn1(pmedoption, smedoption,
						pmedagetax, smedagetax,pmedicalinscontribution, smedicalinscontribution,
						pamtmedicalinsrelief, samtmedicalinsrelief, BriteRel.TaxYear,
						BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.ConnectionString, dtSinglePersonChildCredit, clsMedica);
				}
				else
				{
					allowancestring = pTaxChargeDeduction.AllowancesReturn(pmedoption, smedoption,
						pmedagetax, pmedicalinscontribution, pamtmedicalinsrelief, BriteRel.TaxYear,BriteRel.ClientID,
						BriteRel.PTaxYearID,BriteRel.ConnectionString, dtSinglePersonChildCredit, clsMedica);
				}

				Int32 p_intGivenTax,s_intGivenTax;

				// Interest paid and rental tax withheld are turned into whole numbers. For double
				// inputs Convert.ToInt32 rounds to nearest with ties to even, so 12.5 becomes 12
				// and 13.5 becomes 14. Values beyond the Int32 range throw OverflowException.
				p_intGivenTax = Convert.ToInt32(pTaxChargeDeduction.intpaidself);
				s_intGivenTax = Convert.ToInt32(pTaxChargeDeduction.intpaidspouse);

				Int32 p_amttaxwithheld,s_amttaxwithheld;

				p_amttaxwithheld = Convert.ToInt32(pTaxIrishRentalIncome.amttaxwithheldself);
				s_amttaxwithheld = Convert.ToInt32(pTaxIrishRentalIncome.amttaxwithheldspouse);

                // Tenant PPSNs are passed to the credit builders as text.
                string strp_ppsnselfcredit = (pTaxIrishRentalIncome.tenantppsnself).ToString();
                string strs_ppsnspousecredit = (pTaxIrishRentalIncome.tenantppsnspouse).ToString();

				if(BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0
					|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					// Credit text follows the allowance text, and only when exactly one personal
					// tax credit record exists. Both branches pass the BES, film, EII, EII 3A,
					// tuition and child-credit tables.
					if(iPersonalTaxReturn == 1)
					{
						allowancestring = allowancestring + pTaxPersonalTaxCredit.PersonalTaxCreditReturn1(p_intGivenTax,
							s_intGivenTax,p_amttaxwithheld,s_amttaxwithheld,strp_ppsnselfcredit, strs_ppsnspousecredit,
							BriteRel.TaxYear,dtBesCertDBLReturn ,dtFilmCertReturn ,dtEIICertReturn ,dtEII3ACertReturn,
							dtTutionFees, dtPersonChildCredit);
					}
				}
				else
				{
					if(iPersonalTaxReturn == 1)
					{
						allowancestring = allowancestring + pTaxPersonalTaxCredit.PersonalTaxCreditReturn(p_intGivenTax,
							s_intGivenTax,p_amttaxwithheld,s_amttaxwithheld,strp_ppsnselfcredit, strs_ppsnspousecredit,
							BriteRel.TaxYear,dtBesCertDBLReturn ,dtFilmCertReturn ,dtEIICertReturn ,dtEII3ACertReturn,
							dtTutionFees, dtPersonChildCredit);
					}
				}
					
				allowancestring = allowancestring.Replace("&","&amp;");
				// Allowances gets content when either the charges/deductions record or the
				// personal tax credit record exists. With neither, even the allowance text is
				// dropped.
				if ((iChargesDeductionReturn == 1) || (iPersonalTaxReturn == 1))
				{
					strXMLGenerate = strXMLGenerate + "<Allowances>" + allowancestring + "</Allowances>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }

				#endregion

				#region Property Base Incentive Return

				string strPTaxPropertyBaseReturn = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strPTaxPropertyBaseReturn = pTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
				}
				else
				{
					strPTaxPropertyBaseReturn = pTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
				}
					
				strPTaxPropertyBaseReturn = strPTaxPropertyBaseReturn.Replace("&","&amp;");
				// PropertyIncentives gets content only with exactly one property-incentive record,
				// and is otherwise written empty.
				if(iPropertyBasedReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<PropertyIncentives>"+ strPTaxPropertyBaseReturn +"</PropertyIncentives>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }
				#endregion

				#region Capital Gains Return

				string strPTaxCapitalGainsReturn = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					// Both capital gains variants receive the gains table and the connected-person
					// table as well as the tax year.
					strPTaxCapitalGainsReturn = pTaxCapital.CapitalGainsReturn1(BriteRel.TaxYear, dtCapitalGAinReturn, dtCapitalConnectedPerson);
				}
				else
				{
					strPTaxCapitalGainsReturn = pTaxCapital.CapitalGainsReturn(BriteRel.TaxYear, dtCapitalGAinReturn, dtCapitalConnectedPerson);
				}
				strPTaxCapitalGainsReturn = strPTaxCapitalGainsReturn.Replace("&","&amp;");
				// CapitalGains uses the count stored at the start, so the gains table alone,
				// without a single capital gains record, yields an empty element.
				if(iCapitalReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<CapitalGains>"+ strPTaxCapitalGainsReturn +"</CapitalGains>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }
				#endregion

				#region High Earners Restrictions Section

				string strHighRestrictRelief = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					// The high-income builder receives the highearner value from personal info, or
					// an empty string when personal info was not loaded.
					strHighRestrictRelief = pTaxRestrictionofRelief.RestrictionofReliefsReturn(strHighearnerStatus, BriteRel.TaxYear);
				}
				else
				{
					strHighRestrictRelief = pTaxRestrictionofRelief.RestrictionofReliefsReturn1(strHighearnerStatus, BriteRel.TaxYear);
				}
				strHighRestrictRelief = strHighRestrictRelief.Replace("&","&amp;");
				if(iRestrictionofReliefReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<HighIncome>"+ strHighRestrictRelief +"</HighIncome>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }
				#endregion

				#region Charges/Deductions Section

				string strchargededuction = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strchargededuction = pTaxChargeDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
				}
				else
				{
					strchargededuction = pTaxChargeDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
				}

				strchargededuction = strchargededuction.Replace("&","&amp;");
				// ChargesDeductions depends on the same count that also helps switch on
				// Allowances.
				if(iChargesDeductionReturn == 1)
				{
					strXMLGenerate = strXMLGenerate + "<ChargesDeductions>"+ strchargededuction +"</ChargesDeductions>";
				}
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }
				#endregion

				#region Capital Acquisitions

				// CapitalAcquisitions is always written as a bare element with no wrapper. An
				// inheritance attribute is set to true only when the stored answer is YES in any
				// letter case, and is left out otherwise. With neither answer YES, the joint
				// branch gives " <CapitalAcquisitions />". Both answer fields must be non-null,
				// since they are trimmed.
				string pTaxCapGIf = "";
				
				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					if (pTaxCapAcquisitons.giftinheritanceself.Trim().ToUpper() == "YES")
					{
						pTaxCapGIf = " <CapitalAcquisitions giftinheritanceself=" + "\"" +"true" + "\"";
					}
					else
					{
						pTaxCapGIf = " <CapitalAcquisitions ";
					}

					if (pTaxCapAcquisitons.giftinheritancespouse.Trim().ToUpper() == "YES")
					{
						pTaxCapGIf = pTaxCapGIf + " giftinheritancespouse=" + "\"" +"true" + "\"" +"/>";
					}
					else
					{
						pTaxCapGIf = pTaxCapGIf +"/>";
					}
				}
				else
				{
					// The other branch reads only the self answer and closes the tag in both
					// outcomes.
					if (pTaxCapAcquisitons.giftinheritanceself.Trim().ToUpper() == "YES")
					{
						pTaxCapGIf = " <CapitalAcquisitions giftinheritanceself=" + "\"" +"true" + "\""+"/>";
					}
					else
					{
						pTaxCapGIf = " <CapitalAcquisitions/> ";
					}
				}

				if (pTaxCapGIf.Trim().Length  >  0)
				{
						strXMLGenerate = strXMLGenerate + pTaxCapGIf;
				}

				#endregion

				#region Chargeable Assets

				// Chargeable-assets output is appended as returned, and only when non-blank. No
				// wrapper element is added here, and the ampersand replacement used for the other
				// sections is not applied.
				string strchargeAssets = "";

				if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)|| (pTaxPersonalInfo.prevstatus==2 && pTaxPersonalInfo.previousassessment==1 && pTaxPersonalInfo.wereassessspouse.Trim().ToUpper()=="YES"))
				{
					strchargeAssets = pTaxChargeAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
				}
				else
				{
					strchargeAssets = pTaxChargeAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
				}
				if (strchargeAssets.Trim().Length  >  0)
				{
					strXMLGenerate = strXMLGenerate + strchargeAssets;
				}
				#endregion

				// Closing tags are appended in reverse order of opening. Their combined length of
				// 36 characters is relied on by the trimming step below.
				strXMLGenerate = strXMLGenerate + "</Form11>";

				strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
				strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";
				
				#endregion
				
				// FileMode.Create creates the file, or truncates it if it already exists.
				System.IO.FileStream fsHTMLinput = System.IO.File.Open(strFileName,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);

				// StreamWriter over a stream writes UTF-8 without a byte-order mark, matching the
				// encoding named in the declaration.
				System.IO.StreamWriter swHTMLinput = new System.IO.StreamWriter(fsHTMLinput);

				string strXMLGenerate1="";

				// The trimming works on a copy in a local variable, so strXMLGenerate keeps the
				// full SOAP envelope after this method returns.
				strXMLGenerate1 = strXMLGenerate;

				// Strips the SOAP wrapper by position. The first 38 characters are the XML
				// declaration and are kept. The next 277 are exactly the Envelope start tag, the
				// Header with its Operation element, and the Body start tag. Any change to those
				// literals shifts these offsets.
				strXMLGenerate1 = strXMLGenerate1.Remove(38,(277));
				// The last 36 characters are the closing Body tag (16) and Envelope tag (20),
				// leaving the declaration followed by the Form11 element.
				strXMLGenerate1 = strXMLGenerate1.Remove(strXMLGenerate1.Length-(0+36),36);

				// WriteLine adds a line terminator after the XML.
				swHTMLinput.WriteLine(strXMLGenerate1);

				// Closing the writer flushes buffered text to the file stream before the stream
				// itself is closed.
				swHTMLinput.Close();
				fsHTMLinput.Close();
			}
			catch
			{
				// The catch rethrows with the original stack trace, so failures from any fetch,
				// the string building or the file write reach the caller unchanged.
				throw;
			}
		}
	}
}
