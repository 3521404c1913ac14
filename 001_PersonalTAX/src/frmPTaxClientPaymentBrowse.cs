/*
 * Shows a client's tax payments for two consecutive years in a two-row grid bound to an in-memory
 * table, and writes them back to PTaxClientPayment. The constructor builds and binds the table,
 * may offer to bring the saved Balance Paid in line with the calculation's total liability, then
 * calls SetData. SetData either loads the saved rows or seeds new ones from PTaxCalculations. The
 * grid handlers adjust edits: negative payments become positive, empty cells become zero on Enter
 * and Balance Due is recalculated. They also set boolChanged. SaveData replaces the latest year's
 * rows in one transaction and runs from Save & Close or from the closing prompt while boolChanged
 * is set.
 */
#region "Using Directives"
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
#endregion

namespace Personal_TAX
{
    public partial class frmPTaxClientPaymentBrowse : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Used only by SaveData, which creates a new connection, transaction and command on each
        /// save. The query helpers declare locals with the same names and leave these fields alone.
        /// </summary>
        private SqlConnection objConnection;
        private SqlCommand objCommand;
        private SqlTransaction objTransaction;

        /// <summary>
        /// Bound as the grid's data source and given two empty rows at start-up. SetRowCellValue
        /// writes land in this table, and SaveData reads them back from it.
        /// </summary>
        DataTable dtblNomLedger;
        /// <summary>
        /// Set by cell edits and key presses. Cleared at the end of SetData and after a committed
        /// save. FormClosing prompts to save only while it is true.
        /// </summary>
        bool boolChanged;
        string strType;

        /// <summary>
        /// Filled by SetData: the year GetMaxPTAXYear returns for the client, and the year
        /// GetPrevPTAXYear returns for it.
        /// </summary>
        int intYear;
        int intPrevYear;
        /// <summary>
        /// Set by SetData when it seeds new rows. dblBalPaid and dblBalPaid1 become the Balance
        /// Paid of grid rows 0 and 1.
        /// </summary>
        double dblTotalTaxLib;
        double dblTotalTaxLibPrev;
        double dblBalPaid;
        double dblBalPaid1;

