/*
 * Builds one string of XML-style markup for the personal-information part of a tax return, drawing
 * on this object's fields and choosing which elements and attributes appear by TaxYear and by the
 * marital-status, assessment and yes/no fields. Text is appended in a fixed order: Details (with
 * mandatory-disclosure children from 2019), Reason from 2021, Marital, Indicators, Agent,
 * Residence from 2017 with the resident-country rows, and NonResidentDetails. Free text passes
 * through GlobalFunction.ChangeText before insertion, and several fields are written back in
 * processed form, so calling the method changes the object. The result starts with a space and has
 * no enclosing root element, so the caller must splice it into a larger document.
 */
using PT_BusinessLayer;
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalInfo
    {
        /// <summary>
        /// boolcalculate changes three things: ppsnself becomes a fixed literal, ppsnspouse is
        /// written empty before 2017, and an empty spouse surname may borrow the spouse first name.
        /// The two disclosure tables are read only when TaxYear is 2019 or later, so they may be
        /// null for earlier years but must be non-null from then on. DTBLResedentCountry is only
        /// handed on from 2017. Many string fields are trimmed or upper-cased directly, without a
        /// null check, so those fields must hold a string, even an empty one, before the call.
        /// </summary>
        public string PersonalInfoReturn1(bool boolcalculate, int TaxYear, DataTable DTBLResedentCountry, DataTable dtblMandatoryDisclosure, DataTable dtblMandatoryDisclosure2)
        {
            // Every attribute below is appended with a leading space, so the finished string
            // itself begins with a space, and elements follow one another with no separator other
            // than that space.
            string strOutput = "";
            // Before 2018 the additionalnotes attribute is written straight into the Details start
            // tag. From 2018 the tag opens bare. In both cases the tag is left open, so the
            // attributes that follow land inside Details until the surname step closes it.
            if (TaxYear < 2018)
            {
                stradditionalnotes = stradditionalnotes.Trim();
                // The processed notes are stored back into stradditionalnotes. A second call on
                // the same object therefore runs ChangeText again on text that has already been
                // processed once.
                stradditionalnotes = GlobalFunction.ChangeText(stradditionalnotes.Trim());
                strOutput = strOutput + " " + "<Details additionalnotes=" + '"';
                strOutput = strOutput + stradditionalnotes;
                strOutput = strOutput + '"';
            }
            else
            {
                strOutput = strOutput + " " + "<Details ";
            }
            // The aid attributes exist only from 2024. Each section amount is written only when it
            // is above zero, so a zero or negative amount leaves its attribute out rather than
            // writing "0".
            if (TaxYear >= 2024)
            {
                if (aicrSection372AAC > 0)
                {
                    strOutput = strOutput + " " + "aicrSection372AAC=" + '"' + aicrSection372AAC.ToString() + '"';
                }
                if (aicrSection372AAD > 0)
                {
                    strOutput = strOutput + " " + "aicrSection372AAD=" + '"' + aicrSection372AAD.ToString() + '"';
                }
                if (aicrSection286N > 0)
                {
                    strOutput = strOutput + " " + "aicrSection286N=" + '"' + aicrSection286N.ToString() + '"';
                }
                if (aicrSection216F > 0)
                {
                    strOutput = strOutput + " " + "aicrSection216F=" + '"' + aicrSection216F.ToString() + '"';
                }
                
                //===================== DMA ======================
                if (strdmaCheckbox.Trim().ToUpper() == "YES" && aicrCheckbox.Trim().ToUpper() == "YES")
                {
                    // Exactly one of the four branches below runs, because together they cover
                    // every pairing of the two flags: both YES, DMA only, neither, and AICR only.
                    // The 't' + "rue" pieces yield the text true only because the left operand is
                    // already a string. An expression that began with two chars, such as '"' +
                    // 't', would add their character codes as numbers instead of joining them.
                    strOutput = strOutput + " " + "dmaCheckbox=" + '"' + 't' + "rue" + '"';
                    strOutput = strOutput + " " + "aicrCheckbox=" + '"' + 't' + "rue" + '"';
                    // In this both-YES branch the previous-year aid and the gross grant still need
                    // a positive value, while the five amounts from aicrSection667C on are written
                    // from zero upward.
                    if (dbldmaPreviousYearAid > 0)
                    {
                        strOutput = strOutput + " " + "dmaPreviousYearAid=" + '"' + dbldmaPreviousYearAid.ToString() + '"';
                    }
                    if (dbldmaGrossGrant > 0)
                    {
                        strOutput = strOutput + " " + "dmaGrossGrant=" + '"' + dmaGrossGrant.ToString() + '"';
                    }
                    // With a checkbox ticked, a zero amount is still written. For example,
                    // genDeMinAid = 0 here produces genDeMinAid="0", while in the branch where
                    // neither flag is YES the same zero leaves the attribute out entirely.
                    if (aicrSection667C >= 0)
                    {
                        strOutput = strOutput + " " + "aicrSection667C=" + '"' + aicrSection667C.ToString() + '"';
                    }
                    if (genDeMinAid >= 0)
                    {
                        strOutput = strOutput + " " + "genDeMinAid=" + '"' + genDeMinAid.ToString() + '"';
                    }
                    if (agriDeMinAid >= 0)
                    {
                        strOutput = strOutput + " " + "agriDeMinAid=" + '"' + agriDeMinAid.ToString() + '"';
                    }
                    if (fishAndAquaAid >= 0)
                    {
                        strOutput = strOutput + " " + "fishAndAquaAid=" + '"' + fishAndAquaAid.ToString() + '"';
                    }
                    if (genEconomicInterestAid >= 0)
                    {
                        strOutput = strOutput + " " + "genEconomicInterestAid=" + '"' + genEconomicInterestAid.ToString() + '"';
                    }
                }
                else if (strdmaCheckbox.Trim().ToUpper() == "YES" && aicrCheckbox.Trim().ToUpper() != "YES")
                {
                    // With only the DMA flag YES, aicrCheckbox is not written, and every amount,
                    // including the previous-year aid and gross grant, is written whenever it is
                    // zero or more.
                    strOutput = strOutput + " " + "dmaCheckbox=" + '"' + 't' + "rue" + '"';
                    if (dbldmaPreviousYearAid >= 0)
                    {
                        strOutput = strOutput + " " + "dmaPreviousYearAid=" + '"' + dbldmaPreviousYearAid.ToString() + '"';
                    }
                    if (dbldmaGrossGrant >= 0)
                    {
                        strOutput = strOutput + " " + "dmaGrossGrant=" + '"' + dmaGrossGrant.ToString() + '"';
                    }
                    if (aicrSection667C >= 0)
                    {
                        strOutput = strOutput + " " + "aicrSection667C=" + '"' + aicrSection667C.ToString() + '"';
                    }
                    if (genDeMinAid >= 0)
                    {
                        strOutput = strOutput + " " + "genDeMinAid=" + '"' + genDeMinAid.ToString() + '"';
                    }
                    if (agriDeMinAid >= 0)
                    {
                        strOutput = strOutput + " " + "agriDeMinAid=" + '"' + agriDeMinAid.ToString() + '"';
                    }
                    if (fishAndAquaAid >= 0)
                    {
                        strOutput = strOutput + " " + "fishAndAquaAid=" + '"' + fishAndAquaAid.ToString() + '"';
                    }
                    if (genEconomicInterestAid >= 0)
                    {
                        strOutput = strOutput + " " + "genEconomicInterestAid=" + '"' + genEconomicInterestAid.ToString() + '"';
                    }
                }
                else if(strdmaCheckbox.Trim().ToUpper() != "YES" && aicrCheckbox.Trim().ToUpper()!="YES")
                {
                    // With neither flag YES, no checkbox attribute appears and every amount needs
                    // a strictly positive value. For example, agriDeMinAid = 0 and fishAndAquaAid
                    // = 250 give only fishAndAquaAid="250".
                    if (dbldmaPreviousYearAid > 0)
                    {
                        strOutput = strOutput + " " + "dmaPreviousYearAid=" + '"' + dbldmaPreviousYearAid.ToString() + '"';
                    }
                    if (dbldmaGrossGrant > 0)
                    {
                        strOutput = strOutput + " " + "dmaGrossGrant=" + '"' + dmaGrossGrant.ToString() + '"';
                    }
                    if (aicrSection667C > 0)
                    {
                        strOutput = strOutput + " " + "aicrSection667C=" + '"' + aicrSection667C.ToString() + '"';
                    }
                    if (genDeMinAid > 0)
                    {
                        strOutput = strOutput + " " + "genDeMinAid=" + '"' + genDeMinAid.ToString() + '"';
                    }
                    if (agriDeMinAid > 0)
                    {
                        strOutput = strOutput + " " + "agriDeMinAid=" + '"' + agriDeMinAid.ToString() + '"';
                    }
                    if (fishAndAquaAid > 0)
                    {
                        strOutput = strOutput + " " + "fishAndAquaAid=" + '"' + fishAndAquaAid.ToString() + '"';
                    }
                    if (genEconomicInterestAid > 0)
                    {
                        strOutput = strOutput + " " + "genEconomicInterestAid=" + '"' + genEconomicInterestAid.ToString() + '"';
                    }

                }
                else if (strdmaCheckbox.Trim().ToUpper() != "YES" && aicrCheckbox.Trim().ToUpper() == "YES")
                {
                    // With only the AICR flag YES, dmaCheckbox is not written. The thresholds
                    // match the both-YES branch: positive for the two DMA amounts, zero or more
                    // for the rest.
                    strOutput = strOutput + " " + "aicrCheckbox=" + '"' + 't' + "rue" + '"';
                    if (dbldmaPreviousYearAid > 0)
                    {
                        strOutput = strOutput + " " + "dmaPreviousYearAid=" + '"' + dbldmaPreviousYearAid.ToString() + '"';
                    }
                    if (dbldmaGrossGrant > 0)
                    {
                        strOutput = strOutput + " " + "dmaGrossGrant=" + '"' + dmaGrossGrant.ToString() + '"';
                    }
                    if (aicrSection667C >= 0)
                    {
                        strOutput = strOutput + " " + "aicrSection667C=" + '"' + aicrSection667C.ToString() + '"';
                    }
                    if (genDeMinAid >= 0)
                    {
                        strOutput = strOutput + " " + "genDeMinAid=" + '"' + genDeMinAid.ToString() + '"';
                    }
                    if (agriDeMinAid >= 0)
                    {
                        strOutput = strOutput + " " + "agriDeMinAid=" + '"' + agriDeMinAid.ToString() + '"';
                    }
                    if (fishAndAquaAid >= 0)
                    {
                        strOutput = strOutput + " " + "fishAndAquaAid=" + '"' + fishAndAquaAid.ToString() + '"';
                    }
                    if (genEconomicInterestAid >= 0)
                    {
                        strOutput = strOutput + " " + "genEconomicInterestAid=" + '"' + genEconomicInterestAid.ToString() + '"';
                    }
                }                
                
            }
            // Unset dates are recognised by comparing them with Convert.ToDateTime(null), which
            // gives DateTime.MinValue, so a field left at its default is skipped.
            // ToShortDateString formats by the current thread culture, so the date text depends on
            // the culture the process runs under. The probate date applies only from 2013.
            if (TaxYear >= 2013 && dtdategrantofprobate != System.Convert.ToDateTime(null))
            {
                strOutput = strOutput + " " + "dategrantofprobate=" + '"' + dtdategrantofprobate.ToShortDateString() + '"';
            }
            if (dtdateofdeath != System.Convert.ToDateTime(null))
            {
                strOutput = strOutput + " " + "dateofdeath=" + '"' + dtdateofdeath.ToShortDateString() + '"';
            }
            if (dtdobself != System.Convert.ToDateTime(null))
            {
                strOutput = strOutput + " " + "dobself=" + '"' + dtdobself.ToShortDateString() + '"';
            }
            // The firstname attribute is always written, even when empty, and null becomes an
            // empty string first. The processed name is stored back into strfirstname, and the
            // surname step below relies on that stored value as its fallback.
            strOutput = strOutput + " " + "firstname=" + '"';
            if (strfirstname == null)
                strfirstname = "";
            strfirstname = GlobalFunction.ChangeText(strfirstname.Trim());
            strOutput = strOutput + strfirstname.Trim();
            strOutput = strOutput + '"';
            // The manual-intervention flag exists only for 2010 to 2013 inclusive. Within that
            // range it is always present, as false for any value other than YES after trimming.
            if (TaxYear >= 2010 && TaxYear <= 2013)
            {
                if (strmanintervention.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "manintervention=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "manintervention=" + '"' + 'f' + "alse" + '"';
                }
            }
            // For 2013 to 2020 the representative is a single text attribute. From 2021 it is
            // split into name and address, each written only when non-blank after trimming.
            if (TaxYear >= 2013 && TaxYear <= 2020)
            {
                if (strpersonalrepresentative.Trim().Length > 0)
                {
                    strOutput = strOutput + " " + "personalrepresentative=" + '"' + GlobalFunction.ChangeText(strpersonalrepresentative.Trim()) + '"';
                }
            }
            if (TaxYear >= 2021)
            {
                if (strpersonalrepresentativename.Trim().Length > 0)
                {
                    strOutput = strOutput + " " + "personalrepresentativename=" + '"' + GlobalFunction.ChangeText(strpersonalrepresentativename.Trim()) + '"';
                }
                if (personalrepresentativeaddress.Trim().Length > 0)
                {
                    // The processed address is stored back into its field before it is inserted,
                    // so the field is changed by this call.
                    strpersonalrepresentativeaddress = GlobalFunction.ChangeText(strpersonalrepresentativeaddress.Trim());
                    strOutput = strOutput + " " + "personalrepresentativeaddress=" + '"' + strpersonalrepresentativeaddress.Trim() + '"';
                }
            }
            // The ppsnself attribute is always present. A null field is turned into an empty
            // string before either branch reads it.
            strOutput = strOutput + " " + "ppsnself=" + '"';
            if (strppsnself == null)
                strppsnself = "";
            if (boolcalculate == true)
            {
                // When boolcalculate is true, this fixed literal is written whatever strppsnself
                // holds. Otherwise the field is run through ChangeText untrimmed, unlike firstname
                // and surname.
                strOutput = strOutput + "1234567T";
                strOutput = strOutput + '"';
            }
            else
            {
                strOutput = strOutput + GlobalFunction.ChangeText(strppsnself);
                strOutput = strOutput + '"';
            }
            // The strict bounds limit this attribute to tax years 2015 through 2018, and it is
            // written only when non-blank.
            if (TaxYear > 2014 && TaxYear < 2019)
            {
                if (strnumberoftransactionsec817hb.Trim().Length > 0)
                {
                    strOutput = strOutput + " " + "numberoftransactionsec817hb=" + '"' + GlobalFunction.ChangeText(strnumberoftransactionsec817hb.Trim()) + '"';
                }
            }
            // The surname is normalised once and stored back into its field. Every branch below
            // writes the first name in its place when the surname is empty, so a return with first
            // name "Ann" and no surname carries surname="Ann".
            if (strsurname == null)
                strsurname = "";
            strsurname = GlobalFunction.ChangeText(strsurname.Trim());
            // Before 2019 the Details element is always closed as an empty tag here, and the
            // disclosure tables are not touched.
            if (TaxYear < 2019)
            {
                if (strsurname == "")
                {
                    strOutput = strOutput + " " + "surname=" + '"' + strfirstname.Trim() + '"' + "/>";
                }
                else
                {
                    strOutput = strOutput + " " + "surname=" + '"' + strsurname.Trim() + '"' + "/>";
                }
            }
            else
            {
                // From 2019, Details gets child content only when at least one disclosure table
                // has rows. The start tag is closed with '>', the first table's markup is added
                // before the second's, and an explicit end tag follows. For example, with no rows
                // in the first table and three in the second, only MandatoryDisclosureReturn2's
                // output sits between the tags.
                if (dtblMandatoryDisclosure.Rows.Count > 0 || dtblMandatoryDisclosure2.Rows.Count > 0)
                {
                    if (strsurname == "")
                        strOutput = strOutput + " " + "surname=" + '"' + strfirstname.Trim() + '"';
                    else
                        strOutput = strOutput + " " + "surname=" + '"' + strsurname.Trim() + '"';
                    strOutput = strOutput + '>';
                    if (dtblMandatoryDisclosure.Rows.Count > 0)
                    {
                        strOutput = strOutput + MandatoryDisclosureReturn(dtblMandatoryDisclosure, TaxYear, false);
                    }
                    if (dtblMandatoryDisclosure2.Rows.Count > 0)
                    {
                        strOutput = strOutput + MandatoryDisclosureReturn2(dtblMandatoryDisclosure2, TaxYear, false);
                    }
                    strOutput = strOutput + "</Details>";
                }
                else
                {
                    // With both tables empty, Details is closed as an empty tag, the same shape as
                    // for earlier years.
                    if (strsurname == "")
                    {
                        strOutput = strOutput + " " + "surname=" + '"' + strfirstname.Trim() + '"' + '/' + '>';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "surname=" + '"' + strsurname.Trim() + '"' + '/' + '>';
                    }
                }
            }

        
            // The Reason element exists from 2021 and always carries all nine check flags. These
            // comparisons upper-case the value but do not trim it, so " YES" with a leading space
            // counts as false, unlike the trimmed checks elsewhere in this method.
            if (TaxYear >= 2021)
            {
                strOutput = strOutput + " " + "<Reason ";
                if (strreason_checktradeincome.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checktradeincome=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checktradeincome=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkpayenetincome.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkpayenetincome=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkpayenetincome=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkpaygrossincome.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkpaygrossincome=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkpaygrossincome=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkproprietarydirector.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkproprietarydirector=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkproprietarydirector=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkforeignbank.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkforeignbank=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkforeignbank=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkshareoptions.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkshareoptions=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkshareoptions=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkforeignincome.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkforeignincome=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkforeignincome=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkrentalincome.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkrentalincome=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkrentalincome=" + '"' + 'f' + "alse" + '"';
                if (strreason_checknonpayeincome.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checknonpayeincome=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checknonpayeincome=" + '"' + 'f' + "alse" + '"';
                if (strreason_checkother.ToUpper() == "YES")
                    strOutput = strOutput + " " + "checkother=" + '"' + 't' + "rue" + '"';
                else
                    strOutput = strOutput + " " + "checkother=" + '"' + 'f' + "alse" + '"';
                // From 2022 two more attributes follow. otherreason is written only when the
                // reason text is non-blank. checknoneabove is always written as true or false.
                if (TaxYear >= 2022)
                {
                    if (strreason_otherreason.Trim().Length > 0)
                        strOutput = strOutput + " " + "otherreason=" + '"' + GlobalFunction.ChangeText(reason_otherreason.Trim()) + '"';
                    if (strreason_checknoneabove.ToUpper() == "YES")
                        strOutput = strOutput + " " + "checknoneabove=" + '"' + 't' + "rue" + '"';
                    else
                        strOutput = strOutput + " " + "checknoneabove=" + '"' + 'f' + "alse" + '"';
                }
                // Reason is closed as an empty tag, with a space before the slash.
                strOutput = strOutput + " " + '/' + '>';
            }
            // The Marital element opens with aremaintspouse always present, and it stays open
            // until the surnamespouse step or its else branch closes it.
            strOutput = strOutput + " " + "<Marital aremaintspouse=" + '"';
            if (straremaintspouse.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + "t" + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + "f" + "alse" + '"';
            }
            // A zero or negative assessment value is written as "0", so the attribute is never
            // missing.
            if (intassessment > 0)
            {
                strOutput = strOutput + " " + "assessment=" + '"' + intassessment.ToString() + '"';
            }
            else
            {
                strOutput = strOutput + " " + "assessment=" + '"' + 0.ToString() + '"';
            }
            // The second date-of-death field is written only before 2021, and only when it holds a
            // date other than the default.
            if (TaxYear < 2021)
            {
                if (dtdateofdeath1 != System.Convert.ToDateTime(null))
                {
                    strOutput = strOutput + " " + "dateofdeath=" + '"' + dtdateofdeath1.ToShortDateString() + '"';
                }
            }
            // Spouse name, date of birth and PPSN all share one inclusion rule. Although nested,
            // the branches below reduce to this: include the spouse when this first test holds, or
            // whenever intstatus is 2 or 7. For example, status 3 with previous status 2, previous
            // assessment 1 and wereassessspouse YES passes the first test, so the spouse is
            // included even though status is neither 2 nor 7.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (dtdobspouse != System.Convert.ToDateTime(null))
                {
                    strOutput = strOutput + " " + "dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"';
                }
            }
            else
            {
                // Every path inside this block reaches a write. The inner tests on previous
                // status, previous assessment and wereassessspouse only choose between branches
                // that do the same thing, so any change to the rule must be made in all copies.
                // Here the date is also skipped when it is still the default.
                if (intstatus == 2 || intstatus == 7)
                {
                    if (intprevstatus == 0 || intprevstatus == 3)
                    {
                        if (intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (dtdobspouse != System.Convert.ToDateTime(null))
                            {
                                strOutput = strOutput + " " + "dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"';
                            }
                        }
                        else
                        {
                            if (intstatus == 2 || intstatus == 7)
                            {
                                if (dtdobspouse != System.Convert.ToDateTime(null))
                                {
                                    strOutput = strOutput + " " + "dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"';
                                }
                            }
                        }
                    }
                    else
                    {
                        if (intstatus == 2 || intstatus == 7)
                        {
                            if (dtdobspouse != System.Convert.ToDateTime(null))
                            {
                                strOutput = strOutput + " " + "dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"';
                            }
                        }
                    }
                }
            }

            // The spouse first name follows the same inclusion rule as dobspouse but has no value
            // check, so it is written even when empty. The processed value is stored back into
            // strfirstnamespouse, which the surnamespouse fallback later reads.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (strfirstnamespouse == null)
                    strfirstnamespouse = "";
                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                strOutput = strOutput + " " + "firstnamespouse=" + '"' + strfirstnamespouse.Trim() + '"';
            }
            else
            {
                if (intstatus == 2 || intstatus == 7)
                {
                    if (intprevstatus == 0 || intprevstatus == 3)
                    {
                        if (intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (strfirstnamespouse == null)
                                strfirstnamespouse = "";
                            strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                            strOutput = strOutput + " " + "firstnamespouse=" + '"' + strfirstnamespouse.Trim() + '"';
                        }
                        else
                        {
                            if (intstatus == 2 || intstatus == 7)
                            {
                                if (strfirstnamespouse == null)
                                    strfirstnamespouse = "";
                                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                                strOutput = strOutput + " " + "firstnamespouse=" + '"' + strfirstnamespouse.Trim() + '"';
                            }
                        }
                    }
                    else
                    {
                        if (intstatus == 2 || intstatus == 7)
                        {
                            if (strfirstnamespouse == null)
                                strfirstnamespouse = "";
                            strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                            strOutput = strOutput + " " + "firstnamespouse=" + '"' + strfirstnamespouse.Trim() + '"';
                        }
                    }
                }
            }

            // highearner is always written. Its value is upper-cased without trimming, so
            // surrounding spaces make it false.
            if (strhighearner.ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "highearner=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "highearner=" + '"' + 'f' + "alse" + '"';
            }
            if (dtnewdate != System.Convert.ToDateTime(null))
            {
                strOutput = strOutput + " " + "newdate=" + '"' + dtnewdate.ToShortDateString() + '"';
            }

            // Before 2018 the child count comes from the integer field, and from 2018 from the
            // other field. Either way it is written only when positive.
            if (TaxYear < 2018)
            {
                if (intNochildren > 0)
                {
                    strOutput = strOutput + " " + "nochildren=" + '"' + intNochildren.ToString() + '"';
                }
            }
            else
            {
                if (dblNochildren1 > 0)
                {
                    strOutput = strOutput + " " + "nochildren=" + '"' + dblNochildren1.ToString() + '"';
                }
            }
            
            // The previous assessment number is written only when a new date is set and the number
            // is positive.
            if (dtnewdate != System.Convert.ToDateTime(null) && intpreviousassessment > 0)
            {
                strOutput = strOutput + " " + "previousassessment=" + '"' + intpreviousassessment.ToString() + '"';
            }
            if (strppsnspouse == null)
                strppsnspouse = "";
            // The spouse PPSN is normalised, processed and stored back before the inclusion rule
            // is checked, so this happens even when no ppsnspouse attribute is written. The
            // surnamespouse fallback later checks this stored, trimmed value.
            strppsnspouse = GlobalFunction.ChangeText(strppsnspouse.Trim());
            // The spouse PPSN uses the same inclusion rule as the other spouse identity fields.
            // Before 2017, a calculate run writes ppsnspouse as an empty attribute. From 2017, and
            // in non-calculate runs, the processed value is written. The repeated null checks
            // inside cannot fire, because the field was already normalised above.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (strppsnspouse == null)
                    strppsnspouse = "";

                if (TaxYear < 2017)
                {
                    if (boolcalculate == true)
                    {
                        strOutput = strOutput + " " + "ppsnspouse=" + '"' + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                    }
                }
                else
                {
                    strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                }
            }
            else
            {
                if (intstatus == 2 || intstatus == 7)
                {
                    if (intprevstatus == 0 || intprevstatus == 3)
                    {
                        if (intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (strppsnspouse == null)
                                strppsnspouse = "";
                            if (TaxYear < 2017)
                            {
                                if (boolcalculate == true)
                                {
                                    strOutput = strOutput + " " + "ppsnspouse=" + '"' + '"';
                                }
                                else
                                {
                                    strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                                }
                            }
                            else
                            {
                                strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                            }
                        }
                        else
                        {
                            if (intstatus == 2 || intstatus == 7)
                            {
                                if (strppsnspouse == null)
                                    strppsnspouse = "";
                                if (TaxYear < 2017)
                                {
                                    if (boolcalculate == true)
                                    {
                                        strOutput = strOutput + " " + "ppsnspouse=" + '"' + '"';
                                    }
                                    else
                                    {
                                        strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                                    }
                                }
                                else
                                {
                                    strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                                }
                            }
                        }
                    }
                    else
                    {
                        if (intstatus == 2 || intstatus == 7)
                        {
                            if (strppsnspouse == null)
                                strppsnspouse = "";
                            if (TaxYear < 2017)
                            {
                                if (boolcalculate == true)
                                {
                                    strOutput = strOutput + " " + "ppsnspouse=" + '"' + '"';
                                }
                                else
                                {
                                    strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                                }
                            }
                            else
                            {
                                strOutput = strOutput + " " + "ppsnspouse=" + '"' + strppsnspouse.Trim() + '"';
                            }
                        }
                    }
                }
            }
            // Up to 2010 the previous-status code is written as stored, with zero or negative
            // values written as "0".
            if (TaxYear <= 2010)
            {
                if (intprevstatus > 0)
                {
                    strOutput = strOutput + " " + "prevstatus=" + '"' + intprevstatus.ToString() + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "prevstatus=" + '"' + 0.ToString() + '"';
                }
            }
            else
            {
                // After 2010 codes 3 and 4 are swapped before output, so a stored 4 is written as
                // prevstatus="3". The swap reassigns the field itself, so a second call on the
                // same object swaps it back. Later tests in this method compare with 0, 2 or 7, or
                // sit in branches that all write the same thing, so the swap does not change which
                // attributes follow.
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
                    strOutput = strOutput + " " + "prevstatus=" + '"' + intprevstatus.ToString() + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "prevstatus=" + '"' + 0.ToString() + '"';
                }
            }

            // wereassessspouse is written only when the previous assessment is 1 and a new date is
            // set. In that case the field is trimmed in place first.
            if (intpreviousassessment == 1 && dtnewdate != System.Convert.ToDateTime(null))
            {
                strwereassessspouse = strwereassessspouse.Trim();
                if (strwereassessspouse.ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "wereassessspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "wereassessspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            // status is always present, with zero or negative written as "0".
            if (intstatus > 0)
            {
                strOutput = strOutput + " " + "status=" + '"' + intstatus.ToString() + '"';
            }
            else
            {
                strOutput = strOutput + " " + "status=" + '"' + 0.ToString() + '"';
            }
            
            // From 2017 the spouse gender is mapped to M or F. Any other non-blank text, as well
            // as blank, leaves the attribute out. The marriage date follows only when set.
            if (TaxYear >= 2017)
            {                
                if (strspousegender.Trim().Length > 0)
                {
                    if (strspousegender.ToUpper() == "MALE")
                    {
                        strOutput = strOutput + " " + "spousegender=" + '"' + 'M' + '"';
                    }
                    else if (strspousegender.ToUpper() == "FEMALE")
                    {
                        strOutput = strOutput + " " + "spousegender=" + '"' + 'F' + '"';
                    }
                }
                if (dtdateofmarriage != System.Convert.ToDateTime(null))
                {
                    strOutput = strOutput + " " + "dateofmarriage=" + '"' + dtdateofmarriage.ToShortDateString() + '"';
                }
            }
            // The surnamespouse write also closes the Marital tag, so every path must end with
            // "/>". When calculating and the spouse surname is blank but a spouse PPSN exists, the
            // spouse first name stands in. For example, surname "", first name "Joe" and PPSN
            // present give surnamespouse="Joe".
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                if (strsurnamespouse == null)
                    strsurnamespouse = "";
                if (boolcalculate == true && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                    strsurnamespouse = strfirstnamespouse;
                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                strOutput = strOutput + " " + "surnamespouse=" + '"' + strsurnamespouse.Trim() + '"' + "/>";
            }
            else
            {
                if (intstatus == 2 || intstatus == 7)
                {
                    if (intprevstatus == 0 || intprevstatus == 3)
                    {
                        if (intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
                        {
                            if (strsurnamespouse == null)
                                strsurnamespouse = "";
                            if (boolcalculate == true && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                                strsurnamespouse = strfirstnamespouse;
                            strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                            strOutput = strOutput + " " + "surnamespouse=" + '"' + strsurnamespouse.Trim() + '"' + "/>";
                        }
                        else
                        {
                            if (intstatus == 2 || intstatus == 7)
                            {
                                if (strsurnamespouse == null)
                                    strsurnamespouse = "";
                                if (boolcalculate == true && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                                    strsurnamespouse = strfirstnamespouse;
                                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                                strOutput = strOutput + " " + "surnamespouse=" + '"' + strsurnamespouse.Trim() + '"' + "/>";
                            }
                        }
                    }
                    else
                    {
                        if (intstatus == 2 || intstatus == 7)
                        {
                            if (strsurnamespouse == null)
                                strsurnamespouse = "";
                            if (boolcalculate == true && strsurnamespouse.Trim().Length == 0 && strppsnspouse.Length > 0)
                                strsurnamespouse = strfirstnamespouse;
                            strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                            strOutput = strOutput + " " + "surnamespouse=" + '"' + strsurnamespouse.Trim() + '"' + "/>";
                        }
                    }
                }
                else
                {
                    // When the spouse is not included, Marital is closed here without a
                    // surnamespouse attribute.
                    strOutput = strOutput + "/>";
                }
                
            }

            // Before 2015 the Indicators element carries four business-address attributes. They
            // hold real values only when the address-changed flag is YES, and are otherwise
            // written as empty strings so the attributes are still present.
            if (TaxYear < 2015)
            {
                if (strIsAddressChanged.Trim().ToUpper() == "YES")
                {
                    if (strbusaddress1 == null)
                        strbusaddress1 = "";
                    // Each address line is null-normalised and, when its trimmed length exceeds
                    // 35, cut with Substring before being processed and stored back into the
                    // field.
                    if (strbusaddress1.Trim().Length > 35)
                    {
                        strbusaddress1 = strbusaddress1.Substring(0, 34);
                    }
                    strbusaddress1 = GlobalFunction.ChangeText(strbusaddress1.Trim());
                    // amendselfassessment is hard-wired to false, and only for 2013 and 2014 in
                    // this pre-2015 path. Indicators is opened here and stays open until the
                    // resaddress/telephone or force-majeure section closes it.
                    if (TaxYear >= 2013)
                    {
                        strOutput = strOutput + " " + "<Indicators amendselfassessment =" + '"' + 'f' + "alse" + '"' + " busaddress1=" + '"' + strbusaddress1.Trim() + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "<Indicators busaddress1=" + '"' + strbusaddress1.Trim() + '"';
                    }
                    if (strbusaddress2 == null)
                        strbusaddress2 = "";
                    if (strbusaddress2.Trim().Length > 35)
                    {
                        strbusaddress2 = strbusaddress2.Substring(0, 34);
                    }
                    strbusaddress2 = GlobalFunction.ChangeText(strbusaddress2.Trim());
                    strOutput = strOutput + " " + "busaddress2=" + '"' + strbusaddress2.Trim() + '"';
                    if (strbusaddress3 == null)
                        strbusaddress3 = "";
                    if (strbusaddress3.Trim().Length > 35)
                    {
                        strbusaddress3 = strbusaddress3.Substring(0, 34);
                    }
                    strbusaddress3 = GlobalFunction.ChangeText(strbusaddress3.Trim());
                    strOutput = strOutput + " " + "busaddress3=" + '"' + strbusaddress3.Trim() + '"';
                    if (strbusaddress4 == null)
                        strbusaddress4 = "";
                    if (strbusaddress4.Trim().Length > 35)
                    {
                        strbusaddress4 = strbusaddress4.Substring(0, 34);
                    }
                    strbusaddress4 = GlobalFunction.ChangeText(strbusaddress4.Trim());
                    strOutput = strOutput + " " + "busaddress4=" + '"' + strbusaddress4.Trim() + '"';
                }
                else
                {
                    // With no address change the same four attribute names are emitted with empty
                    // values, preserving the shape of the element for these years.
                    if (TaxYear >= 2013)
                    {
                        strOutput = strOutput + " " + "<Indicators amendselfassessment =" + '"' + 'f' + "alse" + '"' + " busaddress1=" + '"' + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "<Indicators busaddress1=" + '"' + '"';
                    }
                    strOutput = strOutput + " " + "busaddress2=" + '"' + '"';
                    strOutput = strOutput + " " + "busaddress3=" + '"' + '"';
                    strOutput = strOutput + " " + "busaddress4=" + '"' + '"';
                }
            }
            else
            {
                // From 2015 the business address is no longer written, and Indicators opens with
                // only the false amendment flag.
                strOutput = strOutput + " " + "<Indicators amendselfassessment =" + '"' + 'f' + "alse" + '"';
            }

            // Self flags in Indicators are always written. Trimmed, case-insensitive YES gives
            // true, and anything else gives false.
            if (strcitizenself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "citizenself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "citizenself=" + '"' + 'f' + "alse" + '"';
            }

            // Spouse flags here appear either for a current joint case (status 2 or 7 with
            // assessment 1) or for a previous-year joint case (previous status 2, wereassessspouse
            // YES, previous assessment 1). The previous-year branch tests 2 only, not 7. When
            // neither holds, the spouse attribute is omitted rather than written as false.
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strcitizenspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "citizenspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "citizenspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strcitizenspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "citizenspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "citizenspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            
            // details is always written. A null field is first normalised to empty, and the
            // processed text is stored back.
            if (strdetails == null)
                strdetails = "";
            strdetails = GlobalFunction.ChangeText(strdetails.Trim());
            strOutput = strOutput + " " + "details=" + '"' + strdetails + '"';
            if (strdirself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "dirself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "dirself=" + '"' + 'f' + "alse" + '"';
            }

            if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strdirspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "dirspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "dirspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strdirspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "dirspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "dirspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            
            if (strdomicileself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "domicileself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "domicileself=" + '"' + 'f' + "alse" + '"';
            }

            // This group tests intstatus == 2 alone, so status 7 with assessment 1 gets
            // domicilespouse only through the previous-year branch.
            if (intstatus == 2 && intassessment == 1)
            {
                if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "domicilespouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "domicilespouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "domicilespouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "domicilespouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            // The exempt-health-contribution flags exist only before 2017. The spouse flag follows
            // the status-2-only rule of domicilespouse.
            if (TaxYear < 2017)
            {
                if (strexempthealthcontrself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "exempthealthcontrself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "exempthealthcontrself=" + '"' + 'f' + "alse" + '"';
                }

                if (intstatus == 2 && intassessment == 1)
                {
                    if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "exempthealthcontrspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "exempthealthcontrspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
                else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "exempthealthcontrspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "exempthealthcontrspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
            }

            if (strexpressdoubt.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "expressdoubt=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "expressdoubt=" + '"' + 'f' + "alse" + '"';
            }
            // From 2013 a YES expressdoubt adds its basis, document list, guidelines and tax
            // amount. The three text fields are trimmed without a null check, so they must be set
            // whenever the flag is YES.
            if (TaxYear >= 2013)
            {
                if (strexpressdoubt.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "expressdoubtbasis=" + '"' + GlobalFunction.ChangeText(strexpressdoubtbasis.Trim()) + '"';
                    strOutput = strOutput + " " + "expressdoubtdocumentlist=" + '"' + GlobalFunction.ChangeText(strexpressdoubtdocumentlist.Trim()) + '"';
                    strOutput = strOutput + " " + "expressdoubtguidelines=" + '"' + GlobalFunction.ChangeText(strexpressdoubtguidelines.Trim()) + '"';
                    strOutput = strOutput + " " + "expressdoubttaxamount=" + '"' + dblexpressdoubttaxamount.ToString() + '"';
                }
            }
            // farmerself is always written. farmerspouse follows the status 2-or-7 rule used for
            // citizenspouse.
            if (strfarmerself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "farmerself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "farmerself=" + '"' + 'f' + "alse" + '"';
            }
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1)
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "farmerspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "farmerspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "farmerspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "farmerspouse=" + '"' + 'f' + "alse" + '"';
                }
            }

            // The health-exemption reasons exist only before 2017. The self reason is always
            // written. The current-year spouse branch also requires previous status 0, so a couple
            // with both current and previous joint status is handled by the second branch.
            if (TaxYear < 2017)
            {
                if (strhealthexemptreasonself == null)
                    strhealthexemptreasonself = "";
                strhealthexemptreasonself = GlobalFunction.ChangeText(strhealthexemptreasonself.Trim());
                strOutput = strOutput + " " + "healthexemptreasonself=" + '"' + strhealthexemptreasonself.Trim() + '"';
                if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
                {
                    if (strhealthexemptreasonspouse == null)
                        strhealthexemptreasonspouse = "";
                    strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                    strOutput = strOutput + " " + "healthexemptreasonspouse=" + '"' + strhealthexemptreasonspouse.Trim() + '"';
                }
                else if(intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (strhealthexemptreasonspouse == null)
                        strhealthexemptreasonspouse = "";
                    strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                    strOutput = strOutput + " " + "healthexemptreasonspouse=" + '"' + strhealthexemptreasonspouse.Trim() + '"';
                }
            }

            // medcardspouse uses the status-2-only rule, matching domicilespouse and
            // permincapspouse.
            if (strmedcardself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "medcardself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "medcardself=" + '"' + 'f' + "alse" + '"';
            }
            if (intstatus == 2 && intassessment == 1)
            {
                if (strmedcardspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "medcardspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "medcardspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strmedcardspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "medcardspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "medcardspouse=" + '"' + 'f' + "alse" + '"';
                }
            }

            // Nature of trade is written only before 2015. It is processed and stored back, but,
            // unlike the address lines, it is not cut to a maximum length.
            if (TaxYear < 2015)
            {
                if (strnatureoftrade == null)
                    strnatureoftrade = "";
                strnatureoftrade = GlobalFunction.ChangeText(strnatureoftrade.Trim());
                strOutput = strOutput + " " + "natureoftrade=" + '"' + strnatureoftrade + '"';
            }

            if (strpermincapself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "permincapself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "permincapself=" + '"' + 'f' + "alse" + '"';
            }
            if (intstatus == 2 && intassessment == 1)
            {
                if (strpermincapspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "permincapspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "permincapspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strpermincapspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "permincapspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "permincapspouse=" + '"' + 'f' + "alse" + '"';
                }
            }

            // The PRSI exemption reason for self is always written, even when empty. The spouse
            // reason and the PRSI spouse flag below require previous status 0 in their
            // current-year branch.
            if (strprsiexemptreasonself == null)
                strprsiexemptreasonself = "";
            strprsiexemptreasonself = GlobalFunction.ChangeText(strprsiexemptreasonself.Trim());
            strOutput = strOutput + " " + "prsiexemptreasonself=" + '"' + strprsiexemptreasonself + '"';
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
            {
                if (strprsiexemptreasonspouse == null)
                    strprsiexemptreasonspouse = "";
                strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                strOutput = strOutput + " " + "prsiexemptreasonspouse=" + '"' + strprsiexemptreasonspouse + '"';
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strprsiexemptreasonspouse == null)
                    strprsiexemptreasonspouse = "";
                strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                strOutput = strOutput + " " + "prsiexemptreasonspouse=" + '"' + strprsiexemptreasonspouse + '"';
            }

            if (strprsiself.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "prsiself=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "prsiself=" + '"' + 'f' + "alse" + '"';
            }
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0)
            {
                if (strprsispouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "prsispouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "prsispouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strprsispouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "prsispouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "prsispouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            // Before 2015 the residential address lines follow the same change-flag, length-cut
            // and empty-value pattern as the business address. telephone is always written last,
            // and its "/>" closes Indicators.
            if (TaxYear < 2015)
            {
                if (strIsResAddressChanged.Trim().ToUpper() == "YES")
                {
                    if (strresaddress1 == null)
                        strresaddress1 = "";
                    if (strresaddress1.Trim().Length > 35)
                    {
                        strresaddress1 = strresaddress1.Substring(0, 34);
                    }
                    strresaddress1 = GlobalFunction.ChangeText(strresaddress1.Trim());
                    strOutput = strOutput + " " + "resaddress1=" + '"' + strresaddress1.Trim() + '"';
                    if (strresaddress2 == null)
                        strresaddress2 = "";
                    if (strresaddress2.Trim().Length > 35)
                    {
                        strresaddress2 = strresaddress2.Substring(0, 34);
                    }
                    strresaddress2 = GlobalFunction.ChangeText(strresaddress2.Trim());
                    strOutput = strOutput + " " + "resaddress2=" + '"' + strresaddress2.Trim() + '"';
                    if (strresaddress3 == null)
                        strresaddress3 = "";
                    if (strresaddress3.Trim().Length > 35)
                    {
                        strresaddress3 = strresaddress3.Substring(0, 34);
                    }
                    strresaddress3 = GlobalFunction.ChangeText(strresaddress3.Trim());
                    strOutput = strOutput + " " + "resaddress3=" + '"' + strresaddress3.Trim() + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "resaddress1=" + '"' + '"';
                    strOutput = strOutput + " " + "resaddress2=" + '"' + '"';
                    strOutput = strOutput + " " + "resaddress3=" + '"' + '"';
                }
                if (strtelephone == null)
                    strtelephone = "";
                strOutput = strOutput + " " + "telephone=" + '"' + GlobalFunction.ChangeText(strtelephone.Trim()) + '"' + "/>";
            }
            else
            {
                // From 2015 Indicators is closed further down without address or telephone. The
                // force-majeure flag is written only when YES, never as false, and its two dates
                // appear only when set.
                if (TaxYear >= 2020)
                {
                    if (strforcemajeureconcessionself.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "forcemajeureconcessionself=" + '"' + 't' + "rue" + '"';
                    }                    
                    if (dtfmcdatefromself != System.Convert.ToDateTime(null))
                    {
                        strOutput = strOutput + " " + "fmcdatefromself=" + '"' + dtfmcdatefromself.ToShortDateString() + '"';
                    }
                    if (dtfmcdatetoself != System.Convert.ToDateTime(null))
                    {
                        strOutput = strOutput + " " + "fmcdatetoself=" + '"' + dtfmcdatetoself.ToShortDateString() + '"';
                    }
                    
                    // The spouse force-majeure attributes need either a current joint case (status
                    // 2 or 7, assessment 1, previous status 0) or a previous-year joint case
                    // (previous status 2 or 7, wereassessspouse YES, previous assessment 1).
                    if ((((intstatus == 2 || intstatus == 7) && (intassessment == 1 && intprevstatus == 0)) || ((intprevstatus == 2 || intprevstatus == 7) && (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1))))
                    {
                        if (strforcemajeureconcessionspouse.Trim().ToUpper() == "YES")
                        {
                            strOutput = strOutput + " " + "forcemajeureconcessionspouse=" + '"' + 't' + "rue" + '"';
                        }
                        if (dtfmcdatefromspouse != System.Convert.ToDateTime(null))
                        {
                            strOutput = strOutput + " " + "fmcdatefromspouse=" + '"' + dtfmcdatefromspouse.ToShortDateString() + '"';
                        }
                        if (dtfmcdatetospouse != System.Convert.ToDateTime(null))
                        {
                            strOutput = strOutput + " " + "fmcdatetospouse=" + '"' + dtfmcdatetospouse.ToShortDateString() + '"';
                        }
                    }
                }
                // Closes the Indicators element for every year from 2015, whether or not
                // force-majeure attributes were added.
                strOutput = strOutput + "/" + '>';
            }

            // Agent is always written as an empty element with both references. agentref is
            // null-normalised first, but stragenttain is trimmed directly and so must be non-null.
            if (stragentref == null)
                stragentref = "";
            stragentref = GlobalFunction.ChangeText(stragentref.Trim());
            strOutput = strOutput + " " + "<Agent agentref=" + '"' + stragentref + '"';
            strOutput = strOutput + " " + "agenttain=" + '"' + GlobalFunction.ChangeText(stragenttain.Trim()) + '"' + "/>";
            // The Residence element exists from 2017. Each self flag is always written. Each
            // spouse flag uses the same two-way rule as the force-majeure spouse attributes, and
            // is omitted, rather than written as false, when neither case holds.
            if (TaxYear >= 2017)
            {
                if (strresidentself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "<Residence residentself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "<Residence residentself=" + '"' + 'f' + "alse" + '"';
                }

                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strresidentspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "residentspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "residentspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
                else if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strresidentspouse.Trim().ToUpper() == "YES")
                        {
                            strOutput = strOutput + " " + "residentspouse=" + '"' + 't' + "rue" + '"';
                        }
                        else
                        {
                            strOutput = strOutput + " " + "residentspouse=" + '"' + 'f' + "alse" + '"';
                        }
                    }
                }

                if (strordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "ordinaryresidentself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "ordinaryresidentself=" + '"' + 'f' + "alse" + '"';
                }

                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "ordinaryresidentspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "ordinaryresidentspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
                else if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            strOutput = strOutput + " " + "ordinaryresidentspouse=" + '"' + 't' + "rue" + '"';
                        }
                        else
                        {
                            strOutput = strOutput + " " + "ordinaryresidentspouse=" + '"' + 'f' + "alse" + '"';
                        }
                    }
                }

                if (strnonordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "nonordinaryresidentself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "nonordinaryresidentself=" + '"' + 'f' + "alse" + '"';
                }

                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "nonordinaryresidentspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "nonordinaryresidentspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
                else if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            strOutput = strOutput + " " + "nonordinaryresidentspouse=" + '"' + 't' + "rue" + '"';
                        }
                        else
                        {
                            strOutput = strOutput + " " + "nonordinaryresidentspouse=" + '"' + 'f' + "alse" + '"';
                        }
                    }
                }

                if (strdomiciledself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "domiciledself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "domiciledself=" + '"' + 'f' + "alse" + '"';
                }

                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strdomiciledspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "domiciledspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "domiciledspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
                else if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strdomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            strOutput = strOutput + " " + "domiciledspouse=" + '"' + 't' + "rue" + '"';
                        }
                        else
                        {
                            strOutput = strOutput + " " + "domiciledspouse=" + '"' + 'f' + "alse" + '"';
                        }
                    }
                }

                if (strnondomiciledself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "nondomiciledself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "nondomiciledself=" + '"' + 'f' + "alse" + '"';
                }

                if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
                {
                    if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "nondomiciledspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "nondomiciledspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
                else if (intprevstatus == 2 || intprevstatus == 7)
                {
                    if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                    {
                        if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            strOutput = strOutput + " " + "nondomiciledspouse=" + '"' + 't' + "rue" + '"';
                        }
                        else
                        {
                            strOutput = strOutput + " " + "nondomiciledspouse=" + '"' + 'f' + "alse" + '"';
                        }
                    }
                }

                // The Residence start tag is closed so that the resident-country markup becomes
                // its content.
                strOutput = strOutput + '>';

                // A new clsPTaxResedentCountry is created on each call. Its
                // ReturnPTaxResedentCountry output for the table and year is placed between the
                // Residence tags unchanged.
                clsPTaxResedentCountry objResedentCountry = new clsPTaxResedentCountry();
                strOutput = strOutput + objResedentCountry.ReturnPTaxResedentCountry(DTBLResedentCountry, TaxYear);
                strOutput = strOutput + "</Residence>";
            }

            // NonResidentDetails is written for every tax year, and its claimmarriedtaxcredit and
            // eucitizen attributes are always present.
            if (strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "<NonResidentDetails claimmarriedtaxcredit=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "<NonResidentDetails claimmarriedtaxcredit=" + '"' + 'f' + "alse" + '"';
            }

            if (streucitizen.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "eucitizen=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "eucitizen=" + '"' + 'f' + "alse" + '"';
            }

            // eucitizenspouse uses the same two-way spouse rule as the Residence spouse flags.
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
            {
                if (streucitizenspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "eucitizenspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "eucitizenspouse=" + '"' + 'f' + "alse" + '"';
                }
            }
            else if (intprevstatus == 2 || intprevstatus == 7)
            {
                if (strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
                {
                    if (streucitizenspouse.Trim().ToUpper() == "YES")
                    {
                        strOutput = strOutput + " " + "eucitizenspouse=" + '"' + 't' + "rue" + '"';
                    }
                    else
                    {
                        strOutput = strOutput + " " + "eucitizenspouse=" + '"' + 'f' + "alse" + '"';
                    }
                }
            }

            // Irish and worldwide income amounts appear only when the taxpayer is flagged
            // non-resident, and each only when positive.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                if (dblincomeireland > 0)
                {
                    strOutput = strOutput + " " + "incomeireland=" + '"' + dblincomeireland.ToString() + '"';
                }
                if (dblincomeworld > 0)
                {
                    strOutput = strOutput + " " + "incomeworld=" + '"' + dblincomeworld.ToString() + '"';
                }
            }

            // From 2012 country codes are written only when positive. Tax registrations are cut to
            // at most 20 characters, so a 25-character registration keeps its first 20 before
            // processing. Non-resident addresses are cut to 140 characters.
            if (TaxYear >= 2012)
            {
                if (intnonrescountry > 0)
                {
                    strOutput = strOutput + " " + "nonrescountry=" + '"' + intnonrescountry.ToString() + '"';
                }
                if (intnonrescountryspouse > 0)
                {
                    strOutput = strOutput + " " + "nonrescountryspouse=" + '"' + intnonrescountryspouse.ToString() + '"';
                }

                if (strnonrestaxreg == null)
                    strnonrestaxreg = "";
                if (strnonrestaxreg.Trim().Length > 20)
                {
                    strnonrestaxreg = strnonrestaxreg.Substring(0, 20);
                }
                strnonrestaxreg = GlobalFunction.ChangeText(strnonrestaxreg.Trim());
                // A processed registration of exactly "0" is treated as blank, so no nonrestaxreg
                // attribute is written for it.
                if (strnonrestaxreg == "0")
                {
                    strnonrestaxreg = "";
                }
                if (strnonrestaxreg.Trim().Length > 0)
                    strOutput = strOutput + " " + "nonrestaxreg=" + '"' + strnonrestaxreg.Trim() + '"';
                if (strnonrestaxregspouse == null)
                    strnonrestaxregspouse = "";
                if (strnonrestaxregspouse.Trim().Length > 20)
                {
                    strnonrestaxregspouse = strnonrestaxregspouse.Substring(0, 20);
                }
                strnonrestaxregspouse = GlobalFunction.ChangeText(strnonrestaxregspouse.Trim());
                // The spouse registration gets the same treatment: cut to 20 characters,
                // processed, and dropped when it equals "0".
                if (strnonrestaxregspouse == "0")
                {
                    strnonrestaxregspouse = "";
                }
                if (strnonrestaxregspouse.Trim().Length > 0)
                    strOutput = strOutput + " " + "nonrestaxregspouse=" + '"' + strnonrestaxregspouse.Trim() + '"';
                if (strnonresidentaddr == null)
                    strnonresidentaddr = "";
                if (strnonresidentaddr.Trim().Length > 140)
                {
                    strnonresidentaddr = strnonresidentaddr.Substring(0, 140);
                }
                strnonresidentaddr = GlobalFunction.ChangeText(strnonresidentaddr.Trim());
                if (strnonresidentaddr.Trim().Length > 0)
                    strOutput = strOutput + " " + "nonresidentaddr=" + '"' + strnonresidentaddr.Trim() + '"';
                if (strnonresidentaddrspouse == null)
                    strnonresidentaddrspouse = "";
                if (strnonresidentaddrspouse.Trim().Length > 140)
                {
                    strnonresidentaddrspouse = strnonresidentaddrspouse.Substring(0, 140);
                }
                strnonresidentaddrspouse = GlobalFunction.ChangeText(strnonresidentaddrspouse.Trim());
                if (strnonresidentaddrspouse.Trim().Length > 0)
                    strOutput = strOutput + " " + "nonresidentaddrspouse=" + '"' + strnonresidentaddrspouse.Trim() + '"';
            }
            // From 2016 both ordinary-residence flags are always written. The spouse flag here
            // does not depend on marital status.
            if (TaxYear >= 2016)
            {
                if (strordinaryresself.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "ordinaryresself=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "ordinaryresself=" + '"' + 'f' + "alse" + '"';
                }
                if (strordinaryresspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "ordinaryresspouse=" + '"' + 't' + "rue" + '"';
                }
                else
                {
                    strOutput = strOutput + " " + "ordinaryresspouse=" + '"' + 'f' + "alse" + '"';
                }
            }

            // nonresident is always written, whatever the tax year.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                strOutput = strOutput + " " + "nonresident=" + '"' + 't' + "rue" + '"';
            }
            else
            {
                strOutput = strOutput + " " + "nonresident=" + '"' + 'f' + "alse" + '"';
            }

            // nonresidentspouse both adds the spouse flag and closes NonResidentDetails. It uses
            // the current-year rule with previous status 0, or the previous-year rule with
            // previous status 2 or 7.
            if ((intstatus == 2 || intstatus == 7) && intassessment == 1 && intprevstatus == 0)
            {
                if (strnonresidentspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "nonresidentspouse=" + '"' + 't' + "rue" + '"' + '/' + '>';
                }
                else
                {
                    strOutput = strOutput + " " + "nonresidentspouse=" + '"' + 'f' + "alse" + '"' + '/' + '>';
                }
            }
            else if ((intprevstatus == 2 || intprevstatus == 7) && strwereassessspouse.Trim().ToUpper() == "YES" && intpreviousassessment == 1)
            {
                if (strnonresidentspouse.Trim().ToUpper() == "YES")
                {
                    strOutput = strOutput + " " + "nonresidentspouse=" + '"' + 't' + "rue" + '"' + '/' + '>';
                }
                else
                {
                    strOutput = strOutput + " " + "nonresidentspouse=" + '"' + 'f' + "alse" + '"' + '/' + '>';
                }
            }
            else
            {
                // Without a qualifying spouse case, NonResidentDetails is closed with no spouse
                // flag.
                strOutput = strOutput + "/" + '>';
            }
            // Returns the whole concatenated fragment. Fields changed along the way, such as the
            // swapped previous status and the processed text fields, keep their new values after
            // the call.
            return strOutput;
        }
    }
}
