USE [001N0101]
GO

-- Company database NNNN0101. The program runs this file with sqlcmd after a CREATE DATABASE and
-- replaces the first line with a USE of the new database (MainFormProperties.createNewCompanyDB).
-- Tables, the old stk names of the stock tables, the stored procedures, then the rows a new
-- company needs. The views vwAgeMaster/vwStatements and the work tables tblAgeing, tblPLAgeing,
-- tblTempBacsPay, tblBatchTrack, TemptblPeriodSummary and Remit are made by the program itself.

-- Tables

CREATE TABLE [dbo].[ReportLayout] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [reportName] nvarchar(255),
    [reportType] nvarchar(50),
    [subReportName] nvarchar(255),
    [childReportName] nvarchar(255),
    [reportBytes] nvarchar(max),
    [reportPart] nvarchar(50),
    [IsDefault] bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[ReportPrintCustomization] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [reportType] nvarchar(50),
    [ReportName] nvarchar(255),
    [LeftMargin] decimal(18,4),
    [RightMargin] decimal(18,4),
    [TopMargin] decimal(18,4),
    [BottomMargin] decimal(18,4),
    [Orientation] int,
    [fIsShowVatRegnNo] int DEFAULT 0
)
GO

CREATE TABLE [dbo].[ReportSetting] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [reportName] nvarchar(255),
    [subReportName] nvarchar(255),
    [ModuleType] nvarchar(50),
    [IsFixedOrCustom] bit NOT NULL DEFAULT 0,
    [IsShowGridLines] bit NOT NULL DEFAULT 0,
    [IsLandscape] bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[ReprintRemit] (
    [EntryId] decimal(18,4) NOT NULL DEFAULT 0,
    [curSLJrnlNo] money,
    [PaymentAmount] decimal(18,4),
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strCurCode] nvarchar(50),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strPayeeName] nvarchar(255),
    [strCustBankAcc] nvarchar(50),
    [strSortCode] nvarchar(50),
    [datTrandate] datetime,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strVouchRef] nvarchar(50),
    [strFolioDesc] nvarchar(255),
    [strFolioRef] nvarchar(255),
    [Amount] decimal(18,4),
    [curSelectedForPayment] money,
    [Discount] decimal(18,4),
    [fIsPayByBacs] tinyint DEFAULT 0,
    [curUnAdjustAmount] money,
    [fIsSelected] tinyint DEFAULT 0,
    [fIsMirrorAcc] tinyint DEFAULT 0,
    [intPaymentPriority] int,
    [curTotalTranAmount] money,
    [fisForex] tinyint DEFAULT 0,
    [curFCTotalTranAmount] money,
    [CurExchangeRate] money,
    [StrConvMethod] nvarchar(50),
    [PaytJrnlNo] decimal(18,4),
    [strPostCode] nvarchar(50)
)
GO

CREATE TABLE [dbo].[SendEmailId] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EmailId] nvarchar(255),
    [isLastEntered] smallint
)
GO

CREATE TABLE [dbo].[tblAccountMaster] (
    [strNLAccCode] nvarchar(50),
    [strNLAccName] nvarchar(255),
    [strGroupcode] nvarchar(50),
    [strCurCode] nvarchar(50),
    [fIsMirrorAcc] tinyint DEFAULT 0,
    [strMAccCode] nvarchar(50),
    [StrAGroupCode] nvarchar(50),
    [curStatBalance] money,
    [datLastStatDate] datetime,
    [intRecSource] tinyint,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [intOrderNo] float,
    [PrevDescription] nvarchar(255),
    [curRunningBalance] money
)
GO

CREATE TABLE [dbo].[tblAccountSummary] (
    [strNlAccCode] nvarchar(50),
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [curYTDDr] money,
    [curYTDCr] money,
    [strUSerId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNO] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblAdjustmentMaster] (
    [strAdjCode] nvarchar(50),
    [strAdjDesc] nvarchar(255),
    [strAdjType] nvarchar(50),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblAgeingTranDetail] (
    [strCustcode] nvarchar(50),
    [strVouchRef] nvarchar(50),
    [strPrimaryDocType] nvarchar(10),
    [strSecondDocType] nvarchar(10),
    [curSLJrnlNo] money,
    [AgeingBalance1] money,
    [AgeingBalance2] money,
    [AgeingBalance3] money,
    [AgeingBalance4] money,
    [AgeingBalance5] money,
    [AgeingBalance6] money,
    [AgeingBalance7] money
)
GO

CREATE TABLE [dbo].[tblAnalAgeing] (
    [strCustCode] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [AgeingBalance1] money,
    [AgeingBalance2] money,
    [AgeingBalance3] money,
    [AgeingBalance4] money,
    [AgeingBalance5] money,
    [AgeingBalance6] money,
    [AgeingBalance7] money
)
GO

CREATE TABLE [dbo].[tblBankIntegration] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [strSopDocNo] nvarchar(50),
    [strNlAccCode] nvarchar(50),
    [strNarration] nvarchar(255),
    [datTranDate] datetime,
    [intTranPeriod] smallint,
    [intTranYear] int,
    [ModuleType] nvarchar(50),
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [strTranType] nvarchar(50),
    [curDr] money,
    [curCr] money,
    [curFCDr] money,
    [curFCCr] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [PostingCount] int,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsFCAccount] tinyint DEFAULT 0,
    [fIsCashInvoiceEntry] tinyint DEFAULT 0,
    [fIsPaymentEntry] tinyint DEFAULT 0,
    [fIsBankEntry] tinyint DEFAULT 0,
    [strBankNarration] nvarchar(255),
    [curActualCr] money,
    [curActualDr] money
)
GO

CREATE TABLE [dbo].[tblbanklog] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [strNLAccount] nvarchar(50),
    [StateBalance] nvarchar(50),
    [Date] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblBankRuleMaster] (
    [BankID] int NOT NULL DEFAULT 0,
    [strBankRuleName] nvarchar(255),
    [strMoney] nvarchar(50),
    [strBankAccount] nvarchar(50),
    [strTranType] nvarchar(50),
    [strAccount] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblBudgetDetail] (
    [strBudgetCode] nvarchar(50),
    [intPeriod] int NOT NULL DEFAULT 0,
    [curBudgetDr] money,
    [curBudgetCr] money,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblBudgetHeader] (
    [strBudgetCode] nvarchar(50),
    [strBudgetDesc] nvarchar(255),
    [intYearNo] bigint,
    [strNlAccCode] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblContract] (
    [strCustCode] nvarchar(50),
    [strProductCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [strSiteCode] nvarchar(50),
    [strProdcutModelNo] nvarchar(50),
    [strProductSerialNumber] nvarchar(50),
    [datStartDate] datetime,
    [datExpiryDate] datetime,
    [strRemarks] nvarchar(255),
    [memSpecialNotes] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblControlAccounts] (
    [strAccCode] nvarchar(50),
    [intModuleId] int,
    [strModuleType] nvarchar(10)
)
GO

CREATE TABLE [dbo].[tblControlAccSummary] (
    [strSLModuleCode] nvarchar(50),
    [sngPeriod] real NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [curInvSummAmount] money,
    [curPaytSummAmount] money,
    [curVatSummAmount] money,
    [curSetlDiscSummAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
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

CREATE TABLE [dbo].[tblCRMCallLog] (
    [lngLogNumber] bigint NOT NULL DEFAULT 0,
    [lngSourceLogNumber] bigint,
    [datLogDate] datetime,
    [datLogTime] datetime,
    [strLoggedBy] nvarchar(50),
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strCustomerStatus] nvarchar(50),
    [strCallerName] nvarchar(255),
    [strPhoneNumber] nvarchar(50),
    [strCustomerPriority] nvarchar(50),
    [strCallStatus] nvarchar(50),
    [strSupportPerson] nvarchar(50),
    [strProductCode] nvarchar(50),
    [strQuickNote] nvarchar(50),
    [memProblemNotes] nvarchar(max),
    [memSolutionNotes] nvarchar(max),
    [datCallClosedDate] datetime,
    [datCallClosedTime] datetime,
    [fIsSpecialPriorityCall] tinyint DEFAULT 0,
    [datFollowUpDate] datetime,
    [datFollowUpTime] datetime
)
GO

CREATE TABLE [dbo].[tblCRMCustomerMaster] (
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strComment1] nvarchar(255),
    [strComment2] nvarchar(255),
    [strComment3] nvarchar(255),
    [strComment4] nvarchar(255),
    [strCurCode] nvarchar(50),
    [strStatementAccCode] nvarchar(50),
    [strCustClassCode] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strCustBankAccCode] nvarchar(50),
    [strCustSalesAccCode] nvarchar(50),
    [strCustControlAccCode] nvarchar(50),
    [strCustDiscAccCode] nvarchar(50),
    [strVATCode] nvarchar(50),
    [strVATRegnNo] nvarchar(50),
    [strInvPriceCode] nvarchar(50),
    [strDiscCateg] nvarchar(50),
    [curCustDisc] money,
    [intPaymentPriority] int,
    [curSetlDisc] money,
    [strDefaWHCode] nvarchar(50),
    [intCrDays] int,
    [curCrLimit] money,
    [curCustBal] money,
    [strCustRemark] nvarchar(255),
    [datLastTranDate] datetime,
    [strMirrorAccCode] nvarchar(50),
    [strPayeeName] nvarchar(255),
    [strCustBankAcc] nvarchar(50),
    [strSortCode] nvarchar(50),
    [strAutopayRef] nvarchar(50),
    [strExtraRef] nvarchar(50),
    [strCreditMemo] nvarchar(255),
    [strContactName] nvarchar(255),
    [strTelephoneNo] nvarchar(50),
    [strTelephoneNo1] nvarchar(50),
    [strDirContTelNo] nvarchar(50),
    [fIsSentByEmail] tinyint DEFAULT 0,
    [strEMail] nvarchar(255),
    [strCCEMail] nvarchar(255),
    [strEmailAttachFormat] nvarchar(255),
    [strFax] nvarchar(50),
    [strWebSite] nvarchar(255),
    [curAdnlDiscount] money,
    [strDefaultNLCode] nvarchar(50),
    [intSettlementDays] int,
    [strTerms] nvarchar(50),
    [strCreditRef] nvarchar(50),
    [datAcOpened] datetime,
    [datLastCrReview] datetime,
    [datNextCrReview] datetime,
    [datAplnDate] datetime,
    [datReceived] datetime,
    [fIsAllowCredit] int DEFAULT 0,
    [fIsTermsAgreed] int DEFAULT 0,
    [fIsRestrictMailing] int DEFAULT 0,
    [fIsOverrideProdVAT] int DEFAULT 0,
    [intRecSource] tinyint,
    [strDealerAccountCode] nvarchar(50),
    [strCustomerStatus] nvarchar(50),
    [strCustomerPriority] nvarchar(50),
    [strOtherProductUsed1] nvarchar(50),
    [strOtherProductUsed2] nvarchar(50),
    [strOtherProductUsed3] nvarchar(50),
    [strNowUsing] nvarchar(50),
    [strCustomerClassUDF1] nvarchar(50),
    [strCustomerClassUDF2] nvarchar(50),
    [strCustomerClassUDF3] nvarchar(50),
    [strCustomerClassUDF4] nvarchar(50),
    [strCustomerClassUDF5] nvarchar(50),
    [strCustomerClassUDF6] nvarchar(50),
    [strContact1Title] nvarchar(255),
    [strContact1Name] nvarchar(255),
    [strContact1Pos] nvarchar(50),
    [strContact1eMail] nvarchar(255),
    [strContact1Phone] nvarchar(50),
    [strContact2Title] nvarchar(255),
    [strContact2Name] nvarchar(255),
    [strContact2Pos] nvarchar(50),
    [strContact2eMail] nvarchar(255),
    [strContact2Phone] nvarchar(50),
    [fIsSupportByReseller] tinyint DEFAULT 0,
    [fIsDelvGoodsToReseller] tinyint DEFAULT 0,
    [datLastCallDate] datetime,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsMirrorAcc] tinyint DEFAULT 0,
    [fIsOnHold] tinyint DEFAULT 0,
    [fIsOnlyDelivery] tinyint DEFAULT 0,
    [fIsPayByBacs] tinyint DEFAULT 0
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

CREATE TABLE [dbo].[tblCustBalList] (
    [strCustCode] nvarchar(50),
    [Bala] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblCustomerMaster] (
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strComment1] nvarchar(255),
    [strComment2] nvarchar(255),
    [strComment3] nvarchar(255),
    [strComment4] nvarchar(255),
    [strCurCode] nvarchar(50),
    [strStatementAccCode] nvarchar(50),
    [strCustClassCode] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strCustBankAccCode] nvarchar(50),
    [strCustSalesAccCode] nvarchar(50),
    [strCustControlAccCode] nvarchar(50),
    [strCustDiscAccCode] nvarchar(50),
    [strVATCode] nvarchar(50),
    [strVATRegnNo] nvarchar(50),
    [strInvPriceCode] nvarchar(50),
    [strDiscCateg] nvarchar(50),
    [curCustDisc] money,
    [intPaymentPriority] int,
    [curSetlDisc] money,
    [strDefaWHCode] nvarchar(50),
    [intCrDays] int,
    [curCrLimit] money,
    [curCustBal] money,
    [strCustRemark] nvarchar(255),
    [datLastTranDate] datetime,
    [strMirrorAccCode] nvarchar(50),
    [strPayeeName] nvarchar(255),
    [strCustBankAcc] nvarchar(50),
    [strSortCode] nvarchar(50),
    [strAutopayRef] nvarchar(50),
    [strExtraRef] nvarchar(50),
    [strCreditMemo] nvarchar(255),
    [strContactName] nvarchar(255),
    [strTelephoneNo] nvarchar(50),
    [strTelephoneNo1] nvarchar(50),
    [strDirContTelNo] nvarchar(50),
    [strEMail] nvarchar(255),
    [strCCEMail] nvarchar(255),
    [strEmailAttachFormat] nvarchar(255),
    [strFax] nvarchar(50),
    [strWebSite] nvarchar(255),
    [curAdnlDiscount] money,
    [strDefaultNLCode] nvarchar(50),
    [intSettlementDays] int,
    [strTerms] nvarchar(50),
    [strCreditRef] nvarchar(50),
    [datAcOpened] datetime,
    [datLastCrReview] datetime,
    [datNextCrReview] datetime,
    [datAplnDate] datetime,
    [datReceived] datetime,
    [fIsAllowCredit] int DEFAULT 0,
    [fIsTermsAgreed] int DEFAULT 0,
    [fIsRestrictMailing] int DEFAULT 0,
    [fIsOverrideProdVAT] int DEFAULT 0,
    [intRecSource] tinyint,
    [strDealerAccountCode] nvarchar(50),
    [strCustomerStatus] nvarchar(50),
    [strCustomerPriority] nvarchar(50),
    [strOtherProductUsed1] nvarchar(50),
    [strOtherProductUsed2] nvarchar(50),
    [strOtherProductUsed3] nvarchar(50),
    [strNowUsing] nvarchar(50),
    [strCustomerClassUDF1] nvarchar(50),
    [strCustomerClassUDF2] nvarchar(50),
    [strCustomerClassUDF3] nvarchar(50),
    [strCustomerClassUDF4] nvarchar(50),
    [strCustomerClassUDF5] nvarchar(50),
    [strCustomerClassUDF6] nvarchar(50),
    [strContact1Title] nvarchar(255),
    [strContact1Name] nvarchar(255),
    [strContact1Pos] nvarchar(50),
    [strContact1eMail] nvarchar(255),
    [strContact1Phone] nvarchar(50),
    [strContact2Title] nvarchar(255),
    [strContact2Name] nvarchar(255),
    [strContact2Pos] nvarchar(50),
    [strContact2eMail] nvarchar(255),
    [strContact2Phone] nvarchar(50),
    [fIsExportAgent] tinyint DEFAULT 0,
    [datLastCallDate] datetime,
    [curCustTurnOver] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDelvGoodsToReseller] tinyint DEFAULT 0,
    [fIsMirrorAcc] tinyint DEFAULT 0,
    [fIsOnHold] tinyint DEFAULT 0,
    [fIsOnlyDelivery] tinyint DEFAULT 0,
    [fIsPayByBacs] tinyint DEFAULT 0,
    [fIsSentByEmail] tinyint DEFAULT 0,
    [fIsSupportByReseller] tinyint DEFAULT 0,
    [strEMailBank] nvarchar(255),
    [strCCEMailBank] nvarchar(255),
    [strEmailAttachFormatBank] nvarchar(255),
    [fIsSentByEmailBank] float DEFAULT 0,
    [FisSentByFax] float DEFAULT 0,
    [PrevDescription] nvarchar(255),
    [fIsPass] int DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strDelAddress1] nvarchar(255),
    [strDelAddress2] nvarchar(255),
    [strDelAddress3] nvarchar(255),
    [strDelAddress4] nvarchar(255),
    [strPostCode] nvarchar(50),
    [PayDays] int,
    [PayMonths] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblCustomerSummary] (
    [strCustCode] nvarchar(50),
    [intYearNo] int NOT NULL DEFAULT 0,
    [curTurnOver] money,
    [curFCTurnOver] money
)
GO

