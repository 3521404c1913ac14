/*
 * Builds XML text for a tax return's foreign bank accounts by string concatenation. The _2007
 * methods read one account from the instance fields, which are set through the properties and
 * reset by InitDatabaseField. The ForeignAccountsReturn and ForeignAccountsReturn1 overloads
 * instead walk a DataTable with one row per account. Every account produces a taxpayer
 * ForeignAccounts element marked spouse="false", then a spouse element marked spouse="true". The
 * "1" variants fill the spouse element from spouse values; the others write it almost bare. Text
 * values are trimmed, passed through GlobalFunction.ChangeText and stored back into their field or
 * row, so each builder changes its input.
 */
using System;
using System.Data;


namespace PT_BusinessLayer
{
    /// <summary>
    /// Holds one taxpayer account and one spouse account as parallel fields, each spouse field
    /// pairing with the taxpayer field of the same name plus "spouse".
    /// </summary>
    public class clsPTaxForeignAccounts
    {

		#region "Private Class members and their associated set and get"

		/// <summary>
		/// ClientID and PTaxYearID are left alone by InitDatabaseField and are not read by any of
		/// the XML builders here.
		/// </summary>
		private int intClientID;
		public int ClientID
		{
			get { return intClientID; }
			set { intClientID = value; }
		}
		
		private int intPTaxYearID;
		public int PTaxYearID
		{
			get { return intPTaxYearID; }
			set { intPTaxYearID = value; }
		}
		
		private string strbankname;
		#endregion

		#region "Properties"
        
		public double amountdeposited
		{
			get {return dblamountdeposited;}
			set {dblamountdeposited = value;}
		}
		public double amountdepositedspouse
		{
			get {return dblamountdepositedspouse;}
			set {dblamountdepositedspouse = value;}
		}
		public string bankname
		{
			get {return strbankname;}
			set {strbankname = value;}
		}
		public string banknamespouse
		{
			get {return strbanknamespouse;}
			set {strbanknamespouse = value;}
		}
		public string nameintermediaryforeignacct
		{
			get {return strnameintermediaryforeignacct;}
			set {strnameintermediaryforeignacct = value;}
		}
		public string nameintermediaryforeignacctspouse
		{
			get {return strnameintermediaryforeignacctspouse;}
			set {strnameintermediaryforeignacctspouse = value;}
		}
		private string strbanknamespouse;
		private string strnameintermediaryforeignacct;
		private string strnameintermediaryforeignacctspouse;

		/// <summary>
		/// A value equal to DateTime.MinValue, which is what Convert.ToDateTime(null) returns,
		/// counts as no date, and the builders then leave out the dateacct attribute.
		/// </summary>
		private DateTime dtdateacct;
		public DateTime dateacct
		{
			get {return dtdateacct ;}
			set {dtdateacct  = value;}
		}
		private DateTime dtdateacctspouse;
		public DateTime dateacctspouse
		{
			get {return dtdateacctspouse;}
			set {dtdateacctspouse = value;}
		}

		private double dblamountdeposited;
		private double dblamountdepositedspouse;
		#endregion

		/// <summary>
		/// Only InitDatabaseField and this property touch the field; the DataTable builders number
		/// accounts with a local variable of the same name that restarts at 0 on each call.
		/// </summary>
		private int intfbanum;
		public int fbanum
		{
			get {return intfbanum;}
			set {intfbanum = value;}
		}
		
		/// <summary>
		/// This routine will initialize and enpty and or zero to columns in the database.
		/// PROCEDURE if changing columns in database table this routine will need to change
		/// </summary>
		public void InitDatabaseField()
		{
			// Puts every account value into the form the builders treat as absent: 0.0 fails the
			// "> 0" amount test, "" fails the non-empty text test, and MinValue fails the date
			// test.
			strbankname="";
			strbanknamespouse = "";
			// Convert.ToDateTime(null) yields DateTime.MinValue, the same value the builders
			// compare dates against.
			dtdateacct = Convert.ToDateTime(null);
			dtdateacctspouse = Convert.ToDateTime(null);
			dblamountdeposited= 0.0;
			dblamountdepositedspouse = 0.0;
			strnameintermediaryforeignacct = "";
			strnameintermediaryforeignacctspouse = "";
			intfbanum = 0;
			return;
		}

