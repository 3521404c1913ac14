/*
 * Builds a Form11 income tax return as a SOAP envelope for the current client and tax year, then
 * either saves it as a .f11 file or sends it to the calculate service and shows the result. Each
 * section's business object is loaded only when IsDataExist reports rows for its table. Sections
 * are then appended in a fixed order to the form-level strXMLGenerate string. A joint-assessment
 * test, repeated before almost every section, chooses between the spouse-aware builders and the
 * single-person builders. The method reads and updates shared BriteRel values and the form fields
 * pMsgfrm, boolInternal and boolGenerate, and it stores service results through CreateXMLFile and
 * processXmlFileToDatabase before the calculation report reads them back.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;
using System.IO;
using System.Text;

using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using System.Net;
using DevExpress.XtraCharts;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

#endregion Using directives

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        #region CreateXML Input 2023 Format New
        /// <summary>
        /// Builds the Form11 return as a SOAP envelope from every section stored for the current
        /// client and tax year. strFrom decides the outcome. "Submit" without the web service
        /// writes a .f11 file. Any other value posts the envelope to the calculate service, stores
        /// the result and, except for "Form11", shows the calculation report. Returns false on
        /// validation failure, cancel or any error, and true otherwise.
        /// </summary>
        private bool XMLGENERATE2023(string strFrom)
        {
            // When BriteRel.Validate is set, nothing is generated and no progress form is
            // shown.
            if (BriteRel.Validate)
            {
                // The caller gets the same false as for a failed validation or a failed
                // calculation, so it cannot tell this case apart from those. Nothing has been
                // opened yet, so no cleanup is needed here.
                return false;
            }

            // IsValid runs before any database access or progress form. A false result leaves
            // pMsgfrm untouched, so this exit also needs no cleanup.
            if (IsValid() == false) return false;

            // The progress form is reused if one is still open, and every exit path below closes
            // it, disposes it and sets it to null. A new exit path needs the same cleanup, or the
            // "in progress" message stays on screen.
            if (pMsgfrm == null)
            {
                // pMsgfrm is form-level state rather than a local. A form still open from an
                // earlier call is reused, so a second progress window is never stacked on the
                // first.
                pMsgfrm = new frm_ProgressMsg();
            }

            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the label straight away. The rest of the method runs on the UI thread
            // without yielding, so without it the form could stay blank until all the work below
            // has finished.
            pMsgfrm.Refresh();

            // resultbody receives the service response text. It stays empty on the Submit path,
            // which never sends the request.
            string resultbody = "";
            // filePath is joined to file names by plain string concatenation for the OUT, RESULT
            // and TempROSResult files. It must therefore end with a directory separator for those
            // files to land inside the folder.
            string filePath = RelateFunctions.GetTempAppDirectory();
            // Each section gets a business object here. Most are replaced by a fetch further down
            // when their table holds data, and otherwise keep the values set by InitDatabaseField.
            clsPTaxCapitalGains objCapitalGainsBL = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objChargeableAssetsBL = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objChargesDeductionBL = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objDirectorShipsBL = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExemptIncomeBL = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objForeignAccountsBL = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objForeignIncomeBL = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objForeignLifePoliciesBL = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrishOtherIncomeBL = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objIrishRentalIncomeBL = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objOffShoreFundsBL = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objOtherOffShoreFundsBL = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPayeBikPensionsBL = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPersonalTaxCreditsBL = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPropertyBasedIncentiveBL = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objRestrictionofReliefsBL = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objRequestForShortNoticeBL = new clsPTaxRequestForShortNotice();
            // Eight separate self-employed objects are kept, one per trade slot. Each is fetched
            // and rendered on its own and compared with its own slot number, so the slots never
            // share state.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome1BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7BL = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome8BL = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objDeferredPaymentBL = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objElectionSectionBL = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objCapitalAcquisitionsBL = new clsPTaxCapitalAcquisitions();

            // The self-assessment object is fetched later with no existence check, unlike every
            // other section. Its output is therefore always appended to the return.
            clsPTaxSelfAssessment objSelfAssessmentBL = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT objSelfAssessmentCGTBL = new clsPTaxSelfAssessmentCGT();

            // objPINFOBL supplies the Personal section and also prevstatus, previousassessment and
            // wereassessspouse. Those three values drive the second half of every joint-case test
            // below.
            clsPTaxPersonalInfo objPINFOBL = new clsPTaxPersonalInfo();
            clsPTaxEmployment objEmploymentBL = new clsPTaxEmployment();
            clsPTaxInvestmentUndertakings objInvestmentUndertakingBL = new clsPTaxInvestmentUndertakings();

            // InitDatabaseField is called before the existence check in every section, so an
            // object that is never fetched still holds defined values when its builder runs later.
            objCapitalGainsBL.InitDatabaseField();

            // This count is used both to decide whether to fetch and later to decide whether a
            // CapitalGains section is emitted. The else branch below overwrites it with the
            // taxation-table count, so a CapitalGainsTaxation row alone is enough to emit the
            // section.
            int Check_CapitalGains_Existed = 0;
            // IsDataExist takes a table name plus the current client and tax-year ids. Its result
            // is treated as a row count and compared with 0, 1 and, for employments, 20.
            Check_CapitalGains_Existed = RelateFunctions.IsDataExist("PTaxCapitalGains",
            BriteRel.ClientID, BriteRel.PTaxYearID);
            // The connected-person count is kept separately because it alone can trigger the
            // CapitalGains element later, even when neither capital gains table has rows.
            int Check_ConnectedPerson_Existed = RelateFunctions.IsDataExist("PTAXConnectedPerson",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_CapitalGains_Existed >= 1)
            {
                // The returned object replaces the one initialised above. Its fields are what
                // CapitalGainsReturn and CapitalGainsReturn1 read when the section is built.
                objCapitalGainsBL = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                //138 - Check for Capital Gains Taxation
                Check_CapitalGains_Existed = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation",
               BriteRel.ClientID, BriteRel.PTaxYearID);
            }

            objChargeableAssetsBL.InitDatabaseField();

            int Check_ChargeableAssets_Existed = RelateFunctions.IsDataExist("PTaxChargeableAssets",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // For an integer count, "> 0" here means the same as ">= 1" elsewhere.
            // ChargeableAssets accepts several rows.
            if (Check_ChargeableAssets_Existed > 0)
            {
                objChargeableAssetsBL = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objChargesDeductionBL.InitDatabaseField();

            int Check_ChargesDeduction_Existed = RelateFunctions.IsDataExist("PTaxChargesDeduction",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // Several sections are only loaded when the count is exactly 1, while others accept >=
            // 1. A second row for the same client and year leaves these objects at their
            // InitDatabaseField defaults, and their sections are emitted empty.
            if (Check_ChargesDeduction_Existed == 1)
            {
                objChargesDeductionBL = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objDirectorShipsBL.InitDatabaseField();

            int Check_Directorships_Existed = RelateFunctions.IsDataExist("PTaxDirectorships",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // Directorships accept several rows. The object is never rendered as an element of its
            // own. It is passed into the PAYE "For20Employment" builders inside the Paye section.
            if (Check_Directorships_Existed >= 1)
            {
                objDirectorShipsBL = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncomeBL.InitDatabaseField();

            int Check_ExemptIncome_Existed = RelateFunctions.IsDataExist("PTaxExemptIncome",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_ExemptIncome_Existed == 1)
            {
                // The exempt-income object also supplies the rent-a-room amounts and flags used by
                // the Rental builders. A second exempt row therefore also leaves those Rental
                // values at their defaults.
                objExemptIncomeBL = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccountsBL.InitDatabaseField();

            int Check_ForeignAccounts_Existed = RelateFunctions.IsDataExist("PTaxForeignAccounts",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // Empty tables rather than null are kept when no rows exist, so the Return builders
            // below always receive a DataTable.
            DataTable dtForeignAccounts = new DataTable();
            if (Check_ForeignAccounts_Existed >= 1)
            {
                // Foreign accounts and their detail rows are loaded as tables and passed together
                // to the ForeignAccounts builders. This fetch takes the connection string before
                // the client ids, unlike most fetches here.
                dtForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            int Check_ForeignAccountsDetails_Existed = RelateFunctions.IsDataExist("PTaxForeignAccountDetails",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable dtForeignAccountsDetails = new DataTable();
            if (Check_ForeignAccountsDetails_Existed >= 1)
            {
                dtForeignAccountsDetails = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncomeBL.InitDatabaseField();

            int Check_ForeignIncome_Existed = RelateFunctions.IsDataExist("PTaxForeignIncome",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_ForeignIncome_Existed == 1)
            {
                // This fetch also takes the connection string first. The object feeds the foreign
                // income builders and supplies the AdditionalDTR amounts, details and
                // source-of-income values used later.
                objForeignIncomeBL = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePoliciesBL.InitDatabaseField();

            int Check_ForeignLifePolicies_Existed = RelateFunctions.IsDataExist("PTaxForeignLifePolicies",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_ForeignLifePolicies_Existed == 1)
            {
                // The object filled here is used for the builder call. The rows passed into that
                // builder come from a second, unconditional table fetch further down.
                objForeignLifePoliciesBL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncomeBL.InitDatabaseField();

            int Check_IrishOtherIncome_Existed = RelateFunctions.IsDataExist("PTaxIrishOtherIncome",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_IrishOtherIncome_Existed == 1)
            {
                // Here the tax year comes before the connection string, unlike the neighbouring
                // fetches, so a call copied from another section would need its arguments
                // reordered.
                objIrishOtherIncomeBL = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncomeBL.InitDatabaseField();

            int Check_IrishRentalIncome_Existed = RelateFunctions.IsDataExist("PTaxIrishRentalIncome",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_IrishRentalIncome_Existed == 1)
            {
                // objIrishRentalIncomeBL is read far below for the Rental attributes, the
                // tax-withheld amounts, the tenant PPSNs and the two nlwt amounts. All of these
                // stay at their initialised values unless exactly one row exists.
                objIrishRentalIncomeBL = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFundsBL.InitDatabaseField();

            int Check_OffShoreFunds_Existed = RelateFunctions.IsDataExist("PTaxOffShoreFunds",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_OffShoreFunds_Existed == 1)
            {
                // As with foreign life policies, this object is used for the builder call, while
                // the rows come from a separate unconditional table fetch later.
                objOffShoreFundsBL = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFundsBL.InitDatabaseField();

            int Check_OtherOffShoreFunds_Existed = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable dtOtherOffShoreFunds = new DataTable();
            if (Check_OtherOffShoreFunds_Existed == 1)
            {
                // The count check here needs exactly 1. The UkForeign test later accepts any
                // positive count for other offshore funds, so two rows still produce a filled
                // UkForeign element.
                dtOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensionsBL.InitDatabaseField();

            int Check_PayeBikPensions_Existed = RelateFunctions.IsDataExist("PTaxPayeBikPensions",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_PayeBikPensions_Existed == 1)
            {
                // PAYE/BIK data loads only for a single row. The Paye element is still filled when
                // employments, deferred payments or elections exist, so those still reach the
                // return through the builders called on this object.
                objPayeBikPensionsBL = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeferredPaymentBL.InitDatabaseField();

            int Check_DeferredPayment_Existed = RelateFunctions.IsDataExist("PTaxDeferredPayment2008",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable dtDeferredPayment = new DataTable();
            if (Check_DeferredPayment_Existed >= 1)
            {
                // Deferred payments are counted in the 2008 table. Any positive count makes the
                // Paye element filled rather than empty.
                dtDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElectionSectionBL.InitDatabaseField();

            int Check_ElectionSection_Existed = RelateFunctions.IsDataExist("PTaxElectionSection2008",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            DataTable dtElectionSection = new DataTable();
            if (Check_ElectionSection_Existed >= 1)
            {
                // Election rows are counted the same way as deferred payments. A positive count
                // also makes the Paye element filled.
                dtElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCreditsBL.InitDatabaseField();

            int Check_PersonalTaxCredits_Existed = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_PersonalTaxCredits_Existed == 1)
            {
                // The credits object also feeds the Allowances attributes ssTotalClaimSelf,
                // ssTotalClaimSpouse and spousedeath, plus the PAYE yes/no flags and medical
                // amounts. Without a single row, all of these read their initialised values.
                objPersonalTaxCreditsBL = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            objPropertyBasedIncentiveBL.InitDatabaseField();

            int Check_PropertyBasedIncentive_Existed = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_PropertyBasedIncentive_Existed == 1)
            {
                // Property incentives load only for a single row. The PropertyIncentives element
                // is filled under the same single-row condition.
                objPropertyBasedIncentiveBL = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefsBL.InitDatabaseField();

            int Check_RestrictionofReliefs_Existed = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_RestrictionofReliefs_Existed == 1)
            {
                // The HighIncome element is filled only when this single row exists, though one of
                // its builders is always called.
                objRestrictionofReliefsBL = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitionsBL.InitDatabaseField();

            int Check_CapitalAcquisitions_Existed = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            if (Check_CapitalAcquisitions_Existed == 1)
            {
                // The gift and inheritance flags read from this object are trimmed and upper-cased
                // later. They must not be null once a row has been fetched, or that later code
                // throws into the outer catch.
                objCapitalAcquisitionsBL = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // The employment count is only a decision value. The employment rows themselves are
            // fetched later without a check as dtEmployment.
            int Check_Employment_Existed = RelateFunctions.IsDataExist("PTAXEmployments",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            objInvestmentUndertakingBL.InitDatabaseField();

            // The investment undertakings count and the real estate funds count below only decide
            // whether OtherIrish is filled. Their rows are fetched later without a check.
            int Check_InvestmentUndertakings_Existed = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            int Check_RealEstateFunds_Existed = RelateFunctions.IsDataExist("PTAXRealEstateFunds",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // Every trade slot is initialised, so a slot whose fetch does not run still has a
            // defined tradeno for the slot comparisons below.
            objSelfEmployedIncome1BL.InitDatabaseField();
            objSelfEmployedIncome2BL.InitDatabaseField();
            objSelfEmployedIncome3BL.InitDatabaseField();
            objSelfEmployedIncome4BL.InitDatabaseField();
            objSelfEmployedIncome5BL.InitDatabaseField();
            objSelfEmployedIncome6BL.InitDatabaseField();
            objSelfEmployedIncome7BL.InitDatabaseField();
            objSelfEmployedIncome8BL.InitDatabaseField();

            int Check_SelfEmployedIncome_Existed = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // Up to eight trades are fetched by trade number 1 to 8. Each object's tradeno is
            // later compared with its slot number, so a slot with no stored trade is skipped when
            // its XML is built.
            if (Check_SelfEmployedIncome_Existed >= 1)
            {
                // Each call asks for one trade number. The returned object's tradeno, not the
                // count, decides later whether that trade is rendered.
                objSelfEmployedIncome1BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);

                objSelfEmployedIncome2BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);

                objSelfEmployedIncome3BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);

                objSelfEmployedIncome4BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);

                objSelfEmployedIncome5BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);

                objSelfEmployedIncome6BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);

                objSelfEmployedIncome7BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);

                objSelfEmployedIncome8BL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequestForShortNoticeBL.InitDatabaseField();

            int Check_RequestForShortNotice_Existed = RelateFunctions.IsDataExist("PTaxRequestForShortNotice",
            BriteRel.ClientID, BriteRel.PTaxYearID);

            // shortNotice is reused to carry the personal-info highearner value into
            // RestrictionofReliefsReturn. The short-notice record is fetched, but the flag
            // computed from it is not used outside this block.
            string shortNotice = "";
            if (Check_RequestForShortNotice_Existed == 1)
            {
                objRequestForShortNoticeBL = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                bool boolShortNotice = false;

                // The comparison is case-sensitive, so only exactly "Yes" sets the local flag.
                if (objRequestForShortNoticeBL.ShortNotice == "Yes")
                {
                    boolShortNotice = true;
                }
            }

            objPINFOBL.InitDatabaseField();

            // The client assessment and status globals are only refreshed when personal info
            // exists. Otherwise they keep whatever values an earlier client left, and the
            // joint-case conditions below read those values.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // This fetch takes the connection string first. highearner goes into shortNotice,
                // and the three globals are copied here so that the first half of every joint-case
                // test reflects this client.
                objPINFOBL = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

                shortNotice = objPINFOBL.highearner;
                BriteRel.ClientAssessment = objPINFOBL.assessment;
                BriteRel.Clientstatus = objPINFOBL.status;
                BriteRel.ClientPrevStatus = objPINFOBL.prevstatus;
            }

            string periodstart = "";
            string periodend = "";

            // The year is taken from characters 9 to 12 of the trimmed tax-year label. A label
            // shorter than 13 characters throws here, before the try block, and that exception is
            // not caught in this method.
            string PTYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            PTYear = PTYear.Trim().Substring(9, 4);

            // When the schema year is behind the tax year, the period is dated one year earlier.
            // For example, a label year of 2024 gives 01/01/2023 to 31/12/2023. A non-numeric year
            // falls back to 2023.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try
                {
                    PTYear = Convert.ToString(Convert.ToInt32(PTYear) - 1);
                }
                catch
                {
                    PTYear = "2023";
                }
            }

            // The dates are written day/month/year, so periodstart is always the first of January
            // and periodend the last of December of the chosen year.
            periodstart = "01/01/" + PTYear;
            periodend = "31/12/" + PTYear;


            try
            {
                // The product attribute is built from the build string. For example, "Version 5.2
                // Build 17" becomes "5.2.17", prefixed with the product name.
                string prodVersion = RelateFunctions.DriveVersionInfo();
                prodVersion = prodVersion.Replace("Version ", "");
                prodVersion = prodVersion.Replace(" Build ", ".");

                // The prefix depends only on BriteRel.MELRILIXVersion. The version digits after it
                // are the same either way.
                if (BriteRel.MELRILIXVersion)
                {
                    prodVersion = "MELRILIX PT " + prodVersion;
                }
                else
                {
                    prodVersion = "Relate PT " + prodVersion;
                }

                // An empty ROSServer setting falls back to the default service root, and
                // "/Form11/Calculate" is appended to that root.
                string strROSSeverURL = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strROSSeverURL.Trim() == "")
                {
                    strROSSeverURL = "https://www.ros.ie/service";
                }

                // This enables TLS 1.0 through 1.2 on the process-wide ServicePointManager, so it
                // also affects every other request made afterwards in the application.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;


                // The path is appended as text, so a configured ROSServer value ending in a slash
                // yields a double slash before Form11 in the URL.
                string ros_url = strROSSeverURL + "/Form11/Calculate";
                // The request is created before the body is built. It is only sent in the
                // calculate branch, so the Submit path never opens a connection.
                HttpWebRequest request = WebRequest.Create(new Uri(ros_url)) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header is a fixed string and does not follow a different
                // ROSServer setting.
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";

                // The envelope prefix and the closing tags must keep their exact lengths. The
                // Submit branch strips them by fixed character offsets (38, 277 and 36), so any
                // edit to these strings shifts what is cut from the .f11 file.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // Envelope, Header and Body are opened here and closed only at the end, after
                // Form11. Every section in between appends to the same strXMLGenerate field, which
                // the resend step later edits in place.
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
                strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";

                //04/11/2011 - Set periodstart, periodend before Finalise Return
                strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v24/\"" +
                                                 "  periodstart=\"" + periodstart + "\"" +
                                                  " periodend=\"" + periodend + "\"" +
                                                 " currency=\"E\"" +
                                                  "  product=\"" + prodVersion + "\"" +
                                                  " formversion=\"24\"" +
                                                  " language=\"E\">";

                //09/11/2011 - To replace "&" with "&amp;" if exist before append to XML string
                String datatoxml02 = "";
                // Only the "Calculate" path passes true to PersonalInfoReturn1. Every other
                // caller, including "Form11" and "Submit", uses the overload without the flag.
                if (strFrom == "Calculate")
                {
                    // Both branches fetch the same resident-country and two mandatory-disclosure
                    // tables. Only the PersonalInfoReturn1 overload differs between them.
                    DataTable dtResidentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    DataTable dtMandatoryDisclosure = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    DataTable dtMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    datatoxml02 = objPINFOBL.PersonalInfoReturn1(true, BriteRel.TaxYear, dtResidentCountry, dtMandatoryDisclosure, dtMandatoryDisclosure2);
                }
                else
                {
                    DataTable dtResidentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    DataTable dtMandatoryDisclosure = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    DataTable dtMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                    datatoxml02 = objPINFOBL.PersonalInfoReturn1(BriteRel.TaxYear, dtResidentCountry, dtMandatoryDisclosure, dtMandatoryDisclosure2);
                }
                // Each section's text is escaped for '&' only, and only after it has been built. A
                // literal "&amp;" already in the data becomes "&amp;amp;", and '<', '>' and quotes
                // pass through unchanged.
                datatoxml02 = datatoxml02.Replace("&", "&amp;");

                // Unlike most sections, Personal is left out altogether when its built text is
                // blank, instead of being written as an empty element.
                if (datatoxml02.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + datatoxml02 + "</Personal>";
                }

                //09/11/2011 - To replace "&" with "&amp;" if exist before append to XML string
                string datatoxml03A = "";
                string datatoxml03B = "";
                string datatoxml03C = "";
                string datatoxml03D = "";
                string datatoxml03E = "";
                string datatoxml03F = "";
                string datatoxml03G = "";
                string datatoxml03H = "";
                // dtqualifyingCert is shared by all eight trades. Each trade fetches its own
                // certificates into it before its builder runs, so the order fetch, then build
                // must be kept per slot.
                DataTable dtqualifyingCert = new DataTable();

                #region 05/123/2012 - Buil New Logic for Case Handling
                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                if ((BriteRel.ClientAssessment == 1 &&
                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                    BriteRel.ClientPrevStatus == 0) ||
                    (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                    (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // A trade is built only when its fetched tradeno matches its slot. For
                    // example, if slot 3 came back with tradeno 0 because no such trade exists,
                    // datatoxml03C stays empty and no Trade element is written for it.
                    if (objSelfEmployedIncome1BL.tradeno == 1)
                    {
                        // Clear runs on the previous trade's table before it is replaced by a
                        // fresh fetch, so each trade only sees its own qualifying certificates.
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome1BL.tradeno);

                        // The joint builder also receives the raw assessment and status values and
                        // the personal-info values. wereassessspouse is passed trimmed and
                        // upper-cased, as in the condition above, and a null value throws here.
                        datatoxml03A = objSelfEmployedIncome1BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }

                    // Each slot repeats the same pattern. If trades 1 and 3 exist but 2 does not,
                    // slots 1 and 3 are built and later written in slot order.
                    if (objSelfEmployedIncome2BL.tradeno == 2)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome2BL.tradeno);

                        datatoxml03B = objSelfEmployedIncome2BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                    // Slot 3 follows the same fetch-then-build order, keyed by its own tradeno.
                    if (objSelfEmployedIncome3BL.tradeno == 3)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome3BL.tradeno);

                        datatoxml03C = objSelfEmployedIncome3BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                    // Slot 4 follows the same pattern. The certificates fetched for slot 3 are
                    // cleared first.
                    if (objSelfEmployedIncome4BL.tradeno == 4)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome4BL.tradeno);

                        datatoxml03D = objSelfEmployedIncome4BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome5BL.tradeno == 5)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome5BL.tradeno);

                        datatoxml03E = objSelfEmployedIncome5BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome6BL.tradeno == 6)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome6BL.tradeno);

                        datatoxml03F = objSelfEmployedIncome6BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome7BL.tradeno == 7)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome7BL.tradeno);

                        datatoxml03G = objSelfEmployedIncome7BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome8BL.tradeno == 8)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome8BL.tradeno);

                        datatoxml03H = objSelfEmployedIncome8BL.SelfEmployedIncomeReturnNew1(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear,
                                                            BriteRel.ClientAssessment,
                                                            BriteRel.Clientstatus,
                                                            BriteRel.ClientPrevStatus,
                                                            objPINFOBL.prevstatus, objPINFOBL.previousassessment,
                                                            objPINFOBL.wereassessspouse.Trim().ToUpper(),
                                                            dtqualifyingCert);
                    }
                }
                else
                {
                    // The single-person builder gets only the tax year, schema year and
                    // certificates, not the status values that the joint builder receives.
                    if (objSelfEmployedIncome1BL.tradeno == 1)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                     BriteRel.PTaxYearID,
                                                                     BriteRel.ConnectionString,
                                                                     BriteRel.TaxYear,
                                                                     objSelfEmployedIncome1BL.tradeno);

                        // The result goes into the same datatoxml03A variable as in the joint
                        // branch, so the Trade emission below does not depend on which branch ran.
                        datatoxml03A = objSelfEmployedIncome1BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }

                    if (objSelfEmployedIncome2BL.tradeno == 2)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome2BL.tradeno);

                        datatoxml03B = objSelfEmployedIncome2BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome3BL.tradeno == 3)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome3BL.tradeno);

                        datatoxml03C = objSelfEmployedIncome3BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome4BL.tradeno == 4)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome4BL.tradeno);

                        datatoxml03D = objSelfEmployedIncome4BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome5BL.tradeno == 5)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome5BL.tradeno);

                        datatoxml03E = objSelfEmployedIncome5BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome6BL.tradeno == 6)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome6BL.tradeno);

                        datatoxml03F = objSelfEmployedIncome6BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome7BL.tradeno == 7)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome7BL.tradeno);

                        datatoxml03G = objSelfEmployedIncome7BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                    if (objSelfEmployedIncome8BL.tradeno == 8)
                    {
                        dtqualifyingCert.Clear();
                        dtqualifyingCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID,
                                                                        BriteRel.PTaxYearID,
                                                                        BriteRel.ConnectionString,
                                                                        BriteRel.TaxYear,
                                                                        objSelfEmployedIncome8BL.tradeno);

                        datatoxml03H = objSelfEmployedIncome8BL.SelfEmployedIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            BriteRel.SchemaYear, dtqualifyingCert);
                    }
                }

                #endregion

                // Empty trade strings are skipped, so an Irish return with no self-employment
                // carries no Trade element at all. This differs from most later sections, which
                // always emit an empty element.
                if (datatoxml03A != "")
                {
                    // The escape runs after the empty check, and the trim check that follows then
                    // skips a string made only of whitespace.
                    datatoxml03A = datatoxml03A.Replace("&", "&amp;");
                    if (datatoxml03A.Trim().Length > 0)
                    {
                        // Trade elements are written one per populated slot, in slot order 1 to 8,
                        // directly after Personal and before Rental.
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03A + "</Trade>";
                    }
                }

                if (datatoxml03B != "")
                {
                    datatoxml03B = datatoxml03B.Replace("&", "&amp;");
                    if (datatoxml03B.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03B + "</Trade>";
                    }
                }

                if (datatoxml03C != "")
                {
                    datatoxml03C = datatoxml03C.Replace("&", "&amp;");
                    if (datatoxml03C.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03C + "</Trade>";
                    }
                }

                if (datatoxml03D != "")
                {
                    datatoxml03D = datatoxml03D.Replace("&", "&amp;");
                    if (datatoxml03D.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03D + "</Trade>";
                    }
                }

                if (datatoxml03E != "")
                {
                    datatoxml03E = datatoxml03E.Replace("&", "&amp;");
                    if (datatoxml03E.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03E + "</Trade>";
                    }
                }

                if (datatoxml03F != "")
                {
                    datatoxml03F = datatoxml03F.Replace("&", "&amp;");
                    if (datatoxml03F.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03F + "</Trade>";
                    }
                }

                if (datatoxml03G != "")
                {
                    datatoxml03G = datatoxml03G.Replace("&", "&amp;");
                    if (datatoxml03G.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03G + "</Trade>";
                    }
                }

                if (datatoxml03H != "")
                {
                    datatoxml03H = datatoxml03H.Replace("&", "&amp;");
                    if (datatoxml03H.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + datatoxml03H + "</Trade>";
                    }
                }

                //15/02/2013 - Run Hard Code Strategy
                DataTable dtForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,
                                                                                                                 BriteRel.PTaxYearID,
                                                                                                                 BriteRel.ConnectionString,
                                                                                                                 BriteRel.TaxYear);

                // Election and deferred-payment rows are fetched again here without a count check.
                // These are the tables passed to the PAYE builders inside the Paye section.
                DataTable dtElectionSection2008 = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID,
                                                                                                 BriteRel.PTaxYearID,
                                                                                                 BriteRel.ConnectionString,
                                                                                                 BriteRel.TaxYear);

                DataTable dtDeferredPayment2008 = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
                                                                                                 BriteRel.PTaxYearID,
                                                                                                 BriteRel.ConnectionString,
                                                                                                 BriteRel.TaxYear);

                #region Employment
                // Employment rows are always fetched. An empty table causes no output, because
                // ReturnPTaxEmployment is only called when the employment count is positive.
                DataTable dtEmployment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID,
                                                           BriteRel.PTaxYearID,
                                                           BriteRel.ConnectionString,
                                                           BriteRel.TaxYear);


                #endregion end Employment

                #region Real Estate Funds
                // Real estate fund rows are passed to both OtherIrish builders together with the
                // investment undertakings.
                DataTable dtRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID,
                                                           BriteRel.PTaxYearID,
                                                           BriteRel.ConnectionString,
                                                           BriteRel.TaxYear);


                #endregion end Real Estate Funds

                // Investment undertaking rows go to the OtherIrish builders. Their own count only
                // decides whether the element is filled or empty.
                DataTable dtInvestmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
                                                                                                                 BriteRel.PTaxYearID,
                                                                                                                 BriteRel.ConnectionString,
                                                                                                                 BriteRel.TaxYear);

                // The certificate and investment tables from here on are fetched unconditionally
                // and passed as one block to the personal tax credit builders. Each call uses the
                // same client, year id, connection and tax year.
                DataTable dtBESCert2008 = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID,
                                                                                BriteRel.PTaxYearID,
                                                                                BriteRel.ConnectionString,
                                                                                BriteRel.TaxYear);

                DataTable dtFilmCertAll = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtEiiCert2011 = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtEII3ACert2011 = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID,
                                                                                BriteRel.PTaxYearID,
                                                                                BriteRel.ConnectionString,
                                                                                BriteRel.TaxYear);

                // Child credit rows go to the tax credit builders, while the single-person child
                // credit rows below go to the Allowances builders instead.
                DataTable dtPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID,
                                                                                BriteRel.PTaxYearID,
                                                                                BriteRel.ConnectionString,
                                                                                BriteRel.TaxYear);

                DataTable dtSinglePersonChildCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID,
                                                                                BriteRel.PTaxYearID,
                                                                                BriteRel.ConnectionString,
                                                                                BriteRel.TaxYear);

                // Medical insurance relief comes back as an object, not a table. It is passed to
                // the Allowances builders.
                clsPTaxMedicalInsuranceRelief objclsfrmPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID,
                                                                                BriteRel.PTaxYearID,
                                                                                BriteRel.ConnectionString,
                                                                                BriteRel.TaxYear);

                // Capital gains taxation and connected-person rows are fetched even when
                // CapitalGains will be empty. The builder is only called when one of the two
                // counts is positive.
                DataTable dtCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                // Other offshore fund rows are fetched again here, with no count check, for the
                // UkForeign builders.
                DataTable dtOtherOffShoreFundsAll = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                // Offshore fund rows and the foreign life policy rows below feed the foreign
                // builders as tables, in addition to the objects fetched earlier.
                DataTable dtOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                // #148
                DataTable dtCertsyearbefore = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                // #149

                DataTable dtSharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);


                // #150
                DataTable dtSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                // #143
                DataTable dtCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);


                // Cross-border employment rows are the only foreign input whose presence is tested
                // through Rows.Count rather than an IsDataExist count.
                DataTable dtForeignEmpTransBorder = objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);


                // Section 97 rental relief rows are passed to whichever Rental builder runs.
                DataTable dtRentalReliefSectionS97 = objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);


                // Stay-and-spend rows are one more table in the block handed to the tax credit
                // builders.
                DataTable dtStaySpend = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                DataTable dtSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID,
                                                                               BriteRel.PTaxYearID,
                                                                               BriteRel.ConnectionString,
                                                                               BriteRel.TaxYear);

                // Interest-paid deduction rows go to the ChargesDeductions builders, not the tax
                // credit builders.
                DataTable dtPTaxInterestPaidTaxDeduction = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID,
                                                                              BriteRel.PTaxYearID,
                                                                              BriteRel.ConnectionString,
                                                                              BriteRel.TaxYear);

                DataTable dtPTaxSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID,
                                                                              BriteRel.PTaxYearID,
                                                                              BriteRel.ConnectionString,
                                                                              BriteRel.TaxYear);


                DataTable dtPTaxSCIinvestmentssevenyears = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID,
                                                                              BriteRel.PTaxYearID,
                                                                              BriteRel.ConnectionString,
                                                                              BriteRel.TaxYear);

                // The rent tax address list is handed to the tax credit builders together with the
                // two nlwt amounts taken from the rental object.
                DataTable dtPTaxRenttaxAddrlist = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID,
                                                                              BriteRel.PTaxYearID,
                                                                              BriteRel.ConnectionString,
                                                                              BriteRel.TaxYear);


                // Mortgage interest rows go to the Allowances builders, not the tax credit
                // builders.
                DataTable dtMortgageTax = objMortgageTax.FetchPTaxMortgageInterest(BriteRel.ClientID,
                                                                              BriteRel.PTaxYearID,
                                                                              BriteRel.ConnectionString,
                                                                              BriteRel.TaxYear);



                //16/09/2012 - Logic Changes for Spouse Re Rent
                string datatoxml04_1 = "";
                // This copy of the joint-assessment test matches the others. Its second branch
                // accepts previous status 2 or 7.
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint builder receives both rent-a-room incomes and both flags. The
                    // single builder below receives only the self values.
                    datatoxml04_1 = objIrishRentalIncomeBL.IrishRentalIncomeReturn12009(
                                                                objExemptIncomeBL.rentaroomincomeself,
                                                                objExemptIncomeBL.rentaroomincomespouse,
                                                                objExemptIncomeBL.rentaroomself,
                                                                objExemptIncomeBL.rentaroomspouse, BriteRel.TaxYear, dtRentalReliefSectionS97);
                }
                else
                {
                    // A non-joint return gets only the self rent-a-room values. Any spouse values
                    // stored in the exempt-income row are not passed on.
                    datatoxml04_1 = objIrishRentalIncomeBL.IrishRentalIncomeReturn2009(
                                                               objExemptIncomeBL.rentaroomincomeself,
                                                               objExemptIncomeBL.rentaroomself, BriteRel.TaxYear, dtRentalReliefSectionS97);
                }


                // The builder text is escaped once here. The attribute values appended around it
                // below are numbers or fixed true/false text.
                datatoxml04_1 = datatoxml04_1.Replace("&", "&amp;");

                // From 2017 the Rental element carries attributes. The net rent amounts are
                // written only when positive, and the four yes/no flags are always written as true
                // or false.
                if (BriteRel.TaxYear >= 2017)
                {
                    // Rental content is written only for a single rental row. With none or
                    // several, an empty Rental element is written even though the builder has
                    // already run.
                    if (Check_IrishRentalIncome_Existed == 1)
                    {

                        //<Rental nettotalrentself="0.00" nettotalrentspouse="0.00" formcompbycollagent="true" taxwithheldbytenant="false">



                        if (objIrishRentalIncomeBL.nettotalrentself > 0)
                        {
                            // Amounts are joined with the default double-to-string conversion,
                            // which follows the current culture. For example, 1500.5 gives
                            // "1500.5", not "1500.50".
                            strXMLGenerate = strXMLGenerate + "<Rental" +
                                                        " nettotalrentself=\"" + objIrishRentalIncomeBL.nettotalrentself + "\"";
                        }
                        else
                        {


                            // The trailing space keeps the following attributes separated when
                            // nettotalrentself is not written.
                            strXMLGenerate = strXMLGenerate + "<Rental ";



                        }

                        if (objIrishRentalIncomeBL.nettotalrentspouse > 0)
                        {
                            // The spouse amount attribute is left out entirely when it is zero or
                            // negative, just as the self amount is.
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncomeBL.nettotalrentspouse + "\"";

                        }

                        // The flag is trimmed and upper-cased, so "yes", " Yes " and "YES" all
                        // give true. A null flag throws into the outer catch.
                        if (objIrishRentalIncomeBL.formcompbycollagent.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"false\"";
                        }

                        if (objIrishRentalIncomeBL.taxwithheldbytenant.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"false\"";
                        }

                        if (objIrishRentalIncomeBL.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"false\"";
                        }

                        if (objIrishRentalIncomeBL.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"true\"";
                        }
                        else
                        {
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"false\"";
                        }

                        // Only this line closes the start tag, after all attributes have been
                        // appended, and then wraps the builder text.
                        strXMLGenerate = strXMLGenerate + ">" + datatoxml04_1 + "</Rental>";

                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                else
                {
                    if (Check_IrishRentalIncome_Existed == 1)
                    {
                        // Before 2017 the element carries no attributes, only the builder text.
                        strXMLGenerate = strXMLGenerate + "<Rental>" + datatoxml04_1 + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }

                string datatoxml05_1 = "";
                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Both Invest builders receive zeros for their first two arguments.
                    datatoxml05_1 = objIrishOtherIncomeBL.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    datatoxml05_1 = objIrishOtherIncomeBL.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }


                datatoxml05_1 = datatoxml05_1.Replace("&", "&amp;");

                // Invest needs exactly one Irish other-income row. The same count also feeds the
                // OtherIrish test below, together with investment undertakings and real estate
                // funds.
                if (Check_IrishOtherIncome_Existed == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + datatoxml05_1 + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                // datatoxml06 collects employment output and then PAYE/BIK output, in that order,
                // before one escape and one Paye element.
                string datatoxml06 = "";

                #region Employment
                // Employment rows are appended before the PAYE, BIK and pension output inside the
                // Paye element.
                if (Check_Employment_Existed > 0)
                {
                    // The employment object is only initialised, never fetched. Its builder draws
                    // the rows from dtEmployment.
                    datatoxml06 = datatoxml06 + objEmploymentBL.ReturnPTaxEmployment(BriteRel.TaxYear, dtEmployment);
                }


                #endregion end Employment

                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                //24/09/2012 - Fix for FA2012 to align with inhouse
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint "For20Employment" builder gets the directorships object. The
                    // second builder below gets the deferred-payment table instead.
                    datatoxml06 = datatoxml06 + objPayeBikPensionsBL.NewPayeBikPensionFor20Employment(
                                                                        BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSection2008, objDirectorShipsBL); ;

                    // The second PAYE builder runs only when the employment count is exactly 20.
                    if (Check_Employment_Existed == 20)
                    {
                        // For example, with 19 or 21 employments only the first builder's text is
                        // added, and with exactly 20 both texts are added in sequence.
                        datatoxml06 = datatoxml06 + objPayeBikPensionsBL.NewPayeBikPension(
                                                                           BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSection2008, dtDeferredPayment2008);
                    }

                }
                else
                {

                    // The single-person pair mirrors the joint pair: the first call gets the
                    // directorships object and the second gets the deferred-payment table.
                    datatoxml06 = datatoxml06 + objPayeBikPensionsBL.NewPayeBikPension1_For20Employment(
                                                                  BriteRel.TaxYear, dtForeignEarningDeduction
                                                                 , dtElectionSection2008, objDirectorShipsBL); ;

                    if (Check_Employment_Existed == 20)
                    {
                        datatoxml06 = datatoxml06 + objPayeBikPensionsBL.NewPayeBikPension1(
                                                                        BriteRel.TaxYear, dtForeignEarningDeduction, dtElectionSection2008, dtDeferredPayment2008);
                    }
                }





                // Employment and PAYE output are escaped together, so an ampersand from either
                // source becomes "&amp;" exactly once.
                datatoxml06 = datatoxml06.Replace("&", "&amp;");

                // Paye is filled when any of employment, PAYE/BIK, deferred payment or election
                // rows exist. Otherwise it is emitted empty, so the element is always present in
                // the return.
                if (Check_Employment_Existed > 0 || Check_PayeBikPensions_Existed == 1 || Check_DeferredPayment_Existed >= 1 || Check_ElectionSection_Existed >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + datatoxml06 + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }

                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                //24/09/2012 - Fix for FA2012 to align with inhouse
                string datatoxml07 = "";

                // && binds tighter than ||, so the test reads: assessment 1 with status 2 or 7 and
                // previous status 0, or else prevstatus 2 or 7 with previousassessment 1 and
                // wereassessspouse "YES". For example, assessment 1, status 2 and previous status
                // 3 fails the first half and depends entirely on the second. wereassessspouse is
                // trimmed only when prevstatus is 2 or 7 and previousassessment is 1.
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint and single builders take the same tables. Only the method called
                    // differs.
                    datatoxml07 = objIrishOtherIncomeBL.IrishOtherIncomeReturnNew1(
                                                            BriteRel.TaxYear, dtInvestmentUndertakings, dtRealEstateFunds);
                }
                else
                {
                    datatoxml07 = objIrishOtherIncomeBL.IrishOtherIncomeReturnNew(
                                                            BriteRel.TaxYear,
                                                            dtInvestmentUndertakings, dtRealEstateFunds);
                }

                datatoxml07 = datatoxml07.Replace("&", "&amp;");

                // Any one of the three sources fills OtherIrish. An Irish other-income count of 2
                // alone leaves it empty, but a single investment undertaking row fills it.
                if (Check_IrishOtherIncome_Existed == 1 || Check_InvestmentUndertakings_Existed > 0
                    || Check_RealEstateFunds_Existed > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + datatoxml07 + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }

                //11/09/2012 - Fix for Input File for Otherinformation
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

                // The foreign section is built as a string that ends with a hand-built
                // AdditionalDTR element. The attribute order and the closing "/>" depend on the
                // tax-year branches below.
                string FinalForeignCase = "";

                #region 15/02/2013 - Run Hard Code Strategy // Build New Logic for Case Handling
                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    // The foreign builders are concatenated in a fixed order: income, accounts,
                    // life policies, offshore funds, other offshore funds, then the hand-built
                    // AdditionalDTR element.
                    FinalForeignCase = objForeignIncomeBL.ForeignIncomeReturn1(BriteRel.TaxYear, dtForeignEmpTransBorder);

                    // Both foreign account tables are empty rather than null when nothing was
                    // stored, so the builder always gets two DataTables.
                    FinalForeignCase = FinalForeignCase + objForeignAccountsBL.ForeignAccountsReturn1(dtForeignAccounts, BriteRel.TaxYear, dtForeignAccountsDetails);

                    FinalForeignCase = FinalForeignCase + objForeignLifePoliciesBL.ForeignLifePoliciesReturnNew1(
                                                                BriteRel.TaxYear, dtForeignLifePolicies);

                    FinalForeignCase = FinalForeignCase + objOffShoreFundsBL.OffShoreFundsReturn1(
                                                                    BriteRel.TaxYear, dtOffShoreFunds);

                    FinalForeignCase = FinalForeignCase + objOtherOffShoreFundsBL.OtherOffShoreFundsReturn1(
                                                                    dtOtherOffShoreFundsAll, BriteRel.TaxYear);


                    // additionaldtrself is written only when positive. Otherwise the tag is opened
                    // bare, with a trailing space, so the attributes appended next stay separated.
                    if (objForeignIncomeBL.additionaldtrself > 0)
                    {
                        // A leading space goes before the tag, so whitespace sits between the
                        // builder output and AdditionalDTR.
                        FinalForeignCase = FinalForeignCase + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBL.additionaldtrself + "\"";
                    }
                    else
                    {
                        FinalForeignCase = FinalForeignCase + " <AdditionalDTR ";
                    }

                    // The spouse amount is likewise written only when positive.
                    if (objForeignIncomeBL.additionaldtrspouse > 0)
                    {
                        FinalForeignCase = FinalForeignCase + " additionaldtrspouse=\"" + objForeignIncomeBL.additionaldtrspouse + "\"";
                    }

                    // Before 2015 this branch closes AdditionalDTR itself with "/>", and the
                    // "/>" further down is only added for years after 2014.
                    if (BriteRel.TaxYear < 2015)
                    {
                        string detailsourcedtrself = objForeignIncomeBL.detailsourcedtrself.Trim();

                        // The null check comes after Trim(). A null detailsourcedtrself has
                        // already thrown by this point, and the outer catch ends the calculation.
                        if (detailsourcedtrself == null) { detailsourcedtrself = ""; }
                        //25/05/2012 - To covert Irish Character to English Keyboard Character
                        detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());

                        // The empty test runs on ChangeText's output, not on the raw stored value.
                        if (detailsourcedtrself != "")
                        {
                            FinalForeignCase = FinalForeignCase + " detailsourcedtrself=\"" + detailsourcedtrself + "\"";

                        }

                        // The spouse detail source is handled the same way as the self detail, and
                        // its branch decides how the tag is closed.
                        string detailsourcedtrspouse = objForeignIncomeBL.detailsourcedtrspouse.Trim();

                        if (detailsourcedtrspouse == null) { detailsourcedtrspouse = ""; }
                        //25/05/2012 - To covert Irish Character to English Keyboard Character
                        detailsourcedtrspouse = RelateFunctions.ChangeText(detailsourcedtrspouse.Trim());

                        if (detailsourcedtrspouse != "")
                        {
                            // When a spouse detail exists, it is written together with the closing
                            // "/>", so both paths end the element exactly once.
                            FinalForeignCase = FinalForeignCase + " detailsourcedtrspouse=\"" + detailsourcedtrspouse + "\"/>";
                        }
                        else
                        {
                            FinalForeignCase = FinalForeignCase + "/>";
                        }

                    }

                    // From 2015 the source-of-income attributes follow, and the element is closed
                    // at the end of this branch instead.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // The foreign tax amount is written only when positive, and the spouse
                        // amount below follows the same rule.
                        if (objForeignIncomeBL.srcOfIncomeFrgnTax > 0)
                        {
                            FinalForeignCase = FinalForeignCase + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBL.srcOfIncomeFrgnTax + "\"";
                        }
                        if (objForeignIncomeBL.srcOfIncomeFrgnTaxSpouse > 0)
                        {
                            FinalForeignCase = FinalForeignCase + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncomeBL.srcOfIncomeFrgnTaxSpouse + "\"";
                        }

                        // A null srcOfIncomeOther or srcOfIncomeOtherSpouse throws inside this try
                        // and is swallowed, so the remaining attributes are silently left out.
                        // srcOfIncomeOtherSpouse is always written when it is non-null, even if
                        // empty.
                        try
                        {
                            if (objForeignIncomeBL.srcOfIncomeOther.Trim().Length > 0)
                            {
                                FinalForeignCase = FinalForeignCase + " srcOfIncomeOther=\"" + objForeignIncomeBL.srcOfIncomeOther.Trim() + "\"";

                            }
                            FinalForeignCase = FinalForeignCase + " srcOfIncomeOtherSpouse=\"" + objForeignIncomeBL.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {

                        }
                    }

                    if (BriteRel.TaxYear > 2014)
                    {
                        // This is the only place the element is closed for 2015 and later in the
                        // joint branch.
                        FinalForeignCase = FinalForeignCase + "/>";
                    }

                }
                else
                {
                    // The single-person foreign builders use the same order but receive no spouse
                    // values.
                    FinalForeignCase = objForeignIncomeBL.ForeignIncomeReturn(BriteRel.TaxYear, dtForeignEmpTransBorder);

                    FinalForeignCase = FinalForeignCase + objForeignAccountsBL.ForeignAccountsReturn(dtForeignAccounts, BriteRel.TaxYear, dtForeignAccountsDetails);

                    FinalForeignCase = FinalForeignCase + objForeignLifePoliciesBL.ForeignLifePoliciesReturnNew(
                                                          BriteRel.TaxYear, dtForeignLifePolicies);

                    FinalForeignCase = FinalForeignCase + objOffShoreFundsBL.OffShoreFundsReturn(BriteRel.TaxYear, dtOffShoreFunds);
                    FinalForeignCase = FinalForeignCase + objOtherOffShoreFundsBL.OtherOffShoreFundsReturn(dtOtherOffShoreFundsAll, BriteRel.TaxYear);

                    if (objForeignIncomeBL.additionaldtrself > 0)
                    {
                        FinalForeignCase = FinalForeignCase + " <AdditionalDTR additionaldtrself=\"" + objForeignIncomeBL.additionaldtrself + "\"";
                    }
                    else
                    {
                        FinalForeignCase = FinalForeignCase + " <AdditionalDTR ";
                    }

                    // Here the srcOfIncome attributes come before the year test that closes the
                    // element. srcOfIncomeFrgnTaxSpouse and srcOfIncomeOtherSpouse are never
                    // written in this branch.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncomeBL.srcOfIncomeFrgnTax > 0)
                        {
                            FinalForeignCase = FinalForeignCase + " srcOfIncomeFrgnTax=\"" + objForeignIncomeBL.srcOfIncomeFrgnTax + "\"";
                        }

                        try
                        {
                            // A null srcOfIncomeOther is caught by the empty catch, and the
                            // attribute is left out.
                            if (objForeignIncomeBL.srcOfIncomeOther.Trim().Length > 0)
                            {
                                FinalForeignCase = FinalForeignCase + " srcOfIncomeOther=\"" + objForeignIncomeBL.srcOfIncomeOther.Trim() + "\"";

                            }
                        }
                        catch
                        {

                        }
                    }

                    // In the single-person branch, AdditionalDTR is closed exactly once, whichever
                    // year branch runs.
                    if (BriteRel.TaxYear < 2015)
                    {
                        // Before 2015 only the self detail source is considered here. The spouse
                        // detail is never read in the single branch.
                        string detailsourcedtrself = objForeignIncomeBL.detailsourcedtrself.Trim();

                        if (detailsourcedtrself == null) { detailsourcedtrself = ""; }
                        //25/05/2012 - To covert Irish Character to English Keyboard Character
                        detailsourcedtrself = RelateFunctions.ChangeText(detailsourcedtrself.Trim());

                        if (detailsourcedtrself != "")
                        {
                            // The detail value is written and the element closed in one step.
                            FinalForeignCase = FinalForeignCase + " detailsourcedtrself=\"" + detailsourcedtrself + "\"/>";

                        }
                        else
                        {
                            FinalForeignCase = FinalForeignCase + "/>";
                        }
                    }
                    else
                    {
                        // For 2015 and later, the element is closed after the srcOfIncome
                        // attributes appended above.
                        FinalForeignCase = FinalForeignCase + "/>";
                    }


                }

                #endregion end Run Hard Code Strategy

                // The foreign text is escaped as a whole, including the hand-built AdditionalDTR
                // attributes, so an ampersand in a detail source or other-source value is escaped
                // too.
                FinalForeignCase = FinalForeignCase.Replace("&", "&amp;");

                // UkForeign is filled when any foreign source exists, including cross-border
                // employment rows that have no count check of their own.
                if (Check_ForeignIncome_Existed == 1 || Check_ForeignAccounts_Existed >= 1 ||
                    Check_ForeignLifePolicies_Existed >= 1 || Check_OffShoreFunds_Existed >= 1 ||
                    Check_OtherOffShoreFunds_Existed >= 1 || dtForeignEmpTransBorder.Rows.Count >= 1)
                {
                    // Any one foreign source fills UkForeign. Foreign income and other offshore
                    // funds must come from a single-row fetch to contribute their object values,
                    // but any positive count still fills the element.
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + FinalForeignCase + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }



                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                //24/09/2012 - Fix for FA2012 to align with inhouse
                string datatoxml09 = "";
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The Exempt builders take only the tax year. The object fetched above
                    // supplies the values.
                    datatoxml09 = objExemptIncomeBL.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    datatoxml09 = objExemptIncomeBL.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                datatoxml09 = datatoxml09.Replace("&", "&amp;");

                // Exempt is filled only for a single exempt-income row, matching the condition
                // under which the object was fetched.
                if (Check_ExemptIncome_Existed == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + datatoxml09 + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }

                //11/11/2011 - MarrExemption => YesNo to XMLBoolean
                //11/09/2012 - Fix for Input File for Personal Tax Credits
                string datatoxml10 = "";

                // The PAYE flags come from the credits object. They are turned into XML booleans
                // before the Allowances builders receive them.
                string PayeSelf = objPersonalTaxCreditsBL.payeself;
                // Only "Yes" and "yes" map to true. Any other casing or value, including null,
                // becomes false.
                if (PayeSelf == "Yes" || PayeSelf == "yes")
                {
                    PayeSelf = "true";
                }
                else
                {
                    PayeSelf = "false";
                }

                string PayeSpouse = objPersonalTaxCreditsBL.payespouse;
                // The medical amounts are copied from the credits object. The single-person
                // builder below uses only the three self amounts.
                double amtmedagetaxself = objPersonalTaxCreditsBL.amtmedagetaxself;
                double amtmedagetaxspouse = objPersonalTaxCreditsBL.amtmedagetaxspouse;
                double amtmedcontribself = objPersonalTaxCreditsBL.amtmedcontribself;
                double amtmedcontribspouse = objPersonalTaxCreditsBL.amtmedcontribspouse;
                double amtmedinsuranceself = objPersonalTaxCreditsBL.amtmedinsuranceself;
                double amtmedinsurancespouse = objPersonalTaxCreditsBL.amtmedinsurancespouse;

                // Spouse mapping is the same as for PayeSelf, so "YES" or " Yes" becomes false.
                if (PayeSpouse == "Yes" || PayeSpouse == "yes")
                {
                    PayeSpouse = "true";
                }
                else
                {
                    PayeSpouse = "false";
                }

                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint "_23" builder takes both PAYE flags, all six medical amounts, the
                    // client ids, the connection string, the single-person child credit rows, the
                    // medical insurance object and the mortgage interest rows.
                    datatoxml10 = objChargesDeductionBL.AllowancesReturn1_23(PayeSelf, PayeSpouse,
                                                        amtmedagetaxself, amtmedagetaxspouse,
                                                        amtmedcontribself, amtmedcontribspouse,
                                                        amtmedinsuranceself, amtmedinsurancespouse,
                                                        BriteRel.TaxYear, BriteRel.ClientID,
                                                        BriteRel.PTaxYearID, BriteRel.ConnectionString,
                                                        dtSinglePersonChildCredit, objclsfrmPTaxMedicalInsuranceRelief, dtMortgageTax);
                }
                else
                {
                    // The single builder receives both PAYE flags but only the self medical
                    // amounts.
                    datatoxml10 = objChargesDeductionBL.AllowancesReturn23(PayeSelf, PayeSpouse,
                                                        amtmedagetaxself, amtmedcontribself, amtmedinsuranceself,
                                                        BriteRel.TaxYear, BriteRel.ClientID,
                                                        BriteRel.PTaxYearID, BriteRel.ConnectionString,
                                                        dtSinglePersonChildCredit, objclsfrmPTaxMedicalInsuranceRelief, dtMortgageTax);
                }

                // Convert.ToInt32 rounds these amounts to whole numbers, using banker's rounding
                // for halves (2.5 becomes 2 and 3.5 becomes 4), before they reach the tax-credit
                // builders. The farm and non-farm interest amounts below keep their decimals.
                int intpaidself = Convert.ToInt32(objChargesDeductionBL.intpaidself);
                int intpaidspouse = Convert.ToInt32(objChargesDeductionBL.intpaidspouse);
                int LIPintpaidself = Convert.ToInt32(objChargesDeductionBL.LIPintpaidself);
                int LIPintpaidspouse = Convert.ToInt32(objChargesDeductionBL.LIPintpaidspouse);
                int amttaxwithheldself = Convert.ToInt32(objIrishRentalIncomeBL.amttaxwithheldself);
                int amttaxwithheldspouse = Convert.ToInt32(objIrishRentalIncomeBL.amttaxwithheldspouse);
                // ToString on a null tenant PPSN throws here, and the outer catch then reports a
                // failed calculation.
                string tenantppsnself = objIrishRentalIncomeBL.tenantppsnself.ToString();
                string tenantppsnspouse = objIrishRentalIncomeBL.tenantppsnspouse.ToString();
                double Farmintpaidself = Convert.ToDouble(objChargesDeductionBL.Farmintpaidself);
                double Farmintpaidspouse = Convert.ToDouble(objChargesDeductionBL.Farmintpaidspouse);
                double NonFarmintpaidself = Convert.ToDouble(objChargesDeductionBL.NonFarmintpaidself);
                double NonFarmintpaidspouse = Convert.ToDouble(objChargesDeductionBL.NonFarmintpaidspouse);
                // The gross pay and deduction amounts for nlwt come from the rental object, so
                // they stay at their initialised values unless exactly one rental row exists.
                double grosspaynlwt = Convert.ToDouble(objIrishRentalIncomeBL.grosspaynlwt);
                double deductionamountnlwt = Convert.ToDouble(objIrishRentalIncomeBL.deductionamountnlwt);

                // The tax credit builders take the same long argument list in both cases. The
                // choice between Both and Self follows the joint test.
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // In the joint case, tax credits are appended only when the credits record
                    // exists. Otherwise only the allowances text goes into Allowances.
                    if (Check_PersonalTaxCredits_Existed == 1)
                    {
                        // The result is appended after the AllowancesReturn text, so Allowances
                        // holds allowances first and tax credits second.
                        datatoxml10 = datatoxml10 + objPersonalTaxCreditsBL.PersonalTaxCreditReturnBoth(
                                                        intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse,
                                                        amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse,
                                                        Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself, NonFarmintpaidspouse,
                                                        BriteRel.TaxYear, dtBESCert2008, dtFilmCertAll, dtEiiCert2011, dtEII3ACert2011,
                                                        dtTutionFees, dtPersonalTaxCreditsChild, dtCertsyearbefore, dtSharesissuedincurrentyear,
                                                        dtSCIinvestments, dtCertsthreeyearsbefore, dtSharesissuedincurrentyearafterbudget,
                                                        dtStaySpend, dtSharesissuedincurrentyearsheldminsevenyears,
                                                        dtPTaxSharesissuedthreemonthsbefore, dtPTaxSCIinvestmentssevenyears,
                                                        dtPTaxRenttaxAddrlist, grosspaynlwt, deductionamountnlwt);
                    }
                }
                else if (Check_PersonalTaxCredits_Existed == 1)
                {
                    // In the single case the spouse amounts are still passed, but the Self builder
                    // is called.
                    datatoxml10 = datatoxml10 + objPersonalTaxCreditsBL.PersonalTaxCreditReturnSelf(
                                                    intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse,
                                                    amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse,
                                                    Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself, NonFarmintpaidspouse,
                                                    BriteRel.TaxYear, dtBESCert2008, dtFilmCertAll, dtEiiCert2011, dtEII3ACert2011,
                                                    dtTutionFees, dtPersonalTaxCreditsChild, dtCertsyearbefore, dtSharesissuedincurrentyear,
                                                    dtSCIinvestments, dtCertsthreeyearsbefore, dtSharesissuedincurrentyearafterbudget,
                                                    dtStaySpend, dtSharesissuedincurrentyearsheldminsevenyears,
                                                    dtPTaxSharesissuedthreemonthsbefore, dtPTaxSCIinvestmentssevenyears,
                                                    dtPTaxRenttaxAddrlist, grosspaynlwt, deductionamountnlwt);
                }

                datatoxml10 = datatoxml10.Replace("&", "&amp;");

                // Allowances is filled when either the charges-deduction row or the credits row
                // exists, because its text combines AllowancesReturn output and tax credit output.
                if (Check_ChargesDeduction_Existed == 1 || Check_PersonalTaxCredits_Existed == 1)
                {
                    // Convert.ToDateTime(null) is DateTime.MinValue, so spousedeath counts as set
                    // whenever it differs from that default. It is written using the machine's
                    // short date format.
                    if (objPersonalTaxCreditsBL.ssTotalClaimSelf > 0 || objPersonalTaxCreditsBL.ssTotalClaimSpouse > 0 || objPersonalTaxCreditsBL.spousedeath != Convert.ToDateTime(null))
                    {
                        // With any of the three values set, the start tag is built attribute by
                        // attribute. For example, ssTotalClaimSelf 200 with no spouse values gives
                        // <Allowances  ssTotalClaimSelf="200">, with two spaces after the element
                        // name.
                        strXMLGenerate = strXMLGenerate + "<Allowances ";

                        if (objPersonalTaxCreditsBL.ssTotalClaimSelf > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objPersonalTaxCreditsBL.ssTotalClaimSelf + "\"";
                        }

                        if (objPersonalTaxCreditsBL.ssTotalClaimSpouse > 0)
                        {
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objPersonalTaxCreditsBL.ssTotalClaimSpouse + "\"";
                        }

                        if (objPersonalTaxCreditsBL.spousedeath != Convert.ToDateTime(null))
                        {
                            strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objPersonalTaxCreditsBL.spousedeath.ToShortDateString() + "\"";
                        }

                        strXMLGenerate = strXMLGenerate + ">" + datatoxml10 + "</Allowances>";

                    }
                    else
                    {
                        // When none of the three attribute values is set, a plain start tag wraps
                        // the same content.
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + datatoxml10 + "</Allowances>";
                    }
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }


                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                //24/09/2012 - Fix for FA2012 to align with inhouse
                string datatoxml12 = "";
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The PropertyIncentives builders take only the tax year.
                    datatoxml12 = objPropertyBasedIncentiveBL.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    datatoxml12 = objPropertyBasedIncentiveBL.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                datatoxml12 = datatoxml12.Replace("&", "&amp;");

                // The builder always runs, but its text is used only for a single
                // property-incentive row.
                if (Check_PropertyBasedIncentive_Existed == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + datatoxml12 + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                string datatoxml13 = "";
                // Capital gains are also emitted when only connected-person rows exist. The emit
                // check below repeats this condition so that the builder and the element stay in
                // step.
                if (Check_CapitalGains_Existed >= 1 || Check_ConnectedPerson_Existed >= 1)
                {
                    //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                    if ((BriteRel.ClientAssessment == 1 &&
                                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                    BriteRel.ClientPrevStatus == 0) ||
                                    (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                    (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // Both tables are passed in both branches. objCapitalGainsBL keeps its
                        // initialised values when only taxation or connected-person rows exist.
                        datatoxml13 = objCapitalGainsBL.CapitalGainsReturn1(BriteRel.TaxYear, dtCapitalGainsTaxation, dtConnectedPerson);
                    }
                    else
                    {
                        datatoxml13 = objCapitalGainsBL.CapitalGainsReturn(BriteRel.TaxYear, dtCapitalGainsTaxation, dtConnectedPerson);
                    }
                }

                // Escaping an empty string leaves it empty, so datatoxml13 stays empty when
                // neither count is positive.
                datatoxml13 = datatoxml13.Replace("&", "&amp;");

                if (Check_CapitalGains_Existed >= 1 || Check_ConnectedPerson_Existed >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + datatoxml13 + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }


                // shortNotice here carries the highearner value from personal info. It stays empty
                // when there is no personal info row.
                string datatoxml14 = "";

                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                //24/09/2012 - Fix for FA2012 to align with inhouse
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The builders are used the other way round from the rest of the method: the
                    // joint case calls RestrictionofReliefsReturn and the single case calls
                    // RestrictionofReliefsReturn1.
                    datatoxml14 = objRestrictionofReliefsBL.RestrictionofReliefsReturn(shortNotice, BriteRel.TaxYear);
                }
                else
                {
                    datatoxml14 = objRestrictionofReliefsBL.RestrictionofReliefsReturn1(shortNotice, BriteRel.TaxYear);
                }

                datatoxml14 = datatoxml14.Replace("&", "&amp;");

                // HighIncome is filled only for a single restriction-of-reliefs row.
                if (Check_RestrictionofReliefs_Existed == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + datatoxml14 + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                string datatoxml15 = "";

                //15/02/2013 - Additional "Yes" Logic for Previous Assessment Filters
                //24/09/2012 - Fix for FA2012 to align with inhouse
                if ((BriteRel.ClientAssessment == 1 &&
                                (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                BriteRel.ClientPrevStatus == 0) ||
                                (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // Interest-paid deduction rows go to both builders. The ChargesDeductions
                    // element is filled only for a single charges row.
                    datatoxml15 = objChargesDeductionBL.ChargesDeductionReturn1(BriteRel.TaxYear, dtPTaxInterestPaidTaxDeduction);
                }
                else
                {
                    datatoxml15 = objChargesDeductionBL.ChargesDeductionReturn(BriteRel.TaxYear, dtPTaxInterestPaidTaxDeduction);
                }

                datatoxml15 = datatoxml15.Replace("&", "&amp;");

                if (Check_ChargesDeduction_Existed == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + datatoxml15 + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }

                //Self Assessment
                objSelfAssessmentBL.InitDatabaseField();
                // The self-assessment record is fetched without an existence check. Its text is
                // always appended, without a wrapper element of its own.
                objSelfAssessmentBL = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID,
                                                                                 BriteRel.PTaxYearID,
                                                                                 BriteRel.ConnectionString, BriteRel.TaxYear);
                // maritalStatus is looked up separately from the personal info object and passed
                // to both SelfAssessmentReturn overloads.
                int maritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID,
                                                                  BriteRel.PTaxYearID);

                string datatoxml17 = "";

                // "Calculate" and "Form11" both use the flagged self-assessment overload.
                // datatoxml17 is kept unchanged because the resend step below finds and replaces
                // it by exact text.
                if (strFrom == "Calculate" || strFrom == "Form11")
                    datatoxml17 = objSelfAssessmentBL.SelfAssessmentReturn(true, BriteRel.TaxYear, maritalStatus);
                else
                    datatoxml17 = objSelfAssessmentBL.SelfAssessmentReturn(BriteRel.TaxYear, maritalStatus);

                // This escaped text is the exact string searched for in the resend step, so it
                // must be escaped here, before it is appended and before that search.
                datatoxml17 = datatoxml17.Replace("&", "&amp;");
                strXMLGenerate = strXMLGenerate + (datatoxml17);

                //Self Assessment CGT
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // The CGT self-assessment is appended directly after the income
                    // self-assessment, and only when any row exists.
                    objSelfAssessmentCGTBL.InitDatabaseField();
                    objSelfAssessmentCGTBL = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID,
                                                                                     BriteRel.PTaxYearID,
                                                                                     BriteRel.ConnectionString, BriteRel.TaxYear);
                    string datatoxml17a = objSelfAssessmentCGTBL.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    datatoxml17a = datatoxml17a.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + (datatoxml17a);
                }

                // datatoxml16 starts empty, so the CapitalAcquisitions text is one self-closing
                // element with a leading space.
                string datatoxml16 = "";

                // CapitalAcquisitions and ChargeableAssets are appended only when data exists.
                // Unlike the sections above, no empty element is written in their place.
                if (Check_CapitalAcquisitions_Existed == 1)
                {
                    if ((BriteRel.ClientAssessment == 1 &&
                                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                    BriteRel.ClientPrevStatus == 0) ||
                                    (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                    (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // In the joint case the tag is left open so the spouse flag can be added,
                        // and either way it ends with "/>". For example, self "Yes" and spouse
                        // "No" gives <CapitalAcquisitions giftinheritanceself="true"/>.
                        if (objCapitalAcquisitionsBL.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            datatoxml16 = datatoxml16 + " <CapitalAcquisitions giftinheritanceself=\"true\"";
                        }
                        else
                        {
                            datatoxml16 = datatoxml16 + " <CapitalAcquisitions ";
                        }


                        if (objCapitalAcquisitionsBL.giftinheritancespouse.Trim().ToUpper() == "YES")
                        {
                            datatoxml16 = datatoxml16 + " giftinheritancespouse=\"true\"/>";
                        }
                        else
                        {
                            datatoxml16 = datatoxml16 + "/>";
                        }
                    }
                    else
                    {
                        // In the single case the spouse flag is never read.
                        if (objCapitalAcquisitionsBL.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            datatoxml16 = datatoxml16 + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                        }
                        else
                        {
                            datatoxml16 = datatoxml16 + " <CapitalAcquisitions/> ";
                        }
                    }

                    strXMLGenerate = strXMLGenerate + (datatoxml16);
                }


                string datatoxml11 = "";

                // ChargeableAssets is the last section inside Form11. It has no wrapper element of
                // its own in this method.
                if (Check_ChargeableAssets_Existed > 0)
                {
                    if ((BriteRel.ClientAssessment == 1 &&
                                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                                    BriteRel.ClientPrevStatus == 0) ||
                                    (objPINFOBL.prevstatus == 2 || objPINFOBL.prevstatus == 7) &&
                                    (objPINFOBL.previousassessment == 1 && (objPINFOBL.wereassessspouse.Trim().ToUpper() == "YES")))
                    {
                        // The builder text is appended as returned, with the joint or single
                        // builder chosen as elsewhere.
                        datatoxml11 = objChargeableAssetsBL.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        datatoxml11 = objChargeableAssetsBL.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }

                    strXMLGenerate = strXMLGenerate + datatoxml11;
                }


                // Form11 is closed after every section, so any new section must be appended before
                // this line.
                strXMLGenerate = strXMLGenerate + "</Form11>";


                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";

                //15/02/2013 - Changes for F11Path Supplied by User from Email
                if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
                {
                    // Only the Submit test trims strFrom. The other comparisons are exact, so "
                    // Calculate" would be posted without the Calculate-only personal-info flag and
                    // without the report being saved.
                    string fileName = "";
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The file name is the folder, the cleaned client name, the self PPSN and
                        // the tax year, joined with underscores and ending in .f11.
                        fileName = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(
                                            BriteRel.ClientName) + "_" +
                                       objPINFOBL.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden rather than closed while the folder dialog
                        // is open, so it does not cover the dialog. It is closed later on both
                        // outcomes.
                        pMsgfrm.Hide();

                        //# Dialog box to  get  browse parameters..

                        FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                        // Set the help text description for the FolderBrowserDialog.
                        folderBrowserDialog1.Description =
                            "Path for F11 File";

                        // Passing this makes the form the dialog's owner, so the dialog stays in
                        // front of it.
                        if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            fileName = 
                            folderBrowserDialog1.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(
                                            BriteRel.ClientName) + "_" +
                                       objPINFOBL.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {
                           

                            // Cancelling the folder dialog returns false, and this is the only
                            // cleanup on that path.
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            return false;
                        }
                    }


                    try
                    {
                        // An existing file has its read-only and other attributes cleared before
                        // it is deleted. Any failure here is ignored, and File.Open with
                        // FileMode.Create then overwrites the file or throws.
                        FileInfo fInfo = new FileInfo(fileName);

                        if (fInfo.Exists)
                        {
                            // Attributes are reset to Normal first because FileInfo.Delete fails
                            // on a read-only file.
                            fInfo.Attributes = FileAttributes.Normal;
                            fInfo.Delete();
                            fInfo = null;
                        }
                    }
                    catch
                    {
                    }

                    // FileMode.Create truncates an existing file, so the return is written over
                    // any file that survived the delete attempt.
                    FileStream FS = System.IO.File.Open(fileName, FileMode.Create,
                                            FileAccess.Write);
                    StreamWriter inputXML = new StreamWriter(FS);

                    // The envelope stays intact in strXMLGenerate. Only this copy is trimmed for
                    // the file.
                    string PreinputXML = strXMLGenerate;
                    // The saved file drops the XML declaration's tail and the 277-character SOAP
                    // envelope opening and header, plus the 36-character closing Body and Envelope
                    // tags. This leaves the Form11 element, and it relies on the fixed prefix and
                    // suffix strings above.
                    PreinputXML = PreinputXML.Remove(38, 277);
                    PreinputXML = PreinputXML.Remove(PreinputXML.Length - 36, 36);

                    // WriteLine adds a line ending after the Form11 text. StreamWriter writes
                    // UTF-8 without a byte-order mark by default.
                    inputXML.WriteLine(PreinputXML);
                    // Closing the writer also closes FS, so the second Close has no further
                    // effect.
                    inputXML.Close(); FS.Close();


                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    // The message shows the full path that was written, whether it came from the
                    // F11 path setting or from the folder dialog.
                    RelateMessage.MsgInformation("Form11 is saved to " + fileName);

                    // The login page is opened only after a successful save and only when
                    // OpenRosWebPage is set.
                    if (BriteRel.OpenRosWebPage)
                    {
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    return true;

                }
                else
                {
                    // The request envelope is written to the temp folder as "<client
                    // code>_<accounting year>_OUT.xml" before it is posted. This leaves a copy
                    // even when the call fails.
                    FileStream FS = System.IO.File.Open(filePath +
                                        RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) +
                                        strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);

                    // The OUT file name uses strAccountingYear, a form field, rather than
                    // BriteRel.TaxYear.
                    StreamWriter outputXML = new StreamWriter(FS);
                    outputXML.WriteLine(strXMLGenerate);
                    outputXML.Close(); FS.Close();

                    try
                    {
                        StringBuilder postData = new StringBuilder();
                        postData.Append(strXMLGenerate);
                        // ContentLength must equal the UTF-8 byte count, not the string length,
                        // because accented characters take more than one byte.
                        byte[] httpRequestData = System.Text.Encoding.UTF8.GetBytes(postData.ToString());

                        request.ContentLength = httpRequestData.Length;

                        // The using block closes the request stream after writing. That has to
                        // happen before GetResponse is called.
                        using (Stream st = request.GetRequestStream())
                        {
                            st.Write(httpRequestData, 0, httpRequestData.Length);
                        }

                        try
                        {
                            // GetResponse throws a WebException for a non-success HTTP status, and
                            // this catch reports that as a failed calculation. Only responses with
                            // a success status reach the text checks below.
                            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                            {

                                StreamReader reader =
                                                 new StreamReader(response.GetResponseStream());
                                // The whole response is read as one string. By default,
                                // StreamReader decodes it as UTF-8 unless a byte-order mark says
                                // otherwise.
                                resultbody = reader.ReadToEnd();
                                reader.Close();
                            }
                        }
                        catch (Exception error)
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            // Only the exception message is shown here. The outer handler below
                            // first shows the full exception text.
                            RelateMessage.MsgError("Calculation failed ....\n\n" + error.Message);
                            return false;
                        }

                    }
                    catch (Exception error)
                    {
                        // This catch covers failures before a response is requested, such as
                        // connecting or writing the body. It shows the full exception text and
                        // then a generic message.
                        System.Windows.Forms.MessageBox.Show(error.ToString());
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

                    //22/05/2012 - Build Result XML
                    string tempxml = resultbody;
                    // The raw response is saved as the RESULT file before any checks, so it is
                    // kept whether or not the calculation succeeds.
                    FileStream fs = System.IO.File.Open(filePath +
                                        RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) +
                                        strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);

                    StreamWriter resultXML = new StreamWriter(fs);
                    resultXML.WriteLine(tempxml);
                    resultXML.Close(); fs.Close();
                    // boolInternal is set as soon as a response has been saved, before its outcome
                    // is known.
                    boolInternal = true;
                    // The progress form is closed before the response is examined, so the report
                    // dialogs below open without it.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    // An "Error message" or "Fault" text in the response is not always a failure.
                    // When the return passes validation and a SelfAssessmentIT block is present,
                    // that block is written back into the request and the request is sent again.
                    if ((tempxml.IndexOf("Error message") >= 0) || (tempxml.IndexOf("Fault") >= 0))
                    {
                        if ((tempxml.IndexOf("This return passes all validation rules") >= 0) &&
                            tempxml.IndexOf("SelfAssessmentIT") >= 0)
                        {
                            //SelfAssessmentIT
                            string firstString = tempxml;
                            // This takes everything from SelfAssessmentIT to the end, then removes
                            // the trailing error part, so it assumes the error element follows the
                            // assessment block. If "<ns1:Error message" is absent, IndexOf returns
                            // -1, Substring throws, and the outer catch reports a failed
                            // calculation.
                            string selfaccessment = firstString.Substring(firstString.IndexOf("<ns2:SelfAssessmentIT"));
                            string secondString = firstString.Substring(firstString.IndexOf("<ns1:Error message"));
                            selfaccessment = selfaccessment.Replace(secondString, "");
                            // Removing the ns2 prefixes and their namespace declaration lets the
                            // block inherit the default namespace declared on Form11.
                            selfaccessment = selfaccessment.Replace("ns2:", "");
                            selfaccessment = selfaccessment.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v24/\"", "");

                            // Replacing by the exact self-assessment text swaps in the service's
                            // computed block. If that text is empty, String.Replace throws and the
                            // outer catch reports a failed calculation.
                            strXMLGenerate = strXMLGenerate.Replace(datatoxml17, selfaccessment);
                            StringBuilder resendData = new StringBuilder();
                            resendData.Append(strXMLGenerate);

                            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                            // A new HttpWebRequest is needed because a request object cannot be
                            // sent twice.
                            request = WebRequest.Create(new Uri(ros_url)) as HttpWebRequest;
                            request.Method = "POST";
                            request.ContentType = "text/xml;charset=\"utf-8\"";
                            request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                            request.UseDefaultCredentials = true;
                            request.Accept = "text/xml";

                            byte[] resendRequestData = System.Text.Encoding.UTF8.GetBytes(resendData.ToString());
                            // The length is recomputed from the edited envelope, because the
                            // swapped-in block changes the byte count.
                            request.ContentLength = resendRequestData.Length;

                            using (Stream st = request.GetRequestStream())
                            {
                                st.Write(resendRequestData, 0, resendRequestData.Length);
                            }

                            try
                            {
                                // The second response replaces resultbody. The first response
                                // survives only in the RESULT file.
                                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                                {
                                    StreamReader reader =
                                                     new StreamReader(response.GetResponseStream());
                                    resultbody = reader.ReadToEnd();
                                    reader.Close();
                                }
                            }
                            catch (Exception error)
                            {
                                if (pMsgfrm != null)
                                {
                                    pMsgfrm.Close();
                                    pMsgfrm.Dispose();
                                    pMsgfrm = null;
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                }
                                RelateMessage.MsgError("Calculation failed ....\n\n" + error.Message);
                                return false;
                            }

                            // The result is stored through a fixed temp file name that is deleted
                            // first, so each run overwrites the previous one.
                            FileInfo fSelfInfo = new FileInfo(filePath + "TempROSResult.xml");
                            if (fSelfInfo.Exists)
                            {
                                fSelfInfo.Delete();
                            }

                            // The file must be written before processXmlFileToDatabase reads it,
                            // and the database rows must exist before the report below queries
                            // them.
                            CreateXMLFile(filePath +
                                                "TempROSResult.xml",
                                                resultbody);

                            processXmlFileToDatabase(filePath +
                                                "TempROSResult.xml");

                            // "Form11" callers only need the result stored in the database, so no
                            // report is shown for them.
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


                            // boolRecordExist is read straight after construction, before
                            // CreateDocument, so it reflects whatever the constructor loaded.
                            ReportCalculationForm11 Calcreport = new ReportCalculationForm11(false);

                            // The report reads the stored result from the database, so a
                            // processing step that wrote nothing shows "No Data Found" and the
                            // method returns false.
                            if (!Calcreport.boolRecordExist)
                            {
                                //08/02/2013 - Fix for "Calculation In Progress" when opening the record subsequently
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
                            // The preview uses the report's PrintingSystem. CreateDocument then
                            // builds the pages into it before the dialog opens.
                            frmReportPreview ReportPreview = new frmReportPreview(strSkinName);
                            ReportPreview.printControl1.PrintingSystem = Calcreport.PrintingSystem;

                            Calcreport.ShowPreviewMarginLines = false;
                            Calcreport.CreateDocument();
                            ReportPreview.printControl1.ShowPageMargins = false;
                            ReportPreview.WindowState = FormWindowState.Maximized;
                            ReportPreview.Refresh();
                            // ShowDialog blocks until the preview is closed. The report is still
                            // alive for SaveReportToFile afterwards and is disposed only then.
                            ReportPreview.ShowDialog();
                            ReportPreview.Dispose();


                            // Only "Calculate" saves the report to a file.
                            if (strFrom == "Calculate")
                            {
                                SaveReportToFile(Calcreport, "Calculation");
                            }

                            Calcreport.Dispose();


                            return true;
                        }
                        else
                        {
                            // Any other error or fault response is shown as a validation report.
                            // The method returns false, and boolGenerate is reset.
                            ValidationError errorValidation = new ValidationError(tempxml);
                            frmReportPreview ReportPreview = new frmReportPreview(strSkinName);
                            ReportPreview.printControl1.PrintingSystem = errorValidation.PrintingSystem;

                            errorValidation.ShowPreviewMarginLines = false;
                            errorValidation.CreateDocument();
                            ReportPreview.printControl1.ShowPageMargins = false;
                            ReportPreview.WindowState = FormWindowState.Maximized;
                            ReportPreview.Refresh();
                            ReportPreview.ShowDialog();
                            ReportPreview.Dispose();

                            errorValidation.Dispose();
                            // boolGenerate is cleared only on this validation path. Other failures
                            // leave it as it was.
                            boolGenerate = false;

                            return false;
                        }
                    }
                    else
                    {
                        // A response containing neither "Error message" nor "Fault" is stored
                        // directly, without a resend.
                        FileInfo fInfo = new FileInfo(filePath + "TempROSResult.xml");
                        if (fInfo.Exists)
                        {
                            fInfo.Delete();
                        }

                        CreateXMLFile(filePath +
                                            "TempROSResult.xml",
                                            tempxml);
                        // The file name and the processing order are the same as in the resend
                        // branch, so the report reads the same database rows either way.
                        processXmlFileToDatabase(filePath +
                                            "TempROSResult.xml");

                        //19/03/2013 - To make sure XML is completely synced up and ready for return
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

                        // Unlike the resend branch, this branch leaves the try after the report
                        // and reaches the final return true.
                        ReportCalculationForm11 Calcreport = new ReportCalculationForm11(false);

                        if (!Calcreport.boolRecordExist)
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
                        frmReportPreview ReportPreview = new frmReportPreview(strSkinName);
                        ReportPreview.printControl1.PrintingSystem = Calcreport.PrintingSystem;

                        Calcreport.ShowPreviewMarginLines = false;
                        Calcreport.CreateDocument();
                        ReportPreview.printControl1.ShowPageMargins = false;
                        ReportPreview.WindowState = FormWindowState.Maximized;
                        ReportPreview.Refresh();
                        ReportPreview.ShowDialog();
                        ReportPreview.Dispose();


                        if (strFrom == "Calculate")
                        {
                            SaveReportToFile(Calcreport, "Calculation");
                        }

                        // The report is disposed only after the optional save, which still needs
                        // its pages.
                        Calcreport.Dispose();
                    }
                }

            }
            catch (Exception errorMsg)
            {
                // This catch also covers failures while building sections, such as a null string
                // field, a failed fetch or a failed file write. Only the exception's Message is
                // shown.
                RelateMessage.MsgError("Calculation failed ....\n\n" + errorMsg.Message);
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                return false;

            }

            // This point is reached after the calculation report has been shown.
            return true;

        }


        #endregion
    }
}
