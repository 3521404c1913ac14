/*
 * Builds a Form 11 personal tax return for the current client and tax year as a SOAP request, then
 * either saves it as a .f11 file or posts it to the ROS calculation service and stores or shows
 * what comes back. One method does the whole job. It counts and fetches each section's stored rows
 * through the data-layer objects, then appends each section to the shared strXMLGenerate field in
 * a fixed element order, choosing spouse-aware or single builders with one joint-assessment test.
 * That test reads BriteRel globals that are overwritten from the personal record, so the personal
 * fetch must come before any XML is built. When the service reports a pass with warnings, the
 * return is sent a second time with the service's self-assessment block. The final response is
 * then loaded into the database, previewed as a report and, for Calculate, saved.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.Utils;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Management;
using RelateOnlineRegistrationV4;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        #region Generate XML File 2018

        /// <summary>
        /// Builds the Form 11 return as a SOAP envelope from the stored tax data for
        /// BriteRel.ClientID and PTaxYearID. strFrom selects the path: "Submit" without the
        /// web service saves a .f11 file, "Form11" stores results without showing a report, and
        /// "Calculate" also saves the report. Returns true only when a file is written or a result
        /// is stored or shown. Every exit path closes the progress form.
        /// </summary>
        private bool XMLGENERATE2018(string strFrom)
        {
            // Only assigned inside the try block below, where the drive version text becomes the
            // product attribute of the Form11 element.
            string strProduct;
            // Holds the raw service response. It is set after the first call and again if a second
            // request is sent, and every later substring test and file write reads it.
            string result;

            // When the global Validate flag is set, the method stops before any UI or database
            // work, so the progress form is never shown.
            if (BriteRel.Validate) return false;
            // Form-level validation runs before the progress form appears, so a failed check
            // returns false with no dialog left to close.
            if (!IsValid()) { return false; }

            // The progress form is reused if one is already open. Every later exit closes,
            // disposes and nulls it, so the next call creates a fresh one.
            if (pMsgfrm == null)
                pMsgfrm = new frm_ProgressMsg();
            // The label text is set on every call, including when an existing progress form is
            // reused.
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            pMsgfrm.Show();
            // Refresh paints the form now, because all the database and network work that follows
            // runs on this same thread and would otherwise keep the form from repainting until the
            // method ends.
            pMsgfrm.Refresh();

            // Starts empty and is filled only by a successful GetResponse. Every failed call
            // returns before it is read.
            string ReturnValue = "";
            // File names are appended to this value directly, with no separator added, so the temp
            // directory string acts as a plain prefix for the _OUT, _RESULT and TempROSResult
            // files.
            string strFOlder = RelateFunctions.GetTempAppDirectory();
            // Each section object starts as a new instance and has InitDatabaseField called on it
            // before its count is checked. A section whose fetch is skipped is still passed to its
            // builder later in that initialised state.
            clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objDirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objForeignAccounts = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objIrishOtherRentalIncome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objRequestForShortNotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            // Eight objects, one per trade slot: objSelfEmployedIncome is slot 1 and
            // objSelfEmployedIncome1 to objSelfEmployedIncome7 are slots 2 to 8, matching the
            // trade numbers passed to the fetches below.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objDeferredPayment = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objElectionSection = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objCapitalAcquisitions = new clsPTaxCapitalAcquisitions();
            clsPTaxSelfAssessment objSelfAssessment = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT objSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();
            // Read by nearly every section. Its prevstatus, previousassessment and
            // wereassessspouse fields form the second half of each joint-assessment test, and
            // ppsnself becomes part of the .f11 file name.
            clsPTaxPersonalInfo objPersonalInfo = new clsPTaxPersonalInfo();
            // Never loaded from a record here. Its ReturnPTaxEmployment builder works from the
            // employment table passed to it.
            clsPTaxEmployment objEmployment = new clsPTaxEmployment();
            clsPTaxInvestmentUndertakings objInvestment = new clsPTaxInvestmentUndertakings();
            // Initialised before the count so that CapitalGainsReturn, which can also run on
            // connected-person rows alone, receives a prepared object when there is no capital
            // gains row.
            objCapitalGains.InitDatabaseField();

            // Row counts, not flags: each section below checks its count with either == 1 or >= 1.
            // Where the check is == 1, a count of 2 or more skips the fetch and leaves the object
            // with its InitDatabaseField defaults.
            int _CaptialGain = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Counted here but not fetched into an object. With _CaptialGain it decides whether
            // CapitalGains is filled, and the connected-person table itself is fetched later for
            // the builder.
            int _ConnectedPerson = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Any number of capital gains rows loads the record, unlike most sections, which load
            // only on exactly one row.
            if (_CaptialGain >= 1)
            {
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                // When there are no PTaxCapitalGains rows, the count is taken from
                // PTaxCapitalGainsTaxation instead. The CapitalGains section further down opens on
                // this count, so taxation rows alone still produce the section.
                _CaptialGain = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);
            }

            // Chargeable assets are initialised, counted and fetched here. They are read only by
            // the bare block appended just before Form11 is closed.
            objChargeableAssets.InitDatabaseField();
            int _CaptialGain1 = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            // A count greater than 0 is the same test as one or more rows, and it is repeated
            // unchanged where the chargeable-assets block is appended.
            if (_CaptialGain1 > 0)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            int _ChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Only exactly one row loads the record. This count also decides whether the
            // Allowances and ChargesDeductions elements are filled.
            if (_ChargesDeduction == 1)
            {
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objDirectorships.InitDatabaseField();
            int _Directorship = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Any number of directorship rows loads the record. The loaded object is later passed
            // to both forms of the PAYE/BIK builder.
            if (_Directorship >= 1)
            {
                objDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();
            int _ExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The exempt-income record also supplies the rent-a-room amounts to the rental
            // builders. With zero or several rows, those arguments are the initialised defaults.
            if (_ExemptIncome == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();
            // Foreign accounts are loaded as a table rather than an object. Both foreign-accounts
            // builders receive dt_ForeignAccounts, which stays an empty DataTable when there are
            // no rows.
            int _ForeignAccount = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dt_ForeignAccounts = new DataTable();
            if (_ForeignAccount >= 1)
            {
                dt_ForeignAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignIncome.InitDatabaseField();
            int _ForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Foreign income needs exactly one row. Its additionaldtr, detailsource and
            // srcOfIncome fields are read directly when the AdditionalDTR tag is built further
            // down.
            if (_ForeignIncome == 1)
            {
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();
            int _ForeignLifePolicy = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one row loads the life-policy record. The builders also receive a table of
            // all policy rows, fetched on every call further down.
            if (_ForeignLifePolicy == 1)
            {
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int _IrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // This one count gates both the Invest and OtherIrish elements. The fetch takes the
            // tax year before the connection string, unlike its neighbours.
            if (_IrishOtherIncome == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishOtherRentalIncome.InitDatabaseField();
            int _IrishOtherRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one row loads the rental record. The same count picks a filled or empty
            // Rental element, and the record's withheld-tax and tenant fields feed the tax-credit
            // builder either way.
            if (_IrishOtherRentalIncome == 1)
            {
                objIrishOtherRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            int _OffShoreFund = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The record loads only on exactly one offshore row, yet UkForeign opens on one or
            // more. With several rows the builder gets an initialised object plus the offshore
            // table fetched later.
            if (_OffShoreFund == 1)
            {
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            // This count is one of the five that can fill UkForeign. The table the builders read
            // is fetched further down into dt_OtherOffShore.
            int _OtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dt_OtherOffShoreFunds = new DataTable();
            if (_OtherOffShoreFunds == 1)
            {
                objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            int _PayeBikPension = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one PAYE/BIK row loads the record. The count is also one of four that can
            // give the Paye element its content.
            if (_PayeBikPension == 1)
            {
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objDeferredPayment.InitDatabaseField();
            // This count is one of the four that can fill Paye. The deferral table handed to the
            // PAYE builders is fetched further down into dt_Deferral.
            int _DeferredPayment = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dt_DeferredPayment = new DataTable();
            if (_DeferredPayment >= 1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElectionSection.InitDatabaseField();
            // Likewise, this count can fill Paye, and the election table the builders use is
            // fetched further down into dt_ElectionSec.
            int _ElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dt_ElectionSection = new DataTable();
            if (_ElectionSection >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            int _PersonalTaxCredit = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The PAYE flags and medical amounts for the allowances builder are read from this
            // object whether or not it was loaded. Exactly one row also adds the tax-credit block.
            if (_PersonalTaxCredit == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            int _PropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one row loads the property incentive record and fills the PropertyIncentives
            // element. Any other count leaves that element empty.
            if (_PropertyBasedIncentive == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            // This count gates the HighIncome element. The builders also receive the high-earner
            // text taken from the personal record.
            int _RestrictionofReliefs = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (_RestrictionofReliefs == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            objCapitalAcquisitions.InitDatabaseField();
            // Exactly one row both loads the record and decides whether a CapitalAcquisitions
            // element is written at all.
            int _CapitalAcquisition = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (_CapitalAcquisition == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Read twice: more than zero adds the employment rows to Paye, and a count of exactly
            // 20 adds the second PAYE/BIK block.
            int _PTAXEmployments = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);

            objInvestment.InitDatabaseField();
            // Either of these two counts, even without other Irish income, is enough to fill the
            // OtherIrish element.
            int _PTaxInvestment = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int _PTAXRealEstateFunds = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            // All eight slots are initialised before any fetch. With no self-employed rows, each
            // slot still has a tradeno for the Trade section to compare.
            objSelfEmployedIncome.InitDatabaseField();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();

            int _SelfEmployed = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Trades are fetched by trade numbers 1 to 8 into eight separate objects. The Trade
            // section below emits an object only when its tradeno matches its slot, so a slot that
            // returns no record adds nothing.
            if (_SelfEmployed >= 1)
            {
                // The fourth argument is the trade number, so each call asks for one trade's
                // record and stores it in the slot for that number.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            string isShortNotice = "";
            objRequestForShortNotice.InitDatabaseField();
            int _ShortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (_ShortNotice == 1)
            {
                objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                     BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only the exact text "Yes" maps to "Y". Any other stored value, including "yes",
                // becomes "N".
                isShortNotice = (objRequestForShortNotice.ShortNotice == "Yes") ? "Y" : "N";
            }
            objPersonalInfo.InitDatabaseField();
            // Stays empty unless there is exactly one personal row, and is passed to the
            // HighIncome builders either way.
            string strHighEarner = "";
            int _PersonalInfo = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Exactly one personal row loads the record. Otherwise objPersonalInfo keeps its
            // initialised values, which the joint test and the file name still read.
            if (_PersonalInfo == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                strHighEarner = objPersonalInfo.highearner;
                // These globals are overwritten from the personal record. Every joint-assessment
                // test below reads them, so this fetch must stay ahead of XML building. With no
                // personal row, they keep whatever an earlier client left.
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }
            // Both dates are always replaced below, once the year has been derived.
            string strFromDate = "";
            string strToDate = "";
            // The year label for this client and year is read here and cut down to its four-digit
            // year on the next line.
            string strPTaxyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Takes the four characters at positions 9 to 12 of the trimmed year label as the tax
            // year. A label shorter than 13 characters throws here, outside any try, and the
            // exception escapes the method without closing the progress form.
            strPTaxyear = strPTaxyear.Trim().Substring(9, 4);
            // When the schema year is behind the tax year, the period is moved back one year. For
            // example, a label year of 2019 gives 2018. If the text is not numeric, 2018 is used.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                // Convert.ToInt32 throws on non-numeric text, and the catch then substitutes a
                // fixed year instead of failing the whole return.
                try
                {
                    strPTaxyear = Convert.ToString(Convert.ToInt32(strPTaxyear) - 1);
                }
                catch
                {
                    strPTaxyear = "2018";
                }
            }

            // The period is always the full calendar year in dd/MM/yyyy form, for example
            // 01/01/2018 to 31/12/2018.
            strFromDate = "01/01/" + strPTaxyear;
            // Together with strFromDate, this fills the periodstart and periodend attributes of
            // Form11, so both always name the same year.
            strToDate = "31/12/" + strPTaxyear;

            // Everything from here to the end of the method runs inside this try. An exception
            // after the progress form is shown is therefore reported and the form closed.
            try
            {
                #region Create REST request for form 11

                // The product attribute comes from the drive version text. For example, "Version 5
                // Build 12" becomes "5.12", prefixed with the product brand.
                strProduct = RelateFunctions.DriveVersionInfo();
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                // The flag only changes the brand prefix; the version number is the same in both
                // branches.
                if (BriteRel.MELRILIXVersion)
                {
                    strProduct = "MELRILIX PT " + strProduct;
                }
                else
                {
                    strProduct = "Relate PT " + strProduct;
                }

                // An empty ROSServer setting falls back to the public service root.
                // "/Form11/Calculate" is appended to either value.
                string strROSServer = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                // Trim makes a whitespace-only setting count as empty, so it also falls back to
                // the public service root.
                if (strROSServer.Trim() == "")
                {
                    strROSServer = "https://www.ros.ie/service";
                }
                // This sets the protocol for the whole process, not just this request, and is
                // repeated before the second request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Built once and reused, so the second request goes to the same server as the
                // first.
                string strServerURL = strROSServer + "/Form11/Calculate";

                // The request object is created before any XML exists, but nothing is sent until
                // the body is complete. On the file-only Submit path it is never sent.
                HttpWebRequest Req = WebRequest.Create(new Uri(strServerURL)) as HttpWebRequest;

                Req.Method = "POST";
                Req.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header always names the public service path, even when ROSServer
                // points at another server.
                Req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // Sends the current Windows user's default credentials if the server asks for
                // authentication.
                Req.UseDefaultCredentials = true;
                Req.Accept = "text/xml";

                // Request body
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // Any change to the text of the envelope opening, header or Body opening changes
                // its length and breaks the fixed Remove offsets used when the .f11 file is
                // written.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                // The Operation header repeats the Form11/Calculate operation named in the
                // SOAPAction header.
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                // Every section element from here to the closing tags sits inside this Body and
                // the Form11 element opened next.
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The namespace and formversion are fixed at v19 whatever the tax year. The Form11
                // element opened here is closed only at the end of the body.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v19/\"  periodstart=\"" + strFromDate + "\" periodend=\"" + strToDate + "\" currency=\"E\"  product=\"" +
                    strProduct + "\" formversion=\"19\" language=\"E\">";

                #endregion

                #region Attaching all items


                #region Personal

                // Empty until one of the personal builders returns. If it is still blank after
                // escaping, no Personal element is written.
                string strPersonal = "";
                // Calculate passes true to the personal builder and every other caller uses the
                // other overload. Both fetch the same physical-presence table.
                if (strFrom == "Calculate")
                {
                    // Both branches fetch the same physical-presence table with identical
                    // arguments. Only the builder overload that receives it differs.
                    DataTable dt_PhysicalPresence = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear);
                    // The leading true selects the overload used only for Calculate. Submit and
                    // Form11 take the overload below.
                    strPersonal = objPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, dt_PhysicalPresence);
                }
                else
                {
                    DataTable dt_PhysicalPresence = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strPersonal = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dt_PhysicalPresence);
                }
                // Only '&' is escaped, after the builder returns. Builders must therefore not
                // escape '&' themselves or it ends up doubled, and '<' or quotes inside values
                // pass through unchanged.
                strPersonal = strPersonal.Replace("&", "&amp;");
                // The Personal element is left out entirely when empty, unlike most later
                // sections, which emit an empty element.
                if (strPersonal.Trim().Length > 0)
                {
                    // The personal builder returns only the inner content, and the wrapping
                    // Personal tags are added here.
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonal + "</Personal>";
                }

                #endregion

                #region Trade

                // Each slot string starts empty, so a slot whose tradeno does not match adds
                // nothing in the append step below.
                string str1Trade = "";
                string str2Trade = "";
                string str3Trade = "";
                string str4Trade = "";
                string str5Trade = "";
                string str6Trade = "";
                string str7Trade = "";
                string str8Trade = "";

                // && binds tighter than ||, so this reads as (joint assessment with status 2 or 7
                // and no previous status) OR (previous status 2 or 7, previously assessed, and
                // assessed with spouse). The same test picks the spouse-aware builders ("...1" /
                // "Both") in most sections below.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) &&
                    BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Only the first trade is checked against tradeno 1; each later object is
                    // checked against its own slot number.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {

                        // The joint builder receives the assessment, current status, previous
                        // status and spouse answer so it can write spouse figures. The spouse
                        // answer is trimmed and upper-cased first, matching the test above.
                        str1Trade = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        str2Trade = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        str3Trade = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        str4Trade = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        str5Trade = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        str6Trade = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        str7Trade = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        str8Trade = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }

                }
                else
                {
                    // The single-person builder needs only the tax year and schema year.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        str1Trade = objSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        str2Trade = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        str3Trade = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        str4Trade = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        str5Trade = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        str6Trade = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        str7Trade = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        str8Trade = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }

                }

                // Trades are appended in slot order 1 to 8, each in its own Trade element. Empty
                // or whitespace-only results add nothing.
                if (str1Trade != "")
                {
                    // Escaping is done before the whitespace test, so a result of only "&" still
                    // becomes non-empty text and is written.
                    str1Trade = str1Trade.Replace("&", "&amp;");
                    if (str1Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str1Trade + "</Trade>";
                    }
                }

                if (str2Trade != "")
                {
                    str2Trade = str2Trade.Replace("&", "&amp;");
                    if (str2Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str2Trade + "</Trade>";
                    }
                }

                if (str3Trade != "")
                {
                    str3Trade = str3Trade.Replace("&", "&amp;");
                    if (str3Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str3Trade + "</Trade>";
                    }
                }

                if (str4Trade != "")
                {
                    str4Trade = str4Trade.Replace("&", "&amp;");
                    if (str4Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str4Trade + "</Trade>";
                    }
                }

                if (str5Trade != "")
                {
                    str5Trade = str5Trade.Replace("&", "&amp;");
                    if (str5Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str5Trade + "</Trade>";
                    }
                }

                if (str6Trade != "")
                {
                    str6Trade = str6Trade.Replace("&", "&amp;");
                    if (str6Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str6Trade + "</Trade>";
                    }
                }

                if (str7Trade != "")
                {
                    str7Trade = str7Trade.Replace("&", "&amp;");
                    if (str7Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str7Trade + "</Trade>";
                    }
                }

                if (str8Trade != "")
                {
                    str8Trade = str8Trade.Replace("&", "&amp;");
                    if (str8Trade.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + str8Trade + "</Trade>";
                    }
                }
                #endregion

                // These tables are fetched on every call, whether or not the matching count above
                // is non-zero. The builders receive them directly.
                DataTable ForeignEarningDeduct = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                // Passed to every PAYE/BIK builder, whichever branch is taken.
                DataTable dt_ElectionSec = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // Read only by the second PAYE/BIK block, which is added when there are exactly 20
                // employments.
                DataTable dt_Deferral = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // Read only when _PTAXEmployments is above zero, but fetched on every call.
                DataTable dt_Employment1 = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // The real-estate-fund and investment-undertaking tables go to the OtherIrish
                // builders, whose element their counts can open.
                DataTable dtRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dtInvestment = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // The BES, film, EII and EII3A certificate tables, with the tuition-fee and
                // child-credit tables below, are handed to the tax-credit builders appended inside
                // Allowances.
                DataTable dt_BESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dt_FILMCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dt_EIICert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dt_EII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dt_TutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dt_PersonalTaxCreditChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // The single-person child credit table and the medical insurance record go to the
                // allowances builders, not to the tax-credit builders.
                DataTable dt_SinglePerChild = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                clsPTaxMedicalInsuranceRelief objMedicalInsurance = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID,
                   BriteRel.ConnectionString, BriteRel.TaxYear);

                // The capital gains taxation and connected-person tables are passed to both
                // capital gains builders.
                DataTable CapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                   BriteRel.TaxYear);

                DataTable ConPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                // The offshore, other-offshore and life-policy tables feed the UkForeign builders,
                // alongside the objects loaded earlier.
                DataTable dt_OtherOffShore = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dt_OffShore = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);

                DataTable dt_ForeignLifePolicy = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);


                #region Rentals

                // Filled by one of the two rental builders and then escaped before the Rental
                // element is written.
                string str2009 = "";
                // As in the other sections, this joint test accepts previous status 2 or 7. It has
                // no parentheses around its second half.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")
                {
                    // The joint rental builder receives both the self and spouse rent-a-room
                    // income and flags from the exempt-income record.
                    str2009 = objIrishOtherRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse,
                    objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    // The single builder receives only the self rent-a-room income and flag.
                    str2009 = objIrishOtherRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear);
                }

                // Escaping happens once, before the year check, so both the attribute form and the
                // plain form write the same escaped content.
                str2009 = str2009.Replace("&", "&amp;");

                // From 2017, net rent totals go on the Rental element as attributes, each written
                // only when greater than zero. Earlier years write the plain element.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (_IrishOtherRentalIncome == 1)
                    {
                        // For example, nettotalrentself 0 and nettotalrentspouse 500 write <Rental
                        // nettotalrentspouse="500"> followed by the content, while both at 0 give
                        // <Rental > with no attributes.
                        if (objIrishOtherRentalIncome.nettotalrentself > 0)
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishOtherRentalIncome.nettotalrentself.ToString() + "\"";
                        else
                            strXMLGenerate = strXMLGenerate + "<Rental ";

                        // Starts with a space so that it separates cleanly from the self attribute
                        // or from "<Rental ".
                        if (objIrishOtherRentalIncome.nettotalrentspouse > 0)
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishOtherRentalIncome.nettotalrentspouse.ToString() + "\"";

                        // The start tag is closed here, so both attribute branches above must
                        // leave it open.
                        strXMLGenerate = strXMLGenerate + ">" + str2009 + "</Rental>";

                    }
                    else
                    {
                        // Rental is always emitted, empty when there is no single rental row, so
                        // the element order in the body stays fixed.
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                else
                {
                    // Before 2017, the net rent totals are not written as attributes; the content
                    // alone goes inside Rental.
                    if (_IrishOtherRentalIncome == 1)
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental>" + str2009 + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                #endregion

                #region employment

                // Holds the Invest content from one of the two other-income builders.
                string str2010 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The two zero arguments are passed as literals.
                    str2010 = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
                }
                else
                {
                    str2010 = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }

                str2010 = str2010.Replace("&", "&amp;");
                // Exactly one other-income row fills Invest. Otherwise an empty Invest element
                // keeps its place in the body.
                if (_IrishOtherIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + str2010 + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                #endregion

                #region Paye & BIK

                // Gathers, in order, the employment rows and then one or two PAYE/BIK blocks, all
                // inside one Paye element.
                string strUK2010 = "";


                // Employment rows come first in Paye, before the PAYE/BIK/pension output.
                if (_PTAXEmployments > 0)
                {
                    strUK2010 += objEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dt_Employment1);
                }


                // For example, ClientAssessment 1, Clientstatus 7 and ClientPrevStatus 0 pick the
                // joint builders whatever the personal record holds. ClientAssessment 2 with
                // prevstatus 2, previousassessment 1 and a wereassessspouse of " yes " also picks
                // them, because of the trim and upper-casing.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint builder takes the directorships record as well as the
                    // foreign-earnings and election tables.
                    strUK2010 = strUK2010 + objPayeBikPensions.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, ForeignEarningDeduct,
                    dt_ElectionSec, objDirectorships);

                    // The second PAYE/BIK block is added only when the employment count is exactly
                    // 20.
                    if (_PTAXEmployments == 20)
                    {
                        // Unlike the first block, this one takes the deferral table instead of the
                        // directorships record.
                        strUK2010 = strUK2010 + objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, ForeignEarningDeduct,
                        dt_ElectionSec, dt_Deferral);
                    }
                }
                else
                {
                    // The single-person builders take the same arguments as their joint
                    // counterparts.
                    strUK2010 = strUK2010 + objPayeBikPensions.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, ForeignEarningDeduct,
                    dt_ElectionSec, objDirectorships);

                    if (_PTAXEmployments == 20)
                    {
                        strUK2010 = strUK2010 + objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, ForeignEarningDeduct,
                        dt_ElectionSec, dt_Deferral);
                    }
                }

                // Escaping covers both the employment rows and the PAYE/BIK text, since both are
                // in this one string.
                strUK2010 = strUK2010.Replace("&", "&amp;");
                // Paye gets content when any of employments, PAYE/BIK, deferral or election rows
                // exist. Otherwise it is empty even if the builders returned text.
                if (_PTAXEmployments > 0 || _PayeBikPension == 1 || _DeferredPayment >= 1 || _ElectionSection >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strUK2010 + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }

                #endregion

                #region IrishOtherIncome

                // Holds the OtherIrish content built from the other-income record and the
                // investment and real-estate-fund tables.
                string str2010_1 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    str2010_1 = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtInvestment, dtRealEstateFunds);
                }
                else
                {
                    str2010_1 = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtInvestment, dtRealEstateFunds);
                }

                // The escaped text is written only if one of the three counts below opens the
                // element.
                str2010_1 = str2010_1.Replace("&", "&amp;");
                // OtherIrish is filled when there is other Irish income or any
                // investment-undertaking or real-estate-fund rows. Investment rows alone are
                // enough.
                if (_IrishOtherIncome == 1 || _PTaxInvestment > 0 || _PTAXRealEstateFunds > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + str2010_1 + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }

                #endregion

                #region RestrictionofReliefs
                // OtherCodes is always sent empty so that it keeps its place in the element order.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";
                #endregion

                #region Uk&Forieng

                // Built from five builders in fixed order (income, accounts, life policies,
                // offshore, other offshore), followed by one hand-built AdditionalDTR element.
                string str2011 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    str2011 = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    str2011 = str2011 + objForeignAccounts.ForeignAccountsReturn1(dt_ForeignAccounts, BriteRel.TaxYear);
                    str2011 = str2011 + objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dt_ForeignLifePolicy);
                    str2011 = str2011 + objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dt_OffShore);
                    str2011 = str2011 + objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dt_OtherOffShore, BriteRel.TaxYear);
                    // The AdditionalDTR tag is opened here and its attributes are added below.
                    // Each branch must end with exactly one "/>".
                    if (objForeignIncome.additionaldtrself > 0)
                        str2011 = str2011 + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        str2011 = str2011 + " <AdditionalDTR ";

                    // The spouse DTR amount is written only when above zero, like the self amount.
                    if (objForeignIncome.additionaldtrspouse > 0)
                        str2011 = str2011 + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";
                    // Before 2015, the spouse check writes the closing "/>", and the close
                    // further down is only for the later years.
                    if (BriteRel.TaxYear < 2015)
                    {
                        // The self detail text is trimmed and passed through
                        // RelateFunctions.ChangeText before it is quoted as an attribute value.
                        string strdetailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                        if (strdetailsourcedtrself == null) strdetailsourcedtrself = "";
                        strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                        // When the text is empty after ChangeText, the attribute is left out
                        // entirely.
                        if (strdetailsourcedtrself != "")
                            str2011 = str2011 + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"";

                        string strdetailsourcedtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                        if (strdetailsourcedtrspouse == null) strdetailsourcedtrspouse = "";
                        strdetailsourcedtrspouse = RelateFunctions.ChangeText(strdetailsourcedtrspouse.Trim());
                        // Because the tag is closed on this line either way, this before-2015
                        // block never leaves AdditionalDTR open.
                        if (strdetailsourcedtrspouse != "")
                            str2011 = str2011 + " detailsourcedtrspouse=\"" + strdetailsourcedtrspouse + "\"/>";
                        else
                            str2011 = str2011 + "/>";
                    }
                    // With whole-number years, the TaxYear < 2015 and TaxYear > 2014 tests are
                    // exact complements, so only one of the two blocks runs for a given year.
                    if (BriteRel.TaxYear > 2014)
                    {
                        // The self and spouse foreign-tax source amounts are written only when
                        // above zero.
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                            str2011 = str2011 + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                            str2011 = str2011 + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";

                        // Exceptions from null source strings are swallowed. Attributes appended
                        // before the exception stay in the string, and the tag is still closed
                        // below.
                        try
                        {
                            // The other-source text is written only when it has characters after
                            // trimming, and its value is the trimmed text.
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                str2011 = str2011 + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            // The spouse attribute is written even when its value is empty.
                            str2011 = str2011 + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }
                    // From 2015 on, the tag is closed here after the source attributes, even when
                    // the try above stopped part-way.
                    if (BriteRel.TaxYear > 2014)
                        str2011 = str2011 + "/>";
                }
                else
                {
                    // The single-person builders are appended in the same order as the joint ones,
                    // so UkForeign has the same child order in both cases.
                    str2011 = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
                    str2011 = str2011 + objForeignAccounts.ForeignAccountsReturn(dt_ForeignAccounts, BriteRel.TaxYear);
                    str2011 = str2011 + objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dt_ForeignLifePolicy);
                    str2011 = str2011 + objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dt_OffShore);
                    str2011 = str2011 + objOtherOffShoreFunds.OtherOffShoreFundsReturn(dt_OtherOffShore, BriteRel.TaxYear);
                    // No spouse attribute is written in the single-person branch.
                    if (objForeignIncome.additionaldtrself > 0)
                        str2011 = str2011 + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        str2011 = str2011 + " <AdditionalDTR ";

                    if (BriteRel.TaxYear > 2014)
                    {
                        // Only the self source amount and self other-source text are written, from
                        // 2015 on.
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                            str2011 = str2011 + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";

                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                str2011 = str2011 + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        {
                        }
                    }

                    // In the single-person branch, each year range closes the AdditionalDTR tag
                    // exactly once.
                    if (BriteRel.TaxYear < 2015)
                    {
                        // Before 2015, the self detail text is the only extra attribute, and this
                        // block closes the tag itself.
                        string strdetailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                        if (strdetailsourcedtrself == null) strdetailsourcedtrself = "";
                        strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
                        if (strdetailsourcedtrself != "")
                            str2011 = str2011 + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"/>";
                        else
                            str2011 = str2011 + "/>";
                    }
                    else
                    {
                        // From 2015 on, the tag is closed here after the source attributes added
                        // above.
                        str2011 = str2011 + "/>";
                    }
                }
                // This replacement also covers text copied into attributes above, so an "&" in
                // srcOfIncomeOther is written as "&amp;".
                str2011 = str2011.Replace("&", "&amp;");
                // UkForeign is filled when any foreign income, account, life policy or offshore
                // row exists. Only foreign income requires exactly one row.
                if (_ForeignIncome == 1 || _ForeignAccount >= 1 || _ForeignLifePolicy >= 1 || _OffShoreFund >= 1 || _OtherOffShoreFunds >= 1)
                {
                    // Foreign income alone fills UkForeign only with exactly one row, while every
                    // other count here accepts one or more.
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + str2011 + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }

                #endregion

                #region ExemptIncome

                // Holds the Exempt content from one of the two exempt-income builders.
                string str2012 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    str2012 = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    str2012 = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }
                str2012 = str2012.Replace("&", "&amp;");
                // Exactly one exempt-income row fills Exempt. Otherwise the empty element keeps
                // its place in the body.
                if (_ExemptIncome == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + str2012 + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }

                #endregion

                #region Allowances

                // Gathers the allowances text first and then, with exactly one credit row, the
                // personal tax-credit block.
                string strAllow = "";
                string strPayeSelf = "";
                string strPayeSpouse = "";
                // These locals copy values out of the credit, charges and rental records so they
                // can be passed as plain arguments to the allowance and tax-credit builders.
                double dAmtMedSelf = 0;
                double dAmtMedSpouse = 0;
                double dAmtMedContSelf = 0;
                double dAmtMedContSpouse = 0;
                double dAmtMedInsrSelf = 0;
                double dAmtMedInsrSpouse = 0;
                int iInterestSelf = 0;
                int iInterestSpouse = 0;
                int ilipinterestpaidself = 0;
                int ilipinterestpaidspouse = 0;
                int iTaxWithHeldSelf = 0;
                int iTaxWithHeldSpouse = 0;
                string sTenantSelf = "";
                string sTenantSpouse = "";
                double dFarmInterestSelf = 0;
                double dFarmInterestSpouse = 0;
                double dNonFarmInterestSelf = 0;
                double dNonFarmInterestSpouse = 0;
                int iPayeSelf = 0;
                // The raw self PAYE answer from the credit record, converted to "true" or "false"
                // just below.
                strPayeSelf = objPersonalTaxCredits.payeself;
                // Only "Yes" or "yes" counts as true. Any other text, including null, gives
                // "false".
                if (strPayeSelf == "Yes" || strPayeSelf == "yes")
                    strPayeSelf = "true";
                else
                    strPayeSelf = "false";

                // The spouse answer is read now but converted only after the medical amounts are
                // copied. The allowances builders receive both converted flags.
                strPayeSpouse = objPersonalTaxCredits.payespouse;
                // Medical amounts for self and spouse, taken from the credit record whether or not
                // it was loaded from a row.
                dAmtMedSelf = objPersonalTaxCredits.amtmedagetaxself;
                dAmtMedSpouse = objPersonalTaxCredits.amtmedagetaxspouse;
                dAmtMedContSelf = objPersonalTaxCredits.amtmedcontribself;
                dAmtMedContSpouse = objPersonalTaxCredits.amtmedcontribspouse;
                dAmtMedInsrSelf = objPersonalTaxCredits.amtmedinsuranceself;
                dAmtMedInsrSpouse = objPersonalTaxCredits.amtmedinsurancespouse;

                // The same rule as for self: only "Yes" or "yes" gives "true".
                if (strPayeSpouse == "Yes" || strPayeSpouse == "yes")
                    strPayeSpouse = "true";
                else
                    strPayeSpouse = "false";

                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint builder gets both self and spouse medical amounts. It also gets
                    // the client, year and connection string, with the child-credit table and
                    // medical insurance record.
                    strAllow = objChargesDeduction.AllowancesReturn1(strPayeSelf, strPayeSpouse, dAmtMedSelf, dAmtMedSpouse, dAmtMedContSelf,
                    dAmtMedContSpouse, dAmtMedInsrSelf, dAmtMedInsrSpouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, dt_SinglePerChild, objMedicalInsurance);
                }
                else
                {
                    // The single builder gets only the self medical amounts but still receives
                    // both PAYE flags.
                    strAllow = objChargesDeduction.AllowancesReturn(strPayeSelf, strPayeSpouse, dAmtMedSelf, dAmtMedContSelf,
                    dAmtMedInsrSelf, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, dt_SinglePerChild, objMedicalInsurance);
                }
                // Convert.ToInt32 rounds these interest amounts to the nearest integer, with
                // midpoints going to even. For example, 10.5 becomes 10 and 11.5 becomes 12.
                iInterestSelf = Convert.ToInt32(objChargesDeduction.intpaidself);
                // The spouse interest and both LIP interest amounts go through the same rounding
                // as intpaidself.
                iInterestSpouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
                ilipinterestpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                ilipinterestpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                // The rental record's tax-withheld and tenant values feed the tax-credit builder.
                // They are therefore read even when there is no rental row, and are then the
                // record's defaults.
                iTaxWithHeldSelf = Convert.ToInt32(objIrishOtherRentalIncome.amttaxwithheldself);
                iTaxWithHeldSpouse = Convert.ToInt32(objIrishOtherRentalIncome.amttaxwithheldspouse);
                // The tenant PPSNs are passed to the builders as text.
                sTenantSelf = objIrishOtherRentalIncome.tenantppsnself.ToString();
                sTenantSpouse = objIrishOtherRentalIncome.tenantppsnspouse.ToString();
                // Farm and non-farm interest stay as doubles and are not rounded.
                dFarmInterestSelf = Convert.ToDouble(objChargesDeduction.Farmintpaidself); ;
                dFarmInterestSpouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                dNonFarmInterestSelf = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                dNonFarmInterestSpouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                iPayeSelf = Convert.ToInt32(objChargesDeduction.LIPintpaidself);

                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {

                    // The personal tax-credit block is added only when exactly one credit row
                    // exists. It is appended after the allowances text, inside the same element.
                    if (_PersonalTaxCredit == 1)
                    {
                        // The joint tax-credit builder receives the self and spouse interest,
                        // withheld tax, tenant and farm figures with all the certificate, tuition
                        // and child tables.
                        strAllow = strAllow + objPersonalTaxCredits.PersonalTaxCreditReturnBoth(iInterestSelf, iInterestSpouse, ilipinterestpaidself, ilipinterestpaidspouse,
                                iTaxWithHeldSelf, iTaxWithHeldSpouse, sTenantSelf, sTenantSpouse, dFarmInterestSelf, dFarmInterestSpouse, dNonFarmInterestSelf,
                                dNonFarmInterestSpouse, BriteRel.TaxYear, dt_BESCert, dt_FILMCert, dt_EIICert, dt_EII3ACert, dt_TutionFees, dt_PersonalTaxCreditChild);
                    }
                }
                else
                {
                    if (_PersonalTaxCredit == 1)
                    {

                        // The self-only builder receives the same argument list, spouse values
                        // included.
                        strAllow = strAllow + objPersonalTaxCredits.PersonalTaxCreditReturnSelf(iInterestSelf, iInterestSpouse, ilipinterestpaidself, ilipinterestpaidspouse,
                                iTaxWithHeldSelf, iTaxWithHeldSpouse, sTenantSelf, sTenantSpouse, dFarmInterestSelf, dFarmInterestSpouse, dNonFarmInterestSelf,
                                dNonFarmInterestSpouse, BriteRel.TaxYear, dt_BESCert, dt_FILMCert, dt_EIICert, dt_EII3ACert, dt_TutionFees, dt_PersonalTaxCreditChild);
                    }
                }

                // Escaping covers both the allowances text and any tax-credit block appended to
                // it.
                strAllow = strAllow.Replace("&", "&amp;");

                // Either a charges row or a credit row fills Allowances. With neither, the empty
                // element still holds its place.
                if (_ChargesDeduction == 1 || _PersonalTaxCredit == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllow + "</Allowances>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }

                #endregion

                #region PropertyIncentives

                // Holds the PropertyIncentives content from one of the two property builders.
                string str2018 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    str2018 = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    str2018 = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }
                str2018 = str2018.Replace("&", "&amp;");
                // Exactly one property-incentive row fills the element. Otherwise it is written
                // empty.
                if (_PropertyBasedIncentive == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + str2018 + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                #endregion

                #region CapitalGains

                // Stays empty when neither count is set, so the empty CapitalGains element below
                // carries no content.
                string str2021 = "";
                // This uses the fallback count from PTaxCapitalGainsTaxation, so either table or
                // connected persons can trigger the section.
                if (_CaptialGain >= 1 || _ConnectedPerson >= 1)
                {
                    if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Both capital gains builders receive the taxation and connected-person
                        // tables, which were fetched whatever the counts were.
                        str2021 = objCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, CapitalGainsTaxation, ConPerson);
                    }
                    else
                    {
                        str2021 = objCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, CapitalGainsTaxation, ConPerson);
                    }
                }

                // Escaping an empty string is harmless, so this runs whether or not a builder was
                // called.
                str2021 = str2021.Replace("&", "&amp;");

                if (_CaptialGain >= 1 || _ConnectedPerson >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + str2021 + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }

                #endregion

                #region RestrictionofReliefs
                // Holds the HighIncome content, built from the high-earner text and the tax year.
                string str2022 = "";
                // Here the plain overload is used for the joint case and the "1" overload for the
                // single case, the reverse of the other sections.
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    str2022 = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                }
                else
                {
                    str2022 = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                }

                str2022 = str2022.Replace("&", "&amp;");
                // Exactly one restriction row fills HighIncome. Otherwise the empty element keeps
                // its place.
                if (_RestrictionofReliefs == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + str2022 + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }
                #endregion

                #region ChargesDeduction

                // Holds the ChargesDeductions content from one of the two charges builders.
                string str2101 = "";
                if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    str2101 = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    str2101 = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }

                str2101 = str2101.Replace("&", "&amp;");
                // Uses the same exactly-one count as Allowances, but only charges rows can fill
                // this element.
                if (_ChargesDeduction == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + str2101 + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }
                #endregion

                #region SelfAssesment

                // The self-assessment block is always fetched and appended without a wrapper
                // element. Its exact text (str2059) is kept because the second request swaps it
                // for the service's version.
                objSelfAssessment.InitDatabaseField();
                // Fetched with no row count, so the block is appended even when the client has no
                // self-assessment data.
                objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
                // The marital status is passed to both overloads of the self-assessment builder.
                int maritalStaus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string str2059 = "";
                // Calculate and Form11 pass true; Submit uses the other overload.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    // The leading true selects the overload shared by Calculate and Form11.
                    str2059 = objSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, maritalStaus);
                }
                else
                {
                    str2059 = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, maritalStaus);
                }
                // The escaped text is both appended and kept. The second request searches for
                // exactly this escaped form, so escaping must happen before the append.
                str2059 = str2059.Replace("&", "&amp;");
                strXMLGenerate = strXMLGenerate + str2059;
                #endregion

                #region SelfAssesmentCGT
                // The CGT self-assessment is appended only when rows exist, with no empty
                // placeholder.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // Initialised and fetched only inside this check, so without rows the object
                    // is never loaded.
                    objSelfAssessmentCGT.InitDatabaseField();
                    objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                        BriteRel.TaxYear);
                    string str2121 = objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    // Escaped like the other blocks before being appended bare.
                    str2121 = str2121.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + str2121;
                }
                #endregion

                #region CapitalAcquisitions

                string str2300 = "";
                // CapitalAcquisitions is omitted entirely when there is not exactly one row.
                if (_CapitalAcquisition == 1)
                {
                    if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Only a case-insensitive "YES" sets the gift/inheritance flag. Any other
                        // value leaves the attribute out.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            // In the joint case the start tag is opened here and closed by the
                            // spouse check below, which writes "/>" on both paths.
                            str2300 = str2300 + " <CapitalAcquisitions giftinheritanceself=\"true\"";
                        }
                        else
                        {
                            str2300 = str2300 + " <CapitalAcquisitions ";
                        }

                        // A case-insensitive "YES" for the spouse adds the spouse flag and closes
                        // the tag. Any other value just closes it.
                        if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        {
                            str2300 = str2300 + " giftinheritancespouse=\"true\"/>";
                        }
                        else
                        {
                            str2300 = str2300 + "/>";
                        }
                    }
                    else
                    {
                        // In the single case, each branch writes a complete self-closing element.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        {
                            str2300 = str2300 + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                        }
                        else
                        {
                            str2300 = str2300 + " <CapitalAcquisitions/> ";
                        }
                    }
                    // Appended bare inside Form11, with no wrapper element.
                    strXMLGenerate = strXMLGenerate + str2300;
                }

                #endregion

                #region ChargeableAssets

                string str2500 = "";
                // Chargeable assets are appended bare, with no wrapper element, and only when rows
                // exist.
                if (_CaptialGain1 > 0)
                {
                    if (BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0 || (objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
                    {
                        // Joint and single builders differ only by overload. Both take just the
                        // tax year.
                        str2500 = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        str2500 = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }
                    strXMLGenerate = strXMLGenerate + str2500;
                }
                #endregion

                // The closing tags must mirror the opening order: Form11, then Body, then
                // Envelope.
                strXMLGenerate = strXMLGenerate + "</Form11>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
                strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";
                #endregion

                #region Write all the xml to files

                // The file path writes the return without the SOAP wrapper and returns before any
                // web request is sent.
                if (strFrom.Trim() == "Submit" && !BriteRel.UseWebService)
                {
                    // Set from the configured path or from the folder dialog. Cancelling the
                    // dialog returns before it is used.
                    string FilePath = "";
                    // The file name is client name, self PPSN and tax year with the .f11
                    // extension. A configured F11 path skips the folder prompt.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // For example, client name A, PPSN P and tax year 2018 give A_P_2018.f11
                        // inside the configured folder.
                        FilePath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself +
                        "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        #region Get path where file will be saved
                        // The progress form is hidden before the folder dialog so the dialog is
                        // not obscured. If the user cancels, the method returns false with nothing
                        // written.
                        pMsgfrm.Hide();
                        FolderBrowserDialog folderDligdt = new FolderBrowserDialog();
                        folderDligdt.Description = "Path for F11 File";
                        // The dialog is modal to this form, so the method waits here until the
                        // user picks a folder or cancels.
                        if (folderDligdt.ShowDialog(this) == DialogResult.OK)
                        {
                            FilePath = folderDligdt.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself +
                            "_" + BriteRel.TaxYear + ".f11";
                        }
                        else
                        {
                            // On cancel, the hidden progress form is closed and disposed so that
                            // the next call starts with a fresh one.
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            return false;
                        }

                        #endregion
                    }
                    try
                    {
                        FileInfo f = new FileInfo(FilePath);
                        // Clears read-only before deleting an existing file. Failures are ignored
                        // because File.Open with Create overwrites anyway.
                        if (f.Exists)
                        {
                            // Setting Normal clears a read-only attribute, which would otherwise
                            // make Delete fail.
                            f.Attributes = FileAttributes.Normal;
                            f.Delete();
                            f = null;
                        }
                    }
                    catch
                    {

                    }
                    // Create mode truncates any file still present, so the write does not depend
                    // on the delete above succeeding.
                    FileStream fs = File.Open(FilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // With no encoding given, StreamWriter writes UTF-8 without a byte-order mark,
                    // matching the utf-8 declaration kept at the top of the file.
                    StreamWriter sw = new StreamWriter(fs);
                    // A copy is trimmed, so strXMLGenerate keeps the full envelope after the file
                    // is written.
                    string strTemp = strXMLGenerate;
                    // Removes the 38-character XML declaration length onward by 277 characters,
                    // which is exactly the envelope opening, header and Body opening. The file
                    // keeps the declaration followed by Form11.
                    strTemp = strTemp.Remove(38, 277);
                    // Drops the last 36 characters: "</SOAP-ENV:Body>" (16) plus
                    // "</SOAP-ENV:Envelope>" (20).
                    strTemp = strTemp.Remove(strTemp.Length - 36, 36);
                    // WriteLine adds a line break after the closing Form11 tag.
                    sw.WriteLine(strTemp);
                    // Closing the writer flushes and closes the file stream. The explicit fs.Close
                    // after it has nothing left to do.
                    sw.Close();
                    fs.Close();

                    // The progress form is closed before the saved message so the message is not
                    // covered.
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    // Shows the full path that was written, whichever way the folder was chosen.
                    RelateMessage.MsgInformation("Form11 is saved to " + FilePath);

                    // Opens the public login page only when that setting is on, after the file is
                    // saved.
                    if (BriteRel.OpenRosWebPage)
                    {
                        Process.Start("https://www.ros.ie/login.jsp");
                    }
                    // The file path ends here with true. No web request, result file or report is
                    // involved.
                    return true;
                }

                // The full request is saved to the temp folder as client code + accounting year +
                // "_OUT.xml", overwriting any earlier copy, before it is sent.
                FileStream fs1 = File.Open(strFOlder + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) +
                    strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // strAccountingYear is a form field and also names the result file, so the request
                // and result files share one name stem.
                StreamWriter sw1 = new StreamWriter(fs1);
                sw1.WriteLine(strXMLGenerate);
                sw1.Close();
                fs1.Close();

                #region Call REST API method

                // This outer try handles failures while opening or writing the request stream. The
                // inner try handles failures from GetResponse.
                try
                {
                    {
                        StringBuilder strXMLGenerateRES = new StringBuilder();
                        strXMLGenerateRES.Append(strXMLGenerate);
                        // Send request to webservice
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(strXMLGenerateRES.ToString());

                        // Set the content length of the string being posted.
                        Req.ContentLength = bytes.Length;
                        // The request stream must be fully written and disposed before
                        // GetResponse, and the using block ensures it is disposed.
                        using (Stream stm = Req.GetRequestStream())
                        {
                            stm.Write(bytes, 0, bytes.Length);
                        }

                        // get response
                        try
                        {
                            // Failure statuses throw from GetResponse, so a failed call ends here
                            // with an error message and false, and no result file is written.
                            using (HttpWebResponse webResponse = (HttpWebResponse)Req.GetResponse())
                            {
                                // The whole response body is read as one string. Every later test
                                // on it is a plain substring search.
                                StreamReader streamReader = new StreamReader(webResponse.GetResponseStream());
                                ReturnValue = streamReader.ReadToEnd();
                                streamReader.Close();
                            }

                        }
                        catch (Exception ex)
                        {
                            // The progress form is closed before the error message so the message
                            // is not hidden behind it.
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
                }
                catch (Exception ex)
                {
                    // Shows the full exception text first, then a shorter calculation-failed
                    // message after the progress form is closed.
                    MessageBox.Show(ex.ToString());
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
                #endregion

                #region Save calculation results

                // Kept as the first response. If a second request is sent, result is overwritten,
                // but the _RESULT file below keeps this first one.
                result = ReturnValue;
                // The raw response is saved as "_RESULT.xml" beside the request, whether it holds
                // a result or a fault.
                FileStream fs2 = File.Open(strFOlder + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) +
                   strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // Written with Create mode, so each run replaces the previous result file for this
                // client and year.
                StreamWriter sw2 = new StreamWriter(fs2);
                sw2.WriteLine(result);
                sw2.Close();
                fs2.Close();

                #endregion

                // boolInternal is set before the response is inspected, so it is true even when
                // validation errors follow.
                boolInternal = true;
                // The progress form is closed here, before any report or second request, so the
                // later guards find it null.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }

                #region Show report to user
                // A response with "Error message" or "Fault" is either a pass with warnings that
                // carries a SelfAssessmentIT block, or a validation failure.
                if ((result.IndexOf("Error message") >= 0) || (result.IndexOf("Fault") >= 0))
                {
                    // Both texts must be present for a resubmission. A fault without the pass text
                    // goes straight to the validation report.
                    if ((result.IndexOf("This return passes all validation rules") >= 0) && (result.IndexOf("SelfAssessmentIT") >= 0))
                    {

                        // The find above looks only for SelfAssessmentIT, but the next line needs
                        // the exact "<ns2:SelfAssessmentIT". If that is absent, IndexOf gives -1,
                        // Substring throws, and the outer catch reports a failed calculation.
                        string strTempResult = result;
                        // Keeps the text from the SelfAssessmentIT element onward, minus the error
                        // text from "<ns1:Error message" onward. The ns2 prefix and namespace are
                        // then removed so it fits inside Form11.
                        string strTempXML = strTempResult.Substring(strTempResult.IndexOf("<ns2:SelfAssessmentIT"));
                        // Likewise, a response without "<ns1:Error message" makes this Substring
                        // throw and ends in the outer catch.
                        string strTempResult1 = strTempResult.Substring(strTempResult.IndexOf("<ns1:Error message"));
                        // Both strings are suffixes of the response. For example,
                        // "X<ns2:SelfAssessmentIT a>B<ns1:Error message c>D" leaves
                        // "<ns2:SelfAssessmentIT a>B" once the error suffix is removed.
                        strTempXML = strTempXML.Replace(strTempResult1, "");
                        strTempXML = strTempXML.Replace("ns2:", "");
                        // Only this exact namespace declaration is removed, so the service's block
                        // must use the same v19 namespace as the Form11 element sent.
                        strTempXML = strTempXML.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v19/\"", "");
                        // The service's self-assessment replaces the one that was sent, and the
                        // return is submitted again. This only works while str2059 appears
                        // unchanged in the request text.
                        strXMLGenerate = strXMLGenerate.Replace(str2059, strTempXML);
                        // The updated envelope, with the service's self-assessment in place of
                        // str2059, is the body of the second request.
                        StringBuilder strXMLGenerateRES = new StringBuilder();
                        strXMLGenerateRES.Append(strXMLGenerate);

                        #region Create REST request for form 11

                        // A new request object is required because an HttpWebRequest cannot be
                        // sent twice.
                        Req = null;
                        // The same protocol setting as before the first request, repeated before
                        // the new request is created.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        Req = WebRequest.Create(new Uri(strServerURL)) as HttpWebRequest;

                        // The headers must match the first request, since the same operation is
                        // called again.
                        Req.Method = "POST";
                        Req.ContentType = "text/xml;charset=\"utf-8\"";
                        Req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        Req.UseDefaultCredentials = true;
                        Req.Accept = "text/xml";

                        // Send request to webservice
                        byte[] bytes2 = System.Text.Encoding.UTF8.GetBytes(strXMLGenerateRES.ToString());

                        // The length is taken from the UTF-8 bytes, not the character count, so
                        // non-ASCII text is counted correctly.
                        Req.ContentLength = bytes2.Length;
                        using (Stream stm = Req.GetRequestStream())
                        {
                            stm.Write(bytes2, 0, bytes2.Length);
                        }
                        // get response
                        try
                        {
                            // As in the first call, a failure status throws here and is reported
                            // by the catch below.
                            using (HttpWebResponse webResponse = (HttpWebResponse)Req.GetResponse())
                            {
                                StreamReader streamReader = new StreamReader(webResponse.GetResponseStream());
                                ReturnValue = streamReader.ReadToEnd();
                                streamReader.Close();
                            }

                        }
                        catch (Exception ex)
                        {
                            // pMsgfrm was already closed and nulled before this section, so this
                            // guard finds it null and only the error message is shown.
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
                        // From here on, result holds the second response. The _RESULT file on disk
                        // still holds the first.
                        result = ReturnValue;
                        #endregion

                        // The second response replaces any earlier TempROSResult.xml and is then
                        // loaded into the database that the report reads.
                        FileInfo f = new FileInfo(strFOlder + "TempROSResult.xml");

                        // An older TempROSResult.xml is deleted before the new one is created
                        // under the same name.
                        if (f.Exists)
                        {
                            f.Delete();
                        }
                        CreateXMLFile(strFOlder + "TempROSResult.xml", result);

                        // Loads the saved response into the database. The report created below
                        // reads those stored results, so this step must come first.
                        processXmlFileToDatabase(strFOlder + "TempROSResult.xml");
                        // The Form11 caller only needs the stored results, so no report is shown.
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
                        // The report is built from the data just stored. Its boolRecordExist flag
                        // is checked before any preview is shown.
                        ReportCalculationForm11 XReport = new ReportCalculationForm11(false);
                        // The report is built from stored data. If it finds no record, the user is
                        // told and false is returned.
                        if (!XReport.boolRecordExist)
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
                        // strSkinName is a form field that sets the preview window's skin.
                        frmReportPreview oRepShow = new frmReportPreview(strSkinName);
                        // The preview shows the report's own printing system, so CreateDocument
                        // below fills the pages that the preview displays.
                        oRepShow.printControl1.PrintingSystem = XReport.PrintingSystem;

                        XReport.ShowPreviewMarginLines = false;
                        // The document is created before the dialog opens, so the preview opens
                        // with its pages ready.
                        XReport.CreateDocument();

                        oRepShow.printControl1.ShowPageMargins = false;
                        oRepShow.WindowState = FormWindowState.Maximized;
                        oRepShow.Refresh();
                        // ShowDialog blocks until the user closes the preview. The save below
                        // therefore happens only after that.
                        oRepShow.ShowDialog();
                        oRepShow.Dispose();

                        // Only Calculate saves the calculation report to file, after the preview
                        // is closed.
                        if (strFrom == "Calculate")
                        {
                            // The report is still alive after the preview is disposed, so it can
                            // be saved before it is disposed.
                            SaveReportToFile(XReport, "Calculation");
                        }
                        XReport.Dispose();
                        return true;
                    }
                    else
                    {
                        // Any other error or fault response is shown as a validation report, and
                        // nothing is stored.
                        ValidationError objValidationError = new ValidationError(result);
                        // The validation report is built from the raw response text and shown the
                        // same way as the calculation report.
                        frmReportPreview oRepShow = new frmReportPreview(strSkinName);
                        oRepShow.printControl1.PrintingSystem = objValidationError.PrintingSystem;
                        objValidationError.ShowPreviewMarginLines = false;
                        objValidationError.CreateDocument();

                        oRepShow.printControl1.ShowPageMargins = false;
                        oRepShow.WindowState = FormWindowState.Maximized;
                        oRepShow.Refresh();
                        oRepShow.ShowDialog();
                        oRepShow.Dispose();
                        // Nothing is stored and no report is saved on this path. Only the preview
                        // is shown before returning false.
                        objValidationError.Dispose();
                        // boolGenerate is cleared only on validation errors.
                        boolGenerate = false;
                        return false;
                    }
                }
                else
                {
                    // A clean response is stored from the first call, with no second request.
                    FileInfo f = new FileInfo(strFOlder + "TempROSResult.xml");

                    // A clean first response follows the same store, preview and save steps as a
                    // resubmitted one, but uses the first response.
                    if (f.Exists)
                    {
                        f.Delete();
                    }

                    CreateXMLFile(strFOlder + "TempROSResult.xml", result);

                    processXmlFileToDatabase(strFOlder + "TempROSResult.xml");
                    // As after a resubmission, Form11 returns true once the results are stored,
                    // with no report.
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
                    // The report reads the stored results, just as on the resubmission path.
                    ReportCalculationForm11 XReport = new ReportCalculationForm11(false);
                    if (!XReport.boolRecordExist)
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
                    frmReportPreview oRepShow = new frmReportPreview(strSkinName);
                    oRepShow.printControl1.PrintingSystem = XReport.PrintingSystem;

                    XReport.ShowPreviewMarginLines = false;
                    XReport.CreateDocument();

                    oRepShow.printControl1.ShowPageMargins = false;
                    oRepShow.WindowState = FormWindowState.Maximized;
                    oRepShow.Refresh();
                    oRepShow.ShowDialog();
                    oRepShow.Dispose();

                    // As on the resubmission path, only Calculate saves the report, after the
                    // preview is closed.
                    if (strFrom == "Calculate")
                    {
                        SaveReportToFile(XReport, "Calculation");
                    }
                    XReport.Dispose();
                    return true;
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from XML building, file writing or the second request ends here
                // with false. Files already written stay in place.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);

                // The guard is needed because the progress form may already have been closed and
                // nulled before the exception was thrown.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }
                // Any exception caught here means the return was not fully processed. Files
                // written before the failure stay in place.
                return false;
            }
        }
        #endregion
    }
}
