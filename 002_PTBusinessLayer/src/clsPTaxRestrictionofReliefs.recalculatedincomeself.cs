/*
 * Holds one taxpayer's high-earner restriction figures in double fields behind plain get/set
 * properties, and turns them into a two-element XML text for the return. Callers fill whichever
 * properties apply, in any order, and then call RestrictionofReliefsReturn1_2008. That method
 * reads the backing fields directly rather than going through the properties. It runs a fixed
 * sequence of checks: three figures feed HighIncomeSummary and all the rest feed
 * HighIncomeStatement, and each check appends a name="value" attribute only for a positive amount.
 * Opening and closing each element are tied to that element's first and last checks, which fixes
 * where the element boundaries fall in the text.
 */
using System.Web;
using System.Data.SqlClient;
using System.Transactions;

namespace PT_BusinessLayer
{
    /// <summary>
    /// This class holds one taxpayer's "self" figures for the high-earner restriction of reliefs
    /// and serialises them for the return. It keeps no state beyond the amounts themselves.
    /// Building the XML does not change any field, so the output method can be called repeatedly
    /// and gives the same string each time.
    /// </summary>
    public partial class clsPTaxRestrictionofReliefs
    {

        #region Properties
        /// <summary>
        /// The properties are plain pass-throughs with no validation. Negative values, NaN or very
        /// large amounts are stored as given. Only the output method decides what is written:
        /// non-positive values are dropped there, and the capital allowances total is clamped
        /// there.
        /// </summary>
        public double recalculatedincomeself
        {
            // The getter returns the backing field exactly as stored. The output method reads that
            // same field directly, so a value read back here is the one that decides whether the
            // summary gets a recalculatedincomeself attribute.
            get
            {
                return this.dblrecalculatedincomeself;
            }
            set
            {
                this.dblrecalculatedincomeself = value;
            }
        }

        /// <summary>
        /// Its block is the one that closes HighIncomeSummary. When this attribute is present, it
        /// is therefore always the last one in the summary element and is glued to the closing
        /// slash, as in taxableincome2anotapplyself="300"/&gt;.
        /// </summary>
        public double taxableincome2anotapplyself
        {
            get
            {
                return this.dbltaxableincome2anotapplyself;
            }
            set
            {
                this.dbltaxableincome2anotapplyself = value;
            }
        }

        /// <summary>
        /// This value decides how HighIncomeStatement opens. When it is positive, its attribute
        /// follows the element name after one space. Otherwise the name is followed by a bare
        /// space, the next attribute adds its own space, and the text shows two spaces.
        /// </summary>
        public double adjustedincomeself
        {
            get
            {
                return this.dbladjustedincomeself;
            }
            set
            {
                this.dbladjustedincomeself = value;
            }
        }


        /// <summary>
        /// This is the first attribute appended to the already open statement element. With
        /// adjustedincomeself at 0 and this at 50, the text reads &lt;HighIncomeStatement
        /// aggspecifiedreliefself="50" with two spaces.
        /// </summary>
        public double aggspecifiedreliefself
        {
            get
            {
                return this.dblaggspecifiedreliefself;
            }
            set
            {
                this.dblaggspecifiedreliefself = value;
            }
        }

        /// <summary>
        /// It is written in the statement element right after aggspecifiedreliefself and begins the
        /// run of ba-prefixed attributes, which appear in the order of their checks.
        /// </summary>
        public double baconvalhomeusedself
        {
            get
            {
                return this.dblbaconvalhomeusedself;
            }
            set
            {
                this.dblbaconvalhomeusedself = value;
            }
        }

        /// <summary>
        /// This is the second of the ba-prefixed statement attributes. When it is 0 or below, it is
        /// simply absent, and the later ba attributes move up in the text with no gap left behind.
        /// </summary>
        public double baholidaycampusedself
        {
            get
            {
                return this.dblbaholidaycampusedself;
            }
            set
            {
                this.dblbaholidaycampusedself = value;
            }
        }

        /// <summary>
        /// It is appended after baholidaycampusedself when positive. The test is strictly greater
        /// than zero with no rounding, so a value of 0.01 is still written, as 0.01 under a culture
        /// that uses a dot.
        /// </summary>
        public double bahospitalusedself
        {
            get
            {
                return this.dblbahospitalusedself;
            }
            set
            {
                this.dblbahospitalusedself = value;
            }
        }

        /// <summary>
        /// It follows bahospitalusedself in the statement element. Like every figure, it is written
        /// at full double precision, so 1234.567 appears as 1234.567 rather than as a rounded whole
        /// amount.
        /// </summary>
        public double bahotelusedself
        {
            get
            {
                return this.dblbahotelusedself;
            }
            set
            {
                this.dblbahotelusedself = value;
            }
        }

        /// <summary>
        /// It is written after bahotelusedself. No relation between the ba figures is checked, so
        /// any mix of positive and zero ba values is emitted attribute by attribute, independently.
        /// </summary>
        public double bamentalcareusedself
        {
            get
            {
                return this.dblbamentalcareusedself;
            }
            set
            {
                this.dblbamentalcareusedself = value;
            }
        }

        /// <summary>
        /// It is placed after bamentalcareusedself in the statement element when it is greater than
        /// zero, and it is left out for zero, negative or NaN values.
        /// </summary>
        public double banursinghomeusedself
        {
            get
            {
                return this.dblbanursinghomeusedself;
            }
            set
            {
                this.dblbanursinghomeusedself = value;
            }
        }


        /// <summary>
        /// It is written after banursinghomeusedself and ahead of the basportinjclinusedself
        /// attribute, provided its own value is strictly positive.
        /// </summary>
        public double baresidunitusedself
        {
            get
            {
                return this.dblbaresidunitusedself;
            }
            set
            {
                this.dblbaresidunitusedself = value;
            }
        }

        /// <summary>
        /// It closes the run of ba attributes. A negative value such as -40 is not written and has
        /// no effect on the neighbouring attributes, because each block tests only its own field.
        /// </summary>
        public double basportinjclinusedself
        {
            get
            {
                return this.dblbasportinjclinusedself;
            }
            set
            {
                this.dblbasportinjclinusedself = value;
            }
        }

        /// <summary>
        /// It is written straight after the ba group. The output takes the stored amount at face
        /// value and never combines it with any other relief figure.
        /// </summary>
        public double besreliefself
        {
            get
            {
                return this.dblbesreliefself;
            }
            set
            {
                this.dblbesreliefself = value;
            }
        }

        /// <summary>
        /// This statement attribute follows besreliefself. Nothing in this class adds it into
        /// totalcapallusedself, because the output writes only whatever total was stored there.
        /// </summary>
        public double carparkcapallself
        {
            get
            {
                return this.dblcarparkcapallself;
            }
            set
            {
                this.dblcarparkcapallself = value;
            }
        }

        /// <summary>
        /// It is written after carparkcapallself. It has no link in the output to excessreliefself
        /// in the summary element; each one is tested and written on its own.
        /// </summary>
        public double carryfwdexcessrelself
        {
            get
            {
                return this.dblcarryfwdexcessrelself;
            }
            set
            {
                this.dblcarryfwdexcessrelself = value;
            }
        }

        /// <summary>
        /// It follows carryfwdexcessrelself in the statement element and is written only when its
        /// value is strictly positive.
        /// </summary>
        public double carryfwdlossself
        {
            get
            {
                return this.dblcarryfwdlossself;
            }
            set
            {
                this.dblcarryfwdlossself = value;
            }
        }

        /// <summary>
        /// It is written after carryfwdlossself and just before casevlossself, which keeps the two
        /// casev attributes adjacent whenever both are positive.
        /// </summary>
        public double casevcapallself
        {
            get
            {
                return this.dblcasevcapallself;
            }
            set
            {
                this.dblcasevcapallself = value;
            }
        }

