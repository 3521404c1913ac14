/*
 * Keeps process-wide settings and session values for the administration tool in static fields.
 * Each field is exposed through a public static property whose getter returns the field and whose
 * setter stores the value with no checks or side effects. Other code writes connections, the
 * chosen client and tax year, period dates, display options, client-code layout, exchange rates
 * and paths here, then reads them back later. A value therefore means something only after some
 * caller has set it, and the class has no step that resets values between clients. Several fields
 * are also public, so code can change them directly or through their property and both routes see
 * the same storage.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PTAXAdministrationTool
{
	/// <summary>
	/// All the variables used throughout will be declare here and relate with the system
	/// </summary>
	public partial class BriteRel
	{
		/// <summary>
		/// The constructor does nothing. Every member is static, so each instance and every static
		/// caller share one copy of each value.
		/// </summary>
		public BriteRel()
		{
		}

		//****************************************************
		//These variables below relate to the Manual Configuration
		//****************************************************
		private static string strCurrencyDescription = "";
		/// <summary>
		/// This is a public field with no property wrapper, so callers read and write it directly.
		/// It starts false, and nothing in this class reacts when it changes.
		/// </summary>
		public static bool boolWriteToLog = false;
		/// <summary>
		/// Same pattern as the field above: a public flag that starts false and that any code may
		/// set or clear without notice to other readers.
		/// </summary>
		public static bool boolCodeSettingChanged = false;

        // User-access information for the Inaccess Tax system
        private static string strPTAXAccessGroup;
        /// <summary>
        /// Counter behind QueryAnalyzerCnt, starting at 0. An increment through the property is a
        /// separate get and set: it reads the current value and stores that value plus one.
        /// </summary>
        private static int queryAnalyzerCnt = 0;
        #region Needed for IPM
        /// <summary>
        /// Starts as an empty string rather than null, so SysAdm can be compared or concatenated
        /// before any caller assigns it.
        /// </summary>
        private static string strSysAdm = "";
        /// <summary>
        /// Backing flag for SuperUser. It reads false until a caller sets it.
        /// </summary>
        private static bool boolSuperUser = false;
        #endregion

        // Company name and information
        private static string strPracticeName = "";

        // Database, ODBC and Connection variables
        // These variables will allow easy substitution of databases
        private static SqlConnection gConn;

        /// <summary>
        /// Holds the text assigned to ConnectionString. Storing new text does not touch the
        /// SqlConnection held in Conn, so the two can differ unless callers keep them in step.
        /// </summary>
        private static string gConnString;
        /// <summary>
        /// Backing field for SelectedMenuOption. It has no initializer, so it reads null until
        /// first set.
        /// </summary>
        private static string gSelectedMenuOption;
        /// <summary>
        /// Backing field for ClientID. It reads 0 until a client is stored.
        /// </summary>
        private static int gClientID;
        /// <summary>
        /// PTaxYearID and LastYrPTaxYearID have separate fields, and setting one never derives or
        /// updates the other.
        /// </summary>
        private static int gPTaxYearID;
        private static int gLastYrPTaxYearID;

        /// <summary>
        /// These client fields have no initializer. Reading ClientCode, ClientName,
        /// ClientRegisterName, PeriodTo, AccountsName or EntityType before assignment gives null,
        /// not an empty string.
        /// </summary>
        private static string gClientCode;
        private static string gClientName;
        private static string gClientRegisterName;
        private static string gPeriodTo;
        private static string gAccountsName;
        private static string gEntityType;
        /// <summary>
        /// The report viewer location and size are four public fields with no property, each
        /// starting at 0. Nothing ties the width or height to the location; each keeps whatever a
        /// caller last wrote.
        /// </summary>
        public static int gReportViewerLocationX;
        public static int gReportViewerLocationY;
        public static int gReportViewerWidth;
        public static int gReportViewerHeight;
        // MasterDBs
        private static string gMasterDesc;
        /// <summary>
        /// Backing field for MasterVersion. It is independent of gMasterDesc above, which backs
        /// MasterDesc.
        /// </summary>
        private static string gMasterVersion;
        /// <summary>
        /// Staff ID, code and name are three unrelated fields. Setting StaffID does not look up or
        /// fill StaffCode or StaffName.
        /// </summary>
        private static int gStaffID;
        private static string gStaffCode;
        private static string gStaffName;

        /// <summary>
        /// Backing field for ServerGroup. It is null until set.
        /// </summary>
        private static string gServerGroup;

        // Database connection variables
        private static string gServerName;
        /// <summary>
        /// Server, database, user, password and authentication type are stored one by one. This
        /// class never assembles them into ConnectionString, so callers must build that text
        /// themselves.
        /// </summary>
        private static string gDatabaseName;
        private static string gUserName;
        private static string gPassword;
        private static string gAuthenticationType;

        /// <summary>
        /// Backing field for NetworkProtocol, kept as plain text.
        /// </summary>
        private static string gNetworkProtocol;

        /// <summary>
        /// A second connection reference behind ReminderConn, separate from Conn. Its setter only
        /// swaps the reference and never opens, closes or disposes a connection.
        /// </summary>
        private static SqlConnection gReminderConn;

        /// <summary>
        /// Backing field for CommunicationConn, with the same rule: assignment replaces the
        /// reference, and the caller owns the connection's lifetime.
        /// </summary>
        private static SqlConnection gCommunicationConn;


        // Current date values
        // Year-End Balances' date range
        private static DateTime strYearEnd = new System.DateTime();
        /// <summary>
        /// FullYear starts as an empty string. Nothing here computes it from YearEnd or the period
        /// dates.
        /// </summary>
        private static string strFullYear = "";
        /// <summary>
        /// NoOfMonth starts at 0 and is not derived from PeriodStartDate or PeriodEndDate; callers
        /// must store it.
        /// </summary>
        private static int intNoOfMonth = 0;

        /// <summary>
        /// Convert.ToDateTime(null) yields DateTime.MinValue, so these four dates start at
        /// DateTime.MinValue. Comparing one with DateTime.MinValue tells whether that period date
        /// has been set.
        /// </summary>
        private static DateTime dtPeriodStartDate = System.Convert.ToDateTime(null);
        private static DateTime dtPeriodEndDate = System.Convert.ToDateTime(null);
        /// <summary>
        /// Last year's period dates are kept apart from the current ones. Setting PeriodStartDate
        /// does not shift LastYrPeriodStartDate by a year or by any other amount.
        /// </summary>
        private static DateTime dtLastYrPeriodStartDate = System.Convert.ToDateTime(null);
        private static DateTime dtLastYrPeriodEndDate = System.Convert.ToDateTime(null);

        private static int intNoOfPeriod = 0;

        // Info from the table Userdetails
        private static int gAgedDebtPrdNo;
        /// <summary>
        /// The aged debt and aged credit period number and type are four independent ints, each
        /// starting at 0.
        /// </summary>
        private static int gAgedDebtType;
        private static int gAgedCredPrdNo;
        private static int gAgedCredType;
        /// <summary>
        /// UseCostCentre is held as a string, not a bool, so callers test its text rather than a
        /// true or false value.
        /// </summary>
        private static string strUseCostCentre;

        // Info from the table Controls
        private static string strPostRounded;
        private static string strCurrencySymbol;
        /// <summary>
        /// These settings are strings even where they act like flags, as with Comparative,
        /// SuppressZero, ShowMemo and ShowTax. Their meaning depends on the text callers store, and
        /// each starts null.
        /// </summary>
        private static string strComparative;
        private static string strSuppressZero;
        private static string strShowMemo;
        private static string strShowTax;
        /// <summary>
        /// User-defined fields 1 to 5 and their descriptions 1 to 5 are ten separate fields, paired
        /// only by number. Setting ShowUserDefine3 leaves ShowUserDefineDes3 unchanged.
        /// </summary>
        private static string strShowUserDefine1;
        private static string strShowUserDefine2;
        private static string strShowUserDefine3;
        private static string strShowUserDefine4;
        private static string strShowUserDefine5;
        private static string strShowUserDefineDes1;
        private static string strShowUserDefineDes2;
        private static string strShowUserDefineDes3;
        private static string strShowUserDefineDes4;
        private static string strShowUserDefineDes5;
        private static string strGroupAccountsPrepared;
        private static string strFastOn;
        /// <summary>
        /// Backing field for RefSequence. It starts at 0 and is only changed when a caller assigns
        /// a new value.
        /// </summary>
        private static int intRefSequence;
        /// <summary>
        /// These reference strings start empty rather than null, so they can be shown or joined
        /// before a client's details are loaded.
        /// </summary>
        private static string strVATNumber = "";
        private static string strRegNo_NI_LLPRegNo_UTR = "";
        private static string strCTRef_UTR = "";
        private static string strPayeRef = "";
        private static string strBusinessType = "";
        private static string strShowHint = "";

        /// <summary>
        /// Public field that also backs the Validate property. Writing either one changes the same
        /// value.
        /// </summary>
        public static bool boolValidate = false;

        /// <summary>
        /// The hide-closed-clients, department and office options are three independent flags, each
        /// false until set.
        /// </summary>
        private static bool boolHideClosedClients = false;
        private static bool boolUseDept = false;
        private static bool boolUseOffice = false;
        /// <summary>
        /// Backing field for GridSettings. It is null until set, and the class stores the text
        /// without reading its format.
        /// </summary>
        private static string strGridSettings;
        /// <summary>
        /// Public field that also backs LastYearDetails. Direct writes and property writes are
        /// interchangeable.
        /// </summary>
        public static bool boolLastYearDetails = false;
        /// <summary>
        /// Public field that also backs ThemeSkinName. It starts as an empty string.
        /// </summary>
        public static string strThemeSkinName = "";
        private static string strCheckOut;
        /// <summary>
        /// Backing field for AutoClientCode, held as text.
        /// </summary>
        private static string strAutoClientCode;
        /// <summary>
        /// Each client-code segment (client, office, partner, department, manager) has its own
        /// length field here and its own position field below. All ten start at 0 and are stored
        /// with no range or overlap check, so consumers must interpret the pairs together.
        /// </summary>
        private static int intCClientNoChars;
        private static int intCOfficeNoChars;
        private static int intCPartnerNoChars;
        private static int intCDeptNoChars;
        private static int intCManagerNoChars;
        private static int intCClientPosition;
        private static int intCOfficePosition;
        private static int intCPartnerPosition;
        private static int intCDeptPosition;
        private static int intCManagerPosition;
        /// <summary>
        /// ClientSystemDesc and ClientSystemNoChars are separate fields. The number of characters
        /// is not taken from the length of the description.
        /// </summary>
        private static string strClientSystemDesc;
        private static int intClientSystemNoChars;
        /// <summary>
        /// Status and CheckOutStatus start empty and are independent of CheckOut above.
        /// </summary>
        private static string strStatus = "";
        private static string strCheckOutStatus = "";
        /// <summary>
        /// Client assessment and status start at 0 and are plain ints, not tied to the
        /// previous-status fields declared further down.
        /// </summary>
        private static int intClientAssessment = 0;
        private static int intClientStatus = 0;

        #region Get Set Region

        /// <summary>
        /// Reads and writes boolValidate, the same storage as the public field.
        /// </summary>
        public static bool Validate
        {
            get { return boolValidate; }
            set { boolValidate = value; }
        }

        public static string ThemeSkinName
        {
            get { return strThemeSkinName; }
            set { strThemeSkinName = value; }
        }

        public static bool LastYearDetails
        {
            get { return boolLastYearDetails; }
            set { boolLastYearDetails = value; }
        }

        /// <summary>
        /// Returns the shared connection object itself, so every caller works with the same
        /// connection and its open state. Assigning a new one replaces the reference without
        /// closing the old connection.
        /// </summary>
        public static SqlConnection Conn
        {
            get
            {
                return gConn;
            }
            set
            {
                gConn = value;
            }
        }

        /// <summary>
        /// Getter and setter for gConnString. They do not validate the text or open a connection.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return gConnString;
            }
            set
            {
                gConnString = value;
            }
        }

        public static string SelectedMenuOption
        {
            get
            {
                return gSelectedMenuOption;
            }
            set
            {
                gSelectedMenuOption = value;
            }
        }


        /// <summary>
        /// Maps to gServerName. The property name and the field name differ, so search for both
        /// when tracing uses.
        /// </summary>
        public static string DatabaseServerName
        {
            get
            {
                return gServerName;
            }
            set
            {
                gServerName = value;
            }
        }

        public static string ServerGroup
        {
            get
            {
                return gServerGroup;
            }
            set
            {
                gServerGroup = value;
            }
        }

        public static string DatabaseName
        {
            get
            {
                return gDatabaseName;
            }
            set
            {
                gDatabaseName = value;
            }
        }

        /// <summary>
        /// Returns a DateTime, even though the field prefix suggests a string. It starts at
        /// DateTime.MinValue because the field is initialized with new DateTime().
        /// </summary>
        public static DateTime YearEnd
        {
            get
            {
                return strYearEnd;
            }
            set
            {
                strYearEnd = value;
            }
        }

        public static string DatabaseUserName
        {
            get
            {
                return gUserName;
            }
            set
            {
                gUserName = value;
            }
        }

        public static string DatabasePassword
        {
            get
            {
                return gPassword;
            }
            set
            {
                gPassword = value;
            }
        }

        public static string GridSettings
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

        /// <summary>
        /// Getter and setter for gClientID. Changing it does not clear the stored client code, name
        /// or period values, so callers must refresh those themselves.
        /// </summary>
        public static int ClientID
        {
            get
            {
                return gClientID;
            }
            set
            {
                gClientID = value;
            }
        }

        /// <summary>
        /// Getter and setter for the current tax year ID. LastYrPTaxYearID must be set on its own.
        /// </summary>
        public static int PTaxYearID
        {
            get
            {
                return gPTaxYearID;
            }
            set
            {
                gPTaxYearID = value;
            }
        }

        public static int AgedDebtPrdNo
        {
            get
            {
                return gAgedDebtPrdNo;
            }
            set
            {
                gAgedDebtPrdNo = value;
            }
        }

        public static int AgedDebtType
        {
            get
            {
                return gAgedDebtType;
            }
            set
            {
                gAgedDebtType = value;
            }
        }

        public static int AgedCredPrdNo
        {
            get
            {
                return gAgedCredPrdNo;
            }
            set
            {
                gAgedCredPrdNo = value;
            }
        }

        public static int AgedCredType
        {
            get
            {
                return gAgedCredType;
            }
            set
            {
                gAgedCredType = value;
            }
        }

        /// <summary>
        /// Independent of PTaxYearID. It is 0 until a caller stores last year's ID.
        /// </summary>
        public static int LastYrPTaxYearID
        {
            get
            {
                return gLastYrPTaxYearID;
            }
            set
            {
                gLastYrPTaxYearID = value;
            }
        }

        public static string ClientCode
        {
            get
            {
                return gClientCode;
            }
            set
            {
                gClientCode = value;
            }
        }

        public static string ClientName
        {
            get
            {
                return gClientName;
            }
            set
            {
                gClientName = value;
            }
        }


        /// <summary>
        /// Kept apart from ClientName, so the two names can hold different text for the same
        /// client.
        /// </summary>
        public static string ClientRegisterName
        {
            get
            {
                return gClientRegisterName;
            }
            set
            {
                gClientRegisterName = value;
            }
        }


        /// <summary>
        /// A string, separate from the PeriodEndDate DateTime. No conversion runs between them.
        /// </summary>
        public static string PeriodTo
        {
            get
            {
                return gPeriodTo;
            }
            set
            {
                gPeriodTo = value;
            }
        }

        public static string AccountsName
        {
            get
            {
                return gAccountsName;
            }
            set
            {
                gAccountsName = value;
            }
        }

        public static string EntityType
        {
            get
            {
                return gEntityType;
            }
            set
            {
                gEntityType = value;
            }
        }

        public static string MasterVersion
        {
            get
            {
                return gMasterVersion;
            }
            set
            {
                gMasterVersion = value;
            }
        }

        public static string MasterDesc
        {
            get
            {
                return gMasterDesc;
            }
            set
            {
                gMasterDesc = value;
            }
        }

        public static string PracticeName
        {
            get
            {
                return strPracticeName;
            }
            set
            {
                strPracticeName = value;
            }
        }

        public static string CheckOut
        {
            get
            {
                return strCheckOut;
            }
            set
            {
                strCheckOut = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue until a caller stores a start date.
        /// </summary>
        public static DateTime PeriodStartDate
        {
            get
            {
                return dtPeriodStartDate;
            }
            set
            {
                dtPeriodStartDate = value;
            }
        }

        public static DateTime PeriodEndDate
        {
            get
            {
                return dtPeriodEndDate;
            }
            set
            {
                dtPeriodEndDate = value;
            }
        }

        public static DateTime LastYrPeriodStartDate
        {
            get
            {
                return dtLastYrPeriodStartDate;
            }
            set
            {
                dtLastYrPeriodStartDate = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue until set. It is never computed from PeriodEndDate.
        /// </summary>
        public static DateTime LastYrPeriodEndDate
        {
            get
            {
                return dtLastYrPeriodEndDate;
            }
            set
            {
                dtLastYrPeriodEndDate = value;
            }
        }

        /// <summary>
        /// Getter and setter for gStaffID. The code and name properties that follow are set
        /// separately.
        /// </summary>
        public static int StaffID
        {
            get
            {
                return gStaffID;
            }
            set
            {
                gStaffID = value;
            }
        }

        public static string StaffCode
        {
            get
            {
                return gStaffCode;
            }
            set
            {
                gStaffCode = value;
            }
        }

        public static string StaffName
        {
            get
            {
                return gStaffName;
            }
            set
            {
                gStaffName = value;
            }
        }

        public static string UseCostCentre
        {
            get
            {
                return strUseCostCentre;
            }
            set
            {
                strUseCostCentre = value;
            }
        }

        public static string PostRounded
        {
            get
            {
                return strPostRounded;
            }
            set
            {
                strPostRounded = value;
            }
        }

        /// <summary>
        /// Null until set, unlike CurrencyDescription, which starts as an empty string.
        /// </summary>
        public static string CurrencySymbol
        {
            get
            {
                return strCurrencySymbol;
            }
            set
            {
                strCurrencySymbol = value;
            }
        }

        /// <summary>
        /// Backed by a field initialized to an empty string, so reading it before any setup gives
        /// empty text rather than null.
        /// </summary>
        public static string CurrencyDescription
        {
            get
            {
                return strCurrencyDescription;
            }
            set
            {
                strCurrencyDescription = value;
            }
        }


        public static string Comparative
        {
            get
            {
                return strComparative;
            }
            set
            {
                strComparative = value;
            }
        }

        public static string SuppressZero
        {
            get
            {
                return strSuppressZero;
            }
            set
            {
                strSuppressZero = value;
            }
        }

        public static string ShowMemo
        {
            get
            {
                return strShowMemo;
            }
            set
            {
                strShowMemo = value;
            }
        }

        public static string ShowTax
        {
            get
            {
                return strShowTax;
            }
            set
            {
                strShowTax = value;
            }
        }

        public static string FastOn
        {
            get
            {
                return strFastOn;
            }
            set
            {
                strFastOn = value;
            }
        }

        /// <summary>
        /// The first of five user-defined values. Each has a matching description property
        /// ShowUserDefineDes1 to ShowUserDefineDes5.
        /// </summary>
        public static string ShowUserDefine1
        {
            get
            {
                return strShowUserDefine1;
            }
            set
            {
                strShowUserDefine1 = value;
            }
        }

        public static string ShowUserDefine2
        {
            get
            {
                return strShowUserDefine2;
            }
            set
            {
                strShowUserDefine2 = value;
            }
        }

        public static string ShowUserDefine3
        {
            get
            {
                return strShowUserDefine3;
            }
            set
            {
                strShowUserDefine3 = value;
            }
        }

        public static string ShowUserDefine4
        {
            get
            {
                return strShowUserDefine4;
            }
            set
            {
                strShowUserDefine4 = value;
            }
        }

        public static string ShowUserDefine5
        {
            get
            {
                return strShowUserDefine5;
            }
            set
            {
                strShowUserDefine5 = value;
            }
        }

        /// <summary>
        /// Description paired with ShowUserDefine1 by number only. The two are stored
        /// independently.
        /// </summary>
        public static string ShowUserDefineDes1
        {
            get
            {
                return strShowUserDefineDes1;
            }
            set
            {
                strShowUserDefineDes1 = value;
            }
        }

        public static string ShowUserDefineDes2
        {
            get
            {
                return strShowUserDefineDes2;
            }
            set
            {
                strShowUserDefineDes2 = value;
            }
        }

        public static string ShowUserDefineDes3
        {
            get
            {
                return strShowUserDefineDes3;
            }
            set
            {
                strShowUserDefineDes3 = value;
            }
        }

        public static string ShowUserDefineDes4
        {
            get
            {
                return strShowUserDefineDes4;
            }
            set
            {
                strShowUserDefineDes4 = value;
            }
        }

        public static string ShowUserDefineDes5
        {
            get
            {
                return strShowUserDefineDes5;
            }
            set
            {
                strShowUserDefineDes5 = value;
            }
        }

        public static string GroupAccountsPrepared
        {
            get
            {
                return strGroupAccountsPrepared;
            }
            set
            {
                strGroupAccountsPrepared = value;
            }
        }


        /// <summary>
        /// Getter and setter for intRefSequence. Nothing here increments it.
        /// </summary>
        public static int RefSequence
        {
            get
            {
                return intRefSequence;
            }
            set
            {
                intRefSequence = value;
            }
        }

        public static string FullYear
        {
            get
            {
                return strFullYear;
            }
            set
            {
                strFullYear = value;
            }
        }

        /// <summary>
        /// Returns whatever count was last stored. It starts at 0 and is not recalculated when the
        /// period dates change.
        /// </summary>
        public static int NoOfMonth
        {
            get
            {
                return intNoOfMonth;
            }
            set
            {
                intNoOfMonth = value;
            }
        }

        public static string VATNumber
        {
            get
            {
                return strVATNumber;
            }
            set
            {
                strVATNumber = value;
            }
        }

        /// <summary>
        /// One string field covering every kind of reference the property name lists. The class
        /// does not record which kind a stored value is.
        /// </summary>
        public static string RegNo_NI_LLPRegNo_UTR
        {
            get
            {
                return strRegNo_NI_LLPRegNo_UTR;
            }
            set
            {
                strRegNo_NI_LLPRegNo_UTR = value;
            }
        }

        public static string CTRef_UTR
        {
            get
            {
                return strCTRef_UTR;
            }
            set
            {
                strCTRef_UTR = value;
            }
        }
        public static string PayeRef
        {
            get
            {
                return strPayeRef;
            }
            set
            {
                strPayeRef = value;
            }
        }

        public static string BusinessType
        {
            get
            {
                return strBusinessType;
            }
            set
            {
                strBusinessType = value;
            }
        }




        public static string ShowHint
        {
            get
            {
                return strShowHint;
            }
            set
            {
                strShowHint = value;
            }
        }

        /// <summary>
        /// Null until set, because strPTAXAccessGroup has no initializer.
        /// </summary>
        public static string PTAXAccessGroup
        {
            get
            {
                return strPTAXAccessGroup;
            }
            set
            {
                strPTAXAccessGroup = value;
            }
        }



        #endregion

        //********************************************************************************
        // These variables below relate to the README file
        //********************************************************************************
        public static string SysAdm
        {
            // Returns strSysAdm, which starts as an empty string.
            get
            {
                return strSysAdm;
            }
            set
            {
                strSysAdm = value;
            }
        }

        public static bool SuperUser
        {
            get
            {
                return boolSuperUser;
            }
            set
            {
                boolSuperUser = value;
            }
        }



        /// <summary>
        /// Getter and setter for queryAnalyzerCnt. A caller that wants to count must read, add and
        /// store the value itself.
        /// </summary>
        public static int QueryAnalyzerCnt
        {
            get
            {
                return queryAnalyzerCnt;
            }
            set
            {
                queryAnalyzerCnt = value;
            }
        }

        public static int ClientAssessment
        {
            get
            {
                return intClientAssessment;
            }
            set
            {
                intClientAssessment = value;
            }
        }

        /// <summary>
        /// Note the lower-case s in the property name. It backs intClientStatus, the same field as
        /// ClientAssessment's neighbour above, and starts at 0.
        /// </summary>
        public static int Clientstatus
        {
            get
            {
                return intClientStatus;
            }
            set
            {
                intClientStatus = value;
            }
        }

        /// <summary>
        /// These four fields are declared mid-class. Their initializers are constants, so the order
        /// of static initialization does not affect them.
        /// </summary>
        private static int intClientPrevStatus = 0;
        private static int intprevstatus = 0;
        private static int intpreviousassessment = 0;
        private static string strwereassessspouse = "";

        /// <summary>
        /// Backed by intprevstatus, which is separate from intClientPrevStatus behind
        /// ClientPrevStatus. Setting one leaves the other unchanged.
        /// </summary>
        public static int prevstatus
        {
            get
            {
                return intprevstatus;
            }
            set
            {
                intprevstatus = value;
            }
        }


        /// <summary>
        /// Backed by intpreviousassessment, which starts at 0 and is separate from
        /// ClientAssessment.
        /// </summary>
        public static int previousassessment
        {
            get
            {
                return intpreviousassessment;
            }
            set
            {
                intpreviousassessment = value;
            }
        }

        /// <summary>
        /// String backing starts empty. The class does not interpret the text.
        /// </summary>
        public static string wereassessspouse
        {
            get
            {
                return strwereassessspouse;
            }
            set
            {
                strwereassessspouse = value;
            }
        }

        /// <summary>
        /// Independent of prevstatus even though both names mention a previous status.
        /// </summary>
        public static int ClientPrevStatus
        {
            get
            {
                return intClientPrevStatus;
            }
            set
            {
                intClientPrevStatus = value;
            }
        }


        // ************************************
        // Client ID settings
        // ************************************

        public static int ClientNoChars
        {
            // Length for the client segment of a client code, paired with ClientPosition. Both
            // start at 0.
            get
            {
                return intCClientNoChars;
            }
            set
            {
                intCClientNoChars = value;
            }
        }

        public static int ClientOfficeNoChars
        {
            get
            {
                return intCOfficeNoChars;
            }
            set
            {
                intCOfficeNoChars = value;
            }
        }

        public static int ClientPartnerNoChars
        {
            get
            {
                return intCPartnerNoChars;
            }
            set
            {
                intCPartnerNoChars = value;
            }
        }

        /// <summary>
        /// Maps to intCDeptNoChars. The property says Department where the field says Dept.
        /// </summary>
        public static int ClientDepartmentNoChars
        {
            get
            {
                return intCDeptNoChars;
            }
            set
            {
                intCDeptNoChars = value;
            }
        }

        public static int ClientManagerNoChars
        {
            get
            {
                return intCManagerNoChars;
            }
            set
            {
                intCManagerNoChars = value;
            }
        }

        /// <summary>
        /// Position for the client segment. Like the other position properties, it accepts any int
        /// without a check against the length fields.
        /// </summary>
        public static int ClientPosition
        {
            get
            {
                return intCClientPosition;
            }
            set
            {
                intCClientPosition = value;
            }
        }

        public static int ClientOfficePosition
        {
            get
            {
                return intCOfficePosition;
            }
            set
            {
                intCOfficePosition = value;
            }
        }

        public static int ClientPartnerPosition
        {
            get
            {
                return intCPartnerPosition;
            }
            set
            {
                intCPartnerPosition = value;
            }
        }

        public static int ClientDepartmentPosition
        {
            get
            {
                return intCDeptPosition;
            }
            set
            {
                intCDeptPosition = value;
            }
        }

        public static int ClientManagerPosition
        {
            get
            {
                return intCManagerPosition;
            }
            set
            {
                intCManagerPosition = value;
            }
        }

        /// <summary>
        /// Getter and setter for intClientSystemNoChars, starting at 0.
        /// </summary>
        public static int ClientSystemNoChars
        {
            get
            {
                return intClientSystemNoChars;
            }
            set
            {
                intClientSystemNoChars = value;
            }
        }

        public static string ClientSystemDesc
        {
            get
            {
                return strClientSystemDesc;
            }
            set
            {
                strClientSystemDesc = value;
            }
        }

        public static string AutoClientCode
        {
            get
            {
                return strAutoClientCode;
            }
            set
            {
                strAutoClientCode = value;
            }
        }

        /// <summary>
        /// Getter and setter for strStatus, which starts as an empty string.
        /// </summary>
        public static string Status
        {
            get
            {
                return strStatus;
            }
            set
            {
                strStatus = value;
            }
        }

        public static string CheckOutStatus
        {
            get
            {
                return strCheckOutStatus;
            }
            set
            {
                strCheckOutStatus = value;
            }
        }


        //********************************************
        // These variables relate to the PTAX module
        // Now only have option for one year earlier
        //********************************************
        private static int intTaxYear = 0;

        /// <summary>
        /// TaxYear is separate from CSTaxYear and from PTaxYearID. Each starts at 0 and is set on
        /// its own.
        /// </summary>
        public static int TaxYear
        {
            get
            {
                return intTaxYear;
            }
            set
            {
                intTaxYear = value;
            }
        }


        #region F11ChecklistModification
        /// <summary>
        /// Path text starting empty. Callers that combine it with a file name get just that name
        /// until the path is set.
        /// </summary>
        private static string strDataMiningPath = "";

        public static string DataMiningPath
        {
            get
            {
                return strDataMiningPath;
            }
            set
            {
                strDataMiningPath = value;
            }
        }
        #endregion

        //********************************************
        // These variables relate to new Input forms
        //********************************************
        private static string strClientRoot = "";

        /// <summary>
        /// Maps to strClientRoot. The property adds "Dir" to the field's name.
        /// </summary>
        public static string ClientRootDir
        {
            get
            {
                return strClientRoot;
            }
            set
            {
                strClientRoot = value;
            }
        }



        //********************************************
        // These variables relate to Exchange rates
        //********************************************
        private static double dblUSConvRate = 0.0;
        /// <summary>
        /// Each rate starts at 0.0. Any amount converted before a rate is stored becomes zero, for
        /// example 250 multiplied by 0.0 gives 0.
        /// </summary>
        private static double dblUKConvRate = 0.0;
        private static double dblCANConvRate = 0.0;

        public static double USConvRate
        {
            get
            {
                return dblUSConvRate;
            }
            set
            {
                dblUSConvRate = value;
            }
        }

        public static double UKConvRate
        {
            get
            {
                return dblUKConvRate;
            }
            set
            {
                dblUKConvRate = value;
            }
        }

        public static double CANConvRate
        {
            get
            {
                return dblCANConvRate;
            }
            set
            {
                dblCANConvRate = value;
            }
        }


        /// <summary>
        /// Path text starting empty and stored as given.
        /// </summary>
        private static string strF11path = "";

        public static string F11path
        {
            get
            {
                return strF11path;
            }
            set
            {
                strF11path = value;
            }
        }

        /// <summary>
        /// Backing flag for UseWebService. It is false until a caller enables it.
        /// </summary>
        private static bool boolUseWebService = false;

        public static bool UseWebService
        {
            get
            {
                return boolUseWebService;
            }
            set
            {
                boolUseWebService = value;
            }
        }

        //********************************************************************************
        // This variable relates to the allowability to hie closed clients depending upon
        // whether the administrator allowsit or not
        //********************************************************************************

        public static bool UseOffice
        {
            // Getter and setter for boolUseOffice. It is separate from HideClosedClients, which
            // the banner above describes.
            get
            {
                return boolUseOffice;
            }
            set
            {
                boolUseOffice = value;
            }
        }

        public static bool UseDept
        {
            get
            {
                return boolUseDept;
            }
            set
            {
                boolUseDept = value;
            }
        }

        /// <summary>
        /// The flag the banner above refers to. It starts false, so closed clients stay in view
        /// until a caller sets it to true.
        /// </summary>
        public static bool HideClosedClients
        {
            get
            {
                return boolHideClosedClients;
            }
            set
            {
                boolHideClosedClients = value;
            }
        }

        /// <summary>
        /// Authentication type is kept as free text, and the class does not check it against any
        /// fixed set.
        /// </summary>
        public static string AuthenticationType
        {
            get
            {
                return gAuthenticationType;
            }
            set
            {
                gAuthenticationType = value;
            }
        }

        public static string NetworkProtocol
        {
            get
            {
                return gNetworkProtocol;
            }
            set
            {
                gNetworkProtocol = value;
            }
        }

        /// <summary>
        /// Returns the reminder connection reference as stored. It is null until a caller assigns
        /// one.
        /// </summary>
        public static SqlConnection ReminderConn
        {
            get
            {
                return gReminderConn;
            }
            set
            {
                gReminderConn = value;
            }
        }

        /// <summary>
        /// Returns the communication connection reference as stored, separate from Conn and
        /// ReminderConn.
        /// </summary>
        public static SqlConnection CommunicationConn
        {
            get
            {
                return gCommunicationConn;
            }
            set
            {
                gCommunicationConn = value;
            }
        }

        /// <summary>
        /// Starts as an empty string. The field name differs in case from the AutoUpdate property.
        /// </summary>
        private static string strAutoupdate = "";

        public static string AutoUpdate
        {
            get
            {
                return strAutoupdate;
            }
            set
            {
                strAutoupdate = value;
            }
        }
        private static int intTimeOut = 0;
        /// <summary>
        /// Starts at 0. The class stores the number without giving it units or limits.
        /// </summary>
        public static int TimeOut
        {
            get
            {
                return intTimeOut;
            }
            set
            {
                intTimeOut = value;
            }
        }


        private static string strAskMe = "";
        /// <summary>
        /// Getter and setter for strAskMe, which starts empty.
        /// </summary>
        public static string AskMe
        {
            get
            {
                return strAskMe;
            }
            set
            {
                strAskMe = value;
            }
        }

        /// <summary>
        /// Public field that also backs OpenRosWebPage. It starts false.
        /// </summary>
        public static bool boolOpenRosWebPage = false;

        public static bool OpenRosWebPage
        {
            get { return boolOpenRosWebPage; }
            set { boolOpenRosWebPage = value; }
        }

        private static int intCSTaxYear = 0;

        /// <summary>
        /// Getter and setter for intCSTaxYear. It starts at 0 and is independent of TaxYear.
        /// </summary>
        public static int CSTaxYear
        {
            get
            {
                return intCSTaxYear;
            }
            set
            {
                intCSTaxYear = value;
            }
        }

        private static bool boolHideEmptySection = false;
        /// <summary>
        /// Getter and setter for boolHideEmptySection. It starts false.
        /// </summary>
        public static bool HideEmptySection
        {
            get
            {
                return boolHideEmptySection;
            }
            set
            {
                boolHideEmptySection = value;
            }
        }

        private static bool boolMELRILIXVersion = false;
        /// <summary>
        /// Getter and setter for boolMELRILIXVersion. It starts false.
        /// </summary>
        public static bool MELRILIXVersion
        {
            get
            {
                return boolMELRILIXVersion;
            }
            set
            {
                boolMELRILIXVersion = value;
            }
        }



        #region RegistrationKey
        //REG_Key
        private static string strREGKey = @"Software\Relate Software\Personal Tax\";

        /// <summary>
        /// A verbatim registry path that ends with a backslash, so a caller can append a subkey
        /// name directly, for example adding "Settings" gives a path ending in \Settings. The
        /// setter lets code point at another path while the process runs.
        /// </summary>
        public static string REG_KEY
        {
            get
            {
                return strREGKey;
            }
            set
            {
                strREGKey = value;
            }
        }
        #endregion


        #region Help Version Popup

        /// <summary>
        /// Unlike most ints here, this starts at a fixed non-zero year, so SchemaYear returns a
        /// usable year even if nothing sets it.
        /// </summary>
        private static int intSchemaYear = 2015;

        public static int SchemaYear
        {
            get { return intSchemaYear; }
            set { intSchemaYear = value; }
        }
        #endregion




    }
}
