/*
 * Event handlers for a DevExpress query-builder grid in which each row holds one clause: open
 * brace, field, data type, condition, value, close brace and operator. On every focus change
 * CheckState locks the later cells until a field is chosen, SetMasking picks the value editor for
 * the row's data type, and the one condition item list is rebuilt to fit that type.
 * ValidatingEditor checks and reformats values and raises boolInvalidGridVal, which the grid
 * control's Validating handler reads to keep focus in the grid. Enter or Tab on a blank operator
 * ends the clause chain and calls GenerateSQLStatement.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace Personal_TAX
{
    public partial class frm_DataMiningDlg : Personal_TAX.frm_Master
    {
        #region - Event Procedures -

        #region - Query/Extracts -

        /// <summary>
        /// Runs three steps for the focused row: lock or unlock cells, choose the value editor,
        /// then reshape the condition list. The list is only touched while the condition column has
        /// focus, so its contents reflect the last row whose condition cell was entered.
        /// </summary>
        private void grdVew_QryBuider_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            CheckState(grdVew_QryBuider.FocusedRowHandle);
            SetMasking();

            if (grdVew_QryBuider.FocusedColumn == grdcol_Condition)
            {
                object objRowValue = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim();
                // The display text of the row's data type drives every choice below. A blank type,
                // as on a row with no field yet, matches neither branch, so the list is left as it
                // was.
                string DataType = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType).ToString().Trim();
                // NTEXT columns get only the text-matching conditions. The comparison and list
                // groups are removed, while Containing and Not Containing are neither added nor
                // removed here, so they remain if an earlier row left them.
                if ((DataType == "NTEXT") && (DataType.Trim() != ""))
                {
                    // The presence of the first item stands for the whole group of six, since this
                    // code adds and removes the six together; the same holds for each pair below.
                    if (repcmb_Condition.Properties.Items.IndexOf("Is equal to") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is equal to"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is not equal to"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is less than"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is less than equal to"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is greater than"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is greater than equal to"));
                    }

                    if (repcmb_Condition.Properties.Items.IndexOf("In The List") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("In The List"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not In The List"));
                    }
                }
                else if ((DataType != "NTEXT") && (DataType.Trim() != ""))
                {
                    // For every other type the list is rebuilt in a fixed order. The Containing
                    // and list pairs are removed first so they can be appended after the
                    // comparisons. Example: coming from an NTEXT row that left only Containing and
                    // Not Containing, the list becomes the six comparisons, then Containing and
                    // Not Containing, then, for a type other than DATETIME, DECIMAL and INT, In
                    // The List and Not In The List.
                    if (repcmb_Condition.Properties.Items.IndexOf("Containing") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Containing"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not Containing"));
                    }

                    if (repcmb_Condition.Properties.Items.IndexOf("In The List") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("In The List"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not In The List"));
                    }

                    if (repcmb_Condition.Properties.Items.IndexOf("Is equal to") < 0)
                    {
                        repcmb_Condition.Properties.Items.Add("Is equal to");
                        repcmb_Condition.Properties.Items.Add("Is not equal to");
                        repcmb_Condition.Properties.Items.Add("Is less than");
                        repcmb_Condition.Properties.Items.Add("Is less than equal to");
                        repcmb_Condition.Properties.Items.Add("Is greater than");
                        repcmb_Condition.Properties.Items.Add("Is greater than equal to");
                    }

                    // Added without a presence check because the block above has just removed this
                    // pair, so it cannot appear twice.
                    repcmb_Condition.Properties.Items.Add("Containing");
                    repcmb_Condition.Properties.Items.Add("Not Containing");
                    // Numbers and dates never get the list conditions; only the remaining types
                    // do.
                    if ((DataType != "DATETIME") && (DataType != "DECIMAL") && (DataType != "INT") && (repcmb_Condition.Properties.Items.IndexOf("In The List") < 0))
                    {
                        repcmb_Condition.Properties.Items.Add("In The List");
                        repcmb_Condition.Properties.Items.Add("Not In The List");
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the column-changed handler, but passes the new row handle from the
        /// event to CheckState. It also disables the Delete button on the grid's new-item row, the
        /// entry row for adding a clause, and enables it on every other row.
        /// </summary>
        private void grdVew_QryBuider_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CheckState(e.FocusedRowHandle);
            SetMasking();

            if (grdVew_QryBuider.IsNewItemRow(e.FocusedRowHandle))
                tbn_Delete.Enabled = false;
            else
                tbn_Delete.Enabled = true;

            // This condition-list rebuild is identical to the one in the column-changed handler,
            // so a change to the rules must be made in both places.
            if (grdVew_QryBuider.FocusedColumn == grdcol_Condition)
            {
                object objRowValue = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim();
                string DataType = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType).ToString().Trim();
                if ((DataType == "NTEXT") && (DataType.Trim() != ""))
                {
                    if (repcmb_Condition.Properties.Items.IndexOf("Is equal to") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is equal to"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is not equal to"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is less than"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is less than equal to"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is greater than"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Is greater than equal to"));
                    }

                    if (repcmb_Condition.Properties.Items.IndexOf("In The List") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("In The List"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not In The List"));
                    }
                }
                else if ((DataType != "NTEXT") && (DataType.Trim() != ""))
                {
                    if (repcmb_Condition.Properties.Items.IndexOf("Containing") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Containing"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not Containing"));
                    }

                    if (repcmb_Condition.Properties.Items.IndexOf("In The List") >= 0)
                    {
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("In The List"));
                        repcmb_Condition.Properties.Items.RemoveAt(repcmb_Condition.Properties.Items.IndexOf("Not In The List"));
                    }

                    if (repcmb_Condition.Properties.Items.IndexOf("Is equal to") < 0)
                    {
                        repcmb_Condition.Properties.Items.Add("Is equal to");
                        repcmb_Condition.Properties.Items.Add("Is not equal to");
                        repcmb_Condition.Properties.Items.Add("Is less than");
                        repcmb_Condition.Properties.Items.Add("Is less than equal to");
                        repcmb_Condition.Properties.Items.Add("Is greater than");
                        repcmb_Condition.Properties.Items.Add("Is greater than equal to");
                    }

                    repcmb_Condition.Properties.Items.Add("Containing");
                    repcmb_Condition.Properties.Items.Add("Not Containing");
                    if ((DataType != "DATETIME") && (DataType != "DECIMAL") && (DataType != "INT") && (repcmb_Condition.Properties.Items.IndexOf("In The List") < 0))
                    {
                        repcmb_Condition.Properties.Items.Add("In The List");
                        repcmb_Condition.Properties.Items.Add("Not In The List");
                    }
                }
            }
        }

        /// <summary>
        /// Only the second assignment stays in force, so an invalid row is handled with
        /// ExceptionMode.Ignore and the grid shows no error message box of its own.
        /// </summary>
        private void grdVew_QryBuider_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Raised after ValidatingEditor sets e.Valid to false. It clears boolUpdateRow, the same
        /// flag ValidatingEditor clears when it rejects a date. NoAction suppresses the grid's own
        /// error box, so the message ValidatingEditor already showed is the only one.
        /// </summary>
        private void grdVew_QryBuider_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            boolUpdateRow = false;
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Centres both brace columns and aligns the value by its row's data type: INT and DECIMAL
        /// to the right (Far), DATETIME and every other type to the left (Near).
        /// </summary>
        private void grdVew_QryBuider_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column == grdcol_OpenBrace)
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;

            if (e.Column == grdcol_CloseBrace)
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;

            if (e.Column == grdcol_Value)
            {
                switch (grdVew_QryBuider.GetRowCellDisplayText(e.RowHandle, grdcol_DataType).ToString())
                {
                    case "DATETIME":
                        e.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    case "INT":
                        e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    case "DECIMAL":
                        e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    default:
                        e.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                }
            }
        }

        /// <summary>
        /// A row whose field cell is blank has its condition, value, close-brace and operator cells
        /// locked, while the open-brace and field cells stay editable, so a field must be picked
        /// before the rest is filled in. The flags are column-wide, so each call sets them for
        /// every row according to the one row passed in.
        /// </summary>
        private void CheckState(int RowNum)
        {
            if (grdVew_QryBuider.GetRowCellDisplayText(RowNum, grdcol_Field).Trim() == "")
            {
                SetCellEnabled(false);
            }
            else
            {
                SetCellEnabled(true);
            }
        }

        private void SetCellEnabled(bool SetTrue)
        {
            if (SetTrue)
            {
                grdcol_Condition.OptionsColumn.ReadOnly = false;
                grdcol_Value.OptionsColumn.ReadOnly = false;
                grdcol_CloseBrace.OptionsColumn.ReadOnly = false;
                grdcol_Operator.OptionsColumn.ReadOnly = false;
                // AllowFocus is set along with ReadOnly, so locked cells also cannot take focus
                // and are not only protected from typing.
                grdcol_Condition.OptionsColumn.AllowFocus = true;
                grdcol_Value.OptionsColumn.AllowFocus = true;
                grdcol_CloseBrace.OptionsColumn.AllowFocus = true;
                grdcol_Operator.OptionsColumn.AllowFocus = true;
            }
            else
            {
                grdcol_Condition.OptionsColumn.ReadOnly = true;
                grdcol_Value.OptionsColumn.ReadOnly = true;
                grdcol_CloseBrace.OptionsColumn.ReadOnly = true;
                grdcol_Operator.OptionsColumn.ReadOnly = true;
                grdcol_Condition.OptionsColumn.AllowFocus = false;
                grdcol_Value.OptionsColumn.AllowFocus = false;
                grdcol_CloseBrace.OptionsColumn.AllowFocus = false;
                grdcol_Operator.OptionsColumn.AllowFocus = false;
            }
        }

        /// <summary>
        /// Chooses which repository editor the value column uses. Because ColumnEdit is set on the
        /// column, the choice applies to every row, which is why it is redone on each focus change.
        /// </summary>
        private void SetMasking()
        {
            // A null display text for the data type leaves the current editor in place.
            if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType) == null)
                return;

            string DataType = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType).Trim();
            if (DataType.Trim() == "")
            {
                grdcol_Value.ColumnEdit = reptxt_Value;
            }
            else
            {
                // INT and DECIMAL share the numeric editor; the number format for each type is
                // applied later in ValidatingEditor.
                if (DataType == "INT")
                {
                    grdcol_Value.ColumnEdit = repflt_Value;
                }
                else if (DataType == "DECIMAL")
                {
                    grdcol_Value.ColumnEdit = repflt_Value;
                }
                else if (DataType == "DATETIME")
                {
                    // Builds a simple mask from the current culture's short date pattern. The
                    // pattern is upper-cased and every D, M and Y is turned into the digit
                    // placeholder 9, keeping the separators. Example: dd/MM/yyyy becomes
                    // DD/MM/YYYY and then 99/99/9999.
                    string Val_DisplayFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString();
                    repDt_Value.Properties.DisplayFormat.FormatString = Val_DisplayFormat;
                    string Val_MaskFormat = Val_DisplayFormat.ToUpper();
                    Val_MaskFormat = Val_MaskFormat.Replace("D", "9");
                    Val_MaskFormat = Val_MaskFormat.Replace("M", "9");
                    Val_MaskFormat = Val_MaskFormat.Replace("Y", "9");
                    repDt_Value.Properties.Mask.EditMask = Val_MaskFormat;
                    // Unfilled positions show as spaces, so with slash separators an empty date
                    // reads as spaces and slashes. ValidatingEditor strips those slashes to
                    // recognise such a value as empty.
                    repDt_Value.Properties.Mask.PlaceHolder = ' ';
                    repDt_Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                    grdcol_Value.ColumnEdit = repDt_Value;
                }
                else
                {
                    grdcol_Value.ColumnEdit = reptxt_Value;
                }
            }
        }

        /// <summary>
        /// Applies the Delete button rule from FocusedRowChanged when the grid gains focus, but
        /// only when the focused row handle is zero or greater.
        /// </summary>
        private void rgrdcntrl_QryBuider_Enter(object sender, EventArgs e)
        {
            if (grdVew_QryBuider.FocusedRowHandle >= 0)
            {
                if (grdVew_QryBuider.IsNewItemRow(grdVew_QryBuider.FocusedRowHandle) == true)
                    tbn_Delete.Enabled = false;
                else
                    tbn_Delete.Enabled = true;
            }
        }

        private void rgrdcntrl_QryBuider_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Custom Enter and Tab navigation. Both navigation options are switched back on at the
        /// start of every key, so a switch-off made for one key lasts only for that key.
        /// </summary>
        private void rgrdcntrl_QryBuider_ProcessGridKey(object sender, KeyEventArgs e)
        {
            grdVew_QryBuider.OptionsNavigation.EnterMoveNextColumn = true;
            grdVew_QryBuider.OptionsNavigation.UseTabKey = true;

            if (e.KeyData == Keys.Return || e.KeyData == Keys.Tab)
            {
                // PostEditor pushes the typed operator into the cell first, so the blank check
                // below sees the value just entered rather than the old one.
                if (grdVew_QryBuider.FocusedColumn == grdcol_Operator)
                {
                    grdVew_QryBuider.PostEditor();
                    // A blank operator means no further clause follows. Navigation is stopped,
                    // focus goes back to the first visible column of row 0 and the SQL text is
                    // generated. e.Handled stays false here, so the grid still processes the key,
                    // but with its Enter and Tab column moves switched off.
                    if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Operator).Trim() == "")
                    {
                        grdVew_QryBuider.OptionsNavigation.EnterMoveNextColumn = false;
                        grdVew_QryBuider.OptionsNavigation.UseTabKey = false;
                        grdVew_QryBuider.FocusedRowHandle = 0;
                        DevExpress.XtraGrid.Columns.GridColumn gridColumTmp = grdVew_QryBuider.GetVisibleColumn(0);
                        grdVew_QryBuider.FocusedColumn = gridColumTmp;
                        GenerateSQLStatement();
                        return;
                    }
                }

                // With no focused column there is no visible index from which to find the next
                // column.
                if (grdVew_QryBuider.FocusedColumn == null)
                    return;

                // This is the next visible column to the right; it is null when focus is already
                // on the last one.
                DevExpress.XtraGrid.Columns.GridColumn gridColum = grdVew_QryBuider.GetVisibleColumn(grdVew_QryBuider.FocusedColumn.VisibleIndex + 1);

                // At the end of any row but the last, focus wraps to the first visible column of
                // the following row. On the last row the null column is assigned as it is.
                if (grdVew_QryBuider.IsLastRow == false && gridColum == null)
                {
                    grdVew_QryBuider.FocusedRowHandle = grdVew_QryBuider.FocusedRowHandle + 1;
                    gridColum = grdVew_QryBuider.GetVisibleColumn(0);
                }

                grdVew_QryBuider.FocusedColumn = gridColum;
                // Marks the key as handled so the grid does not move the focus a second time.
                e.Handled = true;
            }
        }

        /// <summary>
        /// While ValidatingEditor's last run has flagged a bad date, focus is forced back into the
        /// grid and leaving the control is cancelled.
        /// </summary>
        private void rgrdcntrl_QryBuider_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (boolInvalidGridVal)
            {
                rgrdcntrl_QryBuider.Focus();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs before an edited value is accepted. boolInvalidGridVal is reset first so each edit
        /// is judged on its own, and only the date checks can set it again. Any exception in the
        /// body is caught and dropped, which leaves the edit accepted.
        /// </summary>
        private void grdVew_QryBuider_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                boolInvalidGridVal = false;
                // When the condition changes on a DATETIME row that already has a value, that
                // value is parsed again. If it is not a date and the new condition, e.Value here,
                // is neither Is equal to nor Is not equal to, the value cell is cleared. Only the
                // two equality conditions may keep a value that is not a date.
                if (this.grdVew_QryBuider.FocusedColumn == this.grdcol_Condition)
                {
                    string DataType = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType).ToString();
                    if ((DataType != null) && (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Value).ToString().Trim() != ""))
                    {
                        if (DataType == "DATETIME")
                        {
                            string Val_DisplayFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString();
                            // check if value is valid date type
                            try
                            {
                                // Only whether this conversion throws matters; a failure sends
                                // control to the catch below.
                                System.Convert.ToDateTime(grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Value).ToString().Trim()).ToString(Val_DisplayFormat);
                            }
                            catch
                            {
                                if (e.Value.ToString().Trim().ToUpper() != "IS EQUAL TO" && e.Value.ToString().Trim().ToUpper() != "IS NOT EQUAL TO")
                                    grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_Value, "");
                            }
                        }
                    }
                }

                if (this.grdVew_QryBuider.FocusedColumn == this.grdcol_Value)
                {
                    string DataType = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_DataType).ToString();
                    // Types other than DATETIME, INT and DECIMAL pass through unchecked.
                    switch (DataType)
                    {
                        case "DATETIME":
                            string Val_DisplayFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString();
                            // check if value is valid date type
                            try
                            {
                                // The value is converted with the current culture. Years outside
                                // 1753 to 9999, the range of SQL Server's datetime type, are
                                // rejected: a message is shown, boolInvalidGridVal is raised,
                                // boolUpdateRow is cleared and e.Valid is set to false, which
                                // raises InvalidValueException.
                                DateTime TodaysDate = System.Convert.ToDateTime(e.Value);
                                TodaysDate.ToString(Val_DisplayFormat);
                                if (TodaysDate.Year < 1753 || TodaysDate.Year > 9999)
                                {
                                    RelateMessage.MsgInformation("Invalid Date Entered");
                                    boolInvalidGridVal = true;
                                    boolUpdateRow = false;
                                    e.Valid = false;
                                }
                            }
                            catch
                            {
                                // A value that is not a date is rejected under every condition
                                // except the two equality ones.
                                if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim().ToUpper() != "IS EQUAL TO" && grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Condition).ToString().Trim().ToUpper() != "IS NOT EQUAL TO")
                                {
                                    RelateMessage.MsgInformation("Invalid Date Entered");
                                    boolInvalidGridVal = true;
                                    boolUpdateRow = false;
                                    e.Valid = false;
                                }
                                else if (e.Value.ToString().Replace("/", "").Trim() != "")
                                {
                                    RelateMessage.MsgInformation("Invalid Date Entered");
                                    boolInvalidGridVal = true;
                                    boolUpdateRow = false;
                                    e.Valid = false;
                                }
                            }

                            break;
                        // INT values are never rejected. Anything that does not convert becomes 0,
                        // and the number is rewritten with no decimals and no group separator.
                        // Example, under a culture that reads a point as the decimal mark: 1234.6
                        // becomes 1235, and abc becomes 0.
                        case "INT":
                            // check if value is valid number            
                            System.Globalization.NumberFormatInfo clsNumberFormatInfo = new System.Globalization.NumberFormatInfo();
                            clsNumberFormatInfo.NumberDecimalSeparator = ".";
                            clsNumberFormatInfo.NumberDecimalDigits = 0;
                            clsNumberFormatInfo.NumberGroupSeparator = "";

                            double iValue = 0;
                            try
                            {
                                iValue = System.Convert.ToDouble(e.Value);
                            }
                            catch
                            {
                                iValue = 0;
                            }
                            e.Value = iValue.ToString("n", clsNumberFormatInfo);

                            break;
                        // DECIMAL values are likewise never rejected. Input that does not convert
                        // becomes 0, and the number is written as currency with no symbol, no
                        // group separator and two decimals. Negative pattern 1 puts the minus sign
                        // in front. Example: 1234.5 becomes 1234.50 and -3 becomes -3.00.
                        case "DECIMAL":
                            // check if value is valid currency
                            System.Globalization.NumberFormatInfo clsCurrencyFormatInfo = new System.Globalization.NumberFormatInfo();
                            clsCurrencyFormatInfo.CurrencyDecimalSeparator = ".";
                            clsCurrencyFormatInfo.CurrencyDecimalDigits = 2;
                            clsCurrencyFormatInfo.CurrencySymbol = "";
                            clsCurrencyFormatInfo.CurrencyGroupSeparator = "";
                            clsCurrencyFormatInfo.CurrencyNegativePattern = 1;

                            double Value = 0;
                            try
                            {
                                Value = System.Convert.ToDouble(e.Value);
                            }
                            catch
                            {
                                Value = 0;
                            }
                            e.Value = Value.ToString("c", clsCurrencyFormatInfo);

                            break;
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets only an opening parenthesis through; setting Handled swallows every other key,
        /// Backspace included.
        /// </summary>
        private void reptxt_OpenBrace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '(')
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// When the open-brace editor loses focus, any non-blank text other than a single ( is
        /// cleared from the cell. Blank or null text is left alone.
        /// </summary>
        private void reptxt_OpenBrace_Leave(object sender, EventArgs e)
        {
            if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_OpenBrace) == null)
                return;

            if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_OpenBrace).Trim() == "")
                return;

            if (grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_OpenBrace).Trim() != "(")
                grdVew_QryBuider.SetRowCellValue(grdVew_QryBuider.FocusedRowHandle, grdcol_OpenBrace, "");
        }

        /// <summary>
        /// A change to the edited value sets boolChange. Unless the focused column's field name is
        /// Value, the edit is posted and the row is committed at once. A null EditingValue leaves
        /// everything untouched.
        /// </summary>
        private void reptxt_OpenBrace_ValueChanged(object sender, EventArgs e)
        {
            if (grdVew_QryBuider.EditingValue != null)
            {
                boolChange = true;
                if (grdVew_QryBuider.FocusedColumn.FieldName != "Value")
                {
                    grdVew_QryBuider.PostEditor();
                    grdVew_QryBuider.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Commits a newly chosen field straight away, so the field cell already holds it when
        /// CheckState next reads that cell to unlock the other cells.
        /// </summary>
        private void repcmb_Field_EditValueChanged(object sender, EventArgs e)
        {
            grdVew_QryBuider.PostEditor();
            grdVew_QryBuider.UpdateCurrentRow();
        }

        /// <summary>
        /// Keeps the trimmed text of the field being chosen in strCmbVal before the change is
        /// committed.
        /// </summary>
        private void repcmb_Field_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            strCmbVal = null;
            strCmbVal = e.NewValue.ToString().Trim();
        }

        /// <summary>
        /// Splits the page's space above a base size of 610 by 345 between the grid and the SQL
        /// memo. Example: a page 745 high leaves 400 extra, 200 for each, so the grid is 406 high
        /// and the memo starts at 432 and is 272 high. With 401 extra, integer halving gives 200 to
        /// the memo and 201 to the grid. A page 800 wide makes both controls 786 wide.
        /// </summary>
        private void tbp_QueryBuilder_Resize(object sender, EventArgs e)
        {
            int intWidth = tbp_QueryBuilder.Width - 610;

            int intHeight = tbp_QueryBuilder.Height - 345;

            double intResultsHeight = (intHeight / 2);
            double intQueryHeight = intHeight - intResultsHeight;

            intResultsHeight = Convert.ToInt32(intHeight) - intQueryHeight;

            rgrdcntrl_QryBuider.Height = 206 + Convert.ToInt32(intQueryHeight);
            rgrdcntrl_QryBuider.Width = 596 + intWidth;

            memo_SQLBuilder.Top = 232 + Convert.ToInt32(intQueryHeight);
            memo_SQLBuilder.Height = 72 + Convert.ToInt32(intResultsHeight);
            memo_SQLBuilder.Width = 596 + intWidth;

            // The brackets check box stays 33 pixels above the bottom edge of the page.
            chk_Brackets.Top = tbp_QueryBuilder.Height - 33;
        }

        private void repcmb_Condition_Leave(object sender, EventArgs e)
        {
            object objRowValue = grdVew_QryBuider.GetRowCellDisplayText(grdVew_QryBuider.FocusedRowHandle, grdcol_Field);
        }

        /// <summary>
        /// Lets only a closing parenthesis through; every other key, Backspace included, is
        /// swallowed.
        /// </summary>
        private void reptxt_CloseBrace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ')')
                e.Handled = true;
        }

        /// <summary>
        /// Opens a popup calendar for the value cell. If the editor holds text that parses as a
        /// date, the calendar is set to that date, dtDate stores it and the editor text is
        /// rewritten in csDateFormat. Text that does not parse is left as it is, and the calendar
        /// keeps its previous date.
        /// </summary>
        private void repDt_Value1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (grdVew_QryBuider.FocusedColumn == grdcol_Value)
            {
                if (grdVew_QryBuider.ActiveEditor.Text.Trim() != "")
                {
                    try
                    {
                        DateTime Dt = new DateTime();
                        Dt = System.Convert.ToDateTime(grdVew_QryBuider.ActiveEditor.Text);
                        Calendar.SetDate(Dt);
                        this.dtDate = Dt;
                        grdVew_QryBuider.ActiveEditor.Text = Calendar.SelectionStart.Date.ToString(csDateFormat);
                    }
                    catch
                    {
                    }
                }

                // The calendar is placed in a borderless 199 by 155 form with no taskbar button.
                // PositionCalendar places the form, and Show opens it modelessly, so this handler
                // returns while the calendar stays open.
                pnlCalendar.Parent = frmCalendar;
                pnlCalendar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                pnlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
                Calendar.Parent = pnlCalendar;
                Calendar.Left = -1;
                Calendar.Top = -1;
                frmCalendar.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                frmCalendar.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                frmCalendar.ShowInTaskbar = false;
                frmCalendar.Height = 155;
                frmCalendar.Width = 199;
                PositionCalendar();
                Calendar.Visible = true;
                Calendar.MaxSelectionCount = 1;
                Calendar.BringToFront();
                frmCalendar.Show();
                Calendar.BringToFront();
                if (frmCalendar.Visible == true)
                {
                    Calendar.Focus();
                }
            }
        }

        #endregion

        #endregion
    }
}
