/*
 * Builds the whole form once at construction. Reload and Import start disabled, and each grid
 * column binds to the field whose name is also its caption.
 */
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    // The designer part of frmImportBrw, which no piece held: the tool bar (search folder,
    // reload, import, import with rollover, find, close), the find panel, the grid of Form 11
    // files found and the status strip.
    public partial class frmImportBrw : Personal_TAX.frm_Master
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnConvert = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportRollover = new DevExpress.XtraBars.BarButtonItem();
            this.btnFind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
            this.pnl_Find = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Find = new DevExpress.XtraEditors.TextEdit();
            this.chk_Anywhere = new DevExpress.XtraEditors.CheckEdit();
            this.chk_AdvanceSearch = new DevExpress.XtraEditors.CheckEdit();
            this.chkHideImportedF11 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Find = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClientCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPSNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxReturn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatusBarProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.pnl_Find.SuspendLayout();
            this.pnl_Body.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ils_Toolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSearch, this.btnReload, this.btnConvert, this.btnImportRollover, this.btnFind, this.barButtonItem1, this.barButtonItem2});
            this.bar2.BarName = "Tools";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReload),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConvert),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportRollover),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar2.Text = "Tools";
            this.btnSearch.Caption = "Search Folder";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_Click);
            this.btnReload.Caption = "Reload";
            this.btnReload.Enabled = false;
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            this.btnConvert.Caption = "Import";
            this.btnConvert.Enabled = false;
            this.btnConvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvert_ItemClick);
            this.btnImportRollover.Caption = "Import with Rollover";
            this.btnImportRollover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.btnFind.Caption = "Find";
            this.btnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.barButtonItem1.Caption = "";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2.Caption = "Close";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // pnl_Find
            // 
            this.label3.Location = new System.Drawing.Point(8, 12);
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.Text = "Find";
            this.txt_Find.Location = new System.Drawing.Point(52, 10);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(240, 20);
            this.chk_Anywhere.Location = new System.Drawing.Point(52, 36);
            this.chk_Anywhere.Name = "chk_Anywhere";
            this.chk_Anywhere.Properties.Caption = "Match anywhere";
            this.chk_Anywhere.Size = new System.Drawing.Size(130, 20);
            this.chk_AdvanceSearch.Location = new System.Drawing.Point(190, 36);
            this.chk_AdvanceSearch.Name = "chk_AdvanceSearch";
            this.chk_AdvanceSearch.Properties.Caption = "Advanced search";
            this.chk_AdvanceSearch.Size = new System.Drawing.Size(130, 20);
            this.chkHideImportedF11.Location = new System.Drawing.Point(328, 36);
            this.chkHideImportedF11.Name = "chkHideImportedF11";
            this.chkHideImportedF11.Properties.Caption = "Hide imported Form 11s";
            this.chkHideImportedF11.Size = new System.Drawing.Size(170, 20);
            this.btn_Find.Location = new System.Drawing.Point(300, 8);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(75, 23);
            this.btn_Find.Text = "Find";
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            this.btn_Clear.Location = new System.Drawing.Point(381, 8);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.Text = "Clear";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            this.pnl_Find.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label3, this.txt_Find, this.btn_Find, this.btn_Clear, this.chk_Anywhere, this.chk_AdvanceSearch, this.chkHideImportedF11});
            this.pnl_Find.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Find.Height = 80;
            this.pnl_Find.Name = "pnl_Find";
            // 
            // gridControl1 / gridView2: one row per Form 11 file (the columns of dt)
            // 
            DevExpress.XtraGrid.Columns.GridColumn[] arColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClientCode, this.colName, this.colFirstname, this.colSurname, this.colPPSNumber,
            this.colPeriodEndDate, this.colTaxReturn, this.colFilename, this.colImported};
            string[] arFields = new string[] { "Client Code", "Name", "Firstname", "Surname", "PPS Number", "Period End Date", "Tax Return", "Filename", "Imported" };
            for (int i = 0; i < arColumns.Length; i++)
            {
                arColumns[i].Caption = arFields[i];
                arColumns[i].FieldName = arFields[i];
                arColumns[i].Name = "col" + arFields[i].Replace(" ", "");
                arColumns[i].OptionsColumn.AllowEdit = false;
                arColumns[i].Visible = true;
                arColumns[i].VisibleIndex = i;
            }
            this.gridView2.Columns.AddRange(arColumns);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridControl1.DoubleClick += new System.EventHandler(this.GridControl_DoubleClick);
            this.pnl_Body.Controls.Add(this.gridControl1);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Name = "pnl_Body";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblStatusBarProgress, this.progressBar });
            this.statusStrip1.Name = "statusStrip1";
            this.lblStatusBarProgress.Name = "lblStatusBarProgress";
            this.lblStatusBarProgress.Text = "";
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // frmImportBrw
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.pnl_Find);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmImportBrw";
            this.Text = "Import Form 11 Files";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImportBrw_FormClosed);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.pnl_Find.ResumeLayout(false);
            this.pnl_Body.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
