/*
 * Builds the printed Form 11 summary as a DevExpress report by placing labels and rules at
 * computed positions rather than binding fields. The constructor lays out a fixed page header, a
 * page footer and a client name band, adds a hundred hidden group header bands, then runs
 * PreviewReport. Section writers advance the shared intTop offset and the detailband height
 * together, and call IsPageBreak with the height they need before drawing. WriteText and DrawBox
 * always draw into whatever detailband refers to, so intTop must stay measured from that band's
 * top. Small lookup helpers turn stored codes into display text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;

namespace Personal_TAX
{
    // The part of ReportForm11 that no piece held: its fields, constructor, bands and the drawing
    // helpers the section pieces call (written after ClientSummaryReport and
    // ReportAdjustmentProfitSchedule), and the sections PreviewReport names that no piece holds.
    public partial class ReportForm11 : DevExpress.XtraReports.UI.XtraReport
    {
        // Group header bands that IsPageBreak moves through, one per page of sections.
        private const int GROUP_HEADER_COUNT = 100;

        /// <summary>
        /// Read once when the report is created; isBlankAddressID opens its connections with it.
        /// </summary>
        private string connStr = BriteRel.ConnectionString;
        public bool boolRecordExist;
        private bool boolForm11Print;
        private bool boolPrintViewRecordExist;
        private bool boolExist;
        private bool boolExtracts;
        /// <summary>
        /// Running y offset, in report units, of the next thing to draw inside detailband. Every
        /// writer adds the height it used and copies the result into detailband.Height.
        /// </summary>
        private int intTop = 2;
        private int intGrpNo = 0;
        private int intPageHeight = 1169;
        public DataSet PTaxCalcDataSet;
        public DataSet PTaxPrintViewDataSet;
        public DataSet PTaxPrintViewDataSet1;
        public DataSet PTaxPrintViewDataSet2;
        public DataSet PTaxPrintViewDataSet3;
        private PT_WinDataLayer.PTaxForeignEarningDeductionDBL objForeignEarningDeductionDBL = new PT_WinDataLayer.PTaxForeignEarningDeductionDBL();
        private PT_WinDataLayer.PTaxWeek53EmploymentDBL objWeek53EmploymentDBL = new PT_WinDataLayer.PTaxWeek53EmploymentDBL();

        /// <summary>
        /// The band that WriteText and DrawBox add controls to; all intTop positions are relative
        /// to its top.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand detailband;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GrpHeaderNameDetail;
        private DevExpress.XtraReports.UI.XRLabel lbl_SumHeader;
        private DevExpress.XtraReports.UI.XRLabel lbl_Name;
        private DevExpress.XtraReports.UI.XRLabel lblPPS;
        private DevExpress.XtraReports.UI.XRLabel lblProduceOn;
        private DevExpress.XtraReports.UI.XRLine xrLineTop;
        private DevExpress.XtraReports.UI.XRLine xrLineFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the whole Form 11 summary for BriteRel's client and tax year.
        /// </summary>
        public ReportForm11(bool blnForm11Print)
        {
            InitializeComponent();
            boolForm11Print = blnForm11Print;
            // Runs last, because the bands from InitializeComponent and the boolForm11Print flag
            // must already be in place while the report content is built.
            PreviewReport();
        }

        #region Drawing and values

        //Function to Write text
        public int WriteText(int intLeft, int intTempTop, int intRight, int intBottom, int intWidth, string strText, string Alignment, string FontName, string FontStyle = "Regular", string strColor = "", float FontSize = 8)
        {
            // Adds one wrapping label whose height is intBottom minus intTempTop. It returns
            // intTempTop unchanged, so callers advance intTop themselves.
            XRLabel textbox = new XRLabel();
            if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
            {
                textbox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            }
            if (Alignment.ToUpper().IndexOf("RIGHT") >= 0)
            {
                textbox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            if (Alignment.ToUpper().IndexOf("CENTER") >= 0)
            {
                textbox.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            // An empty font name or a zero size falls back to Tahoma 8.
            if (FontName == "")
            {
                FontName = "Tahoma";
            }
            if (FontSize == 0)
            {
                FontSize = 8;
            }
            // With parent style use turned off, the label keeps the font and colours set here
            // instead of taking them from the band's style.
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
            textbox.Multiline = true;
            textbox.Height = intBottom - intTempTop;
            textbox.Top = intTempTop;
            textbox.Font = new Font(FontName, FontSize, GetFontStyle(FontStyle));
            // Empty text creates no control, so a blank value leaves no label; the caller still
            // decides how far to move intTop.
            if (strText != "")
            {
                textbox.KeepTogether = true;
                // The label stays at the height given, and nothing below it is moved, since every
                // control is placed at a fixed offset.
                textbox.CanGrow = false;
                textbox.CanShrink = true;
                detailband.Controls.Add(textbox);
            }
            return intTempTop;
        }

        /// <summary>
        /// Draws a 1-unit rule from intLeft to intRight in the name-detail header band.
        /// </summary>
        public void DrawBoxHeader(int intLeft, int intTempTop, int intRight, int intBottom)
        {
            XRLine myLine = new XRLine();
            myLine.Left = intLeft;
            myLine.Top = intTempTop;
            myLine.Height = 1;
            // Width is intRight minus intLeft; for example, 0 to 717 gives a 717-unit rule across
            // the page.
            myLine.Width = intRight - intLeft;
            GrpHeaderNameDetail.Controls.Add(myLine);
        }

        /// <summary>
        /// Draws a 1-unit rule from intLeft to intRight in the current detail band.
        /// </summary>
        public void DrawBox(int intLeft, int intTempTop, int intRight, int intBottom)
        {
            XRLine myLine = new XRLine();
            myLine.Left = intLeft;
            myLine.Top = intTempTop;
            myLine.Height = 1;
            myLine.Width = intRight - intLeft;
            // The rule goes into detailband, so it sits among the section rows rather than in the
            // name band as DrawBoxHeader's rule does.
            detailband.Controls.Add(myLine);
        }

        private static string SetString(object Val)
        {
            // Null and DBNull give an empty string, and any conversion exception is swallowed,
            // leaving "".
            string strTemp = "";
            try
            {
                strTemp = Convert.ToString(Val);
            }
            catch { }
            return strTemp;
        }

        /// <summary>
        /// Height in report units (18 a line) that strText takes when wrapped by words at
        /// intLineLength characters a line.
        /// </summary>
        private int SplitLine(string strText, int intLineLength)
        {
            // Text with no spaces, or empty text, still counts as one line, so the result is never
            // below 18.
            int intLines = 1;
            int intLength = 0;
            foreach (string strWord in strText.Split(' '))
            {
                // A word that would overflow starts a new line only when the current line already
                // has text, so a first word is never pushed down on its own.
                if (intLength > 0 && intLength + 1 + strWord.Length > intLineLength)
                {
                    intLines++;
                    intLength = 0;
                }
                intLength += (intLength > 0 ? 1 : 0) + strWord.Length;
                // A word longer than a line spills over several lines. A 12-letter word at 5 a
                // line goes from length 12 to 7 to 2, adding two lines.
                while (intLength > intLineLength)
                {
                    intLines++;
                    intLength -= intLineLength;
                }
            }
            // For example, "aaa bbb" at 5 a line: "aaa" fills 3, and "bbb" would make 7, so a
            // second line starts, giving 2 × 18 = 36.
            return intLines * 18;
        }

        private int SplitLine(string strText)
        {
            return SplitLine(strText, 65);
        }

        /// <summary>
        /// Country name for a stored country code; 0 or an unknown code gives "".
        /// </summary>
        private string GetCountry(int intCountryNo)
        {
            // The number is sent prefixed with "=", so 5 becomes "=5", and the returned name is
            // trimmed.
            return GlobalFunction.GetCountryNameFromNoNew("=" + intCountryNo.ToString()).Trim();
        }

        private string GetCountryName(string CountryNo)
        {
            // The text code is passed through SetIntegerValue before the lookup.
            return GetCountry(SetIntegerValue(CountryNo));
        }

        private string GetServiceDesc(int intDesc)
        {
            // Slot 0 is empty so that codes index directly: 3 gives "Dentist" and 8 gives "Other".
            string[] strServices = { "", "Retail", "Doctor", "Dentist", "Legal Services", "Accountant", "Hairdressing/Beauty", "Restaurant/Bar/Cafe", "Other" };
            // Zero, negative codes and codes past 8 return "" instead of raising an index error.
            if (intDesc <= 0 || intDesc >= strServices.Length)
            {
                return "";
            }
            return strServices[intDesc];
        }

        private string GettypeincomeName(string CountryNo)
        {
            string strName = "";
            // Each entry reads name=code. The first entry containing the argument anywhere wins,
            // and the text before "=" is returned; "3" gives "C. Foreign Employment exercised in
            // Ireland". No match gives "".
            string[] lstNames = { "A. Employment=1", "B. Directorship=2", "C. Foreign Employment exercised in Ireland=3", "D. Employment (SARP relief claimed)=4", "E. Public Sector employment - PRSI class B, C, or D=5", "F. Public Sector Employment - Oireachtas, Judiciary, etc.=6", "G. Income in lieu of Social Welfare Payments=7", "H. Pension - Early Farm Retirement=8", "I. Pension - Employment pension=9", "J. Pension - RAC or PRSA=10", "K. Withdrawal of funds from AVC=11", "L. Distribution from ARF=12", "M. Distribution from AMRF=13", "N. Distribution from PRSA=14" };
            foreach (string st in lstNames)
            {
                if (st.IndexOf(CountryNo) >= 0)
                {
                    strName = st.Substring(0, st.IndexOf("="));
                    break;
                }
            }
            return strName;
        }

        private int GetpaymentFrequencyNo(string CountryName)
        {
            // Works the other way round from GetpaymentFrequencyName: "Monthly" matches
            // "Monthly=3", and the digits after "=" give 3. No match leaves 0.
            int intNo = 0;
            string[] CountryList = { "Weekly=1", "Fortnightly=2", "Monthly=3", "Four Weeks=4", "Others=5" };
            foreach (string item in CountryList)
            {
                if (item.IndexOf(CountryName) >= 0)
                {
                    intNo = SetIntegerValue(item.Substring(item.IndexOf("=") + 1)); break;
                }
            }
            return intNo;
        }

        private string GetpaymentFrequencyName(string CountryNo)
        {
            // "4" matches "Four Weeks=4" and returns "Four Weeks"; no match gives "".
            string strName = "";
            string[] CountryList = { "Weekly=1", "Fortnightly=2", "Monthly=3", "Four Weeks=4", "Others=5" };
            foreach (string item in CountryList)
            {
                if (item.IndexOf(CountryNo) >= 0)
                {
                    strName = item.Substring(0, item.IndexOf("=")); break;
                }
            }
            return strName;
        }

        /// <summary>
        /// The trade a spouse partnership's accounts are filed under, as the trade combo shows it.
        /// </summary>
        private string GetExtractAccTrade(int intTradeNo)
        {
            // Zero or a negative number means no trade; 2 gives "Trade 2".
            if (intTradeNo <= 0)
            {
                return "";
            }
            return "Trade " + intTradeNo.ToString();
        }

        /// <summary>
        /// True when the ID names no address row.
        /// </summary>
        private bool isBlankAddressID(int intAddrID)
        {
            // IDs of zero or below count as blank without querying the database.
            if (intAddrID <= 0)
            {
                return true;
            }
            // Each call opens its own connection and runs a parameterised count.
            SqlConnection conn = new SqlConnection(connStr);
            SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM Address WHERE ID = @ID", conn);
            command.Parameters.AddWithValue("@ID", intAddrID);
            conn.Open();
            int intCount = SetIntegerValue(command.ExecuteScalar());
            conn.Close();
            // One or more matching rows means the ID names an address.
            return intCount == 0;
        }

        #endregion

        #region Sections without their own piece

        /// <summary>
        /// Writes a heading and one row for every filled-in column of every row of dsPrint
        /// (keys, ids and dates of change left out). Returns false, writing nothing, when the
        /// section is empty and empty sections are hidden.
        /// </summary>
        private bool WriteSectionRows(string strHeading, DataSet dsPrint, bool boolShowEmpty)
        {
            // A section has rows only when the DataSet exists, has a first table and that table
            // has at least one row.
            bool boolRows = dsPrint != null && dsPrint.Tables.Count > 0 && dsPrint.Tables[0].Rows.Count > 0;
            // An empty section is dropped when the HideEmptySection setting is on or when the
            // caller passes false. Otherwise its heading prints with a no-entries line.
            if (!boolRows && (BriteRel.HideEmptySection == true || !boolShowEmpty))
            {
                return false;
            }
            // With intTop at 100, the heading goes at 120 and the first value row at 142.
            intTop += 20;
            detailband.Height = intTop;
            // Asks for the band height plus 40, which is the 22-unit heading plus one 18-unit row.
            IsPageBreak(detailband.Height + 40, false);
            WriteText(8, intTop, 200, intTop + 22, 400, strHeading, "Left", "Tahoma", "Bold", "Black", 12);
            intTop += 22;
            // boolExist is a shared field. It is reset here so that the no-entries line reflects
            // only this section.
            boolExist = false;
            if (boolRows)
            {
                foreach (DataRow drow in dsPrint.Tables[0].Rows)
                {
                    foreach (DataColumn dcol in dsPrint.Tables[0].Columns)
                    {
                        string strName = dcol.ColumnName.ToUpper();
                        // Keys, audit columns and ordering columns are skipped by upper-cased
                        // name, so the match ignores case.
                        if (strName == "ID" || strName == "CLIENTID" || strName == "PTAXYEARID" || strName == "TAXYEAR" || strName == "ORDERNO"
                            || strName == "CREATEDON" || strName == "LASTCHANGEDON" || strName == "USERID" || strName == "CREATEDBY" || strName == "LASTCHANGEDBY")
                        {
                            continue;
                        }
                        string strValue = "";
                        // Null values are never shown.
                        if (drow[dcol] == DBNull.Value)
                        {
                            continue;
                        }
                        if (dcol.DataType == typeof(double) || dcol.DataType == typeof(decimal) || dcol.DataType == typeof(float))
                        {
                            // Zero amounts are skipped. Other amounts are shown with thousands
                            // separators and two decimal places, so 1234.5 becomes "1,234.50".
                            if (SetDoubleValue(drow[dcol]) == 0.0)
                            {
                                continue;
                            }
                            strValue = SetDoubleValue(drow[dcol]).ToString("###,###,##0.00");
                        }
                        else if (dcol.DataType == typeof(DateTime))
                        {
                            // Default dates and dates up to 1900 are treated as not set.
                            if (SetDateTimeValue(drow[dcol]) == new DateTime(1, 1, 1) || SetDateTimeValue(drow[dcol]).Year <= 1900)
                            {
                                continue;
                            }
                            strValue = SetDateTimeValue(drow[dcol]).ToShortDateString();
                        }
                        else if (dcol.DataType == typeof(bool))
                        {
                            // Only true flags are shown, and they read "Yes".
                            if (!(bool)drow[dcol])
                            {
                                continue;
                            }
                            strValue = "Yes";
                        }
                        else
                        {
                            strValue = SetString(drow[dcol]).Trim();
                            // Blank text, "0" and "No" in any case count as not filled in.
                            if (strValue == "" || strValue == "0" || strValue.ToUpper() == "NO")
                            {
                                continue;
                            }
                        }
                        boolExist = true;
                        // Room for one 18-unit row is checked before each value is drawn. The
                        // label is the column name as stored, followed by a colon.
                        IsPageBreak(detailband.Height + 18, false);
                        WriteText(28, intTop, 200, intTop + 18, 500, dcol.ColumnName + ":", "Left", "Tahoma", "Regular", "", 8);
                        // Values are right-aligned in the span from 515 to 705, the same span the
                        // PPS label uses in the name band.
                        WriteText(515, intTop, 200, intTop + 18, 190, strValue, "Right", "Tahoma", "Regular", "", 8);
                        intTop += 18;
                        detailband.Height = intTop;
                    }
                    // A 4-unit gap follows each data row, so one record's values are set apart
                    // from the next.
                    intTop += 4;
                    detailband.Height = intTop;
                }
            }
            // Reached when the table had no rows or when every value in it was skipped.
            if (!boolExist)
            {
                WriteText(28, intTop, 200, intTop + 18, 300, "There are no entries in this section", "Left", "Tahoma", "", "Black", 8);
                intTop += 18;
                detailband.Height = intTop;
            }
            return true;
        }

        private void PrepareForeignIncomeData()
        {
            // Each FillCalcDataSet call is followed at once by WriteSectionRows on
            // PTaxPrintViewDataSet, so the pairs must stay together and in this order. Only
            // Foreign Income passes true, so it alone can print when empty.
            FillCalcDataSet("PTaxForeignIncome");
            WriteSectionRows("Foreign Income", PTaxPrintViewDataSet, true);
            FillCalcDataSet("PTaxForeignAccounts");
            WriteSectionRows("Foreign Bank Accounts", PTaxPrintViewDataSet, false);
            FillCalcDataSet("PTaxOffShoreFunds");
            WriteSectionRows("Offshore Funds", PTaxPrintViewDataSet, false);
            FillCalcDataSet("PTaxOtherOffShoreFunds");
            WriteSectionRows("Other Offshore Products", PTaxPrintViewDataSet, false);
            FillCalcDataSet("PTaxForeignLifePolicies");
            WriteSectionRows("Foreign Life Policies", PTaxPrintViewDataSet, false);
        }

        private void PreparePersonalTaxCreditData()
        {
            // Personal Tax Credits prints even when empty unless the setting hides it; Children
            // prints only when it has rows.
            FillCalcDataSet("PTaxPersonalTaxCredits");
            WriteSectionRows("Personal Tax Credits", PTaxPrintViewDataSet, true);
            FillCalcDataSet("PTaxPersonalTaxCreditsChild");
            WriteSectionRows("Children", PTaxPrintViewDataSet, false);
        }

        private void PrepareRestrictionOfReliefData()
        {
            // Passes true, so the heading prints even without rows unless HideEmptySection is on.
            FillCalcDataSet("PTaxRestrictionofReliefs");
            WriteSectionRows("Restriction of Reliefs", PTaxPrintViewDataSet, true);
        }

        /// <summary>
        /// Closes the last section with a rule and fits the current band to what was drawn.
        /// </summary>
        private void PrepareData()
        {
            // The closing rule sits 10 units below the last row, and the band ends 2 units after
            // it. Its 717-unit width matches the header and footer rules.
            intTop += 10;
            DrawBox(0, intTop, 717, intTop + 1);
            intTop += 2;
            detailband.Height = intTop;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // As declared, components starts null, so the check avoids calling Dispose on nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in hundredths of an inch: 827 × 1169 is A4, and 717 fits inside the 727 left
        /// after the 50-unit side margins. A higher group Level prints farther from Detail. The
        /// name band, at Level 100, therefore prints first, followed by GroupHeader1 at Level 99
        /// through GroupHeader100 at Level 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GrpHeaderNameDetail = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbl_SumHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPPS = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProduceOn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineTop = new DevExpress.XtraReports.UI.XRLine();
            this.xrLineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.lbl_SumHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_SumHeader.Location = new System.Drawing.Point(0, 4);
            this.lbl_SumHeader.Name = "lbl_SumHeader";
            this.lbl_SumHeader.ParentStyleUsing.UseFont = false;
            this.lbl_SumHeader.Size = new System.Drawing.Size(717, 22);
            this.lbl_SumHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLineTop.Location = new System.Drawing.Point(0, 28);
            this.xrLineTop.Name = "xrLineTop";
            this.xrLineTop.Size = new System.Drawing.Size(717, 2);
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_SumHeader,
            this.xrLineTop});
            this.PageHeader.Height = 32;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.xrLineFooter.Location = new System.Drawing.Point(0, 0);
            this.xrLineFooter.Name = "xrLineFooter";
            this.xrLineFooter.Size = new System.Drawing.Size(717, 2);
            this.lblProduceOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProduceOn.Location = new System.Drawing.Point(8, 2);
            this.lblProduceOn.Name = "lblProduceOn";
            this.lblProduceOn.ParentStyleUsing.UseFont = false;
            this.lblProduceOn.Size = new System.Drawing.Size(442, 17);
            this.lblProduceOn.Text = "Produced on";
            this.xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.Location = new System.Drawing.Point(627, 2);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new System.Drawing.Size(90, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineFooter,
            this.lblProduceOn,
            this.xrPageInfo1});
            this.PageFooter.Height = 25;
            this.PageFooter.Name = "PageFooter";
            // 
            // GrpHeaderNameDetail: client name and PPS number, then the rows PreviewReport adds
            // 
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Name.Location = new System.Drawing.Point(8, 8);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.ParentStyleUsing.UseFont = false;
            this.lbl_Name.Size = new System.Drawing.Size(450, 18);
            this.lblPPS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPPS.Location = new System.Drawing.Point(515, 8);
            this.lblPPS.Name = "lblPPS";
            this.lblPPS.ParentStyleUsing.UseFont = false;
            this.lblPPS.Size = new System.Drawing.Size(190, 18);
            this.lblPPS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.GrpHeaderNameDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_Name,
            this.lblPPS});
            this.GrpHeaderNameDetail.Height = 34;
            this.GrpHeaderNameDetail.Level = GROUP_HEADER_COUNT;
            this.GrpHeaderNameDetail.Name = "GrpHeaderNameDetail";
            // 
            // ReportForm11
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GrpHeaderNameDetail});
            // GroupHeader1 .. GroupHeaderN, printed in number order, each hidden until used
            for (int i = 1; i <= GROUP_HEADER_COUNT; i++)
            {
                DevExpress.XtraReports.UI.GroupHeaderBand grpHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
                grpHeader.Height = 0;
                grpHeader.Level = GROUP_HEADER_COUNT - i;
                grpHeader.Name = "GroupHeader" + i.ToString();
                grpHeader.Visible = false;
                this.Bands.Add(grpHeader);
            }
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 25, 25);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        }
    }
}