		/// <summary>
		/// Returns foreign account information to be put into XML
		/// </summary>
		/// <param name="TaxYear">Tax year of the return</param>
		/// <returns>XML for return</returns>
		public string ForeignAccountsReturn_2007(int TaxYear)
		{
			// Writes the taxpayer account from the instance fields and a spouse element that
			// carries only spouse="true". The ForeignAccountDetails element is opened here and not
			// closed.
			string strReturn="";
			strReturn +="<ForeignAccountDetails>";
			// Only a positive amount is written, so zero and negative amounts are dropped. For
			// example, 250.5 gives ' <ForeignAccounts amountdeposited="250.5"'. Because
			// double.ToString follows the current culture, the decimal separator can differ by
			// machine.
			if (dblamountdeposited > 0)
			{
				strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + dblamountdeposited.ToString() +  "\"";

			}
			else
			{
				strReturn += " <ForeignAccounts ";
			}
			// A null name becomes "" first, because Trim on null would throw. The cleaned text is
			// then written back to the field, so a later call starts from the already cleaned
			// value.
			if (strbankname == null)
			{
				strbankname = "";
			}
			strbankname = GlobalFunction.ChangeText(strbankname.Trim());
			if (strbankname != "")
			{
				strReturn = strReturn + " bankname=\"" + strbankname.Trim() + "\"";

			}
			// Dates are formatted with ToShortDateString, so their layout follows the current
			// culture.
			if (dtdateacct != Convert.ToDateTime(null))
			{
				strReturn = strReturn + " dateacct=\"" + dtdateacct.ToShortDateString() + "\"";
			}
			if (strnameintermediaryforeignacct == null)
			{
				strnameintermediaryforeignacct = "";
			}
			strnameintermediaryforeignacct = GlobalFunction.ChangeText(strnameintermediaryforeignacct.Trim());
			if (strnameintermediaryforeignacct != "")
			{
				strReturn = strReturn + " nameintermediary=\"" + strnameintermediaryforeignacct.Trim() + "\"";
			}
			// With every field empty, the result is '<ForeignAccountDetails> <ForeignAccounts
			// spouse="false"/> <ForeignAccounts spouse="true"/>'. The double space comes from the
			// else branch's trailing space.
			strReturn += " spouse=\"false\"/>";
			// The spouse element is fixed text here, and no spouse field is read.
			strReturn += " <ForeignAccounts spouse=\"true\"/>";
			return strReturn;
		}
		/// <summary>
		/// Returns foreign account information to be put into XML
		/// </summary>
		/// <param name="TaxYear">Tax year of the return</param>
		/// <returns>XML for return</returns>
		public string ForeignAccountsReturn1_2007(int TaxYear)
		{
			// Same as ForeignAccountsReturn_2007 for the taxpayer element. The spouse element,
			// however, is built from the spouse fields by the same rules.
			string strReturn="";
			strReturn +="<ForeignAccountDetails>";
			if (dblamountdeposited > 0)
			{
				strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + dblamountdeposited.ToString() +  "\"";

			}
			else
			{
				strReturn += " <ForeignAccounts ";
			}
			if (strbankname == null)
			{
				strbankname = "";
			}
			strbankname = GlobalFunction.ChangeText(strbankname.Trim());
			if (strbankname != "")
			{
				strReturn = strReturn + " bankname=\"" + strbankname.Trim() + "\"";

			}
			if (dtdateacct != Convert.ToDateTime(null))
			{
				strReturn = strReturn + " dateacct=\"" + dtdateacct.ToShortDateString() + "\"";
			}
			if (strnameintermediaryforeignacct == null)
			{
				strnameintermediaryforeignacct = "";
			}
			strnameintermediaryforeignacct = GlobalFunction.ChangeText(strnameintermediaryforeignacct.Trim());
			if (strnameintermediaryforeignacct != "")
			{
				strReturn = strReturn + " nameintermediary=\"" + strnameintermediaryforeignacct.Trim() + "\"";
			}
			strReturn += " spouse=\"false\"/>";
			// Spouse values go into the same attribute names as the taxpayer's (amountdeposited,
			// bankname, dateacct, nameintermediary). Only the spouse attribute tells the two
			// elements apart.
			if (dblamountdepositedspouse > 0)
			{
				strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + dblamountdepositedspouse.ToString() +  "\"";
			}
			else
			{
				strReturn += " <ForeignAccounts ";
			}
			// As with the taxpayer name, the cleaned spouse bank name replaces the stored field
			// value.
			if (strbanknamespouse == null)
			{
				strbanknamespouse = "";
			}
			strbanknamespouse = GlobalFunction.ChangeText(strbanknamespouse.Trim());
			if (strbanknamespouse != "")
			{
				strReturn = strReturn + " bankname=\"" + strbanknamespouse.Trim() + "\"";
			}
			// A spouse date equal to MinValue leaves the spouse element without dateacct.
			if (dtdateacctspouse != Convert.ToDateTime(null))
			{
				strReturn = strReturn + " dateacct=\"" + dtdateacctspouse.ToShortDateString() + "\"";
			}
			if (strnameintermediaryforeignacctspouse == null)
			{
				strnameintermediaryforeignacctspouse = "";
			}
			strnameintermediaryforeignacctspouse = GlobalFunction.ChangeText(strnameintermediaryforeignacctspouse.Trim());
			if (strnameintermediaryforeignacctspouse != "")
			{
				strReturn = strReturn + " nameintermediary=\"" + strnameintermediaryforeignacctspouse.Trim() + "\"";
			}
			// This closes the spouse element; the ForeignAccountDetails element is still left
			// open.
			strReturn += " spouse=\"true\"/>";
			return strReturn;
		}

