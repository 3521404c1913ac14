/*
 * Builds the XML tax return for the client and tax year held in BriteRel and saves it to a file.
 * It first loads each section's record object, using the row count from IsDataExist to decide
 * whether to fetch. Then, inside the try block, it picks a joint or single layout from the
 * client's assessment and status values, and calls each section's builder for that layout. Each
 * section's text is appended to the strXMLGenerate field in a fixed order. Finally the SOAP
 * wrapper is cut out by fixed character positions and the rest is written to disk, so the personal
 * record fetch must run before the body is built.
 */
#region NameSpaces

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

using System.Data;

using System.Windows.Forms;

using PT_BusinessLayer;
#endregion

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master 
    {

        #region "2013 XMLGeneration"
        /// <summary>
        /// Writes the finished return to strFileName and returns nothing; any existing file at that
        /// path is replaced. Nearly everything it needs is shared state: BriteRel supplies the
        /// client id, the tax year id, the tax year and the connection string. The obj…DBL fields
        /// on the form do the fetching, and strXMLGenerate receives the text. Any exception raised
        /// while loading, building or writing reaches the caller.
        /// </summary>
        private void XMLGENERATE2013(string strFileName)
        {
            // Each section object starts as a fresh instance and is replaced only if its fetch
            // runs below. So every builder later in the method always has an object to call, even
            // when the client has no data for that section.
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
            // The eight self-employed instances are slots for trades numbered 1 to 8, in that
            // order. The first slot holds trade 1 and the last holds trade 8. Later code depends
            // on this pairing when it checks each slot's tradeno.
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objPTaxDeferredPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objPTaxElectionSection = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objPTaxCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
            // These two objects are initialised and then replaced inside the try block by fetches
            // that run with no existence check. Whatever those fetches return is what the builders
            // use.
            clsPTaxSelfAssessment objSelfAssessment = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
            clsPTaxPersonalInfo objPTaxPersonalInfo = new clsPTaxPersonalInfo();

            // InitDatabaseField runs before the existence check, so the object keeps its
            // initialised values when the fetch is skipped. Its return builder is still called
            // later with those values.
            objPTaxCapitalGains.InitDatabaseField();
            // IsDataExist returns a count. Some sections accept one or more rows, others load only
            // on exactly one. A count of 2 for a section tested with "== 1" leaves that object at
            // its initialised defaults, and its section is written empty.
            int flagobjPTaxCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The count is kept in a variable because the CapitalGains element test near the end
            // reuses it. That test also uses ">= 1", so the element's content and the fetch agree
            // for any positive count.
            if (flagobjPTaxCapitalGains >= 1)
            {
                objPTaxCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxChargeableAssets.InitDatabaseField();
            // Chargeable assets load only on a count of exactly one, and the count is not stored.
            // Their text is added near the end whenever the builder returns something non-blank,
            // whatever this count was.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxChargesDeduction.InitDatabaseField();
            // This generic flag holds the charges and deductions row count. It is read again later
            // for both the Allowances and the ChargesDeductions elements, so renaming or reusing
            // it affects both.
            int flag = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (flag == 1)
            {
                objPTaxChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxDirectorships.InitDatabaseField();
            // Directorships accept any positive count, but no flag is kept. Their text is added
            // inside the Paye element, so it only reaches the return when the PAYE, deferred
            // payment or election test allows Paye content.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objPTaxDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxExemptIncome.InitDatabaseField();
            int flagobjPTaxExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (flagobjPTaxExemptIncome == 1)
            {
                objPTaxExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxForeignAccounts.InitDatabaseField();
            int flagobjPTaxForeignAccounts = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The table starts empty rather than null. The foreign accounts builders therefore
            // always receive a DataTable, which has no rows when the client has no foreign
            // accounts.
            DataTable objTable = new DataTable();
            //ForeignAccounts allow multiple rows
            if (flagobjPTaxForeignAccounts >= 1)
            {
                objTable = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objPTaxForeignIncome.InitDatabaseField();
            // The count is stored in a variable named like the table. It is the first term of the
            // UkForeign test later, which writes foreign content only when this count is exactly
            // one.
            int PTaxForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (PTaxForeignIncome == 1)
            {
                objPTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objPTaxForeignLifePolicies.InitDatabaseField();
            int flagobjPTaxForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (flagobjPTaxForeignLifePolicies == 1)
            {
                // The object is filled from the _2007 fetch. The life policy rows passed to the
                // foreign builders come from a separate table fetch inside the try block, which
                // runs whatever this count is.
                objPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objPTaxIrishOtherIncome.InitDatabaseField();
            int PTaxIrishOtherIncomeFlag = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (PTaxIrishOtherIncomeFlag == 1)
            {
                // This fetch takes the tax year before the connection string, unlike most fetches
                // here. Keep that argument order if the call is edited.
                objPTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objPTaxIrishRentalIncome.InitDatabaseField();
            int flagPTaxIrishRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (flagPTaxIrishRentalIncome == 1)
            {
                objPTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxOffShoreFunds.InitDatabaseField();
            int flagobjPTaxOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (flagobjPTaxOffShoreFunds == 1)
            {
                // As with life policies, the object comes from a _2007 fetch on an exact count of
                // one. The rows handed to the offshore builders are fetched again as a table
                // later, with no condition.
                objPTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPTaxOtherOffShoreFunds.InitDatabaseField();
            // The table name passed here is written "PTaxOtherOffshoreFunds", with a lower-case
            // "s" in "shore". The count decides the object fetch and is one term of the UkForeign
            // test.
            int flagobjPTaxOtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objDataTable = new DataTable();
            if (flagobjPTaxOtherOffShoreFunds == 1)
            {
                objPTaxOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxPayeBikPensions.InitDatabaseField();
            int PTaxPayeBikPensionsFlag = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The PAYE object loads only on a count of exactly one. This flag is also the first of
            // the three terms that decide whether the Paye element gets content.
            if (PTaxPayeBikPensionsFlag == 1)
            {
                objPTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxDeferredPayment.InitDatabaseField();
            // The deferred payment count is tested with ">= 1" here and again in the Paye test.
            // The table the PAYE builder receives is a second, unconditional fetch made inside the
            // try block.
            int flagPTaxDeferredPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objTableDPTaxDeferredPayment = new DataTable();
            if (flagPTaxDeferredPayment >= 1)
            {
                objTableDPTaxDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxElectionSection.InitDatabaseField();
            // The election rows are handled like deferred payment: the count feeds the Paye test,
            // and the PAYE builder gets its own unconditional fetch of the same records.
            int flagobjPTaxElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objTableElectionSection = new DataTable();
            if (flagobjPTaxElectionSection >= 1)
            {
                objTableElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxPersonalTaxCredits.InitDatabaseField();
            int flagobjPTaxPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The personal tax credits flag controls two things later: whether a credit builder
            // runs at all, and, together with the charges flag, whether Allowances gets content.
            if (flagobjPTaxPersonalTaxCredits == 1)
            {
                objPTaxPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxPropertyBasedIncentive.InitDatabaseField();
            int flagPTaxPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Property incentives load on exactly one row. The PropertyIncentives element is
            // filled only when this stored flag is exactly one.
            if (flagPTaxPropertyBasedIncentive == 1)
            {
                objPTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxRestrictionofReliefs.InitDatabaseField();
            int PTaxRestrictionofReliefsflag = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The restriction of reliefs flag is kept for the HighIncome element test, which also
            // requires exactly one.
            if (PTaxRestrictionofReliefsflag == 1)
            {
                objPTaxRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxCapitalAcquisitions.InitDatabaseField();
            // With no single capital acquisitions row, the object keeps its initialised values.
            // The Yes tests near the end then read the initialised gift and inheritance fields.
            if (RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Every trade slot is initialised first, so slots with no stored trade keep default
            // values. Their tradeno then fails the matching test below, and no Trade element is
            // produced.
            objPTaxSelfEmployedIncome.InitDatabaseField();
            objPTaxSelfEmployedIncome1.InitDatabaseField();
            objPTaxSelfEmployedIncome2.InitDatabaseField();
            objPTaxSelfEmployedIncome3.InitDatabaseField();
            objPTaxSelfEmployedIncome4.InitDatabaseField();
            objPTaxSelfEmployedIncome5.InitDatabaseField();
            objPTaxSelfEmployedIncome6.InitDatabaseField();
            objPTaxSelfEmployedIncome7.InitDatabaseField();
            // One existence check covers all trades. Any positive count runs all eight numbered
            // fetches, so the number of rows does not limit how many slots are fetched. Each slot
            // then holds whatever its fetch returns for that trade number.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // Trades are fetched by number, 1 to 8, one per slot. At most eight trades reach
                // the return.
                objPTaxSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objPTaxSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }
            objPTaxRequestForShortNotice.InitDatabaseField();
            int flagobjPTaxRequestForShortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            // shortNotice starts empty here and is passed to the restriction of reliefs builder
            // whichever layout is chosen.
            string shortNotice = "";
            if (flagobjPTaxRequestForShortNotice == 1)
            {
                bool isShortNoticeRequested = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).ShortNotice == "Yes";
            }

            objPTaxPersonalInfo.InitDatabaseField();
            // When the personal record is missing or duplicated, the three BriteRel client values
            // are not assigned here. They keep whatever they held before this call, and the joint
            // or single tests read those values.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The short notice value passed to the reliefs section comes from the personal
                // record's highearner field. It stays empty when there is no personal record.
                shortNotice = objPTaxPersonalInfo.highearner;
                // These shared client values are set here and read by the joint or single tests
                // below, so this fetch must run before the return body is built.
                BriteRel.ClientAssessment = objPTaxPersonalInfo.assessment;
                BriteRel.Clientstatus = objPTaxPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPTaxPersonalInfo.prevstatus;
            }

            // The period strings are filled only after the year text is parsed. A failed parse
            // throws before the try block and before any XML is built.
            string periodstart = "";
            string periodend = "";
            // The current year text comes from the client and year ids. Only four characters of it
            // are used.
            string yearbasis = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Keeps the four characters at positions 10 to 13 of the trimmed year text and uses
            // them as the calendar year. If the text is shorter than 13 characters, Substring
            // throws, and this runs outside the try block.
            yearbasis = yearbasis.Trim().Substring(9, 4);
            // The return period always covers a whole calendar year, day first, for example
            // 01/01/yyyy to 31/12/yyyy.
            periodstart = "01/01/" + yearbasis;
            periodend = "31/12/" + yearbasis;

            try
            {
                // The version text is reshaped into the product attribute. For example, "Version
                // 5.2 Build 17" becomes "5.2 Build 17", then "5.2.17", and finally gets the fixed
                // product prefix. The Replace calls need those exact words and spaces; otherwise
                // the text passes through unchanged.
                string product = RelateFunctions.DriveVersionInfo();
                product = product.Replace("Version ", "");
                product = product.Replace(" Build ", ".");
                product = "Relate PT " + product;
                // An empty or blank setting falls back to the public service address.
                string rosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (rosServer.Trim() == "")
                {
                    rosServer = "https://www.ros.ie/service";
                }


                // The request address is the server value followed by "/Form11/Calculate". A
                // malformed server setting makes the Uri constructor throw, and that exception
                // reaches the caller through the rethrow below.
                var requestPt = WebRequest.Create(new Uri(rosServer + "/Form11/Calculate")) as HttpWebRequest;
                requestPt.Method = "POST";
                requestPt.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header always names the public service path, even when a
                // different server is configured above.
                requestPt.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // UseDefaultCredentials makes the request use the credentials of the current
                // Windows user.
                requestPt.UseDefaultCredentials = true;
                requestPt.Accept = "text/xml";
                // Assigning, rather than appending, starts strXMLGenerate over. Text from an
                // earlier run of this method or another generator cannot leak into this return.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope, header and body opening tags added here are exactly what the
                // fixed-length Remove cuts before saving. Their text must not change length, or
                // the cut removes too much or too little.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // periodstart and periodend carry the calendar-year dates built above. The form
                // version here must match the namespace version on the same element.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v14/\"  periodstart=\"" + periodstart + "\" periodend=\"" + periodend + "\" currency=\"E\"  product=\"" + product + "\" formversion=\"14\" language=\"E\">";
                // The resident country rows are fetched with no condition and handed to the
                // personal builder along with the tax year.
                DataTable objResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                string strPersonalInfo = objPTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, objResedentCountry);
                // Every "&" is replaced, so section builders must return raw ampersands. Text that
                // already holds "&amp;" would come out as "&amp;amp;". The same rule applies to
                // each Replace below.
                strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");
                // Unlike most sections, Personal is left out entirely when the builder returns
                // only whitespace, instead of being written as an empty element.
                if (strPersonalInfo.Trim().Length > 0)
                    strXMLGenerate += "<Personal>" + strPersonalInfo + "</Personal>";

                // Each string holds one trade's text and stays empty when its slot fails the
                // tradeno test. The emptiness checks further down rely on this.
                string strTrade = "";
                string strTrade1 = "";
                string strTrade2 = "";
                string strTrade3 = "";
                string strTrade4 = "";
                string strTrade5 = "";
                string strTrade6 = "";
                string strTrade7 = "";

                // A joint return is built when the client is assessed with status 2 or 7 and has
                // no previous status, or when a previous status of 2 or 7 was assessed jointly
                // with the spouse. Each section below tests this same condition to pick its joint
                // or single builder, so a change to it must be repeated in every copy.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // A slot is written only when its tradeno equals its own position. This guards
                    // against a fetch that returned a default or a different record.
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                        strTrade = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    // The joint builder gets the shared BriteRel client values and also the
                    // personal record's previous status, previous assessment and spouse answer,
                    // trimmed and upper-cased. It can therefore apply the same joint rules itself.
                    if (objPTaxSelfEmployedIncome1.tradeno == 2)
                        strTrade1 = objPTaxSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objPTaxSelfEmployedIncome2.tradeno == 3)
                        strTrade2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objPTaxSelfEmployedIncome3.tradeno == 4)
                        strTrade3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objPTaxSelfEmployedIncome4.tradeno == 5)
                        strTrade4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objPTaxSelfEmployedIncome5.tradeno == 6)
                        strTrade5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objPTaxSelfEmployedIncome6.tradeno == 7)
                        strTrade6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    if (objPTaxSelfEmployedIncome7.tradeno == 8)
                        strTrade7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPTaxPersonalInfo.prevstatus, objPTaxPersonalInfo.previousassessment, objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper());

                }
                else
                {
                    // The single layout builder takes only the tax year and schema year. A slot
                    // whose tradeno does not match its position still contributes nothing.
                    if (objPTaxSelfEmployedIncome.tradeno == 1)
                        strTrade = objPTaxSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome1.tradeno == 2)
                        strTrade1 = objPTaxSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome2.tradeno == 3)
                        strTrade2 = objPTaxSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome3.tradeno == 4)
                        strTrade3 = objPTaxSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome4.tradeno == 5)
                        strTrade4 = objPTaxSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome5.tradeno == 6)
                        strTrade5 = objPTaxSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome6.tradeno == 7)
                        strTrade6 = objPTaxSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    if (objPTaxSelfEmployedIncome7.tradeno == 8)
                        strTrade7 = objPTaxSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                }

                // Each trade is tested twice. It must be non-empty before escaping, and non-blank
                // after, so whitespace-only text produces no Trade element. Trades are written in
                // number order and gaps are skipped: if only trades 1 and 3 exist, two Trade
                // elements follow one another.
                if (strTrade != "")
                {
                    strTrade = strTrade.Replace("&", "&amp;");
                    if (strTrade.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade + "</Trade>";
                }
                if (strTrade1 != "")
                {
                    strTrade1 = strTrade1.Replace("&", "&amp;");
                    if (strTrade1.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade1 + "</Trade>";
                }
                if (strTrade2 != "")
                {
                    strTrade2 = strTrade2.Replace("&", "&amp;");
                    if (strTrade2.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade2 + "</Trade>";
                }
                if (strTrade3 != "")
                {
                    strTrade3 = strTrade3.Replace("&", "&amp;");
                    if (strTrade3.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade3 + "</Trade>";
                }
                if (strTrade4 != "")
                {
                    strTrade4 = strTrade4.Replace("&", "&amp;");
                    if (strTrade4.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade4 + "</Trade>";
                }
                if (strTrade5 != "")
                {
                    strTrade5 = strTrade5.Replace("&", "&amp;");
                    if (strTrade5.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade5 + "</Trade>";
                }
                if (strTrade6 != "")
                {
                    strTrade6 = strTrade6.Replace("&", "&amp;");
                    if (strTrade6.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade6 + "</Trade>";
                }
                if (strTrade7 != "")
                {
                    strTrade7 = strTrade7.Replace("&", "&amp;");
                    if (strTrade7.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strTrade7 + "</Trade>";
                }
                // These tables are fetched with no existence check, and each goes to specific
                // builders. Real estate funds and investment undertakings feed OtherIrish. The
                // certificate, tuition fee and child tables feed the credit builders, and the
                // medical insurance relief object feeds Allowances.
                DataTable objRealEstateFundsTable = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objInvestmentUndertakingTable = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objBESCertTable = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objFilmCertTable = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objEiiCertTable = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objEII3ACertTable = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objtfTable = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objpersonalTaxCreditsChildTable = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objSinglePersonChildCreditTable = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Capital gains rows and connected persons go to the capital gains builders. The
                // last three tables supply the rows for the offshore and life policy parts of
                // UkForeign.
                DataTable tblCapitalGainsTax = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblconnectedperson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblOtherOffShorefunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblOffShorefunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable tblPTAXLifePolciy = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                string strIrishRental = "";

                // This copy of the joint condition accepts previous status 2 or 7, the same as the
                // other sections, so the rental builder matches their joint or single choice.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint rental builder takes rent-a-room values for both self and spouse
                    // from the exempt income object. Those values are the initialised defaults
                    // when the exempt income count was not exactly one.
                    strIrishRental = objPTaxIrishRentalIncome.IrishRentalIncomeReturn12009(objPTaxExemptIncome.rentaroomincomeself, objPTaxExemptIncome.rentaroomincomespouse, objPTaxExemptIncome.rentaroomself, objPTaxExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    // The single rental builder receives only the self rent-a-room values.
                    strIrishRental = objPTaxIrishRentalIncome.IrishRentalIncomeReturn2009(objPTaxExemptIncome.rentaroomincomeself, objPTaxExemptIncome.rentaroomself, BriteRel.TaxYear);
                }
                strIrishRental = strIrishRental.Replace("&", "&amp;");
                // The Rental element is always written, empty when no rental row exists. Sections
                // with a fixed place keep their position in the return this way.
                if (flagPTaxIrishRentalIncome == 1)
                    strXMLGenerate += "<Rental>" + strIrishRental + "</Rental>";
                else
                    strXMLGenerate += "<Rental></Rental>";
                string strIrishOtherInvest = "";

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both investment builders are called with two literal zeros before the tax
                    // year. Only the tax year changes from call to call.
                    strIrishOtherInvest = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strIrishOtherInvest = objPTaxIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strIrishOtherInvest = strIrishOtherInvest.Replace("&", "&amp;");
                // The Invest element depends on the same Irish other income flag as OtherIrish.
                // Both elements are filled or both are left empty.
                if (PTaxIrishOtherIncomeFlag == 1)
                    strXMLGenerate += "<Invest>" + strIrishOtherInvest + "</Invest>";
                else
                    strXMLGenerate += "<Invest></Invest>";
                string strPAYE = "";

                DataTable tblForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Election and deferred payment rows are fetched again here with no condition. The
                // PAYE builders receive these copies rather than the tables fetched in the loading
                // phase.
                DataTable objTableENaD = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objTableDPTAX = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint layout calls NewPayeBikPension and the single layout calls
                    // NewPayeBikPension1, the reverse of the usual suffix pattern. Directorship
                    // text is appended straight after, inside Paye.
                    strPAYE = objPTaxPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, tblForeignEarningDeduction, objTableENaD, objTableDPTAX);
                    strPAYE += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    // Only amounts greater than zero become attributes; zero or negative amounts
                    // are left out. For example, self charged 0, spouse charged 150 and spouse
                    // taxed 0 give " <ConvertibleSecurities  amtchargedspouse="150"/>".
                    if (objPTaxPayeBikPensions.amtchargedself > 0)
                    {
                        // This opens the ConvertibleSecurities element without closing it. The
                        // attributes below are appended inside it, and the final branch adds "/>".
                        // That branch must stay last, or the element is left unclosed.
                        strPAYE = strPAYE + " <ConvertibleSecurities amtchargedself=\"" + objPTaxPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        strPAYE += " <ConvertibleSecurities "; 
                    }

                    if (objPTaxPayeBikPensions.amtchargedspouse > 0)
                    {
                        strPAYE = strPAYE + " amtchargedspouse=\"" + objPTaxPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    }
                    if (objPTaxPayeBikPensions.amttaxedself > 0)
                    {
                        strPAYE = strPAYE + " amttaxedself=\"" + objPTaxPayeBikPensions.amttaxedself.ToString() + "\"";
                    }
                    if (objPTaxPayeBikPensions.amttaxedspouse > 0)
                    {
                        // The self-closing "/>" is attached to whichever branch comes last, so the
                        // spouse taxed amount must remain the final attribute.
                        strPAYE = strPAYE + " amttaxedspouse=\"" + objPTaxPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        strPAYE += "/>"; 
                    }
                    // The lump sum pension text is appended after ConvertibleSecurities is closed,
                    // so it sits beside that element rather than inside it.
                    strPAYE += objPTaxPayeBikPensions.LumpSumRelevantPension(BriteRel.TaxYear);
                }
                else
                {
                    // The single builder gets the same three tables as the joint one. Only the
                    // self convertible amounts follow.
                    strPAYE = objPTaxPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, tblForeignEarningDeduction, objTableENaD, objTableDPTAX);
                    strPAYE += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPTaxPayeBikPensions.amtchargedself > 0)
                    {
                        strPAYE = strPAYE + " <ConvertibleSecurities amtchargedself=\"" + objPTaxPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        strPAYE += " <ConvertibleSecurities ";
                    }
                    if (objPTaxPayeBikPensions.amttaxedself > 0)
                    {
                        // In the single layout only self amounts are written, and this branch also
                        // closes the element.
                        strPAYE = strPAYE + " amttaxedself=\"" + objPTaxPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    }
                    else
                    {
                        strPAYE += "/>";
                    }
                    // This lump sum builder ends the single PAYE text, just as the joint one ends
                    // the joint text.
                    strPAYE += objPTaxPayeBikPensions.LumpSumRelevantPension1(BriteRel.TaxYear);
                }
                // Escaping runs on the whole PAYE text, including the directorship and lump sum
                // parts, so none of those builders may return already-escaped ampersands.
                strPAYE = strPAYE.Replace("&", "&amp;");
                // Paye content is written when any of PAYE, deferred payment or election data
                // exists, because all three feed the PAYE builder.
                if (PTaxPayeBikPensionsFlag == 1 || flagPTaxDeferredPayment >= 1 || flagobjPTaxElectionSection >= 1)


                    strXMLGenerate += "<Paye>" + strPAYE + "</Paye>";
                else
                    strXMLGenerate += "<Paye></Paye>";
                string strOtherIrish = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both OtherIrish builders receive the investment undertaking and real estate
                    // fund tables, fetched unconditionally. Rows in those tables alone do not fill
                    // the element, because the wrapper depends on the Irish other income flag.
                    strOtherIrish = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, objInvestmentUndertakingTable, objRealEstateFundsTable);
                }
                else
                {
                    strOtherIrish = objPTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, objInvestmentUndertakingTable, objRealEstateFundsTable);
                }
                strOtherIrish = strOtherIrish.Replace("&", "&amp;");
                if (PTaxIrishOtherIncomeFlag == 1)
                    strXMLGenerate += "<OtherIrish>" + strOtherIrish + "</OtherIrish>";
                else
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                // OtherCodes is always written empty, which keeps its fixed place between
                // OtherIrish and UkForeign.
                strXMLGenerate += "<OtherCodes></OtherCodes>";
                string strUKForeign = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Five foreign builders are joined in a fixed order: income, accounts, life
                    // policies, offshore funds, then other offshore funds. The accounts builder
                    // gets the table loaded earlier, while the last three get the tables fetched
                    // inside the try block.
                    strUKForeign = objPTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strUKForeign += objPTaxForeignAccounts.ForeignAccountsReturn1(objTable, BriteRel.TaxYear);
                    strUKForeign += objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, tblPTAXLifePolciy);
                    strUKForeign += objPTaxOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, tblOffShorefunds);
                    strUKForeign += objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(tblOtherOffShorefunds, BriteRel.TaxYear);
                    if (objPTaxForeignIncome.additionaldtrself > 0)
                    {
                        // AdditionalDTR is built the same way as ConvertibleSecurities: the tag
                        // stays open while attributes are added, and only the detail-source branch
                        // that follows closes it.
                        strUKForeign = strUKForeign + " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strUKForeign += " <AdditionalDTR ";
                    }
                    if (objPTaxForeignIncome.additionaldtrspouse > 0)
                    {
                        strUKForeign = strUKForeign + " additionaldtrspouse=\"" + objPTaxForeignIncome.additionaldtrspouse.ToString() + "\"";
                    }

                    // A null detail text becomes empty, so ChangeText and the emptiness test
                    // always get a string. The attribute is then omitted rather than written
                    // empty.
                    string strsoursedtrself = (objPTaxForeignIncome.detailsourcedtrself == null ? "" : objPTaxForeignIncome.detailsourcedtrself.Trim());
                    strsoursedtrself = RelateFunctions.ChangeText(strsoursedtrself.Trim());
                    if (strsoursedtrself != "")
                    {
                        strUKForeign = strUKForeign + " detailsourcedtrself=\"" + strsoursedtrself + "\"";
                    }
                    string strsoursedtrSpouse = (objPTaxForeignIncome.detailsourcedtrspouse == null ? "" : objPTaxForeignIncome.detailsourcedtrspouse.Trim());
                    strsoursedtrSpouse = RelateFunctions.ChangeText(strsoursedtrSpouse.Trim());
                    if (strsoursedtrSpouse != "")
                    {
                        // The spouse detail source is the last attribute in the joint layout, so
                        // either this branch or the else branch must close AdditionalDTR.
                        strUKForeign = strUKForeign + " detailsourcedtrspouse=\"" + strsoursedtrSpouse + "\"/>";
                    }
                    else
                    {
                        strUKForeign += "/>";
                    }

                }
                else
                {
                    // The single layout uses the unsuffixed builders with the same tables. Its
                    // AdditionalDTR carries only the self amount and the self detail source.
                    strUKForeign = objPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strUKForeign += objPTaxForeignAccounts.ForeignAccountsReturn(objTable, BriteRel.TaxYear);
                    strUKForeign += objPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, tblPTAXLifePolciy);
                    strUKForeign += objPTaxOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, tblOffShorefunds);
                    strUKForeign += objPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(tblOtherOffShorefunds, BriteRel.TaxYear);
                    if (objPTaxForeignIncome.additionaldtrself > 0)
                    {
                        strUKForeign = strUKForeign + " <AdditionalDTR additionaldtrself=\"" + objPTaxForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strUKForeign += " <AdditionalDTR ";
                    }

                    string strsoursedtrself = (objPTaxForeignIncome.detailsourcedtrself == null ? "" : objPTaxForeignIncome.detailsourcedtrself.Trim());
                    strsoursedtrself = RelateFunctions.ChangeText(strsoursedtrself.Trim());
                    if (strsoursedtrself != "")
                    {
                        // In the single layout the self detail source comes last, so this branch
                        // closes the element. With no detail text, the else branch adds the
                        // closing "/>" on its own.
                        strUKForeign = strUKForeign + " detailsourcedtrself=\"" + strsoursedtrself + "\"/>";
                    }
                    else
                    {
                        strUKForeign += "/>";
                    }
                }
                strUKForeign = strUKForeign.Replace("&", "&amp;");
                // Foreign content is written if any of its five sources has rows, since they are
                // joined into one UkForeign element.
                if (PTaxForeignIncome == 1 || flagobjPTaxForeignAccounts >= 1 || flagobjPTaxForeignLifePolicies >= 1 || flagobjPTaxOffShoreFunds >= 1 || flagobjPTaxOtherOffShoreFunds >= 1)
                    strXMLGenerate += "<UkForeign>" + strUKForeign + "</UkForeign>";
                else
                    strXMLGenerate += "<UkForeign></UkForeign>";

                #region "Exempt Income"
                // Exempt income follows the standard pattern. The builder ending in 1 is used for
                // joint and the unsuffixed one for single, and the element is filled only when the
                // exempt count is exactly one.
                string strExempt = "";

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strExempt = objPTaxExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExempt = objPTaxExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExempt = strExempt.Replace("&", "&amp;");
                if (flagobjPTaxExemptIncome == 1)
                    strXMLGenerate += "<Exempt>" + strExempt + "</Exempt>";
                else
                    strXMLGenerate += "<Exempt></Exempt>";
                #endregion
                #region "Needed Values for Allowances"
                string strAllowances = "";
                // The paye answers come from the credits object, so they are the initialised
                // values when no single credits row was loaded. They are sent to the allowances
                // builders as the strings "true" or "false".
                string payeself = objPTaxPersonalTaxCredits.payeself;
                // Only "Yes" or "yes" become "true". Any other value, including null or "YES",
                // becomes "false".
                if (payeself == "Yes" || payeself == "yes")
                    payeself = "true";
                else
                    payeself = "false";
                // The six medical amounts are read for both partners. The single allowances
                // builder receives only the three self amounts.
                string payespouse = objPTaxPersonalTaxCredits.payespouse;
                double amtmedagetaxself = objPTaxPersonalTaxCredits.amtmedagetaxself;
                double amtmedagetaxspouse = objPTaxPersonalTaxCredits.amtmedagetaxspouse;
                double amtmedcontribself = objPTaxPersonalTaxCredits.amtmedcontribself;
                double amtmedcontribspouse = objPTaxPersonalTaxCredits.amtmedcontribspouse;
                double amtmedinsuranceself = objPTaxPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPTaxPersonalTaxCredits.amtmedinsurancespouse;

                if (payespouse == "Yes" || payespouse == "yes")
                    payespouse = "true";
                else
                    payespouse = "false";

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint allowances builder gets both partners' paye flags and medical
                    // amounts, plus the client and year ids, the connection string, the single
                    // person child credit table and the medical insurance relief object.
                    strAllowances = objPTaxChargesDeduction.AllowancesReturn1(payeself, payespouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, objSinglePersonChildCreditTable, objPTaxMedicalInsuranceRelief);

                }
                else
                {
                    strAllowances = objPTaxChargesDeduction.AllowancesReturn(payeself, payespouse, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, objSinglePersonChildCreditTable, objPTaxMedicalInsuranceRelief);
                }

                // Convert.ToInt32 rounds the stored amounts to whole numbers, with halves going to
                // the even number: 2.5 becomes 2 and 3.5 becomes 4.
                int intpaidself = Convert.ToInt32(objPTaxChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.intpaidspouse);
                int LIPintpaidself = Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidself);
                int LIPintpaidspouse = Convert.ToInt32(objPTaxChargesDeduction.LIPintpaidspouse);
                int amttaxwithheldself = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldself);
                int amttaxwithheldspouse = Convert.ToInt32(objPTaxIrishRentalIncome.amttaxwithheldspouse);
                // Both tenant PPSN values are converted with ToString and passed to whichever
                // credit builder runs below.
                string tenantppsnself = objPTaxIrishRentalIncome.tenantppsnself.ToString();
                string tenantppsnspouse = objPTaxIrishRentalIncome.tenantppsnspouse.ToString();
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Credit text is added only with exactly one credits row. The four 0.00
                    // arguments are always zero in both layouts.
                    if (flagobjPTaxPersonalTaxCredits == 1)
                    {
                        strAllowances += objPTaxPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, 0.00, 0.00, 0.00, 0.00, BriteRel.TaxYear, objBESCertTable, objFilmCertTable, objEiiCertTable, objEII3ACertTable, objtfTable, objpersonalTaxCreditsChildTable);
                    }
                }
                else
                {
                    if (flagobjPTaxPersonalTaxCredits == 1)
                    {
                        // The self builder is handed the spouse interest, tax withheld and tenant
                        // values too. Which of them it uses is up to that builder.
                        strAllowances += objPTaxPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, 0.00, 0.00, 0.00, 0.00, BriteRel.TaxYear, objBESCertTable, objFilmCertTable, objEiiCertTable, objEII3ACertTable, objtfTable, objpersonalTaxCreditsChildTable);
                    }
                }
                // Escaping covers the allowances and credit text together, because the credit text
                // was appended before this replace.
                strAllowances = strAllowances.Replace("&", "&amp;");
                // Allowances combines charges and personal credits, so either source being present
                // fills the element.
                if (flag == 1 || flagobjPTaxPersonalTaxCredits == 1)
                    strXMLGenerate += "<Allowances>" + strAllowances + "</Allowances>";
                else
                    strXMLGenerate += "<Allowances></Allowances>";
                #endregion
                #region "Property Based Incentives"
                string strPBIncentive = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The property incentive builders follow the joint-1, single-unsuffixed
                    // pattern. Their element depends only on the property incentive flag.
                    strPBIncentive = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPBIncentive = objPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPBIncentive = strPBIncentive.Replace("&", "&amp;");
                if (flagPTaxPropertyBasedIncentive == 1)
                    strXMLGenerate += "<PropertyIncentives>" + strPBIncentive + "</PropertyIncentives>";
                else
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                #endregion

                #region "Capital Gains"
                string strCapitalGains = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both capital gains builders take the capital gains rows and the connected
                    // person rows. The element is filled for any positive capital gains count.
                    strCapitalGains = objPTaxCapitalGains.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, tblCapitalGainsTax, tblconnectedperson);
                }
                else
                {
                    strCapitalGains = objPTaxCapitalGains.CapitalGainsReturnForCheckout(BriteRel.TaxYear, tblCapitalGainsTax, tblconnectedperson);
                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (flagobjPTaxCapitalGains >= 1)
                    strXMLGenerate += "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                else
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                #endregion

                #region "High Income Relief"
                // The joint branch calls RestrictionofReliefsReturn and the single branch calls
                // RestrictionofReliefsReturn1. This is the reverse of the suffix pattern used by
                // the other sections.
                string strHighIncomeRelief = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strHighIncomeRelief = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn(shortNotice, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncomeRelief = objPTaxRestrictionofReliefs.RestrictionofReliefsReturn1(shortNotice, BriteRel.TaxYear);
                }
                strHighIncomeRelief = strHighIncomeRelief.Replace("&", "&amp;");
                // HighIncome gets content only when exactly one restriction of reliefs row exists.
                // Otherwise it is written empty, whatever shortNotice holds.
                if (PTaxRestrictionofReliefsflag == 1)
                    strXMLGenerate += "<HighIncome>" + strHighIncomeRelief + "</HighIncome>";
                else
                    strXMLGenerate += "<HighIncome></HighIncome>";
                #endregion

                string strChargesDeduction = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Charges and deductions use the same builder suffix pattern, and the element
                    // depends on the generic flag kept from the loading phase.
                    strChargesDeduction = objPTaxChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeduction = objPTaxChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");
                if (flag == 1)
                    strXMLGenerate += "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";
                else
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";

                #region "Self Assessment"

                objSelfAssessment.InitDatabaseField();
                // Self assessment is fetched without an existence check, and its text is added
                // only when it is non-empty.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The marital status is read separately from the stored personal status and is
                // what the self assessment builder uses.
                int status = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                // Self assessment text is appended with no wrapper element, so the builder's
                // output must carry its own tags. Blank output adds nothing.
                string strSelfAssessment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, status);
                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                if (strSelfAssessment.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + strSelfAssessment;
                }
                #endregion
                #region "Self Assessment CGT"

                objSelfAssessmentCGT.InitDatabaseField();
                objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The CGT self assessment builder takes only the tax year, and its text is
                // appended bare like self assessment.
                string strSelfAssessmentCGT = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                strSelfAssessmentCGT = strSelfAssessmentCGT.Replace("&", "&amp;");
                if (strSelfAssessmentCGT.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + strSelfAssessmentCGT;
                }
                #endregion
                #region "Capital Acquisition"
                string strCapitalAcquisition = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // These Yes values are compared after trimming and converting to upper case,
                    // so a null stored value would throw here.
                    if (objPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        // In the joint layout each partner's flag adds its own attribute, and the
                        // spouse step closes the element. For example, self Yes and spouse No give
                        // " <CapitalAcquisitions giftinheritanceself="true"/>". Self No and spouse
                        // Yes give " <CapitalAcquisitions  giftinheritancespouse="true"/>".
                        strCapitalAcquisition += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        strCapitalAcquisition += " <CapitalAcquisitions ";
                    }
                    if (objPTaxCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisition += " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        strCapitalAcquisition += "/>";
                    }
                }
                else
                {

                    if (objPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisition += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        // With no gift or inheritance flagged, an empty CapitalAcquisitions
                        // element is still written in the single layout.
                        strCapitalAcquisition += " <CapitalAcquisitions/> ";
                    }
                }

                // Every branch above adds non-blank text, so this test always passes and a
                // CapitalAcquisitions element is always written.
                if (strCapitalAcquisition.Trim().Length > 0)
                {
                    strXMLGenerate += strCapitalAcquisition;
                }
                #endregion


                #region "Chargeable Assets"
                string strChargeableAssets = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPTaxPersonalInfo.prevstatus == 2 || objPTaxPersonalInfo.prevstatus == 7) && (objPTaxPersonalInfo.previousassessment == 1 && objPTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Chargeable assets use the joint-1, single-unsuffixed pattern. The text is
                    // appended exactly as the builder returns it, with no wrapper element and no
                    // ampersand replacement here.
                    strChargeableAssets = objPTaxChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeableAssets = objPTaxChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                if (strChargeableAssets.Trim().Length > 0)
                {
                    strXMLGenerate += strChargeableAssets;
                }
                #endregion

                // These closing tags must stay the last appends, because the trim before saving
                // removes exactly their combined length.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // FileMode.Create replaces any existing file at the chosen path.
                FileStream fs = System.IO.File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // A StreamWriter built on a stream without a named encoding writes UTF-8 without a
                // byte order mark, which matches the encoding named in the XML declaration.
                StreamWriter m_streamWriter = new StreamWriter(fs);

                // The trimming works on a copy, so after the method returns, the strXMLGenerate
                // field still holds the full SOAP envelope.
                string lvar = strXMLGenerate;
                // Cuts 277 characters starting at index 38, which is the length of the XML
                // declaration, so the declaration stays and the envelope, header and body opening
                // tags go. The saved file then starts straight at Form11. Both numbers are tied to
                // the literal strings built above: change any of them and the cut lands in the
                // wrong place.
                lvar = lvar.Remove(38, 277);
                // Drops the last 36 characters, which are "</SOAP-ENV:Body>" (16) plus
                // "</SOAP-ENV:Envelope>" (20). These must stay the final appends, otherwise part
                // of the Form11 content gets cut off.
                lvar = lvar.Remove(lvar.Length - 36, 36);

                // WriteLine puts a line break after the closing Form11 tag, so the saved file ends
                // with a newline.
                m_streamWriter.WriteLine(lvar);

                // Closing the writer flushes its buffer and also closes the underlying stream, so
                // the following close of fs has nothing further to do.
                m_streamWriter.Close();
                fs.Close();
            }
            catch
            {
                // The bare throw rethrows the same exception with its original stack trace. The
                // caller sees the failure from whichever fetch, builder or file step raised it.
                throw;
            }
        }
        #endregion
  }
}