CREATE TABLE [dbo].[tblDateSummary] (
    [strNLAccCode] nvarchar(50),
    [datMonthEndDate] datetime NULL,
    [strAnalCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [intYearNo] bigint,
    [curCr] money,
    [curDr] money,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblDelLableDetail] (
    [strLableNo] nvarchar(50),
    [strSOPDocNo] nvarchar(50),
    [strDocType] nvarchar(50),
    [strDorrevikCode] nvarchar(50),
    [intAutoQty] bigint,
    [intQty] bigint,
    [strPkgNo] nvarchar(50),
    [fIsPrint] bit DEFAULT 0,
    [intDelLableDetsId] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tblDelLableMst] (
    [strLableNo] nvarchar(50),
    [datLableDate] datetime,
    [strCustCode] nvarchar(50),
    [fIsPrint] tinyint DEFAULT 0,
    [fIsSystem] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblDetailTran] (
    [strSopDocNo] nvarchar(50),
    [strDocType] nvarchar(50),
    [lngRecSlNo] bigint NOT NULL DEFAULT 0,
    [strDorrevikCode] nvarchar(50),
    [strDorrevikUnit] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [lngPartsPerUnit] bigint,
    [strUnitSeparator] nvarchar(50),
    [strOtherRef] nvarchar(50),
    [curDocQty] money,
    [strWhCode] nvarchar(50),
    [strBatchRef] nvarchar(50),
    [curUnitPrice] money,
    [sngDiscPercent] real,
    [curDiscPrice] money,
    [curPriceForStock] money,
    [curValueForStock] money,
    [curInvoiceAmt] money,
    [curVatAmount] money,
    [curTotalTranAmt] money,
    [curCOGS] money,
    [curHCUnitPrice] money,
    [curHCDiscPrice] money,
    [curHCInvoiceAmt] money,
    [curHCVatAmount] money,
    [curHCTotalTranAmt] money,
    [curHCCOGS] money,
    [strProdVatCode] nvarchar(50),
    [curServicedQty] money,
    [curReturnedQty] money,
    [curClearedQty] money,
    [curPendingQty] money,
    [strPriceCode] nvarchar(50),
    [strProdGroupCode] nvarchar(50),
    [strUdSLAnalCode] nvarchar(50),
    [strMoveAnalCode] nvarchar(50),
    [strNLAccountCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [datDelDueDate] datetime,
    [strBinNo] nvarchar(50),
    [strDiscCateg] nvarchar(50),
    [sngVatPer] real,
    [curSourceDocQty] bigint,
    [curSourceDocPendingQty] bigint,
    [strExtraProdDesc] nvarchar(255),
    [strSuppDorrevikDesc] nvarchar(255),
    [strSuppExtraProdDesc] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fAllocateStock] tinyint DEFAULT 0,
    [datExpDate] datetime,
    [lngSourceRecSlNo] int,
    [markupValue] decimal(18,4),
    [fIsEditable] int DEFAULT 0,
    [strStkCode] AS ([strDorrevikCode]),
    [strStkDesc] AS ([strDorrevikDesc])
)
GO

CREATE TABLE [dbo].[tblDiscMatrixMaster] (
    [strCustDiscCode] nvarchar(50),
    [strDorrevikDiscCode] nvarchar(50),
    [lngSlNo] bigint NOT NULL DEFAULT 0,
    [curFromQty] money NOT NULL DEFAULT 0,
    [curToQty] money,
    [sngDiscPer] real NOT NULL DEFAULT 0,
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblDocHierarchy] (
    [intSlNo] int NOT NULL DEFAULT 0,
    [strDocName] nvarchar(255),
    [intDocOrder] int,
    [strDocType] nvarchar(50),
    [strDefaultLayout] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fUpdateDorrevik] tinyint DEFAULT 0,
    [fUseInINV] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblDocMaster] (
    [strLayoutCode] nvarchar(50),
    [strDocType] nvarchar(50),
    [strDocPrefix] nvarchar(50),
    [strDocName] nvarchar(255),
    [strServiceItem] nvarchar(50),
    [strServiceNlAccCode] nvarchar(50),
    [intNoOfPages] int,
    [fIsUseA4PlainPaper] int DEFAULT 0,
    [fIsShowPreview] int DEFAULT 0,
    [strReportFileName] nvarchar(255),
    [strPaperSize] nvarchar(50),
    [strOrientation] nvarchar(50),
    [strPrintMethod] nvarchar(50),
    [strPrintTo] nvarchar(50),
    [strDNLayOutCode] nvarchar(50),
    [strLineSortSeq] nvarchar(50),
    [strPosttoLedger] nvarchar(50),
    [intNoofCopies] int,
    [strCopy1] nvarchar(50),
    [strCopy2] nvarchar(50),
    [strCopy3] nvarchar(50),
    [strCopy4] nvarchar(50),
    [strCopy5] nvarchar(50),
    [strCopy6] nvarchar(50),
    [strCopy7] nvarchar(50),
    [strCopy8] nvarchar(50),
    [strCopy1PrintTo] nvarchar(50),
    [strCopy2PrintTo] nvarchar(50),
    [strCopy3PrintTo] nvarchar(50),
    [strCopy4PrintTo] nvarchar(50),
    [strCopy5PrintTo] nvarchar(50),
    [strCopy6PrintTo] nvarchar(50),
    [strCopy7PrintTo] nvarchar(50),
    [strCopy8PrintTo] nvarchar(50),
    [intNoofDigits] bigint,
    [intNextDocNo] bigint,
    [fIsPromptCreditNoteReturn] int DEFAULT 0,
    [intPaperSize] int,
    [strWin2000CustFormName] nvarchar(255),
    [fIsDisallowAmendPrice] tinyint DEFAULT 0,
    [strSMTPServer] nvarchar(50),
    [strReplyAddress] nvarchar(255),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [strEDIFileLocation] nvarchar(255),
    [strHSBCClientAccNo] nvarchar(50),
    [strHSBCClientPassword] nvarchar(50),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fDisAllowInsuffDorrevik] tinyint DEFAULT 0,
    [fDisAllowZeroPrice] tinyint DEFAULT 0,
    [fIncludeCapts] tinyint DEFAULT 0,
    [fIsFastEntryMode] tinyint DEFAULT 0,
    [fIsIgnoreWin2000Settings] tinyint DEFAULT 0,
    [fIsInclEmailCustInBatch] tinyint DEFAULT 0,
    [fIsPickUpXDescOnF10] tinyint DEFAULT 0,
    [fIsPrintCurSymbol] tinyint DEFAULT 0,
    [fIsSelectPrinter] tinyint DEFAULT 0,
    [fIsSendDocByEmail] tinyint DEFAULT 0,
    [fIsServiceInvoice] tinyint DEFAULT 0,
    [fIsTableEntryMode] tinyint DEFAULT 0,
    [fIsUsed] tinyint DEFAULT 0,
    [fNoAuto] tinyint DEFAULT 0,
    [fPrintDocPrefix] tinyint DEFAULT 0,
    [fShowCostMargin] tinyint DEFAULT 0,
    [fWarnCrLimit] tinyint DEFAULT 0,
    [fWarnInsuffDorrevik] tinyint DEFAULT 0,
    [fIsEnableSLDorrevikNLPost] float DEFAULT 0,
    [FisUseBarCodeScanner] float DEFAULT 0,
    [FisSendDocByFax] float DEFAULT 0,
    [fRemovePrintAgain] float DEFAULT 0,
    [fDisAllowSaleCostBelow] float DEFAULT 0,
    [fStopCrLimit] float DEFAULT 0,
    [strSMTPPWD] nvarchar(50),
    [strUseBarCodeScanner] float,
    [EmailSettingType] int,
    [WarnPrintMsg] int,
    [strEmailMethod] nvarchar(255),
    [fIsShowEmailPreview] int DEFAULT 0,
    [fIsSSL] int DEFAULT 0,
    [fIsTLS] int DEFAULT 0,
    [intPortNo] int,
    [strPrintEmail1] nvarchar(255),
    [strPrintEmail2] nvarchar(255),
    [strPrintEmail3] nvarchar(255),
    [strPrintEmail4] nvarchar(255),
    [strPrintEmail5] nvarchar(255),
    [strPrintEmail6] nvarchar(255),
    [strPrintEmail7] nvarchar(255),
    [strPrintEmail8] nvarchar(255),
    [fIsEmailOptions1] int DEFAULT 0,
    [fIsEmailOptions2] int DEFAULT 0,
    [fIsEmailOptions3] int DEFAULT 0,
    [fIsEmailOptions4] int DEFAULT 0,
    [fIsEmailOptions5] int DEFAULT 0,
    [fIsEmailOptions6] int DEFAULT 0,
    [fIsEmailOptions7] int DEFAULT 0,
    [fIsEmailOptions8] int DEFAULT 0,
    [fIsDescRestrict] int DEFAULT 0,
    [fIsPass] int DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strEmailId1] nvarchar(255),
    [strEmailId2] nvarchar(255),
    [strEmailId3] nvarchar(255),
    [strEmailId4] nvarchar(255),
    [strEmailId5] nvarchar(255),
    [strEmailId6] nvarchar(255),
    [strEmailId7] nvarchar(255),
    [strEmailId8] nvarchar(255),
    [fIsCofirmEmail] int DEFAULT 0,
    [strLayoutName1] nvarchar(255),
    [strLayoutName2] nvarchar(255),
    [strLayoutName3] nvarchar(255),
    [strLayoutName4] nvarchar(255),
    [strLayoutName5] nvarchar(255),
    [strLayoutName6] nvarchar(255),
    [strLayoutName7] nvarchar(255),
    [strLayoutName8] nvarchar(255),
    [strReplyUserName] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblDorrevikCategMst] (
    [strDorrevikCategCode] nvarchar(50),
    [strDorrevikCategDesc] nvarchar(255),
    [intRecSource] tinyint,
    [strNLDorrevikAcc] nvarchar(50),
    [strNLDorrevikCstRlAcc] nvarchar(50),
    [strNLPRGRNAcc] nvarchar(50),
    [strNLDorrevikGnLsAcc] nvarchar(50),
    [strNLCOFGSStdCostAcc] nvarchar(50),
    [strNLCstSlAcc] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblDorrevikMarkupValues] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [strDorrevikCode] nvarchar(50),
    [fromQty] int,
    [toQty] int,
    [markupValue] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblDorrevikRelated] (
    [strRelationType] nvarchar(50),
    [strDorrevikParentCode] nvarchar(50),
    [strDorrevikChildCode] nvarchar(50),
    [strDorrevikChildWhCode] nvarchar(50),
    [curRate] money,
    [curRelationQty] money,
    [intLevel] int NOT NULL DEFAULT 0,
    [fIsRequired] int NOT NULL DEFAULT 0,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strBOMExtraDesc] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblDorrevikSchemeMst] (
    [strSchemeCode] bigint NOT NULL DEFAULT 0,
    [strDorrevikCode] nvarchar(50),
    [intSaleQty] bigint,
    [intFreeQty] bigint,
    [curPercent] money
)
GO

CREATE TABLE [dbo].[tblDorrevikSummary] (
    [strDorrevikCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [strBinCode] nvarchar(50),
    [curOpenDorrevik] money,
    [curQtyIssued] money,
    [curQtyReceived] money,
    [curQtyAdjusted] money,
    [curAllocQty] money,
    [curRtReceiptQty] money,
    [curRtIssueQty] money,
    [curQtyOnOrder] money,
    [curPhysicalQty] money,
    [curFreeQty] money,
    [curMinDorrevikQty] money,
    [curMaxDorrevikQty] money,
    [curStdWeeklyUsage] money,
    [curPeriodDemand] money,
    [curTotalDemand] money,
    [curObAllocQty] money,
    [curObQtyOnOrder] money,
    [curObPeriodDemand] money,
    [curObTotalDemand] money,
    [curQtyIssuedDelSum] money,
    [curQtyReceivedDelSum] money,
    [curQtyAdjustedDelSum] money,
    [curAllocQtyDelSum] money,
    [curRtReceiptQtyDelSum] money,
    [curRtIssueQtyDelSum] money,
    [curQtyOnOrderDelSum] money,
    [datLastIssueDate] datetime,
    [datLastMoveDate] datetime,
    [curLastDorrevikTakeQty] money,
    [curLastDorrevikTakeAdj] money,
    [datLastDorrevikTakeDate] datetime,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [curYearDemand] money,
    [curPrYearDemand] money,
    [curObYearDemand] money,
    [curObPrYearDemand] money,
    [curManualAdjustQty] money NOT NULL DEFAULT 0,
    [strStkCode] AS ([strDorrevikCode])
)
GO

CREATE TABLE [dbo].[tblDorrevikTranDetl] (
    [curMoveNo] money NOT NULL DEFAULT 0,
    [intMoveSrlNo] int NOT NULL DEFAULT 0,
    [intMasterMoveSlNo] bigint NOT NULL DEFAULT 0,
    [strSourceDocRef] nvarchar(50),
    [strDorrevikCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [strBatchRef] nvarchar(50),
    [strNarration] nvarchar(255),
    [curMoveQty] money,
    [curAllocQty] money,
    [curUnitPrice] money,
    [curTransValue] money,
    [lngCumQty] bigint,
    [curCumAmount] money,
    [curCumTransAvg] money,
    [curCostOfGoods] money,
    [curReceiptQty] money,
    [curReturnQty] money,
    [curClearedQty] money,
    [curPendingQty] money,
    [datDeliveryDate] datetime,
    [strVerNo] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strToWhCode] nvarchar(50),
    [fIsAllocation] tinyint DEFAULT 0,
    [datExpDate] datetime,
    [IntActualSrlNo] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblDorrevikTranDetlOri] (
    [curMoveNo] money NOT NULL DEFAULT 0,
    [intMoveSrlNo] smallint NOT NULL DEFAULT 0,
    [intMasterMoveSlNo] int NOT NULL DEFAULT 0,
    [strSourceDocRef] nvarchar(50),
    [strDorrevikCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [strBatchRef] nvarchar(50),
    [strNarration] nvarchar(255),
    [curMoveQty] money,
    [curAllocQty] money,
    [curUnitPrice] money,
    [curTransValue] money,
    [lngCumQty] int,
    [curCumAmount] money,
    [curCumTransAvg] money,
    [curCostOfGoods] money,
    [curReceiptQty] money,
    [curReturnQty] money,
    [curClearedQty] money,
    [curPendingQty] money,
    [datDeliveryDate] datetime,
    [strVerNo] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strToWhCode] nvarchar(50),
    [fIsAllocation] tinyint DEFAULT 0,
    [datExpDate] datetime,
    [IntActualSrlNo] int
)
GO

CREATE TABLE [dbo].[tblDorrevikTranHd] (
    [curMoveNo] money NOT NULL DEFAULT 0,
    [strDocRef] nvarchar(50),
    [strMoveType] nvarchar(50),
    [datMoveDate] datetime NULL,
    [strTranFrom] nvarchar(50),
    [strCustCode] nvarchar(50),
    [strSuppCode] nvarchar(50),
    [strGenRef] nvarchar(50),
    [strPriceCode] nvarchar(50),
    [intPeriod] int,
    [intYearNo] bigint,
    [datPODueDate] datetime,
    [strMoveAnalCode] nvarchar(50),
    [strAdjCode] nvarchar(50),
    [strSupplierRefNo] nvarchar(50),
    [strRequisationNo] nvarchar(50),
    [strSpecialInstructions] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strAnalCode] nvarchar(50),
    [strEmail] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblDorrevikTranHdOri] (
    [curMoveNo] money NOT NULL DEFAULT 0,
    [strDocRef] nvarchar(50),
    [strMoveType] nvarchar(50),
    [datMoveDate] datetime NULL,
    [strTranFrom] nvarchar(50),
    [strCustCode] nvarchar(50),
    [strSuppCode] nvarchar(50),
    [strGenRef] nvarchar(50),
    [strPriceCode] nvarchar(50),
    [intPeriod] smallint,
    [intYearNo] int,
    [datPODueDate] datetime,
    [strMoveAnalCode] nvarchar(50),
    [strAdjCode] nvarchar(50),
    [strSupplierRefNo] nvarchar(50),
    [strRequisationNo] nvarchar(50),
    [strSpecialInstructions] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strAnalCode] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblEmailMasterSetting] (
    [strReplyAddress] nvarchar(255),
    [strSMTPServer] nvarchar(50),
    [strSMTPPWD] nvarchar(50),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [fIsApplyforALL] tinyint DEFAULT 0,
    [fIsApplySOPPOP] tinyint DEFAULT 0,
    [fIsSSL] tinyint DEFAULT 0,
    [fIsTLS] tinyint DEFAULT 0,
    [intPortNo] int,
    [fIsPass] tinyint DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [fIsUpdateSLPL] tinyint DEFAULT 0,
    [strReplyUserName] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblErrDorrevikTranDetl] (
    [curMoveNo] money NOT NULL DEFAULT 0,
    [intMoveSrlNo] int NOT NULL DEFAULT 0,
    [intMasterMoveSlNo] bigint NOT NULL DEFAULT 0,
    [strSourceDocRef] nvarchar(50),
    [strDorrevikCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [strBatchRef] nvarchar(50),
    [strNarration] nvarchar(255),
    [curMoveQty] money,
    [curAllocQty] money,
    [curUnitPrice] money,
    [curTransValue] money,
    [lngCumQty] bigint,
    [curCumAmount] money,
    [curCumTransAvg] money,
    [curCostOfGoods] money,
    [curReceiptQty] money,
    [curReturnQty] money,
    [curClearedQty] money,
    [curPendingQty] money,
    [datDeliveryDate] datetime,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strToWhCode] nvarchar(50),
    [fIsAllocation] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblErrDorrevikTranHd] (
    [curMoveNo] money NOT NULL DEFAULT 0,
    [strDocRef] nvarchar(50),
    [strMoveType] nvarchar(50),
    [datMoveDate] datetime NULL,
    [strCustCode] nvarchar(50),
    [strSuppCode] nvarchar(50),
    [strGenRef] nvarchar(50),
    [strPriceCode] nvarchar(50),
    [intPeriod] int,
    [intYearNo] bigint,
    [datPODueDate] datetime,
    [strMoveAnalCode] nvarchar(50),
    [strAdjCode] nvarchar(50),
    [strSupplierRefNo] nvarchar(50),
    [strRequisationNo] nvarchar(50),
    [strSpecialInstructions] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblErrInvoiceDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSlNo] money NOT NULL DEFAULT 0,
    [curBasicInvAmount] money,
    [strVATCode] nvarchar(50),
    [curVATAmount] money,
    [curTotalInvAmount] money,
    [strProdGroupCode] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [strNLAnalCode1] nvarchar(50),
    [strNLAnalCode2] nvarchar(50),
    [strNLAnalCode3] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [curFCBasicInvAmount] money,
    [curFCVATAmount] money,
    [curFCTotalInvAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0,
    [strComments] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblErrJournalDescHead] (
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [strNlJrnlDesc] nvarchar(255),
    [datTranDate] datetime,
    [datMEndDate] datetime,
    [intTranPeriod] int,
    [intTranYear] bigint,
    [strTranFrom] nvarchar(50),
    [strTranType] nvarchar(50),
    [curSlJrnlNo] money,
    [intModuleId] int,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strConvMethod] nvarchar(50),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsSpareField] tinyint DEFAULT 0,
    [strComments] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblErrMCTranDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSLNo] money NOT NULL DEFAULT 0,
    [strProdCode] nvarchar(50),
    [strLocalCode] nvarchar(50),
    [curForexTranAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblErrMCTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [strCustCode] nvarchar(50),
    [curForexTotalTranAmount] money,
    [strCurCode] nvarchar(50),
    [curExchRate] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblErrMultiCurrencyTran] (
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [lngJrnlSlNo] bigint NOT NULL DEFAULT 0,
    [strNlAccCode] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [curForexDr] money,
    [curForexCr] money,
    [strCurCode] nvarchar(50),
    [curExchRate] money,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblErrNlTran] (
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [lngJrnlSlNo] bigint NOT NULL DEFAULT 0,
    [strNlAccCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [curDr] money,
    [curCr] money,
    [curAmount] money,
    [strVATCode] nvarchar(50),
    [strNarration] nvarchar(255),
    [strSLNarration] nvarchar(255),
    [strFolioNo] nvarchar(255),
    [datClearDate] datetime,
    [datFCClearDate] datetime,
    [curVatAmount] money,
    [curFCDr] money,
    [curFCCr] money,
    [curFCVatAmount] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsCleared] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsFCCleared] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHeaderAccount] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0,
    [strComments] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblErrTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money,
    [strCustCode] nvarchar(50),
    [datTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] bigint,
    [strVouchRef] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strInvDocRef] nvarchar(50),
    [strExpEntryNo] nvarchar(50),
    [strDestCountry] nvarchar(50),
    [intPaytDays] int,
    [datDueDate] datetime,
    [curSettleDiscAmount] money,
    [curBasicPaytAmount] money,
    [curTotalTranAmount] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [sngPeriodCleared] real,
    [intYearNoCleared] bigint,
    [datDateCleared] datetime,
    [curOutStandAtStartOfPrd] money,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [strTranType] nvarchar(50),
    [strNLBankAccCode] nvarchar(50),
    [strFolioRef] nvarchar(255),
    [strFolioDesc] nvarchar(255),
    [curFCSettleDiscAmount] money,
    [curFCBasicPaytAmount] money,
    [curFCTotalTranAmount] money,
    [curFCAllocAmount] money,
    [curFCUnAdjustAmount] money,
    [curFCOutStandAtStartOfPrd] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [strConvMethod] nvarchar(50),
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsPostedToNL] tinyint DEFAULT 0,
    [fIsPrintAd] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [strNotes] nvarchar(255),
    [strOptionalRef] nvarchar(50),
    [strComments] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblFinanceSumColumn] (
    [intColumnId] int,
    [strColumnDesc] nvarchar(100)
)
GO

