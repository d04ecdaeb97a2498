-- System database XT2000: users, levels, companies, currencies and countries, the user
-- procedures, the SYSTEM user and the first company. The first company's database (001N0101) is
-- created at the end of this file and filled by running script.sql on it.
CREATE DATABASE [XT2000]
GO

USE [XT2000]
GO

CREATE TABLE [dbo].[tblCompDefaults] (
    [intCompId] int DEFAULT 0,
    [intYearId] int DEFAULT 0,
    [intYearNo] int DEFAULT 0,
    [datYrStartDate] datetime,
    [datYrEndDate] datetime,
    [intNoOfPeriods] int DEFAULT 0,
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
    [intCompId] int NOT NULL PRIMARY KEY,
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
    [intLevelId] int DEFAULT 0,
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
    [intCompId] int DEFAULT 0,
    [strModuleType] nvarchar(50),
    [intLayoutCode] int DEFAULT 0,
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
    [strUserName] nvarchar(255) NOT NULL PRIMARY KEY,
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
    [strCountryCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [strCurCode] nvarchar(50) NOT NULL PRIMARY KEY,
    [strSOCode] nvarchar(50),
    [StrCurDesc] nvarchar(255),
    [strCurSymbl] nvarchar(50),
    [strCurFractDesc] nvarchar(255),
    [curEuroRate] nvarchar(50),
    [datLastUpdate] datetime,
    [curLastUprate] money DEFAULT 1,
    [curRateForAgeing] money DEFAULT 1,
    [strConvMethod] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [curCustomFCRate] money DEFAULT 1
)
GO

-- Stored procedures

CREATE PROCEDURE [dbo].[spUpdateUserAccess]
    @UserName nvarchar(4000) = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @LayoutCode nvarchar(4000) = NULL,
    @DocType nvarchar(4000) = NULL,
    @fIsPost int = NULL,
    @fIsView int = NULL,
    @fIsEdit int = NULL,
    @fIsPrint int = NULL,
    @fIsAll int = NULL,
    @fIsForSOP int = NULL,
    @fIsForPOP int = NULL,
    @fIsForCurDoc int = NULL,
    @fIsForAllComp int = NULL,
    @compID int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblUserDocAccess] WHERE [strUserName] = @UserName AND [intCompId] = @compID AND [strModuleType] = @ModuleType
            AND ISNULL([intLayoutCode], 0) = ISNULL(@LayoutCode, 0) AND ISNULL([strDocType], '') = ISNULL(@DocType, ''))
        UPDATE [dbo].[tblUserDocAccess] SET
            [fIsPost] = ISNULL(@fIsPost, 0), [fIsView] = ISNULL(@fIsView, 0), [fIsEdit] = ISNULL(@fIsEdit, 0), [fIsPrint] = ISNULL(@fIsPrint, 0),
            [fIsAll] = ISNULL(@fIsAll, 0), [fIsForSOP] = ISNULL(@fIsForSOP, 0), [fIsForPOP] = ISNULL(@fIsForPOP, 0),
            [fIsForCurrentDoc] = ISNULL(@fIsForCurDoc, 0), [fIsForAllComp] = ISNULL(@fIsForAllComp, 0)
        WHERE [strUserName] = @UserName AND [intCompId] = @compID AND [strModuleType] = @ModuleType
            AND ISNULL([intLayoutCode], 0) = ISNULL(@LayoutCode, 0) AND ISNULL([strDocType], '') = ISNULL(@DocType, '')
    ELSE
        INSERT INTO [dbo].[tblUserDocAccess] ([strUserName], [intCompId], [strModuleType], [intLayoutCode], [strDocType], [fIsPost], [fIsView], [fIsEdit], [fIsPrint],
            [fIsAll], [fIsForSOP], [fIsForPOP], [fIsForCurrentDoc], [fIsForAllComp])
        VALUES (@UserName, @compID, @ModuleType, @LayoutCode, @DocType, ISNULL(@fIsPost, 0), ISNULL(@fIsView, 0), ISNULL(@fIsEdit, 0), ISNULL(@fIsPrint, 0),
            ISNULL(@fIsAll, 0), ISNULL(@fIsForSOP, 0), ISNULL(@fIsForPOP, 0), ISNULL(@fIsForCurDoc, 0), ISNULL(@fIsForAllComp, 0))
