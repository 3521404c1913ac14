/*
 * Builds one tax year's personal-information section of a return as a single XML text fragment.
 * The fragment is a run of sibling elements, each starting with a space, and has no root: Details,
 * then Reason (2021 on), Marital, Indicators, Agent, Residence (2017 on) and NonResidentDetails.
 * Every value is read from fields of the partial class, and TaxYear decides which attributes and
 * elements appear, so the same data gives different markup in different years. Whether spouse
 * attributes appear depends on intstatus, intprevstatus, intassessment, intpreviousassessment and
 * strwereassessspouse. Several fields are rewritten in place as the text is built: nulls become
 * empty, text is trimmed and passed through GlobalFunction.ChangeText, and intprevstatus values 3
 * and 4 are swapped, so the object's state after a call differs from its state before.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalInfo
    {
        /// <summary>
        /// Returns the whole fragment as one string. The tables are read only in some years:
        /// DTBLResedentCountry from 2017 on, and both mandatory-disclosure tables from 2019 on. In
        /// those years Rows.Count is read on the disclosure tables without a null test, so they
        /// must be non-null. Yes/no fields are compared against "YES" after uppercasing, so any
        /// other value, including an empty string, is written as false. A date equal to
        /// DateTime.MinValue counts as unset.
        /// </summary>
        public string PersonalInfoReturn1(int TaxYear, DataTable DTBLResedentCountry, DataTable dtblMandatoryDisclosure, DataTable dtblMandatoryDisclosure2)
        {
            // Each step below appends to this string in document order, so moving a block changes
            // the attribute order and can break which step closes an element's tag.
            string CompletePersonalInfo = "";
            // Before 2018 the Details start tag opens with an additionalnotes attribute. From 2018
            // on, only the bare start tag is written and the notes are not output at all.
            if (TaxYear < 2018)
            {
                // stradditionalnotes is trimmed without a null test, so it must be non-null here.
                // The value passed through ChangeText is stored back into the field, not only into
                // the output.
                stradditionalnotes = stradditionalnotes.Trim();
                stradditionalnotes = GlobalFunction.ChangeText(stradditionalnotes.Trim());

                CompletePersonalInfo += " <Details additionalnotes=\"";
                CompletePersonalInfo = CompletePersonalInfo + stradditionalnotes + "\"";
            }
            else
            {
                CompletePersonalInfo += " <Details ";
            }

            // Aid and section attributes exist only from 2024 on. Earlier years skip this whole
            // block, whatever the checkbox fields hold.
            if (TaxYear >= 2024)
            {
                // Each of these four section values is written only when it is greater than zero,
                // so a zero or negative value leaves its attribute out, in every checkbox case.
                if (aicrSection372AAC > 0)
                    CompletePersonalInfo = CompletePersonalInfo + " aicrSection372AAC=\"" + aicrSection372AAC.ToString() + "\"";

                if (aicrSection372AAD > 0)
                    CompletePersonalInfo = CompletePersonalInfo + " aicrSection372AAD=\"" + aicrSection372AAD.ToString() + "\"";

                if (aicrSection286N > 0)
                    CompletePersonalInfo = CompletePersonalInfo + " aicrSection286N=\"" + aicrSection286N.ToString() + "\"";

                if (aicrSection216F > 0)
                    CompletePersonalInfo = CompletePersonalInfo + " aicrSection216F=\"" + aicrSection216F.ToString() + "\"";


                // The four branches test every combination of the two checkboxes, so exactly one
                // of them runs for any non-null pair. Both fields are trimmed and uppercased
                // first, which means "yes " and "Yes" both select this branch. A null in either
                // field would throw at the Trim call.
                if (strdmaCheckbox.Trim().ToUpper() == "YES" && aicrCheckbox.Trim().ToUpper() == "YES")
                {
                    // With both boxes ticked, both flags are written as true. Checkbox flags are
                    // never written as false in any branch; an unticked box simply has no
                    // attribute.
                    CompletePersonalInfo += " dmaCheckbox=\"true\"";
                    CompletePersonalInfo += " aicrCheckbox=\"true\"";

                    if (dbldmaPreviousYearAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaPreviousYearAid=\"" + dbldmaPreviousYearAid.ToString() + "\"";

                    if (dbldmaGrossGrant > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaGrossGrant=\"" + dmaGrossGrant.ToString() + "\"";

                    // In this branch the remaining aid values are written when they are zero or
                    // more, so a value of 0 appears as "0". By contrast, the branch with neither
                    // box ticked writes a value only when it is positive. For example, genDeMinAid
                    // = 0 gives genDeMinAid="0" here but nothing there.
                    if (aicrSection667C >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " aicrSection667C=\"" + aicrSection667C.ToString() + "\"";

                    if (genDeMinAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genDeMinAid=\"" + genDeMinAid.ToString() + "\"";

                    if (agriDeMinAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " agriDeMinAid=\"" + agriDeMinAid.ToString() + "\"";

                    if (fishAndAquaAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " fishAndAquaAid=\"" + fishAndAquaAid.ToString() + "\"";

                    if (genEconomicInterestAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genEconomicInterestAid=\"" + genEconomicInterestAid.ToString() + "\"";
                }
                else if (strdmaCheckbox.Trim().ToUpper() == "YES" && aicrCheckbox.Trim().ToUpper() != "YES")
                {
                    // With only the dma box ticked, the previous-year aid and gross grant are also
                    // written when they are zero, unlike the both-ticked branch, which needs them
                    // to be positive.
                    CompletePersonalInfo += " dmaCheckbox=\"true\"";

                    if (dbldmaPreviousYearAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaPreviousYearAid=\"" + dbldmaPreviousYearAid.ToString() + "\"";

                    if (dbldmaGrossGrant >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaGrossGrant=\"" + dmaGrossGrant.ToString() + "\"";

                    if (aicrSection667C >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " aicrSection667C=\"" + aicrSection667C.ToString() + "\"";

                    if (genDeMinAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genDeMinAid=\"" + genDeMinAid.ToString() + "\"";

                    if (agriDeMinAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " agriDeMinAid=\"" + agriDeMinAid.ToString() + "\"";

                    if (fishAndAquaAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " fishAndAquaAid=\"" + fishAndAquaAid.ToString() + "\"";

                    if (genEconomicInterestAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genEconomicInterestAid=\"" + genEconomicInterestAid.ToString() + "\"";
                }
                else if (strdmaCheckbox.Trim().ToUpper() != "YES" && aicrCheckbox.Trim().ToUpper() != "YES")
                {
                    // With neither box ticked, no checkbox attribute is written and every aid
                    // value needs to be greater than zero to appear. Zero and negative amounts are
                    // left out.
                    if (dbldmaPreviousYearAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaPreviousYearAid=\"" + dbldmaPreviousYearAid.ToString() + "\"";

                    if (dbldmaGrossGrant > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaGrossGrant=\"" + dmaGrossGrant.ToString() + "\"";

                    if (aicrSection667C > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " aicrSection667C=\"" + aicrSection667C.ToString() + "\"";

                    if (genDeMinAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genDeMinAid=\"" + genDeMinAid.ToString() + "\"";

                    if (agriDeMinAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " agriDeMinAid=\"" + agriDeMinAid.ToString() + "\"";

                    if (fishAndAquaAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " fishAndAquaAid=\"" + fishAndAquaAid.ToString() + "\"";

                    if (genEconomicInterestAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genEconomicInterestAid=\"" + genEconomicInterestAid.ToString() + "\"";
                }
                else if (strdmaCheckbox.Trim().ToUpper() != "YES" && aicrCheckbox.Trim().ToUpper() == "YES")
                {
                    // With only the aicr box ticked, the dma amounts need to be positive, while
                    // the aicr section 667C value and the four aid categories are written from
                    // zero upward.
                    CompletePersonalInfo += " aicrCheckbox=\"true\"";

                    if (dbldmaPreviousYearAid > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaPreviousYearAid=\"" + dbldmaPreviousYearAid.ToString() + "\"";

                    if (dbldmaGrossGrant > 0)
                        CompletePersonalInfo = CompletePersonalInfo + " dmaGrossGrant=\"" + dmaGrossGrant.ToString() + "\"";

                    if (aicrSection667C >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " aicrSection667C=\"" + aicrSection667C.ToString() + "\"";

                    if (genDeMinAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genDeMinAid=\"" + genDeMinAid.ToString() + "\"";

                    if (agriDeMinAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " agriDeMinAid=\"" + agriDeMinAid.ToString() + "\"";

                    if (fishAndAquaAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " fishAndAquaAid=\"" + fishAndAquaAid.ToString() + "\"";

                    if (genEconomicInterestAid >= 0)
                        CompletePersonalInfo = CompletePersonalInfo + " genEconomicInterestAid=\"" + genEconomicInterestAid.ToString() + "\"";
                }
            }

            // Convert.ToDateTime(null) returns DateTime.MinValue, which these comparisons use as
            // the "no date" value. ToShortDateString formats with the current thread culture's
            // short date pattern, so the text depends on the machine's regional settings. The
            // grant-of-probate date is written only from 2013 on.
            if (TaxYear >= 2013 && dtdategrantofprobate != Convert.ToDateTime(null))
            {
                CompletePersonalInfo = CompletePersonalInfo + " dategrantofprobate=\"" + dtdategrantofprobate.ToShortDateString() + "\"";
            }
            // This date of death goes on Details in every year. It is a different field from
            // dtdateofdeath1, which goes on Marital before 2021.
            if (dtdateofdeath != Convert.ToDateTime(null))
            {
                CompletePersonalInfo = CompletePersonalInfo + " dateofdeath=\"" + dtdateofdeath.ToShortDateString() + "\"";
            }
            if (dtdobself != Convert.ToDateTime(null))
            {
                CompletePersonalInfo = CompletePersonalInfo + " dobself=\"" + dtdobself.ToShortDateString() + "\"";
            }

            // firstname is always written, even when it is empty, because the attribute is opened
            // before its value is known.
            CompletePersonalInfo += " firstname=\"";
            // A null becomes an empty string so that the Trim calls after it cannot throw.
            if (strfirstname == null)
            {
                strfirstname = "";
            }
            // The processed first name is stored back into strfirstname. The surname fallback
            // below reuses it, so a missing surname is replaced by text that has already been
            // through ChangeText.
            strfirstname = GlobalFunction.ChangeText(strfirstname.Trim());
            CompletePersonalInfo = CompletePersonalInfo + strfirstname.Trim() + "\"";

            // For 2010 to 2013 inclusive, manintervention is always written as true or false.
            // strmanintervention is trimmed without a null test.
            if (TaxYear >= 2010 && TaxYear <= 2013)
            {
                if (strmanintervention.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " manintervention=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " manintervention=\"false\"";
                }
            }
            // For 2013 to 2020 the single personalrepresentative attribute is written only when
            // the trimmed text is not blank.
            if ((TaxYear >= 2013) && (TaxYear <= 2020) && (strpersonalrepresentative.Trim().Length > 0))
            {
                CompletePersonalInfo = CompletePersonalInfo + " personalrepresentative=\"" + GlobalFunction.ChangeText(strpersonalrepresentative.Trim()) + "\"";
            }
            // From 2021 the representative is split into separate name and address attributes,
            // each written only when non-blank.
            if (TaxYear >= 2021)
            {
                if (strpersonalrepresentativename.Trim().Length > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " personalrepresentativename=\"" + GlobalFunction.ChangeText(strpersonalrepresentativename.Trim()) + "\"";
                }
                if (personalrepresentativeaddress.Trim().Length > 0)
                {
                    strpersonalrepresentativeaddress = GlobalFunction.ChangeText(strpersonalrepresentativeaddress.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " personalrepresentativeaddress=\"" + strpersonalrepresentativeaddress.Trim() + "\"";
                }
            }
            // ppsnself is always written. It is only null-replaced; unlike the name fields it is
            // neither trimmed nor passed through ChangeText.
            CompletePersonalInfo += " ppsnself=\"";
            if (strppsnself == null)
            {
                strppsnself = "";
            }

            CompletePersonalInfo = CompletePersonalInfo + strppsnself + "\"";
            // TaxYear > 2014 and < 2019 means 2015 to 2018 inclusive. The count is written as
            // trimmed text without ChangeText.
            if ((TaxYear > 2014) && (TaxYear < 2019))
            {
                if (strnumberoftransactionsec817hb.Trim().Length > 0)
                    CompletePersonalInfo = CompletePersonalInfo + " numberoftransactionsec817hb=\"" + strnumberoftransactionsec817hb.Trim() + "\"";
            }

            // The surname is null-replaced, processed and stored back before the year test, so
            // strsurname changes in every year.
            if (strsurname == null)
            {
                strsurname = "";
            }
            strsurname = GlobalFunction.ChangeText(strsurname.Trim());
            // Before 2019, surname is the last Details attribute and closes the element with "/>".
            // If the processed surname is empty, the first name is used instead: with strsurname =
            // "  " and strfirstname = "Ann", the output is surname="Ann".
            if (TaxYear < 2019)
            {
                if (strsurname == "")
                {
                    CompletePersonalInfo = CompletePersonalInfo + " surname=\"" + strfirstname.Trim() + "\"/>";
                }
                else
                {
                    CompletePersonalInfo = CompletePersonalInfo + " surname=\"" + strsurname.Trim() + "\"/>";
                }
            }
            else
            {
                // From 2019, Details becomes a container only when at least one disclosure table
                // has rows. Then surname ends the attribute list, ">" closes the start tag, and
                // the disclosure markup goes inside before "</Details>".
                if (dtblMandatoryDisclosure.Rows.Count > 0 || dtblMandatoryDisclosure2.Rows.Count > 0)
                {
                    if (strsurname == "")
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " surname=\"" + strfirstname.Trim() + "\"";
                    }
                    else
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " surname=\"" + strsurname.Trim() + "\"";
                    }

                    CompletePersonalInfo += ">";
                    if (dtblMandatoryDisclosure.Rows.Count > 0)
                    {
                        // The string returned for each non-empty table is appended as it is,
                        // between the Details start and end tags. Table 1 is always placed before
                        // table 2.
                        CompletePersonalInfo += MandatoryDisclosureReturn(dtblMandatoryDisclosure, TaxYear, false);
                    }
                    if (dtblMandatoryDisclosure2.Rows.Count > 0)
                    {
                        CompletePersonalInfo += MandatoryDisclosureReturn2(dtblMandatoryDisclosure2, TaxYear, false);
                    }
                    CompletePersonalInfo += "</Details>";
                }
                else
                {
                    // With both tables empty, Details self-closes after the surname, as it does
                    // before 2019.
                    if (strsurname == "")
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " surname=\"" + strfirstname.Trim() + "\"/>";
                    }
                    else
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " surname=\"" + strsurname.Trim() + "\"/>";
                    }
                }
            }


            // The Reason element exists only from 2021 on. Every flag is always written as true or
            // false.
            if (TaxYear >= 2021)
            {
                CompletePersonalInfo += " <Reason ";
                // These reason flags are uppercased but not trimmed before the comparison, so a
                // value with spaces around it, such as "YES ", is written as false.
                if (strreason_checktradeincome.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checktradeincome=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checktradeincome=\"false\"";
                }
                if (strreason_checkpayenetincome.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkpayenetincome=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkpayenetincome=\"false\"";
                }
                if (strreason_checkpaygrossincome.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkpaygrossincome=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkpaygrossincome=\"false\"";
                }
                if (strreason_checkproprietarydirector.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkproprietarydirector=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkproprietarydirector=\"false\"";
                }
                if (strreason_checkforeignbank.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkforeignbank=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkforeignbank=\"false\"";
                }
                if (strreason_checkshareoptions.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkshareoptions=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkshareoptions=\"false\"";
                }
                if (strreason_checkforeignincome.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkforeignincome=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkforeignincome=\"false\"";
                }
                if (strreason_checkrentalincome.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkrentalincome=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkrentalincome=\"false\"";
                }
                if (strreason_checknonpayeincome.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checknonpayeincome=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checknonpayeincome=\"false\"";
                }
                if (strreason_checkother.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " checkother=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " checkother=\"false\"";
                }

                // Only from 2022 on are the free-text other reason (when not blank) and the
                // always-present checknoneabove flag added.
                if (TaxYear >= 2022)
                {
                    if (strreason_otherreason.Trim().Length > 0)
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " otherreason=\"" + GlobalFunction.ChangeText(reason_otherreason.Trim()) + "\"";
                    }
                    if (strreason_checknoneabove.ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " checknoneabove=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " checknoneabove=\"false\"";
                    }
                }

                // Reason is always self-closing and has no child elements.
                CompletePersonalInfo += " />";
            }
            // The Marital element always begins with the aremaintspouse flag, true only for a
            // trimmed, case-insensitive YES.
            CompletePersonalInfo += " <Marital aremaintspouse=\"";
            if (straremaintspouse.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += "true\"";
            }
            else
            {
                CompletePersonalInfo += "false\"";
            }

            // assessment is always written, and any value of zero or below is written as 0. For
            // example, intassessment = -1 gives assessment="0".
            if (intassessment > 0)
            {
                CompletePersonalInfo = CompletePersonalInfo + " assessment=\"" + intassessment.ToString() + "\"";
            }
            else
            {
                CompletePersonalInfo = CompletePersonalInfo + " assessment=\"" + 0.ToString() + "\"";
            }
            // Before 2021 a second date of death, dtdateofdeath1, is written on Marital when it is
            // set. From 2021 this attribute is not written.
            if ((TaxYear < 2021) && (dtdateofdeath1 != Convert.ToDateTime(null)))
            {
                CompletePersonalInfo = CompletePersonalInfo + " dateofdeath=\"" + dtdateofdeath1.ToShortDateString() + "\"";
            }

            // This three-way test gates each spouse identity attribute on Marital. The first case
            // needs status other than 1, a non-zero previous status, previousassessment 1 and
            // wereassessspouse YES (uppercased, not trimmed). The second case needs status 2 or 7
            // and a few more conditions. The third case needs only status 2 or 7, and all three
            // write the same thing, so the date is written whenever the first case holds or status
            // is 2 or 7.
            if ((intstatus != 1) && (intprevstatus != 0) && (intpreviousassessment == 1) && (strwereassessspouse.ToUpper() == "YES"))
            {
                // Even when a case matches, the spouse date of birth is left out if it is unset
                // (DateTime.MinValue).
                if (dtdobspouse != Convert.ToDateTime(null))
                {
                    CompletePersonalInfo = CompletePersonalInfo + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
                }
            }
            else if (((intstatus == 2) || (intstatus == 7)) && ((intprevstatus == 0) || (intprevstatus == 3)) && (intpreviousassessment == 0) && ((strwereassessspouse.Trim().ToUpper() == "NO")))
            {
                if (dtdobspouse != Convert.ToDateTime(null))
                {
                    CompletePersonalInfo = CompletePersonalInfo + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
                }
            }
            else if (((intstatus == 2) || (intstatus == 7)))
            {
                if (dtdobspouse != Convert.ToDateTime(null))
                {
                    CompletePersonalInfo = CompletePersonalInfo + " dobspouse=\"" + dtdobspouse.ToShortDateString() + "\"";
                }
            }

            // The same three-way test gates the spouse first name. Unlike the date, the name is
            // written even when it is empty once a case matches.
            if ((intstatus != 1) && (intprevstatus != 0) && (intpreviousassessment == 1) && (strwereassessspouse.ToUpper() == "YES"))
            {
                if (strfirstnamespouse == null)
                {
                    strfirstnamespouse = "";
                }

                // The processed spouse first name is stored back into the field, like the self
                // name.
                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
            }
            else if (((intstatus == 2) || (intstatus == 7)) && ((intprevstatus == 0) || (intprevstatus == 3)) && (intpreviousassessment == 0) && ((strwereassessspouse.Trim().ToUpper() == "NO")))
            {
                if (strfirstnamespouse == null)
                {
                    strfirstnamespouse = "";
                }

                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
            }
            else if (((intstatus == 2) || (intstatus == 7)))
            {
                if (strfirstnamespouse == null)
                {
                    strfirstnamespouse = "";
                }

                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " firstnamespouse=\"" + strfirstnamespouse.Trim() + "\"";
            }

            // highearner is uppercased without a trim and without a null test, so the field must
            // be non-null. Only an exact YES, in any case, gives true.
            if (strhighearner.ToUpper() == "YES")
            {
                CompletePersonalInfo += " highearner=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " highearner=\"false\"";
            }
            // newdate is written only when set. The previousassessment and wereassessspouse
            // attributes below also depend on it.
            if (dtnewdate != Convert.ToDateTime(null))
            {
                CompletePersonalInfo = CompletePersonalInfo + " newdate=\"" + dtnewdate.ToShortDateString() + "\"";
            }

            // Before 2018 the child count comes from the integer field. From 2018 it comes from
            // the double field, whose ToString uses the current culture. In both cases zero is
            // left out.
            if (TaxYear < 2018)
            {
                if (intNochildren > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nochildren=\"" + intNochildren.ToString() + "\"";
                }
            }
            else
            {
                if (dblNochildren1 > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nochildren=\"" + dblNochildren1.ToString() + "\"";
                }
            }

            // previousassessment is written only when newdate is set and the value is positive. A
            // set date with previousassessment 0 writes nothing.
            if ((dtnewdate != Convert.ToDateTime(null)) && (intpreviousassessment > 0))
            {
                CompletePersonalInfo = CompletePersonalInfo + " previousassessment=\"" + intpreviousassessment.ToString() + "\"";
            }
            // strppsnspouse is null-replaced before the branch test, so the Trim calls below
            // cannot throw even though the field is used only in some cases.
            if (strppsnspouse == null)
            {
                strppsnspouse = "";
            }

            // The spouse PPSN follows the same three-way test as the other Marital spouse
            // attributes. It is trimmed but not passed through ChangeText.
            if ((intstatus != 1) && (intprevstatus != 0) && (intpreviousassessment == 1) && (strwereassessspouse.ToUpper() == "YES"))
            {
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }

                CompletePersonalInfo = CompletePersonalInfo + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
            }
            else if (((intstatus == 2) || (intstatus == 7)) && ((intprevstatus == 0) || (intprevstatus == 3)) && (intpreviousassessment == 0) && ((strwereassessspouse.Trim().ToUpper() == "NO")))
            {
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }

                CompletePersonalInfo = CompletePersonalInfo + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
            }
            else if (((intstatus == 2) || (intstatus == 7)))
            {
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }

                CompletePersonalInfo = CompletePersonalInfo + " ppsnspouse=\"" + strppsnspouse.Trim() + "\"";
            }
            // For 2010 and earlier, prevstatus is written as it is, with values of zero or below
            // written as 0.
            if (TaxYear <= 2010)
            {
                if (intprevstatus > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " prevstatus=\"" + intprevstatus.ToString() + "\"";
                }
                else
                {
                    CompletePersonalInfo = CompletePersonalInfo + " prevstatus=\"" + 0.ToString() + "\"";
                }
            }
            else
            {
                // After 2010, previous status codes 3 and 4 are swapped before being written. For
                // example, intprevstatus = 3 gives prevstatus="4". The swap is stored in the
                // field, so every later test in this call, and any later call on the same object,
                // sees the swapped value.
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
                    CompletePersonalInfo = CompletePersonalInfo + " prevstatus=\"" + intprevstatus.ToString() + "\"";
                }
                else
                {
                    CompletePersonalInfo = CompletePersonalInfo + " prevstatus=\"" + 0.ToString() + "\"";
                }
            }

            // wereassessspouse is written only when previousassessment is exactly 1 and newdate is
            // set. The trimmed value is stored back into the field.
            if ((intpreviousassessment == 1) && (dtnewdate != Convert.ToDateTime(null)))
            {
                strwereassessspouse = strwereassessspouse.Trim();
                if (strwereassessspouse.ToUpper() == "YES")
                {
                    CompletePersonalInfo += " wereassessspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " wereassessspouse=\"false\"";
                }
            }

            // status is always written, and any value of zero or below is written as 0.
            if (intstatus > 0)
            {
                CompletePersonalInfo = CompletePersonalInfo + " status=\"" + intstatus.ToString() + "\"";
            }
            else
            {
                CompletePersonalInfo = CompletePersonalInfo + " status=\"" + 0.ToString() + "\"";
            }


            // From 2017 the spouse gender maps MALE to M and FEMALE to F. The comparison is on the
            // uppercased but untrimmed text, so any other non-blank value, such as " male", writes
            // no attribute.
            if (TaxYear >= 2017)
            {
                if (strspousegender.Trim().Length > 0)
                {
                    if (strspousegender.ToUpper() == "MALE")
                    {
                        CompletePersonalInfo += " spousegender=\"M\"";
                    }
                    else if (strspousegender.ToUpper() == "FEMALE")
                    {
                        CompletePersonalInfo += " spousegender=\"F\"";
                    }
                }

                // From 2017, dateofmarriage is also added when set, in the current culture's short
                // date format.
                if (dtdateofmarriage != Convert.ToDateTime(null))
                {
                    CompletePersonalInfo = CompletePersonalInfo + " dateofmarriage=\"" + dtdateofmarriage.ToShortDateString() + "\"";
                }
            }


            // The spouse surname is the last Marital attribute and closes the tag with "/>". It
            // uses the same three-way test as the other spouse fields, and the final else closes
            // the tag without it, so Marital is always closed exactly once.
            if ((intstatus != 1) && (intprevstatus != 0) && (intpreviousassessment == 1) && (strwereassessspouse.ToUpper() == "YES"))
            {
                if (strsurnamespouse == null)
                {
                    strsurnamespouse = "";
                }

                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
            }
            else if (((intstatus == 2) || (intstatus == 7)) && ((intprevstatus == 0) || (intprevstatus == 3)) && (intpreviousassessment == 0) && ((strwereassessspouse.Trim().ToUpper() == "NO")))
            {
                if (strsurnamespouse == null)
                {
                    strsurnamespouse = "";
                }

                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
            }
            else if (((intstatus == 2) || (intstatus == 7)))
            {
                if (strsurnamespouse == null)
                {
                    strsurnamespouse = "";
                }

                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " surnamespouse=\"" + strsurnamespouse.Trim() + "\"/>";
            }
            else
            {
                CompletePersonalInfo += "/>";
            }

            // Before 2015, Indicators carries the business address lines. From 2013 it also starts
            // with amendselfassessment="false". XML allows the space before "=" in that attribute.
            if (TaxYear < 2015)
            {
                // When the address has not changed, the four address attributes are still written,
                // empty, so the attribute set is the same either way.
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
                        CompletePersonalInfo = CompletePersonalInfo + " <Indicators amendselfassessment =\"false\" busaddress1=\"" + strbusaddress1.Trim() + "\"";
                    }
                    else
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " <Indicators busaddress1=\"" + strbusaddress1.Trim() + "\"";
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
                    CompletePersonalInfo = CompletePersonalInfo + " busaddress2=\"" + strbusaddress2.Trim() + "\"";
                    if (strbusaddress3 == null)
                    {
                        strbusaddress3 = "";
                    }
                    if (strbusaddress3.Trim().Length > 35)
                    {
                        strbusaddress3 = strbusaddress3.Substring(0, 34);
                    }
                    strbusaddress3 = GlobalFunction.ChangeText(strbusaddress3.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " busaddress3=\"" + strbusaddress3.Trim() + "\"";
                    if (strbusaddress4 == null)
                    {
                        strbusaddress4 = "";
                    }
                    if (strbusaddress4.Trim().Length > 35)
                    {
                        strbusaddress4 = strbusaddress4.Substring(0, 34);
                    }
                    strbusaddress4 = GlobalFunction.ChangeText(strbusaddress4.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " busaddress4=\"" + strbusaddress4.Trim() + "\"";

                }
                else
                {
                    if (TaxYear >= 2013)
                    {
                        CompletePersonalInfo += " <Indicators amendselfassessment =\"false\" busaddress1=\"\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " <Indicators busaddress1=\"\"";
                    }
                    CompletePersonalInfo += " busaddress2=\"\"";
                    CompletePersonalInfo += " busaddress3=\"\"";
                    CompletePersonalInfo += " busaddress4=\"\"";
                }
            }
            else
            {
                // From 2015 Indicators starts with only amendselfassessment. Its start tag is left
                // open and is closed at the end of the 2015-on branch further down.
                CompletePersonalInfo += " <Indicators amendselfassessment =\"false\"";
            }

            // citizenself is always written. The self flags below are likewise written in every
            // year in which they appear.
            if (strcitizenself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " citizenself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " citizenself=\"false\"";
            }

            // Spouse indicators are written when status is 2 or 7 with assessment 1, or when
            // previous status was 2, the spouse was assessed (trimmed YES) and previousassessment
            // is 1. In all other cases the spouse attribute is left out.
            if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1))
            {
                if (strcitizenspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " citizenspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " citizenspouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strcitizenspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " citizenspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " citizenspouse=\"false\"";
                }
            }
            // details is always written, empty when the field is null or blank, after being
            // trimmed and passed through ChangeText.
            if (strdetails == null)
            {
                strdetails = "";
            }

            strdetails = GlobalFunction.ChangeText(strdetails.Trim());
            CompletePersonalInfo = CompletePersonalInfo + " details=\"" + strdetails + "\"";

            if (strdirself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " dirself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " dirself=\"false\"";
            }

            if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1))
            {
                if (strdirspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " dirspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " dirspouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strdirspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " dirspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " dirspouse=\"false\"";
                }
            }
            if (strdomicileself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " domicileself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " domicileself=\"false\"";
            }


            // domicilespouse accepts only status 2 in its first case, where citizenspouse and
            // dirspouse also accept 7. For example, status 7 with assessment 1 writes
            // citizenspouse but not domicilespouse, unless the previous-status case matches.
            if (((intstatus == 2)) && (intassessment == 1))
            {
                if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " domicilespouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " domicilespouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " domicilespouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " domicilespouse=\"false\"";
                }
            }

            // The health-contribution exemption flags are written only before 2017. The spouse
            // flag uses the status-2-only test.
            if (TaxYear < 2017)
            {
                if (strexempthealthcontrself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " exempthealthcontrself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " exempthealthcontrself=\"false\"";
                }

                if (((intstatus == 2)) && (intassessment == 1))
                {
                    if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " exempthealthcontrspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " exempthealthcontrspouse=\"false\"";
                    }
                }
                else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                {
                    if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " exempthealthcontrspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " exempthealthcontrspouse=\"false\"";
                    }
                }
            }

            // expressdoubt is always written as true or false. Its detail attributes follow only
            // from 2013.
            if (strexpressdoubt.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " expressdoubt=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " expressdoubt=\"false\"";
            }

            // From 2013, when expressdoubt is "YES", the basis, document list and guidelines are
            // escaped through ChangeText. The tax amount uses the current culture's number format.
            if ((TaxYear >= 2013) && (strexpressdoubt.Trim().ToUpper() == "YES"))
            {
                CompletePersonalInfo = CompletePersonalInfo + " expressdoubtbasis=\"" + GlobalFunction.ChangeText(strexpressdoubtbasis.Trim()) + "\"";
                CompletePersonalInfo = CompletePersonalInfo + " expressdoubtdocumentlist=\"" + GlobalFunction.ChangeText(strexpressdoubtdocumentlist.Trim()) + "\"";
                CompletePersonalInfo = CompletePersonalInfo + " expressdoubtguidelines=\"" + GlobalFunction.ChangeText(strexpressdoubtguidelines.Trim()) + "\"";
                CompletePersonalInfo = CompletePersonalInfo + " expressdoubttaxamount=\"" + dblexpressdoubttaxamount.ToString() + "\"";
            }

            // farmerspouse accepts status 2 or 7, like citizenspouse, unlike the medcard and
            // permincap spouse flags.
            if (strfarmerself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " farmerself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " farmerself=\"false\"";
            }

            if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1))
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " farmerspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " farmerspouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " farmerspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " farmerspouse=\"false\"";
                }
            }

            // Before 2017 the self health-exemption reason is always written, possibly empty. The
            // spouse reason's first case also needs intprevstatus to be 0.
            if (TaxYear < 2017)
            {
                if (strhealthexemptreasonself == null)
                {
                    strhealthexemptreasonself = "";
                }

                strhealthexemptreasonself = GlobalFunction.ChangeText(strhealthexemptreasonself.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " healthexemptreasonself=\"" + strhealthexemptreasonself.Trim() + "\"";
                if (((intstatus == 2)) && (intassessment == 1) && (intprevstatus == 0))
                {
                    if (strhealthexemptreasonspouse == null)
                    {
                        strhealthexemptreasonspouse = "";
                    }

                    strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " healthexemptreasonspouse=\"" + strhealthexemptreasonspouse.Trim() + "\"";
                }
                else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                {
                    if (strhealthexemptreasonspouse == null)
                    {
                        strhealthexemptreasonspouse = "";
                    }

                    strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " healthexemptreasonspouse=\"" + strhealthexemptreasonspouse.Trim() + "\"";
                }
            }

            // medcardspouse and permincapspouse below use the status-2-only first case, with the
            // same previous-status fallback.
            if (strmedcardself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " medcardself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " medcardself=\"false\"";
            }

            if (((intstatus == 2)) && (intassessment == 1))
            {
                if (strmedcardspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " medcardspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " medcardspouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strmedcardspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " medcardspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " medcardspouse=\"false\"";
                }
            }
            // natureoftrade is written only before 2015, even when empty, after null replacement
            // and ChangeText.
            if (TaxYear < 2015)
            {
                if (strnatureoftrade == null)
                {
                    strnatureoftrade = "";
                }

                strnatureoftrade = GlobalFunction.ChangeText(strnatureoftrade.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " natureoftrade=\"" + strnatureoftrade + "\"";
            }

            if (strpermincapself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " permincapself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " permincapself=\"false\"";
            }

            if (((intstatus == 2)) && (intassessment == 1))
            {
                if (strpermincapspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " permincapspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " permincapspouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strpermincapspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " permincapspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " permincapspouse=\"false\"";
                }
            }
            // prsiexemptreasonself is always written. The spouse reason, like prsispouse below,
            // additionally needs intprevstatus 0 in its first case.
            if (strprsiexemptreasonself == null)
            {
                strprsiexemptreasonself = "";
            }

            strprsiexemptreasonself = GlobalFunction.ChangeText(strprsiexemptreasonself.Trim());
            CompletePersonalInfo = CompletePersonalInfo + " prsiexemptreasonself=\"" + strprsiexemptreasonself + "\"";
            if (((intstatus == 2)) && (intassessment == 1) && (intprevstatus == 0))
            {
                if (strprsiexemptreasonspouse == null)
                {
                    strprsiexemptreasonspouse = "";
                }

                strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " prsiexemptreasonspouse=\"" + strprsiexemptreasonspouse + "\"";
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strprsiexemptreasonspouse == null)
                {
                    strprsiexemptreasonspouse = "";
                }

                strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                CompletePersonalInfo = CompletePersonalInfo + " prsiexemptreasonspouse=\"" + strprsiexemptreasonspouse + "\"";
            }
            if (strprsiself.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " prsiself=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " prsiself=\"false\"";
            }


            if (((intstatus == 2)) && (intassessment == 1) && (intprevstatus == 0))
            {
                if (strprsispouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " prsispouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " prsispouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) && (strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
            {
                if (strprsispouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " prsispouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " prsispouse=\"false\"";
                }
            }

            // Before 2015 the residence address lines and telephone end Indicators, and telephone
            // closes it with "/>". When the address has not changed, the lines are written empty.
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
                    CompletePersonalInfo = CompletePersonalInfo + " resaddress1=\"" + strresaddress1.Trim() + "\"";
                    if (strresaddress2 == null)
                    {
                        strresaddress2 = "";
                    }
                    if (strresaddress2.Trim().Length > 35)
                    {
                        strresaddress2 = strresaddress2.Substring(0, 34);
                    }
                    strresaddress2 = GlobalFunction.ChangeText(strresaddress2.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " resaddress2=\"" + strresaddress2.Trim() + "\"";
                    if (strresaddress3 == null)
                    {
                        strresaddress3 = "";
                    }
                    if (strresaddress3.Trim().Length > 35)
                    {
                        strresaddress3 = strresaddress3.Substring(0, 34);
                    }
                    strresaddress3 = GlobalFunction.ChangeText(strresaddress3.Trim());
                    CompletePersonalInfo = CompletePersonalInfo + " resaddress3=\"" + strresaddress3.Trim() + "\"";
                }
                else
                {
                    CompletePersonalInfo += " resaddress1=\"\"";
                    CompletePersonalInfo += " resaddress2=\"\"";
                    CompletePersonalInfo += " resaddress3=\"\"";
                }

                if (strtelephone == null)
                {
                    strtelephone = "";
                }
                // telephone is null-replaced and trimmed but not passed through ChangeText.
                CompletePersonalInfo = CompletePersonalInfo + " telephone=\"" + strtelephone.Trim() + "\"/>";
            }
            else
            {
                // From 2020 the force-majeure concession flag is written only as true, never as
                // false, and each of its two dates is written only when set.
                if (TaxYear >= 2020)
                {
                    if (strforcemajeureconcessionself.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " forcemajeureconcessionself=\"true\"";
                    }

                    if (dtfmcdatefromself != Convert.ToDateTime(null))
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " fmcdatefromself=\"" + dtfmcdatefromself.ToShortDateString() + "\"";
                    }

                    if (dtfmcdatetoself != Convert.ToDateTime(null))
                    {
                        CompletePersonalInfo = CompletePersonalInfo + " fmcdatetoself=\"" + dtfmcdatetoself.ToShortDateString() + "\"";
                    }

                    // Spouse force-majeure attributes need either status 2 or 7 with assessment 1
                    // and previous status 0, or previous status 2 or 7 with the spouse assessed
                    // (trimmed YES) and previousassessment 1.
                    if ((((intstatus == 2) || (intstatus == 7)) && ((intassessment == 1) && (intprevstatus == 0))) || (((intprevstatus == 2) || (intprevstatus == 7)) && ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))))
                    {
                        if (strforcemajeureconcessionspouse.Trim().ToUpper() == "YES")
                        {
                            CompletePersonalInfo += " forcemajeureconcessionspouse=\"true\"";
                        }

                        if (dtfmcdatefromspouse != Convert.ToDateTime(null))
                        {
                            CompletePersonalInfo = CompletePersonalInfo + " fmcdatefromspouse=\"" + dtfmcdatefromspouse.ToShortDateString() + "\"";
                        }

                        if (dtfmcdatetospouse != Convert.ToDateTime(null))
                        {
                            CompletePersonalInfo = CompletePersonalInfo + " fmcdatetospouse=\"" + dtfmcdatetospouse.ToShortDateString() + "\"";
                        }
                    }
                }
                // Closes Indicators for 2015 and later, whether or not the force-majeure block
                // ran.
                CompletePersonalInfo += "/>";
            }
            // Agent is always written as one self-closing element. agentref goes through
            // ChangeText; agenttain is only trimmed and has no null test.
            if (stragentref == null)
            {
                stragentref = "";
            }

            stragentref = GlobalFunction.ChangeText(stragentref.Trim());
            CompletePersonalInfo = CompletePersonalInfo + " <Agent agentref=\"" + stragentref + "\"";
            CompletePersonalInfo = CompletePersonalInfo + " agenttain=\"" + stragenttain.Trim() + "\"/>";

            // From 2017 a Residence element holds self and spouse residence and domicile flags,
            // with the resident-country content as children.
            if (TaxYear >= 2017)
            {
                if (strresidentself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " <Residence residentself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " <Residence residentself=\"false\"";
                }

                // The spouse flag needs status 2 or 7 with assessment 1 and previous status 0.
                // Failing that, a previous status of 2 or 7 also needs the spouse assessed and
                // previousassessment 1, or no spouse attribute is written.
                if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
                {
                    if (strresidentspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " residentspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " residentspouse=\"false\"";
                    }
                }
                else if ((intprevstatus == 2) || (intprevstatus == 7))
                {
                    if ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                    {
                        if (strresidentspouse.Trim().ToUpper() == "YES")
                        {
                            CompletePersonalInfo += " residentspouse=\"true\"";
                        }
                        else
                        {
                            CompletePersonalInfo += " residentspouse=\"false\"";
                        }
                    }
                }



                // The same self/spouse pattern repeats for ordinary residence, non-ordinary
                // residence, domicile and non-domicile, and each self flag is always written.
                if (strordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " ordinaryresidentself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " ordinaryresidentself=\"false\"";
                }

                if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
                {
                    if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " ordinaryresidentspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " ordinaryresidentspouse=\"false\"";
                    }
                }
                else if ((intprevstatus == 2) || (intprevstatus == 7))
                {
                    if ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                    {
                        if (strordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            CompletePersonalInfo += " ordinaryresidentspouse=\"true\"";
                        }
                        else
                        {
                            CompletePersonalInfo += " ordinaryresidentspouse=\"false\"";
                        }
                    }
                }


                if (strnonordinaryresidentself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " nonordinaryresidentself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " nonordinaryresidentself=\"false\"";
                }

                if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
                {
                    if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " nonordinaryresidentspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " nonordinaryresidentspouse=\"false\"";
                    }
                }
                else if ((intprevstatus == 2) || (intprevstatus == 7))
                {
                    if ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                    {
                        if (strnonordinaryresidentspouse.Trim().ToUpper() == "YES")
                        {
                            CompletePersonalInfo += " nonordinaryresidentspouse=\"true\"";
                        }
                        else
                        {
                            CompletePersonalInfo += " nonordinaryresidentspouse=\"false\"";
                        }
                    }
                }

                if (strdomiciledself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " domiciledself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " domiciledself=\"false\"";
                }

                if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
                {
                    if (strdomiciledspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " domiciledspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " domiciledspouse=\"false\"";
                    }
                }
                else if ((intprevstatus == 2) || (intprevstatus == 7))
                {
                    if ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                    {
                        if (strdomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            CompletePersonalInfo += " domiciledspouse=\"true\"";
                        }
                        else
                        {
                            CompletePersonalInfo += " domiciledspouse=\"false\"";
                        }
                    }
                }


                if (strnondomiciledself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " nondomiciledself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " nondomiciledself=\"false\"";
                }

                if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
                {
                    if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " nondomiciledspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " nondomiciledspouse=\"false\"";
                    }
                }
                else if ((intprevstatus == 2) || (intprevstatus == 7))
                {
                    if ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                    {
                        if (strnondomiciledspouse.Trim().ToUpper() == "YES")
                        {
                            CompletePersonalInfo += " nondomiciledspouse=\"true\"";
                        }
                        else
                        {
                            CompletePersonalInfo += " nondomiciledspouse=\"false\"";
                        }
                    }
                }
                // Closes only the start tag, because Residence has child content.
                CompletePersonalInfo += ">";


                // A new country helper is created on every call. Its returned string is appended
                // as it is between the Residence start and end tags, and is built from the passed
                // table and year.
                clsPTaxResedentCountry obj_clsptresedentcountry = new clsPTaxResedentCountry();
                CompletePersonalInfo += obj_clsptresedentcountry.ReturnPTaxResedentCountry(DTBLResedentCountry, TaxYear);
                CompletePersonalInfo += "</Residence>";
            }

            // NonResidentDetails is written in every year and always starts with
            // claimmarriedtaxcredit.
            if (strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " <NonResidentDetails claimmarriedtaxcredit=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " <NonResidentDetails claimmarriedtaxcredit=\"false\"";
            }

            if (streucitizen.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " eucitizen=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " eucitizen=\"false\"";
            }


            // eucitizenspouse uses the same two-level test as the Residence spouse flags.
            if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
            {
                if (streucitizenspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " eucitizenspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " eucitizenspouse=\"false\"";
                }
            }
            else if ((intprevstatus == 2) || (intprevstatus == 7))
            {
                if ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1))
                {
                    if (streucitizenspouse.Trim().ToUpper() == "YES")
                    {
                        CompletePersonalInfo += " eucitizenspouse=\"true\"";
                    }
                    else
                    {
                        CompletePersonalInfo += " eucitizenspouse=\"false\"";
                    }
                }
            }

            // Irish and worldwide income are written only when strnonresident is YES and the
            // amount is positive. Doubles are formatted with the current culture.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                if (dblincomeireland > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " incomeireland=\"" + dblincomeireland.ToString() + "\"";
                }
                if (dblincomeworld > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " incomeworld=\"" + dblincomeworld.ToString() + "\"";
                }
            }


            // From 2012 the non-resident country codes are written when positive. Tax registration
            // numbers and addresses are written only when non-blank after processing.
            if (TaxYear >= 2012)
            {
                if (intnonrescountry > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nonrescountry=\"" + intnonrescountry.ToString() + "\"";
                }
                if (intnonrescountryspouse > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nonrescountryspouse=\"" + intnonrescountryspouse.ToString() + "\"";
                }
                if (strnonrestaxreg == null)
                {
                    strnonrestaxreg = "";
                }

                // The registration number is cut to its first 20 characters before ChangeText, and
                // the shortened value is stored back into the field.
                if (strnonrestaxreg.Trim().Length > 20)
                {
                    strnonrestaxreg = strnonrestaxreg.Substring(0, 20);
                }

                strnonrestaxreg = GlobalFunction.ChangeText(strnonrestaxreg.Trim());
                // A registration of "0" is treated as none. For example, "0" becomes "" and the
                // attribute is left out.
                if (strnonrestaxreg == "0")
                {
                    strnonrestaxreg = "";
                }

                if (strnonrestaxreg.Trim().Length > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nonrestaxreg=\"" + strnonrestaxreg.Trim() + "\"";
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
                if (strnonrestaxregspouse == "0")
                {
                    strnonrestaxregspouse = "";
                }

                if (strnonrestaxregspouse.Trim().Length > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nonrestaxregspouse=\"" + strnonrestaxregspouse.Trim() + "\"";
                }

                if (strnonresidentaddr == null)
                {
                    strnonresidentaddr = "";
                }

                // Non-resident addresses are cut to their first 140 characters before processing
                // and are stored back into their fields.
                if (strnonresidentaddr.Trim().Length > 140)
                {
                    strnonresidentaddr = strnonresidentaddr.Substring(0, 140);
                }

                strnonresidentaddr = GlobalFunction.ChangeText(strnonresidentaddr.Trim());
                if (strnonresidentaddr.Trim().Length > 0)
                {
                    CompletePersonalInfo = CompletePersonalInfo + " nonresidentaddr=\"" + strnonresidentaddr.Trim() + "\"";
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
                    CompletePersonalInfo = CompletePersonalInfo + " nonresidentaddrspouse=\"" + strnonresidentaddrspouse.Trim() + "\"";
                }
            }

            // From 2016 both ordinary-residence flags are always written, the spouse flag
            // included, whatever the marital status.
            if (TaxYear >= 2016)
            {
                if (strordinaryresself.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " ordinaryresself=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " ordinaryresself=\"false\"";
                }

                if (strordinaryresspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " ordinaryresspouse=\"true\"";
                }
                else
                {
                    CompletePersonalInfo += " ordinaryresspouse=\"false\"";
                }
            }
            // nonresident is always written, true only for a trimmed, case-insensitive YES.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                CompletePersonalInfo += " nonresident=\"true\"";
            }
            else
            {
                CompletePersonalInfo += " nonresident=\"false\"";
            }

            // nonresidentspouse is the last attribute and closes NonResidentDetails. When neither
            // spouse case matches, the else closes the tag alone, so the element always ends
            // exactly once.
            if (((intstatus == 2) || (intstatus == 7)) && (intassessment == 1 && intprevstatus == 0))
            {
                if (strnonresidentspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " nonresidentspouse=\"true\"/>";
                }
                else
                {
                    CompletePersonalInfo += " nonresidentspouse=\"false\"/>";
                }
            }
            else if (((intprevstatus == 2) || (intprevstatus == 7)) && ((strwereassessspouse.Trim().ToUpper() == "YES") && (intpreviousassessment == 1)))
            {
                if (strnonresidentspouse.Trim().ToUpper() == "YES")
                {
                    CompletePersonalInfo += " nonresidentspouse=\"true\"/>";
                }
                else
                {
                    CompletePersonalInfo += " nonresidentspouse=\"false\"/>";
                }
            }
            else
            {
                CompletePersonalInfo += "/>";
            }
            // Only the built string is returned. Field changes made along the way remain on the
            // object.
            return CompletePersonalInfo;
        }
    }
}
