using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Builds the layout; the date, year-to, version and account fields stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileDlg_OpenFileName = new System.Windows.Forms.OpenFileDialog();
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.txt_CurrentDate = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Version = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_EntityType = new DevExpress.XtraEditors.TextEdit();
            this.txt_FileName = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Transfer = new DevExpress.XtraEditors.SimpleButton();
            this.prg_CheckOutBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.txt_AccountID = new DevExpress.XtraEditors.TextEdit();
            this.txt_ClientCode = new DevExpress.XtraEditors.TextEdit();
            this.txtClientCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_YearTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_YearFrom = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Code = new System.Windows.Forms.Label();
            this.lbl_PortableData = new System.Windows.Forms.Label();
            this.lbl_To = new System.Windows.Forms.Label();
            this.lbl_AccountingYear = new System.Windows.Forms.Label();
            this.lbl_AccountsDesc = new System.Windows.Forms.Label();
            this.lbl_Client = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Version.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EntityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prg_CheckOutBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((byte)(240)), ((byte)(240)), ((byte)(240)));
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.txt_CurrentDate);
            this.pnl_Body.Controls.Add(this.label3);
            this.pnl_Body.Controls.Add(this.label2);
            this.pnl_Body.Controls.Add(this.txt_Version);
            this.pnl_Body.Controls.Add(this.label1);
            this.pnl_Body.Controls.Add(this.txt_EntityType);
            this.pnl_Body.Controls.Add(this.txt_FileName);
            this.pnl_Body.Controls.Add(this.btn_Cancel);
            this.pnl_Body.Controls.Add(this.btn_Transfer);
            this.pnl_Body.Controls.Add(this.prg_CheckOutBar);
            this.pnl_Body.Controls.Add(this.txt_AccountID);
            this.pnl_Body.Controls.Add(this.txt_ClientCode);
            this.pnl_Body.Controls.Add(this.txtClientCode);
            this.pnl_Body.Controls.Add(this.txt_YearTo);
            this.pnl_Body.Controls.Add(this.txt_YearFrom);
            this.pnl_Body.Controls.Add(this.lbl_Code);
            this.pnl_Body.Controls.Add(this.lbl_PortableData);
            this.pnl_Body.Controls.Add(this.lbl_To);
            this.pnl_Body.Controls.Add(this.lbl_AccountingYear);
            this.pnl_Body.Controls.Add(this.lbl_AccountsDesc);
            this.pnl_Body.Controls.Add(this.lbl_Client);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(498, 254);
            this.pnl_Body.TabIndex = 0;
            // 
            // txt_CurrentDate
            // 
            this.txt_CurrentDate.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.txt_CurrentDate.Location = new System.Drawing.Point(408, 77);
            this.txt_CurrentDate.Name = "txt_CurrentDate";
            this.txt_CurrentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txt_CurrentDate.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.txt_CurrentDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_CurrentDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_CurrentDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_CurrentDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_CurrentDate.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.txt_CurrentDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CurrentDate.Properties.ReadOnly = true;
            this.txt_CurrentDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_CurrentDate.Size = new System.Drawing.Size(80, 20);
            this.txt_CurrentDate.TabIndex = 38;
            this.txt_CurrentDate.TabStop = false;
            this.txt_CurrentDate.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(336, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Date";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(336, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Version";
            this.label2.Visible = false;
            // 
            // txt_Version
            // 
            this.txt_Version.EditValue = "";
            this.txt_Version.Location = new System.Drawing.Point(408, 138);
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.Properties.ReadOnly = true;
            this.txt_Version.Size = new System.Drawing.Size(80, 20);
            this.txt_Version.TabIndex = 36;
            this.txt_Version.TabStop = false;
            this.txt_Version.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(15, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Template";
            // 
            // txt_EntityType
            // 
            this.txt_EntityType.EditValue = "";
            this.txt_EntityType.Location = new System.Drawing.Point(140, 138);
            this.txt_EntityType.Name = "txt_EntityType";
            this.txt_EntityType.Properties.ReadOnly = true;
            this.txt_EntityType.Size = new System.Drawing.Size(130, 20);
            this.txt_EntityType.TabIndex = 34;
            this.txt_EntityType.TabStop = false;
            // 
            // txt_FileName
            // 
            this.txt_FileName.EditValue = "";
            this.txt_FileName.EnterMoveNextControl = true;
            this.txt_FileName.Location = new System.Drawing.Point(140, 8);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.Properties.AcceptsReturn = false;
            this.txt_FileName.Properties.MaxLength = 2048;
            this.txt_FileName.Size = new System.Drawing.Size(348, 60);
            this.txt_FileName.TabIndex = 30;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(413, 222);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "Cancel";
            // 
            // btn_Transfer
            // 
            this.btn_Transfer.Location = new System.Drawing.Point(336, 222);
            this.btn_Transfer.Name = "btn_Transfer";
            this.btn_Transfer.Size = new System.Drawing.Size(75, 23);
            this.btn_Transfer.TabIndex = 7;
            this.btn_Transfer.Text = "Check-In";
            this.btn_Transfer.Click += new System.EventHandler(this.btn_Transfer_Click);
            // 
            // prg_CheckOutBar
            // 
            this.prg_CheckOutBar.Location = new System.Drawing.Point(15, 200);
            this.prg_CheckOutBar.Name = "prg_CheckOutBar";
            this.prg_CheckOutBar.Properties.PercentView = false;
            this.prg_CheckOutBar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.prg_CheckOutBar.Size = new System.Drawing.Size(473, 14);
            this.prg_CheckOutBar.TabIndex = 0;
            // 
            // txt_AccountID
            // 
            this.txt_AccountID.EditValue = "";
            this.txt_AccountID.Location = new System.Drawing.Point(145, 263);
            this.txt_AccountID.Name = "txt_AccountID";
            this.txt_AccountID.Properties.ReadOnly = true;
            this.txt_AccountID.Size = new System.Drawing.Size(348, 20);
            this.txt_AccountID.TabIndex = 4;
            this.txt_AccountID.TabStop = false;
            this.txt_AccountID.Visible = false;
            // 
            // txt_ClientCode
            // 
            this.txt_ClientCode.EditValue = "";
            this.txt_ClientCode.Location = new System.Drawing.Point(140, 106);
            this.txt_ClientCode.Name = "txt_ClientCode";
            this.txt_ClientCode.Properties.ReadOnly = true;
            this.txt_ClientCode.Size = new System.Drawing.Size(348, 20);
            this.txt_ClientCode.TabIndex = 3;
            this.txt_ClientCode.TabStop = false;
            // 
            // txtClientCode
            // 
            this.txtClientCode.EditValue = "";
            this.txtClientCode.Location = new System.Drawing.Point(140, 77);
            this.txtClientCode.Name = "txtClientCode";
            this.txtClientCode.Properties.ReadOnly = true;
            this.txtClientCode.Size = new System.Drawing.Size(130, 20);
            this.txtClientCode.TabIndex = 2;
            this.txtClientCode.TabStop = false;
            // 
            // txt_YearTo
            // 
            this.txt_YearTo.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.txt_YearTo.Location = new System.Drawing.Point(408, 171);
            this.txt_YearTo.Name = "txt_YearTo";
            this.txt_YearTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txt_YearTo.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.txt_YearTo.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_YearTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_YearTo.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_YearTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_YearTo.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.txt_YearTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_YearTo.Properties.ReadOnly = true;
            this.txt_YearTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_YearTo.Size = new System.Drawing.Size(80, 20);
            this.txt_YearTo.TabIndex = 6;
            this.txt_YearTo.TabStop = false;
            this.txt_YearTo.Visible = false;
            // 
            // txt_YearFrom
            // 
            this.txt_YearFrom.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.txt_YearFrom.Location = new System.Drawing.Point(140, 171);
            this.txt_YearFrom.Name = "txt_YearFrom";
            this.txt_YearFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txt_YearFrom.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.txt_YearFrom.Properties.DisplayFormat.FormatString = "yyyy";
            this.txt_YearFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_YearFrom.Properties.EditFormat.FormatString = "yyyy";
            this.txt_YearFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_YearFrom.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.txt_YearFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_YearFrom.Properties.ReadOnly = true;
            this.txt_YearFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_YearFrom.Size = new System.Drawing.Size(76, 20);
            this.txt_YearFrom.TabIndex = 5;
            this.txt_YearFrom.TabStop = false;
            // 
            // lbl_Code
            // 
            this.lbl_Code.AutoSize = true;
            this.lbl_Code.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Code.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Code.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Code.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Code.Location = new System.Drawing.Point(15, 79);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(62, 13);
            this.lbl_Code.TabIndex = 19;
            this.lbl_Code.Text = "Client Code";
            // 
            // lbl_PortableData
            // 
            this.lbl_PortableData.AutoSize = true;
            this.lbl_PortableData.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PortableData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_PortableData.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_PortableData.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PortableData.Location = new System.Drawing.Point(15, 8);
            this.lbl_PortableData.Name = "lbl_PortableData";
            this.lbl_PortableData.Size = new System.Drawing.Size(97, 13);
            this.lbl_PortableData.TabIndex = 23;
            this.lbl_PortableData.Text = "Portable data path";
            this.lbl_PortableData.Click += new System.EventHandler(this.lbl_PortableData_Click);
            // 
            // lbl_To
            // 
            this.lbl_To.AutoSize = true;
            this.lbl_To.BackColor = System.Drawing.Color.Transparent;
            this.lbl_To.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_To.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_To.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_To.Location = new System.Drawing.Point(336, 173);
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Size = new System.Drawing.Size(19, 13);
            this.lbl_To.TabIndex = 18;
            this.lbl_To.Text = "To";
            this.lbl_To.Visible = false;
            // 
            // lbl_AccountingYear
            // 
            this.lbl_AccountingYear.AutoSize = true;
            this.lbl_AccountingYear.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AccountingYear.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_AccountingYear.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_AccountingYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_AccountingYear.Location = new System.Drawing.Point(15, 173);
            this.lbl_AccountingYear.Name = "lbl_AccountingYear";
            this.lbl_AccountingYear.Size = new System.Drawing.Size(50, 13);
            this.lbl_AccountingYear.TabIndex = 20;
            this.lbl_AccountingYear.Text = "Tax Year";
            // 
            // lbl_AccountsDesc
            // 
            this.lbl_AccountsDesc.AutoSize = true;
            this.lbl_AccountsDesc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_AccountsDesc.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_AccountsDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_AccountsDesc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_AccountsDesc.Location = new System.Drawing.Point(20, 265);
            this.lbl_AccountsDesc.Name = "lbl_AccountsDesc";
            this.lbl_AccountsDesc.Size = new System.Drawing.Size(81, 13);
            this.lbl_AccountsDesc.TabIndex = 22;
            this.lbl_AccountsDesc.Text = "Tax Description";
            this.lbl_AccountsDesc.Visible = false;
            // 
            // lbl_Client
            // 
            this.lbl_Client.AutoSize = true;
            this.lbl_Client.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Client.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_Client.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl_Client.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Client.Location = new System.Drawing.Point(15, 108);
            this.lbl_Client.Name = "lbl_Client";
            this.lbl_Client.Size = new System.Drawing.Size(64, 13);
            this.lbl_Client.TabIndex = 21;
            this.lbl_Client.Text = "Client Name";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmCheckInDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(498, 254);
            this.Controls.Add(this.pnl_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckInDlg";
            this.Text = "Check-In";
            this.Load += new System.EventHandler(this.frmCheckInDlg_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCheckInDlg_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Version.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EntityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prg_CheckOutBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YearFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
