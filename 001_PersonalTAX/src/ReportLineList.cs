/*
 * Lays out a fixed A4 report with a page header, a page footer and thirty hidden, zero-height
 * group header bands, then lets callers place labels into those bands one page at a time.
 * StartReport must run first: it fills the captions, works out the usable page height and makes
 * GroupHeader1 the current band. WriteText adds labels to whichever band is current. IsPageBreak
 * moves to the next band, which starts a new page, once the caller's running height reaches the
 * usable height. intTop and intGrpNo track where drawing currently is.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    /// <summary>
    /// A plain line-by-line report: a page header (caption, client name), a page footer
    /// (produced on / page x of y) and numbered group header bands, one a page, that WriteText
    /// fills and IsPageBreak moves on from. ReportCalculationForm11 and ReportSchedule use it.
    /// </summary>
    public class ReportLineList : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Once GroupHeader30 is current, IsPageBreak stops advancing, so any later text goes into
        /// that last band.
        /// </summary>
        private const int GROUP_HEADER_COUNT = 30;

        protected int intTop = 2;
        private int intGrpNo = 0;
        private int intPageHeight = 1169;
        /// <summary>
        /// Null until StartReport runs, so calling WriteText before it fails.
        /// </summary>
        protected GroupHeaderBand detailband;

        private DetailBand Detail;
        protected PageHeaderBand PageHeader;
        protected PageFooterBand PageFooter;
        protected XRLabel lbl_ReportCaption;
        protected XRLabel lbl_Name;
        protected XRLabel lblProduceOn;
        private XRLine xrLineTop;
        private XRLine xrLineFooter;
        private XRPageInfo xrPageInfo1;
        private System.ComponentModel.IContainer components = null;

        public ReportLineList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the captions and starts drawing in the first group header band.
        /// </summary>
        protected void StartReport(string strCaption)
        {
            intGrpNo = 1;
            detailband = this.Bands["GroupHeader" + intGrpNo.ToString()] as GroupHeaderBand;
            detailband.Visible = true;
            lbl_ReportCaption.Text = strCaption;
            lbl_Name.Text = RelateFunctions.GetClientname(BriteRel.ClientID);
            lblProduceOn.Text = "Produced on " + System.DateTime.Now.ToString() + " by " + BriteRel.StaffCode;
            // With the designer heights this is 1169 - 52 - 25 - 25 = 1067.
            intPageHeight = 1169 - PageHeader.Height - PageFooter.Height - 25;
            intTop = 2;
        }

        protected void IsPageBreak(int intHeight)
        {
            // The caller's own running height is not reset here; only intTop is set back to 2.
            if (intHeight >= intPageHeight && intGrpNo < GROUP_HEADER_COUNT)
            {
                intGrpNo++;
                detailband = this.Bands["GroupHeader" + intGrpNo.ToString()] as GroupHeaderBand;
                detailband.PageBreak = PageBreak.BeforeBand;
                detailband.Visible = true;
                intTop = 2;
            }
        }

        public int WriteText(int intLeft, int intTempTop, int intRight, int intBottom, int intWidth, string strText, string Alignment, string FontName, string FontStyle, string strColor, int FontSize)
        {
            XRLabel myLabel = new XRLabel();
            if (Alignment.ToUpper().IndexOf("LEFT") >= 0)
            {
                myLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            }
            // Both checks run, so a value containing both words ends up TopRight, and a value
            // containing neither keeps the default alignment.
            if (Alignment.ToUpper().IndexOf("RIGHT") >= 0)
            {
                myLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            System.Drawing.FontStyle fontStyle = FontStyle.ToUpper().IndexOf("BOLD") >= 0 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular;
            myLabel.ParentStyleUsing.UseFont = false;
            myLabel.Left = intLeft;
            myLabel.Top = intTempTop;
            myLabel.Width = intWidth;
            // CanGrow is false, so text that does not fit this height is clipped.
            myLabel.Height = intBottom - intTempTop;
            myLabel.Text = strText;
            // An empty font name falls back to Tahoma, and a size of 0 falls back to 8.
            myLabel.Font = new Font(FontName == "" ? "Tahoma" : FontName, FontSize == 0 ? 8 : FontSize, fontStyle);
            myLabel.CanGrow = false;
            // Empty text is never added, but the caller still gets its top position back.
            if (strText != "")
            {
                detailband.Controls.Add(myLabel);
            }
            return intTempTop;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.lbl_ReportCaption = new XRLabel();
            this.lbl_Name = new XRLabel();
            this.lblProduceOn = new XRLabel();
            this.xrLineTop = new XRLine();
            this.xrLineFooter = new XRLine();
            this.xrPageInfo1 = new XRPageInfo();
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            this.lbl_ReportCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_ReportCaption.Location = new System.Drawing.Point(0, 4);
            this.lbl_ReportCaption.Name = "lbl_ReportCaption";
            this.lbl_ReportCaption.ParentStyleUsing.UseFont = false;
            this.lbl_ReportCaption.Size = new System.Drawing.Size(717, 22);
            this.lbl_ReportCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Name.Location = new System.Drawing.Point(0, 28);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.ParentStyleUsing.UseFont = false;
            this.lbl_Name.Size = new System.Drawing.Size(717, 18);
            this.lbl_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLineTop.Location = new System.Drawing.Point(0, 48);
            this.xrLineTop.Name = "xrLineTop";
            this.xrLineTop.Size = new System.Drawing.Size(717, 2);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lbl_ReportCaption, this.lbl_Name, this.xrLineTop });
            this.PageHeader.Height = 52;
            this.PageHeader.Name = "PageHeader";
            this.xrLineFooter.Location = new System.Drawing.Point(0, 0);
            this.xrLineFooter.Name = "xrLineFooter";
            this.xrLineFooter.Size = new System.Drawing.Size(717, 2);
            this.lblProduceOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProduceOn.Location = new System.Drawing.Point(8, 2);
            this.lblProduceOn.Name = "lblProduceOn";
            this.lblProduceOn.ParentStyleUsing.UseFont = false;
            this.lblProduceOn.Size = new System.Drawing.Size(442, 17);
            this.xrPageInfo1.Format = "Page {0} of {1}";
            this.xrPageInfo1.Location = new System.Drawing.Point(627, 2);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Size = new System.Drawing.Size(90, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLineFooter, this.lblProduceOn, this.xrPageInfo1 });
            this.PageFooter.Height = 25;
            this.PageFooter.Name = "PageFooter";
            this.Bands.AddRange(new Band[] { this.Detail, this.PageHeader, this.PageFooter });
            for (int i = 1; i <= GROUP_HEADER_COUNT; i++)
            {
                GroupHeaderBand grpHeader = new GroupHeaderBand();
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