CREATE TABLE [dbo].[tblFinanceSummary] (
    [lngCntId] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [strCode1] nvarchar(50),
    [strDesc1] nvarchar(255),
    [strCode2] nvarchar(50),
    [strDesc2] nvarchar(255),
    [strCode3] nvarchar(50),
    [strDesc3] nvarchar(255),
    [strCode4] nvarchar(50),
    [strDesc4] nvarchar(255),
    [curCol1] money,
    [curCol2] money,
    [curCol3] money,
    [curCol4] money,
    [curCol5] money,
    [curCol6] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblGeneratePO] (
    [strDorrevikCode] nvarchar(50),
    [strCustCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [curQtyToOrder] money,
    [curUnitPrice] money
)
GO

CREATE TABLE [dbo].[tblGroupLevel] (
    [strCode] nvarchar(50),
    [intAnalLevel] int
)
GO

CREATE TABLE [dbo].[tblGroupMaster] (
    [strGroupCode] nvarchar(50),
    [strGroupName] nvarchar(255),
    [strPGroupCode] nvarchar(50),
    [strGroupType] nvarchar(50),
    [strGroupSubType] nvarchar(50),
    [intGroupLevel] int,
    [fIsDefaultGroup] tinyint DEFAULT 0,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [intOrderNo] float
)
GO

CREATE TABLE [dbo].[tblHDCallLog] (
    [lngLogNumber] bigint NOT NULL DEFAULT 0,
    [lngSourceLogNumber] bigint,
    [datLogDate] datetime,
    [datLogTime] datetime,
    [strLoggedBy] nvarchar(50),
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strCustomerStatus] nvarchar(50),
    [strCallerName] nvarchar(255),
    [strPhoneNumber] nvarchar(50),
    [strCustomerPriority] nvarchar(50),
    [strCallStatus] nvarchar(50),
    [strSupportPerson] nvarchar(50),
    [strProductCode] nvarchar(50),
    [strQuickNote] nvarchar(50),
    [memProblemNotes] nvarchar(max),
    [memSolutionNotes] nvarchar(max),
    [datCallClosedDate] datetime,
    [datCallClosedTime] datetime,
    [fIsSpecialPriorityCall] tinyint DEFAULT 0,
    [datFollowUpDate] datetime,
    [datFollowUpTime] datetime
)
GO

CREATE TABLE [dbo].[tblHeaderTran] (
    [strSopDocNo] nvarchar(50),
    [strDocType] nvarchar(50),
    [datDocDate] datetime,
    [strDocGenType] nvarchar(50),
    [strSourceDocNo] nvarchar(50),
    [strRefDocType] nvarchar(50),
    [strRefDocNo] nvarchar(50),
    [strDocStatus] nvarchar(50),
    [strDelAccCode] nvarchar(50),
    [strDelAccName] nvarchar(255),
    [strDelAdd1] nvarchar(50),
    [strDelAdd2] nvarchar(50),
    [strDelAdd3] nvarchar(50),
    [strDelAdd4] nvarchar(50),
    [strDelComment1] nvarchar(255),
    [strDelComment2] nvarchar(255),
    [strInvAccCode] nvarchar(50),
    [strInvAccName] nvarchar(255),
    [strInvAdd1] nvarchar(50),
    [strInvAdd2] nvarchar(50),
    [strInvAdd3] nvarchar(50),
    [strInvAdd4] nvarchar(50),
    [strInvComment] nvarchar(255),
    [strInvComment1] nvarchar(255),
    [intPeriod] int,
    [intYearNo] bigint,
    [strPayDays] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strCustClass] nvarchar(50),
    [strVatCode] nvarchar(50),
    [strVATRegnNo] nvarchar(50),
    [strCustOrderRef] nvarchar(50),
    [datDelDueDate] datetime,
    [strWhCode] nvarchar(50),
    [strDiscCategory] nvarchar(50),
    [sngDiscount] real,
    [curSettlDiscAmt] money,
    [sngCustSetlDiscount] real,
    [intOrderPriority] int,
    [strPriceCode] nvarchar(50),
    [strUdSLAnalCode] nvarchar(50),
    [strMoveAnalCode] nvarchar(50),
    [strUdField1] nvarchar(50),
    [strUdField2] nvarchar(50),
    [strUdField3] nvarchar(50),
    [strUdField4] nvarchar(50),
    [strUdField5] nvarchar(50),
    [strUdField6] nvarchar(50),
    [intNoofPrints] int,
    [datPayDueDate] datetime,
    [curInvoiceTotal] money,
    [curVatTotal] money,
    [curDocValue] money,
    [curDocCost] money,
    [curHCInvoiceTotal] money,
    [curHCVatTotal] money,
    [curHCDocValue] money,
    [curHCDocCost] money,
    [curExchRate] money,
    [strCurCode] nvarchar(50),
    [strConvMethod] nvarchar(50),
    [strSLTranDesc] nvarchar(255),
    [curSLJrnlNo] money,
    [strNotes] nvarchar(255),
    [datPrevFollowUp] datetime,
    [datNextFollowUp] datetime,
    [memFollowUpNotes] nvarchar(max),
    [intStockPostStatus] int,
    [intSalesPostStatus] int,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [intDocRevisionNo] bigint,
    [strPaytBankAcc] nvarchar(50),
    [strFolioNumber] nvarchar(255),
    [strPaytDescription] nvarchar(255),
    [strExpEntryNo] nvarchar(50),
    [strDestCountry] nvarchar(50),
    [intRecSource] tinyint,
    [fIsExcessDeliv] tinyint DEFAULT 0,
    [fIsPartDeliv] tinyint DEFAULT 0,
    [fisPrinted] tinyint DEFAULT 0,
    [fIsUsed] tinyint DEFAULT 0,
    [strVatAcc] nvarchar(50),
    [strControlAcc] nvarchar(50),
    [strSettAcc] nvarchar(50),
    [curPaytDiscAmt] money,
    [strUdField7] nvarchar(50),
    [strUdField8] nvarchar(50),
    [strUdField9] nvarchar(50),
    [strUdField10] nvarchar(50),
    [strUdField11] nvarchar(50),
    [strUdField12] nvarchar(50),
    [strInvPostCode] nvarchar(50),
    [strDelPostCode] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblInvoiceDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSlNo] money NOT NULL DEFAULT 0,
    [curBasicInvAmount] money,
    [strVATCode] nvarchar(50),
    [curVATAmount] money,
    [curTotalInvAmount] money,
    [strProdGroupCode] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [strNLAnalCode1] nvarchar(50),
    [strNLAnalCode2] nvarchar(50),
    [strNLAnalCode3] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [curFCBasicInvAmount] money,
    [curFCVATAmount] money,
    [curFCTotalInvAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0,
    [DateOfReconsile] datetime
)
GO

CREATE TABLE [dbo].[tblInvoiceDetailEdited] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSlNo] money NOT NULL DEFAULT 0,
    [curBasicInvAmount] money,
    [strVATCode] nvarchar(50),
    [curVATAmount] money,
    [curTotalInvAmount] money,
    [strProdGroupCode] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [strNLAnalCode1] nvarchar(50),
    [strNLAnalCode2] nvarchar(50),
    [strNLAnalCode3] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [curFCBasicInvAmount] money,
    [curFCVATAmount] money,
    [curFCTotalInvAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblInvPaytLink] (
    [strCustCode] nvarchar(50),
    [curInvJrnlNo] money,
    [curPaytJrnlNo] money,
    [curAmount] money,
    [curFCAmount] money,
    [strPaymentRef] nvarchar(50),
    [intPayPeriodNo] int,
    [intPayYearNo] int,
    [datInvoiceDate] datetime,
    [datPaymentDate] datetime,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fisLocked] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblJournalDescHead] (
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [strNlJrnlDesc] nvarchar(255),
    [datTranDate] datetime,
    [datMEndDate] datetime,
    [intTranPeriod] int,
    [intTranYear] bigint,
    [strTranFrom] nvarchar(50),
    [strTranType] nvarchar(50),
    [curSlJrnlNo] money,
    [intModuleId] int,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strConvMethod] nvarchar(50),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsSpareField] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblJournalDescHeadEdited] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [strNlJrnlDesc] nvarchar(255),
    [datTranDate] datetime,
    [datMEndDate] datetime,
    [intTranPeriod] smallint,
    [intTranYear] int,
    [strTranFrom] nvarchar(50),
    [strTranType] nvarchar(50),
    [curSlJrnlNo] money,
    [intModuleId] smallint,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strConvMethod] nvarchar(50),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsSpareField] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblLayoutField] (
    [intSlNo] int NOT NULL DEFAULT 0,
    [strTableName] nvarchar(255),
    [strFieldName] nvarchar(255),
    [strFieldCaption] nvarchar(255),
    [strFieldType] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblLayoutGrid] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [strLayoutCode] nvarchar(50),
    [strGridName] nvarchar(255),
    [strColumnFieldName] nvarchar(255),
    [strColumnTableName] nvarchar(255),
    [strColumnCaption] nvarchar(255),
    [dblColumnWidth] float,
    [intColumnOrder] int
)
GO

CREATE TABLE [dbo].[tblMapPeriod] (
    [datFrom] datetime,
    [datTo] datetime,
    [intPeriod] int,
    [intYearNo] int
)
GO

CREATE TABLE [dbo].[tblMoveAnalMst] (
    [strMoveAnalCode] nvarchar(50),
    [strMoveAnalDesc] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblMultiCurrencyTran] (
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [lngJrnlSlNo] bigint NOT NULL DEFAULT 0,
    [strNlAccCode] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [curForexDr] money,
    [curForexCr] money,
    [strCurCode] nvarchar(50),
    [curExchRate] money,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblMultiCurrencyTranDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSLNo] money NOT NULL DEFAULT 0,
    [strProdCode] nvarchar(50),
    [strLocalCode] nvarchar(50),
    [curForexTranAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblMultiCurrencyTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [strCustCode] nvarchar(50),
    [curForexTotalTranAmount] money,
    [strCurCode] nvarchar(50),
    [curExchRate] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNlAnalysisMaster] (
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strAnal1Desc] nvarchar(255),
    [strAnal2Desc] nvarchar(255),
    [strAnal3Desc] nvarchar(255),
    [strAnalCode] nvarchar(50),
    [intAnal1CodeSize] bigint,
    [intAnal2CodeSize] bigint,
    [intAnal3CodeSize] bigint,
    [intRecSource] tinyint,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsMasterCode] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNLClosePeriod] (
    [intPeriod] int NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsClosed] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNlLayout] (
    [strLayoutCode] nvarchar(50),
    [strLayoutID] nvarchar(50),
    [strMainTitle] nvarchar(255),
    [strSecondTitle] nvarchar(255),
    [strAnalCode1] nvarchar(50),
    [strAnalCode2] nvarchar(50),
    [strAnalCode3] nvarchar(50),
    [strAnalToCode1] nvarchar(50),
    [strAnalToCode2] nvarchar(50),
    [strAnalToCode3] nvarchar(50),
    [intScaleFactor] bigint,
    [strColHead1Field] nvarchar(50),
    [strColHead2Field] nvarchar(50),
    [strColHead3Field] nvarchar(50),
    [strColHead4Field] nvarchar(50),
    [strColHead5Field] nvarchar(50),
    [strColHead6Field] nvarchar(50),
    [strColHead1Title] nvarchar(255),
    [strColHead2Title] nvarchar(255),
    [strColHead3Title] nvarchar(255),
    [strColHead4Title] nvarchar(255),
    [strColHead5Title] nvarchar(255),
    [strColHead6Title] nvarchar(255),
    [strColWidth1] bigint,
    [strColWidth2] bigint,
    [strColWidth3] bigint,
    [strColWidth4] bigint,
    [strColWidth5] bigint,
    [strColWidth6] bigint,
    [strColWidthDesc] bigint,
    [strColWidthNotes] bigint,
    [intRecSource] tinyint
)
GO

