/*
 * Builds a Form11 calculation return for the client and tax year held in BriteRel and writes it to
 * a file. The single method first asks RelateFunctions.IsDataExist how many rows each personal tax
 * table holds, and it loads a record or DataTable through the form's data-layer members only when
 * rows are present; otherwise it keeps the defaults set by InitDatabaseField. It then copies the
 * personal info status into BriteRel and derives a calendar-year period from the year description.
 * Next it appends each section to the shared strXMLGenerate field in a fixed order, using one
 * repeated test to choose the joint or single variant of each section's Return method. Finally it
 * strips the SOAP wrapper from the assembled text and saves what remains.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// Builds the Form11 calculation document for the current client and tax year. Each section
        /// is fetched only when its table has data, then appended in the fixed order the form
        /// expects. The body from the XML declaration through Form11 is written to strFileName. Any
        /// exception is passed on to the caller by the outer catch, and a failure may leave no
        /// file.
        /// </summary>
        private void XMLGENERATE2015(string strFileName)
        {
            // One business object is created per section before any data is read. Each is later
            // initialised and is either kept with defaults or replaced by a fetched record, so the
            // Return methods further down can be called on these variables whether or not the
            // client has data for that section.
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objPTaxDirectorships = new PT_BusinessLayer.clsPTaxDirectorships();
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
            // Eight separate instances hold trade slots 1 to 8. Only these eight trade numbers are
            // ever fetched and emitted, so a ninth trade stored for the client would not appear in
            // the output.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxDeferredPayment clsDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection clsElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objPTaxSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();

            // The personal info object is central to the whole method: its prevstatus,
            // previousassessment and wereassessspouse fields feed every joint-or-single test
            // below. When no single personal info row exists, those fields keep the values set by
            // InitDatabaseField.
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            // This object is never initialised or fetched. Only its ReturnPTaxWeek53Employment
            // method is used, and that method receives the week 53 table fetched in the Paye
            // region as an argument.
            PT_BusinessLayer.clsPTaxWeek53Employment objWeek53Employment = new PT_BusinessLayer.clsPTaxWeek53Employment();

            // Each record object is initialised first so that, when no row exists, the Return
            // methods below still run against default fields instead of unset values.
            objCapitalGains.InitDatabaseField();
            // IsDataExist returns a row count for the named table filtered by client and tax year
            // ID. Each count is kept in its own variable because the section regions below test it
            // again to decide whether their element gets content. The counts must therefore stay
            // unchanged until the XML is built.
            int count = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count >= 1)
            {
                // The variable is replaced by the object the data layer returns. The earlier
                // InitDatabaseField call therefore matters only when this branch is skipped, that
                // is when the capital gains count is zero.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeableAssets.InitDatabaseField();
            int count1 = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This fetch requires exactly one row, unlike the capital gains and directorship
            // checks which accept one or more. A table with duplicate rows for the year is
            // therefore treated as empty here.
            if (count1 == 1)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            // Charges and deductions use the exact-one test. count2 is tested again for both the
            // Allowances and the ChargesDeductions elements, so with two rows the record is not
            // loaded and neither element is filled on account of this table.
            int count2 = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count2 == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxDirectorships.InitDatabaseField();
            // Directorships are loaded whenever any row exists. DirectorshipsReturn is later
            // called inside the Paye region in both branches, so its text reaches the file only
            // when the Paye condition holds, and that condition does not test count3.
            int count3 = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count3 >= 1)
            {
                objPTaxDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();
            // count4 also decides whether the Exempt element gets content. The rent-a-room fields
            // of this record are read again in the Rental region, so when there is no exempt row
            // the rental text is built from the default rent-a-room values.
            int count4 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count4 == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();
            int count5 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The table starts empty, so the foreign accounts return gets an empty table rather
            // than null when the client has no accounts.
            DataTable dtblForeignAccounts = new System.Data.DataTable();

            if (count5 >= 1)
            {
                // Foreign accounts come back as a DataTable rather than a single record, and that
                // table is what the foreign accounts Return methods receive in the UkForeign
                // region. This fetch takes the connection string as its first argument, whereas
                // most fetches here take the client ID first.
                dtblForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }


            objForeignIncome.InitDatabaseField();
            int count6 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count6 == 1)
            {
                // This single record supplies both the ForeignIncomeReturn text and the
                // AdditionalDTR and source-of-income values that the UkForeign region writes
                // inline. count6 is the only UkForeign input that the final condition tests with
                // == 1.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();
            int count7 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count7 == 1)
            {
                // The _2007 fetch fills the single record object. The rows handed to the life
                // policies Return methods are fetched separately into dtblForeignLifePolicies in
                // the Invest 2016 region.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int count8 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count8 == 1)
            {
                // count8 controls both the Invest and the OtherIrish elements, so this one record
                // feeds two sections. The argument order of this fetch puts the tax year before
                // the connection string.
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();
            int count9 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count9 == 1)
            {
                // count9 later decides whether the Rental element gets content. This record also
                // supplies the tax withheld and tenantppsn values passed to the personal tax
                // credit methods in the Allowances region, and those values are read even when no
                // rental row exists.
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            int count10 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count10 == 1)
            {
                // As with foreign life policies, the _2007 fetch fills only the record object. The
                // offshore fund rows passed to OffShoreFundsReturn come from the separate
                // dtblOffShorefunds fetch further down.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int count11 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This table is created but not filled here; the other offshore funds rows used by the
            // return are fetched again into dtblOtherOffShorefunds further down.
            System.Data.DataTable dtblOtherOffShoreFunds = new System.Data.DataTable();
            if (count11 == 1)
            {
                // The record object is loaded here only when exactly one row exists. Its Return
                // method in the UkForeign region is given the table fetched later, not anything
                // stored at this point.
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            int count12 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count12 == 1)
            {
                // count12 is one of three counts that let the Paye element carry content. The
                // record's amtcharged and amttaxed fields also drive the ConvertibleSecurities
                // attributes built inline in the Paye region.
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            clsDeferredPayment.InitDatabaseField();
            // The deferred payment check accepts any positive count, and countDeferredPayment1 is
            // one of the three conditions that allow Paye content.
            int countDeferredPayment1 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtDeferredPayment = new DataTable();
            if (countDeferredPayment1 >= 1)
            {
                dtDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //Election section
            clsElectionSection.InitDatabaseField();
            // Like the deferred payment count, countElectionSection is tested again in the Paye
            // region. Any positive value is enough there for the Paye element to be written with
            // content.
            int countElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtElectionSection = new DataTable();
            if (countElectionSection >= 1)
            {
                dtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objPersonalTaxCredits.InitDatabaseField();
            // count13 gates both the personal tax credit calls and the Allowances element. The
            // payeself, payespouse and medical amounts are read from this object in every case, so
            // with no credits row they come from InitDatabaseField defaults.
            int count13 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count13 == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            // count14 later decides whether the PropertyIncentives element gets content. Zero or
            // duplicate rows leave the record at its defaults.
            int count14 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count14 == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            // count15 is tested again for the HighIncome element, which is built from this record
            // together with the highearner value.
            int count15 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count15 == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objCapitalAcquisitions.InitDatabaseField();
            // countCapAcq controls whether the CapitalAcquisitions element is written at all,
            // since that section adds nothing when this count is not exactly 1.
            int countCapAcq = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (countCapAcq == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Holds a row count and is used only as a flag, so week 53 employment is emitted when
            // at least one row exists.
            int WEEK53EMPLY = RelateFunctions.IsDataExist("PTaxWeekEmployment", BriteRel.ClientID, BriteRel.PTaxYearID);
            // All eight slots are initialised before the conditional fetch. If no self-employed
            // row exists, each slot's tradeno keeps whatever InitDatabaseField sets, and the
            // per-slot test of tradeno against the slot position then decides which trades are
            // emitted.
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            int count16 = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // All eight trade slots are fetched by trade number 1 to 8 whenever any self-employed
            // row exists. A slot with no matching trade keeps a tradeno different from its
            // position and is skipped below.
            if (count16 >= 1)
            {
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
            // Stays empty unless a personal info row exists. The restriction of reliefs section
            // then receives an empty high earner flag.
            string highearner = "";
            int count17 = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count17 == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPersonalInfo.InitDatabaseField();
            // Personal info needs exactly one row. With zero or several rows this block is
            // skipped, BriteRel's assessment and status fields are left as they were before this
            // call, and highearner stays empty.
            int count18 = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (count18 == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                // The assessment and status values are copied into shared BriteRel. Every
                // joint-or-single branch below reads them, so this must run before any section is
                // built.
                highearner = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;

            }
            // fromdt and todt are always overwritten below. They are used only as the periodstart
            // and periodend attributes of Form11.
            string fromdt = "", todt = "";
            // Assumes the trimmed year description has at least 13 characters with the four-digit
            // year at position 9. Shorter text throws here, before the try block, and the
            // exception is not caught by this method.
            string taxyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            taxyear = (taxyear.Trim()).Substring(9, 4);
            // The period is always the whole calendar year in dd/MM/yyyy form, for example
            // 01/01/2015 to 31/12/2015.
            fromdt = "01/01/" + taxyear;
            todt = "31/12/" + taxyear;
            // The try covers everything from the version string through the file write. The data
            // loading above lies outside it, but the catch only rethrows, so the caller sees a
            // failure the same way in either part.
            try
            {
                // Turns "Version X Build Y" into "Relate PT X.Y" for the product attribute of
                // Form11.
                string productVersion = RelateFunctions.DriveVersionInfo();
                productVersion = productVersion.Replace("Version ", "");
                productVersion = productVersion.Replace(" Build ", ".");
                productVersion = "Relate PT " + productVersion;

                string rosServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // A blank ROSServer setting falls back to the public service address.
                if (rosServer.Trim() == "")
                {
                    rosServer = "https://www.ros.ie/service";
                }
                System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(rosServer + "/Form11/Calculate")) as System.Net.HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";

                // Assigning with = rather than += resets the shared strXMLGenerate field, so text
                // left from an earlier call cannot carry into this return. Every later section
                // appends with +=.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope, header and body opening tags written here stay in strXMLGenerate
                // but are cut from the saved text. Their combined length has to match the fixed
                // count removed at the end, so any edit to these strings changes what is saved.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";

                // The namespace and formversion both name schema version 16, and currency and
                // language are fixed to E.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v16/\"  periodstart=\"" + fromdt + "\" periodend=\"" + todt + "\" currency=\"E\"  product=\"" + productVersion + "\" formversion=\"16\" language=\"E\">";

                #region taxpayer
                // Resident country rows are fetched unconditionally and passed to
                // PersonalInfoReturn1. That method runs on objPersonalInfo even when no personal
                // info row was found, in which case it works on default fields.
                DataTable objResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                string personalinfo = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, objResedentCountry);
                // Only bare ampersands are escaped here. Quotes and angle brackets in the returned
                // text reach the XML unchanged, and text that already contains &amp; gets it
                // doubled.
                personalinfo = personalinfo.Replace("&", "&amp;");
                // The Personal element is omitted entirely when the returned text is blank after
                // trimming. Most later sections instead write an empty element when they have no
                // data.
                if (personalinfo.Trim().Length > 0)
                {
                    strXMLGenerate += "<Personal>" + personalinfo + "</Personal>";
                }
                #endregion

                #region Self-Employed
                // Each slot string starts empty, so a slot that fails its tradeno test contributes
                // nothing and is skipped by the != "" checks below.
                string tradeno1 = "", tradeno2 = "", tradeno3 = "", tradeno4 = "", tradeno5 = "", tradeno6 = "", tradeno7 = "", tradeno8 = "";
                // The first branch selects the form for both spouses. It applies to a client
                // jointly assessed this year (assessment 1, status 2 or 7, no previous status), or
                // to one who had status 2 or 7 last year, was jointly assessed then and answered
                // YES to being assessed with the spouse. The same test recurs before almost every
                // section; because && binds tighter than ||, the second half is a single
                // conjunction.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // The tradeno check keeps a slot whose fetch returned some other trade from
                    // being written under the wrong position.
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        // The joint variant receives the current assessment and status values plus
                        // the previous-year status, assessment and spouse answer, with
                        // wereassessspouse already upper-cased and trimmed. The Return method can
                        // therefore apply joint rules without reading BriteRel itself.
                        tradeno1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        tradeno2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        tradeno3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        tradeno4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        tradeno5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        tradeno6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        tradeno7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        tradeno8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.ToUpper().Trim());
                    }
                }
                else
                {
                    if (objSelfEmployedIncome1.tradeno == 1)
                    {
                        // The single variant needs only the tax year and the schema year. No
                        // status or spouse values are passed to it.
                        tradeno1 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome2.tradeno == 2)
                    {
                        tradeno2 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome3.tradeno == 3)
                    {
                        tradeno3 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome4.tradeno == 4)
                    {
                        tradeno4 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome5.tradeno == 5)
                    {
                        tradeno5 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome6.tradeno == 6)
                    {
                        tradeno6 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome7.tradeno == 7)
                    {
                        tradeno7 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome8.tradeno == 8)
                    {
                        tradeno8 = objSelfEmployedIncome8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }
                // Each trade is wrapped in its own Trade element, so up to eight Trade elements
                // appear in slot order and empty slots add nothing.
                if (tradeno1 != "")
                {
                    // Escaping runs after the != "" test, and the trimmed-length test follows it.
                    // A slot containing only spaces, for example "  ", passes the first test but
                    // is dropped by the second, so no empty Trade element is written.
                    tradeno1 = tradeno1.Replace("&", "&amp;");
                    if (tradeno1.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno1 + "</Trade>";
                    }
                }
                if (tradeno2 != "")
                {
                    tradeno2 = tradeno2.Replace("&", "&amp;");
                    if (tradeno2.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno2 + "</Trade>";
                    }
                }

                if (tradeno3 != "")
                {
                    tradeno3 = tradeno3.Replace("&", "&amp;");
                    if (tradeno3.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno3 + "</Trade>";
                    }
                }
                if (tradeno4 != "")
                {
                    tradeno4 = tradeno4.Replace("&", "&amp;");
                    if (tradeno4.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno4 + "</Trade>";
                    }
                }
                if (tradeno5 != "")
                {
                    tradeno5 = tradeno5.Replace("&", "&amp;");
                    if (tradeno5.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno5 + "</Trade>";
                    }
                }
                if (tradeno6 != "")
                {
                    tradeno6 = tradeno6.Replace("&", "&amp;");
                    if (tradeno6.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno6 + "</Trade>";
                    }
                }
                if (tradeno7 != "")
                {
                    tradeno7 = tradeno7.Replace("&", "&amp;");
                    if (tradeno7.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno7 + "</Trade>";
                    }
                }
                if (tradeno8 != "")
                {
                    tradeno8 = tradeno8.Replace("&", "&amp;");
                    if (tradeno8.Trim().Length > 0)
                    {
                        strXMLGenerate += "<Trade>" + tradeno8 + "</Trade>";
                    }
                }
                #endregion

                #region  Invest 2016 

                // These tables are fetched unconditionally, with no existence check. The methods
                // that consume them must cope with empty tables.
                DataTable dtblRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblInvestmentUndertaking = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The investor, film, EII, EII 3A, tuition fee and child credit tables are used
                // only as arguments to the personal tax credit methods in the Allowances region.
                // They reach the output only when count13 is 1.
                DataTable dtbleInvestorDetails = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbleInvestorDetailsFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbleEiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbleEiiCert3A = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblPTaxChildCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtblSPartCredit is passed to both Allowances variants, so it is used in the
                // joint and the single case alike.
                DataTable dtblSPartCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // Medical insurance relief comes back as a business object rather than a table,
                // and it is passed unchanged to whichever Allowances method is chosen.
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                //Capital Gain
                DataTable dtblCapitalGains = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The capital gains and connected person tables are consumed only by the checkout
                // variants of the capital gains Return methods in the CapitalGains region.
                DataTable dtblConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // This table, not the one declared near the other offshore funds existence check,
                // is the one given to OtherOffShoreFundsReturn and OtherOffShoreFundsReturn1 in
                // the UkForeign region.
                DataTable dtblOtherOffShorefunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtblOffShorefunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //Foreign Life Policies
                DataTable dtblForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                #endregion
                #region rental
                // The rental text is always built and escaped. Only the decision about whether it
                // goes inside the Rental element depends on count9.
                string rental1 = "";
                // As in the other sections, a previous status of 2 or 7 selects the joint rental
                // form through the second half.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // The joint call passes the rent-a-room income and flag for both self and
                    // spouse from the exempt income record. The single call below passes only the
                    // self values.
                    rental1 = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    rental1 = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear);
                }
                rental1 = rental1.Replace("&", "&amp;");
                // The Rental element is always written, and it is empty when there is no rental
                // row. The form appears to expect every section element to be present even when it
                // has no content.
                if (count9 == 1)
                {
                    strXMLGenerate += "<Rental>" + rental1 + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }
                #endregion

                #region Invest
                string invest = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Both invest calls pass zeros for their first two arguments, so only stored
                    // record fields and the tax year shape the output.
                    invest = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    invest = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                invest = invest.Replace("&", "&amp;");
                // The same count8 test is repeated for OtherIrish, so one Irish other income row
                // fills both elements and its absence leaves both empty.
                if (count8 == 1)
                {
                    strXMLGenerate += "<Invest>" + invest + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }
                #endregion
                #region Paye
                string paye = "";
                // The foreign earning deduction table is fetched with no existence check and
                // passed to both Paye variants alongside the election and deferred payment tables.
                DataTable dtblForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The election and deferred payment tables are fetched again here, even though the
                // same data was loaded into dtElectionSection and dtDeferredPayment above. These
                // fresh copies are the ones passed on.
                DataTable dtblElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dataTableWeek53Employment = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Joint Paye text is appended in a fixed sequence: the PAYE, BIK and pension
                    // text, directorships, ConvertibleSecurities, the lump sum text, then week 53
                    // employment. Reordering these calls reorders the elements inside Paye.
                    paye = objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, dtblForeignEarningDeduction, dtblElectionSection, dtblDeferredPayment);
                    paye += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    // ConvertibleSecurities is assembled attribute by attribute. Only positive
                    // amounts are written, and the element is closed with "/>" in whichever branch
                    // handles the last attribute. Any new attribute must go before that close.
                    if (objPayeBikPensions.amtchargedself > 0)
                    {
                        // For example, with amtchargedself 100, amtchargedspouse 0, amttaxedself
                        // 50 and amttaxedspouse 0, this builds ` <ConvertibleSecurities
                        // amtchargedself="100" amttaxedself="50"/>`. With all four at zero the
                        // element is still written as ` <ConvertibleSecurities />`.
                        paye += " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        paye += " <ConvertibleSecurities ";
                    }
                    if (objPayeBikPensions.amtchargedspouse > 0)
                    {
                        paye += " amtchargedspouse=\"" + objPayeBikPensions.amtchargedspouse.ToString() + "\"";
                    }
                    if (objPayeBikPensions.amttaxedself > 0)
                    {
                        paye += " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"";
                    }
                    if (objPayeBikPensions.amttaxedspouse > 0)
                    {
                        paye += " amttaxedspouse=\"" + objPayeBikPensions.amttaxedspouse.ToString() + "\"/>";
                    }
                    else
                    {
                        paye += "/>";

                    }
                    paye += objPayeBikPensions.LumpSumRelevantPension(BriteRel.TaxYear);
                    // Week 53 employment is appended inside the Paye text only when a row exists.
                    // Without one, the fetched table is ignored.
                    if (WEEK53EMPLY > 0)
                    {
                        paye += objWeek53Employment.ReturnPTaxWeek53Employment(BriteRel.TaxYear, dataTableWeek53Employment);
                    }
                }
                else
                {
                    // In the Paye region the joint branch calls the unsuffixed NewPayeBikPension
                    // and LumpSumRelevantPension, and this single branch calls the methods ending
                    // in 1. The single branch also writes only the self attributes of
                    // ConvertibleSecurities.
                    paye = objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, dtblForeignEarningDeduction, dtblElectionSection, dtblDeferredPayment);
                    paye += objPTaxDirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPayeBikPensions.amtchargedself > 0)
                    {
                        paye += " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPensions.amtchargedself.ToString() + "\"";
                    }
                    else
                    {
                        paye += " <ConvertibleSecurities ";
                    }
                    // Here amttaxedself closes the element. For example, amtchargedself 0 and
                    // amttaxedself 20 give ` <ConvertibleSecurities  amttaxedself="20"/>`, with
                    // two spaces after the element name.
                    if (objPayeBikPensions.amttaxedself > 0)
                    {
                        paye += " amttaxedself=\"" + objPayeBikPensions.amttaxedself.ToString() + "\"/>";
                    }
                    else
                    {
                        paye += "/>";

                    }
                    paye += objPayeBikPensions.LumpSumRelevantPension1(BriteRel.TaxYear);
                    if (WEEK53EMPLY > 0)
                    {
                        paye += objWeek53Employment.ReturnPTaxWeek53Employment(BriteRel.TaxYear, dataTableWeek53Employment);
                    }
                }
                // A single escape over the finished Paye string covers the text returned by every
                // method called above, including the week 53 text.
                paye = paye.Replace("&", "&amp;");
                // Paye content is written if any of the PAYE, deferred payment or election records
                // exist. Otherwise an empty Paye element is emitted.
                if (count12 == 1 || countDeferredPayment1 >= 1 || countElectionSection >= 1)
                {
                    strXMLGenerate += "<Paye>" + paye + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }
                #endregion
                #region OtherIrish
                string otherIrish = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Both OtherIrish variants receive the investment undertaking and real estate
                    // fund tables fetched in the Invest 2016 region. Content is written only under
                    // the count8 test below.
                    otherIrish = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtblInvestmentUndertaking, dtblRealEstateFunds);
                }
                else
                {
                    otherIrish = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtblInvestmentUndertaking, dtblRealEstateFunds);
                }
                otherIrish = otherIrish.Replace("&", "&amp;");
                if (count8 == 1)
                {
                    strXMLGenerate += "<OtherIrish>" + otherIrish + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }
                #endregion
                #region OtherCodes
                // OtherCodes is always written empty.
                strXMLGenerate += "<OtherCodes></OtherCodes>";


                #endregion
                #region UkForeign
                string ukForeign = "";
                // This copy of the joint test adds explicit parentheses around its second half.
                // Because && already binds tighter than ||, it selects exactly the same cases as
                // the other copies.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Joint foreign text concatenates five section methods in a fixed order:
                    // foreign income, accounts, life policies, offshore funds and other offshore
                    // funds. The inline AdditionalDTR element follows them.
                    ukForeign = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);

                    ukForeign += objForeignAccounts.ForeignAccountsReturn1(dtblForeignAccounts, BriteRel.TaxYear);

                    ukForeign += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtblForeignLifePolicies);

                    ukForeign += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtblOffShorefunds);

                    ukForeign += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtblOtherOffShorefunds, BriteRel.TaxYear);
                    // AdditionalDTR stays open across the following attributes. The final
                    // detailsourcedtrspouse branch closes it, so the attributes between must not
                    // close it themselves.
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        // Traced example for 2015 with additionaldtrself 300, srcOfIncomeFrgnTax 2
                        // and every other value zero or blank: the result is ` <AdditionalDTR
                        // additionaldtrself="300" srcOfIncomeFrgnTax="2"/>`. The self detail
                        // attribute comes before the year-dependent attributes, and the spouse
                        // detail comes last.
                        ukForeign += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        ukForeign += " <AdditionalDTR ";
                    }
                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        ukForeign += " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";
                    }
                    string detailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    // Trim has already run on the value, so a null source would throw before this
                    // test is reached.
                    if (detailsourcedtrself == null)
                        detailsourcedtrself = "";
                    // ChangeText is applied to the detail text before it becomes an attribute
                    // value. The srcOfIncomeOther values below are only trimmed before insertion.
                    detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());
                    if (detailsourcedtrself != "")
                    {
                        ukForeign += " detailsourcedtrself=\"" + detailsourcedtrself + "\"";
                    }
                    string detailsourcedtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (detailsourcedtrspouse == null)
                        detailsourcedtrspouse = "";
                    // The spouse detail is computed before the year block but written after it,
                    // because its branch is also the one that closes the element.
                    detailsourcedtrspouse = RelateFunctions.ChangeText(detailsourcedtrspouse.Trim());
                    // The source-of-income attributes exist only for tax years after 2014.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            ukForeign += " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        }
                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            ukForeign += " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
                        }
                        // The empty catch means a null source-of-income text simply omits these
                        // attributes, though an exception on the first one also drops the second.
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                ukForeign += " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                            if (objForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0)
                            {
                                ukForeign += " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                            }
                        }
                        catch { }
                    }
                    if (detailsourcedtrspouse != "")
                    {
                        ukForeign += " detailsourcedtrspouse=\"" + detailsourcedtrspouse + "\"/>";
                    }
                    else
                    {
                        ukForeign += "/>";

                    }
                }
                else
                {
                    // The single branch writes the attributes in a different order:
                    // additionaldtrself, then the attributes for years after 2014, then
                    // detailsourcedtrself, whose branch closes the element. For example, 2014 with
                    // additionaldtrself 0 and a detail of X gives ` <AdditionalDTR
                    // detailsourcedtrself="X"/>`.
                    ukForeign = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);

                    ukForeign += objForeignAccounts.ForeignAccountsReturn(dtblForeignAccounts, BriteRel.TaxYear);

                    ukForeign += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtblForeignLifePolicies);

                    ukForeign += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtblOffShorefunds);

                    ukForeign += objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtblOtherOffShorefunds, BriteRel.TaxYear);
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        ukForeign += " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    }
                    else
                    {
                        ukForeign += " <AdditionalDTR ";
                    }
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            ukForeign += " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        }
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            {
                                ukForeign += " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch { }
                    }



                    string detailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (detailsourcedtrself == null)
                        detailsourcedtrself = "";
                    detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());
                    if (detailsourcedtrself != "")
                    {
                        ukForeign += " detailsourcedtrself=\"" + detailsourcedtrself + "\"/>";
                    }
                    else
                    {
                        ukForeign += "/>";

                    }
                }
                // The escape runs over the whole UkForeign string, so it also reaches the
                // attribute values inserted inline above.
                ukForeign = ukForeign.Replace("&", "&amp;");
                // UkForeign content is written when foreign income, accounts, life policies,
                // offshore funds or other offshore funds exist. The counts for the last three are
                // tested with >= 1 although they were loaded with == 1.
                if (count6 == 1 || count5 >= 1 || count7 >= 1 || count10 >= 1 || count11 >= 1)
                {
                    strXMLGenerate += "<UkForeign>" + ukForeign + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }
                #endregion
                #region Exempt
                string exempt = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES"))))))
                {
                    // The joint and single exempt income methods take only the tax year. The
                    // content is written only under the count4 test below.
                    exempt = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    exempt = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                exempt = exempt.Replace("&", "&amp;");
                if (count4 == 1)
                {
                    strXMLGenerate += "<Exempt>" + exempt + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }
                #endregion
                #region Allowances
                string allowance = "";
                // The variable starts as the raw payeself answer and is overwritten with the
                // string "true" or "false" before it is passed to the Allowances methods.
                string married = objPersonalTaxCredits.payeself;
                // A payeself value of "Yes" or "yes" becomes "true"; any other casing or value
                // becomes "false".
                if (married == "Yes" || married == "yes")
                {
                    married = "true";
                }
                else
                {
                    married = "false";
                }
                // The spouse answer follows the same rule, so "YES" in capitals gives "false"
                // here. This differs from the trimmed, upper-cased YES tests used for
                // wereassessspouse and the gift or inheritance flags.
                string IncTaxDepSpouseYesNo = objPersonalTaxCredits.payespouse;
                // Both self and spouse medical amounts are read in every case. The single
                // Allowances call below passes only the three self values.
                double MedicalExpenseaoS_self = objPersonalTaxCredits.amtmedagetaxself;
                double MedicalExpenseaoS_spouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double MedicalExpenseOther_self = objPersonalTaxCredits.amtmedcontribself;
                double MedicalExpenseOther_spouse = objPersonalTaxCredits.amtmedcontribspouse;
                double MedicalInsurance_self = objPersonalTaxCredits.amtmedinsuranceself;
                double MedicalInsurance_spouse = objPersonalTaxCredits.amtmedinsurancespouse;

                if (IncTaxDepSpouseYesNo == "Yes" || IncTaxDepSpouseYesNo == "yes")
                {
                    IncTaxDepSpouseYesNo = "true";
                }
                else
                {
                    IncTaxDepSpouseYesNo = "false";
                }
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // The joint Allowances call passes spouse medical amounts as well. Both
                    // variants also receive the client and year IDs and the connection string,
                    // together with the single-person child credit table and the medical insurance
                    // relief object.
                    allowance = objChargesDeduction.AllowancesReturn1(married, IncTaxDepSpouseYesNo, MedicalExpenseaoS_self, MedicalExpenseaoS_spouse, MedicalExpenseOther_self, MedicalExpenseOther_spouse, MedicalInsurance_self, MedicalInsurance_spouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSPartCredit, objMedicalInsuranceRelief);
                }
                else
                {
                    allowance = objChargesDeduction.AllowancesReturn(married, IncTaxDepSpouseYesNo, MedicalExpenseaoS_self, MedicalExpenseOther_self, MedicalInsurance_self, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSPartCredit, objMedicalInsuranceRelief);

                }
                // Convert.ToInt32 rounds to the nearest even integer at .5, so 12.5 becomes 12 and
                // 13.5 becomes 14. Values outside the int range throw and end the method through
                // the outer catch.
                int Farminterestpaidaoself = Convert.ToInt32(objChargesDeduction.intpaidself);
                int Farminterestpaidaospouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int NonFarminterestpaidaoself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int NonFarminterestpaidaospouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                int RentdeductaoSself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int RentdeductaoSspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                string Tenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                string Tenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                double Farminterestpaid_self = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double Farminterestpaid_spouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double NonFarminterestpaid_self = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double NonFarminterestpaid_spouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {

                    // Personal tax credits are appended after the allowances text only when
                    // exactly one credits row exists.
                    if (count13 == 1)
                    {
                        // Both credit methods receive the same argument list, including the spouse
                        // interest, rent and tenantppsn values and the six certificate and credit
                        // tables. Only the method chosen depends on the joint test.
                        allowance += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(Farminterestpaidaoself, Farminterestpaidaospouse, NonFarminterestpaidaoself,
                    NonFarminterestpaidaospouse, RentdeductaoSself, RentdeductaoSspouse, Tenantppsnself,
                    Tenantppsnspouse, Farminterestpaid_self, Farminterestpaid_spouse, NonFarminterestpaid_self,
                    NonFarminterestpaid_spouse, BriteRel.TaxYear, dtbleInvestorDetails, dtbleInvestorDetailsFilmCert, dtbleEiiCert, dtbleEiiCert3A, dtblTutionFees, dtblPTaxChildCredit);
                    }
                }
                else
                {

                    if (count13 == 1)
                    {
                        allowance += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(Farminterestpaidaoself, Farminterestpaidaospouse, NonFarminterestpaidaoself,
                    NonFarminterestpaidaospouse, RentdeductaoSself, RentdeductaoSspouse, Tenantppsnself,
                    Tenantppsnspouse, Farminterestpaid_self, Farminterestpaid_spouse, NonFarminterestpaid_self,
                    NonFarminterestpaid_spouse, BriteRel.TaxYear, dtbleInvestorDetails, dtbleInvestorDetailsFilmCert, dtbleEiiCert, dtbleEiiCert3A, dtblTutionFees, dtblPTaxChildCredit);
                    }
                }
                allowance = allowance.Replace("&", "&amp;");
                // Allowances are written when either a charges and deductions row or a personal
                // tax credits row exists.
                if (count2 == 1 || count13 == 1)
                {
                    strXMLGenerate += "<Allowances>" + allowance + "</Allowances>";
                }
                else
                {
                    strXMLGenerate += "<Allowances></Allowances>";
                }
                #endregion
                #region Incentives

                string propertyIncentives = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Property incentives follow the usual pairing, with the method ending in 1
                    // for the joint case. The content is written only when count14 is exactly 1.
                    propertyIncentives = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    propertyIncentives = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                propertyIncentives = propertyIncentives.Replace("&", "&amp;");
                if (count14 == 1)
                {
                    strXMLGenerate += "<PropertyIncentives>" + propertyIncentives + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                #endregion
                #region CapitalGains
                string capitalGains = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Capital gains uses the checkout variants of its Return methods, with the
                    // tables fetched in the Invest 2016 region. The element gets content when
                    // count is at least 1, the same test used to load the record.
                    capitalGains = objCapitalGains.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, dtblCapitalGains, dtblConnectedPerson);
                }
                else
                {
                    capitalGains = objCapitalGains.CapitalGainsReturnForCheckout(BriteRel.TaxYear, dtblCapitalGains, dtblConnectedPerson);
                }
                capitalGains = capitalGains.Replace("&", "&amp;");
                if (count >= 1)
                {
                    strXMLGenerate += "<CapitalGains>" + capitalGains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }
                #endregion
                #region HighIncome
                string highIncome = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // Here the joint branch calls RestrictionofReliefsReturn and the single branch
                    // calls the method ending in 1. Every other section uses the opposite pairing.
                    highIncome = objRestrictionofReliefs.RestrictionofReliefsReturn(highearner, BriteRel.TaxYear);
                }
                else
                {
                    // highearner is passed here as loaded from personal info, or as an empty
                    // string when no single personal info row was found.
                    highIncome = objRestrictionofReliefs.RestrictionofReliefsReturn1(highearner, BriteRel.TaxYear);
                }
                highIncome = highIncome.Replace("&", "&amp;");
                if (count15 == 1)
                {
                    strXMLGenerate += "<HighIncome>" + highIncome + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }
                #endregion
                #region Charges and Deductions
                string charges_and_deductions = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // The charges and deductions content is written only when count2 is exactly 1,
                    // the same test that loaded the record.
                    charges_and_deductions = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    charges_and_deductions = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }
                charges_and_deductions = charges_and_deductions.Replace("&", "&amp;");
                if (count2 == 1)
                {
                    strXMLGenerate += "<ChargesDeductions>" + charges_and_deductions + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }
                #endregion
                #region SelfAssessment
                objPTaxSelfAssessment.InitDatabaseField();
                // Self assessment is fetched and written with no existence check and no wrapping
                // element, so its Return method supplies its own tags.
                objPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The marital status is looked up through RelateFunctions rather than taken from
                // BriteRel.Clientstatus, and it is passed to SelfAssessmentReturn together with
                // the tax year.
                int maritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string selfAssessment = objPTaxSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, maritalStatus);

                selfAssessment = selfAssessment.Replace("&", "&amp;");
                strXMLGenerate += selfAssessment;
                #endregion
                #region SelfAssessmentCGT
                // The CGT self assessment uses > 0, so several rows still cause a fetch. Only the
                // record returned by FetchPTaxSelfAssessmentCGTRecord is written.
                int countCGT = RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID);
                // CGT self assessment text is appended only when rows exist. Like the self
                // assessment, it is added without a wrapper element.
                if (countCGT > 0)
                {
                    objPTaxSelfAssessmentCGT.InitDatabaseField();
                    objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string selfAssessmentCGT = objPTaxSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    selfAssessmentCGT = selfAssessmentCGT.Replace("&", "&amp;");
                    strXMLGenerate += selfAssessmentCGT;
                }
                #endregion
                #region CapitalAcquisitions
                string capitalAcquisitions = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // The capital acquisitions element is built inline. The gift or inheritance
                    // flag is set only for a trimmed YES in any case, and the element is closed by
                    // the last attribute branch.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        // For example, giftinheritanceself " yes " and giftinheritancespouse "No"
                        // give ` <CapitalAcquisitions giftinheritanceself="true"/>`. The spouse
                        // branch is the one that closes the element.
                        capitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        capitalAcquisitions += " <CapitalAcquisitions ";
                    }
                    if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        capitalAcquisitions += " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        capitalAcquisitions += "/>";
                    }
                }
                else
                {
                    // The single branch never writes the spouse flag. Without a YES it writes `
                    // <CapitalAcquisitions/> `, including the surrounding spaces.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        capitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                    }
                    else
                    {
                        capitalAcquisitions += " <CapitalAcquisitions/> ";
                    }
                }
                // Unlike most sections, capital acquisitions adds nothing at all when there is no
                // row.
                if (countCapAcq == 1)
                {
                    strXMLGenerate += capitalAcquisitions;
                }
                #endregion
                #region ChargeableAssets
                string chargeableAssets = "";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((((objPersonalInfo.previousassessment == 1) && ((objPersonalInfo.wereassessspouse.Trim().ToUpper()) == "YES")))))
                {
                    // The chargeable assets methods take only the tax year, and their text is
                    // appended directly with no wrapping element added here.
                    chargeableAssets = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    chargeableAssets = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }


                // Chargeable assets text is added without ampersand escaping and only when a row
                // exists.
                if (count1 > 0)
                {
                    strXMLGenerate += chargeableAssets;
                }
                #endregion
                // These three closing tags must stay last and in this order, because the trim
                // before saving removes exactly the final 36 characters.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // FileMode.Create truncates an existing file of the same name, so a previous
                // return saved there is replaced.
                System.IO.FileStream fs = System.IO.File.Open(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // A StreamWriter created without an encoding argument writes UTF-8 without a byte
                // order mark, which agrees with the encoding named in the XML declaration.
                System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(fs);
                // Remove returns a new string, so only outputxml is trimmed. The strXMLGenerate
                // field keeps the full SOAP envelope after this method returns.
                var outputxml = strXMLGenerate;
                // The first 38 characters are exactly the XML declaration, so removing 277
                // characters from index 38 strips the SOAP envelope opening, the header with its
                // Operation element and the Body opening tag. Together those come to 277
                // characters (145 + 17 + 82 + 18 + 15). The saved file therefore holds the
                // declaration followed directly by the Form11 element. If any of the header
                // strings above changes, this count must change with it.
                outputxml = outputxml.Remove(38, 277);
                // The last 36 characters are "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>"
                // (20), so the output ends at "</Form11>".
                outputxml = outputxml.Remove(outputxml.Length - 36, 36);
                // WriteLine adds a line terminator after the closing Form11 tag, so the file ends
                // with a newline.
                m_streamWriter.WriteLine(outputxml);
                // Closing the writer flushes its buffer and closes the underlying stream, so the
                // later fs.Close call finds the stream already closed.
                m_streamWriter.Close();
                fs.Close();
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // the caller sees the fetch, conversion or file failure unchanged.
                throw;
            }
        }
    }
}
