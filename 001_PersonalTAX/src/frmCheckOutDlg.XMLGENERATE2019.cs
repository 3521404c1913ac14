/*
 * Builds a Form11 tax return for the client and tax year held in the BriteRel globals. It counts
 * the stored rows for each return section, loads the matching business objects and tables, and
 * then calls one builder per section. A joint or single variant of each builder is chosen from the
 * assessment and status values. Their text is appended in a fixed order to the strXMLGenerate
 * field inside a SOAP envelope. The personal info load must come first, because it sets the status
 * globals that every later joint or single test reads. The envelope is then cut away by fixed
 * character offsets, and the rest is written to the given file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraReports.UI;
using System.Net.Mail;
using PT_WinDataLayer;


namespace Personal_TAX
{
	public partial class frmCheckOutDlg : frm_Master
	{
		/// <summary>
		/// Builds the Form11 return for the current client and tax year as one string, then writes
		/// it to strFileName. Only the declaration and the Form11 element are written, not the SOAP
		/// wrapper. Any exception inside the try block is passed on to the caller.
		/// </summary>
		private void XMLGENERATE2019(string strFileName)
		{
			// There is one local per return section. Each section object is given a default
			// instance below before any fetch runs, so every builder call made later has an object
			// to work on.
			PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
			PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets;
			PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction;
			PT_BusinessLayer.clsPTaxDirectorships objDirectorships;
			PT_BusinessLayer.clsPTaxExemptIncome objExemptIncome;
			PT_BusinessLayer.clsPTaxForeignAccounts objForeignAccounts;
			PT_BusinessLayer.clsPTaxForeignIncome objForeignIncome;
			PT_BusinessLayer.clsPTaxForeignLifePolicies objForeignLifePolicies;
			PT_BusinessLayer.clsPTaxIrishOtherIncome objIrishOtherIncome;
			PT_BusinessLayer.clsPTaxIrishRentalIncome objIrishRentalIncome;
			PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFunds;
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOtherOffShoreFunds;
			PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions;
			PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits;
			PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPropertyBasedIncentive;
			PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs;
			PT_BusinessLayer.clsPTaxRequestForShortNotice objRequestForShortNotice;
			// There are eight separate slots rather than a collection. Each slot is paired with
			// the trade number passed to its fetch, and the Trade elements are later written in
			// this same slot order, 1 to 8.
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed1;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed2;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed3;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed4;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed5;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed6;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed7;
			PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployed8;
			PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment;
			PT_BusinessLayer.clsPTaxElectionSection objElectionSection;
			PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions;
			PT_BusinessLayer.clsPTaxSelfAssessment objSelfAssessment;
			PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSelfAssessmentCGT;
			PT_BusinessLayer.clsPTaxPersonalInfo objPINFO;
			// This object is only constructed. It is not initialised or fetched, because its
			// employment builder gets its rows from a table passed in as an argument.
			PT_BusinessLayer.clsPTaxEmployment objEmployment;

			// Each section below follows the same pattern. It starts from an object with default
			// field values and replaces it with the stored record only when the existence count
			// passes that section's test. That way the return builders always have an object to
			// read.
			objEmployment = new PT_BusinessLayer.clsPTaxEmployment();

			// InitDatabaseField runs straight after construction, so the object holds defaults
			// from the start. If the fetch below is skipped, these defaults are what the capital
			// gains builder reads.
			objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
			objCapitalGains.InitDatabaseField();
			// Both counts are taken before any XML is built. The connected-person count has no
			// object of its own here; its rows reach the capital gains builder as a table fetched
			// inside the try block.
			int TOTALCAPITAL = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
			int TOTALCONNECTEDPERSON = RelateFunctions.IsDataExist("PTAXConnectedPerson",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			// Any count of one or more loads the record. TOTALCONNECTEDPERSON is used later to
			// decide whether the CapitalGains element gets content.
			if (TOTALCAPITAL >= 1)
			{
				// The fetch methods do not share one argument order. Some take the connection
				// string first and others take it third or fourth, so check each signature when
				// adding or editing a fetch.
				objCapitalGains = objCapitalGainsDBL.FetchCapitalGainsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// With two or more chargeable asset rows, the exact-one test fails and the defaults
			// stay in place. Later that same test leaves out the chargeable asset text altogether,
			// so for example a count of 2 writes nothing for this section.
			objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
			objChargeableAssets.InitDatabaseField();
			int TOTALCHARGEABLE = RelateFunctions.IsDataExist("PTaxChargeableAssets",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			// The stored record is fetched only when exactly one row exists. With zero rows the
			// default object from InitDatabaseField is used.
			if (TOTALCHARGEABLE == 1)
			{
				objChargeableAssets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// The charges record feeds three places: the Allowances builders, the interest-paid
			// conversions further down, and the ChargesDeductions element. A skipped fetch
			// therefore leaves defaults in all three.
			objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
			objChargesDeduction.InitDatabaseField();
			int TOTALCHARGES = RelateFunctions.IsDataExist("PTaxChargesDeduction",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALCHARGES == 1)
			{
				objChargesDeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// Any count of one or more loads this record. The PAYE builders, however, receive
			// objPTaxDirectorships, a second copy fetched inside the try block.
			objDirectorships = new PT_BusinessLayer.clsPTaxDirectorships();
			objDirectorships.InitDatabaseField();
			int TOTALDIRECTORSHIPS = RelateFunctions.IsDataExist("PTaxDirectorships",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALDIRECTORSHIPS >= 1)
			{
				objDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// Exempt income also supplies the rent-a-room income and flag values to the rental
			// builders. Whether this record loads therefore affects both the Exempt and the Rental
			// output.
			objExemptIncome = new PT_BusinessLayer.clsPTaxExemptIncome();
			objExemptIncome.InitDatabaseField();
			int TOTALEXEMPT = RelateFunctions.IsDataExist("PTaxExemptIncome",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALEXEMPT == 1)
			{
				objExemptIncome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// Foreign accounts reach the XML only through the table below. objForeignAccounts
			// keeps its defaults and serves only as the object whose builder method is called.
			objForeignAccounts = new PT_BusinessLayer.clsPTaxForeignAccounts();
			objForeignAccounts.InitDatabaseField();
			int TOTALFOREIGNACCOUNTS = RelateFunctions.IsDataExist("PTaxForeignAccounts",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			DataTable dttblPTaxForeignAccount = new DataTable();
			// When no rows exist the table stays empty, not null, so the foreign builders can
			// still take it as an argument.
			if (TOTALFOREIGNACCOUNTS >= 1)
			{
				// This fetch takes the connection string first and returns every account row for
				// the client and year. It is run for any positive count.
				dttblPTaxForeignAccount = objForeignAccountsDBL.
					FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.TaxYear);
			}
			// Besides its builder, this object provides the AdditionalDTR values and the
			// source-of-income values. When the count is not exactly 1, all of those come from the
			// defaults.
			objForeignIncome = new PT_BusinessLayer.clsPTaxForeignIncome();
			objForeignIncome.InitDatabaseField();
			int TOTALFOREIGN = RelateFunctions.IsDataExist("PTaxForeignIncome",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALFOREIGN == 1)
			{
				objForeignIncome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString,
					BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
			}
			// The _2007 fetch fills the single object. The policy rows passed to the life policies
			// builder come from a separate table fetch inside the try block.
			objForeignLifePolicies = new PT_BusinessLayer.clsPTaxForeignLifePolicies();
			objForeignLifePolicies.InitDatabaseField();
			int TOTALPOLICIES = RelateFunctions.IsDataExist("PTaxForeignLifePolicies",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALPOLICIES == 1)
			{
				objForeignLifePolicies = objForeignLifePoliciesDBL.
					FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// This one object drives both the Invest builders and the OtherIrish builders. Note
			// that in this fetch TaxYear comes before the connection string.
			objIrishOtherIncome = new PT_BusinessLayer.clsPTaxIrishOtherIncome();
			objIrishOtherIncome.InitDatabaseField();
			int TOTALIRISHOTHER = RelateFunctions.IsDataExist("PTaxIrishOtherIncome",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALIRISHOTHER == 1)
			{
				objIrishOtherIncome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(
					BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
			}
			// The rental record also supplies the tax withheld and tenant values used in the
			// personal credit builders. Its count being exactly 1 also decides whether the Rental
			// element gets content.
			objIrishRentalIncome = new PT_BusinessLayer.clsPTaxIrishRentalIncome();
			objIrishRentalIncome.InitDatabaseField();
			int TOTALIRISHRENTAL = RelateFunctions.IsDataExist("PTaxIrishRentalIncome",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALIRISHRENTAL == 1)
			{
				objIrishRentalIncome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// The loaded object is used only to call the offshore builders. Its rows reach them as
			// the table fetched inside the try block, and this count is one of the triggers for
			// UkForeign content.
			objOffShoreFunds = new PT_BusinessLayer.clsPTaxOffShoreFunds();
			objOffShoreFunds.InitDatabaseField();
			int TOTALOFFSHORE = RelateFunctions.IsDataExist("PTaxOffShoreFunds",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALOFFSHORE == 1)
			{
				objOffShoreFunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
            objOtherOffShoreFunds = new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            objOtherOffShoreFunds.InitDatabaseField();
            int TOTALOTHEROFFSHORE = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            DataTable dttblPTaxOtherOffshoreFunds = new DataTable();
            // This object holds its defaults unless exactly one row exists. The table of rows is
            // fetched again inside the try block.
            if (TOTALOTHEROFFSHORE == 1)
            {
                objOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(
					BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }
			// The PAYE object supplies the builder methods for the Paye element no matter what the
			// count is. The count only takes part in deciding whether Paye is written with content
			// or empty.
			objPayeBikPensions = new PT_BusinessLayer.clsPTaxPayeBikPensions();
			objPayeBikPensions.InitDatabaseField();
			int TOTALPAYEBIK = RelateFunctions.IsDataExist("PTaxPayeBikPensions",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALPAYEBIK == 1)
			{
				objPayeBikPensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// A positive deferred payment count is enough on its own to make the Paye element
			// carry content, even when there are no employment rows.
			objDeferredPayment = new PT_BusinessLayer.clsPTaxDeferredPayment();
			objDeferredPayment.InitDatabaseField();
			int TOTALDEFERREDPAYMENT = RelateFunctions.IsDataExist("PTaxDeferredPayment2008",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			DataTable dttblDeferredPayment = new DataTable();
			if (TOTALDEFERREDPAYMENT >= 1)
			{
				dttblDeferredPayment = objDeferredPaymentDBL.FetchDeferredPaymentRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// Like the deferred payment count, any election section row is enough to make the Paye
			// element carry content.
			objElectionSection = new PT_BusinessLayer.clsPTaxElectionSection();
			objElectionSection.InitDatabaseField();
			int TOTALELECTIONSECTION = RelateFunctions.IsDataExist("PTaxElectionSection2008",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			DataTable dttblElectionSection = new DataTable();
			if (TOTALELECTIONSECTION >= 1)
			{
				dttblElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// Credits supply the PAYE yes/no flags and the medical amounts used by the Allowances
			// builders. Its exact-one count also decides whether the credit body is appended.
			objPersonalTaxCredits = new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
			objPersonalTaxCredits.InitDatabaseField();
			int TOTALCREDITS = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALCREDITS == 1)
			{
				objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// The loaded incentive object is used only when its count is exactly 1. Otherwise
			// PropertyIncentives is written empty, even though its builder still runs.
			objPropertyBasedIncentive = new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
			objPropertyBasedIncentive.InitDatabaseField();
			int TOTALPROPERTY = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALPROPERTY == 1)
			{
				objPropertyBasedIncentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// The reliefs object feeds the HighIncome element, together with the high-earner flag
			// read from personal info.
			objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
			objRestrictionofReliefs.InitDatabaseField();
			int TOTALRESTRICTION = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALRESTRICTION == 1)
			{
				objRestrictionofReliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
					BriteRel.TaxYear);
			}
			// The gift and inheritance strings on this object are later compared with YES,
			// ignoring case. The element is appended only when this count is exactly 1.
			objCapitalAcquisitions = new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
			objCapitalAcquisitions.InitDatabaseField();
			int TOTALCAPITALAQUISITION = RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALCAPITALAQUISITION == 1)
			{
				objCapitalAcquisitions = objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString,
					BriteRel.TaxYear);
			}
			// These three counts have no objects of their own. The employment count, for example
			// 3, makes the employment rows get built but leaves out the second PAYE block, which
			// needs exactly 20; the other two counts can fill Invest on their own.
			int PTAXEMPLOYMENT = RelateFunctions.IsDataExist("PTAXEmployments",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			int PTAXINVESTMENT = RelateFunctions.IsDataExist("PTaxInvestmentUndertakings",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			int PTAXREALESTATE = RelateFunctions.IsDataExist("PTAXRealEstateFunds",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			// All eight slots are created and initialised even when there are no trade rows, so
			// the later tradeno checks always read a real object.
			objSelfEmployed1 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed2 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed3 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed4 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed5 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed6 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed7 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			objSelfEmployed8 = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
			// With no trade rows, these defaults are what the later slot-number checks see.
			objSelfEmployed1.InitDatabaseField();
			objSelfEmployed2.InitDatabaseField();
			objSelfEmployed3.InitDatabaseField();
			objSelfEmployed4.InitDatabaseField();
			objSelfEmployed5.InitDatabaseField();
			objSelfEmployed6.InitDatabaseField();
			objSelfEmployed7.InitDatabaseField();
			objSelfEmployed8.InitDatabaseField();
			int TOTALTRADE = RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			// All eight trade slots are fetched whenever any trade row exists. A slot's tradeno is
			// checked later to tell whether that trade number was actually present.
			if (TOTALTRADE >= 1)
			{
				// The trade numbers are passed as the literals 1 to 8, so a trade stored under any
				// other number is never fetched by this method.
				objSelfEmployed1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
				objSelfEmployed2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
				objSelfEmployed3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
				objSelfEmployed4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 4, BriteRel.TaxYear);
				objSelfEmployed5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 5, BriteRel.TaxYear);
				objSelfEmployed6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 6, BriteRel.TaxYear);
				objSelfEmployed7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 7, BriteRel.TaxYear);
				objSelfEmployed8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(
					BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, 8, BriteRel.TaxYear);
			}
			objRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
			objRequestForShortNotice.InitDatabaseField();
			// The flag starts empty and stays empty when no personal info row exists. It is passed
			// as it stands to the HighIncome builders.
			string strhighearner = "";
			int TOTALSHORT = RelateFunctions.IsDataExist("PTaxRequestForShortNotice",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALSHORT == 1)
			{
				objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(
					BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
			}
			// The joint tests read prevstatus, previousassessment and wereassessspouse directly
			// from this object, while the current status comes from BriteRel. With no row, those
			// three fields hold the InitDatabaseField defaults.
			objPINFO = new PT_BusinessLayer.clsPTaxPersonalInfo();
			objPINFO.InitDatabaseField();
			int TOTALPINFO = RelateFunctions.IsDataExist("PTaxPersonalInfo",
				BriteRel.ClientID, BriteRel.PTaxYearID);
			if (TOTALPINFO == 1)
			{
				// This fetch also takes the connection string first, like the foreign income and
				// trade fetches.
				objPINFO = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString,
					BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.TaxYear);

				// The high-earner flag and the assessment and status values are only set when a
				// personal info row exists. Otherwise the global client values keep whatever they
				// held before.
				strhighearner = objPINFO.highearner;
				// These globals feed every joint/single branch below, so they must be set before
				// the XML is built.
				BriteRel.ClientAssessment = objPINFO.assessment;
				BriteRel.Clientstatus = objPINFO.status;
				// The first half of every joint test needs ClientPrevStatus to be 0, and the
				// second half reads objPINFO.prevstatus. For example, assessment 1, status 2 and
				// previous status 0 selects the joint builders through the first half.
				BriteRel.ClientPrevStatus = objPINFO.prevstatus;
			}                                                

			string fromdate;
			string todate;
			string yr;
			// The stored year text is returned with surrounding text, and only the four characters
			// from index 9 onwards are kept after trimming.
			yr = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
			// This line needs the year text to be at least 13 characters long, because it reads 4
			// characters from index 9. It sits outside the try block, so a shorter value throws
			// out of this method.
			yr = yr.Trim().Substring(9, 4); //2008
			// The period is always the full calendar year of the selected tax year, written
			// day-first. For example, "2019" gives 01/01/2019 to 31/12/2019.
			fromdate = "01/01/" + yr;
			// Both dates are built as plain strings, so no culture setting affects how they are
			// formatted in the periodstart and periodend attributes.
			todate = "31/12/" + yr;

			// Everything from here on runs inside this block, including the file write. If
			// something fails partway, strXMLGenerate is left holding whatever had been appended
			// so far.
			try
			{
				// These tables are fetched whether or not their existence counts are set. The
				// builders receive them even when they are empty.
				DataTable dttblForeignEarningDeduction = objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// This copy of the election section table is the one given to the PAYE builders.
				DataTable dttblPTaxElectionSection = objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// The PAYE builders that are not For20Employment receive this deferred payment
				// table.
				DataTable dttblPTaxDeferredPayment1 = objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblWeek53EmploymentDBL = objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// These employment rows are passed to ReturnPTaxEmployment, but only when the
				// employment count is positive.
				DataTable dttblPTaxEmployment1 = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// This second directorships object is the one the For20Employment PAYE builders
				// receive.
				PT_BusinessLayer.clsPTaxDirectorships objPTaxDirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// The real estate and investment tables are used in two ways: both go to the
				// OtherIrish builders, and their row counts help decide whether OtherIrish gets
				// content.
				DataTable dttblPTaxRealEstate = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxInvestment = objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// The certificate and fee tables from here to the shares tables are used only by
				// the personal credit builders. Those builders run only when the credits count is
				// exactly 1.
				DataTable dttblPTaxBESCert2008 = objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxFilmCert = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxEii2011 = objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTAXEii3aCert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblTuitionFee = objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// The child credits table goes to the credit builders, and the single-person
				// credit table goes to the Allowances builders.
				DataTable dttblPersonalCredits = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(
					BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblSinlgePersonalCredits = objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// The medical insurance relief object is passed to both Allowances variants.
				PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(
					BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// Both capital gains tables go to the capital gains builders whatever their counts
				// are. The counts only decide whether the result is kept inside the element.
				DataTable dttblPTaxCapitalGains = objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxCapitalGainsConnected = objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// This table, not the empty one declared earlier, is what both OtherOffShoreFunds
				// builders receive.
				DataTable dttblPTaxOtherOffShoreFunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxOffShore = objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// This table holds the life policy rows given to the life policies builders.
				DataTable dttblPTaxForeignLifePolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxCertsyearbefore = objPTaxCertsyearbeforeDBL.FetchCertsyearbeforeRecordAll(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxCertsthreeyearsbefore = objPTaxCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecordAll(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxSahresissuedincurrentyear = objPTaxSharesissuedincurrentyearDBL.FetchPTaxSharesissuedincurrentyearAll(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxSCIinvestments = objPTaxSCIinvestmentsDBL.FetchPTaxSCIinvestmentsAll(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);
				// If this trans-border table has even one row, UkForeign gets content on its own.
				DataTable dttblPTaxForeignEmpTransBorder = objPTaxForeignEmpTransBorderDBL.FetchForeignEmpTransBorderAll(BriteRel.ClientID,
				   BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// This S97 relief table goes to both rental builders.
				DataTable dttblPTaxRentalReliefSectionS97 = objPTaxRentalReliefSectionS97DBL.FetchPTaxRentalReliefSectionS97DBL(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// Both mandatory disclosure tables are used only by the personal info builder.
				DataTable dttblPTaxMandatoryDisclosure = objPTaxMandatoryDisclosureDBL.FetchPTaxMandatoryDisclosureAll(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				DataTable dttblPTaxMandatoryDisclosure2 = objMandatoryDisclosure2DBL.FetchPTaxMandatoryDisclosure2All(BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
				// This table is the last argument to both personal credit builders.
				DataTable dttblPTaxShareissuedafterbudget2025 = objSharesissuedincurrentyearafterbudgetDBL.FetchPTaxSharesissuedincurrentyearafterbudget
					(BriteRel.ClientID, BriteRel.PTaxYearID,
					BriteRel.ConnectionString, BriteRel.TaxYear);

				string product;
				// The version text is turned into the product attribute. For example, "Version 5
				// Build 12" becomes "Relate PT 5.12".
				product = RelateFunctions.DriveVersionInfo();
				// The two replacements run in order: the word before the number is removed first,
				// then the build separator becomes a dot. Text without these words passes through
				// with only the prefix added.
				product = product.Replace("Version ", "");
				product = product.Replace(" Build ", ".");
				product = "Relate PT " + product;

				String aspURL = "";
				// The server address is read from the PTaxSettings table, with an empty string as
				// the default. A blank value is then replaced by the fixed address.
				aspURL = RelateFunctions.GetStringFieldValue("PTaxSettings",
				"ROSServer", "");
				// An empty ROSServer setting falls back to the public ROS service address.
				if (aspURL.Trim() == "")
					aspURL = "https://www.ros.ie/service";

				// Create a web request for the URL.
				HttpWebRequest request = HttpWebRequest.Create(
					new System.Uri(aspURL + "/Form11/Calculate")) as HttpWebRequest;

				// The request is set up as a SOAP POST with text/xml and the current Windows
				// credentials.
				request.Method = "POST";
				request.ContentType = "text/xml;charset=\"utf-8\"";
				request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
				request.UseDefaultCredentials = true;
				request.Accept = "text/xml";

				// strXMLGenerate is a field, not a local, so it keeps the last generated return
				// after this method ends.
				strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
				// This envelope opening, along with the header and body strings after it, makes up
				// the exact 277 characters that are cut before the file is written.
				strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
				strXMLGenerate += "<SOAP-ENV:Header>";
				strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
				strXMLGenerate += "</SOAP-ENV:Header>";
				// This is the last of the strings counted in the 277-character cut. Anything
				// inserted between the declaration and here would shift the cut.
				strXMLGenerate += "<SOAP-ENV:Body>";
				// The Form11 namespace and formversion="20" fix which schema the element children
				// must follow.
				strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v20/\"  periodstart=\"" +
					fromdate + "\" periodend=\"" + todate + "\" currency=\"E\"  product=\"" + product +
					"\" formversion=\"20\" language=\"E\">";
				                                                                                                                
		
				// The resident country rows are passed to the personal info builder together with
				// the two disclosure tables.
				DataTable residentcountryDataTable = this.objResedentCountryDBL.
					FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID,
					BriteRel.PTaxYearID, BriteRel.TaxYear);

				string personalInfo = "";
				// Personal info always uses the variant ending in 1, whether the return is joint
				// or single.
				personalInfo = objPINFO.PersonalInfoReturn1(BriteRel.TaxYear,
					residentcountryDataTable, dttblPTaxMandatoryDisclosure, dttblPTaxMandatoryDisclosure2);

				// Each builder returns raw text, and ampersands are escaped here after building.
				// Builders must therefore not escape "&" themselves, or it ends up double-escaped.
				personalInfo = personalInfo.Replace("&", "&amp;");
				// Unlike most sections, Personal is left out completely when its text is empty or
				// whitespace, instead of being written as an empty element.
				if (personalInfo.Trim().Length > 0)
					strXMLGenerate = strXMLGenerate + "<Personal>" + personalInfo + "</Personal>";

				// Each slot starts as an empty string, so a slot that fails its trade-number check
				// is skipped by the non-empty test below.
				string newTrade1 = "";
				string newTrade2 = "";
				string newTrade3 = "";
				string newTrade4 = "";
				string newTrade5 = "";
				string newTrade6 = "";
				string newTrade7 = "";
				string newTrade8 = "";

				// This condition selects the joint variants (the ones ending in 1), which also
				// output spouse fields. It is true for a current joint assessment with status 2 or
				// 7 and no previous status, or for a previous status of 2 or 7 where the spouse
				// was assessed jointly.
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// A trade is written only when the fetched record carries its own slot number.
					// A default object fails this test, so it adds nothing.
					if (objSelfEmployed1.tradeno == 1)
						newTrade1 = objSelfEmployed1.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					// The joint variant gets the current status values from BriteRel and the
					// previous values straight from objPINFO, with the spouse answer already
					// trimmed and upper-cased.
					if (objSelfEmployed2.tradeno == 2)
						newTrade2 = objSelfEmployed2.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					if (objSelfEmployed3.tradeno == 3)
						newTrade3 = objSelfEmployed3.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					if (objSelfEmployed4.tradeno == 4)
						newTrade4 = objSelfEmployed4.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					if (objSelfEmployed5.tradeno == 5)
						newTrade5 = objSelfEmployed5.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					if (objSelfEmployed6.tradeno == 6)
						newTrade6 = objSelfEmployed6.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					if (objSelfEmployed7.tradeno == 7)
						newTrade7 = objSelfEmployed7.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());

					if (objSelfEmployed8.tradeno == 8)
						newTrade8 = objSelfEmployed8.SelfEmployedIncomeReturnNew1(BriteRel.TaxYear,
							BriteRel.SchemaYear, BriteRel.ClientAssessment, BriteRel.Clientstatus,
							BriteRel.ClientPrevStatus, objPINFO.prevstatus, objPINFO.previousassessment,
                            objPINFO.wereassessspouse.Trim().ToUpper());
				}
				else
				{
					// The single variant takes only the tax year and the schema year, with no
					// status values.
					if (objSelfEmployed1.tradeno == 1)
						newTrade1 = objSelfEmployed1.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed2.tradeno == 2)
						newTrade2 = objSelfEmployed2.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed3.tradeno == 3)
						newTrade3 = objSelfEmployed3.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed4.tradeno == 4)
						newTrade4 = objSelfEmployed4.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed5.tradeno == 5)
						newTrade5 = objSelfEmployed5.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed6.tradeno == 6)
						newTrade6 = objSelfEmployed6.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed7.tradeno == 7)
						newTrade7 = objSelfEmployed7.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);

					if (objSelfEmployed8.tradeno == 8)
						newTrade8 = objSelfEmployed8.SelfEmployedIncomeReturnNew(BriteRel.TaxYear,
							BriteRel.SchemaYear);
				}

				// Trades are appended in slot order 1 to 8. Empty or whitespace-only output adds
				// no Trade element.
				if (newTrade1 != "")
				{
					// Ampersands are escaped before the whitespace test, so output made only of
					// spaces is still dropped after escaping.
					newTrade1 = newTrade1.Replace("&", "&amp;");
					if (newTrade1.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade1 + "</Trade>";
				}

				if (newTrade2 != "")
				{
					newTrade2 = newTrade2.Replace("&", "&amp;");
					if (newTrade2.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade2 + "</Trade>";
				}

				if (newTrade3 != "")
				{
					newTrade3 = newTrade3.Replace("&", "&amp;");
					if (newTrade3.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade3 + "</Trade>";
				}

				if (newTrade4 != "")
				{
					newTrade4 = newTrade4.Replace("&", "&amp;");
					if (newTrade4.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade4 + "</Trade>";
				}

				if (newTrade5 != "")
				{
					newTrade5 = newTrade5.Replace("&", "&amp;");
					if (newTrade5.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade5 + "</Trade>";
				}

				if (newTrade6 != "")
				{
					newTrade6 = newTrade6.Replace("&", "&amp;");
					if (newTrade6.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade6 + "</Trade>";
				}

				if (newTrade7 != "")
				{
					newTrade7 = newTrade7.Replace("&", "&amp;");
					if (newTrade7.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade7 + "</Trade>";
				}

				if (newTrade8 != "")
				{
					newTrade8 = newTrade8.Replace("&", "&amp;");
					if (newTrade8.Trim().Length > 0)
						strXMLGenerate = strXMLGenerate + "<Trade>" + newTrade8 + "</Trade>";
				}
				                                                                                        
				// The rental text is built before the section's count is checked. When there is no
				// rental row it is built but thrown away.
				string IrishRentalIncomeXML = "";
				// Like the other sections, this condition accepts a previous status of 2 or 7.
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The joint variant gets the rent-a-room income and flag for both self and
					// spouse from the exempt income record.
					IrishRentalIncomeXML = objIrishRentalIncome.IrishRentalIncomeReturn12009(
						objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomincomespouse,
						objExemptIncome.rentaroomself, objExemptIncome.rentaroomspouse,
						BriteRel.TaxYear, dttblPTaxRentalReliefSectionS97);
				}
				else
				{
					// The single variant gets only the self rent-a-room values.
					IrishRentalIncomeXML = objIrishRentalIncome.IrishRentalIncomeReturn2009(
						objExemptIncome.rentaroomincomeself, objExemptIncome.rentaroomself,
						BriteRel.TaxYear, dttblPTaxRentalReliefSectionS97);
				}
				IrishRentalIncomeXML = IrishRentalIncomeXML.Replace("&", "&amp;");
				// From 2016 the Rental element carries net total attributes, and each attribute
				// appears only when its value is positive. If no rental row exists an empty
				// element is still written, so the section is always present.
				if (BriteRel.TaxYear >= 2016)
				{
					if (TOTALIRISHRENTAL == 1)
					{
						// For example, with self 0 and spouse 500 this writes "<Rental " and then
						// adds nettotalrentspouse="500", giving two spaces before the attribute,
						// which is still valid XML.
						if (objIrishRentalIncome.nettotalrentself > 0)
							strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" +
								objIrishRentalIncome.nettotalrentself.ToString() + "\"";
						else
							strXMLGenerate = strXMLGenerate + "<Rental ";

						if (objIrishRentalIncome.nettotalrentspouse > 0)
							strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" +
								objIrishRentalIncome.nettotalrentspouse.ToString() + "\"";

						// The attribute values are numbers, so only the already-escaped builder
						// text needs ampersand handling.
						strXMLGenerate = strXMLGenerate + ">" + IrishRentalIncomeXML + "</Rental>";
					}
					else
					{
						strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
					}
				}
				else
				{
					// Before 2016 the Rental element never carries attributes, only the builder
					// text.
					if (TOTALIRISHRENTAL == 1)
						strXMLGenerate = strXMLGenerate + "<Rental>" + IrishRentalIncomeXML + "</Rental>";
					else
						strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
				}
				                                                              
				string IrishOtherIncomeXML = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The two zero arguments are passed fixed for both the joint and single
					// branch.
					IrishOtherIncomeXML = objIrishOtherIncome.IrishOtherInvestReturnNew12010(0, 0,
						BriteRel.TaxYear);
				}
				else
				{
					IrishOtherIncomeXML = objIrishOtherIncome.IrishOtherInvestReturnNew2010(0, 0,
						BriteRel.TaxYear);
				}

				IrishOtherIncomeXML = IrishOtherIncomeXML.Replace("&", "&amp;");
				// Investment undertakings or real estate funds alone are enough to fill the Invest
				// element, even without an Irish other income row.
				if (TOTALIRISHOTHER == 1 || PTAXINVESTMENT > 0 || PTAXREALESTATE > 0)
					strXMLGenerate = strXMLGenerate + "<Invest>" + IrishOtherIncomeXML + "</Invest>";
				else
					strXMLGenerate = strXMLGenerate + "<Invest></Invest>";

				// The employment text starts with the employment rows when any exist. The PAYE
				// blocks are then appended after it.
				string employmentXML = "";
				if (PTAXEMPLOYMENT > 0)
					employmentXML += objEmployment.ReturnPTaxEmployment(
						BriteRel.TaxYear, dttblPTaxEmployment1);

				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The For20Employment variant gets the directorships object, while the later
					// block gets the deferred payment table instead.
					employmentXML += objPayeBikPensions.NewPayeBikPensionFor20Employment(
						BriteRel.TaxYear, dttblForeignEarningDeduction, dttblPTaxElectionSection,
						objPTaxDirectorships);

					// The second PAYE block is added only when the employment count is exactly 20.
					if (PTAXEMPLOYMENT == 20)
					{
						employmentXML += objPayeBikPensions.NewPayeBikPension(
							BriteRel.TaxYear, dttblForeignEarningDeduction, dttblPTaxElectionSection,
							dttblPTaxDeferredPayment1);
					}
				}
				else
				{
					// In the PAYE section the single branch calls the variants whose names contain
					// 1, while the joint branch calls the unnumbered ones.
					employmentXML += objPayeBikPensions.NewPayeBikPension1_For20Employment(
						BriteRel.TaxYear, dttblForeignEarningDeduction, dttblPTaxElectionSection,
						objPTaxDirectorships);

					if (PTAXEMPLOYMENT == 20)
					{
						employmentXML += objPayeBikPensions.NewPayeBikPension1(
							BriteRel.TaxYear, dttblForeignEarningDeduction, dttblPTaxElectionSection,
							dttblPTaxDeferredPayment1);
					}
				}
				// The escape covers the employment rows and the PAYE blocks together, because they
				// were joined before this point.
				employmentXML = employmentXML.Replace("&", "&amp;");
				// The Paye element gets content if any of these sources exist. Otherwise it is
				// written empty, so the element is always present.
				if (PTAXEMPLOYMENT > 0 || TOTALPAYEBIK == 1 || TOTALDEFERREDPAYMENT >= 1 || TOTALELECTIONSECTION >= 1)
					strXMLGenerate = strXMLGenerate + "<Paye>" + employmentXML + "</Paye>";
				else
					strXMLGenerate = strXMLGenerate + "<Paye></Paye>";

				string OtherInvestmentInvestIrishXML = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both OtherIrish variants take the investment and real estate tables. Unlike
					// Invest, the content test below uses those tables' row counts rather than the
					// earlier IsDataExist results.
					OtherInvestmentInvestIrishXML = objIrishOtherIncome.IrishOtherIncomeReturnNew1(
						BriteRel.TaxYear, dttblPTaxInvestment, dttblPTaxRealEstate);
				}
				else
				{
					OtherInvestmentInvestIrishXML = objIrishOtherIncome.IrishOtherIncomeReturnNew(
						BriteRel.TaxYear, dttblPTaxInvestment, dttblPTaxRealEstate);
				}
				OtherInvestmentInvestIrishXML = OtherInvestmentInvestIrishXML.Replace("&", "&amp;");
				// For example, one real estate row with no Irish other income row still fills
				// OtherIrish.
				if (TOTALIRISHOTHER == 1 || dttblPTaxInvestment.Rows.Count > 0 ||
					dttblPTaxRealEstate.Rows.Count > 0)
					strXMLGenerate = strXMLGenerate + "<OtherIrish>" + OtherInvestmentInvestIrishXML + "</OtherIrish>";
				else
					strXMLGenerate = strXMLGenerate + "<OtherIrish></OtherIrish>";

                // OtherCodes is always written empty.
                strXMLGenerate = strXMLGenerate + "<OtherCodes></OtherCodes>";

				string ForeignXML = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The five foreign builders are joined in a fixed order: income, accounts,
					// life policies, offshore, then other offshore. AdditionalDTR always comes
					// after them.
					ForeignXML = objForeignIncome.ForeignIncomeReturn1(BriteRel.TaxYear,
						dttblPTaxForeignEmpTransBorder);
					ForeignXML += objForeignAccounts.ForeignAccountsReturn1(
						dttblPTaxForeignAccount, BriteRel.TaxYear);
					ForeignXML += objForeignLifePolicies.ForeignLifePoliciesReturnNew1(
						BriteRel.TaxYear, dttblPTaxForeignLifePolicies);
					ForeignXML += objOffShoreFunds.OffShoreFundsReturn1(BriteRel.TaxYear,
                        dttblPTaxOffShore);
					ForeignXML += objOtherOffShoreFunds.OtherOffShoreFundsReturn1(
						dttblPTaxOtherOffShoreFunds, BriteRel.TaxYear);

					// The AdditionalDTR element is opened here and its attributes are appended one
					// by one. Every path below must end with "/>" to close it.
					if (objForeignIncome.additionaldtrself > 0)
						ForeignXML = ForeignXML + " <AdditionalDTR additionaldtrself=\"" +
							objForeignIncome.additionaldtrself.ToString() + "\"";
					else
						ForeignXML = ForeignXML + " <AdditionalDTR ";

					// The spouse DTR amount is written only when it is positive. A zero or
					// negative value leaves the attribute out.
					if (objForeignIncome.additionaldtrspouse > 0)
						ForeignXML = ForeignXML + " additionaldtrspouse=\"" +
							objForeignIncome.additionaldtrspouse.ToString() + "\"";

					// Trim is called before the null test, so the null test cannot catch a null
					// value here. ChangeText is applied before the value goes into an attribute.
					string strsrcincomespouse = objForeignIncome.detailsourcedtrself.Trim();
					if (strsrcincomespouse == null)
						strsrcincomespouse = "";
					strsrcincomespouse = RelateFunctions.ChangeText(strsrcincomespouse.Trim());
					if (strsrcincomespouse != "")
						ForeignXML = ForeignXML + " detailsourcedtrself=\"" + strsrcincomespouse + "\"";

					string strotherincomespouse = objForeignIncome.detailsourcedtrspouse.Trim();
					if (strotherincomespouse == null)
						strotherincomespouse = "";
					strotherincomespouse = RelateFunctions.ChangeText(strotherincomespouse.Trim());

					// The source-of-income attributes exist only for years after 2014. The inner
					// catch lets a null string field simply leave that attribute out.
					if (BriteRel.TaxYear > 2014)
					{
						// Numeric source-of-income codes are written only when positive. For tax
						// year 2014 or earlier this whole block is skipped, so none of the four
						// attributes appear.
						if (objForeignIncome.srcOfIncomeFrgnTax > 0) ForeignXML = ForeignXML + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
						if (objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0) ForeignXML = ForeignXML + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse.ToString() + "\"";
						try
						{
							// These two text values are trimmed but not run through ChangeText.
							// Only the general ampersand escape below applies to them.
							if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0) ForeignXML = ForeignXML + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
							if (objForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0) ForeignXML = ForeignXML + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
						}
						catch { }
					}

					// This single write both adds the spouse attribute and closes the element, so
					// any new attribute has to go before it.
					if (strotherincomespouse != "")
						ForeignXML = ForeignXML + " detailsourcedtrspouse=\"" + strotherincomespouse + "\"/>";
					else
						ForeignXML = ForeignXML + "/>";
				}
				else
				{
					// The single foreign builders take the same tables as the joint ones but
					// produce self-only output.
					ForeignXML = objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear,
						dttblPTaxForeignEmpTransBorder);
					ForeignXML += objForeignAccounts.ForeignAccountsReturn(
						dttblPTaxForeignAccount, BriteRel.TaxYear);
					ForeignXML += objForeignLifePolicies.ForeignLifePoliciesReturnNew(
						BriteRel.TaxYear, dttblPTaxForeignLifePolicies);
					ForeignXML += objOffShoreFunds.OffShoreFundsReturn(BriteRel.TaxYear,
						dttblPTaxOffShore);
					ForeignXML += objOtherOffShoreFunds.OtherOffShoreFundsReturn(
						dttblPTaxOtherOffShoreFunds, BriteRel.TaxYear);

					// In the single branch, the source-of-income attributes come before
					// detailsourcedtrself, because the detail write is the one that closes the
					// element.
					if (objForeignIncome.additionaldtrself > 0) ForeignXML = ForeignXML + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself.ToString() + "\"";
					else ForeignXML = ForeignXML + " <AdditionalDTR ";

					if (BriteRel.TaxYear > 2014)
					{
						// The single branch writes only the self source-of-income attributes. The
						// spouse code and text are never written here.
						if (objForeignIncome.srcOfIncomeFrgnTax > 0) ForeignXML = ForeignXML + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax.ToString() + "\"";
						try
						{
							if (objForeignIncome.srcOfIncomeOther.Trim().Length > 0) ForeignXML = ForeignXML + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
						}
						catch { }
					}

					// In the single branch only the self fields are written, and this step closes
					// the AdditionalDTR element.
					string strsrcincome = objForeignIncome.detailsourcedtrself.Trim();
					if (strsrcincome == null)
						strsrcincome = "";
					// As in the joint branch, the self detail goes through ChangeText before it is
					// placed in the attribute that closes the element.
					strsrcincome = RelateFunctions.ChangeText(strsrcincome.Trim());
					if (strsrcincome != "")
						ForeignXML = ForeignXML + " detailsourcedtrself=\"" + strsrcincome + "\"/>";
					else
						ForeignXML = ForeignXML + "/>";
				}
				// Escaping runs after ChangeText has already processed the source details, so
				// ampersands in those details are escaped here as well.
				ForeignXML = ForeignXML.Replace("&", "&amp;");
				// Any foreign source, including trans-border employment rows, makes the UkForeign
				// element carry its content.
				if (TOTALFOREIGN == 1 || TOTALFOREIGNACCOUNTS >= 1 || TOTALPOLICIES >= 1 ||
					TOTALOFFSHORE >= 1 || TOTALOTHEROFFSHORE >= 1 || dttblPTaxForeignEmpTransBorder.Rows.Count >= 1)
					strXMLGenerate = strXMLGenerate + "<UkForeign>" + ForeignXML + "</UkForeign>";
				else
					strXMLGenerate = strXMLGenerate + "<UkForeign></UkForeign>";

				string exempt = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both exempt variants depend only on the tax year and the loaded exempt
					// object.
					exempt = objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
				}
				else
				{
					exempt = objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
				}
				exempt = exempt.Replace("&", "&amp;");
				// The Exempt element needs exactly one exempt row to get content, even though the
				// builder ran either way.
				if (TOTALEXEMPT == 1)
					strXMLGenerate = strXMLGenerate + "<Exempt>" + exempt + "</Exempt>";
				else
					strXMLGenerate = strXMLGenerate + "<Exempt></Exempt>";

				string PTaxPersonalCredit = "";
				string strpaye;
				string strspouse1;

				double amtmedagetaxself;
				double amtmedagetaxspouse;
				double amtmedcontribself;
				double amtmedcontribspouse;
				double amtmedinsuranceself;
				double amtmedinsurancespouse;

				// The PAYE flag is converted from a stored yes/no string to the literal true or
				// false text that the Allowances builders expect.
				strpaye = objPersonalTaxCredits.payeself;
				// Only the exact strings "Yes" or "yes" become "true". Any other value, including
				// "YES", becomes "false".
				if (strpaye == "Yes" || strpaye == "yes")
					strpaye = "true";
				else
					strpaye = "false";

				// The spouse PAYE flag goes through the same exact-case test. For example, "Yes"
				// gives true and "YES" gives false.
				strspouse1 = objPersonalTaxCredits.payespouse;

				// The medical amounts are copied for both self and spouse, but the single
				// Allowances variant gets only the self values.
				amtmedagetaxself = objPersonalTaxCredits.amtmedagetaxself;
				amtmedagetaxspouse = objPersonalTaxCredits.amtmedagetaxspouse;

				amtmedcontribself = objPersonalTaxCredits.amtmedcontribself;
				amtmedcontribspouse = objPersonalTaxCredits.amtmedcontribspouse;

				amtmedinsuranceself = objPersonalTaxCredits.amtmedinsuranceself;
				amtmedinsurancespouse = objPersonalTaxCredits.amtmedinsurancespouse;

				if (strspouse1 == "Yes" || strspouse1 == "yes")
					strspouse1 = "true";
				else
					strspouse1 = "false";

				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The joint Allowances variant gets every self and spouse medical amount,
					// along with the client and year IDs and the connection string.
					PTaxPersonalCredit = objChargesDeduction.AllowancesReturn1(strpaye, strspouse1,
						amtmedagetaxself, amtmedagetaxspouse, amtmedcontribself,
						amtmedcontribspouse, amtmedinsuranceself, amtmedinsurancespouse,
						BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
						BriteRel.ConnectionString, dttblSinlgePersonalCredits, objPTaxMedicalInsuranceRelief);
				}
				else
				{
					// The single variant still gets the spouse PAYE flag, but none of the spouse
					// medical amounts.
					PTaxPersonalCredit = objChargesDeduction.AllowancesReturn(strpaye,
						strspouse1, amtmedagetaxself, amtmedcontribself, amtmedinsuranceself,
						BriteRel.TaxYear, BriteRel.ClientID, BriteRel.PTaxYearID,
						BriteRel.ConnectionString, dttblSinlgePersonalCredits, objPTaxMedicalInsuranceRelief);
				}

				int intintpaidself;
				int intintpaidspouse;
				int LIPintpaidself;
				int LIPintpaidspouse;
				int intamtwithheldself;
				int intamtwithheldspouse;
				string strtenantself;
				string strtenantspouse;
				double farmintpaidself;
				double farmintpaidspouse;
				double nonfarmintpaidself;
				double nonfarmintpaidspouse;

				// Convert.ToInt32 rounds to the nearest even integer at .5. For example, 2.5
				// becomes 2 and 3.5 becomes 4.
				intintpaidself = Convert.ToInt32(objChargesDeduction.intpaidself);
				// Each interest and withholding amount is converted the same way, so a value of
				// 10.5 is written to the credit builders as 10.
				intintpaidspouse = Convert.ToInt32(objChargesDeduction.intpaidspouse);
				LIPintpaidself = Convert.ToInt32(objChargesDeduction.LIPintpaidself);
				LIPintpaidspouse = Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
				// The tax withheld values come from the rental record, so they are defaults when
				// the rental count is not exactly 1.
				intamtwithheldself = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
				intamtwithheldspouse = Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
				// The tenant values are turned into strings with ToString before being passed on.
				// Both the joint and single credit builders receive the spouse tenant value.
				strtenantself = objIrishRentalIncome.tenantppsnself.ToString();
				strtenantspouse = objIrishRentalIncome.tenantppsnspouse.ToString();
				// The farm and non-farm interest values stay as doubles, unlike the interest
				// amounts above, which are rounded to integers.
				farmintpaidself = Convert.ToDouble(objChargesDeduction.Farmintpaidself);
				farmintpaidspouse = Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
				nonfarmintpaidself = Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
				nonfarmintpaidspouse = Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);

				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The credit body is appended to the allowances text only when exactly one
					// credits row exists. The allowances text itself is always built first.
					if (TOTALCREDITS == 1)
						PTaxPersonalCredit += objPersonalTaxCredits.PersonalTaxCreditReturnBoth(
							intintpaidself, intintpaidspouse, LIPintpaidself, LIPintpaidspouse, intamtwithheldself,
							intamtwithheldspouse, strtenantself, strtenantspouse, farmintpaidself,
							farmintpaidspouse, nonfarmintpaidself, nonfarmintpaidspouse, BriteRel.TaxYear,
							dttblPTaxBESCert2008, dttblPTaxFilmCert, dttblPTaxEii2011, dttblPTAXEii3aCert,
							dttblTuitionFee, dttblPersonalCredits, dttblPTaxCertsyearbefore,
							dttblPTaxSahresissuedincurrentyear, dttblPTaxSCIinvestments,
							dttblPTaxCertsthreeyearsbefore, dttblPTaxShareissuedafterbudget2025);
				}
				else
				{
					// The single credit builder gets the same argument list as the joint one,
					// including the spouse amounts. Which fields it writes is decided inside that
					// builder.
					if (TOTALCREDITS == 1)
						PTaxPersonalCredit += objPersonalTaxCredits.PersonalTaxCreditReturnSelf(
							intintpaidself, intintpaidspouse, LIPintpaidself, LIPintpaidspouse, intamtwithheldself,
							intamtwithheldspouse, strtenantself, strtenantspouse, farmintpaidself,
							farmintpaidspouse, nonfarmintpaidself, nonfarmintpaidspouse, BriteRel.TaxYear,
							dttblPTaxBESCert2008, dttblPTaxFilmCert, dttblPTaxEii2011, dttblPTAXEii3aCert,
							dttblTuitionFee, dttblPersonalCredits, dttblPTaxCertsyearbefore,
							dttblPTaxSahresissuedincurrentyear, dttblPTaxSCIinvestments,
							dttblPTaxCertsthreeyearsbefore, dttblPTaxShareissuedafterbudget2025);
				}
				// The allowances text and the credit body are escaped together after being joined.
				PTaxPersonalCredit = PTaxPersonalCredit.Replace("&", "&amp;");
				// The Allowances element is written empty unless a charges row or a credits row
				// exists.
				if (TOTALCHARGES == 1 || TOTALCREDITS == 1)
					strXMLGenerate = strXMLGenerate + "<Allowances>" + PTaxPersonalCredit + "</Allowances>";
				else
					strXMLGenerate = strXMLGenerate + "<Allowances></Allowances>";

				string PTaxPropertyBasedIncentive = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both property incentive variants depend only on the tax year and the loaded
					// object.
					PTaxPropertyBasedIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn1(
						BriteRel.TaxYear);
				}
				else
				{
					PTaxPropertyBasedIncentive = objPropertyBasedIncentive.PropertyBasedIncentiveReturn(
						BriteRel.TaxYear);
				}
				PTaxPropertyBasedIncentive = PTaxPropertyBasedIncentive.Replace("&", "&amp;");

				if (TOTALPROPERTY == 1)
					strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + PTaxPropertyBasedIncentive + "</PropertyIncentives>";
				else
					strXMLGenerate = strXMLGenerate + "<PropertyIncentives></PropertyIncentives>";

				string PTaxCapitalGains = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// These variants are the ForCheckout versions. They get both the disposal
					// table and the connected-person table.
					PTaxCapitalGains = objCapitalGains.CapitalGainsReturn1ForCheckout(
						BriteRel.TaxYear, dttblPTaxCapitalGains, dttblPTaxCapitalGainsConnected);
				}
				else
				{
					PTaxCapitalGains = objCapitalGains.CapitalGainsReturnForCheckout(
						BriteRel.TaxYear, dttblPTaxCapitalGains, dttblPTaxCapitalGainsConnected);
				}
				PTaxCapitalGains = PTaxCapitalGains.Replace("&", "&amp;");

				// Either a capital gains row or a connected-person row is enough to fill the
				// element.
				if (TOTALCAPITAL >= 1 || TOTALCONNECTEDPERSON >= 1)
					strXMLGenerate = strXMLGenerate + "<CapitalGains>" + PTaxCapitalGains + "</CapitalGains>";
				else
					strXMLGenerate = strXMLGenerate + "<CapitalGains></CapitalGains>";

				string PTaxHighIncomeXML = "";
				// In this section the joint condition calls RestrictionofReliefsReturn and the
				// single path calls the variant ending in 1, which is the reverse of the other
				// sections.
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both variants get the high-earner flag, which is empty when no personal info
					// row was loaded.
					PTaxHighIncomeXML = objRestrictionofReliefs.RestrictionofReliefsReturn(
						strhighearner, BriteRel.TaxYear);
				}
				else
				{
					PTaxHighIncomeXML = objRestrictionofReliefs.RestrictionofReliefsReturn1(
						strhighearner, BriteRel.TaxYear);
				}
				PTaxHighIncomeXML = PTaxHighIncomeXML.Replace("&", "&amp;");
				// HighIncome needs exactly one reliefs row. Otherwise it is written empty.
				if (TOTALRESTRICTION == 1)
					strXMLGenerate = strXMLGenerate + "<HighIncome>" + PTaxHighIncomeXML + "</HighIncome>";
				else
					strXMLGenerate = strXMLGenerate + "<HighIncome></HighIncome>";

				string chargesdeduction = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// The charges text comes from the same charges object used earlier for
					// Allowances and the interest values.
					chargesdeduction = objChargesDeduction.ChargesDeductionReturn1(
						BriteRel.TaxYear);
				}
				else
				{
					chargesdeduction = objChargesDeduction.ChargesDeductionReturn(
						BriteRel.TaxYear);
				}
				chargesdeduction = chargesdeduction.Replace("&", "&amp;");
				// ChargesDeductions is the last section written with an empty-element fallback.
				// The sections after it are either unwrapped or left out.
				if (TOTALCHARGES == 1)
					strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + chargesdeduction + "</ChargesDeductions>";
				else
					strXMLGenerate = strXMLGenerate + "<ChargesDeductions></ChargesDeductions>";
				                                                                               
				// The initialised object is replaced straight away by the fetched one, so the
				// fetch result is what the builder reads.
				objSelfAssessment = new PT_BusinessLayer.clsPTaxSelfAssessment();
				objSelfAssessment.InitDatabaseField();
				// The self assessment is fetched and appended unconditionally, with no existence
				// check and no wrapping element.
				objSelfAssessment = objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(
				BriteRel.ClientID, BriteRel.PTaxYearID,
				BriteRel.ConnectionString, BriteRel.TaxYear);

				// The marital status is looked up separately and passed to the self assessment
				// builder together with the tax year.
				int maritalstatus = RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID);
				string selfassessment = "";
				selfassessment = objSelfAssessment.SelfAssessmentReturn(BriteRel.TaxYear,
					maritalstatus);
				selfassessment = selfassessment.Replace("&", "&amp;");
				// The builder's text is added as it comes, so it must include its own element
				// tags.
				strXMLGenerate = strXMLGenerate + selfassessment;

				// The CGT self assessment is appended only when rows exist, and it is placed
				// directly after the self assessment.
				if (RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT",
				BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
				{
					// This object is created, initialised and fetched only inside this block, so
					// it is never read when no CGT rows exist.
					objSelfAssessmentCGT = new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
					objSelfAssessmentCGT.InitDatabaseField();
					objSelfAssessmentCGT = objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(
								BriteRel.ClientID, BriteRel.PTaxYearID,
								BriteRel.ConnectionString, BriteRel.TaxYear);

					// The CGT builder takes only the tax year. Its output likewise carries its own
					// tags, because no wrapper is added.
					string selfCGTassessment = objSelfAssessmentCGT.CGTSelfAssessmentReturn(
								BriteRel.TaxYear);
					selfCGTassessment = selfCGTassessment.Replace("&", "&amp;");
					strXMLGenerate = strXMLGenerate + selfCGTassessment;
				} 
                                          
                                                                                                                                                                      
				string capiAcc2011 = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// In the joint branch the element is opened here and closed by the spouse
					// step. In the single branch it is both opened and closed in one write.
					if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
						capiAcc2011 = capiAcc2011 + " <CapitalAcquisitions giftinheritanceself=\"true\"";
					else
						capiAcc2011 = capiAcc2011 + " <CapitalAcquisitions ";

					// For example, self "yes" and spouse "No" gives <CapitalAcquisitions
					// giftinheritanceself="true"/>, preceded by a leading space.
					if (objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper() == "YES")
						capiAcc2011 = capiAcc2011 + " giftinheritancespouse=\"true\"/>";
					else
						capiAcc2011 = capiAcc2011 + "/>";
				}
				else
				{
					// The single branch ignores the spouse answer. Its empty form ends with a
					// trailing space after the self-closing tag.
					if (objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper() == "YES")
						capiAcc2011 = capiAcc2011 + " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
					else
						capiAcc2011 = capiAcc2011 + " <CapitalAcquisitions/> ";
				}

				// CapitalAcquisitions is omitted entirely unless exactly one row exists. No empty
				// element is written for it.
				if (TOTALCAPITALAQUISITION == 1)
					strXMLGenerate += capiAcc2011;

				string ChargeableAsset = "";
				if (((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) ||
					(objPINFO.prevstatus == 2 || objPINFO.prevstatus == 7) && (objPINFO.previousassessment == 1 && objPINFO.wereassessspouse.Trim().ToUpper() == "YES")))
				{
					// Both chargeable asset variants take only the tax year. The text is used as
					// it stands and must carry its own element tags.
					ChargeableAsset = objChargeableAssets.ChargeableAssetsReturn1(BriteRel.TaxYear);
				}
				else
				{
					ChargeableAsset = objChargeableAssets.ChargeableAssetsReturn(
						BriteRel.TaxYear);
				}
				// ChargeableAsset is appended without ampersand escaping, and only when exactly
				// one row exists.
				if (TOTALCHARGEABLE == 1)
					strXMLGenerate = strXMLGenerate + ChargeableAsset;
				// Form11 must be closed before the body and envelope. The trimming below assumes
				// these three closing tags are the last text in the string.
				strXMLGenerate = strXMLGenerate + "</Form11>";
				// Along with the next line, this makes the 36-character tail that is cut before
				// writing.
				strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Body>";
				strXMLGenerate = strXMLGenerate + "</SOAP-ENV:Envelope>";

				// FileMode.Create overwrites any existing file at this path.
				FileStream objFileStream = File.Open(strFileName, FileMode.Create,
					FileAccess.Write);
				// A StreamWriter built on a stream writes UTF-8 with no byte order mark, which
				// matches the utf-8 encoding in the declaration.
				StreamWriter objStreamWriter = new StreamWriter(objFileStream);
				// The cut is made on a copy, so strXMLGenerate keeps the full SOAP envelope after
				// the file is written.
				string tempXML = strXMLGenerate;
				// The first Remove keeps the 38-character XML declaration and cuts the 277
				// characters after it, which are the envelope, header and body opening tags. The
				// count must match those strings exactly, so changing any of them changes what is
				// cut.
				tempXML = tempXML.Remove(38, 277);
				// Cuts the 36-character tail "</SOAP-ENV:Body></SOAP-ENV:Envelope>" (16 + 20
				// characters), so the saved file holds the declaration followed by the bare Form11
				// element.
				tempXML = tempXML.Remove(tempXML.Length - 36, 36);

				// WriteLine adds a line break after the Form11 element, so the file ends with a
				// newline.
				objStreamWriter.WriteLine(tempXML);
				// Closing the writer flushes the buffered text before the stream is closed.
				objStreamWriter.Close();
				objFileStream.Close();
			}
			catch
			{
				// A bare throw passes the original exception on with its stack trace unchanged.
				throw;
			}
		}
	}
}