CREATE TABLE [dbo].[tblNlLayoutAccounts] (
    [strLayoutID] nvarchar(50),
    [strLayoutCode] nvarchar(50),
    [intLineID] bigint NOT NULL DEFAULT 0,
    [strLineAccounts] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblNlLayoutLevel] (
    [strLayoutID] nvarchar(50),
    [strLayoutCode] nvarchar(50),
    [numLevelNo] bigint NOT NULL DEFAULT 0,
    [intIndentbyChr] bigint,
    [intSkipbyLines] bigint,
    [strFontName] nvarchar(255),
    [dblFontSize] float,
    [fIsFontBold] bigint,
    [fIsFontItalic] bigint,
    [dblFontColor] bigint,
    [fIsFontUnderLine] bigint,
    [fIsFontStrikeThru] bigint
)
GO

CREATE TABLE [dbo].[tblNlLayoutLines] (
    [strLayoutID] nvarchar(50),
    [strLayoutCode] nvarchar(50),
    [intLineID] bigint NOT NULL DEFAULT 0,
    [numLineNo] bigint,
    [strType] nvarchar(50),
    [numLevel] bigint,
    [intSourceLineNo] bigint,
    [strText] nvarchar(255),
    [strFootNoteID] nvarchar(50),
    [strAccountType] nvarchar(50),
    [fIsSubListItem] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNlLayoutNotes] (
    [strLayoutID] nvarchar(50),
    [strLayoutCode] nvarchar(50),
    [strFootNoteID] nvarchar(50),
    [strFootNoteText] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblNLOptions] (
    [strModuleName] nvarchar(255),
    [strCompName] nvarchar(255),
    [strCompShort] nvarchar(50),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strPhone1] nvarchar(50),
    [strPhone2] nvarchar(50),
    [strFax] nvarchar(50),
    [strEMail] nvarchar(255),
    [strVatRegNo] nvarchar(50),
    [strCompanyRegNo] nvarchar(50),
    [datYrStartDate] datetime,
    [datYrEndDate] datetime,
    [intNoOfPeriods] int,
    [strHostCurCode] nvarchar(50),
    [datAsAtDate] datetime,
    [curLastJrnlNo] money,
    [intCrntYear] bigint,
    [intCrntPeriod] int,
    [datLastTranDate] datetime,
    [intNlAnalCode1Size] int,
    [intNlAnalCode2Size] int,
    [intNlAnalCode3Size] int,
    [strNlAnalDesc1] nvarchar(255),
    [strNlAnalDesc2] nvarchar(255),
    [strNlAnalDesc3] nvarchar(255),
    [strRetainProfitAccCode] nvarchar(50),
    [strRcptVatAccCode] nvarchar(50),
    [strPaytVatAccCode] nvarchar(50),
    [strForexFluctAccCode] nvarchar(50),
    [intTranRowCount] int,
    [intMaxSubGroups] bigint,
    [strFinancialColumn1] nvarchar(50),
    [strFinanCialColumn2] nvarchar(50),
    [strFinancialColumn3] nvarchar(50),
    [strFinancialColumn4] nvarchar(50),
    [strFinancialColumn5] nvarchar(50),
    [strFinancialColumn6] nvarchar(50),
    [strConvMethod] nvarchar(50),
    [intDefaultReportType] int,
    [strDefaultPrintFont] nvarchar(50),
    [intFontSize] int,
    [strSpareText1] nvarchar(255),
    [strSpareText2] nvarchar(255),
    [strSpareText3] nvarchar(255),
    [curSpareCurField] money,
    [lngSpareNumberField] bigint,
    [lngNextJournalToExport] bigint,
    [strDefaultSearchCol] nvarchar(50),
    [strLastVATRecStPrd] nvarchar(50),
    [strLastVATRecEndPrd] nvarchar(50),
    [strTranListRepFile] nvarchar(255),
    [strTrialBalRepFile] nvarchar(255),
    [fIsAllowInstSearch] tinyint DEFAULT 0,
    [fIsAllowPostFutureYear] tinyint DEFAULT 0,
    [fIsAllowPostPrevYear] tinyint DEFAULT 0,
    [fIsAutoForexRate] tinyint DEFAULT 0,
    [fIsBrowseFirst] tinyint DEFAULT 0,
    [fIsCompInfoTransfered] tinyint DEFAULT 0,
    [fIsFCDataTransfered] tinyint DEFAULT 0,
    [fIsFCPrefixConverted] tinyint DEFAULT 0,
    [fIsFiltFirst] tinyint DEFAULT 0,
    [fIsMergedDatabase] tinyint DEFAULT 0,
    [fIsReqMultiCur] tinyint DEFAULT 0,
    [fIsReqNlAnal] tinyint DEFAULT 0,
    [fIsReqThouSep] tinyint DEFAULT 0,
    [fIsShowFileStatistics] tinyint DEFAULT 0,
    [fIsShowStartupform] tinyint DEFAULT 0,
    [fIsSpareBooleanField1] tinyint DEFAULT 0,
    [fIsSpareBooleanField2] tinyint DEFAULT 0,
    [fIsSysDatePrint] tinyint DEFAULT 0,
    [fIsAllowPostFuturePeriod] tinyint DEFAULT 0,
    [fIsAllowPostPrevPeriod] tinyint DEFAULT 0,
    [fIsIncludeJrnlVAT] tinyint DEFAULT 0,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsLandscapePaper] int DEFAULT 0,
    [fIsShowCurrentBalance] int DEFAULT 0,
    [MTDUserId] nvarchar(50),
    [MTDPassword] nvarchar(50),
    [MTDUniqueId] nvarchar(50),
    [fIsAllowPaging] tinyint NOT NULL DEFAULT 0,
    [PageSize] int NOT NULL DEFAULT 0,
    [fisShowDeleteOption] tinyint NOT NULL DEFAULT 0,
    [strGCAccessToken] nvarchar(max),
    [strGCVATcode] nvarchar(50),
    [strGCCurCode] nvarchar(50),
    [strGCCharges] decimal(18,4),
    [strGCNlAccCode] nvarchar(50),
    [strGCDate] datetime,
    [strGCpostDocument] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblNLReportColumn] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [intColNum] int NOT NULL DEFAULT 0,
    [lngColWidth] bigint NOT NULL DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNLReportFilter] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [strComponentName] nvarchar(255),
    [strComponentValue] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblNLReportFont] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strType] nvarchar(50),
    [strFont] nvarchar(50),
    [lngFontColor] bigint,
    [lngBackColor] bigint,
    [dblFontSize] float,
    [fIsFontBold] tinyint DEFAULT 0,
    [fIsFontItalic] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNLReportLayout] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strUserReportName] nvarchar(255),
    [strFormName] nvarchar(255),
    [dblTopMargin] float,
    [dblLeftMargin] float,
    [dblRightMargin] float,
    [dblBottomMargin] float,
    [intSortCol] int,
    [lngRowHeight] bigint,
    [fIsSkipZeroRec] int DEFAULT 0,
    [intColumnsFreezed] int,
    [fIsFreezeColShaded] int DEFAULT 0,
    [fIsBlankIfZero] tinyint DEFAULT 0,
    [fIsDefault] tinyint DEFAULT 0,
    [fIsHorizontalLines] tinyint DEFAULT 0,
    [fIsReqThousandSep] tinyint DEFAULT 0,
    [fIsVerticalLines] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblNlTran] (
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [lngJrnlSlNo] bigint NOT NULL DEFAULT 0,
    [strNlAccCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [curDr] money,
    [curCr] money,
    [curAmount] money,
    [strVATCode] nvarchar(50),
    [strNarration] nvarchar(255),
    [strSLNarration] nvarchar(255),
    [strFolioNo] nvarchar(255),
    [datClearDate] datetime,
    [datFCClearDate] datetime,
    [curVatAmount] money,
    [curFCDr] money,
    [curFCCr] money,
    [curFCVatAmount] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsCleared] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsFCCleared] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHeaderAccount] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0,
    [DateOfReconsile] datetime
)
GO

CREATE TABLE [dbo].[tblNLTranEdited] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [curNlJrnlNo] money NOT NULL DEFAULT 0,
    [lngJrnlSlNo] int NOT NULL DEFAULT 0,
    [strNlAccCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [curDr] money,
    [curCr] money,
    [curAmount] money,
    [strVATCode] nvarchar(50),
    [strNarration] nvarchar(255),
    [strSLNarration] nvarchar(255),
    [strFolioNo] nvarchar(255),
    [datClearDate] datetime,
    [datFCClearDate] datetime,
    [curVatAmount] money,
    [curFCDr] money,
    [curFCCr] money,
    [curFCVatAmount] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsCleared] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsFCCleared] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHeaderAccount] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPeriodicDocument] (
    [strSopDocNo] nvarchar(50),
    [strSopDocName] nvarchar(255),
    [strModuleType] nvarchar(10),
    [strDocType] nvarchar(10),
    [strDocPrefix] nvarchar(20),
    [intFrequency] int,
    [strFrequencyDesc] nvarchar(50),
    [datFirstDate] datetime,
    [datFinalDate] datetime,
    [intCopies] int,
    [datRecentDate] datetime,
    [intNoGenerated] int DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPeriodStatus] (
    [intPeriodNo] bigint NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [Status] tinyint
)
GO

CREATE TABLE [dbo].[tblPeriodSummary] (
    [strNlAccCode] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [intPeriod] int NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [strGroupCode] nvarchar(50),
    [curCr] money,
    [curDr] money,
    [curNetAmount] money,
    [curCrBudget] money,
    [curDrBudget] money,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPickingList] (
    [lngPickSlNo] bigint NOT NULL DEFAULT 0,
    [strWhCode] nvarchar(50),
    [strModuleType] nvarchar(50),
    [strDorrevikCode] nvarchar(50),
    [strOrderNo] nvarchar(50),
    [lngDetailRecSlNo] bigint,
    [strBinCode] nvarchar(50),
    [curPickedQty] money,
    [curUnitPrice] money,
    [strBatchRef] nvarchar(50),
    [strStatus] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fIsThisPartDelv] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLAnalMaster] (
    [strAnalType] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnalDesc] nvarchar(255),
    [strNLAccCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strSLModuleCode] nvarchar(50),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLClosePeriod] (
    [intPeriod] int NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsClosed] tinyint DEFAULT 0,
    [fisLocked] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLControlAccSummary] (
    [strSLModuleCode] nvarchar(50),
    [sngPeriod] real NOT NULL DEFAULT 0,
    [intYearNo] int NOT NULL DEFAULT 0,
    [curInvSummAmount] money,
    [curPaytSummAmount] money,
    [curVatSummAmount] money,
    [curSetlDiscSummAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLCustomerMaster] (
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strComment1] nvarchar(255),
    [strComment2] nvarchar(255),
    [strComment3] nvarchar(255),
    [strComment4] nvarchar(255),
    [strCurCode] nvarchar(50),
    [strStatementAccCode] nvarchar(50),
    [strCustClassCode] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strCustBankAccCode] nvarchar(50),
    [strCustSalesAccCode] nvarchar(50),
    [strCustControlAccCode] nvarchar(50),
    [strCustDiscAccCode] nvarchar(50),
    [strVATCode] nvarchar(50),
    [strVATRegnNo] nvarchar(50),
    [strInvPriceCode] nvarchar(50),
    [strDiscCateg] nvarchar(50),
    [intPaymentPriority] int,
    [curCustDisc] money,
    [curSetlDisc] money,
    [strDefaWHCode] nvarchar(50),
    [intCrDays] int,
    [curCrLimit] money,
    [curCustBal] money,
    [strCustRemark] nvarchar(255),
    [datLastTranDate] datetime,
    [strMirrorAccCode] nvarchar(50),
    [strPayeeName] nvarchar(255),
    [strCustBankAcc] nvarchar(50),
    [strSortCode] nvarchar(50),
    [strAutopayRef] nvarchar(50),
    [strExtraRef] nvarchar(50),
    [strCreditMemo] nvarchar(255),
    [strContactName] nvarchar(255),
    [strTelephoneNo] nvarchar(50),
    [strTelephoneNo1] nvarchar(50),
    [strDirContTelNo] nvarchar(50),
    [strEMail] nvarchar(255),
    [strCCEMail] nvarchar(255),
    [strEmailAttachFormat] nvarchar(255),
    [strFax] nvarchar(50),
    [strWebSite] nvarchar(255),
    [curAdnlDiscount] money,
    [strDefaultNLCode] nvarchar(50),
    [intSettlementDays] int,
    [strTerms] nvarchar(50),
    [strCreditRef] nvarchar(50),
    [datAcOpened] datetime,
    [datLastCrReview] datetime,
    [datNextCrReview] datetime,
    [datAplnDate] datetime,
    [datReceived] datetime,
    [fIsAllowCredit] int DEFAULT 0,
    [fIsTermsAgreed] int DEFAULT 0,
    [fIsRestrictMailing] int DEFAULT 0,
    [fIsOverrideProdVAT] tinyint DEFAULT 0,
    [intRecSource] tinyint,
    [curCustTurnOver] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsMirrorAcc] tinyint DEFAULT 0,
    [fIsOnHold] tinyint DEFAULT 0,
    [fIsOnlyDelivery] tinyint DEFAULT 0,
    [fIsPayByBacs] tinyint DEFAULT 0,
    [fIsSentByEmail] tinyint DEFAULT 0,
    [strEMailBank] nvarchar(255),
    [strCCEMailBank] nvarchar(255),
    [strEmailAttachFormatBank] nvarchar(255),
    [fIsSentByEmailBank] float DEFAULT 0,
    [FisSentByFax] float DEFAULT 0,
    [RemittanceEmailType] int,
    [PrevDescription] nvarchar(255),
    [fIsPass] int DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [fIsPassRemit] int DEFAULT 0,
    [strDocPasswordRemit] nvarchar(50),
    [strDelAddress1] nvarchar(255),
    [strDelAddress2] nvarchar(255),
    [strDelAddress3] nvarchar(255),
    [strDelAddress4] nvarchar(255),
    [strPostCode] nvarchar(50),
    [PayDays] int,
    [PayMonths] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLCustomerSummary] (
    [strCustCode] nvarchar(50),
    [intYearNo] int NOT NULL DEFAULT 0,
    [curTurnOver] money,
    [curFCTurnOver] money
)
GO

CREATE TABLE [dbo].[tblPLErrInvoiceDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSlNo] money NOT NULL DEFAULT 0,
    [curBasicInvAmount] money,
    [strVATCode] nvarchar(50),
    [curVATAmount] money,
    [curTotalInvAmount] money,
    [strProdGroupCode] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [strNLAnalCode1] nvarchar(50),
    [strNLAnalCode2] nvarchar(50),
    [strNLAnalCode3] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [curFCBasicInvAmount] money,
    [curFCVATAmount] money,
    [curFCTotalInvAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0,
    [strComments] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblPLErrMCTranDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSLNo] money NOT NULL DEFAULT 0,
    [strProdCode] nvarchar(50),
    [strLocalCode] nvarchar(50),
    [curForexTranAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLErrMCTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [strCustCode] nvarchar(50),
    [curForexTotalTranAmount] money,
    [strCurCode] nvarchar(50),
    [curExchRate] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLErrTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money,
    [strCustCode] nvarchar(50),
    [datTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] int,
    [strVouchRef] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strInvDocRef] nvarchar(50),
    [intPaytDays] int,
    [datDueDate] datetime,
    [curSettleDiscAmount] money,
    [curBasicPaytAmount] money,
    [curTotalTranAmount] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [sngPeriodCleared] real,
    [intYearNoCleared] bigint,
    [datDateCleared] datetime,
    [curOutStandAtStartOfPrd] money,
    [curAllocAmountPY] money,
    [curSelectedForPayment] money,
    [curAmountForPayment] money,
    [curAmendedPayment] money,
    [curAmendedDisc] money,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [lngChequeNo] nvarchar(50),
    [strTranType] nvarchar(50),
    [strNLBankAccCode] nvarchar(50),
    [strFolioRef] nvarchar(255),
    [strFolioDesc] nvarchar(255),
    [curFCSettleDiscAmount] money,
    [curFCBasicPaytAmount] money,
    [curFCTotalTranAmount] money,
    [curFCAllocAmount] money,
    [curFCUnAdjustAmount] money,
    [curFCOutStandAtStartOfPrd] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [strConvMethod] nvarchar(50),
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsPostedToNL] tinyint DEFAULT 0,
    [fIsPrintAd] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSelected] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [strNotes] nvarchar(255),
    [strOptionalRef] nvarchar(50),
    [strComments] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblPLInvoiceDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSlNo] money NOT NULL DEFAULT 0,
    [curBasicInvAmount] money,
    [strVATCode] nvarchar(50),
    [curVATAmount] money,
    [curTotalInvAmount] money,
    [strProdGroupCode] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [strNLAnalCode1] nvarchar(50),
    [strNLAnalCode2] nvarchar(50),
    [strNLAnalCode3] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [curFCBasicInvAmount] money,
    [curFCVATAmount] money,
    [curFCTotalInvAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0,
    [DateOfReconsile] datetime
)
GO

