using System;
using System.Windows.Forms;

using System.Data.SqlClient;
namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Stores one named form field on objPBP. Each call handles a single name and value. The
        /// name is tested against every branch below with no else. Because the match is exact
        /// equality rather than a prefix test, a longer name such as S825CINDICATORSELFYES never
        /// also sets S825CINDICATORSELF. A name that matches no branch is still counted if its
        /// value is non-empty, but it is stored nowhere. The numeric and date branches throw on
        /// text they cannot parse, and the exception leaves the method with that property
        /// unchanged.
        /// </summary>
        private void AddPBPTable(string fname, string fvalue)
        {
            // The count runs before any conversion, so a value that later fails to parse has
            // already been counted. Only the exact empty string is skipped: a value of spaces
            // counts as filled, even though the text branches trim it to empty. A null value
            // passes this test and then throws at the ToUpper call below.
            if (fvalue != "")
            {
                // The count is per call, not per distinct name. Passing the same field twice
                // counts it twice and keeps the second value.
                attributeCount++;
            }

            // The Yes/No swap runs before the name is looked at, so it applies to every field, not
            // only to true/false ones. It does not trim first, so " true" is left unchanged.
            // Matching ignores case, so "True" and "TRUE" both become "Yes". A text field then
            // stores "Yes". A numeric or date field given "true" receives "Yes", and Convert
            // throws FormatException.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";

            // Mirrors the TRUE case: any casing of "false", such as "False", becomes "No" before
            // the name is checked.
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

         

            //This row contains information about your P9 or P60 certificates.
            //Standard rate cut-off point - self
            if (fname.ToUpper() == "SALARYPAYESELF")
            {
                objPBP.salarypayeself = Convert.ToDouble(fvalue.Trim());
            }

            //Standard rate cut-off point - spouse or civil partner
            if (fname.ToUpper() == "SALARYPAYESPOUSE")
            {
                // Self and spouse values come in as separate field names and land in separate
                // properties. Nothing here copies one to the other when a field is absent.
                objPBP.salarypayespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Standard rate cut-off point claims for foreign earnings self
            if (fname.ToUpper() == "FOREIGNPAYESELF")
            {
                objPBP.foreignpayeself = Convert.ToDouble(fvalue.Trim());
            }
            //Standard rate cut-off point claims for foreign earnings spouse or civil partner
            if (fname.ToUpper() == "FOREIGNPAYESPOUSE")
            {
                objPBP.foreignpayespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Gross amount of payment - self
            if (fname.ToUpper() == "GROSSAMTPAYMENTSELF")
            {
                objPBP.grossamtpaymentself = Convert.ToDouble(fvalue.Trim());
            }
            //Gross amount of payment - spouse or civil partner
            if (fname.ToUpper() == "GROSSAMTPAYMENTSPOUSE")
            {
                objPBP.grossamtpaymentspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount of chargeable tax - self
            if (fname.ToUpper() == "AMTCHARGEABLETAXSELF")
            {
                objPBP.amtchargeabletaxself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount of chargeable tax - spouse or civil partner
            if (fname.ToUpper() == "AMTCHARGEABLETAXSPOUSE")
            {
                objPBP.amtchargeabletaxspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Nature of payment is free text, so it is trimmed and stored without any parse.
            if (fname.ToUpper() == "NATUREOFPAYMENTSELF")
            {
                // Text branches store the trimmed value as it is. An empty or all-space value is
                // stored as an empty string rather than skipped, and "true"/"false" arrive here
                // already turned into "Yes"/"No".
                objPBP.natureofpaymentself = fvalue.Trim();
            }
            if (fname.ToUpper() == "NATUREOFPAYMENTSPOUSE")
            {
                objPBP.natureofpaymentspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "NONPAYEINCOMESELF")
            {
                objPBP.nonpayeincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONPAYEINCOMESPOUSE")
            {
                objPBP.nonpayeincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TSRCLAIMEDSELF")
            {
                objPBP.tsrclaimedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TSRCLAIMEDSPOUSE")
            {
                objPBP.tsrclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICESELF")
            {
                objPBP.publicofficeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICESPOUSE")
            {
                objPBP.publicofficespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NATUREOFEMPLOYMENTSELF")
            {
                objPBP.natureofemploymentself = fvalue.Trim();
            }
            if (fname.ToUpper() == "NATUREOFEMPLOYMENTSPOUSE")
            {
                objPBP.natureofemploymentspouse = fvalue.Trim();
            }
            //Employment expense under review - self
            if (fname.ToUpper() == "EXPENSESSELF")
            {
                objPBP.expensesself = Convert.ToDouble(fvalue.Trim());
            }
            //Employment expense under review - spouse or civil partner
            if (fname.ToUpper() == "EXPENSESSPOUSE")
            {
                objPBP.expensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Allowable widows and orphans contributions - self
            if (fname.ToUpper() == "CONTRIBUTIONSSELF")
            {
                objPBP.contributionsself = Convert.ToDouble(fvalue.Trim());
            }
            //Allowable widows and orphans contributions - spouse or civil partner
            if (fname.ToUpper() == "CONTRIBUTIONSSPOUSE")
            {
                objPBP.contributionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            if (fname.ToUpper() == "ALLOWANCESSELF")
            {
                objPBP.allowancesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALLOWANCESSPOUSE")
            {
                objPBP.allowancesspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Totals are stored as the form supplies them. This method computes no sum and does
            // not compare them with the amounts they may cover.
            if (fname.ToUpper() == "TOTALSELF")
            {
                objPBP.totalself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALSPOUSE")
            {
                objPBP.totalspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Retirement savings amount reported on certificates - self
            if (fname.ToUpper() == "RETIREMENTSAVINGSAMTSELF")
            {
                objPBP.retirementsavingsamtself = Convert.ToDouble(fvalue.Trim());
            }
            //Retirement savings amount reported on certificates - spouse or civil partner
            if (fname.ToUpper() == "RETIREMENTSAVINGSAMTSPOUSE")
            {
                objPBP.retirementsavingsamtspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESBIKSELF")
            {
                objPBP.amtsharesbikself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESBIKSPOUSE")
            {
                objPBP.amtsharesbikspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERAMTSELF")
            {
                objPBP.otheramtself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERAMTSPOUSE")
            {
                objPBP.otheramtspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The self field name has no SELF suffix, unlike the other pairs; only the spouse name
            // adds SPOUSE.
            if (fname.ToUpper() == "OTHERBIKTYPE")
            {
                objPBP.otherbiktype = fvalue.Trim();
            }
            if (fname.ToUpper() == "OTHERBIKTYPESPOUSE")
            {
                objPBP.otherbiktypespouse = fvalue.Trim();
            }
            //Social Insurance - self
            if (fname.ToUpper() == "BENEFITSSELF")
            {
                objPBP.benefitsself = Convert.ToDouble(fvalue.Trim());
            }
            //Social Insurance - spouse or civil partner
            if (fname.ToUpper() == "BENEFITSSPOUSE")
            {
                objPBP.benefitsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCARERSALLOWANCESELF")
            {
                objPBP.amtcarersallowanceself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCARERSALLOWANCESPOUSE")
            {
                objPBP.amtcarersallowancespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WELFAREINCOMESELF")
            {
                objPBP.welfareincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WELFAREINCOMESPOUSE")
            {
                objPBP.welfareincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMRETIREMENTPENSIONSELF")
            {
                objPBP.farmretirementpensionself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMRETIREMENTPENSIONSPOUSE")
            {
                objPBP.farmretirementpensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYEPENSIONSELF")
            {
                objPBP.payepensionself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYEPENSIONSPOUSE")
            {
                objPBP.payepensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONPAYEPENSIONINCOMESELF")
            {
                objPBP.nonpayepensionincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONPAYEPENSIONINCOMESPOUSE")
            {
                objPBP.nonpayepensionincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ANNUITYPENSIONSELF")
            {
                objPBP.annuitypensionself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ANNUITYPENSIONSPOUSE")
            {
                objPBP.annuitypensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAIDSELF")
            {
                objPBP.paidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAIDSPOUSE")
            {
                objPBP.paidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAIDSELF")
            {
                objPBP.repaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAIDSPOUSE")
            {
                objPBP.repaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNDERPAIDSELF")
            {
                objPBP.underpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "UNDERPAIDSPOUSE")
            {
                objPBP.underpaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Chargeable under category - self
            if (fname.ToUpper() == "CHARGEABLESELF")
            {
                objPBP.chargeableself = Convert.ToDouble(fvalue.Trim());
            }
            //Chargeable under category - spouse or civil partner
            if (fname.ToUpper() == "CHARGEABLESPOUSE")
            {
                objPBP.chargeablespouse = Convert.ToDouble(fvalue.Trim());
            }

            // Standard rate tax not chargeable to PAYE
            if (fname.ToUpper() == "RATEOFTAXSELF")
            {
                // The rate is stored as entered: "20" becomes 20 and "0.2" becomes 0.2. No
                // conversion between those two forms happens here.
                objPBP.rateoftaxself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RATEOFTAXSPOUSE")
            {
                objPBP.rateoftaxspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISPOSEDSELF")
            {
                objPBP.disposedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISPOSEDSPOUSE")
            {
                objPBP.disposedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEFERREDCHARGEABLESELF")
            {
                objPBP.deferredchargeableself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEFERREDCHARGEABLESPOUSE")
            {
                objPBP.deferredchargeablespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount of tax deducted - self
            if (fname.ToUpper() == "AMTITPAYMENTSELF")
            {
                objPBP.amtitpaymentself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount of tax deducted - spouse or civil partner
            if (fname.ToUpper() == "AMTITPAYMENTSPOUSE")
            {
                objPBP.amtitpaymentspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Date option excercised from shares - self
            if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSELF")
            {
                // Convert.ToDateTime also follows the current culture, so day and month order
                // depend on the machine. "03/04/2020" is 3 April under a day-first culture and 4
                // March under a month-first one. An empty value throws FormatException rather than
                // leaving the date unset. A value with no time part gives midnight.
                objPBP.dateshareoptionexcercisedself = Convert.ToDateTime(fvalue.Trim());
            }
            //Date option excercised from shares - spouse or civil partner
            if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSPOUSE")
            {
                objPBP.dateshareoptionexcercisedspouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOTDISPOSEDSELF")
            {
                objPBP.notdisposedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOTDISPOSEDSPOUSE")
            {
                objPBP.notdisposedspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Chargeable on excercise - self
            if (fname.ToUpper() == "AMTCHARGEINCOMESELF")
            {
                objPBP.amtchargeincomeself = Convert.ToDouble(fvalue.Trim());
            }
            //Chargeable on excercise - spouse or civil partner
            if (fname.ToUpper() == "AMTCHARGEINCOMESPOUSE")
            {
                objPBP.amtchargeincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Tax on excercise - self
            if (fname.ToUpper() == "AMTTAXDUESELF")
            {
                objPBP.amttaxdueself = Convert.ToDouble(fvalue.Trim());
            }
            //Tax on excercise - spouse or civil partner
            if (fname.ToUpper() == "AMTTAXDUESPOUSE")
            {
                objPBP.amttaxduespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Date shares excercised - self
            if (fname.ToUpper() == "DATEEXCERCISEDSELF")
            {
                // Same culture-dependent date parsing as the share option dates. An empty value
                // throws here too.
                objPBP.dateexcercisedself = Convert.ToDateTime(fvalue.Trim());
            }
            //Date shares excercised - spouse or civil partner
            if (fname.ToUpper() == "DATEEXCERCISEDSPOUSE")
            {
                objPBP.dateexcercisedspouse = Convert.ToDateTime(fvalue.Trim());
            }

            //Date shares sold - self
            if (fname.ToUpper() == "DATESALESELF")
            {
                // Same culture-dependent date parsing; a blank sale date throws instead of being
                // stored as no date.
                objPBP.datesaleself = Convert.ToDateTime(fvalue.Trim());
            }
            //Date shares sold - spouse or civil partner
            if (fname.ToUpper() == "DATESALESPOUSE")
            {
                objPBP.datesalespouse = Convert.ToDateTime(fvalue.Trim());
            }
            //Period 11 market value of shares - self
            if (fname.ToUpper() == "MVSHARESPERIODBSELF")
            {
                objPBP.mvsharesperiodbself = Convert.ToDouble(fvalue.Trim());
            }
            //Period 11 market value of shares - spouse or civil partner
            if (fname.ToUpper() == "MVSHARESPERIODBSPOUSE")
            {
                objPBP.mvsharesperiodbspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Aggregate net gains from shares - self
            if (fname.ToUpper() == "AGGNETGAINSSELF")
            {
                objPBP.aggnetgainsself = Convert.ToDouble(fvalue.Trim());
            }
            //Aggregate net gains from shares - spouse or civil partner
            if (fname.ToUpper() == "AGGNETGAINSSPOUSE")
            {
                objPBP.aggnetgainsspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amounts from directorships - self
            if (fname.ToUpper() == "DIRSALARYSELF")
            {
                objPBP.dirsalaryself = Convert.ToDouble(fvalue.Trim());
            }
            //Amounts from directorships - spouse or civil partner
            if (fname.ToUpper() == "DIRSALARYSPOUSE")
            {
                objPBP.dirsalaryspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALDIRSELF")
            {
                objPBP.totaldirself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALDIRSPOUSE")
            {
                objPBP.totaldirspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Chargeable from employment - self
            if (fname.ToUpper() == "TOTALEMPSELF")
            {
                objPBP.totalempself = Convert.ToDouble(fvalue.Trim());
            }
            //Chargeable from employment - spouse or civil partner
            if (fname.ToUpper() == "TOTALEMPSPOUSE")
            {
                objPBP.totalempspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Widow's or widower's pension charged under Case IV - self
            if (fname.ToUpper() == "WIDOWSPENSIONSELF")
            {
                objPBP.widowspensionself = Convert.ToDouble(fvalue.Trim());
            }
            //Widow's or widower's pension charged under Case IV - spouse or civil partner
            if (fname.ToUpper() == "WIDOWSPENSIONSPOUSE")
            {
                objPBP.widowspensionspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount charged - self
            if (fname.ToUpper() == "AMTCHARGEDSELF")
            {
                objPBP.amtchargedself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount charged - spouse or civil partner
            if (fname.ToUpper() == "AMTCHARGEDSPOUSE")
            {
                objPBP.amtchargedspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount taxed by employer - self
            if (fname.ToUpper() == "AMTTAXEDSELF")
            {
                objPBP.amttaxedself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount taxed by employer - spouse or civil partner
            if (fname.ToUpper() == "AMTTAXEDSPOUSE")
            {
                objPBP.amttaxedspouse = Convert.ToDouble(fvalue.Trim());
            }
           // Amount levied through PAYE for low earners-self
            if (fname.ToUpper() == "EMPINCFORINCLEVYLOWSELF")
            {
                objPBP.empincforinclevylowself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount levied through PAYE for low earners - spouse or civil partner
            if (fname.ToUpper() == "EMPINCFORINCLEVYLOWSPOUSE")
            {
                objPBP.empincforinclevylowspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount levied through PAYE- self
            if (fname.ToUpper() == "EMPINCFORINCLEVYSELF")
            {
                objPBP.empincforinclevyself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount levied through PAYE - spouse or civil partner
            if (fname.ToUpper() == "EMPINCFORINCLEVYSPOUSE")
            {
                objPBP.empincforinclevyspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCLEVYDEDUCTEDLOWSELF")
            {
                objPBP.inclevydeductedlowself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCLEVYDEDUCTEDLOWSPOUSE")
            {
                objPBP.inclevydeductedlowspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCLEVYDEDUCTEDSELF")
            {
                objPBP.inclevydeductedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCLEVYDEDUCTEDSPOUSE")
            {
                objPBP.inclevydeductedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICEPRSISELF")
            {
                objPBP.publicofficeprsiself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PUBLICOFFICEPRSISPOUSE")
            {
                objPBP.publicofficeprsispouse = Convert.ToDouble(fvalue.Trim());
            }
            //Resident / not domiciled/795(B) Tax treaties - self
            if (fname.ToUpper() == "RESNONDOM825BSELF")
            {
                // Text field: a true/false value from the form is stored as "Yes" or "No" because
                // of the swap at the top.
                objPBP.resnondom825bself = fvalue.Trim();
            }
            //Resident / not domiciled/795(B) Tax treaties - spouse or civil partner
            if (fname.ToUpper() == "RESNONDOM825BSPOUSE")
            {
                objPBP.resnondom825bspouse = fvalue.Trim();
            }
            //Foreign earnings not liable to PAYE - self
            if (fname.ToUpper() == "FOREIGNNOTPAYESELF")
            {
                objPBP.foreignnotpayeself = Convert.ToDouble(fvalue.Trim());
            }
            //Foreign earnings not liable to PAYE - spouse or civil partner
            if (fname.ToUpper() == "FOREIGNNOTPAYESPOUSE")
            {
                objPBP.foreignnotpayespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTAPPRETIRESELF")
            {
                objPBP.distappretireself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTAPPRETIRESPOUSE")
            {
                objPBP.distappretirespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTMINRETIRESELF")
            {
                objPBP.distminretireself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTMINRETIRESPOUSE")
            {
                objPBP.distminretirespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTPRSARETIRESELF")
            {
                objPBP.distprsaretireself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISTPRSARETIRESPOUSE")
            {
                objPBP.distprsaretirespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Employment income for USC- self
            if (fname.ToUpper() == "EMPINCFORUSCSELF")
            {
                objPBP.empincforuscself = Convert.ToDouble(fvalue.Trim());
            }
            //Employment income for USC - spouse or civil partner
            if (fname.ToUpper() == "EMPINCFORUSCSPOUSE")
            {
                objPBP.empincforuscspouse = Convert.ToDouble(fvalue.Trim());
            }
            //USC deducted - self
            if (fname.ToUpper() == "USCDEDUCTEDSELF")
            {
                objPBP.uscdeductedself = Convert.ToDouble(fvalue.Trim());
            }
            //USC deducted - spouse or civil partner
            if (fname.ToUpper() == "USCDEDUCTEDSPOUSE")
            {
                objPBP.uscdeductedspouse = Convert.ToDouble(fvalue.Trim());
            }
            //USC in lieu - self
            if (fname.ToUpper() == "INCOMEINLIEUSELF")
            {
                objPBP.incomeinlieuself = Convert.ToDouble(fvalue.Trim());
            }
            //USC in lieu - spouse or civil partner
            if (fname.ToUpper() == "INCOMEINLIEUSPOUSE")
            {
                objPBP.incomeinlieuspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Amount paid and inclusive - self
            if (fname.ToUpper() == "AMOUNTPAIDINCLUSIVESELF")
            {
                objPBP.amountpaidinclusiveself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount paid and inclusive - spouse or civil partner
            if (fname.ToUpper() == "AMOUNTPAIDINCLUSIVESPOUSE")
            {
                objPBP.amountpaidinclusivespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDSELF")
            {
                objPBP.amountpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTPAIDSPOUSE")
            {
                objPBP.amountpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTPAIDQOPPSELF")
            {
                objPBP.amountpaidqoppself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTPAIDQOPPSPOUSE")
            {
                objPBP.amountpaidqoppspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Tax-free amount - self
            if (fname.ToUpper() == "TAXFREEAMOUNTSELF")
            {
                objPBP.taxfreeamountself = Convert.ToDouble(fvalue.Trim());
            }
            //Tax-free amount - spouse or civil partner
            if (fname.ToUpper() == "TAXFREEAMOUNTSPOUSE")
            {
                objPBP.taxfreeamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount in excess of tax-free amount - self
            if (fname.ToUpper() == "AMOUNTEXCESSSELF")
            {
                objPBP.amountexcessself = Convert.ToDouble(fvalue.Trim());
            }

            //Amount in excess of tax-free amount - spouse or civil partner
            if (fname.ToUpper() == "AMOUNTEXCESSSPOUSE")
            {
                objPBP.amountexcessspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Portion due to Case IV schedule E - self
            if (fname.ToUpper() == "PORTIONCASEIVSELF")
            {
                objPBP.portioncaseivself = Convert.ToDouble(fvalue.Trim());
            }
            //Portion due to Case IV schedule E - spouse or civil partner
            if (fname.ToUpper() == "PORTIONCASEIVSPOUSE")
            {
                objPBP.portioncaseivspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Portion due to schedule E case III, section 790G(3) - self
            if (fname.ToUpper() == "PORTIONSCHEDULEESELF")
            {
                objPBP.portionscheduleeself = Convert.ToDouble(fvalue.Trim());
            }
            //Portion due to schedule E case III, section 790G(3) - spouse or civil partner
            if (fname.ToUpper() == "PORTIONSCHEDULEESPOUSE")
            {
                objPBP.portionscheduleespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount taxed at standard rate under Case IV & schedule E - self

            if (fname.ToUpper() == "AMOUNTDCASEIVSTANDARDSELF")
            {
                objPBP.amountdcaseivstandardself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount taxed at standard rate under Case IV & schedule E - spouse or civil partner
            if (fname.ToUpper() == "AMOUNTDCASEIVSTANDARDSPOUSE")
            {
                objPBP.amountdcaseivstandardspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Amount taxed at higher rates under Case IV & schedule E - self
            if (fname.ToUpper() == "AMOUNTDCASEIVRATESSELF")
            {
                objPBP.amountdcaseivratesself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount taxed at higher rates under Case IV & schedule E - spouse or civil partner
            if (fname.ToUpper() == "AMOUNTDCASEIVRATESSPOUSE")
            {
                objPBP.amountdcaseivratesspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Relief claimed for relevant year, peirod 26 - self
            if (fname.ToUpper() == "RELIEFYEARSELF")
            {
                objPBP.reliefyearself = Convert.ToDouble(fvalue.Trim());
            }
            
            //Relief claimed for relevant year, peirod 26 - spouse or civil partner
            if (fname.ToUpper() == "RELIEFYEARSPOUSE")
            {
                objPBP.reliefyearspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "S825CINCOMESELF")
            {
                objPBP.s825cincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S825CINCOMESPOUSE")
            {
                objPBP.s825cincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S825CRELIEFSELF")
            {
                objPBP.s825creliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S825CRELIEFSPOUSE")
            {
                objPBP.s825creliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S825CINDICATORSELF")
            {
                // Stored as text. A true/false value becomes "Yes"/"No", and an empty value is
                // stored as an empty string.
                objPBP.s825cindicatorself = fvalue.Trim();
            }
            if (fname.ToUpper() == "S825CINDICATORSPOUSE")
            {
                objPBP.s825cindicatorspouse = fvalue.Trim();
            }

            //Number of qualifying days spent - self
            if (fname.ToUpper() == "BRAZILDAYSSELF")
            {
                // Day counts are parsed as double, so a fractional entry such as "12.5" is
                // accepted and stored as 12.5 rather than rejected. A blank count throws instead
                // of becoming 0.
                objPBP.brazildaysself = Convert.ToDouble(fvalue.Trim());
            }
            //Number of qualifying days spent - spouse or civil partner
            if (fname.ToUpper() == "BRAZILDAYSSPOUSE")
            {
                objPBP.brazildaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RUSSIADAYSSELF")
            {
                objPBP.russiadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RUSSIADAYSSPOUSE")
            {
                objPBP.russiadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDIADAYSSELF")
            {
                objPBP.indiadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDIADAYSSPOUSE")
            {
                objPBP.indiadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHINADAYSSELF")
            {
                objPBP.chinadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHINADAYSSPOUSE")
            {
                objPBP.chinadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SAFRICADAYSSELF")
            {
                objPBP.safricadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SAFRICADAYSSPOUSE")
            {
                objPBP.safricadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Foreign tax credit relief claimed - self
            if (fname.ToUpper() == "FEDCLAIMEDSELF")
            {
                objPBP.fedclaimedself = Convert.ToDouble(fvalue.Trim());
            }
            //Foreign tax credit relief claimed - spouse or civil partner
            if (fname.ToUpper() == "FEDCLAIMEDSPOUSE")
            {
                objPBP.fedclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Maximum amount of foreign tax credit permitted in respect of employment money income - self
            if (fname.ToUpper() == "MAXAMRELIEFSELF")
            {
                objPBP.maxamreliefself = Convert.ToDouble(fvalue.Trim());
            }
            //Maximum amount of foreign tax credit permitted in respect of employment money income - spouse or civil partner
            if (fname.ToUpper() == "MAXAMRELIEFSPOUSE")
            {
                objPBP.maxamreliefspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Balance of retirement benefit contributions - self
            if (fname.ToUpper() == "CONTRIBALLOWABLESELF")
            {
                objPBP.contriballowableself = Convert.ToDouble(fvalue.Trim());
            }
            //Balance of retirement benefit contributions - spouse or civil partner
            if (fname.ToUpper() == "CONTRIBALLOWABLESPOUSE")
            {
                objPBP.contriballowablespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Lump sum payment - self
            if (fname.ToUpper() == "BANKBONUSSELF")
            {
                // Stored as text, not as a number, so this branch never throws. A true/false value
                // reaches the record as "Yes" or "No".
                objPBP.bankbonusself = fvalue.Trim();
            }
            //Lump sum payment - spouse or civil partner
            if (fname.ToUpper() == "BANKBONUSSPOUSE")
            {
                objPBP.bankbonusspouse = fvalue.Trim();
            }
            //USC refunded - self
            if (fname.ToUpper() == "USCREFUNDEDSELF")
            {
                objPBP.uscrefundedself = Convert.ToDouble(fvalue.Trim());
            }
            //USC refunded - spouse or civil partner
            if (fname.ToUpper() == "USCREFUNDEDSPOUSE")
            {
                objPBP.uscrefundedspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Funds transferred from AVCs - self
            if (fname.ToUpper() == "FUNDSFROMAVCSELF")
            {
                objPBP.fundsfromavcself = Convert.ToDouble(fvalue.Trim());
            }
            //Funds transferred from AVCs - spouse or civil partner
            if (fname.ToUpper() == "FUNDSFROMAVCSPOUSE")
            {
                objPBP.fundsfromavcspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Employer name - self
            if (fname.ToUpper() == "NAMESOFEMPLOYERSELF")
            {
                objPBP.namesofemployerself = fvalue.Trim();
            }
            //Employer name - spouse or civil partner
            if (fname.ToUpper() == "NAMESOFEMPLOYERSPOUSE")
            {
                objPBP.namesofemployerspouse = fvalue.Trim();
            }
            //Employer PAYE Registration Number - self
            if (fname.ToUpper() == "REGNUMBEROFEMPLOYERSELF")
            {
                // Stored as text so leading zeros and letters in the number are kept exactly as
                // entered.
                objPBP.regnumberofemployerself = fvalue.Trim();
            }
            //Employer PAYE Registration Number - spouse or civil partner
            if (fname.ToUpper() == "REGNUMBEROFEMPLOYERSPOUSE")
            {
                objPBP.regnumberofemployerspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "RELEVANTEMOLUMENTSELF")
            {
                objPBP.relevantemolumentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELEVANTEMOLUMENTSPOUSE")
            {
                objPBP.relevantemolumentspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Residence difference credit - self
            if (fname.ToUpper() == "RDCREDITSELF")
            {
                objPBP.rdcreditself = Convert.ToDouble(fvalue.Trim());
            }
            //Residence difference credit - spouse or civil partner
            if (fname.ToUpper() == "RDCREDITSPOUSE")
            {
                objPBP.rdcreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALGERIADAYSSELF")
            {
                objPBP.algeriadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ALGERIADAYSSPOUSE")
            {
                objPBP.algeriadaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONGODAYSSELF")
            {
                objPBP.congodaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONGODAYSSPOUSE")
            {
                objPBP.congodaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EGYPTDAYSSELF")
            {
                objPBP.egyptdaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EGYPTDAYSSPOUSE")
            {
                objPBP.egyptdaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GHANADAYSSELF")
            {
                objPBP.ghanadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GHANADAYSSPOUSE")
            {
                objPBP.ghanadaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "KENYADAYSSELF")
            {
                objPBP.kenyadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "KENYADAYSSPOUSE")
            {
                objPBP.kenyadaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NIGERIADAYSSELF")
            {
                objPBP.nigeriadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NIGERIADAYSSPOUSE")
            {
                objPBP.nigeriadaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SENEGALDAYSSELF")
            {
                objPBP.senegaldaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SENEGALDAYSSPOUSE")
            {
                objPBP.senegaldaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TANZANIADAYSSELF")
            {
                objPBP.tanzaniadaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TANZANIADAYSSPOUSE")
            {
                objPBP.tanzaniadaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RDCREDITSELF")
            {
                objPBP.rdcreditself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RDCREDITSPOUSE")
            {
                objPBP.rdcreditspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S825CAFTERDEDSELF")
            {
                objPBP.s825cAfterDedSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S825CAFTERDEDSPOUSE")
            {
                objPBP.s825cAfterDedSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // These four indicator fields are separate form names from S825CINDICATORSELF and
            // S825CINDICATORSPOUSE, and exact matching keeps them apart. They are stored as text,
            // so a true/false value reaches the record as "Yes" or "No".
            if (fname.ToUpper() == "S825CINDICATORSELFYES")
            {
                objPBP.s825cIndicatorSelfYes = fvalue.Trim();
            }
            if (fname.ToUpper() == "S825CINDICATORSELFNO")
            {
                objPBP.s825cIndicatorSelfNo = fvalue.Trim();
            }
            if (fname.ToUpper() == "S825CINDICATORSPOUSEYES")
            {
                objPBP.s825cIndicatorSpouseYes = fvalue.Trim();
            }
            if (fname.ToUpper() == "S825CINDICATORSPOUSENO")
            {
                objPBP.s825cIndicatorSpouseNo = fvalue.Trim();
            }
            if (fname.ToUpper() == "RDUNUSEDSELF")
            {
                objPBP.rdunusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RDUNUSEDSPOUSE")
            {
                objPBP.rdunusedspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Amount repaid in relevant year - self
            if (fname.ToUpper() == "PAYETAXPENREPAIDSELF")
            {
                // PAYETAXPEN names write to PayeTaxPen_ properties, separate from repaidself and
                // underpaidself, which are set by REPAIDSELF and UNDERPAIDSELF.
                objPBP.PayeTaxPen_repaidself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount repaid in relevant year - spouse or civil partner
            if (fname.ToUpper() == "PAYETAXPENREPAIDSPOUSE")
            {
                objPBP.PayeTaxPen_repaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Amount underpaid in relevant year - self
            if (fname.ToUpper() == "PAYETAXPENUNDERPAIDSELF")
            {
                objPBP.PayeTaxPen_underpaidself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount underpaid in relevant year - spouse or civil partner
            if (fname.ToUpper() == "PAYETAXPENUNDERPAIDSPOUSE")
            {
                objPBP.PayeTaxPen_underpaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Taxable amount of Social Welfare pensions, allowances, etc.-self
            if (fname.ToUpper() == "SOCIALWELFAREPENWELFAREINCOMESELF")
            {
                // SOCIALWELFAREPEN names write to SocialWelfarePen_ properties. These are separate
                // from welfareincomeself and amtcarersallowanceself, which are set by the
                // unprefixed names above. One form field never overwrites the other.
                objPBP.SocialWelfarePen_welfareincomeself = Convert.ToDouble(fvalue.Trim());
            }
            //Taxable amount of Social Welfare pensions, allowances, etc.-spouse or civil partner
            if (fname.ToUpper() == "SOCIALWELFAREPENWELFAREINCOMESPOUSE")
            {
                objPBP.SocialWelfarePen_welfareincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            //Amount of Carers support grant-self
            if (fname.ToUpper() == "SOCIALWELFAREPENAMTCARERSALLOWANCESELF")
            {
                objPBP.SocialWelfarePen_amtcarersallowanceself = Convert.ToDouble(fvalue.Trim());
            }
            //Amount of Carers support grant- spouse or civil partner
            if (fname.ToUpper() == "SOCIALWELFAREPENAMTCARERSALLOWANCESPOUSE")
            {
                objPBP.SocialWelfarePen_amtcarersallowancespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Foreign earnings not liable to PAYE - self
            if (fname.ToUpper() == "EMPLOYMENTPENFOREIGNNOTPAYESELF")
            {
                // EMPLOYMENTPEN names write to their own EmploymentPen_ properties. These are kept
                // apart from foreignnotpayeself and the other similar unprefixed fields above.
                objPBP.EmploymentPen_foreignnotpayeself = Convert.ToDouble(fvalue.Trim());
            }
            //Foreign earnings not liable to PAYE - spouse or civil partner
            if (fname.ToUpper() == "EMPLOYMENTPENFOREIGNNOTPAYESPOUSE")
            {
                objPBP.EmploymentPen_foreignnotpayespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EMPLOYMENTPENAMTCHARGEABLETAXSELF")
            {
                objPBP.EmploymentPen_amtchargeabletaxself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EMPLOYMENTPENAMTCHARGEABLETAXSPOUSE")
            {
                objPBP.EmploymentPen_amtchargeabletaxspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EMPLOYMENTPENNATUREOFPAYMENTSELF")
            {
                objPBP.EmploymentPen_natureofpaymentself = fvalue.Trim();
            }
            if (fname.ToUpper() == "EMPLOYMENTPENNATUREOFPAYMENTSPOUSE")
            {
                objPBP.EmploymentPen_natureofpaymentspouse = fvalue.Trim();
            }
            //Other foreign pension (non-PAYE) - self
            if (fname.ToUpper() == "EMPLOYMENTPENNONPAYEPENSIONINCOMESELF")
            {
                objPBP.EmploymentPen_nonpayepensionincomeself = Convert.ToDouble(fvalue.Trim());
            }
            //Other foreign pension (non-PAYE) - spouse or civil partner
            if (fname.ToUpper() == "EMPLOYMENTPENNONPAYEPENSIONINCOMESPOUSE")
            {
                objPBP.EmploymentPen_nonpayepensionincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            //USC refunded - self
            if (fname.ToUpper() == "EMPLOYMENTPENUSCREFUNDEDSELF")
            {
                objPBP.EmploymentPen_uscrefundedself = Convert.ToDouble(fvalue.Trim());
            }
            //USC refunded - spouse or civil partner
            if (fname.ToUpper() == "EMPLOYMENTPENUSCREFUNDEDSPOUSE")
            {
                objPBP.EmploymentPen_uscrefundedspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            //Flat rate employment expenses - self
            if (fname.ToUpper() == "FLATEXPENSESSELF")
            {
                objPBP.flatexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            //Flat rate employment expenses - spouse or civil partner
            if (fname.ToUpper() == "FLATEXPENSESSPOUSE")
            {
                objPBP.flatexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
            //Jobseeker's Allowance - self
            if (fname.ToUpper() == "SOCIALWELFAREPENJOBSEEKERSELF")
            {
                // The form name carries a SOCIALWELFAREPEN prefix but the property does not.
                // Searching by form name for jobseekerself will not find this branch.
                objPBP.jobseekerself = Convert.ToDouble(fvalue.Trim());
            }
            //Jobseeker's Allowance - spouse or civil partner
            if (fname.ToUpper() == "SOCIALWELFAREPENJOBSEEKERSPOUSE")
            {
                objPBP.jobseekerspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Employment expenses - self
            if (fname.ToUpper() == "EWORKINGEXPENSESSELF")
            {
                objPBP.eworkingexpensesself = Convert.ToDouble(fvalue.Trim());
            }
            //Employment expenses - spouse or civil partner
            if (fname.ToUpper() == "EWORKINGEXPENSESSPOUSE")
            {
                objPBP.eworkingexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }
           
            //Home working allowable expenses - self
            if (fname.ToUpper() == "UTILITYALLOWABLESELF")
            {
                objPBP.utilityallowableself = Convert.ToDouble(fvalue.Trim());
            }
            //Home working allowable expenses - spouse or civil partner
            if (fname.ToUpper() == "UTILITYALLOWABLESPOUSE")
            {
                objPBP.utilityallowablespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BROADBANDALLOWABLESELF")
            {
                objPBP.broadbandallowableself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BROADBANDALLOWABLESPOUSE")
            {
                objPBP.broadbandallowablespouse = Convert.ToDouble(fvalue.Trim());
            }
            //How many qualifying days were spentWorking remotely - self
            if (fname.ToUpper() == "DAYSWORKEDREMOTESELF")
            {
                // Stored as double like the other day counts, so "120" becomes 120.0; a blank
                // entry throws rather than meaning no days.
                objPBP.daysworkedremoteself = Convert.ToDouble(fvalue.Trim());
            }
            //How many qualifying days were spent remote working - spouse or civil partner
            if (fname.ToUpper() == "DAYSWORKEDREMOTESPOUSE")
            {
                objPBP.daysworkedremotespouse = Convert.ToDouble(fvalue.Trim());
            }
            //Enter total amount you are claiming for Utility, Broadband and Lighting
            //Claimed for Utility, Broadband and Lighting - self
            if (fname.ToUpper() == "REALTIMECLAIMEDSELF")
            {
                // The claimed total is stored as entered. It is not derived here from the utility
                // and broadband fields above.
                objPBP.realtimeclaimedself = Convert.ToDouble(fvalue.Trim());
            }
            //Claimed for Utility, Broadband and Lighting - spouse or civil partner
            if (fname.ToUpper() == "REALTIMECLAIMEDSPOUSE")
            {
                objPBP.realtimeclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }

            //Employer Name - self
            if (fname.ToUpper() == "EMPLOYMENTPENNAMEOFEMPLOYERSELF")
            {
                // Writes nameofemployerself, a different property from namesofemployerself set by
                // NAMESOFEMPLOYERSELF. The two form fields never overwrite each other.
                objPBP.nameofemployerself = fvalue.Trim();
            }
            //Employer Name - spouse or civil partner
            if (fname.ToUpper() == "EMPLOYMENTPENNAMEOFEMPLOYERSPOUSE")
            {
                objPBP.nameofemployerspouse = fvalue.Trim();
            }
            //Employer Registration Number - self
            if (fname.ToUpper() == "EMPLOYMENTPENTAXREFEMPLOYERSELF")
            {
                // The registration number is kept as text, so leading zeros and letters survive; a
                // numeric parse would drop or reject them.
                objPBP.taxrefemployerself = fvalue.Trim();
            }
            //Employer Registration Number - spouse or civil partner
            if (fname.ToUpper() == "EMPLOYMENTPENTAXREFEMPLOYERSPOUSE")
            {
                objPBP.taxrefemployerspouse = fvalue.Trim();
            }
            //Employer Address - self
            if (fname.ToUpper() == "EMPLOYMENTPENADDRESSOFEMPLOYERSELF")
            {
                objPBP.addressofemployerself = fvalue.Trim();
            }
            //Employer Address - spouse or civil partner
            if (fname.ToUpper() == "EMPLOYMENTPENADDRESSOFEMPLOYERSPOUSE")
            {
                objPBP.addressofemployerspouse = fvalue.Trim();
            }
        }
    }
}