		/// <summary>
		/// Returns foreign account information to be put into XML
		/// </summary>
		/// <param name="DTBLForeignAccounts">Data Table of foreign account information</param>
		/// <returns>XML for return</returns>
		public string ForeignAccountsReturn(DataTable DTBLForeignAccounts, int TaxYear, DataTable DTBLForeignAccountDetails)
		{
			// Counter giving each account row its fbanum. It starts at 0 on every call, so three
			// rows are numbered 0, 1 and 2.
			int intfbanum=0;
			string strReturn="";
			// Up to 2020 the opening tag is complete at this point. For later years the tag is
			// left open, and the text from clsPTaxForeignAccountDetails becomes the rest of it.
			if (TaxYear <= 2020)
            {
				strReturn += "<ForeignAccountDetails>";
			}
			else
			{
				strReturn += "<ForeignAccountDetails ";
				// The details object is disposed when the using block ends. Its return value is
				// appended straight after '<ForeignAccountDetails ', and false is passed in this
				// non-spouse variant.
				using (clsPTaxForeignAccountDetails obj = new clsPTaxForeignAccountDetails())
				{
					strReturn =	strReturn + obj.ForeignAccountDetailsReturn(DTBLForeignAccountDetails,TaxYear,false);
				}
			}
			// An empty table adds nothing, leaving only the opening tag text.
			foreach (DataRow row in DTBLForeignAccounts.Rows)
			{
				// The amount cell is read through SetDoubleValue twice, once for the test and once
				// for the output; zero or less omits the attribute.
				if (GlobalFunction.SetDoubleValue(row["amountdeposited"]) > 0)
				{
					strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + GlobalFunction.SetDoubleValue(row["amountdeposited"]).ToString() +  "\"";
				}
				else
				{
					strReturn += " <ForeignAccounts ";
				}
				// The cleaned bank name is written back into the caller's DataRow. Callers that
				// reuse the table afterwards therefore see trimmed, ChangeText-processed names.
				if (GlobalFunction.SetString(row["bankname"]) == null)
				{
					row["bankname"] = "";
				}
				else
				{
					row["bankname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["bankname"]).Trim());
				}
				// The cell is read again after the write-back, so this test sees the cleaned text
				// and not the raw input.
				if (GlobalFunction.SetString(row["bankname"]) != "")
				{
					strReturn = strReturn + " bankname=\"" + GlobalFunction.SetString(row["bankname"]).Trim() + "\"";
				}
				if (GlobalFunction.SetDateTimeValue(row["dateacct"]) != Convert.ToDateTime(null))
				{
					strReturn = strReturn + " dateacct=\"" + GlobalFunction.SetDateTimeValue(row["dateacct"]).ToShortDateString() + "\"";
				}
				// For years after 2007 the taxpayer element gets the row's counter value. In 2007
				// and earlier it gets no fbanum.
				if (TaxYear > 2007)
                {
					strReturn = strReturn + " fbanum=\"" + intfbanum.ToString() + "\"";
                }

				// The intermediary name is cleaned and written back into the row the same way as
				// the bank name.
				if (GlobalFunction.SetString(row["nameintermediary"]) == null)
				{
					row["nameintermediary"] = "";
				}
				else
				{
					row["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nameintermediary"]).Trim());
				}
				if (GlobalFunction.SetString(row["nameintermediary"]) != "")
				{
					strReturn = strReturn + " nameintermediary=\"" + GlobalFunction.SetString(row["nameintermediary"]).Trim() + "\"";
				}
				strReturn += " spouse=\"false\"/>";

				// The spouse element carries only the row's fbanum and spouse="true". Its fbanum
				// is written for every tax year, not only after 2007.
				strReturn = strReturn + "<ForeignAccounts fbanum=\"" + intfbanum.ToString() + "\"";
				
				strReturn += " spouse=\"true\"/>";
				// The counter is incremented after both elements are written, so the taxpayer and
				// spouse elements of a row share one number.
				intfbanum = intfbanum + 1;
			}
			return strReturn;
		}