CREATE TABLE [dbo].[tblPLInvoiceDetailEdited] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSlNo] money NOT NULL DEFAULT 0,
    [curBasicInvAmount] money,
    [strVATCode] nvarchar(50),
    [curVATAmount] money,
    [curTotalInvAmount] money,
    [strProdGroupCode] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [strNLAnalCode1] nvarchar(50),
    [strNLAnalCode2] nvarchar(50),
    [strNLAnalCode3] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [curFCBasicInvAmount] money,
    [curFCVATAmount] money,
    [curFCTotalInvAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLInvPaytLink] (
    [strCustCode] nvarchar(50),
    [curInvJrnlNo] money,
    [curPaytJrnlNo] money,
    [curAmount] money,
    [curFCAmount] money,
    [strPaymentRef] nvarchar(50),
    [intPayPeriodNo] int,
    [intPayYearNo] int,
    [datInvoiceDate] datetime,
    [datPaymentDate] datetime,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fisLocked] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLMultiCurrencyTranDetail] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curJrnlSLNo] money NOT NULL DEFAULT 0,
    [strProdCode] nvarchar(50),
    [strLocalCode] nvarchar(50),
    [curForexTranAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLMultiCurrencyTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [strCustCode] nvarchar(50),
    [curForexTotalTranAmount] money,
    [strCurCode] nvarchar(50),
    [curExchRate] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [fIsVatReconciled] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLOptions] (
    [sngNLYearNo] real,
    [strModuleDesc] nvarchar(255),
    [strStatCompName] nvarchar(255),
    [strStatAddress1] nvarchar(255),
    [strStatAddress2] nvarchar(255),
    [strStatAddress3] nvarchar(255),
    [strStatAddress4] nvarchar(255),
    [strStatPhone1] nvarchar(50),
    [strStatPhone2] nvarchar(50),
    [strStatFax] nvarchar(50),
    [strStatEMail] nvarchar(255),
    [strStatCompRegNo] nvarchar(50),
    [datAsAtDate] datetime,
    [datEndDate] datetime,
    [sngCrntPeriod] real,
    [sngAgePeriod1] real,
    [sngAgePeriod2] real,
    [sngAgePeriod3] real,
    [sngAgePeriod4] real,
    [sngAgePeriod5] real,
    [strAgeMethod] nvarchar(50),
    [strDiscType] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strVatRegNo] nvarchar(50),
    [strBranchID] nvarchar(50),
    [strStatementFont] nvarchar(50),
    [intStatFontSize] int,
    [intPrePrint] int,
    [strGenlMessage] nvarchar(255),
    [strStatementMethod] nvarchar(50),
    [strRemittanceFont] nvarchar(50),
    [intRemitFontSize] int,
    [strNLControlCode] nvarchar(50),
    [strNLSetlDiscCode] nvarchar(50),
    [strNLVATCode] nvarchar(50),
    [strNLBankCode] nvarchar(50),
    [strNLCashCode] nvarchar(50),
    [strNLAccLookup] nvarchar(50),
    [strNLAnal1Lookup] nvarchar(50),
    [strNLAnal2Lookup] nvarchar(50),
    [strNLAnal3Lookup] nvarchar(50),
    [strLocalAnalName] nvarchar(255),
    [curLastSLJrnlNo] money,
    [strCustComment1] nvarchar(255),
    [strCustComment2] nvarchar(255),
    [strNLForexFluctCode] nvarchar(50),
    [intTranRowCount] int,
    [intDefaultReportType] int,
    [intFCConvertMethod] tinyint,
    [strBacsFileLocation] nvarchar(255),
    [strBacsFileName] nvarchar(255),
    [intBacsPrintType] int,
    [strCompBankAccNo] nvarchar(50),
    [strCompAccName] nvarchar(255),
    [strCompSortCode] nvarchar(50),
    [strBOBSCustNo] nvarchar(50),
    [strBOBSApplNo] nvarchar(50),
    [strApplicationName] nvarchar(255),
    [strDebitAccType] nvarchar(50),
    [strBenefAccType] nvarchar(50),
    [strDefaultPrintFont] nvarchar(50),
    [intFontSize] int,
    [strFCAllocExchRateMethod] nvarchar(50),
    [strSpareText1] nvarchar(255),
    [strSpareText2] nvarchar(255),
    [strSpareText3] nvarchar(255),
    [curSpareCurField] money,
    [lngSpareNumberField] bigint,
    [lngNextJournalToExport] bigint,
    [strDefaultSearchCol] nvarchar(50),
    [fIsAllocCrInChrono] int DEFAULT 0,
    [fIsUsePaymentTrack] int DEFAULT 0,
    [strWin2000StatFormName] nvarchar(255),
    [strWin2000RemitFormName] nvarchar(255),
    [strWin2000ChqFormName] nvarchar(255),
    [strStatPrinterName] nvarchar(255),
    [strRemitPrinterName] nvarchar(255),
    [strSMTPServer] nvarchar(50),
    [strReplyAddress] nvarchar(255),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [strAddlAttachFile] nvarchar(255),
    [strAuditRep1File] nvarchar(255),
    [strAuditRep2File] nvarchar(255),
    [strTranListRep1File] nvarchar(255),
    [strTranListRep2File] nvarchar(255),
    [strStatRepFile] nvarchar(255),
    [strFCStatRepFile] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsAllowFuturePost] tinyint DEFAULT 0,
    [fIsAllowInstSearch] tinyint DEFAULT 0,
    [fIsAllowPrevPost] tinyint DEFAULT 0,
    [fIsAutoForexRate] tinyint DEFAULT 0,
    [fIsBrowseFirst] tinyint DEFAULT 0,
    [fIsBypassAnal] tinyint DEFAULT 0,
    [fIsConvertedFromAccord] tinyint DEFAULT 0,
    [fIsFCDataTransfered] tinyint DEFAULT 0,
    [fIsFCPrefixConverted] tinyint DEFAULT 0,
    [fIsFilterFirst] tinyint DEFAULT 0,
    [fIsInclEmailCustPrnt] tinyint DEFAULT 0,
    [fIsLinkedWithNL] tinyint DEFAULT 0,
    [fIsOpenItem] tinyint DEFAULT 0,
    [fIsPrintAddress] tinyint DEFAULT 0,
    [fIsPrintAging] tinyint DEFAULT 0,
    [fIsPrintMessage] tinyint DEFAULT 0,
    [fISPrintSystemDate] tinyint DEFAULT 0,
    [fIsRemitAdvice] tinyint DEFAULT 0,
    [fIsReqFCAutoAlloc] tinyint DEFAULT 0,
    [fIsReqMonthlyAge] tinyint DEFAULT 0,
    [fIsReqSecAnal] tinyint DEFAULT 0,
    [fIsReqThouSep] tinyint DEFAULT 0,
    [fIsSecAnalFromProdGroup] tinyint DEFAULT 0,
    [fIsShowFileStatistics] tinyint DEFAULT 0,
    [fIsShowNegInAge] tinyint DEFAULT 0,
    [fIsShowRunBalInLC] tinyint DEFAULT 0,
    [fIsShowStartupform] tinyint DEFAULT 0,
    [fIsSpareBooleanField1] tinyint DEFAULT 0,
    [fIsSpareBooleanField2] tinyint DEFAULT 0,
    [fIsUseECVat] tinyint DEFAULT 0,
    [fIsUseTransDefa] tinyint DEFAULT 0,
    [fIsIncludePDCInStatement] tinyint DEFAULT 0,
    [strNLWTCode] nvarchar(50),
    [curWTRate] money,
    [strSMTPPWD] nvarchar(50),
    [FaxServerLocation] nvarchar(255),
    [LastFaxno] float,
    [FisSubtotal] float DEFAULT 0,
    [RemittanceEmailType] int NOT NULL DEFAULT 0,
    [isUseOptionalRef] int,
    [strAnalysis] nvarchar(50),
    [isWarnBeforePosting] int,
    [fIsSSL] int DEFAULT 0,
    [intPortNo] int,
    [fIsReprintRemit] int DEFAULT 0,
    [fIsPass] int DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strReplyUserName] nvarchar(255),
    [intOPtionID] tinyint NOT NULL DEFAULT 0,
    [fIsTLS] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLReportColumn] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [intColNum] int NOT NULL DEFAULT 0,
    [lngColWidth] bigint NOT NULL DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLReportFilter] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [strComponentName] nvarchar(255),
    [strComponentValue] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblPLReportFont] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strType] nvarchar(50),
    [strFont] nvarchar(50),
    [lngFontColor] bigint,
    [lngBackColor] bigint,
    [dblFontSize] float,
    [fIsFontBold] tinyint DEFAULT 0,
    [fIsFontItalic] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLReportLayout] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strUserReportName] nvarchar(255),
    [strFormName] nvarchar(255),
    [dblTopMargin] float,
    [dblLeftMargin] float,
    [dblRightMargin] float,
    [dblBottomMargin] float,
    [intSortCol] int,
    [strFilter] nvarchar(max),
    [strGroupOnValue] nvarchar(255),
    [lngRowHeight] bigint,
    [fIsSkipZeroRec] int DEFAULT 0,
    [intColumnsFreezed] int,
    [fIsFreezeColShaded] int DEFAULT 0,
    [fIsBlankIfZero] tinyint DEFAULT 0,
    [fIsDefault] tinyint DEFAULT 0,
    [fIsHorizontalLines] tinyint DEFAULT 0,
    [fIsReqThousandSep] tinyint DEFAULT 0,
    [fIsVerticalLines] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money,
    [strCustCode] nvarchar(50),
    [datTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] int,
    [strVouchRef] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strInvDocRef] nvarchar(50),
    [intPaytDays] int,
    [datDueDate] datetime,
    [curSettleDiscAmount] money,
    [curBasicPaytAmount] money,
    [curTotalTranAmount] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [sngPeriodCleared] real,
    [intYearNoCleared] bigint,
    [datDateCleared] datetime,
    [curOutStandAtStartOfPrd] money,
    [curAllocAmountPY] money,
    [curSelectedForPayment] money,
    [curAmountForPayment] money,
    [curAmendedPayment] money,
    [curAmendedDisc] money,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [lngChequeNo] nvarchar(50),
    [strTranType] nvarchar(50),
    [strNLBankAccCode] nvarchar(50),
    [strFolioRef] nvarchar(255),
    [strFolioDesc] nvarchar(255),
    [curFCSettleDiscAmount] money,
    [curFCBasicPaytAmount] money,
    [curFCTotalTranAmount] money,
    [curFCAllocAmount] money,
    [curFCUnAdjustAmount] money,
    [curFCOutStandAtStartOfPrd] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [strConvMethod] nvarchar(50),
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsPostedToNL] tinyint DEFAULT 0,
    [fIsPrintAd] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSelected] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [strNotes] nvarchar(255),
    [strOptionalRef] nvarchar(50),
    [strPayMonths] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLTranHeaderEdited] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money,
    [strCustCode] nvarchar(50),
    [datTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] smallint,
    [strVouchRef] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strInvDocRef] nvarchar(50),
    [intPaytDays] smallint,
    [datDueDate] datetime,
    [curSettleDiscAmount] money,
    [curBasicPaytAmount] money,
    [curTotalTranAmount] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [sngPeriodCleared] real,
    [intYearNoCleared] int,
    [datDateCleared] datetime,
    [curOutStandAtStartOfPrd] money,
    [curAllocAmountPY] money,
    [curSelectedForPayment] money,
    [curAmountForPayment] money,
    [curAmendedPayment] money,
    [curAmendedDisc] money,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [lngChequeNo] nvarchar(50),
    [strTranType] nvarchar(50),
    [strNLBankAccCode] nvarchar(50),
    [strFolioRef] nvarchar(255),
    [strFolioDesc] nvarchar(255),
    [curFCSettleDiscAmount] money,
    [curFCBasicPaytAmount] money,
    [curFCTotalTranAmount] money,
    [curFCAllocAmount] money,
    [curFCUnAdjustAmount] money,
    [curFCOutStandAtStartOfPrd] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [strConvMethod] nvarchar(50),
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsPostedToNL] tinyint DEFAULT 0,
    [fIsPrintAd] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSelected] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [strNotes] nvarchar(255),
    [strOptionalRef] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPlTransDefaults] (
    [fIsDateInv] tinyint DEFAULT 0,
    [fIsDateOthers] tinyint DEFAULT 0,
    [fIsDatePayt] tinyint DEFAULT 0,
    [fIsNarrInv] tinyint DEFAULT 0,
    [fIsNarrOthers] tinyint DEFAULT 0,
    [fIsNarrPayt] tinyint DEFAULT 0,
    [fIsRefInv] tinyint DEFAULT 0,
    [fIsRefOthers] tinyint DEFAULT 0,
    [fIsRefPayt] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPLVatSumm] (
    [strVATCode] nvarchar(50),
    [sngVATRate] real NOT NULL DEFAULT 0,
    [sngPeriod] real NOT NULL DEFAULT 0,
    [intYearNo] int NOT NULL DEFAULT 0,
    [strCustCode] nvarchar(50),
    [curInvSummAmount] money,
    [curVATSummAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPLWTDetails] (
    [curSLJrnlNo] money,
    [strCustCode] nvarchar(50),
    [strVouchRef] nvarchar(50),
    [datTranDate] datetime,
    [curWTAmount] money,
    [curWTRate] money,
    [fIsPaid] tinyint DEFAULT 0,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblPOPDetailTran] (
    [strSopDocNo] nvarchar(50),
    [strDocType] nvarchar(50),
    [lngRecSlNo] bigint NOT NULL DEFAULT 0,
    [strDorrevikCode] nvarchar(50),
    [strDorrevikUnit] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [lngPartsPerUnit] bigint,
    [strUnitSeparator] nvarchar(50),
    [strOtherRef] nvarchar(50),
    [curDocQty] money,
    [strWhCode] nvarchar(50),
    [strBatchRef] nvarchar(50),
    [curUnitPrice] money,
    [sngDiscPercent] real,
    [curDiscPrice] money,
    [curPriceForStock] money,
    [curValueForStock] money,
    [curInvoiceAmt] money,
    [curVatAmount] money,
    [curTotalTranAmt] money,
    [curCOGS] money,
    [curHCUnitPrice] money,
    [curHCDiscPrice] money,
    [curHCInvoiceAmt] money,
    [curHCVatAmount] money,
    [curHCTotalTranAmt] money,
    [curHCCOGS] money,
    [strProdVatCode] nvarchar(50),
    [curServicedQty] money,
    [curReturnedQty] money,
    [curClearedQty] money,
    [curPendingQty] money,
    [strPriceCode] nvarchar(50),
    [strProdGroupCode] nvarchar(50),
    [strUdSLAnalCode] nvarchar(50),
    [strMoveAnalCode] nvarchar(50),
    [strNLAccountCode] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [datDelDueDate] datetime,
    [strBinNo] nvarchar(50),
    [strDiscCateg] nvarchar(50),
    [sngVatPer] real,
    [curSourceDocQty] bigint,
    [curSourceDocPendingQty] bigint,
    [strExtraProdDesc] nvarchar(255),
    [strSuppDorrevikDesc] nvarchar(255),
    [strSuppExtraProdDesc] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fAllocateStock] tinyint DEFAULT 0,
    [datExpDate] datetime,
    [lngSourceRecSlNo] int,
    [fIsEditable] int DEFAULT 0,
    [markupValue] decimal(18,4),
    [strStkCode] AS ([strDorrevikCode]),
    [strStkDesc] AS ([strDorrevikDesc])
)
GO

