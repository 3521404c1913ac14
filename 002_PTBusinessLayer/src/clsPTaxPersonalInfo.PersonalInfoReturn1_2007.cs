/*
 * Builds the 2007 personal-information section of a tax return by joining strings over the
 * instance fields of the partial clsPTaxPersonalInfo class. The output is a run of XML-like
 * elements: Details, Marital, Indicators, Agent and NonResidentDetails. PersonalInfoReturn1_2007
 * is the stricter builder. It null-defaults and trims text fields, passes free text through
 * GlobalFunction.ChangeText, writes the results back into the fields, and emits spouse attributes
 * only for set combinations of the status, previous-status and assessment codes.
 * PersonalInfoReturn_2007 writes the same elements from the fields as they stand. Both builders
 * take the agent number from GlobalFunction.GetAgentstainnumber with the given connection string,
 * and both return a fragment with no root element, each element starting with a space.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalInfo
    {
        /// <summary>
        /// Returns the element run for the current field values, so the fields must be filled
        /// before the call. The method has side effects: text fields are trimmed, null-defaulted
        /// and replaced with their ChangeText output, so a second call passes already converted
        /// values through ChangeText again. Attribute order is fixed inside each element, and each
        /// element is closed by whichever branch writes its last attribute, so moving a block can
        /// leave an element unclosed or closed twice.
        /// </summary>
        public string PersonalInfoReturn1_2007(string ConnectionString, Int32 TaxYear)
        {
            string strField = "";
            stradditionalnotes = GlobalFunction.ChangeText(stradditionalnotes.Trim());
            // Each element opens with a leading space and its first attribute. Later attributes
            // are appended to the same open tag until a "/>" closes it.
            strField = strField + " <Details additionalnotes=" + '"' + stradditionalnotes + '"' + "";
            // Convert.ToDateTime(null) yields DateTime.MinValue, so this test means a date has
            // been set. An unset date leaves the dobself attribute out entirely rather than
            // writing an empty one.
            if (dtdobself != Convert.ToDateTime(null))
            {
                strField = strField + " dobself=" + '"' + dtdobself.ToShortDateString() + '"' + "";
            }
            // The opening quote is written before the null check, so the value appended next lands
            // inside it and the closing quote follows it.
            strField = strField + " firstname=" + '"';
            if (strfirstname == null)
            {
                strfirstname = "";
            }
            // The converted first name is stored back into the field, and the surname fallback
            // below reuses that stored value.
            strfirstname = GlobalFunction.ChangeText(strfirstname.Trim());
            strField = strField + strfirstname.Trim() + '"' + "";
            strField = strField + " ppsnself=" + '"';
            if (strppsnself == null)
            {
                strppsnself = "";
            }
            // The taxpayer PPSN is written as stored, with no trimming and no ChangeText.
            strField = strField + strppsnself + '"' + "";
            if (strsurname == null)
            {
                strsurname = "";
            }
            strsurname = GlobalFunction.ChangeText(strsurname.Trim());
            // A surname that is empty after trimming and conversion falls back to the first name.
            // For example, first name "Ann" and surname "   " give surname="Ann". Both branches
            // also write the "/>" that closes Details.
            if (strsurname == "")
            {
                strField = strField + " surname=" + '"' + strfirstname.Trim() + '"' + "/>";
            }
            else
            {
                strField = strField + " surname=" + '"' + strsurname.Trim() + '"' + "/>";
            }

            //Marital Information
            strField = strField + " <Marital aremaintspouse=" + '"';
            // Yes/no fields are compared case-insensitively after trimming, and anything other
            // than YES, including an empty value, becomes false.
            if (straremaintspouse.Trim().ToUpper() == "YES")
            {
                strField = strField + "true" + '"' + "";
            }
            else
            {
                strField = strField + "false" + '"' + "";
            }
            // A zero or negative assessment code is written as 0, so the attribute is always
            // present.
            if (intassessment > 0)
            {
                strField = strField + " assessment=" + '"' + intassessment.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " assessment=" + '"' + 0.ToString() + '"' + "";
            }
            // The date of death is written only for status 3, listed as widow(er) in the code list
            // below, and only when a date of death has been set.
            if (intstatus == 3 && dtdateofdeath1 != Convert.ToDateTime(null))
            {
                strField = strField + " dateofdeath=" + '"' + dtdateofdeath1.ToShortDateString() + '"' + "";
            }
            // The spouse date of birth, first name, PPSN and surname all share two cases. Case one
            // is status not 1, a non-zero previous status, previous assessment 1 and
            // wereassessspouse YES, for example status 4, prevstatus 1, previousassessment 1,
            // "Yes". Case two is status 2 with prevstatus 0, previousassessment 0 and
            // wereassessspouse NO. Any other combination omits all four spouse attributes.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper()=="YES")
            {
                // Even when case one matches, an unset spouse date of birth leaves the attribute
                // out.
                if (dtdobspouse != Convert.ToDateTime(null))
                {
                    strField = strField + " dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"' + "";
                }
            }
            else if (intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
            {

                // Case two applies the same date test, and both branches write identical text.
                if (dtdobspouse != Convert.ToDateTime(null))
                {
                    strField = strField + " dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"' + "";
                }
            }

            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                //return first name of spouse if the statatus is one of the following: (2)married (3)widow(er) (4)remarried (5) divorced (6)separated 
                //  and the 'status asconsidered at 1/1/2002'  is one of the following  (1) married
                //      (2) widow(ed) (3) remarried or
                //      (4) divorced
                //      (5) separated
                if (strfirstnamespouse == null)
                {
                    strfirstnamespouse = "";
                }
                // The converted spouse first name is written back to the field before it is
                // appended.
                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                strField = strField + " firstnamespouse=" + '"' + strfirstnamespouse.Trim() + '"' + "";
            }
            else if (intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
            {
                if (strfirstnamespouse == null)
                {
                    strfirstnamespouse = "";
                }
                strfirstnamespouse = GlobalFunction.ChangeText(strfirstnamespouse.Trim());
                strField = strField + " firstnamespouse=" + '"' + strfirstnamespouse.Trim() + '"' + "";
            }

            // Only YES, matched case-insensitively and here without trimming, gives true; every
            // other value gives highearner="false".
            if (strhighearner.ToUpper() == "YES")
            {
                strField = strField + " highearner=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " highearner=" + '"' + "false" + '"' + "";
            }

            // The new date appears only when it has been set.
            if (dtnewdate != Convert.ToDateTime(null))
            {
                strField = strField + " newdate=" + '"' + dtnewdate.ToShortDateString() + '"' + "";
            }
            // A child count of zero or less omits nochildren, unlike status and prevstatus, which
            // fall back to 0.
            if (intNochildren > 0)
            {
                strField = strField + " nochildren=" + '"' + intNochildren.ToString() + '"' + "";
            }
            // previousassessment is written only with a set new date and a positive code. A set
            // new date with code 0 leaves it out.
            if (dtnewdate != Convert.ToDateTime(null) && intpreviousassessment > 0)
            {
                strField = strField + " previousassessment=" + '"' + intpreviousassessment.ToString() + '"' + "";
            }

            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                //return  spouse PPSN number if the statatus is one of the following: (2)married (3)widow(er) (4)remarried (5) divorced (6)separated 
                //  and the 'status asconsidered at 1/1/2002'  is one of the following  (1) married
                //      (2) widow(ed) (3) remarried or
                //      (4) divorced
                //      (5) separated
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }
                // The spouse PPSN is trimmed but not passed through ChangeText, in the same way as
                // the taxpayer PPSN.
                strField = strField + " ppsnspouse=" + '"' + strppsnspouse.Trim() + '"' + "";
            }
            else if (intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
            {
                if (strppsnspouse == null)
                {
                    strppsnspouse = "";
                }
                strField = strField + " ppsnspouse=" + '"' + strppsnspouse.Trim() + '"' + "";
            }

            // A zero or negative previous status is written as 0, so prevstatus is always present.
            if (intprevstatus > 0)
            {
                strField = strField + " prevstatus=" + '"' + intprevstatus.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " prevstatus=" + '"' + 0.ToString() + '"' + "";
            }
            // wereassessspouse appears only when previous assessment is 1 and the new date is set.
            // For example, previousassessment 1 with no new date omits it even if spouse case one
            // matched above.
            if (intpreviousassessment == 1 && dtnewdate != Convert.ToDateTime(null))
            {
                // Trimming writes back to the field, so the spouse-surname test below and any
                // later use of the field see the trimmed value.
                strwereassessspouse = strwereassessspouse.Trim();
                if (strwereassessspouse.ToUpper() == "YES")
                {
                    strField = strField + " wereassessspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " wereassessspouse=" + '"' + "false" + '"' + "";
                }
            }

            // A zero or negative status is written as status="0".
            if (intstatus > 0)
            {
                strField = strField + " status=" + '"' + intstatus.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " status=" + '"' + 0.ToString() + '"' + "";
            }

            // The two spouse-surname branches also close the Marital element. When neither spouse
            // case applies, the else branch writes the bare "/>" instead, so exactly one of the
            // three closes it.
            if (intstatus != 1 && intprevstatus != 0 && intpreviousassessment == 1 && strwereassessspouse.ToUpper() == "YES")
            {
                //return surname of spouse if the statatus is one of the following: (2)married (3)widow(er) (4)remarried (5) divorced (6)separated 
                //  and the 'status asconsidered at 1/1/2002'  is one of the following  (1) married
                //      (2) widow(ed) (3) remarried or
                //      (4) divorced
                //      (5) separated
                if (strsurnamespouse == null)
                {
                    strsurnamespouse = "";
                }
                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());

                strField = strField + " surnamespouse=" + '"' + strsurnamespouse.Trim() + '"' + "/>";
            }
            else if (intstatus == 2 && intprevstatus == 0 && intpreviousassessment == 0 && strwereassessspouse.Trim().ToUpper() == "NO")
            {
                if (strsurnamespouse == null)
                {
                    strsurnamespouse = "";
                }
                // Case two converts and stores the spouse surname in the same way as case one
                // before writing it.
                strsurnamespouse = GlobalFunction.ChangeText(strsurnamespouse.Trim());
                strField = strField + " surnamespouse=" + '"' + strsurnamespouse.Trim() + '"' + "/>";
            }
            else
            {
                // With no spouse case, Marital is closed without any spouse surname.
                strField = strField + "/>";
            }


            //Indicators Information
            if (strIsAddressChanged.Trim().ToUpper() == "YES")
            {
                // Business address lines carry values only when the address-changed flag is YES.
                // Otherwise all four are written empty, so the Indicators element always carries
                // them.
                if (strbusaddress1 == null)
                {
                    strbusaddress1 = "";
                }
                //As per cert requirement ,only 35 characters allowed in return data for address
                //if string is longer then 35 characters truncate it
                if (strbusaddress1.Trim().Length > 35)
                {
                    strbusaddress1 = strbusaddress1.Substring(0, 34);
                }
                // The length test uses the trimmed text, and the stored line is then trimmed and
                // converted before it is written.
                strbusaddress1 = GlobalFunction.ChangeText(strbusaddress1.Trim());
                // This opens the Indicators element, which stays open until the telephone
                // attribute further down.
                strField = strField + " <Indicators busaddress1=" + '"' + strbusaddress1.Trim() + '"' + "";

                if (strbusaddress2 == null)
                {
                    strbusaddress2 = "";
                }
                if (strbusaddress2.Trim().Length > 35)
                {
                    strbusaddress2 = strbusaddress2.Substring(0, 34);
                }
                strbusaddress2 = GlobalFunction.ChangeText(strbusaddress2.Trim());
                strField = strField + " busaddress2=" + '"' + strbusaddress2.Trim() + '"' + "";

                if (strbusaddress3 == null)
                {
                    strbusaddress3 = "";
                }
                if (strbusaddress3.Trim().Length > 35)
                {
                    strbusaddress3 = strbusaddress3.Substring(0, 34);
                }
                strbusaddress3 = GlobalFunction.ChangeText(strbusaddress3.Trim());
                strField = strField + " busaddress3=" + '"' + strbusaddress3.Trim() + '"' + "";
                if (strbusaddress4 == null)
                {
                    strbusaddress4 = "";
                }
                if (strbusaddress4.Trim().Length > 35)
                {
                    strbusaddress4 = strbusaddress4.Substring(0, 34);
                }
                strbusaddress4 = GlobalFunction.ChangeText(strbusaddress4.Trim());
                strField = strField + " busaddress4=" + '"' + strbusaddress4.Trim() + '"' + "";
            }
            else
            {
                // With the address unchanged, the element still opens here, and all four
                // business-address attributes are present but empty.
                strField = strField + " <Indicators busaddress1=" + '"' + "" + '"';
                strField = strField + " busaddress2=" + '"' + "" + '"';
                strField = strField + " busaddress3=" + '"' + "" + '"';
                strField = strField + " busaddress4=" + '"' + "" + '"';
            }
            // citizenself is always written, true only for YES.
            if (strcitizenself.Trim().ToUpper() == "YES")
            {
                strField = strField + " citizenself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " citizenself=" + '"' + "false" + '"' + "";
            }
            // The spouse indicator flags appear only for status 2 with assessment 1. These are
            // citizenspouse, dirspouse, domicilespouse, exempthealthcontrspouse, farmerspouse,
            // medcardspouse and permincapspouse. For example, status 2 with assessment 0 omits
            // them all, even though the Marital spouse fields may be present.
            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                 if (strcitizenspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " citizenspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " citizenspouse=" + '"' + "false" + '"' + "";
                }
            }

            // Free-text details default to empty, then are trimmed and converted, and the stored
            // field is replaced.
            if (strdetails == null)
            {
                strdetails = "";
            }
            strdetails = GlobalFunction.ChangeText(strdetails.Trim());
            strField = strField + " details=" + '"' + strdetails + '"' + "";
            if (strdirself.Trim().ToUpper() == "YES")
            {
                strField = strField + " dirself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " dirself=" + '"' + "false" + '"' + "";
            }
            // This uses the same status 2 and assessment 1 gate as citizenspouse.
            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                if (strdirspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " dirspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " dirspouse=" + '"' + "false" + '"' + "";
                }
            }
            if (strdomicileself.Trim().ToUpper() == "YES")
            {
                strField = strField + " domicileself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " domicileself=" + '"' + "false" + '"' + "";
            }
            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                if (strdomicilespouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " domicilespouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " domicilespouse=" + '"' + "false" + '"' + "";
                }
            }
            if (strexempthealthcontrself.Trim().ToUpper() == "YES")
            {
                strField = strField + " exempthealthcontrself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " exempthealthcontrself=" + '"' + "false" + '"' + "";
            }
            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                if (strexempthealthcontrspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " exempthealthcontrspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " exempthealthcontrspouse=" + '"' + "false" + '"' + "";
                }
            }

            if (strexpressdoubt.Trim().ToUpper() == "YES")
            {
                strField = strField + " expressdoubt=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " expressdoubt=" + '"' + "false" + '"' + "";
            }
            if (strfarmerself.Trim().ToUpper() == "YES")
            {
                strField = strField + " farmerself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " farmerself=" + '"' + "false" + '"' + "";
            }
            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                if (strfarmerspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " farmerspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " farmerspouse=" + '"' + "false" + '"' + "";
                }
            }
            // The taxpayer's health exemption reason is always written, as an empty value when
            // none is held.
            if (strhealthexemptreasonself == null)
            {
                strhealthexemptreasonself = "";
            }
            strhealthexemptreasonself = GlobalFunction.ChangeText(strhealthexemptreasonself.Trim());
            strField = strField + " healthexemptreasonself=" + '"' + strhealthexemptreasonself.Trim() + '"' + "";
            // The spouse exemption-reason, PRSI, EU-citizen and non-resident attributes add a
            // third condition, prevstatus 0. So status 2, assessment 1, prevstatus 1 writes the
            // other spouse flags but not these.
            if (intstatus == 2 && intassessment == 1 && intprevstatus==0) //2 for married
            {
                if (strhealthexemptreasonspouse == null)
                {
                    strhealthexemptreasonspouse = "";
                }
                strhealthexemptreasonspouse = GlobalFunction.ChangeText(strhealthexemptreasonspouse.Trim());
                strField = strField + " healthexemptreasonspouse=" + '"' + strhealthexemptreasonspouse.Trim() + '"' + "";
            }

            if (strmedcardself.Trim().ToUpper() == "YES")
            {
                strField = strField + " medcardself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " medcardself=" + '"' + "false" + '"' + "";
            }
            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                if (strmedcardspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " medcardspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " medcardspouse=" + '"' + "false" + '"' + "";
                }
            }
            // The nature of trade defaults to empty and is converted in place before it is
            // written.
            if (strnatureoftrade == null)
            {
                strnatureoftrade = "";
            }
            strnatureoftrade = GlobalFunction.ChangeText(strnatureoftrade.Trim());
            strField = strField + " natureoftrade=" + '"' + strnatureoftrade+ '"' + "";

            if (strpermincapself.Trim().ToUpper() == "YES")
            {
                strField = strField + " permincapself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " permincapself=" + '"' + "false" + '"' + "";
            }

            if (intstatus == 2 && intassessment == 1) //2 for married
            {
                if (strpermincapspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " permincapspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " permincapspouse=" + '"' + "false" + '"' + "";
                }
            }
            if (strprsiexemptreasonself == null)
            {
                strprsiexemptreasonself = "";
            }
            strprsiexemptreasonself = GlobalFunction.ChangeText(strprsiexemptreasonself.Trim());
            // The value was trimmed before conversion, so no second trim is applied here.
            strField = strField + " prsiexemptreasonself=" + '"' + strprsiexemptreasonself + '"' + "";
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0) //2 for married
            {
                if (strprsiexemptreasonspouse == null)
                {
                    strprsiexemptreasonspouse = "";
                }
                strprsiexemptreasonspouse = GlobalFunction.ChangeText(strprsiexemptreasonspouse.Trim());
                strField = strField + " prsiexemptreasonspouse=" + '"' + strprsiexemptreasonspouse + '"' + "";
            }
            if (strprsiself.Trim().ToUpper() == "YES")
            {
                strField = strField + " prsiself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " prsiself=" + '"' + "false" + '"' + "";
            }
            // prsispouse uses the same three-part gate as the spouse PRSI exemption reason.
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0) //2 for married
            {
                if (strprsispouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " prsispouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " prsispouse=" + '"' + "false" + '"' + "";
                }
            }
            // The residential address follows the same rule as the business address, gated by its
            // own changed flag, with three lines instead of four.
            if (strIsResAddressChanged.Trim().ToUpper() == "YES")
            {
                if (strresaddress1 == null)
                {
                    strresaddress1 = "";
                }
                //As per cert requirement ,only 35 characters allowed in return data for address
                //if string is longer then 35 characters truncate it
                if (strresaddress1.Trim().Length > 35)
                {
                    strresaddress1 = strresaddress1.Substring(0, 34);
                }
                strresaddress1 = GlobalFunction.ChangeText(strresaddress1.Trim());
                // The Indicators element is still open here, so the residential attributes follow
                // the business flags in the same tag.
                strField = strField + " resaddress1=" + '"' + strresaddress1.Trim() + '"' + "";

                if (strresaddress2 == null)
                {
                    strresaddress2 = "";
                }
                if (strresaddress2.Trim().Length > 35)
                {
                    strresaddress2 = strresaddress2.Substring(0, 34);
                }
                strresaddress2 = GlobalFunction.ChangeText(strresaddress2.Trim());
                strField = strField + " resaddress2=" + '"' + strresaddress2.Trim() + '"' + "";
                if (strresaddress3 == null)
                {
                    strresaddress3 = "";
                }
                if (strresaddress3.Trim().Length > 35)
                {
                    strresaddress3 = strresaddress3.Substring(0, 34);
                }
                strresaddress3 = GlobalFunction.ChangeText(strresaddress3.Trim());
                strField = strField + " resaddress3=" + '"' + strresaddress3.Trim() + '"' + "";

                if (strtelephone == null)
                {
                    strtelephone = "";
                }
            }
            else
            {
                // With the residential address unchanged, three empty residential attributes are
                // written.
                strField = strField + " resaddress1=" + '"' + "" + '"';
                strField = strField + " resaddress2=" + '"' + "" + '"';
                strField = strField + " resaddress3=" + '"' + "" + '"';
            }
            // The telephone attribute is written whichever residential branch ran, and it closes
            // the Indicators element opened with the business address.
            strField = strField + " telephone=" + '"' + strtelephone.Trim() + '"' + "/>";

            //Agent Details
            if (stragentref == null)
            {
                // The agent reference defaults to empty and is converted in place before it opens
                // the Agent element.
                stragentref = "";
            }
            stragentref = GlobalFunction.ChangeText(stragentref.Trim());
            strField = strField + " <Agent agentref=" + '"' + stragentref + '"' + "";
            // The agent number is fetched through GetAgentstainnumber with the connection string,
            // and when it is non-empty the stragenttain field is cleared. The attribute itself
            // takes the fetched value, trimmed, which can be empty.
            if (GlobalFunction.GetAgentstainnumber(ConnectionString).Trim().Length > 0)
            {
                stragenttain = "";
            }
            // Agent is a single-tag element and is closed here.
            strField = strField + " agenttain=" + '"' + GlobalFunction.GetAgentstainnumber(ConnectionString).Trim() + '"' + "/>";

            //Returns Resident/Non Resident details
            if (strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
            {
                // claimmarriedtaxcredit opens NonResidentDetails and is false unless the flag is
                // YES.
                strField = strField + " <NonResidentDetails claimmarriedtaxcredit=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " <NonResidentDetails claimmarriedtaxcredit=" + '"' + "false" + '"' + "";
            }
            if (streucitizen.Trim().ToUpper() == "YES")
            {
                strField = strField + " eucitizen=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " eucitizen=" + '"' + "false" + '"' + "";
            }
            // eucitizenspouse uses the three-part spouse gate with prevstatus 0.
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0) //2 for married
            {
                if (streucitizenspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " eucitizenspouse=" + '"' + "true" + '"' + "";
                }
                else
                {
                    strField = strField + " eucitizenspouse=" + '"' + "false" + '"' + "";
                }
            }

            // Irish and worldwide income are written only for non-residents, and only when
            // positive. For example, nonresident YES with incomeireland 0 and incomeworld 52000
            // writes only incomeworld. double.ToString uses the current culture's number format.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                if (dblincomeireland > 0)
                {
                    strField = strField + " incomeireland=" + '"' + dblincomeireland.ToString() + '"' + "";
                }
                if (dblincomeworld > 0)
                {
                    strField = strField + " incomeworld=" + '"' + dblincomeworld.ToString() + '"' + "";
                }
            }
            // nonresident is always written, true only for YES.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                strField = strField + " nonresident=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " nonresident=" + '"' + "false" + '"' + "";
            }
            // The nonresidentspouse branches close NonResidentDetails, and otherwise the bare "/>"
            // does, so the element is closed once on every path.
            if (intstatus == 2 && intassessment == 1 && intprevstatus == 0) //2 for married
            {
                if (strnonresidentspouse.Trim().ToUpper() == "YES")
                {
                    strField = strField + " nonresidentspouse=" + '"' + "true" + '"' + "/>";
                }
                else
                {
                    strField = strField + " nonresidentspouse=" + '"' + "false" + '"' + "/>";
                }
            }
            else
            {
                strField = strField + "/>";
            }

            // The fragment has no root element, and each element in it begins with a space.
            return strField;
        }
        /// <summary>
        /// Builds the same five elements straight from the fields and changes none of them. It
        /// applies no null defaults, no ChangeText and no status gate on spouse data. Spouse first
        /// name, PPSN and surname are always written, and the spouse date of birth whenever it is
        /// set. No spouse indicator flags, spouse exemption reasons, incomeworld or
        /// nonresidentspouse are written. A null text field joins as an empty string, but the
        /// yes/no fields and strppsnspouse must be non-null because they are trimmed.
        /// </summary>
        public string PersonalInfoReturn_2007(string ConnectionString, Int32 TaxYear)
        {
            string strField = "";

            //Personal Information segment
            strField = strField + " <Details additionalnotes=" + '"' + stradditionalnotes + '"' + "";
            strField = strField + " dobself=" + '"';
            if (dtdobself != Convert.ToDateTime(null))
            {
                strField = strField + dtdobself.ToShortDateString() + '"' + "";
            }
            // Names and the taxpayer PPSN are written as stored, with no trimming.
            strField = strField + " firstname=" + '"' + strfirstname + '"' + "";
            strField = strField + " ppsnself=" + '"' + strppsnself + '"' + "";
            strField = strField + " surname=" + '"' + strsurname + '"' + "/>";

            //Marital Information
            strField = strField + " <Marital aremaintspouse=" + '"';
            if (straremaintspouse.Trim().ToUpper() == "YES")
            {
                strField = strField + "true" + '"' + "";
            }
            else
            {
                strField = strField + "false" + '"' + "";
            }
            if (intassessment > 0)
            {
                strField = strField + " assessment=" + '"' + intassessment.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " assessment=" + '"' + 0.ToString() + '"' + "";
            }
            // The spouse date of birth appears whenever it is set, whatever the status codes.
            if (dtdobspouse != Convert.ToDateTime(null))
            {
                strField = strField + " dobspouse=" + '"' + dtdobspouse.ToShortDateString() + '"' + "";
            }
            // The spouse first name is always present, even for a single taxpayer.
            strField = strField + " firstnamespouse=" + '"' + strfirstnamespouse + '"' + "";
            if (strhighearner.ToUpper() == "YES")
            {
                strField = strField + " highearner=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " highearner=" + '"' + "false" + '"' + "";
            }
            if (dtnewdate != Convert.ToDateTime(null))
            {
                strField = strField + " newdate=" + '"' + dtnewdate.ToShortDateString() + '"' + "";
            }

            // In this builder a zero or negative child count is written as nochildren="0".
            if (intNochildren > 0)
            {
                strField = strField + " nochildren=" + '"' + intNochildren.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " nochildren=" + '"' + 0.ToString() + '"' + "";
            }
            // ppsnspouse is the only spouse text that is trimmed here.
            strField = strField + " ppsnspouse=" + '"' + strppsnspouse.Trim() + '"' + "";
            // A zero previous status gives an empty prevstatus attribute, while a zero status
            // gives status="0".
            if (intprevstatus > 0)
            {
                strField = strField + " prevstatus=" + '"' + intprevstatus.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " prevstatus=" + '"' + "" + '"' + "";
            }
            if (intstatus > 0)
            {
                strField = strField + " status=" + '"' + intstatus.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " status=" + '"' + 0.ToString() + '"' + "";
            }
            // surnamespouse closes Marital on every path.
            strField = strField + " surnamespouse=" + '"' + strsurnamespouse + '"' + "/>";

            //Indecators Information
            strField = strField + " <Indicators busaddress1=" + '"' + strbusaddress1 + '"' + "";
            // Business and residential address lines are written whatever the changed flags hold,
            // with no length limit.
            strField = strField + " busaddress2=" + '"' + strbusaddress2 + '"' + "";
            strField = strField + " busaddress3=" + '"' + strbusaddress3 + '"' + "";
            strField = strField + " busaddress4=" + '"' + strbusaddress4 + '"' + "";
            if (strcitizenself.Trim().ToUpper() == "YES")
            {
                strField = strField + " citizenself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " citizenself=" + '"' + "false" + '"' + "";
            }
            // Free-text fields such as details are inserted exactly as stored.
            strField = strField + " details=" + '"' + strdetails + '"' + "";
            if (strdirself.Trim().ToUpper() == "YES")
            {
                strField = strField + " dirself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " dirself=" + '"' + "false" + '"' + "";
            }
            if (strdomicileself.Trim().ToUpper() == "YES")
            {
                strField = strField + " domicileself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " domicileself=" + '"' + "false" + '"' + "";
            }
            if (strexempthealthcontrself.Trim().ToUpper() == "YES")
            {
                strField = strField + " exempthealthcontrself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " exempthealthcontrself=" + '"' + "false" + '"' + "";
            }

            if (strexpressdoubt.Trim().ToUpper() == "YES")
            {
                strField = strField + " expressdoubt=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " expressdoubt=" + '"' + "false" + '"' + "";
            }
            if (strfarmerself.Trim().ToUpper() == "YES")
            {
                strField = strField + " farmerself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " farmerself=" + '"' + "false" + '"' + "";
            }
            // The health exemption reason is always written as stored, with no conversion.
            strField = strField + " healthexemptreasonself=" + '"' + strhealthexemptreasonself + '"' + "";
            if (strmedcardself.Trim().ToUpper() == "YES")
            {
                strField = strField + " medcardself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " medcardself=" + '"' + "false" + '"' + "";
            }
            strField = strField + " natureoftrade=" + '"' + strnatureoftrade + '"' + "";

            if (strpermincapself.Trim().ToUpper() == "YES")
            {
                strField = strField + " permincapself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " permincapself=" + '"' + "false" + '"' + "";
            }
            // The PRSI exemption reason is written as stored, with no conversion.
            strField = strField + " prsiexemptreasonself=" + '"' + strprsiexemptreasonself + '"' + "";
            if (strprsiself.Trim().ToUpper() == "YES")
            {
                strField = strField + " prsiself=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " prsiself=" + '"' + "false" + '"' + "";
            }
            // The residential lines follow the self flags inside the still-open Indicators tag.
            strField = strField + " resaddress1=" + '"' + strresaddress1 + '"' + "";
            strField = strField + " resaddress2=" + '"' + strresaddress2 + '"' + "";
            strField = strField + " resaddress3=" + '"' + strresaddress3 + '"' + "";
            // The telephone attribute closes Indicators, and it is written without trimming.
            strField = strField + " telephone=" + '"' + strtelephone + '"' + "/>";

            //Agent Details
            strField = strField + " <Agent agentref=" + '"' + stragentref + '"' + "";
            // The agent number comes from GetAgentstainnumber with the connection string and is
            // trimmed. stragentref supplies only the agentref attribute.
            strField = strField + " agenttain=" + '"' + GlobalFunction.GetAgentstainnumber(ConnectionString).Trim() + '"' + "/>";

            //Returns Resident/Non Resident details
            if (strclaimmarriedtaxcredit.Trim().ToUpper() == "YES")
            {
                strField = strField + " <NonResidentDetails claimmarriedtaxcredit=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " <NonResidentDetails claimmarriedtaxcredit=" + '"' + "false" + '"' + "";
            }
            if (streucitizen.Trim().ToUpper() == "YES")
            {
                strField = strField + " eucitizen=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " eucitizen=" + '"' + "false" + '"' + "";
            }
            // incomeireland is always present, and it is empty when zero or negative, whatever the
            // residency flag.
            if (dblincomeireland > 0)
            {
                strField = strField + " incomeireland=" + '"' + dblincomeireland.ToString() + '"' + "";
            }
            else
            {
                strField = strField + " incomeireland=" + '"' + "" + '"' + "";
            }
            // nonresident is true only for YES.
            if (strnonresident.Trim().ToUpper() == "YES")
            {
                strField = strField + " nonresident=" + '"' + "true" + '"' + "";
            }
            else
            {
                strField = strField + " nonresident=" + '"' + "false" + '"' + "";
            }
            // A fixed "/>" closes NonResidentDetails, since no spouse attribute follows.
            strField = strField + "/>";

            // The result has the same element order as the stricter builder but can hold different
            // attribute sets.
            return strField;
        }
    }
}
