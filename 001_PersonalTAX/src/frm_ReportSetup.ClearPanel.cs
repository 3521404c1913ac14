/*
 * Copies what the user entered on the dynamically built report-details panel back into the shared
 * ReportStruct array, then validates the report settings and saves them when the Preview or OK
 * button is clicked. SavePaneDetails matches each ReportStruct entry to a panel control by numeric
 * Tag and by runtime type name, and stores the value as a string. The two click handlers apply the
 * same checks in the same order. They then call SavePaneDetails, UpdateStruct, DeleteData and
 * InsertData to rewrite the stored report. Values must be read before ClearPanel disposes the
 * controls. The duplicate-name check and the position lookup query PTAXReportNames through the
 * shared sqlConn after Connection is set from BriteRel.Conn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frm_ReportSetup : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Disposing a control also removes it from its parent's Controls collection. Because of
        /// that, taking index 0 each time shrinks the count on every pass, and the loop ends when
        /// the panel is empty. Anything still unread on the panel is lost, so callers read values
        /// with SavePaneDetails first.
        /// </summary>
        private void ClearPanel()
        {
            while (pnl_ReportDetails.Controls.Count > 0)
                pnl_ReportDetails.Controls[0].Dispose();
        }
        /// <summary>
        /// Writes the panel values for the tree node named strPreviousNode into every ReportStruct
        /// entry whose strNode matches. Values land in strDefault, strSelected or strPrompt as
        /// strings. An empty node name returns before any entry is touched.
        /// </summary>
        public void SavePaneDetails(String strPreviousNode)
        {
            int intCounter;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (strPreviousNode == "")
                return;

            // The first entry with an empty strType is treated as the end of the used part of the
            // array, so later entries are never read.
            for (intCounter = 0; intCounter < ReportStruct.Length; intCounter++)
            {
                if (ReportStruct[intCounter].strType == "")
                    break;

                // TreeNode entries only describe the tree and have no control on the panel, so
                // they are passed over.
                if (ReportStruct[intCounter].strNode == strPreviousNode && ReportStruct[intCounter].strType != "TreeNode")
                {
                    // strSelected gets the position of the current text in the item list as a
                    // string. For example, "2" means the third item, and "-1" means the text is
                    // not one of the items. strDefault keeps the text itself.
                    if (ReportStruct[intCounter].strType == "ComboBox")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            // Tags are read with Convert.ToInt32, so a panel control needs a
                            // numeric or null Tag. A null Tag reads as 0, and a non-numeric string
                            // throws.
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                System.Windows.Forms.ComboBox cb = new System.Windows.Forms.ComboBox();
                                cb = ((System.Windows.Forms.ComboBox)pnl_ReportDetails.Controls[j]);
                                ReportStruct[intCounter].strSelected = Convert.ToString(cb.Items.IndexOf(cb.Text));
                                ReportStruct[intCounter].strDefault = cb.Text;
                                // With exactly this four-choice option list, the chosen index
                                // doubles as the prompt setting, so strPrompt is copied from
                                // strSelected.
                                if (ReportStruct[intCounter].strOptions == "Main Selections Page;Advanced Selections Page;Default to;(None)")
                                    ReportStruct[intCounter].strPrompt = ReportStruct[intCounter].strSelected;
                                break;
                            }
                        }
                    }

                    if (ReportStruct[intCounter].strType == "RelateComboBox")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                DevExpress.XtraEditors.ComboBoxEdit cb = new DevExpress.XtraEditors.ComboBoxEdit();
                                cb = ((DevExpress.XtraEditors.ComboBoxEdit)pnl_ReportDetails.Controls[j]);
                                ReportStruct[intCounter].strSelected = Convert.ToString(cb.Properties.Items.IndexOf(cb.Text));
                                ReportStruct[intCounter].strDefault = cb.Text;
                                if (ReportStruct[intCounter].strOptions == "Main Selections Page;Advanced Selections Page;Default to;(None)")
                                    ReportStruct[intCounter].strPrompt = ReportStruct[intCounter].strSelected;
                                // For period bounds, arTags row 1 records the tag plus 5000 in
                                // column 2 and the tag itself in column 3. For example, tag 12
                                // gives 5012 and 12. Non-blank text is replaced in strDefault by
                                // the period number from GetPrdNo, and then EraseDates runs. Blank
                                // text stores an empty string.
                                if (ReportStruct[intCounter].strValidation == "PeriodFrom" || ReportStruct[intCounter].strValidation == "PeriodTo")
                                {
                                    arTags[1, 2] = ReportStruct[intCounter].intTag + 5000;
                                    arTags[1, 3] = ReportStruct[intCounter].intTag;

                                    if (cb.Text.Trim() != "")
                                    {
                                        ReportStruct[intCounter].strDefault = Convert.ToString(GetPrdNo(cb.Text));
                                        EraseDates();
                                    }
                                    else
                                        ReportStruct[intCounter].strDefault = "";
                                }
                                break;
                            }
                        }
                    }

                    // The text box content is kept verbatim as the default value.
                    if (ReportStruct[intCounter].strType == "TextBox")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
                                txt = ((System.Windows.Forms.TextBox)pnl_ReportDetails.Controls[j]);
                                ReportStruct[intCounter].strDefault = txt.Text;
                                break;
                            }
                        }
                    }

                    if (ReportStruct[intCounter].strType == "RelateTextEdit")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.TextEdit")
                            {
                                System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
                                txt = ((System.Windows.Forms.TextBox)pnl_ReportDetails.Controls[j]);
                                ReportStruct[intCounter].strDefault = txt.Text;
                                break;
                            }
                        }
                    }

                    // The spin editor's displayed text, not a numeric value, is stored in
                    // strDefault.
                    if (ReportStruct[intCounter].strType == "RelateSpinEdit")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.SpinEdit")
                            {
                                DevExpress.XtraEditors.SpinEdit spin = new DevExpress.XtraEditors.SpinEdit();
                                spin = ((DevExpress.XtraEditors.SpinEdit)pnl_ReportDetails.Controls[j]);
                                ReportStruct[intCounter].strDefault = spin.Text;
                                break;
                            }
                        }
                    }

                    if (ReportStruct[intCounter].strType == "RelateIntegerEdit")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.IntegerEdit")
                            {
                                break;
                            }
                        }
                    }

                    if (ReportStruct[intCounter].strType == "RelateFloatEdit")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.FloatEdit")
                            {
                                break;
                            }
                        }
                    }

                    // A date that IsBlankDate reports as blank is stored as an empty string rather
                    // than as the editor's displayed text.
                    if (ReportStruct[intCounter].strType == "RelateDateEdit")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.DateEdit")
                            {
                                DevExpress.XtraEditors.DateEdit datEditTemp = new DevExpress.XtraEditors.DateEdit();
                                datEditTemp = ((DevExpress.XtraEditors.DateEdit)pnl_ReportDetails.Controls[j]);
                                if (RelateFunctions.IsBlankDate(datEditTemp.DateTime))
                                    ReportStruct[intCounter].strDefault = "";
                                else
                                    ReportStruct[intCounter].strDefault = datEditTemp.Text;
                                break;
                            }
                        }
                    }

                    // A checked box stores "1", and an unchecked box stores an empty string, not
                    // "0".
                    if (ReportStruct[intCounter].strType == "CheckBox")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                System.Windows.Forms.CheckBox ch = new System.Windows.Forms.CheckBox();
                                if (((System.Windows.Forms.CheckBox)pnl_ReportDetails.Controls[j]).Checked)
                                    ReportStruct[intCounter].strDefault = "1";
                                else
                                    ReportStruct[intCounter].strDefault = "";
                                break;
                            }
                        }
                    }

                    // Radio buttons are looked up in gBox_Orientation, not the details panel.
                    // Unlike CheckBox, an unchecked button stores "0".
                    if (ReportStruct[intCounter].strType == "RadioButton")
                    {
                        for (int j = 0; j < gBox_Orientation.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(gBox_Orientation.Controls[j].Tag) == ReportStruct[intCounter].intTag
                                && gBox_Orientation.Controls[j].GetType().ToString() == "System.Windows.Forms.RadioButton")
                            {
                                System.Windows.Forms.RadioButton rb = new System.Windows.Forms.RadioButton();
                                System.Windows.Forms.RadioButton rbTest = (System.Windows.Forms.RadioButton)gBox_Orientation.Controls[j];
                                // Reading the value also sets the button's background to
                                // transparent as a side effect.
                                rbTest.BackColor = Color.Transparent;
                                if (rbTest.Checked)
                                    ReportStruct[intCounter].strDefault = "1";
                                else
                                    ReportStruct[intCounter].strDefault = "0";
                                break;
                            }
                        }
                    }

                    // Builds one "Y;" or "N;" per item in list order into strSelected. For
                    // example, three items with only the second checked give "N;Y;N;". Both the
                    // full and the short type name are accepted.
                    if (ReportStruct[intCounter].strType == "CheckedListBox")
                    {
                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                        {
                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) == ReportStruct[intCounter].intTag)
                            {
                                if (pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.CheckedListBox" || pnl_ReportDetails.Controls[j].GetType().ToString() == "CheckedListBox")
                                {
                                    System.Windows.Forms.CheckedListBox clb = new System.Windows.Forms.CheckedListBox();
                                    clb = ((System.Windows.Forms.CheckedListBox)pnl_ReportDetails.Controls[j]);
                                    String summary = "";
                                    for (int i = 0; i < clb.Items.Count; i++)
                                    {
                                        if (clb.GetItemChecked(i))
                                            summary = summary + "Y;";
                                        else
                                            summary = summary + "N;";
                                    }
                                    ReportStruct[intCounter].strSelected = summary;
                                    break;
                                }
                            }
                        }
                    }

                    // For value-type entries outside the "Sort By" and "Report Settings" nodes, a
                    // second combo box holds the prompt choice. This applies only when strOptions
                    // is neither of the two fixed lists. That combo box is tagged 1000 above the
                    // entry's tag, so tag 7 pairs with 1007. Its item index becomes both
                    // strSelected and strPrompt, which replaces the strSelected set above for
                    // ComboBox entries.
                    switch (ReportStruct[intCounter].strType)
                    {
                        case "ComboBox":
                        case "RelateComboBox":
                        case "RadioButton":
                        case "TextBox":
                        case "RelateTextEdit":
                        case "RelateFloatEdit":
                        case "RelateIntegerEdit":
                        case "RelateSpinEdit":
                        case "RelateDateEdit":
                        case "CheckBox":
                            if (ReportStruct[intCounter].strNode != "Sort By" && ReportStruct[intCounter].strNode != "Report Settings")
                            {
                                if (ReportStruct[intCounter].strOptions != "Main Selections Page;Advanced Selections Page;Default to;(None)")
                                {
                                    if (ReportStruct[intCounter].strOptions != "Prompt for;Show only on Advanced;Default to")
                                    {
                                        for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                                        {
                                            if (Convert.ToInt32(pnl_ReportDetails.Controls[j].Tag) - 1000 == ReportStruct[intCounter].intTag
                                                && pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.ComboBox")
                                            {
                                                System.Windows.Forms.ComboBox cb = new System.Windows.Forms.ComboBox();
                                                cb = ((System.Windows.Forms.ComboBox)pnl_ReportDetails.Controls[j]);
                                                ReportStruct[intCounter].strSelected = Convert.ToString(cb.Items.IndexOf(cb.Text));
                                                ReportStruct[intCounter].strPrompt = ReportStruct[intCounter].strSelected;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            // Column selection rebuilds the column order from scratch. Every entry's
            // intCurrentOrder is reset to 0 first, so unchecked columns end with order 0.
            if (strPreviousNode == "Column Selection")
            {
                for (int j = 0; j < ReportStruct.Length; j++)
                {
                    ReportStruct[j].intCurrentOrder = 0;
                }
                // If the panel has no CheckedListBox, this fresh empty list with no items is used.
                // In that case no column is marked, but the orders are still reset.
                System.Windows.Forms.CheckedListBox cb = new System.Windows.Forms.CheckedListBox();
                for (int j = 0; j < pnl_ReportDetails.Controls.Count; j++)
                {
                    if (pnl_ReportDetails.Controls[j].GetType().ToString() == "System.Windows.Forms.CheckedListBox")
                    {
                        cb = ((System.Windows.Forms.CheckedListBox)pnl_ReportDetails.Controls[j]);
                        break;
                    }
                }
                bool boolChecked;
                int intIndex = 1;
                // Checked items are numbered from 1 in list order. For example, A checked, B
                // unchecked, C checked gives A "Y" with order 1, B "N", and C "Y" with order 2.
                // Only ColumnSettings entries under "Column Settings" whose caption equals the
                // item text are updated.
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    boolChecked = cb.GetItemChecked(i);
                    for (int j = 0; j < ReportStruct.Length; j++)
                    {
                        if (ReportStruct[j].strType == "ColumnSettings" && ReportStruct[j].strNode == "Column Settings" && ReportStruct[j].strCaption == cb.Items[i].ToString())
                            if (boolChecked)
                            {
                                ReportStruct[j].strSelected = "Y";
                                ReportStruct[j].intCurrentOrder = intIndex;
                                intIndex++;
                            }
                            else
                                ReportStruct[j].strSelected = "N";
                    }
                }
            }

            // Puts the cursor back after the WaitCursor set at the top of a completed pass.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }
        /// <summary>
        /// Validates and saves the report like OK does, but leaves the panel populated and the form
        /// open. It then hands ReportStruct to RptFunc for an on-screen preview. boolPreview is set
        /// before any check, so it stays true even when validation stops the click.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            boolPreview = true;
            // Both the report name and the layout must be non-blank before anything is checked
            // against the database.
            if (cmb_ReportName.Text.Trim() == "" || cmb_ReportLayout.Text.Trim() == "")
            {
                RelateMessage.MsgInformation("Please enter Name and Layout of the Report");
                cmb_ReportName.Focus();
                return;
            }
            // A duplicate name, or a failed duplicate query, ends the click here with the message
            // already shown.
            if (isDuplicateReportNameExist())
                return;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The layout's file name must not equal the report source name; the comparison
                // ignores case.
                if (GetFileName(cmb_ReportLayout.Text).ToUpper() == cmb_ReportSource.Text.ToUpper())
                {
                    RelateMessage.MsgInformation("Invalid Report Layout File Name");
                    return;
                }
                // The order check runs only when Date To is not 1/1/0001. A Date From of 1/1/0001
                // with any later Date To therefore passes.
                DateTime dtpDateFrom = new DateTime(1, 1, 1);
                DateTime dtpDateTo = new DateTime(1, 1, 1);
                dtpDateFrom = DateChecking("Date From");
                dtpDateTo = DateChecking("Date To");
                if (dtpDateTo != new DateTime(1, 1, 1))
                {
                    if (dtpDateFrom > dtpDateTo)
                    {
                        RelateMessage.MsgInformation("Date From cannot be greater than Date To");
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                }
                // For the Nominal Account Ledger source, a set Date From must lie between
                // BriteRel.PeriodStartDate and PeriodEndDate inclusive. Date To is not
                // range-checked here.
                if (cmb_ReportSource.Text == "Nominal Account Ledger")
                {
                    DateTime dtpPeriodFrom = BriteRel.PeriodStartDate;
                    DateTime dtpPeriodTo = BriteRel.PeriodEndDate;
                    if (dtpDateFrom != new DateTime(1, 1, 1))
                        if ((dtpDateFrom < dtpPeriodFrom) || (dtpDateFrom > dtpPeriodTo))
                        {
                            RelateMessage.MsgInformation("Date From should be within Practice year");
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            return;
                        }
                }
                tvw_ReportDetails.Focus();
                // ShowProgressBar decides by source name whether the progress label and bar are
                // shown. When shown, the bar starts at 1.
                if (ShowProgressBar(cmb_ReportSource.Text.Trim()))
                {
                    lbl_Progress.Visible = true;
                    lbl_Progress.Refresh();
                    ReportpBar.Visible = true;
                    ReportpBar.Value = 1;
                    ReportpBar.Refresh();
                }
                else
                {
                    lbl_Progress.Visible = false;
                    lbl_Progress.Refresh();
                    ReportpBar.Visible = false;
                    ReportpBar.Refresh();
                }
                // The three buttons stay disabled during the save. Both the normal path and the
                // catch block turn them back on.
                btn_Preview.Enabled = false;
                btn_Ok.Enabled = false;
                btn_Cancel.Enabled = false;
                if (cmb_ReportName.Text != "")
                {
                    // Reads the pane for the node currently selected in the tree so its values
                    // reach ReportStruct before UpdateStruct and the database rewrite. The stored
                    // report is deleted and inserted again under the same name, with Connection
                    // reassigned before each call.
                    SavePaneDetails(tvw_ReportDetails.SelectedNode.Text);
                    UpdateStruct();
                    boolDataChanged = true;
                    Connection = BriteRel.Conn;
                    DeleteData(cmb_ReportName.Text);
                    Connection = BriteRel.Conn;
                    InsertData(cmb_ReportName.Text);

                    // The second delete runs only when boolChanged is set.
                    if (boolChanged)
                        DeleteData2(cmb_ReportName.Text, true);

                    // Only this report name passes a report type, taken from the "Report Type"
                    // value, to RptFunc.
                    if (cmb_ReportName.Text == "Client Bill Allocation Report")
                    {
                        RptFunc.ReportType = GetValue("Report Type");
                    }
                    // Arrays are reference types, so RptFunc shares this same ReportStruct array
                    // rather than a copy.
                    RptFunc.ReportStructCurrent = ReportStruct;
                    RptFunc.PrintToPrinter = false;
                    RptFunc.ReportSetUpFrom = true;
                }
                btn_Preview.Enabled = true;
                btn_Ok.Enabled = true;
                btn_Cancel.Enabled = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                btn_Preview.Enabled = true;
                btn_Ok.Enabled = true;
                btn_Cancel.Enabled = true;
            }
        }
        /// <summary>
        /// Runs the same checks as Preview and then saves. It reads the pane named by strCelection
        /// rather than the tree's selection, clears the panel, rewrites the stored report and
        /// closes the form. Any exception is swallowed and the form stays open.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            boolPreview = false;
            try
            {
                if (cmb_ReportName.Text.Trim() == "" || cmb_ReportLayout.Text.Trim() == "")
                {
                    RelateMessage.MsgInformation("Please enter Name and Layout of the Report");
                    cmb_ReportName.Focus();
                    return;
                }
                if (isDuplicateReportNameExist())
                    return;
                if (GetFileName(cmb_ReportLayout.Text).ToUpper() == cmb_ReportSource.Text.ToUpper())
                {
                    RelateMessage.MsgInformation("Invalid Report Layout File Name");
                    return;
                }
                DateTime dtpDateFrom = new DateTime(1, 1, 1);
                DateTime dtpDateTo = new DateTime(1, 1, 1);
                dtpDateFrom = DateChecking("Date From");
                dtpDateTo = DateChecking("Date To");
                if (dtpDateTo != new DateTime(1, 1, 1))
                {
                    if (dtpDateFrom > dtpDateTo)
                    {
                        RelateMessage.MsgInformation("Date From cannot be greater than Date To");
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                }
                if (cmb_ReportSource.Text == "Nominal Account Ledger")
                {
                    DateTime dtpPeriodFrom = BriteRel.PeriodStartDate;
                    DateTime dtpPeriodTo = BriteRel.PeriodEndDate;
                    if (dtpDateFrom != new DateTime(1, 1, 1))
                        if ((dtpDateFrom < dtpPeriodFrom) || (dtpDateFrom > dtpPeriodTo))
                        {
                            RelateMessage.MsgInformation("Date From should be within Practice year");
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            return;
                        }
                }
                string strReport;
                strReport = cmb_ReportName.Text;
                // SavePaneDetails must come before ClearPanel, because once the controls are
                // disposed there is nothing left to read.
                SavePaneDetails(strCelection);
                ClearPanel();
                UpdateStruct();
                Connection = BriteRel.Conn;
                DeleteData(strReport);
                Connection = BriteRel.Conn;
                InsertData(strReport);
                // boolAccessReport is cleared only on this successful path, just before the form
                // closes.
                boolAccessReport = false;
                Close();
            }
            catch { }
        }
        /// <summary>
        /// Returns true, meaning stop, when another row in PTAXReportNames already has the trimmed
        /// name. It also returns true when the query raises a SqlException, so a save never goes
        /// ahead unchecked. A read-only name combo skips the query and returns false.
        /// </summary>
        private bool isDuplicateReportNameExist()
        {
            if (cmb_ReportName.Properties.ReadOnly)
                return false;

            bool boolReturn = false;
            // Check if duplicate report name
            String strSQL = "SELECT Count(ID) AS CNT FROM PTAXReportNames WHERE Name = @Name ";
            // sqlConn is closed first if its State is not Closed (0), because Open throws on an
            // already open connection.
            Connection = BriteRel.Conn;
            if (sqlConn.State != 0) sqlConn.Close();
            SqlDataReader aReader = null;

            SqlCommand cmd = new SqlCommand(strSQL, sqlConn);
            // The name is sent as a parameter, so quotes in a report name do not change the query
            // text.
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar));
            cmd.Parameters["@Name"].Value = cmb_ReportName.Text.Trim();

            try
            {
                sqlConn.Open();
                aReader = cmd.ExecuteReader();
                if (aReader.Read())
                    if (SetIntegerValue(aReader["CNT"]) > 0)
                    {
                        RelateMessage.MsgInformation("Duplicate Report Name entered");
                        cmb_ReportName.Focus();
                        boolReturn = true;
                    }
                aReader.Close();
                sqlConn.Close();
                cmd.Dispose();
            }
            catch (SqlException sqlError)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                RelateMessage.MsgInformation("Checking Duplicate Report Name " + sqlError.Message);
                boolReturn = true;
            }
            return boolReturn;
        }
        /// <summary>
        /// For a new report (intRecID 0), returns one more than the highest PositionID; for
        /// example, a maximum of 4 gives 5. For an existing report, returns that record's stored
        /// PositionID. If no row is read, or an error is raised before a row is read, the result
        /// stays 1.
        /// </summary>
        private int GetPositionID()
        {
            int intReturn = 1;
            String strSQL = "SELECT MAX(PositionID) AS CNT FROM PTAXReportNames ";
            // A non-zero intRecID switches to the single-record query, and the @ID parameter below
            // is added only in that case.
            if (intRecID != 0)
                strSQL = "SELECT PositionID AS CNT FROM PTAXReportNames WHERE ID = @ID ";
            Connection = BriteRel.Conn;
            if (sqlConn.State != 0) sqlConn.Close();
            SqlDataReader aReader = null;

            SqlCommand cmd = new SqlCommand(strSQL, sqlConn);
            if (intRecID != 0)
            {
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                cmd.Parameters["@ID"].Value = intRecID;
            }
            try
            {
                sqlConn.Open();
                aReader = cmd.ExecuteReader();
                if (aReader.Read())
                {
                    intReturn = SetIntegerValue(aReader["CNT"]);
                    // The increment applies only to the MAX query. An existing record keeps its
                    // position unchanged.
                    if (intRecID == 0)
                        intReturn++;
                }
                aReader.Close();
                sqlConn.Close();
                cmd.Dispose();
            }
            catch (SqlException sqlError)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                RelateMessage.MsgInformation("Fetching Maximum Position No. " + sqlError.Message);
            }
            return intReturn;
        }
    }
}
