/*
 * A modal WinForms dialog for editing one schedule type for the current client and tax year in a
 * DevExpress grid. The constructor runs CreateDataTable, SelectData and FillBlankRowinGrid in that
 * order: the table must exist before the adapter fills it, and the padding counts the rows that
 * were loaded. Grid edits set boolChanged, and SaveData reads it before it deletes and re-inserts
 * every row of that type in one transaction. Loading and saving both add Amounts into the public
 * fields dblTotalDividend and dblTotalDividendSpouse, split by the CatType column.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    /// <summary>
    /// Schedule data entry form with row-by-row editing.
    /// Supports Description, Type (Self/Spouse) and Amount columns.
    /// </summary>
    public class frm_ScheduleDlg : Personal_TAX.frm_Master
    {
        #region Variable Declaration

        private int intIndext;
        /// <summary>
        /// Set by cell edits and by tbn_Delete. SaveData returns early while it is false, and the
        /// Closing handler asks about unsaved changes only when it is true.
        /// </summary>
        private Boolean boolChanged;
        private int intTime;
        /// <summary>
        /// SelectData and SaveData each replace this with a new connection and close it before
        /// returning.
        /// </summary>
        private SqlConnection objConnection;
        private SqlCommand objCommand;
        private SqlTransaction objTransaction;
        /// <summary>
        /// Bound to the grid. It holds the loaded rows first, followed by empty padding rows whose
        /// cells are DBNull.
        /// </summary>
        private DataTable dtblNomLedger;
        private string strCostCode = "";
        private bool booltotal = true;

        private string strType = "";

        public Panel pnl_Body;
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private Bar bar_NomJournal;
        private BarButtonItem tbn_SaveClose;
        private System.ComponentModel.IContainer components;
        private BarButtonItem tbn_Print;
        private BarButtonItem tbn_Delete;
        private Panel pnl_Grid;
        private BarManager bMgrCostCentreBudget;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private PersistentRepository persistentRepository1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCurrent;
        private Panel panel2;
        private PanelControl panelControl1;
        private PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
        private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private RepositoryItemTextEdit repAmountEdit;

        #endregion

        #region Constructor

        /// <summary>
        /// The table must be filled and padded before it is bound. Binding first would show an
        /// empty grid that then has to refresh.
        /// </summary>
        public frm_ScheduleDlg(string strScheduleType)
        {
            InitializeComponent();
            objConnection = BriteRel.Conn;
            CreateDataTable();
            booltotal = false;
            strType = strScheduleType;
            SelectData();
            FillBlankRowinGrid();
            grd_CostCentreBudget.DataSource = dtblNomLedger;

            // In checkout mode every control is made read-only. tbn_SaveClose_ItemClick then
            // closes without saving.
            if (BriteRel.CheckOut == "Yes")
            {
                RelateFunctions.MakeReadOnly(this);
                tbn_SaveClose.Caption = "Close";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Fucntions

        /// <summary>
        /// Clears the flag when the form loads, so the dialog opens in an unchanged state.
        /// </summary>
        private void frm_CompInputDlg_Load(object sender, EventArgs e)
        {
            boolChanged = false;
        }

        /// <summary>
        /// Cleared cells arrive with a null value and return early. tbn_Delete therefore sets
        /// boolChanged itself.
        /// </summary>
        private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
                return;

            boolChanged = true;
            if (e.Column == colDescription && GetCellValue(gvw_CostCentre.FocusedRowHandle, colAmount).Trim() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
            {
                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colAmount, 0.00);
            }
            // Typing an Amount on a row with no Type fills in "Self". This matches the default
            // that SaveData uses when it splits the totals.
            if (e.Column == colAmount && GetCellValue(gvw_CostCentre.FocusedRowHandle, colCatType).Trim() == "" && gvw_CostCentre.FocusedRowHandle >= 0)
            {
                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
            }

            // Refreshes the Sum footer on the Amount column.
            gvw_CostCentre.UpdateTotalSummary();
            intTime = 0;
        }

        /// <summary>
        /// Parses the row's Amount as a double and writes it back to the same cell. This happens
        /// only when colAmount is not the first visible column; InitializeComponent gives it
        /// VisibleIndex 2.
        /// </summary>
        private void CalculateTotalin(int intSelectRow)
        {
            double dblRowTotal = 0;

            if (colAmount.VisibleIndex > 0)
            {
                double dblAmount = 0;
                dblAmount = Convert.ToDouble(gvw_CostCentre.GetRowCellValue(intSelectRow, colAmount).ToString());
                dblRowTotal = dblRowTotal + dblAmount;
            }
            gvw_CostCentre.SetRowCellValue(intSelectRow, colAmount, dblRowTotal);
        }

        /// <summary>
        /// Returns early when the table has one row or none. Otherwise it parses the Amount of each
        /// row from 0 to Count-1, shows any parse error in a message box and moves on to the next
        /// row.
        /// </summary>
        private void CalculateTotal()
        {
            double dblRowTotal = 0;
            int intrws = dtblNomLedger.Rows.Count - 1;

            if (intrws <= 0)
                return;

            for (int i = 0; i <= intrws; i++)
            {
                dblRowTotal = 0;
                try
                {
                    if (colAmount.VisibleIndex > 0)
                        dblRowTotal = Convert.ToDouble(gvw_CostCentre.GetRowCellValue(i, colAmount).ToString()) + dblRowTotal;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
            }
        }

        private void grd_CostCentreBudget_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Closing here raises the Closing handler, so unsaved changes still bring up the save
            // prompt.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyData == Keys.Enter)
            {
                // Enter on Amount turns a blank cell into 0.00. Focus then goes to the Description
                // of the next row, or wraps to the first row when it leaves the new-item row.
                if (gvw_CostCentre.FocusedColumn == colAmount)
                {
                    if (GetCellValue(gvw_CostCentre.FocusedRowHandle, colAmount) == null || GetCellValue(gvw_CostCentre.FocusedRowHandle, colAmount).Trim() == "")
                    {
                        if (gvw_CostCentre.FocusedRowHandle >= 0)
                        {
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colAmount, 0.00);
                        }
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
                // Enter on the Type column with an empty editor fills in "Self".
                if (gvw_CostCentre.FocusedColumn == colCatType && gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                {
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                }
            }
        }

        private void MaskDecimal(System.Windows.Forms.KeyPressEventArgs e)
        {
            string s1 = "";
            // EditingValue can be null, and ToString on it would throw. In that case s1 stays
            // empty.
            try
            {
                s1 = gvw_CostCentre.EditingValue.ToString();
            }
            catch
            {
            }
            // A '.' typed into an empty value is rejected, so the value can't start with a decimal
            // point.
            if (e.KeyChar == '.' && s1.Length == 0)
            {
                e.Handled = true;
                return;
            }

            int maxlen = 2;
            int digits = 0;
            int position = s1.IndexOf('.', 0, s1.Length);
            if (position >= 0 && position + maxlen < s1.Length && s1 != "0.00" && e.KeyChar != 8 && digits > position - 1)
            {
                e.Handled = true;
                return;
            }

            // Only digits, '.', backspace (8) and '-' pass. A second '.' is rejected, and so is
            // '-' when the text already starts with '-'. Every other key is swallowed.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
            {
                if (e.KeyChar == '.' && (s1.IndexOf('.', 0, s1.Length) >= 0))
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyChar == '-')
                {
                    if (s1.IndexOf('-', 0, s1.Length) == 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    s1 = "";
                }
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Returns "" when the focused row handle is negative, whatever intRowIndex is, and also
        /// when the cell is null. DBNull also turns into "", so callers can Trim the result
        /// directly.
        /// </summary>
        private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Columns.GridColumn Column)
        {
            if (gvw_CostCentre.FocusedRowHandle < 0)
                return "";

            if (gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null)
                return "";

            return gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
        }

        private bool IsValidData()
        {
            return true;
        }

        /// <summary>
        /// The wait cursor is set before the early return, so it is set even when there is nothing
        /// to save.
        /// </summary>
        private bool SaveData()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (boolChanged == false)
                return true;

            // The delete and the inserts share one transaction. A failed insert rolls back the
            // delete as well, so the rows stored before stay in place.
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objTransaction = objConnection.BeginTransaction();
            objCommand = new SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;

            // Delete existing rows for this schedule type, client, and tax year
            string strSQL = "Delete from PTaxSchedule Where ClientID =" + BriteRel.ClientID.ToString();
            strSQL += " and PTaxYearID =" + BriteRel.PTaxYearID.ToString();
            strSQL += " and Type =@Type";
            objCommand.CommandText = strSQL;
            AddCharParameter(objCommand, "@Type", strType);
            objCommand.ExecuteNonQuery();

            // Insert each row
            strSQL = "INSERT INTO PTaxSchedule ";
            strSQL += "(Type,Description,Amount,CatType,ClientID,PTaxYearID,CreatedBy,CreatedOn) ";
            strSQL += "Values (@Type,@Description,@Amount,@CatType,@ClientID,@PTaxYearID,@CreatedBy,@CreatedOn) ";
            objCommand.CommandText = strSQL;

            // The totals are reset here so that after a save they cover only the rows that were
            // written.
            dblTotalDividend = 0;
            dblTotalDividendSpouse = 0;

            foreach (DataRow dtrow in dtblNomLedger.Rows)
            {
                // Rows without a Description are skipped, and that includes all padding rows. An
                // Amount on a row with a blank Description is not stored.
                if (!Convert.IsDBNull(dtrow["Description"]) && dtrow["Description"].ToString() != "")
                {
                    // Any CatType other than "Spouse", blank included, counts toward
                    // dblTotalDividend.
                    if (dtrow["CatType"].ToString() == "Spouse")
                    {
                        dblTotalDividendSpouse = dblTotalDividendSpouse + Convert.ToDouble(dtrow["Amount"].ToString());
                    }
                    else
                    {
                        dblTotalDividend = dblTotalDividend + Convert.ToDouble(dtrow["Amount"].ToString());
                    }

                    // The one command is reused for every row, so its parameters are cleared
                    // before each row. Adding the same names again without clearing would create
                    // duplicates.
                    objCommand.Parameters.Clear();
                    AddCharParameter(objCommand, "@Type", strType);
                    AddCharParameter(objCommand, "@Description", dtrow["Description"].ToString());
                    AddDoubleParameter(objCommand, "@Amount", Convert.ToDouble(dtrow["Amount"].ToString()));
                    AddCharParameter(objCommand, "@CatType", dtrow["CatType"].ToString());
                    AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
                    AddDateParameter(objCommand, "@CreatedOn", System.DateTime.Now);
                    // On the first failed insert this shows the error, rolls back, closes the
                    // connection and returns false. The callers then keep the dialog open.
                    try
                    {
                        objCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                        objTransaction.Rollback();
                        objConnection.Close();
                        return false;
                    }
                    objCommand.Parameters.Clear();
                }
            }
            // The commit runs only after every non-blank row has been inserted. The flag is then
            // cleared so that closing does not prompt again.
            objTransaction.Commit();
            objConnection.Close();
            boolChanged = false;
            return true;
        }

        private void SelectData()
        {
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            // The connection was created on the previous line, so it is always closed at this
            // point and is opened here.
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }
            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;
            SqlDataAdapter objAda = new SqlDataAdapter(objCommand);
            String strCmd = "select Description,Amount,CatType from ptaxschedule where clientid  = " + BriteRel.ClientID.ToString();
            strCmd = strCmd + "  and PTaxYearID = " + BriteRel.PTaxYearID.ToString();
            strCmd = strCmd + " and Type=@Type";
            // Sorting by ID makes the rows load in the order SaveData inserted them.
            strCmd += " order by ID";
            objCommand.CommandText = strCmd;
            AddCharParameter(objCommand, "@Type", strType);
            // The selected column names match the columns from CreateDataTable, so Fill puts
            // values into those existing columns.
            objAda.Fill(dtblNomLedger);

            int intct = dtblNomLedger.Rows.Count;
            // These sums start from the fields' default of zero and include only the loaded rows,
            // since padding is added later.
            for (int tpx = 0; tpx <= intct - 1; tpx++)
            {
                if (dtblNomLedger.Rows[tpx]["CatType"].ToString() == "Spouse")
                {
                    dblTotalDividendSpouse = dblTotalDividendSpouse + Convert.ToDouble(dtblNomLedger.Rows[tpx]["Amount"].ToString());
                }
                else
                {
                    dblTotalDividend = dblTotalDividend + Convert.ToDouble(dtblNomLedger.Rows[tpx]["Amount"].ToString());
                }
            }

            objCommand.Dispose();
            objConnection.Close();
        }

        private void tbn_SaveClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BriteRel.CheckOut == "Yes")
            {
                this.Close();
                return;
            }
            // Ends any open in-cell edit before saving.
            if (gvw_CostCentre.ActiveEditor != null)
            {
                gvw_CostCentre.HideEditor();
            }
            if (SaveData())
            {
                // Setting DialogResult closes the modal dialog. boolChanged is already false, so
                // Closing does not prompt again.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void frm_CostCentreBudgetDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // CloseEditor posts the value being typed, so an unfinished edit still counts toward
            // boolChanged.
            if (gvw_CostCentre.ActiveEditor != null)
            {
                gvw_CostCentre.CloseEditor();
            }
            if (boolChanged == true)
            {
                // Yes saves, and a failed save cancels the close and reopens the editor. No closes
                // without saving. Cancel keeps the dialog open.
                System.Windows.Forms.DialogResult result1 = RelateMessage.MsgSaveChanges();
                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!SaveData())
                    {
                        if (grd_CostCentreBudget.IsFocused)
                        {
                            grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
                        }
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (result1 == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The table is disposed and the form size saved only when the close actually goes
            // ahead.
            dtblNomLedger.Dispose();
            SaveFrmDimensions obj = new SaveFrmDimensions();
            obj.SaveParameters(this);
        }

        /// <summary>
        /// The width is set back to 472 on every resize, so the user can change only the height.
        /// </summary>
        private void frm_CostCentreBudgetDlg_Resize(object sender, System.EventArgs e)
        {
            this.Width = 472;
        }

        private void gvw_CostCentre_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        /// <summary>
        /// Swallows every '.' typed into the Amount editor. All other keys go through to the
        /// editor.
        /// </summary>
        private void repAmountEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                return;
            }
        }

        #region Adatbase Functions

        private void CreateDataTable()
        {
            dtblNomLedger = new DataTable();
            DataColumn Col;
            Col = dtblNomLedger.Columns.Add("Description", System.Type.GetType("System.String"));
            Col = dtblNomLedger.Columns.Add("CatType", System.Type.GetType("System.String"));
            Col = dtblNomLedger.Columns.Add("Amount", System.Type.GetType("System.Double"));
        }

        private void FillBlankRowinGrid()
        {
            try
            {
                // Allow up to 100 rows for scheduling entries
                int intrws = 100 - dtblNomLedger.Rows.Count;
                if (intrws <= 0)
                    return;

                for (int i = 0; i < intrws; i++)
                {
                    // An array of three nulls gives a row whose cells are all DBNull.
                    dtblNomLedger.Rows.Add(new object[3]);
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// DateTime.MinValue, whose year is 1, is sent as DBNull, since SQL Server's datetime type
        /// can't hold it.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : System.Convert.DBNull;
        }

        /// <summary>
        /// A null value becomes "". Other values are trimmed first, so " Self " is sent as "Self"
        /// and text made only of spaces is sent as "".
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }

            strValue = strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = ((strValue.Length > 0)) ? strValue : "";
        }

        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = (intValue);
        }

        /// <summary>
        /// The parameter is declared as Decimal but given a double value. ADO.NET converts the
        /// value when the command runs.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Decimal));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        #endregion

        /// <summary>
        /// Builds the toolbar, grid and editors and wires up the key, cell-change, editor and form
        /// events. The Type column uses a combo box that offers only "Self" and "Spouse" with
        /// typing turned off. The Amount column shows a Sum in the footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ScheduleDlg));
            this.bMgrCostCentreBudget = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_NomJournal = new DevExpress.XtraBars.Bar();
            this.tbn_SaveClose = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.tbn_Print = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.gridBandCurrent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
            this.gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bMgrCostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // bMgrCostCentreBudget
            // 
            this.bMgrCostCentreBudget.AutoSaveInRegistry = true;
            this.bMgrCostCentreBudget.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_NomJournal});
            this.bMgrCostCentreBudget.DockControls.Add(this.barDockControl1);
            this.bMgrCostCentreBudget.DockControls.Add(this.barDockControl2);
            this.bMgrCostCentreBudget.DockControls.Add(this.barDockControl3);
            this.bMgrCostCentreBudget.DockControls.Add(this.barDockControl4);
            this.bMgrCostCentreBudget.Form = this;
            this.bMgrCostCentreBudget.Images = this.ils_Toolbar;
            this.bMgrCostCentreBudget.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbn_SaveClose,
            this.tbn_Print,
            this.tbn_Delete});
            this.bMgrCostCentreBudget.MaxItemId = 5;
            // 
            // bar_NomJournal
            // 
            this.bar_NomJournal.BarName = "Standard";
            this.bar_NomJournal.DockCol = 0;
            this.bar_NomJournal.DockRow = 0;
            this.bar_NomJournal.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_NomJournal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_SaveClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbn_Print)});
            this.bar_NomJournal.OptionsBar.AllowQuickCustomization = false;
            this.bar_NomJournal.OptionsBar.DisableClose = true;
            this.bar_NomJournal.OptionsBar.DisableCustomization = true;
            this.bar_NomJournal.OptionsBar.DrawDragBorder = false;
            this.bar_NomJournal.OptionsBar.UseWholeRow = true;
            this.bar_NomJournal.Text = "Standard";
            // 
            // tbn_SaveClose
            // 
            this.tbn_SaveClose.Caption = "&Save && Close";
            this.tbn_SaveClose.Id = 0;
            this.tbn_SaveClose.ImageIndex = 10;
            this.tbn_SaveClose.Name = "tbn_SaveClose";
            this.tbn_SaveClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbn_SaveClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_SaveClose_ItemClick);
            // 
            // tbn_Delete
            // 
            this.tbn_Delete.Id = 4;
            this.tbn_Delete.ImageIndex = 9;
            this.tbn_Delete.Name = "tbn_Delete";
            this.tbn_Delete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_Delete_ItemClick);
            // 
            // tbn_Print
            // 
            this.tbn_Print.Id = 3;
            this.tbn_Print.ImageIndex = 2;
            this.tbn_Print.Name = "tbn_Print";
            this.tbn_Print.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbn_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbn_Print_ItemClick);
            // 
            // ils_Toolbar
            // 
            this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
            // 
            // gridBandCurrent
            // 
            this.gridBandCurrent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCurrent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandCurrent.Caption = "gridBandCurrent";
            this.gridBandCurrent.Name = "gridBandCurrent";
            this.gridBandCurrent.Width = 200;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(464, 251);
            this.panelControl1.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grd_CostCentreBudget);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(464, 251);
            this.panelControl3.TabIndex = 4;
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
            this.repType});
            this.grd_CostCentreBudget.Size = new System.Drawing.Size(460, 247);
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
            this.gvw_CostCentre.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Window;
            this.gvw_CostCentre.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvw_CostCentre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colCatType,
            this.colAmount});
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
            this.gvw_CostCentre.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvw_CostCentre_ValidatingEditor);
            this.gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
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
            // colCatType
            // 
            this.colCatType.Caption = "Type";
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
            this.repType.AutoHeight = false;
            this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repType.Items.AddRange(new object[] {
            "Self",
            "Spouse"});
            this.repType.Name = "repType";
            this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.ColumnEdit = this.repAmountEdit;
            this.colAmount.DisplayFormat.FormatString = "n";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAmount.OptionsColumn.AllowMove = false;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 100;
            // 
            // repAmountEdit
            // 
            this.repAmountEdit.AllowFocused = false;
            this.repAmountEdit.AutoHeight = false;
            this.repAmountEdit.DisplayFormat.FormatString = "n";
            this.repAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAmountEdit.EditFormat.FormatString = "n";
            this.repAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAmountEdit.MaxLength = 12;
            this.repAmountEdit.Name = "repAmountEdit";
            this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
            // 
            // frm_ScheduleDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(464, 293);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ScheduleDlg";
            this.Text = "Schedules";
            this.Load += new System.EventHandler(this.frm_CompInputDlg_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_CostCentreBudgetDlg_Closing);
            this.Resize += new System.EventHandler(this.frm_CostCentreBudgetDlg_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.bMgrCostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Columns.GridColumn colCatType;
        /// <summary>
        /// The total of every Amount whose CatType is not "Spouse". It holds the loaded rows' sum
        /// until a save succeeds, and the saved rows' sum after that.
        /// </summary>
        public double dblTotalDividend;
        private RepositoryItemComboBox repType;
        /// <summary>
        /// The total of the Amounts whose CatType is "Spouse". It is updated at the same points as
        /// dblTotalDividend.
        /// </summary>
        public double dblTotalDividendSpouse;

        private void tbn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gvw_CostCentre.RowCount == 0)
                return;
            // The counter starts at 1, so it picks the table row at the same index as the focused
            // handle. With handle 4, the fifth row is cleared and focus moves to handle 3. The
            // new-item row has a negative handle, so it never matches.
            int t = 1;

            foreach (DataRow Row in dtblNomLedger.Rows)
            {
                if (t == gvw_CostCentre.FocusedRowHandle + 1)
                {
                    // The cells are set to null rather than the row being removed, so the table
                    // keeps its padded size. SaveData then skips the row because its Description
                    // is blank.
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDescription, null);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colAmount, null);
                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, null);

                    if (gvw_CostCentre.FocusedRowHandle != 0)
                        gvw_CostCentre.FocusedRowHandle = gvw_CostCentre.FocusedRowHandle - 1;
                    boolChanged = true;
                    return;
                }
                t++;
            }
        }

        private void tbn_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves first so the report reads the stored rows for strType.
            SaveData();
            ReportSchedule objReport = new ReportSchedule(strType);
            // The report's boolRecordExist is checked first. When it is false, the user gets an
            // information message and no preview opens.
            if (objReport.boolRecordExist == false)
            {
                RelateMessage.MsgInformation("No Data Found");
                return;
            }

            // The report document is shown in a maximized modal preview, and the preview is
            // disposed once it is closed.
            frmReportPreview frmPreview = new frmReportPreview();
            frmPreview.printControl1.PrintingSystem = objReport.PrintingSystem;
            objReport.ShowPreviewMarginLines = false;
            objReport.CreateDocument();
            frmPreview.printControl1.ShowPageMargins = false;
            frmPreview.WindowState = FormWindowState.Maximized;
            frmPreview.ShowDialog();
            frmPreview.Dispose();
        }
    }
}
