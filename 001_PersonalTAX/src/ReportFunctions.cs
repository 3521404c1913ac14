/*
 * Builds DevExpress report layouts at run time from rows of report settings, turns those rows into
 * SQL filter text and parameters, and saves per-staff selection values. PreviewXtraReport drives a
 * build: it fills the 200-entry ReportStruct from PTaxReportSettings through GetData or from a
 * passed array, reads fonts, writes selection criteria into the page header, then places a heading
 * and a bound detail label for each selected column, with footer totals. Many private helpers scan
 * ReportStruct for a matching row and read its strDefault, so ReportStruct must be filled before
 * they run. While the report prints, BeforePrint handlers keep running balances in dblGrpBalance
 * and dblGrp1Balance, and header handlers reset them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
	public class ReportFunctions
	{
        #region module level variables
        private string		strTagSelectTable				= "";
		private string		strWIPTagSelectTable			= "";
		private int			intSelectionTop;
		private bool		boolIsTagSelect;
		private bool		boolIsWIPTagSelect;		
		/// <summary>
		/// Running balance shown by the first Balance detail label through XBalance_BeforePrint,
		/// and also fed by Detail_BeforePrint and Debit_BeforePrint. ReportHeader_BeforePrint and
		/// GroupHeader2_BeforePrint set it back to 0, so each report and each GroupHeader2 group
		/// starts from zero.
		/// </summary>
		private double		dblGrpBalance					= 0;
		/// <summary>
		/// Second running balance, fed only by RemitBalance_BeforePrint for the second Balance
		/// label in the detail band. It is reset at the same two points as dblGrpBalance, so the
		/// two columns total independently.
		/// </summary>
		private double		dblGrp1Balance					= 0;
		/// <summary>
		/// Scratch value for GetLookUpName, which stores the first five and then the first six
		/// characters of the report name here before comparing them with "Staff" and "Client".
		/// </summary>
		private string      strReportSubstring				= "";	
		/// <summary>
		/// Convert.ToDateTime(null) yields DateTime.MinValue. Across this class MinValue stands for
		/// "no date", and date fields are tested against Convert.ToDateTime(null) rather than held
		/// as nullable values.
		/// </summary>
		private DateTime	dtPracStart						= Convert.ToDateTime(null);
		private DateTime	dtPracEnd						= Convert.ToDateTime(null);
		private string		strOtherInfoWhereQry			= "";
		private string		strCategoryWhereQry				= "";
		private string		strCategorySelectQry			= "";		
		private string		strReportNameToPreview			= "";
		private string		strReportType				    = "";
		
		/// <summary>
		/// Report being built. PreviewXtraReport takes it from its caller, and the BeforePrint
		/// handlers read the current data row from it while printing.
		/// </summary>
		public DevExpress.XtraReports.UI.XtraReport	rp;
		/// <summary>
		/// Bands of rp, resolved by name at the start of PreviewXtraReport. The label and line
		/// builders add controls straight into them, so they are null until that method has run.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Optional labels found with FindControl in PreviewXtraReport. Each is null when the
		/// layout has no control of that name, and the code that fills it is then skipped.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel lbl_StaffName;
		private DevExpress.XtraReports.UI.XRLabel lbl_Stamp;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRLabel lbl_ReportName;
		private DevExpress.XtraReports.UI.XRLabel lbl_RemittanceSlip;
		private DevExpress.XtraReports.UI.XRLabel lbl_Current;
		private DevExpress.XtraReports.UI.XRLabel lbl_Comp;
		private DevExpress.XtraReports.UI.XRLabel lblProduceOn;

		//Setup Structure		
		public SetupStruct[] ReportStruct = new SetupStruct[200];
		
		/// <summary>
		/// Connection used by GetWIPTrType, InsertData, DeleteData, DeleteReportSettings and
		/// FetchReportValues. Each of these closes it first if it is not already closed, then opens
		/// it for its own command. A reader still open from FetchReportValues therefore stops
		/// working at the next such call.
		/// </summary>
		private SqlConnection		sqlConn;
		private string				strRptName								= "";
        /// <summary>
        /// Source name and .rpt layout names. GetData sets them from the first settings row and
        /// PreviewXtraReport sets them from its arguments. strReportSource also picks the special
        /// widths and alignments that CreateLabel and CreateLine use for "Client Return Status
        /// Detailed".
        /// </summary>
        private string              strReportSource                         = "";
		private string				strReportLayout							= "";
		private string				strReportSourceLayout					= "";						
		/// <summary>
		/// Sort and group settings set by callers. strGH1 is the group field of GroupHeader2 and
		/// strGH2 the group field of GroupHeader1. strMainSort and strSubSort, with their captions,
		/// are printed in the selection criteria block.
		/// </summary>
		public string				strMainSort								= "";
		public string				strSubSort								= "";
		public string				strTotals								= "";
		public string				strGH1									= "";
		public string				strGH2									= "";
		public string				strSubSubSort							= "";
		public string				strGH3									= "";
		public string				strMainSortByCaption					= "";
		public string				strSubSortByCaption						= "";
		public string				strSubSubSortByCaption					= "";
		/// <summary>
		/// Text of the last SqlException caught by GetWIPTrType, exposed through ErrorMsg.
		/// </summary>
		private string				strErrMsg								= "";					
		/// <summary>
		/// Font table filled by GetFonts: row 0 from HEADERFONT, row 1 from BODYFONT and row 2 from
		/// FOOTERFONT, each holding up to three parts. Both CreateLabel overloads read only the
		/// diagonal: the name from [0,0], the size from [1,1] and the style from [2,2].
		/// </summary>
		private string[,]			arFonts									= null;
        /// <summary>
        /// When true, PrintGrandTotals returns false for any report that has a GrandTotals row.
        /// </summary>
        private bool boolPrintToPrinter = false;
		/// <summary>
		/// Array exposed as ReportStructCurrent and written to PTaxReportValues by InsertData. The
		/// constructor blanks all 200 entries, so InsertData's stop-at-empty-strType test also
		/// works on an array the caller never filled.
		/// </summary>
		private SetupStruct[]		tempReportStruct						= new SetupStruct[200];
		/// <summary>
		/// Separator between code and description in combo text. GetCodeCombo keeps what lies
		/// before it, so "ABC    Some Client" becomes "ABC".
		/// </summary>
		const string				SEPARATOR								= "    ";
		/// <summary>
		/// Set by CheckShowTimeinHoursMinutes: true only when the ShowTimeinHoursMinutes combo
		/// holds "Hours and Minutes".
		/// </summary>
		private bool				boolMinutesToHours						= false;
		private int					intClientFromDlgID						= 0;
		private bool				boolReportSetUp							= false;	
		public bool					boolGH1							        = false;
		public bool					boolGH2						            = false;
		public bool					boolGH3						            = false;
		public bool					boolGroup1Active						= false;
		public bool					boolGroup2Active						= false;
		public bool					boolGroup3Active						= false;
		/// <summary>
		/// Page-break switches. PreviewXtraReport reads boolPageBreak1 to decide whether
		/// GroupHeader2 starts a new page, both for the rental, dividend and interest reports and
		/// for "Client Return Status Detailed".
		/// </summary>
		public bool                 boolPageBreak1							= false;
		public bool                 boolPageBreak2							= false;
		public bool                 boolPageBreak3							= false;
		public bool                 boolDisplayHeading1						= false;
		public bool                 boolDisplayHeading2						= false;
		public bool                 boolDisplayHeading3						= false;
		/// <summary>
		/// MinValue here means no date was chosen. DateTo also drives the month names that
		/// ReportHeader_BeforePrint writes into the aged columns.
		/// </summary>
		public DateTime				dtDateFrom								= Convert.ToDateTime(null);
		public DateTime				dtDateTo								= Convert.ToDateTime(null);
		/// <summary>
		/// Caption and value pairs for the selection-criteria block. SetSelectionCriteria prints a
		/// row for each date that is not MinValue, each string that is not empty and each number
		/// that is not 0, so a selection whose value is 0 is never shown.
		/// </summary>
		public DateTime				dtSelectionDateFrom						= Convert.ToDateTime(null);
		public DateTime				dtSelectionDateTo						= Convert.ToDateTime(null);
		public string				strSelectionDateFromCaption				= "";
		public string				strSelectionDateToCaption				= "";
		public string				strSelectionClientCaption				= "";
		public string				strSelectionClient						= "";
		public string				strSelectionPPSCaption					= "";
		public string				strSelectionPPS							= "";
		public string				strAccountsYearSelectionCaption			= "";
		public string				strAccountsYearSelection				= "";
		public string				strPropertyType							= "";
		public string				strPropertyTypeSelection				= "";

		public string				strSelectionClientFromCaption			= "";
		public string				strSelectionClientToCaption				= "";
		public string				strSelectionClientFrom					= "";
		public string				strSelectionClientTo					= "";
		public DateTime				dtSelectionPeriodFrom					= Convert.ToDateTime(null);
		public DateTime				dtSelectionPeriodTo						= Convert.ToDateTime(null);
		public string				strSelectionPeriodFromCaption			= "";
		public string				strSelectionPeriodToCaption				= "";
		public string				strSelectionNominalFromCaption			= "";
		public string				strSelectionNominalToCaption			= "";
		public string				strSelectionNominalFrom					= "";
		public string				strSelectionNominalTo					= "";
		public string				strSelectionCostCentreCaption			= "";
		public string				strSelectionCostCentre					= "";
		public int					intSelectionBatchFrom					= 0;
		public int					intSelectionBatchTo						= 0;
		public string				strSelectionBatchFromCaption			= "";
		public string				strSelectionBatchToCaption				= "";
		public int					intSelectionTranNoFrom					= 0;
		public int					intSelectionTranNoTo					= 0;
		public string				strSelectionTranNoFromCaption			= "";
		public string				strSelectionTranNoToCaption				= "";
		public string				strSelectionRefNoFromCaption			= "";
		public string				strSelectionRefNoToCaption				= "";
		public string				strSelectionRefNoFrom					= "";
		public string				strSelectionRefNoTo						= "";
		public string				BankReconNomCode						= "";
		public DateTime				dtBankReconFrom							= Convert.ToDateTime(null);
		public DateTime				dtBankReconTo							= Convert.ToDateTime(null);

		public double				BankReconOpenBal						= 0;
		public double				BankReconTotalReceipt					= 0;
		public double				BankReconTotalPayment					= 0;
		
		public double				BankReconOutReceipt						= 0;
		public double				BankReconOutPayment						= 0;
		public double				BankReconBalanceBF						= 0;
		
		private string				strPracName								= "";
		private string				strPracAddr1							= "";
		private string				strPracAddr2							= "";
		private string				strPracAddr3							= "";
		private string				strPracAddr4							= "";
		private string				strPracAddr5							= "";
		private string				strPracCountry							= "";
		private string				strPracVATNumber						= "";
		private bool				boolGroupTotals							= true;
		/// <summary>
		/// Lets CreateLabel tell the first detail "Balance" label from later ones. The first gets
		/// XBalance_BeforePrint and sets this true; each later one gets RemitBalance_BeforePrint.
		/// PreviewXtraReport sets it false before building, so a second build starts over.
		/// </summary>
		private bool				boolIgnoreBeforePrint					= false;
		/// <summary>
		/// Month names indexed 0 for January to 11 for December. PreviewXtraReport fills them and
		/// ReportHeader_BeforePrint reads them, so they are null until PreviewXtraReport has run.
		/// </summary>
		private string[]			arMonths								= null;
        private bool                boolShowRemitBalance                    = false;
		public	int				    intRecID							    = 0;
		public string               DataMiningReportCaption                 = "";
		public string				strSelectionPartnerCaption				= "";
		public string				strSelectionPartner						= "";
		public string				strSelectionManagerCaption				= "";
		public string				strSelectionManager						= "";
		public string				strSelectionLeadStaffCaption			= "";
		public string				strSelectionLeadStaff					= "";
		public string				strSelectionTaxYearCaption				= "";
		public string				strSelectionTaxYear						= "";
        public System.Data.DataTable dtblDataMining = null;
		#endregion		
	
		#region set parameter value from other dialogs		
		/// <summary>
		/// Write-only. GetData and PreviewXtraReport both set it to BriteRel.Conn before the
		/// database helpers run.
		/// </summary>
		public SqlConnection Connection
		{
			set{this.sqlConn = value;}
		}
		public string ErrorMsg
		{
			get
			{	
				return strErrMsg;
			}
			set
			{
				strErrMsg = value;
			}
		}
        public bool ShowRemitBalance
        {
            get
            {
                return boolShowRemitBalance;
            }
            set
            {
                boolShowRemitBalance = value;
            }
        }
		public bool IsTagSelect
		{
			get{return boolIsTagSelect;}
			set{boolIsTagSelect = value;}
		}
		public string TagSelectTable
		{
			get{return strTagSelectTable;}
			set{strTagSelectTable = value;}
		}
        public bool IsWIPTagSelect
		{
			get{return boolIsWIPTagSelect;}
			set{boolIsWIPTagSelect = value;}
		}
		public string WIPTagSelectTable
		{
			get{return strWIPTagSelectTable;}
			set{strWIPTagSelectTable = value;}
		}		
		public bool PrintToPrinter
		{
			get{return boolPrintToPrinter;}
			set{boolPrintToPrinter = value;}
		}	
		/// <summary>
		/// Returns the array itself, not a copy, so changes a caller makes through it are exactly
		/// what InsertData later saves.
		/// </summary>
		public SetupStruct[] ReportStructCurrent
		{
			get{return tempReportStruct;}
			set{tempReportStruct = value;}
		}
		public int ClientFromDlgID
		{
			get{return intClientFromDlgID;}
			set{intClientFromDlgID = value;}
		}
		public bool ReportSetUpFrom
		{
			get{return boolReportSetUp;}
			set{boolReportSetUp = value;}
		}		
		public string OtherInfoWhereQry
		{
			get{return strOtherInfoWhereQry;}
			set{strOtherInfoWhereQry = value;}
		}
		public string CategoryWhereQry
		{
			get{return strCategoryWhereQry;}
			set{strCategoryWhereQry = value;}
		}
		public string CategorySelectQry
		{
			get{return strCategorySelectQry;}
			set{strCategorySelectQry = value;}
		}
		public string ReportNameToPreview
		{
			get{return strReportNameToPreview;}
			set{strReportNameToPreview = value;}
		}
		public string ReportType
		{
			get{return strReportType;}
			set{strReportType = value;}
		}
		public DateTime DateFrom
		{
			get{return dtDateFrom;}
			set{dtDateFrom = value;}
		}
		public DateTime DateTo
		{
			get{return dtDateTo;}
			set{dtDateTo = value;}
		}
		public string PracName
		{
			get{return strPracName;}
			set{strPracName = value;}
		}
		public string PracAddr1
		{
			get{return strPracAddr1;}
			set{strPracAddr1 = value;}
		}	
		public string PracAddr2
		{
			get{return strPracAddr2;}
			set{strPracAddr2 = value;}
		}		
		public string PracAddr3
		{
			get{return strPracAddr3;}
			set{strPracAddr3 = value;}
		}
		public string PracAddr4
		{
			get{return strPracAddr4;}
			set{strPracAddr4 = value;}
		}	
		public string PracAddr5
		{
			get{return strPracAddr5;}
			set{strPracAddr5 = value;}
		}
		public string PracCountry
		{
			get{return strPracCountry;}
			set{strPracCountry = value;}
		}
		public string PracVATNumber 
		{
			get{return strPracVATNumber;}
			set{strPracVATNumber = value;}
		}
		public bool GroupTotals
		{
			get{return boolGroupTotals;}
			set
            { boolGroupTotals = value; }
		}
		#endregion
		
		/// <summary>
		/// Prepares tempReportStruct and arFonts. ReportStruct is not touched here and keeps its
		/// default entries until GetData or PreviewXtraReport fills it, which is why
		/// GetSelectionValue stops at a null caption.
		/// </summary>
		public ReportFunctions()
		{
			for(int I = 0; I < tempReportStruct.Length; I++)
			{
				tempReportStruct[I].strType				    = "";
				tempReportStruct[I].strNode			    	= "";
				tempReportStruct[I].strParent				= "";
				tempReportStruct[I].strCaption			    = "";
				tempReportStruct[I].strColumnType			= "";
				tempReportStruct[I].strColumn				= "";
				tempReportStruct[I].strOptions			    = "";
				tempReportStruct[I].strSelected				= "";
				tempReportStruct[I].strDefault			    = "";
				tempReportStruct[I].strValidation			= "";
				tempReportStruct[I].intOrder				= 0;
				tempReportStruct[I].intWidth			    = 0;
				tempReportStruct[I].intTag					= 0;
				tempReportStruct[I].intGroup				= 0;
				tempReportStruct[I].strShowControl          = "";	
				// strPrompt starts as "0", matching the blank state that GetData gives
				// ReportStruct entries.
				tempReportStruct[I].strPrompt				= "0";
			}
			// Three font kinds by three parts each, matching the limits GetFonts keeps when it
			// splits the font options.
			arFonts				= new string[3,3];
		}

        #region Get form Settings
		/// <summary>
		/// Returns false only when a row whose strValidation is "Portrait" has strDefault "0"; in
		/// every other case it returns true. PreviewXtraReport treats true as a portrait page
		/// (Landscape false, usable width from 827) and false as landscape (width from 1169).
		/// </summary>
		private bool GetOrientation()
		{
			int		I;
			bool	boolLandScape	= true;
			
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == "Portrait" && ReportStruct[I].strDefault == "0")
				{
					boolLandScape	= false;
					break;
				}
			}
			return boolLandScape;
		}
	
		/// <summary>
		/// Joins the columns of each ColumnSettings row whose strValidation equals strGroup into
		/// one formula-style text, in ReportStruct order. Columns ClientCode and ClientName give
		/// "{RptTable.ClientCode}+' '+{RptTable.ClientName}". Returns "" when no row matches.
		/// </summary>
		private string GetGroupColumns(string strGroup)
		{
			string	strRetString	= "";
			
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "ColumnSettings" && ReportStruct[I].strValidation == strGroup)
				{
					if(strRetString != "")
					{
						strRetString = strRetString + "+' '+";
					}
					strRetString = strRetString + "{RptTable." + ReportStruct[I].strColumn + "}";
				}
			}
			return strRetString;
		}

		/// <summary>
		/// True as soon as one ColumnSettings row names strGroup in strValidation, which is exactly
		/// when GetGroupColumns would return non-empty text.
		/// </summary>
		private bool ShowGroupHeaders(string strGroup)
		{
			bool	boolShow	= false;
			
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "ColumnSettings" && ReportStruct[I].strValidation == strGroup)
				{
					boolShow	= true;
					break;
				}
			}
			return boolShow;
		}
		
		/// <summary>
		/// Looks only at the first RelateDateEdit row. With boolDate true it parses that row's
		/// strDefault; with false it parses the next row's, and only if that row is also
		/// RelateDateEdit. A blank value, or no such row, returns MinValue. An unparsable to-date
		/// is swallowed and also gives MinValue, while an unparsable from-date throws to the
		/// caller.
		/// </summary>
		private DateTime  GetDate(bool boolDate)
		{
			DateTime dtRetDateTime	= Convert.ToDateTime(null);	
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "RelateDateEdit")
				{
					if(boolDate && ReportStruct[I].strDefault.Trim() != "")
					{
						dtRetDateTime	= Convert.ToDateTime(ReportStruct[I].strDefault);
					}
					if(!boolDate && ReportStruct[I+1].strType == "RelateDateEdit" && ReportStruct[I+1].strDefault.Trim() != "")
					{
						try
						{
							dtRetDateTime	= Convert.ToDateTime(ReportStruct[I+1].strDefault);
						}
						catch{}
					}
					// Stops after the first RelateDateEdit row, so only the first from/to pair is
					// ever read.
					break;
				}
			}
			return dtRetDateTime;
		}

		/// <summary>
		/// Returns strDefault of the first row whose caption equals strVal, or "" when that value
		/// is blank or no row matches. The scan stops at the first null caption, which marks
		/// entries never filled. After GetData has blanked the array, captions are "" instead and
		/// the whole array is scanned.
		/// </summary>
		private string GetSelectionValue(string strVal)
		{
			string	strReturnString	= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strCaption == null)
				{
					break;
				}
				if(ReportStruct[I].strCaption == strVal)
				{
					if(ReportStruct[I].strDefault.Trim() != "")
					{
						strReturnString	= ReportStruct[I].strDefault;
					}
					break;
				}			
			}
			return strReturnString;
		}

        /// <summary>
        /// Uses the CheckBox rule shared by several helpers below. The first CheckBox whose trimmed
        /// strValidation is "SuppressZero" and whose strDefault is not blank decides, and only "1"
        /// means true. A row with a blank default is passed over and the search goes on.
        /// </summary>
        private bool IfSupressZero()
		{
			bool	boolReturn	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "CheckBox" &&
					ReportStruct[I].strValidation.Trim() == "SuppressZero" &&
					ReportStruct[I].strDefault.Trim() != "")
				{
					boolReturn	= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolReturn;
		}	
        
        /// <summary>
        /// Same CheckBox rule for "ShowDetails".
        /// </summary>
        private bool CheckShowDetails()
		{
			bool	boolRetValue	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "CheckBox" &&
					ReportStruct[I].strValidation.Trim() == "ShowDetails" &&
					ReportStruct[I].strDefault.Trim() != "")
				{
					boolRetValue	= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolRetValue;
		}
	
		/// <summary>
		/// Returns the first non-blank ShowTimeinHoursMinutes combo value, trimmed. As a side
		/// effect it sets boolMinutesToHours, so that flag is only current after this method has
		/// been called.
		/// </summary>
		private string CheckShowTimeinHoursMinutes()
		{
			string	strRetValue		= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "ComboBox" &&
					ReportStruct[I].strValidation.Trim() == "ShowTimeinHoursMinutes" &&
					ReportStruct[I].strDefault.Trim() != "")
				{
					strRetValue	= ReportStruct[I].strDefault.Trim();
					break;
				}
			}
			if(strRetValue == "Hours and Minutes")
			{
				boolMinutesToHours		= true;
			}
			else
			{
				boolMinutesToHours		= false;
			}
			return strRetValue;		
		}

		/// <summary>
		/// Returns what follows the first dot, so "C.ClientCode" gives "ClientCode" and "A.B.C"
		/// gives "B.C"; text without a dot comes back unchanged. The WHERE and parameter builders
		/// use it to turn a qualified column name into a parameter name.
		/// </summary>
		private string GetColName(string strCol)
		{
			string strNewStr	= strCol;
			string strRetVal	= "";

			if(strCol == "")
			{
				return "";
			}

			for(int I = 0; I < strNewStr.Length; I++)
			{
				if(strNewStr[I] == '.')
				{
					strRetVal	= strNewStr.Substring(I+1);
					break;
				}
			}
			if(strRetVal == "")
			{
				strRetVal	= strNewStr;
			}
			return strRetVal;
		}

		/// <summary>
		/// Returns strDefault of the last row whose strValidation equals strSort, because the loop
		/// never breaks. With boolCombo set, only ComboBox rows count. Returns "" when none match.
		/// </summary>
		private string GetSorts(string strSort, bool boolCombo)
		{
			int		I;
			string	strRetVal	= "";
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == strSort)
				{
					if(boolCombo)
					{
						if(ReportStruct[I].strType == "ComboBox")
						{
							strRetVal	= ReportStruct[I].strDefault;
						}
					}
					else
					{
						strRetVal	= ReportStruct[I].strDefault;
					}
				}
			}
			return strRetVal;
		}
	
		/// <summary>
		/// Returns the strValidation of the first ColumnSettings row, or "" if there is none.
		/// </summary>
		private string GetTable()
		{
			int		I;
			string strRetVal = "";

			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "ColumnSettings")
				{
					strRetVal	= ReportStruct[I].strValidation;
					break;
				}
			}
			return strRetVal;
		}

		/// <summary>
		/// Reads the first "Totals" row and maps its strDefault "1" to "Only"; any other value, or
		/// no row at all, gives "".
		/// </summary>
		private string GetTotals()
		{
			int		I;
			string	strRetVal = "";

			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == "Totals") 
				{
					strRetVal	= ReportStruct[I].strDefault;
					break;
				}
			}
			if(strRetVal == "1")
			{
				strRetVal	= "Only";
			}
			else
			{
				strRetVal	= "";
			}
			return strRetVal;
		}

		/// <summary>
		/// True when the first row captioned "Total" under strSort has strDefault "1". That first
		/// row decides even when its value is "0".
		/// </summary>
		private bool GetTotals(string strSort)
		{		
			int		I;
			bool	boolRetVal = false;

			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strCaption == "Total" && ReportStruct[I].strValidation == strSort) 
				{
					if(ReportStruct[I].strDefault == "1")
					{
						boolRetVal	= true;
					}
					break;
				}
			}
			return boolRetVal;
		}

		/// <summary>
		/// Same rule as GetTotals(string), applied to the row captioned "Display Heading".
		/// </summary>
		private bool GetDispalyHeading(string strSort)
		{		
			int		I;
			bool	boolRetVal = false;

			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strCaption == "Display Heading" && ReportStruct[I].strValidation == strSort) 
				{
					if(ReportStruct[I].strDefault == "1")
					{
						boolRetVal	= true;
					}
					break;
				}
			}
			return boolRetVal;
		}

		/// <summary>
		/// Builds formula-style sort text from ComboBox rows under strSort. strColumn holds the
		/// option columns separated by ';' and strSelected the zero-based index of the chosen one;
		/// index 0 or an unparsable index adds nothing. Once text is built, later rows leave it
		/// alone. For example, "None;ClientCode;TranDate" with "2" on table T gives
		/// "CStr(CDate({T.TranDate}))", while the listed option Cnt gives "ToText( {T.Cnt})".
		/// </summary>
		private string GenerateOrderByQuery(string strSort, string strTbl)
		{
			int		I;
			int		Start;
			int		J;
			int		intRetVal;
			string	strRetVal	= "";
			intRetVal			= 0;
			System.Collections.ArrayList arOptions;
			
			arOptions			= new System.Collections.ArrayList();
			try
			{
				for(I = 0; I < ReportStruct.Length; I++)
				{
					if(ReportStruct[I].strValidation == strSort && ReportStruct[I].strType == "ComboBox")
					{
						// The option list is rebuilt for each matching row.
						arOptions.Clear();	
						String strCol		= ReportStruct[I].strColumn;

						Start = 0;
						for(J = 0; J < strCol.Length ; J++)
						{
							if(strCol[J] == ';')
							{
								arOptions.Add(ReportStruct[I].strColumn.Substring(Start,J - Start));
								Start = J + 1;
							}
						}

						// Adds the part after the last ';', or the whole text when there is none,
						// so n separators always give n+1 options.
						arOptions.Add(ReportStruct[I].strColumn.Substring(Start,J - Start));
						
						try	
						{
							intRetVal	= Convert.ToInt32(ReportStruct[I].strSelected);
						}
						catch{}

						try
						{
							// An index past the end of the list throws inside this try, and the
							// text stays as it was.
							if(arOptions.Count > 0 && strRetVal == "" && intRetVal > 0)
							{
								string strOption	= arOptions[intRetVal].ToString();
								// These listed options are wrapped in ToText. Other options whose
								// name contains "Date" go through CDate and CStr, and the rest are
								// used as plain field references.
								if(strOption == "TurnoverPercent" || strOption == "YTDTurnoverPercent" || 
									strOption == "ClientRating" || strOption == "Profitability" || 
									strOption == "RecoveryRate" || strOption == "Cnt" || 
									strOption == "BatchID" || strOption == "PeriodNo")
								{
									strRetVal = strRetVal + "ToText( {" + strTbl + "." + strOption + "})";
								}
								else if(strOption.IndexOf("Date") < 0)
								{
									strRetVal = strRetVal + "{" + strTbl + "." + strOption + "}";
								}
								else
								{
									strRetVal = strRetVal + "CStr(CDate({" + strTbl + "." + strOption + "}))";
								}
							}
						}
						catch{}
					}
				}
			}
			catch{}
			return strRetVal;
		}
       
        /// <summary>
        /// Builds the WHERE text from rows that name a column, have a blank strValidation or one of
        /// the DateFrom, DateTo, PeriodFrom and PeriodTo markers, and are not CALC columns. Each
        /// condition refers to a parameter named "@" + GetColName(column) + tag, which
        /// SetParametersValues must add under the same name. Two consecutive rows of one control
        /// type, node and group form a range: the first gives "&gt;=", the second "&lt;=", and the
        /// loop moves past the second. Returns "" when nothing was selected.
        /// </summary>
        private string GenerateWhereQuery()
		{
			int		I;
			int		Start;
			int		J;
			string	strRetVal;
			string	szRetValues;
			string	strTempVal;
			string  strVal;
			string	strIsNull;
            string strTag;
			System.DateTime	dtrcvDateTime;
			System.Collections.ArrayList arSelectedList;
			System.Collections.ArrayList arMemValues;
				
			arSelectedList	= new System.Collections.ArrayList();
			arMemValues		= new System.Collections.ArrayList();

			strTempVal      = "";
			szRetValues		= "";
            strIsNull       = "";
			String strCol;
			for(I = 0; I < ReportStruct.Length; I++)
			{
                // Rows without a column, such as layout and option rows, add nothing.
                if (ReportStruct[I].strColumn != "")
                {
                    if (ReportStruct[I].strValidation == "" || ReportStruct[I].strValidation == "DateFrom" || ReportStruct[I].strValidation == "DateTo" ||
                        ReportStruct[I].strValidation == "PeriodFrom" || ReportStruct[I].strValidation == "PeriodTo")
                    {
                        if (ReportStruct[I].strColumnType != "CALC")
                        {
                            // The tag keeps names unique when one column appears more than once;
                            // ClientCode with tags 1 and 2 gives @ClientCode1 and @ClientCode2.
                            strTag = ReportStruct[I].intTag.ToString().Trim();
                            if (ReportStruct[I].strType == "ComboBox" || ReportStruct[I].strType == "ComboBox")
                            {
                                strTempVal = "";
                                // A blank strDefault means this control has no selection, so it
                                // writes no condition.
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    strTempVal = " AND (" + ReportStruct[I].strColumn + " = @" + GetColName(ReportStruct[I].strColumn + strTag) + ")";
                                }
                                // Combo pairs also need the same column. Values "A" and "M" on
                                // C.ClientCode with tags 1 and 2 give " AND (C.ClientCode >=
                                // @ClientCode1) AND (C.ClientCode <= @ClientCode2)".
                                if (ReportStruct[I + 1].strType == "ComboBox" || ReportStruct[I + 1].strType == "ComboBox")
                                {
                                    if (ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                        ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup &&
                                        ReportStruct[I + 1].strColumn == ReportStruct[I].strColumn)
                                    {
                                        if (ReportStruct[I].strDefault.Trim() != "")
                                        {
                                            strTempVal = " AND (" + ReportStruct[I].strColumn + " >= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                        }
                                    }
                                }
                                szRetValues += strTempVal;
                                if (ReportStruct[I + 1].strType == "ComboBox" || ReportStruct[I + 1].strType == "ComboBox")
                                {
                                    // The second row of a pair needs only the same node and group
                                    // here. When its column differs from the first row's, it gets
                                    // "=" instead of "<=".
                                    if (ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                        ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                    {
                                        I++;
                                        strTag = ReportStruct[I].intTag.ToString().Trim();
                                        if (ReportStruct[I].strDefault.Trim() != "")
                                        {
                                            strTempVal = " AND (" + ReportStruct[I].strColumn + " = @" + GetColName(ReportStruct[I].strColumn + strTag) + ")";
                                        }
                                        if (ReportStruct[I - 1].strColumn == ReportStruct[I].strColumn)
                                        {
                                            if (ReportStruct[I].strDefault.Trim() != "")
                                            {
                                                strTempVal = " AND (" + ReportStruct[I].strColumn + " <= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                            }
                                        }
                                    }
                                }
                                szRetValues += strTempVal;
                            }
                            else if (ReportStruct[I].strType == "TextBox" || ReportStruct[I].strType == "TextBox")
                            {
                                // Text boxes pair on type, node and group, without the same-column
                                // test used for combos.
                                strTempVal = "";
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    strTempVal = " AND (" + ReportStruct[I].strColumn + " = @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                }
                                if (ReportStruct[I + 1].strType == "TextBox" || ReportStruct[I + 1].strType == "TextBox")
                                {
                                    if (ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                        ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                    {
                                        if (ReportStruct[I].strDefault.Trim() != "")
                                        {
                                            strTempVal = " AND (" + ReportStruct[I].strColumn + " >= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                        }
                                    }
                                }
                                szRetValues += strTempVal;
                                if ((ReportStruct[I + 1].strType == "TextBox" || ReportStruct[I + 1].strType == "TextBox") &&
                                    (ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        szRetValues += " AND (" + ReportStruct[I].strColumn + " <= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "TextBox")
                            {
                                strTempVal = "";
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    szRetValues = " AND (" + ReportStruct[I].strColumn + " = @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                }
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        strTempVal = " AND (" + ReportStruct[I].strColumn + " >= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                                szRetValues += strTempVal;
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        szRetValues += " AND (" + ReportStruct[I].strColumn + " <= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "TextBox")
                            {
                                strTempVal = "";
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    strTempVal = " AND (" + ReportStruct[I].strColumn + " =  @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                }
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        strTempVal = " AND (" + ReportStruct[I].strColumn + " >=  @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                                szRetValues += strTempVal;
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        szRetValues += " AND (" + ReportStruct[I].strColumn + " <= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "RelateSpinEdit")
                            {
                                // Numeric spin editors pair on the same terms as text boxes.
                                strTempVal = "";
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    strTempVal = " AND (" + ReportStruct[I].strColumn + " = @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                }
                                if (ReportStruct[I + 1].strType == "RelateSpinEdit" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                {
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        strTempVal = " AND (" + ReportStruct[I].strColumn + " >= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                                szRetValues += strTempVal;
                                if (ReportStruct[I + 1].strType == "RelateSpinEdit" &&
                                    ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        szRetValues += " AND (" + ReportStruct[I].strColumn + " <= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "RelateDateEdit")
                            {
                                // Dates pair on type and group only, without the node test. A
                                // blank or unparsable date counts as no selection, because it
                                // leaves dtrcvDateTime at MinValue.
                                strTempVal = "";
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    try
                                    {
                                        dtrcvDateTime = Convert.ToDateTime(ReportStruct[I].strDefault);
                                    }
                                    catch
                                    {
                                        dtrcvDateTime = Convert.ToDateTime(null);
                                    }
                                }
                                else
                                {
                                    dtrcvDateTime = Convert.ToDateTime(null);
                                }
                                if (dtrcvDateTime != Convert.ToDateTime(null))
                                {
                                    strTempVal = " AND (" + ReportStruct[I].strColumn + " = @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                }
                                if (ReportStruct[I + 1].strType == "RelateDateEdit" && ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                {
                                    if (dtrcvDateTime != Convert.ToDateTime(null))
                                    {
                                        strTempVal = " AND (" + ReportStruct[I].strColumn + " >= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                                szRetValues += strTempVal;
                                if (ReportStruct[I + 1].strType == "RelateDateEdit" && ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        try
                                        {
                                            dtrcvDateTime = Convert.ToDateTime(ReportStruct[I].strDefault);
                                        }
                                        catch { }
                                    }
                                    else
                                    {
                                        dtrcvDateTime = Convert.ToDateTime(null);
                                    }
                                    if (dtrcvDateTime != Convert.ToDateTime(null))
                                    {
                                        szRetValues += " AND (" + ReportStruct[I].strColumn + " <= @" + GetColName(ReportStruct[I].strColumn) + strTag + ")";
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "CheckBox")
                            {
                                // For check boxes and radio buttons, strColumn holds a whole
                                // condition, which is appended unchanged when the control's
                                // strDefault is set.
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    szRetValues += " AND (" + ReportStruct[I].strColumn + ")";
                                }
                            }
                            else if (ReportStruct[I].strType == "RadioButton")
                            {
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    szRetValues += " AND (" + ReportStruct[I].strColumn + ")";
                                }
                            }
                            else if (ReportStruct[I].strType == "CheckedListBox")
                            {
                                // strDefault lists the item values and strSelected the matching
                                // Y/N flags, both ';'-separated and in the same order. Values
                                // flagged N are dropped, and the rest go into an IN list with
                                // single quotes doubled. "A;B;O'K" with "Y;N;Y" gives " AND col in
                                // ('A','O''K') ".
                                arMemValues.Clear();
                                arSelectedList.Clear();
                                strVal = ReportStruct[I].strDefault;
                                Start = 0;
                                for (J = 0; J < strVal.Length; J++)
                                {
                                    if (strVal[J] == ';')
                                    {
                                        arMemValues.Add(ReportStruct[I].strDefault.Substring(Start, J - Start));
                                        Start = J + 1;
                                    }
                                }
                                arMemValues.Add(ReportStruct[I].strDefault.Substring(Start, J - Start));

                                strCol = ReportStruct[I].strSelected;
                                Start = 0;
                                for (J = 0; J < strCol.Length; J++)
                                {
                                    if (strCol[J] == ';')
                                    {
                                        arSelectedList.Add(ReportStruct[I].strSelected.Substring(Start, J - Start));
                                        Start = J + 1;
                                    }
                                }
                                arSelectedList.Add(ReportStruct[I].strSelected.Substring(Start, J - Start));

                                //Remove not checked
                                Start = 0;
                                // After each removal Start becomes -1, so the loop's increment
                                // restarts the scan at index 0; removing an item shifts the later
                                // ones down one place.
                                for (; Start < arMemValues.Count; Start++)
                                {
                                    if ((string)arSelectedList[Start] == "N")
                                    {
                                        arMemValues.RemoveAt(Start);
                                        arSelectedList.RemoveAt(Start);
                                        Start = -1;
                                    }
                                }

                                // When no item is checked, no IN clause is written at all, rather
                                // than an empty one.
                                if (arMemValues.Count > 0)
                                {
                                    szRetValues += " AND " + ReportStruct[I].strColumn + " in (";
                                    Start = 0;
                                    for (; Start < arMemValues.Count; Start++)
                                    {
                                        if (Start > 0)
                                        {
                                            szRetValues += ",";
                                        }
                                        szRetValues += "'" + ((string)arMemValues[Start]).Replace("'", "''") + "'";
                                    }
                                    szRetValues += ") ";
                                }
                            }
                        }
                    }
                }
            }
			strRetVal	= "";
			// Each condition starts with " AND", and the prefix is only added when at least one
			// condition was written.
			if(szRetValues != "")
			{
				strRetVal	= " Where " + szRetValues;
			}
			return strRetVal;
		}

		/// <summary>
		/// Adds the parameters for the placeholders that GenerateWhereQuery writes, walking the
		/// rows in the same order and stepping over the second row of a pair, so the two methods
		/// must change together. Combo values are cut to their code with GetCodeCombo, text boxes
		/// go in as VarChar, spin edits as Int and dates as DateTime. The adapter must already have
		/// a SelectCommand, and the same adapter is returned.
		/// </summary>
		private SqlDataAdapter SetParametersValues(SqlDataAdapter SqlAdpt2)
		{
			int I;
			string strTag;
            
			int		intTempVal	= 0;
			double	dblTempVal	= 0;
			System.Collections.ArrayList arSelectedList;
			System.Collections.ArrayList arMemValues;
			
			arSelectedList = new System.Collections.ArrayList();
				arMemValues = new System.Collections.ArrayList();

			DateTime	dtrcvDateTime;	
			strTag = "";
			for(I = 0; I < ReportStruct.Length; I++)
			{
                if (ReportStruct[I].strColumn != "")
                {
                    if (ReportStruct[I].strValidation == "" || ReportStruct[I].strValidation == "DateFrom" || ReportStruct[I].strValidation == "DateTo" ||
                        ReportStruct[I].strValidation == "PeriodFrom" || ReportStruct[I].strValidation == "PeriodTo")                    
                    {
                        if (ReportStruct[I].strColumnType != "CALC")
                        {
                            strTag = ReportStruct[I].intTag.ToString().Trim();
                            if (ReportStruct[I].strType == "ComboBox" || ReportStruct[I].strType == "ComboBox")
                            {
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    // Only the code before SEPARATOR is sent, so "ABC    Some
                                    // Client" is sent as "ABC".
                                    SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.VarChar));
                                    SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = GetCodeCombo(ReportStruct[I].strDefault);
                                }
                                if ((ReportStruct[I + 1].strType == "ComboBox" || ReportStruct[I + 1].strType == "ComboBox") &&
                                    (ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
    
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.VarChar));
                                        SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = GetCodeCombo(ReportStruct[I].strDefault);
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "TextBox" || ReportStruct[I].strType == "TextBox")
                            {
                                // Text-box values are sent exactly as entered, without trimming.
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.VarChar));
                                    SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = ReportStruct[I].strDefault;
                                }
                                if ((ReportStruct[I + 1].strType == "TextBox" || ReportStruct[I + 1].strType == "TextBox") &&
                                    (ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.VarChar));
                                        SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = ReportStruct[I].strDefault;
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "TextBox")
                            {
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    try
                                    {
                                        intTempVal = Convert.ToInt32(ReportStruct[I].strDefault);
                                    }
                                    catch { }
                                    SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.Int));
                                    SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = intTempVal;
                                }
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    try
                                    {
                                        intTempVal = Convert.ToInt32(ReportStruct[I].strDefault);
                                    }
                                    catch{}
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.Int));
                                        SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = intTempVal;
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "TextBox")
                            {
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    try
                                    {
                                        dblTempVal = Convert.ToDouble(ReportStruct[I].strDefault);
                                    }
                                    catch 
                                    { }
                                    SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.Float));
                                    SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = dblTempVal;
                                }
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    try
                                    {
                                        dblTempVal = Convert.ToDouble(ReportStruct[I].strDefault);
                                    }
                                    catch
                                    { }
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.Float));
                                        SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = dblTempVal;
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "RelateSpinEdit")
                            {
                                // An unparsable spin value does not stop the parameter being
                                // added; it carries whatever intTempVal already holds, which is 0
                                // at the start.
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    try
                                    {
                                        intTempVal = Convert.ToInt32(ReportStruct[I].strDefault);
                                    }
                                    catch { }
                                    SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.Int));
                                    SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = intTempVal;
                                }
                                if ((ReportStruct[I + 1].strType == "TextBox" && ReportStruct[I + 1].strNode == ReportStruct[I].strNode &&
                                    ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup))
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    try
                                    {
                                        intTempVal = Convert.ToInt32(ReportStruct[I].strDefault);
                                    }
                                    catch
                                    { }
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.Int));
                                        SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = intTempVal;
                                    }
                                }
                            }
                            else if (ReportStruct[I].strType == "RelateDateEdit")
                            {
                                // A date is added only when it parses to something other than
                                // MinValue, the same test GenerateWhereQuery applies before
                                // writing the placeholder.
                                if (ReportStruct[I].strDefault.Trim() != "")
                                {
                                    try
                                    {
                                        dtrcvDateTime = Convert.ToDateTime(ReportStruct[I].strDefault);
                                    }
                                    catch
                                    {
                                        dtrcvDateTime = Convert.ToDateTime(null);
                                    }
                                }
                                else
                                {
                                    dtrcvDateTime = Convert.ToDateTime(null);
                                }
                                if (dtrcvDateTime != Convert.ToDateTime(null))
                                {
                                    SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.DateTime));
                                    SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = dtrcvDateTime;
                                }
                                if (ReportStruct[I + 1].strType == "RelateDateEdit" && ReportStruct[I + 1].intGroup == ReportStruct[I].intGroup)
                                {
                                    I++;
                                    strTag = ReportStruct[I].intTag.ToString().Trim();
                                    if (ReportStruct[I].strDefault.Trim() != "")
                                    {
                                        try
                                        {
                                            dtrcvDateTime = Convert.ToDateTime(ReportStruct[I].strDefault);
                                        }
                                        catch { }
                                    }
                                    else
                                    {
                                        dtrcvDateTime = Convert.ToDateTime(null);
                                    }
                                    if (dtrcvDateTime != Convert.ToDateTime(null))
                                    {
                                        SqlAdpt2.SelectCommand.Parameters.Add(new SqlParameter("@" + GetColName(ReportStruct[I].strColumn) + strTag, System.Data.SqlDbType.DateTime));
                                        SqlAdpt2.SelectCommand.Parameters["@" + GetColName(ReportStruct[I].strColumn) + strTag].Value = dtrcvDateTime;
                                    }
                                }
                            }
                        }
                    }
                }
			}
			return SqlAdpt2;
		}

		/// <summary>
		/// Loads the settings rows for strReportName into ReportStruct. All 200 entries are blanked
		/// first so nothing from a previous report survives. Each row read then becomes the next
		/// entry, in ControlOrder order, and the first row also supplies the source and layout
		/// names. When no rows exist, ReportsSource supplies the entries and the layout file is
		/// chosen by name. For "Client Analysis" the balance columns are then renamed from
		/// PTaxDataMiningSettings.
		/// </summary>
		private void GetData(string strReportName)
		{
			int				I						= 0;
			SqlDataReader	SqlDataReader			= null;		

			// Blank strings rather than nulls, so the lookups can call Trim on any entry.
			for(I = 0; I < ReportStruct.Length; I++)
			{
				ReportStruct[I].strType				= "";
				ReportStruct[I].strNode				= "";
				ReportStruct[I].strParent			= "";
				ReportStruct[I].strCaption			= "";
				ReportStruct[I].strColumnType		= "";
				ReportStruct[I].strColumn			= "";
				ReportStruct[I].strOptions			= "";
				ReportStruct[I].strSelected			= "";
				ReportStruct[I].strDefault			= "";
				ReportStruct[I].strValidation		= "";
				ReportStruct[I].intOrder			= 0;
				ReportStruct[I].intWidth			= 0;
				ReportStruct[I].intTag				= 0;
				ReportStruct[I].intGroup			= 0;
				ReportStruct[I].strShowControl      = "";	
				ReportStruct[I].strPrompt			= "0";
			}
            
			// Sets the shared connection before anything here uses sqlConn.
			this.Connection = BriteRel.Conn;
			SqlDataReader	= FetchData(strReportName);					
			I	= 0;
            // ReportStruct has 200 entries, so a 201st settings row would run past its end and
            // throw.
            while (SqlDataReader.Read())
			{
				// Source and layout names come from the first row only.
				if(I == 0)
				{
					strReportSource			= SqlDataReader["ReportSourceName"].ToString();
					strReportLayout			= SqlDataReader["ReportRpt"].ToString();					
					strReportSourceLayout	= SqlDataReader["ReportSourceRpt"].ToString();					
				}
				ReportStruct[I].strType				= SqlDataReader["Type"].ToString();				
				ReportStruct[I].strNode				= SqlDataReader["Node"].ToString();
				ReportStruct[I].strParent			= SqlDataReader["Parent"].ToString();
				ReportStruct[I].strCaption			= SqlDataReader["Caption"].ToString();
				ReportStruct[I].strColumnType		= SqlDataReader["ColumnType"].ToString();				
				ReportStruct[I].strColumn			= SqlDataReader["ColumnName"].ToString();
				ReportStruct[I].strSelected			= SqlDataReader["Selected"].ToString();
				ReportStruct[I].strDefault			= SqlDataReader["DefaultValues"].ToString();
				ReportStruct[I].strValidation		= SqlDataReader["Validation"].ToString();
				// These columns are read as text and parsed, so a non-numeric value throws out of
				// GetData.
				ReportStruct[I].intOrder			= Convert.ToInt32(SqlDataReader["ControlOrder"].ToString());
				ReportStruct[I].intWidth			= Convert.ToInt32(SqlDataReader["Width"].ToString());
				ReportStruct[I].intTag				= Convert.ToInt32(SqlDataReader["Tag"].ToString());
				ReportStruct[I].intGroup			= Convert.ToInt32(SqlDataReader["ControlGroup"].ToString());
				ReportStruct[I].strPrompt			= SqlDataReader["PromptFor"].ToString();
				ReportStruct[I].strOptions			= SqlDataReader["Options"].ToString();
				ReportStruct[I].strShowControl      = SqlDataReader["ShowControlIn"].ToString();
				
				I++;				
			}

			SqlDataReader.Close();

			// An empty first type means the query returned no rows.
			if(ReportStruct[0].strType == "" || ReportStruct[0].strType == null)
			{
				ReportsSource ReportsSource		= new ReportsSource();
				ReportsSource.FillStruct(strReportName);
				// CopyTo starts at index 0 and overwrites the blanks; a source longer than 200
				// entries would throw.
				ReportsSource.RptStruct.CopyTo(ReportStruct,0);
				strReportSource				= strReportName;		
				// Three report names use layout files whose names differ from the report name; any
				// other name gets the report name plus ".Rpt".
				if(strReportSource == "Statements (Pre-printed)")
				{
					strReportSourceLayout	= "Statements Preprinted.rpt";
				}
				else if(strReportSource == "Analysis of Clients/Prospects/Contacts by Business Type")
				{
					strReportSourceLayout	= "Analysis of Clients by Business Types.rpt";
				}
				else if(strReportSource == "Services By Entity Types")
				{
					strReportSourceLayout	= "Services used not used by Entity Types.rpt";
				}
				else
				{
					strReportSourceLayout	= strReportName + ".Rpt";	
				}
			}

			// Runs after ReportStruct is filled, because CreateBalanceCaption writes into its
			// Balance columns.
			if(strReportName == "Client Analysis") 
			{
				CreateBalanceCaption();
			}
		}
        
		/// <summary>
		/// Returns an open reader on its own connection, or null after showing a SqlException. The
		/// caller must close the reader; closing the reader also closes Connection1.
		/// </summary>
		private SqlDataReader FetchData(string strRptName)
		{
			string			sql					= "";
			// Uses its own connection built from BriteRel.ConnectionString rather than sqlConn, so
			// reading settings leaves the shared connection alone.
			SqlConnection	Connection1			= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand		SqlCommand			= new SqlCommand();
			
			// Ordering by ControlOrder puts controls that belong together in adjacent entries,
			// which the range pairing in GenerateWhereQuery and SetParametersValues depends on.
			sql = @"SELECT * FROM PTaxReportSettings " +
 				" WHERE ReportName = @ReportName " +	
				"order by ControlOrder ";

			SqlCommand.CommandText	= sql;
			SqlCommand.Parameters.Add(new SqlParameter("@ReportName",System.Data.SqlDbType.VarChar));
			SqlCommand.Parameters["@ReportName"].Value = strRptName;
			SqlCommand.Connection	= Connection1;
			
			try
			{
				SqlCommand.Connection.Open();
				return SqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch(SqlException SqlE)
			{
				RelateMessage.MsgError(SqlE.Message);
				SqlCommand.Dispose();
				Connection1.Close();
				return null;
			}
		}
		
		/// <summary>
		/// For each HEADERFONT, BODYFONT or FOOTERFONT row, splits strOptions on ',' or ';' and
		/// stores up to three parts in that font's row of arFonts. "Arial,10,Bold" on BODYFONT
		/// gives arFonts[1,0] "Arial", [1,1] "10" and [1,2] "Bold". Parts past the third are
		/// ignored, a later row of the same kind overwrites an earlier one, and cells with no part
		/// keep what they held.
		/// </summary>
		private void GetFonts(string[,] arFonts)
		{
			int			I,J,K,L,Start		= 0;
			int			intPos				= 0;
			string		strOptions;			
			
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == "HEADERFONT" || 
					ReportStruct[I].strValidation == "BODYFONT" ||
					ReportStruct[I].strValidation == "FOOTERFONT")
				{
					if(ReportStruct[I].strValidation == "HEADERFONT")
					{
						intPos	= 0;
					}
					else if(ReportStruct[I].strValidation == "BODYFONT")
					{
						intPos	= 1;
					}
					else if(ReportStruct[I].strValidation == "FOOTERFONT")
					{
						intPos	= 2;
					}
					else
					{
						intPos	= -1;
					}
					strOptions	= (string)ReportStruct[I].strOptions;
					J			= 0;
					Start		= 0;
					for(K = 0; K < strOptions.Length ; K++)
					{
						if(strOptions[K] == ',' || strOptions[K] == ';')
						{
							if(J < 3)
							{
								arFonts[intPos,J]	= strOptions.Substring(Start,K - Start);
								J++;
								Start				= K + 1;
							}
						}
					}
					// The last part has no separator after it, so it is stored here, and only when
					// it is non-empty and fewer than three parts were kept; "Arial,10," stores two
					// parts.
					if(K > Start && J < 3)
					arFonts[intPos,J]				= strOptions.Substring(Start,K - Start);
				}
			}
		}
	
		/// <summary>
		/// Builds group heading text from ComboBox rows under strSort. strColumnType holds
		/// ';'-separated options and strSelected picks one by zero-based index, with 0 picking
		/// none. The chosen option lists columns separated by ','. Each column becomes a field
		/// reference joined with +' '+, wrapped in Date() when GetDateTime marks it as a DateTime
		/// column: "ClientCode, TranDate" on table T gives "{T.ClientCode}+' '+Date({T.TranDate})".
		/// A non-numeric strSelected throws here.
		/// </summary>
		private string GetHeaderColumns(string strSort, string strTbl)
		{
			int		I;
			int		Start;
			int		J;
			int		intRetVal;
			string	strRetVal	= "";
			intRetVal			= 0;
			System.Collections.ArrayList arOptions;
			System.Collections.ArrayList arDate;

			arOptions			= new System.Collections.ArrayList();
			arDate				= new System.Collections.ArrayList();

			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == strSort && ReportStruct[I].strType == "ComboBox")
				{
					arOptions.Clear();	
					arDate.Clear();	
					String strCol	= ReportStruct[I].strColumnType;
					Start = 0;
					for(J = 0; J < strCol.Length ; J++)
					{
						if(strCol[J] == ';')
						{
							arOptions.Add(ReportStruct[I].strColumnType.Substring(Start,J - Start));
							Start = J + 1;
						}
					}
					arOptions.Add(ReportStruct[I].strColumnType.Substring(Start,J - Start));
					intRetVal	= Convert.ToInt32(ReportStruct[I].strSelected);

					if(arOptions.Count > 0 && strRetVal == "" && intRetVal > 0)
					{
						strCol		 = arOptions[intRetVal].ToString().Trim();
						Start		 = 0;
						for(J = 0; J < strCol.Length ; J++)
						{
							if(strCol[J] == ',')
							{
								arDate.Add(strCol.Substring(Start,J - Start));
								Start = J + 1;
							}
						}
						arDate.Add(strCol.Substring(Start,J - Start));
						strRetVal			= "";
					
						for(Start = 0; Start < arDate.Count; Start++)
						{
							if(GetDateTime(arDate[Start].ToString().Trim()))
							{
								if(strRetVal == "")
								{
									strRetVal = strRetVal + "Date({" + strTbl + "." + arDate[Start].ToString().Trim() + "})";	
								}
								else
								{
									strRetVal = strRetVal + "+' '+Date({" + strTbl + "." + arDate[Start].ToString().Trim() + "})";	
								}
							}
							else if(strRetVal == "")
							{
								strRetVal = strRetVal + "{" + strTbl + "." + arDate[Start].ToString().Trim() + "}";	
							}
							else
							{
								strRetVal = strRetVal + "+' '+{" + strTbl + "." + arDate[Start].ToString().Trim() + "}";	
							}
						}
					}
				}
			}
			return strRetVal;
		}

		/// <summary>
		/// True only for a ColumnSettings row with exactly this column name and strColumnType
		/// "DateTime"; GetHeaderColumns trims the name before asking.
		/// </summary>
		private bool GetDateTime(string strColumn)
		{
			bool boolSuccess = false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{	
				if(ReportStruct[I].strType == "ColumnSettings" && 
					ReportStruct[I].strColumn == strColumn &&
					ReportStruct[I].strColumnType == "DateTime") 
				{
					boolSuccess = true;
					break;
				}
			}
			return boolSuccess;
		}

		/// <summary>
		/// True when any CheckBox under strSort has a non-blank strDefault. Unlike the helpers that
		/// test for "1", "0" counts as set here.
		/// </summary>
		private bool PrintHeaders(string strSort)
		{
			int		I;
			bool	boolHeaders	= false;

			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == strSort && ReportStruct[I].strType == "CheckBox" && ReportStruct[I].strDefault.Trim() != "") 
				{
					boolHeaders	= true;
				}
			}
			return boolHeaders;
		}

		/// <summary>
		/// Looks for the row whose strValidation is "PageBreak" plus the trimmed argument, so "1"
		/// finds "PageBreak1". Only strDefault "1" means a break.
		/// </summary>
		private bool GetPageBreak(string strVal)
		{
			bool boolSuccess		= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{				
				if(ReportStruct[I].strValidation == "PageBreak" + strVal.Trim() ) 
				{
					if(ReportStruct[I].strDefault == "1")
					{
						boolSuccess		= true;
					}
					break;
				}
			}
			return boolSuccess;
		}
		
		/// <summary>
		/// The first "DiscountOnly" row decides, and only strDefault "1" gives true.
		/// </summary>
		private bool CheckDiscount()
		{
			bool boolSuccess		= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{				
				if(ReportStruct[I].strValidation == "DiscountOnly" ) 
				{
					if(ReportStruct[I].strDefault == "1")
					{
						boolSuccess		= true;
					}
					break;
				}
			}
			return boolSuccess;
		}

		/// <summary>
		/// Defaults to true. Returns false only when a GrandTotals row exists and either output
		/// goes to the printer or that row's strValidation is "NoTotals". With no GrandTotals row,
		/// printing to the printer does not hide the totals.
		/// </summary>
		private bool PrintGrandTotals()
		{
			bool boolSuccess		= true;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strNode == "GrandTotals")
				{
					if(boolPrintToPrinter || ReportStruct[I].strValidation == "NoTotals" )
					{
						boolSuccess	= false;
						break;
					}
				}
			}
			return boolSuccess;
		}

		/// <summary>
		/// Returns the text before the first SEPARATOR. Without a separator, IndexOf gives -1,
		/// Substring throws, and the catch returns the input unchanged.
		/// </summary>
		private static string GetCodeCombo(string strCodeDescValue) 
		{
			try
			{
				int iPos = strCodeDescValue.IndexOf(SEPARATOR);
				return strCodeDescValue.Substring(0, iPos);
			}
			catch
			{
				return strCodeDescValue;
			}
		}
	
		/// <summary>
		/// Drops a parenthesised suffix together with the character before it, so "Fee Total (EUR)"
		/// gives "Fee Total". A "(" at position 0 leaves the text unchanged.
		/// </summary>
		private string GetCustomColumn(string strCol)
		{
			int	intPos	= strCol.IndexOf("(");			
			if(intPos > 0)
			{
				try
				{
					strCol	= strCol.Substring(0,intPos -1);
				}
				catch{}
			}
			return strCol;
		}


		/// <summary>
		/// Rewrites the first apostrophe as a formula concatenation, trimming each side: "O'Brien"
		/// gives "O'+chr(39)+'Brien". Only the pieces before and after the first apostrophe are
		/// kept, so "a'b'c" gives "a'+chr(39)+'b". An apostrophe at position 0 leaves the string as
		/// it was.
		/// </summary>
		private string RemoveSingleCode(string strCol)
		{
			string[]	arTempString	= strCol.Split(Convert.ToChar(39));
			int			intPos			= strCol.IndexOf("'");							
			if(intPos > 0)
			{
				try
				{
					strCol	= arTempString[0].ToString().Trim() + "'+chr(39)+'" + arTempString[1].ToString().Trim();
				}
				catch{}
			}
			return strCol;
		}
		
		/// <summary>
		/// Returns the first ComboBox with trimmed strValidation "StatementsType" and a non-blank
		/// strDefault, untrimmed. StatementsSortBy and SupressStatements below do the same for
		/// "SortBy" and "SupressStatements".
		/// </summary>
		private string StatementsType()
		{
			string strRetValue		= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "ComboBox" &&
					ReportStruct[I].strValidation.Trim()	== "StatementsType" &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					strRetValue				= ReportStruct[I].strDefault;
					break;
				}
			}
			return strRetValue;	
		}
		private string StatementsSortBy()
		{
			string strRetValue		= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "ComboBox" &&
					ReportStruct[I].strValidation.Trim()	== "SortBy" &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					strRetValue				= ReportStruct[I].strDefault;
					break;
				}
			}
			return strRetValue;	
		}
		
		private string SupressStatements()
		{
			string strRetValue		= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "ComboBox" &&
					ReportStruct[I].strValidation.Trim()	== "SupressStatements" &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					strRetValue				= ReportStruct[I].strDefault;
					break;
				}
			}
			return strRetValue;	
		}
		
		/// <summary>
		/// Reads WIPTrType from the first row of Settings over sqlConn and returns true only for
		/// "Hours and Minutes". A SqlException is kept in ErrorMsg and gives false, as do no rows
		/// and any other value.
		/// </summary>
		private bool GetWIPTrType()
		{
			string			strWIPType			= "";
			// sqlConn is closed first so that Open below does not fail on a connection that is
			// already open.
			if(sqlConn.State != System.Data.ConnectionState.Closed)
			{
				sqlConn.Close();
			}

			string sql		= @"SELECT WIPTrType FROM Settings ";

			SqlCommand SqlCommand	= new SqlCommand();
			SqlCommand.CommandText	= sql;
			SqlCommand.Connection	= sqlConn;
				
			try
			{
				SqlCommand.Connection.Open();
				SqlDataReader SqlDataReader	= null;
				SqlDataReader	= SqlCommand.ExecuteReader();

				if(SqlDataReader != null)
				{
					if(SqlDataReader.Read())
					{
						strWIPType				= SqlDataReader["WIPTrType"].ToString();
					}
				}
				else
				{
					return false;
				}
			}
			catch(SqlException SqlE)
			{
				ErrorMsg = SqlE.Message;
				SqlCommand.Dispose();
				return false;
			}
			finally
			{
				SqlCommand.Dispose();
			}

			if(strWIPType == "Hours and Minutes")
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Same CheckBox rule as IfSupressZero, for "ShowGroupCodes".
		/// </summary>
		private bool ShowGroupCodes()
		{
			bool	boolRetValue	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "CheckBox" &&
					ReportStruct[I].strValidation.Trim()	== "ShowGroupCodes" &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					boolRetValue		= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolRetValue;
		}
		
		/// <summary>
		/// Same CheckBox rule, for "RemittanceAdviceBalance".
		/// </summary>
		private bool ShowRemittanceAdviceBalance()
		{
			bool	boolRetValue	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "CheckBox" &&
					ReportStruct[I].strValidation.Trim()	== "RemittanceAdviceBalance" &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					boolRetValue		= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolRetValue;
		}
		
		/// <summary>
		/// Same CheckBox rule, for "DisplaySelection".
		/// </summary>
		private bool DisplaySelectionCriteria()
		{
			bool boolRetVal	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "CheckBox" &&
					ReportStruct[I].strValidation.Trim()	== "DisplaySelection" &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					boolRetVal		= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolRetVal;
		}
		
		/// <summary>
		/// Same CheckBox rule, with the validation name passed in; ShowTotalOrTotalOnly and
		/// CheckValidation below behave the same way.
		/// </summary>
		private bool DisplayClientCode(string strValid)
		{
			bool boolRetVal	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "CheckBox" &&
					ReportStruct[I].strValidation.Trim()	== strValid &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					boolRetVal		= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolRetVal;			
		}
		private bool ShowTotalOrTotalOnly(string strValid)
		{
			bool boolRetVal	= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType			== "CheckBox" &&
					ReportStruct[I].strValidation.Trim()	== strValid &&
					ReportStruct[I].strDefault.Trim()		!= "")
				{
					boolRetVal		= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolRetVal;			
		}
		
		/// <summary>
		/// With boolDate true it reads the PeriodFrom combo, with false the PeriodTo combo, as an
		/// integer period number. The loop does not stop, so the last matching row with a number
		/// wins. Blank or unparsable values are skipped, and 0 means none was found.
		/// </summary>
		private int GetPeriods(bool boolDate)
		{
			int intRetVal	= 0;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == "PeriodFrom" || ReportStruct[I].strValidation == "PeriodTo" ) 
				{
					if(boolDate)
					{	
						if(ReportStruct[I].strValidation == "PeriodFrom" && ReportStruct[I].strType == "ComboBox")
						{
							if(ReportStruct[I].strDefault.Trim() != "")
							{
								try
								{
									intRetVal	= Convert.ToInt32(ReportStruct[I].strDefault);
								}
								catch{}
							}
						}
					}
					else
					{
						if(ReportStruct[I].strValidation == "PeriodTo" && ReportStruct[I].strType == "ComboBox")
						{
							if(ReportStruct[I].strDefault.Trim() != "")
							{
								try
								{
									intRetVal	= Convert.ToInt32(ReportStruct[I].strDefault);
								}
								catch{}
							}
						}
					}
				}
			}
			return intRetVal;
		}

		/// <summary>
		/// Looks up PeriodNo by PeriodDesc on its own connection. One pair of surrounding quotes is
		/// removed and doubled quotes are undone first, so "'Period ''A'''" is searched as "Period
		/// 'A'". Null or empty input gives 0 without a query. Whitespace-only text adds no WHERE
		/// clause and returns the first row's number. No match, or any error, gives 0.
		/// </summary>
		public static int GetPrdNo(string strCondition)
		{
			int		intRetVal	= 0;
			if(strCondition == null || strCondition == "")
			{
				return intRetVal;
			}


			string sql		= @"SELECT PeriodNo from PeriodsDate ";
			string strPeriodDesc	= null;
			try
			{
				if(strCondition.Trim() != "")
				{					
					strPeriodDesc	= strCondition.Trim();
					// The length test keeps a lone "'" from being stripped to nothing.
					if(strPeriodDesc.Length >= 2 && strPeriodDesc.StartsWith("'") && strPeriodDesc.EndsWith("'"))
					{
						strPeriodDesc	= strPeriodDesc.Substring(1, strPeriodDesc.Length - 2).Replace("''", "'");
					}
					sql += " Where PeriodDesc = @PeriodDesc";
				}
			}
			catch
			{
				return intRetVal;
			}
			SqlConnection	Connection1			= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand		SqlCommand			= new SqlCommand(sql,Connection1);
			if(strPeriodDesc != null)
			{
				SqlCommand.Parameters.Add(new SqlParameter("@PeriodDesc",System.Data.SqlDbType.VarChar));
				SqlCommand.Parameters["@PeriodDesc"].Value = strPeriodDesc;
			}

			try
			{
				if(Connection1.State == System.Data.ConnectionState.Open)
				{
					Connection1.Close();
				}
				Connection1.Open();
				SqlDataReader	SqlDataReader			= null;
				SqlDataReader	= SqlCommand.ExecuteReader();			
			
				if (SqlDataReader.Read())
				{
					intRetVal	= Convert.ToInt32(SqlDataReader["PeriodNo"]);
				}
				SqlDataReader.Close();
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return intRetVal;
			}
			catch
			{
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return 0;
			}
		}		
		
		/// <summary>
		/// The reverse lookup, PeriodDesc by PeriodNo. "9999" returns "Future Period" without a
		/// query. The number is parsed before it goes into the SQL text, so non-numeric input
		/// returns "" and never reaches the server. Whitespace-only input gives the first row's
		/// description.
		/// </summary>
		public static string GetPrdDesc(string strCondition)
		{
			string		strRetVal	= "";
			if(strCondition == null || strCondition == "")
			{
				return strRetVal;
			}
			if(strCondition == "9999")
			{
				return "Future Period";
			}

			string sql		= @"SELECT PeriodDesc from PeriodsDate ";
			try
			{
				if(strCondition.Trim() != "")
				{					
					sql += " Where PeriodNo = " + Convert.ToInt32(strCondition.Trim()).ToString();
				}
			}
			catch
			{
				return strRetVal;
			}
			SqlConnection	Connection1			= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand		SqlCommand			= new SqlCommand(sql,Connection1);

			try
			{
				if(Connection1.State == System.Data.ConnectionState.Open)
				{
					Connection1.Close();
				}
				Connection1.Open();
				SqlDataReader	SqlDataReader			= null;
				SqlDataReader	= SqlCommand.ExecuteReader();			
				
				if (SqlDataReader.Read())
				{
					strRetVal	= SqlDataReader["PeriodDesc"].ToString();
				}
				SqlDataReader.Close();
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return strRetVal;
			}
			catch
			{
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return "";
			}
		}
        
		/// <summary>
		/// True when a CheckBox with strValidation "PeriodTo" has any non-empty strDefault, "0"
		/// included.
		/// </summary>
		private bool GetChkPeriods()
		{
			bool boolSuccess		= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{				
				if(ReportStruct[I].strType == "CheckBox" && ReportStruct[I].strValidation == "PeriodTo"  &&
					ReportStruct[I].strDefault != "") 
				{
					boolSuccess		= true;
					break;
				}
			}
			return boolSuccess;
		}

		/// <summary>
		/// Works on the array passed in. For ComboBox rows under strSort it splits strOptions on
		/// ';' and returns the entry at the zero-based index in strSelected, so "None;Client Code"
		/// with "1" gives "Client Code" and 0 gives "". Later matching rows overwrite earlier ones,
		/// and a non-numeric or out-of-range index throws.
		/// </summary>
		private string GetSortByCaption(string strSort, SetupStruct[] ReportStruct)
		{
			int		I;
			int		Start;
			int		J;
			int		intRetVal	= 0;
			System.Collections.ArrayList arOptions	= new System.Collections.ArrayList();
			string	szRetValues;
			string	szRetVal	= "";
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strValidation == strSort && ReportStruct[I].strType == "ComboBox")
				{
					arOptions.Clear();	
					szRetValues	= ReportStruct[I].strOptions;
					Start = 0;
					for(J = 0; J < szRetValues.Length ; J++)
					{
						if(szRetValues[J] == ';')
						{
							arOptions.Add(ReportStruct[I].strOptions.Substring(Start,J - Start));
							Start = J + 1;
						}
					}
					arOptions.Add(ReportStruct[I].strOptions.Substring(Start,J - Start));
					intRetVal	= Convert.ToInt32(ReportStruct[I].strSelected);
					if(arOptions.Count > 0 && intRetVal > 0)
					{	
						szRetVal = arOptions[intRetVal].ToString();
					}
				}
			}
			return szRetVal;
		}
		
		/// <summary>
		/// General form of the CheckBox rule: the first CheckBox with this validation and a
		/// non-blank default decides, and only "1" is true.
		/// </summary>
		private bool CheckValidation(string strValidation)
		{
			bool	boolSuccess		= false;
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "CheckBox" && ReportStruct[I].strValidation.Trim() == strValidation &&
					ReportStruct[I].strDefault.Trim() != "")
				{
					boolSuccess		= (ReportStruct[I].strDefault == "1");
					break;
				}
			}
			return boolSuccess;
		}

        /// <summary>
        /// Counts the report's selected settings rows whose caption ends in "(Remittance Slips)",
        /// which is 18 characters long, hence Right(Caption,18). Returns true for at least one such
        /// row; errors give false.
        /// </summary>
        public static bool IsRemiitancePartExist(string strTempRepName)
		{
			bool				boolRetVal	= false;
			
			string sql		= @"Select  Count(*) as Cnt from PTaxReportSettings where Selected ='Y' and Right(Caption,18)='(Remittance Slips)' " +
				"AND ReportName= @ReportName";

			SqlConnection Connection1		= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand SqlCommand	= new SqlCommand(sql,Connection1);
			SqlCommand.Parameters.Add(new SqlParameter("@ReportName",System.Data.SqlDbType.VarChar));
			SqlCommand.Parameters["@ReportName"].Value = strTempRepName;

			try
			{
				if(Connection1.State == System.Data.ConnectionState.Open)
				{
					Connection1.Close();
				}
				Connection1.Open();
				SqlDataReader	SqlDataReader			= null;
				SqlDataReader	= SqlCommand.ExecuteReader();			

				if(SqlDataReader.Read())
				{
					try
					{
						if(Convert.ToInt32(SqlDataReader["Cnt"].ToString()) > 0)
						{
							boolRetVal		= true;
						}
					}
					catch{}	
				}
				SqlDataReader.Close();
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return boolRetVal;
			}
			catch
			{
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return boolRetVal;
			}
		}
		
		/// <summary>
		/// Same count without the Selected = 'Y' filter, so it is true whenever such a column is
		/// defined at all.
		/// </summary>
		public static bool IsTranExist(string strTempRepName)
		{
			bool				boolRetVal	= false;
			
			string sql			= @"Select  Count(*) as Cnt from PTaxReportSettings where Right(Caption,18)='(Remittance Slips)' " +
				"AND ReportName= @ReportName";

			SqlConnection Connection1		= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand SqlCommand	= new SqlCommand(sql,Connection1);
			SqlCommand.Parameters.Add(new SqlParameter("@ReportName",System.Data.SqlDbType.VarChar));
			SqlCommand.Parameters["@ReportName"].Value = strTempRepName;

			try
			{
				if(Connection1.State == System.Data.ConnectionState.Open)
				{
					Connection1.Close();
				}
				Connection1.Open();
				SqlDataReader	SqlDataReader			= null;
				SqlDataReader	= SqlCommand.ExecuteReader();			

				if(SqlDataReader.Read())
				{
					try
					{
						if(Convert.ToInt32(SqlDataReader["Cnt"].ToString()) > 0)
						{
							boolRetVal		= true;
						}
					}
					catch{}	
				}
				SqlDataReader.Close();
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return boolRetVal;
			}
			catch
			{
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return boolRetVal;
			}
		}

	
		/// <summary>
		/// Returns PeriodFromDate for a period number, or MinValue when no row matches or the query
		/// fails. The number is parsed before the try, so non-numeric text throws to the caller,
		/// while blank text drops the WHERE and returns the first row's date.
		/// </summary>
		private static DateTime GetPrdStartDate(string strCondition)
		{
			DateTime	dtRetVal	= Convert.ToDateTime(null);	


			string sql		= @"SELECT PeriodFromDate from PeriodsDate ";
			if(strCondition.Trim() != "")
			{					
				sql += " Where PeriodNo = " + Convert.ToInt32(strCondition.Trim()).ToString();
			}
						
			SqlConnection	Connection1			= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand		SqlCommand			= new SqlCommand(sql,Connection1);

			try
			{
				if(Connection1.State == System.Data.ConnectionState.Open)
				{
					Connection1.Close();
				}
				Connection1.Open();
				SqlDataReader	SqlDataReader			= null;
				SqlDataReader	= SqlCommand.ExecuteReader();			
				
				if (SqlDataReader.Read())
				{
					dtRetVal	= Convert.ToDateTime(SqlDataReader["PeriodFromDate"]);
				}
				SqlDataReader.Close();
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return dtRetVal;
			}
			catch
			{
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return Convert.ToDateTime(null);
			}
		}		
		
		/// <summary>
		/// Same as GetPrdStartDate, for PeriodToDate.
		/// </summary>
		private static DateTime GetPrdEndDate(string strCondition)
		{
			DateTime	dtRetVal	= Convert.ToDateTime(null);		

			string sql		= @"SELECT PeriodToDate from PeriodsDate ";
			if(strCondition.Trim() != "")
			{					
				sql += " Where PeriodNo = " + Convert.ToInt32(strCondition.Trim()).ToString();
			}
						
			SqlConnection	Connection1			= new SqlConnection(BriteRel.ConnectionString);
			SqlCommand		SqlCommand			= new SqlCommand(sql,Connection1);

			try
			{
				if(Connection1.State == System.Data.ConnectionState.Open)
				{
					Connection1.Close();
				}
				Connection1.Open();
				SqlDataReader	SqlDataReader			= null;
				SqlDataReader	= SqlCommand.ExecuteReader();			
				
				if (SqlDataReader.Read())
				{
					dtRetVal	= Convert.ToDateTime(SqlDataReader["PeriodToDate"]);
				}
				SqlDataReader.Close();
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return dtRetVal;
			}
			catch
			{
				Connection1.Close();
				Connection1.Dispose();
				SqlCommand.Dispose();
				return Convert.ToDateTime(null);
			}
		}

		/// <summary>
		/// Same caption search as GetSelectionValue(string), run on the array passed in.
		/// </summary>
		private string GetSelectionValue(SetupStruct[] ReportStruct, string strVal)
		{
			string	strReturnString	= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strCaption == null)
				{
					break;
				}
				if(ReportStruct[I].strCaption == strVal)
				{
					if(ReportStruct[I].strDefault.Trim() != "")
					{
						strReturnString	= ReportStruct[I].strDefault;
					}
					break;
				}			
			}
			return strReturnString;
		}

		/// <summary>
		/// Adds a node test, so a caption that repeats under different nodes can be told apart.
		/// </summary>
		private string GetSelectionValue(SetupStruct[] ReportStruct, string strNode, string strVal)
		{
			string	strReturnString	= "";
			for(int I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strCaption == null)
				{
					break;
				}
				if(ReportStruct[I].strNode == strNode && ReportStruct[I].strCaption == strVal)
				{
					if(ReportStruct[I].strDefault.Trim() != "")
					{
						strReturnString	= ReportStruct[I].strDefault;
					}
					break;
				}			
			}
			return strReturnString;
		}
		
		/// <summary>
		/// Maps a report name to a lookup category: "Staff", "WIP Analysis", "Client", "Supplier",
		/// "Nominal" or "Multi Currency", or "" for unknown names. The checks run in order and
		/// later matches overwrite earlier ones. "WIP Control Report" is in both the WIP Analysis
		/// and Client lists and ends as "Client". "Client Analysis" first matches the "Client"
		/// prefix, then the Nominal list, and ends as "Nominal".
		/// </summary>
		public string GetLookUpName(string strReportSource)
		{
			if(strReportSource.Trim() == "")
			{
				return "";
			}
			string strRetVal	= "";
			// Names shorter than the prefix are taken whole, so Substring never runs past the end.
			if(strReportSource.Length >= 5)
			{
				strReportSubstring	= strReportSource.Substring(0,5);
			}
			else
			{
				strReportSubstring	= strReportSource.Substring(0,strReportSource.Length);
			}
			// Any name starting with "Staff" matches here.
			if(strReportSubstring == "Staff" || 
				strReportSource == "Communications Details" || 
				strReportSource == "WIP Variance" || 
				strReportSource == "Analysis of Non-Chargeable" || 
				strReportSource == "Expense Claim Form" || 
				strReportSource == "Diary Events Tasks" || 
				strReportSource == "Communications Summary" || 
				strReportSource == "Communications Status" || 
				strReportSource == "Communications Details" || 
				strReportSource == "Billing Information" || 
				strReportSource == "Billing Targets" || 
				strReportSource == "Job Plans" || 
				strReportSource == "Expense Exceptions" || 
				strReportSource == "Missing Time Sheets" || 
				strReportSource == "Job Plans Availability" || 
				strReportSource == "WIP Budget Availability")		
			{
				strRetVal = "Staff";
			}

			if(strReportSource == "WIP Code List" || strReportSource == "WIP Summary" || strReportSource == "WIP Trial Balance" || 
				strReportSource == "WIP Ledger" || strReportSource == "WIP Control Report")		
			{
				strRetVal = "WIP Analysis";
			}

			if(strReportSource.Length >= 6)
			{
				strReportSubstring	= strReportSource.Substring(0,6);
			}
			else
			{
				strReportSubstring	= strReportSource.Substring(0,strReportSource.Length);
			}
			// Any name starting with "Client" matches here, including "Clients Accounts Listing",
			// which the Nominal list below then overrides.
			if(strReportSubstring == "Client" || 
				strReportSource == "Analysis of Clients/Prospects/Contacts by Business Type" || 
				strReportSource == "Services By Entity Types" || 
				strReportSource == "Sales Invoice & Credit Note Listing" || 
				strReportSource == "Bill & Credit Note Allocation Analysis" || 
				strReportSource == "Bill & Credit Note Backing Report" || 
				strReportSource == "Bank to Bank Transfers" || 
				strReportSource == "Prospect Contact Details" || 
				strReportSource == "Contact Contact Details" || 
				strReportSource == "Aged Debtors" || 
				strReportSource == "Statements" || 
				strReportSource == "Statements (Pre-printed)" || 
				strReportSource == "Statements (Microsoft Word)" || 
				strReportSource == "Lodgements Listing" || 
				strReportSource == "Receipts Discounts Listing" || 
				strReportSource == "WIP Transaction Listing" || 
				strReportSource == "Bill & Credit Note Summary" || 
				strReportSource == "Recurring Bills" || 
				strReportSource == "Fees Allocation" || 
				strReportSource == "WIP Journals" || 
				strReportSource == "Debtors Control Report" || 
				strReportSource == "WIP Control Report" || 
				strReportSource == "Fees Journal" 
				)										
			{
				strRetVal = "Client";
			}
			if(strReportSource == "Aged Creditors" || strReportSource == "Remittance Slips" || strReportSource == "Remittance Slips (Microsoft Word)" ||
				strReportSource == "Payment Listing" || strReportSource == "Linked Outlay Payments List" || 
				strReportSource == "Linked Outlay Purchase Invoice List" || 
				strReportSource == "Purchase Journals" || strReportSource == "Purchase Invoice & Credit Note Listing" ||
				strReportSource == "Supplier Listing" || strReportSource == "Supplier Ledger" || strReportSource == "Supplier Turnover" ||
				strReportSource == "Recurring Payments" || strReportSource == "Supplier Communications Details" || 
				strReportSource == "Supplier Communications Summary" || strReportSource == "Supplier Contact Details" ||
				strReportSource == "Creditors Control Report" 
				)							
			{
				strRetVal = "Supplier";
			}
			if(strReportSource == "List of Nominal Codes" || strReportSource == "Nominal Balance Listing" || 
				strReportSource == "Nominal Account Ledger" || strReportSource == "Simple Trial Balance" || 
				strReportSource == "Six Year Simple Trial Balance" || strReportSource == "Bank Reconciliation Report" || 
				strReportSource == "Formatted Trial Balance" || strReportSource == "Balance Sheet" || strReportSource == "Nominal Journal" ||
				strReportSource == "Profit & Loss Account" || strReportSource == "List of Journals" ||
				strReportSource == "Audit Trail" || strReportSource == "Fixed Asset Register" || strReportSource == "Fixed Asset" || 
				strReportSource == "Unconverted Nominal Codes" || strReportSource == "Ledger Card" || strReportSource == "Clients Accounts Listing" 
				|| strReportSource == "Depreciation" || strReportSource == "Loan Register" || strReportSource ==  "Client Analysis" 
				)		
			{
				strRetVal = "Nominal";
			}
			if(strReportSource == "Multi Currency Rate Tables")		
			{
				strRetVal = "Multi Currency";
			}

			return strRetVal;
		}
		
		/// <summary>
		/// The first RadioButton with this validation decides; only strDefault "1" gives true.
		/// </summary>
		private bool GetRadioButtonCheck(string strValidation)
		{
			int			I;
			bool		boolRetVal	= false;
			
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "RadioButton" && ReportStruct[I].strValidation == strValidation) 
				{
					if(ReportStruct[I].strDefault == "1")
					{
						boolRetVal	= true;
					}
					break;
				}
			}
			return boolRetVal;
		}

		#endregion
		#region Insert, Delete, Fetch from Database 
		/// <summary>
		/// Saves the current selections for strRptName and the staff ID in BriteRel.StaffID to
		/// PTaxReportValues. It walks ReportStructCurrent up to the first entry with an empty type
		/// and writes only entries whose strShowControl is "1" or "2". All inserts run in one
		/// transaction, so a SqlException rolls back every row and its message is reported. Rows
		/// are only added: an older set for the same report and staff stays unless DeleteData
		/// removes it.
		/// </summary>
		public void InsertData(string strRptName)
		{
			string				strSQL;
			int					I;

			strSQL  = 			  "INSERT INTO PTaxReportValues (ReportName,ReportRpt,Type,Node,";
			strSQL += "Selected,DefaultValues,Tag,StaffID) ";
			strSQL += "VALUES (@ReportName,@ReportRpt,@Type,@Node,";
			strSQL += "@Selected,@DefaultValues,@Tag,@StaffID) ";


			if(sqlConn.State != System.Data.ConnectionState.Closed)
			{
				sqlConn.Close();
			}

			SqlCommand sqlCmd	= new SqlCommand();
			sqlCmd.CommandText	= strSQL;
			sqlCmd.Connection	= sqlConn;
			SqlTransaction trans= null;

			try
			{
				sqlCmd.Connection.Open();
				trans			= sqlCmd.Connection.BeginTransaction();
				sqlCmd.Transaction	= trans;

                // The parameters are created once and given new values for each row, so one
                // command serves all the inserts.
                sqlCmd.Parameters.Add(new SqlParameter("@ReportName", System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters.Add(new SqlParameter("@ReportRpt", System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters.Add(new SqlParameter("@Type", System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters.Add(new SqlParameter("@Node", System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters.Add(new SqlParameter("@Selected", System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters.Add(new SqlParameter("@DefaultValues", System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters.Add(new SqlParameter("@Tag", System.Data.SqlDbType.Int));
				sqlCmd.Parameters.Add(new SqlParameter("@StaffID", System.Data.SqlDbType.Int));

				
				for(I = 0; I < ReportStructCurrent.Length; I++)
				{
					if(ReportStructCurrent[I].strType == "")
					{
						break;
					}

					if(ReportStructCurrent[I].strShowControl == "1" || ReportStructCurrent[I].strShowControl == "2")
					{
						sqlCmd.Parameters["@ReportName"].Value		= strRptName;
						// ReportRpt is always the report name plus ".Rpt".
						sqlCmd.Parameters["@ReportRpt"].Value		= strRptName + ".Rpt";
						sqlCmd.Parameters["@Type"].Value			= ReportStructCurrent[I].strType;
						sqlCmd.Parameters["@Node"].Value			= ReportStructCurrent[I].strNode;
						sqlCmd.Parameters["@Selected"].Value		= ReportStructCurrent[I].strSelected;
						sqlCmd.Parameters["@DefaultValues"].Value	= ReportStructCurrent[I].strDefault;
						if(ReportStructCurrent[I].strValidation == "PeriodFrom" || 
							ReportStructCurrent[I].strValidation == "PeriodTo")
						{
							if(ReportStructCurrent[I].strDefault != "")
							{
								sqlCmd.Parameters["@DefaultValues"].Value	= ReportStructCurrent[I].strDefault;
							}
							else
							{
								sqlCmd.Parameters["@DefaultValues"].Value	= "";
							}
						}
						sqlCmd.Parameters["@Tag"].Value				= ReportStructCurrent[I].intTag;		

						sqlCmd.Parameters["@StaffID"].Value			= BriteRel.StaffID;

						sqlCmd.ExecuteNonQuery();
					}
				}

				trans.Commit();
			}
			catch(SqlException SqlException1)
			{
				trans.Rollback();
				RelateMessage.MsgError(SqlException1.Message);
				sqlCmd.Dispose();
				trans.Dispose();
				return;
			}
			finally
			{
				sqlCmd.Dispose();
				trans.Dispose();
				// The cursor is reset here whether the inserts succeeded or not.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		
		}
		
		/// <summary>
		/// Deletes saved values for this report and only the staff ID in BriteRel.StaffID, in its
		/// own transaction.
		/// </summary>
		public void DeleteData(string strRptName)
		{
			string				strSQL;
			strSQL				= "DELETE FROM PTaxReportValues WHERE ReportName = @ReportName and StaffID=@StaffID";
			
			if(sqlConn.State != System.Data.ConnectionState.Closed)
			{
				sqlConn.Close();
			}

			SqlCommand	sqlCmd	= new SqlCommand();
			sqlCmd.CommandText	= strSQL;
			SqlTransaction	trans		= null;

			sqlCmd.Parameters.Add(new SqlParameter("@ReportName",System.Data.SqlDbType.VarChar));
			sqlCmd.Parameters.Add(new SqlParameter("@StaffID",System.Data.SqlDbType.Int));
			sqlCmd.Parameters["@ReportName"].Value = strRptName;
			sqlCmd.Parameters["@StaffID"].Value    = BriteRel.StaffID;

			sqlCmd.Connection = sqlConn;

			try
			{
				sqlCmd.Connection.Open();
				trans			= sqlCmd.Connection.BeginTransaction();
				sqlCmd.Transaction	= trans;

				sqlCmd.ExecuteNonQuery();

				trans.Commit();

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			catch(SqlException SqlException1)
			{
				trans.Rollback();
				sqlCmd.Dispose();
				trans.Dispose();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				RelateMessage.MsgError(SqlException1.Message);
			}
			finally
			{
				sqlCmd.Dispose();
				trans.Dispose();
			}
		}

		/// <summary>
		/// Deletes the report's settings rows for all staff. These are the rows GetData reads, so
		/// afterwards GetData falls back to ReportsSource for this report.
		/// </summary>
		public void DeleteReportSettings(string strRptName)
		{
			string					strSQL;
			strSQL					= "DELETE FROM PTaxReportSettings WHERE ReportName = @ReportName";
			
			if(sqlConn.State != System.Data.ConnectionState.Closed)
			{
				sqlConn.Close();
			}

			SqlCommand			sqlCmd	= new SqlCommand();
			sqlCmd.CommandText	= strSQL;
			SqlTransaction		trans	= null;

			sqlCmd.Parameters.Add(new SqlParameter("@ReportName",System.Data.SqlDbType.VarChar));
			sqlCmd.Parameters["@ReportName"].Value	= strRptName;

			sqlCmd.Connection = sqlConn;

			try
			{
				sqlCmd.Connection.Open();
				trans	= sqlCmd.Connection.BeginTransaction();
				sqlCmd.Transaction	= trans;

				sqlCmd.ExecuteNonQuery();
				
				trans.Commit();
			}
			catch(SqlException SqlException1)
			{
				trans.Rollback();
				RelateMessage.MsgError(SqlException1.Message);
				sqlCmd.Dispose();
				trans.Dispose();
			}
			finally
			{
				sqlCmd.Dispose();
				trans.Dispose();
			}
		}
	
		/// <summary>
		/// Returns an open reader over sqlConn for this report and staff ID, or null after
		/// reporting a SqlException. The caller must close the reader. It is not opened with
		/// CloseConnection, so sqlConn stays open until the next method here closes it.
		/// </summary>
		public SqlDataReader FetchReportValues(string strRptName)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			string sql = @"SELECT * FROM PTaxReportValues " +
				" WHERE ReportName = @ReportName " +
				" and StaffID=@StaffID ";
			if(sqlConn.State != System.Data.ConnectionState.Closed)
			{
				sqlConn.Close();
			}

			SqlCommand	sqlCmd	= new SqlCommand();
			sqlCmd.CommandText	= sql;
			sqlCmd.Parameters.Add(new SqlParameter("@ReportName",System.Data.SqlDbType.VarChar));
			sqlCmd.Parameters.Add(new SqlParameter("@StaffID",System.Data.SqlDbType.Int));
			sqlCmd.Parameters["@ReportName"].Value	= strRptName;
			sqlCmd.Parameters["@StaffID"].Value		= BriteRel.StaffID;

			sqlCmd.Connection		= sqlConn;
			
			try
			{
				sqlCmd.Connection.Open();
				SqlDataReader	SqlDataReader		= sqlCmd.ExecuteReader();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				return SqlDataReader;
			}
			catch(SqlException SqlE)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				RelateMessage.MsgError(SqlE.Message);
				sqlCmd.Dispose();
				return null;
			}
		}
		#endregion
		
		private double SetDoubleValue(object Val)
		{
			double dblTemp	= 0;
			try
			{
				dblTemp	= Convert.ToDouble(Val);
			}
			catch
			{}
			return dblTemp;
		}
		
		/// <summary>
		/// Starts from 1/1/0001, which equals DateTime.MinValue, so a failed conversion looks like
		/// "no date" to callers that test against Convert.ToDateTime(null).
		/// </summary>
		private DateTime SetDateTimeValue(object Val)
		{
			DateTime dtTemp	= new DateTime(1,1,1);
			try
			{
				dtTemp	= Convert.ToDateTime(Val);
			}
			catch
			{}
			return dtTemp;
		}
		
		/// <summary>
		/// Integer version; gives 0 when conversion fails.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int intTemp	= 0;
			try
			{
				intTemp	= Convert.ToInt32(Val);
			}
			catch
			{}
			return intTemp;
		}

		#region Report View
		/// <summary>
		/// Builds the layout of rp1 for one report. It resolves the bands, sets grouping and footer
		/// visibility by report name, fills the optional title and stamp labels, and loads
		/// ReportStruct. It then reads fonts, sizes the page and rules for the orientation,
		/// collects selected columns by order, writes the criteria, and places columns left to
		/// right until the width is used, adding totals. strGH1, strGH2 and the boolGroup and
		/// boolGH flags are read here, so callers set them first.
		/// </summary>
		public void PreviewXtraReport(string strReportName, string strRptLayout, 
			string strRptSource, string strRptSourceLayout,bool boolPass, SetupStruct[] rptstruct, DevExpress.XtraReports.UI.XtraReport rp1)
		{
			strRptName				= strReportName;	
            strReportSource			= strReportName;	
			// Month names for ReportHeader_BeforePrint, indexed 0 for January to 11 for December.
			arMonths				= new string[12];
			arMonths[0]				= "January";
			arMonths[1]				= "February";
			arMonths[2]				= "March";
			arMonths[3]				= "April";
			arMonths[4]				= "May";
			arMonths[5]				= "June";
			arMonths[6]				= "July";
			arMonths[7]				= "August";
			arMonths[8]				= "September";
			arMonths[9]				= "October";
			arMonths[10]			= "November";
			arMonths[11]			= "December";
			
			// Reset so that the first detail Balance label of this build gets XBalance_BeforePrint
			// again.
			this.boolIgnoreBeforePrint	= false;

			this.rp					= rp1;
			rp.Margins.Top			= 50;
			// The layout must contain bands with these names. A missing band leaves its field
			// null, and the Visible assignments below then throw.
			this.ReportHeader		= this.rp.Bands["ReportHeader"] as DevExpress.XtraReports.UI.ReportHeaderBand;
			this.Detail				= this.rp.Bands["Detail"] as DevExpress.XtraReports.UI.DetailBand;
			this.PageHeader			= this.rp.Bands["PageHeader"] as DevExpress.XtraReports.UI.PageHeaderBand;
			this.PageFooter			= this.rp.Bands["PageFooter"] as DevExpress.XtraReports.UI.PageFooterBand;
			this.GroupHeader1		= this.rp.Bands["GroupHeader1"] as DevExpress.XtraReports.UI.GroupHeaderBand;
			this.GroupHeader2		= this.rp.Bands["GroupHeader2"] as DevExpress.XtraReports.UI.GroupHeaderBand;
			this.GroupFooter1		= this.rp.Bands["GroupFooter1"] as DevExpress.XtraReports.UI.GroupFooterBand;
			this.GroupFooter2		= this.rp.Bands["GroupFooter2"] as DevExpress.XtraReports.UI.GroupFooterBand;
			this.ReportFooter		= this.rp.Bands["ReportFooter"] as DevExpress.XtraReports.UI.ReportFooterBand;

			// Each optional band starts hidden and is shown again only by the rules below.
			ReportHeader.Visible	= false;
			GroupHeader1.Visible		= false;
			GroupHeader2.Visible	= false;
			GroupFooter1.Visible	= false;
			GroupFooter2.Visible	= false;

			// strGH1 groups GroupHeader2 and strGH2 groups GroupHeader1, both in ascending order.
			if(strGH1 != "")
			{
				GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { 
																								  new DevExpress.XtraReports.UI.GroupField(strGH1, DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
			}
			
			// boolGroup1Active shows GroupFooter2 and boolGroup2Active shows GroupFooter1, each
			// with top and bottom borders. CreateLabel only adds group totals to footers that are
			// visible when it runs, so this must come before the column loop.
			if(boolGroup1Active)
			{
				GroupFooter2.Borders	= DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				GroupFooter2.Visible	= true;
			}
			if(strGH2 != "")
			{
				GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { 
																								  new DevExpress.XtraReports.UI.GroupField(strGH2, DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
			}
			if(boolGroup2Active)
			{
				GroupFooter1.Borders	= DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
				GroupFooter1.Visible	= true;
			}

			ReportFooter.Visible		= false;
			// The "(Without ...)" variants are renamed to their base report, so they share its
			// footer, grouping and title below.
			if(strReportName == "Irish Dividends (Without Tax)")
			{
				strReportName			= "Irish Dividends";
			}
			if(strReportName == "Schedule of Bank Interest Received (Without DIRT)")
			{
				strReportName			= "Schedule of Bank Interest Received";
			}
			// These income reports print a report footer and the GroupHeader2 group.
			// GroupHeader2_BeforePrint zeroes the running balances at the start of each group.
			if(strReportName == "Irish Rental Income" || strReportName == "Irish Dividends" || 
				strReportName == "Great Britain and Nothern Ireland Dividends" || 
				strReportName == "US Dividends" || strReportName == "Canadian Dividends" ||
				strReportName == "Schedule of Bank Interest Received" || strReportName == "Irish Rental Income Commercial" ||
				strReportName == "Irish Rental Income Residential")
			{
				ReportFooter.Visible	= true;
				this.GroupHeader2.Visible	= true;
				this.GroupFooter2.Visible	= true;
				if(boolPageBreak1)
				{
					this.GroupHeader2.PageBreak	= DevExpress.XtraReports.UI.PageBreak.BeforeBand;				
				}
				else
				{
					this.GroupHeader2.PageBreak	= DevExpress.XtraReports.UI.PageBreak.None;
				}						
				this.GroupHeader2.BeforePrint	+= new System.Drawing.Printing.PrintEventHandler(GroupHeader2_BeforePrint);					
			}
			if(strReportName == "Trade - Capital Allowances Schedule")
			{
				ReportFooter.Visible	= true;
			}
			// This report keeps the report footer but hides the GroupHeader2 group.
			if(strReportName == "Client Return Status Detailed")
			{
				ReportFooter.Visible	= true;
				this.GroupHeader2.Visible	= false;
				this.GroupFooter2.Visible	= false;
				if(boolPageBreak1)
				{
					this.GroupHeader2.PageBreak	= DevExpress.XtraReports.UI.PageBreak.BeforeBand;				
				}
				else
				{
					this.GroupHeader2.PageBreak	= DevExpress.XtraReports.UI.PageBreak.None;
				}						
				this.GroupHeader2.BeforePrint	+= new System.Drawing.Printing.PrintEventHandler(GroupHeader2_BeforePrint);					
			}

			// boolGH1 adds a bound caption for strGH1 to GroupHeader2, formatted as a date when
			// the column is TRANDATE in any letter case.
			if(boolGH1)
			{
				this.GroupHeader2.Visible	= true;
				CreateLabel(strGH1, strGH1.ToUpper() == "TRANDATE" ? "DateTime" : "Text",
					"GroupHeader2",5,300,5,18,false);
			}
			if(boolGH2)
			{
				this.GroupHeader1.Visible	= true;
			}

			// Conversion rate printed under the grand total of the foreign dividend reports. It
			// stays "1.00" unless BriteRel holds a positive rate for that report's country.
			string strRate			= "1.00";

			if(strReportName == "Great Britain and Nothern Ireland Dividends" && BriteRel.UKConvRate > 0)
			{
				strRate				= BriteRel.UKConvRate.ToString();
			}
			if(strReportName == "Canadian Dividends" && BriteRel.CANConvRate > 0)
			{
				strRate				= BriteRel.CANConvRate.ToString();
			}
			if(strReportName == "US Dividends" && BriteRel.USConvRate > 0)
			{
				strRate				= BriteRel.USConvRate.ToString();
			}

			// When boolPass is false, GetData below replaces these three with the values from the
			// first settings row.
			strReportLayout			= strRptLayout;
			strReportSource			= strRptSource;	
			strReportSourceLayout	= strRptSourceLayout;
			
			// The aliased name is what CreateLabel and the BeforePrint handlers test from here on.
			strRptName				= strReportName;	
				
			lbl_StaffName			= this.rp.FindControl("lbl_StaffName",true) as DevExpress.XtraReports.UI.XRLabel;			
			if(lbl_StaffName	    != null)
			{
				lbl_StaffName.Text	= BriteRel.StaffName;
			}
            
            lbl_Stamp			    = this.rp.FindControl("lbl_Stamp", true) as DevExpress.XtraReports.UI.XRLabel;
            if (lbl_Stamp		    != null)
			{
				lbl_Stamp.Text	    = "Relate Personal Tax";
			}
            
            xrPageInfo2			    = this.rp.FindControl("xrPageInfo2",true) as DevExpress.XtraReports.UI.XRPageInfo;			
			if(xrPageInfo2       != null)
			{
				// The time written is when the layout is built, not when each page prints.
				xrPageInfo2.Text = System.DateTime.Now.ToString();
			}

			lblProduceOn			= this.rp.FindControl("lblProduceOn",true) as DevExpress.XtraReports.UI.XRLabel;
			if(lblProduceOn		   != null)
			{
				lblProduceOn.Text = "Produced on " + System.DateTime.Now.ToString() + " by " + BriteRel.StaffCode;
				lblProduceOn.Location	= new System.Drawing.Point(8, 2);
			}

			lbl_ReportName			= this.rp.FindControl("lbl_ReportName",true) as  DevExpress.XtraReports.UI.XRLabel;
			if(lbl_ReportName			  != null)
			{
				// Two reports print under a different title; any other report uses its own name.
				if(strReportName == "Clients Accounts Listing")
				{
					lbl_ReportName.Text	= "Client Listing";
				}
				else if(strReportName == "Trade - Capital Allowances Schedule")
				{
					lbl_ReportName.Text	= "Schedule of Capital Allowances";
				}
				else
				{
					lbl_ReportName.Text		= strReportName;
				}
			}
			lbl_Current			= this.rp.FindControl("lbl_Current",true) as  DevExpress.XtraReports.UI.XRLabel;
			lbl_Comp			= this.rp.FindControl("lbl_Comparative",true) as  DevExpress.XtraReports.UI.XRLabel;

			this.Connection		= BriteRel.Conn;

			// boolPass true copies rptstruct into ReportStruct from index 0. Only as many entries
			// as rptstruct holds are replaced, and more than 200 would throw.
			if(!boolPass)
			{
				GetData(strReportName);
			}
			else
			{
				rptstruct.CopyTo(ReportStruct,0);
			}
			
			// Labels created after this point take their fonts from arFonts. The group caption
			// above was built earlier, from whatever arFonts held then; on a new instance its
			// cells are null, and SetFontToLabel turns that into Arial at size 10.
			GetFonts(arFonts);

			DevExpress.XtraReports.UI.XRLine	XLine
                     = new DevExpress.XtraReports.UI.XRLine();
			// Usable width is the page width in report units minus both margins. Margins of 100
			// each give 827 - 200 = 627 in portrait and 1169 - 200 = 969 in landscape. The column
			// loop below leaves out columns that would cross this width.
			int									intMaxWidth
				= 827 - rp.Margins.Left - rp.Margins.Right;
				 

			// When GetOrientation returns true the page is portrait; the fixed label positions and
			// the 717-wide rules fit that width.
			if(GetOrientation())
			{
				rp.Landscape				= false;
				if(lbl_Stamp				  != null)
				{
					lbl_Stamp.Location	= new System.Drawing.Point(267, 2);
					lbl_Stamp.Size		= new System.Drawing.Size(200,25);
				}
				if(lbl_StaffName				  != null)
				{
					lbl_StaffName.Location	= new System.Drawing.Point(217, 2);
					lbl_StaffName.Size		= new System.Drawing.Size(300,25);
				}
				if(xrPageInfo2 != null)
				{
					xrPageInfo2.Location	= new System.Drawing.Point(425, 2);
					xrPageInfo2.Size		= new System.Drawing.Size(300,25);
				}
				if(strReportName == "Unconverted Nominal Codes")
				{
					xrPageInfo2.Location	= new System.Drawing.Point(542,2);
					xrPageInfo2.Size		= new System.Drawing.Size(184, 25);
				}
				XLine		= this.rp.FindControl("xrLine1",true) as DevExpress.XtraReports.UI.XRLine;
				if(XLine != null)
				{
					XLine.Size			= new System.Drawing.Size(717,1);
				}
                XLine = this.rp.FindControl("xrLine2", true) as DevExpress.XtraReports.UI.XRLine;
				if(XLine != null)
				{
					XLine.Size			= new System.Drawing.Size(717,1);
				}
				// Only these reports have a third rule to resize.
				if(strReportName == "Statements" || 
					strReportName == "Remittance Slips" || strReportName == "Nominal Account Ledger")
				{
					XLine		= this.rp.FindControl("xrLine3",true) as DevExpress.XtraReports.UI.XRLine;
					if(XLine != null)
					{
						XLine.Size			= new System.Drawing.Size(717,1);
					}
				}
			}
			else
			{
				// Landscape uses the wider page and 1059-wide rules; "Client Return Status
				// Detailed" uses 1100 instead.
				intMaxWidth				= 1169 - rp.Margins.Left - rp.Margins.Right;
				rp.Landscape	= true;
				if(lbl_Stamp	  != null)
				{
					lbl_Stamp.Location	= new System.Drawing.Point(438, 2);
					lbl_Stamp.Size		= new System.Drawing.Size(200,25);
				}
				if(lbl_StaffName			  != null)
				{
					lbl_StaffName.Location	= new System.Drawing.Point(388, 2);
					lbl_StaffName.Size		= new System.Drawing.Size(300,25);
				}
				if(xrPageInfo2				  != null)
				{
					if(strReportSource == "Client Return Status Detailed")
					{
						xrPageInfo2.Location	= new System.Drawing.Point(840, 2);
						xrPageInfo2.Size		= new System.Drawing.Size(250,25);
					}
					else
					{
						xrPageInfo2.Location	= new System.Drawing.Point(765, 2);
						xrPageInfo2.Size		= new System.Drawing.Size(300,25);
					}
				}
				
				XLine		= this.rp.FindControl("xrLine1",true) as DevExpress.XtraReports.UI.XRLine;
				if(XLine != null)
				{
					if(strReportSource == "Client Return Status Detailed")
					{
						XLine.Size			= new System.Drawing.Size(1100,1);
					}
					else
					{
						XLine.Size			= new System.Drawing.Size(1059,1);
					}
				}
                XLine = this.rp.FindControl("xrLine2", true) as DevExpress.XtraReports.UI.XRLine;
				if(XLine != null)
				{
					if(strReportSource == "Client Return Status Detailed")
					{
						XLine.Size			= new System.Drawing.Size(1100,1);
					}
					else
					{
						XLine.Size			= new System.Drawing.Size(1059,1);
					}
				}
				if(strReportName == "Statements" || 
					strReportName == "Remittance Slips" || strReportName == "Nominal Account Ledger")
				{
					XLine		= this.rp.FindControl("xrLine3",true) as DevExpress.XtraReports.UI.XRLine;
					if(XLine != null)
					{
						XLine.Size			= new System.Drawing.Size(1059,1);
					}
				}
			}
			



			//Initialisation
			string[,]	arHeaders				= new string[200,7];
			string[,]	arRptHeaders			= new string[100,9];
			string[,]	arRptFooters			= new string[100,9];
			int			I						= 0;
			int			j						= 0;
			int			intOrder				= 0;
			bool		boolUnitPrice			= true;
			int			intWidthBy10			= 0;			
			// arHeaders has one slot per column order: [0] caption, [1] column, [2] order, [3]
			// width, [4] default, [5] column type and [6] validation. Slots start as "" so the
			// layout loop can skip orders that no column uses.
			for(I = 0; I < 200; I++)
			{
				arHeaders[I,0]			    	= "";
				arHeaders[I,1]		        	= "";
				arHeaders[I,2]		        	= "";
				arHeaders[I,3]			        = "";
				arHeaders[I,4]			        = "";
				arHeaders[I,5]			        = "";
				arHeaders[I,6]			        = "";
			}
			for(I = 0; I < 100; I++)
			{
				arRptHeaders[I,0]				= "";
				arRptHeaders[I,1]				= "";
				arRptHeaders[I,2]				= "";
				arRptHeaders[I,3]				= "";
				arRptHeaders[I,4]				= "";
				arRptHeaders[I,5]				= "";
				arRptHeaders[I,6]				= "";
				arRptHeaders[I,7]				= "";
				arRptHeaders[I,8]				= "";
			}
			for(I = 0; I < 100; I++)
			{
				arRptFooters[I,0]				= "";
				arRptFooters[I,1]				= "";
				arRptFooters[I,2]				= "";
				arRptFooters[I,3]				= "";
				arRptFooters[I,4]				= "";
				arRptFooters[I,5]				= "";
				arRptFooters[I,6]				= "";
				arRptFooters[I,7]				= "";
				arRptFooters[I,8]				= "";				
			}

			intOrder				= 0;
			j						= 0;
			boolUnitPrice			= true;
			int	intWidth			= 0;
			int	intLeft				= 5;
			int	intTop				= 34;
			int	intFieldHeight		= 18;
			int	intLblHeight		= 18;
			int	intDetailWidth		= 0;
			bool boolFirst			= true;
			string strLblText		= "";
			
			// Collects the selected ColumnSettings rows into arHeaders by display order, which is
			// intCurrentOrder when positive and intOrder otherwise. Two columns with the same
			// order share a slot and the later one wins; an order of 200 or more throws.
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "ColumnSettings" )
				{
					if(ReportStruct[I].strSelected == "Y")
					{
						if(ReportStruct[I].strSelected == "Y")
						{
							intOrder = ReportStruct[I].intOrder;
							if(ReportStruct[I].intCurrentOrder > 0)
							{
								intOrder = ReportStruct[I].intCurrentOrder;
							}
							string strCaption	= ReportStruct[I].strCaption;
							if(strReportName == "Statements" || strReportName == "Remittance Slips")
							{
								// For these two reports the " (Statements)" and " (Remittance
								// Slips)" suffixes are dropped from the printed heading.
								if(strCaption.IndexOf("(Statements)") >= 0 || strCaption.IndexOf("(Remittance Slips)") >= 0)
								{
									strCaption	= strCaption.Replace(" (Statements)","");
									strCaption	= strCaption.Replace(" (Remittance Slips)","");
								}
							}
							// intWidthBy10 adds up the widths of the columns met before the first
							// numeric column, in ReportStruct order; once a Float, Decimal,
							// Integer or Number column is seen, no more widths are added. It
							// becomes the width of the total captions: "Name" 150 and "Ref" 80
							// followed by "Amount" give 230, and captions 210 wide.
							if(ReportStruct[I].strColumnType == "Float" || ReportStruct[I].strColumnType == "Decimal" ||
								ReportStruct[I].strColumnType == "Integer" || ReportStruct[I].strColumnType == "Number")
							{
								boolUnitPrice	= false;
							}
							if(boolUnitPrice)
							{
								intWidthBy10 = intWidthBy10 + ReportStruct[I].intWidth;
							}
							arHeaders[intOrder,0]	= strCaption;
							arHeaders[intOrder,1]	= ReportStruct[I].strColumn;
							arHeaders[intOrder,2]	= ReportStruct[I].intOrder.ToString();
							arHeaders[intOrder,3]	= ReportStruct[I].intWidth.ToString();
							arHeaders[intOrder,4]	= ReportStruct[I].strDefault;
							arHeaders[intOrder,5]	= ReportStruct[I].strColumnType;
							arHeaders[intOrder,6]	= ReportStruct[I].strValidation;
						}
					}
				}
			}
			
			intOrder	= 0;
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "Headers" )
				{
					arRptHeaders[intOrder,0]	= ReportStruct[I].strCaption;
					arRptHeaders[intOrder,1]	= ReportStruct[I].strColumn;
					arRptHeaders[intOrder,2]	= ReportStruct[I].strColumnType;
					arRptHeaders[intOrder,3]	= ReportStruct[I].strDefault;
					arRptHeaders[intOrder,4]	= ReportStruct[I].intWidth.ToString();
					arRptHeaders[intOrder,5]	= ReportStruct[I].strOptions;
					arRptHeaders[intOrder,6]	= ReportStruct[I].intOrder.ToString();
					arRptHeaders[intOrder,7]	= ReportStruct[I].intGroup.ToString();
					arRptHeaders[intOrder,8]	= ReportStruct[I].intTag.ToString();
					intOrder++;
				}
			}

			intOrder	= 0;
			for(I = 0; I < ReportStruct.Length; I++)
			{
				if(ReportStruct[I].strType == "Footers" )
				{
					arRptFooters[intOrder,0]	= ReportStruct[I].strCaption;
					arRptFooters[intOrder,1]	= ReportStruct[I].strColumn;
					arRptFooters[intOrder,2]	= ReportStruct[I].strColumnType;
					arRptFooters[intOrder,3]	= ReportStruct[I].strDefault;
					arRptFooters[intOrder,4]	= ReportStruct[I].intWidth.ToString();
					arRptFooters[intOrder,5]	= ReportStruct[I].strOptions;
					arRptFooters[intOrder,6]	= ReportStruct[I].intOrder.ToString();
					arRptFooters[intOrder,7]	= ReportStruct[I].intGroup.ToString();
					arRptFooters[intOrder,8]	= ReportStruct[I].intTag.ToString();
					intOrder++;
				}
			}

			// The header starts 34 high. SetSelectionCriteria adds a row for each criterion, and
			// the column headings are then placed under whatever height results.
			this.PageHeader.Height			= 34;
			SetSelectionCriteria();

			intTop							= 34;
			intLblHeight					= 18;
			intFieldHeight					= 18;
			intLeft							= 5;
			boolFirst						= true;
			strLblText						= "";

			intTop							= this.PageHeader.Height;

			// Walks the slots in order and places each column whose right edge plus a 5 gap stays
			// inside intMaxWidth. A column that does not fit is skipped, but later narrower ones
			// can still be placed. With intMaxWidth 627 and widths 300, 300 and 100, the first
			// goes at 5 and the second at 310; the third would end at 720, so it is left out.
			for(I = 0; I < 200; I++)
			{
				if(arHeaders[I,0] != "" && intLeft + (Convert.ToInt32(arHeaders[I,3]) + 5) < intMaxWidth)
				{	
					intDetailWidth			= Convert.ToInt32(arHeaders[I,3]);
					strLblText				= arHeaders[I,0];

					// Each column gets a bold heading in the page header and a bound detail label
					// at the same left and width, so headings line up with their values.
					CreateLabel(strLblText,
						arHeaders[I,5],"Header", intLeft,intDetailWidth,intTop,intFieldHeight,true);
                    
					// Only the first placed column draws the rule under the headings.
					if(boolFirst)
					{
						boolFirst			= false;
						CreateLine(rp.Landscape,"PageHeader",intTop + intFieldHeight + 1);
					}

					CreateLabel(arHeaders[I,1],arHeaders[I,5],"Detail",intLeft,intDetailWidth,0,intFieldHeight,false);
					
					intLeft					= intLeft + Convert.ToInt32(arHeaders[I,3]) + 5;
				}
			}
	
			// Total captions are only made when at least one column comes before the first numeric
			// one, which leaves room to the left of the amounts.
			if(intWidthBy10 > 0)
			{
				
				string	strGH3Val				= "Text";
				string	strGH2Val				= "Text";
				if(strGH1 != "" && strGH1.ToUpper() == "TRANDATE")
				{
					strGH2Val					= "DateTime";
				}
				if(strGH2 != "" && strGH2.ToUpper() == "TRANDATE")
				{
					strGH3Val					= "DateTime";
				}


				// Group footer captions are bound to the group fields with the same crossing as
				// the headers: GroupFooter2 shows strGH1 and GroupFooter1 shows strGH2.
				if(this.GroupFooter2.Visible)
				{
					CreateLabel(strGH1, strGH2Val,
						"GroupFooter2",10,intWidthBy10 - 20,0,intFieldHeight,false,"Right");
				}
				if(this.GroupFooter1.Visible)
				{
					CreateLabel(strGH2, strGH3Val,
						"GroupFooter1",10,intWidthBy10 - 20,0,intFieldHeight,false,"Right");
				}
				// "Client Return Status Detailed" prints a left-aligned "Total" at top 8; other
				// reports print a right-aligned "Grand Total" at the top of the band.
				if(this.ReportFooter.Visible)
				{
					if(strReportName == "Client Return Status Detailed")
					{
						CreateLabel("Total", "Text",
							"ReportFooter",5,intWidthBy10 - 20,8,intFieldHeight,true,"Left");
					}
					else
					{
						CreateLabel("Grand Total", "Text",
							"ReportFooter",10,intWidthBy10 - 20,0,intFieldHeight,true,"Right");
					}

					// Second caption line, beside the converted totals that CreateLabel adds under
					// the grand total for these reports.
					if(strReportName == "Great Britain and Nothern Ireland Dividends" ||
						strReportName == "US Dividends" || strReportName == "Canadian Dividends")
					{
						CreateLabel("Converted @ " + strRate, "Text",
							"ReportFooter",10,intWidthBy10 - 20,19,intFieldHeight,true,"Right");
					}
				}
			}

			// Each data band is one label high.
			this.Detail.Height						= intLblHeight;
			this.GroupHeader1.Height				= intLblHeight;
			this.GroupHeader2.Height				= intLblHeight;
			this.GroupFooter1.Height				= intLblHeight;
			this.GroupFooter2.Height				= intLblHeight;
			this.ReportFooter.Height				= intLblHeight;
		}
		
		/// <summary>
		/// Adds a fixed-text label to Detail, GroupFooter1 or GroupFooter2; any other band name
		/// adds nothing. Only "Regular" and "Bold" set a font, Arial at size 8, so other styles
		/// keep the label's default font.
		/// </summary>
		private void CreateCaption(string srtrCaption, string strBand, string strFontStyle,
			int intLeft, int intTop, int intWidth, int intHight)
		{
			if(strBand == "Detail")
			{
				DevExpress.XtraReports.UI.XRLabel	lbltxtCaption		= new DevExpress.XtraReports.UI.XRLabel();
				lbltxtCaption.Location									= new System.Drawing.Point(intLeft, intTop);
				lbltxtCaption.Size										= new System.Drawing.Size(intWidth, intHight);
				lbltxtCaption.Text										= srtrCaption;
				if(strFontStyle == "Regular")
				{
					lbltxtCaption.Font									= new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				}
				if(strFontStyle == "Bold")
				{
					lbltxtCaption.Font									= new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
				}
				this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtCaption});
			}
			if(strBand == "GroupFooter1")
			{
				DevExpress.XtraReports.UI.XRLabel	lbltxtCaption		= new DevExpress.XtraReports.UI.XRLabel();
				lbltxtCaption.Location									= new System.Drawing.Point(intLeft, intTop);
				lbltxtCaption.Size										= new System.Drawing.Size(intWidth, intHight);
				lbltxtCaption.Text										= srtrCaption;
				lbltxtCaption.BorderWidth								= 0;
				if(strFontStyle == "Regular")
				{
					lbltxtCaption.Font									= new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				}
				if(strFontStyle == "Bold")
				{
					lbltxtCaption.Font									= new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
				}
				this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtCaption});
			}
			if(strBand == "GroupFooter2")
			{
				DevExpress.XtraReports.UI.XRLabel	lbltxtCaption		= new DevExpress.XtraReports.UI.XRLabel();
				lbltxtCaption.Location									= new System.Drawing.Point(intLeft, intTop);
				lbltxtCaption.Size										= new System.Drawing.Size(intWidth, intHight);
				lbltxtCaption.Text										= srtrCaption;
				lbltxtCaption.BorderWidth								= 0;
				if(strFontStyle == "Regular")
				{
					lbltxtCaption.Font									= new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				}
				if(strFontStyle == "Bold")
				{
					lbltxtCaption.Font									= new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
				}
				this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtCaption});
			}
		}
		
		/// <summary>
		/// Adds a line to Detail or ReportHeader; any other band name adds nothing.
		/// </summary>
		private void CreateLowLine(string strBandType,int intTop, int intLeft, int intWidth, int intHight)
		{
			if(strBandType == "Detail")
			{
				DevExpress.XtraReports.UI.XRLine	Line		= new DevExpress.XtraReports.UI.XRLine();
				Line.Location									= new System.Drawing.Point(intLeft, intTop);
				Line.Size										= new System.Drawing.Size(intWidth, intHight);

				this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Line});
			}
			if(strBandType == "ReportHeader")
			{
				DevExpress.XtraReports.UI.XRLine	Line		= new DevExpress.XtraReports.UI.XRLine();
				Line.Location									= new System.Drawing.Point(intLeft, intTop);
				Line.Size										= new System.Drawing.Size(intWidth, intHight);

				this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Line});
			}
		}
		
		/// <summary>
		/// Adds one label to the band named by strBand, either as fixed text or bound to
		/// RptTable.strFieldName with a format chosen by strDataType. "Header" and "PageHeader"
		/// both mean the page header, but "Header" labels are bold. For numeric fields outside the
		/// header it also adds summary labels bound to the same field in each visible footer. Band
		/// names not handled here, such as ReportFooter, leave the label itself out of the layout.
		/// </summary>
		private void CreateLabel(string strFieldName, string strDataType, string strBand,
			int intLeft, int intWidth, int intTop, int intHeight, bool boolLabel)
		{
			DevExpress.XtraReports.UI.XRLabel	lbltxtColumn	= new DevExpress.XtraReports.UI.XRLabel();		
			string								strFontStyle	= "";


			if(strBand == "Header")
			{
				this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
				strFontStyle						= "Bold";
			}
			if(strBand == "GroupHeader1")
			{
				this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
				strFontStyle						= "Bold";
			}
			if(strBand == "GroupHeader2")
			{
				this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
				strFontStyle						= "Bold";
			}
			if(strBand == "PageHeader")
			{
				this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
			}
			if(strBand == "GroupFooter2")
			{
				lbltxtColumn.BorderWidth			= 0;
				this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
			}
			if(strBand == "Detail")
			{
				this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
			}
			string	strFormatString					= "";
			string	strFontAlign					= "Left";
			// Float and Decimal values print with two decimals and digit grouping, right aligned;
			// a field named "Nominal" gets three decimals. Dates print as dd/MM/yyyy.
			if(strDataType == "Float" || strDataType == "Decimal")
			{
				if(strFieldName == "Nominal")
				{
					strFormatString					= "{0:##,##,##,##0.000}";
				}
				else
				{
					strFormatString					= "{0:##,##,##,##0.00}";
				}
				strFontAlign	= "Right";
			}
			if(strDataType == "DateTime" || strDataType == "FullDateTime")
			{
				strFormatString					= "{0:dd/MM/yyyy}";
			}
			// Integers are right aligned only for "Client Return Status Detailed".
			if(strDataType == "Integer")
			{
				if(strReportSource == "Client Return Status Detailed")
				{
					strFontAlign	= "Right";
				}
			}

			if(boolLabel)
			{
				lbltxtColumn.Text						= strFieldName;
			}
			else
			{
				lbltxtColumn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																 new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptTable." + strFieldName.Trim(),strFormatString)});

			}
			lbltxtColumn.Location					= new System.Drawing.Point(intLeft, intTop);
			lbltxtColumn.Size						= new System.Drawing.Size(intWidth, intHeight);
			lbltxtColumn.KeepTogether				= true;

			if(strFontAlign == "Right")
			{
				lbltxtColumn.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			}
			else
			{
				lbltxtColumn.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			}

			// Font name, size and style come from three different rows of arFonts (header name,
			// body size, footer style); SetFontToLabel supplies fallbacks for null cells.
			string			strFName				= arFonts[0,0];	
			string			strFSize				= arFonts[1,1];
			string			strFStyle				= arFonts[2,2];
           
			if(strFontStyle == "Bold")
			{
				strFStyle							= "Bold";
			}

			// Labels sent to "PageHeader" on these two reports are printed bold at size 10.
			if(strRptName == "Statements" || strRptName == "Remittance Slips")
			{
				if(strBand == "PageHeader")
				{
					strFStyle						= "Bold";
					strFSize						= "10";
				}
			}

			SetFontToLabel(lbltxtColumn,strFName,strFSize,strFStyle);
		
			// On ledger and statement reports the detail Balance column is worked out while
			// printing. The first such label keeps its running total in dblGrpBalance and each
			// later one in dblGrp1Balance.
			if(strRptName == "Nominal Account Ledger" || strRptName == "Ledger Card" || strRptName == "Statements" 
				|| strRptName == "Remittance Slips")
			{
				if(strBand == "Detail")
				{
					if(strFieldName.Trim() == "Balance")
					{
						if(!this.boolIgnoreBeforePrint)
						{
							lbltxtColumn.BeforePrint	+= new System.Drawing.Printing.PrintEventHandler(XBalance_BeforePrint);
						}					
						if(this.boolIgnoreBeforePrint)
						{
							lbltxtColumn.BeforePrint	+= new System.Drawing.Printing.PrintEventHandler(RemitBalance_BeforePrint);
						}					
						this.boolIgnoreBeforePrint	= true;
					}
				}
			}

			// Page-header labels never get totals. Float and Integer fields in other bands get a
			// summary label in each visible footer; Decimal fields do not.
			if(strBand != "Header")
			{
				if(strDataType == "Float" || strDataType == "Integer")
				{
					if(this.GroupFooter1.Visible)
					{
                        
						DevExpress.XtraReports.UI.XRSummary	Sum	= new DevExpress.XtraReports.UI.XRSummary();
						DevExpress.XtraReports.UI.XRLabel	lblFooter	= new DevExpress.XtraReports.UI.XRLabel();
						lblFooter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						  new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptTable." + strFieldName.Trim(),strFormatString)});
					
						GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lblFooter});
						// Group footer sums restart with each group, while the report footer below
						// sums over the whole report.
						Sum.Running	= DevExpress.XtraReports.UI.SummaryRunning.Group;
						Sum.FormatString	= strFormatString;
						lblFooter.Summary	= Sum;
						// Footer totals are bold, whatever the body style is.
						strFStyle				= "Bold";

						lblFooter.Location				= new System.Drawing.Point(intLeft, intTop);
						lblFooter.Size					= new System.Drawing.Size(intWidth, intHeight);
						lblFooter.KeepTogether				= true;
						if(strFontAlign == "Right")
						{
							lblFooter.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						}
						else
						{
							lblFooter.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						}
						SetFontToLabel(lblFooter,strFName,strFSize,strFStyle);

					}

					if(this.GroupFooter2.Visible)
					{
						DevExpress.XtraReports.UI.XRSummary	Sum	= new DevExpress.XtraReports.UI.XRSummary();
						DevExpress.XtraReports.UI.XRLabel	lblFooter	= new DevExpress.XtraReports.UI.XRLabel();
						lblFooter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						  new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptTable." + strFieldName.Trim(),strFormatString)});
					
						this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lblFooter});
						Sum.Running	= DevExpress.XtraReports.UI.SummaryRunning.Group;
						Sum.FormatString	= strFormatString;
						lblFooter.Summary	= Sum;
						strFStyle				= "Bold";

						lblFooter.Location				= new System.Drawing.Point(intLeft, intTop);
						lblFooter.Size					= new System.Drawing.Size(intWidth, intHeight);
						lblFooter.KeepTogether				= true;
						if(strBand == "GroupFooter2")
						{
							lblFooter.BorderWidth	= 0;
						}
						if(strFontAlign == "Right")
						{
							lblFooter.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						}
						else
						{
							lblFooter.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						}
						SetFontToLabel(lblFooter,strFName,strFSize,strFStyle);
					}

					if(this.ReportFooter.Visible)
					{
						DevExpress.XtraReports.UI.XRSummary	Sum	= new DevExpress.XtraReports.UI.XRSummary();
						DevExpress.XtraReports.UI.XRLabel	lblFooter	= new DevExpress.XtraReports.UI.XRLabel();
						// The capital allowances schedule draws a rule above each grand total and
						// moves the total down one unit.
						if(strReportSource == "Trade - Capital Allowances Schedule")
						{
							DevExpress.XtraReports.UI.XRLine	Line		= new DevExpress.XtraReports.UI.XRLine();
							Line.Location									= new System.Drawing.Point(intLeft, intTop);
							Line.Size										= new System.Drawing.Size(intWidth, 1);
							this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Line});
							intTop++;
						}
						lblFooter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																						  new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptTable." + strFieldName.Trim(),strFormatString)});
					
						this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lblFooter});
						Sum.Running	= DevExpress.XtraReports.UI.SummaryRunning.Report;
						Sum.FormatString	= strFormatString;
						lblFooter.Summary	= Sum;
						strFStyle				= "Bold";
						// This report puts its totals at top 8, right aligned, level with the
						// "Total" caption that PreviewXtraReport places at the same top.
						if(strReportSource == "Client Return Status Detailed")
						{
							intTop			= 8;
							strFontAlign	= "Right";
						}
						lblFooter.Location				= new System.Drawing.Point(intLeft, intTop);
						lblFooter.Size					= new System.Drawing.Size(intWidth, intHeight);
						lblFooter.KeepTogether				= true;

						if(strFontAlign == "Right")
						{
							lblFooter.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						}
						else
						{
							lblFooter.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						}
						SetFontToLabel(lblFooter,strFName,strFSize,strFStyle);

						// The foreign dividend reports print a second total under a rule, bound to
						// the field with "Conv" in front, so "Amount" is also summed from
						// RptTable.ConvAmount.
						if(strReportSource == "Great Britain and Nothern Ireland Dividends" || 
							strReportSource == "US Dividends" || strReportSource == "Canadian Dividends")
						{
							intTop			= intTop + intHeight;
							DevExpress.XtraReports.UI.XRLine	Line		= new DevExpress.XtraReports.UI.XRLine();
							Line.Location									= new System.Drawing.Point(intLeft, intTop);
							Line.Size										= new System.Drawing.Size(intWidth, 1);
							this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Line});
							intTop++;
							DevExpress.XtraReports.UI.XRSummary	GrpSum	= new DevExpress.XtraReports.UI.XRSummary();
							DevExpress.XtraReports.UI.XRLabel	lblGrp	= new DevExpress.XtraReports.UI.XRLabel();
							
							lblGrp.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																										new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptTable.Conv" + strFieldName.Trim(),strFormatString)});
					
							this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lblGrp});
							GrpSum.Running				= DevExpress.XtraReports.UI.SummaryRunning.Report;
							GrpSum.FormatString			= strFormatString;
							lblGrp.Summary				= GrpSum;
							strFStyle					= "Bold";

							lblGrp.Location				= new System.Drawing.Point(intLeft, intTop);
							lblGrp.Size					= new System.Drawing.Size(intWidth, intHeight);
							lblGrp.KeepTogether			= true;

							if(strFontAlign == "Right")
							{
								lblGrp.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
							}
							else
							{
								lblGrp.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
							}
							SetFontToLabel(lblGrp,strFName,strFSize,strFStyle);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds a fixed-text label to the report header, formatting strFieldName by type. Float or
		/// Decimal is parsed and shown in fixed-point, and text that does not parse shows as zero.
		/// DateTime shows as a short date, or blank when it does not parse, and anything else is
		/// shown as given. The font is always Arial, and a blank style means Regular.
		/// </summary>
		private void CreateLabelInReportHeader(string strFieldName, string strDataType, string strBand,
			int intLeft, int intWidth, int intTop, int intHeight,string strFSize, string FontStyle)
		{
			DevExpress.XtraReports.UI.XRLabel	lbltxtColumn	= new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});

			string								strFntAlign;

			strFntAlign										= "Left";
			if(strDataType == "Float" || strDataType == "Decimal")
			{
				lbltxtColumn.Text							= this.SetDoubleValue(strFieldName).ToString("f");
				strFntAlign									= "Right";
			}
			else if(strDataType == "DateTime")
			{
				DateTime dtTemp	= this.SetDateTimeValue(strFieldName);
				if(dtTemp != Convert.ToDateTime(null))
				{
					lbltxtColumn.Text					= dtTemp.ToShortDateString();
				}
				else
				{
					lbltxtColumn.Text					= "";
				}
			}
			else
			{
				lbltxtColumn.Text						= strFieldName;
			}
			lbltxtColumn.Location						= new System.Drawing.Point(intLeft, intTop);
			lbltxtColumn.Size							= new System.Drawing.Size(intWidth, intHeight);
			lbltxtColumn.KeepTogether					= true;

			if(strFntAlign == "Right")
			{
				lbltxtColumn.TextAlignment				= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			}
			else
			{
				lbltxtColumn.TextAlignment				= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			}

			string			strFName									= "Arial";	
			string			strFontSize									= strFSize;
			string			strFStyle									= FontStyle;

			if(strFStyle == "")
			{
				strFStyle												= "Regular";
			}
			
			SetFontToLabel(lbltxtColumn,strFName,strFontSize,strFStyle);
		}
	
		/// <summary>
		/// Adds a full-width rule at intTop to the page header or the report footer: 717 wide in
		/// portrait and 1059 in landscape, with 1100 for the landscape page header of "Client
		/// Return Status Detailed".
		/// </summary>
		private void CreateLine(bool boolLandscape, string strBandType, int intTop)
		{
			int intLeft	= 5;
			if(strBandType == "PageHeader")
			{
				DevExpress.XtraReports.UI.XRLine	Line		= new DevExpress.XtraReports.UI.XRLine();
				Line.Location									= new System.Drawing.Point(intLeft, intTop);
				if(boolLandscape)
				{
					if(strReportSource == "Client Return Status Detailed")
					{
						Line.Size									= new System.Drawing.Size(1100, 1);
					}
					else
					{
						Line.Size									= new System.Drawing.Size(1059, 1);
					}
				}
				else
				{
					Line.Size									= new System.Drawing.Size(717, 1);
				}

				this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Line});
			}
			if(strBandType == "ReportFooter")
			{
				DevExpress.XtraReports.UI.XRLine	Line		= new DevExpress.XtraReports.UI.XRLine();
				Line.Location									= new System.Drawing.Point(intLeft, intTop);
				if(boolLandscape)
				{
					Line.Size									= new System.Drawing.Size(1059, 1);
				}
				else
				{
					Line.Size									= new System.Drawing.Size(717, 1);
				}

				this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Line});
			}
		}

		/// <summary>
		/// Applies a font from text settings. A null name means Arial and a null style Regular; the
		/// size is parsed as a short, and 0 or a failed parse means 10. Only "Regular", "Bold",
		/// "Italic" and "Underline" change the font, so any other style leaves the label's font as
		/// it was. If creating the font throws, the named font is used at that size in regular
		/// style.
		/// </summary>
		private void SetFontToLabel(DevExpress.XtraReports.UI.XRLabel Xlbl, string strFontName, string strFontSize, string strFontStyle)
		{
			if(strFontName == null)
			{
				strFontName		= "Arial";
			}
			if(strFontStyle == null)
			{
				strFontStyle	= "Regular";
			}

			int		intSize		= 0;

			try
			{
				intSize			= Convert.ToInt16(strFontSize);
				if(intSize == 0)
				{
					intSize		= 10;
				}
			}
			catch
			{
				intSize			= 10;
			}

			try
			{
				if(strFontStyle == "Regular")
				{
					Xlbl.Font	= new System.Drawing.Font(strFontName, (float)intSize, System.Drawing.FontStyle.Regular);
				}
				if(strFontStyle == "Bold")
				{
					Xlbl.Font	= new System.Drawing.Font(strFontName  , (float)intSize, System.Drawing.FontStyle.Bold);
				}
				if(strFontStyle == "Italic")
				{
					Xlbl.Font	= new System.Drawing.Font(strFontName  , (float)intSize, System.Drawing.FontStyle.Italic);
				}
				if(strFontStyle == "Underline")
				{
					Xlbl.Font	= new System.Drawing.Font(strFontName  , (float)intSize, System.Drawing.FontStyle.Underline);
				}
			}
			catch
			{
				Xlbl.Font	= new System.Drawing.Font(strFontName, (float)intSize);
			}
		}

		/// <summary>
		/// Writes one row per chosen criterion into the page header, with the caption at left 5
		/// (100 wide) and the value at 110 (500 wide), growing the band by 18 each time. With two
		/// criteria the band goes from 34 to 70 with rows at 34 and 52, then gets a rule at 71 and
		/// a final height of 71.
		/// </summary>
		private void SetSelectionCriteria()
		{
			bool boolFlag			= false;
			int	intLeft				= 5;
			int intCapWidth			= 100;
			int intValWidth			= 500;
			int intLblHeight		= 18;
			// Local value, separate from the field of the same name.
			int intSelectionTop		= 0;
			
			if(this.dtSelectionDateFrom != Convert.ToDateTime(null))
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionDateFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.dtSelectionDateFrom.ToShortDateString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.dtSelectionDateTo != Convert.ToDateTime(null))
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionDateToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.dtSelectionDateTo.ToShortDateString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionClientFrom != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionClientFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionClientFrom,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionClientTo != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionClientToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionClientTo,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionClient != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionClientCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionClient,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionPartner != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionPartnerCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionPartner,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.strSelectionManager != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionManagerCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionManager,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.strSelectionLeadStaff != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionLeadStaffCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionLeadStaff,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.strSelectionTaxYear != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionTaxYearCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionTaxYear,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.strSelectionPPS != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionPPSCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionPPS,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			
			if(this.strAccountsYearSelection != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strAccountsYearSelectionCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strAccountsYearSelection,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.strPropertyTypeSelection != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(this.strPropertyTypeSelection,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strPropertyType,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.dtSelectionPeriodFrom != Convert.ToDateTime(null))
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionPeriodFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.dtSelectionPeriodFrom.ToShortDateString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.dtSelectionPeriodTo != Convert.ToDateTime(null))
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionPeriodToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.dtSelectionPeriodTo.ToShortDateString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionNominalFrom != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionNominalFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionNominalFrom,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
            if (this.strSelectionNominalTo != "")
            {
                intSelectionTop = this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionNominalToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionNominalTo,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionCostCentre != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionCostCentreCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionCostCentre,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.intSelectionBatchFrom != 0)
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionBatchFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.intSelectionBatchFrom.ToString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.intSelectionBatchTo != 0)
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionBatchToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.intSelectionBatchTo.ToString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.intSelectionTranNoFrom != 0)
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionTranNoFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.intSelectionTranNoFrom.ToString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.intSelectionTranNoTo != 0)
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionTranNoToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.intSelectionTranNoTo.ToString(),"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionRefNoFrom != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionRefNoFromCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionRefNoFrom,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSelectionRefNoTo != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(strSelectionRefNoToCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSelectionRefNoTo,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			if(this.strMainSort != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(this.strMainSortByCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strMainSort,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}
			if(this.strSubSort != "")
			{
				intSelectionTop		= this.PageHeader.Height;
				this.PageHeader.Height	= this.PageHeader.Height + intLblHeight;
				CreateLabel(this.strSubSortByCaption,"Text","Header",intLeft,intCapWidth,intSelectionTop,intLblHeight,true);
				CreateLabel(this.strSubSort,"Text","Header",110,intValWidth,intSelectionTop,intLblHeight,true);
				boolFlag			= true;
			}

			

			// The rule under the criteria and the extra unit of height are only added when at
			// least one row was written.
			if(boolFlag)
			{
				CreateLine(rp.Landscape,"PageHeader",this.PageHeader.Height + 1);
				this.PageHeader.Height			= this.PageHeader.Height + 1;
			}
		}

		/// <summary>
		/// Resets both running balances at the start of the report. For Statements and Remittance
		/// Slips it also sets the aged-column captions lbl_AgeCap1 to lbl_AgeCap12. Remittance
		/// slips use the creditor ageing settings and statements the debtor settings. Captions and
		/// lbl_AgeVal labels past the period count are hidden.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			this.dblGrpBalance					= 0;
			this.dblGrp1Balance					= 0;
			if(strRptName == "Statements" || strRptName == "Remittance Slips")
			{
				DevExpress.XtraReports.UI.XRLabel lblAgeCap			= null;
				DevExpress.XtraReports.UI.XRLabel lblAgeVal			= null;
				
				int							intAgedvar				= 0;
				int							intAgeDebt				= 0;

				if(strRptName == "Remittance Slips")
				{
					intAgedvar		= BriteRel.AgedCredType;
					intAgeDebt		= BriteRel.AgedCredPrdNo;
				}
				else
				{
					intAgedvar		= BriteRel.AgedDebtType;
					intAgeDebt		= BriteRel.AgedDebtPrdNo;
				}
				
				int					Y						= 0;
				int					cntPrds					= 1;

				// A period count of 0 means six columns.
				if(intAgeDebt == 0)
				{
					intAgeDebt = 6;
				}

				for(int X = 1; X <= 12 ; X++)
				{
					lblAgeCap		= this.rp.FindControl("lbl_AgeCap" + X.ToString(),true) as DevExpress.XtraReports.UI.XRLabel;
					if(lblAgeCap != null)
					{
						if(X <= intAgeDebt)
						{
							// Type 0 gives 30-day steps: "30 Days", "60 Days", "90 Days" and so
							// on.
							if(intAgedvar == 0)
							{
								Y	+= 30;
								lblAgeCap.Text = Y.ToString() + " Days";
							}
							// Type 2 numbers the columns "Month 1", "Month 2" and so on.
							if(intAgedvar == 2)
							{
								lblAgeCap.Text = "Month " + X.ToString();
							}
							// Type 1 names months counting back from DateTo: column n steps back n
							// months, wrapping from January to December. With DateTo in March the
							// captions run February, January, December and so on.
							if(intAgedvar == 1)
							{
								int intLocal1		= 0;
								int				intLoop1	= cntPrds;
								intLocal1			= this.DateTo.Month - 1;
								while(intLoop1 != 0)
								{
									if(intLocal1 == 0)
									{
										intLocal1	= 12;
									}
									intLocal1--;
									intLoop1--;
								}
								lblAgeCap.Text = arMonths[intLocal1].ToString();
							}
							// cntPrds only advances for columns that are shown, so it stays equal
							// to X for them.
							cntPrds++;
						}
						else
						{
							lblAgeCap.Visible	= false;
							lblAgeVal	    	= this.rp.FindControl("lbl_AgeVal" + X.ToString(),true) as DevExpress.XtraReports.UI.XRLabel;
							if(lblAgeVal != null)
							{
								lblAgeVal.Visible	= false;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Zeroes both running balances at the start of each GroupHeader2 group.
		/// </summary>
		private void GroupHeader2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			this.dblGrpBalance					= 0;
			this.dblGrp1Balance					= 0;
		}
		
		/// <summary>
		/// Adds the current row's lbl150 value, subtracts its lbl151 value, and writes the running
		/// total to the detail control lbl152 when the band has one. Values that do not convert
		/// count as 0.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			double dblDebitVal = SetDoubleValue(((DevExpress.XtraReports.UI.XtraReportBase)this.rp).GetCurrentColumnValue("lbl150"));
			double dblCreditVal = SetDoubleValue(((DevExpress.XtraReports.UI.XtraReportBase)this.rp).GetCurrentColumnValue("lbl151"));
				
			this.dblGrpBalance	= this.dblGrpBalance + dblDebitVal - dblCreditVal;

			DevExpress.XtraReports.UI.XRLabel ctrl	    = this.Detail.FindControl("lbl152",true) as DevExpress.XtraReports.UI.XRLabel;
			if(ctrl != null)
			{
				ctrl.Text = System.Convert.ToString(this.dblGrpBalance);
			}
		}
		
		/// <summary>
		/// Adds the numeric value of the sender's text to dblGrpBalance and writes the total to
		/// lbl152.
		/// </summary>
		private void Debit_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			double dblTemp					= this.SetDoubleValue(((DevExpress.XtraReports.UI.XRLabel) sender).Text);
			this.dblGrpBalance				= this.dblGrpBalance + dblTemp;

			DevExpress.XtraReports.UI.XRLabel ctrl	    = this.Detail.FindControl("lbl152",true) as DevExpress.XtraReports.UI.XRLabel;
			ctrl.Text = System.Convert.ToString(dblGrpBalance);

		}
		
		private void ECredit_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
		}
		
		/// <summary>
		/// Replaces the label's text with the running balance kept in dblGrpBalance. Statements and
		/// remittance slips add the row's Balance column; other reports add Debit minus Credit. A
		/// row with debit 100 followed by a row with credit 30 shows 100.00 and then 70.00, in the
		/// "N" format of the current culture.
		/// </summary>
		private void XBalance_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			DataRowView  oRow				= (DataRowView) this.rp.GetCurrentRow(); 
			if(strRptName == "Statements" || strRptName == "Remittance Slips")
			{
				double dblTemp				= SetDoubleValue(oRow.Row["Balance"].ToString());
				this.dblGrpBalance	= this.dblGrpBalance + dblTemp;
			}
			else
			{
				double dblDebitVal			    	= SetDoubleValue(oRow.Row["Debit"].ToString());
				double dblCreditVal			    	= SetDoubleValue(oRow.Row["Credit"].ToString());

				this.dblGrpBalance	= this.dblGrpBalance + dblDebitVal - dblCreditVal;
			}

			((DevExpress.XtraReports.UI.XRLabel) sender).Text	= this.dblGrpBalance.ToString("N");
		}

		/// <summary>
		/// Same as XBalance_BeforePrint, but for the second Balance label, keeping its own total in
		/// dblGrp1Balance.
		/// </summary>
		private void RemitBalance_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			DataRowView  oRow				= (DataRowView) this.rp.GetCurrentRow(); 
			if(strRptName == "Statements" || strRptName == "Remittance Slips")
			{
				double dblTemp				= SetDoubleValue(oRow.Row["Balance"].ToString());
				this.dblGrp1Balance	= this.dblGrp1Balance + dblTemp;
			}
			else
			{
				double dblDebitVal			    	= SetDoubleValue(oRow.Row["Debit"].ToString());
				double dblCreditVal			    	= SetDoubleValue(oRow.Row["Credit"].ToString());

				this.dblGrp1Balance	= this.dblGrp1Balance + dblDebitVal - dblCreditVal;
			}

			((DevExpress.XtraReports.UI.XRLabel) sender).Text	= this.dblGrp1Balance.ToString("N");
		}
		
		private void XBalance_TextChanged(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Renames the balance columns of "Client Analysis" from PTaxDataMiningSettings: the nth
        /// GroupCode read becomes the caption of column "Balance" + n, which is also marked
        /// selected. Codes "A" and "B" caption Balance1 and Balance2. It opens the shared
        /// BriteRel.Conn if closed and closes only the reader; exceptions from the query pass out
        /// through GetData.
        /// </summary>
        private void CreateBalanceCaption()
		{
			SqlConnection SqlConn			=BriteRel.Conn;
			if(SqlConn.State == System.Data.ConnectionState.Closed)
			{
				SqlConn.Open();
			}
			SqlCommand	sqlCmd				= new SqlCommand();		
			SqlDataReader SqlDataReader		= null;

			sqlCmd.Connection				= SqlConn;
			sqlCmd.CommandText				= "select GroupCode from PTaxDataMiningSettings";

			SqlDataReader	= sqlCmd.ExecuteReader();

			// The count starts at 1, so the first code goes to "Balance1".
			int I							= 1;

			while(SqlDataReader.Read())
			{
				AssignCaption(SqlDataReader["GroupCode"].ToString(), I);
				I++;
			}
			SqlDataReader.Close();
		}

		/// <summary>
		/// Updates each ColumnSettings row that has this column, not just the first one.
		/// </summary>
		private void AssignCaption(string strCaption, int intOrd)
		{
			for(int I = 0; I < ReportStruct.Length; I++)
			{	
				if(ReportStruct[I].strType == "ColumnSettings" && 
					ReportStruct[I].strColumn == "Balance" + intOrd) 
				{
					ReportStruct[I].strSelected = "Y";
					ReportStruct[I].strCaption = strCaption;
				}
			}
		}

		/// <summary>
		/// Footer variant. Adds the label, with no border, to GroupFooter1, GroupFooter2 or
		/// ReportFooter, and report footer text is bold. A blank strAlign means left. Bound labels
		/// get GroupCaption_BeforePrint, so they print as "Total for" captions. Formats match the
		/// other overload, except that "Nominal" gets no three-decimal case.
		/// </summary>
		private void CreateLabel(string strFieldName, string strDataType, string strBand,
			int intLeft, int intWidth, int intTop, int intHeight, bool boolLabel, string strAlign)
		{
			DevExpress.XtraReports.UI.XRLabel	lbltxtColumn	= new DevExpress.XtraReports.UI.XRLabel();
			string								strFontStyle	= "";


			if(strBand == "GroupFooter1")
			{
				lbltxtColumn.BorderWidth			= 0;
				this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
			}
			if(strAlign == "")
			{
				strAlign						= "Left";
			}
			if(strBand == "GroupFooter2")
			{
				lbltxtColumn.BorderWidth			= 0;
				this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
			}
			if(strBand == "ReportFooter")
			{
				strFontStyle						= "Bold";
				lbltxtColumn.BorderWidth			= 0;
				this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {lbltxtColumn});
			}

			string								strFormatString	= "";
			if(strDataType == "Float" || strDataType == "Decimal")
			{
				strFormatString					= "{0:##,##,##,##0.00}";
			}
			if(strDataType == "DateTime" || strDataType == "FullDateTime")
			{
				strFormatString					= "{0:dd/MM/yyyy}";
			}
			if(boolLabel)
			{
				lbltxtColumn.Text						= strFieldName;
			}
			else
			{
				lbltxtColumn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																 new DevExpress.XtraReports.UI.XRBinding("Text", null, "RptTable." + strFieldName.Trim(),strFormatString)});

				lbltxtColumn.BeforePrint	+= new System.Drawing.Printing.PrintEventHandler(GroupCaption_BeforePrint);
			}
			lbltxtColumn.Location					= new System.Drawing.Point(intLeft, intTop);
			lbltxtColumn.Size						= new System.Drawing.Size(intWidth, intHeight);
			lbltxtColumn.KeepTogether				= true;

			if(strAlign == "Right")
			{
				lbltxtColumn.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			}
			else
			{
				lbltxtColumn.TextAlignment			= DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			}

			string			strFName				= arFonts[0,0];	
			string			strFSize				= arFonts[1,1];
			string			strFStyle				= arFonts[2,2];

			if(strFontStyle == "Bold")
			{
				strFStyle							= "Bold";
			}
			SetFontToLabel(lbltxtColumn,strFName,strFSize,strFStyle);
		}

		/// <summary>
		/// Puts "Total for " in front of whatever text the label holds when it prints, so "ABC"
		/// prints as "Total for ABC". The try around the row read keeps a missing strGH1 column
		/// from stopping the print.
		/// </summary>
		private void GroupCaption_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			DataRowView  oRow				= (DataRowView) this.rp.GetCurrentRow(); 
			string strValue					= "";
            try
			{
				strValue					= oRow.Row[strGH1].ToString();

			}
			catch
			{
			}

			((DevExpress.XtraReports.UI.XRLabel) sender).Text	= "Total for " + 
				((DevExpress.XtraReports.UI.XRLabel) sender).Text;
		}
		#endregion
	}
}
