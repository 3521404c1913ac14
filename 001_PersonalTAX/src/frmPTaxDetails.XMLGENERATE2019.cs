/*
 * Builds a Form11 return as one XML string for the client and tax year held in BriteRel, then
 * either writes it to a .f11 file or posts it as a SOAP request to the Form11 Calculate service
 * and stores and shows the reply. Record counts from RelateFunctions.IsDataExist are read first.
 * They decide which business objects are fetched and which section elements get content. The
 * sections are then appended to the strXMLGenerate field in a fixed order, each after ampersand
 * escaping. One joint-assessment test, repeated before each section, picks between the single and
 * spouse variants of every builder.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Net;
using System.Security.Claims;
using System.Text;
using System.Windows.Forms;
namespace Personal_TAX
{
    public partial class frmPTaxDetails : Personal_TAX.frm_Master
    {
        /// <summary>
        /// strFrom names the caller's action and is compared as exact text. "Calculate" uses the
        /// true overloads of both the personal and the self-assessment builders and saves the
        /// report to a file. "Form11" uses the true self-assessment overload and stores results
        /// without showing a report. "Submit" (trimmed) with the web service off saves a .f11 file
        /// instead of calling the service. Any other value takes the plain overloads and shows the
        /// report. The result is true when a file was saved or a reply was stored, and false on any
        /// stop, cancel, fault reply or exception.
        /// </summary>
        private bool XMLGENERATE2019(string strFrom)
        {
            // Returns false without building anything while a validation run is flagged.
            if (BriteRel.Validate)
            {
                return false;
            }

            // IsValid runs before the progress form is shown, so a false result here needs no
            // cleanup, while every return after the form is shown has to close it.
            if (IsValid() == false)
            {
                return false;
            }

            // The progress form is reused if one is open. Every exit path closes it, disposes it
            // and sets it to null.
            if (pMsgfrm == null)
            {
                pMsgfrm = new frm_ProgressMsg();
            }

            // The message text is set before Show so the first paint already carries it.
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the form at once. The rest of the method runs on the calling thread
            // without processing messages until the first dialog, so without this the form could
            // stay blank.
            pMsgfrm.Refresh();

            // Stays empty until a service reply is read; the fault check, the stored result file
            // and the database load all work on this text.
            string strResult = "";
            string strTempDirectory;
            // The directory is joined to file names by plain concatenation, so it has to end with
            // a path separator for the _OUT, _RESULT and TempROSResult files to land inside it.
            strTempDirectory = RelateFunctions.GetTempAppDirectory();

            // Each section object below follows one pattern: the new instance is reset with
            // InitDatabaseField, and only when its record count meets the test is it replaced by
            // the object the fetch returns. Either way every builder call further down has an
            // object to work on, even when the client has no row for that section. The eight
            // self-employed objects are separate slots for trade numbers 1 to 8.
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objDirectorShips = new PT_BusinessLayer.clsPTaxDirectorships();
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
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection objElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisition = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            PT_BusinessLayer.clsPTaxEmployment objEmployment = new PT_BusinessLayer.clsPTaxEmployment();
            PT_BusinessLayer.clsPTaxInvestmentUndertakings objInvestmentUndertaking = new PT_BusinessLayer.clsPTaxInvestmentUndertakings();

            objCapitalGains.InitDatabaseField();
            // Record counts decide which sections are filled. Most checks need exactly 1, while
            // tables that can hold several rows are tested with >= 1.
            int intCGTRec = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Connected-person rows are counted apart from capital gains rows. This count is read
            // only in the CapitalGains inclusion test, so a client with connected-person rows
            // alone still gets a filled CapitalGains element.
            int intCGTRecConnectPerson = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Unlike the == 1 tests further down, this fetch still runs when several capital gains
            // rows exist.
            if (intCGTRec >= 1)
            {
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                // When there is no capital gains record, the count is replaced by the taxation
                // table count. The capital gains object stays initialised, and its return method
                // can still run below.
                intCGTRec = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);
            }

            objChargeableAssets.InitDatabaseField();
            int intChgAssetRec = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Chargeable assets use > 0, so the fetch runs for any number of rows, and the same
            // count later decides whether the chargeable assets text is appended at all.
            if (intChgAssetRec > 0)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            int intCDRec = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly 1 is required. A count of 2 skips the fetch and keeps the initialised
            // values. Because intCDRec == 1 is then false, ChargesDeductions is written empty, and
            // Allowances is empty too unless the personal tax credit count is 1.
            if (intCDRec == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDirectorShips.InitDatabaseField();
            // The count is not kept. The directorships object, fetched or initialised, is handed
            // to the PAYE/BIK builders further down.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objDirectorShips = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();
            int intEIRec = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exempt income needs exactly one row. Its object is read twice later: by the joint
            // and single rental builders for rent-a-room figures, and by the Exempt builder.
            if (intEIRec == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();
            int intEARec = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // An empty table stands in until rows exist, so the foreign accounts builders always
            // receive a table and not null.
            DataTable objEADT = new DataTable();
            if (intEARec >= 1)
            {
                // The data-layer fetches do not share one parameter order. Here the connection
                // string comes first, while other calls put it after the year id, or after the tax
                // year. Match each signature when editing these calls.
                objEADT = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncome.InitDatabaseField();
            int intFIRec = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intFIRec == 1)
            {
                // The foreign income object supplies the builder text and also the AdditionalDTR
                // and source-of-income figures that are read directly when UkForeign is assembled.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();
            int intFLPRec = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intFLPRec == 1)
            {
                // The object fetched here serves as the builder. The builder also receives a
                // separate DataTable fetched just before the sections are built.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int intIOIRec = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIOIRec == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();
            int intIRIRec = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIRIRec == 1)
            {
                // The rental object is read directly later for net rent, tax withheld and tenant
                // PPSN values, so without a single row those reads get the initialised fields.
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            int intOSFRec = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intOSFRec == 1)
            {
                // As with life policies, the object fetched here and a DataTable fetched later are
                // both given to the offshore funds builder.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int intOOSFRec = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objtbl = new DataTable();
            if (intOOSFRec == 1)
            {
                objtbl = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            int intPBRec = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPBRec == 1)
            {
                // Only this record feeds intPBRec. The Paye section is still filled without it
                // when employments, deferred payment rows or election rows exist.
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeferredPayment.InitDatabaseField();
            // The deferred payment and election counts are kept for the Paye inclusion test. The
            // tables the PAYE/BIK builders receive come from a second fetch further down.
            int intDPRec = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objDPDT = new DataTable();
            if (intDPRec >= 1)
            {
                objDPDT = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElectionSection.InitDatabaseField();
            int intESRec = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable objESDT = new DataTable();
            if (intESRec >= 1)
            {
                objESDT = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            int intPTCRec = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPTCRec == 1)
            {
                // Tax credit fields are also read directly later (payeself, payespouse and the six
                // medical amounts), so with no single row those reads return the InitDatabaseField
                // values.
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            int intPBIRec = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPBIRec == 1)
            {
                // A single row is needed; intPBIRec alone decides whether PropertyIncentives gets
                // content.
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objRestrictionofReliefs.InitDatabaseField();
            int intRRRec = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRRRec == 1)
            {
                // The relief builders also need highearner, which is read from personal info
                // further down. The builder call comes after both fetches, so the order holds.
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objCapitalAcquisition.InitDatabaseField();
            int intCARec = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCARec == 1)
            {
                // The gift or inheritance flags on this object are read directly when
                // CapitalAcquisitions is built.
                objCapitalAcquisition = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Only the employment count is taken here; no employment record is fetched. The rows
            // come from a table fetched just before the sections. This count decides both whether
            // they are added and whether the extra PAYE/BIK block is written.
            int intEmp = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);

            objInvestmentUndertaking.InitDatabaseField();
            // The count feeds the OtherIrish inclusion test. The investment undertaking rows reach
            // the OtherIrish builder as a table fetched later.
            int intInvestRec = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Real estate fund rows are only counted here; the count joins the OtherIrish
            // inclusion test.
            int intRealEstateFundsCount = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            // Always fetches all eight trade slots once any self-employed row exists. The tradeno
            // checks below decide which slots are really written out.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The literal after the year id is the trade number asked for, so slot n is always
                // fetched with n. The tradeno checks further down rely on that pairing.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequestForShortNotice.InitDatabaseField();
            int intRequestShortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            // highearner stays empty when there is no single personal info row, and that empty
            // value is what the HighIncome builders then receive.
            String highearner = "";
            bool isShortNotice = false;

            if (intRequestShortNotice == 1)
            {
                // Short notice is true only for the exact value "Yes". The flag is not used later
                // in this method.
                isShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).ShortNotice == "Yes";
            }

            objPersonalInfo.InitDatabaseField();
            // When the count is not exactly 1, the three BriteRel client fields are not set here
            // and keep whatever values they already held. objPersonalInfo keeps its initialised
            // fields for the joint test and for the .f11 file name.
            int intRec = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRec == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                highearner = objPersonalInfo.highearner;

                // These values are copied into the shared state and drive every joint-assessment
                // test below.
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            // Both dates start empty and are always set below from the accounting year text.
            String str1date = "";
            String str2date = "";
            String strpertmpaccyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes four characters starting at index 9 of the trimmed year label as the
            // accounting year. A label shorter than 13 characters throws here. This line is
            // outside the try block, so the exception leaves the method with the progress form
            // still showing.
            strpertmpaccyear = strpertmpaccyear.Trim().Substring(9, 4);

            // When the schema year is behind the tax year, the return is dated one year earlier.
            // For example, a label year of 2021 gives periodstart 01/01/2020. If the label text is
            // not a number, it falls back to 2019.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try
                {
                    strpertmpaccyear = Convert.ToString(Convert.ToInt32(strpertmpaccyear) - 1);
                }
                catch
                {
                    strpertmpaccyear = "2019";
                }
            }

            // Period dates are built as dd/MM/yyyy text for the periodstart and periodend
            // attributes of Form11.
            str1date = "01/01/" + strpertmpaccyear;
            // Example: a label whose characters 9 to 12 read 2020, with SchemaYear equal to
            // TaxYear, gives 01/01/2020 and 31/12/2020.
            str2date = "31/12/" + strpertmpaccyear;

            // Everything from here to the end is covered by the catch at the bottom, except where
            // an inner handler returns first. That catch shows "Calculation failed" with the
            // exception message and closes the progress form.
            try
            {
                // Example: a version text of "Version X Build Y" becomes "X.Y" after the two
                // replacements, and the product prefix is then put in front.
                string strProductName = RelateFunctions.DriveVersionInfo();
                strProductName = strProductName.Replace("Version ", "");
                strProductName = strProductName.Replace(" Build ", ".");
                // The product attribute is "MELRILIX PT" or "Relate PT" followed by the version,
                // with "Version " removed and " Build " turned into a dot.
                if (BriteRel.MELRILIXVersion)
                {
                    strProductName = "MELRILIX PT " + strProductName;
                }
                else
                {
                    strProductName = "Relate PT " + strProductName;
                }

                // An empty server setting falls back to the public service address. The SOAPAction
                // header stays fixed whatever server is used.
                string strROSServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strROSServer.Trim() == "")
                {
                    strROSServer = "https://www.ros.ie/service";
                }

                // Enables TLS 1.0, 1.1 and 1.2 for every request in the process, not only this
                // one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // The path is appended as it is, so a configured server ending in a slash gives a
                // doubled slash before Form11. The same URL is reused for the second submission.
                string strServiceURL = strROSServer + "/Form11/Calculate";
                // The request is created even when the Submit branch later saves a file; in that
                // case it is never sent.
                HttpWebRequest webReq = HttpWebRequest.Create(new Uri(strServiceURL)) as HttpWebRequest;

                // Add Request Header information to the Web Request
                webReq.Method = "POST";
                webReq.ContentType = "text/xml;charset=\"utf-8\"";
                webReq.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // Sends the current Windows user's logon credentials if the server asks for
                // authentication.
                webReq.UseDefaultCredentials = true;
                webReq.Accept = "text/xml";

                // strXMLGenerate is a member of the form, not a local. It is rebuilt from the
                // declaration on each run. After the method returns it still holds the full SOAP
                // text, including the swapped self-assessment block after a second submission.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // Form11 opening element. formversion "20" and the v20 namespace must stay
                // together. The reply parsing below also removes the same v20 namespace string.
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v20/\"  periodstart=\"" + str1date + "\" periodend=\"" + str2date + "\" currency=\"E\"  product=\"" + strProductName + "\" formversion=\"20\" language=\"E\">";

                string strPersonalInfo = "";
                // Calculate uses the PersonalInfoReturn1 overload with true. Other callers use the
                // one without it. The same three tables are fetched either way.
                if (strFrom == "Calculate")
                {
                    DataTable objPICDT = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    DataTable objMDDT = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    DataTable objMD2DT = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    strPersonalInfo = objPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, objPICDT, objMDDT, objMD2DT);
                }
                else
                {
                    DataTable objPICDT = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    DataTable objMDDT = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    DataTable objMD2DT = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    strPersonalInfo = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, objPICDT, objMDDT, objMD2DT);
                }
                // Every section is escaped for ampersands after it is built and before it is
                // appended. Text that already contains "&amp;" would become "&amp;amp;". Only "&"
                // is handled here, not "<" or quotes.
                strPersonalInfo = strPersonalInfo.Replace("&", "&amp;");

                // The Personal element is left out entirely when there is nothing to put in it.
                if (strPersonalInfo.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalInfo + "</Personal>";
                }

                // Each slot string stays empty unless its tradeno matches, and an empty slot
                // writes nothing. The Trade elements therefore come out in slot order with the
                // gaps closed up.
                string strSelfEmployedIncome1 = "";
                string strSelfEmployedIncome2 = "";
                string strSelfEmployedIncome3 = "";
                string strSelfEmployedIncome4 = "";
                string strSelfEmployedIncome5 = "";
                string strSelfEmployedIncome6 = "";
                string strSelfEmployedIncome7 = "";
                string strSelfEmployedIncome8 = "";

                // Joint-assessment test used throughout this method. It is true when assessment is
                // 1 and status is 2 or 7 with previous status 0. It is also true when the previous
                // status was 2 or 7, the previous assessment was 1 and the spouse was assessed
                // ("YES" after trim and upper-casing). When it is true, the methods ending in "1"
                // that carry spouse figures are used. A null wereassessspouse throws here.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Each trade object is filled from the database only when its tradeno matches
                    // its slot. A trade number that was not stored keeps its initialised value and
                    // produces no Trade element.
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        // The joint builder receives the raw status and assessment values from
                        // both BriteRel and the personal info object, with the spouse flag already
                        // trimmed and upper-cased.
                        strSelfEmployedIncome1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        strSelfEmployedIncome2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        strSelfEmployedIncome3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        strSelfEmployedIncome4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        strSelfEmployedIncome5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        strSelfEmployedIncome6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        strSelfEmployedIncome7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        strSelfEmployedIncome8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        // The single builder receives only the tax year and the schema year.
                        strSelfEmployedIncome1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        strSelfEmployedIncome2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        strSelfEmployedIncome3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        strSelfEmployedIncome4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        strSelfEmployedIncome5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        strSelfEmployedIncome6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        strSelfEmployedIncome7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        strSelfEmployedIncome8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }

                // Each trade is escaped and then wrapped in its own Trade element, in slot order 1
                // to 8.
                if (strSelfEmployedIncome1 != "")
                {
                    // The escape runs before the trimmed-length test. Escaping only lengthens
                    // text, so it never changes that test's outcome.
                    strSelfEmployedIncome1 = strSelfEmployedIncome1.Replace("&", "&amp;");

                    // Example: a builder result of " " passes the != "" test, stays " " after
                    // escaping and has trimmed length 0, so no Trade element is written for that
                    // slot.
                    if (strSelfEmployedIncome1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome1 + "</Trade>";
                    }
                }

                if (strSelfEmployedIncome2 != "")
                {
                    strSelfEmployedIncome2 = strSelfEmployedIncome2.Replace("&", "&amp;");

                    if (strSelfEmployedIncome2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome2 + "</Trade>";
                    }
                }

                if (strSelfEmployedIncome3 != "")
                {
                    strSelfEmployedIncome3 = strSelfEmployedIncome3.Replace("&", "&amp;");

                    if (strSelfEmployedIncome3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome3 + "</Trade>";
                    }
                }

                if (strSelfEmployedIncome4 != "")
                {
                    strSelfEmployedIncome4 = strSelfEmployedIncome4.Replace("&", "&amp;");

                    if (strSelfEmployedIncome4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome4 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome5 != "")
                {
                    strSelfEmployedIncome5 = strSelfEmployedIncome5.Replace("&", "&amp;");

                    if (strSelfEmployedIncome5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome5 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome6 != "")
                {
                    strSelfEmployedIncome6 = strSelfEmployedIncome6.Replace("&", "&amp;");

                    if (strSelfEmployedIncome6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome6 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome7 != "")
                {
                    strSelfEmployedIncome7 = strSelfEmployedIncome7.Replace("&", "&amp;");

                    if (strSelfEmployedIncome7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome7 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncome8 != "")
                {
                    strSelfEmployedIncome8 = strSelfEmployedIncome8.Replace("&", "&amp;");

                    if (strSelfEmployedIncome8.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncome8 + "</Trade>";
                    }
                }

                // These tables are fetched on every run that gets this far, whatever the counts
                // say, and each one is a database call. The counts above only decide whether a
                // section element gets content.
                DataTable objForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Election and deferred payment rows are fetched again here. These later tables
                // are the ones handed to the PAYE/BIK builders.
                DataTable objElectionSectionDT = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objDeferredPaymentDT = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objEmploymentDT = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objInvestmentUndertak = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objEiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Medical insurance relief comes back as a business object, not a table, and goes
                // only to the allowance builders.
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The capital gains taxation and connected-person tables go to the capital gains
                // builder, which can run on an initialised object when only these rows exist.
                DataTable objCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objConnected = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objOtherOffShoreFundsDT = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objOffShoreFundsDT = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objForeignLifePoliciesDT = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objCertsyearbefore = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objSharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Besides going to the foreign income builders, this table's row count is read
                // directly in the UkForeign inclusion test.
                DataTable objForeignEmpTransBorder = objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The S97 table is passed to both rental builders.
                DataTable objRentalReliefSectionS97 = objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                string strIrishRentalIncome = "";
                // As in the other sections, the rental test accepts previous status 2 or 7 in its
                // second half.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint rental builder takes rent-a-room figures for self and spouse from
                    // the exempt income object. The exempt income fetch therefore has to stay
                    // above this point, even though the Exempt element is written later.
                    strIrishRentalIncome = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear, objRentalReliefSectionS97);
                }
                else
                {
                    // The single builder takes only the self rent-a-room figures.
                    strIrishRentalIncome = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear, objRentalReliefSectionS97);
                }
                strIrishRentalIncome = strIrishRentalIncome.Replace("&", "&amp;");
                // From 2017 on, the Rental element carries net rent attributes for self and spouse
                // when each is above zero. When there is no rental record, an empty Rental element
                // is still written so the section is always present.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (intIRIRec == 1)
                    {
                        // Example: nettotalrentself 0 and nettotalrentspouse 500 give "<Rental ",
                        // then " nettotalrentspouse=\"500\"", then ">". The tag reads <Rental
                        // nettotalrentspouse="500"> with a doubled space, which XML accepts.
                        if (objIrishRentalIncome.nettotalrentself > 0)
                        {
                            // With a positive self figure the attribute is written and the tag is
                            // left open. Otherwise "<Rental " is written, so the spouse attribute
                            // and the closing ">" can follow in either case.
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishRentalIncome.nettotalrentself.ToString() + "\"";
                        }
                        else
                        {
                            strXMLGenerate += "<Rental ";
                        }
                        if (objIrishRentalIncome.nettotalrentspouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncome.nettotalrentspouse.ToString() + "\"";
                        }
                        strXMLGenerate = strXMLGenerate + ">" + strIrishRentalIncome + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate += "<Rental></Rental>";
                    }
                }
                else if (intIRIRec == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncome + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }

                string strIrishOtherInvest = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both invest builders get zero for their first two arguments here.
                    strIrishOtherInvest = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strIrishOtherInvest = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strIrishOtherInvest = strIrishOtherInvest.Replace("&", "&amp;");
                // Empty section elements are written even when there is no data. The same pattern
                // is used for Paye, OtherIrish, UkForeign, Exempt, Allowances, PropertyIncentives,
                // CapitalGains, HighIncome and ChargesDeductions.
                if (intIOIRec == 1)
                {
                    // Invest uses the same intIOIRec as OtherIrish, so both follow the one Irish
                    // other income record.
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOtherInvest + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }

                string strPaye = "";
                // Employment rows are added first, followed by the PAYE/BIK block from the
                // pensions record.
                if (intEmp > 0)
                {
                    // The employment object is never fetched; it only formats the rows in
                    // objEmploymentDT. Its text goes before the PAYE/BIK text.
                    strPaye += objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, objEmploymentDT);
                }
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint PAYE/BIK builder takes the directorships object along with the
                    // foreign earning deduction and election tables.
                    strPaye += objPayeBikPensions.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, objForeignEarningDeduction, objElectionSectionDT, objDirectorShips);
                    // The extra PAYE/BIK block with deferred payment data is only added when the
                    // employment count is exactly 20.
                    if (intEmp == 20)
                    {
                        strPaye += objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, objForeignEarningDeduction, objElectionSectionDT, objDeferredPaymentDT);
                    }
                }
                else
                {
                    // In this pair, the builder whose name has the 1 is the one used for the
                    // single case.
                    strPaye += objPayeBikPensions.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, objForeignEarningDeduction, objElectionSectionDT, objDirectorShips);
                    if (intEmp == 20)
                    {
                        strPaye += objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, objForeignEarningDeduction, objElectionSectionDT, objDeferredPaymentDT);
                    }
                }
                strPaye = strPaye.Replace("&", "&amp;");
                // Paye is filled if any of these exist: employments, a PAYE/BIK record, deferred
                // payment rows or election rows. Otherwise an empty Paye element is written.
                if (intEmp > 0 || intPBRec == 1 || intDPRec >= 1 || intESRec >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPaye + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }

                string strOtherIrishIncome = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Investment undertakings and real estate funds reach the builder as tables.
                    // Their counts decide inclusion below.
                    strOtherIrishIncome = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, objInvestmentUndertak, objRealEstateFunds);
                }
                else
                {
                    strOtherIrishIncome = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, objInvestmentUndertak, objRealEstateFunds);
                }
                strOtherIrishIncome = strOtherIrishIncome.Replace("&", "&amp;");
                // OtherIrish is filled when there is Irish other income, investment undertakings
                // or real estate funds.
                if (intIOIRec == 1 || intInvestRec > 0 || intRealEstateFundsCount > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strOtherIrishIncome + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }

                // OtherCodes is always sent empty.
                strXMLGenerate += "<OtherCodes></OtherCodes>";

                string strForeignIncome = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The foreign pieces are joined in a fixed order: income, accounts, life
                    // policies, offshore funds, other offshore funds, and then the hand-built
                    // AdditionalDTR element.
                    strForeignIncome = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, objForeignEmpTransBorder);
                    strForeignIncome += objForeignAccounts.ForeignAccountsReturn1(objEADT, BriteRel.TaxYear);
                    strForeignIncome += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, objForeignLifePoliciesDT);
                    strForeignIncome += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, objOffShoreFundsDT);
                    strForeignIncome += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(objOtherOffShoreFundsDT, BriteRel.TaxYear);

                    // AdditionalDTR is built by hand as an open tag, and each branch below adds
                    // attributes. The tag has to be closed with "/>" exactly once on every path.
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        // Example: additionaldtrself 120, no spouse figure and tax year 2016 give
                        // " <AdditionalDTR additionaldtrself=\"120\"". Then come any positive
                        // srcOfIncome figures, srcOfIncomeOther if not empty, the
                        // srcOfIncomeOtherSpouse attribute, and finally "/>".
                        strForeignIncome = strForeignIncome + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strForeignIncome += " <AdditionalDTR ";
                    }
                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        strForeignIncome = strForeignIncome + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";
                    }
                    // Before 2015 the detail-source attributes are written and the tag is closed
                    // here. The "/>" after the year blocks is only appended from 2015 on.
                    if (BriteRel.TaxYear < 2015)
                    {
                        // Detail-source text goes through RelateFunctions.ChangeText before it
                        // becomes an attribute value. An empty result leaves the attribute out.
                        string detailSrcOfIncome1 = objForeignIncome.detailsourcedtrself.Trim();
                        if (detailSrcOfIncome1 == null)
                        {
                            detailSrcOfIncome1 = "";
                        }

                        detailSrcOfIncome1 = RelateFunctions.ChangeText(detailSrcOfIncome1.Trim());
                        if (detailSrcOfIncome1 != "")
                        {
                            strForeignIncome = strForeignIncome + " detailsourcedtrself=\"" + detailSrcOfIncome1 + "\"";
                        }

                        // The spouse attribute is the last one in this branch, so both of its
                        // paths close the tag.
                        string detailSrcOfIncome2 = objForeignIncome.detailsourcedtrspouse.Trim();
                        if (detailSrcOfIncome2 == null)
                        {
                            detailSrcOfIncome2 = "";
                        }

                        detailSrcOfIncome2 = RelateFunctions.ChangeText(detailSrcOfIncome2.Trim());
                        if (detailSrcOfIncome2 != "")
                        {
                            strForeignIncome = strForeignIncome + " detailsourcedtrspouse=\"" + detailSrcOfIncome2 + "\"/>";
                        }
                        else
                        {
                            strForeignIncome += "/>";
                        }
                    }
                    // From 2015 on, source-of-income attributes replace the detail-source text.
                    // Any exception reading the text fields is swallowed, so the element can go
                    // out with some of its attributes missing.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // Numeric source figures are written only when they are above zero.
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            strForeignIncome = strForeignIncome + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        }
                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            strForeignIncome = strForeignIncome + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
                        }
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                // srcOfIncomeOther is written as trimmed text without ChangeText;
                                // only the later ampersand escape is applied to it.
                                strForeignIncome = strForeignIncome + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                            // The spouse "other" attribute is written even when it is empty, as
                            // long as reading it does not throw.
                            strForeignIncome = strForeignIncome + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }
                    if (BriteRel.TaxYear > 2014)
                    {
                        strForeignIncome += "/>";
                    }
                }
                else
                {
                    // The single path keeps the same order but uses the builders without the 1 and
                    // writes no spouse attributes on AdditionalDTR.
                    strForeignIncome = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, objForeignEmpTransBorder);
                    strForeignIncome += objForeignAccounts.ForeignAccountsReturn(objEADT, BriteRel.TaxYear);
                    strForeignIncome += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, objForeignLifePoliciesDT);
                    strForeignIncome += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, objOffShoreFundsDT);
                    strForeignIncome += objOtherOffShoreFunds.OtherOffShoreFundsReturn(objOtherOffShoreFundsDT, BriteRel.TaxYear);

                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strForeignIncome = strForeignIncome + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        strForeignIncome += " <AdditionalDTR ";
                    }
                    // From 2015 the single path writes only the self source attributes, with no
                    // srcOfIncomeOtherSpouse.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            strForeignIncome = strForeignIncome + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        }
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                strForeignIncome = strForeignIncome + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Here the year test comes after the source attributes, and both branches end
                    // with "/>", so the tag is closed once for every year.
                    if (BriteRel.TaxYear < 2015)
                    {
                        string detailSrcOfIncome1 = objForeignIncome.detailsourcedtrself.Trim();
                        if (detailSrcOfIncome1 == null)
                        {
                            detailSrcOfIncome1 = "";
                        }

                        detailSrcOfIncome1 = RelateFunctions.ChangeText(detailSrcOfIncome1.Trim());
                        if (detailSrcOfIncome1 != "")
                        {
                            strForeignIncome = strForeignIncome + " detailsourcedtrself=\"" + detailSrcOfIncome1 + "\"/>";
                        }
                        else
                        {
                            strForeignIncome += "/>";
                        }
                    }
                    else
                    {
                        strForeignIncome += "/>";
                    }
                }
                // The escape covers the attribute values built above as well as the builder text.
                strForeignIncome = strForeignIncome.Replace("&", "&amp;");

                // UkForeign is filled when any of these exist: foreign income, accounts, life
                // policies, offshore funds, other offshore funds or trans-border employment rows.
                if (intFIRec == 1 || intEARec >= 1 || intFLPRec >= 1 || intOSFRec >= 1 || intOOSFRec >= 1 || objForeignEmpTransBorder.Rows.Count >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncome + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }

                string strExemptIncome = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The exempt income builders take only the tax year; all other figures come
                    // from the object's own fields.
                    strExemptIncome = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncome = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                strExemptIncome = strExemptIncome.Replace("&", "&amp;");
                if (intEIRec == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptIncome + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }

                string strAllowances = "";
                string strPayesolv = objPersonalTaxCredits.payeself;
                // Only "Yes" and "yes" map to true. Any other value, including "YES" or empty, is
                // sent as false.
                if (strPayesolv == "Yes" || strPayesolv == "yes")
                {
                    strPayesolv = "true";
                }
                else
                {
                    strPayesolv = "false";
                }

                string strPayeSpousesolv = objPersonalTaxCredits.payespouse;
                // The six medical amounts are read from the tax credit object as doubles and
                // passed straight to the allowance builders.
                double strMedTaxAmtSelf = objPersonalTaxCredits.amtmedagetaxself;
                double strMedTaxAmtSpouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double strMedContributionSelf = objPersonalTaxCredits.amtmedcontribself;
                double strMedConSpouse = objPersonalTaxCredits.amtmedcontribspouse;
                double strPrscMedSelf = objPersonalTaxCredits.amtmedinsuranceself;
                double strPrsmedSpouse = objPersonalTaxCredits.amtmedinsurancespouse;

                if (strPayeSpousesolv == "Yes" || strPayeSpousesolv == "yes")
                {
                    strPayeSpousesolv = "true";
                }
                else
                {
                    strPayeSpousesolv = "false";
                }

                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint builder gets both PAYE flags and all six medical amounts, self and
                    // spouse in pairs.
                    strAllowances = objChargesDeduction.AllowancesReturn1(strPayesolv,
                                                                          strPayeSpousesolv,
                                                                          strMedTaxAmtSelf,
                                                                          strMedTaxAmtSpouse,
                                                                          strMedContributionSelf,
                                                                          strMedConSpouse,
                                                                          strPrscMedSelf,
                                                                          strPrsmedSpouse,
                                                                          BriteRel.TaxYear,
                                                                          BriteRel.ClientID,
                                                                          BriteRel.PTaxYearID,
                                                                          BriteRel.ConnectionString,
                                                                          objSinglePersonChildCredit,
                                                                          objMedicalInsuranceRelief);
                }
                else
                {
                    // The single builder still gets the spouse PAYE flag, but only the three self
                    // medical amounts.
                    strAllowances = objChargesDeduction.AllowancesReturn(strPayesolv,
                                                                         strPayeSpousesolv,
                                                                         strMedTaxAmtSelf,
                                                                         strMedContributionSelf,
                                                                         strPrscMedSelf,
                                                                         BriteRel.TaxYear,
                                                                         BriteRel.ClientID,
                                                                         BriteRel.PTaxYearID,
                                                                         BriteRel.ConnectionString,
                                                                         objSinglePersonChildCredit,
                                                                         objMedicalInsuranceRelief);
                }
                // Convert.ToInt32 rounds to the nearest even number at .5 and throws on values
                // outside the int range. That exception is caught by the outer handler as a failed
                // calculation.
                int intPaidSelf = Convert.ToInt32(objChargesDeduction.intpaidself);
                // The spouse and LIP interest values go through the same conversion. With numeric
                // values, 99.5 becomes 100 and 100.5 also becomes 100.
                int intPaidSpouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int intLIPPaidSelf = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int intLIPPaidSpouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                // Tax withheld and tenant PPSN values come from the rental object but are used
                // only by the personal tax credit builders below.
                int strTaxWithHeld = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int strTaxWithHeldSpouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // Calling ToString on a null field throws, and the outer handler then reports a
                // failed calculation.
                string strTenantPPSN = objIrishRentalIncome.tenantppsnself.ToString();
                string strTenantPPSNSpouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                // The farm and non-farm interest amounts stay doubles and are not rounded.
                double dblFarmIntSelf = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double dblFarmIntSpouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double dblNonFarmIntSelf = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double dblNonFarmIntSpouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                // This reads the same field as intLIPPaidSelf.
                int intLIPNewContPaidSelf = Convert.ToInt32(objChargesDeduction.LIPintpaidself);

                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both credit builders get the same argument list, spouse values included;
                    // only the method called differs. Nothing is added without a single tax credit
                    // row.
                    if (intPTCRec == 1)
                    {
                        strAllowances += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intPaidSelf, intPaidSpouse, intLIPPaidSelf, intLIPPaidSpouse, strTaxWithHeld, strTaxWithHeldSpouse,
                                                             strTenantPPSN, strTenantPPSNSpouse, dblFarmIntSelf, dblFarmIntSpouse, dblNonFarmIntSelf, dblNonFarmIntSpouse, BriteRel.TaxYear,
                                                             objBESCert, objFilmCert, objEiiCert, objEII3ACert, objTutionFees, objPersonalTaxCreditsChild, objCertsyearbefore,
                                                             objSharesissuedincurrentyear, objSCIinvestments, objCertsthreeyearsbefore, objSharesissuedincurrentyearafterbudget);
                    }
                }
                else
                {
                    if (intPTCRec == 1)
                    {
                        strAllowances += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intPaidSelf, intPaidSpouse, intLIPPaidSelf, intLIPPaidSpouse, strTaxWithHeld, strTaxWithHeldSpouse,
                                                             strTenantPPSN, strTenantPPSNSpouse, dblFarmIntSelf, dblFarmIntSpouse, dblNonFarmIntSelf, dblNonFarmIntSpouse, BriteRel.TaxYear,
                                                             objBESCert, objFilmCert, objEiiCert, objEII3ACert, objTutionFees, objPersonalTaxCreditsChild, objCertsyearbefore,
                                                             objSharesissuedincurrentyear, objSCIinvestments, objCertsthreeyearsbefore, objSharesissuedincurrentyearafterbudget);
                    }
                }
                strAllowances = strAllowances.Replace("&", "&amp;");
                // Allowances holds both the charges/deduction allowance text and the personal tax
                // credit text. It is filled if either record exists.
                if (intCDRec == 1 || intPTCRec == 1)
                {
                    // The Allowances text is the charges/deduction part followed by the tax credit
                    // part.
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances + "</Allowances>";
                }
                else
                {
                    strXMLGenerate += "<Allowances></Allowances>";
                }

                string strPropertyBasedIncentive = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strPropertyBasedIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                strPropertyBasedIncentive = strPropertyBasedIncentive.Replace("&", "&amp;");
                // PropertyIncentives follows intPBIRec alone.
                if (intPBIRec == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBasedIncentive + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                string strCapitalGains = "";
                // Capital gains are included when there is a gains row, a capital gains taxation
                // row (checked as the fallback above) or a connected-person row.
                if (intCGTRec >= 1 || intCGTRecConnectPerson >= 1)
                {
                    if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // Example: no PTaxCapitalGains row and one PTaxCapitalGainsTaxation row
                        // leave intCGTRec at 1, so this runs on the initialised objCapitalGains
                        // with the taxation table.
                        strCapitalGains = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, objCapitalGainsTaxation, objConnected);
                    }
                    else
                    {
                        strCapitalGains = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, objCapitalGainsTaxation, objConnected);
                    }
                }
                // When the inclusion test failed, the string is still empty here, and the element
                // below is written empty.
                strCapitalGains = strCapitalGains.Replace("&", "&amp;");
                if (intCGTRec >= 1 || intCGTRecConnectPerson >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }

                string strRestrictionofReliefs = "";
                // Here the joint case calls RestrictionofReliefsReturn and the single case calls
                // RestrictionofReliefsReturn1. This is the reverse of the naming used for the
                // other sections.
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // highearner is the text copied from personal info. It is empty when there was
                    // no single personal info row.
                    strRestrictionofReliefs = objRestrictionofReliefs.RestrictionofReliefsReturn(highearner, BriteRel.TaxYear);
                }
                else
                {
                    strRestrictionofReliefs = objRestrictionofReliefs.RestrictionofReliefsReturn1(highearner, BriteRel.TaxYear);
                }
                strRestrictionofReliefs = strRestrictionofReliefs.Replace("&", "&amp;");
                // HighIncome follows intRRRec only; highearner shapes the content but not whether
                // it is included.
                if (intRRRec == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strRestrictionofReliefs + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }

                string strChargesDeduction = "";
                if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strChargesDeduction = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeduction = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");
                if (intCDRec == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }

                objSelfAssessment.InitDatabaseField();
                // The self-assessment record is fetched with no count check, and unlike the
                // sections above it has no empty-element fallback: its text is always appended.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The marital status is passed to the self-assessment builder.
                int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);

                // update for self assessment tab
                string strSACredit = "";
                // The overload that takes true is used for Calculate and Form11. Other callers use
                // the overload without it.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    strSACredit = objSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, intMaritalStatus);
                }
                else
                {
                    strSACredit = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);
                }
                strSACredit = strSACredit.Replace("&", "&amp;");
                // The self-assessment fragment is appended without a wrapper element. Its exact
                // text is kept in strSACredit for the replacement above.
                strXMLGenerate += strSACredit;

                // The capital gains self-assessment section is appended only when that record
                // exists.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    objSelfAssessmentCGT.InitDatabaseField();
                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    // Like the Form11 self-assessment fragment, this text is appended after
                    // escaping, with no wrapper added here.
                    string cgtself = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    cgtself = cgtself.Replace("&", "&amp;");
                    strXMLGenerate += cgtself;
                }

                string strCapitalAcquisitions = "";
                // CapitalAcquisitions is only written when a record exists. Spouse gift or
                // inheritance is only considered in the joint case.
                if (intCARec == 1)
                {
                    if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
|| ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // Gift or inheritance flags are compared case-insensitively after
                        // trimming, unlike the PAYE flags. Example: self "yes" and spouse "No"
                        // give " <CapitalAcquisitions giftinheritanceself=\"true\"/>".
                        if (objCapitalAcquisition.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                        }
                        else
                        {
                            strCapitalAcquisitions += " <CapitalAcquisitions ";
                        }
                        if (objCapitalAcquisition.giftinheritancespouse.Trim().ToUpper() == "YES")
                        {
                            strCapitalAcquisitions += " giftinheritancespouse=\"true\"/>";
                        }
                        else
                        {
                            strCapitalAcquisitions += "/>";
                        }
                    }
                    else if (objCapitalAcquisition.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        // In the single case with no self flag, an empty element is still written,
                        // with a space on each side.
                        strCapitalAcquisitions += " <CapitalAcquisitions/> ";
                    }
                    strXMLGenerate += strCapitalAcquisitions;
                }

                string strChargeableAssets = "";
                // Chargeable assets are appended only when a record exists, and without ampersand
                // escaping.
                if (intChgAssetRec > 0)
                {
                    if (BriteRel.ClientAssessment == 1 && (((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                    || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        strChargeableAssets = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        strChargeableAssets = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }
                    strXMLGenerate += strChargeableAssets;
                }

                // Closing tags. Their combined length of 36 after "</Form11>" is what the .f11
                // trimming relies on.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // Submit without the web service saves the return for manual upload and never
                // calls the service.
                if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
                {
                    // Only the test above trims strFrom, so " Submit" reaches this branch, while
                    // "Calculate " would not match the Calculate tests elsewhere.
                    string strFileName = "";
                    // The file name is the folder, then the cleaned client name, PPSN and tax
                    // year, with the .f11 extension. If no folder is configured, the user picks
                    // one. Cancelling closes the progress form and returns false.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // Example: F11path F, cleaned client name AB, PPSN P and tax year 2019
                        // give F\AB_P_2019.f11. The PPSN comes from objPersonalInfo, so it is the
                        // initialised value when no single personal info row exists.
                        strFileName = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden so the folder dialog is not covered by it.
                        pMsgfrm.Hide();
                        // ShowDialog(this) makes this form the dialog's owner, so the dialog stays
                        // in front of it.
                        FolderBrowserDialog obj = new FolderBrowserDialog();
                        obj.Description = "Path for F11 File";
                        if (obj.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            strFileName = obj.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            return false;
                        }
                    }

                    try
                    {
                        FileInfo tmp = new FileInfo(strFileName);
                        // An existing file is made writable and deleted first. Failures here are
                        // ignored, and File.Open with Create then overwrites or throws.
                        if (tmp.Exists)
                        {
                            tmp.Attributes = System.IO.FileAttributes.Normal;
                            tmp.Delete();
                            tmp = null;
                        }
                    }
                    catch
                    {
                    }

                    // FileMode.Create creates the file or truncates it. A bad path or a locked
                    // file throws here. The outer handler then reports a failed calculation and
                    // closes the still-hidden progress form.
                    FileStream fs1 = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                    // A StreamWriter over a stream writes UTF-8 without a byte order mark, which
                    // matches the declaration at the start of the text.
                    StreamWriter sw1 = new StreamWriter(fs1);
                    // The cut is made on a copy, so strXMLGenerate keeps the full SOAP envelope.
                    string strResultTemp = strXMLGenerate;
                    // Strips the SOAP wrapper so the .f11 file starts with the XML declaration and
                    // then the Form11 element. The 38 characters kept are exactly the declaration
                    // built above. The 277 removed characters must equal the combined length of
                    // the Envelope, Header, Operation and Body literals that come before the
                    // Form11 element. If any of those literals changes, this count has to change
                    // with it, or the saved file is cut in the wrong place.
                    strResultTemp = strResultTemp.Remove(38, 277); // remove soap header
                    // The 36 characters are "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>"
                    // (20). These are the last two appends before this point, so the text now ends
                    // with "</Form11>".
                    strResultTemp = strResultTemp.Remove(strResultTemp.Length - 36, 36);  // remove soap body and envelope end tags
                    // WriteLine adds a line break after the closing Form11 tag.
                    sw1.WriteLine(strResultTemp);
                    // Closing the writer also closes fs1, so the second Close finds it already
                    // closed.
                    sw1.Close();
                    fs1.Close();

                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    // The confirmation shows the full file path.
                    RelateMessage.MsgInformation("Form11 is saved to " + strFileName);
                    // The login page is opened after saving only when that setting is on.
                    if (BriteRel.OpenRosWebPage)
                    {
                        // Process.Start with a web address opens it in the default browser.
                        Process.Start("https://www.ros.ie/login.jsp");
                    }

                    return true;
                }

                // The outgoing request is saved as client code plus accounting year plus
                // "_OUT.xml" in the temp folder before it is sent. A later run for the same client
                // and year overwrites it.
                FileStream fs = File.Open(strTempDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);

                // The request text is written with its SOAP envelope before the network call, so
                // the file exists even when the call fails.
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(strXMLGenerate);
                sw.Close();
                fs.Close();

                try
                {
                    StringBuilder reqstr = new StringBuilder();
                    reqstr.Append(strXMLGenerate);

                    // The content length must be the UTF-8 byte count, not the string length,
                    // because names may hold non-ASCII characters.
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(reqstr.ToString());
                    // Example: 1,000 characters that include one é take 1,001 bytes in UTF-8, so
                    // ContentLength must be 1,001. Writing more bytes than the declared length
                    // makes the write fail.
                    webReq.ContentLength = bytes.Length;

                    // A connection or TLS failure raised by GetRequestStream or Write is caught by
                    // the surrounding catch. That catch shows the full exception text and then a
                    // generic calculation error.
                    using (Stream stream = webReq.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }

                    try
                    {
                        // Service failures, including HTTP error statuses, which GetResponse
                        // raises as WebException, show the message and return false.
                        using (HttpWebResponse webResponse = webReq.GetResponse() as HttpWebResponse)
                        {
                            StreamReader reader = new StreamReader(webResponse.GetResponseStream());
                            // The reply is read as text, with the reader's default UTF-8 decoding.
                            strResult = reader.ReadToEnd();
                            reader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        string strex = ex.Message;
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }
                        RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                        return false;
                    }
                }
                catch (Exception exRequest)
                {
                    // The raw exception text is shown first, while the progress form is still
                    // open. The form is closed only after that box is dismissed.
                    MessageBox.Show(exRequest.ToString());
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
                    return false;
                }

                string strResult1 = strResult;

                // The raw reply is saved next to the request as "_RESULT.xml", before it is
                // inspected.
                FileStream fs2 = File.Open(strTempDirectory + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
                StreamWriter sw3 = new StreamWriter(fs2);
                sw3.WriteLine(strResult1);
                sw3.Close();
                fs2.Close();

                // Set before the reply is parsed, on both the success path and the error path.
                boolInternal = true;
                // After this block pMsgfrm is null, so the close blocks on the later paths do
                // nothing unless this block is moved.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                // This is a plain text search of the raw reply, not an XML parse. A reply
                // containing either phrase anywhere takes the error branch.
                if ((strResult1.IndexOf("Error message") >= 0) || strResult1.IndexOf("Fault") >= 0)
                {
                    // Reached when the reply has an error or fault marker but also says the return
                    // passes all validation rules and contains a self-assessment section. That
                    // case is taken as a result worth resubmitting. Any other error reply goes to
                    // the validation report below.
                    if ((strResult1.IndexOf("This return passes all validation rules") >= 0) && (strResult1.IndexOf("SelfAssessmentIT") >= 0))
                    {
                        string strOrinalString = strResult1;
                        // The reply is cut from the SelfAssessmentIT element to the end of the
                        // text. Then the part from the Error element onward is removed, which
                        // leaves the self-assessment block the service computed. IndexOf returns
                        // -1 if either tag is missing, and Substring then throws. The outer catch
                        // reports that as "Calculation failed".
                        string strReplaceString = strOrinalString.Substring(strOrinalString.IndexOf("<ns2:SelfAssessmentIT"));
                        // This assumes the Error element comes after the SelfAssessmentIT element.
                        // Only then is the error tail a suffix of strReplaceString, so the Replace
                        // below removes it.
                        string strreplaceError = strOrinalString.Substring(strOrinalString.IndexOf("<ns1:Error message"));

                        // Example: a reply holding <ns2:SelfAssessmentIT ...> followed later by
                        // <ns1:Error message=...> and the closing tags is left with the
                        // SelfAssessmentIT part and whatever lies between it and the Error
                        // element.
                        strReplaceString = strReplaceString.Replace(strreplaceError, "");
                        // The ns2 prefix and its namespace declaration are removed so the returned
                        // block matches the default-namespace form used inside the Form11 element
                        // we send.
                        strReplaceString = strReplaceString.Replace("ns2:", "");
                        strReplaceString = strReplaceString.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v20/\"", "");
                        // The self-assessment fragment built earlier is swapped for the one the
                        // service returned, and the return is sent a second time. This only works
                        // if strSACredit appears in the request exactly as it was appended. It is
                        // the escaped text, which is also what was appended.
                        strXMLGenerate = strXMLGenerate.Replace(strSACredit, strReplaceString);

                        // The body is the updated strXMLGenerate, with the service's
                        // self-assessment block in place of the one built here.
                        StringBuilder reqstr = new StringBuilder();
                        reqstr.Append(strXMLGenerate);
                        // A used HttpWebRequest cannot be sent again, so a new one is made with
                        // the same headers.
                        webReq = null;

                        // The TLS setting is assigned again, with the same value, before the new
                        // request.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        // Same URL, method and headers as the first request; only the body
                        // differs.
                        webReq = HttpWebRequest.Create(new Uri(strServiceURL)) as HttpWebRequest;

                        // Add Request Header information to the Web Request
                        webReq.Method = "POST";
                        webReq.ContentType = "text/xml;charset=\"utf-8\"";
                        webReq.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        webReq.UseDefaultCredentials = true;
                        webReq.Accept = "text/xml";

                        byte[] bytes;
                        bytes = System.Text.Encoding.UTF8.GetBytes(reqstr.ToString());
                        webReq.ContentLength = bytes.Length;

                        // A failure opening or writing this second request is outside the inner
                        // try, so the outer handler reports it.
                        using (Stream stream = webReq.GetRequestStream())
                        {
                            stream.Write(bytes, 0, bytes.Length);
                        }

                        try
                        {
                            using (HttpWebResponse webResponse = webReq.GetResponse() as HttpWebResponse)
                            {
                                StreamReader reader = new StreamReader(webResponse.GetResponseStream());
                                // strResult now holds the second reply, while strResult1 and the
                                // _RESULT.xml file still hold the first.
                                strResult = reader.ReadToEnd();
                                reader.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            string mes = ex.Message;

                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                            return false;
                        }
                        // The reply to the second submission is written to a fixed temp file and
                        // loaded into the database before the report reads it.
                        FileInfo InFiles = new FileInfo(strTempDirectory + "TempROSResult.xml");
                        if (InFiles.Exists)
                        {
                            InFiles.Delete();
                        }

                        // On this path only the second reply is stored in the database.
                        CreateXMLFile(strTempDirectory + "TempROSResult.xml", strResult);
                        // processXmlFileToDatabase reads the file just written, so the write has
                        // to finish before this call.
                        processXmlFileToDatabase(strTempDirectory + "TempROSResult.xml");

                        // Form11 callers only need the results stored, so no report is shown.
                        if (strFrom == "Form11")
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            return true;
                        }

                        // The report is built with false, and its boolRecordExist flag is read
                        // right after construction.
                        ReportCalculationForm11 obj = new ReportCalculationForm11(false);
                        // The report loads stored results. If nothing was stored, the user is told
                        // and the method returns false.
                        if (obj.boolRecordExist == false)
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }

                            RelateMessage.MsgInformation("No Data Found");
                            return false;
                        }

                        // The preview uses the form's strSkinName and takes over the report's
                        // PrintingSystem. CreateDocument fills it before the modal preview opens.
                        frmReportPreview objReportViewer = new frmReportPreview(strSkinName);
                        objReportViewer.printControl1.PrintingSystem = obj.PrintingSystem;

                        obj.ShowPreviewMarginLines = false;
                        obj.CreateDocument();
                        objReportViewer.printControl1.ShowPageMargins = false;
                        objReportViewer.WindowState = FormWindowState.Maximized;
                        objReportViewer.Refresh();
                        // ShowDialog blocks until the user closes the preview, so the report file
                        // is saved only afterwards.
                        objReportViewer.ShowDialog();
                        objReportViewer.Dispose();

                        if (strFrom == "Calculate")
                        {
                            // Only the Calculate action saves the calculation report to a file.
                            SaveReportToFile(obj, "Calculation");
                        }
                        // The report is disposed only after SaveReportToFile has used it.
                        obj.Dispose();
                        return true;
                    }
                    else
                    {
                        // A reply with errors that does not qualify for resubmission is shown as a
                        // validation report built from the raw reply. boolGenerate is cleared and
                        // the method returns false.
                        ValidationError obj = new ValidationError(strResult1);
                        // The validation report is built from the first reply's text and shown in
                        // the same kind of preview as the calculation report.
                        frmReportPreview objReportViewer = new frmReportPreview(strSkinName);
                        objReportViewer.printControl1.PrintingSystem = obj.PrintingSystem;

                        obj.ShowPreviewMarginLines = false;
                        obj.CreateDocument();
                        objReportViewer.printControl1.ShowPageMargins = false;
                        objReportViewer.WindowState = FormWindowState.Maximized;
                        objReportViewer.Refresh();
                        objReportViewer.ShowDialog();
                        objReportViewer.Dispose();
                        obj.Dispose();
                        // boolGenerate is cleared only on this path; other failures leave it as it
                        // was.
                        boolGenerate = false;
                        return false;
                    }
                }

                // Success path for the first reply: it is stored through the same temp file and
                // the same database load as the resubmission path.
                FileInfo OutFiles = new FileInfo(strTempDirectory + "TempROSResult.xml");
                if (OutFiles.Exists)
                {
                    OutFiles.Delete();
                }

                // Here the first reply is stored, since no second submission was made.
                CreateXMLFile(strTempDirectory + "TempROSResult.xml", strResult1);
                processXmlFileToDatabase(strTempDirectory + "TempROSResult.xml");

                if (strFrom == "Form11")
                {
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    return true;
                }

                ReportCalculationForm11 objReport = new ReportCalculationForm11(false);
                if (objReport.boolRecordExist == false)
                {
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }

                    RelateMessage.MsgInformation("No Data Found");
                    return false;
                }

                frmReportPreview objRPTViewer = new frmReportPreview(strSkinName);
                objRPTViewer.printControl1.PrintingSystem = objReport.PrintingSystem;

                objReport.ShowPreviewMarginLines = false;
                objReport.CreateDocument();
                objRPTViewer.printControl1.ShowPageMargins = false;
                objRPTViewer.WindowState = FormWindowState.Maximized;
                objRPTViewer.Refresh();

                objRPTViewer.ShowDialog();
                objRPTViewer.Dispose();

                if (strFrom == "Calculate")
                {
                    SaveReportToFile(objReport, "Calculation");
                }
                // After the report is disposed, control leaves the try block and reaches the final
                // return true.
                objReport.Dispose();
            }
            catch (Exception ex)
            {
                // The error box appears before the progress form is closed, so the form can still
                // be visible behind it.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);

                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                return false;
            }

            // Reached only after the first reply was stored and the report shown, for callers
            // other than Form11.
            return true;
        }
    }
}
