/*
 * Edits one client's dividend schedule for a tax year, for either US or Canadian holdings as
 * chosen by the string passed to the constructor, in a grid bound to an in-memory DataTable padded
 * to 50 rows. The constructor builds the table, loads the PTaxDividends rows and the
 * converted-currency footer totals, and reads per-person (Self and Spouse) totals into public
 * fields. As cells change, Calculate derives each row's dividend and its values divided by the
 * conversion rate, then adjusts the footer step by step. After a delete, CalculateNew recomputes
 * the footer from every row. SaveData replaces all stored rows of this client, year and type
 * inside one transaction and then rereads the per-person totals; printing saves first and then
 * previews a report read back from the database.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Personal_TAX
{
	/// <summary>
	/// Dialog for one schedule type. SelectData, SelectSUMData, SelectReportData and SaveData each
	/// open a fresh connection and store it, with its command, in the shared fields below.
	/// </summary>
	public class frmPTaxUSDividends : frm_Master
	{
		
		
		#region --[Form Level Variables]---------------------------------------------
		
		/// <summary>
		/// Created in the constructor and reused by every print; PrintPreview gives it the layout,
		/// and AssignValuesToReportFunction gives it the header and grouping settings.
		/// </summary>
		ReportFunctions RptFunc;
		public string strPerentReport;
		public  string strReportName;
		/// <summary>
		/// Filled by PrintPreview from ReportsSource for the report named by strReportName; both
		/// arrays start as copies of the same struct in 200-slot arrays.
		/// </summary>
		public  SetupStruct[] ReportStruct;
		public  SetupStruct[] SourceStruct;

		/// <summary>
		/// Replaced by a new connection in each data method; the constructor's assignment is
		/// overwritten by SelectData before any query runs.
		/// </summary>
		SqlConnection objConnection; 
		SqlCommand objCommand = null;
		SqlTransaction objTransaction=null;
		/// <summary>
		/// Backs the grid: loaded rows first, then blank padding rows. IsValidData and SaveData
		/// read the schedule from here, not from the view.
		/// </summary>
		System.Data.DataTable dtblNomLedger;
		/// <summary>
		/// Set by any cell edit or delete, and cleared on load and after a successful save.
		/// SaveData skips the database while it is false, and the Closing handler asks to save only
		/// when it is true.
		/// </summary>
		bool boolChanged = false;

		/// <summary>
		/// The code tests for "US" or "CANADA". It filters every query by the Type column and picks
		/// the conversion rate, title and report; any value other than "CANADA" takes the US rate.
		/// </summary>
		string strType;

		/// <summary>
		/// Working values that Calculate reads from one row; they matter only during a single
		/// Calculate call.
		/// </summary>
		double dblGross;
		double dblTax;
		double dblETax;
		double dblDividend;		
		double dblNominal;
		/// <summary>
		/// Converted values last computed by Calculate (one row) or CalculateNew (all rows), which
		/// write them into the grid or footer right after.
		/// </summary>
		double dblTotConvDividend;
		double dblTotConvGross; 
		double dblTotConvTax; 
		double dblTotConvETax;	

		/// <summary>
		/// Sums of the stored converted columns per person, filled by SelectSUMData at construction
		/// and after every save. They are public so code holding the form can read them, and they
		/// are zero for a person with no rows.
		/// </summary>
		public double dblTotSelfDividend;
		public double dblTotSpouseDividend;	
		public double dblTotSelfGross; 
		public double dblTotSpouseGross;	
		public double dblTotSelfTax;
		public double dblTotSpouseTax;	
		public double dblTotSelfETax;
		public double dblTotSpouseEtax;
		#endregion
		#region --[Constructor]-------------------------------------------------
		/// <summary>
		/// Order matters: the table must exist before SelectData fills it, padding must follow the
		/// load so real rows come first, and the grid is bound only once the table is complete. A
		/// marital status of zero or below removes Spouse from the Self/Spouse choices and skips
		/// the spouse totals.
		/// </summary>
		public frmPTaxUSDividends(string strCallType)
		{
			InitializeComponent();
			this.dblTotSelfDividend = this.dblTotSpouseDividend = this.dblTotSelfGross = this.dblTotSpouseGross = this.dblTotSelfTax= this.dblTotSpouseTax = this.dblTotSelfETax= this.dblTotSpouseEtax = 0;
			objConnection = BriteRel.Conn;
			strType = strCallType;
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID ) <= 0)
			{
				repType.Items.Remove("Spouse");
			}
			CreateDataTable();
			SelectData();
			SelectSUMData ("Self");
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				SelectSUMData ("Spouse");
			}
			FillBlankRowinGrid();
			grd_CostCentreBudget.DataSource = dtblNomLedger;
			// A checked-out schedule opens read-only; Save then acts as Close, which
			// btnSave_ItemClick also honours.
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btnSave.Caption = "Close";
			}
			RptFunc = new ReportFunctions();
			// The title depends on strType; any other value keeps the designer title.
			if(strType == "CANADA")
			{
				this.Text= "Schedule - Canadian Dividends";
			}
			if(strType == "US")
			{
				this.Text= "Schedule - US Dividends";
			}
		}
		#endregion
		#region --[Data Tables]-------------------------------------------------
		/// <summary>
		/// Defines the 16 columns that the grid binds to by field name. SelectData fills rows into
		/// this schema and SaveData reads these names back, so they must match the PTaxDividends
		/// columns.
		/// </summary>
		private void CreateDataTable()
		{
			dtblNomLedger = new DataTable();
			dtblNomLedger.Columns.Add("ID",				System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("ClientID",		System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("PTaxYearID",		System.Type.GetType("System.Int32"));		
			dtblNomLedger.Columns.Add("Description",	System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("CatType",	    System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("TranDate",		System.Type.GetType("System.DateTime"));			
			dtblNomLedger.Columns.Add("Nominal",	System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Gross",	    System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Tax",	    System.Type.GetType("System.Double"));	
			dtblNomLedger.Columns.Add("EncTax",     System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Dividend",   System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("ConvRate",   System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("ConvGross",  System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("ConvTax",    System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("ConvEncTax", System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("ConvDividend", System.Type.GetType("System.Double"));		
		}
		/// <summary>
		/// Pads the table with null rows up to 50, giving empty lines to type into. With 30 loaded
		/// rows it adds 20; with 50 or more it adds none.
		/// </summary>
		private void FillBlankRowinGrid()
		{
			try
			{
				int intBlankFills;			
				intBlankFills = 50 - dtblNomLedger.Rows.Count;
				if (intBlankFills <= 0)
				{
					return;
				}
				for (int i = 0; i < intBlankFills; i++)
				{
					dtblNomLedger.Rows.Add(new object[16]);
				}
			}
			catch
			{}
		
		}
		#endregion
		#region --[Totals]------------------------------------------------------
		/// <summary>
		/// Sums the stored converted columns for this client, year, schedule type and one person.
		/// The sums go into the Self fields when strCatType is "Self" and into the Spouse fields
		/// for any other value. SQL SUM over no matching rows returns one row of NULLs, which each
		/// branch turns into zero.
		/// </summary>
		private void SelectSUMData (string strCatType)
		{			  
			SqlDataReader objReader=null;
			// Gets a fresh connection on each call; the reader, command and connection are closed
			// at the end, in that order.
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if (objConnection.State == ConnectionState.Closed)
			{
				objConnection.Open();
			}
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			string strSql;
			// Client and year IDs are joined into the text as numbers; the two text filters go in
			// as parameters.
			strSql = "select Sum(ConvDividend) as ConvDividend, Sum(ConvGross) as ConvGross, Sum(ConvTax) as ConvTax, Sum(ConvEncTax) as ConvEncTax from PTaxDividends where clientid  = " + BriteRel.ClientID;
			strSql = strSql + "  and PTaxYearID = " + BriteRel.PTaxYearID + " and Type=@Type AND CatType=@CatType";
			objCommand.CommandText = strSql;
			AddCharParameter(objCommand, "@Type", strType);
			AddCharParameter(objCommand, "@CatType", strCatType);
			objReader = objCommand.ExecuteReader();			
			if (objReader.Read())
			{
				if (! Convert.IsDBNull(objReader["ConvDividend"]))
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfDividend = SetDoubleValue (objReader["ConvDividend"]);
					}
					else
					{
						this.dblTotSpouseDividend = SetDoubleValue (objReader["ConvDividend"]);
					}
					
				}
				else
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfDividend = 0;
					}
					else
					{
						this.dblTotSpouseDividend = 0;
					}
				}
				if (! Convert.IsDBNull(objReader["ConvGross"]))
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfGross = SetDoubleValue (objReader["ConvGross"]);
					}
					else
					{
						this.dblTotSpouseGross = SetDoubleValue (objReader["ConvGross"]);
					}
				}
				else
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfGross = 0;
					}
					else
					{
						this.dblTotSpouseGross = 0;
					}
				}
				if (! Convert.IsDBNull(objReader["ConvTax"]))
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfTax = SetDoubleValue (objReader["ConvTax"]);
					}
					else
					{
						this.dblTotSpouseTax = SetDoubleValue (objReader["ConvTax"]);
					}
				}
				else
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfTax = 0;
					}
					else
					{
						this.dblTotSpouseTax = 0;
					}
				}
				if (! Convert.IsDBNull(objReader["ConvEncTax"]))
				{
					if (strCatType == "Self")
					{
						this.dblTotSelfETax = SetDoubleValue (objReader["ConvEncTax"]);
					}
					else
					{
						this.dblTotSpouseEtax = SetDoubleValue (objReader["ConvEncTax"]);
					}
				}
				else
				{					
					if (strCatType == "Self")
					{
						this.dblTotSelfETax = 0;
					}
					else
					{
						this.dblTotSpouseEtax = 0;
					}
				}
			}
			objReader.Close();
			objCommand.Dispose();			
			objConnection.Close();
		}

		#endregion
		#region --[Form Methods]------------------------------------------------
		/// <summary>
		/// Loads this schedule's rows for both persons, ordered by ID, into dtblNomLedger. It then
		/// fills the four footer boxes with the converted sums over the same rows, to two decimals;
		/// a NULL sum, as when no rows exist, shows 0.00.
		/// </summary>
		private void SelectData()
		{
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if (objConnection.State == ConnectionState.Closed)
			{
				objConnection.Open();				
			}
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			SqlDataAdapter pqAdapter = new SqlDataAdapter(objCommand);
			string strSql;			
			strSql = "select * from PTaxDividends where clientid  = " + BriteRel.ClientID;
			strSql = strSql + "  and PTaxYearID = " + BriteRel.PTaxYearID + " and Type=@Type";
			strSql = strSql + " order by ID";
			objCommand.CommandText = strSql;
			AddCharParameter(objCommand, "@Type", strType);
			// Fill adds rows into the table built by CreateDataTable, matching columns by name.
			pqAdapter.Fill(dtblNomLedger);			
			// The same command is reused, so the @Type parameter added above still applies. The
			// dividend sum is aliased ConDividend and read back under that name.
			strSql = "select Sum(ConvDividend) as ConDividend, Sum(ConvGross) as ConvGross, Sum(ConvTax) as ConvTax, ";
			strSql = strSql + " Sum(ConvEncTax) as ConvEncTax from PTaxDividends where clientid  = " + BriteRel.ClientID;
			strSql = strSql + "  and PTaxYearID = " + BriteRel.PTaxYearID + " and Type=@Type";			
			objCommand.CommandText = strSql;
			SqlDataReader objReader = objCommand.ExecuteReader();			
			if (objReader.Read())
			{		
				if (! Convert.IsDBNull(objReader["ConDividend"]))
				{
					// The value is turned into text and back to double before formatting; text
					// that fails to parse shows as 0.00.
					txtconDividend.Text = SetDoubleValue(objReader["ConDividend"].ToString ()).ToString("##,##0.00");	
				}
				else
				{
					txtconDividend.Text = "0.00";
				}

				if (! Convert.IsDBNull(objReader["ConvGross"]))
				{
					txtconGross.Text = SetDoubleValue(objReader["ConvGross"].ToString()).ToString("##,##0.00");	
				}
				else
				{
					txtconGross.Text = "0.00";
				}

				if (! Convert.IsDBNull(objReader["ConvTax"]))
				{
					txtconTax.Text = SetDoubleValue(objReader["ConvTax"].ToString()).ToString("##,##0.00");	
				}
				else
				{
					txtconTax.Text = "0.00";
				}

				if (! Convert.IsDBNull(objReader["ConvEncTax"]))
				{
					txtconEncTax.Text = SetDoubleValue(objReader["ConvEncTax"].ToString ()).ToString("##,##0.00");
				}
				else
				{
					txtconEncTax.Text = "0.00";
				}
			}
			
			objCommand.Dispose();
			objConnection.Close();
		}
		#endregion
		#region --[Preview Method]------------------------------------
		/// <summary>
		/// Builds the layout for the US or Canadian report, loads the saved rows and shows them
		/// maximised in a modal preview. If anything throws, the message is shown and the whole
		/// attempt runs once more. A second failure ends the loop, as does finding no rows.
		/// </summary>
		private void PrintPreview()  
		{			
			Cursor.Current = Cursors.WaitCursor;			
			ReportsSource objSource = new ReportsSource();
			ReportStruct = new SetupStruct [200];
			SourceStruct = new SetupStruct [200];
			if (strType == "US")
			{
				strPerentReport = "US Dividends";
				strReportName="US Dividends";
			}
			if (strType == "CANADA")
			{
				strPerentReport = "Canadian Dividends";
				strReportName="Canadian Dividends";
			}
			objSource.FillStruct(strReportName);			
			objSource.RptStruct.CopyTo(SourceStruct,0);
			objSource.RptStruct.CopyTo(ReportStruct,0);

			bool blnRetry = false;
			// blnRetry lets the catch continue exactly once; the break after the try ends the loop
			// after success or after the second failure.
			while (true)
			{
				try
				{				
					RptFunc.ReportStructCurrent = ReportStruct;
					RptFunc.ReportNameToPreview = "";				
					System.Data.DataSet dsetSource = new System.Data.DataSet();			
					dsetSource = SelectReportData();
					// Data comes from the database, not the grid, so unsaved edits would not
					// appear; btnPrint_ItemClick saves first for that reason.
					if(dsetSource.Tables[0].Rows.Count<=0)
					{
						RelateMessage.MsgInformation("No Data Found");
						return;
					}
					AssignValuesToReportFunction();
					ReportDividends rpt = new ReportDividends();                                
					frmReportPreview sfrm=new frmReportPreview();
					// PreviewXtraReport prepares RptFunc.rp, whose printing system the preview
					// control shows. The data source is set and the document built before the
					// dialog opens.
					RptFunc.PreviewXtraReport(strReportName, strReportName , strReportName,  strReportName,  false, ReportStruct,rpt) ;
					sfrm.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
					RptFunc.rp.DataSource = dsetSource;
					RptFunc.rp.ShowPreviewMarginLines=false;				           
					RptFunc.rp.CreateDocument();   
					sfrm.printControl1.ShowPageMargins = false;				
					sfrm.WindowState=System.Windows.Forms.FormWindowState.Maximized;
					sfrm.ShowDialog();
					sfrm.Dispose();
				}
				catch (Exception excep)
				{
					RelateMessage.MsgError(excep.Message);
					if (! blnRetry)
					{
						blnRetry= true;
						continue;
					}
				}
				break;
			}
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Returns all saved rows of this client, year and schedule type, ordered by ID, in a new
		/// DataSet. Its only table is renamed RptTable before the report is bound to it.
		/// </summary>
		private System.Data.DataSet SelectReportData()
		{
			System.Data.DataSet dsetSource = new  System.Data.DataSet();
			objConnection  = new SqlConnection(BriteRel.ConnectionString);
			if (objConnection.State == ConnectionState.Closed)
			{
				objConnection.Open();
			}
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			SqlDataAdapter pqAdapter = new SqlDataAdapter(objCommand);
			string strSql;
			strSql = "select * from PTaxDividends where clientid  = " + BriteRel.ClientID;
			strSql = strSql + "  and PTaxYearID = " + BriteRel.PTaxYearID ;
			strSql = strSql +" and Type=@Type";
			strSql = strSql + " order by ID";
			objCommand.CommandText = strSql;
			AddCharParameter(objCommand, "@Type", strType);
			pqAdapter.Fill(dsetSource);
			dsetSource.Tables[0].TableName = "RptTable";
			objCommand.Dispose();
			objConnection.Close();
			return dsetSource;
		}
		
		/// <summary>
		/// Groups the report by CatType only and clears every other sort, group, page-break and
		/// heading option. It sets header captions for the client code and name, the ppsnself value
		/// from PTaxPersonalInfo for this client and year, and the tax year.
		/// </summary>
		private void AssignValuesToReportFunction()					
		{				
			RptFunc.strMainSort = "";		
			RptFunc.strSubSort  = "";
			RptFunc.strTotals = "";      
			RptFunc.strGH1 = "CatType";
			RptFunc.strGH2 = "";
			RptFunc.strSubSubSort = "";      
			RptFunc.strGH3 = "";
			RptFunc.strMainSortByCaption = "";
			RptFunc.strSubSortByCaption  = "";	
			RptFunc.strSubSubSortByCaption = "";
	
			RptFunc.boolGH1 = false;
			RptFunc.boolGH2 = false;
			RptFunc.boolGH3 = false;

			RptFunc.boolGroup1Active=false;
			RptFunc.boolGroup2Active=false;
			RptFunc.boolGroup3Active=false;

			RptFunc.boolPageBreak1=false;
			RptFunc.boolPageBreak2=false;
			RptFunc.boolPageBreak3=false;

			RptFunc.boolDisplayHeading1=false ;
			RptFunc.boolDisplayHeading2=false ;
			RptFunc.boolDisplayHeading3=false ;

			string strCode;
			strCode = BriteRel.ClientCode;			
			RptFunc.strSelectionClientCaption = "Client :" ;
			RptFunc.strSelectionClient = strCode + "      " + BriteRel.ClientName;

			RptFunc.strSelectionPPSCaption = "PPS Number :" ;
			RptFunc.strSelectionPPS = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
			//Year
			RptFunc.strAccountsYearSelectionCaption = "Tax Year :" ;
			RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();			
		}
		#endregion
		#region --[Asset Events]------------------------------------------
		/// <summary>
		/// PostEditor commits the cell being typed into so it gets saved. The preview runs only
		/// when SaveData succeeds, because the report reads the stored rows.
		/// </summary>
		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gvw_CostCentre.PostEditor();
			if (SaveData())
			{
				RptFunc.PrintToPrinter=false;						
				PrintPreview();
			}
		}
		/// <summary>
		/// Starts the form marked unchanged, so loading and padding never count as edits.
		/// </summary>
		private void frmPTaxUSDividends_Load(object sender, System.EventArgs e)
		{
			boolChanged = false;			
		}
		/// <summary>
		/// Marks the schedule changed, fills defaults into a row just started, recalculates the row
		/// and refreshes the grid footers. A null value leaves everything as it is.
		/// </summary>
		private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.Value == null)
			{
				return;
			}
			boolChanged = true;
			// A row whose Nominal cell is still empty counts as new when its Description or
			// Self/Spouse cell is set. The code writes in the rate for strType, today's date,
			// Self, and zero for every amount. Each SetRowCellValue raises this handler again;
			// once Nominal holds 0 the empty test fails, so the defaults are not written twice.
			if (e.Column == colDescription || e.Column == colCatType)
			{
				if (GetCellValue(gvw_CostCentre.FocusedRowHandle, colNominal).Trim() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
				{
					if (strType == "CANADA")
					{
						gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConRate , BriteRel.CANConvRate);
					}
					else
					{
						gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConRate , BriteRel.USConvRate);
					}
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConGross , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConTax , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConETax , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConDividend , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate , System.DateTime.Now.Date);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colEncTax , 0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType , "Self");					
				}
			}
			// These are exactly the columns Calculate writes, so leaving them out stops
			// Calculate's own writes from triggering it again. Every other edit, including
			// Description or Date, recalculates the row.
			if (e.Column != colConRate && e.Column != colDividend && e.Column != colConDividend && e.Column != colConGross && e.Column != colConTax && e.Column != colConETax)
			{
				Calculate(gvw_CostCentre.FocusedRowHandle);
			}
			// Refreshes the Sum footers on Gross, Tax, Enc. Tax and Dividend.
			gvw_CostCentre.UpdateTotalSummary();			
		}
		/// <summary>
		/// Escape closes the form, which runs the Closing prompt. Enter fills an empty Date cell
		/// with today and empty amount cells with zero. Enter on Enc. Tax or Dividend jumps to the
		/// Description of the next row, or of the first row when on the new-item row.
		/// </summary>
		private void grd_CostCentreBudget_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
		{					
			int intFocusedRowHandle = gvw_CostCentre.FocusedRowHandle;		
			if (e.KeyData == Keys.Escape)
			{					
				this.Close();
			}
			else if (e.KeyData == Keys.Return)
			{						
				if (gvw_CostCentre.FocusedColumn == colEncTax)
				{
					// ActiveEditor is null when no cell is being edited; the empty catch absorbs
					// that case and leaves the cell as it is.
					try
					{
						if (this.gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colEncTax , 0);
						}
					}
					catch
					{}
					if (gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle))
					{
						gvw_CostCentre.MoveFirst();
					}
					else
					{
						gvw_CostCentre.MoveNext();
					}
					// Focus is now on Description, so none of the later column tests match on the
					// same key press.
					gvw_CostCentre.FocusedColumn = colDescription;					
				}
				if (gvw_CostCentre.FocusedColumn == colDividend)
				{
					if (gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle))
					{
						gvw_CostCentre.MoveFirst();
					}
					else
					{
						gvw_CostCentre.MoveNext();
					}
					gvw_CostCentre.FocusedColumn = colDescription;					
				}
				if (gvw_CostCentre.FocusedColumn == colDate)
				{
					try
					{
						if (this.gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate , System.DateTime.Now.Date);
						}
					}
					catch
					{}
				}
				if (gvw_CostCentre.FocusedColumn == colNominal)
				{
					try
					{
						if (this.gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal , 0);
						}
					}
					catch
					{}
				}
				if (gvw_CostCentre.FocusedColumn == colGross)
				{
					try
					{
						if (this.gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross , 0);
						}
					}
					catch
					{}
				}
				if (gvw_CostCentre.FocusedColumn == colTax)
				{
					try
					{
						if (this.gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax , 0);
						}
					}
					catch
					{}
				}
				// An empty Self/Spouse editor on Enter writes the same defaults as a new row in
				// the CellValueChanged handler, but without checking Nominal, so amounts already
				// in that row become zero.
				if (gvw_CostCentre.FocusedColumn == colCatType)
				{
					try
					{
						if (this.gvw_CostCentre.ActiveEditor.Text.ToString() == "")
						{
							if (strType == "CANADA")
							{
								gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConRate , BriteRel.CANConvRate);
							}
							else
							{
								gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConRate , BriteRel.USConvRate);
							}
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConGross , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConTax , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConETax , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConDividend , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate , System.DateTime.Now.Date);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colEncTax , 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType , "Self");
						}
					}
					catch
					{}
				}				
			}
		}
		#endregion		
		#region --[Methods]-----------------------------------------------------
		/// <summary>
		/// Recomputes one row from its Gross, Tax and Enc. Tax cells and keeps the footer in step
		/// without summing the grid. Dividend is Gross minus Tax minus Enc. Tax; each amount is
		/// then divided by the rate for strType, or copied unchanged when that rate is zero or
		/// below. For Gross 100, Tax 15, Enc. Tax 5 and a rate of 1.25, Dividend is 80 and the
		/// converted Gross, Tax, Enc. Tax and Dividend are 80, 12, 4 and 64.
		/// </summary>
		private void Calculate(int intFocuseRow)
		{			
			// An empty cell counts as zero; so does any cell while the focused row handle is
			// negative, since GetCellValue then returns empty text.
			if (GetCellValue(intFocuseRow, colNominal) == "")
			{
				dblNominal = 0;
			}
			else
			{
				dblNominal = SetDoubleValue(GetCellValue(intFocuseRow, colNominal));
			}
			if (GetCellValue(intFocuseRow, colGross) == "")
			{
				dblGross = 0;
			}
			else
			{
				dblGross = SetDoubleValue(GetCellValue(intFocuseRow, colGross));
			}
			if (GetCellValue(intFocuseRow, colTax) == "")
			{
				dblTax = 0;
			}
			else
			{
				dblTax = SetDoubleValue(GetCellValue(intFocuseRow, colTax));
			}
			if (GetCellValue(intFocuseRow, colEncTax) == "")
			{
				dblETax = 0;
			}
			else
			{
				dblETax = SetDoubleValue(GetCellValue(intFocuseRow, colEncTax));
			}
			dblDividend =  dblGross - dblTax - dblETax;
			gvw_CostCentre.SetRowCellValue(intFocuseRow, colDividend, dblDividend);
			double dblConDividend;
			double dblConGross;
			double dblConTax;
			double dblConETax;
			dblConDividend = dblConGross = dblConTax = dblConETax = 0;
			try
			{	
				// Reads the row's previous converted values before they are overwritten, so the
				// footer can drop them and add the new ones.
				dblConDividend = SetDoubleValue(GetCellValue(intFocuseRow, colConDividend));			
				dblConGross = SetDoubleValue(GetCellValue(intFocuseRow, colConGross));			
				dblConTax = SetDoubleValue(GetCellValue(intFocuseRow, colConTax));			
				dblConETax = SetDoubleValue(GetCellValue(intFocuseRow, colConETax));			
			}
			catch
			{}
			#region --[This is new]------------------------------------------
			if (strType=="CANADA")
			{
				if (BriteRel.CANConvRate > 0)
				{
					this.dblTotConvDividend = dblDividend / BriteRel.CANConvRate; 
					this.dblTotConvGross = dblGross / BriteRel.CANConvRate;
					this.dblTotConvTax = dblTax / BriteRel.CANConvRate;
					this.dblTotConvETax = dblETax / BriteRel.CANConvRate;
				}
				else
				{
					this.dblTotConvDividend = dblDividend; 
					this.dblTotConvGross = dblGross;
					this.dblTotConvTax = dblTax;
					this.dblTotConvETax = dblETax;
				}
			}
			else
			{
				if (BriteRel.USConvRate > 0)
				{
					this.dblTotConvDividend = dblDividend /BriteRel.USConvRate; 
					this.dblTotConvGross = dblGross /BriteRel.USConvRate;
					this.dblTotConvTax = dblTax / BriteRel.USConvRate; 
					this.dblTotConvETax = dblETax/ BriteRel.USConvRate;
				}
				else
				{
					this.dblTotConvDividend = dblDividend ;
					this.dblTotConvGross = dblGross;
					this.dblTotConvTax = dblTax;
					this.dblTotConvETax = dblETax;
				}
			}
			#endregion

			// The rate written back is always the current one for strType, even when a zero rate
			// left the amounts unconverted.
			gvw_CostCentre.SetRowCellValue(intFocuseRow, colConDividend, dblTotConvDividend);
			if (strType=="CANADA")
			{
				gvw_CostCentre.SetRowCellValue(intFocuseRow, colConRate, BriteRel.CANConvRate);
			}
			else
			{
				gvw_CostCentre.SetRowCellValue(intFocuseRow, colConRate, BriteRel.USConvRate);
			}
			gvw_CostCentre.SetRowCellValue(intFocuseRow, colConGross, dblTotConvGross);
			gvw_CostCentre.SetRowCellValue(intFocuseRow, colConTax, dblTotConvTax);			
			gvw_CostCentre.SetRowCellValue(intFocuseRow, colConETax, dblTotConvETax);			
			// New footer = old footer − this row's previous converted value + its new one. With a
			// dividend footer of 200.00, a previous row value of 50 and a new value of 64, the box
			// shows 214.00.
			txtconDividend.Text = SetDoubleValue((SetDoubleValue(txtconDividend.Text.ToString()) - dblConDividend) + this.dblTotConvDividend).ToString("##,##0.00");
			txtconGross.Text = SetDoubleValue((SetDoubleValue(txtconGross.Text.ToString()) - dblConGross) + this.dblTotConvGross).ToString("##,##0.00");
			txtconTax.Text = SetDoubleValue((SetDoubleValue(txtconTax.Text.ToString()) - dblConTax) + this.dblTotConvTax).ToString("##,##0.00");
			txtconEncTax.Text = SetDoubleValue((SetDoubleValue(txtconEncTax.Text.ToString()) - dblConETax) + this.dblTotConvETax).ToString("##,##0.00");
		}

		/// <summary>
		/// Rebuilds all four footers by summing the raw Gross, Tax, Enc. Tax and Dividend cells
		/// over the grid rows and converting the totals with the same rate rule as Calculate. It
		/// runs after a delete, where the deleted row's old values are no longer available to
		/// subtract.
		/// </summary>
		private void CalculateNew()
		{
			double dblTotGross;
			double dblTotTax;
			double dblTotETax;
			double dblTotDividend;
			dblTotGross = dblTotTax = dblTotETax = dblTotDividend = 0;
			// The loop stops two short of RowCount; cells holding DBNull add nothing.
			for (int i = 0; i < gvw_CostCentre.RowCount - 2; i++)
			{
				if (DBNull.Value != gvw_CostCentre.GetRowCellValue(i, colGross))
				{
					dblTotGross = dblTotGross + Convert.ToDouble(gvw_CostCentre.GetRowCellValue(i, colGross).ToString());
				}
				if (DBNull.Value != gvw_CostCentre.GetRowCellValue(i, colTax))
				{
					dblTotTax = dblTotTax + Convert.ToDouble(gvw_CostCentre.GetRowCellValue(i, colTax).ToString());
				}
				if (DBNull.Value != gvw_CostCentre.GetRowCellValue(i, colEncTax))
				{
					dblTotETax = dblTotETax + Convert.ToDouble(gvw_CostCentre.GetRowCellValue(i, colEncTax).ToString());
				}
				if (DBNull.Value != gvw_CostCentre.GetRowCellValue(i, colDividend))
				{
					dblTotDividend = dblTotDividend + Convert.ToDouble( gvw_CostCentre.GetRowCellValue(i, colDividend).ToString());
				}
			}
			#region --[This is New]-------------------------------------------------
			if (strType=="CANADA")
			{
				if (BriteRel.CANConvRate > 0)
				{
					this.dblTotConvDividend = dblTotDividend / BriteRel.CANConvRate; 
					this.dblTotConvGross = dblTotGross / BriteRel.CANConvRate;
					this.dblTotConvTax = dblTotTax / BriteRel.CANConvRate;
					this.dblTotConvETax = dblTotETax / BriteRel.CANConvRate;
				}
				else
				{
					this.dblTotConvDividend = dblTotDividend; 
					this.dblTotConvGross = dblTotGross;
					this.dblTotConvTax = dblTotTax;
					this.dblTotConvETax = dblTotETax;
				}
			}
			else
			{
				if (BriteRel.USConvRate > 0)
				{
					this.dblTotConvDividend = dblTotDividend / BriteRel.USConvRate; 
					this.dblTotConvGross = dblTotGross / BriteRel.USConvRate;
					this.dblTotConvTax = dblTotTax / BriteRel.USConvRate;
					this.dblTotConvETax = dblTotETax / BriteRel.USConvRate;
				}
				else
				{
					this.dblTotConvDividend = dblTotDividend; 
					this.dblTotConvGross = dblTotGross;
					this.dblTotConvTax = dblTotTax;
					this.dblTotConvETax = dblTotETax;
				}
			}
			#endregion
			txtconDividend.Text = SetDoubleValue(dblTotConvDividend).ToString("##,##0.00");
			txtconGross.Text = SetDoubleValue(dblTotConvGross).ToString("##,##0.00");
			txtconTax.Text = SetDoubleValue(dblTotConvTax).ToString("##,##0.00");
			txtconEncTax.Text = SetDoubleValue(dblTotConvETax).ToString("##,##0.00");
		}

		/// <summary>
		/// KeyPress filter for the two-decimal amount editor; setting Handled rejects the key. It
		/// rejects a minus sign, a leading point, a second point, any non-digit other than point or
		/// Backspace, and a digit once two decimals are present. For "12.34" the point is at 2 and
		/// the length 5 exceeds 4, so another digit is rejected while Backspace passes.
		/// </summary>
		private void MaskDecimal(System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '-')
			{
				e.Handled = true;
				return;
			}	
			string str = this.gvw_CostCentre.EditingValue.ToString();
			if (e.KeyChar == '.' && str.Length == 0)
			{
				e.Handled = true;
				return;
			}			
			int dprec=2;
			int intMinLen = 0;			
			// When the text starts with a point and has two or more characters after it, intMinLen
			// 0 exceeds n − 1 = −1, so any key but Backspace is rejected. With the point further
			// right, this test never rejects anything.
			int n = str.IndexOf('.',0,str.Length);
			if (n >= 0 && n+dprec < str.Length)
			{
				if (str != "0.00")
				{
					if (e.KeyChar != (char)Keys.Back)
					{
						if (intMinLen > n-1)
						{
							e.Handled = true; 
							return;							
						}
					}
				}
			}			
			if(!(Char.IsDigit(e.KeyChar) == true || e.KeyChar == '.' || e.KeyChar == (char)Keys.Back || e.KeyChar == '-'))
			{
				e.Handled = true;
			}				
			else
			{
				if (e.KeyChar == '.' && str.IndexOf('.',0,str.Length)>= 0)
				{
					e.Handled = true;
					return;
				}
				if (e.KeyChar == '-')
				{
					if (str.IndexOf('-',0,str.Length)== 0)
					{
						e.Handled = true;
						return;
					}
					else
					{
						str = "";
					}
				}
				// p > 0 skips the decimal-count limit when the point is the first character.
				int p = str.IndexOf('.',0,str.Length);
				if (p > 0)
				{
					if (str.Length > p+2) 
					{
						if(Char.IsDigit(e.KeyChar) == true)
						{  
							e.Handled = true;
							return;                              
						}
					}  
				}
				e.Handled = false; 
			}
		}
		/// <summary>
		/// Same filter for the Nominal editor, but it allows three decimals. For "1.234" the point
		/// is at 1 and the length 5 exceeds 4, so another digit is rejected. The first check uses
		/// four places and has the same leading-point effect.
		/// </summary>
		private void MaskDecimal1(System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '-')
			{
				e.Handled = true;
				return;
			}	
			string str = this.gvw_CostCentre.EditingValue.ToString();
			
			if (e.KeyChar == '.' && str.Length == 0)
			{
				e.Handled = true;
				return;
			}			
			int dprec=4;
			int intMinLen = 0;			
			int n = str.IndexOf('.',0,str.Length);
			if (n >= 0 && n+dprec < str.Length)
			{
				if (str != "0.000")
				{
					if (e.KeyChar != (char)Keys.Back)
					{
						if (intMinLen > n-1)
						{
							e.Handled = true; 
							return;							
						}
					}
				}
			}			

			if(!(Char.IsDigit(e.KeyChar) == true || e.KeyChar == '.' || e.KeyChar == (char)Keys.Back || e.KeyChar == '-'))
			{
				e.Handled = true;
			}				
			else
			{
				if (e.KeyChar == '.' && str.IndexOf('.',0,str.Length)>= 0)
				{
					e.Handled = true;
					return;
				}
				if (e.KeyChar == '-')
				{
					if (str.IndexOf('-',0,str.Length)== 0)
					{
						e.Handled = true;
						return;
					}
					else
					{
						str = "";
					}
				}
				int p = str.IndexOf('.',0,str.Length);
				if (p > 0)
				{
					if (str.Length > p+3) 
					{
						if(Char.IsDigit(e.KeyChar) == true)
						{  
							e.Handled = true;
							return;                              
						}
					}  
				}
				e.Handled = false; 
			}
		}
		/// <summary>
		/// Returns a cell as text. It returns an empty string when the cell is null or DBNull
		/// (whose text is empty), or when the view's focused row handle is negative, whichever row
		/// was asked for.
		/// </summary>
		private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Columns.GridColumn Column)
		{
			if (gvw_CostCentre.FocusedRowHandle < 0)
			{
				return "";
			}
			if (gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null)
			{
				return "";
			}
			return gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
		}
		#endregion
		#region --[Sql Query Builder Methods]-----------------------------------
		
		/// <summary>
		/// A DateTime whose year is 1 or less, as SetDateTimeValue returns for unreadable input, is
		/// stored as SQL NULL.
		/// </summary>
		public static void AddDateParameter(SqlCommand objCmd, string strParameterName,DateTime dtValue)
		{			
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));			
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1?dtValue:System.Convert.DBNull;								
		}
		/// <summary>
		/// A null string is sent as an empty VarChar; any other string is sent as given.
		/// </summary>
		public static void AddCharParameter(SqlCommand objCmd, string strParameterName,string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";				
				return;
			}
			strValue.Trim();			
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = strValue.Length>0 ? strValue : "";						
		}
		public static void AddIntParameter(SqlCommand objCmd, string strParameterName,int intValue)
		{			
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));			
			objCmd.Parameters[strParameterName].Value = intValue;				
		}
		/// <summary>
		/// The double is sent in a Decimal-typed parameter.
		/// </summary>
		public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName,double dblValue)
		{			
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Decimal));			
			objCmd.Parameters[strParameterName].Value = dblValue;			
			return;						
		}
		#endregion
		#region --[Data Access Methods]-----------------------------------------
		/// <summary>
		/// Walks the rows in order and stops at the first one that has content but a blank
		/// Description, then informs the user and asks whether to save without it. Yes returns
		/// true, and SaveData then leaves that row out; No returns false and the save is abandoned.
		/// Rows after that one are not checked.
		/// </summary>
		private bool IsValidData()
		{	
			foreach (DataRow dtrw in dtblNomLedger.Rows)
			{
				// This test skips rows whose checked fields are all DBNull or empty text, such as
				// the padding rows.
				if (! (dtrw["Description"] != DBNull.Value && Convert.ToString(dtrw["Description"]) != "" || dtrw["CatType"] != DBNull.Value && Convert.ToString(dtrw["CatType"]) != "" || dtrw["Nominal"] != DBNull.Value || dtrw["Gross"] != DBNull.Value || dtrw["Tax"] != DBNull.Value || dtrw["EncTax"] != DBNull.Value || dtrw["Dividend"] != DBNull.Value))
				{
					continue;
				}
				// This test also treats a value whose text is "0" as empty, since a double zero
				// prints as "0". A row with no text and only zero amounts therefore passes.
				if (dtrw["Description"] != DBNull.Value && Convert.ToString(dtrw["Description"]) != "" || dtrw["CatType"] != DBNull.Value && Convert.ToString(dtrw["CatType"]) != "" || dtrw["Nominal"].ToString() != "0" && dtrw["Nominal"].ToString() != "" || dtrw["Gross"].ToString() != "0" && dtrw["Gross"].ToString() != "" || dtrw["Tax"].ToString() != "0" && dtrw["Tax"].ToString() != "" || dtrw["EncTax"].ToString() != "0" && dtrw["EncTax"].ToString() != "" || dtrw["Dividend"].ToString() != "0" && dtrw["Dividend"].ToString() != "")
				{
					if ((dtrw["Description"].ToString() == ""))
					{
						RelateMessage.MsgInformation("You cannot save any record, where 'Description is blank'");
						if (DialogResult.Yes == RelateMessage.MsgConfirmation("Do you want to save this schedule without this row"))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				}
			}
			return true;
		}
		private double SetDoubleValue(Object Val)
		{
			double ret;
			ret = 0;			
			try
			{	
				ret = Convert.ToDouble(Val);			
			}
			catch
			{}
			return ret;
		}
		/// <summary>
		/// Validates, then returns true without touching the database when nothing changed.
		/// Otherwise, in one transaction, it deletes every stored row for this client, year and
		/// type and inserts each grid row that has content and a Description. An insert error shows
		/// the exception, rolls back and returns false. The connection is closed either way, and
		/// after a commit the per-person totals are reread.
		/// </summary>
		private bool SaveData()
		{	
			Cursor.Current = Cursors.WaitCursor;
			if (IsValidData() == false)
			{
				return false;
			}
			if (boolChanged == false)
			{
				//nothing changed just close form.
				return true;
			}
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			objConnection.Open();
			try
			{
			objTransaction = objConnection.BeginTransaction();			
			objCommand = new SqlCommand();
			objCommand.Transaction = objTransaction;
			objCommand.Connection = objConnection;
			string strSql;
			strSql = "Delete from PTaxDividends Where ClientID =" + BriteRel.ClientID.ToString();
			strSql = strSql + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString() + " and Type=@Type";
			objCommand.CommandText = strSql;
			AddCharParameter(objCommand, "@Type", strType);
			// Deleting before inserting makes the grid the whole content of the schedule; a row
			// removed in the grid is simply not inserted again.
			objCommand.ExecuteNonQuery();
			
			strSql = "INSERT INTO PTaxDividends ";
			strSql = strSql + "(ClientID,PTaxYearID,Type,CatType,Description,TranDate,Nominal,Gross,Tax,EncTax,Dividend,ConvRate,ConvGross,ConvTax,ConvEncTax,ConvDividend,CreatedBy,CreatedOn) ";
			strSql = strSql + "Values (@ClientID,@PTaxYearID,@Type,@CatType,@Description,@TranDate,@Nominal,@Gross,@Tax,@EncTax,@Dividend,@ConvRate,@ConvGross,@ConvTax,@ConvEncTax,@ConvDividend,@CreatedBy,@CreatedOn) ";
			objCommand.CommandText = strSql;			
			foreach (DataRow dtrw in dtblNomLedger.Rows) 
			{
				if (! (dtrw["Description"] != DBNull.Value && Convert.ToString(dtrw["Description"]) != "" || dtrw["CatType"] != DBNull.Value && Convert.ToString(dtrw["CatType"]) != "" || dtrw["Nominal"] != DBNull.Value || dtrw["Gross"] != DBNull.Value || dtrw["Tax"] != DBNull.Value || dtrw["EncTax"] != DBNull.Value || dtrw["Dividend"] != DBNull.Value))
				{
					continue;
				}
				if (dtrw["Description"] != DBNull.Value && Convert.ToString(dtrw["Description"]) != "" || dtrw["CatType"] != DBNull.Value && Convert.ToString(dtrw["CatType"]) != "" || dtrw["Nominal"].ToString() != "0" && dtrw["Nominal"].ToString() != "" || dtrw["Gross"].ToString() != "0" && dtrw["Gross"].ToString() != "" || dtrw["Tax"].ToString() != "0" && dtrw["Tax"].ToString() != "" || dtrw["EncTax"].ToString() != "0" && dtrw["EncTax"].ToString() != "" || dtrw["Dividend"].ToString() != "0" && dtrw["Dividend"].ToString() != "")
				{	
					if ((dtrw["Description"].ToString() != ""))
					{				
						// The command is shared with the delete, so clearing first drops its @Type
						// and the previous row's values before the 18 parameters are added.
						objCommand.Parameters.Clear();
						AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);	
						AddCharParameter(objCommand, "@Type", strType);
						AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);	
						AddCharParameter(objCommand, "@Description",dtrw["Description"].ToString());
						AddCharParameter(objCommand, "@CatType",dtrw["CatType"].ToString());
						// A blank or unreadable date becomes year 1 and is stored as NULL by
						// AddDateParameter.
						AddDateParameter(objCommand, "@TranDate", SetDateTimeValue(dtrw["TranDate"].ToString()));
						// Nominal and Gross test for DBNull directly; the other amounts rely on
						// SetDoubleValue turning empty text into 0.
						if (! Convert.IsDBNull(dtrw["Nominal"]))
						{
							AddDoubleParameter(objCommand, "@Nominal", SetDoubleValue(dtrw["Nominal"].ToString()));
						}
						else
						{
							AddDoubleParameter(objCommand, "@Nominal", 0);
						}
						if (! Convert.IsDBNull(dtrw["Gross"]))
						{
							AddDoubleParameter(objCommand, "@Gross", SetDoubleValue(dtrw["Gross"].ToString()));
						}
						else
						{
							AddDoubleParameter(objCommand, "@Gross", 0);
						}
						AddDoubleParameter(objCommand, "@Tax", SetDoubleValue(dtrw["Tax"].ToString()));
						AddDoubleParameter(objCommand, "@EncTax", SetDoubleValue(dtrw["EncTax"].ToString()));
						AddDoubleParameter(objCommand, "@Dividend", SetDoubleValue(dtrw["Dividend"].ToString()));
						AddDoubleParameter(objCommand, "@ConvRate", SetDoubleValue(dtrw["ConvRate"].ToString()));
						AddDoubleParameter(objCommand, "@ConvGross", SetDoubleValue(dtrw["ConvGross"].ToString()));
						AddDoubleParameter(objCommand, "@ConvTax", SetDoubleValue(dtrw["ConvTax"].ToString()));
						AddDoubleParameter(objCommand, "@ConvEncTax", SetDoubleValue(dtrw["ConvEncTax"].ToString()));
						AddDoubleParameter(objCommand, "@ConvDividend", SetDoubleValue(dtrw["ConvDividend"].ToString()));
						AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
						AddDateParameter(objCommand, "@CreatedOn", System.DateTime.Now);		
						try
						{
							objCommand.ExecuteNonQuery();
						}
						catch(Exception excep)
						{
							System.Windows.Forms.MessageBox.Show(excep.ToString ());
							objTransaction.Rollback();
							return false;
						}
						objCommand.Parameters.Clear();
					}
				}
			}
			objTransaction.Commit();					
			boolChanged = false;
			}
			finally
			{
				objConnection.Close();
			}
			bool ret;
			ret = true;
			// Rereads the totals from the stored rows so the public per-person fields match what
			// was saved; spouse totals are reread only when marital status is 1 or more.
			SelectSUMData("Self");
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
			{
				SelectSUMData ("Spouse");
			}	
			return ret;
		}

		/// <summary>
		/// Enables Delete only while the focused row has a non-blank Description, the same rule the
		/// focused-row handler below applies.
		/// </summary>
		private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			string desc;
			desc = "";
			int rowhandle = gvw_CostCentre.FocusedRowHandle;							
			try
			{
				desc = GetCellValue(rowhandle, colDescription);
			}
			catch
			{
				desc = "";
			}
			if (desc.Trim().Length > 0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// GetCellValue returns empty text while the focused handle is negative, which disables
		/// Delete there.
		/// </summary>
		private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			string desc;
			desc = "";
			try
			{
				desc = GetCellValue(e.FocusedRowHandle, colDescription);
			}
			catch
			{
				desc = "";
			}
			if (desc.Trim().Length > 0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
		}
		/// <summary>
		/// Deletes the focused row after confirmation. Nothing happens for a negative handle, or
		/// for a row whose Description and Self/Spouse are both empty. Focus moves up one row
		/// first, but the row deleted is the one captured in rowhandle. AcceptChanges then removes
		/// it from the table, and padding is topped back up to 50.
		/// </summary>
		private void DeleteRow()
		{
			int rowhandle;
			rowhandle = 0;
			rowhandle = gvw_CostCentre.FocusedRowHandle;
			if (rowhandle < 0)
			{
				return;
			}
			if (GetCellValue(rowhandle, colDescription) == "" && GetCellValue(rowhandle, colCatType) == "")
			{
				return;
			}
			if (!RelateMessage.MsgDelete())
			{
				return;
			}
			if (rowhandle > 0)
			{
				gvw_CostCentre.FocusedRowHandle = rowhandle - 1;
			}
			gvw_CostCentre.GetDataRow(rowhandle).Delete();
			dtblNomLedger.AcceptChanges();
			FillBlankRowinGrid();
			boolChanged = true;
		}

		/// <summary>
		/// HideEditor drops a cell still being typed into before the delete. CalculateNew then
		/// rebuilds the footers from the rows that remain.
		/// </summary>
		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (gvw_CostCentre.ActiveEditor != null)
				this.gvw_CostCentre.HideEditor();
			DeleteRow();
			CalculateNew();
		}
		/// <summary>
		/// CloseEditor commits a pending edit before the changed flag is tested. With changes, Yes
		/// saves and cancels the close if the save fails, Cancel keeps the form open, and No closes
		/// without saving. On close the table is disposed and the form's size and position are
		/// stored.
		/// </summary>
		private void frmPTaxUSDividends_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (gvw_CostCentre.ActiveEditor != null)
				this.gvw_CostCentre.CloseEditor();
			if (boolChanged == true)
			{
				DialogResult Result = RelateMessage.MsgSaveChanges();
				if (Result == DialogResult.Yes)
				{
					gvw_CostCentre.PostEditor();
					if (SaveData() == false)
					{
						if (grd_CostCentreBudget.IsFocused)
							this.grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
						e.Cancel = true;
						return;
					}
					else
					{
						this.DialogResult = DialogResult.OK;
					}
				}
				else if (Result == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			dtblNomLedger.Dispose();
			SaveFrmDimensions objSaveFrmDimensions = new SaveFrmDimensions();
			objSaveFrmDimensions.SaveParameters(this);
		}

		/// <summary>
		/// Rejects a minus sign, so amounts cannot be negative, then applies the two-decimal
		/// filter.
		/// </summary>
		private void repAmountEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '-')
			{
				e.Handled = true;
				return;
			}
			MaskDecimal(e);
		}

		/// <summary>
		/// In a checked-out schedule, Save only closes. Otherwise the pending edit is committed and
		/// the editor hidden before saving. Setting DialogResult on success closes a modally shown
		/// form, and Closing then finds nothing changed.
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (BriteRel.CheckOut == "Yes")
			{
				this.Close();
				return;
			}
			gvw_CostCentre.PostEditor();
			if (gvw_CostCentre.ActiveEditor != null)
				this.gvw_CostCentre.HideEditor();
			if (SaveData())
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Applies the three-decimal filter to the Nominal editor.
		/// </summary>
		private void repNominal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			MaskDecimal1(e);
		}
		/// <summary>
		/// Disables the whole grid and Delete and turns Save into Close; the constructor's
		/// checked-out path calls RelateFunctions.MakeReadOnly rather than this method.
		/// </summary>
		public void MakeReadOnly()
		{
			this.grd_CostCentreBudget.Enabled = false;
			this.btnSave.Caption = "&Close";
			this.btnDelete.Enabled = false;
		}
		/// <summary>
		/// Returns 1 January of year 1 for anything Convert.ToDateTime cannot read, including the
		/// empty text of a DBNull date.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{            
			DateTime ret;
			ret = new System.DateTime(1, 1, 1);
			try
			{
				ret = Convert.ToDateTime(Val);
			}
			catch
			{}
			return ret;
		}          
		#endregion

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Container for the designer components, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private DevExpress.XtraBars.BarButtonItem btnPrint;
		private DevExpress.Utils.ImageCollection ils_Toolbar;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		/// <summary>
		/// Read-only footer boxes for the converted Gross, Tax, Enc. Tax and Dividend totals;
		/// SelectData, Calculate and CalculateNew are the only writers, always as two-decimal text.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtconGross;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
		private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCatType;
		/// <summary>
		/// Self/Spouse choices; the constructor removes Spouse when marital status is zero or
		/// below.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
		private DevExpress.XtraGrid.Columns.GridColumn colDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
		private DevExpress.XtraGrid.Columns.GridColumn colNominal;
		/// <summary>
		/// Shared by the Gross, Tax, Enc. Tax and Dividend columns; its KeyPress runs the
		/// two-decimal filter.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colGross;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colConRate;
		private DevExpress.XtraGrid.Columns.GridColumn colConETax;
		private DevExpress.XtraGrid.Columns.GridColumn colTax;
		private DevExpress.XtraGrid.Columns.GridColumn colEncTax;
		private DevExpress.XtraGrid.Columns.GridColumn colConGross;
		private DevExpress.XtraGrid.Columns.GridColumn colConTax;
		private DevExpress.XtraGrid.Columns.GridColumn colDividend;
		private DevExpress.XtraGrid.Columns.GridColumn colConDividend;
		private DevExpress.XtraEditors.TextEdit txtconDividend;
		private DevExpress.XtraEditors.TextEdit txtconEncTax;
		private DevExpress.XtraEditors.TextEdit txtconTax;
		/// <summary>
		/// Nominal editor with a three-decimal mask, paired with the three-decimal key filter.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNominal;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		/// <summary>
		/// Disposes the designer components when the form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region --[Component Designer generated code]--------------------------
		/// <summary>
		/// Builds the toolbar, footer boxes and grid columns and wires every event handler in this
		/// class. The constructor calls it first, before it touches any control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPTaxUSDividends));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.txtconDividend = new DevExpress.XtraEditors.TextEdit();
			this.txtconEncTax = new DevExpress.XtraEditors.TextEdit();
			this.txtconTax = new DevExpress.XtraEditors.TextEdit();
			this.txtconGross = new DevExpress.XtraEditors.TextEdit();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
			this.gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colNominal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repNominal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colGross = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEncTax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDividend = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConGross = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConTax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConETax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConDividend = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtconDividend.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtconEncTax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtconTax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtconGross.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDate.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repNominal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																			 this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.ils_Toolbar;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.btnSave,
																				  this.btnDelete,
																				  this.btnPrint});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// btnSave
			// 
			this.btnSave.Caption = "&Save && Close";
			this.btnSave.Id = 0;
			this.btnSave.ImageIndex = 10;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Caption = "Delete";
			this.btnDelete.Id = 1;
			this.btnDelete.ImageIndex = 9;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnPrint
			// 
			this.btnPrint.Caption = "Print";
			this.btnPrint.Id = 2;
			this.btnPrint.ImageIndex = 2;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(839, 40);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 371);
			this.barDockControlBottom.Size = new System.Drawing.Size(839, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 331);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(839, 40);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 331);
			// 
			// ils_Toolbar
			// 
			this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
			this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.txtconDividend);
			this.panelControl1.Controls.Add(this.txtconEncTax);
			this.panelControl1.Controls.Add(this.txtconTax);
			this.panelControl1.Controls.Add(this.txtconGross);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 346);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(839, 25);
			this.panelControl1.TabIndex = 9;
			// 
			// txtconDividend
			// 
			this.txtconDividend.Location = new System.Drawing.Point(742, 0);
			this.txtconDividend.Name = "txtconDividend";
			// 
			// txtconDividend.Properties
			// 
			this.txtconDividend.Properties.Appearance.Options.UseTextOptions = true;
			this.txtconDividend.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtconDividend.Properties.ReadOnly = true;
			this.txtconDividend.Size = new System.Drawing.Size(72, 20);
			this.txtconDividend.TabIndex = 11;
			this.txtconDividend.TabStop = false;
			// 
			// txtconEncTax
			// 
			this.txtconEncTax.Location = new System.Drawing.Point(667, 0);
			this.txtconEncTax.Name = "txtconEncTax";
			// 
			// txtconEncTax.Properties
			// 
			this.txtconEncTax.Properties.Appearance.Options.UseTextOptions = true;
			this.txtconEncTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtconEncTax.Properties.ReadOnly = true;
			this.txtconEncTax.Size = new System.Drawing.Size(72, 20);
			this.txtconEncTax.TabIndex = 2;
			this.txtconEncTax.TabStop = false;
			// 
			// txtconTax
			// 
			this.txtconTax.Location = new System.Drawing.Point(592, 0);
			this.txtconTax.Name = "txtconTax";
			// 
			// txtconTax.Properties
			// 
			this.txtconTax.Properties.Appearance.Options.UseTextOptions = true;
			this.txtconTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtconTax.Properties.ReadOnly = true;
			this.txtconTax.Size = new System.Drawing.Size(72, 20);
			this.txtconTax.TabIndex = 1;
			this.txtconTax.TabStop = false;
			// 
			// txtconGross
			// 
			this.txtconGross.Location = new System.Drawing.Point(519, 0);
			this.txtconGross.Name = "txtconGross";
			// 
			// txtconGross.Properties
			// 
			this.txtconGross.Properties.Appearance.Options.UseTextOptions = true;
			this.txtconGross.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtconGross.Properties.ReadOnly = true;
			this.txtconGross.Size = new System.Drawing.Size(72, 20);
			this.txtconGross.TabIndex = 0;
			this.txtconGross.TabStop = false;
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.grd_CostCentreBudget);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 40);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(839, 306);
			this.panelControl3.TabIndex = 10;
			// 
			// grd_CostCentreBudget
			// 
			this.grd_CostCentreBudget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd_CostCentreBudget.Location = new System.Drawing.Point(2, 2);
			this.grd_CostCentreBudget.MainView = this.gvw_CostCentre;
			this.grd_CostCentreBudget.Name = "grd_CostCentreBudget";
			this.grd_CostCentreBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																														 this.repAmountEdit,
																														 this.repType,
																														 this.repDate,
																														 this.repNominal,
																														 this.repositoryItemTextEdit1});
			this.grd_CostCentreBudget.Size = new System.Drawing.Size(835, 302);
			this.grd_CostCentreBudget.TabIndex = 4;
			this.grd_CostCentreBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											   this.gvw_CostCentre});
			this.grd_CostCentreBudget.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grd_CostCentreBudget_ProcessGridKey);
			// 
			// gvw_CostCentre
			// 
			this.gvw_CostCentre.Appearance.FixedLine.Options.UseTextOptions = true;
			this.gvw_CostCentre.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.gvw_CostCentre.Appearance.FixedLine.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gvw_CostCentre.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Window;
			this.gvw_CostCentre.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gvw_CostCentre.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvw_CostCentre.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gvw_CostCentre.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
			this.gvw_CostCentre.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gvw_CostCentre.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvw_CostCentre.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvw_CostCentre.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gvw_CostCentre.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Window;
			this.gvw_CostCentre.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvw_CostCentre.ColumnPanelRowHeight = 35;
			this.gvw_CostCentre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.colDescription,
																								  this.colCatType,
																								  this.colDate,
																								  this.colNominal,
																								  this.colGross,
																								  this.colTax,
																								  this.colEncTax,
																								  this.colDividend,
																								  this.colID,
																								  this.colConRate,
																								  this.colConGross,
																								  this.colConTax,
																								  this.colConETax,
																								  this.colConDividend});
			this.gvw_CostCentre.FixedLineWidth = 1;
			this.gvw_CostCentre.GridControl = this.grd_CostCentreBudget;
			this.gvw_CostCentre.Name = "gvw_CostCentre";
			this.gvw_CostCentre.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			this.gvw_CostCentre.OptionsCustomization.AllowFilter = false;
			this.gvw_CostCentre.OptionsDetail.EnableDetailToolTip = true;
			this.gvw_CostCentre.OptionsMenu.EnableColumnMenu = false;
			this.gvw_CostCentre.OptionsMenu.EnableFooterMenu = false;
			this.gvw_CostCentre.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvw_CostCentre.OptionsNavigation.AutoMoveRowFocus = false;
			this.gvw_CostCentre.OptionsNavigation.EnterMoveNextColumn = true;
			this.gvw_CostCentre.OptionsView.ColumnAutoWidth = false;
			this.gvw_CostCentre.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gvw_CostCentre.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvw_CostCentre.OptionsView.ShowFooter = true;
			this.gvw_CostCentre.OptionsView.ShowGroupPanel = false;
			this.gvw_CostCentre.OptionsView.ShowIndicator = false;
			this.gvw_CostCentre.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvw_CostCentre_FocusedRowChanged);
			this.gvw_CostCentre.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvw_CostCentre_FocusedColumnChanged);
			this.gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Company";
			this.colDescription.ColumnEdit = this.repositoryItemTextEdit1;
			this.colDescription.FieldName = "Description";
			this.colDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDescription.OptionsColumn.AllowMove = false;
			this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDescription.OptionsColumn.ShowInCustomizationForm = false;
			this.colDescription.OptionsFilter.AllowFilter = false;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 0;
			this.colDescription.Width = 236;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.MaxLength = 250;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// colCatType
			// 
			this.colCatType.Caption = "Self/ Spouse";
			this.colCatType.ColumnEdit = this.repType;
			this.colCatType.FieldName = "CatType";
			this.colCatType.Name = "colCatType";
			this.colCatType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCatType.OptionsColumn.AllowMove = false;
			this.colCatType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCatType.OptionsFilter.AllowFilter = false;
			this.colCatType.Visible = true;
			this.colCatType.VisibleIndex = 1;
			this.colCatType.Width = 100;
			// 
			// repType
			// 
			this.repType.AllowMouseWheel = false;
			this.repType.AutoHeight = false;
			this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																								 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repType.Items.AddRange(new object[] {
														 "Self",
														 "Spouse"});
			this.repType.Name = "repType";
			this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// colDate
			// 
			this.colDate.Caption = "Date";
			this.colDate.ColumnEdit = this.repDate;
			this.colDate.DisplayFormat.FormatString = "d";
			this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDate.FieldName = "TranDate";
			this.colDate.Name = "colDate";
			this.colDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDate.OptionsColumn.AllowMove = false;
			this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDate.OptionsFilter.AllowFilter = false;
			this.colDate.Visible = true;
			this.colDate.VisibleIndex = 2;
			this.colDate.Width = 100;
			// 
			// repDate
			// 
			this.repDate.AutoHeight = false;
			this.repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																								 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repDate.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.repDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repDate.EditFormat.FormatString = "dd/MM/yyyy";
			this.repDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repDate.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
			this.repDate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.repDate.Mask.ShowPlaceHolders = false;
			this.repDate.Name = "repDate";
			// 
			// colNominal
			// 
			this.colNominal.AppearanceCell.Options.UseTextOptions = true;
			this.colNominal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colNominal.Caption = "Nominal";
			this.colNominal.ColumnEdit = this.repNominal;
			this.colNominal.DisplayFormat.FormatString = "##,##0.000";
			this.colNominal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNominal.FieldName = "Nominal";
			this.colNominal.Name = "colNominal";
			this.colNominal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNominal.OptionsColumn.AllowMove = false;
			this.colNominal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colNominal.OptionsFilter.AllowFilter = false;
			this.colNominal.Visible = true;
			this.colNominal.VisibleIndex = 3;
			// 
			// repNominal
			// 
			this.repNominal.AllowMouseWheel = false;
			this.repNominal.AutoHeight = false;
			this.repNominal.DisplayFormat.FormatString = "{0:##,##0.000}";
			this.repNominal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repNominal.EditFormat.FormatString = "{0:##,##0.000}";
			this.repNominal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repNominal.Mask.EditMask = "##,##0.000";
			this.repNominal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repNominal.Mask.ShowPlaceHolders = false;
			this.repNominal.Name = "repNominal";
			this.repNominal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repNominal_KeyPress);
			// 
			// colGross
			// 
			this.colGross.AppearanceCell.Options.UseTextOptions = true;
			this.colGross.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colGross.Caption = "Gross";
			this.colGross.ColumnEdit = this.repAmountEdit;
			this.colGross.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colGross.FieldName = "Gross";
			this.colGross.Name = "colGross";
			this.colGross.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colGross.OptionsColumn.AllowMove = false;
			this.colGross.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colGross.OptionsFilter.AllowFilter = false;
			this.colGross.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gross", "{0:###,###,###,##0.00}")});
			this.colGross.Visible = true;
			this.colGross.VisibleIndex = 4;
			// 
			// repAmountEdit
			// 
			this.repAmountEdit.AllowFocused = false;
			this.repAmountEdit.AllowMouseWheel = false;
			this.repAmountEdit.AutoHeight = false;
			this.repAmountEdit.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.repAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repAmountEdit.EditFormat.FormatString = "{0:#,###,###,##0.00}";
			this.repAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repAmountEdit.Mask.EditMask = "#,###,###,##0.00";
			this.repAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repAmountEdit.Mask.ShowPlaceHolders = false;
			this.repAmountEdit.MaxLength = 12;
			this.repAmountEdit.Name = "repAmountEdit";
			this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
			// 
			// colTax
			// 
			this.colTax.AppearanceCell.Options.UseTextOptions = true;
			this.colTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTax.Caption = "Tax";
			this.colTax.ColumnEdit = this.repAmountEdit;
			this.colTax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTax.FieldName = "Tax";
			this.colTax.Name = "colTax";
			this.colTax.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colTax.OptionsColumn.AllowMove = false;
			this.colTax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colTax.OptionsFilter.AllowFilter = false;
			this.colTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																					   new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:###,###,###,##0.00}")});
			this.colTax.Visible = true;
			this.colTax.VisibleIndex = 5;
			// 
			// colEncTax
			// 
			this.colEncTax.Caption = "Enc. Tax";
			this.colEncTax.ColumnEdit = this.repAmountEdit;
			this.colEncTax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colEncTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colEncTax.FieldName = "EncTax";
			this.colEncTax.Name = "colEncTax";
			this.colEncTax.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colEncTax.OptionsColumn.AllowMove = false;
			this.colEncTax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colEncTax.OptionsFilter.AllowFilter = false;
			this.colEncTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																						  new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EncTax", "{0:###,###,###,##0.00}")});
			this.colEncTax.Visible = true;
			this.colEncTax.VisibleIndex = 6;
			// 
			// colDividend
			// 
			this.colDividend.AppearanceCell.Options.UseTextOptions = true;
			this.colDividend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDividend.Caption = "Dividend";
			this.colDividend.ColumnEdit = this.repAmountEdit;
			this.colDividend.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colDividend.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDividend.FieldName = "Dividend";
			this.colDividend.Name = "colDividend";
			this.colDividend.OptionsColumn.AllowEdit = false;
			this.colDividend.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDividend.OptionsColumn.AllowMove = false;
			this.colDividend.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDividend.OptionsFilter.AllowFilter = false;
			this.colDividend.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																							new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Dividend", "{0:###,###,###,##0.00}")});
			this.colDividend.Visible = true;
			this.colDividend.VisibleIndex = 7;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.Width = 20;
			// 
			// colConRate
			// 
			this.colConRate.Caption = "Rate";
			this.colConRate.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colConRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colConRate.FieldName = "ConvRate";
			this.colConRate.Name = "colConRate";
			this.colConRate.OptionsColumn.AllowEdit = false;
			this.colConRate.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colConGross
			// 
			this.colConGross.Caption = "Con Gross";
			this.colConGross.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colConGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colConGross.FieldName = "ConvGross";
			this.colConGross.Name = "colConGross";
			// 
			// colConTax
			// 
			this.colConTax.Caption = "Con Tax";
			this.colConTax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colConTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colConTax.FieldName = "ConvTax";
			this.colConTax.Name = "colConTax";
			// 
			// colConETax
			// 
			this.colConETax.Caption = "Conv Etax";
			this.colConETax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colConETax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colConETax.FieldName = "ConvEncTax";
			this.colConETax.Name = "colConETax";
			this.colConETax.OptionsColumn.AllowEdit = false;
			this.colConETax.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colConDividend
			// 
			this.colConDividend.Caption = "Conv Dividend";
			this.colConDividend.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colConDividend.FieldName = "ConvDividend";
			this.colConDividend.Name = "colConDividend";
			// 
			// frmPTaxUSDividends
			// 
			this.ClientSize = new System.Drawing.Size(839, 371);
			this.Controls.Add(this.panelControl3);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPTaxUSDividends";
			this.Text = "Schedules for US Dividends";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPTaxUSDividends_Closing);
			this.Load += new System.EventHandler(this.frmPTaxUSDividends_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtconDividend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtconEncTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtconTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtconGross.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDate.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repNominal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
