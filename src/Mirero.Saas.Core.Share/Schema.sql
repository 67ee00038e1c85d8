CREATE TABLE IF NOT EXISTS AbpTenants (Id INTEGER PRIMARY KEY AUTOINCREMENT, TenancyName TEXT, Name TEXT, IsActive INTEGER);
CREATE TABLE IF NOT EXISTS AbpUsers (Id INTEGER PRIMARY KEY AUTOINCREMENT, TenantId INTEGER, UserName TEXT, UserChName TEXT, EmailAddress TEXT, IsEmailConfirmed INTEGER, PhoneNumber TEXT);
CREATE TABLE IF NOT EXISTS NotificationLogging (Id INTEGER PRIMARY KEY AUTOINCREMENT, TenantId INTEGER, UserId INTEGER, Content TEXT, State INTEGER, TransmissionType INTEGER, ContentType INTEGER,
    CreationTime TEXT, CreatorUserId INTEGER, LastModificationTime TEXT, LastModifierUserId INTEGER);
CREATE TABLE IF NOT EXISTS MGF_NotificationSubject (Id INTEGER PRIMARY KEY AUTOINCREMENT, NotificationTypeName TEXT, NotificationTypeNumber TEXT, BusinessModuleName TEXT, BusinessModuleNumber TEXT,
    BusinessBillName TEXT, BusinessBillNumber TEXT, BusinessFunctionName TEXT, BusinessFunctionNumber TEXT, NotificationSubjectKey TEXT);
CREATE TABLE IF NOT EXISTS MGF_WeixinBindData (Id INTEGER PRIMARY KEY AUTOINCREMENT, TenantId INTEGER, TenantName TEXT, UserId INTEGER, UserName TEXT, WxOpenId TEXT, WxNickName TEXT, WxAvatar TEXT, WxAppId TEXT);
CREATE TABLE IF NOT EXISTS MGF_WeixinTicketData (Id INTEGER PRIMARY KEY AUTOINCREMENT, Ticket TEXT, TicketValue TEXT, CreationTime TEXT, UsedTime TEXT, IsUsed INTEGER, State TEXT, SenceId INTEGER, ExpirationTime TEXT);
CREATE TABLE IF NOT EXISTS MGF_Configure (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Value TEXT);
CREATE TABLE IF NOT EXISTS MGF_BillLink (Id INTEGER PRIMARY KEY AUTOINCREMENT, SourceName TEXT, SourceId INTEGER, TargetName TEXT, TargetId INTEGER);
