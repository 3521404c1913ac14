/*
 * Builds one string of XML elements that describe personal tax credits and reliefs for the tax
 * year given. Most values come from fields of this partial class that are set elsewhere. A few
 * come from the parameters, and two DataTables supply tuition fee and incapacitated child rows.
 * Each element is opened, its optional attributes are added only when their values pass a check,
 * and the last check closes the tag either way, so each element stays closed whichever values are
 * set. TaxYear decides which elements and attributes appear at all. The method also replaces some
 * null or untrimmed string fields in place.
 */
using System;
using System.Data;
using System.Linq;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// Returns the fragment as sibling elements with no enclosing element around them. intps
        /// feeds LoanInterest, intiris and strtenppsns feed NonResidentLandlord, dtblTutionFees
        /// feeds TuitionFees and dtblPersonalTaxCreditsChild feeds IncapacitatedChildAllow.
        /// </summary>
        public string PersonalTaxCreditReturn(int intps, int intpss, int intiris, int intirisp, string strtenppsns
            , string strtenppsnsp, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert
           , DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild)
        {
            // Every block below appends to this string, so the order of the blocks is the order of
            // the elements in the output.
            string strreturn = "";
                      

            // NursingExpenses is always written, and the amount attribute appears only when
            // positive. A value of 0 gives a bare <NursingExpenses>. Numbers throughout are
            // formatted with ToString() under the current culture.
            if (dblamtnursingexpenses > 0)
            {
                strreturn = strreturn + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
            {
                strreturn += "<NursingExpenses>";
            }
            strreturn += " <NursingExpensesDtls> ";
            // The field itself is set to "" so the comparison below cannot meet null, and the
            // field stays non-null after the call.
            if (strnursinghome1 == null)
            {
                strnursinghome1 = "";
            }

            if (strnursinghome1 != "")
            {
                strreturn = strreturn + " <NursingHomeExpenses nursinghome1=\"" + strnursinghome1 + "\"";
            }
            else
            {
                strreturn += " <NursingHomeExpenses ";
            }
            // The last attribute of NursingHomeExpenses closes the tag on both branches. With
            // nursinghome1 "" and an amount of 0, the result is " <NursingHomeExpenses /> ".
            if (intnursinghomeexpenses > 0)
            {
                strreturn = strreturn + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }
            // Deductions follows the same open, optional and close pattern. totaldeductions is the
            // attribute that closes it, so the two middle attributes can be left out without
            // leaving the tag open.
            if (intcompensation > 0)
            {
                strreturn = strreturn + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                strreturn += " <Deductions ";
            }
            if (intinsdeduction > 0)
            {
                strreturn = strreturn + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }
            if (intpublicdeduction > 0)
            {
                strreturn = strreturn + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }
            if (inttotaldeductions > 0)
            {
                strreturn = strreturn + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }
            strreturn += " </NursingExpensesDtls> ";
            strreturn += "</NursingExpenses>";

            // MedicalExpenses is always written and wraps MedicalExpensesDtls. Only the outer
            // amount is optional.
            if (intamtmedexpenses > 0)
            {
                strreturn = strreturn + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            }
            else
            {
                strreturn += " <MedicalExpenses> ";
            }
            strreturn += " <MedicalExpensesDtls> ";
            // MedExpenses is self-closed on both branches, so it never needs a matching end tag.
            if (dbltotalexpenses > 0)
            {
                strreturn = strreturn + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
            }
            else { 
                strreturn = strreturn + " <MedExpenses/> ";
            }

            // This block reads the O-suffixed fields, not the nursing deduction fields used above,
            // although the attribute names are the same.
            if (dblcompensationO > 0)
            {
                strreturn = strreturn + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
            {
                strreturn = strreturn + " <Deductions ";
            }
            // Insurance and public deductions use != 0, so negative values are written here.
            // Compensation and total need a value above 0.
            if (dblinsdeductionO != 0)
            {
                strreturn = strreturn + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }
            if (dblpublicdeductionO != 0)
            {
                strreturn = strreturn + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }
            if (dbltotaldeductionsO > 0)
            {
                strreturn = strreturn + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            }
            else
            {
                strreturn = strreturn + "/>";
            }
            strreturn = strreturn + "</MedicalExpensesDtls>";
            strreturn = strreturn + "</MedicalExpenses>";
            // HealthInsurance is always present and is self-closed with or without its amount.
            if (intamthealthself > 0)
            {
                strreturn = strreturn + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"/>";
            }
            else
            {
                strreturn += "<HealthInsurance/>";
            }

            if (TaxYear < 2017) // BES amount only returned for years before 2017
            {
                if (intamtbesself > 0)
                {
                    strreturn = strreturn + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                }
                else
                {
                    strreturn = strreturn + "<BESFilmRelief ";
                }
            }
            else
            {
                // From 2017 BESFilmRelief still opens, but without amtbesself, and the remaining
                // checks add the other attributes.
                strreturn = strreturn + "<BESFilmRelief ";
            }

            // eiiamtself is written from 2011 onward and only when positive.
            if (TaxYear>2010 && dbleiiamtself > 0)
            {
                strreturn = strreturn + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";               
            }

            // amtfilmself uses != 0, so a negative film amount is written too.
            if (intamtfilmself != 0)
            {
                strreturn = strreturn + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
            }

            // eiiaddtnlamtself is written from 2015 onward.
            if (TaxYear > 2014 && dbleiiaddtnlamtself > 0)
            {
                strreturn = strreturn + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
            }

            // seedcapitalself closes BESFilmRelief. For TaxYear 2018 with an EII amount of 1000
            // and the others 0, the element is "<BESFilmRelief  eiiamtself=\"1000\"/>".
            if (intseedcapitalself > 0)
            {
                strreturn = strreturn + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }

            // RelativeAllowance is always written, and relativeallow is the attribute that closes
            // the tag.
            if (intnorelative > 0)
            {
                strreturn = strreturn + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                strreturn += " <RelativeAllowance ";
            }
            if (intrelativeallow > 0)
            {
                strreturn = strreturn + " relativeallow=\"" + intrelativeallow.ToString() + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }
            // The field is replaced by "" in place, like the other string fields in this method.
            if (strlandlord == null)
            {
                strlandlord = "";
            }


            // RentAllowance exists only before 2018. From 2018 no RentAllowance element is written
            // at all, and the landlord and address fields are left untouched.
            if (TaxYear < 2018)
            {
                if (strlandlord != "")
                {
                    // The landlord name is trimmed and converted inline, so the strlandlord field
                    // keeps its original text, unlike the PPSN and address fields below.
                    strreturn = strreturn + " <RentAllowance landlord=\"" + GlobalFunction.ChangeText(strlandlord.Trim()) + "\"";
                }
                else
                {
                    strreturn = strreturn + " <RentAllowance ";
                }

                if (strlandlordppsn == null)
                {
                    strlandlordppsn = "";
                }
                // The landlord name, the landlord PPSN and the address lines pass through
                // GlobalFunction.ChangeText after trimming.
                strlandlordppsn = GlobalFunction.ChangeText(strlandlordppsn.Trim());

                // An empty landlord PPSN after conversion leaves the attribute out.
                if (strlandlordppsn != "")
                {
                    strreturn = strreturn + " landlordppsn=\"" + strlandlordppsn + "\"";
                }
                if (strlordaddress1 == null)
                {
                    strlordaddress1 = "";
                }

                // The address field is overwritten with its trimmed, converted form, so the
                // instance keeps that form after the method returns.
                strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());

                if (strlordaddress1 != "")
                {
                    strreturn = strreturn + " lordaddress1=\"" + strlordaddress1.Trim() + "\"";
                }
                if (strlordaddress2 == null)
                {
                    strlordaddress2 = "";
                }

                strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());
                // The second landlord address line follows the same in-place conversion and is
                // left out when empty.
                if (strlordaddress2 != "")
                {
                    strreturn = strreturn + " lordaddress2=\"" + strlordaddress2.Trim() + "\"";
                }
                if (strrentaddress1 == null)
                {
                    strrentaddress1 = "";
                }

                strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());
                // Rented-property address lines follow the same in-place conversion and are left
                // out when empty.
                if (strrentaddress1 != "")
                {
                    strreturn = strreturn + " rentaddress1=\"" + strrentaddress1.Trim() + "\"";
                }
                if (strrentaddress2 == null)
                {
                    strrentaddress2 = "";
                }

                strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());
                if (strrentaddress2 != "")
                {
                    strreturn = strreturn + " rentaddress2=\"" + strrentaddress2.Trim() + "\"";
                }

                if (strrentaddress3 == null)
                {
                    strrentaddress3 = "";
                }

                strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());
                if (strrentaddress3 != "")
                {
                    strreturn = strreturn + " rentaddress3=\"" + strrentaddress3.Trim() + "\"";
                }
                // Only one rent attribute can appear. rentpaid needs rentpaids55 at 0, and the
                // reverse also holds. If rentpaid is 5000 and rentpaids55 is 3000, or both are 0,
                // neither is written and the tag just closes.
                if ((intrentpaid > 0) && (intrentpaids55 == 0))
                {
                    strreturn = strreturn + " rentpaid=\"" + intrentpaid.ToString() + "\"/>";
                }
                else if ((intrentpaid == 0) && (intrentpaids55 > 0))
                {
                    strreturn = strreturn + " rentpaids55=\"" + intrentpaids55.ToString() + "\"/>";
                }
                else
                {
                    strreturn += "/>";
                }
            }

            // HomeAllowance is always written, and its lookback attribute is always present and
            // closes the tag.
            strreturn += " <HomeAllowance ";
            if (intclaim > 0)
            {
                strreturn = strreturn + " claim=\"" + intclaim.ToString() + "\"";
            }

            // Yes/no fields become "true" only when the trimmed, upper-cased text is "YES". For
            // example, " yes " gives true, while "Y" or "1" gives false.
            if (strlookback.Trim().ToUpper() == "YES")
            {
                strreturn += " lookback=\"true\"/>";
            }
            else
            {
                strreturn += " lookback=\"false\"/>";
            }

            // BlindAllowance always carries both blindallowself and dogallowself, each as true or
            // false.
            strreturn += " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strreturn += "true\"";
            }
            else
            {
                strreturn += "false\"";
            }
            strreturn += " dogallowself=\"";
            if (strdogallowself.Trim().ToUpper() == "YES")
            {
                strreturn += "true\"/>";
            }
            else
            {
                strreturn += "false\"/>";
            }
            // JobAssistance is always present, with its amount only when positive.
            if (intamtjobclaimself > 0)
            {
                strreturn = strreturn + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"/>";
            }
            else
            {
                strreturn += " <JobAssistance/>";
            }

            // FisherTaxCredit is written only from 2017. Its spouse days attribute closes the tag.
            if (TaxYear > 2016)
            {
                if (intftcdaysatseaself > 0)
                {
                    strreturn = strreturn + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else
                {
                    strreturn += " <FisherTaxCredit ";
                }
                if (intftcdaysatseaspouse > 0)
                {
                    strreturn = strreturn + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                {
                    strreturn += "/>";
                }
            }

            // SharePurchase is always present, with its amount only when positive.
            if (intamtshareself > 0)
            {
                strreturn = strreturn + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"/>";
            }
            else
            {
                strreturn += " <SharePurchase/>";
            }
            // SeaAllowance has three optional attributes, and seasalaryself is the one that closes
            // the tag.
            if (intseaclaimself > 0)
            {
                strreturn = strreturn + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                strreturn += " <SeaAllowance ";
            }
            if (intseanodaysself > 0)
            {
                strreturn = strreturn + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }

            if (intseasalaryself > 0)
            {
                strreturn = strreturn + " seasalaryself=\"" + intseasalaryself.ToString() + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }

            // ServiceCharges is written only for 2011 and earlier years.
            if (TaxYear <= 2011)
            {
                if (intsctagsystemself > 0)
                {
                    strreturn = strreturn + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"/>";
                }
                else
                {
                    strreturn += "<ServiceCharges/>";
                }
            }

            // updated following restructure of gifts & donations
            if (TaxYear < 2013)
            {
                // Before 2013 GiftsDonations carries approvedbodies, approvedcharities and
                // approvedsportbodies, and the last one closes the tag.
                if (intapprovedbodies > 0)
                {
                    strreturn = strreturn + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else
                {
                    strreturn += " <GiftsDonations ";
                }
                if (dblapprovedcharities > 0)
                {
                    strreturn = strreturn + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }

                if (intapprovedsportbodies > 0)
                {
                    strreturn = strreturn + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"/>";
                }
                else
                {
                    strreturn += "/>";
                }
            }
            else // from 2013 - Approved bodies dropped
            {
                // From 2013 the self sports bodies amount opens the element. The name and address
                // text is added only for years after 2013 and only when that amount is positive,
                // and it is inserted as held, without ChangeText.
                if (intapprovedsportbodies > 0)
                {
                    strreturn = strreturn + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    if (TaxYear > 2013) // approved Sports bodies names must be returned as an element of that tage
                    {
                        strreturn = strreturn + " approvedsportsbodiesnameaddress=\"" + strapprovedsportsbodiesnameaddress + "\"";
                    }
                }
                else
                {
                    strreturn += " <GiftsDonations ";
                }

                // The spouse attributes close the tag. In 2013 only the spouse amount is written,
                // and from 2014 the spouse name and address follow it.
                if (intapprovedsportbodiesspouse > 0)
                {
                    if (TaxYear > 2013) // approved Sports bodies names must be returned as an element of that tage
                    {
                        strreturn = strreturn + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strreturn = strreturn + " approvedsportsbodiesnameaddressspouse=\"" + strapprovedsportsbodiesnameaddressspouse + "\"/>";
                    }
                    else
                    {
                        strreturn = strreturn + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }
                }
                else
                { strreturn += "/>"; }
            }


            // IncapacitatedPersonAllow is always present, with its amount only when positive.
            if (intincappersonallow > 0)
            {
                strreturn = strreturn + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"/>";
            }
            else
            {
                strreturn += " <IncapacitatedPersonAllow/>";
            }

            // EarnedIncomeCredit is written from 2016 and always carries both the self and spouse
            // flags.
            if (TaxYear >= 2016)
            {
                strreturn += " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strreturn += " earnedincomecreditself=\"true\"";
                }
                else
                {
                    strreturn += " earnedincomecreditself=\"false\"";
                }
                if (strearnedincomecreditspouse.Trim().ToUpper() == "YES")
                {
                    strreturn += " earnedincomecreditspouse=\"true\"";
                }
                else
                {
                    strreturn += " earnedincomecreditspouse=\"false\"";
                }
                strreturn += "/>";
            }

            
            // updated (2024) below for new tuition fees returns

            if (TaxYear <= 2010)
            {
                // Up to 2010 TuitionFees is a single element that is self-closed with an optional
                // amount.
                if (intapprovedcollegesself > 0)
                {
                    strreturn = strreturn + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"/>";
                }
                else
                {
                    strreturn += " <TuitionFees/>";
                }
            }
            else
            {
                // From 2011 ReturnTutionFees builds the inner content from the table for this
                // year. If that content is blank, no TuitionFees element is written at all, unlike
                // the empty <TuitionFees/> written up to 2010.
                string strTutionFees = ReturnTutionFees(dtblTutionFees, TaxYear);
                
                if (strTutionFees.Trim().Length > 0)
                {
                    strreturn = strreturn + " <TuitionFees> " + strTutionFees + "</TuitionFees>";                    
                }
            }


            // OccupierRelief is opened here and left open. The branches below either self-close it
            // or turn it into a container.
            strreturn += " <OccupierRelief indicatepropincentiveself=\"";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strreturn += "true\"";
            }
            else
            {
                strreturn += "false\"";
            }


            // From 2015 OccupierRelief becomes a container. Its attributes are followed by ">",
            // then one LivingCityInitiative child, then the closing tag.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strreturn = strreturn + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (intoccupierreliefself > 0)
                {
                    strreturn = strreturn + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
                }

                strreturn += ">";

                if (dblamountDueCurrYearSelf > 0)
                {
                    strreturn = strreturn + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                }
                else
                {
                    strreturn += " <LivingCityInitiative ";
                }
                // The text attributes are written when they are non-blank after trimming, but the
                // value itself is inserted untrimmed.
                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strreturn = strreturn + " addressQualPremisesSelf=\"" + straddressQualPremisesSelf + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strreturn = strreturn + " identifierSelf=\"" + stridentifierSelf + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strreturn = strreturn + " aggQualExpendDetailsSelf=\"" + straggQualExpendDetailsSelf + "\"";
                }
                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strreturn = strreturn + " refNumberSelf=\"" + strrefNumberSelf + "\"";
                }
                if (dblmarketValueSelf > 0)
                {
                    strreturn = strreturn + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                }
                strreturn += "/>"; ;
                strreturn += " </OccupierRelief>";

            }
            else if (intoccupierreliefself > 0)
            {
                // Up to 2014 occupierreliefself is the last attribute and closes the tag. Without
                // it, the tag is closed bare below.
                strreturn = strreturn + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }
            // TradeUnion is written only for 2010 and earlier years.
            if (TaxYear <= 2010)
            {
                strreturn += " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strreturn += "true\"/>";
                }
                else
                {
                    strreturn += "false\"/>";
                }
            }
            // IncapacitatedChildAllow is left open here. The child block below either closes it as
            // a container or self-closes it, and before 2013 it is always self-closed.
            if (intincapchildallowamt > 0)
            {
                strreturn = strreturn + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                strreturn += " <IncapacitatedChildAllow ";
            }
            if (intnumincapchild > 0)
            {
                strreturn = strreturn + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }

            // 2013 onwards add incapacitated Childs ppsn
            if (TaxYear >= 2013)
            {
                // blnfirst records whether any child element has been written. The first one
                // written is prefixed with " >" to end the still-open parent tag.
                bool blnfirst = false;
                foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                {
                    int intordno = GlobalFunction.SetIntegerValue(dr["OrderNo"]);
                    // Convert.ToDateTime(null) yields DateTime.MinValue, so any row whose date of
                    // birth resolves to MinValue is skipped.
                    if (GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]) != System.Convert.ToDateTime(null)) // only add if a date of birth
                    {
                        // From 2014 each child carries its PPSN as well, when that value is
                        // non-empty. Earlier years write the date of birth alone.
                        if (TaxYear >= 2014)
                        {
                            if (blnfirst == false)
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    // ToShortDateString follows the current culture's short date
                                    // pattern, so the date text depends on the machine's settings.
                                    strreturn = strreturn + " >  <IncapacitatedChilds incapacitatedchilddob=\"" 
                                        + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() 
                                        + "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim() + "\"/>";
                                }
                                else
                                {
                                    strreturn = strreturn + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                            else
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strreturn = strreturn + "  <IncapacitatedChilds incapacitatedchilddob=\"" 
                                        + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() 
                                        + "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim() + "\"/>";
                                }
                                else
                                {
                                    strreturn = strreturn + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                        }
                        else // "old" versions of the schema wont support incapacitteatedChildppsn
                        {
                            if (blnfirst == false)
                            {
                                strreturn = strreturn + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                            else
                            {
                                strreturn = strreturn + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                        }
                        blnfirst = true;
                    }
                }

                // With two qualifying rows the output is " >  <IncapacitatedChilds .../>
                // <IncapacitatedChilds .../> </IncapacitatedChildAllow>". With none it is just
                // "/>".
                if (blnfirst == true)
                {
                    strreturn = strreturn + " </IncapacitatedChildAllow>";
                }
                else
                {
                    strreturn += "/>"; ;
                }
            }
            else
            { strreturn = strreturn + "/>"; }

            // LoanInterest is written only before 2014 and takes the intps parameter. It is
            // written even when that value is 0.
            if (TaxYear < 2014)
            {
                strreturn = strreturn + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"/>";
            }
            // YearOfMarriage is always present, and yomrelief is the attribute that closes its
            // tag.
            if (intamtrepaymentclaimedself > 0)
            {
                strreturn = strreturn + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                strreturn += " <YearOfMarriage ";
            }

            if (intamtrepaymentclaimedspouse > 0)
            {
                strreturn = strreturn + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }

            if (intamtspouseincome > 0)
            {
                strreturn = strreturn + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }

            strreturn += " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strreturn += "true\"/>";
            }
            else
            {
                strreturn += "false\"/>";
            }
            // NonResidentLandlord uses the intiris and strtenppsns parameters, not fields. The
            // tenant PPSN is tested after trimming but inserted as passed.
            if (intiris > 0)
            {
                strreturn = strreturn + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                strreturn += " <NonResidentLandlord ";
            }

            if (strtenppsns.Trim().Length > 0)
            {
                strreturn = strreturn + " tenantppsnself=\"" + strtenppsns + "\"/>";
            }
            else
            {
                strreturn += "/>";
            }

            // PersonalTaxCredit is always present, and its amount is written only when positive.
            if (intamtpersonaltaxcredit > 0)
            {
                strreturn = strreturn + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }
            else
            {
                strreturn += "<PersonalTaxCredit/>";
            }

            // WidowedParentCredit is left out entirely unless its amount is positive.
            if (dblamtwidowedparentcredit > 0)
            {
                strreturn = strreturn + " <WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }
            // AgeTaxCredit uses >= 0, so an amount of 0 still writes amount="0".
            if (dblamtagetaxcredit >= 0)
            {
                strreturn = strreturn + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>"; 
            }

            // HRIClaims is written only for 2015 through 2023. A zero self claim still opens the
            // element with hriOnlineClaimSelf="0".
            if(TaxYear > 2014 && TaxYear < 2024)
            {
                // From 2016 HRIClaims may also carry the carried-forward and spouse amounts, and
                // the tag is closed after them.
                if (TaxYear >= 2016)
                {
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strreturn = strreturn + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    }
                    if (dblhriCarriedForwardSelf > 0)
                    {
                        strreturn = strreturn + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                    }
                    if (dblhriOnlineClaimSpouse > 0)
                    {
                        strreturn = strreturn + " hriOnlineClaimSpouse=\"" + dblhriOnlineClaimSpouse.ToString() + "\"";
                    }
                    strreturn += "/>";
                }                    
                else
                {
                    // For 2015 HRIClaims holds only the self claim and is self-closed at once.
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strreturn = strreturn + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                    }
                }
            }

            // The caller receives the concatenated elements as they stand. Nothing here wraps them
            // in a root element or checks that the result is valid XML.
            return strreturn;
        }
    }
}
