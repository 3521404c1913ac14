/*
 * Maps field name/value pairs onto several tax-section objects held by the form, one pair per
 * call. Each mapper upper-cases the field name to pick a target field. It turns the values TRUE
 * and FALSE into Yes and No and stores text trimmed. Amounts, day counts and dates are converted
 * with Convert, and conversion errors in these assignments reach the caller. Every mapper adds to
 * the shared attributeCount for each non-empty raw value before deciding whether to store it. The
 * flat-rate mapper also looks up the description and value for the chosen type in dtblFlatRate,
 * and small helpers turn objects into strings or integers and country numbers into names.
 */
using System;
using System.ComponentModel;
using System.Data;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Stores one field of the mortgage interest section into objMortgageInterest, chosen by
        /// fname compared case-insensitively through ToUpper. Text fields such as the sole
        /// residence and qualifying property flags take the trimmed value, so a boolean arrives as
        /// Yes or No. Amount fields are parsed to double and day fields to int. A name that matches
        /// no branch is still counted in attributeCount but changes nothing. The names are
        /// distinct, so at most one field is written per call.
        /// </summary>
        private void AddMortgageInterestTable(string fname, string fvalue)
        {

            // The count uses the raw value, so a value of only spaces is counted here even though
            // the next check then returns without storing anything. A null fvalue passes this test
            // and then throws NullReferenceException at the Trim call.
            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            // Blank values end the call here, which leaves any value already held by the target
            // field unchanged.
            if (fvalue.Trim() == "") { return; }
            // The comparison uses the untrimmed value, so " true" is not turned into Yes and is
            // stored as "true" by the text branches. Matching ignores case, so "True" and "TRUE"
            // both become Yes.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            // fname is upper-cased but not trimmed, so a name with surrounding spaces matches no
            // branch and is only counted.
            if (fname.ToUpper() == "SOLERESIDENCESELF")
            {

                objMortgageInterest.soleresidenceself = fvalue.Trim();


            }

            if (fname.ToUpper() == "SOLERESIDENCESPOUSE")
            {

                objMortgageInterest.soleresidencespouse = fvalue.Trim();


            }

            if (fname.ToUpper() == "FORMERSEPARATEDSELF")
            {

                objMortgageInterest.formerseparatedself = fvalue.Trim();


            }

            if (fname.ToUpper() == "FORMERSEPARATEDSPOUSE")
            {

                objMortgageInterest.formerseparatedspouse = fvalue.Trim();


            }

            if (fname.ToUpper() == "DEPENDENTRELATIVESELF")
            {

                objMortgageInterest.dependentrelativeself = fvalue.Trim();


            }

            if (fname.ToUpper() == "DEPENDENTRELATIVESPOUSE")
            {

                objMortgageInterest.dependentrelativespouse = fvalue.Trim();


            }

            // LPTID is also a name in AddPTaxRRPRInfoList, so which object receives it depends on
            // which mapper the caller invokes, not on the name itself.
            if (fname.ToUpper() == "LPTID")
            {

                objMortgageInterest.lptid = fvalue.Trim();


            }

            if (fname.ToUpper() == "QUALIFYINGPROPERTY")
            {

                objMortgageInterest.qualifyingproperty = fvalue.Trim();


            }

            // Amounts are parsed with the current culture's number format. A value already turned
            // into "Yes" or "No" throws FormatException to the caller.
            if (fname.ToUpper() == "LOANVALUEPREVYEARSELF")
            {

                objMortgageInterest.loanvalueprevyearself = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LOANVALUEPREVYEARSPOUSE")
            {

                objMortgageInterest.loanvalueprevyearspouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTERESTPAIDCURRENTYEARSELF")
            {

                objMortgageInterest.interestpaidcurrentyearself = Convert.ToDouble(fvalue.Trim());


            }


            if (fname.ToUpper() == "INTERESTPAIDCURRENTYEARSPOUSE")
            {

                objMortgageInterest.interestpaidcurrentyearspouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTERESTYOUCURRENTYEARSELF")
            {

                objMortgageInterest.interestyoucurrentyearself = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTERESTYOUCURRENTYEARSPOUSE")
            {

                objMortgageInterest.interestyoucurrentyearspouse = Convert.ToDouble(fvalue.Trim());


            }

            // Day counts go through Convert.ToInt32, so a decimal such as "12.5" throws
            // FormatException and a number beyond Int32 range throws OverflowException, both
            // reaching the caller.
            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEARSELF")
            {

                objMortgageInterest.daysintpaidcurrentyearself = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEARSPOUSE")
            {

                objMortgageInterest.daysintpaidcurrentyearspouse = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER2SELF")
            {

                objMortgageInterest.intpaidcurrentyearother2self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER2SPOUSE")
            {

                objMortgageInterest.intpaidcurrentyearother2spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER2SELF")
            {

                objMortgageInterest.daysintpaidcurrentyearother2self = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER2SPOUSE")
            {

                objMortgageInterest.daysintpaidcurrentyearother2spouse = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER3SELF")
            {

                objMortgageInterest.intpaidcurrentyearother3self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER3SPOUSE")
            {

                objMortgageInterest.intpaidcurrentyearother3spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER3SELF")
            {

                objMortgageInterest.daysintpaidcurrentyearother3self = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER3SPOUSE")
            {

                objMortgageInterest.daysintpaidcurrentyearother3spouse = Convert.ToInt32(fvalue.Trim());


            }

            // The previous-year fields follow the current-year pattern: amounts as double and day
            // counts as int, each with a self and a spouse variant.
            if (fname.ToUpper() == "INTERESTPAIDPREVYEARSELF")
            {

                objMortgageInterest.interestpaidprevyearself = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTERESTPAIDPREVYEARSPOUSE")
            {

                objMortgageInterest.interestpaidprevyearspouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTERESTYOUPREVYEARSELF")
            {

                objMortgageInterest.interestyouprevyearself = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTERESTYOUPREVYEARSPOUSE")
            {

                objMortgageInterest.interestyouprevyearspouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEARSELF")
            {

                objMortgageInterest.daysintpaidprevyearself = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEARSPOUSE")
            {

                objMortgageInterest.daysintpaidprevyearspouse = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER2SELF")
            {

                objMortgageInterest.intpaidprevyearother2self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER2SPOUSE")
            {

                objMortgageInterest.intpaidprevyearother2spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER2SELF")
            {

                objMortgageInterest.daysintpaidprevyearother2self = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER2SPOUSE")
            {

                objMortgageInterest.daysintpaidprevyearother2spouse = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER3SELF")
            {

                objMortgageInterest.intpaidprevyearother3self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER3SPOUSE")
            {

                objMortgageInterest.intpaidprevyearother3spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER3SELF")
            {

                objMortgageInterest.daysintpaidprevyearother3self = Convert.ToInt32(fvalue.Trim());


            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER3SPOUSE")
            {

                objMortgageInterest.daysintpaidprevyearother3spouse = Convert.ToInt32(fvalue.Trim());


            }





        }
        /// <summary>
        /// Converts any object to int, returning 0 whenever Convert.ToInt32 throws. A null object
        /// gives 0 and "42" gives 42. "4.2" fails parsing and gives 0. A double 4.5 is rounded to
        /// the nearest even integer, giving 4.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int iVal = 0;
            try
            {
                iVal = Convert.ToInt32(Val);
            }
            catch { }
            return iVal;
        }
        /// <summary>
        /// Stores the resident tenancy number into objclsPTaxRentalReliefSectionS97, and every
        /// other name is counted but ignored. There is no early return on blank input here, so an
        /// empty or all-space value reaches the assignment and stores an empty string, replacing
        /// any earlier number.
        /// </summary>
        private void AddResidentTenancyDetails(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            // This is the only mapped name. The boolean conversion above still runs first, so a
            // TRUE value would be stored as the text Yes.
            if (fname.ToUpper() == "RESIDENTTENANCYNUMBER")
            {

                objclsPTaxRentalReliefSectionS97.residenttenancynumber = fvalue.Trim();


            }

        }

        /// <summary>
        /// Maps paired self and spouse values into objclsPTaxRRPRInfoList. The same rules apply:
        /// non-empty values are counted, empty ones are skipped, and TRUE/FALSE become Yes/No.
        /// </summary>
        private void AddPTaxRRPRInfoList(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            // Whitespace-only values stop here after being counted, so both the self and spouse
            // fields keep whatever they held.
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            if (fname.ToUpper() == "REGISTRATIONCONFIRM")
            {

                objclsPTaxRRPRInfoList.registrationConfirm = fvalue.Trim();


            }
            if (fname.ToUpper() == "REGISTRATIONCONFIRMSPOUSE")
            {

                objclsPTaxRRPRInfoList.registrationConfirmSpouse = fvalue.Trim();


            }
            // Convert.ToDateTime parses with the current culture, so the order of day and month in
            // a numeric date depends on the machine's settings. Text that is not a date throws
            // FormatException to the caller.
            if (fname.ToUpper() == "DATEQUALIFYINGWORK")
            {

                objclsPTaxRRPRInfoList.dateQualifyingWork = Convert.ToDateTime(fvalue.Trim());


            }


            if (fname.ToUpper() == "DATEQUALIFYINGWORKSPOUSE")
            {

                objclsPTaxRRPRInfoList.dateQualifyingWorkSpouse = Convert.ToDateTime(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPTID")
            {

                objclsPTaxRRPRInfoList.lptID = fvalue.Trim();


            }
            if (fname.ToUpper() == "LPTIDSPOUSE")
            {

                objclsPTaxRRPRInfoList.lptIDSpouse = fvalue.Trim();


            }

            if (fname.ToUpper() == "VATID")
            {

                objclsPTaxRRPRInfoList.vatID = fvalue.Trim();


            }
            if (fname.ToUpper() == "VATIDSPOUSE")
            {

                objclsPTaxRRPRInfoList.vatIDSpouse = fvalue.Trim();


            }
            if (fname.ToUpper() == "NETRENTALINCOME")
            {

                objclsPTaxRRPRInfoList.netRentalIncome = Convert.ToDouble(fvalue.Trim());


            }
            if (fname.ToUpper() == "NETRENTALINCOMESPOUSE")
            {

                objclsPTaxRRPRInfoList.netRentalIncomeSpouse = Convert.ToDouble(fvalue.Trim());


            }

            // The percentage is stored as the number given, with no range check, so "50" is kept
            // as 50, not 0.5.
            if (fname.ToUpper() == "PERCENTAGEOFOWNER")
            {

                objclsPTaxRRPRInfoList.percentageOfOwner = Convert.ToDouble(fvalue.Trim());


            }
            if (fname.ToUpper() == "PERCENTAGEOFOWNERSPOUSE")
            {

                objclsPTaxRRPRInfoList.percentageOfOwnerSpouse = Convert.ToDouble(fvalue.Trim());


            }
            if (fname.ToUpper() == "TOTALQUALIFYINGWORK")
            {

                objclsPTaxRRPRInfoList.totalQualifyingWork = Convert.ToDouble(fvalue.Trim());


            }
            if (fname.ToUpper() == "TOTALQUALIFYINGWORKSPOUSE")
            {

                objclsPTaxRRPRInfoList.totalQualifyingWorkSpouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "GRANTVALUE")
            {

                objclsPTaxRRPRInfoList.grantValue = Convert.ToDouble(fvalue.Trim());


            }
            if (fname.ToUpper() == "GRANTVALUESPOUSE")
            {

                objclsPTaxRRPRInfoList.grantValueSpouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "NETCREDIT")
            {

                objclsPTaxRRPRInfoList.netCredit = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "NETCREDITSPOUSE")
            {

                objclsPTaxRRPRInfoList.netCreditSpouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "EIRCODE")
            {

                objclsPTaxRRPRInfoList.eircode = fvalue.Trim();


            }
            if (fname.ToUpper() == "EIRCODESPOUSE")
            {

                objclsPTaxRRPRInfoList.eircodeSpouse = fvalue.Trim();


            }


        }


        /// <summary>
        /// Stores the two transaction counts into objclsPTaxMandatoryDisclosure as trimmed text
        /// rather than numbers, so "3" is kept as the string "3" and non-numeric text is accepted.
        /// It has no early return on blank input, so an empty value overwrites the stored count
        /// with an empty string.
        /// </summary>
        private void AddMandatoryDisclosure(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            if (fname.ToUpper() == "NUMBEROFTRANSACTIONSEC817HBSF")
            {

                objclsPTaxMandatoryDisclosure.numberoftransactionsec817hbsf = fvalue.Trim();


            }

            if (fname.ToUpper() == "NUMBEROFTRANSACTIONSEC817HBSP")
            {

                objclsPTaxMandatoryDisclosure.numberoftransactionsec817hbsp = fvalue.Trim();


            }

        }

        /// <summary>
        /// Maps foreign account, life policy and offshore fund amounts for self and spouse. Every
        /// listed field is numeric, so a boolean value throws FormatException.
        /// </summary>
        private void AddForeignAccountDetails(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            // Amounts are parsed with the current culture, so "1,234.50" gives 1234.5 under an
            // English culture but may fail or read differently under one that uses a comma as the
            // decimal separator.
            if (fname.ToUpper() == "FBA20SELF")
            {

                objFACC.fba20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "FBA20SPOUSE")
            {

                objFACC.fba20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPRELEVANTTAX20SELF")
            {

                objFACC.lprelevanttax20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPRELEVANTTAX20SPOUSE")
            {

                objFACC.lprelevanttax20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPNONRELEVANTTAX20SELF")
            {

                objFACC.lpnonrelevanttax20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPNONRELEVANTTAX20SPOUSE")
            {

                objFACC.lpnonrelevanttax20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPRELEVANTTAXGAIN20SELF")
            {

                objFACC.lprelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPRELEVANTTAXGAIN20SPOUSE")
            {

                objFACC.lprelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPNONRELEVANTTAXGAIN20SELF")
            {

                objFACC.lpnonrelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "LPNONRELEVANTTAXGAIN20SPOUSE")
            {

                objFACC.lpnonrelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFRELEVANTTAX20SELF")
            {

                objFACC.ofrelevanttax20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFRELEVANTTAX20SPOUSE")
            {

                objFACC.ofrelevanttax20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFNONRELEVANTTAX20SELF")
            {

                objFACC.ofnonrelevanttax20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFNONRELEVANTTAX20SPOUSE")
            {

                objFACC.ofnonrelevanttax20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFRELEVANTTAXGAIN20SELF")
            {

                objFACC.ofrelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFRELEVANTTAXGAIN20SPOUSE")
            {

                objFACC.ofrelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFNONRELEVANTTAXGAIN20SELF")
            {

                objFACC.ofnonrelevanttaxgain20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OFNONRELEVANTTAXGAIN20SPOUSE")
            {

                objFACC.ofnonrelevanttaxgain20spouse = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OOPAMOUNTACQUIRED20SELF")
            {

                objFACC.oopamountacquired20self = Convert.ToDouble(fvalue.Trim());


            }

            if (fname.ToUpper() == "OOPAMOUNTACQUIRED20SPOUSE")
            {

                objFACC.oopamountacquired20spouse = Convert.ToDouble(fvalue.Trim());


            }


        }



        /// <summary>
        /// Stores the two cross-border reference numbers into objclsPTaxMandatoryDisclosure2 as
        /// trimmed text. It has no early return on blank input, so an empty value replaces a stored
        /// reference with an empty string.
        /// </summary>
        private void AddMandatoryDisclosure2(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            if (fname.ToUpper() == "CROSSBORDERREFNUMBERSF")
            {

                objclsPTaxMandatoryDisclosure2.crossborderrefnumbersf = fvalue.Trim();


            }

            if (fname.ToUpper() == "CROSSBORDERREFNUMBERSP")
            {

                objclsPTaxMandatoryDisclosure2.crossborderrefnumbersp = fvalue.Trim();


            }

        }


        /// <summary>
        /// Maps the qualifying certificate number as text and the amount claimed as a number. An
        /// empty value of either is skipped.
        /// </summary>
        private void AddFoodMarineAgricultureQualyCert(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }


            if (fname.ToUpper() == "CERTNUMBER")
            {

                objqualifyingCert.certnumber = fvalue.Trim();


            }

            if (fname.ToUpper() == "AMOUNTCLAIMED")
            {

                // An amount containing a currency symbol or letters cannot be parsed and throws
                // FormatException to the caller.
                objqualifyingCert.amountclaimed = Convert.ToDouble(fvalue.Trim());


            }

        }

        /// <summary>
        /// Stores the self or spouse flat-rate type. Then, on every call and whatever the field
        /// name, it refreshes the description and value for both current types from dtblFlatRate.
        /// The lookups therefore run again for names that set nothing, and a type stored by an
        /// earlier call is looked up again each time.
        /// </summary>
        private void AddFlatRate(string fname, string fvalue)
        {

            if (fvalue != "")
            {
                this.attributeCount = this.attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }



            if (fname.ToUpper() == "FLATRATESELF")
            {

                // The type must be a whole number in invariant integer form. "1.5" throws
                // FormatException, which reaches the caller because this assignment sits outside
                // the try blocks.
                objclsPTaxFlatRateExpense.FlatRateTypeSelf = Convert.ToInt32(fvalue.Trim());

            }

            // The spouse type is set before the lookups below, so its description and value can be
            // refreshed in the same call that stores it.
            if (fname.ToUpper() == "FLATRATESPOUSE")
            {

                objclsPTaxFlatRateExpense.FlatRateTypeSpouse = Convert.ToInt32(fvalue.Trim());

            }





            // Only a positive type triggers the lookup, so 0 or a negative type leaves
            // FlatDescSelf and FlatValueSelf as they were. The filter is built by joining the int
            // onto the text, so for type 3 it reads "TypeValue = 3" and returns the rows whose
            // TypeValue equals 3.
            try
            {
                if (objclsPTaxFlatRateExpense.FlatRateTypeSelf > 0)
                {
                    DataRow[] DataRows = dtblFlatRate.Select("TypeValue = " + objclsPTaxFlatRateExpense.FlatRateTypeSelf);

                    // When several rows match, each overwrites the one before, so the last
                    // matching row's description and value are kept. No matching row leaves both
                    // fields unchanged.
                    for (int ilop = 0; ilop < DataRows.Length; ilop++)
                    {
                        DataRow dtRow = DataRows[ilop];
                        objclsPTaxFlatRateExpense.FlatDescSelf = SetString(dtRow["Description"]);
                        // A DBNull or non-numeric Value throws here and is swallowed by the empty
                        // catch, after the description from the same row has already been stored.
                        objclsPTaxFlatRateExpense.FlatValueSelf = Convert.ToDouble(dtRow["Value"]);
                    }
                }
            }
            catch { }

            // The spouse lookup has its own try block so that an exception in the self lookup does
            // not stop it from running.
            try
            {
                if (objclsPTaxFlatRateExpense.FlatRateTypeSpouse > 0)
                {
                    DataRow[] DataRowss = dtblFlatRate.Select("TypeValue = " + objclsPTaxFlatRateExpense.FlatRateTypeSpouse);

                    for (int ilop = 0; ilop < DataRowss.Length; ilop++)
                    {
                        DataRow dtRow = DataRowss[ilop];
                        objclsPTaxFlatRateExpense.FlatDescSpouse = SetString(dtRow["Description"]);
                        objclsPTaxFlatRateExpense.FlatValueSpouse = Convert.ToDouble(dtRow["Value"]);
                    }
                }
            }
            catch { }



        }
        /// <summary>
        /// Turns any object into a string, giving an empty string when conversion throws.
        /// Convert.ToString yields an empty string for null and for DBNull, so a missing
        /// Description column value becomes "".
        /// </summary>
        private string SetString(object obj)
        {
            string strVal = "";
            try
            {
                strVal = Convert.ToString(obj);
            }
            catch { }
            return strVal;
        }

        
        /// <summary>
        /// Returns the name part of the first entry in sCountryarr whose text contains CountryNo
        /// anywhere. Entries are checked in array order, which follows the names alphabetically
        /// rather than the numbers. For "42" the first entry containing it is "Canada=42", so
        /// "Canada" is returned. A number found in no entry returns an empty string.
        /// </summary>
        string GetCountryName(string CountryNo)
        {
            string sCountry = "";
            string[] sCountryarr = {" =0","Afghanistan=1","Aland Islands=2","Albania=3","Alderney=4","Algeria=5","American Samoa=6",
"Andorra=7","Angola=8","Anguilla=9","Antarctica=10","Antiguaand Barbuda=11","Argentina=12","Armenia=13","Aruba=14","Australia=15",
"Austria=16","Azerbiajan=17","Bahamas=18","Bahrain=19","Bangladesh=20","Barbados=21","Belarus=22","Belgium=23","Belize=24",
"Benin=25","Bermuda=26","Bhutan=27","Bolivia=28","Bosniaand Herzegowina=29","Botswana=30","BouvetIsland=31","Brazil=32",
"British Indian Ocean Territory=33","Brunei Darussalam=34","Buesingen=35","Bulgaria=36","BurkinaFaso=37","Burundi=38","Cambodia=39",
"Cameroon=40","CampioneD'Italia=41","Canada=42","CapeVerde=43","Cayman Islands=44","Central African Republic=45","Ceuta And Melilla=46",
"Chad=47","Chile=48","China=49","Christmas Island=50","Cocos(Keeling)Islands=51","Colombia=52","Comoros=53","Congo,Democratic Republicof(wasZaire)=54",
"Congo,Peoples Republicof=55","CookIslands=56","CostaRica=57","CoteD'Ivoire=58","Croatia(localname:Hrvatska)=59","Cuba=60","Cyprus=61",
"CzechRepublic=62","Denmark=63","Djibouti=64","Dominica=65","Dominican Republic=66","EastTimor=67","Ecuador=68","Egypt=69","ElSalvador=70",
"Equatorial Guinea=71","Eritrea=72","Estonia=73","Ethiopia=74","Falkland Islands(Malvinas)=75","FaroeIslands=76","Fiji=77","Finland=78",
"France=79","France Metropolitan=80","French Guiana=81","French Polynesia=82","French Southern Territories=83","Gabon=84","Gambia=85",
"Georgia=86","Germany=87","Ghana=88","Gibraltar=89","Greece=90","Greenland=91","Grenada=92","Guadeloupe=93","Guam=94","Guatemala=95","Guernsey=96",
"Guinea=97","Guinea-Bissau=98","Guyana=99","Haiti=100","Heardand McDonald Islands=101","Heliogoland=102","Honduras=103","HongKong=104","Hungary=105",
"Iceland=106","India=107","Indonesia=108","Iran(Islamic Republic of)=109","Iraq=110","Ireland=111","Israel=112","Isle of Man=257","Italy=113",
"Jamaica=114","Japan=115","Jersey=116","Jordan=117","Kazakhstan=118","Kenya=119","Kiribati=120","Korea,Democratic Peoples Republicof=121",
"Korea,Republicof=122","Kosovo=258","Kuwait=123","Kyrgyzstan=124","LakeLugano=125","LaoPeoples Democratic Republic=126","Latvia=127","Lebanon=128",
"Lesotho=129","Liberia=130","Libyan Arab Jamahiriya=131","Liechtenstein=132","Lithuania=133","Livigno=134","Luxembourg=135","Macau=136",
"Macedonia,The Former Yugoslav Republicof=137","Madagascar=138","Malawi=139","Malaysia=140","Maldives=141","Mali=142","Malta=143","Marshall Islands=144",
"Martinique=145","Mauritania=146","Mauritius=147","Mayotte=148","Mexico=149","Micronesia,Federated Statesof=150","Moldova,Republicof=151","Monaco=152",
"Mongolia=153","Montserrat=154","Morocco=155","Mozambique=156","MtAthos=157","Myanmar=158","Namibia=159","Nauru=160","Nepal=161","Netherlands=162",
"Netherlands Antilles=163","New Caledonia=164","New Zealand=165","Nicaragua=166","Niger=167","Nigeria=168","Niue=169","Norfolk Island=170",
"Northern Ireland=171","Northern Mariana Islands=172","Norway=173","Oman=174","Pakistan=175","Palau=176","Palestinian Territory,Occupied=177",
"Panama=178","Papua New Guinea=179","Paraguay=180","Peru=181","Philippines=182","Pitcairn=183","Poland=184","Portugal=185","PuertoRico=186",
"Qatar=187","Reunion=188","Romania=189","Russian Federation=190","Rwanda=191","Saint Kittsand Nevis=192","Saint Lucia=193","Saint Vincent and the Grenadines=194",
"Samoa=195","SanMarino=196","Sao Tomeand Principe=197","Sark=198","Saudia Arabia=199","Senegal=200","Serbia=256","Seychelles=201","SierraLeone=202",
"Singapore=203","Slovakia(Slovak Republic)=204","Slovenia=205","Solomon Islands=206","Somalia=207","South Africa=208",
"South GeorgiaandtheSouthSandwichIslands=209","Spain=210","SriLanka=211","St.Helena=212","St.Pierreand Miquelon=213","Sudan=214","Suriname=215",
"Svalbardand Jan Mayen Islands=216","Swaziland=217","Sweden=218","Switzerland=219","Syrian Arab Republic=220","Taiwan=221","Tajikistan=222",
"Tanzania,United Republicof=223","Thailand=224","The Canary Islands=225","Togo=226","Tokelau=227","Tonga=228","Trinidadand Tobago=229",
"Tunisia=230","Turkey=231","Turkmenistan=232","Turksand Caicos Islands=233","Tuvalu=234","Uganda=235","Ukraine=236","United Arab Emirates=237",
"United Kingdom=238","United States=239","United States Minor Outlying Islands=240","Uruguay=241","Uzbekistan=242","Vanuatu=243",
"Vatican City State(HolySee)=244","Venezuela=245","Vietnam=246","Virgin Islands(British)=247","Virgin Islands(U.S.)=248",
"Wallis and Futuna Islands=249","Western Sahara=250","Yemen=251","Yugoslavia=252","Zambia=253","Zimbabwe=254","None=255"};
            foreach (string sItem in sCountryarr)
            {
                // The test is a culture-sensitive substring search over the whole entry, name
                // included. An empty CountryNo matches the first entry at once, and a null
                // CountryNo throws ArgumentNullException.
                if (sItem.IndexOf(CountryNo) >= 0)
                {
                    // Everything before the first '=' is returned, so "Canada=42" gives "Canada"
                    // and the first entry gives a single space.
                    sCountry = sItem.Substring(0, sItem.IndexOf("="));
                    break;
                }
            }
            return sCountry;
        }

        /// <summary>
        /// Releases the components container only when called from Dispose rather than from a
        /// finalizer, then lets the base form release its own resources. The null check covers a
        /// form whose components container was never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