CREATE TABLE [dbo].[tblPOPDocHierarchy] (
    [intSlNo] int NOT NULL DEFAULT 0,
    [strDocName] nvarchar(255),
    [intDocOrder] int,
    [strDocType] nvarchar(50),
    [strDefaultLayout] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fUpdateDorrevik] tinyint DEFAULT 0,
    [fUseInINV] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPOPDocMaster] (
    [strLayoutCode] nvarchar(50),
    [strDocType] nvarchar(50),
    [strDocPrefix] nvarchar(50),
    [strDocName] nvarchar(255),
    [strServiceItem] nvarchar(50),
    [strServiceNlAccCode] nvarchar(50),
    [intNoOfPages] int,
    [fIsUseA4PlainPaper] int DEFAULT 0,
    [fIsShowPreview] int DEFAULT 0,
    [strReportFileName] nvarchar(255),
    [strPaperSize] nvarchar(50),
    [strOrientation] nvarchar(50),
    [strPrintMethod] nvarchar(50),
    [strPrintTo] nvarchar(50),
    [strDNLayOutCode] nvarchar(50),
    [strLineSortSeq] nvarchar(50),
    [strPosttoLedger] nvarchar(50),
    [intNoofCopies] int,
    [strCopy1] nvarchar(50),
    [strCopy2] nvarchar(50),
    [strCopy3] nvarchar(50),
    [strCopy4] nvarchar(50),
    [strCopy5] nvarchar(50),
    [strCopy6] nvarchar(50),
    [strCopy7] nvarchar(50),
    [strCopy8] nvarchar(50),
    [strCopy1PrintTo] nvarchar(50),
    [strCopy2PrintTo] nvarchar(50),
    [strCopy3PrintTo] nvarchar(50),
    [strCopy4PrintTo] nvarchar(50),
    [strCopy5PrintTo] nvarchar(50),
    [strCopy6PrintTo] nvarchar(50),
    [strCopy7PrintTo] nvarchar(50),
    [strCopy8PrintTo] nvarchar(50),
    [intNoofDigits] bigint,
    [intNextDocNo] bigint,
    [fIsPromptCreditNoteReturn] int DEFAULT 0,
    [intPaperSize] int,
    [strWin2000CustFormName] nvarchar(255),
    [fIsDisallowAmendPrice] tinyint DEFAULT 0,
    [strSMTPServer] nvarchar(50),
    [strReplyAddress] nvarchar(255),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fDisAllowInsuffDorrevik] tinyint DEFAULT 0,
    [fDisAllowZeroPrice] tinyint DEFAULT 0,
    [fIncludeCapts] tinyint DEFAULT 0,
    [fIsFastEntryMode] tinyint DEFAULT 0,
    [fIsIgnoreWin2000Settings] tinyint DEFAULT 0,
    [fIsInclEmailCustInBatch] tinyint DEFAULT 0,
    [fIsPickUpXDescOnF10] tinyint DEFAULT 0,
    [fIsPrintCurSymbol] tinyint DEFAULT 0,
    [fIsSelectPrinter] tinyint DEFAULT 0,
    [fIsSendDocByEmail] tinyint DEFAULT 0,
    [fIsServiceInvoice] tinyint DEFAULT 0,
    [fIsTableEntryMode] tinyint DEFAULT 0,
    [fIsUsed] tinyint DEFAULT 0,
    [fNoAuto] tinyint DEFAULT 0,
    [fPrintDocPrefix] tinyint DEFAULT 0,
    [fShowCostMargin] tinyint DEFAULT 0,
    [fWarnCrLimit] tinyint DEFAULT 0,
    [fWarnInsuffDorrevik] tinyint DEFAULT 0,
    [fIsEnableSLDorrevikNLPost] tinyint DEFAULT 0,
    [FisUseBarCodeScanner] float DEFAULT 0,
    [FisSendDocByFax] float DEFAULT 0,
    [fRemovePrintAgain] float DEFAULT 0,
    [fDisAllowSaleCostBelow] float DEFAULT 0,
    [fStopCrLimit] float DEFAULT 0,
    [strSMTPPWD] nvarchar(50),
    [strUseBarCodeScanner] float,
    [EmailSettingType] int,
    [WarnPrintMsg] int,
    [strEmailMethod] nvarchar(255),
    [fIsShowEmailPreview] int DEFAULT 0,
    [fIsSSL] int DEFAULT 0,
    [fIsTLS] int DEFAULT 0,
    [intPortNo] int,
    [strPrintEmail1] nvarchar(255),
    [strPrintEmail2] nvarchar(255),
    [strPrintEmail3] nvarchar(255),
    [strPrintEmail4] nvarchar(255),
    [strPrintEmail5] nvarchar(255),
    [strPrintEmail6] nvarchar(255),
    [strPrintEmail7] nvarchar(255),
    [strPrintEmail8] nvarchar(255),
    [fIsEmailOptions1] int DEFAULT 0,
    [fIsEmailOptions2] int DEFAULT 0,
    [fIsEmailOptions3] int DEFAULT 0,
    [fIsEmailOptions4] int DEFAULT 0,
    [fIsEmailOptions5] int DEFAULT 0,
    [fIsEmailOptions6] int DEFAULT 0,
    [fIsEmailOptions7] int DEFAULT 0,
    [fIsEmailOptions8] int DEFAULT 0,
    [fIsDescRestrict] int DEFAULT 0,
    [fIsPass] int DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strEmailId1] nvarchar(255),
    [strEmailId2] nvarchar(255),
    [strEmailId3] nvarchar(255),
    [strEmailId4] nvarchar(255),
    [strEmailId5] nvarchar(255),
    [strEmailId6] nvarchar(255),
    [strEmailId7] nvarchar(255),
    [strEmailId8] nvarchar(255),
    [fIsCofirmEmail] int DEFAULT 0,
    [strLayoutName1] nvarchar(255),
    [strLayoutName2] nvarchar(255),
    [strLayoutName3] nvarchar(255),
    [strLayoutName4] nvarchar(255),
    [strLayoutName5] nvarchar(255),
    [strLayoutName6] nvarchar(255),
    [strLayoutName7] nvarchar(255),
    [strLayoutName8] nvarchar(255),
    [strReplyUserName] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblPOPHeaderTran] (
    [strSopDocNo] nvarchar(50),
    [strDocType] nvarchar(50),
    [datDocDate] datetime,
    [strDocGenType] nvarchar(50),
    [strSourceDocNo] nvarchar(50),
    [strRefDocType] nvarchar(50),
    [strRefDocNo] nvarchar(50),
    [strDocStatus] nvarchar(50),
    [strDelAccCode] nvarchar(50),
    [strDelAccName] nvarchar(255),
    [strDelAdd1] nvarchar(50),
    [strDelAdd2] nvarchar(50),
    [strDelAdd3] nvarchar(50),
    [strDelAdd4] nvarchar(50),
    [strDelComment1] nvarchar(255),
    [strDelComment2] nvarchar(255),
    [strInvAccCode] nvarchar(50),
    [strInvAccName] nvarchar(255),
    [strInvAdd1] nvarchar(50),
    [strInvAdd2] nvarchar(50),
    [strInvAdd3] nvarchar(50),
    [strInvAdd4] nvarchar(50),
    [strInvComment] nvarchar(255),
    [strInvComment1] nvarchar(255),
    [intPeriod] int,
    [intYearNo] bigint,
    [strPayDays] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strCustClass] nvarchar(50),
    [strVatCode] nvarchar(50),
    [strVATRegnNo] nvarchar(50),
    [strCustOrderRef] nvarchar(50),
    [datDelDueDate] datetime,
    [strWhCode] nvarchar(50),
    [strDiscCategory] nvarchar(50),
    [sngDiscount] real,
    [curSettlDiscAmt] money,
    [sngCustSetlDiscount] real,
    [intOrderPriority] int,
    [strPriceCode] nvarchar(50),
    [strUdSLAnalCode] nvarchar(50),
    [strMoveAnalCode] nvarchar(50),
    [strUdField1] nvarchar(50),
    [strUdField2] nvarchar(50),
    [strUdField3] nvarchar(50),
    [strUdField4] nvarchar(50),
    [strUdField5] nvarchar(50),
    [strUdField6] nvarchar(50),
    [intNoofPrints] int,
    [datPayDueDate] datetime,
    [curInvoiceTotal] money,
    [curVatTotal] money,
    [curDocValue] money,
    [curDocCost] money,
    [curHCInvoiceTotal] money,
    [curHCVatTotal] money,
    [curHCDocValue] money,
    [curHCDocCost] money,
    [curExchRate] money,
    [strCurCode] nvarchar(50),
    [strConvMethod] nvarchar(50),
    [strSLTranDesc] nvarchar(255),
    [curSLJrnlNo] money,
    [strNotes] nvarchar(255),
    [intStockPostStatus] int,
    [intSalesPostStatus] int,
    [datPrevFollowUp] datetime,
    [datNextFollowUp] datetime,
    [memFollowUpNotes] nvarchar(max),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [intDocRevisionNo] bigint,
    [strPaytBankAcc] nvarchar(50),
    [strFolioNumber] nvarchar(255),
    [strPaytDescription] nvarchar(255),
    [intRecSource] tinyint,
    [fIsExcessDeliv] tinyint DEFAULT 0,
    [fIsPartDeliv] tinyint DEFAULT 0,
    [fisPrinted] tinyint DEFAULT 0,
    [fIsUsed] tinyint DEFAULT 0,
    [strVatAcc] nvarchar(50),
    [strControlAcc] nvarchar(50),
    [strSettAcc] nvarchar(50),
    [curPaytDiscAmt] money,
    [strUdField7] nvarchar(50),
    [strUdField8] nvarchar(50),
    [strUdField9] nvarchar(50),
    [strUdField10] nvarchar(50),
    [strUdField11] nvarchar(50),
    [strUdField12] nvarchar(50),
    [strInvPostCode] nvarchar(50),
    [strDelPostCode] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPOPOptions] (
    [strModuleName] nvarchar(255),
    [datAsAtdate] datetime,
    [intCrntYear] bigint,
    [intCrntPeriod] int,
    [intSOPModuleCode] int,
    [intSLModuleID] int,
    [intStModuleID] int,
    [strUdField1] nvarchar(50),
    [strUdField2] nvarchar(50),
    [strUdField3] nvarchar(50),
    [strUdField4] nvarchar(50),
    [strUdField5] nvarchar(50),
    [strUdField6] nvarchar(50),
    [intUdFieldSize1] int,
    [intUdFieldSize2] int,
    [intUdFieldSize3] int,
    [intUdFieldSize4] int,
    [intUdFieldSize5] int,
    [intUdFieldSize6] int,
    [strInvConsolMethod] nvarchar(50),
    [strPickListSeq] nvarchar(50),
    [strProdCatForCar] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [lngNextJournalToExport] bigint,
    [strDefaultSearchCol] nvarchar(50),
    [strWin2000CustFormName] nvarchar(255),
    [intSOPStartupPeriod] bigint,
    [strViewDocSOPStartup] nvarchar(50),
    [strVerNo] nvarchar(50),
    [fAllowExcessDeliv] tinyint DEFAULT 0,
    [fAllowPartDeliv] tinyint DEFAULT 0,
    [fCombineInvDn] tinyint DEFAULT 0,
    [fIsAllowInstSearch] tinyint DEFAULT 0,
    [fIsBrowseFirst] tinyint DEFAULT 0,
    [fIsFilterFirst] tinyint DEFAULT 0,
    [fISPrintSystemDate] tinyint DEFAULT 0,
    [fIsShowFileStatistics] tinyint DEFAULT 0,
    [fPreventDataEntry] tinyint DEFAULT 0,
    [fShowAgeingBal] tinyint DEFAULT 0,
    [fSplitWhDoc] tinyint DEFAULT 0,
    [chkDocZero] float,
    [FisIncl2Dectotal] float DEFAULT 0,
    [fisShowBal] float DEFAULT 0,
    [intOptionID] tinyint NOT NULL DEFAULT 0,
    [strWebOrderLytID] nvarchar(50),
    [FisBATType] float DEFAULT 0,
    [TxtBATCode] nvarchar(50),
    [strUdField7] nvarchar(50),
    [strUdField8] nvarchar(50),
    [strUdField9] nvarchar(50),
    [strUdField10] nvarchar(50),
    [strUdField11] nvarchar(50),
    [strUdField12] nvarchar(50),
    [intUdFieldSize7] int,
    [intUdFieldSize8] int,
    [intUdFieldSize9] int,
    [intUdFieldSize10] int,
    [intUdFieldSize11] int,
    [intUdFieldSize12] int,
    [fIsDateRequired] int DEFAULT 0,
    [fIsAnalysisRequired] int DEFAULT 0,
    [fIsSuppRefRequired] int DEFAULT 0,
    [fIsLastRateRequired] int DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblPostedTemplate] (
    [strTemplCode] nvarchar(50),
    [intPostPeriod] int NOT NULL DEFAULT 0,
    [intPostYear] bigint NOT NULL DEFAULT 0,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblPOSummary] (
    [curPoNo] nvarchar(50),
    [strstkCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [curPOQty] money,
    [curReceiptQty] money,
    [curReturnQty] money,
    [curAdjustQty] money,
    [curPendingQty] money,
    [strSuppCode] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strDorrevikCode] AS ([strstkCode])
)
GO

CREATE TABLE [dbo].[tblPrintField] (
    [intSlNo] int NOT NULL DEFAULT 0,
    [strTableName] nvarchar(255),
    [strFieldName] nvarchar(255),
    [strFieldCaption] nvarchar(255),
    [strFieldType] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblQuantityCheck] (
    [lngRowNum] bigint NOT NULL DEFAULT 0,
    [strUserID] nvarchar(50),
    [strTranType] nvarchar(50),
    [strProdCode] nvarchar(50),
    [strRefDocNo] nvarchar(50),
    [strWhCode] nvarchar(50),
    [curMoveQty] money,
    [intMasterMoveNo] bigint,
    [fIsvalidRow] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblReportDesign] (
    [strReportId] nvarchar(50),
    [strReportType] nvarchar(50),
    [strReportName] nvarchar(255),
    [strComponentName] nvarchar(255),
    [strComponentValue] nvarchar(max),
    [intComponentSeq] bigint
)
GO

