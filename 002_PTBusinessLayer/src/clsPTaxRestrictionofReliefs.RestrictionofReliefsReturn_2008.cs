/*
 * Turns the restriction-of-reliefs figures held in this class's double fields into XML text made
 * of two self-closing elements, HighIncomeSummary followed by HighIncomeStatement. One method
 * walks a fixed list of fields and turns each field whose value is greater than zero into one
 * attribute, using the field's default ToString text as the value; every other field is left out.
 * Most fields come in self and spouse pairs that are tested independently, so either side of a
 * pair can appear alone. The method only reads the fields, so its output mirrors whatever they
 * hold when it is called. Only the two totalcapallused values are capped before writing.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        /// <summary>
        /// Builds the result by string concatenation in a fixed order: open HighIncomeSummary,
        /// append its optional attributes, close it, then do the same for HighIncomeStatement. No
        /// field value can make either element disappear. With every field at zero or below, the
        /// result is exactly "&lt;HighIncomeSummary /&gt; &lt;HighIncomeStatement /&gt;", because
        /// each bare opening tag keeps its trailing space before the closing characters.
        /// </summary>
        public string RestrictionofReliefsReturn_2008(Int32 TaxYear)
        {
            // Starts empty, and every branch below only appends, so the order of the if blocks is
            // exactly the order of attributes in the output. Strings are immutable, so each +
            // creates a new string holding everything built so far plus the new piece.
            string strXML = "";
            // excessreliefself is folded into the opening tag of the summary element. When it is
            // 1500, the text begins <HighIncomeSummary excessreliefself="1500". At 0 or below, the
            // else branch writes the bare opening instead. Either way exactly one opening tag is
            // written, which every later summary attribute relies on.
            if (dblexcessreliefself > 0)
            {
                strXML = strXML + "<HighIncomeSummary excessreliefself=\"" + dblexcessreliefself.ToString() + "\"";
            }
            else
            {
                // The trailing space, plus the leading space that each later attribute carries,
                // gives two spaces between the element name and the first attribute written. XML
                // treats that as ordinary whitespace, so the element still parses.
                strXML = strXML + "<HighIncomeSummary ";
            }

            // This follows the rule used for every field in this method: only a strictly positive
            // value is written. Zero, a negative amount and NaN (for which > 0 is false) all
            // produce no attribute at all. A reader of the XML therefore sees no difference
            // between a zero figure and a negative one.
            if (dblexcessreliefspouse > 0)
            {
                // double.ToString() with no format uses the current culture. A value of 1234.5
                // prints as 1234.5 under a culture with a point separator, but as 1234,5 under one
                // that uses a comma. The value is placed between quotes without escaping, and
                // numeric text contains no quote or angle characters.
                strXML = strXML + " excessreliefspouse=\"" + dblexcessreliefspouse.ToString() + "\"";
            }

            // The recalculatedincome pair is tested side by side but independently. A spouse value
            // of 40000 with a self value of 0 writes only recalculatedincomespouse="40000".
            if (dblrecalculatedincomeself > 0)
            {
                strXML = strXML + " recalculatedincomeself=\"" + dblrecalculatedincomeself.ToString() + "\"";
            }

            // Each summary attribute, including this one, is written before the summary element is
            // closed. Any new summary attribute has to be added above the
            // taxableincome2anotapplyspouse test, or it would land after the "/>" and outside the
            // element.
            if (dblrecalculatedincomespouse > 0)
            {
                strXML = strXML + " recalculatedincomespouse=\"" + dblrecalculatedincomespouse.ToString() + "\"";
            }

            // The taxableincome2anotapply self attribute is the last one that is only appended.
            // Its spouse counterpart below also decides how the summary tag is closed.
            if (dbltaxableincome2anotapplyself > 0)
            {
                strXML = strXML + " taxableincome2anotapplyself=\"" + dbltaxableincome2anotapplyself.ToString() + "\"";
            }
            // Both branches end the tag with "/>", so HighIncomeSummary is always self-closing and
            // holds no child content. The if branch folds the close into the attribute text, while
            // the else branch appends it alone. Editing one branch without the other would leave
            // the tag unclosed or close it twice.
            if (dbltaxableincome2anotapplyspouse > 0)
            {
                strXML = strXML + " taxableincome2anotapplyspouse=\"" + dbltaxableincome2anotapplyspouse.ToString() + "\"/>";
            }
            else
            {
                // Example: with only excessreliefself = 1500 and recalculatedincomeself = 60000
                // positive, the summary reads <HighIncomeSummary excessreliefself="1500"
                // recalculatedincomeself="60000"/>.
                strXML = strXML + "/>";
            }
            // Starts the second element, again folding the first attribute into the opening tag
            // when it is positive. The leading space separates the two elements. Nothing wraps
            // them, so the returned text has two top-level elements rather than a single root.
            if (dbladjustedincomeself > 0)
            {
                strXML = strXML + " <HighIncomeStatement adjustedincomeself=\"" + dbladjustedincomeself.ToString() + "\"";
            }
            else
            {
                // This is the same bare-opening fallback as for the summary. When
                // adjustedincomeself is zero or below, the first attribute written is preceded by
                // two spaces, for example <HighIncomeStatement  adjustedincomespouse="52000".
                strXML = strXML + " <HighIncomeStatement ";
            }
            // From here to the closing tag, each field is tested on its own and appended in the
            // order listed. Attribute order means nothing to an XML parser, but it does change the
            // text, so any plain string comparison of two outputs depends on it.
            if (dbladjustedincomespouse > 0)
            {
                strXML = strXML + " adjustedincomespouse=\"" + dbladjustedincomespouse.ToString() + "\"";
            }
            // The aggspecifiedrelief pair is written in the same way as the adjusted income pair,
            // with each side on its own > 0 test.
            if (dblaggspecifiedreliefself > 0)
            {
                strXML = strXML + " aggspecifiedreliefself=\"" + dblaggspecifiedreliefself.ToString() + "\"";
            }
            if (dblaggspecifiedreliefspouse > 0)
            {
                strXML = strXML + " aggspecifiedreliefspouse=\"" + dblaggspecifiedreliefspouse.ToString() + "\"";
            }
            // Start of the ba-prefixed pairs, each self attribute followed directly by its spouse
            // counterpart. The run continues through basportinjclinusedspouse.
            if (dblbaconvalhomeusedself > 0)
            {
                strXML = strXML + " baconvalhomeusedself=\"" + dblbaconvalhomeusedself.ToString() + "\"";
            }
            if (dblbaconvalhomeusedspouse > 0)
            {
                strXML = strXML + " baconvalhomeusedspouse=\"" + dblbaconvalhomeusedspouse.ToString() + "\"";
            }
            if (dblbaholidaycampusedself > 0)
            {
                strXML = strXML + " baholidaycampusedself=\"" + dblbaholidaycampusedself.ToString() + "\"";
            }
            if (dblbaholidaycampusedspouse > 0)
            {
                strXML = strXML + " baholidaycampusedspouse=\"" + dblbaholidaycampusedspouse.ToString() + "\"";
            }
            if (dblbahospitalusedself > 0)
            {
                strXML = strXML + " bahospitalusedself=\"" + dblbahospitalusedself.ToString() + "\"";
            }
            if (dblbahospitalusedspouse > 0)
            {
                strXML = strXML + " bahospitalusedspouse=\"" + dblbahospitalusedspouse.ToString() + "\"";
            }
            if (dblbahotelusedself > 0)
            {
                strXML = strXML + " bahotelusedself=\"" + dblbahotelusedself.ToString() + "\"";
            }
            if (dblbahotelusedspouse > 0)
            {
                strXML = strXML + " bahotelusedspouse=\"" + dblbahotelusedspouse.ToString() + "\"";
            }
            // The mentalcare pair follows the same self-then-spouse order. A value such as 0.01
            // still counts as positive and is written as "0.01".
            if (dblbamentalcareusedself > 0)
            {
                strXML = strXML + " bamentalcareusedself=\"" + dblbamentalcareusedself.ToString() + "\"";
            }
            if (dblbamentalcareusedspouse > 0)
            {
                strXML = strXML + " bamentalcareusedspouse=\"" + dblbamentalcareusedspouse.ToString() + "\"";
            }
            if (dblbanursinghomeusedself > 0)
            {
                strXML = strXML + " banursinghomeusedself=\"" + dblbanursinghomeusedself.ToString() + "\"";
            }
            if (dblbanursinghomeusedspouse > 0)
            {
                strXML = strXML + " banursinghomeusedspouse=\"" + dblbanursinghomeusedspouse.ToString() + "\"";
            }
            if (dblbaresidunitusedself > 0)
            {
                strXML = strXML + " baresidunitusedself=\"" + dblbaresidunitusedself.ToString() + "\"";
            }
            if (dblbaresidunitusedspouse > 0)
            {
                strXML = strXML + " baresidunitusedspouse=\"" + dblbaresidunitusedspouse.ToString() + "\"";
            }
            // The special pair is tested on the dblbaspecialball fields; the attribute names
            // written are the ones in the string literals, and those literals are what a reader of
            // the XML sees.
            if (dblbaspecialballself > 0)
            {
                strXML = strXML + " baspecialpallself=\"" + dblbaspecialballself.ToString() + "\"";
            }
            if (dblbaspecialballspouse > 0)
            {
                strXML = strXML + " baspecialpallspouse=\"" + dblbaspecialballspouse.ToString() + "\"";
            }
            // This is the last ba-prefixed pair. The fields after it no longer share a common
            // prefix and follow one another in the order listed.
            if (dblbasportinjclinusedself > 0)
            {
                strXML = strXML + " basportinjclinusedself=\"" + dblbasportinjclinusedself.ToString() + "\"";
            }
            if (dblbasportinjclinusedspouse > 0)
            {
                strXML = strXML + " basportinjclinusedspouse=\"" + dblbasportinjclinusedspouse.ToString() + "\"";
            }
            // The besrelief pair. As with every attribute here, the amount is written with no
            // rounding, so 2500.755 appears with as many digits as ToString produces for it.
            if (dblbesreliefself > 0)
            {
                strXML = strXML + " besreliefself=\"" + dblbesreliefself.ToString() + "\"";
            }
            if (dblbesreliefspouse > 0)
            {
                strXML = strXML + " besreliefspouse=\"" + dblbesreliefspouse.ToString() + "\"";
            }
            // The carparkcapall pair is the first of many capall-suffixed pairs. Of all the fields
            // in this method, only the two totalcapallused values further down get an upper cap.
            if (dblcarparkcapallself > 0)
            {
                strXML = strXML + " carparkcapallself=\"" + dblcarparkcapallself.ToString() + "\"";
            }
            if (dblcarparkcapallspouse > 0)
            {
                strXML = strXML + " carparkcapallspouse=\"" + dblcarparkcapallspouse.ToString() + "\"";
            }
            // The carryfwdexcessrel pair and the carryfwdloss pair that follows are written as
            // separate attributes. A positive value in one does not affect whether the other is
            // written.
            if (dblcarryfwdexcessrelself > 0)
            {
                strXML = strXML + " carryfwdexcessrelself=\"" + dblcarryfwdexcessrelself.ToString() + "\"";
            }
            if (dblcarryfwdexcessrelspouse > 0)
            {
                strXML = strXML + " carryfwdexcessrelspouse=\"" + dblcarryfwdexcessrelspouse.ToString() + "\"";
            }
            if (dblcarryfwdlossself > 0)
            {
                strXML = strXML + " carryfwdlossself=\"" + dblcarryfwdlossself.ToString() + "\"";
            }
            if (dblcarryfwdlossspouse > 0)
            {
                strXML = strXML + " carryfwdlossspouse=\"" + dblcarryfwdlossspouse.ToString() + "\"";
            }
            // The childcare pair. Its spouse attribute depends only on dblchildcarespouse, not on
            // whether the self attribute was written.
            if (dblchildcareself > 0)
            {
                strXML = strXML + " childcareself=\"" + dblchildcareself.ToString() + "\"";
            }
            if (dblchildcarespouse > 0)
            {
                strXML = strXML + " childcarespouse=\"" + dblchildcarespouse.ToString() + "\"";
            }
            // The clawbackrelief pair comes before the two custhse pairs.
            if (dblclawbackreliefself > 0)
            {
                strXML = strXML + " clawbackreliefself=\"" + dblclawbackreliefself.ToString() + "\"";
            }
            if (dblclawbackreliefspouse > 0)
            {
                strXML = strXML + " clawbackreliefspouse=\"" + dblclawbackreliefspouse.ToString() + "\"";
            }
            // The custhse capital allowance pair and the dblrent pair below it are independent
            // attributes with the custhse prefix.
            if (dblcusthsecapallself > 0)
            {
                strXML = strXML + " custhsecapallself=\"" + dblcusthsecapallself.ToString() + "\"";
            }
            if (dblcusthsecapallspouse > 0)
            {
                strXML = strXML + " custhsecapallspouse=\"" + dblcusthsecapallspouse.ToString() + "\"";
            }
            if (dblcusthsedblrentself > 0)
            {
                strXML = strXML + " custhsedblrentself=\"" + dblcusthsedblrentself.ToString() + "\"";
            }
            if (dblcusthsedblrentspouse > 0)
            {
                strXML = strXML + " custhsedblrentspouse=\"" + dblcusthsedblrentspouse.ToString() + "\"";
            }
            // The two donation pairs, approved bodies and then sport, each follow the usual
            // positive-only rule.
            if (dbldonatapprovbodiesself > 0)
            {
                strXML = strXML + " donatapprovbodiesself=\"" + dbldonatapprovbodiesself.ToString() + "\"";
            }
            if (dbldonatapprovbodiesspouse > 0)
            {
                strXML = strXML + " donatapprovbodiesspouse=\"" + dbldonatapprovbodiesspouse.ToString() + "\"";
            }
            if (dbldonatsportself > 0)
            {
                strXML = strXML + " donatsportself=\"" + dbldonatsportself.ToString() + "\"";
            }
            if (dbldonatsportspouse > 0)
            {
                strXML = strXML + " donatsportspouse=\"" + dbldonatsportspouse.ToString() + "\"";
            }
            // The entareacapall pair, followed by the ex-prefixed pairs.
            if (dblentareacapallself > 0)
            {
                strXML = strXML + " entareacapallself=\"" + dblentareacapallself.ToString() + "\"";
            }
            if (dblentareacapallspouse > 0)
            {
                strXML = strXML + " entareacapallspouse=\"" + dblentareacapallspouse.ToString() + "\"";
            }
            // The ex-prefixed pairs start here and run through exsculptureusedspouse, each self
            // attribute followed by its spouse attribute.
            if (dblexbookusedself > 0)
            {
                strXML = strXML + " exbookusedself=\"" + dblexbookusedself.ToString() + "\"";
            }
            if (dblexbookusedspouse > 0)
            {
                strXML = strXML + " exbookusedspouse=\"" + dblexbookusedspouse.ToString() + "\"";
            }
            if (dblexincpatentusedself > 0)
            {
                strXML = strXML + " exincpatentusedself=\"" + dblexincpatentusedself.ToString() + "\"";
            }
            if (dblexincpatentusedspouse > 0)
            {
                strXML = strXML + " exincpatentusedspouse=\"" + dblexincpatentusedspouse.ToString() + "\"";
            }
            // The sec143 mining pair is placed ahead of the plain mining pair. As a result,
            // exminingusedsec143self and exminingusedsec143spouse come before exminingusedself in
            // the output.
            if (dblexminingusedsec143self > 0)
            {
                strXML = strXML + " exminingusedsec143self=\"" + dblexminingusedsec143self.ToString() + "\"";
            }
            if (dblexminingusedsec143spouse > 0)
            {
                strXML = strXML + " exminingusedsec143spouse=\"" + dblexminingusedsec143spouse.ToString() + "\"";
            }
            if (dblexminingusedself > 0)
            {
                strXML = strXML + " exminingusedself=\"" + dblexminingusedself.ToString() + "\"";
            }
            if (dblexminingusedspouse > 0)
            {
                strXML = strXML + " exminingusedspouse=\"" + dblexminingusedspouse.ToString() + "\"";
            }
            if (dblexmusicalusedself > 0)
            {
                strXML = strXML + " exmusicalusedself=\"" + dblexmusicalusedself.ToString() + "\"";
            }
            if (dblexmusicalusedspouse > 0)
            {
                strXML = strXML + " exmusicalusedspouse=\"" + dblexmusicalusedspouse.ToString() + "\"";
            }
            if (dblexpaintingusedself > 0)
            {
                strXML = strXML + " expaintingusedself=\"" + dblexpaintingusedself.ToString() + "\"";
            }
            if (dblexpaintingusedspouse > 0)
            {
                strXML = strXML + " expaintingusedspouse=\"" + dblexpaintingusedspouse.ToString() + "\"";
            }
            if (dblexpatentusedself > 0)
            {
                strXML = strXML + " expatentusedself=\"" + dblexpatentusedself.ToString() + "\"";
            }
            if (dblexpatentusedspouse > 0)
            {
                strXML = strXML + " expatentusedspouse=\"" + dblexpatentusedspouse.ToString() + "\"";
            }
            if (dblexplayusedself > 0)
            {
                strXML = strXML + " explayusedself=\"" + dblexplayusedself.ToString() + "\"";
            }
            if (dblexplayusedspouse > 0)
            {
                strXML = strXML + " explayusedspouse=\"" + dblexplayusedspouse.ToString() + "\"";
            }
            // The three exprof pairs (greyhound, stallfee, woodland) are written in that order,
            // each pair independently.
            if (dblexprofgreyhoundusedself > 0)
            {
                strXML = strXML + " exprofgreyhoundusedself=\"" + dblexprofgreyhoundusedself.ToString() + "\"";
            }
            if (dblexprofgreyhoundusedspouse > 0)
            {
                strXML = strXML + " exprofgreyhoundusedspouse=\"" + dblexprofgreyhoundusedspouse.ToString() + "\"";
            }
            if (dblexprofstallfeeusedself > 0)
            {
                strXML = strXML + " exprofstallfeeusedself=\"" + dblexprofstallfeeusedself.ToString() + "\"";
            }
            if (dblexprofstallfeeusedspouse > 0)
            {
                strXML = strXML + " exprofstallfeeusedspouse=\"" + dblexprofstallfeeusedspouse.ToString() + "\"";
            }
            if (dblexprofwoodlandusedself > 0)
            {
                strXML = strXML + " exprofwoodlandusedself=\"" + dblexprofwoodlandusedself.ToString() + "\"";
            }
            if (dblexprofwoodlandusedspouse > 0)
            {
                strXML = strXML + " exprofwoodlandusedspouse=\"" + dblexprofwoodlandusedspouse.ToString() + "\"";
            }
            if (dblexsculptureusedself > 0)
            {
                strXML = strXML + " exsculptureusedself=\"" + dblexsculptureusedself.ToString() + "\"";
            }
            if (dblexsculptureusedspouse > 0)
            {
                strXML = strXML + " exsculptureusedspouse=\"" + dblexsculptureusedspouse.ToString() + "\"";
            }
            // The greyhoundfeeused self attribute is written here. Its spouse counterpart follows
            // only after jointtaxableinc.
            if (dblgreyhoundfeeusedself > 0)
            {
                strXML = strXML + " greyhoundfeeusedself=\"" + dblgreyhoundfeeusedself.ToString() + "\"";
            }
            // jointtaxableinc is a single attribute with no self or spouse split, and it sits
            // between the two greyhoundfeeused attributes. When all three are positive, the output
            // reads greyhoundfeeusedself, jointtaxableinc, greyhoundfeeusedspouse, in that order.
            if (dbljointtaxableinc > 0)
            {
                strXML = strXML + " jointtaxableinc=\"" + dbljointtaxableinc.ToString() + "\"";
            }
            // This completes the greyhoundfeeused pair. It is tested on its own, so it can appear
            // even when neither of the two preceding attributes was written.
            if (dblgreyhoundfeeusedspouse > 0)
            {
                strXML = strXML + " greyhoundfeeusedspouse=\"" + dblgreyhoundfeeusedspouse.ToString() + "\"";
            }
            // The investfilm pair, then lessorsrelief and maxreliefallow pairs in turn.
            if (dblinvestfilmself > 0)
            {
                strXML = strXML + " investfilmself=\"" + dblinvestfilmself.ToString() + "\"";
            }
            if (dblinvestfilmspouse > 0)
            {
                strXML = strXML + " investfilmspouse=\"" + dblinvestfilmspouse.ToString() + "\"";
            }
            if (dbllessorsreliefself > 0)
            {
                strXML = strXML + " lessorsreliefself=\"" + dbllessorsreliefself.ToString() + "\"";
            }
            if (dbllessorsreliefspouse > 0)
            {
                strXML = strXML + " lessorsreliefspouse=\"" + dbllessorsreliefspouse.ToString() + "\"";
            }
            // maxreliefallow is written only when positive. A computed cap of 0 therefore leaves
            // no attribute, just as a missing figure would.
            if (dblmaxreliefallowself > 0)
            {
                strXML = strXML + " maxreliefallowself=\"" + dblmaxreliefallowself.ToString() + "\"";
            }
            if (dblmaxreliefallowspouse > 0)
            {
                strXML = strXML + " maxreliefallowspouse=\"" + dblmaxreliefallowspouse.ToString() + "\"";
            }
            // Two midshannon pairs follow, the acccapall pair first and then the capall pair.
            if (dblmidshannonacccapallself > 0)
            {
                strXML = strXML + " midshannonacccapallself=\"" + dblmidshannonacccapallself.ToString() + "\"";
            }
            if (dblmidshannonacccapallspouse > 0)
            {
                strXML = strXML + " midshannonacccapallspouse=\"" + dblmidshannonacccapallspouse.ToString() + "\"";
            }
            if (dblmidshannoncapallself > 0)
            {
                strXML = strXML + " midshannoncapallself=\"" + dblmidshannoncapallself.ToString() + "\"";
            }
            if (dblmidshannoncapallspouse > 0)
            {
                strXML = strXML + " midshannoncapallspouse=\"" + dblmidshannoncapallspouse.ToString() + "\"";
            }
            // The otherurban pairs follow, dblrent first and then renewal.
            if (dblotherurbandblrentself > 0)
            {
                strXML = strXML + " otherurbandblrentself=\"" + dblotherurbandblrentself.ToString() + "\"";
            }
            if (dblotherurbandblrentspouse > 0)
            {
                strXML = strXML + " otherurbandblrentspouse=\"" + dblotherurbandblrentspouse.ToString() + "\"";
            }
            if (dblotherurbanrenewalself > 0)
            {
                strXML = strXML + " otherurbanrenewalself=\"" + dblotherurbanrenewalself.ToString() + "\"";
            }
            if (dblotherurbanrenewalspouse > 0)
            {
                strXML = strXML + " otherurbanrenewalspouse=\"" + dblotherurbanrenewalspouse.ToString() + "\"";
            }
            // The overshop and two parkride pairs (fac then sch) each use the standard
            // self-then-spouse test.
            if (dblovershopcapallself > 0)
            {
                strXML = strXML + " overshopcapallself=\"" + dblovershopcapallself.ToString() + "\"";
            }
            if (dblovershopcapallspouse > 0)
            {
                strXML = strXML + " overshopcapallspouse=\"" + dblovershopcapallspouse.ToString() + "\"";
            }
            if (dblparkridefaccapallself > 0)
            {
                strXML = strXML + " parkridefaccapallself=\"" + dblparkridefaccapallself.ToString() + "\"";
            }
            if (dblparkridefaccapallspouse > 0)
            {
                strXML = strXML + " parkridefaccapallspouse=\"" + dblparkridefaccapallspouse.ToString() + "\"";
            }
            if (dblparkrideschcapallself > 0)
            {
                strXML = strXML + " parkrideschcapallself=\"" + dblparkrideschcapallself.ToString() + "\"";
            }
            if (dblparkrideschcapallspouse > 0)
            {
                strXML = strXML + " parkrideschcapallspouse=\"" + dblparkrideschcapallspouse.ToString() + "\"";
            }
            // Start of the qual-prefixed pairs: areas, res and rural, with the acc variant before
            // the plain one for res and rural, plus a res dblrentall pair.
            if (dblqualareasacccapallself > 0)
            {
                strXML = strXML + " qualareasacccapallself=\"" + dblqualareasacccapallself.ToString() + "\"";
            }
            if (dblqualareasacccapallspouse > 0)
            {
                strXML = strXML + " qualareasacccapallspouse=\"" + dblqualareasacccapallspouse.ToString() + "\"";
            }
            if (dblqualresacccapallself > 0)
            {
                strXML = strXML + " qualresacccapallself=\"" + dblqualresacccapallself.ToString() + "\"";
            }
            if (dblqualresacccapallspouse > 0)
            {
                strXML = strXML + " qualresacccapallspouse=\"" + dblqualresacccapallspouse.ToString() + "\"";
            }
            if (dblqualrescapallself > 0)
            {
                strXML = strXML + " qualrescapallself=\"" + dblqualrescapallself.ToString() + "\"";
            }
            if (dblqualrescapallspouse > 0)
            {
                strXML = strXML + " qualrescapallspouse=\"" + dblqualrescapallspouse.ToString() + "\"";
            }
            if (dblqualresdblrentallself > 0)
            {
                strXML = strXML + " qualresdblrentallself=\"" + dblqualresdblrentallself.ToString() + "\"";
            }
            if (dblqualresdblrentallspouse > 0)
            {
                strXML = strXML + " qualresdblrentallspouse=\"" + dblqualresdblrentallspouse.ToString() + "\"";
            }
            if (dblqualruralacccapallself > 0)
            {
                strXML = strXML + " qualruralacccapallself=\"" + dblqualruralacccapallself.ToString() + "\"";
            }
            if (dblqualruralacccapallspouse > 0)
            {
                strXML = strXML + " qualruralacccapallspouse=\"" + dblqualruralacccapallspouse.ToString() + "\"";
            }
            if (dblqualruralcapallself > 0)
            {
                strXML = strXML + " qualruralcapallself=\"" + dblqualruralcapallself.ToString() + "\"";
            }
            if (dblqualruralcapallspouse > 0)
            {
                strXML = strXML + " qualruralcapallspouse=\"" + dblqualruralcapallspouse.ToString() + "\"";
            }
            // recalctaxableincome is a statement attribute, separate from the recalculatedincome
            // attributes written in the summary element. The two sets are filled from different
            // fields.
            if (dblrecalctaxableincomeself > 0)
            {
                strXML = strXML + " recalctaxableincomeself=\"" + dblrecalctaxableincomeself.ToString() + "\"";
            }
            if (dblrecalctaxableincomespouse > 0)
            {
                strXML = strXML + " recalctaxableincomespouse=\"" + dblrecalctaxableincomespouse.ToString() + "\"";
            }
            // The reliefcase loss pairs, iv before v, each use the standard positive test.
            if (dblreliefcaseivlossself > 0)
            {
                strXML = strXML + " reliefcaseivlossself=\"" + dblreliefcaseivlossself.ToString() + "\"";
            }
            if (dblreliefcaseivlossspouse > 0)
            {
                strXML = strXML + " reliefcaseivlossspouse=\"" + dblreliefcaseivlossspouse.ToString() + "\"";
            }
            if (dblreliefcasevlossself > 0)
            {
                strXML = strXML + " reliefcasevlossself=\"" + dblreliefcasevlossself.ToString() + "\"";
            }
            if (dblreliefcasevlossspouse > 0)
            {
                strXML = strXML + " reliefcasevlossspouse=\"" + dblreliefcasevlossspouse.ToString() + "\"";
            }
            // The three relintpdaq pairs are ordered compext, comp, pship.
            if (dblrelintpdaqcompextself > 0)
            {
                strXML = strXML + " relintpdaqcompextself=\"" + dblrelintpdaqcompextself.ToString() + "\"";
            }
            if (dblrelintpdaqcompextspouse > 0)
            {
                strXML = strXML + " relintpdaqcompextspouse=\"" + dblrelintpdaqcompextspouse.ToString() + "\"";
            }
            if (dblrelintpdaqcompself > 0)
            {
                strXML = strXML + " relintpdaqcompself=\"" + dblrelintpdaqcompself.ToString() + "\"";
            }
            if (dblrelintpdaqcompspouse > 0)
            {
                strXML = strXML + " relintpdaqcompspouse=\"" + dblrelintpdaqcompspouse.ToString() + "\"";
            }
            if (dblrelintpdaqpshipself > 0)
            {
                strXML = strXML + " relintpdaqpshipself=\"" + dblrelintpdaqpshipself.ToString() + "\"";
            }
            if (dblrelintpdaqpshipspouse > 0)
            {
                strXML = strXML + " relintpdaqpshipspouse=\"" + dblrelintpdaqpshipspouse.ToString() + "\"";
            }
            // The repaymenttaxused pair, followed by the two repaytaxrefloss pairs with the ext
            // variant first.
            if (dblrepaymenttaxusedself > 0)
            {
                strXML = strXML + " repaymenttaxusedself=\"" + dblrepaymenttaxusedself.ToString() + "\"";
            }
            if (dblrepaymenttaxusedspouse > 0)
            {
                strXML = strXML + " repaymenttaxusedspouse=\"" + dblrepaymenttaxusedspouse.ToString() + "\"";
            }
            if (dblrepaytaxreflossextself > 0)
            {
                strXML = strXML + " repaytaxreflossextself=\"" + dblrepaytaxreflossextself.ToString() + "\"";
            }
            if (dblrepaytaxreflossextspouse > 0)
            {
                strXML = strXML + " repaytaxreflossextspouse=\"" + dblrepaytaxreflossextspouse.ToString() + "\"";
            }
            if (dblrepaytaxreflossself > 0)
            {
                strXML = strXML + " repaytaxreflossself=\"" + dblrepaytaxreflossself.ToString() + "\"";
            }
            if (dblrepaytaxreflossspouse > 0)
            {
                strXML = strXML + " repaytaxreflossspouse=\"" + dblrepaytaxreflossspouse.ToString() + "\"";
            }
            // The rffl-prefixed attributes begin here. They are followed by the
            // rfoffshore-prefixed ones, each with a self and a spouse form.
            if (dblrfflpgaintax23self > 0)
            {
                strXML = strXML + " rfflpgaintax23self=\"" + dblrfflpgaintax23self.ToString() + "\"";
            }
            if (dblrfflpgaintax23spouse > 0)
            {
                strXML = strXML + " rfflpgaintax23spouse=\"" + dblrfflpgaintax23spouse.ToString() + "\"";
            }
            if (dblrfflppayttax20self > 0)
            {
                strXML = strXML + " rfflppayttax20slef=\"" + dblrfflppayttax20self.ToString() + "\"";
            }
            if (dblrfflppayttax20spouse > 0)
            {
                strXML = strXML + " rfflppayttax20spouse=\"" + dblrfflppayttax20spouse.ToString() + "\"";
            }
            if (dblrfflppayttax23self > 0)
            {
                strXML = strXML + " rfflppayttax23self=\"" + dblrfflppayttax23self.ToString() + "\"";
            }
            if (dblrfflppayttax23spouse > 0)
            {
                strXML = strXML + " rfflppayttax23spouse=\"" + dblrfflppayttax23spouse.ToString() + "\"";
            }
            if (dblrfoffshoregaintax23self > 0)
            {
                strXML = strXML + " rfoffshoregaintax23self=\"" + dblrfoffshoregaintax23self.ToString() + "\"";
            }
            if (dblrfoffshoregaintax23spouse > 0)
            {
                strXML = strXML + " rfoffshoregaintax23spouse=\"" + dblrfoffshoregaintax23spouse.ToString() + "\"";
            }
            // The rfoffshorepayttax pairs follow the same order as the rffl pairs above.
            if (dblrfoffshorepayttax20self > 0)
            {
                strXML = strXML + " rfoffshorepayttax20self=\"" + dblrfoffshorepayttax20self.ToString() + "\"";
            }
            if (dblrfoffshorepayttax20spouse > 0)
            {
                strXML = strXML + " rfoffshorepayttax20spouse=\"" + dblrfoffshorepayttax20spouse.ToString() + "\"";
            }
            if (dblrfoffshorepayttax23self > 0)
            {
                strXML = strXML + " rfoffshorepayttax23self=\"" + dblrfoffshorepayttax23self.ToString() + "\"";
            }
            if (dblrfoffshorepayttax23spouse > 0)
            {
                strXML = strXML + " rfoffshorepayttax23spouse=\"" + dblrfoffshorepayttax23spouse.ToString() + "\"";
            }
            // The ringfence group, including the sec256, plain, eu and income pairs, ends before
            // the computation pairs.
            if (dblringfencedirtsec256self > 0)
            {
                strXML = strXML + " ringfencedirtsec256self=\"" + dblringfencedirtsec256self.ToString() + "\"";
            }
            if (dblringfencedirtsec256spouse > 0)
            {
                strXML = strXML + " ringfencedirtsec256spouse=\"" + dblringfencedirtsec256spouse.ToString() + "\"";
            }
            if (dblringfencedirtself > 0)
            {
                strXML = strXML + " ringfencedirtself=\"" + dblringfencedirtself.ToString() + "\"";
            }
            if (dblringfencedirtspouse > 0)
            {
                strXML = strXML + " ringfencedirtspouse=\"" + dblringfencedirtspouse.ToString() + "\"";
            }
            if (dblringfenceeudirtself > 0)
            {
                strXML = strXML + " ringfenceeudirtself=\"" + dblringfenceeudirtself.ToString() + "\"";
            }
            if (dblringfenceeudirtspouse > 0)
            {
                strXML = strXML + " ringfenceeudirtspouse=\"" + dblringfenceeudirtspouse.ToString() + "\"";
            }
            if (dblringfenceincomeself > 0)
            {
                strXML = strXML + " ringfenceincomeself=\"" + dblringfenceincomeself.ToString() + "\"";
            }
            if (dblringfenceincomespouse > 0)
            {
                strXML = strXML + " ringfenceincomespouse=\"" + dblringfenceincomespouse.ToString() + "\"";
            }
            // scomputation is one of three computation pairs, placed with the other fields
            // beginning with s. The tcomputation and ycomputation pairs appear further down under
            // their own letters.
            if (dblscomputationself > 0)
            {
                strXML = strXML + " scomputationself=\"" + dblscomputationself.ToString() + "\"";
            }
            if (dblscomputationspouse > 0)
            {
                strXML = strXML + " scomputationspouse=\"" + dblscomputationspouse.ToString() + "\"";
            }
            // The sigbuilding and stallionfeeused pairs, each self then spouse.
            if (dblsigbuildingself > 0)
            {
                strXML = strXML + " sigbuildingself=\"" + dblsigbuildingself.ToString() + "\"";
            }
            if (dblsigbuildingspouse > 0)
            {
                strXML = strXML + " sigbuildingspouse=\"" + dblsigbuildingspouse.ToString() + "\"";
            }
            if (dblstallionfeeusedself > 0)
            {
                strXML = strXML + " stallionfeeusedself=\"" + dblstallionfeeusedself.ToString() + "\"";
            }
            if (dblstallionfeeusedspouse > 0)
            {
                strXML = strXML + " stallionfeeusedspouse=\"" + dblstallionfeeusedspouse.ToString() + "\"";
            }
            // taxableincome is a statement attribute, separate from the taxableincome2anotapply
            // attributes that were written in the summary element.
            if (dbltaxableincomeself > 0)
            {
                strXML = strXML + " taxableincomeself=\"" + dbltaxableincomeself.ToString() + "\"";
            }
            if (dbltaxableincomespouse > 0)
            {
                strXML = strXML + " taxableincomespouse=\"" + dbltaxableincomespouse.ToString() + "\"";
            }
            if (dbltaxingtradeusedself > 0)
            {
                strXML = strXML + " taxingtradeusedself=\"" + dbltaxingtradeusedself.ToString() + "\"";
            }
            if (dbltaxingtradeusedspouse > 0)
            {
                strXML = strXML + " taxingtradeusedspouse=\"" + dbltaxingtradeusedspouse.ToString() + "\"";
            }
            // The taxliabsect485 pair, then the tcomputation pair.
            if (dbltaxliabsect485self > 0)
            {
                strXML = strXML + " taxliabsect485self=\"" + dbltaxliabsect485self.ToString() + "\"";
            }
            if (dbltaxliabsect485spouse > 0)
            {
                strXML = strXML + " taxliabsect485spouse=\"" + dbltaxliabsect485spouse.ToString() + "\"";
            }
            if (dbltcomputationself > 0)
            {
                strXML = strXML + " tcomputationself=\"" + dbltcomputationself.ToString() + "\"";
            }
            if (dbltcomputationspouse > 0)
            {
                strXML = strXML + " tcomputationspouse=\"" + dbltcomputationspouse.ToString() + "\"";
            }
            // Three templebar pairs follow: acccapall, capall and dblrent.
            if (dbltemplebaracccapallself > 0)
            {
                strXML = strXML + " templebaracccapallself=\"" + dbltemplebaracccapallself.ToString() + "\"";
            }
            if (dbltemplebaracccapallspouse > 0)
            {
                strXML = strXML + " templebaracccapallspouse=\"" + dbltemplebaracccapallspouse.ToString() + "\"";
            }
            if (dbltemplebarcapallself > 0)
            {
                strXML = strXML + " templebarcapallself=\"" + dbltemplebarcapallself.ToString() + "\"";
            }
            if (dbltemplebarcapallspouse > 0)
            {
                strXML = strXML + " templebarcapallspouse=\"" + dbltemplebarcapallspouse.ToString() + "\"";
            }
            if (dbltemplebardblrentself > 0)
            {
                strXML = strXML + " templebardblrentself=\"" + dbltemplebardblrentself.ToString() + "\"";
            }
            if (dbltemplebardblrentspouse > 0)
            {
                strXML = strXML + " templebardblrentspouse=\"" + dbltemplebardblrentspouse.ToString() + "\"";
            }
            // The terminalloss pair. The self attribute name carries the same spelling as its
            // field.
            if (dblterminallosssself > 0)
            {
                strXML = strXML + " terminallosssself=\"" + dblterminallosssself.ToString() + "\"";
            }
            if (dblterminallossspouse > 0)
            {
                strXML = strXML + " terminallossspouse=\"" + dblterminallossspouse.ToString() + "\"";
            }
            // The thirdlevel and thresholdamtringfence pairs come before the capped totals.
            if (dblthirdlevelself > 0)
            {
                strXML = strXML + " thirdlevelself=\"" + dblthirdlevelself.ToString() + "\"";
            }
            if (dblthirdlevelspouse > 0)
            {
                strXML = strXML + " thirdlevelspouse=\"" + dblthirdlevelspouse.ToString() + "\"";
            }
            if (dblthresholdamtringfenceself > 0)
            {
                strXML = strXML + " thresholdamtringfenceself=\"" + dblthresholdamtringfenceself.ToString() + "\"";
            }
            if (dblthresholdamtringfencespouse > 0)
            {
                strXML = strXML + " thresholdamtringfencespouse=\"" + dblthresholdamtringfencespouse.ToString() + "\"";
            }
            // totalcapallusedself is the only self field with an upper limit. A value above
            // 9999999999.0 is replaced by the literal text 9999999999. For example, 12345678901.5
            // is written as "9999999999", while 500.25 is written as "500.25".
            if (dbltotalcapallusedself > 0)
            {
                // The test is strictly greater, so exactly 9999999999.0 takes the else branch and
                // prints through ToString as 9999999999. Positive infinity is also greater and is
                // capped to the same literal.
                if (dbltotalcapallusedself > 9999999999.0)
                {
                    strXML = strXML + " totalcapallusedself=\"" + "9999999999" + "\"";
                }
                else
                {
                    strXML = strXML + " totalcapallusedself=\"" + dbltotalcapallusedself.ToString() + "\"";
                }
            }

            // The spouse total uses the same cap and the same strict comparison as the self total.
            // The two are checked separately, so one can be capped while the other is written as
            // is.
            if (dbltotalcapallusedspouse > 0)
            {
                if (dbltotalcapallusedspouse > 9999999999.0)
                {
                    strXML = strXML + " totalcapallusedspouse=\"" + "9999999999" + "\"";
                }
                else
                {
                    strXML = strXML + " totalcapallusedspouse=\"" + dbltotalcapallusedspouse.ToString() + "\"";
                }
            }
            // The ringfence totals have no cap. A very large value goes through ToString
            // unchanged, and a value of 1E16 would appear as "1E+16".
            if (dbltotalringfenceself > 0)
            {
                strXML = strXML + " totalringfenceself=\"" + dbltotalringfenceself.ToString() + "\"";
            }
            if (dbltotalringfencespouse > 0)
            {
                strXML = strXML + " totalringfencespouse=\"" + dbltotalringfencespouse.ToString() + "\"";
            }
            // The town renewal pairs follow, acccapall first and then capall.
            if (dbltownrenewacccapallself > 0)
            {
                strXML = strXML + " townrenewacccapallself=\"" + dbltownrenewacccapallself.ToString() + "\"";
            }
            if (dbltownrenewacccapallspouse > 0)
            {
                strXML = strXML + " townrenewacccapallspouse=\"" + dbltownrenewacccapallspouse.ToString() + "\"";
            }
            if (dbltownrenewcapallself > 0)
            {
                strXML = strXML + " townrenewcapallself=\"" + dbltownrenewcapallself.ToString() + "\"";
            }

            if (dbltownrenewcapallspouse > 0)
            {
                strXML = strXML + " townrenewcapallspouse=\"" + dbltownrenewcapallspouse.ToString() + "\"";
            }
            // The urbrenew group follows: acccapall, capallused and dblrentall pairs.
            if (dblurbrenewacccapallself > 0)
            {
                strXML = strXML + " urbrenewacccapallself=\"" + dblurbrenewacccapallself.ToString() + "\"";
            }
            if (dblurbrenewacccapallspouse > 0)
            {
                strXML = strXML + " urbreacccapallspouse=\"" + dblurbrenewacccapallspouse.ToString() + "\"";
            }
            if (dblurbrenewcapallusedself > 0)
            {
                strXML = strXML + " urbrenewcapallusedself=\"" + dblurbrenewcapallusedself.ToString() + "\"";
            }
            if (dblurbrenewcapallusedspouse > 0)
            {
                strXML = strXML + " urbrenewcapallspouse=\"" + dblurbrenewcapallusedspouse.ToString() + "\"";
            }
            if (dblurbrenewdblrentallself > 0)
            {
                strXML = strXML + " urbrenewdblrentallself=\"" + dblurbrenewdblrentallself.ToString() + "\"";
            }
            if (dblurbrenewdblrentallspouse > 0)
            {
                strXML = strXML + " urbrenewdblrentallspouse=\"" + dblurbrenewdblrentallspouse.ToString() + "\"";
            }
            // Start of the wda-prefixed pairs, written in the same self-then-spouse fashion as the
            // ba-prefixed ones in the middle of the list.
            if (dblwdaconvalhomeusedself > 0)
            {
                strXML = strXML + " wdaconvalhomeusedself=\"" + dblwdaconvalhomeusedself.ToString() + "\"";
            }
            if (dblwdaconvalhomeusedspouse > 0)
            {
                strXML = strXML + " wdaconvalhomeusedspouse=\"" + dblwdaconvalhomeusedspouse.ToString() + "\"";
            }
            if (dblwdaholidaycampusedself > 0)
            {
                strXML = strXML + " wdaholidaycampusedself=\"" + dblwdaholidaycampusedself.ToString() + "\"";
            }
            if (dblwdaholidaycampusedspouse > 0)
            {
                strXML = strXML + " wdaholidaycampusedspouse=\"" + dblwdaholidaycampusedspouse.ToString() + "\"";
            }
            if (dblwdahospitalusedself > 0)
            {
                strXML = strXML + " wdahospitalusedself=\"" + dblwdahospitalusedself.ToString() + "\"";
            }
            if (dblwdahospitalusedspouse > 0)
            {
                strXML = strXML + " wdahospitalusedspouse=\"" + dblwdahospitalusedspouse.ToString() + "\"";
            }
            if (dblwdahotelusedself > 0)
            {
                strXML = strXML + " wdahotelusedself=\"" + dblwdahotelusedself.ToString() + "\"";
            }
            if (dblwdahotelusedspouse > 0)
            {
                strXML = strXML + " wdahotelusedspouse=\"" + dblwdahotelusedspouse.ToString() + "\"";
            }
            // The indbuilding pair appears only in the wda group; there is no matching ba-prefixed
            // pair.
            if (dblwdaindbuildingusedself > 0)
            {
                strXML = strXML + " wdaindbuildingusedself=\"" + dblwdaindbuildingusedself.ToString() + "\"";
            }
            if (dblwdaindbuildingusedspouse > 0)
            {
                strXML = strXML + " wdaindbuildingusedspouse=\"" + dblwdaindbuildingusedspouse.ToString() + "\"";
            }
            if (dblwdamentalcareusedself > 0)
            {
                strXML = strXML + " wdamentalcareusedself=\"" + dblwdamentalcareusedself.ToString() + "\"";
            }
            if (dblwdamentalcareusedspouse > 0)
            {
                strXML = strXML + " wdamentalcareusedspouse=\"" + dblwdamentalcareusedspouse.ToString() + "\"";
            }
            if (dblwdanursinghomeusedself > 0)
            {
                strXML = strXML + " wdanursinghomeusedself=\"" + dblwdanursinghomeusedself.ToString() + "\"";
            }
            if (dblwdanursinghomeusedspouse > 0)
            {
                strXML = strXML + " wdanursinghomeusedspouse=\"" + dblwdanursinghomeusedspouse.ToString() + "\"";
            }
            // Here the pairing breaks: wdaresidunitusedself is followed by the wdaspecialpall
            // pair, and wdaresidunitusedspouse comes only after that. With all four positive, the
            // order is residunit self, specialpall self, specialpall spouse, residunit spouse.
            if (dblwdaresidunitusedself > 0)
            {
                strXML = strXML + " wdaresidunitusedself=\"" + dblwdaresidunitusedself.ToString() + "\"";
            }
            if (dblwdaspecialpallself > 0)
            {
                strXML = strXML + " wdaspecialpallself=\"" + dblwdaspecialpallself.ToString() + "\"";
            }

            if (dblwdaspecialpallspouse > 0)
            {
                strXML = strXML + " wdaspecialpallspouse=\"" + dblwdaspecialpallspouse.ToString() + "\"";
            }

            // This completes the residunit pair, after the specialpall pair. Moving it would
            // change the text but not the parsed attributes.
            if (dblwdaresidunitusedspouse > 0)
            {
                strXML = strXML + " wdaresidunitusedspouse=\"" + dblwdaresidunitusedspouse.ToString() + "\"";
            }
            // The sportinjclin and woodlandfeeused pairs are the last ones before the closing
            // ycomputation pair.
            if (dblwdasportinjclinusedself > 0)
            {
                strXML = strXML + " wdasportinjclinusedself=\"" + dblwdasportinjclinusedself.ToString() + "\"";
            }
            if (dblwdasportinjclinusedspouse > 0)
            {
                strXML = strXML + " wdasportinjclinusedspouse=\"" + dblwdasportinjclinusedspouse.ToString() + "\"";
            }
            if (dblwoodlandfeeusedself > 0)
            {
                strXML = strXML + " woodlandfeeusedself=\"" + dblwoodlandfeeusedself.ToString() + "\"";
            }
            if (dblwoodlandfeeusedspouse > 0)
            {
                strXML = strXML + " woodlandfeeusedspouse=\"" + dblwoodlandfeeusedspouse.ToString() + "\"";
            }
            // The ycomputation self attribute is the last one that is only appended to the
            // statement element.
            if (dblycomputationself > 0)
            {
                strXML = strXML + " ycomputationself=\"" + dblycomputationself.ToString() + "\"";
            }
            // As with the summary element, both branches close the tag with "/>". The if branch
            // folds the close into the spouse attribute, and the else branch writes it alone. A
            // new statement attribute must be added above this test to stay inside the element.
            if (dblycomputationspouse > 0)
            {
                strXML = strXML + " ycomputationspouse=\"" + dblycomputationspouse.ToString() + "\"/>";
            }
            else
            {
                // Example: with only adjustedincomeself = 80000 positive, the statement reads "
                // <HighIncomeStatement adjustedincomeself="80000"/>", including its leading space.
                strXML = strXML + "/>";
            }
            // Returns the whole fragment, summary first and statement second. It is never null or
            // empty, since both elements are always written.
            return strXML;
        }
    }
}
