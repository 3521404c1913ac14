/*
 * Builds a Form 11 personal tax return for the current client and tax year as a SOAP request, then
 * either saves it as an .f11 file or posts it to the calculation service and shows the outcome.
 * XMLGENERATE2014 first loads one business object or DataTable per return section. Row counts from
 * IsDataExist decide whether each section is fetched and, later, whether its XML element is filled
 * or written empty. It then appends the envelope, Personal, Trade, the fixed-order sections,
 * self-assessment, CGT self-assessment, capital acquisitions and chargeable assets, in that order,
 * to the form field strXMLGenerate. A joint-assessment test, repeated for each section, picks
 * builders that carry spouse fields; it reads assessment and status values stored on BriteRel
 * during loading. On the service path the request and reply are written to the temp directory,
 * processXmlFileToDatabase loads the reply into the database, and a DevExpress report reads the
 * stored results back for preview.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{

    /// <summary>
    /// Details of Completing Personal Tax Computation, CGT, Accounts
    /// </summary>
    public partial class frmPTaxDetails : frm_Master
    {
        #region function XMLGENERATE2014 saveing in local file or send message ROS
        /// <summary>
        /// Returns true when the .f11 file is saved, when a "Form11" caller has its results stored,
        /// or after a report preview; it returns false on a validation flag, failed IsValid,
        /// cancelled folder choice, service error, missing report data, an error reply or any
        /// caught exception. strFrom selects the behaviour: "Calculate" uses the true overloads for
        /// both the personal and self-assessment sections and saves the report afterwards, "Form11"
        /// uses the true overload only for self-assessment and skips the report, and "Submit"
        /// writes a file instead when the web service is off.
        /// </summary>
        private bool XMLGENERATE2014(string strFrom)
        {

            // Returns false straight away while the validation flag is set.
            if (BriteRel.Validate == true)
            {

                return false;
            }

            // IsValid runs before the progress window is created, so a false result here leaves no
            // window open and nothing else to clean up.
            if (IsValid() == false)
            {

                return false;
            }
            // The progress window is created only once and reused. Each exit path that closes it
            // also sets it to null, so the next call creates a fresh one.
            if (pMsgfrm == null)
            {
                this.pMsgfrm = new frm_ProgressMsg();

            }
            // The label text is set on every call, because a window left over from an earlier call
            // is reused as it is.
            this.pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            this.pMsgfrm.Show();
            // Refresh repaints the window straight away, so it is drawn before the long
            // synchronous loading and building below starts.
            this.pMsgfrm.Refresh();

            // Holds the service reply text. It stays empty on the file-saving path, and on the
            // retry path it is overwritten by the second reply.
            string strReturn = "";

            // The _OUT, _RESULT and TempROSResult file names are appended straight onto this path
            // with no separator added, so the returned directory text must already end with one.
            string strXMLTemp = RelateFunctions.GetTempAppDirectory();
            // Each section object is created here and reset by InitDatabaseField below.
            // objForeignAccounts and objOtherOffShoreFunds keep those defaults throughout, because
            // their rows arrive as DataTables that are passed to their builders instead.
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objDirectorship = new PT_BusinessLayer.clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objExemptIncome = new PT_BusinessLayer.clsPTaxExemptIncome();
            PT_BusinessLayer.clsPTaxForeignAccounts objForeignAccounts = new PT_BusinessLayer.clsPTaxForeignAccounts();
            PT_BusinessLayer.clsPTaxForeignIncome objForeignIncome = new PT_BusinessLayer.clsPTaxForeignIncome();
            PT_BusinessLayer.clsPTaxForeignLifePolicies objForeignLifePolicies = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
            PT_BusinessLayer.clsPTaxIrishOtherIncome objIrishOtherIncome = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
            PT_BusinessLayer.clsPTaxIrishRentalIncome objIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFunds = new PT_BusinessLayer.clsPTaxOffShoreFunds();
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
            PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            PT_BusinessLayer.clsPTaxRequestForShortNotice objRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            // Eight objects hold trades 1 to 8. The number suffix is one less than the trade
            // number, so objSelfEmployedIncome1 holds trade 2 and objSelfEmployedIncome7 holds
            // trade 8.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection objElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            // Its prevstatus, previousassessment and wereassessspouse fields feed every
            // joint-assessment test, even when no personal record is fetched. If wereassessspouse
            // is null, the Trim call in that test throws, and the outer catch reports a failed
            // calculation.
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            //Fill up Details

            objCapitalGains.InitDatabaseField();
            // IsDataExist returns a row count. Some sections need exactly 1 row and others accept
            // 1 or more, and the same count later decides whether each XML section is filled or
            // left empty.
            int intCapitalGainsRows = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Any count of 1 or more enables capital gains, both here and in the later check that
            // decides whether the CapitalGains builders run and the element is filled.
            if (intCapitalGainsRows >= 1)
            {

                // When no rows exist, each object keeps its InitDatabaseField defaults, so the
                // section builders can still be called safely.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objChargeableAssets.InitDatabaseField();

            // intRows is the chargeable-assets count. It later decides both whether the chargeable
            // assets builder runs and whether its text is appended near the end of Form11.
            int intRows = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intRows > 0)
            {

                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objChargesDeduction.InitDatabaseField();

            int intChargesDeductionRows = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Exactly one row is required. With two or more rows the object keeps its defaults and
            // the ChargesDeductions element is written empty, while Allowances can still be filled
            // if exactly one personal tax credits record exists.
            if (intChargesDeductionRows == 1)
            {

                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objDirectorship.InitDatabaseField();

            int intDirectorShipRows = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Directorship data has no element of its own. DirectorshipsReturn output is placed
            // inside Paye, and Paye is filled only by the PAYE, deferred-payment or election
            // counts, not by this one.
            if (intDirectorShipRows >= 1)
            {
                objDirectorship = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();

            int intExemptIncomeRows = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intExemptIncomeRows == 1)
            {

                // Besides the Exempt element, this record supplies the rent-a-room amounts and
                // flags that the rental builders receive. With no exempt record those values come
                // from the InitDatabaseField defaults.
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objForeignAccounts.InitDatabaseField();

            int intForeignAccountsRows = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // These tables stay empty when no rows exist, so the section builders receive an empty
            // table instead of null.
            DataTable dtbl = new DataTable();
            if (intForeignAccountsRows >= 1)
            {
                // dtbl is the foreign accounts table given to ForeignAccountsReturn. A count of 1
                // or more both fetches it and, on its own, enables the UkForeign element.
                dtbl = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            }

            objForeignIncome.InitDatabaseField();

            int intForeignIncomeRows = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intForeignIncomeRows == 1)
            {

                // Fetched only for exactly one row. Its additionaldtr amounts and detail texts
                // shape the AdditionalDTR element, so with any other count they come from defaults
                // while UkForeign may still be enabled by the other foreign tables.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            }

            objForeignLifePolicies.InitDatabaseField();

            int intForeignLifePoliciesRows = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intForeignLifePoliciesRows == 1)
            {

                // The record object needs exactly one row, but dtblLifePolicy is always fetched
                // later and UkForeign accepts one or more rows. So with several policies the
                // object keeps its defaults while the table still carries the rows.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objIrishOtherIncome.InitDatabaseField();

            int intIrishOtherIncomeRows = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intIrishOtherIncomeRows == 1)
            {

                // In this fetch TaxYear comes before the connection string, unlike the other
                // record fetches around it.
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);

            }

            objIrishRentalIncome.InitDatabaseField();

            int intIrishRentalIncomeRows = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intIrishRentalIncomeRows == 1)
            {

                // Besides the Rental element, this record supplies amttaxwithheld and the tenant
                // PPSN values that are passed to the personal tax credit builders.
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objOffShoreFunds.InitDatabaseField();

            int intOffShoreFundsRows = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intOffShoreFundsRows == 1)
            {

                // As with life policies, the object needs exactly one row, while dtblMedInsurance
                // is always fetched later and passed to the offshore funds builders.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objOtherOffShoreFunds.InitDatabaseField();

            int intOtherOffShoreFundsRows = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable dtblOOSF = new DataTable();

            if (intOtherOffShoreFundsRows == 1)
            {

                // dtblOOSF is fetched only for exactly one row, but UkForeign is enabled by this
                // count being 1 or more, and the other offshore funds builders receive dtblDFIND
                // instead.
                dtblOOSF = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objPayeBikPensions.InitDatabaseField();

            int intPayeBikPensionsRows = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intPayeBikPensionsRows == 1)
            {

                // Besides the PAYE content, this record's amtcharged and amttaxed fields build the
                // ConvertibleSecurities element inside Paye.
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objDeferredPayment.InitDatabaseField();

            // The deferred-payment and election counts are taken from their 2008 tables. The same
            // records are fetched again later as dftblEl and dftblE, and those copies are what the
            // PAYE builders receive.
            int intDeferredPaymentRows = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblDef = new DataTable();
            if (intDeferredPaymentRows >= 1)
            {

                dtblDef = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElectionSection.InitDatabaseField();

            int intElectionSectionDataRows = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblelc = new DataTable();
            if (intElectionSectionDataRows >= 1)
            {

                dtblelc = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objPersonalTaxCredits.InitDatabaseField();

            int intPersonalTaxCreditsRows = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intPersonalTaxCreditsRows == 1)
            {

                // The payeself, payespouse and six medical amounts read later come from this
                // record, or from defaults when the count is not exactly one. The Allowances
                // builders run in either case.
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objPropertyBasedIncentive.InitDatabaseField();

            int intPropertyBasedIncentiveRows = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intPropertyBasedIncentiveRows == 1)
            {

                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objRestrictionofReliefs.InitDatabaseField();

            int intRestrictionofReliefsRows = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intRestrictionofReliefsRows == 1)
            {

                // With a count other than exactly one, the restriction builders still run on the
                // default object, and their text is then discarded because HighIncome is written
                // empty.
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            objCapitalAcquisitions.InitDatabaseField();

            int intCapitalAcquisitionsRows = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intCapitalAcquisitionsRows == 1)
            {

                // Its giftinheritance fields are read only when exactly one record exists, which
                // is the same case in which this fetch replaces the defaults.
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            }

            //Self Employed Income

            objSelfEmployedIncome.InitDatabaseField();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();

            // Up to eight trades are fetched by number, 1 to 8. A client with more than eight
            // trades has only the first eight sent.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // All eight fetches run whenever at least one trade row exists, so a client with
                // one trade still makes eight calls. The fourth argument is the trade number, 1
                // here and 8 in the last call.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);

                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);

                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);

                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);

                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);

                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);

                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);

                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            //Get Request for Short Notice Value
            objRequestForShortNotice.InitDatabaseField();
            bool boolShortNotice = false;
            int intRecordExist = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intRecordExist == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only the exact text "Yes" sets the flag. "yes", "YES" and every other value
                // leave it false.
                if (objRequestForShortNotice.ShortNotice == "Yes")
                    boolShortNotice = true;
                else
                    boolShortNotice = false;
            }

            //Recordset for the Highearner value from PaersonalInfo2005
            objPersonalInfo.InitDatabaseField();
            // Stays empty when there is not exactly one personal record, and is passed as it is to
            // both restriction of reliefs builders.
            string strHighearner = "";
            int intPINFO = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPINFO == 1)
            {
                // Fetched only for exactly one row. With none or several, the personal and
                // self-employed builders still run on the default object.
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // Assessment and status are copied to shared variables, and the joint-assessment
                // tests below read them. When no personal record exists, they keep whatever values
                // they held before.
                strHighearner = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            string strStartDate = "";
            string strEndDate = "";
            string strTaxYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes the four characters at positions 9 to 12 of the trimmed tax-year text as the
            // year. The text must be at least 13 characters long, or Substring throws before the
            // try block and the method fails outside its own error handling.
            strTaxYear = strTaxYear.Trim().Substring(9, 4);
            // The period always spans the whole calendar year. For example, if characters 9 to 12
            // are 2025, the attributes become periodstart "01/01/2025" and periodend "31/12/2025".
            strStartDate = "01/01/" + strTaxYear;
            strEndDate = "31/12/" + strTaxYear;
            // Perform Conversion
            try
            {
                // The version text is reshaped into a dotted form: "Version X Build N" becomes
                // "X.N" after the two replacements, and then the prefix below is added.
                string strProduct = RelateFunctions.DriveVersionInfo();
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                // The text chosen here becomes the product attribute of the Form11 element, so it
                // is sent with every request and saved in every .f11 file.
                if (BriteRel.MELRILIXVersion == true)
                {
                    strProduct = "MELRILIX PT " + strProduct;
                }
                else
                {
                    strProduct = "Relate PT " + strProduct;
                }

                // A blank or whitespace-only setting counts as missing, so the default base
                // address below is used.
                string strRosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strRosServer.Trim() == "")
                {
                    // Used when no server is set in the settings. The path "/Form11/Calculate" is
                    // always appended to whichever base is in effect.
                    strRosServer = "https://www.ros.ie/service";

                }

                // Allows TLS 1.0, 1.1 and 1.2 for every request made by the process, not just this
                // one, because ServicePointManager settings are global.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                string strURL = strRosServer + "/Form11/Calculate";
                // The request object is created before any XML is built, but no connection is
                // opened until GetRequestStream is called. On the file-saving path it is never
                // sent.
                HttpWebRequest req = WebRequest.Create(new Uri(strURL)) as HttpWebRequest;
                req.Method = "POST";
                req.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header always names the ros.ie address, even when the request URL
                // comes from a configured server.
                req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // Sends the current Windows user's credentials, which matters for proxies that
                // require authentication.
                req.UseDefaultCredentials = true;
                req.Accept = "text/xml";

                // strXMLGenerate is a form field, not a local, so the full request text stays on
                // the form after the method returns. It is restarted from this declaration on
                // every call, so nothing carries over from an earlier call.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

                strXMLGenerate += @"<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" SOAP-ENV:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"">";
                strXMLGenerate += @"<SOAP-ENV:Header>";
                // The Operation header names the same Form11/Calculate operation as the URL path
                // and the SOAPAction header.
                strXMLGenerate += @"<Operation xmlns=""http://www.ros.ie/schemas/service/"">Form11/Calculate</Operation>";
                strXMLGenerate += @"</SOAP-ENV:Header>";
                strXMLGenerate += @"<SOAP-ENV:Body>";
                // The namespace, formversion="15" and the element content must all follow the same
                // schema version; changing one without the others makes the service reject the
                // return.
                strXMLGenerate += @"<Form11 xmlns=""http://www.ros.ie/schemas/form11/v15/""  periodstart=""" + strStartDate + @""" periodend=""" + strEndDate + @""" currency=""E""  product=""" + strProduct + @""" formversion=""15"" language=""E"">";
                string persoinfo = "";
                // Only the "Calculate" caller asks for the personal section with the true flag.
                // Every other caller, including "Form11", uses the overload without it.
                if (strFrom == "Calculate")
                {
                    DataTable dtblRes = new DataTable();
                    // The resident-country rows are fetched the same way in both branches and
                    // passed into the personal builder together with the tax year.
                    dtblRes = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    persoinfo = objPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, dtblRes);
                }
                else
                {
                    DataTable dtblRes = new DataTable();
                    dtblRes = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    persoinfo = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtblRes);
                }
                // Each section's text is escaped for "&" only. Other XML-special characters in the
                // text are left as they are. The same applies to every section below.
                persoinfo = persoinfo.Replace("&", "&amp;");
                if (persoinfo.Trim().Length > 0)
                {
                    // The Personal element is left out entirely when there is no personal text,
                    // unlike the later sections, which are always written even when empty.
                    strXMLGenerate = strXMLGenerate + "<Personal>" + persoinfo + "</Personal>";
                }
                // Each trade string starts empty. A slot whose tradeno does not match its number
                // keeps it empty, and the append step below skips it.
                string strTrade = "";
                string strTrade1 = "";
                string strTrade2 = "";
                string strTrade3 = "";
                string strTrade4 = "";
                string strTrade5 = "";
                string strTrade6 = "";
                string strTrade7 = "";

                // Joint-assessment rule: the spouse is included either when the current year is
                // assessment 1 with status 2 or 7 and previous status 0, or when the previous year
                // was status 2 or 7 with assessment 1 and the spouse was assessed. In that case
                // the "...1" builders, which carry spouse fields, are used. This test is repeated
                // for each section below.
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    // Each record is used only if its tradeno matches its slot (1 to 8). A slot
                    // whose fetch returned no trade keeps tradeno from InitDatabaseField and adds
                    // nothing.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        // The joint builder receives the assessment and status values from
                        // BriteRel and from the personal record, the same values the surrounding
                        // joint test used, with wereassessspouse already trimmed and uppercased.
                        strTrade = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        strTrade1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    //new changes effective from 2010 tax year

                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        // Outside joint assessment, each trade builder receives only the tax year
                        // and the schema year.
                        strTrade = objSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        strTrade1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        strTrade2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        strTrade3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        strTrade4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        strTrade5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        strTrade6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {

                        strTrade7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }
                // Every non-empty trade becomes its own Trade element, written in slot order 1 to
                // 8.
                if (strTrade != "")
                {
                    // Escaping runs before the whitespace test, so a trade string made only of
                    // spaces is still left out.
                    strTrade = strTrade.Replace("&", "&amp;");
                    if (strTrade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade + "</Trade>";
                    }

                }
                if (strTrade1 != "")
                {
                    strTrade1 = strTrade1.Replace("&", "&amp;");
                    if (strTrade1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade1 + "</Trade>";
                    }
                }
                if (strTrade2 != "")
                {
                    strTrade2 = strTrade2.Replace("&", "&amp;");
                    if (strTrade2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade2 + "</Trade>";
                    }
                }
                if (strTrade3 != "")
                {
                    strTrade3 = strTrade3.Replace("&", "&amp;");
                    if (strTrade3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade3 + "</Trade>";
                    }
                }
                if (strTrade4 != "")
                {
                    strTrade4 = strTrade4.Replace("&", "&amp;");
                    if (strTrade4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade4 + "</Trade>";
                    }
                }
                if (strTrade5 != "")
                {
                    strTrade5 = strTrade5.Replace("&", "&amp;");
                    if (strTrade5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade5 + "</Trade>";
                    }
                }
                if (strTrade6 != "")
                {
                    strTrade6 = strTrade6.Replace("&", "&amp;");
                    if (strTrade6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade6 + "</Trade>";
                    }
                }
                if (strTrade7 != "")
                {
                    strTrade7 = strTrade7.Replace("&", "&amp;");
                    if (strTrade7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade7 + "</Trade>";
                    }
                }


                DataTable dtblREFUND = new DataTable();
                // Unlike the records loaded earlier, these tables are always fetched, with no
                // row-count check, and are handed to the builders as they come back. dtblREFUND
                // and dtblinvest are used only by the OtherIrish builders.
                dtblREFUND = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblinvest = new DataTable();
                dtblinvest = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblIES = new DataTable();
                // dtblIES through dtblPTaxChild reach the XML only through the personal tax credit
                // builders, which run only when exactly one credits record exists.
                dtblIES = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblFILM = new DataTable();
                dtblFILM = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblEII = new DataTable();
                dtblEII = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblEII3A = new DataTable();
                dtblEII3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblTuition = new DataTable();
                dtblTuition = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblPTaxChild = new DataTable();
                dtblPTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblSingleP = new DataTable();
                // dtblSingleP and objMedicalInsurance go to the Allowances builders, which run
                // whatever the credits count is.
                dtblSingleP = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsurance = new PT_BusinessLayer.clsPTaxMedicalInsuranceRelief();
                objMedicalInsurance = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblCGT = new DataTable();
                DataTable dtblConnect = new DataTable();
                // dtblCGT and dtblConnect are used only when at least one capital gains row
                // exists, because only then are the CapitalGains builders called.
                dtblCGT = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                dtblConnect = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblDFIND = new DataTable();
                // dtblDFIND is fetched with the same call as dtblOOSF, but every time, and it is
                // this table that both OtherOffShoreFunds builders receive.
                dtblDFIND = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblMedInsurance = new DataTable();
                // dtblMedInsurance is filled from FetchOffShoreFundsRecord and is passed to both
                // OffShoreFunds builders.
                dtblMedInsurance = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblLifePolicy = new DataTable();
                dtblLifePolicy = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                string strRental = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint rental builder gets rent-a-room amounts and flags for both self
                    // and spouse from the exempt income record. The single builder gets only the
                    // self values.
                    strRental = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    strRental = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear);
                }
                strRental = strRental.Replace("&", "&amp;");
                // The Rental element is always written, so the body keeps a fixed element order.
                // It is filled only when exactly one rental record exists.
                if (intIrishRentalIncomeRows == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strRental + "</Rental>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + "</Rental>";
                }

                string strOtherIrish = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                  || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both amount arguments are passed as 0 here.
                    strOtherIrish = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strOtherIrish = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strOtherIrish = strOtherIrish.Replace("&", "&amp;");
                // The Invest element here and the OtherIrish element below are both decided by the
                // Irish other income count, so they are filled together or written empty together.
                if (intIrishOtherIncomeRows == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strOtherIrish + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + "</Invest>";
                }

                string strPaye = "";
                DataTable dftblne = new DataTable();
                DataTable dftblE = new DataTable();
                DataTable dftblEl = new DataTable();
                // The foreign earnings deduction, election and deferred payment tables are passed,
                // in that order, as the three tables of the PAYE builder.
                dftblne = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                dftblE = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                dftblEl = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                  || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // In the joint branch the PAYE text comes from NewPayeBikPension and the lump
                    // sum text from LumpSumRelevantPension. The single branch uses the names
                    // ending in 1.
                    strPaye = objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, dftblne, dftblE, dftblEl);
                    strPaye = strPaye + objDirectorship.DirectorshipsReturn(BriteRel.TaxYear);
                    // Builds an empty ConvertibleSecurities element. Each amount attribute is
                    // added only when it is above zero, so zero or negative amounts are left out.
                    if (objPayeBikPensions.amtchargedself > 0)
                    {
                        strPaye = strPaye + " <ConvertibleSecurities " + "amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {

                        strPaye = strPaye + " <ConvertibleSecurities ";

                    }
                    // For example, with amtchargedself 500 and the other three amounts 0, the text
                    // so far is ' <ConvertibleSecurities amtchargedself="500"', and the final else
                    // closes it as ' <ConvertibleSecurities amtchargedself="500"/>'.
                    if (objPayeBikPensions.amtchargedspouse > 0)
                    {
                        strPaye = strPaye + " " + "amtchargedspouse=\"" + objPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    }
                    if (objPayeBikPensions.amttaxedself > 0)
                    {
                        strPaye = strPaye + " " + "amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"";
                    }
                    if (objPayeBikPensions.amttaxedspouse > 0)
                    {
                        // The element is closed with "/>" in both branches. Any attribute added
                        // after this point would fall outside the tag.
                        strPaye = strPaye + " " + "amttaxedspouse=\"" + objPayeBikPensions.amttaxedspouse.ToString() + "\"" + "/" + ">";
                    }
                    else
                    {
                        strPaye = strPaye + "/" + ">";
                    }
                    strPaye = strPaye + objPayeBikPensions.LumpSumRelevantPension(BriteRel.TaxYear);

                }
                else
                {
                    strPaye = objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, dftblne, dftblE, dftblEl);
                    strPaye = strPaye + objDirectorship.DirectorshipsReturn(BriteRel.TaxYear);
                    // Only the two self amounts are checked in the single branch, so spouse
                    // amounts are never written there, and amttaxedself closes the tag itself.
                    if (objPayeBikPensions.amtchargedself > 0)
                    {

                        strPaye = strPaye + " <ConvertibleSecurities " + "amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";

                    }
                    else
                    {

                        strPaye = strPaye + " <ConvertibleSecurities ";

                    }
                    if (objPayeBikPensions.amttaxedself > 0)
                    {

                        strPaye = strPaye + " " + "amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"" + "/" + ">";

                    }
                    else
                    {

                        strPaye = strPaye + "/" + ">";

                    }
                    // The lump sum text is appended after the ConvertibleSecurities tag has been
                    // closed, so it sits beside that element, not inside it.
                    strPaye = strPaye + objPayeBikPensions.LumpSumRelevantPension1(BriteRel.TaxYear);
                }
                strPaye = strPaye.Replace("&", "&amp;");
                // The PAYE content is kept if any one of the PAYE, deferred-payment or election
                // tables has rows. Otherwise the element is written empty.
                if (intPayeBikPensionsRows == 1 || intDeferredPaymentRows >= 1 || intElectionSectionDataRows >= 1)
                {

                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPaye + "</Paye>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<Paye>" + "</Paye>";

                }

                string strIrishInvest = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                  || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both OtherIrish builders receive the investment undertakings and real estate
                    // funds tables along with the tax year.
                    strIrishInvest = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtblinvest, dtblREFUND);
                }
                else
                {
                    strIrishInvest = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtblinvest, dtblREFUND);
                }
                strIrishInvest = strIrishInvest.Replace("&", "&amp;");
                if (intIrishOtherIncomeRows == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strIrishInvest + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + "</OtherIrish>";
                }

                // OtherCodes is always sent empty.
                strXMLGenerate = strXMLGenerate + "<OtherCodes>" + "</OtherCodes>";

                string strForeginInfo = "";
                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                  || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The five builders' outputs are joined in a fixed order: foreign income,
                    // accounts, life policies, offshore funds, other offshore funds. The
                    // AdditionalDTR element then follows.
                    strForeginInfo = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strForeginInfo = strForeginInfo + objForeignAccounts.ForeignAccountsReturn1(dtbl, BriteRel.TaxYear);
                    strForeginInfo = strForeginInfo + objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtblLifePolicy);
                    strForeginInfo = strForeginInfo + objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtblMedInsurance);
                    strForeginInfo = strForeginInfo + objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtblDFIND, BriteRel.TaxYear);

                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        // AdditionalDTR follows the same pattern: attributes are added only for
                        // positive amounts or non-empty text, then the tag is closed.
                        strForeginInfo = strForeginInfo + " <AdditionalDTR " + "additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {

                        strForeginInfo = strForeginInfo + " <AdditionalDTR ";

                    }
                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        // For example, with additionaldtrself 0, additionaldtrspouse 120 and both
                        // detail texts empty, the result is ' <AdditionalDTR
                        // additionaldtrspouse="120"/>'. The double space is allowed between XML
                        // attributes.
                        strForeginInfo = strForeginInfo + " " + "additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";
                    }
                    string strSourceDtrSelf = "";
                    // Trim is called on the field directly, so a null field throws here and the
                    // outer catch reports a failed calculation.
                    strSourceDtrSelf = objForeignIncome.detailsourcedtrself.Trim();
                    if (strSourceDtrSelf == null)
                    {
                        strSourceDtrSelf = "";
                    }
                    // The free text goes through ChangeText before being placed inside an
                    // attribute value in double quotes.
                    strSourceDtrSelf = RelateFunctions.ChangeText(strSourceDtrSelf.Trim());
                    if (strSourceDtrSelf != "")
                    {
                        strForeginInfo = strForeginInfo + " " + "detailsourcedtrself=\"" + strSourceDtrSelf + "\"";
                    }
                    string strSourceDtrSpouse = "";
                    strSourceDtrSpouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (strSourceDtrSpouse == null)
                    {
                        strSourceDtrSpouse = "";
                    }
                    strSourceDtrSpouse = RelateFunctions.ChangeText(strSourceDtrSpouse.Trim());
                    if (strSourceDtrSpouse != "")
                    {
                        strForeginInfo = strForeginInfo + " " + "detailsourcedtrspouse=\"" + strSourceDtrSpouse + "\"" + "/" + ">";
                    }
                    else
                    {
                        strForeginInfo = strForeginInfo + "/" + ">";
                    }
                }
                else
                {
                    // The single branch writes only the self DTR attributes, and there the self
                    // detail text is the attribute that closes the tag.
                    strForeginInfo = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    strForeginInfo = strForeginInfo + objForeignAccounts.ForeignAccountsReturn(dtbl, BriteRel.TaxYear);
                    strForeginInfo = strForeginInfo + objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtblLifePolicy);
                    strForeginInfo = strForeginInfo + objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtblMedInsurance);
                    strForeginInfo = strForeginInfo + objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtblDFIND, BriteRel.TaxYear);
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strForeginInfo = strForeginInfo + " <AdditionalDTR " + "additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {

                        strForeginInfo = strForeginInfo + " <AdditionalDTR ";

                    }
                    string strSourceDtrSelf = "";
                    strSourceDtrSelf = objForeignIncome.detailsourcedtrself.Trim();
                    if (strSourceDtrSelf == null)
                    { strSourceDtrSelf = ""; }
                    strSourceDtrSelf = RelateFunctions.ChangeText(strSourceDtrSelf.Trim());
                    if (strSourceDtrSelf != "")
                    {
                        strForeginInfo = strForeginInfo + " " + "detailsourcedtrself=\"" + strSourceDtrSelf + "\"" + "/" + ">";
                    }
                    else
                    {
                        strForeginInfo = strForeginInfo + "/" + ">";
                    }
                }

                // Any "&" in the ChangeText output is also turned into "&amp;" here, along with
                // the rest of the foreign text.
                strForeginInfo = strForeginInfo.Replace("&", "&amp;");
                // The foreign income, accounts, life policies, offshore funds and other offshore
                // funds tables each enable this section. The element is written empty only when
                // all of them lack rows.
                if (intForeignIncomeRows == 1 || intForeignAccountsRows >= 1 || intForeignLifePoliciesRows >= 1 || intOffShoreFundsRows >= 1 || intOtherOffShoreFundsRows >= 1)
                {

                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeginInfo + "</UkForeign>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + "</UkForeign>";

                }


                string strExempt = "";

                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                  || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    strExempt = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);

                }
                else
                {

                    strExempt = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);

                }

                strExempt = strExempt.Replace("&", "&amp;");

                if (intExemptIncomeRows == 1)
                {

                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExempt + "</Exempt>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<Exempt>" + "</Exempt>";

                }

                string strAllowances = "";
                // Read even when no credits record was fetched, in which case the default value is
                // converted. Only "Yes" or "yes" gives "true".
                string strPayeSelf = objPersonalTaxCredits.payeself;
                // Only "Yes" or "yes" maps to true. Any other value, including "YES", empty or
                // null, maps to false.
                if (strPayeSelf == "Yes" || strPayeSelf == "yes")
                {
                    strPayeSelf = "true";
                }
                else
                {
                    strPayeSelf = "false";
                }
                string strPayeSpouse = objPersonalTaxCredits.payespouse;
                // The six medical amounts are copied out for both builders. The single-assessment
                // Allowances builder receives only the three self amounts.
                double doubleMedicalExpenseAmountTaxingAuthoritySelf = objPersonalTaxCredits.amtmedagetaxself;
                double doubleMedicalExpenseAmountTaxingAuthoritySpouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double doubleMedicalExpenseAmountPremiumSelf = objPersonalTaxCredits.amtmedcontribself;
                double doubleMedicalExpenseAmountPremiumSpouse = objPersonalTaxCredits.amtmedcontribspouse;
                double doubleMedicalExpenseAmountInsuranceSelf = objPersonalTaxCredits.amtmedinsuranceself;
                double doubleMedicalExpenseAmountInsuranceSpouse = objPersonalTaxCredits.amtmedinsurancespouse;

                if (strPayeSpouse == "Yes" || strPayeSpouse == "yes")
                {
                    strPayeSpouse = "true";
                }
                else
                {
                    strPayeSpouse = "false";
                }


                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // The joint builder receives both PAYE flags and all six medical amounts.
                    // AllowancesReturn receives both flags but only the self amounts. Both also
                    // receive the client ID, year ID and connection string.
                    strAllowances = objChargesDeduction.AllowancesReturn1(strPayeSelf, strPayeSpouse, doubleMedicalExpenseAmountTaxingAuthoritySelf, doubleMedicalExpenseAmountTaxingAuthoritySpouse, doubleMedicalExpenseAmountPremiumSelf, doubleMedicalExpenseAmountPremiumSpouse, doubleMedicalExpenseAmountInsuranceSelf, doubleMedicalExpenseAmountInsuranceSpouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSingleP, objMedicalInsurance);

                }
                else
                {

                    strAllowances = objChargesDeduction.AllowancesReturn(strPayeSelf, strPayeSpouse, doubleMedicalExpenseAmountTaxingAuthoritySelf, doubleMedicalExpenseAmountPremiumSelf, doubleMedicalExpenseAmountInsuranceSelf, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSingleP, objMedicalInsurance);

                }
                // Charges/Deductions end

                //Personal Tax Credits

                int intinterestpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                // Interest amounts are converted to whole numbers before the credit builders see
                // them. For a fractional double or decimal value, Convert.ToInt32 rounds half to
                // even, so 10.5 becomes 10 and 11.5 becomes 12.
                int intinterestpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int intPIintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int intPIintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                // Tax withheld and tenant PPSNs come from the rental record, so with no rental
                // record they are the rental object's defaults.
                int intAmttaxself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int intAmttaxspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // ToString on the PPSN fields throws if they are null.
                string strPPSNself = objIrishRentalIncome.tenantppsnself.ToString();
                string strPPSNspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                double doubleFarmingintpaidself = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double doubleFarmingintpaidspouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double doubleNonFarmingintpaidself = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double doubleNonFarmingintpaidspouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                int intPiIintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);

                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                   || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Personal tax credit content is appended to Allowances only when exactly one
                    // credits record exists.
                    if (intPersonalTaxCreditsRows == 1)
                    {
                        // The credits text is added to the end of the Allowances text, so both sit
                        // inside one Allowances element.
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intinterestpaidself, intinterestpaidspouse, intPIintpaidself, intPIintpaidspouse, intAmttaxself, intAmttaxspouse, strPPSNself, strPPSNspouse, doubleFarmingintpaidself, doubleFarmingintpaidspouse, doubleNonFarmingintpaidself, doubleNonFarmingintpaidspouse, BriteRel.TaxYear, dtblIES, dtblFILM, dtblEII, dtblEII3A, dtblTuition, dtblPTaxChild);

                    }

                }
                else
                {
                    if (intPersonalTaxCreditsRows == 1)
                    {

                        // The self builder receives the same argument list, spouse values
                        // included.
                        strAllowances = strAllowances + objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intinterestpaidself, intinterestpaidspouse, intPIintpaidself, intPIintpaidspouse, intAmttaxself, intAmttaxspouse, strPPSNself, strPPSNspouse, doubleFarmingintpaidself, doubleFarmingintpaidspouse, doubleNonFarmingintpaidself, doubleNonFarmingintpaidspouse, BriteRel.TaxYear, dtblIES, dtblFILM, dtblEII, dtblEII3A, dtblTuition, dtblPTaxChild);

                    }

                }
                strAllowances = strAllowances.Replace("&", "&amp;");
                // Allowances carries content if either the charges/deductions record or the
                // credits record exists.
                if (intChargesDeductionRows == 1 || intPersonalTaxCreditsRows == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances + "</Allowances>";

                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + "</Allowances>";
                }

                //Property Based Incentives

                string strIncentive = "";

                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                  || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    strIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);

                }
                else
                {

                    strIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);

                }
                strIncentive = strIncentive.Replace("&", "&amp;");
                if (intPropertyBasedIncentiveRows == 1)
                {

                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strIncentive + "</PropertyIncentives>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + "</PropertyIncentives>";

                }
                //Capital Gains Start

                string strCapitalGains = "";

                // The capital gains builders are called only when at least one record exists.
                // Otherwise the empty string is escaped and an empty element is written.
                if (intCapitalGainsRows >= 1)
                {
                    if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                      || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        strCapitalGains = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, dtblCGT, dtblConnect);
                    }
                    else
                    {
                        strCapitalGains = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, dtblCGT, dtblConnect);
                    }
                }
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (intCapitalGainsRows >= 1)
                {

                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains + "</CapitalGains>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + "</CapitalGains>";

                }

                // strHighearner, taken from the personal record, is passed to the restriction of
                // reliefs builder in both branches.
                string strHighIncome = "";

                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                       || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strHighIncome = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighearner, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncome = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighearner, BriteRel.TaxYear);
                }
                strHighIncome = strHighIncome.Replace("&", "&amp;");
                if (intRestrictionofReliefsRows == 1)
                {

                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHighIncome + "</HighIncome>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + "</HighIncome>";

                }


                string strCharges_Deduction = "";

                if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                   || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // objChargesDeduction feeds two elements: its allowance builders earlier fill
                    // Allowances, and these builders fill ChargesDeductions.
                    strCharges_Deduction = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strCharges_Deduction = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                strCharges_Deduction = strCharges_Deduction.Replace("&", "&amp;");
                if (intChargesDeductionRows == 1)
                {

                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strCharges_Deduction + "</ChargesDeductions>";

                }
                else
                {

                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + "</ChargesDeductions>";

                }

                //Self Assessment

                objSelfAssessment.InitDatabaseField();

                // The self-assessment record is always fetched, with no existence check, and
                // appended without a wrapping element.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The marital status ID is looked up separately and passed to both
                // SelfAssessmentReturn overloads.
                int IntMaritalStatusID = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strSelfAssessment = "";
                // Both "Calculate" and "Form11" use the overload that takes true. Only other
                // callers, such as "Submit", use the plain form.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    strSelfAssessment = objSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, IntMaritalStatusID);
                }
                else
                {
                    strSelfAssessment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, IntMaritalStatusID);
                }
                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                // strSelfAssessment is kept as it is here, because the retry path later finds it
                // by exact text within the request.
                strXMLGenerate = strXMLGenerate + strSelfAssessment;

                // 2008: Self Assessment for CGT

                int intCGTRows = RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID);

                // The CGT self-assessment is appended only when at least one record exists.
                if (intCGTRows > 0)
                {

                    // Reset and fetch happen only inside this check, so objSelfAssessmentCGT stays
                    // at its constructed state when there are no rows.
                    objSelfAssessmentCGT.InitDatabaseField();

                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    string strSelfAssessmentCGT = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strSelfAssessmentCGT = strSelfAssessmentCGT.Replace("&", "&amp;");
                    // Like the main self-assessment, the CGT text is appended with no wrapping
                    // element of its own.
                    strXMLGenerate = strXMLGenerate + strSelfAssessmentCGT;


                }
                string strCapi = "";
                // CapitalAcquisitions is written only when exactly one record exists. The gift or
                // inheritance flag is written as "true" only when the stored text is "YES" in any
                // case.
                if (intCapitalAcquisitionsRows == 1)
                {
                    if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                       || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // For example, with self "yes" and spouse "No" the text is '
                        // <CapitalAcquisitions  giftinheritanceself="true"/>'. With spouse "YES"
                        // as well, the spouse attribute is added before the tag is closed.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            strCapi = strCapi + " <CapitalAcquisitions " + " giftinheritanceself=\"" + "true" + "\"";
                        }
                        else
                        {
                            strCapi = strCapi + " <CapitalAcquisitions ";
                        }
                        if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        {
                            strCapi = strCapi + " giftinheritancespouse=\"" + "true" + "\"" + "/>";
                        }
                        else
                        {
                            strCapi = strCapi + "/>";
                        }
                    }
                    else
                    {
                        // The single branch closes the tag straight away, so a spouse gift or
                        // inheritance flag is never written outside joint assessment.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            strCapi = strCapi + " <CapitalAcquisitions " + "giftinheritanceself=\"" + "true" + "\"" + "/>";
                        }
                        else
                        {
                            strCapi = strCapi + " <CapitalAcquisitions" + "/> ";
                        }

                    }

                }

                // This is the same exactly-one check as above, so strCapi is appended only when it
                // was built.
                if (intCapitalAcquisitionsRows == 1)
                {

                    strXMLGenerate = strXMLGenerate + strCapi;

                }

                string strChargeAssest = "";

                // Chargeable assets content is appended only when at least one record exists.
                if (intRows > 0)
                {
                    // The chargeable assets text is appended last inside Form11, with no wrapping
                    // element of its own.
                    if ((BriteRel.ClientAssessment == 1) && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && (BriteRel.ClientPrevStatus == 0))
                   || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        strChargeAssest = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        strChargeAssest = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }
                }

                if (intRows > 0)
                {

                    strXMLGenerate = strXMLGenerate + strChargeAssest;

                }



                // Nothing may be appended after these closing tags, because the .f11 path removes
                // a fixed count of characters from the end of the text.
                strXMLGenerate = strXMLGenerate + @"</Form11>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";


                // A manual submission with the web service turned off saves a file instead of
                // calling the service. Every other case posts to the calculation service.
                if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
                {

                    string filenameval = "";


                    // A preset F11 path is used without asking the user. The file name is the
                    // cleaned client name, the PPSN and the tax year, with the .f11 extension.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // For example, with F11path P, cleaned client name N, PPSN S and tax year
                        // Y, the file is P\N_S_Y.f11.
                        filenameval = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress window is hidden so the folder dialog is not covered by it.
                        pMsgfrm.Hide();
                        FolderBrowserDialog orderFileNames = new FolderBrowserDialog();
                        orderFileNames.Description = "Path for F11 File";
                        // The form is passed as the owner, so the dialog stays in front of it
                        // while the user chooses a folder.
                        if (orderFileNames.ShowDialog(this) == DialogResult.OK)
                        {
                            filenameval = orderFileNames.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {
                            if (pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            // If the user cancels the dialog, the method returns false and no file
                            // is written.
                            return false;
                        }
                    }

                    try
                    {
                        // Any existing file is made writable and deleted first, so a read-only
                        // file does not block the write. Errors here are ignored, and File.Open
                        // with Create overwrites the file anyway.
                        System.IO.FileInfo filetodelete = new System.IO.FileInfo(filenameval);
                        if (filetodelete.Exists)
                        {
                            filetodelete.Attributes = System.IO.FileAttributes.Normal;
                            filetodelete.Delete();
                            filetodelete = null;

                        }
                    }
                    catch { }
                    // FileMode.Create creates the file or empties an existing one. The
                    // StreamWriter below uses its default UTF-8 encoding without a byte order
                    // mark, which matches the encoding named in the declaration.
                    System.IO.FileStream objFileStrem = System.IO.File.Open(filenameval, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter oStreamWriter = new System.IO.StreamWriter(objFileStrem);

                    string strReplace = strXMLGenerate;
                    // Strips the SOAP wrapper so the saved .f11 file holds only the Form11
                    // element. The first 38 characters are exactly the XML declaration built
                    // above. The next 277 characters must be exactly the Envelope, Header,
                    // Operation and Body opening literals, so any edit to those literals changes
                    // this count.
                    strReplace = strReplace.Remove(38, 277);
                    // Drops the trailing 36 characters, which are exactly "</SOAP-ENV:Body>" (16)
                    // plus "</SOAP-ENV:Envelope>" (20), leaving the file ending at "</Form11>".
                    strReplace = strReplace.Remove((strReplace.Length - 36), 36);

                    // WriteLine adds a line break after the closing Form11 tag.
                    oStreamWriter.WriteLine(strReplace);
                    oStreamWriter.Close();
                    objFileStrem.Close();


                    if (pMsgfrm != null)
                    {
                        this.pMsgfrm.Close();
                        this.pMsgfrm.Dispose();
                        this.pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("Form11 is saved to " + filenameval);
                    // When the setting is off, the method ends after the saved message with
                    // nothing opened.
                    if (BriteRel.OpenRosWebPage == true)
                    {
                        // Opens the login page in the default browser only when the setting is on.
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    return true;
                }
                else
                {

                    // The outgoing request is saved to the temp directory before sending, named by
                    // client code and accounting year with "_OUT".
                    System.IO.FileStream objFileStrem = System.IO.File.Open(strXMLTemp + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter oStreamWriter = new System.IO.StreamWriter(objFileStrem);
                    // The full SOAP envelope is written here, unlike the .f11 file, which has the
                    // wrapper removed.
                    oStreamWriter.WriteLine(strXMLGenerate);
                    oStreamWriter.Close();
                    objFileStrem.Close();


                    try
                    {

                        StringBuilder stbXMLDATA = new StringBuilder();
                        stbXMLDATA.Append(strXMLGenerate);

                        // ContentLength must be the UTF-8 byte count, not the string length. For
                        // example, a single "é" counts 1 in the string but 2 in bytes. A mismatch
                        // makes the request fail.
                        byte[] buf8 = System.Text.Encoding.UTF8.GetBytes(stbXMLDATA.ToString());
                        req.ContentLength = buf8.Length;
                        // The body is written and its stream disposed before GetResponse is
                        // called, as HttpWebRequest needs for a POST with a set ContentLength.
                        using (System.IO.Stream stream = req.GetRequestStream())
                        {
                            stream.Write(buf8, 0, buf8.Length);
                        }
                        try
                        {
                            // GetResponse throws a WebException for any non-success HTTP status,
                            // so such replies go to the catch below rather than to the
                            // error-marker checks.
                            using (HttpWebResponse WebResp = req.GetResponse() as HttpWebResponse)
                            {
                                System.IO.StreamReader reader = new System.IO.StreamReader(WebResp.GetResponseStream());
                                strReturn = reader.ReadToEnd();
                                reader.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message is discarded here; it is shown through ex.Message just
                            // below.
                            _ = ex.Message;
                            if (pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures while encoding or sending the body arrive here. The full
                        // exception text is shown first, then the summary message.
                        MessageBox.Show(ex.ToString());
                        if (pMsgfrm != null)
                        {
                            this.pMsgfrm.Close();
                            this.pMsgfrm.Dispose();
                            this.pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }
                        RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
                        return false;
                    }

                    // strRecResult keeps the first reply. strReturn may later be replaced by the
                    // reply to the resent request.
                    String strRecResult = strReturn;
                    // The raw reply is saved alongside the request with "_RESULT" before it is
                    // checked.
                    objFileStrem = System.IO.File.Open(strXMLTemp + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    oStreamWriter = new System.IO.StreamWriter(objFileStrem);
                    oStreamWriter.WriteLine(strRecResult);
                    oStreamWriter.Close();
                    objFileStrem.Close();


                    // Records that the calculation reply has been received and saved.
                    this.boolInternal = true;

                    if (pMsgfrm != null)
                    {
                        this.pMsgfrm.Close();
                        this.pMsgfrm.Dispose();
                        this.pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    //Check for validation errors
                    if (strRecResult.IndexOf("Error message") >= 0 || strRecResult.IndexOf("Fault") >= 0)
                    {

                        //Temporary Fix for XML Schema Error
                        if (strRecResult.IndexOf("This return passes all validation rules") >= 0 && strRecResult.IndexOf("SelfAssessmentIT") >= 0)
                        {
                            // This branch needs both the pass message and a returned
                            // SelfAssessmentIT element. A reply with only error markers goes on to
                            // the validation report below.
                            string strTemp = strRecResult;
                            // Everything from the start of the returned SelfAssessmentIT element
                            // to the end of the reply. IndexOf returns -1 if the tag is absent,
                            // and Substring(-1) then throws.
                            string strSelfAssessment1 = strTemp.Substring(strTemp.IndexOf("<ns2:SelfAssessmentIT"));
                            // Everything from the first error element to the end of the reply.
                            // Removing it below leaves only the self-assessment content that
                            // precedes the error.
                            string strError = strTemp.Substring(strTemp.IndexOf("<ns1:Error message"));
                            // The error tail is found by its ns1 prefix. A reply flagged only
                            // through "Fault" with no "<ns1:Error message" text makes the previous
                            // Substring throw, and the outer catch handles it.
                            strSelfAssessment1 = strSelfAssessment1.Replace(strError, "");
                            // Removes the ns2 prefix and namespace declaration so the element
                            // matches the default Form11 namespace used in the request body.
                            strSelfAssessment1 = strSelfAssessment1.Replace("ns2:", "");
                            strSelfAssessment1 = strSelfAssessment1.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v15/\"", "");
                            // The swap only happens if the exact text of strSelfAssessment still
                            // appears unchanged in the request. Otherwise Replace leaves the
                            // request as it was and the second call sends the same body.
                            strXMLGenerate = strXMLGenerate.Replace(strSelfAssessment, strSelfAssessment1);


                            StringBuilder stbNewXMLDATA = new StringBuilder();
                            stbNewXMLDATA.Append(strXMLGenerate);

                            // A request object cannot be reused once it has been sent, so a new
                            // one is built with the same URL and headers.
                            req = null;
                            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                            req = WebRequest.Create(new System.Uri(strURL)) as HttpWebRequest;
                            req.Method = "POST";
                            req.ContentType = "text/xml;charset=\"utf-8\"";
                            req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                            req.UseDefaultCredentials = true;
                            req.Accept = "text/xml";

                            // The byte count is worked out again from the changed request, because
                            // the swapped self-assessment text can differ in length.
                            byte[] buf8 = System.Text.Encoding.UTF8.GetBytes(stbNewXMLDATA.ToString());
                            req.ContentLength = buf8.Length;
                            using (System.IO.Stream stream = req.GetRequestStream())
                            {
                                stream.Write(buf8, 0, buf8.Length);
                            }

                            try
                            {
                                using (HttpWebResponse WebResp = req.GetResponse() as HttpWebResponse)
                                {
                                    System.IO.StreamReader reader = new System.IO.StreamReader(WebResp.GetResponseStream());
                                    strReturn = reader.ReadToEnd();
                                    reader.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                _ = ex.Message;
                                if (pMsgfrm != null)
                                {
                                    this.pMsgfrm.Close();
                                    this.pMsgfrm.Dispose();
                                    this.pMsgfrm = null;
                                    Cursor.Current = Cursors.Default;
                                }
                                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                                return false;
                            }

                            // Any earlier temp result file is deleted first so the file processed
                            // below is always this call's reply.
                            System.IO.FileInfo objFileInfo = new System.IO.FileInfo(strXMLTemp + "TempROSResult.xml");
                            if (objFileInfo.Exists)
                                objFileInfo.Delete();

                            // CreateXMLFile writes strReturn, the second reply, while the _RESULT
                            // file on disk still holds the first reply.
                            CreateXMLFile(strXMLTemp + "TempROSResult.xml", strReturn);
                            // The reply is loaded into the database before the report is built,
                            // because the report reads the stored results.
                            processXmlFileToDatabase(strXMLTemp + "TempROSResult.xml");
                            // The "Form11" caller only needs the results stored, so no report is
                            // shown.
                            if (strFrom == "Form11")
                            {
                                if (pMsgfrm != null)
                                {
                                    this.pMsgfrm.Close();
                                    this.pMsgfrm.Dispose();
                                    this.pMsgfrm = null;
                                    Cursor.Current = Cursors.Default;
                                }
                                return true;
                            }

                            // boolRecordExist is read straight after construction, so the
                            // constructor must set it from the stored results.
                            ReportCalculationForm11 rParticular = new ReportCalculationForm11(false);

                            // If no stored result rows exist for the report, the user sees "No
                            // Data Found" and the method returns false.
                            if (!rParticular.boolRecordExist)
                            {
                                if (pMsgfrm != null)
                                {
                                    this.pMsgfrm.Close();
                                    this.pMsgfrm.Dispose();
                                    this.pMsgfrm = null;
                                    Cursor.Current = Cursors.Default;
                                }
                                RelateMessage.MsgInformation("No Data Found");
                                return false;
                            }
                            frmReportPreview frmprint = new frmReportPreview(strSkinName);

                            // The preview control is given the report's PrintingSystem before
                            // CreateDocument runs, so the generated pages appear in it.
                            frmprint.printControl1.PrintingSystem = rParticular.PrintingSystem;

                            rParticular.ShowPreviewMarginLines = false;

                            rParticular.CreateDocument();

                            frmprint.printControl1.ShowPageMargins = false;
                            frmprint.WindowState = FormWindowState.Maximized;
                            frmprint.Refresh();
                            // ShowDialog blocks until the user closes the preview, so saving and
                            // disposal happen only after that.
                            frmprint.ShowDialog();
                            frmprint.Dispose();
                            // Only the "Calculate" caller also saves the report to a file after
                            // the preview is closed.
                            if (strFrom == "Calculate")
                            {
                                // The report is saved before Dispose below, which is why the order
                                // of these two steps matters.
                                SaveReportToFile(rParticular, "Calculation");
                            }
                            rParticular.Dispose();

                            return true;
                        }

                        // The validation report is built from the raw reply text.
                        ValidationError rvalid = new ValidationError(strRecResult);
                        // The validation preview is modal, and the method returns false only after
                        // the user closes it.
                        frmReportPreview frmPrintValidation = new frmReportPreview(strSkinName);
                        frmPrintValidation.printControl1.PrintingSystem = rvalid.PrintingSystem;
                        rvalid.ShowPreviewMarginLines = false;
                        rvalid.CreateDocument();
                        frmPrintValidation.printControl1.ShowPageMargins = false;
                        frmPrintValidation.WindowState = FormWindowState.Maximized;
                        frmPrintValidation.Refresh();
                        frmPrintValidation.ShowDialog();
                        frmPrintValidation.Dispose();
                        rvalid.Dispose();
                        // Clears the generate flag so a failed validation is not treated as
                        // generated.
                        this.boolGenerate = false;
                        return false;
                    }

                    //Save the calculated amount
                    System.IO.FileInfo objFileInfo1 = new System.IO.FileInfo(strXMLTemp + "TempROSResult.xml");
                    if (objFileInfo1.Exists)
                        objFileInfo1.Delete();

                    // This is the success path: no error markers were found, so the reply is
                    // stored and the report is shown, the same as on the retry path.
                    CreateXMLFile(strXMLTemp + "TempROSResult.xml", strRecResult);
                    // This is the same store-then-report sequence as the retry path, but it uses
                    // strRecResult, the only reply on this path.
                    processXmlFileToDatabase(strXMLTemp + "TempROSResult.xml");

                    //Show the formated form
                    if (strFrom == "Form11")
                    {
                        if (pMsgfrm != null)
                        {
                            this.pMsgfrm.Close();
                            this.pMsgfrm.Dispose();
                            this.pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }
                        return true;

                    }
                    else
                    {
                        // From here the retry path's report steps repeat: the report is built from
                        // stored results, previewed modally, saved for the "Calculate" caller and
                        // then disposed.
                        ReportCalculationForm11 rParticular = new ReportCalculationForm11(false);
                        if (!rParticular.boolRecordExist)
                        {
                            if (pMsgfrm != null)
                            {
                                this.pMsgfrm.Close();
                                this.pMsgfrm.Dispose();
                                this.pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            RelateMessage.MsgInformation("No Data Found");
                            return false;
                        }


                        frmReportPreview frmprint = new frmReportPreview(strSkinName);

                        frmprint.printControl1.PrintingSystem = rParticular.PrintingSystem;

                        rParticular.ShowPreviewMarginLines = false;

                        rParticular.CreateDocument();

                        frmprint.printControl1.ShowPageMargins = false;
                        frmprint.WindowState = FormWindowState.Maximized;
                        frmprint.Refresh();
                        frmprint.ShowDialog();
                        frmprint.Dispose();
                        if (strFrom == "Calculate")
                        {
                            SaveReportToFile(rParticular, "Calculation");
                        }
                        rParticular.Dispose();
                        return true;

                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception not handled above, including file and XML-building errors, ends
                // here. The progress window is closed and false is returned.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                // Here the error message is shown before the progress window is closed, unlike the
                // inner handlers, which close the window first.
                if (pMsgfrm != null)
                {
                    this.pMsgfrm.Close();
                    this.pMsgfrm.Dispose();
                    this.pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }
                return false;
            }

        }
        #endregion

    }

}