        /// <summary>
        /// This is a different figure from reliefcasevlossself, which is written much later in the
        /// statement. Each attribute is driven only by its own field, so both can appear together.
        /// </summary>
        public double casevlossself
        {
            get
            {
                return this.dblcasevlossself;
            }
            set
            {
                this.dblcasevlossself = value;
            }
        }

        /// <summary>
        /// It is appended after casevlossself. A value of 3000 produces childcareself="3000" with
        /// no decimal part, because default double formatting drops trailing zeros.
        /// </summary>
        public double childcareself
        {
            get
            {
                return this.dblchildcareself;
            }
            set
            {
                this.dblchildcareself = value;
            }
        }

        /// <summary>
        /// It is written after childcareself. Only a positive amount is output, so a clawback
        /// stored as a negative number, for example -500, produces no attribute at all.
        /// </summary>
        public double clawbackreliefself
        {
            get
            {
                return this.dblclawbackreliefself;
            }
            set
            {
                this.dblclawbackreliefself = value;
            }
        }

        /// <summary>
        /// This statement attribute comes after clawbackreliefself and sits next to
        /// custhsedblrentself in the output, which follows it directly when both are positive.
        /// </summary>
        public double custhsecapallself
        {
            get
            {
                return this.dblcusthsecapallself;
            }
            set
            {
                this.dblcusthsecapallself = value;
            }
        }

        /// <summary>
        /// It is written immediately after custhsecapallself when its value is greater than zero.
        /// </summary>
        public double custhsedblrentself
        {
            get
            {
                return this.dblcusthsedblrentself;
            }
            set
            {
                this.dblcusthsedblrentself = value;
            }
        }

        /// <summary>
        /// It follows custhsedblrentself. The two donat figures are written back to back and are
        /// never summed or compared here.
        /// </summary>
        public double donatapprovbodiesself
        {
            get
            {
                return this.dbldonatapprovbodiesself;
            }
            set
            {
                this.dbldonatapprovbodiesself = value;
            }
        }

        /// <summary>
        /// It is written after donatapprovbodiesself and before entareacapallself, whenever its
        /// value is strictly positive.
        /// </summary>
        public double donatsportself
        {
            get
            {
                return this.dbldonatsportself;
            }
            set
            {
                this.dbldonatsportself = value;
            }
        }

        /// <summary>
        /// This is the last attribute before the ex-prefixed group, and it is written when its
        /// value is greater than zero.
        /// </summary>
        public double entareacapallself
        {
            get
            {
                return this.dblentareacapallself;
            }
            set
            {
                this.dblentareacapallself = value;
            }
        }


        /// <summary>
        /// This is the first of the ex-prefixed statement attributes. They are written as exbook,
        /// exincpatent, exminingusedsec143, exmining, exmusical, expainting, expatent and explay,
        /// followed by the exprof ones and exsculpture.
        /// </summary>
        public double exbookusedself
        {
            get
            {
                return this.dblexbookusedself;
            }
            set
            {
                this.dblexbookusedself = value;
            }
        }

        /// <summary>
        /// It is written after exbookusedself. It is independent of expatentusedself, which comes
        /// later, and both may be present together.
        /// </summary>
        public double exincpatentusedself
        {
            get
            {
                return this.dblexincpatentusedself;
            }
            set
            {
                this.dblexincpatentusedself = value;
            }
        }

        /// <summary>
        /// It is written before exminingusedself, although the two names share a stem. Each is
        /// tested on its own, so values of 100 and 200 give two separate attributes.
        /// </summary>
        public double exminingusedsec143self
        {
            get
            {
                return this.dblexminingusedsec143self;
            }
            set
            {
                this.dblexminingusedsec143self = value;
            }
        }

        /// <summary>
        /// It follows exminingusedsec143self in the statement element when its value is positive.
        /// </summary>
        public double exminingusedself
        {
            get
            {
                return this.dblexminingusedself;
            }
            set
            {
                this.dblexminingusedself = value;
            }
        }

        /// <summary>
        /// It is written after exminingusedself and is omitted when its value is not strictly
        /// greater than zero.
        /// </summary>
        public double exmusicalusedself
        {
            get
            {
                return this.dblexmusicalusedself;
            }
            set
            {
                this.dblexmusicalusedself = value;
            }
        }

        /// <summary>
        /// It follows exmusicalusedself. Very small positive values are still written: 0.0000001
        /// passes the check and is formatted by double.ToString() as 1E-07.
        /// </summary>
        public double expaintingusedself
        {
            get
            {
                return this.dblexpaintingusedself;
            }
            set
            {
                this.dblexpaintingusedself = value;
            }
        }

        /// <summary>
        /// It is written after expaintingusedself and before explayusedself, and only when its
        /// value is positive.
        /// </summary>
        public double expatentusedself
        {
            get
            {
                return this.dblexpatentusedself;
            }
            set
            {
                this.dblexpatentusedself = value;
            }
        }

        /// <summary>
        /// It follows expatentusedself in the statement element when its value is greater than
        /// zero.
        /// </summary>
        public double explayusedself
        {
            get
            {
                return this.dblexplayusedself;
            }
            set
            {
                this.dblexplayusedself = value;
            }
        }

        /// <summary>
        /// It opens the three exprof attributes, which are always written in the order greyhound,
        /// stallfee, woodland.
        /// </summary>
        public double exprofgreyhoundusedself
        {
            get
            {
                return this.dblexprofgreyhoundusedself;
            }
            set
            {
                this.dblexprofgreyhoundusedself = value;
            }
        }

        /// <summary>
        /// It is written between exprofgreyhoundusedself and exprofwoodlandusedself. It has no tie
        /// in the output to stallionfeeusedself, which is written much later.
        /// </summary>
        public double exprofstallfeeusedself
        {
            get
            {
                return this.dblexprofstallfeeusedself;
            }
            set
            {
                this.dblexprofstallfeeusedself = value;
            }
        }

        /// <summary>
        /// This is the last of the exprof attributes. woodlandfeeusedself is a separate figure
        /// written near the end of the statement.
        /// </summary>
        public double exprofwoodlandusedself
        {
            get
            {
                return this.dblexprofwoodlandusedself;
            }
            set
            {
                this.dblexprofwoodlandusedself = value;
            }
        }

        /// <summary>
        /// It closes the ex group and is followed in the output by greyhoundfeeusedself.
        /// </summary>
        public double exsculptureusedself
        {
            get
            {
                return this.dblexsculptureusedself;
            }
            set
            {
                this.dblexsculptureusedself = value;
            }
        }


        /// <summary>
        /// It is written after exsculptureusedself and is kept apart from exprofgreyhoundusedself.
        /// Nothing checks that the two amounts agree.
        /// </summary>
        public double greyhoundfeeusedself
        {
            get
            {
                return this.dblgreyhoundfeeusedself;
            }
            set
            {
                this.dblgreyhoundfeeusedself = value;
            }
        }

        /// <summary>
        /// It follows greyhoundfeeusedself in the statement element when its value is strictly
        /// positive.
        /// </summary>
        public double investfilmself
        {
            get
            {
                return this.dblinvestfilmself;
            }
            set
            {
                this.dblinvestfilmself = value;
            }
        }

        /// <summary>
        /// It is written after investfilmself and only when its value is greater than zero.
        /// </summary>
        public double lessorsreliefself
        {
            get
            {
                return this.dbllessorsreliefself;
            }
            set
            {
                this.dbllessorsreliefself = value;
            }
        }

        /// <summary>
        /// It is written after lessorsreliefself as a plain figure. The output method never
        /// compares the other reliefs against it and never limits anything by it.
        /// </summary>
        public double maxreliefallowself
        {
            get
            {
                return this.dblmaxreliefallowself;
            }
            set
            {
                this.dblmaxreliefallowself = value;
            }
        }

