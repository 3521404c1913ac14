/*
 * Assembles a Form11 calculation document for the client and tax year held in the shared BriteRel
 * values, and saves it to a file. Each section object first gets its defaults. RelateFunctions is
 * then asked whether that section's table has data, and if so the object is replaced by the record
 * fetched through a data-layer member of the form; most of those existence results are kept to
 * decide later which elements get content. Personal info is the last section fetched, and it also
 * copies the client's assessment and status into BriteRel, which the joint-or-single test reads
 * before each section. Inside the try block each object renders its own XML fragment; the
 * fragments are '&'-escaped, appended to the strXMLGenerate member in a fixed element order, and
 * the SOAP envelope around them is cut away before the text is written.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Drawing.Text;
using PT_BusinessLayer;
using DesktopLicensing;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : frm_Master
    {
        
        /// <summary>
        /// Writes the generated document to strFileName and returns nothing. The caller gets either
        /// the saved file or the exception, because the catch block only rethrows. After a
        /// successful run the strXMLGenerate member still holds the full envelope, while the file
        /// holds only the declaration and the Form11 element. BriteRel.ClientID, PTaxYearID,
        /// ConnectionString and TaxYear are read throughout, so they must already point at the
        /// client and year being exported.
        /// </summary>
        private void XMLGENERATE(string strFileName)
        {
            // declair the class object
            clsPTaxCapitalGains objcapitalgains = new clsPTaxCapitalGains();
            clsPTaxChargeableAssets objchargeableassets = new clsPTaxChargeableAssets();
            clsPTaxChargesDeduction objchargesdeduction = new clsPTaxChargesDeduction();
            clsPTaxDirectorships objdirectorships = new clsPTaxDirectorships();
            clsPTaxExemptIncome objexemptincome = new clsPTaxExemptIncome();
            clsPTaxForeignAccounts objforeignaccounts = new clsPTaxForeignAccounts();
            clsPTaxForeignIncome objforeignincome = new clsPTaxForeignIncome();
            clsPTaxForeignLifePolicies objforeignlifepolicies = new clsPTaxForeignLifePolicies();
            clsPTaxIrishOtherIncome objirishotherincome = new clsPTaxIrishOtherIncome();
            clsPTaxIrishRentalIncome objirishrentalincome = new clsPTaxIrishRentalIncome();
            clsPTaxOffShoreFunds objoffshorefunds = new clsPTaxOffShoreFunds();
            clsPTaxOtherOffShoreFunds objotheroffshorefunds = new clsPTaxOtherOffShoreFunds();
            clsPTaxPayeBikPensions objpayebikpensions = new clsPTaxPayeBikPensions();
            clsPTaxPersonalTaxCredits objpersonaltaxcredits = new clsPTaxPersonalTaxCredits();
            clsPTaxPropertyBasedIncentive objpropertybasedincentive = new clsPTaxPropertyBasedIncentive();
            clsPTaxRestrictionofReliefs objrestrictionofreliefs = new clsPTaxRestrictionofReliefs();
            clsPTaxRequestForShortNotice objrequestforshortnotice = new clsPTaxRequestForShortNotice();
            clsPTaxSelfEmployedIncome objselfemployedincome = new clsPTaxSelfEmployedIncome();
            // The three self-employed objects are separate slots, later fetched as trade numbers
            // 1, 2 and 3. Each keeps its defaults when the table check does not pass.
            clsPTaxSelfEmployedIncome objselfemployedincome1 = new clsPTaxSelfEmployedIncome();
            clsPTaxSelfEmployedIncome objselfemployedincome2 = new clsPTaxSelfEmployedIncome();
            // This object's fields are read later even when no personal record exists. Its
            // prevstatus, previousassessment and wereassessspouse feed every joint-or-single test,
            // and its PersonalInfoReturn1 result fills the Personal element.
            clsPTaxPersonalInfo objpersonalinfo = new clsPTaxPersonalInfo();

            // Initialized CapitalGains Object
            objcapitalgains.InitDatabaseField();
            // Every section object is first set to default values. It is replaced by the stored
            // record only when the existence check returns 1, so the return builders always
            // receive a non-empty object.
            int objcapitalgainsexist = RelateFunctions.IsDataExist("PTaxCapitalGains", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (objcapitalgainsexist == 1)
            {
                // The fetched object takes the place of the default one. Because
                // objcapitalgainsexist is kept in a variable, the same result later chooses
                // between a filled and an empty CapitalGains element, so the load and the output
                // choice agree.
                objcapitalgains = objCapitalGainsDBL.FetchCapitalGainsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized ChargeableAssets Object
            objchargeableassets.InitDatabaseField();
            // This check result is not kept. The chargeable-assets text is later added or skipped
            // by its own trimmed length, not by this test, so a default object still reaches the
            // output whenever its builder returns text.
            if (RelateFunctions.IsDataExist("PTaxChargeableAssets", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objchargeableassets = objChargeableAssetsDBL.FetchChargeableAssetsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized ChargesDeduction Object
            objchargesdeduction.InitDatabaseField();
            // chargesdeductiondexist is read twice later. It decides ChargesDeductions on its own,
            // and it decides Allowances together with the personal-credits check. The amountself,
            // amountspouse, intpaidself and intpaidspouse values of this object are also passed
            // into other sections, defaults included.
            int chargesdeductiondexist = RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (chargesdeductiondexist == 1)
            {
                objchargesdeduction = objChargesDeductionDBL.FetchChargesDeductionRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized Directorships Object
            objdirectorships.InitDatabaseField();
            // Directorships have no element of their own and no stored check. Their fragment is
            // appended to the Paye text.
            if (RelateFunctions.IsDataExist("PTaxDirectorships", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objdirectorships = objDirectorshipsDBL.FetchPTaxDirectorshipsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Initialized ExemptIncome Object
            objexemptincome.InitDatabaseField();
            // The exempt-income object also supplies the rent-a-room amounts given to the rental
            // builder, so the Rental section depends on this load as well as on its own.
            int exemptincomedexist = RelateFunctions.IsDataExist("PTaxExemptIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (exemptincomedexist == 1)
            {
                objexemptincome = objExemptIncomeDBL.FetchExemptIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized ForeignAccounts Object
            PT_WinDataLayer.PTaxForeignAccountsDBL objForeignaccountsDBL = new PT_WinDataLayer.PTaxForeignAccountsDBL();
            objforeignaccounts.InitDatabaseField();
            int objforeignaccountsexist = RelateFunctions.IsDataExist("PTaxForeignAccounts", BriteRel.ClientID, BriteRel.PTaxYearID);
            // A count of 1 or more loads the accounts here, and the UkForeign test further down
            // accepts the same.
            if (objforeignaccountsexist >= 1)
            {
                objforeignaccounts = objForeignaccountsDBL.FetchForeignAccountsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 0);
            }

            // Initialized ForeignIncome Object
            objforeignincome.InitDatabaseField();
            // foreignincomedexist is one of the five results tested together for the UkForeign
            // element, alongside the accounts, life-policy and both offshore-fund checks.
            int foreignincomedexist = RelateFunctions.IsDataExist("PTaxForeignIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (foreignincomedexist == 1)
            {
                // This data-layer call takes the connection string first, while most fetches here
                // take the client and year IDs first. Each argument list follows its own method's
                // signature.
                objforeignincome = objForeignIncomeDBL.FetchForeignIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
            }

            // Initialized ForeignLifePolicies Object
            objforeignlifepolicies.InitDatabaseField();
            int foreignfifepoliciesexist = RelateFunctions.IsDataExist("PTaxForeignLifePolicies", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (foreignfifepoliciesexist == 1)
            {
                objforeignlifepolicies = objForeignLifePoliciesDBL.FetchForeignLifePoliciesRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized IrishOtherIncome Object
            objirishotherincome.InitDatabaseField();
            int irishotherincomedexist = RelateFunctions.IsDataExist("PTaxIrishOtherIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (irishotherincomedexist == 1)
            {
                // Here the tax year comes before the connection string. When editing these calls,
                // keep each argument order matched to its own method.
                objirishotherincome = objIrishOtherIncomeDBL.FetchIrishOtherIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear, BriteRel.ConnectionString);
            }

            // Initialized IrishRentalIncome Object
            objirishrentalincome.InitDatabaseField();
            int irishrentalincomedexist = RelateFunctions.IsDataExist("PTaxIrishRentalIncome", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (irishrentalincomedexist == 1)
            {
                objirishrentalincome = objIrishRentalIncomeDBL.FetchIrishRentalIncomeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized OffShoreFunds Object
            objoffshorefunds.InitDatabaseField();
            int objoffshorefundsexist = RelateFunctions.IsDataExist("PTaxOffShoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (objoffshorefundsexist == 1)
            {
                objoffshorefunds = objOffShoreFundsDBL.FetchOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized OtherOffShoreFunds Object
            objotheroffshorefunds.InitDatabaseField();
            int objotheroffshorefundsexist = RelateFunctions.IsDataExist("PTaxOtherOffshoreFunds", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (objotheroffshorefundsexist == 1)
            {
                objotheroffshorefunds = objOtherOffShoreFundsDBL.FetchOtherOffShoreFundsRecord_2007(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Initialized PayeBikPensions Object
            objpayebikpensions.InitDatabaseField();
            // payebikpensionsdexist alone decides whether the Paye element gets content, and that
            // includes the directorship text joined to it.
            int payebikpensionsdexist = RelateFunctions.IsDataExist("PTaxPayeBikPensions", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (payebikpensionsdexist == 1)
            {
                objpayebikpensions = objPayeBikPensionsDBL.FetchPayeBikPensionsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString,
                    BriteRel.TaxYear);
            }

            // Initialized PersonalTaxCredits Object
            objpersonaltaxcredits.InitDatabaseField();
            // personaltaxcreditsexist gates the personal-credit fragment added to the allowances
            // text. Together with the charges check, it also decides whether Allowances gets
            // content.
            int personaltaxcreditsexist = RelateFunctions.IsDataExist("PTaxPersonalTaxCredits", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (personaltaxcreditsexist == 1)
            {
                objpersonaltaxcredits = objPersonalTaxCreditsDBL.FetchPersonalTaxCreditsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Initialized PropertyBasedIncentive Object
            objpropertybasedincentive.InitDatabaseField();
            int objpropertybasedincentiveexist = RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (objpropertybasedincentiveexist == 1)
            {
                objpropertybasedincentive = objPropertyBasedIncentiveDBL.FetchPropertyBasedIncentiveRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Initialized RestrictionofReliefs Object
            objrestrictionofreliefs.InitDatabaseField();
            // restrictionofreliefsexist is combined with the high-earner flag read from personal
            // info to decide the HighIncome element.
            int restrictionofreliefsexist = RelateFunctions.IsDataExist("PTaxRestrictionofReliefs", BriteRel.ClientID, BriteRel.PTaxYearID);
            if (restrictionofreliefsexist == 1)
            {
                objrestrictionofreliefs = objRestrictionofReliefsDBL.FetchRestrictionofReliefsRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            }

            // Initialized SelfEmployedIncome Object
            objselfemployedincome.InitDatabaseField();
            objselfemployedincome1.InitDatabaseField();
            objselfemployedincome2.InitDatabaseField();
            // Here a count above 1 also counts as existing, and all three trade slots are fetched
            // together.
            if (RelateFunctions.IsDataExist("PTaxSelfEmployedIncome", BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                // The fourth argument picks the trade number. The builders later compare tradeno
                // with the same 1, 2 and 3, so if a fetch returns a record whose tradeno differs,
                // that slot is left out of the output.
                objselfemployedincome = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.TaxYear);
                objselfemployedincome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.TaxYear);
                objselfemployedincome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.TaxYear);
            }

            // Initialized RequestForShortNotice Object
            objrequestforshortnotice.InitDatabaseField();
            // The value is held as the text "true" or "false" and pasted straight into the
            // shortnoarequested attribute, so it needs no conversion there.
            string requestforshortnoticedexist = "false";
            // highincome stays empty unless a personal-info record is fetched, and an empty value
            // keeps HighIncome empty too.
            string highincome = "";
            // Short notice counts as requested only when the stored value is exactly "Yes".
            if (RelateFunctions.IsDataExist("PTaxRequestForShortNotice", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                objrequestforshortnotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                string shortnotice = objrequestforshortnotice.ShortNotice;
                if (shortnotice == "Yes")
                {
                    requestforshortnoticedexist = "true";
                }
            }

            // Initialized PersonalInfo Object
            objpersonalinfo.InitDatabaseField();
            if (RelateFunctions.IsDataExist("PTaxPersonalInfo", BriteRel.ClientID, BriteRel.PTaxYearID) == 1)
            {
                // Only this fetch sets highincome and the three BriteRel values below. The joint
                // test later reads both those BriteRel values and fields of this fetched object.
                objpersonalinfo = objPINFODBL.FetchPersonalDetailsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                highincome = objpersonalinfo.highearner;
                // These assessment and status values are copied to shared variables because the
                // joint-assessment test below reads them. They change only when a personal-info
                // record exists, so otherwise the previous client's values stay in force.
                BriteRel.ClientAssessment = objpersonalinfo.assessment;
                BriteRel.Clientstatus = objpersonalinfo.status;
                // Because ClientPrevStatus is copied from prevstatus, the two halves of the joint
                // test need different prevstatus values. For example, assessment 1, status 2 and
                // prevstatus 0 pick the joint builders through the first half. With prevstatus 2,
                // previousassessment 1 and wereassessspouse " yes " (trimmed, any case), the
                // second half picks them.
                BriteRel.ClientPrevStatus = objpersonalinfo.prevstatus;
            }

            string strperiodstart = "";
            string strperiodend = "";
            string pyear = "";

            // For a trimmed text of exactly 13 characters, the slice taken next is its last four
            // characters. From a longer text only the characters at indexes 9 to 12 are kept.
            pyear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // This takes the 4 characters starting at index 9 of the trimmed year text as the
            // year. Text shorter than 13 characters throws here, before the try block is entered.
            pyear = pyear.Trim().Substring(9, 4);

            // The period always covers a full calendar year in day/month/year order, for example
            // 01/01/yyyy to 31/12/yyyy for the year taken above.
            strperiodstart = "01/01/" + pyear;
            // pyear is not checked to be digits, so whichever four characters were cut are written
            // into both period attributes.
            strperiodend = "31/12/" + pyear;

            // Everything from here on, including the file write, runs inside the try. The catch
            // only rethrows, so errors reach the caller with their original stack trace.
            try
            {
                string _ProductVersion = RelateFunctions.DriveVersionInfo();
                // The two replacements run in this order. The second needs a space on both sides
                // of "Build" to match; text without those exact words passes through unchanged
                // before "Relate PT " is prefixed.
                _ProductVersion = _ProductVersion.Replace("Version ", "");
                _ProductVersion = _ProductVersion.Replace(" Build ", ".");
                _ProductVersion = "Relate PT " + _ProductVersion;

                string baseURL = RelateFunctions.GetStringFieldValue("PTaxSettings", "ROSServer", "");
                if(baseURL.Trim() == "")
                {
                    baseURL = "https://www.ros.ie/service";
                }

                System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new Uri(baseURL + "/Form11/Calculate")) as System.Net.HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=\"utf-8\"";
                request.Headers.Add("SOAPAction:https://www.ros.ie/service/Form11/Calculate");
                request.UseDefaultCredentials = true;
                request.Accept = "text/xml";

                // Assigning here, rather than appending, discards any text left in the
                // strXMLGenerate member by an earlier run. This declaration is 38 characters long,
                // which is the offset used by the Remove call before saving.
                strXMLGenerate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                // The envelope start tag, the Header block and the Body start tag, from this
                // append through the next four, come to 277 characters together. That is the count
                // removed before saving, so none of these literals can change length without
                // changing that count.
                strXMLGenerate += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">";
                strXMLGenerate += "<SOAP-ENV:Header>";
                strXMLGenerate += "<Operation xmlns=\"http://www.ros.ie/schemas/service/\">Form11/Calculate</Operation>";
                strXMLGenerate += "</SOAP-ENV:Header>";
                strXMLGenerate += "<SOAP-ENV:Body>";
                // The period and short-notice attributes are inserted unescaped. The product text
                // comes from the version string, for example "Version 5 Build 3" becomes "Relate
                // PT 5.3".
                strXMLGenerate += "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v8/\"  periodstart=\"" + strperiodstart + "\" periodend=\"" + strperiodend + "\" currency=\"E\" formversion=\"9\" language=\"E\" product=\"" + _ProductVersion + "\" shortnoarequested=\"" + requestforshortnoticedexist + "\">";

                // The resident-country table is fetched for this client and year and handed to the
                // personal builder, the only section builder here that receives it.
                System.Data.DataTable dt_resdentcountry = objResedentCountryDBL.FetchPTaxResedentCountryAll(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
               
                string ppsno = objpersonalinfo.PersonalInfoReturn1(BriteRel.TaxYear, dt_resdentcountry);
                // Only '&' is escaped, in this section and in every other one. Any '<', '>' or
                // quote in the returned fragments reaches the file as is.
                ppsno = ppsno.Replace("&", "&amp;");

                // The Personal element is added only when the escaped fragment has non-blank text.
                // When present, it is the first child of Form11, ahead of any Trade element.
                if (ppsno.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + "<Personal>" + ppsno + "</Personal>";
                }
                // These three strings hold the fragments of trades 1, 2 and 3 in that order. Any
                // slot whose tradeno does not match stays empty.
                string strSelfCompare = "";
                string strSpouseCompare = "";
                string strDependantsCompare = "";

                // This test picks the "Return1" builders, which take spouse figures, over the
                // single-person builders. It is repeated unchanged before every section, so all
                // sections follow the same branch and must be changed together.
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The three self-employed records are fetched as trades 1, 2 and 3. Each one
                    // is emitted only when the fetched record carries the expected trade number,
                    // so an empty record adds no Trade element.
                    if (objselfemployedincome.tradeno == 1)
                    {
                        // The joint builder receives the BriteRel assessment and status values as
                        // well as the spouse-related personal-info fields.
                        strSelfCompare = objselfemployedincome.SelfEmployedIncomeReturn1_2007(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objpersonalinfo.prevstatus, objpersonalinfo.previousassessment,
                                    objpersonalinfo.wereassessspouse, BriteRel.TaxYear);
                    }
                    if (objselfemployedincome1.tradeno == 2)
                    {
                        strSpouseCompare = objselfemployedincome1.SelfEmployedIncomeReturn1_2007(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objpersonalinfo.prevstatus, objpersonalinfo.previousassessment,
                            objpersonalinfo.wereassessspouse, BriteRel.TaxYear);
                    }
                    if (objselfemployedincome2.tradeno == 3)
                    {
                        strDependantsCompare = objselfemployedincome2.SelfEmployedIncomeReturn1_2007(BriteRel.ClientAssessment, BriteRel.Clientstatus, BriteRel.ClientPrevStatus, objpersonalinfo.prevstatus, objpersonalinfo.previousassessment,
                            objpersonalinfo.wereassessspouse, BriteRel.TaxYear);
                    }
                }
                else
                {
                    if (objselfemployedincome.tradeno == 1)
                    {
                        // The single-person builder takes only the tax year.
                        strSelfCompare = objselfemployedincome.SelfEmployedIncomeReturn_2007(BriteRel.TaxYear);
                    }
                    if (objselfemployedincome1.tradeno == 2)
                    {
                        strSpouseCompare = objselfemployedincome1.SelfEmployedIncomeReturn_2007(BriteRel.TaxYear);
                    }
                    if (objselfemployedincome2.tradeno == 3)
                    {
                        strDependantsCompare = objselfemployedincome2.SelfEmployedIncomeReturn_2007(BriteRel.TaxYear);
                    }
                }
                // Each trade is escaped, then added only if its trimmed text is not blank. Trade
                // elements therefore come out in trade order 1, 2, 3 with blank ones missing, and
                // no empty Trade placeholder is written as it is for the later sections.
                if (strSelfCompare != "")
                {
                    strSelfCompare = strSelfCompare.Replace("&", "&amp;");
                    if (strSelfCompare.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSelfCompare + "</Trade>";
                    }
                }
                if (strSpouseCompare != "")
                {
                    strSpouseCompare = strSpouseCompare.Replace("&", "&amp;");
                    if (strSpouseCompare.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strSpouseCompare + "</Trade>";
                    }
                }
                if (strDependantsCompare != "")
                {
                    strDependantsCompare = strDependantsCompare.Replace("&", "&amp;");
                    if (strDependantsCompare.Trim().Length > 0)
                    {
                        strXMLGenerate = strXMLGenerate + "<Trade>" + strDependantsCompare + "</Trade>";
                    }
                }

                // ----------------- 2007 MODIFICATION ---------------- //
              System.Data.DataTable objrealestatefundsall = objRealEstateFundsDBL.FetchRealEstateFundsAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                // These loads keep no return value here. Real-estate funds, by contrast, are
                // passed into the other-Irish-income builders below.
                objBESCertDBL.FetchBESCert2008Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objFilmCertDBL.FetchBESCert2008RecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objEiiCertDBL.FetchEiiCert2011Record(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objEII3ACertDBL.FetchPTaxEii3ACertRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objTutionFeesDBL.FetchTutionFeesRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objCapitalGainsTaxationDBL.FetchCapitalGainsRecordAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                objConnectedPersonDBL.FetchConnectedPersonAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

                // ---------------------------------------------------- //

                string irishrentalincome = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The joint builder gets both rent-a-room amounts from the exempt-income
                    // object, while the single builder gets only the self amount. Either way they
                    // come from that object, even if it kept its defaults.
                    irishrentalincome = objirishrentalincome.IrishRentalIncomeReturn1(objexemptincome.rentaroomincomeself, objexemptincome.rentaroomincomespouse, BriteRel.TaxYear);
                }
                else
                {
                    irishrentalincome = objirishrentalincome.IrishRentalIncomeReturn(objexemptincome.rentaroomincomeself, BriteRel.TaxYear);
                }
                irishrentalincome = irishrentalincome.Replace("&", "&amp;");
                // Each section is written either with content or as an empty pair of tags, never
                // left out. Only the Personal, Trade and chargeable-assets fragments are skipped
                // when they have no text.
                if (irishrentalincomedexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Rental>" + irishrentalincome + "</Rental>";
                }
                else
                {
                    strXMLGenerate += "<Rental></Rental>";
                }

                string irishotherincome = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The charges-and-deductions amounts for self and spouse feed the Invest
                    // builder, so that object must be loaded before this point, as it is above.
                    irishotherincome = objirishotherincome.IrishOtherInvestReturn1(objchargesdeduction.amountself, objchargesdeduction.amountspouse, BriteRel.TaxYear);
                }
                else
                {
                    irishotherincome = objirishotherincome.IrishOtherInvestReturn(objchargesdeduction.amountself, BriteRel.TaxYear);
                }
                irishotherincome = irishotherincome.Replace("&", "&amp;");
                // The Invest and OtherIrish elements both depend on irishotherincomedexist, since
                // both are built from the same other-income object.
                if (irishotherincomedexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Invest>" + irishotherincome + "</Invest>";
                }
                else
                {
                    strXMLGenerate += "<Invest></Invest>";
                }

                string pyee = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The PAYE fragment is built in either branch before the directorship text is
                    // added after it.
                    pyee = objpayebikpensions.PayeBikPensionsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    pyee = objpayebikpensions.PayeBikPensionsReturn_2007(BriteRel.TaxYear);
                }
                // Directorship entries share the Paye section. They are written only when PAYE
                // data exists, because the existence test looks at the PAYE table alone.
                pyee = pyee + objdirectorships.DirectorshipsReturn(BriteRel.TaxYear);
                pyee = pyee.Replace("&", "&amp;");

                if (payebikpensionsdexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Paye>" + pyee + "</Paye>";
                }
                else
                {
                    strXMLGenerate += "<Paye></Paye>";
                }

                string otheririshincome = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The real-estate funds table fetched in the block above is passed here. This
                    // is where that load is used.
                    otheririshincome = objirishotherincome.IrishOtherIncomeReturn1(BriteRel.TaxYear, objrealestatefundsall);
                }
                else
                {
                    otheririshincome = objirishotherincome.IrishOtherIncomeReturn(BriteRel.TaxYear, objrealestatefundsall);
                }
                otheririshincome = otheririshincome.Replace("&", "&amp;");
                if (irishotherincomedexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<OtherIrish>" + otheririshincome + "</OtherIrish>";
                }
                else
                {
                    strXMLGenerate += "<OtherIrish></OtherIrish>";
                }

                // OtherCodes is always written empty, with no data behind it. It sits between
                // OtherIrish and UkForeign in the element order.
                strXMLGenerate += "<OtherCodes></OtherCodes>";
                string ukandforeign = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The foreign accounts are loaded again here with the tax year as the last
                    // argument, replacing the object loaded earlier with 0.
                    objforeignaccounts = objForeignaccountsDBL.FetchForeignAccountsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    // The UkForeign text joins, in this fixed order, foreign income, foreign
                    // accounts, foreign life policies, offshore funds and other offshore funds.
                    // The else branch keeps the same order with the single-person builders.
                    ukandforeign = objforeignincome.ForeignIncomeReturn1(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objforeignaccounts.ForeignAccountsReturn1_2007(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objforeignlifepolicies.ForeignLifePoliciesReturn1_2007(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objoffshorefunds.OffShoreFundsReturn1_2007(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objotheroffshorefunds.OtherOffShoreFundsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    objforeignaccounts = objForeignaccountsDBL.FetchForeignAccountsRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.TaxYear);
                    ukandforeign = objforeignincome.ForeignIncomeReturn(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objforeignaccounts.ForeignAccountsReturn_2007(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objforeignlifepolicies.ForeignLifePoliciesReturn_2007(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objoffshorefunds.OffShoreFundsReturn_2007(BriteRel.TaxYear);
                    ukandforeign = ukandforeign + objotheroffshorefunds.OtherOffShoreFundsReturn_2007(BriteRel.TaxYear);
                }
                ukandforeign = ukandforeign.Replace("&", "&amp;");
                // Data in any one of the five foreign tables fills the UkForeign section.
                // Otherwise an empty element is still written so the section appears in the
                // return.
                if (foreignincomedexist == 1 || objforeignaccountsexist >= 1 || foreignfifepoliciesexist == 1 || objoffshorefundsexist == 1 || objotheroffshorefundsexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<UkForeign>" + ukandforeign + "</UkForeign>";
                }
                else
                {
                    strXMLGenerate += "<UkForeign></UkForeign>";
                }

                string exempt = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                            objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    exempt = objexemptincome.ExemptIncomeReturn1(BriteRel.TaxYear);
                }
                else
                {
                    exempt = objexemptincome.ExemptIncomeReturn(BriteRel.TaxYear);
                }
                exempt = exempt.Replace("&", "&amp;");
                // Exempt content depends only on exemptincomedexist, even though the same object
                // also fed the Rental section.
                if (exemptincomedexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Exempt>" + exempt + "</Exempt>";
                }
                else
                {
                    strXMLGenerate += "<Exempt></Exempt>";
                }

                string strCreditsAllowanceProcess = "";
                string strSelfClaimPaye = objpersonaltaxcredits.payeself;
                // Only "Yes" and "yes" count as a claim. Any other text, including "YES" or an
                // empty value, becomes "false".
                if (strSelfClaimPaye == "Yes" || strSelfClaimPaye == "yes")
                {
                    strSelfClaimPaye = "true";
                }
                else
                {
                    strSelfClaimPaye = "false";
                }
                // The spouse flag goes through the same Yes/yes test, so both flags reach the
                // allowances builders as the text "true" or "false".
                string strSpouseClaimPaye = objpersonaltaxcredits.payespouse;
                // The medical-insurance amounts come from the personal-credits object but are
                // passed into the allowances builder, so a default credits object still
                // contributes its default amounts.
                double amtmedinsuranceself = objpersonaltaxcredits.amtmedinsuranceself;
                double amtmedinsurancespouse = objpersonaltaxcredits.amtmedinsurancespouse;
                if (strSpouseClaimPaye == "Yes" || strSpouseClaimPaye == "yes")
                {
                    strSpouseClaimPaye = "true";
                }
                else
                {
                    strSpouseClaimPaye = "false";
                }

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Besides the figures, the allowances builder also receives the client, year
                    // and connection values. Its text starts the Allowances content, and the
                    // personal-credit text is appended after it.
                    strCreditsAllowanceProcess = objchargesdeduction.AllowancesReturn1_2007(strSelfClaimPaye, strSpouseClaimPaye, amtmedinsuranceself, amtmedinsurancespouse,
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                else
                {
                    strCreditsAllowanceProcess = objchargesdeduction.AllowancesReturn_2007(strSelfClaimPaye, strSpouseClaimPaye, amtmedinsuranceself, amtmedinsurancespouse,
                        BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
                // These four ints are passed by position to the personal-credit builders, in this
                // order: interest paid self, interest paid spouse, tax withheld self and tax
                // withheld spouse.
                int strintpaidself = 0;
                int strintpaidspouse = 0;
                int strAmountself = 0;
                int strAmountspouse = 0;

                // Interest paid and tax withheld are turned into whole numbers with
                // Convert.ToInt32, which rounds to the nearest even integer. For example, 10.5
                // becomes 10 and 11.5 becomes 12.
                strintpaidself = System.Convert.ToInt32(objchargesdeduction.intpaidself);
                strintpaidspouse = System.Convert.ToInt32(objchargesdeduction.intpaidspouse);
                strAmountself = System.Convert.ToInt32(objirishrentalincome.amttaxwithheldself);
                strAmountspouse = System.Convert.ToInt32(objirishrentalincome.amttaxwithheldspouse);
                string tenantppsnself = objirishrentalincome.tenantppsnself.ToString();
                string tenantppsnspouse = objirishrentalincome.tenantppsnspouse.ToString();

                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // The personal-credit fragment is appended after the charges-based allowance
                    // text, so that text always comes first inside Allowances.
                    if (personaltaxcreditsexist == 1)
                    {
                        strCreditsAllowanceProcess = strCreditsAllowanceProcess + objpersonaltaxcredits.PersonalTaxCreditReturn1_2007(strintpaidself, strintpaidspouse, strAmountself, strAmountspouse,
                            tenantppsnself, tenantppsnspouse, BriteRel.TaxYear);
                    }
                }
                else
                {
                    if (personaltaxcreditsexist == 1)
                    {
                        strCreditsAllowanceProcess = strCreditsAllowanceProcess + objpersonaltaxcredits.PersonalTaxCreditReturn_2007(strintpaidself, strintpaidspouse, strAmountself, strAmountspouse,
                            tenantppsnself, tenantppsnspouse, BriteRel.TaxYear);
                    }
                }
                // Escaping runs once over the combined text, so the charges part and the credits
                // part are escaped together.
                strCreditsAllowanceProcess = strCreditsAllowanceProcess.Replace("&", "&amp;");
                // Either charges/deductions or personal tax credits are enough to fill Allowances.
                // The allowance text built from charges is kept even when no credits record
                // exists.
                if (chargesdeductiondexist == 1 || personaltaxcreditsexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<Allowances>" + strCreditsAllowanceProcess + "</Allowances>";
                }
                else
                {
                    strXMLGenerate += "<Allowances></Allowances>";
                }

                string propertybasedincentive = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // PropertyIncentives follows Allowances in the element order and depends only
                    // on objpropertybasedincentiveexist.
                    propertybasedincentive = objpropertybasedincentive.PropertyBasedIncentiveReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    propertybasedincentive = objpropertybasedincentive.PropertyBasedIncentiveReturn_2007(BriteRel.TaxYear);
                }
                propertybasedincentive = propertybasedincentive.Replace("&", "&amp;");
                if (objpropertybasedincentiveexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<PropertyIncentives>" + propertybasedincentive + "</PropertyIncentives>";
                }
                else
                {
                    strXMLGenerate += "<PropertyIncentives></PropertyIncentives>";
                }

                string capitalgains = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // CapitalGains comes after PropertyIncentives, and its builder takes only the
                    // tax year in both branches.
                    capitalgains = objcapitalgains.CapitalGainsReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    capitalgains = objcapitalgains.CapitalGainsReturn_2007(BriteRel.TaxYear);
                }
                capitalgains = capitalgains.Replace("&", "&amp;");
                if (objcapitalgainsexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<CapitalGains>" + capitalgains + "</CapitalGains>";
                }
                else
                {
                    strXMLGenerate += "<CapitalGains></CapitalGains>";
                }

                string restrictionreliefs = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    restrictionreliefs = objrestrictionofreliefs.RestrictionofReliefsReturn_2007(BriteRel.TaxYear);
                }
                else
                {
                    restrictionreliefs = objrestrictionofreliefs.RestrictionofReliefsReturn1_2007(BriteRel.TaxYear);
                }
                restrictionreliefs = restrictionreliefs.Replace("&", "&amp;");
                // The HighIncome section is filled only when a relief-restriction record exists
                // and the high-earner flag is exactly "Yes". Otherwise an empty element is
                // written.
                if (restrictionofreliefsexist == 1 && highincome == "Yes")
                {
                    strXMLGenerate = strXMLGenerate + "<HighIncome>" + restrictionreliefs + "</HighIncome>";
                }
                else
                {
                    strXMLGenerate += "<HighIncome></HighIncome>";
                }

                string chargesdeduction = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // ChargesDeductions is rendered from the same object that earlier fed the
                    // Invest and allowances builders.
                    chargesdeduction = objchargesdeduction.ChargesDeductionReturn1_2007(BriteRel.TaxYear);
                }
                else
                {
                    chargesdeduction = objchargesdeduction.ChargesDeductionReturn_2007(BriteRel.TaxYear);
                }
                chargesdeduction = chargesdeduction.Replace("&", "&amp;");
                if (chargesdeductiondexist == 1)
                {
                    strXMLGenerate = strXMLGenerate + "<ChargesDeductions>" + chargesdeduction + "</ChargesDeductions>";
                }
                else
                {
                    strXMLGenerate += "<ChargesDeductions></ChargesDeductions>";
                }

                string chargeableassets = "";
                if ((BriteRel.ClientAssessment == 1 && BriteRel.Clientstatus == 2 && BriteRel.ClientPrevStatus == 0) || (objpersonalinfo.prevstatus == 2 && objpersonalinfo.previousassessment == 1 &&
                    objpersonalinfo.wereassessspouse.Trim().ToUpper() == "YES"))
                {
                    // Chargeable assets are the last content before the closing Form11 tag.
                    chargeableassets = objchargeableassets.ChargeableAssetsReturn1(BriteRel.TaxYear);
                }
                else
                {
                    chargeableassets = objchargeableassets.ChargeableAssetsReturn(BriteRel.TaxYear);
                }
                // Chargeable assets are appended without any wrapper element and without '&'
                // escaping, unlike the other sections.
                if (chargeableassets.Trim().Length > 0)
                {
                    strXMLGenerate = strXMLGenerate + chargeableassets;
                }

                // The closing tags are appended in reverse of the opening order, so Form11 closes
                // inside Body and Body closes inside Envelope.
                strXMLGenerate += "</Form11>";
                strXMLGenerate += "</SOAP-ENV:Body>";
                strXMLGenerate += "</SOAP-ENV:Envelope>";
               
                // FileMode.Create replaces an existing file of the same name.
                FileStream fs = File.Open(strFileName, FileMode.Create, FileAccess.Write);
                // A StreamWriter built on a stream writes UTF-8 without a byte-order mark, which
                // matches the encoding named in the declaration.
                StreamWriter wr = new StreamWriter(fs);
                // Strings are immutable, so the Remove calls below produce new text while
                // strXMLGenerate keeps the full envelope.
                string strXmlGenerate_new = strXMLGenerate;
                // The first 38 characters are exactly the XML declaration, so this cut starts
                // right after it and removes the fixed-length run of envelope, header and Body
                // start tags. Any change to those literals, even one space, shifts what gets
                // removed.
                strXmlGenerate_new = strXmlGenerate_new.Remove(38, 277);
                // 36 is the length of "</SOAP-ENV:Body>" (16) plus "</SOAP-ENV:Envelope>" (20).
                // The saved file ends with the closing Form11 tag, so those two closing tags must
                // stay the last text appended.
                strXmlGenerate_new = strXmlGenerate_new.Remove(strXmlGenerate_new.Length - 36, 36);
                // WriteLine adds a line terminator after the closing Form11 tag, so the saved file
                // ends with a newline.
                wr.WriteLine(strXmlGenerate_new);
                // Closing the writer flushes the buffered text and closes the stream under it, so
                // the later fs.Close has nothing left to do.
                wr.Close();
                fs.Close();
            }
            catch
            {
                throw;
            }
        }
    }
}
