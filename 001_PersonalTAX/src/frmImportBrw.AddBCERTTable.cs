/*
 * Copies single imported field values into the form's certificate, tuition-fee, medical-insurance
 * and single-person-child-credit objects. Each method takes a field name and its text value and
 * adds one to the shared attributeCount when the value is not the empty string. It then turns the
 * words true and false, in any case, into "Yes" and "No", compares the upper-cased name against
 * fixed names and stores the value, converting it to a number or date where the target field is
 * typed that way. Blank values are dropped, except in AddEiiCERTTable, which stores them as zero,
 * and names that match nothing are ignored without error. The target objects and attributeCount
 * are class fields that these methods write to but never create, so each object must exist before
 * a call with a matching name reaches it.
 */
using PT_BusinessLayer;
using System;

namespace Personal_TAX
{
    public partial class frmImportBrw : Personal_TAX.frm_Master
    {
        private void AddBCERTTable(string fname, string fvalue)
        {
            // The count test runs before trimming, so a whitespace-only value such as "  " still
            // adds one to attributeCount and only then stops at the blank check below.
            if (fvalue != "")
            {
                attributeCount += 1;
            }
            if (fvalue.Trim() == "") { return; }
            // fvalue must not be null: the empty check above lets null through and Trim then
            // throws. The match is on the untrimmed value, so " true" is not mapped and is stored
            // as "true".
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Every branch is tested even after a match, but the names are distinct, so at most
            // one field is set per call.
            if (fname.ToUpper() == "AMOUNT")
            {
                // Amount and spouse are kept as text here, so no conversion can fail.
                objBCERT.amount = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSE")
            {
                objBCERT.spouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "POSITIONNO")
            {
                // The value must be integer text. "Yes"/"No" from the mapping above makes
                // Convert.ToInt32 throw FormatException.
                objBCERT.positionno = Convert.ToInt32(fvalue.Trim());
            }                                  
        }

        /// <summary>
        /// Follows the same steps as AddBCERTTable, but here amount and spouse are stored as
        /// numbers, so a mapped "Yes" or "No" reaching those fields throws FormatException.
        /// </summary>
        private void AddFCERTTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount += 1;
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
            if (fname.ToUpper() == "AMOUNT")
            {
                objFCERT.amount = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSE")
            {
                objFCERT.spouse = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "POSITIONNO")
            {
                objFCERT.positionno = Convert.ToInt32(fvalue.Trim());
            }
        }

        /// <summary>
        /// Has no early return on blank input, and the true/false mapping runs on the untrimmed
        /// value before the blank check instead of after it.
        /// </summary>
        private void AddEiiCERTTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount += 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // A blank or whitespace-only value becomes "0", so both amounts are stored as the text
            // "0" and POSITIONNO yields 0 instead of throwing. For example, "   " is counted
            // first, then replaced.
            if (fvalue.Trim() == "") 
            {
                fvalue = "0";
            }
            if (fname.ToUpper() == "AMOUNT")
            {
                // The amounts are stored as text, so any non-blank value is kept as given, only
                // trimmed.
                objEiiCERT.eiicertamtself = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSE")
            {
                objEiiCERT.eiicertamtspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "POSITIONNO")
            {
                objEiiCERT.positionno = Convert.ToInt32(fvalue.Trim());
            }
        }

        /// <summary>
        /// The student name and the part-time and training course fields are stored as text, so a
        /// source value of "true" arrives there as "Yes".
        /// </summary>
        private void AddTutionFeesTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount += 1;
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
            if (fname.ToUpper() == "NAMEOFSTUDENT")
            {
                objTFees.nameofstudent = fvalue.Trim();
            }
            if (fname.ToUpper() == "AMOUNTPERCOURSE")
            {
                // The only numeric field besides positionno.
                objTFees.amountpercourse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PARTTIMECOURSE")
            {
                objTFees.parttimecourse = fvalue.Trim();
            }
            if (fname.ToUpper() == "POSITIONNO")
            {
                objTFees.positionno = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRAININGCOURSE")
            {
                objTFees.trainingcourse = fvalue.Trim();
            }
        }

        /// <summary>
        /// strcallfor is trimmed and upper-cased and then chooses the self or spouse group of
        /// fields. Any other value leaves the object unchanged, even though the value has already
        /// been counted.
        /// </summary>
        private void AddMedicalInsuranceTable(string fname, string fvalue, string strcallfor, int rowno)
        {
            if (fvalue != "")
            {
                attributeCount += 1;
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
            if (strcallfor.Trim().ToUpper() == "SELF")
            {
                if (fname.ToUpper() == "ISCHILD")
                {
                    objPTaxMedicalInsuranceRelief.ischildself1 = fvalue.Trim();
                }
                // The premium and paid amounts are parsed with the current culture, as in
                // AddFCERTTable.
                if (fname.ToUpper() == "AMTGROSSPREMIUM")
                {
                    objPTaxMedicalInsuranceRelief.amtgrosspremiumself1 = Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMTPAID")
                {
                    objPTaxMedicalInsuranceRelief.amtpaidself1 = Convert.ToDouble(fvalue.Trim());
                }
                // Months must be whole-number text: "6.5" throws FormatException from
                // Convert.ToInt32.
                if (fname.ToUpper() == "MONTHS")
                {
                    objPTaxMedicalInsuranceRelief.monthsself1 = Convert.ToInt32(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAME")
                {
                    objPTaxMedicalInsuranceRelief.nameself1 = fvalue.Trim();
                }
            }
            else if (strcallfor.Trim().ToUpper() == "SPOUSE")
            {
                // The spouse group uses the same five names as the self group and writes to the
                // matching spouse fields.
                if (fname.ToUpper() == "ISCHILD")
                {
                    objPTaxMedicalInsuranceRelief.ischildspouse1 = fvalue.Trim();
                }
                if (fname.ToUpper() == "AMTGROSSPREMIUM")
                {
                    objPTaxMedicalInsuranceRelief.amtgrosspremiumspouse1 = Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMTPAID")
                {
                    objPTaxMedicalInsuranceRelief.amtpaidspouse1 = Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "MONTHS")
                {
                    objPTaxMedicalInsuranceRelief.monthsspouse1 = Convert.ToInt32(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAME")
                {
                    objPTaxMedicalInsuranceRelief.namespouse1 = fvalue.Trim();
                }
            }
        }
        /// <summary>
        /// Every field except the three dates below is stored as trimmed text, so yes/no answers
        /// arrive as "Yes" or "No" whatever case the source used.
        /// </summary>
        private void AddSinglePersonChildCreditTable(string fname, string fvalue, string strcallfor, int rowno)
        {
            if (fvalue != "")
            {
                attributeCount += 1;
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
            if (fname.ToUpper() == "NATUREOFRELATIONSHIP")
            {
                objPTaxSinglePersonChildCredit.natureofrelationship = fvalue.Trim();
            }
            if (fname.ToUpper() == "CHILDFIRSTNAME")
            {
                objPTaxSinglePersonChildCredit.childfirstname = fvalue.Trim();
            }
            if (fname.ToUpper() == "CHILDSURNAME")
            {
                objPTaxSinglePersonChildCredit.childsurname = fvalue.Trim();
            }
            // PPSN values are stored as trimmed text with no format check.
            if (fname.ToUpper() == "CHILDPPSN")
            {
                objPTaxSinglePersonChildCredit.childppsn = fvalue.Trim();
            }
            if (fname.ToUpper() == "PLACEOFINSTRUCTION")
            {
                objPTaxSinglePersonChildCredit.placeofinstruction = fvalue.Trim();
            }
            if (fname.ToUpper() == "WASRESIDENTWITHCLAIMANT")
            {
                objPTaxSinglePersonChildCredit.wasresidentwithclaimant = fvalue.Trim();
            }
            if (fname.ToUpper() == "WASLIVINGWITHANOTHER")
            {
                objPTaxSinglePersonChildCredit.waslivingwithanother = fvalue.Trim();
            }
            if (fname.ToUpper() == "NONRESIDENTCHILDCLAIM")
            {
                objPTaxSinglePersonChildCredit.nonresidentchildclaim = fvalue.Trim();
            }
            // The relinquishee and relinquisher groups each have a name-and-address field, a PPSN
            // and a date of birth, all matched by their exact upper-cased names.
            if (fname.ToUpper() == "RELINQUISHEENAMEADDRESS")
            {
                objPTaxSinglePersonChildCredit.relinquisheenameaddress = fvalue.Trim();
            }
            if (fname.ToUpper() == "RELINQUISHEEPPSN")
            {
                objPTaxSinglePersonChildCredit.relinquisheeppsn = fvalue.Trim();
            }
            if (fname.ToUpper() == "WASRESIDENTWITHSECONDARYCLAIMANT")
            {
                objPTaxSinglePersonChildCredit.wasresidentwithsecondaryclaimant = fvalue.Trim();
            }
            if (fname.ToUpper() == "WASRESIDENTWITHANOTHERSECONDARY")
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = fvalue.Trim();
            }
            if (fname.ToUpper() == "NONRESIDENTCHILDSECONDARYCLAIM")
            {
                objPTaxSinglePersonChildCredit.nonresidentchildsecondaryclaim = fvalue.Trim();
            }
            if (fname.ToUpper() == "RELINQUISHERNAMEADDRESS")
            {
                objPTaxSinglePersonChildCredit.relinquishernameaddress = fvalue.Trim();
            }
            if (fname.ToUpper() == "RELINQUISHERPPSN")
            {
                objPTaxSinglePersonChildCredit.relinquisherppsn = fvalue.Trim();
            }
            // Dates are read with Convert.ToDateTime under the current culture, so "03/04/2020" is
            // day-first or month-first depending on the machine.
            if (fname.ToUpper() == "CHILDDOB")
            {
                // A value that does not parse as a date, including a mapped "Yes" or "No", throws
                // FormatException.
                objPTaxSinglePersonChildCredit.childdob = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINQUISHEEDOB")
            {
                objPTaxSinglePersonChildCredit.relinquisheedob = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINQUISHERDOB")
            {
                objPTaxSinglePersonChildCredit.relinquisherdob = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "WASLIVINGWITHANOTHERSECONDARY")
            {
                objPTaxSinglePersonChildCredit.wasresidentwithanothersecondary = fvalue.Trim();
            }
        }     
    }
}
