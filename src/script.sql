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
    [strNLAccCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [AgeingBalance1] money DEFAULT 0,
    [AgeingBalance2] money DEFAULT 0,
    [AgeingBalance3] money DEFAULT 0,
    [AgeingBalance4] money DEFAULT 0,
    [AgeingBalance5] money DEFAULT 0,
    [AgeingBalance6] money DEFAULT 0,
    [AgeingBalance7] money DEFAULT 0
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

CREATE TABLE [dbo].[tblCustBalList] (
    [strCustCode] nvarchar(50),
    [Bala] decimal(18,4)
)
GO

CREATE TABLE [dbo].[tblCustomerMaster] (
    [strCustCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [intSlNo] int NOT NULL PRIMARY KEY,
    [strDocName] nvarchar(255),
    [intDocOrder] int DEFAULT 0,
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
    [intNoOfPages] int DEFAULT 0,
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
    [intNoofCopies] int DEFAULT 0,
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
    [intNoofDigits] bigint DEFAULT 0,
    [intNextDocNo] bigint DEFAULT 0,
    [fIsPromptCreditNoteReturn] int DEFAULT 0,
    [intPaperSize] int DEFAULT 0,
    [strWin2000CustFormName] nvarchar(255),
    [fIsDisallowAmendPrice] tinyint DEFAULT 0,
    [strSMTPServer] nvarchar(50),
    [strReplyAddress] nvarchar(255),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [strEDIFileLocation] nvarchar(255),
    [strHSBCClientAccNo] nvarchar(50),
    [strHSBCClientPassword] nvarchar(50),
    [intRecSource] tinyint DEFAULT 0,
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
    [strUseBarCodeScanner] float DEFAULT 0,
    [EmailSettingType] int DEFAULT 0,
    [WarnPrintMsg] int DEFAULT 0,
    [strEmailMethod] nvarchar(255),
    [fIsShowEmailPreview] int DEFAULT 0,
    [fIsSSL] int DEFAULT 0,
    [fIsTLS] int DEFAULT 0,
    [intPortNo] int DEFAULT 0,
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
    [strGroupCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [fIsFontBold] bigint DEFAULT 0,
    [fIsFontItalic] bigint DEFAULT 0,
    [dblFontColor] bigint,
    [fIsFontUnderLine] bigint DEFAULT 0,
    [fIsFontStrikeThru] bigint DEFAULT 0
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
    [intNoOfPeriods] int DEFAULT 0,
    [strHostCurCode] nvarchar(50),
    [datAsAtDate] datetime,
    [curLastJrnlNo] money DEFAULT 0,
    [intCrntYear] bigint DEFAULT 0,
    [intCrntPeriod] int DEFAULT 0,
    [datLastTranDate] datetime,
    [intNlAnalCode1Size] int DEFAULT 0,
    [intNlAnalCode2Size] int DEFAULT 0,
    [intNlAnalCode3Size] int DEFAULT 0,
    [strNlAnalDesc1] nvarchar(255),
    [strNlAnalDesc2] nvarchar(255),
    [strNlAnalDesc3] nvarchar(255),
    [strRetainProfitAccCode] nvarchar(50),
    [strRcptVatAccCode] nvarchar(50),
    [strPaytVatAccCode] nvarchar(50),
    [strForexFluctAccCode] nvarchar(50),
    [intTranRowCount] int DEFAULT 0,
    [intMaxSubGroups] bigint DEFAULT 0,
    [strFinancialColumn1] nvarchar(50),
    [strFinanCialColumn2] nvarchar(50),
    [strFinancialColumn3] nvarchar(50),
    [strFinancialColumn4] nvarchar(50),
    [strFinancialColumn5] nvarchar(50),
    [strFinancialColumn6] nvarchar(50),
    [strConvMethod] nvarchar(50),
    [intDefaultReportType] int DEFAULT 0,
    [strDefaultPrintFont] nvarchar(50),
    [intFontSize] int DEFAULT 0,
    [strSpareText1] nvarchar(255),
    [strSpareText2] nvarchar(255),
    [strSpareText3] nvarchar(255),
    [curSpareCurField] money DEFAULT 0,
    [lngSpareNumberField] bigint DEFAULT 0,
    [lngNextJournalToExport] bigint DEFAULT 0,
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
    [strGCCharges] decimal(18,4) DEFAULT 0,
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
    [strCustCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [sngNLYearNo] real DEFAULT 0,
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
    [sngCrntPeriod] real DEFAULT 0,
    [sngAgePeriod1] real DEFAULT 0,
    [sngAgePeriod2] real DEFAULT 0,
    [sngAgePeriod3] real DEFAULT 0,
    [sngAgePeriod4] real DEFAULT 0,
    [sngAgePeriod5] real DEFAULT 0,
    [strAgeMethod] nvarchar(50),
    [strDiscType] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strVatRegNo] nvarchar(50),
    [strBranchID] nvarchar(50),
    [strStatementFont] nvarchar(50),
    [intStatFontSize] int DEFAULT 0,
    [intPrePrint] int DEFAULT 0,
    [strGenlMessage] nvarchar(255),
    [strStatementMethod] nvarchar(50),
    [strRemittanceFont] nvarchar(50),
    [intRemitFontSize] int DEFAULT 0,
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
    [curLastSLJrnlNo] money DEFAULT 0,
    [strCustComment1] nvarchar(255),
    [strCustComment2] nvarchar(255),
    [strNLForexFluctCode] nvarchar(50),
    [intTranRowCount] int DEFAULT 0,
    [intDefaultReportType] int DEFAULT 0,
    [intFCConvertMethod] tinyint DEFAULT 0,
    [strBacsFileLocation] nvarchar(255),
    [strBacsFileName] nvarchar(255),
    [intBacsPrintType] int DEFAULT 0,
    [strCompBankAccNo] nvarchar(50),
    [strCompAccName] nvarchar(255),
    [strCompSortCode] nvarchar(50),
    [strBOBSCustNo] nvarchar(50),
    [strBOBSApplNo] nvarchar(50),
    [strApplicationName] nvarchar(255),
    [strDebitAccType] nvarchar(50),
    [strBenefAccType] nvarchar(50),
    [strDefaultPrintFont] nvarchar(50),
    [intFontSize] int DEFAULT 0,
    [strFCAllocExchRateMethod] nvarchar(50),
    [strSpareText1] nvarchar(255),
    [strSpareText2] nvarchar(255),
    [strSpareText3] nvarchar(255),
    [curSpareCurField] money DEFAULT 0,
    [lngSpareNumberField] bigint DEFAULT 0,
    [lngNextJournalToExport] bigint DEFAULT 0,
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
    [curWTRate] money DEFAULT 0,
    [strSMTPPWD] nvarchar(50),
    [FaxServerLocation] nvarchar(255),
    [LastFaxno] float DEFAULT 0,
    [FisSubtotal] float DEFAULT 0,
    [RemittanceEmailType] int NOT NULL DEFAULT 0,
    [isUseOptionalRef] int DEFAULT 0,
    [strAnalysis] nvarchar(50),
    [isWarnBeforePosting] int DEFAULT 0,
    [fIsSSL] int DEFAULT 0,
    [intPortNo] int DEFAULT 0,
    [fIsReprintRemit] int DEFAULT 0,
    [fIsPass] int DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strReplyUserName] nvarchar(255),
    [intOPtionID] tinyint NOT NULL PRIMARY KEY,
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
    [intSlNo] int NOT NULL PRIMARY KEY,
    [strDocName] nvarchar(255),
    [intDocOrder] int DEFAULT 0,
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
    [intNoOfPages] int DEFAULT 0,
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
    [intNoofCopies] int DEFAULT 0,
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
    [intNoofDigits] bigint DEFAULT 0,
    [intNextDocNo] bigint DEFAULT 0,
    [fIsPromptCreditNoteReturn] int DEFAULT 0,
    [intPaperSize] int DEFAULT 0,
    [strWin2000CustFormName] nvarchar(255),
    [fIsDisallowAmendPrice] tinyint DEFAULT 0,
    [strSMTPServer] nvarchar(50),
    [strReplyAddress] nvarchar(255),
    [strSubjectLine] nvarchar(255),
    [strCoverNote] nvarchar(max),
    [intRecSource] tinyint DEFAULT 0,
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
    [strUseBarCodeScanner] float DEFAULT 0,
    [EmailSettingType] int DEFAULT 0,
    [WarnPrintMsg] int DEFAULT 0,
    [strEmailMethod] nvarchar(255),
    [fIsShowEmailPreview] int DEFAULT 0,
    [fIsSSL] int DEFAULT 0,
    [fIsTLS] int DEFAULT 0,
    [intPortNo] int DEFAULT 0,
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
    [intCrntYear] bigint DEFAULT 0,
    [intCrntPeriod] int DEFAULT 0,
    [intSOPModuleCode] int DEFAULT 0,
    [intSLModuleID] int DEFAULT 0,
    [intStModuleID] int DEFAULT 0,
    [strUdField1] nvarchar(50),
    [strUdField2] nvarchar(50),
    [strUdField3] nvarchar(50),
    [strUdField4] nvarchar(50),
    [strUdField5] nvarchar(50),
    [strUdField6] nvarchar(50),
    [intUdFieldSize1] int DEFAULT 0,
    [intUdFieldSize2] int DEFAULT 0,
    [intUdFieldSize3] int DEFAULT 0,
    [intUdFieldSize4] int DEFAULT 0,
    [intUdFieldSize5] int DEFAULT 0,
    [intUdFieldSize6] int DEFAULT 0,
    [strInvConsolMethod] nvarchar(50),
    [strPickListSeq] nvarchar(50),
    [strProdCatForCar] nvarchar(50),
    [strUserID] nvarchar(50),
    [datModifiedOn] datetime,
    [lngNextJournalToExport] bigint DEFAULT 0,
    [strDefaultSearchCol] nvarchar(50),
    [strWin2000CustFormName] nvarchar(255),
    [intSOPStartupPeriod] bigint DEFAULT 0,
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
    [chkDocZero] float DEFAULT 0,
    [FisIncl2Dectotal] float DEFAULT 0,
    [fisShowBal] float DEFAULT 0,
    [intOptionID] tinyint NOT NULL PRIMARY KEY,
    [strWebOrderLytID] nvarchar(50),
    [FisBATType] float DEFAULT 0,
    [TxtBATCode] nvarchar(50),
    [strUdField7] nvarchar(50),
    [strUdField8] nvarchar(50),
    [strUdField9] nvarchar(50),
    [strUdField10] nvarchar(50),
    [strUdField11] nvarchar(50),
    [strUdField12] nvarchar(50),
    [intUdFieldSize7] int DEFAULT 0,
    [intUdFieldSize8] int DEFAULT 0,
    [intUdFieldSize9] int DEFAULT 0,
    [intUdFieldSize10] int DEFAULT 0,
    [intUdFieldSize11] int DEFAULT 0,
    [intUdFieldSize12] int DEFAULT 0,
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
    [intOptionID] tinyint NOT NULL PRIMARY KEY,
    [sngNLYearNo] real DEFAULT 0,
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
    [sngCrntPeriod] real DEFAULT 0,
    [sngAgePeriod1] real DEFAULT 0,
    [sngAgePeriod2] real DEFAULT 0,
    [sngAgePeriod3] real DEFAULT 0,
    [sngAgePeriod4] real DEFAULT 0,
    [sngAgePeriod5] real DEFAULT 0,
    [strAgeMethod] nvarchar(50),
    [strDiscType] nvarchar(50),
    [strCountryCode] nvarchar(50),
    [strVatRegNo] nvarchar(50),
    [strBranchID] nvarchar(50),
    [strStatementFont] nvarchar(50),
    [intStatFontSize] smallint DEFAULT 0,
    [intPrePrint] smallint DEFAULT 0,
    [strGenlMessage] nvarchar(255),
    [strStatementMethod] nvarchar(50),
    [strRemittanceFont] nvarchar(50),
    [intRemitFontSize] smallint DEFAULT 0,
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
    [curLastSLJrnlNo] money DEFAULT 0,
    [strCustComment1] nvarchar(255),
    [strCustComment2] nvarchar(255),
    [strNLForexFluctCode] nvarchar(50),
    [intTranRowCount] smallint DEFAULT 0,
    [intDefaultReportType] smallint DEFAULT 0,
    [intFCConvertMethod] tinyint DEFAULT 0,
    [strDefaultPrintFont] nvarchar(50),
    [intFontSize] smallint DEFAULT 0,
    [strFCAllocExchRateMethod] nvarchar(50),
    [strBacsFileLocation] nvarchar(255),
    [strBacsFileName] nvarchar(255),
    [intBacsPrintType] smallint DEFAULT 0,
    [strCompBankAccNo] nvarchar(50),
    [strCompAccName] nvarchar(255),
    [strCompSortCode] nvarchar(50),
    [strBOBSCustNo] nvarchar(50),
    [strBOBSApplNo] nvarchar(50),
    [strApplicationName] nvarchar(255),
    [strSpareText1] nvarchar(255),
    [strSpareText2] nvarchar(255),
    [strSpareText3] nvarchar(255),
    [curSpareCurField] money DEFAULT 0,
    [lngSpareNumberField] int DEFAULT 0,
    [lngNextJournalToExport] int DEFAULT 0,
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
    [isUseOptionalRef] int DEFAULT 0,
    [strAnalysis] nvarchar(50),
    [isWarnBeforePosting] int DEFAULT 0,
    [fIsPass] tinyint DEFAULT 0,
    [strDocPassword] nvarchar(50),
    [strReplyUserName] nvarchar(255),
    [fIsSSL] tinyint DEFAULT 0,
    [intPortNo] int DEFAULT 0,
    [fIsTLS] tinyint DEFAULT 0,
    [strDebitAccType] nvarchar(50),
    [strBenefAccType] nvarchar(50),
    [fIsRemitAdvice] tinyint DEFAULT 0,
    [RemittanceEmailType] int NOT NULL DEFAULT 0,
    [fIsReprintRemit] tinyint DEFAULT 0,
    [strWin2000ChqFormName] nvarchar(255),
    [strNLWTCode] nvarchar(50),
    [curWTRate] money DEFAULT 0,
    [FaxServerLocation] nvarchar(255),
    [LastFaxno] float DEFAULT 0,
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
    [intCrntYear] bigint DEFAULT 0,
    [intCrntPeriod] int DEFAULT 0,
    [intSOPModuleCode] int DEFAULT 0,
    [intSLModuleID] int DEFAULT 0,
    [intStModuleID] int DEFAULT 0,
    [strUdField1] nvarchar(50),
    [strUdField2] nvarchar(50),
    [strUdField3] nvarchar(50),
    [strUdField4] nvarchar(50),
    [strUdField5] nvarchar(50),
    [strUdField6] nvarchar(50),
    [intUdFieldSize1] int DEFAULT 0,
    [intUdFieldSize2] int DEFAULT 0,
    [intUdFieldSize3] int DEFAULT 0,
    [intUdFieldSize4] int DEFAULT 0,
    [intUdFieldSize5] int DEFAULT 0,
    [intUdFieldSize6] int DEFAULT 0,
    [strInvConsolMethod] nvarchar(50),
    [strPickListSeq] nvarchar(50),
    [strProdCatForCar] nvarchar(50),
    [lngNextJournalToExport] bigint DEFAULT 0,
    [strDefaultSearchCol] nvarchar(50),
    [strWin2000CustFormName] nvarchar(255),
    [intSOPStartupPeriod] bigint DEFAULT 0,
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
    [chkDocZero] float DEFAULT 0,
    [FisIncl2Dectotal] float DEFAULT 0,
    [fisShowBal] float DEFAULT 0,
    [intOptionID] tinyint NOT NULL PRIMARY KEY,
    [strUdField7] nvarchar(50),
    [strUdField8] nvarchar(50),
    [strUdField9] nvarchar(50),
    [strUdField10] nvarchar(50),
    [strUdField11] nvarchar(50),
    [strUdField12] nvarchar(50),
    [intUdFieldSize7] int DEFAULT 0,
    [intUdFieldSize8] int DEFAULT 0,
    [intUdFieldSize9] int DEFAULT 0,
    [intUdFieldSize10] int DEFAULT 0,
    [intUdFieldSize11] int DEFAULT 0,
    [intUdFieldSize12] int DEFAULT 0,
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
    [strDorrevikCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [intNLModuleID] int DEFAULT 0,
    [intSLModuleID] int DEFAULT 0,
    [intPLModuleID] int DEFAULT 0,
    [strCostMethod] nvarchar(50),
    [strReorderWhOrProd] nvarchar(50),
    [strProfitOnWhat] nvarchar(50),
    [strUDRef] nvarchar(50),
    [strUdMoveDesc] nvarchar(255),
    [strUdBatchDesc] nvarchar(255),
    [intDorrevikDescLength] int DEFAULT 0,
    [strUdCostPriceDesc] nvarchar(255),
    [strUdSalePrice1Desc] nvarchar(255),
    [strUdSalePrice2Desc] nvarchar(255),
    [strUdSalePrice3Desc] nvarchar(255),
    [strUdSalePrice4Desc] nvarchar(255),
    [strUdSalePrice5Desc] nvarchar(255),
    [strUdSalePrice6Desc] nvarchar(255),
    [strUdSalePrice7Desc] nvarchar(255),
    [intCrntPeriod] int DEFAULT 0,
    [intCrntYear] bigint DEFAULT 0,
    [strNLPlStockAcc] nvarchar(50),
    [strNLBsStockAcc] nvarchar(50),
    [strNLAnalCode] nvarchar(50),
    [datAsOfDate] datetime,
    [strDefaultWhCode] nvarchar(50),
    [curStartMoveNo] money DEFAULT 0,
    [curMoveNo] money DEFAULT 0,
    [curMasterMoveNo] money DEFAULT 0,
    [intTranRowCount] int DEFAULT 0,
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
    [lngNextJournalToExport] bigint DEFAULT 0,
    [strDefaultSearchCol] nvarchar(50),
    [intDocPrintTo] int DEFAULT 0,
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
    [IntNLWHCostType] int DEFAULT 0,
    [intCurrencyDecPlaces] float DEFAULT 0,
    [intPurchaseRecommendDays] float DEFAULT 0,
    [StrUdField1] nvarchar(50),
    [StrUdField2] nvarchar(50),
    [StrUdField3] nvarchar(50),
    [StrUdField4] nvarchar(50),
    [StrUdField5] nvarchar(50),
    [StrUdField6] nvarchar(50),
    [IntUdFieldSize1] float DEFAULT 0,
    [IntUdFieldSize2] float DEFAULT 0,
    [IntUdFieldSize3] float DEFAULT 0,
    [IntUdFieldSize4] float DEFAULT 0,
    [IntUdFieldSize5] float DEFAULT 0,
    [IntUdFieldSize6] float DEFAULT 0,
    [intOptionID] tinyint NOT NULL PRIMARY KEY,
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
    [strDocType] nvarchar(10),
    [strSecDocType] nvarchar(10),
    [strTranType] nvarchar(10),
    [strCustCode] nvarchar(50),
    [DatTranDate] datetime,
    [sngPeriod] real,
    [intYearNo] int,
    [strDocRef] nvarchar(50),
    [strCurrency] nvarchar(10),
    [curExtRate] money,
    [intCrDay] int,
    [datDueDate] datetime,
    [strProdGroup] nvarchar(50),
    [strNLAcc] nvarchar(50),
    [curNetAmt] money,
    [strVATType] nvarchar(50),
    [curVatAmt] money,
    [curGrossAmt] money,
    [strDesc] nvarchar(255),
    [strLineNarration] nvarchar(255),
    [StrInvType] nvarchar(10),
    [strNLAnal] nvarchar(50),
    [strSecAnal] nvarchar(50),
    [FIsPosted] tinyint DEFAULT 0,
    [strOptionalRef] nvarchar(50),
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
    [strVATCode] nvarchar(50) NOT NULL PRIMARY KEY,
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
    [strWhCode] nvarchar(50) NOT NULL PRIMARY KEY,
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

CREATE PROCEDURE [dbo].[Select_Accdetails]
    @AccNo nvarchar(4000) = NULL,
    @YearNo int = NULL
AS
BEGIN
    SELECT h.[curSLJrnlNo] AS curSlJrnlNo, h.[curTotalTranAmount], h.[curUnAdjustAmount], h.[datTranDate],
        h.[strSecondDocType], h.[strVouchDesc], h.[strVouchRef], h.[strPrimaryDocType], h.[strFolioRef], h.[strFolioDesc],
        h.[fIsDisputed],
        (SELECT SUM(d.[curBasicInvAmount]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetAmt,
        (SELECT SUM(d.[curVATAmount]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetVatAmt,
        (SELECT MAX(d.[fIsVatReconciled]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS fIsVatReconciled,
        h.[curNlJrnlNo], h.[curUnAdjustAmount] AS DueAmt, h.[fIsHidden], h.[fIsReversed]
    FROM [dbo].[tblTranHeader] h
    WHERE h.[strCustCode] = @AccNo AND h.[intYearNo] = @YearNo
    ORDER BY h.[datTranDate], h.[curSLJrnlNo]
END
GO

CREATE PROCEDURE [dbo].[Select_Accdetails_1]
    @AccNo nvarchar(4000) = NULL
AS
BEGIN
    SELECT h.[curSLJrnlNo] AS curSlJrnlNo, h.[curTotalTranAmount], h.[curUnAdjustAmount], h.[datTranDate],
        h.[strSecondDocType], h.[strVouchDesc], h.[strVouchRef], h.[strPrimaryDocType], h.[strFolioRef], h.[strFolioDesc],
        h.[fIsDisputed],
        (SELECT SUM(d.[curBasicInvAmount]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetAmt,
        (SELECT SUM(d.[curVATAmount]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetVatAmt,
        (SELECT MAX(d.[fIsVatReconciled]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS fIsVatReconciled,
        h.[curNlJrnlNo], h.[curUnAdjustAmount] AS DueAmt, h.[fIsHidden], h.[fIsReversed]
    FROM [dbo].[tblTranHeader] h
    WHERE h.[strCustCode] = @AccNo
    ORDER BY h.[datTranDate], h.[curSLJrnlNo]
END
GO

CREATE PROCEDURE [dbo].[Select_Accdetails_Period]
    @AccNo nvarchar(4000) = NULL,
    @YearNo int = NULL,
    @Period int = NULL
AS
BEGIN
    SELECT h.[curSLJrnlNo] AS curSlJrnlNo, h.[curTotalTranAmount], h.[curUnAdjustAmount], h.[datTranDate],
        h.[strSecondDocType], h.[strVouchDesc], h.[strVouchRef], h.[strPrimaryDocType], h.[strFolioRef], h.[strFolioDesc],
        h.[fIsDisputed],
        (SELECT SUM(d.[curBasicInvAmount]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetAmt,
        (SELECT SUM(d.[curVATAmount]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetVatAmt,
        (SELECT MAX(d.[fIsVatReconciled]) FROM [dbo].[tblInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS fIsVatReconciled,
        h.[curNlJrnlNo], h.[curUnAdjustAmount] AS DueAmt, h.[fIsHidden], h.[fIsReversed]
    FROM [dbo].[tblTranHeader] h
    WHERE h.[strCustCode] = @AccNo AND h.[intYearNo] = @YearNo AND h.[sngPeriod] = @Period
    ORDER BY h.[datTranDate], h.[curSLJrnlNo]
END
GO

CREATE PROCEDURE [dbo].[Select_PLAccdetails]
    @AccNo nvarchar(4000) = NULL,
    @YearNo int = NULL
AS
BEGIN
    SELECT h.[curSLJrnlNo] AS curSlJrnlNo, h.[curTotalTranAmount], h.[curUnAdjustAmount], h.[datTranDate],
        h.[strSecondDocType], h.[strVouchDesc], h.[strVouchRef], h.[strPrimaryDocType], h.[strFolioRef], h.[strFolioDesc],
        h.[fIsDisputed],
        (SELECT SUM(d.[curBasicInvAmount]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetAmt,
        (SELECT SUM(d.[curVATAmount]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetVatAmt,
        (SELECT MAX(d.[fIsVatReconciled]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS fIsVatReconciled,
        h.[curNlJrnlNo], h.[curUnAdjustAmount] AS DueAmt, h.[fIsHidden], h.[fIsReversed]
    FROM [dbo].[tblPLTranHeader] h
    WHERE h.[strCustCode] = @AccNo AND h.[intYearNo] = @YearNo
    ORDER BY h.[datTranDate], h.[curSLJrnlNo]
END
GO

CREATE PROCEDURE [dbo].[Select_PLAccdetails_1]
    @AccNo nvarchar(4000) = NULL
AS
BEGIN
    SELECT h.[curSLJrnlNo] AS curSlJrnlNo, h.[curTotalTranAmount], h.[curUnAdjustAmount], h.[datTranDate],
        h.[strSecondDocType], h.[strVouchDesc], h.[strVouchRef], h.[strPrimaryDocType], h.[strFolioRef], h.[strFolioDesc],
        h.[fIsDisputed],
        (SELECT SUM(d.[curBasicInvAmount]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetAmt,
        (SELECT SUM(d.[curVATAmount]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetVatAmt,
        (SELECT MAX(d.[fIsVatReconciled]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS fIsVatReconciled,
        h.[curNlJrnlNo], h.[curUnAdjustAmount] AS DueAmt, h.[fIsHidden], h.[fIsReversed]
    FROM [dbo].[tblPLTranHeader] h
    WHERE h.[strCustCode] = @AccNo
    ORDER BY h.[datTranDate], h.[curSLJrnlNo]
END
GO

CREATE PROCEDURE [dbo].[Select_PLAccdetails_Period]
    @AccNo nvarchar(4000) = NULL,
    @YearNo int = NULL,
    @Period int = NULL
AS
BEGIN
    SELECT h.[curSLJrnlNo] AS curSlJrnlNo, h.[curTotalTranAmount], h.[curUnAdjustAmount], h.[datTranDate],
        h.[strSecondDocType], h.[strVouchDesc], h.[strVouchRef], h.[strPrimaryDocType], h.[strFolioRef], h.[strFolioDesc],
        h.[fIsDisputed],
        (SELECT SUM(d.[curBasicInvAmount]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetAmt,
        (SELECT SUM(d.[curVATAmount]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS NetVatAmt,
        (SELECT MAX(d.[fIsVatReconciled]) FROM [dbo].[tblPLInvoiceDetail] d WHERE d.[curSLJrnlNo] = h.[curSLJrnlNo]) AS fIsVatReconciled,
        h.[curNlJrnlNo], h.[curUnAdjustAmount] AS DueAmt, h.[fIsHidden], h.[fIsReversed]
    FROM [dbo].[tblPLTranHeader] h
    WHERE h.[strCustCode] = @AccNo AND h.[intYearNo] = @YearNo AND h.[sngPeriod] = @Period
    ORDER BY h.[datTranDate], h.[curSLJrnlNo]
END
GO

CREATE PROCEDURE [dbo].[sp_AddPeriodMapping]
    @datFrom datetime = NULL,
    @datTo datetime = NULL,
    @intPeriod int = NULL,
    @intYearNo int = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo])
    VALUES (@datFrom, @datTo, @intPeriod, @intYearNo)
END
GO

CREATE PROCEDURE [dbo].[sp_TranDetails]
    @SLJrnlNo decimal(19,4) = NULL,
    @NlJrnlNo decimal(19,4) = NULL,
    @CustCode nvarchar(4000) = NULL,
    @TranDate datetime = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @VouchRef nvarchar(4000) = NULL,
    @VouchDesc nvarchar(4000) = NULL,
    @InvDocRef nvarchar(4000) = NULL,
    @ExpEntryNo nvarchar(4000) = NULL,
    @DestCountry nvarchar(4000) = NULL,
    @PaytDays int = NULL,
    @DueDate datetime = NULL,
    @SettleDiscAmount decimal(19,4) = NULL,
    @BasicPaytAmount decimal(19,4) = NULL,
    @TotalTranAmount decimal(19,4) = NULL,
    @AllocAmount decimal(19,4) = NULL,
    @UnAdjustAmount decimal(19,4) = NULL,
    @PeriodCleared int = NULL,
    @YearNoCleared int = NULL,
    @DateCleared datetime = NULL,
    @OutStandAtStartOfPrd decimal(19,4) = NULL,
    @PrimaryDocType nvarchar(4000) = NULL,
    @SecondDocType nvarchar(4000) = NULL,
    @TranType nvarchar(4000) = NULL,
    @NLBankAccCode nvarchar(4000) = NULL,
    @FolioRef nvarchar(4000) = NULL,
    @FolioDesc nvarchar(4000) = NULL,
    @FCSettleDiscAmount decimal(19,4) = NULL,
    @FCBasicPaytAmount decimal(19,4) = NULL,
    @FCTotalTranAmount decimal(19,4) = NULL,
    @FCAllocAmount decimal(19,4) = NULL,
    @FCUnAdjustAmount decimal(19,4) = NULL,
    @FCOutStandAtStartOfPrd decimal(19,4) = NULL,
    @CurrencyCode nvarchar(4000) = NULL,
    @ExchangeRate decimal(19,4) = NULL,
    @ConvMethod nvarchar(4000) = NULL,
    @SpareField decimal(19,4) = NULL,
    @SpareText nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FlsBankReconciled int = NULL,
    @FlsDeleted int = NULL,
    @FlsDisputed int = NULL,
    @FlsExported int = NULL,
    @FlsForex int = NULL,
    @FlsHidden int = NULL,
    @FlsPostedToNL int = NULL,
    @FlsPrintAd int = NULL,
    @FlsReversed int = NULL,
    @FlsSpareField int = NULL,
    @Notes nvarchar(4000) = NULL,
    @AllocAmountPY decimal(19,4) = NULL,
    @SelectedForPayment decimal(19,4) = NULL,
    @AmountForPayment decimal(19,4) = NULL,
    @AmendedPayment decimal(19,4) = NULL,
    @AmendedDisc decimal(19,4) = NULL,
    @ChequeNo nvarchar(4000) = NULL,
    @ExtraRef nvarchar(4000) = NULL
AS
BEGIN
    -- Saving an edited document sends its own numbers (and reference) again: its entry is replaced.
    IF EXISTS (SELECT 1 FROM [dbo].[tblTranHeader] WHERE [curSLJrnlNo] = @SLJrnlNo AND ISNULL([strVouchRef], '') = ISNULL(@VouchRef, ''))
        UPDATE [dbo].[tblTranHeader] SET
            [curNlJrnlNo] = @NlJrnlNo,
            [strCustCode] = @CustCode,
            [datTranDate] = @TranDate,
            [sngPeriod] = @Period,
            [intYearNo] = @YearNo,
            [strVouchRef] = @VouchRef,
            [strVouchDesc] = @VouchDesc,
            [strInvDocRef] = @InvDocRef,
            [strExpEntryNo] = @ExpEntryNo,
            [strDestCountry] = @DestCountry,
            [intPaytDays] = @PaytDays,
            [datDueDate] = @DueDate,
            [curSettleDiscAmount] = @SettleDiscAmount,
            [curBasicPaytAmount] = @BasicPaytAmount,
            [curTotalTranAmount] = @TotalTranAmount,
            [curAllocAmount] = @AllocAmount,
            [curUnAdjustAmount] = @UnAdjustAmount,
            [sngPeriodCleared] = @PeriodCleared,
            [intYearNoCleared] = @YearNoCleared,
            [datDateCleared] = @DateCleared,
            [curOutStandAtStartOfPrd] = @OutStandAtStartOfPrd,
            [strPrimaryDocType] = @PrimaryDocType,
            [strSecondDocType] = @SecondDocType,
            [strTranType] = @TranType,
            [strNLBankAccCode] = @NLBankAccCode,
            [strFolioRef] = @FolioRef,
            [strFolioDesc] = @FolioDesc,
            [curFCSettleDiscAmount] = @FCSettleDiscAmount,
            [curFCBasicPaytAmount] = @FCBasicPaytAmount,
            [curFCTotalTranAmount] = @FCTotalTranAmount,
            [curFCAllocAmount] = @FCAllocAmount,
            [curFCUnAdjustAmount] = @FCUnAdjustAmount,
            [curFCOutStandAtStartOfPrd] = @FCOutStandAtStartOfPrd,
            [strCurrencyCode] = @CurrencyCode,
            [curExchangeRate] = @ExchangeRate,
            [strConvMethod] = @ConvMethod,
            [curSpareField] = @SpareField,
            [strSpareText] = @SpareText,
            [intRecSource] = @RecSource,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [strVerNo] = @VerNo,
            [fIsBankReconciled] = @FlsBankReconciled,
            [fIsDeleted] = @FlsDeleted,
            [fIsDisputed] = @FlsDisputed,
            [fIsExported] = @FlsExported,
            [fIsForex] = @FlsForex,
            [fIsHidden] = @FlsHidden,
            [fIsPostedToNL] = @FlsPostedToNL,
            [fIsPrintAd] = @FlsPrintAd,
            [fIsReversed] = @FlsReversed,
            [fIsSpareField] = @FlsSpareField,
            [strNotes] = @Notes,
            [strOptionalRef] = @ExtraRef
        WHERE [curSLJrnlNo] = @SLJrnlNo AND ISNULL([strVouchRef], '') = ISNULL(@VouchRef, '')
    ELSE
        INSERT INTO [dbo].[tblTranHeader] ([curSLJrnlNo], [curNlJrnlNo], [strCustCode], [datTranDate], [sngPeriod], [intYearNo], [strVouchRef], [strVouchDesc], [strInvDocRef], [strExpEntryNo], [strDestCountry], [intPaytDays], [datDueDate], [curSettleDiscAmount], [curBasicPaytAmount], [curTotalTranAmount], [curAllocAmount], [curUnAdjustAmount], [sngPeriodCleared], [intYearNoCleared], [datDateCleared], [curOutStandAtStartOfPrd], [strPrimaryDocType], [strSecondDocType], [strTranType], [strNLBankAccCode], [strFolioRef], [strFolioDesc], [curFCSettleDiscAmount], [curFCBasicPaytAmount], [curFCTotalTranAmount], [curFCAllocAmount], [curFCUnAdjustAmount], [curFCOutStandAtStartOfPrd], [strCurrencyCode], [curExchangeRate], [strConvMethod], [curSpareField], [strSpareText], [intRecSource], [strUserID], [datModifiedOn], [strVerNo], [fIsBankReconciled], [fIsDeleted], [fIsDisputed], [fIsExported], [fIsForex], [fIsHidden], [fIsPostedToNL], [fIsPrintAd], [fIsReversed], [fIsSpareField], [strNotes], [strOptionalRef])
        VALUES (@SLJrnlNo, @NlJrnlNo, @CustCode, @TranDate, @Period, @YearNo, @VouchRef, @VouchDesc, @InvDocRef, @ExpEntryNo, @DestCountry, @PaytDays, @DueDate, @SettleDiscAmount, @BasicPaytAmount, @TotalTranAmount, @AllocAmount, @UnAdjustAmount, @PeriodCleared, @YearNoCleared, @DateCleared, @OutStandAtStartOfPrd, @PrimaryDocType, @SecondDocType, @TranType, @NLBankAccCode, @FolioRef, @FolioDesc, @FCSettleDiscAmount, @FCBasicPaytAmount, @FCTotalTranAmount, @FCAllocAmount, @FCUnAdjustAmount, @FCOutStandAtStartOfPrd, @CurrencyCode, @ExchangeRate, @ConvMethod, @SpareField, @SpareText, @RecSource, @UserID, @ModifiedOn, @VerNo, @FlsBankReconciled, @FlsDeleted, @FlsDisputed, @FlsExported, @FlsForex, @FlsHidden, @FlsPostedToNL, @FlsPrintAd, @FlsReversed, @FlsSpareField, @Notes, @ExtraRef)
END
GO

CREATE PROCEDURE [dbo].[spPLTranDetails]
    @SLJrnlNo decimal(19,4) = NULL,
    @NlJrnlNo decimal(19,4) = NULL,
    @CustCode nvarchar(4000) = NULL,
    @TranDate datetime = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @VouchRef nvarchar(4000) = NULL,
    @VouchDesc nvarchar(4000) = NULL,
    @InvDocRef nvarchar(4000) = NULL,
    @PaytDays int = NULL,
    @DueDate datetime = NULL,
    @SettleDiscAmount decimal(19,4) = NULL,
    @BasicPaytAmount decimal(19,4) = NULL,
    @TotalTranAmount decimal(19,4) = NULL,
    @AllocAmount decimal(19,4) = NULL,
    @UnAdjustAmount decimal(19,4) = NULL,
    @PeriodCleared int = NULL,
    @YearNoCleared int = NULL,
    @DateCleared datetime = NULL,
    @OutStandAtStartOfPrd decimal(19,4) = NULL,
    @PrimaryDocType nvarchar(4000) = NULL,
    @SecondDocType nvarchar(4000) = NULL,
    @TranType nvarchar(4000) = NULL,
    @NLBankAccCode nvarchar(4000) = NULL,
    @FolioRef nvarchar(4000) = NULL,
    @FolioDesc nvarchar(4000) = NULL,
    @FCSettleDiscAmount decimal(19,4) = NULL,
    @FCBasicPaytAmount decimal(19,4) = NULL,
    @FCTotalTranAmount decimal(19,4) = NULL,
    @FCAllocAmount decimal(19,4) = NULL,
    @FCUnAdjustAmount decimal(19,4) = NULL,
    @FCOutStandAtStartOfPrd decimal(19,4) = NULL,
    @CurrencyCode nvarchar(4000) = NULL,
    @ExchangeRate decimal(19,4) = NULL,
    @ConvMethod nvarchar(4000) = NULL,
    @SpareField decimal(19,4) = NULL,
    @SpareText nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FlsBankReconciled int = NULL,
    @FlsDeleted int = NULL,
    @FlsDisputed int = NULL,
    @FlsExported int = NULL,
    @FlsForex int = NULL,
    @FlsHidden int = NULL,
    @FlsPostedToNL int = NULL,
    @FlsPrintAd int = NULL,
    @FlsReversed int = NULL,
    @FlsSpareField int = NULL,
    @Notes nvarchar(4000) = NULL,
    @AllocAmountPY decimal(19,4) = NULL,
    @SelectedForPayment decimal(19,4) = NULL,
    @AmountForPayment decimal(19,4) = NULL,
    @AmendedPayment decimal(19,4) = NULL,
    @AmendedDisc decimal(19,4) = NULL,
    @ChequeNo nvarchar(4000) = NULL,
    @FlsSelected int = NULL,
    @ExtraRef nvarchar(4000) = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblPLTranHeader] ([curSLJrnlNo], [curNlJrnlNo], [strCustCode], [datTranDate], [sngPeriod], [intYearNo], [strVouchRef], [strVouchDesc], [strInvDocRef], [intPaytDays], [datDueDate], [curSettleDiscAmount], [curBasicPaytAmount], [curTotalTranAmount], [curAllocAmount], [curUnAdjustAmount], [sngPeriodCleared], [intYearNoCleared], [datDateCleared], [curOutStandAtStartOfPrd], [strPrimaryDocType], [strSecondDocType], [strTranType], [strNLBankAccCode], [strFolioRef], [strFolioDesc], [curFCSettleDiscAmount], [curFCBasicPaytAmount], [curFCTotalTranAmount], [curFCAllocAmount], [curFCUnAdjustAmount], [curFCOutStandAtStartOfPrd], [strCurrencyCode], [curExchangeRate], [strConvMethod], [curSpareField], [strSpareText], [intRecSource], [strUserID], [datModifiedOn], [strVerNo], [fIsBankReconciled], [fIsDeleted], [fIsDisputed], [fIsExported], [fIsForex], [fIsHidden], [fIsPostedToNL], [fIsPrintAd], [fIsReversed], [fIsSpareField], [strNotes], [curAllocAmountPY], [curSelectedForPayment], [curAmountForPayment], [curAmendedPayment], [curAmendedDisc], [lngChequeNo], [fIsSelected], [strOptionalRef])
    VALUES (@SLJrnlNo, @NlJrnlNo, @CustCode, @TranDate, @Period, @YearNo, @VouchRef, @VouchDesc, @InvDocRef, @PaytDays, @DueDate, @SettleDiscAmount, @BasicPaytAmount, @TotalTranAmount, @AllocAmount, @UnAdjustAmount, @PeriodCleared, @YearNoCleared, @DateCleared, @OutStandAtStartOfPrd, @PrimaryDocType, @SecondDocType, @TranType, @NLBankAccCode, @FolioRef, @FolioDesc, @FCSettleDiscAmount, @FCBasicPaytAmount, @FCTotalTranAmount, @FCAllocAmount, @FCUnAdjustAmount, @FCOutStandAtStartOfPrd, @CurrencyCode, @ExchangeRate, @ConvMethod, @SpareField, @SpareText, @RecSource, @UserID, @ModifiedOn, @VerNo, @FlsBankReconciled, @FlsDeleted, @FlsDisputed, @FlsExported, @FlsForex, @FlsHidden, @FlsPostedToNL, @FlsPrintAd, @FlsReversed, @FlsSpareField, @Notes, @AllocAmountPY, @SelectedForPayment, @AmountForPayment, @AmendedPayment, @AmendedDisc, @ChequeNo, @FlsSelected, @ExtraRef)
END
GO

CREATE PROCEDURE [dbo].[spPaymentTranHeader]
    @SLJrnlNo decimal(19,4) = NULL,
    @NlJrnlNo decimal(19,4) = NULL,
    @CustCode nvarchar(4000) = NULL,
    @TranDate datetime = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @VouchRef nvarchar(4000) = NULL,
    @VouchDesc nvarchar(4000) = NULL,
    @InvDocRef nvarchar(4000) = NULL,
    @ExpEntryNo nvarchar(4000) = NULL,
    @DestCountry nvarchar(4000) = NULL,
    @PaytDays int = NULL,
    @DueDate datetime = NULL,
    @SettleDiscAmount decimal(19,4) = NULL,
    @BasicPaytAmount decimal(19,4) = NULL,
    @TotalTranAmount decimal(19,4) = NULL,
    @AllocAmount decimal(19,4) = NULL,
    @UnAdjustAmount decimal(19,4) = NULL,
    @PeriodCleared int = NULL,
    @YearNoCleared int = NULL,
    @DateCleared datetime = NULL,
    @OutStandAtStartOfPrd decimal(19,4) = NULL,
    @PrimaryDocType nvarchar(4000) = NULL,
    @SecondDocType nvarchar(4000) = NULL,
    @TranType nvarchar(4000) = NULL,
    @NLBankAccCode nvarchar(4000) = NULL,
    @FolioRef nvarchar(4000) = NULL,
    @FolioDesc nvarchar(4000) = NULL,
    @FCSettleDiscAmount decimal(19,4) = NULL,
    @FCBasicPaytAmount decimal(19,4) = NULL,
    @FCTotalTranAmount decimal(19,4) = NULL,
    @FCAllocAmount decimal(19,4) = NULL,
    @FCUnAdjustAmount decimal(19,4) = NULL,
    @FCOutStandAtStartOfPrd decimal(19,4) = NULL,
    @CurrencyCode nvarchar(4000) = NULL,
    @ExchangeRate decimal(19,4) = NULL,
    @ConvMethod nvarchar(4000) = NULL,
    @SpareField decimal(19,4) = NULL,
    @SpareText nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FlsBankReconciled int = NULL,
    @FlsDeleted int = NULL,
    @FlsDisputed int = NULL,
    @FlsExported int = NULL,
    @FlsForex int = NULL,
    @FlsHidden int = NULL,
    @FlsPostedToNL int = NULL,
    @FlsPrintAd int = NULL,
    @FlsReversed int = NULL,
    @FlsSpareField int = NULL,
    @Notes nvarchar(4000) = NULL,
    @AllocAmountPY decimal(19,4) = NULL,
    @SelectedForPayment decimal(19,4) = NULL,
    @AmountForPayment decimal(19,4) = NULL,
    @AmendedPayment decimal(19,4) = NULL,
    @AmendedDisc decimal(19,4) = NULL,
    @ChequeNo nvarchar(4000) = NULL,
    @ExtraRef nvarchar(4000) = NULL,
    @FlsSelected int = NULL,
    @ModuleType nvarchar(4000) = NULL
AS
BEGIN
    IF @ModuleType = 'PL'
        INSERT INTO [dbo].[tblPLTranHeader] ([curSLJrnlNo], [curNlJrnlNo], [strCustCode], [datTranDate], [sngPeriod], [intYearNo], [strVouchRef], [strVouchDesc], [strInvDocRef], [intPaytDays], [datDueDate], [curSettleDiscAmount], [curBasicPaytAmount], [curTotalTranAmount], [curAllocAmount], [curUnAdjustAmount], [sngPeriodCleared], [intYearNoCleared], [datDateCleared], [curOutStandAtStartOfPrd], [strPrimaryDocType], [strSecondDocType], [strTranType], [strNLBankAccCode], [strFolioRef], [strFolioDesc], [curFCSettleDiscAmount], [curFCBasicPaytAmount], [curFCTotalTranAmount], [curFCAllocAmount], [curFCUnAdjustAmount], [curFCOutStandAtStartOfPrd], [strCurrencyCode], [curExchangeRate], [strConvMethod], [curSpareField], [strSpareText], [intRecSource], [strUserID], [datModifiedOn], [strVerNo], [fIsBankReconciled], [fIsDeleted], [fIsDisputed], [fIsExported], [fIsForex], [fIsHidden], [fIsPostedToNL], [fIsPrintAd], [fIsReversed], [fIsSpareField], [strNotes], [curAllocAmountPY], [curSelectedForPayment], [curAmountForPayment], [curAmendedPayment], [curAmendedDisc], [lngChequeNo], [strOptionalRef], [fIsSelected])
        VALUES (@SLJrnlNo, @NlJrnlNo, @CustCode, @TranDate, @Period, @YearNo, @VouchRef, @VouchDesc, @InvDocRef, @PaytDays, @DueDate, @SettleDiscAmount, @BasicPaytAmount, @TotalTranAmount, @AllocAmount, @UnAdjustAmount, @PeriodCleared, @YearNoCleared, @DateCleared, @OutStandAtStartOfPrd, @PrimaryDocType, @SecondDocType, @TranType, @NLBankAccCode, @FolioRef, @FolioDesc, @FCSettleDiscAmount, @FCBasicPaytAmount, @FCTotalTranAmount, @FCAllocAmount, @FCUnAdjustAmount, @FCOutStandAtStartOfPrd, @CurrencyCode, @ExchangeRate, @ConvMethod, @SpareField, @SpareText, @RecSource, @UserID, @ModifiedOn, @VerNo, @FlsBankReconciled, @FlsDeleted, @FlsDisputed, @FlsExported, @FlsForex, @FlsHidden, @FlsPostedToNL, @FlsPrintAd, @FlsReversed, @FlsSpareField, @Notes, @AllocAmountPY, @SelectedForPayment, @AmountForPayment, @AmendedPayment, @AmendedDisc, @ChequeNo, @ExtraRef, @FlsSelected)
    ELSE
        INSERT INTO [dbo].[tblTranHeader] ([curSLJrnlNo], [curNlJrnlNo], [strCustCode], [datTranDate], [sngPeriod], [intYearNo], [strVouchRef], [strVouchDesc], [strInvDocRef], [strExpEntryNo], [strDestCountry], [intPaytDays], [datDueDate], [curSettleDiscAmount], [curBasicPaytAmount], [curTotalTranAmount], [curAllocAmount], [curUnAdjustAmount], [sngPeriodCleared], [intYearNoCleared], [datDateCleared], [curOutStandAtStartOfPrd], [strPrimaryDocType], [strSecondDocType], [strTranType], [strNLBankAccCode], [strFolioRef], [strFolioDesc], [curFCSettleDiscAmount], [curFCBasicPaytAmount], [curFCTotalTranAmount], [curFCAllocAmount], [curFCUnAdjustAmount], [curFCOutStandAtStartOfPrd], [strCurrencyCode], [curExchangeRate], [strConvMethod], [curSpareField], [strSpareText], [intRecSource], [strUserID], [datModifiedOn], [strVerNo], [fIsBankReconciled], [fIsDeleted], [fIsDisputed], [fIsExported], [fIsForex], [fIsHidden], [fIsPostedToNL], [fIsPrintAd], [fIsReversed], [fIsSpareField], [strNotes], [strOptionalRef])
        VALUES (@SLJrnlNo, @NlJrnlNo, @CustCode, @TranDate, @Period, @YearNo, @VouchRef, @VouchDesc, @InvDocRef, @ExpEntryNo, @DestCountry, @PaytDays, @DueDate, @SettleDiscAmount, @BasicPaytAmount, @TotalTranAmount, @AllocAmount, @UnAdjustAmount, @PeriodCleared, @YearNoCleared, @DateCleared, @OutStandAtStartOfPrd, @PrimaryDocType, @SecondDocType, @TranType, @NLBankAccCode, @FolioRef, @FolioDesc, @FCSettleDiscAmount, @FCBasicPaytAmount, @FCTotalTranAmount, @FCAllocAmount, @FCUnAdjustAmount, @FCOutStandAtStartOfPrd, @CurrencyCode, @ExchangeRate, @ConvMethod, @SpareField, @SpareText, @RecSource, @UserID, @ModifiedOn, @VerNo, @FlsBankReconciled, @FlsDeleted, @FlsDisputed, @FlsExported, @FlsForex, @FlsHidden, @FlsPostedToNL, @FlsPrintAd, @FlsReversed, @FlsSpareField, @Notes, @ExtraRef)
END
GO

CREATE PROCEDURE [dbo].[sp_updateFinanSummTable]
    @strCode1 nvarchar(4000) = NULL,
    @strCode2 nvarchar(4000) = NULL,
    @strCode3 nvarchar(4000) = NULL,
    @strCode4 nvarchar(4000) = NULL,
    @strDesc1 nvarchar(4000) = NULL,
    @strDesc2 nvarchar(4000) = NULL,
    @strDesc3 nvarchar(4000) = NULL,
    @strDesc4 nvarchar(4000) = NULL,
    @curCol1Value decimal(19,4) = NULL,
    @curCol2Value decimal(19,4) = NULL,
    @curCol3Value decimal(19,4) = NULL,
    @curCol4Value decimal(19,4) = NULL,
    @curCol5Value decimal(19,4) = NULL,
    @curCol6Value decimal(19,4) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblFinanceSummary] WHERE ISNULL([strCode1], '') = ISNULL(@strCode1, '') AND ISNULL([strCode2], '') = ISNULL(@strCode2, '')
        AND ISNULL([strCode3], '') = ISNULL(@strCode3, '') AND ISNULL([strCode4], '') = ISNULL(@strCode4, ''))
        UPDATE [dbo].[tblFinanceSummary] SET
            [curCol1] = ISNULL([curCol1], 0) + ISNULL(@curCol1Value, 0), [curCol2] = ISNULL([curCol2], 0) + ISNULL(@curCol2Value, 0),
            [curCol3] = ISNULL([curCol3], 0) + ISNULL(@curCol3Value, 0), [curCol4] = ISNULL([curCol4], 0) + ISNULL(@curCol4Value, 0),
            [curCol5] = ISNULL([curCol5], 0) + ISNULL(@curCol5Value, 0), [curCol6] = ISNULL([curCol6], 0) + ISNULL(@curCol6Value, 0),
            [datModifiedOn] = GETDATE()
        WHERE ISNULL([strCode1], '') = ISNULL(@strCode1, '') AND ISNULL([strCode2], '') = ISNULL(@strCode2, '')
            AND ISNULL([strCode3], '') = ISNULL(@strCode3, '') AND ISNULL([strCode4], '') = ISNULL(@strCode4, '')
    ELSE
    INSERT INTO [dbo].[tblFinanceSummary] ([strCode1], [strDesc1], [strCode2], [strDesc2], [strCode3], [strDesc3], [strCode4], [strDesc4],
        [curCol1], [curCol2], [curCol3], [curCol4], [curCol5], [curCol6], [datModifiedOn])
    VALUES (@strCode1, @strDesc1, @strCode2, @strDesc2, @strCode3, @strDesc3, @strCode4, @strDesc4,
        @curCol1Value, @curCol2Value, @curCol3Value, @curCol4Value, @curCol5Value, @curCol6Value, GETDATE())
END
GO

CREATE PROCEDURE [dbo].[spAddAccountDetails]
    @NLAccCode nvarchar(4000) = NULL,
    @YearNo int = NULL,
    @YTDDr decimal(19,4) = NULL,
    @YTDCr decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblAccountSummary] WHERE [strNlAccCode] = @NLAccCode AND [intYearNo] = @YearNo)
        UPDATE [dbo].[tblAccountSummary] SET
            [curYTDDr] = ISNULL([curYTDDr], 0) + ISNULL(@YTDDr, 0),
            [curYTDCr] = ISNULL([curYTDCr], 0) + ISNULL(@YTDCr, 0),
            [strUSerId] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNO] = @VerNo
        WHERE [strNlAccCode] = @NLAccCode AND [intYearNo] = @YearNo
    ELSE
        INSERT INTO [dbo].[tblAccountSummary] ([strNlAccCode], [intYearNo], [curYTDDr], [curYTDCr], [strUSerId], [datModifiedOn], [strVerNO])
        VALUES (@NLAccCode, @YearNo, ISNULL(@YTDDr, 0), ISNULL(@YTDCr, 0), @UserID, @ModifiedOn, @VerNo)
END
GO

CREATE PROCEDURE [dbo].[spAddBankIntegration]
    @SLjrnlNo decimal(19,4) = NULL,
    @NlJrnlNo decimal(19,4) = NULL,
    @strSopDocNo nvarchar(4000) = NULL,
    @strNlAccCode nvarchar(4000) = NULL,
    @Narration nvarchar(4000) = NULL,
    @TranDate datetime = NULL,
    @TRanPeriod int = NULL,
    @TranYear int = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @strPrimaryDocType nvarchar(4000) = NULL,
    @strSecondDocType nvarchar(4000) = NULL,
    @TranType nvarchar(4000) = NULL,
    @CurDebit decimal(19,4) = NULL,
    @CurCredit decimal(19,4) = NULL,
    @FCDebit decimal(19,4) = NULL,
    @FCCredit decimal(19,4) = NULL,
    @CurrencyCode nvarchar(4000) = NULL,
    @ExchangeRate decimal(19,4) = NULL,
    @PostingCount int = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsForex int = NULL,
    @FIsPaymentEntry int = NULL,
    @FIsCashInvoiceEntry int = NULL,
    @FIsBankEntry int = NULL,
    @strBankNarration nvarchar(4000) = NULL,
    @curActualCr decimal(19,4) = NULL,
    @curActualDr decimal(19,4) = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblBankIntegration] ([curSLJrnlNo], [curNlJrnlNo], [strSopDocNo], [strNlAccCode], [strNarration], [datTranDate], [intTranPeriod], [intTranYear], [ModuleType], [strPrimaryDocType], [strSecondDocType], [strTranType], [curDr], [curCr], [curFCDr], [curFCCr], [strCurrencyCode], [curExchangeRate], [PostingCount], [strUserID], [datModifiedOn], [strVerNo], [fIsFCAccount], [fIsPaymentEntry], [fIsCashInvoiceEntry], [fIsBankEntry], [strBankNarration], [curActualCr], [curActualDr])
    VALUES (@SLjrnlNo, @NlJrnlNo, @strSopDocNo, @strNlAccCode, @Narration, @TranDate, @TRanPeriod, @TranYear, @ModuleType, @strPrimaryDocType, @strSecondDocType, @TranType, @CurDebit, @CurCredit, @FCDebit, @FCCredit, @CurrencyCode, @ExchangeRate, @PostingCount, @UserId, @ModifiedOn, @VerNo, @FIsForex, @FIsPaymentEntry, @FIsCashInvoiceEntry, @FIsBankEntry, @strBankNarration, @curActualCr, @curActualDr)
END
GO

CREATE PROCEDURE [dbo].[spAddNLTranDetails]
    @NlJrnlNo decimal(19,4) = NULL,
    @NlSubJrnlNo decimal(19,4) = NULL,
    @NlAccCode nvarchar(4000) = NULL,
    @AnalCode nvarchar(4000) = NULL,
    @Anal1Code nvarchar(4000) = NULL,
    @Anal2Code nvarchar(4000) = NULL,
    @Anal3Code nvarchar(4000) = NULL,
    @CurDebit decimal(19,4) = NULL,
    @CurCredit decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @VatCode nvarchar(4000) = NULL,
    @Narration nvarchar(4000) = NULL,
    @SLNarration nvarchar(4000) = NULL,
    @Folio nvarchar(4000) = NULL,
    @ClearDate datetime = NULL,
    @FCClearDate datetime = NULL,
    @VatAmount decimal(19,4) = NULL,
    @FCDebit decimal(19,4) = NULL,
    @FCCredit decimal(19,4) = NULL,
    @FCVatAmount decimal(19,4) = NULL,
    @ExchangeRate decimal(19,4) = NULL,
    @CurrencyCode nvarchar(4000) = NULL,
    @FIsCleared int = NULL,
    @FIsDeleted int = NULL,
    @FIsExported int = NULL,
    @SpareField decimal(19,4) = NULL,
    @SpareText nvarchar(4000) = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsFcCleared int = NULL,
    @FIsForex int = NULL,
    @FIsHeaderAccount int = NULL,
    @FIsReversed int = NULL,
    @FIsVatReconciled int = NULL,
    @FIsSpareField int = NULL,
    @FIsFromJournal int = NULL,
    @FisUpdateJrnl int = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblNlTran] ([curNlJrnlNo], [lngJrnlSlNo], [strNlAccCode], [strAnalCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [curDr], [curCr], [curAmount], [strVATCode], [strNarration], [strSLNarration], [strFolioNo], [datClearDate], [datFCClearDate], [curVatAmount], [curFCDr], [curFCCr], [curFCVatAmount], [curExchangeRate], [strCurrencyCode], [fIsCleared], [fIsDeleted], [fIsExported], [curSpareField], [strSpareText], [strUserId], [datModifiedOn], [strVerNo], [fIsFCCleared], [fIsForex], [fIsHeaderAccount], [fIsReversed], [fIsVatReconciled], [fIsSpareField])
    VALUES (@NlJrnlNo, @NlSubJrnlNo, @NlAccCode, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @CurDebit, @CurCredit, @Amount, @VatCode, @Narration, @SLNarration, @Folio, @ClearDate, @FCClearDate, @VatAmount, @FCDebit, @FCCredit, @FCVatAmount, @ExchangeRate, @CurrencyCode, @FIsCleared, @FIsDeleted, @FIsExported, @SpareField, @SpareText, @UserId, @ModifiedOn, @VerNo, @FIsFcCleared, @FIsForex, @FIsHeaderAccount, @FIsReversed, @FIsVatReconciled, @FIsSpareField)
END
GO

CREATE PROCEDURE [dbo].[spAddBankNLTranDetails]
    @NlJrnlNo decimal(19,4) = NULL,
    @NlSubJrnlNo decimal(19,4) = NULL,
    @NlAccCode nvarchar(4000) = NULL,
    @AnalCode nvarchar(4000) = NULL,
    @Anal1Code nvarchar(4000) = NULL,
    @Anal2Code nvarchar(4000) = NULL,
    @Anal3Code nvarchar(4000) = NULL,
    @CurDebit decimal(19,4) = NULL,
    @CurCredit decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @VatCode nvarchar(4000) = NULL,
    @Narration nvarchar(4000) = NULL,
    @SLNarration nvarchar(4000) = NULL,
    @Folio nvarchar(4000) = NULL,
    @ClearDate datetime = NULL,
    @FCClearDate datetime = NULL,
    @VatAmount decimal(19,4) = NULL,
    @FCDebit decimal(19,4) = NULL,
    @FCCredit decimal(19,4) = NULL,
    @FCVatAmount decimal(19,4) = NULL,
    @ExchangeRate decimal(19,4) = NULL,
    @CurrencyCode nvarchar(4000) = NULL,
    @FIsCleared int = NULL,
    @FIsDeleted int = NULL,
    @FIsExported int = NULL,
    @SpareField decimal(19,4) = NULL,
    @SpareText nvarchar(4000) = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsFcCleared int = NULL,
    @FIsForex int = NULL,
    @FIsHeaderAccount int = NULL,
    @FIsReversed int = NULL,
    @FIsVatReconciled int = NULL,
    @FIsSpareField int = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @Tranform nvarchar(4000) = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblNlTran] ([curNlJrnlNo], [lngJrnlSlNo], [strNlAccCode], [strAnalCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [curDr], [curCr], [curAmount], [strVATCode], [strNarration], [strSLNarration], [strFolioNo], [datClearDate], [datFCClearDate], [curVatAmount], [curFCDr], [curFCCr], [curFCVatAmount], [curExchangeRate], [strCurrencyCode], [fIsCleared], [fIsDeleted], [fIsExported], [curSpareField], [strSpareText], [strUserId], [datModifiedOn], [strVerNo], [fIsFCCleared], [fIsForex], [fIsHeaderAccount], [fIsReversed], [fIsVatReconciled], [fIsSpareField])
    VALUES (@NlJrnlNo, @NlSubJrnlNo, @NlAccCode, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @CurDebit, @CurCredit, @Amount, @VatCode, @Narration, @SLNarration, @Folio, @ClearDate, @FCClearDate, @VatAmount, @FCDebit, @FCCredit, @FCVatAmount, @ExchangeRate, @CurrencyCode, @FIsCleared, @FIsDeleted, @FIsExported, @SpareField, @SpareText, @UserId, @ModifiedOn, @VerNo, @FIsFcCleared, @FIsForex, @FIsHeaderAccount, @FIsReversed, @FIsVatReconciled, @FIsSpareField)
END
GO

CREATE PROCEDURE [dbo].[spAddJournalDescHead]
    @NlJrnlNo decimal(19,4) = NULL,
    @NlJrnlDesc nvarchar(4000) = NULL,
    @TranDate datetime = NULL,
    @MEndDate datetime = NULL,
    @TRanPeriod int = NULL,
    @TranYear int = NULL,
    @TranFrom nvarchar(4000) = NULL,
    @TranType nvarchar(4000) = NULL,
    @SLjrnlNo decimal(19,4) = NULL,
    @ModuleId int = NULL,
    @SpareField decimal(19,4) = NULL,
    @SpareText nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @ConvMethod nvarchar(4000) = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsSpareField int = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblJournalDescHead] ([curNlJrnlNo], [strNlJrnlDesc], [datTranDate], [datMEndDate], [intTranPeriod], [intTranYear], [strTranFrom], [strTranType], [curSlJrnlNo], [intModuleId], [curSpareField], [strSpareText], [intRecSource], [strConvMethod], [strUserId], [datModifiedOn], [strVerNo], [fIsSpareField])
    VALUES (@NlJrnlNo, @NlJrnlDesc, @TranDate, @MEndDate, @TRanPeriod, @TranYear, @TranFrom, @TranType, @SLjrnlNo, @ModuleId, @SpareField, @SpareText, @RecSource, @ConvMethod, @UserId, @ModifiedOn, @VerNo, @FIsSpareField)
END
GO

CREATE PROCEDURE [dbo].[spAddCustomerSummary]
    @CustCode nvarchar(4000) = NULL,
    @YearNo int = NULL,
    @TurnOver decimal(19,4) = NULL,
    @FCTurnOver decimal(19,4) = NULL,
    @CustBal decimal(19,4) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblCustomerSummary] WHERE [strCustCode] = @CustCode AND [intYearNo] = @YearNo)
        UPDATE [dbo].[tblCustomerSummary] SET
            [curTurnOver] = ISNULL([curTurnOver], 0) + ISNULL(@TurnOver, 0),
            [curFCTurnOver] = ISNULL([curFCTurnOver], 0) + ISNULL(@FCTurnOver, 0)
        WHERE [strCustCode] = @CustCode AND [intYearNo] = @YearNo
    ELSE
        INSERT INTO [dbo].[tblCustomerSummary] ([strCustCode], [intYearNo], [curTurnOver], [curFCTurnOver])
        VALUES (@CustCode, @YearNo, ISNULL(@TurnOver, 0), ISNULL(@FCTurnOver, 0))
    UPDATE [dbo].[tblCustomerMaster] SET
        [curCustBal] = ISNULL([curCustBal], 0) + ISNULL(@CustBal, 0),
        [curCustTurnOver] = ISNULL([curCustTurnOver], 0) + ISNULL(@TurnOver, 0),
        [datLastTranDate] = GETDATE()
    WHERE [strCustCode] = @CustCode
END
GO

CREATE PROCEDURE [dbo].[spAddPLCustomerSummary]
    @CustCode nvarchar(4000) = NULL,
    @YearNo int = NULL,
    @TurnOver decimal(19,4) = NULL,
    @FCTurnOver decimal(19,4) = NULL,
    @CustBal decimal(19,4) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblPLCustomerSummary] WHERE [strCustCode] = @CustCode AND [intYearNo] = @YearNo)
        UPDATE [dbo].[tblPLCustomerSummary] SET
            [curTurnOver] = ISNULL([curTurnOver], 0) + ISNULL(@TurnOver, 0),
            [curFCTurnOver] = ISNULL([curFCTurnOver], 0) + ISNULL(@FCTurnOver, 0)
        WHERE [strCustCode] = @CustCode AND [intYearNo] = @YearNo
    ELSE
        INSERT INTO [dbo].[tblPLCustomerSummary] ([strCustCode], [intYearNo], [curTurnOver], [curFCTurnOver])
        VALUES (@CustCode, @YearNo, ISNULL(@TurnOver, 0), ISNULL(@FCTurnOver, 0))
    UPDATE [dbo].[tblPLCustomerMaster] SET
        [curCustBal] = ISNULL([curCustBal], 0) + ISNULL(@CustBal, 0),
        [curCustTurnOver] = ISNULL([curCustTurnOver], 0) + ISNULL(@TurnOver, 0),
        [datLastTranDate] = GETDATE()
    WHERE [strCustCode] = @CustCode
END
GO

CREATE PROCEDURE [dbo].[spAddDetailTran]
    @SopDocNo nvarchar(4000) = NULL,
    @DocType nvarchar(4000) = NULL,
    @RecSlNo int = NULL,
    @DorrevikCode nvarchar(4000) = NULL,
    @DorrevikUnit nvarchar(4000) = NULL,
    @DorrevikDesc nvarchar(4000) = NULL,
    @PartsPerUnit int = NULL,
    @UnitSeparator nvarchar(4000) = NULL,
    @OtherRef nvarchar(4000) = NULL,
    @DocQty decimal(19,4) = NULL,
    @WhCode nvarchar(4000) = NULL,
    @BatchRef nvarchar(4000) = NULL,
    @UnitPrice decimal(19,4) = NULL,
    @DiscPercent decimal(19,4) = NULL,
    @DiscPrice decimal(19,4) = NULL,
    @PriceForStock decimal(19,4) = NULL,
    @ValueForStock decimal(19,4) = NULL,
    @InvoiceAmt decimal(19,4) = NULL,
    @VatAmount decimal(19,4) = NULL,
    @TotalTranAmt decimal(19,4) = NULL,
    @COGS decimal(19,4) = NULL,
    @HCUnitPrice decimal(19,4) = NULL,
    @HCDiscPrice decimal(19,4) = NULL,
    @HCInvoiceAmt decimal(19,4) = NULL,
    @HCVatAmount decimal(19,4) = NULL,
    @HCTotalTranAmt decimal(19,4) = NULL,
    @HCCOGS decimal(19,4) = NULL,
    @ProdVatCode nvarchar(4000) = NULL,
    @ServicedQty decimal(19,4) = NULL,
    @ReturnedQty decimal(19,4) = NULL,
    @ClearedQty decimal(19,4) = NULL,
    @PendingQty decimal(19,4) = NULL,
    @PriceCode nvarchar(4000) = NULL,
    @ProdGroupCode nvarchar(4000) = NULL,
    @UdSLAnalCode nvarchar(4000) = NULL,
    @MoveAnalCode nvarchar(4000) = NULL,
    @NLAccountCode nvarchar(4000) = NULL,
    @NLAnalCode nvarchar(4000) = NULL,
    @DelDueDate datetime = NULL,
    @BinNo nvarchar(4000) = NULL,
    @DiscCateg nvarchar(4000) = NULL,
    @VatPer decimal(19,4) = NULL,
    @SourceDocQty int = NULL,
    @SourceDocPendingQty int = NULL,
    @ExtraProdDesc nvarchar(4000) = NULL,
    @SuppDorrevikDesc nvarchar(4000) = NULL,
    @SuppExtraProdDesc nvarchar(4000) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @fAllocateStock int = NULL,
    @isSourceAvailable int = NULL,
    @SourceDoc nvarchar(4000) = NULL,
    @isUpdate int = NULL,
    @ExpDate datetime = NULL,
    @SourceSlNo int = NULL,
    @isEditable int = NULL,
    @markupValue decimal(19,4) = NULL
AS
BEGIN
    IF ISNULL(@isUpdate, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblDetailTran] WHERE [strSopDocNo] = @SopDocNo AND [lngRecSlNo] = @RecSlNo)
        UPDATE [dbo].[tblDetailTran] SET
            [strDocType] = @DocType,
            [strDorrevikCode] = @DorrevikCode,
            [strDorrevikUnit] = @DorrevikUnit,
            [strDorrevikDesc] = @DorrevikDesc,
            [lngPartsPerUnit] = @PartsPerUnit,
            [strUnitSeparator] = @UnitSeparator,
            [strOtherRef] = @OtherRef,
            [curDocQty] = @DocQty,
            [strWhCode] = @WhCode,
            [strBatchRef] = @BatchRef,
            [curUnitPrice] = @UnitPrice,
            [sngDiscPercent] = @DiscPercent,
            [curDiscPrice] = @DiscPrice,
            [curPriceForStock] = @PriceForStock,
            [curValueForStock] = @ValueForStock,
            [curInvoiceAmt] = @InvoiceAmt,
            [curVatAmount] = @VatAmount,
            [curTotalTranAmt] = @TotalTranAmt,
            [curCOGS] = @COGS,
            [curHCUnitPrice] = @HCUnitPrice,
            [curHCDiscPrice] = @HCDiscPrice,
            [curHCInvoiceAmt] = @HCInvoiceAmt,
            [curHCVatAmount] = @HCVatAmount,
            [curHCTotalTranAmt] = @HCTotalTranAmt,
            [curHCCOGS] = @HCCOGS,
            [strProdVatCode] = @ProdVatCode,
            [curServicedQty] = @ServicedQty,
            [curReturnedQty] = @ReturnedQty,
            [curClearedQty] = @ClearedQty,
            [curPendingQty] = @PendingQty,
            [strPriceCode] = @PriceCode,
            [strProdGroupCode] = @ProdGroupCode,
            [strUdSLAnalCode] = @UdSLAnalCode,
            [strMoveAnalCode] = @MoveAnalCode,
            [strNLAccountCode] = @NLAccountCode,
            [strNLAnalCode] = @NLAnalCode,
            [datDelDueDate] = @DelDueDate,
            [strBinNo] = @BinNo,
            [strDiscCateg] = @DiscCateg,
            [sngVatPer] = @VatPer,
            [curSourceDocQty] = @SourceDocQty,
            [curSourceDocPendingQty] = @SourceDocPendingQty,
            [strExtraProdDesc] = @ExtraProdDesc,
            [strSuppDorrevikDesc] = @SuppDorrevikDesc,
            [strSuppExtraProdDesc] = @SuppExtraProdDesc,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [fAllocateStock] = @fAllocateStock,
            [datExpDate] = @ExpDate,
            [fIsEditable] = @isEditable,
            [markupValue] = @markupValue,
            [lngSourceRecSlNo] = @SourceSlNo
        WHERE [strSopDocNo] = @SopDocNo AND [lngRecSlNo] = @RecSlNo
    ELSE
    BEGIN
        INSERT INTO [dbo].[tblDetailTran] ([strSopDocNo], [strDocType], [lngRecSlNo], [strDorrevikCode], [strDorrevikUnit], [strDorrevikDesc], [lngPartsPerUnit], [strUnitSeparator], [strOtherRef], [curDocQty], [strWhCode], [strBatchRef], [curUnitPrice], [sngDiscPercent], [curDiscPrice], [curPriceForStock], [curValueForStock], [curInvoiceAmt], [curVatAmount], [curTotalTranAmt], [curCOGS], [curHCUnitPrice], [curHCDiscPrice], [curHCInvoiceAmt], [curHCVatAmount], [curHCTotalTranAmt], [curHCCOGS], [strProdVatCode], [curServicedQty], [curReturnedQty], [curClearedQty], [curPendingQty], [strPriceCode], [strProdGroupCode], [strUdSLAnalCode], [strMoveAnalCode], [strNLAccountCode], [strNLAnalCode], [datDelDueDate], [strBinNo], [strDiscCateg], [sngVatPer], [curSourceDocQty], [curSourceDocPendingQty], [strExtraProdDesc], [strSuppDorrevikDesc], [strSuppExtraProdDesc], [strUserID], [datModifiedOn], [fAllocateStock], [datExpDate], [fIsEditable], [markupValue], [lngSourceRecSlNo])
        VALUES (@SopDocNo, @DocType, @RecSlNo, @DorrevikCode, @DorrevikUnit, @DorrevikDesc, @PartsPerUnit, @UnitSeparator, @OtherRef, @DocQty, @WhCode, @BatchRef, @UnitPrice, @DiscPercent, @DiscPrice, @PriceForStock, @ValueForStock, @InvoiceAmt, @VatAmount, @TotalTranAmt, @COGS, @HCUnitPrice, @HCDiscPrice, @HCInvoiceAmt, @HCVatAmount, @HCTotalTranAmt, @HCCOGS, @ProdVatCode, @ServicedQty, @ReturnedQty, @ClearedQty, @PendingQty, @PriceCode, @ProdGroupCode, @UdSLAnalCode, @MoveAnalCode, @NLAccountCode, @NLAnalCode, @DelDueDate, @BinNo, @DiscCateg, @VatPer, @SourceDocQty, @SourceDocPendingQty, @ExtraProdDesc, @SuppDorrevikDesc, @SuppExtraProdDesc, @UserID, @ModifiedOn, @fAllocateStock, @ExpDate, @isEditable, @markupValue, @SourceSlNo)
        IF ISNULL(@isSourceAvailable, 0) = 1 AND @SourceDoc IS NOT NULL AND @SourceSlNo IS NOT NULL
            UPDATE [dbo].[tblDetailTran] SET
                [curClearedQty] = ISNULL([curClearedQty], 0) + ISNULL(@DocQty, 0),
                [curPendingQty] = ISNULL([curPendingQty], 0) - ISNULL(@DocQty, 0)
            WHERE [strSopDocNo] = @SourceDoc AND [lngRecSlNo] = @SourceSlNo
    END
END
GO

CREATE PROCEDURE [dbo].[spAddPOPDetailTran]
    @SopDocNo nvarchar(4000) = NULL,
    @DocType nvarchar(4000) = NULL,
    @RecSlNo int = NULL,
    @DorrevikCode nvarchar(4000) = NULL,
    @DorrevikUnit nvarchar(4000) = NULL,
    @DorrevikDesc nvarchar(4000) = NULL,
    @PartsPerUnit int = NULL,
    @UnitSeparator nvarchar(4000) = NULL,
    @OtherRef nvarchar(4000) = NULL,
    @DocQty decimal(19,4) = NULL,
    @WhCode nvarchar(4000) = NULL,
    @BatchRef nvarchar(4000) = NULL,
    @UnitPrice decimal(19,4) = NULL,
    @DiscPercent decimal(19,4) = NULL,
    @DiscPrice decimal(19,4) = NULL,
    @PriceForStock decimal(19,4) = NULL,
    @ValueForStock decimal(19,4) = NULL,
    @InvoiceAmt decimal(19,4) = NULL,
    @VatAmount decimal(19,4) = NULL,
    @TotalTranAmt decimal(19,4) = NULL,
    @COGS decimal(19,4) = NULL,
    @HCUnitPrice decimal(19,4) = NULL,
    @HCDiscPrice decimal(19,4) = NULL,
    @HCInvoiceAmt decimal(19,4) = NULL,
    @HCVatAmount decimal(19,4) = NULL,
    @HCTotalTranAmt decimal(19,4) = NULL,
    @HCCOGS decimal(19,4) = NULL,
    @ProdVatCode nvarchar(4000) = NULL,
    @ServicedQty decimal(19,4) = NULL,
    @ReturnedQty decimal(19,4) = NULL,
    @ClearedQty decimal(19,4) = NULL,
    @PendingQty decimal(19,4) = NULL,
    @PriceCode nvarchar(4000) = NULL,
    @UdSLAnalCode nvarchar(4000) = NULL,
    @ProdGroupCode nvarchar(4000) = NULL,
    @MoveAnalCode nvarchar(4000) = NULL,
    @NLAccountCode nvarchar(4000) = NULL,
    @NLAnalCode nvarchar(4000) = NULL,
    @DelDueDate datetime = NULL,
    @BinNo nvarchar(4000) = NULL,
    @DiscCateg nvarchar(4000) = NULL,
    @VatPer decimal(19,4) = NULL,
    @SourceDocQty int = NULL,
    @SourceDocPendingQty bigint = NULL,
    @ExtraProdDesc nvarchar(4000) = NULL,
    @SuppDorrevikDesc nvarchar(4000) = NULL,
    @SuppExtraProdDesc nvarchar(4000) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @fAllocateStock int = NULL,
    @ExpDate datetime = NULL,
    @isSourceAvailable int = NULL,
    @SourceDoc nvarchar(4000) = NULL,
    @isUpdate int = NULL,
    @SourceSlNo int = NULL,
    @isSourceProgress int = NULL,
    @DocStatus nvarchar(4000) = NULL,
    @IsEditable int = NULL,
    @markupValue decimal(19,4) = NULL
AS
BEGIN
    IF ISNULL(@isUpdate, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblPOPDetailTran] WHERE [strSopDocNo] = @SopDocNo AND [lngRecSlNo] = @RecSlNo)
        UPDATE [dbo].[tblPOPDetailTran] SET
            [strDocType] = @DocType,
            [strDorrevikCode] = @DorrevikCode,
            [strDorrevikUnit] = @DorrevikUnit,
            [strDorrevikDesc] = @DorrevikDesc,
            [lngPartsPerUnit] = @PartsPerUnit,
            [strUnitSeparator] = @UnitSeparator,
            [strOtherRef] = @OtherRef,
            [curDocQty] = @DocQty,
            [strWhCode] = @WhCode,
            [strBatchRef] = @BatchRef,
            [curUnitPrice] = @UnitPrice,
            [sngDiscPercent] = @DiscPercent,
            [curDiscPrice] = @DiscPrice,
            [curPriceForStock] = @PriceForStock,
            [curValueForStock] = @ValueForStock,
            [curInvoiceAmt] = @InvoiceAmt,
            [curVatAmount] = @VatAmount,
            [curTotalTranAmt] = @TotalTranAmt,
            [curCOGS] = @COGS,
            [curHCUnitPrice] = @HCUnitPrice,
            [curHCDiscPrice] = @HCDiscPrice,
            [curHCInvoiceAmt] = @HCInvoiceAmt,
            [curHCVatAmount] = @HCVatAmount,
            [curHCTotalTranAmt] = @HCTotalTranAmt,
            [curHCCOGS] = @HCCOGS,
            [strProdVatCode] = @ProdVatCode,
            [curServicedQty] = @ServicedQty,
            [curReturnedQty] = @ReturnedQty,
            [curClearedQty] = @ClearedQty,
            [curPendingQty] = @PendingQty,
            [strPriceCode] = @PriceCode,
            [strUdSLAnalCode] = @UdSLAnalCode,
            [strProdGroupCode] = @ProdGroupCode,
            [strMoveAnalCode] = @MoveAnalCode,
            [strNLAccountCode] = @NLAccountCode,
            [strNLAnalCode] = @NLAnalCode,
            [datDelDueDate] = @DelDueDate,
            [strBinNo] = @BinNo,
            [strDiscCateg] = @DiscCateg,
            [sngVatPer] = @VatPer,
            [curSourceDocQty] = @SourceDocQty,
            [curSourceDocPendingQty] = @SourceDocPendingQty,
            [strExtraProdDesc] = @ExtraProdDesc,
            [strSuppDorrevikDesc] = @SuppDorrevikDesc,
            [strSuppExtraProdDesc] = @SuppExtraProdDesc,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [fAllocateStock] = @fAllocateStock,
            [datExpDate] = @ExpDate,
            [fIsEditable] = @IsEditable,
            [markupValue] = @markupValue,
            [lngSourceRecSlNo] = @SourceSlNo
        WHERE [strSopDocNo] = @SopDocNo AND [lngRecSlNo] = @RecSlNo
    ELSE
    BEGIN
        INSERT INTO [dbo].[tblPOPDetailTran] ([strSopDocNo], [strDocType], [lngRecSlNo], [strDorrevikCode], [strDorrevikUnit], [strDorrevikDesc], [lngPartsPerUnit], [strUnitSeparator], [strOtherRef], [curDocQty], [strWhCode], [strBatchRef], [curUnitPrice], [sngDiscPercent], [curDiscPrice], [curPriceForStock], [curValueForStock], [curInvoiceAmt], [curVatAmount], [curTotalTranAmt], [curCOGS], [curHCUnitPrice], [curHCDiscPrice], [curHCInvoiceAmt], [curHCVatAmount], [curHCTotalTranAmt], [curHCCOGS], [strProdVatCode], [curServicedQty], [curReturnedQty], [curClearedQty], [curPendingQty], [strPriceCode], [strUdSLAnalCode], [strProdGroupCode], [strMoveAnalCode], [strNLAccountCode], [strNLAnalCode], [datDelDueDate], [strBinNo], [strDiscCateg], [sngVatPer], [curSourceDocQty], [curSourceDocPendingQty], [strExtraProdDesc], [strSuppDorrevikDesc], [strSuppExtraProdDesc], [strUserID], [datModifiedOn], [fAllocateStock], [datExpDate], [fIsEditable], [markupValue], [lngSourceRecSlNo])
        VALUES (@SopDocNo, @DocType, @RecSlNo, @DorrevikCode, @DorrevikUnit, @DorrevikDesc, @PartsPerUnit, @UnitSeparator, @OtherRef, @DocQty, @WhCode, @BatchRef, @UnitPrice, @DiscPercent, @DiscPrice, @PriceForStock, @ValueForStock, @InvoiceAmt, @VatAmount, @TotalTranAmt, @COGS, @HCUnitPrice, @HCDiscPrice, @HCInvoiceAmt, @HCVatAmount, @HCTotalTranAmt, @HCCOGS, @ProdVatCode, @ServicedQty, @ReturnedQty, @ClearedQty, @PendingQty, @PriceCode, @UdSLAnalCode, @ProdGroupCode, @MoveAnalCode, @NLAccountCode, @NLAnalCode, @DelDueDate, @BinNo, @DiscCateg, @VatPer, @SourceDocQty, @SourceDocPendingQty, @ExtraProdDesc, @SuppDorrevikDesc, @SuppExtraProdDesc, @UserID, @ModifiedOn, @fAllocateStock, @ExpDate, @IsEditable, @markupValue, @SourceSlNo)
        IF ISNULL(@isSourceAvailable, 0) = 1 AND @SourceDoc IS NOT NULL AND @SourceSlNo IS NOT NULL
            UPDATE [dbo].[tblPOPDetailTran] SET
                [curClearedQty] = ISNULL([curClearedQty], 0) + ISNULL(@DocQty, 0),
                [curPendingQty] = ISNULL([curPendingQty], 0) - ISNULL(@DocQty, 0)
            WHERE [strSopDocNo] = @SourceDoc AND [lngRecSlNo] = @SourceSlNo
    END
END
GO

CREATE PROCEDURE [dbo].[spAddHeaderTran]
    @SopDocNo nvarchar(4000) = NULL,
    @DocType nvarchar(4000) = NULL,
    @DocDate datetime = NULL,
    @DocGenType nvarchar(4000) = NULL,
    @SourceDocNo nvarchar(4000) = NULL,
    @RefDocType nvarchar(4000) = NULL,
    @RefDocNo nvarchar(4000) = NULL,
    @DocStatus nvarchar(4000) = NULL,
    @DelAccCode nvarchar(4000) = NULL,
    @DelAccName nvarchar(4000) = NULL,
    @DelAdd1 nvarchar(4000) = NULL,
    @DelAdd2 nvarchar(4000) = NULL,
    @DelAdd3 nvarchar(4000) = NULL,
    @DelAdd4 nvarchar(4000) = NULL,
    @DelComment1 nvarchar(4000) = NULL,
    @DelComment2 nvarchar(4000) = NULL,
    @InvAccCode nvarchar(4000) = NULL,
    @InvAccName nvarchar(4000) = NULL,
    @InvAdd1 nvarchar(4000) = NULL,
    @InvAdd2 nvarchar(4000) = NULL,
    @InvAdd3 nvarchar(4000) = NULL,
    @InvAdd4 nvarchar(4000) = NULL,
    @InvComment nvarchar(4000) = NULL,
    @InvComment1 nvarchar(4000) = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @PayDays nvarchar(4000) = NULL,
    @CountryCode nvarchar(4000) = NULL,
    @CustClass nvarchar(4000) = NULL,
    @VatCode nvarchar(4000) = NULL,
    @VATRegnNo nvarchar(4000) = NULL,
    @CustOrderRef nvarchar(4000) = NULL,
    @DelDueDate datetime = NULL,
    @WhCode nvarchar(4000) = NULL,
    @DiscCategory nvarchar(4000) = NULL,
    @SngDiscount decimal(19,4) = NULL,
    @SettlDiscAmt decimal(19,4) = NULL,
    @CustSetlDiscount decimal(19,4) = NULL,
    @OrderPriority int = NULL,
    @PriceCode nvarchar(4000) = NULL,
    @UdSLAnalCode nvarchar(4000) = NULL,
    @MoveAnalCode nvarchar(4000) = NULL,
    @UdField1 nvarchar(4000) = NULL,
    @UdField2 nvarchar(4000) = NULL,
    @UdField3 nvarchar(4000) = NULL,
    @UdField4 nvarchar(4000) = NULL,
    @UdField5 nvarchar(4000) = NULL,
    @UdField6 nvarchar(4000) = NULL,
    @NoofPrints int = NULL,
    @PayDueDate datetime = NULL,
    @InvoiceTotal decimal(19,4) = NULL,
    @VatTotal decimal(19,4) = NULL,
    @DocValue decimal(19,4) = NULL,
    @DocCost decimal(19,4) = NULL,
    @HCInvoiceTotal decimal(19,4) = NULL,
    @HCVatTotal decimal(19,4) = NULL,
    @HCDocValue decimal(19,4) = NULL,
    @HCDocCost decimal(19,4) = NULL,
    @ExchRate decimal(19,4) = NULL,
    @CurCode nvarchar(4000) = NULL,
    @ConvMethod nvarchar(4000) = NULL,
    @SLTranDesc nvarchar(4000) = NULL,
    @SLJrnlNo decimal(19,4) = NULL,
    @Notes nvarchar(4000) = NULL,
    @PrevFollowUp datetime = NULL,
    @NextFollowUp datetime = NULL,
    @FollowUpNotes nvarchar(4000) = NULL,
    @StockPostStatus int = NULL,
    @SalesPostStatus int = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @DocRevisionNo int = NULL,
    @PaytBankAcc nvarchar(4000) = NULL,
    @FolioNumber nvarchar(4000) = NULL,
    @PaytDescription nvarchar(4000) = NULL,
    @ExpEntryNo nvarchar(4000) = NULL,
    @DestCountry nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @FlsExcessDeliv int = NULL,
    @FlsPartDeliv int = NULL,
    @FlsPrinted int = NULL,
    @FlsUsed int = NULL,
    @IsUpdate int = NULL,
    @VatAcc nvarchar(4000) = NULL,
    @ControlAcc nvarchar(4000) = NULL,
    @SettAcc nvarchar(4000) = NULL,
    @NextDocNo bigint = NULL,
    @PaymentDiscAmt decimal(19,4) = NULL,
    @UdField7 nvarchar(4000) = NULL,
    @UdField8 nvarchar(4000) = NULL,
    @UdField9 nvarchar(4000) = NULL,
    @UdField10 nvarchar(4000) = NULL,
    @UdField11 nvarchar(4000) = NULL,
    @UdField12 nvarchar(4000) = NULL,
    @strInvPostCode nvarchar(4000) = NULL,
    @strDelPostCode nvarchar(4000) = NULL
AS
BEGIN
    IF ISNULL(@IsUpdate, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblHeaderTran] WHERE [strSopDocNo] = @SopDocNo)
        UPDATE [dbo].[tblHeaderTran] SET
            [strDocType] = @DocType,
            [datDocDate] = @DocDate,
            [strDocGenType] = @DocGenType,
            [strSourceDocNo] = @SourceDocNo,
            [strRefDocType] = @RefDocType,
            [strRefDocNo] = @RefDocNo,
            [strDocStatus] = @DocStatus,
            [strDelAccCode] = @DelAccCode,
            [strDelAccName] = @DelAccName,
            [strDelAdd1] = @DelAdd1,
            [strDelAdd2] = @DelAdd2,
            [strDelAdd3] = @DelAdd3,
            [strDelAdd4] = @DelAdd4,
            [strDelComment1] = @DelComment1,
            [strDelComment2] = @DelComment2,
            [strInvAccCode] = @InvAccCode,
            [strInvAccName] = @InvAccName,
            [strInvAdd1] = @InvAdd1,
            [strInvAdd2] = @InvAdd2,
            [strInvAdd3] = @InvAdd3,
            [strInvAdd4] = @InvAdd4,
            [strInvComment] = @InvComment,
            [strInvComment1] = @InvComment1,
            [intPeriod] = @Period,
            [intYearNo] = @YearNo,
            [strPayDays] = @PayDays,
            [strCountryCode] = @CountryCode,
            [strCustClass] = @CustClass,
            [strVatCode] = @VatCode,
            [strVATRegnNo] = @VATRegnNo,
            [strCustOrderRef] = @CustOrderRef,
            [datDelDueDate] = @DelDueDate,
            [strWhCode] = @WhCode,
            [strDiscCategory] = @DiscCategory,
            [sngDiscount] = @SngDiscount,
            [curSettlDiscAmt] = @SettlDiscAmt,
            [sngCustSetlDiscount] = @CustSetlDiscount,
            [intOrderPriority] = @OrderPriority,
            [strPriceCode] = @PriceCode,
            [strUdSLAnalCode] = @UdSLAnalCode,
            [strMoveAnalCode] = @MoveAnalCode,
            [strUdField1] = @UdField1,
            [strUdField2] = @UdField2,
            [strUdField3] = @UdField3,
            [strUdField4] = @UdField4,
            [strUdField5] = @UdField5,
            [strUdField6] = @UdField6,
            [intNoofPrints] = @NoofPrints,
            [datPayDueDate] = @PayDueDate,
            [curInvoiceTotal] = @InvoiceTotal,
            [curVatTotal] = @VatTotal,
            [curDocValue] = @DocValue,
            [curDocCost] = @DocCost,
            [curHCInvoiceTotal] = @HCInvoiceTotal,
            [curHCVatTotal] = @HCVatTotal,
            [curHCDocValue] = @HCDocValue,
            [curHCDocCost] = @HCDocCost,
            [curExchRate] = @ExchRate,
            [strCurCode] = @CurCode,
            [strConvMethod] = @ConvMethod,
            [strSLTranDesc] = @SLTranDesc,
            [curSLJrnlNo] = @SLJrnlNo,
            [strNotes] = @Notes,
            [datPrevFollowUp] = @PrevFollowUp,
            [datNextFollowUp] = @NextFollowUp,
            [memFollowUpNotes] = @FollowUpNotes,
            [intStockPostStatus] = @StockPostStatus,
            [intSalesPostStatus] = @SalesPostStatus,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [intDocRevisionNo] = @DocRevisionNo,
            [strPaytBankAcc] = @PaytBankAcc,
            [strFolioNumber] = @FolioNumber,
            [strPaytDescription] = @PaytDescription,
            [strExpEntryNo] = @ExpEntryNo,
            [strDestCountry] = @DestCountry,
            [intRecSource] = @RecSource,
            [fIsExcessDeliv] = @FlsExcessDeliv,
            [fIsPartDeliv] = @FlsPartDeliv,
            [fisPrinted] = @FlsPrinted,
            [fIsUsed] = @FlsUsed,
            [strVatAcc] = @VatAcc,
            [strControlAcc] = @ControlAcc,
            [strSettAcc] = @SettAcc,
            [curPaytDiscAmt] = @PaymentDiscAmt,
            [strUdField7] = @UdField7,
            [strUdField8] = @UdField8,
            [strUdField9] = @UdField9,
            [strUdField10] = @UdField10,
            [strUdField11] = @UdField11,
            [strUdField12] = @UdField12,
            [strInvPostCode] = @strInvPostCode,
            [strDelPostCode] = @strDelPostCode
        WHERE [strSopDocNo] = @SopDocNo
    ELSE
    BEGIN
        INSERT INTO [dbo].[tblHeaderTran] ([strSopDocNo], [strDocType], [datDocDate], [strDocGenType], [strSourceDocNo], [strRefDocType], [strRefDocNo], [strDocStatus], [strDelAccCode], [strDelAccName], [strDelAdd1], [strDelAdd2], [strDelAdd3], [strDelAdd4], [strDelComment1], [strDelComment2], [strInvAccCode], [strInvAccName], [strInvAdd1], [strInvAdd2], [strInvAdd3], [strInvAdd4], [strInvComment], [strInvComment1], [intPeriod], [intYearNo], [strPayDays], [strCountryCode], [strCustClass], [strVatCode], [strVATRegnNo], [strCustOrderRef], [datDelDueDate], [strWhCode], [strDiscCategory], [sngDiscount], [curSettlDiscAmt], [sngCustSetlDiscount], [intOrderPriority], [strPriceCode], [strUdSLAnalCode], [strMoveAnalCode], [strUdField1], [strUdField2], [strUdField3], [strUdField4], [strUdField5], [strUdField6], [intNoofPrints], [datPayDueDate], [curInvoiceTotal], [curVatTotal], [curDocValue], [curDocCost], [curHCInvoiceTotal], [curHCVatTotal], [curHCDocValue], [curHCDocCost], [curExchRate], [strCurCode], [strConvMethod], [strSLTranDesc], [curSLJrnlNo], [strNotes], [datPrevFollowUp], [datNextFollowUp], [memFollowUpNotes], [intStockPostStatus], [intSalesPostStatus], [strUserID], [datModifiedOn], [intDocRevisionNo], [strPaytBankAcc], [strFolioNumber], [strPaytDescription], [strExpEntryNo], [strDestCountry], [intRecSource], [fIsExcessDeliv], [fIsPartDeliv], [fisPrinted], [fIsUsed], [strVatAcc], [strControlAcc], [strSettAcc], [curPaytDiscAmt], [strUdField7], [strUdField8], [strUdField9], [strUdField10], [strUdField11], [strUdField12], [strInvPostCode], [strDelPostCode])
        VALUES (@SopDocNo, @DocType, @DocDate, @DocGenType, @SourceDocNo, @RefDocType, @RefDocNo, @DocStatus, @DelAccCode, @DelAccName, @DelAdd1, @DelAdd2, @DelAdd3, @DelAdd4, @DelComment1, @DelComment2, @InvAccCode, @InvAccName, @InvAdd1, @InvAdd2, @InvAdd3, @InvAdd4, @InvComment, @InvComment1, @Period, @YearNo, @PayDays, @CountryCode, @CustClass, @VatCode, @VATRegnNo, @CustOrderRef, @DelDueDate, @WhCode, @DiscCategory, @SngDiscount, @SettlDiscAmt, @CustSetlDiscount, @OrderPriority, @PriceCode, @UdSLAnalCode, @MoveAnalCode, @UdField1, @UdField2, @UdField3, @UdField4, @UdField5, @UdField6, @NoofPrints, @PayDueDate, @InvoiceTotal, @VatTotal, @DocValue, @DocCost, @HCInvoiceTotal, @HCVatTotal, @HCDocValue, @HCDocCost, @ExchRate, @CurCode, @ConvMethod, @SLTranDesc, @SLJrnlNo, @Notes, @PrevFollowUp, @NextFollowUp, @FollowUpNotes, @StockPostStatus, @SalesPostStatus, @UserID, @ModifiedOn, @DocRevisionNo, @PaytBankAcc, @FolioNumber, @PaytDescription, @ExpEntryNo, @DestCountry, @RecSource, @FlsExcessDeliv, @FlsPartDeliv, @FlsPrinted, @FlsUsed, @VatAcc, @ControlAcc, @SettAcc, @PaymentDiscAmt, @UdField7, @UdField8, @UdField9, @UdField10, @UdField11, @UdField12, @strInvPostCode, @strDelPostCode)
        IF @NextDocNo IS NOT NULL
            UPDATE [dbo].[tblDocMaster] SET [intNextDocNo] = @NextDocNo + 1
            WHERE [strDocType] = @DocType AND ISNULL([intNextDocNo], 0) <= @NextDocNo
    END
END
GO

CREATE PROCEDURE [dbo].[spAddPOPHeaderTran]
    @SopDocNo nvarchar(4000) = NULL,
    @DocType nvarchar(4000) = NULL,
    @DocDate datetime = NULL,
    @DocGenType nvarchar(4000) = NULL,
    @SourceDocNo nvarchar(4000) = NULL,
    @RefDocType nvarchar(4000) = NULL,
    @RefDocNo nvarchar(4000) = NULL,
    @DocStatus nvarchar(4000) = NULL,
    @DelAccCode nvarchar(4000) = NULL,
    @DelAccName nvarchar(4000) = NULL,
    @DelAdd1 nvarchar(4000) = NULL,
    @DelAdd2 nvarchar(4000) = NULL,
    @DelAdd3 nvarchar(4000) = NULL,
    @DelAdd4 nvarchar(4000) = NULL,
    @DelComment1 nvarchar(4000) = NULL,
    @DelComment2 nvarchar(4000) = NULL,
    @InvAccCode nvarchar(4000) = NULL,
    @InvAccName nvarchar(4000) = NULL,
    @InvAdd1 nvarchar(4000) = NULL,
    @InvAdd2 nvarchar(4000) = NULL,
    @InvAdd3 nvarchar(4000) = NULL,
    @InvAdd4 nvarchar(4000) = NULL,
    @InvComment nvarchar(4000) = NULL,
    @InvComment1 nvarchar(4000) = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @PayDays nvarchar(4000) = NULL,
    @CountryCode nvarchar(4000) = NULL,
    @CustClass nvarchar(4000) = NULL,
    @VatCode nvarchar(4000) = NULL,
    @VATRegnNo nvarchar(4000) = NULL,
    @CustOrderRef nvarchar(4000) = NULL,
    @DelDueDate datetime = NULL,
    @WhCode nvarchar(4000) = NULL,
    @DiscCategory nvarchar(4000) = NULL,
    @Discount decimal(19,4) = NULL,
    @SettlDiscAmt decimal(19,4) = NULL,
    @CustSetlDiscount decimal(19,4) = NULL,
    @OrderPriority int = NULL,
    @PriceCode nvarchar(4000) = NULL,
    @UdSLAnalCode nvarchar(4000) = NULL,
    @MoveAnalCode nvarchar(4000) = NULL,
    @UdField1 nvarchar(4000) = NULL,
    @UdField2 nvarchar(4000) = NULL,
    @UdField3 nvarchar(4000) = NULL,
    @UdField4 nvarchar(4000) = NULL,
    @UdField5 nvarchar(4000) = NULL,
    @UdField6 nvarchar(4000) = NULL,
    @NoofPrints int = NULL,
    @PayDueDate datetime = NULL,
    @InvoiceTotal decimal(19,4) = NULL,
    @VatTotal decimal(19,4) = NULL,
    @DocValue decimal(19,4) = NULL,
    @DocCost decimal(19,4) = NULL,
    @HCInvoiceTotal decimal(19,4) = NULL,
    @HCVatTotal decimal(19,4) = NULL,
    @HCDocValue decimal(19,4) = NULL,
    @HCDocCost decimal(19,4) = NULL,
    @ExchRate decimal(19,4) = NULL,
    @CurCode nvarchar(4000) = NULL,
    @ConvMethod nvarchar(4000) = NULL,
    @SLTranDesc nvarchar(4000) = NULL,
    @SLJrnlNo decimal(19,4) = NULL,
    @Notes nvarchar(4000) = NULL,
    @StockPostStatus int = NULL,
    @SalesPostStatus int = NULL,
    @PrevFollowUp datetime = NULL,
    @NextFollowUp datetime = NULL,
    @FollowUpNotes nvarchar(4000) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @DocRevisionNo int = NULL,
    @PaytBankAcc nvarchar(4000) = NULL,
    @FolioNumber nvarchar(4000) = NULL,
    @PaytDescription nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @ExcessDeliv int = NULL,
    @PartDeliv int = NULL,
    @Printed int = NULL,
    @Used int = NULL,
    @IsUpdate bit = NULL,
    @VatAcc nvarchar(4000) = NULL,
    @ControlAcc nvarchar(4000) = NULL,
    @SettAcc nvarchar(4000) = NULL,
    @NextDocNo bigint = NULL,
    @PaymentDiscAmt decimal(19,4) = NULL,
    @UdField7 nvarchar(4000) = NULL,
    @UdField8 nvarchar(4000) = NULL,
    @UdField9 nvarchar(4000) = NULL,
    @UdField10 nvarchar(4000) = NULL,
    @UdField11 nvarchar(4000) = NULL,
    @UdField12 nvarchar(4000) = NULL,
    @strInvPostCode nvarchar(4000) = NULL,
    @strDelPostCode nvarchar(4000) = NULL
AS
BEGIN
    IF ISNULL(@IsUpdate, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblPOPHeaderTran] WHERE [strSopDocNo] = @SopDocNo)
        UPDATE [dbo].[tblPOPHeaderTran] SET
            [strDocType] = @DocType,
            [datDocDate] = @DocDate,
            [strDocGenType] = @DocGenType,
            [strSourceDocNo] = @SourceDocNo,
            [strRefDocType] = @RefDocType,
            [strRefDocNo] = @RefDocNo,
            [strDocStatus] = @DocStatus,
            [strDelAccCode] = @DelAccCode,
            [strDelAccName] = @DelAccName,
            [strDelAdd1] = @DelAdd1,
            [strDelAdd2] = @DelAdd2,
            [strDelAdd3] = @DelAdd3,
            [strDelAdd4] = @DelAdd4,
            [strDelComment1] = @DelComment1,
            [strDelComment2] = @DelComment2,
            [strInvAccCode] = @InvAccCode,
            [strInvAccName] = @InvAccName,
            [strInvAdd1] = @InvAdd1,
            [strInvAdd2] = @InvAdd2,
            [strInvAdd3] = @InvAdd3,
            [strInvAdd4] = @InvAdd4,
            [strInvComment] = @InvComment,
            [strInvComment1] = @InvComment1,
            [intPeriod] = @Period,
            [intYearNo] = @YearNo,
            [strPayDays] = @PayDays,
            [strCountryCode] = @CountryCode,
            [strCustClass] = @CustClass,
            [strVatCode] = @VatCode,
            [strVATRegnNo] = @VATRegnNo,
            [strCustOrderRef] = @CustOrderRef,
            [datDelDueDate] = @DelDueDate,
            [strWhCode] = @WhCode,
            [strDiscCategory] = @DiscCategory,
            [sngDiscount] = @Discount,
            [curSettlDiscAmt] = @SettlDiscAmt,
            [sngCustSetlDiscount] = @CustSetlDiscount,
            [intOrderPriority] = @OrderPriority,
            [strPriceCode] = @PriceCode,
            [strUdSLAnalCode] = @UdSLAnalCode,
            [strMoveAnalCode] = @MoveAnalCode,
            [strUdField1] = @UdField1,
            [strUdField2] = @UdField2,
            [strUdField3] = @UdField3,
            [strUdField4] = @UdField4,
            [strUdField5] = @UdField5,
            [strUdField6] = @UdField6,
            [intNoofPrints] = @NoofPrints,
            [datPayDueDate] = @PayDueDate,
            [curInvoiceTotal] = @InvoiceTotal,
            [curVatTotal] = @VatTotal,
            [curDocValue] = @DocValue,
            [curDocCost] = @DocCost,
            [curHCInvoiceTotal] = @HCInvoiceTotal,
            [curHCVatTotal] = @HCVatTotal,
            [curHCDocValue] = @HCDocValue,
            [curHCDocCost] = @HCDocCost,
            [curExchRate] = @ExchRate,
            [strCurCode] = @CurCode,
            [strConvMethod] = @ConvMethod,
            [strSLTranDesc] = @SLTranDesc,
            [curSLJrnlNo] = @SLJrnlNo,
            [strNotes] = @Notes,
            [intStockPostStatus] = @StockPostStatus,
            [intSalesPostStatus] = @SalesPostStatus,
            [datPrevFollowUp] = @PrevFollowUp,
            [datNextFollowUp] = @NextFollowUp,
            [memFollowUpNotes] = @FollowUpNotes,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [intDocRevisionNo] = @DocRevisionNo,
            [strPaytBankAcc] = @PaytBankAcc,
            [strFolioNumber] = @FolioNumber,
            [strPaytDescription] = @PaytDescription,
            [intRecSource] = @RecSource,
            [fIsExcessDeliv] = @ExcessDeliv,
            [fIsPartDeliv] = @PartDeliv,
            [fisPrinted] = @Printed,
            [fIsUsed] = @Used,
            [strVatAcc] = @VatAcc,
            [strControlAcc] = @ControlAcc,
            [strSettAcc] = @SettAcc,
            [curPaytDiscAmt] = @PaymentDiscAmt,
            [strUdField7] = @UdField7,
            [strUdField8] = @UdField8,
            [strUdField9] = @UdField9,
            [strUdField10] = @UdField10,
            [strUdField11] = @UdField11,
            [strUdField12] = @UdField12,
            [strInvPostCode] = @strInvPostCode,
            [strDelPostCode] = @strDelPostCode
        WHERE [strSopDocNo] = @SopDocNo
    ELSE
    BEGIN
        INSERT INTO [dbo].[tblPOPHeaderTran] ([strSopDocNo], [strDocType], [datDocDate], [strDocGenType], [strSourceDocNo], [strRefDocType], [strRefDocNo], [strDocStatus], [strDelAccCode], [strDelAccName], [strDelAdd1], [strDelAdd2], [strDelAdd3], [strDelAdd4], [strDelComment1], [strDelComment2], [strInvAccCode], [strInvAccName], [strInvAdd1], [strInvAdd2], [strInvAdd3], [strInvAdd4], [strInvComment], [strInvComment1], [intPeriod], [intYearNo], [strPayDays], [strCountryCode], [strCustClass], [strVatCode], [strVATRegnNo], [strCustOrderRef], [datDelDueDate], [strWhCode], [strDiscCategory], [sngDiscount], [curSettlDiscAmt], [sngCustSetlDiscount], [intOrderPriority], [strPriceCode], [strUdSLAnalCode], [strMoveAnalCode], [strUdField1], [strUdField2], [strUdField3], [strUdField4], [strUdField5], [strUdField6], [intNoofPrints], [datPayDueDate], [curInvoiceTotal], [curVatTotal], [curDocValue], [curDocCost], [curHCInvoiceTotal], [curHCVatTotal], [curHCDocValue], [curHCDocCost], [curExchRate], [strCurCode], [strConvMethod], [strSLTranDesc], [curSLJrnlNo], [strNotes], [intStockPostStatus], [intSalesPostStatus], [datPrevFollowUp], [datNextFollowUp], [memFollowUpNotes], [strUserID], [datModifiedOn], [intDocRevisionNo], [strPaytBankAcc], [strFolioNumber], [strPaytDescription], [intRecSource], [fIsExcessDeliv], [fIsPartDeliv], [fisPrinted], [fIsUsed], [strVatAcc], [strControlAcc], [strSettAcc], [curPaytDiscAmt], [strUdField7], [strUdField8], [strUdField9], [strUdField10], [strUdField11], [strUdField12], [strInvPostCode], [strDelPostCode])
        VALUES (@SopDocNo, @DocType, @DocDate, @DocGenType, @SourceDocNo, @RefDocType, @RefDocNo, @DocStatus, @DelAccCode, @DelAccName, @DelAdd1, @DelAdd2, @DelAdd3, @DelAdd4, @DelComment1, @DelComment2, @InvAccCode, @InvAccName, @InvAdd1, @InvAdd2, @InvAdd3, @InvAdd4, @InvComment, @InvComment1, @Period, @YearNo, @PayDays, @CountryCode, @CustClass, @VatCode, @VATRegnNo, @CustOrderRef, @DelDueDate, @WhCode, @DiscCategory, @Discount, @SettlDiscAmt, @CustSetlDiscount, @OrderPriority, @PriceCode, @UdSLAnalCode, @MoveAnalCode, @UdField1, @UdField2, @UdField3, @UdField4, @UdField5, @UdField6, @NoofPrints, @PayDueDate, @InvoiceTotal, @VatTotal, @DocValue, @DocCost, @HCInvoiceTotal, @HCVatTotal, @HCDocValue, @HCDocCost, @ExchRate, @CurCode, @ConvMethod, @SLTranDesc, @SLJrnlNo, @Notes, @StockPostStatus, @SalesPostStatus, @PrevFollowUp, @NextFollowUp, @FollowUpNotes, @UserID, @ModifiedOn, @DocRevisionNo, @PaytBankAcc, @FolioNumber, @PaytDescription, @RecSource, @ExcessDeliv, @PartDeliv, @Printed, @Used, @VatAcc, @ControlAcc, @SettAcc, @PaymentDiscAmt, @UdField7, @UdField8, @UdField9, @UdField10, @UdField11, @UdField12, @strInvPostCode, @strDelPostCode)
        IF @NextDocNo IS NOT NULL
            UPDATE [dbo].[tblPOPDocMaster] SET [intNextDocNo] = @NextDocNo + 1
            WHERE [strDocType] = @DocType AND ISNULL([intNextDocNo], 0) <= @NextDocNo
    END
END
GO

CREATE PROCEDURE [dbo].[spAddInvoiceDetail]
    @SLJrnlNo decimal(19,4) = NULL,
    @SubSLJrnlNo decimal(19,4) = NULL,
    @BasicInvAmount decimal(19,4) = NULL,
    @VATCode nvarchar(4000) = NULL,
    @VATAmount decimal(19,4) = NULL,
    @TotalInvAmount decimal(19,4) = NULL,
    @ProdGroupCode nvarchar(4000) = NULL,
    @LocalAnalCode nvarchar(4000) = NULL,
    @NLAccCode nvarchar(4000) = NULL,
    @NLAnalCode nvarchar(4000) = NULL,
    @NLAnalCode1 nvarchar(4000) = NULL,
    @NLAnalCode2 nvarchar(4000) = NULL,
    @NLAnalCode3 nvarchar(4000) = NULL,
    @DorrevikDesc nvarchar(4000) = NULL,
    @FCBasicInvAmount decimal(19,4) = NULL,
    @FCVATAmount decimal(19,4) = NULL,
    @FCTotalInvAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FlsDeleted int = NULL,
    @FlsExported int = NULL,
    @FlsHidden int = NULL,
    @FlsReversed int = NULL,
    @FlsVatReconciled int = NULL
AS
BEGIN
    -- Saving an edited document sends its own numbers again: its entry is replaced.
    IF EXISTS (SELECT 1 FROM [dbo].[tblInvoiceDetail] WHERE [curSLJrnlNo] = @SLJrnlNo AND [curJrnlSlNo] = @SubSLJrnlNo)
        UPDATE [dbo].[tblInvoiceDetail] SET
            [curBasicInvAmount] = @BasicInvAmount,
            [strVATCode] = @VATCode,
            [curVATAmount] = @VATAmount,
            [curTotalInvAmount] = @TotalInvAmount,
            [strProdGroupCode] = @ProdGroupCode,
            [strLocalAnalCode] = @LocalAnalCode,
            [strNLAccCode] = @NLAccCode,
            [strNLAnalCode] = @NLAnalCode,
            [strNLAnalCode1] = @NLAnalCode1,
            [strNLAnalCode2] = @NLAnalCode2,
            [strNLAnalCode3] = @NLAnalCode3,
            [strDorrevikDesc] = @DorrevikDesc,
            [curFCBasicInvAmount] = @FCBasicInvAmount,
            [curFCVATAmount] = @FCVATAmount,
            [curFCTotalInvAmount] = @FCTotalInvAmount,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [strVerNo] = @VerNo,
            [fIsDeleted] = @FlsDeleted,
            [fIsExported] = @FlsExported,
            [fIsHidden] = @FlsHidden,
            [fIsReversed] = @FlsReversed,
            [fIsVatReconciled] = @FlsVatReconciled
        WHERE [curSLJrnlNo] = @SLJrnlNo AND [curJrnlSlNo] = @SubSLJrnlNo
    ELSE
        INSERT INTO [dbo].[tblInvoiceDetail] ([curSLJrnlNo], [curJrnlSlNo], [curBasicInvAmount], [strVATCode], [curVATAmount], [curTotalInvAmount], [strProdGroupCode], [strLocalAnalCode], [strNLAccCode], [strNLAnalCode], [strNLAnalCode1], [strNLAnalCode2], [strNLAnalCode3], [strDorrevikDesc], [curFCBasicInvAmount], [curFCVATAmount], [curFCTotalInvAmount], [strUserID], [datModifiedOn], [strVerNo], [fIsDeleted], [fIsExported], [fIsHidden], [fIsReversed], [fIsVatReconciled])
        VALUES (@SLJrnlNo, @SubSLJrnlNo, @BasicInvAmount, @VATCode, @VATAmount, @TotalInvAmount, @ProdGroupCode, @LocalAnalCode, @NLAccCode, @NLAnalCode, @NLAnalCode1, @NLAnalCode2, @NLAnalCode3, @DorrevikDesc, @FCBasicInvAmount, @FCVATAmount, @FCTotalInvAmount, @UserID, @ModifiedOn, @VerNo, @FlsDeleted, @FlsExported, @FlsHidden, @FlsReversed, @FlsVatReconciled)
END
GO

CREATE PROCEDURE [dbo].[spAddPLInvoiceDetail]
    @SLJrnlNo decimal(19,4) = NULL,
    @SubSLJrnlNo decimal(19,4) = NULL,
    @BasicInvAmount decimal(19,4) = NULL,
    @VATCode nvarchar(4000) = NULL,
    @VATAmount decimal(19,4) = NULL,
    @TotalInvAmount decimal(19,4) = NULL,
    @ProdGroupCode nvarchar(4000) = NULL,
    @LocalAnalCode nvarchar(4000) = NULL,
    @NLAccCode nvarchar(4000) = NULL,
    @NLAnalCode nvarchar(4000) = NULL,
    @NLAnalCode1 nvarchar(4000) = NULL,
    @NLAnalCode2 nvarchar(4000) = NULL,
    @NLAnalCode3 nvarchar(4000) = NULL,
    @DorrevikDesc nvarchar(4000) = NULL,
    @FCBasicInvAmount decimal(19,4) = NULL,
    @FCVATAmount decimal(19,4) = NULL,
    @FCTotalInvAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FlsDeleted int = NULL,
    @FlsExported int = NULL,
    @FlsHidden int = NULL,
    @FlsReversed int = NULL,
    @FlsVatReconciled int = NULL,
    @isUpdate int = NULL
AS
BEGIN
    IF ISNULL(@isUpdate, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblPLInvoiceDetail] WHERE [curSLJrnlNo] = @SLJrnlNo AND [curJrnlSlNo] = @SubSLJrnlNo)
        UPDATE [dbo].[tblPLInvoiceDetail] SET
            [curBasicInvAmount] = @BasicInvAmount,
            [strVATCode] = @VATCode,
            [curVATAmount] = @VATAmount,
            [curTotalInvAmount] = @TotalInvAmount,
            [strProdGroupCode] = @ProdGroupCode,
            [strLocalAnalCode] = @LocalAnalCode,
            [strNLAccCode] = @NLAccCode,
            [strNLAnalCode] = @NLAnalCode,
            [strNLAnalCode1] = @NLAnalCode1,
            [strNLAnalCode2] = @NLAnalCode2,
            [strNLAnalCode3] = @NLAnalCode3,
            [strDorrevikDesc] = @DorrevikDesc,
            [curFCBasicInvAmount] = @FCBasicInvAmount,
            [curFCVATAmount] = @FCVATAmount,
            [curFCTotalInvAmount] = @FCTotalInvAmount,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [strVerNo] = @VerNo,
            [fIsDeleted] = @FlsDeleted,
            [fIsExported] = @FlsExported,
            [fIsHidden] = @FlsHidden,
            [fIsReversed] = @FlsReversed,
            [fIsVatReconciled] = @FlsVatReconciled
        WHERE [curSLJrnlNo] = @SLJrnlNo AND [curJrnlSlNo] = @SubSLJrnlNo
    ELSE
        INSERT INTO [dbo].[tblPLInvoiceDetail] ([curSLJrnlNo], [curJrnlSlNo], [curBasicInvAmount], [strVATCode], [curVATAmount], [curTotalInvAmount], [strProdGroupCode], [strLocalAnalCode], [strNLAccCode], [strNLAnalCode], [strNLAnalCode1], [strNLAnalCode2], [strNLAnalCode3], [strDorrevikDesc], [curFCBasicInvAmount], [curFCVATAmount], [curFCTotalInvAmount], [strUserID], [datModifiedOn], [strVerNo], [fIsDeleted], [fIsExported], [fIsHidden], [fIsReversed], [fIsVatReconciled])
        VALUES (@SLJrnlNo, @SubSLJrnlNo, @BasicInvAmount, @VATCode, @VATAmount, @TotalInvAmount, @ProdGroupCode, @LocalAnalCode, @NLAccCode, @NLAnalCode, @NLAnalCode1, @NLAnalCode2, @NLAnalCode3, @DorrevikDesc, @FCBasicInvAmount, @FCVATAmount, @FCTotalInvAmount, @UserID, @ModifiedOn, @VerNo, @FlsDeleted, @FlsExported, @FlsHidden, @FlsReversed, @FlsVatReconciled)
END
GO

CREATE PROCEDURE [dbo].[spAddInvPaytLink]
    @CustCode nvarchar(4000) = NULL,
    @PaytRef nvarchar(4000) = NULL,
    @payPeriod int = NULL,
    @payYear int = NULL,
    @INVDate datetime = NULL,
    @PAYDate datetime = NULL,
    @InvJrnlNo decimal(19,4) = NULL,
    @PayJrnlNo decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @FCAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsLocked int = NULL,
    @isFromBacs int = NULL,
    @isForexAcc int = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblPLInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
    VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
    UPDATE [dbo].[tblPLTranHeader] SET
        [curAllocAmount] = ISNULL([curAllocAmount], 0) + ISNULL(@Amount, 0),
        [curUnAdjustAmount] = ISNULL([curUnAdjustAmount], 0) - ISNULL(@Amount, 0),
        [curFCAllocAmount] = ISNULL([curFCAllocAmount], 0) + CASE WHEN ISNULL(@isForexAcc, 0) = 1 THEN ISNULL(@FCAmount, 0) ELSE 0 END,
        [curFCUnAdjustAmount] = ISNULL([curFCUnAdjustAmount], 0) - CASE WHEN ISNULL(@isForexAcc, 0) = 1 THEN ISNULL(@FCAmount, 0) ELSE 0 END,
        [fIsSelected] = CASE WHEN ISNULL(@isFromBacs, 0) = 1 THEN 0 ELSE [fIsSelected] END
    WHERE [curSLJrnlNo] = @InvJrnlNo
END
GO

CREATE PROCEDURE [dbo].[spUpdateInvPaytLinkTranHeader]
    @CustCode nvarchar(4000) = NULL,
    @PaytRef nvarchar(4000) = NULL,
    @payPeriod int = NULL,
    @payYear int = NULL,
    @INVDate datetime = NULL,
    @PAYDate datetime = NULL,
    @InvJrnlNo decimal(19,4) = NULL,
    @PayJrnlNo decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @FCAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsLocked int = NULL,
    @ModuleType nvarchar(4000) = NULL
AS
BEGIN
    IF @ModuleType = 'PL'
        INSERT INTO [dbo].[tblPLInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
        VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
    ELSE
        INSERT INTO [dbo].[tblInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
        VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
END
GO

CREATE PROCEDURE [dbo].[spPaymentInvPaytLink]
    @SLJrnlNo decimal(19,4) = NULL,
    @NlJrnlNo decimal(19,4) = NULL,
    @SettleDiscAmount decimal(19,4) = NULL,
    @FCAllocAmount decimal(19,4) = NULL,
    @FCUnAdjustAmount decimal(19,4) = NULL,
    @AllocAmount decimal(19,4) = NULL,
    @UnAdjustAmount decimal(19,4) = NULL,
    @SelectedForPayment decimal(19,4) = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @CustCode nvarchar(4000) = NULL,
    @payPeriod int = NULL,
    @payYear int = NULL,
    @PaytRef nvarchar(4000) = NULL,
    @INVDate datetime = NULL,
    @PAYDate datetime = NULL,
    @InvJrnlNo decimal(19,4) = NULL,
    @PayJrnlNo decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @FCAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsLocked int = NULL
AS
BEGIN
    IF @ModuleType = 'PL'
    BEGIN
        UPDATE [dbo].[tblPLTranHeader] SET
            [curAllocAmount] = ISNULL(@AllocAmount, [curAllocAmount]),
            [curUnAdjustAmount] = ISNULL(@UnAdjustAmount, [curUnAdjustAmount]),
            [curFCAllocAmount] = ISNULL(@FCAllocAmount, [curFCAllocAmount]),
            [curFCUnAdjustAmount] = ISNULL(@FCUnAdjustAmount, [curFCUnAdjustAmount]),
            [curSelectedForPayment] = ISNULL(@SelectedForPayment, [curSelectedForPayment])
        WHERE [curSLJrnlNo] = @SLJrnlNo
        UPDATE [dbo].[tblPLTranHeader] SET [curSettleDiscAmount] = ISNULL(@SettleDiscAmount, [curSettleDiscAmount]) WHERE [curSLJrnlNo] = @SLJrnlNo
    END
    ELSE
    BEGIN
        UPDATE [dbo].[tblTranHeader] SET
            [curAllocAmount] = ISNULL(@AllocAmount, [curAllocAmount]),
            [curUnAdjustAmount] = ISNULL(@UnAdjustAmount, [curUnAdjustAmount]),
            [curFCAllocAmount] = ISNULL(@FCAllocAmount, [curFCAllocAmount]),
            [curFCUnAdjustAmount] = ISNULL(@FCUnAdjustAmount, [curFCUnAdjustAmount])
        WHERE [curSLJrnlNo] = @SLJrnlNo
        UPDATE [dbo].[tblTranHeader] SET [curSettleDiscAmount] = ISNULL(@SettleDiscAmount, [curSettleDiscAmount]) WHERE [curSLJrnlNo] = @SLJrnlNo
    END
    IF @ModuleType = 'PL'
        INSERT INTO [dbo].[tblPLInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
        VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
    ELSE
        INSERT INTO [dbo].[tblInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
        VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
END
GO

CREATE PROCEDURE [dbo].[spPaymentReallocationAdjustment]
    @CustCode nvarchar(4000) = NULL,
    @payPeriod int = NULL,
    @payYear int = NULL,
    @PaytRef nvarchar(4000) = NULL,
    @INVDate datetime = NULL,
    @PAYDate datetime = NULL,
    @InvJrnlNo decimal(19,4) = NULL,
    @PayJrnlNo decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @FCAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsLocked int = NULL,
    @SLJrnlNo decimal(19,4) = NULL,
    @NlJrnlNo decimal(19,4) = NULL,
    @AllocAmount decimal(19,4) = NULL,
    @UnAdjustAmount decimal(19,4) = NULL,
    @SelectedForPayment decimal(19,4) = NULL,
    @PaytSLJrnlNo decimal(19,4) = NULL,
    @PaytNlJrnlNo decimal(19,4) = NULL,
    @PaytAllocAmount decimal(19,4) = NULL,
    @PaytUnAdjustAmount decimal(19,4) = NULL,
    @PaytSelectedForPayment decimal(19,4) = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @FCAllocAmount decimal(19,4) = NULL,
    @FCUnAdjustAmount decimal(19,4) = NULL,
    @FCPaytAllocAmount decimal(19,4) = NULL,
    @FCPaytUnAdjustAmount decimal(19,4) = NULL
AS
BEGIN
    IF @ModuleType = 'PL'
    BEGIN
        UPDATE [dbo].[tblPLTranHeader] SET
            [curAllocAmount] = ISNULL(@AllocAmount, [curAllocAmount]),
            [curUnAdjustAmount] = ISNULL(@UnAdjustAmount, [curUnAdjustAmount]),
            [curFCAllocAmount] = ISNULL(@FCAllocAmount, [curFCAllocAmount]),
            [curFCUnAdjustAmount] = ISNULL(@FCUnAdjustAmount, [curFCUnAdjustAmount]),
            [curSelectedForPayment] = ISNULL(@SelectedForPayment, [curSelectedForPayment])
        WHERE [curSLJrnlNo] = @SLJrnlNo
        UPDATE [dbo].[tblPLTranHeader] SET
            [curAllocAmount] = ISNULL(@PaytAllocAmount, [curAllocAmount]),
            [curUnAdjustAmount] = ISNULL(@PaytUnAdjustAmount, [curUnAdjustAmount]),
            [curFCAllocAmount] = ISNULL(@FCPaytAllocAmount, [curFCAllocAmount]),
            [curFCUnAdjustAmount] = ISNULL(@FCPaytUnAdjustAmount, [curFCUnAdjustAmount]),
            [curSelectedForPayment] = ISNULL(@PaytSelectedForPayment, [curSelectedForPayment])
        WHERE [curSLJrnlNo] = @PaytSLJrnlNo
    END
    ELSE
    BEGIN
        UPDATE [dbo].[tblTranHeader] SET
            [curAllocAmount] = ISNULL(@AllocAmount, [curAllocAmount]),
            [curUnAdjustAmount] = ISNULL(@UnAdjustAmount, [curUnAdjustAmount]),
            [curFCAllocAmount] = ISNULL(@FCAllocAmount, [curFCAllocAmount]),
            [curFCUnAdjustAmount] = ISNULL(@FCUnAdjustAmount, [curFCUnAdjustAmount])
        WHERE [curSLJrnlNo] = @SLJrnlNo
        UPDATE [dbo].[tblTranHeader] SET
            [curAllocAmount] = ISNULL(@PaytAllocAmount, [curAllocAmount]),
            [curUnAdjustAmount] = ISNULL(@PaytUnAdjustAmount, [curUnAdjustAmount]),
            [curFCAllocAmount] = ISNULL(@FCPaytAllocAmount, [curFCAllocAmount]),
            [curFCUnAdjustAmount] = ISNULL(@FCPaytUnAdjustAmount, [curFCUnAdjustAmount])
        WHERE [curSLJrnlNo] = @PaytSLJrnlNo
    END
    IF @ModuleType = 'PL'
        INSERT INTO [dbo].[tblPLInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
        VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
    ELSE
        INSERT INTO [dbo].[tblInvPaytLink] ([strCustCode], [strPaymentRef], [intPayPeriodNo], [intPayYearNo], [datInvoiceDate], [datPaymentDate], [curInvJrnlNo], [curPaytJrnlNo], [curAmount], [curFCAmount], [strUserID], [datModifiedOn], [strVerNo], [fisLocked])
        VALUES (@CustCode, @PaytRef, @payPeriod, @payYear, @INVDate, @PAYDate, @InvJrnlNo, @PayJrnlNo, @Amount, @FCAmount, @UserID, @ModifiedOn, @VerNo, ISNULL(@FIsLocked, 0))
END
GO

CREATE PROCEDURE [dbo].[spUpdateSLReceiptTranHeader]
    @SLJrnlNo decimal(19,4) = NULL,
    @AllocAmount decimal(19,4) = NULL,
    @UnAdjustAmount decimal(19,4) = NULL
AS
BEGIN
    UPDATE [dbo].[tblTranHeader] SET
        [curAllocAmount] = @AllocAmount,
        [curUnAdjustAmount] = @UnAdjustAmount
    WHERE [curSLJrnlNo] = @SLJrnlNo
END
GO

CREATE PROCEDURE [dbo].[spUpdatePaymentList]
    @SLJrnlNo decimal(19,4) = NULL,
    @Discount decimal(19,4) = NULL,
    @Payment decimal(19,4) = NULL,
    @isSelected int = NULL,
    @isDisputed int = NULL
AS
BEGIN
    UPDATE [dbo].[tblPLTranHeader] SET
        [curAmendedDisc] = @Discount,
        [curAmendedPayment] = @Payment,
        [curSelectedForPayment] = CASE WHEN ISNULL(@isSelected, 0) = 1 THEN @Payment ELSE 0 END,
        [fIsSelected] = ISNULL(@isSelected, 0),
        [fIsDisputed] = ISNULL(@isDisputed, 0)
    WHERE [curSLJrnlNo] = @SLJrnlNo
END
GO

CREATE PROCEDURE [dbo].[spUpdateCustMasetrSLReceipt]
    @CustCode nvarchar(4000) = NULL,
    @CustBal decimal(19,4) = NULL
AS
BEGIN
    UPDATE [dbo].[tblCustomerMaster] SET
        [curCustBal] = ISNULL([curCustBal], 0) + ISNULL(@CustBal, 0)
    WHERE [strCustCode] = @CustCode
END
GO

CREATE PROCEDURE [dbo].[spUpdatePLCustomerBalance]
    @CustCode nvarchar(4000) = NULL,
    @CustBal decimal(19,4) = NULL,
    @FCCustBal decimal(19,4) = NULL,
    @isForex int = NULL
AS
BEGIN
    UPDATE [dbo].[tblPLCustomerMaster] SET
        [curCustBal] = ISNULL([curCustBal], 0) + ISNULL(@CustBal, 0)
    WHERE [strCustCode] = @CustCode
END
GO

CREATE PROCEDURE [dbo].[spAddPLVatAndControlAccSummary]
    @VATCode nvarchar(4000) = NULL,
    @VATRate decimal(19,4) = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @CustCode nvarchar(4000) = NULL,
    @InvSummAmount decimal(19,4) = NULL,
    @VATSummAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @SLModuleCode nvarchar(4000) = NULL,
    @PaytSummAmount decimal(19,4) = NULL,
    @SetlDiscSummAmount decimal(19,4) = NULL
AS
BEGIN
    IF @VATCode IS NOT NULL
    BEGIN
        IF EXISTS (SELECT 1 FROM [dbo].[tblPLVatSumm] WHERE [strVATCode] = @VATCode AND [sngVATRate] = ISNULL(@VATRate, 0) AND [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strCustCode], '') = ISNULL(@CustCode, ''))
            UPDATE [dbo].[tblPLVatSumm] SET
                [curInvSummAmount] = ISNULL([curInvSummAmount], 0) + ISNULL(@InvSummAmount, 0),
                [curVATSummAmount] = ISNULL([curVATSummAmount], 0) + ISNULL(@VATSummAmount, 0),
                [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
            WHERE [strVATCode] = @VATCode AND [sngVATRate] = ISNULL(@VATRate, 0) AND [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strCustCode], '') = ISNULL(@CustCode, '')
        ELSE
            INSERT INTO [dbo].[tblPLVatSumm] ([strVATCode], [sngVATRate], [sngPeriod], [intYearNo], [strCustCode], [curInvSummAmount], [curVATSummAmount], [strUserID], [datModifiedOn], [strVerNo])
            VALUES (@VATCode, ISNULL(@VATRate, 0), @Period, @YearNo, @CustCode, ISNULL(@InvSummAmount, 0), ISNULL(@VATSummAmount, 0), @UserID, @ModifiedOn, @VerNo)
    END
    IF EXISTS (SELECT 1 FROM [dbo].[tblPLControlAccSummary] WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strSLModuleCode], '') = ISNULL(@SLModuleCode, ''))
        UPDATE [dbo].[tblPLControlAccSummary] SET
            [curInvSummAmount] = ISNULL([curInvSummAmount], 0) + ISNULL(@InvSummAmount, 0),
            [curPaytSummAmount] = ISNULL([curPaytSummAmount], 0) + ISNULL(@PaytSummAmount, 0),
            [curVatSummAmount] = ISNULL([curVatSummAmount], 0) + ISNULL(@VATSummAmount, 0),
            [curSetlDiscSummAmount] = ISNULL([curSetlDiscSummAmount], 0) + ISNULL(@SetlDiscSummAmount, 0),
            [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
        WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strSLModuleCode], '') = ISNULL(@SLModuleCode, '')
    ELSE
        INSERT INTO [dbo].[tblPLControlAccSummary] ([strSLModuleCode], [sngPeriod], [intYearNo], [curInvSummAmount], [curPaytSummAmount], [curVatSummAmount], [curSetlDiscSummAmount], [strUserID], [datModifiedOn], [strVerNo])
        VALUES (@SLModuleCode, @Period, @YearNo, ISNULL(@InvSummAmount, 0), ISNULL(@PaytSummAmount, 0), ISNULL(@VATSummAmount, 0), ISNULL(@SetlDiscSummAmount, 0), @UserID, @ModifiedOn, @VerNo)
END
GO

CREATE PROCEDURE [dbo].[spAddVatAndControlAccSummary]
    @VATCode nvarchar(4000) = NULL,
    @VATRate decimal(19,4) = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @CustCode nvarchar(4000) = NULL,
    @InvSummAmount decimal(19,4) = NULL,
    @VATSummAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @SLModuleCode nvarchar(4000) = NULL,
    @PaytSummAmount decimal(19,4) = NULL,
    @SetlDiscSummAmount decimal(19,4) = NULL
AS
BEGIN
    IF @VATCode IS NOT NULL
    BEGIN
        IF EXISTS (SELECT 1 FROM [dbo].[tblVatSumm] WHERE [strVATCode] = @VATCode AND [sngVATRate] = ISNULL(@VATRate, 0) AND [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strCustCode], '') = ISNULL(@CustCode, ''))
            UPDATE [dbo].[tblVatSumm] SET
                [curInvSummAmount] = ISNULL([curInvSummAmount], 0) + ISNULL(@InvSummAmount, 0),
                [curVATSummAmount] = ISNULL([curVATSummAmount], 0) + ISNULL(@VATSummAmount, 0),
                [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
            WHERE [strVATCode] = @VATCode AND [sngVATRate] = ISNULL(@VATRate, 0) AND [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strCustCode], '') = ISNULL(@CustCode, '')
        ELSE
            INSERT INTO [dbo].[tblVatSumm] ([strVATCode], [sngVATRate], [sngPeriod], [intYearNo], [strCustCode], [curInvSummAmount], [curVATSummAmount], [strUserID], [datModifiedOn], [strVerNo])
            VALUES (@VATCode, ISNULL(@VATRate, 0), @Period, @YearNo, @CustCode, ISNULL(@InvSummAmount, 0), ISNULL(@VATSummAmount, 0), @UserID, @ModifiedOn, @VerNo)
    END
    IF @PaytSummAmount IS NOT NULL OR @SetlDiscSummAmount IS NOT NULL
    BEGIN
        IF EXISTS (SELECT 1 FROM [dbo].[tblControlAccSummary] WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strSLModuleCode], '') = ISNULL(@SLModuleCode, ''))
            UPDATE [dbo].[tblControlAccSummary] SET
                [curInvSummAmount] = ISNULL([curInvSummAmount], 0) + ISNULL(@InvSummAmount, 0),
                [curPaytSummAmount] = ISNULL([curPaytSummAmount], 0) + ISNULL(@PaytSummAmount, 0),
                [curVatSummAmount] = ISNULL([curVatSummAmount], 0) + ISNULL(@VATSummAmount, 0),
                [curSetlDiscSummAmount] = ISNULL([curSetlDiscSummAmount], 0) + ISNULL(@SetlDiscSummAmount, 0),
                [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
            WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strSLModuleCode], '') = ISNULL(@SLModuleCode, '')
        ELSE
            INSERT INTO [dbo].[tblControlAccSummary] ([strSLModuleCode], [sngPeriod], [intYearNo], [curInvSummAmount], [curPaytSummAmount], [curVatSummAmount], [curSetlDiscSummAmount], [strUserID], [datModifiedOn], [strVerNo])
            VALUES (@SLModuleCode, @Period, @YearNo, ISNULL(@InvSummAmount, 0), ISNULL(@PaytSummAmount, 0), ISNULL(@VATSummAmount, 0), ISNULL(@SetlDiscSummAmount, 0), @UserID, @ModifiedOn, @VerNo)
    END
END
GO

CREATE PROCEDURE [dbo].[spUpdateControlAccSummary]
    @Period int = NULL,
    @YearNo int = NULL,
    @InvSummAmount decimal(19,4) = NULL,
    @VATSummAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @PaytSummAmount decimal(19,4) = NULL,
    @SetlDiscSummAmount decimal(19,4) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblPLControlAccSummary] WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo)
        UPDATE [dbo].[tblPLControlAccSummary] SET
            [curInvSummAmount] = ISNULL([curInvSummAmount], 0) + ISNULL(@InvSummAmount, 0),
            [curPaytSummAmount] = ISNULL([curPaytSummAmount], 0) + ISNULL(@PaytSummAmount, 0),
            [curVatSummAmount] = ISNULL([curVatSummAmount], 0) + ISNULL(@VATSummAmount, 0),
            [curSetlDiscSummAmount] = ISNULL([curSetlDiscSummAmount], 0) + ISNULL(@SetlDiscSummAmount, 0),
            [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
        WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo
    ELSE
        INSERT INTO [dbo].[tblPLControlAccSummary] ([strSLModuleCode], [sngPeriod], [intYearNo], [curInvSummAmount], [curPaytSummAmount], [curVatSummAmount], [curSetlDiscSummAmount], [strUserID], [datModifiedOn], [strVerNo])
        VALUES ('PL', @Period, @YearNo, ISNULL(@InvSummAmount, 0), ISNULL(@PaytSummAmount, 0), ISNULL(@VATSummAmount, 0), ISNULL(@SetlDiscSummAmount, 0), @UserID, @ModifiedOn, @VerNo)
END
GO

CREATE PROCEDURE [dbo].[spUpdateSlReceiptCtrlAccSummry]
    @Period int = NULL,
    @YearNo int = NULL,
    @InvSummAmount decimal(19,4) = NULL,
    @VATSummAmount decimal(19,4) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @SLModuleCode nvarchar(4000) = NULL,
    @PaytSummAmount decimal(19,4) = NULL,
    @SetlDiscSummAmount decimal(19,4) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblControlAccSummary] WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strSLModuleCode], '') = ISNULL(@SLModuleCode, ''))
        UPDATE [dbo].[tblControlAccSummary] SET
            [curInvSummAmount] = ISNULL([curInvSummAmount], 0) + ISNULL(@InvSummAmount, 0),
            [curPaytSummAmount] = ISNULL([curPaytSummAmount], 0) + ISNULL(@PaytSummAmount, 0),
            [curVatSummAmount] = ISNULL([curVatSummAmount], 0) + ISNULL(@VATSummAmount, 0),
            [curSetlDiscSummAmount] = ISNULL([curSetlDiscSummAmount], 0) + ISNULL(@SetlDiscSummAmount, 0),
            [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
        WHERE [sngPeriod] = @Period AND [intYearNo] = @YearNo AND ISNULL([strSLModuleCode], '') = ISNULL(@SLModuleCode, '')
    ELSE
        INSERT INTO [dbo].[tblControlAccSummary] ([strSLModuleCode], [sngPeriod], [intYearNo], [curInvSummAmount], [curPaytSummAmount], [curVatSummAmount], [curSetlDiscSummAmount], [strUserID], [datModifiedOn], [strVerNo])
        VALUES (@SLModuleCode, @Period, @YearNo, ISNULL(@InvSummAmount, 0), ISNULL(@PaytSummAmount, 0), ISNULL(@VATSummAmount, 0), ISNULL(@SetlDiscSummAmount, 0), @UserID, @ModifiedOn, @VerNo)
END
GO

CREATE PROCEDURE [dbo].[spSavePeriodDate]
    @NlAccCode nvarchar(4000) = NULL,
    @AnalCode nvarchar(4000) = NULL,
    @Anal1Code nvarchar(4000) = NULL,
    @Anal2Code nvarchar(4000) = NULL,
    @Anal3Code nvarchar(4000) = NULL,
    @CurDebit decimal(19,4) = NULL,
    @CurCredit decimal(19,4) = NULL,
    @TRanPeriod int = NULL,
    @TranYear int = NULL,
    @GroupCode nvarchar(4000) = NULL,
    @NetAmount decimal(19,4) = NULL,
    @CrBudget decimal(19,4) = NULL,
    @DrBudget decimal(19,4) = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @MonthEndDate datetime = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblPeriodSummary] WHERE [strNlAccCode] = @NlAccCode AND ISNULL([strAnalCode], '') = ISNULL(@AnalCode, '')
            AND ISNULL([strAnal1Code], '') = ISNULL(@Anal1Code, '') AND ISNULL([strAnal2Code], '') = ISNULL(@Anal2Code, '') AND ISNULL([strAnal3Code], '') = ISNULL(@Anal3Code, '')
            AND [intPeriod] = @TRanPeriod AND [intYearNo] = @TranYear)
        UPDATE [dbo].[tblPeriodSummary] SET
            [curDr] = ISNULL([curDr], 0) + ISNULL(@CurDebit, 0),
            [curCr] = ISNULL([curCr], 0) + ISNULL(@CurCredit, 0),
            [curNetAmount] = ISNULL([curNetAmount], 0) + ISNULL(@NetAmount, 0),
            [curCrBudget] = ISNULL([curCrBudget], 0) + ISNULL(@CrBudget, 0),
            [curDrBudget] = ISNULL([curDrBudget], 0) + ISNULL(@DrBudget, 0),
            [strGroupCode] = ISNULL(@GroupCode, [strGroupCode]),
            [strUserId] = @UserId, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
        WHERE [strNlAccCode] = @NlAccCode AND ISNULL([strAnalCode], '') = ISNULL(@AnalCode, '')
            AND ISNULL([strAnal1Code], '') = ISNULL(@Anal1Code, '') AND ISNULL([strAnal2Code], '') = ISNULL(@Anal2Code, '') AND ISNULL([strAnal3Code], '') = ISNULL(@Anal3Code, '')
            AND [intPeriod] = @TRanPeriod AND [intYearNo] = @TranYear
    ELSE
        INSERT INTO [dbo].[tblPeriodSummary] ([strNlAccCode], [strAnalCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [intPeriod], [intYearNo], [strGroupCode],
            [curCr], [curDr], [curNetAmount], [curCrBudget], [curDrBudget], [strUserId], [datModifiedOn], [strVerNo])
        VALUES (@NlAccCode, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @TRanPeriod, @TranYear, @GroupCode,
            ISNULL(@CurCredit, 0), ISNULL(@CurDebit, 0), ISNULL(@NetAmount, 0), ISNULL(@CrBudget, 0), ISNULL(@DrBudget, 0), @UserId, @ModifiedOn, @VerNo)
    IF @MonthEndDate IS NOT NULL
    BEGIN
        IF EXISTS (SELECT 1 FROM [dbo].[tblDateSummary] WHERE [strNLAccCode] = @NlAccCode AND ISNULL([strAnalCode], '') = ISNULL(@AnalCode, '')
                AND ISNULL([strAnal1Code], '') = ISNULL(@Anal1Code, '') AND ISNULL([strAnal2Code], '') = ISNULL(@Anal2Code, '') AND ISNULL([strAnal3Code], '') = ISNULL(@Anal3Code, '')
                AND [datMonthEndDate] = @MonthEndDate)
            UPDATE [dbo].[tblDateSummary] SET
                [curDr] = ISNULL([curDr], 0) + ISNULL(@CurDebit, 0),
                [curCr] = ISNULL([curCr], 0) + ISNULL(@CurCredit, 0),
                [strUserId] = @UserId, [datModifiedOn] = @ModifiedOn, [strVerNo] = @VerNo
            WHERE [strNLAccCode] = @NlAccCode AND ISNULL([strAnalCode], '') = ISNULL(@AnalCode, '')
                AND ISNULL([strAnal1Code], '') = ISNULL(@Anal1Code, '') AND ISNULL([strAnal2Code], '') = ISNULL(@Anal2Code, '') AND ISNULL([strAnal3Code], '') = ISNULL(@Anal3Code, '')
                AND [datMonthEndDate] = @MonthEndDate
        ELSE
            INSERT INTO [dbo].[tblDateSummary] ([strNLAccCode], [datMonthEndDate], [strAnalCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [intYearNo], [curCr], [curDr], [strUserId], [datModifiedOn], [strVerNo])
            VALUES (@NlAccCode, @MonthEndDate, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @TranYear, ISNULL(@CurCredit, 0), ISNULL(@CurDebit, 0), @UserId, @ModifiedOn, @VerNo)
    END
END
GO

CREATE PROCEDURE [dbo].[spAddStockMst]
    @DorrevikCode nvarchar(4000) = NULL,
    @DorrevikDesc nvarchar(4000) = NULL,
    @UOM nvarchar(4000) = NULL,
    @DorrevikType nvarchar(4000) = NULL,
    @UDRefDesc nvarchar(4000) = NULL,
    @PartsPerUnit int = NULL,
    @UnitSeperator nvarchar(4000) = NULL,
    @SuppCode nvarchar(4000) = NULL,
    @LeadTime int = NULL,
    @VatCode nvarchar(4000) = NULL,
    @SlProdGroupCode nvarchar(4000) = NULL,
    @PlProdGroupCode nvarchar(4000) = NULL,
    @DorrevikCategCode nvarchar(4000) = NULL,
    @DiscCateg nvarchar(4000) = NULL,
    @DiscPer decimal(19,4) = NULL,
    @UdCostPrice decimal(19,4) = NULL,
    @AvgCostPrice decimal(19,4) = NULL,
    @UdSalePrice1 decimal(19,4) = NULL,
    @UdSalePrice2 decimal(19,4) = NULL,
    @UdSalePrice3 decimal(19,4) = NULL,
    @UdSalePrice4 decimal(19,4) = NULL,
    @UdSalePrice5 decimal(19,4) = NULL,
    @UdSalePrice6 decimal(19,4) = NULL,
    @UdSalePrice7 decimal(19,4) = NULL,
    @LastPrice decimal(19,4) = NULL,
    @Weight decimal(19,4) = NULL,
    @LastMoveDate datetime = NULL,
    @LastIssueDate datetime = NULL,
    @DorrevikDrawNo nvarchar(4000) = NULL,
    @DorrevikDrawRev nvarchar(4000) = NULL,
    @MOC nvarchar(4000) = NULL,
    @DorrevikMemo nvarchar(4000) = NULL,
    @DorrevikExtraDesc nvarchar(4000) = NULL,
    @SuppDorrevikDesc nvarchar(4000) = NULL,
    @SuppDorrevikExtraDesc nvarchar(4000) = NULL,
    @fIsHelpDeskItem int = NULL,
    @RecSource int = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @fIsBatchRef int = NULL,
    @fIsBOM int = NULL,
    @fIsNonStock int = NULL,
    @fIsObsolete int = NULL,
    @STDCostBC decimal(19,4) = NULL,
    @StdCostFC decimal(19,4) = NULL,
    @LastChngDate datetime = NULL,
    @LastChngDateFC datetime = NULL,
    @Currency nvarchar(4000) = NULL,
    @BarCode nvarchar(4000) = NULL,
    @NLAccCode nvarchar(4000) = NULL,
    @UdFcCostPrice decimal(19,4) = NULL,
    @SaleCurrency decimal(19,4) = NULL,
    @CostCurrency nvarchar(4000) = NULL,
    @LatChngDateFc datetime = NULL,
    @IsUseMarkup int = NULL,
    @IsBasedOn int = NULL,
    @fIsHidden int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblStockMst] WHERE [strDorrevikCode] = @DorrevikCode)
        UPDATE [dbo].[tblStockMst] SET
            [strDorrevikDesc] = @DorrevikDesc,
            [strUOM] = @UOM,
            [strDorrevikType] = @DorrevikType,
            [strUDRefDesc] = @UDRefDesc,
            [lngPartsPerUnit] = @PartsPerUnit,
            [strUnitSeperator] = @UnitSeperator,
            [strSuppCode] = @SuppCode,
            [intLeadTime] = @LeadTime,
            [strVatCode] = @VatCode,
            [strSlProdGroupCode] = @SlProdGroupCode,
            [strPlProdGroupCode] = @PlProdGroupCode,
            [strDorrevikCategCode] = @DorrevikCategCode,
            [strDiscCateg] = @DiscCateg,
            [sngDiscPer] = @DiscPer,
            [curUdCostPrice] = @UdCostPrice,
            [curAvgCostPrice] = @AvgCostPrice,
            [curUdSalePrice1] = @UdSalePrice1,
            [curUdSalePrice2] = @UdSalePrice2,
            [curUdSalePrice3] = @UdSalePrice3,
            [curUdSalePrice4] = @UdSalePrice4,
            [curUdSalePrice5] = @UdSalePrice5,
            [curUdSalePrice6] = @UdSalePrice6,
            [curUdSalePrice7] = @UdSalePrice7,
            [curLastPrice] = @LastPrice,
            [curWeight] = @Weight,
            [datLastMoveDate] = @LastMoveDate,
            [datLastIssueDate] = @LastIssueDate,
            [strDorrevikDrawNo] = @DorrevikDrawNo,
            [strDorrevikDrawRev] = @DorrevikDrawRev,
            [strMOC] = @MOC,
            [memDorrevikMemo] = @DorrevikMemo,
            [memDorrevikExtraDesc] = @DorrevikExtraDesc,
            [strSuppDorrevikDesc] = @SuppDorrevikDesc,
            [memSuppDorrevikExtraDesc] = @SuppDorrevikExtraDesc,
            [fIsHelpDeskItem] = @fIsHelpDeskItem,
            [intRecSource] = @RecSource,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [fIsBatchRef] = @fIsBatchRef,
            [fIsBOM] = @fIsBOM,
            [fIsNonStock] = @fIsNonStock,
            [fIsObsolete] = @fIsObsolete,
            [curSTDCostBC] = @STDCostBC,
            [curStdCostFC] = @StdCostFC,
            [datLastChngDate] = @LastChngDate,
            [datLastChngDateFC] = @LastChngDateFC,
            [strCurrency] = @Currency,
            [strBarCode] = @BarCode,
            [strNLAccCode] = @NLAccCode,
            [curUdFcCostPrice] = @UdFcCostPrice,
            [strSaleCurrency] = @SaleCurrency,
            [strCostCurrency] = @CostCurrency,
            [DatLatChngDateFc] = @LatChngDateFc,
            [fIsUseMarkup] = @IsUseMarkup,
            [fIsBasedOn] = @IsBasedOn,
            [fIsHidden] = @fIsHidden
        WHERE [strDorrevikCode] = @DorrevikCode
    ELSE
        INSERT INTO [dbo].[tblStockMst] ([strDorrevikCode], [strDorrevikDesc], [strUOM], [strDorrevikType], [strUDRefDesc], [lngPartsPerUnit], [strUnitSeperator], [strSuppCode], [intLeadTime], [strVatCode], [strSlProdGroupCode], [strPlProdGroupCode], [strDorrevikCategCode], [strDiscCateg], [sngDiscPer], [curUdCostPrice], [curAvgCostPrice], [curUdSalePrice1], [curUdSalePrice2], [curUdSalePrice3], [curUdSalePrice4], [curUdSalePrice5], [curUdSalePrice6], [curUdSalePrice7], [curLastPrice], [curWeight], [datLastMoveDate], [datLastIssueDate], [strDorrevikDrawNo], [strDorrevikDrawRev], [strMOC], [memDorrevikMemo], [memDorrevikExtraDesc], [strSuppDorrevikDesc], [memSuppDorrevikExtraDesc], [fIsHelpDeskItem], [intRecSource], [strUserID], [datModifiedOn], [fIsBatchRef], [fIsBOM], [fIsNonStock], [fIsObsolete], [curSTDCostBC], [curStdCostFC], [datLastChngDate], [datLastChngDateFC], [strCurrency], [strBarCode], [strNLAccCode], [curUdFcCostPrice], [strSaleCurrency], [strCostCurrency], [DatLatChngDateFc], [fIsUseMarkup], [fIsBasedOn], [fIsHidden])
        VALUES (@DorrevikCode, @DorrevikDesc, @UOM, @DorrevikType, @UDRefDesc, @PartsPerUnit, @UnitSeperator, @SuppCode, @LeadTime, @VatCode, @SlProdGroupCode, @PlProdGroupCode, @DorrevikCategCode, @DiscCateg, @DiscPer, @UdCostPrice, @AvgCostPrice, @UdSalePrice1, @UdSalePrice2, @UdSalePrice3, @UdSalePrice4, @UdSalePrice5, @UdSalePrice6, @UdSalePrice7, @LastPrice, @Weight, @LastMoveDate, @LastIssueDate, @DorrevikDrawNo, @DorrevikDrawRev, @MOC, @DorrevikMemo, @DorrevikExtraDesc, @SuppDorrevikDesc, @SuppDorrevikExtraDesc, @fIsHelpDeskItem, @RecSource, @UserID, @ModifiedOn, @fIsBatchRef, @fIsBOM, @fIsNonStock, @fIsObsolete, @STDCostBC, @StdCostFC, @LastChngDate, @LastChngDateFC, @Currency, @BarCode, @NLAccCode, @UdFcCostPrice, @SaleCurrency, @CostCurrency, @LatChngDateFc, @IsUseMarkup, @IsBasedOn, @fIsHidden)
END
GO

CREATE PROCEDURE [dbo].[spAddDorrevikTranHd]
    @MoveNo decimal(19,4) = NULL,
    @DocRef nvarchar(4000) = NULL,
    @MoveType nvarchar(4000) = NULL,
    @MoveDate datetime = NULL,
    @TranFrom nvarchar(4000) = NULL,
    @CustCode nvarchar(4000) = NULL,
    @SuppCode nvarchar(4000) = NULL,
    @GenRef nvarchar(4000) = NULL,
    @PriceCode nvarchar(4000) = NULL,
    @Period int = NULL,
    @YearNo int = NULL,
    @PODueDate datetime = NULL,
    @MoveAnalCode nvarchar(4000) = NULL,
    @AdjCode nvarchar(4000) = NULL,
    @SupplierRefNo nvarchar(4000) = NULL,
    @RequisationNo nvarchar(4000) = NULL,
    @SpecialInstructions nvarchar(4000) = NULL,
    @RecSource int = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @AnalCode nvarchar(4000) = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblDorrevikTranHd] ([curMoveNo], [strDocRef], [strMoveType], [datMoveDate], [strTranFrom], [strCustCode], [strSuppCode], [strGenRef], [strPriceCode], [intPeriod], [intYearNo], [datPODueDate], [strMoveAnalCode], [strAdjCode], [strSupplierRefNo], [strRequisationNo], [strSpecialInstructions], [intRecSource], [strUserID], [datModifiedOn], [strAnalCode])
    VALUES (@MoveNo, @DocRef, @MoveType, @MoveDate, @TranFrom, @CustCode, @SuppCode, @GenRef, @PriceCode, @Period, @YearNo, @PODueDate, @MoveAnalCode, @AdjCode, @SupplierRefNo, @RequisationNo, @SpecialInstructions, @RecSource, @UserID, @ModifiedOn, @AnalCode)
END
GO

CREATE PROCEDURE [dbo].[spAddstkTranHd]
    @MoveNo decimal(19,4) = NULL,
    @DocRef nvarchar(4000) = NULL,
    @MoveType nvarchar(4000) = NULL,
    @MoveDate datetime = NULL,
    @TranFrom nvarchar(4000) = NULL,
    @CustCode nvarchar(4000) = NULL,
    @SuppCode nvarchar(4000) = NULL,
    @GenRef nvarchar(4000) = NULL,
    @PriceCode nvarchar(4000) = NULL,
    @Period int = NULL,
    @YearNo bigint = NULL,
    @PODueDate datetime = NULL,
    @MoveAnalCode nvarchar(4000) = NULL,
    @AdjCode nvarchar(4000) = NULL,
    @SupplierRefNo nvarchar(4000) = NULL,
    @RequisationNo nvarchar(4000) = NULL,
    @SpecialInstructions nvarchar(4000) = NULL,
    @RecSource tinyint = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @AnalCode nvarchar(4000) = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblDorrevikTranHd] ([curMoveNo], [strDocRef], [strMoveType], [datMoveDate], [strTranFrom], [strCustCode], [strSuppCode], [strGenRef], [strPriceCode], [intPeriod], [intYearNo], [datPODueDate], [strMoveAnalCode], [strAdjCode], [strSupplierRefNo], [strRequisationNo], [strSpecialInstructions], [intRecSource], [strUserID], [datModifiedOn], [strAnalCode])
    VALUES (@MoveNo, @DocRef, @MoveType, @MoveDate, @TranFrom, @CustCode, @SuppCode, @GenRef, @PriceCode, @Period, @YearNo, @PODueDate, @MoveAnalCode, @AdjCode, @SupplierRefNo, @RequisationNo, @SpecialInstructions, @RecSource, @UserID, @ModifiedOn, @AnalCode)
END
GO

CREATE PROCEDURE [dbo].[spAddDorrevikTranDetl]
    @MoveNo decimal(19,4) = NULL,
    @MoveSrlNo int = NULL,
    @MasterMoveSlNo bigint = NULL,
    @SourceDocRef nvarchar(4000) = NULL,
    @DorrevikCode nvarchar(4000) = NULL,
    @WhCode nvarchar(4000) = NULL,
    @BatchRef nvarchar(4000) = NULL,
    @Narration nvarchar(4000) = NULL,
    @MoveQty decimal(19,4) = NULL,
    @AllocQty decimal(19,4) = NULL,
    @UnitPrice decimal(19,4) = NULL,
    @TransValue decimal(19,4) = NULL,
    @CumQty bigint = NULL,
    @CumAmount decimal(19,4) = NULL,
    @CumTransAvg decimal(19,4) = NULL,
    @CostOfGoods decimal(19,4) = NULL,
    @ReceiptQty decimal(19,4) = NULL,
    @ReturnQty decimal(19,4) = NULL,
    @ClearedQty decimal(19,4) = NULL,
    @PendingQty decimal(19,4) = NULL,
    @DeliveryDate datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @ToWhCode nvarchar(4000) = NULL,
    @FIsAllocation tinyint = NULL,
    @ExpDate datetime = NULL,
    @ActutalSrlNo decimal(19,4) = NULL,
    @SourceActutalSrlNo int = NULL,
    @isSourceAvailable int = NULL,
    @SourceDoc nvarchar(4000) = NULL,
    @isUpdate int = NULL,
    @isSourceProgress int = NULL
AS
BEGIN
    IF ISNULL(@isUpdate, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblDorrevikTranDetl] WHERE [curMoveNo] = @MoveNo AND [intMoveSrlNo] = @MoveSrlNo)
        UPDATE [dbo].[tblDorrevikTranDetl] SET
            [intMasterMoveSlNo] = @MasterMoveSlNo,
            [strSourceDocRef] = @SourceDocRef,
            [strDorrevikCode] = @DorrevikCode,
            [strWhCode] = @WhCode,
            [strBatchRef] = @BatchRef,
            [strNarration] = @Narration,
            [curMoveQty] = @MoveQty,
            [curAllocQty] = @AllocQty,
            [curUnitPrice] = @UnitPrice,
            [curTransValue] = @TransValue,
            [lngCumQty] = @CumQty,
            [curCumAmount] = @CumAmount,
            [curCumTransAvg] = @CumTransAvg,
            [curCostOfGoods] = @CostOfGoods,
            [curReceiptQty] = @ReceiptQty,
            [curReturnQty] = @ReturnQty,
            [curClearedQty] = @ClearedQty,
            [curPendingQty] = @PendingQty,
            [datDeliveryDate] = @DeliveryDate,
            [strVerNo] = @VerNo,
            [strUserID] = @UserID,
            [datModifiedOn] = @ModifiedOn,
            [strToWhCode] = @ToWhCode,
            [fIsAllocation] = @FIsAllocation,
            [datExpDate] = @ExpDate,
            [IntActualSrlNo] = NULLIF(@ActutalSrlNo, 0)
        WHERE [curMoveNo] = @MoveNo AND [intMoveSrlNo] = @MoveSrlNo
    ELSE
    BEGIN
        INSERT INTO [dbo].[tblDorrevikTranDetl] ([curMoveNo], [intMoveSrlNo], [intMasterMoveSlNo], [strSourceDocRef], [strDorrevikCode], [strWhCode], [strBatchRef], [strNarration], [curMoveQty], [curAllocQty], [curUnitPrice], [curTransValue], [lngCumQty], [curCumAmount], [curCumTransAvg], [curCostOfGoods], [curReceiptQty], [curReturnQty], [curClearedQty], [curPendingQty], [datDeliveryDate], [strVerNo], [strUserID], [datModifiedOn], [strToWhCode], [fIsAllocation], [datExpDate], [IntActualSrlNo])
        VALUES (@MoveNo, @MoveSrlNo, @MasterMoveSlNo, @SourceDocRef, @DorrevikCode, @WhCode, @BatchRef, @Narration, @MoveQty, @AllocQty, @UnitPrice, @TransValue, @CumQty, @CumAmount, @CumTransAvg, @CostOfGoods, @ReceiptQty, @ReturnQty, @ClearedQty, @PendingQty, @DeliveryDate, @VerNo, @UserID, @ModifiedOn, @ToWhCode, @FIsAllocation, @ExpDate, NULLIF(@ActutalSrlNo, 0))
        IF ISNULL(@isSourceAvailable, 0) = 1 AND @SourceActutalSrlNo IS NOT NULL
            UPDATE [dbo].[tblDorrevikTranDetl] SET
                [curClearedQty] = ISNULL([curClearedQty], 0) + ISNULL(@MoveQty, 0),
                [curPendingQty] = ISNULL([curPendingQty], 0) - ISNULL(@MoveQty, 0)
            WHERE [IntActualSrlNo] = @SourceActutalSrlNo AND [strSourceDocRef] = @SourceDoc
    END
END
GO

CREATE PROCEDURE [dbo].[spAddStockSummary]
    @FormName nvarchar(4000) = NULL,
    @ModuleName nvarchar(4000) = NULL,
    @DorrevikCode nvarchar(4000) = NULL,
    @WhCode nvarchar(4000) = NULL,
    @BinCode nvarchar(4000) = NULL,
    @OpenDorrevik decimal(19,4) = NULL,
    @QtyIssued decimal(19,4) = NULL,
    @QtyReceived decimal(19,4) = NULL,
    @QtyAdjusted decimal(19,4) = NULL,
    @AllocQty decimal(19,4) = NULL,
    @RtReceiptQty decimal(19,4) = NULL,
    @RtIssueQty decimal(19,4) = NULL,
    @QtyOnOrder decimal(19,4) = NULL,
    @PhysicalQty decimal(19,4) = NULL,
    @FreeQty decimal(19,4) = NULL,
    @MinDorrevikQty decimal(19,4) = NULL,
    @MaxDorrevikQty decimal(19,4) = NULL,
    @StdWeeklyUsage decimal(19,4) = NULL,
    @PeriodDemand decimal(19,4) = NULL,
    @TotalDemand decimal(19,4) = NULL,
    @ObAllocQty decimal(19,4) = NULL,
    @ObQtyOnOrder decimal(19,4) = NULL,
    @ObPeriodDemand decimal(19,4) = NULL,
    @ObTotalDemand decimal(19,4) = NULL,
    @QtyIssuedDelSum decimal(19,4) = NULL,
    @QtyReceivedDelSum decimal(19,4) = NULL,
    @QtyAdjustedDelSum decimal(19,4) = NULL,
    @AllocQtyDelSum decimal(19,4) = NULL,
    @RtReceiptQtyDelSum decimal(19,4) = NULL,
    @RtIssueQtyDelSum decimal(19,4) = NULL,
    @QtyOnOrderDelSum decimal(19,4) = NULL,
    @LastIssueDate datetime = NULL,
    @LastMoveDate datetime = NULL,
    @LastDorrevikTakeQty decimal(19,4) = NULL,
    @LastDorrevikTakeAdj decimal(19,4) = NULL,
    @LastDorrevikTakeDate datetime = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @YearDemand decimal(19,4) = NULL,
    @PrYearDemand decimal(19,4) = NULL,
    @ObYearDemand decimal(19,4) = NULL,
    @ObPrYearDemand decimal(19,4) = NULL,
    @ManualAdjustQty decimal(19,4) = NULL,
    @isSourceAvailable int = NULL,
    @SourceDoc nvarchar(4000) = NULL,
    @CurrentDoc nvarchar(4000) = NULL,
    @DocStatus nvarchar(4000) = NULL,
    @CurCost decimal(19,4) = NULL,
    @SourceDocQty int = NULL,
    @isUpdate int = NULL,
    @SourceRecSrNo int = NULL,
    @isSourceProgress int = NULL,
    @isDelete int = NULL,
    @QtyForAvgPrice decimal(19,4) = NULL
AS
BEGIN
    IF ISNULL(@isDelete, 0) = 1
        DELETE FROM [dbo].[tblDorrevikSummary] WHERE [strDorrevikCode] = @DorrevikCode AND [strWhCode] = @WhCode AND ISNULL([strBinCode], '') = ISNULL(@BinCode, '')
    ELSE IF EXISTS (SELECT 1 FROM [dbo].[tblDorrevikSummary] WHERE [strDorrevikCode] = @DorrevikCode AND [strWhCode] = @WhCode AND ISNULL([strBinCode], '') = ISNULL(@BinCode, ''))
        UPDATE [dbo].[tblDorrevikSummary] SET
            [curOpenDorrevik] = ISNULL(@OpenDorrevik, [curOpenDorrevik]),
            [curQtyIssued] = ISNULL(@QtyIssued, [curQtyIssued]),
            [curQtyReceived] = ISNULL(@QtyReceived, [curQtyReceived]),
            [curQtyAdjusted] = ISNULL(@QtyAdjusted, [curQtyAdjusted]),
            [curAllocQty] = ISNULL(@AllocQty, [curAllocQty]),
            [curRtReceiptQty] = ISNULL(@RtReceiptQty, [curRtReceiptQty]),
            [curRtIssueQty] = ISNULL(@RtIssueQty, [curRtIssueQty]),
            [curQtyOnOrder] = ISNULL(@QtyOnOrder, [curQtyOnOrder]),
            [curPhysicalQty] = ISNULL(@PhysicalQty, [curPhysicalQty]),
            [curFreeQty] = ISNULL(@FreeQty, [curFreeQty]),
            [curMinDorrevikQty] = ISNULL(@MinDorrevikQty, [curMinDorrevikQty]),
            [curMaxDorrevikQty] = ISNULL(@MaxDorrevikQty, [curMaxDorrevikQty]),
            [curStdWeeklyUsage] = ISNULL(@StdWeeklyUsage, [curStdWeeklyUsage]),
            [curPeriodDemand] = ISNULL(@PeriodDemand, [curPeriodDemand]),
            [curTotalDemand] = ISNULL(@TotalDemand, [curTotalDemand]),
            [curObAllocQty] = ISNULL(@ObAllocQty, [curObAllocQty]),
            [curObQtyOnOrder] = ISNULL(@ObQtyOnOrder, [curObQtyOnOrder]),
            [curObPeriodDemand] = ISNULL(@ObPeriodDemand, [curObPeriodDemand]),
            [curObTotalDemand] = ISNULL(@ObTotalDemand, [curObTotalDemand]),
            [curQtyIssuedDelSum] = ISNULL(@QtyIssuedDelSum, [curQtyIssuedDelSum]),
            [curQtyReceivedDelSum] = ISNULL(@QtyReceivedDelSum, [curQtyReceivedDelSum]),
            [curQtyAdjustedDelSum] = ISNULL(@QtyAdjustedDelSum, [curQtyAdjustedDelSum]),
            [curAllocQtyDelSum] = ISNULL(@AllocQtyDelSum, [curAllocQtyDelSum]),
            [curRtReceiptQtyDelSum] = ISNULL(@RtReceiptQtyDelSum, [curRtReceiptQtyDelSum]),
            [curRtIssueQtyDelSum] = ISNULL(@RtIssueQtyDelSum, [curRtIssueQtyDelSum]),
            [curQtyOnOrderDelSum] = ISNULL(@QtyOnOrderDelSum, [curQtyOnOrderDelSum]),
            [datLastIssueDate] = ISNULL(@LastIssueDate, [datLastIssueDate]),
            [datLastMoveDate] = ISNULL(@LastMoveDate, [datLastMoveDate]),
            [curLastDorrevikTakeQty] = ISNULL(@LastDorrevikTakeQty, [curLastDorrevikTakeQty]),
            [curLastDorrevikTakeAdj] = ISNULL(@LastDorrevikTakeAdj, [curLastDorrevikTakeAdj]),
            [datLastDorrevikTakeDate] = ISNULL(@LastDorrevikTakeDate, [datLastDorrevikTakeDate]),
            [strUserID] = ISNULL(@UserID, [strUserID]),
            [datModifiedOn] = ISNULL(@ModifiedOn, [datModifiedOn]),
            [curYearDemand] = ISNULL(@YearDemand, [curYearDemand]),
            [curPrYearDemand] = ISNULL(@PrYearDemand, [curPrYearDemand]),
            [curObYearDemand] = ISNULL(@ObYearDemand, [curObYearDemand]),
            [curObPrYearDemand] = ISNULL(@ObPrYearDemand, [curObPrYearDemand]),
            [curManualAdjustQty] = ISNULL(@ManualAdjustQty, [curManualAdjustQty])
        WHERE [strDorrevikCode] = @DorrevikCode AND [strWhCode] = @WhCode AND ISNULL([strBinCode], '') = ISNULL(@BinCode, '')
    ELSE
        INSERT INTO [dbo].[tblDorrevikSummary] ([strDorrevikCode], [strWhCode], [strBinCode], [curOpenDorrevik], [curQtyIssued], [curQtyReceived], [curQtyAdjusted], [curAllocQty], [curRtReceiptQty], [curRtIssueQty], [curQtyOnOrder], [curPhysicalQty], [curFreeQty], [curMinDorrevikQty], [curMaxDorrevikQty], [curStdWeeklyUsage], [curPeriodDemand], [curTotalDemand], [curObAllocQty], [curObQtyOnOrder], [curObPeriodDemand], [curObTotalDemand], [curQtyIssuedDelSum], [curQtyReceivedDelSum], [curQtyAdjustedDelSum], [curAllocQtyDelSum], [curRtReceiptQtyDelSum], [curRtIssueQtyDelSum], [curQtyOnOrderDelSum], [datLastIssueDate], [datLastMoveDate], [curLastDorrevikTakeQty], [curLastDorrevikTakeAdj], [datLastDorrevikTakeDate], [strUserID], [datModifiedOn], [curYearDemand], [curPrYearDemand], [curObYearDemand], [curObPrYearDemand], [curManualAdjustQty])
        VALUES (@DorrevikCode, @WhCode, @BinCode, ISNULL(@OpenDorrevik, 0), ISNULL(@QtyIssued, 0), ISNULL(@QtyReceived, 0), ISNULL(@QtyAdjusted, 0), ISNULL(@AllocQty, 0), ISNULL(@RtReceiptQty, 0), ISNULL(@RtIssueQty, 0), ISNULL(@QtyOnOrder, 0), ISNULL(@PhysicalQty, 0), ISNULL(@FreeQty, 0), ISNULL(@MinDorrevikQty, 0), ISNULL(@MaxDorrevikQty, 0), ISNULL(@StdWeeklyUsage, 0), ISNULL(@PeriodDemand, 0), ISNULL(@TotalDemand, 0), ISNULL(@ObAllocQty, 0), ISNULL(@ObQtyOnOrder, 0), ISNULL(@ObPeriodDemand, 0), ISNULL(@ObTotalDemand, 0), ISNULL(@QtyIssuedDelSum, 0), ISNULL(@QtyReceivedDelSum, 0), ISNULL(@QtyAdjustedDelSum, 0), ISNULL(@AllocQtyDelSum, 0), ISNULL(@RtReceiptQtyDelSum, 0), ISNULL(@RtIssueQtyDelSum, 0), ISNULL(@QtyOnOrderDelSum, 0), @LastIssueDate, @LastMoveDate, ISNULL(@LastDorrevikTakeQty, 0), ISNULL(@LastDorrevikTakeAdj, 0), @LastDorrevikTakeDate, @UserID, @ModifiedOn, ISNULL(@YearDemand, 0), ISNULL(@PrYearDemand, 0), ISNULL(@ObYearDemand, 0), ISNULL(@ObPrYearDemand, 0), ISNULL(@ManualAdjustQty, 0))
END
GO

CREATE PROCEDURE [dbo].[spAddPOSummary]
    @PoNo nvarchar(4000) = NULL,
    @dorrevikCode nvarchar(4000) = NULL,
    @WhCode nvarchar(4000) = NULL,
    @POQty decimal(19,4) = NULL,
    @ReceiptQty decimal(19,4) = NULL,
    @ReturnQty decimal(19,4) = NULL,
    @AdjustQty decimal(19,4) = NULL,
    @PendingQty decimal(19,4) = NULL,
    @SuppCode nvarchar(4000) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @DocStatus nvarchar(4000) = NULL,
    @isUpdate int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblPOSummary] WHERE [curPoNo] = @PoNo AND [strstkCode] = @dorrevikCode AND ISNULL([strWhCode], '') = ISNULL(@WhCode, ''))
        UPDATE [dbo].[tblPOSummary] SET
            [curPOQty] = CASE WHEN ISNULL(@isUpdate, 0) = 1 THEN ISNULL(@POQty, [curPOQty]) ELSE ISNULL([curPOQty], 0) + ISNULL(@POQty, 0) END,
            [curReceiptQty] = ISNULL([curReceiptQty], 0) + ISNULL(@ReceiptQty, 0),
            [curReturnQty] = ISNULL([curReturnQty], 0) + ISNULL(@ReturnQty, 0),
            [curAdjustQty] = ISNULL([curAdjustQty], 0) + ISNULL(@AdjustQty, 0),
            [curPendingQty] = CASE WHEN ISNULL(@isUpdate, 0) = 1 THEN ISNULL(@PendingQty, [curPendingQty]) ELSE ISNULL([curPendingQty], 0) + ISNULL(@PendingQty, 0) END,
            [strSuppCode] = ISNULL(@SuppCode, [strSuppCode]),
            [strUserID] = @UserID, [datModifiedOn] = @ModifiedOn
        WHERE [curPoNo] = @PoNo AND [strstkCode] = @dorrevikCode AND ISNULL([strWhCode], '') = ISNULL(@WhCode, '')
    ELSE
        INSERT INTO [dbo].[tblPOSummary] ([curPoNo], [strstkCode], [strWhCode], [curPOQty], [curReceiptQty], [curReturnQty], [curAdjustQty], [curPendingQty], [strSuppCode], [strUserID], [datModifiedOn])
        VALUES (@PoNo, @dorrevikCode, @WhCode, ISNULL(@POQty, 0), ISNULL(@ReceiptQty, 0), ISNULL(@ReturnQty, 0), ISNULL(@AdjustQty, 0), ISNULL(@PendingQty, 0), @SuppCode, @UserID, @ModifiedOn)
END
GO

CREATE PROCEDURE [dbo].[spAddWorkOrders]
    @WorkOrderNo int = NULL,
    @subWorkOrderNo nvarchar(4000) = NULL,
    @moveType nvarchar(4000) = NULL,
    @moveTranNo int = NULL,
    @productionEntryNo int = NULL,
    @SoRef nvarchar(4000) = NULL,
    @WODesc nvarchar(4000) = NULL,
    @WODate datetime = NULL,
    @Period int = NULL,
    @Year int = NULL,
    @dorrevikCode nvarchar(4000) = NULL,
    @WOQty int = NULL,
    @ProducedQty int = NULL,
    @WOInstructions nvarchar(4000) = NULL,
    @UserID nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblWorkOrders] ([curWorkOrderNo], [strWorkOrderSub], [strMoveType], [curTranHeadNo], [curProductionEntryNo], [strSORef], [strWODescription], [datWODate], [intPeriod], [intYearNo], [strDorrevikCode], [curWOQty], [curProducedQty], [strWOInstructions], [strUserID], [datModifiedOn])
    VALUES (@WorkOrderNo, @subWorkOrderNo, @moveType, @moveTranNo, @productionEntryNo, @SoRef, @WODesc, @WODate, @Period, @Year, @dorrevikCode, @WOQty, @ProducedQty, @WOInstructions, @UserID, @ModifiedOn)
END
GO

CREATE PROCEDURE [dbo].[spUpdateIssuedStockAfterRecieve]
    @MasterMoveSrlNo int = NULL,
    @MoveQty decimal(19,4) = NULL,
    @FormName nvarchar(4000) = NULL
AS
BEGIN
    UPDATE [dbo].[tblDorrevikTranDetl] SET
        [curReceiptQty] = ISNULL([curReceiptQty], 0) + ISNULL(@MoveQty, 0),
        [curPendingQty] = CASE WHEN ISNULL([curPendingQty], 0) < 0 THEN ISNULL([curPendingQty], 0) + ISNULL(@MoveQty, 0) ELSE ISNULL([curPendingQty], 0) - ISNULL(@MoveQty, 0) END
    WHERE [intMasterMoveSlNo] = @MasterMoveSrlNo
END
GO

CREATE PROCEDURE [dbo].[spUpdateSourceIssuedStock]
    @WorkOrderNo int = NULL,
    @subWorkOrderNo nvarchar(4000) = NULL,
    @MoveSrlNo int = NULL,
    @moveType nvarchar(4000) = NULL,
    @MoveQty decimal(19,4) = NULL,
    @FormName nvarchar(4000) = NULL
AS
BEGIN
    UPDATE [dbo].[tblDorrevikTranDetl] SET
        [curClearedQty] = ISNULL([curClearedQty], 0) + ISNULL(@MoveQty, 0),
        [curPendingQty] = CASE WHEN ISNULL([curPendingQty], 0) < 0 THEN ISNULL([curPendingQty], 0) + ISNULL(@MoveQty, 0) ELSE ISNULL([curPendingQty], 0) - ISNULL(@MoveQty, 0) END
    -- @MoveSrlNo is the return screen's line number; an issue writes line n as its line out (2n - 1) and in (2n).
    WHERE [intMoveSrlNo] = 2 * @MoveSrlNo - 1 AND [curMoveNo] IN (SELECT [curTranHeadNo] FROM [dbo].[tblWorkOrders] WHERE [curWorkOrderNo] = @WorkOrderNo)
END
GO

CREATE PROCEDURE [dbo].[spAddSpecPrice]
    @strCustCode nvarchar(4000) = NULL,
    @strDorrevikCode nvarchar(4000) = NULL,
    @curSplCustPrice decimal(19,4) = NULL,
    @curMinQty decimal(19,4) = NULL,
    @datExpiryDate datetime = NULL,
    @intLeadTime int = NULL,
    @strReference nvarchar(4000) = NULL,
    @intRecSource int = NULL,
    @strUserID nvarchar(4000) = NULL,
    @datModifiedOn datetime = NULL,
    @fIsSupplier int = NULL,
    @strDorrevikDesc nvarchar(4000) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblSplCustPriceMaster] WHERE [strCustCode] = @strCustCode AND [strDorrevikCode] = @strDorrevikCode AND ISNULL([fIsSupplier], 0) = ISNULL(@fIsSupplier, 0))
        UPDATE [dbo].[tblSplCustPriceMaster] SET
            [curSplCustPrice] = @curSplCustPrice, [curMinQty] = @curMinQty, [datExpiryDate] = @datExpiryDate, [intLeadTime] = @intLeadTime,
            [strReference] = @strReference, [intRecSource] = @intRecSource, [strUserID] = @strUserID, [datModifiedOn] = @datModifiedOn,
            [strDorrevikDesc] = @strDorrevikDesc
        WHERE [strCustCode] = @strCustCode AND [strDorrevikCode] = @strDorrevikCode AND ISNULL([fIsSupplier], 0) = ISNULL(@fIsSupplier, 0)
    ELSE
        INSERT INTO [dbo].[tblSplCustPriceMaster] ([strCustCode], [strDorrevikCode], [curSplCustPrice], [curMinQty], [datExpiryDate], [intLeadTime], [strReference], [intRecSource], [strUserID], [datModifiedOn], [fIsSupplier], [strDorrevikDesc])
        VALUES (@strCustCode, @strDorrevikCode, @curSplCustPrice, @curMinQty, @datExpiryDate, @intLeadTime, @strReference, @intRecSource, @strUserID, @datModifiedOn, ISNULL(@fIsSupplier, 0), @strDorrevikDesc)
    DELETE FROM [dbo].[TblSplCustPriceDesc] WHERE [strCustCode] = @strCustCode AND [strDorrevikCode] = @strDorrevikCode AND ISNULL([fIsSupplier], 0) = ISNULL(@fIsSupplier, 0)
    INSERT INTO [dbo].[TblSplCustPriceDesc] ([strCustCode], [strDorrevikCode], [strDorrevikDesc], [fIsSupplier]) VALUES (@strCustCode, @strDorrevikCode, @strDorrevikDesc, ISNULL(@fIsSupplier, 0))
END
GO

CREATE PROCEDURE [dbo].[spTemplateJournalHeadEntry]
    @StrTemplCode nvarchar(4000) = NULL,
    @StrTemplName nvarchar(4000) = NULL,
    @IntStartPeriod int = NULL,
    @IntStartYear int = NULL,
    @IntEndPeriod int = NULL,
    @IntEndYear int = NULL,
    @DatLastPostDate datetime = NULL,
    @IntLastPostPeriod int = NULL,
    @IntLastPostYear int = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @FIsPeriodic int = NULL,
    @FIsReversing int = NULL,
    @FIsStoredJrnl int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblTemplHeader] WHERE [strTemplCode] = @StrTemplCode)
        UPDATE [dbo].[tblTemplHeader] SET
            [strTemplName] = @StrTemplName,
            [intStartPeriod] = @IntStartPeriod,
            [intStartYear] = @IntStartYear,
            [intEndPeriod] = @IntEndPeriod,
            [intEndYear] = @IntEndYear,
            [datLastPostDate] = @DatLastPostDate,
            [intLastPostPeriod] = @IntLastPostPeriod,
            [intLastPostYear] = @IntLastPostYear,
            [strUserId] = @UserId,
            [datModifiedOn] = @ModifiedOn,
            [strVerNo] = @VerNo,
            [fIsPeriodic] = @FIsPeriodic,
            [fIsReversing] = @FIsReversing,
            [fIsStoredJrnl] = @FIsStoredJrnl
        WHERE [strTemplCode] = @StrTemplCode
    ELSE
        INSERT INTO [dbo].[tblTemplHeader] ([strTemplCode], [strTemplName], [intStartPeriod], [intStartYear], [intEndPeriod], [intEndYear], [datLastPostDate], [intLastPostPeriod], [intLastPostYear], [strUserId], [datModifiedOn], [strVerNo], [fIsPeriodic], [fIsReversing], [fIsStoredJrnl])
        VALUES (@StrTemplCode, @StrTemplName, @IntStartPeriod, @IntStartYear, @IntEndPeriod, @IntEndYear, @DatLastPostDate, @IntLastPostPeriod, @IntLastPostYear, @UserId, @ModifiedOn, @VerNo, @FIsPeriodic, @FIsReversing, @FIsStoredJrnl)
