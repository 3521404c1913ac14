/*
 * Lets the user view and edit one client's bank-interest rows for the current tax year and save
 * them to table PTaxSecheduleBankInterest. The constructor reads those rows, filtered by the
 * WithTax flag passed in as "Yes" or "No", into an in-memory DataTable and binds it to a grid
 * padded to 50 rows. Grid edits set boolChanged and recompute each row's Net as Gross minus Tax.
 * SaveData replaces all saved rows for the client, year and flag inside one transaction and then
 * re-reads the Self and Spouse totals. Printing saves first, because the report is built from a
 * fresh database query rather than from the grid, and closing the form offers to save unsaved
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
	/// <summary>
	/// Schedule of bank interest received.
	/// </summary>
	public class frmPtaxIrishBankInterest : frm_Master
	{
		/// <summary>
		/// Created at the end of the constructor and used only by PrintPreview, which loads the
		/// report layout into it and shows the preview.
		/// </summary>
		private ReportFunctions  RptFunc;
		public  string strPerentReport;
		public  string strReportName;
		/// <summary>
		/// Both arrays are allocated with 200 slots each time PrintPreview runs and filled from the
		/// report setup for the chosen report name.
		/// </summary>
		public  SetupStruct[] ReportStruct;
		public  SetupStruct[] SourceStruct;

		/// <summary>
		/// Each data method assigns a new connection here and closes it before returning, so this
		/// field only holds the connection of the most recent query or save.
		/// </summary>
		private System.Data.SqlClient.SqlConnection objConnection;
		private System.Data.SqlClient.SqlCommand objCommand;
		private System.Data.SqlClient.SqlTransaction objTransaction;

		/// <summary>
		/// The grid's data source: columns are defined by CreateDataTable, saved rows are added by
		/// SelectData, and FillBlankRowinGrid pads it with empty rows.
		/// </summary>
		private System.Data.DataTable dtblNomLedger;

		/// <summary>
		/// Set by cell edits and row deletes and cleared on load and after a successful save;
		/// SaveData skips the database when it is false, and the Closing handler prompts only when
		/// it is true.
		/// </summary>
		private bool boolChanged; 
		private string strIsTax;

		/// <summary>
		/// Scratch values used only inside Calculate for the focused row.
		/// </summary>
		private double dblGross;
		private double dblTax;
		private double dblNet;

		/// <summary>
		/// Totals of the saved rows per person, filled by SelectSUMData from the database, so
		/// unsaved grid edits are not included until SaveData refreshes them.
		/// </summary>
		public double dblTotSelfNet;
		public double dblTotSpouseNet;
		public double dblTotSelfTax;
		public double dblTotSpouseTax;
		public double dblTotSelfGross;
		public double dblTotSpouseGross;

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.Utils.ImageCollection ils_Toolbar;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
		private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCatType;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
		private DevExpress.XtraGrid.Columns.GridColumn colDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colGross;
		private DevExpress.XtraGrid.Columns.GridColumn colTax;
		private DevExpress.XtraGrid.Columns.GridColumn colNet;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repShare;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNominal;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colAccountNo;
		private System.ComponentModel.IContainer components;

		public frmPtaxIrishBankInterest(string strTax)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			if(strTax=="No")
				this.Text="Schedule - Bank Interest Received [Without Tax]";
			else
				this.Text="Schedule - Bank Interest Received ";
           
			// With a marital status of zero or less the Self/Spouse combo offers only "Self".
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) <= 0)
				repType.Items.Remove("Spouse");
			
			objConnection=BriteRel.Conn;
			// These stay zero for Spouse when the spouse query below is skipped.
			dblTotSelfNet = dblTotSpouseNet = dblTotSelfTax = dblTotSpouseTax = 0;
			dblTotSelfGross = 0;
			dblTotSpouseGross  = 0;
			strIsTax=strTax;
			// The typed columns have to exist before SelectData fills the table.
			CreateDataTable();
			SelectData();
			SelectSUMData("Self");
			// The Spouse totals are read only when the marital status is at least 1, the same test
			// SaveData applies after saving.
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) >= 1)
				SelectSUMData("Spouse");


			// Padding runs after loading so that it counts the loaded rows; for example 12 saved
			// rows get 38 blank rows.
			FillBlankRowinGrid();
			grd_CostCentreBudget.DataSource = dtblNomLedger;
			// In read-only mode the Save button only closes the form, and btnSave_ItemClick checks
			// the same flag.
			if(BriteRel.CheckOut=="Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btnSave.Caption = "Close";
			}
			// Without tax only Gross is entered, so the Tax and Net columns are hidden and the
			// form is narrowed to match.
			if(strIsTax=="No")
			{
				colTax.VisibleIndex=-1;
				colNet.VisibleIndex=-1;
                this.Width = 690;

			}
			RptFunc = new ReportFunctions();
		}

		/// <summary>
		/// Defines the ten grid-bound columns; SelectData runs select *, so any other columns the
		/// query returns are added to the table by the adapter's Fill.
		/// </summary>
		private void CreateDataTable()
		{
			dtblNomLedger = new DataTable();
			dtblNomLedger.Columns.Add("ID", System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("ClientID", System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("PTaxYearID", System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("Description", System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("AccountNo", System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("CatType", System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("TranDate", System.Type.GetType("System.DateTime"));
			dtblNomLedger.Columns.Add("Gross", System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Tax", System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Net", System.Type.GetType("System.Double"));
		}

		/// <summary>
		/// Keeps at least 50 rows in the grid so the user can type straight into empty lines;
		/// SaveData skips these blanks.
		/// </summary>
		private void FillBlankRowinGrid()
		{
			try
			{
				// With 50 or more rows nothing is added, for example 60 loaded rows give a
				// negative count and the method returns.
				int intNumRowsToFill = 50 - dtblNomLedger.Rows.Count;
				if(intNumRowsToFill <= 0)
					return;
				// Any exception while adding rows is swallowed, leaving the table with the rows it
				// already holds.
				for (int i = 0;i < intNumRowsToFill;i++)
					dtblNomLedger.Rows.Add(new object[11]);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sums Gross, Tax and Net of the saved rows of one person ("Self" or anything else, which
		/// is treated as Spouse) into the matching public totals.
		/// </summary>
		private void SelectSUMData(string strCatType)
		{
			SqlDataReader objReader = null;
			// A new connection is always closed, so the state test always leads to Open.
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if(objConnection.State == ConnectionState.Closed)
				objConnection.Open();
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			string strSQL;
			strSQL = "select Sum(Tax) as TotTax, Sum(Gross) as TotGross, Sum(Net) as TotNet from PTaxSecheduleBankInterest "
				+"where clientid  = "+ BriteRel.ClientID.ToString();
			strSQL = strSQL +"  and PTaxYearID = " + BriteRel.PTaxYearID.ToString()
				+" AND CatType=@CatType and WithTax=@WithTax" ;
			objCommand.CommandText = strSQL;
			AddCharParameter(objCommand, "@CatType", strCatType);
			AddCharParameter(objCommand, "@WithTax", strIsTax);
            objReader= objCommand.ExecuteReader();
			// An aggregate query always returns one row; when no rows match, the sums are NULL and
			// each total is set to 0 instead.
			if(objReader.Read())
			{
				if(!Convert.IsDBNull(objReader["TotGross"]))
				{
					if(strCatType =="Self")
						dblTotSelfGross = SetDoubleValue(objReader["TotGross"]);
					else
						dblTotSpouseGross = SetDoubleValue(objReader["TotGross"]);
				}
				else
					if(strCatType =="Self")
					dblTotSelfGross =0;
				else
					dblTotSpouseGross =0;




				if(!Convert.IsDBNull(objReader["TotNet"]))
				{
					if(strCatType =="Self")
						dblTotSelfNet = SetDoubleValue(objReader["TotNet"]);
					else
						dblTotSpouseNet = SetDoubleValue(objReader["TotNet"]);
				}
				else
					if(strCatType =="Self")
						dblTotSelfNet =0;
				else
					dblTotSpouseNet =0;

				if(!Convert.IsDBNull(objReader["TotTax"]))
				{
					if(strCatType =="Self")
						dblTotSelfTax = SetDoubleValue(objReader["TotTax"]);
					else
						dblTotSpouseTax = SetDoubleValue(objReader["TotTax"]);
				}
				else
					if(strCatType =="Self")
					dblTotSelfTax =0;
				else
					dblTotSpouseTax =0;
			}
			// The reader is closed before the command and the connection are released.
			objReader.Close();
			objCommand.Dispose();
			objConnection.Close();
		}
		/// <summary>
		/// Loads the saved rows of the current client, year and WithTax flag into dtblNomLedger in
		/// ID order.
		/// </summary>
		private void SelectData()
		{
			
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if(objConnection.State == ConnectionState.Closed)
				objConnection.Open();
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			System.Data.SqlClient.SqlDataAdapter objAdapter = new System.Data.SqlClient.SqlDataAdapter(objCommand);
			string strSQL;
			strSQL = "select * from PTaxSecheduleBankInterest where clientid  = "+ BriteRel.ClientID.ToString();
			strSQL = strSQL +"  and PTaxYearID = " + BriteRel.PTaxYearID.ToString() +" and WithTax=@WithTax" ;
			strSQL +=" order by ID";
			objCommand.CommandText = strSQL;
			AddCharParameter(objCommand, "@WithTax", strIsTax);
			// Fill appends to the table's existing rows, so it is called once, before the blank
			// padding is added.
			objAdapter.Fill(dtblNomLedger);
			objCommand.Dispose();
			objConnection.Close();
		}

		/// <summary>
		/// Starts every opening with no pending changes, whatever happened while the data was
		/// loaded.
		/// </summary>
		private void frmPtaxIrishDividends_Load(object sender, System.EventArgs e)
		{
			boolChanged = false;
		}

		/// <summary>
		/// Marks the form changed, fills in defaults for a newly started row, then recomputes Net
		/// and the footer sums.
		/// </summary>
		private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if(e.Value == null)
				return;
			boolChanged = true;
			if(e.Column == colDescription)
			{
				// An empty Gross cell marks a blank padded row being used for the first time; it
				// gets today's date, "Self" and zero amounts so Calculate and SaveData see
				// numbers.
				if(GetCellValue(gvw_CostCentre.FocusedRowHandle,colGross).Trim()=="" && gvw_CostCentre.FocusedRowHandle>=0)
				{
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colAccountNo,"");
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colGross,0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colTax,0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colNet,0);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colDate,System.DateTime.Now.Date);
					gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colCatType,"Self");
				}
			}
			// Net is Calculate's output, so a change to Net itself does not recompute it.
			if(e.Column!=colNet)
				Calculate(gvw_CostCentre.FocusedRowHandle);
			// Refreshes the footer sums shown under Gross, Tax and Net.
			gvw_CostCentre.UpdateTotalSummary();
		}

		/// <summary>
		/// Escape closes the form, which runs the unsaved-changes prompt; Enter fills empty cells
		/// with defaults and, on the last entry column, wraps focus to the next row.
		/// </summary>
		private void grd_CostCentreBudget_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int intFocuseRow;
			intFocuseRow = gvw_CostCentre.FocusedRowHandle;
			if(e.KeyData == Keys.Escape)
			{
				this.Close();
				return;
			}
			else if (e.KeyData == Keys.Enter)
			{
				// The last entry column is Gross without tax and Net with tax, because Tax and Net
				// are hidden in the "No" mode.
				if(strIsTax =="No")
				{
					if(gvw_CostCentre.FocusedColumn == colGross)
					{
						try
						{
							// The try/catch covers the case where no editor is active, which makes
							// ActiveEditor null.
							if(gvw_CostCentre.ActiveEditor.Text.ToString()=="" && gvw_CostCentre.FocusedRowHandle >=0)
								gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colGross,0);
						}
						catch{}
						// From the new-item row at the bottom, focus goes back to the first row
						// instead of moving past the end.
						if(gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle))
							gvw_CostCentre.MoveFirst();
						else
							gvw_CostCentre.MoveNext();

						gvw_CostCentre.FocusedColumn = colDescription;
					}
				}
					//if the user press the Enter Button and the focuse column is Net then move the focus to the colDescription column
					//if the row handle is in the New Row then focuse the row handle to the first record
				else
				{
					if(gvw_CostCentre.FocusedColumn ==colNet)
					{
						try
						{
							if(gvw_CostCentre.ActiveEditor.Text.ToString()=="" && gvw_CostCentre.FocusedRowHandle >=0)
								gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colNet,0);
						}
						catch{}
						if(gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle))
							gvw_CostCentre.MoveFirst();
						else
							gvw_CostCentre.MoveNext();
						gvw_CostCentre.FocusedColumn = colDescription;
					}
				}
				// In the with-tax mode an empty Gross cell becomes 0 on Enter; in the "No" mode
				// focus has already moved to Description above.
				if(gvw_CostCentre.FocusedColumn == colGross)
				{
					try
					{
						if(gvw_CostCentre.ActiveEditor.Text.ToString()=="" && gvw_CostCentre.FocusedRowHandle >=0)
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colGross,0);
					}
					catch{}
				}

				// An empty Date cell becomes today's date on Enter.
				if(gvw_CostCentre.FocusedColumn == colDate)
				{
					try
					{
						if(gvw_CostCentre.ActiveEditor.Text.ToString()=="" && gvw_CostCentre.FocusedRowHandle >=0)
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colDate,System.DateTime.Now.Date);
					}
					catch{}
				}
				// Clearing Self/Spouse and pressing Enter resets the whole row to the defaults
				// that CellValueChanged gives a new row.
				if(gvw_CostCentre.FocusedColumn == colCatType)
				{
					try
					{

						if(gvw_CostCentre.ActiveEditor.Text.ToString()=="")
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colAccountNo,"");
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colDate,System.DateTime.Now.Date);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colGross,0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colTax,0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colNet,0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle,colCatType,"Self");
						}
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// Writes Net = Gross - Tax into the given row, treating empty cells as 0; for example
		/// Gross 250.00 and Tax 50.00 give Net 200.00.
		/// </summary>
		private void Calculate(int intFocuseRow)
		{
			if (GetCellValue(intFocuseRow,colGross) == "") dblGross = 0;
			else dblGross = SetDoubleValue(GetCellValue(intFocuseRow,colGross));
			if (GetCellValue(intFocuseRow,colTax) == "") dblTax = 0;
			else dblTax = SetDoubleValue(GetCellValue(intFocuseRow,colTax));
			// Without tax the Tax cell holds 0, so Net equals Gross.
			dblNet = dblGross-dblTax;
			gvw_CostCentre.SetRowCellValue(intFocuseRow,colNet,dblNet);
		}

		/// <summary>
		/// Key filter for amount cells: it lets through digits, one '.', backspace (char 8) and a
		/// leading '-', and refuses a further digit once two digits follow the point.
		/// </summary>
		private void MaskDecimal(System.Windows.Forms.KeyPressEventArgs e)
		{
			// A null editing value throws on ToString and leaves the text empty.
			string strVal = "";
			try 
			{
				strVal = gvw_CostCentre.EditingValue.ToString();
			}
			catch {}

			// A point cannot be the first character typed.
			if(e.KeyChar == '.'  && strVal.Length  == 0)
			{
				e.Handled = true;
				return;
			}
			//Rules are: 

			//there must be only two decimal values 
			int decimalToRightOfDecimalPointMax = 2;
			//there are no decimals by default
			int decimalToRightOfDecimalPointCount = 0;
			//get the index of where the decimal point exists in our string 
			int indexOfDecimalPoint = strVal.IndexOf('.', 0, strVal.Length );
			//if that is greater than 0 (indicates we currently have a decimal point) 
			if (indexOfDecimalPoint >= 0 && (indexOfDecimalPoint + decimalToRightOfDecimalPointMax) < strVal.Length && strVal != "0.00" && e.KeyChar != 8 && decimalToRightOfDecimalPointCount > (indexOfDecimalPoint - 1))
			{
				//we do not accept any more user key presses 
				e.Handled = true;
				return;
			}
				//in this case "e" represents the key the user just pressed 
			else if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
			{
				//if the user presses a decimal point (".") 
				if (e.KeyChar == '.' && strVal.IndexOf('.', 0, strVal.Length) >= 0)
				{
					//do not accept key 
					e.Handled = true;
					return;
				}
				//if the user just pressed a negative symbol 
				else if (e.KeyChar == '-')
				{
					//if the string already has a negative symbol 
					//do not accept kepress, otherwise the program would allow "--" 
					if (strVal.IndexOf('-', 0, strVal.Length) == 0)
					{
						//do not accept key 
						e.Handled = true;
						return;
					}
						//otherwise the user input is okay and the program allows for the negative 
						//symbol to exist 
					else
						strVal = "";
				}
				// With text "12.34" the point is at 2 and the length 5 is more than 4, so a digit
				// is refused; "12.3" has length 4 and accepts one more digit.
				int indexOfDecimalPoint1 = strVal.IndexOf('.', 0, strVal.Length);
				if (indexOfDecimalPoint1 > 0 && strVal.Length > indexOfDecimalPoint1 + 2 && char.IsDigit(e.KeyChar))
				{
					//do not accept key 
					e.Handled = true;
					return;
				}
			e.Handled = false;
			}
			else
				e.Handled = true;
		}

		/// <summary>
		/// Returns the cell as text, or "" when the cell is null or when the grid's focused row
		/// handle is negative, as it is on the new-item row.
		/// </summary>
		private string GetCellValue(int intRowIndex,DevExpress.XtraGrid.Columns.GridColumn Column)
		{
			if (gvw_CostCentre.FocusedRowHandle < 0) 
				return "";
			if (gvw_CostCentre.GetRowCellValue(intRowIndex,Column) == null) 
				return "";
			else 
				return gvw_CostCentre.GetRowCellValue(intRowIndex,Column).ToString();
		}
		
		/// <summary>
		/// Attached to repShare: '.' and '-' are refused before MaskDecimal, so only digits and
		/// backspace pass.
		/// </summary>
		private void repAmountEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar  == '.')
			{
				e.Handled = true;
				return;
			}
			if(e.KeyChar  == '-')
			{
				e.Handled = true;
				return;
			}
			MaskDecimal(e);
		}
		/// <summary>
		/// Adds a DateTime parameter and sends NULL for any date in year 1, such as the
		/// DateTime(1,1,1) that SetDateTimeValue returns for an empty or unreadable date.
		/// </summary>
		public static void AddDateParameter(SqlCommand objCmd, string strParameterName, System.DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year>1 ? dtValue : (object) DBNull.Value;
		}

		/// <summary>
		/// Adds a VarChar parameter; a null value is sent as an empty string.
		/// </summary>
		public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = strValue.Length>0 ? strValue : "";
			}

		}

		public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

		public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Decimal));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}

		private bool IsValidData()
		{
			return true;
		}

		private double SetDoubleValue(object Val)
		{
			double ret=0;
			try
			{
				ret = Convert.ToDouble(Val);
			}
			catch {}
			return ret;
		}

		/// <summary>
		/// Replaces the saved rows for this client, year and WithTax flag with the grid's non-blank
		/// rows, then reloads the totals; it returns false only when an insert fails.
		/// </summary>
		private bool SaveData()
		{
			Cursor.Current = Cursors.WaitCursor;
			if (!IsValidData())
				return false;
			// With no edits nothing is written and the totals are not reloaded.
			if(!boolChanged)
				return true;
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			objConnection.Open();
			// The delete and every insert share this transaction, so nothing is committed until
			// all rows have been inserted.
			objTransaction = objConnection.BeginTransaction();
			objCommand = new SqlCommand();
			objCommand.Transaction = objTransaction;
			objCommand.Connection = objConnection;
			string strSQL = "";
			// Only rows with the same WithTax flag are removed; rows saved in the other mode stay.
			strSQL = "Delete from PTaxSecheduleBankInterest Where ClientID =" +BriteRel.ClientID.ToString();
			strSQL = strSQL +" and PTaxYearID =" + BriteRel.PTaxYearID.ToString() +" and WithTax=@WithTax" ;
			objCommand.CommandText = strSQL;
			AddCharParameter(objCommand, "@WithTax", strIsTax);
			objCommand.ExecuteNonQuery();

			// ID is not written, so the rows are written back without the IDs they were loaded
			// with.
			strSQL = "INSERT INTO PTaxSecheduleBankInterest ";
			strSQL +="(ClientID,PTaxYearID,CatType,Description,AccountNo,TranDate,Gross,Tax,Net,WithTax,CreatedBy,CreatedOn) ";
			strSQL +="Values (@ClientID,@PTaxYearID,@CatType,@Description,@AccountNo,@TranDate,@Gross,@Tax,@Net,@WithTax, @CreatedBy,@CreatedOn) ";
			objCommand.CommandText = strSQL;
			foreach(DataRow dr in dtblNomLedger.Rows)
			{
				// A row is saved when it has a description or a positive Gross, Tax or Net; padded
				// blank rows fail every test and are skipped.
				if(dr["Description"].ToString() !="" || SetDoubleValue(dr["Gross"].ToString()) > 0 || SetDoubleValue(dr["Tax"].ToString()) > 0 || SetDoubleValue(dr["Net"].ToString()) > 0)
				{
					// The command is reused for each row, so the parameters of the delete and of
					// the previous row are removed before new ones are added.
					objCommand.Parameters.Clear();
					AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
					AddIntParameter(objCommand, "@PTaxYearID" ,BriteRel.PTaxYearID);
					AddCharParameter(objCommand, "@Description", dr["Description"].ToString());
					AddCharParameter(objCommand, "@AccountNo", dr["AccountNo"].ToString());
					AddCharParameter(objCommand, "@CatType", dr["CatType"].ToString());
					// An empty date cell becomes DateTime(1,1,1) here and NULL in
					// AddDateParameter.
					AddDateParameter(objCommand, "@TranDate", SetDateTimeValue(dr["TranDate"].ToString()));
					AddDoubleParameter(objCommand, "@Gross", SetDoubleValue(dr["Gross"].ToString()));
					AddDoubleParameter(objCommand, "@Tax", SetDoubleValue(dr["Tax"].ToString()));
					AddDoubleParameter(objCommand, "@Net", SetDoubleValue(dr["Net"].ToString()));
					AddCharParameter(objCommand, "@WithTax", strIsTax);
					AddIntParameter(objCommand, "@CreatedBy",BriteRel.StaffID);
					AddDateParameter(objCommand, "@CreatedOn", System.DateTime.Now);
					// An insert failure is shown and the whole save is rolled back, so the
					// previously saved rows are kept.
					try
					{
						objCommand.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());
						objTransaction.Rollback();
						objConnection.Close();
						return false;
					}
					objCommand.Parameters.Clear();
				}
			}
			objTransaction.Commit();
			objConnection.Close();
			boolChanged = false;
			bool returnValue = true;
            
			// The totals are read back from the committed rows so the public totals match what was
			// saved.
			SelectSUMData("Self");
			if(RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) >= 1)
				SelectSUMData("Spouse");
			return returnValue;
		}

		/// <summary>
		/// Parses a date, falling back to DateTime(1,1,1), which AddDateParameter turns into NULL.
		/// </summary>
		private static System.DateTime SetDateTimeValue(object Val)
		{
			System.DateTime ret = new System.DateTime(1,1,1);
			try
			{
				ret = Convert.ToDateTime(Val);
			}
			catch {}
			return ret;
		}

		/// <summary>
		/// Delete is enabled only while the focused row has a non-blank Bank description.
		/// </summary>
		private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			string strDescription = "";
			int intRow = gvw_CostCentre.FocusedRowHandle;
			try
			{
				strDescription = GetCellValue(intRow,colDescription);
			}
			catch
			{
				strDescription = "";
			}
			if (strDescription.Trim().Length > 0)
				btnDelete.Enabled = true;
			else
				btnDelete.Enabled = false;
		}

		/// <summary>
		/// The same rule as the column handler, checked for the newly focused row.
		/// </summary>
		private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			string strDescription = "";
			try
			{
				strDescription = GetCellValue(e.FocusedRowHandle,colDescription);
			}
			catch
			{
				strDescription = "";
			}
			if (strDescription.Trim().Length > 0)
				btnDelete.Enabled = true;
			else
				btnDelete.Enabled = false;
		}

		/// <summary>
		/// Removes the focused row from the grid's table only; the database changes at the next
		/// SaveData, which rewrites all rows.
		/// </summary>
		private void DeleteRow()
		{
			int intRow = 0;
			intRow = gvw_CostCentre.FocusedRowHandle;
			if ( intRow < 0)
				return;
			// A row with neither description nor Self/Spouse has nothing to delete.
			if (GetCellValue(intRow,colDescription) == "" && GetCellValue(intRow,colCatType) == "") 
				return;
			if (!RelateMessage.MsgDelete())
				return;
			// Focus moves up one row before the delete so it lands on a row that still exists.
			if (intRow > 0)
				gvw_CostCentre.FocusedRowHandle = intRow -1;
			// The row handle is used as the table index; sorting is turned off on every column, so
			// handles follow table order.
			dtblNomLedger.Rows[intRow].Delete();
			// AcceptChanges removes the row from the table at once, so later index lookups and
			// SaveData's loop do not meet a deleted row.
			dtblNomLedger.AcceptChanges();
			// Tops the grid back up to 50 rows after the removal.
			FillBlankRowinGrid();
			boolChanged = true;
		}

		/// <summary>
		/// HideEditor drops any value still being typed, so the deletion acts on the stored row.
		/// </summary>
		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (gvw_CostCentre.ActiveEditor != null)
				gvw_CostCentre.HideEditor();
			DeleteRow();
		}

		private void frmPtaxIrishDividends_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// CloseEditor posts the value still being typed into the row before the change check.
			if (gvw_CostCentre.ActiveEditor != null)
				gvw_CostCentre.CloseEditor();
			// Yes saves and keeps the form open if the save fails, No closes without saving, and
			// Cancel keeps the form open.
			if(boolChanged)
			{
				DialogResult result;
				result = RelateMessage.MsgSaveChanges();
				if(result == DialogResult.Yes)
				{
					if(!SaveData())
					{
						if(grd_CostCentreBudget.IsFocused)
							grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
						e.Cancel=true;
						return;
					}
					else
						DialogResult=DialogResult.OK;
				}
				else if(result == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			// The table is disposed and the form's size and position are saved only when the close
			// goes ahead.
			dtblNomLedger.Dispose();
			SaveFrmDimensions saveParameters = new SaveFrmDimensions();
			saveParameters.SaveParameters(this);
		}

		/// <summary>
		/// Builds and shows a preview of the saved rows for the current mode, retrying once if an
		/// exception is raised.
		/// </summary>
		private void PrintPreview()
		{
			Cursor.Current = Cursors.WaitCursor;
			
			ReportsSource RptSource = new ReportsSource();
			ReportStruct = new SetupStruct[200];		//ReportStruct is the report object structure array to preview the reports(without field selction)
			SourceStruct = new SetupStruct[200];		//SourceStruct contain the active datasouce to the ReportStruct.(Only Passing Parameters)
			// The report name picks the report setup loaded by FillStruct, so each WithTax mode
			// has its own report.
			if (strIsTax == "Yes")
			{ 
				strPerentReport = "Schedule of Bank Interest Received";
				strReportName   = "Schedule of Bank Interest Received";
			}
			else
			{
				strPerentReport = "Schedule of Bank Interest Received (Without DIRT)";
				strReportName   = "Schedule of Bank Interest Received (Without DIRT)";
			}
			RptSource.FillStruct(strReportName);			//Fill the report setup structure array,using the selected report name
			RptSource.RptStruct.CopyTo(SourceStruct,0);		//The Complete structure array copy to the report source parameters 
			RptSource.RptStruct.CopyTo(ReportStruct,0);		//The Complete structure array copy to the report structure parameters.
			// The first exception shows its message and runs the loop again; a second exception
			// shows its message and leaves the loop.
			int intFailCount = 0;
			while (true)
			{
				try
				{		
					RptFunc.ReportStructCurrent = ReportStruct;
					RptFunc.ReportNameToPreview = "";
					DataSet ds = new DataSet();
					ds = SelectReportData();
					// The check is made against the database rows, so nothing is previewed until
					// at least one row has been saved.
					if (ds.Tables[0].Rows.Count <= 0)
					{ 
						RelateMessage.MsgInformation("No Data Found");
						return;
					}
					AssignValuesToReportFunction();
					ReportDividends RptObjDetail=new ReportDividends();
					frmReportPreview frm=new frmReportPreview();
					RptFunc.PreviewXtraReport(strReportName,strReportName,strReportName,strReportName,false,ReportStruct,RptObjDetail);
					frm.printControl1.PrintingSystem=RptFunc.rp.PrintingSystem;
					RptFunc.rp.DataSource = ds;			//pass the Dataset to the report
					RptFunc.rp.ShowPreviewMarginLines=false;
					RptFunc.rp.CreateDocument();	
					frm.printControl1.ShowPageMargins=false;
					frm.WindowState=FormWindowState.Maximized;
					frm.ShowDialog();				
					frm.Dispose();
				}	
				catch (Exception Ex)
				{
					RelateMessage.MsgError(Ex.Message);				//other exceptions like locations ,permissions etc.
					if (intFailCount <= 0)
					{
						intFailCount = 1;
						continue;
					}
				}
				break;
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Runs the same query as SelectData into a new DataSet for the report.
		/// </summary>
		private DataSet SelectReportData()
		{
			DataSet ds= new DataSet();
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if(objConnection.State == ConnectionState.Closed)
				objConnection.Open();
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			System.Data.SqlClient.SqlDataAdapter objAdapter = new System.Data.SqlClient.SqlDataAdapter(objCommand);
			string strSQL = "";
			strSQL = "select * from PTaxSecheduleBankInterest where clientid  = "+ BriteRel.ClientID.ToString();
			strSQL = strSQL +"  and PTaxYearID = " + BriteRel.PTaxYearID.ToString();
			strSQL = strSQL +" and WithTax=@WithTax" ;
			strSQL +=" order by ID";
			objCommand.CommandText = strSQL;
			AddCharParameter(objCommand, "@WithTax", strIsTax);
			objAdapter.Fill(ds);
			// Fill names the table "Table" by default; it is renamed before the DataSet is handed
			// to the report.
			ds.Tables[0].TableName = "RptTable";
			objCommand.Dispose();
			objConnection.Close();
			return (ds);
		}

		/// <summary>
		/// Sets the report options: grouping by Self/Spouse only, no sorting, no group headings or
		/// page breaks, and the client and tax year captions.
		/// </summary>
		private void AssignValuesToReportFunction()
		{//This Function is implying values which are required for versatile printing
			RptFunc.strMainSort = "";//Main Sort of the report
			RptFunc.strSubSort = "";//Subsort of the report
			RptFunc.strTotals = "";//ther fields to summarize the report
			RptFunc.strGH1 = "CatType";//groupC by fields
			RptFunc.strGH2 = "";//groupC by fields
			RptFunc.strSubSubSort = "";
			RptFunc.strGH3 = "";//groupC by fields
			RptFunc.strMainSortByCaption = "";//caption
			RptFunc.strSubSortByCaption = "";//caption to sorted by
			RptFunc.strSubSubSortByCaption = "";//caption to sorted by
			RptFunc.boolGH1 = false;//active group header one
			RptFunc.boolGH2 = false;//active group header two
			RptFunc.boolGH3 = false;//active group header three
			RptFunc.boolGroup1Active = false;
			RptFunc.boolGroup2Active = false;
			RptFunc.boolGroup3Active = false;
			RptFunc.boolPageBreak1 = false;
			RptFunc.boolPageBreak2 = false;
			RptFunc.boolPageBreak3 = false;
			RptFunc.boolDisplayHeading1 = false;
			RptFunc.boolDisplayHeading2 = false;
			RptFunc.boolDisplayHeading3 = false;
			String strClientName;
			string strClientCode = RelateFunctions.GetString("Client", "Code", BriteRel.ClientID);
			RptFunc.strSelectionClientCaption = "Client :";
			// The client code and the client name are joined with spaces for the selection
			// caption.
			strClientName = strClientCode  + "      " + BriteRel.ClientName;
			RptFunc.strSelectionClient = strClientName;
			RptFunc.strAccountsYearSelectionCaption = "tAX Year :";
			RptFunc.strAccountsYearSelection =BriteRel.TaxYear.ToString();
		}

		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// PostEditor pushes the cell being typed into the row so it is part of the save.
			gvw_CostCentre.PostEditor();
			// Saving first means the preview, which reads the database, shows what is in the grid;
			// a failed save cancels printing.
			if(!SaveData())
				return;
			// False sends the report to the preview form rather than straight to a printer.
			RptFunc.PrintToPrinter = false;
			PrintPreview();

		}

		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // In read-only mode the button is captioned Close and only closes the form.
            if(BriteRel.CheckOut=="Yes")
			{
				this.Close();
				return;
			}
            // PostEditor keeps the typed value, and HideEditor then closes the editor without
            // discarding it.
            gvw_CostCentre.PostEditor();
			if (gvw_CostCentre.ActiveEditor != null)
				gvw_CostCentre.HideEditor();
			// Setting DialogResult on a modal form closes it, and because SaveData cleared
			// boolChanged, the Closing handler does not prompt again.
			if (SaveData())
				this.DialogResult=DialogResult.OK;
		}

		/// <summary>
		/// Attached to repNominal and filters its keys through MaskDecimal1.
		/// </summary>
		private void repNominal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			MaskDecimal1(e);
		}
		/// <summary>
		/// Works like MaskDecimal but refuses '-' outright and allows three digits after the point:
		/// "1.23" (length 4, point at 1) still accepts a digit, and "1.234" does not.
		/// </summary>
		private void MaskDecimal1(System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar  == '-')
			{
				e.Handled = true;
				return;
			}
			// Unlike MaskDecimal, there is no try/catch around EditingValue here.
			string strVal = gvw_CostCentre.EditingValue.ToString();

			if(e.KeyChar == '.'  && strVal.Length  == 0)
			{
				e.Handled = true;
				return;
			}
			//Rules are: 

			int decimalToRightOfDecimalPointMax = 4;
			//there are no decimals by default
			int decimalToRightOfDecimalPointCount = 0;
			//get the index of where the decimal point exists in our string 
			int indexOfDecimalPoint = strVal.IndexOf('.', 0, strVal.Length );
			//if that is greater than 0 (indicates we currently have a decimal point) 
			if (indexOfDecimalPoint >= 0 && (indexOfDecimalPoint + decimalToRightOfDecimalPointMax) < strVal.Length && strVal != "0.000" && e.KeyChar != 8 && decimalToRightOfDecimalPointCount > (indexOfDecimalPoint - 1))
			{
				//we do not accept any more user key presses 
				e.Handled = true;
				return;
			}
			//in this case "e" represents the key the user just pressed 
			else if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
			{
				//if the user presses a decimal point (".") 
				if (e.KeyChar == '.' && strVal.IndexOf('.', 0, strVal.Length) >= 0)
				{
					//do not accept key 
					e.Handled = true;
					return;
				}
				//if the user just pressed a negative symbol 
				else if (e.KeyChar == '-')
				{
					//if the string already has a negative symbol 
					//do not accept kepress, otherwise the program would allow "--" 
					if (strVal.IndexOf('-', 0, strVal.Length) == 0)
					{
						//do not accept key 
						e.Handled = true;
						return;
					}
					//otherwise the user input is okay and the program allows for the negative 
					//symbol to exist 
					else
						strVal = "";
				}
				// Three digits after the point are allowed, since a digit is refused only when the
				// length exceeds the point index plus 3.
				int indexOfDecimalPoint1 = strVal.IndexOf('.', 0, strVal.Length);
				if (indexOfDecimalPoint1 > 0 && strVal.Length > indexOfDecimalPoint1 + 3 && char.IsDigit(e.KeyChar))
				{
					//do not accept key 
					e.Handled = true;
					return;
				}
				e.Handled = false;
			}
			else
				e.Handled = true;
		}

		/// <summary>
		/// Attached to repAmountEdit, the editor of Gross, Tax and Net: '-' is refused first, so
		/// amounts cannot be made negative from the keyboard, then MaskDecimal limits them to two
		/// decimals.
		/// </summary>
		private void repAmountEdit_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar  == '-')
			{
				e.Handled = true;
				return;
			}
			MaskDecimal(e);
		}
        #region Make ReadOnly

        /// <summary>
        /// Public read-only switch: it disables the whole grid and Delete and relabels Save as
        /// Close; btnSave_ItemClick closes without saving only when BriteRel.CheckOut is "Yes".
        /// </summary>
        public void MakeReadOnly()
        {
            grd_CostCentreBudget.Enabled = false;
            btnSave.Caption = "&Close";
            btnDelete.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPtaxIrishBankInterest));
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
            this.gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repShare = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repNominal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repShare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNominal)).BeginInit();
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
            // ils_Toolbar
            // 
            this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grd_CostCentreBudget);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 42);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(839, 291);
            this.panelControl3.TabIndex = 6;
            // 
            // grd_CostCentreBudget
            // 
            this.grd_CostCentreBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_CostCentreBudget.EmbeddedNavigator.Name = "";
            this.grd_CostCentreBudget.Location = new System.Drawing.Point(2, 2);
            this.grd_CostCentreBudget.MainView = this.gvw_CostCentre;
            this.grd_CostCentreBudget.Name = "grd_CostCentreBudget";
            this.grd_CostCentreBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAmountEdit,
            this.repType,
            this.repDate,
            this.repShare,
            this.repNominal,
            this.repositoryItemTextEdit1});
            this.grd_CostCentreBudget.Size = new System.Drawing.Size(835, 287);
            this.grd_CostCentreBudget.TabIndex = 4;
            this.grd_CostCentreBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvw_CostCentre});
            this.grd_CostCentreBudget.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grd_CostCentreBudget_ProcessGridKey);
            // 
            // gvw_CostCentre
            // 
            this.gvw_CostCentre.Appearance.FixedLine.Options.UseTextOptions = true;
            this.gvw_CostCentre.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gvw_CostCentre.Appearance.FixedLine.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvw_CostCentre.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Window;
            this.gvw_CostCentre.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvw_CostCentre.ColumnPanelRowHeight = 35;
            this.gvw_CostCentre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colAccountNo,
            this.colCatType,
            this.colDate,
            this.colGross,
            this.colTax,
            this.colNet,
            this.colID});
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
            this.colDescription.Caption = "Bank";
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
            this.colDescription.Width = 227;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 250;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colAccountNo
            // 
            this.colAccountNo.Caption = "Account No.";
            this.colAccountNo.FieldName = "AccountNo";
            this.colAccountNo.Name = "colAccountNo";
            this.colAccountNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colAccountNo.OptionsColumn.AllowMove = false;
            this.colAccountNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAccountNo.OptionsFilter.AllowFilter = false;
            this.colAccountNo.Visible = true;
            this.colAccountNo.VisibleIndex = 1;
            this.colAccountNo.Width = 160;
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
            this.colCatType.VisibleIndex = 2;
            this.colCatType.Width = 100;
            // 
            // repType
            // 
            this.repType.AutoHeight = false;
            this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repType.Items.AddRange(new object[] {
            "Self",
            "Spouse"});
            this.repType.Name = "repType";
            this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.colDate.VisibleIndex = 3;
            this.colDate.Width = 82;
            // 
            // repDate
            // 
            this.repDate.AutoHeight = false;
            this.repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDate.Name = "repDate";
            this.repDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colGross
            // 
            this.colGross.AppearanceCell.Options.UseTextOptions = true;
            this.colGross.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGross.Caption = "Gross Interest Received";
            this.colGross.ColumnEdit = this.repAmountEdit;
            this.colGross.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGross.FieldName = "Gross";
            this.colGross.Name = "colGross";
            this.colGross.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colGross.OptionsColumn.AllowMove = false;
            this.colGross.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGross.OptionsFilter.AllowFilter = false;
            this.colGross.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colGross.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGross.Visible = true;
            this.colGross.VisibleIndex = 4;
            this.colGross.Width = 80;
            // 
            // repAmountEdit
            // 
            this.repAmountEdit.AllowFocused = false;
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
            this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress_1);
            // 
            // colTax
            // 
            this.colTax.AppearanceCell.Options.UseTextOptions = true;
            this.colTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTax.Caption = "DIRT deducted";
            this.colTax.ColumnEdit = this.repAmountEdit;
            this.colTax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTax.OptionsColumn.AllowMove = false;
            this.colTax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTax.OptionsFilter.AllowFilter = false;
            this.colTax.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colTax.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 5;
            // 
            // colNet
            // 
            this.colNet.AppearanceCell.Options.UseTextOptions = true;
            this.colNet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNet.Caption = "Net Interest Received";
            this.colNet.ColumnEdit = this.repAmountEdit;
            this.colNet.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNet.FieldName = "Net";
            this.colNet.Name = "colNet";
            this.colNet.OptionsColumn.AllowEdit = false;
            this.colNet.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNet.OptionsColumn.AllowMove = false;
            this.colNet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNet.OptionsFilter.AllowFilter = false;
            this.colNet.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colNet.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNet.Visible = true;
            this.colNet.VisibleIndex = 6;
            this.colNet.Width = 80;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Width = 20;
            // 
            // repShare
            // 
            this.repShare.AllowFocused = false;
            this.repShare.AutoHeight = false;
            this.repShare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repShare.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repShare.MaxLength = 12;
            this.repShare.Name = "repShare";
            this.repShare.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
            // 
            // repNominal
            // 
            this.repNominal.AllowFocused = false;
            this.repNominal.AutoHeight = false;
            this.repNominal.DisplayFormat.FormatString = "##,##0.000";
            this.repNominal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repNominal.EditFormat.FormatString = "##,##0.000";
            this.repNominal.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repNominal.MaxLength = 12;
            this.repNominal.Name = "repNominal";
            this.repNominal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repNominal_KeyPress);
            // 
            // frmPtaxIrishBankInterest
            // 
            this.ClientSize = new System.Drawing.Size(839, 333);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPtaxIrishBankInterest";
            this.Text = "Schedules for Schedule of Bank Interest Received";
            this.Load += new System.EventHandler(this.frmPtaxIrishDividends_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPtaxIrishDividends_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repShare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNominal)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
