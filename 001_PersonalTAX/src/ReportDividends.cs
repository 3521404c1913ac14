/*
 * Defines a landscape A4 DevExpress report and adds helpers that place labels and lines in it at
 * run time. The designer code builds a page header holding a title label, and a page footer
 * holding a stamp, a staff name, a "Produce on" label and a page counter. The group and detail
 * bands are left empty. WriteText and DrawBox both add new controls to ReportFooter, which
 * InitializeComponent marks invisible. WriteText relies on GetFontStyle to turn a style name into
 * FontStyle flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
	public class ReportDividends : DevExpress.XtraReports.UI.XtraReport
	{
		public DevExpress.XtraReports.UI.DetailBand Detail;
		public DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
	
		public DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		public DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
	
		public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		public DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		public DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
		public DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		public XRLabel lbl_StaffName;
		public XRLabel lbl_ReportName;
		private XRLine xrLine1;
		private XRLine xrLine2;
		public XRLabel lbl_Stamp;

		private DevExpress.XtraReports.UI.XRControlStyle Style1;
		private XRLabel lblProduceOn;
		private XRPageInfo xrPageInfo2;
	private System.ComponentModel.Container components = null;

		public ReportDividends()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The designer container is disposed only on an explicit dispose, and only when it was
		/// created, before the base report cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
		#region Designer generated code
		private void InitializeComponent()
		{
			this.Style1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.lbl_ReportName = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.lbl_Stamp = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.lbl_StaffName = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.lblProduceOn = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Style1
			// 
			this.Style1.Name = "Style1";
			// 
			// Detail
			// 
			this.Detail.Height = 25;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.lbl_ReportName});
			this.PageHeader.Height = 28;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.ParentStyleUsing.UseBorders = false;
			this.PageHeader.ParentStyleUsing.UseTextAlignment = true;
			// 
			// xrLine1
			// 
			this.xrLine1.Location = new System.Drawing.Point(8, 25);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.Size = new System.Drawing.Size(1059, 2);
			// 
			// lbl_ReportName
			// 
			this.lbl_ReportName.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_ReportName.KeepTogether = true;
			this.lbl_ReportName.Location = new System.Drawing.Point(5, 0);
			this.lbl_ReportName.Name = "lbl_ReportName";
			this.lbl_ReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_ReportName.ParentStyleUsing.UseFont = false;
			this.lbl_ReportName.Size = new System.Drawing.Size(661, 25);
			this.lbl_ReportName.Text = "lbl_ReportName";
			this.lbl_ReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.lblProduceOn,
            this.lbl_Stamp,
            this.xrLine2,
            this.lbl_StaffName});
			this.PageFooter.Font = new System.Drawing.Font("Arial", 9.75F);
			this.PageFooter.Height = 35;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.ParentStyleUsing.UseBorders = false;
			this.PageFooter.ParentStyleUsing.UseFont = false;
			// 
			// lbl_Stamp
			// 
			this.lbl_Stamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Stamp.KeepTogether = true;
			this.lbl_Stamp.Location = new System.Drawing.Point(517, 2);
			this.lbl_Stamp.Name = "lbl_Stamp";
			this.lbl_Stamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_Stamp.ParentStyleUsing.UseFont = false;
			this.lbl_Stamp.Size = new System.Drawing.Size(104, 25);
			this.lbl_Stamp.Text = "Relate Personal Tax";
			this.lbl_Stamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.lbl_Stamp.Visible = false;
			// 
			// xrLine2
			// 
			this.xrLine2.Location = new System.Drawing.Point(8, 0);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.Size = new System.Drawing.Size(1059, 2);
			// 
			// lbl_StaffName
			// 
			this.lbl_StaffName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_StaffName.KeepTogether = true;
			this.lbl_StaffName.Location = new System.Drawing.Point(658, 3);
			this.lbl_StaffName.Name = "lbl_StaffName";
			this.lbl_StaffName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbl_StaffName.ParentStyleUsing.UseFont = false;
			this.lbl_StaffName.Size = new System.Drawing.Size(192, 25);
			this.lbl_StaffName.Text = "lbl_StaffName";
			this.lbl_StaffName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.lbl_StaffName.Visible = false;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 6;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Visible = false;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Height = 25;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.ParentStyleUsing.UseBorders = false;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Height = 25;
			this.GroupHeader2.Level = 1;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.ParentStyleUsing.UseBorders = false;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.GroupFooter1.Height = 25;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.ParentStyleUsing.UseBorders = false;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.GroupFooter2.Height = 25;
			this.GroupFooter2.Level = 1;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.ParentStyleUsing.UseBorders = false;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 25;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.ParentStyleUsing.UseBorders = false;
			this.ReportFooter.Visible = false;
			// 
			// lblProduceOn
			// 
			this.lblProduceOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblProduceOn.Location = new System.Drawing.Point(8, 2);
			this.lblProduceOn.Name = "lblProduceOn";
			this.lblProduceOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblProduceOn.ParentStyleUsing.UseFont = false;
			this.lblProduceOn.Size = new System.Drawing.Size(442, 17);
			this.lblProduceOn.Text = "Produce on";
			// 
			// xrPageInfo2
			// 
			this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrPageInfo2.Format = "Page {0} of {1}";
			this.xrPageInfo2.Location = new System.Drawing.Point(967, 2);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo2.ParentStyleUsing.UseFont = false;
			this.xrPageInfo2.Size = new System.Drawing.Size(94, 18);
			this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// ReportDividends
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.ReportFooter});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 50);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Style1});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

/// <summary>
/// Builds one word-wrapping label from a box and style strings, adds it to ReportFooter, and
/// returns the same intTempTop it was given.
/// </summary>
public int WriteText(int intLeft,int intTempTop,int intRight,int intBottom,int intWidth,string strText,string Alignment,string FontName,string FontStyle,string strColor,int FontSize)

{

	XRLabel lblString = new XRLabel();
	
	//Alignment
	if (Alignment.ToUpper().IndexOf("LEFT")>=0)		
	{lblString.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;}

	if (Alignment.ToUpper().IndexOf("RIGHT")>=0)	
	{lblString.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;}

	if (Alignment.ToUpper().IndexOf("CENTER")>=0)	
	{lblString.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;}

	// An empty font name falls back to Tahoma and a size of 0 falls back to 8, so callers may pass
	// blanks; a null FontName is not replaced.
	if(FontName=="")
	{
		FontName="Tahoma";
	}
	if(FontSize==0)
	{
		FontSize=8;
	}
	//Styling
	lblString.ParentStyleUsing.UseBackColor = false;
	lblString.ParentStyleUsing.UseBorderColor = false;
	lblString.ParentStyleUsing.UseBorders = false;
	lblString.ParentStyleUsing.UseBorderWidth = false;
	lblString.ParentStyleUsing.UseFont = false;
	lblString.ParentStyleUsing.UseForeColor = false;
	lblString.Left = intLeft;
	lblString.WordWrap =true;
	lblString.Width =intWidth;
	if (Alignment.ToUpper().IndexOf("FULL")>=0)		
	{
		lblString.Width =intWidth; 
	}
	else
	{
		if (Alignment.ToUpper().IndexOf("LEFT")>=0)		
		{
			lblString.Width =intWidth; 
		}
		else
		{
			lblString.Width =intWidth; 
		}
	}
	
	lblString.Text=strText;
	
	lblString.KeepTogether = true ;
	lblString.CanGrow = true;
	lblString.CanShrink = true;
	lblString.Multiline =true;
	// Height is the span between the two edges; for example, top 40 and bottom 65 give a 25-unit
	// label placed at 40.
	int intTempHeight=intBottom-intTempTop;
	lblString.Height =intTempHeight;
	lblString.Top =intTempTop;
	
	System.Drawing.FontStyle		L_FontStyle;

	L_FontStyle=GetFontStyle(FontStyle);

    lblString.Font = new System.Drawing.Font(FontName, FontSize, L_FontStyle);
		
	// Only labels with non-empty text are added to the footer, so a blank string produces no
	// control at all.
	if(strText!="")
	{
		lblString.KeepTogether = true ;
		lblString.CanGrow = false;
		lblString.CanShrink = true;
		ReportFooter.Controls.Add(lblString);
	}

	
	return intTempTop;

}
/// <summary>
/// Adds one horizontal line, 1 unit high, along the box's top edge to ReportFooter. For example,
/// left 10 and right 210 give a 200-wide line at intTempTop.
/// </summary>
public void DrawBox(int intLeft,int intTempTop,int intRight,int intBottom)
		{
			XRLine lineText = new XRLine();
			lineText.Left = intLeft;
			lineText.Top=intTempTop;
			lineText.Height=1;
			lineText.Width=intRight-intLeft;
			this.ReportFooter.Controls.Add(lineText);
		}
		/// <summary>
		/// Maps a style name to FontStyle flags, starting from Regular. "Regular" matches anywhere
		/// in the string, but every combination must equal one of the listed strings exactly, in
		/// that word order and case. So "Bold, Italic" yields Bold|Italic, while "Italic, Bold"
		/// stays Regular. A null argument throws at the first IndexOf call.
		/// </summary>
		private System.Drawing.FontStyle GetFontStyle(string strTempFontStyle)
		{

System.Drawing.FontStyle	L_FontStyle=System.Drawing.FontStyle.Regular;
L_FontStyle=System.Drawing.FontStyle.Regular;

if (strTempFontStyle.IndexOf("Regular")>=0) 
{    L_FontStyle=System.Drawing.FontStyle.Regular; } 
if (strTempFontStyle=="Strikeout")
{ L_FontStyle=System.Drawing.FontStyle.Strikeout;  } 
if(strTempFontStyle=="Underline")
{ L_FontStyle=System.Drawing.FontStyle.Underline; } 
if(strTempFontStyle=="Underline, Strikeout") 
{ L_FontStyle=(System.Drawing.FontStyle.Underline| System.Drawing.FontStyle.Strikeout); } 
if(strTempFontStyle=="Bold") 
{ L_FontStyle= System.Drawing.FontStyle.Bold; } 
if(strTempFontStyle=="Bold, Underline")
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Underline); } 
if(strTempFontStyle=="Bold, Strikeout") 
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Strikeout);} 
if(strTempFontStyle=="Bold, Underline, Strikeout") 
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Underline| System.Drawing.FontStyle.Strikeout); } 
if(strTempFontStyle=="Italic") 
{ L_FontStyle=System.Drawing.FontStyle.Italic; } 
if(strTempFontStyle=="Italic, Underline")
{ L_FontStyle=(System.Drawing.FontStyle.Italic| System.Drawing.FontStyle.Underline);  } 
if(strTempFontStyle=="Italic, Strikeout")
{ L_FontStyle=(System.Drawing.FontStyle.Italic| System.Drawing.FontStyle.Strikeout);  } 
if(strTempFontStyle=="Italic, Underline, Strikeout") 
{ L_FontStyle=(System.Drawing.FontStyle.Italic| System.Drawing.FontStyle.Underline| System.Drawing.FontStyle.Strikeout);  } 
if(strTempFontStyle=="Bold, Italic")
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Italic); } 
if(strTempFontStyle=="Bold, Italic, Underline, Strikeout") 
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Italic| System.Drawing.FontStyle.Underline| System.Drawing.FontStyle.Strikeout); } 
if(strTempFontStyle=="Bold, Italic, Strikeout") 
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Italic| System.Drawing.FontStyle.Strikeout); } 
if(strTempFontStyle=="Bold, Italic, Underline") 
{ L_FontStyle=(System.Drawing.FontStyle.Bold| System.Drawing.FontStyle.Italic| System.Drawing.FontStyle.Underline); } 

			return L_FontStyle;
		}
	    private System.Drawing.Printing.Margins Margins;
	}
}
