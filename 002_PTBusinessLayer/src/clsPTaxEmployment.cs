/*
 * Holds one employment record for a client and tax year, and turns the rows of an employment table
 * into Employments elements for an XML-style return. Each public property is a plain pass-through
 * to a private field, and InitDatabaseField puts the data fields back to zero or empty strings.
 * ReturnPTaxEmployment works from the DataRow columns rather than from those fields. It converts
 * each value through the GlobalFunction helpers and decides per attribute whether to write it,
 * based on the tax year, the income type and whether the value is zero, positive or negative. The
 * result is a run of sibling elements with no enclosing root.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace PT_BusinessLayer
{
    #region  Class Employment
    /// <summary>
    /// Plain data holder plus one converter; it declares no constructor, so a new instance starts
    /// with C# defaults (null strings, zero numbers) until InitDatabaseField is called.
    /// </summary>
    public class clsPTaxEmployment
    {
        #region "Data Memberns"
        /// <summary>
        /// ClientID, PTaxYearID and OrderNo are carried on the object but are not written by
        /// ReturnPTaxEmployment.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private int intOrderNo;

        /// <summary>
        /// Most of the fields below share their name, without the type prefix, with a DataRow
        /// column that ReturnPTaxEmployment reads. Setting a field here does not change that
        /// method's output, because the method reads the row directly.
        /// </summary>
        private string strindicatorselforspouse;
        private string strempp1number;
        /// <summary>
        /// Amounts are held as double; in the generated element they go through double.ToString()
        /// with no format, so 1234.5 is written as "1234.5" and 1000 as "1000".
        /// </summary>
        private double dblamtit;
        /// <summary>
        /// Held as a string, while ReturnPTaxEmployment converts the matching column to an integer
        /// and compares it with 2 and 4 to pick which extra attributes to write.
        /// </summary>
        private string strtypeincome;
        /// <summary>
        /// The s825c amounts, indicators and day count below are written by the converter only when
        /// the row's income type is 4.
        /// </summary>
        private double dbls825cincome;
        private double dbls825crelief;
        private double dbls825cafterded;
        /// <summary>
        /// Flag-like text; the converter treats the matching column as set only when it trims and
        /// upper-cases to "YES".
        /// </summary>
        private string strs825cindicatoryes;
        private string strs825cindicatorno;
        private int ints825noofdays;
        /// <summary>
        /// Both are written by the converter only when positive, so a zero credit or unused amount
        /// leaves no trace in the output.
        /// </summary>
        private double dblrdcredit;
        private double dblrdunused;
        private double dblempincomeforusc;
        private double dbluscdeducted;
        /// <summary>
        /// The converter writes bankbonusreceived only as "true", but always writes the two refund
        /// flags as "true" or "false".
        /// </summary>
        private string strbankbonusreceived;
        private string strtotalpayededisrefund;
        private string struscdedisrefund;
        private double dbltotalpayededucted;
        /// <summary>
        /// The converter writes paymentfrequency only when above zero, so 0 means the attribute is
        /// left out.
        /// </summary>
        private int intpaymentfrequency;
        private string strindicatorweek53;
        /// <summary>
        /// foreigntaxintreatystate is written only when positive; nonrefundableforeigntax has an
        /// extra zero-or-negative path tied to the country code after 2022.
        /// </summary>
        private double dblforeigntaxintreatystate;
        private double dblnonrefundableforeigntax;
        private string stremployername;
        private string strincomeliableusc;
        private string strliabilityreason;
        /// <summary>
        /// twss and dtwss are written only for tax years after 2019 and only when positive.
        /// </summary>
        private double dbltwss;
        /// <summary>
        /// The eight prior-year and future-year amounts are written only for income type 2 in tax
        /// years after 2019, each only when positive.
        /// </summary>
        private double dblamtitincomeearnedprioryear;
        private double dblpayedeductedearnedprioryear;
        private double dblempincomeforuscearnedprioryear;
        private double dbluscdeductedearnedprioryear;
        private double dblamtitincomeearnedfutureyear;
        private double dblpayedeductedearnedfutureyear;
        private double dblempincomeforuscearnedfutureyear;
        private double dbluscdeductedearnedfutureyear;
        private double dbldtwss;
        /// <summary>
        /// Integer code; the converter writes it only after 2022 and when above zero, and a code
        /// equal to 42 also forces amtofnonrefundabletaxwithheld to be written.
        /// </summary>
        private int intnonrefundableforeigntaxcountry;
        private double dblamtofnonrefundabletaxwithheld;
        #endregion
        
        #region "Data Properties"
        /// <summary>
        /// Every property in this region is a bare get/set over its field with no checks, so
        /// negative amounts, null strings and out-of-range codes are stored exactly as given.
        /// </summary>
        public int ClientID
        {
            get
            {
                return intClientID;
            }

            set
            {
                intClientID = value;
            }
        }

        public int PTaxYearID
        {
            get
            {
                return intPTaxYearID;
            }

            set
            {
                intPTaxYearID = value;
            }
        }
        public string indicatorselforspouse
        {
            get
            {
                return strindicatorselforspouse;
            }

            set
            {
                strindicatorselforspouse = value;
            }
        }
        public string empp1number
        {
            get
            {
                return strempp1number;
            }

            set
            {
                strempp1number = value;
            }
        }
        public double amtit
        {
            get
            {
                return dblamtit;
            }

            set
            {
                dblamtit = value;
            }
        }
        public string typeincome
        {
            get
            {
                return strtypeincome;
            }

            set
            {
                strtypeincome = value;
            }
        }
        public double s825cincome
        {
            get
            {
                return dbls825cincome;
            }

            set
            {
                dbls825cincome = value;
            }
        }
        public double s825crelief
        {
            get
            {
                return dbls825crelief;
            }

            set
            {
                dbls825crelief = value;
            }
        }
        public double s825cafterded
        {
            get
            {
                return dbls825cafterded;
            }

            set
            {
                dbls825cafterded = value;
            }
        }
        public string s825cindicatoryes
        {
            get
            {
                return strs825cindicatoryes;
            }

            set
            {
                strs825cindicatoryes = value;
            }
        }
        public string s825cindicatorno
        {
            get
            {
                return strs825cindicatorno;
            }

            set
            {
                strs825cindicatorno = value;
            }
        }
        public int s825noofdays
        {
            get
            {
                return ints825noofdays;
            }

            set
            {
                ints825noofdays = value;
            }
        }
        public double rdcredit
        {
            get
            {
                return dblrdcredit;
            }

            set
            {
                dblrdcredit = value;
            }
        }
        public double rdunused
        {
            get
            {
                return dblrdunused;
            }

            set
            {
                dblrdunused = value;
            }
        }
        public double empincomeforusc
        {
            get
            {
                return dblempincomeforusc;
            }

            set
            {
                dblempincomeforusc = value;
            }
        }
        public double uscdeducted
        {
            get
            {
                return dbluscdeducted;
            }

            set
            {
                dbluscdeducted = value;
            }
        }
        public string bankbonusreceived
        {
            get
            {
                return strbankbonusreceived;
            }

            set
            {
                strbankbonusreceived = value;
            }
        }
        public string totalpayededisrefund
        {
            get
            {
                return strtotalpayededisrefund;
            }

            set
            {
                strtotalpayededisrefund = value;
            }
        }
        public string uscdedisrefund
        {
            get
            {
                return struscdedisrefund;
            }

            set
            {
                struscdedisrefund = value;
            }
        }
        public double totalpayededucted
        {
            get
            {
                return dbltotalpayededucted;
            }

            set
            {
                dbltotalpayededucted = value;
            }
        }
        public int paymentfrequency
        {
            get
            {
                return intpaymentfrequency;
            }

            set
            {
                intpaymentfrequency = value;
            }
        }
        public string indicatorweek53
        {
            get
            {
                return strindicatorweek53;
            }

            set
            {
                strindicatorweek53 = value;
            }
        }
        public double foreigntaxintreatystate
        {
            get
            {
                return dblforeigntaxintreatystate;
            }

            set
            {
                dblforeigntaxintreatystate = value;
            }
        }
        public double nonrefundableforeigntax
        {
            get
            {
                return dblnonrefundableforeigntax;
            }

            set
            {
                dblnonrefundableforeigntax = value;
            }
        }
        public int OrderNo
        {
            get
            {
                return intOrderNo;
            }

            set
            {
                intOrderNo = value;
            }
        }
        public string employername
        {
            get
            {
                return stremployername;
            }

            set
            {
                stremployername = value;
            }
        }
        public string incomeliableusc
        {
            get
            {
                return strincomeliableusc;
            }

            set
            {
                strincomeliableusc = value;
            }
        }
        public string liabilityreason
        {
            get
            {
                return strliabilityreason;
            }

            set
            {
                strliabilityreason = value;
            }
        }
        public double twss
        {
            get
            {
                return dbltwss;
            }

            set
            {
                dbltwss = value;
            }
        }
        public double amtitincomeearnedprioryear
        {
            get
            {
                return dblamtitincomeearnedprioryear;
            }

            set
            {
                dblamtitincomeearnedprioryear = value;
            }
        }
        public double payedeductedearnedprioryear
        {
            get
            {
                return dblpayedeductedearnedprioryear;
            }

            set
            {
                dblpayedeductedearnedprioryear = value;
            }
        }
        public double empincomeforuscearnedprioryear
        {
            get
            {
                return dblempincomeforuscearnedprioryear;
            }

            set
            {
                dblempincomeforuscearnedprioryear = value;
            }
        }
        public double uscdeductedearnedprioryear
        {
            get
            {
                return dbluscdeductedearnedprioryear;
            }

            set
            {
                dbluscdeductedearnedprioryear = value;
            }
        }
        public double amtitincomeearnedfutureyear
        {
            get
            {
                return dblamtitincomeearnedfutureyear;
            }

            set
            {
                dblamtitincomeearnedfutureyear = value;
            }
        }
        public double payedeductedearnedfutureyear
        {
            get
            {
                return dblpayedeductedearnedfutureyear;
            }

            set
            {
                dblpayedeductedearnedfutureyear = value;
            }
        }
        public double empincomeforuscearnedfutureyear
        {
            get
            {
                return dblempincomeforuscearnedfutureyear;
            }

            set
            {
                dblempincomeforuscearnedfutureyear = value;
            }
        }
        public double uscdeductedearnedfutureyear
        {
            get
            {
                return dbluscdeductedearnedfutureyear;
            }

            set
            {
                dbluscdeductedearnedfutureyear = value;
            }
        }
        public double dtwss
        {
            get
            {
                return dbldtwss;
            }

            set
            {
                dbldtwss = value;
            }
        }
        public int nonrefundableforeigntaxcountry
        {
            get
            {
                return intnonrefundableforeigntaxcountry;
            }

            set
            {
                intnonrefundableforeigntaxcountry = value;
            }
        }
        public double amtofnonrefundabletaxwithheld
        {
            get
            {
                return dblamtofnonrefundabletaxwithheld;
            }

            set
            {
                dblamtofnonrefundabletaxwithheld = value;
            }
        }
        #endregion
        #region "Clas Methods"

        /// <summary>
        /// Puts ClientID, PTaxYearID and each data field from indicatorselforspouse onward back to
        /// 0 or "", so string properties read as empty rather than null afterwards.
        /// </summary>
        public void InitDatabaseField()
        {

            this.intClientID = 0;
            this.intPTaxYearID = 0;

            this.strindicatorselforspouse = "";
            this.strempp1number = "";
            this.dblamtit = 0;
            this.strtypeincome = "";
            this.dbls825cincome = 0;
            this.dbls825crelief = 0;
            this.dbls825cafterded = 0;
            this.strs825cindicatoryes = "";
            this.strs825cindicatorno = "";
            this.ints825noofdays = 0;
            this.dblrdcredit = 0;
            this.dblrdunused = 0;
            this.dblempincomeforusc = 0;
            this.dbluscdeducted = 0;
            this.strbankbonusreceived = "";
            this.strtotalpayededisrefund = "";
            this.struscdedisrefund = "";
            this.dbltotalpayededucted = 0;
            this.intpaymentfrequency = 0;
            this.strindicatorweek53 = "";
            this.dblforeigntaxintreatystate = 0;
            this.dblnonrefundableforeigntax = 0;
            this.stremployername = "";
            this.strincomeliableusc = "";
            this.strliabilityreason = "";
            this.dbltwss = 0;
            this.dblamtitincomeearnedprioryear = 0;
            this.dblpayedeductedearnedprioryear = 0;
            this.dblempincomeforuscearnedprioryear = 0;
            this.dbluscdeductedearnedprioryear = 0;
            this.dblamtitincomeearnedfutureyear = 0;
            this.dblpayedeductedearnedfutureyear = 0;
            this.dblempincomeforuscearnedfutureyear = 0;
            this.dbluscdeductedearnedfutureyear = 0;
            this.dbldtwss = 0;
            this.intnonrefundableforeigntaxcountry = 0;
            this.dblamtofnonrefundabletaxwithheld = 0;

        }

        /// <summary>
        /// Returns the concatenated Employments elements for every row of DTBLEmployment, or an
        /// empty string when the table has no rows. Each row becomes one self-closing element; the
        /// attributes that are written depend on TaxYear and on the row values. Text values are
        /// trimmed; employername is also passed through ChangeText and the others are written as they are.
        /// </summary>
        public string ReturnPTaxEmployment(int TaxYear, DataTable DTBLEmployment)
        {

            // Stays empty when the table has no rows, so an empty table yields "" rather than an
            // empty element.
            string strEmployment = "";
           
            // Each row gives exactly one element, appended in table order with no separator
            // between elements.
            foreach (DataRow dr in DTBLEmployment.Rows)
            {

                // Every attribute below starts with its own space, so this opening is followed by
                // two spaces; XML treats that the same as one.
                strEmployment += "<Employments ";

                // Chooses between two branches that write the same attributes in the same order,
                // except that the second also considers indicatorselforspouse. "No" in any case,
                // or a blank value, takes this first branch and never writes the flag; any other
                // value takes the second. For example, "yes" writes indicatorselforspouse="true",
                // while "maybe" takes the second branch but writes no flag, giving the same text
                // as "No". Any rule changed in one branch has to be mirrored in the other.
                if (GlobalFunction.SetString(dr["indicatorselforspouse"]).Trim().ToUpper() == "NO" || GlobalFunction.SetString(dr["indicatorselforspouse"]).Trim().Length == 0)
                {


                
                    // employername is written only for tax years after 2016, so for 2016 itself it
                    // is left out even when filled in; blank names are skipped in every year.
                    if (TaxYear > 2016)
                    {
                        if (GlobalFunction.SetString(dr["employername"]).Trim().Length > 0)
                        {
                            strEmployment += " employername=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["employername"]).Trim()) + "\"";
                        }
                    }
                  

                    // The reference is written as the trimmed text with no further conversion.
                    if (GlobalFunction.SetString(dr["empp1number"]).Trim().Length > 0)
                    {
                        strEmployment += " empp1number=\"" + GlobalFunction.SetString(dr["empp1number"]).Trim() + "\"";
                    }

                    // ">= 0" means a zero amount is still written, e.g. amtit 0 gives amtit="0",
                    // while a negative amount drops the attribute entirely.
                    if (GlobalFunction.SetDoubleValue(dr["amtit"]) >= 0)
                    {
                        // ToString() with no format takes the decimal separator from the current
                        // culture, so 25000.5 is written as "25000.5" only when that culture uses
                        // a dot.
                        strEmployment += " amtit=\"" + GlobalFunction.SetDoubleValue(dr["amtit"]).ToString() + "\"";
                    }

                    // The test uses the integer conversion, but the written text is the trimmed
                    // column string, so a value that passes is emitted as stored rather than
                    // reformatted.
                    if (GlobalFunction.SetIntegerValue(dr["typeincome"]) > 0)
                    {
                        strEmployment += " typeincome=\"" + GlobalFunction.SetString(dr["typeincome"]).Trim() + "\"";
                    }

                    // Income type 4 is the only type that adds the s825c group; for other types
                    // these columns are ignored even when filled.
                    if (GlobalFunction.SetIntegerValue(dr["typeincome"]) == 4)
                    {
                        // The three s825c amounts use ">= 0", so zeros are written whenever the
                        // type is 4.
                        if (GlobalFunction.SetDoubleValue(dr["s825cincome"]) >= 0)
                        {
                            strEmployment += " s825cincome=\"" + GlobalFunction.SetDoubleValue(dr["s825cincome"]).ToString() + "\"";
                        }

                        if (GlobalFunction.SetDoubleValue(dr["s825crelief"]) >= 0)
                        {
                            strEmployment += " s825crelief=\"" + GlobalFunction.SetDoubleValue(dr["s825crelief"]).ToString() + "\"";
                        }

                        if (GlobalFunction.SetDoubleValue(dr["s825cafterded"]) >= 0)
                        {
                            strEmployment += " s825cafterded=\"" + GlobalFunction.SetDoubleValue(dr["s825cafterded"]).ToString() + "\"";
                        }

                        // The yes and no indicators are checked independently; each is written as
                        // "true" only for "YES", and both can appear together if both columns hold
                        // YES.
                        if (GlobalFunction.SetString(dr["s825cindicatoryes"]).Trim().ToUpper() == "YES")
                        {
                            strEmployment += " s825cindicatoryes=\"true\"";
                        }

                        if (GlobalFunction.SetString(dr["s825cindicatorno"]).Trim().ToUpper() == "YES")
                        {
                            strEmployment += " s825cindicatorno=\"true\"";
                        }

                        // The day count is written only when positive, so 0 days is omitted,
                        // unlike the zero-inclusive s825c amounts above.
                        if (GlobalFunction.SetIntegerValue(dr["s825noofdays"]) > 0)
                        {
                            strEmployment += " s825noofdays=\"" + GlobalFunction.SetIntegerValue(dr["s825noofdays"]).ToString() + "\"";
                        }


                    }
                    // rdcredit and rdunused use "> 0", unlike amtit, so a zero is left out rather
                    // than written as "0".
                    if (GlobalFunction.SetDoubleValue(dr["rdcredit"]) > 0)
                    {
                        strEmployment += " rdcredit=\"" + GlobalFunction.SetDoubleValue(dr["rdcredit"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["rdunused"]) > 0)
                    {
                        strEmployment += " rdunused=\"" + GlobalFunction.SetDoubleValue(dr["rdunused"]).ToString() + "\"";
                    }

                    // This pair follows the ">= 0" rule, so zero values appear in the output.
                    if (GlobalFunction.SetDoubleValue(dr["empincomeforusc"]) >= 0)
                    {
                        strEmployment += " empincomeforusc=\"" + GlobalFunction.SetDoubleValue(dr["empincomeforusc"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["uscdeducted"]) >= 0)
                    {
                        strEmployment += " uscdeducted=\"" + GlobalFunction.SetDoubleValue(dr["uscdeducted"]).ToString() + "\"";
                    }

                    // Written only as "true"; any value other than YES leaves it out instead of
                    // writing "false".
                    if (GlobalFunction.SetString(dr["bankbonusreceived"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " bankbonusreceived=\"true\"";
                    }

                    // Unlike the other flags, this one and uscdedisrefund are always written:
                    // "YES" gives "true" and anything else, including a blank, gives "false".
                    if (GlobalFunction.SetString(dr["totalpayededisrefund"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " totalpayededisrefund=\"true\"";
                    }else
                    {
                        strEmployment += " totalpayededisrefund=\"false\"";
                    }

                    if (GlobalFunction.SetString(dr["uscdedisrefund"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " uscdedisrefund=\"true\"";
                    }else
                    {
                        strEmployment += " uscdedisrefund=\"false\"";
                    }

                    // Same ">= 0" rule, so a zero total is written.
                    if (GlobalFunction.SetDoubleValue(dr["totalpayededucted"]) >= 0)
                    {
                        strEmployment += " totalpayededucted=\"" + GlobalFunction.SetDoubleValue(dr["totalpayededucted"]).ToString() + "\"";
                    }

                    // Example: a frequency of 1 writes paymentfrequency="1"; 0 or a negative value
                    // leaves the attribute out.
                    if (GlobalFunction.SetIntegerValue(dr["paymentfrequency"]) > 0)
                    {
                        strEmployment += " paymentfrequency=\"" + GlobalFunction.SetIntegerValue(dr["paymentfrequency"]).ToString() + "\"";
                    }

                    // Same true-or-absent rule as bankbonusreceived.
                    if (GlobalFunction.SetString(dr["indicatorweek53"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " indicatorweek53=\"true\"";
                    }

                    // Positive values only; a zero treaty-state amount is omitted.
                    if (GlobalFunction.SetDoubleValue(dr["foreigntaxintreatystate"]) > 0)
                    {
                        strEmployment += " foreigntaxintreatystate=\"" + GlobalFunction.SetDoubleValue(dr["foreigntaxintreatystate"]).ToString() + "\"";
                    }

                    // Written here only when positive. For tax years after 2022, the block further
                    // down writes a zero or negative value when a country code is set, so in that
                    // case the attribute appears exactly once.
                    if (GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]) > 0)
                    {
                        strEmployment += " nonrefundableforeigntax=\"" + GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]).ToString() + "\"";
                    }

                    // Attributes added for tax years after 2019; twss and dtwss both need a
                    // positive value.
                    if (TaxYear > 2019)
                    {
                        if (GlobalFunction.SetDoubleValue(dr["twss"]) > 0)
                        {
                            strEmployment += " twss=\"" + GlobalFunction.SetDoubleValue(dr["twss"]).ToString() + "\"";
                        }

                        // The prior-year and future-year split is written only for income type 2,
                        // and each of the eight amounts only when positive, so a zero part is
                        // simply missing.
                        if (GlobalFunction.SetIntegerValue(dr["typeincome"]) == 2)
                        {

                            if (GlobalFunction.SetDoubleValue(dr["amtitincomeearnedprioryear"]) > 0)
                            {
                                strEmployment += " amtitincomeearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["amtitincomeearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["payedeductedearnedprioryear"]) > 0)
                            {
                                strEmployment += " payedeductedearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["payedeductedearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedprioryear"]) > 0)
                            {
                                strEmployment += " empincomeforuscearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["uscdeductedearnedprioryear"]) > 0)
                            {
                                strEmployment += " uscdeductedearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["uscdeductedearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["amtitincomeearnedfutureyear"]) > 0)
                            {
                                strEmployment += " amtitincomeearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["amtitincomeearnedfutureyear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["payedeductedearnedfutureyear"]) > 0)
                            {
                                strEmployment += " payedeductedearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["payedeductedearnedfutureyear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedfutureyear"]) > 0)
                            {
                                strEmployment += " empincomeforuscearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedfutureyear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["uscdeductedearnedfutureyear"]) > 0)
                            {
                                strEmployment += " uscdeductedearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["uscdeductedearnedfutureyear"]).ToString() + "\"";
                            }
                        }

                        // dtwss comes after the type 2 group, so for type 2 rows it follows the
                        // future-year amounts in the attribute order.
                        if (GlobalFunction.SetDoubleValue(dr["dtwss"]) > 0)
                        {
                            strEmployment += " dtwss=\"" + GlobalFunction.SetDoubleValue(dr["dtwss"]).ToString() + "\"";
                        }

                    }

                    // Attributes added for tax years after 2022.
                    if (TaxYear > 2022)
                    {
                        if (GlobalFunction.SetIntegerValue(dr["nonrefundableforeigntaxcountry"]) > 0)
                        {
                            strEmployment += " nonrefundableforeigntaxcountry=\"" + GlobalFunction.SetIntegerValue(dr["nonrefundableforeigntaxcountry"]).ToString() + "\"";

                            // Example: country 5 with nonrefundableforeigntax 0 writes
                            // nonrefundableforeigntax="0" right after the country; with 120, the
                            // value was already written above and this test skips it.
                            if (GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]) <= 0)
                            {
                                strEmployment += " nonrefundableforeigntax=\"" + GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]).ToString() + "\"";
                            }
                        }

                        // Written when positive; otherwise only when the country code equals 42,
                        // in which case a zero or negative amount is written as it is. For
                        // example, country 42 with amount 0 gives
                        // amtofnonrefundabletaxwithheld="0", while country 7 with amount 0 writes
                        // nothing.
                        if (GlobalFunction.SetDoubleValue(dr["amtofnonrefundabletaxwithheld"]) > 0)
                        {
                            strEmployment += " amtofnonrefundabletaxwithheld=\"" + GlobalFunction.SetDoubleValue(dr["amtofnonrefundabletaxwithheld"]).ToString() + "\"";
                        }
                        else if (GlobalFunction.SetIntegerValue(dr["nonrefundableforeigntaxcountry"]) == 42)
                        {
                            strEmployment += " amtofnonrefundabletaxwithheld=\"" + GlobalFunction.SetDoubleValue(dr["amtofnonrefundabletaxwithheld"]).ToString() + "\"";
                        }
                    }

                    // Self-closing end, so the element never carries child content.
                    strEmployment += " />";

                }
                else
                { 

            
                    // Second branch: the same order and rules as the first, with
                    // indicatorselforspouse inserted right after employername.
                    if (TaxYear > 2016)
                    {
                        if (GlobalFunction.SetString(dr["employername"]).Trim().Length > 0)
                        {
                            strEmployment += " employername=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(dr["employername"]).Trim()) + "\"";
                        }
                    }
            
                    // Only "YES" writes the flag; other values that reach this branch add nothing
                    // here.
                    if (GlobalFunction.SetString(dr["indicatorselforspouse"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " indicatorselforspouse=\"true\"";
                    }

                    // Reference, amtit and typeincome follow the same trimmed-text, zero-inclusive
                    // and integer-gated rules as in the first branch.
                    if (GlobalFunction.SetString(dr["empp1number"]).Trim().Length > 0)
                    {
                        strEmployment += " empp1number=\"" + GlobalFunction.SetString(dr["empp1number"]).Trim() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["amtit"]) >= 0)
                    {
                        strEmployment += " amtit=\"" + GlobalFunction.SetDoubleValue(dr["amtit"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetIntegerValue(dr["typeincome"]) > 0)
                    {
                        strEmployment += " typeincome=\"" + GlobalFunction.SetString(dr["typeincome"]).Trim() + "\"";
                    }

                    // Same income type 4 group as the first branch, with zeros written for the
                    // three amounts.
                    if (GlobalFunction.SetIntegerValue(dr["typeincome"]) == 4)
                    {
                        if (GlobalFunction.SetDoubleValue(dr["s825cincome"]) >= 0)
                        {
                            strEmployment += " s825cincome=\"" + GlobalFunction.SetDoubleValue(dr["s825cincome"]).ToString() + "\"";
                        }

                        if (GlobalFunction.SetDoubleValue(dr["s825crelief"]) >= 0)
                        {
                            strEmployment += " s825crelief=\"" + GlobalFunction.SetDoubleValue(dr["s825crelief"]).ToString() + "\"";
                        }

                        if (GlobalFunction.SetDoubleValue(dr["s825cafterded"]) >= 0)
                        {
                            strEmployment += " s825cafterded=\"" + GlobalFunction.SetDoubleValue(dr["s825cafterded"]).ToString() + "\"";
                        }

                        if (GlobalFunction.SetString(dr["s825cindicatoryes"]).Trim().ToUpper() == "YES")
                        {
                            strEmployment += " s825cindicatoryes=\"true\"";
                        }

                        if (GlobalFunction.SetString(dr["s825cindicatorno"]).Trim().ToUpper() == "YES")
                        {
                            strEmployment += " s825cindicatorno=\"true\"";
                        }

                        if (GlobalFunction.SetIntegerValue(dr["s825noofdays"]) > 0)
                        {
                            strEmployment += " s825noofdays=\"" + GlobalFunction.SetIntegerValue(dr["s825noofdays"]).ToString() + "\"";
                        }


                    }
                    // Positive-only, as in the first branch.
                    if (GlobalFunction.SetDoubleValue(dr["rdcredit"]) > 0)
                    {
                        strEmployment += " rdcredit=\"" + GlobalFunction.SetDoubleValue(dr["rdcredit"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["rdunused"]) > 0)
                    {
                        strEmployment += " rdunused=\"" + GlobalFunction.SetDoubleValue(dr["rdunused"]).ToString() + "\"";
                    }

                    // These USC amounts follow the same zero-inclusive rule as the first branch.
                    if (GlobalFunction.SetDoubleValue(dr["empincomeforusc"]) >= 0)
                    {
                        strEmployment += " empincomeforusc=\"" + GlobalFunction.SetDoubleValue(dr["empincomeforusc"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["uscdeducted"]) >= 0)
                    {
                        strEmployment += " uscdeducted=\"" + GlobalFunction.SetDoubleValue(dr["uscdeducted"]).ToString() + "\"";
                    }

                    // True-or-absent, as in the first branch.
                    if (GlobalFunction.SetString(dr["bankbonusreceived"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " bankbonusreceived=\"true\"";
                    }

                    // Always written as true or false here as well.
                    if (GlobalFunction.SetString(dr["totalpayededisrefund"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " totalpayededisrefund=\"true\"";
                    }else
                    {
                        strEmployment += " totalpayededisrefund=\"false\"";
                    }

                    if (GlobalFunction.SetString(dr["uscdedisrefund"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " uscdedisrefund=\"true\"";
                    }else
                    {
                        strEmployment += " uscdedisrefund=\"false\"";
                    }

                    // Zero-inclusive, like its counterpart in the first branch.
                    if (GlobalFunction.SetDoubleValue(dr["totalpayededucted"]) >= 0)
                    {
                        strEmployment += " totalpayededucted=\"" + GlobalFunction.SetDoubleValue(dr["totalpayededucted"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetIntegerValue(dr["paymentfrequency"]) > 0)
                    {
                        strEmployment += " paymentfrequency=\"" + GlobalFunction.SetIntegerValue(dr["paymentfrequency"]).ToString() + "\"";
                    }

                    if (GlobalFunction.SetString(dr["indicatorweek53"]).Trim().ToUpper() == "YES")
                    {
                        strEmployment += " indicatorweek53=\"true\"";
                    }

                    if (GlobalFunction.SetDoubleValue(dr["foreigntaxintreatystate"]) > 0)
                    {
                        strEmployment += " foreigntaxintreatystate=\"" + GlobalFunction.SetDoubleValue(dr["foreigntaxintreatystate"]).ToString() + "\"";
                    }

                    // Positive-only here; the country block below handles the zero or negative
                    // case after 2022.
                    if (GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]) > 0)
                    {
                        strEmployment += " nonrefundableforeigntax=\"" + GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]).ToString() + "\"";
                    }

                    // Same post-2019 group as the first branch, including the type 2 prior-year
                    // and future-year split.
                    if (TaxYear > 2019)
                    {
                        if (GlobalFunction.SetDoubleValue(dr["twss"]) > 0)
                        {
                            strEmployment += " twss=\"" + GlobalFunction.SetDoubleValue(dr["twss"]).ToString() + "\"";
                        }

                        if (GlobalFunction.SetIntegerValue(dr["typeincome"]) == 2)
                        {

                            if (GlobalFunction.SetDoubleValue(dr["amtitincomeearnedprioryear"]) > 0)
                            {
                                strEmployment += " amtitincomeearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["amtitincomeearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["payedeductedearnedprioryear"]) > 0)
                            {
                                strEmployment += " payedeductedearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["payedeductedearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedprioryear"]) > 0)
                            {
                                strEmployment += " empincomeforuscearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["uscdeductedearnedprioryear"]) > 0)
                            {
                                strEmployment += " uscdeductedearnedprioryear=\"" + GlobalFunction.SetDoubleValue(dr["uscdeductedearnedprioryear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["amtitincomeearnedfutureyear"]) > 0)
                            {
                                strEmployment += " amtitincomeearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["amtitincomeearnedfutureyear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["payedeductedearnedfutureyear"]) > 0)
                            {
                                strEmployment += " payedeductedearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["payedeductedearnedfutureyear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedfutureyear"]) > 0)
                            {
                                strEmployment += " empincomeforuscearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["empincomeforuscearnedfutureyear"]).ToString() + "\"";
                            }

                            if (GlobalFunction.SetDoubleValue(dr["uscdeductedearnedfutureyear"]) > 0)
                            {
                                strEmployment += " uscdeductedearnedfutureyear=\"" + GlobalFunction.SetDoubleValue(dr["uscdeductedearnedfutureyear"]).ToString() + "\"";
                            }
                        }

                        // Same position rule as the first branch: it follows the type 2 amounts.
                        if (GlobalFunction.SetDoubleValue(dr["dtwss"]) > 0)
                        {
                            strEmployment += " dtwss=\"" + GlobalFunction.SetDoubleValue(dr["dtwss"]).ToString() + "\"";
                        }

                    }

                    // Same post-2022 country rules; the "<= 0" test again pairs with the
                    // positive-only test above, so nonrefundableforeigntax is never written twice.
                    if (TaxYear > 2022)
                    {
                        if (GlobalFunction.SetIntegerValue(dr["nonrefundableforeigntaxcountry"]) > 0)
                        {
                            strEmployment += " nonrefundableforeigntaxcountry=\"" + GlobalFunction.SetIntegerValue(dr["nonrefundableforeigntaxcountry"]).ToString() + "\"";

                            if (GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]) <= 0)
                            {
                                strEmployment += " nonrefundableforeigntax=\"" + GlobalFunction.SetDoubleValue(dr["nonrefundableforeigntax"]).ToString() + "\"";
                            }
                        }
                        
                        // The exception for country 42 applies here too, writing the withheld
                        // amount even when it is zero or negative.
                        if (GlobalFunction.SetDoubleValue(dr["amtofnonrefundabletaxwithheld"]) > 0)
                        {
                            strEmployment += " amtofnonrefundabletaxwithheld=\"" + GlobalFunction.SetDoubleValue(dr["amtofnonrefundabletaxwithheld"]).ToString() + "\"";
                        }
                        else if (GlobalFunction.SetIntegerValue(dr["nonrefundableforeigntaxcountry"]) == 42)
                        {
                            strEmployment += " amtofnonrefundabletaxwithheld=\"" + GlobalFunction.SetDoubleValue(dr["amtofnonrefundabletaxwithheld"]).ToString() + "\"";
                        }

                    }
            
                    // Closes the element exactly as the first branch does.
                    strEmployment += " />";

                }

            }


            // Returns the concatenation of all row elements, or "" when the table had no rows.
            return strEmployment;

        }
       

        #endregion


    }

    #endregion
}
