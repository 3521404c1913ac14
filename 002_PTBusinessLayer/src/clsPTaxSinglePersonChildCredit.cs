/*
 * Holds one child record for a single-person child carer claim and turns a table of such records
 * into an XML-style text fragment. The fields and properties store one row's names, identifiers,
 * yes/no answers and dates. SinglePersonTaxCreditChildReturn walks a DataTable, copies each row's
 * columns into those same fields, and appends one self-closing element per row inside a wrapper
 * element. Because the method writes into the instance fields as it goes, calling it leaves the
 * object holding the last row's values. Text passes through GlobalFunction.SetString and
 * ChangeText, and dates through SetDateTimeValue.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public class clsPTaxSinglePersonChildCredit
    {
        #region declarartion
        int intClientID;
        int intPTaxYearID;
        int intOrderNo;
        /// <summary>
        /// Yes/no answers such as strwasresidentwithclaimant are kept as text; the XML builder
        /// turns a case-insensitive YES into true and anything else into false.
        /// </summary>
        string strnatureofrelationship;
        string strchildfirstname;
        string strchildsurname;
        /// <summary>
        /// The three dates hold DateTime.MinValue whether or not initialValue runs, since that is
        /// both the field default and what Convert.ToDateTime(null) returns.
        /// </summary>
        DateTime dtchilddob;
        string strchildppsn;
        string strplaceofinstruction;
        string strwasresidentwithclaimant;
        string strwaslivingwithanother;
        string strnonresidentchildclaim;
        string strrelinquisheenameaddress;
        string strrelinquisheeppsn;
        DateTime dtrelinquisheedob;
        string strwasresidentwithsecondaryclaimant;
        string strwasresidentwithanothersecondary;
        string strnonresidentchildsecondaryclaim;
        string strrelinquishernameaddress;
        string strrelinquisherppsn;
        DateTime dtrelinquisherdob;
        #endregion declaration
        #region constructor PTaxSinglePersonChildCredit
        /// <summary>
        /// Only the three ids are assigned here, so the string fields stay null until initialValue
        /// or a setter runs; call initialValue first if code reads a string property before setting
        /// it.
        /// </summary>
        public clsPTaxSinglePersonChildCredit()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
        }
        #endregion constructor PTaxSinglePersonChildCredit
        #region Initilize function
        /// <summary>
        /// Sets every field, strings to empty and dates to DateTime.MinValue, which the constructor
        /// does not do, so this is how to get a fully empty instance or clear one for reuse.
        /// </summary>
        public void initialValue()
        {
            intClientID = 0;
            intPTaxYearID = 0;
            intOrderNo = 0;
            strnatureofrelationship = "";
            strchildfirstname = "";
            strchildsurname = "";
            dtchilddob = Convert.ToDateTime(null);
            strchildppsn = "";
            strplaceofinstruction = "";
            strwasresidentwithclaimant = "";
            strwaslivingwithanother = "";
            strnonresidentchildclaim = "";
            strrelinquisheenameaddress = "";
            strrelinquisheeppsn = "";
            dtrelinquisheedob = Convert.ToDateTime(null);
            strwasresidentwithsecondaryclaimant = "";
            strwasresidentwithanothersecondary = "";
            strnonresidentchildsecondaryclaim = "";
            strrelinquishernameaddress = "";
            strrelinquisherppsn = "";
            dtrelinquisherdob = Convert.ToDateTime(null);   
        }


        #endregion Initilize function
        #region getter setter function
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
        /// <summary>
        /// Like the other properties this does no checks, and natureofrelationship is also the
        /// attribute the builder places first in each child element.
        /// </summary>
        public string natureofrelationship
        {
            get
            {
                return strnatureofrelationship;
            }
            set
            {
                strnatureofrelationship = value;
            }
        }
        public string childfirstname
        {
            get
            {
                return strchildfirstname;
            }
            set
            {
                strchildfirstname = value;
            }
        }
        public string childsurname
        {
            get
            {
                return strchildsurname;
            }
            set
            {
                strchildsurname=value ;
            }
        }
        /// <summary>
        /// DateTime.MinValue here means unset, matching the test SinglePersonTaxCreditChildReturn
        /// applies to the date columns it reads.
        /// </summary>
        public DateTime childdob
        {
            get
            {
                return dtchilddob;
            }
            set
            {
               dtchilddob=value;
            }
        }
        public string childppsn
        {
            get
            {
                return strchildppsn;
            }
            set
            {
                strchildppsn = value;
            }
        }
        public string placeofinstruction
        {
            get
            {
                return strplaceofinstruction;
            }
            set
            {
               strplaceofinstruction= value;
            }
        }
        public string wasresidentwithclaimant
        {
            get
            {
                return strwasresidentwithclaimant;
            }
            set
            {
                strwasresidentwithclaimant=value;
            }
        }
        public string waslivingwithanother
        {
            get
            {
                return strwaslivingwithanother;
            }
            set
            {
                strwaslivingwithanother=value;
            }
        }
        public string nonresidentchildclaim
        {
            get
            {
                return strnonresidentchildclaim;
            }
            set
            {
                 strnonresidentchildclaim=value ;
            }
        }
        public string relinquisheenameaddress
        {
            get
            {
                return strrelinquisheenameaddress;
            }
            set
            {
                 strrelinquisheenameaddress=value;
            }
        }
        public string relinquisheeppsn
        {
            get
            {
                return strrelinquisheeppsn;
            }
            set
            {
                 strrelinquisheeppsn=value;
            }
        }
        public DateTime relinquisheedob
        {
            get
            {
                return dtrelinquisheedob;
            }
            set
            {
                dtrelinquisheedob=value;
            }
        }
        public string wasresidentwithsecondaryclaimant
        {
            get
            {
                return strwasresidentwithsecondaryclaimant;
            }
            set
            {
                strwasresidentwithsecondaryclaimant=value;
            }
        }
        /// <summary>
        /// Backs the wasresidentwithanothersecondary column, which the builder writes out under the
        /// attribute name waslivingwithanothersecondary.
        /// </summary>
        public string wasresidentwithanothersecondary
        {
            get
            {
                return strwasresidentwithanothersecondary;
            }
            set
            {
               strwasresidentwithanothersecondary=value;
            }
        }
        public string nonresidentchildsecondaryclaim
        {
            get
            {
                return strnonresidentchildsecondaryclaim;
            }
            set
            {
                strnonresidentchildsecondaryclaim=value;
            }
        }
        public string relinquishernameaddress
        {
            get
            {
                return strrelinquishernameaddress;
            }
            set
            {
                strrelinquishernameaddress=value;
            }
        }
        public string relinquisherppsn
        {
            get
            {
                return strrelinquisherppsn;
            }
            set
            {
                strrelinquisherppsn=value;
            }
        }
        public DateTime relinquisherdob
        {
            get
            {
                return dtrelinquisherdob;
            }
            set
            {
                dtrelinquisherdob=value;
            }
        }
        #endregion
        #region SinglePersonTaxCreditChildReturn
        /// <summary>
        /// Returns the fragment for all rows, or an empty string when the table has no rows, in
        /// which case neither wrapper tag is written. For example, one row with
        /// natureofrelationship Son, childfirstname Ann and every other column empty produces the
        /// opening wrapper, then a SinglePersonChildCarerCredit tag with natureofrelationship and
        /// childfirstname set, then the six yes/no attributes each set to false, then the
        /// self-closing end and the closing wrapper, each piece led by a space.
        /// </summary>
        public string SinglePersonTaxCreditChildReturn(DataTable dtblSinglePersonChildCredit, int TaxYear)
        {
            int rowOut = dtblSinglePersonChildCredit.Rows.Count;
            int intcnt = 0;
            string s_sp_tax_credit = "";
            // Records whether the opening wrapper was written, so the closing tag after the loop
            // is added only in that case and the two always pair up.
            int isSinglePersonChildCarerCreditSelf = 0;
            //****Single Person Child Carer    
            if (rowOut > 0)
            {
                // The wrapper opens once before the loop rather than once per row, so all child
                // elements share one parent.
                s_sp_tax_credit += " <SinglePersonChildCarerCreditSelf>";
                isSinglePersonChildCarerCreditSelf = 1;
            }
            // Each row's values are written into the instance fields as they are read, so after
            // the loop the properties return the last row's data.
            foreach (DataRow row in dtblSinglePersonChildCredit.Rows)
            {

                strwaslivingwithanother = GlobalFunction.ChangeText(GlobalFunction.SetString(row["waslivingwithanother"])).Trim();
                if (strwaslivingwithanother.Trim().ToUpper() == "YES")
                    strwasresidentwithclaimant = "No";


                strwasresidentwithanothersecondary = GlobalFunction.ChangeText(GlobalFunction.SetString(row["wasresidentwithanothersecondary"])).Trim();
                if (strwasresidentwithanothersecondary.Trim().ToUpper() == "YES")
                    strwasresidentwithsecondaryclaimant = "No";
                
                intcnt++;
                strnatureofrelationship = GlobalFunction.ChangeText(GlobalFunction.SetString(row["natureofrelationship"])).Trim();
                // A non-empty relationship goes inside the opening tag; when it is empty the tag
                // is written bare with a trailing space, so the attributes that follow still start
                // after whitespace.
                if (strnatureofrelationship != "")
                    s_sp_tax_credit = s_sp_tax_credit + " <SinglePersonChildCarerCredit natureofrelationship=\"" + strnatureofrelationship + "\"";
                else
                    s_sp_tax_credit += " <SinglePersonChildCarerCredit ";
                // Text attributes are written only when the value is non-empty after trimming;
                // otherwise the attribute is left out entirely.
                strchildfirstname = GlobalFunction.ChangeText(GlobalFunction.SetString(row["childfirstname"])).Trim();
                if (strchildfirstname != "")
                    s_sp_tax_credit = s_sp_tax_credit + " childfirstname=\"" + strchildfirstname + "\"";

                strchildsurname = GlobalFunction.ChangeText(GlobalFunction.SetString(row["childsurname"])).Trim();
                if (strchildsurname != "")
                    s_sp_tax_credit = s_sp_tax_credit + " childsurname=\"" + strchildsurname + "\"";
                strchildppsn = GlobalFunction.ChangeText(GlobalFunction.SetString(row["childppsn"])).Trim();
                if (strchildppsn != "")
                    s_sp_tax_credit = s_sp_tax_credit + " childppsn=\"" + strchildppsn + "\"";
                strplaceofinstruction = GlobalFunction.ChangeText(GlobalFunction.SetString(row["placeofinstruction"])).Trim();
                if (strplaceofinstruction != "")
                    s_sp_tax_credit = s_sp_tax_credit + " placeofinstruction=\"" + strplaceofinstruction + "\"";
                // Yes/no columns always produce an attribute: a value equal to YES ignoring case,
                // whether Yes, yes or YES, becomes true, while No, empty or any other text becomes
                // false.
                strwasresidentwithclaimant = GlobalFunction.ChangeText(GlobalFunction.SetString(row["wasresidentwithclaimant"])).Trim();
                if (strwasresidentwithclaimant.Trim().ToUpper() == "YES")
                    s_sp_tax_credit += " wasresidentwithclaimant=\"true\"";
                else
                    s_sp_tax_credit += " wasresidentwithclaimant=\"false\"";


                strwaslivingwithanother = GlobalFunction.ChangeText(GlobalFunction.SetString(row["waslivingwithanother"])).Trim();
                if (strwaslivingwithanother.Trim().ToUpper() == "YES")
                    s_sp_tax_credit += " waslivingwithanother=\"true\"";
                else
                    s_sp_tax_credit += " waslivingwithanother=\"false\"";


                strnonresidentchildclaim = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nonresidentchildclaim"])).Trim();
                if (strnonresidentchildclaim.Trim().ToUpper() == "YES")
                    s_sp_tax_credit += " nonresidentchildclaim=\"true\"";
                else
                    s_sp_tax_credit += " nonresidentchildclaim=\"false\"";
                strrelinquisheenameaddress = GlobalFunction.ChangeText(GlobalFunction.SetString(row["relinquisheenameaddress"])).Trim();
                if (strrelinquisheenameaddress != "")
                    s_sp_tax_credit = s_sp_tax_credit + " relinquisheenameaddress=\"" + strrelinquisheenameaddress + "\"";
                strrelinquisheeppsn = GlobalFunction.ChangeText(GlobalFunction.SetString(row["relinquisheeppsn"])).Trim();
                if (strrelinquisheeppsn != "")
                    s_sp_tax_credit = s_sp_tax_credit + " relinquisheeppsn=\"" + strrelinquisheeppsn + "\"";
                strwasresidentwithsecondaryclaimant = GlobalFunction.ChangeText(GlobalFunction.SetString(row["wasresidentwithsecondaryclaimant"])).Trim();
                if (strwasresidentwithsecondaryclaimant.Trim().ToUpper() == "YES")
                    s_sp_tax_credit += " wasresidentwithsecondaryclaimant=\"true\"";
                else
                    s_sp_tax_credit += " wasresidentwithsecondaryclaimant=\"false\"";
                // The column read is wasresidentwithanothersecondary, but the attribute written is
                // waslivingwithanothersecondary, so a reader of the output must look for the
                // latter name.
                strwasresidentwithanothersecondary = GlobalFunction.ChangeText(GlobalFunction.SetString(row["wasresidentwithanothersecondary"])).Trim();
                if (strwasresidentwithanothersecondary.Trim().ToUpper() == "YES")
                    s_sp_tax_credit += " waslivingwithanothersecondary=\"true\"";
                else
                    s_sp_tax_credit += " waslivingwithanothersecondary=\"false\"";
                
                strnonresidentchildsecondaryclaim = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nonresidentchildsecondaryclaim"])).Trim();
                if (strnonresidentchildsecondaryclaim.Trim().ToUpper() == "YES")
                    s_sp_tax_credit += " nonresidentchildsecondaryclaim=\"true\"";
                else
                    s_sp_tax_credit += " nonresidentchildsecondaryclaim=\"false\"";
                strrelinquishernameaddress = GlobalFunction.ChangeText(GlobalFunction.SetString(row["relinquishernameaddress"])).Trim();
                if (strrelinquishernameaddress != "")
                    s_sp_tax_credit = s_sp_tax_credit + " relinquishernameaddress=\"" + strrelinquishernameaddress + "\"";
                strrelinquisherppsn = GlobalFunction.ChangeText(GlobalFunction.SetString(row["relinquisherppsn"])).Trim();
                if (strrelinquisherppsn != "")
                    s_sp_tax_credit = s_sp_tax_credit + " relinquisherppsn=\"" + strrelinquisherppsn + "\"";
                
                // Dates come last in the element, after every text and yes/no attribute, and are
                // written only when the value differs from DateTime.MinValue. SetDateTimeValue is
                // called a second time to format the date, and ToShortDateString follows the
                // current culture, so the same date may print day-first or month-first depending
                // on the machine.
                if (GlobalFunction.SetDateTimeValue(row["childdob"]) != Convert.ToDateTime(null))
                    s_sp_tax_credit = s_sp_tax_credit + " childdob=\"" + GlobalFunction.SetDateTimeValue(row["childdob"]).ToShortDateString() + "\"";
                

                if (GlobalFunction.SetDateTimeValue(row["relinquisheedob"]) != Convert.ToDateTime(null))
                    s_sp_tax_credit = s_sp_tax_credit + " relinquisheedob=\"" + GlobalFunction.SetDateTimeValue(row["relinquisheedob"]).ToShortDateString() + "\"";
                
                if (GlobalFunction.SetDateTimeValue(row["relinquisherdob"]) != Convert.ToDateTime(null))
                    s_sp_tax_credit = s_sp_tax_credit + " relinquisherdob=\"" + GlobalFunction.SetDateTimeValue(row["relinquisherdob"]).ToShortDateString() + "\"";
                
                
                // Closes each child as a self-closing element, so the children carry attributes
                // only and no text content.
                s_sp_tax_credit += "/>";


            }
            if (isSinglePersonChildCarerCreditSelf == 1)
                s_sp_tax_credit += " </SinglePersonChildCarerCreditSelf>";
            return s_sp_tax_credit;
        }

        #endregion

    }
}