CREATE TABLE [dbo].[tblRulesDetails] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RuleId] int NOT NULL DEFAULT 0,
    [SrNo] int NOT NULL DEFAULT 0,
    [ColumnName] nvarchar(255),
    [Value] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblRulesMaster] (
    [RuleId] int NOT NULL DEFAULT 0,
    [TranType] nvarchar(50),
    [Description] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblSLAnalMaster] (
    [strAnalType] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnalDesc] nvarchar(255),
    [strNLAccCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [strSLModuleCode] nvarchar(50),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblSLClosePeriod] (
    [intPeriod] int NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fisClosed] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSLOptions] (
    [intOptionID] tinyint NOT NULL DEFAULT 0,
    [sngNLYearNo] real,
    [strModuleDesc] nvarchar(255),
    [strStatCompName] nvarchar(255),
    [strStatAddress1] nvarchar(255),
    [strStatAddress2] nvarchar(255),
    [strStatAddress3] nvarchar(255),
    [strStatAddress4] nvarchar(255),
    [strStatPhone1] nvarchar(50),
    [strStatPhone2] nvarchar(50),
    [strStatFax] nvarchar(50),
    [strStatEMail] nvarchar(255),
    [strStatCompRegNo] nvarchar(50),
    [datAsAtDate] datetime,
    [datEndDate] datetime,
    [sngCrntPeriod] real,
    [sngAgePeriod1] real,
    [sngAgePeriod2] real,
    [sngAgePeriod3] real,
    [sngAgePeriod4] real,
    [sngAgePeriod5] real,
    [strAgeMethod] nvarchar(50),
    [strDiscType] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strVatRegNo] nvarchar(50),
    [strBranchID] nvarchar(50),
    [strStatementFont] nvarchar(50),
    [intStatFontSize] smallint,
    [intPrePrint] smallint,
    [strGenlMessage] nvarchar(255),
    [strStatementMethod] nvarchar(50),
    [strRemittanceFont] nvarchar(50),
    [intRemitFontSize] smallint,
    [strNLControlCode] nvarchar(50),
    [strNLSetlDiscCode] nvarchar(50),
    [strNLVATCode] nvarchar(50),
    [strNLBankCode] nvarchar(50),
    [strNLCashCode] nvarchar(50),
    [strNLAccLookup] nvarchar(50),
    [strNLAnal1Lookup] nvarchar(50),
    [strNLAnal2Lookup] nvarchar(50),
    [strNLAnal3Lookup] nvarchar(50),
    [strLocalAnalName] nvarchar(255),
    [curLastSLJrnlNo] money,
    [strCustComment1] nvarchar(255),
    [strCustComment2] nvarchar(255),
    [strNLForexFluctCode] nvarchar(50),
    [intTranRowCount] smallint,
    [intDefaultReportType] smallint,
    [intFCConvertMethod] tinyint,
    [strDefaultPrintFont] nvarchar(50),
    [intFontSize] smallint,
    [strFCAllocExchRateMethod] nvarchar(50),
    [strBacsFileLocation] nvarchar(255),
    [strBacsFileName] nvarchar(255),
    [intBacsPrintType] smallint,
    [strCompBankAccNo] nvarchar(50),
    [strCompAccName] nvarchar(255),
    [strCompSortCode] nvarchar(50),
    [strBOBSCustNo] nvarchar(50),
    [strBOBSApplNo] nvarchar(50),
    [strApplicationName] nvarchar(255),
    [strSpareText1] nvarchar(255),
    [strSpareText2] nvarchar(255),
    [strSpareText3] nvarchar(255),
    [curSpareCurField] money,
    [lngSpareNumberField] int,
    [lngNextJournalToExport] int,
    [strDefaultSearchCol] nvarchar(50),
    [fIsAllocCrInChrono] smallint DEFAULT 0,
    [fIsUsePaymentTrack] smallint DEFAULT 0,
    [strWin2000StatFormName] nvarchar(255),
    [strWin2000RemitFormName] nvarchar(255),
    [strStatPrinterName] nvarchar(255),
    [strRemitPrinterName] nvarchar(255),
    [strSMTPServer] nvarchar(50),
    [strReplyAddress] nvarchar(255),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [strAddlAttachFile] nvarchar(255),
    [strAuditRep1File] nvarchar(255),
    [strAuditRep2File] nvarchar(255),
    [strTranListRep1File] nvarchar(255),
    [strTranListRep2File] nvarchar(255),
    [strStatRepFile] nvarchar(255),
    [strFCStatRepFile] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsAllowFuturePost] tinyint DEFAULT 0,
    [fIsAllowInstSearch] tinyint DEFAULT 0,
    [fIsAllowPrevPost] tinyint DEFAULT 0,
    [fIsAutoForexRate] tinyint DEFAULT 0,
    [fIsBrowseFirst] tinyint DEFAULT 0,
    [fIsBypassAnal] tinyint DEFAULT 0,
    [fIsConvertedFromAccord] tinyint DEFAULT 0,
    [fIsFCDataTransfered] tinyint DEFAULT 0,
    [fIsFCPrefixConverted] tinyint DEFAULT 0,
    [fIsFilterFirst] tinyint DEFAULT 0,
    [fIsInclEmailCustPrnt] tinyint DEFAULT 0,
    [fIsLinkedWithNL] tinyint DEFAULT 0,
    [fIsOpenItem] tinyint DEFAULT 0,
    [fIsPrintAddress] tinyint DEFAULT 0,
    [fIsPrintAging] tinyint DEFAULT 0,
    [fIsPrintMessage] tinyint DEFAULT 0,
    [fISPrintSystemDate] tinyint DEFAULT 0,
    [fIsReqFCAutoAlloc] tinyint DEFAULT 0,
    [fIsReqMonthlyAge] tinyint DEFAULT 0,
    [fIsReqSecAnal] tinyint DEFAULT 0,
    [fIsReqThouSep] tinyint DEFAULT 0,
    [fIsSecAnalFromProdGroup] tinyint DEFAULT 0,
    [fIsShowFileStatistics] tinyint DEFAULT 0,
    [fIsShowNegInAge] tinyint DEFAULT 0,
    [fIsShowRunBalInLC] tinyint DEFAULT 0,
    [fIsShowStartupform] tinyint DEFAULT 0,
    [fIsSpareBooleanField1] tinyint DEFAULT 0,
    [fIsSpareBooleanField2] tinyint DEFAULT 0,
    [fIsUseECVat] tinyint DEFAULT 0,
    [fIsUseTransDefa] tinyint DEFAULT 0,
    [fIsIncludePDCInStatement] tinyint DEFAULT 0,
    [strSMTPPWD] nvarchar(50),
    [isUseOptionalRef] int,
    [strAnalysis] nvarchar(50),
    [isWarnBeforePosting] int,
    [fIsPass] tinyint DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strReplyUserName] nvarchar(255),
    [fIsSSL] tinyint DEFAULT 0,
    [intPortNo] int,
    [fIsTLS] tinyint DEFAULT 0,
    [strDebitAccType] nvarchar(50),
    [strBenefAccType] nvarchar(50),
    [fIsRemitAdvice] tinyint DEFAULT 0,
    [RemittanceEmailType] int NOT NULL DEFAULT 0,
    [fIsReprintRemit] tinyint DEFAULT 0,
    [strWin2000ChqFormName] nvarchar(255),
    [strNLWTCode] nvarchar(50),
    [curWTRate] money,
    [FaxServerLocation] nvarchar(255),
    [LastFaxno] float,
    [FisSubtotal] float DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSLReportColumn] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [intColNum] int NOT NULL DEFAULT 0,
    [lngColWidth] bigint NOT NULL DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSLReportFilter] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [strComponentName] nvarchar(255),
    [strComponentValue] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblSLReportFont] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strType] nvarchar(50),
    [strFont] nvarchar(50),
    [lngFontColor] bigint,
    [lngBackColor] bigint,
    [dblFontSize] float,
    [fIsFontBold] tinyint DEFAULT 0,
    [fIsFontItalic] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSLReportLayout] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strUserReportName] nvarchar(255),
    [strFormName] nvarchar(255),
    [dblTopMargin] float,
    [dblLeftMargin] float,
    [dblRightMargin] float,
    [dblBottomMargin] float,
    [intSortCol] int,
    [strFilter] nvarchar(max),
    [strGroupOnValue] nvarchar(255),
    [lngRowHeight] bigint,
    [fIsSkipZeroRec] int DEFAULT 0,
    [intColumnsFreezed] int,
    [fIsFreezeColShaded] int DEFAULT 0,
    [fIsBlankIfZero] tinyint DEFAULT 0,
    [fIsDefault] tinyint DEFAULT 0,
    [fIsHorizontalLines] tinyint DEFAULT 0,
    [fIsReqThousandSep] tinyint DEFAULT 0,
    [fIsVerticalLines] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSOClosePeriod] (
    [intPeriod] int NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [strModuleType] nvarchar(50),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsClosed] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSOCommonValues] (
    [lngCntID] bigint NOT NULL DEFAULT 0,
    [strCode] nvarchar(50),
    [strDesc] nvarchar(255),
    [strValue] nvarchar(255),
    [strModuleType] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strDescription] nvarchar(max),
    [strPriceFieldName] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblSOPOptions] (
    [strModuleName] nvarchar(255),
    [datAsAtdate] datetime,
    [intCrntYear] bigint,
    [intCrntPeriod] int,
    [intSOPModuleCode] int,
    [intSLModuleID] int,
    [intStModuleID] int,
    [strUdField1] nvarchar(50),
    [strUdField2] nvarchar(50),
    [strUdField3] nvarchar(50),
    [strUdField4] nvarchar(50),
    [strUdField5] nvarchar(50),
    [strUdField6] nvarchar(50),
    [intUdFieldSize1] int,
    [intUdFieldSize2] int,
    [intUdFieldSize3] int,
    [intUdFieldSize4] int,
    [intUdFieldSize5] int,
    [intUdFieldSize6] int,
    [strInvConsolMethod] nvarchar(50),
    [strPickListSeq] nvarchar(50),
    [strProdCatForCar] nvarchar(50),
    [lngNextJournalToExport] bigint,
    [strDefaultSearchCol] nvarchar(50),
    [strWin2000CustFormName] nvarchar(255),
    [intSOPStartupPeriod] bigint,
    [strViewDocSOPStartup] nvarchar(50),
    [fAllowExcessDeliv] tinyint DEFAULT 0,
    [fAllowPartDeliv] tinyint DEFAULT 0,
    [fCombineInvDn] tinyint DEFAULT 0,
    [fIsAllowInstSearch] tinyint DEFAULT 0,
    [fIsBrowseFirst] tinyint DEFAULT 0,
    [fIsCOGSTransfered] tinyint DEFAULT 0,
    [fIsFilterFirst] tinyint DEFAULT 0,
    [fISPrintSystemDate] tinyint DEFAULT 0,
    [fIsShowFileStatistics] tinyint DEFAULT 0,
    [fPreventDataEntry] tinyint DEFAULT 0,
    [fShowAgeingBal] tinyint DEFAULT 0,
    [fSplitWhDoc] tinyint DEFAULT 0,
    [fIsShowDelLbl] tinyint DEFAULT 0,
    [strLastLableNo] nvarchar(50),
    [strWebOrderLytID] nvarchar(50),
    [fIsWebSOApplicable] tinyint DEFAULT 0,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [FisBATType] float DEFAULT 0,
    [TxtBATCode] nvarchar(50),
    [chkDocZero] float,
    [FisIncl2Dectotal] float DEFAULT 0,
    [fisShowBal] float DEFAULT 0,
    [intOptionID] tinyint NOT NULL DEFAULT 0,
    [strUdField7] nvarchar(50),
    [strUdField8] nvarchar(50),
    [strUdField9] nvarchar(50),
    [strUdField10] nvarchar(50),
    [strUdField11] nvarchar(50),
    [strUdField12] nvarchar(50),
    [intUdFieldSize7] int,
    [intUdFieldSize8] int,
    [intUdFieldSize9] int,
    [intUdFieldSize10] int,
    [intUdFieldSize11] int,
    [intUdFieldSize12] int,
    [fIsDateRequired] int DEFAULT 0,
    [fIsAnalysisRequired] int DEFAULT 0,
    [fIsSuppRefRequired] int DEFAULT 0,
    [fIsLastRateRequired] int DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSOReportColumn] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [intColNum] int NOT NULL DEFAULT 0,
    [lngColWidth] bigint NOT NULL DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSOReportFilter] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [strComponentName] nvarchar(255),
    [strComponentValue] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblSOReportFont] (
    [lngReportLayoutID] bigint,
    [strType] nvarchar(50),
    [strFont] nvarchar(50),
    [lngFontColor] bigint,
    [lngBackColor] bigint,
    [dblFontSize] float,
    [fIsFontBold] tinyint DEFAULT 0,
    [fIsFontItalic] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSOReportLayout] (
    [lngReportLayoutID] bigint NOT NULL DEFAULT 0,
    [strUserReportName] nvarchar(255),
    [strFormName] nvarchar(255),
    [dblTopMargin] float,
    [dblLeftMargin] float,
    [dblRightMargin] float,
    [dblBottomMargin] float,
    [intSortCol] int,
    [strFilter] nvarchar(max),
    [strGroupOnValue] nvarchar(255),
    [lngRowHeight] bigint,
    [fIsSkipZeroRec] int DEFAULT 0,
    [intColumnsFreezed] int,
    [fIsFreezeColShaded] int DEFAULT 0,
    [fIsBlankIfZero] tinyint DEFAULT 0,
    [fIsDefault] tinyint DEFAULT 0,
    [fIsHorizontalLines] tinyint DEFAULT 0,
    [fIsReqThousandSep] tinyint DEFAULT 0,
    [fIsVerticalLines] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[TblSplCustPriceDesc] (
    [strCustCode] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [strDorrevikCode] nvarchar(50),
    [fIsSupplier] tinyint DEFAULT 0,
    [strStkCode] AS ([strDorrevikCode]),
    [strStkDesc] AS ([strDorrevikDesc])
)
GO

CREATE TABLE [dbo].[tblSplCustPriceMaster] (
    [strCustCode] nvarchar(50),
    [strDorrevikCode] nvarchar(50),
    [curSplCustPrice] money,
    [curMinQty] money,
    [datExpiryDate] datetime,
    [intLeadTime] int,
    [strReference] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fIsSupplier] tinyint DEFAULT 0,
    [strDorrevikDesc] nvarchar(255),
    [strStkCode] AS ([strDorrevikCode]),
    [strStkDesc] AS ([strDorrevikDesc])
)
GO

CREATE TABLE [dbo].[tblSTCommonValues] (
    [strCode] nvarchar(50),
    [strDescription] nvarchar(max),
    [strValue] nvarchar(255),
    [strPriceFieldName] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[tblStockMst] (
    [strDorrevikCode] nvarchar(50),
    [strDorrevikDesc] nvarchar(255),
    [strUOM] nvarchar(50),
    [strDorrevikType] nvarchar(50),
    [strUDRefDesc] nvarchar(255),
    [lngPartsPerUnit] bigint,
    [strUnitSeperator] nvarchar(50),
    [strSuppCode] nvarchar(50),
    [intLeadTime] int,
    [strVatCode] nvarchar(50),
    [strSlProdGroupCode] nvarchar(50),
    [strPlProdGroupCode] nvarchar(50),
    [strDorrevikCategCode] nvarchar(50),
    [strDiscCateg] nvarchar(50),
    [sngDiscPer] real,
    [curUdCostPrice] money,
    [curAvgCostPrice] money,
    [curUdSalePrice1] money,
    [curUdSalePrice2] money,
    [curUdSalePrice3] money,
    [curUdSalePrice4] money,
    [curUdSalePrice5] money,
    [curUdSalePrice6] money,
    [curUdSalePrice7] money,
    [curLastPrice] money,
    [curWeight] money,
    [datLastMoveDate] datetime,
    [datLastIssueDate] datetime,
    [strDorrevikDrawNo] nvarchar(50),
    [strDorrevikDrawRev] nvarchar(50),
    [strMOC] nvarchar(50),
    [memDorrevikMemo] nvarchar(max),
    [memDorrevikExtraDesc] nvarchar(max),
    [strSuppDorrevikDesc] nvarchar(255),
    [memSuppDorrevikExtraDesc] nvarchar(max),
    [fIsHelpDeskItem] tinyint DEFAULT 0,
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [fIsBatchRef] tinyint DEFAULT 0,
    [fIsBOM] tinyint DEFAULT 0,
    [fIsNonStock] tinyint DEFAULT 0,
    [fIsObsolete] tinyint DEFAULT 0,
    [curSTDCostBC] money,
    [curStdCostFC] money,
    [datLastChngDate] datetime,
    [datLastChngDateFC] datetime,
    [strCurrency] nvarchar(50),
    [strBarCode] nvarchar(50),
    [strNLAccCode] nvarchar(50),
    [curUdFcCostPrice] money,
    [strSaleCurrency] decimal(18,4),
    [strCostCurrency] nvarchar(50),
    [DatLatChngDateFc] datetime,
    [fIsUseMarkup] int DEFAULT 0,
    [fIsBasedOn] int DEFAULT 0,
    [fIsHidden] tinyint NOT NULL DEFAULT 0,
    [strStkCode] AS ([strDorrevikCode]),
    [strStkDesc] AS ([strDorrevikDesc])
)
GO

CREATE TABLE [dbo].[TblStockMstUdf] (
    [strDorrevikCode] nvarchar(50),
    [StrUdField1] nvarchar(255),
    [StrUdField2] nvarchar(255),
    [StrUdField3] nvarchar(255),
    [StrUdField4] nvarchar(255),
    [StrUdField5] nvarchar(255),
    [StrUdField6] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblStockOptions] (
    [strModuleName] nvarchar(255),
    [intNLModuleID] int,
    [intSLModuleID] int,
    [intPLModuleID] int,
    [strCostMethod] nvarchar(50),
    [strReorderWhOrProd] nvarchar(50),
    [strProfitOnWhat] nvarchar(50),
    [strUDRef] nvarchar(50),
    [strUdMoveDesc] nvarchar(255),
    [strUdBatchDesc] nvarchar(255),
    [intDorrevikDescLength] int,
    [strUdCostPriceDesc] nvarchar(255),
    [strUdSalePrice1Desc] nvarchar(255),
    [strUdSalePrice2Desc] nvarchar(255),
    [strUdSalePrice3Desc] nvarchar(255),
    [strUdSalePrice4Desc] nvarchar(255),
    [strUdSalePrice5Desc] nvarchar(255),
    [strUdSalePrice6Desc] nvarchar(255),
    [strUdSalePrice7Desc] nvarchar(255),
    [intCrntPeriod] int,
    [intCrntYear] bigint,
    [strNLPlStockAcc] nvarchar(50),
    [strNLBsStockAcc] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [datAsOfDate] datetime,
    [strDefaultWhCode] nvarchar(50),
    [curStartMoveNo] money,
    [curMoveNo] money,
    [curMasterMoveNo] money,
    [intTranRowCount] int,
    [strPrintPO] nvarchar(50),
    [strPrintPE] nvarchar(50),
    [strPrintPR] nvarchar(50),
    [strPrintSI] nvarchar(50),
    [strPrintSR] nvarchar(50),
    [strPrintIM] nvarchar(50),
    [strPrintAD] nvarchar(50),
    [strWOReference] nvarchar(255),
    [strWODescription] nvarchar(255),
    [strWOLineNarration] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [lngNextJournalToExport] bigint,
    [strDefaultSearchCol] nvarchar(50),
    [intDocPrintTo] int,
    [strVerNo] nvarchar(50),
    [fIsAllowInstSearch] tinyint DEFAULT 0,
    [fIsBrowseFirst] tinyint DEFAULT 0,
    [fIsFCPricesConverted] tinyint DEFAULT 0,
    [fIsFilterFirst] tinyint DEFAULT 0,
    [fIsLinkedWithNL] tinyint DEFAULT 0,
    [fIsLinkedWithPL] tinyint DEFAULT 0,
    [fIsLinkedWithSL] tinyint DEFAULT 0,
    [fIsNegativeAllowed] tinyint DEFAULT 0,
    [fISPrintSystemDate] tinyint DEFAULT 0,
    [fIsReqThouSep] tinyint DEFAULT 0,
    [fIsShowFileStatistics] tinyint DEFAULT 0,
    [fIsShowObsoleteItems] tinyint DEFAULT 0,
    [fIsShowStartupform] tinyint DEFAULT 0,
    [fisUpdateRefAuto] tinyint DEFAULT 0,
    [fPeriodOverride] tinyint DEFAULT 0,
    [fUseMultiWh] tinyint DEFAULT 0,
    [fISAccGRN] tinyint DEFAULT 0,
    [fIsStdCostBC] tinyint DEFAULT 0,
    [fIsStdCostFC] tinyint DEFAULT 0,
    [fIsGroup] tinyint DEFAULT 0,
    [fIsLinkNLWH] tinyint DEFAULT 0,
    [IntNLWHCostType] int,
    [intCurrencyDecPlaces] float,
    [intPurchaseRecommendDays] float,
    [StrUdField1] nvarchar(50),
    [StrUdField2] nvarchar(50),
    [StrUdField3] nvarchar(50),
    [StrUdField4] nvarchar(50),
    [StrUdField5] nvarchar(50),
    [StrUdField6] nvarchar(50),
    [IntUdFieldSize1] float,
    [IntUdFieldSize2] float,
    [IntUdFieldSize3] float,
    [IntUdFieldSize4] float,
    [IntUdFieldSize5] float,
    [IntUdFieldSize6] float,
    [intOptionID] tinyint NOT NULL DEFAULT 0,
    [fIsStockVATCode] tinyint DEFAULT 0,
    [fIsUDatePeriod] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblStoreBankIntegration] (
    [BankCode] nvarchar(50),
    [CheckEntry] nvarchar(50),
    [Date] datetime,
    [Description] nvarchar(255),
    [Credit] money,
    [Debit] money,
    [StatID] int,
    [MatchID] int,
    [AllocateCredit] money,
    [AllocateDebit] money
)
GO

CREATE TABLE [dbo].[tblSTReportColumn] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [intColNum] int NOT NULL DEFAULT 0,
    [lngColWidth] bigint NOT NULL DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSTReportFilter] (
    [lngReportLayOutID] bigint NOT NULL DEFAULT 0,
    [strComponentName] nvarchar(255),
    [strComponentValue] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblSTReportFont] (
    [lngReportLayoutID] bigint,
    [strType] nvarchar(50),
    [strFont] nvarchar(50),
    [lngFontColor] bigint,
    [lngBackColor] bigint,
    [dblFontSize] float,
    [fIsFontBold] tinyint DEFAULT 0,
    [fIsFontItalic] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSTReportLayout] (
    [lngReportLayoutID] bigint,
    [strUserReportName] nvarchar(255),
    [strFormName] nvarchar(255),
    [dblTopMargin] float,
    [dblLeftMargin] float,
    [dblRightMargin] float,
    [dblBottomMargin] float,
    [intSortCol] int,
    [strFilter] nvarchar(max),
    [strGroupOnValue] nvarchar(255),
    [lngRowHeight] bigint,
    [fIsSkipZeroRec] int DEFAULT 0,
    [intColumnsFreezed] int,
    [fIsFreezeColShaded] int DEFAULT 0,
    [fIsBlankIfZero] tinyint DEFAULT 0,
    [fIsDefault] tinyint DEFAULT 0,
    [fIsHorizontalLines] tinyint DEFAULT 0,
    [fIsReqThousandSep] tinyint DEFAULT 0,
    [fIsVerticalLines] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblSummaryLog] (
    [strSummaryType] nvarchar(50),
    [strFormName] nvarchar(255),
    [strModuleType] nvarchar(50),
    [strVerNo] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblTBSubTotals] (
    [strTBGroupCode] nvarchar(50),
    [intLevelNo] bigint,
    [strTBGroupDesc] nvarchar(255),
    [strAccountList] nvarchar(max)
)
GO

