/*
 * Connects the application to its SQL Server database and handles the main toolbar and client-tree
 * actions of the main form. The connection settings are loaded from HKEY_CURRENT_USER under
 * strRegPath into the shared static BriteRel fields. SetDatabaseVariable has to fill those fields
 * before ConnectToDatabase or SetGlobalConn builds a connection string from them. Either method
 * publishes the working string and connections back into BriteRel, or falls back to ConnectAgain,
 * which lets the user pick another database and then exits the application. The toolbar handlers
 * branch on the text of lbl_Header to act on the client, staff or data-mining view. They keep the
 * client tree's expanded nodes across adds and edits, and show or hide toolbar buttons by row
 * count.
 */
using System; 
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using System.Security.Principal;

namespace Personal_TAX
{ 
    public partial class frmMain : frm_Master
    {   
        /// <summary>
        /// Disables only btn_RR1. btnEnabledFalse below leaves RR1 untouched, so btn_RR1_ItemClick
        /// calls both to switch off all four buttons.
        /// </summary>
        private void btnRR1EnabledFalse()
        {
             btn_RR1.Enabled = false;
        }

        /// <summary>
        /// Switches off the Back, Next and Home toolbar buttons as a group. btnEnabledTrue is the
        /// matching method that turns the same three back on.
        /// </summary>
        public void btnEnabledFalse()
        {
            btn_Back.Enabled = false;
            btn_Next.Enabled = false;
            btn_Home.Enabled = false;
        }

        public void btnEnabledTrue()
        {
            btn_Back.Enabled = true;
            btn_Next.Enabled = true;
            btn_Home.Enabled = true;
        }

        /// <summary>
        /// Passes Home straight to objDetails with the original sender and arguments. Focus is then
        /// returned to objDetails so that the toolbar does not keep it after the click.
        /// </summary>
        private void btn_Home_ItemClick(object sender, ItemClickEventArgs e)
        {
            objDetails.InvokeHome(sender, e);
            objDetails.Focus();
        }

        /// <summary>
        /// Next follows the same pattern as Home: the click is passed to objDetails.InvokeNext, and
        /// focus then moves back to objDetails.
        /// </summary>
        private void btn_Next_ItemClick(object sender, ItemClickEventArgs e)
        {            
           objDetails.InvokeNext(sender, e);
           objDetails.Focus();
        }

        private void btn_Back_ItemClick(object sender, ItemClickEventArgs e)
        {            
        }


        /// <summary>
        /// Checks that the stored server and database can be reached, and stores the working
        /// connection string in BriteRel.ConnectionString. Returns true on success, or the
        /// result of ConnectAgain when no connection can be made.
        /// </summary>
        private static bool ConnectToDatabase()
        {     
            // objConn serves only as a test connection. The connection kept for later use is
            // BriteRel.Conn, which is built from whichever string succeeds.
            SqlConnection objConn = new SqlConnection();

            // Null names are turned into empty strings so the Trim calls below cannot throw on
            // them.
            if (BriteRel.DatabaseServerName == null)
                BriteRel.DatabaseServerName = "";
            if (BriteRel.DatabaseName == null)
                BriteRel.DatabaseName = "";

            // The method goes straight to the connection dialog only when both names are blank. If
            // just one name is blank, it still falls through and is tried in the strings built
            // below.
            if (BriteRel.DatabaseServerName.Trim().Length == 0 && BriteRel.DatabaseName.Trim().Length == 0)
            {
                return ConnectAgain();
            } 

            string strConn = null; 
            try
            {
                try
                {
                    // The string's shape comes from two settings. "Windows Authentication" gives
                    // Trusted_Connection = True; any other value puts the stored user name and
                    // password into the string. For example, server SRV and database Tax with
                    // Windows Authentication over Named Pipes give "Server = np:SRV; Database =
                    // Tax; Trusted_Connection = True;".
                    if (BriteRel.AuthenticationType == "Windows Authentication")
                    {
                        if (BriteRel.NetworkProtocol == "Named Pipes")
                        {
                            // The np: prefix selects Named Pipes, and tcp: in the else branch
                            // selects TCP/IP.
                            strConn = "Server = np:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; Trusted_Connection = True;";
                        }
                        else
                        {
                            strConn = "Server = tcp:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; Trusted_Connection = True;";
                        }
                       
                    }
                    else
                    {
                        if (BriteRel.NetworkProtocol == "Named Pipes")
                        {
                            strConn = "Server = np:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; User ID = " + BriteRel.DatabaseUserName + "; Password = " + BriteRel.DatabasePassword + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                        }
                        else
                        {
                            strConn = "Server = tcp:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; User ID = " + BriteRel.DatabaseUserName + "; Password = " + BriteRel.DatabasePassword + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                        }
                       
                    }
                     
                    // A throwaway connection is opened first, so a bad string fails here before
                    // BriteRel.Conn is replaced.
                    objConn.ConnectionString = strConn;
                    objConn.Open();
                    objConn.Close();
                    // Once the test succeeds, BriteRel.Conn gets its own connection on the same
                    // string and is opened and closed as a second check. It is left closed, so
                    // later callers must open it themselves.
                    BriteRel.Conn = new SqlConnection(strConn);
                    BriteRel.Conn.Open();
                    BriteRel.Conn.Close();
                }
                catch
                {
                    // Reached when anything in the inner try throws, including a failure of the
                    // user-name form. A second string is then tried on the same server and
                    // database with integrated SSPI security, ignoring the stored authentication
                    // type, user, password and protocol. If this one throws too, the outer catch
                    // hands control to ConnectAgain.
                    strConn = "data source = " + BriteRel.DatabaseServerName + "; initial catalog=" + BriteRel.DatabaseName;
                    strConn += ";integrated security=SSPI;persist security info=False";
                    BriteRel.Conn = new SqlConnection(strConn);
                    BriteRel.Conn.Open();
                    BriteRel.Conn.Close();
                }

                // Runs only after one of the two strings has opened. At that point strConn holds
                // whichever form succeeded.
                BriteRel.ConnectionString = strConn; 
            }
            catch
            {
                // The method returns whatever ConnectAgain returns: true only when the user
                // confirmed the dialog. In that case Application.Exit has already been called, so
                // a true result here does not mean a connection is ready.
                return ConnectAgain();
            }
            return true;  
        }

