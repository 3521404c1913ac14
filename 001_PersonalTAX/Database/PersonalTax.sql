-- PersonalTax.sql: the tables that the Personal Tax programs read but do not create, and the rows
-- a start needs. The SQL Server stand-in (stubs/SqlServer, --seed) loads it into a new database.
--
-- Seeded login for the log-on dialog (frm_PasswordDlg in both programs reads Staff by Code and
-- compares the Password column as plain text):  staff code ADMIN, password admin.
--
-- Not here: the PTax tables (PTAXDbVersion included), but for PTAXAccessRight, which holds the
-- starting access group (below). On its first start the main program finds no PTAXDbVersion, so
-- frm_DbUpdation creates them from DbDefination and stores the version; a second start finds the
-- database current. No licence or registration row is seeded:
-- ProductRegistration stays empty (PTAXRegistration is one of the PTax tables and stays empty too).
-- Every table and column below is one that the code names; ID columns are identity keys.

CREATE TABLE [AccessGroup] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [AccessRight] (
	[AccessGroupID] int NULL,
	[SectionName] varchar(255) NULL,
	[OptionName] varchar(255) NULL,
	[FunctionName] varchar(255) NULL,
	[Ticked] varchar(255) NULL,
	[CanView] varchar(255) NULL,
	[AccessType] varchar(255) NULL
);

CREATE TABLE [Address] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[RefID] int NULL,
	[Addr11] varchar(255) NULL,
	[Addr12] varchar(255) NULL,
	[Addr13] varchar(255) NULL,
	[Addr14] varchar(255) NULL,
	[CityID1] int NULL,
	[City1] varchar(255) NULL,
	[CountyID1] int NULL,
	[County1] varchar(255) NULL,
	[PostCode1] varchar(255) NULL,
	[CountryID1] int NULL,
	[Country1] varchar(255) NULL,
	[Assigned] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [AddressLink] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[RefType] varchar(255) NULL,
	[RefID] int NULL,
	[AddrType] varchar(255) NULL,
	[Addrid] int NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL,
	[DateFrom] datetime NULL,
	[DateTo] datetime NULL
);

CREATE TABLE [Banker] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Email1] varchar(255) NULL,
	[NameID] int NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[SortCode] varchar(255) NULL,
	[BranchName] varchar(255) NULL,
	[Contact1ID] int NULL,
	[Contact2ID] int NULL
);

CREATE TABLE [BusinessType] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [Campaign] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CampName] varchar(255) NULL,
	[Description] varchar(255) NULL,
	[CampTypeID] int NULL
);

CREATE TABLE [CampaignType] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [Category] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[GroupID] varchar(255) NULL
);

