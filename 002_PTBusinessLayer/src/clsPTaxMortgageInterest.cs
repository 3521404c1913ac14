/*
 * Holds one client's mortgage interest answers for a tax year, split into "self" and "spouse"
 * columns, and turns a DataTable of such entries into an XML fragment. The values live in public
 * fields that the constructor and initialValue both set to empty strings and zeros. Each field
 * also has a pass-through property, so either route reads and writes the same storage.
 * ReturnMortgageInterestTaxCredit does not read these fields: it works only from the DataRow
 * columns passed in, whose names match the field names without their type prefix. The result is a
 * plain string with no XML declaration, built by appending attribute text row by row.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
	/// <summary>
	/// Carries data only: no setter validates anything, so any int, double or string, including
	/// negatives and null strings, is stored as given.
	/// </summary>
	public class clsPTaxMortgageInterest
	{
		#region "Fields"
		/// <summary>
		/// Key values for the client, tax year and order number. They are private and start at the
		/// int default of 0. Neither the constructor nor initialValue assigns them, so they keep
		/// their values across a reset.
		/// </summary>
		int intClientID;
		int intPTaxYearID;
   		int intOrderNo;
   		
		/// <summary>
		/// Yes/no answers held as text. When the XML builder reads the matching table columns, it
		/// counts a value as true only if it equals "YES" in any letter case.
		/// </summary>
		public string strsoleresidenceself;
		public string strsoleresidencespouse;
		public string strformerseparatedself;
		public string strformerseparatedspouse;
		public string strdependentrelativeself;
		public string strdependentrelativespouse;
		/// <summary>
		/// Free-text identifier. In the XML it is written trimmed, and only when the column is
		/// non-empty.
		/// </summary>
		public string strlptid;
		public string strqualifyingproperty;
		/// <summary>
		/// Amounts are doubles and day counts are ints. Each concept comes as a self/spouse pair,
		/// and the other2/other3 groups repeat the amount-plus-days pattern for both the current
		/// and the previous year.
		/// </summary>
		public double dblloanvalueprevyearself;
		public double dblloanvalueprevyearspouse;
		public double dblinterestpaidcurrentyearself;
		public double dblinterestpaidcurrentyearspouse;
		public double dblinterestyoucurrentyearself;
		public double dblinterestyoucurrentyearspouse;
		/// <summary>
		/// Day counts are whole numbers. The XML builder reads the matching columns as integers, so
		/// they never carry a decimal part in the output.
		/// </summary>
		public int intdaysintpaidcurrentyearself;
		public int intdaysintpaidcurrentyearspouse;
		public double dblintpaidcurrentyearother2self;
		public double dblintpaidcurrentyearother2spouse;
		public int intdaysintpaidcurrentyearother2self;
		public int intdaysintpaidcurrentyearother2spouse;
		public double dblintpaidcurrentyearother3self;
		public double dblintpaidcurrentyearother3spouse;
		public int intdaysintpaidcurrentyearother3self;
		public int intdaysintpaidcurrentyearother3spouse;
		public double dblinterestpaidprevyearself;
		public double dblinterestpaidprevyearspouse;
		public double dblinterestyouprevyearself;
		public double dblinterestyouprevyearspouse;
		public int intdaysintpaidprevyearself;
		public int intdaysintpaidprevyearspouse;
		public double dblintpaidprevyearother2self;
		public double dblintpaidprevyearother2spouse;
		public int intdaysintpaidprevyearother2self;
		public int intdaysintpaidprevyearother2spouse;
		public double dblintpaidprevyearother3self;
		public double dblintpaidprevyearother3spouse;
		public int intdaysintpaidprevyearother3self;
		public int intdaysintpaidprevyearother3spouse;		
		
		/// <summary>
		/// Sets every string field to "" and every number to 0, so no string field starts out null.
		/// The same assignments appear in initialValue, so a new field has to be added in both
		/// places for a fresh object and a reset object to match.
		/// </summary>
		public clsPTaxMortgageInterest()
		{	
			strsoleresidenceself = "";
			strsoleresidencespouse = "";
			strformerseparatedself = "";
			strformerseparatedspouse = "";
			strdependentrelativeself = "";
			strdependentrelativespouse = "";
			strlptid = "";
			strqualifyingproperty = "";
			dblloanvalueprevyearself = 0;
			dblloanvalueprevyearspouse = 0;
			dblinterestpaidcurrentyearself = 0;
			dblinterestpaidcurrentyearspouse = 0;
			dblinterestyoucurrentyearself = 0;
			dblinterestyoucurrentyearspouse = 0;
			intdaysintpaidcurrentyearself = 0;
			intdaysintpaidcurrentyearspouse = 0;
			dblintpaidcurrentyearother2self = 0;
			dblintpaidcurrentyearother2spouse = 0;
			intdaysintpaidcurrentyearother2self = 0;
			intdaysintpaidcurrentyearother2spouse = 0;
			dblintpaidcurrentyearother3self = 0;
			dblintpaidcurrentyearother3spouse = 0;
			intdaysintpaidcurrentyearother3self = 0;
			intdaysintpaidcurrentyearother3spouse = 0;
			dblinterestpaidprevyearself = 0;
			dblinterestpaidprevyearspouse = 0;
			dblinterestyouprevyearself = 0;
			dblinterestyouprevyearspouse = 0;
			intdaysintpaidprevyearself = 0;
			intdaysintpaidprevyearspouse = 0;
			dblintpaidprevyearother2self = 0;
			dblintpaidprevyearother2spouse = 0;
			intdaysintpaidprevyearother2self = 0;
			intdaysintpaidprevyearother2spouse = 0;
			dblintpaidprevyearother3self = 0;
			dblintpaidprevyearother3spouse = 0;
			intdaysintpaidprevyearother3self = 0;
			intdaysintpaidprevyearother3spouse = 0;
		}
		#endregion
		
		#region "Methods"
		
		/// <summary>                    
   		/// To Initilize fields value             
   		/// </summary>                    
   		public void initialValue()                    
   		{
			// Returns the data fields to their just-constructed state so one instance can be
			// reused for another entry. ClientID, PTaxYearID and OrderNo are not touched here, so
			// a reused instance keeps its key.
			strsoleresidenceself = "";
			strsoleresidencespouse = "";
			strformerseparatedself = "";
			strformerseparatedspouse = "";
			strdependentrelativeself = "";
			strdependentrelativespouse = "";
			strlptid = "";
			strqualifyingproperty = "";
			dblloanvalueprevyearself = 0;
			dblloanvalueprevyearspouse = 0;
			dblinterestpaidcurrentyearself = 0;
			dblinterestpaidcurrentyearspouse = 0;
			dblinterestyoucurrentyearself = 0;
			dblinterestyoucurrentyearspouse = 0;
			intdaysintpaidcurrentyearself = 0;
			intdaysintpaidcurrentyearspouse = 0;
			dblintpaidcurrentyearother2self = 0;
			dblintpaidcurrentyearother2spouse = 0;
			intdaysintpaidcurrentyearother2self = 0;
			intdaysintpaidcurrentyearother2spouse = 0;
			dblintpaidcurrentyearother3self = 0;
			dblintpaidcurrentyearother3spouse = 0;
			intdaysintpaidcurrentyearother3self = 0;
			intdaysintpaidcurrentyearother3spouse = 0;
			dblinterestpaidprevyearself = 0;
			dblinterestpaidprevyearspouse = 0;
			dblinterestyouprevyearself = 0;
			dblinterestyouprevyearspouse = 0;
			intdaysintpaidprevyearself = 0;
			intdaysintpaidprevyearspouse = 0;
			dblintpaidprevyearother2self = 0;
			dblintpaidprevyearother2spouse = 0;
			intdaysintpaidprevyearother2self = 0;
			intdaysintpaidprevyearother2spouse = 0;
			dblintpaidprevyearother3self = 0;
			dblintpaidprevyearother3spouse = 0;
			intdaysintpaidprevyearother3self = 0;
			intdaysintpaidprevyearother3spouse = 0;
   		}
		
		#endregion
		
		#region "Properties"
		
		/// <summary>                    
   		/// To get and set value for Client ID
   		/// </summary>                    
   		public int ClientID
   		{                    
   			// Plain pass-through with no range check, so a 0 or negative ID is stored as given.
   			get { return intClientID; }                    
   			set { intClientID = value; }                    
   		}  
   		
   		/// <summary>                    
   		/// To get and set value for Tax Year ID
   		/// </summary>                    
   		public int PTaxYearID
   		{                    
   			// Holds whatever key the caller assigns. Nothing in this class ties it to the TaxYear
   			// argument of the XML method.
   			get { return intPTaxYearID; }                    
   			set { intPTaxYearID = value; }                    
   		}
   		
   		/// <summary>                    
   		/// To get and set value for Order No
   		/// </summary>                    
   		public int OrderNo
   		{                    
   			get { return intOrderNo; }                    
   			set { intOrderNo = value; }                    
   		}
   		
		/// <summary>
		/// Each lowercase property below wraps the public field of the same name with its type
		/// prefix. Because the fields are public too, a write through either the field or the
		/// property is seen by both.
		/// </summary>
		public string soleresidenceself 
		{
			get { return strsoleresidenceself; }                    
			set { strsoleresidenceself = value; }                    
		}
		public string soleresidencespouse 
		{
			get { return strsoleresidencespouse; }                    
			set { strsoleresidencespouse = value; }                    
		}
		public string formerseparatedself 
		{
			get { return strformerseparatedself; }                    
			set { strformerseparatedself = value; }                    
		}
		public string formerseparatedspouse 
		{
			get { return strformerseparatedspouse; }                    
			set { strformerseparatedspouse = value; }                    
		}
		public string dependentrelativeself 
		{
			get { return strdependentrelativeself; }                    
			set { strdependentrelativeself = value; }                    
		}
		public string dependentrelativespouse 
		{
			get { return strdependentrelativespouse; }                    
			set { strdependentrelativespouse = value; }                    
		}
		public string lptid 
		{
			get { return strlptid; }                    
			set { strlptid = value; }                    
		}
		public string qualifyingproperty 
		{
			get { return strqualifyingproperty; }                    
			set { strqualifyingproperty = value; }                    
		}
		public double loanvalueprevyearself 
		{
			get { return dblloanvalueprevyearself; }                    
			set { dblloanvalueprevyearself = value; }                    
		}
		public double loanvalueprevyearspouse 
		{
			get { return dblloanvalueprevyearspouse; }                    
			set { dblloanvalueprevyearspouse = value; }                    
		}
		public double interestpaidcurrentyearself 
		{
			get { return dblinterestpaidcurrentyearself; }                    
			set { dblinterestpaidcurrentyearself = value; }                    
		}
		public double interestpaidcurrentyearspouse 
		{
			get { return dblinterestpaidcurrentyearspouse; }                    
			set { dblinterestpaidcurrentyearspouse = value; }                    
		}
		public double interestyoucurrentyearself 
		{
			get { return dblinterestyoucurrentyearself; }                   
			set { dblinterestyoucurrentyearself = value; }                    
		}
		public double interestyoucurrentyearspouse 
		{
			get { return dblinterestyoucurrentyearspouse; }                    
			set { dblinterestyoucurrentyearspouse = value; }                    
		}
		public int daysintpaidcurrentyearself 
		{
			get { return intdaysintpaidcurrentyearself; }                    
			set { intdaysintpaidcurrentyearself = value; }                    
		}
		public int daysintpaidcurrentyearspouse 
		{
			get { return intdaysintpaidcurrentyearspouse; }                    
			set { intdaysintpaidcurrentyearspouse = value; }                    
		}
		public double intpaidcurrentyearother2self 
		{
			get { return dblintpaidcurrentyearother2self; }                    
			set { dblintpaidcurrentyearother2self = value; }                    
		}
		public double intpaidcurrentyearother2spouse 
		{
			get { return dblintpaidcurrentyearother2spouse; }                    
			set { dblintpaidcurrentyearother2spouse = value; }                    
		}
		public int daysintpaidcurrentyearother2self 
		{
			get { return intdaysintpaidcurrentyearother2self; }                    
			set { intdaysintpaidcurrentyearother2self = value; }                    
		}
		public int daysintpaidcurrentyearother2spouse 
		{
			get { return intdaysintpaidcurrentyearother2spouse; }                    
			set { intdaysintpaidcurrentyearother2spouse = value; }                    
		}
		public double intpaidcurrentyearother3self 
		{
			get { return dblintpaidcurrentyearother3self; }                    
			set { dblintpaidcurrentyearother3self = value; }                    
		}
		public double intpaidcurrentyearother3spouse 
		{
			get { return dblintpaidcurrentyearother3spouse; }                    
			set { dblintpaidcurrentyearother3spouse = value; }                    
		}
		public int daysintpaidcurrentyearother3self 
		{
			get { return intdaysintpaidcurrentyearother3self; }                    
			set { intdaysintpaidcurrentyearother3self = value; }                    
		}
		public int daysintpaidcurrentyearother3spouse 
		{
			get { return intdaysintpaidcurrentyearother3spouse; }                    
			set { intdaysintpaidcurrentyearother3spouse = value; }                    
		}
		public double interestpaidprevyearself 
		{
			get { return dblinterestpaidprevyearself; }                    
			set { dblinterestpaidprevyearself = value; }                    
		}
		public double interestpaidprevyearspouse 
		{
			get { return dblinterestpaidprevyearspouse; }                    
			set { dblinterestpaidprevyearspouse = value; }                    
		}
		public double interestyouprevyearself 
		{
			get { return dblinterestyouprevyearself; }                    
			set { dblinterestyouprevyearself = value; }                    
		}
		public double interestyouprevyearspouse 
		{
			get { return dblinterestyouprevyearspouse; }                    
			set { dblinterestyouprevyearspouse = value; }                    
		}
		public int daysintpaidprevyearself 
		{
			get { return intdaysintpaidprevyearself; }                    
			set { intdaysintpaidprevyearself = value; }                    
		}
		public int daysintpaidprevyearspouse 
		{
			get { return intdaysintpaidprevyearspouse; }                    
			set { intdaysintpaidprevyearspouse = value; }                    
		}
		public double intpaidprevyearother2self 
		{
			get { return dblintpaidprevyearother2self; }                    
			set { dblintpaidprevyearother2self = value; }                    
		}
		public double intpaidprevyearother2spouse 
		{
			get { return dblintpaidprevyearother2spouse; }                    
			set { dblintpaidprevyearother2spouse = value; }                    
		}
		public int daysintpaidprevyearother2self 
		{
			get { return intdaysintpaidprevyearother2self; }                    
			set { intdaysintpaidprevyearother2self = value; }                    
		}
		public int daysintpaidprevyearother2spouse 
		{
			get { return intdaysintpaidprevyearother2spouse; }                    
			set { intdaysintpaidprevyearother2spouse = value; }                    
		}
		public double intpaidprevyearother3self 
		{
			get { return dblintpaidprevyearother3self; }                    
			set { dblintpaidprevyearother3self = value; }                    
		}
		public double intpaidprevyearother3spouse 
		{
			get { return dblintpaidprevyearother3spouse; }                    
			set { dblintpaidprevyearother3spouse = value; }                    
		}
		public int daysintpaidprevyearother3self 
		{
			get { return intdaysintpaidprevyearother3self; }                    
			set { intdaysintpaidprevyearother3self = value; }                    
		}
		public int daysintpaidprevyearother3spouse 
		{
			get { return intdaysintpaidprevyearother3spouse; }                    
			set { intdaysintpaidprevyearother3spouse = value; }                    
		}
		/// <summary>
		/// Builds one MortgageInterestTaxCredit element that contains one PropertyList child per
		/// row, in table order. boolSelf picks the column set: true writes only the self columns,
		/// while false writes self and spouse columns side by side for each concept. Every
		/// attribute value comes from the row, not from this object's fields.
		/// </summary>
		public string ReturnMortgageInterestTaxCredit(DataTable dtblMortgageInterestTax, int TaxYear, bool boolSelf)
		{
			// Accumulator for the result. It stays "" and is returned unchanged when the table is
			// null, so a caller gets an empty string rather than an empty element.
			string strXML = "";
			
			if(dtblMortgageInterestTax == null)
			{
				return strXML;
			}
			
			// The start tag is left open here. Depending on the row count, it later becomes either
			// a start tag followed by children or a self-closing tag.
			strXML += " <MortgageInterestTaxCredit ";
			
			// Only a table with rows gets the ">" here. An empty table skips the loop and is
			// closed with "/>" at the end. Example: zero rows give " <MortgageInterestTaxCredit
			// />", while two rows give the open tag, two PropertyList elements and a closing tag.
			if(dtblMortgageInterestTax.Rows.Count > 0)
			{
				strXML += ">";
			}
			
			// Each row becomes exactly one self-closing PropertyList element that holds all its
			// data as attributes. The DataRow string indexer throws ArgumentException for a column
			// name the table lacks, so the table needs every column the chosen branch reads.
			foreach(DataRow rowMortgageInterestTaxCredit in dtblMortgageInterestTax.Rows)
			{
				// Self-only layout. It writes no spouse attributes at all, so a table used with
				// boolSelf true needs only the self columns plus lptid and qualifyingproperty.
				if(boolSelf == true)
				{
					strXML += " <PropertyList";
					// Yes/no flags are always written, either as "true" or as "false". Any value
					// other than "YES" in some letter case, such as "No", "Y" or an empty value,
					// becomes "false". Example: "yes" upper-cases to "YES" and gives
					// soleresidenceself="true".
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["soleresidenceself"]).ToUpper() == "YES")
					{
						strXML +=  " soleresidenceself=\"true\"";	
					}
					else
					{	
						strXML +=  " soleresidenceself=\"false\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["formerseparatedself"]).ToUpper() == "YES")
					{
						strXML +=  " formerseparatedself=\"true\"";	
					}
					else
					{	
						strXML +=  " formerseparatedself=\"false\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["dependentrelativeself"]).ToUpper() == "YES")
					{
						strXML +=  " dependentrelativeself=\"true\"";	
					}
					else
					{	
						strXML +=  " dependentrelativeself=\"false\"";
					}
					// lptid is optional. The length test uses the untrimmed text, while the value
					// written is trimmed and then passed through GlobalFunction.ChangeText before
					// it is quoted.
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["lptid"]).Length > 0)
					{
						strXML += "  lptid=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowMortgageInterestTaxCredit["lptid"]).Trim())+ "\"";
					}
					// qualifyingproperty has a single column with no self/spouse split, so both
					// branches write the same attribute from it.
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["qualifyingproperty"]).ToUpper() == "YES")
					{
						strXML +=  " qualifyingproperty=\"true\"";	
					}
					else
					{	
						strXML +=  " qualifyingproperty=\"false\"";
					}
					// Numeric attributes are written only when greater than 0, so zero and
					// negative amounts are left out rather than written as "0". Example: a
					// loanvalueprevyearself of 150000 writes loanvalueprevyearself="150000", while
					// 0 writes nothing. Each value is read twice, once for the test and once for
					// the text. double.ToString() formats it using the current culture, so the
					// decimal separator follows that culture.
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["loanvalueprevyearself"]) > 0)
					{
						strXML += " loanvalueprevyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["loanvalueprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidcurrentyearself"]) > 0)
					{
						strXML += " interestpaidcurrentyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidcurrentyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyoucurrentyearself"]) > 0)
					{
						strXML += " interestyoucurrentyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyoucurrentyearself"]).ToString() + "\"";
					}
					// Day counts follow the same greater-than-zero rule but are read as integers.
					// They therefore appear without a decimal part, e.g.
					// daysintpaidcurrentyearself="120".
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearself"]) > 0)
					{
						strXML += " daysintpaidcurrentyearself=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearself"]).ToString() + "\"";
					}
					// other2 and other3 each pair an amount with a day count. The amount and the
					// days are tested separately, so either one can appear without the other.
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother2self"]) > 0)
					{
						strXML += " intpaidcurrentyearother2self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother2self"]) > 0)
					{
						strXML += " daysintpaidcurrentyearother2self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother3self"]) > 0)
					{
						strXML += " intpaidcurrentyearother3self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother3self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother3self"]) > 0)
					{
						strXML += " daysintpaidcurrentyearother3self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother3self"]).ToString() + "\"";
					}
					// Previous-year attributes follow the current-year ones in the same order:
					// paid, you, days, then the other2 and other3 pairs.
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidprevyearself"]) > 0)
					{
						strXML += " interestpaidprevyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyouprevyearself"]) > 0)
					{
						strXML += " interestyouprevyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyouprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearself"]) > 0)
					{
						strXML += " daysintpaidprevyearself=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother2self"]) > 0)
					{
						strXML += " intpaidprevyearother2self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother2self"]) > 0)
					{
						strXML += " daysintpaidprevyearother2self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother3self"]) > 0)
					{
						strXML += " intpaidprevyearother3self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother3self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother3self"]) > 0)
					{
						strXML += " daysintpaidprevyearother3self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother3self"]).ToString() + "\"";
					}
					// Closes the PropertyList as an empty element; a reader must take all row data
					// from its attributes.
					strXML += "/>";
				}
				else
				{
					// Joint layout. For each concept the self attribute comes first and the spouse
					// attribute follows. Every flag, amount and day rule is the same as in the
					// self branch, so a change to one rule has to be made in both branches.
					strXML += " <PropertyList";
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["soleresidenceself"]).ToUpper() == "YES")
					{
						strXML +=  " soleresidenceself=\"true\"";	
					}
					else
					{	
						strXML +=  " soleresidenceself=\"false\"";
					}
					// Spouse flags use the same "YES" test, so a blank spouse answer is written as
					// false rather than left out.
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["soleresidencespouse"]).ToUpper() == "YES")
					{
						strXML +=  " soleresidencespouse=\"true\"";	
					}
					else
					{	
						strXML +=  " soleresidencespouse=\"false\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["formerseparatedself"]).ToUpper() == "YES")
					{
						strXML +=  " formerseparatedself=\"true\"";	
					}
					else
					{	
						strXML +=  " formerseparatedself=\"false\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["formerseparatedspouse"]).ToUpper() == "YES")
					{
						strXML +=  " formerseparatedspouse=\"true\"";	
					}
					else
					{	
						strXML +=  " formerseparatedspouse=\"false\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["dependentrelativeself"]).ToUpper() == "YES")
					{
						strXML +=  " dependentrelativeself=\"true\"";	
					}
					else
					{	
						strXML +=  " dependentrelativeself=\"false\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["dependentrelativespouse"]).ToUpper() == "YES")
					{
						strXML +=  " dependentrelativespouse=\"true\"";	
					}
					else
					{	
						strXML +=  " dependentrelativespouse=\"false\"";
					}
					// Same optional handling as the self branch: one shared lptid column serves
					// both layouts.
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["lptid"]).Length > 0)
					{
						strXML += "  lptid=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(rowMortgageInterestTaxCredit["lptid"]).Trim())+ "\"";
					}
					if(GlobalFunction.SetString(rowMortgageInterestTaxCredit["qualifyingproperty"]).ToUpper() == "YES")
					{
						strXML +=  " qualifyingproperty=\"true\"";	
					}
					else
					{	
						strXML +=  " qualifyingproperty=\"false\"";
					}
					// Loan value pair. Each side is tested on its own, so a zero spouse value
					// drops only the spouse attribute, and the self value is still written.
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["loanvalueprevyearself"]) > 0)
					{
						strXML += " loanvalueprevyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["loanvalueprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["loanvalueprevyearspouse"]) > 0)
					{
						strXML += " loanvalueprevyearspouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["loanvalueprevyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidcurrentyearself"]) > 0)
					{
						strXML += " interestpaidcurrentyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidcurrentyearself"]).ToString() + "\"";
					}
					// Interest amounts for self and spouse are independent attributes. A reader
					// that needs a household total has to add the two, treating a missing
					// attribute as zero.
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidcurrentyearspouse"]) > 0)
					{
						strXML += " interestpaidcurrentyearspouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidcurrentyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyoucurrentyearself"]) > 0)
					{
						strXML += " interestyoucurrentyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyoucurrentyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyoucurrentyearspouse"]) > 0)
					{
						strXML += " interestyoucurrentyearspouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyoucurrentyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearself"]) > 0)
					{
						strXML += " daysintpaidcurrentyearself=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearself"]).ToString() + "\"";
					}
					// Spouse day counts are read as integers like the self ones. A 0 on either
					// side simply omits that side's attribute.
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearspouse"]) > 0)
					{
						strXML += " daysintpaidcurrentyearspouse=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother2self"]) > 0)
					{
						strXML += " intpaidcurrentyearother2self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother2spouse"]) > 0)
					{
						strXML += " intpaidcurrentyearother2spouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother2spouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother2self"]) > 0)
					{
						strXML += " daysintpaidcurrentyearother2self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother2spouse"]) > 0)
					{
						strXML += " daysintpaidcurrentyearother2spouse=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother2spouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother3self"]) > 0)
					{
						strXML += " intpaidcurrentyearother3self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother3self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother3spouse"]) > 0)
					{
						strXML += " intpaidcurrentyearother3spouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidcurrentyearother3spouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother3self"]) > 0)
					{
						strXML += " daysintpaidcurrentyearother3self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother3self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother3spouse"]) > 0)
					{
						strXML += " daysintpaidcurrentyearother3spouse=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidcurrentyearother3spouse"]).ToString() + "\"";
					}
					// Previous-year pairs repeat the current-year pattern, keeping self before
					// spouse for every amount and day count.
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidprevyearself"]) > 0)
					{
						strXML += " interestpaidprevyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidprevyearspouse"]) > 0)
					{
						strXML += " interestpaidprevyearspouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestpaidprevyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyouprevyearself"]) > 0)
					{
						strXML += " interestyouprevyearself=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyouprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyouprevyearspouse"]) > 0)
					{
						strXML += " interestyouprevyearspouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["interestyouprevyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearself"]) > 0)
					{
						strXML += " daysintpaidprevyearself=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearself"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearspouse"]) > 0)
					{
						strXML += " daysintpaidprevyearspouse=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearspouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother2self"]) > 0)
					{
						strXML += " intpaidprevyearother2self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother2spouse"]) > 0)
					{
						strXML += " intpaidprevyearother2spouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother2spouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother2self"]) > 0)
					{
						strXML += " daysintpaidprevyearother2self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother2self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother2spouse"]) > 0)
					{
						strXML += " daysintpaidprevyearother2spouse=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother2spouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother3self"]) > 0)
					{
						strXML += " intpaidprevyearother3self=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother3self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother3spouse"]) > 0)
					{
						strXML += " intpaidprevyearother3spouse=\"" + GlobalFunction.SetDoubleValue(rowMortgageInterestTaxCredit["intpaidprevyearother3spouse"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother3self"]) > 0)
					{
						strXML += " daysintpaidprevyearother3self=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother3self"]).ToString() + "\"";
					}
					if(GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother3spouse"]) > 0)
					{
						strXML += " daysintpaidprevyearother3spouse=\"" + GlobalFunction.SetIntegerValue(rowMortgageInterestTaxCredit["daysintpaidprevyearother3spouse"]).ToString() + "\"";
					}
					// Same self-closing end as the self branch, so both layouts give exactly one
					// element per row.
					strXML += "/>";
				}
			}
			
			// Rechecks the row count so the closing matches the choice made at the start tag. With
			// rows, the element gets a separate closing tag; without rows, the still-open start
			// tag is self-closed.
			if(dtblMortgageInterestTax.Rows.Count > 0)
			{
				strXML += "</MortgageInterestTaxCredit>";
			}
			else
			{
				// Completes " <MortgageInterestTaxCredit " as a self-closing element. The space
				// before "/>" comes from the start text.
				strXML += "/>";
			}
			
			// Returns the fragment with a leading space from the first append and no declaration
			// or outer wrapper. A null table is the only case that returns an empty string.
			return strXML;
		}
		#endregion
	}
}
