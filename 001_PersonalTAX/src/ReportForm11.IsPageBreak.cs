/*
 * Checks whether content of a given height still fits the page budget; if not, or when forced, it
 * moves output into the next numbered group header band, which starts a new page.
 */
using Personal_TAX;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Forms = System.Windows.Forms;


namespace Personal_TAX
{
    public partial class ReportForm11 : XtraReport
    {
        private bool IsPageBreak(int intHeight, bool boolForceNewPage = false)
        {
            bool Result = false;

            if (intHeight >= intPageHeight | boolForceNewPage == true)
            {
                intPageHeight = 1169 - PageHeader.Height - PageFooter.Height - 25;
                this.intGrpNo += 1;
                // Band names follow the counter, so after group 2 this looks up GroupHeader3, and
                // that band must exist.
                this.detailband = this.Bands["GroupHeader" + this.intGrpNo.ToString()] as GroupHeaderBand;
                this.detailband.PageBreak = PageBreak.BeforeBand;
                this.detailband.Visible = true;
                // Layout restarts near the top of the new band.
                intTop = 2;
                Result = true;
            }
            return Result;
        }
    }
}
