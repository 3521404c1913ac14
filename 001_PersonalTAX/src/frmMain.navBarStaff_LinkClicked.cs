/*
 * Shows the staff browser when the Staff navigation link passes two access checks, after copying
 * the focused client and tax year from the client browser into the shared BriteRel state. It also
 * builds recent-client and recent-tax-return navigation items from a database table and from lists
 * read from the registry. Clicking one of those items looks up a PTAXAccountingYear row, copies it
 * into BriteRel, and opens the tax-return details once the password, open-state and open-count
 * checks pass. Closing the form is cancelled while CheckClientClose reports open dialogs;
 * otherwise the skin is saved under the current-user registry key. The theme region reads that key
 * back, ticks the matching menu button, and recolours the caption, the main panel, the nav bar and
 * any open detail forms.
 */
using System;
using System.Data;

using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using System.Net.Http;
using Newtonsoft.Json;


namespace Personal_TAX
{
    public partial class frmMain : frm_Master
    {
        /// <summary>
        /// Both access checks must pass before anything in the UI changes. Either failure shows the
        /// same message and returns, so the toolbar and the body panel keep the previous view.
        /// </summary>
        private void navBarStaff_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Staff Access"))
            {
                RelateMessage.MsgInformation("You do not have sufficient rights to Access Staff");
                return;

            }