        /// <summary>
        /// It is written before midshannoncapallself. In every acc pair (midshannon, qualres,
        /// qualrural, templebar, townrenew, urbrenew), the acc attribute comes first.
        /// </summary>
        public double midshannonacccapallself
        {
            get
            {
                return this.dblmidshannonacccapallself;
            }
            set
            {
                this.dblmidshannonacccapallself = value;
            }
        }

        /// <summary>
        /// It follows midshannonacccapallself and precedes otherurbandblrentself in the statement
        /// element.
        /// </summary>
        public double midshannoncapallself
        {
            get
            {
                return this.dblmidshannoncapallself;
            }
            set
            {
                this.dblmidshannoncapallself = value;
            }
        }

        /// <summary>
        /// It is written ahead of otherurbanrenewalself, although both names start with otherurban.
        /// Each depends only on its own field.
        /// </summary>
        public double otherurbandblrentself
        {
            get
            {
                return this.dblotherurbandblrentself;
            }
            set
            {
                this.dblotherurbandblrentself = value;
            }
        }

        /// <summary>
        /// It follows otherurbandblrentself and precedes overshopcapallself when its value is
        /// positive.
        /// </summary>
        public double otherurbanrenewalself
        {
            get
            {
                return this.dblotherurbanrenewalself;
            }
            set
            {
                this.dblotherurbanrenewalself = value;
            }
        }

        /// <summary>
        /// It is written after otherurbanrenewalself when its value is greater than zero.
        /// </summary>
        public double overshopcapallself
        {
            get
            {
                return this.dblovershopcapallself;
            }
            set
            {
                this.dblovershopcapallself = value;
            }
        }

        /// <summary>
        /// This is the first of the two parkride attributes and is followed by
        /// parkrideschcapallself.
        /// </summary>
        public double parkridefaccapallself
        {
            get
            {
                return this.dblparkridefaccapallself;
            }
            set
            {
                this.dblparkridefaccapallself = value;
            }
        }


        /// <summary>
        /// It is written after parkridefaccapallself and just before the qual-prefixed group
        /// begins.
        /// </summary>
        public double parkrideschcapallself
        {
            get
            {
                return this.dblparkrideschcapallself;
            }
            set
            {
                this.dblparkrideschcapallself = value;
            }
        }

        /// <summary>
        /// It opens the qual group, which runs in the order qualareasacc, qualresacc, qualres,
        /// qualresdblrentall, qualruralacc, qualrural.
        /// </summary>
        public double qualareasacccapallself
        {
            get
            {
                return this.dblqualareasacccapallself;
            }
            set
            {
                this.dblqualareasacccapallself = value;
            }
        }

        /// <summary>
        /// It is written after qualareasacccapallself and before qualrescapallself, whenever its
        /// value is strictly positive.
        /// </summary>
        public double qualresacccapallself
        {
            get
            {
                return this.dblqualresacccapallself;
            }
            set
            {
                this.dblqualresacccapallself = value;
            }
        }

        /// <summary>
        /// It follows qualresacccapallself and is independent of qualresdblrentallself, which comes
        /// next.
        /// </summary>
        public double qualrescapallself
        {
            get
            {
                return this.dblqualrescapallself;
            }
            set
            {
                this.dblqualrescapallself = value;
            }
        }

        /// <summary>
        /// It is written between qualrescapallself and qualruralacccapallself when its value is
        /// positive.
        /// </summary>
        public double qualresdblrentallself
        {
            get
            {
                return this.dblqualresdblrentallself;
            }
            set
            {
                this.dblqualresdblrentallself = value;
            }
        }

        /// <summary>
        /// It is written before qualruralcapallself when its value is greater than zero.
        /// </summary>
        public double qualruralacccapallself
        {
            get
            {
                return this.dblqualruralacccapallself;
            }
            set
            {
                this.dblqualruralacccapallself = value;
            }
        }

        /// <summary>
        /// This is the last of the qual group and is followed by recalctaxableincomeself.
        /// </summary>
        public double qualruralcapallself
        {
            get
            {
                return this.dblqualruralcapallself;
            }
            set
            {
                this.dblqualruralcapallself = value;
            }
        }

        /// <summary>
        /// It is written inside HighIncomeStatement, whereas recalculatedincomeself goes into
        /// HighIncomeSummary. Setting one never fills the other attribute.
        /// </summary>
        public double recalctaxableincomeself
        {
            get
            {
                return this.dblrecalctaxableincomeself;
            }
            set
            {
                this.dblrecalctaxableincomeself = value;
            }
        }

        /// <summary>
        /// It is written after recalctaxableincomeself and before reliefcasevlossself, whenever its
        /// value is strictly positive.
        /// </summary>
        public double reliefcaseivlossself
        {
            get
            {
                return this.dblreliefcaseivlossself;
            }
            set
            {
                this.dblreliefcaseivlossself = value;
            }
        }

        /// <summary>
        /// It follows reliefcaseivlossself. casevlossself, earlier in the statement, is a separate
        /// attribute and may be written alongside it.
        /// </summary>
        public double reliefcasevlossself
        {
            get
            {
                return this.dblreliefcasevlossself;
            }
            set
            {
                this.dblreliefcasevlossself = value;
            }
        }

        /// <summary>
        /// It is written ahead of relintpdaqcompself. As with repaytaxreflossextself, the ext
        /// attribute precedes its shorter-named partner.
        /// </summary>
        public double relintpdaqcompextself
        {
            get
            {
                return this.dblrelintpdaqcompextself;
            }
            set
            {
                this.dblrelintpdaqcompextself = value;
            }
        }

        /// <summary>
        /// It follows relintpdaqcompextself and precedes relintpdaqpshipself in the statement
        /// element.
        /// </summary>
        public double relintpdaqcompself
        {
            get
            {
                return this.dblrelintpdaqcompself;
            }
            set
            {
                this.dblrelintpdaqcompself = value;
            }
        }

        /// <summary>
        /// This is the last of the relintpdaq attributes and is followed by repaymenttaxusedself.
        /// </summary>
        public double relintpdaqpshipself
        {
            get
            {
                return this.dblrelintpdaqpshipself;
            }
            set
            {
                this.dblrelintpdaqpshipself = value;
            }
        }

        /// <summary>
        /// It is written after relintpdaqpshipself when its value is strictly positive.
        /// </summary>
        public double repaymenttaxusedself
        {
            get
            {
                return this.dblrepaymenttaxusedself;
            }
            set
            {
                this.dblrepaymenttaxusedself = value;
            }
        }

        /// <summary>
        /// It is written before repaytaxreflossself, with the same ext-first order used for the
        /// relintpdaqcomp pair.
        /// </summary>
        public double repaytaxreflossextself
        {
            get
            {
                return this.dblrepaytaxreflossextself;
            }
            set
            {
                this.dblrepaytaxreflossextself = value;
            }
        }

        /// <summary>
        /// It follows repaytaxreflossextself and precedes the rf-prefixed attributes.
        /// </summary>
        public double repaytaxreflossself
        {
            get
            {
                return this.dblrepaytaxreflossself;
            }
            set
            {
                this.dblrepaytaxreflossself = value;
            }
        }


        /// <summary>
        /// This is the first rf attribute in the statement element, and it is written when its
        /// value is greater than zero.
        /// </summary>
        public double rfflpgaintax23self
        {
            get
            {
                return this.dblrfflpgaintax23self;
            }
            set
            {
                this.dblrfflpgaintax23self = value;
            }
        }


        /// <summary>
        /// It is written later than rfflpgaintax23self and immediately before
        /// rfoffshoregaintax23self, whenever its value is positive.
        /// </summary>
        public double rfflppayttax23self
        {
            get
            {
                return this.dblrfflppayttax23self;
            }
            set
            {
                this.dblrfflppayttax23self = value;
            }
        }


        /// <summary>
        /// It follows rfflppayttax23self. The offshore attributes run in the order gaintax23,
        /// payttax20, payttax23.
        /// </summary>
        public double rfoffshoregaintax23self
        {
            get
            {
                return this.dblrfoffshoregaintax23self;
            }
            set
            {
                this.dblrfoffshoregaintax23self = value;
            }
        }


