/*
 * Lets a user edit one client's dividend entries for the current tax year in a grid and stores
 * them in the PTaxDividends table, with every query filtered by a call type and a with-tax flag.
 * The constructor builds a typed DataTable, fills it from the database, pads it with blank rows
 * and binds it to the grid. Editing a row recomputes its withholding tax and net dividend. Save,
 * Print and closing with pending edits all go through SaveData. SaveData deletes the stored set
 * and reinserts the non-blank grid rows in one transaction, then refreshes the Self and Spouse
 * totals. The boolChanged flag links the edit handlers to the save and close logic.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;


namespace Personal_TAX
{
    /// <summary>
    /// Modal editing form; the caller reads DialogResult and the public total fields once it
    /// closes.
    /// </summary>
    public class frmPtaxIrishDividends : frm_Master
    {
        /// <summary>
        /// Created at the end of the constructor and used only by the print path, which sets
        /// PrintToPrinter before PrintPreview runs.
        /// </summary>
        ReportFunctions RptFunc;
        /// <summary>
        /// Set by PrintPreview from strIsTax, together with strReportName, before the report layout
        /// is loaded.
        /// </summary>
        public string strPerentReport;
        public string strReportName;
        /// <summary>
        /// Both arrays are replaced with 200 slots on each preview, and the layout from
        /// ReportsSource is copied into them.
        /// </summary>
        public SetupStruct[] ReportStruct;
        public SetupStruct[] SourceStruct;
        /// <summary>
        /// Connection, command and transaction are shared fields, but each database method assigns
        /// a new connection and command before it uses them.
        /// </summary>
        System.Data.SqlClient.SqlConnection objConnection;
        System.Data.SqlClient.SqlCommand objCommand;
        System.Data.SqlClient.SqlTransaction objTransaction;

        /// <summary>
        /// Backs the grid. After loading it holds the stored rows followed by blank padding rows,
        /// so there are at least 50 rows in all.
        /// </summary>
        DataTable dtblNomLedger;
        /// <summary>
        /// Set by cell edits and deletions, and cleared on Load and after a committed save. It
        /// decides whether closing prompts and whether SaveData writes anything.
        /// </summary>
        bool boolChanged;
        /// <summary>
        /// strType becomes the Type filter and strIsTax the WithTax filter on every query. Only
        /// strIsTax "Yes" makes Calculate charge tax.
        /// </summary>
        string strType, strIsTax;
        /// <summary>
        /// Working values for Calculate. They are overwritten on each call and carry nothing
        /// between rows.
        /// </summary>
        double dblNominal, dblGross, dblTax, dblDividend, dblShare;
        /// <summary>
        /// Public totals filled by SelectSUMData at construction and after each successful save.
        /// The spouse totals stay 0 when the marital status check returns 0 or less.
        /// </summary>
        public double dblTotSelfDividend, dblTotSpouseDividend, dblTotSelfTax, dblTotSpouseTax, dblTotSelfGross, dblTotSpouseGross;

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
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
        private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
        private DevExpress.XtraGrid.Columns.GridColumn colCatType;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNominal;
        private DevExpress.XtraGrid.Columns.GridColumn colGross;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colDividend;
        private DevExpress.XtraGrid.Columns.GridColumn colShares;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repShare;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNominal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private System.ComponentModel.IContainer components;



        /// <summary>
        /// strCallType and strTax are stored and used as the Type and WithTax filters. When strTax
        /// is "No", the title changes, the tax column is hidden and the form is narrowed.
        /// </summary>
        public frmPtaxIrishDividends(string strCallType, string strTax)
        {
            InitializeComponent();

            if (strTax == "No")
                this.Text = "Schedule - Irish Dividends [Was not deducted]";

            else
                this.Text = "Schedule - Irish Dividends";

            // With no spouse for this client and year, the "Spouse" choice is removed from the
            // Self/Spouse drop-down, so new rows can only be Self.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0) 
                repType.Items.Remove("Spouse"); 

            // This assignment is replaced almost at once, because SelectData opens its own
            // connection from the connection string.
            objConnection = BriteRel.Conn;
            dblTotSelfDividend = dblTotSpouseDividend = dblTotSelfTax = dblTotSpouseTax = 0;
            dblTotSelfGross = 0;
            dblTotSpouseGross = 0;
            strType = strCallType;
            strIsTax = strTax;


            // The order matters here. The typed columns must exist before SelectData fills the
            // table, and padding must come after the fill so blank rows sit below the stored ones.
            // Binding comes last so the grid sees the finished table.
            CreateDataTable();
            SelectData();
            SelectSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1) 
                SelectSUMData("Spouse");

            FillBlankRowinGrid();
            grd_CostCentreBudget.DataSource = dtblNomLedger;


            // In checked-out mode the form is made read-only and btnSave_ItemClick just closes the
            // form, so nothing is written.
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                btnSave.Caption = "Close";

            }
            // A VisibleIndex of -1 hides the column. Calculate still writes 0 into Tax for these
            // rows because strIsTax is not "Yes".
            if (strIsTax == "No")
            {
                colTax.VisibleIndex = -1;
                this.Width = 770;

            }
            RptFunc = new ReportFunctions();

        }


        /// <summary>
        /// Column names match PTaxDividends columns so that SqlDataAdapter.Fill maps the query
        /// results onto them by name. ClientID and PTaxYearID are held in the table but have no
        /// grid column.
        /// </summary>
        private void CreateDataTable()
        {
            dtblNomLedger = new DataTable();
            dtblNomLedger.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("ClientID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("PTaxYearID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("Description", System.Type.GetType("System.String"));
            dtblNomLedger.Columns.Add("CatType", System.Type.GetType("System.String"));
            dtblNomLedger.Columns.Add("TranDate", System.Type.GetType("System.DateTime"));
            dtblNomLedger.Columns.Add("Nominal", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Gross", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Tax", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Dividend", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("NoOfShare", System.Type.GetType("System.Double"));
        }
        /// <summary>
        /// Tops the table up to 50 rows with all-null rows. For example, 12 stored rows gain 38
        /// blanks, and 50 or more stored rows gain none. Any exception is swallowed, so padding can
        /// silently stop partway.
        /// </summary>
        private void FillBlankRowinGrid()
        {
            try
            {
                int Count = 50 - dtblNomLedger.Rows.Count;
                if (Count <= 0)
                { return; }

                for (int i = 0; i < Count; i++)
                {
                    // Eleven nulls, one per declared column. They become DBNull, which SaveData's
                    // row test treats as blank.
                    dtblNomLedger.Rows.Add(new object[11]);

                }
            }
            catch { }

        }

        /// <summary>
        /// Loads the summed Tax, Gross and Dividend for one CatType into the matching total fields.
        /// Any strCatType other than "Self" writes the spouse fields. It opens and closes its own
        /// connection.
        /// </summary>
        private void SelectSUMData(string strCatType)
        {

            SqlDataReader objRead = null;
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == System.Data.ConnectionState.Closed)
            { objConnection.Open(); }
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            String strQuery;
            strQuery = "select Sum(Tax) as TotTax, Sum(Gross) as TotGross, Sum(Dividend) as TotDividend from PTaxDividends where clientid  = " + BriteRel.ClientID.ToString();
            strQuery = strQuery + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString() + " and Type=@Type AND CatType=@CatType and WithTax=@WithTax";


            objCommand.CommandText = strQuery;
            AddCharParameter(objCommand, "@Type", strType);
            AddCharParameter(objCommand, "@CatType", strCatType);
            AddCharParameter(objCommand, "@WithTax", strIsTax);
            objRead = objCommand.ExecuteReader();
            // An aggregate query without GROUP BY returns one row even when nothing matches. In
            // that case each SUM is NULL, which the IsDBNull branches turn into 0.
            if (objRead.Read())
            {
                if (!Convert.IsDBNull(objRead["TotGross"]))
                {
                    if (strCatType == "Self")
                    { dblTotSelfGross = SetDoubleValue(objRead["TotGross"]); }
                    else
                    { dblTotSpouseGross = SetDoubleValue(objRead["TotGross"]); }
                }
                else
                {
                    if (strCatType == "Self")
                    { dblTotSelfGross = 0; }
                    else
                    { dblTotSpouseGross = 0; }
                }
                if (!Convert.IsDBNull(objRead["TotDividend"]))
                {
                    if (strCatType == "Self")
                    { dblTotSelfDividend = SetDoubleValue(objRead["TotDividend"]); }
                    else
                    { dblTotSpouseDividend = SetDoubleValue(objRead["TotDividend"]); }
                }
                else
                {
                    if (strCatType == "Self")
                    { dblTotSelfDividend = 0; }
                    else
                    { dblTotSpouseDividend = 0; }
                }
                if (!Convert.IsDBNull(objRead["TotTax"]))
                {
                    if (strCatType == "Self")
                    { dblTotSelfTax = SetDoubleValue(objRead["TotTax"]); }
                    else
                    { dblTotSpouseTax = SetDoubleValue(objRead["TotTax"]); }
                }
                else
                {
                    if (strCatType == "Self")
                    { dblTotSelfTax = 0; }
                    else
                    { dblTotSpouseTax = 0; }
                }
            }

            objRead.Close();
            objCommand.Dispose();
            objConnection.Close();

        }
        /// <summary>
        /// Loads all rows for the client, year, Type and WithTax ordered by ID, with Self and
        /// Spouse rows together. Fill appends to dtblNomLedger, so it is meant for the empty table
        /// at construction.
        /// </summary>
        private void SelectData()
        {

            objConnection = new SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == System.Data.ConnectionState.Closed)
            { objConnection.Open(); }
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            SqlDataAdapter adapter = new SqlDataAdapter(objCommand);
            String strQuery;
            strQuery = "select * from PTaxDividends where clientid  = " + BriteRel.ClientID.ToString();
            strQuery = strQuery + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString() + " and Type=@Type and WithTax=@WithTax";
            strQuery = strQuery + " order by ID";
            objCommand.CommandText = strQuery;
            AddCharParameter(objCommand, "@Type", strType);
            AddCharParameter(objCommand, "@WithTax", strIsTax);
            adapter.Fill(dtblNomLedger);

            objCommand.Dispose();
            objConnection.Close();

        }

        /// <summary>
        /// Starts the form with no pending edits, so only changes made after it is shown trigger
        /// the save prompt.
        /// </summary>
        private void frmPtaxIrishDividends_Load(object sender, EventArgs e)
        {
            boolChanged = false;
        }

        /// <summary>
        /// Handles every cell edit. It flags the form as changed, seeds defaults on a newly
        /// described row, recalculates tax and dividend, and refreshes the footer sums. Null values
        /// are ignored entirely.
        /// </summary>
        private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null) return;
            boolChanged = true;

            if (e.Column == colDescription)
            {

                // A blank Nominal marks a row that has never been filled in. Typing a company name
                // then fills zeros, today's date and "Self", so the row is complete enough to
                // save.
                if (GetCellValue(gvw_CostCentre.FocusedRowHandle, colNominal).Trim() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                {

                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal, 0d);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0d);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax, 0d);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend, 0d);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colShares, 0d);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, DateTime.Now.Date);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                }

            }
            // Calculate writes Tax and Dividend through SetRowCellValue, which raises this event
            // again. Skipping those two columns keeps that from looping.
            if (e.Column != colTax && e.Column != colDividend)
                Calculate(gvw_CostCentre.FocusedRowHandle);

            // The Tax and Dividend footer sums do not follow programmatic writes on their own, so
            // they are refreshed after each edit.
            gvw_CostCentre.UpdateTotalSummary();
        }
        /// <summary>
        /// Handles keys at grid level. Escape closes the form, and the Closing handler then asks
        /// about saving. Enter replaces an empty editor in the focused column with a default value.
        /// If no editor is active, the ActiveEditor access throws and the empty catch skips that
        /// step.
        /// </summary>
        private void grd_CostCentreBudget_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int intSelectedRow = gvw_CostCentre.FocusedRowHandle;
            //Escape Button is pressed
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                Close();
                return;
            }
            //Return Key 
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                //Shares

                if (gvw_CostCentre.FocusedColumn == colShares)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colShares, 0d);
                    }
                    catch { }

                    // Shares is the last editable column, so Enter there starts the next row at
                    // Company. From the new-item row it goes back to the first row instead.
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


                //Nominal
                if (gvw_CostCentre.FocusedColumn == colNominal)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal, 0d);
                    }
                    catch { }
                }

                //Gross

                if (gvw_CostCentre.FocusedColumn == colGross)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0d);
                    }
                    catch { }
                }
                //Date

                if (gvw_CostCentre.FocusedColumn == colDate)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, DateTime.Now.Date);
                    }
                    catch { }
                }


                //CatType
                if (gvw_CostCentre.FocusedColumn == colCatType)
                {
                    // An empty Self/Spouse cell on Enter resets the whole row to defaults. Unlike
                    // the other blocks, this one has no row-handle check.
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, DateTime.Now.Date);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colGross, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colTax, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colShares, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                        }
                    }
                    catch { }
                }
            }

        }

        /// <summary>
        /// Fills Tax and Dividend for the given row from its Gross. Blank or unparsable cells count
        /// as 0. When strIsTax is "Yes", tax is a percentage of Gross; otherwise tax is 0 and
        /// Dividend equals Gross.
        /// </summary>
        private void Calculate(int intFocuseRow)
        {

            if (GetCellValue(intFocuseRow, colNominal) == "")
                dblNominal = 0;
            else
                dblNominal = SetDoubleValue(GetCellValue(intFocuseRow, colNominal));

            if (GetCellValue(intFocuseRow, colGross) == "")
                dblGross = 0;
            else
                dblGross = SetDoubleValue(GetCellValue(intFocuseRow, colGross));

            // The rate depends only on BriteRel.TaxYear. For example, Gross 1000 gives Tax 250 and
            // Dividend 750 when TaxYear is 2020, and Tax 200 and Dividend 800 when TaxYear is
            // 2019.
            double dblITaxRate = 20.0;
            if (BriteRel.TaxYear > 2019) dblITaxRate = 25.0;
            
            if (strIsTax == "Yes")
                dblTax = (dblGross * dblITaxRate) / 100;
            else
                dblTax = 0;

            dblDividend = dblGross - dblTax;

            gvw_CostCentre.SetRowCellValue(intFocuseRow, colTax, dblTax);
            gvw_CostCentre.SetRowCellValue(intFocuseRow, colDividend, dblDividend);




        }
        /// <summary>
        /// Filters key presses so amounts keep at most two decimals. It allows digits, '.', '-' and
        /// backspace (char 8) and rejects every other key. It checks the whole current text, not
        /// the caret position. Both callers block '-' before calling, and the shares handler also
        /// blocks '.'.
        /// </summary>
        private void MaskDecimal(System.Windows.Forms.KeyPressEventArgs e)
        {
            string strTest = "";
            try { strTest = gvw_CostCentre.EditingValue.ToString(); }
            catch { }

            // A leading '.' is refused while the cell is empty.
            if (e.KeyChar == '.' && strTest.Length == 0)
            {
                e.Handled = true;
                return; 
            }
             

            Int32 intDecimalLimit;
            Int32 intDotIndex;
            Int32 intCurentKeyIndex;


            intDecimalLimit = 2;

            intCurentKeyIndex = 0;

            intDotIndex = strTest.IndexOf('.', 0, strTest.Length);
            // Because intCurentKeyIndex is 0, this test can only hold when the dot is at index 0,
            // for example text ".12". The general decimal limit is enforced further down.
            if (intDotIndex >= 0 && intDotIndex + intDecimalLimit < strTest.Length && strTest != "0.00" && e.KeyChar != (char)8 && intCurentKeyIndex > intDotIndex - 1)
            {
                e.Handled = true;
                return;
            }

            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '-')
            {

                //Can not have multiple dots

                if (e.KeyChar == '.')
                    if (strTest.IndexOf('.', 0, strTest.Length) >= 0)
                    { e.Handled = true; return; }

                if (e.KeyChar == '-')
                {
                    if (strTest.IndexOf('-', 0, strTest.Length) == 0)
                    { e.Handled = true; return; }

                    strTest = "";
                }


                // Here the two-decimal limit is applied. For "12.34" the dot is at 2 and the
                // length 5 is more than 2+2, so another digit is refused. For "12.3" the length 4
                // is not more than 4, so the digit is accepted.
                intDotIndex = strTest.IndexOf('.', 0, strTest.Length);
                if (intDotIndex > 0)
                    if (strTest.Length > intDotIndex + intDecimalLimit && Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                        return;
                    }
                e.Handled = false;
                return;
            }
            else
                e.Handled = true;

        }

        /// <summary>
        /// Returns the cell as text, with "" for null and for DBNull. It returns "" whenever the
        /// focused row handle is negative, as on the new-item row, whatever row index is passed in.
        /// </summary>
        private string GetCellValue(int intRowIndex, GridColumn Column)
        {
            if (gvw_CostCentre.FocusedRowHandle >= 0)
            {
                if ((gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null))
                    return "";

                return (gvw_CostCentre.GetRowCellValue(intRowIndex, Column)).ToString();
            }
            return "";
        }

        /// <summary>
        /// Wired to the shares editor. It blocks both '.' and '-', so share counts are typed as
        /// whole numbers before the two-decimal mask applies.
        /// </summary>
        private void repAmountEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
            MaskDecimal(e);
        }

        /// <summary>
        /// Year 1 is the value SetDateTimeValue returns when it cannot parse a date, so an
        /// unparsable or blank date is stored as NULL.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {

            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : Convert.DBNull;
        }

        /// <summary>
        /// Both null and empty input are sent as an empty VarChar value, never as NULL.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }

            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";

        }


        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {

            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// The double is converted to the Decimal parameter type by ADO.NET when the command runs.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {

            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Decimal));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// SaveData calls this first, and a false result would stop the save before any database
        /// work.
        /// </summary>
        private bool IsValidData()
        {
            int Cnt = 0;

            for (Cnt = 0; Cnt <= dtblNomLedger.Rows.Count - 1; Cnt++)
            {
                if ((GetCellValue(Cnt, colDescription) == "") || (GetCellValue(Cnt, colCatType) == ""))
                    continue;



            }
            return true;

        }
        /// <summary>
        /// Anything unparsable, including the "" that DBNull gives through ToString, becomes
        /// 0001-01-01, which AddDateParameter then stores as NULL.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime TmpVal = new DateTime(1, 1, 1);
            try
            {
                TmpVal = Convert.ToDateTime(Val);
            }
            catch { }
            return TmpVal;
        }
        /// <summary>
        /// Any value that cannot be converted, including "", becomes 0. Blank grid cells therefore
        /// save as 0.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double TmpVal = 0;
            try
            {
                TmpVal = Convert.ToDouble(Val);

            }
            catch { }
            return TmpVal;
        }
        /// <summary>
        /// Rewrites this schedule's rows in one transaction. It deletes every stored row for the
        /// client, year, Type and WithTax, then inserts the grid rows that are not blank. Rows
        /// therefore get new IDs and a new CreatedBy/CreatedOn on each save. It returns true
        /// without touching the database when nothing has changed.
        /// </summary>
        private bool SaveData()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!IsValidData()) return false;
            if (!boolChanged) return true;
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objTransaction = objConnection.BeginTransaction();
            objCommand = new SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;

            string strSQL = "Delete from PTaxDividends Where ClientID =" + BriteRel.ClientID.ToString();
            strSQL = strSQL + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString() + " and Type=@Type and WithTax=@WithTax";


            objCommand.CommandText = strSQL;
            AddCharParameter(objCommand, "@Type", strType);
            AddCharParameter(objCommand, "@WithTax", strIsTax);
            objCommand.ExecuteNonQuery();

            strSQL = "INSERT INTO PTaxDividends ";
            strSQL += "(ClientID,PTaxYearID,Type,CatType,Description,TranDate,Nominal,Gross,Tax,Dividend,NoOfShare,WithTax,CreatedBy,CreatedOn) ";
            strSQL += "Values (@ClientID,@PTaxYearID,@Type,@CatType,@Description,@TranDate,@Nominal,@Gross,@Tax,@Dividend,@NoOfShare,@WithTax, @CreatedBy,@CreatedOn) ";
            objCommand.CommandText = strSQL;
            foreach (DataRow viewRow in dtblNomLedger.Rows)
            {
                // A row is saved if it has a company name or a positive Nominal, Tax, Dividend or
                // Gross. Padding rows are skipped. A row with only a share count, or with only
                // negative amounts, is also dropped.
                if (viewRow["Description"].ToString() != "" || SetDoubleValue(viewRow["Nominal"].ToString()) > 0 || SetDoubleValue(viewRow["Tax"].ToString()) > 0 || SetDoubleValue(viewRow["Dividend"].ToString()) > 0 || SetDoubleValue(viewRow["Gross"].ToString()) > 0)
                {
                    // This also removes the delete statement's parameters, so each insert starts
                    // with only its own fourteen parameters.
                    objCommand.Parameters.Clear();
                    AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                    AddCharParameter(objCommand, "@Type", strType);
                    AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddCharParameter(objCommand, "@Description", viewRow["Description"].ToString());
                    AddCharParameter(objCommand, "@CatType", viewRow["CatType"].ToString());
                    AddDateParameter(objCommand, "@TranDate", SetDateTimeValue(viewRow["TranDate"].ToString()));
                    AddDoubleParameter(objCommand, "@Nominal", SetDoubleValue(viewRow["Nominal"].ToString()));
                    AddDoubleParameter(objCommand, "@Gross", SetDoubleValue(viewRow["Gross"].ToString()));
                    AddDoubleParameter(objCommand, "@Tax", SetDoubleValue(viewRow["Tax"].ToString()));
                    AddDoubleParameter(objCommand, "@Dividend", SetDoubleValue(viewRow["Dividend"].ToString()));
                    AddDoubleParameter(objCommand, "@NoOfShare", SetDoubleValue(viewRow["NoOfShare"].ToString()));
                    AddCharParameter(objCommand, "@WithTax", strIsTax);
                    AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
                    AddDateParameter(objCommand, "@CreatedOn", DateTime.Now);

                    try
                    {
                        // A failed insert is reported and the whole save is rolled back, so the
                        // stored rows stay as they were.
                        objCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.ToString());
                        objTransaction.Rollback();
                        objConnection.Close();
                        return false;
                    }
                    objCommand.Parameters.Clear();
                }
            }
            objTransaction.Commit();
            objConnection.Close();

            // Cleared only after the commit, so a failed save leaves the form marked as changed
            // and closing still prompts.
            boolChanged = false;
            bool blnSaveData = true;

            // Refreshes the public totals from the just-committed rows, so the caller reads stored
            // values rather than grid values.
            SelectSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
                SelectSUMData("Spouse");

            return blnSaveData;
        }

        /// <summary>
        /// The Delete button is enabled only when the focused row has a company name.
        /// FocusedRowChanged applies the same rule when the row changes.
        /// </summary>
        private void gvw_CostCentre_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            string strValue = "";
            int intFocusedRow = gvw_CostCentre.FocusedRowHandle;
            try
            {
                strValue = GetCellValue(intFocusedRow, colDescription);
            }
            catch { strValue = ""; }
            if (strValue.Trim().Length > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;
        }

        private void gvw_CostCentre_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            string strValue = "";
            try
            {
                strValue = GetCellValue(e.FocusedRowHandle, colDescription);
            }
            catch { strValue = ""; }
            if (strValue.Trim().Length > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;
        }
        /// <summary>
        /// Removes the focused row from the table only. The database changes on the next save,
        /// because SaveData rewrites the whole set. The grid row handle is used directly as the
        /// table index, which lines up because sorting and filtering are turned off.
        /// </summary>
        private void DeleteRow()
        {
            int RowIndex;
            RowIndex = gvw_CostCentre.FocusedRowHandle;

            if (RowIndex < 0) return;
            // Rows blank in both Company and Self/Spouse, such as padding rows, are ignored
            // without asking for confirmation.
            if ((GetCellValue(RowIndex, colDescription) == "") && (GetCellValue(RowIndex, colCatType) == ""))
                return;

            if (!RelateMessage.MsgDelete()) return;
            // Focus moves to the row above before the delete, so the focused row is not the one
            // being removed.
            if (RowIndex > 0)
            {
                gvw_CostCentre.FocusedRowHandle = RowIndex - 1;
            }

            dtblNomLedger.Rows[RowIndex].Delete();
            // AcceptChanges removes the deleted row from the table entirely, so re-padding counts
            // only the rows that remain.
            dtblNomLedger.AcceptChanges();
            FillBlankRowinGrid();
            boolChanged = true;
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Discards an open edit rather than posting it, so the pending cell value is not
            // applied before the delete.
            if (gvw_CostCentre.ActiveEditor != null) gvw_CostCentre.HideEditor();
            DeleteRow();
        }

        /// <summary>
        /// CloseEditor posts any open edit first, which can set boolChanged. "Yes" saves, and a
        /// failed save cancels the close. "Cancel" keeps the form open. "No" closes without saving.
        /// </summary>
        private void frmPtaxIrishDividends_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvw_CostCentre.ActiveEditor != null) gvw_CostCentre.CloseEditor();
            if (boolChanged)
            {
                System.Windows.Forms.DialogResult d = RelateMessage.MsgSaveChanges();
                if (d == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!SaveData())
                    {
                        if (grd_CostCentreBudget.IsFocused)
                            grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
                        e.Cancel = true;
                        return;
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else if (d == System.Windows.Forms.DialogResult.Cancel)
                {
                    //If cancel button is clicked on the message box.
                    e.Cancel = true; //Dont close the form. Stays on the screen.
                    return;
                }

            }
            // The table is disposed only once the form is certain to close, because every cancel
            // path returns before this line.
            dtblNomLedger.Dispose();
            //Save the form size and position on closing 
            SaveFrmDimensions objSaveData = new SaveFrmDimensions();
            objSaveData.SaveParameters(this);


        }

        /// <summary>
        /// Loads the report layout named by strIsTax, then shows a maximized modal preview of the
        /// stored rows. The loop allows two attempts: an exception shows its message and tries once
        /// more, while success or "No Data Found" ends the loop.
        /// </summary>
        private void PrintPreview()
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ReportsSource Rptsrc = new ReportsSource();
            ReportStruct = new SetupStruct[200];
            SourceStruct = new SetupStruct[200];
            
            if (strIsTax == "Yes")
            {
                strPerentReport = "Irish Dividends";
                strReportName = "Irish Dividends";
            }
            else
            {
                strPerentReport = "Irish Dividends (Without Tax)";
                strReportName = "Irish Dividends (Without Tax)";
            }

            Rptsrc.FillStruct(strReportName);
            Rptsrc.RptStruct.CopyTo(SourceStruct, 0);
            Rptsrc.RptStruct.CopyTo(ReportStruct, 0);

            for (int i = 0; i < 2; i++)
            {
                try
                {

                    //Initialise the reports functions;

                    RptFunc.ReportStructCurrent = ReportStruct;
                    RptFunc.ReportNameToPreview = "";

                    DataSet dst = new DataSet();
                    // The report reads from the database, not the grid, which is why
                    // btnPrint_ItemClick saves first.
                    dst = SelectReportData();
                    if (dst.Tables[0].Rows.Count <= 0)
                    {
                        RelateMessage.MsgInformation("No Data Found");
                        return;
                    }
                    AssignValuesToReportFunction();
                    ReportDividends RepObj = new ReportDividends();
                    frmReportPreview PrvFrm = new frmReportPreview();
                    RptFunc.PreviewXtraReport(strReportName, strReportName, strReportName, strReportName, false, ReportStruct, RepObj);
                    PrvFrm.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
                    RptFunc.rp.DataSource = dst;
                    RptFunc.rp.ShowPreviewMarginLines = false;
                    RptFunc.rp.CreateDocument();
                    PrvFrm.printControl1.ShowPageMargins = false;
                    PrvFrm.WindowState = FormWindowState.Maximized;
                    PrvFrm.ShowDialog();
                    PrvFrm.Dispose();
                }
                catch (Exception Ex)
                {
                    RelateMessage.MsgError(Ex.Message);
                    continue;
                }
                break;
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Uses the same filters and order as SelectData, and names the result table RptTable for
        /// the report to bind to.
        /// </summary>
        private DataSet SelectReportData()
        {
            DataSet dstReport = new DataSet();
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == System.Data.ConnectionState.Closed)
            { objConnection.Open(); }
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            SqlDataAdapter adapter = new SqlDataAdapter(objCommand);
            String strQuery;
            strQuery = "select * from PTaxDividends where clientid  = " + BriteRel.ClientID.ToString();
            strQuery = strQuery + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            strQuery = strQuery + " and Type=@Type";
            strQuery = strQuery + " and WithTax=@WithTax";
            strQuery = strQuery + " order by ID";
            objCommand.CommandText = strQuery;
            AddCharParameter(objCommand, "@Type", strType);
            AddCharParameter(objCommand, "@WithTax", strIsTax);
            adapter.Fill(dstReport);
            dstReport.Tables[0].TableName = "RptTable";

            objCommand.Dispose();
            objConnection.Close();
            return dstReport;
        }


        /// <summary>
        /// Sets CatType as the first group field but leaves every group, page-break and heading
        /// flag off. It fills the client and tax-year captions printed on the report.
        /// </summary>
        private void AssignValuesToReportFunction()
        {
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
            String strCode = RelateFunctions.GetString("Client", "Code", BriteRel.ClientID);
            RptFunc.strSelectionClientCaption = "Client :";
            RptFunc.strSelectionClient = strCode + "      " + BriteRel.ClientName;
            RptFunc.strAccountsYearSelectionCaption = "TAX Year :";
            RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();

        }
        /// <summary>
        /// PostEditor commits the cell being edited. The preview runs only after a successful save,
        /// so the printed rows match what was just stored.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvw_CostCentre.PostEditor();
            if (SaveData())
            {
                RptFunc.PrintToPrinter = false;
                PrintPreview();
            }
        }

        /// <summary>
        /// Wired to the Gross editor, which Tax and Dividend share. It blocks '-' and passes '.'
        /// and digits to MaskDecimal's two-decimal rules.
        /// </summary>
        private void repAmountEdit_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }

            MaskDecimal(e);
        }

        /// <summary>
        /// Checked-out mode closes without saving. Otherwise the open edit is posted and the data
        /// saved. Setting DialogResult to OK then closes the modal form, and Closing does not
        /// prompt because boolChanged is already false.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BriteRel.CheckOut == "Yes")
            {
                this.Close();

                return;
            }

            gvw_CostCentre.PostEditor();
            if (gvw_CostCentre.ActiveEditor != null) gvw_CostCentre.HideEditor();


            if (SaveData())
            {

                this.DialogResult = DialogResult.OK;
            }

        }

        private void repNominal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            MaskDecimal1(e);
        }
        /// <summary>
        /// Nominal version of MaskDecimal. It blocks '-' itself and, unlike MaskDecimal, does not
        /// guard EditingValue against an exception.
        /// </summary>
        private void MaskDecimal1(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }

            string strTest = gvw_CostCentre.EditingValue.ToString();

            if (e.KeyChar == '.' && strTest.Length == 0)
            {
                e.Handled = true;
                return; 
            }


            Int32 intDecimalLimit;
            Int32 intDotIndex;
            Int32 intCurentKeyIndex;


            intDecimalLimit = 4;

            intCurentKeyIndex = 0;

            intDotIndex = strTest.IndexOf('.', 0, strTest.Length);
            // With intCurentKeyIndex at 0, this first test again fires only for text that starts
            // with '.'.
            if (intDotIndex >= 0 && intDotIndex + intDecimalLimit < strTest.Length && strTest != "0.000" && e.KeyChar != (char)8 && intCurentKeyIndex > intDotIndex - 1)
            {
                e.Handled = true;
                return;
            }

            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '-')
            {

                //Can not have multiple dots

                if (e.KeyChar == '.')
                    if (strTest.IndexOf('.', 0, strTest.Length) >= 0)
                    { e.Handled = true; return; }

                if (e.KeyChar == '-')
                {
                    if (strTest.IndexOf('-', 0, strTest.Length) == 0)
                    { e.Handled = true; return; }

                    strTest = "";
                }


                // The digit limit here is 3. For "1.234" the dot is at 1 and the length 5 is more
                // than 1+3, so a fourth decimal is refused, which matches the three-decimal
                // Nominal mask.
                intDotIndex = strTest.IndexOf('.', 0, strTest.Length);
                if (intDotIndex > 0)
                    if (strTest.Length > intDotIndex + 3 && Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                        return;
                    }
                e.Handled = false;
                return;
            }
            else
                e.Handled = true;

        }


        /// <summary>
        /// Disables the grid and the Delete button and relabels Save as Close. btnSave_ItemClick
        /// still saves unless BriteRel.CheckOut is "Yes".
        /// </summary>
        public void MakeReadOnly()
        {
            grd_CostCentreBudget.Enabled = false;
            btnSave.Caption = "&Close";
            btnDelete.Enabled = false;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid and wires the handlers. The shares editor uses
        /// repAmountEdit_KeyPress, the Gross editor uses repAmountEdit_KeyPress_1, and the Nominal
        /// editor uses repNominal_KeyPress. Tax and Dividend are read-only with sum footers, and
        /// the ID column is not shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPtaxIrishDividends));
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
            this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colNominal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNominal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDividend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShares = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repShare = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repShare)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(844, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 333);
            this.barDockControlBottom.Size = new System.Drawing.Size(844, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 293);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(844, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 293);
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
            this.panelControl3.Location = new System.Drawing.Point(0, 40);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(844, 293);
            this.panelControl3.TabIndex = 6;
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
            this.repShare,
            this.repNominal,
            this.repositoryItemTextEdit1});
            this.grd_CostCentreBudget.Size = new System.Drawing.Size(840, 289);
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
            this.colCatType,
            this.colDate,
            this.colNominal,
            this.colGross,
            this.colTax,
            this.colDividend,
            this.colShares,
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
            this.repDate.Name = "repDate";
            // 
            // colNominal
            // 
            this.colNominal.AppearanceCell.Options.UseTextOptions = true;
            this.colNominal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNominal.Caption = "Nominal";
            this.colNominal.ColumnEdit = this.repNominal;
            this.colNominal.DisplayFormat.FormatString = "{0:##,##0.000}";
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
            this.repNominal.AllowFocused = false;
            this.repNominal.AllowMouseWheel = false;
            this.repNominal.AutoHeight = false;
            this.repNominal.DisplayFormat.FormatString = "{0:##,##0.000}";
            this.repNominal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNominal.EditFormat.FormatString = "{0:##,##0.000}";
            this.repNominal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repNominal.Mask.EditMask = "##,##0.000";
            this.repNominal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repNominal.MaxLength = 12;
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
            this.repAmountEdit.MaxLength = 12;
            this.repAmountEdit.Name = "repAmountEdit";
            this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress_1);
            // 
            // colTax
            // 
            this.colTax.AppearanceCell.Options.UseTextOptions = true;
            this.colTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTax.Caption = "W\'hold Tax";
            this.colTax.ColumnEdit = this.repAmountEdit;
            this.colTax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTax.OptionsColumn.AllowMove = false;
            this.colTax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTax.OptionsFilter.AllowFilter = false;
            this.colTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:###,###,###,##0.00}")});
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 5;
            // 
            // colDividend
            // 
            this.colDividend.AppearanceCell.Options.UseTextOptions = true;
            this.colDividend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDividend.Caption = "Net Dividend";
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
            this.colDividend.VisibleIndex = 6;
            // 
            // colShares
            // 
            this.colShares.AppearanceCell.Options.UseTextOptions = true;
            this.colShares.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colShares.Caption = "Scrip No. of Shares";
            this.colShares.ColumnEdit = this.repShare;
            this.colShares.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colShares.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShares.FieldName = "NoOfShare";
            this.colShares.Name = "colShares";
            this.colShares.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colShares.OptionsColumn.AllowMove = false;
            this.colShares.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colShares.OptionsFilter.AllowFilter = false;
            this.colShares.Visible = true;
            this.colShares.VisibleIndex = 7;
            // 
            // repShare
            // 
            this.repShare.AllowFocused = false;
            this.repShare.AllowMouseWheel = false;
            this.repShare.AutoHeight = false;
            this.repShare.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.repShare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repShare.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.repShare.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repShare.Mask.EditMask = "#,###,###,##0.00";
            this.repShare.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repShare.MaxLength = 12;
            this.repShare.Name = "repShare";
            this.repShare.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Width = 20;
            // 
            // frmPtaxIrishDividends
            // 
            this.ClientSize = new System.Drawing.Size(844, 333);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPtaxIrishDividends";
            this.Text = "Schedules for Irish Dividends";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPtaxIrishDividends_Closing);
            this.Load += new System.EventHandler(this.frmPtaxIrishDividends_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repShare)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
