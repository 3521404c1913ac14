/*
 * Builds a Form11 personal tax return as one SOAP request from a client's stored tax-year records,
 * posts it to the revenue online service's calculate operation, and turns the reply into database
 * rows and a report. XMLGENERATE2017 first asks each section table whether rows exist for
 * BriteRel.ClientID and BriteRel.PTaxYearID and loads the business objects that have data. It then
 * asks each object for its XML fragment and appends the fragments in a fixed element order. The
 * strFrom argument picks the path: "Submit" without the web service writes a .f11 file and stops,
 * "Form11" imports the result without a report, and "Calculate" also saves the report. Form fields
 * such as pMsgfrm, strXMLGenerate, boolInternal and boolGenerate carry state between this method
 * and the rest of the form.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml.Schema;
using System.Text;
using System.Diagnostics;
using System.Data.OleDb;
using System.Net;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace Personal_TAX
{
  public partial class frmPTaxDetails : frm_Master
  {
    /// <summary>
    /// Returns true in three cases: a .f11 file was saved, a Form11 call imported the reply, or the
    /// report preview was shown. Returns false on either entry check, a cancelled folder dialog, a
    /// service or network error, a validation-error reply, a report with no records, or any caught
    /// exception. strFrom is compared against "Submit", "Calculate" and "Form11". Any other value
    /// posts like Calculate but uses the builder overloads without the extra true argument and does
    /// not save the report.
    /// </summary>
    private bool XMLGENERATE2017(string strFrom)
    {
      // Nothing is built or sent while BriteRel.Validate is set, or when IsValid fails.
      if (BriteRel.Validate) return false;

      // IsValid runs before the progress form is shown, so a failed check returns without leaving
      // a dialog open.
      if (!IsValid()) return false;

      // A single progress form is reused. Every exit path below closes it, disposes it and sets it
      // to null, so the next call creates a fresh one.
      if (pMsgfrm == null) pMsgfrm = new frm_ProgressMsg();
      pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
      pMsgfrm.Show();
      // Refresh paints the label at once. All the work below runs synchronously on the UI thread,
      // so the form would otherwise stay blank until the method ends.
      pMsgfrm.Refresh();

      string result = "";

      // File names are appended to this path below with no separator in between, so the value must
      // already end with one for the files to land inside the directory.
      string tempFilePath = RelateFunctions.GetTempAppDirectory();

      // Every business object is created and given defaults with InitDatabaseField before any
      // fetch. Each builder call further down can therefore run even when its table has no rows,
      // and a fetch replaces a default instance only when the count test passes.
      PT_BusinessLayer.clsPTaxCapitalGains clsPTaxCapitalGainsBL = new PT_BusinessLayer.clsPTaxCapitalGains();
      PT_BusinessLayer.clsPTaxChargeableAssets clsPTaxChargeableAssetsBL = new PT_BusinessLayer.clsPTaxChargeableAssets();
      PT_BusinessLayer.clsPTaxChargesDeduction clsPTaxChargesDeductionBL = new PT_BusinessLayer.clsPTaxChargesDeduction();
      PT_BusinessLayer.clsPTaxDirectorships clsPTaxDirectorshipsBL = new PT_BusinessLayer.clsPTaxDirectorships();
      PT_BusinessLayer.clsPTaxExemptIncome clsPTaxExemptIncomeBL = new PT_BusinessLayer.clsPTaxExemptIncome();
      PT_BusinessLayer.clsPTaxForeignAccounts clsPTaxForeignAccountsBL = new PT_BusinessLayer.clsPTaxForeignAccounts();
      PT_BusinessLayer.clsPTaxForeignIncome clsPTaxForeignIncomeBL = new PT_BusinessLayer.clsPTaxForeignIncome();
      PT_BusinessLayer.clsPTaxForeignLifePolicies clsPTaxForeignLifePoliciesBL = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
      PT_BusinessLayer.clsPTaxIrishOtherIncome clsPTaxIrishOtherIncomeBL = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
      PT_BusinessLayer.clsPTaxIrishRentalIncome clsPTaxIrishRentalIncomeBL = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
      PT_BusinessLayer.clsPTaxOffShoreFunds clsPTaxOffShoreFundsBL = new PT_BusinessLayer.clsPTaxOffShoreFunds();
      PT_BusinessLayer.clsPTaxOtherOffShoreFunds clsPTaxOtherOffShoreFundsBL = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
      PT_BusinessLayer.clsPTaxPayeBikPensions clsPTaxPayeBikPensionsBL = new PT_BusinessLayer.clsPTaxPayeBikPensions();
      PT_BusinessLayer.clsPTaxPersonalTaxCredits clsPTaxPersonalTaxCreditsBL = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
      PT_BusinessLayer.clsPTaxPropertyBasedIncentive clsPTaxPropertyBasedIncentiveBL = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
      PT_BusinessLayer.clsPTaxRestrictionofReliefs clsPTaxRestrictionofReliefsBL = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
      PT_BusinessLayer.clsPTaxRequestForShortNotice clsPTaxRequestForShortNoticeBL = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      // The eight self-employed income objects hold trades numbered 1 to 8, in that order. Each
      // keeps its defaults until the trade fetch further down replaces it.
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxSelfEmployedIncome clsPTaxSelfEmployedIncomeBL7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
      PT_BusinessLayer.clsPTaxDeferredPayment clsDeferredPaymentBL = new PT_BusinessLayer.clsPTaxDeferredPayment();
      PT_BusinessLayer.clsPTaxElectionSection clsElectionSectionBL = new PT_BusinessLayer.clsPTaxElectionSection();
      PT_BusinessLayer.clsPTaxCapitalAcquisitions clsPTaxCapitalAcquisitionsBL = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
      PT_BusinessLayer.clsPTaxSelfAssessment clsPTaxSelfAssessmentBL = new PT_BusinessLayer.clsPTaxSelfAssessment();
      PT_BusinessLayer.clsPTaxSelfAssessmentCGT clsPTaxSelfAssessmentCGTBL = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
      PT_BusinessLayer.clsPTaxPersonalInfo clsPTaxPersonalInfoBL = new PT_BusinessLayer.clsPTaxPersonalInfo();
      PT_BusinessLayer.clsPTaxEmployment clsPTaxEmploymentBL = new PT_BusinessLayer.clsPTaxEmployment();
      PT_BusinessLayer.clsPTaxInvestmentUndertakings clsPTaxInvestmentUndertakingsBL = new PT_BusinessLayer.clsPTaxInvestmentUndertakings();
      clsPTaxCapitalGainsBL.InitDatabaseField();
      // IsDataExist is called with a table name, the client and the tax year, and the value is
      // compared as a row count. The connected-person count is kept on its own because
      // connected-person rows alone are enough to produce a filled CapitalGains element later.
      int intCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
      int intCapitalGainsConnectedPerson = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);

      // If there are no capital gains rows, the count is replaced by the count from the taxation
      // table. The CapitalGains section below is then still produced, using the all-rows table.
      if (intCapitalGains >= 1)

        clsPTaxCapitalGainsBL = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      else

        intCapitalGains = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);

      clsPTaxChargeableAssetsBL.InitDatabaseField();
      int intChargeableAssets = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);

      // Any positive count loads the chargeable assets record. The same count later decides
      // whether the chargeable assets fragment is written at all, because that section has no
      // empty placeholder element.
      if (intChargeableAssets > 0)

        clsPTaxChargeableAssetsBL = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxChargesDeductionBL.InitDatabaseField();
      int intChargesDeduction = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);

      // Many sections load their record only when the count is exactly 1. If the count is 2 or
      // more, the initialised defaults are used, and the section tag further down is written
      // empty.
      if (intChargesDeduction == 1)

        clsPTaxChargesDeductionBL = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxDirectorshipsBL.InitDatabaseField();

      // The directorship count is not kept. The loaded object is only handed to the two PAYE
      // builders whose names end in For20Employment, and it keeps its defaults when no row exists.
      if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)

        clsPTaxDirectorshipsBL = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxExemptIncomeBL.InitDatabaseField();
      int intExemptIncome = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

      // The exempt income record also supplies the rent-a-room values that the rental builders
      // take. When there is not exactly one exempt income row, the rental section receives the
      // initialised defaults for those values.
      if (intExemptIncome == 1)

        clsPTaxExemptIncomeBL = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxForeignAccountsBL.InitDatabaseField();
      int intForeignAccounts = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
      // Foreign accounts come back as a whole table rather than one record, so several accounts
      // can reach the account builders. With a zero count the new empty DataTable is passed
      // instead.
      DataTable dtblForeignAccount = new DataTable();
      if (intForeignAccounts >= 1)

        dtblForeignAccount = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

      clsPTaxForeignIncomeBL.InitDatabaseField();
      int intForeignIncome = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

      // Besides its own fragment, the foreign income record supplies the additional DTR amounts
      // and source-of-income values that are written inline as AdditionalDTR attributes in the
      // UkForeign section.
      if (intForeignIncome == 1)

        clsPTaxForeignIncomeBL = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

      clsPTaxForeignLifePoliciesBL.InitDatabaseField();
      int intForeignLifePolicies = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);

      // Only the single-record form is loaded here. The foreign life policy rows are fetched again
      // as a table inside the try block, and that table goes to the builders whatever this count
      // is.
      if (intForeignLifePolicies == 1)

        clsPTaxForeignLifePoliciesBL = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecordNew(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxIrishOtherIncomeBL.InitDatabaseField();
      int intIrishOtherIncome = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

      // The Irish other income count decides the content of both the Invest element and, together
      // with the investment and real estate fund counts, the OtherIrish element.
      if (intIrishOtherIncome == 1)

        clsPTaxIrishOtherIncomeBL = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);

      clsPTaxIrishRentalIncomeBL.InitDatabaseField();
      int intIrishRentalIncome = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);

      // The rental object also supplies tax withheld and tenant PPSN values to the personal tax
      // credit builders, so its defaults are used there when there is not exactly one rental row.
      if (intIrishRentalIncome == 1)

        clsPTaxIrishRentalIncomeBL = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxOffShoreFundsBL.InitDatabaseField();
      int intOffShoreFunds = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

      // The single record is loaded through the _2007 fetch. The offshore fund rows that the
      // builders receive are fetched separately as a table later on.
      if (intOffShoreFunds == 1)

        clsPTaxOffShoreFundsBL = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxOtherOffShoreFundsBL.InitDatabaseField();
      int intOtherOffShoreFunds = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
      DataTable dtblOtherOffShoreFunds = new DataTable();

      if (intOtherOffShoreFunds == 1)

        objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxPayeBikPensionsBL.InitDatabaseField();
      int intPayeBikPensions = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);

      // The PAYE/BIK builders are called in every run. With no single PAYE/BIK row they work from
      // the defaults set by InitDatabaseField.
      if (intPayeBikPensions == 1)

        clsPTaxPayeBikPensionsBL = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsDeferredPaymentBL.InitDatabaseField();
      // Both the deferred payment count and the election section count are used later only to
      // decide whether the Paye element gets content. The rows themselves are fetched again inside
      // the try block.
      int intPaidTax = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
      DataTable dtblporduction = new DataTable();
      if (intPaidTax >= 1)

        objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsElectionSectionBL.InitDatabaseField();
      int intElectionSection = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
      DataTable dtblESP = new DataTable();
      if (intElectionSection >= 1)

        objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxPersonalTaxCreditsBL.InitDatabaseField();
      int intPersonalTaxCredits = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);

      // The personal tax credits object supplies the PAYE flags and medical amounts read before
      // the Allowances step. It also decides, through this count, whether the credits fragment is
      // appended.
      if (intPersonalTaxCredits == 1)

        clsPTaxPersonalTaxCreditsBL = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxPropertyBasedIncentiveBL.InitDatabaseField();
      int intPropertyBasedIncentive = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);

      if (intPropertyBasedIncentive == 1)

        clsPTaxPropertyBasedIncentiveBL = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxRestrictionofReliefsBL.InitDatabaseField();
      int intRestrictionofReliefs = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);

      if (intRestrictionofReliefs == 1)

        clsPTaxRestrictionofReliefsBL = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      clsPTaxCapitalAcquisitionsBL.InitDatabaseField();
      int intCapitalAcquisitionFrom = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);

      // With exactly one row, the gift and inheritance answers on this object produce the
      // CapitalAcquisitions element. Any other count writes nothing for that section.
      if (intCapitalAcquisitionFrom == 1)

        clsPTaxCapitalAcquisitionsBL = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

      // The employment count is kept without loading a record. A count above zero adds the
      // employment fragment to Paye, and the exact value 20 adds a second PAYE/BIK block.
      int intEmplomentReturn = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);

      clsPTaxInvestmentUndertakingsBL.InitDatabaseField();
      // These two counts are used only to decide whether OtherIrish gets content. The investment
      // and real estate fund tables are fetched inside the try block and passed to the
      // other-income builders.
      int intInvestmentUndertakings = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
      int intRealEstateFunds = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

      //ROS 1.4 2.4 2.5 2.6and 2.7 Trade Return 
      clsPTaxSelfEmployedIncomeBL.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL1.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL2.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL3.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL4.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL5.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL6.InitDatabaseField();
      clsPTaxSelfEmployedIncomeBL7.InitDatabaseField();

      // Trades are loaded by number 1 to 8. Each trade is written only when the record that comes
      // back has the matching tradeno, so gaps in numbering are skipped.
      if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
      {
        // Each fetch asks for one trade number. Whether a trade is written depends on the tradeno
        // of the object that comes back, not on how many rows the count reported.
        clsPTaxSelfEmployedIncomeBL = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
        clsPTaxSelfEmployedIncomeBL7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
      }

      clsPTaxRequestForShortNoticeBL.InitDatabaseField();
      // strHighEarner stays empty unless exactly one personal info row is loaded below. It is
      // later passed to both restriction of reliefs builders.
      string strHighEarner = "";

      int shortNotice = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);

      bool boolShortNotice = false;
      if (shortNotice == 1)
      {
        clsPTaxRequestForShortNoticeBL = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // Only the exact text "Yes" sets this flag. Unlike the PAYE flags further down, "yes"
        // leaves it false.
        boolShortNotice = (clsPTaxRequestForShortNoticeBL.ShortNotice == "Yes");
      }

      clsPTaxPersonalInfoBL.InitDatabaseField();
      int intPINFO = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);

      if (intPINFO == 1)
      {
        // These assignments update the shared BriteRel values that drive the joint-assessment test
        // repeated in every section. When there is not exactly one personal info row, BriteRel
        // keeps whatever assessment and status values it already held, and the tests use those.
        clsPTaxPersonalInfoBL = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
        strHighEarner = clsPTaxPersonalInfoBL.highearner;
        BriteRel.ClientAssessment = clsPTaxPersonalInfoBL.assessment;
        BriteRel.Clientstatus = clsPTaxPersonalInfoBL.status;
        BriteRel.ClientPrevStatus = clsPTaxPersonalInfoBL.prevstatus;
      }
      // Both dates start empty and are always overwritten below, whichever branch the year
      // handling takes.
      string strInDate = "";
      string strEnDate = "";
      string strCurYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
      // This takes 4 characters starting at index 9 of the trimmed year text as the year. It
      // throws if that text is shorter than 13 characters, and the outer try does not cover this
      // line.
      strCurYear = strCurYear.Trim().Substring(9, 4);
      // When the schema year is older than the tax year, the period moves back one year, for
      // example "2018" becomes "2017". If the text is not numeric, the year falls back to 2017.
      if (BriteRel.SchemaYear < BriteRel.TaxYear)
      {
        try
        {
          strCurYear = Convert.ToString(Convert.ToInt32(strCurYear) - 1);
        }
        catch
        {
          strCurYear = "2017";
        }
      }
      // The period dates are sent as day/month/year, for example "01/01/2017" to "31/12/2017".
      strInDate = "01/01/" + strCurYear;
      strEnDate = "31/12/" + strCurYear;

      // Everything from the version lookup through the database import runs under this try. The
      // year parsing above it does not.
      try
      {
        // Ask to the ROS web service to calculate ///////

        string strSoftVer = RelateFunctions.DriveVersionInfo();
        // Example: a version text of "Version 5.2 Build 10" becomes "5.2 Build 10" after the first
        // replace and "5.2.10" after the second.
        strSoftVer = strSoftVer.Replace("Version ", "");
        strSoftVer = strSoftVer.Replace(" Build ", ".");

        // The prefixed text becomes the product attribute of the Form11 element, so the version
        // flag decides which of the two product names is reported.
        if (BriteRel.MELRILIXVersion)
          strSoftVer = "MELRILIX PT " + strSoftVer;
        else
          strSoftVer = "Relate PT " + strSoftVer;

        // The configured base is used as stored, and "/Form11/Calculate" is appended to it. A base
        // with a trailing slash therefore gives a double slash in the address.
        string strROSUrl = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");

        // If no server is set in PTaxSettings, the public revenue online service address is used.
        if (strROSUrl.Trim() == "")
          strROSUrl = "https://www.ros.ie/service";

        // TLS 1.0, 1.1 and 1.2 are enabled for the whole process before the request to the service
        // is created.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        string docURL = strROSUrl + "/Form11/Calculate";

        // The request is created here, but nothing is written to it until the full envelope is
        // built and its byte length is known.
        HttpWebRequest request = WebRequest.Create(new Uri(docURL)) as HttpWebRequest;
        request.Method = "POST";
        request.ContentType = "text/xml;charset=\"utf-8\"";
        request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
        // UseDefaultCredentials sends the current Windows user's credentials if the server asks
        // for authentication. The SOAPAction header above stays the same whatever server is
        // configured.
        request.UseDefaultCredentials = true;
        request.Accept = "text/xml";

        // strXMLGenerate is a form field, not a local. It is reset here, so it holds only this
        // call's envelope, and it keeps that text after the method returns.
        strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"" +
        " SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
        strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Header>";
        // The Operation header names the calculate operation again inside the SOAP header,
        // alongside the SOAPAction HTTP header.
        strXMLGenerate = strXMLGenerate + "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
        strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Header>";
        strXMLGenerate = strXMLGenerate + "<SOAP-ENV:Body>";
        // The Form11 namespace and formversion 18 must match the namespace that is stripped from
        // the response further down.
        strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v18/\"  periodstart=\"" + strInDate + "\" periodend=\""
        + strEnDate + "\" currency=\"E\"  product=\"" + strSoftVer + "\" formversion=\"18\" language=\"E\">";

        string strPersonDetailsReturn = "";

        // Only the Calculate path uses the PersonalInfoReturn1 overload that takes a leading true.
        // Form11, Submit and any other value use the plain overload, and both overloads receive
        // the resident country table.
        if (strFrom == "Calculate")
        {
          DataTable dtResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
                BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
          strPersonDetailsReturn = clsPTaxPersonalInfoBL.PersonalInfoReturn1(true, BriteRel.TaxYear, dtResedentCountry);
        }
        else
        {
          DataTable dtResedentCountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
            BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

          strPersonDetailsReturn = clsPTaxPersonalInfoBL.PersonalInfoReturn1(BriteRel.TaxYear, dtResedentCountry);
        }

        // Each section's text is escaped only for "&" before it goes into the XML. Other reserved
        // characters are assumed to be handled by the builders.
        strPersonDetailsReturn = strPersonDetailsReturn.Replace("&", "&amp;");

        // Personal is written only when the builder returns non-blank text. Unlike most later
        // sections, it has no empty placeholder element.
        if (strPersonDetailsReturn.Trim().Length > 0)

          strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonDetailsReturn + "</Personal>";

        string strSelfEmployedIncomeReturn = "";
        string strSelfEmployedIncomeReturn1 = "";
        string strSelfEmployedIncomeReturn2 = "";
        string strSelfEmployedIncomeReturn3 = "";
        string strSelfEmployedIncomeReturn4 = "";
        string strSelfEmployedIncomeReturn5 = "";
        string strSelfEmployedIncomeReturn6 = "";
        string strSelfEmployedIncomeReturn7 = "";

        // This test chooses the joint (self and spouse) builders over the single-person ones. In
        // C#, && binds tighter than ||, so it reads as: (assessment 1 and status 2 or 7 with
        // previous status 0) or (previous status 2 or 7, previous assessment 1, and the spouse
        // answer "YES"). The same test is repeated for every section below and must be kept the
        // same in each one.
        if (BriteRel.ClientAssessment == 1 &&
          ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)
          || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7) &&
          (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          if (clsPTaxSelfEmployedIncomeBL.tradeno == 1)
            strSelfEmployedIncomeReturn = clsPTaxSelfEmployedIncomeBL.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
               clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL1.tradeno == 2)
            strSelfEmployedIncomeReturn1 = clsPTaxSelfEmployedIncomeBL1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL2.tradeno == 3)
            strSelfEmployedIncomeReturn2 = clsPTaxSelfEmployedIncomeBL2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL3.tradeno == 4)
            strSelfEmployedIncomeReturn3 = clsPTaxSelfEmployedIncomeBL3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL4.tradeno == 5)
            strSelfEmployedIncomeReturn4 = clsPTaxSelfEmployedIncomeBL4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL5.tradeno == 6)
            strSelfEmployedIncomeReturn5 = clsPTaxSelfEmployedIncomeBL5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL6.tradeno == 7)
            strSelfEmployedIncomeReturn6 = clsPTaxSelfEmployedIncomeBL6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
              BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());

          if (clsPTaxSelfEmployedIncomeBL7.tradeno == 8)
            strSelfEmployedIncomeReturn7 = clsPTaxSelfEmployedIncomeBL7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
             BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, clsPTaxPersonalInfoBL.prevstatus, clsPTaxPersonalInfoBL.previousassessment, clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper());
        }
        else
        {
          // The single-person trade builder takes only the tax year and schema year. The joint
          // builder above also receives the assessment and status values and the spouse answer.
          if (clsPTaxSelfEmployedIncomeBL.tradeno == 1)
            strSelfEmployedIncomeReturn = clsPTaxSelfEmployedIncomeBL.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL1.tradeno == 2)
            strSelfEmployedIncomeReturn1 = clsPTaxSelfEmployedIncomeBL1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL2.tradeno == 3)
            strSelfEmployedIncomeReturn2 = clsPTaxSelfEmployedIncomeBL2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL3.tradeno == 4)
            strSelfEmployedIncomeReturn3 = clsPTaxSelfEmployedIncomeBL3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL4.tradeno == 5)
            strSelfEmployedIncomeReturn4 = clsPTaxSelfEmployedIncomeBL4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL5.tradeno == 6)
            strSelfEmployedIncomeReturn5 = clsPTaxSelfEmployedIncomeBL5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL6.tradeno == 7)
            strSelfEmployedIncomeReturn6 = clsPTaxSelfEmployedIncomeBL6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);

          if (clsPTaxSelfEmployedIncomeBL7.tradeno == 8)
            strSelfEmployedIncomeReturn7 = clsPTaxSelfEmployedIncomeBL7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
        }

        // A Trade element is written for each non-blank trade text, in trade-number order 1 to 8.
        // With no trades, no Trade element appears at all.
        if (strSelfEmployedIncomeReturn != "")
        {
          strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn1 != "")
        {
          strSelfEmployedIncomeReturn1 = strSelfEmployedIncomeReturn1.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn1.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn1 + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn2 != "")
        {
          strSelfEmployedIncomeReturn2 = strSelfEmployedIncomeReturn2.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn2.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn2 + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn3 != "")
        {
          strSelfEmployedIncomeReturn3 = strSelfEmployedIncomeReturn3.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn3.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn3 + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn4 != "")
        {
          strSelfEmployedIncomeReturn4 = strSelfEmployedIncomeReturn4.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn4.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn4 + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn5 != "")
        {
          strSelfEmployedIncomeReturn5 = strSelfEmployedIncomeReturn5.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn5.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn5 + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn6 != "")
        {
          strSelfEmployedIncomeReturn6 = strSelfEmployedIncomeReturn6.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn6.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn6 + "</Trade>";
        }

        if (strSelfEmployedIncomeReturn7 != "")
        {
          strSelfEmployedIncomeReturn7 = strSelfEmployedIncomeReturn7.Replace("&", "&amp;");

          if (strSelfEmployedIncomeReturn7.Trim().Length > 0)

            strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn7 + "</Trade>";
        }


        // These tables are fetched on every call, whatever the counts above were. Because the
        // fetches sit inside the try, a database error in any of them reaches the outer catch and
        // is reported as a failed calculation.
        DataTable dtblForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,
        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtbldeferredpayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblEmployment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblROSRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblROSInvestmentUndertakins = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
          BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblFilmCertrecord = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblEIICert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblEII3Acert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);

        DataTable dtblTF2017record = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
          BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblceb2017 = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID,
        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

        DataTable dtblSinglePersonCC2017 = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID,
               BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

        // The medical insurance relief data comes back as an object rather than a table. It is
        // passed unchanged to whichever allowances builder runs.
        PT_BusinessLayer.clsPTaxMedicalInsuranceRelief clsPTaxMedicalInsuranceReliefBL = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID,
               BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


        // The capital gains builders receive this all-rows table and the connected-person table,
        // so their rows reach the return even when the single-record fetch earlier did not run.
        DataTable dtblCapitalGains2017 = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID,
               BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID,
               BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblROSOtherOffShoreFunds2007 = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

        DataTable dtblReportOffShoreFunds2007 = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        DataTable dtblROSForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        //----------------------------------
        //ROS end of step 3
        //---------------------------------
        //ROS 5 IrishRentalIncome Return
        //---------------------
        string strIrishRentalIncomeReturn = "";

        // As in the other sections, this rental test accepts previous status 2 or 7 for the
        // prior-year case.
        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7) && clsPTaxPersonalInfoBL.previousassessment == 1
          && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // The joint rental builder gets rent-a-room income and answers for both self and spouse,
          // taken from the exempt income object. The single builder below gets only the self
          // values.
          strIrishRentalIncomeReturn = clsPTaxIrishRentalIncomeBL.IrishRentalIncomeReturn12009(clsPTaxExemptIncomeBL.rentaroomincomeself,
            clsPTaxExemptIncomeBL.rentaroomincomespouse, clsPTaxExemptIncomeBL.rentaroomself,
            clsPTaxExemptIncomeBL.rentaroomspouse, BriteRel.TaxYear);
        }
        else
        {
          strIrishRentalIncomeReturn = clsPTaxIrishRentalIncomeBL.IrishRentalIncomeReturn2009(clsPTaxExemptIncomeBL.rentaroomincomeself,
            clsPTaxExemptIncomeBL.rentaroomself, BriteRel.TaxYear);
        }
        strIrishRentalIncomeReturn = strIrishRentalIncomeReturn.Replace("&", "&amp;");

        // From 2017 on, net rent totals appear as Rental attributes only when they are positive.
        // If there is no rental record, an empty Rental element is still written, so the element
        // order stays the same.
        if (BriteRel.TaxYear >= 2017)
        {
          // Example for 2017: nettotalrentself 1200 and nettotalrentspouse 0 give <Rental
          // nettotalrentself="1200"> followed by the fragment. If both are zero the tag becomes
          // "<Rental >".
          if (intIrishRentalIncome == 1)
          {
            if (clsPTaxIrishRentalIncomeBL.nettotalrentself > 0)
              strXMLGenerate += "<Rental nettotalrentself=\"" + clsPTaxIrishRentalIncomeBL.nettotalrentself + "\"";
            else
              strXMLGenerate += "<Rental ";
            if (clsPTaxIrishRentalIncomeBL.nettotalrentspouse > 0)
              strXMLGenerate += " nettotalrentspouse=\"" + clsPTaxIrishRentalIncomeBL.nettotalrentspouse + "\"";

            strXMLGenerate += ">" + strIrishRentalIncomeReturn + "</Rental>";
          }
          else
            strXMLGenerate += "<Rental></Rental>";
        }
        else //2016
        {
          // Before 2017 the Rental start tag never carries attributes. The builder text is written
          // only when there is exactly one rental row.
          if (intIrishRentalIncome == 1)
            strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncomeReturn + "</Rental>";
          else
            strXMLGenerate += "<Rental></Rental>";
        }
        //---------------------
        //ROS 9 Investment Undertaking Return
        //---------------------
        string strIrishOtherInvestReturn = "";

        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || ((clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
          && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES")))
        {
          // Both investment builders are given the same two zero arguments. Their output is used
          // only when exactly one Irish other income row exists, and otherwise an empty Invest
          // element keeps its place.
          strIrishOtherInvestReturn = clsPTaxIrishOtherIncomeBL.IrishOtherInvestReturnNew12010(
                     0, 0, BriteRel.TaxYear);
        }
        else
        {

          strIrishOtherInvestReturn = clsPTaxIrishOtherIncomeBL.IrishOtherInvestReturnNew2010(
                       0, 0, BriteRel.TaxYear);

        }
        strIrishOtherInvestReturn = strIrishOtherInvestReturn.Replace("&", "&amp;");
        if (intIrishOtherIncome == 1)
          strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOtherInvestReturn + "</Invest>";

        else
          strXMLGenerate += "<Invest></Invest>";

        // Retirement Relief & Payee BIK & Pension
        //---------------------
        string strPensionPayeBikReturn = "";
        // The employment fragment is built first, so it comes before the PAYE/BIK fragments inside
        // the Paye element.
        if (intEmplomentReturn > 0)
          strPensionPayeBikReturn += clsPTaxEmploymentBL.ReturnPTaxEmployment(BriteRel.TaxYear, dtblEmployment);

        if (BriteRel.ClientAssessment == 1 &&
          ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)
          || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7) &&
          (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // The For20Employment builder runs on every call and gets the directorships object. The
          // second builder, which takes the deferred payment table, runs only when the employment
          // count equals exactly 20.
          strPensionPayeBikReturn += clsPTaxPayeBikPensionsBL.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtblForeignEarningDeduction, dtblElectionSection, clsPTaxDirectorshipsBL);
          // The extra PAYE block is added only when the employment count equals exactly 20.
          if (intEmplomentReturn == 20)
            strPensionPayeBikReturn += clsPTaxPayeBikPensionsBL.NewPayeBikPension(BriteRel.TaxYear, dtblForeignEarningDeduction, dtblElectionSection, dtbldeferredpayment);
        }
        else
        {
          // The single-person branch mirrors the joint one, using the builders named with a 1
          // after NewPayeBikPension and the same arguments.
          strPensionPayeBikReturn += clsPTaxPayeBikPensionsBL.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtblForeignEarningDeduction, dtblElectionSection, clsPTaxDirectorshipsBL);
          if (intEmplomentReturn == 20)
            strPensionPayeBikReturn += clsPTaxPayeBikPensionsBL.NewPayeBikPension1(BriteRel.TaxYear, dtblForeignEarningDeduction, dtblElectionSection, dtbldeferredpayment);
        }
        strPensionPayeBikReturn = strPensionPayeBikReturn.Replace("&", "&amp;");

        // Paye is filled if any employment, PAYE/BIK, deferred payment or election record exists.
        // Otherwise an empty element keeps its place.
        if (intEmplomentReturn > 0 || intPayeBikPensions == 1 || intPaidTax >= 1 || intElectionSection >= 1)
          strXMLGenerate = strXMLGenerate + "<Paye>" + strPensionPayeBikReturn + "</Paye>";

        else
          strXMLGenerate += "<Paye></Paye>";
        //---------------------
        //ROS 10 Irish Other Income Return
        //---------------------
        string strIrishOtherIncomeReturn = "";

        if (BriteRel.ClientAssessment == 1 &&
          ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)
          || ((clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7) &&
          (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES")))
        {
          // Both other-income builders receive the investment undertakings and real estate fund
          // tables, so rows from those tables can fill OtherIrish even without an Irish other
          // income record.
          strIrishOtherIncomeReturn = clsPTaxIrishOtherIncomeBL.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtblROSInvestmentUndertakins, dtblROSRealEstateFunds);
        }
        else
        {
          strIrishOtherIncomeReturn = clsPTaxIrishOtherIncomeBL.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtblROSInvestmentUndertakins, dtblROSRealEstateFunds);
        }

        strIrishOtherIncomeReturn = strIrishOtherIncomeReturn.Replace("&", "&amp;");

        // OtherIrish gets content when any of its three sources has rows. With none, an empty
        // element is written in the same position.
        if (intIrishOtherIncome == 1 || intInvestmentUndertakings > 0 || intRealEstateFunds > 0)
          strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strIrishOtherIncomeReturn + "</OtherIrish>";

        else
          strXMLGenerate += "<OtherIrish></OtherIrish>";

        //---------------------
        //ROS 11  Other Code Return
        //---------------------
        strXMLGenerate += "<OtherCodes></OtherCodes>";

        //---------------------
        //ROS 12  Foreign Income Return
        //---------------------
        string strForeignIncomeReturn = "";
        string strForeignIncomeAdditionalDTR = "";

        if (BriteRel.ClientAssessment == 1 &&
          ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)
          || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7) && (clsPTaxPersonalInfoBL.previousassessment == 1
          && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // In the joint branch, five fragments are joined in a fixed order: foreign income,
          // accounts, life policies, offshore funds and other offshore funds. The AdditionalDTR
          // element is then built inline after them.
          strForeignIncomeReturn = clsPTaxForeignIncomeBL.ForeignIncomeReturn1(BriteRel.TaxYear);
          strForeignIncomeReturn += clsPTaxForeignAccountsBL.ForeignAccountsReturn1(dtblForeignAccount, BriteRel.TaxYear);
          strForeignIncomeReturn += clsPTaxForeignLifePoliciesBL.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear,
                 dtblROSForeignLifePolicies);
          strForeignIncomeReturn += clsPTaxOffShoreFundsBL.OffShoreFundsReturn1(BriteRel.TaxYear, dtblReportOffShoreFunds2007);
          strForeignIncomeReturn += clsPTaxOtherOffShoreFundsBL.OtherOffShoreFundsReturn1(dtblROSOtherOffShoreFunds2007, BriteRel.TaxYear);

          // Example for 2017 with additionaldtrself 300, a zero spouse amount, no foreign-tax
          // source amounts and a null srcOfIncomeOther: the Trim call throws, the empty catch
          // skips the text attributes, and the result is <AdditionalDTR additionaldtrself="300"/>
          // after a leading space.
          if (clsPTaxForeignIncomeBL.additionaldtrself > 0)
            strForeignIncomeReturn += " <AdditionalDTR additionaldtrself=\"" + clsPTaxForeignIncomeBL.additionaldtrself + "\"";
          else
            strForeignIncomeReturn += " <AdditionalDTR ";

          // A spouse amount above zero adds its attribute to the same open tag, and it is written
          // in every tax year.
          if (clsPTaxForeignIncomeBL.additionaldtrspouse > 0)
            strForeignIncomeReturn += " additionaldtrspouse=\"" + clsPTaxForeignIncomeBL.additionaldtrspouse + "\"";

          // Before 2015 the AdditionalDTR element is closed here, and the final "/>" is left out
          // then. From 2015 on, the source-of-income attributes are added instead. An empty catch
          // skips those attributes when the text fields are null.
          if (BriteRel.TaxYear < 2015)
          {
            string strdetailsourcedtrself = clsPTaxForeignIncomeBL.detailsourcedtrself.Trim();
            if (strdetailsourcedtrself == null)
              strdetailsourcedtrself = "";
            // ChangeText is applied to the source text before it becomes an attribute value. An
            // attribute is written only when the changed text is not empty.
            strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
            if (strdetailsourcedtrself != "")
              strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"";

            string strdetailsourcedtrspouse = clsPTaxForeignIncomeBL.detailsourcedtrspouse.Trim();
            if (strdetailsourcedtrspouse == null)
              strdetailsourcedtrspouse = "";

            strdetailsourcedtrspouse = RelateFunctions.ChangeText(strdetailsourcedtrspouse.Trim());
            if (strdetailsourcedtrspouse != "")
              strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrspouse=\"" + strdetailsourcedtrspouse + "\"/>";
            else
              strForeignIncomeReturn += "/>";
          }
          // From 2015 the foreign-tax source amounts are written only when they are positive. When
          // srcOfIncomeOther is not null, the spouse source text is written even if it is empty,
          // for example as srcOfIncomeOtherSpouse="".
          if (BriteRel.TaxYear > 2014)
          {
            if (clsPTaxForeignIncomeBL.srcOfIncomeFrgnTax > 0)
              strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTax=\"" + clsPTaxForeignIncomeBL.srcOfIncomeFrgnTax + "\"";

            if (clsPTaxForeignIncomeBL.srcOfIncomeFrgnTaxSpouse > 0)
              strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTaxSpouse=\"" +
                     clsPTaxForeignIncomeBL.srcOfIncomeFrgnTaxSpouse + "\"";
            try
            {
              // Both text attributes sit in one try block. A null srcOfIncomeOther skips both of
              // them, while a null spouse text leaves the self attribute already appended.
              if (clsPTaxForeignIncomeBL.srcOfIncomeOther.Trim().Length > 0)
                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOther=\"" + clsPTaxForeignIncomeBL.srcOfIncomeOther.Trim() + "\"";

              strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOtherSpouse=\"" + clsPTaxForeignIncomeBL.srcOfIncomeOtherSpouse.Trim() + "\"";
            }
            catch
            {

            }
          }
          if (BriteRel.TaxYear > 2014)
            strForeignIncomeReturn += "/>";
        }
        else
        {
          // The single-person branch uses the builders without the 1 suffix. It never writes
          // spouse attributes on AdditionalDTR.
          strForeignIncomeReturn = clsPTaxForeignIncomeBL.ForeignIncomeReturn(BriteRel.TaxYear);
          strForeignIncomeReturn += clsPTaxForeignAccountsBL.ForeignAccountsReturn(dtblForeignAccount, BriteRel.TaxYear);
          strForeignIncomeReturn += clsPTaxForeignLifePoliciesBL.ForeignLifePoliciesReturnNew(BriteRel.TaxYear,
                 dtblROSForeignLifePolicies);
          strForeignIncomeReturn += clsPTaxOffShoreFundsBL.OffShoreFundsReturn(BriteRel.TaxYear, dtblReportOffShoreFunds2007);
          strForeignIncomeReturn += clsPTaxOtherOffShoreFundsBL.OtherOffShoreFundsReturn(dtblROSOtherOffShoreFunds2007, BriteRel.TaxYear);

          if (clsPTaxForeignIncomeBL.additionaldtrself > 0)
            strForeignIncomeReturn += " <AdditionalDTR additionaldtrself=\"" + clsPTaxForeignIncomeBL.additionaldtrself + "\"";
          else
            strForeignIncomeReturn += " <AdditionalDTR ";

          // From 2015 only the self foreign-tax amount and the self source text are added, and the
          // tag is closed by the else branch further down.
          if (BriteRel.TaxYear > 2014)
          {
            if (clsPTaxForeignIncomeBL.srcOfIncomeFrgnTax > 0)
              strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTax=\"" + clsPTaxForeignIncomeBL.srcOfIncomeFrgnTax + "\"";

            try
            {
              if (clsPTaxForeignIncomeBL.srcOfIncomeOther.Trim().Length > 0)
                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOther=\"" + clsPTaxForeignIncomeBL.srcOfIncomeOther.Trim() + "\"";
            }

            catch
            {

            }
          }
          // Before 2015 the tag is closed straight after the optional detailsourcedtrself
          // attribute. With an empty source text only "/>" is added.
          if (BriteRel.TaxYear < 2015)
          {
            string strdetailsourcedtrself = clsPTaxForeignIncomeBL.detailsourcedtrself.Trim();
            if (strdetailsourcedtrself == null)
              strdetailsourcedtrself = "";
            strdetailsourcedtrself = RelateFunctions.ChangeText(strdetailsourcedtrself.Trim());
            if (strdetailsourcedtrself != "")
              strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrself=\"" + strdetailsourcedtrself + "\"/>";
            else
              strForeignIncomeReturn += "/>";
          }
          else
            strForeignIncomeReturn += "/>";
        }
        // The ampersand escape runs after the inline attributes are appended, so it covers the
        // source-of-income text as well as the builder output.
        strForeignIncomeReturn = strForeignIncomeReturn.Replace("&", "&amp;");

        // UkForeign gets content when any of the five foreign counts is set. With two or more life
        // policy rows the single-record object keeps its defaults, but the policy rows still
        // arrive through the table.
        if (intForeignIncome == 1 || intForeignAccounts >= 1 || intForeignLifePolicies >= 1 || intOffShoreFunds >= 1 || intOtherOffShoreFunds >= 1)
          strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncomeReturn + "</UkForeign>";

        else
          strXMLGenerate += "<UkForeign></UkForeign>";

        //---------------------
        //ROS 13  Exempt Income and Relief Return
        //---------------------
        string strExemptIncomeReturn = "";

        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
          && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // The joint and single exempt income builders take only the tax year and work from the
          // loaded or default object. The exempt income count then decides whether the Exempt
          // element is filled or left empty.
          strExemptIncomeReturn = clsPTaxExemptIncomeBL.ExemptIncomeReturnNew1(BriteRel.TaxYear);
        }
        else
        {
          strExemptIncomeReturn = clsPTaxExemptIncomeBL.ExemptIncomeReturnNew(BriteRel.TaxYear);
        }
        strExemptIncomeReturn = strExemptIncomeReturn.Replace("&", "&amp;");

        if (intExemptIncome == 1)
          strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptIncomeReturn + "</Exempt>";

        else
          strXMLGenerate += "<Exempt></Exempt>";

        //---------------------
        //ROS 14  Personal Tax Credit Return
        //---------------------
        string strPersonalTaxCreditReturn = "";
        string strPayeSelf = clsPTaxPersonalTaxCreditsBL.payeself;
        // The PAYE flags are sent as "true" only for "Yes" or "yes". Any other value, including
        // null, becomes "false".
        if (strPayeSelf == "Yes" || strPayeSelf == "yes") strPayeSelf = "true"; else strPayeSelf = "false";
        // The spouse PAYE value goes through the same "Yes"/"yes" to "true"/"false" mapping as the
        // self value, two lines further down.
        string strPayeSpouse = clsPTaxPersonalTaxCreditsBL.payespouse;
        // The medical amounts come from the personal tax credits object, so they are defaults
        // unless exactly one credits row exists. The joint builder receives both self and spouse
        // amounts, and the single builder only the self ones.
        double decAmtMedAgeTaxSelf = clsPTaxPersonalTaxCreditsBL.amtmedagetaxself;
        double decAmtMedAgeTaxSpouse = clsPTaxPersonalTaxCreditsBL.amtmedagetaxspouse;
        double decAmtMedContribSelf = clsPTaxPersonalTaxCreditsBL.amtmedcontribself;
        double decAmtMedContribSpouse = clsPTaxPersonalTaxCreditsBL.amtmedcontribspouse;
        double decAmtMedInsuranceSelf = clsPTaxPersonalTaxCreditsBL.amtmedinsuranceself;
        double decAmtMedInsuranceSpouse = clsPTaxPersonalTaxCreditsBL.amtmedinsurancespouse;

        if (strPayeSpouse == "Yes" || strPayeSpouse == "yes") strPayeSpouse = "true"; else strPayeSpouse = "false";

        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
          && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // The allowances builders belong to the charges deduction object but also take the
          // credit flags, client and year identifiers, the connection string, the single-person
          // child credit table and the medical insurance relief object.
          strPersonalTaxCreditReturn = clsPTaxChargesDeductionBL.AllowancesReturn1(strPayeSelf , strPayeSpouse, decAmtMedAgeTaxSelf, decAmtMedAgeTaxSpouse, decAmtMedContribSelf,
            decAmtMedContribSpouse, decAmtMedInsuranceSelf, decAmtMedInsuranceSpouse, BriteRel.TaxYear, BriteRel.ClientID,
             BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSinglePersonCC2017, clsPTaxMedicalInsuranceReliefBL);
        }
        else
        {
          strPersonalTaxCreditReturn = clsPTaxChargesDeductionBL.AllowancesReturn(strPayeSelf, strPayeSpouse, decAmtMedAgeTaxSelf, decAmtMedContribSelf,
            decAmtMedInsuranceSelf, BriteRel.TaxYear, BriteRel.ClientID,
             BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSinglePersonCC2017, clsPTaxMedicalInsuranceReliefBL);
        }

        // If these properties hold double or decimal values, Convert.ToInt32 rounds to the nearest
        // whole number and sends halves to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
        int intpaidself = Convert.ToInt32(clsPTaxChargesDeductionBL.intpaidself);
        int intpaidspouse = Convert.ToInt32(clsPTaxChargesDeductionBL.intpaidspouse);
        int intLIPintpaidself = Convert.ToInt32(clsPTaxChargesDeductionBL.LIPintpaidself);
        int intLIPintpaidspouse = Convert.ToInt32(clsPTaxChargesDeductionBL.LIPintpaidspouse);
        int intamttaxwithheldself = Convert.ToInt32(clsPTaxIrishRentalIncomeBL.amttaxwithheldself);
        int intamttaxwithheldspouse = Convert.ToInt32(clsPTaxIrishRentalIncomeBL.amttaxwithheldspouse);
        // The tenant PPSN values are passed as text to both credit builders, for self and spouse,
        // whichever branch runs.
        string strenetself = clsPTaxIrishRentalIncomeBL.tenantppsnself.ToString();
        string strenetspouse = clsPTaxIrishRentalIncomeBL.tenantppsnspouse.ToString();
        /// farm and non farm start START
        double decFarmintpaidself = Convert.ToDouble(clsPTaxChargesDeductionBL.Farmintpaidself);
        // Farm and non-farm interest amounts stay as doubles and keep their fractions, unlike the
        // interest-paid amounts above, which are converted to whole numbers.
        double decFarmintpaidspouse = Convert.ToDouble(clsPTaxChargesDeductionBL.Farmintpaidspouse);
        double decNonFarmintpaidself = Convert.ToDouble(clsPTaxChargesDeductionBL.NonFarmintpaidself);
        double decNonFarmintpaidspouse = Convert.ToDouble(clsPTaxChargesDeductionBL.NonFarmintpaidspouse);

        // This is a second whole-number copy of LIPintpaidself. The builders below receive
        // intLIPintpaidself.
        int LIPintpaidself = Convert.ToInt32(clsPTaxChargesDeductionBL.LIPintpaidself);
        /// farm and non farm start END
        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)
          || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7) && (clsPTaxPersonalInfoBL.previousassessment == 1
          && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // The credits fragment is appended after the allowances fragment, and only when exactly
          // one credits row exists. Both builders take the same argument list, including the
          // spouse values and the certificate, tuition fee and child tables.
          if (intPersonalTaxCredits == 1)
            strPersonalTaxCreditReturn += clsPTaxPersonalTaxCreditsBL.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse,
             intLIPintpaidself, intLIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strenetself,
              strenetspouse, decFarmintpaidself, decFarmintpaidspouse, decNonFarmintpaidself, decNonFarmintpaidspouse,
               BriteRel.TaxYear, dtblBESCert, dtblFilmCertrecord, dtblEIICert, dtblEII3Acert, dtblTF2017record, dtblceb2017);
        }
        else
        {
          if (intPersonalTaxCredits == 1)
            strPersonalTaxCreditReturn += clsPTaxPersonalTaxCreditsBL.PersonalTaxCreditReturnSelf(intpaidself,
              intpaidspouse, intLIPintpaidself, intLIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strenetself,
              strenetspouse, decFarmintpaidself, decFarmintpaidspouse, decNonFarmintpaidself, decNonFarmintpaidspouse,
              BriteRel.TaxYear, dtblBESCert, dtblFilmCertrecord, dtblEIICert, dtblEII3Acert, dtblTF2017record, dtblceb2017);
        }
        strPersonalTaxCreditReturn = strPersonalTaxCreditReturn.Replace("&", "&amp;");

        // Allowances is filled only when charges deduction or personal tax credits has a single
        // row. Otherwise the allowances builder output is dropped and an empty element is written.
        if (intChargesDeduction == 1 || intPersonalTaxCredits == 1)
          strXMLGenerate = strXMLGenerate + "<Allowances>" + strPersonalTaxCreditReturn + "</Allowances>";

        else
          strXMLGenerate += "<Allowances></Allowances>";


        //---------------------
        //ROS 15 & 16 Property-Based Incentives Return & Anti avoidance
        //---------------------
        string strPropertyBasedIncentiveReturn = "";

        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
          && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          strPropertyBasedIncentiveReturn = clsPTaxPropertyBasedIncentiveBL.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
        }
        else
        {
          strPropertyBasedIncentiveReturn = clsPTaxPropertyBasedIncentiveBL.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
        }
        strPropertyBasedIncentiveReturn = strPropertyBasedIncentiveReturn.Replace("&", "&amp;");

        if (intPropertyBasedIncentive == 1)
          strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBasedIncentiveReturn + "</PropertyIncentives>";

        else
          strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";

        //---------------------
        //ROS 17 Capital Gains Return
        //---------------------
        string strCapitalGainsReturn = "";

        // The capital gains builders run only when capital gains, taxation or connected-person
        // rows exist. Otherwise the text stays empty and the empty CapitalGains element below is
        // written.
        if (intCapitalGains >= 1 || intCapitalGainsConnectedPerson >= 1)
        {
          if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
            && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
            && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
          {
            strCapitalGainsReturn = clsPTaxCapitalGainsBL.CapitalGainsReturn1(BriteRel.TaxYear, dtblCapitalGains2017,
                 dtblConnectedPerson);
          }
          else
          {
            strCapitalGainsReturn = clsPTaxCapitalGainsBL.CapitalGainsReturn(BriteRel.TaxYear, dtblCapitalGains2017,
                 dtblConnectedPerson);
          }
        }

        strCapitalGainsReturn = strCapitalGainsReturn.Replace("&", "&amp;");

        if (intCapitalGains >= 1 || intCapitalGainsConnectedPerson >= 1)
          strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGainsReturn + "</CapitalGains>";

        else
          strXMLGenerate += "<CapitalGains></CapitalGains>";

        //---------------------
        //ROS 18 Restriction of Reliefs to Certain High Earners
        //---------------------
        string strRestrictionofReliefsReturn = "";

        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
          && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // Here the joint case calls RestrictionofReliefsReturn and the single case calls
          // RestrictionofReliefsReturn1. Both take the high-earner text read from personal info.
          strRestrictionofReliefsReturn = clsPTaxRestrictionofReliefsBL.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
        }
        else
        {
          strRestrictionofReliefsReturn = clsPTaxRestrictionofReliefsBL.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
        }

        strRestrictionofReliefsReturn = strRestrictionofReliefsReturn.Replace("&", "&amp;");

        if (intRestrictionofReliefs == 1)
          strXMLGenerate = strXMLGenerate + "<HighIncome>" + strRestrictionofReliefsReturn + "</HighIncome>";

        else
          strXMLGenerate += "<HighIncome></HighIncome>";


        //---------------------
        //Charge and Deductions
        //---------------------

        string strChargesDeduction = "";

        if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
          && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
          && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
        {
          // The charges and deductions fragment is written inside its element only for exactly one
          // charges deduction row. For any other count an empty ChargesDeductions element keeps
          // its place.
          strChargesDeduction = clsPTaxChargesDeductionBL.ChargesDeductionReturn1(BriteRel.TaxYear);
        }
        else
        {
          strChargesDeduction = clsPTaxChargesDeductionBL.ChargesDeductionReturn(BriteRel.TaxYear);
        }
        strChargesDeduction = strChargesDeduction.Replace("&", "&amp;");

        if (intChargesDeduction == 1)
          strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeduction + "</ChargesDeductions>";

        else
          strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";


        //---------------------
        //ROS 30 Self Assessment Return
        //---------------------
        clsPTaxSelfAssessmentBL.InitDatabaseField();

        // The self-assessment record is fetched without an existence check, unlike the other
        // sections. Its text is appended without any wrapper element from this method.
        clsPTaxSelfAssessmentBL = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
        // The marital status value from RelateFunctions is passed to both self-assessment
        // overloads.
        int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);

        string strSelfAssessmentReturn = "";
        // For Calculate and Form11, the self-assessment builder is given the extra true argument.
        // Other callers use the overload without it.
        if (strFrom == "Calculate" || strFrom == "Form11")
          strSelfAssessmentReturn = clsPTaxSelfAssessmentBL.SelfAssessmentReturn(true, BriteRel.TaxYear, intMaritalStatus);
        else
          strSelfAssessmentReturn = clsPTaxSelfAssessmentBL.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);

        strSelfAssessmentReturn = strSelfAssessmentReturn.Replace("&", "&amp;");
        // strSelfAssessmentReturn keeps the escaped text exactly as appended, because the retry
        // path further down looks for this same text inside the request.
        strXMLGenerate += strSelfAssessmentReturn;

        // The CGT self-assessment fragment follows the income tax self-assessment directly, and is
        // added only when its table has rows.
        if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
        {
          clsPTaxSelfAssessmentCGTBL.InitDatabaseField();
          clsPTaxSelfAssessmentCGTBL = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
          string strCGTSelfAssessmentReturn = clsPTaxSelfAssessmentCGTBL.CGTSelfAssessmentReturn(BriteRel.TaxYear);
          strCGTSelfAssessmentReturn = strCGTSelfAssessmentReturn.Replace("&", "&amp;");
          strXMLGenerate += strCGTSelfAssessmentReturn;
        }
        //---------------------
        //ROS 31 Capital Acquisitions Tax Return
        //---------------------
        string strCapitalAcquisitionsReturn = "";

        if (intCapitalAcquisitionFrom == 1)
        {
          if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
            && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
            && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
          {
            // The capital acquisitions element is written as inline XML, with a gift or
            // inheritance attribute only when the answer is "YES".
            if (clsPTaxCapitalAcquisitionsBL.giftinheritanceself.Trim().ToUpper() == "YES")
              strCapitalAcquisitionsReturn += " <CapitalAcquisitions giftinheritanceself=\"true\"";
            else
              strCapitalAcquisitionsReturn += " <CapitalAcquisitions ";

            // Example for the joint case with giftinheritanceself "yes" and giftinheritancespouse
            // "No": both answers are trimmed and upper-cased, so the result is
            // <CapitalAcquisitions giftinheritanceself="true"/> after a leading space.
            if (clsPTaxCapitalAcquisitionsBL.giftinheritancespouse.Trim().ToUpper() == "YES")
              strCapitalAcquisitionsReturn += " giftinheritancespouse=\"true\"/>";
            else
              strCapitalAcquisitionsReturn += "/>";
          }
          else
          {
            // The single case writes only the self attribute. When the answer is not "YES" in any
            // letter case, it writes an empty self-closing element.
            if (clsPTaxCapitalAcquisitionsBL.giftinheritanceself.Trim().ToUpper() == "YES")
              strCapitalAcquisitionsReturn += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
            else
              strCapitalAcquisitionsReturn += " <CapitalAcquisitions/> ";
          }
          // Without exactly one capital acquisitions row, nothing is written for this section, not
          // even an empty element.
          strXMLGenerate += strCapitalAcquisitionsReturn;
        }

        string strChargeableAssetsReturn = "";
        // Chargeable assets is written only for a positive count, in the joint or single form, and
        // comes last inside Form11.
        if (intChargeableAssets > 0)
        {
          if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7)
            && BriteRel.ClientPrevStatus == 0) || (clsPTaxPersonalInfoBL.prevstatus == 2 || clsPTaxPersonalInfoBL.prevstatus == 7)
            && (clsPTaxPersonalInfoBL.previousassessment == 1 && clsPTaxPersonalInfoBL.wereassessspouse.Trim().ToUpper() == "YES"))
          {
            strChargeableAssetsReturn = clsPTaxChargeableAssetsBL.ChargeableAssetsReturn1(BriteRel.TaxYear);
          }
          else
          {
            strChargeableAssetsReturn = clsPTaxChargeableAssetsBL.ChargeableAssetsReturn(BriteRel.TaxYear);
          }
          strXMLGenerate += strChargeableAssetsReturn;
        }
        // The closing tags are appended in the order Form11, Body, Envelope. The .f11 save path
        // trims the last two by length.
        strXMLGenerate = strXMLGenerate + "</Form11>";

        strXMLGenerate += "</SOAP-ENV:Body>";
        strXMLGenerate += "</SOAP-ENV:Envelope>";

        // Save F11 file if call from Ptax Assistant
        /////////////
        if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
        {
          // This save branch runs only for "Submit" with UseWebService off. With the web service
          // on, Submit goes on to post the request like the other paths.
          string fpath = "";
          // Example: F11path "D:\F11", a cleaned client name "ABC", ppsnself "123" and TaxYear
          // 2017 give "D:\F11\ABC_123_2017.f11".
          if (BriteRel.F11path.Trim() != "")
            fpath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(
                BriteRel.ClientName) + "_" + clsPTaxPersonalInfoBL.ppsnself + "_" + BriteRel.TaxYear + ".f11";
          else
          {
            // The progress form is hidden, not closed, so that it does not cover the folder
            // dialog. It is closed on cancel or after the file is written.
            pMsgfrm.Hide();
            // ShowDialog(this) makes the folder dialog modal to this form, and the result is the
            // same file name built under the chosen folder.
            FolderBrowserDialog browseFolder = new FolderBrowserDialog();
            browseFolder.Description = "Path for F11 File";
            // If the folder dialog is cancelled, the save is abandoned and the method returns
            // false.
            if (browseFolder.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
              fpath = browseFolder.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(
                  BriteRel.ClientName) + "_" + clsPTaxPersonalInfoBL.ppsnself + "_" + BriteRel.TaxYear + ".f11";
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
            // Failures while clearing the old file are swallowed, so a locked file shows up as an
            // exception when the FileStream below is opened, and the outer catch handles it.
            FileInfo fileInfo = new FileInfo(fpath);
            // An existing file has its attributes reset before it is deleted, so a read-only file
            // can still be replaced. Errors here are ignored, and FileMode.Create below overwrites
            // the file anyway.
            if (fileInfo.Exists)
            {
              fileInfo.Attributes = FileAttributes.Normal;
              fileInfo.Delete();
              fileInfo = null;
            }
          }
          catch
          { }

          // FileMode.Create makes a new file or truncates an existing one, so the saved file never
          // keeps text from an earlier, longer return.
          FileStream objFilestream = new FileStream(fpath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
          StreamWriter objStreamWriter = new StreamWriter((Stream)objFilestream);
          // The offsets are removed from a copy. strXMLGenerate keeps the full envelope for
          // anything that reads it later.
          string strNewXML = strXMLGenerate;
          // The saved file drops the SOAP wrapper. After the 38-character XML declaration, the
          // next 277 characters run from the Envelope start tag through the opening Body tag. The
          // last 36 characters are the closing Body and Envelope tags. Both counts are fixed
          // character offsets, so any edit to the envelope text built above must change them too,
          // or the file will lose or keep the wrong characters.
          strNewXML = strNewXML.Remove(38, 277);
          // 36 is the combined length of the closing Body tag and the closing Envelope tag
          // appended just before this point.
          strNewXML = strNewXML.Remove(strNewXML.Length - 36, 36);
          // WriteLine adds a line break after the XML. StreamWriter built on a stream writes UTF-8
          // without a byte order mark, which matches the declaration at the start of the text.
          objStreamWriter.WriteLine(strNewXML);
          // Closing the writer flushes its buffer and also closes the underlying file stream, so
          // the file is complete before the message box appears.
          objStreamWriter.Close();
          objFilestream.Close();

          if (pMsgfrm != null)
          {
            pMsgfrm.Close();
            pMsgfrm.Dispose();
            pMsgfrm = null;
            Cursor.Current = Cursors.Default;
          }
          RelateMessage.MsgInformation("Form11 is saved to " + fpath);
          // When OpenRosWebPage is set, Process.Start opens the login page with the default
          // handler for web addresses once the file is saved.
          if (BriteRel.OpenRosWebPage)
          {
            Process.Start("https://www.ros.ie/login.jsp");
          }
          // The Submit save path returns here, before any network call is made.
          return true;
        }
        ////////////


        FileStream objFilestream1 = new FileStream(tempFilePath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(
            BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
        StreamWriter objStreamWriter1 = new StreamWriter((Stream)objFilestream1);
        // The full SOAP request, envelope included, is written to a per-client _OUT.xml in the
        // temp folder. The name is built from the cleaned client code and strAccountingYear, and
        // it is overwritten on each posting run.
        objStreamWriter1.WriteLine(strXMLGenerate);
        objStreamWriter1.Close();
        objFilestream1.Close();

        // Failures while opening or writing the request stream land in the catch at the end of
        // this try, which shows the full exception text and then a generic message. Failures while
        // getting or reading the response go to the nested catch, which shows only the message.
        try
        {
          StringBuilder strRequest = new StringBuilder();
          strRequest.Append(strXMLGenerate);
          // ContentLength counts UTF-8 bytes, not characters, so non-ASCII names are measured
          // correctly.
          Byte[] postBytes = Encoding.UTF8.GetBytes(strRequest.ToString());
          // ContentLength has to be set before GetRequestStream is called, because the length is
          // sent before the body.
          request.ContentLength = postBytes.Length;
          using (Stream requestStream = request.GetRequestStream())
          {
            requestStream.Write(postBytes, 0, postBytes.Length);
          }
          try
          {
            // GetResponse throws a WebException for HTTP error statuses, so a reply that comes
            // with an error status reaches the catch below and is never written to the result
            // file.
            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
            {
              // The reply is read as text with the StreamReader default, which is UTF-8 unless a
              // byte order mark says otherwise.
              StreamReader reader = new StreamReader(response.GetResponseStream());
              result = reader.ReadToEnd();
              reader.Close();
            }
          }
          catch (Exception exW)
          {
            string strErr = exW.Message;
            if (pMsgfrm != null)
            {
              pMsgfrm.Close();
              pMsgfrm.Dispose();
              pMsgfrm = null;
              Cursor.Current = Cursors.Default;
            }
            RelateMessage.MsgError("Calculation failed ....\n\n"
              + exW.Message);
            return false;
          }
        }
        catch (Exception ex)
        {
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


        // strWriteResult keeps the first reply even after result is overwritten by a second call.
        // The error checks and the validation report both use this copy.
        string strWriteResult = result;
        // The raw reply is kept as _RESULT.xml before it is parsed, so it stays on disk even if a
        // later step fails.
        FileStream objFilestreamR = new FileStream(tempFilePath + RelateFunctions.GetClientNameWithoutSpecialChar(
            RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
        StreamWriter objStreamWriterR = new StreamWriter((Stream)objFilestreamR);
        objStreamWriterR.WriteLine(strWriteResult);
        objStreamWriterR.Close();
        objFilestreamR.Close();

        // boolInternal is set as soon as a reply is in hand, before the reply is checked, so it is
        // true after both validation-error and successful outcomes.
        boolInternal = true;

        // The progress form is closed before any report or message is shown. Later close blocks
        // find pMsgfrm null and do nothing.
        if (pMsgfrm != null)
        {
          pMsgfrm.Close();
          pMsgfrm.Dispose();
          pMsgfrm = null;
          Cursor.Current = Cursors.Default;
        }

        // A reply containing "Error message" or "Fault" is treated as failed validation, unless
        // the pass-all-rules case below applies. Any other reply is taken as a successful
        // calculation.
        if (strWriteResult.IndexOf("Error message") >= 0 || strWriteResult.IndexOf("Fault") >= 0)
        {
          // When the reply holds an error message but also reports that the return passes all
          // validation rules and carries a SelfAssessmentIT block, the service's own
          // self-assessment figures are used. They are put back into the request, which is then
          // sent again.
          if (strWriteResult.IndexOf("This return passes all validation rules") >= 0 && strWriteResult.IndexOf("SelfAssessmentIT") >= 0)
          {
            // This takes everything from the ns2-prefixed SelfAssessmentIT element onward. The
            // error element and everything after it is then removed, so the remaining text should
            // be only the service's self-assessment block. Substring throws if either marker is
            // missing, and the outer catch reports that as a calculation failure.
            string strNew = strWriteResult.Substring(strWriteResult.IndexOf("<ns2:SelfAssessmentIT"));
            // Example: for a reply ending "<ns2:SelfAssessmentIT a=\"1\"/><ns1:Error
            // message=\"x\"/>", strNew starts at the SelfAssessmentIT tag and strRemov at the
            // Error tag, so removing strRemov leaves just the SelfAssessmentIT element.
            string strRemov = strWriteResult.Substring(strWriteResult.IndexOf("<ns1:Error message"));
            strNew = strNew.Replace(strRemov, "");
            // Removing the ns2 prefix and its namespace declaration lets the block sit inside the
            // request's Form11 element, which declares the same namespace as its default.
            strNew = strNew.Replace("ns2:", "");
            strNew = strNew.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v18/\"", "");

            // This swaps the locally built self-assessment section for the service's version. It
            // relies on the escaped strSelfAssessmentReturn text appearing unchanged in the
            // request. If it is not found, the request is sent again unchanged.
            strXMLGenerate = strXMLGenerate.Replace(strSelfAssessmentReturn, strNew);

            // The revised request text is sent whole. The _OUT.xml file written earlier still
            // holds the first version.
            StringBuilder strRequest1 = new StringBuilder();
            strRequest1.Append(strXMLGenerate);
            request = null;
            // The protocol setting applies to the whole process and is assigned again before the
            // second request is created.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // An HttpWebRequest can be sent only once, so the second call needs a new request with
            // the same method, headers and credentials as the first.
            request = WebRequest.Create(new Uri(docURL)) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "text/xml;charset=\"utf-8\"";
            request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
            request.UseDefaultCredentials = true;
            request.Accept = "text/xml";
            // The byte length is taken again from the revised text, because the substituted
            // self-assessment block changes the size of the body.
            Byte[] postBytes = Encoding.UTF8.GetBytes(strRequest1.ToString());
            request.ContentLength = postBytes.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
              requestStream.Write(postBytes, 0, postBytes.Length);
            }
            try
            {
              // The second reply is read into result only. strWriteResult and the _RESULT.xml file
              // still hold the first reply.
              using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
              {
                StreamReader reader = new StreamReader(response.GetResponseStream());
                result = reader.ReadToEnd();
                reader.Close();
              }
            }
            catch (Exception exW)
            {
              string strErr = exW.Message;

              if (pMsgfrm != null)
              {
                pMsgfrm.Close();
                pMsgfrm.Dispose();
                pMsgfrm = null;
                Cursor.Current = Cursors.Default;
              }
              RelateMessage.MsgError("Calculation failed ....\n\n"
                + exW.Message);
              return false;
            }

            // The earlier temp result file is deleted before it is written again, so
            // processXmlFileToDatabase never reads an older reply.
            FileInfo fileInfoR = new FileInfo(tempFilePath + @"TempROSResult.xml");
            if (fileInfoR.Exists)
            { fileInfoR.Delete(); }
            // CreateXMLFile writes the reply to a fixed temp name, and processXmlFileToDatabase
            // reads the file back into the database before any report is built from it.
            CreateXMLFile(tempFilePath + @"TempROSResult.xml", result);
            processXmlFileToDatabase(tempFilePath + @"TempROSResult.xml");
            // Form11 callers only need the results in the database, so no report is shown.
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

            // ReportCalculationForm11 is built after the import, so it shows the newly stored
            // results. boolRecordExist false means nothing came through, and the method returns
            // false even though the import ran.
            ReportCalculationForm11 objReport1 = new ReportCalculationForm11(false);
            if (!objReport1.boolRecordExist)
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
            // The preview form uses the form's skin name and the report's printing system, and is
            // shown modally. Any report save happens only after the preview is closed.
            frmReportPreview objfrmReportPreview1 = new frmReportPreview(strSkinName);
            objfrmReportPreview1.printControl1.PrintingSystem = objReport1.PrintingSystem;
            objReport1.ShowPreviewMarginLines = false;
            objReport1.CreateDocument();
            objfrmReportPreview1.printControl1.ShowPageMargins = false;
            objfrmReportPreview1.WindowState = FormWindowState.Maximized;
            objfrmReportPreview1.Refresh();
            objfrmReportPreview1.ShowDialog();
            objfrmReportPreview1.Dispose();
            // Only the Calculate path saves the report to a file.
            if (strFrom == "Calculate")
            {
              SaveReportToFile(objReport1, "Calculation");
            }
            // The report is disposed only after the optional save, because SaveReportToFile needs
            // the generated document.
            objReport1.Dispose();
            return true;
          }

          // Validation errors are shown as a report from the raw reply text. boolGenerate is
          // cleared so the return is not treated as generated.
          ValidationError objValidationError = new ValidationError(strWriteResult);
          frmReportPreview objfrmReportPreview = new frmReportPreview(strSkinName);
          objfrmReportPreview.printControl1.PrintingSystem = objValidationError.PrintingSystem;
          objValidationError.ShowPreviewMarginLines = false;
          // The validation report is built from the raw first reply, so the errors it lists are
          // those returned before any retry.
          objValidationError.CreateDocument();
          objfrmReportPreview.printControl1.ShowPageMargins = false;
          objfrmReportPreview.WindowState = FormWindowState.Maximized;
          objfrmReportPreview.Refresh();
          objfrmReportPreview.ShowDialog();
          objfrmReportPreview.Dispose();
          objValidationError.Dispose();
          // Clearing boolGenerate records that no return was produced by this run. The method then
          // returns false.
          boolGenerate = false;
          return false;
        }

        // On a reply without error markers, the temp file is replaced in the same way as in the
        // retry path.
        FileInfo fileInfoROK = new FileInfo(tempFilePath + @"TempROSResult.xml");
        if (fileInfoROK.Exists)
        { fileInfoROK.Delete(); }
        // The successful reply goes through the same temp file and database import as the revised
        // reply above.
        CreateXMLFile(tempFilePath + @"TempROSResult.xml", strWriteResult);
        // For Form11 callers the method returns right after this import. Other callers go on to
        // the report preview below.
        processXmlFileToDatabase(tempFilePath + @"TempROSResult.xml");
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
        // The report reads the freshly imported data. A report without records ends with a "No
        // Data Found" message and a false result.
        ReportCalculationForm11 objReport = new ReportCalculationForm11(false);
        if (!objReport.boolRecordExist)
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
        frmReportPreview objfrmReportPreview2 = new frmReportPreview(strSkinName);
        objfrmReportPreview2.printControl1.PrintingSystem = objReport.PrintingSystem;
        objReport.ShowPreviewMarginLines = false;
        objReport.CreateDocument();
        objfrmReportPreview2.printControl1.ShowPageMargins = false;
        objfrmReportPreview2.WindowState = FormWindowState.Maximized;
        objfrmReportPreview2.Refresh();
        objfrmReportPreview2.ShowDialog();
        objfrmReportPreview2.Dispose();
        // Only the Calculate path saves the report. Other callers just see the preview.
        if (strFrom == "Calculate")
        {
          SaveReportToFile(objReport, "Calculation");
        }
        objReport.Dispose();
        return true;

      }
      catch (Exception ex)
      {
        // This catch takes any exception from the version lookup onward, including failed
        // Substring calls while parsing the reply and file or import errors. It shows only the
        // exception message and then closes the progress form if it is still open.
        RelateMessage.MsgError("Calculation failed ....\n\n"
          + ex.Message);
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

  }

}
