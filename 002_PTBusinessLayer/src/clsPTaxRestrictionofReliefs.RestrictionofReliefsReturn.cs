/*
 * Turns the restriction-of-reliefs amounts held in this class's numeric fields into a text
 * fragment of XML: one HighIncomeSummary element, followed by a HighIncomeStatement element when
 * the caller marks the case as a high earner. The single method reads fields that other code of
 * the class has already set and never writes to them, so it must run after those values are filled
 * and gives the same text each time it is called on unchanged values. Most attributes are written
 * only when their field is above zero, and the tax year switches whole groups of attributes on or
 * off. Numbers are turned into text with the parameterless ToString, so their form follows the
 * current culture.
 */
using System;
using System.Data.SqlClient;


namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        /// <summary>
        /// Builds and returns the fragment for the self and spouse values of the current object.
        /// strHighEarner must not be null, because Trim is called on it with no guard. TaxYear is
        /// not checked against any range; it is only compared with fixed year limits, so any int is
        /// accepted and simply selects which gated groups are written. The result is never null or
        /// empty; the shortest possible return value is "&lt;HighIncomeSummary /&gt;".
        /// </summary>
        public string RestrictionofReliefsReturn(string strHighEarner, int TaxYear)
        {
            // Every step below appends to the end of this one string in a fixed order, so moving a
            // block moves its attribute within the output. XML itself gives attribute order no
            // meaning, and the values are plain numbers, so no quoting or escaping is applied to
            // them.
            string strRestrictionofReliefsReturnData = "";
            // Only strictly positive values count as present. Zero and negative excess relief both
            // take the else branch, so a negative self value never reaches the output and is not
            // written as zero either.
            if (dblexcessreliefself > 0.00)
            {
                // No trailing space is added here because every later attribute brings its own
                // leading space. ToString with no format follows the current culture, so under a
                // culture that uses a comma as the decimal separator 1234.5 is written as 1234,5;
                // no digit grouping is added.
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + "<HighIncomeSummary excessreliefself=\"" + this.dblexcessreliefself.ToString() + "\"";
            }
            else
            {
                // Without a positive self excess the tag text ends in a space, and the next
                // attribute adds another, giving two spaces before excessreliefspouse. XML treats
                // any run of whitespace between attributes the same way, so the element stays
                // well-formed.
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + "<HighIncomeSummary ";

            }
            // The spouse test does not depend on the self value. With self 0 and spouse 1500 the
            // element carries only excessreliefspouse="1500"; with both at zero neither attribute
            // appears.
            if (dblexcessreliefspouse > 0.00)
            {
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " excessreliefspouse=\"" + this.dblexcessreliefspouse.ToString() + "\"";

            }
            // These four income values are written as a group: if any one of them is above zero,
            // all four are written, zero or negative ones included. Example: all zero except
            // taxableincome2anotapplyspouse 200 gives recalculatedincomeself="0"
            // recalculatedincomespouse="0" taxableincome2anotapplyself="0"
            // taxableincome2anotapplyspouse="200". If all four are zero or below, none is written.
            if ((dblrecalculatedincomeself > 0.00) || (dbltaxableincome2anotapplyself > 0.00) || (dblrecalculatedincomespouse > 0.00) || (dbltaxableincome2anotapplyspouse > 0.00))
            {
                // Inside the group there is no per-field test, so a negative
                // recalculatedincomeself is written as it is whenever a sibling value is positive.
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " recalculatedincomeself=\"" + this.dblrecalculatedincomeself.ToString() + "\"";
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " recalculatedincomespouse=\"" + this.dblrecalculatedincomespouse.ToString() + "\"";
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxableincome2anotapplyself=\"" + this.dbltaxableincome2anotapplyself.ToString() + "\"";
                // The last attribute of the group carries the self-closing "/>", so the summary
                // element is finished on this path. The else branch closes it instead, which means
                // each path ends the summary exactly once.
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxableincome2anotapplyspouse=\"" + this.dbltaxableincome2anotapplyspouse.ToString() + "\"/>";

            }
            else
            {
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + "/>";

            }
            // The statement element is produced only for the text YES, compared after trimming and
            // upper-casing. So " yes " and "Yes" match, while "Y", "TRUE" or an empty string do
            // not, and in those cases the summary alone is returned. A null argument throws here,
            // after the summary has been built but before anything is returned.
            if (strHighEarner.Trim().ToUpper() == "YES")
            {
                // adjustedincomeself is the one attribute that may sit directly on the opening
                // tag, and like the summary it is left out when it is zero or negative.
                if (dbladjustedincomeself > 0.00)
                {
                    // The statement tag starts with a leading space, so for YES the returned
                    // string holds two sibling elements separated by one space. With no enclosing
                    // root, the text is a fragment and has to be placed inside a parent element
                    // before it can be parsed as an XML document.
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " <HighIncomeStatement adjustedincomeself=\"" + this.dbladjustedincomeself.ToString() + "\"";
                }
                else
                {
                    // Same trailing-space pattern as the summary: when adjustedincomeself is not
                    // positive there is a double space before adjustedincomespouse, which is still
                    // valid XML.
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " <HighIncomeStatement ";
                }
                // adjustedincomespouse is unconditional. It is written even when zero or negative,
                // so every statement element carries it; a spouse value of 0 yields
                // adjustedincomespouse="0".
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " adjustedincomespouse=\"" + this.dbladjustedincomespouse.ToString() + "\"";
                // From here on, each field is normally tested on its own and written only when it
                // is strictly greater than zero. A value of 0.001 passes, while 0 or any negative
                // value leaves the attribute out entirely instead of writing a zero. The only
                // exceptions are the unconditional attributes marked further down.
                if (dblaggspecifiedreliefself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " aggspecifiedreliefself=\"" + this.dblaggspecifiedreliefself.ToString() + "\"";
                }
                // The self and spouse tests of every pair are independent, so the spouse attribute
                // can appear without the self one. Example: aggspecifiedreliefself 0 and
                // aggspecifiedreliefspouse 3000 gives only aggspecifiedreliefspouse="3000".
                if (dblaggspecifiedreliefspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " aggspecifiedreliefspouse=\"" + this.dblaggspecifiedreliefspouse.ToString() + "\"";
                }
                // The ba group runs through convalhome, holidaycamp, hospital, hotel, mentalcare,
                // nursinghome, residunit, the special pair and sportinjclin, self before spouse
                // each time. None of these pairs has a year limit, so they are written for any
                // TaxYear once positive.
                if (dblbaconvalhomeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baconvalhomeusedself=\"" + this.dblbaconvalhomeusedself.ToString() + "\"";
                }
                if (dblbaconvalhomeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baconvalhomeusedspouse=\"" + this.dblbaconvalhomeusedspouse.ToString() + "\"";
                }
                if (dblbaholidaycampusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baholidaycampusedself=\"" + this.dblbaholidaycampusedself.ToString() + "\"";
                }
                if (dblbaholidaycampusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baholidaycampusedspouse=\"" + this.dblbaholidaycampusedspouse.ToString() + "\"";
                }
                // Each attribute is written with the exact name in its string literal; nothing
                // here builds names from the field names, so the XML name and the C# field are
                // maintained separately.
                if (dblbahospitalusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " bahospitalusedself=\"" + this.dblbahospitalusedself.ToString() + "\"";
                }
                if (dblbahospitalusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " bahospitalusedspouse=\"" + this.dblbahospitalusedspouse.ToString() + "\"";
                }
                if (dblbahotelusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " bahotelusedself=\"" + this.dblbahotelusedself.ToString() + "\"";
                }
                if (dblbahotelusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " bahotelusedspouse=\"" + this.dblbahotelusedspouse.ToString() + "\"";
                }
                if (dblbamentalcareusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " bamentalcareusedself=\"" + this.dblbamentalcareusedself.ToString() + "\"";
                }
                if (dblbamentalcareusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " bamentalcareusedspouse=\"" + this.dblbamentalcareusedspouse.ToString() + "\"";
                }
                if (dblbanursinghomeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " banursinghomeusedself=\"" + this.dblbanursinghomeusedself.ToString() + "\"";
                }
                if (dblbanursinghomeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " banursinghomeusedspouse=\"" + this.dblbanursinghomeusedspouse.ToString() + "\"";
                }
                if (dblbaresidunitusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baresidunitusedself=\"" + this.dblbaresidunitusedself.ToString() + "\"";
                }
                if (dblbaresidunitusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baresidunitusedspouse=\"" + this.dblbaresidunitusedspouse.ToString() + "\"";
                }
                // The attribute names in this pair are taken from the literal text shown, not from
                // the field name, so renaming the field leaves the XML unchanged and editing the
                // literal does not touch the field.
                if (dblbaspecialballself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baspecialpallself=\"" + this.dblbaspecialballself.ToString() + "\"";
                }
                if (dblbaspecialballspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baspecialpallspouse=\"" + this.dblbaspecialballspouse.ToString() + "\"";
                }
                // The last ba pair. Its wda counterparts are written much later, after the
                // ur-prefixed groups, so the two families do not sit next to each other in the
                // output.
                if (dblbasportinjclinusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " basportinjclinusedself=\"" + this.dblbasportinjclinusedself.ToString() + "\"";
                }
                if (dblbasportinjclinusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " basportinjclinusedspouse=\"" + this.dblbasportinjclinusedspouse.ToString() + "\"";
                }
                // Year gate: bes relief is written only when TaxYear is below 2017. For 2016 a
                // positive value is written; for 2017 or later the value is dropped even if
                // positive. The gate only skips the write and leaves the field as it is.
                if ((TaxYear < 2017))
                {
                    if (dblbesreliefself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " besreliefself=\"" + this.dblbesreliefself.ToString() + "\"";
                    }
                    if (dblbesreliefspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " besreliefspouse=\"" + this.dblbesreliefspouse.ToString() + "\"";
                    }

                }
                // carparkcapall and carryfwdexcessrel have no year limit and follow the usual
                // positive-only rule.
                if (dblcarparkcapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " carparkcapallself=\"" + this.dblcarparkcapallself.ToString() + "\"";
                }
                if (dblcarparkcapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " carparkcapallspouse=\"" + this.dblcarparkcapallspouse.ToString() + "\"";
                }
                if (dblcarryfwdexcessrelself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " carryfwdexcessrelself=\"" + this.dblcarryfwdexcessrelself.ToString() + "\"";
                }
                if (dblcarryfwdexcessrelspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " carryfwdexcessrelspouse=\"" + this.dblcarryfwdexcessrelspouse.ToString() + "\"";
                }
                // Both bounds are strict, so empinvestrel attributes appear for tax years 2011
                // through 2024 only. Example: 2010 and 2025 both skip the block, while 2011 and
                // 2024 both enter it.
                if ((TaxYear > 2010) && (TaxYear < 2025))
                {
                    if (dblempinvestrelself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " empinvestrelself=\"" + this.dblempinvestrelself.ToString() + "\"";
                    }
                    if (dblempinvestrelspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " empinvestrelspouse=\"" + this.dblempinvestrelspouse.ToString() + "\"";
                    }

                }
                // carryfwdloss is separate from carryfwdexcessrel above; both pairs can appear in
                // the same statement.
                if (dblcarryfwdlossself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " carryfwdlossself=\"" + this.dblcarryfwdlossself.ToString() + "\"";
                }
                if (dblcarryfwdlossspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " carryfwdlossspouse=\"" + this.dblcarryfwdlossspouse.ToString() + "\"";
                }
                // childcare, clawbackrelief and the two custhse pairs that follow are written in
                // any year when positive. The fitness-centre childcare pair is a different field
                // with its own later year gate.
                if (dblchildcareself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " childcareself=\"" + this.dblchildcareself.ToString() + "\"";
                }
                if (dblchildcarespouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " childcarespouse=\"" + this.dblchildcarespouse.ToString() + "\"";
                }
                if (dblclawbackreliefself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " clawbackreliefself=\"" + this.dblclawbackreliefself.ToString() + "\"";
                }
                if (dblclawbackreliefspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " clawbackreliefspouse=\"" + this.dblclawbackreliefspouse.ToString() + "\"";
                }
                if (dblcusthsecapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " custhsecapallself=\"" + this.dblcusthsecapallself.ToString() + "\"";
                }
                if (dblcusthsecapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " custhsecapallspouse=\"" + this.dblcusthsecapallspouse.ToString() + "\"";
                }
                if (dblcusthsedblrentself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " custhsedblrentself=\"" + this.dblcusthsedblrentself.ToString() + "\"";
                }
                if (dblcusthsedblrentspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " custhsedblrentspouse=\"" + this.dblcusthsedblrentspouse.ToString() + "\"";
                }
                // donatapprovbodies attributes are written only while TaxYear is at most 2024;
                // from 2025 they are left out whatever their value. The donatsport pair right
                // after has no year limit.
                if (TaxYear < 2025)
                {
                    if (dbldonatapprovbodiesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " donatapprovbodiesself=\"" + this.dbldonatapprovbodiesself.ToString() + "\"";
                    }
                    if (dbldonatapprovbodiesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " donatapprovbodiesspouse=\"" + this.dbldonatapprovbodiesspouse.ToString() + "\"";
                    }

                }
                if (dbldonatsportself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " donatsportself=\"" + this.dbldonatsportself.ToString() + "\"";
                }
                if (dbldonatsportspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " donatsportspouse=\"" + this.dbldonatsportspouse.ToString() + "\"";
                }
                // entareacapall is ungated and positive-only, like the neighbouring pairs.
                if (dblentareacapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " entareacapallself=\"" + this.dblentareacapallself.ToString() + "\"";
                }
                if (dblentareacapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " entareacapallspouse=\"" + this.dblentareacapallspouse.ToString() + "\"";
                }
                // The ex group runs through book, incpatent, mining under sec143, plain mining,
                // musical, painting, patent, play, profwoodland and sculpture. It is not gated by
                // year, and each attribute is tested separately.
                if (dblexbookusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exbookusedself=\"" + this.dblexbookusedself.ToString() + "\"";
                }
                if (dblexbookusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exbookusedspouse=\"" + this.dblexbookusedspouse.ToString() + "\"";
                }
                if (dblexincpatentusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exincpatentusedself=\"" + this.dblexincpatentusedself.ToString() + "\"";
                }
                if (dblexincpatentusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exincpatentusedspouse=\"" + this.dblexincpatentusedspouse.ToString() + "\"";
                }
                // exminingusedsec143 and exminingused are distinct fields with distinct
                // attributes, so both pairs may be written in one statement.
                if (dblexminingusedsec143self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exminingusedsec143self=\"" + this.dblexminingusedsec143self.ToString() + "\"";
                }
                if (dblexminingusedsec143spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exminingusedsec143spouse=\"" + this.dblexminingusedsec143spouse.ToString() + "\"";
                }
                if (dblexminingusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exminingusedself=\"" + this.dblexminingusedself.ToString() + "\"";
                }
                if (dblexminingusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exminingusedspouse=\"" + this.dblexminingusedspouse.ToString() + "\"";
                }
                if (dblexmusicalusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exmusicalusedself=\"" + this.dblexmusicalusedself.ToString() + "\"";
                }
                if (dblexmusicalusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exmusicalusedspouse=\"" + this.dblexmusicalusedspouse.ToString() + "\"";
                }
                if (dblexpaintingusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " expaintingusedself=\"" + this.dblexpaintingusedself.ToString() + "\"";
                }
                if (dblexpaintingusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " expaintingusedspouse=\"" + this.dblexpaintingusedspouse.ToString() + "\"";
                }
                if (dblexpatentusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " expatentusedself=\"" + this.dblexpatentusedself.ToString() + "\"";
                }
                if (dblexpatentusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " expatentusedspouse=\"" + this.dblexpatentusedspouse.ToString() + "\"";
                }
                if (dblexplayusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " explayusedself=\"" + this.dblexplayusedself.ToString() + "\"";
                }
                if (dblexplayusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " explayusedspouse=\"" + this.dblexplayusedspouse.ToString() + "\"";
                }
                if (dblexprofwoodlandusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exprofwoodlandusedself=\"" + this.dblexprofwoodlandusedself.ToString() + "\"";
                }
                if (dblexprofwoodlandusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exprofwoodlandusedspouse=\"" + this.dblexprofwoodlandusedspouse.ToString() + "\"";
                }
                if (dblexsculptureusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exsculptureusedself=\"" + this.dblexsculptureusedself.ToString() + "\"";
                }
                if (dblexsculptureusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " exsculptureusedspouse=\"" + this.dblexsculptureusedspouse.ToString() + "\"";
                }
                // greyhoundfee self and spouse are not adjacent in the output, because
                // jointtaxableinc is written between them.
                if (dblgreyhoundfeeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " greyhoundfeeusedself=\"" + this.dblgreyhoundfeeusedself.ToString() + "\"";
                }
                // jointtaxableinc is a single value with no self or spouse suffix. It follows the
                // positive-only rule, so a zero or negative joint amount is simply absent.
                if (dbljointtaxableinc > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " jointtaxableinc=\"" + this.dbljointtaxableinc.ToString() + "\"";
                }
                if (dblgreyhoundfeeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " greyhoundfeeusedspouse=\"" + this.dblgreyhoundfeeusedspouse.ToString() + "\"";
                }
                // investfilm attributes share the same cut-off as donatapprovbodies: written up to
                // TaxYear 2024 and never from 2025.
                if (TaxYear < 2025)
                {
                    if (dblinvestfilmself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " investfilmself=\"" + this.dblinvestfilmself.ToString() + "\"";
                    }
                    if (dblinvestfilmspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " investfilmspouse=\"" + this.dblinvestfilmspouse.ToString() + "\"";
                    }

                }
                // lessorsrelief and maxreliefallow are not year-gated; maxreliefallow, like the
                // others, appears only when above zero, so a zero allowance produces no attribute
                // at all.
                if (dbllessorsreliefself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " lessorsreliefself=\"" + this.dbllessorsreliefself.ToString() + "\"";
                }
                if (dbllessorsreliefspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " lessorsreliefspouse=\"" + this.dbllessorsreliefspouse.ToString() + "\"";
                }
                if (dblmaxreliefallowself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " maxreliefallowself=\"" + this.dblmaxreliefallowself.ToString() + "\"";
                }
                if (dblmaxreliefallowspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " maxreliefallowspouse=\"" + this.dblmaxreliefallowspouse.ToString() + "\"";
                }
                // The midshannon pairs come in acccapall and capall forms, each tested on its own;
                // the same acc and non-acc split recurs in the qualareas, qualres, qualrural,
                // templebar, townrenew and urbrenew groups below.
                if (dblmidshannonacccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " midshannonacccapallself=\"" + this.dblmidshannonacccapallself.ToString() + "\"";
                }
                if (dblmidshannonacccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " midshannonacccapallspouse=\"" + this.dblmidshannonacccapallspouse.ToString() + "\"";
                }
                if (dblmidshannoncapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " midshannoncapallself=\"" + this.dblmidshannoncapallself.ToString() + "\"";
                }
                if (dblmidshannoncapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " midshannoncapallspouse=\"" + this.dblmidshannoncapallspouse.ToString() + "\"";
                }
                // The otherurban dblrent and renewal pairs, and the overshop and parkride groups
                // after them, have no year limit.
                if (dblotherurbandblrentself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " otherurbandblrentself=\"" + this.dblotherurbandblrentself.ToString() + "\"";
                }
                if (dblotherurbandblrentspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " otherurbandblrentspouse=\"" + this.dblotherurbandblrentspouse.ToString() + "\"";
                }
                if (dblotherurbanrenewalself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " otherurbanrenewalself=\"" + this.dblotherurbanrenewalself.ToString() + "\"";
                }
                if (dblotherurbanrenewalspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " otherurbanrenewalspouse=\"" + this.dblotherurbanrenewalspouse.ToString() + "\"";
                }
                if (dblovershopcapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " overshopcapallself=\"" + this.dblovershopcapallself.ToString() + "\"";
                }
                if (dblovershopcapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " overshopcapallspouse=\"" + this.dblovershopcapallspouse.ToString() + "\"";
                }
                if (dblparkridefaccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " parkridefaccapallself=\"" + this.dblparkridefaccapallself.ToString() + "\"";
                }
                if (dblparkridefaccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " parkridefaccapallspouse=\"" + this.dblparkridefaccapallspouse.ToString() + "\"";
                }
                if (dblparkrideschcapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " parkrideschcapallself=\"" + this.dblparkrideschcapallself.ToString() + "\"";
                }
                if (dblparkrideschcapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " parkrideschcapallspouse=\"" + this.dblparkrideschcapallspouse.ToString() + "\"";
                }
                // The qual groups follow one pattern: up to three forms per place (acccapall,
                // capall, dblrentall), each pair written separately when positive. Example:
                // qualrescapallself 800 with qualresacccapallself 0 yields only
                // qualrescapallself="800".
                if (dblqualareasacccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualareasacccapallself=\"" + this.dblqualareasacccapallself.ToString() + "\"";
                }
                if (dblqualareasacccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualareasacccapallspouse=\"" + this.dblqualareasacccapallspouse.ToString() + "\"";
                }
                if (dblqualresacccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualresacccapallself=\"" + this.dblqualresacccapallself.ToString() + "\"";
                }
                if (dblqualresacccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualresacccapallspouse=\"" + this.dblqualresacccapallspouse.ToString() + "\"";
                }
                if (dblqualrescapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualrescapallself=\"" + this.dblqualrescapallself.ToString() + "\"";
                }
                if (dblqualrescapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualrescapallspouse=\"" + this.dblqualrescapallspouse.ToString() + "\"";
                }
                if (dblqualresdblrentallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualresdblrentallself=\"" + this.dblqualresdblrentallself.ToString() + "\"";
                }
                if (dblqualresdblrentallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualresdblrentallspouse=\"" + this.dblqualresdblrentallspouse.ToString() + "\"";
                }
                if (dblqualruralacccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualruralacccapallself=\"" + this.dblqualruralacccapallself.ToString() + "\"";
                }
                if (dblqualruralacccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualruralacccapallspouse=\"" + this.dblqualruralacccapallspouse.ToString() + "\"";
                }
                if (dblqualruralcapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualruralcapallself=\"" + this.dblqualruralcapallself.ToString() + "\"";
                }
                if (dblqualruralcapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " qualruralcapallspouse=\"" + this.dblqualruralcapallspouse.ToString() + "\"";
                }
                // recalctaxableincomeself follows the positive rule, but its spouse partner on the
                // next line is written unconditionally. So a statement always has
                // recalctaxableincomespouse even when the self attribute is absent; self 0 and
                // spouse 0 yield only recalctaxableincomespouse="0".
                if (dblrecalctaxableincomeself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " recalctaxableincomeself=\"" + this.dblrecalctaxableincomeself.ToString() + "\"";
                }
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " recalctaxableincomespouse=\"" + this.dblrecalctaxableincomespouse.ToString() + "\"";
                // The reliefcase loss pairs (iv and v) are ungated and written independently.
                if (dblreliefcaseivlossself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " reliefcaseivlossself=\"" + this.dblreliefcaseivlossself.ToString() + "\"";
                }
                if (dblreliefcaseivlossspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " reliefcaseivlossspouse=\"" + this.dblreliefcaseivlossspouse.ToString() + "\"";
                }
                if (dblreliefcasevlossself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " reliefcasevlossself=\"" + this.dblreliefcasevlossself.ToString() + "\"";
                }
                if (dblreliefcasevlossspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " reliefcasevlossspouse=\"" + this.dblreliefcasevlossspouse.ToString() + "\"";
                }
                // The four relintpdaqcomp attributes (ext and plain, self and spouse) stop after
                // 2024. The relintpdaqpship pair that follows has no year limit, so for 2025 a
                // statement can carry the partnership pair without the company ones.
                if (TaxYear < 2025)
                {
                    if (dblrelintpdaqcompextself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " relintpdaqcompextself=\"" + this.dblrelintpdaqcompextself.ToString() + "\"";
                    }
                    if (dblrelintpdaqcompextspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " relintpdaqcompextspouse=\"" + this.dblrelintpdaqcompextspouse.ToString() + "\"";
                    }
                    if (dblrelintpdaqcompself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " relintpdaqcompself=\"" + this.dblrelintpdaqcompself.ToString() + "\"";
                    }
                    if (dblrelintpdaqcompspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " relintpdaqcompspouse=\"" + this.dblrelintpdaqcompspouse.ToString() + "\"";
                    }

                }
                if (dblrelintpdaqpshipself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " relintpdaqpshipself=\"" + this.dblrelintpdaqpshipself.ToString() + "\"";
                }
                if (dblrelintpdaqpshipspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " relintpdaqpshipspouse=\"" + this.dblrelintpdaqpshipspouse.ToString() + "\"";
                }
                // repaymenttaxused is ungated; the related repaytaxrefloss pairs are written after
                // the sec284/sec288 block, not next to it.
                if (dblrepaymenttaxusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " repaymenttaxusedself=\"" + this.dblrepaymenttaxusedself.ToString() + "\"";
                }
                if (dblrepaymenttaxusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " repaymenttaxusedspouse=\"" + this.dblrepaymenttaxusedspouse.ToString() + "\"";
                }
                // sec284 and sec288 pairs share the below-2025 gate, so from TaxYear 2025 onward
                // none of these four attributes is written, even with positive values.
                if (TaxYear < 2025)
                {
                    if (dblsec284wearntearallowself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec284wearntearallowself=\"" + this.dblsec284wearntearallowself.ToString() + "\"";
                    }
                    if (dblsec284wearntearallowspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec284wearntearallowspouse=\"" + this.dblsec284wearntearallowspouse.ToString() + "\"";
                    }
                    if (dblsec288balancingallownchargesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec288balancingallownchargesself=\"" + this.dblsec288balancingallownchargesself.ToString() + "\"";
                    }
                    if (dblsec288balancingallownchargesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec288balancingallownchargesspouse=\"" + this.dblsec288balancingallownchargesspouse.ToString() + "\"";
                    }

                }
                // The ext and plain forms of repaytaxrefloss are separate fields; both may be
                // written in the same statement.
                if (dblrepaytaxreflossextself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " repaytaxreflossextself=\"" + this.dblrepaytaxreflossextself.ToString() + "\"";
                }
                if (dblrepaytaxreflossextspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " repaytaxreflossextspouse=\"" + this.dblrepaytaxreflossextspouse.ToString() + "\"";
                }
                if (dblrepaytaxreflossself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " repaytaxreflossself=\"" + this.dblrepaytaxreflossself.ToString() + "\"";
                }
                if (dblrepaytaxreflossspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " repaytaxreflossspouse=\"" + this.dblrepaytaxreflossspouse.ToString() + "\"";
                }
                // The rffl and rfoffshore values come in gaintax23, payttax20 and payttax23 forms
                // for each of self and spouse, each tested separately and written in every year.
                // The gaintax60 and gaintax80 forms are handled near the end under their own year
                // gate.
                if (dblrfflpgaintax23self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfflpgaintax23self=\"" + this.dblrfflpgaintax23self.ToString() + "\"";
                }
                if (dblrfflpgaintax23spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfflpgaintax23spouse=\"" + this.dblrfflpgaintax23spouse.ToString() + "\"";
                }
                // The attribute name for this self value is the literal text shown here, which is
                // spelled differently from the field name and from the spouse attribute on the
                // next test.
                if (dblrfflppayttax20self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfflppayttax20slef=\"" + this.dblrfflppayttax20self.ToString() + "\"";
                }
                if (dblrfflppayttax20spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfflppayttax20spouse=\"" + this.dblrfflppayttax20spouse.ToString() + "\"";
                }
                if (dblrfflppayttax23self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfflppayttax23self=\"" + this.dblrfflppayttax23self.ToString() + "\"";
                }
                if (dblrfflppayttax23spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfflppayttax23spouse=\"" + this.dblrfflppayttax23spouse.ToString() + "\"";
                }
                if (dblrfoffshoregaintax23self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshoregaintax23self=\"" + this.dblrfoffshoregaintax23self.ToString() + "\"";
                }
                if (dblrfoffshoregaintax23spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshoregaintax23spouse=\"" + this.dblrfoffshoregaintax23spouse.ToString() + "\"";
                }
                if (dblrfoffshorepayttax20self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshorepayttax20self=\"" + this.dblrfoffshorepayttax20self.ToString() + "\"";
                }
                if (dblrfoffshorepayttax20spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshorepayttax20spouse=\"" + this.dblrfoffshorepayttax20spouse.ToString() + "\"";
                }
                if (dblrfoffshorepayttax23self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshorepayttax23self=\"" + this.dblrfoffshorepayttax23self.ToString() + "\"";
                }
                if (dblrfoffshorepayttax23spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshorepayttax23spouse=\"" + this.dblrfoffshorepayttax23spouse.ToString() + "\"";
                }
                // The ringfence group has dirtsec256, dirt, eudirt and income pairs, all ungated
                // and positive-only. The totalringfence and thresholdamtringfence pairs are
                // written further down, so ringfence values are not grouped together in the
                // output.
                if (dblringfencedirtsec256self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfencedirtsec256self=\"" + this.dblringfencedirtsec256self.ToString() + "\"";
                }
                if (dblringfencedirtsec256spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfencedirtsec256spouse=\"" + this.dblringfencedirtsec256spouse.ToString() + "\"";
                }
                if (dblringfencedirtself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfencedirtself=\"" + this.dblringfencedirtself.ToString() + "\"";
                }
                if (dblringfencedirtspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfencedirtspouse=\"" + this.dblringfencedirtspouse.ToString() + "\"";
                }
                if (dblringfenceeudirtself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfenceeudirtself=\"" + this.dblringfenceeudirtself.ToString() + "\"";
                }
                if (dblringfenceeudirtspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfenceeudirtspouse=\"" + this.dblringfenceeudirtspouse.ToString() + "\"";
                }
                if (dblringfenceincomeself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfenceincomeself=\"" + this.dblringfenceincomeself.ToString() + "\"";
                }
                if (dblringfenceincomespouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ringfenceincomespouse=\"" + this.dblringfenceincomespouse.ToString() + "\"";
                }
                // scomputation, tcomputation and ycomputation pairs are placed far apart in the
                // output (here, after taxliabsect485, and after s823aforeignstate), each following
                // the positive-only rule.
                if (dblscomputationself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " scomputationself=\"" + this.dblscomputationself.ToString() + "\"";
                }
                if (dblscomputationspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " scomputationspouse=\"" + this.dblscomputationspouse.ToString() + "\"";
                }
                if (dblsigbuildingself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sigbuildingself=\"" + this.dblsigbuildingself.ToString() + "\"";
                }
                if (dblsigbuildingspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sigbuildingspouse=\"" + this.dblsigbuildingspouse.ToString() + "\"";
                }
                if (dblstallionfeeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " stallionfeeusedself=\"" + this.dblstallionfeeusedself.ToString() + "\"";
                }
                if (dblstallionfeeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " stallionfeeusedspouse=\"" + this.dblstallionfeeusedspouse.ToString() + "\"";
                }
                // taxableincomeself and taxableincomespouse are both written unconditionally, so
                // every statement carries them, zero and negative values included. Example: -250.5
                // is written as taxableincomeself="-250.5" under a culture that uses a dot as the
                // decimal separator.
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxableincomeself=\"" + this.dbltaxableincomeself.ToString() + "\"";
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxableincomespouse=\"" + this.dbltaxableincomespouse.ToString() + "\"";
                // taxingtradeused and taxliabsect485 pairs are ungated and positive-only.
                if (dbltaxingtradeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxingtradeusedself=\"" + this.dbltaxingtradeusedself.ToString() + "\"";
                }
                if (dbltaxingtradeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxingtradeusedspouse=\"" + this.dbltaxingtradeusedspouse.ToString() + "\"";
                }
                if (dbltaxliabsect485self > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxliabsect485self=\"" + this.dbltaxliabsect485self.ToString() + "\"";
                }
                if (dbltaxliabsect485spouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " taxliabsect485spouse=\"" + this.dbltaxliabsect485spouse.ToString() + "\"";
                }
                if (dbltcomputationself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " tcomputationself=\"" + this.dbltcomputationself.ToString() + "\"";
                }
                if (dbltcomputationspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " tcomputationspouse=\"" + this.dbltcomputationspouse.ToString() + "\"";
                }
                // The templebar group has acccapall, capall and dblrent forms, each pair
                // independent of the others.
                if (dbltemplebaracccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " templebaracccapallself=\"" + this.dbltemplebaracccapallself.ToString() + "\"";
                }
                if (dbltemplebaracccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " templebaracccapallspouse=\"" + this.dbltemplebaracccapallspouse.ToString() + "\"";
                }
                if (dbltemplebarcapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " templebarcapallself=\"" + this.dbltemplebarcapallself.ToString() + "\"";
                }
                if (dbltemplebarcapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " templebarcapallspouse=\"" + this.dbltemplebarcapallspouse.ToString() + "\"";
                }
                if (dbltemplebardblrentself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " templebardblrentself=\"" + this.dbltemplebardblrentself.ToString() + "\"";
                }
                if (dbltemplebardblrentspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " templebardblrentspouse=\"" + this.dbltemplebardblrentspouse.ToString() + "\"";
                }
                // The self field and its attribute both carry the name exactly as shown in the
                // literal; the spouse attribute name differs from it only by suffix pattern.
                if (dblterminallosssself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " terminallosssself=\"" + this.dblterminallosssself.ToString() + "\"";
                }
                if (dblterminallossspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " terminallossspouse=\"" + this.dblterminallossspouse.ToString() + "\"";
                }
                // thirdlevel and thresholdamtringfence pairs are written in any year once
                // positive.
                if (dblthirdlevelself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " thirdlevelself=\"" + this.dblthirdlevelself.ToString() + "\"";
                }
                if (dblthirdlevelspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " thirdlevelspouse=\"" + this.dblthirdlevelspouse.ToString() + "\"";
                }
                if (dblthresholdamtringfenceself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " thresholdamtringfenceself=\"" + this.dblthresholdamtringfenceself.ToString() + "\"";
                }
                if (dblthresholdamtringfencespouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " thresholdamtringfencespouse=\"" + this.dblthresholdamtringfencespouse.ToString() + "\"";
                }
                // totalcapallused is the only value with an upper cap: anything above 9999999999
                // is written as that literal. Example: 12345678901.5 becomes "9999999999".
                // 9999999999 itself is not above the cap and is written from the field, which
                // gives the same digits. 500.25 is written as it is. The cap is checked only after
                // the value is known to be positive.
                if (dbltotalcapallusedself > 0.00)
                {
                    if (dbltotalcapallusedself > 9999999999.000000)
                    {
                        // The literal is too big for int, so it is typed long and formatted as
                        // plain digits with no decimal part, independent of culture apart from
                        // digits.
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " totalcapallusedself=\"" + (9999999999).ToString() + "\"";

                    }
                    else
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " totalcapallusedself=\"" + this.dbltotalcapallusedself.ToString() + "\"";
                    }
                }
                if (dbltotalcapallusedspouse > 0.00)
                {
                    // The spouse value is capped independently of the self value, so one can be
                    // capped while the other is written exactly.
                    if (dbltotalcapallusedspouse > 9999999999.000000)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " totalcapallusedspouse=\"" + (9999999999).ToString() + "\"";

                    }
                    else
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " totalcapallusedspouse=\"" + this.dbltotalcapallusedspouse.ToString() + "\"";
                    }
                }
                // totalringfence is not capped, unlike totalcapallused above, so any positive size
                // is written straight from ToString.
                if (dbltotalringfenceself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " totalringfenceself=\"" + this.dbltotalringfenceself.ToString() + "\"";
                }
                if (dbltotalringfencespouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " totalringfencespouse=\"" + this.dbltotalringfencespouse.ToString() + "\"";
                }
                // The townrenew and urbrenew groups split into acccapall and capall forms, and
                // urbrenew adds a dblrentall pair; all are ungated.
                if (dbltownrenewacccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " townrenewacccapallself=\"" + this.dbltownrenewacccapallself.ToString() + "\"";
                }
                if (dbltownrenewacccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " townrenewacccapallspouse=\"" + this.dbltownrenewacccapallspouse.ToString() + "\"";
                }
                if (dbltownrenewcapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " townrenewcapallself=\"" + this.dbltownrenewcapallself.ToString() + "\"";
                }
                if (dbltownrenewcapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " townrenewcapallspouse=\"" + this.dbltownrenewcapallspouse.ToString() + "\"";
                }
                if (dblurbrenewacccapallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " urbrenewacccapallself=\"" + this.dblurbrenewacccapallself.ToString() + "\"";
                }
                // The attribute names for the urbrenew spouse values are the literal texts shown
                // here and are not formed by swapping self for spouse in the self attribute names.
                if (dblurbrenewacccapallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " urbreacccapallspouse=\"" + this.dblurbrenewacccapallspouse.ToString() + "\"";
                }
                if (dblurbrenewcapallusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " urbrenewcapallusedself=\"" + this.dblurbrenewcapallusedself.ToString() + "\"";
                }
                if (dblurbrenewcapallusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " urbrenewcapallspouse=\"" + this.dblurbrenewcapallusedspouse.ToString() + "\"";
                }
                if (dblurbrenewdblrentallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " urbrenewdblrentallself=\"" + this.dblurbrenewdblrentallself.ToString() + "\"";
                }
                if (dblurbrenewdblrentallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " urbrenewdblrentallspouse=\"" + this.dblurbrenewdblrentallspouse.ToString() + "\"";
                }
                // The wda pairs mirror the ba group earlier (convalhome, holidaycamp, hospital,
                // hotel, mentalcare, nursinghome, residunit, sportinjclin) and add indbuilding and
                // the specialpall pair. Output order is as written here, so the wdaspecialpall
                // pair falls between the two wdaresidunitused attributes.
                if (dblwdaconvalhomeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaconvalhomeusedself=\"" + this.dblwdaconvalhomeusedself.ToString() + "\"";
                }
                if (dblwdaconvalhomeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaconvalhomeusedspouse=\"" + this.dblwdaconvalhomeusedspouse.ToString() + "\"";
                }
                if (dblwdaholidaycampusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaholidaycampusedself=\"" + this.dblwdaholidaycampusedself.ToString() + "\"";
                }
                if (dblwdaholidaycampusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaholidaycampusedspouse=\"" + this.dblwdaholidaycampusedspouse.ToString() + "\"";
                }
                if (dblwdahospitalusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdahospitalusedself=\"" + this.dblwdahospitalusedself.ToString() + "\"";
                }
                if (dblwdahospitalusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdahospitalusedspouse=\"" + this.dblwdahospitalusedspouse.ToString() + "\"";
                }
                if (dblwdahotelusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdahotelusedself=\"" + this.dblwdahotelusedself.ToString() + "\"";
                }
                if (dblwdahotelusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdahotelusedspouse=\"" + this.dblwdahotelusedspouse.ToString() + "\"";
                }
                if (dblwdaindbuildingusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaindbuildingusedself=\"" + this.dblwdaindbuildingusedself.ToString() + "\"";
                }
                if (dblwdaindbuildingusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaindbuildingusedspouse=\"" + this.dblwdaindbuildingusedspouse.ToString() + "\"";
                }
                if (dblwdamentalcareusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdamentalcareusedself=\"" + this.dblwdamentalcareusedself.ToString() + "\"";
                }
                if (dblwdamentalcareusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdamentalcareusedspouse=\"" + this.dblwdamentalcareusedspouse.ToString() + "\"";
                }
                if (dblwdanursinghomeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdanursinghomeusedself=\"" + this.dblwdanursinghomeusedself.ToString() + "\"";
                }
                if (dblwdanursinghomeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdanursinghomeusedspouse=\"" + this.dblwdanursinghomeusedspouse.ToString() + "\"";
                }
                if (dblwdaresidunitusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaresidunitusedself=\"" + this.dblwdaresidunitusedself.ToString() + "\"";
                }
                // Placed before the spouse residunit test, so wdaresidunitusedself, the
                // specialpall attributes and wdaresidunitusedspouse appear in that order when all
                // are positive.
                if (dblwdaspecialpallself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaspecialpallself=\"" + this.dblwdaspecialpallself.ToString() + "\"";
                }
                if (dblwdaspecialpallspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaspecialpallspouse=\"" + this.dblwdaspecialpallspouse.ToString() + "\"";
                }
                if (dblwdaresidunitusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdaresidunitusedspouse=\"" + this.dblwdaresidunitusedspouse.ToString() + "\"";
                }
                if (dblwdasportinjclinusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdasportinjclinusedself=\"" + this.dblwdasportinjclinusedself.ToString() + "\"";
                }
                if (dblwdasportinjclinusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " wdasportinjclinusedspouse=\"" + this.dblwdasportinjclinusedspouse.ToString() + "\"";
                }
                // woodlandfee closes the ungated run; everything after it, apart from
                // ycomputation, is year-dependent.
                if (dblwoodlandfeeusedself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " woodlandfeeusedself=\"" + this.dblwoodlandfeeusedself.ToString() + "\"";
                }
                if (dblwoodlandfeeusedspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " woodlandfeeusedspouse=\"" + this.dblwoodlandfeeusedspouse.ToString() + "\"";
                }


                // s823aforeignstate attributes start with TaxYear 2012. For 2011 and earlier they
                // are left out even when positive, and there is no upper year limit.
                if ((TaxYear >= 2012))
                {
                    if (dbls823aforeignstateself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " s823aforeignstateself=\"" + this.dbls823aforeignstateself.ToString() + "\"";
                    }
                    if (dbls823aforeignstatespouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " s823aforeignstatespouse=\"" + this.dbls823aforeignstatespouse.ToString() + "\"";
                    }

                }
                // ycomputation is ungated and sits between two year-gated blocks; moving it inside
                // a gate would drop it for some years.
                if (dblycomputationself > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ycomputationself=\"" + this.dblycomputationself.ToString() + "\"";
                }
                if (dblycomputationspouse > 0.00)
                {
                    strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " ycomputationspouse=\"" + this.dblycomputationspouse.ToString() + "\"";
                }
                // The aviation-services, refurbishment and baaviationservices attributes are
                // written for TaxYear 2013 alone, and again from 2017 on. The two conditions
                // cannot both hold, so each attribute appears at most once, and for 2012 and 2014
                // to 2016 none of the six is written even with positive values.
                if ((TaxYear == 2013))
                {
                    if (dblsec272aviationservicesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec272aviationservicesself=\"" + this.dblsec272aviationservicesself.ToString() + "\"";
                    }
                    if (dblsec272aviationservicesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec272aviationservicesspouse=\"" + this.dblsec272aviationservicesspouse.ToString() + "\"";
                    }
                    if (dblsec372refurbishmentofpremisesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec372refurbishmentofpremisesself=\"" + this.dblsec372refurbishmentofpremisesself.ToString() + "\"";
                    }
                    if (dblsec372refurbishmentofpremisesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec372refurbishmentofpremisesspouse=\"" + this.dblsec372refurbishmentofpremisesspouse.ToString() + "\"";
                    }
                    if (dblbaaviationservicesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baaviationservicesself=\"" + this.dblbaaviationservicesself.ToString() + "\"";
                    }
                    if (dblbaaviationservicesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baaviationservicesspouse=\"" + this.dblbaaviationservicesspouse.ToString() + "\"";
                    }

                }
                // Same six attributes and tests as the 2013 block. A change to any of their names
                // or conditions has to be made in both blocks to keep 2013 and the 2017-onward
                // years producing matching output.
                if ((TaxYear >= 2017))
                {
                    if (dblsec272aviationservicesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec272aviationservicesself=\"" + this.dblsec272aviationservicesself.ToString() + "\"";
                    }
                    if (dblsec272aviationservicesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec272aviationservicesspouse=\"" + this.dblsec272aviationservicesspouse.ToString() + "\"";
                    }
                    if (dblsec372refurbishmentofpremisesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec372refurbishmentofpremisesself=\"" + this.dblsec372refurbishmentofpremisesself.ToString() + "\"";
                    }
                    if (dblsec372refurbishmentofpremisesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec372refurbishmentofpremisesspouse=\"" + this.dblsec372refurbishmentofpremisesspouse.ToString() + "\"";
                    }
                    if (dblbaaviationservicesself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baaviationservicesself=\"" + this.dblbaaviationservicesself.ToString() + "\"";
                    }
                    if (dblbaaviationservicesspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " baaviationservicesspouse=\"" + this.dblbaaviationservicesspouse.ToString() + "\"";
                    }

                }
                // TaxYear above 2016, that is from 2017, writes the sec382ab and sec372aad
                // residential accommodation pairs. This is the same start year as the block above,
                // although it uses a strict comparison with 2016 rather than 2017.
                if ((TaxYear > 2016))
                {
                    if (dblsec382abresidentialaccommodationself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec382abresidentialaccommodationself=\"" + this.dblsec382abresidentialaccommodationself.ToString() + "\"";
                    }
                    if (dblsec382abresidentialaccommodationspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec382abresidentialaccommodationspouse=\"" + this.dblsec382abresidentialaccommodationspouse.ToString() + "\"";
                    }
                    if (dblsec372aadresidentialaccommodationself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec372aadresidentialaccommodationself=\"" + this.dblsec372aadresidentialaccommodationself.ToString() + "\"";
                    }
                    if (dblsec372aadresidentialaccommodationspouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " sec372aadresidentialaccommodationspouse=\"" + this.dblsec372aadresidentialaccommodationspouse.ToString() + "\"";
                    }

                }
                // childcarefitnesscentre pairs appear from 2018. The strict comparison leaves 2017
                // out, one year later than the residential accommodation block.
                if ((TaxYear > 2017))
                {
                    if (dblchildcarefitnesscentreself > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " childcarefitnesscentreself=\"" + this.dblchildcarefitnesscentreself.ToString() + "\"";
                    }
                    if (dblchildcarefitnesscentrespouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " childcarefitnesscentrespouse=\"" + this.dblchildcarefitnesscentrespouse.ToString() + "\"";
                    }

                }
                // Offshore gaintax60 and gaintax80 pairs appear from TaxYear 2019. They are
                // distinct fields from the gaintax23 ones written earlier, so a 2019 statement can
                // carry all three gaintax forms for the same person.
                if ((TaxYear >= 2019))
                {
                    if (dblrfoffshoregaintax60self > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshoregaintax60self=\"" + this.dblrfoffshoregaintax60self.ToString() + "\"";
                    }
                    if (dblrfoffshoregaintax60spouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshoregaintax60spouse=\"" + this.dblrfoffshoregaintax60spouse.ToString() + "\"";
                    }
                    if (dblrfoffshoregaintax80self > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshoregaintax80self=\"" + this.dblrfoffshoregaintax80self.ToString() + "\"";
                    }
                    if (dblrfoffshoregaintax80spouse > 0.00)
                    {
                        strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + " rfoffshoregaintax80spouse=\"" + this.dblrfoffshoregaintax80spouse.ToString() + "\"";
                    }

                }
                // Closes the statement element. This is the only place it is closed, so every path
                // through the YES branch ends the element once, whatever attributes were skipped;
                // a YES case with every optional value at or below zero still gives
                // adjustedincomespouse, recalctaxableincomespouse and both taxableincome
                // attributes.
                strRestrictionofReliefsReturnData = strRestrictionofReliefsReturnData + "/>";

            }
            // Returns the summary alone for any input other than YES, or the summary, a space and
            // the statement for YES. No field is reset, so a second call with the same values
            // returns the same text.
            return strRestrictionofReliefsReturnData;
        }

    }

}
