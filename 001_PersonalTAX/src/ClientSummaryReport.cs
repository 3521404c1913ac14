/*
 * Builds an A4 summary report of personal tax returns for the tax year in BriteRel.CSTaxYear. The
 * constructor sets the caption and calls PreviewReport, which picks GroupHeader1 as the drawing
 * band, works out the usable page height and hands off to PrepareData. PrepareData runs
 * record-count queries through RelateFunctions and turns the counts into strings. It places them
 * as absolutely positioned labels through WriteText, moving the shared intTop cursor down and
 * growing detailband to match. It ends with a frame drawn from separate lines around a pie chart
 * that splits the tax clients into submitted, incomplete and not created. The layout state lives
 * in the fields detailband, intTop and intGrpNo, so PreviewReport must run before any of the
 * drawing helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
namespace Personal_TAX
{
	/// <summary>
	/// Summary description for ClientSummaryReport.
	/// </summary>
	public class ClientSummaryReport : DevExpress.XtraReports.UI.XtraReport
	{
		private const string GET_HEADING_VALUE_FROM_DATABASE = "GET_HEADING_VALUE_FROM_DATABASE";
		private const string VALUE_ONLY = "VALUE_ONLY";
		/// <summary>
		/// Instance-level data holders; nothing in the report body below reads ds, connStr or dt.
		/// </summary>
		private DataSet ds = new DataSet();
        private string connStr = BriteRel.ConnectionString;
		DataTable dt = new DataTable("Calculations");
		public bool boolRecordExist;
        private bool boolTopLine = true;
        private bool boolDoubleUnderLine = true;
        /// <summary>
        /// Usable height of one page for the drawing band. PreviewReport overwrites the 1169 start
        /// value with 1169 minus the page header, name header, page footer and 25, which is 1074
        /// with the designer heights.
        /// </summary>
        private int intPageHeight = 1169;
		/// <summary>
		/// The band that WriteText, DrawBox and DrawHBox add their controls to. It is null until
		/// PreviewReport looks up "GroupHeader1", so every drawing call depends on PreviewReport
		/// having run first.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand detailband;
		/// <summary>
		/// Vertical cursor inside detailband. PrepareData resets it to 50 and moves it down by hand
		/// after each WriteText call, because WriteText returns the top it was given rather than
		/// the next free position.
		/// </summary>
		private int intTop=2;
		/// <summary>
		/// Source table for GetValue, which reads only the first row of its first table.
		/// </summary>
		public DataSet PTaxCalcDataSet;
		public DataSet PTaxPrintViewDataSet;
		/// <summary>
		/// Number N of the current "GroupHeaderN" band. PreviewReport sets it to 1, and IsPageBreak
		/// steps it to the next band.
		/// </summary>
		private int intGrpNo=0;
		private bool boolForm11Print = false;
		private bool boolPrintViewRecordExist = false;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRControlStyle Title;
		private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
		private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
		private DevExpress.XtraReports.UI.XRControlStyle DataField;
		private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLabel lbl_ReportCaption;
		private DevExpress.XtraReports.UI.XRControlStyle StyleMainHeading1;
		private DevExpress.XtraReports.UI.XRControlStyle StyleOrdinaryHeading1;
		private DevExpress.XtraReports.UI.XRControlStyle SingleLineStyle;
		private DevExpress.XtraReports.UI.XRControlStyle DoubleLineStyle;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel lblProduceOn;
		private DevExpress.XtraReports.UI.XRLine xrLine6;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GrpHeaderNameDetail;
        private XRChart xrChart1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The order matters here: the tax year must be defaulted before the caption is built and
		/// before PreviewReport runs, because both the caption text and every year-filtered query
		/// read BriteRel.CSTaxYear.
		/// </summary>
		public ClientSummaryReport(string strReportName)
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();

            // A tax year of 0 stands for "not chosen", and the schema year replaces it. The value
            // is written back to the shared BriteRel setting, so later readers see the defaulted
            // year too.
            if (BriteRel.CSTaxYear == 0) BriteRel.CSTaxYear = BriteRel.SchemaYear;

            // For example, with CSTaxYear 2017 the page header shows "Tax Return Summary Report
            // 2017".
            lbl_ReportCaption.Text = "Tax Return Summary Report " + BriteRel.CSTaxYear.ToString();

            // Builds the whole report body at construction time, so the instance is complete as
            // soon as the constructor returns.
            PreviewReport();//Output
            
		}
		
		
		
		#region Drawing,Text,Summary

        public void DrawPicture(int intLeft, int intTempTop, int intRight, int intBottom)
        { }

		//Function to Draw the box
		public void DrawBox(int intLeft,int intTempTop,int intRight,int intBottom)
		{
			// Draws only the top edge of a box: one horizontal line, 1 unit high, from intLeft to
			// intRight at intTempTop. intBottom does not affect the line, so the callers build a
			// full frame from separate horizontal and side lines.
			DevExpress.XtraReports.UI.XRLine myLine =  new DevExpress.XtraReports.UI.XRLine();
			myLine.Left=intLeft;
			myLine.Top=intTempTop;
			myLine.Height=1;
			myLine.Width=intRight-intLeft;
			detailband.Controls.Add(myLine);
		}
        public void DrawHBox(int intLeft, int intTempTop)
        {
            DevExpress.XtraReports.UI.XRLine myLine = new DevExpress.XtraReports.UI.XRLine();
            myLine.Left = intLeft;
            myLine.Top = intTempTop+1;
            myLine.Height = 240;
            myLine.Width = 4;
            // BackSlant runs the line from the top-left to the bottom-right corner of its
            // 4-unit-wide bounds, so the side is almost vertical.
            myLine.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            detailband.Controls.Add(myLine);
        }

		//Function to Write text
		public int WriteText(int intLeft, int intTempTop, int intRight, int intBottom, int intWidth, string strText,string Alignment,string FontName,string FontStyle,string strColor,int FontSize)
		{
			// Creates one label in detailband and returns intTempTop unchanged. The caller owns
			// the vertical cursor and must add the row height itself.
			DevExpress.XtraReports.UI.XRLabel myLabel = new DevExpress.XtraReports.UI.XRLabel();
			int intboldstyle = FontStyle.ToUpper().IndexOf("BOLD");
			int intunderlinestyle = FontStyle.ToUpper().IndexOf("UNDERLINED");
			int intitaliicstyle = FontStyle.ToUpper().IndexOf("ITALIC");  
			int intstrieoutstyle = FontStyle.ToUpper().IndexOf("STRIKEOUT");
			// The three alignment checks are independent and run in order, so a later match wins.
			// For example, "Left Center" ends as TopCenter, and a string with none of the words
			// keeps the label's default alignment.
			if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
			{
				myLabel.TextAlignment = TextAlignment.TopLeft;
			}
			if (Alignment.ToUpper().IndexOf("RIGHT") >= 0)
			{
				myLabel.TextAlignment = TextAlignment.TopRight;
			}
			if (Alignment.ToUpper().IndexOf("CENTER") >= 0)
			{
				myLabel.TextAlignment = TextAlignment.TopCenter;
			}
			int intjuFullstyle = Alignment.ToUpper().IndexOf("FULL");
			//Init Font Name and Size
			if (FontName == "")
			{
				FontName = "Tahoma";
			}
			if (FontSize == 0 )
			{
				FontSize = 8;
			}
			
			// Stops the label from inheriting these properties from the band's style, so the font
			// set below is the one that prints.
			myLabel.ParentStyleUsing.UseBackColor = false;
			myLabel.ParentStyleUsing.UseBorderColor = false;
			myLabel.ParentStyleUsing.UseBorders = false;
			myLabel.ParentStyleUsing.UseBorderWidth = false;
			myLabel.ParentStyleUsing.UseFont = false;
			myLabel.ParentStyleUsing.UseForeColor = false;
			
			myLabel.Left = intLeft;
			myLabel.WordWrap = true;
			// Width comes from intWidth, not from intRight - intLeft. For example, the count cells
			// pass bounds 410 to 490 but a width of 100.
			myLabel.Width = intWidth;
			
			myLabel.Width = intWidth;
			
			myLabel.Text = strText;
			myLabel.KeepTogether = true;
			myLabel.CanGrow = true;
			myLabel.CanShrink = true;
			myLabel.Multiline = true;
			// Height is the difference between the two vertical bounds. Every PrepareData row
			// passes intTop and intTop + 18, which gives 18.
			int number = intBottom - intTempTop;
			myLabel.Height = number;
			myLabel.Top = intTempTop;
			System.Drawing.FontStyle currentFontStyle;
			// The FontStyle text is passed as given; GetFontStyle matches exact strings, so "Bold"
			// becomes bold while "BOLD" or "" stays regular.
			currentFontStyle = GetFontStyle(FontStyle);
			myLabel.Font = new Font(FontName,FontSize, currentFontStyle);
			StringFormat strFormatCell = new StringFormat();
			strFormatCell.FormatFlags = StringFormatFlags.FitBlackBox;
			// An empty text adds nothing to the band. A zero count still prints, because it
			// arrives as the string "0".
			if (strText != "")
			{
				myLabel.KeepTogether = true;
				// CanGrow is reset to false just before the label is added, so the fixed height
				// computed above is what is used.
				myLabel.CanGrow = false;
				myLabel.CanShrink = true;
				detailband.Controls.Add(myLabel);
			}
			return intTempTop;
		}
		public void DrawBoxHeader(int intLeft,int intTempTop,int intRight,int intBottom)
		{
			// Same top-edge line as DrawBox, but added to GrpHeaderNameDetail instead of
			// detailband.
			DevExpress.XtraReports.UI.XRLine myLine =  new DevExpress.XtraReports.UI.XRLine();
			myLine.Left=intLeft;
			myLine.Top=intTempTop;
			myLine.Height=1;
			myLine.Width=intRight-intLeft;
			GrpHeaderNameDetail.Controls.Add(myLine);
		}
		//Function to Write text
		public int WriteTextHeader(int intLeft, int intTempTop, int intRight, int intBottom, int intWidth, string strText,string Alignment,string FontName,string FontStyle,string strColor,int FontSize)
		{
			// Same as WriteText but adds the label to GrpHeaderNameDetail. Only LEFT and RIGHT set
			// an alignment here, so "Center" keeps the label's default.
			DevExpress.XtraReports.UI.XRLabel myLabel = new DevExpress.XtraReports.UI.XRLabel();
			int intboldstyle = FontStyle.ToUpper().IndexOf("BOLD");
			int intunderlinestyle = FontStyle.ToUpper().IndexOf("UNDERLINED");
			int intitaliicstyle = FontStyle.ToUpper().IndexOf("ITALIC");  
			int intstrieoutstyle = FontStyle.ToUpper().IndexOf("STRIKEOUT");
			if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
			{
				myLabel.TextAlignment = TextAlignment.TopLeft;
			}
			if (Alignment.ToUpper().IndexOf("RIGHT") >= 0)
			{
				myLabel.TextAlignment = TextAlignment.TopRight;
			}
			int intCenterstyle = Alignment.ToUpper().IndexOf("CENTER");
			int intjuFullstyle = Alignment.ToUpper().IndexOf("FULL");
			//Init Font Name and Size
			if (FontName == "")
			{
				FontName = "Tahoma";
			}
			if (FontSize == 0 )
			{
				FontSize = 8;
			}
			
			myLabel.ParentStyleUsing.UseBackColor = false;
			myLabel.ParentStyleUsing.UseBorderColor = false;
			myLabel.ParentStyleUsing.UseBorders = false;
			myLabel.ParentStyleUsing.UseBorderWidth = false;
			myLabel.ParentStyleUsing.UseFont = false;
			myLabel.ParentStyleUsing.UseForeColor = false;
			
			myLabel.Left = intLeft;
			myLabel.WordWrap = true;
			myLabel.Width = intWidth;
			
			myLabel.Width = intWidth;
			
			myLabel.Text = strText;
			myLabel.KeepTogether = true;
			myLabel.CanGrow = true;
			myLabel.CanShrink = true;
			myLabel.Multiline = true;
			int number = intBottom - intTempTop;
			myLabel.Height = number;
			myLabel.Top = intTempTop;
			System.Drawing.FontStyle currentFontStyle;
			currentFontStyle = GetFontStyle(FontStyle);
			myLabel.Font = new Font(FontName,FontSize, currentFontStyle);
			StringFormat strFormatCell = new StringFormat();
			strFormatCell.FormatFlags = StringFormatFlags.FitBlackBox;
			if (strText != "")
			{
				myLabel.KeepTogether = true;
				myLabel.CanGrow = false;
				myLabel.CanShrink = true;
				GrpHeaderNameDetail.Controls.Add(myLabel);
			}
			return intTempTop;
		}
		

		
		/// <summary>
		/// Maps a comma-separated style name to FontStyle flags by exact string match. Any text
		/// that does not match a listed form returns Regular, including other spacing or case such
		/// as "Bold,Italic" or "bold". The check for "Regular" uses IndexOf, so any string that
		/// contains it starts as Regular before the exact matches are tried.
		/// </summary>
		private System.Drawing.FontStyle GetFontStyle(string strTempFontStyle)
		{
			System.Drawing.FontStyle currentFontStyle=System.Drawing.FontStyle.Regular ;
			
			currentFontStyle = System.Drawing.FontStyle.Regular;
			if (strTempFontStyle.IndexOf("Regular")>=0)
			{
				currentFontStyle = System.Drawing.FontStyle.Regular;
			}
			if (strTempFontStyle == "Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Strikeout;
			}
			if (strTempFontStyle == "Underline")
			{
				currentFontStyle = System.Drawing.FontStyle.Underline;
			}
			if (strTempFontStyle == "Underline, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;
			}
			if (strTempFontStyle == "Bold")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold;
			}
			if (strTempFontStyle == "Bold, Underline")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline;
			}
			if (strTempFontStyle == "Bold, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout;
			}
			if (strTempFontStyle == "Bold, Underline, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout ;
			}
			if (strTempFontStyle == "Italic")
			{
				currentFontStyle = System.Drawing.FontStyle.Italic;
			}
			if (strTempFontStyle == "Italic, Underline")
			{
				currentFontStyle = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
			}
			if (strTempFontStyle == "Italic, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout ;
			}
			if (strTempFontStyle == "Italic, Underline, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;
			}
			if (strTempFontStyle =="Bold, Italic")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
			}
			if (strTempFontStyle == "Bold, Italic, Underline, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic |System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;
			}
			if (strTempFontStyle =="Bold, Italic, Strikeout")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout;
			}
			if (strTempFontStyle =="Bold, Italic, Underline")
			{
				currentFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;
			}
			return currentFontStyle;
		}
		private string GetValue(string strField)
		{
			// Returns the named column of the first row of PTaxCalcDataSet's first table as text.
			// Any failure, such as a null dataset, no rows or an unknown column name, is swallowed
			// and gives "".
			string strvalue="";
			try
			{
				strvalue = PTaxCalcDataSet.Tables[0].Rows[0][strField].ToString();
			}
			catch
			{
			}
			return strvalue;
		}
		/// <summary>
		/// Converts any value to double and returns 0 when the conversion throws. For example,
		/// "abc" gives 0, and a null also ends as 0.
		/// </summary>
		private static double SetDoubleValue(Object Val)
		{
			double decTempVal = 0;
			try
			{
				decTempVal = Convert.ToDouble(Val);
			}
			catch{;}
			return decTempVal;
		}
		/// <summary>
		/// Converts to DateTime with 1 January of year 1 as the fallback. PrepareData relies on
		/// that fallback being earlier than today, so an unmatched year prints 0 days.
		/// </summary>
		private static DateTime SetDateTimeValue(Object Val)
		{
			DateTime datTempVal = new DateTime(1,1,1);
			try
			{
				datTempVal = Convert.ToDateTime(Val);
			}
			catch{;}
			return datTempVal;
		}
		/// <summary>
		/// Converts to int, and 0 is the result for any value that throws during conversion, such
		/// as text or a number out of range.
		/// </summary>
		private static int SetIntegerValue(Object Val)
		{
			int intTempVal = 0;
			try
			{
				intTempVal = Convert.ToInt32(Val);
			}
			catch{;}
			return intTempVal;
		}
		#endregion
		public void PreviewReport()
		{
			// The name header is fixed at 18 units before the page height is computed, because
			// that height is subtracted below.
			int intHeading1Height = 18,intDetailheight=0;
            intGrpNo = 1;
            // Bands are looked up by name, so the designer must hold a band named "GroupHeader1".
            // It starts hidden in the designer and is made visible here because all of the report
            // body is drawn into it.
            detailband = this.Bands["GroupHeader" + intGrpNo.ToString()] as GroupHeaderBand;
			detailband.Visible = true;

            // Fills the footer label with the current local time and BriteRel.StaffCode, so the
            // footer shows who produced the report and when.
            lblProduceOn.Text = ("Produced on " + System.DateTime.Now.ToString()) + " by " + BriteRel.StaffCode;
			
			this.GrpHeaderNameDetail.Height = (int)intHeading1Height;

			// With the designer sizes this is 1169 - 27 - 18 - 25 - 25 = 1074. The values are the
			// A4 page height minus the page header, the name header, the page footer and a 25-unit
			// allowance.
			this.intPageHeight = 1169 - this.PageHeader.Height - this.GrpHeaderNameDetail.Height - this.PageFooter.Height - 25;
			PrepareData();
		}

        /// <summary>
        /// When intHeight reaches intPageHeight, drawing moves to the next "GroupHeaderN" band,
        /// which is set to start on a new page. The cursor is then reset to 2, so rows continue
        /// near the top of that band.
        /// </summary>
        private void IsPageBreak(int intHeight)
        {
			if (intHeight >= this.intPageHeight)
			{
				//Please note that this is based on Portrait
				intGrpNo ++;
				detailband = this.Bands["GroupHeader" + intGrpNo.ToString()] as GroupHeaderBand;
				detailband.PageBreak = PageBreak.BeforeBand ;
				detailband.Visible = true;
				intTop=2;;
			}
        }

        private void PrepareData()
		{
            intTop = 50;
            int totalclients = 0;
            // Shared SQL filter that keeps clients whose status is not "Closed", plus clients with
            // no status at all.
            string strClosedOrNote = "and (C.StatusID in (Select ID from ClientStatus where Description <>'Closed') or C.StatusID is null)";

            // Total tax clients: clients of type 'Client' that are flagged PTAXClient 'Yes' and
            // that are Individual or Sole Trader entities, or entity types copied from those two,
            // after the closed-status filter.
            totalclients = RelateFunctions.GetRecordCount(
                  "SELECT Count(*) AS Cnt FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' "
                  + "and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) "
                  + "and (C.PTAXClient='Yes') "                  
                  + strClosedOrNote);


            // Only the submitted count feeds the figures below. The incomplete figure is derived
            // from the totals rather than taken from the second count.
            int returnsSubmitted = RelateFunctions.CountSubmittedCompleted();
            int returnsincomplete = RelateFunctions.CountSubmittedNotCompleted();
            int returnsNotCreated = 0;

            
            // Databases at version 1.48 or later filter by the chosen tax year and apply the
            // closed-status filter. Earlier versions use the latest year found in
            // PtaxAccountingyear and omit the closed-status filter.
            if (RelateFunctions.NewShortVersionInfo() >= 1.48)
            {
                // Not Created counts tax clients with no PtaxAccountingyear row whose period ends
                // in the chosen year. For example, with CSTaxYear 2017, a client whose only row
                // ends in 2016 is counted.
                returnsNotCreated = RelateFunctions.GetRecordCount("SELECT Count(*) AS Cnt FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' "
                      + "and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) "
                      + "and (C.PTAXClient='Yes')  "                  
                      + strClosedOrNote + " and (c.ID not in (Select clientid from PtaxAccountingyear where year(periodto) = " + BriteRel.CSTaxYear.ToString() + " ))");
            }
            else
            {
                returnsNotCreated = RelateFunctions.GetRecordCount("SELECT Count(*) AS Cnt FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' "
                    + "and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) "
                    + "and (C.PTAXClient='Yes') "                  
                    + "and (c.ID not in (Select clientid from PtaxAccountingyear where year(periodto) = (select max(year(periodto)) from ptaxaccountingyear)))");
            }
            

            string strTotalClients = totalclients.ToString();
            string strReturnsSubmitted = returnsSubmitted.ToString();

            // Incomplete is derived rather than queried. For example, 100 clients with 40
            // submitted and 25 not created give 100 - (40 + 25) = 35.
            string strReturnsIncomplete = (totalclients - (returnsSubmitted + returnsNotCreated)).ToString();
            // Outstanding is incomplete plus not created, which simplifies to total minus
            // submitted: 35 + 25 = 60 in the example above.
            int intReturnsOutstanding = (totalclients - (returnsSubmitted + returnsNotCreated)) + returnsNotCreated;
            string strReturnsNotCreated = returnsNotCreated.ToString();
            
            string strReturnsOutstanding = intReturnsOutstanding.ToString();
            string strDays = "";
            try
            {
                // The deadline starts at the year-1 fallback. Years that match no branch keep it,
                // and the day count then becomes "0".
                DateTime datA = SetDateTimeValue(null);
                // The deadline is chosen by the first matching branch. Explicit tax years are
                // checked first, then the latest accounting year combined with the database
                // version. For example, CSTaxYear 2013 on version 1.48 or later skips the year
                // checks and takes the 15 November 2011 branch.
                if (BriteRel.CSTaxYear == 2018)
                    datA = new DateTime(2019, 11, 14);
                else if (BriteRel.CSTaxYear == 2017)
                    datA = new DateTime(2018, 11, 14);
                else if (BriteRel.CSTaxYear == 2016)
                    datA = new DateTime(2017, 11, 14);
                else if (BriteRel.CSTaxYear == 2012)
                    datA = new DateTime(2013, 11, 14);
                else if (BriteRel.CSTaxYear == 2011)
                    datA = new DateTime(2012, 11, 15);
                else if (RelateFunctions.GetMaxAccountingYear() == 2008 && RelateFunctions.NewShortVersionInfo() < 1.48)
                    datA = new DateTime(2009, 11, 16);
                else if (RelateFunctions.GetMaxAccountingYear() == 2010 || RelateFunctions.NewShortVersionInfo() >= 1.48)
                    datA = new DateTime(2011, 11, 15);
                else if (RelateFunctions.GetMaxAccountingYear() == 2009 || RelateFunctions.NewShortVersionInfo() >= 1.48)
                    datA = new DateTime(2010, 11, 16);
                // For a future deadline this is a TimeSpan string such as "10.00:00:00". A past
                // deadline instead becomes "0", and a negative span such as "-5.00:00:00" is never
                // shown.
                strDays = (datA - DateTime.Now.Date).ToString();
                if (datA < DateTime.Now.Date)
                    strDays = "0";
                else
                {
                    // The text before the first '.' is the whole number of days: 14 November minus
                    // 4 November gives "10.00:00:00", which becomes "10". When the deadline is
                    // today, the span prints as "00:00:00" with no '.', and the result is "0".
                    strDays = ((datA) - (DateTime.Now.Date)).ToString();
                    int intInPos = strDays.IndexOf('.', 0);
                    if (intInPos > 0)
                        strDays = strDays.Substring(0, intInPos);
                    else
                        strDays = "0";
                }
            }
            catch
            {
                strDays = "0";
            }
            // Section heading across the full 717-unit printable width. The cursor then skips 24
            // for the heading and 28 more for the gap before the first row.
            WriteText(0, intTop, 717, intTop + 24, 717, "Return Summary", "Center", "Tahoma", "Bold", "Black", 14);
            intTop = intTop + 24;

			intTop = intTop + 28;
			// Before each row the band height is raised to the cursor, so the band always reaches
			// the top of the row that is about to be placed.
			this.detailband.Height =(int)intTop;
			// Every row has the same layout: a caption at x 200 and a right-aligned value in the
			// cell from 410 to 510, 18 units tall, with rows 28 units apart.
			WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Tax Clients","Left","Tahoma","","Black",8);
            WriteText(410, intTop, 490, intTop + 18, 100, strTotalClients, "Right", "Tahoma", "", "Black", 8);
			
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200, intTop, 375, intTop + 18, 200, "Returns Submitted","Left","Tahoma","","Black",8);
			WriteText(410, intTop, 490, intTop + 18, 100, strReturnsSubmitted, "Right", "Tahoma", "", "Black", 8);

			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
            WriteText(200, intTop, 375, intTop + 18, 200, "Returns Incomplete", "Left", "Tahoma", "", "Black", 8);
            WriteText(410, intTop, 490, intTop + 18, 100, strReturnsIncomplete, "Right", "Tahoma", "", "Black", 8);

            intTop = intTop + 28;
            this.detailband.Height = (int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Returns Not Created","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strReturnsNotCreated,"Right","Tahoma","","Black",8);
			
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Returns Outstanding","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strReturnsOutstanding,"Right","Tahoma","","Black",8);


			
			// This 28-unit step happens even when no branch below prints a days row, so the layout
			// below is at the same height for every tax year.
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
            // The days row appears only for the 2008 case on older versions and for tax years
            // 2010, 2011, 2012, 2016, 2017 and 2018. In every other year this line is left blank.
            if (RelateFunctions.GetMaxAccountingYear() == 2008 && RelateFunctions.NewShortVersionInfo() < 1.48)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 16th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }
            else if (BriteRel.CSTaxYear == 2010)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 15th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }
            else if (BriteRel.CSTaxYear == 2011)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 15th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }
            else if (BriteRel.CSTaxYear == 2012)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 14th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }
            else if (BriteRel.CSTaxYear == 2016)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 14th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }
            else if (BriteRel.CSTaxYear == 2017)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 14th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }
            else if (BriteRel.CSTaxYear == 2018)
            {
                WriteText(200, intTop, 375, intTop + 18, 200, "No. Of Days to 14th November", "Left", "Tahoma", "", "Black", 8);
                WriteText(410, intTop, 490, intTop + 18, 100, strDays, "Right", "Tahoma", "", "Black", 8);
            }

            string strnoStatus ="";
            string strInformRequest="";
            string strReminderSent="";
            string strInfRec = "";
            string strFInfReqst = "";
            string strDraftRtnGenr="";
            string strToClntSgn="";
            string strSignOff = "";
            string strOnHold="";
            string strSubmitted="";
            string strAssessRec="";


            // Eleven status counts, one per PTaxAccountingYear status value. On version 1.48 or
            // later they are limited to the chosen year and to the same client filter as the
            // total. Each query text is built, run through GetRecordCount, and the variable is
            // then reused to hold the count as text.
            if ( RelateFunctions.NewShortVersionInfo() >= 1.48)
            {
                // No Status counts rows whose status is null or an empty string.
                strnoStatus = RelateFunctions.GetRecordCount("select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status is null or status ='') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') ) ").ToString();
                strInformRequest="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Information Requested') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strInformRequest=RelateFunctions.GetRecordCount(strInformRequest).ToString();
                strReminderSent="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Reminder Sent') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strReminderSent=RelateFunctions.GetRecordCount(strReminderSent).ToString();
                strInfRec="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Information Received') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";					
				strInfRec=RelateFunctions.GetRecordCount(strInfRec).ToString();
                strFInfReqst="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Further Information Requested') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strFInfReqst=RelateFunctions.GetRecordCount(strFInfReqst).ToString();
                strDraftRtnGenr="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Draft Return Generated') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strDraftRtnGenr=RelateFunctions.GetRecordCount(strDraftRtnGenr).ToString();
                strToClntSgn="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Sent to Client for Signing') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strToClntSgn=RelateFunctions.GetRecordCount(strToClntSgn).ToString();
                strSignOff="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Sign Off') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strSignOff=RelateFunctions.GetRecordCount(strSignOff).ToString();
                strOnHold="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='On Hold') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strOnHold=RelateFunctions.GetRecordCount(strOnHold).ToString();
                strSubmitted="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Submitted') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strSubmitted=RelateFunctions.GetRecordCount(strSubmitted).ToString();
                strAssessRec="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='Assessment Received') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') )";
				strAssessRec=RelateFunctions.GetRecordCount(strAssessRec).ToString();
            }
            else
            {
                // The older-version counts cover the latest period year in the table and every
                // client in it, with no client-type or closed-status filter.
                strnoStatus = RelateFunctions.GetRecordCount("select Count(*) as Cnt from ptaxaccountingyear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status is null or status ='')") .ToString();
                strInformRequest="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Information Requested')";
				strInformRequest=RelateFunctions.GetRecordCount(strInformRequest).ToString();
                strReminderSent="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Reminder Sent')"; ;
				strReminderSent=RelateFunctions.GetRecordCount(strReminderSent).ToString();
                strInfRec="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Information Received')";					
				strInfRec=RelateFunctions.GetRecordCount(strInfRec).ToString();
                strFInfReqst="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Further Information Requested')";
				strFInfReqst=RelateFunctions.GetRecordCount(strFInfReqst).ToString();
                strDraftRtnGenr="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Draft Return Generated')";
				strDraftRtnGenr=RelateFunctions.GetRecordCount(strDraftRtnGenr).ToString();
                strToClntSgn="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Sent to Client for Signing')";
				strToClntSgn=RelateFunctions.GetRecordCount(strToClntSgn).ToString();
                strSignOff="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Sign Off')";
				strSignOff=RelateFunctions.GetRecordCount(strSignOff).ToString();
                strOnHold="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='On Hold')";
				strOnHold=RelateFunctions.GetRecordCount(strOnHold).ToString();
                strSubmitted="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Submitted')";
				strSubmitted=RelateFunctions.GetRecordCount(strSubmitted).ToString();
                strAssessRec="Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from ptaxaccountingyear) and (status='Assessment Received')";
				strAssessRec=RelateFunctions.GetRecordCount(strAssessRec).ToString();
            }
			
			// A 50-unit gap separates the second section. Its cursor position is the same every
			// time: 242 + 50 = 292 before the heading.
			intTop = intTop + 50;
			this.detailband.Height =(int)intTop;
            WriteText(0, intTop, 717, intTop + 24, 717, "Return Status", "Center", "Tahoma", "Bold", "Black", 14);
            intTop = intTop + 24;

			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			// The ten status rows run in a fixed order. Each row repeats the same cursor step,
			// band growth and caption/value pair used above.
			WriteText(200,intTop,375,intTop+18,200,"No Status","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strnoStatus,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Information Requested","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strInformRequest,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Reminder Sent","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strReminderSent,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Information Received","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strInfRec,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Further Information Requested","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strFInfReqst,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Draft Return Generated","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strDraftRtnGenr,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Sent to Client for Signing","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strToClntSgn,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Sign Off","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strSignOff,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"On Hold","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strOnHold,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Submitted","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strSubmitted,"Right","Tahoma","","Black",8);
			intTop = intTop + 28;
			this.detailband.Height =(int)intTop;
			WriteText(200,intTop,375,intTop+18,200,"Assessment Received","Left","Tahoma","","Black",8);
			WriteText(410,intTop,490,intTop+18,100, strAssessRec,"Right","Tahoma","","Black",8);

			
			// The cursor reaches 596 here for every input, so after this step it is 636. The
			// frame's top edge then sits at 631, from x 165 to 550.
			intTop = intTop +40;
			this.detailband.Height =(int)intTop;
            DrawBox(165, intTop - 5, 550,590);
			// Left side of the frame: a 240-tall line at x 164 that starts at 632, just under the
			// top edge.
			DrawHBox(164, intTop - 5 );
            // Remembers the frame's top so the right side can be drawn at the same height after
            // the cursor has moved.
            int nstart = intTop - 5;
            // The heading is drawn inside the frame, 5 units below its top edge.
            WriteText(0, intTop, 717, intTop + 24, 717, "Return Summary", "Center", "Tahoma", "Bold", "Black", 14);
            // Reserves 410 units for the chart area, so the cursor and band end at 1046.
            intTop = intTop + 400+10;
			this.detailband.Height =(int)intTop;

            // A three-row table feeds the pie: a Code text that carries the percentage in its
            // label, and a Count value for the slice size.
            DataTable dt4 = new DataTable();
            dt4.Clear();

            dt4.Columns.Add("Code", System.Type.GetType("System.String"));
            dt4.Columns.Add("Count", System.Type.GetType("System.Int32"));
            double doa = 0;
            double dob = 0;
            double doc = 0;
            // The percentages stay 0 when there are no tax clients, which avoids dividing by zero.
            // For example, 40 of 100 formats as "40" with "###0.##", and 1 of 3 formats as
            // "33.33".
            if (totalclients != 0)
            {
                doa = returnsSubmitted * 100d / totalclients;
                dob = (((totalclients) - (returnsSubmitted + returnsNotCreated)) * 100d / totalclients);
                doc = returnsNotCreated * 100d / totalclients;
            }
            // Slice order is submitted, incomplete, not created. The incomplete count uses the
            // same total - (submitted + not created) formula as the printed row.
            dt4.Rows.Add("Submitted " + doa.ToString("###0.##").ToString() + "%", Convert.ToDouble((returnsSubmitted).ToString()));
            dt4.Rows.Add("Incomplete " + dob.ToString("###0.##").ToString() + "%", Convert.ToDouble(((totalclients) - (returnsSubmitted + returnsNotCreated)).ToString()));
            dt4.Rows.Add("Not Created " + doc.ToString("###0.##").ToString() + "%", Convert.ToDouble((returnsNotCreated).ToString()));
            

            // Series 0 is the pie series created in InitializeComponent, so this binding depends
            // on that series existing.
            xrChart1.Series[0].DataSource = dt4;
            xrChart1.Series[0].ArgumentDataMember = "Code";
            // Appends "Count" to the value members. This runs once per report instance, because
            // PrepareData is reached only from the constructor.
            xrChart1.Series[0].ValueDataMembers.AddRange(new string[] { "Count" });
            xrChart1.Series[0].ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            xrChart1.Series[0].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            // The legend lists the three Code labels top to bottom. With the slice labels hidden
            // below, the percentages appear only through those legend texts.
            xrChart1.Legend.Visible = true;
            xrChart1.Visible = true;
            xrChart1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.TopToBottom;

            // Hide series labels.
            xrChart1.Series[0].Label.Visible = false;

            // Position labels inside pie points.
            ((PieSeriesLabel)xrChart1.Series[0].Label).Position = PieSeriesLabelPosition.Inside;

            // Specify the location of the chart within the report.
            xrChart1.Location = new System.Drawing.Point(250,700);
            // Right side of the frame at x 547, aligned with the left side by starting from the
            // saved top, 631.
            DrawHBox(547, nstart);
            // Bottom edge at 1046 - 175 = 871, near where the two 240-tall sides end (632 + 240 =
            // 872). This closes the frame from y 631 to 871 between x 165 and 550. The chart is
            // placed at (250, 700) in the same band and is 284 by 189 in size.
            DrawBox(165, intTop - 175, 550, 600);
		}
		#region Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container only on an explicit dispose, then lets the base
			// report release its bands and controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer generated code

		/// <summary>
		/// Designer setup: a page header with the caption between two rules, and a page footer with
		/// the produced-on label and a "Page {0} of {1}" counter. It adds group header bands at
		/// levels 0 to 4, where GroupHeader1 holds the pie chart and starts hidden. It also sets an
		/// A4 page of 827 by 1169 and registers the style sheet. GrpHeaderNameDetail holds the
		/// hidden Name and PPS Number captions.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblProduceOn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lbl_ReportCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.StyleMainHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleOrdinaryHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SingleLineStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DoubleLineStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrChart1 = new DevExpress.XtraReports.UI.XRChart();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GrpHeaderNameDetail = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblProduceOn,
            this.xrLine6,
            this.xrPageInfo2});
            this.PageFooter.Height = 25;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblProduceOn
            // 
            this.lblProduceOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduceOn.Location = new System.Drawing.Point(8, 2);
            this.lblProduceOn.Name = "lblProduceOn";
            this.lblProduceOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblProduceOn.ParentStyleUsing.UseFont = false;
            this.lblProduceOn.Size = new System.Drawing.Size(442, 17);
            this.lblProduceOn.Text = "Produce on";
            // 
            // xrLine6
            // 
            this.xrLine6.Location = new System.Drawing.Point(0, 0);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Size = new System.Drawing.Size(717, 2);
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.Format = "Page {0} of {1}";
            this.xrPageInfo2.Location = new System.Drawing.Point(627, 2);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.ParentStyleUsing.UseFont = false;
            this.xrPageInfo2.Size = new System.Drawing.Size(90, 17);
            this.xrPageInfo2.StyleName = "PageInfo";
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLine3,
            this.lbl_ReportCaption});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageHeader.Height = 27;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.ParentStyleUsing.UseFont = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(0, 25);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(717, 2);
            // 
            // xrLine3
            // 
            this.xrLine3.Location = new System.Drawing.Point(0, 0);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Size = new System.Drawing.Size(719, 2);
            // 
            // lbl_ReportCaption
            // 
            this.lbl_ReportCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ReportCaption.Location = new System.Drawing.Point(0, 6);
            this.lbl_ReportCaption.Name = "lbl_ReportCaption";
            this.lbl_ReportCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ReportCaption.Size = new System.Drawing.Size(717, 19);
            this.lbl_ReportCaption.StyleName = "Title";
            this.lbl_ReportCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.White;
            this.Title.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.ForeColor = System.Drawing.Color.Black;
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.White;
            this.FieldCaption.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FieldCaption.ForeColor = System.Drawing.Color.Maroon;
            this.FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.White;
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            this.DataField.BackColor = System.Drawing.Color.White;
            this.DataField.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataField.Name = "DataField";
            // 
            // reportHeaderBand1
            // 
            this.reportHeaderBand1.Height = 0;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.Location = new System.Drawing.Point(392, 0);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ParentStyleUsing.UseFont = false;
            this.xrLabel7.Size = new System.Drawing.Size(92, 17);
            this.xrLabel7.Text = "PPS Number";
            this.xrLabel7.Visible = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.Location = new System.Drawing.Point(208, 0);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new System.Drawing.Size(50, 17);
            this.xrLabel4.Text = "Name";
            this.xrLabel4.Visible = false;
            // 
            // StyleMainHeading1
            // 
            this.StyleMainHeading1.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StyleMainHeading1.ForeColor = System.Drawing.Color.MediumSlateBlue;
            this.StyleMainHeading1.Name = "StyleMainHeading1";
            // 
            // StyleOrdinaryHeading1
            // 
            this.StyleOrdinaryHeading1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StyleOrdinaryHeading1.Name = "StyleOrdinaryHeading1";
            // 
            // SingleLineStyle
            // 
            this.SingleLineStyle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SingleLineStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SingleLineStyle.Name = "SingleLineStyle";
            // 
            // DoubleLineStyle
            // 
            this.DoubleLineStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DoubleLineStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DoubleLineStyle.Name = "DoubleLineStyle";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrChart1});
            this.GroupHeader1.Height = 33;
            this.GroupHeader1.Level = 3;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // xrChart1
            // 
            this.xrChart1.AppearanceName = "Light";
            this.xrChart1.Legend.MarkerSize = new System.Drawing.Size(15, 11);
            this.xrChart1.Location = new System.Drawing.Point(0, 0);
            this.xrChart1.Name = "xrChart1";
            this.xrChart1.PaletteName = "Aspect";
            this.xrChart1.ParentStyleUsing.UseBackColor = false;
            this.xrChart1.ParentStyleUsing.UseBorderColor = false;
            this.xrChart1.ParentStyleUsing.UseBorders = false;
            series1.Name = "Series 1";
            series1.View = pieSeriesView1;
            piePointOptions1.HiddenSerializableString = "to be serialized";
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.Values;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series1.PointOptions = piePointOptions1;
            series1.PointOptionsTypeName = "PiePointOptions";
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.xrChart1.SeriesTemplate.View = pieSeriesView2;
            this.xrChart1.SeriesTemplate.PointOptionsTypeName = "PiePointOptions";
            this.xrChart1.Size = new System.Drawing.Size(284, 189);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Height = 0;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Height = 0;
            this.GroupHeader3.Level = 1;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Height = 0;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // GrpHeaderNameDetail
            // 
            this.GrpHeaderNameDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrLabel4});
            this.GrpHeaderNameDetail.Height = 17;
            this.GrpHeaderNameDetail.Level = 4;
            this.GrpHeaderNameDetail.Name = "GrpHeaderNameDetail";
            // 
            // ClientSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.PageHeader,
            this.reportHeaderBand1,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GrpHeaderNameDetail});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 25, 25);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfo,
            this.DataField,
            this.StyleMainHeading1,
            this.StyleOrdinaryHeading1,
            this.SingleLineStyle,
            this.DoubleLineStyle});
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#endregion
	    private System.Drawing.Printing.Margins Margins;
	}
}