CREATE TABLE [dbo].[tblTempCustOpenBal] (
    [strCustCode] nvarchar(50),
    [curOpenBal] money,
    [curFCOpenBal] money
)
GO

CREATE TABLE [dbo].[tblTempDorrevikSummary] (
    [strDorrevikCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [strBinCode] nvarchar(50),
    [curOpenDorrevik] money,
    [curQtyIssued] money,
    [curQtyReceived] money,
    [curQtyAdjusted] money,
    [curAllocQty] money,
    [curRtReceiptQty] money,
    [curRtIssueQty] money,
    [curQtyOnOrder] money,
    [curPhysicalQty] money,
    [curFreeQty] money,
    [curMinDorrevikQty] money,
    [curMaxDorrevikQty] money,
    [curStdWeeklyUsage] money,
    [curPeriodDemand] money,
    [curTotalDemand] money,
    [curObAllocQty] money,
    [curObQtyOnOrder] money,
    [curObPeriodDemand] money,
    [curObTotalDemand] money,
    [curQtyIssuedDelSum] money,
    [curQtyReceivedDelSum] money,
    [curQtyAdjustedDelSum] money,
    [curAllocQtyDelSum] money,
    [curRtReceiptQtyDelSum] money,
    [curRtIssueQtyDelSum] money,
    [curQtyOnOrderDelSum] money,
    [datLastIssueDate] datetime,
    [datLastMoveDate] datetime,
    [curLastDorrevikTakeQty] money,
    [curLastDorrevikTakeAdj] money,
    [datLastDorrevikTakeDate] datetime,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [curYearDemand] money,
    [curPrYearDemand] money,
    [curObYearDemand] money,
    [curObPrYearDemand] money,
    [curManualAdjustQty] money
)
GO

CREATE TABLE [dbo].[tblTempLabel] (
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [curCustBal] money,
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255),
    [strComment1] nvarchar(255),
    [strComment2] nvarchar(255),
    [strComment3] nvarchar(255),
    [strComment4] nvarchar(255),
    [strCurCode] nvarchar(50),
    [curTurnOver] money
)
GO

CREATE TABLE [dbo].[tblTemplDetail] (
    [strTemplCode] nvarchar(50),
    [lngSerialNo] bigint,
    [strNLAccCode] nvarchar(50),
    [strAnalCode] nvarchar(50),
    [strAnal1Code] nvarchar(50),
    [strAnal2Code] nvarchar(50),
    [strAnal3Code] nvarchar(50),
    [curDr] money,
    [curCr] money,
    [curAmount] money,
    [strNarration] nvarchar(255),
    [strFolioNo] nvarchar(255),
    [strVATCode] nvarchar(50),
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblTemplHeader] (
    [strTemplCode] nvarchar(50),
    [strTemplName] nvarchar(255),
    [intStartPeriod] int,
    [intStartYear] bigint,
    [intEndPeriod] int,
    [intEndYear] bigint,
    [datLastPostDate] datetime,
    [intLastPostPeriod] int,
    [intLastPostYear] bigint,
    [strUserId] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsPeriodic] tinyint DEFAULT 0,
    [fIsReversing] tinyint DEFAULT 0,
    [fIsStoredJrnl] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblTempOpticalMark] (
    [strInvAccCode] nvarchar(50),
    [SopDocsCount] bigint,
    [OpticalMarkType] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblTempstkOpenbal] (
    [strDorrevikCode] nvarchar(50),
    [strWhCode] nvarchar(50),
    [curOpenDorrevik] money
)
GO

CREATE TABLE [dbo].[tblTempStoreInv] (
    [CurBatchNo] money,
    [intSrNo] int,
    [strPrimDocType] nvarchar(10),
    [strSecDocType] nvarchar(10),
    [strTranType] nvarchar(10),
    [strCustCode] nvarchar(50),
    [DatTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] int,
    [strDocRef] nvarchar(50),
    [strCurrencyCode] nvarchar(10),
    [curExchangeRate] money,
    [intCrDays] int,
    [datDueDate] datetime,
    [strProdGroupCode] nvarchar(50),
    [strNLAcc] nvarchar(50),
    [curNetAmt] money,
    [strVatCode] nvarchar(50),
    [curVatAmt] money,
    [curGrossAmt] money,
    [strDesc] nvarchar(255),
    [strLineNarration] nvarchar(255),
    [StrInvType] nvarchar(10),
    [strNLAnal] nvarchar(50),
    [strLocalAnalCode] nvarchar(50),
    [FIsPosted] tinyint DEFAULT 0,
    [strExtraRef] nvarchar(50),
    [datStoredDate] datetime
)
GO

CREATE TABLE [dbo].[tblTempSupplier] (
    [strCustCode] nvarchar(50),
    [strCustName] nvarchar(255),
    [strAddress1] nvarchar(255),
    [strAddress2] nvarchar(255),
    [strAddress3] nvarchar(255),
    [strAddress4] nvarchar(255)
)
GO

CREATE TABLE [dbo].[tblTempTranAnal1] (
    [SortField1] nvarchar(50),
    [SortFieldDesc1] nvarchar(255),
    [EntryNo] decimal(18,4) NOT NULL DEFAULT 0,
    [TranDate] datetime,
    [VouchRef] nvarchar(50),
    [VouchDesc] nvarchar(255),
    [SortField2] nvarchar(50),
    [SortField3] nvarchar(50),
    [SortField4] nvarchar(50),
    [SortField5] nvarchar(50),
    [Net] decimal(18,4),
    [VAT] decimal(18,4),
    [Gross] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblTempTranAnal2] (
    [SortField1] nvarchar(50),
    [SortFieldDesc1] nvarchar(255),
    [SortField2] nvarchar(50),
    [SortFieldDesc2] nvarchar(255),
    [EntryNo] decimal(18,4) NOT NULL DEFAULT 0,
    [TranDate] datetime,
    [VouchRef] nvarchar(50),
    [VouchDesc] nvarchar(255),
    [SortField3] nvarchar(50),
    [SortField4] nvarchar(50),
    [SortField5] nvarchar(50),
    [SortField6] nvarchar(50),
    [Net] decimal(18,4),
    [VAT] decimal(18,4),
    [Gross] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblTempTrialBalance] (
    [strNlAccCode] nvarchar(50),
    [strNlAccName] nvarchar(255),
    [curOpenBal] money,
    [curCurrentBal] money,
    [curCloseBal] money
)
GO

CREATE TABLE [dbo].[tblTempVatAnalysis] (
    [strSOPDocNo] nvarchar(50),
    [strDocType] nvarchar(50),
    [strVatCode] nvarchar(50),
    [curGoods] money,
    [curVatRate] money,
    [curVatTotals] money,
    [intPrintOpticalMark] int
)
GO

CREATE TABLE [dbo].[tblTranHeader] (
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money,
    [strCustCode] nvarchar(50),
    [datTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] bigint,
    [strVouchRef] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strInvDocRef] nvarchar(50),
    [strExpEntryNo] nvarchar(50),
    [strDestCountry] nvarchar(50),
    [intPaytDays] int,
    [datDueDate] datetime,
    [curSettleDiscAmount] money,
    [curBasicPaytAmount] money,
    [curTotalTranAmount] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [sngPeriodCleared] real,
    [intYearNoCleared] bigint,
    [datDateCleared] datetime,
    [curOutStandAtStartOfPrd] money,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [strTranType] nvarchar(50),
    [strNLBankAccCode] nvarchar(50),
    [strFolioRef] nvarchar(255),
    [strFolioDesc] nvarchar(255),
    [curFCSettleDiscAmount] money,
    [curFCBasicPaytAmount] money,
    [curFCTotalTranAmount] money,
    [curFCAllocAmount] money,
    [curFCUnAdjustAmount] money,
    [curFCOutStandAtStartOfPrd] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [strConvMethod] nvarchar(50),
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsPostedToNL] tinyint DEFAULT 0,
    [fIsPrintAd] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [strNotes] nvarchar(255),
    [strOptionalRef] nvarchar(50),
    [strPayMonths] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblTranHeaderEdited] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [curSLJrnlNo] money NOT NULL DEFAULT 0,
    [curNlJrnlNo] money,
    [strCustCode] nvarchar(50),
    [datTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] int,
    [strVouchRef] nvarchar(50),
    [strVouchDesc] nvarchar(255),
    [strInvDocRef] nvarchar(50),
    [strExpEntryNo] nvarchar(50),
    [strDestCountry] nvarchar(50),
    [intPaytDays] smallint,
    [datDueDate] datetime,
    [curSettleDiscAmount] money,
    [curBasicPaytAmount] money,
    [curTotalTranAmount] money,
    [curAllocAmount] money,
    [curUnAdjustAmount] money,
    [sngPeriodCleared] real,
    [intYearNoCleared] int,
    [datDateCleared] datetime,
    [curOutStandAtStartOfPrd] money,
    [strPrimaryDocType] nvarchar(50),
    [strSecondDocType] nvarchar(50),
    [strTranType] nvarchar(50),
    [strNLBankAccCode] nvarchar(50),
    [strFolioRef] nvarchar(255),
    [strFolioDesc] nvarchar(255),
    [curFCSettleDiscAmount] money,
    [curFCBasicPaytAmount] money,
    [curFCTotalTranAmount] money,
    [curFCAllocAmount] money,
    [curFCUnAdjustAmount] money,
    [curFCOutStandAtStartOfPrd] money,
    [strCurrencyCode] nvarchar(50),
    [curExchangeRate] money,
    [strConvMethod] nvarchar(50),
    [curSpareField] money,
    [strSpareText] nvarchar(255),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsBankReconciled] tinyint DEFAULT 0,
    [fIsDeleted] tinyint DEFAULT 0,
    [fIsDisputed] tinyint DEFAULT 0,
    [fIsExported] tinyint DEFAULT 0,
    [fIsForex] tinyint DEFAULT 0,
    [fIsHidden] tinyint DEFAULT 0,
    [fIsPostedToNL] tinyint DEFAULT 0,
    [fIsPrintAd] tinyint DEFAULT 0,
    [fIsReversed] tinyint DEFAULT 0,
    [fIsSpareField] tinyint DEFAULT 0,
    [strNotes] nvarchar(255),
    [strOptionalRef] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblTransDefaults] (
    [fIsDateInv] tinyint DEFAULT 0,
    [fIsDateOthers] tinyint DEFAULT 0,
    [fIsDatePayt] tinyint DEFAULT 0,
    [fIsNarrInv] tinyint DEFAULT 0,
    [fIsNarrOthers] tinyint DEFAULT 0,
    [fIsNarrPayt] tinyint DEFAULT 0,
    [fIsRefInv] tinyint DEFAULT 0,
    [fIsRefOthers] tinyint DEFAULT 0,
    [fIsRefPayt] tinyint DEFAULT 0
)
GO

CREATE TABLE [dbo].[tblVATCalculate] (
    [VATCalId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyID] int,
    [CompanyName] nvarchar(255),
    [StartPeriod] nvarchar(50),
    [EndPeriod] nvarchar(50),
    [SalesVATAmt] decimal(18,4),
    [ECQue] decimal(18,4),
    [TotVatDue] decimal(18,4),
    [ReclaimPur] decimal(18,4),
    [NetVat] decimal(18,4),
    [SalesVal] int,
    [PurchaseVal] int,
    [EcSalesVal] int,
    [EcPurchaseVal] int,
    [DateOfReconsile] datetime
)
GO

CREATE TABLE [dbo].[tblVatMaster] (
    [strVATCode] nvarchar(50),
    [strVATDesc] nvarchar(255),
    [curVATRate1] money,
    [curVATRate2] money,
    [datVATRate2Date] datetime,
    [strVATType] nvarchar(50),
    [strSaleListIndicator] nvarchar(50),
    [strKenyaVAT3Box] nvarchar(50),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50),
    [fIsUsed] tinyint DEFAULT 0,
    [fIsExclude] int DEFAULT 0,
    [ECVATRate] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblVatSumm] (
    [strVATCode] nvarchar(50),
    [sngVATRate] real NOT NULL DEFAULT 0,
    [sngPeriod] real NOT NULL DEFAULT 0,
    [intYearNo] bigint NOT NULL DEFAULT 0,
    [strCustCode] nvarchar(50),
    [curInvSummAmount] money,
    [curVATSummAmount] money,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strVerNo] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblWebConnectionDetail] (
    [strLayoutcode] nvarchar(50),
    [stripaddrpath] nvarchar(255),
    [strhttpuserid] nvarchar(50),
    [strhttppasswd] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblWhMst] (
    [strWhCode] nvarchar(50),
    [strWhDesc] nvarchar(255),
    [strWhAddress1] nvarchar(255),
    [strWhAddress2] nvarchar(255),
    [strWhAddress3] nvarchar(255),
    [strWhAddress4] nvarchar(255),
    [strWhType] nvarchar(50),
    [strWhStage] nvarchar(50),
    [intRecSource] tinyint,
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [strNLDorrevikAcc] nvarchar(50)
)
GO

CREATE TABLE [dbo].[tblWorkOrders] (
    [curWorkOrderNo] money NOT NULL DEFAULT 0,
    [strWorkOrderSub] nvarchar(50),
    [strMoveType] nvarchar(50),
    [curTranHeadNo] money NOT NULL DEFAULT 0,
    [curProductionEntryNo] money,
    [strSORef] nvarchar(50),
    [strWODescription] nvarchar(255),
    [datWODate] datetime NULL,
    [intPeriod] int,
    [intYearNo] bigint,
    [strDorrevikCode] nvarchar(50),
    [curWOQty] money,
    [curProducedQty] money,
    [strWOInstructions] nvarchar(255),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime
)
GO

CREATE TABLE [dbo].[TmpAdjustControl] (
    [Module_Type] nvarchar(50),
    [curCustBalance] money
)
GO

CREATE TABLE [dbo].[tblBankRuleDetails] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BankID] int NOT NULL DEFAULT 0,
    [lngBKNo] int,
    [strBankRuleName] nvarchar(100),
    [strMoney] nvarchar(100),
    [strBankAccount] nvarchar(100),
    [strBankAccunt] nvarchar(100),
    [strTranType] nvarchar(100),
    [strAccount] nvarchar(100),
    [strNLAccount] nvarchar(100),
    [strDescription] nvarchar(max),
    [strDescContain] nvarchar(max),
    [strDescText] nvarchar(max),
    [curAmount] nvarchar(50),
    [CompareAMT] nvarchar(50),
    [strCompareCondition] nvarchar(max),
    [strCustAccount] nvarchar(max),
    [strVatCode] nvarchar(max),
    [strProductCode] nvarchar(max)
)
GO

-- Old names of the stock tables (the SQL in the code still reads them)

CREATE VIEW [dbo].[tblstkSummary] AS SELECT * FROM [dbo].[tblDorrevikSummary]
GO

CREATE VIEW [dbo].[tblstkTranHd] AS SELECT * FROM [dbo].[tblDorrevikTranHd]
GO

CREATE VIEW [dbo].[tblstkTranDetl] AS SELECT *, [strDorrevikCode] AS [strStkCode] FROM [dbo].[tblDorrevikTranDetl]
GO

-- Stored procedures


-- Rows a new company needs

