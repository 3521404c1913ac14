/*
 * Handles keyboard entry on a capital allowances schedule grid. Escape closes the form. Enter
 * first settles the value in the focused cell, then moves focus to the next column in a fixed
 * order. For most numeric columns, pressing Enter with a blank or lone "." in the editor writes 0
 * to the cell, and any other text passes the focused row handle to Calculate, Calculate1 or
 * Calculate2. The value steps read the focus and active editor of the single gvw_CostCentre view,
 * so they must run before FocusedColumn is changed. SetDoubleValue turns an arbitrary cell value
 * into a double and falls back to 0 when conversion fails.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmPtaxCapitalAllowancesSchedule : frm_Master
    {
        #region Private Fields: 

        /// <summary>
        /// The grid view whose FocusedRowHandle, FocusedColumn and ActiveEditor the key handler
        /// reads, and whose cells it writes through SetRowCellValue; the column fields below are
        /// what FocusedColumn is compared against.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssetDescription;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssetType;
        /// <summary>
        /// Rate is the only column whose non-blank Enter goes to Calculate, which also receives the
        /// column's Name rather than just the row handle.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn col_OriginalValue;
        /// <summary>
        /// colCatType has no step in the Enter navigation chain, so Enter here only runs its reset
        /// check and leaves focus where it is.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCatType;
        private DevExpress.XtraGrid.Columns.GridColumn col_OpeningTWDV;
        /// <summary>
        /// Non-blank text confirmed here runs Calculate2, not Calculate1 like most of the amount
        /// columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_PercentageAddBack;
        private DevExpress.XtraGrid.Columns.GridColumn col_Additions;
        private DevExpress.XtraGrid.Columns.GridColumn col_Disposals;
        private DevExpress.XtraGrid.Columns.GridColumn col_Balancingallowances;
        private DevExpress.XtraGrid.Columns.GridColumn col_BalancingCharges;
        /// <summary>
        /// Non-blank text confirmed in this column runs Calculate1 and then Calculate2; no other
        /// column runs both.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_WT;
        /// <summary>
        /// Enter here only turns a blank or "." entry into 0; any other text triggers no
        /// calculation.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_PersonalUseAddback;

        #endregion

        /// <summary>
        /// Closing TWDV is the last column in the Enter chain; Enter here moves to another row
        /// instead of another column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_ClosingTWDV;

        #region Grid Methods:

        /// <summary>
        /// Key handler for the grid: Escape closes the form, and Return runs one value block for
        /// the focused column and then one navigation step. Other keys fall through without
        /// changing any cell.
        /// </summary>
        private void grd_CostCentreBudget_ProcessGridKey(object sender, KeyEventArgs e)
        {
            int RowHandle = gvw_CostCentre.FocusedRowHandle;

            // Escape closes the form before any cell value is looked at, so a pending edit gets no
            // zero-fill or calculation from this handler.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
                return;
            }

            if ((e.KeyData == Keys.Delete) || (e.KeyData == Keys.Back))
            {
                if (gvw_CostCentre.FocusedColumn != col_AssetType)
                {
                    try
                    {
                        RowHandle = gvw_CostCentre.FocusedRowHandle;
                    }
                    catch
                    {
                    }
                }
            }

            // Value blocks for a column come before its navigation step, so ActiveEditor still
            // holds the text typed into the column being left when it is tested.
            if (e.KeyData == Keys.Return)
            {
                if (gvw_CostCentre.FocusedColumn == col_ClosingTWDV)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            // A lone "." is treated like an empty entry because it cannot be read
                            // as a number; either one is stored as 0d, and no calculation runs for
                            // that entry.
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                // The zero is only written for non-negative row handles, so
                                // negative handles such as the new item row or group rows are left
                                // untouched.
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_ClosingTWDV, 0d);
                                }
                            }
                            else
                            {
                                // Any other text, numeric or not, is handed to Calculate1 for the
                                // focused row; if that throws, the empty catch hides the error and
                                // focus still moves on.
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }

                    // On the new item row Enter jumps back to the first row; on any other row it
                    // goes to the next one. Either way focus then lands on the description column,
                    // so entry starts over on the next record.
                    if (gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle))
                    {
                        gvw_CostCentre.MoveFirst();
                    }
                    else
                    {
                        gvw_CostCentre.MoveNext();
                    }

                    gvw_CostCentre.FocusedColumn = col_AssetDescription;
                    // Returning here ends the Return handling, so none of the column-to-column
                    // steps below run for this key press.
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_OpeningTWDV)
                {
                    // The stored cell value is checked before the editor text. When the saved
                    // opening TWDV is null or blank and the editor holds no text, this block does
                    // nothing: no zero is written and no recalculation happens.
                    if ((GetCellValue(gvw_CostCentre.FocusedRowHandle, col_OpeningTWDV) != null && GetCellValue(gvw_CostCentre.FocusedRowHandle, col_OpeningTWDV).Trim() != "")
                        || (gvw_CostCentre.ActiveEditor != null && gvw_CostCentre.ActiveEditor.Text.ToString().Trim() != ""))
                    {
                        // For example, a saved opening TWDV of 500 with the editor cleared passes
                        // the guard through the stored value, then the empty editor text writes 0
                        // over it without calling Calculate1.
                        try
                        {
                            if (gvw_CostCentre.ActiveEditor != null)
                            {
                                if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                                {
                                    if (gvw_CostCentre.FocusedRowHandle >= 0)
                                    {
                                        gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_OpeningTWDV, 0d);
                                    }
                                }
                                else
                                {
                                    Calculate1(gvw_CostCentre.FocusedRowHandle);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // None of the value blocks return, so after one of them runs, control carries on
                // to the navigation steps below that move focus out of the same column.
                if (gvw_CostCentre.FocusedColumn == col_PercentageAddBack)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_PercentageAddBack, 0d);
                                }
                            }
                            else
                            {
                                Calculate2(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_PersonalUseAddback)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            // Unlike the other amount columns there is no else branch here, so a
                            // real value typed into this column is kept as entered but never
                            // recalculated on Enter.
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_PersonalUseAddback, 0d);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_Additions)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Additions, 0d);
                                }
                            }
                            else
                            {
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_Disposals)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Disposals, 0d);
                                }
                            }
                            else
                            {
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_Balancingallowances)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Balancingallowances, 0d);
                                }
                            }
                            else
                            {
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_BalancingCharges)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_BalancingCharges, 0d);
                                }
                            }
                            else
                            {
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_Rate)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Rate, 0d);
                                }
                            }
                            else
                            {
                                // Passing FocusedColumn.Name tells Calculate which column was
                                // edited; this call happens before focus moves on to the original
                                // value column.
                                Calculate(gvw_CostCentre.FocusedRowHandle, gvw_CostCentre.FocusedColumn.Name);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_ClosingTWDV)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_ClosingTWDV, 0d);
                                }
                            }
                            else
                            {
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == col_WT)
                {
                    try
                    {
                        if (gvw_CostCentre.ActiveEditor != null)
                        {
                            if (gvw_CostCentre.ActiveEditor.Text.ToString() == "" || gvw_CostCentre.ActiveEditor.Text.ToString() == ".")
                            {
                                if (gvw_CostCentre.FocusedRowHandle >= 0)
                                {
                                    gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_WT, 0d);
                                }
                            }
                            else
                            {
                                Calculate1(gvw_CostCentre.FocusedRowHandle);
                                // Calculate1 runs before Calculate2 on the same row handle, so
                                // Calculate2 sees any cells Calculate1 has already written.
                                Calculate2(gvw_CostCentre.FocusedRowHandle);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (gvw_CostCentre.FocusedColumn == colCatType)
                {
                    try
                    {
                        // ActiveEditor is not checked for null here; if no editor is open, the
                        // exception is swallowed by the catch and the row is left as it was.
                        if (gvw_CostCentre.ActiveEditor.Text.ToString() == "")
                        {
                            // Blank text in this column resets every amount column to 0d except
                            // the percentage add-back and personal use add-back, which keep their
                            // values.
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_OriginalValue, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_OpeningTWDV, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Additions, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Disposals, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Balancingallowances, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_BalancingCharges, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_Rate, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_ClosingTWDV, 0d);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, col_WT, 0d);
                            // After the reset the column is filled with "Self" instead of being
                            // left blank. No Calculate routine runs, so nothing that depends on
                            // these cells is recomputed here.
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
                        }
                    }
                    catch
                    {
                    }
                }

                // Fixed Enter order: description, asset type, rate, original value, opening TWDV,
                // percentage add-back, additions, disposals, balancing allowances, balancing
                // charges, WT, personal use add-back, closing TWDV. Each step returns at once so
                // only one move happens per key press.
                if (gvw_CostCentre.FocusedColumn == col_AssetDescription)
                {
                    gvw_CostCentre.FocusedColumn = col_AssetType;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_AssetType)
                {
                    gvw_CostCentre.FocusedColumn = col_Rate;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_Rate)
                {
                    gvw_CostCentre.FocusedColumn = col_OriginalValue;
                    return;
                }

                // Original value has no value block of its own, so Enter here only moves focus; a
                // blank entry is not turned into 0.
                if (gvw_CostCentre.FocusedColumn == col_OriginalValue)
                {
                    gvw_CostCentre.FocusedColumn = col_OpeningTWDV;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_OpeningTWDV)
                {
                    gvw_CostCentre.FocusedColumn = col_PercentageAddBack;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_PercentageAddBack)
                {
                    gvw_CostCentre.FocusedColumn = col_Additions;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_Additions)
                {
                    gvw_CostCentre.FocusedColumn = col_Disposals;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_Disposals)
                {
                    gvw_CostCentre.FocusedColumn = col_Balancingallowances;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_Balancingallowances)
                {
                    gvw_CostCentre.FocusedColumn = col_BalancingCharges;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_BalancingCharges)
                {
                    gvw_CostCentre.FocusedColumn = col_WT;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_WT)
                {
                    gvw_CostCentre.FocusedColumn = col_PersonalUseAddback;
                    return;
                }

                if (gvw_CostCentre.FocusedColumn == col_PersonalUseAddback)
                {
                    gvw_CostCentre.FocusedColumn = col_ClosingTWDV;
                    return;
                }
            }
        }

        #endregion

        /// <summary>
        /// Converts any cell value to a double for arithmetic, returning 0 instead of throwing when
        /// conversion fails.
        /// </summary>
        private double SetDoubleValue(object Val)
        {
            double functionReturnValue = 0;
            try
            {
                functionReturnValue = Convert.ToDouble(Val);
            }
            catch
            {
            }
            // Callers cannot tell a stored 0 apart from a value that failed to convert, since both
            // come back as 0.
            return functionReturnValue;
        }
    }
}
