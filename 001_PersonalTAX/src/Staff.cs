/*
 * Keeps one staff record in memory and moves it between these fields and the Staff table and its
 * lookup tables in SQL Server. A caller assigns Connection and ID (0 means a new record), then
 * calls FetchData, InsertData, UpdateData or DeleteData. FetchStaffMandatoryData instead loads
 * default values and required-field flags from StaffMandatory. All database methods share
 * objCommand, objReader, strSQL and objTransaction, and most of them close and reopen the one
 * connection. So an instance serves one call at a time, and some helpers rely on the connection an
 * earlier call left open. Failures are not thrown; the text goes to ErrorMsg, ErrorType becomes
 * System or Validation, and the method returns false, 0 or an empty value.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{

	public class Staff
	{

		/// <summary>
		/// Shared by every query method, and each method replaces it. By default a SqlConnection
		/// allows only one open reader at a time, so each method closes its reader before the next
		/// helper runs a command on the same connection.
		/// </summary>
		SqlDataReader objReader;
		SqlConnection objConnection;
		/// <summary>
		/// Scratch text for the statement being built. GetStaffName, GetID and IsStaffExists
		/// overwrite it, so FetchData and InsertData run their own statement before they call those
		/// helpers.
		/// </summary>
		string strSQL;
		SqlCommand objCommand;
		/// <summary>
		/// Holds the transaction opened by the latest write method. While it is pending, every
		/// command executed on the connection must carry it in its Transaction property, which is
		/// why the write methods create their command after beginning it.
		/// </summary>
		SqlTransaction objTransaction;
		/// <summary>
		/// Year-1 DateTime used as the 'no date' marker. InitDatabaseFields copies it into every
		/// date field, and AddDateParameter turns any year-1 value into database NULL.
		/// </summary>
		DateTime dtNull;
		DataTable tblEMailSettings;


		//Declare local variables for Database fields
		Image imgPhoto;
		string strPhotoFile;
		string strErrMsg;
		string strErrType;  //Warning (e.g. Violation of Unique index), System (i.e catch error voilations)

		/// <summary>
		/// Primary key of the loaded staff row; 0 stands for a record not yet saved. FetchData,
		/// UpdateData, DeleteData and the settings saves all act on the row with this ID, and
		/// InitDatabaseFields leaves it as it is.
		/// </summary>
		int intID;
		string strCode;
		string strName;
		int intAddrID;  //The StaffID field and AddressID field name should match
		int intAddrID1;  //The StaffID field and AddressID field name should match
		int intAddrID2; //The StaffID field and AlternativeAddressing field name should match
		int intOfficeID;
		int intDeptID;
		/// <summary>
		/// Compared with the exact strings 'Partner' and 'Manager' (case included) by
		/// ChangeStaffType and ResuffleStaffType to decide which reference columns to rewrite.
		/// </summary>
		string strStaffType;
		/// <summary>
		/// Staff ID of this staff's partner, or 0 when there is none. AddIntParameter writes 0
		/// rather than NULL, so the join in FetchGridData simply finds no partner row.
		/// </summary>
		int intPartnerID;
		int intManagerID;
		/// <summary>
		/// Filled by FetchData through GetStaffName rather than by a join, and never sent back to
		/// the database by InsertData or UpdateData.
		/// </summary>
		string strPartnerName;
		string strManagerName;
		int intGradeID;
		string strTitle;
		string strMailUserName;
		/// <summary>
		/// FetchData reads the mail user name and password, but InsertData and UpdateData do not
		/// include them in their column lists.
		/// </summary>
		string strMailUserPassword;
		string strPOPServer;
		short intPOPPort;
		string strSMTPServer;
		short intSMTPPort;
		string strAttachmentStore;
		bool boolAttachmentEnabled;
		bool boolAutoSendReceive;
		int intFrequency;
		string strShowNewMailAlart;
		string strMailTransfer;
		string strSMSSubscriberID;
		string strSMSSubscriberPwd;
		string strSMSCallBackNumber;
		/// <summary>
		/// Stored in the PTAXAccessGroup column of Staff; FetchData reads it, and InsertData and
		/// UpdateData write it back through the AccessGrp property.
		/// </summary>
		string strAccessGrp;
		string strKeepMail;
		string strPassword;
		string strSendMail;
		int intStatusID;
		/// <summary>
		/// Like every date field here, it starts as the year-1 marker, which the write methods
		/// store as NULL.
		/// </summary>
		DateTime dtTakeOnDate;
		DateTime dtLeavingDate;
		int intDefWIPID;
		int intDefNonChWIPID;
		string strDefWIPCode;
		string strDefNonChWIPCode;
		/// <summary>
		/// Only dblAccUnits is loaded from the database, as a default by FetchStaffMandatoryData;
		/// the numbered AccUnits fields change only through their properties.
		/// </summary>
		double dblAccUnits;
		double dblAccUnits1;
		double dblAccUnits2;
		double dblAccUnits3;
		double dblAccUnits4;
		double dblAccUnits5;
		double dblAccUnits6;
		double dblAccUnits7;
		string strUseWIPSetup;
		int intCostCentreID;
		string strCostCentreCode;
		string strCostCentreName;
		string strBudgetOn;
		double dblBudgetCh;
		double dblBudgetNonCh;
		string strUseGradeRate;
		DateTime dtRateDate;
		/// <summary>
		/// Rate1x, Desc1x and Cost1x form nine numbered slots with matching suffixes.
		/// FetchStaffMandatoryData loads them as defaults, and their required flags come from the
		/// Rate1xMandatory, Desc1xMandatory and Cost1xMandatory columns.
		/// </summary>
		double dblRate11;
		double dblRate12;
		double dblRate13;
		double dblRate14;
		double dblRate15;
		double dblRate16;
		double dblRate17;
		double dblRate18;
		double dblRate19;
		string strDesc11;
		string strDesc12;
		string strDesc13;
		string strDesc14;
		string strDesc15;
		string strDesc16;
		string strDesc17;
		string strDesc18;
		string strDesc19;
		double dblCost11;
		double dblCost12;
		double dblCost13;
		double dblCost14;
		double dblCost15;
		double dblCost16;
		double dblCost17;
		double dblCost18;
		double dblCost19;
		double dblMile1;
		double dblTran1;
		double dblRate21;
		double dblRate22;
		double dblRate23;
		double dblRate24;
		double dblRate25;
		double dblRate26;
		double dblRate27;
		double dblRate28;
		double dblRate29;
		string strDesc21;
		string strDesc22;
		string strDesc23;
		string strDesc24;
		string strDesc25;
		string strDesc26;
		string strDesc27;
		string strDesc28;
		string strDesc29;
		double dblCost21;
		double dblCost22;
		double dblCost23;
		double dblCost24;
		double dblCost25;
		double dblCost26;
		double dblCost27;
		double dblCost28;
		double dblCost29;
		double dblMile2;
		double dblTran2;
		string strQualification;
		string strQualificationDesc;
		DateTime dtDateOfBirth;
		int intMaritalStatusID;
		string strSpouseName;
		string strCategories;
		string strCategoriesDesc;
		string strOutOfOffice;
		DateTime dtOutOfOfficeUntil;
		int intAlternativeStaffID;
		string strOutOfOfficeMessage;
		/// <summary>
		/// Set by the caller. InsertData writes both CreatedBy and CreatedOn, and UpdateData leaves
		/// them unchanged and writes only the LastChanged pair.
		/// </summary>
		int intCreatedBy;
		DateTime dtCreatedOn;
		int intLastChangedBy;
		DateTime dtLastChangedOn;
		/// <summary>
		/// UI layout strings saved by the SaveSettings methods through AddNTextParameter, so an
		/// empty value is stored as NULL and reads back as an empty string.
		/// </summary>
		string strMenuSettings;
		string strSBarSettings;
		string strSBarStyle;
		string strGridSettings;
		string strAccessType;
		string strLogMachine;
		string strTaxLogMachine;
		int intDefItemTag;
		//SQL derived fiedls
		string strTitleDesc;
		/// <summary>
		/// These values come from columns FetchData selects from Staff and from the joined Address,
		/// Office, Department, StaffGrade, StaffStatus and MaritalStatus rows. The Addr2x, City2,
		/// County2, PostCode2 and Country2 fields hold the alternative address read through the
		/// second Address join.
		/// </summary>
		int intTitleID;
		string strFirstName;
		string strMiddleName;
		string strLastName;
		string strSuffix;
		int intSuffixID;
		string strGender;
		string strFormalSalutation;
		string strInformalsalutation;
		string strAddr11;
		string strAddr12;
		string strAddr13;
		string strAddr14;
		string strAddr21;
		string strAddr22;
		string strAddr23;
		string strAddr24;
		string strCity1;
		string strCounty1;
		string strPostCode1;
		string strCountry1;
		string strCity2;
		string strCounty2;
		string strPostCode2;
		string strCountry2;
		string strPhone1;
		string strPhone2;
		string strMobile1;
		string strMobile2;
		string strFax;
		string strEmail1;
		string strEmail2;
		string strWeb;
		string strOther1;
		string strOther2;
		string strOfficeDesc;
		string strDeptDesc;
		string strStaffGradeDesc;
		string strStaffStatusDesc;
		string strMaritalStatusDesc;
		/// <summary>
		/// Text flags copied from the sysadm and IsTaxUser columns of Staff and written back
		/// unchanged by InsertData and UpdateData through AddCharParameter, so a null becomes an
		/// empty string.
		/// </summary>
		string strsysadm;
		string strIsTaxUser;
		//Properties for mandatory fields
		bool boolTypeMandatory;
		/// <summary>
		/// Each flag turns true only when FetchStaffMandatoryData reads exactly 'Yes', after
		/// trimming, from its StaffMandatory column. InitDatabaseFields does not clear them, so
		/// they keep their last loaded values.
		/// </summary>
		bool boolDefWIPMandatory;
		bool boolDefNonChWIPMandatory;
		bool boolDefCostCentreMandatory;
		bool boolBudgetOnMandatory;
		bool boolBudgetChMandatory;
		bool boolBudgetNonChMandatory;
		bool boolAccUnitsMandatory;
		bool boolAddr1Mandatory;
		bool boolAddr2Mandatory;
		bool boolAddr3Mandatory;
		bool boolAddr4Mandatory;
		bool boolCityMandatory;
		bool boolCountyMandatory;
		bool boolPostCodeMandatory;
		bool boolCountryMandatory;
		bool boolAddr21Mandatory;
		bool boolAddr22Mandatory;
		bool boolAddr23Mandatory;
		bool boolAddr24Mandatory;
		bool boolCity2Mandatory;
		bool boolCounty2Mandatory;
		bool boolPostCode2Mandatory;
		bool boolCountry2Mandatory;
		bool boolPhoneMandatory;
		bool boolMobileMandatory;
		bool boolFaxMandatory;
		bool boolEMailMandatory;
		bool boolWebMandatory;
		bool boolOfficeMandatory;
		bool boolDeptMandatory;
		bool boolGradeMandatory;
		bool boolStatusMandatory;
		bool boolTitleMandatory;
		bool boolTakeOnDateMandatory;
		bool boolLeavingMandatory;
		/// <summary>
		/// The names differ from the source columns: Cost1xMandatory feeds boolCostRate1x,
		/// Rate1xMandatory feeds boolChargeOutRate1x and Desc1xMandatory feeds boolRateDesc1x,
		/// while Addr11 to Addr14Mandatory feed boolAddr1 to boolAddr4Mandatory.
		/// </summary>
		bool boolCostRate11Mandatory;
		bool boolCostRate12Mandatory;
		bool boolCostRate13Mandatory;
		bool boolCostRate14Mandatory;
		bool boolCostRate15Mandatory;
		bool boolCostRate16Mandatory;
		bool boolCostRate17Mandatory;
		bool boolCostRate18Mandatory;
		bool boolCostRate19Mandatory;
		bool boolChargeOutRate11Mandatory;
		bool boolChargeOutRate12Mandatory;
		bool boolChargeOutRate13Mandatory;
		bool boolChargeOutRate14Mandatory;
		bool boolChargeOutRate15Mandatory;
		bool boolChargeOutRate16Mandatory;
		bool boolChargeOutRate17Mandatory;
		bool boolChargeOutRate18Mandatory;
		bool boolChargeOutRate19Mandatory;
		bool boolRateDesc11Mandatory;
		bool boolRateDesc12Mandatory;
		bool boolRateDesc13Mandatory;
		bool boolRateDesc14Mandatory;
		bool boolRateDesc15Mandatory;
		bool boolRateDesc16Mandatory;
		bool boolRateDesc17Mandatory;
		bool boolRateDesc18Mandatory;
		bool boolRateDesc19Mandatory;
		bool boolMileageRate1Mandatory;
		bool boolTransferRate1Mandatory;

		public int intFilterID;   //Reference for Partnerwise, Managerwise, Deptwise and Officewise

		/// <summary>
		/// Resets the record fields so that a new or reused instance carries nothing from an
		/// earlier staff. Strings become empty rather than null, numbers 0, dates the year-1 marker
		/// and the photo null. intID, the mandatory flags, intFilterID, the connection and the
		/// shared command fields are left untouched. FetchStaffMandatoryData calls this first, but
		/// FetchData does not, so call it before FetchData when a NULL column must not inherit an
		/// earlier value.
		/// </summary>
		public void InitDatabaseFields()
		{
			int INIT_INT = 0;
			// dtNull is year 1 either way, because its default value equals new DateTime(1, 1, 1).
			// Every date reset here therefore makes AddDateParameter send NULL.
			DateTime INIT_DATE = dtNull;
			// Starting strings as empty means Trim and Length calls on them cannot throw until a
			// caller assigns null through a property.
			string INIT_STRING = "";
			double INIT_DOUBLE = 0;

		
			imgPhoto = null;
			strPhotoFile = INIT_STRING;
			strErrMsg = INIT_STRING;
			strErrType = INIT_STRING;

			strCode = INIT_STRING;
			strName = INIT_STRING;
			intAddrID = INIT_INT;
			intAddrID1 = INIT_INT;
			intAddrID2 = INIT_INT;
			intOfficeID = INIT_INT;
			intDeptID = INIT_INT;
			strStaffType = INIT_STRING;
			intPartnerID = INIT_INT;
			intManagerID = INIT_INT;
			strPartnerName = INIT_STRING;
			strManagerName = INIT_STRING;
			intGradeID = INIT_INT;
			strTitle = INIT_STRING;
			strEmail1 = INIT_STRING;
			strMailUserName = INIT_STRING;
			strMailUserPassword = INIT_STRING;
			strPOPServer = INIT_STRING;
			intPOPPort = 0;
			strSMTPServer = INIT_STRING;
			intSMTPPort = 0;
			strAttachmentStore = INIT_STRING;
			boolAttachmentEnabled = false;
			boolAutoSendReceive = false;
			intFrequency = INIT_INT;
			// The one non-empty default: the mail alert setting starts as 'No'.
			strShowNewMailAlart = "No";
			strMailTransfer = INIT_STRING;
			strSMSSubscriberID = INIT_STRING;
			strSMSSubscriberPwd = INIT_STRING;
			strSMSCallBackNumber = INIT_STRING;
			strKeepMail = INIT_STRING;
			strAccessGrp = INIT_STRING;
			strPassword = INIT_STRING;
			strSendMail = INIT_STRING;

			strMenuSettings = INIT_STRING;
			strSBarSettings = INIT_STRING;
			strSBarStyle = INIT_STRING;
			strGridSettings = INIT_STRING;
			strAccessType = INIT_STRING;
			strLogMachine = INIT_STRING;
			strTaxLogMachine = INIT_STRING;
			intDefItemTag = INIT_INT;
			intStatusID = INIT_INT;
			dtTakeOnDate = INIT_DATE;
			dtLeavingDate = INIT_DATE;
			intDefWIPID = INIT_INT;
			intDefNonChWIPID = INIT_INT;
			strDefWIPCode = INIT_STRING;
			strDefNonChWIPCode = INIT_STRING;
			dblAccUnits = INIT_DOUBLE;
			dblAccUnits1 = INIT_DOUBLE;
			dblAccUnits2 = INIT_DOUBLE;
			dblAccUnits3 = INIT_DOUBLE;
			dblAccUnits4 = INIT_DOUBLE;
			dblAccUnits5 = INIT_DOUBLE;
			dblAccUnits6 = INIT_DOUBLE;
			dblAccUnits7 = INIT_DOUBLE;
			strUseWIPSetup = INIT_STRING;
			intCostCentreID = INIT_INT;
			strCostCentreCode = INIT_STRING;
			strCostCentreName = INIT_STRING;
			strBudgetOn = INIT_STRING;
			dblBudgetCh = INIT_DOUBLE;
			dblBudgetNonCh = INIT_DOUBLE;
			strUseGradeRate = INIT_STRING;
			dtRateDate = INIT_DATE;
			dblRate11 = INIT_DOUBLE;
			dblRate12 = INIT_DOUBLE;
			dblRate13 = INIT_DOUBLE;
			dblRate14 = INIT_DOUBLE;
			dblRate15 = INIT_DOUBLE;
			dblRate16 = INIT_DOUBLE;
			dblRate17 = INIT_DOUBLE;
			dblRate18 = INIT_DOUBLE;
			dblRate19 = INIT_DOUBLE;
			strDesc11 = INIT_STRING;
			strDesc12 = INIT_STRING;
			strDesc13 = INIT_STRING;
			strDesc14 = INIT_STRING;
			strDesc15 = INIT_STRING;
			strDesc16 = INIT_STRING;
			strDesc17 = INIT_STRING;
			strDesc18 = INIT_STRING;
			strDesc19 = INIT_STRING;
			dblCost11 = INIT_DOUBLE;
			dblCost12 = INIT_DOUBLE;
			dblCost13 = INIT_DOUBLE;
			dblCost14 = INIT_DOUBLE;
			dblCost15 = INIT_DOUBLE;
			dblCost16 = INIT_DOUBLE;
			dblCost17 = INIT_DOUBLE;
			dblCost18 = INIT_DOUBLE;
			dblCost19 = INIT_DOUBLE;
			dblMile1 = INIT_DOUBLE;
			dblTran1 = INIT_DOUBLE;
			dblRate21 = INIT_DOUBLE;
			dblRate22 = INIT_DOUBLE;
			dblRate23 = INIT_DOUBLE;
			dblRate24 = INIT_DOUBLE;
			dblRate25 = INIT_DOUBLE;
			dblRate26 = INIT_DOUBLE;
			dblRate27 = INIT_DOUBLE;
			dblRate28 = INIT_DOUBLE;
			dblRate29 = INIT_DOUBLE;
			strDesc21 = INIT_STRING;
			strDesc22 = INIT_STRING;
			strDesc23 = INIT_STRING;
			strDesc24 = INIT_STRING;
			strDesc25 = INIT_STRING;
			strDesc26 = INIT_STRING;
			strDesc27 = INIT_STRING;
			strDesc28 = INIT_STRING;
			strDesc29 = INIT_STRING;
			dblCost21 = INIT_DOUBLE;
			dblCost22 = INIT_DOUBLE;
			dblCost23 = INIT_DOUBLE;
			dblCost24 = INIT_DOUBLE;
			dblCost25 = INIT_DOUBLE;
			dblCost26 = INIT_DOUBLE;
			dblCost27 = INIT_DOUBLE;
			dblCost28 = INIT_DOUBLE;
			dblCost29 = INIT_DOUBLE;
			dblMile2 = INIT_DOUBLE;
			dblTran2 = INIT_DOUBLE;
			strQualification = INIT_STRING;
			strQualificationDesc = INIT_STRING;
			dtDateOfBirth = INIT_DATE;
			intMaritalStatusID = INIT_INT;
			strSpouseName = INIT_STRING;
			strCategories = INIT_STRING;
			strCategoriesDesc = INIT_STRING;
			strOutOfOffice = INIT_STRING;
			dtOutOfOfficeUntil = INIT_DATE;
			intAlternativeStaffID = INIT_INT;
			strOutOfOfficeMessage = INIT_STRING;
			intCreatedBy = INIT_INT;
			dtCreatedOn = INIT_DATE;
			intLastChangedBy = INIT_INT;
			dtLastChangedOn = INIT_DATE;
			strTitleDesc = INIT_STRING;
			intTitleID = INIT_INT;
			strFirstName = INIT_STRING;
			strMiddleName = INIT_STRING;
			strLastName = INIT_STRING;
			strSuffix = INIT_STRING;
			intSuffixID = INIT_INT;
			strGender = INIT_STRING;
			strFormalSalutation = INIT_STRING;
			strInformalsalutation = INIT_STRING;

			strAddr11 = INIT_STRING;
			strAddr12 = INIT_STRING;
			strAddr13 = INIT_STRING;
			strAddr14 = INIT_STRING;
			strAddr21 = INIT_STRING;
			strAddr22 = INIT_STRING;
			strAddr23 = INIT_STRING;
			strAddr24 = INIT_STRING;
			strCity1 = INIT_STRING;
			strCounty1 = INIT_STRING;
			strPostCode1 = INIT_STRING;
			strCountry1 = INIT_STRING;
			strCity2 = INIT_STRING;
			strCounty2 = INIT_STRING;
			strPostCode2 = INIT_STRING;
			strCountry2 = INIT_STRING;
			strPhone1 = INIT_STRING;
			strPhone2 = INIT_STRING;
			strMobile1 = INIT_STRING;
			strMobile2 = INIT_STRING;
			strFax = INIT_STRING;
			strEmail2 = INIT_STRING;
			strWeb = INIT_STRING;
			strOther1 = INIT_STRING;
			strOther2 = INIT_STRING;
			strOfficeDesc = INIT_STRING;
			strDeptDesc = INIT_STRING;
			strStaffGradeDesc = INIT_STRING;
			strStaffStatusDesc = INIT_STRING;
			strMaritalStatusDesc = INIT_STRING;
			strsysadm = INIT_STRING;
			strIsTaxUser = INIT_STRING;
		
		}

		public DataTable EMailSettings
		{
			get { return tblEMailSettings; }
		}

		public string ErrorMsg
		{
			get 
			{
				return strErrMsg; 
			}
			set
			{
				strErrMsg = value;
			}
		}

		public string ErrorType
		{
			get 
			{
				return strErrType; 
			}
			set
			{
				strErrType = value;
			}
		}

		public string IsTaxUser
		{
			get{return strIsTaxUser;}
			set{strIsTaxUser = value;}
		}

		public string SysAdm
		{
			get{return strsysadm;}
			set{strsysadm = value;}
		}


		public Image Photo
		{ 
			get 
			{
				return imgPhoto; 
			}
			set
			{
				imgPhoto = value;
			}
		}

		public string PhotoFile
		{ 
			get 
			{
				return strPhotoFile; 
			}
			set
			{
				strPhotoFile = value;
			}
		}

		public int ID
		{
			get 
			{
				return intID; 
			}
			set
			{
				intID = value;
			}
		}

		public string Code
		{
			get 
			{
				return strCode; 
			}
			set
			{
				strCode = value;
			}
		}

		public string Name
		{
			get 
			{
				return strName; 
			}
			set
			{
				strName = value;
			}
		}

		public int AddrID
		{
			get 
			{
				return intAddrID; 
			}
			set
			{
				intAddrID = value;
			}
		}

		public int AddrID1
		{
			get 
			{
				return intAddrID1; 
			}
			set
			{
				intAddrID1 = value;
			}
		}

		public int AddrID2
		{
			get 
			{
				return intAddrID2; 
			}
			set
			{
				intAddrID2 = value;
			}
		}

		public int OfficeID
		{
			get 
			{
				return intOfficeID; 
			}
			set
			{
				intOfficeID = value;
			}
		}

		public int DeptID
		{
			get 
			{
				return intDeptID; 
			}
			set
			{
				intDeptID = value;
			}
		}

		public string StaffType
		{
			get 
			{
				return strStaffType; 
			}
			set
			{
				strStaffType = value;
			}
		}

		public int PartnerID
		{
			get 
			{
				return intPartnerID; 
			}
			set
			{
				intPartnerID = value;
			}
		}

		public int ManagerID
		{
			get 
			{
				return intManagerID; 
			}
			set
			{
				intManagerID = value;
			}
		}

		public string PartnerName
		{
			get 
			{
				return strPartnerName; 
			}
			set
			{
				strPartnerName = value;
			}
		}

		public string ManagerName
		{
			get 
			{
				return strManagerName; 
			}
			set
			{
				strManagerName = value;
			}
		}

		public int GradeID
		{
			get 
			{
				return intGradeID; 
			}
			set
			{
				intGradeID = value;
			}
		}

		public string Title
		{
			get 
			{
				return strTitle; 
			}
			set
			{
				strTitle = value;
			}
		}

		public string MenuSettings
		{
			get 
			{
				return strMenuSettings; 
			}
			set
			{
				strMenuSettings = value;
			}
		}

		public string SBarSettings
		{
			get 
			{
				return strSBarSettings; 
			}
			set
			{
				strSBarSettings = value;
			}
		}

		public string SBarStyle
		{
			get 
			{
				return strSBarStyle; 
			}
			set
			{
				strSBarStyle = value;
			}
		}

		public string GridSettings
		{
			get 
			{
				return strGridSettings; 
			}
			set
			{
				strGridSettings = value;
			}
		}

		public string AccessType
		{
			get 
			{
				return strAccessType; 
			}
			set
			{
				strAccessType = value;
			}
		}

		public string LogMachine
		{
			get 
			{
				return strLogMachine; 
			}
			set
			{
				strLogMachine = value;
			}
		}

		
		public string TaxLogMachine
		{
			get 
			{
				return strTaxLogMachine; 
			}
			set
			{
				strTaxLogMachine = value;
			}
		}

		public int DefItemTag
		{
			get 
			{
				return intDefItemTag; 
			}
			set
			{
				intDefItemTag = value;
			}
		}

		public string MailUserName
		{
			get 
			{
				return strMailUserName; 
			}
			set
			{
				strMailUserName = value;
			}
		}
	

		public string MailUserPassword
		{
			get 
			{
				return strMailUserPassword; 
			}
			set
			{
				strMailUserPassword = value;
			}
		}
	

		public string POPServer
		{
			get 
			{
				return strPOPServer; 
			}
			set
			{
				strPOPServer = value;
			}
		}
	

		/// <summary>
		/// Ports are held as short, so the values these properties can carry top out at 32767.
		/// </summary>
		public short POPPort
		{
			get 
			{
				return intPOPPort; 
			}
			set
			{
				intPOPPort = value;
			}
		}
	

		public string SMTPServer
		{
			get 
			{
				return strSMTPServer; 
			}
			set
			{
				strSMTPServer = value;
			}
		}
	

		public short SMTPPort
		{
			get 
			{
				return intSMTPPort; 
			}
			set
			{
				intSMTPPort = value;
			}
		}
	

		public string AttachmentStore
		{
			get 
			{
				return strAttachmentStore; 
			}
			set
			{
				strAttachmentStore = value;
			}
		}
	

		public bool AttachmentEnabled
		{
			get 
			{
				return boolAttachmentEnabled; 
			}
		}
	

		public bool AutoSendReceive
		{
			get 
			{
				return boolAutoSendReceive; 
			}
			set
			{
				boolAutoSendReceive = value;
			}
		}
	

		public int Frequency
		{
			get 
			{
				return intFrequency; 
			}
			set
			{
				intFrequency = value;
			}
		}
	

		public string ShowNewMailAlart
		{
			get 
			{
				return strShowNewMailAlart; 
			}
			set
			{
				strShowNewMailAlart = value;
			}
		}
	

		public string MailTransfer
		{
			get 
			{
				return strMailTransfer; 
			}
			set
			{
				strMailTransfer = value;
			}
		}
	

		public string SMSSubscriberID
		{
			get 
			{
				return strSMSSubscriberID; 
			}
			set
			{
				strSMSSubscriberID = value;
			}
		}
	

		public string SMSSubscriberPwd
		{
			get 
			{
				return strSMSSubscriberPwd; 
			}
			set
			{
				strSMSSubscriberPwd = value;
			}
		}
	

		public string SMSCallBackNumber
		{
			get 
			{
				return strSMSCallBackNumber; 
			}
			set
			{
				strSMSCallBackNumber = value;
			}
		}
	

		public string AccessGrp
		{
			get 
			{
				return strAccessGrp; 
			}
			set
			{
				strAccessGrp = value;
			}
		}
	

	

		public string KeepMail
		{
			get 
			{
				return strKeepMail; 
			}
			set
			{
				strKeepMail = value;
			}
		}
	

		public string Password
		{
			get 
			{
				return strPassword; 
			}
			set
			{
				strPassword = value;
			}
		}
	

		public string SendMail
		{
			get 
			{
				return strSendMail; 
			}
			set
			{
				strSendMail = value;
			}
		}
	

		public int StatusID
		{
			get 
			{
				return intStatusID; 
			}
			set
			{
				intStatusID = value;
			}
		}

		public DateTime TakeOnDate
		{
			get 
			{
				return dtTakeOnDate; 
			}
			set
			{
				dtTakeOnDate = value;
			}
		}

		public DateTime LeavingDate
		{
			get 
			{
				return dtLeavingDate; 
			}
			set
			{
				dtLeavingDate = value;
			}
		}

		public int DefWIPID
		{
			get 
			{
				return intDefWIPID; 
			}
			set
			{
				intDefWIPID = value;
			}
		}
	
		public int DefNonChWIPID
		{
			get 
			{
				return intDefNonChWIPID; 
			}
			set
			{
				intDefNonChWIPID = value;
			}
		}
	

		public string DefWIPCode
		{
			get 
			{
				return strDefWIPCode; 
			}
			set
			{
				strDefWIPCode = value;
			}
		}

		public string DefNonChWIPCode
		{
			get 
			{
				return strDefNonChWIPCode; 
			}
			set
			{
				strDefNonChWIPCode = value;
			}
		}
	

		public double AccUnits
		{
			get 
			{
				return dblAccUnits; 
			}
			set
			{
				dblAccUnits = value;
			}
		}

		public double AccUnits1
		{
			get 
			{
				return dblAccUnits1; 
			}
			set
			{
				dblAccUnits1 = value;
			}
		}
	
		public double AccUnits2
		{
			get 
			{
				return dblAccUnits2; 
			}
			set
			{
				dblAccUnits2 = value;
			}
		}
	
		public double AccUnits3
		{
			get 
			{
				return dblAccUnits3; 
			}
			set
			{
				dblAccUnits3 = value;
			}
		}
	
		public double AccUnits4
		{
			get 
			{
				return dblAccUnits4; 
			}
			set
			{
				dblAccUnits4 = value;
			}
		}
	
		public double AccUnits5
		{
			get 
			{
				return dblAccUnits5; 
			}
			set
			{
				dblAccUnits5 = value;
			}
		}
	
		public double AccUnits6
		{
			get 
			{
				return dblAccUnits6; 
			}
			set
			{
				dblAccUnits6 = value;
			}
		}
	
		public double AccUnits7
		{
			get 
			{
				return dblAccUnits7; 
			}
			set
			{
				dblAccUnits7 = value;
			}
		}
	

		public string UseWIPSetup
		{
			get 
			{
				return strUseWIPSetup; 
			}
			set
			{
				strUseWIPSetup = value;
			}
		}

		public int CostCentreID
		{
			get 
			{
				return intCostCentreID; 
			}
			set
			{
				intCostCentreID = value;
			}
		}

		public string CostCentreCode
		{
			get 
			{
				return strCostCentreCode; 
			}
			set
			{
				strCostCentreCode = value;
			}
		}

		public string CostCentreName
		{
			get 
			{
				return strCostCentreName; 
			}
			set
			{
				strCostCentreName = value;
			}
		}

		public string BudgetOn
		{
			get 
			{
				return strBudgetOn; 
			}
			set
			{
				strBudgetOn = value;
			}
		}

		public double BudgetCh
		{
			get 
			{
				return dblBudgetCh; 
			}
			set
			{
				dblBudgetCh = value;
			}
		}

		public double BudgetNonCh
		{
			get 
			{
				return dblBudgetNonCh; 
			}
			set
			{
				dblBudgetNonCh = value;
			}
		}

		public string UseGradeRate
		{
			get 
			{
				return strUseGradeRate; 
			}
			set
			{
				strUseGradeRate = value;
			}
		}

		public DateTime RateDate
		{
			get 
			{
				return dtRateDate; 
			}
			set
			{
				dtRateDate = value;
			}
		}

		public double Rate11
		{
			get 
			{
				return dblRate11; 
			}
			set
			{
				dblRate11 = value;
			}
		}

		public double Rate12
		{
			get 
			{
				return dblRate12; 
			}
			set
			{
				dblRate12 = value;
			}
		}

		public double Rate13
		{
			get 
			{
				return dblRate13; 
			}
			set
			{
				dblRate13 = value;
			}
		}

		public double Rate14
		{
			get 
			{
				return dblRate14; 
			}
			set
			{
				dblRate14 = value;
			}
		}

		public double Rate15
		{
			get 
			{
				return dblRate15; 
			}
			set
			{
				dblRate15 = value;
			}
		}

		public double Rate16
		{
			get 
			{
				return dblRate16; 
			}
			set
			{
				dblRate16 = value;
			}
		}

		public double Rate17
		{
			get 
			{
				return dblRate17; 
			}
			set
			{
				dblRate17 = value;
			}
		}

		public double Rate18
		{
			get 
			{
				return dblRate18; 
			}
			set
			{
				dblRate18 = value;
			}
		}

		public double Rate19
		{
			get 
			{
				return dblRate19; 
			}
			set
			{
				dblRate19 = value;
			}
		}

		public string Desc11
		{
			get 
			{
				return strDesc11; 
			}
			set
			{
				strDesc11 = value;
			}
		}
		
		public string Desc12
		{
			get 
			{
				return strDesc12; 
			}
			set
			{
				strDesc12 = value;
			}
		}

		public string Desc13
		{
			get 
			{
				return strDesc13; 
			}
			set
			{
				strDesc13 = value;
			}
		}

		public string Desc14
		{
			get 
			{
				return strDesc14; 
			}
			set
			{
				strDesc14 = value;
			}
		}

		public string Desc15
		{
			get 
			{
				return strDesc15; 
			}
			set
			{
				strDesc15 = value;
			}
		}

		public string Desc16
		{
			get 
			{
				return strDesc16; 
			}
			set
			{
				strDesc16 = value;
			}
		}

		public string Desc17
		{
			get 
			{
				return strDesc17; 
			}
			set
			{
				strDesc17 = value;
			}
		}

		public string Desc18
		{
			get 
			{
				return strDesc18; 
			}
			set
			{
				strDesc18 = value;
			}
		}

		public string Desc19
		{
			get 
			{
				return strDesc19; 
			}
			set
			{
				strDesc19 = value;
			}
		}

		public double Cost11
		{
			get 
			{
				return dblCost11; 
			}
			set
			{
				dblCost11 = value;
			}
		}
	
		public double Cost12
		{
			get 
			{
				return dblCost12; 
			}
			set
			{
				dblCost12 = value;
			}
		}
	
		public double Cost13
		{
			get 
			{
				return dblCost13; 
			}
			set
			{
				dblCost13 = value;
			}
		}
	
		public double Cost14
		{
			get 
			{
				return dblCost14; 
			}
			set
			{
				dblCost14 = value;
			}
		}
	
		public double Cost15
		{
			get 
			{
				return dblCost15; 
			}
			set
			{
				dblCost15 = value;
			}
		}
	
		public double Cost16
		{
			get 
			{
				return dblCost16; 
			}
			set
			{
				dblCost16 = value;
			}
		}
	
		public double Cost17
		{
			get 
			{
				return dblCost17; 
			}
			set
			{
				dblCost17 = value;
			}
		}
	
		public double Cost18
		{
			get 
			{
				return dblCost18; 
			}
			set
			{
				dblCost18 = value;
			}
		}
	
		public double Cost19
		{
			get 
			{
				return dblCost19; 
			}
			set
			{
				dblCost19 = value;
			}
		}
	
		public double Mile1
		{
			get 
			{
				return dblMile1; 
			}
			set
			{
				dblMile1 = value;
			}
		}
	
		public double Tran1
		{
			get 
			{
				return dblTran1; 
			}
			set
			{
				dblTran1 = value;
			}
		}

		public double Rate21
		{
			get 
			{
				return dblRate21; 
			}
			set
			{
				dblRate21 = value;
			}
		}

		public double Rate22
		{
			get 
			{
				return dblRate22; 
			}
			set
			{
				dblRate22 = value;
			}
		}

		public double Rate23
		{
			get 
			{
				return dblRate23; 
			}
			set
			{
				dblRate23 = value;
			}
		}

		public double Rate24
		{
			get 
			{
				return dblRate24; 
			}
			set
			{
				dblRate24 = value;
			}
		}

		public double Rate25
		{
			get 
			{
				return dblRate25; 
			}
			set
			{
				dblRate25 = value;
			}
		}

		public double Rate26
		{
			get 
			{
				return dblRate26; 
			}
			set
			{
				dblRate26 = value;
			}
		}

		public double Rate27
		{
			get 
			{
				return dblRate27; 
			}
			set
			{
				dblRate27 = value;
			}
		}

		public double Rate28
		{
			get 
			{
				return dblRate28; 
			}
			set
			{
				dblRate28 = value;
			}
		}

		public double Rate29
		{
			get 
			{
				return dblRate29; 
			}
			set
			{
				dblRate29 = value;
			}
		}

		public string Desc21
		{
			get 
			{
				return strDesc21; 
			}
			set
			{
				strDesc21 = value;
			}
		}
		
		public string Desc22
		{
			get 
			{
				return strDesc22; 
			}
			set
			{
				strDesc22 = value;
			}
		}

		public string Desc23
		{
			get 
			{
				return strDesc23; 
			}
			set
			{
				strDesc23 = value;
			}
		}

		public string Desc24
		{
			get 
			{
				return strDesc24; 
			}
			set
			{
				strDesc24 = value;
			}
		}

		public string Desc25
		{
			get 
			{
				return strDesc25; 
			}
			set
			{
				strDesc25 = value;
			}
		}

		public string Desc26
		{
			get 
			{
				return strDesc26; 
			}
			set
			{
				strDesc26 = value;
			}
		}

		public string Desc27
		{
			get 
			{
				return strDesc27; 
			}
			set
			{
				strDesc27 = value;
			}
		}

		public string Desc28
		{
			get 
			{
				return strDesc28; 
			}
			set
			{
				strDesc28 = value;
			}
		}

		public string Desc29
		{
			get 
			{
				return strDesc29; 
			}
			set
			{
				strDesc29 = value;
			}
		}

		public double Cost21
		{
			get 
			{
				return dblCost21; 
			}
			set
			{
				dblCost21 = value;
			}
		}
	
		public double Cost22
		{
			get 
			{
				return dblCost22; 
			}
			set
			{
				dblCost22 = value;
			}
		}
	
		public double Cost23
		{
			get 
			{
				return dblCost23; 
			}
			set
			{
				dblCost23 = value;
			}
		}
	
		public double Cost24
		{
			get 
			{
				return dblCost24; 
			}
			set
			{
				dblCost24 = value;
			}
		}
	
		public double Cost25
		{
			get 
			{
				return dblCost25; 
			}
			set
			{
				dblCost25 = value;
			}
		}
	
		public double Cost26
		{
			get 
			{
				return dblCost26; 
			}
			set
			{
				dblCost26 = value;
			}
		}
	
		public double Cost27
		{
			get 
			{
				return dblCost27; 
			}
			set
			{
				dblCost27 = value;
			}
		}
	
		public double Cost28
		{
			get 
			{
				return dblCost28; 
			}
			set
			{
				dblCost28 = value;
			}
		}
	
		public double Cost29
		{
			get 
			{
				return dblCost29; 
			}
			set
			{
				dblCost29 = value;
			}
		}
	
		public double Mile2
		{
			get 
			{
				return dblMile2; 
			}
			set
			{
				dblMile2 = value;
			}
		}
	
		public double Tran2
		{
			get 
			{
				return dblTran2; 
			}
			set
			{
				dblTran2 = value;
			}
		}


		public string Qualification
		{
			get 
			{
				return strQualification; 
			}
			set
			{
				strQualification = value;
			}
		}
	

		public string QualificationDesc
		{
			get 
			{
				return strQualificationDesc; 
			}
			set
			{
				strQualificationDesc = value;
			}
		}
	

		public DateTime DateOfBirth
		{
			get 
			{
				return dtDateOfBirth; 
			}
			set
			{
				dtDateOfBirth = value;
			}
		}
	

		public int MaritalStatusID
		{
			get 
			{
				return intMaritalStatusID; 
			}
			set
			{
				intMaritalStatusID = value;
			}
		}
	

		public string SpouseName
		{
			get 
			{
				return strSpouseName; 
			}
			set
			{
				strSpouseName = value;
			}
		}
	

		public string Categories
		{
			get 
			{
				return strCategories; 
			}
			set
			{
				strCategories = value;
			}
		}
	

		public string CategoriesDesc
		{
			get 
			{
				return strCategoriesDesc; 
			}
			set
			{
				strCategoriesDesc = value;
			}
		}
	

		public string OutOfOffice
		{
			get 
			{
				return strOutOfOffice; 
			}
			set
			{
				strOutOfOffice = value;
			}
		}
	

		public DateTime OutOfOfficeUntil
		{
			get 
			{
				return dtOutOfOfficeUntil; 
			}
			set
			{
				dtOutOfOfficeUntil = value;
			}
		}
	

		public int AlternativeStaffID
		{
			get 
			{
				return intAlternativeStaffID; 
			}
			set
			{
				intAlternativeStaffID = value;
			}
		}
	

		public string OutOfOfficeMessage
		{
			get 
			{
				return strOutOfOfficeMessage; 
			}
			set
			{
				strOutOfOfficeMessage = value;
			}
		}
	

		public int CreatedBy
		{
			get 
			{
				return intCreatedBy; 
			}
			set
			{
				intCreatedBy = value;
			}
		}
	

		public DateTime CreatedOn
		{
			get 
			{
				return dtCreatedOn; 
			}
			set
			{
				dtCreatedOn = value;
			}
		}
	

		public int LastChangedBy
		{
			get 
			{
				return intLastChangedBy; 
			}
			set
			{
				intLastChangedBy = value;
			}
		}
	

		public DateTime LastChangedOn
		{
			get 
			{
				return dtLastChangedOn; 
			}
			set
			{
				dtLastChangedOn = value;
			}
		}
	

		//SQL field properties
		public int TitleID
		{
			get 
			{
				return intTitleID; 
			}
			set
			{
				intTitleID = value;
			}
		}
	

		public string TitleDesc
		{
			get 
			{
				return strTitleDesc; 
			}
			set
			{
				strTitleDesc = value;
			}
		}
	

		public string FirstName
		{
			get 
			{
				return strFirstName; 
			}
			set
			{
				strFirstName = value;
			}
		}
	

		public string MiddleName
		{
			get 
			{
				return strMiddleName; 
			}
			set
			{
				strMiddleName = value;
			}
		}
	

		public string LastName
		{
			get 
			{
				return strLastName; 
			}
			set
			{
				strLastName = value;
			}
		}
	

		public int SuffixID
		{
			get 
			{
				return intSuffixID; 
			}
			set
			{
				intSuffixID = value;
			}
		}

		public string Suffix
		{
			get 
			{
				return strSuffix; 
			}
			set
			{
				strSuffix = value;
			}
		}
	

		public string Gender
		{
			get 
			{
				return strGender; 
			}
			set
			{
				strGender = value;
			}
		}
	

		public string FormalSalutation
		{
			get 
			{
				return strFormalSalutation; 
			}
			set
			{
				strFormalSalutation = value;
			}
		}
	

		public string InformalSalutation
		{
			get 
			{
				return strInformalsalutation; 
			}
			set
			{
				strInformalsalutation = value;
			}
		}

		/// <summary>
		/// Address lines are display values taken from the joined Address rows. InsertData and
		/// UpdateData store only AddrID1 in Staff, so changing these properties does not update the
		/// Address table through this class.
		/// </summary>
		public string Addr11
		{
			get 
			{
				return strAddr11; 
			}
			set
			{
				strAddr11 = value;
			}
		}

		public string Addr12
		{
			get 
			{
				return strAddr12; 
			}
			set
			{
				strAddr12 = value;
			}
		}

		public string Addr13
		{
			get 
			{
				return strAddr13; 
			}
			set
			{
				strAddr13 = value;
			}
		}

		public string Addr14
		{
			get 
			{
				return strAddr14; 
			}
			set
			{
				strAddr14 = value;
			}
		}
	
		public string Addr21
		{
			get 
			{
				return strAddr21; 
			}
			set
			{
				strAddr21 = value;
			}
		}

		public string Addr22
		{
			get 
			{
				return strAddr22; 
			}
			set
			{
				strAddr22 = value;
			}
		}

		public string Addr23
		{
			get 
			{
				return strAddr23; 
			}
			set
			{
				strAddr23 = value;
			}
		}

		public string Addr24
		{
			get 
			{
				return strAddr24; 
			}
			set
			{
				strAddr24 = value;
			}
		}
	
		public string City1
		{
			get 
			{
				return strCity1; 
			}
			set
			{
				strCity1 = value;
			}
		}
	
		public string County1
		{
			get 
			{
				return strCounty1; 
			}
			set
			{
				strCounty1 = value;
			}
		}

		public string PostCode1
		{
			get 
			{
				return strPostCode1; 
			}
			set
			{
				strPostCode1 = value;
			}
		}
	
		public string Country1
		{
			get 
			{
				return strCountry1; 
			}
			set
			{
				strCountry1 = value;
			}
		}
	
		public string City2
		{
			get 
			{
				return strCity2; 
			}
			set
			{
				strCity2 = value;
			}
		}
	
		public string County2
		{
			get 
			{
				return strCounty2; 
			}
			set
			{
				strCounty2 = value;
			}
		}

		public string PostCode2
		{
			get 
			{
				return strPostCode2; 
			}
			set
			{
				strPostCode2 = value;
			}
		}
	
		public string Country2
		{
			get 
			{
				return strCountry2; 
			}
			set
			{
				strCountry2 = value;
			}
		}
	
		public string Phone1
		{
			get 
			{
				return strPhone1; 
			}
			set
			{
				strPhone1 = value;
			}
		}
	
		public string Phone2
		{
			get 
			{
				return strPhone2; 
			}
			set
			{
				strPhone2 = value;
			}
		}

		public string Mobile1
		{
			get 
			{
				return strMobile1; 
			}
			set
			{
				strMobile1 = value;
			}
		}

		public string Mobile2
		{
			get 
			{
				return strMobile2; 
			}
			set
			{
				strMobile2 = value;
			}
		}
	
		public string Fax
		{
			get 
			{
				return strFax; 
			}
			set
			{
				strFax = value;
			}
		}

		public string Email1
		{
			get 
			{
				return strEmail1; 
			}
			set
			{
				strEmail1 = value;
			}
		}

		public string Email2
		{
			get 
			{
				return strEmail2; 
			}
			set
			{
				strEmail2 = value;
			}
		}

		public string Web
		{
			get 
			{
				return strWeb; 
			}
			set
			{
				strWeb = value;
			}
		}
	
		public string Other1
		{
			get 
			{
				return strOther1; 
			}
			set
			{
				strOther1 = value;
			}
		}

		public string Other2
		{
			get 
			{
				return strOther2; 
			}
			set
			{
				strOther2 = value;
			}
		}

		/// <summary>
		/// Lookup descriptions filled from joins by FetchData and FetchStaffMandatoryData. No write
		/// method sends them back; change the matching ID property instead.
		/// </summary>
		public string OfficeDesc
		{
			get 
			{
				return strOfficeDesc; 
			}
			set
			{
				strOfficeDesc = value;
			}
		}

		public string DeptDesc
		{
			get 
			{
				return strDeptDesc; 
			}
			set
			{
				strDeptDesc = value;
			}
		}

		public string StaffGradeDesc
		{
			get 
			{
				return strStaffGradeDesc; 
			}
			set
			{
				strStaffGradeDesc = value;
			}
		}

		public string StaffStatusDesc
		{
			get 
			{
				return strStaffStatusDesc; 
			}
			set
			{
				strStaffStatusDesc = value;
			}
		}

		public string MaritalStatusDesc
		{
			get 
			{
				return strMaritalStatusDesc; 
			}
			set
			{
				strMaritalStatusDesc = value;
			}
		}


		//Properties for mandatory fields
		public bool IsTypeMandatory
		{
			// These getters are read-only; the flags change only inside FetchStaffMandatoryData.
			get 
			{
				return boolTypeMandatory; 
			}
		}


		public bool IsDefWIPMandatory
		{
			get 
			{
				return boolDefWIPMandatory; 
			}
		}
	

		public bool IsDefNonChWIPMandatory
		{
			get 
			{
				return boolDefNonChWIPMandatory; 
			}
		}
	

		public bool IsDefCostCentreMandatory
		{
			get 
			{
				return boolDefCostCentreMandatory; 
			}
		}
	

		public bool IsBudgetOnMandatory
		{
			get 
			{
				return boolBudgetOnMandatory; 
			}
		}
	

		public bool IsBudgetChMandatory
		{
			get 
			{
				return boolBudgetChMandatory; 
			}
		}
	

		public bool IsBudgetNonChMandatory
		{
			get 
			{
				return boolBudgetNonChMandatory; 
			}
		}
	

		public bool IsAccUnitsMandatory
		{
			get 
			{
				return boolAccUnitsMandatory; 
			}
		}
	

		public bool IsAddr1Mandatory
		{
			get 
			{
				return boolAddr1Mandatory; 
			}
		}
	

		public bool IsAddr2Mandatory
		{
			get 
			{
				return boolAddr2Mandatory; 
			}
		}
	

		public bool IsAddr3Mandatory
		{
			get 
			{
				return boolAddr3Mandatory; 
			}
		}
	

		public bool IsAddr4Mandatory
		{
			get 
			{
				return boolAddr4Mandatory; 
			}
		}
	

		public bool IsCityMandatory
		{
			get 
			{
				return boolCityMandatory; 
			}
		}
	

		public bool IsCountyMandatory
		{
			get 
			{
				return boolCountyMandatory; 
			}
		}
	

		public bool IsPostCodeMandatory
		{
			get 
			{
				return boolPostCodeMandatory; 
			}
		}
	

		public bool IsCountryMandatory
		{
			get 
			{
				return boolCountryMandatory; 
			}
		}
	

		public bool IsAddr21Mandatory
		{
			get 
			{
				return boolAddr21Mandatory; 
			}
		}
	

		public bool IsAddr22Mandatory
		{
			get 
			{
				return boolAddr22Mandatory; 
			}
		}
	

		public bool IsAddr23Mandatory
		{
			get 
			{
				return boolAddr23Mandatory; 
			}
		}
	

		public bool IsAddr24Mandatory
		{
			get 
			{
				return boolAddr24Mandatory; 
			}
		}
	

		public bool IsCity2Mandatory
		{
			get 
			{
				return boolCity2Mandatory; 
			}
		}
	

		public bool IsCounty2Mandatory
		{
			get 
			{
				return boolCounty2Mandatory; 
			}
		}
	

		public bool IsPostCode2Mandatory
		{
			get 
			{
				return boolPostCode2Mandatory; 
			}
		}
	

		public bool IsCountry2Mandatory
		{
			get 
			{
				return boolCountry2Mandatory; 
			}
		}
	

		public bool IsPhoneMandatory
		{
			get 
			{
				return boolPhoneMandatory; 
			}
		}
	

		public bool IsMobileMandatory
		{
			get 
			{
				return boolMobileMandatory; 
			}
		}
	

		public bool IsFaxMandatory
		{
			get 
			{
				return boolFaxMandatory; 
			}
		}
	

		public bool IsEMailMandatory
		{
			get 
			{
				return boolEMailMandatory; 
			}
		}
	

		public bool IsWebMandatory
		{
			get 
			{
				return boolWebMandatory; 
			}
		}
	

		public bool IsOfficeMandatory
		{
			get 
			{
				return boolOfficeMandatory; 
			}
		}
	

		public bool IsDeptMandatory
		{
			get 
			{
				return boolDeptMandatory; 
			}
		}
	

		public bool IsGradeMandatory
		{
			get 
			{
				return boolGradeMandatory; 
			}
		}
	

		public bool IsStatusMandatory
		{
			get 
			{
				return boolStatusMandatory; 
			}
		}
	

		public bool IsTitleMandatory
		{
			get 
			{
				return boolTitleMandatory; 
			}
		}
	

		public bool IsTakeOnDateMandatory
		{
			get 
			{
				return boolTakeOnDateMandatory; 
			}
		}
	

		public bool IsLeavingMandatory
		{
			get 
			{
				return boolLeavingMandatory; 
			}
		}
	

		public bool IsCostRate11Mandatory
		{
			get 
			{
				return boolCostRate11Mandatory; 
			}
		}
	

		public bool IsCostRate12Mandatory
		{
			get 
			{
				return boolCostRate12Mandatory; 
			}
		}
	

		public bool IsCostRate13Mandatory
		{
			get 
			{
				return boolCostRate13Mandatory; 
			}
		}
	

		public bool IsCostRate14Mandatory
		{
			get 
			{
				return boolCostRate14Mandatory; 
			}
		}
	

		public bool IsCostRate15Mandatory
		{
			get 
			{
				return boolCostRate15Mandatory; 
			}
		}
	

		public bool IsCostRate16Mandatory
		{
			get 
			{
				return boolCostRate16Mandatory; 
			}
		}
	

		public bool IsCostRate17Mandatory
		{
			get 
			{
				return boolCostRate17Mandatory; 
			}
		}
	

		public bool IsCostRate18Mandatory
		{
			get 
			{
				return boolCostRate18Mandatory; 
			}
		}
	

		public bool IsCostRate19Mandatory
		{
			get 
			{
				return boolCostRate19Mandatory; 
			}
		}
	

		public bool IsChargeOutRate11Mandatory
		{
			get 
			{
				return boolChargeOutRate11Mandatory; 
			}
		}
	

		public bool IsChargeOutRate12Mandatory
		{
			get 
			{
				return boolChargeOutRate12Mandatory; 
			}
		}
	

		public bool IsChargeOutRate13Mandatory
		{
			get 
			{
				return boolChargeOutRate13Mandatory; 
			}
		}
	

		public bool IsChargeOutRate14Mandatory
		{
			get 
			{
				return boolChargeOutRate14Mandatory; 
			}
		}
	

		public bool IsChargeOutRate15Mandatory
		{
			get 
			{
				return boolChargeOutRate15Mandatory; 
			}
		}
	

		public bool IsChargeOutRate16Mandatory
		{
			get 
			{
				return boolChargeOutRate16Mandatory; 
			}
		}
	

		public bool IsChargeOutRate17Mandatory
		{
			get 
			{
				return boolChargeOutRate17Mandatory; 
			}
		}
	

		public bool IsChargeOutRate18Mandatory
		{
			get 
			{
				return boolChargeOutRate18Mandatory; 
			}
		}
	

		public bool IsChargeOutRate19Mandatory
		{
			get 
			{
				return boolChargeOutRate19Mandatory; 
			}
		}
	

		public bool IsRateDesc11Mandatory
		{
			get 
			{
				return boolRateDesc11Mandatory; 
			}
		}
	

		public bool IsRateDesc12Mandatory
		{
			get 
			{
				return boolRateDesc12Mandatory; 
			}
		}
	

		public bool IsRateDesc13Mandatory
		{
			get 
			{
				return boolRateDesc13Mandatory; 
			}
		}
	

		public bool IsRateDesc14Mandatory
		{
			get 
			{
				return boolRateDesc14Mandatory; 
			}
		}
	

		public bool IsRateDesc15Mandatory
		{
			get 
			{
				return boolRateDesc15Mandatory; 
			}
		}
	

		public bool IsRateDesc16Mandatory
		{
			get 
			{
				return boolRateDesc16Mandatory; 
			}
		}
	

		public bool IsRateDesc17Mandatory
		{
			get 
			{
				return boolRateDesc17Mandatory; 
			}
		}
	

		public bool IsRateDesc18Mandatory
		{
			get 
			{
				return boolRateDesc18Mandatory; 
			}
		}
	

		public bool IsRateDesc19Mandatory
		{
			get 
			{
				return boolRateDesc19Mandatory; 
			}
		}
	

		public bool IsMileageRate1Mandatory
		{
			get 
			{
				return boolMileageRate1Mandatory; 
			}
		}
	

		public bool IsTransferRate1Mandatory
		{
			get 
			{
				return boolTransferRate1Mandatory; 
			}
		}

		public string strAccess = "All";

		/// <summary>
		/// Builds an empty new-record instance: no pending transaction, ID 0, and every data field
		/// reset through InitDatabaseFields. Connection must still be assigned before any database
		/// method runs, because they all build commands on objConnection.
		/// </summary>
		public Staff()
		{
			objTransaction = null;
			dtNull = new System.DateTime(1, 1, 1);
			intID = 0;  //Initialize intID with 0 by default meaning new record
			InitDatabaseFields();  //call the method to initilaize the database fields
		}

		/// <summary>
		/// Every query except ISDriveStaff runs on this connection. The methods open and close it
		/// themselves, so the caller can supply it either open or closed.
		/// </summary>
		public SqlConnection Connection
		{
			get 
			{
				return objConnection; 
			}
			set
			{
				objConnection = value;
			}
		}

		/// <summary>
		/// A null photo is sent as database NULL; any other image is passed as the parameter value.
		/// </summary>
		private void AddImageParameter(SqlCommand objCmd, string strParameterName, Image imgValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Image));
			objCmd.Parameters[strParameterName].Value = imgValue == null ? System.Convert.DBNull : imgValue;
		}

		/// <summary>
		/// A year above 1 sends the date. The year-1 marker used for unset dates, dtNull or
		/// default(DateTime), sends NULL, so clearing a date means setting it back to dtNull before
		/// a save.
		/// </summary>
		private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
		}

		/// <summary>
		/// Always binds a VarChar with a non-null value: null and empty both become an empty
		/// string, so columns written through this helper never receive NULL from it. Parameter
		/// names must be unique within a command, which is why callers that reuse objCommand clear
		/// Parameters after each execution.
		/// </summary>
		private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
			}
		}

		/// <summary>
		/// Unlike AddCharParameter, null and empty strings become database NULL. It is used for the
		/// menu, status-bar and grid settings, so saving empty settings leaves NULL in those
		/// columns.
		/// </summary>
		private void AddNTextParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if (strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value =System.Convert.DBNull;
			}
			else
			{
				strValue.Trim();
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.NText));
				objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : System.Convert.DBNull;
			}
		}

		/// <summary>
		/// Binds the value as it is, with no NULL mapping. An unset ID such as PartnerID or
		/// OfficeID is stored as 0, and joins on it then match no row.
		/// </summary>
		private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

		/// <summary>
		/// Binds a SQL float. As with integers, 0 is stored as 0 and never as NULL.
		/// </summary>
		private void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}
	
		
		/// <summary>
		/// Returns the ID, Code and Name of every staff row whose AccessType is not 'Group', all
		/// three as strings. Rows with a NULL AccessType drop out too, because a != comparison with
		/// NULL is not true in SQL. On failure it stores the error and returns the rows added so
		/// far.
		/// </summary>
		public DataTable FetchSpecialStaff()
		{
            //staff@duplicatecreation@GetSpecialStaff (R)
			DataTable tblStaffGrid = new DataTable();
			strSQL = "SELECT ID, Code, Name from Staff Where AccessType != 'Group'";
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				// Closing first gives the method a known state whatever an earlier call left. The
				// connection stays open after the read, and helpers that run commands without
				// opening it, such as GetDBVersion, rely on that.
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();

				// Columns are added only after ExecuteReader succeeds, so when the query fails the
				// returned table has no columns at all.
				tblStaffGrid.Columns.Add("ID", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Code", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Name", System.Type.GetType("System.String"));
			
				while (objReader.Read()) 
				{
					tblStaffGrid.Rows.Add (new object [] 
					{ 
						objReader["ID"].ToString(), 
						objReader["Code"].ToString(), 
						objReader["Name"].ToString()
					});
				}
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				// The full exception text, not just its message, goes to ErrorMsg, and ErrorType
				// 'System' marks it as a runtime failure rather than a validation result.
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return tblStaffGrid;
		}

		/// <summary>
		/// Builds the staff list grid. Each row holds one staff, with the primary address folded
		/// into one Address string, lookup descriptions, and partner and manager names. Three
		/// e-signing columns are added when UseEsigning is on. Errors are stored and passed to
		/// RelateMessage.MsgError, and the method returns whatever table it has built.
		/// </summary>
		public DataTable FetchGridData()
		{
			//staff@Administration@fetch_Staff_GridData (R)
			DataTable tblStaffGrid = new DataTable();
			int intStaffID;
			int intAddrID;
			string strAddress1;
			string strAddress2;
			string strAddress3;
			string strAddress4;
			object objTakeonDate=null;
			object objLeavingDate=null;
			object objDateofBirth=null;

			// The reader below fetches every column by name, so a column added here must also be
			// added to the second SELECT, to the table columns and to both Rows.Add arrays.
			strSQL = "SELECT S.ID, S.Code, S.Name, S.AddrID1, S.OfficeID, S.DeptID, S.StaffType, ";
			strSQL += "S.GradeID, S.StatusID, S.TakeOnDate, S.LeavingDate, ";
			strSQL += "S.DateOfBirth, S.MaritalStatusID, S.SpouseName, ";
			strSQL += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1, S.Phone1, S.Mobile1, ";
			strSQL += "S.Fax,  S.Web, O.Description as OfficeDesc, ";
			strSQL += "D.Description as DeptDesc, SG.Description as StaffGradeDesc, ";
			strSQL += "SS.Description as StaffStatusDesc, MS.Description as MaritalStatusDesc, ";
			strSQL += "AG.Description as AccessGroupDesc, SP.Name as PartnerName, SM.Name as ManagerName  ";
			
            // The e-signing branch joins DefaultMailSettings and derives eSigningStatus. Verify
            // 'YES' gives Verified. Verify 'NO' with Send_Verification 'YES' gives Verification
            // Pending. Both 'NO' gives Awaiting Verification. Anything else gives an empty string,
            // including a staff with no mail-settings row. UPPER makes 'yes' and 'Yes' count as
            // well.
            if(BriteRel.UseEsigning == true)
            {
				strSQL += ", DMS.Verify , DMS.Send_Verification , ";
				strSQL += "Case when  UPPER(DMS.Verify) = 'YES' then 'Verified' when UPPER(DMS.Verify) = 'NO' AND  UPPER(DMS.Send_Verification) = 'YES' then 'Verification Pending' ";
				strSQL += "when UPPER(DMS.Verify) = 'NO' AND  UPPER(DMS.Send_Verification) = 'NO' then 'Awaiting Verification' else '' end as eSigningStatus  ";
				// Email1 prefers the staff's own address and falls back to the mail-settings
				// address when the staff value is blank after trimming. A NULL staff Email1 gives
				// a NULL LEN, which is not above 0, so it falls back too.
				strSQL += " , Case when  LEN(RTRIM(LTRIM(S.Email1))) > 0 then S.Email1 else DMS.EMail end as Email1 ";
			}
			else
			{
				strSQL += " , S.Email1 ";
			}

			strSQL += "from Staff S ";
			strSQL += "Left Join Address A on S.AddrID1 = A.ID ";
			strSQL += "Left Join Office O on S.OfficeID = O.ID ";
			strSQL += "Left Join Department D on S.DeptID = D.ID ";
			strSQL += "Left Join StaffGrade SG on S.GradeID = SG.ID ";
			strSQL += "Left Join StaffStatus SS on S.StatusID = SS.ID ";
			strSQL += "Left Join MaritalStatus MS on S.MaritalStatusID = MS.ID ";
			strSQL += "Left Join AccessGroup AG on S.AccessGrpID = AG.ID ";
			strSQL += "Left Join Staff SP on S.PartnerID = SP.ID ";
			strSQL += "Left Join Staff SM on S.ManagerID = SM.ID ";

            if(BriteRel.UseEsigning == true)
            {
				strSQL += " Left Join DefaultMailSettings DMS on S.ID = DMS.StaffID ";
            }

			// UNION requires both SELECTs to return the same number and order of columns. It also
			// removes duplicate rows, so each distinct staff row is listed once.
			strSQL += "Union ";
			strSQL += "SELECT S.ID, S.Code, S.Name, S.AddrID1, S.OfficeID, S.DeptID, S.StaffType, ";
			strSQL += "S.GradeID, S.StatusID, S.TakeOnDate, S.LeavingDate, ";
			strSQL += "S.DateOfBirth, S.MaritalStatusID, S.SpouseName, ";
			strSQL += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1, S.Phone1, S.Mobile1, ";
			strSQL += "S.Fax, S.Web,  O.Description as OfficeDesc, ";
			strSQL += "D.Description as DeptDesc, SG.Description as StaffGradeDesc, ";
			strSQL += "SS.Description as StaffStatusDesc, MS.Description as MaritalStatusDesc, ";
			strSQL += "AG.Description as AccessGroupDesc, SP.Name as PartnerName, SM.Name as ManagerName  ";

            if(BriteRel.UseEsigning == true)
            {
			strSQL += ", DMS.Verify , DMS.Send_Verification , ";
			strSQL += "Case when  UPPER(DMS.Verify) = 'YES' then 'Verified' when UPPER(DMS.Verify) = 'NO' AND  UPPER(DMS.Send_Verification) = 'YES' then 'Verification Pending' ";
			strSQL += "when UPPER(DMS.Verify) = 'NO' AND  UPPER(DMS.Send_Verification) = 'NO' then 'Awaiting Verification' else '' end as eSigningStatus ";
			strSQL += " , Case when  LEN(RTRIM(LTRIM(S.Email1))) > 0 then S.Email1 else DMS.EMail end as Email1 ";
            }
            else
            {
				strSQL += " , S.Email1 ";
			}

			strSQL += "from Staff S ";
			strSQL += "Left Join Address A on S.AddrID1 = A.ID ";
			strSQL += "Left Join Office O on S.OfficeID = O.ID ";
			strSQL += "Left Join Department D on S.DeptID = D.ID ";
			strSQL += "Left Join StaffGrade SG on S.GradeID = SG.ID ";
			strSQL += "Left Join StaffStatus SS on S.StatusID = SS.ID ";
			strSQL += "Left Join MaritalStatus MS on S.MaritalStatusID = MS.ID ";
			strSQL += "Left Join AccessGroup AG on S.AccessGrpID = AG.ID ";
			strSQL += "Left Join Staff SP on S.PartnerID = SP.ID ";
			strSQL += "Left Join Staff SM on S.ManagerID = SM.ID ";

            if(BriteRel.UseEsigning == true)
            {
				strSQL += " Left Join DefaultMailSettings DMS on S.ID = DMS.StaffID ";
			}

			 
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				if(intFilterID > 0)
				{
					AddIntParameter(objCommand, "@FilterID", intFilterID);
				}
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();

				// Column order here must match the object arrays in both Rows.Add calls below,
				// because DataTable assigns array values by position, not by name.
				tblStaffGrid.Columns.Add("ID", System.Type.GetType("System.Int32"));
				tblStaffGrid.Columns.Add("AddrID", System.Type.GetType("System.Int32"));
				tblStaffGrid.Columns.Add("Code", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Name", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("StaffType", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("TakeOnDate", System.Type.GetType("System.DateTime"));
				tblStaffGrid.Columns.Add("LeavingDate", System.Type.GetType("System.DateTime"));
				tblStaffGrid.Columns.Add("DateOfBirth", System.Type.GetType("System.DateTime"));
				tblStaffGrid.Columns.Add("SpouseName", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Address", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("City1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("County1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("PostCode1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Country1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Phone1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Mobile1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Fax", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Email1", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("Web", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("OfficeDesc", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("DeptDesc", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("StaffGradeDesc", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("StaffStatusDesc", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("MaritalStatusDesc", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("PartnerName", System.Type.GetType("System.String"));
				tblStaffGrid.Columns.Add("ManagerName", System.Type.GetType("System.String"));
                // The e-signing columns are appended after the common ones, so the first
                // twenty-six positions are the same in both layouts.
                if(BriteRel.UseEsigning == true)
                {
					tblStaffGrid.Columns.Add("eSigningStatus", System.Type.GetType("System.String"));
					tblStaffGrid.Columns.Add("Send_Verification", System.Type.GetType("System.String"));
					tblStaffGrid.Columns.Add("Verify", System.Type.GetType("System.String"));
				}

				while (objReader.Read()) 
				{
					// Dates arrive as text formatted in the current culture and are parsed back in
					// the same culture. A NULL column reads as an empty string and becomes a null
					// cell, which the DateTime column stores as DBNull.
					if (objReader["TakeOnDate"].ToString().Trim().Length > 0)
					{
						objTakeonDate = System.Convert.ToDateTime(objReader["TakeOnDate"].ToString());
					}
					else
					{
						objTakeonDate = null;
					}
					if (objReader["LeavingDate"].ToString().Trim().Length > 0)
					{
						objLeavingDate = System.Convert.ToDateTime(objReader["LeavingDate"].ToString());
					}
					else
					{
						objLeavingDate = null;
					}
					if (objReader["DateOfBirth"].ToString().Trim().Length > 0)
					{
						objDateofBirth = System.Convert.ToDateTime(objReader["DateOfBirth"].ToString());
					}
					else
					{
						objDateofBirth = null;
					}

					// ID and AddrID1 fall back to 0 when their text does not parse. For example, a
					// staff without a primary address reads as an empty string and shows AddrID 0.
					try 
					{
						intStaffID = System.Convert.ToInt32(objReader["ID"].ToString());
					}
					catch
					{
						intStaffID = 0;
					}
					try
					{
						intAddrID = System.Convert.ToInt32(objReader["AddrID1"].ToString());
					}
					catch
					{
						intAddrID = 0;
					}
					try
					{
						strAddress1 = objReader["Addr11"].ToString();
					}
					catch
					{
						strAddress1 = "";
					}
					try
					{
						strAddress2 = objReader["Addr12"].ToString();
					}
					catch
					{
						strAddress2 = "";
					}
					try
					{
						strAddress3 = objReader["Addr13"].ToString();
					}
					catch
					{
						strAddress3 = "";
					}
					try
					{
						strAddress4 = objReader["Addr14"].ToString();
					}
					catch
					{
						strAddress4 = "";
					}
					
					// Joins the four address lines, each trimmed, with two spaces between them;
					// empty lines still add their separators. Example: 'A', '', 'B', '' gives 'A
					// B  '.
					strAddress1 = strAddress1.Trim() + "  " + strAddress2.Trim() + "  " + strAddress3.Trim() + "  " + strAddress4.Trim() ;

                    // Both branches add the same values in the same order. The e-signing branch
                    // adds the three extra values last to fill the appended columns.
                    if(BriteRel.UseEsigning == true)
                    {
						tblStaffGrid.Rows.Add (new object [] 
						{ 
							intStaffID, 
							intAddrID, 
							objReader["Code"].ToString(),
							objReader["Name"].ToString(),
							objReader["StaffType"].ToString(),
							objTakeonDate, 
							objLeavingDate, 
							objDateofBirth, 
							objReader["SpouseName"].ToString(),
							strAddress1, 
							objReader["City1"].ToString(), 
							objReader["County1"].ToString(), 
							objReader["PostCode1"].ToString(), 
							objReader["Country1"].ToString(), 
							objReader["Phone1"].ToString(), 
							objReader["Mobile1"].ToString(), 
							objReader["Fax"].ToString(),
							objReader["Email1"].ToString(), 
							objReader["Web"].ToString(), 
							objReader["OfficeDesc"].ToString(), 
							objReader["DeptDesc"].ToString(), 
							objReader["StaffGradeDesc"].ToString(), 
							objReader["StaffStatusDesc"].ToString(), 
							objReader["MaritalStatusDesc"].ToString(),
							objReader["PartnerName"].ToString(),
							objReader["ManagerName"].ToString(),
							objReader["eSigningStatus"].ToString(),
							objReader["Send_Verification"].ToString(),
							objReader["Verify"].ToString()
						});
						
					}
					else
					{
						tblStaffGrid.Rows.Add (new object [] 
						{ 
							intStaffID, 
							intAddrID, 
							objReader["Code"].ToString(),
							objReader["Name"].ToString(),
							objReader["StaffType"].ToString(),
							objTakeonDate, 
							objLeavingDate, 
							objDateofBirth, 
							objReader["SpouseName"].ToString(),
							strAddress1, 
							objReader["City1"].ToString(), 
							objReader["County1"].ToString(), 
							objReader["PostCode1"].ToString(), 
							objReader["Country1"].ToString(), 
							objReader["Phone1"].ToString(), 
							objReader["Mobile1"].ToString(), 
							objReader["Fax"].ToString(),
							objReader["Email1"].ToString(), 
							objReader["Web"].ToString(), 
							objReader["OfficeDesc"].ToString(), 
							objReader["DeptDesc"].ToString(), 
							objReader["StaffGradeDesc"].ToString(), 
							objReader["StaffStatusDesc"].ToString(), 
							objReader["MaritalStatusDesc"].ToString(),
							objReader["PartnerName"].ToString(),
							objReader["ManagerName"].ToString()
						});
                    }
				}
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				// Unlike FetchSpecialStaff, this method also shows the error to the user before
				// returning the partial table.
				strErrMsg = e.ToString();
				strErrType = "System";
				
                RelateMessage.MsgError(strErrMsg);
			}
			return tblStaffGrid;
		}
		
		/// <summary>
		/// Loads the staff row whose ID is intID into the fields: its text columns, the primary
		/// (AddrID1) and alternative (AddrID2) address lines, and the lookup descriptions. It then
		/// resolves the partner and manager names. It returns true even when no row matches,
		/// leaving the fields unchanged, and returns false with ErrorMsg set when a query or a
		/// conversion fails.
		/// </summary>
		public bool FetchData()
		{
			strSQL = "SELECT ";
			strSQL += "S.Code, S.Name, S.AddrID1, S.AddrID2, S.OfficeID, S.DeptID, S.StaffType, S.PartnerID, S.ManagerID, ";
			// S.PTAXAccessGroup is the column behind AccessGrp, which InsertData and UpdateData
			// write back to the same column.
			strSQL += "S.GradeID, S.Title, S.MailUserName, S.MailUserPassword,   S.Password,  S.StatusID, S.TakeOnDate, S.LeavingDate,  S.PTAXAccessGroup,";
			strSQL += "S.DateOfBirth, S.MaritalStatusID, S.SpouseName,  S.CreatedBy, S.CreatedOn, S.LastChangedBy, ";
			strSQL += "S.LastChangedOn, S.NameTitle as TitleDesc, S.TitleID, S.FirstName, S.MiddleName, S.LastName, ";
			strSQL += "S.Suffix, S.SuffixID, S.Gender, S.FormalSalutation, ";
			strSQL += "S.Informalsalutation,S.IsTaxUser,S.sysadm, ";
			strSQL += "A.Addr11, A.Addr12, A.Addr13, A.Addr14, A.City1, A.County1, A.PostCode1, A.Country1, ";
			// The alternative address comes from a second join to Address (alias AA). Its columns
			// are renamed Addr21 to Country2 so the reader can fetch both address sets by distinct
			// names.
			strSQL += "AA.Addr11 as Addr21, AA.Addr12 as Addr22, AA.Addr13 as Addr23, AA.Addr14 as Addr24, AA.City1 as City2, AA.County1 as County2, AA.PostCode1 as PostCode2, AA.Country1 as Country2, ";
			strSQL += "S.Phone1, S.Phone2, S.Mobile1, S.Mobile2, S.Fax, S.Email1, S.Email2, S.Web, S.Other1, S.Other2, ";
			strSQL += " O.Description as OfficeDesc, D.Description as DeptDesc, ";
			strSQL += "SG.Description as StaffGradeDesc, SS.Description as StaffStatusDesc, ";
			strSQL += "MS.Description as MaritalStatusDesc ";
			strSQL += "from Staff S ";
			strSQL += "Left Join Address A on S.AddrID1 = A.ID ";
			strSQL += "Left Join Address AA on S.AddrID2 = AA.ID ";
			strSQL += "Left Join Office O on S.OfficeID = O.ID ";
			strSQL += "Left Join Department D on S.DeptID = D.ID ";
			strSQL += "Left Join StaffGrade SG on S.GradeID = SG.ID ";
			strSQL += "Left Join StaffStatus SS on S.StatusID = SS.ID ";
			strSQL += "Left Join MaritalStatus MS on S.MaritalStatusID = MS.ID ";
			// intID is bound as @ID below. With ID 0, no row normally matches and the fields keep
			// their current values.
			strSQL += "Where S.ID = @ID ";
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				AddIntParameter(objCommand, "@ID", intID);
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				// Text columns are trimmed and copied unconditionally, so a NULL column becomes an
				// empty string.
				if (objReader.Read())
				{
					strCode = objReader["Code"].ToString().Trim();
					strName = objReader["Name"].ToString().Trim();
					strIsTaxUser = objReader["IsTaxUser"].ToString().Trim();
					strsysadm = objReader["sysadm"].ToString().Trim();
					strStaffType = objReader["StaffType"].ToString().Trim();
					strTitle = objReader["Title"].ToString().Trim();
					strMailUserName = objReader["MailUserName"].ToString().Trim();
					strMailUserPassword = objReader["MailUserPassword"].ToString().Trim();
					strPassword = objReader["Password"].ToString().Trim();
					strSpouseName = objReader["SpouseName"].ToString().Trim();
					strAddr11 = objReader["Addr11"].ToString().Trim();
					strAddr12 = objReader["Addr12"].ToString().Trim();
					strAddr13 = objReader["Addr13"].ToString().Trim();
					strAddr14 = objReader["Addr14"].ToString().Trim();
					strCity1 = objReader["City1"].ToString().Trim();
					strCounty1 = objReader["County1"].ToString().Trim();
					strPostCode1 = objReader["PostCode1"].ToString().Trim();
					strCountry1 = objReader["Country1"].ToString().Trim();
					strAddr21 = objReader["Addr21"].ToString().Trim();
					strAddr22 = objReader["Addr22"].ToString().Trim();
					strAddr23 = objReader["Addr23"].ToString().Trim();
					strAddr24 = objReader["Addr24"].ToString().Trim();
					strCity2 = objReader["City2"].ToString().Trim();
					strCounty2 = objReader["County2"].ToString().Trim();
					strPostCode2 = objReader["PostCode2"].ToString().Trim();
					strCountry2 = objReader["Country2"].ToString().Trim();
					strPhone1 = objReader["Phone1"].ToString().Trim();
					strPhone2 = objReader["Phone2"].ToString().Trim();
					strMobile1 = objReader["Mobile1"].ToString().Trim();
					strMobile2 = objReader["Mobile2"].ToString().Trim();
					strFax = objReader["Fax"].ToString().Trim();
					strEmail1 = objReader["Email1"].ToString().Trim();
					strEmail2 = objReader["Email2"].ToString().Trim();
					strWeb = objReader["Web"].ToString().Trim();
					strOther1 = objReader["Other1"].ToString().Trim();
					strOther2 = objReader["Other2"].ToString().Trim();
					strOfficeDesc = objReader["OfficeDesc"].ToString().Trim();
					strDeptDesc = objReader["DeptDesc"].ToString().Trim();
					strStaffGradeDesc = objReader["StaffGradeDesc"].ToString().Trim();
					strStaffStatusDesc = objReader["StaffStatusDesc"].ToString().Trim();
					strMaritalStatusDesc = objReader["MaritalStatusDesc"].ToString().Trim();
					strTitleDesc = objReader["TitleDesc"].ToString().Trim();
					strFirstName = objReader["FirstName"].ToString().Trim();
					strMiddleName = objReader["MiddleName"].ToString().Trim();
					strLastName = objReader["LastName"].ToString().Trim();
					strSuffix = objReader["Suffix"].ToString().Trim();
					strGender = objReader["Gender"].ToString().Trim();
					strFormalSalutation = objReader["FormalSalutation"].ToString().Trim();
					strInformalsalutation = objReader["InformalSalutation"].ToString().Trim();
					// ID columns are copied only when their text is non-empty. A NULL therefore
					// keeps the field's previous value instead of setting 0, which matters when
					// one instance loads several staff in turn.
					if (objReader["AddrID1"].ToString().Length > 0) 
					{
						intAddrID1 = System.Convert.ToInt32(objReader["AddrID1"].ToString());
					}
					if (objReader["AddrID2"].ToString().Length > 0) 
					{
						intAddrID2 = System.Convert.ToInt32(objReader["AddrID2"].ToString());
					}
					if (objReader["OfficeID"].ToString().Length > 0) 
					{
						intOfficeID = System.Convert.ToInt32(objReader["OfficeID"].ToString());
					}
					if (objReader["DeptID"].ToString().Length > 0) 
					{
						intDeptID = System.Convert.ToInt32(objReader["DeptID"].ToString());
					}
					if (objReader["PartnerID"].ToString().Length > 0) 
					{
						intPartnerID = System.Convert.ToInt32(objReader["PartnerID"].ToString());
					}
					if (objReader["ManagerID"].ToString().Length > 0) 
					{
						intManagerID = System.Convert.ToInt32(objReader["ManagerID"].ToString());
					}
					if (objReader["GradeID"].ToString().Length > 0) 
					{
						intGradeID = System.Convert.ToInt32(objReader["GradeID"].ToString());
					}
					// For PTAXAccessGroup, NULL clears strAccessGrp to empty, an empty string
					// leaves the previous value, and any other text replaces it.
					if (!System.Convert.IsDBNull(objReader["PTAXAccessGroup"]))
					{
						if (objReader["PTAXAccessGroup"].ToString().Length > 0)
						{
							strAccessGrp = objReader["PTAXAccessGroup"].ToString();
						}
					}
					else
					{
						strAccessGrp = "";
					}
					if (objReader["StatusID"].ToString().Length > 0) 
					{
						intStatusID = System.Convert.ToInt32(objReader["StatusID"].ToString());
					}
					if (objReader["MaritalStatusID"].ToString().Length > 0) 
					{
						intMaritalStatusID = System.Convert.ToInt32(objReader["MaritalStatusID"].ToString());
					}
					// CreatedBy and LastChangedBy go through ToInt16, so a stored value above
					// 32767 throws here and FetchData returns false.
					if (objReader["CreatedBy"].ToString().Trim().Length > 0) 
					{
						intCreatedBy = System.Convert.ToInt16(objReader["CreatedBy"].ToString());
					}
					if (objReader["LastChangedBy"].ToString().Trim().Length > 0) 
					{
						intLastChangedBy = System.Convert.ToInt16(objReader["LastChangedBy"].ToString());
					}
					if (objReader["TitleID"].ToString().Length > 0) 
					{
						intTitleID = System.Convert.ToInt32(objReader["TitleID"].ToString());
					}
					if (objReader["SuffixID"].ToString().Length > 0) 
					{
						intSuffixID = System.Convert.ToInt32(objReader["SuffixID"].ToString());
					}
					// Dates follow the same rule as IDs: a NULL keeps the previous value, which
					// after InitDatabaseFields is the year-1 marker.
					if (objReader["TakeOnDate"].ToString().Length > 0) 
					{
						dtTakeOnDate = System.Convert.ToDateTime(objReader["TakeOnDate"].ToString());
					}
					if (objReader["LeavingDate"].ToString().Length > 0) 
					{
						dtLeavingDate = System.Convert.ToDateTime(objReader["LeavingDate"].ToString());
					}
					if (objReader["DateOfBirth"].ToString().Length > 0) 
					{
						dtDateOfBirth = System.Convert.ToDateTime(objReader["DateOfBirth"].ToString());
					}
					if (objReader["CreatedOn"].ToString().Length > 0) 
					{
						dtCreatedOn = System.Convert.ToDateTime(objReader["CreatedOn"].ToString());
					}
					if (objReader["LastChangedOn"].ToString().Length > 0) 
					{
						dtLastChangedOn = System.Convert.ToDateTime(objReader["LastChangedOn"].ToString());
					}
				}
				// The reader is closed before GetStaffName runs, because GetStaffName replaces
				// objCommand and objReader and reopens the connection.
				objReader.Close();
				objCommand.Dispose();
				// An ID of 0 normally matches no staff and gives an empty name. GetStaffName
				// leaves the connection open, and the IsStaffExists checks that DeleteData runs
				// right after FetchData depend on that.
				strPartnerName = GetStaffName(intPartnerID);
				strManagerName = GetStaffName(intManagerID);
				return true;
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				strErrType = "System";
				return false;
			}
		}


		/// <summary>
		/// Inserts the current field values as a new Staff row inside a transaction, then returns
		/// the new row's ID by looking it up by Code after the commit. On failure it shows the
		/// error, rolls back and returns 0. The returned ID is not stored in intID, so the caller
		/// must assign it before calling UpdateData or FetchData.
		/// </summary>
		public int InsertData()
		{
			try
			{
				// An open connection is closed and reopened, so the transaction starts cleanly and
				// any reader another method left open is closed with it.
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				// Binding the command to the transaction makes every statement on it part of that
				// transaction; SqlClient rejects a command on a connection with a pending local
				// transaction that lacks it.
				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
                
                //Prepare the insert sql depending on Setup
				strSQL = "INSERT INTO Staff (Code, Name,  TitleID, SuffixID, NameTitle, FirstName, ";
				strSQL += "MiddleName, LastName, Suffix, Gender, FormalSalutation, InformalSalutation, ";
				strSQL += "AddrID1, Phone1, Phone2, Mobile1,  Fax, Email1,  Web,  Mobile2, Email2,  Other1, ";
				strSQL += "Other2, ";

				// OfficeID and DeptID are included only when the UseOffice and UseDept settings
				// are on. The same tests guard the VALUES list and the parameters, and all three
				// places must stay in step or the column and value counts will not match.
				if (BriteRel.UseOffice)
				{
					strSQL += "OfficeID, ";
				}
				if (BriteRel.UseDept)
				{
					strSQL += "DeptID, ";
				}
				
				strSQL += "StaffType, ";
				strSQL += "PartnerID, ManagerID, GradeID, Title,  Password,  StatusID, ";
				strSQL += "TakeOnDate, LeavingDate, PTAXAccessGroup, DateOfBirth, MaritalStatusID, ";
				// CostCentreId closes the column list. IsTaxUser and sysadm take the strings held
				// in strIsTaxUser and strsysadm.
				strSQL += "SpouseName, CreatedBy, CreatedOn, LastChangedBy, LastChangedOn, CostCentreId,IsTaxUser,sysadm) ";
				strSQL += "VALUES (@Code, @Name, @TitleID, @SuffixID, @TitleDesc, @FirstName, @MiddleName, ";
				strSQL += "@LastName, @Suffix, @Gender, @FormalSalutation, @InformalSalutation, @AddrID1, ";
				strSQL += " @Phone1, @Phone2, @Mobile1, @Fax, @Email1,  @Web,   @Mobile2, @Email2,  @Other1, ";
				strSQL += "@Other2,  ";

				if (BriteRel.UseOffice)
				{
					strSQL += "@OfficeID, ";
				}
				if (BriteRel.UseDept)
				{
					strSQL += "@DeptID, ";
				}
				
				strSQL += "@StaffType, ";
				strSQL += "@PartnerID, @ManagerID, @GradeID,@Title,    @Password,  @StatusID, ";
				strSQL += "@TakeOnDate, @LeavingDate,@PTAXAccessGroup, @DateOfBirth, @MaritalStatusID, @SpouseName, @CreatedBy, ";
				strSQL += "@CreatedOn, @LastChangedBy, @LastChangedOn, @CostCentreId,@IsTaxUser,@sysadm)";
				objCommand.CommandText = strSQL;

				//Assign the parameters
				AddCharParameter(objCommand, "@Code", strCode);
				AddCharParameter(objCommand, "@Name", strName);
				AddIntParameter(objCommand, "@TitleID", this.TitleID);
				AddIntParameter(objCommand, "@SuffixID", this.SuffixID);
				AddCharParameter(objCommand, "@TitleDesc", this.TitleDesc);
				AddCharParameter(objCommand, "@FirstName", this.FirstName);
				AddCharParameter(objCommand, "@MiddleName", this.MiddleName);
				AddCharParameter(objCommand, "@LastName", this.LastName);
				AddCharParameter(objCommand, "@Suffix", this.Suffix);
				AddCharParameter(objCommand, "@Gender", this.Gender);
				AddCharParameter(objCommand, "@FormalSalutation", this.FormalSalutation);
				AddCharParameter(objCommand, "@InformalSalutation", this.InformalSalutation);
				AddCharParameter(objCommand, "@PTAXAccessGroup", AccessGrp);
				
				// Only AddrID1 is inserted; the alternative address ID is not in the column list.
				AddIntParameter(objCommand, "@AddrID1", intAddrID1);
				AddCharParameter(objCommand, "@Phone1", this.Phone1);
				AddCharParameter(objCommand, "@Phone2", this.Phone2);
				AddCharParameter(objCommand, "@Mobile1", Mobile1);
				AddCharParameter(objCommand, "@Mobile2", Mobile2);
				AddCharParameter(objCommand, "@Fax", this.Fax);
				AddCharParameter(objCommand, "@Email1", Email1);
				AddCharParameter(objCommand, "@Email2", Email2);
				AddCharParameter(objCommand, "@Web", this.Web);
				AddCharParameter(objCommand, "@Other1", Other1);
				AddCharParameter(objCommand, "@Other2", Other2);
				
				if (BriteRel.UseOffice)
				{
					AddIntParameter(objCommand, "@OfficeID", intOfficeID);
				}
				if (BriteRel.UseDept)
				{
					AddIntParameter(objCommand, "@DeptID", intDeptID);
				}
				
				AddCharParameter(objCommand, "@StaffType", strStaffType);
				AddIntParameter(objCommand, "@PartnerID", intPartnerID);
				AddIntParameter(objCommand, "@ManagerID", intManagerID);
				AddIntParameter(objCommand, "@GradeID", intGradeID);
				AddCharParameter(objCommand, "@Title", this.Title);
				AddCharParameter(objCommand, "@Password", Password);
				AddIntParameter(objCommand, "@StatusID", this.StatusID);
				AddDateParameter(objCommand, "@TakeOnDate", TakeOnDate);
				AddDateParameter(objCommand, "@LeavingDate", LeavingDate);
				AddDateParameter(objCommand, "@DateOfBirth", DateOfBirth);
				AddIntParameter(objCommand, "@MaritalStatusID", MaritalStatusID);
				AddCharParameter(objCommand, "@SpouseName", SpouseName);
				AddIntParameter(objCommand, "@LastChangedBy", this.LastChangedBy);
				AddDateParameter(objCommand, "@LastChangedOn", LastChangedOn);
				AddIntParameter(objCommand, "@CreatedBy", this.CreatedBy);
				AddDateParameter(objCommand, "@CreatedOn", CreatedOn);
				// CostCentreId is always inserted as 0, so a cost centre loaded by
				// FetchStaffMandatoryData is not stored by this insert.
				AddIntParameter(objCommand, "@CostCentreId",0);
				AddCharParameter(objCommand, "@IsTaxUser", strIsTaxUser);
				AddCharParameter(objCommand, "@sysadm", SysAdm);
				//execute the insert
				objCommand.ExecuteNonQuery();
				// Clearing the parameters lets the same command object take new parameters of the
				// same names without duplicate-name errors.
				objCommand.Parameters.Clear();

				//commit transaction
				objTransaction.Commit();
				objCommand.Dispose();
				// GetID runs on the connection that is still open after the commit. It takes the
				// first row with this Code, so the result is the new row only while Code is unique
				// in Staff.
				return GetID(strCode);
			}
			catch (System.Exception e)
			{
				// Something went wrong, so rollback transaction
				strErrMsg = e.ToString();

                RelateMessage.MsgError(strErrMsg);
				strErrType = "System";
				// Undoes the insert; the 0 returned tells the caller that nothing was saved.
				objTransaction.Rollback();
				objCommand.Dispose();
				return 0;
			}
		}

		/// <summary>
		/// Writes the editable fields back to the Staff row with ID intID inside a transaction and
		/// returns true once committed. It leaves CreatedBy and CreatedOn as they are. On failure
		/// it stores the error and returns false without showing a message.
		/// </summary>
		public bool UpdateData()
		{
			
			try
			{
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				// The command joins the transaction for the same reason as in InsertData.
				objCommand.Connection = objConnection;
                //prepare the update sql depending on setup
				strSQL = "UPDATE Staff Set Code = @Code, AddrID1 = @AddrID1,  Phone1 = @Phone1, Phone2 = @Phone2, Mobile1 = @Mobile1,  Fax = @Fax, Email1 = @Email1,  Web = @Web,  Mobile2 = @Mobile2,  Email2 = @Email2, Other1 = @Other1, Other2 = @Other2, Name = @Name, TitleID = @TitleID, SuffixID = @SuffixID, NameTitle = @TitleDesc, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Suffix = @Suffix, Gender = @Gender, FormalSalutation = @FormalSalutation, InformalSalutation = @InformalSalutation, ";

				// Office and department are written only when UseOffice and UseDept are on.
				// Otherwise the stored values stay untouched, even if the fields changed.
				if (BriteRel.UseOffice)
				{
					strSQL += "OfficeID = @OfficeID, ";
				}
				if (BriteRel.UseDept)
				{
					strSQL += "DeptID = @DeptID, ";
				}
				
				strSQL += "StaffType = @StaffType,";
				
				strSQL += "PartnerID = @PartnerID, ManagerID = @ManagerID, GradeID = @GradeID, Title = @Title, Password = @Password, StatusID = @StatusID, ";
				strSQL += "TakeOnDate = @TakeOnDate, LeavingDate = @LeavingDate, DateOfBirth = @DateOfBirth,";
				strSQL += "MaritalStatusID = @MaritalStatusID, SpouseName = @SpouseName,";
				strSQL += "PTAXAccessGroup = @PTAXAccessGroup, ";
				strSQL += "IsTaxUser=@IsTaxUser, ";
				strSQL += "sysadm=@sysadm, ";
				// LastChangedBy and LastChangedOn come from the fields as they are. This method
				// does not stamp them, so the caller sets them before the call; a year-1
				// LastChangedOn is written as NULL.
				strSQL += "LastChangedBy = @LastChangedBy, LastChangedOn = @LastChangedOn Where ID = @ID ";
				

                //assign the parameters
				objCommand.CommandText = strSQL;
				// @ID selects the row. With intID 0 no row matches and nothing changes, yet the
				// method still returns true, because the affected-row count is not checked.
				AddIntParameter(objCommand, "@ID", intID);
				AddCharParameter(objCommand, "@Code", strCode);
				AddIntParameter(objCommand, "@AddrID1", intAddrID1);
				AddCharParameter(objCommand, "@Phone1", Phone1);
				AddCharParameter(objCommand, "@Phone2", Phone2);
				AddCharParameter(objCommand, "@Mobile1", Mobile1);
				AddCharParameter(objCommand, "@Mobile2", Mobile2);
				AddCharParameter(objCommand, "@Fax", Fax);
				AddCharParameter(objCommand, "@Email1", Email1);
				AddCharParameter(objCommand, "@Email2", Email2);
				AddCharParameter(objCommand, "@Web", Web);
				AddCharParameter(objCommand, "@Other1", Other1);
				AddCharParameter(objCommand, "@Other2", Other2);
				AddCharParameter(objCommand, "@Name", this.Name);
				AddIntParameter(objCommand, "@TitleID", this.TitleID);
				AddIntParameter(objCommand, "@SuffixID", this.SuffixID);
				AddCharParameter(objCommand, "@TitleDesc", this.TitleDesc);
				AddCharParameter(objCommand, "@FirstName", this.FirstName);
				AddCharParameter(objCommand, "@MiddleName", this.MiddleName);
				AddCharParameter(objCommand, "@LastName", this.LastName);
				AddCharParameter(objCommand, "@Suffix", this.Suffix);
				AddCharParameter(objCommand, "@Gender", this.Gender);
				AddCharParameter(objCommand, "@FormalSalutation", this.FormalSalutation);
				AddCharParameter(objCommand, "@InformalSalutation", this.InformalSalutation);
				AddCharParameter(objCommand, "@PTAXAccessGroup", AccessGrp);
				
				if (BriteRel.UseOffice)
				{
					AddIntParameter(objCommand, "@OfficeID", intOfficeID);
				}
				if (BriteRel.UseDept)
				{
					AddIntParameter(objCommand, "@DeptID", intDeptID);
				}
				
				AddCharParameter(objCommand, "@StaffType", this.strStaffType);
				AddIntParameter(objCommand, "@PartnerID", this.intPartnerID);
				AddIntParameter(objCommand, "@ManagerID", this.intManagerID);
				AddIntParameter(objCommand, "@GradeID", this.intGradeID);
				AddCharParameter(objCommand, "@Title", this.Title);
				AddCharParameter(objCommand, "@Password", Password);
				AddIntParameter(objCommand, "@StatusID", this.StatusID);
				AddDateParameter(objCommand, "@TakeOnDate", TakeOnDate);
				AddDateParameter(objCommand, "@LeavingDate", LeavingDate);
				AddDateParameter(objCommand, "@DateOfBirth", DateOfBirth);
				AddIntParameter(objCommand, "@MaritalStatusID", MaritalStatusID);
				AddCharParameter(objCommand, "@SpouseName", SpouseName);
				AddIntParameter(objCommand, "@LastChangedBy", LastChangedBy);
				AddDateParameter(objCommand, "@LastChangedOn", LastChangedOn);
				AddCharParameter(objCommand, "@IsTaxUser", strIsTaxUser);
				AddCharParameter(objCommand, "@sysadm", SysAdm);

				//execute the update
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();

				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				
				return false;
			}
		}

		/// <summary>
		/// Reads Version from DBVersion without opening the connection, so the connection must
		/// already be open. On a closed connection ExecuteReader throws and the method returns
		/// '0.00'. With no row it returns an empty string; with several, the first one read.
		/// </summary>
		public string GetDBVersion()
		{
			string strVersion = "";
			strSQL = "SELECT Version from DBVersion";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					strVersion = objReader["Version"].ToString();
				}
				objReader.Close();
				objCommand.Dispose();
				return strVersion;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				return "0.00";
			}
		}
		
		//funtion exclusively to be used by Main form to update DBVersion
		//after Run time upgrade applied
		public bool ResetDBVersion(string strVersion)
		{
			// Sets Version on every DbVersion row, since the statement has no WHERE clause. The
			// value goes through AddCharParameter, so null becomes an empty string.
			try
			{
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
				// The statement runs inside the transaction begun above, so a failure before
				// Commit leaves the stored version unchanged.
				objCommand.CommandText = "UPDATE DbVersion SET Version = @Version";
				AddCharParameter(objCommand, "@Version", strVersion);

				//execute the update
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				return false;
			}
		}
		/// <summary>
		/// Saves this staff's menu, status-bar, style and default-item settings, plus the
		/// LockGridSettings value. GridSettings is overwritten only when the lock value is 'No' or
		/// empty. Example: 'Yes' keeps the stored grid layout while the other settings are saved,
		/// and 'No' writes the current GridSettings too.
		/// </summary>
		public bool SaveSettings(string LockGridSettings)
		{
			try
			{
				
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
				string str = "";
				str = "UPDATE Staff Set MenuSettings = @MenuSettings, SBarSettings = @SBarSettings, " +
									    "SBarStyle = @SBarStyle, DefItemTag = @DefItemTag, LockGridSettings=@LockGridSettings "; 
				// A null lock value matches neither test, so the grid is kept, and
				// AddCharParameter stores the lock as an empty string.
				if(LockGridSettings=="No" || LockGridSettings=="")
				{
					str = str+ " ,GridSettings = @GridSettings ";
				}
				str = str+ " Where ID = @ID";
				
					objCommand.CommandText=str;
				AddIntParameter(objCommand, "@ID", intID);
				AddNTextParameter(objCommand, "@MenuSettings", MenuSettings);
				AddNTextParameter(objCommand, "@SBarSettings", SBarSettings);
				AddCharParameter(objCommand, "@SBarStyle", SBarStyle);
				// @GridSettings is bound in both cases; when the SET clause leaves it out, SQL
				// Server ignores the extra parameter.
				AddNTextParameter(objCommand, "@GridSettings", GridSettings);
				AddIntParameter(objCommand, "@DefItemTag", DefItemTag);
				AddCharParameter(objCommand, "@LockGridSettings", LockGridSettings);
				//execute the update
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				return false;
			}
		}
		/// <summary>
		/// Writes only GridSettings for intID and leaves the lock flag and the other settings
		/// untouched. An empty layout string is stored as NULL.
		/// </summary>
		public bool SaveGridSettings()
		{
			try
			{
				
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

               
				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
				string str="";
				str = "UPDATE Staff Set "+
									    "GridSettings = @GridSettings "; 
				
				str = str+ " Where ID = @ID";
				
				objCommand.CommandText=str;
				AddIntParameter(objCommand, "@ID", intID);
				
				AddNTextParameter(objCommand, "@GridSettings", GridSettings);
				
				//execute the update
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				return false;
			}
		}
		/// <summary>
		/// Saves all four UI settings and DefItemTag for intID without reading or writing
		/// LockGridSettings, so it overwrites the grid layout whatever the lock value is.
		/// </summary>
		public bool SaveSettings()
		{
			try
			{
				
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
				objCommand.CommandText = "UPDATE Staff Set MenuSettings = @MenuSettings, SBarSettings = @SBarSettings, " +
					"SBarStyle = @SBarStyle, GridSettings = @GridSettings, DefItemTag = @DefItemTag Where ID = @ID";
				AddIntParameter(objCommand, "@ID", intID);
				AddNTextParameter(objCommand, "@MenuSettings", MenuSettings);
				AddNTextParameter(objCommand, "@SBarSettings", SBarSettings);
				AddCharParameter(objCommand, "@SBarStyle", SBarStyle);
				AddNTextParameter(objCommand, "@GridSettings", GridSettings);
				AddIntParameter(objCommand, "@DefItemTag", DefItemTag);
				//execute the update
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Clears the menu, status-bar, style and grid settings of every staff row with an ID above
		/// 0. It writes empty strings rather than NULL, and DefItemTag and LockGridSettings keep
		/// their values.
		/// </summary>
		public bool ResetAllUISettings()
		{
			try
			{
				
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
				// The literal statement needs no parameters; the Parameters.Clear that follows
				// leaves the command empty.
				objCommand.CommandText = "UPDATE Staff SET MenuSettings = '', SBarSettings = '', SBarStyle = '', GridSettings = '' WHERE ID > 0";
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Deletes saved report values. intStfID 0 means every staff, that is any StaffID above 0;
		/// any other value removes only that staff's rows. Example: 7 deletes the ReportValues rows
		/// with StaffID 7.
		/// </summary>
		public bool ResetReportSettings(int intStfID)
		{
			try
			{
				
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();

				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;
				if (intStfID == 0)
				{
					objCommand.CommandText = "Delete from ReportValues WHERE StaffID > 0";
				}
				else
				{
					// The ID is an int formatted into the text, so only digits and a minus sign
					// can appear in it; the other statements in this class bind values as
					// parameters.
					objCommand.CommandText = "Delete from ReportValues WHERE StaffID = " + intStfID.ToString() ;
				}
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				objCommand.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Deletes the staff with this ID in steps. It reloads the record, checks that no other
		/// record references it, checks whether each of its two addresses can go with it, deletes
		/// the staff in one transaction, then removes its contacts. It returns false when any check
		/// fails, with ErrorMsg saying why.
		/// </summary>
		public bool DeleteData(bool boolDRIVEDatabase)
		{

			// ID 0 means an unsaved record. ErrorMsg is set on this path, but ErrorType is not.
			if (this.ID == 0)
			{
				this.ErrorMsg = "Staff ID is Missing";
				return false;
			}
			// FetchData reloads AddrID1 and AddrID2, which the address checks and DeleteStaff use.
			// It also leaves the connection open for IsStaffExists, which does not open it. Its
			// own result is not checked.
			FetchData();

			// The addresses are checked only after nothing references the staff. With option
			// 'Staff', an address may go only if no other kind of record uses it and at most one
			// staff row does.
			if (!IsStaffDeletable(this.ID,boolDRIVEDatabase))
			{
				return false;
			}
			else
			{
				//check for Address1, can be shared
				bool delAddr1 = IsAddressDeletable("Staff", this.AddrID1);

                //check for Address2, can be shared
				bool delAltAddress = IsAddressDeletable("Staff", this.AddrID2);

				//Perform all delete operation within a transaction
				//If all delete successful, then delete the Staff from database
				if (DeleteStaff(delAddr1, delAltAddress,boolDRIVEDatabase))
				{
					// Contacts are removed after the staff delete has committed, in a transaction
					// of their own. The result is not checked, so DeleteData returns true even
					// when contact removal fails.
					DeleteContacts("Staff", this.ID);
					return true;
				}
				return false;
			}			
		}
		
		/// <summary>
		/// Returns false at the first table that still references the staff, setting ErrorType
		/// 'Validation' and a message naming that table; returns true only when none does. Client
		/// and Staff references are always checked. With boolDRIVEDatabase true, WIP, WorkSchedule,
		/// WorkScheduleDtl, Job and RecurringJob are checked as well.
		/// </summary>
		public bool IsStaffDeletable(int intStfID,bool boolDRIVEDatabase)
		{
			//staff@Administration@check_for_ChildRecords (R)

			//First check if the staff is DRIVE already.
			//If so, then delete is not possible

			if (boolDRIVEDatabase)
			{
				//Check WIP
				if (IsStaffExists("WIP", "StaffID", intStfID))  
				{
					// IsStaffExists reports true when its query fails, so a database error also
					// ends up here, and this message replaces the exception text.
					strErrMsg = "Transactions already exist for this Staff, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check WorkSchedule for Partner 
				if (IsStaffExists("WorkSchedule", "PartnerID", intStfID))  
				{
					strErrMsg = "Work Schedule already exist for this Partner, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check WorkSchedule for Manager 
				if (IsStaffExists("WorkSchedule", "ManagerID", intStfID))  
				{
					strErrMsg = "Work Schedule already exist for this Manager, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check WorkSchedule for LeadManager 
				if (IsStaffExists("WorkSchedule", "LeadManagerID", intStfID))  
				{
					strErrMsg = "Work Schedule already exist for this Lead Manager, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check WorkScheduleDtl for Staff 
				if (IsStaffExists("WorkScheduleDtl", "StaffID", intStfID))  
				{
					strErrMsg = "Work Schedule already exist for this Staff, cannot delete";
					strErrType = "Validation";
					return false;
				}

			}

			//Check for Client Partner
			if (IsStaffExists("Client", "PartnerID", intStfID))  
			{
				strErrMsg = "Client already exist for this Partner, cannot delete";
				strErrType = "Validation";
				return false;
			}

			//Check for Client Manager
			if (IsStaffExists("Client", "ManagerID", intStfID))  
			{
				strErrMsg = "Client already exist for this Manager, cannot delete";
				strErrType = "Validation";
				return false;
			}

			//Check for Client LeadStaff
			if (IsStaffExists("Client", "LeadStaffID", intStfID))  
			{
				strErrMsg = "Client already exist for this Lead Staff, cannot delete";
				strErrType = "Validation";
				return false;
			}

			//Check for Client OrgPartner
			if (IsStaffExists("Client", "OrgPartnerID", intStfID))
			{
				strErrMsg = "Client already exists for this Original Partner, cannot delete";
				strErrType = "Validation";
				return false;
			}

			//Check for Client SetBy
			if (IsStaffExists("Client", "SetByID", intStfID))
			{
				strErrMsg = "Client already Set by this Staff, cannot delete";
				strErrType = "Validation";
				return false;
			}

			// Job and RecurringJob are checked only for the boolDRIVEDatabase case, after the
			// Client checks. The order decides which message the user sees when several tables
			// reference the staff.
			if (boolDRIVEDatabase)
			{
				//Check for Job OrgPartner
				if (IsStaffExists("Job", "OrgPartnerID", intStfID))
				{
					strErrMsg = "Job already exists for this Original Partner, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for Job Partner
				if (IsStaffExists("Job", "PartnerID", intStfID))  
				{
					strErrMsg = "Job already exists for this Partner, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for Job Manager
				if (IsStaffExists("Job", "ManagerID", intStfID))  
				{
					strErrMsg = "Job already exists for this Manager, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for Job LeadStaff
				if (IsStaffExists("Job", "LeadStaffID", intStfID))  
				{
					strErrMsg = "Job already exists for this Staff, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for RecurringJob OrgPartner
				if (IsStaffExists("RecurringJob", "OrgPartnerID", intStfID))
				{
					strErrMsg = "Recurring Job already exists for this Original Partner, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for RecurringJob Partner
				if (IsStaffExists("RecurringJob", "PartnerID", intStfID))  
				{
					strErrMsg = "Recurring Job already exists for this Partner, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for RecurringJob Manager
				if (IsStaffExists("RecurringJob", "ManagerID", intStfID))  
				{
					strErrMsg = "Recurring Job already exists for this Manager, cannot delete";
					strErrType = "Validation";
					return false;
				}

				//Check for RecurringJob LeadStaff
				if (IsStaffExists("RecurringJob", "LeadStaffID", intStfID))  
				{
					strErrMsg = "Recurring Job already exists for this Staff, cannot delete";
					strErrType = "Validation";
					return false;
				}
			}

			//Check for child Staff Partner
			if (IsStaffExists("Staff", "PartnerID", intStfID))  
			{
				strErrMsg = "Staff already exist for this Partner, cannot delete";
				strErrType = "Validation";
				return false;
			}

			//Check for child Staff Manager
			if (IsStaffExists("Staff", "ManagerID", intStfID))  
			{
				strErrMsg = "Staff already exist for this Manager, cannot delete";
				strErrType = "Validation";
				return false;
			}
			return true;
		}

		
		/// <summary>
		/// Counts the rows in strTableName whose strFieldName equals the staff ID. The table and
		/// field names are spliced into the SQL text, so only the fixed names used in this class
		/// should be passed; the ID is bound as a parameter. The command runs without opening the
		/// connection, so an open connection is a precondition. An error returns true, so callers
		/// treat the staff as still referenced.
		/// </summary>
		private bool IsStaffExists(string strTableName, string strFieldName, int intStfID)
		{
			int intRecCount = 0;
			// COUNT(ID) requires the named table to have an ID column.
			strSQL = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where " + strFieldName + " = @StaffID";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				AddIntParameter(objCommand, "@StaffID", intStfID);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Dispose();

				if (intRecCount > 0)
				{
					return true;  //Exists
				}
				else
				{
					return false;  //Does not exit
				}
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				return true;
			}
		}

		/// <summary>
		/// Deletes the Contact rows of type strSource for intRefID, together with the Name and
		/// Address rows that PrepareContactDelete marked 'Yes'. Everything runs in one transaction,
		/// so any failure rolls all of it back. No contacts, or a null table, counts as success.
		/// </summary>
		private bool DeleteContacts(string strSource, int intRefID)
		{
			//staff@Administration@do_ContactRecords (R)

			DataTable tblContactGrid = PrepareContactDelete(strSource, intRefID);
			// The deletion flags are worked out before any delete runs, so the counts include this
			// owner's own contacts. Example: an address shared by two of its contacts counts 2, is
			// marked 'No' and is kept.
			if (tblContactGrid == null)
			{
				return true;
			}
			if (tblContactGrid.Rows.Count == 0)
			{
				return true;
			}

			// The connection is opened and the transaction begun outside the try block, so a
			// failure at this point is thrown to the caller rather than returned as false.
			if (objConnection.State == ConnectionState.Open)
			{
				objConnection.Close();
			}
			objConnection.Open();

			//Begin the transaction
			objTransaction = objConnection.BeginTransaction();

			objCommand = new SqlCommand();
			objCommand.Transaction = objTransaction;
			objCommand.Connection = objConnection;

			try
			{
				foreach (DataRow objRow in tblContactGrid.Rows)
				{
					objCommand.CommandText = "DELETE FROM CONTACT WHERE ID = @ID";
					AddIntParameter(objCommand, "@ID", SetIntegerValue(objRow["ID"]));
					objCommand.ExecuteNonQuery();
					objCommand.Parameters.Clear();

					// Only the exact text 'Yes' deletes. An empty flag (no key) or 'No' (still
					// used elsewhere) keeps the row.
					if ((objRow["DelName"]).ToString() == "Yes")
					{
						objCommand.CommandText = "DELETE FROM NAME WHERE ID = @ID";
						AddIntParameter(objCommand, "@ID", SetIntegerValue(objRow["NameID"]));
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					
					if ((objRow["DelAddr1"]).ToString() == "Yes")
					{
						objCommand.CommandText = "DELETE FROM ADDRESS WHERE ID = @ID";
						AddIntParameter(objCommand, "@ID", SetIntegerValue(objRow["AddrID1"]));
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
						
					if ((objRow["DelAddr2"]).ToString() == "Yes")
					{
						objCommand.CommandText = "DELETE FROM ADDRESS WHERE ID = @ID";
						AddIntParameter(objCommand, "@ID", SetIntegerValue(objRow["AddrID2"]));
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					if ((objRow["DelAddr3"]).ToString() == "Yes")
					{
						objCommand.CommandText = "DELETE FROM ADDRESS WHERE ID = @ID";
						AddIntParameter(objCommand, "@ID", SetIntegerValue(objRow["AddrID3"]));
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
				}
				objTransaction.Commit();
				objCommand.Dispose();

				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				objTransaction.Rollback();

				objCommand.Dispose();
				return false;
			}
		}

		
		/// <summary>
		/// Lists the contacts of one owner and marks, for each, whether its NameID and its three
		/// address IDs may be deleted with it. A key of 0, or one that does not parse, leaves its
		/// flag empty, which DeleteContacts treats like 'No'.
		/// </summary>
		private DataTable PrepareContactDelete(string strSource, int intRefID)
		{
			DataTable tblContactGrid = new DataTable();
			// The local strSQL hides the shared field, so the helpers called in the loop below
			// cannot overwrite this text.
			string strSQL = "SELECT C.ID, C.NameID, C.AddrID1, C.AddrID2, C.AddrID3 FROM Contact C WHERE C.RefID = @RefID AND C.Type = @Type Order By C.ID";
			int intKeyID;
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@RefID", SqlDbType.Int));
				objCommand.Parameters["@RefID"].Value = intRefID;
				objCommand.Parameters.Add(new SqlParameter("@Type", SqlDbType.VarChar));
				objCommand.Parameters["@Type"].Value = strSource;

				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();

				// The ID column is typed Int32 while the reader values are added as text;
				// DataTable converts them when the rows are added.
				tblContactGrid.Columns.Add("ID", System.Type.GetType("System.Int32"));
				tblContactGrid.Columns.Add("NameID", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("AddrID1", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("AddrID2", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("AddrID3", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("DelName", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("DelAddr1", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("DelAddr2", System.Type.GetType("System.String"));
				tblContactGrid.Columns.Add("DelAddr3", System.Type.GetType("System.String"));

				while (objReader.Read()) 
				{
					tblContactGrid.Rows.Add (new object [] 
					{ 
						objReader["ID"].ToString(), 
						objReader["NameID"].ToString(),
						objReader["AddrID1"].ToString(),
						objReader["AddrID2"].ToString(),
						objReader["AddrID3"].ToString(),
						"", 
						"", 
						"" ,
						""
					});
				}
				objReader.Close();
				// The connection is closed here; the deletability checks below each open and close
				// it for themselves.
				objCommand.Connection.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				// After a failure the error is stored and the flag loop still runs over whatever
				// rows were loaded.
				objCommand.Connection.Close();
				objCommand.Dispose();
				ErrorMsg = e.ToString();
			}
            if (tblContactGrid.Rows.Count == 0)
			{
				return tblContactGrid;
			}
			
			intKeyID = 0;
			foreach (DataRow objRow in tblContactGrid.Rows)
			{
				// SetIntegerValue turns the stored text into a number and gives 0 for the empty
				// text of a NULL column, so such keys are skipped.
				intKeyID =  SetIntegerValue(objRow["NameID"]);
				if (intKeyID > 0)
				{
					// With option 'Contact', a name may go only when no other kind of record uses
					// it and at most one contact does.
					if (IsNameDeletable("Contact", intKeyID))
					{
						objRow["DelName"] = "Yes";
					}
					else
					{
						objRow["DelName"] = "No";
					}
				}

				intKeyID = SetIntegerValue(objRow["AddrID1"]);
				if (intKeyID > 0)
				{
					if (IsAddressDeletable("Contact", intKeyID))
					{
						objRow["DelAddr1"] = "Yes";
					}
					else
					{
						objRow["DelAddr1"] = "No";
					}
				}

				intKeyID = SetIntegerValue(objRow["AddrID2"]);
				if (intKeyID > 0)
				{
					if (IsAddressDeletable("Contact", intKeyID))
					{
						objRow["DelAddr2"] = "Yes";
					}
					else
					{
						objRow["DelAddr2"] = "No";
					}
				}

				intKeyID = SetIntegerValue(objRow["AddrID3"]);
				if (intKeyID > 0)
				{
					if (IsAddressDeletable("Contact", intKeyID))
					{
						objRow["DelAddr3"] = "Yes";
					}
					else
					{
						objRow["DelAddr3"] = "No";
					}
				}
				tblContactGrid.AcceptChanges();
			}
			return tblContactGrid;
		}
		
		/// <summary>
		/// Returns true when the database has an object named WIP in SysObjects. It uses a separate
		/// connection built from the ConnectionString setting, and its local objCommand and
		/// objReader hide the fields, so the shared connection, command and reader are untouched.
		/// Any failure returns false.
		/// </summary>
		public bool ISDriveStaff(int intStaffID)
		{
			SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
			int intRecCount = 0;
			bool boolConn = false;

			// COUNT(*) always returns one row, so RECCOUNT is 0 when no WIP object exists and 1 or
			// more when it does.
			string strSQL = "SELECT COUNT(*) AS RECCOUNT from SysObjects Where Name = 'WIP'";
			SqlCommand objCommand = new SqlCommand(strSQL, objConn);
			try
			{
				if (objConn.State == ConnectionState.Open)
				{
					objConn.Close();
				}
				objConn.Open();
				SqlDataReader objReader = null;
				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objConn.Close();
				objConn.Dispose();
				objCommand.Dispose();
				
				if (intRecCount > 0)
				{
					boolConn = true;
				}
				return boolConn;
			}
			catch 
			{
				objConn.Close();
				objConn.Dispose();
				objCommand.Dispose();
				return boolConn;
			}
		}

		/// <summary>
		/// Converts any value to int and returns 0 when that fails: DBNull, empty or non-numeric
		/// text, and values outside the int range. Example: '42' gives 42 and '' gives 0.
		/// </summary>
		private int SetIntegerValue(object Val)
		{
			int intVal = 0;
			try
			{
				intVal = System.Convert.ToInt32(Val);
			}
			catch
			{
			}
			return intVal;
		}

		/// <summary>
		/// Deletes the Staff row for ID and, when flagged, its primary and alternative Address
		/// rows. With boolDRIVEStaff it also deletes the staff's StaffOtherInfo, StaffDoc,
		/// MyAccount and TASK rows. All of it runs in one transaction, so either every delete
		/// commits or the rollback keeps them all.
		/// </summary>
		private bool DeleteStaff(bool DelAddrID1, bool DelAddrID2,bool boolDRIVEStaff)
		{
			try
			{
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();


				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;

				objCommand.CommandText = "DELETE FROM STAFF WHERE ID = @ID";
				// ID, AddrID1 and AddrID2 are the values FetchData loaded at the start of
				// DeleteData.
				AddIntParameter(objCommand, "@ID", ID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				
				// StaffOtherInfo is deleted only under the same flag that DeleteData received as
				// boolDRIVEDatabase.
				if(boolDRIVEStaff)
				{
				objCommand.CommandText = "DELETE FROM StaffOtherInfo WHERE StaffID = @StaffID";
				AddIntParameter(objCommand, "@StaffID", ID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				}
				if (DelAddrID1)
				{
				objCommand.CommandText = "DELETE FROM Address WHERE ID = @ID";
				AddIntParameter(objCommand, "@ID", AddrID1);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				}
				
				if (DelAddrID2)
				{
				objCommand.CommandText = "DELETE FROM Address WHERE ID = @ID";
				AddIntParameter(objCommand, "@ID", AddrID2);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				}
				
				// The document, account and task rows are deleted last, still inside the same
				// transaction as the staff row.
				if(boolDRIVEStaff)
				{
				// delete Staff document entries
				objCommand.CommandText = "DELETE FROM StaffDoc WHERE StaffID = @StaffID";
				AddIntParameter(objCommand, "@StaffID", ID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				// delete my account transfer entries
				objCommand.CommandText = "DELETE FROM MyAccount WHERE StaffID = @StaffID";
				AddIntParameter(objCommand, "@StaffID", ID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				// delete my task assignments
				objCommand.CommandText = "DELETE FROM TASK WHERE StaffID = @StaffID";
				AddIntParameter(objCommand, "@StaffID", ID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();
				}
				
				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				// Something went wrong, so rollback transaction
				strErrMsg = e.ToString();
				strErrType = "System";
				
				// The rollback undoes every delete above, including the Staff row, so a partial
				// failure leaves the staff and its addresses in place.
				objTransaction.Rollback();

				objCommand.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Decides whether an address row can be removed along with an owner of type strOption. For
		/// each table that references the address, a table of another kind blocks the deletion, and
		/// the owner's own table blocks it only when more than one row there uses it. Example with
		/// 'Staff': used by one staff row only gives true; by two staff rows, or by any client,
		/// gives false. The first blocking table sets ErrorMsg.
		/// </summary>
		private bool IsAddressDeletable(string strOption, int intAddrID)
		{
			//staff@Administration@Check_for_address_exists

			//Check for Client
			if (IsAddressExists("Client", intAddrID))
			{
				// For the owner's own kind, one reference is taken to be the owner itself, so only
				// a count above 1 blocks.
				if (strOption == "Client")
				{
					if (GetAddressCount("Client", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Clients, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Client, cannot delete";
					return false;
				}
			}

			//Check for Staff
			if (IsAddressExists("Staff", intAddrID))
			{
				if (strOption == "Staff")
				{
					if (GetAddressCount("Staff", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Staff, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Staff, cannot delete";
					return false;
				}
			}
			
			//Check for Suppliers
			if (IsAddressExists("Supplier", intAddrID))
			{
				if (strOption == "Supplier")
				{
					if (GetAddressCount("Supplier", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Suppliers, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Supplier, cannot delete";
					return false;
				}
			}

			//Check for Jobs
			if (IsAddressExists("Job", intAddrID))
			{
				if (strOption == "Job")
				{
					if (GetAddressCount("Job", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Jobs, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Job, cannot delete";
					return false;
				}
			}

			//Check for RecurringJobs
			if (IsAddressExists("RecurringJob", intAddrID))
			{
				if (strOption == "RecurringJob")
				{
					if (GetAddressCount("RecurringJob", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other RecurringJobs, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for RecurringJob, cannot delete";
					return false;
				}
			}

			//Check for Bankers
			if (IsAddressExists("Banker", intAddrID))
			{
				if (strOption == "Banker")
				{
					if (GetAddressCount("Banker", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Bankers, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Banker, cannot delete";
					return false;
				}
			}
			
			//Check for Solicitors
			if (IsAddressExists("Solicitor", intAddrID))
			{               
				if (strOption == "Solicitor")
				{
					if (GetAddressCount("Solicitor", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Solicitors, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Solicitor, cannot delete";
					return false;
				}
			}
			
			//Check for Offices
			if (IsAddressExists("Office", intAddrID))
			{
				if (strOption == "Office")
				{
					if (GetAddressCount("Office", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Offices, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Office, cannot delete";
					return false;
				}
			}

			//Check for TaxOffices
			if (IsAddressExists("TaxOffice", intAddrID))
			{
				if (strOption == "TaxOffice")
				{
					if (GetAddressCount("TaxOffice", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Tax Offices, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Tax Office, cannot delete";
					return false;
				}
			}
			
			//Check for VATOffices
			if (IsAddressExists("VATOffice", intAddrID))
			{
				if (strOption == "VATOffice")
				{
					if (GetAddressCount("VATOffice", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other VAT Offices, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for VAT Office, cannot delete";
					return false;
				}
			}

			//Check for Contacts
			if (IsAddressExists("Contact", intAddrID))
			{
				if (strOption == "Contact")
				{
					if (GetAddressCount("Contact", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Contacts, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Contact, cannot delete";
					return false;
				}
			}

			//Check for Settings
			if (IsAddressExists("Settings", intAddrID))
			{
				if (strOption == "Settings")
				{
					if (GetAddressCount("Settings", intAddrID) > 1)
					{
						ErrorMsg = "Address already exists for other Settings, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Address already exists for Settings, cannot delete";
					return false;
				}
			}
			return true;
		}

		
		/// <summary>
		/// Counts the rows in strTableName that reference the address in AddrID1 or AddrID2, and
		/// also in AddrID3 for every table except Staff. It opens and closes the connection itself,
		/// and on error it reports true, so the address is treated as in use.
		/// </summary>
		private bool IsAddressExists(string strTableName, int intAddrID)
		{
			SqlDataReader objReader = null;
			int intRecCount = 0;
			string strSQL = "";

			strSQL = "SELECT COUNT(*) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
			if (strTableName != "Staff") //Special handling for Staffs
			{
				strSQL += " or AddrID3 = @AddressKey";    //Special Altnative Address field for Staffs
			}
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
				objCommand.Parameters["@AddressKey"].Value = intAddrID;
				objCommand.Connection.Open();

				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Connection.Close();
				objCommand.Dispose();
				if (intRecCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return true;
			}
		}

		/// <summary>
		/// Uses the same filter as IsAddressExists but counts IDs, and returns 0 on error. Callers
		/// compare the result with 1, so the owner's own single reference still allows deletion.
		/// </summary>
		private int GetAddressCount(string strTableName, int intAddrID)
		{
			SqlDataReader objReader = null;
			int intRecCount = 0;
			string strSQL = "";
			strSQL = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where AddrID1 = @AddressKey or AddrID2 = @AddressKey ";
			if (strTableName != "Staff") //Special handling for Staffs
			{
				strSQL += "or AddrID3 = @AddressKey";   //Special Altnative Address field for Staffs
			}
            try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@AddressKey", SqlDbType.Int));
				objCommand.Parameters["@AddressKey"].Value = intAddrID;
				objCommand.Connection.Open();

				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return intRecCount;
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return 0;
			}
		}

		/// <summary>
		/// Applies the rule of IsAddressDeletable to a Name row. It checks NameID in Client,
		/// Supplier, Banker, Solicitor, TaxOffice, VATOffice and Contact, then Contact1ID and
		/// Contact2ID in Banker, Solicitor, TaxOffice, VATOffice and Contact. A reference from
		/// another kind of table blocks the deletion; the owner's own table blocks it only above
		/// one reference.
		/// </summary>
		private bool IsNameDeletable(string strOption, int intMasterNameID)
		{
			//Check for Clients
			if (IsNameExists("Client", intMasterNameID))
			{
				if (strOption == "Client")
				{
					if (GetNameCount("Client", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Clients, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Client, cannot delete";
					return false;
				}
			}

			//Check for Suppliers
			if (IsNameExists("Supplier", intMasterNameID))
			{
				if (strOption == "Supplier")
				{
					if (GetNameCount("Supplier", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Suppliers, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Supplier, cannot delete";
					return false;
				}
			}

			//Check for Bankers
			if (IsNameExists("Banker", intMasterNameID))
			{
				if (strOption == "Banker")
				{
					if (GetNameCount("Banker", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Bankers, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Banker, cannot delete";
					return false;
				}
			}

			//Check for Solicitors
			if (IsNameExists("Solicitor", intMasterNameID))
			{
				if (strOption == "Solicitor")
				{
					if (GetNameCount("Solicitor", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Solicitors, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Solicitor, cannot delete";
					return false;
				}
			}

			//Check for TaxOffices
			if (IsNameExists("TaxOffice", intMasterNameID))
			{
				if (strOption == "TaxOffice")
				{
					if (GetNameCount("TaxOffice", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Tax Offices, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Tax Office, cannot delete";
					return false;
				}
			}
			
			//Check for VATOffices
			if (IsNameExists("VATOffice", intMasterNameID))
			{
				if (strOption == "VATOffice")
				{
					if (GetNameCount("VATOffice", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other VAT Offices, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for VAT Office, cannot delete";
					return false;
				}
			}

			//Check for Contacts
			if (IsNameExists("Contact", intMasterNameID))
			{
				if (strOption == "Contact")
				{
					if (GetNameCount("Contact", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Contacts, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Contact, cannot delete";
					return false;
				}
			}

			//Banker Contacts
			if (IsNameExistsAsContact("Banker", intMasterNameID))
			{
				if (strOption == "Banker")
				{
					if (GetNameCountAsContact("Banker", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Bankers Contact, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Banker Contact, cannot delete";
					return false;
				}
			}

			//Solicitior Contacts
			if (IsNameExistsAsContact("Solicitor", intMasterNameID))
			{
				if (strOption == "Solicitor")
				{
					if (GetNameCountAsContact("Solicitor", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Solicitors Contact, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Solicitor Contact, cannot delete";
					return false;
				}
			}

			//TaxOffice Contacts
			if (IsNameExistsAsContact("TaxOffice", intMasterNameID))
			{
				if (strOption == "TaxOffice")
				{
					if (GetNameCountAsContact("TaxOffice", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Tax Offices Contact, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Tax Office Contact, cannot delete";
					return false;
				}
			}
			
			//VATOffices Contacts
			if (IsNameExistsAsContact("VATOffice", intMasterNameID))
			{
				if (strOption == "VATOffice")
				{
					if (GetNameCountAsContact("VATOffice", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other VAT Offices Contact, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for VAT Office Contact, cannot delete";
					return false;
				}
			}

			//Contacts 
			if (IsNameExistsAsContact("Contact", intMasterNameID))
			{
				if (strOption == "Contact")
				{
					if (GetNameCountAsContact("Contact", intMasterNameID) > 1)
					{
						ErrorMsg = "Name already exists for other Contacts, cannot delete";
						return false;
					}
				}
				else
				{
					ErrorMsg = "Name already exists for Contact, cannot delete";
					return false;
				}
			}
            return true;
		}

		/// <summary>
		/// Reports whether any row in strTableName has this NameID. It opens and closes the
		/// connection itself and treats an error as true.
		/// </summary>
		private bool IsNameExists(string strTableName, int intMasterNameID)
		{
			SqlDataReader objReader = null;
			int intRecCount = 0;
			string strSQL = "";
            
            
			strSQL = "SELECT COUNT(*) AS RECCOUNT from " + strTableName + " Where NameID = @NameKey ";
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@NameKey", SqlDbType.Int));
				objCommand.Parameters["@NameKey"].Value = intMasterNameID;

				objCommand.Connection.Open();

				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Connection.Close();
				objCommand.Dispose();
				if (intRecCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return true;
			}
		}

		/// <summary>
		/// Checks the Contact1ID and Contact2ID columns instead of NameID. A row that matches in
		/// both columns still counts once, because COUNT counts rows.
		/// </summary>
		private bool IsNameExistsAsContact(string strTableName, int intMasterNameID)
		{
			SqlDataReader objReader = null;
			int intRecCount = 0;
			string strSQL = "";
           
			strSQL = "SELECT COUNT(*) AS RECCOUNT from " + strTableName + " Where Contact1ID = @NameKey OR Contact2ID = @NameKey";

			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@NameKey", SqlDbType.Int));
				objCommand.Parameters["@NameKey"].Value = intMasterNameID;

				objCommand.Connection.Open();

				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Connection.Close();
				objCommand.Dispose();
				if (intRecCount > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return true;
			}
		}

        
		/// <summary>
		/// Counts the rows that use this NameID. An error gives 0, which the caller reads as at
		/// most one reference.
		/// </summary>
		private int GetNameCount(string strTableName, int intMasterNameID)
		{
			SqlDataReader objReader = null;
			int intRecCount = 0;
			string strSQL = "";
            
			strSQL = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where NameID = @NameKey";
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@NameKey", SqlDbType.Int));
				objCommand.Parameters["@NameKey"].Value = intMasterNameID;

				objCommand.Connection.Open();

				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return intRecCount;
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return 0;
			}
		}

		/// <summary>
		/// Counts the rows that hold this name as either contact. As with GetNameCount, an error
		/// gives 0.
		/// </summary>
		private int GetNameCountAsContact(string strTableName, int intMasterNameID)
		{
			SqlDataReader objReader = null;
			int intRecCount = 0;
			string strSQL = "";
            
			strSQL = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where Contact1ID = @NameKey OR Contact2ID = @NameKey";
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@NameKey", SqlDbType.Int));
				objCommand.Parameters["@NameKey"].Value = intMasterNameID;

				objCommand.Connection.Open();

				objReader = objCommand.ExecuteReader();

				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return intRecCount;
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				objCommand.Connection.Close();
				objCommand.Dispose();
				return 0;
			}
		}

		/// <summary>
		/// Looks up the staff's PartnerID, then that partner's Name. A missing staff gives
		/// PartnerID 0 and normally an empty name. A NULL PartnerID reads as empty text, which
		/// ToInt32 rejects, so the catch records the error and the method returns an empty string.
		/// The local strPartnerName hides the field, so the loaded record is unchanged.
		/// </summary>
		public string GetPartner(int intStaffID)
		{
			string strPartnerName = "";
			int intPartnerID = 0;

			strSQL = "SELECT PartnerID from Staff where ID = @ID";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				AddIntParameter(objCommand, "@ID", intStaffID);
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				while (objReader.Read()) 
				{
					intPartnerID = System.Convert.ToInt32(objReader["PartnerID"].ToString());
				}
				objReader.Close();
				objCommand.Dispose();

				strPartnerName = GetStaffName(intPartnerID);
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return strPartnerName;
		}

		/// <summary>
		/// Same lookup as GetPartner, but returns the partner's code and name joined by four
		/// spaces, through GetStaffCodeAndName.
		/// </summary>
		public string GetPartnerCodeAndName(int intStaffID)
		{
			string strPartnerName = "";
			int intPartnerID = 0;

			strSQL = "SELECT PartnerID from Staff where ID = @ID";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				AddIntParameter(objCommand, "@ID", intStaffID);
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				while (objReader.Read()) 
				{
					intPartnerID = System.Convert.ToInt32(objReader["PartnerID"].ToString());
				}
				objReader.Close();
				objCommand.Dispose();

				strPartnerName = GetStaffCodeAndName(intPartnerID);
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return strPartnerName;
		}

		private bool IsStaffExists(string strTableName, string strFieldName, int intStfID, SqlCommand objTranCommand)
		{
			//Used when there is a transaction pending. So, we cannot use IsStaffExists method
			int intRecCount = 0;
			try
			{
				objTranCommand.CommandText = "SELECT COUNT(ID) AS RECCOUNT from " + strTableName + " Where " + strFieldName + " = @StaffID";
				AddIntParameter(objTranCommand, "@StaffID", intStfID);
				objReader = objTranCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					intRecCount = System.Convert.ToInt32(objReader["RECCOUNT"].ToString());
				}
				objReader.Close();
				objTranCommand.Parameters.Clear();

				if (intRecCount > 0)
				{
					return true;  //Exists
				}
				else
				{
					return false;  //Does not exit
				}
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
				return false;
			}
		}

		/// <summary>
		/// Moves every reference to one staff onto another staff of the same StaffType, then sets
		/// the first staff's StaffType to strNewStaffType, all in one transaction. For a Partner it
		/// moves Client, Staff, Job, RecurringJob and WorkSchedule references. For a Manager it
		/// moves the manager columns of the same tables, including WorkSchedule LeadManagerID. For
		/// any other type only the type changes. Validation failures roll back and set ErrorType
		/// 'Validation'.
		/// </summary>
		public bool ChangeStaffType(int intStfID, int intAlterStaffID, string strNewStaffType)
		{
			try
			{
				string strCurrentStaffType = "";
				string strAlterStaffType = "";
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();
				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;

				// The type is read inside the transaction, on the command bound to it, so it
				// matches the rows the updates will see.
				objCommand.CommandText = "SELECT StaffType from Staff Where ID = @StfID";
				AddIntParameter(objCommand, "@StfID", intStfID);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					strCurrentStaffType = objReader["StaffType"].ToString();
				}
				objReader.Close();
				objCommand.Parameters.Clear();
				// An empty or missing type stops the change, because the type decides which
				// reference columns are moved.
				if (strCurrentStaffType.Trim().Length == 0)
				{
					strErrMsg = "No StaffType Found for this Staff";
					strErrType = "Validation";
					objTransaction.Rollback();
					objCommand.Dispose();
					return false;
				}

				objCommand.CommandText = "SELECT StaffType from Staff Where ID = @AlterStaffID";
				AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					strAlterStaffType = objReader["StaffType"].ToString();
				}
				objReader.Close();
				objCommand.Parameters.Clear();
				// Example: moving a Partner's work to a Manager stops here, since 'Partner'
				// differs from 'Manager'. An alternative ID that matches no staff reads as an
				// empty type and stops here too.
				if (strCurrentStaffType != strAlterStaffType)
				{
					strErrMsg = "Alternative Staff is not of same rank";
					strErrType = "Validation";
					objTransaction.Rollback();
					objCommand.Dispose();
					return false;
				}
				
				//Change the staff type for existing entries in Client, Job, WorkSchedule, Staff
				if (strCurrentStaffType == "Partner")
				{
					//ClientPartner
					if (IsStaffExists("Client", "PartnerID", intStfID, objCommand))  
					{
						// The IsStaffExists check reuses objCommand and clears its parameters, so
						// the UPDATE can bind @AlterStaffID and @StaffID afresh. The check only
						// skips an UPDATE that would match no rows.
						objCommand.CommandText = "UPDATE Client Set PartnerID = @AlterStaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//ClientOrgPartner
					if (IsStaffExists("Client", "OrgPartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Client Set OrgPartnerID = @AlterStaffID Where OrgPartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//Staff
					if (IsStaffExists("Staff", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Staff Set PartnerID = @AlterStaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//Job OrgPartner
					if (IsStaffExists("Job", "OrgPartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Job Set OrgPartnerID = @AlterStaffID Where OrgPartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//Job Partner
					if (IsStaffExists("Job", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Job Set PartnerID = @AlterStaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//RecurringJob OrgPartner
					if (IsStaffExists("RecurringJob", "OrgPartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE RecurringJob Set OrgPartnerID = @AlterStaffID Where OrgPartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//RecurringJob Partner
					if (IsStaffExists("RecurringJob", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE RecurringJob Set PartnerID = @AlterStaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//WorkSchedule
					if (IsStaffExists("WorkSchedule", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE WorkSchedule Set PartnerID = @AlterStaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
				}
				if (strCurrentStaffType == "Manager")
				{
					//Client
					if (IsStaffExists("Client", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Client Set ManagerID = @AlterStaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//Staff
					if (IsStaffExists("Staff", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Staff Set ManagerID = @AlterStaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//Job  Manager
					if (IsStaffExists("Job", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Job Set ManagerID = @AlterStaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//RecurringJob Manager
					if (IsStaffExists("RecurringJob", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE RecurringJob Set ManagerID = @AlterStaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//WorkSchedule
					if (IsStaffExists("WorkSchedule", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE WorkSchedule Set ManagerID = @AlterStaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//WorkScheduleLeadManager
					if (IsStaffExists("WorkSchedule", "LeadManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE WorkSchedule Set LeadManagerID = @AlterStaffID Where LeadManagerID = @StaffID";
						AddIntParameter(objCommand, "@AlterStaffID", intAlterStaffID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

				}

				//Change the staff type in Staff
				objCommand.CommandText = "UPDATE Staff Set StaffType = @StaffType Where ID = @StaffID";
				// The type change comes last, after the references have moved, inside the same
				// transaction. AddCharParameter stores a null type as an empty string.
				AddCharParameter(objCommand, "@StaffType", strNewStaffType);
				AddIntParameter(objCommand, "@StaffID", intStfID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";

				objTransaction.Rollback();

				objCommand.Dispose();
				return false;
			}
		}


		/// <summary>
		/// Changes one staff's StaffType within a transaction and rewrites the rows that point to
		/// that staff. For a Manager, every Client, Staff, Job, RecurringJob and WorkSchedule row
		/// it manages or lead-manages gets manager 0 and this staff as PartnerID. For a Partner,
		/// the Client rows it partners get ManagerID from this instance's intManagerID field, so
		/// ManagerID must be set before the call.
		/// </summary>
		public bool ResuffleStaffType(int intStfID, string strNewStaffType)
		{
			try
			{
				string strCurrentStaffType = "";
				string strAlterStaffType = "";
				if (objConnection.State == ConnectionState.Open)
				{
					objConnection.Close();
				}
				objConnection.Open();
				//Begin the transaction
				objTransaction = objConnection.BeginTransaction();

				objCommand = new SqlCommand();
				objCommand.Transaction = objTransaction;
				objCommand.Connection = objConnection;

				objCommand.CommandText = "SELECT StaffType from Staff Where ID = @StfID";
				AddIntParameter(objCommand, "@StfID", intStfID);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					strCurrentStaffType = objReader["StaffType"].ToString();
				}
				objReader.Close();
				objCommand.Parameters.Clear();
				if (strCurrentStaffType.Trim().Length == 0)
				{
					strErrMsg = "No StaffType Found for this Staff";
					strErrType = "Validation";
					objTransaction.Rollback();
					objCommand.Dispose();
					return false;
				}

				objCommand.CommandText = "SELECT StaffType from Staff Where ID = @StaffID";
				AddIntParameter(objCommand, "@StaffID", intStfID);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					strAlterStaffType = objReader["StaffType"].ToString();
				}
				objReader.Close();
				objCommand.Parameters.Clear();
				if (strCurrentStaffType != strAlterStaffType)
				{
					strErrMsg = "Alternative Staff is not of same rank";
					strErrType = "Validation";
					objTransaction.Rollback();
					objCommand.Dispose();
					return false;
				}
				
				//Change the staff type for existing entries in Client, Job, WorkSchedule, Staff
				if (strCurrentStaffType == "Partner")
				{
					//ClientPartner
					if (IsStaffExists("Client", "PartnerID", intStfID, objCommand))  
					{
						// @ManagerID comes from the instance field, not from a parameter of this
						// method. With the default 0, these clients are left with no manager.
						objCommand.CommandText = "UPDATE Client Set ManagerID=@ManagerID, PartnerID = @StaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@ManagerID", intManagerID);
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//ClientOrgPartner
					if (IsStaffExists("Client", "OrgPartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Client Set OrgPartnerID = @StaffID Where OrgPartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//Staff
					if (IsStaffExists("Staff", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Staff Set PartnerID = @StaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//Job OrgPartner
					if (IsStaffExists("Job", "OrgPartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Job Set OrgPartnerID = @StaffID Where OrgPartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//Job Partner
					if (IsStaffExists("Job", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Job Set PartnerID = @StaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//RecurringJob OrgPartner
					if (IsStaffExists("RecurringJob", "OrgPartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE RecurringJob Set OrgPartnerID = @StaffID Where OrgPartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
					//RecurringJob Partner
					if (IsStaffExists("RecurringJob", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE RecurringJob Set PartnerID = @StaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//WorkSchedule
					if (IsStaffExists("WorkSchedule", "PartnerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE WorkSchedule Set PartnerID = @StaffID Where PartnerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}
				}
				if (strCurrentStaffType == "Manager")
				{
					//Client
					if (IsStaffExists("Client", "ManagerID", intStfID, objCommand))  
					{
						// Example: for staff 9 leaving the Manager type, a client with ManagerID 9
						// ends with ManagerID 0 and PartnerID 9.
						objCommand.CommandText = "UPDATE Client Set ManagerID = 0, PartnerID=@StaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//Staff
					if (IsStaffExists("Staff", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Staff Set ManagerID = 0, PartnerID=@StaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//Job  Manager
					if (IsStaffExists("Job", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE Job Set ManagerID = 0, PartnerID=@StaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//RecurringJob Manager
					if (IsStaffExists("RecurringJob", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE RecurringJob Set ManagerID = 0, PartnerID=@StaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//WorkSchedule
					if (IsStaffExists("WorkSchedule", "ManagerID", intStfID, objCommand))  
					{
						objCommand.CommandText = "UPDATE WorkSchedule Set ManagerID = 0, PartnerID=@StaffID Where ManagerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

					//WorkScheduleLeadManager
					if (IsStaffExists("WorkSchedule", "LeadManagerID", intStfID, objCommand))  
					{
						// Lead-manager rows follow the same pattern: LeadManagerID becomes 0 and
						// this staff becomes PartnerID.
						objCommand.CommandText = "UPDATE WorkSchedule Set LeadManagerID = 0, PartnerID=@StaffID Where LeadManagerID = @StaffID";
						AddIntParameter(objCommand, "@StaffID", intStfID);
						objCommand.ExecuteNonQuery();
						objCommand.Parameters.Clear();
					}

				}

				//Change the staff type in Staff
				objCommand.CommandText = "UPDATE Staff Set StaffType = @StaffType Where ID = @StaffID";
				AddCharParameter(objCommand, "@StaffType", strNewStaffType);
				AddIntParameter(objCommand, "@StaffID", intStfID);
				objCommand.ExecuteNonQuery();
				objCommand.Parameters.Clear();

				//commit the database cahnges
				objTransaction.Commit();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";

				objTransaction.Rollback();

				objCommand.Dispose();
				return false;
			}
		}
		
		/// <summary>
		/// Returns the ID of the first Staff row with this Code, or 0 when there is none or the
		/// query fails. It runs without opening the connection, which InsertData leaves open after
		/// its commit.
		/// </summary>
		private int GetID(string strStaffCode)
		{
			int intStaffID = 0;
			strSQL = "SELECT ID from Staff Where Code = @Code";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				AddCharParameter(objCommand, "@Code", strStaffCode);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					intStaffID = System.Convert.ToInt32(objReader["ID"].ToString());
				}
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return intStaffID;
		}

		private double ConvertString(string strValue)
		{
			strValue.Trim();
			double dblValue = 0;
			if (strValue.Length > 0)
			{
				dblValue = System.Convert.ToDouble(strValue);
			}
			return dblValue;
		}

        /// <summary>
        /// Returns the Description of the Qualification with this ID, or an empty string when none
        /// matches. If several rows match, the last one read wins.
        /// </summary>
        public string GetQualification(int iID)
		{
			//Reference wil get the description of refrenced code(Method)
			string strQualification = "";

			strSQL = "SELECT Description from Qualification where ID = @ID";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				objCommand.Parameters["@ID"].Value = iID;
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				while (objReader.Read()) 
				{
					strQualification = objReader["Description"].ToString();
				}
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return strQualification;
		}

		/// <summary>
		/// Returns the untrimmed Name of the staff with this ID, or an empty string when no row
		/// matches or the query fails. The connection stays open afterwards.
		/// </summary>
		private string GetStaffName(int iStaffID)
		{
			string strStaffName = "";

			strSQL = "SELECT Name from Staff where ID = @ID";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				objCommand.Parameters["@ID"].Value = iStaffID;
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				while (objReader.Read()) 
				{
					strStaffName = objReader["Name"].ToString();
				}
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return strStaffName;
		}

		/// <summary>
		/// Returns the trimmed code and the trimmed name separated by four spaces. Example: Code
		/// 'AB1 ' and Name 'X' give 'AB1    X'. No matching row gives an empty string.
		/// </summary>
		private string GetStaffCodeAndName(int iStaffID)
		{
			string strStaffCodeAndName = "";
			string strStaffName = "";

			strSQL = "SELECT Code, Name from Staff where ID = @ID";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				objCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
				objCommand.Parameters["@ID"].Value = iStaffID;
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				while (objReader.Read()) 
				{
					string strStaffCode = objReader["Code"].ToString();
					strStaffName = objReader["Name"].ToString();
					strStaffCodeAndName = strStaffCode.Trim() + "    " + strStaffName.Trim();
				}
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				strErrMsg = e.ToString();
				strErrType = "System";
			}
			return strStaffCodeAndName;
		}

		/// <summary>
		/// Returns true without touching the database, as ReleaseLock does.
		/// </summary>
		public bool SetLock()
		{
			return true;
		}
		//ReleaseLock method
		public bool ReleaseLock()
		{
			return true;
		}

		/// <summary>
		/// Returns, as text, the highest number that follows strPrefix in existing staff codes, so
		/// the caller can build the next code from it. Example: prefix 'ST' (length 2) reads up to
		/// 10 characters from position 3, so codes 'ST007' and 'ST012' give '12', 'STX' is skipped
		/// by ISNUMERIC, and no matching code gives '0'. A SQL error returns null with ErrorMsg
		/// set.
		/// </summary>
		public string GetUniqueNumber(string strPrefix)
		{
			string strMaxStaffNo = "0";
			int intPrefixLen = 0;
			int intSubStrStarts = 0;
		
			intPrefixLen = strPrefix.Length;
			intSubStrStarts	= strPrefix.Length + 1;	

			// ISNUMERIC also accepts text such as '1.5' that cannot be cast to int. A code like
			// that makes the query fail, and the method then returns null. MAX over no rows
			// returns NULL, which reads as empty text below and becomes '0'.
			strSQL = "SELECT distinct " +
				"MAX(CAST(SUBSTRING(Code," + intSubStrStarts.ToString() + ",10) AS int)) as MaxStaffNo " +
				"FROM Staff WHERE LEFT(Code," + intPrefixLen.ToString() + ")= @Prefix" + 
				" AND ISNUMERIC(SUBSTRING(Code," + intSubStrStarts.ToString() + ",10))<>0 " ;
			
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State != ConnectionState.Closed)
				{
					objCommand.Connection.Close();
				}
				AddCharParameter(objCommand, "@Prefix", strPrefix);
				objCommand.Connection.Open();
				objReader = objCommand.ExecuteReader();
				if (objReader.Read()) 
				{
					if (objReader["MaxStaffNo"].ToString().Trim().Length > 0)
					{
						strMaxStaffNo = objReader["MaxStaffNo"].ToString();
					}
					else
					{
						strMaxStaffNo = "0";
					}
				}
				// Closing the connection also closes the reader, and the connection is left closed
				// for the next call.
				objCommand.Connection.Close();
				objCommand.Dispose();
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				objCommand.Connection.Close();
				objCommand.Dispose();
				ErrorMsg = e.Message.ToString();
				strMaxStaffNo = null;
			}
			return strMaxStaffNo;
		}

		/// <summary>
		/// Reloads only DeptID and OfficeID for intID. Unlike most methods here it opens the
		/// connection only when it is closed and leaves it open. NULL columns leave the fields
		/// unchanged.
		/// </summary>
		public bool FetchDeptandOfficeID()
		{
			strSQL = "Select DeptID, OfficeID from Staff where ID=@ID ";
			try
			{
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State == ConnectionState.Closed)
				{
					objCommand.Connection.Open();
				}
				AddIntParameter(objCommand, "@ID", intID);
				objReader = objCommand.ExecuteReader();
				if (objReader.Read())
				{
					if (objReader["DeptID"].ToString().Length > 0) 
					{
						intDeptID = System.Convert.ToInt32(objReader["DeptID"].ToString());
					}
					if (objReader["OfficeID"].ToString().Length > 0) 
					{
						intOfficeID = System.Convert.ToInt32(objReader["OfficeID"].ToString());
					}
				}
				objReader.Close();
				objCommand.Dispose();
				return true;
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
				strErrType = "System";
				return false;
			}
		}

		/// <summary>
		/// Returns a comma-separated list of staff IDs chosen by strCriteria. Staffwise gives one
		/// staff; Partnerwise and Managerwise give this instance's own intID plus the staff whose
		/// PartnerID or ManagerID equals the filter; Deptwise and Officewise filter by DeptID or
		/// OfficeID; All gives every staff. Example: intID 5, Partnerwise, filter 5, with staff 8
		/// and 12 partnered by 5, gives '5,8,12' in the order the database returns them.
		/// </summary>
		public string StaffIDforAllStaffDiary(int intFilterID, string strCriteria)
		{
			string strStaffIDs = "";
			try
			{
				string strWhr = "";
				// With intFilterID 0 no condition is built, so any criteria other than 'All'
				// produces 'Where ' with nothing after it. The query then fails and an empty
				// string is returned; an unlisted criteria name behaves the same way.
				if (intFilterID > 0)
				{
					if (strCriteria == "Staffwise")
					{
						strWhr = "ID = " + "@FilterID" + " ";
					}
					else if (strCriteria == "Partnerwise")
					{
						// this.intID is an int written straight into the text, so only digits
						// appear there; the filter value itself is bound as @FilterID.
						strWhr = "(ID = " + this.intID.ToString() + " OR PartnerID = " + "@FilterID" + ") ";
					}
					else if (strCriteria == "Managerwise")
					{
						strWhr = "(ID = " + this.intID.ToString() + " OR ManagerID = " + "@FilterID" + ") ";
					}
					else if (strCriteria == "Deptwise")
					{
						strWhr = "DeptID = " + "@FilterID" + " ";
					}
					else if (strCriteria == "Officewise")
					{
						strWhr = "OfficeID = " + "@FilterID" + " ";
					}
				}
			
				string strSQL = "";
				if (strCriteria != "All")
				{
					strSQL = "select ID from staff Where " +strWhr ;
				}
				else
				{
					strSQL = "select ID from staff " ;
				}
				objCommand = new SqlCommand(strSQL, objConnection);
				if (objCommand.Connection.State == ConnectionState.Closed)
				{
					objCommand.Connection.Open();
				}
				if(intFilterID > 0)
				{
                    objCommand.Parameters.Add("@FilterID",SqlDbType.Int);
                    objCommand.Parameters["@FilterID"].Value=intFilterID;
				}
				// With no rows the string stays empty and the trailing-comma Remove throws, so the
				// catch sets ErrorMsg and the method returns an empty string.
				objReader = objCommand.ExecuteReader();
				while (objReader.Read()) 
				{
					strStaffIDs = strStaffIDs + objReader["ID"].ToString() + ",";
				}
				//to remove the last ','
				strStaffIDs = strStaffIDs.Remove(strStaffIDs.Length - 1,1); 
				objReader.Close();
				objCommand.Dispose();
			}
			catch (System.Exception e)
			{
				ErrorMsg = e.ToString();
			}
			return strStaffIDs;
		}

		/// <summary>
		/// Resets all fields, then, if StaffMandatory has any row, reads its first row. A 'Yes' in
		/// each Mandatory column sets the matching flag. The other columns become default values
		/// for a new staff: office, department, type, partner, manager, grade, status, dates, WIP
		/// codes, cost centre, budgets, addresses, contact details and the nine Rate, Cost and Desc
		/// slots. An error in the count query is swallowed and treated as no row.
		/// </summary>
		public void FetchStaffMandatoryData()
		{
				InitDatabaseFields();
				strSQL = "SELECT COUNT(*) AS RecCount FROM STAFFMANDATORY";
				Boolean mandatoryRecord=false;
				try
				{
					objCommand = new SqlCommand(strSQL, objConnection);
					if (objCommand.Connection.State != ConnectionState.Closed)
					{
						objCommand.Connection.Close();
					}
					objCommand.Connection.Open();
					objReader = objCommand.ExecuteReader();
					if (objReader.Read())
					{
						mandatoryRecord = (System.Convert.ToInt32(objReader["RecCount"].ToString()) > 0);//If record count=0 mandatoryRecord will be false else true
					}
					else
					{
						mandatoryRecord = false;
					}
					objReader.Close();
					objCommand.Dispose();
				}
				catch
				{
				}
				// When StaffMandatory is empty or the count fails, the flags keep whatever values
				// they had (false on a fresh instance), and the fields stay at their reset values.
				if(mandatoryRecord)
				{
				strSQL = "SELECT S.OfficeID, S.OfficeMandatory, S.DeptID, S.DeptMandatory,";
				strSQL += "S.StaffType, S.TypeMandatory, S.PartnerID, S.PartnerMandatory, ";
				strSQL += "S.ManagerID,S.ManagerMandatory, S.GradeID, S.GradeMandatory, ";
				strSQL += "S.Title, S.TitleMandatory,S.StatusID, S.StatusMandatory, ";
				strSQL += "S.TakeOnDate, S.TakeOnDateMandatory,S.LeavingDate, S.LeavingMandatory, ";
				strSQL += "S.DefWIPID, S.DefWIPMandatory,S.DefNonChWIPID, S.DefNonChWIPMandatory,";
				strSQL += "S.DefCostCentreID,S.DefCostCentreMandatory,";
				strSQL += "S.AccUnits, S.AccUnitsMandatory, ";
				strSQL += "S.BudgetOn, S.BudgetOnMandatory,S.BudgetCh, S.BudgetChMandatory, ";
				strSQL += "S.BudgetNonCh, S.BudgetNonChMandatory, ";
				strSQL += "S.Addr11, S.Addr11Mandatory, S.Addr12, S.Addr12Mandatory, ";
				strSQL += "S.Addr13, S.Addr13Mandatory,S.Addr14, S.Addr14Mandatory, ";
				strSQL += "S.Addr5, S.Addr5Mandatory, S.City1, S.City1Mandatory,";
				strSQL += "S.County1, S.County1Mandatory, S.PostCode1, S.PostCode1Mandatory, ";
				strSQL += "S.Country1, S.Country1Mandatory,";
				strSQL += "S.Addr21, S.Addr21Mandatory, S.Addr22, S.Addr22Mandatory, ";
				strSQL += "S.Addr23, S.Addr23Mandatory,S.Addr24, S.Addr24Mandatory, ";
				strSQL += "S.City2, S.City2Mandatory,";
				strSQL += "S.County2, S.County2Mandatory, S.PostCode2, S.PostCode2Mandatory,";
				strSQL += "S.Country2, S.Country2Mandatory, S.Phone, S.PhoneMandatory, ";
				strSQL += "S.Mobile, S.MobileMandatory,";
				strSQL += "S.Fax, S.FaxMandatory, S.Email, S.EMailMandatory, ";
				strSQL += "S.Web, S.WebMandatory,";
				strSQL += "S.Cost11Mandatory, S.Cost12Mandatory, S.Cost13Mandatory, ";
				strSQL += "S.Cost14Mandatory,";
				strSQL += "S.Cost15Mandatory, S.Cost16Mandatory, S.Cost17Mandatory, ";
				strSQL += "S.Cost18Mandatory, S.Cost19Mandatory,";
				strSQL += "S.Rate11Mandatory, S.Rate12Mandatory, S.Rate13Mandatory, ";
				strSQL += "S.Rate14Mandatory,";
				strSQL += "S.Rate15Mandatory, S.Rate16Mandatory, S.Rate17Mandatory, ";
				strSQL += "S.Rate18Mandatory, S.Rate19Mandatory,";
				strSQL += "S.Desc11Mandatory, S.Desc12Mandatory, S.Desc13Mandatory, ";
				strSQL += "S.Desc14Mandatory,";
				strSQL += "S.Desc15Mandatory, S.Desc16Mandatory, S.Desc17Mandatory, ";
				strSQL += "S.Desc18Mandatory, S.Desc19Mandatory,";
				strSQL += "S.Mile1Mandatory, S.Tran1Mandatory,";

				strSQL += "S.Rate11, S.Rate12, S.Rate13, S.Rate14, S.Rate15, S.Rate16, S.Rate17, S.Rate18, S.Rate19, ";
				strSQL += "S.Cost11, S.Cost12, S.Cost13, S.Cost14, S.Cost15, S.Cost16, S.Cost17, S.Cost18, S.Cost19, ";
				strSQL += "S.Desc11, S.Desc12, S.Desc13, S.Desc14, S.Desc15, S.Desc16, S.Desc17, S.Desc18, S.Desc19, ";
				strSQL += "S.Mile1, S.Tran1,";

				strSQL += "O.Description as OfficeDesc,";
				strSQL += "D.Description as DeptDesc, SG.Description as StaffGradeDesc, ";
				strSQL += "SS.Description as StaffStatusDesc, WA1.Code as DefWIPCode,";
				strSQL += "WA2.Code as DefNonChWIPCode, CC.Code As DefCCCode, CC.Description as DefCCDesc";
				// The leading tab separates 'from' from the preceding alias, because the previous
				// fragment ends without a space.
				strSQL += "\tfrom StaffMandatory S ";
				strSQL += "Left Join Office O on S.OfficeID = O.ID ";
				strSQL += " Left Join Department D on S.DeptID = D.ID ";
				strSQL += " Left Join StaffGrade SG on S.GradeID = SG.ID ";
				strSQL += " Left Join StaffStatus SS on S.StatusID = SS.ID ";
				strSQL += " Left Join WIPAnalysis WA1 on S.DefWIPID = WA1.ID ";
				// This fragment ends without a space and the next one starts with one, so the
				// joins stay separated.
				strSQL += " Left Join WIPAnalysis WA2 on S.DefNonChWIPID = WA2.ID";
				strSQL += " Left Join CostCentre CC on S.DefCostCentreID = CC.ID ";
			
				try
				{
					objCommand = new SqlCommand(strSQL, objConnection);
					if (objCommand.Connection.State != ConnectionState.Closed)
					{
						objCommand.Connection.Close();
					}
					objCommand.Connection.Open();
					objReader = objCommand.ExecuteReader();
					if (objReader.Read())
					{
						// Anything other than exactly 'Yes' after trimming, including NULL, 'yes'
						// and 'Y', sets the flag to false.
						if (objReader["TypeMandatory"].ToString().Trim() == "Yes")
						{boolTypeMandatory = true;}else{boolTypeMandatory = false;}
						if (objReader["TitleMandatory"].ToString().Trim() == "Yes")
						{boolTitleMandatory = true;}else{boolTitleMandatory = false;}
						if (objReader["DefWIPMandatory"].ToString().Trim() == "Yes")
						{boolDefWIPMandatory = true;}else{boolDefWIPMandatory = false;}
						if (objReader["DefNonChWIPMandatory"].ToString().Trim() == "Yes")
						{boolDefNonChWIPMandatory = true;}else{boolDefNonChWIPMandatory = false;}
						if (objReader["DefCostCentreMandatory"].ToString().Trim() == "Yes")
						{boolDefCostCentreMandatory = true;}else{boolDefCostCentreMandatory= false;}
						if (objReader["BudgetOnMandatory"].ToString().Trim() == "Yes")
						{boolBudgetOnMandatory = true;}else{boolBudgetOnMandatory = false;}
						if (objReader["BudgetChMandatory"].ToString().Trim() == "Yes")
						{boolBudgetChMandatory = true;}else{boolBudgetChMandatory = false;}
						if (objReader["BudgetNonChMandatory"].ToString().Trim() == "Yes")
						{boolBudgetNonChMandatory = true;}else{boolBudgetNonChMandatory = false;}
						if (objReader["AccUnitsMandatory"].ToString().Trim() == "Yes")
						{boolAccUnitsMandatory = true;}else{boolAccUnitsMandatory = false;}
						if (objReader["Addr11Mandatory"].ToString().Trim() == "Yes")
						{boolAddr1Mandatory = true;}else{boolAddr1Mandatory = false;}
						if (objReader["Addr12Mandatory"].ToString().Trim() == "Yes")
						{boolAddr2Mandatory = true;}else {boolAddr2Mandatory = false;}
						if (objReader["Addr13Mandatory"].ToString().Trim() == "Yes")
						{boolAddr3Mandatory = true;} else {boolAddr3Mandatory = false;}
						if (objReader["Addr14Mandatory"].ToString().Trim() == "Yes")
						{boolAddr4Mandatory = true;} else {boolAddr4Mandatory = false;}
						if (objReader["City1Mandatory"].ToString().Trim() == "Yes")
						{boolCityMandatory = true;} else {boolCityMandatory = false;}
						if (objReader["County1Mandatory"].ToString().Trim() == "Yes")
						{boolCountyMandatory = true;}else {boolCountyMandatory = false;}
						if (objReader["PostCode1Mandatory"].ToString().Trim() == "Yes")
						{boolPostCodeMandatory = true;}else {boolPostCodeMandatory = false;}
						if (objReader["Country1Mandatory"].ToString().Trim() == "Yes")
						{boolCountryMandatory = true;} else {boolCountryMandatory = false;}
						if (objReader["Addr21Mandatory"].ToString().Trim() == "Yes")
						{boolAddr21Mandatory = true;} else{boolAddr21Mandatory = false;}
						if (objReader["Addr22Mandatory"].ToString().Trim() == "Yes")
						{boolAddr22Mandatory = true;} else{boolAddr22Mandatory = false;}
						if (objReader["Addr23Mandatory"].ToString().Trim() == "Yes")
						{boolAddr23Mandatory = true;} else {boolAddr23Mandatory = false;}
						if (objReader["Addr24Mandatory"].ToString().Trim() == "Yes")
						{boolAddr24Mandatory = true;} else{boolAddr24Mandatory = false;}
						if (objReader["City2Mandatory"].ToString().Trim() == "Yes")
						{boolCity2Mandatory = true;} else {boolCity2Mandatory = false;}
						if (objReader["County2Mandatory"].ToString().Trim() == "Yes")
						{boolCounty2Mandatory = true;} else {boolCounty2Mandatory = false;}
						if (objReader["PostCode2Mandatory"].ToString().Trim() == "Yes")
						{boolPostCode2Mandatory = true;} else {boolPostCode2Mandatory = false;}
						if (objReader["Country2Mandatory"].ToString().Trim() == "Yes")
						{boolCountry2Mandatory = true;} else {boolCountry2Mandatory = false;}
						if (objReader["PhoneMandatory"].ToString().Trim() == "Yes")
						{boolPhoneMandatory = true;} else {boolPhoneMandatory = false;}
						if (objReader["MobileMandatory"].ToString().Trim() == "Yes")
						{boolMobileMandatory = true;} else{boolMobileMandatory = false;}
						if (objReader["FaxMandatory"].ToString().Trim() == "Yes")
						{boolFaxMandatory = true;} else{boolFaxMandatory = false;}
						if (objReader["EMailMandatory"].ToString().Trim() == "Yes")
						{boolEMailMandatory = true;} else{boolEMailMandatory = false;}
						if (objReader["WebMandatory"].ToString().Trim() == "Yes")
						{boolWebMandatory = true;} else {boolWebMandatory = false;}
						if (objReader["OfficeMandatory"].ToString().Trim() == "Yes")
						{boolOfficeMandatory = true;} else {boolOfficeMandatory = false;}
						if (objReader["DeptMandatory"].ToString().Trim() == "Yes")
						{boolDeptMandatory = true;} else{boolDeptMandatory = false;}
						if (objReader["GradeMandatory"].ToString().Trim() == "Yes")
						{boolGradeMandatory = true;} else {boolGradeMandatory = false;}
						if (objReader["StatusMandatory"].ToString().Trim() == "Yes")
						{boolStatusMandatory = true;} else{boolStatusMandatory = false;}
						if (objReader["TakeOnDateMandatory"].ToString().Trim() == "Yes")
						{boolTakeOnDateMandatory = true;} else{boolTakeOnDateMandatory = false;}
						if (objReader["LeavingMandatory"].ToString().Trim() == "Yes")
						{boolLeavingMandatory = true;} else {boolLeavingMandatory = false;}
						// StaffMandatory's Cost1x, Rate1x and Desc1x flags land in boolCostRate1x,
						// boolChargeOutRate1x and boolRateDesc1x respectively.
						if (objReader["Cost11Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate11Mandatory = true;} else {boolCostRate11Mandatory = false;}
						if (objReader["Cost12Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate12Mandatory = true;} else {boolCostRate12Mandatory = false;}
						if (objReader["Cost13Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate13Mandatory = true;} else {boolCostRate13Mandatory = false;}
						if (objReader["Cost14Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate14Mandatory = true;} else{boolCostRate14Mandatory = false;}
						if (objReader["Cost15Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate15Mandatory = true;} else{boolCostRate15Mandatory = false;}
						if (objReader["Cost16Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate16Mandatory = true;} else{boolCostRate16Mandatory = false;}
						if (objReader["Cost17Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate17Mandatory = true;} else {boolCostRate17Mandatory = false;}
						if (objReader["Cost18Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate18Mandatory = true;} else{boolCostRate18Mandatory = false;}
						if (objReader["Cost19Mandatory"].ToString().Trim() == "Yes")
						{boolCostRate19Mandatory = true;} else{boolCostRate19Mandatory = false;}
						if (objReader["Rate11Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate11Mandatory = true;} else {boolChargeOutRate11Mandatory = false;}
						if (objReader["Rate12Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate12Mandatory = true;} else {boolChargeOutRate12Mandatory = false;}
						if (objReader["Rate13Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate13Mandatory = true;} else {boolChargeOutRate13Mandatory = false;}
						if (objReader["Rate14Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate14Mandatory = true;} else {boolChargeOutRate14Mandatory = false;}
						if (objReader["Rate15Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate15Mandatory = true;} else {boolChargeOutRate15Mandatory = false;}
						if (objReader["Rate16Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate16Mandatory = true;} else {boolChargeOutRate16Mandatory = false;}
						if (objReader["Rate17Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate17Mandatory = true;} else{boolChargeOutRate17Mandatory = false;}
						if (objReader["Rate18Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate18Mandatory = true;} else {boolChargeOutRate18Mandatory = false;}
						if (objReader["Rate19Mandatory"].ToString().Trim() == "Yes")
						{boolChargeOutRate19Mandatory = true;} else{boolChargeOutRate19Mandatory = false;}
						if (objReader["Desc11Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc11Mandatory = true;} else {boolRateDesc11Mandatory = false;}
						if (objReader["Desc12Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc12Mandatory = true;} else{boolRateDesc12Mandatory = false;}
						if (objReader["Desc13Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc13Mandatory = true;} else {boolRateDesc13Mandatory = false;}
						if (objReader["Desc14Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc14Mandatory = true;} else {boolRateDesc14Mandatory = false;}
						if (objReader["Desc15Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc15Mandatory = true;} else{boolRateDesc15Mandatory = false;}
						if (objReader["Desc16Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc16Mandatory = true;} else {boolRateDesc16Mandatory = false;}
						if (objReader["Desc17Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc17Mandatory = true;} else {boolRateDesc17Mandatory = false;}
						if (objReader["Desc18Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc18Mandatory = true;} else {boolRateDesc18Mandatory = false;}
						if (objReader["Desc19Mandatory"].ToString().Trim() == "Yes")
						{boolRateDesc19Mandatory = true;} else{boolRateDesc19Mandatory = false;}
						if (objReader["Mile1Mandatory"].ToString().Trim() == "Yes")
						{boolMileageRate1Mandatory = true;} else {boolMileageRate1Mandatory = false;}
						if (objReader["Tran1Mandatory"].ToString().Trim() == "Yes")
						{boolTransferRate1Mandatory = true;} else {boolTransferRate1Mandatory = false;}

						strStaffType = objReader["StaffType"].ToString().Trim();
						strTitle= objReader["Title"].ToString().Trim();
						strDefWIPCode = objReader["DefWIPCode"].ToString().Trim();
						strDefNonChWIPCode = objReader["DefNonChWIPCode"].ToString().Trim();
						strCostCentreCode = objReader["DefCCCode"].ToString().Trim();
						strCostCentreName = objReader["DefCCDesc"].ToString().Trim();
						strBudgetOn = objReader["BudgetOn"].ToString().Trim();
						// BudgetCh, BudgetNonCh and AccUnits are converted without an empty check,
						// so a NULL in any of them throws. The catch then records the error: every
						// field assigned after this point keeps its reset value, while the flags
						// above are already set.
						dblBudgetCh = System.Convert.ToDouble(objReader["BudgetCh"].ToString());
						dblBudgetNonCh = System.Convert.ToDouble(objReader["BudgetNonCh"].ToString());
						dblAccUnits = System.Convert.ToDouble(objReader["AccUnits"].ToString());

						strAddr11 = objReader["Addr11"].ToString().Trim();
						strAddr12 = objReader["Addr12"].ToString().Trim();
						strAddr13 = objReader["Addr13"].ToString().Trim();
						strAddr14 = objReader["Addr14"].ToString().Trim();
						strCity1 = objReader["City1"].ToString().Trim();
						strCounty1 = objReader["County1"].ToString().Trim();
						strPostCode1 = objReader["PostCode1"].ToString().Trim();
						strCountry1= objReader["Country1"].ToString().Trim();
						strAddr21 = objReader["Addr21"].ToString().Trim();
						strAddr22 = objReader["Addr22"].ToString().Trim();
						strAddr23 = objReader["Addr23"].ToString().Trim();
						strAddr24 = objReader["Addr24"].ToString().Trim();
						strCity2 = objReader["City2"].ToString().Trim();
						strCounty2 = objReader["County2"].ToString().Trim();
						strPostCode2 = objReader["PostCode2"].ToString().Trim();
						strCountry2= objReader["Country2"].ToString().Trim();
						// StaffMandatory has single Phone, Mobile and Email columns, and these
						// fill the first phone, mobile and email fields.
						strPhone1= objReader["Phone"].ToString().Trim();
						strMobile1= objReader["Mobile"].ToString().Trim();
						strFax= objReader["Fax"].ToString().Trim();
						strEmail1= objReader["Email"].ToString().Trim();
						strWeb= objReader["Web"].ToString().Trim();
						strOfficeDesc = objReader["OfficeDesc"].ToString().Trim();
						strDeptDesc = objReader["DeptDesc"].ToString().Trim();
						strStaffGradeDesc = objReader["StaffGradeDesc"].ToString().Trim();
						strStaffStatusDesc = objReader["StaffStatusDesc"].ToString().Trim();
						strDesc11 = objReader["Desc11"].ToString().Trim();
						strDesc12 = objReader["Desc12"].ToString().Trim();
						strDesc13 = objReader["Desc13"].ToString().Trim();
						strDesc14 = objReader["Desc14"].ToString().Trim();
						strDesc15 = objReader["Desc15"].ToString().Trim();
						strDesc16 = objReader["Desc16"].ToString().Trim();
						strDesc17 = objReader["Desc17"].ToString().Trim();
						strDesc18 = objReader["Desc18"].ToString().Trim();
						strDesc19 = objReader["Desc19"].ToString().Trim();

						// IDs, dates and rates below follow the non-empty rule, so a NULL default
						// leaves the reset value of 0 or the year-1 marker.
						if (objReader["OfficeID"].ToString().Length > 0) 
						{
							intOfficeID = System.Convert.ToInt32(objReader["OfficeID"].ToString());
						}
						if (objReader["DeptID"].ToString().Length > 0) 
						{
							intDeptID = System.Convert.ToInt32(objReader["DeptID"].ToString());
						}
						if (objReader["PartnerID"].ToString().Length > 0) 
						{
							intPartnerID = System.Convert.ToInt32(objReader["PartnerID"].ToString());
						}
						if (objReader["ManagerID"].ToString().Length > 0) 
						{
							intManagerID = System.Convert.ToInt32(objReader["ManagerID"].ToString());
						}
						if (objReader["GradeID"].ToString().Length > 0) 
						{
							intGradeID = System.Convert.ToInt32(objReader["GradeID"].ToString());
						}
						if (objReader["StatusID"].ToString().Length > 0) 
						{
							intStatusID = System.Convert.ToInt32(objReader["StatusID"].ToString());
						}
						if (objReader["DefWIPID"].ToString().Length > 0) 
						{
							intDefWIPID = System.Convert.ToInt32(objReader["DefWIPID"].ToString());
						}
						if (objReader["DefNonChWIPID"].ToString().Length > 0) 
						{
							intDefNonChWIPID = System.Convert.ToInt32(objReader["DefNonChWIPID"].ToString());
						}
						if (objReader["DefCostCentreID"].ToString().Length > 0) 
						{
							intCostCentreID = System.Convert.ToInt32(objReader["DefCostCentreID"].ToString());
						}
						if (objReader["TakeOnDate"].ToString().Length > 0) 
						{
							dtTakeOnDate = System.Convert.ToDateTime(objReader["TakeOnDate"].ToString());
						}
						if (objReader["LeavingDate"].ToString().Length > 0) 
						{
							dtLeavingDate = System.Convert.ToDateTime(objReader["LeavingDate"].ToString());
						}
			
						// Charge-out rates, cost rates, mileage and transfer rates are parsed only
						// when present; a non-numeric value throws and is handled by the catch
						// like the budget values.
						if (objReader["Rate11"].ToString().Length > 0) 
						{
							dblRate11 = System.Convert.ToDouble(objReader["Rate11"].ToString());
						}
						if (objReader["Rate12"].ToString().Length > 0) 
						{
							dblRate12 = System.Convert.ToDouble(objReader["Rate12"].ToString());
						}
						if (objReader["Rate13"].ToString().Length > 0) 
						{
							dblRate13 = System.Convert.ToDouble(objReader["Rate13"].ToString());
						}
						if (objReader["Rate14"].ToString().Length > 0) 
						{
							dblRate14 = System.Convert.ToDouble(objReader["Rate14"].ToString());
						}
						if (objReader["Rate15"].ToString().Length > 0) 
						{
							dblRate15 = System.Convert.ToDouble(objReader["Rate15"].ToString());
						}
						if (objReader["Rate16"].ToString().Length > 0) 
						{
							dblRate16 = System.Convert.ToDouble(objReader["Rate16"].ToString());
						}
						if (objReader["Rate17"].ToString().Length > 0) 
						{
							dblRate17 = System.Convert.ToDouble(objReader["Rate17"].ToString());
						}
						if (objReader["Rate18"].ToString().Length > 0) 
						{
							dblRate18 = System.Convert.ToDouble(objReader["Rate18"].ToString());
						}
						if (objReader["Rate19"].ToString().Length > 0) 
						{
							dblRate19 = System.Convert.ToDouble(objReader["Rate19"].ToString());
						}
			
						if (objReader["Cost11"].ToString().Length > 0) 
						{
							dblCost11 = System.Convert.ToDouble(objReader["Cost11"].ToString());
						}
						if (objReader["Cost12"].ToString().Length > 0) 
						{
							dblCost12 = System.Convert.ToDouble(objReader["Cost12"].ToString());
						}
						if (objReader["Cost13"].ToString().Length > 0) 
						{
							dblCost13 = System.Convert.ToDouble(objReader["Cost13"].ToString());
						}
						if (objReader["Cost14"].ToString().Length > 0) 
						{
							dblCost14 = System.Convert.ToDouble(objReader["Cost14"].ToString());
						}
						if (objReader["Cost15"].ToString().Length > 0) 
						{
							dblCost15 = System.Convert.ToDouble(objReader["Cost15"].ToString());
						}
						if (objReader["Cost16"].ToString().Length > 0) 
						{
							dblCost16 = System.Convert.ToDouble(objReader["Cost16"].ToString());
						}
						if (objReader["Cost17"].ToString().Length > 0) 
						{
							dblCost17 = System.Convert.ToDouble(objReader["Cost17"].ToString());
						}
						if (objReader["Cost18"].ToString().Length > 0) 
						{
							dblCost18 = System.Convert.ToDouble(objReader["Cost18"].ToString());
						}
						if (objReader["Cost19"].ToString().Length > 0) 
						{
							dblCost19 = System.Convert.ToDouble(objReader["Cost19"].ToString());
						}
						if (objReader["Mile1"].ToString().Length > 0) 
						{
							dblMile1 = System.Convert.ToDouble(objReader["Mile1"].ToString());
						}
						if (objReader["Tran1"].ToString().Length > 0) 
						{
							dblTran1 = System.Convert.ToDouble(objReader["Tran1"].ToString());
						}
					}
			
					objReader.Close();
					objCommand.Dispose();
				}
				catch (System.Exception e)
				{
					ErrorMsg = e.ToString();
					strErrType = "System";
				}
				}
		}
	}
}
