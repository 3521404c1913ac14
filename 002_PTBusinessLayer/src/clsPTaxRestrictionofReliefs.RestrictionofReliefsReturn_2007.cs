/*
 * Turns a set of numeric high-income relief figures held on the class instance into a text
 * fragment made of two XML-style elements, HighIncomeSummary and HighIncomeStatement. One method
 * does all the work. It opens each element, walks a fixed list of double values in a set order,
 * and appends a name="value" attribute only for values above zero. The last check of each element
 * also closes that element. Nothing is written back to the instance, so the result depends only on
 * the current values and the culture used when the numbers are formatted.
 */
namespace PT_BusinessLayer
{
    public partial class clsPTaxRestrictionofReliefs
    {
        /// <summary>
        /// Builds the fragment in one straight pass of string concatenation, with no loops. Each
        /// attribute has its own if block, so the order of attributes in the output is exactly the
        /// order of the blocks below. Example: suppose only recalculatedincomeself is 50000 and
        /// adjustedincomeself is 1234.5, every other value is 0, and the culture uses a dot
        /// separator. The return is then ' &lt;HighIncomeSummary
        /// recalculatedincomeself="50000"/&gt; &lt;HighIncomeStatement
        /// adjustedincomeself="1234.5"/&gt;'.
        /// </summary>
        public string RestrictionofReliefsReturn_2007(int TaxYear)
        {
            // Accumulator for the whole fragment. Every branch below only appends to it and never
            // trims or rewrites it, so text added by an earlier block cannot be corrected by a
            // later one. It starts empty, so the first thing in the result is the opening of
            // HighIncomeSummary with its leading space.
            string RestrictionofReliefsReturn_2007 = "";

            // The guard is strict. Zero, any negative number and NaN all fail "> 0", so none of
            // them produce an attribute. A value of -500 therefore looks the same in the output as
            // a value that was never set. The same test gates every attribute in the method.
            if (dblrecalculatedincomeself > 0)
            {
                // The opening tag and the first attribute are written in one append, so this
                // condition chooses which form of the opening tag is used. With a value of 50000
                // the text so far is ' <HighIncomeSummary recalculatedincomeself="50000"', with no
                // trailing space and the tag still open.
                RestrictionofReliefsReturn_2007 += " <HighIncomeSummary recalculatedincomeself=\"" + dblrecalculatedincomeself.ToString() + "\"";
            }
            else
            {
                // Bare opening tag, taken when recalculatedincomeself is 0 or less. It ends in a
                // space. If every summary value is zero or less, this is followed directly by the
                // closing else below, giving ' <HighIncomeSummary />'.
                RestrictionofReliefsReturn_2007 += (" <HighIncomeSummary ");
            }
            // Each later attribute starts with its own space so it can follow either form of the
            // opening tag. After the attribute form it reads '... recalculatedincomeself="50000"
            // recalculatedincomespouse="..."'. After the bare form it leaves two spaces before the
            // name, which XML accepts between a tag name and its attributes.
            if (dblrecalculatedincomespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " recalculatedincomespouse=\"" + dblrecalculatedincomespouse.ToString() + "\"";
            }
            // Checked on its own, not tied to the recalculated income checks above. A positive
            // taxableincome2anotapplyself is written even when both recalculated income values are
            // zero.
            if (dbltaxableincome2anotapplyself > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxableincome2anotapplyself=\"" + dbltaxableincome2anotapplyself.ToString() + "\"";
            }
            // The last summary check also closes the element. When the spouse value is positive,
            // the attribute and '/>' go out together; otherwise the else branch appends '/>'
            // alone. Either way the element is closed exactly once. Any new summary attribute must
            // go above this block, because placed below it would land after the '/>'.
            if (dbltaxableincome2anotapplyspouse > 0)
            {
                // Trace: self income 50000, spouse income 0, taxableincome2anotapplyself 0 and
                // taxableincome2anotapplyspouse 1200 give ' <HighIncomeSummary
                // recalculatedincomeself="50000" taxableincome2anotapplyspouse="1200"/>'. The two
                // zero values leave no trace in the output.
                RestrictionofReliefsReturn_2007 += " taxableincome2anotapplyspouse=\"" + dbltaxableincome2anotapplyspouse.ToString() + "\"/>";
            }
            else
            {
                // Reached for a spouse value of zero, below zero or NaN. Without it the summary
                // start tag would stay open, and the HighIncomeStatement text below would be
                // appended inside it.
                RestrictionofReliefsReturn_2007 += ("/>");
            }

            //HighIncomeStatement
            if (dbladjustedincomeself > 0)
            {
                // Uses the same open and close pattern as the summary. The first attribute is
                // fused with the opening tag, and the ycomputationspouse check at the end of the
                // method closes the element. Everything between is a flat run of independent
                // checks that each append at most one attribute.
                RestrictionofReliefsReturn_2007 += " <HighIncomeStatement adjustedincomeself=\"" + dbladjustedincomeself.ToString() + "\"";
            }
            else
            {
                // Bare opening tag with a trailing space, taken when adjustedincomeself is 0 or
                // less. Its leading space separates it from the summary's '/>'. If every statement
                // value is zero or less, the element comes out as ' <HighIncomeStatement />'.
                RestrictionofReliefsReturn_2007 += " <HighIncomeStatement ";
            }
            // From here on most checks come in self-then-spouse pairs. The two checks in a pair
            // are independent, so either, both or neither attribute of a pair may appear, and a
            // spouse attribute never implies the matching self attribute.
            if (dbladjustedincomespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " adjustedincomespouse=\"" + dbladjustedincomespouse.ToString() + "\"";
            }
            // double.ToString() with no arguments formats with the current culture and drops a
            // zero fractional part. So 7500.0 is written as 7500, and 7500.25 appears as 7500.25
            // or 7500,25 depending on the culture's decimal separator. This holds for every value
            // in the method.
            if (dblaggspecifiedreliefself > 0)
            {
                RestrictionofReliefsReturn_2007 += " aggspecifiedreliefself=\"" + dblaggspecifiedreliefself.ToString() + "\"";
            }
            if (dblaggspecifiedreliefspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " aggspecifiedreliefspouse=\"" + dblaggspecifiedreliefspouse.ToString() + "\"";
            }
            // The ba pairs run through eight categories: convalhome, holidaycamp, hospital, hotel,
            // mentalcare, nursinghome, residunit and sportinjclin. The wda pairs near the end
            // repeat the same eight names with a wda prefix and add one more, indbuilding.
            if (dblbaconvalhomeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " baconvalhomeusedself=\"" + dblbaconvalhomeusedself.ToString() + "\"";
            }
            if (dblbaconvalhomeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " baconvalhomeusedspouse=\"" + dblbaconvalhomeusedspouse.ToString() + "\"";
            }
            if (dblbaholidaycampusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " baholidaycampusedself=\"" + dblbaholidaycampusedself.ToString() + "\"";
            }
            if (dblbaholidaycampusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " baholidaycampusedspouse=\"" + dblbaholidaycampusedspouse.ToString() + "\"";
            }
            // No rounding is applied before formatting. A value computed as 1999.9999999 is
            // written with all its digits, and a tiny positive value such as 0.001 passes the
            // guard and is written as well.
            if (dblbahospitalusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " bahospitalusedself=\"" + dblbahospitalusedself.ToString() + "\"";
            }
            if (dblbahospitalusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " bahospitalusedspouse=\"" + dblbahospitalusedspouse.ToString() + "\"";
            }
            if (dblbahotelusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " bahotelusedself=\"" + dblbahotelusedself.ToString() + "\"";
            }
            if (dblbahotelusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " bahotelusedspouse=\"" + dblbahotelusedspouse.ToString() + "\"";
            }
            if (dblbamentalcareusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " bamentalcareusedself=\"" + dblbamentalcareusedself.ToString() + "\"";
            }
            if (dblbamentalcareusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " bamentalcareusedspouse=\"" + dblbamentalcareusedspouse.ToString() + "\"";
            }
            if (dblbanursinghomeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " banursinghomeusedself=\"" + dblbanursinghomeusedself.ToString() + "\"";
            }
            if (dblbanursinghomeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " banursinghomeusedspouse=\"" + dblbanursinghomeusedspouse.ToString() + "\"";
            }
            if (dblbaresidunitusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " baresidunitusedself=\"" + dblbaresidunitusedself.ToString() + "\"";
            }
            if (dblbaresidunitusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " baresidunitusedspouse=\"" + dblbaresidunitusedspouse.ToString() + "\"";
            }
            if (dblbasportinjclinusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " basportinjclinusedself=\"" + dblbasportinjclinusedself.ToString() + "\"";
            }
            if (dblbasportinjclinusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " basportinjclinusedspouse=\"" + dblbasportinjclinusedspouse.ToString() + "\"";
            }
            // Like every check here, this reads a single value and emits it as stored. Nothing in
            // the method adds, nets or caps one figure against another before writing it.
            if (dblbesreliefself > 0)
            {
                RestrictionofReliefsReturn_2007 += " besreliefself=\"" + dblbesreliefself.ToString() + "\"";
            }
            if (dblbesreliefspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " besreliefspouse=\"" + dblbesreliefspouse.ToString() + "\"";
            }
            // The many capall pairs from here on (carpark, casev, custhse, entarea, midshannon,
            // overshop, parkride, qual, templebar, townrenew, urbrenew) are all written
            // independently. The totalcapallused pair further down is emitted as stored and is not
            // compared with their sum.
            if (dblcarparkcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " carparkcapallself=\"" + dblcarparkcapallself.ToString() + "\"";
            }
            if (dblcarparkcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " carparkcapallspouse=\"" + dblcarparkcapallspouse.ToString() + "\"";
            }
            // The two carry-forward pairs are separate fields. When both hold the same amount,
            // both attributes appear; the method does not set one against the other.
            if (dblcarryfwdexcessrelself > 0)
            {
                RestrictionofReliefsReturn_2007 += " carryfwdexcessrelself=\"" + dblcarryfwdexcessrelself.ToString() + "\"";
            }
            if (dblcarryfwdexcessrelspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " carryfwdexcessrelspouse=\"" + dblcarryfwdexcessrelspouse.ToString() + "\"";
            }
            if (dblcarryfwdlossself > 0)
            {
                RestrictionofReliefsReturn_2007 += " carryfwdlossself=\"" + dblcarryfwdlossself.ToString() + "\"";
            }
            if (dblcarryfwdlossspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " carryfwdlossspouse=\"" + dblcarryfwdlossspouse.ToString() + "\"";
            }
            // The output order is the code order, not alphabetical order. othercasevcapall sits
            // between casevcapall and casevloss, so any consumer that reads attributes by position
            // must follow this sequence.
            if (dblcasevcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " casevcapallself=\"" + dblcasevcapallself.ToString() + "\"";
            }
            if (dblcasevcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " casevcapallspouse=\"" + dblcasevcapallspouse.ToString() + "\"";
            }
            if (dblothercasevcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " othercasevcapallself=\"" + dblothercasevcapallself.ToString() + "\"";
            }
            if (dblothercasevcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " othercasevcapspouse=\"" + dblothercasevcapallspouse.ToString() + "\"";
            }
            if (dblcasevlossself > 0)
            {
                RestrictionofReliefsReturn_2007 += " casevlossself=\"" + dblcasevlossself.ToString() + "\"";
            }
            if (dblcasevlossspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " casevlossspouse=\"" + dblcasevlossspouse.ToString() + "\"";
            }
            // childcare pair. Like the others it is omitted entirely at zero, so a reader of the
            // output must treat a missing attribute as zero or unset.
            if (dblchildcareself > 0)
            {
                RestrictionofReliefsReturn_2007 += " childcareself=\"" + dblchildcareself.ToString() + "\"";
            }
            if (dblchildcarespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " childcarespouse=\"" + dblchildcarespouse.ToString() + "\"";
            }
            // clawbackrelief is emitted as a positive figure like the rest. A negative clawback
            // would be dropped by the "> 0" guard rather than written with a minus sign.
            if (dblclawbackreliefself > 0)
            {
                RestrictionofReliefsReturn_2007 += " clawbackreliefself=\"" + dblclawbackreliefself.ToString() + "\"";
            }
            if (dblclawbackreliefspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " clawbackreliefspouse=\"" + dblclawbackreliefspouse.ToString() + "\"";
            }

            // The custhse group writes the capital allowance pair before the double rent pair.
            // Both pairs are independent of the other custhse values and of the wider capall
            // totals.
            if (dblcusthsecapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " custhsecapallself=\"" + dblcusthsecapallself.ToString() + "\"";
            }
            if (dblcusthsecapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " custhsecapallspouse=\"" + dblcusthsecapallspouse.ToString() + "\"";
            }
            if (dblcusthsedblrentself > 0)
            {
                RestrictionofReliefsReturn_2007 += " custhsedblrentself=\"" + dblcusthsedblrentself.ToString() + "\"";
            }
            if (dblcusthsedblrentspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " custhsedblrentspouse=\"" + dblcusthsedblrentspouse.ToString() + "\"";
            }
            // Two donation pairs, to approved bodies and to sport. Each is written only when
            // positive, and their total is not written separately here.
            if (dbldonatapprovbodiesself > 0)
            {
                RestrictionofReliefsReturn_2007 += " donatapprovbodiesself=\"" + dbldonatapprovbodiesself.ToString() + "\"";
            }
            if (dbldonatapprovbodiesspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " donatapprovbodiesspouse=\"" + dbldonatapprovbodiesspouse.ToString() + "\"";
            }
            if (dbldonatsportself > 0)
            {
                RestrictionofReliefsReturn_2007 += " donatsportself=\"" + dbldonatsportself.ToString() + "\"";
            }
            if (dbldonatsportspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " donatsportspouse=\"" + dbldonatsportspouse.ToString() + "\"";
            }
            // entareacapall pair. Inserting a new pair anywhere in this run only needs a matching
            // if block, as long as it stays above the final closing check.
            if (dblentareacapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " entareacapallself=\"" + dblentareacapallself.ToString() + "\"";
            }
            if (dblentareacapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " entareacapallspouse=\"" + dblentareacapallspouse.ToString() + "\"";
            }
            // The ex pairs run from exbook to exsculpture. Inside them exminingusedsec143 is
            // written before exminingused, so the two mining pairs can both appear and stay in
            // that fixed order.
            if (dblexbookusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exbookusedself=\"" + dblexbookusedself.ToString() + "\"";
            }
            if (dblexbookusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exbookusedspouse=\"" + dblexbookusedspouse.ToString() + "\"";
            }
            if (dblexincpatentusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exincpatentusedself=\"" + dblexincpatentusedself.ToString() + "\"";
            }
            if (dblexincpatentusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exincpatentusedspouse=\"" + dblexincpatentusedspouse.ToString() + "\"";
            }
            // The sec143 mining pair and the plain mining pair just below are separate fields. The
            // method neither requires nor prevents both being positive at once.
            if (dblexminingusedsec143self > 0)
            {
                RestrictionofReliefsReturn_2007 += " exminingusedsec143self=\"" + dblexminingusedsec143self.ToString() + "\"";
            }
            if (dblexminingusedsec143spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exminingusedsec143spouse=\"" + dblexminingusedsec143spouse.ToString() + "\"";
            }
            if (dblexminingusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exminingusedself=\"" + dblexminingusedself.ToString() + "\"";
            }
            if (dblexminingusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exminingusedspouse=\"" + dblexminingusedspouse.ToString() + "\"";
            }
            if (dblexmusicalusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exmusicalusedself=\"" + dblexmusicalusedself.ToString() + "\"";
            }
            if (dblexmusicalusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exmusicalusedspouse=\"" + dblexmusicalusedspouse.ToString() + "\"";
            }
            if (dblexpaintingusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " expaintingusedself=\"" + dblexpaintingusedself.ToString() + "\"";
            }
            if (dblexpaintingusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " expaintingusedspouse=\"" + dblexpaintingusedspouse.ToString() + "\"";
            }
            if (dblexpatentusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " expatentusedself=\"" + dblexpatentusedself.ToString() + "\"";
            }
            if (dblexpatentusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " expatentusedspouse=\"" + dblexpatentusedspouse.ToString() + "\"";
            }
            if (dblexplayusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " explayusedself=\"" + dblexplayusedself.ToString() + "\"";
            }
            if (dblexplayusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " explayusedspouse=\"" + dblexplayusedspouse.ToString() + "\"";
            }
            // The exprof pairs (greyhound, stallfee, woodland) are distinct from the
            // greyhoundfeeused, stallionfeeused and woodlandfeeused pairs written later. Both
            // forms can appear in one statement, at different positions.
            if (dblexprofgreyhoundusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exprofgreyhoundusedself=\"" + dblexprofgreyhoundusedself.ToString() + "\"";
            }
            if (dblexprofgreyhoundusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exprofgreyhoundusedspouse=\"" + dblexprofgreyhoundusedspouse.ToString() + "\"";
            }
            if (dblexprofstallfeeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exprofstallfeeusedself=\"" + dblexprofstallfeeusedself.ToString() + "\"";
            }
            if (dblexprofstallfeeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exprofstallfeeusedspouse=\"" + dblexprofstallfeeusedspouse.ToString() + "\"";
            }
            if (dblexprofwoodlandusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exprofwoodlandusedself=\"" + dblexprofwoodlandusedself.ToString() + "\"";
            }
            if (dblexprofwoodlandusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exprofwoodlandusedspouse=\"" + dblexprofwoodlandusedspouse.ToString() + "\"";
            }
            if (dblexsculptureusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " exsculptureusedself=\"" + dblexsculptureusedself.ToString() + "\"";
            }
            if (dblexsculptureusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " exsculptureusedspouse=\"" + dblexsculptureusedspouse.ToString() + "\"";
            }
            // jointtaxableinc is the only statement value with no self/spouse split, so it yields
            // at most one attribute. It sits between the exsculpture pair and the greyhoundfee
            // pair in the output.
            if (dbljointtaxableinc > 0)
            {
                RestrictionofReliefsReturn_2007 += " jointtaxableinc=\"" + dbljointtaxableinc.ToString() + "\"";
            }
            // greyhoundfeeused pair. It is unrelated in this code to exprofgreyhoundused above;
            // each is gated only by its own value.
            if (dblgreyhoundfeeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " greyhoundfeeusedself=\"" + dblgreyhoundfeeusedself.ToString() + "\"";
            }
            if (dblgreyhoundfeeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " greyhoundfeeusedspouse=\"" + dblgreyhoundfeeusedspouse.ToString() + "\"";
            }
            // investfilm pair. It follows the same rule: a positive amount is written verbatim in
            // the current culture's format, and anything else is left out.
            if (dblinvestfilmself > 0)
            {
                RestrictionofReliefsReturn_2007 += " investfilmself=\"" + dblinvestfilmself.ToString() + "\"";
            }
            if (dblinvestfilmspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " investfilmspouse=\"" + dblinvestfilmspouse.ToString() + "\"";
            }
            // lessorsrelief pair, written on its own positive test with no reference to the loss
            // or capital allowance values.
            if (dbllessorsreliefself > 0)
            {
                RestrictionofReliefsReturn_2007 += " lessorsreliefself=\"" + dbllessorsreliefself.ToString() + "\"";
            }
            if (dbllessorsreliefspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " lessorsreliefspouse=\"" + dbllessorsreliefspouse.ToString() + "\"";
            }
            // maxreliefallow is written like any other figure. Nothing in the method compares the
            // other relief values against it or trims them to it before output.
            if (dblmaxreliefallowself > 0)
            {
                RestrictionofReliefsReturn_2007 += " maxreliefallowself=\"" + dblmaxreliefallowself.ToString() + "\"";
            }
            if (dblmaxreliefallowspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " maxreliefallowspouse=\"" + dblmaxreliefallowspouse.ToString() + "\"";
            }
            // midshannon writes the acc capital allowance pair before the plain capital allowance
            // pair. The same acc-then-plain order recurs in the qual, templebar, townrenew and
            // urbrenew groups.
            if (dblmidshannonacccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " midshannonacccapallself=\"" + dblmidshannonacccapallself.ToString() + "\"";
            }
            if (dblmidshannonacccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " midshannonacccapallspouse=\"" + dblmidshannonacccapallspouse.ToString() + "\"";
            }
            if (dblmidshannoncapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " midshannoncapallself=\"" + dblmidshannoncapallself.ToString() + "\"";
            }
            if (dblmidshannoncapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " midshannoncapallspouse=\"" + dblmidshannoncapallspouse.ToString() + "\"";
            }
            // otherurban writes its double rent pair before its renewal pair. Each of the four
            // values is checked separately.
            if (dblotherurbandblrentself > 0)
            {
                RestrictionofReliefsReturn_2007 += " otherurbandblrentself=\"" + dblotherurbandblrentself.ToString() + "\"";
            }
            if (dblotherurbandblrentspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " otherurbandblrentspouse=\"" + dblotherurbandblrentspouse.ToString() + "\"";
            }
            if (dblotherurbanrenewalself > 0)
            {
                RestrictionofReliefsReturn_2007 += " otherurbanrenewalself=\"" + dblotherurbanrenewalself.ToString() + "\"";
            }
            if (dblotherurbanrenewalspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " otherurbanrenewalspouse=\"" + dblotherurbanrenewalspouse.ToString() + "\"";
            }
            // overshopcapall pair, independent of the urban renewal groups on either side.
            if (dblovershopcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " overshopcapallself=\"" + dblovershopcapallself.ToString() + "\"";
            }
            if (dblovershopcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " overshopcapallspouse=\"" + dblovershopcapallspouse.ToString() + "\"";
            }
            // The two park-and-ride pairs, facility and scheme, are separate fields. Both may be
            // written.
            if (dblparkridefaccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " parkridefaccapallself=\"" + dblparkridefaccapallself.ToString() + "\"";
            }
            if (dblparkridefaccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " parkridefaccapallspouse=\"" + dblparkridefaccapallspouse.ToString() + "\"";
            }
            if (dblparkrideschcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " parkrideschcapallself=\"" + dblparkrideschcapallself.ToString() + "\"";
            }
            if (dblparkrideschcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " parkrideschcapallspouse=\"" + dblparkrideschcapallspouse.ToString() + "\"";
            }
            // The qual pairs cover areas acc, res acc, res, res double rent, rural acc and rural,
            // in that order. Each is a separate self/spouse check with no grouping element around
            // it.
            if (dblqualareasacccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualareasacccapallself=\"" + dblqualareasacccapallself.ToString() + "\"";
            }
            if (dblqualareasacccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualareasacccapallspouse=\"" + dblqualareasacccapallspouse.ToString() + "\"";
            }
            if (dblqualresacccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualresacccapallself=\"" + dblqualresacccapallself.ToString() + "\"";
            }
            if (dblqualresacccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualresacccapallspouse=\"" + dblqualresacccapallspouse.ToString() + "\"";
            }
            if (dblqualrescapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualrescapallself=\"" + dblqualrescapallself.ToString() + "\"";
            }
            if (dblqualrescapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualrescapallspouse=\"" + dblqualrescapallspouse.ToString() + "\"";
            }
            if (dblqualresdblrentallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualresdblrentallself=\"" + dblqualresdblrentallself.ToString() + "\"";
            }
            if (dblqualresdblrentallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualresdblrentallspouse=\"" + dblqualresdblrentallspouse.ToString() + "\"";
            }
            if (dblqualruralacccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualruralacccapallself=\"" + dblqualruralacccapallself.ToString() + "\"";
            }
            if (dblqualruralacccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualruralacccapallspouse=\"" + dblqualruralacccapallspouse.ToString() + "\"";
            }
            if (dblqualruralcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualruralcapallself=\"" + dblqualruralcapallself.ToString() + "\"";
            }
            if (dblqualruralcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " qualruralcapallspouse=\"" + dblqualruralcapallspouse.ToString() + "\"";
            }
            // recalctaxableincome here is a separate value from recalculatedincome in the summary.
            // Both can be written, one in each element, and nothing checks that they agree.
            if (dblrecalctaxableincomeself > 0)
            {
                RestrictionofReliefsReturn_2007 += " recalctaxableincomeself=\"" + dblrecalctaxableincomeself.ToString() + "\"";
            }
            if (dblrecalctaxableincomespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " recalctaxableincomespouse=\"" + dblrecalctaxableincomespouse.ToString() + "\"";
            }
            // Two relief-for-loss pairs, caseiv and casev. Each is emitted only when positive.
            if (dblreliefcaseivlossself > 0)
            {
                RestrictionofReliefsReturn_2007 += " reliefcaseivlossself=\"" + dblreliefcaseivlossself.ToString() + "\"";
            }
            if (dblreliefcaseivlossspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " reliefcaseivlossspouse=\"" + dblreliefcaseivlossspouse.ToString() + "\"";
            }
            if (dblreliefcasevlossself > 0)
            {
                RestrictionofReliefsReturn_2007 += " reliefcasevlossself=\"" + dblreliefcasevlossself.ToString() + "\"";
            }
            if (dblreliefcasevlossspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " reliefcasevlossspouse=\"" + dblreliefcasevlossspouse.ToString() + "\"";
            }
            // Three relintpdaq pairs, in the order compext, comp and pship. Each self value and
            // each spouse value has its own gate.
            if (dblrelintpdaqcompextself > 0)
            {
                RestrictionofReliefsReturn_2007 += " relintpdaqcompextself=\"" + dblrelintpdaqcompextself.ToString() + "\"";
            }
            if (dblrelintpdaqcompextspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " relintpdaqcompextspouse=\"" + dblrelintpdaqcompextspouse.ToString() + "\"";
            }
            if (dblrelintpdaqcompself > 0)
            {
                RestrictionofReliefsReturn_2007 += " relintpdaqcompself=\"" + dblrelintpdaqcompself.ToString() + "\"";
            }
            if (dblrelintpdaqcompspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " relintpdaqcompspouse=\"" + dblrelintpdaqcompspouse.ToString() + "\"";
            }
            if (dblrelintpdaqpshipself > 0)
            {
                RestrictionofReliefsReturn_2007 += " relintpdaqpshipself=\"" + dblrelintpdaqpshipself.ToString() + "\"";
            }
            if (dblrelintpdaqpshipspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " relintpdaqpshipspouse=\"" + dblrelintpdaqpshipspouse.ToString() + "\"";
            }
            // Three repayment pairs: repaymenttaxused, then repaytaxreflossext, then
            // repaytaxrefloss. The ext pair is written before the plain one.
            if (dblrepaymenttaxusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " repaymenttaxusedself=\"" + dblrepaymenttaxusedself.ToString() + "\"";
            }
            if (dblrepaymenttaxusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " repaymenttaxusedspouse=\"" + dblrepaymenttaxusedspouse.ToString() + "\"";
            }
            if (dblrepaytaxreflossextself > 0)
            {
                RestrictionofReliefsReturn_2007 += " repaytaxreflossextself=\"" + dblrepaytaxreflossextself.ToString() + "\"";
            }
            if (dblrepaytaxreflossextspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " repaytaxreflossextspouse=\"" + dblrepaytaxreflossextspouse.ToString() + "\"";
            }
            if (dblrepaytaxreflossself > 0)
            {
                RestrictionofReliefsReturn_2007 += " repaytaxreflossself=\"" + dblrepaytaxreflossself.ToString() + "\"";
            }
            if (dblrepaytaxreflossspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " repaytaxreflossspouse=\"" + dblrepaytaxreflossspouse.ToString() + "\"";
            }
            if (dblrfflpgaintax23self > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfflpgaintax23self=\"" + dblrfflpgaintax23self.ToString() + "\"";
            }
            if (dblrfflppayttax20self > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfflppayttax20slef=\"" + dblrfflppayttax20self.ToString() + "\"";
            }
            if (dblrfflppayttax20spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfflppayttax20spouse=\"" + dblrfflppayttax20spouse.ToString() + "\"";
            }
            // The rf pairs carry digits such as 20 and 23 in their attribute names. These digits
            // are written literally as part of the name and do not affect formatting.
            if (dblrfflppayttax23self > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfflppayttax23self=\"" + dblrfflppayttax23self.ToString() + "\"";
            }
            if (dblrfflppayttax23spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfflppayttax23spouse=\"" + dblrfflppayttax23spouse.ToString() + "\"";
            }
            // The offshore rf pairs follow the flp pairs in the same gaintax-then-payttax
            // sequence. Each value is still gated alone.
            if (dblrfoffshoregaintax23self > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfoffshoregaintax23self=\"" + dblrfoffshoregaintax23self.ToString() + "\"";
            }
            if (dblrfoffshoregaintax23spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfoffshoregaintax23spouse=\"" + dblrfoffshoregaintax23spouse.ToString() + "\"";
            }
            if (dblrfoffshorepayttax20self > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfoffshorepayttax20self=\"" + dblrfoffshorepayttax20self.ToString() + "\"";
            }
            if (dblrfoffshorepayttax20spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfoffshorepayttax20spouse=\"" + dblrfoffshorepayttax20spouse.ToString() + "\"";
            }
            if (dblrfoffshorepayttax23self > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfoffshorepayttax23self=\"" + dblrfoffshorepayttax23self.ToString() + "\"";
            }
            if (dblrfoffshorepayttax23spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " rfoffshorepayttax23spouse=\"" + dblrfoffshorepayttax23spouse.ToString() + "\"";
            }
            // The ringfence pairs run dirt, eudirt, then income. The totalringfence pair and the
            // threshold pair further down are written as stored, not derived from these.
            if (dblringfencedirtself > 0)
            {
                RestrictionofReliefsReturn_2007 += " ringfencedirtself=\"" + dblringfencedirtself.ToString() + "\"";
            }
            if (dblringfencedirtspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " ringfencedirtspouse=\"" + dblringfencedirtspouse.ToString() + "\"";
            }
            if (dblringfenceeudirtself > 0)
            {
                RestrictionofReliefsReturn_2007 += " ringfenceeudirtself=\"" + dblringfenceeudirtself.ToString() + "\"";
            }
            if (dblringfenceeudirtspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " ringfenceeudirtspouse=\"" + dblringfenceeudirtspouse.ToString() + "\"";
            }
            if (dblringfenceincomeself > 0)
            {
                RestrictionofReliefsReturn_2007 += " ringfenceincomeself=\"" + dblringfenceincomeself.ToString() + "\"";
            }
            if (dblringfenceincomespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " ringfenceincomespouse=\"" + dblringfenceincomespouse.ToString() + "\"";
            }
            // scomputation is one of three computation pairs spread through the element, with
            // tcomputation and ycomputation coming later. Their positions follow the surrounding
            // order, not any grouping.
            if (dblscomputationself > 0)
            {
                RestrictionofReliefsReturn_2007 += " scomputationself=\"" + dblscomputationself.ToString() + "\"";
            }
            if (dblscomputationspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " scomputationspouse=\"" + dblscomputationspouse.ToString() + "\"";
            }
            // sigbuilding pair, gated like the others, so a zero value leaves no attribute at all.
            if (dblsigbuildingself > 0)
            {
                RestrictionofReliefsReturn_2007 += " sigbuildingself=\"" + dblsigbuildingself.ToString() + "\"";
            }
            if (dblsigbuildingspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " sigbuildingspouse=\"" + dblsigbuildingspouse.ToString() + "\"";
            }
            if (dblstallionfeeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " stallionfeeusedself=\"" + dblstallionfeeusedself.ToString() + "\"";
            }
            if (dblstallionfeeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " stallionfeeusedspouse=\"" + dblstallionfeeusedspouse.ToString() + "\"";
            }
            // taxableincome in the statement is independent of taxableincome2anotapply in the
            // summary and of recalctaxableincome above. Any combination of them may appear.
            if (dbltaxableincomeself > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxableincomeself=\"" + dbltaxableincomeself.ToString() + "\"";
            }
            if (dbltaxableincomespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxableincomespouse=\"" + dbltaxableincomespouse.ToString() + "\"";
            }
            if (dbltaxingtradeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxingtradeusedself=\"" + dbltaxingtradeusedself.ToString() + "\"";
            }
            if (dbltaxingtradeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxingtradeusedspouse=\"" + dbltaxingtradeusedspouse.ToString() + "\"";
            }
            // taxliabsect485 pair. It is written as a plain number like everything else, with no
            // sign or currency text added.
            if (dbltaxliabsect485self > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxliabsect485self=\"" + dbltaxliabsect485self.ToString() + "\"";
            }
            if (dbltaxliabsect485spouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " taxliabsect485spouse=\"" + dbltaxliabsect485spouse.ToString() + "\"";
            }
            // tcomputation pair, the second of the three computation pairs.
            if (dbltcomputationself > 0)
            {
                RestrictionofReliefsReturn_2007 += " tcomputationself=\"" + dbltcomputationself.ToString() + "\"";
            }
            if (dbltcomputationspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " tcomputationspouse=\"" + dbltcomputationspouse.ToString() + "\"";
            }
            // The templebar group writes acc capital allowance, then capital allowance, then
            // double rent, which is six independent checks in all.
            if (dbltemplebaracccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " templebaracccapallself=\"" + dbltemplebaracccapallself.ToString() + "\"";
            }
            if (dbltemplebaracccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " templebaracccapallspouse=\"" + dbltemplebaracccapallspouse.ToString() + "\"";
            }
            if (dbltemplebarcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " templebarcapallself=\"" + dbltemplebarcapallself.ToString() + "\"";
            }
            if (dbltemplebarcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " templebarcapallspouse=\"" + dbltemplebarcapallspouse.ToString() + "\"";
            }
            if (dbltemplebardblrentself > 0)
            {
                RestrictionofReliefsReturn_2007 += " templebardblrentself=\"" + dbltemplebardblrentself.ToString() + "\"";
            }
            if (dbltemplebardblrentspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " templebardblrentspouse=\"" + dbltemplebardblrentspouse.ToString() + "\"";
            }
            // The terminalloss pair is written only for positive values, the same as every other
            // figure here.
            if (dblterminallosssself > 0)
            {
                RestrictionofReliefsReturn_2007 += " terminallosssself=\"" + dblterminallosssself.ToString() + "\"";
            }
            if (dblterminallossspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " terminallossspouse=\"" + dblterminallossspouse.ToString() + "\"";
            }
            // thirdlevel pair, emitted on its own positive test.
            if (dblthirdlevelself > 0)
            {
                RestrictionofReliefsReturn_2007 += " thirdlevelself=\"" + dblthirdlevelself.ToString() + "\"";
            }
            if (dblthirdlevelspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " thirdlevelspouse=\"" + dblthirdlevelspouse.ToString() + "\"";
            }
            // The threshold pair is emitted as stored. The method does not compare it with the
            // ringfence income or total values.
            if (dblthresholdamtringfenceself > 0)
            {
                RestrictionofReliefsReturn_2007 += " thresholdamtringfenceself=\"" + dblthresholdamtringfenceself.ToString() + "\"";
            }
            if (dblthresholdamtringfencespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " thresholdamtringfencespouse=\"" + dblthresholdamtringfencespouse.ToString() + "\"";
            }
            // totalcapallused is not computed here from the capall values written earlier. A total
            // of 0 with positive parts, or the reverse, is written exactly as stored.
            if (dbltotalcapallusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " totalcapallusedself=\"" + dbltotalcapallusedself.ToString() + "\"";
            }
            if (dbltotalcapallusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " totalcapallusedspouse=\"" + dbltotalcapallusedspouse.ToString() + "\"";
            }
            // totalringfence is emitted as stored. It is not checked against the dirt, eudirt and
            // income pairs.
            if (dbltotalringfenceself > 0)
            {
                RestrictionofReliefsReturn_2007 += " totalringfenceself=\"" + dbltotalringfenceself.ToString() + "\"";
            }
            if (dbltotalringfencespouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " totalringfencespouse=\"" + dbltotalringfencespouse.ToString() + "\"";
            }
            // The townrenew group writes the acc capital allowance pair before the plain capital
            // allowance pair.
            if (dbltownrenewacccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " townrenewacccapallself=\"" + dbltownrenewacccapallself.ToString() + "\"";
            }
            if (dbltownrenewacccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " townrenewacccapallspouse=\"" + dbltownrenewacccapallspouse.ToString() + "\"";
            }
            if (dbltownrenewcapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " townrenewcapallself=\"" + dbltownrenewcapallself.ToString() + "\"";
            }
            if (dbltownrenewcapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " townrenewcapallspouse=\"" + dbltownrenewcapallspouse.ToString() + "\"";
            }
            // The tradespecrelief and tradinglossfwd pairs follow the usual pattern of self then
            // spouse, each written only when positive.
            if (dbltradespecreliefself > 0)
            {
                RestrictionofReliefsReturn_2007 += " tradespecreliefself=\"" + dbltradespecreliefself.ToString() + "\"";
            }
            if (dbltradespecreliefspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " tradespecreliefspouse=\"" + dbltradespecreliefspouse.ToString() + "\"";
            }
            if (dbltradinglossfwdself > 0)
            {
                RestrictionofReliefsReturn_2007 += " tradinglossfwdself=\"" + dbltradinglossfwdself.ToString() + "\"";
            }
            if (dbltradinglossfwdspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " tradinglossfwdspouse=\"" + dbltradinglossfwdspouse.ToString() + "\"";
            }
            // The urbrenew group comes last among the capital allowance groups: acc capital
            // allowance, then capital allowance used, then double rent. These are six checks that
            // do not depend on one another.
            if (dblurbrenewacccapallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " urbrenewacccapallself=\"" + dblurbrenewacccapallself.ToString() + "\"";
            }
            if (dblurbrenewacccapallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " urbreacccapallspouse=\"" + dblurbrenewacccapallspouse.ToString() + "\"";
            }
            if (dblurbrenewcapallusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " urbrenewcapallusedself=\"" + dblurbrenewcapallusedself.ToString() + "\"";
            }
            if (dblurbrenewcapallusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " urbrenewcapallspouse=\"" + dblurbrenewcapallusedspouse.ToString() + "\"";
            }
            if (dblurbrenewdblrentallself > 0)
            {
                RestrictionofReliefsReturn_2007 += " urbrenewdblrentallself=\"" + dblurbrenewdblrentallself.ToString() + "\"";
            }
            if (dblurbrenewdblrentallspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " urbrenewdblrentallspouse=\"" + dblurbrenewdblrentallspouse.ToString() + "\"";
            }
            // The wda pairs mirror the ba categories from the start of the element, in the same
            // order, so ba and wda figures for one category can both be present.
            if (dblwdaconvalhomeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaconvalhomeusedself=\"" + dblwdaconvalhomeusedself.ToString() + "\"";
            }
            if (dblwdaconvalhomeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaconvalhomeusedspouse=\"" + dblwdaconvalhomeusedspouse.ToString() + "\"";
            }
            if (dblwdaholidaycampusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaholidaycampusedself=\"" + dblwdaholidaycampusedself.ToString() + "\"";
            }
            if (dblwdaholidaycampusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaholidaycampusedspouse=\"" + dblwdaholidaycampusedspouse.ToString() + "\"";
            }
            if (dblwdahospitalusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdahospitalusedself=\"" + dblwdahospitalusedself.ToString() + "\"";
            }
            if (dblwdahospitalusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdahospitalusedspouse=\"" + dblwdahospitalusedspouse.ToString() + "\"";
            }
            if (dblwdahotelusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdahotelusedself=\"" + dblwdahotelusedself.ToString() + "\"";
            }
            if (dblwdahotelusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdahotelusedspouse=\"" + dblwdahotelusedspouse.ToString() + "\"";
            }
            // wdaindbuilding is the one wda category with no ba counterpart earlier in the
            // element. It sits between hotel and mentalcare.
            if (dblwdaindbuildingusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaindbuildingusedself=\"" + dblwdaindbuildingusedself.ToString() + "\"";
            }
            if (dblwdaindbuildingusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaindbuildingusedspouse=\"" + dblwdaindbuildingusedspouse.ToString() + "\"";
            }
            if (dblwdamentalcareusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdamentalcareusedself=\"" + dblwdamentalcareusedself.ToString() + "\"";
            }
            if (dblwdamentalcareusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdamentalcareusedspouse=\"" + dblwdamentalcareusedspouse.ToString() + "\"";
            }
            if (dblwdanursinghomeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdanursinghomeusedself=\"" + dblwdanursinghomeusedself.ToString() + "\"";
            }
            if (dblwdanursinghomeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdanursinghomeusedspouse=\"" + dblwdanursinghomeusedspouse.ToString() + "\"";
            }
            if (dblwdaresidunitusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaresidunitusedself=\"" + dblwdaresidunitusedself.ToString() + "\"";
            }
            if (dblwdaresidunitusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdaresidunitusedspouse=\"" + dblwdaresidunitusedspouse.ToString() + "\"";
            }
            if (dblwdasportinjclinusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdasportinjclinusedself=\"" + dblwdasportinjclinusedself.ToString() + "\"";
            }
            if (dblwdasportinjclinusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " wdasportinjclinusedspouse=\"" + dblwdasportinjclinusedspouse.ToString() + "\"";
            }
            // woodlandfeeused pair, separate from exprofwoodlandused earlier. Both may be written.
            if (dblwoodlandfeeusedself > 0)
            {
                RestrictionofReliefsReturn_2007 += " woodlandfeeusedself=\"" + dblwoodlandfeeusedself.ToString() + "\"";
            }
            if (dblwoodlandfeeusedspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " woodlandfeeusedspouse=\"" + dblwoodlandfeeusedspouse.ToString() + "\"";
            }
            // This is the last attribute that leaves the statement tag open. Any attribute added
            // after it but before the next check still lands inside the tag.
            if (dblycomputationself > 0)
            {
                RestrictionofReliefsReturn_2007 += " ycomputationself=\"" + dblycomputationself.ToString() + "\"";
            }
            // The final check closes HighIncomeStatement. A positive spouse value writes the
            // attribute and '/>' together; otherwise the else branch writes '/>' alone. New
            // statement attributes must go above this block.
            if (dblycomputationspouse > 0)
            {
                RestrictionofReliefsReturn_2007 += " ycomputationspouse=\"" + dblycomputationspouse.ToString() + "\"/>";
            }
            else
            {
                // Reached when ycomputationspouse is 0, negative or NaN. Without it the returned
                // fragment would end inside an open start tag.
                RestrictionofReliefsReturn_2007 += ("/>");
            }


            // Returns the two elements back to back with no newline between them, each preceded by
            // a space. Because there are two top-level elements, an XML parser needs the fragment
            // wrapped in a containing element before it can read it as a document.
            return RestrictionofReliefsReturn_2007;
        }
    }
}
