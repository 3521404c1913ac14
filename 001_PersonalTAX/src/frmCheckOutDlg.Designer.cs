using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    // The designer part of frmCheckOutDlg, which no piece held: the layout of the check-out /
    // backup dialog, after its counterpart frmCheckInDlg (file name, client, template and year,
    // progress bar, Transfer and Cancel).
    public partial class frmCheckOutDlg : frm_Master
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileDlg_SaveFileNAme = new System.Windows.Forms.SaveFileDialog();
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
            this.txt_ClientName = new DevExpress.XtraEditors.TextEdit();
            this.txtClientCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_YearTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_YearFrom = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Code = new System.Windows.Forms.Label();
            this.lbl_PortableData = new System.Windows.Forms.Label();
            this.ibl_To = new System.Windows.Forms.Label();
            this.lbl_AccountingYear = new System.Windows.Forms.Label();
            this.lbl_AccountsDesc = new System.Windows.Forms.Label();
            this.lbl_Client = new System.Windows.Forms.Label();
            this.pnl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileDlg_SaveFileNAme
            // 
            this.fileDlg_SaveFileNAme.Filter = "PTAX Files[*.ptax]|*.ptax";
            // 
            // labels
            // 
            this.lbl_PortableData.AutoSize = true;
            this.lbl_PortableData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_PortableData.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_PortableData.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PortableData.Location = new System.Drawing.Point(15, 8);
            this.lbl_PortableData.Name = "lbl_PortableData";
            this.lbl_PortableData.Text = "Portable data path";
            this.lbl_PortableData.Click += new System.EventHandler(this.lbl_PortableData_Click);
            this.lbl_Code.AutoSize = true;
            this.lbl_Code.Location = new System.Drawing.Point(15, 79);
            this.lbl_Code.Text = "Client Code";
            this.lbl_Client.AutoSize = true;
            this.lbl_Client.Location = new System.Drawing.Point(15, 108);
            this.lbl_Client.Text = "Client Name";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 140);
            this.label1.Text = "Template";
            this.lbl_AccountingYear.AutoSize = true;
            this.lbl_AccountingYear.Location = new System.Drawing.Point(15, 173);
            this.lbl_AccountingYear.Text = "Tax Year";
            this.ibl_To.AutoSize = true;
            this.ibl_To.Location = new System.Drawing.Point(336, 173);
            this.ibl_To.Text = "To";
            this.ibl_To.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(336, 79);
            this.label3.Text = "Date";
            this.label3.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(336, 140);
            this.label2.Text = "Version";
            this.label2.Visible = false;
            this.lbl_AccountsDesc.AutoSize = true;
            this.lbl_AccountsDesc.Location = new System.Drawing.Point(20, 265);
            this.lbl_AccountsDesc.Text = "Tax Description";
            this.lbl_AccountsDesc.Visible = false;
            // 
            // editors
            // 
            this.txt_FileName.Location = new System.Drawing.Point(140, 8);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.Properties.MaxLength = 2048;
            this.txt_FileName.Size = new System.Drawing.Size(348, 60);
            this.txt_FileName.TabIndex = 0;
            this.txtClientCode.Location = new System.Drawing.Point(140, 77);
            this.txtClientCode.Name = "txtClientCode";
            this.txtClientCode.Properties.ReadOnly = true;
            this.txtClientCode.Size = new System.Drawing.Size(130, 20);
            this.txtClientCode.TabStop = false;
            this.txt_ClientName.Location = new System.Drawing.Point(140, 106);
            this.txt_ClientName.Name = "txt_ClientName";
            this.txt_ClientName.Properties.ReadOnly = true;
            this.txt_ClientName.Size = new System.Drawing.Size(348, 20);
            this.txt_ClientName.TabStop = false;
            this.txt_EntityType.Location = new System.Drawing.Point(140, 138);
            this.txt_EntityType.Name = "txt_EntityType";
            this.txt_EntityType.Properties.ReadOnly = true;
            this.txt_EntityType.Size = new System.Drawing.Size(130, 20);
            this.txt_EntityType.TabStop = false;
            this.txt_YearFrom.Location = new System.Drawing.Point(140, 171);
            this.txt_YearFrom.Name = "txt_YearFrom";
            this.txt_YearFrom.Properties.DisplayFormat.FormatString = "yyyy";
            this.txt_YearFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_YearFrom.Properties.ReadOnly = true;
            this.txt_YearFrom.Size = new System.Drawing.Size(76, 20);
            this.txt_YearFrom.TabStop = false;
            this.txt_YearTo.Location = new System.Drawing.Point(408, 171);
            this.txt_YearTo.Name = "txt_YearTo";
            this.txt_YearTo.Properties.ReadOnly = true;
            this.txt_YearTo.Size = new System.Drawing.Size(80, 20);
            this.txt_YearTo.TabStop = false;
            this.txt_YearTo.Visible = false;
            this.txt_CurrentDate.Location = new System.Drawing.Point(408, 77);
            this.txt_CurrentDate.Name = "txt_CurrentDate";
            this.txt_CurrentDate.Properties.ReadOnly = true;
            this.txt_CurrentDate.Size = new System.Drawing.Size(80, 20);
            this.txt_CurrentDate.TabStop = false;
            this.txt_CurrentDate.Visible = false;
            this.txt_Version.Location = new System.Drawing.Point(408, 138);
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.Properties.ReadOnly = true;
            this.txt_Version.Size = new System.Drawing.Size(80, 20);
            this.txt_Version.TabStop = false;
            this.txt_Version.Visible = false;
            this.txt_AccountID.Location = new System.Drawing.Point(145, 263);
            this.txt_AccountID.Name = "txt_AccountID";
            this.txt_AccountID.Properties.ReadOnly = true;
            this.txt_AccountID.Size = new System.Drawing.Size(348, 20);
            this.txt_AccountID.TabStop = false;
            this.txt_AccountID.Visible = false;
            this.prg_CheckOutBar.Location = new System.Drawing.Point(15, 200);
            this.prg_CheckOutBar.Name = "prg_CheckOutBar";
            this.prg_CheckOutBar.Size = new System.Drawing.Size(473, 14);
            this.btn_Transfer.Location = new System.Drawing.Point(336, 222);
            this.btn_Transfer.Name = "btn_Transfer";
            this.btn_Transfer.Size = new System.Drawing.Size(75, 23);
            this.btn_Transfer.TabIndex = 1;
            this.btn_Transfer.Text = "Check-Out";
            this.btn_Transfer.Click += new System.EventHandler(this.btn_Transfer_Click);
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(413, 222);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_PortableData, this.txt_FileName, this.lbl_Code, this.txtClientCode, this.label3, this.txt_CurrentDate,
            this.lbl_Client, this.txt_ClientName, this.label1, this.txt_EntityType, this.label2, this.txt_Version,
            this.lbl_AccountingYear, this.txt_YearFrom, this.ibl_To, this.txt_YearTo, this.prg_CheckOutBar,
            this.btn_Transfer, this.btn_Cancel, this.lbl_AccountsDesc, this.txt_AccountID});
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Name = "pnl_Body";
            // 
            // frmCheckOutDlg
            // 
            this.AcceptButton = this.btn_Transfer;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(498, 254);
            this.Controls.Add(this.pnl_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckOutDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Check-Out";
            this.Load += new System.EventHandler(this.frmCheckOutDlg_Load);
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