		/// <summary>
		/// Returns foreign account information to be put into XML
		/// </summary>
		/// <param name="DTBLForeignAccounts">Data Table of foreign account information</param>
		/// <returns>XML for return</returns>
		public string ForeignAccountsReturn(DataTable DTBLForeignAccounts, int TaxYear)
		{
			// Variant without a details table. For years after 2020 no opening tag is written at
			// all, so the result starts at the first account element.
			int intfbanum=0;
			string strReturn="";
			if (TaxYear <= 2020)
			{
				strReturn += "<ForeignAccountDetails>";
			}
			foreach (DataRow row in DTBLForeignAccounts.Rows)
			{
				// Row handling from here on matches the three-argument overload, including the
				// write-back of cleaned text into the row.
				if (GlobalFunction.SetDoubleValue(row["amountdeposited"]) > 0)
				{
					strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + GlobalFunction.SetDoubleValue(row["amountdeposited"]).ToString() +  "\"";
				}
				else
				{
					strReturn += " <ForeignAccounts ";
				}
				if (GlobalFunction.SetString(row["bankname"]) == null)
				{
					row["bankname"] = "";
				}
				else
				{
					row["bankname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["bankname"]).Trim());
				}
				if (GlobalFunction.SetString(row["bankname"]) != "")
				{
					strReturn = strReturn + " bankname=\"" + GlobalFunction.SetString(row["bankname"]).Trim() + "\"";
				}
				if (GlobalFunction.SetDateTimeValue(row["dateacct"]) != Convert.ToDateTime(null))
				{
					strReturn = strReturn + " dateacct=\"" + GlobalFunction.SetDateTimeValue(row["dateacct"]).ToShortDateString() + "\"";
				}
				// The year threshold for the taxpayer fbanum is the same as in the three-argument
				// overload.
				if (TaxYear > 2007)
				{
					strReturn = strReturn + " fbanum=\"" + intfbanum.ToString() + "\"";
				}

				if (GlobalFunction.SetString(row["nameintermediary"]) == null)
				{
					row["nameintermediary"] = "";
				}
				else
				{
					row["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nameintermediary"]).Trim());
				}
				if (GlobalFunction.SetString(row["nameintermediary"]) != "")
				{
					strReturn = strReturn + " nameintermediary=\"" + GlobalFunction.SetString(row["nameintermediary"]).Trim() + "\"";
				}
				strReturn += " spouse=\"false\"/>";

				// As in the three-argument overload, the spouse element gets the fbanum whatever
				// the year.
				strReturn = strReturn + "<ForeignAccounts fbanum=\"" + intfbanum.ToString() + "\"";

				strReturn += " spouse=\"true\"/>";
				// One number per row, starting again at 0 on the next call.
				intfbanum = intfbanum + 1;
			}
			return strReturn;
		}

		/// <summary>
		/// Returns foreign account information to be put into XML
		/// </summary>
		/// <param name="DTBLForeignAccounts">Data Table of foreign account information</param>
		/// <returns>XML for return</returns>
		public string ForeignAccountsReturn1(DataTable DTBLForeignAccounts, int TaxYear, DataTable DTBLForeignAccountDetails)
		{
			// Spouse-filled variant. It passes true to ForeignAccountDetailsReturn where the plain
			// variant passes false, and it reads the spouse columns of each row.
			int intfbanum=0;
			string strReturn="";
			if (TaxYear <= 2020)
            {
				strReturn +="<ForeignAccountDetails>";
			}
			else
			{
                strReturn += "<ForeignAccountDetails ";
				using (clsPTaxForeignAccountDetails obj = new clsPTaxForeignAccountDetails())
				{
				// This call runs only for years after 2020; earlier years write the complete
				// opening tag instead.
				strReturn +=	obj.ForeignAccountDetailsReturn(DTBLForeignAccountDetails,TaxYear,true);
				}
			}
			foreach (DataRow row in DTBLForeignAccounts.Rows)
			{
				// The taxpayer element is built exactly as in ForeignAccountsReturn.
				if (GlobalFunction.SetDoubleValue(row["amountdeposited"]) > 0)
				{
					strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + GlobalFunction.SetDoubleValue(row["amountdeposited"]).ToString() +  "\"";

				}
				else
				{
					strReturn += " <ForeignAccounts ";
				}
				if (GlobalFunction.SetString(row["bankname"]) == null)
				{
					row["bankname"] = "";
				}
				else
				{
					row["bankname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["bankname"]).Trim());
				}
				if (GlobalFunction.SetString(row["bankname"]) != "")
				{
					strReturn = strReturn + " bankname=\"" + GlobalFunction.SetString(row["bankname"]).Trim() + "\"";

				}
				if (GlobalFunction.SetDateTimeValue(row["dateacct"]) != Convert.ToDateTime(null))
				{
					strReturn = strReturn + " dateacct=\"" + GlobalFunction.SetDateTimeValue(row["dateacct"]).ToShortDateString() + "\"";
				}
				if (TaxYear > 2007)
                {
					strReturn = strReturn + " fbanum=\"" + intfbanum.ToString() + "\"";
                }

				if (GlobalFunction.SetString(row["nameintermediary"]) == null)
				{
					row["nameintermediary"] = "";
				}
				else
				{
					row["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nameintermediary"]).Trim());
				}
				if (GlobalFunction.SetString(row["nameintermediary"]) != "") 
				{
					strReturn = strReturn + " nameintermediary=\"" + GlobalFunction.SetString(row["nameintermediary"]).Trim() + "\"";
				}
				strReturn += " spouse=\"false\"/>";
				// The spouse element reads amountdepositedspouse, banknamespouse, dateacctspouse
				// and nameintermediaryspouse. The row needs these columns, since the indexer
				// throws for a column name that does not exist.
				if (GlobalFunction.SetDoubleValue(row["amountdepositedspouse"]) > 0)
				{
					strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + GlobalFunction.SetDoubleValue(row["amountdepositedspouse"]).ToString() +  "\"";
				}
				else
				{
					strReturn += " <ForeignAccounts ";
				}
				// The cleaned spouse bank name is written back into the row, as with the taxpayer
				// columns.
				if (GlobalFunction.SetString(row["banknamespouse"]) == null)
				{
					row["banknamespouse"] = "";
				}
				else
				{
					row["banknamespouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["banknamespouse"]).Trim());
				}
				if (GlobalFunction.SetString(row["banknamespouse"]) != "")
				{
					strReturn = strReturn + " bankname=\"" + GlobalFunction.SetString(row["banknamespouse"]).Trim() + "\"";
				}
				if (GlobalFunction.SetDateTimeValue(row["dateacctspouse"]) != Convert.ToDateTime(null))
				{
					strReturn = strReturn + " dateacct=\"" + GlobalFunction.SetDateTimeValue(row["dateacctspouse"]).ToShortDateString() + "\"";
				}
				// For years after 2007 the spouse element gets the same number as the taxpayer
				// element of its row. A second row would give both of its elements fbanum="1".
				if (TaxYear > 2007)
                {
					strReturn = strReturn + " fbanum=\"" + intfbanum.ToString() + "\"";
                }

				// The spouse intermediary name is cleaned and written back into the row the same
				// way.
				if (GlobalFunction.SetString(row["nameintermediaryspouse"]) == null)
				{
					row["nameintermediaryspouse"] = "";
				}
				else
				{
					row["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nameintermediaryspouse"]).Trim());
				}
                if (GlobalFunction.SetString(row["nameintermediaryspouse"]) != "")
                {
					strReturn = strReturn + " nameintermediary=\"" + GlobalFunction.SetString(row["nameintermediaryspouse"]).Trim() + "\"";
				}
				strReturn += " spouse=\"true\"/>";
				// The counter advances once per row, after the spouse element is closed.
				intfbanum = intfbanum + 1;
			}
			return strReturn;
		}

		/// <summary>
		/// Returns foreign account information to be put into XML
		/// </summary>
		/// <param name="DTBLForeignAccounts">Data Table of foreign account information</param>
		/// <returns>XML for return</returns>
		public string ForeignAccountsReturn1(DataTable DTBLForeignAccounts, int TaxYear)
		{
			// Spouse-filled variant without a details table. For years after 2020 the result
			// starts directly with the first account element.
			int intfbanum=0;
			string strReturn="";
			if (TaxYear <= 2020)
			{
				strReturn += "<ForeignAccountDetails>";
			}
			foreach (DataRow row in DTBLForeignAccounts.Rows)
			{
				// The taxpayer half of each row follows the same rules as the other builders.
				if (GlobalFunction.SetDoubleValue(row["amountdeposited"]) > 0)
				{
					strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + GlobalFunction.SetDoubleValue(row["amountdeposited"]).ToString() + "\"";

				}
				else
				{
					strReturn += " <ForeignAccounts ";
				}
				if (GlobalFunction.SetString(row["bankname"]) == null)
				{
					row["bankname"] = "";
				}
				else
				{
					row["bankname"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["bankname"]).Trim());
				}
				if (GlobalFunction.SetString(row["bankname"]) != "")
				{
					strReturn = strReturn + " bankname=\"" + GlobalFunction.SetString(row["bankname"]).Trim() + "\"";

				}
				if (GlobalFunction.SetDateTimeValue(row["dateacct"]) != Convert.ToDateTime(null))
				{
					strReturn = strReturn + " dateacct=\"" + GlobalFunction.SetDateTimeValue(row["dateacct"]).ToShortDateString() + "\"";
				}
				if (TaxYear > 2007)
				{
					strReturn = strReturn + " fbanum=\"" + intfbanum.ToString() + "\"";
				}

				if (GlobalFunction.SetString(row["nameintermediary"]) == null)
				{
					row["nameintermediary"] = "";
				}
				else
				{
					row["nameintermediary"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nameintermediary"]).Trim());
				}
				if (GlobalFunction.SetString(row["nameintermediary"]) != "")
				{
					strReturn = strReturn + " nameintermediary=\"" + GlobalFunction.SetString(row["nameintermediary"]).Trim() + "\"";
				}
				strReturn += " spouse=\"false\"/>";
				// The spouse amount is emitted only when positive. For example, a spouse amount of
				// 0 yields the bare ' <ForeignAccounts ' start.
				if (GlobalFunction.SetDoubleValue(row["amountdepositedspouse"]) > 0)
				{
					strReturn = strReturn + " <ForeignAccounts amountdeposited=\"" + GlobalFunction.SetDoubleValue(row["amountdepositedspouse"]).ToString() + "\"";
				}
				else
				{
					strReturn += " <ForeignAccounts ";
				}
				if (GlobalFunction.SetString(row["banknamespouse"]) == null)
				{
					row["banknamespouse"] = "";
				}
				else
				{
					row["banknamespouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["banknamespouse"]).Trim());
				}
				if (GlobalFunction.SetString(row["banknamespouse"]) != "")
				{
					strReturn = strReturn + " bankname=\"" + GlobalFunction.SetString(row["banknamespouse"]).Trim() + "\"";
				}
				if (GlobalFunction.SetDateTimeValue(row["dateacctspouse"]) != Convert.ToDateTime(null))
				{
					strReturn = strReturn + " dateacct=\"" + GlobalFunction.SetDateTimeValue(row["dateacctspouse"]).ToShortDateString() + "\"";
				}
				// Unlike the plain variant, the spouse fbanum here appears only for years after
				// 2007.
				if (TaxYear > 2007)
				{
					strReturn = strReturn + " fbanum=\"" + intfbanum.ToString() + "\"";
				}

				if (GlobalFunction.SetString(row["nameintermediaryspouse"]) == null)
				{
					row["nameintermediaryspouse"] = "";
				}
				else
				{
					row["nameintermediaryspouse"] = GlobalFunction.ChangeText(GlobalFunction.SetString(row["nameintermediaryspouse"]).Trim());
				}
				if (GlobalFunction.SetString(row["nameintermediaryspouse"]) != "")
				{
					strReturn = strReturn + " nameintermediary=\"" + GlobalFunction.SetString(row["nameintermediaryspouse"]).Trim() + "\"";
				}
				strReturn += " spouse=\"true\"/>";
				// Both elements of the row share the number written before this increment.
				intfbanum = intfbanum + 1;
			}
			return strReturn;
		}
	}
}
