/*
 * Builds a Form11 income tax return as a SOAP request for the current client and tax year. It then
 * either writes the return to an .f11 file or posts it to a calculation service and reports the
 * reply. XMLGENERATE2021 first loads each section's record or tables through the data-layer
 * objects and keeps per-table row counts, which later decide whether a section is filled or
 * written empty. Shared settings on BriteRel drive every step, and the personal record's
 * assessment and status values choose between the joint builders and the single ones. The request
 * text builds up in the form field strXMLGenerate, and the progress form pMsgfrm stays open until
 * an exit path closes it. A usable reply is written to a temp file, loaded into the database and
 * shown as a report; when the reply both passes validation and carries errors, the returned
 * self-assessment replaces the one sent and the request is posted again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// The strFrom text picks the mode. "Submit" with BriteRel.UseWebService off saves an .f11
        /// file and sends nothing. "Calculate" uses the flagged personal and self-assessment
        /// builders and saves the report to a file. "Form11" stores the results without showing a
        /// report, and any other value posts the request and shows the report. The method returns
        /// true when a file was saved or a reply was stored and reported. It returns false on a
        /// flagged validation, a failed IsValid, a cancelled folder choice, a failed call, a
        /// validation report or missing stored results.
        /// </summary>
        private bool XMLGENERATE2021(string strFrom)
        {
            // Nothing is built while a validation is already flagged.
            if (BriteRel.Validate == true)
            {
                // This exit happens before the progress form is created or shown, so it needs no
                // clean-up.
                return false;
            }

            // The method stops before showing progress if the form data fails IsValid, so no
            // request or file is produced.
            if (IsValid() == false)
            {
                return false;
            }

            // The progress form is created once and reused. Every exit path below closes it,
            // disposes it and sets it back to null.
            if (pMsgfrm == null)
            {
                // pMsgfrm is a form field, so a progress form left open by an earlier exception is
                // reused here rather than a second one being opened.
                pMsgfrm = new frm_ProgressMsg();
            }

            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            // Show followed by Refresh paints the message at once. The work that follows runs on
            // the same thread without returning to the message loop, so without Refresh the form
            // could stay blank until the method ends.
            pMsgfrm.Show();
            pMsgfrm.Refresh();

            // strResult receives the service reply. It stays empty if no call completes, and on
            // the resend path the second reply overwrites it.
            string strResult = "";

            // The temp directory is joined to file names by plain concatenation, with no separator
            // added, when the _OUT, _RESULT and TempROSResult files are written.
            string strTemppath = RelateFunctions.GetTempAppDirectory();
            // Every business object is created here and given default fields by InitDatabaseField
            // below. When a row exists, the object is replaced by the one its fetch returns, so
            // the later builders always work on a non-null object whether or not data was stored.
            PT_BusinessLayer.clsPTaxCapitalGains objPTaxCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objclsPTaxDirectorships = new PT_BusinessLayer.clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objclsPTaxExemptIncome = new PT_BusinessLayer.clsPTaxExemptIncome();
            PT_BusinessLayer.clsPTaxForeignAccounts objclsPTaxForeignAccounts = new PT_BusinessLayer.clsPTaxForeignAccounts();
            PT_BusinessLayer.clsPTaxForeignIncome objclsPTaxForeignIncome = new PT_BusinessLayer.clsPTaxForeignIncome();
            PT_BusinessLayer.clsPTaxForeignLifePolicies objclsPTaxForeignLifePolicies = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
            PT_BusinessLayer.clsPTaxIrishOtherIncome objclsPTaxIrishOtherIncome = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
            PT_BusinessLayer.clsPTaxIrishRentalIncome objclsPTaxIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            PT_BusinessLayer.clsPTaxOffShoreFunds objclsPTaxOffShoreFunds = new PT_BusinessLayer.clsPTaxOffShoreFunds();
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objclsPTaxOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            PT_BusinessLayer.clsPTaxPayeBikPensions objclsPTaxPayeBikPensions = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            PT_BusinessLayer.clsPTaxPersonalTaxCredits objclsPTaxPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            PT_BusinessLayer.clsPTaxPropertyBasedIncentive objclsPTaxPropertyBasedIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
            PT_BusinessLayer.clsPTaxRestrictionofReliefs objclsPTaxRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            PT_BusinessLayer.clsPTaxRequestForShortNotice objclsPTaxRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objclsPTaxSelfEmployedIncome = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            // The eight trade objects are slots numbered 1 to 8. Each slot becomes its own Trade
            // element later only if its tradeno matches its slot number.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objTrade8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxDeferredPayment objclsPTaxDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
            PT_BusinessLayer.clsPTaxElectionSection objclsPTaxElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objPTaxSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            PT_BusinessLayer.clsPTaxPersonalInfo objPersonalInfo = new PT_BusinessLayer.clsPTaxPersonalInfo();
            PT_BusinessLayer.clsPTaxEmployment objclsPTaxEmployment = new PT_BusinessLayer.clsPTaxEmployment();
            PT_BusinessLayer.clsPTaxInvestmentUndertakings objclsPTaxInvestmentUndertakings = new PT_BusinessLayer.clsPTaxInvestmentUndertakings();

            // Like the year parsing further down, these loads run before the try block. A database
            // failure in any of them therefore reaches the caller and leaves the progress form
            // showing.
            objPTaxCapitalGains.InitDatabaseField();
            // The connected-person count is read separately, because capital gains XML is still
            // produced when only connected persons exist.
            int intCGTExist = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // intExist counts connected-person rows. It is read only at the CapitalGains section,
            // where this count or the capital gains count is enough to fill the section.
            int intExist = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);

            // If there is no main capital gains record, the count is taken again from the taxation
            // detail table. Either table being present then adds the CapitalGains section.
            if (intCGTExist >= 1)
            {
                // The main capital gains record loads when one or more rows exist, unlike the
                // sections below that require a count of exactly one.
                objPTaxCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                // After this reassignment intCGTExist no longer counts the main table. A client
                // with taxation rows but no main record still gets CapitalGains built, from the
                // default fields InitDatabaseField set.
                intCGTExist = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID, BriteRel.PTaxYearID);
            }

            objChargeableAssets.InitDatabaseField();
            // This count decides both whether the record loads and, near the end, whether the
            // chargeable assets fragment is appended at all.
            int intChargeableAssetsExist = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);

            if (intChargeableAssetsExist > 0)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            // intChargesExist is used again for the ChargesDeductions section and, together with
            // the credit count, for the Allowances section.
            int intChargesExist = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Several sections load only when the count is exactly 1. If a table holds more than
            // one row for the client and year, that section keeps its default fields.
            if (intChargesExist == 1)
            {
                // The loaded object also supplies the interest-paid and farm or non-farm interest
                // values that are passed to the personal tax credit builders.
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxDirectorships.InitDatabaseField();
            // The directorship count is not kept. The object, default or loaded, is handed to the
            // PAYE builders later, and there is no separate directorships section in the request.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                objclsPTaxDirectorships = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxExemptIncome.InitDatabaseField();
            // intExemptIncomeExist decides the Exempt section. The exempt object is also read for
            // its rent-a-room values by the rental builders, so this load has to come before those
            // run.
            int intExemptIncomeExist = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intExemptIncomeExist == 1)
            {
                objclsPTaxExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxForeignAccounts.InitDatabaseField();
            int intAccountsExist = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The foreign account tables start empty, so the return builders always receive a
            // table, even when nothing is stored.
            DataTable dtbl = new DataTable();
            if (intAccountsExist >= 1)
            {
                // dtbl goes to the foreign accounts builder as its first argument, and dtbl2 as
                // its third, on both the joint and the single path.
                dtbl = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }
            // The details count plays no part in the UkForeign test below. Detail rows alone
            // therefore leave that section empty.
            int intForeignAccountDet = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbl2 = new DataTable();
            if (intForeignAccountDet >= 1)
            {
                dtbl2 = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objclsPTaxForeignIncome.InitDatabaseField();
            // intIncomeExist equal to 1 is one of the conditions that fill the UkForeign section.
            int intIncomeExist = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intIncomeExist == 1)
            {
                // This fetch takes the connection string first, unlike most fetches here. Argument
                // order has to follow each data-layer method rather than a common pattern.
                objclsPTaxForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objclsPTaxForeignLifePolicies.InitDatabaseField();
            int intPoliciesExist = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPoliciesExist == 1)
            {
                // The object form of the policies data comes from the _2007 fetch. The table
                // passed to the policies builder is fetched separately, without that suffix, in
                // the PAYE region.
                objclsPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxIrishOtherIncome.InitDatabaseField();
            // intOtherExist decides both the Invest section and, with the undertakings and real
            // estate counts, the OtherIrish section.
            int intOtherExist = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intOtherExist == 1)
            {
                objclsPTaxIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objclsPTaxIrishRentalIncome.InitDatabaseField();
            // With no row, or more than one, the Rental element further down is written empty and
            // none of its attributes are added.
            int intRentalExist = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intRentalExist == 1)
            {
                objclsPTaxIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxOffShoreFunds.InitDatabaseField();
            // The UkForeign test uses this count with ">= 1", while the object loads only when it
            // is exactly 1.
            int intFundsExist = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intFundsExist == 1)
            {
                objclsPTaxOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxOtherOffShoreFunds.InitDatabaseField();
            // The same split applies here: the UkForeign test uses ">= 1", but this early table
            // fetch runs only on a count of exactly 1.
            int intOtherFundsExist = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblFundsDtl = new DataTable();
            if (intOtherFundsExist == 1)
            {
                dtblFundsDtl = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxPayeBikPensions.InitDatabaseField();
            // intBikExist equal to 1 is one of the four counts that decide whether the Paye
            // element gets its content.
            int intBikExist = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intBikExist == 1)
            {
                objclsPTaxPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxDeferredPayment.InitDatabaseField();
            // intPaymentExist is kept only for the Paye test. One or more deferred payment rows
            // fill that element even with no employment or BIK data.
            int intPaymentExist = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblPayment = new DataTable();
            if (intPaymentExist >= 1)
            {
                // The result is not kept here. The counts alone decide later whether the Paye
                // section is filled, and the rows are fetched again further down.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxElectionSection.InitDatabaseField();
            // As with the deferred payments above, this fetch discards its result. The table the
            // PAYE builders use is fetched again as dtblElect.
            int intElectionExist = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtblElection = new DataTable();
            if (intElectionExist >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxPersonalTaxCredits.InitDatabaseField();
            // intCreditExist equal to 1 decides whether the personal tax credit fragment is added
            // to the allowances. It also decides, with the charges count, whether Allowances is
            // filled.
            int intCreditExist = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intCreditExist == 1)
            {
                objclsPTaxPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxPropertyBasedIncentive.InitDatabaseField();
            // intPropertyExist decides whether the PropertyIncentives element gets its content.
            int intPropertyExist = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intPropertyExist == 1)
            {
                objclsPTaxPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsPTaxRestrictionofReliefs.InitDatabaseField();
            // intReliefsExist decides whether the HighIncome element gets its content.
            int intReliefsExist = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intReliefsExist == 1)
            {
                objclsPTaxRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitions.InitDatabaseField();
            // intAcquisitionsExist decides whether any CapitalAcquisitions element is written at
            // all. When there is no row the element is left out entirely rather than sent empty.
            int intAcquisitionsExist = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intAcquisitionsExist == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // Employment has no object load here. The count alone drives the employment fragment,
            // added for any rows, and the extra PAYE block, added for exactly 20; the rows come
            // from dtblEmployment, fetched later.
            int intEmploymentExist = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);

            objclsPTaxInvestmentUndertakings.InitDatabaseField();
            int intUndertakingsExist = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Either count above zero fills OtherIrish, even when there is no Irish other income
            // record.
            int intRealEstateFundsExist = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            objclsPTaxSelfEmployedIncome.InitDatabaseField();
            objTrade1.InitDatabaseField();
            objTrade2.InitDatabaseField();
            objTrade3.InitDatabaseField();
            objTrade4.InitDatabaseField();
            objTrade5.InitDatabaseField();
            objTrade6.InitDatabaseField();
            objTrade7.InitDatabaseField();
            objTrade8.InitDatabaseField();
            // All eight trade slots are fetched together. A slot counts only when the tradeno it
            // returns equals its slot number, so slots with no record add nothing.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The trade number is the fourth argument. Each call returns a new object that
                // replaces the defaulted slot.
                objTrade1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objTrade2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objTrade3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objTrade4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objTrade5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objTrade6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objTrade7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objTrade8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objclsPTaxRequestForShortNotice.InitDatabaseField();
            // highearner stays empty unless the personal record loads. It is passed to the
            // HighIncome builders whichever path runs.
            string highearner = "";
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The short-notice answer is read but not used.
                _ = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear).ShortNotice == "Yes";
            }

            objPersonalInfo.InitDatabaseField();
            // When the count is not exactly 1, objPersonalInfo keeps its default fields.
            // BriteRel.ClientAssessment, Clientstatus and ClientPrevStatus then keep whatever they
            // held before this call, and the joint test below reads them.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // The client's assessment and status values are copied to shared variables here.
                // Every joint or spouse branch below depends on them, so this load must come
                // before the XML is built.
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                highearner = objPersonalInfo.highearner;
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            string strFromDate = "";
            string strToDate = "";
            // GetCurrentPTAXYear returns text for the client and year id. Only a four-character
            // slice of it is used, taken at the offset below.
            string PTaxYearID = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // This takes the four characters that start at offset 9 of the year text. A shorter
            // string throws here, before the try block, so the exception reaches the caller and
            // the progress form stays open.
            PTaxYearID = PTaxYearID.Trim().Substring(9, 4);
            // When the schema year is behind the tax year, the period is moved back one year. If
            // the year text does not parse as a number, the period falls back to 2021.
            if (BriteRel.SchemaYear < BriteRel.TaxYear)
            {
                try
                {
                    // For example, a slice of "2022" becomes "2021" when SchemaYear is below
                    // TaxYear. When SchemaYear equals TaxYear, this block is skipped and the slice
                    // stays "2022".
                    PTaxYearID = Convert.ToString(Convert.ToInt32(PTaxYearID) - 1);
                }
                catch
                {
                    PTaxYearID = "2021";
                }
            }
            // The period runs over the whole calendar year, in day/month/year form. For example,
            // "2021" gives 01/01/2021 to 31/12/2021.
            strFromDate = "01/01/" + PTaxYearID;
            strToDate = "31/12/" + PTaxYearID;

            // This try covers everything from here to the end, including the file writes and both
            // service calls. Its catch at the bottom closes the progress form, so errors after
            // this point never leave it open.
            try
            {
                string ProductName = RelateFunctions.DriveVersionInfo();
                // For example, "Version 5.2 Build 17" becomes "5.2" plus "." plus "17", that is
                // "5.2.17", after these two replacements.
                ProductName = ProductName.Replace("Version ", "");
                ProductName = ProductName.Replace(" Build ", ".");
                // The flag changes only the name prefix in the product attribute. Nothing else in
                // the request depends on it.
                if (BriteRel.MELRILIXVersion == true)
                {
                    ProductName = "MELRILIX PT " + ProductName;
                }
                else
                {
                    ProductName = "Relate PT " + ProductName;
                }

            // An empty ROSServer setting falls back to the public service address.
            string ROS = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
            // A setting made only of spaces counts as empty. Any other value is used as it was
            // stored, without trimming.
            if(ROS.Trim() == ""){
                ROS = "https://www.ros.ie/service";
            }
            // TLS 1.0, 1.1 and 1.2 are all allowed for the call to the calculation service.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The setting must be the service base without a trailing slash, because
            // "/Form11/Calculate" is appended exactly as written.
            string strServiceURL = ROS + "/Form11/Calculate";
            // For an http or https address WebRequest.Create returns an HttpWebRequest, so the
            // cast gives a usable request. The address is kept in strServiceURL for the resend.
            HttpWebRequest request = WebRequest.Create(new Uri(strServiceURL)) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "text/xml;charset=\"utf-8\"";
            // The SOAPAction header is fixed text and does not follow the ROSServer setting. Only
            // the request address changes with that setting.
            request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
            // UseDefaultCredentials lets the request answer an authentication challenge with the
            // current Windows user's credentials.
            request.UseDefaultCredentials = true;
            // The reply is expected as XML text. Later branches read it as a plain string.
            request.Accept = "text/xml";
            // The request is built as one string. Element order follows the Form11 layout, so
            // sections must not be reordered.
            strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            // The envelope strings from the declaration up to the Form11 start tag are what the
            // .f11 save path strips by fixed character counts. Editing any of them changes what
            // that path cuts off.
            strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
            strXMLGenerate += "<SOAP-ENV:Header>";
            strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
            strXMLGenerate += "</SOAP-ENV:Header>";
            strXMLGenerate += "<SOAP-ENV:Body>";
            // The product attribute carries the version text in the form "name major.minor.build",
            // made from the "Version x Build y" text.
            strXMLGenerate = strXMLGenerate + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v22/\"  periodstart=\"" + strFromDate + "\" periodend=\"" + strToDate + "\" currency=\"E\"  product=\"" + ProductName + "\" formversion=\"22\" language=\"E\">";
            // strPersonal is built from objPersonalInfo even when no personal row loaded. In that
            // case the builder works on the default fields.
            string strPersonal = "";
            // The "Calculate" path calls the overload that takes a leading true flag. Other
            // callers use the plain overload.
            if (strFrom == "Calculate")
            {
                // The same three tables are fetched in both branches. Only the builder overload
                // differs.
                DataTable dtblres = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                DataTable dtblMand = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblMand2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                strPersonal = objPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear, dtblres, dtblMand, dtblMand2);
            }
            else
            {
                DataTable dtblres = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                DataTable dtblMand = objMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtblMand2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This overload has no leading flag and is used for "Form11", "Submit" and any
                // other caller text.
                strPersonal = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtblres, dtblMand, dtblMand2);
            }
            // Each fragment has its ampersands escaped before it is wrapped, because the fragments
            // are joined as raw text into the XML.
            strPersonal = strPersonal.Replace("&", "&amp;");

            // The Personal element is left out entirely when there is no personal text. Most other
            // sections below are always written, empty when they have no data.
            if (strPersonal.Trim().Length > 0)
            {
                strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonal + "</Personal>";
            }

            // The trade strings start empty. A slot that fails its tradeno check therefore adds no
            // element.
            string strTrade1 = "";
            string strTrade2 = "";
            string strTrade3 = "";
            string strTrade4 = "";
            string strTrade5 = "";
            string strTrade6 = "";
            string strTrade7 = "";
            string strTrade8 = "";
            // dtblCert is reassigned by each fetch below. Clear only empties the previous table
            // before the reference is replaced.
            DataTable dtblCert = new DataTable();
            // This condition picks the builders that also handle the spouse, the variants ending
            // in 1. The same test is repeated for most sections that follow.
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // The slot check compares the returned tradeno with the slot number. A slot whose
                // object was never fetched keeps the tradeno InitDatabaseField gave it.
                if (objTrade1.tradeno == 1)
                {
                    // The certificate table is fetched again for each trade number, so each trade
                    // gets only its own certificates.
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade1.tradeno);
                    // The joint builder gets the status values both from BriteRel and from the
                    // personal record, plus the upper-cased wereassessspouse answer. It receives
                    // the same inputs the joint test uses.
                    strTrade1 = objTrade1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade2.tradeno == 2)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade2.tradeno);
                    strTrade2 = objTrade2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade3.tradeno == 3)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade3.tradeno);
                    strTrade3 = objTrade3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade4.tradeno == 4)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade4.tradeno);
                    strTrade4 = objTrade4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade5.tradeno == 5)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade5.tradeno);
                    strTrade5 = objTrade5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade6.tradeno == 6)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade6.tradeno);
                    strTrade6 = objTrade6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade7.tradeno == 7)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade7.tradeno);
                    strTrade7 = objTrade7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
                if (objTrade8.tradeno == 8)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade8.tradeno);
                    strTrade8 = objTrade8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), dtblCert);
                }
            }
            else
            {
                // The single-path builder takes only the tax year, the schema year and the
                // certificate table for that trade.
                if (objTrade1.tradeno == 1)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade1.tradeno);
                    strTrade1 = objTrade1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade2.tradeno == 2)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade2.tradeno);
                    strTrade2 = objTrade2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade3.tradeno == 3)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade3.tradeno);
                    strTrade3 = objTrade3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade4.tradeno == 4)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade4.tradeno);
                    strTrade4 = objTrade4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade5.tradeno == 5)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade5.tradeno);
                    strTrade5 = objTrade5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade6.tradeno == 6)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade6.tradeno);
                    strTrade6 = objTrade6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade7.tradeno == 7)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade7.tradeno);
                    strTrade7 = objTrade7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
                if (objTrade8.tradeno == 8)
                {
                    dtblCert.Clear();
                    dtblCert = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objTrade8.tradeno);
                    strTrade8 = objTrade8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, dtblCert);
                }
            }
            
            // Each trade becomes its own Trade element, in slot order from 1 to 8. Empty slots are
            // skipped.
            if (strTrade1 != "")
            {
                strTrade1 = strTrade1.Replace("&", "&amp;");
                // A fragment made only of spaces passes the empty check above but fails this one,
                // so no empty Trade element is written.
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
            if (strTrade8 != "")
            {
                strTrade8 = strTrade8.Replace("&", "&amp;");
                if (strTrade8.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Trade>" + strTrade8 + "</Trade>";
                }
            }


            #region strPAYE
            // The tables below are fetched whatever the counts taken earlier. Most sections call
            // their builders with them regardless, and the count then decides whether the built
            // text is used.
            DataTable dtblQuakifyingDiploma;
            dtblQuakifyingDiploma = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblElect;
            // dtblElect and dtblDeferred feed the PAYE builders. The deferred table goes only to
            // the extra block added for exactly 20 employments.
            dtblElect = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblDeferred;
            dtblDeferred = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblEmployment = new DataTable();
            // dtblEmployment reaches ReturnPTaxEmployment only when intEmploymentExist is above
            // zero.
            dtblEmployment = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblRealEstateFunds = new DataTable();
            dtblRealEstateFunds = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblInvestmentUndertakings = new DataTable();
            dtblInvestmentUndertakings = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblBESCert = new DataTable();
            // The certificate and share tables from here down are passed only to the personal tax
            // credit builders. They matter only when intCreditExist is 1.
            dtblBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblFilmCert = new DataTable();
            dtblFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblEIICert = new DataTable();
            dtblEIICert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblEii3ACert = new DataTable();
            dtblEii3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblTutionFees = new DataTable();
            dtblTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblPersonalTaxCreditsChild = new DataTable();
            dtblPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            DataTable dtblSinglePersontaxCredit = new DataTable();
            dtblSinglePersontaxCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsuranceRelief = new PT_BusinessLayer.clsPTaxMedicalInsuranceRelief();
            // The medical insurance relief object is passed to both AllowancesReturn overloads.
            objMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblCapitalGainsTaxation;
            // The capital gains taxation rows and the connected-person rows go to the CGT
            // builders. Those builders run only when either count is at least 1.
            dtblCapitalGainsTaxation = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblConnectedPerson;
            dtblConnectedPerson = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblOtherOffShoreFunds;
            // This table is fetched here whatever the count. It is the table passed to both other
            // offshore builders.
            dtblOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblOffShoreFunds;
            dtblOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblForeignLifePolicies;
            dtblForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblCertsyearbefore;
            dtblCertsyearbefore = objCertsyearbeforeDBL.FetchCertsyearbeforeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblSharesissuedincurrentyear;
            dtblSharesissuedincurrentyear = objSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyear(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblSCIinvestments;
            dtblSCIinvestments = objSCIinvestmentsDBL.FetchPTaxSCIinvestments(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblCertsthreeyearsbefore = new DataTable();
            dtblCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblForeign2011 = new DataTable();
            // dtblForeign2011 goes to both foreign income builders. Its row count alone can also
            // fill the UkForeign section.
            dtblForeign2011 = objForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblPTAXRentalReliefSectionS97 = new DataTable();
            // The section 97 rental relief table goes to both rental builders.
            dtblPTAXRentalReliefSectionS97 = objRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblUpdatedSharesissuedincurrentyearafterbudget;
            dtblUpdatedSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblPTaxStaySpends;
            dtblPTaxStaySpends = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            DataTable dtblPTaxSharesissuedincurrentyearsheldminsevenyears;
            dtblPTaxSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            string strIrishRental = "";
            // This test is the joint test used elsewhere. It checks prevstatus 2 or 7.
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))
            {
                // The joint overload takes both the self and the spouse rent-a-room values from
                // the exempt income object, so the exempt load above has to run first. The single
                // overload takes only the self values.
                strIrishRental = objclsPTaxIrishRentalIncome.IrishRentalIncomeReturn12009(objclsPTaxExemptIncome.rentaroomincomeself, objclsPTaxExemptIncome.rentaroomincomespouse, objclsPTaxExemptIncome.rentaroomself, objclsPTaxExemptIncome.rentaroomspouse, BriteRel.TaxYear, dtblPTAXRentalReliefSectionS97);
            }
            else
            {
                strIrishRental = objclsPTaxIrishRentalIncome.IrishRentalIncomeReturn2009(objclsPTaxExemptIncome.rentaroomincomeself, objclsPTaxExemptIncome.rentaroomself, BriteRel.TaxYear, dtblPTAXRentalReliefSectionS97);
            }

            // The rental fragment is escaped even when it will not be used because the count is
            // not 1.
            strIrishRental = strIrishRental.Replace("&", "&amp;");
            // From 2017 the Rental element carries net totals and yes/no flags as attributes. A
            // net total is written only when it is greater than zero, and each flag is written as
            // "true" only when the stored value is "YES", ignoring case.
            if (BriteRel.TaxYear >= 2017)
            {
                if (intRentalExist == 1)
                {
                    // For example, nettotalrentself 1200, nettotalrentspouse 0 and all four flags
                    // "No" give a start tag with nettotalrentself="1200" followed by the four
                    // flags, each set to "false". A zero self total leaves only "<Rental " before
                    // the flags.
                    if(objclsPTaxIrishRentalIncome.nettotalrentself > 0){
                        strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objclsPTaxIrishRentalIncome.nettotalrentself + "\"";
                    }else{
                        strXMLGenerate = strXMLGenerate + "<Rental ";
                    }
                    if(objclsPTaxIrishRentalIncome.nettotalrentspouse > 0){
                        strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objclsPTaxIrishRentalIncome.nettotalrentspouse + "\"";    
                    }
                    // Trim is called on each flag value. A null value throws here, and the outer
                    // catch then ends the run.
                    if (objclsPTaxIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                    {
                        strXMLGenerate += " formcompbycollagent=\"true\"";
                    }
                    else
                    {
                        strXMLGenerate += " formcompbycollagent=\"false\"";
                    }

                    if (objclsPTaxIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                    {
                        strXMLGenerate += " taxwithheldbytenant=\"true\"";
                    }
                    else
                    {
                        strXMLGenerate += " taxwithheldbytenant=\"false\"";
                    }

                    if (objclsPTaxIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                    {
                        strXMLGenerate += " formcompbycollagentspouse=\"true\"";
                    }
                    else
                    {
                        strXMLGenerate += " formcompbycollagentspouse=\"false\"";
                    }

                    if (objclsPTaxIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                    {
                        strXMLGenerate += " taxwithheldbytenantspouse=\"true\"";
                    }
                    else
                    {
                        strXMLGenerate += " taxwithheldbytenantspouse=\"false\"";
                    }

                    // The start tag is closed only after all four flags are added. The escaped
                    // fragment then goes between the tags.
                    strXMLGenerate = strXMLGenerate + ">" + strIrishRental + "</Rental>";
                }
                else
                {
                    // From 2017, a client without exactly one rental row gets a bare empty element
                    // with no attributes.
                    strXMLGenerate += "<Rental></Rental>";
                }
            }
            else
            {
                // Before 2017 the element has no attributes, and only the fragment is used.
                if (intRentalExist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRental + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }
            }



            // Both overloads receive 0 and 0 as their first two arguments on every call.
            string strIrishOther = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                strIrishOther = objclsPTaxIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear);
            }
            else
            {
                strIrishOther = objclsPTaxIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
            }

            strIrishOther = strIrishOther.Replace("&", "&amp;");
            // Only intOtherExist decides the Invest section. The undertakings and real estate
            // counts affect OtherIrish only.
            if (intOtherExist == 1)
            {
                strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOther + "</Invest>";
            }
            else
            {
                strXMLGenerate += "<Invest></Invest>";
            }

            string strPaye = "";
            // The employment fragment comes first inside Paye, followed by the BIK and pension
            // text.
            if (intEmploymentExist > 0)
            {
                strPaye = strPaye + objclsPTaxEmployment.ReturnPTaxEmployment(BriteRel.TaxYear, dtblEmployment);
            }
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // On the joint path the For20Employment builder always runs. It also receives the
                // directorships object.
                strPaye = strPaye + objclsPTaxPayeBikPensions.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtblQuakifyingDiploma, dtblElect, objclsPTaxDirectorships);
                // The extra PAYE block is added only when exactly 20 employment rows exist.
                if (intEmploymentExist == 20)
                {
                    // The extra block is the only place the deferred payment table is used.
                    strPaye = strPaye + objclsPTaxPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, dtblQuakifyingDiploma, dtblElect, dtblDeferred);
                }
            }
            else
            {
                // In this section the builders whose names end in 1 serve the single path, and the
                // joint path uses the ones without that ending.
                strPaye = strPaye + objclsPTaxPayeBikPensions.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtblQuakifyingDiploma, dtblElect, objclsPTaxDirectorships);
                if (intEmploymentExist == 20)
                {
                    strPaye = strPaye + objclsPTaxPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, dtblQuakifyingDiploma, dtblElect, dtblDeferred);
                }
            }
            
            strPaye = strPaye.Replace("&", "&amp;");
            // The Paye element is filled when any of the employment, BIK, deferred payment or
            // election tables has data.
            if (intEmploymentExist > 0 || intBikExist == 1 || intPaymentExist >= 1 || intElectionExist >=1)
            {
                // For example, with no employment and no BIK row but one deferred payment row,
                // Paye holds only the BIK and pension builder text.
                strXMLGenerate = strXMLGenerate + "<Paye>" + strPaye + "</Paye>";
            }
            else
            {
                // With all four counts at zero, the built PAYE text is dropped and an empty
                // element is written.
                strXMLGenerate += "<Paye></Paye>";
            }


            string strIrishOtherincome = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // Both overloads take the investment undertakings and real estate fund tables,
                // which is why either count can fill OtherIrish.
                strIrishOtherincome = objclsPTaxIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtblInvestmentUndertakings, dtblRealEstateFunds);
            }
            else
            {
                strIrishOtherincome = objclsPTaxIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtblInvestmentUndertakings, dtblRealEstateFunds);
            }

            strIrishOtherincome = strIrishOtherincome.Replace("&", "&amp;");
            if (intOtherExist == 1 || intUndertakingsExist > 0 || intRealEstateFundsExist > 0)
            {
                strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strIrishOtherincome + "</OtherIrish>";
            }
            else
            {
                strXMLGenerate += "<OtherIrish></OtherIrish>";
            }

            // OtherCodes is always sent empty.
            strXMLGenerate += "<OtherCodes></OtherCodes>";

            // The foreign fragment joins five builders in a fixed order, followed by one
            // AdditionalDTR tag: income, accounts, life policies, offshore funds, other offshore
            // funds.
            string strUkForeign = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                strUkForeign = objclsPTaxForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, dtblForeign2011);
                // The accounts builder takes the accounts table first, then the year, then the
                // account details table.
                strUkForeign += objclsPTaxForeignAccounts.ForeignAccountsReturn1(dtbl, BriteRel.TaxYear, dtbl2);
                strUkForeign += objclsPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtblForeignLifePolicies);
                strUkForeign += objclsPTaxOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtblOffShoreFunds);
                strUkForeign += objclsPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtblOtherOffShoreFunds, BriteRel.TaxYear);
                // The AdditionalDTR tag is left open so the attributes that follow can be added,
                // and it is closed with "/>" on every path.
                if(objclsPTaxForeignIncome.additionaldtrself > 0){
                    // For example, additionaldtrself 350 gives an open AdditionalDTR tag carrying
                    // additionaldtrself="350". A value of zero or less opens the tag with no
                    // attribute.
                    strUkForeign = strUkForeign + " <AdditionalDTR additionaldtrself=\"" + objclsPTaxForeignIncome.additionaldtrself + "\"";
                }else{
                    strUkForeign = strUkForeign + " <AdditionalDTR ";
                }
                // The spouse DTR amount is written only on the joint path.
                if(objclsPTaxForeignIncome.additionaldtrspouse > 0){
                    strUkForeign = strUkForeign + " additionaldtrspouse=\"" + objclsPTaxForeignIncome.additionaldtrspouse + "\"";
                }
                // Before 2015 the source-detail text is written. From 2015 the source-of-income
                // attributes are used instead.
                if (BriteRel.TaxYear < 2015)
                {
                    // The self detail text is passed through ChangeText. An empty result leaves
                    // the attribute out.
                    string detailsoftax = objclsPTaxForeignIncome.detailsourcedtrself.Trim();
                    if (detailsoftax == null) { detailsoftax = ""; }
                    detailsoftax = RelateFunctions.ChangeText(detailsoftax.Trim());
                    if (detailsoftax != "")
                    {
                        strUkForeign = strUkForeign + " detailsourcedtrself=\"" + detailsoftax + "\"";
                    }
                    string detailsoftax1 = objclsPTaxForeignIncome.detailsourcedtrspouse.Trim();
                    if (detailsoftax1 == null) { detailsoftax1 = ""; }
                    detailsoftax1 = RelateFunctions.ChangeText(detailsoftax1.Trim());
                    if (detailsoftax1 != "")
                    {
                        // The spouse detail attribute and the "/>" that closes the tag are added
                        // in one append.
                        strUkForeign = strUkForeign + " detailsourcedtrspouse=\"" + detailsoftax1 + "\"/>";
                    }
                    else
                    {
                        // Without spouse detail text, the tag is closed on its own.
                        strUkForeign += "/>";
                    }
                }
                // "> 2014" is the same test as "from 2015". Exactly one of these two blocks runs
                // for any year.
                if (BriteRel.TaxYear > 2014)
                {
                    if (objclsPTaxForeignIncome.srcOfIncomeFrgnTax > 0)
                    {
                        strUkForeign = strUkForeign + " srcOfIncomeFrgnTax=\"" + objclsPTaxForeignIncome.srcOfIncomeFrgnTax + "\"";
                    }
                    if (objclsPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                    {
                        strUkForeign = strUkForeign + " srcOfIncomeFrgnTaxSpouse=\"" + objclsPTaxForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";
                    }
                    // An empty catch means a null srcOfIncomeOther just leaves the attribute out.
                    try
                    {
                        if (objclsPTaxForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                        {
                            strUkForeign = strUkForeign + " srcOfIncomeOther=\"" + objclsPTaxForeignIncome.srcOfIncomeOther.Trim() + "\"";
                        }
                        // Both lines share the try. A null srcOfIncomeOther therefore also skips
                        // the spouse attribute, and when reached, the spouse attribute is written
                        // even with an empty value.
                        strUkForeign = strUkForeign + " srcOfIncomeOtherSpouse=\"" + objclsPTaxForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                    }
                    catch
                    {
                    }
                }
                // For 2015 and later, the tag is closed here after whichever source attributes
                // were added.
                if (BriteRel.TaxYear > 2014)
                {
                    strUkForeign += "/>";
                }
            }
            else
            {
                // The single path uses the builders without the 1 ending and writes no spouse
                // attributes on AdditionalDTR.
                strUkForeign = objclsPTaxForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, dtblForeign2011);
                strUkForeign += objclsPTaxForeignAccounts.ForeignAccountsReturn(dtbl, BriteRel.TaxYear, dtbl2);
                strUkForeign += objclsPTaxForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtblForeignLifePolicies);
                strUkForeign += objclsPTaxOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtblOffShoreFunds);
                strUkForeign += objclsPTaxOtherOffShoreFunds.OtherOffShoreFundsReturn(dtblOtherOffShoreFunds, BriteRel.TaxYear);
                if (objclsPTaxForeignIncome.additionaldtrself > 0)
                {
                    strUkForeign = strUkForeign + " <AdditionalDTR additionaldtrself=\"" + objclsPTaxForeignIncome.additionaldtrself + "\"";
                }
                else
                {
                    strUkForeign = strUkForeign + " <AdditionalDTR ";
                }
                // Here the source attributes come before the detail-text block, the reverse of the
                // joint path. Only one of the two applies for a given year.
                if (BriteRel.TaxYear > 2014)
                {
                    if (objclsPTaxForeignIncome.srcOfIncomeFrgnTax > 0)
                    {
                        strUkForeign = strUkForeign + " srcOfIncomeFrgnTax=\"" + objclsPTaxForeignIncome.srcOfIncomeFrgnTax + "\"";
                    }
                    try
                    {
                        if (objclsPTaxForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                        {
                            strUkForeign = strUkForeign + " srcOfIncomeOther=\"" + objclsPTaxForeignIncome.srcOfIncomeOther.Trim() + "\"";
                        }
                    }
                    catch
                    {
                    }
                }
                if (BriteRel.TaxYear < 2015)
                {
                    string detailsoftax = objclsPTaxForeignIncome.detailsourcedtrself.Trim();
                    if (detailsoftax == null) { detailsoftax = ""; }
                    detailsoftax = RelateFunctions.ChangeText(detailsoftax.Trim());
                    if (detailsoftax != "")
                    {
                        strUkForeign = strUkForeign + " detailsourcedtrself=\"" + detailsoftax + "\"/>";
                    }
                    else
                    {
                        // Without self detail text the tag is closed on its own, so the tag is
                        // closed on every year path.
                        strUkForeign += "/>";
                    }
                }
                else
                {
                    strUkForeign += "/>";
                }
            }
            // The whole foreign fragment is escaped once, including the attribute text added
            // above.
            strUkForeign = strUkForeign.Replace("&", "&amp;");
            // The UkForeign element is filled when any foreign table has data, including
            // transborder employment rows.
            if (intIncomeExist == 1 || intAccountsExist >= 1 || intPoliciesExist >= 1 || intFundsExist >= 1 || intOtherFundsExist >= 1 || dtblForeign2011.Rows.Count >= 1)
            {
                // Any one of these six checks is enough to wrap the full fragment.
                strXMLGenerate = strXMLGenerate + "<UkForeign>" + strUkForeign + "</UkForeign>";
            }
            else
            {
                strXMLGenerate += "<UkForeign></UkForeign>";
            }

            string strExempt = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // Both exempt income builders take only the tax year. They read the rest from the
                // object loaded earlier.
                strExempt = objclsPTaxExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
            }
            else
            {
                strExempt = objclsPTaxExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
            }
            strExempt = strExempt.Replace("&", "&amp;");
            // With no exempt row, or more than one, the built text is dropped and an empty element
            // is written.
            if (intExemptIncomeExist == 1)
            {
                strXMLGenerate = strXMLGenerate + "<Exempt>" + strExempt + "</Exempt>";
            }
            else
            {
                strXMLGenerate += "<Exempt></Exempt>";
            }

            string strAllowances = "";
            // payeself starts as the stored text and is replaced by "true" or "false" before it
            // reaches the builders.
            string payeself = objclsPTaxPersonalTaxCredits.payeself;
            // Only "Yes" or "yes" becomes "true". Every other value, including null, becomes
            // "false".
            if (payeself == "Yes" || payeself == "yes")
            {
                payeself = "true";
            }
            else
            {
                payeself = "false";
            }

            // payespouse is converted the same way and is passed on both paths, even though the
            // single path has no spouse medical values.
            string payespouse = objclsPTaxPersonalTaxCredits.payespouse;
            // The self and spouse medical amounts are both read here. The single overload takes
            // only the self values.
            double amtmedagetaxself = objclsPTaxPersonalTaxCredits.amtmedagetaxself;
            double amtmedagetaxspouse = objclsPTaxPersonalTaxCredits.amtmedagetaxspouse;
            double amtmedcontribself = objclsPTaxPersonalTaxCredits.amtmedcontribself;
            double amtmedcontribspouse = objclsPTaxPersonalTaxCredits.amtmedcontribspouse;
            double amtmedinsuranceself = objclsPTaxPersonalTaxCredits.amtmedinsuranceself;
            double amtmedinsurancespouse = objclsPTaxPersonalTaxCredits.amtmedinsurancespouse;
            if (payespouse == "Yes" || payespouse == "yes")
            {
                payespouse = "true";
            }
            else
            {
                payespouse = "false";
            }
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // The joint allowances overload receives both the self and spouse medical amounts
                // along with the single person child credit table.
                strAllowances = objChargesDeduction.AllowancesReturn1(payeself, payespouse, amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself, amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSinglePersontaxCredit, objMedicalInsuranceRelief);
            }
            else
            {
                strAllowances = objChargesDeduction.AllowancesReturn(payeself, payespouse, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSinglePersontaxCredit, objMedicalInsuranceRelief);
            }

            // If these fields are floating-point, Convert.ToInt32 rounds halves to the nearest
            // even number, so 2.5 becomes 2 and 3.5 becomes 4.
            int intpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
            int intpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
            int LIPintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
            int LIPintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
            int amttaxwithheldself = Convert.ToInt32(objclsPTaxIrishRentalIncome.amttaxwithheldself);
            int amttaxwithheldspouse = Convert.ToInt32(objclsPTaxIrishRentalIncome.amttaxwithheldspouse);
            // ToString is called on the tenant PPSN values directly. A null value throws, and the
            // outer catch ends the run.
            string tenantppsnself = objclsPTaxIrishRentalIncome.tenantppsnself.ToString();
            string tenantppsnspouse = objclsPTaxIrishRentalIncome.tenantppsnspouse.ToString();

            // The farm and non-farm interest values stay as doubles and are passed without
            // rounding.
            double Farmintpaidself = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
            double Farmintpaidspouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
            double NonFarmintpaidself = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
            double NonFarmintpaidspouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);

            Convert.ToInt32(objChargesDeduction.LIPintpaidself);

            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // The credit fragment is appended after the allowances fragment, but only when
                // exactly one credit row exists.
                if (intCreditExist == 1)
                {
                    // Both credit builders take the same argument list, spouse values included.
                    // Only which one is called depends on the joint test.
                    strAllowances += objclsPTaxPersonalTaxCredits.PersonalTaxCreditReturnBoth(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself, NonFarmintpaidspouse, BriteRel.TaxYear, dtblBESCert, dtblFilmCert, dtblEIICert, dtblEii3ACert, dtblTutionFees, dtblPersonalTaxCreditsChild, dtblCertsyearbefore, dtblSharesissuedincurrentyear, dtblSCIinvestments, dtblCertsthreeyearsbefore, dtblUpdatedSharesissuedincurrentyearafterbudget, dtblPTaxStaySpends, dtblPTaxSharesissuedincurrentyearsheldminsevenyears);
                }
            }
            else
            {
                if (intCreditExist == 1)
                {
                    strAllowances += objclsPTaxPersonalTaxCredits.PersonalTaxCreditReturnSelf(intpaidself, intpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse, tenantppsnself, tenantppsnspouse, Farmintpaidself, Farmintpaidspouse, NonFarmintpaidself, NonFarmintpaidspouse, BriteRel.TaxYear, dtblBESCert, dtblFilmCert, dtblEIICert, dtblEii3ACert, dtblTutionFees, dtblPersonalTaxCreditsChild, dtblCertsyearbefore, dtblSharesissuedincurrentyear, dtblSCIinvestments, dtblCertsthreeyearsbefore, dtblUpdatedSharesissuedincurrentyearafterbudget, dtblPTaxStaySpends, dtblPTaxSharesissuedincurrentyearsheldminsevenyears);
                }
            }
            strAllowances = strAllowances.Replace("&", "&amp;");
            if (intChargesExist == 1 || intCreditExist == 1)
            {
                // Comparing with Convert.ToDateTime(null) checks against DateTime.MinValue, so
                // spousedeath is written only when a date is set.
                if (objclsPTaxPersonalTaxCredits.ssTotalClaimSelf > 0 || objclsPTaxPersonalTaxCredits.ssTotalClaimSpouse > 0 || objclsPTaxPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                {
                    // For example, ssTotalClaimSelf 500 with no spouse claim and no death date
                    // gives a start tag carrying only ssTotalClaimSelf="500".
                    strXMLGenerate += "<Allowances ";
                    if (objclsPTaxPersonalTaxCredits.ssTotalClaimSelf > 0)
                    {
                        strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objclsPTaxPersonalTaxCredits.ssTotalClaimSelf + "\"";
                    }
                    if (objclsPTaxPersonalTaxCredits.ssTotalClaimSpouse > 0)
                    {
                        strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objclsPTaxPersonalTaxCredits.ssTotalClaimSpouse + "\"";
                    }
                    if (objclsPTaxPersonalTaxCredits.spousedeath != Convert.ToDateTime(null))
                    {
                        // ToShortDateString formats the date with the current culture's short date
                        // pattern. The attribute text therefore depends on the machine's regional
                        // settings.
                        strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objclsPTaxPersonalTaxCredits.spousedeath.ToShortDateString() + "\"";
                    }
                    strXMLGenerate = strXMLGenerate + ">" + strAllowances + "</Allowances>";
                }
                else
                {
                    // Without claims or a death date, the element carries no attributes.
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowances + "</Allowances>";
                }
            }
            else
            {
                // With neither a charges row nor a credit row, the built allowances text is
                // dropped.
                strXMLGenerate += "<Allowances></Allowances>";
            }

            string strPropertyBasedIncentive = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // Both property builders take only the tax year.
                strPropertyBasedIncentive = objclsPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
            }

            else
            {
                strPropertyBasedIncentive = objclsPTaxPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
            }
            strPropertyBasedIncentive = strPropertyBasedIncentive.Replace("&", "&amp;");
            // With no property row, or more than one, the element is written empty.
            if (intPropertyExist == 1)
            {
                strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBasedIncentive + "</PropertyIncentives>";
            }
            else
            {
                strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
            }

            string strCGT = "";
            // When neither count is set, no builder runs and strCGT stays empty.
            if (intCGTExist >= 1 || intExist >= 1)
            {
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strCGT = objPTaxCapitalGains.CapitalGainsReturn1(BriteRel.TaxYear, dtblCapitalGainsTaxation, dtblConnectedPerson);
                }
                else
                {
                    strCGT = objPTaxCapitalGains.CapitalGainsReturn(BriteRel.TaxYear, dtblCapitalGainsTaxation, dtblConnectedPerson);
                }
            }

            strCGT = strCGT.Replace("&", "&amp;");
            // The same two counts are tested again to choose between the filled element and the
            // empty one.
            if (intCGTExist >= 1 || intExist >= 1)
            {
                strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCGT + "</CapitalGains>";
            }
            else
            {
                strXMLGenerate += "<CapitalGains></CapitalGains>";
            }

            // Both restriction-of-reliefs overloads receive highearner. It is empty when no
            // personal record was loaded.
            string strHighIncome = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                strHighIncome = objclsPTaxRestrictionofReliefs.RestrictionofReliefsReturn(highearner, BriteRel.TaxYear);
            }
            else
            {
                strHighIncome = objclsPTaxRestrictionofReliefs.RestrictionofReliefsReturn1(highearner, BriteRel.TaxYear);
            }
            strHighIncome = strHighIncome.Replace("&", "&amp;");
            // With no reliefs row, or more than one, the element is written empty.
            if (intReliefsExist == 1)
            {
                strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHighIncome + "</HighIncome>";
            }
            else
            {
                strXMLGenerate += "<HighIncome></HighIncome>";
            }

            string strChargesDeductions = "";
            if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
            {
                // Both charges builders take only the tax year. They read the rest from the object
                // loaded earlier.
                strChargesDeductions = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
            }
            else
            {
                strChargesDeductions = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
            }

            strChargesDeductions = strChargesDeductions.Replace("&", "&amp;");
            // The charges fragment is used only with exactly one charges row.
            if (intChargesExist == 1)
            {
                strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeductions + "</ChargesDeductions>";
            }
            else
            {
                strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
            }

            // The self-assessment record is fetched with no count check, so its text is appended
            // on every run.
            objPTaxSelfAssessment.InitDatabaseField();
            objPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The marital status value is passed to both self-assessment overloads.
            int intIsMarried = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
            string strSelfAssessment = "";
            // "Form11" also uses the flagged self-assessment overload, the same as "Calculate".
            if (strFrom == "Calculate" || strFrom == "Form11")
            {
                // The flagged overload is used for the "Calculate" and "Form11" callers.
                strSelfAssessment = objPTaxSelfAssessment.SelfAssessmentReturn(true, BriteRel.TaxYear, intIsMarried);
            }
            else
            {
                strSelfAssessment = objPTaxSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, intIsMarried);
            }
            strSelfAssessment = strSelfAssessment.Replace("&", "&amp;");
            // The self-assessment text is appended without a wrapping element, right after
            // ChargesDeductions.
            strXMLGenerate += strSelfAssessment;

            // The CGT self-assessment text is appended only when at least one row exists.
            if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
            {
                objPTaxSelfAssessmentCGT.InitDatabaseField();
                objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This text comes right after the income tax self-assessment and before capital
                // acquisitions.
                string strcGTSelfAssessment = objPTaxSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                strcGTSelfAssessment = strcGTSelfAssessment.Replace("&", "&amp;");
                strXMLGenerate += strcGTSelfAssessment;
            }

            string strCapitalAcquisitions = "";
            // Unlike most sections, nothing at all is written here when there is no row.
            if (intAcquisitionsExist == 1)
            {
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // With the joint test true, the self and spouse gift flags are both attributes
                    // of one element. Otherwise only the self flag is written.
                    if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                    {
                        // For example, self "Yes" and spouse "No" give an element carrying only
                        // giftinheritanceself="true". Self "No" and spouse "Yes" give only
                        // giftinheritancespouse="true".
                        strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    }
                    else
                    {
                        strCapitalAcquisitions += " <CapitalAcquisitions ";
                    }
                    if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                    {
                        strCapitalAcquisitions += " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                        strCapitalAcquisitions += "/>";
                    }
                }
                else if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                {
                    strCapitalAcquisitions += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                }
                else
                {
                    // On the single path with a self answer other than "Yes", an empty
                    // self-closing element is written.
                    strCapitalAcquisitions += " <CapitalAcquisitions/> ";
                }

                strXMLGenerate += strCapitalAcquisitions;
            }
          
            string strChargeableAssets = "";
            // The chargeable assets text is appended only when the count is above zero, and then
            // directly without a wrapping element.
            if (intChargeableAssetsExist > 0)
            {
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && (objPersonalInfo.previousassessment == 1 && objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    strChargeableAssets = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeableAssets = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                strXMLGenerate += strChargeableAssets;
            }

            // Form11 is closed after the last section. The SOAP body and envelope close after it.
            strXMLGenerate += "</Form11>";

            strXMLGenerate += "</SOAP-ENV:Body>";
            strXMLGenerate += "</SOAP-ENV:Envelope>";

            #endregion

            // In Submit mode without the web service, the return is saved to disk and nothing is
            // sent.
            if (strFrom.Trim() == "Submit" && BriteRel.UseWebService == false)
            {
                // strFPath stays empty only on the cancelled-dialog path, which returns before any
                // file is opened.
                string strFPath = "";
                // The setting is trimmed only for this test and is used as stored. For example,
                // path C:\Returns, cleaned name ClientA, ppsnself P1 and year 2021 give
                // C:\Returns\ClientA_P1_2021.f11.
                if(BriteRel.F11path.Trim() != "")
                {
                    // The file name is made from the client name, the PPSN and the tax year, with
                    // a ".f11" extension.
                    strFPath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                }
                else
                {
                    // The progress form is hidden so the folder dialog is not covered by it.
                    // Cancelling the dialog returns false and nothing is written.
                    pMsgfrm.Hide();
                    FolderBrowserDialog FileSelect = new FolderBrowserDialog();
                    FileSelect.Description = "Path for F11 File";
                    // The dialog is owned by this form, so it stays in front of it while open.
                    if (FileSelect.ShowDialog(this) == DialogResult.OK)
                    {
                        strFPath = FileSelect.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) + "_" + objPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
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
                        // The run ends here without writing a file or sending a request.
                        return false;
                    }
                }
                try
                {
                    // Only deleting the old file is inside this try. Opening and writing the new
                    // file are outside it and fall to the outer catch.
                    FileInfo fpath = new FileInfo(strFPath);
                    // An existing file has its attributes cleared so that read-only copies can
                    // still be deleted. Any failure is ignored, and FileMode.Create overwrites the
                    // file anyway.
                    if (fpath.Exists)
                    {
                        fpath.Attributes = FileAttributes.Normal;
                        fpath.Delete();
                        fpath = null;
                    }
                }
                catch
                {

                }
                // FileMode.Create creates the file or truncates it. A missing folder or a denied
                // path throws, and the outer catch ends the run.
                FileStream filestream = File.Open(strFPath, FileMode.Create, FileAccess.Write);
                // A StreamWriter made from a stream writes UTF-8 without a byte order mark.
                StreamWriter writer = new StreamWriter(filestream);
                string strf11name = strXMLGenerate;
                // The 38 characters removed from the start are the declaration '<?xml
                // version="1.0" encoding="utf-8"?>' and the 277 after it are the SOAP wrapper text
                // opened before <Form11>, so the file starts at <Form11>. If any of those fixed
                // strings changes length, these counts must change with it.
                strf11name = strf11name.Remove(38, 277);
                // The last 36 characters are "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>"
                // (20). Removing them leaves "</Form11>" as the end of the file.
                strf11name = strf11name.Remove(strf11name.Length - 36, 36);
                // WriteLine adds a line break after the closing Form11 tag.
                writer.WriteLine(strf11name);
                // Closing the writer also closes the underlying stream, so the next Close has
                // nothing left to do.
                writer.Close();
                filestream.Close();
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }
                // The message shows the full path that was written, including the generated file
                // name.
                RelateMessage.MsgInformation("Form11 is saved to " + strFPath);
                if (BriteRel.OpenRosWebPage)
                {
                    // This opens the login page only when that setting is on.
                    System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                }

                // The save path returns without contacting the service, and boolInternal is left
                // unchanged.
                return true;
            }

            // The outgoing request is kept in the temp folder under the client code and accounting
            // year, with the suffix _OUT.
            FileStream filestreamOut = File.Open(strTemppath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", FileMode.Create, FileAccess.Write);
            // The name has no separator between the parts. For example, client code ABC and
            // accounting year 2021 give ABC2021_OUT.xml in the temp folder.
            StreamWriter writerOut = new StreamWriter(filestreamOut);
            // The full envelope is written, unlike the .f11 file, which keeps only the Form11
            // part.
            writerOut.WriteLine(strXMLGenerate);
            writerOut.Close();
            filestreamOut.Close();


            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(strXMLGenerate);
                // The request is encoded as UTF-8 to match the charset stated in ContentType.
                byte[] byteArray = Encoding.UTF8.GetBytes(sb.ToString());
                // ContentLength is the UTF-8 byte count, not the string length. Non-ASCII names
                // make the two differ.
                request.ContentLength = byteArray.Length;
                // Opening the request stream connects to the service. A failure here, or in
                // encoding, is handled by the outer of these two catches.
                using (System.IO.Stream dataStream = request.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }
                try
                {
                    // GetResponse throws a WebException for an HTTP error status. A fault sent
                    // back with such a status therefore ends in this catch and is never written to
                    // the _RESULT file or searched for markers.
                    using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                    {
                        StreamReader responseStream = new StreamReader(response.GetResponseStream());
                        strResult = responseStream.ReadToEnd();
                        responseStream.Close();
                    }
                }
                catch(Exception ex)
                {
                    _ = ex.Message;
                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    // The error box shows only the exception message, after the progress form is
                    // closed.
                    RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // This catch covers failures before a reply is read. It shows the full exception
                // text first, then a short failure message.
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

            // strcalResult keeps the first reply for the rest of the method, even after strResult
            // is overwritten by a second call.
            string strcalResult = strResult;
            // The raw reply is kept next to the request, with the suffix _RESULT.
            FileStream filestreamResult = File.Open(strTemppath + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", FileMode.Create, FileAccess.Write);
            StreamWriter writerResult = new StreamWriter(filestreamResult);
            writerResult.WriteLine(strcalResult);
            writerResult.Close();
            filestreamResult.Close();
            // boolInternal is set only after a reply has been received.
            boolInternal = true;
            // The progress form is closed here. Every later close block finds pMsgfrm null and
            // does nothing, so the reports and the validation preview show without it.
            if (pMsgfrm != null)
            {
                pMsgfrm.Close();
                pMsgfrm.Dispose();
                pMsgfrm = null;
                Cursor.Current = Cursors.Default;
            }
            // The reply is checked by searching for plain text, not by parsing it as XML. A change
            // in the wording the service uses changes which branch runs.
            if (strcalResult.IndexOf("Error message") >= 0 || strcalResult.IndexOf("Fault") >= 0)
            {
                // A reply that has an error or fault marker but also says the return passes
                // validation and carries SelfAssessmentIT is treated as a usable result, and the
                // request is sent again. Any other reply with those markers is shown as a
                // validation report.
                if (strcalResult.IndexOf("This return passes all validation rules") >= 0 && strcalResult.IndexOf("SelfAssessmentIT") >= 0)
                {
                    // strResult1 is a copy of the first reply used only for the cutting below.
                    string strResult1 = strcalResult;
                    // The reply is cut from "<ns2:SelfAssessmentIT" up to "<ns1:Error message",
                    // and the ns2 prefix and its namespace declaration are removed. The result
                    // then reads as an unprefixed element in the Form11 default namespace. Both
                    // markers must be in the reply, or IndexOf returns -1 and Substring throws.
                    string strResult_Open = strResult1.Substring(strResult1.IndexOf("<ns2:SelfAssessmentIT"));
                    string strResult_Close = strResult1.Substring(strResult1.IndexOf("<ns1:Error message"));
                    // Removing the tail from "<ns1:Error message" onward leaves the text from
                    // "<ns2:SelfAssessmentIT" up to the start of the error part.
                    strResult_Open = strResult_Open.Replace(strResult_Close, "");
                    // This removes every "ns2:" in the kept text, on start tags and end tags
                    // alike.
                    strResult_Open = strResult_Open.Replace("ns2:", "");
                    strResult_Open = strResult_Open.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v22/\"", "");
                    // The SelfAssessment section from the reply replaces the one that was sent, so
                    // the second request carries the figures the service worked out. This only
                    // works while strSelfAssessment still matches the text that was added to the
                    // request.
                    strXMLGenerate = strXMLGenerate.Replace(strSelfAssessment, strResult_Open);
                    // The rebuilt request is encoded from this builder exactly as on the first
                    // send.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(strXMLGenerate);
                    // A new request object is created because an HttpWebRequest cannot be sent a
                    // second time.
                    request = null;
                    // The protocol setting is applied again before the second request is created.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    // The new request gets the same method, headers and credentials as the first.
                    request = WebRequest.Create(new Uri(strServiceURL)) as HttpWebRequest;
                    request.Method = "POST";
                    request.ContentType = "text/xml;charset=\"utf-8\"";
                    request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                    request.UseDefaultCredentials = true;
                    request.Accept = "text/xml";
                    byte[] byteArray = Encoding.UTF8.GetBytes(sb.ToString());
                    // The length is taken from the new byte array, because the replaced
                    // self-assessment changes the size of the request.
                    request.ContentLength = byteArray.Length;
                    // This second send has no catch of its own for connection failures. Any
                    // failure here falls to the outer catch at the bottom.
                    using (System.IO.Stream dataStream = request.GetRequestStream())
                    {
                        dataStream.Write(byteArray, 0, byteArray.Length);
                    }
                    try
                    {
                        using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                        {
                            StreamReader responseStream = new StreamReader(response.GetResponseStream());
                            // Only strResult takes the second reply. The _RESULT file written
                            // above keeps the first reply.
                            strResult = responseStream.ReadToEnd();
                            responseStream.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        _ = ex.Message;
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
                    // The temp result file is removed and written again before
                    // processXmlFileToDatabase reads it, so an old reply is never loaded.
                    FileInfo fpath = new FileInfo(strTemppath + "TempROSResult.xml");
                    // The old temp result is deleted first, so a failed write cannot leave an
                    // earlier reply in place.
                    if (fpath.Exists)
                    {
                        fpath.Delete();
                    }
                    // The second reply is written to the temp file and then loaded into the
                    // database from that file.
                    CreateXMLFile(strTemppath + "TempROSResult.xml", strResult);
                    processXmlFileToDatabase(strTemppath + "TempROSResult.xml");
                    // The "Form11" caller gets only the stored results. The report is not shown.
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
                    else
                    {
                        // The report is created only after processXmlFileToDatabase has run, and
                        // this order must be kept.
                        ReportCalculationForm11 rtpt4 = new ReportCalculationForm11(false);
                        // If the report finds no stored results, the user gets "No Data Found" and
                        // the method returns false.
                        if (!rtpt4.boolRecordExist)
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

                        // The preview form uses the form's skin name. Its print control takes the
                        // report's printing system before the document is created.
                        frmReportPreview objPreview = new frmReportPreview(strSkinName);
                        objPreview.printControl1.PrintingSystem = rtpt4.PrintingSystem;
                        rtpt4.ShowPreviewMarginLines = false;
                        rtpt4.CreateDocument();
                        objPreview.printControl1.ShowPageMargins = false;
                        objPreview.WindowState = FormWindowState.Maximized;
                        objPreview.Refresh();
                        // The preview is modal. The report is saved and disposed only after the
                        // user closes it.
                        objPreview.ShowDialog();
                        objPreview.Dispose();
                        // The calculation report is saved to a file only for the "Calculate"
                        // caller.
                        if (strFrom == "Calculate")
                        {
                            SaveReportToFile(rtpt4, "Calculation");
                        }
                        // The report is disposed after any save, because SaveReportToFile needs
                        // it.
                        rtpt4.Dispose();

                        return true;
                    }
                }
                else
                {
                    // The validation report is built from the raw first reply text, without it
                    // being written to the temp result file or loaded into the database.
                    ValidationError rtpvalidation = new ValidationError(strcalResult);

                    frmReportPreview objPreview = new frmReportPreview(strSkinName);
                    objPreview.printControl1.PrintingSystem = rtpvalidation.PrintingSystem;
                    rtpvalidation.ShowPreviewMarginLines = false;
                    rtpvalidation.CreateDocument();
                    objPreview.printControl1.ShowPageMargins = false;
                    objPreview.WindowState = FormWindowState.Maximized;
                    objPreview.Refresh();
                    objPreview.ShowDialog();
                    objPreview.Dispose();
                    rtpvalidation.Dispose();
                    // A validation failure clears boolGenerate and returns false.
                    boolGenerate = false;
                    return false;
                }
            }

            // This path runs when the reply contains neither an error marker nor a fault marker.
            // The single reply is stored directly without a resend.
            FileInfo fpath1 = new FileInfo(strTemppath + "TempROSResult.xml");
            if (fpath1.Exists)
            {
                fpath1.Delete();
            }
            // The first reply is written here, the same text already saved as _RESULT.
            CreateXMLFile(strTemppath + "TempROSResult.xml", strcalResult);
            processXmlFileToDatabase(strTemppath + "TempROSResult.xml");
            // As on the resend path, the "Form11" caller gets the stored results without a report.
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

            // The report is created after the results are stored, the same order as on the resend
            // path.
            ReportCalculationForm11 rtpt = new ReportCalculationForm11(false);
            if (!rtpt.boolRecordExist)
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

            // The preview setup matches the resend path, with the printing system assigned before
            // CreateDocument.
            frmReportPreview objPreviewForm = new frmReportPreview(strSkinName);
            objPreviewForm.printControl1.PrintingSystem = rtpt.PrintingSystem;
            rtpt.ShowPreviewMarginLines = false;
            rtpt.CreateDocument();
            objPreviewForm.printControl1.ShowPageMargins = false;
            objPreviewForm.WindowState = FormWindowState.Maximized;
            objPreviewForm.Refresh();
            objPreviewForm.ShowDialog();
            objPreviewForm.Dispose();
            // Only the "Calculate" caller saves the report, after the preview has closed.
            if (strFrom == "Calculate")
            {
                SaveReportToFile(rtpt, "Calculation");
            }
            rtpt.Dispose();

            // True here means a reply was stored and its report was shown.
            return true;
            }
            catch (Exception ex)
            {
                // Any exception in building, sending or storing ends up here, shows its message
                // and closes the progress form.
                RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                // The message is shown before the progress form is closed, so the error box can
                // appear while the progress form is still visible.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }
                // Any results stored before the failure stay in the database, and only the return
                // value reports the failure.
                return false;
            }
        }
    }
}