CREATE TABLE [City] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CountryID] int NULL,
	[CountyID] int NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [Client] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[RefID] int NULL,
	[Code] varchar(255) NULL,
	[NameID] int NULL,
	[EntityTypeID] int NULL,
	[ClientType] varchar(255) NULL,
	[PersonalName] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[TitleID] int NULL,
	[SuffixID] int NULL,
	[Title] varchar(255) NULL,
	[FirstName] varchar(255) NULL,
	[MiddleName] varchar(255) NULL,
	[LastName] varchar(255) NULL,
	[Suffix] varchar(255) NULL,
	[Gender] varchar(255) NULL,
	[StatusID] int NULL,
	[FormalSalutation] varchar(255) NULL,
	[InformalSalutation] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL,
	[contact1id] int NULL,
	[contact2id] int NULL,
	[GroupFeesLimit] int NULL,
	[PTAXClient] varchar(255) NULL,
	[OfficeID] int NULL,
	[PTAXPartnerID] int NULL,
	[PTAXManagerID] int NULL,
	[PTAXLeadStaffID] int NULL,
	[BusinessTypeID] int NULL,
	[Password] varchar(255) NULL,
	[Email1] varchar(255) NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[AddrID1] int NULL,
	[CurrencyID] int NULL,
	[PartnerID] int NULL,
	[OrgPartnerID] int NULL,
	[ManagerID] int NULL,
	[AddrID3] int NULL,
	[Phone1] varchar(255) NULL,
	[Phone2] varchar(255) NULL,
	[Fax] varchar(255) NULL,
	[Web] varchar(255) NULL,
	[RegNumber] varchar(255) NULL,
	[Other1] varchar(255) NULL,
	[Other2] varchar(255) NULL,
	[SpouseName] varchar(255) NULL,
	[Name] varchar(255) NULL,
	[AddrID2] int NULL,
	[AddrID] int NULL,
	[DeptID] int NULL,
	[ParentID] int NULL,
	[DocumentPath] varchar(255) NULL,
	[LeadStaffID] int NULL,
	[RAPEntityTypeID] int NULL,
	[SetByID] int NULL,
	[Categories] varchar(255) NULL,
	[CategoriesDesc] varchar(255) NULL,
	[ServicesUsed] varchar(255) NULL,
	[ServicesUsedDesc] varchar(255) NULL,
	[OtherRef] varchar(255) NULL,
	[Reason] varchar(255) NULL,
	[DateofBirth] datetime NULL,
	[TakeOnDate] datetime NULL,
	[DateSet] datetime NULL,
	[MaritalStatusID] int NULL,
	[Contact1] varchar(255) NULL,
	[Position1] varchar(255) NULL,
	[Contact2] varchar(255) NULL,
	[Position2] varchar(255) NULL,
	[ArDateDDMM] varchar(255) NULL,
	[YearEndDDMM] varchar(255) NULL,
	[RegNo_NI_LLPRegNo_UTR] varchar(255) NULL,
	[CTRef_UTR] varchar(255) NULL,
	[VATNumber] varchar(255) NULL,
	[PayeRef] varchar(255) NULL,
	[SendMail] varchar(255) NULL,
	[RefByID] int NULL,
	[CampaignID] int NULL,
	[ClientSourceID] int NULL,
	[CreditTermsID] int NULL,
	[WIPDiscID] int NULL,
	[NominalID] int NULL
);

CREATE TABLE [ClientFundContact] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL
);

CREATE TABLE [ClientOtherInfo] (
	[ClientID] int NULL
);

CREATE TABLE [ClientOtherInfoDef] (
	[FieldName] varchar(255) NULL,
	[FieldDesc] varchar(255) NULL,
	[FieldType] varchar(255) NULL,
	[SerialNo] varchar(255) NULL
);

CREATE TABLE [ClientSource] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [ClientStatus] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [Contact] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Email1] varchar(255) NULL,
	[Type] varchar(255) NULL,
	[NameID] int NULL,
	[ContactType] varchar(255) NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[RefID] int NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[RetainProfitCont] varchar(255) NULL,
	[CurrentShare] float NULL,
	[DisplayContactType] varchar(255) NULL,
	[Contact1ID] int NULL,
	[Contact2ID] int NULL
);

CREATE TABLE [CostCentre] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Code] varchar(255) NULL,
	[Description] varchar(255) NULL
);

CREATE TABLE [Country] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [County] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CountryID] int NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [CreditTerms] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
);

CREATE TABLE [CTaxCompanyDetails] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL
);

CREATE TABLE [Currency] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CurrencySymbol] varchar(255) NULL,
	[Description] varchar(255) NULL
);

CREATE TABLE [DbVersion] (
	[Version] varchar(255) NULL
);

CREATE TABLE [DefaultMailSettings] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[StaffID] int NULL,
	[AccountName] varchar(255) NULL,
	[EMail] varchar(255) NULL,
	[SMTPUserName] varchar(255) NULL,
	[SMTPUserPassword] varchar(255) NULL,
	[SMTPServer] varchar(255) NULL,
	[SMTPPort] varchar(255) NULL,
	[IsAuthenticate] varchar(255) NULL,
	[OutSSL] varchar(255) NULL,
	[Verify] varchar(255) NULL,
	[Send_Verification] varchar(255) NULL
);

CREATE TABLE [Department] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [EMailGroup] (
	[GroupName] varchar(255) NULL
);

CREATE TABLE [EntityType] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CopyOfID] int NULL
);

CREATE TABLE [Job] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ClientID] int NULL,
	[Name] varchar(255) NULL,
	[Email1] varchar(255) NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[OrgPartnerID] int NULL,
	[PartnerID] int NULL,
	[ManagerID] int NULL,
	[Code] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[LeadStaffID] int NULL,
	[DeptID] int NULL,
	[OfficeID] int NULL,
	[Categories] varchar(255) NULL,
	[CategoriesDesc] varchar(255) NULL,
	[ServicesUsed] varchar(255) NULL,
	[ServicesUsedDesc] varchar(255) NULL
);

