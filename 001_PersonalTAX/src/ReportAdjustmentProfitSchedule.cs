/*
 * Builds a printable DevExpress report that schedules one trade's adjusted profit for the client
 * and tax year held in BriteRel. The constructor runs InitializeComponent and then PreviewReport,
 * so creating the report queries the database at once. PreviewReport fills the name header from
 * RelateFunctions lookups and calls PrepareData. PrepareData loads one row through
 * FillCalcDataSet, reads its fields through GetValue, and places labels and rules with WriteText
 * and DrawBox. A shared running offset, intTop, places each row 18 units below the last, and
 * detailband.Height grows after each row so the band fits what it holds.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SqlClient;

namespace Personal_TAX
{
    /// <summary>
    /// A report whose body controls are created in code at run time rather than bound to data.
    /// Every amount comes from the first row of PTaxPrintDataSet, and sections appear only when
    /// their values are non-zero.
    /// </summary>
    public class ReportAdjustmentProfitSchedule : DevExpress.XtraReports.UI.XtraReport
    {
        private const string GET_HEADING_VALUE_FROM_DATABASE = "GET_HEADING_VALUE_FROM_DATABASE";
        private const string VALUE_ONLY = "VALUE_ONLY";

        public bool boolRecordExist;
        /// <summary>
        /// The group header band that WriteText and DrawBox add controls to. PreviewReport sets it
        /// to GroupHeader1, and IsPageBreak can move it on to the next numbered band.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand detailband;
        /// <summary>
        /// Replaced by each FillCalcDataSet call. GetValue reads only Tables[0].Rows[0] of it.
        /// </summary>
        public DataSet PTaxPrintDataSet;
        /// <summary>
        /// Numeric suffix used to find bands by name, as in "GroupHeader" + intGrpNo.
        /// </summary>
        private int intGrpNo;
        private bool boolForm11Print;
        /// <summary>
        /// Set true by FillCalcDataSet when its query returned at least one row.
        /// </summary>
        private bool boolPrintViewRecordExist;
        DataSet ds = new DataSet();
        DataTable dt = new DataTable("Calculations");
        /// <summary>
        /// The field initializer reads the connection string once, when the report is constructed,
        /// so later changes to BriteRel.ConnectionString do not reach this instance.
        /// </summary>
        string connStr = BriteRel.ConnectionString;
        bool boolTopLine = true;
        bool boolDoubleUnderLine = true;
        /// <summary>
        /// Starts equal to the designer PageHeight of 1169. PreviewReport recomputes it as the
        /// vertical space left for body rows, and IsPageBreak compares against it.
        /// </summary>
        int intPageHeight = 1169;
        /// <summary>
        /// Y position, within the current detailband, where the next row is drawn. It is reset to 2
        /// at the start of PrepareData and whenever a new band begins.
        /// </summary>
        int intTop = 2;

        /// <summary>
        /// Passed to the TradeNo filter in FillCalcDataSet, so each instance reports on one trade.
        /// </summary>
        private int intTradeNo;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first because it creates the caption label and the bands
        /// that PreviewReport uses. An empty strReportName replaces the designer caption with a
        /// fixed title. Any other value leaves the designer caption "Adjusted Profit Schedule" in
        /// place, and the argument's text itself is not displayed.
        /// </summary>
        public ReportAdjustmentProfitSchedule(string strReportName,int intTradeNo)
        {
            InitializeComponent();

            if (strReportName == "")
                this.lbl_ReportCaption.Text = "Tax Summary Report 2008";

            this.intTradeNo = intTradeNo;
            PreviewReport();
        }

        public void DrawPicture(int intLeft, int intTempTop, int intRight, int intBottom)
        {
        }

        /// <summary>
        /// Draws one horizontal XRLine of height 1 on detailband, at intTempTop, spanning intLeft
        /// to intRight; intBottom is not used. PrepareData calls it with 615 and 705, which gives a
        /// 90-unit rule directly over the amount column.
        /// </summary>
        public void DrawBox(int intLeft, int intTempTop, int intRight, int intBottom)
        {
            DevExpress.XtraReports.UI.XRLine l = new DevExpress.XtraReports.UI.XRLine();
            l.Left = intLeft;
            l.Top = intTempTop;
            l.Height = 1;
            l.Width = intRight - intLeft;
            this.detailband.Controls.Add(l);
        }

        /// <summary>
        /// Adds one XRLabel to detailband at (intLeft, intTempTop), with width intWidth and height
        /// intBottom - intTempTop; intRight does not affect the size. It returns intTempTop
        /// unchanged, so callers advance intTop themselves. When strText is empty the label is
        /// built but never added, yet the caller still reserves the row.
        /// </summary>
        public int WriteText(int intLeft,
                             int intTempTop,
                             int intRight,
                             int intBottom,
                             int intWidth,
                             string strText,
                             string Alignment,
                             string FontName,
                             string FontStyle,
                             string strColor,
                             int FontSize)
        {
            DevExpress.XtraReports.UI.XRLabel l = new DevExpress.XtraReports.UI.XRLabel();

            bool boolBold = false;
            bool boolUnderline = false;
            bool boolItalic = false;
            bool boolStrikeOut = false;

            boolBold = FontStyle.ToUpper().IndexOf("BOLD") >= 0 ? true : false;
            boolUnderline = FontStyle.ToUpper().IndexOf("UNDERLINED") >= 0 ? true : false;
            boolItalic = FontStyle.ToUpper().IndexOf("ITALIC") >= 0 ? true : false;
            boolStrikeOut = FontStyle.ToUpper().IndexOf("STRIKEOUT") >= 0 ? true : false;

            // Alignment keywords are matched as upper-cased substrings. The checks run in order,
            // so "CENTER" wins over an earlier match. When no keyword matches, the label keeps its
            // default alignment.
            if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
                l.TextAlignment = TextAlignment.TopLeft;

            if (Alignment.ToUpper().IndexOf("RIGHT") >= 0)
                l.TextAlignment = TextAlignment.TopRight;

            if (Alignment.ToUpper().IndexOf("CENTER") >= 0)
                l.TextAlignment = TextAlignment.TopCenter;

            if (Alignment.ToUpper().IndexOf("FULL") >= 0)
                boolBold = FontStyle.ToUpper().IndexOf("BOLD") >= 0 ? true : false;

            // An empty font name falls back to Tahoma, and a size of 0 falls back to 8.
            if (FontName == "")
                FontName = "Tahoma";

            if (FontSize == 0)
                FontSize = 8;


            // Turning these flags off makes the label use its own font, colors and borders instead
            // of inheriting them from the band's style.
            l.ParentStyleUsing.UseBackColor = false;
            l.ParentStyleUsing.UseBorderColor = false;
            l.ParentStyleUsing.UseBorders = false;
            l.ParentStyleUsing.UseBorderWidth = false;
            l.ParentStyleUsing.UseFont = false;
            l.ParentStyleUsing.UseForeColor = false;

            l.Left = intLeft;

            l.WordWrap = true;
            l.Width = intWidth;

            if (Alignment.ToUpper().IndexOf("FULL") >= 0)
            {
                if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
                    l.Width = intWidth;

            }
            l.Width = intWidth;

            l.Text = strText;
            l.KeepTogether = true;
            l.CanGrow = true;
            l.CanShrink = true;
            l.Multiline = true;
            // Callers pass intBottom = intTempTop + 18, which gives an 18-unit label, the same
            // step by which PrepareData advances intTop.
            int intHt = intBottom - intTempTop;

            l.Height = intHt;

            l.Top = intTempTop;

            // GetFontStyle compares the whole string exactly and case-sensitively. "Bold"
            // therefore gives Bold, while "BOLD" or "bold" gives Regular, even though the
            // substring tests above ignore case.
            FontStyle intStyle = GetFontStyle(FontStyle);

            l.Font = new Font(FontName, FontSize, intStyle); ;

            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.FitBlackBox;

            // For non-empty text, CanGrow is switched back to false. The label therefore keeps the
            // height the caller reserved instead of stretching, and text that wraps past it is not
            // shown.
            if (strText != "")
            {
                l.KeepTogether = true;
                l.CanGrow = false;
                l.CanShrink = true;
                this.detailband.Controls.Add(l);
            }

            return intTempTop;

        }

        /// <summary>
        /// Same as DrawBox, except that the rule goes on GrpHeaderNameDetail rather than on
        /// detailband.
        /// </summary>
        public void DrawBoxHeader(int intLeft, int intTempTop, int intRight, int intBottom)
        {
            DevExpress.XtraReports.UI.XRLine l = new DevExpress.XtraReports.UI.XRLine();
            l.Left = intLeft;
            l.Top = intTempTop;
            l.Height = 1;
            l.Width = intRight - intLeft;
            this.GrpHeaderNameDetail.Controls.Add(l);
        }

        /// <summary>
        /// Mirrors WriteText but adds the label to GrpHeaderNameDetail. It has no CENTER branch, so
        /// only the LEFT and RIGHT keywords set alignment here.
        /// </summary>
        public int WriteTextHeader(int intLeft,
                             int intTempTop,
                             int intRight,
                             int intBottom,
                             int intWidth,
                             string strText,
                             string Alignment,
                             string FontName,
                             string FontStyle,
                             string strColor,
                             int FontSize)
        {
            DevExpress.XtraReports.UI.XRLabel l = new DevExpress.XtraReports.UI.XRLabel();

            bool boolBold = false;
            bool boolUnderline = false;
            bool boolItalic = false;
            bool boolStrikeOut = false;

            boolBold = FontStyle.ToUpper().IndexOf("BOLD") >= 0 ? true : false;
            boolUnderline = FontStyle.ToUpper().IndexOf("UNDERLINED") >= 0 ? true : false;
            boolItalic = FontStyle.ToUpper().IndexOf("ITALIC") >= 0 ? true : false;
            boolStrikeOut = FontStyle.ToUpper().IndexOf("STRIKEOUT") >= 0 ? true : false;

            if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
                l.TextAlignment = TextAlignment.TopLeft;

            if (Alignment.ToUpper().IndexOf("RIGHT") >= 0)
                l.TextAlignment = TextAlignment.TopRight;

            if (Alignment.ToUpper().IndexOf("FULL") >= 0)
                boolBold = FontStyle.ToUpper().IndexOf("BOLD") >= 0 ? true : false;

            if (FontName == "")
                FontName = "Tahoma";

            if (FontSize == 0)
                FontSize = 8;

            l.ParentStyleUsing.UseBackColor = false;
            l.ParentStyleUsing.UseBorderColor = false;
            l.ParentStyleUsing.UseBorders = false;
            l.ParentStyleUsing.UseBorderWidth = false;
            l.ParentStyleUsing.UseFont = false;
            l.ParentStyleUsing.UseForeColor = false;

            l.Left = intLeft;

            l.WordWrap = true;
            l.Width = intWidth;

            if (Alignment.ToUpper().IndexOf("FULL") >= 0)
            {
                if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
                    l.Width = intWidth;

            }
            l.Width = intWidth;

            l.Text = strText;
            l.KeepTogether = true;
            l.CanGrow = true;
            l.CanShrink = true;
            l.Multiline = true;
            int intHt = intBottom - intTempTop;

            l.Height = intHt;

            l.Top = intTempTop;

            FontStyle intStyle = GetFontStyle(FontStyle);

            l.Font = new Font(FontName, FontSize, intStyle); ;

            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.FitBlackBox;

            if (strText != "")
            {
                l.KeepTogether = true;
                l.CanGrow = false;
                l.CanShrink = true;
                this.GrpHeaderNameDetail.Controls.Add(l);
            }

            return intTempTop;


        }

        /// <summary>
        /// Caption in the page header. The constructor may overwrite its designer text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbl_ReportCaption;

        /// <summary>
        /// Turns a style name into a System.Drawing.FontStyle by exact, case-sensitive comparison
        /// with fixed comma-separated combinations. Any other spelling or order, such as "Italic,
        /// Bold", falls through to Regular. A null argument throws at IndexOf.
        /// </summary>
        private FontStyle GetFontStyle(string strTempFontStyle)
        {
            System.Drawing.FontStyle intStyle = FontStyle.Regular;
            intStyle = System.Drawing.FontStyle.Regular;
            if (strTempFontStyle.IndexOf("Regular") >= 0)
                intStyle = System.Drawing.FontStyle.Regular;

            if (strTempFontStyle == "Strikeout")
                intStyle = System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Underline")
                intStyle = System.Drawing.FontStyle.Underline;

            if (strTempFontStyle == "Underline, Strikeout")
                intStyle = System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Bold")
                intStyle = System.Drawing.FontStyle.Bold;

            if (strTempFontStyle == "Bold, Underline")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline;

            if (strTempFontStyle == "Bold, Strikeout")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Bold, Underline, Strikeout")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Italic")
                intStyle = System.Drawing.FontStyle.Italic;

            if (strTempFontStyle == "Italic, Underline")
                intStyle = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;

            if (strTempFontStyle == "Italic, Strikeout")
                intStyle = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Italic, Underline, Strikeout")
                intStyle = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Bold, Italic")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;

            if (strTempFontStyle == "Bold, Italic, Underline, Strikeout")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Bold, Italic, Strikeout")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout;

            if (strTempFontStyle == "Bold, Italic, Underline")
                intStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline;

            return intStyle;

        }

        /// <summary>
        /// Returns the named field of the first row of the first table as text. Any exception, such
        /// as no dataset, no rows or an unknown column, gives "". A database null gives "" too,
        /// because DBNull.ToString returns an empty string.
        /// </summary>
        private string GetValue(string strField)
        {

            string strTempFields = "";
            try
            {
                strTempFields = this.PTaxPrintDataSet.Tables[0].Rows[0][strField].ToString();
            }
            catch
            {
            }
            return strTempFields;
        }

        private static double SetDoubleValue(object Val)
        {
            double dbValue = 0;
            try
            {
                dbValue = System.Convert.ToDouble(Val);
            }
            catch
            {
            }
            return dbValue;
        }

        /// <summary>
        /// A value that cannot be converted gives 1 January of year 1, which is DateTime.MinValue.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {

            DateTime dtValue = new DateTime(1, 1, 1);
            try
            {
                dtValue = System.Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return dtValue;
        }

        /// <summary>
        /// Failed conversions give 0. For string input, a decimal text such as "12.5" cannot be
        /// parsed as Int32, so it also gives 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {

            int intValue = 0;
            try
            {
                intValue = System.Convert.ToInt32(Val);
            }
            catch
            {
            }
            return intValue;
        }

        /// <summary>
        /// Fills the page and name headers, then builds the schedule body. It runs from the
        /// constructor, so BriteRel must already hold the client, tax year, staff code and
        /// connection string when the report is created.
        /// </summary>
        public void PreviewReport()
        {
            // Height given to the name header band before the body budget is worked out below.
            int intPageHeading = 18;
            intGrpNo = 1;
            // The designer hides GroupHeader1, so it is made visible here as the first band that
            // rows are drawn into.
            detailband = this.Bands["GroupHeader" + intGrpNo.ToString()] as DevExpress.XtraReports.UI.GroupHeaderBand;
            detailband.Visible = true;
            // DateTime.Now.ToString() uses the current culture's date and time format.
            this.lblProduceOn.Text = "Produced on " + System.DateTime.Now.ToString() + " by " + BriteRel.StaffCode;

            string strYear = RelateFunctions.GetCurrentPTAXYear(BriteRel.ClientID, BriteRel.PTaxYearID);
            // Keeps only the last four characters of a longer year text, so a value such as
            // "2007-2008" is shown as "2008".
            if (strYear.Length > 4)
                strYear = strYear.Substring(strYear.Length - 4).ToString();
            string strName = RelateFunctions.GetClientname(BriteRel.ClientID);
            this.lbl_Name.Text = strName;
            this.lblTaxYear.Text = strYear;
            // The PPS number comes from column ppsnself of PTaxPersonalInfo, for the same client
            // and tax year.
            string strPPSN = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            this.lblPPS.Text = strPPSN;

            // The header height must be set before intPageHeight is worked out. With the designer
            // heights this gives 1169 - 27 - 18 - 25 - 25 = 1074.
            this.GrpHeaderNameDetail.Height = intPageHeading;
            intPageHeight = 1169 - this.PageHeader.Height - this.GrpHeaderNameDetail.Height - this.PageFooter.Height-25;

            PrepareData();

        }

        /// <summary>
        /// When intHeight reaches intPageHeight, drawing moves to the next numbered GroupHeader
        /// band. That band gets a page break before it and is made visible, and intTop restarts at
        /// 2. The caller has to pass the running height, because this method does not read intTop.
        /// </summary>
        private void IsPageBreak(int intHeight)
        {
            if (intHeight >= intPageHeight)
            {
                intGrpNo = intGrpNo + 1;
                detailband = this.Bands["GroupHeader" + intGrpNo.ToString()] as DevExpress.XtraReports.UI.GroupHeaderBand;
                detailband.PageBreak = PageBreak.BeforeBand;
                detailband.Visible = true;
                intTop = 2;
            }
        }

        /// <summary>
        /// Each section follows one layout. Headings start at x 8, item text is indented to x 28
        /// with width 380, and amounts are right-aligned at x 615 with width 90. FillCalcDataSet
        /// has to run first, because every GetValue call below reads the dataset it fills.
        /// </summary>
        private void PrepareData()
        {
            FillCalcDataSet("PTaxAdjustedProfitsSchedule");
            intTop = 2;
            // This pattern formats 1234567.5 as "1,234,567.50" and 0.5 as "0.50". Amounts are
            // always shown with two decimals and grouping commas.
            string strFormat = "###,###,##0.00";
            double dbTotal=0;

            string strUD="";

            dbTotal=SetDoubleValue(GetValue("NetProfitLoss"));
            // A zero net figure prints nothing. A negative one is shown as a positive amount under
            // a loss caption, so -2500 prints "Net Loss per Accounts" with 2,500.00.
            if (dbTotal != 0)
            {
                if (dbTotal < 0)
                {
                    dbTotal = -dbTotal;
                    WriteText(8, intTop, 408, intTop + 18, 380, "Net Loss per Accounts", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Bold", "", 8);
                }
                else if (dbTotal >= 0)
                {
                    WriteText(8, intTop, 408, intTop + 18, 380, "Net Profit per Accounts", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Bold", "", 8);
                }
                

                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            // Whether the heading appears depends only on AddBackValueTotal; the item rows below
            // are tested separately on their own fields.
            dbTotal = SetDoubleValue(GetValue("AddBackValueTotal"));
            if (dbTotal != 0)
            {
                WriteText(8, intTop, 408, intTop+18, 380, "Add Backs", "Left", "Tahoma", "Bold", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            dbTotal = SetDoubleValue(GetValue("AddBackMotorExp"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Motor Expenses", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }
            
            dbTotal = SetDoubleValue(GetValue("AddBackDonationEnt"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Donations/Entertainment", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            dbTotal = SetDoubleValue(GetValue("AddBackLightHeatPhone"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Light,Heat and Phone", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            dbTotal = SetDoubleValue(GetValue("AddBackDepreciation"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Depreciation", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            // Ten user-defined add-back pairs, AddBackUD1..10 with AddBackValue1..10. A row is
            // printed when the description is non-empty or the amount is non-zero. A description
            // with no amount shows 0.00. An amount with an empty description shows only the
            // figure, because WriteText drops empty text.
            for (int intValue = 1; intValue <= 10; intValue++)
            {

                strUD = GetValue("AddBackUD" + intValue.ToString());
                dbTotal = SetDoubleValue(GetValue("AddBackValue" + intValue.ToString()));

                if (strUD != "" || dbTotal!=0)
                {
                    WriteText(28, intTop, 408, intTop + 18, 380, strUD, "Left", "Tahoma", "Regular", "", 8);
                    WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                    intTop = intTop + 18;
                    detailband.Height = intTop;
                }

            }

            // The total block draws a rule, an 18-unit Total row and a second rule. Starting at
            // intTop 110, the rule sits at 110, the row spans 111 to 129, the second rule sits at
            // 129, and intTop ends at 131.
            dbTotal = SetDoubleValue(GetValue("AddBackValueTotal"));
            if (dbTotal != 0)
            {
                DrawBox(615, intTop, 705, intTop + 1);
                intTop = intTop + 1;
                detailband.Height = intTop;

                WriteText(28, intTop, 408, intTop + 18, 380, "Total", "Left", "Tahoma", "Bold", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Bold", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;

                DrawBox(615, intTop, 705, intTop + 1);
                intTop = intTop + 2;
                detailband.Height = intTop;
            }

            // Heading for the deductions section, which is shown only when DeductionsValueTotal is
            // non-zero.
            dbTotal = SetDoubleValue(GetValue("DeductionsValueTotal"));
            if (dbTotal != 0)
            {
                WriteText(8, intTop, 408, intTop + 18, 380, "Deductions", "Left", "Tahoma", "Bold", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            dbTotal = SetDoubleValue(GetValue("DeductionBDIValue1"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Bank deposit interest", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            dbTotal = SetDoubleValue(GetValue("DeductionRIValue1"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Rental Income", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }

            dbTotal = SetDoubleValue(GetValue("DeductionPSFAValue1"));
            if (dbTotal != 0)
            {
                WriteText(28, intTop, 408, intTop + 18, 380, "Profit on sale of fixed assets", "Left", "Tahoma", "Regular", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;
            }
          
                 // Ten user-defined deduction pairs, DeductionUD1..10 with DeductionValue1..10,
                 // follow the same printing rule as the add-back loop.
                 for (int intValue = 1; intValue <= 10; intValue++)
                {

                    strUD = GetValue("DeductionUD" + intValue.ToString());
                    dbTotal = SetDoubleValue(GetValue("DeductionValue" + intValue.ToString()));

                    if (strUD != "" || dbTotal!=0)
                    {
                        WriteText(28, intTop, 408, intTop + 18, 380, strUD, "Left", "Tahoma", "Regular", "", 8);
                        WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Regular", "", 8);
                        intTop = intTop + 18;
                        detailband.Height = intTop;
                    }
                }
           
            // Same rule, row and rule block as the add-back total, for DeductionsValueTotal.
            dbTotal = SetDoubleValue(GetValue("DeductionsValueTotal"));
            if (dbTotal != 0)
            {
                DrawBox(615, intTop, 705, intTop + 1);
                intTop = intTop + 1;
                detailband.Height = intTop;

                WriteText(28, intTop, 408, intTop + 18, 380, "Total", "Left", "Tahoma", "Bold", "", 8);
                WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Bold", "", 8);
                intTop = intTop + 18;
                detailband.Height = intTop;

                DrawBox(615, intTop, 705, intTop + 1);
                intTop = intTop + 2;
                detailband.Height = intTop;
            }

            

            dbTotal = SetDoubleValue(GetValue("AdjustedProfitLossTotal"));
            if (dbTotal != 0)
            {
                // Leaves an 18-unit blank gap above the adjusted total, setting it apart from the
                // deduction block.
                intTop = intTop + 18;

                detailband.Height = intTop;

                DrawBox(615, intTop, 705, intTop + 1);
                intTop = intTop + 1;
                detailband.Height = intTop;

                // A negative adjusted total is shown as its absolute value under a loss caption.
                // Zero or positive values use the profit caption.
                if (dbTotal < 0)
                {
                    dbTotal = -dbTotal;
                    WriteText(8, intTop, 408, intTop + 18, 380, "Adjusted Loss Total", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Bold", "", 8);
                }
                else
                {
                    WriteText(8, intTop, 408, intTop + 18, 380, "Adjusted Profit Total", "Left", "Tahoma", "Bold", "", 8);
                    WriteText(615, intTop, 705, intTop + 18, 90, dbTotal.ToString(strFormat), "Right", "Tahoma", "Bold", "", 8);
                }

                intTop = intTop + 18;
                detailband.Height = intTop;

                DrawBox(615, intTop, 705, intTop + 1);
                intTop = intTop + 2;
                detailband.Height = intTop;
            }
        }

        /// <summary>
        /// Loads every column of strTable for the current BriteRel client and tax year and for this
        /// report's trade number. The result goes into a fresh local DataSet, not the ds field, and
        /// replaces PTaxPrintDataSet. If several rows match, only the first is read by GetValue.
        /// </summary>
        private void FillCalcDataSet(string strTable)
        {

            boolPrintViewRecordExist = false;
            SqlConnection conn = new SqlConnection(connStr);
            string strSQL = "SELECT * from " + strTable;

            strSQL += " where ClientID=" + BriteRel.ClientID.ToString() +
            " and PTaxYearID=" + BriteRel.PTaxYearID.ToString()+
            " And TradeNo = " + intTradeNo.ToString();

            conn.Open();
            SqlDataAdapter da;
            da = new SqlDataAdapter(strSQL, conn);
            da.SelectCommand.CommandType = CommandType.Text;
            DataSet ds;
            ds = new DataSet();
            da.Fill(ds);

            this.PTaxPrintDataSet = ds;

            if (this.PTaxPrintDataSet.Tables[0].Rows.Count > 0)
                boolPrintViewRecordExist = true;

            da.Dispose();
            conn.Close();

        }
        /// <summary>
        /// Disposes the designer component container when present, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Designer generated code
		
		/// <summary>
		/// Designer layout for an A4 page of 827 by 1169. The numbered group headers start empty,
		/// with GroupHeader1 and GroupHeader2 hidden. GrpHeaderNameDetail holds the client, PPS
		/// number and tax year labels.
		/// </summary>
		private void InitializeComponent() {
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
            this.StyleMainHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleOrdinaryHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SingleLineStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DoubleLineStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GrpHeaderNameDetail = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPPS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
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
            this.xrLine3.Size = new System.Drawing.Size(717, 2);
            // 
            // lbl_ReportCaption
            // 
            this.lbl_ReportCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ReportCaption.Location = new System.Drawing.Point(0, 6);
            this.lbl_ReportCaption.Name = "lbl_ReportCaption";
            this.lbl_ReportCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_ReportCaption.Size = new System.Drawing.Size(717, 19);
            this.lbl_ReportCaption.StyleName = "Title";
            this.lbl_ReportCaption.Text = "Adjusted Profit Schedule";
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
            // StyleMainHeading1
            // 
            this.StyleMainHeading1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.GroupHeader1.Height = 19;
            this.GroupHeader1.Level = 3;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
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
            this.xrLine2,
            this.lblTaxYear,
            this.xrLabel1,
            this.lblPPS,
            this.xrLabel7,
            this.lbl_Name,
            this.xrLabel4});
            this.GrpHeaderNameDetail.Height = 78;
            this.GrpHeaderNameDetail.Level = 4;
            this.GrpHeaderNameDetail.Name = "GrpHeaderNameDetail";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.Location = new System.Drawing.Point(8, 0);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new System.Drawing.Size(92, 17);
            this.xrLabel4.Text = "Client :";
            // 
            // lbl_Name
            // 
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Name.Location = new System.Drawing.Point(117, 0);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Name.ParentStyleUsing.UseFont = false;
            this.lbl_Name.Size = new System.Drawing.Size(317, 17);
            this.lbl_Name.Text = "lbl_Name";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.Location = new System.Drawing.Point(8, 25);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ParentStyleUsing.UseFont = false;
            this.xrLabel7.Size = new System.Drawing.Size(108, 17);
            this.xrLabel7.Text = "PPS Number :";
            // 
            // lblPPS
            // 
            this.lblPPS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPS.Location = new System.Drawing.Point(117, 25);
            this.lblPPS.Name = "lblPPS";
            this.lblPPS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPPS.ParentStyleUsing.UseFont = false;
            this.lblPPS.Size = new System.Drawing.Size(92, 17);
            this.lblPPS.Text = "lblPPS";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new System.Drawing.Point(8, 50);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(92, 17);
            this.xrLabel1.Text = "Tax Year :";
            // 
            // lblTaxYear
            // 
            this.lblTaxYear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxYear.Location = new System.Drawing.Point(117, 50);
            this.lblTaxYear.Name = "lblTaxYear";
            this.lblTaxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxYear.ParentStyleUsing.UseFont = false;
            this.lblTaxYear.Size = new System.Drawing.Size(92, 17);
            this.lblTaxYear.Text = "lblTaxYear";
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(0, 71);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(717, 2);
            // 
            // ReportAdjustmentProfitSchedule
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		
		#endregion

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
        private DevExpress.XtraReports.UI.XRControlStyle StyleMainHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle StyleOrdinaryHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle SingleLineStyle;
        private DevExpress.XtraReports.UI.XRControlStyle DoubleLineStyle;
        /// <summary>
        /// GroupHeader1 to GroupHeader4 are also found by name through "GroupHeader" + intGrpNo, so
        /// their Name values must keep that pattern.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel lblProduceOn;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// The band holding the client, PPS and tax year labels. WriteTextHeader and DrawBoxHeader
        /// draw onto it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GrpHeaderNameDetail;
        private DevExpress.XtraReports.UI.XRLabel lblTaxYear;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblPPS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lbl_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLine xrLine2;

        private System.Drawing.Printing.Margins Margins;
    }
}
