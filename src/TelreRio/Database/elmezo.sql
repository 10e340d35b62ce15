-- elmezo.sql: schema of a new TelreRio database (SQLite), run once by DataBaseLib.DB.Initialization
-- when the data file does not exist yet. Dates are kept as the provider writes DateTime values
-- ('yyyy-MM-dd HH:mm:ss...' text, read back through the DATETIME type); flags are BOOLEAN 0/1;
-- "no reference" in an Id_xxx column is -1.

-- Tables of DataBaseLib (same definitions as DataBaseLib.UpDate.LibraryTables)
CREATE TABLE IF NOT EXISTS OBJECT_VAL_STRING ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] TEXT);
CREATE TABLE IF NOT EXISTS OBJECT_VAL_INTEGER ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] INTEGER);
CREATE TABLE IF NOT EXISTS OBJECT_VAL_BOOLEAN ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] BOOLEAN);
CREATE TABLE IF NOT EXISTS CODECOUNTER ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [Name] VARCHAR(50), [Counter] INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS CUSTOMLAB ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [Lease_Misc01] VARCHAR(100), [Lease_Misc02] VARCHAR(100), [Lease_Misc03] VARCHAR(100), [Lease_Misc04] VARCHAR(100), [Lease_Misc05] VARCHAR(100), [Lease_Misc06] VARCHAR(100), [Lease_Misc07] VARCHAR(100), [Lease_Misc08] VARCHAR(100), [Lease_Misc09] VARCHAR(100), [Lease_Misc10] VARCHAR(100), [Lease_Misc11] VARCHAR(100), [Lease_Misc12] VARCHAR(100), [DocumentType_Custom] VARCHAR(100));
CREATE TABLE IF NOT EXISTS COMBOBOX ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [Name] VARCHAR(50), [Pos] INTEGER, [Text] VARCHAR(100));
CREATE TABLE IF NOT EXISTS BACKUP ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [BackupDate] DATETIME, [Action] VARCHAR(50), [FileName] TEXT);

-- Other value tables that Data.DeleteAll empties
CREATE TABLE IF NOT EXISTS OBJECT_VAL_BINARY ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] BLOB);
CREATE TABLE IF NOT EXISTS OBJECT_VAL_DATETIME ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] DATETIME);
CREATE TABLE IF NOT EXISTS OBJECT_VAL_FLOAT ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] REAL);
CREATE TABLE IF NOT EXISTS OBJECT_VAL_MEMO ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] TEXT);

-- Tables of the program

CREATE TABLE IF NOT EXISTS [AGENDA] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Category] INTEGER DEFAULT -1,
    [AgendaDate] DATETIME,
    [Comment] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [AGENDACATEGORIESLIST] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [CONTRACT] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_Property] INTEGER DEFAULT -1,
    [Id_Tenant] INTEGER DEFAULT -1,
    [Contract_Date] DATETIME
);

CREATE TABLE IF NOT EXISTS [CONTRACTTENANTSLIST] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_Contract] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Id_Tenant] INTEGER DEFAULT -1
);

CREATE TABLE IF NOT EXISTS [DEPOSIT] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Amount] NUMERIC DEFAULT 0,
    [Comment] TEXT DEFAULT '',
    [OperationDate] DATETIME,
    [RefundAmount] NUMERIC DEFAULT 0,
    [RefundComment] TEXT DEFAULT '',
    [RefundDate] DATETIME,
    [Title] TEXT DEFAULT ''
);

CREATE TABLE IF NOT EXISTS [DOCUMENTFILE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [FileName] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [DOCUMENTIMG] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [FileName] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [DOCUMENTMODEL_RTF] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Description] TEXT DEFAULT '',
    [FileName] TEXT DEFAULT '',
    [Folder] TEXT DEFAULT '',
    [Locked] BOOLEAN DEFAULT 0,
    [Name] TEXT DEFAULT '',
    [Rank] INTEGER DEFAULT 0,
    [Text] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [EXPENSES] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_ExpenseAdjustement] INTEGER DEFAULT -1,
    [Id_ExpenseType] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Amount] NUMERIC DEFAULT 0,
    [Comment] TEXT DEFAULT '',
    [ExpenseDate] DATETIME,
    [ExpenseRef] TEXT DEFAULT '',
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [EXPENSESADJUSTEMENT] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [AdjustementDate] DATETIME,
    [Amount] NUMERIC DEFAULT 0,
    [BeginDate] DATETIME,
    [CallDate] DATETIME,
    [Code] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [DueDate] DATETIME,
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [EXPENSESTYPE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Code] TEXT DEFAULT '',
    [Title] TEXT DEFAULT ''
);

