/*
 * Runs the client browser's quick search, the per-node status display in the client tree, the
 * staff member's saved filter and the return summary panel. The tree events read and write node
 * cells: AfterExpand blanks a node's status cells, and AfterCollapse reloads them from the
 * database for that node's client ID. SaveStaffFilter writes the filter controls to
 * staff.PTaxClientFilter as a '|'-separated string, and LoadClientFilter reads that string back by
 * segment position, so the two must keep the same segment order. LoadReturnSummary resolves
 * BriteRel.CSTaxYear first and then uses it to fill the summary grid, the status grid and the pie
 * chart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
	public partial class frm_ClientBrw : Personal_TAX.frm_Master
	{
        /// <summary>
        /// Focuses the first top-level client node whose client name, or else its col_Name text,
        /// starts with the search box text, ignoring case and surrounding spaces; if nothing
        /// matches, the focus stays where it was.
        /// </summary>
        private void FastSearchRoutine()
        {
            TreeListNode objTreeListNode = grd_Client.FocusedNode;
            // Only grd_Client.Nodes is walked, so child nodes under an expanded client are never
            // searched.
            for (int i = 0; i <= grd_Client.Nodes.Count - 1; i++)
            {
                // When col_Name is hidden its VisibleIndex is -1, so no node is tested at all, not
                // even by client name.
                if (col_Name.VisibleIndex > -1)
                {
                    // Within one node the client name is tested before col_Name, and the loop
                    // returns at the first hit. An empty search box matches the first node,
                    // because every string starts with "".
                    if (grd_Client.Nodes[i].GetDisplayText(col_ClientName).ToUpper().StartsWith(txt_FastSearch.Text.Trim().ToUpper()))
                    {
                        grd_Client.FocusedNode = grd_Client.Nodes[i];
                        return;
                    }
                    if (grd_Client.Nodes[i].GetDisplayText(col_Name).ToUpper().StartsWith(txt_FastSearch.Text.Trim().ToUpper()))
                    {
                        grd_Client.FocusedNode = grd_Client.Nodes[i];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Return or Escape closes the quick search panel and gives focus back to the tree, so the
        /// node picked by FastSearchRoutine is ready for keyboard use.
        /// </summary>
        private void txt_FastSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData carries the modifier keys, so Shift+Enter or Ctrl+Escape do not match and
            // leave the panel open.
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Escape)
            {
                pnl_FastSearch.Visible = false;
                grd_Client.Focus();
            }
        }

        /// <summary>
        /// While a client node is expanded, its year-end, status, check-out, last-accessed and
        /// staff cells are blanked and it shows icon 5. AfterCollapse puts the values back.
        /// </summary>
        private void grd_Client_AfterExpand(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            Image img;
            img = ils_Icons.Images[5];                       
            e.Node[col_YearEnd] = "";
            e.Node[col_Status] = "";
            e.Node[col_CheckOut] = "";
            e.Node[col_LastAccessedDateTime] = "";
            e.Node[col_Staff] = "";                      
            e.Node[col_Image] = img;
        }

        /// <summary>
        /// Reloads the cells that AfterExpand blanked, querying each value again for this node's
        /// client ID, and picks the icon from the new status.
        /// </summary>
        private void grd_Client_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            Image imgTemp;
            int intClientID = SetIntegerValue(e.Node[col_ClientID].ToString());

            string strStatus = GetStatus(intClientID);
            // A status of only spaces fails this test and is stored untrimmed, so it will not
            // equal "Submitted" below.
            if (strStatus.Trim() != "")
                strStatus = strStatus.Trim();
            e.Node[col_Status] = strStatus;

            string strCheckOut = GetCheckOut(intClientID);
            e.Node[col_CheckOut] = strCheckOut;

            // strStaff and strPeriodTo are form fields, so each collapse overwrites whatever value
            // they held before.
            strStaff = RelateFunctions.MaxYearStaffChangedon(intClientID);
            strPeriodTo = RelateFunctions.GetMaxPTAXYear(intClientID);
            e.Node[col_Staff] = strStaff;
            e.Node[col_YearEnd] = strPeriodTo;
            e.Node[col_LastAccessedDateTime] = RelateFunctions.MaxYearLastChangedon(intClientID);

            // The comparison is exact and case-sensitive. Only "Submitted" gets icon 3, and any
            // other status, including empty, gets icon 4.
            if (strStatus == "Submitted")
                imgTemp = ils_Icons.Images[3];
            else
                imgTemp = ils_Icons.Images[4];

            e.Node[col_Image] = imgTemp;
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            objMain.ClientFilter(true, false);
        }

        /// <summary>
        /// Returns true only when the staff row exists and its PTaxClientFilter is neither NULL nor
        /// blank. As a side effect it reloads dtblStatus with every PTaxAccountingYear row, ordered
        /// by ClientID and then PeriodTo.
        /// </summary>
        public bool ClientFilterExists(int intStaffID)
        {
            bool boolValue = false;
            SqlCommand objCommnad = null;
            SqlDataReader objReader = null;
            SqlDataAdapter objDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            string strSQL = "select PTaxClientFilter from staff where id=" + intStaffID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            objCommnad = new SqlCommand(strSQL, objConnection);
            try
            {
                objConnection.Open();
                objReader = objCommnad.ExecuteReader();
                if (objReader.Read())
                {
                    // A NULL filter, a blank filter or a missing staff row all give false.
                    if (Convert.IsDBNull(objReader["PTaxClientFilter"]) == false)
                    {
                        if (objReader["PTaxClientFilter"].ToString().Trim() != "")
                            boolValue = true;
                        else
                            boolValue = false;
                    }
                    else
                        boolValue = false;
                }
                else
                    boolValue = false;

                // The reader must be closed before the same connection and command are reused for
                // the fill, because a connection can have only one open reader here.
                objReader.Close();

                // Columns are cleared as well as rows, so after Fill the table holds just the five
                // selected columns.
                dtblStatus.Rows.Clear();
                dtblStatus.Columns.Clear();

                objCommnad.CommandText = "Select ClientID, Staff, Status, PeriodTo,CheckOut from PTaxAccountingYear Order By ClientID, PeriodTo";
                objDataAdapter.SelectCommand = objCommnad;
                objDataAdapter.Fill(dtblStatus);
                objDataAdapter.Dispose();
                objCommnad.Dispose();
                objConnection.Close();
            }
            catch
            {
            }
            // Exceptions are swallowed. The result is whatever was set before the failure, which
            // is false if the failure came before the read.
            return boolValue;
        }

        /// <summary>
        /// Applies the staff member's saved filter string to the status checklist and the five
        /// check boxes. If nothing is saved, it sets defaults instead.
        /// </summary>
        public void LoadClientFilter(int intStaffID)
        {
            string strFilter = "";
            SqlCommand objCommnad = null;
            SqlDataReader objReader = null;
            string strSQL = "select PTaxClientFilter from staff where id=" + intStaffID.ToString();
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            objCommnad = new SqlCommand(strSQL, objConnection);
            try
            {
                objConnection.Open();
                objReader = objCommnad.ExecuteReader();
                if (objReader.Read())
                {
                    if (Convert.IsDBNull(objReader["PTaxClientFilter"]) == false)
                        strFilter = objReader["PTaxClientFilter"].ToString().Trim();
                    else
                        strFilter = "";
                }
                else
                    strFilter = "";

                // Parsing is by position and follows the layout SaveStaffFilter writes: segment 0
                // holds entity types, segment 1 holds statuses, and segments 2 to 6 hold
                // WithDataSet, CurrentTaxYear, ClientWithoutDataSet, TaxClient and NonTaxClient.
                if (strFilter != "")
                {
                    // A string with fewer than seven segments throws IndexOutOfRangeException at
                    // the first missing segment. The empty catch then leaves the controls set so
                    // far as they are, and the rest unchanged.
                    string[] strValue = strFilter.Split('|');

                    string[] strValue1 = strValue[0].Split(',');

                    string[] strValue2 = strValue[1].Split(',');
                    // Each status entry looks like "Name - True". The last comma is followed by an
                    // entry of one space, which has no hyphen part and only matches a checklist
                    // item whose display text is empty.
                    foreach (string strStatus in strValue2)
                    {
                        // The entry is split at every '-', so the name is taken from the text
                        // before the first hyphen.
                        string[] strValue3 = strStatus.Split('-');
                        for (int j = 0; j < chklst_Status.Items.Count; j++)
                        {
                            if (strValue3[0].Trim() == chklst_Status.GetDisplayItemValue(j).ToString().Trim())
                            {
                                // Convert.ToBoolean accepts "True" or "False" in any case. Any
                                // other text throws FormatException, which is caught and stops the
                                // rest of the parsing.
                                chklst_Status.SetItemChecked(j, Convert.ToBoolean(strValue3[1].Trim()));
                                break;
                            }
                        }
                    }
                    // Unlike the status flags, these flags are compared exactly with "True", so
                    // "true" would clear the box.
                    string[] strValue4 = strValue[2].Split('-');
                    string s = strValue4[1].ToString().Trim();
                    if (strValue4[1].ToString().Trim() == "True")
                        chkClientWithDatSet.Checked = true;
                    else
                        chkClientWithDatSet.Checked = false;

                    string[] strValue5 = strValue[3].Split('-');
                    if (strValue5[1].ToString().Trim() == "True")
                        chk_CurrentTaxYear.Checked = true;
                    else
                        chk_CurrentTaxYear.Checked = false;

                    string[] strValue6 = strValue[4].Split('-');
                    if (strValue6[1].ToString().Trim() == "True")
                        chkClientWithoutDatSet.Checked = true;
                    else
                        chkClientWithoutDatSet.Checked = false;

                    string[] strValue7 = strValue[5].Split('-');
                    if (strValue7[1].ToString().Trim() == "True")
                        chkTaxClient.Checked = true;
                    else
                        chkTaxClient.Checked = false;

                    string[] strValue8 = strValue[6].Split('-');
                    if (strValue8[1].ToString().Trim() == "True")
                        chkNonTaxClient.Checked = true;
                    else
                        chkNonTaxClient.Checked = false;
                }
                else if (intStaffID == 0)
                {
                    // Staff ID 0 with no saved filter: if NonTaxClient is checked nothing changes.
                    // Otherwise WithDataSet is checked when neither ClientWithoutDataSet nor
                    // TaxClient is checked, and cleared when ClientWithoutDataSet is checked.
                    if (chkNonTaxClient.Checked == false)
                    {
                        if (chkClientWithoutDatSet.Checked == false)
                        {
                            if (chkTaxClient.Checked == false)
                            {
                                chkClientWithDatSet.Checked = true;
                            }
                        }
                        else
                            chkClientWithDatSet.Checked = false;
                    }
                }
                else
                {
                    // Any other staff member with no saved filter gets just the WithDataSet box
                    // checked, and the other boxes keep their state.
                    chkClientWithDatSet.Checked = true;
                }
            }
            catch
            {
            }
            finally
            {
                // The reader is null if the open or the execute failed, hence the check. The
                // command and connection are released on every path.
                if (objReader != null)
                    objReader.Close();
                objCommnad.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// Builds the filter string for LoadClientFilter and stores it on the staff row. For
        /// example, with status A checked, B unchecked and only WithDataSet and TaxClient ticked,
        /// it writes "Individual - True, Sole Trader - True, |A - True, B - False, | WithDataSet -
        /// True| CurrentTaxYear - False| ClientWithoutDataSet - False| TaxClient - True|
        /// NonTaxClient - False".
        /// </summary>
        public void SaveStaffFilter(int intStaffID, CheckedListBoxControl objStatus, CheckEdit objWithDtaSet, CheckEdit objCurrentTaxYear, CheckEdit objClientWithoutDatSet, CheckEdit objTaxClient, CheckEdit objNonTaxClient)
        {
            SqlCommand objCommnad = null;
            string strFilter = "";

            // Segment 0 is always written with these two fixed entity types, whatever is on
            // screen.
            strFilter = "Individual - True, ";
            strFilter = strFilter + "Sole Trader - True, ";

            strFilter = strFilter + "|";

            // Every checklist item is written in list order, whether checked or not, each followed
            // by ", ", so segment 1 ends with a trailing comma and space.
            for (int i = 0; i < objStatus.Items.Count; i++)
            {
                if (objStatus.GetItemChecked(i))
                    strFilter = strFilter + objStatus.GetDisplayItemValue(i).ToString() + " - True, ";
                else
                    strFilter = strFilter + objStatus.GetDisplayItemValue(i).ToString() + " - False, ";
            }

            strFilter = strFilter + "|";

            // The leading space and the one around the hyphen are removed by Trim when
            // LoadClientFilter reads the string back.
            if (objWithDtaSet.Checked)
                strFilter = strFilter + " WithDataSet - True";
            else
                strFilter = strFilter + " WithDataSet - False";

            strFilter = strFilter + "|";

            if (objCurrentTaxYear.Checked)
                strFilter = strFilter + " CurrentTaxYear - True";
            else
                strFilter = strFilter + " CurrentTaxYear - False";

            strFilter = strFilter + "|";

            if (objClientWithoutDatSet.Checked)
                strFilter = strFilter + " ClientWithoutDataSet - True";
            else
                strFilter = strFilter + " ClientWithoutDataSet - False";

            strFilter = strFilter + "|";

            if (objTaxClient.Checked)
                strFilter = strFilter + " TaxClient - True";
            else
                strFilter = strFilter + " TaxClient - False";

            strFilter = strFilter + "|";

            if (objNonTaxClient.Checked)
                strFilter = strFilter + " NonTaxClient - True";
            else
                strFilter = strFilter + " NonTaxClient - False";

            // The filter text and ID are sent as parameters, so quotes or other characters in
            // status names go into the column as they are.
            string strSQL = "update staff set PTaxClientFilter=@Filter where id=@ID";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            objCommnad = new SqlCommand(strSQL, objConnection);
            objCommnad.Parameters.AddWithValue("@Filter", strFilter);
            objCommnad.Parameters.AddWithValue("@ID", intStaffID);
            // A failed update is swallowed, so the user gets no sign that the filter was not
            // saved. The connection and command are closed and disposed afterwards.
            try
            {
                objConnection.Open();
                objCommnad.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                objCommnad.Dispose();
                objConnection.Close();
            }
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
        }

        private void chklst_Status_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            objMain.ClientFilter(true, false);
        }

        public void ClientFilter(bool boolValue)
        {
            FindRoutine();
        }

        public void ResetDataSet()
        {
        }

        public void PasetDataSet()
        {
        }
        /// <summary>
        /// Empties the find box and reloads the tree with the "All" selection.
        /// </summary>
        private void btn_Clear_Click_1(object sender, EventArgs e)
        {
            txt_Find.Text = "";
            LoadClient("All");
        }

        /// <summary>
        /// Centres the quick search panel in the body and raises it 21 pixels. For example, a
        /// 600x400 body and a 200x50 panel give Left 200 and Top 175 - 21 = 154.
        /// </summary>
        private void pnl_Body_Resize(object sender, EventArgs e)
        {
            pnl_FastSearch.Left = (pnl_Body.Width - pnl_FastSearch.Width) / 2;
            pnl_FastSearch.Top = (pnl_Body.Height - pnl_FastSearch.Height) / 2 - 21;
        }

        public void SetBold()
        {
        }

        /// <summary>
        /// Hides the return summary panel, and lbl_Show below shows it again.
        /// </summary>
        private void lbl_Hide_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnl_ClientStatus.Visible = false;
        }

        private void lbl_Show_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnl_ClientStatus.Visible = true;
        }

        /// <summary>
        /// Resolves the tax year, then fills the return summary grid, the per-status count grid and
        /// the pie chart, and sizes the panel from a registry setting. Many branches depend on
        /// NewShortVersionInfo() being at least 1.48.
        /// </summary>
        private void LoadReturnSummary()
        {
            string strSch="";
            int intService = 0;
            // s1 gives the month and day of the filing deadline for tax year 2019 and later.
            DateTime s1 = SetDateTimeValue(BriteRel.LastFillingDate);
            // A signed-in staff member (StaffID not 0) uses the stored tax year. If none is
            // stored, SchemaYear is used and saved back. Staff ID 0 takes the year from the
            // spinner instead.
            if (BriteRel.StaffID != 0)
            {
                BriteRel.CSTaxYear = RelateFunctions.ShowCSTaxYear();
                if (BriteRel.CSTaxYear == 0)
                {
                    BriteRel.CSTaxYear = BriteRel.SchemaYear;
                    RelateFunctions.SetCSTaxYear(Convert.ToInt32(BriteRel.CSTaxYear));
                }
                spn_TaxYear.Text = BriteRel.CSTaxYear.ToString();
            }
            else
            {
                // Convert.ToInt32 runs outside the try block, so spinner text that is not an
                // integer throws out of this method.
                if (spn_TaxYear.Text.Trim().Length > 0)
                    BriteRel.CSTaxYear = Convert.ToInt32(spn_TaxYear.Text.Trim());
                else
                {
                    BriteRel.CSTaxYear = BriteRel.SchemaYear;
                    spn_TaxYear.Text = BriteRel.SchemaYear.ToString();
                }
            }
            strSch="";
            // Counts active tax clients: type 'Client', entity type Individual or Sole Trader or a
            // copy of either, PTAXClient 'Yes', and a client status that is not Closed or is NULL.
            strSch = "SELECT Count(*) AS Cnt FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (C.PTAXClient='Yes') and (C.StatusID in (Select ID from ClientStatus where Description <>'Closed') or C.StatusID is null)";
            intService = RelateFunctions.GetRecordCount(strSch);
            strSch="";
            strSch = "SELECT Count(Client.ID) as Cnt FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and EntityType.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') and (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) ";
            RelateFunctions.GetRecordCount(strSch);
            int intSubmitted = 0;
            int intNotCreated = 0;
            int intOutstanding = 0;

            intSubmitted = RelateFunctions.CountSubmittedCompleted();
            RelateFunctions.CountSubmittedNotCompleted();

            // From 1.48 on, "not created" means no accounting year ending in CSTaxYear. Before
            // that, it means no accounting year in the latest PeriodTo year in the table, and
            // closed clients are not excluded.
            if (RelateFunctions.NewShortVersionInfo() >= 1.48)
            {

                strSch = "SELECT Count(*) AS Cnt FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (C.PTAXClient='Yes') and (C.StatusID in (Select ID from ClientStatus where Description <>'Closed') or C.StatusID is null) and (c.ID not in (Select clientid from PtaxAccountingyear where year(periodto) = " + BriteRel.CSTaxYear.ToString() + " ))";
                intNotCreated = RelateFunctions.GetRecordCount(strSch);
            }
            else
            {
                strSch = "SELECT Count(*) AS Cnt FROM Client C,EntityType E WHERE C.EntityTypeID=E.ID and C.ClientType='Client' and E.Description in (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (C.PTAXClient='Yes') and (c.ID not in (Select clientid from PtaxAccountingyear where year(periodto) = (select max(year(periodto)) from ptaxaccountingyear)))";
                intNotCreated = RelateFunctions.GetRecordCount(strSch);
            }
            // This works out to intService - intSubmitted. For example, 100 clients, 40 submitted
            // and 25 not created give 35 incomplete and 60 outstanding.
            intOutstanding = intService - (intSubmitted + intNotCreated) + intNotCreated;
            // From 1.48 on, the headings use CSTaxYear, and label29 gets no year. Older versions
            // use the highest accounting year instead.
            if (RelateFunctions.NewShortVersionInfo() >= 1.48)
            {
                label29.Text = "Return Summary   ";
                string dt1 = BriteRel.CSTaxYear.ToString();
                label4.Text = "Return Summary   " + BriteRel.CSTaxYear.ToString();
                label30.Text = "Return Status   " + BriteRel.CSTaxYear.ToString();
            }
            else
            {
                label29.Text = "Return Summary   " + RelateFunctions.GetMaxAccountingYear().ToString();
                label4.Text = "Return Summary   " + RelateFunctions.GetMaxAccountingYear().ToString();
                label30.Text = "Return Status   " + RelateFunctions.GetMaxAccountingYear().ToString();
            }
            string strDateValue = "";
            string strNoOfDays = "";
            try
            {
                DateTime s = SetDateTimeValue(null);
                // This chain holds for any maximum accounting year of 2012 or later.
                if (RelateFunctions.GetMaxAccountingYear() == 2012 || RelateFunctions.GetMaxAccountingYear() == 2013 || RelateFunctions.GetMaxAccountingYear() == 2014 || RelateFunctions.GetMaxAccountingYear() == 2015 || RelateFunctions.GetMaxAccountingYear() == 2016 || RelateFunctions.GetMaxAccountingYear() == 2017 || RelateFunctions.GetMaxAccountingYear() == 2018 || RelateFunctions.GetMaxAccountingYear() == 2019 || RelateFunctions.GetMaxAccountingYear() == 2020 || RelateFunctions.GetMaxAccountingYear() == 2021 || RelateFunctions.GetMaxAccountingYear() == 2022 || RelateFunctions.GetMaxAccountingYear() == 2023 || RelateFunctions.GetMaxAccountingYear() >= 2024)
                {
                    // For tax years 2019 and later, the deadline is s1's month and day in the
                    // following year. For example, CSTaxYear 2022 with s1 on 14 November gives 14
                    // November 2023.
                    if (BriteRel.CSTaxYear >= 2024)
                    {
                        s = new DateTime((BriteRel.CSTaxYear + 1), s1.Month, s1.Day);
                    }
                    else if (BriteRel.CSTaxYear == 2023)
                    {
                        s = new DateTime((BriteRel.CSTaxYear + 1), s1.Month, s1.Day);
                    }
                    else if (BriteRel.CSTaxYear == 2022)
                    {
                        s = new DateTime((BriteRel.CSTaxYear + 1), s1.Month, s1.Day);
                    }
                    else if (BriteRel.CSTaxYear == 2021)
                    {
                        s = new DateTime((BriteRel.CSTaxYear + 1), s1.Month, s1.Day);
                    }
                    else if (BriteRel.CSTaxYear == 2020)
                    {
                        s = new DateTime((BriteRel.CSTaxYear + 1), s1.Month, s1.Day);
                    }
                    else if (BriteRel.CSTaxYear == 2019)
                    {
                        s = new DateTime((BriteRel.CSTaxYear + 1), s1.Month, s1.Day);
                    }
                    else if (BriteRel.CSTaxYear == 2018)
                    {
                        // Tax years 2013 to 2018 use a fixed deadline date for each year.
                        s = new DateTime(2019, 11, 12);
                    }
                    else if (BriteRel.CSTaxYear == 2017)
                    {
                        s = new DateTime(2018, 11, 14);
                    }
                    else if (BriteRel.CSTaxYear == 2016)
                    {
                        s = new DateTime(2017, 11, 14);
                    }
                    else if (BriteRel.CSTaxYear == 2015)
                    {
                        s = new DateTime(2016, 11, 10);
                    }
                    else if (BriteRel.CSTaxYear == 2014)
                    {
                        s = new DateTime(2015, 11, 12);
                    }
                    else if (BriteRel.CSTaxYear == 2013)
                    {
                        s = new DateTime(2014, 11, 14);
                    }
                    else
                    {
                        // Any tax year of 2012 or earlier falls through to this single date.
                        s = new DateTime(2013, 11, 14);
                    }
                    // The label uses s1's day with a fixed "th November" wording only when the
                    // highest accounting year is SchemaYear or the year after. Otherwise it names
                    // the 14th.
                    if (RelateFunctions.GetMaxAccountingYear() == BriteRel.SchemaYear || RelateFunctions.GetMaxAccountingYear() == BriteRel.SchemaYear + 1)
                    {
                        strNoOfDays = "No. Of Days to " + s1.Day.ToString() + "th November";
                    }
                    else
                    {
                        strNoOfDays = "No. Of Days to 14th November";
                    }
                }
                else if (RelateFunctions.GetMaxAccountingYear() == 2011 || RelateFunctions.NewShortVersionInfo() >= 1.48)
                {
                    // This branch already takes every version from 1.48 on, so the branches below
                    // are reached only on older versions. If none of them matches, s keeps its
                    // initial value and strNoOfDays stays empty.
                    s = new DateTime(2012, 11, 15);
                    strNoOfDays = "No. Of Days to 15th November";
                }
                else if (RelateFunctions.GetMaxAccountingYear() == 2008 && RelateFunctions.NewShortVersionInfo() < 1.48)
                {
                    s = new DateTime(2009, 11, 16);
                    strNoOfDays = "No. Of Days to 16th November";
                }
                else if (RelateFunctions.GetMaxAccountingYear() == 2010 || RelateFunctions.NewShortVersionInfo() >= 1.48)
                {
                    s = new DateTime(2011, 11, 15);
                    strNoOfDays = "No. Of Days to 15th November";
                }
                else if (RelateFunctions.GetMaxAccountingYear() == 2009 || RelateFunctions.NewShortVersionInfo() >= 1.48)
                {
                    s = new DateTime(2010, 11, 16);
                    strNoOfDays = "No. Of Days to 16th November";
                }
                // A deadline that has passed shows 0 rather than a negative count.
                if (s < System.DateTime.Now.Date)
                {
                    strDateValue = "0";
                }
                else
                {
                    // Both dates are at midnight, so the span is whole days. For example, 30
                    // September to 14 November gives "45.00:00:00", cut to "45" at the dot. The
                    // same day gives "00:00:00", which has no dot and becomes "0".
                    strDateValue = (s - System.DateTime.Now.Date).ToString();
                    int intDotPos = strDateValue.IndexOf('.', 0);
                    if (intDotPos > 0)
                        strDateValue = strDateValue.Substring(0, intDotPos);
                    else
                        strDateValue = "0";
                }
            }
            catch
            {
                // An impossible date, such as s1 on 29 February in a non-leap target year, throws
                // from the DateTime constructor and shows 0.
                strDateValue = "0";
            }

            DataTable objAlertsTable = new DataTable();
            objAlertsTable.Columns.Add("Description", Type.GetType("System.String"));
            objAlertsTable.Columns.Add("Count", Type.GetType("System.String"));

            DataTable dt = new DataTable();
            dt.Columns.Add("Description", Type.GetType("System.String"));
            dt.Columns.Add("Count", Type.GetType("System.String"));
            ArrayList arrayStatus = new ArrayList();
            arrayStatus.Clear();
            arrayStatus.Add("No Status");
            arrayStatus.Add("Information Requested");
            arrayStatus.Add("Reminder Sent");
            arrayStatus.Add("Information Received");
            arrayStatus.Add("Further Information Requested");
            arrayStatus.Add("Draft Return Generated");
            arrayStatus.Add("Sent to Client for Signing");
            arrayStatus.Add("Sign Off");
            arrayStatus.Add("On Hold");
            arrayStatus.Add("Submitted");
            arrayStatus.Add("Assessment Received");

            ArrayList arrayReturns = new ArrayList();

            arrayReturns.Clear();

            arrayReturns.Add("No. Of Tax Clients");
            arrayReturns.Add("Returns Submitted");
            arrayReturns.Add("Returns Incomplete");
            arrayReturns.Add("Returns Not Created");
            arrayReturns.Add("Returns Outstanding");
            arrayReturns.Add(strNoOfDays);

            // Labels and values are padded with three spaces on each side for display in the grid.
            dt.Rows.Add("   No. Of Tax Clients   ", intService.ToString() + "   ");
            dt.Rows.Add("   Returns Submitted   ", intSubmitted.ToString() + "   ");
            dt.Rows.Add("   Returns Incomplete   ", (intService - (intSubmitted + intNotCreated)).ToString() + "   ");
            dt.Rows.Add("   Returns Not Created   ", intNotCreated.ToString() + "   ");
            dt.Rows.Add("   Returns Outstanding   ", intOutstanding.ToString() + "   ");
            
            // The days-remaining row is added only when CSTaxYear is 2012 or later.
            if (BriteRel.CSTaxYear == 2012 || BriteRel.CSTaxYear == 2013 || BriteRel.CSTaxYear == 2014 || BriteRel.CSTaxYear == 2015 ||
                BriteRel.CSTaxYear == 2016 || BriteRel.CSTaxYear == 2017 || BriteRel.CSTaxYear == 2018 || BriteRel.CSTaxYear == 2019 ||
                BriteRel.CSTaxYear == 2020 || BriteRel.CSTaxYear == 2021 || BriteRel.CSTaxYear == 2022 || BriteRel.CSTaxYear == 2023 || BriteRel.CSTaxYear >= 2024)
                dt.Rows.Add("   " + strNoOfDays + "   ", strDateValue + "   ");
            grd_ReturnSummary.DataSource = dt;

            if (RelateFunctions.NewShortVersionInfo() >= 1.48)
            {
                // From 1.48 on, the accounting years ending in CSTaxYear are counted for each
                // status, limited to the same active tax clients counted above.
                for (int i = 0; i < arrayStatus.Count; i++)
                {
                    if (arrayStatus[i].ToString().Trim() != "")
                    {
                        if (i == 0)
                        {
                            // "No Status" counts rows whose status is NULL or empty, not rows
                            // whose status text reads "No Status".
                            strSch = "select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status is null or status ='') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') ) ";
                            objAlertsTable.Rows.Add("   " + arrayStatus[i].ToString().Trim(), RelateFunctions.GetRecordCount(strSch).ToString() + "   ");
                        }
                        else
                        {
                            // On SQL Server, = ignores trailing spaces, so the space before the
                            // closing quote does not change which rows match.
                            strSch = "Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)= " + BriteRel.CSTaxYear.ToString() + " and (status='" + arrayStatus[i].ToString().Trim() + " ') and ClientID in (Select Client.ID FROM Client, EntityType where Client.ID in (Select Clientid from PTAXAccountingYear) And Client.EntityTypeID=EntityType.ID and Client.ClientType='Client' and  (Client.StatusID in (Select ID from ClientStatus where Description <>'Closed') or Client.StatusID is null) and EntityType.Description in  (select description from entitytype where description in ('Individual','Sole Trader') or copyofid in (select id from entitytype where description in ('Individual','Sole Trader'))) and (Client.PTAXClient='Yes') ) ";
                            objAlertsTable.Rows.Add("   " + arrayStatus[i].ToString().Trim(), RelateFunctions.GetRecordCount(strSch).ToString() + "   ");
                        }
                    }
                    else
                        objAlertsTable.Rows.Add("", "");
                }
            }
            else
            {
                for (int i = 0; i < arrayStatus.Count; i++)
                {
                    if (arrayStatus[i].ToString().Trim() != "")
                    {
                        if (i == 0)
                        {
                            // Before 1.48 the counts cover the latest PeriodTo year in the table,
                            // with no client filter.
                            strSch = "select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from PTaxAccountingYear) and (status is null or status ='')";
                            objAlertsTable.Rows.Add("   " + arrayStatus[i].ToString().Trim(), RelateFunctions.GetRecordCount(strSch).ToString() + "   ");
                        }
                        else
                        {
                            strSch = "Select Count(*) as Cnt from PTaxAccountingYear where year(periodto)=(select max(year(periodto)) from PTaxAccountingYear) and (status='" + arrayStatus[i].ToString().Trim() + " ')";
                            objAlertsTable.Rows.Add("   " + arrayStatus[i].ToString().Trim(), RelateFunctions.GetRecordCount(strSch).ToString() + "   ");
                        }
                    }
                    else
                        objAlertsTable.Rows.Add("", "");
                }
            }
            grd_ReturnStatus.DataSource = objAlertsTable;

            DataTable objChartTable = new DataTable();
            objChartTable.Clear();

            objChartTable.Columns.Add("Code", Type.GetType("System.String"));
            objChartTable.Columns.Add("Count", Type.GetType("System.Int32"));

            double intCompletedPerentage = 0;
            double intSubmittedNotCompletedPercentage = 0;
            double intNotCreatedPercentage = 0;

            // With no tax clients, the percentages stay 0 rather than becoming NaN from 0/0.
            if (intService != 0)
            {
                intCompletedPerentage = (intSubmitted * 100.0) / intService;
                intSubmittedNotCompletedPercentage = ((intService - (intSubmitted + intNotCreated)) * 100.0) / intService;
                intNotCreatedPercentage = (intNotCreated * 100.0) / intService;
            }

            // "###0.##" drops trailing zeros, so 40 shows as "40%" and 33.333 as "33.33%". With
            // the 100/40/25 example, the slices read 40%, 35% and 25%.
            objChartTable.Rows.Add("Submitted " + intCompletedPerentage.ToString("###0.##").ToString() + "%", Convert.ToDouble(intSubmitted.ToString()));
            objChartTable.Rows.Add("Incomplete " + intSubmittedNotCompletedPercentage.ToString("###0.##").ToString() + "%", Convert.ToDouble((intService - (intSubmitted + intNotCreated)).ToString()));
            objChartTable.Rows.Add("Not Created " + intNotCreatedPercentage.ToString("###0.##").ToString() + "%", Convert.ToDouble(intNotCreated.ToString()));

            // Each slice takes its label from Code and its size from Count.
            chart_ClientStatus.Series[0].DataSource = objChartTable;

            chart_ClientStatus.Series[0].ArgumentDataMember = "Code";
            chart_ClientStatus.Series[0].ValueDataMembers.AddRange(new string[] { "Count" });

            chart_ClientStatus.Series[0].ArgumentScaleType = ScaleType.Qualitative;
            chart_ClientStatus.Series[0].ValueScaleType = ScaleType.Numerical;

            chart_ClientStatus.Legend.Visible = true;
            chart_ClientStatus.Visible = true;
            chart_ClientStatus.Legend.Direction = LegendDirection.TopToBottom;
            chart_ClientStatus.BorderOptions.Visible = true;

            // The cast on the next line needs series 0 to use a pie view, or it throws
            // InvalidCastException.
            chart_ClientStatus.Series[0].Label.Visible = false;
            ((PieSeriesLabel)chart_ClientStatus.Series[0].Label).Position = PieSeriesLabelPosition.Inside;
            chart_ClientStatus.BringToFront();
            chart_ClientStatus.Dock = DockStyle.Fill;

            // A stored "Yes" opens the panel at 175 pixels, and anything else collapses it to 10.
            // The tooltip is set only if it is still blank, so a tooltip already set is kept.
            if (RelateFunctions.ClientReturnStatusLoadFromRegistry() == "Yes")
            {
                if (btnShowHide.ToolTip.Trim() == "")
                    btnShowHide.ToolTip = "Hide Return Summary";
                pnl_ClientStatus.Height = 175;
            }
            else
            {
                if (btnShowHide.ToolTip.Trim() == "")
                    btnShowHide.ToolTip = "Show Return Summary";
                pnl_ClientStatus.Height = 10;
            }
        }

        private void grd_Client_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Splits the panel width equally among the three inner panels by integer division, so a
        /// width of 1000 gives 333 each and leaves 1 pixel over.
        /// </summary>
        private void pnl_ClientStatus_Resize(object sender, EventArgs e)
        {
            int intWidth = 0;
            intWidth = pnl_ClientStatus.Width / 3;
            panel5.Width = intWidth;
            panel4.Width = intWidth;
            panel3.Width = intWidth;
        }

        /// <summary>
        /// Saves the current filter controls for the signed-in staff member before asking the main
        /// form to apply the filter, so a later LoadClientFilter reads back these same settings.
        /// </summary>
        private void btn_Filter_Click(object sender, EventArgs e)
        {
            SaveStaffFilter(BriteRel.StaffID, chklst_Status, chkClientWithDatSet, chk_CurrentTaxYear, chkClientWithoutDatSet, chkTaxClient, chkNonTaxClient);
            objMain.ClientFilter(false, false);
        }
	}
}