		/// <summary>
		/// Shows frm_ChangeDatabase in its "Connect" mode with the current skin. On OK it tells the
		/// user to restart, calls Application.Exit and returns true; otherwise it returns false.
		/// The dialog is disposed on both paths. Nothing in this method reconnects with the new
		/// choice; the message asks for a restart instead.
		/// </summary>
		public static bool ConnectAgain()
		{
            frm_ChangeDatabase chngDataBase = new frm_ChangeDatabase("Connect", objLookAndFeel.LookAndFeel.SkinName);
			if (chngDataBase.ShowDialog() == DialogResult.OK)
			{
				RelateMessage.MsgInformation("The change database is successful ... Please launch Personal Tax again");
				chngDataBase.Dispose();
				System.Windows.Forms.Application.Exit();
				return true;
			}

			chngDataBase.Dispose();
			return false;
		}

        /// <summary>
        /// Builds the connection string from BriteRel and opens it once as a test. On
        /// success it publishes the shared connections, all left closed.
        /// </summary>
        public static bool SetGlobalConn()
        {
            // Builds the same four kinds of string as ConnectToDatabase, but without its
            // blank-name check or SSPI fallback. Any failure while building or opening the string
            // goes directly to ConnectAgain.
            SqlConnection objConn = new SqlConnection();
            string strConn = null;
            
            try
            {
                if (BriteRel.AuthenticationType == "Windows Authentication")
                {
                    if (BriteRel.NetworkProtocol == "Named Pipes")
                    {
                        strConn = "Server = np:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; Trusted_Connection = True;";
                    }
                    else
                    {
                        strConn = "Server = tcp:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; Trusted_Connection = True;";
                    }
                }
                else
                {
                    if (BriteRel.NetworkProtocol == "Named Pipes")
                    {
                        strConn = "Server = np:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; User ID = " + BriteRel.DatabaseUserName + "; Password = " + BriteRel.DatabasePassword + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                    else
                    {
                        strConn = "Server = tcp:" + BriteRel.DatabaseServerName + "; Database = " + BriteRel.DatabaseName + "; User ID = " + BriteRel.DatabaseUserName + "; Password = " + BriteRel.DatabasePassword + "; Trusted_Connection = False; PersistSecurityInfo = True;";
                    }
                }
                objConn.ConnectionString = strConn;
                objConn.Open();
                objConn.Close();
            }
            catch
            {
                return ConnectAgain();   
            }
            
            // These assignments run only after the test open has succeeded. BriteRel.Conn reuses
            // the test connection object itself, now closed. ReminderConn and CommunicationConn
            // each get a separate, unopened connection on the same string.
            BriteRel.ConnectionString = strConn;
            BriteRel.Conn = objConn;
           
            BriteRel.ReminderConn = new SqlConnection(strConn);

            BriteRel.CommunicationConn = new SqlConnection(strConn);
            return true;
        }

        /// <summary>
        /// Creates the Current branch under strRegPath only when it is missing, together with
        /// DatabaseName and ServerName subkeys that RelateFunctions sets to empty names. An
        /// existing Current branch is left alone, so names already stored there are kept.
        /// </summary>
        private static void CreateRegKey()
        {
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            if (reg.OpenSubKey(strRegPath + @"\Data\Current") == null)
            {
                // Each CreateSubKey result is closed right away, because only the key's existence
                // is needed here.
                reg.CreateSubKey(strRegPath + @"\Data\Current").Close();
                reg.CreateSubKey(strRegPath + @"\Data\Current\DatabaseName").Close();
                RelateFunctions.SetDatabaseName("Current", "");
                reg.CreateSubKey(strRegPath + @"\Data\Current\ServerName").Close();
                RelateFunctions.SetServerName("Current", "");
            } 
        }

        /// <summary>
        /// Stores the full path of PersonalTax.exe in the startup folder as the ApplicationPath
        /// value under Application. CreateSubKey opens the key for writing whether or not it exists
        /// already, so the value is written again on every call.
        /// </summary>
        private static void CreateRegKeyAppPath()
        { 
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            RegistryKey objKey = null;
             
            objKey = reg.OpenSubKey(strRegPath + @"\Application");
            
            objKey = reg.CreateSubKey(strRegPath + @"\Application");
            // For example, a startup folder of C:\Apps gives C:\Apps\PersonalTax.exe.
            string AppPath = System.Windows.Forms.Application.StartupPath + @"\PersonalTax.exe";
            objKey.SetValue("ApplicationPath", AppPath);
            objKey.Close();
        }
        
        /// <summary>
        /// Returns true only when both the Local and the Network DatabaseName entries hold
        /// non-blank text. A missing key counts as blank, so if either branch is absent the result
        /// is false.
        /// </summary>
        private static bool IfValueExists()
        {
            bool blnStatus = false;
            string strLocalData = "";
            string strNetworkData = "";

            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            RegistryKey key = reg.OpenSubKey(strRegPath + @"\Data\Local\DatabaseName");
            if (key != null)
            {
                strLocalData = key.GetValue("DatabaseName").ToString();
                key.Close();
            }

            key = reg.OpenSubKey(strRegPath + @"\Data\Network\DatabaseName");
            if (key != null)
            {
                strNetworkData = key.GetValue("DatabaseName").ToString();
                key.Close();
            }
            
            if (strLocalData.Trim() != "" && strNetworkData.Trim() != "")
            {
                blnStatus = true;
            }
            return blnStatus;
        }

        /// <summary>
        /// strTagName picks the branch after trimming: "Current" and "Local" select their own keys,
        /// and any other text, "Network" included, falls through to the Network key. The result is
        /// true when that DatabaseName value is non-blank. strTagName must not be null, because it
        /// is trimmed.
        /// </summary>
        private static bool IfCurrentValueExists(string strTagName)
        {
            bool blnStatus = false;
            string strCurrentData = "";            

            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            RegistryKey key;
            if (strTagName.Trim() == "Current")
            {
                key = reg.OpenSubKey(strRegPath + @"\Data\Current\DatabaseName");
            }
            else if (strTagName.Trim() == "Local")
            {
                key = reg.OpenSubKey(strRegPath + @"\Data\Local\DatabaseName");
            }
            else
            {
                key = reg.OpenSubKey(strRegPath + @"\Data\Network\DatabaseName");
            }
            if (key != null)
            {
                strCurrentData = key.GetValue("DatabaseName").ToString();
                key.Close();
            }

            if (strCurrentData.Trim() != "")
            {
                blnStatus = true;
            }
            return blnStatus;
        }

        /// <summary>
        /// Loads the Current registry entries and the stored login settings into BriteRel,
        /// ready for ConnectToDatabase.
        /// </summary>
        private static void SetDatabaseVariable()
        { 
            string strDataName="";
            string strServerName = "";

            // A missing Current key leaves the name empty rather than throwing. ConnectToDatabase
            // then sees blank names and opens the dialog when both are blank.
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            RegistryKey key = reg.OpenSubKey(strRegPath + @"\Data\Current\DatabaseName"); 
            if (key != null)
            {
                strDataName = key.GetValue("DatabaseName").ToString();
                key.Close();
            }
            key = reg.OpenSubKey(strRegPath + @"\Data\Current\ServerName");            
            if (key != null)
            {
                strServerName = key.GetValue("ServerName").ToString();
                key.Close();
            }

            BriteRel.DatabaseName = strDataName;
            BriteRel.DatabaseServerName = strServerName;
            BriteRel.AuthenticationType = RelateFunctions.GetDatabaseAuthenticationType();
            BriteRel.DatabaseUserName = RelateFunctions.GetDatabaseUserName();
            BriteRel.DatabasePassword = RelateFunctions.GetDatabasePassword();
            // The password is stored in encrypted form and is replaced by its decrypted text
            // before any connection string is built from it.
            BriteRel.DatabasePassword = EncryptionHelper.Decrypt(BriteRel.DatabasePassword);
            BriteRel.NetworkProtocol = RelateFunctions.GetNetworkProtocol();
            // Blank settings default to Windows Authentication over Named Pipes, the first branch
            // of the string choice in ConnectToDatabase and SetGlobalConn.
            if (BriteRel.AuthenticationType.Trim() == "") BriteRel.AuthenticationType = "Windows Authentication";
            if (BriteRel.NetworkProtocol.Trim() == "") BriteRel.NetworkProtocol = "Named Pipes";
        }

        /// <summary>
        /// Writes the server and database names held in BriteRel into the Current registry entries,
        /// but only when both entries are blank. If either one holds a value, both are left as they
        /// are, so a saved choice is not overwritten.
        /// </summary>
        private static void SetCurrentKey()
        {
            string strDataName = "";
            string strServerName = "";

            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            RegistryKey key = reg.OpenSubKey(strRegPath + @"\Data\Current\DatabaseName"); 
            if (key != null)
            {
                strDataName = key.GetValue("DatabaseName").ToString();
                key.Close();
            }

            key = reg.OpenSubKey(strRegPath + @"\Data\Current\ServerName");           
            if (key != null)
            {
                strServerName = key.GetValue("ServerName").ToString();
                key.Close();
            }
            
            if (strDataName.Trim() == "" && strServerName.Trim() == "")
            {
                RelateFunctions.SetServerName("Current", BriteRel.DatabaseServerName);
                RelateFunctions.SetDatabaseName("Current", BriteRel.DatabaseName); 
            }

        }

        /// <summary>
        /// Moves DatabaseName and ServerName values found directly under Data into the matching
        /// Current subkeys, then deletes the old subkey under Data. Each name is handled
        /// separately, so one can move while the other is absent. After a move the old key is gone,
        /// so a later call finds nothing to copy.
        /// </summary>
        private static void IsKeyExist()
        {
            string strDataName = "";
            string strServerName = "";
            
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            RegistryKey key = reg.OpenSubKey(strRegPath + @"\Data\DatabaseName"); 
            if (key != null)
            {
                strDataName = key.GetValue("DatabaseName").ToString();
                key.Close();
            }

            if (strDataName.Trim() != "")
            {
                // The Current subkey is opened writable, which SetValue requires. It must already
                // exist, as CreateRegKey creates it.
                key = reg.OpenSubKey(strRegPath + @"\Data\Current\DatabaseName", true);
                key.SetValue("DatabaseName", strDataName);
                key.Close();
                
                // Data is reopened with write access because DeleteSubKey needs write access to
                // the parent key.
                key = reg.OpenSubKey(strRegPath + @"\Data", true);
                key.DeleteSubKey("DatabaseName"); 
            }

            key = reg.OpenSubKey(strRegPath + @"\Data\ServerName"); 
            if (key != null)
            {
                strServerName = key.GetValue("ServerName").ToString();
                key.Close();
            }

            if (strServerName.Trim() != "")
            {
                key = reg.OpenSubKey(strRegPath + @"\Data\Current\ServerName", true);
                key.SetValue("ServerName", strServerName);
                key.Close();
                
                key = reg.OpenSubKey(strRegPath + @"\Data", true);
                key.DeleteSubKey("ServerName");  
            }
        }

        /// <summary>
        /// Chooses which popup menu, if any, the tree shows on a right-click. The menu is cleared
        /// first, so a left click, or a right click that matches none of the rules below, shows no
        /// menu. The point is hit-tested against objClientBrw.grd_Client.
        /// </summary>
        private void grd_Asset_MouseDown(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;
            this.barManager1.SetPopupContextMenu(tree, null);


            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);

                // When the client tree has no nodes, a click on blank space, a column header or a
                // filter button gets popupMenuClient, and the method stops there.
                if (objClientBrw != null)
                {
                    if (objClientBrw.grd_Client.Nodes.Count == 0)
                    {
                        try
                        {
                            TreeListHitInfo hit = objClientBrw.grd_Client.CalcHitInfo(point);
                            if (hit.HitInfoType == HitInfoType.Empty || hit.HitInfoType == HitInfoType.ColumnFilterButton || hit.HitInfoType == HitInfoType.Column)
                            {
                                barManager1.SetPopupContextMenu(tree, popupMenuClient);
                                return;
                            }

                        }
                        catch
                        {
                        }
                    }
                }
                
                try
                {
                    if (objClientBrw != null)
                    {
                        // With rows present, the focused node's RowType decides. A Header row
                        // gives popupMenuClient for blank space, a column or a filter button. Any
                        // other row gives popupMenu1 only for blank space or a filter button, so a
                        // click on a column header shows nothing. If no node is focused, the
                        // lookup throws and the outer catch leaves the menu cleared.
                        string RowType = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_RowType).ToString();
                        if (RowType != "Header")
                        {
                            try
                            {
                                TreeListHitInfo hit = objClientBrw.grd_Client.CalcHitInfo(point);
                                if (hit.HitInfoType == HitInfoType.Empty || hit.HitInfoType == HitInfoType.ColumnFilterButton)
                                {
                                    barManager1.SetPopupContextMenu(tree, popupMenu1);
                                }

                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                TreeListHitInfo hit = objClientBrw.grd_Client.CalcHitInfo(point);
                                if (hit.HitInfoType == HitInfoType.Empty || hit.HitInfoType == HitInfoType.ColumnFilterButton || hit.HitInfoType == HitInfoType.Column)
                                {
                                    barManager1.SetPopupContextMenu(tree, popupMenuClient);
                                }

                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Adds a record in the view named by lbl_Header: client, staff or data mining. The client
        /// and staff branches check access rights first and show a message instead when the right
        /// is missing. Each branch then sets its toolbar buttons from the row count after the add.
        /// GetSideBarStyle is applied both before and after the add.
        /// </summary>
        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetSideBarStyle();
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                if (!RelateFunctions.GetDRIVEAccessRight("", "", "New Clients"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a new Client");
                    return;
                }
                if (objClientBrw != null)
                {
                    // Before AddClient, each top-level node's expanded state is saved by position
                    // in column 0 of strArrExpand as "true" or "false", so it can be put back
                    // after the add.
                    string[,] strArrExpand = new string[objClientBrw.grd_Client.Nodes.Count, 2];
                    int i=0;
                    if (objClientBrw.grd_Client.Nodes.Count > 0)
                    {
                        while (i < objClientBrw.grd_Client.Nodes.Count)
                        {
                            if (objClientBrw.grd_Client.Nodes[0].Level == 0)
                            {
                                if (objClientBrw.grd_Client.Nodes[i].Expanded == true)
                                {
                                    strArrExpand[i, 0] = "true";
                                }
                                else
                                {
                                    strArrExpand[i, 0] = "false";
                                }
                                i++;
                            }
                        }
                    }

                    objClientBrw.AddClient();
                    objClientBrw.strOption = "All";

                    // When rows exist, the full client toolbar is shown, while Copy, Query,
                    // DMSetting, SMTP and the two signing buttons stay hidden.
                    if (objClientBrw.grd_Client.Nodes.Count > 0)
                    {
                        btnDelete.Visibility = BarItemVisibility.Always;
                        btnEdit.Visibility = BarItemVisibility.Always;
                        btnSearch.Visibility = BarItemVisibility.Always;
                        btnPrint.Visibility = BarItemVisibility.Always;
                        btnNewDataSet.Visibility = BarItemVisibility.Always;
                        btnCollapseAll.Visibility = BarItemVisibility.Always;
                        btnMailMerge.Visibility = BarItemVisibility.Always;
                        btnExpandAll.Visibility = BarItemVisibility.Always;
                        btnStatus.Visibility = BarItemVisibility.Always;
                        btnRollover.Visibility = BarItemVisibility.Always;
                        btnCopy.Visibility = BarItemVisibility.Never;
                        btnQuery.Visibility = BarItemVisibility.Never;
                        btnDMSetting.Visibility = BarItemVisibility.Never;
                        btnPayment.Visibility = BarItemVisibility.Always;

                        btnRosImport.Visibility = BarItemVisibility.Always;
                        btnBackup.Visibility = BarItemVisibility.Always;
                        btnRestore.Visibility = BarItemVisibility.Always;
                        btnCheckIn.Visibility = BarItemVisibility.Always;
                        btnCheckOut.Visibility = BarItemVisibility.Always;
                        btnSMTP.Visibility = BarItemVisibility.Never;

                        btnSigningRefresh.Visibility = BarItemVisibility.Never;
                        btnSigningVerify.Visibility = BarItemVisibility.Never;
                        // Only one import button shows at a time, chosen by MELRILIXVersion.
                        if (BriteRel.MELRILIXVersion)
                        {
                            btnMELRILIXImport.Visibility = BarItemVisibility.Always;
                            btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Never;
                        }
                        else
                        {
                            btnMELRILIXImport.Visibility = BarItemVisibility.Never;
                            btn_RelateMELRILIXImport.Visibility = BarItemVisibility.Always;
                        }
                        btnSearch.Enabled = true;

                        // Saved states are reapplied by position. The upper-bound check stops the
                        // loop at the saved count when the tree now has more top-level nodes. For
                        // example, with 3 saved nodes and 4 after the add, nodes 0 to 2 get their
                        // old state and node 3 keeps its default. Length is 0 only when the tree
                        // was empty before the add.
                        i = 0;
                        if (strArrExpand.Length > 0)
                        {
                            while (i < objClientBrw.grd_Client.Nodes.Count)
                            {
                                if (strArrExpand[i, 0] == "true")
                                {
                                    objClientBrw.grd_Client.Nodes[i].Expanded = true;
                                }
                                i++;
                                if (i > strArrExpand.GetUpperBound(0))
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // With no rows, most client buttons are hidden, but Restore and CheckIn
                        // stay visible. Buttons not set here, such as btnRosImport, SMTP, the
                        // signing buttons and the two import buttons, keep whatever visibility
                        // they had before.
                        btnDelete.Visibility = BarItemVisibility.Never;
                        btnEdit.Visibility = BarItemVisibility.Never;
                        btnSearch.Visibility = BarItemVisibility.Never;
                        btnPrint.Visibility = BarItemVisibility.Never;
                        btnNewDataSet.Visibility = BarItemVisibility.Never;
                        btnCollapseAll.Visibility = BarItemVisibility.Never;
                        btnMailMerge.Visibility = BarItemVisibility.Never;
                        btnExpandAll.Visibility = BarItemVisibility.Never;
                        btnStatus.Visibility = BarItemVisibility.Never;
                        btnRollover.Visibility = BarItemVisibility.Never;
                        btnCopy.Visibility = BarItemVisibility.Never;
                        btnQuery.Visibility = BarItemVisibility.Never;
                        btnDMSetting.Visibility = BarItemVisibility.Never;
                        btnPayment.Visibility = BarItemVisibility.Never;
                        btnBackup.Visibility = BarItemVisibility.Never;
                        btnRestore.Visibility = BarItemVisibility.Always;
                        btnCheckIn.Visibility = BarItemVisibility.Always;
                        btnCheckOut.Visibility = BarItemVisibility.Never;
                    }
                }
            }
            // StartsWith matches the header whether or not more text follows "Staff".
            // btnEdit_ItemClick compares against "Staff " exactly.
            if (lbl_Header.Text.StartsWith("Staff"))
            {
                if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "New Staff"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient rights to add a new staff");
                    return;
                }
                if (objStaffBrw != null)
                {
                    objStaffBrw.AddStaff();
                    if (objStaffBrw.gvw_Staff.RowCount > 0)
                    {
                        btnEdit.Visibility = BarItemVisibility.Always;
                        btnPrint.Visibility = BarItemVisibility.Always;
                        btnSearch.Visibility =BarItemVisibility.Always;
                    }
                    else
                    {
                        btnEdit.Visibility = BarItemVisibility.Never;
                        btnPrint.Visibility = BarItemVisibility.Never;
                        btnSearch.Visibility = BarItemVisibility.Never;
                    }
                }
            }
            // In the data-mining view, the Edit, Delete and Open buttons are enabled or disabled
            // rather than hidden.
            if (lbl_Header.Text == "Data Mining")
            {
                objDataMiningBrw.AddDataMining();
                if (objDataMiningBrw != null)
                {
                    if (objDataMiningBrw.grd_DataMining.Nodes.Count > 0)
                    { 
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        bbtn_Open.Enabled = true; 
                    }
                    else
                    {
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        bbtn_Open.Enabled = false; 
                    }
                }
            }
                
            GetSideBarStyle();
        }

        private void navBarItem3_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

        }
        
        /// <summary>
        /// Shows only the RR1 panel of frmRR: PanelVisibleFalse runs first, then pnl_RR1 is made
        /// visible. Back, Next, Home and RR1 itself are disabled while the panel is shown. Nothing
        /// happens when frmRR is null.
        /// </summary>
        private void btn_RR1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmRR != null)
            {
                frmRR.PanelVisibleFalse();
                frmRR.pnl_RR1.Visible = true;
                btnEnabledFalse();
                btn_RR1.Enabled = false;
            }
        }
        
        /// <summary>
        /// Edits the focused item in the view named by lbl_Header. In the client tree, a Header row
        /// is a client: it needs the Edit Clients right and goes to EditClient. Any other row goes
        /// to EditDataSet without a rights check here. ClientSaveInRegistry runs before either
        /// edit.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Refresh();
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                if (objClientBrw != null)
                {
                    if (objClientBrw.grd_Client.Nodes.Count > 0)
                    {
                        // Expanded states are saved and restored as in btnNew_ItemClick. Here the
                        // bound check comes before the read, so if the tree grows during the edit,
                        // the loop stops at the saved count.
                        string[,] strArrExpand = new string[objClientBrw.grd_Client.Nodes.Count, 2];
                        int i = 0;

                        while (i < objClientBrw.grd_Client.Nodes.Count)
                        {
                            if (objClientBrw.grd_Client.Nodes[0].Level == 0)
                            {
                                if (objClientBrw.grd_Client.Nodes[i].Expanded == true)
                                {
                                    strArrExpand[i, 0] = "true";
                                }
                                else
                                {
                                    strArrExpand[i, 0] = "false";
                                }
                                i++;
                            }
                        }

                        try
                        {
                            string RowType = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_RowType).ToString();
                            if (RowType == "Header")
                            {
                                if (!RelateFunctions.GetDRIVEAccessRight("", "", "Edit Clients"))
                                {
                                    RelateMessage.MsgInformation("You do not have sufficient rights to edit this Client");
                                    return;
                                }
                            }
                            RelateFunctions.ClientSaveInRegistry();
                            if (RowType == "Header")
                            {
                                EditClient();
                            }
                            else
                            {
                                EditDataSet();
                            }
                            i = 0;
                            while (i < objClientBrw.grd_Client.Nodes.Count)
                            {
                                if(strArrExpand.GetUpperBound(0) < i)
                                    break;
                                
                                if (strArrExpand[i, 0] == "true")
                                {
                                    objClientBrw.grd_Client.Nodes[i].Expanded = true;   
                                }
                                i++;
                            }                                                     
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the edit, including one caused by having no
                            // focused node, is shown as a message instead of being passed up.
                            RelateMessage.MsgInformation(ex.Message);
                        }
                    }
                }
            }
            // Matches only the exact header text "Staff " with a trailing space, unlike the
            // StartsWith test in btnNew_ItemClick.
            if (lbl_Header.Text == "Staff ")
            {
                if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "Edit Staff"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access rights to edit this staff");
                    return;
                }
                try
                {
                    objStaffBrw.EditStaff();
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation(ex.Message);
                }
            }
            if (lbl_Header.Text == "Data Mining")
            {
                objDataMiningBrw.EditDataMining();
            }
        }

        /// <summary>
        /// Opens the client editor for the chosen client. It requires the PTAX "Edit Client" right,
        /// works out the client and year IDs, and checks the data-set password. It then fills the
        /// period and entity fields in BriteRel, stores the client ID and calls
        /// objClientBrw.EditClient. Once past the rights check, the finally block calls
        /// UnLockWindow on every exit.
        /// </summary>
        private void EditClient()
        {
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Edit Client"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access rights to edit a Client");
                return; 
            }
            try
            {
                SqlDataReader dsReader = null; 
                SqlCommand sqlComm = null;
                
                // One connection serves both queries below. It is closed before the second query
                // is set up.
                SqlConnection conn = new SqlConnection(BriteRel.ConnectionString);

                int intClientID = 0;
                int intPTaxYearID = 0;

                if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
                {
                    try
                    {
                        // The IDs come from the focused row when it has them. When reading the row
                        // throws, the last client and year in BriteRel are used.
                        intClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_ClientID));
                        intPTaxYearID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_PTaxYearID));
                    }
                    catch
                    {
                        intClientID = BriteRel.ClientID;
                        intPTaxYearID = BriteRel.PTaxYearID;
                    } 
                }
                else
                {
                    intClientID = BriteRel.ClientID;
                    intPTaxYearID = BriteRel.PTaxYearID;
                }
                
                // A failed data-set password check stops here, before anything in BriteRel
                // is changed.
                if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID)) return;
                    
                // Applies when the row has a client but no year (ID 0) and the client has
                // accounting years. The year falls back first to BriteRel.PTaxYearID and is then
                // replaced by each row of a query sorted by PTaxYearID descending. The loop keeps
                // the last row read, so the lowest ID wins: for IDs 7, 5 and 3 it ends at 3. If no
                // rows come back, the BriteRel value stays.
                if (intPTaxYearID == 0 && intClientID > 0 && IsAccountYearExists(intClientID))
                {
                    intPTaxYearID = BriteRel.PTaxYearID;
                    sqlComm = new SqlCommand("SELECT PTaxYearID from PTaxaccountingyear where clientid=@clientid order by PTaxYearID desc ", conn);
                    sqlComm.Parameters.Add(new SqlParameter("@clientid", SqlDbType.Int));
                    sqlComm.Parameters["@clientid"].Value = intClientID;

                    try
                    {
                        conn.Open();
                        dsReader = sqlComm.ExecuteReader();
                        while (dsReader.Read())
                        {
                            intPTaxYearID = Convert.ToInt32(dsReader["PTaxYearID"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Query errors are shown in full through ToString, and the method
                        // continues with whatever year it has.
                        RelateMessage.MsgInformation(ex.ToString());
                    }
                    if (dsReader != null)
                        dsReader.Close();
                    sqlComm.Parameters.Clear();
                }

 
                // Only a positive client ID leads to the edit. An ID of 0 leaves BriteRel and the
                // editor untouched, and only UnLockWindow runs.
                if (intClientID > 0)
                {
                    try
                    {
                        // The period end, period start and entity type come from the focused row.
                        // If reading any of them throws, PeriodTo is rebuilt from PeriodEndDate
                        // and the other two keep their current BriteRel values.
                        BriteRel.PeriodTo = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_YearEnd).ToString();
                        BriteRel.PeriodStartDate = SetDateTimeValue(objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_PeriodFrom).ToString());

                        BriteRel.EntityType = objClientBrw.grd_Client.FocusedNode.GetValue(objClientBrw.col_EntityType).ToString();
                    }
                    catch
                    {
                        BriteRel.PeriodTo = BriteRel.PeriodEndDate.ToString();
                        BriteRel.PeriodStartDate = BriteRel.PeriodStartDate;
                        BriteRel.EntityType = BriteRel.EntityType;
                    }

                    // The where clause is passed as text with the two integer IDs inserted. The
                    // client and year used here are the ones resolved above, not the ones in
                    // BriteRel.
                    string strDataOpened = RelateFunctions.GetStringFieldValue("PTAXAccountingYear", "DataSetOpened", " Where ClientID=" + intClientID + " AND PTaxYearID=" + intPTaxYearID);

                    if (strDataOpened == "Yes")
                    {
                        int intStaffId = RelateFunctions.GetIntFieldValue("PTAXAccountingYear", "StaffID", " Where ClientID=" + BriteRel.ClientID + " AND PTaxYearID=" + BriteRel.PTaxYearID);
                    }

                    // Reads the client's code, name and registration number with the client ID as
                    // a parameter. The reader loop keeps only the name from the last row, and any
                    // failure is ignored, so the edit goes ahead regardless.
                    string strSqlClient = "SELECT Code, Name.Name, client.RegNumber ";
                    strSqlClient = strSqlClient + "FROM Client, Name ";
                    strSqlClient = strSqlClient + "WHERE Client.NameID = Name.ID AND Client.ID = @ClientID ";


                    // The connection can still be open from the year query, because only its
                    // reader was closed. It is closed here so Open below does not throw.
                    if (conn.State != System.Data.ConnectionState.Closed)
                        conn.Close();

                    sqlComm = new SqlCommand(strSqlClient, conn);
                    sqlComm.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
                    sqlComm.Parameters["@ClientID"].Value = intClientID;

                    try
                    {
                        conn.Open();
                        dsReader = sqlComm.ExecuteReader();

                        string strClientName = "";
                        while (dsReader.Read())
                        {
                            strClientName = dsReader["Name"].ToString(); 
                        }
                    }
                    catch
                    {
                    }
                    // Only BriteRel.ClientID is updated before the editor opens.
                    // BriteRel.PTaxYearID keeps its earlier value even when a different year was
                    // resolved above.
                    BriteRel.ClientID = intClientID;
                   
                    objClientBrw.EditClient(intClientID);
                    conn.Close();
                    conn.Dispose();
                }
            }
            finally
            {
                // Runs on every path out of the try, including the password-check return and
                // exceptions thrown by the editor.
                RelateFunctions.UnLockWindow();
            }
        }
    }
}
