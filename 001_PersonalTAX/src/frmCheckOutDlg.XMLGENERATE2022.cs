/*
 * Builds a Form11 personal tax return as XML for the client and tax year held in the shared
 * BriteRel values and saves it to the given file. Each section object first gets its defaults and
 * is then replaced by its stored record when an existence check on its table passes; the personal
 * info record also sets the shared assessment and status values. Inside the try block the
 * remaining row tables are fetched, a SOAP envelope is opened in the form's strXMLGenerate field,
 * and every section is appended in a fixed order. Each section picks a joint or a single builder
 * from the same status test. Finally the envelope wrapper is cut away by character counts, and
 * only the declaration and the Form11 element are written.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using RelateOnlineRegistrationV4;
using Personal_TAX;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        /// <summary>
        /// Reads the client id, year id, connection string, tax year and schema year from BriteRel.
        /// The result is left both in the form's strXMLGenerate field and in the file named by
        /// strFileName. Nothing is returned. A failure anywhere, including in the existence checks
        /// before the try block, reaches the caller as an exception.
        /// </summary>
        private void XMLGENERATE2022(string strFileName)
        {
            // Every section object is created here and given defaults further down by
            // InitDatabaseField. The builders called later read these objects' fields whether or
            // not a stored record replaced them, so the defaults decide what a section writes for
            // a client with no data.
            clsPTaxCapitalGains objCapitalGains = new clsPTaxCapitalGains();

            clsPTaxChargeableAssets objChargeableAssets = new clsPTaxChargeableAssets();

            clsPTaxChargesDeduction objChargesDeduction = new clsPTaxChargesDeduction();

            clsPTaxDirectorships objclsDirectorships = new clsPTaxDirectorships();

            clsPTaxExemptIncome objExemptIncome = new clsPTaxExemptIncome();

            clsPTaxForeignAccounts objForeignAccounts = new clsPTaxForeignAccounts();

            clsPTaxForeignIncome objForeignIncome = new clsPTaxForeignIncome();

            clsPTaxForeignLifePolicies objForeignLifePolicies = new clsPTaxForeignLifePolicies();

            clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();

            clsPTaxIrishRentalIncome objIrishRentalIncome = new clsPTaxIrishRentalIncome();

            clsPTaxOffShoreFunds objOffShoreFunds = new clsPTaxOffShoreFunds();

            clsPTaxOtherOffShoreFunds objOtherOffShoreFunds = new clsPTaxOtherOffShoreFunds();

            clsPTaxPayeBikPensions objPayeBikPensions = new clsPTaxPayeBikPensions();

            clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();

            clsPTaxPropertyBasedIncentive objPropertyBasedIncentive = new clsPTaxPropertyBasedIncentive();

            clsPTaxRestrictionofReliefs objRestrictionofReliefs = new clsPTaxRestrictionofReliefs();

            clsPTaxRequestForShortNotice objclsRequestForShortNotice = new clsPTaxRequestForShortNotice();

            // Eight separate objects hold the self-employed trades, one per trade slot. They are
            // never fetched one at a time: the self-employed fetch below either fills all eight or
            // leaves all eight on their defaults.
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncomeReturn7 = new clsPTaxSelfEmployedIncome();

            clsPTaxDeferredPayment objPTaxDeferredPayment = new clsPTaxDeferredPayment();

            clsPTaxElectionSection objPTaxElectionSection = new clsPTaxElectionSection();

            clsPTaxCapitalAcquisitions objPTaxCapitalAcquisitions = new clsPTaxCapitalAcquisitions();

            clsPTaxSelfAssessment objPTaxSelfAssessment = new clsPTaxSelfAssessment();

            clsPTaxSelfAssessmentCGT objPTaxSelfAssessmentCGT = new clsPTaxSelfAssessmentCGT();

            // objPersonalInfo feeds both the Personal fragment and the joint/single test. Its
            // prevstatus, previousassessment and wereassessspouse fields are read directly in
            // every section condition, so they count even when no personal info record was
            // fetched.
            clsPTaxPersonalInfo objPersonalInfo = new clsPTaxPersonalInfo();

            // objEmploymentReturn is never replaced by a fetch. It is used only to call
            // ReturnPTaxEmployment, and the employment rows come from the table passed to that
            // method.
            clsPTaxEmployment objEmploymentReturn = new clsPTaxEmployment();

            objCapitalGains.InitDatabaseField();
            // The existence checks are compared with >= 1, > 0 or == 1 depending on the section.
            // Sections tested with == 1 treat a result of 2 or more the same as no data.
            int strGainDataExists = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The connected-person count has no record object of its own. It is read only when
            // deciding whether CapitalGains is filled, alongside the gains count.
            int strConnectedDataExists = RelateFunctions.IsDataExist("PTAXConnectedPerson", BriteRel.ClientID, BriteRel.PTaxYearID);

            // Each section object is first given its field defaults, and is replaced by the stored
            // record only when the existence check passes. Without a record, the builders below
            // run against those defaults.
            if (strGainDataExists >= 1)
            {
                // The argument order here is client id, year id, connection string, tax year.
                // Several data-layer calls below put the connection string first, or the tax year
                // before the connection string, so each call has to be matched against its own
                // signature.
                objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeableAssets.InitDatabaseField();
            // chargeableDataExists is read again at the very end, where it alone decides whether
            // the chargeable assets fragment is appended. A count other than 1 both skips this
            // fetch and leaves that fragment out.
            int chargeableDataExists = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (chargeableDataExists == 1)
            {
                objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargesDeduction.InitDatabaseField();
            // The charges/deduction count drives two sections: together with the personal tax
            // credit count it fills Allowances, and on its own it fills ChargesDeductions.
            int strCharDataExists = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strCharDataExists == 1)
            {
                // The fetched object replaces the defaulted one. Its interest paid, LIP, farm and
                // non-farm interest fields are converted in the Allowances step, and its builders
                // produce both the Allowances and ChargesDeductions fragments.
                objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objclsDirectorships.InitDatabaseField();
            int strDirDataExist = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strDirDataExist >= 1)
            {
                // The result of this fetch is not kept here. The directorship record used later is
                // fetched again inside the try block.
                objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objExemptIncome.InitDatabaseField();
            // The Rental section also reads the exempt income object, because its rent-a-room
            // fields go to the rental builders. With a count other than 1, the Rental fragment is
            // therefore built from default rent-a-room values even when rental records exist.
            int strExemIncDataExists = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strExemIncDataExists == 1)
            {
                objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAccounts.InitDatabaseField();
            int strForAccDataExists = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The accounts table and the account details table are always passed together to the
            // foreign accounts builder, in both the joint and the single path.
            System.Data.DataTable dtblForAccounts = new System.Data.DataTable();
            // The foreign accounts and account details tables stay empty, with no columns, when no
            // rows exist for the client and year.
            if (strForAccDataExists >= 1)
            {
                dtblForAccounts = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // The details table has no record object. Only its rows are used, and they go to the
            // foreign accounts builder along with the accounts table.
            int strForAccDetailsDataExists = RelateFunctions.IsDataExist("PTaxForeignAccountDetails", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtblForAccountsDetails = new System.Data.DataTable();
            if (strForAccDetailsDataExists >= 1)
                dtblForAccountsDetails = objPTaxForeignAccountDetailsDBL.FetchForeignAccountDetailsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);

            objForeignIncome.InitDatabaseField();
            // Besides owning its builder, the foreign income object is read field by field to form
            // the AdditionalDTR attributes. Its defaults decide those attributes when no record is
            // fetched.
            int strForIncDataExists = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strForIncDataExists == 1)
            {
                // This fetch takes the connection string first, then client id, year id and tax
                // year.
                objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeignLifePolicies.InitDatabaseField();
            // The object comes from the _2007 fetch, while the row table for the same section is
            // fetched separately inside the try block. The builder is called on this object and is
            // given that table as an argument.
            int strForLifeDataExists = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strForLifeDataExists == 1)
            {
                objForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            // This count is tested twice later. It is tested with the investment counts to fill
            // Invest, and with the investment row counts to fill OtherIrish.
            int strIrishOtherDataExists = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strIrishOtherDataExists == 1)
            {
                // This fetch puts the tax year before the connection string, unlike the calls
                // around it.
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            objIrishRentalIncome.InitDatabaseField();
            // The rental record also feeds the personal tax credit builder, which receives its tax
            // withheld amounts and tenant PPSN values. From 2017 on, its net totals and four flags
            // also become Rental attributes.
            int strIrishRentDataExists = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strIrishRentDataExists == 1)
            {
                objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOffShoreFunds.InitDatabaseField();
            // As with life policies, this object comes from the _2007 fetch, and the offshore row
            // table passed to its builder is fetched again inside the try block.
            int strOffShoreDataExists = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strOffShoreDataExists == 1)
            {
                objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOtherOffShoreFunds.InitDatabaseField();
            int strOtherDataExists = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtblOtherOffShore = new System.Data.DataTable();
            if (strOtherDataExists == 1)
            {
                // The object from the _2007 fetch is what the other offshore builders are called
                // on. The rows they receive come from the table fetched inside the try block.
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPensions.InitDatabaseField();
            // This count takes part only in the decision to fill Paye. The PAYE builders are
            // called on this object whether or not it was fetched.
            int strPayeDataExists = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strPayeDataExists == 1)
            {
                // The fetched PAYE object is the one all four PAYE/BIK/pension builders are called
                // on in the Paye section.
                objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxDeferredPayment.InitDatabaseField();
            // The table names checked for deferred payment and election carry a 2008 suffix,
            // unlike the other checks. Both counts are compared with >= 1 and matter only to the
            // decision to fill Paye.
            int strPTaxDefDataExists = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtbldeferredPayment1 = new System.Data.DataTable();
            if (strPTaxDefDataExists >= 1)
            {
                // This fetch's result is not kept. The deferred-payment table used for PAYE is
                // fetched again inside the try block.
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxElectionSection.InitDatabaseField();
            int strPTaxELecDataExists = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            System.Data.DataTable dtblElecSection = new System.Data.DataTable();
            if (strPTaxELecDataExists >= 1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            // The personal tax credit count decides whether PersonalTaxCreditReturnBoth or
            // PersonalTaxCreditReturnSelf runs at all, and it helps decide whether Allowances is
            // filled. The object's payeself, payespouse and six medical amounts are read even when
            // no record was fetched.
            int strPersonalTaxDataExists = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strPersonalTaxDataExists == 1)
            {
                // ssTotalClaimSelf, ssTotalClaimSpouse and spousedeath on this object later decide
                // whether the Allowances start tag carries attributes.
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertyBasedIncentive.InitDatabaseField();
            // The counts for property incentives, restriction of reliefs and capital acquisitions
            // each decide later whether their own element is filled, and each requires exactly 1.
            int strPropertyDataExists = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strPropertyDataExists == 1)
            {
                objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objRestrictionofReliefs.InitDatabaseField();
            int strRestricDataExists = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (strRestricDataExists == 1)
            {
                objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPTaxCapitalAcquisitions.InitDatabaseField();
            int strCapitalAcqDataExists = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            // With a count other than 1, the capital acquisitions element is left out of the
            // return altogether rather than written empty.
            if (strCapitalAcqDataExists == 1)
            {
                objPTaxCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // These three counts have no record objects. The employment count is used as a number,
            // not a flag: above 0 it adds employment detail and fills Paye, and exactly 20 adds
            // the extra deferred-payment block. The investment undertaking and real estate fund
            // counts are used only to fill Invest.
            int strEmpDataExists = RelateFunctions.IsDataExist("PTAXEmployments", BriteRel.ClientID, BriteRel.PTaxYearID);
            int strInvUnDataExists = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings", BriteRel.ClientID, BriteRel.PTaxYearID);
            int strREFundsDataExists = RelateFunctions.IsDataExist("PTAXRealEstateFunds", BriteRel.ClientID, BriteRel.PTaxYearID);

            // All eight are initialised before the fetch. With no self-employed rows, each slot's
            // tradeno therefore holds its default, and the later tradeno test decides whether that
            // slot writes a Trade element.
            objSelfEmployedIncomeReturn.InitDatabaseField();
            objSelfEmployedIncomeReturn1.InitDatabaseField();
            objSelfEmployedIncomeReturn2.InitDatabaseField();
            objSelfEmployedIncomeReturn3.InitDatabaseField();
            objSelfEmployedIncomeReturn4.InitDatabaseField();
            objSelfEmployedIncomeReturn5.InitDatabaseField();
            objSelfEmployedIncomeReturn6.InitDatabaseField();
            objSelfEmployedIncomeReturn7.InitDatabaseField();

            int strSelfEmpDataExist = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Any count of 1 or more runs all eight fetches, one per trade number, even when fewer
            // trades are stored.
            if (strSelfEmpDataExist >= 1)
            {
                // Each of the eight objects is fetched for trade number 1 to 8 in turn. Slot n of
                // these objects always corresponds to trade number n + 1.
                objSelfEmployedIncomeReturn = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncomeReturn7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objclsRequestForShortNotice.InitDatabaseField();
            int strReqShortDataExist = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            string strReqShortNotice = "";
            if (strReqShortDataExist == 1)
            {
                objclsRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // Only the exact text "Yes" sets the short-notice attribute text.
                if (objclsRequestForShortNotice.ShortNotice == "Yes")
                    strReqShortNotice = "requestShortNotice=\"true\"";
            }


            objPersonalInfo.InitDatabaseField();
            // strHighEarner stays empty without a personal info record. It is passed unchanged to
            // whichever restriction of reliefs builder runs.
            string strHighEarner = "";
            // Only a count of exactly 1 fetches personal info. With any other count, the Personal
            // fragment is built from defaults and the shared status values are not refreshed.
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                strHighEarner = objPersonalInfo.highearner;
                // Assessment, status and previous status are copied into the shared client
                // variables. They drive the joint/single choice in every section below, so they
                // must be set before the try block runs. Without a personal info record they keep
                // whatever values were there before.
                BriteRel.ClientAssessment = objPersonalInfo.assessment;
                BriteRel.Clientstatus = objPersonalInfo.status;
                BriteRel.ClientPrevStatus = objPersonalInfo.prevstatus;
            }

            string strPeriodStart = "";
            string strPeriodEnd = "";
            // GetCurrentPTAXYear returns a year description string. The period attributes come
            // from this text, while every section builder is given BriteRel.TaxYear, so the period
            // matches the figures only when the two agree. For example, a trimmed text such as
            // "Tax Year 2022" skips its first nine characters and keeps "2022".
            string strPTAXYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // The year is the four characters from index 9 of the trimmed year description. A
            // trimmed value shorter than 13 characters throws here. This line sits outside the try
            // block, so that exception leaves the method and no file is written.
            strPTAXYear = strPTAXYear.Trim().Substring(9, 4);
            // The return period is always the whole calendar year. For a year of "2022" this gives
            // periodstart 01/01/2022 and periodend 31/12/2022, which go into the Form11
            // attributes.
            strPeriodStart = "01/01/" + strPTAXYear;
            strPeriodEnd = "31/12/" + strPTAXYear;
            // Everything from here on runs inside a try whose catch only rethrows. An exception
            // from any fetch, builder or file step therefore reaches the caller unchanged, with
            // its original stack trace.
            try
            {
                // Every table and record the sections need is fetched up front, before any XML is
                // built.
                System.Data.DataTable dtbl1 = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtbl1 (foreign earning deductions) and this election table go together to every
                // PAYE/BIK/pension builder call. The election table is fetched again here because
                // the earlier election fetch's result was not stored.
                System.Data.DataTable dtblElecSection1 = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The deferred-payment rows reach only the extra PAYE block added when the
                // employment count is 20.
                System.Data.DataTable dtbldeferredPayment2 = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtbl4 = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtbl5 holds all employments and is read only when the employment count is above
                // 0.
                System.Data.DataTable dtbl5 = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The directorship record goes to the For20Employment builders in both the joint
                // and the single Paye path.
                PT_BusinessLayer.clsPTaxDirectorships objclsDirectorship = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtbl3 (real estate funds) and dtbl2 (investment undertakings) are passed to the
                // OtherIrish builders. Their row counts also decide whether OtherIrish is filled.
                System.Data.DataTable dtbl3 = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtbl2 = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The certificate, fee, child credit and share tables fetched from here on are
                // passed in a fixed positional order to the personal tax credit builders.
                // dtblSingleCredit and objMedicalInsurance go to the allowance builders instead.
                System.Data.DataTable dtblBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblEiiCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblEii3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblPerTaxChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblSingleCredit = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objMedicalInsurance = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The gains rows and connected-person rows are both passed to the capital gains
                // builder, whichever of the two counts caused the element to be filled.
                System.Data.DataTable dtblAddCapital = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblConnectedGainLoss = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // These three tables are the row sources for the other offshore, offshore and
                // foreign life policy builders. The record objects fetched before the try block
                // are what those builders are called on.
                System.Data.DataTable dtblOther = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblOffShore = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblForeign = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblCerts1 = objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblCerts3 = objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblSharesissued1 = objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblSCIInvestments = objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The trans-border employment table feeds the foreign income builder. Through its
                // row count, it can on its own cause UkForeign to be filled.
                System.Data.DataTable dtblForeignEmp = objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // This relief table is passed to both the joint and the single rental builder.
                System.Data.DataTable dtblRentalReliefSectionS = objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The two mandatory disclosure tables are used only by the personal info builder.
                System.Data.DataTable dtblMandatory = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblMandatory2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblSharesissuedincurrentyearafterbudget = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblStaySpends = objPTaxStaySpendsDBL.FetchPTaxStaySpend(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblSharesissuedincurrentyearsheldminsevenyears = objSharesissuedincurrentyearsheldminsevenyearsDBL.FetchPTaxSharesissuedincurrentyearsheldminsevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblPTaxInterestPaidTaxDeduction = objPTaxInterestPaidTaxDeduction.FetchPTaxInterestPaidTaxDeductionAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblPTaxSharesissuedthreemonthsbefore = objPTaxSharesissuedthreemonthsbefore.FetchPTaxSharesissuedthreemonthsbefore(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                System.Data.DataTable dtblPTaxSCIinvestmentssevenyears = objPTaxSCIinvestmentssevenyears.FetchPTaxSCIinvestmentssevenyears(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // All of these tables are fetched regardless of any existence check, so each
                // builder receives whatever rows the data layer returns, possibly none.
                System.Data.DataTable dtblPTaxRenttaxAddrlist = objPTaxRenttaxAddrlist.FetchPTaxRenttaxAddrlist(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // A version text of "Version 5 Build 12" becomes "5.12" after the two replacements
                // and then "Relate PT 5.12". This value fills the product attribute of Form11.
                string strProduct = RelateFunctions.DriveVersionInfo();
                strProduct = strProduct.Replace("Version ", "");
                strProduct = strProduct.Replace(" Build ", ".");
                strProduct = "Relate PT " + strProduct;


                string strROSUrl = "";
                // GetStringFieldValue reads the ROSServer setting from PTaxSettings. The value is
                // used as a prefix and the path is appended directly, so a stored address ending
                // in a slash gives a doubled slash before Form11.
                strROSUrl = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");

                if (strROSUrl.Trim() == "")
                {
                    // A blank or whitespace-only setting falls back to this default address.
                    strROSUrl = "https://www.ros.ie/service";
                }

                // The request is set up as a SOAP POST to the Form11 Calculate service, using the
                // stored server address or the default address above. The service address and
                // operation are repeated in the envelope header below.
                System.Net.HttpWebRequest webRequest = System.Net.WebRequest.Create(new Uri(strROSUrl + "/Form11/Calculate")) as System.Net.HttpWebRequest;
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml;charset=\"utf-8\"";
                // The SOAPAction header always names the default service address, even when a
                // different server is configured.
                webRequest.Headers.Add(@"SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // UseDefaultCredentials supplies the current Windows user's credentials if the
                // server asks for authentication.
                webRequest.UseDefaultCredentials = true;
                webRequest.Accept = "text/xml";

                // The string is built as an envelope: declaration, then SOAP envelope, header and
                // body, with Form11 inside. Only the declaration and Form11 are saved to the file.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

                // strXMLGenerate is a field of the form, so the assignment just above discards
                // whatever an earlier call left in it. Every later step appends to it.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";

                strXMLGenerate += "<SOAP-ENV:Header>";

                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";

                strXMLGenerate += "</SOAP-ENV:Header>";

                strXMLGenerate += "<SOAP-ENV:Body>";

                // Form11 declares the version 23 schema namespace, euro currency and English
                // language. The period and product values come from above.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v23/\"  periodstart=\"" + strPeriodStart + "\" periodend=\"" + strPeriodEnd + "\" currency=\"E\"  product=\"" + strProduct + "\" formversion=\"23\" language=\"E\">";

                // The resident country table is fetched here rather than with the others, and its
                // call takes the connection string first.
                System.Data.DataTable dtbl6 = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                // PersonalInfoReturn1 receives the tax year, the resident country rows and both
                // mandatory disclosure tables, and returns the inner content of Personal.
                string strPersonalInfoReturn = objPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtbl6, dtblMandatory, dtblMandatory2);
                // Bare ampersands in the fragment are escaped before it is placed inside the XML.
                // Every section below does the same before it is appended.
                strPersonalInfoReturn = strPersonalInfoReturn.Replace("&", "&amp;");
                // Personal is left out entirely when its fragment is blank. Most later sections
                // write an empty element instead.
                if (strPersonalInfoReturn.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + strPersonalInfoReturn + "</Personal>";
                }

                //Trade
                string strSelfEmployedIncomeReturn = "";
                // Each slot's fragment starts as an empty string and stays that way unless its
                // object passes the tradeno test below, in either branch.
                string strSelfEmployedIncomeReturn1 = "";
                string strSelfEmployedIncomeReturn2 = "";
                string strSelfEmployedIncomeReturn3 = "";
                string strSelfEmployedIncomeReturn4 = "";
                string strSelfEmployedIncomeReturn5 = "";
                string strSelfEmployedIncomeReturn6 = "";
                string strSelfEmployedIncomeReturn7 = "";

                // objdtbl is reused by all eight slots. Clear empties the table from the previous
                // slot, whose fragment has already been built, and the fetch then replaces the
                // reference with a new table.
                System.Data.DataTable objdtbl = new System.Data.DataTable();

                // && binds tighter than ||, so this is true in two cases. The first is when the
                // current assessment is 1, the status is 2 or 7 and the previous status is 0. The
                // second is when the previous status is 2 or 7, the previous assessment is 1 and
                // the spouse answer is "YES". In either case the "...1" builders, which also take
                // the spouse's figures, are used for every trade slot.
                if ((BriteRel.ClientAssessment == 1) && (((BriteRel.Clientstatus == 2) || (BriteRel.Clientstatus == 7)) && BriteRel.ClientPrevStatus == 0) || (((objPersonalInfo.prevstatus == 2) || (objPersonalInfo.prevstatus == 7)) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Slot n is filled only when the record fetched for trade number n reports
                    // that same number. A slot whose record was not fetched, or was fetched for
                    // another number, adds no Trade element.
                    if (objSelfEmployedIncomeReturn.tradeno == 1)
                    {
                        // The table is cleared and then replaced by the fetch. The builder only
                        // ever sees the certificates of the trade number passed in.
                        objdtbl.Clear();
                        // The trade number passed to the certificate fetch is read from the record
                        // itself, which the test above has just pinned to this slot's number.
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn.tradeno);
                        // SelfEmployedIncomeReturnNew1 gets the current assessment and statuses
                        // plus the previous-year status, previous assessment and upper-cased
                        // spouse answer, on top of the year, schema year and certificate rows.
                        strSelfEmployedIncomeReturn = objSelfEmployedIncomeReturn.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn1.tradeno == 2)
                        {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn1.tradeno);
                        strSelfEmployedIncomeReturn1 = objSelfEmployedIncomeReturn1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn2.tradeno == 3)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn2.tradeno);
                        strSelfEmployedIncomeReturn2 = objSelfEmployedIncomeReturn2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn3.tradeno == 4)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn3.tradeno);
                        strSelfEmployedIncomeReturn3 = objSelfEmployedIncomeReturn3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn4.tradeno == 5)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn4.tradeno);
                        strSelfEmployedIncomeReturn4 = objSelfEmployedIncomeReturn4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn5.tradeno == 6)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn5.tradeno);
                        strSelfEmployedIncomeReturn5 = objSelfEmployedIncomeReturn5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn6.tradeno == 7)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn6.tradeno);
                        strSelfEmployedIncomeReturn6 = objSelfEmployedIncomeReturn6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn7.tradeno == 8)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn7.tradeno);
                        strSelfEmployedIncomeReturn7 = objSelfEmployedIncomeReturn7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPersonalInfo.prevstatus, objPersonalInfo.previousassessment, objPersonalInfo.wereassessspouse.Trim().ToUpper(), objdtbl);
                    }
                }
                else
                {
                    // This is the single-person path: the trade builders get only the year, the
                    // schema year and the certificate table, so no spouse figures are written.
                    if (objSelfEmployedIncomeReturn.tradeno == 1)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn.tradeno);
                        // SelfEmployedIncomeReturnNew receives no status values, only the year,
                        // the schema year and that trade's certificate rows.
                        strSelfEmployedIncomeReturn = objSelfEmployedIncomeReturn.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn1.tradeno == 2)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn1.tradeno);
                        strSelfEmployedIncomeReturn1 = objSelfEmployedIncomeReturn1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn2.tradeno == 3)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn2.tradeno);
                        strSelfEmployedIncomeReturn2 = objSelfEmployedIncomeReturn2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn3.tradeno == 4)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn3.tradeno);
                        strSelfEmployedIncomeReturn3 = objSelfEmployedIncomeReturn3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn4.tradeno == 5)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn4.tradeno);
                        strSelfEmployedIncomeReturn4 = objSelfEmployedIncomeReturn4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn5.tradeno == 6)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn5.tradeno);
                        strSelfEmployedIncomeReturn5 = objSelfEmployedIncomeReturn5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn6.tradeno == 7)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn6.tradeno);
                        strSelfEmployedIncomeReturn6 = objSelfEmployedIncomeReturn6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                    if (objSelfEmployedIncomeReturn7.tradeno == 8)
                    {
                        objdtbl.Clear();
                        objdtbl = objPTaxqualifyingCertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, objSelfEmployedIncomeReturn7.tradeno);
                        strSelfEmployedIncomeReturn7 = objSelfEmployedIncomeReturn7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear, objdtbl);
                    }
                }
                // Empty fragments are skipped, so the return has one Trade element per trade that
                // produced output. Trades keep their slot order, 1 to 8.
                if (strSelfEmployedIncomeReturn != "")
                {
                    // Only ampersands are escaped; quotes and angle brackets pass through
                    // unchanged. An entity already present in a fragment is escaped again, so a
                    // fragment containing &lt; would be saved as &amp;lt;.
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn.Replace("&", "&amp;");
                    // This second test also drops fragments that are whitespace only. The first
                    // test only catches the exact empty string.
                    if (strSelfEmployedIncomeReturn.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn + "</Trade>";
                    }
                }
                // Slots 2 to 8 repeat the empty, escape and whitespace steps of slot 1. A slot
                // that failed its tradeno test still holds its initial empty string and is skipped
                // here.
                if (strSelfEmployedIncomeReturn1 != "")
                {
                    strSelfEmployedIncomeReturn1 = strSelfEmployedIncomeReturn1.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn1.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn1 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncomeReturn2 != "")
                {
                    strSelfEmployedIncomeReturn2 = strSelfEmployedIncomeReturn2.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn2.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn2 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncomeReturn3 != "")
                {
                    strSelfEmployedIncomeReturn3 = strSelfEmployedIncomeReturn3.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn3.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn3 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncomeReturn4 != "")
                {
                    strSelfEmployedIncomeReturn4 = strSelfEmployedIncomeReturn4.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn4.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn4 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncomeReturn5 != "")
                {
                    strSelfEmployedIncomeReturn5 = strSelfEmployedIncomeReturn5.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn5.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn5 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncomeReturn6 != "")
                {
                    strSelfEmployedIncomeReturn6 = strSelfEmployedIncomeReturn6.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn6.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn6 + "</Trade>";
                    }
                }
                if (strSelfEmployedIncomeReturn7 != "")
                {
                    strSelfEmployedIncomeReturn7 = strSelfEmployedIncomeReturn7.Replace("&", "&amp;");
                    if (strSelfEmployedIncomeReturn7.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfEmployedIncomeReturn7 + "</Trade>";
                    }
                }

                //Rental
                string strIrishRentalIncomeReturn = "";
                // As in the other sections, this condition accepts a previous status of 2 or 7 for
                // the previous-year branch. When it holds, the rent-a-room figures for both self
                // and spouse are passed.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                { strIrishRentalIncomeReturn = objIrishRentalIncome.IrishRentalIncomeReturn12009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse, objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse, BriteRel.TaxYear, dtblRentalReliefSectionS); }
                else
                {
                    // The joint builder above receives rent-a-room income and flags for both self
                    // and spouse from the exempt income object. This single builder receives only
                    // the self income and flag, with the tax year and the relief rows.
                    strIrishRentalIncomeReturn = objIrishRentalIncome.IrishRentalIncomeReturn2009(objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself, BriteRel.TaxYear, dtblRentalReliefSectionS);
                }
                strIrishRentalIncomeReturn = strIrishRentalIncomeReturn.Replace("&", "&amp;");
                // From 2017 on, the Rental start tag carries attributes. The net rent totals are
                // written only when above zero. The four collection-agent and tenant-withholding
                // flags are always written, as true only when the stored text is "YES" in any case
                // and false otherwise.
                if (BriteRel.TaxYear >= 2017)
                {
                    if (strIrishRentDataExists == 1)
                    {
                        // For example, a self total of 12000 with no spouse total, a
                        // collection-agent flag of "yes" and the other three flags blank gives
                        // <Rental nettotalrentself="12000" formcompbycollagent="true"
                        // taxwithheldbytenant="false" followed by the two spouse flags as false. A
                        // zero self total leaves "<Rental ", so the next attribute follows a
                        // double space. Numbers are written with ToString in the current culture.
                        if (objIrishRentalIncome.nettotalrentself > 0)
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishRentalIncome.nettotalrentself.ToString() + "\"";
                        else
                            strXMLGenerate = strXMLGenerate + "<Rental ";

                        if (objIrishRentalIncome.nettotalrentspouse > 0)
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncome.nettotalrentspouse.ToString() + "\"";

                        if (objIrishRentalIncome.formcompbycollagent.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " formcompbycollagent=\"false\"";

                        if (objIrishRentalIncome.taxwithheldbytenant.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenant=\"false\"";

                        if (objIrishRentalIncome.formcompbycollagentspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " formcompbycollagentspouse=\"false\"";

                        if (objIrishRentalIncome.taxwithheldbytenantspouse.Trim().ToUpper() == "YES")
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"true\"";
                        else
                            strXMLGenerate = strXMLGenerate + " taxwithheldbytenantspouse=\"false\"";

                        // The start tag is left open by the attribute steps above and is closed
                        // here. The fragment is placed inside it.
                        strXMLGenerate = strXMLGenerate + ">" + strIrishRentalIncomeReturn + "</Rental>";
                    }
                    else
                    {
                        // With no rental record an empty Rental element is still written, so the
                        // element order inside Form11 does not change.
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                else
                {
                    // Before 2017 the Rental tag has no attributes, and only the fragment goes
                    // inside it.
                    if (strIrishRentDataExists == 1)
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncomeReturn + "</Rental>";

                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }

                //Invest
                string strIrishOtherIncomeReturn = "";
                // This is the same joint test used by every section. For example, assessment 1,
                // status 7 and previous status 0 takes the joint path. With assessment 1, status 2
                // and previous status 3, the first part fails, and the second part fails too
                // because 3 is neither 2 nor 7, so the single builder runs. Both Invest builders
                // receive two zeros and the tax year.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                { strIrishOtherIncomeReturn = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0, BriteRel.TaxYear); }
                else
                {
                    strIrishOtherIncomeReturn = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0, BriteRel.TaxYear);
                }
                strIrishOtherIncomeReturn = strIrishOtherIncomeReturn.Replace("&", "&amp;");

                // Invest is filled when there is other Irish income, or any investment undertaking
                // or real estate fund rows. The builder is always called with two zeros as its
                // first arguments.
                if (strIrishOtherDataExists == 1 || strInvUnDataExists > 0 || strREFundsDataExists > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + strIrishOtherIncomeReturn + "</Invest>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Invest></Invest>";
                }

                //Paye
                string strPayeBikPensionsReturn = "";

                // Employment detail goes first in the Paye fragment, and the PAYE/BIK/pension
                // output is appended after it.
                if (strEmpDataExists > 0)
                {
                    // ReturnPTaxEmployment turns the employment rows in dtbl5 into the first part
                    // of the Paye fragment. With no employment rows it is not called, and Paye
                    // starts with the PAYE/BIK output.
                    strPayeBikPensionsReturn = strPayeBikPensionsReturn + objEmploymentReturn.ReturnPTaxEmployment(BriteRel.TaxYear, dtbl5);
                }

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfo.prevstatus == 2) || (objPersonalInfo.prevstatus == 7)) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // In the joint path, the For20Employment builder takes the tax year, the
                    // foreign earning deductions, the election rows and the directorship record.
                    strPayeBikPensionsReturn = strPayeBikPensionsReturn + objPayeBikPensions.NewPayeBikPensionFor20Employment(BriteRel.TaxYear, dtbl1, dtblElecSection1, objclsDirectorship);

                    // The extra block, built from the deferred-payment table, is added only when
                    // the employment check returns exactly 20. The second half of the test is
                    // always true once the first is.
                    if (strEmpDataExists == 20 && strEmpDataExists != 0)
                        strPayeBikPensionsReturn = strPayeBikPensionsReturn + objPayeBikPensions.NewPayeBikPension(BriteRel.TaxYear, dtbl1, dtblElecSection1, dtbldeferredPayment2);
                }
                else
                {
                    // The single path uses the builders with a 1 in their names, with the same
                    // arguments as the joint ones.
                    strPayeBikPensionsReturn = strPayeBikPensionsReturn + objPayeBikPensions.NewPayeBikPension1_For20Employment(BriteRel.TaxYear, dtbl1, dtblElecSection1, objclsDirectorship);

                    if (strEmpDataExists == 20 && strEmpDataExists != 0)
                        strPayeBikPensionsReturn = strPayeBikPensionsReturn + objPayeBikPensions.NewPayeBikPension1(BriteRel.TaxYear, dtbl1, dtblElecSection1, dtbldeferredPayment2);
                }
                strPayeBikPensionsReturn = strPayeBikPensionsReturn.Replace("&", "&amp;");
                // Paye is filled when any of these hold: there is employment data, a PAYE/BIK
                // record, a deferred-payment record or an election record. Otherwise it is written
                // empty.
                if (strEmpDataExists > 0 || strPayeDataExists == 1 || strPTaxDefDataExists >= 1 || strPTaxELecDataExists >= 1)
                {
                    // Paye is filled whenever one of the counts passes, even if the fragment is
                    // empty. Otherwise the empty element is written in the same place, so the
                    // element order is kept.
                    strXMLGenerate = strXMLGenerate + "<Paye>" + strPayeBikPensionsReturn + "</Paye>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Paye></Paye>";
                }


                //OtherIrish
                string strIrishOtherIrishIncomeReturn = "";

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0)) || (((objPersonalInfo.prevstatus == 2) || (objPersonalInfo.prevstatus == 7)) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                { strIrishOtherIrishIncomeReturn = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtbl2, dtbl3); }
                else
                {
                    // Both OtherIrish builders take the tax year with the investment undertaking
                    // and real estate fund rows.
                    strIrishOtherIrishIncomeReturn = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtbl2, dtbl3);
                }
                strIrishOtherIrishIncomeReturn = strIrishOtherIrishIncomeReturn.Replace("&", "&amp;");

                // This test uses the row counts of the fetched investment-undertaking and
                // real-estate-fund tables, not the existence checks made before the try block.
                if (strIrishOtherDataExists == 1 || dtbl2.Rows.Count > 0 || dtbl3.Rows.Count > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + strIrishOtherIrishIncomeReturn + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";
                }

                // OtherCodes is always written empty, in this fixed position between OtherIrish
                // and UkForeign.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

                //UK
                string strForeignIncomeReturn = "";

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || (((objPersonalInfo.prevstatus == 2) || (objPersonalInfo.prevstatus == 7)) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The joint UkForeign fragment is the concatenation, in this order, of foreign
                    // income, foreign accounts, foreign life policies, offshore funds and other
                    // offshore funds, followed by the AdditionalDTR element. AdditionalDTR is
                    // therefore written even when every other part is empty.
                    strForeignIncomeReturn = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear, dtblForeignEmp);
                    strForeignIncomeReturn = strForeignIncomeReturn + objForeignAccounts.ForeignAccountsReturn1(dtblForAccounts, BriteRel.TaxYear, dtblForAccountsDetails);

                    strForeignIncomeReturn = strForeignIncomeReturn + objForeignLifePolicies.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtblForeign);
                    strForeignIncomeReturn = strForeignIncomeReturn + objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear, dtblOffShore);
                    strForeignIncomeReturn = strForeignIncomeReturn + objOtherOffShoreFunds.OtherOffShoreFundsReturn1(dtblOther, BriteRel.TaxYear);
                    // AdditionalDTR is built as a self-closing element with optional attributes.
                    // The start is written here with additionaldtrself only when it is above zero,
                    // and the tag is closed by "/>" at the end of this branch.
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR ";
                    if (objForeignIncome.additionaldtrspouse > 0)
                        strForeignIncomeReturn = strForeignIncomeReturn + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse.ToString() + "\"";

                    // For example, in the joint path for 2022, with additionaldtrself 500, no
                    // spouse amount, self detail text "Shares", no spouse detail and no
                    // source-of-income values, the fragment ends with a space followed by
                    // <AdditionalDTR additionaldtrself="500" detailsourcedtrself="Shares"/>.
                    string strDetailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strDetailsourcedtrself == null)
                    {
                        strDetailsourcedtrself = "";
                    }
                    // The detail text goes through ChangeText before it is used as an attribute
                    // value. It is written only when non-empty after that step.
                    strDetailsourcedtrself = RelateFunctions.ChangeText(strDetailsourcedtrself.Trim());
                    if (strDetailsourcedtrself != "")
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrself=\"" + strDetailsourcedtrself + "\"";
                    }
                    string strDetailsourcedtrSpouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (strDetailsourcedtrSpouse == null)
                    {
                        strDetailsourcedtrSpouse = "";
                    }
                    strDetailsourcedtrSpouse = RelateFunctions.ChangeText(strDetailsourcedtrSpouse.Trim());
                    // The source-of-income attributes are written only for years after 2014.
                    // Numeric ones are written only when above zero.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                            strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0)
                            strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
                        // Any exception while reading the two "other source" texts is ignored, so
                        // those attributes are simply left out.
                        try
                        {
                            // Unlike the detail texts, these two texts are written trimmed but
                            // without going through ChangeText.
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            if (objForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0)
                                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch
                        { }
                    }
                    // The spouse detail attribute, when present, carries the "/>" that closes
                    // AdditionalDTR. Otherwise the tag is closed on its own.
                    if (strDetailsourcedtrSpouse != "")
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrspouse=\"" + strDetailsourcedtrSpouse + "\"/>";
                    }
                    else
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + "/>";
                    }
                }
                else
                {
                    // The single UkForeign path calls the same five builders, without the 1
                    // suffix, in the same order.
                    strForeignIncomeReturn = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear, dtblForeignEmp);
                    strForeignIncomeReturn = strForeignIncomeReturn + objForeignAccounts.ForeignAccountsReturn(dtblForAccounts, BriteRel.TaxYear, dtblForAccountsDetails);
                    strForeignIncomeReturn = strForeignIncomeReturn + objForeignLifePolicies.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtblForeign);
                    strForeignIncomeReturn = strForeignIncomeReturn + objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear, dtblOffShore);
                    strForeignIncomeReturn = strForeignIncomeReturn + objOtherOffShoreFunds.OtherOffShoreFundsReturn(dtblOther, BriteRel.TaxYear);
                    // In the single-person branch only the self figures are written. The self
                    // detail attribute comes last and carries the closing "/>".
                    if (objForeignIncome.additionaldtrself > 0)
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
                    else
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR ";
                    // Only the self source-of-income values are written in this path. The spouse
                    // values are not read.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeignIncome.srcOfIncomeFrgnTax > 0)
                            strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
                        try
                        {
                            if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0)
                                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch
                        { }
                    }

                    string strDetailsourcedtrself = objForeignIncome.detailsourcedtrself.Trim();
                    if (strDetailsourcedtrself == null)
                    {
                        strDetailsourcedtrself = "";
                    }
                    strDetailsourcedtrself = RelateFunctions.ChangeText(strDetailsourcedtrself.Trim());
                    if (strDetailsourcedtrself != "")
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrself=\"" + strDetailsourcedtrself + "\"/>";
                    }
                    else
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + "/>";
                    }
                }
                // This escaping runs over the whole fragment, including the attribute values that
                // have already been through ChangeText.
                strForeignIncomeReturn = strForeignIncomeReturn.Replace("&", "&amp;");
                // UkForeign is filled when any foreign income, account, life policy, offshore or
                // other offshore record exists, or when there is at least one trans-border
                // employment row.
                if (strForIncDataExists == 1 || strForAccDataExists >= 1 || strForLifeDataExists >= 1 || strOffShoreDataExists >= 1 || strOtherDataExists >= 1 || dtblForeignEmp.Rows.Count >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + strForeignIncomeReturn + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";
                }

                //Exempt
                string strExemptIncomeReturn = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    strExemptIncomeReturn = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncomeReturn = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExemptIncomeReturn = strExemptIncomeReturn.Replace("&", "&amp;");
                // The exempt fragment is built either way, but it is placed inside Exempt only
                // when exactly one exempt income record exists.
                if (strExemIncDataExists == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + strExemptIncomeReturn + "</Exempt>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";
                }

                //Allowances
                string strAllowanceReturn = "";

                // Only "Yes" or "yes" becomes "true"; any other text, including "YES", becomes
                // "false". The same holds for the spouse value below.
                string strself = objPersonalTaxCredits.payeself;
                if (strself == "Yes" || strself == "yes")
                    strself = "true";
                else
                    strself = "false";
                string strspouse = objPersonalTaxCredits.payespouse;
                // The six amounts pair up as self and spouse: the first two are the medical age
                // tax amounts, the next two the medical contributions, and the last two the
                // medical insurance amounts.
                double dchild1 = objPersonalTaxCredits.amtmedagetaxself;
                double dchild2 = objPersonalTaxCredits.amtmedagetaxspouse;
                double dchild3 = objPersonalTaxCredits.amtmedcontribself;
                double dchild4 = objPersonalTaxCredits.amtmedcontribspouse;
                double dchild5 = objPersonalTaxCredits.amtmedinsuranceself;
                double dchild6 = objPersonalTaxCredits.amtmedinsurancespouse;
                if (strspouse == "Yes" || strspouse == "yes")
                    strspouse = "true";
                else
                    strspouse = "false";

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The joint allowance builder receives both true/false PAYE answers and all
                    // six medical amounts, plus the single person child credit rows and the
                    // medical insurance relief record.
                    strAllowanceReturn = objChargesDeduction.AllowancesReturn1(strself, strspouse, dchild1, dchild2, dchild3, dchild4, dchild5, dchild6, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSingleCredit, objMedicalInsurance);

                }
                else
                {
                    // The single-person allowance builder gets only the self medical amounts: the
                    // first, third and fifth of the six.
                    strAllowanceReturn = objChargesDeduction.AllowancesReturn(strself, strspouse, dchild1, dchild3, dchild5, BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, dtblSingleCredit, objMedicalInsurance);
                }

                // Convert.ToInt32 rounds a fractional value to the nearest integer, with halves
                // going to the even number. For example 10.5 becomes 10 and 11.5 becomes 12. These
                // interest and withheld-tax figures are passed as whole numbers, while the farm
                // and non-farm interest figures stay as doubles.
                int dpaidself = System.Convert.ToInt32(objChargesDeduction.intpaidself);
                int dpaidspouse = System.Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int LIPintpaidself = System.Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int LIPintpaidspouse = System.Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                int amttaxwithheldself = System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int amttaxwithheldspouse = System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // The tenant PPSN values are converted with ToString and passed on without any
                // other change.
                string strtenantppsnself = objIrishRentalIncome.tenantppsnself.ToString();
                string strtenantppsnspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
                // The four farm and non-farm interest figures keep their fractional part, unlike
                // the integers converted above.
                double doublefarmintpaidself = System.Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double doublefarmintpaidspouse = System.Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double doublenonfarmintpaidself = System.Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double doublenonfarmintpaidspouse = System.Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Personal tax credit output is added only when a personal tax credit record
                    // exists. The two trailing arguments are always zero here.
                    if (strPersonalTaxDataExists == 1)
                    {
                        // The Both and Self builders receive the same argument list, spouse
                        // figures included. Which of them runs is decided only by the joint test
                        // and the personal tax credit count.
                        strAllowanceReturn = strAllowanceReturn + objPersonalTaxCredits.PersonalTaxCreditReturnBoth(dpaidself, dpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, doublefarmintpaidself, doublefarmintpaidspouse, doublenonfarmintpaidself, doublenonfarmintpaidspouse, BriteRel.TaxYear, dtblBESCert, dtblFilmCert, dtblEiiCert, dtblEii3ACert, dtblTutionFees, dtblPerTaxChild, dtblCerts1, dtblSharesissued1, dtblSCIInvestments, dtblCerts3, dtblSharesissuedincurrentyearafterbudget, dtblStaySpends, dtblSharesissuedincurrentyearsheldminsevenyears, dtblPTaxSharesissuedthreemonthsbefore, dtblPTaxSCIinvestmentssevenyears, dtblPTaxRenttaxAddrlist, 0d, 0d);

                    }
                }
                else
                {
                    if (strPersonalTaxDataExists == 1)
                    {
                        strAllowanceReturn = strAllowanceReturn + objPersonalTaxCredits.PersonalTaxCreditReturnSelf(dpaidself, dpaidspouse, LIPintpaidself, LIPintpaidspouse, amttaxwithheldself, amttaxwithheldspouse, strtenantppsnself, strtenantppsnspouse, doublefarmintpaidself, doublefarmintpaidspouse, doublenonfarmintpaidself, doublenonfarmintpaidspouse, BriteRel.TaxYear, dtblBESCert, dtblFilmCert, dtblEiiCert, dtblEii3ACert, dtblTutionFees, dtblPerTaxChild, dtblCerts1, dtblSharesissued1, dtblSCIInvestments, dtblCerts3, dtblSharesissuedincurrentyearafterbudget, dtblStaySpends, dtblSharesissuedincurrentyearsheldminsevenyears, dtblPTaxSharesissuedthreemonthsbefore, dtblPTaxSCIinvestmentssevenyears, dtblPTaxRenttaxAddrlist, 0d, 0d);
                    }
                }
                strAllowanceReturn = strAllowanceReturn.Replace("&", "&amp;");

                // Allowances is filled when there is a charges/deductions record or a personal tax
                // credit record. Its start tag carries attributes only when a total claim is above
                // zero or a spouse death date is set.
                if (strCharDataExists == 1 || strPersonalTaxDataExists == 1)
                {
                    // Convert.ToDateTime(null) is DateTime.MinValue, so spousedeath counts as set
                    // whenever it differs from that value. The date is written in the current
                    // culture's short date format.
                    if (objPersonalTaxCredits.ssTotalClaimSelf > 0 || objPersonalTaxCredits.ssTotalClaimSpouse > 0 || objPersonalTaxCredits.spousedeath != System.Convert.ToDateTime(null))
                    {
                        // For example, ssTotalClaimSelf 300, ssTotalClaimSpouse 0 and no spouse
                        // death date give <Allowances  ssTotalClaimSelf="300">, with a double
                        // space after the name, followed by the fragment and the closing tag.
                        strXMLGenerate = strXMLGenerate + "<Allowances ";
                        if (objPersonalTaxCredits.ssTotalClaimSelf > 0)
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSelf=\"" + objPersonalTaxCredits.ssTotalClaimSelf.ToString() + "\"";
                        if (objPersonalTaxCredits.ssTotalClaimSpouse > 0)
                            strXMLGenerate = strXMLGenerate + " ssTotalClaimSpouse=\"" + objPersonalTaxCredits.ssTotalClaimSpouse.ToString() + "\"";
                        if (objPersonalTaxCredits.spousedeath != System.Convert.ToDateTime(null))
                            strXMLGenerate = strXMLGenerate + " spousedeath=\"" + objPersonalTaxCredits.spousedeath.ToShortDateString() + "\"";
                        strXMLGenerate = strXMLGenerate + ">" + strAllowanceReturn + "</Allowances>";
                    }
                    else
                    {
                        // With a record present but no claim totals and no death date, Allowances
                        // is written without attributes.
                        strXMLGenerate = strXMLGenerate + "<Allowances>" + strAllowanceReturn + "</Allowances>";
                    }
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";
                }

                //PropertyIncentives
                string strPropertyBasedIncentiveReturn = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Both property incentive builders take only the tax year.
                    strPropertyBasedIncentiveReturn = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentiveReturn = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPropertyBasedIncentiveReturn = strPropertyBasedIncentiveReturn.Replace("&", "&amp;");
                if (strPropertyDataExists == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + strPropertyBasedIncentiveReturn + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";
                }

                //CapitalGains
                string strCapitalGainsReturn = "";

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The capital gains builders used here are the ForCheckout variants, each
                    // taking the gains rows and the connected-person rows.
                    strCapitalGainsReturn = objCapitalGains.CapitalGainsReturn1ForCheckout(BriteRel.TaxYear, dtblAddCapital, dtblConnectedGainLoss);
                }
                else
                {
                    strCapitalGainsReturn = objCapitalGains.CapitalGainsReturnForCheckout(BriteRel.TaxYear, dtblAddCapital, dtblConnectedGainLoss);
                }

                strCapitalGainsReturn = strCapitalGainsReturn.Replace("&", "&amp;");
                // CapitalGains is filled when there are gain rows or connected-person rows for the
                // year.
                if (strGainDataExists >= 1 || strConnectedDataExists >= 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + strCapitalGainsReturn + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";
                }

                //HighEarner
                string strHighIncomeReturn = "";
                // Here the joint/previous-year condition selects RestrictionofReliefsReturn, and
                // the single path selects RestrictionofReliefsReturn1. This is the reverse of the
                // naming used by the other sections.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    strHighIncomeReturn = objRestrictionofReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                }
                else
                {
                    strHighIncomeReturn = objRestrictionofReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                }

                strHighIncomeReturn = strHighIncomeReturn.Replace("&", "&amp;");

                if (strRestricDataExists == 1)
                {
                    // HighIncome is filled only when exactly one restriction of reliefs record
                    // exists. strHighEarner reaches the builder either way.
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + strHighIncomeReturn + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";
                }

                //ChargesDeductions
                string strChargesDeductionsReturn = "";
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Both charges/deduction builders take the tax year and the interest paid
                    // rows.
                    strChargesDeductionsReturn = objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear, dtblPTaxInterestPaidTaxDeduction);
                }
                else
                {
                    strChargesDeductionsReturn = objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear, dtblPTaxInterestPaidTaxDeduction);
                }
                strChargesDeductionsReturn = strChargesDeductionsReturn.Replace("&", "&amp;");

                if (strCharDataExists == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + strChargesDeductionsReturn + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
                }

                //SelfAssessment
                objPTaxSelfAssessment.InitDatabaseField();
                // The self-assessment section is always fetched and appended, with no existence
                // check and no wrapper element, so its fragment must supply its own tags.
                objPTaxSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The marital status passed to the self-assessment builder comes from
                // RelateFunctions.MaritalStatus. That is a separate lookup from the personal info
                // status used by the joint test.
                int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strSelfAssessmentReturn = objPTaxSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);

                strSelfAssessmentReturn = strSelfAssessmentReturn.Replace("&", "&amp;");
                // Whatever the self-assessment builder returns, even an empty string, is appended
                // at this point, between ChargesDeductions and the CGT fragment.
                strXMLGenerate = strXMLGenerate + strSelfAssessmentReturn;

                //CGT
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    // The CGT self-assessment is fetched and appended only when its count is above
                    // 0. Like the self-assessment, it is appended without a wrapper element.
                    objPTaxSelfAssessmentCGT.InitDatabaseField();
                    objPTaxSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string strCGTSelfAssessmentReturn = objPTaxSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strCGTSelfAssessmentReturn = strCGTSelfAssessmentReturn.Replace("&", "&amp;");
                    strXMLGenerate = strXMLGenerate + strCGTSelfAssessmentReturn;
                }

                //CapitalAcquisitions
                string strCapitalAcquistionReturn = "";

                // For example, in the joint path a self flag of "Yes" and a spouse flag of "no"
                // give a space followed by <CapitalAcquisitions giftinheritanceself="true"/>. With
                // both flags "NO" the result is a space followed by <CapitalAcquisitions />.
                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // CapitalAcquisitions is a self-closing element. The self and spouse flags are
                    // written only as "true", when the stored text is "YES" in any case.
                    if (objPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                        strCapitalAcquistionReturn = strCapitalAcquistionReturn + " <CapitalAcquisitions giftinheritanceself=\"true\"";
                    else
                        strCapitalAcquistionReturn = strCapitalAcquistionReturn + " <CapitalAcquisitions ";

                    if (objPTaxCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
                        strCapitalAcquistionReturn = strCapitalAcquistionReturn + " giftinheritancespouse=\"true\"/>";
                    else
                        strCapitalAcquistionReturn = strCapitalAcquistionReturn + "/>";
                }
                else if (objPTaxCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
                {
                    // In the single path the spouse flag is not read. The self flag alone picks
                    // between the two fixed strings.
                    strCapitalAcquistionReturn = strCapitalAcquistionReturn + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                }
                else
                {
                    // This string has a space on both sides, and those spaces end up as whitespace
                    // text between elements inside Form11.
                    strCapitalAcquistionReturn = strCapitalAcquistionReturn + " <CapitalAcquisitions/> ";
                }

                // The capital acquisitions element is included only when exactly one record
                // exists.
                if (strCapitalAcqDataExists == 1)
                {
                    // No ampersand escaping is applied here. The appended text is built only from
                    // fixed strings.
                    strXMLGenerate = strXMLGenerate + strCapitalAcquistionReturn;
                }
                //Chargeable Assets
                string strChargeableAssetsReturn = "";

                if (BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || ((objPersonalInfo.prevstatus == 2 || objPersonalInfo.prevstatus == 7) && ((objPersonalInfo.previousassessment == 1) && (objPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Both chargeable assets builders take only the tax year.
                    strChargeableAssetsReturn = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargeableAssetsReturn = objChargeableAssets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }


                // Chargeable assets are appended without ampersand escaping, unlike the other
                // sections, and only when exactly one record exists.
                if (chargeableDataExists == 1)
                {
                    strXMLGenerate = strXMLGenerate + strChargeableAssetsReturn;
                }

                // Form11 is closed after every section, in the fixed order built above. The SOAP
                // closing tags follow and are stripped again before the file is saved.
                strXMLGenerate = strXMLGenerate + "</Form11>";

                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // The stream and writer are opened only after the whole string, envelope included,
                // has been built.
                FileStream objFileStream;
                // FileMode.Create truncates an existing file of the same name. The file is only
                // opened after the whole string is built, so a failure while building any section
                // leaves an existing file untouched.
                objFileStream = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // A StreamWriter built on a stream without an explicit encoding writes UTF-8
                // without a byte order mark, which matches the utf-8 encoding named in the
                // declaration.
                StreamWriter objStreamWriter = new StreamWriter(objFileStream);
                // Strings are immutable, so the cuts below produce new strings, and strXMLGenerate
                // keeps the full SOAP envelope after the method returns.
                string strXMLGenerateTmp = strXMLGenerate;
                // The first 38 characters are the XML declaration and are kept. The next 277 are
                // exactly the envelope start tag (145), the Header element with its Operation
                // child (117) and the Body start tag (15), so the file starts with Form11 straight
                // after the declaration. Any change to the literal envelope, header or body text
                // written above shifts these counts and corrupts the file.
                strXMLGenerateTmp = strXMLGenerateTmp.Remove(38, 277);
                // The last 36 characters are "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>"
                // (20), so the saved document ends at "</Form11>". This count is tied to the two
                // closing tags written just above.
                strXMLGenerateTmp = strXMLGenerateTmp.Remove(strXMLGenerateTmp.Length - 36, 36);
                // WriteLine adds a line break after the closing Form11 tag.
                objStreamWriter.WriteLine(strXMLGenerateTmp);
                // Closing the writer flushes its buffer and closes the underlying file stream. The
                // stream's own Close that follows then has nothing left to do.
                objStreamWriter.Close();
                objFileStream.Close();
            }
            catch
            {
                // throw without an operand rethrows the caught exception with its stack trace
                // intact.
                throw;
            }
        }
    }
}
