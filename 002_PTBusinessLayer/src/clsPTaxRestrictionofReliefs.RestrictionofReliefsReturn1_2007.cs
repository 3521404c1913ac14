/*
 * Builds, as one string, the text of two self-closing XML elements, HighIncomeSummary and then
 * HighIncomeStatement, from values held in fields of the class. Each field maps to one attribute.
 * An attribute is written only when its field is greater than zero, so zero or negative values
 * leave no trace in the output. The method reads the fields and changes none of them, so calling
 * it more than once in a row gives the same text. The statement element is opened near the top and
 * closed only by the final block, and every attribute step in between adds to that open tag.
 */
namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        /// <summary>
        /// Gets its result by straight string concatenation in a fixed order: the summary element
        /// is opened and closed first, then the statement element is opened, filled with optional
        /// attributes in statement order and closed. TaxYear is not read. The output's attribute
        /// order is the order of the blocks below. Reordering them changes the text but not the XML
        /// meaning, since XML attribute order is not significant.
        /// </summary>
        public string RestrictionofReliefsReturn1_2007(int TaxYear)
        {
            // Starts empty and only grows. Each appended piece begins with a space, so the
            // returned text always begins with a space, and attributes stay separated from the tag
            // name and from each other.
            string strElement = "";

            // The greater-than-zero test decides whether the attribute appears at all. For
            // example, 200000 gives ` <HighIncomeSummary recalculatedincomeself="200000"` and 0
            // gives just the open tag name. The value is written with parameterless ToString,
            // which follows the current culture. A fractional value such as 1234.5 therefore
            // appears as 1234,5 under a culture with a decimal comma.
            if (dblrecalculatedincomeself > 0)
            {
                strElement = strElement + " <HighIncomeSummary recalculatedincomeself=\"" + dblrecalculatedincomeself.ToString() + "\"";
            }
            else
            {
                // The trailing space is harmless in either case that follows. With the next
                // attribute it yields a double space before it, and with no attribute it yields `
                // <HighIncomeSummary />`.
                strElement = strElement + " <HighIncomeSummary ";
            }

            // This block also closes the summary element in both branches, so HighIncomeSummary
            // carries at most these two attributes. If both fields are 0 the element is just `
            // <HighIncomeSummary />`.
            if (dbltaxableincome2anotapplyself > 0)
            {
                strElement = strElement + " taxableincome2anotapplyself=\"" + dbltaxableincome2anotapplyself.ToString() + "\"/>";
            }
            else
            {
                // The summary tag is closed here even when it has no attributes, so a well-formed
                // summary element is always present in the output.
                strElement = strElement + "/>";
            }

            // From here the HighIncomeStatement tag stays open until the block that writes
            // ycomputationself closes it. Any new attribute for this element must be added between
            // this point and that final block, or it will land outside the tag.
            if (dbladjustedincomeself > 0)
            {
                strElement = strElement + " <HighIncomeStatement adjustedincomeself=\"" + dbladjustedincomeself.ToString() + "\"";
            }
            else
            {
                // Same as the summary opener: a trailing space, so with no first attribute the
                // following pieces still join with at least one space.
                strElement = strElement + " <HighIncomeStatement ";
            }

            // From this block on, every attribute is independent and optional. Each tests only its
            // own field, and no block's outcome affects another. A value of exactly 0 and a value
            // that was never set are indistinguishable in the output, because both omit the
            // attribute.
            if (dblaggspecifiedreliefself > 0)
            {
                strElement = strElement + " aggspecifiedreliefself=\"" + dblaggspecifiedreliefself.ToString() + "\"";
            }

            // The ba-prefixed group runs through the next several blocks. A similarly named
            // wda-prefixed group appears near the end, and the two groups are written
            // independently of each other.
            if (dblbaconvalhomeusedself > 0)
            {
                strElement = strElement + " baconvalhomeusedself=\"" + dblbaconvalhomeusedself.ToString() + "\"";
            }

            if (dblbaholidaycampusedself > 0)
            {
                strElement = strElement + " baholidaycampusedself=\"" + dblbaholidaycampusedself.ToString() + "\"";
            }

            if (dblbahospitalusedself > 0)
            {
                strElement = strElement + " bahospitalusedself=\"" + dblbahospitalusedself.ToString() + "\"";
            }

            if (dblbahotelusedself > 0)
            {
                strElement = strElement + " bahotelusedself=\"" + dblbahotelusedself.ToString() + "\"";
            }

            if (dblbamentalcareusedself > 0)
            {
                strElement = strElement + " bamentalcareusedself=\"" + dblbamentalcareusedself.ToString() + "\"";
            }

            if (dblbanursinghomeusedself > 0)
            {
                strElement = strElement + " banursinghomeusedself=\"" + dblbanursinghomeusedself.ToString() + "\"";
            }

            if (dblbaresidunitusedself > 0)
            {
                strElement = strElement + " baresidunitusedself=\"" + dblbaresidunitusedself.ToString() + "\"";
            }

            if (dblbasportinjclinusedself > 0)
            {
                strElement = strElement + " basportinjclinusedself=\"" + dblbasportinjclinusedself.ToString() + "\"";
            }


            // The blank lines above do not change anything: this block still appends to the same
            // open HighIncomeStatement tag.
            if (dblbesreliefself > 0)
            {
                strElement = strElement + " besreliefself=\"" + dblbesreliefself.ToString() + "\"";
            }

            if (dblcarparkcapallself > 0)
            {
                strElement = strElement + " carparkcapallself=\"" + dblcarparkcapallself.ToString() + "\"";
            }

            // The two carry-forward values are separate fields and attributes. Either can appear
            // without the other.
            if (dblcarryfwdexcessrelself > 0)
            {
                strElement = strElement + " carryfwdexcessrelself=\"" + dblcarryfwdexcessrelself.ToString() + "\"";
            }

            if (dblcarryfwdlossself > 0)
            {
                strElement = strElement + " carryfwdlossself=\"" + dblcarryfwdlossself.ToString() + "\"";
            }

            // casevcapallself is followed directly by othercasevcapallself rather than by strict
            // alphabetical order. Output order is whatever order these blocks stand in.
            if (dblcasevcapallself > 0)
            {
                strElement = strElement + " casevcapallself=\"" + dblcasevcapallself.ToString() + "\"";
            }

            if (dblothercasevcapallself > 0)
            {
                strElement = strElement + " othercasevcapallself=\"" + dblothercasevcapallself.ToString() + "\"";
            }

            if (dblcasevlossself > 0)
            {
                strElement = strElement + " casevlossself=\"" + dblcasevlossself.ToString() + "\"";
            }

            if (dblchildcareself > 0)
            {
                strElement = strElement + " childcareself=\"" + dblchildcareself.ToString() + "\"";
            }

            if (dblclawbackreliefself > 0)
            {
                strElement = strElement + " clawbackreliefself=\"" + dblclawbackreliefself.ToString() + "\"";
            }

            if (dblcusthsecapallself > 0)
            {
                strElement = strElement + " custhsecapallself=\"" + dblcusthsecapallself.ToString() + "\"";
            }

            // Each attribute value is wrapped in double quotes built into the literal. Only the
            // number text sits between them, so the quoting depends on the value text containing
            // no quote characters.
            if (dblcusthsedblrentself > 0)
            {
                strElement = strElement + " custhsedblrentself=\"" + dblcusthsedblrentself.ToString() + "\"";
            }

            if (dbldonatapprovbodiesself > 0)
            {
                strElement = strElement + " donatapprovbodiesself=\"" + dbldonatapprovbodiesself.ToString() + "\"";
            }

            if (dbldonatsportself > 0)
            {
                strElement = strElement + " donatsportself=\"" + dbldonatsportself.ToString() + "\"";
            }

            if (dblentareacapallself > 0)
            {
                strElement = strElement + " entareacapallself=\"" + dblentareacapallself.ToString() + "\"";
            }

            // The ex-prefixed group runs through the following blocks up to exsculptureusedself.
            // Each block only adds its own attribute when its field is positive.
            if (dblexbookusedself > 0)
            {
                strElement = strElement + " exbookusedself=\"" + dblexbookusedself.ToString() + "\"";
            }

            if (dblexincpatentusedself > 0)
            {
                strElement = strElement + " exincpatentusedself=\"" + dblexincpatentusedself.ToString() + "\"";
            }

            if (dblexminingusedsec143self > 0)
            {
                strElement = strElement + " exminingusedsec143self=\"" + dblexminingusedsec143self.ToString() + "\"";
            }

            if (dblexminingusedself > 0)
            {
                strElement = strElement + " exminingusedself=\"" + dblexminingusedself.ToString() + "\"";
            }

            if (dblexmusicalusedself > 0)
            {
                strElement = strElement + " exmusicalusedself=\"" + dblexmusicalusedself.ToString() + "\"";
            }

            if (dblexpaintingusedself > 0)
            {
                strElement = strElement + " expaintingusedself=\"" + dblexpaintingusedself.ToString() + "\"";
            }

            if (dblexpatentusedself > 0)
            {
                strElement = strElement + " expatentusedself=\"" + dblexpatentusedself.ToString() + "\"";
            }

            if (dblexplayusedself > 0)
            {
                strElement = strElement + " explayusedself=\"" + dblexplayusedself.ToString() + "\"";
            }

            if (dblexprofgreyhoundusedself > 0)
            {
                strElement = strElement + " exprofgreyhoundusedself=\"" + dblexprofgreyhoundusedself.ToString() + "\"";
            }

            if (dblexprofstallfeeusedself > 0)
            {
                strElement = strElement + " exprofstallfeeusedself=\"" + dblexprofstallfeeusedself.ToString() + "\"";
            }

            if (dblexprofwoodlandusedself > 0)
            {
                strElement = strElement + " exprofwoodlandusedself=\"" + dblexprofwoodlandusedself.ToString() + "\"";
            }

            if (dblexsculptureusedself > 0)
            {
                strElement = strElement + " exsculptureusedself=\"" + dblexsculptureusedself.ToString() + "\"";
            }

            if (dblgreyhoundfeeusedself > 0)
            {
                strElement = strElement + " greyhoundfeeusedself=\"" + dblgreyhoundfeeusedself.ToString() + "\"";
            }

            // Unlike its neighbours, both the field and the attribute name here carry no self
            // ending. It is still written into the same HighIncomeStatement tag under the same
            // greater-than-zero rule.
            if (dbljointtaxableinc > 0)
            {
                strElement = strElement + " jointtaxableinc=\"" + dbljointtaxableinc.ToString() + "\"";
            }

            if (dblinvestfilmself > 0)
            {
                strElement = strElement + " investfilmself=\"" + dblinvestfilmself.ToString() + "\"";
            }

            if (dbllessorsreliefself > 0)
            {
                strElement = strElement + " lessorsreliefself=\"" + dbllessorsreliefself.ToString() + "\"";
            }

            // Even a value such as maxreliefallowself is omitted when it is 0, not written as "0".
            // Anything reading the output has to treat an absent attribute as zero or not
            // supplied.
            if (dblmaxreliefallowself > 0)
            {
                strElement = strElement + " maxreliefallowself=\"" + dblmaxreliefallowself.ToString() + "\"";
            }

            if (dblmidshannonacccapallself > 0)
            {
                strElement = strElement + " midshannonacccapallself=\"" + dblmidshannonacccapallself.ToString() + "\"";
            }

            if (dblmidshannoncapallself > 0)
            {
                strElement = strElement + " midshannoncapallself=\"" + dblmidshannoncapallself.ToString() + "\"";
            }

            // Each attribute name in the output is the literal in the string, not the field name.
            // Renaming a field changes nothing in the output, and changing the literal changes the
            // attribute name even if the field stays the same.
            if (dblotherurbandblrentself > 0)
            {
                strElement = strElement + " otherurbandblrentself=\"" + dblotherurbandblrentself.ToString() + "\"";
            }

            if (dblotherurbanrenewalself > 0)
            {
                strElement = strElement + " otherurbanrenewalself=\"" + dblotherurbanrenewalself.ToString() + "\"";
            }

            if (dblovershopcapallself > 0)
            {
                strElement = strElement + " overshopcapallself=\"" + dblovershopcapallself.ToString() + "\"";
            }

            if (dblparkridefaccapallself > 0)
            {
                strElement = strElement + " parkridefaccapallself=\"" + dblparkridefaccapallself.ToString() + "\"";
            }

            if (dblparkrideschcapallself > 0)
            {
                strElement = strElement + " parkrideschcapallself=\"" + dblparkrideschcapallself.ToString() + "\"";
            }

            if (dblqualareasacccapallself > 0)
            {
                strElement = strElement + " qualareasacccapallself=\"" + dblqualareasacccapallself.ToString() + "\"";
            }

            if (dblqualresacccapallself > 0)
            {
                strElement = strElement + " qualresacccapallself=\"" + dblqualresacccapallself.ToString() + "\"";
            }

            if (dblqualrescapallself > 0)
            {
                strElement = strElement + " qualrescapallself=\"" + dblqualrescapallself.ToString() + "\"";
            }

            if (dblqualresdblrentallself > 0)
            {
                strElement = strElement + " qualresdblrentallself=\"" + dblqualresdblrentallself.ToString() + "\"";
            }

            if (dblqualruralacccapallself > 0)
            {
                strElement = strElement + " qualruralacccapallself=\"" + dblqualruralacccapallself.ToString() + "\"";
            }

            if (dblqualruralcapallself > 0)
            {
                strElement = strElement + " qualruralcapallself=\"" + dblqualruralcapallself.ToString() + "\"";
            }

            // This is a different field and attribute from recalculatedincomeself in the summary
            // element. Both can appear, one in each element.
            if (dblrecalctaxableincomeself > 0)
            {
                strElement = strElement + " recalctaxableincomeself=\"" + dblrecalctaxableincomeself.ToString() + "\"";
            }

            if (dblreliefcaseivlossself > 0)
            {
                strElement = strElement + " reliefcaseivlossself=\"" + dblreliefcaseivlossself.ToString() + "\"";
            }

            if (dblreliefcasevlossself > 0)
            {
                strElement = strElement + " reliefcasevlossself=\"" + dblreliefcasevlossself.ToString() + "\"";
            }

            if (dblrelintpdaqcompextself > 0)
            {
                strElement = strElement + " relintpdaqcompextself=\"" + dblrelintpdaqcompextself.ToString() + "\"";
            }

            if (dblrelintpdaqcompself > 0)
            {
                strElement = strElement + " relintpdaqcompself=\"" + dblrelintpdaqcompself.ToString() + "\"";
            }

            if (dblrelintpdaqpshipself > 0)
            {
                strElement = strElement + " relintpdaqpshipself=\"" + dblrelintpdaqpshipself.ToString() + "\"";
            }

            if (dblrepaymenttaxusedself > 0)
            {
                strElement = strElement + " repaymenttaxusedself=\"" + dblrepaymenttaxusedself.ToString() + "\"";
            }

            if (dblrepaytaxreflossextself > 0)
            {
                strElement = strElement + " repaytaxreflossextself=\"" + dblrepaytaxreflossextself.ToString() + "\"";
            }

            if (dblrepaytaxreflossself > 0)
            {
                strElement = strElement + " repaytaxreflossself=\"" + dblrepaytaxreflossself.ToString() + "\"";
            }

            // The rf-prefixed group that starts here runs through the next several blocks. Each
            // attribute name is spelled out in its own literal, so the names written are exactly
            // those literals.
            if (dblrfflpgaintax23self > 0)
            {
                strElement = strElement + " rfflpgaintax23self=\"" + dblrfflpgaintax23self.ToString() + "\"";
            }

            if (dblrfflppayttax20self > 0)
            {
                strElement = strElement + " rfflppayttax20slef=\"" + dblrfflppayttax20self.ToString() + "\"";
            }

            if (dblrfflppayttax23self > 0)
            {
                strElement = strElement + " rfflppayttax23self=\"" + dblrfflppayttax23self.ToString() + "\"";
            }

            if (dblrfoffshoregaintax23self > 0)
            {
                strElement = strElement + " rfoffshoregaintax23self=\"" + dblrfoffshoregaintax23self.ToString() + "\"";
            }

            if (dblrfoffshorepayttax20self > 0)
            {
                strElement = strElement + " rfoffshorepayttax20self=\"" + dblrfoffshorepayttax20self.ToString() + "\"";
            }

            if (dblrfoffshorepayttax23self > 0)
            {
                strElement = strElement + " rfoffshorepayttax23self=\"" + dblrfoffshorepayttax23self.ToString() + "\"";
            }

            // The ring-fence group covers the next three blocks, followed later by
            // thresholdamtringfenceself and totalringfenceself. Each of these is emitted on its
            // own positive test with no cross-check between them.
            if (dblringfencedirtself > 0)
            {
                strElement = strElement + " ringfencedirtself=\"" + dblringfencedirtself.ToString() + "\"";
            }

            if (dblringfenceeudirtself > 0)
            {
                strElement = strElement + " ringfenceeudirtself=\"" + dblringfenceeudirtself.ToString() + "\"";
            }

            if (dblringfenceincomeself > 0)
            {
                strElement = strElement + " ringfenceincomeself=\"" + dblringfenceincomeself.ToString() + "\"";
            }

            if (dblscomputationself > 0)
            {
                strElement = strElement + " scomputationself=\"" + dblscomputationself.ToString() + "\"";
            }

            if (dblsigbuildingself > 0)
            {
                strElement = strElement + " sigbuildingself=\"" + dblsigbuildingself.ToString() + "\"";
            }

            if (dblstallionfeeusedself > 0)
            {
                strElement = strElement + " stallionfeeusedself=\"" + dblstallionfeeusedself.ToString() + "\"";
            }

            // taxableincomeself is separate from taxableincome2anotapplyself, which was written
            // into the summary element. Here it goes into the statement element.
            if (dbltaxableincomeself > 0)
            {
                strElement = strElement + " taxableincomeself=\"" + dbltaxableincomeself.ToString() + "\"";
            }

            if (dbltaxingtradeusedself > 0)
            {
                strElement = strElement + " taxingtradeusedself=\"" + dbltaxingtradeusedself.ToString() + "\"";
            }

            if (dbltaxliabsect485self > 0)
            {
                strElement = strElement + " taxliabsect485self=\"" + dbltaxliabsect485self.ToString() + "\"";
            }

            if (dbltcomputationself > 0)
            {
                strElement = strElement + " tcomputationself=\"" + dbltcomputationself.ToString() + "\"";
            }

            if (dbltemplebaracccapallself > 0)
            {
                strElement = strElement + " templebaracccapallself=\"" + dbltemplebaracccapallself.ToString() + "\"";
            }

            if (dbltemplebarcapallself > 0)
            {
                strElement = strElement + " templebarcapallself=\"" + dbltemplebarcapallself.ToString() + "\"";
            }

            if (dbltemplebardblrentself > 0)
            {
                strElement = strElement + " templebardblrentself=\"" + dbltemplebardblrentself.ToString() + "\"";
            }

            if (dblterminallosssself > 0)
            {
                strElement = strElement + " terminallosssself=\"" + dblterminallosssself.ToString() + "\"";
            }

            if (dblthirdlevelself > 0)
            {
                strElement = strElement + " thirdlevelself=\"" + dblthirdlevelself.ToString() + "\"";
            }

            // These threshold and total values follow the same pattern. A positive value adds `
            // name="value"` to the open tag, and anything else adds nothing.
            if (dblthresholdamtringfenceself > 0)
            {
                strElement = strElement + " thresholdamtringfenceself=\"" + dblthresholdamtringfenceself.ToString() + "\"";
            }

            if (dbltotalcapallusedself > 0)
            {
                strElement = strElement + " totalcapallusedself=\"" + dbltotalcapallusedself.ToString() + "\"";
            }

            if (dbltotalringfenceself > 0)
            {
                strElement = strElement + " totalringfenceself=\"" + dbltotalringfenceself.ToString() + "\"";
            }

            if (dbltownrenewacccapallself > 0)
            {
                strElement = strElement + " townrenewacccapallself=\"" + dbltownrenewacccapallself.ToString() + "\"";
            }

            if (dbltownrenewcapallself > 0)
            {
                strElement = strElement + " townrenewcapallself=\"" + dbltownrenewcapallself.ToString() + "\"";
            }

            // The trade and trading-loss values here are independent blocks. Both, one or neither
            // may appear.
            if (dbltradespecreliefself > 0)
            {
                strElement = strElement + " tradespecreliefself=\"" + dbltradespecreliefself.ToString() + "\"";
            }

            if (dbltradinglossfwdself > 0)
            {
                strElement = strElement + " tradinglossfwdself=\"" + dbltradinglossfwdself.ToString() + "\"";
            }

            if (dblurbrenewacccapallself > 0)
            {
                strElement = strElement + " urbrenewacccapallself=\"" + dblurbrenewacccapallself.ToString() + "\"";
            }

            if (dblurbrenewcapallusedself > 0)
            {
                strElement = strElement + " urbrenewcapallusedself=\"" + dblurbrenewcapallusedself.ToString() + "\"";
            }

            if (dblurbrenewdblrentallself > 0)
            {
                strElement = strElement + " urbrenewdblrentallself=\"" + dblurbrenewdblrentallself.ToString() + "\"";
            }

            // Start of the wda-prefixed group that parallels the earlier ba-prefixed group. It
            // adds one extra member, wdaindbuildingusedself, which has no ba counterpart here.
            if (dblwdaconvalhomeusedself > 0)
            {
                strElement = strElement + " wdaconvalhomeusedself=\"" + dblwdaconvalhomeusedself.ToString() + "\"";
            }

            if (dblwdaholidaycampusedself > 0)
            {
                strElement = strElement + " wdaholidaycampusedself=\"" + dblwdaholidaycampusedself.ToString() + "\"";
            }

            if (dblwdahospitalusedself > 0)
            {
                strElement = strElement + " wdahospitalusedself=\"" + dblwdahospitalusedself.ToString() + "\"";
            }

            if (dblwdahotelusedself > 0)
            {
                strElement = strElement + " wdahotelusedself=\"" + dblwdahotelusedself.ToString() + "\"";
            }

            if (dblwdaindbuildingusedself > 0)
            {
                strElement = strElement + " wdaindbuildingusedself=\"" + dblwdaindbuildingusedself.ToString() + "\"";
            }

            if (dblwdamentalcareusedself > 0)
            {
                strElement = strElement + " wdamentalcareusedself=\"" + dblwdamentalcareusedself.ToString() + "\"";
            }

            if (dblwdanursinghomeusedself > 0)
            {
                strElement = strElement + " wdanursinghomeusedself=\"" + dblwdanursinghomeusedself.ToString() + "\"";
            }

            if (dblwdaresidunitusedself > 0)
            {
                strElement = strElement + " wdaresidunitusedself=\"" + dblwdaresidunitusedself.ToString() + "\"";
            }

            if (dblwdasportinjclinusedself > 0)
            {
                strElement = strElement + " wdasportinjclinusedself=\"" + dblwdasportinjclinusedself.ToString() + "\"";
            }

            // Last ordinary optional attribute. After it, only the closing block remains.
            if (dblwoodlandfeeusedself > 0)
            {
                strElement = strElement + " woodlandfeeusedself=\"" + dblwoodlandfeeusedself.ToString() + "\"";
            }

            // This final block closes the HighIncomeStatement tag on both branches, so it must
            // stay last. If ycomputationself is 250, the tag ends with `
            // ycomputationself="250"/>`, and otherwise it ends with just `/>`.
            if (dblycomputationself > 0)
            {
                strElement = strElement + " ycomputationself=\"" + dblycomputationself.ToString() + "\"/>";
            }
            else
            {
                // The tag is closed even when no attribute at all was written. With every field at
                // 0 the statement element is ` <HighIncomeStatement />`, and the whole result is `
                // <HighIncomeSummary /> <HighIncomeStatement />`.
                strElement = strElement + "/>";
            }

            // The result holds two sibling elements with no enclosing root. It has to be placed
            // inside a containing element to become a well-formed XML document.
            return strElement;
        }
    }
}
