/*
 * Holds the state of a tax-return form derived from frm_Master. It builds its data-layer objects
 * up front, while its business-layer objects and yearly section-form references start null. It
 * also holds DevExpress toolbar and navigation controls, client and year identifiers, and string
 * fields named for generated XML, digest and signature values. The data-layer objects and both
 * configuration reads are field initializers, so they run on every construction, before the
 * frm_Master constructor body, whether or not a section is ever shown. The #define makes WRITE a
 * defined symbol in this file only, enabling any #if WRITE code compiled from it.
 */
#define WRITE

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// One data-layer object per part of the return.
        /// </summary>
        PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
        /// <summary>
        /// Each field from objSelfEmployedIncomeDBL to objFlatRateExpenseDBL gets its own new
        /// instance as part of constructing this form, in the order written. If any one of those
        /// constructors throws, the form itself cannot be constructed.
        /// </summary>
        PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PTaxPayeBikPensionsDBL();
        PTaxEmploymentDBL objEmploymentDBL = new PTaxEmploymentDBL();
        PTaxForeignEarningDeductionDBL objForeignEarningDeductionDBL = new PTaxForeignEarningDeductionDBL();
        PTaxDeferredPaymentDBL objDeferredPaymentDBL = new PTaxDeferredPaymentDBL();
        PTaxElectionSectionDBL objElectionSectionDBL = new PTaxElectionSectionDBL();
        PTaxWeek53EmploymentDBL objWeek53EmploymentDBL = new PTaxWeek53EmploymentDBL();
        PTaxDirectorshipsDBL objDirectorShipsDBL = new PTaxDirectorshipsDBL();
        PTaxForeignIncomeDBL objForeignIncomeDBL = new PTaxForeignIncomeDBL();
        PTaxForeignAccountsDBL objForeignAccountsDBL = new PTaxForeignAccountsDBL();
        PTaxPersonalInfoDBL objPINFODBL = new PTaxPersonalInfoDBL();
        PTaxResedentCountryDBL objResedentCountryDBL = new PTaxResedentCountryDBL();
        PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL = new PTaxIrishRentalIncomeDBL();
        PTaxIrishOtherIncomeDBL objIrishOtherIncomeDBL = new PTaxIrishOtherIncomeDBL();
        PTAXRealEstateFundsDBL objRealEstateFundsDBL = new PTAXRealEstateFundsDBL();
        PTaxInvestmentUndertakingsDBL objInvestmentUndertakingDBL = new PTaxInvestmentUndertakingsDBL();
        PTaxPersonalTaxCreditsDBL objPersonalTaxCreditsDBL = new PTaxPersonalTaxCreditsDBL();
        PTaxPersonalTaxCreditsChildDBL objPersonalTaxCreditsChildDBL = new PTaxPersonalTaxCreditsChildDBL();
        PTaxSinglePersonChildCreditDBL objSinglePersonChildCreditDBL = new PTaxSinglePersonChildCreditDBL();
        PTaxEII3ACertDBL objEII3ACertDBL = new PTaxEII3ACertDBL();
        PTaxBESCertDBL objBESCertDBL = new PTaxBESCertDBL();
        PTaxFilmCertDBL objFilmCertDBL = new PTaxFilmCertDBL();
        PTaxEiiCertDBL objEiiCertDBL = new PTaxEiiCertDBL();
        PTaxTutionFeesDBL objTutionFeesDBL = new PTaxTutionFeesDBL();
        PTaxExemptIncomeDBL objExemptIncomeDBL = new PTaxExemptIncomeDBL();
        PTaxChargesDeductionDBL objChargesDeductionDBL = new PTaxChargesDeductionDBL();
        PTaxMedicalInsuranceReliefDBL objMedicalInsuranceReliefDBL = new PTaxMedicalInsuranceReliefDBL();
        PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PTaxRestrictionofReliefsDBL();
        PTaxCapitalGainsDBL objCapitalGainsDBL = new PTaxCapitalGainsDBL();
        PTAXConnectedPersonDBL objConnectedPersonDBL = new PTAXConnectedPersonDBL();
        PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PTaxCapitalGainsTaxationDBL();
        PTaxCapitalAcquisitionsDBL objCapitalAcquisitionsDBL = new PTaxCapitalAcquisitionsDBL();
        /// <summary>
        /// This has the same type as objInvestmentUndertakingDBL above but gets its own new
        /// instance, so the two fields refer to distinct objects. State set through one is not seen
        /// through the other.
        /// </summary>
        PTaxInvestmentUndertakingsDBL objInvestmentUndertakingsDBL = new PTaxInvestmentUndertakingsDBL();
        PTaxChargeableAssetsDBL objChargeableAssetsDBL = new PTaxChargeableAssetsDBL();
        PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL = new PTaxRequestForShortNoticeDBL();
        PTaxSelfAssessmentDBL objSelfAssessmentDBL = new PTaxSelfAssessmentDBL();
        PTaxSelfAssessmentCGTDBL objSelfAssessmentCGTDBL = new PTaxSelfAssessmentCGTDBL();
        PTaxOtherOffShoreFundsDBL objOtherOffShoreFundsDBL = new PTaxOtherOffShoreFundsDBL();
        PTaxPropertyBasedIncentiveDBL objPropertyBasedIncentiveDBL = new PTaxPropertyBasedIncentiveDBL();
        PTaxOffShoreFundsDBL objOffShoreFundsDBL = new PTaxOffShoreFundsDBL();
        PTaxForeignLifePoliciesDBL objForeignLifePoliciesDBL = new PTaxForeignLifePoliciesDBL();
        PTaxSharesissuedincurrentyearDBL objSharesissuedincurrentyearDBL = new PTaxSharesissuedincurrentyearDBL();
        PTaxSCIinvestmentsDBL objSCIinvestmentsDBL = new PTaxSCIinvestmentsDBL();
        PTaxCertsyearbeforeDBL objCertsyearbeforeDBL = new PTaxCertsyearbeforeDBL();
        PTaxCertsthreeyearsbeforeDBL objCertsthreeyearsbeforeDBL = new PTaxCertsthreeyearsbeforeDBL();
        PTaxForeignEmpTransBorderDBL objForeignEmpTransBorderDBL = new PTaxForeignEmpTransBorderDBL();
        PTaxRentalReliefSectionS97DBL objRentalReliefSectionS97DBL = new PTaxRentalReliefSectionS97DBL();
        PTaxMandatoryDisclosureDBL objMandatoryDisclosureDBL = new PTaxMandatoryDisclosureDBL();
        PTaxMandatoryDisclosure2DBL objMandatoryDisclosure2DBL = new PTaxMandatoryDisclosure2DBL();
        PTaxSharesissuedincurrentyearafterbudgetDBL objSharesissuedincurrentyearafterbudgetDBL = new PTaxSharesissuedincurrentyearafterbudgetDBL();
        PTaxStaySpendsDBL objPTaxStaySpendsDBL = new PTaxStaySpendsDBL();
        PTaxSharesissuedincurrentyearsheldminsevenyearsDBL objSharesissuedincurrentyearsheldminsevenyearsDBL = new PTaxSharesissuedincurrentyearsheldminsevenyearsDBL();
        PTaxForeignAccountDetailsDBL objPTaxForeignAccountDetailsDBL = new PTaxForeignAccountDetailsDBL();
        PTaxqualifyingCertDBL objPTaxqualifyingCertDBL = new PTaxqualifyingCertDBL();
        PTaxInterestPaidTaxDeductionDBL objPTaxInterestPaidTaxDeduction = new PTaxInterestPaidTaxDeductionDBL();
        PTaxSharesissuedthreemonthsbeforeDBL objPTaxSharesissuedthreemonthsbefore = new PTaxSharesissuedthreemonthsbeforeDBL();
        PTaxSCIinvestmentssevenyearsDBL objPTaxSCIinvestmentssevenyears = new PTaxSCIinvestmentssevenyearsDBL();
        PTaxRenttaxAddrlistDBL objPTaxRenttaxAddrlist = new PTaxRenttaxAddrlistDBL();
        PTaxMortgageInterestDBL objMortgageTax = new PTaxMortgageInterestDBL();
        PTaxRRPRInfoList objPTaxRRPRInfoList = new PTaxRRPRInfoList();
        PTaxFlatRateExpenseDBL objFlatRateExpenseDBL = new PTaxFlatRateExpenseDBL();
        /// <summary>
        /// This is read once at construction. ConnectionStrings returns null for a name it does not
        /// hold, so without a DBCON entry in the application configuration the .ConnectionString
        /// access throws NullReferenceException and the form cannot be created. The field keeps the
        /// string read at that moment.
        /// </summary>
        string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["DBCON"].ConnectionString;

        /// <summary>
        /// There is no initializer, so this is null until assigned, and any member call through it
        /// before then throws NullReferenceException.
        /// </summary>
        clsPTaxCalculations objCAL;
        /// <summary>
        /// This starts at 0 on each new form instance, and nothing declared here resets it, so it
        /// keeps its last value for as long as the instance lives.
        /// </summary>
        int numAttributesWritten = 0;
        /// <summary>
        /// These three strings have no initializer and stay null until set, unlike strXMLGenerate
        /// below, which starts as the empty string. A test such as == "" is true for strXMLGenerate
        /// from the start but false for these until they are assigned.
        /// </summary>
        string strMsgOptDigestValue;
        string strMsgBodDigestValue;
        string strSignatureValue;
        string strXMLGenerate = "";
        /// <summary>
        /// This progress-message form reference is null until a frm_ProgressMsg instance is
        /// assigned to it.
        /// </summary>
        frm_ProgressMsg pMsgfrm;


        //Variable to hold Client ID, Passed from frmPTaxMain
        int intClientID = 0;
        //Variable to hold PersonalTax Year ID, Passed from frmPTaxMain
        int intPTaxYearID = 0;
        //Variable to hold PersonalTax LastYear ID, Passed from frmPTaxMain
        int intPTaxLastYearID = 0;
        //Variable to hold ClientName, Passed from frmPTaxMain
        String strClientName1 = "";
        //Variable to hold Client's Status, Passed from frmPTaxMain
        String strStatus1 = "";
        //Variable to hold Tax Year, Passed from frmPTaxMain
        int intTaxYear = 0;

        //variable to hold value whether the check-out client operation perform or not
        String strCheckOutStatus;

        /// <summary>
        /// AppSettings returns null for a missing key, and calling ToString on that null throws
        /// NullReferenceException during construction, so the DevxXtraReportFile key must be
        /// present for this form to open. An empty value is accepted and passes through as the
        /// empty string.
        /// </summary>
        string strDevxXtraReportFile = System.Configuration.ConfigurationManager.AppSettings["DevxXtraReportFile"].ToString();

        /// <summary>
        /// This follows the standard WinForms designer pattern: a container whose registered
        /// components can be disposed together with it. It is null until the designer code creates
        /// it.
        /// </summary>
        private IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection2;
        //variable to hold the BusinessLayer clsPTaxBESCert2008
        clsPTaxBESCert objBESCert2008;
        //variable to hold the BusinessLayer clsPTaxCapitalGains
        clsPTaxCapitalGains objCapitalGains;
        //variable to hold the BusinessLayer clsPTaxChargeableAssets
        clsPTaxChargeableAssets objChargeableAssets;
        //variable to hold the BusinessLayer clsPTaxChargesDeduction
        clsPTaxChargesDeduction objChargesDeduction;
        //variable to hold the BusinessLayer clsPTaxChargesDeduction2008
        clsPTaxChargesDeduction objChargesDeduction2008;
        //variable to hold the BusinessLayer clsPTaxDeferredPayment2008
        clsPTaxDeferredPayment objDeferredPayment2008;
        //variable to hold the BusinessLayer clsPTaxDirectorships
        clsPTaxDirectorships objDirectorships;
        //variable to hold the BusinessLayer clsPTaxElectionSection2008
        clsPTaxElectionSection objElectionSection2008;
        //variable to hold the BusinessLayer clsPTaxExemptIncome
        clsPTaxExemptIncome objExemptIncome;
        //variable to hold the BusinessLayer clsPTaxExemptIncome2008
        clsPTaxExemptIncome objExemptIncome2008;
        //variable to hold the BusinessLayer clsPTaxFilmCert2008
        clsPTaxFilmCert objFilmCert2008;
        //variable to hold the BusinessLayer clsPTaxForeignAccounts
        clsPTaxForeignAccounts objForeignAccounts;
        //variable to hold the BusinessLayer clsPTaxForeignAccounts2008
        clsPTaxForeignAccounts objForeignAccounts2008;
        //variable to hold the BusinessLayer clsPTaxForeignIncome
        clsPTaxForeignIncome objForeignIncome;
        //variable to hold the BusinessLayer clsPTaxForeignLifePolicies
        clsPTaxForeignLifePolicies objForeignLifePolicies;
        //variable to hold the BusinessLayer clsPTaxForeignLifePolicies2008
        clsPTaxForeignLifePolicies objForeignLifePolicies2008;
        //variable to hold the BusinessLayer clsPTaxIrishOtherIncome
        clsPTaxIrishOtherIncome objIrishOtherIncome;
        //variable to hold the BusinessLayer clsPTaxIrishRentalIncome
        clsPTaxIrishRentalIncome objIrishRentalIncome;
        //variable to hold the BusinessLayer clsPTaxOffShoreFunds
        clsPTaxOffShoreFunds objOffShoreFunds;
        //variable to hold the BusinessLayer clsPTaxOffShoreFunds2008
        clsPTaxOffShoreFunds objOffShoreFunds2008;
        //variable to hold the BusinessLayer clsPTaxOtherOffShoreFunds
        clsPTaxOtherOffShoreFunds objOtherOffShoreFunds;
        //variable to hold the BusinessLayer clsPTaxOtherOffShoreFunds2008
        clsPTaxOtherOffShoreFunds objOtherOffShoreFunds2008;
        //variable to hold the BusinessLayer clsPTaxPayeBikPensions
        clsPTaxPayeBikPensions objPayeBikPensions;
        //variable to hold the BusinessLayer clsPTaxPayeBikPensions2008
        clsPTaxPayeBikPensions objPayeBikPensions2008;
        //variable to hold the BusinessLayer clsPTaxPersonalTaxCredits
        clsPTaxPersonalTaxCredits objPersonalTaxCredits;
        //variable to hold the BusinessLayer clsPTaxPersonalTaxCredits2008
        clsPTaxPersonalTaxCredits objPersonalTaxCredits2008;
        //variable to hold the BusinessLayer clsPTaxPropertyBasedIncentive
        clsPTaxPropertyBasedIncentive objPropertyBasedIncentive;
        //variable to hold the BusinessLayer clsPTaxPropertyBasedIncentive
        clsPTaxPropertyBasedIncentive objPropertyBasedIncentive2008;
        //variable to hold the BusinessLayer clsPTaxRestrictionofReliefs
        clsPTaxRestrictionofReliefs objRestrictionofReliefs;
        //variable to hold the BusinessLayer clsPTaxRestrictionofReliefs2008
        clsPTaxRestrictionofReliefs objRestrictionofReliefs2008;
        //variable to hold the BusinessLayer clsPTaxSelfEmployedIncome
        clsPTaxSelfEmployedIncome objSelfEmployedIncome;
        //variable to hold the BusinessLayer clsPTaxChargesDeduction2009
        clsPTaxChargesDeduction objChargesDeduction2009;
        //variable to hold the BusinessLayer clsPTaxCapitalGains2009
        clsPTaxCapitalGains objCapitalGains2009;
        //variable to hold the BusinessLayer clsPTaxExemptIncome2009
        clsPTaxExemptIncome objExemptIncome2009;
        //variable to hold the BusinessLayer clsPTaxForeignIncome2009
        clsPTaxForeignIncome objForeignIncome2009;
        //variable to hold the BusinessLayer clsPTaxForeignLifePolicies2009
        clsPTaxForeignLifePolicies objForeignLifePolicies2009;
        //variable to hold the BusinessLayer clsPTaxIrishOtherIncome2009
        clsPTaxIrishOtherIncome objIrishOtherIncome2009;
        //variable to hold the BusinessLayer clsPTaxOffShoreFunds2009
        clsPTaxOffShoreFunds objOffShoreFunds2009;
        //variable to hold the BusinessLayer clsPTaxPayeBikPensions2009
        clsPTaxPayeBikPensions objPayeBikPensions2009;
        //variable to hold the BusinessLayer clsPTaxPersonalTaxCredit2009
        clsPTaxPersonalTaxCredits objPersonalTaxCredit2009;
        //variable to hold the BusinessLayer clsPTaxPropertyBasedIncentive2009
        clsPTaxPropertyBasedIncentive objPropertyBasedIncentive2009;
        //variable to hold the BusinessLayer clsPTaxRestrictionofReliefs2009
        clsPTaxRestrictionofReliefs objRestrictionofReliefs2009;
        //variable to hold the BusinessLayer clsPTaxCapitalAcquisitions
        clsPTaxCapitalAcquisitions objCapitalAcquisitions;

        /// <summary>
        /// The section-form fields from here to frmSelfAssCGT2025 have no initializer, so none of
        /// these forms is created along with this one. Each stays null until assigned, so code
        /// reaching a field must create the form or check for null first.
        /// </summary>
        frmPersonalDetailsBoth frmPDB;
        frmSelfEmployedIncome frmSEI;
        frmIrishRentalIncome frmIRI;
        frmIrishOtherIncome frmIOI;
        frmExemptIncome frmEI;
        frmChargesandDeductions frmCD;
        frmChargeableAssetsAcquiredIn2007 frmCAA;
        frmRequestForShortNotice frmRFSN;
        frmRestrictionOfReliefs frmRR;
        frmPAYEBIKPension frmPBP;
        frmForeignIncome frmFI;
        frmPropertyBasedIncentive frmPBI;
        frmCapitalGains frmCG;
        frmPersonalTaxCredits frmPTC;
        frmChargesandDeductions2008 frmCD2008;
        frmPersonalDetailsBoth2008 frmPDB2008;
        frmSelfEmployedIncome2008 frmSEI2008;
        frmExemptIncome2008 frmEI2008;
        frmRestrictionOfReliefs2008 frmRR2008;
        frmPAYEBIKPension2008 frmPBP2008;
        frmForeignIncome2008 frmFI2008;
        frmPropertyBasedIncentive2008 frmPBI2008;
        frmPersonalTaxCredits2008 frmPTC2008;
        frmSelfEmployedIncome2009 frmSEI2009;
        frmIrishOtherIncome2009 frmIOI2009;
        frmExemptIncome2009 frmEI2009;
        frmChargesandDeductions2009 frmCD2009;
        frmRestrictionOfReliefs2009 frmRR2009;
        frmPAYEBIKPension2009 frmPBP2009;
        frmForeignIncome2009 frmFI2009;
        frmPropertyBasedIncentive2009 frmPBI2009;
        frmCapitalGains2009 frmCG2009;
        frmPersonalTaxCredits2009 frmPTC2009;
        frmPAYEBIKPension2010 frmPBP2010;
        frmIrishOtherIncome2010 frmIOI2010;
        frmExemptIncome2010 frmEI2010;
        frmCapitalGains2010 frmCG2010;
        /// <summary>
        /// This field is named for 2010 but is typed as the unsuffixed frmCapitalAcquisitions, so
        /// its type carries no year.
        /// </summary>
        frmCapitalAcquisitions frmCAC2010;
        frmChargesandDeductions2010 frmCD2010;
        frmForeignIncome2010 frmFI2010;
        frmPersonalDetailsBoth2010 frmPDB2010;
        frmSelfEmployedIncome2010 frmSEI2010;
        frmPersonalDetailsBoth2011 frmPDB2011;
        frmSelfEmployedIncome2011 frmSEI2011;
        frmExemptIncome2011 frmEI2011;
        frmIrishOtherIncome2011 frmIOI2011;
        frmPAYEBIKPension2011 frmPBP2011;
        frmForeignIncome2011 frmFI2011;
        frmPersonalTaxCredits2011 frmPTC2011;
        frmChargesandDeductions2011 frmCD2011;
        frmRestrictionOfReliefs2011 frmRR2011;
        frmCapitalGains2011 frmCG2011;
        frmRestrictionOfReliefs2013 frmRR2013;
        frmPersonalDetailsBoth2012 frmPDB2012;
        frmSelfEmployedIncome2012 frmSEI2012;
        frmExemptIncome2012 frmEI2012;
        frmIrishRentalIncome2012 frmIRI2012;
        frmIrishRentalIncome2015 frmIRI2015;
        frmIrishRentalIncome2016 frmIRI2016;
        frmPAYEBIKPension2012 frmPBP2012;
        frmForeignIncome2012 frmFI2012;
        frmForeignIncome2015 frmFI2015;
        frmPersonalTaxCredits2012 frmPTC2012;
        frmChargesandDeductions2012 frmCD2012;
        frmRestrictionOfReliefs2012 frmRR2012;
        frmCapitalGains2012 frmCG2012;
        frmPersonalDetailsBoth2013 frmPDB2013;
        frmSelfEmployedIncome2013 frmSEI2013;
        frmPropertyBasedIncentive2013 frmPBI2013;
        frmIrishOtherIncome2013 frmIOI2013;
        frmPAYEBIKPension2013 frmPBP2013;
        frmCapitalGains2013 frmCG2013;
        /// <summary>
        /// These two fields are named for 2013 but typed as the unsuffixed frmSelfAssessment and
        /// frmSelfAssessmentCGT, while frmSelfAssCGT2025 further down uses the separate type
        /// frmSelfAssessmentCGT2025.
        /// </summary>
        frmSelfAssessment frmSelfAss2013;
        frmSelfAssessmentCGT frmSelfAssCGT2013;
        frmPersonalTaxCredits2013 frmPTC2013;
        frmPersonalTaxCredits2014 frmPTC2014;
        frmPersonalTaxCredits2015 frmPTC2015;
        frmChargesandDeductions2014 frmCD2014;
        frmPAYEBIKPension2014 frmPBP2014;
        frmPAYEBIKPension2015 frmPBP2015;
        /// <summary>
        /// frmPBP1_2016 and frmPBP2016 have different types, as do the 1_2020 and 1_2023 pairs, so
        /// a form of each kind can exist at the same time for one year.
        /// </summary>
        frmPAYEBIKPension1_2016 frmPBP1_2016;
        frmPAYEBIKPension2016 frmPBP2016;
        frmSelfEmployedIncome2014 frmSEI2014;
        frmSelfEmployedIncome2015 frmSEI2015;
        frmSelfEmployedIncome2016 frmSEI2016;
        frmIrishOtherIncome2014 frmIOI2014;
        frmPersonalDetailsBoth2017 frmPDB2017;
        frmSelfEmployedIncome2017 frmSEI2017;
        frmIrishRentalIncome2017 frmIRI2017;
        frmIrishOtherIncome2017 frmIOI2017;
        frmRestrictionOfReliefs2017 frmRR2017;
        frmCapitalGains2017 frmCG2017;
        frmPropertyBasedIncentive2017 frmPBI2017;
        frmPersonalTaxCredits2017 frmPTC2017;
        frmPAYEBIKPension2017 frmPBP2017;
        frmChargesandDeductions2017 frmCD2017;
        frmCapitalGains2018 frmCG2018;
        frmPersonalTaxCredits2019 frmPTC2019;
        /// <summary>
        /// This field is named for 2019 but typed frmSelfEmployedIncome2020, the same type as
        /// frmSEI2020 below. The two fields are still independent and can hold different instances.
        /// </summary>
        frmSelfEmployedIncome2020 frmSEI2019;
        frmChargesandDeductions2019 frmCD2019;
        frmForeignIncome2019 frmFI2019;
        frmIrishRentalIncome2019 frmIRI2019;
        frmPersonalDetailsBoth2019 frmPDB2019;
        frmSelfEmployedIncome2020 frmSEI2020;
        frmPersonalTaxCredits2020 frmPTC2020;
        frmIrishRentalIncome2020 frmIRI2020;
        frmPersonalDetailsBoth2020 frmPDB2020;
        frmPAYEBIKPension1_2020 frmPBP1_2020;
        frmPersonalDetailsBoth2021 frmPDB2021;
        frmForeignIncome2021 frmFI2021;
        frmCapitalGains2021 frmCG2021;
        frmPAYEBIKPension2021 frmPBP2021;
        frmPersonalTaxCredits2021 frmPTC2021;
        frmSelfEmployedIncome2021 frmSEI2021;
        frmPersonalTaxCredits2022 frmPTC2022;
        frmChargesandDeductions2022 frmCD2022;
        frmPAYEBIKPension2022 frmPBP2022;
        frmSelfEmployedIncome2022 frmSEI2022;
        frmForeignIncome2023 frmFI2023;
        frmPAYEBIKPension1_2023 frmPBP1_2023;
        frmPAYEBIKPension2023 frmPBP2023;
        frmIrishRentalIncome2023 frmIRI2023;
        frmPersonalTaxCredits2023 frmPTC2023;
        frmIrishOtherIncome2023 frmIOI2023;
        frmPersonalDetailsBoth2024 frmPDB2024;
        frmPersonalTaxCredits2024 frmPTC2024;
        frmPAYEBIKPension2024 frmPBP2024;
        frmIrishRentalIncome2024 frmIRI2024;
        frmSelfEmployedIncome2024 frmSEI2024;
        frmIrishRentalIncome2025 frmIRI2025;
        frmForeignIncome2025 frmFI2025;
        frmCapitalGains2025 frmCG2025;
        frmSelfAssessmentCGT2025 frmSelfAssCGT2025;
        //variable to hold the form instance for frmMain
        frmMain FM;

        /// <summary>
        /// This counter starts at 0 for each new instance of the form. Nothing declared here resets
        /// it afterward.
        /// </summary>
        int mcount = 0;

        /// <summary>
        /// This panel is public, unlike pnl_Body and pnl_caption, so code outside this class can
        /// reach it through any frmPTaxDetails reference.
        /// </summary>
        public PanelControl pnl_TaxBody;
        /// <summary>
        /// In DevExpress, bars and their items belong to a BarManager. The four BarDockControls
        /// below are where that manager docks bars on the top, bottom, left and right edges of the
        /// form.
        /// </summary>
        private BarManager barManager1;
        private BarButtonItem bbtn_SaveClose;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bbtn_Home;
        private BarButtonItem bbtn_Back;
        private BarButtonItem bbtn_Next;
        /// <summary>
        /// This ImageCollection supplies toolbar pictures, and bar items select images by index.
        /// Reordering or removing images here therefore changes which picture each item shows.
        /// </summary>
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private Bar bar1;
        private BarButtonItem bbtn_RR1;
        private BarButtonItem bbtn_Calc;
        private BarButtonItem bbtn_Print;
        private BarButtonItem barButtonItem3;
        /// <summary>
        /// A BarStaticItem shows text on a bar without acting as a button. Despite its lbl_ prefix,
        /// it is a bar item and not a WinForms Label like lbl_ClientName below.
        /// </summary>
        private BarStaticItem lbl_StatusClientName;
        /// <summary>
        /// DevExpress repository items hold editor settings that in-place editors share. This one
        /// is not a standalone control on the form.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;

        //Variable to boolFormClosing holds the operation check whether the form is closing or not
        private bool boolFormClosing;
        // variable to hold the whether xml generate or not
        private bool boolGenerate = false;

        // variable to hold the whether to make internal login or external submition
        // it is true for internal, false for external
        public bool boolInternal = false;
        /// <summary>
        /// Like the section forms, this starts null. A frmSOAPDetails must be assigned before any
        /// member is called through it.
        /// </summary>
        private frmSOAPDetails objSOAPDetails;
        /// <summary>
        /// Like every BarButtonItem here, bbtn_Submit does nothing when clicked unless an ItemClick
        /// handler is attached to it.
        /// </summary>
        private BarButtonItem bbtn_Submit;
        /// <summary>
        /// strClientName and strStatus are separate fields from strClientName1 and strStatus1
        /// above. Writing one field of a pair does not update the other.
        /// </summary>
        private string strClientName, strSkinName;
        /// <summary>
        /// The accounting year is held as a string while intTaxYear above is an int, so any
        /// comparison between them needs an explicit conversion, such as parsing "2024" to 2024.
        /// </summary>
        private string strAccountingYear;
        private string strStatus;
        /// <summary>
        /// pnl_Body is a plain WinForms Panel, while pnl_caption and pnl_TaxBody are DevExpress
        /// PanelControls, so DevExpress appearance settings reach only the latter two.
        /// </summary>
        private Panel pnl_Body;
        private PanelControl pnl_caption;
        private Label lbl_ClientName;
        private Label lbl_Header;
        /// <summary>
        /// The navigation bar is public, so outside code can reach it and its groups through this
        /// form.
        /// </summary>
        public DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;
        private DevExpress.XtraNavBar.NavBarItem navBarItem15;
        /// <summary>
        /// navBarItem11 is declared after navBarItem15. Field order has no effect on display, since
        /// the order in which items are linked into navBarGroup1 decides where they appear.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem16;
        private DevExpress.XtraNavBar.NavBarItem navBarItem17;
        private DevExpress.XtraNavBar.NavBarItem navBarItem18;
        /// <summary>
        /// bbtn_Form12 is a BarButtonItem, so its click only has an effect once an ItemClick
        /// handler is attached.
        /// </summary>
        private BarButtonItem bbtn_Form12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem19;
        /// <summary>
        /// This item is typed with its full namespace, but it is the same BarButtonItem type as the
        /// others imported through DevExpress.XtraBars.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btn_Esigning;
    }
}