CREATE TABLE [MailSettings] (
	[EMail] varchar(255) NULL,
	[StaffID] int NULL
);

CREATE TABLE [MaritalStatus] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [MyAccount] (
	[StaffID] int NULL
);

CREATE TABLE [Name] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Name] varchar(255) NULL,
	[TitleID] int NULL,
	[SuffixID] int NULL,
	[Title] varchar(255) NULL,
	[FirstName] varchar(255) NULL,
	[MiddleName] varchar(255) NULL,
	[LastName] varchar(255) NULL,
	[Suffix] varchar(255) NULL,
	[Gender] varchar(255) NULL,
	[FormalSalutation] varchar(255) NULL,
	[InformalSalutation] varchar(255) NULL,
	[NameUsedBy] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [NameLink] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[RefType] varchar(255) NULL,
	[RefID] int NULL,
	[DateFrom] datetime NULL,
	[DateTo] datetime NULL,
	[NameID] int NULL
);

CREATE TABLE [NameSuffix] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [NameTitle] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [NominalAnalysis] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
);

CREATE TABLE [Office] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL,
	[Email1] varchar(255) NULL,
	[Email2] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[AddrID] int NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [PeriodsDate] (
	[PeriodNo] int NULL,
	[PeriodDesc] varchar(255) NULL,
	[PeriodFromDate] datetime NULL,
	[PeriodToDate] datetime NULL
);

CREATE TABLE [ProductRegistration] (
	[ProductName] varchar(255) NULL,
	[RegistrationInfo] varchar(255) NULL,
	[DemoData] varchar(255) NULL,
	[ShowWarning] varchar(255) NULL,
	[Email1] varchar(255) NULL,
	[RequestSent] varchar(255) NULL,
	[RequestSentOn] datetime NULL,
	[MaxioLicAuth] varchar(255) NULL,
	[MaxioSerAuth] varchar(255) NULL,
	[MaxioCustomerID] varchar(255) NULL,
	[MaxioSubscriptionID] varchar(255) NULL,
	[Date] datetime NULL
);

CREATE TABLE [Qualification] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [RapAccountingYear] (
	[ClientID] int NULL,
	[AccountsID] int NULL,
	[PeriodFrom] datetime NULL
);

CREATE TABLE [RAPFormatVersion] (
	[MasterID] int NULL,
	[Version] varchar(255) NULL
);

CREATE TABLE [RAPJournal] (
	[ClientID] int NULL,
	[NominalCode] varchar(255) NULL,
	[DisallowedforTax] float NULL,
	[PostingType] varchar(255) NULL,
	[AccountsID] int NULL
);

CREATE TABLE [RAPMaster] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [RAPNominalCode] (
	[ClientID] int NULL,
	[Code] varchar(255) NULL,
	[SubCode] varchar(255) NULL,
	[SubCodeIsDebit] varchar(255) NULL,
	[Balance] float NULL,
	[DebitAdjustment] float NULL,
	[CreditAdjustment] float NULL,
	[AccountsID] int NULL
);

CREATE TABLE [RAPNominalDefinition] (
	[ClientID] int NULL,
	[NominalGroup] varchar(255) NULL,
	[NominalCode] varchar(255) NULL,
	[AccountsID] int NULL
);

CREATE TABLE [RAPNominalGroup] (
	[ClientID] int NULL,
	[Code] varchar(255) NULL,
	[Balance] float NULL,
	[DebitAdjustment] float NULL,
	[CreditAdjustment] float NULL,
	[AccountsID] int NULL,
	[Comparative1] float NULL,
	[Comparative2] varchar(255) NULL,
	[Comparative3] varchar(255) NULL,
	[Comparative4] varchar(255) NULL,
	[Comparative5] varchar(255) NULL
);

CREATE TABLE [RAPReportNames] (
	[Name] varchar(255) NULL,
	[ReportVersion] varchar(255) NULL
);

CREATE TABLE [RecurringJob] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[OrgPartnerID] int NULL,
	[PartnerID] int NULL,
	[ManagerID] int NULL,
	[JobPrefix] varchar(255) NULL,
	[Name] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[LeadStaffID] int NULL,
	[DeptID] int NULL,
	[OfficeID] int NULL
);