END
GO

CREATE PROCEDURE [dbo].[spUpdateLevels]
    @LevelId int = NULL,
    @ActionId nvarchar(4000) = NULL,
    @IsPermitted int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblLevels] WHERE [intLevelId] = @LevelId AND [strActionId] = @ActionId)
        UPDATE [dbo].[tblLevels] SET [fIsPermitted] = ISNULL(@IsPermitted, 0)
        WHERE [intLevelId] = @LevelId AND [strActionId] = @ActionId
    ELSE
        INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted])
        VALUES (@LevelId, @ActionId, ISNULL(@IsPermitted, 0))
END
GO

CREATE PROCEDURE [dbo].[spUpdateUserLevels]
    @UserIntRefId nvarchar(4000) = NULL,
    @CompId int = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @LevelId int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblUserLevels] WHERE [strUserIntRefId] = @UserIntRefId AND [intCompId] = @CompId AND [strModuleType] = @ModuleType)
        UPDATE [dbo].[tblUserLevels] SET [intLevelId] = @LevelId
        WHERE [strUserIntRefId] = @UserIntRefId AND [intCompId] = @CompId AND [strModuleType] = @ModuleType
    ELSE
        INSERT INTO [dbo].[tblUserLevels] ([strUserIntRefId], [intCompId], [strModuleType], [intLevelId])
        VALUES (@UserIntRefId, @CompId, @ModuleType, @LevelId)
END
GO

CREATE PROCEDURE [dbo].[spUpdateUserDetails]
    @UserName nvarchar(4000) = NULL,
    @Password nvarchar(4000) = NULL,
    @IntRefId nvarchar(4000) = NULL,
    @IsActive int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblUsers] WHERE [strUserName] = @UserName)
        UPDATE [dbo].[tblUsers] SET
            [strPassword] = ISNULL(@Password, [strPassword]),
            [strIntRefId] = ISNULL(@IntRefId, [strIntRefId]),
            [fIsActive] = ISNULL(@IsActive, [fIsActive])
        WHERE [strUserName] = @UserName
    ELSE
        INSERT INTO [dbo].[tblUsers] ([strUserName], [strPassword], [strIntRefId], [fIsActive])
        VALUES (@UserName, @Password, @IntRefId, ISNULL(@IsActive, 1))
END
GO


-- Seed rows

-- The SYSTEM user. The password is stored the way Login.ConvertedPassword encodes it (each
-- character c becomes Chr(255 - Asc(c)) in the Windows-1252 code page); it is the one the Login
-- form fills in for a Debug build.
INSERT INTO [dbo].[tblUsers] ([strUserName], [strPassword], [strIntRefId], [fIsActive]) VALUES (N'SYSTEM', N'ÃžŒŒˆ›Á', N'1', 1)
GO

-- Security levels: 1 = every action allowed, 2 = view only
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'MA', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'ME', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'MD', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'MV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'TA', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'TE', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'TD', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'TV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'RA', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'RE', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'RD', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'RV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'PE', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'PV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'CP', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'XP', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'FB', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'OV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'XC', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'EY', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (1, N'XG', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'MA', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'ME', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'MD', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'MV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'TA', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'TE', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'TD', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'TV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'RA', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'RE', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'RD', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'RV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'PE', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'PV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'CP', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'XP', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'FB', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'OV', 1)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'XC', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'EY', 0)
INSERT INTO [dbo].[tblLevels] ([intLevelId], [strActionId], [fIsPermitted]) VALUES (2, N'XG', 0)
GO

