/*
 * Builds one string holding the personal-details part of a tax return as a series of XML elements:
 * Details, Marital, Indicators, Agent, Residence (from 2017) and NonResidentDetails. Each
 * attribute is appended from an instance field in a fixed order. The tax year, the marital status
 * codes and the assessment flags decide which attributes appear, and dates equal to
 * DateTime.MinValue are treated as not entered. Free text is passed through
 * GlobalFunction.ChangeText before it goes between quotes, and clsPTaxResedentCountry renders the
 * resident-country rows inside Residence. Several fields are rewritten while the string is built,
 * so what a call produces also depends on what earlier calls left in the object.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{   
    public partial class clsPTaxPersonalInfo
    {
        /// <summary>
        /// Returns the fragment for one return. When boolcalculate is true, a fixed literal
        /// replaces the self PPSN, the spouse PPSN is blank before 2017, and a blank spouse surname
        /// may fall back to the spouse first name. DTBLResedentCountry is read only from 2017, when
        /// it is handed to clsPTaxResedentCountry. intprevstatus and many string fields are
        /// overwritten in place, so a second call on the same object does not see the same input.
        /// </summary>
        public string PersonalInfoReturn1(bool boolcalculate, int TaxYear, DataTable DTBLResedentCountry)
        {
            // Each appended piece starts with its own space, so attributes and elements stay
            // separated without any joining step. The result is a run of sibling elements with no
            // enclosing root element.
            string tagstr = "";
            // additionalnotes is written only before 2018. From 2018 the Details tag opens with no
            // attributes, and the following appends supply their own leading spaces.
            if (TaxYear < 2018)
            {
                // The notes are trimmed and processed, and the result is stored back into the
                // field. There is no null guard here, so stradditionalnotes must hold a value for
                // years before 2018.
                stradditionalnotes = stradditionalnotes.Trim();
                stradditionalnotes = GlobalFunction.ChangeText(stradditionalnotes.Trim());
                tagstr = tagstr + " <Details additionalnotes=\"";
                tagstr = tagstr + stradditionalnotes + "\"";
            }
            else
            {
                tagstr = tagstr + " <Details ";
            }   
          
                // Convert.ToDateTime(null) gives DateTime.MinValue, and every date test in this
                // method uses it to mean "not entered" and leaves the attribute out.
                // ToShortDateString uses the current culture, so the date text depends on the
                // thread's culture settings. The probate date also needs TaxYear 2013 or later.
                if (TaxYear >= 2013 && dtdategrantofprobate != System.Convert.ToDateTime(null))
                {
                    tagstr = tagstr + " dategrantofprobate=\"" + dtdategrantofprobate.ToShortDateString() + "\"";
                }

                // dateofdeath and dobself have no year condition and are written whenever they are
                // set.
                if (dtdateofdeath != System.Convert.ToDateTime(null))
                {
                    tagstr = tagstr + " dateofdeath=\"" + dtdateofdeath.ToShortDateString() + "\"";
                }

                if (dtdobself != System.Convert.ToDateTime(null))
                {
                    tagstr = tagstr + " dobself=\"" + dtdobself.ToShortDateString() + "\"";
                }

                // firstname is always written, even when empty. A null first name becomes "" so
                // that Trim cannot throw. The processed value is stored back into strfirstname,
                // and the surname step below reuses it.
                tagstr = tagstr + " firstname=\"";
                if (strfirstname == null)
                {
                    strfirstname = "";
                }
                strfirstname = GlobalFunction.ChangeText(strfirstname.Trim());
                tagstr = tagstr + strfirstname.Trim() + "\"";

                // manintervention appears only for 2010 through 2013. Any value other than a
                // trimmed, case-insensitive "yes" writes false. strmanintervention has no null
                // guard, so it must be set for those years.
                if (TaxYear >= 2010 && TaxYear <= 2013)
                {
                    if (strmanintervention.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " manintervention=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " manintervention=\"false\"";
                    }
                }

                // The personal representative data splits by year. From 2013 to 2020 a single
                // personalrepresentative attribute is written. From 2021 a separate name and
                // address are written. Each is written only when it is non-blank after trimming;
                // for example, "   " writes nothing.
                if (TaxYear >= 2013)
	            {
                    if (TaxYear >= 2013 && TaxYear <= 2020)
                    {
                        if(strpersonalrepresentative.Trim().Length > 0)
                        {
                            // The representative text is trimmed and processed inline, and the
                            // field itself is left unchanged.
                            tagstr = tagstr + " personalrepresentative=\"" + GlobalFunction.ChangeText(strpersonalrepresentative.Trim()) + "\"";
                        }
                        
                    }

                    if (TaxYear >= 2021)
                    {
                        if (strpersonalrepresentativename.Trim().Length > 0)
                        {
                            tagstr = tagstr + " personalrepresentativename=\"" + GlobalFunction.ChangeText(strpersonalrepresentativename.Trim()) + "\"";
                        }

                        if (personalrepresentativeaddress.Trim().Length > 0)
                        {
                            strpersonalrepresentativeaddress = GlobalFunction.ChangeText(strpersonalrepresentativeaddress.Trim());
                            tagstr = tagstr + " personalrepresentativeaddress=\"" + strpersonalrepresentativeaddress.Trim() + "\"";
                        }
                    }
	            }

                // ppsnself is always written. With boolcalculate true, the fixed literal in the
                // code goes out whatever strppsnself holds. Otherwise the field goes through
                // ChangeText without being trimmed, unlike most fields here.
                tagstr = tagstr + " ppsnself=\"";
                if (strppsnself == null)
                {
                    strppsnself = "";
                }

                if (boolcalculate)
                {
                    tagstr = tagstr + "1234567T\"";
                }
                else
                {
                    tagstr = tagstr + GlobalFunction.ChangeText(strppsnself) + "\"";
                }

                // numberoftransactionsec817hb starts with 2015 (TaxYear above 2014) and is skipped
                // when blank. The field must be non-null, because Trim is called without a guard.
                if (TaxYear > 2014)
                {
                    if (strnumberoftransactionsec817hb.Trim().Length > 0)
                    {
                        tagstr = tagstr + " numberoftransactionsec817hb=\"" + GlobalFunction.ChangeText(strnumberoftransactionsec817hb.Trim()) + "\"";
                    }
                }
                // The surname attribute closes Details with "/>". When the processed surname is
                // empty, the processed first name is written in its place. For example, first name
                // "X" with a null surname gives surname="X", so the attribute is never empty while
                // a first name exists.
                if (strsurname == null)
                {
                    strsurname = "";
                }
                strsurname = GlobalFunction.ChangeText(strsurname.Trim());
                if (strsurname == "")
                {
                    tagstr = tagstr + " surname=\"" + strfirstname.Trim() + "\"/>";
                }
                else
                {
                    tagstr = tagstr + " surname=\"" + strsurname.Trim() + "\"/>";
                }

                // Marital opens here and stays open until the spouse-surname step further down
                // closes it. aremaintspouse is true only for a trimmed, case-insensitive "yes".
                tagstr = tagstr + " <Marital aremaintspouse=\"";
                if (straremaintspouse.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + "true\"";
                }
                else
                {
                    tagstr = tagstr + "false\"";
                }

                // Positive assessment codes are written as they are. Zero or negative codes are
                // written as "0"; for example, -1 gives assessment="0".
                if (intassessment > 0)
                {
                    tagstr = tagstr + " assessment=\"" + intassessment.ToString() + "\"";
                }
                else
                {
                    tagstr = tagstr + " assessment=\"" + 0.ToString() + "\"";
                }

                // This dateofdeath comes from dtdateofdeath1, a different field from the one in
                // Details. It is dropped from 2021 onward.
                if (TaxYear < 2021)
                {
                    if (dtdateofdeath1 != System.Convert.ToDateTime(null))
                    {
                        tagstr = tagstr + " dateofdeath=\"" + dtdateofdeath1.ToShortDateString() + "\"";
                    }
                }

                // The same four-part spouse test recurs for dobspouse, firstnamespouse, ppsnspouse
                // and surnamespouse: status not 1, a non-zero previous status, previous assessment
                // exactly 1, and a spouse-assessed answer of "yes". This check upper-cases without
                // trimming, so " yes" with a leading space fails it.
                if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
                {
                    if (dtdobspouse != System.Convert.ToDateTime(null))
                    {
                        tagstr = tagstr + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
                    }
                }
                else
                {
                    // For status 2 or 7, both inner branches append the same attribute, so the
                    // spouse date of birth is written whenever it is set. Any other status that
                    // fails the first test gets nothing. intprevstatus is still the stored code
                    // here, because the 3/4 exchange happens later.
                    if (intstatus == 2 || intstatus == 7)
                    {
                        if ((intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (dtdobspouse != System.Convert.ToDateTime(null))
                            {
                                tagstr = tagstr + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
                            }
                        }
                        else
                        {
                            if (dtdobspouse != System.Convert.ToDateTime(null))
                            {
                                tagstr = tagstr + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
                            }
                        }
                    }
                }

                // The spouse first name uses the same selection as dobspouse, but it is written
                // even when empty. The processed value is stored back, and the spouse-surname
                // fallback below copies it.
                if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
                {
                    if (strfirstnamespouse == null)
                    {
                        strfirstnamespouse = "";
                    }
                    strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                    tagstr = tagstr + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
                }
                else
                {
                    if (intstatus == 2 || intstatus == 7)
                    {
                        if ((intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (strfirstnamespouse == null)
                            {
                                strfirstnamespouse = "";
                            }
                            strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                            tagstr = tagstr + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
                        }
                        else
                        {
                            if (strfirstnamespouse == null)
                            {
                                strfirstnamespouse = "";
                            }
                            strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                            tagstr = tagstr + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
                        }
                    }
                }

                // highearner has no year or status condition. The field must be non-null, because
                // ToUpper is called on it directly.
                if (strhighearner.ToUpper() == "YES")
                {
                    tagstr = tagstr + " highearner=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " highearner=\"false\"";
                }


                // newdate also gates previousassessment and wereassessspouse below. Leaving it at
                // MinValue therefore removes all three attributes.
                if (dtnewdate != System.Convert.ToDateTime(null))
                {
                    tagstr = tagstr + " newdate=\"" + dtnewdate.ToShortDateString() + "\"";
                }

                // Before 2018 the child count comes from the integer intNochildren. From 2018 it
                // comes from the double dblNochildren1, which is formatted with the current
                // culture, so a fractional value uses that culture's decimal separator. A count of
                // zero or below writes nothing.
                if (TaxYear < 2018)
                {
                    if (intNochildren > 0)
                    {
                        tagstr = tagstr + " nochildren=\"" + intNochildren.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblNochildren1 > 0)
                    {
                        tagstr = tagstr + " nochildren=\"" + dblNochildren1.ToString() + "\"";
                    }
                }

                // previousassessment needs both a set newdate and a positive value. Zero or a
                // negative value is left out rather than written as "0", unlike assessment above.
                if (dtnewdate != System.Convert.ToDateTime(null) && intpreviousassessment > 0)
                {
                    tagstr = tagstr + " previousassessment=\"" + intpreviousassessment.ToString() + "\"";
                }

                // The spouse PPSN is processed once, before any spouse test. That processed value
                // is what the spouse-surname fallback later checks for length.
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }
                strppsnspouse = GlobalFunction.ChangeText(strppsnspouse);

                // Before 2017, a calculation run writes ppsnspouse as an empty attribute. From
                // 2017, and in any run without boolcalculate, the processed and trimmed spouse
                // PPSN is written. When the attribute appears follows the same rule as dobspouse.
                if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
                {
                    if (strppsnspouse == null)
                    {
                        strppsnspouse = "";
                    }

                    if (TaxYear < 2017)
                    {
                        if (boolcalculate)
                        {
                            tagstr = tagstr + " ppsnspouse=\"\"";
                        }
                        else
                        {
                            tagstr = tagstr + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
                        }
                    }
                    else
                    {
                        tagstr = tagstr + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
                    }
                }
                else
                {
                    // For status 2 or 7, the two inner branches produce the same output. Only the
                    // tax year and boolcalculate decide the value written.
                    if (intstatus == 2 || intstatus == 7)
                    {
                        if ((intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (strppsnspouse == null)
                            {
                                strppsnspouse = "";
                            }

                            if (TaxYear < 2017)
                            {
                                if (boolcalculate)
                                {
                                    tagstr = tagstr + " ppsnspouse=\"\"";
                                }
                                else
                                {
                                    tagstr = tagstr + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
                                }
                            }
                            else
                            {
                                tagstr = tagstr + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
                            }
                        }
                        else
                        {
                            if (strppsnspouse == null)
                            {
                                strppsnspouse = "";
                            }

                            if (TaxYear < 2017)
                            {
                                if (boolcalculate)
                                {
                                    tagstr = tagstr + " ppsnspouse=\"\"";
                                }
                                else
                                {
                                    tagstr = tagstr + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
                                }
                            }
                            else
                            {
                                tagstr = tagstr + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
                            }
                        }
                    }
                }

                // Up to 2010 the previous status is written as stored, and zero or negative
                // becomes "0".
                if (TaxYear <= 2010)
                {
                    if (intprevstatus > 0)
                    {
                        tagstr = tagstr + " prevstatus=\"" + intprevstatus.ToString() + "\"";
                    }
                    else
                    {
                        tagstr = tagstr + " prevstatus=\"" + 0.ToString() + "\"";
                    }
                }
                else
                {
                    // From 2011, codes 3 and 4 are exchanged before output; for example, a stored
                    // 3 is written as prevstatus="4". The field itself changes, so every later
                    // test in this method sees the exchanged code, and a second call on the same
                    // object exchanges it back.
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
                        tagstr = tagstr + " prevstatus=\"" + intprevstatus.ToString() + "\"";
                    }
                	else
                    {
                        tagstr = tagstr + " prevstatus=\"" + 0.ToString() + "\"";
                    }
                    
                }

                

                // wereassessspouse is written only when previousassessment is exactly 1 and
                // newdate is set. The trimmed value is stored back into the field.
                if (intpreviousassessment == 1 && dtnewdate != System.Convert.ToDateTime(null))
                {
                    strwereassessspouse = strwereassessspouse.Trim();

                    if (strwereassessspouse.ToUpper() == "YES")
                    {
                        tagstr = tagstr + " wereassessspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " wereassessspouse=\"false\"";
                    }
                }


                // status is always written, and zero or negative codes become "0". Many later
                // spouse tests key off codes 2 and 7 of this field.
                if (intstatus > 0)
                {
                    tagstr = tagstr + " status=\"" + intstatus.ToString() + "\"";
                }
                else
                {
                    tagstr = tagstr + " status=\"" + 0.ToString() + "\"";
                }



            // From 2017, "male" maps to M and "female" to F, case-insensitively. Any other
            // non-blank text adds nothing. A value with surrounding spaces also adds nothing,
            // because the comparison does not trim.
            if(TaxYear >= 2017)
            {
                if (strspousegender.Trim().Length > 0)
	            {
                        if (strspousegender.ToUpper() == "MALE")
                        {
                            tagstr = tagstr + " spousegender=\"M\"";
                        }
                        else if (strspousegender.ToUpper() == "FEMALE")
                        {
                            tagstr = tagstr + " spousegender=\"F\"";
                        }
	            }
                // dateofmarriage is written only from 2017 and only when set.
                if (dtdateofmarriage != System.Convert.ToDateTime(null))
                {
                    tagstr = tagstr + " dateofmarriage=\"" + dtdateofmarriage.ToShortDateString() + "\"";
                }
            }
                // This step closes Marital. If the spouse test fails and status is neither 2 nor
                // 7, only "/>" is appended, and the element ends without a spouse surname.
                if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
                {
                    if (strsurnamespouse == null)
                    {
                        strsurnamespouse = "";
                    }

                    // In a calculation run, a blank spouse surname is replaced by the spouse first
                    // name when the processed spouse PPSN is non-empty. The copied first name has
                    // already been processed once, and the next line processes it again.
                    if (boolcalculate && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                    {
                        strsurnamespouse = strfirstnamespouse;
                    }

                    strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                    tagstr = tagstr + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
                }
                else
                {
                    // For status 2 or 7, both inner branches append the same surname attribute and
                    // close Marital in the same way.
                    if (intstatus == 2 || intstatus == 7)
                    {
                        if ((intprevstatus == 0 || intprevstatus == 3) && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (strsurnamespouse == null)
                            {
                                strsurnamespouse = "";
                            }
                            if (boolcalculate && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                            {
                                strsurnamespouse = strfirstnamespouse;
                            }

                            strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                            tagstr = tagstr + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
                        }
                        else
                        {
                            if (strsurnamespouse == null)
                            {
                                strsurnamespouse = "";
                            }
                            if (boolcalculate && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                            {
                                strsurnamespouse = strfirstnamespouse;
                            }

                            strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                            tagstr = tagstr + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
                        }
                    }
                    else
                    {
                        // This closes Marital when no spouse surname applies. Without it, the
                        // Indicators element that follows would sit inside an unclosed tag.
                        tagstr = tagstr + "/>";
                    }
                }

                // Before 2015, Indicators carries four business address lines, and from 2013 it
                // also carries amendselfassessment="false". From 2015 only amendselfassessment is
                // written. The element stays open until the telephone step or the bare "/>"
                // further down.
                if (TaxYear < 2015)
                {
                    // The address lines are sent only when the change flag is a trimmed "yes".
                    // Otherwise all four are written as empty attributes.
                    if (strIsAddressChanged.Trim().ToUpper() == "YES")
                    {
                        if (strbusaddress1 == null)
                        {
                            strbusaddress1 = "";
                        }

                        if (strbusaddress1.Trim().Length > 35)
                        {
                            strbusaddress1 = strbusaddress1.Substring(0, 34);
                        }

                        strbusaddress1 = GlobalFunction.ChangeText(strbusaddress1.Trim());
                        if (TaxYear >= 2013)
                        {
                            tagstr = tagstr + " <Indicators amendselfassessment =\"false\" busaddress1=\"" + strbusaddress1.Trim() + "\"";
                        }
                        else
                        {
                            tagstr = tagstr + " <Indicators busaddress1=\"" + strbusaddress1.Trim() + "\"";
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
                        tagstr = tagstr + " busaddress2=\"" + strbusaddress2.Trim() + "\"";

                        if (strbusaddress3 == null)
                        {
                            strbusaddress3 = "";
                        }

                        if (strbusaddress3.Trim().Length > 35)
                        {
                            strbusaddress3 = strbusaddress3.Substring(0, 34);
                        }

                        strbusaddress3 = GlobalFunction.ChangeText(strbusaddress3.Trim());
                        tagstr = tagstr + " busaddress3=\"" + strbusaddress3.Trim() + "\"";

                        if (strbusaddress4 == null)
                        {
                            strbusaddress4 = "";
                        }

                        if (strbusaddress4.Trim().Length > 35)
                        {
                            strbusaddress4 = strbusaddress4.Substring(0, 34);
                        }

                        strbusaddress4 = GlobalFunction.ChangeText(strbusaddress4.Trim());
                        tagstr = tagstr + " busaddress4=\"" + strbusaddress4.Trim() + "\"";
                    }
                    else
                    {
                        if (TaxYear >= 2013)
                        {
                            tagstr = tagstr + " <Indicators amendselfassessment =\"false\" busaddress1=\"\"";
                        }
                        else
                        {
                            tagstr = tagstr + " <Indicators busaddress1=\"\"";
                        }

                        tagstr = tagstr + " busaddress2=\"\"";
                        tagstr = tagstr + " busaddress3=\"\"";
                        tagstr = tagstr + " busaddress4=\"\"";
                    }
                }
                else
                {
                    // From 2015 Indicators opens with only amendselfassessment. The bare "/>" in
                    // the residence step closes it.
                    tagstr = tagstr + " <Indicators amendselfassessment =\"false\"";
                }



                // Each self flag below is written as true or false for every year. Only a trimmed,
                // case-insensitive "yes" gives true. None of these string fields has a null guard.
                if (strcitizenself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " citizenself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " citizenself=\"false\"";
                }

                // Spouse citizenship is written when status is 2 or 7 with assessment 1. It is
                // also written when the previous status (after the 3/4 exchange) is 2, the
                // spouse-assessed answer is "yes" and previous assessment is 1. In every other
                // case it is left out.
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
                {
                    if (strcitizenspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " citizenspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " citizenspouse=\"false\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strcitizenspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " citizenspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " citizenspouse=\"false\"";
                        }
                    }
                }


                // details is always written, and it is empty when the field is null.
                if (strdetails == null)
                {
                    strdetails = "";
                }

                strdetails = GlobalFunction.ChangeText(strdetails.Trim());
                tagstr = tagstr + " details=\"" + strdetails + "\"";

                if (strdirself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " dirself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " dirself=\"false\"";
                }

                // dirspouse uses the same two-way test as citizenspouse.
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
                {
                    if (strdirspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " dirspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " dirspouse=\"false\"";
                    }
                }
                else
                {
                    if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strdirspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " dirspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " dirspouse=\"false\"";
                        }
                    }
                }

                if (strdomicileself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " domicileself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " domicileself=\"false\"";
                }

            // Unlike citizenspouse and dirspouse, the current-status branch here accepts only
            // status 2, not 7. A status 7 return gets domicilespouse only through the
            // previous-status branch.
            if(intstatus == 2 && intassessment == 1)
            {
                 if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " domicilespouse=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " domicilespouse=\"false\"";
                }
            } else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                 if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " domicilespouse=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " domicilespouse=\"false\"";
                }
            }    


                // The health contribution exemption flags are written only before 2017. The spouse
                // flag again accepts only status 2 in its current-status branch.
                if (TaxYear < 2017)
                {
                if (strexempthealthcontrself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " exempthealthcontrself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " exempthealthcontrself=\"false\"";
                }
                    if (intstatus == 2 && intassessment == 1)
                    {
                        if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " exempthealthcontrspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " exempthealthcontrspouse=\"false\"";
                        }
                    }
                    else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " exempthealthcontrspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " exempthealthcontrspouse=\"false\"";
                        }
                    }
                }
				
            // expressdoubt is written for every year. From 2013 a "yes" also adds the basis,
            // document list, guidelines and tax amount, and those three text fields must then be
            // non-null. The amount uses double.ToString, so it follows the current culture.
            if (strexpressdoubt.Trim().ToUpper() == "YES")
            {
                tagstr = tagstr + " expressdoubt=\"true\"";
            }
            else
            {
                tagstr = tagstr + " expressdoubt=\"false\"";
            }

            if (TaxYear >= 2013 && strexpressdoubt.Trim().ToUpper() == "YES")
            {
                tagstr = tagstr + " expressdoubtbasis=\"" + GlobalFunction.ChangeText(strexpressdoubtbasis.Trim()) + "\"";

                tagstr = tagstr + " expressdoubtdocumentlist=\"" + GlobalFunction.ChangeText(strexpressdoubtdocumentlist.Trim()) + "\"";
                tagstr = tagstr + " expressdoubtguidelines=\"" + GlobalFunction.ChangeText(strexpressdoubtguidelines.Trim()) + "\"";
                tagstr = tagstr + " expressdoubttaxamount=\"" + dblexpressdoubttaxamount.ToString() + "\"";
            }
                if (strfarmerself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " farmerself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " farmerself=\"false\"";
                }

            // farmerspouse accepts status 2 or 7 in its current-status branch, like citizenspouse.
            if((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " farmerspouse=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " farmerspouse=\"false\"";
                }
            } else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " farmerspouse=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " farmerspouse=\"false\"";
                }
            }

                // Before 2017 the self exemption reason is always written, even when empty. The
                // spouse reason's current-status branch also requires previous status 0. For
                // example, status 2, assessment 1 and previous status 0 writes it from the first
                // branch.
                if (TaxYear < 2017)
                {
                    if (strhealthexemptreasonself == null)
                    {
                        strhealthexemptreasonself = "";
                    }
                    strhealthexemptreasonself = GlobalFunction.ChangeText(strhealthexemptreasonself.Trim());
                    tagstr = tagstr + " healthexemptreasonself=\"" + strhealthexemptreasonself.Trim() + "\"";


                    if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
                    {
                        if (strhealthexemptreasonspouse == null)
                        {
                            strhealthexemptreasonspouse = "";
                        }

                        strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                        tagstr = tagstr + " healthexemptreasonspouse=\"" + strhealthexemptreasonspouse.Trim() + "\"";
                    }
                    else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strhealthexemptreasonspouse == null)
                        {
                            strhealthexemptreasonspouse = "";
                        }

                        strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                        tagstr = tagstr + " healthexemptreasonspouse=\"" + strhealthexemptreasonspouse.Trim() + "\"";
                    }
                }
                // The medical card and permanent incapacity spouse flags use the status-2-only
                // test, the same as domicilespouse.
                if (strmedcardself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " medcardself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " medcardself=\"false\"";
                }

                if (intstatus == 2 && intassessment == 1)
                {
                    if (strmedcardspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " medcardspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " medcardspouse=\"false\"";
                    }
                }
                else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strmedcardspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " medcardspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " medcardspouse=\"false\"";
                    }
                }

                // natureoftrade exists only before 2015 and is written even when empty.
                if (TaxYear < 2015)
                {
                    if (strnatureoftrade == null)
                    {
                        strnatureoftrade = "";
                    }

                    strnatureoftrade = GlobalFunction.ChangeText(strnatureoftrade.Trim());
                    tagstr = tagstr + " natureoftrade=\"" + strnatureoftrade + "\"";
                }

                if (strpermincapself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " permincapself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " permincapself=\"false\"";
                }

                if (intstatus == 2 && intassessment == 1)
                {
                    if (strpermincapspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " permincapspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " permincapspouse=\"false\"";
                    }
                }
                else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strpermincapspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " permincapspouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " permincapspouse=\"false\"";
                    }
                }

                // The PRSI exemption reason and the PRSI flag are written for every year. Their
                // spouse versions need status 2, assessment 1 and previous status 0, or the
                // previous-status branch.
                if (strprsiexemptreasonself == null)
                {
                    strprsiexemptreasonself = "";
                }

                strprsiexemptreasonself = GlobalFunction.ChangeText(strprsiexemptreasonself.Trim());
                tagstr = tagstr + " prsiexemptreasonself=\"" + strprsiexemptreasonself + "\"";

                if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
                {
                    if (strprsiexemptreasonspouse == null)
                    {
                        strprsiexemptreasonspouse = "";
                    }

                    strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                    tagstr = tagstr + " prsiexemptreasonspouse=\"" + strprsiexemptreasonspouse + "\"";
                }
                else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strprsiexemptreasonspouse == null)
                    {
                        strprsiexemptreasonspouse = "";
                    }

                    strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                    tagstr = tagstr + " prsiexemptreasonspouse=\"" + strprsiexemptreasonspouse + "\"";
                }

                if (strprsiself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " prsiself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " prsiself=\"false\"";
                }

                if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
                {
                    if (strprsispouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " prsispouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " prsispouse=\"false\"";
                    }
                }
                else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strprsispouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " prsispouse=\"true\"";
                    }
                    else
                    {
                        tagstr = tagstr + " prsispouse=\"false\"";
                    }
                }

                // Before 2015, the residential address lines and the telephone are written, and
                // the telephone attribute closes Indicators.
                if (TaxYear < 2015)
                {

                    // The residential lines follow the same 35/34 cut and the same
                    // empty-when-unchanged rule as the business lines, but there are three of
                    // them.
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
                        tagstr = tagstr + " resaddress1=\"" + strresaddress1.Trim() + "\"";


                        if (strresaddress2 == null)
                        {
                            strresaddress2 = "";
                        }

                        if (strresaddress2.Trim().Length > 35)
                        {
                            strresaddress2 = strresaddress2.Substring(0, 34);
                        }

                        strresaddress2 = GlobalFunction.ChangeText(strresaddress2.Trim());
                        tagstr = tagstr + " resaddress2=\"" + strresaddress2.Trim() + "\"";

                        if (strresaddress3 == null)
                        {
                            strresaddress3 = "";
                        }

                        if (strresaddress3.Trim().Length > 35)
                        {
                            strresaddress3 = strresaddress3.Substring(0, 34);
                        }

                        strresaddress3 = GlobalFunction.ChangeText(strresaddress3.Trim());
                        tagstr = tagstr + " resaddress3=\"" + strresaddress3.Trim() + "\"";
                    }
                    else
                    {
                        tagstr = tagstr + " resaddress1=\"\"";
                        tagstr = tagstr + " resaddress2=\"\"";
                        tagstr = tagstr + " resaddress3=\"\"";
                    }

                    if (strtelephone == null)
                    {
                        strtelephone = "";
                    }
                    // The telephone is trimmed and processed inline, and the closing "/>" is
                    // attached to it.
                    tagstr = tagstr + " telephone=\"" + GlobalFunction.ChangeText(strtelephone.Trim()) + "\"/>";
                }
                else
                {
                    // From 2015 no residence address or telephone is written, so Indicators is
                    // closed here directly.
                    tagstr = tagstr + "/>";
                }


                // Agent is a self-closing element written for every year. stragenttain has no null
                // guard, so it must be set.
                if (stragentref == null)
                {
                    stragentref = "";
                }
                stragentref = GlobalFunction.ChangeText(stragentref.Trim());
                tagstr = tagstr + " <Agent agentref=\"" + stragentref + "\"";
                tagstr = tagstr + " agenttain=\"" + GlobalFunction.ChangeText(stragenttain.Trim()) + "\"/>";

            // From 2017 a Residence element is written with self flags, spouse flags and child
            // content, then closed with an explicit end tag. Before 2017 neither Residence nor
            // DTBLResedentCountry is used.
            if(TaxYear >= 2017)
            {
                if (strresidentself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " <Residence residentself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " <Residence residentself=\"false\"";
                }

                // For each residence flag, the two spouse blocks cannot both fire, because one
                // needs previous status 0 and the other previous status 2 or 7. Each spouse
                // attribute therefore appears at most once. For example, status 2, assessment 1
                // and previous status 0 writes residentspouse from the first block only.
                if (intstatus == 2 || intstatus == 7)
                {
                    if (intassessment == 1 && intprevstatus == 0)
                    {
                        if (strresidentspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " residentspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " residentspouse=\"false\"";
                        }
                    }
                }

                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strresidentspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " residentspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " residentspouse=\"false\"";
                        }
                    }
                }

                if (strordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " ordinaryresidentself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " ordinaryresidentself=\"false\"";
                }

                if (intstatus == 2 || intstatus == 7)
                {
                    if (intassessment == 1 && intprevstatus == 0)
                    {
                        if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " ordinaryresidentspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " ordinaryresidentspouse=\"false\"";
                        }
                    }
                }

                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " ordinaryresidentspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " ordinaryresidentspouse=\"false\"";
                        }
                    }
                }

                if (strnonordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " nonordinaryresidentself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " nonordinaryresidentself=\"false\"";
                }

                if (intstatus == 2 || intstatus == 7)
                {
                    if (intassessment == 1 && intprevstatus == 0)
                    {
                        if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " nonordinaryresidentspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " nonordinaryresidentspouse=\"false\"";
                        }
                    }
                }

                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " nonordinaryresidentspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " nonordinaryresidentspouse=\"false\"";
                        }
                    }
                }

                if (strdomiciledself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " domiciledself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " domiciledself=\"false\"";
                }

                if (intstatus == 2 || intstatus == 7)
                {
                    if (intassessment == 1 && intprevstatus == 0)
                    {
                        if (strdomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " domiciledspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " domiciledspouse=\"false\"";
                        }
                    }
                }

                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strdomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " domiciledspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " domiciledspouse=\"false\"";
                        }
                    }
                }

                if (strnondomiciledself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " nondomiciledself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " nondomiciledself=\"false\"";
                }

                if (intstatus == 2 || intstatus == 7)
                {
                    if (intassessment == 1 && intprevstatus == 0)
                    {
                        if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " nondomiciledspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " nondomiciledspouse=\"false\"";
                        }
                    }
                }

                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " nondomiciledspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " nondomiciledspouse=\"false\"";
                        }
                    }
                }

                // The opening tag is closed with ">" rather than "/>", so the markup returned for
                // DTBLResedentCountry and TaxYear becomes child content of Residence.
                tagstr = tagstr + ">";
                clsPTaxResedentCountry objPTaxResedentCountry = new clsPTaxResedentCountry();
                tagstr = tagstr + objPTaxResedentCountry.ReturnPTaxResedentCountry(DTBLResedentCountry, TaxYear);
                // The explicit end tag is needed because Residence was opened with ">". Removing
                // it would leave NonResidentDetails nested inside an unclosed Residence.
                tagstr = tagstr + "</Residence>";
            }
                 
                
                // NonResidentDetails opens for every year and stays open until the
                // nonresidentspouse step at the end closes it.
                if (strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " <NonResidentDetails claimmarriedtaxcredit=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " <NonResidentDetails claimmarriedtaxcredit=\"false\"";
                }

                if (streucitizen.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " eucitizen=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " eucitizen=\"false\"";
                }

                // eucitizenspouse uses the same exclusive pair of spouse tests as the residence
                // flags above.
                if (intstatus == 2 || intstatus == 7)
                {
                    if (intassessment == 1 && intprevstatus == 0)
                    {
                        if (streucitizenspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " eucitizenspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " eucitizenspouse=\"false\"";
                        }
                    }
                }

                if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (streucitizenspouse.Trim().ToUpper() == "YES")
                        {
                            tagstr = tagstr + " eucitizenspouse=\"true\"";
                        }
                        else
                        {
                            tagstr = tagstr + " eucitizenspouse=\"false\"";
                        }
                    }
                }

                // The income figures are written only when the non-resident answer is "yes" and
                // the amount is positive. They use double.ToString, so they follow the current
                // culture's number format.
                if (strnonresident.Trim().ToUpper() == "YES")
                {
                    if (dblincomeireland > 0)
                    {
                        tagstr = tagstr + " incomeireland=\"" + dblincomeireland.ToString() + "\"";
                    }

                    if (dblincomeworld > 0)
                    {
                        tagstr = tagstr + " incomeworld=\"" + dblincomeworld.ToString() + "\"";
                    }
                }

                // From 2012 the non-resident country codes are written when positive, and the tax
                // registration numbers and addresses are cut to length, processed and written when
                // non-blank.
                if (TaxYear >= 2012)
                {
                    if (intnonrescountry > 0)
                    {
                        tagstr = tagstr + " nonrescountry=\"" + intnonrescountry.ToString() + "\"";
                    }

                    if (intnonrescountryspouse > 0)
                    {
                        tagstr = tagstr + " nonrescountryspouse=\"" + intnonrescountryspouse.ToString() + "\"";
                    }

                    if (strnonrestaxreg == null)
                    {
                        strnonrestaxreg = "";
                    }

                    // If the trimmed registration number is longer than 20 characters, its first
                    // 20 stored characters are kept. After processing, a value of exactly "0"
                    // counts as blank, so "0" and "   " both write nothing.
                    if (strnonrestaxreg.Trim().Length > 20)
                    {
                        strnonrestaxreg = strnonrestaxreg.Substring(0, 20);
                    }

                    strnonrestaxreg = GlobalFunction.ChangeText(strnonrestaxreg.Trim());

                    if (strnonrestaxreg == "0")
                    {
                        strnonrestaxreg = "";
                    }

                    if (strnonrestaxreg.Trim().Length > 0)
                    {
                        tagstr = tagstr + " nonrestaxreg=\"" + strnonrestaxreg.Trim() + "\"";
                    }



                    if (strnonrestaxregspouse == null)
                    {
                        strnonrestaxregspouse = "";
                    }

                    if (strnonrestaxregspouse.Trim().Length > 20)
                    {
                        strnonrestaxregspouse = strnonrestaxregspouse.Substring(0, 20);
                    }

                    strnonrestaxregspouse = GlobalFunction.ChangeText(strnonrestaxregspouse.Trim());

                    // The spouse registration number follows the same 20-character cut and the
                    // same "0"-means-blank rule.
                    if (strnonrestaxregspouse == "0")
                    {
                        strnonrestaxregspouse = "";
                    }

                    if (strnonrestaxregspouse.Trim().Length > 0)
                    {
                        tagstr = tagstr + " nonrestaxregspouse=\"" + strnonrestaxregspouse.Trim() + "\"";
                    }



                    if (strnonresidentaddr == null)
                    {
                        strnonresidentaddr = "";
                    }

                    // Addresses are capped the same way at 140 characters and are left out when
                    // blank after processing.
                    if (strnonresidentaddr.Trim().Length > 140)
                    {
                        strnonresidentaddr = strnonresidentaddr.Substring(0, 140);
                    }

                    strnonresidentaddr = GlobalFunction.ChangeText(strnonresidentaddr.Trim());

                    if (strnonresidentaddr.Trim().Length > 0)
                    {
                        tagstr = tagstr + " nonresidentaddr=\"" + strnonresidentaddr.Trim() + "\"";
                    }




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
                        tagstr = tagstr + " nonresidentaddrspouse=\"" + strnonresidentaddrspouse.Trim() + "\"";
                    }


                }

            // From 2016 both ordinary-residence flags are written. The spouse flag is written
            // regardless of marital status, and its field must be non-null.
            if(TaxYear >= 2016)
            {
                if (strordinaryresself.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " ordinaryresself=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " ordinaryresself=\"false\"";
                }

                if (strordinaryresspouse.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " ordinaryresspouse=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " ordinaryresspouse=\"false\"";
                }
            }
                

                // nonresident is written for every year. The same answer also gates the income
                // attributes above.
                if (strnonresident.Trim().ToUpper() == "YES")
                {
                    tagstr = tagstr + " nonresident=\"true\"";
                }
                else
                {
                    tagstr = tagstr + " nonresident=\"false\"";
                }

                // The last attribute closes NonResidentDetails. When neither spouse test matches,
                // a bare "/>" is appended so the element is still closed.
                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strnonresidentspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " nonresidentspouse=\"true\"/>";
                    }
                    else
                    {
                        tagstr = tagstr + " nonresidentspouse=\"false\"/>";
                    }
                }
                else if ((intprevstatus == 2 || intprevstatus == 7) && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strnonresidentspouse.Trim().ToUpper() == "YES")
                    {
                        tagstr = tagstr + " nonresidentspouse=\"true\"/>";
                    }
                    else
                    {
                        tagstr = tagstr + " nonresidentspouse=\"false\"/>";
                    }
                }
                else
                {
                    tagstr = tagstr + "/>";
                }

            // The string is built by repeated concatenation, so each append copies the whole text
            // built so far.
            return tagstr;
        }
    }
}