CREATE TABLE [ReportGroups] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Name] varchar(255) NULL,
	[PositionID] int NULL
);

CREATE TABLE [ReportNames] (
	[Name] varchar(255) NULL,
	[GroupID] varchar(255) NULL
);

CREATE TABLE [ReportValues] (
	[StaffID] int NULL
);

CREATE TABLE [Service] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [Settings] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[PracticeName] varchar(255) NULL,
	[AddrID1] int NULL,
	[Phone1] varchar(255) NULL,
	[Phone2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[Fax] varchar(255) NULL,
	[Email1] varchar(255) NULL,
	[Email2] varchar(255) NULL,
	[Web] varchar(255) NULL,
	[CAutoCodeGen] varchar(255) NULL,
	[CClientNoChars] int NULL,
	[COfficeNoChars] int NULL,
	[CPartnerNoChars] int NULL,
	[CDeptNoChars] int NULL,
	[CManagerNoChars] int NULL,
	[CClientPosition] int NULL,
	[COfficePosition] int NULL,
	[CPartnerPosition] int NULL,
	[CDeptPosition] int NULL,
	[CManagerPosition] int NULL,
	[ClientSystemDesc] varchar(255) NULL,
	[ClientSystemNoChars] int NULL,
	[PracticeCode] varchar(255) NULL,
	[WIPTrType] varchar(255) NULL,
	[Nameofpropbody] varchar(8000) NULL,
	[AuditorFirmDesc] varchar(255) NULL,
	[AuditorStatus] varchar(255) NULL,
	[CSTaxYear] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL
);

CREATE TABLE [SMSGroup] (
	[GroupName] varchar(255) NULL
);

CREATE TABLE [Solicitor] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Email1] varchar(255) NULL,
	[NameID] int NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[Contact1ID] int NULL,
	[Contact2ID] int NULL
);

CREATE TABLE [Staff] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Code] varchar(255) NULL,
	[Name] varchar(255) NULL,
	[TitleID] int NULL,
	[SuffixID] int NULL,
	[NameTitle] varchar(255) NULL,
	[FirstName] varchar(255) NULL,
	[MiddleName] varchar(255) NULL,
	[LastName] varchar(255) NULL,
	[Suffix] varchar(255) NULL,
	[Gender] varchar(255) NULL,
	[FormalSalutation] varchar(255) NULL,
	[InformalSalutation] varchar(255) NULL,
	[AddrID1] int NULL,
	[Phone1] varchar(255) NULL,
	[Phone2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Fax] varchar(255) NULL,
	[Email1] varchar(255) NULL,
	[Web] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[Email2] varchar(255) NULL,
	[Other1] varchar(255) NULL,
	[Other2] varchar(255) NULL,
	[OfficeID] int NULL,
	[DeptID] int NULL,
	[StaffType] varchar(255) NULL,
	[PartnerID] int NULL,
	[ManagerID] int NULL,
	[GradeID] int NULL,
	[Title] varchar(255) NULL,
	[Password] varchar(255) NULL,
	[StatusID] int NULL,
	[TakeOnDate] datetime NULL,
	[LeavingDate] datetime NULL,
	[PTAXAccessGroup] varchar(255) NULL,
	[DateOfBirth] datetime NULL,
	[MaritalStatusID] int NULL,
	[SpouseName] varchar(255) NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL,
	[CostCentreId] int NULL,
	[IsTaxUser] varchar(255) NULL,
	[sysadm] varchar(255) NULL,
	[AccessType] varchar(255) NULL,
	[AccessGrpID] int NULL,
	[TaxLogMachine] varchar(255) NULL,
	[Login] varchar(255) NULL,
	[CSTaxYear] int NULL,
	[AddrID2] int NULL,
	[MailUserName] varchar(255) NULL,
	[MailUserPassword] varchar(255) NULL,
	[MenuSettings] varchar(8000) NULL,
	[SBarSettings] varchar(8000) NULL,
	[SBarStyle] varchar(255) NULL,
	[DefItemTag] int NULL,
	[LockGridSettings] varchar(255) NULL,
	[GridSettings] varchar(8000) NULL,
	[PTaxClientFilter] varchar(255) NULL,
	[QualificationDesc] varchar(8000) NULL,
	[Qualification] varchar(255) NULL,
	[Categories] varchar(255) NULL,
	[CategoriesDesc] varchar(255) NULL,
	[AccUnits] float NULL,
	[BudgetCh] float NULL,
	[BudgetNonCh] float NULL
);

