/*
 * Holds one client's chargeable-asset amounts for one tax year and turns them into a single
 * self-closing ChargeableAssets XML element string. Callers set the amounts through the
 * properties, or zero them first with InitDatabaseField, then call one of the two builder methods.
 * Both builders read the same private fields and write only amounts greater than zero, as
 * attributes, in a fixed order. ChargeableAssetsReturn1 writes the main values and their spouse
 * counterparts. ChargeableAssetsReturn writes only the main values, so spouse amounts never reach
 * its output.
 */
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public class clsPTaxChargeableAssets
    {
        /// <summary>
        /// The client and tax-year identifiers are kept alongside the amounts, but neither builder
        /// writes them and InitDatabaseField leaves them unchanged.
        /// </summary>
        int intClientID;
        int intPTaxYearID;
        /// <summary>
        /// The amounts come in pairs, each main value followed by its spouse counterpart. For each
        /// asset kind there is a plain pair and a pair with the "no" prefix. Every pair is handled
        /// the same way: it is stored as a double and written out only when it is strictly
        /// positive.
        /// </summary>
        double dblaggland;
        double dblagglandspouse;
        double dblnoaggland;
        double dblnoagglandspouse;
        double dblart;
        double dblartspouse;
        double dblnoart;
        double dblnoartspouse;
        double dblbusiness;
        double dblbusinessspouse;
        double dblnobusiness;
        double dblnobusinessspouse;
        double dblcommprem;
        double dblcommpremspouse;
        double dblnocommprem;
        double dblnocommpremspouse;
        double dbldevland;
        double dbldevlandspouse;
        double dblnodevland;
        double dblnodevlandspouse;
        double dblresprem;
        double dblrespremspouse;
        double dblnoresprem;
        double dblnorespremspouse;
        double dblsharesquoted;
        double dblsharesquotedspouse;
        double dblother;
        double dblotherspouse;
        /// <summary>
        /// The numassother pair is held as a double like the monetary amounts. It is written with
        /// the same ToString conversion and the same greater-than-zero test, so a value of 0 is
        /// omitted just like an empty amount.
        /// </summary>
        double dblnumassother;
        double dblnumassotherspouse;

        /// <summary>
        /// All properties are plain pass-throughs to their fields, with no validation. Negative or
        /// zero values are stored as given, but neither builder will ever write them out.
        /// </summary>
        public int ClientID
        {
            get { return intClientID; }
            set { intClientID = value; }
        }

        public int PTaxYearID
        {
            get { return intPTaxYearID; }
            set { intPTaxYearID = value; }
        }

        /// <summary>
        /// Each amount property has the same name as the XML attribute the builders write for it.
        /// Renaming a property is therefore harmless, but changing the literal in a builder changes
        /// the output format.
        /// </summary>
        public double aggland
        {
            get
            {
                return dblaggland;
            }

            set
            {
                dblaggland = value;
            }
        }

        public double agglandspouse
        {
            get
            {
                return dblagglandspouse;
            }

            set
            {
                dblagglandspouse = value;
            }
        }

        public double noaggland
        {
            get
            {
                return dblnoaggland;
            }

            set
            {
                dblnoaggland = value;
            }
        }

        public double noagglandspouse
        {
            get
            {
                return dblnoagglandspouse;
            }

            set
            {
                dblnoagglandspouse = value;
            }
        }

        public double art
        {
            get
            {
                return dblart;
            }

            set
            {
                dblart = value;
            }
        }

        public double artspouse
        {
            get
            {
                return dblartspouse;
            }

            set
            {
                dblartspouse = value;
            }
        }

        public double noart
        {
            get
            {
                return dblnoart;
            }

            set
            {
                dblnoart = value;
            }
        }

        public double noartspouse
        {
            get
            {
                return dblnoartspouse;
            }

            set
            {
                dblnoartspouse = value;
            }
        }

        public double business
        {
            get
            {
                return dblbusiness;
            }

            set
            {
                dblbusiness = value;
            }
        }

        public double businessspouse
        {
            get
            {
                return dblbusinessspouse;
            }

            set
            {
                dblbusinessspouse = value;
            }
        }

        public double nobusiness
        {
            get
            {
                return dblnobusiness;
            }

            set
            {
                dblnobusiness = value;
            }
        }

        public double nobusinessspouse
        {
            get
            {
                return dblnobusinessspouse;
            }

            set
            {
                dblnobusinessspouse = value;
            }
        }

        public double commprem
        {
            get
            {
                return dblcommprem;
            }

            set
            {
                dblcommprem = value;
            }
        }

        public double commpremspouse
        {
            get
            {
                return dblcommpremspouse;
            }

            set
            {
                dblcommpremspouse = value;
            }
        }

        public double nocommprem
        {
            get
            {
                return dblnocommprem;
            }

            set
            {
                dblnocommprem = value;
            }
        }

        public double nocommpremspouse
        {
            get
            {
                return dblnocommpremspouse;
            }

            set
            {
                dblnocommpremspouse = value;
            }
        }

        public double devland
        {
            get
            {
                return dbldevland;
            }

            set
            {
                dbldevland = value;
            }
        }

        public double devlandspouse
        {
            get
            {
                return dbldevlandspouse;
            }

            set
            {
                dbldevlandspouse = value;
            }
        }

        public double nodevland
        {
            get
            {
                return dblnodevland;
            }

            set
            {
                dblnodevland = value;
            }
        }

        public double nodevlandspouse
        {
            get
            {
                return dblnodevlandspouse;
            }

            set
            {
                dblnodevlandspouse = value;
            }
        }

        public double resprem
        {
            get
            {
                return dblresprem;
            }

            set
            {
                dblresprem = value;
            }
        }

        public double respremspouse
        {
            get
            {
                return dblrespremspouse;
            }

            set
            {
                dblrespremspouse = value;
            }
        }

        public double noresprem
        {
            get
            {
                return dblnoresprem;
            }

            set
            {
                dblnoresprem = value;
            }
        }

        public double norespremspouse
        {
            get
            {
                return dblnorespremspouse;
            }

            set
            {
                dblnorespremspouse = value;
            }
        }

        public double sharesquoted
        {
            get
            {
                return dblsharesquoted;
            }

            set
            {
                dblsharesquoted = value;
            }
        }

        public double sharesquotedspouse
        {
            get
            {
                return dblsharesquotedspouse;
            }

            set
            {
                dblsharesquotedspouse = value;
            }
        }

        public double other
        {
            get
            {
                return dblother;
            }

            set
            {
                dblother = value;
            }
        }

        public double otherspouse
        {
            get
            {
                return dblotherspouse;
            }

            set
            {
                dblotherspouse = value;
            }
        }

        public double numassother
        {
            get
            {
                return dblnumassother;
            }

            set
            {
                dblnumassother = value;
            }
        }

        public double numassotherspouse
        {
            get
            {
                return dblnumassotherspouse;
            }

            set
            {
                dblnumassotherspouse = value;
            }
        }

        /// <summary>
        /// Resets all thirty amounts to zero and leaves ClientID and PTaxYearID as they are.
        /// Because the builders skip every value that is not positive, calling either builder
        /// straight after this returns the bare element " &lt;ChargeableAssets /&gt;". Call this
        /// before reusing an instance for another client or year, so that amounts left over from
        /// the previous use are not written out.
        /// </summary>
        public void InitDatabaseField()
        {
            dblaggland =0;
            dblagglandspouse =0;
            dblnoaggland =0;
            dblnoagglandspouse =0;
            dblart =0;
            dblartspouse =0;
            dblnoart = 0;
            dblnoartspouse = 0;
            dblbusiness = 0;
            dblbusinessspouse = 0;
            dblnobusiness = 0;
            dblnobusinessspouse = 0;
            dblcommprem = 0;
            dblcommpremspouse = 0;
            dblnocommprem = 0;
            dblnocommpremspouse = 0;
            dbldevland = 0;
            dbldevlandspouse = 0;
            dblnodevland = 0;
            dblnodevlandspouse = 0;
            dblresprem = 0;
            dblrespremspouse = 0;
            dblnoresprem = 0;
            dblnorespremspouse = 0;
            dblsharesquoted = 0;
            dblsharesquotedspouse = 0;
            dblother = 0;
            dblotherspouse = 0;
            dblnumassother = 0;
            dblnumassotherspouse = 0;
        }
        /// <summary>
        /// Builds the element by appending one attribute per positive amount, covering both main
        /// and spouse values, sorted alphabetically by attribute name. For example, with
        /// aggland=1500, business=200, businessspouse=50 and everything else 0, the result is `
        /// &lt;ChargeableAssets aggland="1500" business="200" businessspouse="50"/&gt;` with its
        /// leading space.
        /// </summary>
        public string ChargeableAssetsReturn1(int TaxYear)
        {
            string _sta;
            _sta = "";

            // The aggland test also chooses how the tag opens, so the element name is written
            // exactly once whether or not aggland is positive. Every later step only appends to
            // it.
            if (dblaggland > 0)
            {
                _sta = _sta + " <ChargeableAssets aggland=\"" + dblaggland.ToString() + "\"";
            }
            else
            {
                // This branch leaves a trailing space, and the next attribute adds its own leading
                // space, so the tag can contain two spaces. XML parsers ignore this. When no
                // amount is positive, the result is " <ChargeableAssets />".
                _sta = _sta + " <ChargeableAssets ";
            }
            // From here on, each positive amount adds a space, then name="value" with the value
            // produced by double.ToString(). The checks run in a fixed order, so attributes always
            // appear in the same sequence no matter which ones are present.
            if (dblagglandspouse > 0)
            {
                _sta = _sta + " agglandspouse=\"" + dblagglandspouse.ToString() + "\"";
            }
            if (dblart > 0)
            {
                _sta = _sta + " art=\"" + dblart.ToString() + "\"";
            }
            if (dblartspouse > 0)
            {
                _sta = _sta + " artspouse=\"" + dblartspouse.ToString() + "\"";
            }
            if(dblbusiness > 0)
            {
                _sta = _sta + " business=\"" + dblbusiness.ToString() + "\"";
            }
            if (dblbusinessspouse > 0)
            {
                _sta = _sta + " businessspouse=\"" + dblbusinessspouse.ToString() + "\"";
            }
            if (dblcommprem > 0)
            {
                _sta = _sta + " commprem=\"" + dblcommprem.ToString() + "\"";
            }
            if (dblcommpremspouse > 0)
            {
                _sta = _sta + " commpremspouse=\"" + dblcommpremspouse.ToString() + "\"";
            }
            if (dbldevland > 0)
            {
                _sta = _sta + " devland=\"" + dbldevland.ToString() + "\"";
            }
            if (dbldevlandspouse > 0)
            {
                _sta = _sta + " devlandspouse=\"" + dbldevlandspouse.ToString() + "\"";
            }
            // The "no"-prefixed values come after the plain asset kinds only because of
            // alphabetical ordering. They are tested independently, so a plain value and its "no"
            // counterpart can both appear.
            if (dblnoaggland > 0)
            {
                _sta = _sta + " noaggland=\"" + dblnoaggland.ToString() + "\"";
            }
            if (dblnoagglandspouse > 0)
            {
                _sta = _sta + " noagglandspouse=\"" + dblnoagglandspouse.ToString() + "\"";
            }
            if (dblnoart > 0)
            {
                _sta = _sta + " noart=\"" + dblnoart.ToString() + "\"";
            }
            if (dblnoartspouse > 0)
            {
                _sta = _sta + " noartspouse=\"" + dblnoartspouse.ToString() + "\"";
            }
            if (dblnobusiness > 0)
            {
                _sta = _sta + " nobusiness=\"" + dblnobusiness.ToString() + "\"";
            }
            if (dblnobusinessspouse > 0)
            {
                _sta = _sta + " nobusinessspouse=\"" + dblnobusinessspouse.ToString() + "\"";
            }
            if (dblnocommprem > 0)
            {
                _sta = _sta + " nocommprem=\"" + dblnocommprem.ToString() + "\"";
            }
            if (dblnocommpremspouse > 0)
            {
                _sta = _sta + " nocommpremspouse=\"" + dblnocommpremspouse.ToString() + "\"";
            }
            if (dblnodevland > 0)
            {
                _sta = _sta + " nodevland=\"" + dblnodevland.ToString() + "\"";
            }
            if (dblnodevlandspouse > 0)
            {
                _sta = _sta + " nodevlandspouse=\"" + dblnodevlandspouse.ToString() + "\"";
            }
            if (dblnoresprem > 0)
            {
                _sta = _sta + " noresprem=\"" + dblnoresprem.ToString() + "\"";
            }
            if (dblnorespremspouse > 0)
            {
                _sta = _sta + " norespremspouse=\"" + dblnorespremspouse.ToString() + "\"";
            }
            // numassother is placed before other because of alphabetical ordering, not grouping.
            // Inserting a new attribute elsewhere would change the order of the output, not its
            // validity.
            if (dblnumassother > 0)
            {
                _sta = _sta + " numassother=\"" + dblnumassother.ToString() + "\"";
            }
            if (dblnumassotherspouse > 0)
            {
                _sta = _sta + " numassotherspouse=\"" + dblnumassotherspouse.ToString() + "\"";
            }
            if (dblother > 0)
            {
                _sta = _sta + " other=\"" + dblother.ToString() + "\"";
            }
            if (dblotherspouse > 0)
            {
                _sta = _sta + " otherspouse=\"" + dblotherspouse.ToString() + "\"";
            }
            if (dblresprem > 0)
            {
                _sta = _sta + " resprem=\"" + dblresprem.ToString() + "\"";
            }
            if (dblrespremspouse > 0)
            {
                _sta = _sta + " respremspouse=\"" + dblrespremspouse.ToString() + "\"";
            }
            if (dblsharesquoted > 0)
            {
                _sta = _sta + " sharesquoted=\"" + dblsharesquoted.ToString() + "\"";
            }
            // The last test also closes the element: both branches end with "/>", so the tag is
            // closed exactly once. Any attribute appended after this block would fall outside the
            // tag, so new attributes must go above it.
            if (dblsharesquotedspouse > 0)
            {
                _sta = _sta + " sharesquotedspouse=\"" + dblsharesquotedspouse.ToString() + "\"/>";
            }
            else
            {
                _sta = _sta + "/>";
            }
            return _sta;
        }
        /// <summary>
        /// Builds the same element as ChargeableAssetsReturn1 but reads only the fifteen main
        /// values. Spouse amounts are ignored even when they are positive. With aggland=1500,
        /// business=200 and businessspouse=50, the result is ` &lt;ChargeableAssets aggland="1500"
        /// business="200"/&gt;`; the spouse amount is dropped.
        /// </summary>
        public string ChargeableAssetsReturn(int TaxYear)
        {
            string _sta;
            _sta = "";

            // The opening tag is chosen the same way as in ChargeableAssetsReturn1: aggland is
            // written into it when positive, otherwise the tag opens with a trailing space.
            if (dblaggland > 0)
            {
                _sta = _sta + " <ChargeableAssets aggland=\"" + dblaggland.ToString() + "\"";
            }
            else
            {
                _sta = _sta + " <ChargeableAssets ";
            }
            
            // The remaining checks follow the alphabetical order of the spouse-inclusive builder
            // with the spouse attributes left out. The plain kinds come first, then the "no"
            // kinds, then numassother, other, resprem and sharesquoted.
            if (dblart > 0)
            {
                _sta = _sta + " art=\"" + dblart.ToString() + "\"";
            }
           
            if (dblbusiness > 0)
            {
                _sta = _sta + " business=\"" + dblbusiness.ToString() + "\"";
            }
            
            if (dblcommprem > 0)
            {
                _sta = _sta + " commprem=\"" + dblcommprem.ToString() + "\"";
            }
           
            if (dbldevland > 0)
            {
                _sta = _sta + " devland=\"" + dbldevland.ToString() + "\"";
            }
            
            if (dblnoaggland > 0)
            {
                _sta = _sta + " noaggland=\"" + dblnoaggland.ToString() + "\"";
            }
           
            if (dblnoart > 0)
            {
                _sta = _sta + " noart=\"" + dblnoart.ToString() + "\"";
            }
           
            if (dblnobusiness > 0)
            {
                _sta = _sta + " nobusiness=\"" + dblnobusiness.ToString() + "\"";
            }
            
            if (dblnocommprem > 0)
            {
                _sta = _sta + " nocommprem=\"" + dblnocommprem.ToString() + "\"";
            }
           
            if (dblnodevland > 0)
            {
                _sta = _sta + " nodevland=\"" + dblnodevland.ToString() + "\"";
            }
           
            if (dblnoresprem > 0)
            {
                _sta = _sta + " noresprem=\"" + dblnoresprem.ToString() + "\"";
            }
            
            if (dblnumassother > 0)
            {
                _sta = _sta + " numassother=\"" + dblnumassother.ToString() + "\"";
            }
           
            if (dblother > 0)
            {
                _sta = _sta + " other=\"" + dblother.ToString() + "\"";
            }
            
            if (dblresprem > 0)
            {
                _sta = _sta + " resprem=\"" + dblresprem.ToString() + "\"";
            }
           
            // Here sharesquoted is the last attribute, so its branches carry the closing "/>". In
            // ChargeableAssetsReturn1 that role falls to sharesquotedspouse instead.
            if (dblsharesquoted > 0)
            {
                _sta = _sta + " sharesquoted=\"" + dblsharesquoted.ToString() + "\"/>";
            }
            else
            {
                _sta = _sta + "/>";
            }
            // The returned fragment starts with a space and has no line break, so a caller can
            // concatenate it directly after other element strings.
            return _sta;
        }
    }
}
