/*
 * Builds a Form 11 return as a SOAP request, posts it to the ROS Form11/Calculate service, and
 * turns the reply into stored results and a report, or into a validation-error report.
 * XMLGENERATE2024 first counts rows per table with RelateFunctions.IsDataExist and loads the
 * business objects that have data. It then asks each object for an XML fragment and appends the
 * fragments, section by section, to the shared strXMLGenerate field, with one joint-assessment
 * test choosing between spouse-aware and single builders throughout. A Submit call without the web
 * service writes a bare Form11 .f11 file instead. Otherwise the request and reply are kept in the
 * temp folder, and an error reply that still passes validation is resent once. The result is
 * loaded through processXmlFileToDatabase before ReportCalculationForm11 previews it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.IO;
using System.Text;
using System.Net;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IdentityModel.Tokens;


namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        

       

            /// <summary>
            /// strFrom picks the path. "Calculate" and "Form11" use the SelfAssessmentReturn
            /// overload with the leading true, and only "Calculate" also uses it for personal info
            /// and saves the report to file. "Form11" returns as soon as the result is stored, and
            /// "Submit" writes an .f11 file when BriteRel.UseWebService is false. "Submit" is
            /// compared after Trim, while the other values must match exactly. Returns true once a
            /// file is saved, or once a result is stored and, for callers other than Form11,
            /// previewed.
            /// </summary>
            private bool XMLGENERATE2024(string strFrom)
        {
            // Returns false without doing anything while Validate is set or IsValid fails.
            if (BriteRel.Validate == true)
                return false;

            if (IsValid() == false)
                return false;

            // The progress window is shared through pMsgfrm. Every exit path closes it and sets it
            // to null.
            if (pMsgfrm == null)
                pMsgfrm = new frm_ProgressMsg();
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the window at once. The work that follows runs on the UI thread
            // without pumping messages, so otherwise the window could stay blank until a dialog
            // opens or the method ends.
            pMsgfrm.Refresh();

            // strOUT receives the raw reply body. The first reply is copied into strResponse. On
            // the resend path strOUT is overwritten with the second reply, and that second reply
            // is the one written to TempROSResult.xml.
            string strOUT = "";

            // Variables Declarations.
            string strTempPath = RelateFunctions.GetTempAppDirectory();

            // strResponse holds only the first reply. It is what gets saved as _RESULT.xml,
            // searched for error text, and handed to the validation-error report.
            string strResponse = "";

            //Added for Capital Gains Taxation
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();
            //Added for Chargeable Asset
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();
            // Every object here starts from InitDatabaseField defaults and is replaced by a
            // fetched record only when its count passes. Each builder further down can therefore
            // be called even when its table is empty, and it then works from those defaults. The
            // count variables kept below decide whether a section is written with content or as an
            // empty element.
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objClsDirectorships = new clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();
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
            PT_BusinessLayer.clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            // The eight self-employed objects stand for trade numbers 1 to 8 in order: the object
            // without a suffix is trade 1 and objSelfEmployedIncome7 is trade 8. That is also the
            // order in which the Trade elements are appended.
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
            // objSelfAssessment and objSelfAssessmentCGT are only created here and loaded late,
            // after all income sections are built, right before their markup is appended.
            PT_BusinessLayer.clsPTaxSelfAssessment objSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            // objPersonalInfo feeds more than the personal section. Its prevstatus,
            // previousassessment and wereassessspouse drive the joint test, highearner reaches the
            // restriction-of-reliefs builders, and ppsnself goes into the .f11 file name.
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            // objEmployment is never loaded from the database. Only its ReturnPTaxEmployment
            // method is used, with the employment rows passed in as a table.
            PT_BusinessLayer.clsPTaxEmployment objEmployment = new PT_BusinessLayer.clsPTaxEmployment();
            PT_BusinessLayer.clsPTaxInvestmentUndertakings objInvestmentUndertaking = new PT_BusinessLayer.clsPTaxInvestmentUndertakings();
            // InitDatabaseField runs before the count, so objCapitalGains holds defaults when the
            // gains table is empty but the taxation or connected-person count still switches the
            // CapitalGains section on.
            objCapitalGains.InitDatabaseField();

            // Record counts decide which sections are filled. Some sections require exactly one
            // record (== 1) and others accept one or more.
            int intCount = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount1 loads nothing here and only joins the CapitalGains test. Connected-person
            // rows alone are therefore enough for a CapitalGains section built from the default
            // gains object and the connected-person table.
            int intCount1 = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount >= 1)
            {
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID
                     , BriteRel.PTaxYearID
                     , BriteRel.ConnectionString
                     , BriteRel.TaxYear);
            }
            else
            {
                // When no capital gains record exists, intCount is reused for the
                // PTaxCapitalGainsTaxation count. This second count also switches on the
                // CapitalGains section.
                intCount = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);
            }



            objChargeableAssets.InitDatabaseField();
            // intCount2 gates two things: this fetch, and whether any chargeable-assets markup is
            // appended at the very end of Form11. When it is zero, no empty element stands in for
            // that markup.
            int intCount2 = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount2 > 0)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();

            //used for table PTaxChargesDeduction
            int intCount3 = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount3 is reused for the Allowances and ChargesDeductions sections. This same
            // exactly-one rule decides both whether the charges object is loaded and whether those
            // sections carry content.
            if (intCount3 == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }


            objClsDirectorships.InitDatabaseField();

            // No count is kept for directorships. The loaded object goes only to the first PAYE
            // builder in each assessment branch, and it never changes whether Paye is filled.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objClsDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }
            objExemptIncome.InitDatabaseField();
            //used for Exempt income
            int intCount6 = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount6 also gates the Exempt section. When it is not exactly one, the rent-a-room
            // values that the Rental builders read from objExemptIncome are its defaults.
            if (intCount6 == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID
                       , BriteRel.PTaxYearID
                       , BriteRel.ConnectionString
                       , BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();
            int intCount8 = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Both foreign-account tables start as empty DataTables. When nothing is stored, the
            // foreign-accounts builders get tables with no rows rather than null.
            DataTable dtForeignAccounts = new DataTable();
            if (intCount8 >= 1)
            {
                dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString
                    , BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.TaxYear);
            }
            // intCount47 only controls this fetch. Account detail rows alone do not switch on
            // UkForeign, whose test uses intCount8 for accounts.
            int intCount47 = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtForeignAccounts1 = new DataTable();
            if (intCount47 >= 1)
            {
                dtForeignAccounts1 = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString
                    , BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.TaxYear);
            }



            //used for ForeignIncome
            objForeignIncome.InitDatabaseField();
            int intCount9 = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount9 is tested with == 1 again at the UkForeign check, where it is the only
            // foreign count that needs exactly one row. The others there accept one or more.
            if (intCount9 == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString
                    , BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.TaxYear);
            }


            objForeignLifePolicies.InitDatabaseField();
            int intCount10 = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount10 == 1)
            {
                // Only a single life-policy record is loaded into the object here. The table
                // handed to the life-policies builders is read again later with
                // FetchForeignLifePoliciesRecord, whatever this count is.
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int intCount11 = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount11 == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.TaxYear
                    , BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();
            int intCount12 = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount12 == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            int intCount13 = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount13 == 1)
            {
                // Offshore funds follow the same split. The object comes from the _2007 fetch when
                // exactly one row exists, and the builders also get a table that is fetched
                // separately and unconditionally.
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int intCount14 = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtOtherOffshore = new DataTable();
            if (intCount14 == 1)
            {
                dtOtherOffshore = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            int intCount15 = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount15 is one of four counts that can fill the Paye section, alongside
            // employments, deferred payments and elections.
            if (intCount15 == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }
            objDeferredPayment.InitDatabaseField();
            // intCount17 and intCount18 count rows in the 2008 deferred-payment and election
            // tables. A row in either one is enough for a filled Paye section, whatever the
            // employment and PAYE counts are.
            int intCount17 = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtDeferredPayment = new DataTable();
            if (intCount17 >= 1)
            {

                // Return values are discarded here. The deferred-payment and election tables
                // actually used are fetched again further down.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);

            }

            objElectionSection.InitDatabaseField();
            int intCount18 = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtElectionSection = new DataTable();
            if (intCount18 >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objPersonalTaxCredits.InitDatabaseField();
            int intCount20 = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount20 gates the personal tax credit builder call and, together with intCount3,
            // the Allowances section. When it is not one, the PAYE flags and medical amounts read
            // from objPersonalTaxCredits later are its defaults.
            if (intCount20 == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            int intCount21 = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intCount21, intCount22 and intCount26 follow the same exactly-one rule, for
            // PropertyIncentives, HighIncome and CapitalAcquisitions respectively.
            if (intCount21 == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            int intCount22 = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount22 == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }
            //used for PTaxCapitalAcquisitions
            objCapitalAcquisitions.InitDatabaseField();
            int intCount26 = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount26 == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

           
            //used to check the exits of records.
            int intCount27 = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            objInvestmentUndertaking.InitDatabaseField();
            // intCount28 and intCount34, together with intCount11, decide whether OtherIrish
            // carries content. The investment-undertaking and real-estate tables themselves are
            // fetched later without any count check.
            int intCount28 = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int intCount34 = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            objSelfEmployedIncome.InitDatabaseField();

            // All eight trade objects are initialised even when the table is empty. Each later
            // tradeno test therefore reads a defined default rather than an object that was never
            // set up.
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();

            // Up to eight trades are fetched, using trade numbers 1 to 8.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {

                // Once any row exists, all eight fetches run, one query per trade number, even for
                // a client with a single trade. Each result replaces its slot's initialised
                // object.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                   , BriteRel.ClientID
                   , BriteRel.PTaxYearID
                   , 1
                , BriteRel.TaxYear);
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 2
                , BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 3
                , BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 4
                , BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 5
                , BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 6
                , BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 7
                , BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                , BriteRel.ClientID
                , BriteRel.PTaxYearID
                , 8
                , BriteRel.TaxYear);
            }

            objRequestForShortNotice.InitDatabaseField();
            // strHighEarner stays empty unless a personal info record is loaded. It is passed
            // unchanged to whichever restriction-of-reliefs builder runs.
            string strHighEarner = "";
            int intCount35 = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCount35 == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);
            }

            objPersonalInfo.InitDatabaseField();
            // Exactly one personal info row is required. With none or several rows,
            // objPersonalInfo keeps its defaults, and those defaults feed the personal section,
            // the joint test and the .f11 file name.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString
                    , BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.TaxYear);
                
                // strHighEarner and the client assessment/status globals are set only when a
                // personal info record exists. Otherwise they keep their earlier values, and the
                // joint-assessment tests below use those values.
                strHighEarner = objPersonalInfo.highearner;

                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                // BriteRel members are reached through the class name, so these assignments change
                // client state that other code reading BriteRel also sees, not just values local
                // to this method.
                BriteRel.Clientstatus = objPersonalInfo.status;

                // After this assignment, BriteRel.ClientPrevStatus and objPersonalInfo.prevstatus
                // hold the same value. Both halves of the joint-assessment test then read one
                // previous status.
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            string strStartYear = "";
            string strEndYear = "";
            // Only the four characters cut out of this text below are used, as the year in the
            // Form11 period attributes.
            string strTaxyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes four characters from index 9 of the stored tax year text as the year. Text
            // shorter than 13 characters throws here, outside any try.
            strTaxyear = strTaxyear.Trim().Substring(9, 4);
            // When the schema is older than the selected tax year, the return is dated one year
            // back. A non-numeric year falls back to "2024".
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try
                {
                    // Example: with SchemaYear 2024, TaxYear 2025 and a cut year of "2025", the
                    // year becomes "2024", so the period runs from 01/01/2024 to 31/12/2024. When
                    // SchemaYear is not below TaxYear, the cut year is used unchanged.
                    strTaxyear = Convert.ToString(Convert.ToInt32(strTaxyear) - 1);
                }
                catch
                {
                    strTaxyear = "2024";
                }
            }

            // Period dates are day/month/year: 01/01/YYYY to 31/12/YYYY.
            strStartYear = @"01/01/" + strTaxyear;
            strEndYear = @"31/12/" + strTaxyear;

            try
            {
                string strFileVersion = RelateFunctions.DriveVersionInfo();
                strFileVersion = strFileVersion.Replace("Version ", "");
                // Example: a version text of "Version 5.1 Build 20" becomes "5.1.20". Text without
                // those exact words, including their spaces, passes through unchanged.
                strFileVersion = strFileVersion.Replace(" Build ", ".");

                if (BriteRel.MELRILIXVersion == true)
                {
                    // The prefixed text becomes the product attribute of the Form11 element, so it
                    // is sent with every request and written into every .f11 file.
                    strFileVersion = "MELRILIX PT " + strFileVersion;
                }
                else
                {
                    strFileVersion = "Relate PT " + strFileVersion;
                }

                string TAXApplicationURLForsf11 = "";
                string strURL = "";
                // An empty ROSServer setting falls back to the public ROS service address.
                TAXApplicationURLForsf11 = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (TAXApplicationURLForsf11.Trim() == "")
                {
                    TAXApplicationURLForsf11 = @"https://www.ros.ie/service";
                }

                // Enables TLS 1.0 to 1.2 for this process before the request is made.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                
                // strURL is kept for the resend further down, which builds a second request to the
                // same address.
                strURL = TAXApplicationURLForsf11 + @"/Form11/Calculate";

                // The request is only configured here. Nothing goes over the network until
                // GetRequestStream, after the whole body is built and the _OUT.xml copy is
                // written.
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(new Uri(strURL));
                webRequest.Method = "POST";
                // The content type declares UTF-8, which matches the Encoding.UTF8 bytes written
                // to the request stream below.
                webRequest.ContentType = @"text/xml;charset=""utf-8""";
                // The SOAPAction value is a fixed literal. Unlike the request URL, it does not
                // follow the ROSServer setting.
                webRequest.Headers.Add(@"SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // Sends the Windows user's credentials, which some proxies require.
                webRequest.UseDefaultCredentials = true;
                webRequest.Accept = "text/xml";

                //Building SoapEnvelope.
                strXMLGenerate = @"<?xml version=""1.0"" encoding=""utf-8""?>";
                // strXMLGenerate is a class field, not a local, and the assignment just above
                // starts it fresh on each call. Later, the .f11 trimming and the resend's
                // self-assessment swap both edit this same string.
                strXMLGenerate += @"<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" SOAP-ENV:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"">";
                strXMLGenerate += @"<SOAP-ENV:Header>";
                strXMLGenerate += @"<Operation xmlns=""http://www.ros.ie/schemas/service/"">Form11/Calculate</Operation>";
                strXMLGenerate += @"</SOAP-ENV:Header>";
                strXMLGenerate += @"<SOAP-ENV:Body>";

                // The namespace v25 and formversion 25 must agree with the schema the service
                // expects. The product attribute carries the version built above.
                strXMLGenerate += @"<Form11 xmlns=""http://www.ros.ie/schemas/form11/v25/"" " +
                             @" periodstart=""" + strStartYear + @"""" +
                             @" periodend=""" + strEndYear + @"""" +
                             @" currency=""E"" " +
                         @" product=""" + strFileVersion + @"""" +
                         @" formversion=""25""" +
                         @" language=""E"">";

                string strPersonal = "";

                // The Calculate caller uses the PersonalInfoReturn1 overload with the leading
                // true. Other callers use the overload without it.
                if (strFrom == "Calculate")
                {
                    // Both branches read the same three tables. Only the PersonalInfoReturn1
                    // overload differs, with the Calculate one taking a leading true.
                    DataTable dtResedentCountry = new DataTable();
                    dtResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString
                        , BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.TaxYear);


                    DataTable dtMandatoryDisclosureAll = new DataTable();
                    dtMandatoryDisclosureAll = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , BriteRel.TaxYear);

                    DataTable dtMandatoryDisclosure2All = new DataTable();
                    dtMandatoryDisclosure2All = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , BriteRel.TaxYear);

                     

                    // Resident countries and both mandatory disclosure tables are passed straight
                    // to the builder. Their markup ends up inside the Personal element, not in
                    // sections of its own.
                    strPersonal = objPersonalInfo.PersonalInfoReturn1(true,BriteRel.TaxYear,dtResedentCountry,dtMandatoryDisclosureAll, dtMandatoryDisclosure2All);
                }
                else
                {
                    DataTable dtResedentCountry = new DataTable();
                    dtResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString
                        , BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.TaxYear);


                    DataTable dtMandatoryDisclosureAll = new DataTable();
                    dtMandatoryDisclosureAll = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , BriteRel.TaxYear);

                    DataTable dtMandatoryDisclosure2All = new DataTable();
                    dtMandatoryDisclosure2All = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , BriteRel.TaxYear);


                    strPersonal = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear
                        , dtResedentCountry
                        , dtMandatoryDisclosureAll
                        , dtMandatoryDisclosure2All);
                }
                // Builder output is escaped for bare ampersands after it is built, because an
                // unescaped & would make the XML invalid. Every section below does the same.
                strPersonal = strPersonal.Replace("&", "&amp;");
                // Personal is left out entirely when empty, unlike later sections, which send an
                // empty element.
                if (strPersonal.Trim().Length > 0)
                {
                    strXMLGenerate += @"<Personal>" + strPersonal + @"</Personal>";
                }


                // Each trade string starts empty, so a slot whose tradeno check fails adds no
                // Trade element.
                string strTradeReturn = "";
                string strTrade1Return = "";
                string strTrade2Return = "";
                string strTrade3Return = "";
                string strTrade4Return = "";
                string strTrade5Return = "";
                string strTrade6Return = "";
                string strTrade7Return = "";

                // dtQualifyCert starts empty and is replaced by a fresh query for each trade that
                // is built. A trade therefore only ever sees certificates for its own trade
                // number.
                DataTable dtQualifyCert = new DataTable();

                // && binds tighter than ||, so this is true in two cases. The first is a current
                // joint assessment (assessment 1, status 2 or 7, previous status 0). The second is
                // a previous status of 2 or 7 with a previous joint assessment where the spouse
                // was assessed. In both cases the "...1" builders, which include spouse figures,
                // are used. The same test repeats for each section below.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Each trade slot is built only when its stored tradeno matches its position 1
                    // to 8. A slot fetched without data keeps its default tradeno and is skipped.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        // The certificate table is refetched for each trade, so one trade's
                        // certificates never reach another.
                        dtQualifyCert.Clear();
                        // The certificate query is keyed by the slot's tradeno as well as client
                        // and year. After the check above, that tradeno always equals the slot's
                        // position.
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome.tradeno);
                        // Besides the years and the certificate table, the joint builder receives
                        // the raw assessment and status values and wereassessspouse, already
                        // trimmed and upper-cased. The single builder in the other branch gets
                        // only the years and the certificate table.
                        strTradeReturn = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }
                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);
                        strTrade1Return = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);
                        strTrade2Return = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }
                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);
                        strTrade3Return = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);
                        strTrade4Return = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);
                        strTrade5Return = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper()
                            , dtQualifyCert);
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);
                        strTrade6Return = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus,
                            objPersonalInfo.previousassessment,
                            objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);
                        strTrade7Return = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear
                            , BriteRel.SchemaYear
                            , BriteRel.ClientAssessment
                            , BriteRel.Clientstatus
                            , BriteRel.ClientPrevStatus
                            , objPersonalInfo.prevstatus
                            , objPersonalInfo.previousassessment
                            , objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtQualifyCert);
                    }
                }
                else
                {
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome.tradeno);
                        strTradeReturn = objSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }
                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome1.tradeno);
                        strTrade1Return = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                                                        , BriteRel.PTaxYearID
                                                        , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome2.tradeno);
                        strTrade2Return = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert); 
                    }
                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome3.tradeno);
                        strTrade3Return = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome4.tradeno);
                        strTrade4Return = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome5.tradeno);
                        strTrade5Return = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome6.tradeno);
                        strTrade6Return = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        dtQualifyCert.Clear();
                        dtQualifyCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID
                            , BriteRel.PTaxYearID
                            , BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncome7.tradeno);
                        strTrade7Return = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear
                            , BriteRel.SchemaYear, dtQualifyCert);
                    }
                }

                if (strTradeReturn != "")
                {
                    strTradeReturn = strTradeReturn.Replace("&", "&amp;");
                    // A fragment of only spaces passes the non-empty check but fails the
                    // trimmed-length check, so it adds nothing. An empty fragment skips both
                    // checks.
                    if (strTradeReturn.Trim().Length > 0)
                    {
                        // Trade elements are appended in slot order, and a slot without data
                        // leaves no placeholder. For example, trades 1 and 3 alone give two
                        // consecutive Trade elements.
                        strXMLGenerate += @"<Trade>" + strTradeReturn + @"</Trade>";
                    }
                }

                if (strTrade1Return != "")
                {
                    strTrade1Return = strTrade1Return.Replace("&", "&amp;");
                    if (strTrade1Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade1Return + @"</Trade>";
                    }
                }

                if (strTrade2Return != "")
                {
                    strTrade2Return = strTrade2Return.Replace("&", "&amp;");
                    if (strTrade2Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade2Return + @"</Trade>";
                    }
                }
                if (strTrade3Return != "")
                {
                    strTrade3Return = strTrade3Return.Replace("&", "&amp;");
                    if (strTrade3Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade3Return + @"</Trade>";
                    }
                }

                if (strTrade4Return != "")
                {
                    strTrade4Return = strTrade4Return.Replace("&", "&amp;");
                    if (strTrade4Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade4Return + @"</Trade>";
                    }
                }

                if (strTrade5Return != "")
                {
                    strTrade5Return = strTrade5Return.Replace("&", "&amp;");
                    if (strTrade5Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade5Return + @"</Trade>";
                    }
                }

                if (strTrade6Return != "")
                {
                    strTrade6Return = strTrade6Return.Replace("&", "&amp;");
                    if (strTrade6Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade6Return + @"</Trade>";
                    }
                }

                if (strTrade7Return != "")
                {
                    strTrade7Return = strTrade7Return.Replace("&", "&amp;");
                    if (strTrade7Return.Trim().Length > 0)
                    {
                        strXMLGenerate += @"<Trade>" + strTrade7Return + @"</Trade>";
                    }
                }
                DataTable dtForeignEarningDeduction1 = new DataTable();
                // From here on each table is fetched without a count check, one query per call.
                // Each one feeds at least one builder below, and a table with no rows is passed on
                // as is.
                dtForeignEarningDeduction1 = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);

                DataTable dtElectSection = new DataTable();
                // dtElectSection and dtDeferPayment are the election and deferred-payment tables
                // that actually reach the PAYE builders. The election table goes to every PAYE
                // builder. The deferred-payment table goes only to the second one, which runs for
                // exactly twenty employments.
                dtElectSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);

               DataTable dtDeferPayment = new DataTable();
                dtDeferPayment=objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID
                     , BriteRel.PTaxYearID
                     , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtEMplyment = new DataTable();
                // dtEMplyment is read whatever intCount27 holds, but it is only passed to
                // ReturnPTaxEmployment when employment rows exist.
                dtEMplyment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID
                 , BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtRealEstateFunds = new DataTable();
                dtRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID
     , BriteRel.PTaxYearID
     , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtinvestUndertaking = new DataTable();
                dtinvestUndertaking = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID
     , BriteRel.PTaxYearID
     , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtBEsCrt = new DataTable();
                dtBEsCrt = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID
     , BriteRel.PTaxYearID
     , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtFilmShare = new DataTable();
                dtFilmShare = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID
     , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtEIICert = new DataTable();
                dtEIICert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtEII3ACert = new DataTable();
                dtEII3ACert=objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtTutionFee = new DataTable();
                dtTutionFee= objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPersonalTaxCreditDep = new DataTable();
                // Dependant credits go only to the personal tax credit builders. The single-person
                // child credit table goes to the Allowances builders instead.
                dtPersonalTaxCreditDep=objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPersonalTaxCreditSinDep = new DataTable();
                dtPersonalTaxCreditSinDep=objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief=new clsPTaxMedicalInsuranceRelief();
                // Medical insurance relief arrives as one business object, not a table, and is
                // passed to whichever Allowances builder runs.
                objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);


                // The capital gains taxation rows and the connected persons reach the CapitalGains
                // builders only when the gains, taxation or connected-person count switches that
                // section on.
                DataTable dtCapitalGainsTaxationDtl = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                   , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtConnectedPerson = new DataTable();
                dtConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID
                   , BriteRel.PTaxYearID
                   , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtOtherOffShore = new DataTable();
                dtOtherOffShore=objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);

                DataTable dtOffShore = new DataTable();
                dtOffShore= objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtForeign = new DataTable();
                dtForeign= objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);

                DataTable dtCertsyearbefore = new DataTable();
                dtCertsyearbefore=objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtSharesissuedincurrentyear = new DataTable();
                dtSharesissuedincurrentyear=objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID
                     , BriteRel.PTaxYearID
                     , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtSCIinvestments = new DataTable();
                dtSCIinvestments=objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtCertsthreeyearsbefore = new DataTable();
                dtCertsthreeyearsbefore=objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtForeignEmpTransBorder = new DataTable();
                // Cross-border employment rows feed the foreign income builders and also, through
                // their row count alone, switch UkForeign on.
                dtForeignEmpTransBorder =objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtRartalReliefSectionS97 = new DataTable();
                // The section 97 relief table and the RRPR table go to both Rental builders. RRPR
                // rows can also switch the Rental section on by themselves.
                dtRartalReliefSectionS97=objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtSharesissuedincurrentyearafterbudget = new DataTable();
                dtSharesissuedincurrentyearafterbudget=objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtStaySpend = new DataTable();
                dtStaySpend = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID
, BriteRel.PTaxYearID
, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtInvestosupplierlist = new DataTable();
                dtInvestosupplierlist=objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtPaidTaxDedution = new DataTable();
                dtPaidTaxDedution=objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtInvestmentsthreemonthsbefore = new DataTable();
                dtInvestmentsthreemonthsbefore=objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtSCIinvestmentssevenyears = new DataTable();
                dtSCIinvestmentssevenyears=objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtRenttaxability = new DataTable();
                dtRenttaxability=objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID
       , BriteRel.PTaxYearID
       , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtMortageInt = new DataTable();
                // Mortgage interest rows go to the Allowances builders, not to ChargesDeductions,
                // which gets the paid-tax deduction table instead.
                dtMortageInt =objMortgageTax.FetchPTaxMortgageInterest(BriteRel.ClientID
     , BriteRel.PTaxYearID
     , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtRRPR = new DataTable();
                dtRRPR=objPTaxRRPRInfoList.FetchPTaxRRPRInfoList(BriteRel.ClientID
    , BriteRel.PTaxYearID
    , BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtFlateRateExpenese = new DataTable();
                // Flat rate expenses are passed to every PAYE builder in both assessment branches.
                dtFlateRateExpenese = objFlatRateExpenseDBL.FetchPTaxFlatRateExpense(BriteRel.ClientID
     , BriteRel.PTaxYearID
     , BriteRel.ConnectionString, BriteRel.TaxYear);

                string strRentalIncomeReturn = "";
                // As in the others, in this test's second half previous status 2 or 7 counts.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")
                {

                    // The joint builder gets rent-a-room income and flags for both spouses from
                    // objExemptIncome, and the single builder gets only the self values. Both come
                    // from defaults when the exempt income count was not one.
                    strRentalIncomeReturn = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself
                        , objExemptIncome.rentaroomincomespouse
                        , objExemptIncome.rentaroomself
                        , objExemptIncome.rentaroomspouse
                        , BriteRel.TaxYear, dtRartalReliefSectionS97, dtRRPR);
                }
                else
                {
                    strRentalIncomeReturn = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself
                        , objExemptIncome.rentaroomself
                        , BriteRel.TaxYear, dtRartalReliefSectionS97, dtRRPR);
                }

                strRentalIncomeReturn = strRentalIncomeReturn.Replace("&", "&amp;");

                // Rows in the RRPR table alone are enough to emit the Rental section, even when no
                // PTaxIrishRentalIncome record exists.
                if (dtRRPR.Rows.Count > 0 && intCount12 == 0)
                    intCount12 = 1;

                // From 2017 the Rental element carries net totals and yes/no flags as attributes.
                // A net total is written only when it is above zero. The flags are always written
                // as true or false.
                if (BriteRel.TaxYear >= 2017)
                {
                    // Example for 2017 onward: with nettotalrentself 0, nettotalrentspouse 500 and
                    // all four flags blank, the Rental start tag carries only
                    // nettotalrentspouse="500" and the four flags all set to false. The rental
                    // fragment then goes inside the element.
                    if (intCount12 == 1)
                    {
                        if (objIrishRentalIncome.nettotalrentself > 0)
                        {
                            // When nettotalrentself is zero or less, the start tag is opened bare.
                            // The spouse total, when above zero, is then appended with its own
                            // leading space, so the attributes stay separated either way.
                            strXMLGenerate += @"<Rental nettotalrentself=""" + objIrishRentalIncome.nettotalrentself.ToString() + @"""";
                        }
                        else
                        {
                            strXMLGenerate += @"<Rental ";
                        }
                        if (objIrishRentalIncome.nettotalrentspouse > 0)
                        {
                            strXMLGenerate += @" nettotalrentspouse=""" + objIrishRentalIncome.nettotalrentspouse.ToString() + @"""";
                        }

                        // The flags are compared after Trim and ToUpper, so "yes", "YES" and " Yes
                        // " all give true. A null flag throws here, and the outer catch reports
                        // the failure.
                        if (objIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += @" formcompbycollagent=""true""";
                        }
                        else
                        {
                            strXMLGenerate += @" formcompbycollagent=""false""";
                        }
                        if (objIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += @" taxwithheldbytenant=""true""";
                        }
                        else
                        {
                            strXMLGenerate += @" taxwithheldbytenant=""false""";
                        }

                        if (objIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += @" formcompbycollagentspouse=""true""";
                        }
                        else
                        {
                            strXMLGenerate += @" formcompbycollagentspouse=""false""";
                        }
                        if (objIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate += @" taxwithheldbytenantspouse=""true""";
                        }
                        else
                        {
                            strXMLGenerate += @" taxwithheldbytenantspouse=""false""";
                        }

                        strXMLGenerate += @">" + strRentalIncomeReturn + @"</Rental>";
                    }
                    else
                    {
                        // With no rental record and no RRPR rows, an empty Rental element is still
                        // written, in every year.
                        strXMLGenerate += @"<Rental></Rental>";
                    }


                }
                else
                {
                    if (intCount12 == 1)
                    {
                        strXMLGenerate += @"<Rental>" + strRentalIncomeReturn + @"</Rental>";
                    }
                    else
                    {
                        strXMLGenerate += @"<Rental></Rental>";
                    }
                }
                string strIrishOtherIncomeReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both builders get literal zeros for their first two arguments and only the
                    // tax year beyond that, so their output depends on objIrishOtherIncome's
                    // loaded or default fields.
                    strIrishOtherIncomeReturn = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    strIrishOtherIncomeReturn = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strIrishOtherIncomeReturn = strIrishOtherIncomeReturn.Replace("&", "&amp;");
                // intCount11 decides Invest here and, together with the undertaking and
                // real-estate counts, OtherIrish below. A single Irish other income row therefore
                // fills two sections.
                if (intCount11 == 1)
                {
                    strXMLGenerate += @"<Invest>" + strIrishOtherIncomeReturn + @"</Invest>";
                }
                else
                {
                    strXMLGenerate += @"<Invest></Invest>";
                }

                string strPayeBikPensions = "";

                if (intCount27 > 0)
                {
                    // Employment markup comes first inside Paye, before the PAYE/BIK fragment. It
                    // is added whenever PTAXEmployments has rows, in either assessment branch.
                    strPayeBikPensions += objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dtEMplyment);
                }

                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The first builder in each branch always runs and gets the directorships
                    // object. The second one gets the deferred-payment table in its place.
                    strPayeBikPensions += objPayeBikPensions.NewPayeBikPensionFor20Employment_WithFlatRate(BriteRel.TaxYear, dtForeignEarningDeduction1, dtElectSection, objClsDirectorships, dtFlateRateExpenese);
                    // The second PAYE builder runs only when exactly 20 employment records exist,
                    // not for any other count.
                    if (intCount27 == 20)
                    {
                        strPayeBikPensions += objPayeBikPensions.NewPayeBikPension_WithFlatRate(BriteRel.TaxYear, dtForeignEarningDeduction1, dtElectSection, dtDeferPayment, dtFlateRateExpenese);
                    }
                }
                else
                {
                    // On the single path the builders with "1" in their names are called. This
                    // reverses the suffix use in most other sections, where the "1" builder is the
                    // joint one.
                    strPayeBikPensions += objPayeBikPensions.NewPayeBikPension1_For20Employment_WithFlatRate(BriteRel.TaxYear, dtForeignEarningDeduction1, dtElectSection, objClsDirectorships, dtFlateRateExpenese);
                    if (intCount27 == 20)
                    {
                        strPayeBikPensions += objPayeBikPensions.NewPayeBikPension1_WithFlatRate(BriteRel.TaxYear, dtForeignEarningDeduction1, dtElectSection, dtDeferPayment, dtFlateRateExpenese);
                    }
                }

                strPayeBikPensions = strPayeBikPensions.Replace("&", "&amp;");
                // Deferred-payment or election records alone still produce a filled Paye section,
                // even with no employment or PAYE/BIK record.
                if (intCount27 > 0 || intCount15 == 1 || intCount17 >= 1 || intCount18 >= 1)
                {
                    // The tag is split into two literals here, but the result is the same Paye
                    // element as a single literal would give.
                    strXMLGenerate += "<" + "Paye>" + strPayeBikPensions + "</Paye>";
                }
                else
                {
                    strXMLGenerate += @"<Paye></Paye>";
                }
                string strOtherIrishReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strOtherIrishReturn = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear
                   , dtinvestUndertaking, dtRealEstateFunds);
                }
                else
                {
                    strOtherIrishReturn = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear
                    , dtinvestUndertaking, dtRealEstateFunds);
                }

                strOtherIrishReturn = strOtherIrishReturn.Replace("&", "&amp;");
                if (intCount11 == 1 || intCount28 > 0 || intCount34 > 0)
                {
                    strXMLGenerate += @"<OtherIrish>" + strOtherIrishReturn + @"</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += @"<OtherIrish></OtherIrish>";
                }
                // OtherCodes is always sent empty, and nothing in this method fills it.
                strXMLGenerate += @"<OtherCodes></OtherCodes>";

                string strForeignIncomeReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // On the joint path the five foreign builders are joined in a fixed order:
                    // foreign income, accounts, life policies, offshore funds, then other offshore
                    // funds. The AdditionalDTR element follows them inside UkForeign.
                    strForeignIncomeReturn = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear ,dtForeignEmpTransBorder);

                    strForeignIncomeReturn += objForeignAccounts.ForeignAccountsReturn1(dtForeignAccounts,
                        BriteRel.TaxYear,dtForeignAccounts1);
                    strForeignIncomeReturn += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear,dtForeign);
                    strForeignIncomeReturn += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtOffShore);
                    strForeignIncomeReturn += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtOtherOffShore, BriteRel.TaxYear);
                    // The AdditionalDTR element is opened here without closing. Each later branch
                    // must end it with "/>", and it is closed exactly once per path.
                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        // The amount goes in through string concatenation, so its default ToString
                        // form is what the service sees.
                        strForeignIncomeReturn += @" <AdditionalDTR additionaldtrself=""" + objForeignIncome.additionaldtrself + @"""";
                    }
                    else
                    {
                        strForeignIncomeReturn += @" <AdditionalDTR ";
                    }
                    if (objForeignIncome.additionaldtrspouse > 0)
                    {
                        strForeignIncomeReturn += @" additionaldtrspouse=""" + objForeignIncome.additionaldtrspouse + @"""";
                    }

                    if (BriteRel.TaxYear < 2015)
                    {
                        string strdetSourceDtrSelf = "";
                        if (objForeignIncome.detailsourcedtrself.Trim() == null)
                        {
                            strdetSourceDtrSelf = "";
                        }
                        else
                        {
                            strdetSourceDtrSelf = objForeignIncome.detailsourcedtrself.Trim();
                        }
                        // The trimmed text passes through RelateFunctions.ChangeText before the
                        // emptiness test. The test therefore judges the changed text, not the
                        // stored one.
                        strdetSourceDtrSelf = RelateFunctions.ChangeText(strdetSourceDtrSelf.Trim());

                        if (strdetSourceDtrSelf != "")
                        {
                            strForeignIncomeReturn += " detailsourcedtrself=\"" + strdetSourceDtrSelf + "\"";
                        }

                        string strdetSourceDtrSpouse = "";
                        if (objForeignIncome.detailsourcedtrspouse.Trim() == null)
                        {
                            strdetSourceDtrSpouse = "";
                        }
                        else
                        {
                            strdetSourceDtrSpouse = objForeignIncome.detailsourcedtrspouse.Trim();
                        }
                        strdetSourceDtrSpouse = RelateFunctions.ChangeText(strdetSourceDtrSpouse.Trim());

                        if (strdetSourceDtrSpouse != "")
                        {
                            // Before 2015 this branch closes AdditionalDTR when the spouse detail
                            // is present or absent. From 2015 it is closed by the line after the
                            // year blocks.
                            strForeignIncomeReturn += " detailsourcedtrspouse=\"" + strdetSourceDtrSpouse + "\"/>";
                        }
                        else
                        {
                            strForeignIncomeReturn += "/>";
                        }
                    }

                    if (BriteRel.TaxYear > 2014)
                    {

                        // Example for 2024 on the joint path: additionaldtrself 100,
                        // srcOfIncomeFrgnTax 3 and both other-source texts blank give
                        // AdditionalDTR with additionaldtrself="100", srcOfIncomeFrgnTax="3" and
                        // srcOfIncomeOtherSpouse="". The element is then closed after the year
                        // blocks.
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            strForeignIncomeReturn += @" srcOfIncomeFrgnTax=""" + Convert.ToInt32(objForeignIncome.srcOfIncomeFrgnTax) + @"""";
                        }

                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            // Spouse source codes are written only on the joint path and only when
                            // above zero, as whole numbers from Convert.ToInt32.
                            strForeignIncomeReturn += @" srcOfIncomeFrgnTaxSpouse=""" + Convert.ToInt32(objForeignIncome.srcOfIncomeFrgnTaxSpouse) + @"""";
                        }

                        // Empty catch: a null srcOfIncomeOther or srcOfIncomeOtherSpouse just
                        // leaves those attributes off. The spouse attribute is written even when
                        // its value is empty.
                        try
                        {

                            // Both attributes share one try block. A null srcOfIncomeOther
                            // therefore also skips the spouse attribute, even when
                            // srcOfIncomeOtherSpouse has a value.
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            strForeignIncomeReturn += @" srcOfIncomeOther=""" + objForeignIncome.srcOfIncomeOther.Trim() + @"""";
                            
                            strForeignIncomeReturn += @" srcOfIncomeOtherSpouse=""" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + @"""";
                            
                        }
                        catch
                        {

                        }
                    }

                    // Closes AdditionalDTR for the joint path. For years before 2015 it was
                    // already closed above.
                    if (BriteRel.TaxYear > 2014)
                        strForeignIncomeReturn += "/>";
                }
                else
                {
                    // The single path writes no spouse attributes on AdditionalDTR. It closes the
                    // element exactly once, in whichever year branch below runs.
                    strForeignIncomeReturn = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear ,dtForeignEmpTransBorder);

                    strForeignIncomeReturn += objForeignAccounts.ForeignAccountsReturn(dtForeignAccounts
                        , BriteRel.TaxYear
                        , dtForeignAccounts1);
                    strForeignIncomeReturn += objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear,dtForeign);
                    strForeignIncomeReturn += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtOffShore);
                    strForeignIncomeReturn += objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtOtherOffShore, BriteRel.TaxYear);

                    if (objForeignIncome.additionaldtrself > 0)
                    {
                        strForeignIncomeReturn += @" <AdditionalDTR additionaldtrself=""" + objForeignIncome.additionaldtrself + @"""";
                    }
                    else
                    {
                        strForeignIncomeReturn += @" <AdditionalDTR ";
                    }

                    if (BriteRel.TaxYear > 2014)
                    {

                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                        {
                            strForeignIncomeReturn += @" srcOfIncomeFrgnTax=""" + Convert.ToInt32(objForeignIncome.srcOfIncomeFrgnTax) + @"""";
                        }

                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                            strForeignIncomeReturn += @" srcOfIncomeOther=""" + objForeignIncome.srcOfIncomeOther.Trim() + @"""";
 
                        }
                        catch
                        {

                        }
                    }

                    // Before 2015 only the self detail text is written, and it is closed together
                    // with the element. From 2015 the element is closed bare after the source
                    // codes.
                    if (BriteRel.TaxYear < 2015)
                    {

                        string strdetSourceDtrSelf = "";
                        if (objForeignIncome.detailsourcedtrself.Trim() == null)
                        {
                            strdetSourceDtrSelf = "";
                        }
                        else
                        {
                            strdetSourceDtrSelf = objForeignIncome.detailsourcedtrself.Trim();
                        }
                        strdetSourceDtrSelf = RelateFunctions.ChangeText(strdetSourceDtrSelf.Trim());

                        if (strdetSourceDtrSelf != "")
                        {
                            strForeignIncomeReturn += " detailsourcedtrself=\"" + strdetSourceDtrSelf + "\"/>";
                        }
                        else
                        {
                            strForeignIncomeReturn += "/>";
                        }
                    }
                    else
                    {
                        strForeignIncomeReturn += "/>";
                    }
                }

                // The escaping runs after the AdditionalDTR attributes are built, so ampersands in
                // the source-of-income and detail text are escaped along with the builders'
                // output.
                strForeignIncomeReturn = strForeignIncomeReturn.Replace("&", "&amp;");
                // UkForeign is filled when any foreign source has records, including cross-border
                // employment rows. Otherwise an empty element is still sent.
                if (intCount9 == 1 || intCount8 >= 1 || intCount10 >= 1 || intCount13 >= 1 || intCount14 >= 1 || dtForeignEmpTransBorder.Rows.Count >= 1)
                {
                    strXMLGenerate += @"<UkForeign>" + strForeignIncomeReturn + @"</UkForeign>";
                }
                else
                {
                    strXMLGenerate += @"<UkForeign></UkForeign>";
                }

                string strExemptIncomeReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strExemptIncomeReturn = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncomeReturn = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExemptIncomeReturn = strExemptIncomeReturn.Replace("&", "&amp;");
                if (intCount6 == 1)
                {
                    strXMLGenerate += @"<Exempt>" + strExemptIncomeReturn + @"</Exempt>";
                }
                else
                {
                    strXMLGenerate += @"<Exempt></Exempt>";
                }
                string strPersonalCreditReturn = "";

                // These PAYE flags and medical amounts come from objPersonalTaxCredits. They are
                // its defaults when the personal tax credits count was not one, even though
                // Allowances can still be filled through the charges count.
                string payeSelf = objPersonalTaxCredits.payeself;
                string payeSpouse = objPersonalTaxCredits.payespouse;
                double amtmedagetaxself = objPersonalTaxCredits.amtmedagetaxself;
                double amtmedagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double amtmedcontribself = objPersonalTaxCredits.amtmedcontribself;
                double amtmedcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;
                double amtmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;


                // Only "Yes" and "yes" count as true. Any other casing or value is sent as false.
                if (payeSelf == "Yes" || payeSelf == "yes")
                {
                    payeSelf = "true";
                }
                else
                {
                    payeSelf = "false";
                }
                if (payeSpouse == "Yes" || payeSpouse == "yes")
                {
                    payeSpouse = "true";
                }
                else
                {
                    payeSpouse = "false";
                }

                // Example: assessment 1, status 7 and previous status 0 choose the joint
                // AllowancesReturn1_23. Assessment 1 and status 2 with previous status 3 fail both
                // halves of the test and choose AllowancesReturn23, whatever wereassessspouse
                // holds.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint builder gets self and spouse medical amounts. The single builder
                    // gets only the self amounts, although payeSpouse is passed to it as well.
                    strPersonalCreditReturn = objChargesDeduction.AllowancesReturn1_23(payeSelf
                        , payeSpouse
                        , amtmedagetaxself
                        , amtmedagetaxspouse
                        , amtmedcontribself
                        , amtmedcontribspouse
                        , amtmedinsuranceself
                        , amtmedinsurancespouse
                        , BriteRel.TaxYear
                        , BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , dtPersonalTaxCreditSinDep,objMedicalInsuranceRelief,dtMortageInt);
                }
                else
                {
                    strPersonalCreditReturn = objChargesDeduction.AllowancesReturn23(payeSelf
                        , payeSpouse
                        , amtmedagetaxself
                        , amtmedcontribself
                        , amtmedinsuranceself
                        , BriteRel.TaxYear
                        , BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , dtPersonalTaxCreditSinDep, objMedicalInsuranceRelief, dtMortageInt);
                }
                // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
                int intpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
                int intpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int intLIPpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int intLIPpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                int taxwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int taxwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                string tenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                string tenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                double bikself = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double bikspouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double creditintpaidself = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double creditintpaidspouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                double grossPayNLWT = Convert.ToDouble(objIrishRentalIncome.grosspaynlwt);
                double deductAmtNLWT = Convert.ToDouble(objIrishRentalIncome.deductionamountnlwt);

                Convert.ToInt32(objChargesDeduction.LIPintpaidself);

                // When a personal info record was loaded, BriteRel.ClientPrevStatus equals
                // objPersonalInfo.prevstatus. Previous status 0 and previous status 2 or 7 then
                // exclude each other, so at most one half of this test can hold. Because of
                // short-circuiting, the test only reads wereassessspouse when previous status is 2
                // or 7 and previousassessment is 1.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    if (intCount20 == 1)
                    {
                        // The personal tax credit fragment is appended after the allowances
                        // fragment, inside the same Allowances element, and only when exactly one
                        // credits row exists. Otherwise Allowances carries only the charges-side
                        // fragment.
                        strPersonalCreditReturn += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself
                            , intpaidspouse
                            , intLIPpaidself
                            , intLIPpaidspouse
                            , taxwithheldself
                            , taxwithheldspouse
                            , tenantppsnself
                            , tenantppsnspouse
                            , bikself, bikspouse, creditintpaidself, creditintpaidspouse
                            , BriteRel.TaxYear
                            , dtBEsCrt, dtFilmShare, dtEIICert, dtEII3ACert, dtTutionFee, dtPersonalTaxCreditDep,
                            dtCertsyearbefore, dtSharesissuedincurrentyear, dtSCIinvestments, dtCertsthreeyearsbefore, dtSharesissuedincurrentyearafterbudget,
                            dtStaySpend, dtInvestosupplierlist, dtInvestmentsthreemonthsbefore, dtSCIinvestmentssevenyears, dtRenttaxability, grossPayNLWT,
                            deductAmtNLWT);
                    }
                }
                else
                {
                    if (intCount20 == 1)
                    {
                        strPersonalCreditReturn += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself
                     , intpaidspouse
                     , intLIPpaidself
                     , intLIPpaidspouse
                     , taxwithheldself
                     , taxwithheldspouse
                     , tenantppsnself
                     , tenantppsnspouse
                     , bikself, bikspouse, creditintpaidself, creditintpaidspouse
                     , BriteRel.TaxYear
                     , dtBEsCrt, dtFilmShare, dtEIICert, dtEII3ACert, dtTutionFee, dtPersonalTaxCreditDep,
                     dtCertsyearbefore, dtSharesissuedincurrentyear, dtSCIinvestments, dtCertsthreeyearsbefore, dtSharesissuedincurrentyearafterbudget,
                     dtStaySpend, dtInvestosupplierlist, dtInvestmentsthreemonthsbefore, dtSCIinvestmentssevenyears, dtRenttaxability, grossPayNLWT,
                     deductAmtNLWT);
                    }
                }

                strPersonalCreditReturn = strPersonalCreditReturn.Replace("&", "&amp;");
                // Allowances are filled when either charges/deductions or personal tax credit
                // records exist.
                if (intCount3 == 1 || intCount20 == 1)
                {
                    // Convert.ToDateTime(null) yields DateTime.MinValue, so an unset spouse death
                    // date is left off.
                    if (objPersonalTaxCredits.ssTotalClaimSelf > 0 || objPersonalTaxCredits.ssTotalClaimSpouse > 0 || objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                    {
                        // Example: ssTotalClaimSelf 0, ssTotalClaimSpouse 200 and an unset death
                        // date give an Allowances start tag with only ssTotalClaimSpouse="200"
                        // before the fragment.
                        strXMLGenerate += "<Allowances ";
                        if (objPersonalTaxCredits.ssTotalClaimSelf > 0)
                        {
                            strXMLGenerate += @" ssTotalClaimSelf=""" + objPersonalTaxCredits.ssTotalClaimSelf + @"""";
                        }
                        if (objPersonalTaxCredits.ssTotalClaimSpouse > 0)
                        {
                            strXMLGenerate += @" ssTotalClaimSpouse=""" + objPersonalTaxCredits.ssTotalClaimSpouse + @"""";
                        }
                        if (objPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                        {
                            // ToShortDateString follows the machine's current culture, so the date
                            // format sent depends on regional settings.
                            strXMLGenerate += @" spousedeath=""" + objPersonalTaxCredits.spousedeath.ToShortDateString() + @"""";
                        }
                        // These attributes only appear when Allowances is filled. With neither
                        // count set, the element is written empty even if claim totals or a death
                        // date exist.
                        strXMLGenerate += ">" + strPersonalCreditReturn + @"</Allowances>";
                    }
                    else
                    {
                        strXMLGenerate += @"<Allowances>" + strPersonalCreditReturn + "</Allowances>";
                    }
                }
                else
                {
                    strXMLGenerate += @"<Allowances></Allowances>";
                }

                string strPropertyBasedIncentiveReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    strPropertyBasedIncentiveReturn = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentiveReturn = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPropertyBasedIncentiveReturn = strPropertyBasedIncentiveReturn.Replace("&", "&amp;");
                // As in most sections, the builder runs whatever the count is. The count only
                // decides whether its output or an empty element is appended.
                if (intCount21 == 1)
                {
                    strXMLGenerate += @"<PropertyIncentives>" + strPropertyBasedIncentiveReturn + @"</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += @"<PropertyIncentives></PropertyIncentives>";
                }

                // strCapitalGainsReturn stays empty when neither count is set. The escaping below
                // then works on an empty string, and an empty CapitalGains element follows.
                string strCapitalGainsReturn = "";
                // Capital gains are emitted when either gains or connected-person records exist.
                // For intCount, that is the PTaxCapitalGains count or, when that is zero, the
                // PTaxCapitalGainsTaxation count.
                if (intCount >= 1 || intCount1 >= 1)
                {
                    if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Both CapitalGains builders take the full taxation detail table and the
                        // connected-person table, which were fetched regardless of the counts.
                        strCapitalGainsReturn = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear,dtCapitalGainsTaxationDtl,dtConnectedPerson);
                    }
                    else
                    {
                        strCapitalGainsReturn = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear,dtCapitalGainsTaxationDtl,dtConnectedPerson);
                    }
                }

                strCapitalGainsReturn = strCapitalGainsReturn.Replace("&", "&amp;");
                if (intCount >= 1 || intCount1 >= 1)
                {
                    strXMLGenerate += @"<CapitalGains>" + strCapitalGainsReturn + @"</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += @"<CapitalGains></CapitalGains>";
                }

                string strHighIncomeReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Here the joint branch calls RestrictionofReliefsReturn and the other branch
                    // the "1" variant. This is the reverse of the naming used by every other
                    // section.
                    strHighIncomeReturn = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncomeReturn = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                }

                strHighIncomeReturn = strHighIncomeReturn.Replace("&", "&amp;");
                // With no single restriction record, the builder's output is discarded and an
                // empty HighIncome element is written, even when strHighEarner was set from
                // personal info.
                if (intCount22 == 1)
                {
                    strXMLGenerate += @"<HighIncome>" + strHighIncomeReturn + @"</HighIncome>";
                }
                else
                {
                    strXMLGenerate += @"<HighIncome></HighIncome>";
                }

                string strChargesdeductionReturn = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Both ChargesDeductions builders take the paid-tax deduction table. The
                    // section carries their output only when intCount3 is one.
                    strChargesdeductionReturn = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear,dtPaidTaxDedution);
                }
                else
                {
                    strChargesdeductionReturn = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear, dtPaidTaxDedution);
                }

                strChargesdeductionReturn = strChargesdeductionReturn.Replace("&", "&amp;");
                if (intCount3 == 1)
                {
                    strXMLGenerate += @"<ChargesDeductions>" + strChargesdeductionReturn + @"</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += @"<ChargesDeductions></ChargesDeductions>";
                }
                //SelfAssessment
                objSelfAssessment.InitDatabaseField();

                // Self assessment is fetched and appended with no count check and no wrapper
                // element, so it is always present. Its exact text is what the resend path later
                // searches for and replaces.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID
                    , BriteRel.PTaxYearID
                    , BriteRel.ConnectionString
                    , BriteRel.TaxYear);

                // The marital status from RelateFunctions is passed to both SelfAssessmentReturn
                // overloads, alongside the tax year.
                int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID
                    , BriteRel.PTaxYearID);
                string strSelfAssessment = "";
                // The Calculate and Form11 callers use the SelfAssessmentReturn overload with the
                // leading true. Submit uses the other overload.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    strSelfAssessment = objSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, intMaritalStatus);
                }
                else
                {
                    strSelfAssessment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);
                }

                strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
                strXMLGenerate += strSelfAssessment;

                //CGT self assessment
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID
                    , BriteRel.PTaxYearID) > 0)
                {
                    // CGT self assessment follows the income self assessment directly, also
                    // without a wrapper. It is left out entirely when its table is empty.
                    objSelfAssessmentCGT.InitDatabaseField();

                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID
                        , BriteRel.PTaxYearID
                        , BriteRel.ConnectionString
                        , BriteRel.TaxYear);

                    // CGTSelfAssessmentReturn takes only the tax year, and everything else comes
                    // from the loaded object.
                    string strCGTSelfAssessment = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strCGTSelfAssessment = strCGTSelfAssessment.Replace("&", "&amp;");
                    strXMLGenerate += strCGTSelfAssessment;
                }

                string strCapitalAcquisitionsReturn = "";
                if (intCount26 == 1)
                {
                    if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Example on the joint path: self "Yes" and spouse "No" give a
                        // self-closing CapitalAcquisitions element with only
                        // giftinheritanceself="true". Both set to "No" give a bare self-closing
                        // element.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            strCapitalAcquisitionsReturn += @" <CapitalAcquisitions giftinheritanceself=""true""";
                        }
                        else
                        {
                            strCapitalAcquisitionsReturn += @" <CapitalAcquisitions ";
                        }
                        if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        {
                            strCapitalAcquisitionsReturn += @" giftinheritancespouse=""true""/>";
                        }
                        else
                        {
                            strCapitalAcquisitionsReturn += @"/>";
                        }
                    }
                    else
                    {
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            strCapitalAcquisitionsReturn += @" <CapitalAcquisitions giftinheritanceself=""true""/>";
                        }
                        else
                        {
                            // Without joint assessment, only the self gift/inheritance flag is
                            // sent.
                            strCapitalAcquisitionsReturn += @" <CapitalAcquisitions/> ";
                        }
                    }
                    // Nothing is appended when intCount26 is not one. Unlike most sections, no
                    // empty CapitalAcquisitions element stands in.
                    strXMLGenerate += strCapitalAcquisitionsReturn;
                }

                string strChargeableAssetsReturn = "";
                // Chargeable assets are appended without a wrapper and only when records exist.
                if (intCount2 > 0)
                {
                    if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        strChargeableAssetsReturn = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        strChargeableAssetsReturn = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }
                    strXMLGenerate += strChargeableAssetsReturn;
                }

                // These three closing tags must stay the last text appended, because the .f11 path
                // cuts exactly their combined length from the end.
                strXMLGenerate += @"</Form11>";
                strXMLGenerate += @"</SOAP-ENV:Body>";
                strXMLGenerate += @"</SOAP-ENV:Envelope>";

                // Submit without the web service writes an .f11 file for manual upload instead of
                // calling the service.
                if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
                {
                    string strFileName = "";
                    // A configured F11path is used as it is, with a backslash added. A missing
                    // folder makes File.Open throw, and the outer catch then reports the failure
                    // and returns false.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // File name: client name with special characters removed, then PPSN, then
                        // tax year, joined by underscores.
                        strFileName = BriteRel.F11path + @"\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + @"_" +
                          objPersonalInfo.ppsnself + @"_" + BriteRel.TaxYear + @".f11";
                    }
                    else
                    {
                        // The progress window is hidden so it does not cover the folder dialog.
                        pMsgfrm.Hide();
                        FolderBrowserDialog fbd = new FolderBrowserDialog();
                        fbd.Description = "Path for F11 File";
                        // The dialog is owned by this form, so it stays in front of the form while
                        // a folder is chosen.
                        if (fbd.ShowDialog(this) == DialogResult.OK)
                        {
                            strFileName = fbd.SelectedPath + @"\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + @"_" +
                              objPersonalInfo.ppsnself + @"_" + BriteRel.TaxYear + @".f11";
                        }
                        else
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                            // Cancelling the folder choice aborts the method before any file is
                            // written.
                            return false;
                        }
                    }

                    try
                    {
                        FileInfo fIn = new FileInfo(strFileName);
                        // An existing file is made writable and deleted first, so a read-only
                        // earlier copy does not block the write. A failed delete is ignored, and
                        // File.Open with Create then overwrites or throws.
                        if (fIn.Exists)
                        {
                            fIn.Attributes = FileAttributes.Normal;
                            fIn.Delete();
                            fIn = null;
                        }
                    }
                    catch { }

                    // FileMode.Create truncates an existing file or creates a new one.
                    // StreamWriter's default encoding is UTF-8 without a byte order mark, which
                    // matches the encoding named in the kept XML declaration.
                    FileStream f = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                    StreamWriter wr = new StreamWriter(f);

                    String output;
                    output = strXMLGenerate;
                    // Cuts the SOAP wrapper so the file holds a bare Form11 document. Index 38 is
                    // the length of the XML declaration, so the declaration is kept. The 277
                    // characters after it are the Envelope, Header, Operation, closing Header and
                    // Body opening tags built above: 145 + 17 + 82 + 18 + 15 = 277. Any change to
                    // those literals must be matched here.
                    output = output.Remove(38, 277);
                    // Drops the closing "</SOAP-ENV:Body>" (16 characters) and
                    // "</SOAP-ENV:Envelope>" (20 characters), 36 in all. If the closing tags
                    // change, this count must change with them.
                    output = output.Remove(output.Length - 36, 36);

                    // WriteLine adds a line break after the closing Form11 tag, so the saved file
                    // ends with one.
                    wr.WriteLine(output);
                    wr.Close();
                    f.Close();


                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("Form11 is saved to " + strFileName);
                    if (BriteRel.OpenRosWebPage == true)
                    {
                        // Process.Start with a web address hands it to the shell, which opens the
                        // default browser. This happens only after the file is saved and the
                        // message is dismissed.
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    return true;
                }


               // A copy of the full request is kept in the temp folder as _OUT.xml before sending.
               FileStream f1 = File.Open(strTempPath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) +
				  strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
				// The _OUT.xml and _RESULT.xml names share one prefix, built from the temp path,
				// the cleaned client code and the strAccountingYear field. No separator is added
				// between the parts, so each run overwrites the previous pair for the same client
				// and year. The request copy is written before sending, so it exists even when the
				// call fails.
				StreamWriter wr1 = new StreamWriter(f1);

				wr1.WriteLine(strXMLGenerate);
				wr1.Close();
				f1.Close();

				try
				{
					StringBuilder rosstrXmlRequest = new StringBuilder();
					rosstrXmlRequest.Append(strXMLGenerate);
					// Encoding.GetBytes emits no byte order mark, so the body starts directly with
					// the XML declaration.
					byte[] bytes = Encoding.UTF8.GetBytes(rosstrXmlRequest.ToString());

					
					// ContentLength must be the UTF-8 byte count, not the string length, because
					// non-ASCII characters take more than one byte.
					webRequest.ContentLength = bytes.Length;
					// Opening the request stream makes the connection. A failure here bypasses the
					// inner catch and reaches the e1 handler, which shows the full exception text.
					using (Stream stream = webRequest.GetRequestStream())
					{
						stream.Write(bytes, 0, bytes.Length);
					}
					try
					{
						// GetResponse throws a WebException for an HTTP error status. Only replies
						// with a success status reach the text checks further down, and
						// error-status replies end in this catch with the exception message.
						using (var rosresponse = webRequest.GetResponse() as HttpWebResponse)
						{
							StreamReader reader = new StreamReader(rosresponse.GetResponseStream());
							// StreamReader decodes the body as UTF-8 unless it starts with a byte
							// order mark for another encoding.
							strOUT = reader.ReadToEnd();
							reader.Close();
						}
					}
					catch (Exception ex)
					{
						string strErrorLog = ex.Message;

						if (pMsgfrm != null)
						{
							pMsgfrm.Close();
							pMsgfrm.Dispose();
							pMsgfrm = null;
							System.Windows.Forms.Cursor.Current = Cursors.Default;
						}

						RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
						return false;
					}

				}
				catch (Exception e1)
				{
					// The raw exception text is shown first and then the general failure message,
					// so one failure produces two dialogs.
					MessageBox.Show(e1.ToString());
					if (pMsgfrm != null)
					{
						pMsgfrm.Close();
						pMsgfrm.Dispose();
						pMsgfrm = null;
						System.Windows.Forms.Cursor.Current = Cursors.Default;
					}
					RelateMessage.MsgInformation("ROS Calculation Error : Calculation Failed");
					return false;
				}

				strResponse = strOUT;

				// The raw response is kept as _RESULT.xml whatever it contains.
				FileStream f2 = File.Open(strTempPath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) +
					strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
				StreamWriter wr2 = new StreamWriter(f2);

				// WriteLine adds a trailing line break to the saved reply. strResponse itself,
				// which is searched below, is unchanged.
				wr2.WriteLine(strResponse);
				wr2.Close();
				f2.Close();

                // boolInternal is set once a reply has been read and saved, before the reply is
                // checked for errors, so it is true on the error paths as well.
                boolInternal = true;
                // The progress window is closed before the reply is inspected, so every dialog
                // that follows appears without it. The IndexOf checks below are case-sensitive:
                // only these exact spellings trigger the error handling.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                // The response is searched as raw text, not parsed. Any "Error message" or "Fault"
                // text sends the flow to the resubmit path or to the validation-error report.
                if (strResponse.IndexOf("Error message") >= 0 || strResponse.IndexOf("Fault") >= 0)
                {
                    // The service can report errors yet still say the return passes validation and
                    // send back a SelfAssessmentIT block. In that case the return is resent once
                    // with the service's own self-assessment in place of the one this method
                    // built.
                    if (strResponse.IndexOf("This return passes all validation rules") >= 0 && strResponse.IndexOf("SelfAssessmentIT") >= 0)
                    {
                        string strConvertXML = strResponse;
                        // Takes everything from the service's SelfAssessmentIT element to the end
                        // of the response. The error part is removed from that text below.
                        int fIindex = strConvertXML.IndexOf("<ns2:SelfAssessmentIT");
                        string strResult1 = strConvertXML.Substring(fIindex);
                        string inputstr = strConvertXML;
                        int constr = inputstr.IndexOf("<ns1:Error message");
                        // Everything from the first error element to the end of the reply is cut,
                        // including the closing envelope tags. The extracted block is therefore
                        // complete only when the errors come after the self-assessment markup in
                        // the reply.
                        string stringtoChange = inputstr.Substring(constr);
                        // Removes the text from the first error element onward. This leaves only
                        // the self-assessment markup, so it can sit inside the Form11 body.
                        strResult1 = strResult1.Replace(stringtoChange, "");
                        // Strips the ns2 prefix and its namespace declaration. The block then
                        // falls into the default Form11 v25 namespace declared on the outgoing
                        // Form11 element.
                        strResult1 = strResult1.Replace("ns2:", "");
                        strResult1 = strResult1.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v25/\"", "");
                        // Only works if strSelfAssessment still appears verbatim in
                        // strXMLGenerate. It was appended after the ampersand escaping, so the
                        // escaped form is what gets matched.
                        strXMLGenerate = strXMLGenerate.Replace(strSelfAssessment, strResult1);

                        StringBuilder rosstrXmlRequest = new StringBuilder();
                        rosstrXmlRequest.Append(strXMLGenerate);

                        // A request object is used for a single send, so a new one is built with
                        // the same URL and headers as the first call.
                        webRequest = null;
                        //Create the web request
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        // The resend is opened outside the e1 handler. A failure while writing the
                        // body here is reported by the outer catch instead.
                        webRequest = (HttpWebRequest)WebRequest.Create(new Uri(strURL));
                        webRequest.Method = "POST";
                        webRequest.ContentType = @"text/xml;charset=""utf-8""";
                        webRequest.Headers.Add(@"SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        webRequest.UseDefaultCredentials = true;
                        webRequest.Accept = "text/xml";

                        byte[] bytes = Encoding.UTF8.GetBytes(rosstrXmlRequest.ToString());
                        webRequest.ContentLength = bytes.Length;

                        using (Stream stream = webRequest.GetRequestStream())
                        {
                            stream.Write(bytes, 0, bytes.Length);
                        }

                        try
                        {
                            // The second reply is written to TempROSResult.xml and loaded without
                            // the text checks applied to the first reply. It is not copied to
                            // _RESULT.xml.
                            using (var rosresponse = webRequest.GetResponse() as HttpWebResponse)
                            {
                                StreamReader reader = new StreamReader(rosresponse.GetResponseStream());
                                strOUT = reader.ReadToEnd();
                                reader.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            string strErrorLog = ex.Message;

                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }

                            RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                            return false;
                        }
                        // Any TempROSResult.xml left from an earlier run is deleted first. The new
                        // reply is then written under the same name and loaded from there.
                        FileInfo fIn = new FileInfo(strTempPath + "TempROSResult.xml");

                        if (fIn.Exists)
                        {
                            fIn.Delete();
                        }
                        CreateXMLFile(strTempPath + "TempROSResult.xml", strOUT);

                        // Both result paths write the response to TempROSResult.xml and load it
                        // through processXmlFileToDatabase. The calculation report below reads
                        // from that stored data, not from the response string.
                        processXmlFileToDatabase(strTempPath + "TempROSResult.xml");

                        // The Form11 caller only needs the stored result, so no preview is shown
                        // for it.
                        if (strFrom == "Form11")
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                            return true;
                        }

                        ReportCalculationForm11 rptView = new ReportCalculationForm11(false);
                        // boolRecordExist being false means nothing was stored for the report. The
                        // method then returns false even though the service call succeeded.
                        if (!rptView.boolRecordExist)
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                            RelateMessage.MsgInformation("No Data Found");
                            return false;
                        }
                        // ShowDialog blocks until the preview closes. The report is saved
                        // afterwards and disposed last, so SaveReportToFile must stay before
                        // Dispose.
                        frmReportPreview frmPreview = new frmReportPreview(strSkinName);
                        frmPreview.printControl1.PrintingSystem = rptView.PrintingSystem;
                        rptView.ShowPreviewMarginLines = false;
                        // CreateDocument builds the pages before the dialog opens, and margin
                        // lines and page margins are both hidden in the preview.
                        rptView.CreateDocument();
                        frmPreview.printControl1.ShowPageMargins = false;
                        frmPreview.WindowState = FormWindowState.Maximized;
                        frmPreview.Refresh();
                        frmPreview.ShowDialog();
                        frmPreview.Dispose();
                        // Only the Calculate caller saves the report to file. Other callers get
                        // the preview alone.
                        if (strFrom == "Calculate")
                        {
                            SaveReportToFile(rptView, "Calculation"); // for saving 
                        }
                        rptView.Dispose();

                        return true;
                    }

                    // Any other error response is shown as a validation-error report. boolGenerate
                    // is cleared and nothing is written to the database.
                    ValidationError xreport = new ValidationError(strResponse);
                    // ValidationError receives the raw first reply as text. Nothing from this
                    // reply is stored, and the preview blocks until it is closed, before the
                    // method returns false.
                    frmReportPreview frmPreview1 = new frmReportPreview(strSkinName);

                    frmPreview1.printControl1.PrintingSystem = xreport.PrintingSystem;
                    xreport.ShowPreviewMarginLines = false;
                    xreport.CreateDocument();
                    frmPreview1.printControl1.ShowPageMargins = false;
                    frmPreview1.WindowState = FormWindowState.Maximized;
                    frmPreview1.Refresh();
                    frmPreview1.ShowDialog();
                    frmPreview1.Dispose();
                    xreport.Dispose();
                    boolGenerate = false;
                    return false;
                }

                FileInfo fIn1 = new FileInfo(strTempPath + "TempROSResult.xml");

                if (fIn1.Exists)
                {
                    fIn1.Delete();
                }
                CreateXMLFile(strTempPath + "TempROSResult.xml", strResponse);

                // On a reply with no error text, the first response is stored exactly as received,
                // through the same temp file and loader as the resend path.
                processXmlFileToDatabase(strTempPath + "TempROSResult.xml");
                if (strFrom == "Form11")
                {
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    return true;
                }

                // ReportCalculationForm11 is created with false here, as on the resend path, and
                // reads what processXmlFileToDatabase has just stored.
                ReportCalculationForm11 rptView1 = new ReportCalculationForm11(false);
                if (!rptView1.boolRecordExist)
                {
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    RelateMessage.MsgInformation("No Data Found");
                    return false;
                }
                // This preview mirrors the resend path: the report is built from stored data,
                // shown modally, saved to file for Calculate, and then disposed.
                frmReportPreview frmPreview2 = new frmReportPreview(strSkinName);
                frmPreview2.printControl1.PrintingSystem = rptView1.PrintingSystem;
                rptView1.ShowPreviewMarginLines = false;
                rptView1.CreateDocument();
                frmPreview2.printControl1.ShowPageMargins = false;
                frmPreview2.WindowState = FormWindowState.Maximized;
                frmPreview2.Refresh();
                frmPreview2.ShowDialog();
                frmPreview2.Dispose();
                if (strFrom == "Calculate")
                {
                    SaveReportToFile(rptView1, "Calculation"); // for saving 
                }
                rptView1.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure not caught above ends here: the message is shown, the progress
                // window is closed, and the method returns false.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                // The progress window is closed only after the error message is dismissed. The
                // inner handlers close it before showing their messages.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                return false;
            }
        }
    }
}