CREATE TABLE [StaffDoc] (
	[StaffID] int NULL
);

CREATE TABLE [StaffGrade] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [StaffMandatory] (
	[OfficeID] int NULL,
	[OfficeMandatory] varchar(255) NULL,
	[DeptID] int NULL,
	[DeptMandatory] varchar(255) NULL,
	[StaffType] varchar(255) NULL,
	[TypeMandatory] varchar(255) NULL,
	[PartnerID] int NULL,
	[PartnerMandatory] varchar(255) NULL,
	[ManagerID] int NULL,
	[ManagerMandatory] varchar(255) NULL,
	[GradeID] int NULL,
	[GradeMandatory] varchar(255) NULL,
	[Title] varchar(255) NULL,
	[TitleMandatory] varchar(255) NULL,
	[StatusID] int NULL,
	[StatusMandatory] varchar(255) NULL,
	[TakeOnDate] datetime NULL,
	[TakeOnDateMandatory] varchar(255) NULL,
	[LeavingDate] datetime NULL,
	[LeavingMandatory] varchar(255) NULL,
	[DefWIPID] int NULL,
	[DefWIPMandatory] varchar(255) NULL,
	[DefNonChWIPID] int NULL,
	[DefNonChWIPMandatory] varchar(255) NULL,
	[DefCostCentreID] int NULL,
	[DefCostCentreMandatory] varchar(255) NULL,
	[AccUnits] float NULL,
	[AccUnitsMandatory] varchar(255) NULL,
	[BudgetOn] varchar(255) NULL,
	[BudgetOnMandatory] varchar(255) NULL,
	[BudgetCh] float NULL,
	[BudgetChMandatory] varchar(255) NULL,
	[BudgetNonCh] float NULL,
	[BudgetNonChMandatory] varchar(255) NULL,
	[Addr11] varchar(255) NULL,
	[Addr11Mandatory] varchar(255) NULL,
	[Addr12] varchar(255) NULL,
	[Addr12Mandatory] varchar(255) NULL,
	[Addr13] varchar(255) NULL,
	[Addr13Mandatory] varchar(255) NULL,
	[Addr14] varchar(255) NULL,
	[Addr14Mandatory] varchar(255) NULL,
	[Addr5] varchar(255) NULL,
	[Addr5Mandatory] varchar(255) NULL,
	[City1] varchar(255) NULL,
	[City1Mandatory] varchar(255) NULL,
	[County1] varchar(255) NULL,
	[County1Mandatory] varchar(255) NULL,
	[PostCode1] varchar(255) NULL,
	[PostCode1Mandatory] varchar(255) NULL,
	[Country1] varchar(255) NULL,
	[Country1Mandatory] varchar(255) NULL,
	[Addr21] varchar(255) NULL,
	[Addr21Mandatory] varchar(255) NULL,
	[Addr22] varchar(255) NULL,
	[Addr22Mandatory] varchar(255) NULL,
	[Addr23] varchar(255) NULL,
	[Addr23Mandatory] varchar(255) NULL,
	[Addr24] varchar(255) NULL,
	[Addr24Mandatory] varchar(255) NULL,
	[City2] varchar(255) NULL,
	[City2Mandatory] varchar(255) NULL,
	[County2] varchar(255) NULL,
	[County2Mandatory] varchar(255) NULL,
	[PostCode2] varchar(255) NULL,
	[PostCode2Mandatory] varchar(255) NULL,
	[Country2] varchar(255) NULL,
	[Country2Mandatory] varchar(255) NULL,
	[Phone] varchar(255) NULL,
	[PhoneMandatory] varchar(255) NULL,
	[Mobile] varchar(255) NULL,
	[MobileMandatory] varchar(255) NULL,
	[Fax] varchar(255) NULL,
	[FaxMandatory] varchar(255) NULL,
	[Email] varchar(255) NULL,
	[EMailMandatory] varchar(255) NULL,
	[Web] varchar(255) NULL,
	[WebMandatory] varchar(255) NULL,
	[Cost11Mandatory] varchar(255) NULL,
	[Cost12Mandatory] varchar(255) NULL,
	[Cost13Mandatory] varchar(255) NULL,
	[Cost14Mandatory] varchar(255) NULL,
	[Cost15Mandatory] varchar(255) NULL,
	[Cost16Mandatory] varchar(255) NULL,
	[Cost17Mandatory] varchar(255) NULL,
	[Cost18Mandatory] varchar(255) NULL,
	[Cost19Mandatory] varchar(255) NULL,
	[Rate11Mandatory] varchar(255) NULL,
	[Rate12Mandatory] varchar(255) NULL,
	[Rate13Mandatory] varchar(255) NULL,
	[Rate14Mandatory] varchar(255) NULL,
	[Rate15Mandatory] varchar(255) NULL,
	[Rate16Mandatory] varchar(255) NULL,
	[Rate17Mandatory] varchar(255) NULL,
	[Rate18Mandatory] varchar(255) NULL,
	[Rate19Mandatory] varchar(255) NULL,
	[Desc11Mandatory] varchar(255) NULL,
	[Desc12Mandatory] varchar(255) NULL,
	[Desc13Mandatory] varchar(255) NULL,
	[Desc14Mandatory] varchar(255) NULL,
	[Desc15Mandatory] varchar(255) NULL,
	[Desc16Mandatory] varchar(255) NULL,
	[Desc17Mandatory] varchar(255) NULL,
	[Desc18Mandatory] varchar(255) NULL,
	[Desc19Mandatory] varchar(255) NULL,
	[Mile1Mandatory] varchar(255) NULL,
	[Tran1Mandatory] varchar(255) NULL,
	[Rate11] float NULL,
	[Rate12] float NULL,
	[Rate13] float NULL,
	[Rate14] float NULL,
	[Rate15] float NULL,
	[Rate16] float NULL,
	[Rate17] float NULL,
	[Rate18] float NULL,
	[Rate19] float NULL,
	[Cost11] float NULL,
	[Cost12] float NULL,
	[Cost13] float NULL,
	[Cost14] float NULL,
	[Cost15] float NULL,
	[Cost16] float NULL,
	[Cost17] float NULL,
	[Cost18] float NULL,
	[Cost19] float NULL,
	[Desc11] varchar(255) NULL,
	[Desc12] varchar(255) NULL,
	[Desc13] varchar(255) NULL,
	[Desc14] varchar(255) NULL,
	[Desc15] varchar(255) NULL,
	[Desc16] varchar(255) NULL,
	[Desc17] varchar(255) NULL,
	[Desc18] varchar(255) NULL,
	[Desc19] varchar(255) NULL,
	[Mile1] float NULL,
	[Tran1] float NULL
);

