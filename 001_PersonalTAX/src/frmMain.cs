/*
 * The main window of a personal tax desktop application and its static Main entry point, which
 * runs the whole startup before the window exists. Main checks the system date format and loads
 * settings, then registers DevExpress skins and reads any command-line arguments from an external
 * launcher. It then resolves and opens the database, checks a column type, optionally checks a web
 * version feed, and checks the schema version. Last, it either shows a login and runs frmMain, or
 * opens the requested client directly and ends. The constructor sets up the five open-client slots
 * and the menus allowed by the user's rights. A click on the Clients link tears down the hosted
 * browser and builds a new client browser.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;      // For using Registry
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Runtime.InteropServices;
using System.Reflection;
using DevExpress.LookAndFeel;
using DevExpress.XtraNavBar;
using DevExpress.UserSkins;

namespace Personal_TAX
{
    public partial class frmMain : frm_Master
    {
        //----------------------------------
        // Forms For frmmain's use :
        //----------------------------------
        public frm_Master frmmstr = new frm_Master();

        #region Windows Dlls Import, Constants and Structure

        /// <summary>
        /// ShowWindowAsync posts the show-state change to the window's own thread and returns
        /// without waiting, so it also works on windows owned by another process.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        /// <summary>
        /// Windows may refuse the request, in which case the call returns false and the window
        /// stays where it is.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Value 1 is the Win32 show-normal command, which restores a minimized or maximized window
        /// to its normal size and position.
        /// </summary>
        private const int WS_SHOWNORMAL = 1;

        #endregion

        // Declaration of Components
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;

        // Tool Bar Button
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        // Forms that are used by frmMain Form
        private frmRestrictionOfReliefs frmRR;
        private frm_ClientBrw objClientBrw;

        /// <summary>
        /// Static so that Main can set it before any form exists; Main resets it to "" and fills it
        /// from the eighth command-line argument.
        /// </summary>
        private static string strOpenOptionFromDRIVE;
        /// <summary>
        /// Holds the state of the client browser's with-data-set checkbox, captured in DisposeForms
        /// just before that browser is disposed; starts as true.
        /// </summary>
        private bool boolWithTaxYear = true;

        private frmPTaxDetails objDetails;
        private frmPTaxDetails objDetails1;
        private frmPTaxDetails objDetails2;
        private frmPTaxDetails objDetails3;
        private frmPTaxDetails objDetails4;
        private frmPTaxDetails objDetails5;

        private DevExpress.XtraEditors.PanelControl pnl_main;
        private DevExpress.XtraEditors.PanelControl pnl_caption;
        private System.Windows.Forms.Label lbl_Header;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem17;
        private DevExpress.XtraNavBar.NavBarGroup nBarGrpClients;
        private DevExpress.XtraNavBar.NavBarItem navBarStaff;
        private DevExpress.XtraBars.BarSubItem bbtn_File;
        private DevExpress.XtraBars.BarButtonItem bbtn_Print;
        private DevExpress.XtraBars.BarButtonItem btn_Exit;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem btnAbout;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnPayment;
        private DevExpress.XtraBars.BarButtonItem btnSMTP;
        private DevExpress.XtraBars.BarButtonItem btn_Import;
        private DevExpress.XtraBars.BarButtonItem btn_RelateMELRILIXImport;
        private DevExpress.XtraBars.BarButtonItem btnRosImport;
        private DevExpress.XtraBars.BarButtonItem bbtn_New;
        private DevExpress.XtraBars.BarButtonItem bbtn_Open;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnHelpTopics;
        private DevExpress.XtraBars.BarButtonItem barbtnFAQ;
        private DevExpress.XtraBars.BarButtonItem btnCalc;
        private DevExpress.XtraBars.BarButtonItem btnPrintPreview;
        private DevExpress.XtraBars.BarButtonItem btn_Home;
        private DevExpress.XtraBars.BarButtonItem btn_Back;
        private DevExpress.XtraBars.BarButtonItem btn_Next;
        private DevExpress.XtraBars.BarButtonItem btnMELRILIXImport;
        private DevExpress.XtraBars.BarStaticItem lbl_StatusStaffName;
        private DevExpress.XtraBars.BarButtonItem lbl_CurrentDateTime;
        private frm_StaffBrw objStaffBrw;

        //Data Mining

        private frmDataMiningBrw objDataMiningBrw;

        // SetPasswordForm
        private static frm_PasswordDlg objPasswordDlg;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem btnSigningRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSigningVerify;
        private Timer timer1;
        private frm_QueryMDIDlg fq;
        private DevExpress.XtraBars.BarButtonItem lbl_ElapsedTime;
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private DevExpress.XtraBars.BarButtonItem barbtnStatus;
        private DevExpress.XtraBars.BarButtonItem btn_SqlQuery;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private static string strClientInfo;
        private DevExpress.XtraBars.BarButtonItem btnExpandAll;
        private DevExpress.XtraBars.BarButtonItem btnCollapseAll;
        private bool boolLoad;
        private ComponentResourceManager resources1;
        private DevExpress.XtraBars.BarButtonItem barpopupstatus;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnStatus;
        private DevExpress.XtraBars.BarButtonItem barpopupOpen;
        private DevExpress.XtraBars.BarButtonItem barpopupNew;
        private DevExpress.XtraBars.BarButtonItem barpopupDelete;
        private DevExpress.XtraNavBar.NavBarGroup navBarGrpTaxReturn;

        private DevExpress.XtraBars.PopupMenu popupMenuStaff;
        private DevExpress.XtraBars.BarButtonItem btn_RR1;
        private DevExpress.Utils.ImageCollection imageCollection1;

        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraBars.BarButtonItem btnNewDataSet;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barbtnSettings;
        private DevExpress.XtraBars.BarButtonItem btn_ShowHide;
        private DevExpress.XtraBars.BarButtonItem barbtnAccessGroup;
        private DevExpress.XtraBars.BarButtonItem barStaticItem14;
        private DevExpress.XtraBars.BarButtonItem btnChangeDatabase;
        private DevExpress.XtraBars.BarButtonItem barbtnDatabaseSetup;
        private DevExpress.XtraBars.BarButtonItem btnSupportInformation;
        private DevExpress.XtraBars.BarButtonItem btnRemoteSupport;
        private DevExpress.XtraBars.BarButtonItem barStaticItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem btnSQLQuery;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem lbl_StaffName1;
        private DevExpress.XtraBars.BarButtonItem barbtnYearEnd;
        private DevExpress.XtraBars.BarSubItem bbtn_Marketing;
        private DevExpress.XtraBars.BarButtonItem barBtnDataMining;
        private DevExpress.XtraNavBar.NavBarGroup navBarMarketing;
        private DevExpress.XtraBars.BarButtonItem btnTheme;
        private DevExpress.XtraBars.BarSubItem barTheme;
        private DevExpress.XtraBars.BarCheckItem barButtonCarmel;
        private DevExpress.XtraBars.BarCheckItem barButtonMoneyTwins;
        private DevExpress.XtraBars.BarCheckItem barButtonAsphaltWorld;
        private DevExpress.XtraBars.BarCheckItem barButtonLilian;
        private DevExpress.XtraBars.BarCheckItem barButtoniMaginary;
        private DevExpress.XtraBars.BarCheckItem barButtonBlack;
        private DevExpress.XtraBars.BarCheckItem barButtonBlue;
        private DevExpress.XtraBars.BarCheckItem barButtonCoffie;
        private DevExpress.XtraBars.BarCheckItem barButtonLiquidSky;
        private DevExpress.XtraBars.BarCheckItem barButtonLondonLiquidSky;
        private DevExpress.XtraBars.BarCheckItem barButtonGlassOceans;
        private DevExpress.XtraBars.BarCheckItem barButtonStardust;
        private DevExpress.XtraBars.BarCheckItem barButtonXmas2008Blue;
        private DevExpress.XtraBars.BarCheckItem barButtonOffice2003;
        private DevExpress.XtraBars.BarCheckItem barButtonOffice2007Black;
        private DevExpress.XtraBars.BarCheckItem barButtonOffice2007Silver;
        private DevExpress.XtraBars.BarCheckItem barButtonOffice2007Blue;
        private DevExpress.XtraBars.BarButtonItem barButtonStyle3D;
        private DevExpress.XtraBars.BarButtonItem barButtonUltraFlat;
        private DevExpress.XtraBars.BarButtonItem barButtonFlat;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarButtonItem btnDMSetting;

        private DevExpress.XtraBars.BarButtonItem btnRollover;
        private DevExpress.XtraBars.BarButtonItem barpopupRollover;

        private DevExpress.XtraBars.BarButtonItem barpopupMoveTaxYear;
        private DevExpress.XtraBars.BarButtonItem btnEditDataMiningGroup;
        public int intClntOpen = 0;

        private DevExpress.XtraBars.PopupMenu mnu_DataMining;
        private NavBarItem navBarDataMining;
        private BarSubItem barReports;
        private BarButtonItem barExceptionReport;
        private BarButtonItem barbtnClientListingReport;
        private BarButtonItem btnCheckOut;
        private BarButtonItem btnCheckIn;
        private BarButtonItem btnBackup;
        private BarButtonItem btnRestore;
        private BarButtonItem btn_UserAdmin;
        private BarButtonItem btnRegistration;
        private PopupMenu popupMenuClient;
        private BarButtonItem barbtnNewClient;
        private BarButtonItem barbtnOpenClient;
        private BarButtonItem barbtnDeleteClient;
        public BarButtonItem bar_ClientCount;
        private BarButtonItem bbtn_BusinessType;
        private BarButtonItem bbtn_Department;
        private BarButtonItem bbtn_Office;
        private BarButtonItem barSechedulesReport;
        private BarButtonItem barbtn_DBIcon;
        private BarButtonItem barReturnSummaryReport;
        private BarButtonItem barbtnTaxPaid;
        private BarCheckItem barCheckItem1;
        private BarButtonItem btnMailMerge;
        private BarButtonItem btnActivationKey;
        private BarButtonItem barBtnBackupforSupport;
        private BarButtonItem barBtnbackupforClient;
        private BarButtonItem barBtnRestorefromSupport;
        private BarButtonItem barBtnRestorefromClient;
        public BarButtonItem lbl_esigningcredit;

        // Constructor Of frmMain Class
        public frmMain()
        {
            // Must run first, because the visibility and caption code below works on bar items
            // that the designer code creates.
            InitializeComponent();

            strRegPath = BriteRel.REG_KEY;

            // Grid layouts pass through files in the local application data folder, which every
            // Windows profile has and a new home folder elsewhere may lack.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));

            // Marks all five open-client slots as empty: both columns of each clientopen row are
            // set to "0" and each ClientWnd handle is set to zero.
            for (int i = 0; i < 5; i++)
            {
                clientopen[i, 0] = "0";
                clientopen[i, 1] = "0";
                ClientWnd[i] = (IntPtr)0;
            }

            // Super users see the SQL query, user admin, lookup and move-tax-year items
            // unconditionally. Other users lose the SQL query, user admin, barSubItem3 and
            // move-tax-year items. They keep the lookups submenu only if the access-right check
            // below returns true.
            if (BriteRel.SuperUser == true)
            {
                barSubItem3.Visibility = BarItemVisibility.Always;
                btn_SqlQuery.Visibility = BarItemVisibility.Always;
                btn_UserAdmin.Visibility = BarItemVisibility.Always;
                barSubItem5.Visibility = BarItemVisibility.Always;
                barpopupMoveTaxYear.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btn_SqlQuery.Visibility = BarItemVisibility.Never;
                btn_UserAdmin.Visibility = BarItemVisibility.Never;
                barSubItem3.Visibility = BarItemVisibility.Never;

                if (RelateFunctions.GetDRIVEAccessRight("Access Functions", "Other", "Access Lookups") == false)
                {
                    barSubItem5.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    barSubItem5.Visibility = BarItemVisibility.Always;
                }

                barpopupMoveTaxYear.Visibility = BarItemVisibility.Never;
            }

            RelateFunctions.UpdatePTAXClient();

            // Chooses between two sets of captions for the remote-support and About menu items
            // according to the version flag.
            if (BriteRel.MELRILIXVersion == true)
            {
                btnRemoteSupport.Caption = "MELRILIX Personal Tax IE Remote Support";
                barStaticItem8.Caption = "&About MELRILIX Personal Tax IE";
            }
            else
            {
                btnRemoteSupport.Caption = "Remote Support";
                barStaticItem8.Caption = "&About Fernbrook";
            }
        }

        #region Clear Variables and New Methods
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for the clipboard,
        /// drag-and-drop and common dialogs.
        /// </summary>
        [STAThread]
        private static void Main(String[] args)
        {
            // "RESTART" and "EXIT" both end the program before any settings or database work.
            // "RESTART" first tells the user why, and any other result lets startup continue.
            string strDateCheck = CheckSystemDateFormat();
            if (strDateCheck == "RESTART")
            {
                RelateMessage.MsgInformation("Application needs to Re-Start to get the changed Date Settings effective.");
                Application.Exit();
                return;
            }
            else if (strDateCheck == "EXIT")
            {
                Application.Exit();
                return;
            }

            GetAssembly();
            CreateRegKeyAppPath();

            AppSettings.SettAppSettings();

            Application.EnableVisualStyles();
            Application.DoEvents();

            // Registers the bonus and Office skin sets, so that skin names from them can be
            // applied to the dialogs below, each of which receives objLookAndFeel's current skin
            // name.
            BonusSkins.Register();
            OfficeSkins.Register();

            strOpenOptionFromDRIVE = "";

            // The arguments come in a fixed order: client ID, staff ID, server, database,
            // authentication type, network protocol, password and open option. If there are fewer
            // than eight arguments or either ID is not an integer, an exception lands in the
            // catch. The catch zeroes both IDs, so startup falls back to the interactive path.
            if (args.Length != 0)
            {
                try
                {
                    intDRIVEClientID = Convert.ToInt32(args[0].ToString());
                    intDRIVEStaffID = Convert.ToInt32(args[1].ToString());

                    // Maps a staff ID of -1 to 0. For example, arguments starting "42 -1" give
                    // client 42 and staff 0, and because the client ID is non-zero, startup still
                    // takes the launcher path.
                    if (intDRIVEStaffID == -1) intDRIVEStaffID = 0;

                    BriteRel.DatabaseServerName = args[2].ToString();
                    BriteRel.DatabaseName = args[3].ToString();

                    BriteRel.AuthenticationType = args[4].ToString();
                    BriteRel.NetworkProtocol = args[5].ToString();
                    BriteRel.DatabasePassword = args[6].ToString(); ;
                    strOpenOptionFromDRIVE = args[7].ToString();
                }
                catch
                {
                    intDRIVEClientID = 0;
                    intDRIVEStaffID = 0;
                }
            }

            GetThemeFromRegistry();

            // Both IDs being zero marks an interactive start, where the database comes from
            // registry values or the server dialog. Otherwise the connection settings parsed from
            // the arguments are used as they are.
            if ((intDRIVEClientID == 0 && intDRIVEStaffID == 0))
            {
                CreateRegKey();
                IsKeyExist();
                // When IfValueExists is false, a "Current" value is preferred. Failing that, a
                // stored Local or Network value leads to the server dialog, and with neither,
                // ConnectAgain must succeed or the program ends.
                if (!IfValueExists())
                {
                    if (IfCurrentValueExists("Current"))
                    {
                        SetDatabaseVariable();
                    }
                    else if (IfCurrentValueExists("Local") || IfCurrentValueExists("Network"))
                    {
                        frmDataServer Server = new frmDataServer(objLookAndFeel.LookAndFeel.SkinName);
                        if (Server.ShowDialog() != DialogResult.OK)
                        {
                            Application.Exit();
                            return;
                        }
                        // Only the server and database come from the dialog; authentication, user
                        // name, password and protocol are read from the stored settings.
                        BriteRel.DatabaseName = Server.strDatabaseName.Trim();
                        BriteRel.DatabaseServerName = Server.strServerName.Trim();
                        BriteRel.AuthenticationType = RelateFunctions.GetDatabaseAuthenticationType();
                        BriteRel.DatabaseUserName = RelateFunctions.GetDatabaseUserName();
                        // The stored password is kept encrypted and is decrypted here before it
                        // goes into the global settings.
                        BriteRel.DatabasePassword = EncryptionHelper.Decrypt(RelateFunctions.GetDatabasePassword());
                        BriteRel.NetworkProtocol = RelateFunctions.GetNetworkProtocol();

                        // A blank authentication type or protocol falls back to Windows
                        // Authentication and Named Pipes.
                        if (BriteRel.AuthenticationType.Trim() == "")
                            BriteRel.AuthenticationType = "Windows Authentication";

                        if (BriteRel.NetworkProtocol.Trim() == "")
                            BriteRel.NetworkProtocol = "Named Pipes";

                        Server.Dispose();
                    }

                    else if (!ConnectAgain())
                    {
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    // Here the dialog supplies only the server and database; authentication type
                    // and protocol keep their current values.
                    frmDataServer Server = new frmDataServer(objLookAndFeel.LookAndFeel.SkinName);
                    if (Server.ShowDialog() != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                    BriteRel.DatabaseName = Server.strDatabaseName.Trim();
                    BriteRel.DatabaseServerName = Server.strServerName.Trim();
                    Server.Dispose();

                    // Null is turned into an empty string first, because calling Trim on null
                    // would throw before the default could be applied.
                    if (BriteRel.AuthenticationType == null) BriteRel.AuthenticationType = "";
                    if (BriteRel.AuthenticationType.Trim() == "") BriteRel.AuthenticationType = "Windows Authentication";

                    if (BriteRel.NetworkProtocol == null) BriteRel.NetworkProtocol = "";
                    if (BriteRel.NetworkProtocol.Trim() == "") BriteRel.NetworkProtocol = "Named Pipes";
                }
            }


            // Both calls must succeed or the program ends. The connection string used below by the
            // column check, the version check and the login dialog is read only after them.
            if (!ConnectToDatabase())
            {
                Application.Exit();
                return;
            }

            if (!SetGlobalConn())
            {
                Application.Exit();
                return;
            }

            // Only an interactive start writes the chosen server and database back through these
            // setters, under the current ServerGroup. A ServerGroup other than "Local" or
            // "Network" writes neither value, but SetCurrentKey still runs.
            if ((intDRIVEClientID == 0 && intDRIVEStaffID == 0))
            {
                if (BriteRel.ServerGroup == "Local")
                {
                    RelateFunctions.SetServerName("Local", BriteRel.DatabaseServerName);
                    RelateFunctions.SetDatabaseName("Local", BriteRel.DatabaseName);
                }
                else if (BriteRel.ServerGroup == "Network")
                {
                    RelateFunctions.SetServerName("Network", BriteRel.DatabaseServerName);
                    RelateFunctions.SetDatabaseName("Network", BriteRel.DatabaseName);
                }
                SetCurrentKey();
            }

            // When the check fails, the user either quits or picks another database through
            // ConnectAgain. Either way the program then ends, so a newly picked database is used
            // from the next start.
            if (!CheckForVarChar())
            {
                if (RelateMessage.MsgConfirmation("Personal Tax has found that the database has been converted\nto support double-byte characters.\nYou cannot work with this database using this version of Personal Tax..\n\nDo you want to select another database?") == DialogResult.No)
                {
                    Application.Exit();
                    return;
                }
                else
                    ConnectAgain();

                Application.Exit();
                return;
            }

            CreateUpdateRegKey();

            //Auto Version Checking
            if (BriteRel.AutoUpdate == "Yes" && BriteRel.MELRILIXVersion == false)
            {
                try
                {
                    boolAutoversion = false;
                    string strCheck = "";
                    string strChecking = "";
                    string strVersion = "";
                    string strBuilding = "";
                    string strBuild = "";

                    XmlTextReader objXMLReader1 = null;
                    if (boolAutoversionTicked == true)
                    {
                        // Turns on TLS 1.0, 1.1 and 1.2 for the HTTPS request, since older .NET
                        // defaults may not offer TLS 1.2.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                        HttpWebRequest objServerRequest1 = WebRequest.Create("https://www.fernbrook.example/ProductVersions.xml") as HttpWebRequest;
                        // 5000 milliseconds, so an unreachable server delays startup by at most
                        // five seconds before the catch takes over.
                        objServerRequest1.Timeout = 5000;
                        objXMLReader1 = new XmlTextReader(((HttpWebResponse)objServerRequest1.GetResponse()).GetResponseStream());
                        // With no resolver, the reader fetches no external DTDs or entities named
                        // in the downloaded document.
                        objXMLReader1.XmlResolver = null;
                        // strCheck latches once a PTax element is seen. After that, the first text
                        // node after a Version element becomes strVersion and the first after a
                        // Build element becomes strBuild; the empty checks keep later text from
                        // overwriting them. For example,
                        // <PTax><Version>5.2</Version><Build>9</Build></PTax> gives "5.2" and "9".
                        while (objXMLReader1.Read())
                        {
                            XmlNodeType nType1 = objXMLReader1.NodeType;

                            if (nType1 == XmlNodeType.Element && objXMLReader1.Name.ToString() == "PTax")
                            {
                                strCheck = "PTax";
                            }
                            if (nType1 == XmlNodeType.Element && objXMLReader1.Name.ToString() == "Version" && strCheck == "PTax")
                            {
                                strChecking = "Version";
                            }
                            if (nType1 == XmlNodeType.Text && strChecking == "Version" && strCheck == "PTax" && strVersion.Trim() == "")
                            {
                                strVersion = objXMLReader1.Value.ToString();
                            }
                            if (nType1 == XmlNodeType.Element && objXMLReader1.Name.ToString() == "Build" && strCheck == "PTax")
                            {
                                strBuilding = "Build";
                            }
                            if (nType1 == XmlNodeType.Text && strBuilding == "Build" && strCheck == "PTax" && strBuild.Trim() == "")
                            {
                                strBuild = objXMLReader1.Value.ToString();
                            }
                            if (boolAutoversionTicked == false)
                            break;
                        }
                    }
                    boolAutoversion = true;

                    if (boolAutoversionTicked == true)
                    {
                        // Get the version
                        AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();

                        // Major and minor are joined as "major.minor" for display, and compared
                        // part by part, so 4.10 ranks above 4.9.
                        string SV = assemblyName.Version.Major.ToString() + "." + assemblyName.Version.Minor.ToString();
                        string SBN = assemblyName.Version.Build.ToString();

                        // The two version doubles are only passed to the update dialog; the
                        // decision below uses Version objects and the two build doubles.
                        double dblServerVersion = Convert.ToDouble(SV);
                        double dblServerBuild = Convert.ToDouble(SBN);

                        double dblWebVersion = Convert.ToDouble(strVersion);
                        double dblWebBuild = Convert.ToDouble(strBuild);

                        // The local Version is built from major and minor only. The web string
                        // must parse as a Version, with at least two parts, or the catch ends the
                        // check.
                        Version verServer = new Version(assemblyName.Version.Major, assemblyName.Version.Minor);
                        Version verWeb = new Version(strVersion.Trim());

                        // A newer web major/minor offers the update. OK opens the installer
                        // download, also opens the release notes when the dialog's strShow is
                        // "True", and then ends the program. Cancel lets startup continue.
                        if (verServer < verWeb)
                        {
                            frmUpdateVersion frm = new frmUpdateVersion(dblServerVersion, dblServerBuild, dblWebVersion, dblWebBuild, objLookAndFeel.LookAndFeel.SkinName);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                System.Diagnostics.Process.Start("https://www.fernbrook.example/downloads/ptax/PTaxUPD.exe");

                                if (frmUpdateVersion.strShow == "True")
                                    System.Diagnostics.Process.Start("https://www.fernbrook.example/downloads/ptax/PersonalTaxReleaseNotesVersion2025.4.1.pdf");

                                Application.Exit();
                                return;
                            }
                        }
                        else if (verServer == verWeb)
                        {
                            if (dblServerBuild < dblWebBuild)
                            {
                                frmUpdateVersion frm = new frmUpdateVersion(dblServerVersion, dblServerBuild, dblWebVersion, dblWebBuild, objLookAndFeel.LookAndFeel.SkinName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    System.Diagnostics.Process.Start("https://www.fernbrook.example/downloads/ptax/PTaxUPD.exe");

                                    if (frmUpdateVersion.strShow == "True")
                                        System.Diagnostics.Process.Start("https://www.fernbrook.example/downloads/ptax/PersonalTaxReleaseNotesVersion2025.4.1.pdf");

                                    Application.Exit();
                                    return;
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            

            // The three result strings are compared upper-cased, so "old" and "OLD" both count.
            // Any "OLD" shows the updater, and cancelling it ends the program.
            frm_DbUpdation objDbUpdation = new frm_DbUpdation(objLookAndFeel.LookAndFeel.SkinName);
            objDbUpdation.CheckDbVersions();

            if (objDbUpdation.strDbVersionResult.ToUpper() == "OLD" || objDbUpdation.strUIVersionResult.ToUpper() == "OLD" || objDbUpdation.strReportVersionResult.ToUpper() == "OLD")
            {
                if (objDbUpdation.ShowDialog() == DialogResult.Cancel)
                {
                    Application.Exit();
                    return;
                }
            }
            else if (objDbUpdation.strDbVersionResult.ToUpper() == "NEW")
            {
                RelateMessage.MsgInformation("Unable to Continue as the Personal Tax database format is newer than the software version.\nPlease contact your system administrator to get the later version of Personal Tax.");
                Application.Exit();
                return;
            }


            objDbUpdation.Dispose();

            //Showing Password Form
            if ((intDRIVEClientID == 0 && intDRIVEStaffID == 0))
            {
                objPasswordDlg = new frm_PasswordDlg(BriteRel.ConnectionString, objLookAndFeel.LookAndFeel.SkinName);

                if (objPasswordDlg.ShowDialog() == DialogResult.Cancel)
                {
                    Application.Exit();
                    return;
                }
                else
                {
                    objPasswordDlg.ShowSplash();
                    objPasswordDlg.Show();
                    objPasswordDlg.Refresh();
                }
            }
            else
            {
                // A launcher start opens the requested client through OpenPTAXFromDRIVE and ends
                // without ever showing the main window.
                OpenPTAXFromDRIVE();
                Application.Exit();
                return;
            }

            try
            {
                // The setting is optional, so any failure applying it is ignored.
                DevExpress.Utils.WXPaint.WXPPainter.Default.UseWindowsXPThemeColors = DefaultBoolean.True;
            }
            catch { }

            // Blocks until the main form closes, which ends the program.
            Application.Run(new frmMain());
        }

        #endregion

        /// <summary>
        /// Reads the xtype of the 'name' column of table 'staff' from the SQL Server catalog
        /// tables. Returns true only when the value read is "167". That is also the starting value,
        /// so no row, or an exception before the read, also gives true. Any other value gives
        /// false, which Main treats as a database this build cannot use.
        /// </summary>
        private static bool CheckForVarChar()
        {
            SqlDataReader reader = null;
            string strVarChar = "167";
            string strString = "select xtype from syscolumns where id=(select id from sysobjects where name='staff') and name='name'";
            SqlConnection Con = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand Cmd = new SqlCommand(strString, Con);

            try
            {
                if (Con.State == ConnectionState.Open)
                    Con.Close();

                Con.Open();
                reader = Cmd.ExecuteReader();

                if (reader.Read())
                {
                    // Convert.ToString turns the numeric column value into decimal text so that it
                    // can be compared with the string default.
                    strVarChar = Convert.ToString(reader["xtype"]);
                }

                reader.Close();
                Con.Close();
                Con.Dispose();
                Cmd.Dispose();
            }
            catch (Exception ex)
            {
                // Releases the connection and command on failure; strVarChar keeps its default, so
                // the check passes.
                Con.Close();
                Con.Dispose();
                Cmd.Dispose();
            }

            if (strVarChar == "167") return true;
            else return false;
        }


        private void navBarControl1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Only an item whose caption is exactly "Clients" does anything; any other link is
        /// ignored. The grid layouts of both browsers are saved first, because DisposeForms
        /// disposes only the first hosted browser it finds. The steps then clear the selected
        /// client and tax year, re-enable New, Edit and Delete, and build a new client browser.
        /// </summary>
        private void InvokeOption(DevExpress.XtraNavBar.NavBarItem navBarItem)
        {
            if (((DevExpress.XtraNavBar.NavElement)(navBarItem)).Caption == "Clients")
            {
                if (objClientBrw != null)
                {
                    objClientBrw.SaveGridSettings();
                }
                if (objStaffBrw != null)
                {
                    objStaffBrw.SaveGridSettings();
                }

                DisposeForms();
                BriteRel.ClientID = 0;
                BriteRel.PTaxYearID = 0;
                pnl_Body.Refresh();

                if (objClientBrw != null)
                {
                    objClientBrw.Dispose();
                    objClientBrw = null;
                }
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;

                InvokeClientBrowse();
            }
        }

        private void navBarControl1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The clicked link's item is passed on; InvokeOption decides what to do by the item's
            // caption.
            InvokeOption((NavBarItem)e.Link.Item);
        }

        /// <summary>
        /// Handles one browser per call, checked in the order client, staff, data mining. Each
        /// browser's pnl_Body is handed back to its own form before Dispose, which removes it from
        /// the main window's container and lets it be disposed with the form. For the client
        /// browser, the with-data-set checkbox is copied into boolWithTaxYear first, so its state
        /// outlives the form.
        /// </summary>
        private void DisposeForms()
        {
            lbl_Header.Top = 0;
            if (objClientBrw != null)
            {
                objClientBrw.SaveGridSettings();
                objClientBrw.pnl_Body.Parent = objClientBrw;
                if (objClientBrw.chkClientWithDatSet.Checked == true)
                {
                    boolWithTaxYear = true;
                }
                else
                {
                    boolWithTaxYear = false;
                }
                objClientBrw.Dispose();
                objClientBrw = null;
                pnl_Body.Refresh();
            }
            else if (objStaffBrw != null)
            {
                objStaffBrw.SaveGridSettings();
                objStaffBrw.pnl_Body.Parent = objStaffBrw;
                objStaffBrw.Dispose();
                objStaffBrw = null;
                pnl_Body.Refresh();
            }
            else if (objDataMiningBrw != null)
            {
                objDataMiningBrw.SaveGridSettings();
                objDataMiningBrw.pnl_Body.Parent = objDataMiningBrw;
                objDataMiningBrw.Dispose();
                objDataMiningBrw = null;
                pnl_Body.Refresh();
            }
        }
    }
}
