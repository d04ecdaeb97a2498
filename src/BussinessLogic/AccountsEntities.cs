/*
 * Provides an Entity Framework 6 context over the accounts database, built from a model whose
 * metadata comes from the named connection string rather than from code. Tables are exposed as
 * DbSet properties for LINQ queries and SaveChanges. A few stored procedures are called through
 * the ObjectContext that sits under the DbContext. A context can open its own connection from
 * configuration, or join a SqlTransaction the caller already holds, so entity writes and procedure
 * calls commit or roll back together with the caller's other commands. Each procedure wrapper
 * turns its nullable arguments into ObjectParameters and passes a typed null wherever a value is
 * missing.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
    public partial class AccountsEntities :DbContext
    {
        /// <summary>
        /// Looks up the AccountsEntities entry in the application's configuration file, because the
        /// "name=" form makes Entity Framework require that entry to exist. The context opens and
        /// closes that connection itself, so calls made through this instance are not part of any
        /// transaction the caller holds elsewhere.
        /// </summary>
        public AccountsEntities()
            : base("name=AccountsEntities")
        {
        }

        /// <summary>
        /// Works on the connection of the caller's transaction, so what SaveChanges writes is kept
        /// or rolled back with the rest of that transaction. The connection stays the caller's.
        /// </summary>
        public AccountsEntities(SqlTransaction tran)
            : base(new EntityConnection(new EntityConnection("name=AccountsEntities").GetMetadataWorkspace(), tran.Connection, false), true)
        {
            // The inner EntityConnection is built only to read the model metadata from the
            // configured connection string. The outer one runs on the caller's SqlConnection, and
            // passing false means disposing the context leaves that SqlConnection alone.
            // UseTransaction then makes SaveChanges and the function imports below run their
            // commands inside tran instead of starting their own. Entity Framework rejects a
            // transaction whose connection is not the one the context uses; both come from tran
            // here, so they match. A null tran fails when tran.Connection is read, before the base
            // constructor runs.
            Database.UseTransaction(tran);
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model from code, for example
        /// when the configured connection string is a plain SQL string with no metadata part.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throws instead of letting Entity Framework guess a model from the entity classes, so
            // a wrong connection string fails at once and does not map tables by convention.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet is a queryable handle for one entity type in the model. LINQ over it runs
        /// against the database only when the results are enumerated, and any additions, edits or
        /// removals are written on the next SaveChanges call.
        /// </summary>
        public DbSet<ReportLayout> ReportLayouts { get; set; }
        public DbSet<ReportPrintCustomization> ReportPrintCustomizations { get; set; }
        public DbSet<ReportSetting> ReportSettings { get; set; }
        public DbSet<SendEmailId> SendEmailIds { get; set; }
        public DbSet<tblAccountMaster> tblAccountMasters { get; set; }
        public DbSet<tblAccountSummary> tblAccountSummaries { get; set; }
        public DbSet<tblAdjustmentMaster> tblAdjustmentMasters { get; set; }
        public DbSet<tblbanklog> tblbanklogs { get; set; }
        public DbSet<tblBankRuleMaster> tblBankRuleMasters { get; set; }
        public DbSet<tblBudgetDetail> tblBudgetDetails { get; set; }
        public DbSet<tblBudgetHeader> tblBudgetHeaders { get; set; }
        public DbSet<tblContract> tblContracts { get; set; }
        public DbSet<tblControlAccSummary> tblControlAccSummaries { get; set; }
        public DbSet<tblCountryMaster> tblCountryMasters { get; set; }
        public DbSet<tblCRMCallLog> tblCRMCallLogs { get; set; }
        public DbSet<tblCRMCustomerMaster> tblCRMCustomerMasters { get; set; }
        public DbSet<tblCurrencyMaster> tblCurrencyMasters { get; set; }
        public DbSet<tblCustBalList> tblCustBalLists { get; set; }
        public DbSet<tblCustomerMaster> tblCustomerMasters { get; set; }
        public DbSet<tblCustomerSummary> tblCustomerSummaries { get; set; }
        public DbSet<tblDateSummary> tblDateSummaries { get; set; }
        public DbSet<tblDelLableDetail> tblDelLableDetails { get; set; }
        public DbSet<tblDelLableMst> tblDelLableMsts { get; set; }
        public DbSet<tblDetailTran> tblDetailTrans { get; set; }
        public DbSet<tblDiscMatrixMaster> tblDiscMatrixMasters { get; set; }
        public DbSet<tblDocHierarchy> tblDocHierarchies { get; set; }
        public DbSet<tblDocMaster> tblDocMasters { get; set; }
        public DbSet<tblErrMCTranDetail> tblErrMCTranDetails { get; set; }
        public DbSet<tblErrMCTranHeader> tblErrMCTranHeaders { get; set; }
        public DbSet<tblErrMultiCurrencyTran> tblErrMultiCurrencyTrans { get; set; }
        public DbSet<tblErrDorrevikTranDetl> tblErrDorrevikTranDetls { get; set; }
        public DbSet<tblErrDorrevikTranHd> tblErrDorrevikTranHds { get; set; }
        public DbSet<tblGeneratePO> tblGeneratePOes { get; set; }
        public DbSet<tblGroupLevel> tblGroupLevels { get; set; }
        public DbSet<tblGroupMaster> tblGroupMasters { get; set; }
        public DbSet<tblHDCallLog> tblHDCallLogs { get; set; }
        public DbSet<tblHeaderTran> tblHeaderTrans { get; set; }
        public DbSet<tblInvoiceDetail> tblInvoiceDetails { get; set; }
        public DbSet<tblInvoiceDetailEdited> tblInvoiceDetailEditeds { get; set; }
        public DbSet<tblJournalDescHead> tblJournalDescHeads { get; set; }
        public DbSet<tblJournalDescHeadEdited> tblJournalDescHeadEditeds { get; set; }
        public DbSet<tblLayoutField> tblLayoutFields { get; set; }
        public DbSet<tblLayoutGrid> tblLayoutGrids { get; set; }
        public DbSet<tblMoveAnalMst> tblMoveAnalMsts { get; set; }
        public DbSet<tblMultiCurrencyTran> tblMultiCurrencyTrans { get; set; }
        public DbSet<tblMultiCurrencyTranDetail> tblMultiCurrencyTranDetails { get; set; }
        public DbSet<tblMultiCurrencyTranHeader> tblMultiCurrencyTranHeaders { get; set; }
        public DbSet<tblNlAnalysisMaster> tblNlAnalysisMasters { get; set; }
        public DbSet<tblNLClosePeriod> tblNLClosePeriods { get; set; }
        public DbSet<tblNlLayout> tblNlLayouts { get; set; }
        public DbSet<tblNlLayoutAccount> tblNlLayoutAccounts { get; set; }
        public DbSet<tblNlLayoutLevel> tblNlLayoutLevels { get; set; }
        public DbSet<tblNlLayoutLine> tblNlLayoutLines { get; set; }
        public DbSet<tblNlLayoutNote> tblNlLayoutNotes { get; set; }
        public DbSet<tblNLReportColumn> tblNLReportColumns { get; set; }
        public DbSet<tblNLReportFilter> tblNLReportFilters { get; set; }
        public DbSet<tblNLReportFont> tblNLReportFonts { get; set; }
        public DbSet<tblNLReportLayout> tblNLReportLayouts { get; set; }
        public DbSet<tblNlTran> tblNlTrans { get; set; }
        public DbSet<tblNLTranEdited> tblNLTranEditeds { get; set; }
        /// <summary>
        /// The model's singular and plural names do not always match by one letter: the entity type
        /// tblPeriodStatu is reached through tblPeriodStatus, and tblTempVatAnalysi below is
        /// reached through tblTempVatAnalysis. Use the names exactly as written here.
        /// </summary>
        public DbSet<tblPeriodStatu> tblPeriodStatus { get; set; }
        public DbSet<tblPeriodSummary> tblPeriodSummaries { get; set; }
        public DbSet<tblPLAnalMaster> tblPLAnalMasters { get; set; }
        public DbSet<tblPLClosePeriod> tblPLClosePeriods { get; set; }
        public DbSet<tblPLControlAccSummary> tblPLControlAccSummaries { get; set; }
        public DbSet<tblPLCustomerMaster> tblPLCustomerMasters { get; set; }
        public DbSet<tblPLCustomerSummary> tblPLCustomerSummaries { get; set; }
        public DbSet<tblPLErrMCTranDetail> tblPLErrMCTranDetails { get; set; }
        public DbSet<tblPLErrMCTranHeader> tblPLErrMCTranHeaders { get; set; }
        public DbSet<tblPLInvoiceDetail> tblPLInvoiceDetails { get; set; }
        public DbSet<tblPLInvoiceDetailEdited> tblPLInvoiceDetailEditeds { get; set; }
        public DbSet<tblPLMultiCurrencyTranDetail> tblPLMultiCurrencyTranDetails { get; set; }
        public DbSet<tblPLMultiCurrencyTranHeader> tblPLMultiCurrencyTranHeaders { get; set; }
        public DbSet<tblPLReportFilter> tblPLReportFilters { get; set; }
        public DbSet<tblPLReportFont> tblPLReportFonts { get; set; }
        public DbSet<tblPLReportLayout> tblPLReportLayouts { get; set; }
        public DbSet<tblPLTranHeader> tblPLTranHeaders { get; set; }
        public DbSet<tblPLTranHeaderEdited> tblPLTranHeaderEditeds { get; set; }
        public DbSet<tblPLVatSumm> tblPLVatSumms { get; set; }
        public DbSet<tblPOPDetailTran> tblPOPDetailTrans { get; set; }
        public DbSet<tblPOPDocHierarchy> tblPOPDocHierarchies { get; set; }
        public DbSet<tblPOPDocMaster> tblPOPDocMasters { get; set; }
        public DbSet<tblPOPHeaderTran> tblPOPHeaderTrans { get; set; }
        public DbSet<tblPOPOption> tblPOPOptions { get; set; }
        public DbSet<tblPostedTemplate> tblPostedTemplates { get; set; }
        public DbSet<tblPOSummary> tblPOSummaries { get; set; }
        public DbSet<tblPrintField> tblPrintFields { get; set; }
        public DbSet<tblQuantityCheck> tblQuantityChecks { get; set; }
        public DbSet<tblReportDesign> tblReportDesigns { get; set; }
        public DbSet<tblSLAnalMaster> tblSLAnalMasters { get; set; }
        public DbSet<tblSLClosePeriod> tblSLClosePeriods { get; set; }
        public DbSet<tblSLReportColumn> tblSLReportColumns { get; set; }
        public DbSet<tblSLReportFilter> tblSLReportFilters { get; set; }
        public DbSet<tblSLReportFont> tblSLReportFonts { get; set; }
        public DbSet<tblSLReportLayout> tblSLReportLayouts { get; set; }
        public DbSet<tblSOClosePeriod> tblSOClosePeriods { get; set; }
        public DbSet<tblSOCommonValue> tblSOCommonValues { get; set; }
        public DbSet<tblSOPOption> tblSOPOptions { get; set; }
        public DbSet<tblSOReportFilter> tblSOReportFilters { get; set; }
        public DbSet<tblSOReportLayout> tblSOReportLayouts { get; set; }
        public DbSet<tblSplCustPriceMaster> tblSplCustPriceMasters { get; set; }
        public DbSet<tblDorrevikCategMst> tblDorrevikCategMsts { get; set; }
        public DbSet<tblDorrevikMarkupValue> tblDorrevikMarkupValues { get; set; }
        public DbSet<tblDorrevikSchemeMst> tblDorrevikSchemeMsts { get; set; }
        public DbSet<tblDorrevikSummary> tblDorrevikSummaries { get; set; }
        public DbSet<tblDorrevikTranDetl> tblDorrevikTranDetls { get; set; }
        public DbSet<tblDorrevikTranHd> tblDorrevikTranHds { get; set; }
        public DbSet<tblStockMst> tblStockMsts { get; set; }
        public DbSet<tblStockOption> tblStockOptions { get; set; }
        public DbSet<tblSTReportFilter> tblSTReportFilters { get; set; }
        public DbSet<tblSTReportLayout> tblSTReportLayouts { get; set; }
        public DbSet<tblTBSubTotal> tblTBSubTotals { get; set; }
        public DbSet<tblTempCustOpenBal> tblTempCustOpenBals { get; set; }
        public DbSet<tblTemplHeader> tblTemplHeaders { get; set; }
        public DbSet<tblTempOpticalMark> tblTempOpticalMarks { get; set; }
        public DbSet<tblTempstkOpenbal> tblTempstkOpenbals { get; set; }
        public DbSet<tblTempSupplier> tblTempSuppliers { get; set; }
        public DbSet<tblTempTrialBalance> tblTempTrialBalances { get; set; }
        public DbSet<tblTempVatAnalysi> tblTempVatAnalysis { get; set; }
        public DbSet<tblTranHeader> tblTranHeaders { get; set; }
        public DbSet<tblTranHeaderEdited> tblTranHeaderEditeds { get; set; }
        public DbSet<tblVATCalculate> tblVATCalculates { get; set; }
        public DbSet<tblVatMaster> tblVatMasters { get; set; }
        public DbSet<tblVatSumm> tblVatSumms { get; set; }
        public DbSet<tblWhMst> tblWhMsts { get; set; }
        public DbSet<tblWorkOrder> tblWorkOrders { get; set; }
        /// <summary>
        /// From here on the sets use the same pattern, with each DbSet property mapping one entity
        /// type of the model.
        /// </summary>
        public DbSet<Remit> Remits { get; set; }
        public DbSet<ReprintRemit> ReprintRemits { get; set; }
        public DbSet<tblBankIntegration> tblBankIntegrations { get; set; }
        public DbSet<tblBankRuleDetail> tblBankRuleDetails { get; set; }
        public DbSet<tblErrInvoiceDetail> tblErrInvoiceDetails { get; set; }
        public DbSet<tblErrJournalDescHead> tblErrJournalDescHeads { get; set; }
        public DbSet<tblErrNlTran> tblErrNlTrans { get; set; }
        public DbSet<tblErrTranHeader> tblErrTranHeaders { get; set; }
        public DbSet<tblFinanceSummary> tblFinanceSummaries { get; set; }
        public DbSet<tblNlOption> tblNlOptions { get; set; }
        public DbSet<tblPickingList> tblPickingLists { get; set; }
        public DbSet<tblPLErrInvoiceDetail> tblPLErrInvoiceDetails { get; set; }
        public DbSet<tblPLErrTranHeader> tblPLErrTranHeaders { get; set; }
        public DbSet<tblPLOption> tblPLOptions { get; set; }
        public DbSet<tblPLReportColumn> tblPLReportColumns { get; set; }
        public DbSet<tblSOReportColumn> tblSOReportColumns { get; set; }
        public DbSet<tblSOReportFont> tblSOReportFonts { get; set; }
        public DbSet<tblSTCommonValue> tblSTCommonValues { get; set; }
        public DbSet<tblDorrevikRelated> tblDorrevikRelateds { get; set; }
        public DbSet<tblSTReportColumn> tblSTReportColumns { get; set; }
        public DbSet<tblSTReportFont> tblSTReportFonts { get; set; }
        public DbSet<tblTempLabel> tblTempLabels { get; set; }
        /// <summary>
        /// Here the property and the entity type have the same name, tblTempTranAnal1, so the set
        /// is not pluralized.
        /// </summary>
        public DbSet<tblTempTranAnal1> tblTempTranAnal1 { get; set; }
        public DbSet<tblTempTranAnal2> tblTempTranAnal2 { get; set; }
        public DbSet<tblWebConnectionDetail> tblWebConnectionDetails { get; set; }
        public DbSet<BatchWiseQty> BatchWiseQties { get; set; }
        /// <summary>
        /// These last sets are queried and saved in the same way as the tbl sets above.
        /// </summary>
        public DbSet<NL_Tran_detail> NL_Tran_details { get; set; }
        public DbSet<PLCustTran> PLCustTrans { get; set; }
        public DbSet<PLTran> PLTrans { get; set; }
        public DbSet<qryStatementDetl> qryStatementDetls { get; set; }
        public DbSet<SLTran> SLTrans { get; set; }
    
        /// <summary>
        /// Runs the Select_Accdetails function import for one account and year. Calling
        /// Select_Accdetails("A100", null) sends AccNo as "A100" and YearNo as a null typed as int.
        /// </summary>
        public virtual ObjectResult<Select_Accdetails_Result> Select_Accdetails(string accNo, Nullable<int> yearNo)
        {
            // The parameter names must match the function import's parameters. A null account
            // still needs its type, so the second constructor sends a null string and does not
            // drop the parameter.
            var accNoParameter = accNo != null ?
                new ObjectParameter("AccNo", accNo) :
                new ObjectParameter("AccNo", typeof(string));
    
            // HasValue decides whether a real year is sent. Without it, the procedure would not
            // receive a typed null and the call would fail.
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // ExecuteFunction runs the procedure when it is called, and the returned ObjectResult
            // can be enumerated only once. Callers that need the rows twice should copy them into
            // a list first. Under the transaction constructor, this call runs inside the caller's
            // transaction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Select_Accdetails_Result>("Select_Accdetails", accNoParameter, yearNoParameter);
        }
    
        /// <summary>
        /// Same as Select_Accdetails, but it takes only the account number, so no year is sent to
        /// the procedure.
        /// </summary>
        public virtual ObjectResult<Select_Accdetails_1_Result> Select_Accdetails_1(string accNo)
        {
            var accNoParameter = accNo != null ?
                new ObjectParameter("AccNo", accNo) :
                new ObjectParameter("AccNo", typeof(string));
    
            // Rows are shaped as Select_Accdetails_1_Result, a separate type from the two-argument
            // variant, so results of the two calls cannot be mixed in one list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Select_Accdetails_1_Result>("Select_Accdetails_1", accNoParameter);
        }
    
        /// <summary>
        /// Adds a period to the account and year filter. Calling Select_Accdetails_Period("A100",
        /// 2, 5) sends AccNo "A100", YearNo 2 and Period 5.
        /// </summary>
        public virtual ObjectResult<Select_Accdetails_Period_Result> Select_Accdetails_Period(string accNo, Nullable<int> yearNo, Nullable<int> period)
        {
            var accNoParameter = accNo != null ?
                new ObjectParameter("AccNo", accNo) :
                new ObjectParameter("AccNo", typeof(string));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // A missing period becomes a null typed as int, the same way YearNo is handled above.
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            // The arguments are passed in the order AccNo, YearNo, Period. ObjectContext matches
            // them to the function import by name, not by position.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Select_Accdetails_Period_Result>("Select_Accdetails_Period", accNoParameter, yearNoParameter, periodParameter);
        }
    
        /// <summary>
        /// This is the PL counterpart of Select_Accdetails. It builds the same two parameters but
        /// calls the Select_PLAccdetails import and returns its own result type.
        /// </summary>
        public virtual ObjectResult<Select_PLAccdetails_Result> Select_PLAccdetails(string accNo, Nullable<int> yearNo)
        {
            // A null account still sends an AccNo parameter typed as string.
            var accNoParameter = accNo != null ?
                new ObjectParameter("AccNo", accNo) :
                new ObjectParameter("AccNo", typeof(string));
    
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // As with the other readers, the ObjectResult streams rows from an open reader.
            // Enumerate it before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Select_PLAccdetails_Result>("Select_PLAccdetails", accNoParameter, yearNoParameter);
        }
    
        /// <summary>
        /// This is the PL counterpart of Select_Accdetails_1 and sends only the account number.
        /// </summary>
        public virtual ObjectResult<Select_PLAccdetails_1_Result> Select_PLAccdetails_1(string accNo)
        {
            // The typed-null rule is the same as in the other wrappers.
            var accNoParameter = accNo != null ?
                new ObjectParameter("AccNo", accNo) :
                new ObjectParameter("AccNo", typeof(string));
    
            // The result has its own row type, Select_PLAccdetails_1_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Select_PLAccdetails_1_Result>("Select_PLAccdetails_1", accNoParameter);
        }
    
        /// <summary>
        /// This is the PL counterpart of Select_Accdetails_Period and filters by account, year and
        /// period.
        /// </summary>
        public virtual ObjectResult<Select_PLAccdetails_Period_Result> Select_PLAccdetails_Period(string accNo, Nullable<int> yearNo, Nullable<int> period)
        {
            var accNoParameter = accNo != null ?
                new ObjectParameter("AccNo", accNo) :
                new ObjectParameter("AccNo", typeof(string));
    
            // Both the year and the period fall back to typed int nulls when the caller passes no
            // value.
            var yearNoParameter = yearNo.HasValue ?
                new ObjectParameter("YearNo", yearNo) :
                new ObjectParameter("YearNo", typeof(int));
    
            // The Period parameter name matches the one used by the non-PL period wrapper.
            var periodParameter = period.HasValue ?
                new ObjectParameter("Period", period) :
                new ObjectParameter("Period", typeof(int));
    
            // The procedure runs immediately, and its rows can be read only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Select_PLAccdetails_Period_Result>("Select_PLAccdetails_Period", accNoParameter, yearNoParameter, periodParameter);
        }
    
        /// <summary>
        /// Calls sp_AddPeriodMapping with a date range, a period number and a year. Unlike the
        /// readers, it uses the non-generic ExecuteFunction, which returns no rows.
        /// </summary>
        public virtual int sp_AddPeriodMapping(Nullable<System.DateTime> datFrom, Nullable<System.DateTime> datTo, Nullable<int> intPeriod, Nullable<int> intYearNo)
        {
            // A missing start date is sent as a null typed as DateTime.
            var datFromParameter = datFrom.HasValue ?
                new ObjectParameter("datFrom", datFrom) :
                new ObjectParameter("datFrom", typeof(System.DateTime));
    
            // The end date follows the same rule. The code does not check that datFrom falls
            // before datTo.
            var datToParameter = datTo.HasValue ?
                new ObjectParameter("datTo", datTo) :
                new ObjectParameter("datTo", typeof(System.DateTime));
    
            // A missing period number is sent as a typed int null.
            var intPeriodParameter = intPeriod.HasValue ?
                new ObjectParameter("intPeriod", intPeriod) :
                new ObjectParameter("intPeriod", typeof(int));
    
            // A missing year is sent as a typed int null.
            var intYearNoParameter = intYearNo.HasValue ?
                new ObjectParameter("intYearNo", intYearNo) :
                new ObjectParameter("intYearNo", typeof(int));
    
            // Returns the count of affected rows that the database reports for the procedure. If
            // the procedure turns row counts off, that value is -1. Under the transaction
            // constructor, the change commits or rolls back with the caller's transaction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_AddPeriodMapping", datFromParameter, datToParameter, intPeriodParameter, intYearNoParameter);
        }
    }
}
