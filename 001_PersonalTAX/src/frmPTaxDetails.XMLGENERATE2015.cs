/*
 * Builds a Form11 self-assessment return for the current client and tax year as one SOAP envelope
 * string. It then either writes the inner Form11 XML to an .f11 file, or posts the envelope to the
 * calculation service, stores the reply and shows it as a report. XMLGENERATE2015 first counts
 * each section's stored rows through RelateFunctions.IsDataExist and loads the section objects
 * through the form's data-layer fields. Each object then builds its own XML fragment, and one
 * repeated spouse test picks the joint or single builder. The fragments are appended to the form
 * field strXMLGenerate in a fixed section order. The fields pMsgfrm, strXMLGenerate, boolInternal
 * and boolGenerate belong to the form, so their values persist after the call returns.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.IO;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        #region Common

        /// <summary>
        /// This Function is used for generating Self Assessment  XML
        /// </summary>
        /// <param name="strFrom">
        /// This variable is used to know whether function is called from where
        /// Calculate=from Calculate..
        /// SaveReturn=From SaveReturns..
        /// Submit=From Submit...
        /// </param>
        /// <returns></returns>
        private bool XMLGENERATE2015(string strFrom)
        {
            // The method builds the Form11 envelope from stored records. It then either saves it
            // as an .f11 file (Submit without the web service) or posts it to the calculation
            // service, stores the result and shows a report. It returns true only when a file was
            // saved or a result was stored.
            if (BriteRel.Validate)
            {
                // Returns before the progress form is created or any record is read. A false
                // result here leaves pMsgfrm, strXMLGenerate and the shared BriteRel client values
                // exactly as they were before the call.
                return false;
            }

            // IsValid runs before anything is shown or built. When it fails, the method returns
            // false with no progress form, no XML and no request, so callers cannot tell this
            // apart from the BriteRel.Validate exit by the return value alone.
            if (!IsValid())
            {
                return false;
            }

            // The progress form is reused when it already exists. Every exit path closes and
            // disposes it and sets it to null.
            if (pMsgfrm == null)
            {
                pMsgfrm = new frm_ProgressMsg();
            }

            // The label text is set on every run because a reused progress form could still hold
            // the text from an earlier operation.
            pMsgfrm.lbl_Progress.Text = "Form calculation is in progress, Please wait....";
            // Refresh forces the label to paint now. All the work below runs on the UI thread, so
            // without it the form could stay blank until the method returns.
            pMsgfrm.Show();
            pMsgfrm.Refresh();

            // Holds the service reply text. It stays empty on the .f11 path, which returns before
            // any request is made, and it is overwritten by the second reply when the single-field
            // retry runs.
            string returnString = "";
            // Used as a plain prefix: the _OUT, _RESULT and TempROSResult.xml file names are
            // concatenated straight onto it with no separator added. The returned path therefore
            // has to end with a directory separator for those files to land inside the temp
            // folder.
            string newFile = RelateFunctions.GetTempAppDirectory();

            // Each section object gets InitDatabaseField before its fetch is considered. When a
            // fetch is skipped because the row count fails its test, the builders later read that
            // initialised object instead of stored data.
            clsPTaxCapitalGains objGains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objChargeAsset = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objChargeDedu = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objDirectors = new clsPTaxDirectorships();
            clsPTaxExemptIncome objExempt = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objForeignAcc = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objForeign = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objFLife = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objIrishOtherIncome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objRental = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objOSF = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objOther = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objPayeBikPension = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objPersonalTaxCredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objPropertiesIncentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objReliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objRequestShortNotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
            // Eight separate objects back the eight Trade slots. objSelfEmployedIncome holds trade
            // 1 and objSelfEmployedIncome1 to objSelfEmployedIncome7 hold trades 2 to 8, so each
            // object's name suffix is one less than its trade number.
            clsPTaxSelfEmployedIncome objSelfEmployedIncome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome2 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome3 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome4 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome5 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome6 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objSelfEmployedIncome7 = new clsPTaxSelfEmployedIncome();
            clsPTaxDeferredPayment objDeferred = new clsPTaxDeferredPayment();
            clsPTaxElectionSection objElection = new clsPTaxElectionSection();
            clsPTaxCapitalAcquisitions objCapitalAcquisitions = new clsPTaxCapitalAcquisitions();

            // The self-assessment and CGT self-assessment objects are only created here. They are
            // fetched later inside the try block, after every income section has been appended.
            clsPTaxSelfAssessment objSelfAssessMent = new clsPTaxSelfAssessment();
            clsPTaxSelfAssessmentCGT objSelfAssessMentCGT = new clsPTaxSelfAssessmentCGT();
            clsPTaxPersonalInfo objTaxPersonalInfo = new clsPTaxPersonalInfo();
            // objWeek53Employment is never fetched. It is only used to call
            // ReturnPTaxWeek53Employment, and the week-53 rows come in as the dtbEmployment53
            // table read inside the try block.
            clsPTaxWeek53Employment objWeek53Employment = new clsPTaxWeek53Employment();
            objGains.InitDatabaseField();
            // The count is kept in intg because later it decides whether the capital gains section
            // is filled. When there is no gains record, it is recounted against the taxation
            // table, so a taxation record alone also turns the section on.
            int intg = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intg >= 1)
            {
                // The fetched object replaces the initialised one as a whole. Like every fetch in
                // this method, the call is keyed on BriteRel.ClientID and BriteRel.PTaxYearID,
                // with the connection string and the numeric tax year.
                objGains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            else
            {
                // When this recount is positive but no gains row exists, objGains keeps its
                // initialised values. The gains builder still runs later, with the dtbGains and
                // dtbConnected tables read inside the try block.
                intg = RelateFunctions.IsDataExist("PTaxCapitalGainsTaxation", BriteRel.ClientID , BriteRel.PTaxYearID );
            }

            objChargeAsset.InitDatabaseField();
            // Chargeable assets use a positive-count test, so several rows still lead to a single
            // fetch. A positive count is also the only thing that decides whether the assets
            // fragment is appended near the end of Form11.
            int intl = RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intl > 0)
            {
                objChargeAsset = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objChargeDedu.InitDatabaseField();
            int intd = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Most sections fetch only when exactly one row exists, so a count of 2 or more leaves
            // the defaults from InitDatabaseField. Directorships, foreign accounts, deferred
            // payments, elections and gains accept any positive count.
            if (intd == 1)
            {
                // intd is read again later: with intc it decides whether Allowances is filled, and
                // on its own it decides whether ChargesDeductions is filled. A count of 2
                // therefore leaves both of those sections empty.
                objChargeDedu = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDirectors.InitDatabaseField();
            // Int32 and int are the same type in C#. This count only gates the fetch, because the
            // directorships fragment is always appended to the Paye text.
            Int32 intDirectors = RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intDirectors >= 1)
            {
                objDirectors = objDirectorShipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
            objExempt.InitDatabaseField();
            int intt = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intt == 1)
            {
                objExempt = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objForeignAcc.InitDatabaseField();
            int intfc = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // Starts as an empty table so that the foreign accounts builders always receive a
            // table, even when the count is zero and no fetch happens.
            DataTable dtbForeignAcc = new DataTable();
            if (intfc >= 1)
            {
                // The foreign accounts rows are passed to the builders as this table.
                // objForeignAcc itself is never fetched and only carries its initialised values.
                dtbForeignAcc = objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objForeign.InitDatabaseField();
            int intf = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intf == 1)
            {
                // objForeign supplies the foreign income fragment and also the AdditionalDTR
                // attributes built inline further down, so both read the same record or the same
                // initialised defaults.
                objForeign = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            objFLife.InitDatabaseField();
            int intlife = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intlife == 1)
            {
                // The _2007 fetch fills the single-record object only when exactly one row exists.
                // The policy rows are read again, with no count test, into dtbLifePolicy inside
                // the try block, and that table is what the builders receive.
                objFLife = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objIrishOtherIncome.InitDatabaseField();
            int intoi = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intoi == 1)
            {
                objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear,
                                                 BriteRel.ConnectionString);
            }

            objRental.InitDatabaseField();
            int intri = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intri == 1)
            {
                objRental = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOSF.InitDatabaseField();
            int intos = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intos == 1)
            {
                // As with life policies, this _2007 fetch fills the single object, while the
                // offshore rows themselves are read again without a count test into dtOffShore for
                // the builders.
                objOSF = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objOther.InitDatabaseField();
            // intsoth is also one of the five counts that decide whether the UkForeign section is
            // filled.
            int intsoth = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbOther = new DataTable();
            if (intsoth == 1)
            {
                dtbOther = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPayeBikPension.InitDatabaseField();
            int intp = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intp == 1)
            {
                // objPayeBikPension supplies the Paye builder and the convertible securities and
                // lump sum values built below. With no single matching row, all of these read the
                // initialised values.
                objPayeBikPension = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objDeferred.InitDatabaseField();
            // intde is read again by the Paye test, so a deferred payment row alone fills the Paye
            // section, even when no PAYE record exists.
            int intde = RelateFunctions.IsDataExist("PTaxDeferredPayment2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbDeferred = new DataTable();
            if (intde >= 1)
            {
                dtbDeferred = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objElection.InitDatabaseField();
            // intele also feeds the Paye test, in the same way as intde.
            int intele = RelateFunctions.IsDataExist("PTaxElectionSection2008", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dtbElection = new DataTable();
            if (intele >= 1)
            {
                dtbElection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPersonalTaxCredits.InitDatabaseField();
            // intc gates the personal tax credit builders and, together with intd, whether
            // Allowances is filled. Its medical amounts and payeself/payespouse flags are copied
            // out before the allowances builders run.
            int intc = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intc == 1)
            {
                objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objPropertiesIncentive.InitDatabaseField();
            int intpi = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intpi == 1)
            {
                // The property incentive record is fetched only for a single row. intpi then
                // decides whether PropertyIncentives gets the built fragment or an empty element.
                objPropertiesIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objReliefs.InitDatabaseField();
            int intr = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intr == 1)
            {
                // The restriction-of-reliefs record is used with strHighEarner by the HighIncome
                // builders. intr decides whether that fragment is sent.
                objReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            objCapitalAcquisitions.InitDatabaseField();
            int intca = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intca == 1)
            {
                objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Only the count is kept here. A positive value makes both Paye branches append the
            // week-53 fragment, built from dtbEmployment53.
            int intEmp53 = RelateFunctions.IsDataExist("PTaxWeekEmployment", BriteRel.ClientID, BriteRel.PTaxYearID);

            objSelfEmployedIncome.InitDatabaseField();
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            // The eight trade objects are fetched by trade numbers 1 to 8. Each one is emitted
            // only if its tradeno matches its slot, so an unset trade keeps its default and is
            // skipped.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // All eight fetches run whenever any trade row exists, so a client with one trade
                // still makes eight calls. The tradeno checks later decide which results are used.
                objSelfEmployedIncome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
            }

            objRequestShortNotice.InitDatabaseField();
            // strHighEarner stays empty unless a personal info row exists. It is passed to
            // whichever restriction-of-reliefs builder the spouse test selects.
            string strHighEarner = "";
            int intext = RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (intext == 1)
            {
                objRequestShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                if (objRequestShortNotice.ShortNotice == "Yes") { string strRequestShortNotice = "true"; } else { string strRequestShortNotice = "false"; }
            }

            objTaxPersonalInfo.InitDatabaseField();
            // intRI must be exactly 1 for the personal record to load. With no row,
            // objTaxPersonalInfo keeps its initialised values, and those values feed the
            // previous-year half of every spouse test.
            int intRI = RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID);
            // The client's assessment and status values are copied into shared variables here. The
            // joint/single tests below read them, so this must run before the XML is built.
            if (intRI == 1)
            {
                // This object is read by the Personal builder, by every spouse test and by the
                // .f11 file name (ppsnself). It therefore has to be fetched before any of them
                // run.
                objTaxPersonalInfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                strHighEarner = objTaxPersonalInfo.highearner;
                BriteRel.ClientAssessment = objTaxPersonalInfo.assessment;
                BriteRel.Clientstatus = objTaxPersonalInfo.status;
                // When no personal row exists, these three BriteRel values are not touched, so the
                // spouse tests see whatever an earlier client or run left in them.
                BriteRel.ClientPrevStatus = objTaxPersonalInfo.prevstatus;
            }

            string startperiod = "";
            string endperiod = "";
            // The year label is read from the client's year record by ClientID and PTaxYearID, not
            // taken from BriteRel.TaxYear. It feeds only the period attributes.
            string strPeriodYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Assumes the year label holds a four-digit year at offset 9. A shorter string throws
            // here, before the try block, so that exception is not handled in this method.
            strPeriodYear = strPeriodYear.Trim().Substring(9, 4);
            // The period always covers the calendar year in dd/MM/yyyy form. For example, a year
            // of 2015 gives 01/01/2015 to 31/12/2015.
            startperiod = "01/01/" + strPeriodYear;
            endperiod = "31/12/" + strPeriodYear;

            // Everything from here to the end runs inside one try block. Any exception not handled
            // by an inner catch shows a Calculation failed message, closes the progress form and
            // returns false.
            try
            {
                // The version text is turned into dotted form. For example, "Version 5.2 Build 31"
                // becomes "5.2.31". One of two prefixes, chosen by BriteRel.MELRILIXVersion, is
                // then added, and the result goes into the Form11 product attribute.
                string strRelateVersion = RelateFunctions.DriveVersionInfo();
                strRelateVersion = strRelateVersion.Replace("Version ", "");
                strRelateVersion = strRelateVersion.Replace(" Build ", ".");
                if (BriteRel.MELRILIXVersion)
                {
                    strRelateVersion = "MELRILIX PT " + strRelateVersion;
                }
                else
                {
                    strRelateVersion = "Relate PT " + strRelateVersion;
                }
                // The service base address comes from the ROSServer setting in PTaxSettings. A
                // blank or all-space setting falls back to the built-in default address.
                string strSchema = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if (strSchema.Trim() == "")
                {
                    strSchema = "https://www.ros.ie/service";
                }
                // Enables TLS 1.0, 1.1 and 1.2 for every connection in the process, not only this
                // request, because ServicePointManager settings are global.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // The Calculate path is appended directly to the base, so a configured base that
                // ends in a slash produces a doubled slash in the URL.
                string url = strSchema + "/Form11/Calculate";
                // The request is only configured here. Nothing is sent until the finished envelope
                // is written to its stream, and the .f11 path returns without ever using it.
                HttpWebRequest Req = WebRequest.Create(new Uri(url)) as HttpWebRequest;
                Req.Method = "POST";
                Req.ContentType = "text/xml;charset=\"utf-8\"";
                // The header is passed as one "name:value" string, which WebHeaderCollection.Add
                // splits at the first colon into the SOAPAction name and its value.
                Req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                // Sends the logged-on Windows user's credentials if the server challenges for
                // them.
                Req.UseDefaultCredentials = true;
                Req.Accept = "text/xml";

                // strXMLGenerate is a form field, not a local, so the envelope stays available
                // after the call, and the single-field retry below can rewrite it in place.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                // The Operation header names the same Calculate operation as the URL path and the
                // SOAPAction header.
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The namespace and formversion must match. This envelope targets schema v16, and
                // the response rewrite below removes the same v16 namespace string.
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v16/\"  periodstart=\"" + startperiod + "\" periodend=\"" + endperiod + "\" currency=\"E\"  product=\"" + strRelateVersion + "\" formversion=\"16\" language=\"E\">";

                string strL1 = "";
                // Only Calculate uses the PersonalInfoReturn1 overload that takes true. Form11,
                // SaveReturn and Submit callers all take the other overload here, although the
                // self-assessment step later treats Form11 like Calculate.
                if (strFrom == "Calculate")
                {
                    DataTable dtbPersonalInfo = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strL1 = objTaxPersonalInfo.PersonalInfoReturn1(true, BriteRel.TaxYear,  dtbPersonalInfo);
                }
                else
                {
                    DataTable dtbPersonalInfo = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    strL1 = objTaxPersonalInfo.PersonalInfoReturn1(BriteRel.TaxYear, dtbPersonalInfo);
                }
                // Only "&" is escaped. Builders that put "<", ">" or quotes into attribute text
                // would still produce malformed XML. The same single escape is applied to every
                // section fragment.
                strL1 = strL1.Replace("&", "&amp;");
                // Personal is written only when its fragment has non-blank content. Unlike most
                // later sections, no empty placeholder element is sent in its place.
                if (strL1.Trim().Length > 0) { strXMLGenerate += "<Personal>" + strL1 + "</Personal>"; }

                // One string per trade slot. A slot stays empty when its object's tradeno does not
                // match, and empty slots add nothing to the envelope.
                string strTrade1 = "", strTrade2 = "", strTrade3 = "", strTrade4 = "", strTrade5 = "", strTrade6 = "", strTrade7 = "", strTrade8 = "";
                // This combined test is repeated before each section. When it holds, the "1",
                // "Both" or spouse-aware builders are used and spouse attributes are emitted;
                // otherwise the self-only builders are used. The test must stay the same
                // everywhere so that all sections agree on whether spouse data is present.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                    || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The joint trade builder also receives the raw assessment and status values
                    // and the spouse answer, so it can apply its own per-attribute spouse rules.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        strTrade1 = objSelfEmployedIncome.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        strTrade2 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        strTrade3 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        strTrade4 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        strTrade5 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        strTrade6 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        strTrade7 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        strTrade8 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear, BriteRel.SchemaYear,
                                                                    BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus,
                                                                    objTaxPersonalInfo.prevstatus, objTaxPersonalInfo.previousassessment, objTaxPersonalInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    // In the single case, each trade builder receives only the tax year and schema
                    // year.
                    if (objSelfEmployedIncome.tradeno == 1)
                    {
                        strTrade1 = objSelfEmployedIncome.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome1.tradeno == 2)
                    {
                        strTrade2 = objSelfEmployedIncome1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome2.tradeno == 3)
                    {
                        strTrade3 = objSelfEmployedIncome2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome3.tradeno == 4)
                    {
                        strTrade4 = objSelfEmployedIncome3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome4.tradeno == 5)
                    {
                        strTrade5 = objSelfEmployedIncome4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome5.tradeno == 6)
                    {
                        strTrade6 = objSelfEmployedIncome5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome6.tradeno == 7)
                    {
                        strTrade7 = objSelfEmployedIncome6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                    if (objSelfEmployedIncome7.tradeno == 8)
                    {
                        strTrade8 = objSelfEmployedIncome7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear, BriteRel.SchemaYear);
                    }
                }
                // Each non-empty trade becomes its own Trade element, in trade-number order. For
                // example, with trades 1 and 3 present, two Trade elements are written and nothing
                // is written for trade 2.
                if (strTrade1 != "")
                {
                    strTrade1 = strTrade1.Replace("&", "&amp;");
                    if (strTrade1.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade1 + "</Trade>"; }
                }
                if (strTrade2 != "")
                {
                    strTrade2 = strTrade2.Replace("&", "&amp;");
                    if (strTrade2.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade2 + "</Trade>"; }
                }
                if (strTrade3 != "")
                {
                    strTrade3 = strTrade3.Replace("&", "&amp;");
                    if (strTrade3.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade3 + "</Trade>"; }
                }
                if (strTrade4 != "")
                {
                    strTrade4 = strTrade4.Replace("&", "&amp;");
                    if (strTrade4.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade4 + "</Trade>"; }
                }
                if (strTrade5 != "")
                {
                    strTrade5 = strTrade5.Replace("&", "&amp;");
                    if (strTrade5.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade5 + "</Trade>"; }
                }
                if (strTrade6 != "")
                {
                    strTrade6 = strTrade6.Replace("&", "&amp;");
                    if (strTrade6.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade6 + "</Trade>"; }
                }
                if (strTrade7 != "")
                {
                    strTrade7 = strTrade7.Replace("&", "&amp;");
                    if (strTrade7.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade7 + "</Trade>"; }
                }
                if (strTrade8 != "")
                {
                    strTrade8 = strTrade8.Replace("&", "&amp;");
                    if (strTrade8.Trim().Length > 0) { strXMLGenerate += "<Trade>" + strTrade8 + "</Trade>"; }
                }
                // These tables are fetched without any row-count test, so the builders always
                // receive them, even when the matching section counts are zero.
                DataTable dtbRealEstateFund = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbInvestmentUndertaking = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // The certificate, tuition and child-credit tables are used only by
                // PersonalTaxCreditReturnBoth or PersonalTaxCreditReturnSelf, which run only when
                // intc is 1.
                DataTable dtbBESCert = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbCert = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbeii3acert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbTuition = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtbTaxCredit = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtbtaxcredits goes to the allowances builders, while dtbTaxCredit, from the
                // child-credit fetch, goes to the personal tax credit builders.
                DataTable dtbtaxcredits = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The medical insurance relief is fetched as an object rather than a table and is
                // passed unchanged to both allowances builders.
                clsPTaxMedicalInsuranceRelief objMedicalInsurance = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtbGains and dtbConnected are read on every run but used only when intg is at
                // least 1.
                DataTable dtbGains = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbConnected = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // dtbOffShore is the table given to both other-offshore builders. It repeats the
                // earlier fetch without its single-row test.
                DataTable dtbOffShore = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                DataTable dtOffShore = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbLifePolicy = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                string strRental1 = "";
                // As in the other sections, this test accepts prevstatus 2 or 7 for the
                // previous-year case.
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || ((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {

                    // The joint rental builder takes the self and spouse rent-a-room amounts and
                    // flags from the exempt income record. objExempt must therefore be loaded
                    // before this point.
                    strRental1 = objRental.IrishRentalIncomeReturn12009(objExempt.rentaroomincomeself, objExempt.rentaroomincomespouse,
                    objExempt.rentaroomself, objExempt.rentaroomspouse, BriteRel.TaxYear);
                }
                else
                {
                    // The single rental builder takes only the self rent-a-room amount and flag.
                    strRental1 = objRental.IrishRentalIncomeReturn2009(objExempt.rentaroomincomeself, objExempt.rentaroomself, BriteRel.TaxYear);
                }
                strRental1 = strRental1.Replace("&", "&amp;");
                // The rental fragment is built even when no rental row exists, but it is then
                // discarded and an empty Rental element is sent instead.
                if (intri == 1)
                {
                    strXMLGenerate += "<Rental>" + strRental1 + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }

                string strIncome1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {

                    // Both investment builders receive literal 0.0 for their two numeric
                    // arguments, together with the tax year.
                    strIncome1 = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0.0, 0.0, BriteRel.TaxYear);
                }
                else
                {
                    strIncome1 = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0.0, 0.0, BriteRel.TaxYear);
                }

                strIncome1 = strIncome1.Replace("&", "&amp;");
                // Invest and OtherIrish both depend on intoi, so the two sections are either both
                // filled or both empty.
                if (intoi == 1)
                {
                    strXMLGenerate += "<Invest>" + strIncome1 + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }

                string strPaye1 = "";
                // The election and deferred tables are fetched again here without a count test,
                // for the Paye builders. The earlier dtbDeferred and dtbElection copies are loaded
                // only when rows exist.
                DataTable dtbForeignEarn = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbDeferredPay = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable objEmployment = objEmploymentDBL.FetchPTaxEmployment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                DataTable dtbEmployment53 = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The joint Paye builder is NewPayeBikPension and the single one is
                    // NewPayeBikPension1. Both take the foreign earnings, election and deferred
                    // tables, and the directorships fragment follows in either case.
                    strPaye1 = objPayeBikPension.NewPayeBikPension(BriteRel.TaxYear, dtbForeignEarn, dtbElectionSection, dtbDeferredPay);
                    strPaye1 += objDirectors.DirectorshipsReturn(BriteRel.TaxYear);
                    // ConvertibleSecurities is built as an open tag whose closing "/>" depends on
                    // the last attribute test. In the joint case, when amttaxedspouse is positive
                    // the element closes along with that attribute; otherwise the else branch
                    // closes it. Keep these two steps paired when adding attributes.
                    if (objPayeBikPension.amtchargedself > 0.0) { strPaye1 += " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPension.amtchargedself.ToString() + "\""; }
                    else { strPaye1 += " <ConvertibleSecurities "; }

                    // amtchargedspouse is written only in the joint branch. Each attribute appears
                    // only when its amount is above zero.
                    if (objPayeBikPension.amtchargedspouse > 0.0) { strPaye1 += " amtchargedspouse=\"" + objPayeBikPension.amtchargedspouse.ToString() + "\""; }
                    if (objPayeBikPension.amttaxedself > 0.0) { strPaye1 += " amttaxedself=\"" + objPayeBikPension.amttaxedself.ToString() + "\""; }
                    if (objPayeBikPension.amttaxedspouse > 0.0) { strPaye1 += " amttaxedspouse=\"" + objPayeBikPension.amttaxedspouse.ToString() + "\"/>"; }
                    else { strPaye1 += "/>"; }

                    // The lump sum pension fragment follows the convertible securities element.
                    // The joint and single variants differ only by the trailing 1 in the method
                    // name.
                    strPaye1 += objPayeBikPension.LumpSumRelevantPension(BriteRel.TaxYear);
                    // The week-53 fragment is appended inside Paye only when a PTaxWeekEmployment
                    // row exists. Both branches use the same builder.
                    if (intEmp53 > 0)
                    {
                        strPaye1 += objWeek53Employment.ReturnPTaxWeek53Employment(BriteRel.TaxYear, dtbEmployment53);
                    }
                }
                else
                {
                    strPaye1 = objPayeBikPension.NewPayeBikPension1(BriteRel.TaxYear, dtbForeignEarn, dtbElectionSection, dtbDeferredPay);
                    strPaye1 += objDirectors.DirectorshipsReturn(BriteRel.TaxYear);
                    if (objPayeBikPension.amtchargedself > 0.0) { strPaye1 += " <ConvertibleSecurities amtchargedself=\"" + objPayeBikPension.amtchargedself.ToString() + "\""; }
                    else { strPaye1 += " <ConvertibleSecurities "; }
                    // In the single case the amttaxedself test closes the element. For example,
                    // amtchargedself 100 with amttaxedself 0 gives ' <ConvertibleSecurities
                    // amtchargedself="100"/>', and both at zero give ' <ConvertibleSecurities />'.
                    if (objPayeBikPension.amttaxedself > 0.0) { strPaye1 += " amttaxedself=\"" + objPayeBikPension.amttaxedself.ToString() + "\"/>"; }
                    else { strPaye1 += "/>"; }

                    strPaye1 += objPayeBikPension.LumpSumRelevantPension1(BriteRel.TaxYear);
                    if (intEmp53 > 0)
                    {
                        strPaye1 += objWeek53Employment.ReturnPTaxWeek53Employment(BriteRel.TaxYear, dtbEmployment53);
                    }
                }
                strPaye1 = strPaye1.Replace("&", "&amp;");
                // The Paye section is filled when any of the PAYE, deferred-payment or election
                // records exist. Otherwise an empty element is sent so the section order stays
                // fixed.
                if (intp == 1 || intde >= 1 || intele >= 1)
                {
                    strXMLGenerate += "<Paye>" + strPaye1 + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }


                string strOthers1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The other-income builders receive the investment undertaking and real estate
                    // fund tables read earlier.
                    strOthers1 = objIrishOtherIncome.IrishOtherIncomeReturnNew1(BriteRel.TaxYear, dtbInvestmentUndertaking, dtbRealEstateFund);
                }
                else
                {
                    strOthers1 = objIrishOtherIncome.IrishOtherIncomeReturnNew(BriteRel.TaxYear, dtbInvestmentUndertaking, dtbRealEstateFund);
                }

                strOthers1 = strOthers1.Replace("&", "&amp;");
                if (intoi == 1)
                {
                    // The OtherIrish fragment is always built but is used only when exactly one
                    // Irish other income row exists.
                    strXMLGenerate += "<OtherIrish>" + strOthers1 + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }


                // Always sent empty. The element is kept so the sections appear in the expected
                // order.
                strXMLGenerate += "<OtherCodes></OtherCodes>";

                string strUKForeign1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || ((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    // The joint foreign text joins five builders in a fixed order: foreign income,
                    // accounts, life policies, offshore funds, then other offshore funds. The
                    // AdditionalDTR element is appended after them.
                    strUKForeign1 = objForeign.ForeignIncomeReturn1(BriteRel.TaxYear);
                    strUKForeign1 += objForeignAcc.ForeignAccountsReturn1(dtbForeignAcc, BriteRel.TaxYear);
                    strUKForeign1 += objFLife.ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, dtbLifePolicy);
                    strUKForeign1 += objOSF.OffShoreFundsReturn1(BriteRel.TaxYear, dtOffShore);
                    strUKForeign1 += objOther.OtherOffShoreFundsReturn1(dtbOffShore, BriteRel.TaxYear);
                    // AdditionalDTR is opened here and closed by one of the later branches. Before
                    // 2015 the detail-source attributes close it. From 2015 the "/>" after the
                    // source-of-income block closes it.
                    if (objForeign.additionaldtrself > 0.0) { strUKForeign1 += " <AdditionalDTR additionaldtrself=\"" + objForeign.additionaldtrself.ToString() + "\""; }
                    else { strUKForeign1 += " <AdditionalDTR "; }
                    // The spouse additional DTR amount is written only in this joint branch, and
                    // only when it is above zero.
                    if (objForeign.additionaldtrspouse > 0.0) { strUKForeign1 += " additionaldtrspouse=\"" + objForeign.additionaldtrspouse.ToString() + "\""; }
                    if (BriteRel.TaxYear < 2015)
                    {
                        string detailsourceself = objForeign.detailsourcedtrself.Trim();
                        if (detailsourceself == null) { detailsourceself = ""; }
                        // ChangeText is applied to the detail text before it is placed inside the
                        // attribute quotes, and a blank result is left out.
                        detailsourceself = RelateFunctions.ChangeText(detailsourceself.Trim());
                        if (detailsourceself != "") { strUKForeign1 += " detailsourcedtrself=\"" + detailsourceself + "\""; }
                        string detailsourcespouse = objForeign.detailsourcedtrspouse.Trim();
                        if (detailsourcespouse == null) { detailsourcespouse = ""; }
                        detailsourcespouse = RelateFunctions.ChangeText(detailsourcespouse.Trim());
                        // Worked case before 2015: with no self text and spouse text X, the
                        // element ends with detailsourcedtrspouse="X"/>. With neither text, it
                        // ends with a bare "/>".
                        if (detailsourcespouse != "") { strUKForeign1 += " detailsourcedtrspouse=\"" + detailsourcespouse + "\"/>"; }
                        else { strUKForeign1 += "/>"; }
                    }
                    if (BriteRel.TaxYear > 2014)
                    {
                        // From 2015 the source-of-income values are written only when above zero,
                        // followed by the free-text source attributes.
                        if (objForeign.srcOfIncomeFrgnTax > 0) { strUKForeign1 += " srcOfIncomeFrgnTax=\"" + objForeign.srcOfIncomeFrgnTax.ToString() + "\""; }
                        if (objForeign.srcOfIncomeFrgnTaxSpouse > 0) { strUKForeign1 += " srcOfIncomeFrgnTaxSpouse=\"" + objForeign.srcOfIncomeFrgnTaxSpouse.ToString() + "\""; }
                        try
                        {
                            // Missing source-of-income text throws inside this try and is
                            // swallowed, so the element is still closed by the "/>" that follows.
                            if (objForeign.srcOfIncomeOther.Trim().Length > 0) strUKForeign1 += " srcOfIncomeOther=\"" + objForeign.srcOfIncomeOther.Trim() + "\"";
                            // The spouse free text has no length test, so a blank value is still
                            // written as srcOfIncomeOtherSpouse="".
                            strUKForeign1 += " srcOfIncomeOtherSpouse=\"" + objForeign.srcOfIncomeOtherSpouse.Trim() + "\"";
                        }
                        catch { }
                    }
                    if (BriteRel.TaxYear > 2014) { strUKForeign1 += "/>"; }
                }
                else
                {
                    // The single branch calls the same five builders without the trailing 1, in
                    // the same order, and writes no spouse attributes.
                    strUKForeign1 = objForeign.ForeignIncomeReturn(BriteRel.TaxYear);
                    strUKForeign1 += objForeignAcc.ForeignAccountsReturn(dtbForeignAcc, BriteRel.TaxYear);
                    strUKForeign1 += objFLife.ForeignLifePoliciesReturnNew(BriteRel.TaxYear, dtbLifePolicy);
                    strUKForeign1 += objOSF.OffShoreFundsReturn(BriteRel.TaxYear, dtOffShore);
                    strUKForeign1 += objOther.OtherOffShoreFundsReturn(dtbOffShore, BriteRel.TaxYear);
                    if (objForeign.additionaldtrself > 0.0) { strUKForeign1 += " <AdditionalDTR additionaldtrself=\"" + objForeign.additionaldtrself.ToString() + "\""; }
                    else { strUKForeign1 += " <AdditionalDTR "; }
                    // In this branch the 2015-and-later attributes are tested before the pre-2015
                    // block, but for any given year only one of the two blocks runs.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if (objForeign.srcOfIncomeFrgnTax > 0) { strUKForeign1 += " srcOfIncomeFrgnTax=\"" + objForeign.srcOfIncomeFrgnTax.ToString() + "\""; }
                        try
                        {
                            if (objForeign.srcOfIncomeOther.Trim().Length > 0) strUKForeign1 += " srcOfIncomeOther=\"" + objForeign.srcOfIncomeOther.Trim() + "\"";
                        }
                        catch { }
                    }
                    if (BriteRel.TaxYear < 2015)
                    {
                        string detailsourceself = objForeign.detailsourcedtrself.Trim();
                        if (detailsourceself == null) { detailsourceself = ""; }
                        detailsourceself = RelateFunctions.ChangeText(detailsourceself.Trim());
                        // Before 2015 the self detail text, if present, carries the closing "/>".
                        // From 2015 the outer else closes the element.
                        if (detailsourceself != "") { strUKForeign1 += " detailsourcedtrself=\"" + detailsourceself + "\"/>"; }
                        else { strUKForeign1 += "/>"; }
                    }
                    else { strUKForeign1 += "/>"; }
                }

                strUKForeign1 = strUKForeign1.Replace("&", "&amp;");
                // Any one of the five foreign record types is enough to include the built foreign
                // section.
                if (intf == 1 || intfc >= 1 || intlife >= 1 || intos >= 1 || intsoth >= 1)
                {
                    strXMLGenerate += "<UkForeign>" + strUKForeign1 + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }

                string strExe11 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Exempt income is sent only when exactly one exempt income row exists. That
                    // same record has already given its rent-a-room values to the Rental builders.
                    strExe11 = objExempt.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExe11 = objExempt.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExe11 = strExe11.Replace("&", "&amp;");
                if (intt == 1)
                {
                    strXMLGenerate += "<Exempt>" + strExe11 + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }

                string strAllowance1 = "";
                // The flag becomes the text "true" or "false". Only "Yes" or "yes" count as true,
                // so "YES" gives "false".
                string strMedagetaxself = objPersonalTaxCredits.payeself;
                if (strMedagetaxself == "Yes" || strMedagetaxself == "yes") { strMedagetaxself = "true"; }
                else { strMedagetaxself = "false"; }

                string strMedaegetaxspouse = objPersonalTaxCredits.payespouse;
                // The medical amounts are copied from the personal tax credits record. When no
                // single row exists, they are its initialised values.
                double dblamtmedagetaxself = objPersonalTaxCredits.amtmedagetaxself;
                double dblamtmedagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;
                double dblamtmedcontribself = objPersonalTaxCredits.amtmedcontribself;
                double dblamtmedcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;
                double dblamtmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
                double dblamtmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;

                // The spouse flag uses the same mapping. It is read before the amounts are copied,
                // but converted only after them.
                if (strMedaegetaxspouse == "Yes" || strMedaegetaxspouse == "yes") { strMedaegetaxspouse = "true"; }
                else { strMedaegetaxspouse = "false"; }

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The joint builder takes both self and spouse medical flags and amounts. The
                    // single builder drops the spouse amounts but still receives the spouse flag.
                    strAllowance1 = objChargeDedu.AllowancesReturn1(strMedagetaxself, strMedaegetaxspouse, dblamtmedagetaxself,
                    dblamtmedagetaxspouse, dblamtmedcontribself, dblamtmedcontribspouse,
                    dblamtmedinsuranceself, dblamtmedinsurancespouse, BriteRel.TaxYear,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    dtbtaxcredits, objMedicalInsurance);

                }
                else
                {
                    strAllowance1 = objChargeDedu.AllowancesReturn(strMedagetaxself,  strMedaegetaxspouse, dblamtmedagetaxself,
                  dblamtmedcontribself, dblamtmedinsuranceself, BriteRel.TaxYear,
                  BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                  dtbtaxcredits, objMedicalInsurance);
                }


                
                // Convert.ToInt32 rounds to the nearest even integer and throws if the value is
                // outside the int range.
                int intintpaidself = System.Convert.ToInt32(objChargeDedu.intpaidself);
                int intintpaidspouse = System.Convert.ToInt32(objChargeDedu.intpaidspouse);
                int intLIPintpaidself = System.Convert.ToInt32(objChargeDedu.LIPintpaidself);
                int intLIPintpaidspouse = System.Convert.ToInt32(objChargeDedu.LIPintpaidspouse);
                int intamttaxwithheldself = System.Convert.ToInt32(objRental.amttaxwithheldself);
                int intamttaxwithheldspouse = System.Convert.ToInt32(objRental.amttaxwithheldspouse);
                // The tenant PPSNs from the rental record are passed to the credit builders as
                // strings. They go to both builders whether or not a rental row exists.
                string strtenantppsnself = objRental.tenantppsnself.ToString();
                string strtenantppsnsapouse = objRental.tenantppsnspouse.ToString();
                // Farm and non-farm interest stay as double, while the other interest and
                // withholding amounts above are rounded to int before being passed on.
                double dblFarmintpaidself = System.Convert.ToDouble(objChargeDedu.Farmintpaidself);
                double dblFarmintpaidspouse = System.Convert.ToDouble(objChargeDedu.Farmintpaidspouse);
                double dblNonFarmintpaidself = System.Convert.ToDouble(objChargeDedu.NonFarmintpaidself);
                double dblNonFarmintpaidspouse = System.Convert.ToDouble(objChargeDedu.NonFarmintpaidspouse);
                int intLIPintpaidself1 = System.Convert.ToInt32(objChargeDedu.LIPintpaidself);

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Credits are appended to the allowances text, so a credits record with no
                    // charges row still produces an Allowances section.
                    if (intc == 1)
                    {
                        // Both credit builders receive an identical argument list, spouse values
                        // included. The spouse test only chooses which of the two methods runs.
                        strAllowance1 += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(intintpaidself, intintpaidspouse,
                              intLIPintpaidself, intLIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strtenantppsnself,
                              strtenantppsnsapouse, dblFarmintpaidself, dblFarmintpaidspouse, dblNonFarmintpaidself, dblNonFarmintpaidspouse, BriteRel.TaxYear,
                              dtbBESCert, dtbFilmCert, dtbCert, dtbeii3acert, dtbTuition, dtbTaxCredit);
                    }
                }

                else
                {
                    if (intc == 1)
                    {
                        strAllowance1 += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(intintpaidself, intintpaidspouse,
                              intLIPintpaidself, intLIPintpaidspouse, intamttaxwithheldself, intamttaxwithheldspouse, strtenantppsnself,
                              strtenantppsnsapouse, dblFarmintpaidself, dblFarmintpaidspouse, dblNonFarmintpaidself, dblNonFarmintpaidspouse, BriteRel.TaxYear,
                              dtbBESCert, dtbFilmCert, dtbCert, dtbeii3acert, dtbTuition, dtbTaxCredit);
                    }
                }

                strAllowance1 = strAllowance1.Replace("&", "&amp;");
                // Allowances are included when either the charges/deductions record or the
                // personal tax credits record exists.
                if (intd == 1 || intc == 1)
                {
                    // Allowances is filled when either the charges/deductions record or the
                    // credits record exists as a single row.
                    strXMLGenerate += "<Allowances>" + strAllowance1 + "</Allowances>";
                }
                else
                {
                    strXMLGenerate += "<Allowances></Allowances>";
                }

                string strPropertyIncentive1 = "";

                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // The joint and single property incentive builders differ by the trailing 1.
                    // intpi decides whether the built text is used.
                    strPropertyIncentive1 = objPropertiesIncentive.PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyIncentive1 = objPropertiesIncentive.PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPropertyIncentive1 = strPropertyIncentive1.Replace("&", "&amp;");
                if (intpi == 1)
                {
                    strXMLGenerate += "<PropertyIncentives>" + strPropertyIncentive1 + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                string strGains1 = "";
                // When intg is zero, both gains builders are skipped and strGains1 stays empty, so
                // the empty CapitalGains element is written below.
                if (intg >= 1)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                    {
                        strGains1 = objGains.CapitalGainsReturn1(BriteRel.TaxYear, dtbGains, dtbConnected);

                    }
                    else
                    {
                        strGains1 = objGains.CapitalGainsReturn(BriteRel.TaxYear, dtbGains, dtbConnected);
                    }
                }

                strGains1 = strGains1.Replace("&", "&amp;");
                if (intg >= 1)
                {
                    strXMLGenerate += "<CapitalGains>" + strGains1 + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }

                string strPriorityIncome1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // Here the joint case calls RestrictionofReliefsReturn and the single case
                    // calls the variant ending in 1. That is the reverse of the naming used in the
                    // other sections, so keep the pairing as it is when editing.
                    strPriorityIncome1 = objReliefs.RestrictionofReliefsReturn(strHighEarner, BriteRel.TaxYear);
                }
                else
                {
                    strPriorityIncome1 = objReliefs.RestrictionofReliefsReturn1(strHighEarner, BriteRel.TaxYear);
                }

                strPriorityIncome1 = strPriorityIncome1.Replace("&", "&amp;");
                if (intr == 1)
                {
                    strXMLGenerate += "<HighIncome>" + strPriorityIncome1 + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }

                string strManagement1 = "";
                if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                        || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    // ChargesDeductions uses the same objChargeDedu as Allowances, but with a
                    // different builder, and it depends on intd alone.
                    strManagement1 = objChargeDedu.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strManagement1 = objChargeDedu.ChargesDeductionReturn(BriteRel.TaxYear);
                }

                strManagement1 = strManagement1.Replace("&", "&amp;");
                if (intd == 1)
                {
                    strXMLGenerate += "<ChargesDeductions>" + strManagement1 + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }

                objSelfAssessMent.InitDatabaseField();
                // The self-assessment record is fetched with no row-count test. Its fragment is
                // always appended, with no wrapping element added here.
                objSelfAssessMent = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // The marital status comes from RelateFunctions and is passed straight to either
                // self-assessment builder.
                int intMaritalStatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
                string strS1 = "";
                // "Calculate" and "Form11" use the overload that takes true. Save and Submit use
                // the other one.
                if (strFrom == "Calculate" || strFrom == "Form11")
                {
                    strS1 = objSelfAssessMent.SelfAssessmentReturn(true, BriteRel.TaxYear, intMaritalStatus);
                }
                else
                {
                    strS1 = objSelfAssessMent.SelfAssessmentReturn(BriteRel.TaxYear, intMaritalStatus);
                }

                strS1 = strS1.Replace("&", "&amp;");
                strXMLGenerate += strS1;

                // The CGT self-assessment fragment comes after the income self-assessment, and
                // only when a CGT row exists.
                if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                {
                    objSelfAssessMentCGT.InitDatabaseField();
                    objSelfAssessMentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID,
                        BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                    string strCGT = objSelfAssessMentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    strCGT = strCGT.Replace("&", "&amp;");
                    strXMLGenerate += strCGT;
                }

                //XML String for Capital Acquisitions
                string strGiftSelf = "";
                // The capital acquisitions element is written directly, without the ampersand
                // escape, because it contains only fixed text.
                if (intca == 1)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                            || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                    {
                        // Joint example: self Yes and spouse No give ' <CapitalAcquisitions
                        // giftinheritanceself="true"/>', and both No give ' <CapitalAcquisitions
                        // />'.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES") { strGiftSelf += " <CapitalAcquisitions giftinheritanceself=\"true\""; }
                        else { strGiftSelf += " <CapitalAcquisitions "; }
                        if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES") { strGiftSelf += " giftinheritancespouse=\"true\"/>"; }
                        else { strGiftSelf += "/>"; }
                    }
                    else
                    {
                        // The single case writes a self-closed element in either branch and never
                        // reads the spouse answer.
                        if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES") { strGiftSelf += " <CapitalAcquisitions giftinheritanceself=\"true\"/>"; }
                        else { strGiftSelf += " <CapitalAcquisitions/> "; }
                    }
                    strXMLGenerate += strGiftSelf;
                }
                string strAssessment = "";
                // Chargeable assets are appended only when records exist. Unlike the other
                // sections, no empty element is written when there are none.
                if (intl > 0)
                {
                    if ((BriteRel.ClientAssessment == 1 && ((BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0))
                            || (((objTaxPersonalInfo.prevstatus == 2 || objTaxPersonalInfo.prevstatus == 7) && (objTaxPersonalInfo.previousassessment == 1) && (objTaxPersonalInfo.wereassessspouse.Trim().ToUpper() == "YES"))))
                    {
                        strAssessment = objChargeAsset.ChargeableAssetsReturn1(BriteRel.TaxYear);
                    }
                    else
                    {
                        strAssessment = objChargeAsset.ChargeableAssetsReturn(BriteRel.TaxYear);
                    }
                    strXMLGenerate += strAssessment;
                }

                // Nothing is added after these closing tags. The retry later only replaces text
                // that lies inside them.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";

                // Submit without the web service only writes the .f11 file and returns. No
                // calculation request is sent, and no _OUT or _RESULT file is written.
                if ((strFrom.Trim() == "Submit") && !BriteRel.UseWebService)
                {
                    // Stays empty only until one of the two branches below sets it. The cancel
                    // branch returns before it is used.
                    string strfilepath = "";
                    // A configured F11 path is used without prompting. Otherwise the user picks a
                    // folder, and cancelling ends the run with false after the progress form is
                    // closed.
                    if (BriteRel.F11path.Trim() != "")
                    {
                        // The file name is built from the sanitised client name, the client's PPSN
                        // and the tax year, with the .f11 extension.
                        strfilepath = BriteRel.F11path + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) +
                                            "_" + objTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
                    }
                    else
                    {
                        // The progress form is hidden, not closed, so it does not cover the folder
                        // dialog. It is closed on every exit that follows.
                        pMsgfrm.Hide();
                        FolderBrowserDialog dialog = new FolderBrowserDialog();
                        dialog.Description = "Path for F11 File";
                        // The dialog is owned by this form, so it stays modal over it while the
                        // user chooses a folder.
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            strfilepath = dialog.SelectedPath + "\\" + RelateFunctions.GetClientNameWithoutSpecialChar(BriteRel.ClientName) +
                                            "_" + objTaxPersonalInfo.ppsnself + "_" + BriteRel.TaxYear + ".f11";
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

                            // The dialog was cancelled, so no file is written and the caller
                            // receives false.
                            return false;
                        }
                    }
                    try
                    {
                        // An existing file is made writable and deleted first. Failures here are
                        // ignored, and FileMode.Create then overwrites the file anyway.
                        FileInfo objFile = new FileInfo(strfilepath);
                        //If file exist then change the attribute and deleted
                        if (objFile.Exists)
                        {
                            objFile.Attributes = FileAttributes.Normal;
                            objFile.Delete();
                            objFile = null;
                        }

                    }
                    catch { }
                    // FileMode.Create creates the file or truncates an existing one. A failure
                    // here, such as a bad path, is not caught locally and falls through to the
                    // outer catch.
                    FileStream newFiles = System.IO.File.Open(strfilepath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // StreamWriter writes UTF-8 without a byte order mark by default, which
                    // matches the encoding declared in the kept XML declaration.
                    StreamWriter writer = new StreamWriter(newFiles);
                    string strNew = strXMLGenerate;
                    // The removal counts are tied to the exact lengths of the literal strings
                    // written above. The first 38 characters are the XML declaration, so the cut
                    // starts just after it and removes the SOAP envelope, header and body
                    // openings. The second cut removes the last 36 characters, which are exactly
                    // "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>" (20). Any change to
                    // those literals, their spacing or their order means these numbers must be
                    // recounted, or the saved .f11 file will be cut in the wrong place.
                    strNew = strNew.Remove(38, 277);
                    strNew = strNew.Remove(strNew.Length - 36, 36);
                    // WriteLine adds a line break after the Form11 XML.
                    writer.WriteLine(strNew);
                    writer.Close();
                    newFiles.Close();

                    if (pMsgfrm != null)
                    {
                        pMsgfrm.Close();
                        pMsgfrm.Dispose();
                        pMsgfrm = null;
                        Cursor.Current = Cursors.Default;
                    }
                    // The message reports the full path that was written.
                    RelateMessage.MsgInformation("Form11 is saved to " + strfilepath);
                    // When OpenRosWebPage is set, the service login page opens in the default
                    // browser after the save.
                    if (BriteRel.OpenRosWebPage)
                    {
                        System.Diagnostics.Process.Start("https://www.ros.ie/login.jsp");
                    }
                    // The .f11 path returns here, so boolInternal is not set and nothing is stored
                    // in the database.
                    return true;
                }

                // The request is written to the temp folder as <clientcode><year>_OUT.xml before
                // sending, and the response is written as _RESULT.xml, so both can be inspected
                // afterwards.
                FileStream newFile1 = System.IO.File.Open(newFile + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_OUT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // The file name uses strAccountingYear rather than BriteRel.TaxYear. If the file
                // cannot be opened, the outer catch handles it and no request is sent.
                StreamWriter writer1 = new StreamWriter(newFile1);
                writer1.WriteLine(strXMLGenerate);
                writer1.Close();
                newFile1.Close();
                try
                {
                    // The StringBuilder only wraps the finished envelope. The bytes sent are the
                    // UTF-8 encoding of strXMLGenerate exactly as built.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(strXMLGenerate);

                    byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString());
                    // ContentLength must be the UTF-8 byte count, not the string length, or
                    // non-ASCII names would cut the request short.
                    Req.ContentLength = bytes.Length;
                    // Disposing the request stream ends the body, and GetResponse is called only
                    // after that.
                    using (Stream sw = Req.GetRequestStream())
                    {
                        sw.Write(bytes, 0, bytes.Length);
                    }
                    // A failure while reading the response is reported with its message. A failure
                    // while writing the request falls to the outer catch, which shows the full
                    // exception.
                    try
                    {
                        using (HttpWebResponse Resp = Req.GetResponse() as HttpWebResponse)
                        {
                            // ReadToEnd loads the whole reply into returnString. With no encoding
                            // given, StreamReader uses UTF-8 unless the reply starts with a byte
                            // order mark that says otherwise.
                            StreamReader respread = new StreamReader(Resp.GetResponseStream());
                            returnString = respread.ReadToEnd();
                            respread.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        string strErrorMessage = ex.Message;
                        if (pMsgfrm != null)
                        {
                            pMsgfrm.Close();
                            pMsgfrm.Dispose();
                            pMsgfrm = null;
                            Cursor.Current = Cursors.Default;
                        }
                        // GetResponse raises an HTTP error status as a WebException. That ends the
                        // run here, before any _RESULT file is written.
                        RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // The outer handler shows the full exception text first, then closes the
                    // progress form and shows a short failure message.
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
                string strPath = returnString;
                FileStream newFile2 = System.IO.File.Open(newFile + RelateFunctions.GetClientNameWithoutSpecialChar(RelateFunctions.GetClientCode(BriteRel.ClientID)) + strAccountingYear + "_RESULT.xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                StreamWriter writer2 = new StreamWriter(newFile2);
                // The raw reply is saved unchanged, including any fault, before the reply is
                // inspected.
                writer2.WriteLine(strPath);

                writer2.Close();
                newFile2.Close();
                // Set once a response has been received, whatever its content.
                boolInternal = true;
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                    Cursor.Current = Cursors.Default;
                }
                // Any reply containing either marker text counts as an error. Any other reply is
                // taken as a calculated result and stored.
                if ((returnString.IndexOf("Error message") >= 0) || (returnString.IndexOf("Fault") >= 0))
                {
                    // check whether error is only is one field is mandatory, if so replace the response and send again.
                    if ((returnString.IndexOf("This return passes all validation rules") >= 0) && (returnString.IndexOf("SelfAssessmentIT") >= 0))
                    {
                        string strRet = returnString;
                        // Both Substring calls depend on the marker text being present. IndexOf
                        // returns -1 when it is missing, and Substring(-1) throws, which the outer
                        // catch reports as a failed calculation.
                        string strIncome1234 = strRet.Substring(strRet.IndexOf("<ns2:SelfAssessmentIT"));
                        string strfd = strRet.Substring(strRet.IndexOf("<ns1:Error message"));
                        // strIncome1234 runs from the SelfAssessmentIT tag to the end of the
                        // reply. Removing the tail that starts at the error message leaves the
                        // echoed block plus anything between the two.
                        strIncome1234 = strIncome1234.Replace(strfd, "");
                        // The echoed block uses the ns2 prefix and its own namespace declaration.
                        // Stripping both lets the fragment take the default Form11 namespace of
                        // the request envelope.
                        strIncome1234 = strIncome1234.Replace("ns2:", "");
                        strIncome1234 = strIncome1234.Replace("xmlns:ns2=\"http://www.ros.ie/schemas/form11/v16/\"", "");
                        // Swaps the self-assessment fragment that was sent for the one the service
                        // echoed back, then resends it. This relies on strS1 still appearing
                        // verbatim in strXMLGenerate, which is why strS1 is appended unchanged
                        // apart from the ampersand escape. If nothing matches, the same request is
                        // sent again.
                        strXMLGenerate = strXMLGenerate.Replace(strS1, strIncome1234);

                        StringBuilder sb1 = new StringBuilder();
                        sb1.Append(strXMLGenerate);

                        // A fresh request is created because an HttpWebRequest can send only one
                        // body. Its settings repeat those of the first request.
                        Req = null;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        Req = WebRequest.Create(new Uri(url)) as HttpWebRequest;
                        Req.Method = "POST";
                        Req.ContentType = "text/xml;charset=\"utf-8\"";
                        Req.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                        Req.UseDefaultCredentials = true;
                        Req.Accept = "text/xml";
                        byte[] bytes = Encoding.UTF8.GetBytes(sb1.ToString());
                        // ContentLength is again the UTF-8 byte count of the rewritten envelope,
                        // which may differ from the first request.
                        Req.ContentLength = bytes.Length;
                        // A failure writing this second request falls to the outer catch. A
                        // failure reading its reply is handled just below.
                        using (Stream sw = Req.GetRequestStream())
                        {
                            sw.Write(bytes, 0, bytes.Length);
                        }
                        try
                        {
                            using (HttpWebResponse Resp = Req.GetResponse() as HttpWebResponse)
                            {
                                StreamReader respread = new StreamReader(Resp.GetResponseStream());
                                returnString = respread.ReadToEnd();
                                respread.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            string strErrorMessage = ex.Message;
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            // Ends the retry with false and leaves the earlier _RESULT file
                            // holding the first reply.
                            RelateMessage.MsgError("Calculation failed ....\n\n" + ex.Message);
                            return false;
                        }

                        // The response is saved to a fixed temp file and loaded into the database
                        // before the report is built. The report reads what
                        // processXmlFileToDatabase stored, not returnString.
                        FileInfo objFile = new FileInfo(newFile + "TempROSResult.xml");
                        if (objFile.Exists) { objFile.Delete(); }
                        // CreateXMLFile must run first, because processXmlFileToDatabase reads the
                        // file that it writes.
                        CreateXMLFile(newFile + "TempROSResult.xml", returnString);
                        processXmlFileToDatabase(newFile + "TempROSResult.xml");
                        // "Form11" callers only need the stored result, so no report is shown.
                        if (strFrom == "Form11")
                        {
                            if (pMsgfrm != null)
                            {
                                pMsgfrm.Close();
                                pMsgfrm.Dispose();
                                pMsgfrm = null;
                                Cursor.Current = Cursors.Default;
                            }
                            // Form11 callers get true once the reply is stored, with no report
                            // shown.
                            return true;
                        }
                        else
                        {
                            XtraReport objPrefix;
                            // boolRecordExist is read straight after construction, before
                            // CreateDocument, so the check relies on what the constructor has
                            // already loaded.
                            objPrefix = new ReportCalculationForm11(false);
                            // The report reports whether stored result rows exist. If there are
                            // none, the run is treated as failed.
                            if (!((ReportCalculationForm11)objPrefix).boolRecordExist)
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

                            frmReportPreview objForm = new frmReportPreview(strSkinName);
                            // The preview uses the report's PrintingSystem, so CreateDocument
                            // fills the preview that ShowDialog shows.
                            objForm.printControl1.PrintingSystem = objPrefix.PrintingSystem;

                            ((ReportCalculationForm11)objPrefix).ShowPreviewMarginLines = false;
                            ((ReportCalculationForm11)objPrefix).CreateDocument();
                            objForm.printControl1.ShowPageMargins = false;
                            objForm.WindowState = FormWindowState.Maximized;
                            objForm.Refresh();
                            // ShowDialog blocks until the preview is closed. The report is saved
                            // and disposed only after that.
                            objForm.ShowDialog();
                            objForm.Dispose();

                            // Only a direct Calculate saves the report to a file. Other callers
                            // just preview it.
                            if (strFrom == "Calculate")
                            {
                                // SaveReportToFile receives the report and the "Calculation"
                                // label, and it runs after the preview has closed.
                                SaveReportToFile(objPrefix, "Calculation");
                            }
                            objPrefix.Dispose();
                            return true;
                        }
                    }
                    else
                    {
                        // Any other error response is shown as a validation report, and
                        // boolGenerate is cleared so the return is not treated as generated.
                        ValidationError objPrefix = new ValidationError(returnString);
                        frmReportPreview objForm = new frmReportPreview(strSkinName);
                        objForm.printControl1.PrintingSystem = objPrefix.PrintingSystem;

                        objPrefix.ShowPreviewMarginLines = false;
                        objPrefix.CreateDocument();
                        objForm.printControl1.ShowPageMargins = false;
                        objForm.WindowState = FormWindowState.Maximized;
                        objForm.Refresh();
                        objForm.ShowDialog();
                        objForm.Dispose();
                        objPrefix.Dispose();
                        boolGenerate = false;
                        return false;
                    }
                }
                else
                {
                    // The success path uses the same store-and-report steps as after a retry, with
                    // no resend.
                    FileInfo objFile = new FileInfo(newFile + "TempROSResult.xml");
                    if (objFile.Exists) { objFile.Delete(); }
                    CreateXMLFile(newFile + "TempROSResult.xml", returnString);
                    processXmlFileToDatabase(newFile + "TempROSResult.xml");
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
                        // Declared as ReportCalculationForm11 here, so the casts below do not
                        // change the type.
                        ReportCalculationForm11 objPrefix;
                        objPrefix = new ReportCalculationForm11(false);
                        if (!((ReportCalculationForm11)objPrefix).boolRecordExist)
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

                        // This preview is built and shown the same way as in the retry branch.
                        frmReportPreview objForm = new frmReportPreview(strSkinName);

                        objForm.printControl1.PrintingSystem = objPrefix.PrintingSystem;

                        ((ReportCalculationForm11)objPrefix).ShowPreviewMarginLines = false;
                        ((ReportCalculationForm11)objPrefix).CreateDocument();
                        objForm.printControl1.ShowPageMargins = false;
                        objForm.WindowState = FormWindowState.Maximized;
                        objForm.Refresh();
                        objForm.ShowDialog();
                        objForm.Dispose();

                        if (strFrom == "Calculate")
                        {
                            SaveReportToFile(objPrefix, "Calculation");
                        }
                        objPrefix.Dispose();

                        // A stored result that has been previewed gives true for every caller
                        // except Form11, which returned earlier.
                        return true;
                    }

                }

            }
            catch (Exception ex)
            {
                // Catches anything not handled inside, including failures in the section builders,
                // file writes, report creation and the retry's Substring calls.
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
        }
        #endregion

    }
}