CREATE TABLE [StaffOtherInfo] (
	[StaffID] int NULL
);

CREATE TABLE [StaffOtherInfoDef] (
	[FieldName] varchar(255) NULL,
	[FieldDesc] varchar(255) NULL,
	[FieldType] varchar(255) NULL,
	[SerialNo] varchar(255) NULL
);

CREATE TABLE [StaffStatus] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Description] varchar(255) NULL
);

CREATE TABLE [Supplier] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Email1] varchar(255) NULL,
	[NameID] int NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[Code] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[Categories] varchar(255) NULL,
	[CategoriesDesc] varchar(255) NULL
);

CREATE TABLE [TASK] (
	[StaffID] int NULL
);

CREATE TABLE [TaxOffice] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Email1] varchar(255) NULL,
	[NameID] int NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[Contact1ID] int NULL,
	[Contact2ID] int NULL
);

CREATE TABLE [TOKEN] (
	[LastClientID] int NULL,
	[LastJobID] int NULL,
	[LastSupplierID] int NULL,
	[LastStaffID] int NULL,
	[CreatedBy] int NULL,
	[CreatedOn] datetime NULL,
	[LastChangedBy] int NULL,
	[LastChangedOn] datetime NULL
);

CREATE TABLE [VATOffice] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Email1] varchar(255) NULL,
	[NameID] int NULL,
	[Email2] varchar(255) NULL,
	[Mobile1] varchar(255) NULL,
	[Mobile2] varchar(255) NULL,
	[FileAs] varchar(255) NULL,
	[AddrID1] int NULL,
	[AddrID2] int NULL,
	[AddrID3] int NULL,
	[Contact1ID] int NULL,
	[Contact2ID] int NULL
);