        /// <summary>
        /// Order matters here: the table must exist and hold its two rows before it is bound, and
        /// SetData needs the bound rows to write into.
        /// </summary>
        public frmPTaxClientPaymentBrowse()
        {
            InitializeComponent();
            this.Text = BriteRel.ClientCode + "  " + BriteRel.ClientName + " - Payments";
            CreateDataTable();
            FillBlankRowinGrid();
            grd_Payment.DataSource = dtblNomLedger;
            int intTaxYear = Convert.ToInt32(RelateFunctions.GetMaxPTAXYear(BriteRel.ClientID));
            // The mismatch check runs only when the latest year already has two saved rows. With
            // fewer, SetData seeds Balance Paid from the calculation anyway.
            if(IsRecordExist(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intTaxYear)) == true)
            {
                double dblTotalLiability = SummaryCalculationtotalliability(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intTaxYear));
                // This local hides the dblBalPaid field, so the field is untouched here. The
                // comparison is exact: 1,200.00 in the calculation against 1,150.00 saved raises
                // the prompt, while equal figures skip it.
                double dblBalPaid = RelateFunctions.GetDoubleValue(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intTaxYear),"BalPaid" ,"PTaxClientPayment", intTaxYear);
                if (dblTotalLiability != dblBalPaid)
                {
                    if (RelateMessage.MsgConfirmation("The  Tax on this Payment Screen is different to the figure on the Calculation Report.\n" + 
                                                        "                                              Would you like to update this?") == DialogResult.Yes)
                    {
                        // Runs before SetData, so the grid then loads the rows as they stand after
                        // this update.
                        RelateFunctions.UpdateBalPaid(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intTaxYear), dblTotalLiability, dblBalPaid, intTaxYear);
                    }
                }
            }
            SetData();
            // Starts the cursor on the first editable amount column, because the Year column is
            // read-only.
            grdView_Payment.FocusedColumn = col_PrelimTaxPaid;
            // A checked-out client gets a disabled grid. Save & Close stays active and saves the
            // loaded values.
            if (BriteRel.CheckOutStatus == "Yes")
            {
                grd_Payment.Enabled = false;
            }
            else
            {
                grd_Payment.Enabled = true;
            }
		}

        /// <summary>
        /// Column names must match the grid columns' FieldName values and the names SaveData reads.
        /// The Balance Due column binds to BalDue, and Balance Paid binds to BalancePaid, which
        /// SaveData writes to the BalPaid database column.
        /// </summary>
        private void CreateDataTable()
        {
            dtblNomLedger = new DataTable();
            dtblNomLedger.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("ClientID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("PTaxYearID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("TaxYear", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("PrevTaxLib", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("PrelimTaxPaid", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("BalancePaid", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CurrTaxLib", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("BalDue", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("PensionPaid", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CGT1Liability", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CGT1Paid", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CGT1Balance", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CGT2Liability", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CGT2Paid", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("CGT2Balance", System.Type.GetType("System.Double"));
        }

        /// <summary>
        /// Adds two empty rows, one for each tax year shown. Every cell starts as DBNull until
        /// SetData fills it.
        /// </summary>
        private void FillBlankRowinGrid()
        {
            try
            {
                int intCount = 2;
                if (intCount <= 0)
                {
                    return;
                }
                for (int intCtr = 0; intCtr < intCount; intCtr++)
                {
                    dtblNomLedger.Rows.Add();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the latest year has fewer than two saved rows, it fills row 0 with that year and
        /// row 1 with the next year. All paid amounts start at zero and each row's Balance Paid
        /// starts from its own year's total liability in the calculation. Otherwise it loads the
        /// saved rows. Either path ends with the form marked unchanged.
        /// </summary>
        private void SetData()
        {
            intYear = 0;
            intYear = Convert.ToInt32(RelateFunctions.GetMaxPTAXYear(BriteRel.ClientID));
            intPrevYear = Convert.ToInt32(RelateFunctions.GetPrevPTAXYear(BriteRel.ClientID, intYear));
            // Fewer than two saved rows for the latest year counts as no record (see
            // IsRecordExist). A single saved row is therefore ignored, and both grid rows are
            // seeded afresh.
            if (IsRecordExist(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intYear)) == false)
            {
                try
                {
                    // Row 1 gets the year after the latest year, so a client whose latest year is
                    // 2022 sees rows for 2022 and 2023.
                    grdView_Payment.SetRowCellValue(0, col_TaxYear, intYear);
                    grdView_Payment.SetRowCellValue(1, col_TaxYear, intYear +1);
                    dblTotalTaxLib = CurrentTaxLiability(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intYear));
                    dblTotalTaxLibPrev = CurrentTaxLiability(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intPrevYear));
                    dblBalPaid = SummaryCalculationtotalliability(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intYear));
                    // Looked up with the ID of intYear + 1. When PTaxCalculations has no matching
                    // row, the helper returns 0, so row 1's Balance Paid starts at 0.
                    dblBalPaid1 = SummaryCalculationtotalliability(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intYear+1));

                    grdView_Payment.SetRowCellValue(0, col_PrelimTaxPaid, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_PrelimTaxPaid, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_BalPaid, dblBalPaid);
                    grdView_Payment.SetRowCellValue(1, col_BalPaid, dblBalPaid1);
                    grdView_Payment.SetRowCellValue(0, col_PensionPaid, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_PensionPaid, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_CGT1Liability, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_CGT1Liability, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_CGT1Paid, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_CGT1Paid, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_CGT1Balance, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_CGT1Balance, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_CGT2Liability, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_CGT2Liability, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_CGT2Paid, 0.00);
                    grdView_Payment.SetRowCellValue(1, col_CGT2Paid, 0.00);
                    grdView_Payment.SetRowCellValue(0, col_CGT2Balance, 0.00);
                    // A failure anywhere in this block is swallowed, and the cells not yet written
                    // stay blank.
                    grdView_Payment.SetRowCellValue(1, col_CGT2Balance, 0.00);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    // Fills grid rows 0 and 1 from the saved rows, in ID order.
                    SetDataFromClientPayment(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intYear));
                    // Row 0's Previous Tax Liability is replaced by the previous year's
                    // calculation figure only when that year has no saved payment rows.
                    if (IsRecordExist(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intPrevYear)) == false)
                    {
                        dblTotalTaxLibPrev = CurrentTaxLiability(BriteRel.ClientID, RelateFunctions.GetYearID(BriteRel.ClientID, intPrevYear));
                        grdView_Payment.SetRowCellValue(0, col_PrevTaxLib, dblTotalTaxLibPrev);
                    }
                }
                catch
                {
                }
            }
            // Reset last because each SetRowCellValue above fires CellValueChanged, which sets the
            // flag. Loaded values must not count as user edits.
            boolChanged = false;
        }

        /// <summary>
        /// Runs for user edits and for every SetRowCellValue call, including the write-backs this
        /// handler makes itself.
        /// </summary>
        private void grdView_Payment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
                return;

            double dblValue = Convert.ToDouble(e.Value.ToString());
            // A negative entry in Preliminary Tax Paid or Pension Paid is made positive by writing
            // the flipped value back, so -250 becomes 250. That write re-enters this handler,
            // which then sees 250. Negative values in other columns are kept.
            if (dblValue < 0)
            {
                if (e.Column == col_PrelimTaxPaid || e.Column == col_PensionPaid)
                {
                    dblValue = dblValue * (-1);
                    if (e.Column == col_PrelimTaxPaid)
                    {
                        // The write-back goes to the focused row, which is the row being edited
                        // when the value was typed.
                        grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_PrelimTaxPaid, dblValue);
                    }
                    if (e.Column == col_PensionPaid)
                    {
                        grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_PensionPaid, dblValue);
                    }
                }
            }

            // Every non-null change marks the form as changed, whatever the column.
            boolChanged = true;

            double dblOther = 0.00;

            // Balance Due is Current Tax Liability minus Preliminary Tax Paid for the focused row,
            // so 1,000.00 − 250.00 gives 750.00. The step is skipped when Current Tax Liability is
            // empty, because a DBNull cell converts to an empty string.
            if (e.Column == col_PrelimTaxPaid)
            {
                if (grdView_Payment.GetRowCellValue(grdView_Payment.FocusedRowHandle, col_CurrTaxLib).ToString() == "")
                {
                    return;
                }
                try
                {
                    dblOther = Convert.ToDouble(grdView_Payment.GetRowCellValue(grdView_Payment.FocusedRowHandle, col_CurrTaxLib).ToString()) - Convert.ToDouble(grdView_Payment.GetRowCellValue(grdView_Payment.FocusedRowHandle, col_PrelimTaxPaid).ToString());
                    grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_BalanceDue, dblOther);
                }
                catch
                {
                }
            }
        }

        private void grdView_Payment_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reads SummaryCalculationprelimtaxliability from the client's PTaxCalculations row for
        /// that year ID, using the first row read. It returns 0 when no row matches, when the value
        /// is NULL (its empty string fails to convert) or when any database error occurs.
        /// </summary>
        private double CurrentTaxLiability(int intClientID, int intPTaxYearID)
        {
            double dblTaxLiability = 0.00;
            string strSQL = "Select SummaryCalculationprelimtaxliability From PTaxCalculations Where ClientID = " + intClientID.ToString() +
                            " And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConnection);
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                SqlDataReader objReader = null;
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    dblTaxLiability = Convert.ToDouble(objReader["SummaryCalculationprelimtaxliability"].ToString());
                }
                objReader.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblTaxLiability;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblTaxLiability;
            }
        }

        /// <summary>
        /// Same pattern as CurrentTaxLiability, for SummaryCalculationtotalliability. The
        /// constructor compares this figure with the saved Balance Paid, and SetData seeds Balance
        /// Paid from it.
        /// </summary>
        private double SummaryCalculationtotalliability(int intClientID, int intPTaxYearID)
        {
            double dblTaxLiability = 0.00;
            string strSQL = "Select SummaryCalculationtotalliability From PTaxCalculations Where ClientID = " + intClientID.ToString() +
                            " And PTaxYearID = " + intPTaxYearID.ToString();

            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConnection);
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                SqlDataReader objReader = null;
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    dblTaxLiability = Convert.ToDouble(objReader["SummaryCalculationtotalliability"].ToString());
                }
                objReader.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblTaxLiability;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblTaxLiability;
            }
        }
        
        /// <summary>
        /// Reads one named column from the client's PTaxClientPayment row for the year ID, using
        /// the first row read. It returns 0 when no row matches, when the value is NULL or when the
        /// query fails.
        /// </summary>
        private double FetchData(int intClientID, int intPTaxYearID, string strFieldName)
        {
            double dblTaxLiability = 0.00;
            string strSQL = "Select " + strFieldName.Trim() + " From PTaxClientPayment Where ClientID = " + intClientID.ToString() +
                            " And PTaxYearID = " + intPTaxYearID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConnection);
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                SqlDataReader objReader = null;
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    dblTaxLiability = Convert.ToDouble(objReader[strFieldName].ToString());
                }
                objReader.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblTaxLiability;
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return dblTaxLiability;
            }
        }

        /// <summary>
        /// Replaces the latest year's payment rows with the grid's rows inside one transaction.
        /// After each insert it passes that row's Preliminary Tax Paid to the calculation and
        /// self-assessment updates.
        /// </summary>
        private void SaveData()
        {
            Cursor.Current = Cursors.WaitCursor;
            int intYear = 0;
            int intPTaxYearID = 0;
            string strQuery = "";
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objTransaction = objConnection.BeginTransaction();
            objCommand = new SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;
            // Deleting first makes each save a replacement rather than an addition. Both rows are
            // then reinserted under this same year ID, and IsRecordExist counts rows under that ID
            // when it looks for two.
            strQuery = "Delete from PTaxClientPayment Where ClientID =" + BriteRel.ClientID.ToString();
            strQuery = strQuery + " and PTaxYearID =" + RelateFunctions.GetYearID(BriteRel.ClientID, SetIntegerValue(RelateFunctions.GetMaxPTAXYear(BriteRel.ClientID))).ToString();
            objCommand.CommandText = strQuery;
            objCommand.ExecuteNonQuery();

            strQuery = "INSERT INTO PTaxClientPayment ";
            strQuery += "(ClientID,PTaxYearID,TaxYear,PrevTaxLib,PrelimTaxPaid,CurrTaxLib,BalDue,BalPaid,PensionPaid,CGT1Liability,CGT1Paid,CGT1Balance,CGT2Liability,CGT2Paid,CGT2Balance) ";
            strQuery += "Values (@ClientID,@PTaxYearID,@TaxYear,@PrevTaxLib,@PrelimTaxPaid,@CurrTaxLib,@BalDue,@BalPaid,@PensionPaid,@CGT1Liability,@CGT1Paid,@CGT1Balance,@CGT2Liability,@CGT2Paid,@CGT2Balance) ";
            objCommand.CommandText = strQuery;
            // Rows are inserted in table order, row 0 first. SetDataFromClientPayment later reads
            // them back ordered by ID into grid rows 0 and 1.
            foreach (DataRow row in dtblNomLedger.Rows)
            {
                intPTaxYearID = 0;
                // intPTaxYearID is the ID of the row's own year and is used only by the two update
                // calls below. The insert uses the latest year's ID for both rows.
                intYear = SetIntegerValue(row["TaxYear"].ToString());
                intPTaxYearID = RelateFunctions.GetYearID(BriteRel.ClientID, intYear);
                AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCommand, "@PTaxYearID", RelateFunctions.GetYearID(BriteRel.ClientID, SetIntegerValue(RelateFunctions.GetMaxPTAXYear(BriteRel.ClientID))));
                // TaxYear goes through AddDoubleParameter, so it is sent as a Float parameter. An
                // empty year cell becomes 0.
                AddDoubleParameter(objCommand, "@TaxYear", SetIntegerValue(row["TaxYear"].ToString()));
                // Previous liability, current liability and Balance Due are stored as 0 rather
                // than taken from the grid.
                AddDoubleParameter(objCommand, "@PrevTaxLib", 0.00);
                AddDoubleParameter(objCommand, "@PrelimTaxPaid", SetDoubleValue(row["PrelimTaxPaid"].ToString()));
                AddDoubleParameter(objCommand, "@CurrTaxLib", 0.00);
                AddDoubleParameter(objCommand, "@BalDue", 0.00);
                AddDoubleParameter(objCommand, "@BalPaid", SetDoubleValue(row["BalancePaid"].ToString()));
                AddDoubleParameter(objCommand, "@PensionPaid", SetDoubleValue(row["PensionPaid"].ToString()));
                AddDoubleParameter(objCommand, "@CGT1Liability", SetDoubleValue(row["CGT1Liability"].ToString()));
                AddDoubleParameter(objCommand, "@CGT1Paid", SetDoubleValue(row["CGT1Paid"].ToString()));
                AddDoubleParameter(objCommand, "@CGT1Balance", SetDoubleValue(row["CGT1Balance"].ToString()));
                AddDoubleParameter(objCommand, "@CGT2Liability", SetDoubleValue(row["CGT2Liability"].ToString()));
                AddDoubleParameter(objCommand, "@CGT2Paid", SetDoubleValue(row["CGT2Paid"].ToString()));
                AddDoubleParameter(objCommand, "@CGT2Balance", SetDoubleValue(row["CGT2Balance"].ToString()));

                // An insert failure is shown to the user, and the whole transaction is rolled back.
                try
                {
                    objCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation(ex.ToString());
                    objTransaction.Rollback();
                    objConnection.Close();
                    return;
                }
                // Reached only after this row's insert succeeded. It uses the row's own year ID,
                // so row 1 updates the following year's figures.
                RelateFunctions.UpdateCalculation(BriteRel.ClientID, intPTaxYearID,
                                                    SetDoubleValue(row["PrelimTaxPaid"].ToString()));

                RelateFunctions.UpdateSelfAssessmentByPayment(BriteRel.ClientID, intPTaxYearID, SetDoubleValue(row["PrelimTaxPaid"].ToString()));
                // The command is reused for every row, so its parameters are cleared before the
                // next row adds them again.
                objCommand.Parameters.Clear();
            }
            // Commits only after every row has been inserted. A failed insert returns earlier with
            // boolChanged still true, so closing the form asks about saving again.
            objTransaction.Commit();
            objConnection.Close();
            boolChanged = false;
        }

        // Check if PTaxClientPayment record already exists
        private bool IsRecordExist(int intClientID, int intMaxPTaxYearID)
        {
            int intCount = 0;
            string strSQL = "Select Count(*) as Reccount From PTaxClientPayment Where ClientID = " + intClientID.ToString() +
                            " And PTaxYearID = " + intMaxPTaxYearID.ToString();

            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConnection);
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                SqlDataReader objReader = null;
                objReader = objCommand.ExecuteReader();
                if (objReader.Read())
                {
                    intCount = Convert.ToInt32(objReader["Reccount"].ToString());
                }
                objReader.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                // Only two or more rows count as existing. Zero rows, one row or a query failure
                // all return false, which sends SetData down the path that seeds new rows.
                if (intCount >= 2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
                return false;
            }
        }
       
        /// <summary>
        /// Copies the saved rows into consecutive grid rows starting at 0, ordered by ID. If a
        /// value fails to convert, such as a NULL column, the catch ends the loop: earlier cells
        /// stay filled and later ones keep their previous contents.
        /// </summary>
        private void SetDataFromClientPayment(int intClientID, int intMaxPTaxYearID)
        {
            int intRow = 0;
            string strSQL = "Select * From PTaxClientPayment Where ClientID = " + intClientID.ToString() +
                            " And PTaxYearID = " + intMaxPTaxYearID.ToString() + " order by ID asc"; 
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSQL, objConnection);
            try
            {
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                objConnection.Open();

                SqlDataReader objReader = null;
                objReader = objCommand.ExecuteReader();
                while (objReader.Read())
                {
                    grdView_Payment.SetRowCellValue(intRow, col_TaxYear,
                         Convert.ToInt32(objReader["TaxYear"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_PrevTaxLib,
                        Convert.ToDouble(objReader["PrevTaxLib"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CurrTaxLib,
                        Convert.ToDouble(objReader["CurrTaxLib"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_PrelimTaxPaid,
                        Convert.ToDouble(objReader["PrelimTaxPaid"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_BalanceDue,
                        Convert.ToDouble(objReader["BalDue"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_BalPaid,
                        Convert.ToDouble(objReader["BalPaid"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_PensionPaid,
                        Convert.ToDouble(objReader["PensionPaid"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CGT1Liability,
                        Convert.ToDouble(objReader["CGT1Liability"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CGT1Paid,
                        Convert.ToDouble(objReader["CGT1Paid"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CGT1Balance,
                        Convert.ToDouble(objReader["CGT1Balance"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CGT2Liability,
                        Convert.ToDouble(objReader["CGT2Liability"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CGT2Paid,
                        Convert.ToDouble(objReader["CGT2Paid"].ToString()));

                    grdView_Payment.SetRowCellValue(intRow, col_CGT2Balance,
                        Convert.ToDouble(objReader["CGT2Balance"].ToString()));
                   
                    intRow++;
                }
                objReader.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
            }
            catch
            {
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
            }
        }
        /// <summary>
        /// Returns 0 when the value can't be converted. An empty string from a DBNull cell gives 0
        /// rather than an exception, and "2023" gives 2023.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int intTmp = 0;
            try
            {
                intTmp = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return intTmp;
        }

        /// <summary>
        /// Same fallback for doubles: a DBNull cell's empty string becomes 0.00, and "250.5"
        /// becomes 250.5 under the current culture.
        /// </summary>
        private static double SetDoubleValue(object Val)
        {
            double dblTmp = 0.00;
            try
            {
                dblTmp = Convert.ToDouble(Val);
            }
            catch
            {
            }
            return dblTmp;
        }

        /// <summary>
        /// Adds a typed Int parameter, then looks it up by name to set its value.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// SQL Float is used because it holds a .NET double.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {

            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus to the read-only Year column ends any open cell editor. This lets a
                // value still being typed reach dtblNomLedger before SaveData reads it.
                grdView_Payment.FocusedColumn = col_TaxYear;
            }
            catch
            {
            }
            SaveData();
            // After a committed save boolChanged is false, so FormClosing closes without asking.
            // If the insert was rolled back, the flag is still true and the save prompt appears.
            this.Close();
        }

        /// <summary>
        /// Yes saves and lets the form close, No closes without saving, and Cancel keeps the form
        /// open. After Yes, the form still closes if the insert fails and is rolled back.
        /// </summary>
        private void frmPTaxClientPaymentBrowse_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (boolChanged == true)
            {
                DialogResult rsp = RelateMessage.MsgSaveChanges();
                if (DialogResult.Yes == rsp)
                {
                    try
                    {
                        grdView_Payment.FocusedColumn = col_TaxYear;
                    }
                    catch
                    {
                    }
                    SaveData();
                }
                else if (DialogResult.No == rsp)
                {
                    // No Action
                }
                else if (DialogResult.Cancel == rsp)
                {
                    e.Cancel = true;
                }
            }
        }

        private void grd_Payment_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Escape closes the form at once, which goes through FormClosing and its save prompt.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
                return;
            }
            // Every other key, navigation keys included, marks the form as changed before the
            // Enter handling below.
            boolChanged = true;
            // On Enter with an empty editor, each listed column gets 0.00 instead of a blank.
            // Balance Paid is not listed, so its empty editor is left as it is. A negative
            // FocusedRowHandle is not a data row and is skipped. When no editor is open,
            // ActiveEditor is null and the resulting exception is swallowed.
            if (e.KeyData == Keys.Return)
            {
                if (grdView_Payment.FocusedColumn == col_PrelimTaxPaid)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            // Writing 0.00 fires CellValueChanged, which recalculates Balance Due
                            // as Current Tax Liability minus 0 when that cell holds a value.
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_PrelimTaxPaid, 0.00);
                        }

                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_PensionPaid)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_PensionPaid, 0.00);
                        }

                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_CGT1Liability)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_CGT1Liability, 0.00);
                        }
                        
                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_CGT1Paid)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_CGT1Paid, 0.00);
                        }
                        
                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_CGT1Balance)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_CGT1Balance, 0.00);
                        }
                        
                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_CGT2Liability)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_CGT2Liability, 0.00);
                        }
                        
                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_CGT2Paid)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_CGT2Paid, 0.00);
                        }
                        
                    }
                    catch
                    {
                    }
                }
                if (grdView_Payment.FocusedColumn == col_CGT2Balance)
                {
                    try
                    {
                        if ((grdView_Payment.ActiveEditor.Text.ToString() == "") && (grdView_Payment.FocusedRowHandle >= 0))
                        {
                            grdView_Payment.SetRowCellValue(grdView_Payment.FocusedRowHandle, col_CGT2Balance, 0.00);
                        }
                        
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
