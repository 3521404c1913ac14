/*
 * Builds the personal tax credits part of a return as an XML fragment by joining strings.
 * PersonalTaxCreditReturn1 reads most amounts, text values and yes/no flags from instance members
 * of the partial class. It takes the loan interest, withheld tax and tenant values, plus the
 * certificate, tuition and child tables, as parameters, and appends one element per relief in a
 * fixed order. TaxYear decides which elements and attributes are written at all. The Return*
 * helpers turn one DataTable each into a run of repeated elements, which the main method places
 * inside BESFilmRelief and TuitionFees; no root element wraps the result.
 */
using System;
using System.Data;
using System.Security;

namespace PT_BusinessLayer
{
    public partial class clsPTaxPersonalTaxCredits
    {
        /// <summary>
        /// Nearly every element follows one pattern. The start tag opens with its first attribute
        /// when that value passes its test, or opens bare otherwise. Middle attributes are added
        /// only when their own test passes. The last attribute's branch also writes "/&gt;", and
        /// its else branch writes only "/&gt;". So each element is closed by its final conditional,
        /// and any new attribute must be inserted before that one. Numbers are written with
        /// ToString() under the current culture, and only text values go through
        /// SecurityElement.Escape, which replaces XML-reserved characters with entities.
        /// </summary>
        public string PersonalTaxCreditReturn1(int intps, int intpss, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert, DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild)
        {
            // The string only ever grows by appending, so the order of the blocks below is exactly
            // the order of elements in the output.
            string strXml = "";

            // NursingExpenses holds its total as an attribute and wraps NursingExpensesDtls, which
            // holds NursingHomeExpenses and Deductions. All four elements are written even when
            // every amount is zero or less.
            if (dblamtnursingexpenses > 0)
            {
                strXml = strXml + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
            {
                strXml += "<NursingExpenses>";
            }
            strXml += " <NursingExpensesDtls> ";
            // Null becomes empty so the != "" test can decide whether the name attribute is
            // written; the member itself keeps the normalised value.
            if (strnursinghome1 == null) strnursinghome1 = "";
            if (strnursinghome1 != "")
            {
                strXml = strXml + " <NursingHomeExpenses nursinghome1=\"" + SecurityElement.Escape(strnursinghome1) + "\"";
            }
            else
            {
                strXml += " <NursingHomeExpenses ";
            }
            // This branch closes NursingHomeExpenses, with the amount when it is positive and bare
            // otherwise.
            if (intnursinghomeexpenses > 0)
            {
                strXml = strXml + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // Each nursing deduction is written only when above zero, and the totaldeductions
            // branch carries the closing "/>". For example, compensation 200 and total 0 gives
            // <Deductions compensation="200"/>.
            if (intcompensation > 0)
            {
                strXml = strXml + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                strXml += " <Deductions ";
            }
            if (intinsdeduction > 0)
            {
                strXml = strXml + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }
            if (intpublicdeduction > 0)
            {
                strXml = strXml + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }
            if (inttotaldeductions > 0)
            {
                strXml = strXml + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            strXml += " </NursingExpensesDtls> ";
            strXml += "</NursingExpenses>";
            // MedicalExpenses mirrors the nursing block. MedExpenses takes the place of
            // NursingHomeExpenses, and the deductions come from the members ending in O.
            if (intamtmedexpenses > 0)
            {
                strXml = strXml + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            }
            else
            {
                strXml += " <MedicalExpenses> ";
            }
            strXml += " <MedicalExpensesDtls> ";
            // MedExpenses is self-closed in both branches, so it never has children.
            if (dbltotalexpenses > 0)
            {
                strXml = strXml + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
            }
            else
            {
                strXml += " <MedExpenses/> ";
            }
            if (dblcompensationO > 0)
            {
                strXml = strXml + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
            {
                strXml += " <Deductions ";
            }
            // These two medical deductions are written whenever non-zero, so a negative value
            // appears in the output, unlike in the nursing deductions.
            if (dblinsdeductionO != 0)
            {
                strXml = strXml + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }
            if (dblpublicdeductionO != 0)
            {
                strXml = strXml + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }
            if (dbltotaldeductionsO > 0)
            {
                strXml = strXml + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            strXml += "</MedicalExpensesDtls>";
            strXml += "</MedicalExpenses>";
            // HealthInsurance is always written. It becomes an empty self-closed element when both
            // amounts are zero or less.
            if (intamthealthself > 0)
            {
                strXml = strXml + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"";
            }
            else
            {
                strXml += " <HealthInsurance ";
            }
            if (intamthealthspouse > 0)
            {
                strXml = strXml + " amthealthspouse=\"" + intamthealthspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // BESFilmRelief is assembled across several year gates. Before 2017 the BES amounts
            // may open the tag; from 2017 it opens bare and those members are not read. Example:
            // TaxYear 2016 with intamtbesself 500 starts <BESFilmRelief amtbesself="500", while
            // TaxYear 2017 with the same value starts <BESFilmRelief.
            if (TaxYear < 2017)
            {
                if (intamtbesself > 0)
                {
                    strXml = strXml + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                }
                else
                {
                    strXml += "<BESFilmRelief ";
                }
                if (intamtbesspouse != 0)
                {
                    strXml = strXml + " amtbesspouse=\"" + intamtbesspouse.ToString() + "\"";
                }
            }
            else
            {
                strXml += "<BESFilmRelief ";
            }
            // The EII amounts become attributes only after 2010, the same test that adds the
            // EiiCert elements further down.
            if (TaxYear > 2010)
            {
                if (dbleiiamtself > 0)
                {
                    strXml = strXml + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                }
                if (dbleiiamtspouse > 0)
                {
                    strXml = strXml + " eiiamtspouse=\"" + dbleiiamtspouse.ToString() + "\"";
                }
            }
            // The film amounts and the self seed-capital amount are written whenever non-zero, in
            // every tax year.
            if (intamtfilmself != 0)
            {
                strXml = strXml + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
            }
            if (intamtfilmspouse != 0)
            {
                strXml = strXml + " amtfilmspouse=\"" + intamtfilmspouse.ToString() + "\"";
            }
            if (intseedcapitalself != 0)
            {
                strXml = strXml + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"";
            }
            // The additional EII amounts join from 2015, the same year the Eii3ACert elements
            // start below.
            if (TaxYear > 2014)
            {
                if (dbleiiaddtnlamtself > 0)
                {
                    strXml = strXml + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                }
                if (dbleiiaddtnlamtspouse > 0)
                {
                    strXml = strXml + " eiiaddtnlamtspouse=\"" + dbleiiaddtnlamtspouse.ToString() + "\"";
                }
            }
            // Unlike the other elements, both branches end with ">" rather than "/>". This leaves
            // BESFilmRelief open for the certificate elements appended next, and the end tag
            // follows them.
            if (intseedcapitalspouse > 0)
            {
                strXml = strXml + " seedcapitalspouse=\"" + intseedcapitalspouse.ToString() + "\">";
            }
            else
            {
                strXml += ">";
            }
            // Children appear in the order BESCert, FilmCert, EiiCert, Eii3ACert. ReturnBESCert
            // applies its own cutoff, while the EII helpers are gated here. Example: TaxYear 2015
            // gets all four kinds, and TaxYear 2012 gets BES, film and EII certificates but no
            // Eii3ACert.
            strXml += ReturnBESCert(TaxYear, dtblBESCert);
            strXml += ReturnFilmCert(dtblFilmCert, TaxYear);
            if (TaxYear > 2010)
            {
                strXml += ReturnEiiCert(dtblEiiCert, TaxYear);
            }
            if (TaxYear > 2014)
            {
                strXml += ReturnEii3ACert(dtblEII3ACert, TaxYear);
            }
            // Closes the element left open by the ">" above. With empty tables this still yields
            // an element with a start and end tag and no children.
            strXml += " </BESFilmRelief>";
            // In RelativeAllowance every count and amount is optional and written only when
            // positive. The relativeallowspouse branch carries the close.
            if (intnorelative > 0)
            {
                strXml = strXml + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                strXml += " <RelativeAllowance ";
            }
            if (intnorelativespouse > 0)
            {
                strXml = strXml + " norelativespouse=\"" + intnorelativespouse.ToString() + "\"";
            }
            if (intrelativeallow > 0)
            {
                strXml = strXml + " relativeallow=\"" + intrelativeallow.ToString() + "\"";
            }
            if (intrelativeallowspouse > 0)
            {
                strXml = strXml + " relativeallowspouse=\"" + intrelativeallowspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // Normalised before the year test, so the member is no longer null afterwards, even in
            // years where RentAllowance is skipped.
            if (strlandlord == null) strlandlord = "";
            // RentAllowance is written only before 2018. From 2018 no such element appears at all,
            // and the landlord and rent members below are not read.
            if (TaxYear < 2018)
            {
                if (strlandlord != "")
                {
                    // The landlord name and address lines are trimmed before escaping;
                    // strlandlordppsn is escaped as it stands, without trimming.
                    strXml = strXml + " <RentAllowance landlord=\"" + SecurityElement.Escape(strlandlord.Trim()) + "\"";
                }
                else
                {
                    strXml += " <RentAllowance ";
                }
                if (strlandlordppsn == null) strlandlordppsn = "";
                if (strlandlordppsn != "")
                {
                    strXml = strXml + " landlordppsn=\"" + SecurityElement.Escape(strlandlordppsn) + "\"";
                }

                if (strlordaddress1 == null) strlordaddress1 = "";
                if (strlordaddress1 != "")
                {
                    strXml = strXml + " lordaddress1=\"" + SecurityElement.Escape(strlordaddress1.Trim()) + "\"";
                }
                if (strlordaddress2 == null) strlordaddress2 = "";
                if (strlordaddress2 != "")
                {
                    strXml = strXml + " lordaddress2=\"" + SecurityElement.Escape(strlordaddress2.Trim()) + "\"";
                }
                if (strrentaddress1 == null) strrentaddress1 = "";
                if (strrentaddress1 != "")
                {
                    strXml = strXml + " rentaddress1=\"" + SecurityElement.Escape(strrentaddress1.Trim()) + "\"";
                }
                if (strrentaddress2 == null) strrentaddress2 = "";
                if (strrentaddress2 != "")
                {
                    strXml = strXml + " rentaddress2=\"" + SecurityElement.Escape(strrentaddress2.Trim()) + "\"";
                }
                if (strrentaddress3 == null) strrentaddress3 = "";
                if (strrentaddress3 != "")
                {
                    strXml = strXml + " rentaddress3=\"" + SecurityElement.Escape(strrentaddress3.Trim()) + "\"";
                }
                // At most one rent kind is written for self: rentpaid when only it is positive, or
                // rentpaids55 when only it is positive. If both are positive, or neither, no self
                // rent attribute is written. Example: 1200 and 0 gives rentpaid="1200", while 1200
                // and 300 writes neither.
                if ((intrentpaid > 0) && (intrentpaids55 == 0))
                {
                    strXml = strXml + " rentpaid=\"" + intrentpaid.ToString() + "\"";
                }
                else if ((intrentpaid == 0) && (intrentpaids55 > 0))
                {
                    strXml = strXml + " rentpaids55=\"" + intrentpaids55.ToString() + "\"";
                }

                // The spouse pair follows the same one-or-the-other rule, and all three branches
                // carry the closing "/>". The second branch writes the attribute name
                // rentpaid55spouse.
                if ((intrentpaidspouse > 0) && (intrentpaids55spouse == 0))
                {                    
                    strXml = strXml + " rentpaidspouse=\"" + intrentpaidspouse.ToString() + "\"/>";
                }
                else if ((intrentpaidspouse == 0) && (intrentpaids55spouse > 0))
                {
                    strXml = strXml + " rentpaid55spouse=\"" + intrentpaids55spouse.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }
            }

            // HomeAllowance is always written, and lookback is always present, so the tag is
            // closed by the lookback branch rather than by claim.
            strXml += " <HomeAllowance ";

            if (intclaim > 0)
            {
                strXml = strXml + " claim=\"" + intclaim.ToString() + "\"";
            }
            // Flags compare the trimmed, upper-cased member to "YES". For example, " yes " gives
            // true, while "Y" or "true" give false.
            if (strlookback.Trim().ToUpper() == "YES")
            {
                strXml += " lookback=\"true\"/>";
            }
            else
            {
                strXml += " lookback=\"false\"/>";
            }
            // The opening quote of blindallowself is written before its value is chosen, so each
            // branch below finishes the attribute with true or false and the closing quote.
            strXml += " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strXml += "true\"";
            }
            else
            {
                strXml += "false\"";
            }
            if (strblindallowspouse.Trim().ToUpper() == "YES")
            {
                strXml += " blindallowspouse=\"true\"";
            }
            else
            {
                strXml += " blindallowspouse=\"false\"";
            }
            // The dog flags are attributes of the same BlindAllowance element. All four flags are
            // always written, and dogallowspouse closes the tag.
            strXml += " dogallowself=\"";
            if (strdogallowself.Trim().ToUpper() == "YES")
            {
                strXml += "true\"";
            }
            else
            {
                strXml += "false\"";
            }
            if (strdogallowspouse.Trim().ToUpper() == "YES")
            {
                strXml += " dogallowspouse=\"true\"/>";
            }
            else
            {
                strXml += " dogallowspouse=\"false\"/>";
            }
            // JobAssistance is always written, with each claim amount added only when positive.
            if (intamtjobclaimself > 0)
            {
                strXml = strXml + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"";
            }
            else
            {
                strXml += " <JobAssistance ";
            }
            if (intamtjobclaimspouse > 0)
            {
                strXml = strXml + " amtjobclaimspouse=\"" + intamtjobclaimspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // FisherTaxCredit exists only from 2017 on. The days at sea for self and for spouse
            // are each optional.
            if (TaxYear > 2016)
            {
                if (intftcdaysatseaself > 0)
                {
                    strXml = strXml + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else
                {
                    strXml += " <FisherTaxCredit ";
                }
                if (intftcdaysatseaspouse > 0)
                {
                    strXml = strXml + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }
            }

            // SharePurchase is always written, and its amounts are positive-only.
            if (intamtshareself > 0)
            {
                strXml = strXml + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"";
            }
            else
            {
                strXml += " <SharePurchase ";
            }
            if (intamtsharespouse > 0)
            {
                strXml = strXml + " amtsharespouse=\"" + intamtsharespouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }

            // In SeaAllowance the self claim opens the tag only when positive, while the spouse
            // claim, day counts and self salary are written when non-zero. The seasalaryspouse
            // branch, tested for a positive value, carries the close.
            if (intseaclaimself > 0)
            {
                strXml = strXml + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                strXml += " <SeaAllowance ";
            }
            if (intseaclaimspouse != 0)
            {
                strXml = strXml + " seaclaimspouse=\"" + intseaclaimspouse.ToString() + "\"";
            }
            if (intseanodaysself != 0)
            {
                strXml = strXml + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }
            if (intseanodaysspouse != 0)
            {
                strXml = strXml + " seanodaysspouse=\"" + intseanodaysspouse.ToString() + "\"";
            }
            if (intseasalaryself != 0)
            {
                strXml = strXml + " seasalaryself=\"" + intseasalaryself.ToString() + "\"";
            }
            if (intseasalaryspouse > 0)
            {
                strXml = strXml + " seasalaryspouse=\"" + intseasalaryspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // ServiceCharges is written only up to 2011.
            if (TaxYear <= 2011)
            {
                if (intsctagsystemself != 0)
                {
                    strXml = strXml + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"";
                }
                else
                {
                    strXml += " <ServiceCharges ";
                }
                if (intsctagsystemspouse > 0)
                {
                    strXml = strXml + " sctagsystemspouse=\"" + intsctagsystemspouse.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }
            }
            // GiftsDonations takes two shapes. Before 2013 it holds approved bodies, charities and
            // sports bodies for self and spouse. From 2013 only the sports body amounts remain,
            // and after 2013 each is paired with an escaped name-and-address attribute.
            if (TaxYear < 2013)
            {
                if (intapprovedbodies > 0)
                {
                    strXml = strXml + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else
                {
                    strXml += " <GiftsDonations ";
                }
                if (intapprovedbodiesspouse > 0)
                {
                    strXml = strXml + " approvedbodiesspouse=\"" + intapprovedbodiesspouse.ToString() + "\"";
                }

                if (dblapprovedcharities > 0)
                {
                    strXml = strXml + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }
                if (dblapprovedcharitiesspouse > 0)
                {
                    strXml = strXml + " approvedcharitiesspouse=\"" + dblapprovedcharitiesspouse.ToString() + "\"";
                }

                if (intapprovedsportbodies > 0)
                {
                    strXml = strXml + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                }
                if (intapprovedsportbodiesspouse > 0)
                {
                    strXml = strXml + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }
            }
            else
            {
                // Example: TaxYear 2014 with intapprovedsportbodies 250 writes
                // approvedsportbodies="250" plus approvedsportsbodiesnameaddress, while TaxYear
                // 2013 with the same value writes only the amount.
                if (intapprovedsportbodies > 0)
                {
                    strXml = strXml + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    if (TaxYear > 2013)
                    {
                        strXml = strXml + " approvedsportsbodiesnameaddress=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddress) + "\"";
                    }
                }
                else
                {
                    strXml += " <GiftsDonations ";
                }
                // In both year forms the spouse amount is the last attribute and closes the tag;
                // with no spouse amount the tag closes bare.
                if (intapprovedsportbodiesspouse > 0)
                {
                    if (TaxYear > 2013)
                    {
                        strXml = strXml + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strXml = strXml + " approvedsportsbodiesnameaddressspouse=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddressspouse) + "\"/>";
                    }
                    else
                    {
                        strXml = strXml + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }
                    
                }
                else
                {
                    strXml += "/>";
                }
            }

            // IncapacitatedPersonAllow is always written, and its two amounts are positive-only.
            if (intincappersonallow > 0)
            {
                strXml = strXml + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"";
            }
            else
            {
                strXml += " <IncapacitatedPersonAllow ";
            }
            if (intincappersonallowspouse > 0)
            {
                strXml = strXml + " incappersonallowspouse=\"" + intincappersonallowspouse.ToString() + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // EarnedIncomeCredit is written from 2016 on and always carries both flags, using the
            // same YES comparison.
            if (TaxYear >= 2016)
            {
                strXml += " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strXml += " earnedincomecreditself=\"true\"";
                }
                else
                {
                    strXml += " earnedincomecreditself=\"false\"";
                }                
                if (strearnedincomecreditspouse.Trim().ToUpper() == "YES")
                {
                    strXml += " earnedincomecreditspouse=\"true\"";
                }
                else
                {
                    strXml += " earnedincomecreditspouse=\"false\"";
                }
                strXml += "/>";
            }
            // TuitionFees changes shape after 2010. Up to 2010 it is one element holding two
            // college amounts as attributes. Later it wraps the TuitionFeesDtl elements from
            // ReturnTutionFees, and it is left out entirely when that result is empty or only
            // whitespace, for example when the table is empty.
            if (TaxYear <= 2010)
            {
                if (intapprovedcollegesself > 0)
                {
                    strXml = strXml + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"";
                }
                else
                {
                    strXml += " <TuitionFees ";
                }
                if (intapprovedcollegesspouse > 0)
                {
                    strXml = strXml + " approvedcollegesspouse=\"" + intapprovedcollegesspouse.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }
            }
            else
            {
                string strTutionFees = ReturnTutionFees(dtblTutionFees, TaxYear);
                if (strTutionFees.Trim().Length > 0)
                {
                    strXml = strXml + " <TuitionFees> " + strTutionFees + "</TuitionFees>";
                }
            }
            // OccupierRelief always carries both incentive flags, plus the self relief when it is
            // non-zero. How the tag ends depends on the year test below.
            strXml += " <OccupierRelief indicatepropincentiveself=\"";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strXml += "true\"";
            }
            else
            {
                strXml += "false\"";
            }
            if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
            {
                strXml += " indicatepropincentivespouse=\"true\"";
            }
            else
            {
                strXml += " indicatepropincentivespouse=\"false\"";
            }
            if (intoccupierreliefself != 0)
            {
                strXml = strXml + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
            }
            // From 2015 the tag is closed with ">" and holds one LivingCityInitiative element,
            // followed by an end tag. Up to 2014 it stays a single self-closed element whose last
            // attribute is the spouse relief.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strXml = strXml + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (dbllivingCitySpouse > 0)
                {
                    strXml = strXml + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                }
                if (intoccupierreliefspouse > 0)
                {
                    strXml = strXml + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"";
                }
                strXml += ">";
                if (dblamountDueCurrYearSelf > 0)
                {
                    strXml = strXml + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                }
                else
                {
                    strXml += " <LivingCityInitiative ";
                }
                if (dblamountDueCurrYearSpouse > 0)
                {
                    strXml = strXml + " amountDueCurrYearSpouse=\"" + dblamountDueCurrYearSpouse.ToString() + "\"";
                }
                // Text members are trimmed only for the emptiness test; the value written is
                // escaped but not trimmed.
                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strXml = strXml + " addressQualPremisesSelf=\"" + SecurityElement.Escape(straddressQualPremisesSelf) + "\"";
                }
                if (straddressQualPremisesSpouse.Trim().Length > 0)
                {
                    strXml = strXml + " addressQualPremisesSpouse=\"" + SecurityElement.Escape(straddressQualPremisesSpouse) + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strXml = strXml + " identifierSelf=\"" + SecurityElement.Escape(stridentifierSelf) + "\"";
                }
                if (stridentifierSpouse.Trim().Length > 0)
                {
                    strXml = strXml + " identifierSpouse=\"" + SecurityElement.Escape(stridentifierSpouse) + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strXml = strXml + " aggQualExpendDetailsSelf=\"" + SecurityElement.Escape(straggQualExpendDetailsSelf) + "\"";
                }
                if (straggQualExpendDetailsSpouse.Trim().Length > 0)
                {
                    strXml = strXml + " aggQualExpendDetailsSpouse=\"" + SecurityElement.Escape(straggQualExpendDetailsSpouse) + "\"";
                }
                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strXml = strXml + " refNumberSelf=\"" + SecurityElement.Escape(strrefNumberSelf) + "\"";
                }
                if (strrefNumberSpouse.Trim().Length > 0)
                {
                    strXml = strXml + " refNumberSpouse=\"" + SecurityElement.Escape(strrefNumberSpouse) + "\"";
                }
                if (dblmarketValueSelf > 0)
                {
                    strXml = strXml + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                }
                if (dblmarketValueSpouse > 0)
                {
                    strXml = strXml + " marketValueSpouse=\"" + dblmarketValueSpouse.ToString() + "\"";
                }
                // LivingCityInitiative is written even when every value is empty, as a bare
                // self-closed element inside OccupierRelief.
                strXml += "/>";
                strXml += " </OccupierRelief>";
            }
            else
            {
                // Before 2015 the spouse relief is the final attribute and carries the close, so
                // no LivingCityInitiative is written.
                if (intoccupierreliefspouse > 0)
                {
                    strXml = strXml + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }

            }
            // TradeUnion is written only up to 2010, always with both flags.
            if (TaxYear <= 2010)
            {
                strXml += " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strXml += "true\"";
                }
                else
                {
                    strXml += "false\"";
                }
                if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
                {
                    strXml += " tradeunionsubspouse=\"true\"/>";
                }
                else
                {
                    strXml += " tradeunionsubspouse=\"false\"/>";
                }
            }
            // The IncapacitatedChildAllow start tag is left open here. The child rows below decide
            // whether it becomes a parent element or is self-closed.
            if (intincapchildallowamt > 0)
            {
                strXml = strXml + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                strXml += " <IncapacitatedChildAllow ";
            }
            if (intnumincapchild > 0)
            {
                strXml = strXml + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }
            // From 2013, each row of dtblPersonalTaxCreditsChild with a set date of birth becomes
            // an IncapacitatedChilds element. Before 2013 the table is not read and the tag is
            // self-closed.
            if (TaxYear >= 2013)
            {
                Boolean boolchanged = false;
                foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                {
                    int IntOrderNoChild = GlobalFunction.SetIntegerValue(dr["OrderNo"]);
                        DateTime datechilddob = GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]);
                    // Convert.ToDateTime(null) is DateTime.MinValue, so rows whose date converts
                    // to that value are skipped and leave boolchanged unchanged.
                    if (datechilddob != Convert.ToDateTime(null))
                    {
                        if (TaxYear >= 2014)
                        {
                            // Only the first child written prefixes " >", which closes the
                            // IncapacitatedChildAllow tag left open above. Later rows append a
                            // bare child element. Reordering these branches would either leave the
                            // start tag unclosed or close it twice.
                            if (!boolchanged)
                            {
                                // From 2014 the ppsn column is added when non-empty, trimmed and
                                // escaped. Dates are written with ToShortDateString, so their
                                // format follows the current culture.
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strXml = strXml + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                                }
                                else
                                {
                                    strXml = strXml + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                            else
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strXml = strXml + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim()) + "\"/>";
                                }
                                else
                                {
                                    strXml = strXml + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }
                            }
                        }
                        else
                        {
                            // In 2013 only the date is written, whatever the ppsn column holds.
                            if (!boolchanged)
                            {
                                strXml = strXml + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                            else
                            {
                                strXml = strXml + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                        }
                        // Set only when a child was written, so the " >" prefix appears exactly once.
                        boolchanged = true;
                    }
                }
                // If any child was written, the element has children and needs an end tag. If none
                // was, the still-open start tag is self-closed instead.
                if (boolchanged)
                {
                    strXml += " </IncapacitatedChildAllow>";
                }
                else
                {
                    strXml += "/>";
                }
            }
            else
            {
                strXml += "/>";
            }
            // LoanInterest is filled from the intps and intpss parameters and is written only
            // before 2014.
            if (TaxYear < 2014)
            {
                if (intps > 0)
                {
                    strXml = strXml + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"";
                }
                else
                {
                    strXml += " <LoanInterest ";
                }
                if (intpss > 0)
                {
                    strXml = strXml + " intpaidspouse=\"" + intpss.ToString() + "\"/>";
                }
                else
                {
                    strXml += "/>";
                }
            }
            // YearOfMarriage is always written. Its amounts are optional and positive-only, and
            // yomrelief is always the last attribute, so it closes the tag.
            if (intamtrepaymentclaimedself > 0)
            {
                strXml = strXml + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                strXml += " <YearOfMarriage ";
            }
            if (intamtrepaymentclaimedspouse > 0)
            {
                strXml = strXml + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }
            if (intamtspouseincome > 0)
            {
                strXml = strXml + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }
            strXml += " yomrelief=\"";
            // The quote before the flag value was opened just above, so each branch writes the
            // value, the closing quote and "/>".
            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strXml += "true\"/>";
            }
            else
            {
                strXml += "false\"/>";
            }
            // NonResidentLandlord takes its amounts from intiris and intirisp. The tenant values
            // strtenppsns and strtenppsnsp are written when not blank after trimming, are escaped
            // but not trimmed, and strtenppsnsp carries the close.
            if (intiris > 0)
            {
                strXml = strXml + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                strXml += " <NonResidentLandlord ";
            }
            if (intirisp > 0)
            {
                strXml = strXml + " amttaxwithheldspouse=\"" + intirisp.ToString() + "\"";
            }
            if (strtenppsns.Trim().Length > 0)
            {
                strXml = strXml + " tenantppsnself=\"" + SecurityElement.Escape(strtenppsns) + "\"";
            }
            if (strtenppsnsp.Trim().Length > 0)
            {
                strXml = strXml + " tenantppsnspouse=\"" + SecurityElement.Escape(strtenppsnsp) + "\"/>";
            }
            else
            {
                strXml += "/>";
            }
            // These credits are standalone self-closed elements. PersonalTaxCredit and
            // WidowedParentCredit need a positive amount, but AgeTaxCredit is written for any
            // non-negative value, so 0 still produces amount="0".
            if (intamtpersonaltaxcredit > 0)
            {
                strXml = strXml + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }
            if (dblamtwidowedparentcredit > 0)
            {
                strXml = strXml + "<WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }
            if (dblamtagetaxcredit >= 0)
            {
                strXml = strXml + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }
            //HRI Claim Elements. Needs to be added in for years up to 2023 inclusive.
            if (TaxYear > 2014)
            {
                // Example: TaxYear 2016 to 2023 writes HRIClaims with the self claim plus an
                // optional carried-forward amount and spouse claim. TaxYear 2015 writes only the
                // self claim in an already closed element. TaxYear 2014 or earlier, and 2024 on,
                // write nothing.
                if (TaxYear < 2024)
                {
                    if (TaxYear >= 2016)
                    {
                        if (dblhriOnlineClaimSelf >= 0)
                        {
                            strXml = strXml + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                        }
                        if (dblhriCarriedForwardSelf > 0)
                        {
                            strXml = strXml + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                        }
                        if (dblhriOnlineClaimSpouse > 0)
                        {
                            strXml = strXml + " hriOnlineClaimSpouse=\"" + dblhriOnlineClaimSpouse.ToString() + "\"";
                        }
                        strXml += "/>";
                    }
                    else
                    {
                        if (dblhriOnlineClaimSelf >= 0)
                        {
                            strXml = strXml + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                        }
                    }
                }
            }
            return strXml;
        }
        /// <summary>
        /// Writes one BESCert per row, taking amount and spouse as text that is trimmed and
        /// escaped, so the value is not parsed as a number. A row with both columns empty still
        /// yields a bare BESCert. An empty table gives an empty string.
        /// </summary>
        public string ReturnBESCert(int TaxYear, DataTable dtblBESCert)
        {
            string strXmlbes = "";

            // This node is for years up to 2016 only. No further support.
            if (TaxYear > 2016)
                return strXmlbes;

            // Each row's element is self-closed by the spouse branch, so rows never nest and
            // simply follow each other.
            foreach (DataRow dr in dtblBESCert.Rows)
            {
                if (GlobalFunction.SetString(dr["amount"]).Length > 0)
                {
                    strXmlbes = strXmlbes + " <BESCert amount=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["amount"]).Trim()) + "\"";
                }
                else
                {
                    strXmlbes += " <BESCert";
                }
                if (GlobalFunction.SetString(dr["spouse"]).Length > 0)
                {
                    strXmlbes = strXmlbes + " spouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["spouse"]).Trim()) + "\"/>";
                }
                else
                {
                    strXmlbes += "/>";
                }
            }
            return strXmlbes;
        }
        /// <summary>
        /// Film certificate values are parsed as numbers by GlobalFunction.SetDoubleValue and
        /// written only when above zero. A zero or negative amount leaves a bare FilmCert. No year
        /// cutoff applies here, and the caller adds film certificates in every year.
        /// </summary>
        public string ReturnFilmCert(DataTable dtblFilmCert, int TaxYear)
        {
            string strXmlfilm = "";
            foreach (DataRow dr in dtblFilmCert.Rows)
            {
                if (GlobalFunction.SetDoubleValue(dr["amount"]) > 0)
                {
                    strXmlfilm = strXmlfilm + " <FilmCert amount=\"" + GlobalFunction.SetDoubleValue(dr["amount"]).ToString() + "\"";
                }
                else
                {
                    strXmlfilm += " <FilmCert";
                }
                if (GlobalFunction.SetDoubleValue(dr["spouse"]) > 0)
                {
                    strXmlfilm = strXmlfilm + " spouse=\"" + GlobalFunction.SetDoubleValue(dr["spouse"]).ToString() + "\"/>";
                }
                else
                {
                    strXmlfilm += "/>";
                }
            }
            return strXmlfilm;
        }
        /// <summary>
        /// Writes one EiiCert per row, mapping eiicertamtself to amount and eiicertamtspouse to
        /// spouse, each trimmed and escaped. A row with both empty gives a bare EiiCert, and an
        /// empty table gives an empty string.
        /// </summary>
        public string ReturnEiiCert(DataTable dtblEiiCert, int TaxYear)
        {
            string strXmlEii = "";
            foreach (DataRow dr in dtblEiiCert.Rows)
            {
                if (GlobalFunction.SetString(dr["eiicertamtself"]).Length > 0)
                {
                    strXmlEii = strXmlEii + " <EiiCert amount=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["eiicertamtself"]).Trim()) + "\"";
                }
                else
                {
                    strXmlEii += " <EiiCert";
                }
                if (GlobalFunction.SetString(dr["eiicertamtspouse"]).Length > 0)
                {
                    strXmlEii = strXmlEii + " spouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["eiicertamtspouse"]).Trim()) + "\"/>";
                }
                else
                {
                    strXmlEii += "/>";
                }
            }
            return strXmlEii;
        }

        /// <summary>
        /// Writes an element only for rows with a self amount, self-closed with that amount alone;
        /// the value is escaped but not trimmed. Example: rows with self amounts "100" and "" give
        /// a single EiiCert.
        /// </summary>
        public string ReturnEiiCertSelf(DataTable dtblEiiCert, int TaxYear)
        {
            string strXmlEii = "";
            foreach (DataRow dr in dtblEiiCert.Rows)
            {
                if (GlobalFunction.SetString(dr["eiicertamtself"]).Length > 0)
                {
                    strXmlEii = strXmlEii + " <EiiCert amount=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["eiicertamtself"])) + "\"/>";
                }
            }
            return strXmlEii;
        }

        /// <summary>
        /// Writes one TuitionFeesDtl per row. The course amount is parsed as a number and written
        /// when positive, the student name is optional, and both course flags are always written.
        /// An empty table gives an empty string, which makes the caller leave out TuitionFees
        /// altogether.
        /// </summary>
        public string ReturnTutionFees(DataTable dtblTutionFees, int TaxYear)
        {
            string strXmlTuition = "";
            foreach (DataRow dr in dtblTutionFees.Rows)
            {
                if (GlobalFunction.SetDoubleValue(dr["amountpercourse"]) > 0)
                {
                    strXmlTuition += " <TuitionFeesDtl amountpercourse=\"" + GlobalFunction.SetDoubleValue(dr["amountpercourse"]).ToString() + "\"";
                }
                else
                {
                    strXmlTuition += " <TuitionFeesDtl";
                }
                // The name is trimmed, passed through GlobalFunction.ChangeText and written only
                // when it is not blank. A null result is turned into empty first, so the Trim call
                // below works on a string.
                string nameofstudent = GlobalFunction.ChangeText(GlobalFunction.SetString(dr["nameofstudent"]).Trim());
                if (nameofstudent == null) nameofstudent = "";
                if (nameofstudent.Trim().Length > 0)
                {
                    strXmlTuition = strXmlTuition + " nameofstudent=\"" + nameofstudent + "\"";
                }
                // This comparison upper-cases without trimming, so "yes" gives true but " YES"
                // with a leading space gives false; the same holds for parttimecourse.
                if (GlobalFunction.SetString(dr["trainingcourse"]).ToUpper() == "YES")
                {
                    strXmlTuition += " trainingcourse=\"true\"";
                }
                else
                {
                    strXmlTuition += " trainingcourse=\"false\"";
                }
                if (GlobalFunction.SetString(dr["parttimecourse"]).ToUpper() == "YES")
                {
                    strXmlTuition += " parttimecourse=\"true\"/>";
                }
                else
                {
                    strXmlTuition += " parttimecourse=\"false\"/>";
                }
            }
            return strXmlTuition;
        }

        /// <summary>
        /// Writes one Eii3ACert per row in the same shape as ReturnEiiCert, reading the
        /// EII3ACertAmountSelf and EII3ACertAmountSpouse columns. The caller only includes this
        /// output from 2015 on.
        /// </summary>
        public string ReturnEii3ACert(DataTable dtblEII3ACert, int TaxYear)
        {
            string strXmlEii3A = "";
            foreach (DataRow dr in dtblEII3ACert.Rows)
            {
                if (GlobalFunction.SetString(dr["EII3ACertAmountSelf"]).Length > 0)
                {
                    strXmlEii3A = strXmlEii3A + " <Eii3ACert amount=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["EII3ACertAmountSelf"]).Trim()) + "\"";
                }
                else
                {
                    strXmlEii3A += " <Eii3ACert";
                }
                if (GlobalFunction.SetString(dr["EII3ACertAmountSpouse"]).Length > 0)
                {
                    strXmlEii3A = strXmlEii3A + " spouse=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["EII3ACertAmountSpouse"]).Trim()) + "\"/>";
                }
                else
                {
                    strXmlEii3A += "/>";
                }
            }
            return strXmlEii3A;
        }

        /// <summary>
        /// Like ReturnEiiCertSelf, skips rows without a self amount and writes each remaining one
        /// as a self-closed Eii3ACert with an escaped, untrimmed amount.
        /// </summary>
        public string ReturnEii3ACertSelf(DataTable dtblEII3ACert, int TaxYear)
        {
            string strXmlEii3A = "";
            foreach (DataRow dr in dtblEII3ACert.Rows)
            {
                if (GlobalFunction.SetString(dr["EII3ACertAmountSelf"]).Length > 0)
                {
                    strXmlEii3A = strXmlEii3A + " <Eii3ACert amount=\"" + SecurityElement.Escape(GlobalFunction.SetString(dr["EII3ACertAmountSelf"])) + "\"/>";
                }
            }
            return strXmlEii3A;
        }
    }
}
