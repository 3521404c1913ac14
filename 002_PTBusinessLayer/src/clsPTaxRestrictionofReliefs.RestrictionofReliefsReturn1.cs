/*
 * Turns a set of class-level relief and income amounts into XML text for a high-income return. The
 * one method reads those amounts without changing them and builds a HighIncomeSummary element.
 * Only when the caller's high-earner answer is YES does it append a HighIncomeStatement sibling,
 * which carries one attribute per amount. Most attributes appear only when their amount is above
 * zero, and several also depend on the tax year passed in, so the same stored amounts give
 * different markup for different years. The result is a fragment of one or two elements with no
 * enclosing root, returned as a string.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        /// <summary>
        /// Builds the return text from the amounts this instance already holds. strHighEarner
        /// decides whether the statement element is produced at all, and TaxYear is read only
        /// inside that branch. Every element is closed before the method returns, so the result is
        /// a well-formed fragment whatever the amounts are. With strHighEarner set to "No", the
        /// output is only the summary; for example, it is `&lt;HighIncomeSummary /&gt;` when every
        /// summary amount is zero. Amounts are written with their default ToString text, which
        /// follows the current culture's number format.
        /// </summary>
        public string RestrictionofReliefsReturn1(string strHighEarner, int TaxYear)
        {
            // The text is built by appending to this one string in a fixed order, so attribute
            // order in the output follows the order of the checks below. XML readers give
            // attribute order no meaning, but a text comparison would.
            string strRestrictionofReliefsReturn1 = "";
            // excessreliefself is written only when positive. This branch leaves no trailing space
            // because every later append starts with its own leading space. Example: 2500 gives
            // `<HighIncomeSummary excessreliefself="2500"` at this point.
            if (dblexcessreliefself > 0)
            {
                strRestrictionofReliefsReturn1 =
                      strRestrictionofReliefsReturn1 + "<HighIncomeSummary"
                      + " excessreliefself=\"" + dblexcessreliefself.ToString() + "\"";
            }
            else
            {
                // Opens the same element without the attribute. The trailing space here plus the
                // next append's leading space gives two spaces, which XML treats the same as one.
                strRestrictionofReliefsReturn1 = strRestrictionofReliefsReturn1 + "<HighIncomeSummary ";

            }
            // The two amounts are written as a pair: if either is positive, both attributes are
            // emitted, even when the other is zero or negative. Example: recalculated 0 and
            // taxableincome2a 4000 give recalculatedincomeself="0"
            // taxableincome2anotapplyself="4000", and then the element is self-closed.
            if (dblrecalculatedincomeself > 0 || dbltaxableincome2anotapplyself > 0)
            {
                strRestrictionofReliefsReturn1 =
                      strRestrictionofReliefsReturn1
                      + " recalculatedincomeself=\"" + dblrecalculatedincomeself.ToString() + "\""
                     + " taxableincome2anotapplyself=\"" + dbltaxableincome2anotapplyself.ToString() + "\"" + "/>";
            }
            else
            {
                // Closes the summary with no further attributes, so all-zero amounts give
                // `<HighIncomeSummary />`. The summary element is therefore present in every
                // result.
                strRestrictionofReliefsReturn1 =
                strRestrictionofReliefsReturn1 + "/>";
            }
            // The comparison trims and upper-cases first, so "yes", " Yes " and "YES" all select
            // the statement, while any other text, including an empty string, skips it. A null
            // strHighEarner makes Trim throw a NullReferenceException, and nothing is returned.
            // Example: "No" returns only the summary element.
            if (strHighEarner.Trim().ToUpper() == "YES")
            {
                // The statement starts with a leading space so that it follows the summary as a
                // sibling element, not inside it. adjustedincomeself is included only when
                // positive, using the same no-trailing-space pattern as the summary.
                if (dbladjustedincomeself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " <HighIncomeStatement adjustedincomeself=\"" + dbladjustedincomeself.ToString() + "\"";
                }
                else
                {
                    // Without adjustedincomeself, the element opens with a trailing space. Later
                    // attributes add their own leading space, so the spacing stays valid either
                    // way.
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1 + " <HighIncomeStatement ";
                }
                // From here on, each amount becomes an attribute only when it is strictly greater
                // than zero. Zero, negative values and NaN are left out entirely, so a reader of
                // this markup has to treat a missing attribute as no amount. Each attribute name
                // may appear only once in the element, because a repeated name makes the element
                // ill-formed XML.
                if (dblaggspecifiedreliefself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " aggspecifiedreliefself=\"" + dblaggspecifiedreliefself.ToString() + "\"";
                }
                // The ba run of checks below is independent, one per amount, so any combination of
                // these attributes can appear, always in the listed order. Example:
                // baconvalhomeusedself 1000 and bahotelusedself 0 write only
                // baconvalhomeusedself="1000".
                if (dblbaconvalhomeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " baconvalhomeusedself=\"" + dblbaconvalhomeusedself.ToString() + "\"";
                }
                if (dblbaholidaycampusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " baholidaycampusedself=\"" + dblbaholidaycampusedself.ToString() + "\"";
                }
                if (dblbahospitalusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " bahospitalusedself=\"" + dblbahospitalusedself.ToString() + "\"";
                }
                if (dblbahotelusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " bahotelusedself=\"" + dblbahotelusedself.ToString() + "\"";
                }
                if (dblbamentalcareusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " bamentalcareusedself=\"" + dblbamentalcareusedself.ToString() + "\"";
                }
                if (dblbanursinghomeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " banursinghomeusedself=\"" + dblbanursinghomeusedself.ToString() + "\"";
                }
                if (dblbaresidunitusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " baresidunitusedself=\"" + dblbaresidunitusedself.ToString() + "\"";
                }
                if (dblbaspecialballself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                         strRestrictionofReliefsReturn1
                         + " baspecialpallself=\"" + dblbaspecialballself.ToString() + "\"";
                }
                if (dblbasportinjclinusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " basportinjclinusedself=\"" + dblbasportinjclinusedself.ToString() + "\"";
                }
                // besreliefself is limited to tax years before 2017. For 2016 a positive amount is
                // written; for 2017 or later it is dropped even when positive.
                if (TaxYear < 2017)
                {
                    if (dblbesreliefself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " besreliefself=\"" + dblbesreliefself.ToString() + "\"";
                    }
                }
               
                // carparkcapallself has no year condition; only the positive check decides whether
                // it appears.
                if (dblcarparkcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " carparkcapallself=\"" + dblcarparkcapallself.ToString() + "\"";
                }
                // carryfwdexcessrelself is emitted before the year-gated empinvestrelself, and
                // carryfwdlossself after it, so the gated attribute, when present, sits between
                // them in the output.
                if (dblcarryfwdexcessrelself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " carryfwdexcessrelself=\"" + dblcarryfwdexcessrelself.ToString() + "\"";
                }
                // The year window is exclusive at both ends: 2011 through 2024 write a positive
                // empinvestrelself, while 2010 and 2025 omit it. Example: TaxYear 2024 with 300
                // writes empinvestrelself="300"; TaxYear 2025 with the same 300 writes nothing.
                if (TaxYear > 2010 && TaxYear<2025)
                {
                    if (dblempinvestrelself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " empinvestrelself=\"" + dblempinvestrelself.ToString() + "\"";
                    }
                }
                // carryfwdlossself applies in every tax year, unlike the gated attribute just
                // before it.
                if (dblcarryfwdlossself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " carryfwdlossself=\"" + dblcarryfwdlossself.ToString() + "\"";
                }
                // casevcapallself and casevlossself are separate checks, so either can appear
                // without the other.
                if (dblcasevcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " casevcapallself=\"" + dblcasevcapallself.ToString() + "\"";
                }
                if (dblcasevlossself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " casevlossself=\"" + dblcasevlossself.ToString() + "\"";
                }
                // childcareself is written for any tax year, unlike the childcarefitnesscentre
                // amounts near the end, which need a year after 2017.
                if (dblchildcareself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " childcareself=\"" + dblchildcareself.ToString() + "\"";
                }
                // clawbackreliefself has no year condition and follows the same positive-only
                // rule.
                if (dblclawbackreliefself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " clawbackreliefself=\"" + dblclawbackreliefself.ToString() + "\"";
                }
                // The custhse pair is checked field by field, so either, both or neither may
                // appear.
                if (dblcusthsecapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " custhsecapallself=\"" + dblcusthsecapallself.ToString() + "\"";
                }
                if (dblcusthsedblrentself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " custhsedblrentself=\"" + dblcusthsedblrentself.ToString() + "\"";
                }
                // The year and the amount share one condition here, which has the same effect as
                // the nested form used elsewhere. A positive donatapprovbodiesself appears for
                // 2024 but not for 2025 or later.
                if (TaxYear < 2025 && dbldonatapprovbodiesself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " donatapprovbodiesself=\"" + dbldonatapprovbodiesself.ToString() + "\"";
                }
                // donatsportself has no year limit, so it can still appear for 2025 onward, while
                // the donatapprovbodiesself figure above cannot.
                if (dbldonatsportself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " donatsportself=\"" + dbldonatsportself.ToString() + "\"";
                }
                if (dblentareacapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " entareacapallself=\"" + dblentareacapallself.ToString() + "\"";
                }
                // The ex run writes each used amount on its own, in this fixed order.
                // exminingusedsec143self and exminingusedself are distinct attributes, and both
                // may appear together.
                if (dblexbookusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exbookusedself=\"" + dblexbookusedself.ToString() + "\"";
                }
                if (dblexincpatentusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exincpatentusedself=\"" + dblexincpatentusedself.ToString() + "\"";
                }
                if (dblexminingusedsec143self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exminingusedsec143self=\"" + dblexminingusedsec143self.ToString() + "\"";
                }
                if (dblexminingusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exminingusedself=\"" + dblexminingusedself.ToString() + "\"";
                }
                if (dblexmusicalusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exmusicalusedself=\"" + dblexmusicalusedself.ToString() + "\"";
                }
                if (dblexpaintingusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " expaintingusedself=\"" + dblexpaintingusedself.ToString() + "\"";
                }
                if (dblexpatentusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " expatentusedself=\"" + dblexpatentusedself.ToString() + "\"";
                }
                if (dblexplayusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " explayusedself=\"" + dblexplayusedself.ToString() + "\"";
                }
                if (dblexprofwoodlandusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exprofwoodlandusedself=\"" + dblexprofwoodlandusedself.ToString() + "\"";
                }
                if (dblexsculptureusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " exsculptureusedself=\"" + dblexsculptureusedself.ToString() + "\"";
                }
                // greyhoundfeeusedself, like stallionfeeusedself and woodlandfeeusedself later, is
                // written for any year when positive.
                if (dblgreyhoundfeeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " greyhoundfeeusedself=\"" + dblgreyhoundfeeusedself.ToString() + "\"";
                }

                // investfilmself follows the same before-2025 rule as donatapprovbodiesself: for
                // TaxYear 2025 a positive amount is dropped.
                if (TaxYear < 2025 && dblinvestfilmself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " investfilmself=\"" + dblinvestfilmself.ToString() + "\"";
                }
                // lessorsreliefself has no year condition.
                if (dbllessorsreliefself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " lessorsreliefself=\"" + dbllessorsreliefself.ToString() + "\"";
                }
                // maxreliefallowself is written only when positive, so an allowance of zero leaves
                // no attribute at all.
                if (dblmaxreliefallowself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " maxreliefallowself=\"" + dblmaxreliefallowself.ToString() + "\"";
                }
                // The two midshannon amounts are checked separately and may appear in any
                // combination.
                if (dblmidshannonacccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " midshannonacccapallself=\"" + dblmidshannonacccapallself.ToString() + "\"";
                }
                if (dblmidshannoncapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " midshannoncapallself=\"" + dblmidshannoncapallself.ToString() + "\"";
                }
                // The otherurban pair is checked field by field with no year condition.
                if (dblotherurbandblrentself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " otherurbandblrentself=\"" + dblotherurbandblrentself.ToString() + "\"";
                }
                if (dblotherurbanrenewalself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " otherurbanrenewalself=\"" + dblotherurbanrenewalself.ToString() + "\"";
                }
                // overshopcapallself is independent of the area groups around it.
                if (dblovershopcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " overshopcapallself=\"" + dblovershopcapallself.ToString() + "\"";
                }
                // The two parkride amounts are separate attributes, and each needs its own
                // positive value.
                if (dblparkridefaccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " parkridefaccapallself=\"" + dblparkridefaccapallself.ToString() + "\"";
                }
                if (dblparkrideschcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " parkrideschcapallself=\"" + dblparkrideschcapallself.ToString() + "\"";
                }
                // The six qual checks that follow are independent, so the output can hold any
                // subset of them, in this order.
                if (dblqualareasacccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " qualareasacccapallself=\"" + dblqualareasacccapallself.ToString() + "\"";
                }
                if (dblqualresacccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " qualresacccapallself=\"" + dblqualresacccapallself.ToString() + "\"";
                }
                if (dblqualrescapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " qualrescapallself=\"" + dblqualrescapallself.ToString() + "\"";
                }
                if (dblqualresdblrentallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " qualresdblrentallself=\"" + dblqualresdblrentallself.ToString() + "\"";
                }
                if (dblqualruralacccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " qualruralacccapallself=\"" + dblqualruralacccapallself.ToString() + "\"";
                }
                if (dblqualruralcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " qualruralcapallself=\"" + dblqualruralcapallself.ToString() + "\"";
                }
                // recalctaxableincomeself is a different attribute from recalculatedincomeself in
                // the summary, and both can carry values in the same result.
                if (dblrecalctaxableincomeself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " recalctaxableincomeself=\"" + dblrecalctaxableincomeself.ToString() + "\"";
                }
                // The two reliefcase loss amounts are written independently.
                if (dblreliefcaseivlossself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " reliefcaseivlossself=\"" + dblreliefcaseivlossself.ToString() + "\"";
                }
                if (dblreliefcasevlossself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " reliefcasevlossself=\"" + dblreliefcasevlossself.ToString() + "\"";
                }
                // Both relintpdaqcomp attributes share this year gate, so for 2025 onward neither
                // is written, whatever their amounts. relintpdaqpshipself below sits outside the
                // gate.
                if (TaxYear < 2025)
                {
                    if (dblrelintpdaqcompextself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " relintpdaqcompextself=\"" + dblrelintpdaqcompextself.ToString() + "\"";
                    }
                    if (dblrelintpdaqcompself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " relintpdaqcompself=\"" + dblrelintpdaqcompself.ToString() + "\"";
                    }
                }
                // This check has no year gate, so for 2025 onward it is the only relintpdaq
                // attribute that can appear.
                if (dblrelintpdaqpshipself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " relintpdaqpshipself=\"" + dblrelintpdaqpshipself.ToString() + "\"";
                }
                // repaymenttaxusedself has no year condition.
                if (dblrepaymenttaxusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " repaymenttaxusedself=\"" + dblrepaymenttaxusedself.ToString() + "\"";
                }
                // The sec284 and sec288 amounts are dropped together for 2025 and later. Before
                // that, each depends on its own positive amount.
                if (TaxYear < 2025)
                {

                    if (dblsec284wearntearallowself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec284wearntearallowself=\"" + dblsec284wearntearallowself.ToString() + "\"";
                    }
                    if (dblsec288balancingallownchargesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec288balancingallownchargesself=\"" + dblsec288balancingallownchargesself.ToString() + "\"";
                    }
                }
                // The repaytaxref pair lies outside the year gate above, so it is written in any
                // year when positive.
                if (dblrepaytaxreflossextself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " repaytaxreflossextself=\"" + dblrepaytaxreflossextself.ToString() + "\"";
                }
                if (dblrepaytaxreflossself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " repaytaxreflossself=\"" + dblrepaytaxreflossself.ToString() + "\"";
                }
                // Each suffixed rf amount is its own attribute, checked alone. The offshore
                // amounts with 60 and 80 suffixes are handled separately at the end, and only for
                // 2019 onward.
                if (dblrfflpgaintax23self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " rfflpgaintax23self=\"" + dblrfflpgaintax23self.ToString() + "\"";
                }
                if (dblrfflppayttax20self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " rfflppayttax20slef=\"" + dblrfflppayttax20self.ToString() + "\"";
                }
                if (dblrfflppayttax23self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " rfflppayttax23self=\"" + dblrfflppayttax23self.ToString() + "\"";
                }
                if (dblrfoffshoregaintax23self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " rfoffshoregaintax23self=\"" + dblrfoffshoregaintax23self.ToString() + "\"";
                }
                if (dblrfoffshorepayttax20self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " rfoffshorepayttax20self=\"" + dblrfoffshorepayttax20self.ToString() + "\"";
                }
                if (dblrfoffshorepayttax23self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " rfoffshorepayttax23self=\"" + dblrfoffshorepayttax23self.ToString() + "\"";
                }

                // The four ringfence amounts here are independent. thresholdamtringfenceself and
                // totalringfenceself come further down the element.
                if (dblringfencedirtsec256self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " ringfencedirtsec256self=\"" + dblringfencedirtsec256self.ToString() + "\"";
                }
                if (dblringfencedirtself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " ringfencedirtself=\"" + dblringfencedirtself.ToString() + "\"";
                }
                if (dblringfenceeudirtself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " ringfenceeudirtself=\"" + dblringfenceeudirtself.ToString() + "\"";
                }
                if (dblringfenceincomeself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " ringfenceincomeself=\"" + dblringfenceincomeself.ToString() + "\"";
                }
                // scomputationself, tcomputationself and ycomputationself are spread across the
                // element rather than grouped, so their positions in the output follow this
                // sequence.
                if (dblscomputationself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " scomputationself=\"" + dblscomputationself.ToString() + "\"";
                }
                // sigbuildingself is checked with no year condition.
                if (dblsigbuildingself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " sigbuildingself=\"" + dblsigbuildingself.ToString() + "\"";
                }
                // stallionfeeusedself is written for any year when positive.
                if (dblstallionfeeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " stallionfeeusedself=\"" + dblstallionfeeusedself.ToString() + "\"";
                }
                // taxableincomeself is the only statement attribute written with no condition, so
                // it appears in every statement, even when zero or negative. Example: 0 writes
                // taxableincomeself="0", and -150 writes taxableincomeself="-150".
                strRestrictionofReliefsReturn1 =
                      strRestrictionofReliefsReturn1
                      + " taxableincomeself=\"" + dbltaxableincomeself.ToString() + "\"";
                // Positive-only checks resume here, with no year conditions until the tax-year
                // blocks near the end.
                if (dbltaxingtradeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " taxingtradeusedself=\"" + dbltaxingtradeusedself.ToString() + "\"";
                }
                // taxliabsect485self is written only when positive.
                if (dbltaxliabsect485self > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " taxliabsect485self=\"" + dbltaxliabsect485self.ToString() + "\"";
                }
                if (dbltcomputationself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " tcomputationself=\"" + dbltcomputationself.ToString() + "\"";
                }
                // The three templebar amounts are checked independently of one another.
                if (dbltemplebaracccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " templebaracccapallself=\"" + dbltemplebaracccapallself.ToString() + "\"";
                }
                if (dbltemplebarcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " templebarcapallself=\"" + dbltemplebarcapallself.ToString() + "\"";
                }
                if (dbltemplebardblrentself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " templebardblrentself=\"" + dbltemplebardblrentself.ToString() + "\"";
                }
                // terminallosssself is written under the same positive-only rule; the attribute
                // name matches the field name letter for letter.
                if (dblterminallosssself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " terminallosssself=\"" + dblterminallosssself.ToString() + "\"";
                }
                // thirdlevelself has no year condition.
                if (dblthirdlevelself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " thirdlevelself=\"" + dblthirdlevelself.ToString() + "\"";
                }
                // thresholdamtringfenceself appears apart from the other ringfence attributes, in
                // this position of the output.
                if (dblthresholdamtringfenceself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " thresholdamtringfenceself=\"" + dblthresholdamtringfenceself.ToString() + "\"";
                }
                // Only a positive total is written, and a positive total is limited to the literal
                // 9999999999.
                if (dbltotalcapallusedself > 0)
                {
                    // The test is strictly greater, so a total of exactly 9999999999 takes the
                    // else branch and is written from the field itself.
                    if (dbltotalcapallusedself > 9999999999)
                    {
                        // The literal's ToString gives the integer text "9999999999", so any
                        // fraction in the original amount is lost. Example: 12345678901.75 writes
                        // totalcapallusedself="9999999999".
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " totalcapallusedself=\"" + 9999999999.ToString() + "\"";
                    }
                    else
                    {
                        // Totals up to the cap are written as they are. Example: 250000.5 writes
                        // "250000.5" in a culture that uses a dot as its decimal separator.
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " totalcapallusedself=\"" + dbltotalcapallusedself.ToString() + "\"";
                    }
                }
                // totalringfenceself is written only when positive, independent of the ringfence
                // amounts above.
                if (dbltotalringfenceself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " totalringfenceself=\"" + dbltotalringfenceself.ToString() + "\"";
                }
                // The two townrenew amounts are separate checks.
                if (dbltownrenewacccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " townrenewacccapallself=\"" + dbltownrenewacccapallself.ToString() + "\"";
                }
                if (dbltownrenewcapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " townrenewcapallself=\"" + dbltownrenewcapallself.ToString() + "\"";
                }
                // The three urbrenew amounts are each written only when positive.
                if (dblurbrenewacccapallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " urbrenewacccapallself=\"" + dblurbrenewacccapallself.ToString() + "\"";
                }
                if (dblurbrenewcapallusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " urbrenewcapallusedself=\"" + dblurbrenewcapallusedself.ToString() + "\"";
                }
                if (dblurbrenewdblrentallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " urbrenewdblrentallself=\"" + dblurbrenewdblrentallself.ToString() + "\"";
                }
                // The wda run uses the same suffixes as the ba run earlier, plus
                // wdaindbuildingusedself, which has no ba counterpart. Each check is independent.
                if (dblwdaconvalhomeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdaconvalhomeusedself=\"" + dblwdaconvalhomeusedself.ToString() + "\"";
                }
                if (dblwdaholidaycampusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdaholidaycampusedself=\"" + dblwdaholidaycampusedself.ToString() + "\"";
                }
                if (dblwdahospitalusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdahospitalusedself=\"" + dblwdahospitalusedself.ToString() + "\"";
                }
                if (dblwdahotelusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdahotelusedself=\"" + dblwdahotelusedself.ToString() + "\"";
                }
                if (dblwdaindbuildingusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdaindbuildingusedself=\"" + dblwdaindbuildingusedself.ToString() + "\"";
                }
                if (dblwdamentalcareusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdamentalcareusedself=\"" + dblwdamentalcareusedself.ToString() + "\"";
                }
                if (dblwdanursinghomeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdanursinghomeusedself=\"" + dblwdanursinghomeusedself.ToString() + "\"";
                }
                if (dblwdaresidunitusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdaresidunitusedself=\"" + dblwdaresidunitusedself.ToString() + "\"";
                }
                if (dblwdaspecialpallself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdaspecialpallself=\"" + dblwdaspecialpallself.ToString() + "\"";
                }
                if (dblwdasportinjclinusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " wdasportinjclinusedself=\"" + dblwdasportinjclinusedself.ToString() + "\"";
                }
                // woodlandfeeusedself has no year condition.
                if (dblwoodlandfeeusedself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " woodlandfeeusedself=\"" + dblwoodlandfeeusedself.ToString() + "\"";
                }
                // ycomputationself is the last attribute whose presence depends on its amount
                // alone. Everything after it also depends on the tax year.
                if (dblycomputationself > 0)
                {
                    strRestrictionofReliefsReturn1 =
                          strRestrictionofReliefsReturn1
                          + " ycomputationself=\"" + dblycomputationself.ToString() + "\"";
                }
                // Only 2013 enters this block. Together with the 2017-onward block below, these
                // three attributes appear for 2013 and from 2017 on, but not for 2012 or earlier
                // or for 2014 through 2016.
                if (TaxYear == 2013)
                {
                    if (dblsec272aviationservicesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                               + " sec272aviationservicesself=\"" + dblsec272aviationservicesself.ToString() + "\"";
                    }
                    // Within this block, each of the three amounts still needs its own positive
                    // value.
                    if (dblsec372refurbishmentofpremisesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                       + " sec372refurbishmentofpremisesself=\"" + dblsec372refurbishmentofpremisesself.ToString() + "\"";
                    }
                    if (dblbaaviationservicesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " baaviationservicesself=\"" + dblbaaviationservicesself.ToString() + "\"";
                    }
                }
                // This block and the 2013 block cannot both run for one year, so each of these
                // three names is written only once. Example: TaxYear 2015 with
                // dblbaaviationservicesself 800 writes no baaviationservicesself at all.
                if (TaxYear >= 2017)
                {
                    if (dblsec272aviationservicesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec272aviationservicesself=\"" + dblsec272aviationservicesself.ToString() + "\"";
                    }
                    if (dblsec372refurbishmentofpremisesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec372refurbishmentofpremisesself=\"" + dblsec372refurbishmentofpremisesself.ToString() + "\"";
                    }
                    if (dblbaaviationservicesself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " baaviationservicesself=\"" + dblbaaviationservicesself.ToString() + "\"";
                    }
                }
                // This is the same cut-off as TaxYear >= 2017. Each of the four residential
                // accommodation amounts needs its own positive value.
                if (TaxYear > 2016)
                {
                    if (dblsec382abresidentialaccommodationself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec382abresidentialaccommodationself=\"" + dblsec382abresidentialaccommodationself.ToString() + "\"";
                    }
                    // Spouse amounts are written into this same statement element alongside the
                    // self amounts, under their own names.
                    if (dblsec382abresidentialaccommodationspouse > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec382abresidentialaccommodationspouse=\"" + dblsec382abresidentialaccommodationspouse.ToString() + "\"";
                    }
                    if (dblsec372aadresidentialaccommodationself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec372aadresidentialaccommodationself=\"" + dblsec372aadresidentialaccommodationself.ToString() + "\"";
                    }
                    if (dblsec372aadresidentialaccommodationspouse > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " sec372aadresidentialaccommodationspouse=\"" + dblsec372aadresidentialaccommodationspouse.ToString() + "\"";
                    }
                }
                // This block starts one year later than the one above, from 2018 onward. Example:
                // TaxYear 2017 with childcarefitnesscentreself 600 writes nothing, while TaxYear
                // 2018 writes it.
                if (TaxYear > 2017)
                {
                    if (dblchildcarefitnesscentreself > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " childcarefitnesscentreself=\"" + dblchildcarefitnesscentreself.ToString() + "\"";
                    }
                    // The spouse figure here is independent of the self figure, so either can
                    // appear alone.
                    if (dblchildcarefitnesscentrespouse > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " childcarefitnesscentrespouse=\"" + dblchildcarefitnesscentrespouse.ToString() + "\"";
                    }

                }
                // The cut-off is inclusive from 2019, so for 2018 all four of these are left out
                // even when positive.
                if (TaxYear >= 2019)
                {
                    if (dblrfoffshoregaintax60self > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " rfoffshoregaintax60self=\"" + dblrfoffshoregaintax60self.ToString() + "\"";
                    }
                    if (dblrfoffshoregaintax60spouse > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " rfoffshoregaintax60spouse=\"" + dblrfoffshoregaintax60spouse.ToString() + "\"";
                    }
                    if (dblrfoffshoregaintax80self > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " rfoffshoregaintax80self=\"" + dblrfoffshoregaintax80self.ToString() + "\"";
                    }
                    if (dblrfoffshoregaintax80spouse > 0)
                    {
                        strRestrictionofReliefsReturn1 =
                              strRestrictionofReliefsReturn1
                              + " rfoffshoregaintax80spouse=\"" + dblrfoffshoregaintax80spouse.ToString() + "\"";
                    }
                }
                // Closes the statement. This must come after every attribute append, because
                // anything appended after "/>" would fall outside the element.
                strRestrictionofReliefsReturn1 = strRestrictionofReliefsReturn1 + "/>";
            }
            // Returns either the summary alone or the summary followed by the statement. The
            // string is never empty, because the summary element is always written.
            return strRestrictionofReliefsReturn1;
        }
    }
}
