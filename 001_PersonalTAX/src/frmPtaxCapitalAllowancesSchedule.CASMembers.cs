// Members of the trade capital allowances schedule that its other pieces use: the fields, the
// constructor that loads the schedule of one trade, the grid table and the grid/form handlers named by
// the designer. It follows the other schedules of the program (frmPtaxIrishRentalSchedule has the same
// layout of table, blank rows and handlers).
using System;
using System.Data;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmPtaxCapitalAllowancesSchedule : frm_Master
    {
        #region Report Variables

        ReportFunctions RptFunc;
        public string strPerentReport;
        public string strReportName;
        public SetupStruct[] ReportStruct;
        public SetupStruct[] SourceStruct;

        #endregion

        #region Class Variables

        private System.ComponentModel.IContainer components = null;
        private SqlTransaction objTransaction;

        // The grid's table: one row per asset, padded with blank rows to type into.
        private DataTable dtblNomLedger;

        // Set by any edit; SaveData does nothing while it is false.
        private bool boolChanged;

        // The trade whose assets are shown; every read and write is keyed on it.
        private int intTradeNo;

        // Working values of the row being recalculated.
        private double dblOpeningTWDV;
        private double dblAdditions;
        private double dblDisposals;
        private double dblRate;
        private double dblWT;
        private double dblOriginalValue;
        private double dblPercentAgeAddBack;
        private double dblBalancingChargesTWDV;
        private double dblBalancingallowances;

        // Totals of the schedule, by asset type.
        private double dblApportionment;
        private double dblApportionmentPlant;
        private double dblApportionmentBuilding;
        private double dblApportionmentOther;
        private double dblApportionmentTotal;
        private double dblPAddBackPlant;
        private double dblPAddBackBuilding;
        private double dblPAddBackOther;
        private double dblPAddBackTotal;
        private double dblBalAllowPlant;
        private double dblBalAllowBuilding;
        private double dblBalAllowOther;
        private double dblBalAllowTotal;
        private double dblWearTearPlant;
        private double dblWearTearBuilding;
        private double dblWearTearOther;
        private double dblWearTearTotal;
        private double dblBalChgAllowPlant;
        private double dblBalChgAllowBuilding;
        private double dblBalChgAllowOther;
        public double dblBalChgAllowTotal;

        // Read by the self-employed page after OK: the allowances to carry into the trade, by type.
        public double dblOtherTotal;
        public double dblPlantTotal;
        public double dblBuildingTotal;

        #endregion

        /// <summary>
        /// Opens the schedule of one trade: the saved assets are loaded into the grid (followed by
        /// blank rows), the saved apportionment rate into its box, and the totals are worked out.
        /// A checked-out, submitted or assessed return is shown read only, with Save as Close.
        /// </summary>
        public frmPtaxCapitalAllowancesSchedule(int intTradeNo)
        {
            InitializeComponent();
            this.intTradeNo = intTradeNo;
            dblOtherTotal = dblPlantTotal = dblBuildingTotal = -1;

            CreateDataTable();
            SelectData();
            FillBlankRowinGrid();
            grd_CostCentreBudget.DataSource = dtblNomLedger;
            SelectDetailData();
            CalculateOthersTotal();

            RptFunc = new ReportFunctions();

            if (BriteRel.CheckOut == "Yes")
            {
                MakeReadOnly();
            }
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                this.btnSave.Caption = "Close";
            }
            // Loading is not an edit.
            boolChanged = false;
        }

        #region Data Management

        /// <summary>
        /// The table has one column per grid field (names as in PTaxCapitalAllowancesSchedule).
        /// </summary>
        private void CreateDataTable()
        {
            dtblNomLedger = new DataTable();
            dtblNomLedger.Columns.Add("ID", typeof(int));
            dtblNomLedger.Columns.Add("ClientID", typeof(int));
            dtblNomLedger.Columns.Add("PTaxYearID", typeof(int));
            dtblNomLedger.Columns.Add("CatType", typeof(string));
            dtblNomLedger.Columns.Add("AssetType", typeof(string));
            dtblNomLedger.Columns.Add("AssetDescription", typeof(string));
            dtblNomLedger.Columns.Add("Method", typeof(string));
            dtblNomLedger.Columns.Add("Rate", typeof(double));
            dtblNomLedger.Columns.Add("OriginalValue", typeof(double));
            dtblNomLedger.Columns.Add("OpeningTWDV", typeof(double));
            dtblNomLedger.Columns.Add("PercentageAddBack", typeof(double));
            dtblNomLedger.Columns.Add("Additions", typeof(double));
            dtblNomLedger.Columns.Add("Disposals", typeof(double));
            dtblNomLedger.Columns.Add("Balancingallowances", typeof(double));
            dtblNomLedger.Columns.Add("BalancingCharges", typeof(double));
            dtblNomLedger.Columns.Add("WT", typeof(double));
            dtblNomLedger.Columns.Add("PersonalUseAddback", typeof(double));
            dtblNomLedger.Columns.Add("ClosingTWDV", typeof(double));
        }

        /// <summary>
        /// The table is padded to 250 rows so there are blank lines ready to type into; a table
        /// that already has 250 rows or more gets nothing added.
        /// </summary>
        private void FillBlankRowinGrid()
        {
            int intBlank = 250 - dtblNomLedger.Rows.Count;
            for (int i = 0; i < intBlank; i++)
            {
                dtblNomLedger.Rows.Add();
            }
        }

        /// <summary>
        /// Loads the saved assets of this client, tax year and trade in the order they were saved.
        /// </summary>
        private void SelectData()
        {
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;
            objCommand.CommandText = "select * from PTaxCapitalAllowancesSchedule where ClientID = @ClientID and PTaxYearID = @PTaxYearID and TradeNo = @TradeNo order by ID";
            objCommand.Parameters.Clear();
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddIntParameter(objCommand, "@TradeNo", intTradeNo);
            DataTable dtSaved = new DataTable();
            SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);
            objAdapter.Fill(dtSaved);
            foreach (DataRow drSaved in dtSaved.Rows)
            {
                DataRow dr = dtblNomLedger.NewRow();
                foreach (DataColumn col in dtblNomLedger.Columns)
                {
                    if (dtSaved.Columns.Contains(col.ColumnName))
                    {
                        dr[col.ColumnName] = drSaved[col.ColumnName];
                    }
                }
                // Rows saved before the method column existed are straight line.
                if (Convert.IsDBNull(dr["Method"]) || dr["Method"].ToString() == "")
                {
                    dr["Method"] = "Straight Line";
                }
                dtblNomLedger.Rows.Add(dr);
            }
            dtblNomLedger.AcceptChanges();
            objAdapter.Dispose();
            objCommand.Dispose();
            objConnection.Close();
        }

        /// <summary>
        /// Puts the saved apportionment rate (the business-use percentage) into its box, and the saved
        /// allowances by type into the totals the self-employed page reads. Without a saved summary
        /// the whole allowance counts (100) and the totals stay -1.
        /// </summary>
        private void SelectDetailData()
        {
            double dblRateSaved = 100;
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;
            objCommand.CommandText = "select Apportionmentrate, ApportionmentPlant, ApportionmentBuilding, ApportionmentOther from PTaxCapitalAllowancesScheduleDetail where ClientID = @ClientID and PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
            objCommand.Parameters.Clear();
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddIntParameter(objCommand, "@TradeNo", intTradeNo);
            SqlDataReader objReader = objCommand.ExecuteReader();
            if (objReader.Read())
            {
                dblRateSaved = SetDoubleValue(objReader["Apportionmentrate"]);
                dblPlantTotal = SetDoubleValue(objReader["ApportionmentPlant"]);
                dblBuildingTotal = SetDoubleValue(objReader["ApportionmentBuilding"]);
                dblOtherTotal = SetDoubleValue(objReader["ApportionmentOther"]);
            }
            objReader.Close();
            objCommand.Dispose();
            objConnection.Close();
            txt_Apportionment.EditValue = dblRateSaved;
        }

        #endregion

        #region Form and Grid Events

        private void frmPtaxCapitalAllowancesSchedule_Load(object sender, EventArgs e)
        {
            boolChanged = false;
        }

        /// <summary>
        /// An edited cell marks the schedule changed. A type chosen on a blank row starts it with
        /// zero amounts, straight line and Self; a changed amount recalculates the row (the
        /// recalculation writes its own cells with this handler detached).
        /// </summary>
        private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            boolChanged = true;
            int intRow = e.RowHandle;
            if (intRow < 0)
            {
                return;
            }
            if (e.Column == col_AssetType)
            {
                if (GetCellValue(intRow, col_OpeningTWDV).Trim() == "")
                {
                    gvw_CostCentre.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in new DevExpress.XtraGrid.Columns.GridColumn[] {
                        col_Rate, col_OriginalValue, col_OpeningTWDV, col_PercentageAddBack, col_Additions, col_Disposals,
                        col_Balancingallowances, col_BalancingCharges, col_WT, col_PersonalUseAddback, col_ClosingTWDV })
                    {
                        gvw_CostCentre.SetRowCellValue(intRow, col, 0d);
                    }
                    gvw_CostCentre.SetRowCellValue(intRow, col_Method, "Straight Line");
                    gvw_CostCentre.SetRowCellValue(intRow, colCatType, "Self");
                    gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
                }
                CalculateOthersTotal();
                return;
            }
            if (e.Column == col_WT)
            {
                Calculate1(intRow);
            }
            else if (e.Column == col_PercentageAddBack)
            {
                Calculate2(intRow);
            }
            else if (e.Column == col_Rate || e.Column == col_OriginalValue || e.Column == col_OpeningTWDV || e.Column == col_Additions
                || e.Column == col_Disposals || e.Column == col_Method)
            {
                Calculate(intRow, e.Column.Name);
            }
            else
            {
                CalculateOthersTotal();
            }
        }

        #endregion
    }
}
