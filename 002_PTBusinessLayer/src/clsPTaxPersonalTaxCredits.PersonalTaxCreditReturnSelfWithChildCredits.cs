/*
 * Builds the personal tax credits section of a return as one XML text fragment by appending
 * elements, in a fixed order, to a single string. Most values come from members of the class
 * rather than from the parameters, so those members must be filled before the call. The parameters
 * supply the tax year, some loan-interest and landlord figures, and data tables that helper
 * methods turn into certificate and tuition fee entries or that the method reads for child rows.
 * The tax year decides which elements appear and which attributes each one carries. The result is
 * a run of sibling elements with no enclosing root, so it is only a well-formed document once
 * placed inside a parent element.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        // Returns Personal Tax Credits XML String
        public string PersonalTaxCreditReturnSelf(int intps, int intpss, int intps1, int intpss1, int intiris, int intirisp, string strtenppsns,
            string strtenppsnsp, double firmintpaidself, double firmintpaidspouse, double nonfirmintpaidself, double nonfirmintpaidspouse,
            int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert, DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild)
        {
            // Each section follows one pattern. The opening tag gets its first attribute only when
            // that value passes its check, and is otherwise written bare. Later attributes are
            // appended one at a time, and the tag is closed last with '/>' or '>'. Numbers are
            // written with ToString() under the current culture. Except where
            // GlobalFunction.ChangeText is called, values are inserted unchanged. The order of
            // these statements therefore fixes both the element order and where each tag gets
            // closed.
            string strXML = "";

            // NursingExpenses always has a body, so it is opened with '>' whether or not
            // amtnursingexpenses is written; an amount of 0 or less simply leaves the attribute
            // off.
            if (dblamtnursingexpenses > 0)
                strXML = strXML + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            else
                strXML = strXML + "<NursingExpenses>";

            // NursingExpensesDtls always holds exactly one NursingHomeExpenses child followed by
            // one Deductions child.
            strXML = strXML + " <NursingExpensesDtls> ";

            // Turning null into an empty string lets the comparison with "" treat a missing name
            // and an empty one alike; the member keeps the empty string after the call.
            if (strnursinghome1 == null)
                strnursinghome1 = "";
            if (strnursinghome1 != "")
                strXML = strXML + " <NursingHomeExpenses nursinghome1=\"" + strnursinghome1 + "\"";
            else
                strXML = strXML + " <NursingHomeExpenses ";

            // This branch closes the NursingHomeExpenses tag; when the amount is 0 the bare '/>'
            // is still needed so the tag does not stay open.
            if (intnursinghomeexpenses > 0)
                strXML = strXML + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            else
                strXML = strXML + "/>";

            if (intcompensation > 0)
                strXML = strXML + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            else
                strXML = strXML + " <Deductions ";

            // The two middle deductions only add attributes, and the totaldeductions branch below
            // closes the tag in both of its cases. For example, insdeduction 50 with total 0 gives
            // <Deductions insdeduction="50"/>.
            if (intinsdeduction > 0)
                strXML = strXML + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            if (intpublicdeduction > 0)
                strXML = strXML + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            if (inttotaldeductions > 0)
                strXML = strXML + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            else
                strXML = strXML + "/>";

            strXML = strXML + " </NursingExpensesDtls> ";
            strXML = strXML + "</NursingExpenses>";

            // MedicalExpenses mirrors the nursing block: an optional amount on an element that
            // always wraps a MedicalExpensesDtls body with a MedExpenses child and a Deductions
            // child.
            if (intamtmedexpenses > 0)
                strXML = strXML + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            else
                strXML = strXML + " <MedicalExpenses> ";

            #region Medical Expense Details...
            strXML = strXML + " <MedicalExpensesDtls> ";

            // MedExpenses is always emitted, carrying totalexpenses only when it is positive.
            if (dbltotalexpenses > 0)
                strXML = strXML + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
            else
                strXML = strXML + " <MedExpenses/> ";

            if (dblcompensationO > 0)
                strXML = strXML + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            else
                strXML = strXML + " <Deductions ";

            // Compensation and totaldeductions need a value above zero, but these two are written
            // for any nonzero value, so a deduction of -20 still appears as insdeduction="-20".
            if (dblinsdeductionO != 0)
                strXML = strXML + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            if (dblpublicdeductionO != 0)
                strXML = strXML + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            if (dbltotaldeductionsO > 0)
                strXML = strXML + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            else
                strXML = strXML + "/>";

            strXML = strXML + "</MedicalExpensesDtls>";
            #endregion Medical Expense Details...
            strXML = strXML + "</MedicalExpenses>";


            // HealthInsurance is always emitted and is left empty when amthealthself is 0 or less.
            if (intamthealthself > 0)
                strXML = strXML + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"/>";
            else
                strXML = strXML + "<HealthInsurance/>";

            // BES FILM RELIEF
            if (TaxYear < 2017)
            {
                // From 2017 the BES amount is never written, even if intamtbesself is set; before
                // 2017 it is written only when positive.
                if (intamtbesself > 0)
                {
                    strXML = strXML + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                }
                else
                {
                    strXML = strXML + "<BESFilmRelief ";
                }
            }
            else
            {
                strXML = strXML + "<BESFilmRelief ";
            }
            if (intamtfilmself != 0)
                strXML = strXML + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
            // The EII amounts depend on the year: eiiamtself from 2011 and eiiaddtnlamtself from
            // 2015, each only when positive. amtfilmself above is written for any nonzero value.
            if (TaxYear > 2010 && dbleiiamtself > 0)
                strXML = strXML + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
            if (TaxYear > 2014 && dbleiiaddtnlamtself > 0)
                strXML = strXML + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
            // seedcapitalself is the last attribute, so its branch supplies the '>' that ends the
            // opening tag. The certificate elements that follow then become children of
            // BESFilmRelief.
            if (intseedcapitalself > 0)
                strXML = strXML + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\">";
            else
                strXML = strXML + ">";

            #region BES Certs...
            // Each certificate helper returns XML text for one table and year. BES and film
            // certificates are always requested, EII ones only from 2011, and EII 3A ones only
            // from 2015, matching the attribute years above.
            strXML = strXML + ReturnBESCert(TaxYear, dtblBESCert);
            #endregion BES Certs...
            #region EII Certs...
            if (TaxYear > 2010)
                strXML = strXML + ReturnEiiCertSelf(dtblEiiCert, TaxYear);
            #endregion EII Certs...
            #region EII 3A Certs...
            if (TaxYear > 2014)
            {
                strXML = strXML + ReturnEii3ACertSelf(dtblEII3ACert, TaxYear);
            }
            #endregion
            #region Film Certs...
            strXML = strXML + ReturnFilmCert(dtblFilmCert, TaxYear);
            #endregion Film Certs...

            // The closing tag is written whatever the helpers returned, so BESFilmRelief is
            // present in every return, possibly with no children.
            strXML = strXML + " </BESFilmRelief>";

            // SURE ALLOWANCE...  
            #region Surre..,
            if (TaxYear >= 2019)
            {
                // SureAllowance and EiiAllowance exist only from 2019. If company name, tax number
                // and SURE date are all given, amount attributes are written for any value of zero
                // or more, so zeros are kept; otherwise only positive amounts are written.
                // Convert.ToDateTime(null) yields DateTime.MinValue, which serves as the no-date
                // value. Trim is called directly on both strings, so they must not be null.
                // Example: amttotaldeductself 0 with all three details gives
                // amttotaldeductself="0"; without the tax number it is left off.
                if (strSureAllowance_companyself.Trim().Length > 0 && strSureAllowance_taxnumberself.Trim().Length > 0 && dtSureAllowance_suredateself != System.Convert.ToDateTime(null))
                {
                    // Inside this branch the company, tax number and date checks below always
                    // pass, because the outer condition already required all three.
                    if (dblSureAllowance_amteliself >= 0)
                        strXML = strXML + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    else
                        strXML = strXML + " <SureAllowance ";

                    if (strSureAllowance_companyself.Trim().Length > 0)
                        strXML = strXML + " companyself=\"" + strSureAllowance_companyself + "\"";
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                        strXML = strXML + " taxnumberself=\"" + strSureAllowance_taxnumberself + "\"";
                    if (dtSureAllowance_suredateself != System.Convert.ToDateTime(null))
                        strXML = strXML + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    if (dblSureAllowance_amttotaldeductself >= 0)
                        strXML = strXML + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                        strXML = strXML + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                        strXML = strXML + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                        strXML = strXML + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                        strXML = strXML + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                        strXML = strXML + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                        strXML = strXML + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                        strXML = strXML + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    // amtinvestedprevself is added only from 2022, in both branches.
                    if (TaxYear >= 2022 && dblSureAllowance_amtinvestedprevself >= 0)
                        strXML = strXML + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";

                    // Every attribute here is optional, so the tag is closed on its own after the
                    // last check.
                    strXML = strXML + "/>";
                }
                else
                {
                    if (dblSureAllowance_amteliself > 0)
                        strXML = strXML + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    else
                        strXML = strXML + " <SureAllowance ";

                    if (strSureAllowance_companyself.Trim().Length > 0)
                        strXML = strXML + " companyself=\"" + strSureAllowance_companyself + "\"";
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                        strXML = strXML + " taxnumberself=\"" + strSureAllowance_taxnumberself + "\"";
                    if (dtSureAllowance_suredateself != System.Convert.ToDateTime(null))
                        strXML = strXML + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    if (dblSureAllowance_amttotaldeductself > 0)
                        strXML = strXML + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                        strXML = strXML + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                        strXML = strXML + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                        strXML = strXML + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                        strXML = strXML + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                        strXML = strXML + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                        strXML = strXML + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                        strXML = strXML + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    if (TaxYear >= 2022 && dblSureAllowance_amtinvestedprevself > 0)
                        strXML = strXML + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";

                    strXML = strXML + "/>";
                }
                #region EII ALLOWANCE...
                // amtsharesyearbeforeself is written only before 2021. From 2021 EiiAllowance
                // starts bare and carries only the three-years-before and carry-forward amounts.
                if (TaxYear < 2021)
                {
                    if (dblamtsharesyearbeforeself > 0)
                        strXML = strXML + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                    else
                        strXML = strXML + " <EiiAllowance ";
                }
                else
                    strXML = strXML + " <EiiAllowance ";

                if (dblamtsharesthreeyearsbeforeself > 0)
                    strXML = strXML + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                if (dblamtclaimedcarryfwdself > 0)
                    strXML = strXML + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                if (dblamtclaimedcarryfwdnotusedself > 0)
                    strXML = strXML + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";

                strXML = strXML + "/>";
                #endregion EII ALLOWANCE...
            }
            #endregion Surre..
            // RelativeAllowance is always present. A positive relativeallow closes the tag;
            // otherwise the bare '/>' does.
            if (intnorelative > 0)
                strXML = strXML + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            else
                strXML = strXML + " <RelativeAllowance ";

            if (intrelativeallow > 0)
                strXML = strXML + " relativeallow=\"" + intrelativeallow.ToString() + "\"/>";
            else
                strXML = strXML + "/>";

            // RENT...
            if (strlandlord == null)
                strlandlord = "";
            // RentAllowance is written only before 2018; from 2018 the whole element is left out.
            // Each text value is trimmed and passed through GlobalFunction.ChangeText before being
            // written. Most are assigned back, so those class members hold the processed text
            // after the call.
            if (TaxYear < 2018)
            {
                if (strlandlord != "")
                    strXML = strXML + " <RentAllowance landlord=\"" + GlobalFunction.ChangeText(strlandlord.Trim()) + "\"";
                else
                    strXML = strXML + " <RentAllowance ";

                if (strlandlordppsn == null)
                    strlandlordppsn = "";
                strlandlordppsn = GlobalFunction.ChangeText(strlandlordppsn.Trim());
                if (strlandlordppsn != "")
                    strXML = strXML + " landlordppsn=\"" + strlandlordppsn + "\"";

                if (strlordaddress1 == null)
                    strlordaddress1 = "";
                strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());
                if (strlordaddress1 != "")
                    strXML = strXML + " lordaddress1=\"" + strlordaddress1.Trim() + "\"";

                if (strlordaddress2 == null)
                    strlordaddress2 = "";
                strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());
                if (strlordaddress2 != "")
                    strXML = strXML + " lordaddress2=\"" + strlordaddress2.Trim() + "\"";

                if (strrentaddress1 == null)
                    strrentaddress1 = "";
                strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());
                if (strrentaddress1 != "")
                    strXML = strXML + " rentaddress1=\"" + strrentaddress1.Trim() + "\"";

                if (strrentaddress2 == null)
                    strrentaddress2 = "";
                strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());
                if (strrentaddress2 != "")
                    strXML = strXML + " rentaddress2=\"" + strrentaddress2.Trim() + "\"";

                if (strrentaddress3 == null)
                    strrentaddress3 = "";
                strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());
                if (strrentaddress3 != "")
                    strXML = strXML + " rentaddress3=\"" + strrentaddress3.Trim() + "\"";

                // From 2012 rentconfirmationself is always written. It is true only when the
                // member reads YES in any letter case after trimming, and false for any other
                // text.
                if (TaxYear >= 2012)
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                        strXML = strXML + " rentconfirmationself=\"true\"";
                    else
                        strXML = strXML + " rentconfirmationself=\"false\"";

                // At most one rent figure is written: rentpaid when only it is positive,
                // rentpaids55 when only it is positive. With rentpaid 1200 and rentpaids55 0 the
                // output is rentpaid="1200". When both are positive, or both are zero, neither
                // appears and the tag is closed bare.
                if (intrentpaid > 0 && intrentpaids55 == 0)
                    strXML = strXML + " rentpaid=\"" + intrentpaid.ToString() + "\"/>";
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                    strXML = strXML + " rentpaids55=\"" + intrentpaids55.ToString() + "\"/>";
                else
                    strXML = strXML + "/>";
            }
            // Homeowner Allowance !!
            strXML = strXML + " <HomeAllowance ";
            // HomeAllowance is always written. It carries claim only when positive, and lookback
            // is always present as true or false.
            if (intclaim > 0)
                strXML = strXML + " claim=\"" + intclaim.ToString() + "\"";

            if (strlookback.Trim().ToUpper() == "YES")
                strXML = strXML + " lookback=\"true\"/>";
            else strXML = strXML + " lookback=\"false\"/>";

            // Blind Allowance
            strXML = strXML + " <BlindAllowance blindallowself=\"";
            // blindallowself is always written as true or false. The dog entry then depends on the
            // year: a dogallowself flag before 2019, a numeric dogcreditself from 2019 only when
            // positive, otherwise nothing. Each of these branches closes the tag.
            if (strblindallowself.Trim().ToUpper() == "YES")
                strXML = strXML + "true\"";
            else
                strXML = strXML + "false\"";
            if (TaxYear < 2019)
            {
                strXML = strXML + " dogallowself=\"";
                if (strdogallowself.Trim().ToUpper() == "YES")
                    strXML = strXML + "true\"/>";
                else strXML = strXML + "false\"/>";
            }
            else if (TaxYear >= 2019 && intdogcreditself > 0)
            {
                strXML = strXML + " dogcreditself=\"" + intdogcreditself.ToString() + "\"/>";
            }
            else
                strXML = strXML + "/>";

            #region Introduced in 2019, AssistAllowance...
            if (TaxYear >= 2019)
            {
                // AssistAllowance appears only from 2019, with assistdogself when positive. It has
                // no other attribute, so the tag is closed straight after.
                if (intassistdogself > 0)
                    strXML = strXML + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                else
                    strXML = strXML + " <AssistAllowance ";


                strXML = strXML + "/>";
            }
            #endregion

            // Job Assist
            if (intamtjobclaimself > 0)
                strXML = strXML + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"/>";
            else
                strXML = strXML + " <JobAssistance/>";

            // FisherTaxCredit
            if (TaxYear > 2016)
            {
                // FisherTaxCredit is written from 2017 with days at sea for the taxpayer and for
                // the spouse, each only when positive; the spouse branch closes the tag.
                if (intftcdaysatseaself > 0)
                    strXML = strXML + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                else
                    strXML = strXML + " <FisherTaxCredit ";

                if (intftcdaysatseaspouse > 0)
                    strXML = strXML + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                else
                    strXML = strXML + "/>";
            }

            // Share Purchase
            if (TaxYear <= 2011)
            {
                // SharePurchase, and ServiceCharges further down, are written only up to 2011.
                if (intamtshareself > 0)
                    strXML = strXML + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"/>";
                else
                    strXML = strXML + " <SharePurchase/>";
            }

            // Sea Allowance
            if (intseaclaimself > 0)
                strXML = strXML + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            else
                strXML = strXML + " <SeaAllowance ";

            // SeaAllowance is always present; a positive seasalaryself closes the tag, otherwise
            // the bare '/>' does.
            if (intseanodaysself > 0)
                strXML = strXML + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            if (intseasalaryself > 0)
                strXML = strXML + " seasalaryself=\"" + intseasalaryself.ToString() + "\"/>";
            else
                strXML = strXML + "/>";

            // ServiceCharges
            if (TaxYear <= 2011)
            {
                if (intsctagsystemself > 0)
                    strXML = strXML + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"/>";
                else
                    strXML = strXML + "<ServiceCharges/>";
            }

            // gifts
            if (TaxYear < 2013)
            {
                // Before 2013 GiftsDonations holds approved bodies, charities and sports bodies.
                // From 2013 only the sports body amounts for taxpayer and spouse are kept.
                if (intapprovedbodies > 0)
                    strXML = strXML + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                else
                    strXML = strXML + " <GiftsDonations ";

                if (dblapprovedcharities > 0)
                    strXML = strXML + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                if (intapprovedsportbodies > 0)
                    strXML = strXML + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"/>";
                else
                    strXML = strXML + "/>";
            }
            else
            {
                if (intapprovedsportbodies > 0)
                {
                    strXML = strXML + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";

                    // After 2013 the name-and-address text is written whenever the amount is
                    // positive, even if that text is empty, because only the amount is checked.
                    if (TaxYear > 2013)
                        strXML = strXML + " approvedsportsbodiesnameaddress=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddress)) + "\"";
                }
                else
                    strXML = strXML + " <GiftsDonations ";
                // The spouse amount is appended whether or not the taxpayer's was written, because
                // either opening form leaves the tag open. The spouse branch or the final '/>'
                // then closes it.
                if (intapprovedsportbodiesspouse > 0)
                {
                    if (TaxYear > 2013)
                    {
                        strXML = strXML + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strXML = strXML + " approvedsportsbodiesnameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddressspouse)) + "\"/>";
                    }
                    else
                        strXML = strXML + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                }
                else
                    strXML = strXML + "/>";
            }

            // IncapacitatedPersonAllow
            if (intincappersonallow > 0)
                strXML = strXML + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"/>";
            else
                strXML = strXML + " <IncapacitatedPersonAllow/>";
            #region Fill EarnedIncomeCredit...
            // From 2016 EarnedIncomeCredit is always emitted, with earnedincomecreditself true or
            // false.
            if (TaxYear >= 2016)
            {
                strXML = strXML + " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                    strXML = strXML + " earnedincomecreditself=\"true\"";
                else
                    strXML = strXML + " earnedincomecreditself=\"false\"";
                strXML = strXML + "/>";
            }
            #endregion Fill EarnedIncomeCredit...

            // Tution Fee...
            if (TaxYear <= 2010)
            {
                if (intapprovedcollegesself > 0)
                    strXML = strXML + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"/>";
                else
                    strXML = strXML + " <TuitionFees/>";
            }
            else
            {
                // From 2011 tuition fees come from the table through ReturnTutionFees. The
                // TuitionFees wrapper is added only when that text is not blank, so a blank result
                // means no TuitionFees element at all. Up to 2010 an empty <TuitionFees/> is still
                // written.
                string ToutionFeeXML = ReturnTutionFees(dtblTutionFees, TaxYear);

                if (ToutionFeeXML.Trim().Length > 0)
                    strXML = strXML + " <TuitionFees> " + ToutionFeeXML + "</TuitionFees>";
            }

            // Occupier Relief Credit (Principal Private Residence)
            strXML = strXML + " <OccupierRelief indicatepropincentiveself=\"";
            // indicatepropincentiveself is always written. From 2015 the element gets a body
            // holding LivingCityInitiative and a closing tag. Before 2015 it stays one
            // self-closing tag, with occupierreliefself only when positive.
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
                strXML = strXML + "true\"";
            else strXML = strXML + "false\"";

            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                    strXML = strXML + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";

                if (intoccupierreliefself > 0)
                    strXML = strXML + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
                // This '>' ends the OccupierRelief opening tag so LivingCityInitiative becomes its
                // child. That child's text attributes are written only when non-blank and are
                // passed through GlobalFunction.ChangeText.
                strXML = strXML + ">";
                if (dblamountDueCurrYearSelf > 0)
                    strXML = strXML + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                else
                    strXML = strXML + " <LivingCityInitiative ";
                if (straddressQualPremisesSelf.Trim().Length > 0)
                    strXML = strXML + " addressQualPremisesSelf=\"" + GlobalFunction.ChangeText(straddressQualPremisesSelf) + "\"";
                if (stridentifierSelf.Trim().Length > 0)
                    strXML = strXML + " identifierSelf=\"" + GlobalFunction.ChangeText(stridentifierSelf) + "\"";
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                    strXML = strXML + " aggQualExpendDetailsSelf=\"" + GlobalFunction.ChangeText(straggQualExpendDetailsSelf) + "\"";
                if (strrefNumberSelf.Trim().Length > 0)
                    strXML = strXML + " refNumberSelf=\"" + GlobalFunction.ChangeText(strrefNumberSelf) + "\"";
                if (dblmarketValueSelf > 0)
                    strXML = strXML + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                strXML = strXML + "/>";

                strXML = strXML + " </OccupierRelief>";
            }
            else if (intoccupierreliefself > 0)
                strXML = strXML + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"/>";
            else strXML = strXML + "/>";

            // Trade Union Subscription
            if (TaxYear <= 2010)
            {
                strXML = strXML + " <TradeUnion tradeunionsubself=\"";
                // TradeUnion is written only up to 2010, always with a true or false flag.
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                    strXML = strXML + "true\"/>";
                else strXML = strXML + "false\"/>";
            }

            // Incapacitated Child Credit
            if (intincapchildallowamt > 0)
                strXML = strXML + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            else
                strXML = strXML + " <IncapacitatedChildAllow ";
            // The IncapacitatedChildAllow opening tag is left open here; the code below decides
            // whether it is closed with '/>' or given children.
            if (intnumincapchild > 0)
                strXML = strXML + " numincapchild=\"" + intnumincapchild.ToString() + "\"";

            // From 2013 each child row whose date of birth is not DateTime.MinValue becomes an
            // IncapacitatedChilds child element. DataSet records whether the opening tag has been
            // closed: the first qualifying row prefixes ' >' to close it, later rows do not. From
            // 2014 the PPSN is added when the row has one. Example: with three rows where only the
            // second lacks a date, two children are written, and the first carries the ' >'.
            if (TaxYear >= 2013)
            {
                bool DataSet = false;
                foreach (DataRow Drow in dtblPersonalTaxCreditsChild.Rows)
                {
                    int StartYear = GlobalFunction.SetIntegerValue(Drow["OrderNo"]);
                    // Rows whose date converts to DateTime.MinValue are skipped entirely, so they
                    // neither add a child nor close the opening tag.
                    if (GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]) != System.Convert.ToDateTime(null))
                    {
                        if (TaxYear >= 2014)
                        {
                            if (!DataSet)
                                if (GlobalFunction.SetString(Drow["incapacitatedchildppsn"]).Length > 0)
                                    strXML = strXML + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]).ToShortDateString() +
                                                "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(Drow["incapacitatedchildppsn"]).Trim() + "\"/>";
                                else
                                    strXML = strXML + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            else if (GlobalFunction.SetString(Drow["incapacitatedchildppsn"]).Length > 0)
                                strXML = strXML + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]).ToShortDateString() +
                                                "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(Drow["incapacitatedchildppsn"]).Trim() + "\"/>";
                            else
                                strXML = strXML + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                        }
                        else
                        {
                            if (!DataSet)
                                strXML = strXML + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            else
                                strXML = strXML + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(Drow["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                        }
                        // DataSet is set only after a row has been written, so the ' >' is added
                        // exactly once.
                        DataSet = true;
                    }
                }
                // If at least one child was written, the element needs a closing tag; if none was,
                // '/>' closes the still-open opening tag.
                if (DataSet)
                    strXML = strXML + " </IncapacitatedChildAllow>";
                else
                    strXML = strXML + "/>";
                // From 2014 LoanInterestFarm is always written, with self and spouse amounts from
                // the parameters when positive. LoanInterestNonFarm follows only for 2014 to 2016.
                // Years before 2014 get LoanInterest and LoanInterestPartnership below instead.
                if (TaxYear >= 2014)
                {
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        strXML = strXML + " <LoanInterestFarm ";
                        if (firmintpaidself > 0)
                            strXML = strXML + " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        if (firmintpaidspouse > 0)
                            strXML = strXML + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        strXML = strXML + "/>";
                    }
                    else
                        strXML = strXML + " <LoanInterestFarm/> ";

                    if (TaxYear < 2017)
                    {
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strXML = strXML + " <LoanInterestNonFarm ";
                            if (nonfirmintpaidself > 0)
                                strXML = strXML + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            if (nonfirmintpaidspouse > 0)
                                strXML = strXML + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            strXML = strXML + "/>";
                        }
                        else
                            strXML = strXML + " <LoanInterestNonFarm/> ";
                    }
                }
            }
            else
                strXML = strXML + "/>";

            // Before 2014 both loan interest elements are always written from intps and intps1, so
            // a zero still gives intpaidself="0".
            if (TaxYear < 2014)
            {
                strXML = strXML + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"/>";
                strXML = strXML + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"/>";
            }

            // Maintence Payments/Year Of Marriage
            if (intamtrepaymentclaimedself > 0)
                strXML = strXML + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            else
                strXML = strXML + " <YearOfMarriage ";
            // YearOfMarriage always ends with yomrelief, which closes the tag, so the optional
            // amounts before it need no closing of their own.
            if (intamtrepaymentclaimedspouse > 0)
                strXML = strXML + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            if (intamtspouseincome > 0)
                strXML = strXML + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";

            // year of marriage relief...      
            strXML = strXML + " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
                strXML = strXML + "true\"/>";
            else strXML = strXML + "false\"/>";

            // NonResidentLandlord takes its withheld tax from intiris and its tenant PPSN from
            // strtenppsns, both parameters. strtenppsns is trimmed only for the check, is written
            // as given, and must not be null.
            if (intiris > 0)
                strXML = strXML + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            else
                strXML = strXML + " <NonResidentLandlord ";

            if (strtenppsns.Trim().Length > 0)
                strXML = strXML + " tenantppsnself=\"" + strtenppsns + "\"/>";
            else strXML = strXML + "/>";

            // PersonalTaxCredit is always present and is left empty when the amount is 0 or less;
            // WidowedParentCredit below appears only for a positive amount.
            if (intamtpersonaltaxcredit > 0)
                strXML = strXML + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            else
                strXML = strXML + "<PersonalTaxCredit/>";

            if (dblamtwidowedparentcredit > 0)
                strXML = strXML + " <WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";

            // AgeTaxCredit is written for zero too, as amount="0", and is left out only for a
            // negative value.
            if (dblamtagetaxcredit >= 0)
            {
                strXML = strXML + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }

            // HRIClaims is written only for 2015 to 2023. From 2016 hriOnlineClaimSelf opens the
            // tag for a value of zero or more, and hriCarriedForwardSelf follows when positive. In
            // 2015 only the online claim is written.
            if (TaxYear > 2014 && TaxYear < 2024)
            {
                if (TaxYear >= 2016)
                {
                    if (dblhriOnlineClaimSelf >= 0)
                        strXML = strXML + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";

                    if (dblhriCarriedForwardSelf > 0)
                        strXML = strXML + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";

                    strXML = strXML + "/>";
                }
                else
                {
                    if (dblhriOnlineClaimSelf >= 0)
                        strXML = strXML + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                }
            }
            // The fragment is returned as built, with no wrapping element added.
            return strXML;
        }
    }
}
