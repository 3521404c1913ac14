/*
 * Reads one client's personal tax data for one tax year from many section tables and writes it out
 * as a single Form 11 XML file. Each section object is first initialised. Its table is then
 * checked for the client and year held in BriteRel, and the record is fetched only if that check
 * passes. Inside the try block further tables are loaded, and for each section a joint or single
 * layout is chosen from the assessment and status values. Each fragment is appended to the shared
 * strXMLGenerate field in a fixed order. The finished text is built inside a SOAP envelope, cut
 * back to the declaration plus the Form11 element, and written to strFileName.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml  ;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Management;
using System.Net;

namespace Personal_TAX
{
	public partial class frmCheckOutDlg : Personal_TAX.frm_Master
	{
        #region Method for Xml Generation for  Tax Year 2018

        /// <summary>
        /// Builds the Form 11 return for the client and year held in BriteRel and writes it
        /// to strFileName, replacing any file already there. Every section is appended as text to
        /// strXMLGenerate in the order the layout expects. Moving a block changes element order in
        /// the output. Any exception inside the try block ends generation and is passed on to
        /// the caller, and no file is written.
        /// </summary>
        private void XMLGENERATE2018(string strFileName)
        {
          
            // Every section object is created here and later reset by InitDatabaseField. When a
            // section's existence test fails, the Return methods further down still run against
            // this same instance, so a section without data still produces a fragment from
            // whatever InitDatabaseField left in it.
            PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            PT_BusinessLayer.clsPTaxChargeableAssets objChargeableAssets = new PT_BusinessLayer.clsPTaxChargeableAssets();
            PT_BusinessLayer.clsPTaxChargesDeduction objChargesDeduction = new PT_BusinessLayer.clsPTaxChargesDeduction();
            PT_BusinessLayer.clsPTaxDirectorships objDirectorships = new PT_BusinessLayer.clsPTaxDirectorships();
            PT_BusinessLayer.clsPTaxExemptIncome objExemptIncome = new PT_BusinessLayer.clsPTaxExemptIncome();
            PT_BusinessLayer.clsPTaxForeignAccounts objPTaxForeignAccount=new PT_BusinessLayer.clsPTaxForeignAccounts();
            PT_BusinessLayer.clsPTaxForeignIncome objForeignIncome=new PT_BusinessLayer.clsPTaxForeignIncome();
            PT_BusinessLayer.clsPTaxForeignLifePolicies objForeignLifePolicies=new PT_BusinessLayer.clsPTaxForeignLifePolicies();
            PT_BusinessLayer.clsPTaxIrishOtherIncome objIrishOtherIncome=new PT_BusinessLayer.clsPTaxIrishOtherIncome();
            PT_BusinessLayer.clsPTaxIrishRentalIncome objIrishRentalIncome=new PT_BusinessLayer.clsPTaxIrishRentalIncome();
            PT_BusinessLayer.clsPTaxOffShoreFunds objOffShoreFunds=new PT_BusinessLayer.clsPTaxOffShoreFunds();
            PT_BusinessLayer.clsPTaxOtherOffShoreFunds objOtherOffShoreFunds=new PT_BusinessLayer.clsPTaxOtherOffShoreFunds();
            PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions=new PT_BusinessLayer.clsPTaxPayeBikPensions();
            PT_BusinessLayer.clsPTaxPersonalTaxCredits objPersonalTaxCredits=new PT_BusinessLayer.clsPTaxPersonalTaxCredits();
            PT_BusinessLayer.clsPTaxPropertyBasedIncentive objPropertyBasedIncentive=new PT_BusinessLayer.clsPTaxPropertyBasedIncentive();
            PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs=new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            PT_BusinessLayer.clsPTaxRequestForShortNotice objRequestForShortNotice=new PT_BusinessLayer.clsPTaxRequestForShortNotice();
            // The eight self-employed objects are fixed trade slots 1 to 8. Each is fetched with
            // its own slot number and later accepted only when its tradeno equals that slot, so
            // the return can carry at most eight Trade elements.
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome1=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome2=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome3=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome4=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome5=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome6=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome7=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome8=new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
            //From Self assessment

            PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment=new PT_BusinessLayer.clsPTaxDeferredPayment();
            // These objects are filled the same way as those above, but several are read only
            // after the try block starts, such as the self-assessment record, which is fetched
            // again there without an existence test.
            PT_BusinessLayer.clsPTaxElectionSection objElectionSection=new PT_BusinessLayer.clsPTaxElectionSection();
            PT_BusinessLayer.clsPTaxCapitalAcquisitions objCapitalAcquisitions=new PT_BusinessLayer.clsPTaxCapitalAcquisitions();
            PT_BusinessLayer.clsPTaxSelfAssessment objSelfAssessmentInfo=new PT_BusinessLayer.clsPTaxSelfAssessment();
            PT_BusinessLayer.clsPTaxSelfAssessmentCGT objSelfAssessmentCGT=new PT_BusinessLayer.clsPTaxSelfAssessmentCGT();
            PT_BusinessLayer.clsPTaxPersonalInfo objPInfoInfo=new PT_BusinessLayer.clsPTaxPersonalInfo();
            PT_BusinessLayer.clsPTaxEmployment objEmploymentInfo=new PT_BusinessLayer.clsPTaxEmployment();

           
            // InitDatabaseField runs before each existence test so the object has a known starting
            // state whichever way the test goes; the fetch below then replaces the instance rather
            // than filling it in place.
            objCapitalGains.InitDatabaseField();
            // iCapitalGainsBeni is never used to fetch anything. Together with iCapitalGainsExist
            // it only decides whether the CapitalGains element gets content. For example,
            // connected-person rows alone with no capital gains rows still give a filled
            // CapitalGains element.
            int iCapitalGainsExist=RelateFunctions.IsDataExist("PTaxCapitalGains",BriteRel.ClientID,BriteRel.PTaxYearID);
            int iCapitalGainsBeni=RelateFunctions.IsDataExist("PTAXConnectedPerson",BriteRel.ClientID,BriteRel.PTaxYearID);
          
            // Capital gains and directorships are checked with ">= 1", while most sections require
            // exactly 1. A count above 1 therefore skips the fetch for the "== 1" sections and
            // leaves their initialised values.
            if(iCapitalGainsExist>=1)
            {
                // The fetch returns a new object that replaces the initialised one. The argument
                // order differs between data-layer fetches, with some taking the connection string
                // first and some the tax year before it, so check each signature before copying a
                // call.
                objCapitalGains=objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }



            // The chargeable assets existence value is read again at the very end, where it
            // decides whether that fragment is appended at all instead of writing an empty
            // element.
            objChargeableAssets.InitDatabaseField();

            int iChargeableAssetsExist=RelateFunctions.IsDataExist("PTaxChargeableAssets",BriteRel.ClientID,BriteRel.PTaxYearID);
            // Only a return value of exactly 1 loads the record; 0 or any larger value leaves the
            // initialised object in place.
            if(iChargeableAssetsExist==1)
            {
                objChargeableAssets=objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The charges/deduction object feeds three places: the Allowances call, the
            // interest-paid values converted to int before the personal tax credit call, and the
            // ChargesDeductions element.
            objChargesDeduction.InitDatabaseField();
            int iChargesDeductionExist=RelateFunctions.IsDataExist("PTaxChargesDeduction",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iChargesDeductionExist==1)
            {
                objChargesDeduction=objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }



            // Directorships use ">= 1" like capital gains, but the object actually passed to the
            // PAYE builders is the one fetched at step 6 inside the try block.
            objDirectorships.InitDatabaseField();
            int iDirectorshipsExist=RelateFunctions.IsDataExist("PTaxDirectorships",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iDirectorshipsExist>=1)
            {
                // The return value is not kept here. The directorships data used later comes from
                // the separate fetch inside the try block.
                objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID,BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }



            // objExemptIncome is read by two sections. Its rent-a-room fields are passed to the
            // rental Return methods as well as being used for the Exempt element, so it has to be
            // loaded before the Rental block runs.
            objExemptIncome.InitDatabaseField();
            int iExemptIncomeExist=RelateFunctions.IsDataExist("PTaxExemptIncome",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iExemptIncomeExist==1)
            {
                objExemptIncome=objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // Foreign accounts are handled as a table of rows rather than one object, and the
            // table travels into the foreign accounts Return methods together with the tax year.
            objPTaxForeignAccount.InitDatabaseField();
            int iForeignAccountsExist=RelateFunctions.IsDataExist("PTaxForeignAccounts",BriteRel.ClientID,BriteRel.PTaxYearID);
            // dtForeignAccounts starts as an empty table, so the foreign accounts Return methods
            // always receive a table object even when no account rows exist and the fetch below is
            // skipped.
            DataTable dtForeignAccounts=new DataTable();
            if(iForeignAccountsExist>=1)
            {
                dtForeignAccounts=objForeignAccountsDBL.FetchForeignAccountsRecordDTBL(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }


            // The foreign income object supplies the main foreign income fragment and every
            // AdditionalDTR attribute built later: the additional DTR amounts, the DTR detail
            // texts and the income-source values.
            objForeignIncome.InitDatabaseField();
            int iForeignIncomeExist=RelateFunctions.IsDataExist("PTaxForeignIncome",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iForeignIncomeExist==1)
            {
                objForeignIncome=objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // This object is filled by the _2007 fetch, while the per-row foreign life policy
            // table passed to the Return methods comes from step 21 inside the try block.
            objForeignLifePolicies.InitDatabaseField();
            int iForeignLifePoliciesExist=RelateFunctions.IsDataExist("PTaxForeignLifePolicies",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iForeignLifePoliciesExist==1)
            {
                objForeignLifePolicies=objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);
            }


           

            // Irish other income is used twice: for the Invest element and for the OtherIrish
            // element. Only OtherIrish depends on this record alone.
            objIrishOtherIncome.InitDatabaseField();
            int iIrishOtherIncomeExist=RelateFunctions.IsDataExist("PTaxIrishOtherIncome",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iIrishOtherIncomeExist==1)
            {
                // This fetch takes the tax year before the connection string, the reverse of most
                // neighbouring calls.
                objIrishOtherIncome=objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }


            // Besides the Rental element, the rental object supplies the tax withheld amounts and
            // tenant PPSN values that are passed into the personal tax credit call under
            // Allowances.
            objIrishRentalIncome.InitDatabaseField();
            int iIrishRentalIncomeExist=RelateFunctions.IsDataExist("PTaxIrishRentalIncome",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iIrishRentalIncomeExist==1)
            {
                objIrishRentalIncome=objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The offshore funds object is fetched with the _2007 method, while the offshore funds
            // row table passed to the Return methods comes from step 20.
            objOffShoreFunds.InitDatabaseField();
            int iOffShoreFundsExist=RelateFunctions.IsDataExist("PTaxOffShoreFunds",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iOffShoreFundsExist==1)
            {
                objOffShoreFunds=objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The table name here is written "PTaxOtherOffshoreFunds", with a lower-case "s" in
            // "shore", unlike the class name. The other offshore row table comes from step 19.
            objOtherOffShoreFunds.InitDatabaseField();
            int iOtherOffShoreFundsExist=RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iOtherOffShoreFundsExist==1)
            {
                objOtherOffShoreFunds=objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // This single PAYE/BIK/pension record is what the PAYE builder methods are called on.
            // The employment, election, directorship and deferred payment data reach them as
            // arguments.
            objPayeBikPensions.InitDatabaseField();
            int iPayeBikPensionsExist=RelateFunctions.IsDataExist("PTaxPayeBikPensions",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iPayeBikPensionsExist==1)
            {
                objPayeBikPensions=objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // Only iDeferredPaymentExist is read after this point, in the Paye test. The deferred
            // payment table handed to the PAYE methods is the one fetched at step 3 inside the try
            // block.
            objDeferredPayment.InitDatabaseField();
            int iDeferredPaymentExist=RelateFunctions.IsDataExist("PTaxDeferredPayment2008",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iDeferredPaymentExist>=1)
            {
                objDeferredPaymentDBL.FetchDeferredPaymentRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // As with deferred payment, iElectionSectionExist only feeds the Paye test, and the
            // election table used by the PAYE methods comes from step 2 inside the try block.
            objElectionSection.InitDatabaseField();
            int iElectionSectionExist=RelateFunctions.IsDataExist("PTaxElectionSection2008",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iElectionSectionExist>=1)
            {
                objElectionSectionDBL.FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, 
                    BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // The personal tax credits object supplies the PAYE yes/no flags and the six medical
            // amounts read under Allowances, and it is also the object whose Both or Self method
            // adds the credits content.
            objPersonalTaxCredits.InitDatabaseField();
            int iPersonalTaxCreditsExist=RelateFunctions.IsDataExist("PTaxPersonalTaxCredits",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iPersonalTaxCreditsExist==1)
            {
                objPersonalTaxCredits=objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //10-08-2005

            objPropertyBasedIncentive.InitDatabaseField();
            // The property incentive fragment is built in either case, but it goes into
            // PropertyIncentives only when this value is exactly 1.
            int iPropertyBasedIncentiveExist=RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iPropertyBasedIncentiveExist==1)
            {
                objPropertyBasedIncentive=objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // Restriction of reliefs drives the HighIncome element, together with the highearner
            // text taken from the personal info record.
            objRestrictionofReliefs.InitDatabaseField();
            int iRestrictionofReliefsExist=RelateFunctions.IsDataExist("PTaxRestrictionofReliefs",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iRestrictionofReliefsExist==1)
            {
                objRestrictionofReliefs=objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }


            // Only the two gift/inheritance text fields of this object are read later. They decide
            // the attributes of the CapitalAcquisitions element.
            objCapitalAcquisitions.InitDatabaseField();
            int iCapitalAcquisitionsExist=RelateFunctions.IsDataExist("PTaxCapitalAcquisitions",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iCapitalAcquisitionsExist==1)
            {
                objCapitalAcquisitions=objCapitalAcquisitionsDBL.FetchCapitalAcquisitionsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            
            //from self employed income
            int iEmploymentsExist=RelateFunctions.IsDataExist("PTAXEmployments",BriteRel.ClientID,BriteRel.PTaxYearID);

            // The investment undertakings and real estate funds values only decide whether Invest
            // gets content. Their rows are fetched as tables at steps 7 and 8 and passed into the
            // Irish other income builders.
            int iInvestmentUndertakingsExist=RelateFunctions.IsDataExist("PTaxInvestmentUndertakings",BriteRel.ClientID,BriteRel.PTaxYearID);
            int iRealEstateFundsExist=RelateFunctions.IsDataExist("PTAXRealEstateFunds",BriteRel.ClientID,BriteRel.PTaxYearID);

            // All eight slots are initialised before the single existence test, so each slot's
            // tradeno holds whatever InitDatabaseField set whenever the fetches below do not run.
            objSelfEmployedIncome1.InitDatabaseField();
            objSelfEmployedIncome2.InitDatabaseField();
            objSelfEmployedIncome3.InitDatabaseField();
            objSelfEmployedIncome4.InitDatabaseField();
            objSelfEmployedIncome5.InitDatabaseField();
            objSelfEmployedIncome6.InitDatabaseField();
            objSelfEmployedIncome7.InitDatabaseField();
            objSelfEmployedIncome8.InitDatabaseField();
            // One existence value covers all eight trades. The per-slot fetch and the later
            // tradeno check decide which individual slots actually contribute.
            int iSelfEmployedIncomeExist=RelateFunctions.IsDataExist("PTaxSelfEmployedIncome",BriteRel.ClientID,BriteRel.PTaxYearID);
            // All eight trade slots are fetched whenever at least one self-employed row exists.
            if(iSelfEmployedIncomeExist>=1)
            {

                // The fourth argument is the trade slot number. For example, 3 asks for trade 3
                // and the result goes into objSelfEmployedIncome3, whose tradeno must later equal
                // 3 for its Trade element to be written.
                objSelfEmployedIncome1=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,1, BriteRel.TaxYear);
                objSelfEmployedIncome2=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,2, BriteRel.TaxYear);
            
                objSelfEmployedIncome3=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,3, BriteRel.TaxYear);
                objSelfEmployedIncome4=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,4, BriteRel.TaxYear);
            
                objSelfEmployedIncome5=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,5, BriteRel.TaxYear);
                objSelfEmployedIncome6=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,6, BriteRel.TaxYear); 
            
                objSelfEmployedIncome7=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID,BriteRel.PTaxYearID,7, BriteRel.TaxYear);
                objSelfEmployedIncome8=objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString
                    ,BriteRel.ClientID,BriteRel.PTaxYearID,8, BriteRel.TaxYear);
            }

            //24-07-2005	fetching record from short notice
            objRequestForShortNotice.InitDatabaseField();
            // highearner stays empty unless the personal info record is fetched. It is passed to
            // the restriction of reliefs builders, so a client without personal info gets those
            // builders' empty-text behaviour.
            string highearner="";
            int iRequestForShortNoticeExist=RelateFunctions.IsDataExist("PTaxRequestForShortNotice",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iRequestForShortNoticeExist==1)
            {
                objRequestForShortNotice=objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            //fetching record from pinfo
            objPInfoInfo.InitDatabaseField();
            // Personal info has to be loaded before the try block, because every joint/single test
            // reads objPInfoInfo fields and the BriteRel values assigned just below.
            int iPInfoInfoExist=RelateFunctions.IsDataExist("PTaxPersonalInfo",BriteRel.ClientID,BriteRel.PTaxYearID);
            if(iPInfoInfoExist==1)
            {
                // If this fetch does not run, BriteRel.ClientAssessment, Clientstatus and
                // ClientPrevStatus are not assigned here and keep whatever values they held before
                // this method was called.
                objPInfoInfo=objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString,BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.TaxYear);
                // The assessment and status values are copied into BriteRel. The joint
                // tests further down read them from there.
                highearner=objPInfoInfo.highearner;
                BriteRel.ClientAssessment=objPInfoInfo.assessment;
                BriteRel.Clientstatus=objPInfoInfo.status;
                BriteRel.ClientPrevStatus=objPInfoInfo.prevstatus;
            }

            // Both period strings are overwritten below from strTaxYear. The empty initial values
            // are never written out.
            string strPeriodStart="";
            string strPeriodEnd="";

            // strTaxYear is used only to build the period dates. Every year comparison later in
            // the method uses the numeric BriteRel.TaxYear instead.
            string strTaxYear=RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID,BriteRel.PTaxYearID);
            // The year is read as four characters starting at index 9 of the stored tax-year text.
            // A shorter string throws here and falls into the catch at the end, so no file is
            // produced.
            strTaxYear=strTaxYear.Trim().Substring(9,4);		//Get currentTax Year
            // The period dates are day/month/year. For 2018 they become "01/01/2018" and
            // "31/12/2018".
            strPeriodStart="01/01/" + strTaxYear ;
            strPeriodEnd="31/12/" + strTaxYear ;

            // Everything that writes XML or the file is inside this block. The catch rethrows with
            // a bare throw, so the caller gets the original exception and stack trace. Failures
            // before this block, such as in the Substring call, also reach the caller directly.
            try
            {
                //1. Foreign Earning Deductions
                DataTable objForeignEarningDeduction=objForeignEarningDeductionDBL.FetchForeignEarningDeduction(BriteRel.ClientID,BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                //2.Election Section 
                DataTable objPTaxElectionSection=objElectionSectionDBL.
                    FetchElectionSectionRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear); 

                //3.Deffered Payment
                DataTable objPTaxDeferredPayment=objDeferredPaymentDBL.
                    FetchDeferredPaymentRecord(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                //4. Week 53 Employment 
                DataTable objPTaxWeek53 =objWeek53EmploymentDBL.FetchPTaxWeek53Employment(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //5. Fetch Employments
                DataTable objPTaxEmploymentAll = objEmploymentDBL.FetchPTaxEmploymentAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //6.Directorship
                PT_BusinessLayer.clsPTaxDirectorships objPTaxDirectorships=objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //7.Real Estate Funds
                DataTable objPTaxRealEstateFundsAll=objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, 
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //8. Investment Undertaking
                DataTable objPTaxInvestmentUndertakingsAll=objInvestmentUndertakingDBL.FetchInvestmentUndertakingsRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //9.BES Cert
                DataTable objPTaxBesCert2008 =objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID,
                    BriteRel.ConnectionString, BriteRel.TaxYear);

                //10.Fetch BES Cert 2008
                DataTable objPTaxBesCert2008All = objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, 
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //11.EII Cert 2011
                DataTable objPTaxEiiCertAll =objEiiCertDBL.FetchEiiCert2011Record(
                    BriteRel.ClientID,BriteRel.PTaxYearID, BriteRel.ConnectionString, 
                    BriteRel.TaxYear);

                //12.Eii3A Cert
                DataTable objPTaxEii3ACertAll=objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //13.Tution Fee
                DataTable  objTutionFeeAll=objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //14.Personal Tax Credit Child
                DataTable objPTaxPersonalTaxCreditsChild=objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //15.Single Person Child Credit
                DataTable objSinglePersonChildCredit=objSinglePersonChildCreditDBL.FetchSinglePersontaxCredit(BriteRel.ClientID,
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //16. Medical Insurance
                PT_BusinessLayer.clsPTaxMedicalInsuranceRelief objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //17.Capital Gains 
                DataTable objPTaxCapitalGainsTaxationAll=objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //18.Connected Person 
                DataTable objPTaxConnectedPersonAll=objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, 
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                //19.Fetch Other Offshore Funds
                DataTable objPTaxOtherOffShoreFundsAll=	objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                //20.Fetch OffShore Funds
                DataTable objPTaxOffShoreFundsAll=objOffShoreFundsDBL.FetchOffShoreFundsRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                //21.Fetch Foreign Life Policies
                DataTable objPTaxForeignLifePoliciesAll=objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord(BriteRel.ClientID, 
                    BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);


                // Turns the drive version text into the product attribute. For example, "Version 5
                // Build 12" becomes "Relate PT 5.12".
                string productName; 
                // DriveVersionInfo supplies the version text that becomes the product attribute of
                // the Form11 element.
                productName=RelateFunctions.DriveVersionInfo();
                productName=productName.Replace("Version ","");
                productName=productName.Replace(" Build ",".");
                productName="Relate PT " + productName; 
                // The server setting is read from PTaxSettings with an empty default. It is only
                // combined with the Calculate path for the request object below and is not written
                // into the file.
                String Server=RelateFunctions.GetStringFieldValue("PTaxSettings","ROSServer","");

                // Because of Trim, a setting that holds only spaces counts as blank and is
                // replaced. A non-blank value is used untrimmed.
                if(Server.Trim()=="")
                {
                    // Whatever Server holds is joined to the Calculate path and parsed as a Uri
                    // for the request. A malformed setting makes that parsing throw, which ends
                    // generation before any file is written.
                    Server="https://www.ros.ie/service";
                }

                //For Form 11 Webservice
               System.Net.HttpWebRequest webRequestForReturnWirNoPWS = WebRequest.Create(
                   new System.Uri(Server+ "/Form11/Calculate")) as HttpWebRequest;
               webRequestForReturnWirNoPWS.Method = "POST";
               webRequestForReturnWirNoPWS.ContentType = "text/xml;charset=\"utf-8\"";
               webRequestForReturnWirNoPWS.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
               webRequestForReturnWirNoPWS.UseDefaultCredentials = true;
               webRequestForReturnWirNoPWS.Accept = "text/xml";

                // The field is assigned here, not appended to, so any text left in strXMLGenerate
                // from an earlier call is discarded when generation starts.
                strXMLGenerate="<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // This Envelope opening tag is 145 characters long. It is the first part of the
                // wrapper text that is cut out before the file is written.
                strXMLGenerate+="<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"" +
                    " SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";

                // The Header element with its Operation child is 117 characters, and the Body
                // opening that follows is 15. Added to the 145-character Envelope tag, they give
                // the 277 characters removed later.
                strXMLGenerate+="<SOAP-ENV:Header>";
                strXMLGenerate+="<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate+="</SOAP-ENV:Header>";
                strXMLGenerate+="<SOAP-ENV:Body>";

                // The Form11 attributes come from the period strings and productName built above.
                // The namespace, currency, form version and language are fixed literals, so a
                // different schema year means editing this line.
                strXMLGenerate+="<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v18/\" " + 
                    " periodstart=\"" + strPeriodStart +"\" periodend=\"" + strPeriodEnd + "\" " + 
                    "currency=\"E\"  product=\"" + productName + "\" formversion=\"17\" language=\"E\">";

                //Personal
                DataTable dtPTaxResidentCountryAll=objResedentCountryDBL.
                    FetchPTaxResedentCountryAll(BriteRel.ConnectionString,
                        BriteRel.ClientID,BriteRel.PTaxYearID,BriteRel.TaxYear);
                // PersonalInfoReturn1 receives the resident-country table fetched just above. It
                // is called even when no personal info record was fetched, in which case it runs
                // on the initialised object.
                string strPersonalInfoReturn1=objPInfoInfo.PersonalInfoReturn1(BriteRel.TaxYear,dtPTaxResidentCountryAll);
                // Only '&' is escaped in each fragment before it is placed into the document.
                // Other markup characters in the data pass through unchanged.
                strPersonalInfoReturn1=strPersonalInfoReturn1.Replace("&","&amp;");
                // The Personal element is the one section that is left out completely when its
                // fragment is blank. Every later section from Rental onward writes an empty
                // element instead.
                if(strPersonalInfoReturn1.Trim().Length>0)
                {
                    strXMLGenerate=strXMLGenerate+ "<Personal>"+
                        strPersonalInfoReturn1+ 
                        "</Personal>";
                }

                // The joint layout is chosen when the client has assessment 1, status 2 or 7 and
                // previous status 0, or when the previous status is 2 or 7, the previous
                // assessment is 1 and wereassessspouse trims and uppercases to "YES". For example,
                // assessment 1, status 7, previous status 0 is joint; previous status 2, previous
                // assessment 1 and " yes " is also joint.
                string strSelfEmployedIncomeReturn1=""; 
                string strSelfEmployedIncomeReturn2=""; 
                string strSelfEmployedIncomeReturn3=""; 
                string strSelfEmployedIncomeReturn4=""; 
                // Each of these strings stays empty unless its slot's tradeno test passes. An
                // empty string is then skipped when the Trade elements are appended, so unused
                // slots add nothing.
                string strSelfEmployedIncomeReturnNew1=""; 
                string strSelfEmployedIncomeReturn2_1=""; 
                string strSelfEmployedIncomeReturnNew2=""; 
                string strSelfEmployedIncomeReturn4_1="";

                //Joint Case Starts Here
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // Each trade object is used only if its tradeno matches its slot. A slot whose
                    // record was not fetched keeps the InitDatabaseField values and contributes
                    // nothing.
                    if(objSelfEmployedIncome1.tradeno==1)
                    {
                        // The joint trade builder receives the current assessment and status
                        // values from BriteRel and the previous-year values from objPInfoInfo,
                        // with wereassessspouse already trimmed and uppercased, so it can lay out
                        // self and spouse figures.
                        strSelfEmployedIncomeReturnNew1=objSelfEmployedIncome1.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear,BriteRel.ClientAssessment, 
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus,objPInfoInfo.prevstatus, 
                            objPInfoInfo.previousassessment, objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome2.tradeno==2)
                    {
                        strSelfEmployedIncomeReturn2_1 =objSelfEmployedIncome2.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear, BriteRel.ClientAssessment, 
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfoInfo.prevstatus,
                            objPInfoInfo.previousassessment,objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome3.tradeno==3)
                    {
                        strSelfEmployedIncomeReturn3=objSelfEmployedIncome3.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfoInfo.prevstatus,
                            objPInfoInfo.previousassessment,objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome4.tradeno==4)
                    {
                        strSelfEmployedIncomeReturn4_1=objSelfEmployedIncome4.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear ,BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus,objPInfoInfo.prevstatus,
                            objPInfoInfo.previousassessment, objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome5.tradeno==5)
                    {
                        strSelfEmployedIncomeReturn2=objSelfEmployedIncome5.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear, BriteRel.ClientAssessment,
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus,objPInfoInfo.prevstatus,
                            objPInfoInfo.previousassessment,objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome6.tradeno==6)
                    {
                        strSelfEmployedIncomeReturn4=objSelfEmployedIncome6.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear,BriteRel.ClientAssessment, 
                            BriteRel.Clientstatus,BriteRel.ClientPrevStatus, objPInfoInfo.prevstatus,
                            objPInfoInfo.previousassessment,objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome7.tradeno==7)
                    {
                        strSelfEmployedIncomeReturnNew2=objSelfEmployedIncome7.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear, BriteRel.ClientAssessment, 
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfoInfo.prevstatus, 
                            objPInfoInfo.previousassessment,objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                    if(objSelfEmployedIncome8.tradeno==8)
                    {
                        // Trade 8 is stored in strSelfEmployedIncomeReturn1, trade 5 in
                        // strSelfEmployedIncomeReturn2 and trade 6 in
                        // strSelfEmployedIncomeReturn4. The variable names do not follow trade
                        // numbers, so check this mapping before reordering.
                        strSelfEmployedIncomeReturn1=objSelfEmployedIncome8.SelfEmployedIncomeReturnNew1
                            (BriteRel.TaxYear,BriteRel.SchemaYear, BriteRel.ClientAssessment, 
                            BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objPInfoInfo.prevstatus, 
                            objPInfoInfo.previousassessment,objPInfoInfo.wereassessspouse.Trim().ToUpper());
                    }
                }
                else
                {
                    // In the single layout each trade builder gets only the tax year and schema
                    // year. The status values are not passed, unlike in the joint branch above.
                    if(objSelfEmployedIncome1.tradeno==1)
                    {
                        strSelfEmployedIncomeReturnNew1=objSelfEmployedIncome1.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome2.tradeno==2)
                    {
                        strSelfEmployedIncomeReturn2_1 =objSelfEmployedIncome2.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome3.tradeno==3)
                    {
                        strSelfEmployedIncomeReturn3=objSelfEmployedIncome3.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome4.tradeno==4)
                    {
                        strSelfEmployedIncomeReturn4_1=objSelfEmployedIncome4.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome5.tradeno==5)
                    {
                        strSelfEmployedIncomeReturn2=objSelfEmployedIncome5.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome6.tradeno==6)
                    {
                        strSelfEmployedIncomeReturn4=objSelfEmployedIncome6.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome7.tradeno==7)
                    {
                        strSelfEmployedIncomeReturnNew2=objSelfEmployedIncome7.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                    if(objSelfEmployedIncome8.tradeno==8)
                    {
                        strSelfEmployedIncomeReturn1=objSelfEmployedIncome8.
                            SelfEmployedIncomeReturnNew(BriteRel.TaxYear,BriteRel.SchemaYear);
                    }
                }
                //Joint Case Ends Here 

                if(strSelfEmployedIncomeReturnNew1!="")
                {
                    // The Trade elements are appended in this order: New1, 2_1, 3, 4_1, 2, 4,
                    // New2, 1. Going by the assignments above, that is trades 1, 2, 3, 4, 5, 6, 7,
                    // 8, so the output keeps trade-number order even though the variable names do
                    // not.
                    strSelfEmployedIncomeReturnNew1=strSelfEmployedIncomeReturnNew1.Replace("&","&amp;");
                    // The outer test skips an empty string, and this Trim test also skips a
                    // fragment made only of spaces. For example, "  " passes the first test, fails
                    // this one, and no Trade element is written.
                    if(strSelfEmployedIncomeReturnNew1.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ 
                            strSelfEmployedIncomeReturnNew1+ 
                            "</Trade>";
                    }
                }

                // Second Trade element: trade 2, taken from objSelfEmployedIncome2.
                if(strSelfEmployedIncomeReturn2_1!="")
                {
                    strSelfEmployedIncomeReturn2_1=strSelfEmployedIncomeReturn2_1.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturn2_1.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturn2_1+ 
                            "</Trade>";
                    }
                }

                // Third Trade element: trade 3, taken from objSelfEmployedIncome3.
                if(strSelfEmployedIncomeReturn3!="")
                {
                    strSelfEmployedIncomeReturn3=strSelfEmployedIncomeReturn3.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturn3.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturn3+ 
                            "</Trade>";
                    }
                }

                // Fourth Trade element: trade 4, taken from objSelfEmployedIncome4.
                if(strSelfEmployedIncomeReturn4_1!="")
                {
                    strSelfEmployedIncomeReturn4_1=strSelfEmployedIncomeReturn4_1.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturn4_1.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturn4_1+ 
                            "</Trade>";
                    }
                }


                // Fifth Trade element: trade 5, although the variable is named Return2.
                if(strSelfEmployedIncomeReturn2!="")
                {
                    strSelfEmployedIncomeReturn2=strSelfEmployedIncomeReturn2.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturn2.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturn2+ 
                            "</Trade>";
                    }
                }

                // Sixth Trade element: trade 6, although the variable is named Return4.
                if(strSelfEmployedIncomeReturn4!="")
                {
                    strSelfEmployedIncomeReturn4=strSelfEmployedIncomeReturn4.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturn4.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturn4+ 
                            "</Trade>";
                    }
                }

                // Seventh Trade element: trade 7, taken from objSelfEmployedIncome7.
                if(strSelfEmployedIncomeReturnNew2!="")
                {
                    strSelfEmployedIncomeReturnNew2=strSelfEmployedIncomeReturnNew2.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturnNew2.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturnNew2+
                            "</Trade>";
                    }
                }

                // Eighth and last Trade element: trade 8, although the variable is named Return1.
                if(strSelfEmployedIncomeReturn1!="")
                {
                    strSelfEmployedIncomeReturn1=strSelfEmployedIncomeReturn1.Replace("&","&amp;");
                    if(strSelfEmployedIncomeReturn1.Trim().Length>0)
                    {
                        strXMLGenerate=strXMLGenerate+ "<Trade>"+ strSelfEmployedIncomeReturn1+ 
                            "</Trade>";
                    }
                }


                //From Other Schedules
                string strIrishRentalIncomeReturn =""; 
                // This condition matches the joint test used elsewhere. A previous status of 2
                // or 7 qualifies, so rental uses the same layout as the other sections.
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES"))
                {
                    // The joint rental builder gets both self and spouse rent-a-room income and
                    // flags from the exempt income object, plus the tax year.
                    strIrishRentalIncomeReturn = objIrishRentalIncome.
                        IrishRentalIncomeReturn12009
                        (objExemptIncome.rentaroomincomeself,
                        objExemptIncome.rentaroomincomespouse,
                        objExemptIncome.rentaroomself,
                        objExemptIncome.rentaroomspouse,BriteRel.TaxYear);
                }
                else
                {
                    // The single rental builder gets only the self rent-a-room income and flag, so
                    // spouse rent-a-room values never reach the single layout.
                    strIrishRentalIncomeReturn = objIrishRentalIncome.
                        IrishRentalIncomeReturn2009
                        (objExemptIncome.rentaroomincomeself,
                        objExemptIncome.rentaroomself,BriteRel.TaxYear);    
                }
                // The rental fragment is escaped before the Rental element is assembled, so the
                // net rent attributes added below are not passed through this Replace.
                strIrishRentalIncomeReturn =strIrishRentalIncomeReturn.Replace("&","&amp;");
                // From 2016, net rent totals go on the Rental element as attributes, and only when
                // they are greater than zero. A zero or negative total leaves the attribute out.
                // The opening tag is always closed with ">" below, whichever attributes were
                // added.
                if (BriteRel.TaxYear >= 2016)
                {
                    if (iIrishRentalIncomeExist == 1)
                    {
                        // Worked case: self 1200 and spouse 0 give "<Rental
                        // nettotalrentself="1200">" followed by the fragment and "</Rental>". The
                        // spouse attribute is skipped because 0 is not greater than zero.
                        if ((objIrishRentalIncome.nettotalrentself > 0))
                        {
                            strXMLGenerate = strXMLGenerate + "<Rental nettotalrentself=\"" + objIrishRentalIncome.nettotalrentself + "\"";
                        }
                        else
                        {
                            // When the self total is not positive the tag opens as "<Rental " and
                            // a positive spouse total is added after it. For example, spouse 500
                            // gives "<Rental  nettotalrentspouse="500">", with a harmless double
                            // space.
                            strXMLGenerate = strXMLGenerate + "<Rental ";
                        }
                        if ((objIrishRentalIncome.nettotalrentspouse > 0))
                        {
                            strXMLGenerate = strXMLGenerate + " nettotalrentspouse=\"" + objIrishRentalIncome.nettotalrentspouse + "\"";
                        }
                        strXMLGenerate = strXMLGenerate + ">" + strIrishRentalIncomeReturn + "</Rental>";
                    }
                    else
                    {
                        // Rental, Invest, Paye, OtherIrish, OtherCodes, UkForeign, Exempt,
                        // Allowances, PropertyIncentives, CapitalGains, HighIncome and
                        // ChargesDeductions are always written, even when empty. This keeps every
                        // section present in a fixed order.
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }

                }		//End tax Year 2016 
                else
                {

                    // Before 2016 the Rental element carries no net rent attributes, only the
                    // fragment built by the chosen rental method.
                    if (iIrishRentalIncomeExist == 1)
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental>" + strIrishRentalIncomeReturn + "</Rental>";
                    }
                    else
                    {
                        strXMLGenerate = strXMLGenerate + "<Rental></Rental>";
                    }
                }
                
                // The Invest fragment is built in both cases, but it is used only if one of its
                // three existence tests passes.
                string strIrishOtherInvestReturn =""; 
                
                //Joint Case Starts Here
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES"))) 
                {
                    // The two zeros are passed as the first two arguments in both the joint and
                    // single cases.
                    strIrishOtherInvestReturn =objIrishOtherIncome.
                        IrishOtherInvestReturnNew12010
                        (0, 0,BriteRel.TaxYear);
                }
                else
                {
                    // The single Invest builder gets the same two zero arguments and the tax year
                    // as the joint one. Only the method differs.
                    strIrishOtherInvestReturn =objIrishOtherIncome.
                        IrishOtherInvestReturnNew2010
                        (0, 0,BriteRel.TaxYear);		
                }

                // The Invest fragment is escaped here, so the Invest element below wraps text that
                // has already had '&' replaced.
                strIrishOtherInvestReturn =strIrishOtherInvestReturn.Replace("&","&amp;");
                // Invest content is used if any of three sources has data: Irish other income,
                // investment undertakings or real estate funds. Otherwise an empty Invest element
                // is written.
                if (iIrishOtherIncomeExist==1 || iInvestmentUndertakingsExist>0 || iRealEstateFundsExist>0)
                {
                    strXMLGenerate=strXMLGenerate+ "<Invest>"+ 
                        strIrishOtherInvestReturn+ 
                        "</Invest>";
                }
                else
                {
                    strXMLGenerate=strXMLGenerate+ "<Invest></Invest>";
                }

                //28-07-2004
                
                string strPayeBikPensionReturn=""; 
                // strPayeBikPensionForEmploymentReturn collects employments first, then the
                // PAYE/BIK/pension blocks, and is copied into strPayeBikPensionReturn before
                // escaping.
                string strPayeBikPensionForEmploymentReturn =""; 
                // The employment fragment is built first. The PAYE/BIK pension fragments are
                // appended after it, so employments come first inside Paye.
                if(iEmploymentsExist>0)
                {
                    // The employment fragment comes from the step 5 table. It is built only when
                    // iEmploymentsExist is above zero, otherwise nothing is added here.
                    strPayeBikPensionForEmploymentReturn+=objEmploymentInfo.
                        ReturnPTaxEmployment(BriteRel.TaxYear,objPTaxEmploymentAll);
                    
                }

                //Joint Case Starts Here
                if ((BriteRel.ClientAssessment == 1 && 
                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) 
                    && BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // The joint builder receives the foreign earning deduction, election section
                    // and directorships data fetched at steps 1, 2 and 6.
                    strPayeBikPensionForEmploymentReturn+=objPayeBikPensions.
                        NewPayeBikPensionFor20Employment
                        (BriteRel.TaxYear,objForeignEarningDeduction,objPTaxElectionSection,objPTaxDirectorships);
                    // When exactly 20 employment rows exist, a second PAYE/BIK pension block is
                    // appended after the first.
                    if(iEmploymentsExist==20)
                    {
                        //1. Paye Bik Pension
                        strPayeBikPensionForEmploymentReturn+=objPayeBikPensions.NewPayeBikPension
                            (BriteRel.TaxYear,objForeignEarningDeduction,
                            objPTaxElectionSection,objPTaxDeferredPayment);
                    }
                }
                else
                {
                    // The single builder takes the same four inputs as the joint one, and uses the
                    // same ==20 rule for the second block, which then gets the deferred payment
                    // table instead of directorships.
                    strPayeBikPensionForEmploymentReturn+=objPayeBikPensions.
                        NewPayeBikPension1_For20Employment
                        (BriteRel.TaxYear,objForeignEarningDeduction,objPTaxElectionSection, objPTaxDirectorships);
                    if(iEmploymentsExist==20)
                    {
                        //1. Paye Bik Pension
                        strPayeBikPensionForEmploymentReturn+=objPayeBikPensions.NewPayeBikPension1
                            (BriteRel.TaxYear,objForeignEarningDeduction,objPTaxElectionSection,objPTaxDeferredPayment);
                    }
                }	//End Joint Case
                // strPayeBikPensionReturn is still empty at this point, so after this line it is
                // exactly the employment-plus-pension text built above.
                strPayeBikPensionReturn+=strPayeBikPensionForEmploymentReturn;

                // The whole Paye text, employments included, is escaped in one pass here.
                strPayeBikPensionReturn=strPayeBikPensionReturn.Replace("&","&amp;");
                // Paye is filled if any source exists: employments, PAYE/BIK record, deferred
                // payment or election section.
                if(iEmploymentsExist>0 || iPayeBikPensionsExist==1 || 
                    iDeferredPaymentExist>=1 || iElectionSectionExist>=1)
                {
                    // For example, a client with only an election section row and no employments
                    // still gets a filled Paye element, because iElectionSectionExist>=1 passes.
                    strXMLGenerate=strXMLGenerate + "<Paye>" + strPayeBikPensionReturn + "</Paye>";
                }
                else
                {
                    
                    // If none of the four Paye sources exists, the fragment built above is
                    // discarded and an empty Paye element keeps the section in place.
                    strXMLGenerate=strXMLGenerate + "<Paye></Paye>";
                }

                //2. Irish Other Income Return

                string strIrishOtherIncomeReturnNew =""; 
                
                //Joint Case Starts Here	
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // Both Irish other income builders receive the investment undertakings and
                    // real estate funds tables from steps 7 and 8, alongside the tax year.
                    strIrishOtherIncomeReturnNew =objIrishOtherIncome.
                        IrishOtherIncomeReturnNew1
                        (BriteRel.TaxYear,objPTaxInvestmentUndertakingsAll, objPTaxRealEstateFundsAll) ;
                }
                else
                {
                    //Single Client Case
                    strIrishOtherIncomeReturnNew =objIrishOtherIncome.
                        IrishOtherIncomeReturnNew
                        (BriteRel.TaxYear,
                        objPTaxInvestmentUndertakingsAll, objPTaxRealEstateFundsAll);
                }

                strIrishOtherIncomeReturnNew =strIrishOtherIncomeReturnNew.Replace("&","&amp;");
                // Unlike Invest, OtherIrish depends only on the Irish other income record.
                // Investment undertaking or real estate fund rows alone fill Invest but leave
                // OtherIrish empty.
                if(iIrishOtherIncomeExist==1)
                {
                    strXMLGenerate=strXMLGenerate+ "<OtherIrish>"+ 
                        strIrishOtherIncomeReturnNew+ 
                        "</OtherIrish>";
                }
                else
                {
                    
                    // The empty OtherIrish element is written as a separate opening and closing
                    // tag. The text is identical to a single "<OtherIrish></OtherIrish>".
                    strXMLGenerate =strXMLGenerate+ "<OtherIrish>";
                    strXMLGenerate =strXMLGenerate+ "</OtherIrish>";
                }

                // OtherCodes has no data source in this method and is always written empty,
                // keeping its place between OtherIrish and UkForeign.
                strXMLGenerate =strXMLGenerate+ "<OtherCodes></OtherCodes>";

                // The foreign text is built in this order: foreign income, foreign accounts, life
                // policies, offshore funds, other offshore funds, and finally a self-closing
                // AdditionalDTR element.
                string strForeignIncomeReturn =""; 

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 ||
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    //Joint case of B	
                    strForeignIncomeReturn =objForeignIncome.
                        ForeignIncomeReturn1
                        (BriteRel.TaxYear);
                    
                    // The joint foreign accounts builder receives dtForeignAccounts, which may be
                    // the empty table created earlier if no account rows exist.
                    strForeignIncomeReturn+=objPTaxForeignAccount.ForeignAccountsReturn1
                        (dtForeignAccounts,BriteRel.TaxYear);
                    
                    // The life policy rows passed here are the step 21 table, not the record
                    // fetched before the try block.
                    strForeignIncomeReturn+=objForeignLifePolicies.
                        ForeignLifePoliciesReturnNew1(BriteRel.TaxYear, objPTaxForeignLifePoliciesAll);
                    
                    // The offshore funds rows come from the step 20 table.
                    strForeignIncomeReturn +=objOffShoreFunds.OffShoreFundsReturn1
                        (BriteRel.TaxYear, objPTaxOffShoreFundsAll);
					
                    // Unlike the other builders here, the other offshore funds method takes the
                    // table first and the tax year second.
                    strForeignIncomeReturn +=objOtherOffShoreFunds.OtherOffShoreFundsReturn1
                        (objPTaxOtherOffShoreFundsAll, BriteRel.TaxYear);


                    // AdditionalDTR is opened here without a closing bracket. Every attribute
                    // below must be appended before one of the "/>" endings, or the tag is left
                    // unterminated. The self and spouse amounts appear only when they are greater
                    // than zero.
                    if ((objForeignIncome.additionaldtrself > 0))
                    {
                        // Worked case for 2018: self 300, spouse 0, no detail text and no
                        // income-source values give " <AdditionalDTR additionaldtrself="300"/>".
                        // The spouse test fails, both detail strings are empty, and the closing
                        // "/>" is added at the end.
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR ";
                    }
                    if ((objForeignIncome.additionaldtrspouse > 0))
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " additionaldtrspouse=\"" + objForeignIncome.additionaldtrspouse + "\"";
                    }
                    // 04-03-2014
                    string strDtr = objForeignIncome.detailsourcedtrself.Trim();
                    if (strDtr == null) strDtr = "";
                    // ChangeText is applied to the free-text DTR detail before it goes into an
                    // attribute value.
                    strDtr = RelateFunctions.ChangeText(strDtr.Trim());
                    // The self detail attribute is written only when the text is still non-empty
                    // after ChangeText and trimming.
                    if (strDtr != "")
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrself=\"" + strDtr + "\"";
                    }
                    // The spouse detail is prepared here but appended last, after the
                    // income-source attributes, because it also carries the closing "/>".
                    string strdtrspouse = objForeignIncome.detailsourcedtrspouse.Trim();
                    if (strdtrspouse == null) strdtrspouse = "";
                    strdtrspouse = RelateFunctions.ChangeText(strdtrspouse.Trim());
                    // The income-source attributes are written only for tax years after 2014.
                    // Their text fields are read inside a try block, so a failure reading them
                    // drops those attributes and keeps the rest of the element.
                    if (BriteRel.TaxYear > 2014)
                    {
                        if ((objForeignIncome.srcOfIncomeFrgnTax > 0))
                        {
                            strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        if ((objForeignIncome.srcOfIncomeFrgnTaxSpouse > 0))
                        {
                            strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTaxSpouse=\"" + objForeignIncome.srcOfIncomeFrgnTaxSpouse + "\"";
                        }
                        try
                        {
                            // srcOfIncomeOther is inserted trimmed but is not passed through
                            // ChangeText as the detail texts are. The only later change is the '&'
                            // replacement on the whole foreign string.
                            if ((objForeignIncome.srcOfIncomeOther.Trim().Length > 0)) 
                            {
                                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                            if ((objForeignIncome.srcOfIncomeOtherSpouse.Trim().Length > 0))
                            {
                                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOtherSpouse=\"" + objForeignIncome.srcOfIncomeOtherSpouse.Trim() + "\"";
                            }
                        }
                        catch
                        {
						
                        }
                    }
                    // The spouse detail, when present, is the last attribute and carries the
                    // closing "/>". Otherwise the tag is closed without it.
                    if (strdtrspouse != "")
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrspouse=\"" + strdtrspouse + "\"/>";
                    }
                    else
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + "/>";
                    }



                }
                else
                {
                    // The single layout calls the methods without the "1" suffix and adds no
                    // spouse attributes to AdditionalDTR: neither the spouse amount, nor the
                    // spouse source values, nor the spouse detail.
                    strForeignIncomeReturn =objForeignIncome.ForeignIncomeReturn(BriteRel.TaxYear);
				
                    strForeignIncomeReturn+=objPTaxForeignAccount.ForeignAccountsReturn
                        (dtForeignAccounts,BriteRel.TaxYear);
                    
                    strForeignIncomeReturn+=objForeignLifePolicies.
                        ForeignLifePoliciesReturnNew(BriteRel.TaxYear, objPTaxForeignLifePoliciesAll);
                    
                    strForeignIncomeReturn +=objOffShoreFunds.OffShoreFundsReturn
                        (BriteRel.TaxYear, objPTaxOffShoreFundsAll);
                    
                    strForeignIncomeReturn +=objOtherOffShoreFunds.OtherOffShoreFundsReturn
                        (objPTaxOtherOffShoreFundsAll, BriteRel.TaxYear);

                    // Same as the joint case: a positive self amount opens AdditionalDTR with its
                    // attribute, and otherwise the bare opening text is used and later closed by
                    // "/>".
                    if ((objForeignIncome.additionaldtrself > 0))
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR additionaldtrself=\"" + objForeignIncome.additionaldtrself + "\"";
                    }
                    else
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " <AdditionalDTR ";
                    }

                    if (BriteRel.TaxYear > 2014)
                    {
                        // Only the self foreign-tax source value is checked in the single layout.
                        // A positive value is written as the srcOfIncomeFrgnTax attribute.
                        if ((objForeignIncome.srcOfIncomeFrgnTax > 0))
                        {
                            strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeFrgnTax=\"" + objForeignIncome.srcOfIncomeFrgnTax + "\"";
                        }
                        try
                        {
                            if ((objForeignIncome.srcOfIncomeOther.Trim().Length > 0))
                            {
                                strForeignIncomeReturn = strForeignIncomeReturn + " srcOfIncomeOther=\"" + objForeignIncome.srcOfIncomeOther.Trim() + "\"";
                            }
                        }
                        catch
                        {
						
                        }
                    }
                    // 04-03-2014
                    string strdtr = objForeignIncome.detailsourcedtrself.Trim();
                    if (strdtr == null) strdtr = "";
                    // ChangeText is applied to the self detail in the single layout too, so both
                    // layouts treat the self detail text the same way.
                    strdtr = RelateFunctions.ChangeText(strdtr.Trim());
                    // In the single layout, the self detail carries the closing "/>".
                    if (strdtr != "")
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + " detailsourcedtrself=\"" + strdtr + "\"/>";
                    }
                    else
                    {
                        strForeignIncomeReturn = strForeignIncomeReturn + "/>";
                    }



                }	

                // This Replace covers the whole foreign string, including the AdditionalDTR
                // attributes, so an '&' in a source text ends up as "&amp;" here.
                strForeignIncomeReturn=strForeignIncomeReturn.Replace("&","&amp;");
                // UkForeign is filled if any of five sources exists: foreign income, foreign
                // accounts, foreign life policies, offshore funds or other offshore funds.
                if(iForeignIncomeExist==1 || iForeignAccountsExist>=1 || iForeignLifePoliciesExist>=1 || 
                    iOffShoreFundsExist>=1 || iOtherOffShoreFundsExist>=1)
                {
                    strXMLGenerate=strXMLGenerate+ "<UkForeign>"+ 
                        strForeignIncomeReturn+ 
                        "</UkForeign>";
                }
                else
                {
                    // With none of the five foreign sources present, the foreign text built above,
                    // including AdditionalDTR, is dropped and UkForeign is empty.
                    strXMLGenerate=strXMLGenerate+"<UkForeign></UkForeign>";
                }

                string strExemptIncomeReturn ="";
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 ||
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // The joint exempt income builder takes only the tax year. The rent-a-room
                    // values in this same object were already used by the rental section.
                    strExemptIncomeReturn =objExemptIncome.ExemptIncomeReturnNew1(BriteRel.TaxYear);
                }
                else
                {
                    strExemptIncomeReturn =objExemptIncome.ExemptIncomeReturnNew(BriteRel.TaxYear);
                }

                strExemptIncomeReturn=strExemptIncomeReturn.Replace("&","&amp;");
                // Exempt content depends only on the exempt income record being exactly 1.
                // Otherwise the built fragment is discarded.
                if(iExemptIncomeExist==1)
                {
                    strXMLGenerate=strXMLGenerate+ "<Exempt>"+ 
                        strExemptIncomeReturn+ "</Exempt>";
                }
                else
                {
                    
                    strXMLGenerate=strXMLGenerate+ "<Exempt></Exempt>";
                }

                //3. Allowances
                string strAllowanceReturn =""; 

                string sallowpayeself; 
                // payeself is read from the personal tax credits object whether or not that record
                // was fetched, so without a record it holds the initialised value.
                sallowpayeself=objPersonalTaxCredits.payeself;
                // Only "Yes" or "yes" map to "true". Any other text, including "YES", an empty
                // string or null, gives "false".
                if(sallowpayeself=="Yes" || sallowpayeself=="yes" )
                    sallowpayeself ="true";
                else
                    sallowpayeself ="false";

                string sallowpayespouse; 
                sallowpayespouse=objPersonalTaxCredits.payespouse;
                double  amtmedagetaxself; 
                double  amtmedagetaxspouse; 
                double  amtmedcontribself; 
                double  amtmedcontribspouse; 
                double  amtmedinsuranceself; 
                double  amtmedinsurancespouse; 
                // The six medical amounts are copied into locals so they can be passed by
                // position. The joint call uses all six, and the single call uses only the three
                // self amounts.
                amtmedagetaxself=objPersonalTaxCredits.amtmedagetaxself;
                amtmedagetaxspouse=objPersonalTaxCredits.amtmedagetaxspouse;
                amtmedcontribself=objPersonalTaxCredits.amtmedcontribself;
                amtmedcontribspouse=objPersonalTaxCredits.amtmedcontribspouse;
                amtmedinsuranceself=objPersonalTaxCredits.amtmedinsuranceself;
                amtmedinsurancespouse=objPersonalTaxCredits.amtmedinsurancespouse;

                // The spouse PAYE flag follows the same rule: only "Yes" or "yes" become "true".
                if(sallowpayespouse=="Yes" || sallowpayespouse=="yes" )
                    sallowpayespouse ="true";
                else
                    sallowpayespouse ="false";
                //Joint Case Starts Here
                if ((BriteRel.ClientAssessment == 1 && 
                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // AllowancesReturn1 also receives the client, year ID and connection string,
                    // plus the single person child credit table from step 15 and the medical
                    // insurance relief object from step 16.
                    strAllowanceReturn =objChargesDeduction.AllowancesReturn1
                        (sallowpayeself,
                        sallowpayespouse,
                        amtmedagetaxself,
                        amtmedagetaxspouse,
                        amtmedcontribself,
                        amtmedcontribspouse,
                        amtmedinsuranceself,
                        amtmedinsurancespouse,
                        BriteRel.TaxYear,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                        objSinglePersonChildCredit,objPTaxMedicalInsuranceRelief);
                }
                else
                {
                    //Single Client Case
                    strAllowanceReturn =objChargesDeduction.AllowancesReturn
                        (sallowpayeself,
                        sallowpayespouse,
                        amtmedagetaxself,
                        amtmedcontribself,
                        amtmedinsuranceself,
                        BriteRel.TaxYear,BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                        objSinglePersonChildCredit,objPTaxMedicalInsuranceRelief);
                }

                // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4. A
                // value outside the int range throws and ends generation.
                int iintpaidself=System.Convert.ToInt32(objChargesDeduction.intpaidself);
                // These converted amounts are passed to the personal tax credit methods in a fixed
                // order: self and spouse interest paid, self and spouse LIP interest paid, then
                // self and spouse tax withheld.
                int iintpaidspouse=System.Convert.ToInt32(objChargesDeduction.intpaidspouse);
                int iLIPintpaidself=System.Convert.ToInt32(objChargesDeduction.LIPintpaidself);
                int iLIPintpaidspouse=System.Convert.ToInt32(objChargesDeduction.LIPintpaidspouse);
                // The tax withheld amounts come from the rental object, which is the initialised
                // instance when no rental record was fetched.
                int iamttaxwithheldself=System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldself);
                int iamttaxwithheldspouse=System.Convert.ToInt32(objIrishRentalIncome.amttaxwithheldspouse);
                // The tenant PPSN values are turned into strings with ToString and passed
                // unchanged. The '&' replacement on the allowances text later covers whatever
                // these methods write.
                string stenantppsnself=objIrishRentalIncome.tenantppsnself.ToString();
                string stenantppsnspouse=objIrishRentalIncome.tenantppsnspouse.ToString();
                // The farm and non-farm interest values stay as doubles with no rounding, unlike
                // the int conversions above.
                double dbFarmintpaidself=System.Convert.ToDouble(objChargesDeduction.Farmintpaidself);
                double dbFarmintpaidspouse=System.Convert.ToDouble(objChargesDeduction.Farmintpaidspouse);
                double dbNonFarmintpaidself=System.Convert.ToDouble(objChargesDeduction.NonFarmintpaidself);
                double dbNonFarmintpaidspouse=System.Convert.ToDouble(objChargesDeduction.NonFarmintpaidspouse);
                if ((BriteRel.ClientAssessment == 1 && 
                    (BriteRel.Clientstatus == 2 || BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // Personal tax credit content is appended only when the PTaxPersonalTaxCredits
                    // record exists. Allowances may still be written when only a charges/deduction
                    // record exists.
                    if(iPersonalTaxCreditsExist==1 )
                    {
                        // Both the Both and Self methods receive the same full argument list,
                        // spouse values included, along with the certificate, tuition fee and
                        // child credit tables from steps 9 to 14.
                        strAllowanceReturn +=objPersonalTaxCredits.PersonalTaxCreditReturnBoth(iintpaidself, 
                            iintpaidspouse,
                            iLIPintpaidself, 
                            iLIPintpaidspouse,
                            iamttaxwithheldself,
                            iamttaxwithheldspouse,
                            stenantppsnself,
                            stenantppsnspouse,
                            dbFarmintpaidself,
                            dbFarmintpaidspouse,
                            dbNonFarmintpaidself,
                            dbNonFarmintpaidspouse,
                            BriteRel.TaxYear,
                            objPTaxBesCert2008,
                            objPTaxBesCert2008All,
                            objPTaxEiiCertAll,
                            objPTaxEii3ACertAll,
                            objTutionFeeAll,
                            objPTaxPersonalTaxCreditsChild);
                    }		//end checking for Personal Tax Credit                         
                }
                else
                {	
                    if(iPersonalTaxCreditsExist==1 )	
                    {
                        // In the single case the spouse values are still passed to
                        // PersonalTaxCreditReturnSelf. Whether they are used is decided inside
                        // that method.
                        strAllowanceReturn +=objPersonalTaxCredits.PersonalTaxCreditReturnSelf
                            (iintpaidself, 
                            iintpaidspouse,
                            iLIPintpaidself, 
                            iLIPintpaidspouse,
                            iamttaxwithheldself,
                            iamttaxwithheldspouse,
                            stenantppsnself,
                            stenantppsnspouse,
                            dbFarmintpaidself,
                            dbFarmintpaidspouse,
                            dbNonFarmintpaidself,
                            dbNonFarmintpaidspouse,
                            BriteRel.TaxYear,
                            objPTaxBesCert2008,
                            objPTaxBesCert2008All,
                            objPTaxEiiCertAll, 
                            objPTaxEii3ACertAll,
                            objTutionFeeAll,
                            objPTaxPersonalTaxCreditsChild);

                    }		//end checking for Personal Tax Credit                         
                }

                strAllowanceReturn =strAllowanceReturn.Replace("&","&amp;");
                // Allowances is filled when either record exists. For example, a charges/deduction
                // record with no personal tax credits record gives Allowances holding only the
                // AllowancesReturn text.
                if(iChargesDeductionExist==1 || iPersonalTaxCreditsExist==1)
                {
                    strXMLGenerate=strXMLGenerate+ "<Allowances>"+ 
                        strAllowanceReturn+ "</Allowances>";
                }
                else
                {
                    strXMLGenerate=strXMLGenerate+ "<Allowances></Allowances>";
                }

                string strPropertyBasedIncentiveReturn =""; 

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7)
                    && (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // The joint and single property incentive builders both take only the tax
                    // year.
                    strPropertyBasedIncentiveReturn =objPropertyBasedIncentive.
                        PropertyBasedIncentiveReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strPropertyBasedIncentiveReturn =objPropertyBasedIncentive.
                        PropertyBasedIncentiveReturn(BriteRel.TaxYear);
                }

                strPropertyBasedIncentiveReturn =strPropertyBasedIncentiveReturn.Replace("&","&amp;");
                // With no property incentive record, the fragment is dropped and an empty
                // PropertyIncentives element is written as two separate tags.
                if(iPropertyBasedIncentiveExist==1)
                {
                    strXMLGenerate=strXMLGenerate+ "<PropertyIncentives>"+ 
                        strPropertyBasedIncentiveReturn+ "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate =strXMLGenerate+ "<PropertyIncentives>";
                    
                    strXMLGenerate =strXMLGenerate+ "</PropertyIncentives>";
                }

                //7.capitalGain
                string strCapitalGainsReturn =""; 
                
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // The CheckOut capital gains builders receive the capital gains table from
                    // step 17 and the connected-person table from step 18.
                    strCapitalGainsReturn =objCapitalGains.
                        CapitalGainsReturn1ForCheckout
                        (BriteRel.TaxYear,
                        objPTaxCapitalGainsTaxationAll,objPTaxConnectedPersonAll);
                }
                else
                {
                    strCapitalGainsReturn =objCapitalGains.
                        CapitalGainsReturnForCheckout
                        (BriteRel.TaxYear,
                        objPTaxCapitalGainsTaxationAll,objPTaxConnectedPersonAll);
                }

                // The capital gains text is escaped before the existence test, so the escaped text
                // is discarded when neither table has rows.
                strCapitalGainsReturn=strCapitalGainsReturn.Replace("&","&amp;");
                // CapitalGains is filled when either capital gains rows or connected-person rows
                // exist.
                if(iCapitalGainsExist>=1 || iCapitalGainsBeni>=1)
                {
                    strXMLGenerate=strXMLGenerate+ "<CapitalGains>"+ 
                        strCapitalGainsReturn+ 
                        "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate=strXMLGenerate+ "<CapitalGains></CapitalGains>";
                }

                string strRestrictionofReliefsReturn =""; 

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // Here the joint case calls RestrictionofReliefsReturn and the single case
                    // calls RestrictionofReliefsReturn1. This is the reverse of the naming used in
                    // the other sections.
                    strRestrictionofReliefsReturn =objRestrictionofReliefs.
                        RestrictionofReliefsReturn(highearner, BriteRel.TaxYear);
                }
                else
                {
                    strRestrictionofReliefsReturn =objRestrictionofReliefs.
                        RestrictionofReliefsReturn1(highearner, BriteRel.TaxYear);
                }

                // The HighIncome fragment is escaped here. It contains whatever the builder
                // derived from highearner and the restriction of reliefs record.
                strRestrictionofReliefsReturn =strRestrictionofReliefsReturn.Replace("&","&amp;");
                if(iRestrictionofReliefsExist==1)
                {
                    strXMLGenerate=strXMLGenerate+ "<HighIncome>"+ strRestrictionofReliefsReturn+ 
                        "</HighIncome>";
                }
                else
                {
                    
                    strXMLGenerate =strXMLGenerate+ "<HighIncome>";
                    
                    strXMLGenerate =strXMLGenerate+ "</HighIncome>";
                }

                string strChargesDeductionReturn =""; 

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // The charges/deduction object used here is the same one that built the
                    // allowances text above.
                    strChargesDeductionReturn =objChargesDeduction.ChargesDeductionReturn1(BriteRel.TaxYear);
                }
                else
                {
                    strChargesDeductionReturn =objChargesDeduction.ChargesDeductionReturn(BriteRel.TaxYear);
                }

                strChargesDeductionReturn=strChargesDeductionReturn.Replace("&","&amp;");
                // ChargesDeductions is the last section that always writes an element, empty or
                // not. The self-assessment, CGT, capital acquisitions and chargeable assets parts
                // that follow are added only as their own conditions allow.
                if(iChargesDeductionExist==1)
                {
                    strXMLGenerate=strXMLGenerate+ "<ChargesDeductions>"+ 
                        strChargesDeductionReturn+ 
                        "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate=strXMLGenerate+ "<ChargesDeductions></ChargesDeductions>";
                }


                //FromSelf Assessment Info
                 objSelfAssessmentInfo.InitDatabaseField();
              
                // The self-assessment record is fetched without an existence check, and its
                // fragment is always appended.
                objSelfAssessmentInfo=objSelfAssessmentDBL.FetchPTaxSelfAssessmentRecord(BriteRel.ClientID,
                    BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                // The marital status value is looked up separately from the personal info fields
                // and passed to the self-assessment builder with the tax year.
                int imaritalstatus=RelateFunctions.MaritalStatus(BriteRel.ClientID ,BriteRel.PTaxYearID);

                // Whatever the self-assessment builder returns is appended straight after
                // ChargesDeductions, with no wrapper element added by this method.
                string sself_=objSelfAssessmentInfo.SelfAssessmentReturn(BriteRel.TaxYear,imaritalstatus);
                sself_=sself_.Replace("&","&amp;");
                strXMLGenerate+=sself_;

                //Fetch CGT Self Assessment Record
                if(RelateFunctions.IsDataExist("PTaxSelfAssessmentCGT",BriteRel.ClientID,BriteRel.PTaxYearID)>0)
                {
                    // The CGT self-assessment object is initialised and fetched only inside this
                    // test. When the test fails, nothing from it is appended.
                    objSelfAssessmentCGT.InitDatabaseField();
                 
                    objSelfAssessmentCGT=objSelfAssessmentCGTDBL.FetchPTaxSelfAssessmentCGTRecord(BriteRel.ClientID,
                        BriteRel.PTaxYearID,BriteRel.ConnectionString, BriteRel.TaxYear);

                    // Like the self-assessment text, the CGT fragment is escaped and appended
                    // directly after the text that came before it.
                    string sselfCGT_ =objSelfAssessmentCGT.CGTSelfAssessmentReturn(BriteRel.TaxYear);
                    sselfCGT_=sselfCGT_.Replace("&","&amp;");
                    strXMLGenerate+=sselfCGT_;
                }

                string strCapitalAcquisitionsReturn =""; 
                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) && 
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    // CapitalAcquisitions carries giftinheritanceself and giftinheritancespouse as
                    // "true" only when the stored text is "YES" in any case. Otherwise the
                    // attribute is left out.
                    if(objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper()=="YES")
                    {
                        // Worked case for the joint layout: self "Yes" and spouse "no" give "
                        // <CapitalAcquisitions giftinheritanceself="true"/>". Both "YES" gives
                        // both attributes, and neither gives " <CapitalAcquisitions />".
                        strCapitalAcquisitionsReturn += " <CapitalAcquisitions giftinheritanceself=\"true\""; 
                    }
                    else
                    {
                        strCapitalAcquisitionsReturn += " <CapitalAcquisitions ";
                    }
                    if(objCapitalAcquisitions.giftinheritancespouse.Trim().ToUpper()=="YES")
                    {
                             strCapitalAcquisitionsReturn += " giftinheritancespouse=\"true\"/>";
                    }
                    else
                    {
                             strCapitalAcquisitionsReturn +="/>";
                    }
                }
                else if(objCapitalAcquisitions.giftinheritanceself.Trim().ToUpper()=="YES")
                {
                    // In the single layout only the self flag is checked. " YES " after trimming
                    // gives the attribute, and any other value gives " <CapitalAcquisitions/> "
                    // with a trailing space.
                    strCapitalAcquisitionsReturn += " <CapitalAcquisitions giftinheritanceself=\"true\"/>";
                }else
                {
                    strCapitalAcquisitionsReturn += " <CapitalAcquisitions/> ";
                }

                // The CapitalAcquisitions element is written only when its record exists. If it
                // does not, the element is absent rather than empty.
                if(iCapitalAcquisitionsExist==1)
                {
                    // The capital acquisitions text is appended without the '&' replacement. It is
                    // built only from fixed literals, so no data text enters it.
                    strXMLGenerate+=strCapitalAcquisitionsReturn;
                }

                string strChargeableAssetsReturn =""; 

                if ((BriteRel.ClientAssessment == 1 && (BriteRel.Clientstatus == 2 || 
                    BriteRel.Clientstatus == 7) &&
                    BriteRel.ClientPrevStatus == 0) || 
                    ((objPInfoInfo.prevstatus == 2 || objPInfoInfo.prevstatus == 7) && 
                    (objPInfoInfo.previousassessment == 1 && 
                    objPInfoInfo.wereassessspouse.Trim().ToUpper()=="YES")))
                {
                    strChargeableAssetsReturn =objChargeableAssets.ChargeableAssetsReturn1
                        (BriteRel.TaxYear);
                }
                else
                {
                     // The single chargeable assets builder is chosen by the same joint test and,
                     // like the joint one, takes only the tax year.
                     strChargeableAssetsReturn =objChargeableAssets.ChargeableAssetsReturn
                         (BriteRel.TaxYear);
                }

                // The chargeable assets fragment is appended only when its record exists, and
                // unlike the other sections, its '&' characters are not replaced.
                if(iChargeableAssetsExist==1)
                {
                    strXMLGenerate+=strChargeableAssetsReturn;
                }

                // The closing tags are appended in reverse nesting order: Form11, then Body, then
                // Envelope. The Body and Envelope closings are exactly the 36 characters removed
                // later.
                strXMLGenerate+="</Form11>";

                strXMLGenerate+="</SOAP-ENV:Body>";
                strXMLGenerate+="</SOAP-ENV:Envelope>";

                // FileMode.Create truncates an existing file of the same name before anything is
                // written.
                System.IO.FileStream objCreateFile = System.IO.File.Open(strFileName,System.IO.FileMode.Create,System.IO.FileAccess.Write );
                // A StreamWriter created on a stream without an encoding writes UTF-8 without a
                // byte-order mark, which matches the encoding named in the XML declaration.
                System.IO.StreamWriter objWriteXMLfile = new System.IO.StreamWriter(objCreateFile);

                // The document is built inside a SOAP envelope and then cut back to the bare
                // Form11 element for the file. The two Remove calls depend on the exact text of
                // the wrapper strings above, so editing any of them shifts the cut.
                string strAuthenticate = strXMLGenerate;
				
                // 38 is the length of the XML declaration written first. The next 277 characters
                // are the Envelope, Header and Body opening text, which are removed so the
                // declaration is followed directly by the Form11 element. The declaration itself
                // is kept.
                strAuthenticate = strAuthenticate.Remove(38,277);
                // 36 is the length of "</SOAP-ENV:Body></SOAP-ENV:Envelope>" (16 + 20), so this
                // removes the closing wrapper and leaves "</Form11>" as the last element.
                strAuthenticate = strAuthenticate.Remove(strAuthenticate.Length - 36,36);
				
                // WriteLine adds a line break after "</Form11>", so the file ends with a newline.
                objWriteXMLfile.WriteLine(strAuthenticate);
                // Closing the writer flushes its buffered text to the file. Without it the file
                // could be left short or empty. The FileStream close after it then has nothing
                // left to write.
                objWriteXMLfile.Close();
                objCreateFile.Close();
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace. Nothing
                // is logged or cleaned up here, so the caller decides how to report the failure.
                throw;
            }
        }

        #endregion




       
	}
}