-- Currencies and countries
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'GBP', N'Pound Sterling', N'£', N'Pence', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'EUR', N'Euro', N'€', N'Cent', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'USD', N'US Dollar', N'$', N'Cent', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'CHF', N'Swiss Franc', N'CHF', N'Centime', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'JPY', N'Japanese Yen', N'¥', N'Sen', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'CAD', N'Canadian Dollar', N'C$', N'Cent', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'AUD', N'Australian Dollar', N'A$', N'Cent', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'INR', N'Indian Rupee', N'₹', N'Paisa', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'KES', N'Kenyan Shilling', N'KSh', N'Cent', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'ZAR', N'South African Rand', N'R', N'Cent', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'SEK', N'Swedish Krona', N'kr', N'Ore', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'DKK', N'Danish Krone', N'kr', N'Ore', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'NOK', N'Norwegian Krone', N'kr', N'Ore', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'PLN', N'Polish Zloty', N'zl', N'Grosz', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurCode], [StrCurDesc], [strCurSymbl], [strCurFractDesc], [curLastUprate], [curRateForAgeing], [curCustomFCRate], [strConvMethod], [strUserID]) VALUES (N'CNY', N'Chinese Yuan', N'¥', N'Fen', 1, 1, 1, N'M', N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'GB', N'United Kingdom', N'GBP', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'IE', N'Ireland', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'FR', N'France', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'DE', N'Germany', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'NL', N'Netherlands', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'BE', N'Belgium', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'ES', N'Spain', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'IT', N'Italy', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'PT', N'Portugal', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'AT', N'Austria', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'FI', N'Finland', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'LU', N'Luxembourg', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'GR', N'Greece', N'EUR', 1, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'SE', N'Sweden', N'SEK', 0, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'DK', N'Denmark', N'DKK', 0, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'PL', N'Poland', N'PLN', 0, 1, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'NO', N'Norway', N'NOK', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'CH', N'Switzerland', N'CHF', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'US', N'United States', N'USD', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'CA', N'Canada', N'CAD', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'AU', N'Australia', N'AUD', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'JP', N'Japan', N'JPY', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'CN', N'China', N'CNY', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'IN', N'India', N'INR', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'KE', N'Kenya', N'KES', 0, 0, 0, N'SYSTEM')
INSERT INTO [dbo].[tblCountryMaster] ([strCountryCode], [strCountryName], [strCurCode], [fIsEMUMember], [fIsECMember], [fIsUsed], [strUserID]) VALUES (N'ZA', N'South Africa', N'ZAR', 0, 0, 0, N'SYSTEM')
GO

-- Product serial row (its ServerNetworkPath is read by the restore)
INSERT INTO [dbo].[TblPrdtSrno] ([intSrNo], [strProductSrNo], [strCompName], [strUserID], [ServerNetworkPath]) VALUES (1, N'', N'Demo Company Ltd', N'SYSTEM', N'')
GO

-- The first company (database 001N0101)
INSERT INTO [dbo].[tblCompHeader] ([intCompId], [strCompName], [strCompShort], [strAddress1], [strAddress2], [strAddress3], [strAddress4], [strPhone1], [strPhone2], [strFax], [strEmail], [strVatRegNo], [strCompanyRegNo], [strAllow]) VALUES (1, N'Demo Company Ltd', N'DEMO', N'1 High Street', N'Anytown', N'', N'', N'', N'', N'', N'', N'GB123456789', N'01234567', N'')
INSERT INTO [dbo].[tblCompDefaults] ([intCompId], [intYearId], [intYearNo], [datYrStartDate], [datYrEndDate], [intNoOfPeriods], [strHostCurCode], [fIsReqMultiCur]) VALUES (1, 12, 2026, N'20260101', N'20261231', 12, N'GBP', 0)
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'IN', N'Invoicing', N'20260101', N'20261231')
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'NL', N'Nominal Ledger', N'20260101', N'20261231')
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'PL', N'Purchase Ledger', N'20260101', N'20261231')
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'PO', N'Purchase Order Processing', N'20260101', N'20261231')
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'SL', N'Sales Ledger', N'20260101', N'20261231')
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'SO', N'Sales Order Processing', N'20260101', N'20261231')
INSERT INTO [dbo].[tblCompDetail] ([intCompId], [strModuleType], [strModuleName], [datStDate], [datEndDate]) VALUES (1, N'ST', N'Stock Control', N'20260101', N'20261231')
GO

ALTER DATABASE [XT2000] SET ALLOW_SNAPSHOT_ISOLATION ON
GO

-- The first company's database; script.sql fills it
CREATE DATABASE [001N0101]
GO
