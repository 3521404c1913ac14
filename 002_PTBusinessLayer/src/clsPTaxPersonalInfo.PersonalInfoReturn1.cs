/*
 * Builds a chain of XML elements as one string from the many personal-return fields that this
 * partial class holds: Details, Marital, Indicators, Agent, Residence from 2017 on, and
 * NonResidentDetails. Each part of the chain is a run of string appends, and the tax year decides
 * which attributes, and in places which elements, appear. Yes/No text fields become
 * "true"/"false", and a date equal to DateTime.MinValue counts as not set, so it is left out.
 * Spouse attributes depend on the status, previous status, assessment and previous assessment
 * codes. Free text goes through GlobalFunction.ChangeText and is written back into the fields, and
 * intprevstatus is rewritten partway through, so the method changes the object's state as well as
 * reading it.
 */
using PT_BusinessLayer;
using System;
using System.Data;
using System.Xml.Schema;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalInfo
    {

        /// <summary>
        /// Returns the element chain for TaxYear. DTBLResedentCountry is read only in 2017 and
        /// later years, where it is handed to clsPTaxResedentCountry to fill the Residence element.
        /// The result is not wrapped in a root element, and each element starts with a leading
        /// space, so the caller places it inside its own enclosing XML. Several fields keep their
        /// cleaned or swapped values after the call, so a second call on the same instance starts
        /// from those values rather than from the originals.
        /// </summary>
        public string PersonalInfoReturn1(int TaxYear, DataTable DTBLResedentCountry)
        {
            // Starts empty and only ever grows by concatenation. Each element's opening "<Name"
            // and its closing "/>" or ">" sit in different blocks below, so adding or moving an
            // attribute must keep it between the two.
            string strResult = "";

            // Before 2018 the Details element carries additionalnotes. From 2018 the tag opens
            // with no attributes, and the attributes that follow supply their own leading spaces.
            if (TaxYear < 2018)
            {
                // stradditionalnotes is trimmed with no null check, so it must be set before any
                // call for a year before 2018. The cleaned text is stored back into the field.
                stradditionalnotes = stradditionalnotes.Trim();
                stradditionalnotes = GlobalFunction.ChangeText(stradditionalnotes.Trim());
                strResult = strResult + " " + "<" + "Details";
                strResult = strResult + " additionalnotes=" + "\"" + stradditionalnotes + "\"";
            }
            else 
            {
                strResult = strResult + " " + "<" + "Details ";
            }
            // dategrantofprobate is written only for 2013 and later, and only when that date has
            // been set.
            if (TaxYear >= 2013)
            {
                // Convert.ToDateTime on a null string returns DateTime.MinValue, so every date
                // test in this method means "has a value other than DateTime.MinValue".
                // ToShortDateString formats by the current thread culture, so the same date can
                // print differently on machines with different settings.
                if (dtdategrantofprobate != System.Convert.ToDateTime(null))
                {
                    strResult = strResult + " dategrantofprobate=" + "\"" + dtdategrantofprobate.ToShortDateString() + "\"";
                }
            }
            // dateofdeath on Details comes from dtdateofdeath, and it is written for every year
            // whenever that date has been set.
            if (dtdateofdeath != System.Convert.ToDateTime(null))
            {
                strResult = strResult + " dateofdeath=" + "\"" + dtdateofdeath.ToShortDateString() + "\"";
            }
            if (dtdobself != System.Convert.ToDateTime(null))
            {
                strResult = strResult + " dobself=" + "\"" + dtdobself.ToShortDateString() + "\"";
            }
            // firstname is always present, and a null name becomes an empty attribute. The value
            // stored back after ChangeText is reused below as the surname fallback, so it is not
            // passed through ChangeText a second time there.
            strResult = strResult + " firstname=" + "\"";
            if (strfirstname == null)
            {
                strfirstname = "";
            }
            strfirstname = GlobalFunction.ChangeText(strfirstname.Trim());
            strResult = strResult + strfirstname.Trim() + "\"";

            // manintervention exists only for 2010 to 2013, inclusive at both ends. Any text other
            // than "yes" in any case, such as "No" or "", gives "false". strmanintervention is
            // trimmed with no null check, so it must be set for those years.
            if(TaxYear >= 2010 && TaxYear <= 2013)
            {
                if (strmanintervention.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " manintervention=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " manintervention=" + "\"" + "false" + "\"";
                }
            }
            // personalrepresentative is written only for 2013 and later, and only when the trimmed
            // text is not empty. The field is read with no null check, so it must be set before a
            // call for those years.
            if (TaxYear >= 2013)
            {
                if (strpersonalrepresentative.Trim().Length > 0)
                {
                    strResult = strResult + " personalrepresentative=" + "\"" + GlobalFunction.ChangeText(strpersonalrepresentative.Trim()) + "\"";
                }
            }
            // ppsnself is always written, as an empty string when null. Unlike most text here it
            // is not trimmed before ChangeText, so any surrounding spaces stay in the attribute.
            strResult = strResult + " ppsnself=" + "\"";
            if (strppsnself == null)
            {
                strppsnself = "";
            }   
            strResult = strResult + GlobalFunction.ChangeText(strppsnself) + "\"";
            // Years after 2014 carry numberoftransactionsec817hb when it is not blank. The field
            // needs a non-null value for those years, because Trim runs on it before any check.
            if (TaxYear > 2014)
            {
                if (strnumberoftransactionsec817hb.Trim().Length > 0)
                {
                    strResult = strResult + " numberoftransactionsec817hb=" + "\"" + GlobalFunction.ChangeText(strnumberoftransactionsec817hb.Trim()) + "\"";
                }
            }
            // surname is the last Details attribute and closes that element with "/>". When the
            // cleaned surname is empty, the cleaned first name is used instead. For example,
            // firstname "Ann" with a blank surname gives surname="Ann".
            if (strsurname == null)
            {
                strsurname = "";
            }
            strsurname = GlobalFunction.ChangeText(strsurname.Trim());
            if (strsurname == "")
            {
                strResult = strResult + " surname=" + "\"" + strfirstname.Trim() + "\"/>";
            }
            else
            {
                strResult = strResult + " surname=" + "\"" + strsurname.Trim() + "\"/>";
            }            
            // The Marital element opens here, and aremaintspouse is always its first attribute. A
            // trimmed, case-insensitive "yes" gives "true", and any other value gives "false".
            strResult = strResult + " " + "<" + "Marital aremaintspouse=" + "\"";
            if (straremaintspouse.Trim().ToUpper() == "YES")
            {
                strResult = strResult + "true" + "\"";
            }
            else
            {
                strResult = strResult + "false" + "\"";
            }
            // Any assessment code of zero or below is written as "0". For example, intassessment =
            // -1 gives assessment="0", while 1 gives "1". Many spouse attributes below test
            // intassessment == 1.
            if (intassessment > 0)
            {
                strResult = strResult + " assessment=" + "\"" + intassessment.ToString() + "\"";
            }
            else
            {
                strResult = strResult + " assessment=" + "\"" + 0.ToString() + "\"";
            }
            // Before 2021 the Marital element can carry its own dateofdeath, taken from
            // dtdateofdeath1. This is a separate field from the dtdateofdeath written on Details.
            if (TaxYear < 2021)
            {
                if (dtdateofdeath1 != System.Convert.ToDateTime(null))
                {
                    strResult = strResult + " dateofdeath=" + "\"" + dtdateofdeath1.ToShortDateString() + "\"";
                }
            }
            // Spouse identity fields (dobspouse, firstnamespouse, ppsnspouse, surnamespouse) share
            // this three-branch test. The second and third branches emit the same thing, so in
            // effect the field is written when the first condition holds or when status is 2 or 7.
            // Examples: status 4, prevstatus 3, previousassessment 1 and "Yes" match the first
            // branch; status 1, prevstatus 2, previousassessment 1 and "Yes" match none. Here
            // intprevstatus still holds its value from before the swap further down.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (dtdobspouse != System.Convert.ToDateTime(null))
                {
                    strResult = strResult + " dobspouse=" + "\"" + dtdobspouse.ToShortDateString() + "\"";
                }
            }
            else
            {
                // The second branch asks for a prevstatus of 0 or 3 on the value from before the
                // swap, previousassessment 0 and a trimmed "no". Any status of 2 or 7 also reaches
                // the third branch, so the extra conditions here never change the output.
                if ((intstatus == 2 || intstatus == 7) && (intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                {
                    if (dtdobspouse != System.Convert.ToDateTime(null))
                    {
                        strResult = strResult + " dobspouse=" + "\"" + dtdobspouse.ToShortDateString() + "\"";
                    }
                }
                else if (intstatus == 2 || intstatus == 7)
                {
                    if (dtdobspouse != System.Convert.ToDateTime(null))
                    {
                        strResult = strResult + " dobspouse=" + "\"" + dtdobspouse.ToShortDateString() + "\"";
                    }
                }
            }
            // firstnamespouse uses the same three-way rule as dobspouse. Whenever the attribute is
            // written, a null name comes out as an empty value, and the cleaned name is stored
            // back into strfirstnamespouse.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (strfirstnamespouse == null)
                {
                    strfirstnamespouse = "";
                }
                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                strResult = strResult + " firstnamespouse=" + "\"" + strfirstnamespouse.Trim() + "\"";
            }
            else
            {
                if ((intstatus == 2 || intstatus == 7) && (intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                {
                    if (strfirstnamespouse == null)
                    {
                        strfirstnamespouse = "";
                    }
                    strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                    strResult = strResult + " firstnamespouse=" + "\"" + strfirstnamespouse.Trim() + "\"";
                }
                else if (intstatus == 2 || intstatus == 7)
                {
                    if (strfirstnamespouse == null)
                    {
                        strfirstnamespouse = "";
                    }
                    strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                    strResult = strResult + " firstnamespouse=" + "\"" + strfirstnamespouse.Trim() + "\"";
                }
            }
            // highearner is compared without trimming, unlike most flags in this method. A value
            // with surrounding spaces, such as " Yes", therefore gives "false". The field must not
            // be null, since ToUpper is called on it directly.
            if (strhighearner.ToUpper() == "YES")
            {
                strResult = strResult + " highearner=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " highearner=" + "\"" + "false" + "\"";
            }
            // newdate is written only when it has been set. The same date also controls whether
            // previousassessment and wereassessspouse appear further down.
            if (dtnewdate != System.Convert.ToDateTime(null))
            {
                strResult = strResult + " newdate=" + "\"" + dtnewdate.ToShortDateString() + "\"";
            }
            // Before 2018 the child count comes from the integer intNochildren, and from 2018 from
            // the double dblNochildren1. In both cases zero or a negative count leaves the
            // attribute out. Double.ToString follows the current culture, so 1.5 may print as
            // "1,5" on some systems.
            if (TaxYear < 2018)
            {
                if (intNochildren > 0)
                {
                    strResult = strResult + " nochildren=" + "\"" + intNochildren.ToString() + "\"";
                }
            }
            else
            {
                if (dblNochildren1 > 0)
                {
                    strResult = strResult + " nochildren=" + "\"" + dblNochildren1.ToString() + "\"";
                }
            }
            // previousassessment is written only when newdate is set and the value is positive.
            // For example, with no newdate, intpreviousassessment = 1 is not written, although the
            // spouse rules above still read it.
            if (dtnewdate != System.Convert.ToDateTime(null))
            {
                if (intpreviousassessment > 0)
                {
                    strResult = strResult + " previousassessment=" + "\"" + intpreviousassessment.ToString() + "\"";
                }
            }            
            // This null guard runs before the branches, so strppsnspouse is never null inside
            // them.
            if (strppsnspouse == null)
            {
                strppsnspouse = "";
            }
            // ppsnspouse follows the same three-way spouse rule as dobspouse and firstnamespouse.
            // When written, it is trimmed and passed through ChangeText, but unlike the names the
            // result is not stored back into the field.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }
                strResult = strResult + " ppsnspouse=" + "\"" + GlobalFunction.ChangeText(strppsnspouse.Trim()) + "\"";
            }
            else
            {
                if ((intstatus == 2 || intstatus == 7) && (intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                {
                    if (strppsnspouse == null)
                    {
                        strppsnspouse = "";
                    }
                    strResult = strResult + " ppsnspouse=" + "\"" + GlobalFunction.ChangeText(strppsnspouse.Trim()) + "\"";
                }
                else if (intstatus == 2 || intstatus == 7)
                {
                    if (strppsnspouse == null)
                    {
                        strppsnspouse = "";
                    }
                    strResult = strResult + " ppsnspouse=" + "\"" + GlobalFunction.ChangeText(strppsnspouse.Trim()) + "\"";
                }
            }
            // For 2010 and earlier, prevstatus is written unchanged, and a value of zero or below
            // is written as "0".
            if (TaxYear <= 2010)
            {
                if (intprevstatus > 0)
                {
                    strResult = strResult + " prevstatus=" + "\"" + intprevstatus.ToString() + "\"";
                }
                else
                {
                    strResult = strResult + " prevstatus=" + "\"" + 0.ToString() + "\"";
                }
            }
            else
            {
                // For years after 2010, the stored codes 3 and 4 are exchanged before writing. For
                // example, a stored 3 is written as prevstatus="4". The field itself is rewritten,
                // so every later test in this method sees the exchanged value, while the spouse
                // tests above saw the original. A second call on the same instance exchanges the
                // codes back.
                if (intprevstatus == 4)
                {
                    intprevstatus = 3;
                }
                else if (intprevstatus == 3)
                {
                    intprevstatus = 4;
                }
                if (intprevstatus > 0)
                {
                    strResult = strResult + " prevstatus=" + "\"" + intprevstatus.ToString() + "\"";
                }
                else
                {
                    strResult = strResult + " prevstatus=" + "\"" + 0.ToString() + "\"";
                }
            }
            // wereassessspouse is written only when previousassessment is 1 and newdate is set.
            // The trimmed value is stored back, so later Yes checks on this field see it without
            // surrounding spaces.
            if (intpreviousassessment == 1 && dtnewdate != System.Convert.ToDateTime(null))
            {
                strwereassessspouse = strwereassessspouse.Trim();
                if (strwereassessspouse.ToUpper() == "YES")
                {
                    strResult = strResult + " wereassessspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " wereassessspouse=" + "\"" + "false" + "\"";
                }
            }
            // status is always written, with any code of zero or below written as "0". The code
            // itself is what drives all the spouse-related choices in this method.
            if (intstatus > 0)
            {
                strResult = strResult + " status=" + "\"" + intstatus.ToString() + "\"";
            }
            else
            {
                strResult = strResult + " status=" + "\"" + 0.ToString() + "\"";
            }
            // From 2017, spousegender maps "male" to M and "female" to F in any case. Any other
            // non-blank text writes no attribute. The untrimmed value is compared, so " Male" with
            // a leading space is not matched.
            if(TaxYear >= 2017)
            {
                if(strspousegender.Trim().Length > 0)
                {
                    if (strspousegender.ToUpper() == "MALE")
                         strResult = strResult + " spousegender=" + "\"" + "M" + "\"";
                     else if (strspousegender.ToUpper() == "FEMALE")
                         strResult = strResult + " spousegender=" + "\"" + "F" + "\"";

                }
                // From 2017, dateofmarriage is written only when that date has been set.
                if(dtdateofmarriage != System.Convert.ToDateTime(null))
                {
                    strResult = strResult + " dateofmarriage=" + "\"" + dtdateofmarriage.ToShortDateString() + "\"";
                }
            }            
            // surnamespouse is the last Marital attribute, and each branch that writes it also
            // closes the element with "/>". The fourth branch closes it with no surname, so every
            // path leaves Marital closed. The prevstatus test here uses the value after the swap,
            // but the third branch still covers status 2 and 7 on its own.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (strsurnamespouse == null)
                {
                    strsurnamespouse = "";
                }
                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                strResult = strResult + " surnamespouse=" + "\"" + strsurnamespouse.Trim() + "\"/>";
            }
            else
            {
                if ((intstatus == 2 || intstatus == 7) && (intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                {
                    if (strsurnamespouse == null)
                    {
                        strsurnamespouse = "";
                    }
                    strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                    strResult = strResult + " surnamespouse=" + "\"" + strsurnamespouse.Trim() + "\"/>";
                }
                else if (intstatus == 2 || intstatus == 7)
                {
                    if (strsurnamespouse == null)
                    {
                        strsurnamespouse = "";
                    }
                    strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                    strResult = strResult + " surnamespouse=" + "\"" + strsurnamespouse.Trim() + "\"/>";
                }
                else
                {
                    strResult = strResult + "/>";
                }
            }
            // Before 2015, Indicators carries four business address lines, and from 2015 it does
            // not. From 2013, amendselfassessment="false" is put first in that element. When
            // strIsAddressChanged is not "yes", all four lines are written as empty attributes
            // rather than left out.
            if (TaxYear < 2015)
            {
                if (strIsAddressChanged.Trim().ToUpper() == "YES")
                {
                    if (strbusaddress1 == null)
                    {
                        strbusaddress1 = "";
                    }
                    // When the trimmed line is longer than 35 characters, the first 34 characters
                    // of the untrimmed value are kept and then trimmed. For example, a
                    // 40-character line becomes at most 34 characters. The cut happens before
                    // ChangeText, so the cleaned text may be longer than that.
                    if (strbusaddress1.Trim().Length > 35)
                    {
                        strbusaddress1 = strbusaddress1.Substring(0, 34);
                    }
                    strbusaddress1 = GlobalFunction.ChangeText(strbusaddress1.Trim());
                    // From 2013 the Indicators tag starts with amendselfassessment, and before
                    // that it starts directly with busaddress1. Both forms open the element, which
                    // stays open for the attributes that follow.
                    if (TaxYear >= 2013)
                    {
                        strResult = strResult + " " + "<" + "Indicators amendselfassessment =" + "\"false" + "\"" + " busaddress1=" + "\"" + strbusaddress1.Trim() + "\"";
                    }
                    else
                    {
                        strResult = strResult + " " + "<" + "Indicators busaddress1=" + "\"" + strbusaddress1.Trim() + "\"";
                    }
                    if (strbusaddress2 == null)
                    {
                        strbusaddress2 = "";
                    }
                    if (strbusaddress2.Trim().Length > 35)
                    {
                        strbusaddress2 = strbusaddress2.Substring(0, 34);
                    }
                    strbusaddress2 = GlobalFunction.ChangeText(strbusaddress2.Trim());
                    strResult = strResult + " busaddress2=" + "\"" + strbusaddress2.Trim() + "\"";
                    if (strbusaddress3 == null)
                    {
                        strbusaddress3 = "";
                    }
                    if (strbusaddress3.Trim().Length > 35)
                    {
                        strbusaddress3 = strbusaddress3.Substring(0, 34);
                    }
                    strbusaddress3 = GlobalFunction.ChangeText(strbusaddress3.Trim());
                    strResult = strResult + " busaddress3=" + "\"" + strbusaddress3.Trim() + "\"";
                    if (strbusaddress4 == null)
                    {
                        strbusaddress4 = "";
                    }
                    if (strbusaddress4.Trim().Length > 35)
                    {
                        strbusaddress4 = strbusaddress4.Substring(0, 34);
                    }
                    strbusaddress4 = GlobalFunction.ChangeText(strbusaddress4.Trim());
                    strResult = strResult + " busaddress4=" + "\"" + strbusaddress4.Trim() + "\"";
                }
                else
                {
                    // When the address has not changed, the Indicators tag opens the same way as
                    // in the changed case, but with empty business address attributes.
                    if (TaxYear >= 2013)
                    {
                        strResult = strResult + " " + "<" + "Indicators amendselfassessment =" + "\"false" + "\"" + " busaddress1=" + "\"" + "" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " " + "<" + "Indicators busaddress1=" + "\"" + "" + "\"";
                    }

                    strResult = strResult + " busaddress2=" + "\"" + "" + "\"";
                    strResult = strResult + " busaddress3=" + "\"" + "" + "\"";
                    strResult = strResult + " busaddress4=" + "\"" + "" + "\"";
                }
            }
            else 
            {
                // From 2015 Indicators opens with only amendselfassessment="false". The closing
                // "/>" comes after all the flags, further down.
                strResult = strResult + " " + "<" + "Indicators amendselfassessment =" + "\"false" + "\"";
            }
            // citizenself is written for every year, true only for a trimmed "yes" in any case.
            if (strcitizenself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " citizenself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " citizenself=" + "\"" + "false" + "\"";
            }
            // The Indicators spouse flags (citizenspouse, dirspouse, farmerspouse) are written
            // when status is 2 or 7 and assessment is 1. Failing that, they are written when the
            // previous status is 2 with a "yes" for wereassessspouse and a previous assessment of
            // 1. In every other case the attribute is left out. For example, status 7, assessment
            // 1 writes it; status 1, prevstatus 2, "yes", previousassessment 1 also writes it.
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strcitizenspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " citizenspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " citizenspouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strcitizenspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " citizenspouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " citizenspouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // details is always present, and a null value becomes empty. Unlike the names above,
            // the cleaned text is appended without a further Trim.
            if (strdetails == null)
            {
                strdetails = "";
            }
            strdetails = GlobalFunction.ChangeText(strdetails.Trim());
            strResult = strResult + " details=" + "\"" +  strdetails + "\"";
            // dirself is a plain Yes/No flag, always written.
            if (strdirself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " dirself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " dirself=" + "\"" + "false" + "\"";
            }
            // dirspouse uses the same rule as citizenspouse.
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strdirspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " dirspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " dirspouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strdirspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " dirspouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " dirspouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // domicileself is always written, true only for a trimmed "yes".
            if (strdomicileself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " domicileself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " domicileself=" + "\"" + "false" + "\"";
            }
            // The spouse test here, and for exempthealthcontrspouse, medcardspouse and
            // permincapspouse, accepts status 2 only, not 7. For example, status 7 with assessment
            // 1 writes domicilespouse only through the fallback on previous status 2.
            if (intstatus == 2 && intassessment == 1)
            {
                if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " domicilespouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " domicilespouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strdomicilespouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " domicilespouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " domicilespouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // The health-contribution exemption flags exist only before 2017. The spouse flag uses
            // the same rule as domicilespouse.
            if (TaxYear < 2017)
            {
                if (strexempthealthcontrself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " exempthealthcontrself=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " exempthealthcontrself=" + "\"" + "false" + "\"";
                }
                if (intstatus == 2 && intassessment == 1)
                {
                    if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                    {
                        strResult = strResult + " exempthealthcontrspouse=" + "\"" + "true" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " exempthealthcontrspouse=" + "\"" + "false" + "\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                            {
                                strResult = strResult + " exempthealthcontrspouse=" + "\"" + "true" + "\"";
                            }
                            else
                            {
                                strResult = strResult + " exempthealthcontrspouse=" + "\"" + "false" + "\"";
                            }
                        }
                    }
                }
            }
            // expressdoubt is always written.
            if (strexpressdoubt.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " expressdoubt=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " expressdoubt=" + "\"" + "false" + "\"";
            }
            // From 2013, an expressdoubt of "yes" also writes its basis, document list, guidelines
            // and tax amount. Those three text fields are trimmed with no null check, so they must
            // be set in that case. The amount is formatted with the current culture.
            if (TaxYear >= 2013)
            {
                if (strexpressdoubt.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " expressdoubtbasis=" + "\"" + GlobalFunction.ChangeText(strexpressdoubtbasis.Trim()) + "\"";
                    strResult = strResult + " expressdoubtdocumentlist=" + "\"" + GlobalFunction.ChangeText(strexpressdoubtdocumentlist.Trim()) + "\"";
                    strResult = strResult + " expressdoubtguidelines=" + "\"" + GlobalFunction.ChangeText(strexpressdoubtguidelines.Trim()) + "\"";
                    strResult = strResult + " expressdoubttaxamount=" + "\"" + dblexpressdoubttaxamount.ToString() + "\"";
                }
            }            
            // farmerself is always written. farmerspouse uses the same rule as citizenspouse.
            if (strfarmerself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " farmerself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " farmerself=" + "\"" + "false" + "\"";
            }
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " farmerspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " farmerspouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strfarmerspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " farmerspouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " farmerspouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // The health exemption reasons exist only before 2017. The self reason is always
            // present there, even when empty. The first spouse test also needs prevstatus 0 (after
            // the swap), and otherwise falls back to previous status 2 with "yes" and a previous
            // assessment of 1.
            if (TaxYear < 2017)
            {
                if (strhealthexemptreasonself == null)
                {
                    strhealthexemptreasonself = "";
                }
                strhealthexemptreasonself = GlobalFunction.ChangeText(strhealthexemptreasonself.Trim());
                strResult = strResult + " healthexemptreasonself=" + "\"" + strhealthexemptreasonself.Trim() + "\"";
                if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
                {
                    if (strhealthexemptreasonspouse == null)
                    {
                        strhealthexemptreasonspouse = "";
                    }
                    strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                    strResult = strResult + " healthexemptreasonspouse=" + "\"" + strhealthexemptreasonspouse.Trim() + "\"";
                }
                else
                {
                    if (intprevstatus == 2)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strhealthexemptreasonspouse == null)
                            {
                                strhealthexemptreasonspouse = "";
                            }
                            strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                            strResult = strResult + " healthexemptreasonspouse=" + "\"" + strhealthexemptreasonspouse.Trim() + "\"";
                        }
                    }
                }
            }
            // medcardself is always written. medcardspouse uses the status-2-only rule used for
            // domicilespouse.
            if (strmedcardself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " medcardself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " medcardself=" + "\"" + "false" + "\"";
            }
            if (intstatus == 2 && intassessment == 1)
            {
                if (strmedcardspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " medcardspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " medcardspouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strmedcardspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " medcardspouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " medcardspouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // natureoftrade is written before 2015 only, including as an empty attribute when the
            // field is null.
            if (TaxYear < 2015)
            {
                if (strnatureoftrade == null)
                {
                    strnatureoftrade = "";
                }
                strnatureoftrade = GlobalFunction.ChangeText(strnatureoftrade.Trim());
                strResult = strResult + " natureoftrade=" + "\"" + strnatureoftrade + "\"";
            }
            // permincapself is always written. permincapspouse uses the status-2-only rule.
            if (strpermincapself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " permincapself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " permincapself=" + "\"" + "false" + "\"";
            }
            if (intstatus == 2 && intassessment == 1)
            {
                if (strpermincapspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " permincapspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " permincapspouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strpermincapspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " permincapspouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " permincapspouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // prsiexemptreasonself is always written, empty when null. The spouse reason needs
            // status 2, assessment 1 and prevstatus 0, and otherwise falls back to previous status
            // 2 with "yes" and a previous assessment of 1.
            if (strprsiexemptreasonself == null)
            {
                strprsiexemptreasonself = "";
            }
            strprsiexemptreasonself = GlobalFunction.ChangeText(strprsiexemptreasonself.Trim());
            strResult = strResult + " prsiexemptreasonself=" + "\"" + strprsiexemptreasonself + "\"";
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
            {
                if (strprsiexemptreasonspouse == null)
                {
                    strprsiexemptreasonspouse = "";
                }
                strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                strResult = strResult + " prsiexemptreasonspouse=" + "\"" + strprsiexemptreasonspouse + "\"";
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strprsiexemptreasonspouse == null)
                        {
                            strprsiexemptreasonspouse = "";
                        }
                        strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                        strResult = strResult + " prsiexemptreasonspouse=" + "\"" + strprsiexemptreasonspouse + "\"";
                    }
                }
            }
            // prsiself is always written. prsispouse uses the same prevstatus-0 rule as
            // prsiexemptreasonspouse.
            if (strprsiself.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " prsiself=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " prsiself=" + "\"" + "false" + "\"";
            }
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
            {
                if (strprsispouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " prsispouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " prsispouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strprsispouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " prsispouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " prsispouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // Before 2015, Indicators ends with three residential address lines and a telephone.
            // These follow the same null, cut-off and blank-when-unchanged rules as the business
            // lines, keyed on strIsResAddressChanged.
            if (TaxYear < 2015)
            {
                if (strIsResAddressChanged.Trim().ToUpper() == "YES")
                {
                    if (strresaddress1 == null)
                    {
                        strresaddress1 = "";
                    }
                    if (strresaddress1.Trim().Length > 35)
                    {
                        strresaddress1 = strresaddress1.Substring(0, 34);
                    }
                    strresaddress1 = GlobalFunction.ChangeText(strresaddress1.Trim());
                    strResult = strResult + " resaddress1=" + "\"" + strresaddress1.Trim() + "\"";
                    if (strresaddress2 == null)
                    {
                        strresaddress2 = "";
                    }
                    if (strresaddress2.Trim().Length > 35)
                    {
                        strresaddress2 = strresaddress2.Substring(0, 34);
                    }
                    strresaddress2 = GlobalFunction.ChangeText(strresaddress2.Trim());
                    strResult = strResult + " resaddress2=" + "\"" + strresaddress2.Trim() + "\"";
                    if (strresaddress3 == null)
                    {
                        strresaddress3 = "";
                    }
                    if (strresaddress3.Trim().Length > 35)
                    {
                        strresaddress3 = strresaddress3.Substring(0, 34);
                    }
                    strresaddress3 = GlobalFunction.ChangeText(strresaddress3.Trim());
                    strResult = strResult + " resaddress3=" + "\"" + strresaddress3.Trim() + "\"";
                }
                else
                {
                    strResult = strResult + " resaddress1=" + "\"" + "" + "\"";
                    strResult = strResult + " resaddress2=" + "\"" + "" + "\"";
                    strResult = strResult + " resaddress3=" + "\"" + "" + "\"";
                }
                // The telephone attribute also closes Indicators with "/>", so for years before
                // 2015 nothing may be added to that element after it.
                if (strtelephone == null)
                {
                    strtelephone = "";
                }
                strResult = strResult + " telephone=" + "\"" + GlobalFunction.ChangeText(strtelephone.Trim()) + "\"/>";
            }
            else 
            {
                // From 2015 there are no address or telephone attributes, so Indicators is closed
                // here instead.
                strResult = strResult + "/>";
            }
            // Agent is one self-closing element. agentref is null-guarded, but stragenttain is
            // trimmed with no null check, so it must be set before the call.
            if (stragentref == null)
            {
                stragentref = "";
            }
            stragentref = GlobalFunction.ChangeText(stragentref.Trim());
            strResult = strResult + " " + "<" + "Agent agentref=" + "\"" + stragentref + "\"";
            strResult = strResult + " agenttain=" + "\"" + GlobalFunction.ChangeText(stragenttain.Trim()) + "\"/>";
            // The Residence element appears only from 2017. Unlike the others it has child
            // content, so its start tag is closed with ">" and the element ends with an explicit
            // "</Residence>".
            if (TaxYear >= 2017)
            {
                if (strresidentself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " " + "<" + "Residence residentself=" + "\"true" + "\"";
                }
                else
                {
                    strResult = strResult + " " + "<" + "Residence residentself=" + "\"false" + "\"";
                }
                // The residence and domicile spouse flags need status 2 or 7, assessment 1 and a
                // prevstatus of 0 after the swap. Otherwise they fall back to a previous status of
                // 2 or 7 with "yes" for wereassessspouse and a previous assessment of 1. For
                // example, status 2, assessment 1, prevstatus 2 and "yes" with previousassessment
                // 1 reaches the fallback and writes the flag.
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strresidentspouse.Trim().ToUpper() == "YES")
                    {
                        strResult = strResult + " residentspouse=" + "\"" + "true" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " residentspouse=" + "\"" + "false" + "\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 || intprevstatus == 7)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strresidentspouse.Trim().ToUpper() == "YES")
                            {
                                strResult = strResult + " residentspouse=" + "\"" + "true" + "\"";
                            }
                            else
                            {
                                strResult = strResult + " residentspouse=" + "\"" + "false" + "\"";
                            }
                        }
                    }
                }
                // ordinaryresidentself is always written for 2017 and later, and
                // ordinaryresidentspouse follows the rule described for residentspouse.
                if (strordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " ordinaryresidentself=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " ordinaryresidentself=" + "\"" + "false" + "\"";
                }
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                    {
                        strResult = strResult + " ordinaryresidentspouse=" + "\"" + "true" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " ordinaryresidentspouse=" + "\"" + "false" + "\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 || intprevstatus == 7)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                            {
                                strResult = strResult + " ordinaryresidentspouse=" + "\"" + "true" + "\"";
                            }
                            else
                            {
                                strResult = strResult + " ordinaryresidentspouse=" + "\"" + "false" + "\"";
                            }
                        }
                    }
                }
                // nonordinaryresidentself is always written, and nonordinaryresidentspouse follows
                // the residentspouse rule.
                if (strnonordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " nonordinaryresidentself=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " nonordinaryresidentself=" + "\"" + "false" + "\"";
                }
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                    {
                        strResult = strResult + " nonordinaryresidentspouse=" + "\"" + "true" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " nonordinaryresidentspouse=" + "\"" + "false" + "\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 || intprevstatus == 7)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                            {
                                strResult = strResult + " nonordinaryresidentspouse=" + "\"" + "true" + "\"";
                            }
                            else
                            {
                                strResult = strResult + " nonordinaryresidentspouse=" + "\"" + "false" + "\"";
                            }
                        }
                    }
                }
                // domiciledself and domiciledspouse follow the same self-always, spouse-by-rule
                // pattern.
                if (strdomiciledself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " domiciledself=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " domiciledself=" + "\"" + "false" + "\"";
                }
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strdomiciledspouse.Trim().ToUpper() == "YES")
                    {
                        strResult = strResult + " domiciledspouse=" + "\"" + "true" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " domiciledspouse=" + "\"" + "false" + "\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 || intprevstatus == 7)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strdomiciledspouse.Trim().ToUpper() == "YES")
                            {
                                strResult = strResult + " domiciledspouse=" + "\"" + "true" + "\"";
                            }
                            else
                            {
                                strResult = strResult + " domiciledspouse=" + "\"" + "false" + "\"";
                            }
                        }
                    }
                }
                // nondomiciledself is the last Residence attribute before the start tag is closed.
                // nondomiciledspouse follows the residentspouse rule.
                if (strnondomiciledself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " nondomiciledself=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " nondomiciledself=" + "\"" + "false" + "\"";
                }
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                    {
                        strResult = strResult + " nondomiciledspouse=" + "\"" + "true" + "\"";
                    }
                    else
                    {
                        strResult = strResult + " nondomiciledspouse=" + "\"" + "false" + "\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 || intprevstatus == 7)
                    {
                        if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                        {
                            if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                            {
                                strResult = strResult + " nondomiciledspouse=" + "\"" + "true" + "\"";
                            }
                            else
                            {
                                strResult = strResult + " nondomiciledspouse=" + "\"" + "false" + "\"";
                            }
                        }
                    }
                }
                // Closes the Residence start tag so the country rows can follow as child content.
                strResult = strResult + ">";
                // The child markup comes from ReturnPTaxResedentCountry with the supplied table
                // and year. It is appended as returned, before the closing tag is written.
                clsPTaxResedentCountry objResedentCountry = new clsPTaxResedentCountry();
                strResult = strResult + objResedentCountry.ReturnPTaxResedentCountry(DTBLResedentCountry,TaxYear);
                strResult = strResult + "</" + "Residence" + ">";
            }
            
            // NonResidentDetails is written for every year, with claimmarriedtaxcredit as its
            // first attribute. The element stays open until the nonresidentspouse section closes
            // it.
            if (strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " " + "<" + "NonResidentDetails claimmarriedtaxcredit=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " " + "<" + "NonResidentDetails claimmarriedtaxcredit=" + "\"" + "false" + "\"";
            }
            // eucitizen is always written. eucitizenspouse uses the residence-style rule: status 2
            // or 7, assessment 1 and prevstatus 0, or otherwise the fallback on previous status 2
            // or 7.
            if (streucitizen.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " eucitizen=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " eucitizen=" + "\"" + "false" + "\"";
            }
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
            {
                if (streucitizenspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " eucitizenspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " eucitizenspouse=" + "\"" + "false" + "\"";
                }
            }
            else
            {
                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (streucitizenspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " eucitizenspouse=" + "\"" + "true" + "\"";
                        }
                        else
                        {
                            strResult = strResult + " eucitizenspouse=" + "\"" + "false" + "\"";
                        }
                    }
                }
            }
            // Irish and worldwide income are written only when nonresident is "yes" and each
            // amount is positive. For example, dblincomeworld = 0 leaves incomeworld out even for
            // a nonresident.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                if (dblincomeireland > 0)
                {
                    strResult = strResult + " incomeireland=" + "\"" + dblincomeireland.ToString() + "\"";
                }
                if (dblincomeworld > 0)
                {
                    strResult = strResult + " incomeworld=" + "\"" + dblincomeworld.ToString() + "\"";
                }
            }
            // From 2012 the nonresident country codes, tax registrations and addresses appear.
            // Each is left out when its value is zero or blank.
            if (TaxYear >= 2012)
            {
                if (intnonrescountry > 0)
                {
                    strResult = strResult + " nonrescountry=" + "\"" + intnonrescountry.ToString() + "\"";
                }
                if (intnonrescountryspouse > 0)
                {
                    strResult = strResult + " nonrescountryspouse=" + "\"" + intnonrescountryspouse.ToString() + "\"";
                }
                if (strnonrestaxreg == null)
                {
                    strnonrestaxreg = "";
                }
                // A registration number that is over 20 characters after trimming is cut to the
                // first 20 characters before ChangeText and the final trim.
                if (strnonrestaxreg.Trim().Length > 20)
                {
                    strnonrestaxreg = strnonrestaxreg.Substring(0, 20);
                }
                strnonrestaxreg = GlobalFunction.ChangeText(strnonrestaxreg.Trim());
                // A registration of exactly "0" after cleaning is treated as empty and so is left
                // out. For example, " 0 " becomes "0" and is then dropped.
                if (strnonrestaxreg == "0")
                {
                    strnonrestaxreg = "";
                }
                if (strnonrestaxreg.Trim().Length > 0)
                {
                    strResult = strResult + " nonrestaxreg=" + "\"" + strnonrestaxreg.Trim() + "\"";
                }

                // The spouse registration follows the same 20-character cut and the same rule that
                // drops "0".
                if (strnonrestaxregspouse == null)
                {
                    strnonrestaxregspouse = "";
                }
                if (strnonrestaxregspouse.Trim().Length > 20)
                {
                    strnonrestaxregspouse = strnonrestaxregspouse.Substring(0, 20);
                }
                strnonrestaxregspouse = GlobalFunction.ChangeText(strnonrestaxregspouse.Trim());
                if (strnonrestaxregspouse == "0")
                {
                    strnonrestaxregspouse = "";
                }
                if (strnonrestaxregspouse.Trim().Length > 0)
                {
                    strResult = strResult + " nonrestaxregspouse=" + "\"" + strnonrestaxregspouse.Trim() + "\"";
                }
                if (strnonresidentaddr == null)
                {
                    strnonresidentaddr = "";
                }
                // Nonresident addresses are cut to 140 characters when they are over 140 after
                // trimming, and are left out when blank.
                if (strnonresidentaddr.Trim().Length > 140)
                {
                    strnonresidentaddr = strnonresidentaddr.Substring(0, 140);
                }
                strnonresidentaddr = GlobalFunction.ChangeText(strnonresidentaddr.Trim());
                if (strnonresidentaddr.Trim().Length > 0)
                {
                    strResult = strResult + " nonresidentaddr=" + "\"" + strnonresidentaddr.Trim() + "\"";
                }
                // The spouse nonresident address uses the same 140-character limit and the same
                // rule that drops blanks.
                if (strnonresidentaddrspouse == null)
                {
                    strnonresidentaddrspouse = "";
                }
                if (strnonresidentaddrspouse.Trim().Length > 140)
                {
                    strnonresidentaddrspouse = strnonresidentaddrspouse.Substring(0, 140);
                }
                strnonresidentaddrspouse = GlobalFunction.ChangeText(strnonresidentaddrspouse.Trim());
                if (strnonresidentaddrspouse.Trim().Length > 0)
                {
                    strResult = strResult + " nonresidentaddrspouse=" + "\"" + strnonresidentaddrspouse.Trim() + "\"";
                }
            }
            // From 2016, ordinaryresself and ordinaryresspouse are both written whatever the
            // status codes are. The spouse flag is "false" when there is no spouse value of "yes".
            if (TaxYear >= 2016)
            {
                if (strordinaryresself.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " ordinaryresself=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " ordinaryresself=" + "\"" + "false" + "\"";
                }
                if (strordinaryresspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " ordinaryresspouse=" + "\"" + "true" + "\"";
                }
                else
                {
                    strResult = strResult + " ordinaryresspouse=" + "\"" + "false" + "\"";
                }
            }
            // nonresident is always written.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                strResult = strResult + " nonresident=" + "\"" + "true" + "\"";
            }
            else
            {
                strResult = strResult + " nonresident=" + "\"" + "false" + "\"";
            }
            // The last block writes nonresidentspouse when the residence-style spouse rule holds.
            // Every path, including those that write no spouse attribute, ends the
            // NonResidentDetails element with "/>".
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
            {
                if (strnonresidentspouse.Trim().ToUpper() == "YES")
                {
                    strResult = strResult + " nonresidentspouse=" + "\"" + "true" + "\"/>";
                }
                else
                {
                    strResult = strResult + " nonresidentspouse=" + "\"" + "false" + "\"/>";
                }
            }
            else
            {
                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strnonresidentspouse.Trim().ToUpper() == "YES")
                        {
                            strResult = strResult + " nonresidentspouse=" + "\"" + "true" + "\"/>";
                        }
                        else
                        {
                            strResult = strResult + " nonresidentspouse=" + "\"" + "false" + "\"/>";
                        }
                    }
                    else
                    {
                        strResult = strResult + "/>";
                    }
                }
                else
                {
                    strResult = strResult + "/>";
                }
            }
            // The returned chain ends with the closed NonResidentDetails element. The caller is
            // left to place it inside a parent element.
            return strResult;
        }
    }
}
