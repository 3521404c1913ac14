/*
 * Prepares the report settings form and reacts to its controls. On load it resets the setup
 * arrays, lists report sources and saved custom layouts, and, for a default report, loads its
 * stored settings, falling back to the source's defaults when none exist, then locks the
 * selectors. It then generates and saves each tree node's pane, shows the first, and builds a
 * column table from the selected ColumnSettings entries. Cancel deletes the stored settings and
 * .rpt file of a non-default report that was previewed. Selecting a tree node saves the previous
 * node's pane before building the new one.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frm_ReportSetup : frm_Master
    {
        private void Frm_ReportSetup_Load(object sender, EventArgs e)
        {
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            Cursor.Current = Cursors.WaitCursor;

            boolRptExist = false;
            // Both structure arrays hold up to 200 entries, so FillStruct and the copies below
            // must not exceed that.
            ReportStruct = new SetupStruct[200];
            SourceStruct = new SetupStruct[200];
            arAccessRepName = new ArrayList();

            FillStruct(strReportName);

            this.Text = "Report Settings - " + strReportName;

            arAccessRepName = RprSource.GetReportSources(cmb_ReportSource, null, null);

            SqlDataReader custReport = null;
            string strLastRptName;

            Connection = BriteRel.Conn;

            try
            {
                for (int i = 0; i <= cmb_ReportSource.Properties.Items.Count - 1; i++)
                {
                }
            }
            catch
            {
            }

            custReport = null;
            custReport = FetchCustomReports("");

            strLastRptName = "";
            cmb_ReportLayout.Properties.Items.Clear();

            while (custReport.Read())
            {
                // Skips rows whose name matches the previous row or equals its source name, so
                // this relies on the reader's row order: rows named A, A, B add A and B once each.
                if (strLastRptName != custReport["ReportName"].ToString() & custReport["ReportName"].ToString() != custReport["ReportSourceName"].ToString())
                {
                    // Both combo lists are filled together, so their item positions stay aligned.
                    cmb_ReportLayout.Properties.Items.Add(custReport["ReportRpt"].ToString());
                    cmb_ReportName.Properties.Items.Add(custReport["ReportName"].ToString());
                    strLastRptName = custReport["ReportName"].ToString();
                }
            }

            custReport.Close();


            if (boolDefault == true)
            {
                cmb_ReportName.Text = strReportName;
                cmb_ReportLayout.Text = strReportLayout;
                cmb_ReportSource.Text = strReportSource;

                GetData(cmb_ReportName.Text);

                // An empty type in the first entry means GetData found no stored settings, so the
                // source's defaults seed both arrays.
                if (ReportStruct[0].strType == "")
                {
                    RprSource2.FillStruct(strReportSource);
                    RprSource2.RptStruct.CopyTo(SourceStruct, 0);
                    RprSource2.RptStruct.CopyTo(ReportStruct, 0);
                }
                CreatePane();

                cmb_ReportName.Properties.ReadOnly = true;
                cmb_ReportLayout.Properties.ReadOnly = true;
                cmb_ReportSource.Properties.ReadOnly = true;
                btn_Preview.Enabled = true;
                btn_Reset.Visible = true;
                btn_Ok.Visible = true;

                tvw_ReportDetails.Focus();
            }

            try
            {
                // Generating and saving each pane once stores its settings even if the user never
                // opens that node.
                for (int i = 0; i < tvw_ReportDetails.Nodes.Count - 1; i++)
                {
                    if (String.IsNullOrEmpty(tvw_ReportDetails.Nodes[i].Text))
                        continue;

                    GeneratePaneDetails(tvw_ReportDetails.Nodes[i].Text);
                    SavePaneDetails(tvw_ReportDetails.Nodes[i].Text);

                }

                // Redisplays the first node's pane after the loop; any exception, such as a tree
                // with no nodes, only restores the cursor.
                ClearPanel();
                GeneratePaneDetails(tvw_ReportDetails.Nodes[0].Text);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }


            frm_CS = new frm_ColumnSettings();
            // Each of the 100 rows holds a caption, a width as text and a default value, all
            // starting empty.
            arColumns = new string[100, 3];

            for (int i = 0; i < 100; i++)
            {
                arColumns[i, 0] = "";
                arColumns[i, 1] = "";
                arColumns[i, 2] = "";
            }

            int index = 0;
            for (int i = 0; i < ReportStruct.Length; i++)
            {
                if (ReportStruct[i].strType == "ColumnSettings" && ReportStruct[i].strSelected == "Y")
                {
                    // The entry's order picks the row, so it must be between 0 and 99; an order of
                    // 3 fills row 3.
                    index = ReportStruct[i].intOrder;
                    arColumns[index, 0] = ReportStruct[i].strCaption;
                    arColumns[index, 1] = ReportStruct[i].intWidth.ToString();
                    arColumns[index, 2] = ReportStruct[i].strDefault;
                }
            }

            Cursor.Current = Cursors.Default;
            // The flags are cleared last so that changes made while loading do not count as user
            // edits.
            boolDataChanged = false;
            boolColSettingChange = false;
            boolChanged = false;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cleanup applies only to a named, non-default report that has been previewed.
            if (boolDefault == false && boolPreview == true && cmb_ReportName.Text != "")
            {
                Connection = BriteRel.Conn;
                DeleteData(cmb_ReportName.Text);

                FileInfo deleteFile = new FileInfo(Application.StartupPath + @"\Reports\" + cmb_ReportName.Text + ".rpt");
                // A failed file deletion is ignored and the form still closes.
                try
                {
                    deleteFile.Delete();
                }
                catch
                {
                }
            }

            boolDataChanged = false;
            this.Close();
        }

        private void tvw_ReportDetails_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Setting DisableCbxEvents skips this handler, for example while the tree is changed
            // by code.
            if (DisableCbxEvents == false)
            {
                strCallLook = RptFunc.GetLookUpName(cmb_ReportSource.Text);

                // strPrvNode holds the previously selected node's text, so its pane is saved
                // before the panel is cleared.
                SavePaneDetails(strPrvNode);

                string strTabCapt = tvw_ReportDetails.SelectedNode.Text;
                ClearPanel();

                // A fresh 2 by 5 tag array of zeros is created before the new pane is generated.
                arTags = new int[2, 5];
                arTags[0, 0] = 0;
                arTags[0, 1] = 0;
                arTags[0, 2] = 0;
                arTags[0, 3] = 0;
                arTags[0, 4] = 0;

                arTags[1, 0] = 0;
                arTags[1, 1] = 0;
                arTags[1, 2] = 0;
                arTags[1, 3] = 0;
                arTags[1, 4] = 0;


                GeneratePaneDetails(strTabCapt);

                // When the periods option is checked, the date and period controls are turned off.
                if (GetChkPeriods())
                {
                    EnableDatesPeriods(false);
                }
                else
                {
                    EnableDatesPeriods(true);
                }

                strPrvNode = e.Node.Text;
            }
        }

        /// <summary>
        /// Holds the report source list returned by GetReportSources during load.
        /// </summary>
        private ArrayList arAccessRepName;
        private frm_ColumnSettings frm_CS;
    }
}