CREATE TABLE [WIP] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[StaffID] int NULL
);

CREATE TABLE [WIPAnalysis] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Code] varchar(255) NULL
);

CREATE TABLE [WIPDiscount] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
);

CREATE TABLE [WorkSchedule] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[PartnerID] int NULL,
	[ManagerID] int NULL,
	[LeadManagerID] int NULL
);

CREATE TABLE [WorkScheduleDtl] (
	[ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[StaffID] int NULL
);

-- The log-on staff member (ID 1): a system administrator, not a tax user, so no machine lock.
INSERT INTO [Staff] ([Code], [Name], [Password], [StaffType], [sysadm], [IsTaxUser], [CreatedBy], [CreatedOn], [LastChangedBy], [LastChangedOn]) VALUES ('ADMIN', 'Administrator', 'admin', 'Staff', 'Yes', 'No', 0, GETDATE(), 0, GETDATE());

-- Entity types that the new client dialog offers (Individual, Sole Trader).
INSERT INTO [EntityType] ([Description]) VALUES ('Individual');
INSERT INTO [EntityType] ([Description]) VALUES ('Sole Trader');

-- Client statuses that the code looks up by description (Active for a new client; Closed).
INSERT INTO [ClientStatus] ([Description]) VALUES ('Active');
INSERT INTO [ClientStatus] ([Description]) VALUES ('Closed');

-- The one practice settings row (Settings holds one row for the practice).
INSERT INTO [Settings] ([PracticeCode], [PracticeName], [CAutoCodeGen]) VALUES ('PRACTICE', 'Practice', 'No');

-- The starting access group: one row for each right the code checks (GetAccessRight, IsStaffEdit),
-- all ticked. The access group dialog offers these function names to every new group. The table is
-- the one DbDefination describes; the program's upgrade finds it in place, as in an older database.
CREATE TABLE [PTAXAccessRight] (
	[GroupName] varchar(255) NULL,
	[FunctionName] varchar(255) NULL,
	[Ticked] varchar(255) NULL
);
INSERT INTO [PTAXAccessRight] ([GroupName], [FunctionName], [Ticked]) VALUES
	('Administrator', 'Access Data Mining', 'Yes'),
	('Administrator', 'ChangeDatabase', 'Yes'),
	('Administrator', 'Client Status Report', 'Yes'),
	('Administrator', 'Copy Data Mining', 'Yes'),
	('Administrator', 'Create F11', 'Yes'),
	('Administrator', 'Database Setup', 'Yes'),
	('Administrator', 'Delete Data Mining', 'Yes'),
	('Administrator', 'Delete Tax Return', 'Yes'),
	('Administrator', 'Edit Client', 'Yes'),
	('Administrator', 'Edit Data Mining', 'Yes'),
	('Administrator', 'Edit Tax Return', 'Yes'),
	('Administrator', 'Exception Report', 'Yes'),
	('Administrator', 'Mail Merge Design', 'Yes'),
	('Administrator', 'New Client', 'Yes'),
	('Administrator', 'New Data Mining', 'Yes'),
	('Administrator', 'New Tax Return', 'Yes'),
	('Administrator', 'Print Client', 'Yes'),
	('Administrator', 'Registration', 'Yes'),
	('Administrator', 'Return Status Report', 'Yes'),
	('Administrator', 'Sending Document', 'Yes'),
	('Administrator', 'Settings', 'Yes'),
	('Administrator', 'Staff Access', 'Yes'),
	('Administrator', 'Staff Delete', 'Yes'),
	('Administrator', 'Staff Edit', 'Yes'),
	('Administrator', 'Staff New', 'Yes'),
	('Administrator', 'Status', 'Yes'),
	('Administrator', 'Tax Return Access', 'Yes'),
	('Administrator', 'TaxPaid Status Report', 'Yes'),
	('Administrator', 'User Access Groups', 'Yes'),
	('Administrator', 'Year End', 'Yes'),
	('Administrator', 'Year End All', 'Yes');