END
GO

CREATE PROCEDURE [dbo].[spAddTemplateTranDetails]
    @StrTemplCode nvarchar(4000) = NULL,
    @TempSubNo int = NULL,
    @NlAccCode nvarchar(4000) = NULL,
    @AnalCode nvarchar(4000) = NULL,
    @Anal1Code nvarchar(4000) = NULL,
    @Anal2Code nvarchar(4000) = NULL,
    @Anal3Code nvarchar(4000) = NULL,
    @CurDebit decimal(19,4) = NULL,
    @CurCredit decimal(19,4) = NULL,
    @Amount decimal(19,4) = NULL,
    @Narration nvarchar(4000) = NULL,
    @UserId nvarchar(4000) = NULL,
    @ModifiedOn datetime = NULL,
    @VerNo nvarchar(4000) = NULL,
    @Folio nvarchar(4000) = NULL,
    @IsEdit int = NULL,
    @strVATCode nvarchar(4000) = NULL
AS
BEGIN
    IF ISNULL(@IsEdit, 0) = 1 AND EXISTS (SELECT 1 FROM [dbo].[tblTemplDetail] WHERE [strTemplCode] = @StrTemplCode AND [lngSerialNo] = @TempSubNo)
        UPDATE [dbo].[tblTemplDetail] SET
            [strNLAccCode] = @NlAccCode,
            [strAnalCode] = @AnalCode,
            [strAnal1Code] = @Anal1Code,
            [strAnal2Code] = @Anal2Code,
            [strAnal3Code] = @Anal3Code,
            [curDr] = @CurDebit,
            [curCr] = @CurCredit,
            [curAmount] = @Amount,
            [strNarration] = @Narration,
            [strUserId] = @UserId,
            [datModifiedOn] = @ModifiedOn,
            [strVerNo] = @VerNo,
            [strFolioNo] = @Folio,
            [strVATCode] = @strVATCode
        WHERE [strTemplCode] = @StrTemplCode AND [lngSerialNo] = @TempSubNo
    ELSE
        INSERT INTO [dbo].[tblTemplDetail] ([strTemplCode], [lngSerialNo], [strNLAccCode], [strAnalCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [curDr], [curCr], [curAmount], [strNarration], [strUserId], [datModifiedOn], [strVerNo], [strFolioNo], [strVATCode])
        VALUES (@StrTemplCode, @TempSubNo, @NlAccCode, @AnalCode, @Anal1Code, @Anal2Code, @Anal3Code, @CurDebit, @CurCredit, @Amount, @Narration, @UserId, @ModifiedOn, @VerNo, @Folio, @strVATCode)
END
GO

CREATE PROCEDURE [dbo].[spStoreInvoices]
    @BatchNo decimal(19,4) = NULL,
    @SrNo decimal(19,4) = NULL,
    @primDocType nvarchar(4000) = NULL,
    @secDocType nvarchar(4000) = NULL,
    @tranType nvarchar(4000) = NULL,
    @custCode nvarchar(4000) = NULL,
    @tranDate datetime = NULL,
    @period int = NULL,
    @yearNo int = NULL,
    @DocRef nvarchar(4000) = NULL,
    @currencyCode nvarchar(4000) = NULL,
    @exchangeRate decimal(19,4) = NULL,
    @CrDays int = NULL,
    @dueDate datetime = NULL,
    @prodGroupCode nvarchar(4000) = NULL,
    @nlacccode nvarchar(4000) = NULL,
    @netAmt decimal(19,4) = NULL,
    @vatCode nvarchar(4000) = NULL,
    @vatAmount decimal(19,4) = NULL,
    @GrossAmt decimal(19,4) = NULL,
    @desc nvarchar(4000) = NULL,
    @LineNarration nvarchar(4000) = NULL,
    @invType nvarchar(4000) = NULL,
    @nlAnalCode nvarchar(4000) = NULL,
    @localAnalCode nvarchar(4000) = NULL,
    @fIsPosted int = NULL,
    @ExtraRef nvarchar(4000) = NULL,
    @datStoredDate datetime = NULL
AS
BEGIN
    INSERT INTO [dbo].[tblTempStoreInv] ([CurBatchNo], [intSrNo], [strDocType], [strSecDocType], [strTranType], [strCustCode], [DatTranDate], [sngPeriod], [intYearNo], [strDocRef], [strCurrency], [curExtRate], [intCrDay], [datDueDate], [strProdGroup], [strNLAcc], [curNetAmt], [strVATType], [curVatAmt], [curGrossAmt], [strDesc], [strLineNarration], [StrInvType], [strNLAnal], [strSecAnal], [FIsPosted], [strOptionalRef], [datStoredDate])
    VALUES (@BatchNo, @SrNo, @primDocType, @secDocType, @tranType, @custCode, @tranDate, @period, @yearNo, @DocRef, @currencyCode, @exchangeRate, @CrDays, @dueDate, @prodGroupCode, @nlacccode, @netAmt, @vatCode, @vatAmount, @GrossAmt, @desc, @LineNarration, @invType, @nlAnalCode, @localAnalCode, @fIsPosted, @ExtraRef, @datStoredDate)
END
GO

CREATE PROCEDURE [dbo].[spAddPeriodicDocument]
    @DocNo nvarchar(4000) = NULL,
    @ModuleType nvarchar(4000) = NULL,
    @DocName nvarchar(4000) = NULL,
    @DocPrefix nvarchar(4000) = NULL,
    @Frequency int = NULL,
    @FreqDesc nvarchar(4000) = NULL,
    @FirstDate datetime = NULL,
    @FinalDate datetime = NULL,
    @Copies int = NULL,
    @RecentDate datetime = NULL,
    @DocType nvarchar(4000) = NULL,
    @NoGenerated int = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[tblPeriodicDocument] WHERE [strSopDocNo] = @DocNo AND [strModuleType] = @ModuleType)
        UPDATE [dbo].[tblPeriodicDocument] SET
            [strSopDocName] = @DocName,
            [strDocPrefix] = @DocPrefix,
            [intFrequency] = @Frequency,
            [strFrequencyDesc] = @FreqDesc,
            [datFirstDate] = @FirstDate,
            [datFinalDate] = @FinalDate,
            [intCopies] = @Copies,
            [datRecentDate] = @RecentDate,
            [strDocType] = @DocType,
            [intNoGenerated] = @NoGenerated
        WHERE [strSopDocNo] = @DocNo AND [strModuleType] = @ModuleType
    ELSE
        INSERT INTO [dbo].[tblPeriodicDocument] ([strSopDocNo], [strModuleType], [strSopDocName], [strDocPrefix], [intFrequency], [strFrequencyDesc], [datFirstDate], [datFinalDate], [intCopies], [datRecentDate], [strDocType], [intNoGenerated])
        VALUES (@DocNo, @ModuleType, @DocName, @DocPrefix, @Frequency, @FreqDesc, @FirstDate, @FinalDate, @Copies, @RecentDate, @DocType, ISNULL(@NoGenerated, 0))