CREATE TABLE IF NOT EXISTS [GUARANTEE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Address1] TEXT DEFAULT '',
    [Address2] TEXT DEFAULT '',
    [Archived] BOOLEAN DEFAULT 0,
    [ArchiveDate] DATETIME,
    [City] TEXT DEFAULT '',
    [Civility] TEXT DEFAULT '',
    [Code] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [CompanyName] TEXT DEFAULT '',
    [Contact_Address1] TEXT DEFAULT '',
    [Contact_Address2] TEXT DEFAULT '',
    [Contact_City] TEXT DEFAULT '',
    [Contact_Civility] TEXT DEFAULT '',
    [Contact_Country] TEXT DEFAULT '',
    [Contact_Email1] TEXT DEFAULT '',
    [Contact_Email2] TEXT DEFAULT '',
    [Contact_Fax] TEXT DEFAULT '',
    [Contact_ForeName] TEXT DEFAULT '',
    [Contact_Name] TEXT DEFAULT '',
    [Contact_Phone1] TEXT DEFAULT '',
    [Contact_Phone2] TEXT DEFAULT '',
    [Contact_PostCode] TEXT DEFAULT '',
    [Country] TEXT DEFAULT '',
    [DateOfBirth] DATETIME,
    [Email1] TEXT DEFAULT '',
    [Email2] TEXT DEFAULT '',
    [Fax] TEXT DEFAULT '',
    [ForeName] TEXT DEFAULT '',
    [Img] BLOB,
    [Job] TEXT DEFAULT '',
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [Name] TEXT DEFAULT '',
    [Phone1] TEXT DEFAULT '',
    [Phone2] TEXT DEFAULT '',
    [PostCode] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [INVENTORY] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [InventoryDate] DATETIME,
    [InventoryLockDate] DATETIME,
    [InventoryLocked] BOOLEAN DEFAULT 0,
    [InventoryRef] TEXT DEFAULT '',
    [InventoryType] INTEGER DEFAULT 0,
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [OwnerComment] TEXT DEFAULT '',
    [OwnerSignImg] BLOB,
    [TenantComment] TEXT DEFAULT '',
    [TenantSignImg] BLOB,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [INVENTORYDETAIL] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Inventory] INTEGER DEFAULT -1,
    [Id_Item] INTEGER DEFAULT -1,
    [BE] BOOLEAN DEFAULT 0,
    [Comment] TEXT DEFAULT '',
    [DG] BOOLEAN DEFAULT 0,
    [EM] BOOLEAN DEFAULT 0,
    [HS] BOOLEAN DEFAULT 0,
    [NF] BOOLEAN DEFAULT 0,
    [SA] BOOLEAN DEFAULT 0,
    [UA] BOOLEAN DEFAULT 0,
    [UN] BOOLEAN DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [INVENTORYKEY] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Inventory] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [Quantity] NUMERIC DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [INVENTORYMETER] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Inventory] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [MeterValue] NUMERIC DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [LEASE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Owner] INTEGER DEFAULT -1,
    [Id_Property] INTEGER DEFAULT -1,
    [Id_Tenant] INTEGER DEFAULT -1,
    [AdvancedComment] TEXT DEFAULT '',
    [Closed] BOOLEAN DEFAULT 0,
    [CloseDate] DATETIME,
    [Code] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [Contract_City] TEXT DEFAULT '',
    [Contract_Date] DATETIME,
    [Contract_DurationReducedReason] TEXT DEFAULT '',
    [Contract_ExpensesSharingParticipation] BOOLEAN DEFAULT 0,
    [Contract_ExpensesSharingParticipation_AmountLeft] NUMERIC DEFAULT 0,
    [Contract_ExpensesSharingParticipation_DurationLeft] INTEGER DEFAULT 0,
    [Contract_ExpensesSharingParticipation_Justification] TEXT DEFAULT '',
    [Contract_ExpensesSharingParticipation_MonthlyAmount] NUMERIC DEFAULT 0,
    [Contract_NumberOfCopies] INTEGER DEFAULT 2,
    [Contract_OwnerInsuranceForTenant] BOOLEAN DEFAULT 0,
    [Contract_OwnerInsuranceForTenant_Annual_Amount] NUMERIC DEFAULT 0,
    [Contract_OwnerPlannedWork] BOOLEAN DEFAULT 0,
    [Contract_OwnerPlannedWorkDetail] TEXT DEFAULT '',
    [Contract_OwnerPlannedWorkMethods] TEXT DEFAULT '',
    [Contract_OwnerPlannedWorkRentIncreaseAmount] NUMERIC DEFAULT 0,
    [Contract_OwnerPlannedWorkTimeLimit] TEXT DEFAULT '',
    [Contract_OwnerWork_Improvement] BOOLEAN DEFAULT 0,
    [Contract_OwnerWork_Improvement_Amount] NUMERIC DEFAULT 0,
    [Contract_OwnerWork_Improvement_Decency] BOOLEAN DEFAULT 0,
    [Contract_OwnerWork_Improvement_Decency_Amount] NUMERIC DEFAULT 0,
    [Contract_OwnerWork_Improvement_Decency_Detail] TEXT DEFAULT '',
    [Contract_OwnerWork_Improvement_Detail] TEXT DEFAULT '',
    [Contract_RentUndervalued] BOOLEAN DEFAULT 0,
    [Contract_RentUndervalued_RevaluationAmount] NUMERIC DEFAULT 0,
    [Contract_RentUndervalued_RevaluationMethods] TEXT DEFAULT '',
    [Contract_SpecialConditions] TEXT DEFAULT '',
    [Contract_TenantPlannedWork] BOOLEAN DEFAULT 0,
    [Contract_TenantPlannedWorkDeparture] TEXT DEFAULT '',
    [Contract_TenantPlannedWorkDetail] TEXT DEFAULT '',
    [Contract_TenantPlannedWorkMethods] TEXT DEFAULT '',
    [Contract_TenantPlannedWorkRentDecreaseAmount] NUMERIC DEFAULT 0,
    [Contract_TenantPlannedWorkRentDecreaseDuration] INTEGER DEFAULT 0,
    [Contract_TenantPlannedWorkTimeLimit] TEXT DEFAULT '',
    [Contract_TenseArea_AdministrativeIncrease] BOOLEAN DEFAULT 0,
    [Contract_TenseArea_AdministrativeIncrease_BasicRentAmount] NUMERIC DEFAULT 0,
    [Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount] NUMERIC DEFAULT 0,
    [Contract_TenseArea_AdministrativeIncrease_Complement] BOOLEAN DEFAULT 0,
    [Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount] NUMERIC DEFAULT 0,
    [Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount] NUMERIC DEFAULT 0,
    [Contract_TenseArea_AdministrativeIncrease_Complement_Comment] TEXT DEFAULT '',
    [Contract_TenseArea_AnnualEvolutionControl] BOOLEAN DEFAULT 0,
    [ContractModel] TEXT DEFAULT '',
    [DepartureDate] DATETIME,
    [DepositOfGuaranteeAmount] NUMERIC DEFAULT 0,
    [DepositOfGuaranteeMonth] INTEGER DEFAULT 1,
    [End_Date] DATETIME,
    [FirstRentDate] DATETIME,
    [FirstRentProportionally] BOOLEAN DEFAULT 0,
    [GuaranteeComment] TEXT DEFAULT '',
    [Img] BLOB,
    [InsuranceReference] TEXT DEFAULT '',
    [InsuranceTermDate] DATETIME,
    [LeaseDuration] INTEGER DEFAULT 0,
    [LeaseDurationType] INTEGER DEFAULT 0,
    [LeaseDurationYear] INTEGER DEFAULT 0,
    [LeaseTaxType] INTEGER DEFAULT 0,
    [LeaseType] INTEGER DEFAULT 0,
    [MailingAddress] INTEGER DEFAULT 1,
    [MailingAddress_Address1] TEXT DEFAULT '',
    [MailingAddress_Address2] TEXT DEFAULT '',
    [MailingAddress_City] TEXT DEFAULT '',
    [MailingAddress_Civility] TEXT DEFAULT '',
    [MailingAddress_CompanyName] TEXT DEFAULT '',
    [MailingAddress_Country] TEXT DEFAULT '',
    [MailingAddress_ForeName] TEXT DEFAULT '',
    [MailingAddress_Name] TEXT DEFAULT '',
    [MailingAddress_PostCode] TEXT DEFAULT '',
    [MaintenanceDate1] DATETIME,
    [MaintenanceDate2] DATETIME,
    [MaintenanceDate3] DATETIME,
    [MaintenanceReference1] TEXT DEFAULT '',
    [MaintenanceReference2] TEXT DEFAULT '',
    [MaintenanceReference3] TEXT DEFAULT '',
    [MaintenanceTitle1] TEXT DEFAULT '',
    [MaintenanceTitle2] TEXT DEFAULT '',
    [MaintenanceTitle3] TEXT DEFAULT '',
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [RentCallDay] INTEGER DEFAULT 0,
    [RentCallDueDelayDays] INTEGER DEFAULT 0,
    [RentFrequency] INTEGER DEFAULT 1,
    [RentSubsidyAmount] NUMERIC DEFAULT 0,
    [Revaluation] BOOLEAN DEFAULT 0,
    [RevaluationAlarm] BOOLEAN DEFAULT 0,
    [RevaluationAlarmDays] INTEGER DEFAULT 0,
    [RevaluationAutomatic] BOOLEAN DEFAULT 0,
    [RevaluationDate] DATETIME,
    [RevaluationIndexType] INTEGER DEFAULT 0,
    [RevaluationQuarter] INTEGER DEFAULT 0,
    [RevaluationYear] INTEGER DEFAULT 0,
    [TypeOfUse] INTEGER DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [LEASECONTRACTANNEXLIST] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Description] TEXT DEFAULT '',
    [ModelRtf] TEXT DEFAULT '',
    [ModelTitle] TEXT DEFAULT '',
    [Rank] INTEGER DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [LEASETENANTSLIST] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Id_Tenant] INTEGER DEFAULT -1,
    [EnterDate] DATETIME,
    [ExitDate] DATETIME,
    [Main] BOOLEAN DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [L_GUARANTEE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Guarantee] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [OWNER] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Address1] TEXT DEFAULT '',
    [Address2] TEXT DEFAULT '',
    [BankAccount] TEXT DEFAULT '',
    [BankBIC] TEXT DEFAULT '',
    [BankCode] TEXT DEFAULT '',
    [BankDesk] TEXT DEFAULT '',
    [BankDomiciliation] TEXT DEFAULT '',
    [BankHolder] TEXT DEFAULT '',
    [BankIBANCountryCode] TEXT DEFAULT '',
    [BankRIB] TEXT DEFAULT '',
    [City] TEXT DEFAULT '',
    [Civility] TEXT DEFAULT '',
    [Code] TEXT DEFAULT '',
    [CodeNAF] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [CompanyName] TEXT DEFAULT '',
    [Country] TEXT DEFAULT '',
    [CreationDate] DATETIME,
    [Email1] TEXT DEFAULT '',
    [Email2] TEXT DEFAULT '',
    [Fax] TEXT DEFAULT '',
    [ForeName] TEXT DEFAULT '',
    [Img] BLOB,
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [Name] TEXT DEFAULT '',
    [NoSIREN] TEXT DEFAULT '',
    [NoSIRET] TEXT DEFAULT '',
    [NoTVA] TEXT DEFAULT '',
    [OwnerType] INTEGER DEFAULT 0,
    [Phone1] TEXT DEFAULT '',
    [Phone2] TEXT DEFAULT '',
    [PostCode] TEXT DEFAULT '',
    [PrintMention] TEXT DEFAULT '',
    [PrintSign] BOOLEAN DEFAULT 0,
    [RCS] TEXT DEFAULT '',
    [SignImg] BLOB,
    [WebSite] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PAYMENT] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Adjustement] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Amount] NUMERIC DEFAULT 0,
    [Comment] TEXT DEFAULT '',
    [MethodOfPayment] TEXT DEFAULT '',
    [PaymentDate] DATETIME,
    [PaymentRef] TEXT DEFAULT '',
    [PaymentType] INTEGER DEFAULT 0,
    [Title] TEXT DEFAULT '',
    [VatRate] NUMERIC DEFAULT 0,
    [VatRound] INTEGER DEFAULT 100,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PROPERTY] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Owner] INTEGER DEFAULT -1,
    [Address1] TEXT DEFAULT '',
    [Address2] TEXT DEFAULT '',
    [Archived] BOOLEAN DEFAULT 0,
    [ArchiveDate] DATETIME,
    [BathroomCount] INTEGER DEFAULT 0,
    [BuildingNo] TEXT DEFAULT '',
    [CellarNo] TEXT DEFAULT '',
    [City] TEXT DEFAULT '',
    [Code] TEXT DEFAULT '',
    [CollectiveHeating] BOOLEAN DEFAULT 0,
    [CollectiveHeatingDesc] TEXT DEFAULT '',
    [CollectiveHotWater] BOOLEAN DEFAULT 0,
    [CollectiveHotWaterDesc] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [Complete_Date] DATETIME,
    [CoOwnership] BOOLEAN DEFAULT 0,
    [CopyDescItemCommentToInventory] BOOLEAN DEFAULT 0,
    [Country] TEXT DEFAULT '',
    [DateOfConstruction] DATETIME,
    [Description] TEXT DEFAULT '',
    [DoorNo] TEXT DEFAULT '',
    [GarageNo] TEXT DEFAULT '',
    [HousingEquipmentDesc] TEXT DEFAULT '',
    [Img] BLOB,
    [JointOwnerShip] BOOLEAN DEFAULT 0,
    [Kitchen] BOOLEAN DEFAULT 0,
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [NewTechnologiesDesc] TEXT DEFAULT '',
    [OtherLocalDesc] TEXT DEFAULT '',
    [ParkingNo] TEXT DEFAULT '',
    [PostCode] TEXT DEFAULT '',
    [PrivateLocalDesc] TEXT DEFAULT '',
    [PropertyType] INTEGER DEFAULT 0,
    [PublicLocalDesc] TEXT DEFAULT '',
    [Purchase_Date] DATETIME,
    [PurchaseCost] NUMERIC DEFAULT 0,
    [RoomCount] INTEGER DEFAULT 0,
    [Surface] NUMERIC DEFAULT 0,
    [Title] TEXT DEFAULT '',
    [WCCount] INTEGER DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PROPERTYDESCKEY] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Property] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [KeyId] INTEGER DEFAULT 0,
    [KeyType] TEXT DEFAULT '',
    [Quantity] NUMERIC DEFAULT 0,
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PROPERTYDESCLOCATION] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Property] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [ItemComment] TEXT DEFAULT '',
    [ItemId] INTEGER DEFAULT 0,
    [Pos] INTEGER DEFAULT 0,
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PROPERTYDESCLOCATIONITEM] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_PropertyLocation] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [Pos] INTEGER DEFAULT 0,
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PROPERTYDESCMETER] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_MeterType] INTEGER DEFAULT -1,
    [Id_Property] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [MeterDescId] INTEGER DEFAULT 0,
    [MeterValue] NUMERIC DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [PROPERTYDESCMETERTYPE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Add_date] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [DigitCount] INTEGER DEFAULT 0,
    [Mod_date] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Unit] TEXT DEFAULT ''
);

