/*
 * Copies imported name/value pairs onto the fields of per-section record objects held by the
 * check-in form. Each method handles one section: it counts the value in the shared
 * attributeCount, sometimes turns TRUE or FALSE into "Yes" or "No", then compares the upper-cased
 * name with a fixed list and converts the trimmed value into the matching field. A caller picks
 * the method for the section it is reading and calls it once per pair, so a record is built field
 * by field over many calls. The target record must already exist, and each record, like
 * attributeCount, is form state shared across calls rather than a return value.
 */
#region Using Directive

using System;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Personal_TAX;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Microsoft.Identity.Client;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;


#endregion
namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        #region clsPTAXConnectedPerson

        /// <summary>
        /// Fills objConnectedPerson from one name/value pair of the import. Names are matched
        /// case-insensitively, and each name matches at most one branch. A name that matches none
        /// leaves the record unchanged but is still counted above.
        /// </summary>
        private void AddConnectedPersonToLoss(String fname, string fvalue, int intnum)
        {
            // Counts every value that is not exactly empty, before the name is checked. An
            // unrecognised name, a whitespace-only value, "0" and "false" each add one. A null
            // value also passes this test and then throws NullReferenceException on ToUpper below,
            // so callers must pass a non-null string.
            if (fvalue != "")
                attributeCount++;

            // The check runs before Trim and compares in upper case, so "true" and "True" become
            // "Yes". " TRUE " with spaces does not match, skips the mapping and is later stored
            // trimmed as "TRUE". The FALSE test that follows cannot undo this, because "YES" never
            // equals "FALSE".
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // Each name test is a separate if rather than else-if, so every test runs on every
            // call. Since the names differ, at most one assignment happens. If the same name
            // arrives twice, the later value overwrites the earlier one.
            if (fname.ToUpper() == "CONNECTEDPERSONNAME")
                objConnectedPerson.connectedpersonname = fvalue.Trim();
            
             if (fname.ToUpper() == "CONNECTEDPERSONTAXREFERENCE")
                objConnectedPerson.connectedpersontaxreference = fvalue.Trim();
            
             if (fname.ToUpper() == "CONNECTEDPERSONLOSS")
                objConnectedPerson.connectedpersonloss = Convert.ToDouble(fvalue.Trim());

            
             // The spouse names repeat the three self fields one for one, so a change to one
             // side's conversion usually needs the same change on the other.
             if (fname.ToUpper() == "CONNECTEDPERSONNAMESPOUSE")
                objConnectedPerson.connectedpersonnamespouse = fvalue.Trim();
            
             if (fname.ToUpper() == "CONNECTEDPERSONTAXREFERENCESPOUSE")
                objConnectedPerson.connectedpersontaxreferencespouse = fvalue.Trim();
            
             if (fname.ToUpper() == "CONNECTEDPERSONLOSSSPOUSE")
                objConnectedPerson.connectedpersonlossspouse = Convert.ToDouble(fvalue.Trim());

            
        }
        #endregion

        #region clsPTAXRealEstateFunds

        private void AddRealEstateFunds(String fname, string fvalue, int intnum)
        {
            // The value is counted whether or not its name matches a branch below.
            if (fvalue != "")
                attributeCount++;

            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            // Only the two reason fields can keep the mapped "Yes" or "No". Any amount name that
            // receives TRUE or FALSE throws FormatException, because "Yes" and "No" do not parse
            // as numbers.
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            if (fname.ToUpper() == "AMOUNTIREFTAXABLESELF")
                objRealEstateFunds.amountireftaxableself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "TAXSUFFEREDUNDER739PSELF")
                objRealEstateFunds.taxsufferedunder739pself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "TAXSUFFEREDUNDER739TSELF")
                objRealEstateFunds.taxsufferedunder739tself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DOUBLETAXRELIEFSELF")
                objRealEstateFunds.doubletaxreliefself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OTHERTAXRELIEFSELF")
                objRealEstateFunds.othertaxreliefself = Convert.ToDouble(fvalue.Trim());

            // Reason text keeps its original case apart from the Yes/No mapping. "true" is stored
            // as "Yes", and "Other relief" is stored unchanged.
            if (fname.ToUpper() == "REASONTAXRELIEFSELF")
                objRealEstateFunds.reasontaxreliefself = fvalue.Trim();

            // The six spouse names mirror the six self names above and use the same conversions in
            // the same order.
            if (fname.ToUpper() == "AMOUNTIREFTAXABLESPOUSE")
                objRealEstateFunds.amountireftaxablespouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "TAXSUFFEREDUNDER739PSPOUSE")
                objRealEstateFunds.taxsufferedunder739pspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "TAXSUFFEREDUNDER739TSPOUSE")
                objRealEstateFunds.taxsufferedunder739tspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DOUBLETAXRELIEFSPOUSE")
                objRealEstateFunds.doubletaxreliefspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OTHERTAXRELIEFSPOUSE")
                objRealEstateFunds.othertaxreliefspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "REASONTAXRELIEFSPOUSE")
                objRealEstateFunds.reasontaxreliefspouse = fvalue.Trim();

        }
        #endregion

        #region clsPTaxResedentCountry

        /// <summary>
        /// Fills objResedentCountry. The country values go through SetIntegerValue rather than a
        /// name lookup like the one in AddForeignEmpTransBorderTable.
        /// </summary>
        private void AddResedentCountry(String fname, string fvalue, int intnum)
        {
            if (fvalue != "")
                attributeCount++;

            // The mapped "Yes" or "No" is what SetIntegerValue receives if a country name arrives
            // with TRUE or FALSE.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // No tax-year switch applies here, so the same conversion is used for every year. This
            // differs from the country fields of the foreign employment section.
            if (fname.ToUpper() == "COUNTRYNATIONALSELF")
                objResedentCountry.countrynationalself = SetIntegerValue(fvalue.Trim());

            if (fname.ToUpper() == "COUNTRYNATIONALSPOUSE")
                objResedentCountry.countrynationalspouse = SetIntegerValue(fvalue.Trim());

        }

        #endregion
       
        #region clsPTaxCertsyearbefore
        /// <summary>
        /// Fills objPTaxCertsyearbefore. There is no TRUE/FALSE mapping here, so values are stored
        /// trimmed as given.
        /// </summary>
        private void AddCertsYearBeforeTable(String fname, string fvalue)
        {
            // Counted like the other sections, so the running total reflects values from every
            // method, not just this one.
            if (fvalue != "")
                attributeCount++;

            // The same CERTNUMBERSELF and CERTNUMBERSPOUSE names are also handled by
            // AddCertsThreeYearsBeforeTable. Which record is filled depends only on which method
            // the caller invokes, not on the name.
            if (fname.ToUpper() == "CERTNUMBERSELF")
                objPTaxCertsyearbefore.certnumberself = fvalue.Trim();

            // Certificate numbers stay text, so leading zeros and letters survive. " 00123 " is
            // stored as "00123".
            if (fname.ToUpper() == "CERTNUMBERSPOUSE")
                objPTaxCertsyearbefore.certnumberspouse = fvalue.Trim();

        }
        #endregion

        #region clsPTaxCertsthreeyearsbefore
        /// <summary>
        /// Fills objPTaxCertsthreeyearsbefore. Unlike the year-before table, this one also takes a
        /// certificate date for each person.
        /// </summary>
        private void AddCertsThreeYearsBeforeTable(String fname, string fvalue)
        {
            // Date values are counted here even if the later parse throws, because the count
            // happens before any conversion.
            if (fvalue != "")
                attributeCount++;

            // Certificate numbers are kept as text in the same way as in the year-before table.
            if (fname.ToUpper() == "CERTNUMBERSELF")
                objPTaxCertsthreeyearsbefore.certnumberself = fvalue.Trim();

            if (fname.ToUpper() == "CERTNUMBERSPOUSE")
                objPTaxCertsthreeyearsbefore.certnumberspouse = fvalue.Trim();

            // Convert.ToDateTime parses with the current culture, so for a value written with
            // numeric day and month, the order of the two follows the machine's settings. Empty
            // text throws FormatException.
            if (fname.ToUpper() == "CERTDATESELF")
                objPTaxCertsthreeyearsbefore.certdateself = Convert.ToDateTime(fvalue.Trim());

            // Same parsing as the self date. A spouse date sent without a value stops the call
            // with FormatException.
            if (fname.ToUpper() == "CERTDATESPOUSE")
                objPTaxCertsthreeyearsbefore.certdatespouse = Convert.ToDateTime(fvalue.Trim());

        }

        #endregion

        #region clsPTaxSharesissuedincurrentyear
        /// <summary>
        /// Fills objPTaxSharesissuedincurrentyear. Values are not mapped to Yes/No in this method,
        /// and text fields keep whatever case they arrive in.
        /// </summary>
        private void AddSharesIssuedInCurrentYearTable(String fname, string fvalue)
        {


            // With no TRUE/FALSE mapping, a TRUE sent to a text field is stored as "TRUE" and not
            // as "Yes".
            if (fvalue != "")
                attributeCount++;

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
                objPTaxSharesissuedincurrentyear.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(fvalue.Trim());


            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
                objPTaxSharesissuedincurrentyear.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());


            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
                objPTaxSharesissuedincurrentyear.amteligiblesharesself = GlobalFunction.SetDoubleValue(fvalue.Trim());


            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
                objPTaxSharesissuedincurrentyear.amteligiblesharesspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());


            // The invest, deduction, carried-forward and eligible amounts each have a self and a
            // spouse name, and each name fills only its own field.
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
                objPTaxSharesissuedincurrentyear.amtinvestunder502aself = GlobalFunction.SetDoubleValue(fvalue.Trim());


            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
                objPTaxSharesissuedincurrentyear.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());


            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
                objPTaxSharesissuedincurrentyear.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(fvalue.Trim());


            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
                objPTaxSharesissuedincurrentyear.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());


            // COMPANYNAMESELF, TAXREFERENCESELF and the amount names are shared with
            // AddSCIinvestmentsTable and AddSharesissuedincurrentyearafterbudgetTable. The choice
            // of method decides the target record.
            if (fname.ToUpper() == "COMPANYNAMESELF")
                objPTaxSharesissuedincurrentyear.companynameself = fvalue.Trim();


            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
                objPTaxSharesissuedincurrentyear.companynamespouse = fvalue.Trim();


            // The qualifying dates use the same helper path as the amounts, so their handling of
            // empty text is set in GlobalFunction and not here.
            if (fname.ToUpper() == "STATEQUALYDATESELF")
                objPTaxSharesissuedincurrentyear.statequalydateself = GlobalFunction.SetDateTimeValue(fvalue.Trim());


            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
                objPTaxSharesissuedincurrentyear.statequalydatespouse = GlobalFunction.SetDateTimeValue(fvalue.Trim());


            // Tax references stay text, so their format is not checked here.
            if (fname.ToUpper() == "TAXREFERENCESELF")
                objPTaxSharesissuedincurrentyear.taxreferenceself = fvalue.Trim();


            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
                objPTaxSharesissuedincurrentyear.taxreferencespouse = fvalue.Trim();
            

            // The other dates in this method go through GlobalFunction.SetDateTimeValue. The EII5
            // dates instead use Convert.ToDateTime, so an empty or unparseable EII5 value throws
            // FormatException.
            if (fname.ToUpper() == "EII5DATESELF")
                objPTaxSharesissuedincurrentyear.eii5dateself = Convert.ToDateTime(fvalue.Trim());


            // The spouse EII5 date follows the same Convert rule as the self date, so both names
            // must carry a parseable date whenever they appear.
            if (fname.ToUpper() == "EII5DATESPOUSE")
                objPTaxSharesissuedincurrentyear.eii5datespouse = Convert.ToDateTime(fvalue.Trim());


        }

        #endregion

        #region clsPTaxSCIinvestments
        /// <summary>
        /// Fills objPTaxSCIinvestments. This method has no TRUE/FALSE mapping.
        /// </summary>
        private void AddSCIinvestmentsTable(String fname, string fvalue)
        {
           
            // The value is counted before any conversion. A value that later fails to parse has
            // therefore already raised attributeCount.
            if (fvalue != "")
                attributeCount++;

            // Most amounts in this method use GlobalFunction.SetDoubleValue. The two
            // previous-investment amounts at the end are the exception.
            if (fname.ToUpper() == "AMTSHARESSELF")
                objPTaxSCIinvestments.amtSharesself = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTSHARESSPOUSE")
                objPTaxSCIinvestments.amtSharesspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
                objPTaxSCIinvestments.amtdeductionunder502aself = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
                objPTaxSCIinvestments.amtdeductionunder502aspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
                objPTaxSCIinvestments.amtinvestunder502aself = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
                objPTaxSCIinvestments.amtinvestunder502aspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
                objPTaxSCIinvestments.amttobecarriedfwdself = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
                objPTaxSCIinvestments.amttobecarriedfwdspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());

            // Company names are trimmed only at the ends, so inner spacing and case are kept as
            // imported.
            if (fname.ToUpper() == "COMPANYNAMESELF")
                objPTaxSCIinvestments.companynameself = fvalue.Trim();

            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
                objPTaxSCIinvestments.companynamespouse = fvalue.Trim();

            // Qualification dates go through GlobalFunction.SetDateTimeValue, the same helper as
            // the state-qualifying dates of the current-year shares section.
            if (fname.ToUpper() == "DATEOFQUALIFICATIONSELF")
                objPTaxSCIinvestments.dateofqualificationself = GlobalFunction.SetDateTimeValue(fvalue.Trim());

            if (fname.ToUpper() == "DATEOFQUALIFICATIONSPOUSE")
                objPTaxSCIinvestments.dateofqualificationspouse = GlobalFunction.SetDateTimeValue(fvalue.Trim());

            // Tax numbers stay text, so a value such as "0012" keeps its leading zeros.
            if (fname.ToUpper() == "TAXNUMBERSELF")
                objPTaxSCIinvestments.taxnumberself = fvalue.Trim();

            if (fname.ToUpper() == "TAXNUMBERSPOUSE")
                objPTaxSCIinvestments.taxnumberspouse = fvalue.Trim();

            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
                objPTaxSCIinvestments.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
                objPTaxSCIinvestments.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());

        }
        #endregion

        #region clsPTaxForeignEmpTransBorder
        /// <summary>
        /// Fills objPTaxForeignEmpTransBorder. The country fields are passed to a lookup chosen by
        /// tax year, and the other values are stored directly or through SetDoubleValue.
        /// </summary>
        private void AddForeignEmpTransBorderTable(String fname, string fvalue)
        {
            // This section has no TRUE/FALSE mapping, so text fields receive the value as imported
            // and trimmed.
            if (fvalue != "")
                attributeCount++;

            // Foreign tax amounts go through GlobalFunction.SetDoubleValue, so their handling of
            // empty text follows that helper.
            if (fname.ToUpper() == "AMOUNTFOREIGNTAXSELF")
                objPTaxForeignEmpTransBorder.amountforeigntaxself = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "AMOUNTFOREIGNTAXSPOUSE")
                objPTaxForeignEmpTransBorder.amountforeigntaxspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "COUNTRYSELF")
            {
                // The lookup depends on the tax year. 2023 and later use GetCountryNameFromNoNew,
                // and 2022 and earlier use GetCountryNameFromNo. The boundary is inclusive, so a
                // TaxYear of 2023 takes the first branch.
                if (BriteRel.TaxYear >= 2023)
                { 
                   objPTaxForeignEmpTransBorder.countryself = GlobalFunction.GetCountryNameFromNoNew(fvalue.Trim());
                }
                else
                { 
                  objPTaxForeignEmpTransBorder.countryself = GlobalFunction.GetCountryNameFromNo(fvalue.Trim());
                }
            }

            // Uses the same tax-year rule as COUNTRYSELF above. Keep the two branches in step when
            // the boundary year changes.
            if (fname.ToUpper() == "COUNTRYSPOUSE")
            {
                if (BriteRel.TaxYear >= 2023)
                { 
                   objPTaxForeignEmpTransBorder.countryspouse = GlobalFunction.GetCountryNameFromNoNew(fvalue.Trim());
                }
                else
                { 
                  objPTaxForeignEmpTransBorder.countryspouse = GlobalFunction.GetCountryNameFromNo(fvalue.Trim());
                }
            }

            // The employer name and address arrive as one text value and are stored whole. Only
            // the outer spaces are removed.
            if (fname.ToUpper() == "EMPLOYERNAMEADDRESSSELF")
                objPTaxForeignEmpTransBorder.employernameaddressself = fvalue.Trim();

            if (fname.ToUpper() == "EMPLOYERNAMEADDRESSSPOUSE")
                objPTaxForeignEmpTransBorder.employernameaddressspouse = fvalue.Trim();

            // Employer and individual tax reference numbers are kept as trimmed text for both self
            // and spouse.
            if (fname.ToUpper() == "EMPLOYERTAXREFNOSELF")
                objPTaxForeignEmpTransBorder.employertaxrefnoself = fvalue.Trim();

            if (fname.ToUpper() == "EMPLOYERTAXREFNOSPOUSE")
                objPTaxForeignEmpTransBorder.employertaxrefnospouse = fvalue.Trim();

            if (fname.ToUpper() == "INDIVIDUALTAXREFNOSELF")
                objPTaxForeignEmpTransBorder.individualtaxrefnoself = fvalue.Trim();

            if (fname.ToUpper() == "INDIVIDUALTAXREFNOSPOUSE")
                objPTaxForeignEmpTransBorder.individualtaxrefnospouse = fvalue.Trim();

            // Week counts go through the same helper as the amounts and are stored as double.
            if (fname.ToUpper() == "NUMBERWEEKSWORKEDSELF")
                objPTaxForeignEmpTransBorder.numberweeksworkedself = GlobalFunction.SetDoubleValue(fvalue.Trim());

            if (fname.ToUpper() == "NUMBERWEEKSWORKEDSPOUSE")
                objPTaxForeignEmpTransBorder.numberweeksworkedspouse = GlobalFunction.SetDoubleValue(fvalue.Trim());

        }

        #endregion

        #region clsPTaxRRPRInfoList
        /// <summary>
        /// Fills objclsPTaxRRPRInfoList. The Yes/No mapping runs first, so the confirmation fields
        /// hold "Yes" or "No" when the import sends TRUE or FALSE.
        /// </summary>
        private void AddPTaxRRPRInfoList(String fname, string fvalue)
        {
            // Counted before the mapping, so a TRUE or FALSE value counts once like any other
            // non-empty value.
            if (fvalue != "")
                attributeCount++;

            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // Only an exact TRUE or FALSE, in any case, is mapped. "true" is stored as "Yes",
            // while "Y" or "yes" is stored as given.
            if (fname.ToUpper() == "REGISTRATIONCONFIRM")
                objclsPTaxRRPRInfoList.registrationConfirm = fvalue.Trim();

            if (fname.ToUpper() == "REGISTRATIONCONFIRMSPOUSE")
                objclsPTaxRRPRInfoList.registrationConfirmSpouse = fvalue.Trim();

            // An empty qualifying-work date throws FormatException from Convert.ToDateTime.
            if (fname.ToUpper() == "DATEQUALIFYINGWORK")
                objclsPTaxRRPRInfoList.dateQualifyingWork = Convert.ToDateTime(fvalue.Trim());

            if (fname.ToUpper() == "DATEQUALIFYINGWORKSPOUSE")
                objclsPTaxRRPRInfoList.dateQualifyingWorkSpouse = Convert.ToDateTime(fvalue.Trim());

            // The LPT and VAT identifiers are kept as trimmed text and are not checked for format.
            if (fname.ToUpper() == "LPTID")
                objclsPTaxRRPRInfoList.lptID = fvalue.Trim();

            if (fname.ToUpper() == "LPTIDSPOUSE")
                objclsPTaxRRPRInfoList.lptIDSpouse = fvalue.Trim();

            if (fname.ToUpper() == "VATID")
                objclsPTaxRRPRInfoList.vatID = fvalue.Trim();

            if (fname.ToUpper() == "VATIDSPOUSE")
                objclsPTaxRRPRInfoList.vatIDSpouse = fvalue.Trim();

            if (fname.ToUpper() == "NETRENTALINCOME")
                objclsPTaxRRPRInfoList.netRentalIncome = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "NETRENTALINCOMESPOUSE")
                objclsPTaxRRPRInfoList.netRentalIncomeSpouse = Convert.ToDouble(fvalue.Trim());

            // The value is stored as given, with no range check. "50" becomes 50.0, not 0.5.
            if (fname.ToUpper() == "PERCENTAGEOFOWNER")
                objclsPTaxRRPRInfoList.percentageOfOwner = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "PERCENTAGEOFOWNERSPOUSE")
                objclsPTaxRRPRInfoList.percentageOfOwnerSpouse = Convert.ToDouble(fvalue.Trim());

            // Qualifying work totals are doubles, so fractional values such as "1500.75" keep
            // their fraction.
            if (fname.ToUpper() == "TOTALQUALIFYINGWORK")
                objclsPTaxRRPRInfoList.totalQualifyingWork = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "TOTALQUALIFYINGWORKSPOUSE")
                objclsPTaxRRPRInfoList.totalQualifyingWorkSpouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "GRANTVALUE")
                objclsPTaxRRPRInfoList.grantValue = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "GRANTVALUESPOUSE")
                objclsPTaxRRPRInfoList.grantValueSpouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "NETCREDIT")
                objclsPTaxRRPRInfoList.netCredit = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "NETCREDITSPOUSE")
                objclsPTaxRRPRInfoList.netCreditSpouse = Convert.ToDouble(fvalue.Trim());

            // Only the ends are trimmed, so a space inside the code is kept and its letter case is
            // not changed.
            if (fname.ToUpper() == "EIRCODE")
                objclsPTaxRRPRInfoList.eircode = fvalue.Trim();

            if (fname.ToUpper() == "EIRCODESPOUSE")
                objclsPTaxRRPRInfoList.eircodeSpouse = fvalue.Trim();
        }

        #endregion

        #region clsPTAXStaySpends
        /// <summary>
        /// Fills objclsPTAXStaySpends from one name/value pair. The date and net amount use Convert
        /// and throw on empty text.
        /// </summary>
        private void AddStaySpend(String fname, string fvalue)
        {
            // The count comes first, so an empty business name adds nothing while an empty date
            // would still throw below.
            if (fvalue != "")
                attributeCount++;

            // After this mapping, only the business name and indicator can keep "Yes" or "No". The
            // date and amount would fail to parse.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // Business names keep their case, unlike the indicator further down.
            if (fname.ToUpper() == "BUSINESSNAME")
                objclsPTAXStaySpends.businessName = fvalue.Trim();

            if (fname.ToUpper() == "DATEOFEXPENSE")
                objclsPTAXStaySpends.dateOfExpense = Convert.ToDateTime(fvalue.Trim());

            if (fname.ToUpper() == "NETAMOUNT")
                objclsPTAXStaySpends.netAmount = Convert.ToDouble(fvalue.Trim());

            // Lower-cased after the Yes/No mapping above, so "TRUE" is stored as "yes" and "FALSE"
            // as "no".
            if (fname.ToUpper() == "INDICATOR")
                objclsPTAXStaySpends.indicator = fvalue.Trim().ToLower();
        }

        #endregion

        #region clsPTaxMandatoryDisclosure
        /// <summary>
        /// Fills objPTaxMandatoryDisclosure. This method has no TRUE/FALSE mapping.
        /// </summary>
        private void AddMandatoryDisclosureTable(String fname, string fvalue)
        {
            // With no Yes/No mapping, a TRUE sent to these fields is kept as "TRUE".
            if (fvalue != "")
                attributeCount++;

            // The transaction counts are kept as trimmed text and not parsed, so non-numeric
            // values are accepted.
            if (fname.ToUpper() == "NUMBEROFTRANSACTIONSEC817HBSF")
                objPTaxMandatoryDisclosure.numberoftransactionsec817hbsf =fvalue.Trim();

            // The spouse count is stored as trimmed text, like the self count.
            if (fname.ToUpper() == "NUMBEROFTRANSACTIONSEC817HBSP")
                objPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = fvalue.Trim();

        }

        #endregion

        #region clsPTaxMandatoryDisclosure2
        /// <summary>
        /// Fills objclsPTaxMandatoryDisclosure2. The Yes/No mapping runs, but both fields are
        /// reference numbers stored as text.
        /// </summary>
        private void AddMandatoryDisclosure2Table(String fname, string fvalue)
        {
            // A reference number of exactly TRUE or FALSE, in any case, would be stored as "Yes"
            // or "No" because of the mapping that follows.
            if (fvalue != "")
                attributeCount++;
            
             if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // Reference numbers keep their case and inner spaces. Only the ends are trimmed.
            if (fname.ToUpper() == "CROSSBORDERREFNUMBERSF")
                objclsPTaxMandatoryDisclosure2.crossborderrefnumbersf =fvalue.Trim();

            if (fname.ToUpper() == "CROSSBORDERREFNUMBERSP")
                objclsPTaxMandatoryDisclosure2.crossborderrefnumbersp = fvalue.Trim();

        }
        #endregion

        #region clsPTaxRentalReliefSectionS97
        /// <summary>
        /// Fills objPTaxRentalReliefSectionS97. Only the tenancy number is read, and it is stored
        /// trimmed as text. Any other name is counted but ignored.
        /// </summary>
        private void AddRentalReliefSectionS97Table(String fname, string fvalue)
        {
            if (fvalue != "")
                attributeCount++;

            // A name in another case, such as residentTenancyNumber, still matches because it is
            // compared in upper case.
            if (fname.ToUpper() == "RESIDENTTENANCYNUMBER")
                objPTaxRentalReliefSectionS97.residenttenancynumber =fvalue.Trim();

        }

        #endregion

        #region clsPTaxSharesissuedincurrentyearafterbudget
        /// <summary>
        /// Fills objclsPTaxSharesissuedincurrentyearafterbudget. Unlike
        /// AddSharesIssuedInCurrentYearTable, this method maps TRUE and FALSE to Yes and No before
        /// matching names.
        /// </summary>
        private void AddSharesissuedincurrentyearafterbudgetTable(String fname, string fvalue)
        {
            // Counted before conversion, like the current-year shares section that shares most of
            // these names.
            if (fvalue != "")
                attributeCount++;

            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // Company names and tax references are stored as trimmed text. After the mapping
            // above, TRUE becomes "Yes".
            if (fname.ToUpper() == "COMPANYNAMESELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.companynameself = fvalue.Trim();

            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.companynamespouse = fvalue.Trim();

            if (fname.ToUpper() == "TAXREFERENCESELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.taxreferenceself = fvalue.Trim();

            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.taxreferencespouse = fvalue.Trim();

            // Every date and amount in this method goes through Convert rather than the
            // GlobalFunction helpers. Each of these fields therefore needs parseable text whenever
            // its name arrives.
            if (fname.ToUpper() == "EII5DATESELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.eii5dateself = Convert.ToDateTime(fvalue.Trim());

            if (fname.ToUpper() == "EII5DATESPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.eii5datespouse = Convert.ToDateTime(fvalue.Trim());

            // The state-qualifying dates parse here with Convert.ToDateTime, while the
            // current-year section parses the same names through GlobalFunction.SetDateTimeValue.
            // The same import can succeed in one section and throw in the other.
            if (fname.ToUpper() == "STATEQUALYDATESELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.statequalydateself = Convert.ToDateTime(fvalue.Trim());

            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());

            // Amounts parse with the current culture. "2,500.00" gives 2500 where a point marks
            // decimals, and "Yes" from the mapping throws FormatException.
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
                objclsPTaxSharesissuedincurrentyearafterbudget.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
        }
        #endregion

        #region clsPTaxForeignAccountDetails
        /// <summary>
        /// Fills objFACC from one name/value pair. Each amount has a self and a spouse variant, and
        /// the two are matched independently.
        /// </summary>
        private void AddForeignAccountDetails(String fname, string fvalue)
        {
            // Counted before the mapping and before any parse.
            if (fvalue != "")
                attributeCount++;

            // Every field in this section is numeric, so a TRUE or FALSE that reaches a matching
            // name becomes "Yes" or "No" and then throws FormatException.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            if (fname.ToUpper() == "FBA20SELF")
                objFACC.fba20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FBA20SPOUSE")
                objFACC.fba20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPRELEVANTTAX20SELF")
                objFACC.lprelevanttax20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPRELEVANTTAX20SPOUSE")
                objFACC.lprelevanttax20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPNONRELEVANTTAX20SELF")
                objFACC.lpnonrelevanttax20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPNONRELEVANTTAX20SPOUSE")
                objFACC.lpnonrelevanttax20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPRELEVANTTAXGAIN20SELF")
                objFACC.lprelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPRELEVANTTAXGAIN20SPOUSE")
                objFACC.lprelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPNONRELEVANTTAXGAIN20SELF")
                objFACC.lpnonrelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LPNONRELEVANTTAXGAIN20SPOUSE")
                objFACC.lpnonrelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFRELEVANTTAX20SELF")
                objFACC.ofrelevanttax20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFRELEVANTTAX20SPOUSE")
                objFACC.ofrelevanttax20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFNONRELEVANTTAX20SELF")
                objFACC.ofnonrelevanttax20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFNONRELEVANTTAX20SPOUSE")
                objFACC.ofnonrelevanttax20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFRELEVANTTAXGAIN20SELF")
                objFACC.ofrelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFRELEVANTTAXGAIN20SPOUSE")
                objFACC.ofrelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFNONRELEVANTTAXGAIN20SELF")
                objFACC.ofnonrelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFNONRELEVANTTAXGAIN20SPOUSE")
                objFACC.ofnonrelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());

            // The acquired amounts follow the same rule as the other amounts in this section.
            // Parsing uses the current culture, and empty text throws.
            if (fname.ToUpper() == "OOPAMOUNTACQUIRED20SELF")
                objFACC.oopamountacquired20self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OOPAMOUNTACQUIRED20SPOUSE")
                objFACC.oopamountacquired20spouse = Convert.ToDouble(fvalue.Trim());
        }
        #endregion

       
    }
}
