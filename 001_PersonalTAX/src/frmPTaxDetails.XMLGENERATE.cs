/*
 * Builds a Form 11 tax return as a SOAP envelope from the client's stored personal-tax records. It
 * then either saves the return as an .f11 file or posts it to the ROS calculation service and acts
 * on the reply. XMLGENERATE first loads one record object per section, keeping default-initialised
 * objects when the client has no rows for the current tax year. It then appends one XML element
 * per non-empty section, choosing joint or single builders through one repeated assessment test.
 * Client and year come from shared BriteRel state, and the method also writes BriteRel assessment
 * and status values that the later steps read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.IO;
using System.Text;
using System.Net;
using Microsoft.Win32;

namespace Personal_TAX
{
	#region  Personal Tax Details Screen
	public partial class frmPTaxDetails : frm_Master
	{

	/// <summary>
	/// The return value is true when an .f11 file was saved, when a "Form11" caller has its reply
	/// stored, or when the calculation report was previewed. Cancelling, a failed validation, a
	/// fault reply, missing report data or any caught exception returns false. strFrom picks the
	/// path. "Submit" without the web service writes a file. "Form11" stops after storing the
	/// reply. "Calculate" previews and also saves the report, and any other value only previews it.
	/// </summary>
	private bool XMLGENERATE(string strFrom)
	{
	    //return true (success) or false (fail)
            if (!IsValid()) return false;
            // The progress form is a field reused across calls. Every exit path below closes,
            // disposes and nulls it, so a later call builds a fresh one here. The validation
            // failure above returns before anything is shown.
            if (pMsgfrm == null)
                pMsgfrm = new frm_ProgressMsg();
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            pMsgfrm.Refresh();

            string strResponse = "";
            string strXMLGenerate1 = "";
            // Temporary folder for the _OUT, _RESULT and TempROSResult files written on the
            // service path; the .f11 path does not use it.
            string tempPath = RelateFunctions.GetTempAppDirectory();

            //====================Call ROS Function begin========================
            // Calculation and ROS Submission - Variable Creation
            clsPTaxCapitalGains objCGains = new clsPTaxCapitalGains();
            // One record object per return section. The three self-employed objects are separate
            // trade slots filled from the same table.
            clsPTaxChargeableAssets objAssets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objCDeduc = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objDshps = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExINC = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objFrgAccounts = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objFrgIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objfrgLifepolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrshOtherInc = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objIrshRentIncome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objoffShrFunds = new clsPTaxOffShoreFunds();
            clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPSnTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPropertyIncentives = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objRestrictionOfReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objRequestNotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objselfemnp1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objselfemnp2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objselfemnp3 = new clsPTaxSelfEmployedIncome();
            clsPTaxPersonalInfo objPersonalInfo = new clsPTaxPersonalInfo();

            // Each section follows the same pattern. The object is first initialised with
            // defaults, then replaced by the fetched record only when IsDataExist reports at least
            // one row for this client and tax-year id. With no rows the section builders later run
            // on the defaults, which is why every object is initialised even when a fetch replaces
            // it.
            objCGains.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                //PTaxCapitalGains
                objCGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objAssets.InitDatabaseField();
            // For an integer count, "> 0" is the same test as the ">= 1" used for the other
            // sections.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID)>0)
            {
                objAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objCDeduc.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objCDeduc = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objDshps.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objDshps = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objExINC.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objExINC = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objFrgAccounts.InitDatabaseField();
            int Cnt4 = RelateFunctions.IsDataExist("PTaxForeignAccounts",BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dbl11 = new DataTable();
            if (Cnt4 >= 1)
            {
                // This fetch takes the connection string first. Argument order varies between the
                // data-layer methods, so each call must match its own signature.
                objFrgAccounts = objForeignAccountsDBL.FetchForeignAccountsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            
            // The foreign-income data-layer object is recreated on every call, while the other
            // data-layer objects used here are reused as they are.
            objForeignIncomeDBL = new PT_WinDataLayer.PTaxForeignIncomeDBL();
            objFrgIncome.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objFrgIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID,BriteRel.TaxYear);
            }
            objfrgLifepolicies.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objfrgLifepolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objIrshOtherInc.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                //PTaxIrishOtherIncome
                objIrshOtherInc = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }
            objIrshRentIncome.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objIrshRentIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objoffShrFunds.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objoffShrFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // objOtherOffShoreFunds is a form field, not a local. It is replaced with a fresh
            // object on each call so that an earlier client's or year's record cannot carry over
            // when no row exists now.
            objOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            objOtherOffShoreFunds.InitDatabaseField();

            int Cnt5 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objDt5 = new DataTable();

            if (Cnt5 >= 1)
            {
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                //PTaxPayeBikPensions
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPSnTaxCredits.InitDatabaseField();
            // The row count is kept because the personal tax credit fragment below is appended
            // only when the count is exactly 1. With two or more rows the record is still fetched
            // here, but that fragment is skipped.
            int donotExecOthers = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if(donotExecOthers >= 1)
            {

                objPSnTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            
            // Same pattern: with no property-incentive rows, the builder later runs on the
            // defaults.
            objPropertyIncentives.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objPropertyIncentives = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objRestrictionOfReliefs.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objRestrictionOfReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            // All three trade slots are fetched whenever any self-employed row exists, each with
            // its trade number 1, 2 or 3. Whether a slot is emitted is decided later by its
            // tradeno.
            objselfemnp1.InitDatabaseField();
            objselfemnp2.InitDatabaseField();
            objselfemnp3.InitDatabaseField();
            if(RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objselfemnp1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objselfemnp2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objselfemnp3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
            }

            //1*****************Request for a short notice *******************
            objRequestNotice.InitDatabaseField();
            // Sent as the shortnoarequested attribute. Only the exact text "Yes" turns it into
            // "true", so "yes" or "YES" leaves it "false".
            string strRequestNotice = "false";
            if(RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objRequestNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (objRequestNotice.ShortNotice == "Yes")
                    strRequestNotice = "true";
            }

            string intHighEarner;
            //2***********personal***************************************
            objPersonalInfo.InitDatabaseField();
            // When a personal-info row exists, its assessment, status and previous status are
            // copied into shared BriteRel state, and the joint-or-single test below reads those
            // values. With no row, the BriteRel values keep whatever they held before this call,
            // while objPersonalInfo keeps its defaults.
            if(RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                intHighEarner = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            string strStartTaxYear, strEndtaxYear;
            // The year is the four characters starting at index 9 of the trimmed year text. A
            // shorter text throws ArgumentOutOfRangeException, which is outside the try below and
            // so escapes this method with the progress form still shown. For example, if those
            // characters are 2015, the period runs from 01/01/2015 to 31/12/2015 in day/month/year
            // form.
            string strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            strYear = strYear.Trim().Substring(9, 4);
            strStartTaxYear = "01/01/" + strYear;
            strEndtaxYear = "31/12/" + strYear;

            try
            {
                // The version text is reshaped before a product label is prefixed. For example,
                // "Version 5.2 Build 17" becomes "5.2.17" after the two replacements.
                string strProduct = RelateFunctions.DriveVersionInfo();

                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                if (BriteRel.MELRILIXVersion)
                    strProduct = "MELRILIX PT " + strProduct;
                else
                    strProduct = "Relate PT " + strProduct;

                // The server base address comes from the PTaxSettings ROSServer field. A blank or
                // whitespace-only value falls back to the built-in default.
                string strROSServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strROSServer.Trim() == "")
                    strROSServer = "https://www.ros.ie/service";

                // Create a request using a URL that can receive a post.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                // The security protocol set just above is process-wide, so it applies to every
                // later web request in the application. The endpoint is the server base plus
                // "/Form11/Calculate", so a configured base that ends in a slash produces a
                // doubled slash.
                System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new Uri(strROSServer + "/Form11/Calculate")) as System.Net.HttpWebRequest;

                // Set the Method property of the request to POST.
                request.Method = "POST";
                // Set the ContentType property of the WebRequest.
                request.ContentType = "text/xml;charset=\"utf-8\"";
                // The single-string Headers.Add form is split at the colon into header name and
                // value. UseDefaultCredentials sends the current Windows logon credentials when
                // the server asks for authentication.
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";
                // strXMLGenerate is not declared in this method, so the envelope lives on the form
                // and stays there after the call. The header strings built here must keep their
                // exact lengths, because the .f11 path strips the envelope by fixed character
                // counts.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The namespace version and formversion attribute are fixed at 8 whatever the tax
                // year. The period attributes carry the day/month/year strings built before the
                // try.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v8/\"  periodstart=\"" + strStartTaxYear + "\" periodend=\"" + strEndtaxYear + "\" currency=\"E\" formversion=\"8\" language=\"E\" product=\"" + strProduct + "\" shortnoarequested=\"" + strRequestNotice + "\">";

                objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //Personal
                strXMLGenerate1 = objPersonalInfo.PersonalInfoReturn1_2007(BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only '&' is escaped, and only after each fragment is built. Any fragment that
                // already contains "&amp;" would be escaped a second time. Other markup characters
                // are passed through as the builders produced them.
                strXMLGenerate1 = strXMLGenerate1.Replace("&", "&amp;");
                // A section element is appended only when its escaped fragment has non-whitespace
                // content, so sections without data are left out of the envelope entirely. The
                // same rule holds for every section below.
                if (strXMLGenerate1.Trim().Length > 0)
                    strXMLGenerate += "<Personal>" + strXMLGenerate1 + "</Personal>";
                //Trade 1
                strXMLGenerate1 = "";
                // The three trade strings start empty, so an unmatched slot adds nothing.
                string strXMLGenerate2 = "";
                string strXMLGenerate3 = "";
                string strXMLGenerate4 = "";
                // Because && binds tighter than ||, this reads as (BriteRel assessment 1, status 2
                // and previous status 0) or (record previous status 2, previous assessment 1 and
                // assessed-spouse answer "YES" after trimming and upper-casing). For example,
                // assessment 1 with status 2 and previous status 0 takes the joint builders. The
                // second clause also matches an answer of " yes ". If the first clause fails and
                // the spouse answer is null, Trim throws into the outer catch. This test is
                // repeated for every section, so any change must be made to each copy.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // A trade is built only when the record's tradeno matches its slot number. A
                    // slot whose tradeno differs leaves its string empty and adds no Trade
                    // element.
                    if (objselfemnp1.tradeno == 1)
                        strXMLGenerate1 = objselfemnp1.SelfEmployedIncomeReturn1_2007(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    if (objselfemnp2.tradeno == 2)
                        strXMLGenerate2 = objselfemnp2.SelfEmployedIncomeReturn1_2007(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);
                    if (objselfemnp3.tradeno == 3)
                        strXMLGenerate3 = objselfemnp3.SelfEmployedIncomeReturn1_2007(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), BriteRel.TaxYear);

                }
                else
                {
                    if (objselfemnp1.tradeno == 1)
                        strXMLGenerate1 = objselfemnp1.SelfEmployedIncomeReturn_2007(BriteRel.TaxYear);
                    if (objselfemnp2.tradeno == 2)
                        strXMLGenerate2 = objselfemnp2.SelfEmployedIncomeReturn_2007(BriteRel.TaxYear);
                    if (objselfemnp3.tradeno == 3)
                        strXMLGenerate3 = objselfemnp3.SelfEmployedIncomeReturn_2007(BriteRel.TaxYear);
                }
                // Up to three Trade elements are emitted in slot order 1, 2, 3, each escaped
                // separately.
                if (strXMLGenerate1 != "")
                {
                    strXMLGenerate1 = strXMLGenerate1.Replace("&", "&amp;");
                    if (strXMLGenerate1.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strXMLGenerate1 + "</Trade>";
                }
                if (strXMLGenerate2 != "")
                {
                    strXMLGenerate2 = strXMLGenerate2.Replace("&", "&amp;");
                    if (strXMLGenerate2.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strXMLGenerate2 + "</Trade>";
                }
                if (strXMLGenerate3 != "")
                {
                    strXMLGenerate3 = strXMLGenerate3.Replace("&", "&amp;");
                    if (strXMLGenerate3.Trim().Length > 0)
                        strXMLGenerate += "<Trade>" + strXMLGenerate3 + "</Trade>";
                }

                objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                //Irish Rental Income
                string strXMLrentIrish;
                // The rental builders also receive rent-a-room amounts taken from the
                // exempt-income record. Only the joint variant gets the spouse amount.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLrentIrish = objIrshRentIncome.IrishRentalIncomeReturn1(objExINC.rentaroomincomeself, objExINC.rentaroomincomespouse, BriteRel.TaxYear);
                else
                    strXMLrentIrish = objIrshRentIncome.IrishRentalIncomeReturn(objExINC.rentaroomincomeself, BriteRel.TaxYear);
                // The rental fragment is escaped and appended even when the client has no rental
                // row, because the builder still runs on default values.
                strXMLrentIrish = strXMLrentIrish.Replace("&", "&amp;");
                if (strXMLrentIrish.Trim().Length > 0)
                    strXMLGenerate += "<Rental>" + strXMLrentIrish + "</Rental>";
                //Other Irish
                string strXMLYoung = "";
                // Amounts from the charges-deduction record feed the investment section. Only the
                // joint variant receives the spouse amount.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLYoung = objIrshOtherInc.IrishOtherInvestReturn1_2007(objCDeduc.amountself, objCDeduc.amountspouse, BriteRel.TaxYear);
                else
                    strXMLYoung = objIrshOtherInc.IrishOtherInvestReturn_2007(objCDeduc.amountself, BriteRel.TaxYear);
                // The investment fragment goes into an Invest element, ahead of the PAYE section.
                strXMLYoung = strXMLYoung.Replace("&", "&amp;");
                if (strXMLYoung.Trim().Length > 0)
                    strXMLGenerate += "<Invest>" + strXMLYoung + "</Invest>";

                //PAYE, BIK, Pensions, Directorship
                string strXMLPai = "";
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLPai = objPayeBikPensions.PayeBikPensionsReturn1_2007(BriteRel.TaxYear);
                else
                    strXMLPai = objPayeBikPensions.PayeBikPensionsReturn_2007(BriteRel.TaxYear);

                //Directorships
                strXMLPai += objDshps.DirectorshipsReturn(BriteRel.TaxYear);

                // Directorship text is appended to the PAYE text before escaping. Both therefore
                // sit in one Paye element, which appears if either part has content.
                strXMLPai = strXMLPai.Replace("&", "&amp;");
                
                if (strXMLPai.Trim().Length > 0)
                    strXMLGenerate += "<Paye>" + strXMLPai + "</Paye>";
                //Other Irish Income
                string strXMLOIrish;
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLOIrish = objIrshOtherInc.IrishOtherIncomeReturn1_2007(BriteRel.TaxYear);
                else
                    strXMLOIrish = objIrshOtherInc.IrishOtherIncomeReturn_2007(BriteRel.TaxYear);
                // The other-Irish-income fragment comes from the same record object as the Invest
                // section, but through separate builders.
                strXMLOIrish = strXMLOIrish.Replace("&", "&amp;");
                if (strXMLOIrish.Trim().Length > 0)
                    strXMLGenerate += "<OtherIrish>" + strXMLOIrish + "</OtherIrish>";
                //UKForeign Income

                string strXMLFIncome;
                // Five foreign sources are joined in a fixed order into a single UkForeign
                // element: income, accounts, life policies, offshore funds, then other offshore
                // funds.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strXMLFIncome = objFrgIncome.ForeignIncomeReturn1_2007(BriteRel.TaxYear);
                    strXMLFIncome += objFrgAccounts.ForeignAccountsReturn1_2007(BriteRel.TaxYear);
                    strXMLFIncome += objfrgLifepolicies.ForeignLifePoliciesReturn1_2007(BriteRel.TaxYear);
                    strXMLFIncome += objoffShrFunds.OffShoreFundsReturn1_2007(BriteRel.TaxYear);
                    strXMLFIncome += objOtherOffShoreFunds.OtherOffShoreFundsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    strXMLFIncome = objFrgIncome.ForeignIncomeReturn_2007(BriteRel.TaxYear);
                    strXMLFIncome += objFrgAccounts.ForeignAccountsReturn_2007(BriteRel.TaxYear);
                    strXMLFIncome += objfrgLifepolicies.ForeignLifePoliciesReturn_2007(BriteRel.TaxYear);
                    strXMLFIncome += objoffShrFunds.OffShoreFundsReturn_2007(BriteRel.TaxYear);
                    strXMLFIncome += objOtherOffShoreFunds.OtherOffShoreFundsReturn_2007(BriteRel.TaxYear);
                }
                // The foreign text is escaped once, after all five parts are joined.
                strXMLFIncome = strXMLFIncome.Replace("&", "&amp;");
                if (strXMLFIncome.Trim().Length > 0)
                    strXMLGenerate += "<UkForeign>" + strXMLFIncome + "</UkForeign>";
                //Exempt Income
                string strXMLEIncom;

                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    //Married                 
                    strXMLEIncom = objExINC.ExemptIncomeReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    //Single
                    strXMLEIncom = objExINC.ExemptIncomeReturn_2007(BriteRel.TaxYear);
                }
                // The exempt-income fragment is escaped and wrapped in an Exempt element.
                strXMLEIncom = strXMLEIncom.Replace("&", "&amp;");
                if (strXMLEIncom.Trim().Length > 0)
                    strXMLGenerate += "<Exempt>" + strXMLEIncom + "</Exempt>";
                //Allowances
                string strXMLAllow = ""; string strpayeself = "", strpayesp = "";
                // Working values for the allowances and tax-credit builders. They are read from
                // three different records: charges-deduction, rental income and personal tax
                // credits.
                double dmedskins = 0.0, dmedspou = 0.0; int iintpaidself = 0; int iintpaidsp = 0;
                int iamttaxwithheldself1 = 0; int iamttaxwithheldsp1 = 0;
                // ToString on a null tenant PPSN reference throws NullReferenceException, which
                // lands in the outer catch and ends the calculation.
                string uppps1 = objIrshRentIncome.tenantppsnself.ToString();
                string uppps2 = objIrshRentIncome.tenantppsnspouse.ToString();
                strpayeself = objPSnTaxCredits.payeself;
                // Only "Yes" or "yes" becomes "true". Any other text, including "YES" or an empty
                // value, becomes "false".
                if (strpayeself == "Yes" || strpayeself == "yes")
                    strpayeself = "true";
                else
                    strpayeself = "false";
                strpayesp = objPSnTaxCredits.payespouse;
                dmedskins = objPSnTaxCredits.amtmedinsuranceself;
                dmedspou = objPSnTaxCredits.amtmedinsurancespouse;

                if (strpayesp == "Yes" || strpayesp == "yes")
                    strpayesp = "true";
                else
                    strpayesp = "false";

                // Both allowance variants take the same arguments, including client id, year id
                // and connection string; only the builder called differs.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLAllow = objCDeduc.AllowancesReturn1_2007(strpayeself, strpayesp, dmedskins, dmedspou, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                else
                    strXMLAllow = objCDeduc.AllowancesReturn_2007(strpayeself, strpayesp, dmedskins, dmedspou, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // If these fields are doubles, Convert.ToInt32 rounds to the nearest whole number
                // with halves going to the even neighbour. For example, 2.5 gives 2 and 3.5 gives
                // 4. A value outside the int range throws OverflowException into the outer catch.
                iintpaidself = Convert.ToInt32(objCDeduc.intpaidself);
                iintpaidsp = Convert.ToInt32(objCDeduc.intpaidspouse);
                iamttaxwithheldself1 = Convert.ToInt32(objIrshRentIncome.amttaxwithheldself);
                iamttaxwithheldsp1 = Convert.ToInt32(objIrshRentIncome.amttaxwithheldspouse);

                // Based on Single and Married assessments we have to call differnt Tax Credit function for both to get the different data for this part
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    //Married
                    // distinguish uppps1 and uppps2 in case of married
                    //this check cannot be put in within specific condition
                    if (donotExecOthers == 1)
                        strXMLAllow += objPSnTaxCredits.PersonalTaxCreditReturn1_2007(iintpaidself, iintpaidsp, iamttaxwithheldself1, iamttaxwithheldsp1, uppps1, uppps2, BriteRel.TaxYear);
                }
                else
                    //Single
                    //this check cannot be put in within specific condition
                    if (donotExecOthers == 1)
                        strXMLAllow += objPSnTaxCredits.PersonalTaxCreditReturn_2007(iintpaidself, iintpaidsp, iamttaxwithheldself1, iamttaxwithheldsp1, uppps1, uppps2, BriteRel.TaxYear);

                // The tax-credit text is appended to the allowances text before escaping, so one
                // Allowances element holds both parts.
                strXMLAllow = strXMLAllow.Replace("&", "&amp;");
                if (strXMLAllow.Trim().Length > 0)
                    strXMLGenerate += "<Allowances>" + strXMLAllow + "</Allowances>";
                //Property Incentives
                string strXMLProp;
                // Property incentives follow the same joint-or-single choice and empty-section
                // rule.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLProp = objPropertyIncentives.PropertyBasedIncentiveReturn1_2007(BriteRel.TaxYear);
                else
                    strXMLProp = objPropertyIncentives.PropertyBasedIncentiveReturn_2007(BriteRel.TaxYear);
                strXMLProp = strXMLProp.Replace("&", "&amp;");
                if (strXMLProp.Trim().Length > 0)
                    strXMLGenerate += "<PropertyIncentives>" + strXMLProp + "</PropertyIncentives>";
                //Capital Gains
                string strXMLCg;
                // Capital gains uses the loaded record, or the defaults when no row existed.
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                //Married
                {
                    strXMLCg = objCGains.CapitalGainsReturn1_2007(BriteRel.TaxYear);
                }
                else
                //Single
                {
                    strXMLCg = objCGains.CapitalGainsReturn_2007(BriteRel.TaxYear);
                }
                strXMLCg = strXMLCg.Replace("&", "&amp;");
                if (strXMLCg.Trim().Length > 0)
                    strXMLGenerate += "<CapitalGains>" + strXMLCg + "</CapitalGains>";
                //Restriction of Reliefs
                string strXMLExReliefs;
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLExReliefs = objRestrictionOfReliefs.RestrictionofReliefsReturn_2007(BriteRel.TaxYear);
                else
                    strXMLExReliefs = objRestrictionOfReliefs.RestrictionofReliefsReturn1_2007(BriteRel.TaxYear);
                strXMLExReliefs = strXMLExReliefs.Replace("&", "&amp;");
                // The relief fragment is wrapped in a HighIncome element.
                if (strXMLExReliefs.Trim().Length > 0)
                    strXMLGenerate += "<HighIncome>" + strXMLExReliefs + "</HighIncome>";
                //Charges & Deductions
                string strXMLChargeDeductions;
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    strXMLChargeDeductions = objCDeduc.ChargesDeductionReturn1_2007(BriteRel.TaxYear);
                else
                    strXMLChargeDeductions = objCDeduc.ChargesDeductionReturn_2007(BriteRel.TaxYear);
                strXMLChargeDeductions = strXMLChargeDeductions.Replace("&", "&amp;");
                // Charges and deductions are emitted after the relief section and are the last
                // section added before the envelope closes.
                if (strXMLChargeDeductions.Trim().Length > 0)
                    strXMLGenerate += "<ChargesDeductions>" + strXMLChargeDeductions + "</ChargesDeductions>";
                //Chargeable Assets
                if (BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    objAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                else
                    objAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                
                // These closing tags must stay at the very end, because the .f11 path cuts a fixed
                // count of characters from the end of the text.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // When the caller is "Submit" and the web service is switched off, the return is
                // written as an .f11 file and the service is never called. strFrom is trimmed here
                // but compared untrimmed further down.
                if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
                {
                    string fileName = "";
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The file name is folder\cleaned-client-name_PPSN_year.f11. For example,
                        // cleaned name ClientA, PPSN X and year 2015 give ClientA_X_2015.f11. The
                        // configured folder is used as is; it is not checked for existence before
                        // opening.
                        fileName = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName)  +
                              "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden rather than closed, so it does not sit over
                        // the modal folder dialog. It is closed only on cancel or after the file
                        // is written.
                        pMsgfrm.Hide();
                        System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                        folderBrowserDialog1.Description = "Path for F11 File";

                        if (folderBrowserDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            fileName = folderBrowserDialog1.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) +
                                 "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {

                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            // Cancelling the folder choice abandons the save and returns false
                            // with no file written.
                            return false;
                        }
                    }
                    try
                    {
                        System.IO.FileInfo f1 = new FileInfo(fileName);

                        // The attributes are reset so that a read-only flag does not block the
                        // delete. Any failure is swallowed, and the open that follows with
                        // FileMode.Create either overwrites the file or throws into the outer
                        // catch.
                        if (f1.Exists)
                        {
                            f1.Attributes = FileAttributes.Normal;
                            f1.Delete();
                            f1 = null;
                        }
                    }
                    catch
                    { }


                    System.IO.FileStream slFs = null;
                    // FileMode.Create creates the file or truncates an existing one. A
                    // StreamWriter built on a stream writes UTF-8 without a byte-order mark.
                    slFs = System.IO.File.Open(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    StreamWriter slSw = null;
                    slSw = new StreamWriter(slFs);

                    // original Content
                    string oriContent = strXMLGenerate;

                    //Envelope
                    oriContent = oriContent.Remove(38, 277);
                    // The envelope is stripped by fixed counts: 277 characters are removed
                    // starting at index 38, then the last 36 characters. If any of the header or
                    // closing strings above change length, these counts cut different text.
                    oriContent = oriContent.Remove(oriContent.Length - 36, 36);



                    // WriteLine adds a trailing line break after the XML.
                    slSw.WriteLine(oriContent);

                    slSw.Close();
                    slSw.Dispose();
                    slSw = null;
                    // Closing the writer above already closes the underlying stream, so closing
                    // slFs here has nothing left to flush.
                    if (slFs != null)
                    {
                        slFs.Close();
                        slFs.Dispose();
                        slFs = null;
                    }
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    // Success is reported only after the file handles and progress form are
                    // released.
                    RelateMessage.MsgInformation("Form11 is saved to " + fileName);
                    // The ROS login page is opened through the shell only when the setting is on,
                    // after the file has been written.
                    if (BriteRel.OpenRosWebPage)
                    {
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    return true;
                }


                System.IO.FileStream slFs1 = null;
                // The _OUT file name is the temp folder plus cleaned client code plus
                // strAccountingYear plus "_OUT.xml". It is written before the post, so the request
                // is kept even when the call fails, and each run overwrites the previous one.
                slFs1 = System.IO.File.Open(tempPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                StreamWriter slSw1 = null;
                slSw1 = new StreamWriter(slFs1);
                slSw1.WriteLine(strXMLGenerate);
                slSw1.Close();
                slSw1.Dispose();
                slSw1 = null;
                slFs1.Close();
                slFs1.Dispose();
                slFs1 = null;
                try
                {
                    StringBuilder strLog1 = new StringBuilder();
                    strLog1.Append(strXMLGenerate);
                    // The length must be the UTF-8 byte count, not the character count. A name
                    // containing "é" adds 2 bytes for that 1 character, and a mismatched
                    // ContentLength would make the write fail.
                    byte[] contentB = Encoding.UTF8.GetBytes(strLog1.ToString());
                    request.ContentLength = contentB.Length;

                    // GetRequestStream opens the connection. Failures here or while writing fall
                    // to the outer catch, which shows a generic message without the exception
                    // text.
                    using (Stream Stm = request.GetRequestStream())
                    {
                        Stm.Write(contentB, 0, contentB.Length);
                    }

                    try
                    {
                        // GetResponse throws WebException for HTTP error statuses. A fault
                        // returned with an error status therefore ends in the catch below with the
                        // exception message, and never reaches the "Fault" text check further
                        // down.
                        using (System.Net.HttpWebResponse response1 = request.GetResponse() as System.Net.HttpWebResponse)
                        {
                            StreamReader reader = new StreamReader(response1.GetResponseStream());
                            // The whole reply body is read into strResponse; it is searched for
                            // error text and then stored.
                            strResponse = reader.ReadToEnd();
                            reader.Close();
                        }

                    }
                    catch (Exception ex)
                    {
                        string strErrTxt = ex.Message;
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                        // Returns false after an error dialog carrying the exception message; no
                        // report or result file is produced.
                        return false;
                    }
                }
                catch
                {
                    // Reached for failures before a response is requested, such as connecting or
                    // writing the body.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
                    return false;
                }



                string strResponseTemp = strXMLGenerate;

                // **************************

                System.IO.FileStream slFs2 = null;
                // The _RESULT file uses the same naming as the _OUT file, with "_RESULT.xml", and
                // is overwritten each run.
                slFs2 = System.IO.File.Open(tempPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                StreamWriter slSw2 = null;
                slSw2 = new StreamWriter(slFs2);
                slSw2.WriteLine(strResponseTemp);
                slSw2.Close();
                slSw2.Dispose();
                slSw2 = null;
                slFs2.Close();
                slFs2.Dispose();
                slFs2 = null;
                // boolInternal is set once any reply has arrived, before the fault check, so it is
                // true on both the error and the success branch.
                boolInternal = true;
                // The progress form is closed here, before either branch. The later null checks
                // therefore find it already null on the success path.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                // Fault detection is a case-sensitive substring search anywhere in the reply.
                // These words appearing inside returned data values would also send the run to the
                // error report.
                if (strResponse.IndexOf("Error message") >= 0 || strResponse.IndexOf("Fault") >= 0)
                {
                    // The raw reply is handed to the ValidationError report, which is shown
                    // modally in a maximised preview.
                    ValidationError Report = new ValidationError(strResponse);
                    frmReportPreview frmPreview1 = new frmReportPreview(strSkinName);
                    frmPreview1.printControl1.PrintingSystem = Report.PrintingSystem;
                    Report.ShowPreviewMarginLines = false;
                    Report.CreateDocument();
                    frmPreview1.printControl1.ShowPageMargins = false;
                    frmPreview1.WindowState = FormWindowState.Maximized;
                    frmPreview1.Refresh();
                    frmPreview1.ShowDialog();
                    frmPreview1.Dispose();
                    Report.Dispose();
                    // boolGenerate is cleared only on this error branch; the success branch leaves
                    // it unchanged.
                    boolGenerate = false;
                    return false;
                }
                else
                {
                    // The reply is written to a fixed temp name after any earlier copy is deleted,
                    // then loaded into the database. processXmlFileToDatabase runs before any
                    // report object is created on the paths below.
                    FileInfo f1 = new FileInfo(tempPath + "\\TempROSResult.xml");
                    if (f1.Exists)
                        f1.Delete();
                    CreateXMLFile(tempPath + "\\TempROSResult.xml", strResponse);
                    processXmlFileToDatabase(tempPath + "\\TempROSResult.xml");

                    // A "Form11" caller stops once the reply is stored. The comparison is exact
                    // and untrimmed.
                    if (strFrom == "Form11")
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        return true;
                    }

                    ReportCalculationForm11 the_Report = new ReportCalculationForm11(false);

                    // With no stored results the report is not shown, and the method returns false
                    // after telling the user.
                    if (the_Report.boolRecordExist == false)
                    {
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        RelateMessage.MsgInformation("No Data Found");
                        return false;
                    }

                    // The preview is modal, so saving and disposal below wait until the user
                    // closes it.
                    frmReportPreview frmPreview = new frmReportPreview(strSkinName);
                    frmPreview.printControl1.PrintingSystem = the_Report.PrintingSystem;
                    the_Report.ShowPreviewMarginLines = false;
                    the_Report.CreateDocument();
                    frmPreview.printControl1.ShowPageMargins = false;
                    frmPreview.WindowState = FormWindowState.Maximized;
                    frmPreview.Refresh();
                    frmPreview.ShowDialog();
                    frmPreview.Dispose();


                    // Only a "Calculate" caller saves the report. This happens before disposal,
                    // because SaveReportToFile receives the report object.
                    if (strFrom == "Calculate")
                    {
                        SaveReportToFile(the_Report, "Calculation");
                    }
                    the_Report.Dispose();
                    return true;

                }
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try ends up here, from building sections,
                // writing files or showing reports. The error is shown before the progress form is
                // closed, and control then falls through to the final return false.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            // Reached only after the outer catch; every successful path returns earlier.
            return false;

	
	}

    }
    #endregion
}