CREATE TABLE IF NOT EXISTS [REMINDER] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [EmailSend] BOOLEAN DEFAULT 0,
    [EmailSendComment] TEXT DEFAULT '',
    [EmailSendDateTime] DATETIME,
    [MailSend] BOOLEAN DEFAULT 0,
    [MailSendComment] TEXT DEFAULT '',
    [MailSendDateTime] DATETIME,
    [ReminderDateTime] DATETIME,
    [ReminderLevel] INTEGER DEFAULT 0,
    [ReminderType] INTEGER DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [RENT] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [BeginDate] DATETIME,
    [CallDate] DATETIME,
    [Closed] BOOLEAN DEFAULT 0,
    [CloseDate] DATETIME,
    [Code] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [DueDate] DATETIME,
    [EndDate] DATETIME,
    [MonthPeriod] INTEGER DEFAULT 0,
    [Period] TEXT DEFAULT '',
    [SubsidyAmount] NUMERIC DEFAULT 0,
    [YearPeriod] INTEGER DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [RENTCALLREMINDER] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_Ref] INTEGER DEFAULT -1,
    [ReminderLevel] INTEGER DEFAULT 0,
    [ReminderType] INTEGER DEFAULT 0
);

CREATE TABLE IF NOT EXISTS [RENTDETAIL] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Ref] INTEGER DEFAULT -1,
    [Id_Rent] INTEGER DEFAULT -1,
    [Amount] NUMERIC DEFAULT 0,
    [CanProportionally] BOOLEAN DEFAULT 0,
    [Category] INTEGER DEFAULT 0,
    [Comment] TEXT DEFAULT '',
    [DetailType] INTEGER DEFAULT 0,
    [DiscountAmount] NUMERIC DEFAULT 0,
    [DiscountPercent] REAL DEFAULT 0,
    [Pos] INTEGER DEFAULT 0,
    [Quantity] NUMERIC DEFAULT 0,
    [Title] TEXT DEFAULT '',
    [Unit] TEXT DEFAULT '',
    [VatRate] REAL DEFAULT 0,
    [VatRound] INTEGER DEFAULT 100,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [RENTINDEX] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [IndexQuarter] INTEGER DEFAULT 0,
    [IndexType] INTEGER DEFAULT 0,
    [IndexValue] NUMERIC DEFAULT 0,
    [IndexYear] INTEGER DEFAULT 0,
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [RENTREVALUATION] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Id_Lease] INTEGER DEFAULT -1,
    [Comment] TEXT DEFAULT '',
    [EvolutionRate] NUMERIC DEFAULT 0,
    [NewRentAmount] NUMERIC DEFAULT 0,
    [NewRentIndex] NUMERIC DEFAULT 0,
    [OldRentAmount] NUMERIC DEFAULT 0,
    [OldRentIndex] NUMERIC DEFAULT 0,
    [RevaluationDate] DATETIME
);

