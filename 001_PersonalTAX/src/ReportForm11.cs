/*
 * Builds part of a DevExpress report: WriteTextHeader places a word-wrapped label in the
 * GrpHeaderNameDetail band, and GetFontStyle turns a style string into a FontStyle for it. The
 * FillCalcDataSet family runs a SQL Server query per call, filtered by BriteRel.ClientID and
 * BriteRel.PTaxYearID. Each stores the result in one of several DataSet fields and sets
 * boolRecordExist or boolPrintViewRecordExist from its first table's row count. GetValue reads
 * single fields from the first row of a loaded set, and the Set*Value helpers convert raw values,
 * falling back to a default on failure. Each fill replaces the previous contents of its target
 * field, so callers must read a set before the next fill into that same field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{

	public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Creates an XRLabel at intLeft and intTempTop with width intWidth and height intBottom
		/// minus intTempTop, styles it, and adds it to GrpHeaderNameDetail only when strText is not
		/// empty. The returned value is intTempTop unchanged, not the bottom of the label, so
		/// callers that stack labels must work out the next top themselves.
		/// </summary>
		public int WriteTextHeader(int intLeft, int intTempTop, int intRight, int intBottom, int intWidth, string strText, string Alignment, string FontName, string FontStyle, string strColor, int FontSize)
		{
			XRLabel textbox = new XRLabel();

			int intTempFontStyle = -1;

			int intTempBold = -1;
			int intTempUnderLine = -1;
			int intTempItalic = -1;
			int intTempStrickOut = -1;

			intTempBold = FontStyle.ToUpper().IndexOf("BOLD");
			intTempUnderLine = FontStyle.ToUpper().IndexOf("UNDERLINED");
			intTempItalic = FontStyle.ToUpper().IndexOf("ITALIC");
			intTempStrickOut = FontStyle.ToUpper().IndexOf("STRIKEOUT");


			// Alignment is matched case-insensitively by substring. RIGHT is tested after LEFT, so
			// a string containing both ends as TopRight, and a string containing neither leaves
			// the label's default alignment.
			if(Alignment.ToUpper().IndexOf("LEFT") >= 0)
			{
				textbox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			}
			if(Alignment.ToUpper().IndexOf("RIGHT") >= 0)
			{
				textbox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			}
			int intTempCenter = Alignment.ToUpper().IndexOf("CENTER");
			int intTempJustify = Alignment.ToUpper().IndexOf("FULL");

			// An empty font name falls back to Tahoma and a size of 0 falls back to 8 points; any
			// other size, including a negative one, is passed straight to the Font constructor.
			if(FontName == "")
			{
				FontName = "Tahoma";
			}
			if(FontSize == 0)
			{
				FontSize = 8;
			}

			// Turning off these ParentStyleUsing flags makes the label use its own font, colors
			// and borders instead of inheriting them from the band it is added to.
			textbox.ParentStyleUsing.UseBackColor = false;
			textbox.ParentStyleUsing.UseBorderColor = false;
			textbox.ParentStyleUsing.UseBorders = false;
			textbox.ParentStyleUsing.UseBorderWidth = false;
			textbox.ParentStyleUsing.UseFont = false;
			textbox.ParentStyleUsing.UseForeColor = false;


			textbox.Left = intLeft;
			textbox.WordWrap = true;
			
			textbox.Width = intWidth;
						
			textbox.Text = strText;

			textbox.KeepTogether = true;
			textbox.CanGrow = true;
			textbox.CanShrink = true;
			textbox.Multiline = true;


			// No check is made that intBottom is below intTempTop. For example, top 10 and bottom
			// 30 give a height of 20, while top 30 and bottom 10 give -20.
			int intTempHeight = intBottom - intTempTop;

            textbox.Height = intTempHeight;
			textbox.Top = intTempTop;

			FontStyle FontStyleTemp = System.Drawing.FontStyle.Regular;
			
			// The style comes from GetFontStyle with the caller's original casing, so "Bold,
			// Italic" gives Bold|Italic but "bold" gives Regular.
			FontStyleTemp = GetFontStyle(FontStyle); 
			textbox.Font = new Font(FontName, (float)FontSize, FontStyleTemp);
			
			
			StringFormat sf = new StringFormat();
			sf.FormatFlags = StringFormatFlags.FitBlackBox;
			// CanGrow is switched back to false here, overriding the true set earlier, so an added
			// label keeps its computed height while still being allowed to shrink.
			if(strText != "")
			{
				textbox.KeepTogether = true;
				textbox.CanGrow = false;
				textbox.CanShrink = true;

				GrpHeaderNameDetail.Controls.Add(textbox);
			}

			return intTempTop;
		}

		/// <summary>
		/// Matches the whole string exactly and case-sensitively against comma-separated lists
		/// written in the order Bold, Italic, Underline, Strikeout, then ORs the matching flags
		/// together. Any other text yields Regular, including "Italic, Bold", "Underline, Bold" or
		/// a different spacing after the comma.
		/// </summary>
		private FontStyle GetFontStyle(string strTempFontStyle)
		{

			FontStyle FontStyleTemp = FontStyle.Regular;

			FontStyleTemp = FontStyle.Regular;
			if(strTempFontStyle.IndexOf("Regular") >= 0)
			{
				FontStyleTemp = FontStyle.Regular;
			}
			if(strTempFontStyle == "Strikeout")
			{
				FontStyleTemp = FontStyle.Strikeout;
			}
			if(strTempFontStyle == "Underline")
			{
				FontStyleTemp = FontStyle.Underline;
			}
			if(strTempFontStyle == "Underline, Strikeout")
			{
				FontStyleTemp = FontStyle.Underline;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
			}
			if(strTempFontStyle == "Bold")
			{
				FontStyleTemp = FontStyle.Bold;
			}
			if(strTempFontStyle == "Bold, Underline")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Underline;
			}
			if(strTempFontStyle == "Bold, Strikeout")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
			}
			if(strTempFontStyle == "Bold, Underline, Strikeout")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
				FontStyleTemp = FontStyleTemp | FontStyle.Underline;
			}

			if(strTempFontStyle == "Italic")
			{
				FontStyleTemp = FontStyle.Italic;
			}
			if(strTempFontStyle == "Italic, Underline")
			{
				FontStyleTemp = FontStyle.Italic;
				FontStyleTemp = FontStyleTemp | FontStyle.Underline;
			}
			if(strTempFontStyle == "Italic, Strikeout")
			{
				FontStyleTemp = FontStyle.Italic;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
			}
			if(strTempFontStyle == "Italic, Underline, Strikeout")
			{
				FontStyleTemp = FontStyle.Italic;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
				FontStyleTemp = FontStyleTemp | FontStyle.Underline;
			}

			if(strTempFontStyle == "Bold, Italic")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Italic;
			}
			if(strTempFontStyle == "Bold, Italic, Underline, Strikeout")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Italic;
				FontStyleTemp = FontStyleTemp | FontStyle.Underline;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
			}
			if(strTempFontStyle == "Bold, Italic, Strikeout")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Italic;
				FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
			}
			if(strTempFontStyle == "Bold, Italic, Underline")
			{
				FontStyleTemp = FontStyle.Bold;
				FontStyleTemp = FontStyleTemp | FontStyle.Italic;
				FontStyleTemp = FontStyleTemp | FontStyle.Underline;
			}

			return FontStyleTemp;
		}

			
		/// <summary>
		/// Loads every PTaxCalculations row for the current client and tax year into
		/// PTaxCalcDataSet, which the one-argument GetValue reads. boolRecordExist is only ever set
		/// to true here; when no rows come back, it keeps whatever value it had before.
		/// </summary>
		private void FillCalcDataSet()
		{

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT * from PTaxCalculations where ClientID=@ClientID and PTaxYearID=@PTaxYearID"; 
			myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxCalcDataSet = dsTemp_Calc;

			if(PTaxCalcDataSet.Tables[0].Rows.Count > 0)
			{
				boolRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();
		}

		/// <summary>
		/// Selects all columns from the named table for the current client and tax year into
		/// PTaxPrintViewDataSet. The table name is joined into the SQL text as given, and a
		/// per-table ORDER BY is appended for the tables listed.
		/// </summary>
		private void FillCalcDataSet(string strTable)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT * from " + strTable;
			strSelect = strSelect + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID"; 

			

			if(strTable == "PTaxSelfEmployedIncome")
			{
				strSelect = strSelect + " order by tradeno";
			}
			if(strTable == "PTaxForeignLifePolicies")
			{
				strSelect = strSelect + " order by flnum";
			}
			if(strTable == "PTaxOtherOffShoreFunds")
			{
				strSelect = strSelect + " order by oonum";
			}
			if(strTable == "PTaxForeignAccounts")
			{
				strSelect = strSelect + " order by fbanum";
			}
			if(strTable == "PTaxOffShoreFunds")
			{
				strSelect = strSelect + " order by ofanum";
			}
			if(strTable == "PTaxPersonalTaxCreditsChild")
			{
				strSelect = strSelect + " order by OrderNo";
			}
            // The else binds only to the PTaxWeekEmployment test. PTaxClientPayment therefore gets
            // its extra filter appended straight after the WHERE clause, and it needs no ORDER BY
            // ahead of it because that table is given none.
            if (strTable == "PTaxWeekEmployment")
            {
                strSelect = strSelect + " order by OrderNo";
            }

            else if (strTable == "PTaxClientPayment")
            {
                strSelect = strSelect + " and TaxYear = @TaxYear";
            }

            myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			// The @TaxYear value is supplied only for PTaxClientPayment, matching the placeholder
			// added above. Both table checks must change together, or the query will reference an
			// undeclared parameter or carry an unused one.
			if (strTable == "PTaxClientPayment")
			{
				dscomd_Calc.SelectCommand.Parameters.AddWithValue("@TaxYear", BriteRel.TaxYear);
			}
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet = dsTemp_Calc;

			if(PTaxPrintViewDataSet.Tables[0].Rows.Count > 0)
			{
				boolPrintViewRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();
		}

		/// <summary>
		/// Works like FillCalcDataSet(string), but with its own ordering list and storing the
		/// result in PTaxPrintViewDataSet1. Tables not named in the else-if chain get no ORDER BY,
		/// so their row order is whatever the server returns.
		/// </summary>
		private void FillCalcDataSetNew(string strTable)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT * from " + strTable;
			strSelect = strSelect + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID"; 

			

			if(strTable == "PTaxBESCert2008")
			{
				strSelect = strSelect + " order by positionno";
			}
			else if(strTable == "PTaxFilmCert2008")
			{
				strSelect = strSelect + " order by positionno";
			}
			else if(strTable == "PTaxInvestmentUndertakings")
			{
				strSelect = strSelect + " order by InvestmentUndertakingsno";
			}
			else if(strTable == "PTaxEii3ACert")
			{
				strSelect = strSelect + " order by positionno";
			}
			else if(strTable == "PTaxWeekEmployment" || strTable == "PTaxCertsyearbefore" )
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTAXStaySpends")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTAXSharescurrentyearsheldminsevenyear")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxSharesissuedincurrentyearafterbudget")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxMandatoryDisclosure2")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxMandatoryDisclosure")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxRentalReliefSectionS97")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxForeignEmpTransBorder")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxSCIinvestments")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxSharesissuedincurrentyear")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxSCIinvestmentssevenyears")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxSharesissuedthreemonthsbefore")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxRenttaxAddrlist")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxInterestPaidTaxDeduction")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxMortgageInterest")
			{
				strSelect = strSelect + " order by OrderNo";
			}
			else if(strTable == "PTaxRRPRInfoList")
			{
				strSelect = strSelect + " order by OrderNo";
			}

            myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet1 = dsTemp_Calc;

			if(PTaxPrintViewDataSet1.Tables[0].Rows.Count > 0)
			{
				boolPrintViewRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();
		}

		/// <summary>
		/// Restricts the query further to one trade number and stores the result in
		/// PTaxPrintViewDataSet1, the same field FillCalcDataSetNew fills. A call to either method
		/// replaces the other's data.
		/// </summary>
		private void FillCalcDataSetByTrade(string strTable, int intTradeNo)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT * from " + strTable;
			strSelect = strSelect + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID And tradeno = @TradeNo"; 

			if(strTable == "PTaxqualifyingCert")
			{
				strSelect = strSelect + " order by OrderNo";
			}

			myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@TradeNo", intTradeNo);
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet1 = dsTemp_Calc;

			if(PTaxPrintViewDataSet1.Tables[0].Rows.Count > 0)
			{
				boolPrintViewRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();

		}

		/// <summary>
		/// Uses the same ordering rules as FillCalcDataSet(string), except PTaxWeekEmployment is
		/// not sorted, and stores the result in PTaxPrintViewDataSet3. The else below binds only to
		/// the PTaxPersonalTaxCreditsChild test.
		/// </summary>
		private void FillCalcDataSet2014(string strTable)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT * from " + strTable;
			strSelect = strSelect + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID"; 

			if(strTable == "PTaxSelfEmployedIncome")
			{
				strSelect = strSelect + " order by tradeno";
			}
			if(strTable == "PTaxForeignLifePolicies")
			{
				strSelect = strSelect + " order by flnum";
			}
			if(strTable == "PTaxOtherOffShoreFunds")
			{
				strSelect = strSelect + " order by oonum";
			}
			if(strTable == "PTaxForeignAccounts")
			{
				strSelect = strSelect + " order by fbanum";
			}
			if(strTable == "PTaxOffShoreFunds")
			{
				strSelect = strSelect + " order by ofanum";
			}
			if(strTable == "PTaxPersonalTaxCreditsChild")
			{
				strSelect = strSelect + " order by OrderNo";
			}

            else if (strTable == "PTaxClientPayment")
            {
                strSelect = strSelect + " and TaxYear = @TaxYear";
            }

			myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			if (strTable == "PTaxClientPayment")
			{
				dscomd_Calc.SelectCommand.Parameters.AddWithValue("@TaxYear", BriteRel.TaxYear);
			}
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet3 = dsTemp_Calc;

			if(PTaxPrintViewDataSet3.Tables[0].Rows.Count > 0)
			{
				boolPrintViewRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();

		}

		/// <summary>
		/// Stores its result in PTaxPrintViewDataSet2. Its separate if statements are mutually
		/// exclusive because each one compares against a different table name.
		/// </summary>
		private void FillCalcDataSetNew2014(string strTable)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT * from " + strTable;
			strSelect = strSelect + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID"; 

			

			if(strTable == "PTaxBESCert2008")
			{
				strSelect = strSelect + " order by positionno";
			}
			if(strTable == "PTaxFilmCert2008")
			{
				strSelect = strSelect + " order by positionno";
			}
			if(strTable == "PTaxInvestmentUndertakings")
			{
				strSelect = strSelect + " order by InvestmentUndertakingsno";
			}
			if(strTable == "PTaxCertsthreeyearsbefore")
			{
				strSelect = strSelect + " order by OrderNo";
			}

			myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet2 = dsTemp_Calc;

			if(PTaxPrintViewDataSet2.Tables[0].Rows.Count > 0)
			{
				boolPrintViewRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();
		}

		private void FillCalcDataSet2020(string strFields, string strTable)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);
			
			string strSelect = "SELECT " + strFields  + " from " + strTable;
			strSelect = strSelect + " where ClientID=@ClientID and PTaxYearID=@PTaxYearID"; 

			myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter(strSelect, myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
			dscomd_Calc.SelectCommand.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet3 = dsTemp_Calc;

			if(PTaxPrintViewDataSet3.Tables[0].Rows.Count > 0)
			{
				boolPrintViewRecordExist = true;
			}
			dscomd_Calc.Dispose();
			myConnection.Close();
		}
		
		/// <summary>
		/// Runs the caller's complete SQL text with no parameters and stores the result in
		/// PTaxPrintViewDataSet3. boolPrintViewRecordExist is left false whatever the result, so
		/// callers needing a row count must inspect the DataSet themselves.
		/// </summary>
		private void FillCalcDataSet2021(string strSelectSQLComm)
		{
			boolPrintViewRecordExist = false;

			SqlConnection myConnection = new SqlConnection(connStr);

			myConnection.Open();
			SqlDataAdapter dscomd_Calc = new SqlDataAdapter( strSelectSQLComm , myConnection);
			dscomd_Calc.SelectCommand.CommandType = CommandType.Text;
			DataSet dsTemp_Calc = new DataSet();
			dscomd_Calc.Fill(dsTemp_Calc);
			this.PTaxPrintViewDataSet3 = dsTemp_Calc;
		
			dscomd_Calc.Dispose();
			myConnection.Close();
		}

		/// <summary>
		/// Returns the named field from the first row of PTaxCalcDataSet, trimmed. Any failure,
		/// such as no rows, an unknown column or an unloaded set, yields an empty string, and a
		/// database null also becomes an empty string through ToString.
		/// </summary>
		private string GetValue(string strField) 
		{
			string strTemp = "";

			try
			{
				strTemp = PTaxCalcDataSet.Tables[0].Rows[0][strField].ToString().Trim();
			}
			catch
			{
			}
			return strTemp;
		}
		/// <summary>
		/// Same lookup on a caller-supplied set, but without trimming, so a stored value of "  12 "
		/// is returned with its spaces.
		/// </summary>
		private string GetValue(DataSet dsPrint, string strField) 
		{
			string strTemp = "";

			try
			{
				strTemp = dsPrint.Tables[0].Rows[0][strField].ToString();
			}
			catch
			{

			}
			return strTemp;
		}
		/// <summary>
		/// Returns 0 when the conversion throws, for example on DBNull or the text "abc". A null
		/// reference also converts to 0, so a result of 0 cannot be told apart from a stored zero.
		/// </summary>
		private static double SetDoubleValue(object Val)
		{
			double intTemp = 0;

			try
			{
				intTemp = Convert.ToDouble(Val);
			}
			catch{}

			return intTemp;
		}

		/// <summary>
		/// DateTime(1,1,1) is DateTime.MinValue and serves as the result for any value that fails
		/// to convert. Convert.ToDateTime(null) gives the same value.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{
			DateTime dt = new DateTime(1,1,1);
			try
			{
				dt = Convert.ToDateTime(Val);
			}
			catch{}
			return dt	;
		}

		/// <summary>
		/// Convert.ToInt32 rounds a double to the nearest even integer, so 2.5 becomes 2 and 3.5
		/// becomes 4. The string "2.5", an out-of-range number and DBNull all throw and come back
		/// as 0.
		/// </summary>
		private static int SetIntegerValue(Object Val)
		{
			int intTemp = 0;

			try
			{
				intTemp = Convert.ToInt32(Val);
			}
			catch{}

			return intTemp;
		}

	}
}