        /// <summary>
        /// It is written between rfoffshoregaintax23self and rfoffshorepayttax23self. The 20 and 23
        /// figures are separate attributes rather than alternatives, so both may appear.
        /// </summary>
        public double rfoffshorepayttax20self
        {
            get
            {
                return this.dblrfoffshorepayttax20self;
            }
            set
            {
                this.dblrfoffshorepayttax20self = value;
            }
        }


        /// <summary>
        /// This is the last rf offshore attribute and is followed by ringfencedirtsec256self.
        /// </summary>
        public double rfoffshorepayttax23self
        {
            get
            {
                return this.dblrfoffshorepayttax23self;
            }
            set
            {
                this.dblrfoffshorepayttax23self = value;
            }
        }


        /// <summary>
        /// It is written after ringfencedirtsec256self and before ringfenceeudirtself, and only
        /// when its value is positive.
        /// </summary>
        public double ringfencedirtself
        {
            get
            {
                return this.dblringfencedirtself;
            }
            set
            {
                this.dblringfencedirtself = value;
            }
        }

        /// <summary>
        /// It follows ringfencedirtself when its value is greater than zero.
        /// </summary>
        public double ringfenceeudirtself
        {
            get
            {
                return this.dblringfenceeudirtself;
            }
            set
            {
                this.dblringfenceeudirtself = value;
            }
        }

        /// <summary>
        /// It is written after ringfenceeudirtself. totalringfenceself is stored and written on its
        /// own, so no sum of the ring-fence figures is formed here.
        /// </summary>
        public double ringfenceincomeself
        {
            get
            {
                return this.dblringfenceincomeself;
            }
            set
            {
                this.dblringfenceincomeself = value;
            }
        }

        /// <summary>
        /// It is written after ringfenceincomeself. tcomputationself and ycomputationself are the
        /// other computation figures, and both appear later.
        /// </summary>
        public double scomputationself
        {
            get
            {
                return this.dblscomputationself;
            }
            set
            {
                this.dblscomputationself = value;
            }
        }

        /// <summary>
        /// It follows scomputationself in the statement element when its value is strictly
        /// positive.
        /// </summary>
        public double sigbuildingself
        {
            get
            {
                return this.dblsigbuildingself;
            }
            set
            {
                this.dblsigbuildingself = value;
            }
        }

        /// <summary>
        /// It is written after sigbuildingself and before taxableincomeself, whenever its value is
        /// greater than zero.
        /// </summary>
        public double stallionfeeusedself
        {
            get
            {
                return this.dblstallionfeeusedself;
            }
            set
            {
                this.dblstallionfeeusedself = value;
            }
        }


        /// <summary>
        /// This value and the recalculated taxable income are separate figures. Each one is written
        /// under its own attribute name.
        /// </summary>
        public double taxableincomeself
        {
            // Its attribute comes after stallionfeeusedself and before taxingtradeusedself in the
            // statement element.
            get
            {
                return this.dbltaxableincomeself;
            }
            set
            {
                this.dbltaxableincomeself = value;
            }
        }

        /// <summary>
        /// It is written after taxableincomeself when its value is strictly positive.
        /// </summary>
        public double taxingtradeusedself
        {
            get
            {
                return this.dbltaxingtradeusedself;
            }
            set
            {
                this.dbltaxingtradeusedself = value;
            }
        }

        /// <summary>
        /// It follows taxingtradeusedself and is written as a plain amount, with no rate or limit
        /// applied here.
        /// </summary>
        public double taxliabsect485self
        {
            get
            {
                return this.dbltaxliabsect485self;
            }
            set
            {
                this.dbltaxliabsect485self = value;
            }
        }

        /// <summary>
        /// It is written after taxliabsect485self and before the templebar attributes. Unlike
        /// ycomputationself, its block does not close the element.
        /// </summary>
        public double tcomputationself
        {
            get
            {
                return this.dbltcomputationself;
            }
            set
            {
                this.dbltcomputationself = value;
            }
        }

        /// <summary>
        /// This is the first of the three templebar attributes and is followed by
        /// templebarcapallself and templebardblrentself.
        /// </summary>
        public double templebaracccapallself
        {
            get
            {
                return this.dbltemplebaracccapallself;
            }
            set
            {
                this.dbltemplebaracccapallself = value;
            }
        }

        /// <summary>
        /// It is written between templebaracccapallself and templebardblrentself when its value is
        /// positive.
        /// </summary>
        public double templebarcapallself
        {
            get
            {
                return this.dbltemplebarcapallself;
            }
            set
            {
                this.dbltemplebarcapallself = value;
            }
        }

        /// <summary>
        /// This is the last templebar attribute and is followed by terminallosssself.
        /// </summary>
        public double templebardblrentself
        {
            get
            {
                return this.dbltemplebardblrentself;
            }
            set
            {
                this.dbltemplebardblrentself = value;
            }
        }


        /// <summary>
        /// It is written after templebardblrentself and before thirdlevelself, under the attribute
        /// name terminallosssself, whenever its value is positive.
        /// </summary>
        public double terminallosssself
        {
            get
            {
                return this.dblterminallosssself;
            }
            set
            {
                this.dblterminallosssself = value;
            }
        }


        /// <summary>
        /// It follows terminallosssself in the statement element when its value is greater than
        /// zero.
        /// </summary>
        public double thirdlevelself
        {
            get
            {
                return this.dblthirdlevelself;
            }
            set
            {
                this.dblthirdlevelself = value;
            }
        }

        /// <summary>
        /// It is written after thirdlevelself and just before the totalcapallusedself attribute.
        /// </summary>
        public double thresholdamtringfenceself
        {
            // The ring-fence threshold amount is written like the other figures, only when it is
            // positive. The output method does not compare it with the ring-fence totals.
            get
            {
                return this.dblthresholdamtringfenceself;
            }
            set
            {
                this.dblthresholdamtringfenceself = value;
            }
        }

        /// <summary>
        /// The value is stored unclamped. The ten-digit limit is applied only when the XML is
        /// built, so reading this property can return a figure larger than the one written to the
        /// return.
        /// </summary>
        public double totalcapallusedself
        {
            get
            {
                return this.dbltotalcapallusedself;
            }
            set
            {
                this.dbltotalcapallusedself = value;
            }
        }

        /// <summary>
        /// It is written after totalcapallusedself. Unlike that total, it has no upper limit, so
        /// 12345678901 is written in full as 12345678901.
        /// </summary>
        public double totalringfenceself
        {
            get
            {
                return this.dbltotalringfenceself;
            }
            set
            {
                this.dbltotalringfenceself = value;
            }
        }

        /// <summary>
        /// It is written before townrenewcapallself and after totalringfenceself, whenever its
        /// value is positive.
        /// </summary>
        public double townrenewacccapallself
        {
            get
            {
                return this.dbltownrenewacccapallself;
            }
            set
            {
                this.dbltownrenewacccapallself = value;
            }
        }

        /// <summary>
        /// It follows townrenewacccapallself and precedes the urbrenew attributes.
        /// </summary>
        public double townrenewcapallself
        {
            get
            {
                return this.dbltownrenewcapallself;
            }
            set
            {
                this.dbltownrenewcapallself = value;
            }
        }

        /// <summary>
        /// This is the first of the urbrenew attributes and is followed by urbrenewcapallusedself
        /// and urbrenewdblrentallself.
        /// </summary>
        public double urbrenewacccapallself
        {
            get
            {
                return this.dblurbrenewacccapallself;
            }
            set
            {
                this.dblurbrenewacccapallself = value;
            }
        }

        /// <summary>
        /// It is written between urbrenewacccapallself and urbrenewdblrentallself when its value is
        /// greater than zero.
        /// </summary>
        public double urbrenewcapallusedself
        {
            get
            {
                return this.dblurbrenewcapallusedself;
            }
            set
            {
                this.dblurbrenewcapallusedself = value;
            }
        }