CREATE TABLE IF NOT EXISTS [TENANT] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Id_File] INTEGER DEFAULT -1,
    [Address1] TEXT DEFAULT '',
    [Address2] TEXT DEFAULT '',
    [Archived] BOOLEAN DEFAULT 0,
    [ArchiveDate] DATETIME,
    [City] TEXT DEFAULT '',
    [Civility1] TEXT DEFAULT '',
    [Civility2] TEXT DEFAULT '',
    [Code] TEXT DEFAULT '',
    [CodeNAF] TEXT DEFAULT '',
    [Comment] TEXT DEFAULT '',
    [CompanyName1] TEXT DEFAULT '',
    [CompanyName2] TEXT DEFAULT '',
    [Contact_Address1] TEXT DEFAULT '',
    [Contact_Address2] TEXT DEFAULT '',
    [Contact_City] TEXT DEFAULT '',
    [Contact_Civility] TEXT DEFAULT '',
    [Contact_Comment] TEXT DEFAULT '',
    [Contact_Country] TEXT DEFAULT '',
    [Contact_Email1] TEXT DEFAULT '',
    [Contact_Email2] TEXT DEFAULT '',
    [Contact_Fax] TEXT DEFAULT '',
    [Contact_ForeName] TEXT DEFAULT '',
    [Contact_Name] TEXT DEFAULT '',
    [Contact_Phone1] TEXT DEFAULT '',
    [Contact_Phone2] TEXT DEFAULT '',
    [Contact_PostCode] TEXT DEFAULT '',
    [Country] TEXT DEFAULT '',
    [CreationDate] DATETIME,
    [DateOfBirth1] DATETIME,
    [DateOfBirth2] DATETIME,
    [Email1] TEXT DEFAULT '',
    [Email2] TEXT DEFAULT '',
    [Fax] TEXT DEFAULT '',
    [ForeName1] TEXT DEFAULT '',
    [ForeName2] TEXT DEFAULT '',
    [Img] BLOB,
    [Job1] TEXT DEFAULT '',
    [Job2] TEXT DEFAULT '',
    [Misc01] TEXT DEFAULT '',
    [Misc02] TEXT DEFAULT '',
    [Misc03] TEXT DEFAULT '',
    [Misc04] TEXT DEFAULT '',
    [Misc05] TEXT DEFAULT '',
    [Misc06] TEXT DEFAULT '',
    [Misc07] TEXT DEFAULT '',
    [Misc08] TEXT DEFAULT '',
    [Misc09] TEXT DEFAULT '',
    [Misc10] TEXT DEFAULT '',
    [Misc11] TEXT DEFAULT '',
    [Misc12] TEXT DEFAULT '',
    [Name1] TEXT DEFAULT '',
    [Name2] TEXT DEFAULT '',
    [NoCAF1] TEXT DEFAULT '',
    [NoCAF2] TEXT DEFAULT '',
    [NoSIREN] TEXT DEFAULT '',
    [NoSIRET] TEXT DEFAULT '',
    [NoTVA] TEXT DEFAULT '',
    [Phone1] TEXT DEFAULT '',
    [Phone2] TEXT DEFAULT '',
    [PostCode] TEXT DEFAULT '',
    [RCS] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS [USERFILE] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [AutoOpen] BOOLEAN DEFAULT 0,
    [Comment] TEXT DEFAULT '',
    [Delete] BOOLEAN DEFAULT 0,
    [Img] BLOB,
    [Password] TEXT DEFAULT '',
    [Title] TEXT DEFAULT '',
    [Add_Date] DATETIME DEFAULT CURRENT_TIMESTAMP,
    [Mod_Date] DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- Rows a new database starts with. The first data file that the program creates (USERFILE
-- row, by CommonLib.UserFile.AddMyFile or the file dialog) gets Id 1; these lists belong to it.
-- No code adds charge types; meter types get added by EnterMeterType on top of these.
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'EAU', 'Eau froide');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'EAUC', 'Eau chaude');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'CHAUF', 'Chauffage collectif');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'ELEC', 'Electricité des parties communes');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'ASC', 'Ascenseur');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'ENTR', 'Entretien des parties communes');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'OM', 'Taxe d''enlèvement des ordures ménagères');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'COPRO', 'Charges de copropriété récupérables');
INSERT INTO [EXPENSESTYPE] ([Id_File], [Code], [Title]) VALUES (1, 'DIV', 'Divers');

INSERT INTO [PROPERTYDESCMETERTYPE] ([Id_File], [Title], [Unit], [DigitCount]) VALUES (1, 'Eau froide', 'm3', 3);
INSERT INTO [PROPERTYDESCMETERTYPE] ([Id_File], [Title], [Unit], [DigitCount]) VALUES (1, 'Eau chaude', 'm3', 3);
INSERT INTO [PROPERTYDESCMETERTYPE] ([Id_File], [Title], [Unit], [DigitCount]) VALUES (1, 'Electricité', 'kWh', 0);
INSERT INTO [PROPERTYDESCMETERTYPE] ([Id_File], [Title], [Unit], [DigitCount]) VALUES (1, 'Gaz', 'm3', 3);
