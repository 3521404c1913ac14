/*
 * Edits one client's Irish rental income schedule for one tax year in a grid. Each row is a
 * property marked Self or Spouse, with its income, deductions, capital allowance and two derived
 * columns. The constructor builds a DataTable whose columns depend on the tax year and the income
 * type ("RES" or empty). It fills the table from PTaxIrishRentalSchedule, pads it with blank rows
 * and binds it to the grid, while separate aggregate queries load per-person totals into public
 * fields. Cell edits and Enter presses run Calculate, which rewrites NetProfit and Balance on the
 * focused row. Saving deletes the stored rows for the client, year and income type and reinserts
 * the grid's non-blank rows in one transaction; printing saves first and then previews the stored
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;



using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;


using System.Windows;

namespace Personal_TAX
{
    public class frmPtaxIrishRentalSchedule2017 : frm_Master
    {

        #region "---=== Form Global Variables ===---"
        /// <summary>
        /// Created in the constructor and reused for every preview started from this form.
        /// </summary>
        private ReportFunctions RptFunc;
        public string strPerentReport;  //Name of the Parent Report from Frm_Queries
        /// <summary>
        /// PrintPreview overwrites it on every call with a name chosen from the tax year and income
        /// type.
        /// </summary>
        public string strReportName;    //Name of the current Report from Frm_Queries
        /// <summary>
        /// Both arrays get 200 slots in PrintPreview and receive the same entries loaded for the
        /// report name; only ReportStruct is handed to the report functions.
        /// </summary>
        public SetupStruct[] ReportStruct;
        public SetupStruct[] SourceStruct;
        /// <summary>
        /// Shared by every query method; each one replaces it with a new connection built from the
        /// connection string and closes it when done, so no connection stays open between calls.
        /// </summary>
        private SqlConnection objConnection;
        private SqlCommand objCommand;
        /// <summary>
        /// Set only in SaveData, where the delete and all inserts of one save run under it.
        /// </summary>
        private SqlTransaction objTransaction;
        /// <summary>
        /// Backing table for the grid: loaded rows followed by blank padding rows up to 250. After
        /// SelectData it also carries any stored column that CreateDataTable did not add.
        /// </summary>
        private DataTable dtblNomLedger;
        /// <summary>
        /// Set by any cell edit or row delete, and cleared by Load and by a successful save.
        /// SaveData skips the database when it is false, and FormClosing asks to save only when it
        /// is true.
        /// </summary>
        private bool boolChanged;
        /// <summary>
        /// Scratch values for Calculate, overwritten on each call for the row being recalculated;
        /// they carry nothing between calls.
        /// </summary>
        private double dblIncome;
        private double dblInterest;
        private double dblRelevantInterest;
        private double dblRepairs;
        private double dblOther;
        private double dblNetProfit;
        private double dblCapitalAll;
        private double dblBalance;
        private double dblSection;
        private double dblExempt;
        private double dblPreletting;
        /// <summary>
        /// Per-person sums of the stored rows, filled by SelectSUMData in the constructor and again
        /// after each successful save; public, so code holding the form can read them.
        /// </summary>
        public double dblSelfTotIncome;
        public double dblSelfTotInterest;
        public double dblSelfToRelevantInterest;
        public double dblSelfTotRepairs;
        public double dblSelfTotOther;
        public double dblSelfTotNetProfit;
        public double dblSelfTotCapitalAll;
        public double dblSelfTotBalance;
        public double dblSelfTotSection;
        public double dblSelfTotExempt;
        /// <summary>
        /// Capital allowance summed over all of a person's rows whatever their income type, filled
        /// by SelectAllSUMData.
        /// </summary>
        public double dblResidentialCommercial_SelfTotCapitalAll;
        public double dblSelfTotpreletexpenses;
        public double dblSpouseTotIncome;
        public double dblSpouseTotInterest;
        public double dblSpouseToRelevantInterest;
        public double dblSpouseTotRepairs;
        public double dblSpouseTotOther;
        public double dblSpouseTotNetProfit;
        public double dblSpouseTotCapitalAll;
        public double dblSpouseTotBalance;
        public double dblSpouseTotSection;
        public double dblSpouseTotExempt;
        public double dblResidentialCommercial_SpouseTotCapitalAll;
        public double dblSpouseTotpreletexpenses;
        /// <summary>
        /// Either "RES" for residential rows or "" for rows whose IncomeType is stored as null or
        /// empty. It picks the SQL filters, the table columns, the visible grid columns and the
        /// report name.
        /// </summary>
        public string strIncomeType;


        #region "---=== Constructor ===---"
        /// <summary>
        /// The order of steps matters: the table must exist before SelectData fills it, padding
        /// must follow loading so it counts the loaded rows, and columns are removed only after
        /// binding. Spouse totals load only when MaritalStatus returns 1 or more.
        /// </summary>
        public frmPtaxIrishRentalSchedule2017(string type)
        {
            InitializeComponent();
            strIncomeType = type;
            dblSelfTotIncome = 0.0;
            dblSelfTotInterest = 0.0;
            dblSelfToRelevantInterest = 0.0;
            dblSelfTotRepairs = 0.0;
            dblSelfTotOther = 0.0;
            dblSelfTotNetProfit = 0.0;
            dblSelfTotCapitalAll = 0.0;
            dblSelfTotBalance = 0.0;
            dblSelfTotSection = 0.0;
            dblSelfTotExempt = 0.0;
            dblResidentialCommercial_SelfTotCapitalAll = 0.0;
            dblResidentialCommercial_SpouseTotCapitalAll = 0.0;
            dblSelfTotpreletexpenses = 0.0;
            dblSpouseTotIncome = 0.0;
            dblSpouseTotInterest = 0.0;
            dblSpouseToRelevantInterest = 0.0;
            dblSpouseTotRepairs = 0.0;
            dblSpouseTotOther = 0.0;
            dblSpouseTotNetProfit = 0.0;
            dblSpouseTotCapitalAll = 0.0;
            dblSpouseTotBalance = 0.0;
            dblSpouseTotSection = 0.0;
            dblSpouseTotExempt = 0.0;
            dblSpouseTotpreletexpenses = 0.0;

            // Each query method opens its own connection and assigns it here, so this initial
            // value is replaced before any query runs.
            objConnection = BriteRel.Conn;

            // A MaritalStatus of zero or less removes Spouse from the Self/Spouse combo, so rows
            // can only be marked Self.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
            {
                repType.Items.Remove("Spouse");
            }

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

            // Relevant Interest stays visible only for residential forms from 2019 on. Removing a
            // column shifts later ones down, so the numeric indexes used for widths hit whatever
            // sits there at that moment. For a 2017 commercial form, removing Relevant Interest
            // and Pre-Letting puts Repairs, Other and Section 23 at indexes 4 to 6 for the 100
            // widths. Section 23 is then removed, index 0 ends at 263, and Capital Allowance and
            // Balance sit at 8 and 9.
            if (BriteRel.TaxYear >= 2019 && strIncomeType == "")
            {
                gvw_CostCentre.Columns.Remove(colpreviousyearsrelevantinterestclaimed);
            }
            if (BriteRel.TaxYear < 2019)
            {
                gvw_CostCentre.Columns.Remove(colpreviousyearsrelevantinterestclaimed);
            }
            if (BriteRel.TaxYear >= 2017 && strIncomeType == "")
            {
                gvw_CostCentre.Columns.Remove(colPreletingExpenditure);
                gvw_CostCentre.Columns[0].Width = 300;
                gvw_CostCentre.Columns[4].Width = 100;
                gvw_CostCentre.Columns[5].Width = 100;
                gvw_CostCentre.Columns[6].Width = 100;
            }
            if (BriteRel.TaxYear >= 2016 && strIncomeType == "")
            {
                gvw_CostCentre.Columns.Remove(colSection23);
            }
            if (BriteRel.TaxYear >= 2016)
            {
                gvw_CostCentre.Columns[0].Width = 263;
                gvw_CostCentre.Columns[8].Width = 100;
                gvw_CostCentre.Columns[9].Width = 100;
            }
            // Residential forms from 2016 hide Exempt, matching CreateDataTable, which adds that
            // column only to commercial tables from then on.
            if (BriteRel.TaxYear >= 2016 && strIncomeType == "RES")
            {
                gvw_CostCentre.Columns.Remove(colExempt);
            }

            // When checked out, the whole form is made read-only and Save becomes Close;
            // btnSave_ItemClick then closes without saving.
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                btnSave.Caption = "Close";
            }

            RptFunc = new ReportFunctions();

            // These statuses only relabel the button; btnSave_ItemClick still saves unless
            // CheckOut is "Yes".
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                btnSave.Caption = "Close";
            }
        }

        /// <summary>
        /// Leaves strIncomeType null, so every test against "RES" fails and the SQL filters take
        /// the null-or-empty IncomeType branch. No grid columns are removed or resized, and the
        /// capital allowance totals across both income types are not loaded.
        /// </summary>
        public frmPtaxIrishRentalSchedule2017()
        {
            InitializeComponent();
            dblSelfTotIncome = 0.0;
            dblSelfTotInterest = 0.0;
            dblSelfToRelevantInterest = 0.0;
            dblSelfTotRepairs = 0.0;
            dblSelfTotOther = 0.0;
            dblSelfTotNetProfit = 0.0;
            dblSelfTotCapitalAll = 0.0;
            dblSelfTotBalance = 0.0;
            dblSelfTotSection = 0.0;
            dblSelfTotExempt = 0.0;
            dblSpouseTotIncome = 0.0;
            dblSpouseTotInterest = 0.0;
            dblSpouseToRelevantInterest = 0.0;
            dblSpouseTotRepairs = 0.0;
            dblSpouseTotOther = 0.0;
            dblSpouseTotNetProfit = 0.0;
            dblSpouseTotCapitalAll = 0.0;
            dblSpouseTotBalance = 0.0;
            dblSpouseTotSection = 0.0;
            dblSpouseTotExempt = 0.0;

            objConnection = BriteRel.Conn;

            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
            {
                repType.Items.Remove("Spouse");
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
                btnSave.Caption = "Close";
            }


            RptFunc = new ReportFunctions();

            if (BriteRel.Status == "Submitted" | BriteRel.Status == "Assessment Received" | BriteRel.CheckOutStatus == "Yes")
            {
                btnSave.Caption = "Close";
            }
        }
        #endregion "---=== Constructor ===---"

        #region "---=== Function: CreateDataTable ===---"
        /// <summary>
        /// Column names match the grid columns' FieldName values, so binding maps them. A 2017
        /// residential table gets Section23 and Preletting but no Exempt, and a 2017 commercial one
        /// gets Exempt only. Relevant Interest is added only for 2019 residential forms. Columns
        /// left out here can still arrive through SelectData's fill.
        /// </summary>
        private void CreateDataTable()
        {


            dtblNomLedger = new DataTable();
            dtblNomLedger.Columns.Add("ID", typeof(System.Int32));
            dtblNomLedger.Columns.Add("ClientID", typeof(System.Int32));
            dtblNomLedger.Columns.Add("PTaxYearID", typeof(System.Int32));
            dtblNomLedger.Columns.Add("Description", typeof(System.String));
            dtblNomLedger.Columns.Add("CatType", typeof(System.String));
            dtblNomLedger.Columns.Add("Income", typeof(System.Double));
            dtblNomLedger.Columns.Add("Interest", typeof(System.Double));
            if (BriteRel.TaxYear == 2019 && strIncomeType == "RES")
            {
                dtblNomLedger.Columns.Add("previousyearsrelevantinterestclaimed", typeof(System.Double));

            }
            dtblNomLedger.Columns.Add("Repairs", typeof(System.Double));
            dtblNomLedger.Columns.Add("Other", typeof(System.Double));
            if (BriteRel.TaxYear < 2016 || strIncomeType == "RES")
                dtblNomLedger.Columns.Add("Section23", typeof(System.Double));
            if (BriteRel.TaxYear < 2016 || strIncomeType == "")
                dtblNomLedger.Columns.Add("Exempt", typeof(System.Double));
            if (BriteRel.TaxYear > 2016 && strIncomeType == "RES")
                dtblNomLedger.Columns.Add("Preletting", typeof(System.Double));
            dtblNomLedger.Columns.Add("NetProfit", typeof(System.Double));
            dtblNomLedger.Columns.Add("CapitalAllow", typeof(System.Double));
            dtblNomLedger.Columns.Add("Balance", typeof(System.Double));


        }
        #endregion "---=== Function: CreateDataTable ===---"

        #region "---=== Function: FillBlankRowinGrid ===---"
        /// <summary>
        /// Pads the table to 250 rows so the grid always offers empty lines to type into. With 12
        /// loaded rows it adds 238; with 250 or more it adds none. Any exception is swallowed,
        /// leaving whatever rows were already added.
        /// </summary>
        private void FillBlankRowinGrid()
        {
            try
            {
                int intRowsToAdd = 250 - dtblNomLedger.Rows.Count;
                if (intRowsToAdd <= 0)
                    return;

                for (int i = 0; i < intRowsToAdd; i++)
                {
                    // An empty value array adds a row whose every column is DBNull, so these rows
                    // read as blank in GetCellValue and fail SaveData's row filter.
                    dtblNomLedger.Rows.Add(new object[] { });
                }
            }
            catch
            {
            }
        }
        #endregion "---=== Function: FillBlankRowinGrid ===---"

        #region "---=== Function: SelectData ===---"
        /// <summary>
        /// Loads the stored rows for the current client and year, ordered by ID. The adapter's
        /// MissingSchemaAction defaults to Add, so select * also adds any table column not created
        /// by CreateDataTable, and later code can read such columns by name. Here the IncomeType
        /// filter applies for every year, unlike in the totals and report queries.
        /// </summary>
        private void SelectData()
        {
            objConnection = new SqlConnection(BriteRel.ConnectionString);

            if (objConnection.State == System.Data.ConnectionState.Closed)
            {
                objConnection.Open();
            }

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;
            SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);

            string strSQL = "select * from PTaxIrishRentalSchedule where clientid  = @ClientID";
            strSQL += "  and PTaxYearID = @PTaxYearID";
            // Commercial rows are those whose IncomeType is null or empty; SaveData writes null
            // for them.
            if (strIncomeType == "RES")
                strSQL += "  and IncomeType = 'RES'";
            else
                strSQL += "  and (IncomeType Is null or IncomeType = '')";
            strSQL += " order by ID";

            objCommand.CommandText = strSQL;
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            // Fill appends to the existing rows, so it relies on the table being empty, as it is
            // straight after CreateDataTable.
            objAdapter.Fill(dtblNomLedger);

            objCommand.Dispose();
            objConnection.Close();



        }
        #endregion "---=== Function: SelectData ===---"

        #region "---=== Function: SelectSUMData ===---"
        /// <summary>
        /// Sums each amount column for one CatType ("Self" or "Spouse") and stores the results in
        /// that person's total fields. The aggregate returns one row even when nothing matches,
        /// with every sum null. A null Income sum is taken as no data and resets all of that
        /// person's totals to 0. From 2016 the sums cover only this form's income type; before 2016
        /// they cover all of the client's rows for the year.
        /// </summary>
        private void SelectSUMData(string strType)
        {
            SqlDataReader objReader = null;

            objConnection = new SqlConnection(BriteRel.ConnectionString);

            if (objConnection.State == System.Data.ConnectionState.Closed)
            {
                objConnection.Open();
            }

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            string strSQL = "select SUM(Income) as Income, SUM(previousyearsrelevantinterestclaimed) as RelevantInterest, sum(Interest) as Interest, sum(Repairs) as Repairs, sum(Other) as Other, sum(Section23) as Section23, sum(Exempt) as Exempt, ";
            strSQL += " sum(NetProfit) as NetProfit,sum(Preletting) as Preletting, sum(CapitalAllow) as CapitalAllow, sum(Balance) as Balance from PTaxIrishRentalSchedule where clientid  = @ClientID";
            strSQL += "  and PTaxYearID = @PTaxYearID AND CatType=@CatType";

            if (BriteRel.TaxYear >= 2016)
            {
                if (strIncomeType == "RES")
                    strSQL = strSQL + " AND IncomeType=@IncomeType";
                else
                    strSQL += " AND (IncomeType Is null or IncomeType = '')";
            }

            objCommand.CommandText = strSQL;
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddCharParameter(objCommand, "@CatType", strType);
            if (BriteRel.TaxYear >= 2016 && strIncomeType == "RES")
                AddCharParameter(objCommand, "@IncomeType", strIncomeType);

            // The reader keeps the connection busy until it is closed below, which is why it is
            // closed before the command and connection.
            objReader = objCommand.ExecuteReader();

            if (objReader.Read())
            {
                // Other null sums pass through SetDoubleValue, whose failed conversion of DBNull
                // yields 0, so only Exempt gets an explicit null check.
                if (!Convert.IsDBNull(objReader["Income"]))
                {
                    if (strType == "Self")
                    {
                        dblSelfTotIncome = SetDoubleValue(objReader["Income"]);
                        dblSelfTotInterest = SetDoubleValue(objReader["Interest"]);
                        dblSelfToRelevantInterest = SetDoubleValue(objReader["RelevantInterest"]);
                        dblSelfTotRepairs = SetDoubleValue(objReader["Repairs"]);
                        dblSelfTotOther = SetDoubleValue(objReader["Other"]);
                        dblSelfTotSection = SetDoubleValue(objReader["Section23"]);
                        if (!Convert.IsDBNull(objReader["Exempt"]))
                            dblSelfTotExempt = SetDoubleValue(objReader["Exempt"]);
                        else
                            dblSelfTotExempt = 0.0;
                        dblSelfTotNetProfit = SetDoubleValue(objReader["NetProfit"]);
                        dblSelfTotCapitalAll = SetDoubleValue(objReader["CapitalAllow"]);
                        dblSelfTotpreletexpenses = SetDoubleValue(objReader["Preletting"]);
                        dblSelfTotBalance = SetDoubleValue(objReader["Balance"]);
                    }
                    else
                    {
                        dblSpouseTotIncome = SetDoubleValue(objReader["Income"]);
                        dblSpouseTotInterest = SetDoubleValue(objReader["Interest"]);
                        dblSpouseToRelevantInterest = SetDoubleValue(objReader["RelevantInterest"]);
                        dblSpouseTotRepairs = SetDoubleValue(objReader["Repairs"]);
                        dblSpouseTotOther = SetDoubleValue(objReader["Other"]);
                        dblSpouseTotSection = SetDoubleValue(objReader["Section23"]);
                        if (!Convert.IsDBNull(objReader["Exempt"]))
                            dblSpouseTotExempt = SetDoubleValue(objReader["Exempt"]);
                        else
                            dblSpouseTotExempt = 0.0;
                        dblSpouseTotNetProfit = SetDoubleValue(objReader["NetProfit"]);
                        dblSpouseTotCapitalAll = SetDoubleValue(objReader["CapitalAllow"]);
                        dblSpouseTotpreletexpenses = SetDoubleValue(objReader["Preletting"]);
                        dblSpouseTotBalance = SetDoubleValue(objReader["Balance"]);
                    }
                }
                else
                {
                    if (strType == "Self")
                    {
                        dblSelfTotIncome = 0.0;
                        dblSelfTotInterest = 0.0;
                        dblSelfToRelevantInterest = 0.0;
                        dblSelfTotRepairs = 0.0;
                        dblSelfTotOther = 0.0;
                        dblSelfTotSection = 0.0;
                        dblSelfTotExempt = 0.0;
                        dblSelfTotNetProfit = 0.0;
                        dblSelfTotCapitalAll = 0.0;
                        dblSelfTotBalance = 0.0;
                        dblSelfTotpreletexpenses = 0.0;
                        dblSelfToRelevantInterest = 0.0;
                    }
                    else
                    {
                        dblSpouseTotIncome = 0.0;
                        dblSpouseTotInterest = 0.0;
                        dblSpouseToRelevantInterest = 0.0;
                        dblSpouseTotRepairs = 0.0;
                        dblSpouseTotOther = 0.0;
                        dblSpouseTotSection = 0.0;
                        dblSpouseTotExempt = 0.0;
                        dblSpouseTotNetProfit = 0.0;
                        dblSpouseTotCapitalAll = 0.0;
                        dblSpouseTotBalance = 0.0;
                        dblSpouseTotpreletexpenses = 0.0;
                        dblSpouseToRelevantInterest = 0.0;

                    }
                }
            }

            objReader.Close();
            objCommand.Dispose();
            objConnection.Close();

        }
        #endregion "---=== Function: SelectSUMData ===---"
        #region "---=== Function: SelectAllSUMData ===---"
        /// <summary>
        /// Unlike SelectSUMData it has no IncomeType filter, so the capital allowance total spans
        /// residential and commercial rows together. Balance is selected but never read. A null
        /// sum, as when no rows match, stores 0.
        /// </summary>
        private void SelectAllSUMData(string strType)
        {
            SqlDataReader objReader = null;

            objConnection = new SqlConnection(BriteRel.ConnectionString);

            if (objConnection.State == System.Data.ConnectionState.Closed)
            {
                objConnection.Open();
            }

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            string strSQL = "select sum(CapitalAllow) as CapitalAllow, ";
            strSQL += " sum(Balance) as Balance from PTaxIrishRentalSchedule where clientid  = @ClientID";
            strSQL += " and PTaxYearID = @PTaxYearID AND CatType=@CatType";

            objCommand.CommandText = strSQL;
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddCharParameter(objCommand, "@CatType", strType);

            objReader = objCommand.ExecuteReader();

            if (objReader.Read())
            {
                if (!Convert.IsDBNull(objReader["CapitalAllow"]))
                {
                    if (strType == "Self")
                    {
                        dblResidentialCommercial_SelfTotCapitalAll = SetDoubleValue(objReader["CapitalAllow"]);

                    }
                    else
                    {

                        dblResidentialCommercial_SpouseTotCapitalAll = SetDoubleValue(objReader["CapitalAllow"]);

                    }
                }
                else
                {
                    if (strType == "Self")
                    {
                        dblResidentialCommercial_SelfTotCapitalAll = 0.0;
                    }
                    else
                    {

                        dblResidentialCommercial_SpouseTotCapitalAll = 0.0;

                    }
                }
            }

            objReader.Close();
            objCommand.Dispose();
            objConnection.Close();

        }
        #endregion "---=== Function: SelectSUMData ===---"

        #region "---=== Event: gvw_CostCentre_CellValueChanged ===---"
        /// <summary>
        /// Every committed edit marks the form changed. It then recalculates the focused row and
        /// refreshes the footer sums.
        /// </summary>
        private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
                return;
            boolChanged = true;
            // Typing a property name into a row whose Income is still empty seeds every amount
            // with 0 and CatType with Self, turning a blank padding row into a usable entry. The
            // handle check excludes the new-item row, whose handle is negative.
            if (e.Column == colDescription)
            {
                if (GetCellValue(gvw_CostCentre.FocusedRowHandle, colIncome).Trim() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
                {
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colIncome, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colInterest, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colpreviousyearsrelevantinterestclaimed, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colRepairs, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colOther, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colSection23, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colPreletingExpenditure, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colExempt, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCapitalAll, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNetProfit, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colBalance, 0.00);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                }
            }

            // From 2015 an Exempt value above 40000 is rejected. Entering 45000 shows the message
            // and resets the cell to 0, and that write passes through this handler again and
            // recalculates the row.
            if (BriteRel.TaxYear >= 2015)
            {
                if (e.Column == colExempt)
                {
                    if (SetDoubleValue(GetCellValue(gvw_CostCentre.FocusedRowHandle, colExempt).Trim()) > 40000 && gvw_CostCentre.FocusedRowHandle >= 0)
                    {
                        RelateMessage.MsgInformation("Maximum Exempt allowed is 40000.");
                        gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colExempt, 0.00);
                        gvw_CostCentre.FocusedColumn = colExempt;
                    }
                }
            }
            // Calculate writes NetProfit and Balance with SetRowCellValue, which raises this event
            // again. Skipping those two columns stops the recursion, while edits to any other
            // column recompute them.
            if (e.Column != colNetProfit && e.Column != colBalance)
                Calculate(gvw_CostCentre.FocusedRowHandle);
            gvw_CostCentre.UpdateTotalSummary();
        }
        #endregion "---=== Event: gvw_CostCentre_CellValueChanged ===---"

        #region "---=== Event: grd_CostCentreBudget_ProcessGridKey ===---"
        /// <summary>
        /// Escape closes the form, which passes through FormClosing and its save prompt. Enter on
        /// an amount column writes 0 when the editor text is empty, and otherwise recalculates the
        /// row; each block swallows exceptions, such as when no editor is open. The blocks test
        /// FocusedColumn in order, so a block that moves focus changes which later blocks run.
        /// </summary>
        private void grd_CostCentreBudget_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int intFocusedRow = gvw_CostCentre.FocusedRowHandle;
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
            if (e.KeyData == Keys.Enter)
            {
                // Enter on Capital Allowance, the last editable column, moves to the next row's
                // Property cell, or to the first row when on the new-item row. Focus then sits on
                // Description, so the later Capital Allowance block does not run for the same key.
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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }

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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }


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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
                }
                if (gvw_CostCentre.FocusedColumn == colpreviousyearsrelevantinterestclaimed)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colpreviousyearsrelevantinterestclaimed, 0.00);
                            }
                        }
                        else
                        {
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
                }
                if (gvw_CostCentre.FocusedColumn == colPreletingExpenditure)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            if (gvw_CostCentre.FocusedRowHandle >= 0)
                            {
                                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colPreletingExpenditure, 0.00);
                            }
                        }
                        else
                        {
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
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
                            Calculate(gvw_CostCentre.FocusedRowHandle);
                        }
                    }
                    catch
                    {
                    }
                }
                // Clearing the Self/Spouse combo with its Delete button leaves the editor text
                // empty. The row's amounts are then zeroed and CatType is put back to Self, so the
                // row keeps an owner.
                if (gvw_CostCentre.FocusedColumn == colCatType)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colIncome, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colInterest, 0.00);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colpreviousyearsrelevantinterestclaimed, 0.00);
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
                    {

                    }
                }
            }
        }
        #endregion "---=== Event: grd_CostCentreBudget_ProcessGridKey ===---"

        #region "---=== Function: MakeReadOnly ===---"
        /// <summary>
        /// Disables the grid and the Delete button; the constructor uses
        /// RelateFunctions.MakeReadOnly instead.
        /// </summary>
        public void MakeReadOnly()
        {
            grd_CostCentreBudget.Enabled = false;
            btnDelete.Enabled = false;
        }
        #endregion "---=== Function: MakeReadOnly ===---"


        #region "---=== Function: SetDoubleValue ===---"
        /// <summary>
        /// Converts any value to double and returns 0 when the conversion throws, for example on
        /// DBNull or non-numeric text, so callers need no null checks. Strings are parsed with the
        /// current culture: "12.5" gives 12.5 and "abc" gives 0.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double dblValue = 0.0;
            try
            {
                dblValue = Convert.ToDouble(Val);
            }
            catch
            {

            }
            return dblValue;
        }
        #endregion "---=== Function: SetDoubleValue ===---"

        #region "---=== Function: Calculate ===---"
        /// <summary>
        /// Reads the row's amounts through GetCellValue, treating empty cells as 0. It writes back
        /// NetProfit as Income minus all deductions and Balance as NetProfit minus Capital
        /// Allowance. With Income 20000, Interest 3000, Repairs 1500, Other 500 and the rest empty,
        /// NetProfit is 15000; a Capital Allowance of 1000 leaves a Balance of 14000. Either result
        /// can be negative.
        /// </summary>
        private void Calculate(int intFocuseRow)
        {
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
            if (GetCellValue(intFocuseRow, colpreviousyearsrelevantinterestclaimed) == "")
            {
                dblRelevantInterest = 0.0;
            }
            else
            {
                dblRelevantInterest = SetDoubleValue(GetCellValue(intFocuseRow, colpreviousyearsrelevantinterestclaimed));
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
            if (GetCellValue(intFocuseRow, colPreletingExpenditure) == "")
            {
                dblPreletting = 0.0;
            }
            else
            {
                dblPreletting = SetDoubleValue(GetCellValue(intFocuseRow, colPreletingExpenditure));
            }

            if (GetCellValue(intFocuseRow, colCapitalAll) == "")
            {
                dblCapitalAll = 0.0;
            }
            else
            {
                dblCapitalAll = SetDoubleValue(GetCellValue(intFocuseRow, colCapitalAll));
            }


            dblNetProfit = dblIncome - (dblInterest + dblRelevantInterest + dblRepairs + dblOther + dblSection + dblExempt + dblPreletting);
            dblBalance = dblNetProfit - dblCapitalAll;

            gvw_CostCentre.SetRowCellValue(intFocuseRow, colNetProfit, dblNetProfit);
            gvw_CostCentre.SetRowCellValue(intFocuseRow, colBalance, dblBalance);

        }
        #endregion "---=== Function: Calculate ===---"

        #region "---=== Function: MaskDecimal ===---"
        /// <summary>
        /// Filters key presses for an amount editor, where setting Handled to true drops the key. A
        /// '.' is refused when the text is empty or already holds one, and a '-' is refused when
        /// the text already starts with one. Digits, '.', backspace and '-' otherwise pass, and
        /// every other character is refused.
        /// </summary>
        private void MaskDecimal(KeyPressEventArgs e)
        {
            string str = "";

            try
            {
                // EditingValue can be null when nothing is being edited; the catch then leaves the
                // text empty.
                str = gvw_CostCentre.EditingValue.ToString();
            }
            catch
            {
            }

            if (e.KeyChar == '.' && str.Length == 0)
            {
                e.Handled = true;
                return;
            }

            const int numDecimalDigits = 2;
            const int scale = 0;
            int decimalSeparatorIndex = str.IndexOf('.', 0, str.Length);
            if (decimalSeparatorIndex >= 0 && decimalSeparatorIndex + numDecimalDigits < str.Length && str != "0.00" && e.KeyChar != 0x08 && scale > (decimalSeparatorIndex - 1))
            {
                e.Handled = true;
                return;
            }
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 0x08 || e.KeyChar == '-')
            {
                if (e.KeyChar == '.' && str.IndexOf('.', 0, str.Length) >= 0)
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyChar == '-')
                {

                    if (str.IndexOf('-', 0, str.Length) == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        str = "";
                    }

                }
                e.Handled = false;
            }
            else
            {
                e.Handled = true;

            }

        }
        #endregion "---=== Function: MaskDecimal ===---"


        #region "---=== Function: GetCellValue ===---"
        /// <summary>
        /// Returns the cell as text, or "" when the grid has no real focused row or the cell is
        /// null. DBNull also converts to "", so blank padding rows read as empty. The
        /// negative-handle check looks at the focused row, not at the row passed in.
        /// </summary>
        private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Columns.GridColumn Column)
        {
            if (gvw_CostCentre.FocusedRowHandle < 0)
                return "";
            else if (gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null)
                return "";
            else
                return gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
        }
        #endregion "---=== Function: GetCellValue ===---"

        #region "---=== Event: repAmountEdit_KeyPress ===---"
        /// <summary>
        /// A minus sign is refused before MaskDecimal runs, so amounts typed into these columns
        /// cannot be negative.
        /// </summary>
        private void repAmountEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
            MaskDecimal(e);
        }
        #endregion "---=== Event: repAmountEdit_KeyPress ===---"

        #region "---=== Function: AddDateParameter ===---"
        /// <summary>
        /// DateTime.MinValue and default(DateTime) have Year 1, so such dates are sent as NULL; any
        /// later date is sent as given.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));

            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }
        #endregion "---=== Function: AddDateParameter ===---"

        #region "---=== Function: AddCharParameter ===---"
        /// <summary>
        /// A null string is sent as an empty VarChar value, not as NULL.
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
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }
        #endregion "---=== Function: AddCharParameter ===---"

        #region "---=== Function: AddIntParameter ===---"
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }
        #endregion "---=== Function: AddIntParameter ===---"

        #region "---=== Function: AddDoubleParameter ===---"
        /// <summary>
        /// The double goes into a Decimal-typed parameter, and the provider converts it when the
        /// command runs.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Decimal));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }
        #endregion "---=== Function: AddDoubleParameter ===---"


        #region "---=== Function: IsValidData ===---"
        private bool IsValidData()
        {
            foreach (DataRow dr in dtblNomLedger.Rows)
            {
                if ((dr["Description"] != DBNull.Value && !(Convert.ToString(dr["Description"]) == "")) || (dr["CatType"] != DBNull.Value && !(Convert.ToString(dr["CatType"]) == "")) || (dr["Income"] != DBNull.Value || dr["Interest"] != DBNull.Value || dr["previousyearsrelevantinterestclaimed"] != DBNull.Value || dr["Repairs"] != DBNull.Value || dr["NetProfit"] != DBNull.Value || dr["Balance"] != DBNull.Value || dr["Preletting"] != DBNull.Value))
                {
                    if (dr["Description"] == DBNull.Value || Convert.ToString(dr["Description"]) == "")
                    {
                        if (dr["CatType"] == DBNull.Value || Convert.ToString(dr["CatType"]) == "")
                        {
                            if (dr["Income"].ToString() == "0" || dr["Income"].ToString() == "")
                            {
                                if (dr["Interest"].ToString() == "0" || dr["Interest"].ToString() == "")
                                {
                                    if (dr["previousyearsrelevantinterestclaimed"].ToString() == "0" || dr["previousyearsrelevantinterestclaimed"].ToString() == "")
                                    {
                                        if (dr["Repairs"].ToString() == "0" || dr["Repairs"].ToString() == "")
                                        {
                                            if (dr["NetProfit"].ToString() == "0" || dr["NetProfit"].ToString() == "")
                                            {
                                                if (dr["Preletting"].ToString() == "0" || dr["Preletting"].ToString() == "")
                                                {
                                                    if (dr["Balance"].ToString() == "0" || dr["Balance"].ToString() == "")
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            return true;
        }
        #endregion "---=== Function: IsValidData ===---"

        #region "---=== Function: SaveData ===---"
        /// <summary>
        /// Replaces the stored rows for this client, year and income type with the grid's non-blank
        /// rows, then reloads the totals. It returns false when an insert fails. Rows removed in
        /// the grid need no SQL of their own, because the delete clears everything before the
        /// reinsert.
        /// </summary>
        private bool SaveData()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!IsValidData())
            {
                return false;
            }

            // With no changes it returns true at once, so Save & Close and Print still go ahead.
            if (!boolChanged)
                return true;

            //SAVE DATA
            objConnection = new SqlConnection(BriteRel.ConnectionString);

            objConnection.Open();
            // The delete and all inserts of this save run under this one transaction.
            objTransaction = objConnection.BeginTransaction();

            objCommand = new SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;


            //DELETING
            string strSQL = "Delete from PTaxIrishRentalSchedule Where ClientID =@ClientID";
            strSQL += " and PTaxYearID =@PTaxYearID";
            // The delete uses the same IncomeType filter as SelectData, so only the rows this form
            // loaded are replaced and the other income type's rows are kept.
            if (strIncomeType == "RES")
                strSQL += " and IncomeType = 'RES'";
            else
                strSQL += " and (IncomeType Is null or IncomeType = '')";

            objCommand.CommandText = strSQL;
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            objCommand.ExecuteNonQuery();
            // Cleared so the insert can reuse the same command with its own parameters.
            objCommand.Parameters.Clear();

            //INSERTING
            strSQL = "INSERT INTO PTaxIrishRentalSchedule ";
            strSQL += "(ClientID,PTaxYearID,CatType,Description,Income,Interest,previousyearsrelevantinterestclaimed, Repairs,Other,Section23,Exempt, NetProfit,CapitalAllow,Balance,Preletting,CreatedBy,CreatedOn,IncomeType) ";
            strSQL += "Values (@ClientID,@PTaxYearID,@CatType,@Description,@Income,@Interest,@previousyearsrelevantinterestclaimed,@Repairs,@Other,@Section23,@Exempt,@NetProfit,@CapitalAllow,@Balance,@Preletting,@CreatedBy,@CreatedOn,@IncomeType) ";
            objCommand.CommandText = strSQL;

            // Clears row states in the table before the rows are selected for insert.
            dtblNomLedger.AcceptChanges();
            // The filter skips blank padding rows: a null Description fails <>'', and null amounts
            // fail every > 0 test. The code check inside repeats the test row by row.
            foreach (DataRow dr in dtblNomLedger.Select("Description <>'' OR Income >0 OR Interest > 0 OR previousyearsrelevantinterestclaimed > 0 OR Repairs > 0 OR Other >0 OR Section23 >0 OR Exempt >0 OR NetProfit >0 OR CapitalAllow >0 OR Balance >0 OR Preletting >0"))
            {
                if (dr["Description"].ToString() != "" || SetDoubleValue(dr["Income"].ToString()) > 0 || SetDoubleValue(dr["Interest"].ToString()) > 0 || SetDoubleValue(dr["previousyearsrelevantinterestclaimed"].ToString()) > 0 || SetDoubleValue(dr["Repairs"].ToString()) > 0 || SetDoubleValue(dr["Other"].ToString()) > 0 || SetDoubleValue(dr["Section23"].ToString()) > 0 || SetDoubleValue(dr["Exempt"].ToString()) > 0 || SetDoubleValue(dr["NetProfit"].ToString()) > 0 || SetDoubleValue(dr["CapitalAllow"].ToString()) > 0 || SetDoubleValue(dr["Balance"].ToString()) > 0)
                {
                    // Each row gets a fresh parameter set, because the helpers add new parameters
                    // rather than update existing ones.
                    objCommand.Parameters.Clear();
                    AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddCharParameter(objCommand, "@Description", dr["Description"].ToString());
                    AddCharParameter(objCommand, "@CatType", dr["CatType"].ToString());
                    AddDoubleParameter(objCommand, "@Income", SetDoubleValue(dr["Income"].ToString()));
                    AddDoubleParameter(objCommand, "@previousyearsrelevantinterestclaimed", SetDoubleValue(dr["previousyearsrelevantinterestclaimed"].ToString()));
                    AddDoubleParameter(objCommand, "@Interest", SetDoubleValue(dr["Interest"].ToString()));
                    AddDoubleParameter(objCommand, "@Repairs", SetDoubleValue(dr["Repairs"].ToString()));
                    AddDoubleParameter(objCommand, "@Other", SetDoubleValue(dr["Other"].ToString()));
                    AddDoubleParameter(objCommand, "@Section23", SetDoubleValue(dr["Section23"].ToString()));
                    AddDoubleParameter(objCommand, "@Preletting", SetDoubleValue(dr["Preletting"].ToString()));
                    AddDoubleParameter(objCommand, "@Exempt", SetDoubleValue(dr["Exempt"].ToString()));
                    AddDoubleParameter(objCommand, "@NetProfit", SetDoubleValue(dr["NetProfit"].ToString()));
                    AddDoubleParameter(objCommand, "@CapitalAllow", SetDoubleValue(dr["CapitalAllow"].ToString()));
                    AddDoubleParameter(objCommand, "@Balance", SetDoubleValue(dr["Balance"].ToString()));
                    // Every reinserted row gets the current staff ID and the local time of this
                    // save, so earlier creation values are not kept.
                    AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
                    AddDateParameter(objCommand, "@CreatedOn", System.DateTime.Now);
                    // Commercial rows store IncomeType as NULL, which the loading queries match
                    // through IS NULL.
                    if (strIncomeType == "RES")
                        AddCharParameter(objCommand, "@IncomeType", strIncomeType);
                    else
                        objCommand.Parameters.AddWithValue("@IncomeType", DBNull.Value);
                    // A failed insert shows the error and rolls the whole save back, so the
                    // stored rows stay as they were.
                    try
                    {
                        objCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // ToString includes the exception type and stack trace in the message.
                        RelateMessage.MsgError(ex.ToString());
                        objTransaction.Rollback();
                        objConnection.Close();
                        return false;
                    }
                    objCommand.Parameters.Clear();
                }

            }
            // Totals are reloaded only after the commit, so they reflect the rows just written.
            objTransaction.Commit();
            objConnection.Close();
            boolChanged = false;
            bool result = true;
            SelectSUMData("Self");
            SelectAllSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                SelectSUMData("Spouse");
                SelectAllSUMData("Spouse");
            }

            return result;

        }
        #endregion "---=== Function: SaveData ===---"

        #region "---=== Event: btnSave_ItemClick ===---"
        /// <summary>
        /// PostEditor pushes any in-progress cell edit into the table so SaveData sees it. Setting
        /// DialogResult to OK closes the form when it is shown as a dialog, and FormClosing then
        /// finds boolChanged cleared and asks nothing.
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
                gvw_CostCentre.HideEditor();

            if (SaveData())
                this.DialogResult = DialogResult.OK;
        }
        #endregion "---=== Event: btnSave_ItemClick ===---"

        #region "---=== Event: gvw_CostCentre_FocusedColumnChanged ===---"
        /// <summary>
        /// Delete is enabled only while the focused row has a non-blank Property.
        /// </summary>
        private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            string strValue = "";
            int intFocused = gvw_CostCentre.FocusedRowHandle;

            try
            {
                strValue = GetCellValue(intFocused, colDescription);
            }
            catch
            {
                strValue = "";
            }

            if (strValue.Trim().Length > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;


        }
        #endregion "---=== Event: gvw_CostCentre_FocusedColumnChanged ===---"

        #region "---=== Event: gvw_CostCentre_FocusedRowChanged ===---"
        /// <summary>
        /// Same rule as the column handler, applied to the newly focused row; moving between rows
        /// does not change the focused column, so this event has to check too.
        /// </summary>
        private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string strValue = "";

            try
            {
                strValue = GetCellValue(e.FocusedRowHandle, colDescription);
            }
            catch
            {
                strValue = "";
            }
            if (strValue.Trim().Length > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;


        }
        #endregion "---=== Event: gvw_CostCentre_FocusedRowChanged ===---"

        #region "---=== Event: btnDelete_ItemClick ===---"
        /// <summary>
        /// HideEditor closes the open editor without committing it, so DeleteRow works on the
        /// values already in the table.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvw_CostCentre.ActiveEditor != null)
                gvw_CostCentre.HideEditor();

            DeleteRow();
        }
        #endregion "---=== Event: btnDelete_ItemClick ===---"

        #region "---=== Function: DeleteRow ===---"
        /// <summary>
        /// Removes the focused row from the table after confirmation; the database changes only on
        /// the next save, which rewrites all rows. A row is left alone when both its Property and
        /// Self/Spouse cells are empty.
        /// </summary>
        private void DeleteRow()
        {
            int intFocusedRow = 0;
            intFocusedRow = gvw_CostCentre.FocusedRowHandle;

            if (intFocusedRow < 0)
                return;
            if (GetCellValue(intFocusedRow, colDescription) == "" && GetCellValue(intFocusedRow, colCatType) == "")
                return;

            if (!RelateMessage.MsgDelete())
            {
                return;
            }


            // Focus moves up one row first, so it rests on a row that survives the delete; the
            // first row keeps its focus.
            if (intFocusedRow > 0)
            {
                gvw_CostCentre.FocusedRowHandle = intFocusedRow - 1;
            }

            // The grid row handle is mapped to its DataRow, so sorting or grouping the grid still
            // deletes the focused row.
            gvw_CostCentre.GetDataRow(intFocusedRow).Delete();
            // AcceptChanges drops the deleted row from the table. Padding then restores the
            // 250-row count, and boolChanged makes a save or close write the change.
            dtblNomLedger.AcceptChanges();

            FillBlankRowinGrid();
            boolChanged = true;

        }
        #endregion "---=== Function: DeleteRow ===---"

        #region "---=== Function: PrintPreview ===---"
        /// <summary>
        /// Loads the report setup for a name chosen by year and income type, fetches the stored
        /// rows and shows them in a maximized preview dialog. Before 2016 the name is "Irish Rental
        /// Income"; from 2016 a RES form uses the Residential report and any other form the
        /// Commercial one.
        /// </summary>
        private void PrintPreview()
        {
            Cursor.Current = Cursors.WaitCursor;

            ReportsSource objRptSource = new ReportsSource();
            ReportStruct = new SetupStruct[200];
            SourceStruct = new SetupStruct[200];

            strPerentReport = "Irish Rental Income";
            strReportName = "Irish Rental Income";

            if (BriteRel.TaxYear >= 2016)
            {
                if (strIncomeType == "RES")
                    strReportName = "Irish Rental Income Residential";
                else
                    strReportName = "Irish Rental Income Commercial";
            }


            objRptSource.FillStruct(strReportName);
            objRptSource.RptStruct.CopyTo(SourceStruct, 0);
            objRptSource.RptStruct.CopyTo(ReportStruct, 0);

            // fallback records whether the one retry has been used. The loop breaks after a
            // success or a second failure, and returns early when there is no data.
            bool fallback = false;
            while (true)
            {
                try
                {
                    RptFunc.ReportStructCurrent = ReportStruct;
                    RptFunc.ReportNameToPreview = "";
                    DataSet ds = new DataSet();
                    ds = SelectReportData();

                    // When no stored rows match, the preview stops after a message.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        RelateMessage.MsgInformation("No Data Found");
                        return;
                    }

                    AssignValuesToReportFunction();

                    ReportDividends oReport = new ReportDividends();

                    frmReportPreview frmRelatePreview = new frmReportPreview();

                    // PreviewXtraReport builds the report into RptFunc.rp. Its printing system is
                    // attached to the preview control before the data source is set and the
                    // document created.
                    RptFunc.PreviewXtraReport(strReportName, strReportName, strReportName, strReportName, false, ReportStruct, oReport);
                    frmRelatePreview.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
                    RptFunc.rp.DataSource = ds;
                    RptFunc.rp.ShowPreviewMarginLines = false;
                    RptFunc.rp.CreateDocument();
                    frmRelatePreview.printControl1.ShowPageMargins = false;
                    frmRelatePreview.WindowState = FormWindowState.Maximized;
                    frmRelatePreview.ShowDialog();
                    // The preview is shown modally and disposed as soon as it closes.
                    frmRelatePreview.Dispose();
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgError(ex.Message);

                    if (!fallback)
                    {
                        fallback = true;
                        continue;
                    }
                }
                break;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the stored rows, not the grid, which is why btnPrint_ItemClick saves first. Unlike
        /// SelectData, the IncomeType filter applies only from 2016, so for earlier years every row
        /// of the client and year is returned. The single result table is renamed RptTable before
        /// it is bound to the report.
        /// </summary>
        private DataSet SelectReportData()
        {
            DataSet ds = new DataSet();

            objConnection = new SqlConnection(BriteRel.ConnectionString);

            if (objConnection.State == System.Data.ConnectionState.Closed)
            {
                objConnection.Open();
            }

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);

            string strSQL = "select * from PTaxIrishRentalSchedule where clientid  = @ClientID";
            strSQL += "  and PTaxYearID = @PTaxYearID";
            if (BriteRel.TaxYear >= 2016)
            {
                if (strIncomeType == "RES")
                    strSQL = strSQL + " AND IncomeType=@IncomeType";
                else
                    strSQL += " AND (IncomeType Is null or IncomeType = '')";
            }
            strSQL += " order by ID";

            objCommand.CommandText = strSQL;
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            if (BriteRel.TaxYear >= 2016 && strIncomeType == "RES")
                AddCharParameter(objCommand, "@IncomeType", strIncomeType);
            objAdapter.Fill(ds);
            ds.Tables[0].TableName = "RptTable";

            objCommand.Dispose();
            objConnection.Close();

            return ds;
        }


        /// <summary>
        /// Sets the report functions to group by CatType, with no sorts, totals or page breaks. It
        /// fills the header captions with the client code and name, the PPS number read from
        /// PTaxPersonalInfo, the tax year and, from 2016, the property type.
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

            // The client line shows the client code and name separated by spaces.
            string taxNo = BriteRel.ClientCode;

            RptFunc.strSelectionClientCaption = "Client :";
            RptFunc.strSelectionClient = taxNo + "      " + BriteRel.ClientName;

            RptFunc.strSelectionPPSCaption = "PPS Number :";
            RptFunc.strSelectionPPS = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

            RptFunc.strAccountsYearSelectionCaption = "Tax Year :";
            RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();
            // With a null income type, as the parameterless constructor leaves it, neither branch
            // runs and no property type caption is set.
            if (BriteRel.TaxYear >= 2016 && strIncomeType == "RES")
            {
                RptFunc.strPropertyTypeSelection = "Property Type :";
                RptFunc.strPropertyType = "Residential";
            }
            if (BriteRel.TaxYear >= 2016 && strIncomeType == "")
            {
                RptFunc.strPropertyTypeSelection = "Property Type :";
                RptFunc.strPropertyType = "Commercial";
            }
        }


        /// <summary>
        /// Saves first so the report, which reads stored rows, matches the grid; a failed save
        /// shows no preview.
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
        #endregion "---=== Function: PrintPreview ===---"

        #region "---=== Event: frmPtaxIrishRentalSchedule2017_Load ===---"
        /// <summary>
        /// Starts with no pending changes, so closing an unedited form asks nothing.
        /// </summary>
        private void frmPtaxIrishRentalSchedule2017_Load(object sender, EventArgs e)
        {
            boolChanged = false;
        }
        #endregion "---=== Event: frmPtaxIrishRentalSchedule2017_Load ===---"

        #region "---=== Event: frmPtaxIrishRentalSchedule2017_FormClosing ===---"
        /// <summary>
        /// CloseEditor commits an open cell edit first, and that can set boolChanged. With changes
        /// pending, Yes saves and keeps the form open if the save fails, Cancel keeps it open, and
        /// No closes without saving. Once closing goes ahead, the table is disposed and the form is
        /// passed to SaveFrmDimensions.SaveParameters.
        /// </summary>
        private void frmPtaxIrishRentalSchedule2017_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (gvw_CostCentre.ActiveEditor != null)
                gvw_CostCentre.CloseEditor();

            if (boolChanged)
            {
                DialogResult result = RelateMessage.MsgSaveChanges();
                if (result == DialogResult.Yes)
                {
                    gvw_CostCentre.PostEditor();
                    if (!SaveData())
                    {

                        // Reopening the editor puts the user back in the cell after the failed
                        // save.
                        if (grd_CostCentreBudget.IsFocused)
                            grd_CostCentreBudget.KeyboardFocusView.ShowEditor();

                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }


            // Disposed only here, after any save above has used it.
            dtblNomLedger.Dispose();
            SaveFrmDimensions Save = new SaveFrmDimensions();
            Save.SaveParameters(this);
        }
        #endregion "---=== Event: frmPtaxIrishRentalSchedule2017_FormClosing ===---"
        #endregion "---=== Form Global Variables ===---"

        #region "--== Auto generated VS code ==--"

        #region "--== dispose  ==--"
        /// <summary>
        /// Disposes the designer components created in InitializeComponent before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion "--== dispose  ==--"
        #region "--== initcompth  ==--"
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPtaxIrishRentalSchedule2017));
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
            this.colIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreviousyearsrelevantinterestclaimed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepairs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSection23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreletingExpenditure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExempt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapitalAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(1166, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 439);
            this.barDockControlBottom.Size = new System.Drawing.Size(1166, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 399);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1166, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 399);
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
            this.panelControl3.Size = new System.Drawing.Size(1166, 399);
            this.panelControl3.TabIndex = 5;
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
            this.repositoryItemTextEdit1});
            this.grd_CostCentreBudget.Size = new System.Drawing.Size(1162, 395);
            this.grd_CostCentreBudget.TabIndex = 4;
            this.grd_CostCentreBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvw_CostCentre});
            this.grd_CostCentreBudget.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grd_CostCentreBudget_ProcessGridKey);
            // 
            // gvw_CostCentre
            // 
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
            this.colIncome,
            this.colInterest,
            this.colpreviousyearsrelevantinterestclaimed,
            this.colRepairs,
            this.colOther,
            this.colSection23,
            this.colPreletingExpenditure,
            this.colExempt,
            this.colNetProfit,
            this.colCapitalAll,
            this.colBalance});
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
            this.gvw_CostCentre.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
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
            this.colDescription.Caption = "Property";
            this.colDescription.ColumnEdit = this.repositoryItemTextEdit1;
            this.colDescription.FieldName = "Description";
            this.colDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDescription.OptionsColumn.AllowMove = false;
            this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.colCatType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCatType.OptionsColumn.AllowMove = false;
            this.colCatType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repType.Items.AddRange(new object[] {
            "Self",
            "Spouse"});
            this.repType.Name = "repType";
            this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colIncome
            // 
            this.colIncome.AppearanceCell.Options.UseTextOptions = true;
            this.colIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncome.Caption = "Income";
            this.colIncome.ColumnEdit = this.repAmountEdit;
            this.colIncome.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncome.FieldName = "Income";
            this.colIncome.Name = "colIncome";
            this.colIncome.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colIncome.OptionsColumn.AllowMove = false;
            this.colIncome.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIncome.OptionsFilter.AllowFilter = false;
            this.colIncome.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Income", "{0:###,###,###,##0.00}")});
            this.colIncome.Visible = true;
            this.colIncome.VisibleIndex = 2;
            this.colIncome.Width = 100;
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
            this.repAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repAmountEdit.Mask.ShowPlaceHolders = false;
            this.repAmountEdit.MaxLength = 12;
            this.repAmountEdit.Name = "repAmountEdit";
            this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
            // 
            // colInterest
            // 
            this.colInterest.AppearanceCell.Options.UseTextOptions = true;
            this.colInterest.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInterest.Caption = "Interest";
            this.colInterest.ColumnEdit = this.repAmountEdit;
            this.colInterest.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colInterest.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterest.FieldName = "Interest";
            this.colInterest.Name = "colInterest";
            this.colInterest.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colInterest.OptionsColumn.AllowMove = false;
            this.colInterest.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colInterest.OptionsFilter.AllowFilter = false;
            this.colInterest.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Interest", "{0:###,###,###,##0.00}")});
            this.colInterest.Visible = true;
            this.colInterest.VisibleIndex = 3;
            // 
            // colpreviousyearsrelevantinterestclaimed
            // 
            this.colpreviousyearsrelevantinterestclaimed.AppearanceCell.Options.UseTextOptions = true;
            this.colpreviousyearsrelevantinterestclaimed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpreviousyearsrelevantinterestclaimed.Caption = "Relevant Interest";
            this.colpreviousyearsrelevantinterestclaimed.ColumnEdit = this.repAmountEdit;
            this.colpreviousyearsrelevantinterestclaimed.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colpreviousyearsrelevantinterestclaimed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpreviousyearsrelevantinterestclaimed.FieldName = "previousyearsrelevantinterestclaimed";
            this.colpreviousyearsrelevantinterestclaimed.Name = "colpreviousyearsrelevantinterestclaimed";
            this.colpreviousyearsrelevantinterestclaimed.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colpreviousyearsrelevantinterestclaimed.OptionsColumn.AllowMove = false;
            this.colpreviousyearsrelevantinterestclaimed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colpreviousyearsrelevantinterestclaimed.OptionsFilter.AllowFilter = false;
            this.colpreviousyearsrelevantinterestclaimed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "previousyearsrelevantinterestclaimed", "{0:###,###,###,##0.00}")});
            this.colpreviousyearsrelevantinterestclaimed.Visible = true;
            this.colpreviousyearsrelevantinterestclaimed.VisibleIndex = 4;
            this.colpreviousyearsrelevantinterestclaimed.Width = 110;
            // 
            // colRepairs
            // 
            this.colRepairs.AppearanceCell.Options.UseTextOptions = true;
            this.colRepairs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRepairs.Caption = "Repairs";
            this.colRepairs.ColumnEdit = this.repAmountEdit;
            this.colRepairs.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colRepairs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepairs.FieldName = "Repairs";
            this.colRepairs.Name = "colRepairs";
            this.colRepairs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colRepairs.OptionsColumn.AllowMove = false;
            this.colRepairs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRepairs.OptionsFilter.AllowFilter = false;
            this.colRepairs.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Repairs", "{0:###,###,###,##0.00}")});
            this.colRepairs.Visible = true;
            this.colRepairs.VisibleIndex = 5;
            // 
            // colOther
            // 
            this.colOther.AppearanceCell.Options.UseTextOptions = true;
            this.colOther.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOther.Caption = "Other";
            this.colOther.ColumnEdit = this.repAmountEdit;
            this.colOther.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colOther.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOther.FieldName = "Other";
            this.colOther.Name = "colOther";
            this.colOther.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colOther.OptionsColumn.AllowMove = false;
            this.colOther.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOther.OptionsFilter.AllowFilter = false;
            this.colOther.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Other", "{0:###,###,###,##0.00}")});
            this.colOther.Visible = true;
            this.colOther.VisibleIndex = 6;
            // 
            // colSection23
            // 
            this.colSection23.AppearanceCell.Options.UseTextOptions = true;
            this.colSection23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSection23.Caption = "Section 23";
            this.colSection23.ColumnEdit = this.repAmountEdit;
            this.colSection23.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colSection23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSection23.FieldName = "Section23";
            this.colSection23.Name = "colSection23";
            this.colSection23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colSection23.OptionsColumn.AllowMove = false;
            this.colSection23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSection23.OptionsFilter.AllowFilter = false;
            this.colSection23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Section23", "{0:###,###,###,##0.00}")});
            this.colSection23.Visible = true;
            this.colSection23.VisibleIndex = 7;
            // 
            // colPreletingExpenditure
            // 
            this.colPreletingExpenditure.AppearanceCell.Options.UseTextOptions = true;
            this.colPreletingExpenditure.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPreletingExpenditure.Caption = "Pre-Letting";
            this.colPreletingExpenditure.ColumnEdit = this.repAmountEdit;
            this.colPreletingExpenditure.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colPreletingExpenditure.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreletingExpenditure.FieldName = "Preletting";
            this.colPreletingExpenditure.Name = "colPreletingExpenditure";
            this.colPreletingExpenditure.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPreletingExpenditure.OptionsColumn.AllowMove = false;
            this.colPreletingExpenditure.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPreletingExpenditure.OptionsFilter.AllowFilter = false;
            this.colPreletingExpenditure.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Preletting", "{0:###,###,###,##0.00}")});
            this.colPreletingExpenditure.Visible = true;
            this.colPreletingExpenditure.VisibleIndex = 8;
            // 
            // colExempt
            // 
            this.colExempt.Caption = "Exempt";
            this.colExempt.ColumnEdit = this.repAmountEdit;
            this.colExempt.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colExempt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExempt.FieldName = "Exempt";
            this.colExempt.Name = "colExempt";
            this.colExempt.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colExempt.OptionsColumn.AllowMove = false;
            this.colExempt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colExempt.OptionsFilter.AllowFilter = false;
            this.colExempt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exempt", "{0:###,###,###,##0.00}")});
            this.colExempt.Visible = true;
            this.colExempt.VisibleIndex = 9;
            // 
            // colNetProfit
            // 
            this.colNetProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colNetProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetProfit.Caption = "Net Profit";
            this.colNetProfit.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetProfit.FieldName = "NetProfit";
            this.colNetProfit.Name = "colNetProfit";
            this.colNetProfit.OptionsColumn.AllowEdit = false;
            this.colNetProfit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colNetProfit.OptionsColumn.AllowMove = false;
            this.colNetProfit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNetProfit.OptionsFilter.AllowFilter = false;
            this.colNetProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NetProfit", "{0:###,###,###,##0.00}")});
            this.colNetProfit.Visible = true;
            this.colNetProfit.VisibleIndex = 10;
            this.colNetProfit.Width = 96;
            // 
            // colCapitalAll
            // 
            this.colCapitalAll.AppearanceCell.Options.UseTextOptions = true;
            this.colCapitalAll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCapitalAll.Caption = "Capital Allowance";
            this.colCapitalAll.ColumnEdit = this.repAmountEdit;
            this.colCapitalAll.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colCapitalAll.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCapitalAll.FieldName = "CapitalAllow";
            this.colCapitalAll.Name = "colCapitalAll";
            this.colCapitalAll.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCapitalAll.OptionsColumn.AllowMove = false;
            this.colCapitalAll.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCapitalAll.OptionsFilter.AllowFilter = false;
            this.colCapitalAll.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CapitalAllow", "{0:###,###,###,##0.00}")});
            this.colCapitalAll.Visible = true;
            this.colCapitalAll.VisibleIndex = 11;
            this.colCapitalAll.Width = 76;
            // 
            // colBalance
            // 
            this.colBalance.AppearanceCell.Options.UseTextOptions = true;
            this.colBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBalance.Caption = "Balance";
            this.colBalance.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colBalance.OptionsColumn.AllowMove = false;
            this.colBalance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colBalance.OptionsFilter.AllowFilter = false;
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:###,###,###,##0.00}")});
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 12;
            this.colBalance.Width = 90;
            // 
            // frmPtaxIrishRentalSchedule2017
            // 
            this.ClientSize = new System.Drawing.Size(1166, 439);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPtaxIrishRentalSchedule2017";
            this.Text = "Schedule - Irish Rental Income";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPtaxIrishRentalSchedule2017_FormClosing);
            this.Load += new System.EventHandler(this.frmPtaxIrishRentalSchedule2017_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion "--== initcompth  ==--"
        #endregion "--== Auto generated VS code ==--"

        /// <summary>
        /// Designer-created controls; each grid column's FieldName must match a DataTable column
        /// name for the binding to show and store its values.
        /// </summary>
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
        private DevExpress.XtraGrid.Columns.GridColumn colIncome;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colRepairs;
        private DevExpress.XtraGrid.Columns.GridColumn colOther;
        private DevExpress.XtraGrid.Columns.GridColumn colNetProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colCapitalAll;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colSection23;
        private DevExpress.XtraGrid.Columns.GridColumn colExempt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPreletingExpenditure;
        private DevExpress.XtraGrid.Columns.GridColumn colpreviousyearsrelevantinterestclaimed;

        #region "--== event handlers  ==--"
        #region "---=== Event: Repository_CustomDisplayCellText ===---"

        /// <summary>
        /// When raised for the Income column, supplies a new spin editor for in-place editing
        /// instead of the column's text editor; other columns keep their editors.
        /// </summary>
        private void gvw_CostCentre_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Create a spin edit item
            RepositoryItemSpinEdit item = new RepositoryItemSpinEdit();
            if (e.Column.FieldName == "Income") e.RepositoryItem = item;
        }
        #endregion "---=== Event: Repository_CustomDisplayCellText ===---"
        #endregion "--== event handlers  ==--"
    }
}