        /// <summary>
        /// This is the last urbrenew attribute and is followed by the wda-prefixed group.
        /// </summary>
        public double urbrenewdblrentallself
        {
            get
            {
                return this.dblurbrenewdblrentallself;
            }
            set
            {
                this.dblurbrenewdblrentallself = value;
            }
        }

        /// <summary>
        /// It opens the wda group, which is written as convalhome, holidaycamp, hospital, hotel,
        /// indbuilding, mentalcare, nursinghome, residunit, specialpall, sportinjclin.
        /// </summary>
        public double wdaconvalhomeusedself
        {
            get
            {
                return this.dblwdaconvalhomeusedself;
            }
            set
            {
                this.dblwdaconvalhomeusedself = value;
            }
        }

        /// <summary>
        /// It is written after wdaconvalhomeusedself. It is independent of baholidaycampusedself,
        /// so both can appear in the same statement.
        /// </summary>
        public double wdaholidaycampusedself
        {
            get
            {
                return this.dblwdaholidaycampusedself;
            }
            set
            {
                this.dblwdaholidaycampusedself = value;
            }
        }

        /// <summary>
        /// It follows wdaholidaycampusedself when its value is strictly positive.
        /// </summary>
        public double wdahospitalusedself
        {
            get
            {
                return this.dblwdahospitalusedself;
            }
            set
            {
                this.dblwdahospitalusedself = value;
            }
        }

        /// <summary>
        /// It is written after wdahospitalusedself and before wdaindbuildingusedself, whenever its
        /// value is positive.
        /// </summary>
        public double wdahotelusedself
        {
            get
            {
                return this.dblwdahotelusedself;
            }
            set
            {
                this.dblwdahotelusedself = value;
            }
        }

        /// <summary>
        /// It is written after wdahotelusedself and before wdamentalcareusedself when its value is
        /// greater than zero.
        /// </summary>
        public double wdaindbuildingusedself
        {
            get
            {
                return this.dblwdaindbuildingusedself;
            }
            set
            {
                this.dblwdaindbuildingusedself = value;
            }
        }


        /// <summary>
        /// It follows wdaindbuildingusedself in the statement element when its value is strictly
        /// positive.
        /// </summary>
        public double wdamentalcareusedself
        {
            get
            {
                return this.dblwdamentalcareusedself;
            }
            set
            {
                this.dblwdamentalcareusedself = value;
            }
        }

        /// <summary>
        /// It is written after wdamentalcareusedself whenever its value is greater than zero.
        /// </summary>
        public double wdanursinghomeusedself
        {
            get
            {
                return this.dblwdanursinghomeusedself;
            }
            set
            {
                this.dblwdanursinghomeusedself = value;
            }
        }

        /// <summary>
        /// In the output it is followed by wdaspecialpallself, whose property is declared near the
        /// end of the region.
        /// </summary>
        public double wdaresidunitusedself
        {
            get
            {
                return this.dblwdaresidunitusedself;
            }
            set
            {
                this.dblwdaresidunitusedself = value;
            }
        }

        /// <summary>
        /// It is written after wdaspecialpallself and before woodlandfeeusedself, whenever its
        /// value is positive.
        /// </summary>
        public double wdasportinjclinusedself
        {
            get
            {
                return this.dblwdasportinjclinusedself;
            }
            set
            {
                this.dblwdasportinjclinusedself = value;
            }
        }

        /// <summary>
        /// This is the last attribute before the closing block. When ycomputationself is not
        /// positive, this attribute is followed directly by /&gt; with no space.
        /// </summary>
        public double woodlandfeeusedself
        {
            get
            {
                return this.dblwoodlandfeeusedself;
            }
            set
            {
                this.dblwoodlandfeeusedself = value;
            }
        }

        /// <summary>
        /// This is the last attribute of the statement element. Its output block is also the one
        /// that closes the element.
        /// </summary>
        public double ycomputationself
        {
            get
            {
                return this.dblycomputationself;
            }
            set
            {
                this.dblycomputationself = value;
            }
        }

        /// <summary>
        /// It is declared after ycomputationself but written inside the wda group, so moving this
        /// property within the class would not change the output.
        /// </summary>
        public double wdaspecialpallself
        {
            get
            {
                return this.dblwdaspecialpallself;
            }
            set
            {
                this.dblwdaspecialpallself = value;
            }
        }


        /// <summary>
        /// It is independent of ringfencedirtself. Setting both to 100 writes two attributes side
        /// by side, the sec256 one first.
        /// </summary>
        public double ringfencedirtsec256self
        {
            get
            {
                return this.dblringfencedirtsec256self;
            }
            set
            {
                this.dblringfencedirtsec256self = value;
            }
        }

        /// <summary>
        /// This is the first attribute of the summary element. It controls whether the element name
        /// is followed by an attribute or by a bare space.
        /// </summary>
        public double excessreliefself
        {
            // It has no link in the output to carryfwdexcessrelself. Each one is tested
            // separately, and this one only ever appears in the summary element.
            get
            {
                return this.dblexcessreliefself;
            }
            set
            {
                this.dblexcessreliefself = value;
            }
        }


        #endregion