            if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff"
            , "Access Staff"))
            {
                RelateMessage.MsgInformation("You do not have sufficient rights to Access Staff");
                return;

            }
            // New and Edit are enabled, and the toolbar items that belong to other views are
            // hidden, so the staff view starts from a known toolbar state.
            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            btnExpandAll.Visibility = BarItemVisibility.Never;
            btnCollapseAll.Visibility = BarItemVisibility.Never;
            btnMailMerge.Visibility = BarItemVisibility.Never;     
            btnStatus.Visibility = BarItemVisibility.Never;
            btnNewDataSet.Visibility = BarItemVisibility.Never;
            btnRollover.Visibility = BarItemVisibility.Never;
            btnCopy.Visibility = BarItemVisibility.Never;
            btnQuery.Visibility = BarItemVisibility.Never;
            btnDMSetting.Visibility = BarItemVisibility.Never;
            btnBackup.Visibility = BarItemVisibility.Never;
            btnRestore.Visibility = BarItemVisibility.Never;
            btnCheckIn.Visibility = BarItemVisibility.Never;
            btnCheckOut.Visibility = BarItemVisibility.Never;

            // Only when the client browser exists and holds nodes does its focused row overwrite
            // the global ClientID and PTaxYearID, which are read from the grid's display text.
            // With an empty grid the earlier selection stays in BriteRel. The ClientID is then
            // stored through ClientIDSaveInRegistry.
            if (objClientBrw != null && objClientBrw.grd_Client.Nodes.Count > 0)
            {
                BriteRel.ClientID = SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
                BriteRel.PTaxYearID = SetIntegerValue(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());
                RelateFunctions.ClientIDSaveInRegistry();
            }

            InvokeStaffBrw();

            btnPrint.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the body panel around one reused staff browser. The browser is created on the
        /// first visit, refilled on every call, its panel is moved into pnl_Body, its grid settings
        /// are restored, and the toolbar is set by whether the grid has rows.
        /// </summary>
        private void InvokeStaffBrw()
        {
        

            pnl_caption.Height = 28;
            DisposeForms();

            lbl_Header.Location = new Point(1, 13);
            btnSearch.Enabled = true;
            // The three e-signing buttons are shown or hidden together, following
            // BriteRel.UseEsigning on each visit.
            if (BriteRel.UseEsigning == true)
            {
                btnSMTP.Visibility = BarItemVisibility.Always;
                btnSigningRefresh.Visibility = BarItemVisibility.Always;
                btnSigningVerify.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnSMTP.Visibility = BarItemVisibility.Never;
                btnSigningRefresh.Visibility = BarItemVisibility.Never;
                btnSigningVerify.Visibility = BarItemVisibility.Never;
            }

            btnPayment.Visibility = BarItemVisibility.Never;
            bbtn_Print.Visibility = BarItemVisibility.Never;
            btnDelete.Visibility = BarItemVisibility.Never;
            barpopupDelete.Visibility = BarItemVisibility.Never;
            bar_ClientCount.Caption = "";
         
            // Both branches set the same header text. The else branch also rebuilds strClientInfo
            // from the client name and the period-end description, so strClientInfo is refreshed
            // only while a client or a year is selected.
            if (BriteRel.ClientID == 0 && BriteRel.PTaxYearID == 0)
            {
                lbl_Header.Text = "Staff ";
            }
            else
            {
                strClientInfo = BriteRel.ClientName + " - " + RelateFunctions.GetDefaultDescription(BriteRel.PeriodEndDate);
                lbl_Header.Text = "Staff ";
            }
            try
            {
                // The window stays locked while the panel is swapped and is unlocked in the
                // finally block, so an exception from FillData or RestoreGridSetting still
                // releases the lock. The wait cursor is reset only at the end of the try body.
                RelateFunctions.LockWindow(this.Handle);
                this.Refresh();
              
                Cursor.Current = Cursors.WaitCursor;
                DisposeForms();
                // The browser is built once, using the skin that is current on the first visit.
                // Later visits reuse the same instance and only call FillData again.
                if (objStaffBrw == null)
                {
                    objStaffBrw = new frm_StaffBrw(objLookAndFeel.LookAndFeel.SkinName);
                }
                objStaffBrw.FillData();
                pnl_Body.Refresh();
                // Reparenting the browser's panel makes its controls draw inside frmMain's body,
                // so the browser form itself is never shown as a separate window.
                objStaffBrw.pnl_Body.Parent = pnl_Body;
                objStaffBrw.RestoreGridSetting();
                objStaffBrw.gvw_Staff.OptionsView.EnableAppearanceOddRow = false;
                objStaffBrw.gvw_Staff.OptionsView.EnableAppearanceEvenRow = true;

                // The MouseDown handler is removed before it is added, so the reused browser keeps
                // a single subscription across visits.
                objStaffBrw.grd_Staff.MouseDown -= new System.Windows.Forms.MouseEventHandler(grd_Staff_MouseDown);
                objStaffBrw.grd_Staff.MouseDown += new System.Windows.Forms.MouseEventHandler(grd_Staff_MouseDown);
                // The row count, taken after FillData, decides whether Edit and Search appear.
                // Print is hidden in both cases.
                if (objStaffBrw.gvw_Staff.RowCount > 0)
                {
                    btnEdit.Visibility = BarItemVisibility.Always;
                    btnPrint.Visibility = BarItemVisibility.Never;
                    btnSearch.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnPrint.Visibility = BarItemVisibility.Never;
                    btnSearch.Visibility = BarItemVisibility.Never;
                }
                btnRosImport.Visibility = BarItemVisibility.Never;
                btnMELRILIXImport.Visibility = BarItemVisibility.Never;
                Cursor.Current = Cursors.Default;
                // GetSideBarStyle reads the stored theme back and applies it again, so the caption
                // colours match the saved skin after the panel swap.
                GetSideBarStyle();


            }
            finally
            {
                RelateFunctions.UnLockWindow();

            }

        }
        /// <summary>
        /// Adds an item to nBarGrpClients for each row FetchRecentClient returns for the current
        /// StaffID, but only when that ClientID still has at least one PTAXAccountingYear row. Each
        /// caption is code, two spaces and name, and the Tag holds the ClientID for
        /// nBarItemTemp_LinkClicked.
        /// </summary>
        private void AddMostRecentlyClient()
        {

            // Exceptions are swallowed silently, and the finally block always unlocks the window.
            try
            {
                RelateFunctions.LockWindow(this.Handle);

                int intClientID = 0;
                string strClientName = "";
                NavBarItem nBarItemRecentTemp1;
                int i = 30;

                DataTable dtblReview = RelateFunctions.FetchRecentClient(BriteRel.StaffID);
                for (int k = 0; k < dtblReview.Rows.Count; k++)
                {
                    // A ClientID cell that does not convert ends the loop at that row. Items added
                    // for earlier rows stay in the group.
                    intClientID = Convert.ToInt32(dtblReview.Rows[k]["ClientID"].ToString());
                    if (ClientExist(intClientID) > 0)
                    {
                        i += 20;

                        string strClientCode = RelateFunctions.GetClientCode(intClientID);
                        strClientName = RelateFunctions.GetClientname(intClientID);
                        nBarItemRecentTemp1 = new NavBarItem();
                        nBarItemRecentTemp1.Caption = strClientCode + "  " + strClientName;
                        // The name uses the row index, so skipped rows leave gaps. If row 1 has no
                        // tax year, the items are named nBarItemTemp0 and nBarItemTemp2.
                        nBarItemRecentTemp1.Name = "nBarItemTemp" + k.ToString();
                        nBarItemRecentTemp1.Tag = intClientID;
                        nBarItemRecentTemp1.SmallImageIndex = 0;
                        nBarGrpClients.ItemLinks.Add(nBarItemRecentTemp1);
                        nBarItemRecentTemp1.LinkClicked += new NavBarLinkEventHandler(nBarItemTemp_LinkClicked);
                    }

                   
                }

            }
            catch { }
            finally
            {
                RelateFunctions.UnLockWindow();
            }
        }
        /// <summary>
        /// Reads two registry lists that are paired by index, client IDs and tax-year IDs, and
        /// walks them from the last entry to the first, so the last stored pair is added first. A
        /// pair gets a navigation item only when a matching PTAXAccountingYear row still exists.
        /// </summary>
        private void AddMostRecentlyTaxReturns()
        {
            ArrayList arrintClientID;
            ArrayList arrintPTaxYearID;
            int intClientID = 0;
            int intPTaxYearID = 0;
            string strClientName = "";
            string strClientYear = "";
            try
            {
                RelateFunctions.LockWindow(this.Handle);

                arrintClientID = RelateFunctions.TaxReturnLoadFromRegistry();
                arrintPTaxYearID = RelateFunctions.TaxReturnYearLoadFromRegistry();
                NavBarItem nBarItemRecentTemp1;
                int i = 30;

                if (arrintClientID.Count > 0)
                {
                    for (int k = arrintClientID.Count - 1; k >= 0; k--)
                    {
                        intClientID = Convert.ToInt32(arrintClientID[k]);
                        // The same index k is used on both lists. If the year list is shorter, the
                        // lookup throws, and the catch below clears the stored tax-return lists.
                        intPTaxYearID = Convert.ToInt32(arrintPTaxYearID[k]);
                        if (ClientTaxYearExist(intClientID, intPTaxYearID) > 0)
                        {
                            i += 20;

                            string strClientCode = RelateFunctions.GetClientCode(intClientID);
                            strClientName = RelateFunctions.GetClientname(intClientID);
                            strClientYear = RelateFunctions.GetCurrentPTAXYear(intClientID, intPTaxYearID);
                            // Drops the first eight characters of the year text. If the
                            // description is "Tax Year 2020", this leaves " 2020", and the caption
                            // ends with "  2020". nBarItemTemp1_LinkClicked relies on that
                            // five-character tail. A text shorter than eight characters throws
                            // here.
                            strClientYear = strClientYear.Substring(8);
                            nBarItemRecentTemp1 = new NavBarItem();
                            nBarItemRecentTemp1.Caption = strClientCode + "  " + strClientName + " " + strClientYear;
                            nBarItemRecentTemp1.Name = "nBarItemTemp1" + k.ToString();
                            // The Tag holds only the ClientID. The year is recovered later from
                            // the last five characters of the caption.
                            nBarItemRecentTemp1.Tag = intClientID;
                            navBarGrpTaxReturn.ItemLinks.Add(nBarItemRecentTemp1);
                            nBarItemRecentTemp1.LinkClicked += new NavBarLinkEventHandler(nBarItemTemp1_LinkClicked);
                        }
                    }
                }

            }
            catch
            {
                // Any failure in the loop calls TaxReturnDeleteFromRegistry, whether it comes from
                // a bad ID, an index past the end of the year list or a year text that is too
                // short. Items added before the failure stay in navBarGrpTaxReturn.
                RelateFunctions.TaxReturnDeleteFromRegistry();
            }
            finally
            {
                RelateFunctions.UnLockWindow();
            }
        }
        /// <summary>
        /// Returns the number of PTAXAccountingYear rows for the client. The result is 0 when there
        /// are none, and also after a failed query, once the error message has been shown. Callers
        /// treat any value above 0 as "exists".
        /// </summary>
        private int ClientExist(int intClientID)
        {
            int intReturn = 0;
            SqlDataReader dtrSelect = null;
            string strSQL = "";
            strSQL = "select count(ClientID) as CNT from PTAXAccountingYear WHERE clientid=" + intClientID.ToString() + " ";

            SqlConnection cnnSelect = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdSelect = new SqlCommand(strSQL, cnnSelect);

            try
            {
                if (cnnSelect.State == ConnectionState.Open)
                {
                    cnnSelect.Close();
                }

                cnnSelect.Open();
                dtrSelect = cmdSelect.ExecuteReader();

                if (dtrSelect.Read())
                {
                    intReturn = Convert.ToInt32(dtrSelect["CNT"]);
                }

                dtrSelect.Close();
                cnnSelect.Close();

                cnnSelect.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception excep)
            {
                RelateMessage.MsgInformation("An error has occured\n" + excep.Message);

                cnnSelect.Close();
                cnnSelect.Dispose();
                cmdSelect.Dispose();
            }
            return intReturn;
        }
        /// <summary>
        /// Same count as ClientExist, narrowed to one tax year. AddMostRecentlyTaxReturns uses it
        /// to skip registry pairs whose year no longer exists.
        /// </summary>
        private int ClientTaxYearExist(int intClientID, int intYearID)
        {
            int intReturn = 0;
            SqlDataReader dtrSelect = null;
            string strSQL = "";
            strSQL = "select count(ClientID) as CNT from PTAXAccountingYear WHERE clientid=" + intClientID.ToString() + " And PTaxYearid = " + intYearID.ToString() + " ";

            SqlConnection cnnSelect = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdSelect = new SqlCommand(strSQL, cnnSelect);

            try
            {
                if (cnnSelect.State == ConnectionState.Open)
                {
                    cnnSelect.Close();
                }

                cnnSelect.Open();
                dtrSelect = cmdSelect.ExecuteReader();

                if (dtrSelect.Read())
                {
                    intReturn = Convert.ToInt32(dtrSelect["CNT"]);
                }

                dtrSelect.Close();
                cnnSelect.Close();

                cnnSelect.Dispose();
                cmdSelect.Dispose();
            }
            catch (Exception excep)
            {
                RelateMessage.MsgInformation("An error has occured\n" + excep.Message);

                cnnSelect.Close();
                cnnSelect.Dispose();
                cmdSelect.Dispose();
            }
            return intReturn;
        }
        /// <summary>
        /// Opens the client's latest tax year, meaning the PTAXAccountingYear row whose PeriodFrom
        /// equals that client's maximum PeriodFrom. The EntityType column is selected as a constant
        /// empty string, so BriteRel.EntityType always becomes "" here.
        /// </summary>
        private void nBarItemTemp_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            bool blnFilled = false;
            int intClientID = Convert.ToInt32(e.Link.Item.Tag);

            string strClientName = RelateFunctions.GetClientname(intClientID);
            string strClientCode = "";
            string strPeriodFrom = "";
            string strEntityType = "";
            int intTaxYearID = 0;
            string strSQL = "";
            SqlDataReader dtrSelect = null;
            // The query has no ORDER BY, so when two years share the maximum PeriodFrom, the row
            // read first is whichever the server returns first.
            strSQL = "SELECT PTaxYearID, PTAXDescription,PeriodFrom, '' as EntityType FROM PTAXAccountingYear ";
            strSQL = strSQL + "WHERE clientid=" + intClientID.ToString() + " and PeriodFrom in(select MAX(PeriodFrom) from PTAXAccountingYear where ClientID=" + intClientID.ToString() + ") ";
          
            SqlConnection cnnSelect = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdSelect = new SqlCommand(strSQL, cnnSelect);

            try
            {
                if (cnnSelect.State == ConnectionState.Open)
                {
                    cnnSelect.Close();
                }

                cnnSelect.Open();
                dtrSelect = cmdSelect.ExecuteReader();

                if (dtrSelect.Read())
                {

                    blnFilled = true;

                    strClientCode = Convert.ToString(dtrSelect["PTAXDescription"]);
                    strPeriodFrom = Convert.ToString(dtrSelect["PeriodFrom"]);
                    strEntityType = Convert.ToString(dtrSelect["EntityType"]);
                    intTaxYearID = Convert.ToInt32(dtrSelect["PTaxYearID"]);


                }

                dtrSelect.Close();
                cnnSelect.Close();
                cnnSelect.Dispose();
                cmdSelect.Dispose();
                // With no row found, the client is removed through DeleteFromArrayList and the
                // method returns before any BriteRel value is changed.
                if (blnFilled == false)
                {

                    RelateMessage.MsgInformation("There is no Tax Year defined for this Client");
                    RelateFunctions.DeleteFromArrayList(intClientID);
                    return;

                }
                try
                {
                    // The tax year comes from the last four characters of the description, so "Tax
                    // Year 2021" gives 2021. A shorter or non-numeric ending leaves
                    // BriteRel.TaxYear at its previous value, because the inner catch ignores the
                    // error.
                    BriteRel.TaxYear = Convert.ToInt32(strClientCode.Substring(strClientCode.Length - 4).ToString());

                }
                catch { }
                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intTaxYearID;
                BriteRel.ClientName = strClientName;
                BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id=" + intClientID.ToString());
                BriteRel.AccountsName = strClientCode;
                BriteRel.PeriodStartDate = SetDateTimeValue(strPeriodFrom);
                BriteRel.EntityType = strEntityType;
                // Only this handler copies the current skin name into BriteRel before the details
                // open; the tax-return handler does not.
                BriteRel.strThemeSkinName = objLookAndFeel.LookAndFeel.SkinName;



                // A failed password check, a refused open-state check or the open-dialog limit
                // each stop the click before InvokePTaxDetails runs. The BriteRel set above
                // stay changed either way.
                if (RelateFunctions.ValidateDatasetPassword(intClientID, intTaxYearID) == false)
                {
                    return;
                }
                if (CheckClientOpenClose() == false)
                {

                    return;

                }
                if (CheckClientOpenLength() == false)
                {
                    RelateMessage.MsgInformation("There are already 5 Open Tax returns, cannot open any more");
                    return;
                }

                InvokePTaxDetails();                
            }
            catch (Exception excep)
            {
                RelateMessage.MsgInformation("An error has occured\n" + excep.Message);

                cnnSelect.Close();
                cnnSelect.Dispose();
                cmdSelect.Dispose();
            }

        }
        /// <summary>
        /// Rebuilds the year description from the clicked caption. The last five characters are
        /// prefixed with "Tax Year", so a caption ending in " 2020" gives "Tax Year 2020". That
        /// text is passed as a parameter and must match PTAXDescription exactly. A caption shorter
        /// than five characters throws before the try block.
        /// </summary>
        private void nBarItemTemp1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            bool blnFilled = false;
            string strYearID = "";
            int intClientID = Convert.ToInt32(e.Link.Item.Tag);
            strYearID = e.Link.Item.Caption;
            strYearID = strYearID.Substring(strYearID.Length - 5, 5);
            strYearID = "Tax Year" + strYearID;

            string strClientName = RelateFunctions.GetClientname(intClientID);
            string strClientCode = "";
            string strPeriodFrom = "";
            string strEntityType = "";
            int intPTaxYearID = 0;
            string strSQLPeriodEnd = "";
            SqlDataReader dtrSelect = null;
            strSQLPeriodEnd = "SELECT PTaxYearID, PTAXDescription,PeriodFrom, '' as EntityType FROM PTAXAccountingYear ";
            strSQLPeriodEnd = strSQLPeriodEnd + "WHERE clientid=" + intClientID.ToString() + " and PTAXDescription = @PTAXDescription";
           


            SqlConnection cnnSelect = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand cmdSelect = new SqlCommand(strSQLPeriodEnd, cnnSelect);
            cmdSelect.Parameters.AddWithValue("@PTAXDescription", strYearID);


            try
            {
                if (cnnSelect.State == ConnectionState.Open)
                {
                    cnnSelect.Close();
                }

                cnnSelect.Open();
                dtrSelect = cmdSelect.ExecuteReader();
                if (dtrSelect.Read())
                {

                    blnFilled = true;

                    strClientCode = Convert.ToString(dtrSelect["PTAXDescription"]);
                    strPeriodFrom = Convert.ToString(dtrSelect["PeriodFrom"]);
                    strEntityType = Convert.ToString(dtrSelect["EntityType"]);
                    intPTaxYearID = Convert.ToInt32(dtrSelect["PTaxYearID"]);


                }

                dtrSelect.Close();

                cnnSelect.Close();
                cnnSelect.Dispose();
                cmdSelect.Dispose();
                if (blnFilled == false)
                {

                    RelateMessage.MsgInformation("There is no Tax Year defined for this Client");
                    // No row was read, so intPTaxYearID is still 0 when it is passed with the
                    // client ID.
                    RelateFunctions.TaxYearDeleteFromArrayList(intClientID, intPTaxYearID);
                    return;
                 

                }

                BriteRel.ClientID = intClientID;
                BriteRel.PTaxYearID = intPTaxYearID;
                BriteRel.ClientName = strClientName;
                BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id=" + intClientID.ToString());
                BriteRel.AccountsName = strClientCode;
                BriteRel.PeriodStartDate = SetDateTimeValue(strPeriodFrom);
                BriteRel.EntityType = strEntityType;
                // The same three gates as the recent-client handler are combined here. Because &&
                // short-circuits, CheckClientOpenClose runs only after the password validates, and
                // the open-count message appears only when the first two gates pass.
                if (RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID) && CheckClientOpenClose())
                {
                    if (CheckClientOpenLength())
                    {
                        InvokePTaxDetails();
                    }
                    else
                    {
                        RelateMessage.MsgInformation("There are already 5 Open Tax returns, cannot open any more");
                    }
                }

            }
            catch (Exception excep)
            {
                RelateMessage.MsgInformation("An error has occured\n" + excep.Message);
                cnnSelect.Close();
                cnnSelect.Dispose();
                cmdSelect.Dispose();

            }
            // New, Edit and Delete are disabled whether or not the details opened, and after a
            // caught exception too. The early return for a missing year skips this step.
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;



        }
        #region Exit
        /// <summary>
        /// CheckClientClose fills intCount through the ref argument. When it returns false, closing
        /// is cancelled with a message: a count of 3 gives "There are 3 …", and any count of 1 or
        /// less gives the singular text. The theme is saved and CloseApplication runs only when the
        /// check passes.
        /// </summary>
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string strMsg = "";
            int intCount = 0;
            if (CheckClientClose(ref intCount) == false)
            {
              if (intCount>1)
                {
                    strMsg = "There are " + intCount.ToString() + " Tax Return dialog still open, please close these dialog \nBefore closing this application.";
                   
                }
                else
                {
                    strMsg = "There is one Tax Return dialog still open, please close this dialog \nBefore closing this application.";
                }
                RelateMessage.MsgInformation(strMsg);
                e.Cancel = true;
                return;

            }
            SaveThemeInRegistry();
            CloseApplication();
        }
        /// <summary>
        /// Writes SkinName and a fixed Style of "Skin" under strRegPath\Theme in the current-user
        /// hive, creating the key when it is missing. Because Style is always written as "Skin",
        /// the next read always restores the skin style.
        /// </summary>
        private void SaveThemeInRegistry()
        {
            RegistryKey objRegKeyHKCU;
            RegistryKey objRegSubKey;

            objRegKeyHKCU = Registry.CurrentUser;
            objRegSubKey = objRegKeyHKCU.CreateSubKey(strRegPath + "\\Theme");
            objRegSubKey.SetValue("SkinName", objLookAndFeel.LookAndFeel.SkinName.ToString());
            objRegSubKey.SetValue("Style", "Skin");

            objRegKeyHKCU.Close();

        }
        /// <summary>
        /// Applies the stored theme to the shared look-and-feel object. A missing key gives the
        /// Black skin with the skin style, and a missing SkinName gives Black. A Style value
        /// matching none of the five names leaves the current style as it was.
        /// </summary>
        private static void GetThemeFromRegistry()
        {
            RegistryKey objRegKeyHKCU;
            RegistryKey objRegSubKey = null;
            frm_Master objFrm = new frm_Master();

            objRegKeyHKCU = Registry.CurrentUser;
            objRegSubKey = objRegKeyHKCU.OpenSubKey(strRegPath + "\\Theme");

            if (objRegSubKey != null)
            {
                if (objRegSubKey.GetValue("SkinName") == null)
                {
                    objLookAndFeel.LookAndFeel.SkinName = "Black";
                }
                else
                {
                    objLookAndFeel.LookAndFeel.SkinName = objRegSubKey.GetValue("SkinName").ToString();
                }
                if (objRegSubKey.GetValue("Style") == null)
                {
                    objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Skin;
                }
                else
                {
                    if (objRegSubKey.GetValue("Style").ToString() == "Skin")
                    {
                        objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Skin;
                    }
                    else if (objRegSubKey.GetValue("Style").ToString() == "Office2003")
                    {
                        objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Office2003;
                    }
                    else if (objRegSubKey.GetValue("Style").ToString() == "Style3D")
                    {
                        objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Style3D;
                    }
                    else if (objRegSubKey.GetValue("Style").ToString() == "UltraFlat")
                    {
                        objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                    }
                    else if (objRegSubKey.GetValue("Style").ToString() == "Flat")
                    {
                        objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    }
                }

            }
            else
            {
                objLookAndFeel.LookAndFeel.SkinName = "Black";
                objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Skin;
            }
            objRegKeyHKCU.Close();
        }
        #endregion
        #region "ChangeTheme"
        /// <summary>
        /// Non-skin styles get one fixed blue caption gradient. Skin styles are matched by name,
        /// and the matching menu button is ticked and the theme applied. "Glass Oceans" applies its
        /// theme without ticking a button, and unknown names are left unticked after
        /// ThemeUnchecked. Each ChangeTheme call also writes the skin back to the registry.
        /// </summary>
        private void GetSideBarStyle()
        {
            try
            {
                GetThemeFromRegistry();
                ThemeUnchecked();
                if (objLookAndFeel.LookAndFeel.Style != LookAndFeelStyle.Skin)
                {

                    pnl_caption.Appearance.BackColor = Color.FromArgb(90, 132, 204);
                    lbl_Header.ForeColor = Color.FromArgb(255, 255, 255);
                    pnl_caption.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
                    pnl_caption.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                    pnl_caption.Appearance.Options.UseBackColor = true;
                }
                else
                {


                    if (objLookAndFeel.LookAndFeel.SkinName == "Caramel")
                    {
                        barButtonCarmel.Checked = true;
                        ChangeThemeCaramel();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Money Twins")
                    {

                        barButtonMoneyTwins.Checked = true;
                        ChangeThemeMoneyTwins();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Lilian")
                    {
                        barButtonLilian.Checked = true;
                        ChangeThemeLilian();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "The Asphalt World")
                    {
                        barButtonAsphaltWorld.Checked = true;
                        ChangeThemeAsphaltWorld();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "iMaginary")
                    {
                        barButtoniMaginary.Checked = true;
                        ChangeThemeiMaginary();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Black")
                    {
                        barButtonBlack.Checked = true;
                        ChangeThemeBlack();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Blue")
                    {
                        barButtonBlue.Checked = true;
                        ChangeThemeBlue();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Coffee")
                    {
                        barButtonCoffie.Checked = true;
                        ChangeThemeCoffie();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Liquid Sky")
                    {
                        barButtonLiquidSky.Checked = true;
                        ChangeThemeLiquidSky();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "London Liquid Sky")
                    {
                        barButtonLondonLiquidSky.Checked = true;
                        ChangeThemeLondonLiquidSky();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Glass Oceans")
                    {
                        ChangeThemeGlassOceans();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Stardust")
                    {
                        barButtonStardust.Checked = true;
                        ChangeThemeStardust();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Office 2007 Blue")
                    {
                        barButtonOffice2007Blue.Checked = true;
                        ChangeThemeOffice2007Blue();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Office 2007 Black")
                    {
                        barButtonOffice2007Black.Checked = true;
                        ChangeThemeOffice2007Black();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Office 2007 Silver")
                    {
                        barButtonOffice2007Silver.Checked = true;
                        ChangeThemeOffice2007Silver();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Xmas 2008 Blue")
                    {
                        barButtonXmas2008Blue.Checked = true;
                        ChangeThemeXmas2008Blue();
                    }
                    else if (objLookAndFeel.LookAndFeel.SkinName == "Office2003")
                    {
                        barButtonOffice2003.Checked = true;
                        ChangeThemeOffice2003();
                    }
                }
                // If objClientBrw is null this line throws, and the empty catch then skips the
                // form refresh.
                objClientBrw.grd_Client.OptionsView.EnableAppearanceOddRow = false;
                this.Refresh();
            }
            catch { }
        }
        /// <summary>
        /// ThemeUnchecked runs before the new button is ticked, so only one theme button stays
        /// checked.
        /// </summary>
        private void barButtonCarmel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ThemeUnchecked();
            barButtonCarmel.Checked = true;
            ChangeThemeCaramel();
        }
        /// <summary>
        /// Sets the global skin and passes it to the client browser and to each of objDetails1 to
        /// objDetails5 that exists. It then colours the caption and the main panel and saves the
        /// choice, so the next GetThemeFromRegistry restores Caramel.
        /// </summary>
        private void ChangeThemeCaramel()
        {
            objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Skin;
            objLookAndFeel.LookAndFeel.SkinName = "Caramel";
            if (objClientBrw != null)
            {
                objClientBrw.NewChangeTheme(objLookAndFeel.LookAndFeel.SkinName);
            }

            pnl_caption.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            lbl_Header.ForeColor = Color.FromArgb(140, 116, 100);


            // The caption height depends on the theme: it is 28 here, while Money Twins sets 27.
            pnl_caption.Height = 28;
            pnl_caption.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            pnl_caption.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_caption.Appearance.Options.UseBackColor = true;
            navBarControl1.LookAndFeel.SkinName = "Carmel";
            navBarControl1.PaintStyleName = "Caramel";
            if (objDetails1 != null)
            {
                objDetails1.ChangeThemeCaramel();
            }
            if (objDetails2 != null)
            {
                objDetails2.ChangeThemeCaramel();
            }
            if (objDetails3 != null)
            {
                objDetails3.ChangeThemeCaramel();
            }
            if (objDetails4 != null)
            {
                objDetails4.ChangeThemeCaramel();
            }
            if (objDetails5 != null)
            {
                objDetails5.ChangeThemeCaramel();
            }
            pnl_main.Appearance.BackColor = Color.FromArgb(243, 240, 231);
            pnl_main.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
            pnl_main.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_main.Appearance.Options.UseBackColor = true;

            SaveThemeInRegistry();
        }
        private void barButtonMoneyTwins_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ThemeUnchecked();
            barButtonMoneyTwins.Checked = true;
            ChangeThemeMoneyTwins();
        }
        /// <summary>
        /// Follows the same steps as the Caramel theme, with its own colours, nav bar skin and a
        /// caption height of 27, and also ends by saving the skin to the registry.
        /// </summary>
        private void ChangeThemeMoneyTwins()
        {
            objLookAndFeel.LookAndFeel.Style = LookAndFeelStyle.Skin;
            objLookAndFeel.LookAndFeel.SkinName = "Money Twins";
            if (objClientBrw != null)
            {
                objClientBrw.NewChangeTheme(objLookAndFeel.LookAndFeel.SkinName);
            }

            pnl_caption.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            lbl_Header.ForeColor = Color.FromArgb(51, 105, 170);


            pnl_caption.Height = 27;
            pnl_caption.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            pnl_caption.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_caption.Appearance.Options.UseBackColor = true;
            navBarControl1.LookAndFeel.SkinName = "Money Twins";
            navBarControl1.PaintStyleName = "Money Twins";
            if (objDetails1 != null)
            {
                objDetails1.ChangeThemeMoneyTwins();
            }
            if (objDetails2 != null)
            {
                objDetails2.ChangeThemeMoneyTwins();
            }
            if (objDetails3 != null)
            {
                objDetails3.ChangeThemeMoneyTwins();
            }
            if (objDetails4 != null)
            {
                objDetails4.ChangeThemeMoneyTwins();
            }
            if (objDetails5 != null)
            {
                objDetails5.ChangeThemeMoneyTwins();
            }
            pnl_main.Appearance.BackColor = Color.FromArgb(155, 193, 236);
            pnl_main.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
            pnl_main.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnl_main.Appearance.Options.UseBackColor = true;

            SaveThemeInRegistry();
        }
        private void barButtonAsphaltWorld_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ThemeUnchecked();
            barButtonAsphaltWorld.Checked = true;
            ChangeThemeAsphaltWorld();
        }
        #endregion

    }
}