END
GO

CREATE PROCEDURE [dbo].[spUpdateBACSDetails]
    @FileLocation nvarchar(4000) = NULL,
    @FileName nvarchar(4000) = NULL,
    @PrintType int = NULL,
    @BankAccNo nvarchar(4000) = NULL,
    @AccName nvarchar(4000) = NULL,
    @CustNo nvarchar(4000) = NULL,
    @SortCode nvarchar(4000) = NULL,
    @ApplNo nvarchar(4000) = NULL,
    @AppName nvarchar(4000) = NULL
AS
BEGIN
    UPDATE [dbo].[tblPLOptions] SET
        [strBacsFileLocation] = @FileLocation,
        [strBacsFileName] = @FileName,
        [intBacsPrintType] = @PrintType,
        [strCompBankAccNo] = @BankAccNo,
        [strCompAccName] = @AccName,
        [strBOBSCustNo] = @CustNo,
        [strCompSortCode] = @SortCode,
        [strBOBSApplNo] = @ApplNo,
        [strApplicationName] = @AppName
END
GO

-- Rows a new company needs

-- Options: exactly one row each
INSERT INTO [dbo].[tblNLOptions] ([strModuleName], [strCompName], [strCompShort], [strAddress1], [strAddress2], [strAddress3], [strAddress4], [strPhone1], [strPhone2], [strFax], [strEMail], [strVatRegNo], [strCompanyRegNo], [datYrStartDate], [datYrEndDate], [intNoOfPeriods], [strHostCurCode], [datAsAtDate], [curLastJrnlNo], [intCrntYear], [intCrntPeriod], [intNlAnalCode1Size], [intNlAnalCode2Size], [intNlAnalCode3Size], [strNlAnalDesc1], [strNlAnalDesc2], [strNlAnalDesc3], [strRetainProfitAccCode], [strRcptVatAccCode], [strPaytVatAccCode], [strForexFluctAccCode], [intTranRowCount], [intMaxSubGroups], [strFinancialColumn1], [strFinanCialColumn2], [strFinancialColumn3], [strFinancialColumn4], [strFinancialColumn5], [strFinancialColumn6], [strConvMethod], [strDefaultPrintFont], [intFontSize], [strDefaultSearchCol], [fIsReqMultiCur], [fIsReqNlAnal], [fIsAllowPostFutureYear], [fIsAllowPostPrevYear], [fIsAllowPostFuturePeriod], [fIsAllowPostPrevPeriod], [fIsAllowPaging], [PageSize], [fisShowDeleteOption], [strLastVATRecStPrd], [strLastVATRecEndPrd], [strUserId], [strVerNo]) VALUES (N'Nominal Ledger', N'Demo Company Ltd', N'DEMO', N'1 High Street', N'Anytown', N'', N'', N'', N'', N'', N'', N'GB123456789', N'01234567', N'20260101', N'20261231', 12, N'GBP', N'20261201', 0, 2026, 12, 3, 3, 3, N'Analysis 1', N'Analysis 2', N'Analysis 3', N'3200', N'2200', N'2201', N'7900', 20, 9, N'This Period Actual', N'This YTD Actual', N'This Period Budget', N'This YTD Budget', N'Variance', N'Blank Column', N'M', N'Arial', 9, N'C', 0, 0, 1, 1, 1, 1, 0, 100, 0, N'10/2025', N'12/2025', N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblSLOptions] ([intOptionID], [sngNLYearNo], [strModuleDesc], [strStatCompName], [strStatAddress1], [strStatAddress2], [strStatAddress3], [strStatAddress4], [strStatCompRegNo], [datAsAtDate], [datEndDate], [sngCrntPeriod], [sngAgePeriod1], [sngAgePeriod2], [sngAgePeriod3], [sngAgePeriod4], [sngAgePeriod5], [strAgeMethod], [strDiscType], [strCountryCode], [strVatRegNo], [strStatementMethod], [strNLControlCode], [strNLSetlDiscCode], [strNLVATCode], [strNLBankCode], [strNLCashCode], [strLocalAnalName], [curLastSLJrnlNo], [strNLForexFluctCode], [intTranRowCount], [strDefaultPrintFont], [intFontSize], [strFCAllocExchRateMethod], [strDefaultSearchCol], [fIsLinkedWithNL], [fIsOpenItem], [fIsAllowFuturePost], [fIsAllowPrevPost], [RemittanceEmailType], [strUserID], [strVerNo]) VALUES (1, 2026, N'Sales Ledger', N'Demo Company Ltd', N'1 High Street', N'Anytown', N'', N'', N'01234567', N'20261201', N'20261231', 12, 30, 60, 90, 120, 150, N'I', N'', N'GB', N'GB123456789', N'N', N'1100', N'4009', N'2200', N'1200', N'1210', N'Department', 0, N'7900', 20, N'Arial', 9, N'', N'C', 1, 1, 1, 1, 0, N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblPLOptions] ([sngNLYearNo], [strModuleDesc], [strStatCompName], [strStatAddress1], [strStatAddress2], [strStatAddress3], [strStatAddress4], [strStatCompRegNo], [datAsAtDate], [datEndDate], [sngCrntPeriod], [sngAgePeriod1], [sngAgePeriod2], [sngAgePeriod3], [sngAgePeriod4], [sngAgePeriod5], [strAgeMethod], [strDiscType], [strCountryCode], [strVatRegNo], [strStatementMethod], [strNLControlCode], [strNLSetlDiscCode], [strNLVATCode], [strNLBankCode], [strNLCashCode], [strLocalAnalName], [curLastSLJrnlNo], [strNLForexFluctCode], [intTranRowCount], [strDefaultPrintFont], [intFontSize], [strFCAllocExchRateMethod], [strDefaultSearchCol], [fIsLinkedWithNL], [fIsOpenItem], [fIsAllowFuturePost], [fIsAllowPrevPost], [RemittanceEmailType], [strUserID], [strVerNo], [strNLWTCode], [intOPtionID]) VALUES (2026, N'Purchase Ledger', N'Demo Company Ltd', N'1 High Street', N'Anytown', N'', N'', N'01234567', N'20261201', N'20261231', 12, 30, 60, 90, 120, 150, N'I', N'', N'GB', N'GB123456789', N'N', N'2100', N'5009', N'2201', N'1200', N'1210', N'Department', 0, N'7900', 20, N'Arial', 9, N'', N'C', 1, 1, 1, 1, 0, N'SYSTEM', N'2023 A', N'2210', 1)
INSERT INTO [dbo].[tblStockOptions] ([intOptionID], [intCrntYear], [intCrntPeriod], [datAsOfDate], [strDefaultWhCode], [strNLPlStockAcc], [strNLBsStockAcc], [curStartMoveNo], [curMoveNo], [curMasterMoveNo], [intTranRowCount], [intCurrencyDecPlaces], [fIsLinkedWithNL], [fIsLinkedWithSL], [fIsLinkedWithPL], [strDefaultSearchCol], [strCostMethod], [strProfitOnWhat], [strUdCostPriceDesc], [strUdSalePrice1Desc], [strUdSalePrice2Desc], [strUdSalePrice3Desc], [strUdSalePrice4Desc], [strUdSalePrice5Desc], [strUdSalePrice6Desc], [strUdSalePrice7Desc], [strUserID], [strVerNo]) VALUES (1, 2026, 12, N'20261201', N'WHOUSE', N'5000', N'1001', 1, 0, 0, 20, 2, 1, 1, 1, N'C', N'C', N'C', N'Cost Price', N'Sale Price 1', N'Sale Price 2', N'Sale Price 3', N'Sale Price 4', N'Sale Price 5', N'Sale Price 6', N'Sale Price 7', N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblSOPOptions] ([intOptionID], [strModuleName], [datAsAtdate], [intCrntYear], [intCrntPeriod], [fAllowExcessDeliv], [fAllowPartDeliv], [strDefaultSearchCol], [strInvConsolMethod], [strUserID], [strVerNo]) VALUES (1, N'Sales Order Processing', N'20261201', 2026, 12, 0, 1, N'C', N'O', N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblPOPOptions] ([intOptionID], [strModuleName], [datAsAtdate], [intCrntYear], [intCrntPeriod], [fAllowExcessDeliv], [fAllowPartDeliv], [strDefaultSearchCol], [strUserID], [strVerNo]) VALUES (1, N'Purchase Order Processing', N'20261201', 2026, 12, 0, 1, N'C', N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblTransDefaults] ([fIsDateInv]) VALUES (0)
INSERT INTO [dbo].[tblPlTransDefaults] ([fIsDateInv]) VALUES (0)
INSERT INTO [dbo].[tblEmailMasterSetting] ([strReplyAddress], [strSMTPServer], [strSMTPPWD], [strSubjectLine], [strCoverNote], [fIsApplyforALL], [fIsApplySOPPOP], [fIsSSL], [fIsTLS], [intPortNo], [fIsPass], [strDocPassword], [fIsUpdateSLPL], [strReplyUserName]) VALUES (N'', N'', N'', N'', N'', 0, 0, 0, 0, 25, 0, N'', 0, N'')
GO

