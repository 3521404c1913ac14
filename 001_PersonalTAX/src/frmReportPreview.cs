/*
 * Every toolbar action works on whatever PrintingSystem the caller assigned to printControl1, and
 * does nothing while none is set. Print and Save as PDF act on that document directly. The
 * e-signing action first writes the document to a temporary PDF, then looks up the staff and
 * client e-mail addresses from the IDs held in BriteRel and passes all three to a modal signing
 * form. The toolbar and its handlers are wired up in InitializeComponent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Personal_TAX
{
    /// <summary>
    /// Preview window for the program's reports: callers hand printControl1 the report's
    /// printing system and show the form. The toolbar prints, saves a PDF copy and closes;
    /// barButtonItem1 (shown only when e-signing is in use) sends the previewed return for
    /// signing.
    /// </summary>
    public class frmReportPreview : frm_Master
    {
        public DevExpress.XtraPrinting.Control.PrintControl printControl1;
        public DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Print;
        private DevExpress.XtraBars.BarButtonItem btn_ExportPdf;
        private DevExpress.XtraBars.BarButtonItem btn_Close;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components = null;

        public frmReportPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The preview takes the given skin (the caller restores its own theme afterwards).
        /// </summary>
        public frmReportPreview(string strSkinName) : this()
        {
            // UserLookAndFeel.Default is the application-wide look and feel, so the skin also
            // applies to forms created after this one. A null or empty name leaves the current
            // skin in place.
            if (!String.IsNullOrEmpty(strSkinName))
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(strSkinName);
            }
        }

        private void btn_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (printControl1.PrintingSystem != null)
            {
                printControl1.PrintingSystem.Print();
            }
        }

        private void btn_ExportPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (printControl1.PrintingSystem == null)
            {
                return;
            }
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "PDF files (*.pdf)|*.pdf";
            dlgSave.DefaultExt = "pdf";
            // Cancelling the dialog writes nothing. DefaultExt appends .pdf when the user types a
            // name without an extension.
            if (dlgSave.ShowDialog(this) == DialogResult.OK)
            {
                printControl1.PrintingSystem.ExportToPdf(dlgSave.FileName);
            }
        }

        private void btn_Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the previewed document as a PDF and opens the e-signing request for it, with the
        /// staff member's and the client's e-mail addresses.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (printControl1.PrintingSystem == null)
            {
                return;
            }
            // The name depends only on ClientID and PTaxYearID, so sending again for the same
            // client and year overwrites the same file. For example, ClientID 12 and PTaxYearID 5
            // give Form11_12_5.pdf in the temp folder.
            string strFilePath = Path.Combine(Path.GetTempPath(), "Form11_" + BriteRel.ClientID.ToString() + "_" + BriteRel.PTaxYearID.ToString() + ".pdf");
            printControl1.PrintingSystem.ExportToPdf(strFilePath);
            // Both addresses are looked up by ID from the current BriteRel values. The staff
            // address comes from StaffID and the client address from ClientID.
            string strStaffEmail = RelateFunctions.GetStringFieldValue("Staff", "Email1", "WHERE ID=" + BriteRel.StaffID.ToString());
            string strClientEmail = RelateFunctions.GetStringFieldValue("Client", "Email1", "WHERE ID=" + BriteRel.ClientID.ToString());
            frmSendEsign frmSign = new frmSendEsign(strFilePath, strStaffEmail, strClientEmail);
            // The signing form is modal, so it is disposed only after the user closes it.
            frmSign.ShowDialog(this);
            frmSign.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns barManager1, so disposing it also releases the toolbar.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// barButtonItem1 starts with Visibility set to Never, so it appears only when a caller
        /// changes its Visibility after construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Print = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Print, this.btn_ExportPdf, this.barButtonItem1, this.btn_Close});
            this.bar1.BarName = "Preview";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_ExportPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Close)});
            this.bar1.Text = "Preview";
            this.btn_Print.Caption = "Print";
            this.btn_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Print_ItemClick);
            this.btn_ExportPdf.Caption = "Save as PDF";
            this.btn_ExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ExportPdf_ItemClick);
            this.barButtonItem1.Caption = "Send for e-signing";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.btn_Close.Caption = "Close";
            this.btn_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Close_ItemClick);
            // 
            // printControl1
            // 
            this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl1.Name = "printControl1";
            // 
            // frmReportPreview
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.printControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmReportPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Preview";
            this.ResumeLayout(false);
        }
    }
}
