/*
 * A settings window built on frm_Master. Its constructor builds the controls, applies the caller's
 * skin and keeps the client and accounts IDs in fields for the rest of the form's code to use.
 * When BriteRel.CheckOut is "Yes", the form becomes view-only and only offers a close button. When
 * BriteRel.MELRILIXVersion is set, it replaces the text of two labels. Dispose frees the
 * components container before handing off to the base form, so the order of calls is construction,
 * use, then disposal.
 */
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using Newtonsoft.Json;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frm_Settings : frm_Master
    {
        private bool boolChanged;
        private bool boolTaxDetailChanged;
        private int intAddrID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnl_Bottom;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private int intClientID;
        private int intAccountsID;
        /// <summary>
        /// Container owned by this form. Dispose only frees it when it is not null, so leaving it
        /// unset is allowed.
        /// </summary>
        private System.ComponentModel.Container components;
        private DevExpress.XtraTab.XtraTabControl tc_Settings;
        private DevExpress.XtraTab.XtraTabPage tp_PracDetails;
        private DevExpress.XtraTab.XtraTabPage tp_ClientCodes;
        private DevExpress.XtraTab.XtraTabPage tb_TaxDetails;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        /// <summary>
        /// Starts as true. The constructor and Dispose never change it.
        /// </summary>
        private bool boolSuccess = true;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.MemoEdit txt_PracAddress;
        private DevExpress.XtraEditors.TextEdit txt_PracWeb;
        private DevExpress.XtraEditors.TextEdit txt_PracEMail;
        private DevExpress.XtraEditors.TextEdit txt_PracMobile;
        private DevExpress.XtraEditors.TextEdit txt_PracFax;
        private DevExpress.XtraEditors.TextEdit txt_PracPhone2;
        private DevExpress.XtraEditors.TextEdit txt_PracPhone1;
        private DevExpress.XtraEditors.TextEdit txt_PracPostCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PracCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PracCounty;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PracTown;
        private DevExpress.XtraEditors.TextEdit txt_PracName;
        private System.Windows.Forms.Label lbl_PracPostCode;
        private System.Windows.Forms.Label lbl_Web;
        private System.Windows.Forms.Label lbl_EMail;
        private System.Windows.Forms.Label lbl_Mobile;
        private System.Windows.Forms.Label lbl_Fax;
        private System.Windows.Forms.Label lbl_Phone2;
        private System.Windows.Forms.Label lbl_Phone1;
        private System.Windows.Forms.Label lbl_BusinessCountry;
        private System.Windows.Forms.Label lbl_PracCounty;
        private System.Windows.Forms.Label lbl_PracTown;
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.Label lbl_PracticeName;
        private bool boolPopcmb_Town;
        private bool boolPopcmb_County;
        private bool boolPopcmb_Country;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkLastyearDetails;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Manager;
        private System.Windows.Forms.Label lbl_Department;
        private System.Windows.Forms.Label lbl_Partner;
        private System.Windows.Forms.Label lbl_Office;
        private System.Windows.Forms.Label lbl_ClientName;
        private System.Windows.Forms.GroupBox grp_ClientLine1;
        private System.Windows.Forms.Label lbl_ClientCodeHead2;
        private System.Windows.Forms.Label lbl_ClientCodeHead1;
        private DevExpress.XtraEditors.SpinEdit spn_ManagerPos;
        private DevExpress.XtraEditors.SpinEdit spn_ManagerNoChars;
        private DevExpress.XtraEditors.SpinEdit spn_DeptPos;
        private DevExpress.XtraEditors.SpinEdit spn_DeptNoChars;
        private DevExpress.XtraEditors.SpinEdit spn_PartnerPos;
        private DevExpress.XtraEditors.SpinEdit spn_PartnerNoChars;
        private DevExpress.XtraEditors.SpinEdit spn_OfficePos;
        private DevExpress.XtraEditors.SpinEdit spn_OfficeNoChars;
        private DevExpress.XtraEditors.SpinEdit spn_ClientPos;
        private DevExpress.XtraEditors.SpinEdit spn_ClientNoChars;
        private DevExpress.XtraEditors.SpinEdit spn_SystemNoChars;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SystemDesc;
        private DevExpress.XtraEditors.PanelControl pnl_ClientCodeGen;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_ClientCodeGen;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grp_ClientLine;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chk_AutoCodeGen;
        private DevExpress.XtraEditors.TextEdit txt_PracticeTAIN;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txt_ROSServerurl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txt_UKConvRate;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit txt_USConvRate;
        private DevExpress.XtraEditors.MemoEdit txt_Location;
        private System.Windows.Forms.Label lbl_Location;
        private System.Windows.Forms.CheckBox chk_UseWebServiceF11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chk_Office;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chk_Dept;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chk_HideClosedClients;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txt_CANConvRate;
        private System.Windows.Forms.CheckBox chk_OpenROSWebService;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox chk_HideEmptySection;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExtractAccounts;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chkChartPosition;
        private System.Windows.Forms.CheckBox chkReportSave;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private string strCityDescription;
        private int intCityCityID;
        private int intCityCountyID;
        private int intCityCountryID;
        private SqlConnection CitysqlConn;
        private SqlCommand CityobjSQlComm;
        private string strCityErrMsg;
        private string strCountyDescription;
        private SqlConnection CountysqlConn;
        private SqlCommand CountyobjSQlComm;
        private string AddressFunctionstrCity;
        private string AddressFunctionstrCounty;
        private string AddressFunctionstrCountry;
        /// <summary>
        /// Starts as false. The constructor and Dispose never read or change it.
        /// </summary>
        private bool IsAddr1Fixed = false;
        private int AddressintID;
        private int AddressintRefID;
        private int AddressintCityID1;
        private int AddressintCountyID1;
        private int AddressintCountryID1;
        private string AddressstrAddress11;
        private string AddressstrAddress12;
        private string AddressstrAddress13;
        private string AddressstrAddress14;
        private string AddressstrCity1;
        private string AddressstrCounty1;
        private string AddressstrPostCode1;
        private string AddressstrCountry1;
        private string AddressstrAssigned;
        private int AddressintUserID;
        private string AddressstrErrMsg;

        /// <summary>
        /// ClientID and AccountsID are copied into intClientID and intAccountsID unchanged.
        /// strSkinName goes straight to the skin setting, so a name the skin engine does not know
        /// is not caught here.
        /// </summary>
        public frm_Settings(int ClientID, int AccountsID, string strSkinName)
        {
            // This must run first because it creates the controls. Until then, fields such as
            // btn_Import and label7 are null, and the lines below would throw
            // NullReferenceException.
            InitializeComponent();

            // The style is set to Skin before the skin name because the look-and-feel only applies
            // SkinName when its style is Skin. If the order or the style line were dropped, the
            // name passed in would have no visible effect.
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            // These IDs are stored as they are, with no range or zero check. For example, new
            // frm_Settings(12, 7, skin) leaves intClientID at 12 and intAccountsID at 7.
            intClientID = ClientID;
            intAccountsID = AccountsID;

            // The string == comparison is ordinal and case-sensitive, so only the exact value
            // "Yes" switches the form to view-only. Values such as "yes", "YES" or null leave it
            // editable.
            if (BriteRel.CheckOut == "Yes")
            {
                // MakeReadOnly receives the whole form. The three lines after it then change
                // specific buttons: Import is disabled, OK is hidden, and Cancel becomes Close, so
                // the view-only form shows no button that would save.
                RelateFunctions.MakeReadOnly(this);
                btn_Import.Enabled = (false);
                btn_OK.Visible = (false);
                btn_Cancel.Text = ("Close");
            }

            // This check runs whether or not the view-only branch above ran, so both changes can
            // apply to the same form. It only rewrites the text of label5 and label7 and leaves
            // every other control as InitializeComponent set it.
            if(BriteRel.MELRILIXVersion) // Change Client Codes
            {
                label7.Text = "Alex Example";
                label5.Text = "Sam Sample";
            }
        }

        /// <summary>
        /// disposing is true when Dispose() is called directly and false from the finalizer. The
        /// components container is only freed in the first case, because managed objects should not
        /// be touched during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets a form that never created the container still dispose without a
            // NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed last, whatever the value of disposing, so that it
            // can free its own resources after this form has released the container.
            base.Dispose(disposing);
        }
    }
}
