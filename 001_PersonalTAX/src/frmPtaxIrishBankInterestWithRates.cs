/*
 * Edits one client's bank interest schedule for a tax year, limited to one with-tax flag and one
 * rate, in a grid bound to the in-memory table dtblNomLedger. The constructor loads stored rows
 * into that table, sums them into the public per-person totals, pads the table to 50 rows and
 * binds it. Grid events then fill defaults on new rows, keep Net equal to Gross minus Tax and set
 * boolChanged. SaveData deletes and reinserts the whole schedule in one transaction and refreshes
 * the totals; it runs from Save, from Print before the preview, and from the closing prompt when
 * boolChanged is set. strIsTax and strRate scope every query, so both must be set before any load,
 * save or report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
namespace Personal_TAX
{
	public partial class frmPtaxIrishBankInterestWithRates : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Rate text taken from the caller, such as "25 %"; it scopes every load, sum and report
		/// query and is written to each row SaveData inserts.
		/// </summary>
		private string strRate;
		/// <summary>
		/// Set by SelectData when no rows exist at strRate and the rows with no rate were loaded
		/// instead; SaveData then widens its delete to cover those rows as well.
		/// </summary>
		private bool boolNoRateLoaded;


		/// <summary>
		/// strTax "No" opens the schedule without tax, and any other value opens it with tax. Calls
		/// run in a fixed order: the table is created before it is filled, and the totals are
		/// summed before the blank rows are added and the table is bound.
		/// </summary>
		public frmPtaxIrishBankInterestWithRates(string strTax, string strRate) :
			 base()
		{
			InitializeComponent();
			this.strRate = strRate;
			if (strTax == "No")
			{
				this.Text = "Schedule - Bank Interest Received [Without Tax]";
			}
			else
			{
				this.Text = "Schedule - Bank Interest Received ";
			}

			// TO REMOVE SPOUSE RECORDS
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0) // Single
			{
				repType.Items.Remove("Spouse");
			}

			// Each query method replaces objConnection with a new connection of its own, so this
			// value is only the starting one.
			objConnection = BriteRel.Conn;
			dblTotSelfNet = dblTotSpouseNet = dblTotSelfTax = dblTotSpouseTax = 0;
			dblTotSelfGross = 0;
			dblTotSpouseGross = 0;

			// Must be set before SelectData and SelectSUMDataWithRate, which both bind it as
			// @WithTax.
			strIsTax = strTax;
			CreateDataTable();
			// Loads the rows for this with-tax flag and rate. If none exist at this rate, it also
			// loads rows with no rate. Those rows are saved under the current rate on the next
			// save, which also deletes the stored rows with no rate.
			SelectData(strRate); // TO SELECT ALL DATA
			// The per-rate totals are zeroed first because SelectSUMDataWithRate leaves them
			// untouched when the stored sum is null.
			dblTotSelfGross23 = 0;
			dblTotSelfGross25 = 0;
			dblTotSelfGross26 = 0;
			dblTotSelfGross28 = 0;
			dblTotSelfGross33 = 0;
			dblTotSelfGross36 = 0;

			dblTotSpouseGross23 = 0;
			dblTotSpouseGross25 = 0;
			dblTotSpouseGross26 = 0;
			dblTotSpouseGross28 = 0;
			dblTotSpouseGross33 = 0;
			dblTotSpouseGross36 = 0;

			SelectSUMDataWithRate("Self", strRate); // TO GET THE TOTAL OF SELF DATA
			// The spouse sum runs only for a status of 1 or more, so for a single client the
			// spouse totals stay at 0.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1) // Married
			{
				SelectSUMDataWithRate("Spouse", strRate); // TO GET TOTAL OF SPOUSE DATA
			}

			FillBlankRowinGrid(); // TO FILL BLANK ROWS IN GRID TO NAKE 50 ROWS
			grd_CostCentreBudget.DataSource = dtblNomLedger; // ASSIGN THE DATASOURCE FOR GRIDVIEW

			// In checked-out mode the Save button only closes the form; see btnSave_ItemClick.
			if (BriteRel.CheckOut == "Yes")
			{
				RelateFunctions.MakeReadOnly(this);
				btnSave.Caption = "Close";
			}

			// A VisibleIndex of -1 hides the column. Calculate still writes Net, and since new
			// rows default Tax to 0, Net then equals Gross.
			if (strIsTax == "No") // MEANS SCHEDULE WITH OUT TAX
			{
				colTax.VisibleIndex = -1;
				colNet.VisibleIndex = -1;
				this.Width = 690; // RESIZE THE FORM
			}
			RptFunc = new ReportFunctions();
		}

		ReportFunctions RptFunc;

		public string strPerentReport = "";
		public string strReportName = "";
		public SetupStruct[] ReportStruct;
		public SetupStruct[] SourceStruct;

		private SqlConnection objConnection;
		private SqlCommand objCommand;
		private SqlTransaction objTransaction;
		private System.Data.DataTable dtblNomLedger; // TO BIND THE DATA FROM DATABASE
		private bool boolChanged; // TO CHECK WHETHER ANY CHANGES IN GRID
		private string strIsTax; // WITH TAX = YES OR NO OF COURSE WITH TAX OR WITHOUT TAX SCHEDULE

		private double dblGross;
		private double dblTax;
		private double dblNet;
		/// <summary>
		/// Per-person totals for the loaded with-tax flag and rate, filled by SelectSUMDataWithRate
		/// and refreshed after each save.
		/// </summary>
		public double dblTotSelfNet;
		public double dblTotSpouseNet;
		public double dblTotSelfTax;
		public double dblTotSpouseTax;
		public double dblTotSelfGross;
		public double dblTotSpouseGross;

		/// <summary>
		/// Gross total per rate. Only the field whose rate matches strRate gets a value; the others
		/// keep the 0 set beforehand.
		/// </summary>
		public double dblTotSelfGross23;
		public double dblTotSelfGross25;
		public double dblTotSelfGross26;
		public double dblTotSelfGross28;
		public double dblTotSelfGross33;
		public double dblTotSelfGross36;

		public double dblTotSpouseGross23;
		public double dblTotSpouseGross25;
		public double dblTotSpouseGross26;
		public double dblTotSpouseGross28;
		public double dblTotSpouseGross33;
		public double dblTotSpouseGross36;
		

		/// <summary>
		/// A select * fill adds any further stored columns, such as Rate and WithTax, because the
		/// adapter adds missing columns by default.
		/// </summary>
		private void CreateDataTable()
		{
			// THIS METHOD IS USED TO CREATE COLUMNS WITH DATATYPES IN DATATABLE
			dtblNomLedger = new DataTable();
			dtblNomLedger.Columns.Add("ID",System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("ClientID",System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("PTaxYearID",System.Type.GetType("System.Int32"));
			dtblNomLedger.Columns.Add("Description",System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("AccountNo",System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("CatType",System.Type.GetType("System.String"));
			dtblNomLedger.Columns.Add("TranDate",System.Type.GetType("System.DateTime"));
			dtblNomLedger.Columns.Add("Gross",System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Tax",System.Type.GetType("System.Double"));
			dtblNomLedger.Columns.Add("Net",System.Type.GetType("System.Double"));
		}

		/// <summary>
		/// Pads the table with empty rows so the grid shows at least 50 editable rows; a table that
		/// already has 50 or more rows is left as it is. Each added row holds only empty values,
		/// and SaveData skips such rows.
		/// </summary>
		private void FillBlankRowinGrid()
		{
			// THIS METHOD IS USED TO ADD THE 50 ROWS IN THE DATATABLE AFTER SELECT RECORDS DONE
			try
			{
				int intRowCount = 50 - dtblNomLedger.Rows.Count;
				if(intRowCount <= 0)
				{
					return;
				}
				for(int i=0; i<intRowCount;i++)
				{
					dtblNomLedger.Rows.Add(new object[11]);
				}
			}
			catch{}
		}

		/// <summary>
		/// Runs one SUM query for a person ("Self" or any other value, which is treated as spouse)
		/// and stores the results in that person's fields.
		/// </summary>
		private void SelectSUMDataWithRate(string strCatType, string rate)
		{
			// THIS METHOD IS SELECT THE SUM OF TAX, GROSS & NET
			SqlDataReader drTax=null;
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if(objConnection.State ==System.Data.ConnectionState.Closed)
			{
				objConnection.Open(); 
			}
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			string strSelect ="select Sum(Tax) as TotTax, Sum(Gross) as TotGross, Sum(Net) as TotNet from PTaxSecheduleBankInterest where clientid  = "+BriteRel.ClientID.ToString();
			strSelect = strSelect + "  and PTaxYearID = "+BriteRel.PTaxYearID.ToString() +" AND CatType=@CatType and WithTax=@WithTax And Rate = @Rate";
			objCommand.CommandText = strSelect;
			AddCharParameter(objCommand, "@CatType", strCatType);
			AddCharParameter(objCommand, "@WithTax", strIsTax);
			AddCharParameter(objCommand, "@Rate", rate.Trim());
			drTax = objCommand.ExecuteReader();
			// SUM over no matching rows still returns one row of nulls, so Read succeeds and the
			// null branches below set Net and Tax to 0.
			if(drTax.Read())
			{
				// When the gross sum is null, no per-rate field is written, which is why callers
				// zero them beforehand.
				if(!Convert.IsDBNull(drTax["TotGross"]))
				{
					if(strCatType == "Self")
					{
						// The rate is trimmed before comparing: "25 % " becomes "25 %" and fills
						// the ...Gross25 field. A rate outside these six fills no gross field.
						if (rate.Trim() == "33 %")
						{
							dblTotSelfGross33 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "23 %")
						{
							dblTotSelfGross23 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "25 %")
						{
							dblTotSelfGross25 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "36 %")
						{
							dblTotSelfGross36 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "26 %")
						{
							dblTotSelfGross26 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "28 %")
						{
							dblTotSelfGross28 = SetDoubleValue(drTax["TotGross"]);
						}
						
					}
					else
					{
						if (rate.Trim() == "33 %")
						{
							dblTotSpouseGross33 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "23 %")
						{
							dblTotSpouseGross23 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "25 %")
						{
							dblTotSpouseGross25 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "36 %")
						{
							dblTotSpouseGross36 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "26 %")
						{
							dblTotSpouseGross26 = SetDoubleValue(drTax["TotGross"]);
						}
						if (rate.Trim() == "28 %")
						{
							dblTotSpouseGross28 = SetDoubleValue(drTax["TotGross"]);
						}
					
					}
				}
				if(!Convert.IsDBNull(drTax["TotNet"]))
				{
					if(strCatType == "Self")
					{
						dblTotSelfNet = SetDoubleValue(drTax["TotNet"]);
					}
					else
					{
						dblTotSpouseNet = SetDoubleValue(drTax["TotNet"]);
					}
				}
				else
				{
					if(strCatType == "Self")
					{
						dblTotSelfNet = 0;
					}
					else
					{
						dblTotSpouseNet = 0;
					}
				}
				if(!Convert.IsDBNull(drTax["TotTax"]))
				{
					if(strCatType == "Self")
					{
						dblTotSelfTax = SetDoubleValue(drTax["TotTax"]);
					}
					else
					{
						dblTotSpouseTax = SetDoubleValue(drTax["TotTax"]);
					}
				}
				else
				{
					if(strCatType == "Self")
					{
						dblTotSelfTax = 0;
					}
					else
					{
						dblTotSpouseTax = 0;
					}
				}
			}
            drTax.Close();
			objCommand.Dispose();
			objConnection.Close();
		}

		/// <summary>
		/// Expects dtblNomLedger to be empty, because the zero-row test below counts every row in
		/// the table after the first Fill.
		/// </summary>
		private void SelectData(string rate)
		{
			// THIS METHOD IS USED TO SELECT DETAILS FROM DATABASE AND BIND IT WITH GRIDCONTROL
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if(objConnection.State ==System.Data.ConnectionState.Closed)
			{
				objConnection.Open(); 
			}
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			SqlDataAdapter dataadapter = new SqlDataAdapter(objCommand);
			string strSelect = "select * from PTaxSecheduleBankInterest where clientid  = "+BriteRel.ClientID.ToString();
			strSelect = strSelect + "  and PTaxYearID = "+BriteRel.PTaxYearID.ToString()+" and WithTax=@WithTax And Rate = @Rate";
			strSelect = strSelect +" order by ID";
			objCommand.CommandText = strSelect;
			AddCharParameter(objCommand, "@WithTax", strIsTax);
			AddCharParameter(objCommand, "@Rate", rate);
			
			dataadapter.Fill(dtblNomLedger);
			int intRowCount	;
			intRowCount = dtblNomLedger.Rows.Count;

			if(intRowCount == 0)
			{
				strSelect = "select * from PTaxSecheduleBankInterest where clientid  = "+BriteRel.ClientID.ToString();
				strSelect = strSelect + "  and PTaxYearID = "+BriteRel.PTaxYearID.ToString()+" and WithTax=@WithTax";
				// The same command is reused; its @Rate parameter stays attached but this text
				// does not refer to it.
				strSelect = strSelect +" And (Rate is null or Rate = '') ";
				boolNoRateLoaded = true;
				strSelect = strSelect + " order by ID";
				objCommand.CommandText = strSelect;			
				dataadapter.Fill(dtblNomLedger);
			}

			objCommand.Dispose();
			objConnection.Close();
		}

		/// <summary>
		/// Clears any flag raised by cell events while the grid was being bound.
		/// </summary>
		private void frmPtaxIrishDividends_Load(object sender, System.EventArgs e)
		{
			boolChanged = false;
		}

		#region EventHandler

		/// <summary>
		/// Marks the form dirty, fills defaults on a new row and keeps Net in step with Gross and
		/// Tax.
		/// </summary>
		private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if(e.Value == null)
			{
				// USED BECAUSE ONLOAD CellValueChanged IS OCCURRING
				return;
			}
			boolChanged = true;	
			// The first Description typed on a row with no Gross fills the row's other cells:
			// empty account, zero amounts, today's date, and "Self".
			if (e.Column == colDescription && GetCellValue(gvw_CostCentre.FocusedRowHandle, colGross).Trim() == "" && gvw_CostCentre.FocusedRowHandle >=0)
			{
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colAccountNo, "");
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax, 0);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNet, 0);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, DateTime.Now.Date);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
			}
			// Calculate writes the Net cell itself, so a change to Net does not start another
			// calculation.
			if(e.Column != colNet)
			{
				Calculate(gvw_CostCentre.FocusedRowHandle);
			}

			// Refreshes the footer sums for Gross, Tax and Net after the row changes.
			gvw_CostCentre.UpdateTotalSummary();
		}
		
		/// <summary>
		/// Escape closes the form, which runs the save prompt in the Closing handler; Enter on the
		/// last visible amount column wraps focus to the Bank column, and Enter on an empty cell
		/// fills a default.
		/// </summary>
		private void grd_CostCentreBudget_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (e.KeyData == Keys.Escape)
			{
				// CLOSES THE FORM WHEN ESCAPE KEY IS PRESSED
				Close();
			}

			// The last visible amount column is Gross without tax and Net with tax.
			if(e.KeyData == Keys.Return)
			{
				// SET THE COLUMN BASED ON THE STRISTAX VALUE
				if(strIsTax == "No")
				{
					if(gvw_CostCentre.FocusedColumn== colGross)
					{
						try
						{
							// If no text editor is open, the as cast yields null and the exception
							// is swallowed, so nothing is written.
							if((gvw_CostCentre.ActiveEditor as DevExpress.XtraEditors.TextEdit).Text.ToString() == "" 
								&& gvw_CostCentre.FocusedRowHandle >=0)
								gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0);
						}
						catch{}
						// Enter on the new-item row goes back to the first row; elsewhere it moves
						// to the next row.
						if(gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle) == true)
						{
							gvw_CostCentre.MoveFirst();
						}
						else
						{
							gvw_CostCentre.MoveNext();
						}
						gvw_CostCentre.FocusedColumn = colDescription;
					}
				}
				else
				{
					if(gvw_CostCentre.FocusedColumn== colNet)
					{
						try
						{
							if((gvw_CostCentre.ActiveEditor as DevExpress.XtraEditors.TextEdit).Text.ToString() == "" 
								&& gvw_CostCentre.FocusedRowHandle >=0)
								gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNet, 0);
						}
						catch{}
						if(gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle) == true)
						{
							gvw_CostCentre.MoveFirst();
						}
						else
						{
							gvw_CostCentre.MoveNext();
						}
						gvw_CostCentre.FocusedColumn = colDescription; // TO CHANGE THE Column TO COLDESCRIPTION IF USER PRESSED ENTER KEY IN LAST COLUMN
					}

				}

				// In the without-tax branch focus has just moved to Description, so this check
				// only acts on the with-tax schedule, where Gross is not the last column.
				if(gvw_CostCentre.FocusedColumn== colGross)
				{
					try
					{
						if((gvw_CostCentre.ActiveEditor as DevExpress.XtraEditors.TextEdit).Text.ToString() == "" 
							&& gvw_CostCentre.FocusedRowHandle >=0)
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0);
					}
					catch{}
				}
				
				// An empty date becomes today's date.
				if(gvw_CostCentre.FocusedColumn== colDate)
				{
					try
					{
						if((gvw_CostCentre.ActiveEditor as DevExpress.XtraEditors.DateEdit).Text.ToString() == "" 
							&& gvw_CostCentre.FocusedRowHandle >=0)
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, DateTime.Now.Date);
					}
					catch{}
				}
				// Clearing the Self/Spouse cell resets the whole row to the same defaults as a new
				// row.
				if(gvw_CostCentre.FocusedColumn== colCatType)
				{
					try
					{
						if((gvw_CostCentre.ActiveEditor as DevExpress.XtraEditors.ComboBoxEdit).Text.ToString() == "")
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colAccountNo, "");
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, DateTime.Now.Date);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax, 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNet, 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
						}
					}
					catch{}
				}
			}
		}

		#endregion EventHandler

		/// <summary>
		/// Reads Gross and Tax from the row, treating empty or null cells as 0, and writes Net
		/// back. GetCellValue returns "" when no row is focused, so Net then becomes 0.
		/// </summary>
		private void Calculate(int intFocuseRow)
		{
			// USED TO DO CALCULATION
			if(GetCellValue(intFocuseRow, colGross) == "")
			{
				dblGross = 0;
			}
			else
			{
				dblGross = SetDoubleValue(GetCellValue(intFocuseRow, colGross));
			}
			if(GetCellValue(intFocuseRow, colTax) == "")
			{
				dblTax = 0;
			}
			else
			{
				dblTax = SetDoubleValue(GetCellValue(intFocuseRow, colTax));
			}
			// For example, Gross 1,000.00 and Tax 330.00 give Net 670.00.
			dblNet = dblGross - dblTax;
			gvw_CostCentre.SetRowCellValue(intFocuseRow, colNet, dblNet);
		}

		/// <summary>
		/// Key filter for two-decimal amounts. Setting e.Handled to true refuses the key; the
		/// checks are made against the editor's current text, not the caret position.
		/// </summary>
		private void MaskDecimal(System.Windows.Forms.KeyPressEventArgs e)
		{
			// THIS METHOD ALLOWS ONLY FOR DECIMALS IN COL SHARES
			string strIsText = "";
			try
			{
				strIsText = (gvw_CostCentre.EditingValue).ToString();
			}
			catch{}
			// A dot is refused as the first character.
			if (e.KeyChar == '.' && strIsText.Length == 0)
			{
				e.Handled = true;
				return;
			}

			int i_AmountDecimals = 2; 
			int sPos = 0; 
			int CursPos = strIsText.IndexOf('.', 0, strIsText.Length); 
			// Since sPos is 0, this holds only when the dot is at index 0; for example ".12"
			// refuses every key except backspace (8).
			if (CursPos >= 0 && CursPos + i_AmountDecimals < strIsText.Length && strIsText != "0.00" && e.KeyChar != 8 && sPos > CursPos - 1)
			{
				e.Handled = true;
				return;
			}
			if (char.IsDigit(e.KeyChar) 
				|| e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
			{
				if (e.KeyChar == '.' && strIsText.IndexOf('.', 0, strIsText.Length) >= 0)
				{
					e.Handled = true;
					return;
				}
				// A second minus is refused. Otherwise the text is treated as empty so the decimal
				// check below cannot block the sign.
				if(e.KeyChar == '-')
				{
					if(strIsText.IndexOf('-', 0, strIsText.Length) == 0)
					{
						e.Handled = true;
						return;
					}
					else
					{
						strIsText="";
					}
				}
				// Once two digits follow the dot, digits are refused: for "12.34", Pos is 2 and
				// the length 5 is more than 4.
				int Pos = strIsText.IndexOf('.', 0, strIsText.Length);
				if (Pos > 0 && strIsText.Length > Pos + 2 && char.IsDigit(e.KeyChar))
				{
					e.Handled = true;
				}
				else
				{
                    e.Handled = false;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Returns "" when no row is focused, whichever row is asked for, and when the cell is
		/// null. DBNull cells also give "", because DBNull.ToString() is empty.
		/// </summary>
		private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Columns.GridColumn Column)
		{
			// THIS METHOD IS USED TO RETORN THE CELL VALUE OF FOCUSED ROW
			if (gvw_CostCentre.FocusedRowHandle < 0) //defocused 
				return "";
			else
			{
				if(gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null )
				{
					return "";
				}
				else
				{
					return gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
				}
			}
		}

		/// <summary>
		/// Key handler for repShare: it refuses dot and minus before applying MaskDecimal, so only
		/// whole positive numbers can be typed.
		/// </summary>
		private void repAmountEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '.')
			{
				e.Handled = true;
				return;
			}
			if(e.KeyChar == '-')
			{
				e.Handled = true;
				return;
			}

			MaskDecimal(e);
		}

		/// <summary>
		/// Stores dates in year 1 as NULL; SetDateTimeValue returns 1 January of year 1 for text it
		/// cannot parse, so empty dates are saved as NULL.
		/// </summary>
		public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : Convert.DBNull;
		}

		/// <summary>
		/// A null value becomes an empty string, so the parameter is never DBNull; any other text
		/// is passed unchanged.
		/// </summary>
		public static void AddCharParameter(SqlCommand objCmd,string strParameterName,string strValue)
		{
			if(strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName,System.Data.SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}
			strValue.Trim(); 
			objCmd.Parameters.Add(new SqlParameter(strParameterName,System.Data.SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "" ;
		}

		public static void AddIntParameter(SqlCommand objCmd,string strParameterName ,int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName,System.Data.SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

		public static void AddDoubleParameter(SqlCommand objCmd,string strParameterName,double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName,System.Data.SqlDbType.Decimal));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}

		/// <summary>
		/// The loop body is empty, so this always returns true and never stops a save.
		/// </summary>
		private bool IsValidData()
		{
			int i = 0;
			for(i=0;i<dtblNomLedger.Rows.Count;i++)
			{
				if(( GetCellValue(i, colDescription) != "" ) && ( GetCellValue(i, colCatType) != "" )) 
				{
					// MEANS ALL RECORDS ARE VALID
				}
			}
			return true;
		}

		private double SetDoubleValue(Object Val)
		{
			double temp=0;
			try
			{
				temp = Convert.ToDouble(Val);
			}
			catch{}
			return temp;
		}

		/// <summary>
		/// Returns true when there was nothing to save or the save committed, and false after a
		/// failed insert was rolled back. It opens its own connection and transaction rather than
		/// using the fields of the same name.
		/// </summary>
		private bool SaveData()
		{
			Cursor.Current = Cursors.WaitCursor;
			if(IsValidData() == false)
			{
				return false;
			}
			// Nothing is written when there are no changes, and callers such as Print go on as if
			// the save had succeeded.
			if(boolChanged == false)
			{
				return true;
			}
            var sqlConnectionString = BriteRel.ConnectionString;
            using (var objConnection = new SqlConnection(sqlConnectionString))
            {
                objConnection.Open();
                using (var objTransaction = objConnection.BeginTransaction())
                {

                    #region Creating command
                    var strBuilder = new System.Text.StringBuilder();
                    // Saving replaces every stored row for this client, year, with-tax flag and
                    // rate, and the rows with no rate when those were loaded. The delete and the
                    // inserts share one transaction, so stored IDs are new after each save.
                    strBuilder.AppendFormat("Delete from PTaxSecheduleBankInterest Where ClientID ={0}", BriteRel.ClientID);
                    strBuilder.AppendFormat(" and PTaxYearID ={0} and WithTax=@WithTax And (Rate = @Rate{1})", BriteRel.PTaxYearID, boolNoRateLoaded ? " or Rate is null or Rate = ''" : "");
                    var strDelete = strBuilder.ToString();
                    strBuilder.Clear();
                    strBuilder.Append("INSERT INTO PTaxSecheduleBankInterest ");
                    strBuilder.Append("(ClientID,PTaxYearID,CatType,Description,AccountNo,TranDate,Gross,Tax,Net,WithTax,CreatedBy,CreatedOn,Rate) "); //07-DEC-2022
                    strBuilder.Append("Values (@ClientID,@PTaxYearID,@CatType,@Description,@AccountNo,@TranDate,@Gross,@Tax,@Net,@WithTax, @CreatedBy,@CreatedOn,@Rate) "); //07-DEC-2022
                    #endregion Creating command

                    // An exception from the delete is not caught here; the using block disposes
                    // the uncommitted transaction, which rolls it back.
                    using (var objCommand = new SqlCommand(strDelete, objConnection))
                    {

                        objCommand.Transaction = objTransaction;
                        AddCharParameter(objCommand, "@WithTax", strIsTax);
                        AddCharParameter(objCommand, "@Rate", strRate);
                        objCommand.ExecuteNonQuery();
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strBuilder.ToString();
                        foreach (DataRow dr in dtblNomLedger.Rows)
                        {

                            // A row is kept if it has a Bank name or any positive amount. An empty
                            // padding row is skipped, and a row with no name and a Gross of 50 is
                            // saved.
                            if (dr["Description"].ToString() != "" ||
                                    SetDoubleValue(dr["Gross"].ToString()) > 0 ||
                                    SetDoubleValue(dr["Tax"].ToString()) > 0 ||
                                    SetDoubleValue(dr["Net"].ToString()) > 0)
                            {

                                #region Adding parameters
                                objCommand.Parameters.Clear();
                                AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                                AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                                AddCharParameter(objCommand, "@Description", dr["Description"].ToString());
                                AddCharParameter(objCommand, "@AccountNo", dr["AccountNo"].ToString());
                                AddCharParameter(objCommand, "@CatType", dr["CatType"].ToString());
                                AddDateParameter(objCommand, "@TranDate", SetDateTimeValue(dr["TranDate"].ToString()));
                                AddDoubleParameter(objCommand, "@Gross", SetDoubleValue(dr["Gross"].ToString()));
                                AddCharParameter(objCommand, "@Rate", strRate);
                                AddDoubleParameter(objCommand, "@Tax", SetDoubleValue(dr["Tax"].ToString()));
                                AddDoubleParameter(objCommand, "@Net", SetDoubleValue(dr["Net"].ToString()));
                                AddCharParameter(objCommand, "@WithTax", strIsTax);
                                AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
                                AddDateParameter(objCommand, "@CreatedOn", DateTime.Now);
                                #endregion Adding parameters

                                try
                                {
                                    objCommand.ExecuteNonQuery();
                                }
                                catch (Exception except)
                                {
                                    // After a failed insert boolChanged stays true, so closing the
                                    // form asks to save again.
                                    MessageBox.Show(except.ToString());
                                    objTransaction.Rollback();
                                    return false;
                                }
                                objCommand.Parameters.Clear();

                            }
                        }
                        objTransaction.Commit();
                    }
                    boolChanged = false;

                    #region Reset Gross values
                    // The per-rate totals are zeroed and summed again from the newly committed
                    // rows, for the same reason as in the constructor.
                    dblTotSelfGross23 = 0;
                    dblTotSelfGross25 = 0;
                    dblTotSelfGross26 = 0;
                    dblTotSelfGross28 = 0;
                    dblTotSelfGross33 = 0;
                    dblTotSelfGross36 = 0;

                    dblTotSpouseGross23 = 0;
                    dblTotSpouseGross25 = 0;
                    dblTotSpouseGross26 = 0;
                    dblTotSpouseGross28 = 0;
                    dblTotSpouseGross33 = 0;
                    dblTotSpouseGross36 = 0;

                    SelectSUMDataWithRate("Self", strRate);
                    if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1) // Married
                    {
                        SelectSUMDataWithRate("Spouse", strRate);
                    }

                    #endregion Reset Gross values
                }
            }
			return true;
		}

		/// <summary>
		/// Returns 1 January of year 1 when the value cannot be converted, for example the empty
		/// text of a blank date cell.
		/// </summary>
		private DateTime SetDateTimeValue(Object Val)
		{
			// TO SET THE DATETIME VALUE BY CONVERTING THE OBJECT TO DATETIME
			DateTime temp = new System.DateTime(1,1,1);
			try
			{
				temp = Convert.ToDateTime(Val);
			}
			catch{}
			return temp;
		}

		#region EventHandler

		/// <summary>
		/// Delete is enabled only while the focused row has a Bank name.
		/// </summary>
		private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			string strAcc;
			int intFocusRow;
			intFocusRow = gvw_CostCentre.FocusedRowHandle;
			try
			{
				strAcc = GetCellValue(intFocusRow, colDescription);
			}
			catch
			{
				strAcc = "";
			}
			if(strAcc.Trim().Length >0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Uses the new row handle from the event. GetCellValue still returns "" when the view
		/// reports no focused row.
		/// </summary>
		private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			string strAcc;
			try
			{
				strAcc = GetCellValue(e.FocusedRowHandle, colDescription);
			}
			catch
			{
				strAcc = "";
			}
			if(strAcc.Trim().Length >0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
		}

		#endregion EventHandler

		/// <summary>
		/// Removes the focused row from the table after the user confirms. The stored rows are not
		/// changed until SaveData rewrites the schedule.
		/// </summary>
		private void DeleteRow()
		{

			int fEditHandle = 0;
			fEditHandle = gvw_CostCentre.FocusedRowHandle;
			if (fEditHandle < 0)
				return;
			// A row with no Bank name and no Self/Spouse value counts as empty, so it is not
			// deleted.
			if( GetCellValue(fEditHandle, colDescription) =="" 
				&& GetCellValue(fEditHandle, colCatType) =="")
				return;

			if(RelateMessage.MsgDelete() == false)
			{
				return;
			}
			// Focus moves up one row first, so the grid is not left focused on the row being
			// removed.
			if(fEditHandle >0)
				gvw_CostCentre.FocusedRowHandle = fEditHandle-1;
			
			// Uses the row handle as the table index; the two match because the visible columns do
			// not allow sorting or filtering.
			dtblNomLedger.Rows[fEditHandle].Delete(); 
			
			// AcceptChanges removes the deleted row from the table, so that row is not kept as a
			// deleted row when the next save reads the remaining rows.
			dtblNomLedger.AcceptChanges();
			FillBlankRowinGrid();
			boolChanged = true;
		}

        #region EventHandler

        /// <summary>
        /// Any open cell editor is closed before the row is removed.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(gvw_CostCentre.ActiveEditor != null) gvw_CostCentre.HideEditor();
			this.DeleteRow();
		}

		#endregion EventHandler

		#region EventHandler

		/// <summary>
		/// CloseEditor first commits any value still in the editor, so boolChanged reflects it. Yes
		/// saves and cancels the close if the save fails; No closes without saving; Cancel keeps
		/// the form open.
		/// </summary>
		private void frmPtaxIrishDividends_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// THIS METHOD IS USED TO ASK THE USER TO SAVE THE CHANGES WHILE CLOSING THE FORM
			if(gvw_CostCentre.ActiveEditor != null) gvw_CostCentre.CloseEditor(); 

			if(boolChanged == true)
			{
				System.Windows.Forms.DialogResult response = RelateMessage.MsgSaveChanges();
				if(response == DialogResult.Yes)
				{
					if(SaveData() == false)
					{
						if(grd_CostCentreBudget.IsFocused)
						{
							grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
						}
						e.Cancel = true;
						return;
					}
					else
					{
						DialogResult = DialogResult.OK;
					}
				}
				else if(response == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			
			// Reached only when the form really closes. It disposes the table and stores the
			// window size through SaveFrmDimensions.
			dtblNomLedger.Dispose();
			SaveFrmDimensions save = new SaveFrmDimensions();
			save.SaveParameters(this);
		}

		#endregion EventHandler

		/// <summary>
		/// Builds the report title from the with-tax flag, loads the report layout into
		/// ReportStruct and shows a maximized preview of this schedule's stored rows.
		/// </summary>
		private void PrintPreview()
		{
            Cursor.Current = Cursors.WaitCursor;
			// TO ASSIGN THE STRUCT VALUES TO REPORTSTRUCT
			ReportsSource ObjRptSource = new ReportsSource();
			ReportStruct = new SetupStruct[200];
			SourceStruct = new SetupStruct[200];

			if(strIsTax =="Yes")  //WITH TAX
			{
				strPerentReport =  "Schedule of Bank Interest Received";
				strReportName =  "Schedule of Bank Interest Received";
			}
			else
			{
				strPerentReport =  "Schedule of Bank Interest Received (Without DIRT)";
				strReportName =  "Schedule of Bank Interest Received (Without DIRT)";
			}
			ObjRptSource.FillStruct(strReportName);
			ObjRptSource.RptStruct.CopyTo(SourceStruct, 0);
			ObjRptSource.RptStruct.CopyTo(ReportStruct, 0);
			bool boolRetried = false;
			// The loop makes at most two attempts: the first exception shows a message and retries
			// once, and a second failure shows a message and stops.
			while (true)
			{
				try
				{
					RptFunc.ReportStructCurrent = ReportStruct;
					RptFunc.ReportNameToPreview =  "";
					System.Data.DataSet RptDataSet = new DataSet();
					RptDataSet = SelectReportData();
					// An empty result shows a message and returns before any preview is built.
					if(RptDataSet.Tables[0].Rows.Count <= 0)
					{
						RelateMessage.MsgInformation("No Data Found");
						return;
					}
					AssignValuesToReportFunction();
					Personal_TAX.ReportDividends RptDisplayReport = new Personal_TAX.ReportDividends();
					frmReportPreview fPreview = new frmReportPreview();
					RptFunc.PreviewXtraReport(strReportName,strReportName,strReportName,strReportName,false,ReportStruct,RptDisplayReport);
					fPreview.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
					RptFunc.rp.DataSource = RptDataSet;
					RptFunc.rp.ShowPreviewMarginLines = false;
					RptFunc.rp.CreateDocument();
					fPreview.printControl1.ShowPageMargins = false;
					fPreview.WindowState = FormWindowState.Maximized;
					fPreview.ShowDialog();
					fPreview.Dispose();
				}
				catch(Exception ex) 
				{
					RelateMessage.MsgError(ex.Message);
					if(!boolRetried)
					{
						boolRetried = true;
						continue;
					}
				}
				break;
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Reads the stored rows for this client, year, with-tax flag and exact rate. Unlike
		/// SelectData, it does not fall back to rows with no rate.
		/// </summary>
		private System.Data.DataSet SelectReportData()
		{
			// THIS METHOD IS USED TO SELECT RECORDS FOR REPORT
			System.Data.DataSet DsReport = new DataSet();
			objConnection = new SqlConnection(BriteRel.ConnectionString);
			if(objConnection.State ==System.Data.ConnectionState.Closed)
			{
				objConnection.Open(); 
			}
			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			SqlDataAdapter dataadapter = new SqlDataAdapter(objCommand);
			string strSelect = "select * from PTaxSecheduleBankInterest where clientid  = "+BriteRel.ClientID.ToString();
			strSelect = strSelect + "  and PTaxYearID = "+BriteRel.PTaxYearID.ToString();
			strSelect = strSelect + " and WithTax=@WithTax And Rate = @Rate";
			strSelect = strSelect + " order by ID";

			objCommand.CommandText = strSelect;
			AddCharParameter(objCommand, "@WithTax", strIsTax);
			AddCharParameter(objCommand, "@Rate", strRate);
			dataadapter.Fill(DsReport);
			DsReport.Tables[0].TableName = "RptTable"; 
            objCommand.Dispose();
			objConnection.Close();
			return DsReport;
		}

		/// <summary>
		/// Only the first group field is set, to CatType; every group, heading and page-break flag
		/// stays off. The header shows the client code and name and the tax year.
		/// </summary>
		private void AssignValuesToReportFunction()
		{
			// this method is used to assign values to report function

			RptFunc.strMainSort = "";
			RptFunc.strSubSort = "";
			RptFunc.strTotals = "";
			RptFunc.strGH1 = "CatType";

			RptFunc.strGH2 = "";
			RptFunc.strSubSubSort = ""; 
			RptFunc.strGH3 = "";

			RptFunc.strMainSortByCaption = "";
			RptFunc.strSubSortByCaption = "";
			RptFunc.strSubSubSortByCaption = "";
		
			RptFunc.boolGH1 = false;
			RptFunc.boolGH2 = false;
			RptFunc.boolGH3 = false;
			RptFunc.boolGroup1Active = false;
			RptFunc.boolGroup2Active = false;
			RptFunc.boolGroup3Active = false;
			RptFunc.boolPageBreak1 = false;
			RptFunc.boolPageBreak2 = false;
			RptFunc.boolPageBreak3 = false;
			RptFunc.boolDisplayHeading1 = false;
			RptFunc.boolDisplayHeading2 = false;
			RptFunc.boolDisplayHeading3 = false;

			string strCodeTmp = RelateFunctions.GetString("Client","Code",BriteRel.ClientID);
			RptFunc.strSelectionClientCaption = "Client :";
			RptFunc.strSelectionClient = strCodeTmp + "      " + BriteRel.ClientName;
			RptFunc.strAccountsYearSelectionCaption = "Tax Year :";
			RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();
		}

        #region EventHandler

        /// <summary>
        /// PostEditor commits the cell being edited before saving, because the preview reads the
        /// stored rows rather than the grid. A failed save stops the preview.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gvw_CostCentre.PostEditor();
			if(SaveData() == true)
			{
				RptFunc.PrintToPrinter = false;
				PrintPreview();
			}
		}

		#endregion EventHandler


		/// <summary>
		/// Key handler for the Gross, Tax and Net editor: it refuses minus and then applies the
		/// two-decimal rules of MaskDecimal.
		/// </summary>
		private void repAmountEdit_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			if(e.KeyChar == '-')
			{
				e.Handled = true;
				return;
			}

			MaskDecimal(e);
		}

        #region EventHandler

        /// <summary>
        /// In checked-out mode the form closes without saving.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(BriteRel.CheckOut == "Yes")
			{
				this.Close();
				return;
			}

            gvw_CostCentre.PostEditor();
            if (gvw_CostCentre.ActiveEditor != null) gvw_CostCentre.HideEditor();
			if(SaveData() == true)
			{
				// If the form was shown with ShowDialog, setting DialogResult closes it; Closing
				// then finds boolChanged false and skips the prompt.
				DialogResult = DialogResult.OK;
			}
		}

		#endregion EventHandler

		private void repNominal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			MaskDecimal1(e);
		}

		/// <summary>
		/// Works like MaskDecimal, but it refuses minus up front and allows three decimals to match
		/// repNominal's "##,##0.000" format. Unlike MaskDecimal, it does not guard against a null
		/// EditingValue.
		/// </summary>
		private void MaskDecimal1(System.Windows.Forms.KeyPressEventArgs e)
		{
			// THIS METHOD ALLOWS ONLY FOR DECIMALS IN COL SHARES
			if(e.KeyChar == '-')
			{
				e.Handled = true;
				return;
			}

            string strIsText = (gvw_CostCentre.EditingValue).ToString();
			if (e.KeyChar == '.' && strIsText.Length == 0)
			{
				e.Handled = true;
				return;
			}

			int i_AmountDecimals = 4; 
			int sPos = 0; 
			int CursPos = strIsText.IndexOf('.', 0, strIsText.Length); 
			if (CursPos >= 0 && CursPos + i_AmountDecimals < strIsText.Length && strIsText != "0.000" && e.KeyChar != 8 && sPos > CursPos - 1)
			{
				e.Handled = true;
				return;
			}
			if (char.IsDigit(e.KeyChar) 
				|| e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
			{
				if (e.KeyChar == '.' && strIsText.IndexOf('.', 0, strIsText.Length) >= 0)
				{
					e.Handled = true;
					return;
				}
				if(e.KeyChar == '-')
				{
					if(strIsText.IndexOf('-', 0, strIsText.Length) == 0)
					{
						e.Handled = true;
						return;
					}
					else
					{
						strIsText="";
					}
				}
				int Pos = strIsText.IndexOf('.', 0, strIsText.Length);
				// For example, "1.234" gives Pos 1 and length 5, which is more than 4, so a fourth
				// decimal digit is refused.
				if (Pos > 0 && strIsText.Length > Pos + 3 && char.IsDigit(e.KeyChar))
				{
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Disables the whole grid and the Delete button and renames Save to Close. It changes only
		/// these controls, not BriteRel.CheckOut, so btnSave_ItemClick still runs SaveData unless
		/// the form was opened checked out.
		/// </summary>
		public void MakeReadOnly()
		{
			// THIS METHOD IS USED TO MAKE ALL THE FIELDS IN FORM READ ONLY
			// USER IS USUALLY MAKING IT READ ONLY WHEN THE TAX COMPUTE IS DONE
			// SIGNIFIES THAT DATA WILL NOT BE CHANGED ONCE TAX COMPUTE IS DONE
			grd_CostCentreBudget.Enabled = false;
			btnSave.Caption = "&Close";
			btnDelete.Enabled = false;
		}
    }
}
