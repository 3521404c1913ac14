/*
 * Builds a Form11 tax return for the client and tax year held in BriteRel and writes it to a file.
 * XMLGENERATE2009 first loads every return section into its own section object or DataTable, each
 * guarded by an existence count, and then asks each section object to render its own XML fragment.
 * A joint-assessment test, repeated before each section, picks the joint or the single variant of
 * each builder. The fragments are escaped for ampersands and appended in a fixed order inside a
 * SOAP envelope held in the strXMLGenerate member. The envelope is then cut off by character count
 * before the file is written.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using System.Net;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using RelateOnlineRegistrationV4;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
	public partial class frmCheckOutDlg : frm_Master
	{
      
      /// <summary>
      /// Builds the Form11 return for the current client and tax year from every stored section and
      /// writes it to strFileName. The sections read their client and year from BriteRel.
      /// </summary>
      private void XMLGENERATE2009(string strFileName)
       {
            // Each section gets one object. Where its row exists, the fetched object replaces the
            // instance created here, so later code reads the fetched values rather than these
            // fresh ones.
            clsPTaxCapitalGains objPTaxCapitalGains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objPTaxChargeableAssets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objPTaxChargesDeduction = new clsPTaxChargesDeduction();

            clsPTaxDirectorships objPTaxDirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objPTaxExemptIncome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objPTaxForeignAccounts = new clsPTaxForeignAccounts();

            clsPTaxForeignIncome objPTaxForeignIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objPTaxForeignLifePolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objPTaxIrishOtherIncome = new clsPTaxIrishOtherIncome();

            clsPTaxIrishRentalIncome objPTaxIrishRentalIncome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objPTaxOffShoreFunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objPTaxOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();

            clsPTaxPayeBikPensions objPTaxPayeBikPensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPTaxPersonalTaxCredits = new clsPTaxPersonalTaxCredits();

            clsPTaxPropertyBasedIncentive objPTaxPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objPTaxRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objPTaxRequestForShortNotice = new clsPTaxRequestForShortNotice();

            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            // Eight separate instances hold trades 1 to 8. Each later result string maps to one of
            // them in order: result holds trade 1, result1 holds trade 2, and so on up to result7
            // for trade 8.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome8 = new clsPTaxSelfEmployedIncome();

            clsPTaxDeferredPayment objPTaxDeferredPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objPTaxElectionSection = new clsPTaxElectionSection();
            clsPTaxPersonalInfo objPTaxPersonalInfo = new clsPTaxPersonalInfo();

            // Each section object is initialised before the existence check. A section with no
            // stored row still builds its XML from these initial values.
            objPTaxCapitalGains.InitDatabaseField();
            // The count is kept in a variable because it is tested again near the end, where it
            // decides whether the CapitalGains element gets content or is written empty.
            int CheckCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckCapitalGains == 1)
            {
                objPTaxCapitalGains =
                objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //Chargeable Assets
            objPTaxChargeableAssets.InitDatabaseField();
            // This count is not kept. The chargeable assets output later has no existence test and
            // is added whenever its builder returns non-blank text.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {

                objPTaxChargeableAssets =
                objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            //Charges Deductions
            objPTaxChargesDeduction.InitDatabaseField();

            //Deductions
            int CheckChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckChargesDeduction == 1)
            {
                objPTaxChargesDeduction =
                objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Directorships
            objPTaxDirectorships.InitDatabaseField();
            // Directorships, foreign accounts, deferred payment and election checks accept a count
            // of one or more. The other sections load only when the count is exactly 1.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {

                // The directorships fragment has no element of its own. It is appended to the PAYE
                // text inside the Paye element in both the joint and the single branch.
                objPTaxDirectorships =
                objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Exempt Income
            objPTaxExemptIncome.InitDatabaseField();
            int CheckExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckExemptIncome == 1)
            {
                objPTaxExemptIncome =
                objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Foreign Accounts
            objPTaxForeignAccounts.InitDatabaseField();
            int ForeignAccountCnt = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This starts as an empty table, so the foreign accounts builders always receive a
            // table, even when the count is zero and nothing is fetched.
            DataTable dtblForeignAccounts = new DataTable();
            if (ForeignAccountCnt >= 1)
            {
                // Foreign accounts are fetched as a table of rows, not as a single record object.
                // This fetch takes the connection string first, unlike most other fetches here, so
                // the argument order must follow each data-layer method.
                dtblForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            //Foreign Income
            objPTaxForeignIncome.InitDatabaseField();
            int CheckForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckForeignIncome == 1)
            {
                // CheckForeignIncome is one of the five counts that later decide whether the
                // UkForeign element is filled.
                objPTaxForeignIncome =
                objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            //Foreign Life Policies
            objPTaxForeignLifePolicies.InitDatabaseField();
            int CheckForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckForeignLifePolicies == 1)
            {
                // This record object and the per-policy table fetched further down are both handed
                // to the foreign life policies builder.
                objPTaxForeignLifePolicies =
                objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Irish Other Income
            objPTaxIrishOtherIncome.InitDatabaseField();
            int CheckOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if(CheckOtherIncome == 1)
            {
                // This fetch passes the tax year before the connection string. The one
                // other-income object feeds two elements, Invest and OtherIrish, and
                // CheckOtherIncome decides both.
                objPTaxIrishOtherIncome =
                objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.TaxYear,BriteRel.ConnectionString);
            }
            
            //Irish Rental Income
            objPTaxIrishRentalIncome.InitDatabaseField();
            int CheckIrishRental = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckIrishRental == 1)
            {
                // The rental object also supplies the tax withheld amounts and tenant PPSNs that
                // are later passed into the personal tax credits builder, even when
                // CheckIrishRental is not 1.
                objPTaxIrishRentalIncome =
                objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Offshore Funds
            objPTaxOffShoreFunds.InitDatabaseField();
            int CheckOffshoreFund = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckOffshoreFund == 1)
            {
                // As with life policies, the offshore funds record object and a separate table of
                // fund rows are both passed to the offshore builder later.
                objPTaxOffShoreFunds =
                objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Other Offshore Funds

            objPTaxOtherOffShoreFunds.InitDatabaseField();
            int CheckOtherOffshoreFund = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblOtherOffshore = new DataTable();

            if (CheckOtherOffshoreFund == 1)
            {
                objPTaxOtherOffShoreFunds =
                objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            //Paye Bik Pensions
            objPTaxPayeBikPensions.InitDatabaseField();
            // CheckPayeBik is one of three counts that decide whether the Paye element gets
            // content.
            int CheckPayeBik = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (CheckPayeBik == 1)
            {
                objPTaxPayeBikPensions =
                objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Deferred Payment data Access
            objPTaxDeferredPayment.InitDatabaseField();
            // The count is kept, and any value of 1 or more fills the Paye element even when there
            // is no PAYE row of its own.
            int CheckDefferPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblDefferPayCheck = new DataTable();
            if (CheckDefferPayment >= 1)
            {
                // The fetched record is not kept here. The deferred payment table is fetched again
                // later for the PAYE section.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }
 
            //Election Section
            objPTaxElectionSection.InitDatabaseField();
            // CheckElectionSection, like the deferred payment count, accepts 1 or more and also
            // fills the Paye element on its own.
            int CheckElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblElectionSection = new DataTable();
            if (CheckElectionSection >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }


            //Personal Tax Credit
            objPTaxPersonalTaxCredits.InitDatabaseField();
            // CheckPersonalTaxCredit decides whether the credits fragment is appended and, with
            // CheckChargesDeduction, whether Allowances is filled. Without a row, the initialised
            // object still supplies payeself, payespouse and the medical amounts passed to the
            // allowances builders.
            int CheckPersonalTaxCredit = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckPersonalTaxCredit == 1)
            {
                objPTaxPersonalTaxCredits =
                    objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            //Propert Based Incentive
            objPTaxPropertyBasedIncentive.InitDatabaseField();
            int CheckPropIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckPropIncentive == 1)
            {
                objPTaxPropertyBasedIncentive =
                objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Restriction of Reliefs
            objPTaxRestrictionofReliefs.InitDatabaseField();
            int CheckRestricion = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (CheckRestricion == 1)
            {
                objPTaxRestrictionofReliefs =
                objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // All eight trade slots are initialised whether or not any trade exists, so the
            // tradeno tests further down always read either initialised or fetched values.
            objPTaxSelfEmployedIncome.InitDatabaseField();
            objPTaxSelfEmployedIncome2.InitDatabaseField();
            objPTaxSelfEmployedIncome3.InitDatabaseField();
            objPTaxSelfEmployedIncome4.InitDatabaseField();
            objPTaxSelfEmployedIncome5.InitDatabaseField();
            objPTaxSelfEmployedIncome6.InitDatabaseField();
            objPTaxSelfEmployedIncome7.InitDatabaseField();
            objPTaxSelfEmployedIncome8.InitDatabaseField();

            //Self Employment Income
            int CheckSelfEmployed = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Up to eight trades are fetched, one per trade number from 1 to 8. Their order here
            // sets the order of the Trade elements.
            if (CheckSelfEmployed >= 1)
            {
                // The trade number is the fourth argument. The tradeno on the returned record is
                // what the later tests compare against the slot number before that trade is
                // written.
                objPTaxSelfEmployedIncome =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome2 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome3 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome4 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome5 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome6 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome7 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);

                objPTaxSelfEmployedIncome8 =
                objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                            BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            //Short Notice
            objPTaxRequestForShortNotice.InitDatabaseField();
            // These defaults reach the return when no row exists: shortnoarequested is written as
            // false, and the restriction of reliefs builder receives an empty high-earner value.
            string strshortnotice = "false";
            string strhigh = "";
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID,
                                                                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Only the exact text "Yes" sets shortnoarequested to true. Every other value
                // leaves it false.
                if (objPTaxRequestForShortNotice.ShortNotice == "Yes") 
                {
                    strshortnotice = "true";
                }
            }

            //personal Info
            objPTaxPersonalInfo.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This fetch takes the connection string first. The personal info object is used
                // by every later joint-assessment test through prevstatus, previousassessment and
                // wereassessspouse, whether or not a row was found.
                objPTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                strhigh = objPTaxPersonalInfo.highearner;
                // These shared values are overwritten for the current client and are read again by
                // the joint-assessment tests further down.
                BriteRel.ClientAssessment = objPTaxPersonalInfo.assessment;
                BriteRel.Clientstatus = objPTaxPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPTaxPersonalInfo.prevstatus;
            }

            string strstart = "";
            string strend = "";

            // The year text is looked up by client and year ID and is used only to build the
            // period start and end attributes below.
            string ptaxyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // The period year is read from characters 9 to 12 of the trimmed year text. A shorter
            // string throws here, before the try block, so the exception goes to the caller. For
            // example, a year text of 2009 gives periodstart 01/01/2009 and periodend 31/12/2009.
            ptaxyear = ptaxyear.Trim().Substring(9, 4);

            // The period bounds are fixed day and month text around the four extracted characters.
            // No date parsing happens, so the extracted text is written as the year exactly as
            // found.
            strstart = "01/01/" + ptaxyear;
            strend = "31/12/" + ptaxyear;

            // Any exception inside this block is passed on to the caller, so the check-out stops
            // and the user sees the error. The file may then be missing or only partly written.
            try
            {
                // The product attribute is built from the version text by two replacements and a
                // fixed prefix. For example, "Version 3.1 Build 20" becomes "3.1.20" and then gets
                // the prefix in front.
                string strProductVersion = RelateFunctions.DriveVersionInfo();
                strProductVersion = strProductVersion.Replace("Version ", "");
                strProductVersion = strProductVersion.Replace(" Build ", ".");
                strProductVersion = "Relate PT " + strProductVersion;
                // The server setting is read with an empty default, so a missing setting follows
                // the same path as a blank one below.
                string roswebservice = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // A blank ROSServer setting falls back to the public service address.
                if (roswebservice.Trim() == "" )
                {
                    roswebservice = "https://www.ros.ie/service";
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(roswebservice + "/Form11/Calculate")) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";

                #region XMLgenerate

                // strXMLGenerate is a member of the form, not a local. Each call starts it again
                // from the XML declaration, so nothing from an earlier call carries over, and
                // after the call it still holds the full text with the envelope.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";

                strXMLGenerate += "<SOAP-ENV:Body>";
                // The Form11 start tag carries the period bounds, the product text and the
                // short-notice flag. These attribute values are inserted as they are, with no
                // ampersand escaping.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v10/\"  periodstart=\"" + strstart + "\" periodend=\"" + strend + "\" currency=\"E\" formversion=\"10\" language=\"E\" product=\"" + strProductVersion + "\" shortnoarequested=\"" + strshortnotice + "\">";
                
                // Resident country rows are fetched on every call and are passed only to the
                // personal details builder.
                DataTable dtblresoidentinformation = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            
                // The personal fragment is built even when no personal info row exists, using the
                // initialised values.
                string strPersonalDetail = objPTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtblresoidentinformation);
                // Each section builder is expected to return unescaped text. Every "&" is turned
                // into "&amp;" after the text is built, so an entity that is already escaped would
                // become "&amp;amp;".
                strPersonalDetail = strPersonalDetail.Replace("&", "&amp;");
                // Unlike most later sections, Personal is left out entirely when its text is
                // blank, rather than being written as an empty element.
                if (strPersonalDetail.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalDetail + "</Personal>";
                }

                // result to result7 stay empty for any slot whose tradeno test fails, and the
                // Trade loop below skips empty strings.
                string result = "";
                string result1 = "";
                string result2 = "";
                string result3 = "";
                string result4 = "";
                string result5 = "";
                string result6 = "";
                string result7 = "";

                // This joint-assessment test is repeated before every section. It holds when the
                // client is assessed 1 with status 2 and previous status 0, or when the previous
                // status was 2, the previous assessment was 1 and the spouse was assessed. When it
                // holds, the "1" builder variants are used, and these also take the spouse
                // figures. Every copy of the test must stay identical, or one return would mix
                // single and joint layouts.
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1 
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // A trade is written only when the record fetched for slot n reports tradeno
                    // n. A slot with no stored trade keeps its initialised value, and its result
                    // stays empty.
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                    {
                        // The joint variant receives the full set of assessment inputs. The spouse
                        // flag is trimmed and upper-cased first, matching how the test above
                        // compares it with "YES".
                        result = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        result1 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        result2 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                              BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                              objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        result3 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        result4 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        result5 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        result6 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        result7 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                               BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus,
                               objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                    {
                        // The single variant takes only the tax year and the schema year.
                        result = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome2.tradeno == 2)
                    {
                        result1 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome3.tradeno == 3)
                    {
                        result2 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome4.tradeno == 4)
                    {
                        result3 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome5.tradeno == 5)
                    {
                        result4 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome6.tradeno == 6)
                    {
                        result5 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome7.tradeno == 7)
                    {
                        result6 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objPTaxSelfEmployedIncome8.tradeno == 8)
                    {
                        result7 = objPTaxSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                }

                // Only non-blank trade text gets a Trade element, so missing trade numbers leave
                // no empty Trade elements.
                if (result != "")
                {
                    // The escape runs before the whitespace test. A result made only of spaces
                    // passes the empty-string test but is still skipped, so it never produces an
                    // empty Trade element.
                    result = result.Replace("&", "&amp;");
                    if (result.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result + "</Trade>";
                    }
                }

                if (result1 != "")
                {
                    result1 = result1.Replace("&", "&amp;");
                    if (result1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result1 + "</Trade>";
                    }
                }

                if (result2 != "")
                {
                    result2 = result2.Replace("&", "&amp;");
                    if (result2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result2 + "</Trade>";
                    }
                }

                if (result3 != "")
                {
                    result3 = result3.Replace("&", "&amp;");
                    if (result3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result3 + "</Trade>";
                    }
                }

                if (result4 != "")
                {
                    result4 = result4.Replace("&", "&amp;");
                    if (result4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result4 + "</Trade>";
                    }
                }

                if (result5 != "")
                {
                    result5 = result5.Replace("&", "&amp;");
                    if (result5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result5 + "</Trade>";
                    }
                }

                if (result6 != "")
                {
                    result6 = result6.Replace("&", "&amp;");
                    if (result6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result6 + "</Trade>";
                    }
                }

                if (result7 != "")
                {
                    result7 = result7.Replace("&", "&amp;");
                    if (result7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + result7 + "</Trade>";
                    }
                }
                // These tables are fetched on every call, after the trades. Real estate and
                // investment rows go to the OtherIrish builder, and the BES, film, EII, tuition
                // fee and child credit tables go to the personal tax credits builder.
                DataTable dtblrealequity = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblInvestment = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                
                 DataTable dtblBescode = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                 DataTable dtblBescodeFilm = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID,
                     BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
  
                DataTable dtblbescert2011 = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblbescert3a = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                
                DataTable dtblTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblTaxCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // These lookups run whether or not a row exists. Their results are passed straight
                // into the credit and other-income builders.
                DataTable objPTaxSinglePersonChildCredit =
                   objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID,
                  BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief =
                   objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID,
                  BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable dtblcapitalgainDisposal = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblconnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID,
                   BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The other offshore and offshore funds rows are fetched here as tables,
                // separately from the record objects loaded at the start. Both the object and its
                // table go to the matching foreign builder.
                DataTable dtblOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                DataTable dtblOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID,
                   BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // The life policy rows fetched here are passed with the record object to the
                // foreign life policies builder in both layouts.
                DataTable dtblForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
                string result8 = "";
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The joint rental builder takes the rent-a-room income and the flags for both
                    // spouses. The single builder takes the self income and the self flag.
                    result8 = objPTaxIrishRentalIncome.IrishRentalIncomeReturn12009(objPTaxExemptIncome.rentaroomincomeself,
                        objPTaxExemptIncome.rentaroomincomespouse, objPTaxExemptIncome.rentaroomself, objPTaxExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    result8 = objPTaxIrishRentalIncome.IrishRentalIncomeReturn2009(objPTaxExemptIncome.rentaroomincomeself, 
                            objPTaxExemptIncome.rentaroomself, BriteRel.TaxYear);
                }

                // The escape runs whether or not a rental row exists, but the built text is used
                // only when CheckIrishRental is 1.
                result8 = result8.Replace("&", "&amp;");
            
                // When a section has no stored data, an empty element is still written. Every
                // section element is always present, in a fixed order. Only the trades and the
                // chargeable assets are omitted when they are empty.
                if (CheckIrishRental == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + result8 + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }

                string result9 = "";

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The two zeros are passed as fixed arguments to the investment builder.
                    result9 = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew1(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    result9 = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew(0, 0, BriteRel.TaxYear);
                }

               result9 = result9.Replace("&", "&amp;");

                // CheckOtherIncome controls both Invest here and OtherIrish later, so a single
                // other-income row fills both elements.
                if (CheckOtherIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + result9 + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }

                string result10 = "";


                // The foreign earnings, election and deferred payment tables are fetched on every
                // call and are passed to the PAYE builder in both layouts.
                DataTable dtblForeignEarnings = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The election and deferred payment fetches made earlier kept no result. The same
                // calls are repeated here, and these are the tables actually used.
                DataTable dtblElectionsection2008 = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblDeferred = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The joint branch calls NewPayeBikPension, and the single branch calls
                    // NewPayeBikPension1. The directorships text is appended straight after either
                    // one.
                    result10 = objPTaxPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, dtblForeignEarnings, dtblElectionsection2008,dtblDeferred);
                    result10 = result10 + objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);

                    if (objPTaxPayeBikPensions.amtchargedself > 0)
                    {
                        // The ConvertibleSecurities element is built attribute by attribute, and
                        // only amounts above zero are included. Whichever branch ends it must add
                        // the "/>".
                        result10 = result10 + " <ConvertibleSecurities amtchargedself=\"" + objPTaxPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        // With a zero self charge the tag is opened with no attribute. If every
                        // amount is zero, the element ends up as ' <ConvertibleSecurities />'.
                        result10 = result10 + " <ConvertibleSecurities ";
                    }
                    if (objPTaxPayeBikPensions.amtchargedspouse > 0)
                    {
                        result10 = result10 + " amtchargedspouse=\"" + objPTaxPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    }
                    if (objPTaxPayeBikPensions.amttaxedself > 0)
                    {
                        result10 = result10 + " amttaxedself=\"" + objPTaxPayeBikPensions.amttaxedself.ToString() + "\"";
                    }
                    if (objPTaxPayeBikPensions.amttaxedspouse > 0)
                    {
                        // The closing "/>" is attached to the spouse-taxed attribute, so the else
                        // branch must close the element when that amount is zero.
                        result10 = result10 + " amttaxedspouse=\"" + objPTaxPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        result10 = result10 + "/>";
                    }
                }
                else
                {
                    result10 = objPTaxPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, dtblForeignEarnings, dtblElectionsection2008, dtblDeferred);
                    result10 = result10 + objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);

                    // The single layout writes only the self attributes, and it closes the element
                    // either on amttaxedself or in the else branch.
                    if (objPTaxPayeBikPensions.amtchargedself > 0)
                    {
                        result10 = result10 + " <ConvertibleSecurities amtchargedself=\"" + objPTaxPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        result10 = result10 + " <ConvertibleSecurities ";
                    }
                    if (objPTaxPayeBikPensions.amttaxedself > 0)
                    {
                        result10 = result10 + " amttaxedself=\"" + objPTaxPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    }
                    else
                    {
                        result10 = result10 + "/>";
                    }
                }
                
                // The PAYE, directorships and convertible securities text is escaped together as
                // one string before it is wrapped.
                result10 = result10.Replace("&", "&amp;");

                // The Paye element is filled when any of the PAYE, deferred payment or election
                // data exists, because its builder also takes the deferred payment and election
                // tables.
                if (CheckPayeBik == 1 || CheckDefferPayment >= 1 || CheckElectionSection >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + result10 + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }

                string result11 = "";
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // Both other-income builders take the investment undertakings and real estate
                    // fund tables fetched above.
                    result11 = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtblInvestment, dtblrealequity);
                }
                else
                {
                    result11 = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtblInvestment, dtblrealequity);
                }

                result11 = result11.Replace("&", "&amp;");
                if (CheckOtherIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + result11 + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }

                // OtherCodes is always written empty, with no builder and no existence test.
                strXMLGenerate += "<OtherCodes></OtherCodes>";


                //UK Foreign
                string result12 = "";
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The five foreign builders run in a fixed order: foreign income, foreign
                    // accounts, life policies, offshore funds and other offshore funds. Their
                    // outputs are joined into one string, and AdditionalDTR follows them.
                    result12 = objPTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    result12 = result12 + objPTaxForeignAccounts.ForeignAccountsReturn1(dtblForeignAccounts, BriteRel.TaxYear);
                    result12 = result12 + objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtblForeignLifePolicies);
                    result12 = result12 + objPTaxOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtblOffShoreFunds);
                    result12 = result12 + objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtblOtherOffShoreFunds, BriteRel.TaxYear);

                    // In joint returns the additional DTR amounts for both self and spouse are
                    // always written, even when zero. Only the detail source attributes are
                    // optional.
                    result12 = result12 + " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";
                    result12 = result12 + " additionaldtrspouse=\"" + objPTaxForeignIncome.additionaldtrspouse.ToString() + "\"";

                    // Trim is called before the null test, so that test only covers what
                    // ChangeText returns. A null field throws at Trim instead.
                    string strDetail = objPTaxForeignIncome.detailsourcedtrself.Trim();
                    if (strDetail == null)
                    {
                        strDetail = "";
                    }

                    // ChangeText is applied to the trimmed detail before it goes into the
                    // attribute. An empty result leaves the attribute out.
                    strDetail = RelateFunctions.ChangeText(strDetail.Trim());

                    if (strDetail != "")
                    {
                        result12 = result12 + " detailsourcedtrself=\"" + strDetail + "\"";
                    }

                    string strDetail1 = objPTaxForeignIncome.detailsourcedtrspouse.Trim();
                    if (strDetail1 == null)
                    {
                        strDetail1 = "";
                    }

                    strDetail1 = RelateFunctions.ChangeText(strDetail1.Trim());

                    if (strDetail1 != "")
                    {
                        // The spouse detail attribute carries the closing "/>", so the else branch
                        // must close the element when that detail is empty.
                        result12 = result12 + " detailsourcedtrspouse=\"" + strDetail1 + "\"/>";
                    }
                    else
                    {
                        result12 = result12 + "/>";
                    }
                }
                else
                {
                    result12 = objPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    result12 = result12 + objPTaxForeignAccounts.ForeignAccountsReturn(dtblForeignAccounts, BriteRel.TaxYear);
                    result12 = result12 + objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtblForeignLifePolicies);
                    result12 = result12 + objPTaxOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtblOffShoreFunds);
                    result12 = result12 + objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(dtblOtherOffShoreFunds, BriteRel.TaxYear);

                    // In the single layout only the self additional DTR amount is written. It is
                    // always written, even when zero.
                    result12 = result12 + " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";

                    string strDetail = objPTaxForeignIncome.detailsourcedtrself.Trim();
                    if (strDetail == null)
                    {
                        strDetail = "";
                    }

                    strDetail = RelateFunctions.ChangeText(strDetail.Trim());

                    if (strDetail != "")
                    {
                        // Here the self detail attribute carries the closing "/>", because no
                        // spouse attribute follows in the single layout.
                        result12 = result12 + " detailsourcedtrself=\"" + strDetail + "\"/>";
                    }
                    else
                    {
                        result12 = result12 + "/>";
                    }
                }


               // The whole UkForeign text, including the DTR detail attributes, is escaped once
               // here.
               result12 = result12.Replace("&", "&amp;");

                // UkForeign combines five sources, and it is filled if any one of them has data.
                if (CheckForeignIncome == 1 || ForeignAccountCnt >= 1 || CheckForeignLifePolicies >= 1 || CheckOffshoreFund >= 1 || CheckOtherOffshoreFund >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + result12 + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }

                //Exempt Income
                string result13 = "";
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // Exempt income uses the same object whose rent-a-room fields were passed to
                    // the rental builders earlier.
                    result13 = objPTaxExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    result13 = objPTaxExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                result13 = result13.Replace("&", "&amp;");
                if (CheckExemptIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + result13 + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }

                string result14 = "";

                string payeself = objPTaxPersonalTaxCredits.payeself;

                // The credit builders take "true" or "false". Only "Yes" or "yes" counts as true,
                // so any other value, including null, gives "false".
                if (payeself == "Yes" || payeself == "yes")
                {
                    payeself = "true";
                }
                else
                {
                    payeself = "false";
                }

                string payespouse = objPTaxPersonalTaxCredits.payespouse;
                // The medical amounts come from the personal tax credits object. The joint
                // allowances builder takes both the self and spouse amounts, and the single
                // builder takes only the self amounts.
                double amtmedagetaxself = objPTaxPersonalTaxCredits.amtmedagetaxself;
                double amtmedagetaxspouse = objPTaxPersonalTaxCredits.amtmedagetaxspouse;
                double amtmedcontribself = objPTaxPersonalTaxCredits.amtmedcontribself;
                double amtmedcontribspouse = objPTaxPersonalTaxCredits.amtmedcontribspouse;
                double amtmedinsuranceself = objPTaxPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPTaxPersonalTaxCredits.amtmedinsurancespouse;

                // payespouse follows the same rule as payeself: only "Yes" or "yes" becomes
                // "true".
                if (payespouse == "Yes" || payespouse == "yes")
                {
                    payespouse = "true";
                }
                else
                {
                    payespouse = "false";
                }

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The joint allowances builder receives the client ID, year ID and connection
                    // string along with the flags and amounts.
                    result14 = objPTaxChargesDeduction.AllowancesReturn1_2009(payeself, payespouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself,
                    amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.ClientID, BriteRel.PTaxYearID, 
                        BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    // The single variant still receives payespouse but none of the spouse medical
                    // amounts.
                    result14 = objPTaxChargesDeduction.AllowancesReturn_2009(payeself, payespouse, amtmedagetaxself, amtmedcontribself,
                    amtmedinsuranceself, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                
                // Convert.ToInt32 rounds these amounts to whole numbers, with halves going to the
                // even number. For example, 2.5 becomes 2 and 3.5 becomes 4.
                int intpaidself = Convert.ToInt32(objPTaxChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.intpaidspouse);
                // The rental tax withheld amounts are rounded the same way. For example, 1234.5
                // becomes 1234 and 1235.5 becomes 1236.
                int amttaxwithheldself = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldself);
                int amttaxwithheldspouse = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldspouse);
                string tenantppsnself = objPTaxIrishRentalIncome.tenantppsnself.ToString();
                string tenantppsnspouse = objPTaxIrishRentalIncome.tenantppsnspouse.ToString();

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // Personal tax credits are appended only when their row exists. Otherwise
                    // result14 holds just the allowances output.
                    if (CheckPersonalTaxCredit == 1)
                    {
                        // The credit builders take the rounded interest and withholding figures,
                        // the tenant PPSNs and the certificate, tuition and child credit tables
                        // fetched earlier.
                        result14 = result14 + objPTaxPersonalTaxCredits.PersonalTaxCreditReturn1(intpaidself, intpaidspouse, amttaxwithheldself,
                            amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, BriteRel.TaxYear, dtblBescode,
                            dtblBescodeFilm, dtblbescert2011, dtblbescert3a, dtblTutionFees, dtblTaxCredit);
                    }
                }
                else
                {
                    if (CheckPersonalTaxCredit == 1)
                    {
                        result14 = result14 + objPTaxPersonalTaxCredits.PersonalTaxCreditReturn(intpaidself, intpaidspouse, amttaxwithheldself,
                            amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, BriteRel.TaxYear, dtblBescode,
                            dtblBescodeFilm, dtblbescert2011, dtblbescert3a, dtblTutionFees, dtblTaxCredit);
                    }
                }
               

                result14 = result14.Replace("&", "&amp;");
                // Allowances holds both the charges allowances and the personal tax credits, so it
                // is filled when either exists.
                if (CheckChargesDeduction == 1 || CheckPersonalTaxCredit == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + result14 + "</Allowances>";
                }
                else
                {
                    strXMLGenerate += "<Allowances></Allowances>";
                }

                string result15 = "";
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The property incentive builders take only the tax year and read everything
                    // else from the record loaded at the start.
                    result15 = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    result15 = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
           
                result15 = result15.Replace("&", "&amp;");
                if (CheckPropIncentive == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + result15 + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                string result16 = "";

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // Capital gains output is built from the record loaded at the start and the
                    // tax year only.
                    result16 = objPTaxCapitalGains.CapitalGainsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    result16 = objPTaxCapitalGains.CapitalGainsReturn_2007(BriteRel.TaxYear);
                }
                result16 = result16.Replace("&", "&amp;");
                if (CheckCapitalGains == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + result16 + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }

                string result17 = "";

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // Here the joint branch calls the variant without "1", and the single branch
                    // calls "1". This is the reverse of every other section.
                    result17 = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn(strhigh, BriteRel.TaxYear);
                }
                else
                {
                    // strhigh is empty when there is no personal info row, and the builder
                    // receives that empty text.
                    result17 = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn1(strhigh, BriteRel.TaxYear);
                }
                result17 = result17.Replace("&", "&amp;");
                if (CheckRestricion == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + result17 + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }

                string result18 = "";

                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {
                    // The charges deduction object feeds two elements: Allowances, through the
                    // allowances builders, and ChargesDeductions here. Its intpaidself and
                    // intpaidspouse also went into the credits.
                    result18 = objPTaxChargesDeduction.ChargesDeductionReturn1_2009(BriteRel.TaxYear);
                }
                else
                {
                    result18 = objPTaxChargesDeduction.ChargesDeductionReturn_2009(BriteRel.TaxYear);
                }
                result18 = result18.Replace("&", "&amp;");
                if (CheckChargesDeduction == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + result18 + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }

                string result19 = "";
                if((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0)
                    || (objPTaxPersonalInfo.prevstatus == 2 && objPTaxPersonalInfo.previousassessment == 1
                    && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES") )
                {

                    // No existence test guards this output. Without a stored row the object holds
                    // its initialised values.
                    result19 = objPTaxChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    result19 = objPTaxChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                // Chargeable assets have no wrapping element and are added only when the builder
                // returns text.
                if (result19.Trim().Length > 0)
                {
                    strXMLGenerate += result19;
                }
                
                // These closing tags must pair with the openings written at the start. The last
                // two are cut off again below by length.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                FileStream fs;
                // FileMode.Create replaces any existing file at strFileName.
                fs = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // A StreamWriter created without an encoding writes UTF-8 with no byte-order mark,
                // which matches the encoding named in the declaration.
                StreamWriter m_streamWriter3 = new StreamWriter(fs);
              
                string abc = "";
                // Strings cannot change in place, so the Remove calls below build new strings, and
                // strXMLGenerate keeps the full text with its envelope.
                abc = strXMLGenerate;
                // Strips the SOAP wrapper so that the file holds only the XML declaration followed
                // by the Form11 element. The first 38 characters are the declaration and are kept.
                // The next 277 characters are the Envelope, Header and Body opening text. Any edit
                // to the envelope or header strings above changes these counts and would cut into
                // Form11.
                abc = abc.Remove(38, 277);
                // The last 36 characters are "</SOAP-ENV:Body></SOAP-ENV:Envelope>". Changing the
                // closing tags means changing this count as well.
                abc = abc.Remove(abc.Length - 36, 36);

                // WriteLine adds a line break after the closing Form11 tag.
                m_streamWriter3.WriteLine(abc);
                // Closing the writer flushes its buffered text to the file. Without it the return
                // could stay partly unwritten.
                m_streamWriter3.Close();
                // The writer has already closed the stream, and a second Close on a FileStream has
                // no effect.
                fs.Close();

                #endregion

            
            }
            catch
            {
                // The bare throw passes the same exception on with its original stack trace.
                throw;
            }
            
           
        }
		

	}
}
