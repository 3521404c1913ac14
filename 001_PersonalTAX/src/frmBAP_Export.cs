/*
 * A WinForms dialog that loads businesses and their accounting periods from BAP_Helper into a
 * two-level tree, lets the user pick one period, and fetches that period's accounts into
 * dsAccounts. On Load, FetchNode calls GetAllBusinessWithYearPTAX. Table 0 gives one root node per
 * business, and table 1 gives child period nodes matched on businessid and sorted by startdate.
 * The Extract Accounts button reads the focused node's cells, asks for confirmation, calls
 * GetAccounts and then closes, leaving the chosen name, ids and dates in public fields. The
 * pMsgfrm progress window is created on demand and disposed after each long step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace Personal_TAX
{
    public class frmBAP_Export : Personal_TAX.frm_Master
    {
        public DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.PanelControl pnl_Top;
        private DevExpress.XtraEditors.PanelControl pnl_Bottom;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        public DevExpress.XtraTreeList.TreeList trl_SURF;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colStartDate;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colEndDate;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colBusName;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBusID;
        string strRegPath = BriteRel.REG_KEY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrganisationID;
        private System.Windows.Forms.Label txtStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colYear;
        public DevExpress.XtraEditors.PanelControl pnl_Progress;
        public DevExpress.XtraEditors.ProgressBarControl pbr_Current;
        public System.Windows.Forms.Label lbl_Progress;
        public DevExpress.XtraEditors.MarqueeProgressBarControl pbr_CurrentMorque;
        /// <summary>
        /// Shared progress window. Null means none is open. FetchNode and btn_Import_Click both
        /// create it lazily and reset it to null after disposing it, so the next step builds a
        /// fresh one.
        /// </summary>
        frm_ProgressMsg pMsgfrm = null;

        /// <summary>
        /// Filled by FetchNode from tables 0 and 1 of the fetched DataSet. Each stays as it was
        /// (null on first load) when the result has fewer tables.
        /// </summary>
        DataTable dtbusinesstable = null;
        DataTable dtyeartable = null;
        /// <summary>
        /// Assigned only after a selection passes the non-empty check in btn_Import_Click.
        /// </summary>
        public DateTime _StartDate;
        public DateTime _EndDate;
        /// <summary>
        /// Replaced by the DataSet that GetAccounts returns. The form closes only when this holds
        /// at least one table.
        /// </summary>
        public DataSet dsAccounts = new DataSet();
        /// <summary>
        /// Set inside the try of btn_Import_Click before validation runs, so these can hold values
        /// from a selection that was then rejected.
        /// </summary>
        public string _ExtractAccountBusinessName = "";
        public string _ExtractAccountBusinessID = "";
        public string _ExtractAccountOrganisationID = "";

        public frmBAP_Export()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.pnl_Progress = new DevExpress.XtraEditors.PanelControl();
            this.pbr_CurrentMorque = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pbr_Current = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbl_Progress = new System.Windows.Forms.Label();
            this.trl_SURF = new DevExpress.XtraTreeList.TreeList();
            this.colBusID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBusName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEndDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colYear = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrganisationID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.txtStatus = new System.Windows.Forms.Label();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Top = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Progress)).BeginInit();
            this.pnl_Progress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbr_CurrentMorque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbr_Current.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trl_SURF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Top)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.pnl_Progress);
            this.pnl_Body.Controls.Add(this.trl_SURF);
            this.pnl_Body.Controls.Add(this.pnl_Bottom);
            this.pnl_Body.Controls.Add(this.pnl_Top);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(1146, 578);
            this.pnl_Body.TabIndex = 1;
            // 
            // pnl_Progress
            // 
            this.pnl_Progress.Controls.Add(this.pbr_CurrentMorque);
            this.pnl_Progress.Controls.Add(this.pbr_Current);
            this.pnl_Progress.Controls.Add(this.lbl_Progress);
            this.pnl_Progress.Location = new System.Drawing.Point(255, 218);
            this.pnl_Progress.Name = "pnl_Progress";
            this.pnl_Progress.Size = new System.Drawing.Size(322, 63);
            this.pnl_Progress.TabIndex = 114;
            this.pnl_Progress.Visible = false;
            // 
            // pbr_CurrentMorque
            // 
            this.pbr_CurrentMorque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbr_CurrentMorque.EditValue = 0;
            this.pbr_CurrentMorque.Location = new System.Drawing.Point(8, 34);
            this.pbr_CurrentMorque.Name = "pbr_CurrentMorque";
            this.pbr_CurrentMorque.Size = new System.Drawing.Size(304, 18);
            this.pbr_CurrentMorque.TabIndex = 64;
            this.pbr_CurrentMorque.Visible = false;
            // 
            // pbr_Current
            // 
            this.pbr_Current.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbr_Current.Location = new System.Drawing.Point(8, 41);
            this.pbr_Current.Name = "pbr_Current";
            this.pbr_Current.Properties.PercentView = false;
            this.pbr_Current.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbr_Current.Size = new System.Drawing.Size(304, 14);
            this.pbr_Current.TabIndex = 63;
            // 
            // lbl_Progress
            // 
            this.lbl_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Progress.Location = new System.Drawing.Point(8, 8);
            this.lbl_Progress.Name = "lbl_Progress";
            this.lbl_Progress.Size = new System.Drawing.Size(296, 24);
            this.lbl_Progress.TabIndex = 1;
            this.lbl_Progress.Text = "Importing from Bright Accounts Production";
            // 
            // trl_SURF
            // 
            this.trl_SURF.Appearance.Empty.BackColor = System.Drawing.SystemColors.Window;
            this.trl_SURF.Appearance.Empty.Options.UseBackColor = true;
            this.trl_SURF.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_SURF.Appearance.FocusedCell.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_SURF.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_SURF.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trl_SURF.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.trl_SURF.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trl_SURF.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_SURF.Appearance.FocusedRow.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_SURF.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_SURF.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trl_SURF.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.trl_SURF.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trl_SURF.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.trl_SURF.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trl_SURF.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_SURF.Appearance.HideSelectionRow.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_SURF.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_SURF.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trl_SURF.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.trl_SURF.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trl_SURF.Appearance.HideSelectionRow.Options.UseTextOptions = true;
            this.trl_SURF.Appearance.Row.BackColor = System.Drawing.SystemColors.Window;
            this.trl_SURF.Appearance.Row.ForeColor = System.Drawing.SystemColors.WindowText;
            this.trl_SURF.Appearance.Row.Options.UseBackColor = true;
            this.trl_SURF.Appearance.Row.Options.UseForeColor = true;
            this.trl_SURF.Appearance.Row.Options.UseTextOptions = true;
            this.trl_SURF.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.trl_SURF.Appearance.SelectedRow.BorderColor = System.Drawing.SystemColors.Window;
            this.trl_SURF.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.trl_SURF.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trl_SURF.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.trl_SURF.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trl_SURF.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.trl_SURF.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBusID,
            this.colBusName,
            this.colStartDate,
            this.colEndDate,
            this.colYear,
            this.colOrganisationID});
            this.trl_SURF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trl_SURF.Location = new System.Drawing.Point(2, 33);
            this.trl_SURF.Name = "trl_SURF";
            this.trl_SURF.OptionsView.ShowHorzLines = false;
            this.trl_SURF.OptionsView.ShowIndicator = false;
            this.trl_SURF.Size = new System.Drawing.Size(1142, 479);
            this.trl_SURF.TabIndex = 30;
            this.trl_SURF.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trl_SURF_AfterFocusNode);
            this.trl_SURF.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.trl_SURF_CustomDrawNodeCell);
            // 
            // colBusID
            // 
            this.colBusID.Caption = "ID";
            this.colBusID.FieldName = "id";
            this.colBusID.Name = "colBusID";
            this.colBusID.OptionsColumn.AllowEdit = false;
            this.colBusID.OptionsColumn.ReadOnly = true;
            this.colBusID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBusName
            // 
            this.colBusName.Caption = "Business Name";
            this.colBusName.FieldName = "businessname";
            this.colBusName.Name = "colBusName";
            this.colBusName.OptionsColumn.AllowEdit = false;
            this.colBusName.OptionsColumn.ReadOnly = true;
            this.colBusName.Visible = true;
            this.colBusName.VisibleIndex = 0;
            this.colBusName.Width = 400;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Period Start Date";
            this.colStartDate.FieldName = "startdate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.OptionsColumn.ReadOnly = true;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            this.colStartDate.Width = 100;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "Period End Date";
            this.colEndDate.FieldName = "enddate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 2;
            this.colEndDate.Width = 100;
            // 
            // colYear
            // 
            this.colYear.Caption = "Year";
            this.colYear.FieldName = "year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.AllowEdit = false;
            this.colYear.OptionsColumn.ReadOnly = true;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 3;
            // 
            // colOrganisationID
            // 
            this.colOrganisationID.Caption = "OrganisationID";
            this.colOrganisationID.FieldName = "organisationId";
            this.colOrganisationID.Name = "colOrganisationID";
            this.colOrganisationID.OptionsColumn.AllowEdit = false;
            this.colOrganisationID.OptionsColumn.ReadOnly = true;
            this.colOrganisationID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.txtStatus);
            this.pnl_Bottom.Controls.Add(this.btn_Cancel);
            this.pnl_Bottom.Controls.Add(this.btn_Import);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(2, 512);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(1142, 64);
            this.pnl_Bottom.TabIndex = 3;
            // 
            // txtStatus
            // 
            this.txtStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = new System.Drawing.Point(8, 8);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(462, 48);
            this.txtStatus.TabIndex = 118;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(1017, 23);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(117, 31);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Import
            // 
            this.btn_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Import.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Import.Location = new System.Drawing.Point(894, 23);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(117, 31);
            this.btn_Import.TabIndex = 0;
            this.btn_Import.Text = "Extract Accounts";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // pnl_Top
            // 
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(2, 2);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(1142, 31);
            this.pnl_Top.TabIndex = 2;
            // 
            // frmBAP_Export
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(1146, 578);
            this.Controls.Add(this.pnl_Body);
            this.MinimumSize = new System.Drawing.Size(840, 480);
            this.Name = "frmBAP_Export";
            this.Text = "Extract Accounts from Bright Accounts Production";
            this.Load += new System.EventHandler(this.frmRAPtoSURFimport_Load);
            this.Resize += new System.EventHandler(this.frmRAPtoSURFimport_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Progress)).EndInit();
            this.pnl_Progress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbr_CurrentMorque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbr_Current.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trl_SURF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Bottom)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Top)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs FetchNode and discards any exception that escapes it. FetchNode already reports its
        /// own errors through its catch blocks.
        /// </summary>
        private void LoadAllSURFBusinessData()
        {
            try
            {
                FetchNode();
            }
            catch
            {
            }
        }
        private void frmRAPtoSURFimport_Load(object sender, System.EventArgs e)
        {
            LoadAllSURFBusinessData();
        }

        /// <summary>
        /// Draws nodes that have child period rows in bold Tahoma. A business with no periods has
        /// no children, so it stays in the regular font. A new Font is created on each draw of such
        /// a cell.
        /// </summary>
        private void trl_SURF_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                e.Appearance.Font = font;
            }
        }

        private void frmRAPtoSURFimport_Resize(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// btn_Import carries DialogResult.OK, which closes a modal dialog on click. Every path
        /// that must keep the form open therefore sets DialogResult back to None before returning.
        /// </summary>
        private void btn_Import_Click(object sender, System.EventArgs e)
        {
            string _organisationid = string.Empty;
            string _businessid = string.Empty;
            string _startdate = string.Empty;
            string _enddate = string.Empty;

            DateTime StartDate = DateTime.MinValue;
            DateTime EndDate = DateTime.MinValue;
            try
            {
                // If no node is focused, FocusedNode is null and this throws. The catch leaves all
                // four strings empty, so the check below shows the selection message.
                _organisationid = _organisationid = trl_SURF.FocusedNode.GetDisplayText(colOrganisationID);
                _businessid = trl_SURF.FocusedNode.GetDisplayText(colBusID);
                _startdate = trl_SURF.FocusedNode.GetDisplayText(colStartDate);
                _enddate = trl_SURF.FocusedNode.GetDisplayText(colEndDate);
                if (trl_SURF.FocusedNode.HasChildren)
                {
                    _organisationid = trl_SURF.FocusedNode.GetDisplayText(colOrganisationID);
                }
                else
                {
                    _organisationid = trl_SURF.FocusedNode.GetDisplayText(colOrganisationID);
                }
                // For a root business node ParentNode is null and this throws. Business and
                // organisation ids are already read, but the root's start and end dates are blank,
                // so validation still rejects it.
                _ExtractAccountBusinessName = trl_SURF.FocusedNode.ParentNode.GetDisplayText(colBusName);
                _ExtractAccountBusinessID = _businessid;
                _ExtractAccountOrganisationID = _organisationid;
                // SetDateTimeValue turns unparsable text into 1/1/0001. The check below looks only
                // at string lengths, not at these parsed values.
                StartDate = SetDateTimeValue(_startdate);
                EndDate = SetDateTimeValue(_enddate);
                int out_businessid = SetIntegerValue(_businessid);
            }
            catch
            {
            }

            // Only period child rows can pass, because root rows are appended with empty start and
            // end dates.
            if ((_businessid.Length > 0) && (_organisationid.Length > 0) && (_startdate.Length > 0) && (_enddate.Length > 0))
            {
                _StartDate = StartDate;
                _EndDate = EndDate;

                // Answering No keeps the dialog open with the current selection unchanged.
                if (RelateMessage.MsgConfirmation("Are you sure to Extract Accounts (" + _StartDate.ToShortDateString() + " to " + _EndDate.ToShortDateString() + "\n from Business: " + _ExtractAccountBusinessName) == DialogResult.No)
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                if (pMsgfrm == null)
                {
                    pMsgfrm = new frm_ProgressMsg();
                }
                pMsgfrm.lbl_Progress.Text = "Extract Accounts is in progress, Please wait....";
                pMsgfrm.Show();
                pMsgfrm.Refresh();

                dsAccounts.Clear();
                dsAccounts = BAP_Helper.GetAccounts(_businessid, _organisationid, _startdate, _enddate);

                // Blocks the UI thread for 20 seconds while the progress window stays shown,
                // before the result is checked.
                System.Threading.Thread.Sleep(20000);

                pMsgfrm.Hide();
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                }

                Cursor.Current = Cursors.Default;
                // Zero tables is treated as "nothing found". The dialog stays open so another
                // period can be chosen.
                if (dsAccounts.Tables.Count <= 0)
                {
                    RelateMessage.MsgInformation("No Accounts found for Period Start Date " + _StartDate.ToShortDateString() + " and End Date " + _EndDate.ToShortDateString());
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Closes with the button's DialogResult.OK still in place.
                this.Close();
                return;
            }
            else
            {
                RelateMessage.MsgInformation("Select the Business & Accounts to extract.");
                this.DialogResult = DialogResult.None;
                return;
            }
        }
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Converts with Convert.ToDateTime under the current culture. Text that fails to parse
        /// yields new DateTime(1,1,1), the same as DateTime.MinValue.
        /// </summary>
        private DateTime SetDateTimeValue(Object Val)
        {
            DateTime Result = new DateTime(1, 1, 1);
            try
            {
                Result = System.Convert.ToDateTime((Val));
            }
            catch
            { }
            return Result;
        }
        /// <summary>
        /// Returns 0 when Convert.ToDecimal throws.
        /// </summary>
        private decimal SetDecimalValue(Object Val)
        {
            decimal Result = 0;
            try
            {
                Result = Convert.ToDecimal(Val);
            }
            catch
            { }
            return Result;
        }
        /// <summary>
        /// Returns the trimmed text, or "" if conversion throws. A null object converts to "".
        /// </summary>
        private string SetString(Object Val)
        {
            string Result = "";
            try
            {
                Result = Convert.ToString(Val).Trim();
            }
            catch
            { }
            return Result;
        }
        /// <summary>
        /// Returns 0 when conversion fails. For example, the string "12.5" throws FormatException
        /// and gives 0.
        /// </summary>
        private int SetIntegerValue(Object Val)
        {
            int Result = 0;
            try
            {
                Result = Convert.ToInt32(Val);
            }
            catch
            { }
            return Result;
        }
        private void trl_SURF_AfterFocusNode(object sender, NodeEventArgs e)
        {

        }
        /// <summary>
        /// Works in two phases. The first shows the progress window and fetches both tables, and
        /// any failure there shows a generic server message. The second builds the tree, and a
        /// failure there shows the full exception text. Both catch paths dispose pMsgfrm and
        /// restore the cursor before returning.
        /// </summary>
        private void FetchNode()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (pMsgfrm == null)
                {
                    pMsgfrm = new frm_ProgressMsg();
                }
                pMsgfrm.lbl_Progress.Size = new Size(300, 16);
                pMsgfrm.ClientSize = new Size(350, 35);
                pMsgfrm.lbl_Progress.Text = "Populating Business and Accounts, Please wait....";
                pMsgfrm.Show();
                pMsgfrm.Refresh();
                string strERR = "";
                // strERR is passed by reference but is not read afterwards.
                DataSet obj = Personal_TAX.BAP_Helper.GetAllBusinessWithYearPTAX(ref strERR);
                if (obj.Tables.Count > 0)
                {
                    dtbusinesstable = obj.Tables[0];
                }
                if (obj.Tables.Count > 1)
                {
                    dtyeartable = obj.Tables[1];
                }
            }
            catch
            {
                if (pMsgfrm != null)
                {
                    pMsgfrm.Hide();
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                }
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgInformation("Server error. Please try again later.");
                return;
            }

            try
            { 
                DevExpress.XtraTreeList.Nodes.TreeListNode mastercatenode = null;

                string _businessid = "";
                string _businessname = "";

                string _servicename = "";
                string _startdate = "";
                string _enddate = "";
                string _yearflag = "";
                string _organisationid = "";
                if (dtbusinesstable != null)
                {
                    foreach (DataRow dtrow in dtbusinesstable.Rows)
                    {
                        _organisationid = dtrow["organisationId"].ToString();
                        _businessid = dtrow["id"].ToString();
                        _businessname = dtrow["businessname"].ToString();
                        // Values follow the column order id, businessname, startdate, enddate,
                        // year, organisationId. The dates and year stay blank on business rows.
                        object[] PreacquiredData = new object[] { _businessid, _businessname, "", "", "", _organisationid };
                        mastercatenode = trl_SURF.AppendNode(PreacquiredData, -1);
                        // Single quotes in the id are doubled so the filter expression stays
                        // valid: an id of a'b becomes 'a''b'. Matching period rows come back
                        // sorted by startdate ascending.
                        foreach (DataRow drow in dtyeartable.Select("businessid ='" + _businessid.Replace("'", "''") + "'","startdate"))
                        {
                            _servicename = drow["description"].ToString();
                            _startdate = drow["startdate"].ToString();
                            _enddate = drow["enddate"].ToString();
                            _yearflag = drow["yearflag"].ToString();

                            // The period's description goes into the business-name column and
                            // yearflag into the Year column. The business and organisation ids are
                            // repeated so the import handler can read them from the child row.
                            object[] PreacquiredData1 = new object[] { _businessid, _servicename, _startdate, _enddate, _yearflag, _organisationid };
                            DevExpress.XtraTreeList.Nodes.TreeListNode salescatenode = trl_SURF.AppendNode(PreacquiredData1, mastercatenode);
                        }
                    }
                }
                pMsgfrm.Hide();
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                }
                Cursor.Current = Cursors.Default;
                trl_SURF.EndUpdate();
                // Expands only the first business. All other roots stay collapsed.
                if (trl_SURF.Nodes.Count > 0)
                {
                    trl_SURF.Nodes[0].Expanded = true;
                }
            }
            catch (Exception ex)
            {
                if (pMsgfrm != null)
                {
                    pMsgfrm.Hide();
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                }
                Cursor.Current = Cursors.Default;
                RelateMessage.MsgError("Fetch Nodes: " + ex.ToString());
                return; 
            }
        }
        /// <summary>
        /// Reverses the three dash-separated parts, so "a-b-c" becomes "c-b-a". Input with fewer
        /// than two dashes throws IndexOutOfRangeException.
        /// </summary>
        private string GetDateddMMyyyy(string yyyyMMdd)
        {
            string[] arr = yyyyMMdd.Split('-');
            string ddMMyyyy = arr[2] + "-" + arr[1] + "-" + arr[0];
            return ddMMyyyy;
        }
        /// <summary>
        /// Parses only strings longer than 9 characters. It reads the year from positions 0–3, the
        /// month from 5–6 and the day from 8–9, each falling back to 1 on its own if that part
        /// fails. Shorter strings give 1/1/0001. If the parts form an invalid date, such as a month
        /// field of 13, the constructor throws and dt keeps new DateTime(0), which is also
        /// 1/1/0001.
        /// </summary>
        private DateTime getDateInYYYYMMDD(string YYYYMMDD)
        {
            int _day = 1;
            int _month = 1;
            int _year = 1;
            DateTime dt = new DateTime(0);
            try
            {
                if (YYYYMMDD.Length > 9)
                {
                    try
                    {
                        _day = Convert.ToInt32(YYYYMMDD.Substring(8, 2));
                    }
                    catch
                    {
                        _day = 1;
                    }

                    try
                    {
                        _month = Convert.ToInt32(YYYYMMDD.Substring(5, 2));
                    }
                    catch
                    {
                        _month = 1;
                    }

                    try
                    {
                        _year = Convert.ToInt32(YYYYMMDD.Substring(0, 4));
                    }
                    catch
                    {
                        _year = 1;
                    }
                }

                dt = new DateTime(_year, _month, _day);
            }
            catch
            {
            }
            finally
            {
            }
            return dt;
        }
    }
}
