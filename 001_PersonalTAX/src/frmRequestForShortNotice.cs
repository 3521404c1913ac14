using System;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Request for a short-notice assessment, hosted by frmPTaxDetails for every tax year. The one
    /// figure of the section record clsPTaxRequestForShortNotice (ShortNotice, "Yes" or "No") is loaded
    /// through PTaxRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord for BriteRel's client, year
    /// id and tax year, shown as a tick box, and written back by SaveData through
    /// SaveRequestForShortNoticeRecords when it was changed (the DBL drops a row that holds "No").
    /// </summary>
    public class frmRequestForShortNotice : frm_Master
    {
        public Panel pnl_Body;
        CheckBox chk_ShortNotice;
        public bool boolChange;

        clsPTaxRequestForShortNotice objRequestForShortNotice;
        PTaxRequestForShortNoticeDBL objRequestForShortNoticeDBL = new PTaxRequestForShortNoticeDBL();

        public frmRequestForShortNotice()
        {
            pnl_Body = new Panel();
            chk_ShortNotice = new CheckBox();
            chk_ShortNotice.AutoSize = true;
            chk_ShortNotice.Location = new Point(10, 20);
            chk_ShortNotice.Text = "I request a short-notice assessment for " + BriteRel.TaxYear;
            chk_ShortNotice.CheckedChanged += (s, e) => boolChange = true;
            pnl_Body.Size = new Size(520, 60);
            pnl_Body.Controls.Add(chk_ShortNotice);
            Controls.Add(pnl_Body);

            GetData();
            boolChange = false;
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                chk_ShortNotice.Enabled = false;
            }
        }

        public void GetData()
        {
            objRequestForShortNotice = objRequestForShortNoticeDBL.FetchRequestForShortNoticeRecord(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            chk_ShortNotice.Checked = Convert.ToString(objRequestForShortNotice.ShortNotice).Trim().ToUpper() == "YES";
        }

        public void SaveData()
        {
            if (boolChange)
            {
                objRequestForShortNotice.ShortNotice = chk_ShortNotice.Checked ? "Yes" : "No";
                objRequestForShortNotice.ClientID = BriteRel.ClientID;
                objRequestForShortNotice.PTaxYearID = BriteRel.PTaxYearID;
                objRequestForShortNoticeDBL.SaveRequestForShortNoticeRecords(objRequestForShortNotice, BriteRel.ConnectionString, BriteRel.TaxYear);
                boolChange = false;
            }
        }
    }
}
