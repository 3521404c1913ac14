/*
 * Edits one client's rental property schedule for one tax year in an editable grid, backed by the
 * PTaxIrishRentalSchedule table. The constructor builds an in-memory DataTable, fills it with the
 * stored rows, works out the Self and Spouse column totals into public fields, pads the table with
 * blank rows and binds it to the grid. Each cell edit recalculates that row's NetProfit and
 * Balance through Calculate and sets boolChanged. Save, Print and closing with unsaved changes all
 * go through SaveData, which replaces the stored rows in one transaction and then reloads the
 * totals. strIncomeType splits the rows into "RES" and the rows with no IncomeType, and from tax
 * year 2016 it also decides whether the Section 23 or the Exempt column exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;


namespace Personal_TAX
{
    public partial class frmPtaxIrishRentalSchedule : frm_Master
    {
        #region Report Variables ...

        /// <summary>
        /// Created at the end of each constructor and used by PrintPreview and
        /// AssignValuesToReportFunction to build and show the report.
        /// </summary>
        ReportFunctions RptFunc;
        /// <summary>
        /// Both report names are set in PrintPreview; strReportName picks the report structure that
        /// FillStruct loads and is also passed as every title argument of the preview.
        /// </summary>
        public string strPerentReport;
        public string strReportName;
        /// <summary>
        /// Reallocated as 200-element arrays on each PrintPreview call, and each receives its own
        /// copy of the loaded report structure; only ReportStruct is handed to RptFunc.
        /// </summary>
        public SetupStruct[] ReportStruct;
        public SetupStruct[] SourceStruct;

        #endregion
        #region Class Variables ...
        /// <summary>
        /// The connection, command and transaction fields are overwritten by each data method with
        /// new objects, and each method opens and closes its own connection.
        /// </summary>
        System.Data.SqlClient.SqlConnection objConnection;
        System.Data.SqlClient.SqlCommand objCommand;
        System.Data.SqlClient.SqlTransaction objTransaction;

        // Data Declarations ...
        System.Data.DataTable dtblNomLedger;

        // Flags ...
        bool boolChanged;

        // Local Variabels
        double dblIncome;
        /// <summary>
        /// These row fields are scratch values for Calculate and keep the figures of the last row
        /// it processed.
        /// </summary>
        double dblInterest;
        double dblRepairs;
        double dblOther;
        double dblNetProfit;
        double dblCapitalAll;
        double dblBalance;
        double dblSection;
        double dblExempt;
        /// <summary>
        /// Self column totals filled by SelectSUMData("Self"); they are zeroed in the constructor
        /// and reloaded after each successful save.
        /// </summary>
        public double dblSelfTotIncome;
        public double dblSelfTotInterest;
        public double dblSelfTotRepairs;
        public double dblSelfTotOther;
        public double dblSelfTotNetProfit;
        public double dblSelfTotCapitalAll;
        public double dblSelfTotBalance;
        public double dblSelfTotSection;
        public double dblSelfTotExempt;
        /// <summary>
        /// Capital allowance totals from SelectAllSUMData, summed over every IncomeType for the
        /// person rather than only the type this form edits.
        /// </summary>
        public double dblResidentialCommercial_SelfTotCapitalAll;
        /// <summary>
        /// Spouse column totals filled by SelectSUMData("Spouse"), which is called only when
        /// MaritalStatus returns 1 or more.
        /// </summary>
        public double dblSpouseTotIncome;
        public double dblSpouseTotInterest;
        public double dblSpouseTotRepairs;
        public double dblSpouseTotOther;
        public double dblSpouseTotNetProfit;
        public double dblSpouseTotCapitalAll;
        public double dblSpouseTotBalance;
        public double dblSpouseTotSection;
        public double dblSpouseTotExempt;
        public double dblResidentialCommercial_SpouseTotCapitalAll;
        /// <summary>
        /// The SQL filters test this for "RES" and treat every other value as "IncomeType null or
        /// empty", while the column layout checks compare with "" exactly.
        /// </summary>
        public string strIncomeType;
        #endregion

        #region Self Management Code ...
        /// <summary>
        /// Builds the form for one income type, where "RES" means residential rows and "" means the
        /// rows stored without an IncomeType.
        /// </summary>
        public frmPtaxIrishRentalSchedule(string type)
        {
            InitializeComponent();
            this.strIncomeType = type;
            // Starts every Self and Spouse total, both combined capital allowance totals included,
            // at zero so that a person with no stored rows reports zero.
            this.dblSelfTotIncome = this.dblSelfTotInterest = this.dblSelfTotRepairs =
            this.dblSelfTotOther = this.dblSelfTotNetProfit = this.dblSelfTotCapitalAll =
            this.dblSelfTotBalance = this.dblSelfTotSection = this.dblSelfTotExempt =
            this.dblResidentialCommercial_SelfTotCapitalAll = this.dblResidentialCommercial_SpouseTotCapitalAll = 0;
            this.dblSpouseTotIncome = this.dblSpouseTotInterest = this.dblSpouseTotRepairs =
            this.dblSpouseTotOther = this.dblSpouseTotNetProfit = this.dblSpouseTotCapitalAll =
            this.dblSpouseTotBalance = this.dblSpouseTotSection = this.dblSpouseTotExempt = 0;
            // This connection is replaced by the new connection that SelectData creates straight
            // after.
            objConnection = BriteRel.Conn;
            // A MaritalStatus result of zero or less takes "Spouse" out of the category combo, so
            // rows can be assigned only to Self.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
            {
                this.repType.Items.Remove("Spouse");
            }
            // The table must exist before SelectData fills it, and padding comes after loading so
            // that the stored rows stay at the top in ID order before the table is bound.
            CreateDataTable();
            SelectData();
            SelectSUMData("Self");
            SelectAllSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                SelectSUMData("Spouse");
                SelectAllSUMData("Spouse");
            }
            FillBlankRowinGrid();
            grd_CostCentreBudget.DataSource = dtblNomLedger;

            // From 2016 the view drops the column that CreateDataTable did not add for this type:
            // Section 23 for the empty type, and Exempt for RES further down.
            if (BriteRel.TaxYear >= 2016 && (this.strIncomeType == ""))
            {
                this.gvw_CostCentre.Columns.Remove(this.colSection23);
            }

            // Widths are set by index in the collection as it stands at this point. For the empty
            // type Section 23 has already been removed, so indexes 8 and 9 are Capital Allowance
            // and Balance; for RES the Exempt removal comes afterwards, so they are Net Profit and
            // Capital Allowance.
            if (BriteRel.TaxYear >= 2016)
            {
                gvw_CostCentre.Columns[0].Width = 263;
                gvw_CostCentre.Columns[8].Width = 100;
                gvw_CostCentre.Columns[9].Width = 100;
            }

            if (BriteRel.TaxYear >= 2016 && (this.strIncomeType == "RES"))
            {
                this.gvw_CostCentre.Columns.Remove(this.colExempt);
            }

            // With the record checked out the form is made read-only and Save becomes Close;
            // btnSave_ItemClick then closes the form without saving.
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                this.btnSave.Caption = "Close";
            }
            RptFunc = new ReportFunctions();

            // These statuses change only the caption; btnSave_ItemClick still saves unless
            // CheckOut is "Yes".
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                this.btnSave.Caption = "Close";
        }

        /// <summary>
        /// Unlike the typed constructor, this one leaves strIncomeType null, does not call
        /// SelectAllSUMData and leaves all grid columns in place. A null type takes the non-RES
        /// branch of each SQL filter but matches neither == "" test, so from 2016 CreateDataTable
        /// adds neither Section23 nor Exempt.
        /// </summary>
        public frmPtaxIrishRentalSchedule()
        {
            InitializeComponent();

            this.dblSelfTotIncome = this.dblSelfTotInterest = this.dblSelfTotRepairs =
            this.dblSelfTotOther = this.dblSelfTotNetProfit = this.dblSelfTotCapitalAll =
            this.dblSelfTotBalance = this.dblSelfTotSection = this.dblSelfTotExempt = 0;

            this.dblSpouseTotIncome = this.dblSpouseTotInterest = this.dblSpouseTotRepairs =
            this.dblSpouseTotOther = this.dblSpouseTotNetProfit = this.dblSpouseTotCapitalAll =
            this.dblSpouseTotBalance = this.dblSpouseTotSection = this.dblSpouseTotExempt = 0;

            objConnection = BriteRel.Conn;
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
            {
                this.repType.Items.Remove("Spouse");
            }
            CreateDataTable();
            SelectData();
            SelectSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                SelectSUMData("Spouse");
            }
            FillBlankRowinGrid();
            grd_CostCentreBudget.DataSource = dtblNomLedger;

            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                this.btnSave.Caption = "Close";
            }
            RptFunc = new ReportFunctions();

            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                this.btnSave.Caption = "Close";
        }
        #endregion

        #region Data Management Code ...
        /// <summary>
        /// Defines the table schema that the grid binds to and that SaveData reads column by
        /// column. Section23 is added before 2016 or for RES, and Exempt before 2016 or for the
        /// empty type; for example, tax year 2017 with RES gets Section23 and no Exempt.
        /// </summary>
        private void CreateDataTable()
        {
            dtblNomLedger = new System.Data.DataTable();
            dtblNomLedger.Columns.Add("ID", Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("ClientID", Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("PTaxYearID", Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("Description", Type.GetType("System.String"));
            dtblNomLedger.Columns.Add("CatType", Type.GetType("System.String"));
            dtblNomLedger.Columns.Add("Income", Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Interest", Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Repairs", Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Other", Type.GetType("System.Double"));
            if (BriteRel.TaxYear < 2016 || this.strIncomeType == "RES")
            {
                dtblNomLedger.Columns.Add("Section23", Type.GetType("System.Double"));
            }

            if (BriteRel.TaxYear < 2016 || this.strIncomeType == "")
            {
                dtblNomLedger.Columns.Add("Exempt", Type.GetType("System.Double"));
            }
            dtblNomLedger.Columns.Add("NetProfit", Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CapitalAllow", Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Balance", Type.GetType("System.Double"));

        }
        /// <summary>
        /// Pads the table to 250 rows so there are empty lines ready for entry: 7 loaded rows get
        /// 243 blank ones, and 250 or more rows get none. It runs again after DeleteRow to bring
        /// the count back up, and any exception is swallowed.
        /// </summary>
        private void FillBlankRowinGrid()
        {
            try
            {
                int intBlank = 250;
                intBlank = intBlank - dtblNomLedger.Rows.Count;
                if (intBlank <= 0)
                {
                    return;
                }

                for (int i = 0; i < intBlank; i++)
                {
                    dtblNomLedger.Rows.Add();
                }

            }
            catch
            { }
        }
        /// <summary>
        /// Loads the rows for the current client and tax year in ID order into dtblNomLedger. The
        /// IncomeType filter here applies in every tax year, and the same filter is used by the
        /// delete in SaveData, so the form saves back exactly the set of rows it loaded.
        /// </summary>
        private void SelectData()
        {

            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }
            objCommand = new System.Data.SqlClient.SqlCommand();
            objCommand.Connection = objConnection;
            System.Data.SqlClient.SqlDataAdapter objCDA = new System.Data.SqlClient.SqlDataAdapter(objCommand);
            string strSQL = "select * from PTaxIrishRentalSchedule where clientid  = " + BriteRel.ClientID.ToString();
            strSQL = strSQL + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            if (this.strIncomeType == "RES")
            {
                strSQL = strSQL + "  and IncomeType = 'RES'";
            }
            else
                strSQL = strSQL + "  and (IncomeType Is null or IncomeType = '')";

            strSQL = strSQL + " order by ID";
            objCommand.CommandText = strSQL;
            objCDA.Fill(dtblNomLedger);
            objCommand.Dispose();
            objConnection.Close();
        }
        /// <summary>
        /// Reads one row of column sums for Self or for Spouse. SUM returns NULL when no row
        /// matches, so a null Income is treated as "no rows" and zeroes all totals for that person.
        /// Before 2016 there is no IncomeType filter, so all of the client's rows for the year are
        /// summed. Any strType other than "Self" writes the Spouse fields.
        /// </summary>
        private void SelectSUMData(string strType)
        {

            SqlDataReader MyDataReader = null;
            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }
            objCommand = new System.Data.SqlClient.SqlCommand();
            objCommand.Connection = objConnection;
            string strSQL = "select SUM(Income) as Income, sum(Interest) as Interest, sum(Repairs) as Repairs, sum(Other) as Other, sum(Section23) as Section23, sum(Exempt) as Exempt, ";
            strSQL = strSQL + " sum(NetProfit) NetProfit, sum(CapitalAllow) as CapitalAllow, sum(Balance) as Balance from PTaxIrishRentalSchedule where clientid  = " + BriteRel.ClientID.ToString();
            strSQL = strSQL + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString() + " AND CatType='" + strType + "'";
            if (BriteRel.TaxYear >= 2016)
            {
                if (this.strIncomeType == "RES")
                {
                    strSQL = strSQL + " AND IncomeType='" + this.strIncomeType + "'";
                }
                else
                    strSQL = strSQL + " AND (IncomeType Is null or IncomeType = '')";
            }
            objCommand.CommandText = strSQL;
            MyDataReader = objCommand.ExecuteReader();
            if (MyDataReader.Read())
            {
                if (!Convert.IsDBNull(MyDataReader["Income"]))
                {
                    if (strType == "Self")
                    {
                        dblSelfTotIncome = SetDoubleValue(MyDataReader["Income"]);
                        dblSelfTotInterest = SetDoubleValue(MyDataReader["Interest"]);
                        dblSelfTotRepairs = SetDoubleValue(MyDataReader["Repairs"]);
                        dblSelfTotOther = SetDoubleValue(MyDataReader["Other"]);
                        dblSelfTotSection = SetDoubleValue(MyDataReader["Section23"]);
                        // A null Exempt sum is stored as zero here even when the other columns
                        // have values.
                        if (!Convert.IsDBNull(MyDataReader["Exempt"]))
                        {
                            dblSelfTotExempt = SetDoubleValue(MyDataReader["Exempt"]);
                        }
                        else
                            dblSelfTotExempt = 0;
                        dblSelfTotNetProfit = SetDoubleValue(MyDataReader["NetProfit"]);
                        dblSelfTotCapitalAll = SetDoubleValue(MyDataReader["CapitalAllow"]);
                        dblSelfTotBalance = SetDoubleValue(MyDataReader["Balance"]);

                    }
                    else
                    {
                        dblSpouseTotIncome = SetDoubleValue(MyDataReader["Income"]);
                        dblSpouseTotInterest = SetDoubleValue(MyDataReader["Interest"]);
                        dblSpouseTotRepairs = SetDoubleValue(MyDataReader["Repairs"]);
                        dblSpouseTotOther = SetDoubleValue(MyDataReader["Other"]);
                        dblSpouseTotSection = SetDoubleValue(MyDataReader["Section23"]);
                        if (!Convert.IsDBNull(MyDataReader["Exempt"]))
                        {
                            dblSpouseTotExempt = SetDoubleValue(MyDataReader["Exempt"]);
                        }
                        else
                            dblSpouseTotExempt = 0;
                        dblSpouseTotNetProfit = SetDoubleValue(MyDataReader["NetProfit"]);
                        dblSpouseTotCapitalAll = SetDoubleValue(MyDataReader["CapitalAllow"]);
                        dblSpouseTotBalance = SetDoubleValue(MyDataReader["Balance"]);
                    }
                }
                else
                {
                    if (strType == "Self")
                    {
                        dblSelfTotIncome = 0;
                        dblSelfTotInterest = 0;
                        dblSelfTotRepairs = 0;
                        dblSelfTotOther = 0;
                        dblSelfTotSection = 0;
                        dblSelfTotExempt = 0;
                        dblSelfTotNetProfit = 0;
                        dblSelfTotCapitalAll = 0;
                        dblSelfTotBalance = 0;

                    }
                    else
                    {
                        dblSpouseTotIncome = 0;
                        dblSpouseTotInterest = 0;
                        dblSpouseTotRepairs = 0;
                        dblSpouseTotOther = 0;
                        dblSpouseTotSection = 0;
                        dblSpouseTotExempt = 0;
                        dblSpouseTotNetProfit = 0;
                        dblSpouseTotCapitalAll = 0;
                        dblSpouseTotBalance = 0;
                    }
                }
            }
            MyDataReader.Close();
            objCommand.Dispose();
            objConnection.Close();
        }

        /// <summary>
        /// Sums capital allowance for Self or Spouse with no IncomeType filter, so from 2016
        /// residential and commercial rows are added together. A null sum, meaning no matching
        /// rows, gives zero.
        /// </summary>
        private void SelectAllSUMData(string strType)
        {

            SqlDataReader MyDataReader = null;
            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }
            objCommand = new System.Data.SqlClient.SqlCommand();
            objCommand.Connection = objConnection;
            string strSQL = "select sum(CapitalAllow) as CapitalAllow, ";
            strSQL = strSQL + " sum(Balance) as Balance from PTaxIrishRentalSchedule where clientid  = " + BriteRel.ClientID.ToString();
            strSQL = strSQL + " and PTaxYearID = " + BriteRel.PTaxYearID.ToString() + " AND CatType='" + strType + "'";
            objCommand.CommandText = strSQL;
            MyDataReader = objCommand.ExecuteReader();
            if (MyDataReader.Read())
            {
                if (!Convert.IsDBNull(MyDataReader["CapitalAllow"]))
                {
                    if (strType == "Self")
                    {
                        dblResidentialCommercial_SelfTotCapitalAll = SetDoubleValue(MyDataReader["CapitalAllow"]);
                    }
                    else
                    {
                        dblResidentialCommercial_SpouseTotCapitalAll = SetDoubleValue(MyDataReader["CapitalAllow"]);
                    }
                }
                else
                {
                    if (strType == "Self")
                    {
                        dblResidentialCommercial_SelfTotCapitalAll = 0;
                    }
                    else
                    {
                        dblResidentialCommercial_SpouseTotCapitalAll = 0;
                    }
                }
            }
            MyDataReader.Close();
            objCommand.Dispose();
            objConnection.Close();
        }
        #endregion

        /// <summary>
        /// Starts with no pending changes, so closing straight after opening does not prompt to
        /// save.
        /// </summary>
        private void frmPtaxIrishRentalSchedule_Load(object sender, EventArgs e)
        {
            boolChanged = false;
        }

        /// <summary>
        /// Runs after each committed cell edit: it marks the form changed, fills in defaults,
        /// enforces the Exempt cap and refreshes the row's derived columns and the footer totals.
        /// </summary>
        private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A null value is ignored and does not mark the form changed.
            if (e.Value == null)
            {
                return;
            }
            boolChanged = true;
            // When a description is typed on a row whose Income is still empty, the row's amounts
            // are set to 0.00 and its category to Self, so new property rows start from defined
            // values.
            if (e.Column == colDescription)
            {
                if (GetCellValue(gvw_CostCentre.FocusedRowHandle, colIncome).Trim() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                {
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colIncome, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colInterest, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colRepairs, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colOther, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colSection23, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colExempt, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCapitalAll, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNetProfit, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colBalance, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                }
            }
            // From tax year 2015 an Exempt amount over 40000 is refused: for example 45000 shows
            // the message, resets the cell to 0.00 and puts focus back on Exempt.
            if (BriteRel.TaxYear >= 2015 && e.Column == colExempt)
            {
                if (SetDoubleValue(GetCellValue(gvw_CostCentre.FocusedRowHandle, colExempt).Trim()) > 40000 && gvw_CostCentre.FocusedRowHandle >= 0)
                {
                    RelateMessage.MsgInformation("Maximum Exempt allowed is 40000.");
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colExempt, 0.00);
                    gvw_CostCentre.FocusedColumn = colExempt;
                }
            }
            // Calculate writes NetProfit and Balance itself, so edits to those two columns do not
            // trigger another calculation.
            if (e.Column != colNetProfit && e.Column != colBalance)
            {
                this.Calculate(gvw_CostCentre.FocusedRowHandle);
            }

            // Refreshes the footer sums so they include the value just entered.
            gvw_CostCentre.UpdateTotalSummary();
        }

        /// <summary>
        /// Handles keys at grid level: Escape closes the form, which runs the save prompt in
        /// Closing, and Return fills an empty amount cell with 0.00 or recalculates the row.
        /// </summary>
        private void grd_CostCentreBudget_ProcessGridKey(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.Escape)
            {
                this.Close();
                return;
            }
            if (e.KeyData == Keys.Return)
            {
                // On Capital Allowance, the last editable column, Return also moves to the next
                // row, or back to the first row when on the new-item row, and returns focus to
                // Property so entry continues row by row.
                if (gvw_CostCentre.FocusedColumn == colCapitalAll)
                {
                    // When no editor is open ActiveEditor is null, and the exception that follows
                    // is swallowed, so Return skips the zero fill and the recalculation for that
                    // cell.
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCapitalAll, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }

                    if (gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle))
                    {
                        gvw_CostCentre.MoveFirst();
                    }
                    else
                        gvw_CostCentre.MoveNext();
                    gvw_CostCentre.FocusedColumn = colDescription;
                }
                if (gvw_CostCentre.FocusedColumn == colIncome)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colIncome, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                if (gvw_CostCentre.FocusedColumn == colInterest)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colInterest, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                if (gvw_CostCentre.FocusedColumn == colRepairs)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colRepairs, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                if (gvw_CostCentre.FocusedColumn == colOther)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colOther, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                if (gvw_CostCentre.FocusedColumn == colSection23)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colSection23, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                if (gvw_CostCentre.FocusedColumn == colExempt)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colExempt, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                if (gvw_CostCentre.FocusedColumn == colCapitalAll)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCapitalAll, 0.00);
                            }
                        }
                        else
                        {
                            this.Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    { }
                }
                // Clearing the category combo resets every amount on the row to 0.00 and the
                // category back to Self.
                if (gvw_CostCentre.FocusedColumn == colCatType)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colIncome, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colInterest, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colRepairs, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colOther, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colSection23, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colExempt, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCapitalAll, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNetProfit, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colBalance, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                        }

                    }
                    catch
                    { }
                }
            }
        }
        /// <summary>
        /// Disables the whole grid and the Delete button, leaving the toolbar's Save and Print
        /// usable.
        /// </summary>
        public void MakeReadOnly()
        {
            grd_CostCentreBudget.Enabled = false;
            btnDelete.Enabled = false;
        }
        private double SetDoubleValue(object Val)
        {
            double x = 0;
            try
            {
                x = Convert.ToDouble(Val);
            }
            catch
            {

            }
            return x;
        }
        /// <summary>
        /// Recomputes the derived columns for one row from the cells, treating empty cells as zero:
        /// NetProfit is Income minus Interest, Repairs, Other, Section 23 and Exempt, and Balance
        /// is NetProfit minus Capital Allowance. For example, 12000 income with 3000 interest, 500
        /// repairs and 700 other gives 7800, and a capital allowance of 1000 leaves 6800.
        /// </summary>
        private void Calculate(int intFocuseRow)
        {
            // GetCellValue returns "" whenever the grid's focused row handle is negative, so on
            // the new-item row every input reads as zero and both results are written as 0.
            if (GetCellValue(intFocuseRow, colIncome) == "")
            {
                dblIncome = 0.0;
            }
            else
            {
                dblIncome = SetDoubleValue(GetCellValue(intFocuseRow, colIncome));
            }
            if (GetCellValue(intFocuseRow, colInterest) == "")
            {
                dblInterest = 0.0;
            }
            else
            {
                dblInterest = SetDoubleValue(GetCellValue(intFocuseRow, colInterest));
            }
            if (GetCellValue(intFocuseRow, colRepairs) == "")
            {
                dblRepairs = 0.0;
            }
            else
            {
                dblRepairs = SetDoubleValue(GetCellValue(intFocuseRow, colRepairs));
            }
            if (GetCellValue(intFocuseRow, colOther) == "")
            {
                dblOther = 0.0;
            }
            else
            {
                dblOther = SetDoubleValue(GetCellValue(intFocuseRow, colOther));
            }
            if (GetCellValue(intFocuseRow, colExempt) == "")
            {
                dblExempt = 0.0;
            }
            else
            {
                dblExempt = SetDoubleValue(GetCellValue(intFocuseRow, colExempt));
            }
            if (GetCellValue(intFocuseRow, colSection23) == "")
            {
                dblSection = 0.0;
            }
            else
            {
                dblSection = SetDoubleValue(GetCellValue(intFocuseRow, colSection23));
            }
            if (GetCellValue(intFocuseRow, colCapitalAll) == "")
            {
                dblCapitalAll = 0.0;
            }
            else
            {
                dblCapitalAll = SetDoubleValue(GetCellValue(intFocuseRow, colCapitalAll));
            }
            dblNetProfit = dblIncome - (dblInterest + dblRepairs + dblOther + dblSection + dblExempt);
            dblBalance = dblNetProfit - dblCapitalAll;
            gvw_CostCentre.SetRowCellValue(intFocuseRow, colNetProfit, dblNetProfit);
            gvw_CostCentre.SetRowCellValue(intFocuseRow, colBalance, dblBalance);
        }

        /// <summary>
        /// Filters keystrokes in amount cells against the text being edited: it allows digits, one
        /// decimal point, backspace and a single leading minus. It also blocks a point as the first
        /// character, and blocks other input once text that starts with a point has two digits
        /// after it.
        /// </summary>
        private void MaskDecimal(KeyPressEventArgs e)
        {

            int intPreDigits = 0;
            int intPostDigits = 2;
            String strCurrentEntry = "";
            try
            {
                strCurrentEntry = this.gvw_CostCentre.EditingValue.ToString();
            }
            catch
            { }
            if (e.KeyChar == '.' && strCurrentEntry.Length == 0)
            {
                e.Handled = true;
                return;
            }
            // With intPreDigits at 0, the test below is true only when the point is the first
            // character: ".25" followed by 7 is refused, while "1.25" followed by 7 passes this
            // check.
            int intPointLocation = strCurrentEntry.IndexOf('.', 0, strCurrentEntry.Length);
            if (intPointLocation >= 0)
            {
                if ((intPointLocation + intPostDigits) < strCurrentEntry.Length)
                {
                    if (strCurrentEntry != "0.00")
                    {
                        if (e.KeyChar != 8)
                        {
                            if (intPreDigits > (intPointLocation - 1))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
            }
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if (strCurrentEntry.IndexOf('.', 0, strCurrentEntry.Length) >= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                }
                // A minus is refused when the text already starts with one; repAmountEdit_KeyPress
                // blocks the minus before this method runs, so amount cells do not reach this
                // branch.
                if (e.KeyChar == '-')
                {
                    if (strCurrentEntry.IndexOf('-', 0, strCurrentEntry.Length) == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                        strCurrentEntry = "";
                }
                e.Handled = false;
            }
            else
                e.Handled = true;


        }

        /// <summary>
        /// Returns a cell as text, with "" when the grid's focused row handle is negative,
        /// whichever row is asked for, or when the cell is null. Blank padding rows hold DBNull,
        /// whose ToString is "", so callers treat them as empty too.
        /// </summary>
        private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Columns.GridColumn Column)
        {
            if (this.gvw_CostCentre.FocusedRowHandle < 0)
            {
                return "";
            }
            if (this.gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null)
            {
                return "";
            }
            return this.gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
        }
        /// <summary>
        /// Refuses the minus key so typed amounts cannot be negative, then applies the decimal
        /// rules in MaskDecimal.
        /// </summary>
        private void repAmountEdit_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
            this.MaskDecimal(e);
        }
        /// <summary>
        /// A date whose year is 1, such as DateTime.MinValue, is sent as database NULL and any
        /// other date as itself.
        /// </summary>
        public static void AddDateParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? (object)dtValue : Convert.DBNull;
        }
        /// <summary>
        /// A null string is sent as an empty VarChar rather than NULL.
        /// </summary>
        public static void AddCharParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue.Trim();
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = ((strValue.Length > 0) ? strValue : "");
        }
        public static void AddIntParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }
        /// <summary>
        /// The double is sent in a Decimal-typed parameter.
        /// </summary>
        public static void AddDoubleParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Decimal));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// Closes an open editor first so its value reaches the table before boolChanged is
        /// checked. With changes pending, Yes saves and the form stays open if the save fails,
        /// Cancel keeps it open, and any other answer closes it without saving. Table disposal and
        /// saving the form dimensions happen only once the close goes ahead.
        /// </summary>
        private void frmPtaxIrishRentalSchedule_Closing(object sender, CancelEventArgs e)
        {
            if (this.gvw_CostCentre.ActiveEditor != null)
            {
                this.gvw_CostCentre.CloseEditor();
            }
            if (boolChanged)
            {
                DialogResult response;
                response = RelateMessage.MsgSaveChanges();
                if (response == (DialogResult.Yes))
                {
                    this.gvw_CostCentre.PostEditor();
                    if (!SaveData())
                    {
                        // After a failed save the cell editor is reopened when the grid has focus,
                        // so the user can carry on editing where they were.
                        if (grd_CostCentreBudget.IsFocused)
                        {
                            grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
                        }
                        e.Cancel = true;
                        return;
                    }
                    else
                        this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (response == (DialogResult.Cancel))
                    {
                        e.Cancel = true;
                        return;
                    }
                }

            }
            dtblNomLedger.Dispose();
            SaveFrmDimensions SF = new SaveFrmDimensions();
            SF.SaveParameters(this);
        }
        private bool IsValidData()
        {
            return true;
        }
        /// <summary>
        /// Writes the grid back to the database by deleting every stored row of this client, tax
        /// year and income type, then inserting each non-blank grid row inside one transaction. It
        /// returns true with no database work when nothing has changed, and after a commit it
        /// reloads the public totals so they match what was saved.
        /// </summary>
        private bool SaveData()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!IsValidData())
            {
                return false;
            }
            if (!boolChanged)
            {
                return true;
            }
            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objTransaction = objConnection.BeginTransaction();
            objCommand = new System.Data.SqlClient.SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;

            string strDelSQL = "Delete from PTaxIrishRentalSchedule Where ClientID =" + BriteRel.ClientID.ToString() + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString();
            if (this.strIncomeType == "RES")
            {
                strDelSQL = strDelSQL + " and IncomeType = 'RES'";
            }
            else
                strDelSQL = strDelSQL + " and (IncomeType Is null or IncomeType = '')";
            objCommand.CommandText = strDelSQL;
            objCommand.ExecuteNonQuery();

            string strSQL = "INSERT INTO PTaxIrishRentalSchedule ";
            strSQL = strSQL + "(ClientID,PTaxYearID,CatType,Description,Income,Interest,Repairs,Other,Section23,Exempt, NetProfit,CapitalAllow,Balance,CreatedBy,CreatedOn,IncomeType) ";
            strSQL = strSQL + "Values (@ClientID,@PTaxYearID,@CatType,@Description,@Income,@Interest,@Repairs,@Other,@Section23,@Exempt,@NetProfit,@CapitalAllow,@Balance,@CreatedBy,@CreatedOn,@IncomeType) ";
            objCommand.CommandText = strSQL;
            // The filter keeps rows with a description or any amount above zero, so padding rows
            // and rows holding only a category and zero or negative amounts are left out; the loop
            // repeats the same test with SetDoubleValue before building parameters.
            dtblNomLedger.AcceptChanges();
            foreach (DataRow drow in dtblNomLedger.Select("Description <>'' OR Income >0 OR Interest > 0 OR Repairs > 0 OR Other >0 OR Section23 >0 OR Exempt >0 OR NetProfit >0 OR CapitalAllow >0 OR Balance >0"))
            {
                if ((drow["Description"].ToString() != "") || (SetDoubleValue(drow["Income"].ToString()) > 0) || (SetDoubleValue(drow["Interest"].ToString()) > 0) || (SetDoubleValue(drow["Repairs"].ToString()) > 0) || (SetDoubleValue(drow["Other"].ToString()) > 0) || (SetDoubleValue(drow["Section23"].ToString()) > 0) || (SetDoubleValue(drow["Exempt"].ToString()) > 0) || (SetDoubleValue(drow["NetProfit"].ToString()) > 0) || (SetDoubleValue(drow["CapitalAllow"].ToString()) > 0) || (SetDoubleValue(drow["Balance"].ToString()) > 0))
                {
                    objCommand.Parameters.Clear();
                    // Insert Values ....
                    AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddCharParameter(objCommand, "@Description", drow["Description"].ToString());
                    AddCharParameter(objCommand, "@CatType", drow["CatType"].ToString());
                    AddDoubleParameter(objCommand, "@Income", SetDoubleValue(drow["Income"].ToString()));
                    AddDoubleParameter(objCommand, "@Interest", SetDoubleValue(drow["Interest"].ToString()));
                    AddDoubleParameter(objCommand, "@Repairs", SetDoubleValue(drow["Repairs"].ToString()));
                    AddDoubleParameter(objCommand, "@Other", SetDoubleValue(drow["Other"].ToString()));
                    AddDoubleParameter(objCommand, "@Section23", SetDoubleValue(drow["Section23"].ToString()));
                    AddDoubleParameter(objCommand, "@Exempt", SetDoubleValue(drow["Exempt"].ToString()));
                    AddDoubleParameter(objCommand, "@NetProfit", SetDoubleValue(drow["NetProfit"].ToString()));
                    AddDoubleParameter(objCommand, "@CapitalAllow", SetDoubleValue(drow["CapitalAllow"].ToString()));
                    AddDoubleParameter(objCommand, "@Balance", SetDoubleValue(drow["Balance"].ToString()));
                    AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
                    AddDateParameter(objCommand, "@CreatedOn", System.DateTime.Now);
                    // Residential rows are stored with IncomeType "RES" and all others with NULL,
                    // which matches the "IncomeType is null or empty" filter that SelectData uses
                    // to load them.
                    if (this.strIncomeType == "RES")
                    {
                        AddCharParameter(objCommand, "@IncomeType", this.strIncomeType);
                    }
                    else
                        objCommand.Parameters.AddWithValue("@IncomeType", System.DBNull.Value);
                    // A failing insert is shown and the whole save is rolled back, so the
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

            // The flag is cleared only after the commit, so a failed insert leaves the form marked
            // as changed and Closing will offer to save again.
            objTransaction.Commit();
            boolChanged = false;
            bool blnValue = true;
            SelectSUMData("Self");
            SelectAllSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                SelectSUMData("Spouse");
                SelectAllSUMData("Spouse");
            }
            return blnValue;
        }

        /// <summary>
        /// Posts and hides any open editor so the value being typed is in the table before SaveData
        /// reads it. When the form is shown as a dialog, setting DialogResult closes it, and
        /// Closing then finds boolChanged cleared and does not prompt.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BriteRel.CheckOut == "Yes")
            {
                this.Close();
                return;
            }

            gvw_CostCentre.PostEditor();
            if (this.gvw_CostCentre.ActiveEditor != null)
            {
                this.gvw_CostCentre.HideEditor();
            }
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Enables Delete only when the focused row has a description; the same rule runs on row
        /// changes below.
        /// </summary>
        private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            string strDes = "";
            int intNew = this.gvw_CostCentre.FocusedRowHandle;
            try
            {
                strDes = GetCellValue(intNew, colDescription);
            }
            catch
            {
                strDes = "";
            }
            if (strDes.Trim().Length > 0)
            {
                btnDelete.Enabled = true;
            }
            else
                btnDelete.Enabled = false;
        }

        /// <summary>
        /// GetCellValue tests the grid's current focused handle and not e.FocusedRowHandle, so
        /// moving onto the new-item row reads as an empty description and disables Delete.
        /// </summary>
        private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string strDes = "";
            int intNew = e.FocusedRowHandle;
            try
            {
                strDes = GetCellValue(intNew, colDescription);
            }
            catch
            {
                strDes = "";
            }
            if (strDes.Trim().Length > 0)
            {
                btnDelete.Enabled = true;
            }
            else
                btnDelete.Enabled = false;
        }

        /// <summary>
        /// Hiding the editor drops any value still being typed before the focused row is deleted.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gvw_CostCentre.ActiveEditor != null)
            {
                this.gvw_CostCentre.HideEditor();
            }
            DeleteRow();
        }
        /// <summary>
        /// Removes the focused row from the table after confirmation; the database changes only on
        /// the next save. Rows with neither a description nor a category are ignored.
        /// </summary>
        private void DeleteRow()
        {
            int intLoop = 0;
            intLoop = this.gvw_CostCentre.FocusedRowHandle;
            if (intLoop < 0)
            {
                return;
            }
            if (GetCellValue(intLoop, colDescription) == "" && GetCellValue(intLoop, colCatType) == "")
            {
                return;
            }

            if (!(RelateMessage.MsgDelete()))
            {
                return;
            }
            // Focus moves up one row before the delete so it is not left on the removed row; row 0
            // keeps its handle.
            if (intLoop > 0)
            {
                this.gvw_CostCentre.FocusedRowHandle = intLoop - 1;
            }
            // The row handle is used directly as the index into dtblNomLedger.Rows, which holds
            // because every column has sorting turned off and filtering is disabled.
            dtblNomLedger.Rows[intLoop].Delete();
            // AcceptChanges takes the deleted row out of the table at once, so the padding count
            // and the row indexes are correct straight away.
            dtblNomLedger.AcceptChanges();
            FillBlankRowinGrid();
            boolChanged = true;
        }
        /// <summary>
        /// Builds and previews the printed schedule from a fresh database query. The report name
        /// depends on year and type: before 2016 "Irish Rental Income", and from 2016 the
        /// Residential variant for RES and the Commercial variant otherwise.
        /// </summary>
        private void PrintPreview()
        {
            Cursor.Current = Cursors.WaitCursor;
            ReportsSource oRpt = new ReportsSource();
            ReportStruct = new SetupStruct[200];
            SourceStruct = new SetupStruct[200];
            this.strPerentReport = "Irish Rental Income";
            this.strReportName = "Irish Rental Income";

            if (BriteRel.TaxYear >= 2016)
            {
                if (this.strIncomeType == "RES")
                {
                    this.strReportName = "Irish Rental Income Residential";
                }
                else
                    this.strReportName = "Irish Rental Income Commercial";
            }

            oRpt.FillStruct(this.strReportName);
            //Copy the structure to keep the Original Structure in tact..
            oRpt.RptStruct.CopyTo(SourceStruct, 0);
            //This is the working structure being accessed...
            oRpt.RptStruct.CopyTo(ReportStruct, 0);
            bool bReq = false;
            // Makes at most two attempts: the first exception is shown and the preview is tried
            // once more, and a second exception is shown and ends the loop.
            while (true)
            {
                try
                {
                    RptFunc.ReportStructCurrent = this.ReportStruct;
                    RptFunc.ReportNameToPreview = "";
                    System.Data.DataSet tmpDS = new System.Data.DataSet();
                    tmpDS = SelectReportData();
                    // An empty result shows "No Data Found" and returns before any preview is
                    // built.
                    if (tmpDS.Tables[0].Rows.Count <= 0)
                    {
                        RelateMessage.MsgInformation("No Data Found");
                        return;
                    }

                    AssignValuesToReportFunction();

                    ReportDividends myReportFile = new ReportDividends();
                    frmReportPreview frmPreviewMain = new frmReportPreview();
                    RptFunc.PreviewXtraReport(this.strReportName, this.strReportName, this.strReportName, this.strReportName, false, this.ReportStruct, myReportFile);
                    frmPreviewMain.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
                    RptFunc.rp.DataSource = tmpDS;
                    RptFunc.rp.ShowPreviewMarginLines = false;
                    RptFunc.rp.CreateDocument();
                    frmPreviewMain.printControl1.ShowPageMargins = false;
                    frmPreviewMain.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    frmPreviewMain.ShowDialog();
                    frmPreviewMain.Dispose();

                }
                catch (Exception Ex)
                {
                    RelateMessage.MsgError(Ex.Message);
                    if (bReq == false)
                    {
                        bReq = true;
                        continue;
                    }
                }
                break;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Runs the same row query as SelectData, except that the IncomeType filter applies only
        /// from tax year 2016, so earlier years print all of the client's rows. The single result
        /// table is renamed RptTable from the adapter's default name.
        /// </summary>
        private DataSet SelectReportData()
        {
            DataSet dsValues = new System.Data.DataSet();
            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }
            objCommand = new System.Data.SqlClient.SqlCommand();
            objCommand.Connection = objConnection;
            System.Data.SqlClient.SqlDataAdapter objCDA = new System.Data.SqlClient.SqlDataAdapter(objCommand);
            string strSQL = "select * from PTaxIrishRentalSchedule where clientid  = " + BriteRel.ClientID.ToString();
            strSQL = strSQL + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            if (BriteRel.TaxYear >= 2016)
            {
                if (this.strIncomeType == "RES")
                {
                    strSQL = strSQL + " AND IncomeType='" + this.strIncomeType + "'";
                }
                else
                    strSQL = strSQL + " AND (IncomeType Is null or IncomeType = '')";
            }
            strSQL = strSQL + " order by ID";
            objCommand.CommandText = strSQL;
            objCDA.Fill(dsValues);
            dsValues.Tables[0].TableName = "RptTable";
            objCommand.Dispose();
            objConnection.Close();
            return dsValues;
        }
        /// <summary>
        /// Resets RptFunc's sort and group settings for a plain listing, with CatType named as the
        /// first group field but every group flag off, then sets the header captions for client,
        /// PPS number and tax year. The PPS number is looked up from PTaxPersonalInfo for the same
        /// client and year.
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

            string strClientCode = BriteRel.ClientCode;
            RptFunc.strSelectionClientCaption = "Client :";
            RptFunc.strSelectionClient = strClientCode + "      " + BriteRel.ClientName;

            RptFunc.strSelectionPPSCaption = "PPS Number :";
            RptFunc.strSelectionPPS = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

            RptFunc.strAccountsYearSelectionCaption = "Tax Year :";
            RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();

            // From 2016 the header also shows the property type; a strIncomeType that is neither
            // "RES" nor "" leaves these two fields as they were.
            if (BriteRel.TaxYear >= 2016 && this.strIncomeType == "RES")
            {
                RptFunc.strPropertyTypeSelection = "Property Type :";
                RptFunc.strPropertyType = "Residential";
            }

            if (BriteRel.TaxYear >= 2016 && this.strIncomeType == "")
            {
                RptFunc.strPropertyTypeSelection = "Property Type :";
                RptFunc.strPropertyType = "Commercial";
            }
        }
        /// <summary>
        /// Saves first and previews only after a successful save, because the report reads its rows
        /// from the database and not from the grid.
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
    }
}