        /// <summary>
        /// This method builds the high-earner restriction fragment for the return as a single
        /// string. The fragment is a self-closing HighIncomeSummary element followed by a
        /// self-closing HighIncomeStatement element. Each amount is written as an attribute only
        /// when it is strictly greater than zero. A zero, a negative value or NaN therefore leaves
        /// its attribute out entirely, so an all-zero object yields "&lt;HighIncomeSummary /&gt;
        /// &lt;HighIncomeStatement /&gt;". Attribute order follows the order of the if blocks
        /// below. The TaxYear argument does not affect the output.
        /// </summary>
        public string RestrictionofReliefsReturn1_2008(int TaxYear)
        {
            // The result starts empty and is only ever appended to, never trimmed. Each block's
            // contribution is therefore decided entirely by its own condition.
            string xmlString = "";

            // The first attribute has no leading space because it sits directly after the element
            // name and its own separating space. When the amount is not positive, the element name
            // is written with a trailing space instead. Either way, every later attribute starts
            // with its own leading space. That is why the summary may end up with two spaces
            // between the name and the next attribute, which XML still accepts.
            if (this.dblexcessreliefself > 0)
            {
                // Every amount is converted with double.ToString() and no format or culture. The
                // digits and decimal separator therefore follow the current thread culture, and
                // fractional amounts keep all their significant decimals. For example, 1500.5 is
                // written as 1500.5 under an invariant-style culture. The values are concatenated
                // without XML escaping, which is only workable because a formatted double contains
                // no quote or angle-bracket characters.
                xmlString = xmlString + "<HighIncomeSummary excessreliefself=\"" + this.dblexcessreliefself.ToString() + "\"";
            }
            else
            {
                // There is no amount for the first summary attribute, so only the element name is
                // emitted here. The following attributes then supply their own spacing.
                xmlString = xmlString + "<HighIncomeSummary ";
            }

            // This attribute is written only when it is positive, and it sits between the opening
            // and the closing branch of the summary element.
            if (this.dblrecalculatedincomeself > 0)
            {
                // With excessreliefself at 100 and this at 200, the summary reads
                // <HighIncomeSummary excessreliefself="100" recalculatedincomeself="200". With
                // excessreliefself at 0, it reads <HighIncomeSummary
                // recalculatedincomeself="200", with two spaces.
                xmlString = xmlString + " recalculatedincomeself=\"" + this.dblrecalculatedincomeself.ToString() + "\"";
            }

            // This branch closes the HighIncomeSummary element. Both arms append "/>", so the
            // summary is always terminated before the statement element begins. A new summary
            // attribute has to be inserted above this block and not after it. If it were placed
            // after, it would be written into the start of the statement element's text instead.
            if (this.dbltaxableincome2anotapplyself > 0)
            {
                // The attribute and the closing slash go in one append, so there is no space
                // before it. The summary then ends as taxableincome2anotapplyself="300"/>.
                xmlString = xmlString + " taxableincome2anotapplyself=\"" + this.dbltaxableincome2anotapplyself.ToString() + "\"/>";
            }
            else
            {
                // This branch runs when taxableincome2anotapplyself is not positive. If no summary
                // attribute was written either, the trailing space from the opening branch gives
                // <HighIncomeSummary />.
                xmlString = xmlString + "/>";
            }
            // The statement element starts with a leading space, so it follows the closed summary
            // element as a sibling in the same fragment. Together, the two elements form a string
            // with no single root element. The caller has to embed it inside an enclosing element
            // before treating it as a complete XML document.
            if (this.dbladjustedincomeself > 0)
            {
                // With adjustedincomeself at 75000, the statement begins  <HighIncomeStatement
                // adjustedincomeself="75000". The leading space separates it from the summary's
                // closing />.
                xmlString = xmlString + " <HighIncomeStatement adjustedincomeself=\"" + this.dbladjustedincomeself.ToString() + "\"";
            }
            else
            {
                // There is no adjusted income amount, so the statement element is opened without a
                // first attribute. The remaining attributes append to it with their own leading
                // spaces.
                xmlString = xmlString + " <HighIncomeStatement ";
            }
            // From here to the closing block, each check appends one attribute to the still-open
            // HighIncomeStatement element. The blocks run in a fixed order, which becomes the
            // attribute order in the output.
            if (this.dblaggspecifiedreliefself > 0)
            {
                xmlString = xmlString + " aggspecifiedreliefself=\"" + this.dblaggspecifiedreliefself.ToString() + "\"";
            }

            // The ba checks below run one after another with no else. Every positive ba figure is
            // written, so bahospitalusedself at 500 and bahotelusedself at 0 yield only
            // bahospitalusedself="500".
            if (this.dblbaconvalhomeusedself > 0)
            {
                xmlString = xmlString + " baconvalhomeusedself=\"" + this.dblbaconvalhomeusedself.ToString() + "\"";
            }

            if (this.dblbaholidaycampusedself > 0)
            {
                xmlString = xmlString + " baholidaycampusedself=\"" + this.dblbaholidaycampusedself.ToString() + "\"";
            }

            if (this.dblbahospitalusedself > 0)
            {
                xmlString = xmlString + " bahospitalusedself=\"" + this.dblbahospitalusedself.ToString() + "\"";
            }

            if (this.dblbahotelusedself > 0)
            {
                xmlString = xmlString + " bahotelusedself=\"" + this.dblbahotelusedself.ToString() + "\"";
            }

            if (this.dblbamentalcareusedself > 0)
            {
                xmlString = xmlString + " bamentalcareusedself=\"" + this.dblbamentalcareusedself.ToString() + "\"";
            }

            if (this.dblbanursinghomeusedself > 0)
            {
                xmlString = xmlString + " banursinghomeusedself=\"" + this.dblbanursinghomeusedself.ToString() + "\"";
            }

            if (this.dblbaresidunitusedself > 0)
            {
                xmlString = xmlString + " baresidunitusedself=\"" + this.dblbaresidunitusedself.ToString() + "\"";
            }

            // The value written here is the baspecialballself field, which is never assigned
            // anywhere in this class. Unless it is set some other way, it keeps its default of 0
            // and this attribute is not emitted.
            if (this.dblbaspecialballself > 0)
            {
                xmlString = xmlString + " baspecialpallself=\"" + this.dblbaspecialballself.ToString() + "\"";
            }

            if (this.dblbasportinjclinusedself > 0)
            {
                xmlString = xmlString + " basportinjclinusedself=\"" + this.dblbasportinjclinusedself.ToString() + "\"";
            }

            if (this.dblbesreliefself > 0)
            {
                xmlString = xmlString + " besreliefself=\"" + this.dblbesreliefself.ToString() + "\"";
            }

            if (this.dblcarparkcapallself > 0)
            {
                xmlString = xmlString + " carparkcapallself=\"" + this.dblcarparkcapallself.ToString() + "\"";
            }

            if (this.dblcarryfwdexcessrelself > 0)
            {
                xmlString = xmlString + " carryfwdexcessrelself=\"" + this.dblcarryfwdexcessrelself.ToString() + "\"";
            }

            if (this.dblcarryfwdlossself > 0)
            {
                xmlString = xmlString + " carryfwdlossself=\"" + this.dblcarryfwdlossself.ToString() + "\"";
            }

            if (this.dblcasevcapallself > 0)
            {
                xmlString = xmlString + " casevcapallself=\"" + this.dblcasevcapallself.ToString() + "\"";
            }

            if (this.dblcasevlossself > 0)
            {
                xmlString = xmlString + " casevlossself=\"" + this.dblcasevlossself.ToString() + "\"";
            }

            if (this.dblchildcareself > 0)
            {
                xmlString = xmlString + " childcareself=\"" + this.dblchildcareself.ToString() + "\"";
            }

            if (this.dblclawbackreliefself > 0)
            {
                xmlString = xmlString + " clawbackreliefself=\"" + this.dblclawbackreliefself.ToString() + "\"";
            }

            if (this.dblcusthsecapallself > 0)
            {
                xmlString = xmlString + " custhsecapallself=\"" + this.dblcusthsecapallself.ToString() + "\"";
            }

            if (this.dblcusthsedblrentself > 0)
            {
                xmlString = xmlString + " custhsedblrentself=\"" + this.dblcusthsedblrentself.ToString() + "\"";
            }

            if (this.dbldonatapprovbodiesself > 0)
            {
                xmlString = xmlString + " donatapprovbodiesself=\"" + this.dbldonatapprovbodiesself.ToString() + "\"";
            }

            if (this.dbldonatsportself > 0)
            {
                xmlString = xmlString + " donatsportself=\"" + this.dbldonatsportself.ToString() + "\"";
            }

            if (this.dblentareacapallself > 0)
            {
                xmlString = xmlString + " entareacapallself=\"" + this.dblentareacapallself.ToString() + "\"";
            }
     

            if (this.dblexbookusedself > 0)
            {
                xmlString = xmlString + " exbookusedself=\"" + this.dblexbookusedself.ToString() + "\"";
            }

            if (this.dblexincpatentusedself > 0)
            {
                xmlString = xmlString + " exincpatentusedself=\"" + this.dblexincpatentusedself.ToString() + "\"";
            }

            if (this.dblexminingusedsec143self > 0)
            {
                xmlString = xmlString + " exminingusedsec143self=\"" + this.dblexminingusedsec143self.ToString() + "\"";
            }

            if (this.dblexminingusedself > 0)
            {
                xmlString = xmlString + " exminingusedself=\"" + this.dblexminingusedself.ToString() + "\"";
            }

            if (this.dblexmusicalusedself > 0)
            {
                xmlString = xmlString + " exmusicalusedself=\"" + this.dblexmusicalusedself.ToString() + "\"";
            }

            if (this.dblexpaintingusedself > 0)
            {
                xmlString = xmlString + " expaintingusedself=\"" + this.dblexpaintingusedself.ToString() + "\"";
            }

            if (this.dblexpatentusedself > 0)
            {
                xmlString = xmlString + " expatentusedself=\"" + this.dblexpatentusedself.ToString() + "\"";
            }

            if (this.dblexplayusedself > 0)
            {
                xmlString = xmlString + " explayusedself=\"" + this.dblexplayusedself.ToString() + "\"";
            }

            if (this.dblexprofgreyhoundusedself > 0)
            {
                xmlString = xmlString + " exprofgreyhoundusedself=\"" + this.dblexprofgreyhoundusedself.ToString() + "\"";
            }

            if (this.dblexprofstallfeeusedself > 0)
            {
                xmlString = xmlString + " exprofstallfeeusedself=\"" + this.dblexprofstallfeeusedself.ToString() + "\"";
            }

            if (this.dblexprofwoodlandusedself > 0)
            {
                xmlString = xmlString + " exprofwoodlandusedself=\"" + this.dblexprofwoodlandusedself.ToString() + "\"";
            }

            if (this.dblexsculptureusedself > 0)
            {
                xmlString = xmlString + " exsculptureusedself=\"" + this.dblexsculptureusedself.ToString() + "\"";
            }

            if (this.dblgreyhoundfeeusedself > 0)
            {
                xmlString = xmlString + " greyhoundfeeusedself=\"" + this.dblgreyhoundfeeusedself.ToString() + "\"";
            }

            if (this.dblinvestfilmself > 0)
            {
                xmlString = xmlString + " investfilmself=\"" + this.dblinvestfilmself.ToString() + "\"";
            }

            if (this.dbllessorsreliefself > 0)
            {
                xmlString = xmlString + " lessorsreliefself=\"" + this.dbllessorsreliefself.ToString() + "\"";
            }

            if (this.dblmaxreliefallowself > 0)
            {
                xmlString = xmlString + " maxreliefallowself=\"" + this.dblmaxreliefallowself.ToString() + "\"";
            }

            if (this.dblmidshannonacccapallself > 0)
            {
                xmlString = xmlString + " midshannonacccapallself=\"" + this.dblmidshannonacccapallself.ToString() + "\"";
            }

            if (this.dblmidshannoncapallself > 0)
            {
                xmlString = xmlString + " midshannoncapallself=\"" + this.dblmidshannoncapallself.ToString() + "\"";
            }


            if (this.dblotherurbandblrentself > 0)
            {
                xmlString = xmlString + " otherurbandblrentself=\"" + this.dblotherurbandblrentself.ToString() + "\"";
            }

            if (this.dblotherurbanrenewalself > 0)
            {
                xmlString = xmlString + " otherurbanrenewalself=\"" + this.dblotherurbanrenewalself.ToString() + "\"";
            }

            if (this.dblovershopcapallself > 0)
            {
                xmlString = xmlString + " overshopcapallself=\"" + this.dblovershopcapallself.ToString() + "\"";
            }

            if (this.dblparkridefaccapallself > 0)
            {
                xmlString = xmlString + " parkridefaccapallself=\"" + this.dblparkridefaccapallself.ToString() + "\"";
            }

            if (this.dblparkrideschcapallself > 0)
            {
                xmlString = xmlString + " parkrideschcapallself=\"" + this.dblparkrideschcapallself.ToString() + "\"";
            }

            if (this.dblqualareasacccapallself > 0)
            {
                xmlString = xmlString + " qualareasacccapallself=\"" + this.dblqualareasacccapallself.ToString() + "\"";
            }

            if (this.dblqualresacccapallself > 0)
            {
                xmlString = xmlString + " qualresacccapallself=\"" + this.dblqualresacccapallself.ToString() + "\"";
            }

            if (this.dblqualrescapallself > 0)
            {
                xmlString = xmlString + " qualrescapallself=\"" + this.dblqualrescapallself.ToString() + "\"";
            }

            if (this.dblqualresdblrentallself > 0)
            {
                xmlString = xmlString + " qualresdblrentallself=\"" + this.dblqualresdblrentallself.ToString() + "\"";
            }

            if (this.dblqualruralacccapallself > 0)
            {
                xmlString = xmlString + " qualruralacccapallself=\"" + this.dblqualruralacccapallself.ToString() + "\"";
            }

            if (this.dblqualruralcapallself > 0)
            {
                xmlString = xmlString + " qualruralcapallself=\"" + this.dblqualruralcapallself.ToString() + "\"";
            }

            if (this.dblrecalctaxableincomeself > 0)
            {
                xmlString = xmlString + " recalctaxableincomeself=\"" + this.dblrecalctaxableincomeself.ToString() + "\"";
            }

            if (this.dblreliefcaseivlossself > 0)
            {
                xmlString = xmlString + " reliefcaseivlossself=\"" + this.dblreliefcaseivlossself.ToString() + "\"";
            }

            if (this.dblreliefcasevlossself > 0)
            {
                xmlString = xmlString + " reliefcasevlossself=\"" + this.dblreliefcasevlossself.ToString() + "\"";
            }

            if (this.dblrelintpdaqcompextself > 0)
            {
                xmlString = xmlString + " relintpdaqcompextself=\"" + this.dblrelintpdaqcompextself.ToString() + "\"";
            }

            if (this.dblrelintpdaqcompself > 0)
            {
                xmlString = xmlString + " relintpdaqcompself=\"" + this.dblrelintpdaqcompself.ToString() + "\"";
            }

            if (this.dblrelintpdaqpshipself > 0)
            {
                xmlString = xmlString + " relintpdaqpshipself=\"" + this.dblrelintpdaqpshipself.ToString() + "\"";
            }

            if (this.dblrepaymenttaxusedself > 0)
            {
                xmlString = xmlString + " repaymenttaxusedself=\"" + this.dblrepaymenttaxusedself.ToString() + "\"";
            }

            if (this.dblrepaytaxreflossextself > 0)
            {
                xmlString = xmlString + " repaytaxreflossextself=\"" + this.dblrepaytaxreflossextself.ToString() + "\"";
            }

            if (this.dblrepaytaxreflossself > 0)
            {
                xmlString = xmlString + " repaytaxreflossself=\"" + this.dblrepaytaxreflossself.ToString() + "\"";
            }

            if (this.dblrfflpgaintax23self > 0)
            {
                xmlString = xmlString + " rfflpgaintax23self=\"" + this.dblrfflpgaintax23self.ToString() + "\"";
            }

            // The value written here is the rfflppayttax20self field. It is filled only through
            // its own field storage in this class, so it stays at 0 and is skipped unless
            // something assigns it.
            if (this.dblrfflppayttax20self > 0)
            {
                xmlString = xmlString + " rfflppayttax20slef=\"" + this.dblrfflppayttax20self.ToString() + "\"";
            }

            if (this.dblrfflppayttax23self > 0)
            {
                xmlString = xmlString + " rfflppayttax23self=\"" + this.dblrfflppayttax23self.ToString() + "\"";
            }

            if (this.dblrfoffshoregaintax23self > 0)
            {
                xmlString = xmlString + " rfoffshoregaintax23self=\"" + this.dblrfoffshoregaintax23self.ToString() + "\"";
            }

            if (this.dblrfoffshorepayttax20self > 0)
            {
                xmlString = xmlString + " rfoffshorepayttax20self=\"" + this.dblrfoffshorepayttax20self.ToString() + "\"";
            }

            if (this.dblrfoffshorepayttax23self > 0)
            {
                xmlString = xmlString + " rfoffshorepayttax23self=\"" + this.dblrfoffshorepayttax23self.ToString() + "\"";
            }

            // The section 256 ring-fence amount is written before the other ring-fence amounts,
            // even though its property is declared later. Output order depends on these blocks,
            // not on the order in which the members are declared.
            if (this.dblringfencedirtsec256self > 0)
            {
                xmlString = xmlString + " ringfencedirtsec256self=\"" + this.dblringfencedirtsec256self.ToString() + "\"";
            }

            if (this.dblringfencedirtself > 0)
            {
                xmlString = xmlString + " ringfencedirtself=\"" + this.dblringfencedirtself.ToString() + "\"";
            }

            if (this.dblringfenceeudirtself > 0)
            {
                xmlString = xmlString + " ringfenceeudirtself=\"" + this.dblringfenceeudirtself.ToString() + "\"";
            }

            if (this.dblringfenceincomeself > 0)
            {
                xmlString = xmlString + " ringfenceincomeself=\"" + this.dblringfenceincomeself.ToString() + "\"";
            }

            if (this.dblscomputationself > 0)
            {
                xmlString = xmlString + " scomputationself=\"" + this.dblscomputationself.ToString() + "\"";
            }

            if (this.dblsigbuildingself > 0)
            {
                xmlString = xmlString + " sigbuildingself=\"" + this.dblsigbuildingself.ToString() + "\"";
            }

            if (this.dblstallionfeeusedself > 0)
            {
                xmlString = xmlString + " stallionfeeusedself=\"" + this.dblstallionfeeusedself.ToString() + "\"";
            }

            if (this.dbltaxableincomeself > 0)
            {
                xmlString = xmlString + " taxableincomeself=\"" + this.dbltaxableincomeself.ToString() + "\"";
            }

            if (this.dbltaxingtradeusedself > 0)
            {
                xmlString = xmlString + " taxingtradeusedself=\"" + this.dbltaxingtradeusedself.ToString() + "\"";
            }

            if (this.dbltaxliabsect485self > 0)
            {
                xmlString = xmlString + " taxliabsect485self=\"" + this.dbltaxliabsect485self.ToString() + "\"";
            }

            if (this.dbltcomputationself > 0)
            {
                xmlString = xmlString + " tcomputationself=\"" + this.dbltcomputationself.ToString() + "\"";
            }

            if (this.dbltemplebaracccapallself > 0)
            {
                xmlString = xmlString + " templebaracccapallself=\"" + this.dbltemplebaracccapallself.ToString() + "\"";
            }

            if (this.dbltemplebarcapallself > 0)
            {
                xmlString = xmlString + " templebarcapallself=\"" + this.dbltemplebarcapallself.ToString() + "\"";
            }

            if (this.dbltemplebardblrentself > 0)
            {
                xmlString = xmlString + " templebardblrentself=\"" + this.dbltemplebardblrentself.ToString() + "\"";
            }

            // This reads the same field as the property, and omitting the this qualifier does not
            // change which member is used.
            if (dblterminallosssself > 0)
            {
                xmlString = xmlString + " terminallosssself=\"" + this.dblterminallosssself.ToString() + "\"";
            }

            if (this.dblthirdlevelself > 0)
            {
                xmlString = xmlString + " thirdlevelself=\"" + this.dblthirdlevelself.ToString() + "\"";
            }

            if (this.dblthresholdamtringfenceself > 0)
            {
                xmlString = xmlString + " thresholdamtringfenceself=\"" + this.dblthresholdamtringfenceself.ToString() + "\"";
            }

            // The total capital allowances used is the only amount that is range-limited before
            // output. It is first filtered for positivity and then clamped.
            if (this.dbltotalcapallusedself > 0)
            {
                // The cap clamps the value to the largest ten-digit whole number, 9999999999,
                // before it is written. For example, a total of 12345678901 is written as
                // totalcapallusedself="9999999999", and a total of 5000 is written unchanged. The
                // test runs only after the value has passed the > 0 check, so zero and negative
                // totals still produce no attribute at all. No other attribute in either element
                // is clamped.
                if (this.dbltotalcapallusedself > 9999999999)
                {
                    // The literal 9999999999 exceeds the int range, so it is a long. It prints as
                    // 9999999999 with no decimal part or exponent, whatever double was stored.
                    // Positive infinity also passes both tests and becomes this text.
                    xmlString = xmlString + " totalcapallusedself=\"" + (9999999999).ToString() + "\"";
                }
                else 
                {
                    // This branch is reached for totals greater than 0 and up to 9999999999. The
                    // boundary value itself is not clamped, and double formatting prints it as
                    // 9999999999, so both branches give the same text there.
                    xmlString = xmlString + " totalcapallusedself=\"" + this.dbltotalcapallusedself.ToString() + "\"";
                }
            }

            if (this.dbltotalringfenceself > 0)
            {
                xmlString = xmlString + " totalringfenceself=\"" + this.dbltotalringfenceself.ToString() + "\"";
            }

            if (this.dbltownrenewacccapallself > 0)
            {
                xmlString = xmlString + " townrenewacccapallself=\"" + this.dbltownrenewacccapallself.ToString() + "\"";
            }

            if (this.dbltownrenewcapallself > 0)
            {
                xmlString = xmlString + " townrenewcapallself=\"" + this.dbltownrenewcapallself.ToString() + "\"";
            }

            if (this.dblurbrenewacccapallself > 0)
            {
                xmlString = xmlString + " urbrenewacccapallself=\"" + this.dblurbrenewacccapallself.ToString() + "\"";
            }

            if (this.dblurbrenewcapallusedself > 0)
            {
                xmlString = xmlString + " urbrenewcapallusedself=\"" + this.dblurbrenewcapallusedself.ToString() + "\"";
            }

            if (this.dblurbrenewdblrentallself > 0)
            {
                xmlString = xmlString + " urbrenewdblrentallself=\"" + this.dblurbrenewdblrentallself.ToString() + "\"";
            }

            if (this.dblwdaconvalhomeusedself > 0)
            {
                xmlString = xmlString + " wdaconvalhomeusedself=\"" + this.dblwdaconvalhomeusedself.ToString() + "\"";
            }

            if (this.dblwdaholidaycampusedself > 0)
            {
                xmlString = xmlString + " wdaholidaycampusedself=\"" + this.dblwdaholidaycampusedself.ToString() + "\"";
            }

            if (this.dblwdahospitalusedself > 0)
            {
                xmlString = xmlString + " wdahospitalusedself=\"" + this.dblwdahospitalusedself.ToString() + "\"";
            }

            if (this.dblwdahotelusedself > 0)
            {
                xmlString = xmlString + " wdahotelusedself=\"" + this.dblwdahotelusedself.ToString() + "\"";
            }

            if (this.dblwdaindbuildingusedself > 0)
            {
                xmlString = xmlString + " wdaindbuildingusedself=\"" + this.dblwdaindbuildingusedself.ToString() + "\"";
            }

            if (this.dblwdamentalcareusedself > 0)
            {
                xmlString = xmlString + " wdamentalcareusedself=\"" + this.dblwdamentalcareusedself.ToString() + "\"";
            }

            if (this.dblwdanursinghomeusedself > 0)
            {
                xmlString = xmlString + " wdanursinghomeusedself=\"" + this.dblwdanursinghomeusedself.ToString() + "\"";
            }

            if (this.dblwdaresidunitusedself > 0)
            {
                xmlString = xmlString + " wdaresidunitusedself=\"" + this.dblwdaresidunitusedself.ToString() + "\"";
            }
            // The special allowance attribute is placed between the residential unit and sports
            // injury clinic attributes. This placement keeps the wda group contiguous in the
            // output.
            if (this.dblwdaspecialpallself > 0)
            {
                xmlString = xmlString + " wdaspecialpallself=\"" + this.dblwdaspecialpallself.ToString() + "\"";
            }

            if (this.dblwdasportinjclinusedself > 0)
            {
                xmlString = xmlString + " wdasportinjclinusedself=\"" + this.dblwdasportinjclinusedself.ToString() + "\"";
            }

            if (this.dblwoodlandfeeusedself > 0)
            {
                xmlString = xmlString + " woodlandfeeusedself=\"" + this.dblwoodlandfeeusedself.ToString() + "\"";
            }

            // This branch also closes the HighIncomeStatement element. The "/>" is appended
            // whether or not ycomputationself is written, so the element is always terminated. Any
            // attribute added to the statement has to go before this block. Anything appended
            // after it would fall outside the element.
            if (this.dblycomputationself > 0)
            {
                // With ycomputationself at 10, the statement ends ycomputationself="10"/>. At 0,
                // the last written attribute is followed directly by />, or the element is
                // <HighIncomeStatement /> when no attribute was written.
                xmlString = xmlString + " ycomputationself=\"" + this.dblycomputationself.ToString() + "\"/>";
            }
            else
                xmlString=xmlString+"/>";
            

            // The returned string contains no XML declaration and no enclosing root. It consists
            // only of the two sibling elements described above.
            return xmlString;
        }
        

    }
}
