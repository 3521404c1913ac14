/*
 * Saves, deletes, prints and closes for the capital allowances schedule grid of one client, tax
 * year and trade number. SaveData validates, replaces every stored asset row for that trade inside
 * one transaction, then calls SaveDataDetail, which replaces the single summary row in a second,
 * separate transaction. The Save button, the Print button and the closing prompt all go through
 * SaveData, and each uses its boolean result to decide whether to continue. The fields
 * objConnection and objCommand are shared state: every database method here replaces them with new
 * instances before use. boolChanged is set by grid edits and deletes, and it is cleared only after
 * a successful save or when the return status makes the data read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmPtaxCapitalAllowancesSchedule : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Writes the whole asset grid for this client, tax year and trade, then the summary
        /// totals. Returns false when validation or an insert fails, which leaves boolChanged set
        /// so closing still prompts. When nothing has changed it returns true with no database work,
        /// so Print can call it first without rewriting rows.
        /// </summary>
        private bool SaveData()
        {
            // The wait cursor is set before validation, so it also shows while IsValidData runs.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Validation runs before the change check, so invalid grid data blocks Save and Print
            // even when nothing has been edited.
            if (!IsValidData())
            {
                return false;
            }

            if (!this.boolChanged)
            {
                return true;
            }

            // One transaction covers the delete and every insert for this trade. A failed delete
            // or insert rolls it back and closes the connection.
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objTransaction = objConnection.BeginTransaction();
            objCommand = new SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;

            // The save replaces rather than updates. Every row for this client, year and trade is
            // deleted, and the current grid rows are inserted in its place, so rows removed from
            // the grid disappear from the table.
            string strSQL = "Delete from PTaxCapitalAllowancesSchedule Where ClientID = @ClientID";
            strSQL = strSQL + " and PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
            objCommand.CommandText = strSQL;
            objCommand.Parameters.Clear();
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddIntParameter(objCommand, "@TradeNo", intTradeNo);
            try
            {
                objCommand.ExecuteNonQuery();
            }
            catch
            {
                objConnection.Close();
                // The exception is rethrown to the caller after the connection is closed, so the
                // caller never receives a false return from this path.
                throw;
            }
            objCommand.Parameters.Clear();

            // The INSERT text is set once before the loop. Only the parameters change per row,
            // which is why they are cleared and added again on every pass.
            strSQL = "INSERT INTO PTaxCapitalAllowancesSchedule ";
            strSQL += "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Additions,Disposals,Balancingallowances,BalancingCharges,Rate, WT,ClosingTWDV,CreatedBy,CreatedOn,OriginalValue,AssetDescription,PercentageAddBack,PersonalUseAddback,TradeNo,Method) ";
            strSQL += "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Additions,@Disposals,@Balancingallowances,@BalancingCharges,@Rate, @WT,@ClosingTWDV,@CreatedBy,@CreatedOn,@OriginalValue,@AssetDescription,@PercentageAddBack,@PersonalUseAddback,@TradeNo,@Method) ";
            objCommand.CommandText = strSQL;

            // These three totals add up the WT column per asset type during the loop.
            // SaveDataDetail resets them and then sets them again, so after a successful save they
            // hold the apportionment figures instead.
            dblOtherTotal = 0;
            dblPlantTotal = 0;
            dblBuildingTotal = 0;

            // AcceptChanges first removes rows marked as deleted, so Select returns only rows that
            // are still present in the table.
            dtblNomLedger.AcceptChanges();
            DataRow[] drFound = dtblNomLedger.Select("AssetType <>''");
            int intLoop;

            for (intLoop = 0; intLoop < drFound.Length; intLoop++)
            {
                // The loop also skips any row whose AssetType is DBNull or empty, so blank filler
                // rows in the grid are never written.
                if (Convert.IsDBNull(drFound[intLoop]["AssetType"]) || drFound[intLoop]["AssetType"].ToString() == "")
                {
                    continue;
                }

                objCommand.Parameters.Clear();
                AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objCommand, "@TradeNo", intTradeNo);
                AddCharParameter(objCommand, "@AssetType", drFound[intLoop]["AssetType"].ToString());
                AddCharParameter(objCommand, "@CatType", drFound[intLoop]["CatType"].ToString());
                AddDoubleParameter(objCommand, "@OpeningTWDV", SetDoubleValue(drFound[intLoop]["OpeningTWDV"].ToString()));
                AddDoubleParameter(objCommand, "@Additions", SetDoubleValue(drFound[intLoop]["Additions"].ToString()));
                AddDoubleParameter(objCommand, "@Disposals", SetDoubleValue(drFound[intLoop]["Disposals"].ToString()));
                AddDoubleParameter(objCommand, "@Balancingallowances", SetDoubleValue(drFound[intLoop]["Balancingallowances"].ToString()));
                AddDoubleParameter(objCommand, "@BalancingCharges", SetDoubleValue(drFound[intLoop]["BalancingCharges"].ToString()));
                AddDoubleParameter(objCommand, "@Rate", SetDoubleValue(drFound[intLoop]["Rate"].ToString()));
                AddDoubleParameter(objCommand, "@WT", SetDoubleValue(drFound[intLoop]["WT"].ToString()));
                AddDoubleParameter(objCommand, "@ClosingTWDV", SetDoubleValue(drFound[intLoop]["ClosingTWDV"].ToString()));
                AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
                // DateTime.Now is read again for each row, so the rows of one save can carry
                // slightly different CreatedOn values.
                AddDateParameter(objCommand, "@CreatedOn", DateTime.Now);
                AddDoubleParameter(objCommand, "@OriginalValue", SetDoubleValue(drFound[intLoop]["OriginalValue"].ToString()));
                AddDoubleParameter(objCommand, "@PercentageAddBack", SetDoubleValue(drFound[intLoop]["PercentageAddBack"].ToString()));
                AddDoubleParameter(objCommand, "@PersonalUseAddback", SetDoubleValue(drFound[intLoop]["PersonalUseAddback"].ToString()));
                AddCharParameter(objCommand, "@AssetDescription", drFound[intLoop]["AssetDescription"].ToString());
                // The matches are exact and case-sensitive. For example, two "Plant" rows with WT
                // 100 and 50 leave dblPlantTotal at 150, while a row typed as "plant" adds to no
                // total.
                if (drFound[intLoop]["AssetType"].ToString() == "Other")
                {
                    dblOtherTotal = dblOtherTotal + SetDoubleValue(drFound[intLoop]["WT"].ToString());
                }
                if (drFound[intLoop]["AssetType"].ToString() == "Plant")
                {
                    dblPlantTotal = dblPlantTotal + SetDoubleValue(drFound[intLoop]["WT"].ToString());
                }
                if (drFound[intLoop]["AssetType"].ToString() == "Building")
                {
                    dblBuildingTotal = dblBuildingTotal + SetDoubleValue(drFound[intLoop]["WT"].ToString());
                }
                AddCharParameter(objCommand, "@Method", drFound[intLoop]["Method"].ToString());

                // A failed insert is shown to the user and the whole save is rolled back, so the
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

            // The asset rows are committed before the summary is written. The summary goes through
            // its own transaction, so a failure in SaveDataDetail does not undo these rows.
            objTransaction.Commit();
            objConnection.Close();
            boolChanged = false;

            SaveDataDetail();
            return true;
        }

        /// <summary>
        /// Writes one summary row for the trade from the dbl* fields of the form. It deletes any
        /// existing summary row first, so each client, year and trade keeps at most the row
        /// inserted here.
        /// </summary>
        private void SaveDataDetail()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The totals are zeroed before the insert. If the insert fails, they keep these zeros.
            dblOtherTotal = 0;
            dblPlantTotal = 0;
            dblBuildingTotal = 0;

            objConnection = new SqlConnection(BriteRel.ConnectionString);
            objConnection.Open();
            objTransaction = objConnection.BeginTransaction();
            objCommand = new SqlCommand();
            objCommand.Transaction = objTransaction;
            objCommand.Connection = objConnection;

            string strSQL = "Delete from PTaxCapitalAllowancesScheduleDetail Where ClientID = @ClientID";
            strSQL = strSQL + " and PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
            objCommand.CommandText = strSQL;
            objCommand.Parameters.Clear();
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddIntParameter(objCommand, "@TradeNo", intTradeNo);
            try
            {
                // As in SaveData, a failed delete closes the connection and passes the exception
                // on to the caller.
                objCommand.ExecuteNonQuery();
            }
            catch
            {
                objConnection.Close();
                throw;
            }

            strSQL = "INSERT INTO PTaxCapitalAllowancesScheduleDetail ";
            strSQL += "(ClientID, PTaxYearID, TradeNo, Apportionmentrate, PAddBackPlant, PAddBackBuilding, PAddBackOther, PAddBackTotal, ";
            strSQL += " BalAllowPlant, BalAllowBuilding, BalAllowOther, BalAllowTotal, WearTearPlant, WearTearBuilding, WearTearOther, ";
            strSQL += " WearTearTotal, ApportionmentPlant, ApportionmentBuilding, ApportionmentOther, ApportionmentTotal, CreatedBy, CreatedOn) ";
            strSQL += " Values (@ClientID, @PTaxYearID, @TradeNo, @Apportionmentrate, @PAddBackPlant, @PAddBackBuilding, @PAddBackOther, ";
            strSQL += " @PAddBackTotal, @BalAllowPlant, @BalAllowBuilding, @BalAllowOther, @BalAllowTotal, @WearTearPlant, @WearTearBuilding, ";
            strSQL += " @WearTearOther, @WearTearTotal, @ApportionmentPlant, @ApportionmentBuilding, @ApportionmentOther, @ApportionmentTotal, @CreatedBy, @CreatedOn) ";

            objCommand.CommandText = strSQL;
            objCommand.Parameters.Clear();
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddIntParameter(objCommand, "@TradeNo", intTradeNo);
            AddDoubleParameter(objCommand, "@Apportionmentrate", dblApportionment);
            AddDoubleParameter(objCommand, "@PAddBackPlant", dblPAddBackPlant);
            AddDoubleParameter(objCommand, "@PAddBackBuilding", dblPAddBackBuilding);
            AddDoubleParameter(objCommand, "@PAddBackOther", dblPAddBackOther);
            AddDoubleParameter(objCommand, "@PAddBackTotal", dblPAddBackTotal);
            AddDoubleParameter(objCommand, "@BalAllowPlant", dblBalAllowPlant);
            AddDoubleParameter(objCommand, "@BalAllowBuilding", dblBalAllowBuilding);
            AddDoubleParameter(objCommand, "@BalAllowOther", dblBalAllowOther);
            AddDoubleParameter(objCommand, "@BalAllowTotal", dblBalAllowTotal);
            AddDoubleParameter(objCommand, "@WearTearPlant", dblWearTearPlant);
            AddDoubleParameter(objCommand, "@WearTearBuilding", dblWearTearBuilding);
            AddDoubleParameter(objCommand, "@WearTearOther", dblWearTearOther);
            AddDoubleParameter(objCommand, "@WearTearTotal", dblWearTearTotal);
            AddDoubleParameter(objCommand, "@ApportionmentPlant", dblApportionmentPlant);
            AddDoubleParameter(objCommand, "@ApportionmentBuilding", dblApportionmentBuilding);
            AddDoubleParameter(objCommand, "@ApportionmentOther", dblApportionmentOther);
            AddDoubleParameter(objCommand, "@ApportionmentTotal", dblApportionmentTotal);
            AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
            AddDateParameter(objCommand, "@CreatedOn", DateTime.Now);

            try
            {
                objCommand.ExecuteNonQuery();
                // The totals take the apportionment values only when the insert above returns
                // without an exception.
                dblOtherTotal = dblApportionmentOther;
                dblPlantTotal = dblApportionmentPlant;
                dblBuildingTotal = dblApportionmentBuilding;
            }
            catch (Exception ex)
            {
                // An insert failure is shown to the user, but execution still reaches the commit
                // and the clearing of boolChanged below.
                MessageBox.Show(ex.ToString());
            }

            objTransaction.Commit();
            objConnection.Close();
            boolChanged = false;
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When CheckOut is "Yes", the Save button closes the form without writing anything.
            // The FormClosing handler then runs and applies its own rules.
            if (BriteRel.CheckOut == "Yes")
            {
                this.Close();
                return;
            }

            // PostEditor pushes the value in an open cell editor into the data table, so that text
            // typed but not yet committed is included in the save.
            gvw_CostCentre.PostEditor();

            if (gvw_CostCentre.ActiveEditor != null)
            {
                gvw_CostCentre.HideEditor();
            }

            if (SaveData())
            {
                // Setting DialogResult to OK only after a successful save lets the caller tell a
                // saved close from a cancelled one.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            string strAssetType = "";
            // The Delete button is enabled only when the focused row has an AssetType, matching
            // the guard in DeleteRow. A GetCellValue exception is treated as a blank cell.
            int intCurrentRow = Convert.ToInt32(gvw_CostCentre.FocusedRowHandle);

            try
            {
                strAssetType = GetCellValue(intCurrentRow, col_AssetType);
            }
            catch
            {
                strAssetType = "";
            }

            if (strAssetType.Trim().Length > 0)
            {
                this.btnDelete.Enabled = true;
            }
            else
            {
                this.btnDelete.Enabled = false;
            }
        }

        private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string strAssetType = "";

            try
            {
                // This does the same as the column-focus handler, but it reads the newly focused
                // row handle from the event arguments instead of from the view.
                strAssetType = GetCellValue(e.FocusedRowHandle, col_AssetType);
            }
            catch
            {
                strAssetType = "";
            }

            if (strAssetType.Trim().Length > 0)
            {
                this.btnDelete.Enabled = true;
            }
            else
            {
                this.btnDelete.Enabled = false;
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The open editor is closed first, so the row is not left in edit mode while it is
            // being deleted.
            if (gvw_CostCentre.ActiveEditor != null)
            {
                gvw_CostCentre.HideEditor();
            }
            DeleteRow();
        }

        /// <summary>
        /// Deletes the focused asset row after the user confirms. The grid row handle is used
        /// directly as the DataTable row index, so this relies on the grid showing the table rows
        /// in their stored order.
        /// </summary>
        private void DeleteRow()
        {
            int intCurrentRow = 0;

            intCurrentRow = Convert.ToInt32(gvw_CostCentre.FocusedRowHandle);

            // A negative handle, such as a group row or the new-item row, is ignored.
            if (intCurrentRow < 0)
            {
                return;
            }

            if (GetCellValue(intCurrentRow, col_AssetType) == "")
            {
                return;
            }

            if (!RelateMessage.MsgDelete())
            {
                return;
            }

            // Focus moves up one row before the delete, so it stays on a real row. For example,
            // deleting row 3 focuses row 2. Row 0 keeps handle 0.
            if (intCurrentRow > 0)
            {
                gvw_CostCentre.FocusedRowHandle = intCurrentRow - 1;
            }
            dtblNomLedger.Rows[intCurrentRow].Delete();
            // AcceptChanges removes the deleted row from the table at once, instead of leaving it
            // marked as deleted. The actual removal from the database happens at the next save,
            // when all rows are replaced.
            dtblNomLedger.AcceptChanges();
            FillBlankRowinGrid();
            CalculateOthersTotal();
            // The delete only marks the form as changed. Nothing is written until SaveData runs.
            boolChanged = true;
        }

        private void PrintPreview()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            ReportsSource ClsRptSource = new ReportsSource();
            // Both structure arrays are given 200 slots and filled from the report setup named
            // below. ReportStruct is the copy handed to RptFunc.
            ReportStruct = new SetupStruct[200];
            SourceStruct = new SetupStruct[200];

            this.strPerentReport = "Trade - Capital Allowances Schedule";
            this.strReportName = "Trade - Capital Allowances Schedule";
            ClsRptSource.FillStruct(this.strReportName);
            ClsRptSource.RptStruct.CopyTo(SourceStruct, 0);
            ClsRptSource.RptStruct.CopyTo(ReportStruct, 0);

            bool boolRetry = false;

            // The loop allows one retry. The first exception shows the error, sets boolRetry and
            // runs the body again. A second exception shows the error and falls through to the
            // break.
            while (true)
            {
                try
                {
                    RptFunc.ReportStructCurrent = ReportStruct;
                    RptFunc.ReportNameToPreview = "";

                    DataSet objDataSet = new System.Data.DataSet();
                    objDataSet = this.SelectReportData();

                    // When the trade has no saved rows, the preview is not built and the method
                    // returns after the message.
                    if (objDataSet.Tables[0].Rows.Count <= 0)
                    {
                        RelateMessage.MsgInformation("No Data Found");
                        return;
                    }
                    this.AssignValuesToReportFunction();

                    ReportDividends objReport = new ReportDividends();

                    frmReportPreview objPreview = new frmReportPreview();

                    RptFunc.PreviewXtraReport(this.strReportName, this.strReportName, this.strReportName, this.strReportName, false, ReportStruct, objReport);
                    objPreview.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;
                    // The dataset is bound to the report object that PreviewXtraReport left in
                    // RptFunc.rp. Its table is named RptTable by SelectReportData.
                    RptFunc.rp.DataSource = objDataSet;

                    objReport.ReportFooter.Visible = true;

                    SummaryReport(objReport);

                    RptFunc.rp.ShowPreviewMarginLines = false;
                    // CreateDocument builds the pages only after the data source, footer and
                    // summary are set, so the preview shows them.
                    RptFunc.rp.CreateDocument();
                    objPreview.printControl1.ShowPageMargins = false;
                    objPreview.WindowState = FormWindowState.Maximized;
                    objPreview.ShowDialog();
                    objPreview.Dispose();
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgError(ex.Message);
                    if (!boolRetry)
                    {
                        boolRetry = true;
                        continue;
                    }
                }
                break;
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the saved schedule rows for the current client, year and trade, in ID order, which
        /// is their insertion order from SaveData. It reads the database, not the grid, which is
        /// why Print saves first.
        /// </summary>
        private DataSet SelectReportData()
        {
            DataSet objDataSet = new DataSet();

            objConnection = new SqlConnection(BriteRel.ConnectionString);

            // The connection was just created, so this check always finds it closed and opens it.
            if (objConnection.State == ConnectionState.Closed)
            {
                objConnection.Open();
            }

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;
            SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);

            string strSelectQuery = "select ID,ClientID,PTaxYearID,CatType,AssetType,AssetDescription,OpeningTWDV,Additions,Disposals,Balancingallowances,BalancingCharges,Rate,WT,ClosingTWDV,";
            // A Method that is null or empty is reported as 'Straight Line', so older rows without
            // a method still print a value.
            strSelectQuery += " PercentageAddBack,PersonalUseAddback,OriginalValue, Case when Method is null OR Method ='' then 'Straight Line' else Method end as Method from PTaxCapitalAllowancesSchedule where clientid  = @ClientID";
            strSelectQuery += "  and PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
            strSelectQuery += " order by ID";

            objCommand.CommandText = strSelectQuery;
            objCommand.Parameters.Clear();
            AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
            AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
            AddIntParameter(objCommand, "@TradeNo", intTradeNo);
            objAdapter.Fill(objDataSet);
            // The report binds to the name RptTable, so the first table is renamed after the fill.
            objDataSet.Tables[0].TableName = "RptTable";

            objCommand.Dispose();
            objConnection.Close();

            return objDataSet;
        }

        /// <summary>
        /// RptFunc holds report settings shared between reports. Every sort, group and heading
        /// field is reset here, so settings left by an earlier report do not carry over. Only the
        /// first group, on CatType, is named.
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
            // The PPS number is read from PTaxPersonalInfo for the same client and tax year. The
            // where clause is built from the two integer IDs.
            RptFunc.strSelectionPPS = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());

            RptFunc.strAccountsYearSelectionCaption = "Tax Year :";
            RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvw_CostCentre.PostEditor();
            // Print always goes through SaveData. When nothing has changed, this costs no database
            // work, and a validation or insert failure stops the print.
            if (!SaveData())
            {
                return;
            }

            // PrintToPrinter is false, so the report goes to the on-screen preview dialog instead
            // of the printer.
            RptFunc.PrintToPrinter = false;
            PrintPreview();
        }

        private void frmPtaxCapitalAllowancesSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A return that is submitted, has its assessment received, or is checked out is closed
            // without the save prompt, and any edits are discarded.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                boolChanged = false;
            }

            gvw_CostCentre.PostEditor();

            if (gvw_CostCentre.ActiveEditor != null)
            {
                gvw_CostCentre.HideEditor();
            }

            if (boolChanged)
            {
                // Yes saves and closes, No closes without saving, and Cancel keeps the form open.
                DialogResult objResult = RelateMessage.MsgSaveChanges();
                if (objResult == System.Windows.Forms.DialogResult.Yes)
                {
                    gvw_CostCentre.PostEditor();
                    if (!SaveData())
                    {
                        // If the save fails, closing is cancelled and the grid editor is reopened
                        // when the grid has focus, so the user can correct the value.
                        if (grd_CostCentreBudget.IsFocused)
                        {
                            this.grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
                        }

                        e.Cancel = true;
                        return;
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else if (objResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The data table is disposed and the form size and position are stored only once the
            // close is going ahead.
            dtblNomLedger.Dispose();
            SaveFrmDimensions objFrmDim = new SaveFrmDimensions();
            objFrmDim.SaveParameters(this);
        }

        private void repositoryItemTextEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key pressed in this editor marks the form as changed, even a key that leaves the
            // value as it was.
            boolChanged = true;
        }
        /// <summary>
        /// These are shared by SaveData, SaveDataDetail and SelectReportData. Each method assigns
        /// new instances before using them, so none depends on a connection left open by another.
        /// </summary>
        private SqlCommand objCommand;
        private SqlConnection objConnection;
    }
}
