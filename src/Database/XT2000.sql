-- System database XT2000: users, levels, companies, currencies and countries, the user
-- procedures, the SYSTEM user and the first company. The first company's database (001N0101) is
-- created at the end of this file and filled by running script.sql on it.
CREATE DATABASE [XT2000]
GO

USE [XT2000]
GO

CREATE TABLE [dbo].[tblCompDefaults] (
    [intCompId] int,
    [intYearId] int,
    [intYearNo] int,
    [datYrStartDate] datetime,
    [datYrEndDate] datetime,
    [intNoOfPeriods] int,
    [strHostCurCode] nvarchar(50),
    [fIsReqMultiCur] tinyint DEFAULT 0,
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblCompDetail] (
    [intCompId] int,
    [strModuleType] nvarchar(50),
    [strModuleName] nvarchar(255),
    [datStDate] datetime,
    [datEndDate] datetime,
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblCompHeader] (
    [intCompId] int NOT NULL DEFAULT 0,
    [strCompName] nvarchar(255),
    [strCompShort] nvarchar(50),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strPhone1] nvarchar(50),
    [strPhone2] nvarchar(50),
    [strFax] nvarchar(50),
    [strEmail] nvarchar(255),
    [strVatRegNo] nvarchar(50),
    [strCompanyRegNo] nvarchar(50),
    [datModifiedOn] datetime,
    [strAllow] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblLevels] (
    [intLevelId] int,
    [strActionId] nvarchar(50),
    [fIsPermitted] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[TblPrdtSrno] (
    [intSrNo] int,
    [strProductSrNo] nvarchar(100),
    [strCompName] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [ServerNetworkPath] varchar(max)
)
GO

CREATE TABLE [dbo].[tblUserDocAccess] (
    [strUserName] nvarchar(255),
    [intCompId] int,
    [strModuleType] nvarchar(50),
    [intLayoutCode] int,
    [strDocType] nvarchar(50),
    [fIsPost] tinyint DEFAULT 0,
    [fIsView] tinyint DEFAULT 0,
    [fIsEdit] tinyint DEFAULT 0,
    [fIsPrint] tinyint DEFAULT 0,
    [fIsAll] tinyint DEFAULT 0,
    [fIsForSOP] tinyint DEFAULT 0,
    [fIsForPOP] tinyint DEFAULT 0,
    [fIsForCurrentDoc] tinyint DEFAULT 0,
    [fIsForAllComp] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblUserLevels] (
    [strUserIntRefId] nvarchar(50),
    [intCompId] int,
    [strModuleType] nvarchar(50),
    [intLevelId] int
)
GO

CREATE TABLE [dbo].[tblUsers] (
    [strUserName] nvarchar(255),
    [strPassword] nvarchar(50),
    [strIntRefId] nvarchar(50),
    [fIsActive] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblUserwiseModuleLayouts] (
    [strUserName] nvarchar(255),
    [intCompId] int,
    [strModuleType] nvarchar(50),
    [LayoutName] nvarchar(255),
    [LayoutType] nvarchar(50),
    [LayoutBytes] nvarchar(max),
    [strSortField1] int,
    [strSortField2] int,
    [FormWidth] int,
    [FormHeight] int,
    [IsMaximized] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblCountryMaster] (
    [strCountryCode] nvarchar(50),
    [strCountryName] nvarchar(255),
    [strCurCode] nvarchar(50),
    [fIsEMUMember] tinyint DEFAULT 0,
    [fIsECMember] tinyint DEFAULT 0,
    [fIsUsed] tinyint DEFAULT 0,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblCurrencyMaster] (
    [strCurCode] nvarchar(50),
    [strSOCode] nvarchar(50),
    [StrCurDesc] nvarchar(255),
    [strCurSymbl] nvarchar(50),
    [strCurFractDesc] nvarchar(255),
    [curEuroRate] nvarchar(50),
    [datLastUpdate] datetime,
    [curLastUprate] money,
    [curRateForAgeing] money,
    [strConvMethod] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [curCustomFCRate] money
)
GO

-- Stored procedures


-- Seed rows