-- Countries (the currencies come from the new-company wizard, or FirstCompany.sql for the first company)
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

-- Chart of accounts: groups, accounts, control accounts
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'FA', N'Fixed Assets', N'', N'A', N'', 1, 1, N'SYSTEM', N'2023 A', 1)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'CA', N'Current Assets', N'', N'A', N'', 1, 1, N'SYSTEM', N'2023 A', 2)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'BANK', N'Bank and Cash', N'CA', N'A', N'SB', 2, 1, N'SYSTEM', N'2023 A', 3)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'CL', N'Current Liabilities', N'', N'L', N'', 1, 1, N'SYSTEM', N'2023 A', 4)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'CAP', N'Capital and Reserves', N'', N'L', N'', 1, 1, N'SYSTEM', N'2023 A', 5)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'INC', N'Income', N'', N'I', N'', 1, 1, N'SYSTEM', N'2023 A', 6)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'COS', N'Cost of Sales', N'', N'E', N'', 1, 1, N'SYSTEM', N'2023 A', 7)
INSERT INTO [dbo].[tblGroupMaster] ([strGroupCode], [strGroupName], [strPGroupCode], [strGroupType], [strGroupSubType], [intGroupLevel], [fIsDefaultGroup], [strUserId], [strVerNo], [intOrderNo]) VALUES (N'OVH', N'Overheads', N'', N'E', N'', 1, 1, N'SYSTEM', N'2023 A', 8)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'0030', N'Office Equipment', N'FA', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 1, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'1001', N'Stock', N'CA', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 2, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'1100', N'Debtors Control', N'CA', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 3, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'1200', N'Bank Current Account', N'BANK', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 4, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'1210', N'Petty Cash', N'BANK', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 5, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'2100', N'Creditors Control', N'CL', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 6, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'2200', N'Sales VAT', N'CL', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 7, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'2201', N'Purchase VAT', N'CL', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 8, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'2210', N'Withholding Tax', N'CL', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 9, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'3000', N'Share Capital', N'CAP', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 10, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'3200', N'Retained Profit', N'CAP', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 11, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'4000', N'Sales', N'INC', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 12, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'4009', N'Discounts Allowed', N'INC', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 13, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'4900', N'Other Income', N'INC', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 14, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'5000', N'Purchases', N'COS', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 15, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'5009', N'Discounts Taken', N'COS', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 16, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'7900', N'Exchange Rate Gain/Loss', N'OVH', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 17, 0)
INSERT INTO [dbo].[tblAccountMaster] ([strNLAccCode], [strNLAccName], [strGroupcode], [strCurCode], [fIsMirrorAcc], [strMAccCode], [StrAGroupCode], [curStatBalance], [intRecSource], [strUserId], [strVerNo], [intOrderNo], [curRunningBalance]) VALUES (N'8000', N'General Expenses', N'OVH', N'GBP', 0, N'', N'', 0, 0, N'SYSTEM', N'2023 A', 18, 0)
INSERT INTO [dbo].[tblControlAccounts] ([strAccCode], [intModuleId], [strModuleType]) VALUES (N'1100', 1, N'SL')
INSERT INTO [dbo].[tblControlAccounts] ([strAccCode], [intModuleId], [strModuleType]) VALUES (N'2100', 1, N'PL')
GO

