using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
    // The part of frm_ReportSetup that no piece held: its fields, constructor and controls, and
    // the FillStruct and linklbl_FontClick helpers the other pieces call.
    public partial class frm_ReportSetup : frm_Master
    {
        const string SEPARATOR = "    ";

        private SetupStruct[] ReportStruct = new SetupStruct[200];
        private SetupStruct[] SourceStruct = new SetupStruct[200];
        private ReportFunctions RptFunc = new ReportFunctions();
        private ReportsSource RprSource = new ReportsSource();
        private ReportsSource RprSource2 = new ReportsSource();
        private SqlConnection sqlConn;
        private SqlConnection Connection
        {
            set { this.sqlConn = value; }
            get { return this.sqlConn; }
        }

        private int[,] arTags = new int[2, 5];
        private string[,] arColumns = new string[100, 3];
        private int intTabIndex = -1;
        private int intRecID = 0;
        private int intGroupID = 0;
        private string strReportName = "";
        private string strReportLayout = "";
        private string strReportSource = "";
        private string strParentReport = "";
        private string strReportType = "";
        private string strPrvNode = "";
        private string strCelection = "";
        private string strCallLook = "";
        private string strAccessGroups = "";
        private bool boolChanged = false;
        private bool boolDataChanged = false;
        private bool boolColSettingChange = false;
        private bool boolRptExist = false;
        private bool boolAccessReport = false;
        private bool boolPreview = false;
        private bool boolDefault = false;
        private bool DisableCbxEvents = false;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TreeView tvw_ReportDetails;
        private System.Windows.Forms.Panel pnl_ReportDetails;
        private System.Windows.Forms.Label lbl_ReportName;
        private System.Windows.Forms.Label lbl_ReportSource;
        private System.Windows.Forms.Label lbl_ReportLayout;
        private System.Windows.Forms.Label lbl_AccessGroups;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ReportName;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ReportSource;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ReportLayout;
        private DevExpress.XtraEditors.MemoEdit memo_AccessGroups;
        private System.Windows.Forms.Label lbl_Progress;
        private System.Windows.Forms.ProgressBar ReportpBar;
        private DevExpress.XtraEditors.SimpleButton btn_Preview;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;
        private DevExpress.XtraEditors.SimpleButton btn_Reset;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;

        public frm_ReportSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the setup rows of a report source into both the source and the report rows.
        /// </summary>
        private void FillStruct(string strName)
        {
            RprSource.FillStruct(strName);
            RprSource.RptStruct.CopyTo(SourceStruct, 0);
            RprSource.RptStruct.CopyTo(ReportStruct, 0);
        }

        /// <summary>
        /// A font link ("linklbl_" + validation) lets the user pick a font; the paired preview
        /// label ("lbl_" + validation) and the report row with the link's tag take it as
        /// "name,size,style".
        /// </summary>
        private void linklbl_FontClick(object sender, EventArgs e)
        {
            Label lblLink = sender as Label;
            if (lblLink == null)
                return;
            Control[] arFound = pnl_ReportDetails.Controls.Find("lbl_" + lblLink.Name.Substring("linklbl_".Length), true);
            Label lblPreview = arFound.Length > 0 ? arFound[0] as Label : null;
            FontDialog fontDlg = new FontDialog();
            if (lblPreview != null)
                fontDlg.Font = lblPreview.Font;
            if (fontDlg.ShowDialog() != DialogResult.OK)
                return;
            string strFont = fontDlg.Font.Name + "," + Convert.ToInt32(fontDlg.Font.Size).ToString() + "," + fontDlg.Font.Style.ToString();
            if (lblPreview != null)
            {
                lblPreview.Font = fontDlg.Font;
                lblPreview.Text = strFont;
            }
            for (int i = 0; i < ReportStruct.Length; i++)
            {
                if (ReportStruct[i].strType == "FontDialog" && ReportStruct[i].intTag == SetIntegerValue(lblLink.Tag))
                {
                    ReportStruct[i].strOptions = strFont;
                    boolChanged = true;
                    break;
                }
            }
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tvw_ReportDetails = new System.Windows.Forms.TreeView();
            this.pnl_ReportDetails = new System.Windows.Forms.Panel();
            this.lbl_ReportName = new System.Windows.Forms.Label();
            this.lbl_ReportSource = new System.Windows.Forms.Label();
            this.lbl_ReportLayout = new System.Windows.Forms.Label();
            this.lbl_AccessGroups = new System.Windows.Forms.Label();
            this.cmb_ReportName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_ReportSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_ReportLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memo_AccessGroups = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Progress = new System.Windows.Forms.Label();
            this.ReportpBar = new System.Windows.Forms.ProgressBar();
            this.btn_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Reset = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // report name, source and layout
            // 
            this.lbl_ReportName.Location = new System.Drawing.Point(8, 10);
            this.lbl_ReportName.Size = new System.Drawing.Size(90, 18);
            this.lbl_ReportName.Text = "Report Name";
            this.cmb_ReportName.Location = new System.Drawing.Point(100, 8);
            this.cmb_ReportName.Name = "cmb_ReportName";
            this.cmb_ReportName.Size = new System.Drawing.Size(260, 20);
            this.cmb_ReportName.Leave += new System.EventHandler(this.cmb_ReportName_Leave);
            this.lbl_ReportSource.Location = new System.Drawing.Point(8, 34);
            this.lbl_ReportSource.Size = new System.Drawing.Size(90, 18);
            this.lbl_ReportSource.Text = "Report Source";
            this.cmb_ReportSource.Location = new System.Drawing.Point(100, 32);
            this.cmb_ReportSource.Name = "cmb_ReportSource";
            this.cmb_ReportSource.Size = new System.Drawing.Size(260, 20);
            this.cmb_ReportSource.SelectedIndexChanged += new System.EventHandler(this.cmb_ReportSource_SelectedIndexChanged);
            this.cmb_ReportSource.Validated += new System.EventHandler(this.cmb_ReportSource_Validated);
            this.lbl_ReportLayout.Location = new System.Drawing.Point(380, 10);
            this.lbl_ReportLayout.Size = new System.Drawing.Size(90, 18);
            this.lbl_ReportLayout.Text = "Report Layout";
            this.cmb_ReportLayout.Location = new System.Drawing.Point(470, 8);
            this.cmb_ReportLayout.Name = "cmb_ReportLayout";
            this.cmb_ReportLayout.Size = new System.Drawing.Size(200, 20);
            this.lbl_AccessGroups.Location = new System.Drawing.Point(380, 34);
            this.lbl_AccessGroups.Size = new System.Drawing.Size(90, 18);
            this.lbl_AccessGroups.Text = "Access Groups";
            this.lbl_AccessGroups.Click += new System.EventHandler(this.lbl_AccessGroups_Click);
            this.memo_AccessGroups.Location = new System.Drawing.Point(470, 32);
            this.memo_AccessGroups.Name = "memo_AccessGroups";
            this.memo_AccessGroups.Size = new System.Drawing.Size(200, 36);
            this.memo_AccessGroups.Leave += new System.EventHandler(this.lbl_AccessGroups_Click);
            // 
            // tvw_ReportDetails: the option pages
            // 
            this.tvw_ReportDetails.HideSelection = false;
            this.tvw_ReportDetails.Location = new System.Drawing.Point(8, 76);
            this.tvw_ReportDetails.Name = "tvw_ReportDetails";
            this.tvw_ReportDetails.Size = new System.Drawing.Size(170, 360);
            this.tvw_ReportDetails.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvw_ReportDetails_AfterSelect);
            // 
            // pnl_ReportDetails: the controls of the selected page
            // 
            this.pnl_ReportDetails.AutoScroll = true;
            this.pnl_ReportDetails.Location = new System.Drawing.Point(186, 76);
            this.pnl_ReportDetails.Name = "pnl_ReportDetails";
            this.pnl_ReportDetails.Size = new System.Drawing.Size(560, 360);
            // 
            // progress
            // 
            this.lbl_Progress.Location = new System.Drawing.Point(8, 446);
            this.lbl_Progress.Size = new System.Drawing.Size(170, 18);
            this.lbl_Progress.Text = "Preparing report...";
            this.lbl_Progress.Visible = false;
            this.ReportpBar.Location = new System.Drawing.Point(186, 446);
            this.ReportpBar.Size = new System.Drawing.Size(200, 18);
            this.ReportpBar.Visible = false;
            // 
            // buttons
            // 
            this.btn_Preview.Location = new System.Drawing.Point(420, 444);
            this.btn_Preview.Size = new System.Drawing.Size(75, 23);
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            this.btn_Reset.Location = new System.Drawing.Point(502, 444);
            this.btn_Reset.Size = new System.Drawing.Size(75, 23);
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.Visible = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            this.btn_Ok.Location = new System.Drawing.Point(584, 444);
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.Text = "OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(666, 444);
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Controls.Add(this.lbl_ReportName);
            this.panelControl1.Controls.Add(this.cmb_ReportName);
            this.panelControl1.Controls.Add(this.lbl_ReportSource);
            this.panelControl1.Controls.Add(this.cmb_ReportSource);
            this.panelControl1.Controls.Add(this.lbl_ReportLayout);
            this.panelControl1.Controls.Add(this.cmb_ReportLayout);
            this.panelControl1.Controls.Add(this.lbl_AccessGroups);
            this.panelControl1.Controls.Add(this.memo_AccessGroups);
            this.panelControl1.Controls.Add(this.tvw_ReportDetails);
            this.panelControl1.Controls.Add(this.pnl_ReportDetails);
            this.panelControl1.Controls.Add(this.lbl_Progress);
            this.panelControl1.Controls.Add(this.ReportpBar);
            this.panelControl1.Controls.Add(this.btn_Preview);
            this.panelControl1.Controls.Add(this.btn_Reset);
            this.panelControl1.Controls.Add(this.btn_Ok);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            // 
            // frm_ReportSetup
            // 
            this.ClientSize = new System.Drawing.Size(754, 476);
            this.Controls.Add(this.panelControl1);
            this.Name = "frm_ReportSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Settings";
            this.Load += new System.EventHandler(this.Frm_ReportSetup_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_ReportSetup_Closing);
            this.ResumeLayout(false);
        }
    }
}
