USE [001N0101]
GO

-- The rows the new-company wizard adds to a company database after script.sql, for the first
-- company (001N0101), which comes with the install: its currencies, the host currency first.

INSERT INTO [dbo].[tblCurrencyMaster] ([strCurDesc], [strCurCode], [strCurSymbl]) VALUES (N'Pound Sterling', N'GBP', N'£')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurDesc], [strCurCode], [strCurSymbl]) VALUES (N'Euro', N'EUR', N'€')
INSERT INTO [dbo].[tblCurrencyMaster] ([strCurDesc], [strCurCode], [strCurSymbl]) VALUES (N'US Dollar', N'USD', N'$')
GO