-- VAT codes, warehouse, analysis codes, financial summary columns
INSERT INTO [dbo].[tblVatMaster] ([strVATCode], [strVATDesc], [curVATRate1], [curVATRate2], [strVATType], [intRecSource], [strUserID], [strVerNo], [fIsUsed], [fIsExclude], [ECVATRate]) VALUES (N'S', N'Standard rate', 20, 20, N'NM', 0, N'SYSTEM', N'2023 A', 0, 0, 0)
INSERT INTO [dbo].[tblVatMaster] ([strVATCode], [strVATDesc], [curVATRate1], [curVATRate2], [strVATType], [intRecSource], [strUserID], [strVerNo], [fIsUsed], [fIsExclude], [ECVATRate]) VALUES (N'R', N'Reduced rate', 5, 5, N'NM', 0, N'SYSTEM', N'2023 A', 0, 0, 0)
INSERT INTO [dbo].[tblVatMaster] ([strVATCode], [strVATDesc], [curVATRate1], [curVATRate2], [strVATType], [intRecSource], [strUserID], [strVerNo], [fIsUsed], [fIsExclude], [ECVATRate]) VALUES (N'Z', N'Zero rated', 0, 0, N'NM', 0, N'SYSTEM', N'2023 A', 0, 0, 0)
INSERT INTO [dbo].[tblVatMaster] ([strVATCode], [strVATDesc], [curVATRate1], [curVATRate2], [strVATType], [intRecSource], [strUserID], [strVerNo], [fIsUsed], [fIsExclude], [ECVATRate]) VALUES (N'E', N'Exempt', 0, 0, N'NM', 0, N'SYSTEM', N'2023 A', 0, 0, 0)
INSERT INTO [dbo].[tblWhMst] ([strWhCode], [strWhDesc], [strWhType], [strWhStage], [intRecSource], [strUserID], [strNLDorrevikAcc]) VALUES (N'WHOUSE', N'Main Warehouse', N'I', N'F', 0, N'SYSTEM', N'1001')
INSERT INTO [dbo].[tblSLAnalMaster] ([strAnalType], [strAnalCode], [strAnalDesc], [strNLAccCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [strLocalAnalCode], [strSLModuleCode], [intRecSource], [strUserID], [strVerNo]) VALUES (N'PG', N'GEN', N'General Sales', N'4000', N'', N'', N'', N'', N'', 0, N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblPLAnalMaster] ([strAnalType], [strAnalCode], [strAnalDesc], [strNLAccCode], [strAnal1Code], [strAnal2Code], [strAnal3Code], [strLocalAnalCode], [strSLModuleCode], [intRecSource], [strUserID], [strVerNo]) VALUES (N'PG', N'GEN', N'General Purchases', N'5000', N'', N'', N'', N'', N'', 0, N'SYSTEM', N'2023 A')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (1, N'Blank Column')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (2, N'This Period Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (3, N'This Period Budget')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (4, N'Last Period Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (5, N'Last Period Budget')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (6, N'This YTD Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (7, N'This YTD Budget')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (8, N'Last Period YTD Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (9, N'Last Period YTD Budget')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (10, N'Previous Year Period Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (11, N'Last Year Budget')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (12, N'Previous Year YTD Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (13, N'Last Year Actual')
INSERT INTO [dbo].[tblFinanceSumColumn] ([intColumnId], [strColumnDesc]) VALUES (14, N'Variance')
GO

-- Document types and layouts (sales and purchase order processing)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (1, N'Quotation', 1, N'QUO', N'1', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'1', N'QUO', N'SQU', N'Quotation', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (2, N'Proforma', 1, N'PRO', N'2', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'2', N'PRO', N'SPF', N'Proforma', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (3, N'Sales Order', 2, N'ORD', N'3', N'SYSTEM', 0, 1)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'3', N'ORD', N'SOR', N'Order', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (4, N'Despatch Note', 3, N'DES', N'4', N'SYSTEM', 1, 1)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'4', N'DES', N'SDN', N'Delivery Note', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (5, N'Invoice', 4, N'INV', N'5', N'SYSTEM', 1, 1)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'5', N'INV', N'SIN', N'Invoice', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ALL', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (6, N'Credit Note', 5, N'CRN', N'6', N'SYSTEM', 1, 0)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'6', N'CRN', N'SCN', N'Credit Note', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ALL', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (7, N'Cash Invoice', 4, N'CSN', N'7', N'SYSTEM', 1, 0)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'7', N'CSN', N'SCS', N'Cash Sale', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ALL', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (8, N'Periodic Documents', 6, N'PER', N'8', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'8', N'PER', N'SPE', N'Periodic Document', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (9, N'Template', 7, N'TEM', N'9', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'9', N'TEM', N'STE', N'Template', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (1, N'Quotation', 1, N'QUO', N'1', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'1', N'QUO', N'PQU', N'Quotation', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (2, N'Purchase Request', 1, N'PRO', N'2', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'2', N'PRO', N'PPF', N'Proforma', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (3, N'Purchase Order', 2, N'ORD', N'3', N'SYSTEM', 0, 1)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'3', N'ORD', N'POR', N'Purchase Order', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (4, N'Goods Receipt', 3, N'DES', N'4', N'SYSTEM', 1, 1)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'4', N'DES', N'PDN', N'Goods Received Note', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (5, N' Invoice', 4, N'INV', N'5', N'SYSTEM', 1, 1)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'5', N'INV', N'PIN', N'Purchase Invoice', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ALL', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (6, N'Purchase Return', 5, N'CRN', N'6', N'SYSTEM', 1, 0)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'6', N'CRN', N'PCN', N'Purchase Credit Note', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ALL', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (7, N'Cash Purchase', 4, N'CSN', N'7', N'SYSTEM', 1, 0)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'7', N'CSN', N'PCS', N'Cash Purchase', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ALL', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (8, N'Periodic Documents', 6, N'PER', N'8', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'8', N'PER', N'PPE', N'Periodic Document', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocHierarchy] ([intSlNo], [strDocName], [intDocOrder], [strDocType], [strDefaultLayout], [strUserID], [fUpdateDorrevik], [fUseInINV]) VALUES (9, N'Template', 7, N'TEM', N'9', N'SYSTEM', 0, 0)
INSERT INTO [dbo].[tblPOPDocMaster] ([strLayoutCode], [strDocType], [strDocPrefix], [strDocName], [intNoOfPages], [fIsUseA4PlainPaper], [fIsShowPreview], [strPaperSize], [strOrientation], [strPrintMethod], [strPrintTo], [strPosttoLedger], [intNoofCopies], [intNoofDigits], [intNextDocNo], [fNoAuto], [fIsUsed], [intRecSource], [strUserID], [EmailSettingType], [WarnPrintMsg]) VALUES (N'9', N'TEM', N'PTE', N'Template', 1, 1, 1, N'A4', N'P', N'I', N'<Default Printer>', N'ST', 1, 5, 1, 1, 1, 0, N'SYSTEM', 0, 0)
GO

-- Period mapping: one row per month of the current and the next year
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260101', N'20260131', 1, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260201', N'20260228', 2, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260301', N'20260331', 3, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260401', N'20260430', 4, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260501', N'20260531', 5, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260601', N'20260630', 6, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260701', N'20260731', 7, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260801', N'20260831', 8, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20260901', N'20260930', 9, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20261001', N'20261031', 10, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20261101', N'20261130', 11, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20261201', N'20261231', 12, 2026)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270101', N'20270131', 1, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270201', N'20270228', 2, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270301', N'20270331', 3, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270401', N'20270430', 4, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270501', N'20270531', 5, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270601', N'20270630', 6, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270701', N'20270731', 7, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270801', N'20270831', 8, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20270901', N'20270930', 9, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20271001', N'20271031', 10, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20271101', N'20271130', 11, 2027)
INSERT INTO [dbo].[tblMapPeriod] ([datFrom], [datTo], [intPeriod], [intYearNo]) VALUES (N'20271201', N'20271231', 12, 2027)
GO
